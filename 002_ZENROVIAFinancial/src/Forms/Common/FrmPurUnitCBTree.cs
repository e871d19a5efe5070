/*
 * Dialog for picking one or more purchase units from a checkbox tree rooted at a given unit. The
 * constructor only stores the root id, and the Load handler fills the tree by looking that unit up
 * through PurchaseUnitBll. On OK, the checked units become the result list, from which the
 * comma-separated names and ids are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.Forms.Common
{
    /// <summary>
    /// 选择采购单位（可多选）
    /// </summary>
    public partial class FrmPurUnitCBTree : DevExpress.XtraEditors.XtraForm
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="purUnitId">根单位</param>
        public FrmPurUnitCBTree(string purUnitId)
        {
            InitializeComponent();
            this.root = purUnitId;
        }
        #endregion

        #region 变量
        /// <summary>
        /// Root unit id from the constructor, read only when the form loads.
        /// </summary>
        private string root = null;
        private List<PurchaseUnitModel> m_PurUnitModelList = new List<PurchaseUnitModel>();
        #endregion

        #region 属性
        /// <summary>
        /// 选中的采购单位
        /// </summary>
        public List<PurchaseUnitModel> PurUnitModelList
        {
            get { return m_PurUnitModelList; }
        }

        /// <summary>
        /// 选中的采购单位名称（逗号分隔）
        /// </summary>
        public string UnitNames
        {
            get { return string.Join(",", m_PurUnitModelList.Select(n => n.UnitName).ToArray()); }
        }

        /// <summary>
        /// 选中的采购单位ID（逗号分隔）
        /// </summary>
        public string PurUnitIds
        {
            // Ids and names are built from the same list in the same order, so the nth id matches
            // the nth name.
            get { return string.Join(",", m_PurUnitModelList.Select(n => n.PurUnitId).ToArray()); }
        }
        #endregion

        #region 领域方法
        private void FrmPurUnitCBTree_Load(object sender, EventArgs e)
        {
            PurchaseUnitModel rootModel = new PurchaseUnitBll().SelectOneByPrimary(root);
            // An id with no matching unit leaves the tree unloaded, and no message is shown.
            if (rootModel != null)
            {
                ctrlBudgetUnitCBTree1.LoadData(rootModel);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<PurchaseUnitModel> list = ctrlBudgetUnitCBTree1.CheckedPurUnits;
            // When nothing is checked, the form stays open and keeps its earlier selection.
            if (list.Count == 0)
            {
                SysMessageBox.ShowInformation(this, "请选择采购单位。");
                return;
            }
            m_PurUnitModelList = list;
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
