using System;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// One version of a procurement plan. It has no XML mapping. Many flags are strings holding
    /// codes, and several use 0 for yes and 1 for no, so a plain "1 means true" test reads them
    /// backwards. PurPlanState codes are not in workflow order; for example, 1 means entered and 2
    /// means being filled in. PurchaseAmount is a non-nullable int while the other amounts are
    /// doubles, so it cannot hold fractions and defaults to 0 when unset. UseAmount is also
    /// non-nullable, so an unset value cannot be told apart from zero.
    /// </summary>
    public class PurPlanVersionModel
    {
        /// <summary>
        /// 采购计划编码
        /// </summary>
        public string PurchasePlanCode { get; set; }

        /// <summary>
        /// 采购单位编码
        /// </summary>
        public string PurUnitId { get; set; }

        /// <summary>
        /// 采购单位名称
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 采购项目编码
        /// </summary>
        public string PurItemCode { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 代理机构编码
        /// </summary>
        public string AgencyCode { get; set; }

        /// <summary>
        /// 采购项目编号
        /// </summary>
        public string PurPlanProCode { get; set; }

        /// <summary>
        /// 采购计划名称
        /// </summary>
        public string PurchasePlanName { get; set; }

        /// <summary>
        /// 采购时间
        /// </summary>
        public DateTime? PlanPurchaseTime { get; set; }

        /// <summary>
        /// 采购计划金额
        /// </summary>
        public int PurchaseAmount { get; set; }

        /// <summary>
        /// 采购计划使用金额
        /// </summary>
        public double UseAmount { get; set; }

        /// <summary>
        /// 自筹金额
        /// </summary>
        public double? SelfRaisedAmount { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public double? PurchaseTotalAmount { get; set; }

        /// <summary>
        /// 是否本年(0-本年,1-非本年)
        /// </summary>
        public string IsLocal { get; set; }

        /// <summary>
        /// 是否进口(0-是,1-否)
        /// </summary>
        public string IsImport { get; set; }

        /// <summary>
        /// 预算归属年度
        /// </summary>
        public string GpmsYear { get; set; }

        /// <summary>
        /// 所属机构编码
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 特殊配置说明
        /// </summary>
        public string SpecialCofigExplain { get; set; }

        /// <summary>
        /// 是否统贷统还(0-是,1-否)
        /// </summary>
        public string IsTreatySupply { get; set; }

        /// <summary>
        /// 采购配置名称(WTO/采购权分工)
        /// </summary>
        public string ConfigName { get; set; }

        /// <summary>
        /// 配置说明
        /// </summary>
        public string ConfigRemark { get; set; }

        /// <summary>
        /// 是否采购汇总(0-是,1-否)
        /// </summary>
        public string IsSummarize { get; set; }

        /// <summary>
        /// 采购计划状态(0-待审核,2-填报中,3-未通过,4-审核中,5-已审核,1-已录入,7-驳回)
        /// </summary>
        public string PurPlanState { get; set; }

        /// <summary>
        /// 保存当前财政单位
        /// </summary>
        public string CurAccUnitId { get; set; }

        /// <summary>
        /// 最小采购计划编号
        /// </summary>
        public string MinPurPlanCode { get; set; }

        /// <summary>
        /// 编制日期
        /// </summary>
        public DateTime? CompileTime { get; set; }

        /// <summary>
        /// 编制人
        /// </summary>
        public string CompilePerson { get; set; }

        /// <summary>
        /// 表头组织形式
        /// </summary>
        public string OrgForm { get; set; }

        /// <summary>
        /// 表头采购形式
        /// </summary>
        public string PurForm { get; set; }

        /// <summary>
        /// 表头采购方式
        /// </summary>
        public string PurMet { get; set; }

        /// <summary>
        /// 表头使用期限
        /// </summary>
        public string During { get; set; }

        /// <summary>
        /// 报表类型
        /// </summary>
        public string ReportType { get; set; }

        /// <summary>
        /// 采购计划类型
        /// </summary>
        public string PurPlanType { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public string AppRetMark { get; set; }

        /// <summary>
        /// 是否变更
        /// </summary>
        public string ChangeFormMark { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string OperationPerson { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? OperationDate { get; set; }

        /// <summary>
        /// Identifies this version record. It is separate from PurchasePlanCode, which is the same
        /// for every version of one plan.
        /// </summary>
        public string PurPlanVersionId { get; set; }

        public string VersionCode { get; set; }
    }
}
