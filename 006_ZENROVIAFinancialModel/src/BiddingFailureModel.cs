/*
 * Holds one record kept after a bid failure: the plan package ids before and after the change, the
 * package number and name, and a remark, each a plain string with no logic of its own.
 * XmlSerializer maps each property to the upper-case element named in its attribute.
 */
using System.Xml;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 存储废标后的历史数据
	/// </summary>
	public class BiddingFailureModel
	{
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to create instances while
		/// reading XML.
		/// </summary>
		public BiddingFailureModel()
		{}
		#region Model
		private string _bidFailId;
		private string _purchasePlanIdChanged;
		private string _purchasePlanIdBefore;
		private string _packageNo;
		private string _packageName;
		private string _remark;
		/// <summary>
		/// 标识列
		/// </summary>
		[XmlElement(ElementName = "BID_FAIL_ID",IsNullable=true)]  
		public string BidFailId
		{
			// IsNullable=true makes a null value serialize as an element marked xsi:nil instead of
			// being left out, and every property in this class is declared this way.
			set{ _bidFailId=value;}
			get{return _bidFailId;}
		}
		/// <summary>
		/// 计划包Id-变更后
		/// </summary>
		[XmlElement(ElementName = "PURCHASE_PLAN_ID_CHANGED",IsNullable=true)]  
		public string PurchasePlanIdChanged
		{
			set{ _purchasePlanIdChanged=value;}
			get{return _purchasePlanIdChanged;}
		}
		/// <summary>
		/// 计划包Id-变更前
		/// </summary>
		[XmlElement(ElementName = "PURCHASE_PLAN_ID_BEFORE",IsNullable=true)]  
		public string PurchasePlanIdBefore
		{
			set{ _purchasePlanIdBefore=value;}
			get{return _purchasePlanIdBefore;}
		}
		/// <summary>
		/// 包编号
		/// </summary>
		[XmlElement(ElementName = "PACKAGE_NO",IsNullable=true)]  
		public string PackageNo
		{
			set{ _packageNo=value;}
			get{return _packageNo;}
		}
		/// <summary>
		/// 包名称-变更前
		/// </summary>
		[XmlElement(ElementName = "PACKAGE_NAME",IsNullable=true)]  
		public string PackageName
		{
			set{ _packageName=value;}
			get{return _packageName;}
		}
		/// <summary>
		/// 备注-变更原因
		/// </summary>
		[XmlElement(ElementName = "REMARK",IsNullable=true)]  
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model
	}
}
