/*
 * Holds one statistics row for an area and purchasing unit: counts of purchasers by kind and of
 * agencies and trained staff, plus state, type, period, year and creator details, all mapped to
 * upper-case XML elements for XmlSerializer. The sixteen counts are nullable doubles, so an absent
 * count stays null rather than becoming zero, and a null is written as an xsi:nil element. Totals
 * such as PurchaserTotal and AgenciesTotal are stored as supplied; nothing here adds up the parts,
 * so a writer must set them and keep them consistent.
 */
using System;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class StaPurBuyerinfoModel
    {
        /// <summary>
        /// Fields keep values exactly as set; there is no constructor logic, so every field starts
        /// null.
        /// </summary>
        private string _purStatisticsCode;
        private string _areaCode;
        private double? _setedNumber;
        private double? _incodeNumber;
        private double? _organdPurchaser;
        private double? _institutionPurchaser;
        private double? _societyorgPurchaser;
        private double? _purchaserTotal;
        private double? _setednumberCentragency;
        private double? _independentFinancialCentrage;
        private double? _incodednumCentragency;
        private double? _setednumFocusagencies;
        private double? _incodeNumberFocusagencies;
        private double? _agenciesnum1;
        private double? _govprocofficers1;
        private double? _agenciesnum4;
        private double? _govprocofficers4;
        private double? _agenciesTotal;
        private string _state;
        private string _relationGrade;
        private string _executesitPeriod;
        private string _executesitYear;
        private string _type;
        private string _createUser;
        private DateTime? _createDatatime;
        private string _operatorCode;
        private string _purUnitCode;
        /// <summary>
        /// 主键
        /// </summary>
        [XmlElement("PUR_STATISTICS_CODE")]
        public string PurStatisticsCode
        {
            // PurStatisticsCode is the only property without IsNullable: a null key omits the
            // PUR_STATISTICS_CODE element instead of writing xsi:nil.
            get { return this._purStatisticsCode; }
            set { this._purStatisticsCode = value; }
        }
        /// <summary>
        /// 地市编码
        /// </summary>
        [XmlElement(ElementName = "AREA_CODE", IsNullable = true)]
        public string AreaCode
        {
            // AreaCode is a string, so codes keep any leading zeros and compare as text.
            get { return this._areaCode; }
            set { this._areaCode = value; }
        }
        /// <summary>
        /// 集中采购机构
        /// </summary>
        [XmlElement(ElementName = "SETED_NUMBER", IsNullable = true)]
        public double? SetedNumber
        {
            // Counts are doubles, so XmlSerializer writes them in xs:double form, for example 12
            // as 12 and 12.5 as 12.5, and fractional text read back is accepted without rounding
            // to a whole number.
            get { return this._setedNumber; }
            set { this._setedNumber = value; }
        }
        /// <summary>
        /// 本级境内自行招标
        /// </summary>
        [XmlElement(ElementName = "INCODE_NUMBER", IsNullable = true)]
        public double? IncodeNumber
        {
            get { return this._incodeNumber; }
            set { this._incodeNumber = value; }
        }
        /// <summary>
        /// 机关
        /// </summary>
        [XmlElement(ElementName = "ORGAND_PURCHASER", IsNullable = true)]
        public double? OrgandPurchaser
        {
            get { return this._organdPurchaser; }
            set { this._organdPurchaser = value; }
        }
        /// <summary>
        /// 事业单位
        /// </summary>
        [XmlElement(ElementName = "INSTITUTION_PURCHASER", IsNullable = true)]
        public double? InstitutionPurchaser
        {
            get { return this._institutionPurchaser; }
            set { this._institutionPurchaser = value; }
        }
        /// <summary>
        /// 社会组织
        /// </summary>
        [XmlElement(ElementName = "SOCIETYORG_PURCHASER", IsNullable = true)]
        public double? SocietyorgPurchaser
        {
            get { return this._societyorgPurchaser; }
            set { this._societyorgPurchaser = value; }
        }
        /// <summary>
        /// 合计
        /// </summary>
        [XmlElement(ElementName = "PURCHASER_TOTAL", IsNullable = true)]
        public double? PurchaserTotal
        {
            // PurchaserTotal is a stored value, not a computed one: setting OrgandPurchaser to 3
            // and InstitutionPurchaser to 5 leaves it unchanged. A caller that derives it by
            // adding the double? parts gets null when any part is null, for example 3 + null is
            // null, so missing counts need a default first.
            get { return this._purchaserTotal; }
            set { this._purchaserTotal = value; }
        }
        /// <summary>
        /// 集中采购机构
        /// </summary>
        [XmlElement(ElementName = "SETEDNUMBER_CENTRAGENCY", IsNullable = true)]
        public double? SetednumberCentragency
        {
            // SetednumberCentragency, SetednumFocusagencies and IncodeNumberFocusagencies carry
            // the same summary text as SetedNumber, so the XML element name is what tells them
            // apart.
            get { return this._setednumberCentragency; }
            set { this._setednumberCentragency = value; }
        }
        /// <summary>
        /// 独立设置的政府采购监管机构
        /// </summary>
        [XmlElement(ElementName = "INDEPENDENT_FINANCIAL_CENTRAGE", IsNullable = true)]
        public double? IndependentFinancialCentrage
        {
            get { return this._independentFinancialCentrage; }
            set { this._independentFinancialCentrage = value; }
        }
        /// <summary>
        /// 本级境内自行招标
        /// </summary>
        [XmlElement(ElementName = "INCODEDNUM_CENTRAGENCY", IsNullable = true)]
        public double? IncodednumCentragency
        {
            get { return this._incodednumCentragency; }
            set { this._incodednumCentragency = value; }
        }
        /// <summary>
        /// 集中采购机构
        /// </summary>
        [XmlElement(ElementName = "SETEDNUM_FOCUSAGENCIES", IsNullable = true)]
        public double? SetednumFocusagencies
        {
            get { return this._setednumFocusagencies; }
            set { this._setednumFocusagencies = value; }
        }
        /// <summary>
        /// 集中采购机构
        /// </summary>
        [XmlElement(ElementName = "INCODE_NUMBER_FOCUSAGENCIES", IsNullable = true)]
        public double? IncodeNumberFocusagencies
        {
            get { return this._incodeNumberFocusagencies; }
            set { this._incodeNumberFocusagencies = value; }
        }
        /// <summary>
        /// 专职机构数量
        /// </summary>
        [XmlElement(ElementName = "AGENCIESNUM1", IsNullable = true)]
        public double? Agenciesnum1
        {
            // Agenciesnum1 goes with Govprocofficers1 and Agenciesnum4 with Govprocofficers4, per
            // their summaries; each is an independent value, and nothing checks staff counts
            // against agency counts.
            get { return this._agenciesnum1; }
            set { this._agenciesnum1 = value; }
        }
        /// <summary>
        /// 专职机构政府采购培训人员
        /// </summary>
        [XmlElement(ElementName = "GOVPROCOFFICERS1", IsNullable = true)]
        public double? Govprocofficers1
        {
            get { return this._govprocofficers1; }
            set { this._govprocofficers1 = value; }
        }
        /// <summary>
        /// 兼职机构数量
        /// </summary>
        [XmlElement(ElementName = "AGENCIESNUM4", IsNullable = true)]
        public double? Agenciesnum4
        {
            get { return this._agenciesnum4; }
            set { this._agenciesnum4 = value; }
        }
        /// <summary>
        /// 兼职机构政府采购培训人员
        /// </summary>
        [XmlElement(ElementName = "GOVPROCOFFICERS4", IsNullable = true)]
        public double? Govprocofficers4
        {
            get { return this._govprocofficers4; }
            set { this._govprocofficers4 = value; }
        }
        /// <summary>
        /// 机构总数
        /// </summary>
        [XmlElement(ElementName = "AGENCIES_TOTAL", IsNullable = true)]
        public double? AgenciesTotal
        {
            // AgenciesTotal, like PurchaserTotal, is stored as given and is not derived from the
            // agency counts above.
            get { return this._agenciesTotal; }
            set { this._agenciesTotal = value; }
        }
        /// <summary>
        /// 状态RUNING=运行   STOP=停止
        /// </summary>
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            // State is free text; nothing here restricts it to the two values named in its
            // summary, and any other text is stored unchanged.
            get { return this._state; }
            set { this._state = value; }
        }
        /// <summary>
        /// 关连度
        /// </summary>
        [XmlElement(ElementName = "RELATION_GRADE", IsNullable = true)]
        public string RelationGrade
        {
            get { return this._relationGrade; }
            set { this._relationGrade = value; }
        }
        /// <summary>
        /// 执行时段开始时间
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_PERIOD", IsNullable = true)]
        public string ExecutesitPeriod
        {
            // ExecutesitPeriod and ExecutesitYear are strings, so XmlSerializer copies their text
            // without date or number parsing, and any format check is left to the caller.
            get { return this._executesitPeriod; }
            set { this._executesitPeriod = value; }
        }
        /// <summary>
        /// 执行年
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_YEAR", IsNullable = true)]
        public string ExecutesitYear
        {
            get { return this._executesitYear; }
            set { this._executesitYear = value; }
        }
        /// <summary>
        /// 类型PUEXA=采购员年度统计
        /// </summary>
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public string Type
        {
            // Type, like State, is not restricted here to the code named in its summary.
            get { return this._type; }
            set { this._type = value; }
        }
        /// <summary>
        /// 创建用户
        /// </summary>
        [XmlElement(ElementName = "CREATE_USER", IsNullable = true)]
        public string CreateUser
        {
            get { return this._createUser; }
            set { this._createUser = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [XmlElement(ElementName = "CREATE_DATATIME", IsNullable = true)]
        public DateTime? CreateDatatime
        {
            // CreateDatatime is a nullable DateTime; its element text must be in xs:dateTime form
            // or reading fails, and a nil element leaves it null.
            get { return this._createDatatime; }
            set { this._createDatatime = value; }
        }
        /// <summary>
        /// 主关联主体ID
        /// </summary>
        [XmlElement(ElementName = "OPERATOR_CODE", IsNullable = true)]
        public string OperatorCode
        {
            // OperatorCode and PurUnitCode are separate strings; the class does not link either
            // one to AreaCode or to the other.
            get { return this._operatorCode; }
            set { this._operatorCode = value; }
        }
        /// <summary>
        /// 采购单位编码
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_CODE", IsNullable = true)]
        public string PurUnitCode
        {
            get { return this._purUnitCode; }
            set { this._purUnitCode = value; }
        }
    }
}
