/*
 * Lets the current purchase unit enter one period's supplier complaint and report counts as a
 * fixed item/quantity grid, stored as a single StaPurSupplierComplaintsModel record. LoadData
 * fetches the record for this type, year, period and unit, keeps it in currentModel and turns its
 * thirty fields into rows through ItemTable. SaveData reads the edited rows back with ItemValues
 * and copies them into the same fields by position. Items, the ItemTable argument list and the v
 * indices must stay in the same order.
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
    /// 统计表1政府采购供应商投诉情况录入：本单位本期的投诉、举报各项数量
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlRecordReport1 : CtrlRecordReportBase
    {
        /// <summary>
        /// 各项的名称，次序与 ItemTable、ItemValues 中的字段一致（采购11表的行）
        /// </summary>
        private static readonly string[] Items =
        {
            "投诉—收到投诉总量：合计", "投诉—收到投诉总量：受理", "投诉—收到投诉总量：转送有管辖权的部门", "投诉—收到投诉总量：不予受理",
            "投诉—按处理情况分类：撤诉", "投诉—按处理情况分类：驳回", "投诉—进行处理—处理结果：小计",
            "投诉—进行处理—处理结果：维持原有采购结果", "投诉—进行处理—处理结果：改变原有采购结果",
            "投诉—进行处理—处理对象：供应商", "投诉—进行处理—处理对象：专家", "投诉—进行处理—处理对象：采购人",
            "投诉—进行处理—处理对象：集中采购机构", "投诉—进行处理—处理对象：社会代理机构",
            "投诉—按采购方式分类：公开招标", "投诉—按采购方式分类：邀请招标", "投诉—按采购方式分类：竞争性谈判",
            "投诉—按采购方式分类：询价", "投诉—按采购方式分类：单一来源",
            "举报—收到举报总量", "举报—按处理对象分类：供应商", "举报—按处理对象分类：专家", "举报—按处理对象分类：采购人",
            "举报—按处理对象分类：集中采购机构", "举报—按处理对象分类：社会代理机构",
            "举报—按采购方式分类：公开招标", "举报—按采购方式分类：邀请招标", "举报—按采购方式分类：竞争性谈判",
            "举报—按采购方式分类：询价", "举报—按采购方式分类：单一来源",
        };

        /// <summary>
        /// 本期已有的记录；为空时保存为新增
        /// </summary>
        private StaPurSupplierComplaintsModel currentModel = null;

        /// <summary>统计表1政府采购供应商投诉情况</summary>
        /// <param name="type">类型的编码</param>
        /// <param name="year">年度</param>
        /// <param name="period">期间</param>
        public CtrlRecordReport1(int type, int year, int period)
            : base(type, year, period)
        {
            // Besides adding the item and quantity columns, this hides the add and delete buttons,
            // because the rows come from the fixed Items list.
            InitializeComponent();
        }

        protected override DataTable LoadData()
        {
            // The lookup is keyed on the current purchase unit as well as type, year and period. A
            // null result leaves currentModel null, so the next save inserts.
            currentModel = new StaPurSupplierComplaintsBll().SelectByPeriod(type, year, period, SysParam.CurrentPurchaseUnit.PurUnitId);
            // With no stored record a fresh model is used, so all thirty item rows still appear,
            // holding that model's default values.
            StaPurSupplierComplaintsModel m = currentModel ?? new StaPurSupplierComplaintsModel();
            // Values are passed in Items order. For example, the seventh argument, ResultsTotal,
            // becomes the row 投诉—进行处理—处理结果：小计. A new item needs a name in Items, a value here and
            // a v index in SaveData, all at the same position.
            return ItemTable(Items, m.TotalComplaintsQuantity, m.AcceptedQuantity, m.TransferSpecifiedDepart, m.UnacceptedQuantity,
                m.RecallLawsuit, m.RejectQuantity, m.ResultsTotal, m.MaintainOriginalProc, m.ChangeOriginaProc,
                m.SuppliesProc, m.ExpertsProc, m.ProcurementProc, m.CentralizedProc, m.AgenciesProc,
                m.OpenTenderQuantity, m.InvitationTenderQuantity, m.CompetitiveNegotiation, m.InquiryQuantity, m.SingleSourceQuantity,
                m.ComplaintedTotal, m.SuppliersCompetitors, m.ExpertQuantity, m.PurchaserQuantity, m.CentralizedProcAgencies, m.SocialAgencies,
                m.OpenTender, m.InvitationTender, m.Competitive, m.Inquiry, m.SingleSource);
        }

        protected override bool SaveData(DataTable table)
        {
            // currentModel is only assigned in LoadData, so whether this save inserts or updates
            // depends on the most recent load.
            StaPurSupplierComplaintsModel model = currentModel;
            // 新记录生成唯一标识，记下地区、级次、操作员和创建时间
            if (model == null)
            {
                model = new StaPurSupplierComplaintsModel();
                // Guid "N" format gives 32 hex digits with no hyphens.
                model.PurStatisticsCode = Guid.NewGuid().ToString("N");
                model.AreaCode = SysParam.CurrentPurchaseUnit.Region;
                model.RelationGrade = SysParam.CurrentPurchaseUnit.RelationGrade;
                model.OperatorCode = SysParam.CurrentUser.OperatorCode;
                model.CreateUser = SysParam.CurrentUser.OperatorName;
                model.CreateDatatime = DateTime.Now;
                model.PurUnitCode = SysParam.CurrentPurchaseUnit.PurUnitId;
            }
            // Type, year, period and State "1" are written on every save, for existing records as
            // well as new ones, using the values the control was built with.
            model.Type = type.ToString();
            model.ExecutesitYear = year.ToString();
            model.ExecutesitPeriod = period.ToString();
            model.State = "1";
            // v[i] is the quantity of Items[i]. For example, v[19] is 举报—收到举报总量 and goes to
            // ComplaintedTotal.
            double?[] v = ItemValues(table);
            model.TotalComplaintsQuantity = v[0]; model.AcceptedQuantity = v[1]; model.TransferSpecifiedDepart = v[2]; model.UnacceptedQuantity = v[3];
            model.RecallLawsuit = v[4]; model.RejectQuantity = v[5]; model.ResultsTotal = v[6]; model.MaintainOriginalProc = v[7]; model.ChangeOriginaProc = v[8];
            model.SuppliesProc = v[9]; model.ExpertsProc = v[10]; model.ProcurementProc = v[11]; model.CentralizedProc = v[12]; model.AgenciesProc = v[13];
            model.OpenTenderQuantity = v[14]; model.InvitationTenderQuantity = v[15]; model.CompetitiveNegotiation = v[16]; model.InquiryQuantity = v[17]; model.SingleSourceQuantity = v[18];
            model.ComplaintedTotal = v[19]; model.SuppliersCompetitors = v[20]; model.ExpertQuantity = v[21]; model.PurchaserQuantity = v[22]; model.CentralizedProcAgencies = v[23]; model.SocialAgencies = v[24];
            model.OpenTender = v[25]; model.InvitationTender = v[26]; model.Competitive = v[27]; model.Inquiry = v[28]; model.SingleSource = v[29];
            StaPurSupplierComplaintsBll bll = new StaPurSupplierComplaintsBll();
            // The Bll result is returned as is, so a false from Insert or Update reaches the
            // caller as a failed save.
            return currentModel == null ? bll.Insert(model) : bll.Update(model);
        }
    }
}
