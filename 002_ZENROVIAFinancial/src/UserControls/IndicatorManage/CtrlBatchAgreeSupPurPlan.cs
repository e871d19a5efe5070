using System;
using System.Data;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using DevExpress.XtraEditors;

namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    public partial class CtrlBatchAgreeSupPurPlan : DevExpress.XtraEditors.XtraUserControl
    {
        public CtrlBatchAgreeSupPurPlan()
        {
            InitializeComponent();
            // Opened from the menu: the year is a filter of one's own, this year at first (the query
            // refuses a search with no filter), and no close button (it would close the main window).
            txtPlanYear.Properties.ReadOnly = btnReturn.Visible = false;
            txtPlanYear.Text = DateTime.Now.Year.ToString();
        }
        //带参数的构造函数
        public CtrlBatchAgreeSupPurPlan(string ItemCode,string Version,string year)
        {
            InitializeComponent();
            this.ItemCode = ItemCode;
            PurchaseItemsBll pib = new PurchaseItemsBll();
            PurchaseItemsModel pim = pib.SelectOneByPrimary(ItemCode, Version);
            // If no item matches the code and version, the item name stays empty. Reset then
            // restores an empty name.
            if (pim != null)
            {
                txtItemName.Text = pim.PurItemName;
                this.ItemName = pim.PurItemName;
            }
            txtPlanYear.Text = year;
        }

        /// <summary>
        /// 重置检索条件的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            txtPlanCode.Text = string.Empty;
            txtPlanName.Text = string.Empty;
            // Reset puts back the item name from the constructor lookup rather than clearing it.
            // The planned year is read-only and keeps its value.
            txtItemName.Text = ItemName;

            //开始时间结束时间
            deStart.Text = string.Empty;
            deEnd.Text = string.Empty;
        }

        /// <summary>
        /// 查询记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string strPlanCode = txtPlanCode.Text.ToString();
            string strPlanName = txtPlanName.Text.ToString();
            string strItemName = txtItemName.Text.ToString();
            string strPlanYear = txtPlanYear.Text.ToString();
            DateTime? dtStart = null;
            // An empty date box passes null, so that end of the range is not filtered.
            if (deStart.Text != "")
                dtStart = deStart.DateTime;
            DateTime? dtEnd = null;
            // The end date is moved one day later, so a record audited at any time on the chosen
            // end day still falls before the bound passed to the query.
            if (deEnd.Text != "")
                dtEnd = deEnd.DateTime.AddDays(1);

            BatchProtPlanRecBll bppr = new BatchProtPlanRecBll();
            DataTable dt = bppr.SelectAllByCondation(strPlanCode, strPlanName, strItemName, strPlanYear, dtStart, dtEnd);
            gdcPurPlanList.DataSource = dt;
            gvwBatchProtPlanRec.BestFitColumns();
        }

        /// <summary>
        /// The first search runs on load with whatever the constructor filled in. With the
        /// parameterless constructor, the item name and year are empty.
        /// </summary>
        private void CtrlBatchAgreeSupPurPlan_Load(object sender, EventArgs e)
        {
            //加载数据
            btnSearch_Click(sender, e);
        }

        #region 关闭按钮
        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
        #endregion

    }
}
