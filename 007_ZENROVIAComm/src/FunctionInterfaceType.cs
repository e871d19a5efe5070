/*
 * Groups the string and bool constants compared against by the execution screens. Values repeat
 * across groups: SET_01, EXECUTION_HANDLE_FINISH and CENTEM_MONEY are all "1". A value's meaning
 * therefore depends on the field it is compared with.
 */
namespace ZENROVIA.Comm
{
    /// <summary>
    /// 执行情况界面用到的常量：按钮显隐、字典值和执行状态值
    /// </summary>
    public static class FunctionInterfaceType
    {
        public const bool SET_TRUE = true;
        public const bool SET_FALSE = false;

        /// <summary>
        /// The codes are strings, so they match text codes rather than numbers.
        /// EXECUTION_PROVINCEAUDIT is built at compile time as the comma-joined text of both
        /// local-audit codes.
        /// </summary>
        public const string SET_01 = "1";
        public const string SET_02 = "2";
        public const string SET_03 = "3";
        public const string SET_04 = "4";

        /// <summary>执行状态：已接收订单</summary>
        public const string EXECUTION_RECEIVE_ORDER = "0";
        /// <summary>执行状态：办理完成</summary>
        public const string EXECUTION_HANDLE_FINISH = "1";
        /// <summary>执行状态：本级审核</summary>
        public const string EXECUTION_LOCALAUDIT = "2";
        /// <summary>执行状态：本级审核（核对文件）</summary>
        public const string EXECUTION_LOCALAUDIT_CHECKFILE = "3";
        /// <summary>执行状态：上级审核</summary>
        public const string EXECUTION_PREFECTAUDIT = "4";
        /// <summary>执行状态：省级审核（本级审核的两个状态）</summary>
        public const string EXECUTION_PROVINCEAUDIT = EXECUTION_LOCALAUDIT + "," + EXECUTION_LOCALAUDIT_CHECKFILE;
        /// <summary>执行状态：办理完成（再次办理）</summary>
        public const string EXECUTION_HANDLE_FINISH2 = "5";

        /// <summary>执行金额类型：集中采购金额</summary>
        public const string CENTEM_MONEY = "1";
        /// <summary>执行金额类型：理论金额</summary>
        public const string THEORY_MONEY = "2";
    }
}
