/*
 * Builds the next sequential code for the current purchase unit by joining an optional letter tag,
 * SysParam.CurrentPurchaseUnit.OrgCode, the caller's purPlanDate string, a sequence number padded
 * to at least two digits and sometimes a letter suffix. Every method follows the same steps. It
 * builds the prefix and passes PurchaseOrdersBll.SelectOrdersNumber a pattern with two underscores
 * where the sequence goes. It treats the first cell of the returned table as the latest existing
 * code, reads the sequence from it, adds one and pads the result. The methods differ only in the
 * tag (none, J, Z or ZJ) and the suffix (none, J, F, B, Q, T, P, PB or PT), and the suffix length
 * decides how far from the end the digits are read. SysParam.CurrentPurchaseUnit must be set
 * before any call, and nothing is written here, so two calls with no new record in between return
 * the same code.
 */
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// 采购订单编号
    /// </summary>
    public class PurchaseOrderCode
    {
        /// <summary>
        /// 获取采购计划单编号（经办人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByPurPlanStaff(string purPlanDate)
        {
            // A new business object is created on each call, so no state is kept between calls.
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            // The prefix is J, then the unit's OrgCode, then purPlanDate exactly as passed; its
            // format is not checked here.
            hqPurOrderCode = "J" + SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // The two underscores take the place of the two sequence digits that are appended
            // below.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode+"__");

            int orderNumber = 0;
            // An empty first cell is treated as having no code yet, so the count stays 0 and the
            // result ends in 01. Reading Rows[0] requires the table to hold at least one row.
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                // The last two characters are taken as the sequence. For example, a stored code
                // ending in 07 gives 7, and the method returns the prefix plus 08. A cell shorter
                // than two characters makes Substring throw, and non-digit characters make
                // int.Parse throw a FormatException.
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 2, 2));
            }
            // ToString("00") pads to at least two digits, so 1 becomes 01, while 99 + 1 gives 100
            // with three digits.
            hqPurOrderCode += (orderNumber + 1).ToString("00");

            return hqPurOrderCode;
        }
        /// <summary>
        /// 获取采购申请单编号（管理人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByPurPlanManager(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            // There is no letter tag here: the manager code starts directly with OrgCode and
            // differs from the staff code above only by lacking the leading J.
            hqPurOrderCode = SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                // This is parsed exactly like the staff code, from the last two characters.
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 2, 2));
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00");

            return hqPurOrderCode;
           
        }

        /// <summary>
        /// 获取采购申请单编号（管理人）jobs任务执行
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByPurPlanManagerJ(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // The suffix J follows the two underscores, so the pattern asks only for codes that
            // end in J.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__J");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                // Length - 3 skips the one-letter suffix. A code ending in 12J yields 12, and the
                // new code ends in 13J.
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            // The suffix is added after the padded number, giving the same layout that the parse
            // above expects.
            hqPurOrderCode += (orderNumber + 1).ToString("00")+"J";

            return hqPurOrderCode;
        }

        /// <summary>
        /// 获取采购申请单编号（管理人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByPurPlanManagerF(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // Only the suffix differs from the J variant: the sequence is read from, and written
            // to, the two characters just before F.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__F");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "F";

            return hqPurOrderCode;
        }

        /// <summary>
        /// 获取采购申请单编号（管理人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByPurPlanManagerB(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // This is the same as the J variant, with suffix B.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__B");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "B";

            return hqPurOrderCode;
        }


        /// <summary>
        /// 获取采购计划单编号（经办人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByPurPlanB(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            // This combines the staff J prefix with the B suffix, so the result starts with J and
            // ends with B.
            hqPurOrderCode = "J" + SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__B");
            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                // The parse skips the single trailing B, the same as the other one-letter
                // suffixes.
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "B";

            return hqPurOrderCode;
        }

        /// <summary>
        /// 获取采购申请单编号（管理人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByPurPlanManagerQ(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // This is the same as the J variant, with suffix Q.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__Q");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "Q";

            return hqPurOrderCode;
        }

        /// <summary>
        /// 获取采购申请单编号（管理人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByPurPlanManagerT(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // This is the same as the J variant, with suffix T.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__T");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "T";

            return hqPurOrderCode;
        }

        /// <summary>
        /// 获取计划单编号(批量  经办人)
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByBatchPurPlanStaff(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            // The staff batch variant keeps the J prefix and adds the suffix P below.
            hqPurOrderCode = "J" + SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // 获取字母以后两位
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__P");
           
            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            // For example, a latest code ending in 03P gives 3, and the new code ends in 04P.
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "P";

            return hqPurOrderCode;
        }

        /// <summary>
        /// 获取计划单编号(批量  管理人)
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByBatchPurPlanManager(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // The manager batch variant has no prefix tag and the same P suffix as the staff batch
            // variant.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__P");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "P";

            return hqPurOrderCode;
        }

        /// <summary>
        /// 生成采购订单编号  经办人
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByBatchConfigPurPlanManager(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // This is a two-letter suffix, so the pattern ends with the two underscores followed
            // by PB.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__PB");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                // Length - 4 skips both suffix letters. A code ending in 05PB yields 05, and the
                // result ends in 06PB.
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 4, 2)); // 去除字母
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "PB";

            return hqPurOrderCode;
        }

        /// <summary>
        /// 生成采购订单编号  专家经办人
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeBySpecialConfigBatchPurPlanManager(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // This uses the two-letter suffix PT and is parsed like the PB variant.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__PT");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 4, 2)); // 去除字母
            }
            // The two suffix letters are appended after the padded number, matching the Length - 4
            // parse.
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "PT";

            return hqPurOrderCode; 
        }

        /// <summary>
        /// 获随机采计划单编号（经办人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByAddPurPlanStaff(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            // The ZJ prefix is used with no suffix, so the sequence is read from the last two
            // characters, as in the plain staff code.
            hqPurOrderCode = "ZJ" + SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 2, 2));
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00");

            return hqPurOrderCode;
        }
        /// <summary>
        /// 获取采购计划类型（管理人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByAddPurPlanManager(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            // The single Z prefix is used with no suffix; this differs from the ZJ staff code only
            // in the tag.
            hqPurOrderCode = "Z" + SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 2, 2));
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00");

            return hqPurOrderCode;

        }

        /// <summary>
        /// 获取采购计划单类型（管理人）jobs任务执行
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByAddPurPlanManagerJ(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = "Z" + SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // The Z prefix is combined with the J suffix, read three characters from the end.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__J");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "J";

            return hqPurOrderCode;
        }


        /// <summary>
        /// 获取采购计划单类型（管理人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByAddPurPlanManagerF(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = "Z" + SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // The Z prefix is combined with the F suffix.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__F");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "F";

            return hqPurOrderCode;
        }

        /// <summary>
        /// 获取采购计划单类型（管理人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByAddPurPlanManagerB(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = "Z" + SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // The Z prefix is combined with the B suffix.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__B");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "B";

            return hqPurOrderCode;
        }

        /// <summary>
        /// 获取采购计划单类型（管理人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByAddPurPlanManagerQ(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = "Z" + SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // The Z prefix is combined with the Q suffix.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__Q");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "Q";

            return hqPurOrderCode;
        }

        /// <summary>
        /// 获取采购计划单类型（管理人）
        /// </summary>
        /// <param name="purPlanDate"></param>
        /// <returns></returns>
        public static string OrderCodeByAddPurPlanManagerT(string purPlanDate)
        {
            PurchaseOrdersBll bll = new PurchaseOrdersBll();
            string hqPurOrderCode;
            hqPurOrderCode = "Z" + SysParam.CurrentPurchaseUnit.OrgCode + purPlanDate;
            // The Z prefix is combined with the T suffix; the parse and padding match the other
            // one-letter suffix methods.
            System.Data.DataTable dt = bll.SelectOrdersNumber(hqPurOrderCode + "__T");

            int orderNumber = 0;
            if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                orderNumber = int.Parse(dt.Rows[0][0].ToString().Substring(dt.Rows[0][0].ToString().Length - 3, 2)); // 去除字母
            }
            hqPurOrderCode += (orderNumber + 1).ToString("00") + "T";

            return hqPurOrderCode;
        }
    }
}
