/*
 * Holds one line of a procurement statistics report keyed by purchase catalogue item, read and
 * written as XML with XmlSerializer. Each property simply stores its backing field under an
 * upper-case element name. Only Id omits IsNullable, so a null Id is left out of the output while
 * every other null is written as an xsi:nil element. Dates, states and the statistic type are kept
 * as raw strings, and no amount is cross-checked against another.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    public class StaGovBuyXyddzx2016Model
    {
        //ID
        private string _id;       
        //核心业务标识
        private string _purStatisticsCode;        
        //排序号
        private double? _sortInfo=null;
        //采购目录名称
        private string _purItemName;        
        //采购目录编码
        private string _purItemCode;        
        //采购目录版本
        private string _version;        
        //计量单位类
        private string _measureUnit;        
        //实际采购数量
        private double? _sjcgPurchaseCount=null;
        //实际采购总额
        private double? _sjcgPurchaseSum=null;
        //协议供货采购金额合计
        private double? _xyghTotal=null;
        //协议供货采购金额非“互联网+”协议供货
        private double? _xyghNlinebidding=null;
        //电子卖场采购金额
        private double? _ddcgSum=null;
        //备注
        private string _remarks;        
        //采购目录类型版本，对应采购目录版本字典表 KEY
        private string _purItemVersion;        
        //状态 Y 可用、
        private string _execState;        
        //数据统计开始时间
        private string _vStartDate;        
        //数据统计截止时间
        private string _vEndDate;        
        //1 按目录， 2 按品目
        private string _statisticType;        
        /// <summary>
        /// The short XmlElement form leaves IsNullable false; a document without an ID element
        /// still deserializes, with Id left null.
        /// </summary>
        [XmlElement("ID")]
		public string Id
		{
			get{return _id;}
            set{ _id = value;}
		}		
        [XmlElement(ElementName ="PUR_STATISTICS_CODE",IsNullable=true)]
		public string PurStatisticsCode
		{
			get{return _purStatisticsCode;}
            set{ _purStatisticsCode = value;}
		}		
        /// <summary>
        /// SortInfo is a nullable double rather than an int, so a value such as 1.5 round-trips,
        /// and null stays distinct from 0.
        /// </summary>
        [XmlElement(ElementName ="SORT_INFO",IsNullable=true)]
		public double? SortInfo
		{
			get{return _sortInfo;}
            set{ _sortInfo = value;}
		}		
        [XmlElement(ElementName ="PUR_ITEM_NAME",IsNullable=true)]
		public string PurItemName
		{
			get{return _purItemName;}
            set{ _purItemName = value;}
		}		
        [XmlElement(ElementName ="PUR_ITEM_CODE",IsNullable=true)]
		public string PurItemCode
		{
			get{return _purItemCode;}
            set{ _purItemCode = value;}
		}		
        [XmlElement(ElementName ="VERSION",IsNullable=true)]
		public string Version
		{
			get{return _version;}
            set{ _version = value;}
		}		
        [XmlElement(ElementName ="MEASURE_UNIT",IsNullable=true)]
		public string MeasureUnit
		{
			get{return _measureUnit;}
            set{ _measureUnit = value;}
		}		
        /// <summary>
        /// Count and sum are separate fields; nothing derives SjcgPurchaseSum from the count or a
        /// unit price, and MeasureUnit is only a label string.
        /// </summary>
        [XmlElement(ElementName ="SJCG_PURCHASE_COUNT",IsNullable=true)]
		public double? SjcgPurchaseCount
		{
			get{return _sjcgPurchaseCount;}
            set{ _sjcgPurchaseCount = value;}
		}		
        [XmlElement(ElementName ="SJCG_PURCHASE_SUM",IsNullable=true)]
		public double? SjcgPurchaseSum
		{
			get{return _sjcgPurchaseSum;}
            set{ _sjcgPurchaseSum = value;}
		}		
        /// <summary>
        /// XyghTotal is not recomputed from XyghNlinebidding or DdcgSum; any relation between these
        /// amounts holds only if the producer of the data keeps it.
        /// </summary>
        [XmlElement(ElementName ="XYGH_TOTAL",IsNullable=true)]
		public double? XyghTotal
		{
			get{return _xyghTotal;}
            set{ _xyghTotal = value;}
		}		
        [XmlElement(ElementName ="XYGH_NLINEBIDDING",IsNullable=true)]
		public double? XyghNlinebidding
		{
			get{return _xyghNlinebidding;}
            set{ _xyghNlinebidding = value;}
		}		
        [XmlElement(ElementName ="DDCG_SUM",IsNullable=true)]
		public double? DdcgSum
		{
			get{return _ddcgSum;}
            set{ _ddcgSum = value;}
		}		
        [XmlElement(ElementName ="REMARKS",IsNullable=true)]
		public string Remarks
		{
			get{return _remarks;}
            set{ _remarks = value;}
		}		
        [XmlElement(ElementName ="PUR_ITEM_VERSION",IsNullable=true)]
		public string PurItemVersion
		{
			get{return _purItemVersion;}
            set{ _purItemVersion = value;}
		}		
        [XmlElement(ElementName ="EXEC_STATE",IsNullable=true)]
		public string ExecState
		{
			get{return _execState;}
            set{ _execState = value;}
		}		
        /// <summary>
        /// Start and end dates are strings, so XmlSerializer passes them through unparsed;
        /// comparing or ordering them needs the caller to parse them, and nothing checks that the
        /// start comes before the end.
        /// </summary>
        [XmlElement(ElementName ="V_START_DATE",IsNullable=true)]
		public string VStartDate
		{
			get{return _vStartDate;}
            set{ _vStartDate = value;}
		}		
        [XmlElement(ElementName ="V_END_DATE",IsNullable=true)]
		public string VEndDate
		{
			get{return _vEndDate;}
            set{ _vEndDate = value;}
		}		
        /// <summary>
        /// Only a string is stored; values other than those noted on the field are not rejected.
        /// </summary>
        [XmlElement(ElementName ="STATISTIC_TYPE",IsNullable=true)]
		public string StatisticType
		{
			get{return _statisticType;}
            set{ _statisticType = value;}
		}		
		

    }
}
