/*
 * Loads budget adjustment rows from BudgetAdjustBll, passing the excluded IDs and the bundle ID,
 * into a grid with a check-box column, and formats the code and money columns through SysFormat.
 * When OK is clicked, the rows selected in the grid are copied into the public _listRow, and the
 * host reads them from there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;

namespace ZENROVIA.Financial.UserControls.IndicatorManage.Adjust
{
    public partial class CtrlSelectBudgetAdjust : DevExpress.XtraEditors.XtraUserControl
    {
        public CtrlSelectBudgetAdjust()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 选择预算调剂控件
        /// </summary>
        /// <param name="usingAdjustIDs">排除的调剂ID</param>
        public CtrlSelectBudgetAdjust(List<string> usingAdjustIDs,string bundleId)
        {
            InitializeComponent();

            // The query runs in Load, not here, so these values must be set before the control
            // loads. The parameterless constructor keeps an empty list and "".
            _usingAdjustIDs = usingAdjustIDs;
            _bundleID = bundleId;
        }

        private List<string> _usingAdjustIDs = new List<string>();       //正在使用的调剂ID集合
        private string _bundleID = "";
        private void CtrlSelectBudgetAdjust_Load(object sender, EventArgs e)
        {
            ADJUST_REC_STATE.DisplayFormat.Format = new SysFormat("CGJHZT");          //当前状态
            BUDGET_SOURDE.DisplayFormat.Format = new SysFormat("003"); //预算来源
            FUND_TYPE.DisplayFormat.Format = new SysFormat("005");    //资金性质
            PAY_KIND.DisplayFormat.Format = new SysFormat("002");    //支出类型

            SysFormat.SetFormatMoney(ADJUST_BUDGET_TOTAL_AMOUNT);         //预算金额
            SysFormat.SetFormatMoney(ADJUST_PROJECT_TYPE);      //工程
            SysFormat.SetFormatMoney(ADJUST_GOODS_TYPE);        //货物
            SysFormat.SetFormatMoney(ADJUST_SERVICE_TYPE);      

            // The header check is attached to gcBuget here and set to false only after the data is
            // bound.
            _devGridHeaderCheck = new DevGridHeaderCheck(gcBuget);

            BudgetAdjustBll bll = new BudgetAdjustBll();
            DataTable dt = bll.SelectBudgetAdjustByUsingAdjustIds(_usingAdjustIDs,_bundleID);

            GridViewHelper.SetColFildName(gridView1, dt);

            gcBuget.DataSource = dt;
            _devGridHeaderCheck.Checked = false;
            gridView1.BestFitColumns();
        }

        public List<DataRow> _listRow = new List<DataRow>();
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each click replaces the list rather than adding to it.
            _listRow = GridFillDataHelper.GetGridViewSelectedData(gridView1);
        }

        private DevGridHeaderCheck _devGridHeaderCheck;//全选类
    }
}
