/*
 * Declares the controls and state for a DevExpress form made of two banded grids with matching
 * column sets, a group of money-with-unit totals, buttons, and an error provider, plus a Dispose
 * override that releases the designer's component container. The first grid's fields have plain
 * names such as colGoodsMakeMoney, and the second grid repeats the same layout with a trailing 1,
 * such as colGoodsMakeMoney1. Three private flags hold form state for other parts of the class.
 * Dispose must run its own cleanup before the base call.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Financial.Model;
using DevExpress.XtraGrid.Views.BandedGrid;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using ZENROVIA.Financial.Common;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmProjectBudgetSurplusReplaceQuery : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// gcBugetPuer through imgcboFundTypeSelectUserAdd make up the first grid: its banded view,
        /// the bands that group columns under shared headers, the columns, and the repository items
        /// that serve as editors inside cells.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcBugetPuer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIndexFileCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFundType;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        /// <summary>
        /// The usable-money columns come in three parallel kinds (goods, project, services), and
        /// the make-money columns below repeat the same three kinds.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsUsableMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectUsableMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServicesUsableMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsMakeMoney;
        /// <summary>
        /// Each make-money column is followed by its own RepositoryItemTextEdit, so the goods,
        /// project and services amounts can take different edit settings or masks.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMakeGoodsMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectMakeMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMakeProjectMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServicesMakeMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMakeServicesMoney;
        /// <summary>
        /// The code, subject, source, type and kind columns sit outside the numbered band fields.
        /// Which band each one belongs to is set wherever the layout is built.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRelationCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFunctionSubject;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEconomySubject;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIncomeSubject;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPurPro;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBudgetSourde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBudgetType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPayKind;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServiceType;
        /// <summary>
        /// txtMakeAmount is a separate text editor from the three per-kind make-money editors. The
        /// two image combo boxes map stored values to displayed items with images, one of them
        /// named for user-added entries.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMakeAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboFundTypeSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboFundTypeSelectUserAdd;
        /// <summary>
        /// Container and command controls. simpleButton1 and simpleButton2 keep their designer
        /// names, so their role is found only from their event handlers.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// The money-with-unit controls are internal rather than private, so other code in the same
        /// assembly can read or set these totals directly. txtZJXZ004 to txtZJXZ006 keep their
        /// names as given, each paired with a label control.
        /// </summary>
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtTotalSumAmount;
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtTotalAmount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtZJXZ006;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtZJXZ005;
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtZJXZ004;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// A DXErrorProvider shows an error icon beside an editor once an error text is set for it.
        /// It is the form's means of flagging invalid input.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// The second grid mirrors the first one column for column. repositoryItemTextEdit1 to 3
        /// match txtMakeGoodsMoney, txtMakeProjectMoney and txtMakeServicesMoney,
        /// repositoryItemTextEdit4 matches txtMakeAmount, and the two image combo boxes match the
        /// first pair. A layout change made to one grid would need the same change in the other to
        /// keep them aligned.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIndexFileCode1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFundType1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsUsableMoney1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectUsableMoney1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServicesUsableMoney1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsMakeMoney1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectMakeMoney1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServicesMakeMoney1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRelationCode1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFunctionSubject1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEconomySubject1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIncomeSubject1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPurPro1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBudgetSourde1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBudgetType1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPayKind1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsType1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectType1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServiceType1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        /// <summary>
        /// gridView2 is a plain GridView, not a banded one, unlike the two views above.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        /// <summary>
        /// As bool fields these start false. Nothing in this part of the class reads or sets
        /// _isLoaded, _isBinding or _isModified.
        /// </summary>
        private bool _isLoaded;
        private bool _isBinding;
        private bool _isModified;

        /// <summary>
        /// Designer-created container that owns the non-visual components added to the form, so
        /// disposing it releases them all together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Standard Windows Forms dispose pattern: disposing is true for an explicit Dispose call
        /// and false when reached from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. During finalization
            // they may already be collected, and the null check covers a form whose designer added
            // no components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call must run in both cases. It releases the form's window handle and its
            // child controls, and skipping it would leak them.
            base.Dispose(disposing);
        }
    }
}
