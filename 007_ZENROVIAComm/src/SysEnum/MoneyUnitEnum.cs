/*
 * Names the three money units, 0 for yuan, 1 for ten-thousand and 2 for hundred-million, plus -1
 * for none, and binds dozens of alias names to those four values. Converting yuan divides by 10000
 * for 万元 or by 100000000 for 亿元, so 123456789 yuan is 12345.6789 万元 or about 1.23 亿元.
 */
namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 金额单位
        /// </summary>
        /// <remarks>
        /// 数值与系统参数配置的金额单位单选框一致（0 元，1 万元，2 亿元），也按此存入 AMOUNT_UNIT。
        /// 各处的名称不同，但按其换算（除以 10000 或 100000000）和显示的单位文字都落在这三种单位上。
        /// </remarks>
        public enum MoneyUnitEnum
        {
            /// <summary>未指定单位。noMoney 与 None 含义相同，取同一值</summary>
            None = -1,
            /// <summary>
            /// None is -1, so default(MoneyUnitEnum) or an uninitialised field is 0, which is 元,
            /// not None.
            /// </summary>
            noMoney = None,
            /// <summary>元。Yuan、yuan、Dollar、三位数 与 元 含义相同，取同一值</summary>
            元 = 0,
            Yuan = 元,
            yuan = 元,
            Dollar = 元,
            三位数 = 元,
            /// <summary>万元。万、TenThousandYuan、WAN、Wan、WanYuan、wanyuan、Wanyuan、myriad、w、Ten_Thousand、TenThousand、WYD、取整、Thousand、YUAN_JI_FEN、Kiliong 与 万元 含义相同，取同一值</summary>
            万元 = 1,
            /// <summary>
            /// Aliases such as Thousand and 取整 still mean 万元, 1; read them by value, not by their
            /// wording.
            /// </summary>
            万 = 万元,
            TenThousandYuan = 万元,
            WAN = 万元,
            Wan = 万元,
            WanYuan = 万元,
            wanyuan = 万元,
            Wanyuan = 万元,
            myriad = 万元,
            w = 万元,
            Ten_Thousand = 万元,
            TenThousand = 万元,
            WYD = 万元,
            取整 = 万元,
            Thousand = 万元,
            YUAN_JI_FEN = 万元,
            Kiliong = 万元,
            /// <summary>亿元。亿、HundredMillionYuan、YI、Yi、yi、YiYuan、yiyuan、hundredMillion、BillionsYuan、One_Hundred_Million、HundredMillion、YD、去尾、Hundred、YUAN_YI_FEN、Baiwang、Ge 与 亿元 含义相同，取同一值</summary>
            亿元 = 2,
            /// <summary>
            /// Hundred and Ge are 亿元, 2, whatever the name suggests.
            /// </summary>
            亿 = 亿元,
            HundredMillionYuan = 亿元,
            YI = 亿元,
            Yi = 亿元,
            yi = 亿元,
            YiYuan = 亿元,
            yiyuan = 亿元,
            hundredMillion = 亿元,
            BillionsYuan = 亿元,
            One_Hundred_Million = 亿元,
            HundredMillion = 亿元,
            YD = 亿元,
            去尾 = 亿元,
            Hundred = 亿元,
            YUAN_YI_FEN = 亿元,
            Baiwang = 亿元,
            Ge = 亿元
        }
    }
}
