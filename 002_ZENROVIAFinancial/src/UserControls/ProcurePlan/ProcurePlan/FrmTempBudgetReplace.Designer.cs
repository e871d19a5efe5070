namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmTempBudgetReplace : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl gcBugetPuer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIndexFileCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFundType;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsUsableMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectUsableMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServicesUsableMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsMakeMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMakeGoodsMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectMakeMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMakeProjectMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServicesMakeMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMakeServicesMoney;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMakeAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboFundTypeSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboFundTypeSelectUserAdd;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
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
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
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
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private bool isLoading;
        private bool isUpdating;
        private bool isChanged;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true;否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
