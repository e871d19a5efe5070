namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 审批申请类型（T_2_APPLY_MAIN.TYPE）和采购计划的申请方式
        /// </summary>
        /// <remarks>
        /// 即采即供、单一来源在申请列表中按 TYPE “1”、“4”处理；包组界面把排在审批（approval）之后的成员当作进口申请。
        /// </remarks>
        public enum ApplyTypeEnum
        {
            /// <summary>采购申请</summary>
            purform = 0,
            /// <summary>即采即供</summary>
            NoTender = 1,
            /// <summary>续租</summary>
            Relet = 2,
            /// <summary>跨年</summary>
            Cross = 3,
            /// <summary>单一来源</summary>
            SingleSource = 4,
            /// <summary>变更</summary>
            modify = 7,
            /// <summary>复审</summary>
            review = 8,
            /// <summary>审批</summary>
            approval = 9,
            /// <summary>部分进口</summary>
            PARTIMPORT = 10,
            /// <summary>部分进口（替换）</summary>
            PARTIMPORTREPLACE = 11,
            /// <summary>常规申请。常规申请、计划、Auto 与 Apply 含义相同，取同一值：采购申请的 APPLY_TYPE '1'（按品目编辑界面的计划、按项目编辑界面的 Auto），超限额采购申请的 ORDER_TYPE 1</summary>
            Apply = 1,
            常规申请 = Apply,
            计划 = Apply,
            /// <summary>变更申请</summary>
            变更申请 = 21,
            /// <summary>自动生成：与 Apply 含义相同，取同一值</summary>
            Auto = Apply,
            /// <summary>公开采购：编辑界面的 0（直接待上报；需进口报关时加 3）。分散采购编辑界面的 ZMJZ 与 PublicPurchase 含义相同，取同一值</summary>
            PublicPurchase = 0,
            ZMJZ = PublicPurchase,
            /// <summary>超限额采购：编辑界面的 1（需进口报关时加 3）。分散采购编辑界面的 YJ（超过限额依据文件报批）与 OverLimitPurchase 含义相同，取同一值</summary>
            OverLimitPurchase = 1,
            YJ = OverLimitPurchase,
            /// <summary>订单采购</summary>
            Order = 27,
            /// <summary>不属于任何申请类型</summary>
            不属于 = -1
        }
    }
}
