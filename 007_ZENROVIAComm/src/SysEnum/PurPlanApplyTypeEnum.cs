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
            /// <summary>框架协议</summary>
            frame = 3,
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
