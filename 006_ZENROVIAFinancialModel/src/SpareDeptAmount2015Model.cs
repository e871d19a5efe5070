/*
 * Holds one record of amounts and percentages together with a year and two unit identifiers, all
 * nullable and mapped to XML element names for XmlSerializer. The class only stores values. None
 * of the amounts is derived from another or checked against the percentages, so callers must keep
 * them consistent.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace ZENROVIA.Financial.Model  
{
	// Model for ZENROVIA.Financial.SpareDeptAmount2015Model
	public class SpareDeptAmount2015Model 
	{
		#region Properties

		private string _id = null;
		/// <summary>
		/// ID has no IsNullable setting, so a null Id is left out of the XML. All other properties
		/// are written as xsi:nil when null.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ID")]
		public string Id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		
		private double? _deptAmount = null;
		[System.Xml.Serialization.XmlElement(ElementName="DEPT_AMOUNT", IsNullable=true)]
		public double? DeptAmount
		{
			get { return this._deptAmount; }
			set { this._deptAmount = value; }
		}
		 
		private double? _midlePercent = null;
		/// <summary>
		/// The element name must stay MIDLE_PERCENT exactly as written to read XML that uses it. No
		/// range is enforced on this percentage or on SmallPercent.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="MIDLE_PERCENT", IsNullable=true)]
		public double? MidlePercent
		{
			get { return this._midlePercent; }
			set { this._midlePercent = value; }
		}
		 
		private double? _smallPercent = null;
		[System.Xml.Serialization.XmlElement(ElementName="SMALL_PERCENT", IsNullable=true)]
		public double? SmallPercent
		{
			get { return this._smallPercent; }
			set { this._smallPercent = value; }
		}
		 
		private string _executesitYear = null;
		/// <summary>
		/// The year is kept as a string, so no parsing or validation happens here.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="EXECUTESIT_YEAR", IsNullable=true)]
		public string ExecutesitYear
		{
			get { return this._executesitYear; }
			set { this._executesitYear = value; }
		}
		 
		private double? _leftSmallActualAmount = null;
		/// <summary>
		/// The Left amounts come in actual and budget pairs for the small, middle and prison
		/// groups. Each is set independently, and null means not set, which is distinct from 0.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="LEFT_SMALL_ACTUAL_AMOUNT", IsNullable=true)]
		public double? LeftSmallActualAmount
		{
			get { return this._leftSmallActualAmount; }
			set { this._leftSmallActualAmount = value; }
		}
		 
		private double? _leftMiddleActualAmount = null;
		[System.Xml.Serialization.XmlElement(ElementName="LEFT_MIDDLE_ACTUAL_AMOUNT", IsNullable=true)]
		public double? LeftMiddleActualAmount
		{
			get { return this._leftMiddleActualAmount; }
			set { this._leftMiddleActualAmount = value; }
		}
		 
		private double? _leftSmallBudgetAmount = null;
		[System.Xml.Serialization.XmlElement(ElementName="LEFT_SMALL_BUDGET_AMOUNT", IsNullable=true)]
		public double? LeftSmallBudgetAmount
		{
			get { return this._leftSmallBudgetAmount; }
			set { this._leftSmallBudgetAmount = value; }
		}
		 
		private double? _leftMiddleBudgetAmount = null;
		[System.Xml.Serialization.XmlElement(ElementName="LEFT_MIDDLE_BUDGET_AMOUNT", IsNullable=true)]
		public double? LeftMiddleBudgetAmount
		{
			get { return this._leftMiddleBudgetAmount; }
			set { this._leftMiddleBudgetAmount = value; }
		}
		 
		private string _purUnitId = null;
		[System.Xml.Serialization.XmlElement(ElementName="PUR_UNIT_ID", IsNullable=true)]
		public string PurUnitId
		{
			get { return this._purUnitId; }
			set { this._purUnitId = value; }
		}
		 
		private string _purUnitCode = null;
		/// <summary>
		/// PurUnitCode is held alongside PurUnitId, but nothing in the class links or checks the
		/// two against each other.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="PUR_UNIT_CODE", IsNullable=true)]
		public string PurUnitCode
		{
			get { return this._purUnitCode; }
			set { this._purUnitCode = value; }
		}
		 
		private double? _leftPrisonActualAmount = null;
		[System.Xml.Serialization.XmlElement(ElementName="LEFT_PRISON_ACTUAL_AMOUNT", IsNullable=true)]
		public double? LeftPrisonActualAmount
		{
			get { return this._leftPrisonActualAmount; }
			set { this._leftPrisonActualAmount = value; }
		}
		 
		private double? _leftPrisonBudgetAmount = null;
		[System.Xml.Serialization.XmlElement(ElementName="LEFT_PRISON_BUDGET_AMOUNT", IsNullable=true)]
		public double? LeftPrisonBudgetAmount
		{
			get { return this._leftPrisonBudgetAmount; }
			set { this._leftPrisonBudgetAmount = value; }
		}
		#endregion

	}
}
