/*
 * Holds one configuration record as nullable properties mapped to XML element names. It only
 * stores values and does not apply the limit it describes.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace ZENROVIA.Financial.Model  
{
	// Model for ZENROVIA.Financial.MiniEntConfigModel
	public class MiniEntConfigModel 
	{
		#region Properties

		private string _configId = null;
		/// <summary>
		/// Unlike the key properties of the other models, CONFIG_ID has IsNullable=true, so a null
		/// id is written as an xsi:nil element rather than omitted.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="CONFIG_ID", IsNullable=true)]
		public string ConfigId
		{
			get { return this._configId; }
			set { this._configId = value; }
		}
		 
		private string _purUnitId = null;
		[System.Xml.Serialization.XmlElement(ElementName="PUR_UNIT_ID", IsNullable=true)]
		public string PurUnitId
		{
			get { return this._purUnitId; }
			set { this._purUnitId = value; }
		}
		 
		private string _configName = null;
		[System.Xml.Serialization.XmlElement(ElementName="CONFIG_NAME", IsNullable=true)]
		public string ConfigName
		{
			get { return this._configName; }
			set { this._configName = value; }
		}
		 
		private string _purItemCode = null;
		[System.Xml.Serialization.XmlElement(ElementName="PUR_ITEM_CODE", IsNullable=true)]
		public string PurItemCode
		{
			get { return this._purItemCode; }
			set { this._purItemCode = value; }
		}
		 
		private string _limitOper = null;
		/// <summary>
		/// LimitOper and LimitValue are kept separately, as a string and a nullable double. No code
		/// here combines them into a comparison.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="LIMIT_OPER", IsNullable=true)]
		public string LimitOper
		{
			get { return this._limitOper; }
			set { this._limitOper = value; }
		}
		 
		private double? _limitValue = null;
		[System.Xml.Serialization.XmlElement(ElementName="LIMIT_VALUE", IsNullable=true)]
		public double? LimitValue
		{
			get { return this._limitValue; }
			set { this._limitValue = value; }
		}
		 
		private DateTime? _createDate = null;
		/// <summary>
		/// Stays null until set; the class does not fill in the current time.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="CREATE_DATE", IsNullable=true)]
		public DateTime? CreateDate
		{
			get { return this._createDate; }
			set { this._createDate = value; }
		}
		 
		private string _userId = null;
		[System.Xml.Serialization.XmlElement(ElementName="USER_ID", IsNullable=true)]
		public string UserId
		{
			get { return this._userId; }
			set { this._userId = value; }
		}
		#endregion

	}
}
