/*
 * Stores one record of procurement statistics counts per area and period, covering expert,
 * requirement, result, policy and decision figures, for XML exchange through XmlSerializer. Each
 * property only reads or writes its private field under an upper-case element name.
 * PurStatisticsCode alone uses the short attribute form, so a null value is omitted, while every
 * other property is written as xsi:nil when null. Counts are double? and flags, states, periods
 * and years are plain strings, none of them validated or derived here.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    public class StaPurExpandinfo2015Model
    {
        //核心业务标识
        private string _purStatisticsCode;       
        //地区
        private string _areaCode;        
        /// <summary>
        /// These counters carry no field comments; their meaning is given on the matching
        /// properties below. They start as null, so an absent XML element stays distinct from a
        /// count of 0.
        /// </summary>
        private double? _establishedExpertdb=null;
        private double? _expertNumber=null;
        private double? _expertTakeinNumber=null;
        private double? _purNeedsinfoNumber=null;
        private double? _bidderTranResult=null;
        private double? _policiesReguNumber=null;
        private double? _decisionAnnouNumber=null;
        /// <summary>
        /// _total is a separate stored value; it is never summed from the counters above, so it can
        /// disagree with them.
        /// </summary>
        private double? _total=null;
        //状态
        private string _state;        
        //关联级别Z主要，X次要
        private string _relationGrade;        
        //时期W月度
        private string _executesitPeriod;        
        //年份
        private string _executesitYear;        
        //类型Expert专家,Needsinfo需求信息,Result成交信息,Policies政策法规,Decision决策公告
        private string _type;        
        //创建用户
        private string _createUser;        
        //创建时间
        private DateTime? _createDatatime=null;
        //操作人
        private string _operatorCode;        
        //采购单位号
        private string _purUnitCode;        
        //采购单位
        private string _purUnitId;        
        //是否已统计
        private string _isSum;        
        //是否已抽取
        private string _isRe;        
        //专家当日抽取数
        private double? _takenExpertNumber=null;
        //专家抽取总数
        private double? _extractExpertNumber=null;
        


        /// <summary>
        /// Without IsNullable a null PurStatisticsCode produces no element, and on reading a
        /// missing element leaves it null.
        /// </summary>
        [XmlElement("PUR_STATISTICS_CODE")]
		public string PurStatisticsCode
		{
			get{return _purStatisticsCode;}
            set{ _purStatisticsCode = value;}
		}		
        [XmlElement(ElementName ="AREA_CODE",IsNullable=true)]
		public string AreaCode
		{
			get{return _areaCode;}
            set{ _areaCode = value;}
		}		
		/// <summary>
		/// 已建立专家库数
		/// </summary>
        [XmlElement(ElementName ="ESTABLISHED_EXPERTDB",IsNullable=true)]
		public double? EstablishedExpertdb
		{
			get{return _establishedExpertdb;}
            set{ _establishedExpertdb = value;}
		}		
		/// <summary>
		/// 抽取专家数
		/// </summary>
        [XmlElement(ElementName ="EXPERT_NUMBER",IsNullable=true)]
		public double? ExpertNumber
		{
			get{return _expertNumber;}
            set{ _expertNumber = value;}
		}		
		/// <summary>
		/// 确认抽取专家数
		/// </summary>
        [XmlElement(ElementName ="EXPERT_TAKEIN_NUMBER",IsNullable=true)]
		public double? ExpertTakeinNumber
		{
			get{return _expertTakeinNumber;}
            set{ _expertTakeinNumber = value;}
		}		
		/// <summary>
		/// 采购需求信息
		/// </summary>
        [XmlElement(ElementName ="PUR_NEEDSINFO_NUMBER",IsNullable=true)]
		public double? PurNeedsinfoNumber
		{
			get{return _purNeedsinfoNumber;}
            set{ _purNeedsinfoNumber = value;}
		}		
		/// <summary>
		/// 成交信息
		/// </summary>
        [XmlElement(ElementName ="BIDDER_TRAN_RESULT",IsNullable=true)]
		public double? BidderTranResult
		{
			get{return _bidderTranResult;}
            set{ _bidderTranResult = value;}
		}		
		/// <summary>
		/// 政策、法规发文数
		/// </summary>
        [XmlElement(ElementName ="POLICIES_REGU_NUMBER",IsNullable=true)]
		public double? PoliciesReguNumber
		{
			get{return _policiesReguNumber;}
            set{ _policiesReguNumber = value;}
		}		
		/// <summary>
		/// 决策公告
		/// </summary>
        [XmlElement(ElementName ="DECISION_ANNOU_NUMBER",IsNullable=true)]
		public double? DecisionAnnouNumber
		{
			get{return _decisionAnnouNumber;}
            set{ _decisionAnnouNumber = value;}
		}		
		/// <summary>
		/// 合计
		/// </summary>
        [XmlElement(ElementName ="TOTAL",IsNullable=true)]
		public double? Total
		{
			get{return _total;}
            set{ _total = value;}
		}		
		/// <summary>
		/// 状态Y可用，N不可用，D删除
		/// </summary>
        [XmlElement(ElementName ="STATE",IsNullable=true)]
		public string State
		{
			// The setter accepts any string, including values outside those listed in the summary;
			// no check is made.
			get{return _state;}
            set{ _state = value;}
		}		
        /// <summary>
        /// Like ExecutesitPeriod, Type, IsSum and IsRe, this is a raw string with no enum mapping,
        /// so a misspelt or new code value passes through serialization unchanged.
        /// </summary>
        [XmlElement(ElementName ="RELATION_GRADE",IsNullable=true)]
		public string RelationGrade
		{
			get{return _relationGrade;}
            set{ _relationGrade = value;}
		}		
        [XmlElement(ElementName ="EXECUTESIT_PERIOD",IsNullable=true)]
		public string ExecutesitPeriod
		{
			get{return _executesitPeriod;}
            set{ _executesitPeriod = value;}
		}		
        /// <summary>
        /// The year is a string, so it is not range-checked and may carry any text.
        /// </summary>
        [XmlElement(ElementName ="EXECUTESIT_YEAR",IsNullable=true)]
		public string ExecutesitYear
		{
			get{return _executesitYear;}
            set{ _executesitYear = value;}
		}		
        [XmlElement(ElementName ="TYPE",IsNullable=true)]
		public string Type
		{
			get{return _type;}
            set{ _type = value;}
		}		
        [XmlElement(ElementName ="CREATE_USER",IsNullable=true)]
		public string CreateUser
		{
			get{return _createUser;}
            set{ _createUser = value;}
		}		
        /// <summary>
        /// Being a DateTime?, this value is parsed on reading, unlike the string period and year,
        /// so malformed date text makes deserialization fail, while a missing element leaves it
        /// null.
        /// </summary>
        [XmlElement(ElementName ="CREATE_DATATIME",IsNullable=true)]
		public DateTime? CreateDatatime
		{
			get{return _createDatatime;}
            set{ _createDatatime = value;}
		}		
        [XmlElement(ElementName ="OPERATOR_CODE",IsNullable=true)]
		public string OperatorCode
		{
			get{return _operatorCode;}
            set{ _operatorCode = value;}
		}		
        /// <summary>
        /// PurUnitCode and PurUnitId are kept separately, and nothing ties one to the other.
        /// </summary>
        [XmlElement(ElementName ="PUR_UNIT_CODE",IsNullable=true)]
		public string PurUnitCode
		{
			get{return _purUnitCode;}
            set{ _purUnitCode = value;}
		}		
        [XmlElement(ElementName ="PUR_UNIT_ID",IsNullable=true)]
		public string PurUnitId
		{
			get{return _purUnitId;}
            set{ _purUnitId = value;}
		}		
        [XmlElement(ElementName ="IS_SUM",IsNullable=true)]
		public string IsSum
		{
			get{return _isSum;}
            set{ _isSum = value;}
		}		
        [XmlElement(ElementName ="IS_RE",IsNullable=true)]
		public string IsRe
		{
			get{return _isRe;}
            set{ _isRe = value;}
		}		
        /// <summary>
        /// TakenExpertNumber and ExtractExpertNumber are stored independently of ExpertNumber and
        /// ExpertTakeinNumber; nothing here reconciles the daily and total counts with them.
        /// </summary>
        [XmlElement(ElementName ="TAKEN_EXPERT_NUMBER",IsNullable=true)]
		public double? TakenExpertNumber
		{
			get{return _takenExpertNumber;}
            set{ _takenExpertNumber = value;}
		}		
        [XmlElement(ElementName ="EXTRACT_EXPERT_NUMBER",IsNullable=true)]
		public double? ExtractExpertNumber
		{
			get{return _extractExpertNumber;}
            set{ _extractExpertNumber = value;}
		}		
		

    }
}
