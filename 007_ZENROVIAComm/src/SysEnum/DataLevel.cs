/*
 * Holds the two statistics data levels, 1 and 2, each under a long list of alias names. Whichever
 * alias a caller writes, the compiled value is the same number. Comparing with == therefore treats
 * all aliases as equal, and Enum.Parse of any alias string, such as "Corp", returns Single.
 */
namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 统计数据级别（DATA_LEVEL）
        /// </summary>
        /// <remarks>
        /// 统计代码表按单位写本级数据（Single，“1”），汇总时写汇总数据（OrgTotal，“2”）；各报表按角色“0”、“1”分别取这两级（级别 = 角色 + 1）。
        /// </remarks>
        public enum DataLevel
        {
            /// <summary>本级（本单位自己的统计数据）；查询时角色“0”取这一级。UnitSingle、Local、本级、Zero、Corp、Self、CenterOrgLevel、Standard、section、Total、ALL、Department、STareaLevel、Volume、XZ、二级单位、LocalGovernment、FirstData、Unit 与 Single 含义相同，取同一值</summary>
            Single = 1,
            /// <summary>
            /// Every alias here is bound to Single rather than to a literal, so changing Single's
            /// number moves all of them together and the two levels cannot drift apart.
            /// </summary>
            UnitSingle = Single,
            Local = Single,
            本级 = Single,
            Zero = Single,
            Corp = Single,
            Self = Single,
            CenterOrgLevel = Single,
            Standard = Single,
            section = Single,
            Total = Single,
            ALL = Single,
            Department = Single,
            STareaLevel = Single,
            Volume = Single,
            XZ = Single,
            二级单位 = Single,
            LocalGovernment = Single,
            FirstData = Single,
            Unit = Single,
            /// <summary>本级及下级（汇总的统计数据）；查询时角色“1”取这一级。UnitSum、LocalLow、分级、One、Org、Management、ZhiKouXianLevel、Key、small、Alternative、GOVORG、System、SignUnitLevel、Provincial、ZX、三级单位、Agent、SecondData、Group 与 OrgTotal 含义相同，取同一值</summary>
            OrgTotal = 2,
            /// <summary>
            /// Names such as Zero, One, Total and Local lose their usual meaning here: Zero equals
            /// 1 and One equals 2, so code must not use them as counts or indexes.
            /// </summary>
            UnitSum = OrgTotal,
            LocalLow = OrgTotal,
            分级 = OrgTotal,
            One = OrgTotal,
            Org = OrgTotal,
            Management = OrgTotal,
            ZhiKouXianLevel = OrgTotal,
            Key = OrgTotal,
            small = OrgTotal,
            Alternative = OrgTotal,
            GOVORG = OrgTotal,
            System = OrgTotal,
            SignUnitLevel = OrgTotal,
            Provincial = OrgTotal,
            ZX = OrgTotal,
            三级单位 = OrgTotal,
            Agent = OrgTotal,
            SecondData = OrgTotal,
            Group = OrgTotal
        }
    }
}
