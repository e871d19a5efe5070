/*
 * Lets the current purchase unit enter one period's expert database and information notice counts
 * as ten item/quantity rows, stored as one StaPurExpandinfoModel record. LoadData loads the record
 * into currentModel and builds the rows with ItemTable. SaveData reads them back by position with
 * ItemValues, then inserts when no record was loaded and updates otherwise.
 */
using System;
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 统计表2政府采购专家库及信息发布录入：本单位本期的专家库建设、使用及信息公告数量
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlRecordReport2 : CtrlRecordReportBase
    {
        /// <summary>
        /// 各项的名称，次序与 ItemTable、ItemValues 中的字段一致（采购12表的行）
        /// </summary>
        private static readonly string[] Items =
        {
            "专家库建设：已建立专家库数量", "专家库建设：专家人数",
            "专家库使用：已抽取专家的项目数量", "专家库使用：抽取专家人次", "专家库使用：专家参评人次",
            "信息公告：合计", "信息公告：采购需求信息公告数量", "信息公告：中标、成交结果公告数量",
            "信息公告：政策法规公告数量", "信息公告：处理决定公告数量",
        };

        /// <summary>
        /// 本期已有的记录；为空时保存为新增
        /// </summary>
        private StaPurExpandinfoModel currentModel = null;

        /// <summary>统计表2政府采购专家库及信息发布</summary>
        /// <param name="type">类型的编码</param>
        /// <param name="year">年度</param>
        /// <param name="period">期间</param>
        public CtrlRecordReport2(int type, int year, int period)
            : base(type, year, period)
        {
            InitializeComponent();
        }

        protected override DataTable LoadData()
        {
            // The record is looked up by type, year, period and current purchase unit. Null means
            // nothing is saved yet for this period.
            currentModel = new StaPurExpandinfoBll().SelectByPeriod(type, year, period, SysParam.CurrentPurchaseUnit.PurUnitId);
            // A fresh model keeps all ten rows visible when no record exists.
            StaPurExpandinfoModel m = currentModel ?? new StaPurExpandinfoModel();
            // The argument order must match Items. For example, the sixth value, Total, is the row
            // 信息公告：合计.
            return ItemTable(Items, m.EstablishedExpertdb, m.ExpertNumber, m.TakenExpertNumber, m.ExtractExpertNumber, m.ExpertTakeinNumber,
                m.Total, m.PurNeedsinfoNumber, m.BidderTranResult, m.PoliciesReguNumber, m.DecisionAnnouNumber);
        }

        protected override bool SaveData(DataTable table)
        {
            // Only LoadData sets currentModel, so LoadData must run before this for an existing
            // record to be updated.
            StaPurExpandinfoModel model = currentModel;
            // 新记录生成唯一标识，记下地区、级次、操作员和创建时间
            if (model == null)
            {
                model = new StaPurExpandinfoModel();
                model.PurStatisticsCode = Guid.NewGuid().ToString("N");
                model.AreaCode = SysParam.CurrentPurchaseUnit.Region;
                model.RelationGrade = SysParam.CurrentPurchaseUnit.RelationGrade;
                model.OperatorCode = SysParam.CurrentUser.OperatorCode;
                model.CreateUser = SysParam.CurrentUser.OperatorName;
                model.CreateDatatime = DateTime.Now;
                model.PurUnitCode = SysParam.CurrentPurchaseUnit.PurUnitId;
            }
            model.Type = type.ToString();
            model.ExecutesitYear = year.ToString();
            model.ExecutesitPeriod = period.ToString();
            model.State = "1";
            // v[i] belongs to Items[i]. For example, v[7] is 信息公告：中标、成交结果公告数量 and goes to
            // BidderTranResult.
            double?[] v = ItemValues(table);
            model.EstablishedExpertdb = v[0]; model.ExpertNumber = v[1];
            model.TakenExpertNumber = v[2]; model.ExtractExpertNumber = v[3]; model.ExpertTakeinNumber = v[4];
            model.Total = v[5]; model.PurNeedsinfoNumber = v[6]; model.BidderTranResult = v[7]; model.PoliciesReguNumber = v[8]; model.DecisionAnnouNumber = v[9];
            StaPurExpandinfoBll bll = new StaPurExpandinfoBll();
            // A false result from the Bll is passed on as a failed save.
            return currentModel == null ? bll.Insert(model) : bll.Update(model);
        }
    }
}
