/*
 * Edits a free list of central purchasing project rows for one period, each with unit, item,
 * quantity, amounts and purchase method counts. LoadData gets the period's table from
 * CenProExecBll. SaveData hands that table to SaveRows with a delete callback and a per-row insert
 * callback.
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
    /// 集中采购机构项目执行情况录入：本期各采购项目的数量、金额及采购方式
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlRecordReport4 : CtrlRecordReportBase
    {
        /// <param name="type">类型的编码</param>
        /// <param name="year">年度</param>
        /// <param name="period">期间</param>
        public CtrlRecordReport4(int type, int year, int period)
            : base(type, year, period)
        {
            InitializeComponent();
        }

        protected override DataTable LoadData()
        {
            // The rows are selected only by type, year and period.
            return new CenProExecBll().getCenProExecModel(type, year, period);
        }

        protected override bool SaveData(DataTable table)
        {
            CenProExecBll bll = new CenProExecBll();
            // bll.DeleteByPrimary is passed as a callback. Each row is written through Insert,
            // never Update.
            return SaveRows(table, bll.DeleteByPrimary, row =>
            {
                // Row columns are mapped to the model by CenProExecDal. The period, the current
                // unit and user, and the time fields then overwrite whatever the row held.
                CenProExecModel model = new CenProExecDal().DataRowToModel(row);
                model.Type = type.ToString();
                model.ExecutesitYear = year.ToString();
                model.ExecutesitPeriod = period.ToString();
                model.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                model.PurUnitName = SysParam.CurrentPurchaseUnit.UnitName;
                model.CreateUserId = SysParam.CurrentUser.OperatorCode;
                model.CreateUserName = SysParam.CurrentUser.OperatorName;
                // CreateTime is a string here, so it is formatted with the current culture.
                model.CreateTime = DateTime.Now.ToString();
                model.State = "1";
                return bll.Insert(model);
            });
        }
    }
}
