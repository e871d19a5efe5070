/*
 * Dialog for picking one or more purchase items from a checkbox tree. A constructor loads the
 * candidate list into the tree control. On OK, the checked items become the result list, and the
 * name, code and version properties are all derived from that list, so they stay empty until OK
 * succeeds. Cancel closes through the designer-set DialogResult and leaves the result untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.Forms.Common
{
    /// <summary>
    /// 选择采购品目（可多选）
    /// </summary>
    public partial class FrmPurItemsCBTree : DevExpress.XtraEditors.XtraForm
    {
        #region 构造函数
        public FrmPurItemsCBTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pPurchaseItemsModelList">可选品目</param>
        public FrmPurItemsCBTree(List<PurchaseItemsModel> pPurchaseItemsModelList)
            : this()
        {
            ctrlPurItemsCBTree1.LoadData(pPurchaseItemsModelList);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pPurchaseItemsModelList">可选品目</param>
        /// <param name="pParentCode">只显示该品目（如服务类“C”）及其下层品目</param>
        public FrmPurItemsCBTree(List<PurchaseItemsModel> pPurchaseItemsModelList, string pParentCode)
            : this()
        {
            // This keeps the entry coded "0" plus every code that starts with the parent prefix.
            // For example, with "C" both "C01" and "C0101" stay while "A02" is dropped.
            // PurItemCode must not be null.
            ctrlPurItemsCBTree1.LoadData(pPurchaseItemsModelList.FindAll(n => n.PurItemCode.Equals("0") || n.PurItemCode.StartsWith(pParentCode)));
        }
        #endregion

        #region 属性
        private List<PurchaseItemsModel> m_PurchaseItemsModelList = new List<PurchaseItemsModel>();

        /// <summary>
        /// 选中的品目
        /// </summary>
        public List<PurchaseItemsModel> PurchaseItemsModelList
        {
            get { return m_PurchaseItemsModelList; }
        }

        /// <summary>
        /// 选中的品目名称（逗号分隔）
        /// </summary>
        public string PurItemNames
        {
            get { return string.Join(",", m_PurchaseItemsModelList.Select(n => n.PurItemName).ToArray()); }
        }

        /// <summary>
        /// 选中的品目编码（逗号分隔）
        /// </summary>
        public string PurItemCodes
        {
            get { return string.Join(",", m_PurchaseItemsModelList.Select(n => n.PurItemCode).ToArray()); }
        }

        /// <summary>
        /// 选中品目的品目版本
        /// </summary>
        public string PurItemVersion
        {
            // The version is read from the first selected item only. It is null when nothing is
            // selected.
            get { return m_PurchaseItemsModelList.Count > 0 ? m_PurchaseItemsModelList[0].Version : null; }
        }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<PurchaseItemsModel> list = ctrlPurItemsCBTree1.CheckedPurItems;
            // When nothing is checked, the dialog stays open and the previous result is unchanged.
            if (list.Count == 0)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            m_PurchaseItemsModelList = list;
            this.DialogResult = DialogResult.OK;
        }
    }
}
