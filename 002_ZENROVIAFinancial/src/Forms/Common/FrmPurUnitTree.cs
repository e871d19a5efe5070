/*
 * Shows the purchase units as a tree in a modal dialog and returns the one the user picks.
 * FrmPurUnitTree_Load decides which units to fetch and what to pass to ctrlPurUnitTree1.LoadData.
 * btnOK_Click then copies the model held in the focused node's Tag into m_PurUnitModel, which
 * callers read through PurUnitModel after ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;
using DevExpress.XtraTreeList.Nodes;
using ZENROVIA.Plover.Forms.MessageBox;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Forms.Common
{
    /// <summary>
    /// 选择采购单位
    /// </summary>
    public partial class FrmPurUnitTree : DevExpress.XtraEditors.XtraForm
    {
        #region 构造函数
        public FrmPurUnitTree()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only whether root is null is used, never its text, so any non-null string selects the
        /// unfiltered load in FrmPurUnitTree_Load.
        /// </summary>
        public FrmPurUnitTree(string root)
        {
            InitializeComponent();
            this.root = root;
        }
        #endregion

        #region 变量
        public PurchaseUnitModel m_PurUnitModel = null;
        private string root = null;
        #endregion

        #region 属性
        public PurchaseUnitModel PurUnitModel
        {
            get { return m_PurUnitModel; }
        }
        #endregion
        #region 领域方法
        private void FrmPurUnitTree_Load(object sender, EventArgs e)
        {
            PurchaseUnitBll purBll = new PurchaseUnitBll();
            List<PurchaseUnitModel> allPurUnitModels = null;
            if (root != null)
            {
                allPurUnitModels = purBll.GetMyPurchaseUnits("");
                // Units whose BugRalTreeCode has exactly three characters, such as "001", go in
                // the second argument; if none match, it is an empty list.
                ctrlPurUnitTree1.LoadData(allPurUnitModels, allPurUnitModels.FindAll(n => n.BugRalTreeCode.Length == 3));
            }
            else if (SysParam.CurrentPurchaseUnit != null)
            {
                allPurUnitModels = purBll.GetMyPurchaseUnits(SysParam.CurrentPurchaseUnit.BugRalTreeCode);
                ctrlPurUnitTree1.LoadData(allPurUnitModels, SysParam.CurrentPurchaseUnit.PurUnitId);
            }
            else
            {
                // GetHashCode on an int-backed enum returns its numeric value, so SelectAllByState
                // receives that number as text.
                allPurUnitModels = purBll.SelectAllByState(BaseDataStateEnum.Validate.GetHashCode().ToString());
                ctrlPurUnitTree1.LoadData(allPurUnitModels, allPurUnitModels.FindAll(n => n.BugRalTreeCode.Length == 3));
            }

        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            TreeListNode node = ctrlPurUnitTree1.FocusedNode;
            // A node without a Tag carries no model, so it is rejected like no selection and the
            // dialog stays open.
            if ((node == null) || (node.Tag == null))
            {
                SysMessageBox.ShowInformation(this, "请选择采购单位。");
                return;
            }

            m_PurUnitModel = node.Tag as PurchaseUnitModel;
            // Setting DialogResult on a modal form closes it; Cancel gets the same effect from the
            // button's DialogResult set in the designer.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
