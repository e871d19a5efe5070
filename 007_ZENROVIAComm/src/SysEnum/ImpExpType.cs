/*
 * Numbers each kind of import/export data package and gives it a Chinese display name through
 * DescriptionAttribute from System.ComponentModel. Each distinct number has one primary member
 * that carries the description, and the alias names below it reuse the number and carry none.
 * SysEnum.GetLocationName reads the attribute by reflection and skips the aliases. So whether a
 * caller names a package by its export name, its import name or a screen's own name, the same
 * number and the same display name come back.
 */
using System.ComponentModel;

namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 导入导出数据包的类型（写入数据包头的 ExpType，导入时据此核对）
        /// </summary>
        /// <remarks>
        /// 导出类写入的类型与对应导入类核对的类型是同一个包，所以同一值：导出类与导入类成对（XxxExp 与 XxxImp），
        /// 界面给导入导出对象另设的类型也归到它所导出、导入的那个包。
        /// </remarks>
        public enum ImpExpType
        {
            /// <summary>采购申请数据。PurchaseApproval、PurPlanApplyExport 与 T2ApplyMain 含义相同，取同一值</summary>
            [Description("采购申请数据")]
            T2ApplyMain = 1,
            /// <summary>
            /// PurchaseApproval and PurPlanApplyExport equal T2ApplyMain, 1, so a package stamped
            /// under either name passes an import check against T2ApplyMain. Give an alias no
            /// Description, because GetLocationName expects one attribute per value.
            /// </summary>
            PurchaseApproval = T2ApplyMain,
            PurPlanApplyExport = T2ApplyMain,
            /// <summary>采购申请数据（辅助）。PurPlanApplyForAuxiliary 与 PurPlanApplyOfStu 含义相同，取同一值</summary>
            [Description("采购申请数据（辅助）")]
            PurPlanApplyOfStu = 2,
            PurPlanApplyForAuxiliary = PurPlanApplyOfStu,
            /// <summary>已批复采购申请</summary>
            [Description("已批复采购申请")]
            ApprovedPurchasePlan = 3,
            /// <summary>已批复采购申请（辅助）。PurPlanApply 与 ApprovedPurchasePlanOfStu 含义相同，取同一值</summary>
            [Description("已批复采购申请（辅助）")]
            ApprovedPurchasePlanOfStu = 4,
            /// <summary>
            /// Alias names need not look like their target: PurPlanApply sits on the auxiliary
            /// approved package, 4, not on T2ApplyMain, so check the target's value before reusing
            /// a name for a new package.
            /// </summary>
            PurPlanApply = ApprovedPurchasePlanOfStu,
            /// <summary>已批复汇总采购申请。ApprovedGatPurPlanXML 与 ApprovedGatPurPlan 含义相同，取同一值</summary>
            [Description("已批复汇总采购申请")]
            ApprovedGatPurPlan = 5,
            ApprovedGatPurPlanXML = ApprovedGatPurPlan,
            /// <summary>已批复汇总采购申请（辅助）</summary>
            [Description("已批复汇总采购申请（辅助）")]
            ApprovedGatPurPlanOfStu = 6,
            /// <summary>已批复采购计划。ApprovedPurPlanDealExpOrt、yfppspsq 与 ApprovedPurPlanExpOrt 含义相同，取同一值</summary>
            [Description("已批复采购计划")]
            ApprovedPurPlanExpOrt = 7,
            /// <summary>
            /// Both aliases resolve to 7, so a comparison between any two of the three names is
            /// always true and code cannot tell them apart at run time.
            /// </summary>
            ApprovedPurPlanDealExpOrt = ApprovedPurPlanExpOrt,
            yfppspsq = ApprovedPurPlanExpOrt,
            /// <summary>已批复追加采购计划。ApprovedPurAddPlanDealExpOrt、yfzjcgsq 与 ApprovedPurAddPlanExpOrt 含义相同，取同一值</summary>
            [Description("已批复追加采购计划")]
            ApprovedPurAddPlanExpOrt = 8,
            ApprovedPurAddPlanDealExpOrt = ApprovedPurAddPlanExpOrt,
            yfzjcgsq = ApprovedPurAddPlanExpOrt,
            /// <summary>追加减采购计划。AddPurchasePlanApproved 与 AddSubPurPlan 含义相同，取同一值</summary>
            [Description("追加减采购计划")]
            AddSubPurPlan = 9,
            /// <summary>
            /// AddPurchasePlanApproved is 9, the add/subtract plan package, not the approved-plan
            /// packages 7 or 8, despite its name.
            /// </summary>
            AddPurchasePlanApproved = AddSubPurPlan,
            /// <summary>追加减采购计划退回。ImpAddSubReturn 与 ADD_PURPLAN_RETURN 含义相同，取同一值</summary>
            [Description("追加减采购计划退回")]
            ADD_PURPLAN_RETURN = 10,
            /// <summary>
            /// The return package, 10, and ImpAddSubReturn are one value, so a switch over
            /// ImpExpType may list only one of them as a case label.
            /// </summary>
            ImpAddSubReturn = ADD_PURPLAN_RETURN,
            /// <summary>采购计划退回。PurPlanReturn 与 PUR_PLAN_RETURN 含义相同，取同一值</summary>
            [Description("采购计划退回")]
            PUR_PLAN_RETURN = 11,
            PurPlanReturn = PUR_PLAN_RETURN,
            /// <summary>采购计划数据。PurchasePlan 与 PUR_PLAN_GATPURPLAN_DATA 含义相同，取同一值</summary>
            [Description("采购计划数据")]
            PUR_PLAN_GATPURPLAN_DATA = 12,
            /// <summary>
            /// PurchasePlan is 12, and members 56 and 71 share the same Chinese description.
            /// Display text alone therefore cannot identify a package and cannot be turned back
            /// into a value.
            /// </summary>
            PurchasePlan = PUR_PLAN_GATPURPLAN_DATA,
            /// <summary>指标调整。AdjustBudgetNotal、AdjustBudgetImp、AdjustBudgetExp 与 VoluationAdjust 含义相同，取同一值</summary>
            [Description("指标调整")]
            VoluationAdjust = 13,
            /// <summary>
            /// The Notal, Imp and Exp names all equal 13: an exporter writing AdjustBudgetExp and
            /// an importer checking AdjustBudgetImp compare 13 with 13 and agree.
            /// </summary>
            AdjustBudgetNotal = VoluationAdjust,
            AdjustBudgetImp = VoluationAdjust,
            AdjustBudgetExp = VoluationAdjust,
            /// <summary>已批复指标调整。BudgetAdjustmentApproved、AdjustBudgetApprovedImp、AdjustBudgetApprovedExp 与 AdjustBudget 含义相同，取同一值</summary>
            [Description("已批复指标调整")]
            AdjustBudget = 14,
            /// <summary>
            /// Approved adjustment is a separate package, 14, so an adjustment package stamped 13
            /// does not match an importer that checks AdjustBudgetApprovedImp.
            /// </summary>
            BudgetAdjustmentApproved = AdjustBudget,
            AdjustBudgetApprovedImp = AdjustBudget,
            AdjustBudgetApprovedExp = AdjustBudget,
            /// <summary>预算指标。BudgetInfoImp 与 ExpBudgetInfo 含义相同，取同一值</summary>
            [Description("预算指标")]
            ExpBudgetInfo = 15,
            /// <summary>
            /// Only ExpBudgetInfo and BudgetInfoImp share 15. The batch, custom and performance
            /// budget packages, 16 to 18, are distinct and never match it.
            /// </summary>
            BudgetInfoImp = ExpBudgetInfo,
            /// <summary>预算指标（批量）</summary>
            [Description("预算指标（批量）")]
            BudgetInfoBatchImp = 16,
            /// <summary>预算指标（自定义）</summary>
            [Description("预算指标（自定义）")]
            BudgetInfo_Customer = 17,
            /// <summary>预算指标（绩效）</summary>
            [Description("预算指标（绩效）")]
            BudgetInfo_Performance = 18,
            /// <summary>已批复指标分配。AssignBudgetInfo 与 PurApprovedAssignBudget 含义相同，取同一值</summary>
            [Description("已批复指标分配")]
            PurApprovedAssignBudget = 19,
            /// <summary>
            /// AssignBudgetInfo is the approved allocation, 19, while AssignBudget below is the
            /// plain allocation, 20, so the similar names point to different packages.
            /// </summary>
            AssignBudgetInfo = PurApprovedAssignBudget,
            /// <summary>指标分配。AssignBudget 与 xxfs 含义相同，取同一值</summary>
            [Description("指标分配")]
            xxfs = 20,
            AssignBudget = xxfs,
            /// <summary>部门基础数据。ImpBaseDataDept、UnitExportDir、DeptBaseData 与 BASE_DATA_DEFINITION 含义相同，取同一值</summary>
            [Description("部门基础数据")]
            BASE_DATA_DEFINITION = 21,
            /// <summary>
            /// Four names share 21, UnitExportDir among them. Enum.Parse of any of these strings
            /// returns 21, but ToString of 21 returns one of the four and which one is not fixed,
            /// while the number is.
            /// </summary>
            ImpBaseDataDept = BASE_DATA_DEFINITION,
            UnitExportDir = BASE_DATA_DEFINITION,
            DeptBaseData = BASE_DATA_DEFINITION,
            /// <summary>公共基础数据（上级下发）。CommBaseData、UpLevelUnit 与 Comm 含义相同，取同一值</summary>
            [Description("公共基础数据")]
            Comm = 22,
            /// <summary>
            /// UpLevelUnit is the common base data, 22, which is distinct from the department base
            /// data, 21.
            /// </summary>
            CommBaseData = Comm,
            UpLevelUnit = Comm,
            /// <summary>部门配置数据。BasicSet 与 ConfigDataDept 含义相同，取同一值</summary>
            [Description("部门配置数据")]
            ConfigDataDept = 23,
            BasicSet = ConfigDataDept,
            /// <summary>采购执行情况。Plan_Excute 与 AdvanceConsume 含义相同，取同一值</summary>
            [Description("采购执行情况")]
            AdvanceConsume = 24,
            /// <summary>
            /// Plan_Excute is 24, the general execution package. The local-fund execution package
            /// is 25, and the later 执行情况 entries, 61 and 62, are separate numbers again.
            /// </summary>
            Plan_Excute = AdvanceConsume,
            /// <summary>采购执行情况（地方资金）。LocalFundExecSitImp 与 ExecuteSituation 含义相同，取同一值</summary>
            [Description("采购执行情况（地方资金）")]
            ExecuteSituation = 25,
            LocalFundExecSitImp = ExecuteSituation,
            /// <summary>采购单位。ImpPurchaseUnit、PurchaseUnit 与 PUR_UNIT_DATA 含义相同，取同一值</summary>
            [Description("采购单位")]
            PUR_UNIT_DATA = 26,
            /// <summary>
            /// ImpPurchaseUnit and PurchaseUnit both equal 26, so the import side and the export
            /// side of the purchase-unit package stamp and check one number.
            /// </summary>
            ImpPurchaseUnit = PUR_UNIT_DATA,
            PurchaseUnit = PUR_UNIT_DATA,
            /// <summary>项目预算采购计划。ProjectBudgetPurchasePlan、ProjectBudgetPurPlan 与 PROJECT_BUDGET_PURPLAN 含义相同，取同一值</summary>
            [Description("项目预算采购计划")]
            PROJECT_BUDGET_PURPLAN = 27,
            ProjectBudgetPurchasePlan = PROJECT_BUDGET_PURPLAN,
            ProjectBudgetPurPlan = PROJECT_BUDGET_PURPLAN,
            /// <summary>临时预算采购计划。TempBudgetPurchasePlan、临时预算快速导出 与 TEMPORARY_BUDGET_PURPLAN 含义相同，取同一值</summary>
            [Description("临时预算采购计划")]
            TEMPORARY_BUDGET_PURPLAN = 28,
            /// <summary>
            /// 临时预算快速导出 is a screen-level name bound to 28, so the quick export carries the
            /// ordinary temporary-budget package type.
            /// </summary>
            TempBudgetPurchasePlan = TEMPORARY_BUDGET_PURPLAN,
            临时预算快速导出 = TEMPORARY_BUDGET_PURPLAN,
            /// <summary>统计报表。ReportData、Format、上报 与 Report 含义相同，取同一值</summary>
            [Description("统计报表")]
            Report = 29,
            /// <summary>
            /// Format and 上报 are also 29. The report summary is a separate package, 55 (QXPan), so
            /// a summed report package does not match Report.
            /// </summary>
            ReportData = Report,
            Format = Report,
            上报 = Report,
            /// <summary>统计时间配置。ConfigTimeImp 与 STA_DATA_TIME_CONFIG 含义相同，取同一值</summary>
            [Description("统计时间配置")]
            STA_DATA_TIME_CONFIG = 30,
            /// <summary>
            /// This is the last aliased package: every member after it has its own number, up to
            /// 79, and its own description.
            /// </summary>
            ConfigTimeImp = STA_DATA_TIME_CONFIG,
            /// <summary>采购计划</summary>
            [Description("采购计划")]
            ProcurePlan = 31,
            /// <summary>采购预算</summary>
            [Description("采购预算")]
            PurchaseBudget = 32,
            /// <summary>采购项目</summary>
            [Description("采购项目")]
            PurPro = 33,
            /// <summary>审核结果</summary>
            [Description("审核结果")]
            CheckResult = 34,
            /// <summary>下达计划</summary>
            [Description("下达计划")]
            CmpIssuedPlan = 35,
            /// <summary>汇总计划</summary>
            [Description("汇总计划")]
            CmpCmpPlan = 36,
            /// <summary>合同签订</summary>
            [Description("合同签订")]
            ProView_ContractSign = 37,
            /// <summary>项目信息</summary>
            [Description("项目信息")]
            ProjectInfo = 38,
            /// <summary>合同信息</summary>
            [Description("合同信息")]
            ContractInfo = 39,
            /// <summary>上报合同</summary>
            [Description("上报合同")]
            ReportContract = 40,
            /// <summary>下发合同</summary>
            [Description("下发合同")]
            DistributeContract = 41,
            /// <summary>单位采购计划</summary>
            [Description("单位采购计划")]
            PurchasePlanUnit = 42,
            /// <summary>下发基础数据</summary>
            [Description("下发基础数据")]
            IssueBas = 43,
            /// <summary>审批</summary>
            [Description("审批")]
            Approve = 44,
            /// <summary>专项审批</summary>
            [Description("专项审批")]
            Special = 45,
            /// <summary>变更</summary>
            [Description("变更")]
            Change = 46,
            /// <summary>专项变更</summary>
            [Description("专项变更")]
            SpecialChange = 47,
            /// <summary>购车</summary>
            [Description("购车")]
            BuyCar = 48,
            /// <summary>计划执行</summary>
            [Description("计划执行")]
            ExpPlanExec = 49,
            /// <summary>票据</summary>
            [Description("票据")]
            VerifDocT2 = 50,
            /// <summary>汇总票据</summary>
            [Description("汇总票据")]
            VerifDocT2Gat = 51,
            /// <summary>采购项目执行</summary>
            [Description("采购项目执行")]
            PurProExe = 52,
            /// <summary>项目执行申请</summary>
            [Description("项目执行申请")]
            ProjExecApp = 53,
            /// <summary>品目配置</summary>
            [Description("品目配置")]
            PURCHASE_ITEM_CONFIG = 54,
            /// <summary>统计报表汇总</summary>
            [Description("统计报表汇总")]
            QXPan = 55,
            /// <summary>采购计划数据</summary>
            [Description("采购计划数据")]
            JjjHcgjhsbdcq = 56,
            /// <summary>追加采购申请</summary>
            [Description("追加采购申请")]
            Addition = 57,
            /// <summary>采购申请（辅助）</summary>
            [Description("采购申请（辅助）")]
            StuReg = 58,
            /// <summary>批量采购申请</summary>
            [Description("批量采购申请")]
            BatchRec = 59,
            /// <summary>执行情况单上报</summary>
            [Description("执行情况单上报")]
            执行情况单上报 = 60,
            /// <summary>执行情况</summary>
            [Description("执行情况")]
            EXECUTESITUATION = 61,
            /// <summary>执行情况</summary>
            [Description("执行情况")]
            執行 = 62,
            /// <summary>计划执行报表</summary>
            [Description("计划执行报表")]
            PURCHASE_PLAN_EXEC_REPORT_EXP = 63,
            /// <summary>预算调整</summary>
            [Description("预算调整")]
            Exp_YSTJAN_CZB = 64,
            /// <summary>预算申报</summary>
            [Description("预算申报")]
            预算申报 = 70,
            /// <summary>采购计划数据</summary>
            [Description("采购计划数据")]
            采购计划数据 = 71,
            /// <summary>普通执行情况统计</summary>
            [Description("普通执行情况统计")]
            普通执行情况统计 = 72,
            /// <summary>纯自收自支执行情况统计</summary>
            [Description("纯自收自支执行情况统计")]
            纯自收自支执行情况统计 = 73,
            /// <summary>采购执行数据</summary>
            [Description("采购执行数据")]
            采购执行数据 = 74,
            /// <summary>采购预算数据</summary>
            [Description("采购预算数据")]
            采购预算数据 = 75,
            /// <summary>采购结果数据</summary>
            [Description("采购结果数据")]
            采购结果数据 = 76,
            /// <summary>采购合同数据</summary>
            [Description("采购合同数据")]
            采购合同数据 = 77,
            /// <summary>资产配置数据</summary>
            [Description("资产配置数据")]
            资产配置数据 = 78,
            /// <summary>统计数据表</summary>
            [Description("统计数据表")]
            统计数据表 = 79
        }
    }
}
