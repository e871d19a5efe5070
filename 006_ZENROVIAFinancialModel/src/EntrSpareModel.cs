/*
 * Holds one record as an XML-mapped object whose properties each wrap a private field and name an
 * upper-case element through XmlElement. The balance is recorded twice, once as budgeted and once
 * as actual, each with an amount and a subject. The budgeted amount is text, while the actual
 * amount is a nullable double. Nothing in the class relates the two pairs; their values are only
 * stored and serialized.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 单位备用金
    /// </summary>
    public class EntrSpareModel
    {

        /// <summary>
        /// ID has no IsNullable setting, so a null id is omitted from the output instead of being
        /// written as nil.
        /// </summary>
        private string _id;

        /// <summary>
        /// ID
        /// </summary>
        [XmlElement("ID")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _projectName;

        /// <summary>
        /// 备案项目名称
        /// </summary>
        [XmlElement(ElementName = "PROJECT_NAME", IsNullable = true)]
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }

        private string _purItemName;

        /// <summary>
        /// 项目名称
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_NAME", IsNullable = true)]
        public string PurItemName
        {
            get { return _purItemName; }
            set { _purItemName = value; }
        }

        /// <summary>
        /// This amount is a string, so XmlSerializer writes its text as given, while the double
        /// LeftActualAmount is written in invariant number form. For example, a budget of
        /// "1,000.50" passes through unchanged and an actual of 1000.5 is written as 1000.5.
        /// Comparing the two therefore means parsing the string first, and a non-numeric string is
        /// not rejected here.
        /// </summary>
        private string _leftBudgetAmount;

        /// <summary>
        /// 形成结余时的预算金额
        /// </summary>
        [XmlElement(ElementName = "LEFT_BUDGET_AMOUNT", IsNullable = true)]
        public string LeftBudgetAmount
        {
            get { return _leftBudgetAmount; }
            set { _leftBudgetAmount = value; }
        }

        private string _leftBudgetObj;

        /// <summary>
        /// 形成结余时的预算支出科目
        /// </summary>
        [XmlElement(ElementName = "LEFT_BUDGET_OBJ", IsNullable = true)]
        public string LeftBudgetObj
        {
            get { return _leftBudgetObj; }
            set { _leftBudgetObj = value; }
        }


        /// <summary>
        /// Null means no actual amount was recorded and is written as an xsi:nil element; 0 is
        /// written as 0.
        /// </summary>
        private double? _leftActualAmount = null;

        /// <summary>
        /// 形成结余时的实际金额（发票金额）
        /// </summary>
        [XmlElement(ElementName = "LEFT_ACTUAL_AMOUNT", IsNullable = true)]
        public double? LeftActualAmount
        {
            get { return _leftActualAmount; }
            set { _leftActualAmount = value; }
        }

        private string _leftActualObj;

        /// <summary>
        /// 形成结余时的实际支出科目
        /// </summary>
        [XmlElement(ElementName = "LEFT_ACTUAL_OBJ", IsNullable = true)]
        public string LeftActualObj
        {
            get { return _leftActualObj; }
            set { _leftActualObj = value; }
        }

        private string _notGrantReason;

        /// <summary>
        /// 暂不发放理由
        /// </summary>
        [XmlElement(ElementName = "NOT_GRANT_REASON", IsNullable = true)]
        public string NotGrantReason
        {
            get { return _notGrantReason; }
            set { _notGrantReason = value; }
        }

        /// <summary>
        /// As in CenGoodExecModel, the DateTime's Kind decides whether a zone offset is written.
        /// </summary>
        private DateTime? _createTime = null;

        /// <summary>
        /// 创建时间
        /// </summary>
        [XmlElement(ElementName = "CREATE_TIME", IsNullable = true)]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        private string _createUserId;

        /// <summary>
        /// 创建人Id
        /// </summary>
        [XmlElement(ElementName = "CREATE_USER_ID", IsNullable = true)]
        public string CreateUserId
        {
            get { return _createUserId; }
            set { _createUserId = value; }
        }

        private string _createUserName;

        /// <summary>
        /// 创建人名称
        /// </summary>
        [XmlElement(ElementName = "CREATE_USER_NAME", IsNullable = true)]
        public string CreateUserName
        {
            get { return _createUserName; }
            set { _createUserName = value; }
        }

        /// <summary>
        /// The implementation year is held as text, not as a date or number, so no range or format
        /// is checked.
        /// </summary>
        private string _executesitYear;

        /// <summary>
        /// 项目实施年度
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_YEAR", IsNullable = true)]
        public string ExecutesitYear
        {
            get { return _executesitYear; }
            set { _executesitYear = value; }
        }

        private string _purUnitName;

        /// <summary>
        /// 采购单位名称
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_NAME", IsNullable = true)]
        public string PurUnitName
        {
            get { return _purUnitName; }
            set { _purUnitName = value; }
        }

        private string _purUnitId;

        /// <summary>
        /// 采购单位ID
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }

        /// <summary>
        /// The status codes in the summary are not checked, so any string is accepted and stored.
        /// </summary>
        private string _state;

        /// <summary>
        /// 项目状态 暂存66/提交31
        /// </summary>
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// PurUnitCode and UnitCode are stored independently, and neither is derived from
        /// PurUnitId.
        /// </summary>
        private string _purUnitCode;

        /// <summary>
        /// 采购单位编码
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_CODE", IsNullable = true)]
        public string PurUnitCode
        {
            get { return _purUnitCode; }
            set { _purUnitCode = value; }
        }

        private string _unitCode;

        /// <summary>
        /// 单位编码
        /// </summary>
        [XmlElement(ElementName = "UNIT_CODE", IsNullable = true)]
        public string UnitCode
        {
            get { return _unitCode; }
            set { _unitCode = value; }
        }

        private string _purItemVersion;

        /// <summary>
        /// 项目版本号
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_VERSION", IsNullable = true)]
        public string PurItemVersion
        {
            get { return _purItemVersion; }
            set { _purItemVersion = value; }
        }

        private string _purItemCode;

        /// <summary>
        /// 项目编码
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }

    }
}
