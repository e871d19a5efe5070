namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 采购计划申请类型（APPLY_TYPE）
        /// </summary>
        public enum PurPlanApplyTypeEnum
        {
            /// <summary>政府采购</summary>
            GovPur = 0,
            /// <summary>确定</summary>
            Define = 1,
            /// <summary>重新招标</summary>
            Rebidding = 2,
            /// <summary>框架协议。frame 与 Define 含义相同，取同一值：采购申请编辑界面保存的 APPLY_TYPE '1'（ApplyTypeEnum.计划）</summary>
            frame = Define,
            备份 = 4,
            /// <summary>计划外采购</summary>
            UnPlanPur = 5,
            /// <summary>追加减</summary>
            AddMinus = 6,
            /// <summary>补报</summary>
            Supplement = 7,
            /// <summary>导入</summary>
            Import = 8
        }
    }
}
