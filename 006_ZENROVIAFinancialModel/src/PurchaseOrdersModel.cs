/*
 * Holds one purchase order summary as nullable properties that XmlSerializer reads and writes
 * under the element names in the attributes. It carries several unit identifiers, a report time
 * and two counts, but computes nothing. Every property simply passes through to a private field
 * that starts out null.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace ZENROVIA.Financial.Model  
{
	// Model for ZENROVIA.Financial.PurchaseOrdersModel
	public class PurchaseOrdersModel 
	{
		#region Properties

		private string _purOrdersId = null;
		/// <summary>
		/// Both PUR_ORDERS_ID and PUR_ORDERS_CODE have no IsNullable setting, so each is left out
		/// of the XML when null rather than written as xsi:nil. All later properties use
		/// IsNullable=true.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PUR_ORDERS_ID")]
		public string PurOrdersId
		{
			get { return this._purOrdersId; }
			set { this._purOrdersId = value; }
		}
		
		private string _purOrdersCode = null;
		[System.Xml.Serialization.XmlElement("PUR_ORDERS_CODE")]
		public string PurOrdersCode
		{
			get { return this._purOrdersCode; }
			set { this._purOrdersCode = value; }
		}
		 
		private string _purUnitId = null;
		/// <summary>
		/// PurUnitId, ReportUnitId and ReceiveUnitId are separate strings. The class does not
		/// require them to differ from each other or to correspond to UnitName.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="PUR_UNIT_ID", IsNullable=true)]
		public string PurUnitId
		{
			get { return this._purUnitId; }
			set { this._purUnitId = value; }
		}
		 
		private string _unitName = null;
		[System.Xml.Serialization.XmlElement(ElementName="UNIT_NAME", IsNullable=true)]
		public string UnitName
		{
			get { return this._unitName; }
			set { this._unitName = value; }
		}
		 
		private DateTime? _reportTime = null;
		/// <summary>
		/// Nullable, so a missing time stays null instead of becoming DateTime.MinValue.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="REPORT_TIME", IsNullable=true)]
		public DateTime? ReportTime
		{
			get { return this._reportTime; }
			set { this._reportTime = value; }
		}
		 
		private string _reportUnitId = null;
		[System.Xml.Serialization.XmlElement(ElementName="REPORT_UNIT_ID", IsNullable=true)]
		public string ReportUnitId
		{
			get { return this._reportUnitId; }
			set { this._reportUnitId = value; }
		}
		 
		private string _orderType = null;
		[System.Xml.Serialization.XmlElement(ElementName="ORDER_TYPE", IsNullable=true)]
		public string OrderType
		{
			get { return this._orderType; }
			set { this._orderType = value; }
		}
		 
		private string _receiveUnitId = null;
		[System.Xml.Serialization.XmlElement(ElementName="RECEIVE_UNIT_ID", IsNullable=true)]
		public string ReceiveUnitId
		{
			get { return this._receiveUnitId; }
			set { this._receiveUnitId = value; }
		}
		 
		private string _operatorId = null;
		[System.Xml.Serialization.XmlElement(ElementName="OPERATOR_ID", IsNullable=true)]
		public string OperatorId
		{
			get { return this._operatorId; }
			set { this._operatorId = value; }
		}
		 
		private int? _untreatedCount = null;
		/// <summary>
		/// UntreatedCount and TotalCount are nullable ints set independently. No code here keeps
		/// the untreated count at or below the total, and either count may be null while the other
		/// has a value.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="UNTREATED_COUNT", IsNullable=true)]
		public int? UntreatedCount
		{
			get { return this._untreatedCount; }
			set { this._untreatedCount = value; }
		}
		 
		private int? _totalCount = null;
		[System.Xml.Serialization.XmlElement(ElementName="TOTAL_COUNT", IsNullable=true)]
		public int? TotalCount
		{
			get { return this._totalCount; }
			set { this._totalCount = value; }
		}
		 
		private string _purAppType = null;
		/// <summary>
		/// PurAppType, DataSources and PurOrdersType are free text, and no list of allowed values
		/// is enforced here.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="PUR_APP_TYPE", IsNullable=true)]
		public string PurAppType
		{
			get { return this._purAppType; }
			set { this._purAppType = value; }
		}
		 
		private string _dataSources = null;
		[System.Xml.Serialization.XmlElement(ElementName="DATA_SOURCES", IsNullable=true)]
		public string DataSources
		{
			get { return this._dataSources; }
			set { this._dataSources = value; }
		}
		 
		private string _purOrdersType = null;
		[System.Xml.Serialization.XmlElement(ElementName="PUR_ORDERS_TYPE", IsNullable=true)]
		public string PurOrdersType
		{
			get { return this._purOrdersType; }
			set { this._purOrdersType = value; }
		}
		#endregion

	}
}
