/*
 * Maps one statistics unit's XML record, pairing a unit name and code with seventeen nullable
 * timestamps: one per month, one per quarter and one for the year. Each property is a plain getter
 * and setter over a private field. XmlElement attributes fix the element names, so XmlSerializer
 * can read or write the record without custom code. Every property except Id is marked IsNullable,
 * so a null value is written as an element flagged xsi:nil instead of being left out, and that
 * element reads back as null.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// ReceiveStaInfoModel
    /// </summary>
    public class ReceiveStaInfoModel
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to build instances while reading.
        /// Every field starts as null.
        /// </summary>
        public ReceiveStaInfoModel()
        { }
        #region Model

        private string _id;
        /// <summary>
        /// This attribute has no IsNullable, so a null Id is left out of the output entirely
        /// instead of being written as a nil element, unlike every other property here.
        /// </summary>
        [XmlElement("ID")]
        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        private string _unitname;
        /// <summary>
        /// 统计单位名
        /// </summary>
        [XmlElement(ElementName = "UNITNAME", IsNullable = true)]
        public string Unitname
        {
            set { _unitname = value; }
            get { return _unitname; }
        }
        private string _unitcode;
        /// <summary>
        /// 统计单位编码
        /// </summary>
        [XmlElement(ElementName = "UNITCODE", IsNullable = true)]
        public string Unitcode
        {
            set { _unitcode = value; }
            get { return _unitcode; }
        }
        /// <summary>
        /// The field starts as null, so a month that was never set stays null. On output it appears
        /// as a FIRST_MONTH element marked xsi:nil.
        /// </summary>
        private DateTime? _firstMonth = null ;
        /// <summary>
        /// 一月份
        /// </summary>
        [XmlElement(ElementName = "FIRST_MONTH", IsNullable = true)]
        public DateTime? FirstMonth
        {
            set { _firstMonth = value; }
            get { return _firstMonth; }
        }
        private DateTime? _secondMonth = null ;
        /// <summary>
        /// 二月份
        /// </summary>
        [XmlElement(ElementName = "SECOND_MONTH", IsNullable = true)]
        public DateTime? SecondMonth
        {
            set { _secondMonth = value; }
            get { return _secondMonth; }
        }
        private DateTime? _thirdMonth = null ;
        /// <summary>
        /// 三月份
        /// </summary>
        [XmlElement(ElementName = "THIRD_MONTH", IsNullable = true)]
        public DateTime? ThirdMonth
        {
            set { _thirdMonth = value; }
            get { return _thirdMonth; }
        }
        private DateTime? _fourthMonth = null ;
        /// <summary>
        /// 四月份
        /// </summary>
        [XmlElement(ElementName = "FOURTH_MONTH", IsNullable = true)]
        public DateTime? FourthMonth
        {
            set { _fourthMonth = value; }
            get { return _fourthMonth; }
        }
        private DateTime? _fifthMonth = null ;
        /// <summary>
        /// 五月份
        /// </summary>
        [XmlElement(ElementName = "FIFTH_MONTH", IsNullable = true)]
        public DateTime? FifthMonth
        {
            set { _fifthMonth = value; }
            get { return _fifthMonth; }
        }
        /// <summary>
        /// Element matching in XmlSerializer is exact and case-sensitive, so this property fills
        /// only from an element spelled SEXTH_MOTH. Changing the attribute text would leave it null
        /// when reading existing XML.
        /// </summary>
        private DateTime? _sexthMoth = null ;
        /// <summary>
        /// 六月份
        /// </summary>
        [XmlElement(ElementName = "SEXTH_MOTH", IsNullable = true)]
        public DateTime? SexthMoth
        {
            set { _sexthMoth = value; }
            get { return _sexthMoth; }
        }
        private DateTime? _seventhMonth = null ;
        /// <summary>
        /// 七月份
        /// </summary>
        [XmlElement(ElementName = "SEVENTH_MONTH", IsNullable = true)]
        public DateTime? SeventhMonth
        {
            set { _seventhMonth = value; }
            get { return _seventhMonth; }
        }
        private DateTime? _eighthMonth = null ;
        /// <summary>
        /// 八月份
        /// </summary>
        [XmlElement(ElementName = "EIGHTH_MONTH", IsNullable = true)]
        public DateTime? EighthMonth
        {
            set { _eighthMonth = value; }
            get { return _eighthMonth; }
        }
        private DateTime? _ninthMonth = null ;
        /// <summary>
        /// 九月份
        /// </summary>
        [XmlElement(ElementName = "NINTH_MONTH", IsNullable = true)]
        public DateTime? NinthMonth
        {
            set { _ninthMonth = value; }
            get { return _ninthMonth; }
        }
        private DateTime? _tenthMonth = null ;
        /// <summary>
        /// 十月份
        /// </summary>
        [XmlElement(ElementName = "TENTH_MONTH", IsNullable = true)]
        public DateTime? TenthMonth
        {
            set { _tenthMonth = value; }
            get { return _tenthMonth; }
        }
        /// <summary>
        /// The same exact-match rule applies here: only an element named EVELENTH_MONTH populates
        /// this property.
        /// </summary>
        private DateTime? _evelenthMonth = null ;
        /// <summary>
        /// 十一月份
        /// </summary>
        [XmlElement(ElementName = "EVELENTH_MONTH", IsNullable = true)]
        public DateTime? EvelenthMonth
        {
            set { _evelenthMonth = value; }
            get { return _evelenthMonth; }
        }
        private DateTime? _twelveMonth = null ;
        /// <summary>
        /// 十二月份
        /// </summary>
        [XmlElement(ElementName = "TWELVE_MONTH", IsNullable = true)]
        public DateTime? TwelveMonth
        {
            set { _twelveMonth = value; }
            get { return _twelveMonth; }
        }
        /// <summary>
        /// The quarter values and Year are stored separately, and nothing derives them from the
        /// monthly values. Setting the first three months leaves FirstQuarter null.
        /// </summary>
        private DateTime? _firstQuarter = null ;
        /// <summary>
        /// 第一季度
        /// </summary>
        [XmlElement(ElementName = "FIRST_QUARTER", IsNullable = true)]
        public DateTime? FirstQuarter
        {
            set { _firstQuarter = value; }
            get { return _firstQuarter; }
        }
        private DateTime? _secondQuarter = null ;
        /// <summary>
        /// 第二季度
        /// </summary>
        [XmlElement(ElementName = "SECOND_QUARTER", IsNullable = true)]
        public DateTime? SecondQuarter
        {
            set { _secondQuarter = value; }
            get { return _secondQuarter; }
        }
        private DateTime? _thirdQuarter = null ;
        /// <summary>
        /// 第三季度
        /// </summary>
        [XmlElement(ElementName = "THIRD_QUARTER", IsNullable = true)]
        public DateTime? ThirdQuarter
        {
            set { _thirdQuarter = value; }
            get { return _thirdQuarter; }
        }
        private DateTime? _fourthQuarter = null ;
        /// <summary>
        /// 第四季度
        /// </summary>
        [XmlElement(ElementName = "FOURTH_QUARTER", IsNullable = true)]
        public DateTime? FourthQuarter
        {
            set { _fourthQuarter = value; }
            get { return _fourthQuarter; }
        }
        /// <summary>
        /// Year is a DateTime? rather than a number, so XmlSerializer expects full xs:dateTime text
        /// for it. Bare year digits fail to parse and throw during deserialization.
        /// </summary>
        private DateTime? _year = null ;
        /// <summary>
        /// 年度
        /// </summary>
        [XmlElement(ElementName = "YEAR", IsNullable = true)]
        public DateTime? Year
        {
            set { _year = value; }
            get { return _year; }
        }
        #endregion Model

    }
}
