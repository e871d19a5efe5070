/*
 * A modal picker that lists item elements for one purchase item, optionally filtered by name, and
 * hands the focused row back to the caller. Load sets display formats for the config-type and leaf
 * columns, then runs the first query; the query button reruns it with the current name text.
 * Confirming, by button or grid double-click, stores the focused row and closes with OK only when
 * a row is focused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Forms.BaseDataManage
{
    /// <summary>
    /// 选择要素窗体
    /// </summary>
    public partial class FrmElementSelect : Form
    {
        #region 数据成员
        private ItemElementModel _itmeModel = null;
        private PurchaseItemsModel _purchaseItemsModel = null;
        /// <summary>
        /// Set only by the confirm handler. Read it only after the dialog returns OK, since a
        /// confirm with no focused row leaves it null.
        /// </summary>
        private DataRow m_SelDataRow = null;
        #endregion
        #region 属性

        /// <summary>
        /// 获取所选要素行
        /// </summary>
        public DataRow SelDataRow
        {
            get { return m_SelDataRow; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// The model must be non-null, because every query, including the one run on Load, reads
        /// its PurItemCode.
        /// </summary>
        public FrmElementSelect(PurchaseItemsModel purchaseItemsModel)
        {
            _purchaseItemsModel = purchaseItemsModel;
            InitializeComponent();
        }
        #endregion
        #region 方法
        #region 采购计划
        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            ElementQuery();
        }
        /// <summary>
        /// 要素查询
        /// </summary>
        private void ElementQuery()
        { 
            ItemElementBll _itemElementBll = new ItemElementBll();
            // Results are scoped to the purchase item's code and filtered by the text box content
            // exactly as typed.
            DataTable _dataTable = _itemElementBll.SelectAllByPurItem2( _purchaseItemsModel.PurItemCode, txtItemName.Text);
            // An empty result is bound too, so a filter that matches nothing clears the earlier
            // list; only a null result leaves the grid as it was.
            if (_dataTable != null)
            {
                gdcPurPlanList.DataSource = _dataTable;
            }
        }
        /// <summary>
        /// 确定按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The focused row, not the checkbox column, decides the selection.
            m_SelDataRow = gdvPurPlanList.GetFocusedDataRow();
            if (m_SelDataRow == null)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
            }
            else
            {
                // Setting DialogResult closes the modal form, so the form stays open while no row
                // is focused.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        /// <summary>
        /// 窗体装载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmElementSelect_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                //设置字典对应
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                // Maps stored CONFIG_TYPE codes to display text; codes other than 1, 2 and 3 have
                // no entry here.
                dictionary.Add("1", "中央配置");
                dictionary.Add("2", "部门通用配置");
                dictionary.Add("3", "部门专用配置");
                this.CONFIG_TYPE.DisplayFormat.Format = new SysFormat(dictionary);

                this.IS_LEAF.DisplayFormat.Format = new SysFormat("YESNO");
                ElementQuery();
            }
        }
        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Closes the form without touching the stored row.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion
    }
}
