/*
 * Holds one budget assignment record as a flat set of nullable properties, each backed by a
 * private field that starts out null, with no logic of its own. The XmlElement attributes set the
 * element names that XmlSerializer reads and writes, so the class maps to XML without further
 * mapping code. Setters store whatever they are given, and no property is checked against another.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace ZENROVIA.Financial.Model  
{
	// Model for ZENROVIA.Financial.BudgetAssignInfoModel
	public class BudgetAssignInfoModel 
	{
		#region Properties

		private string _budgetInfoId = null;
		/// <summary>
		/// Unlike the other properties here, this one has no IsNullable setting, so XmlSerializer
		/// leaves the BUDGET_INFO_ID element out when the value is null instead of writing it with
		/// xsi:nil.
		/// </summary>
		[System.Xml.Serialization.XmlElement("BUDGET_INFO_ID")]
		public string BudgetInfoId
		{
			get { return this._budgetInfoId; }
			set { this._budgetInfoId = value; }
		}
		 
		private string _assignUuid = null;
		/// <summary>
		/// With IsNullable=true, a null AssignUuid is written as an empty element marked
		/// xsi:nil="true" rather than dropped. Every property below carries the same setting.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="ASSIGN_UUID", IsNullable=true)]
		public string AssignUuid
		{
			get { return this._assignUuid; }
			set { this._assignUuid = value; }
		}
		 
		private string _assignUnitId = null;
		[System.Xml.Serialization.XmlElement(ElementName="ASSIGN_UNIT_ID", IsNullable=true)]
		public string AssignUnitId
		{
			get { return this._assignUnitId; }
			set { this._assignUnitId = value; }
		}
		 
		private string _assignRole = null;
		[System.Xml.Serialization.XmlElement(ElementName="ASSIGN_ROLE", IsNullable=true)]
		public string AssignRole
		{
			get { return this._assignRole; }
			set { this._assignRole = value; }
		}
		 
		private string _arriveId = null;
		[System.Xml.Serialization.XmlElement(ElementName="ARRIVE_ID", IsNullable=true)]
		public string ArriveId
		{
			get { return this._arriveId; }
			set { this._arriveId = value; }
		}
		 
		private string _assignPrimevalId = null;
		[System.Xml.Serialization.XmlElement(ElementName="ASSIGN_PRIMEVAL_ID", IsNullable=true)]
		public string AssignPrimevalId
		{
			get { return this._assignPrimevalId; }
			set { this._assignPrimevalId = value; }
		}
		 
		private string _assignNewId = null;
		[System.Xml.Serialization.XmlElement(ElementName="ASSIGN_NEW_ID", IsNullable=true)]
		public string AssignNewId
		{
			get { return this._assignNewId; }
			set { this._assignNewId = value; }
		}
		 
		/// <summary>
		/// GoodsType, ProjectsType and ServiceType are nullable doubles, so a value that was never
		/// set stays null and is distinct from 0.
		/// </summary>
		private double? _goodsType = null;
		[System.Xml.Serialization.XmlElement(ElementName="GOODS_TYPE", IsNullable=true)]
		public double? GoodsType
		{
			get { return this._goodsType; }
			set { this._goodsType = value; }
		}
		 
		private double? _projectsType = null;
		[System.Xml.Serialization.XmlElement(ElementName="PROJECTS_TYPE", IsNullable=true)]
		public double? ProjectsType
		{
			get { return this._projectsType; }
			set { this._projectsType = value; }
		}
		 
		private double? _serviceType = null;
		[System.Xml.Serialization.XmlElement(ElementName="SERVICE_TYPE", IsNullable=true)]
		public double? ServiceType
		{
			get { return this._serviceType; }
			set { this._serviceType = value; }
		}
		 
		/// <summary>
		/// Stored as given: the class does not compute it from the three type values above or check
		/// it against them.
		/// </summary>
		private double? _assignTotalAmount = null;
		[System.Xml.Serialization.XmlElement(ElementName="ASSIGN_TOTAL_AMOUNT", IsNullable=true)]
		public double? AssignTotalAmount
		{
			get { return this._assignTotalAmount; }
			set { this._assignTotalAmount = value; }
		}
		 
		/// <summary>
		/// A nullable DateTime keeps an unknown time as null rather than DateTime.MinValue.
		/// </summary>
		private DateTime? _assignTime = null;
		[System.Xml.Serialization.XmlElement(ElementName="ASSIGN_TIME", IsNullable=true)]
		public DateTime? AssignTime
		{
			get { return this._assignTime; }
			set { this._assignTime = value; }
		}
		 
		private string _sign = null;
		[System.Xml.Serialization.XmlElement(ElementName="SIGN", IsNullable=true)]
		public string Sign
		{
			get { return this._sign; }
			set { this._sign = value; }
		}
		#endregion

	}
}
