/*
 * Holds one row of the statistics for important purchase items, exchanged as XML through
 * XmlSerializer under the element names given below. Each item is named by big, small and
 * purchase-item names plus a measure unit, and the remaining nullable doubles hold a count, an
 * amount and per-category figures. Only Id has no IsNullable, so Id is omitted when null, while
 * every other member is written as an xsi:nil element. The class keeps no relation between the
 * figures, and nothing checks that the category values add up to BuyMoney or BuyCount.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 重点采购项目统计（2015）
	/// </summary>
	public class StaGovImportantItem2015Model
	{
		private string _id;
		private string _purStatisticsCode;
		private string _bigItemName;
		private string _smallItemName;
		private string _purItemName;
		private string _measureUnit;
		private string _statisticType;
		private double? _sortInfo;
		/// <summary>
		/// The count is held as a double, so fractional quantities pass through unchanged, and a
		/// whole value such as 3 serializes as "3".
		/// </summary>
		private double? _buyCount;
		private double? _buyMoney;
		/// <summary>
		/// The centralized, department-centralized and dispersion figures are separate fields: for
		/// example, values of 50, 30 and 20 are stored as given and are not checked against a
		/// BuyMoney of 100.
		/// </summary>
		private double? _centralizedPur;
		private double? _depCentralizedPur;
		private double? _dispersionPur;
		/// <summary>
		/// The purchase-method figures from PubTender through FixPoinTpur are likewise independent
		/// values, and no total of them is kept here.
		/// </summary>
		private double? _pubTender;
		private double? _inviteTender;
		private double? _competeNego;
		private double? _competeTalk;
		private double? _singleSource;
		private double? _otherPurchase;
		private double? _inquiryPrice;
		private double? _agreeOnlineBind;
		private double? _fixPoinTpur;
		private double? _home;
		private double? _import1;
		public StaGovImportantItem2015Model()
		{}
		#region Model
		[XmlElement("ID")]
		public string Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		[XmlElement(ElementName="PUR_STATISTICS_CODE",IsNullable=true)]
		public string PurStatisticsCode
		{
			set{ _purStatisticsCode=value;}
			get{return _purStatisticsCode;}
		}
		[XmlElement(ElementName="BIG_ITEM_NAME",IsNullable=true)]
		public string BigItemName
		{
			set{ _bigItemName=value;}
			get{return _bigItemName;}
		}
		[XmlElement(ElementName="SMALL_ITEM_NAME",IsNullable=true)]
		public string SmallItemName
		{
			set{ _smallItemName=value;}
			get{return _smallItemName;}
		}
		[XmlElement(ElementName="PUR_ITEM_NAME",IsNullable=true)]
		public string PurItemName
		{
			set{ _purItemName=value;}
			get{return _purItemName;}
		}
		[XmlElement(ElementName="MEASURE_UNIT",IsNullable=true)]
		public string MeasureUnit
		{
			set{ _measureUnit=value;}
			get{return _measureUnit;}
		}
		[XmlElement(ElementName="STATISTIC_TYPE",IsNullable=true)]
		public string StatisticType
		{
			set{ _statisticType=value;}
			get{return _statisticType;}
		}
		[XmlElement(ElementName="SORT_INFO",IsNullable=true)]
		public double? SortInfo
		{
			set{ _sortInfo=value;}
			get{return _sortInfo;}
		}
		[XmlElement(ElementName="BUY_COUNT",IsNullable=true)]
		public double? BuyCount
		{
			set{ _buyCount=value;}
			get{return _buyCount;}
		}
		[XmlElement(ElementName="BUY_MONEY",IsNullable=true)]
		public double? BuyMoney
		{
			set{ _buyMoney=value;}
			get{return _buyMoney;}
		}
		[XmlElement(ElementName="CENTRALIZED_PUR",IsNullable=true)]
		public double? CentralizedPur
		{
			set{ _centralizedPur=value;}
			get{return _centralizedPur;}
		}
		[XmlElement(ElementName="DEP_CENTRALIZED_PUR",IsNullable=true)]
		public double? DepCentralizedPur
		{
			set{ _depCentralizedPur=value;}
			get{return _depCentralizedPur;}
		}
		[XmlElement(ElementName="DISPERSION_PUR",IsNullable=true)]
		public double? DispersionPur
		{
			set{ _dispersionPur=value;}
			get{return _dispersionPur;}
		}
		[XmlElement(ElementName="PUB_TENDER",IsNullable=true)]
		public double? PubTender
		{
			set{ _pubTender=value;}
			get{return _pubTender;}
		}
		[XmlElement(ElementName="INVITE_TENDER",IsNullable=true)]
		public double? InviteTender
		{
			set{ _inviteTender=value;}
			get{return _inviteTender;}
		}
		[XmlElement(ElementName="COMPETE_NEGO",IsNullable=true)]
		public double? CompeteNego
		{
			set{ _competeNego=value;}
			get{return _competeNego;}
		}
		[XmlElement(ElementName="COMPETE_TALK",IsNullable=true)]
		public double? CompeteTalk
		{
			set{ _competeTalk=value;}
			get{return _competeTalk;}
		}
		[XmlElement(ElementName="SINGLE_SOURCE",IsNullable=true)]
		public double? SingleSource
		{
			set{ _singleSource=value;}
			get{return _singleSource;}
		}
		[XmlElement(ElementName="OTHER_PURCHASE",IsNullable=true)]
		public double? OtherPurchase
		{
			set{ _otherPurchase=value;}
			get{return _otherPurchase;}
		}
		[XmlElement(ElementName="INQUIRY_PRICE",IsNullable=true)]
		public double? InquiryPrice
		{
			set{ _inquiryPrice=value;}
			get{return _inquiryPrice;}
		}
		[XmlElement(ElementName="AGREE_ONLINE_BIND",IsNullable=true)]
		public double? AgreeOnlineBind
		{
			set{ _agreeOnlineBind=value;}
			get{return _agreeOnlineBind;}
		}
		/// <summary>
		/// Incoming XML must match the element name FIX_POIN_TPUR exactly; renaming the property
		/// alone is harmless, but editing this string breaks the binding.
		/// </summary>
		[XmlElement(ElementName="FIX_POIN_TPUR",IsNullable=true)]
		public double? FixPoinTpur
		{
			set{ _fixPoinTpur=value;}
			get{return _fixPoinTpur;}
		}
		[XmlElement(ElementName="HOME",IsNullable=true)]
		public double? Home
		{
			set{ _home=value;}
			get{return _home;}
		}
		[XmlElement(ElementName="IMPORT1",IsNullable=true)]
		public double? Import1
		{
			set{ _import1=value;}
			get{return _import1;}
		}
		#endregion Model
	}
}
