/*
 * Process-wide static state for the logged-in session, plus shared format constants. The user,
 * role, purchase unit, cached budget unit, money unit, limit-condition object and attachment path
 * are plain static fields that any code can read or replace, and each holds whatever was last
 * assigned. MoneyUnit is read by the MoneyFormatterEdit field initializer and the parameterless
 * CtrlZenroviaMoney constructor, so it must be set before those objects are created for them to
 * pick it up. UIManager checks CurrentUser to decide whether to build the menu at all.
 */
using System;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// 系统静态变量
    /// </summary>
    public class SysParam
    {
        /// <summary>
        /// 管理员名称
        /// </summary>
        public const string ADMIN_NAME = "admin";
        /// <summary>
        /// 特殊配置长度
        /// </summary>
        public const int SPEC_CONFIG_MAX_LEN = 2000;
        /// <summary>
        /// 多级节点的分隔符
        /// </summary>
        public const char PathSeparate = '$';
        /// <summary>
        /// 数据来源为EXCEL
        /// </summary>
        public const string DATASOURCES = "1";

        /// <summary>
        /// 系统日期显示格式
        /// </summary>
        public const string DateFormat = "yyyy-MM-dd";
        /// <summary>
        /// 系统年月显示格式
        /// </summary>
        public const string DateFormatYearMonth = "yyyy-MM";

        /// <summary>
        /// 系统年份显示格式
        /// </summary>
        public const string DateFormatYear = "yyyy";

        /// <summary>
        /// 系统金额显示格式
        /// </summary>
        public const string MoneyFormat = "#,##0.00";

        /// <summary>
        /// 当前登录用户
        /// </summary>
        private static UsersModel _currentUser;

        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static UsersModel CurrentUser
        {
            get { return _currentUser; }
            set { _currentUser = value; }
        }

        /// <summary>
        /// 当前登录角色
        /// </summary>
        private static RolesModel _currentRole;

        /// <summary>
        /// 当前登录角色
        /// </summary>
        public static RolesModel CurrentRole
        {
            get { return _currentRole; }
            set { _currentRole = value; }
        }

        /// <summary>
        /// 当前单位
        /// </summary>
        private static PurchaseUnitModel _purchaseUnitModel;

        /// <summary>
        /// 当前单位
        /// </summary>
        public static PurchaseUnitModel CurrentPurchaseUnit
        {
            get { return _purchaseUnitModel; }
            set { _purchaseUnitModel = value; }
        }

        /// <summary>
        /// 当前页面缓存的预算单位信息
        /// </summary>
        private static MbPartyDeptModel _currentMbPartyDeptModel;

        /// <summary>
        /// Keeps the budget unit last stored here; nothing in this class resets it.
        /// </summary>
        public static MbPartyDeptModel CurrentMbPartyDeptModel
        {
            get { return _currentMbPartyDeptModel; }
            set { _currentMbPartyDeptModel = value; }
        }

        /// <summary>
        /// 系统级金额单位
        /// </summary>
        private static MoneyUnitEnum _moneyUnit;

        /// <summary>
        /// 系统级金额单位
        /// </summary>
        public static MoneyUnitEnum MoneyUnit
        {
            // Holds default(MoneyUnitEnum) until assigned.
            get { return SysParam._moneyUnit; }
            set { SysParam._moneyUnit = value; }
        }

        /// <summary>
        /// Starts null; SysLimitCondition returns it as set, with no lazy creation.
        /// </summary>
        private static SysLimitConditionBll _sysLimitConditionBll = null;
        /// <summary>
        /// 附件管理路径
        /// </summary>
        private static string _attachFilePath = string.Empty;

        public static string AttachFilePath
        {
            get { return SysParam._attachFilePath; }
            set {
                // The setter ignores any previous value and builds the path from the application
                // base directory, the "UpLoadFiles/" folder and the given value, so "docs" becomes
                // the base directory plus UpLoadFiles/docs. Until it is set, the getter returns an
                // empty string. The value must not be null, since ToString is called on it.
                _attachFilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"UpLoadFiles/");
                _attachFilePath = System.IO.Path.Combine(_attachFilePath, value.ToString()); 
            }
        }

        /// <summary>
        /// 系统参数
        /// </summary>
        public static SysLimitConditionBll SysLimitCondition
        {
            get { return SysParam._sysLimitConditionBll; }
            set { SysParam._sysLimitConditionBll = value; }
        }
    }
}
