/*
 * Edits the per-item figures of one period for the current purchasing unit. Rows come from
 * CenGoodExecBll for the control's type, year and period. Saving hands them to the base SaveRows,
 * with DeleteByPrimary as the delete step and a lambda that builds and inserts one model per added
 * or edited row.
 */
using System;
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 集中采购机构协议供货、定点采购执行情况录入：本期各品目的数量、金额及协议供货、定点采购金额
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlRecordReport6 : CtrlRecordReportBase
    {
        /// <param name="type">类型的编码</param>
        /// <param name="year">年度</param>
        /// <param name="period">期间</param>
        public CtrlRecordReport6(int type, int year, int period)
            : base(type, year, period)
        {
            InitializeComponent();
        }

        protected override DataTable LoadData()
        {
            return new CenGoodExecBll().getCenGoodExecModel(type, year, period);
        }

        protected override bool SaveData(DataTable table)
        {
            CenGoodExecBll bll = new CenGoodExecBll();
            return SaveRows(table, bll.DeleteByPrimary, row =>
            {
                // Each inserted row is stamped with the control's type, year and period and with
                // the current unit, operator and time. An edited row is deleted and inserted
                // again, so its creation time and user are reset on every save.
                CenGoodExecModel model = new CenGoodExecDal().DataRowToModel(row);
                model.Type = type.ToString();
                model.ExecutesitYear = year.ToString();
                model.ExecutesitPeriod = period.ToString();
                model.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                model.PurUnitName = SysParam.CurrentPurchaseUnit.UnitName;
                model.CreateUserId = SysParam.CurrentUser.OperatorCode;
                model.CreateUserName = SysParam.CurrentUser.OperatorName;
                model.CreateTime = DateTime.Now;
                model.State = "1";
                return bll.Insert(model);
            });
        }
    }
}
