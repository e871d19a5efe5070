/*
 * Holds one version record for purchase items as nullable properties mapped to XML element names,
 * with no behavior of its own.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace ZENROVIA.Financial.Model  
{
	// Model for ZENROVIA.Financial.PurchaseItemsVersionModel
	public class PurchaseItemsVersionModel 
	{
		#region Properties

		private string _code = null;
		/// <summary>
		/// CODE has no IsNullable setting, so XmlSerializer drops it when null. The other
		/// properties are written with xsi:nil instead.
		/// </summary>
		[System.Xml.Serialization.XmlElement("CODE")]
		public string Code
		{
			get { return this._code; }
			set { this._code = value; }
		}
		 
		private string _name = null;
		[System.Xml.Serialization.XmlElement(ElementName="NAME", IsNullable=true)]
		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		 
		private string _state = null;
		[System.Xml.Serialization.XmlElement(ElementName="STATE", IsNullable=true)]
		public string State
		{
			get { return this._state; }
			set { this._state = value; }
		}
		 
		private DateTime? _beginDate = null;
		/// <summary>
		/// BeginDate and EndDate are independent nullable values, and either may be null. Nothing
		/// here checks that the begin date falls on or before the end date.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="BEGIN_DATE", IsNullable=true)]
		public DateTime? BeginDate
		{
			get { return this._beginDate; }
			set { this._beginDate = value; }
		}
		 
		private DateTime? _endDate = null;
		[System.Xml.Serialization.XmlElement(ElementName="END_DATE", IsNullable=true)]
		public DateTime? EndDate
		{
			get { return this._endDate; }
			set { this._endDate = value; }
		}
		 
		private DateTime? _createDate = null;
		[System.Xml.Serialization.XmlElement(ElementName="CREATE_DATE", IsNullable=true)]
		public DateTime? CreateDate
		{
			get { return this._createDate; }
			set { this._createDate = value; }
		}
		 
		private string _comm = null;
		[System.Xml.Serialization.XmlElement(ElementName="COMM", IsNullable=true)]
		public string Comm
		{
			get { return this._comm; }
			set { this._comm = value; }
		}
		#endregion

	}
}
