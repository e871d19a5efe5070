namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 资金类型（报表的资金范围）
        /// </summary>
        /// <remarks>
        /// 汇总表（PlanStatSum）以 goverment/other 调采购计划报表，后者以 Individual/Public 对应 zclx001/zclx002；
        /// 2017 版以 PurchaseItem/PurchaseProject 调同一报表并存为 zclx001/zclx002。
        /// </remarks>
        public enum PayKind
        {
            /// <summary>全部资金，不按资金类型过滤。None 与 ALL 含义相同，取同一值</summary>
            ALL = 0,
            None = ALL,
            /// <summary>财政性资金（PAY_KIND zclx001）。Individual、PurchaseItem、financial、财政性资金、CaiZheng、CAISHUI、Budget、Yes、GovFund 与 goverment 含义相同，取同一值</summary>
            goverment = 1,
            Individual = goverment,
            PurchaseItem = goverment,
            finance = other,
            financial = goverment,
            财政性资金 = goverment,
            CaiZheng = goverment,
            CAISHUI = goverment,
            Budget = goverment,
            Yes = goverment,
            GovFund = goverment,
            /// <summary>其它资金（PAY_KIND zclx002）。Public、PurchaseProject、finance（项目支出执行汇总 ExecutesituationItemout 存为 zclx002）、non_financial、QiTa、XINGZHENG、Self、No、Outter 与 other 含义相同，取同一值</summary>
            other = 2,
            Public = other,
            PurchaseProject = other,
            non_financial = other,
            QiTa = other,
            XINGZHENG = other,
            Self = other,
            No = other,
            Outter = other,
            /// <summary>分散采购</summary>
            Decentral = 3
        }
    }
}
