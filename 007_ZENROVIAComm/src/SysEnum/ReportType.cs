/*
 * Names the report period and the statistical scope that report screens and report classes pass to
 * each other: values 0 to 3 give the period and match the statistics code table's TYPE, and values
 * from 10 up name a scope. Aliases share one value, so they compare equal, and turning such a
 * value back into a name may give any of its aliases.
 */
namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 报表类型（报表周期和报表的统计口径）
        /// </summary>
        /// <remarks>
        /// 报表周期与统计代码表的 TYPE 一致：0 月报，1 季报，2 半年报，3 年报。
        /// 其余成员是各报表的统计口径，只在调用报表的类与报表类之间传递。
        /// </remarks>
        public enum ReportType
        {
            /// <summary>月报</summary>
            Month = 0,
            /// <summary>季报</summary>
            Quarter = 1,
            /// <summary>年报。Yearly 与 Year 含义相同，取同一值</summary>
            Year = 3,
            Yearly = Year,
            /// <summary>半年报</summary>
            Halfyear = 2,
            /// <summary>全部。全部、Allfunded、AllMoney、contract（执行情况明细带出计划与合同金额）与 ALL 含义相同，取同一值</summary>
            ALL = 10,
            /// <summary>
            /// These are aliases of ALL (10), so a switch on ReportType can use only one of these
            /// names, because duplicate case values do not compile.
            /// </summary>
            全部 = ALL,
            Allfunded = ALL,
            AllMoney = ALL,
            contract = ALL,
            /// <summary>一般预算资金（zjxz001）；汇总表统计类型 3（公共预算）。projectExcess、常规预算 与 General 含义相同，取同一值</summary>
            General = 11,
            projectExcess = General,
            常规预算 = General,
            /// <summary>政府性基金（zjxz002）；汇总表统计类型 2。unknown、政府性基金预算、Government 与 Gov 含义相同，取同一值</summary>
            Gov = 12,
            unknown = Gov,
            政府性基金预算 = Gov,
            Government = Gov,
            /// <summary>全部预算资金（zjxz001～zjxz003）；汇总表统计类型 1。report、PurchasePlan 与 Two 含义相同，取同一值</summary>
            Two = 13,
            report = Two,
            PurchasePlan = Two,
            /// <summary>非财政性资金</summary>
            NonGovernment = 14,
            /// <summary>
            /// From here on each name has its own value; 22 is skipped, so Enum.IsDefined returns
            /// false for 22.
            /// </summary>
            Fund = 15,
            Center = 16,
            Plan = 17,
            Finance = 18,
            Poor = 19,
            BudgetMoney = 20,
            SelfMoney = 21,
            execute = 23,
            capital = 24,
            YUSUANTJ = 25,
            ZICHOUTJ = 26,
            ZIZHUTJ = 27,
            QuCaiZheng = 28,
            BuMenBen = 29,
            XiaJi = 30,
            协议供货额 = 31,
            政府采购额 = 32,
            政府集中采购额 = 33,
            centralizedPurchasing = 34,
            purchaseContract = 35,
            htzxzf = 36,
            政府集中采购计划 = 37,
            单位采购计划 = 38,
            执行情况表 = 39
        }
    }
}
