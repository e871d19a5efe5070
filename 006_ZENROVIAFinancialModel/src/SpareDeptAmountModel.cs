/*
 * Holds the leftover-fund figures of one purchasing unit for a year, mapped to XML by
 * XmlSerializer. Amounts and percentages are nullable doubles, so an absent or nil element stays
 * null instead of becoming 0, and nothing here computes one value from another or checks them
 * against each other.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 结余资金情况
	/// </summary>
	public class SpareDeptAmountModel
	{
		private string _id;
		private double? _deptAmount;
		/// <summary>
		/// Percentages are stored exactly as given, with no scaling applied on read or write.
		/// </summary>
		private double? _midlePercent;
		private double? _smallPercent;
		private string _executesitYear;
		/// <summary>
		/// Double arithmetic on money can show binary rounding, for example 0.1 + 0.2 gives
		/// 0.30000000000000004, so totals built from these fields may need rounding before display.
		/// </summary>
		private double? _leftSmallActualAmount;
		private double? _leftMiddleActualAmount;
		private double? _leftSmallBudgetAmount;
		private double? _leftMiddleBudgetAmount;
		/// <summary>
		/// The unit id and the unit code are separate strings with their own elements, and nothing
		/// here keeps them consistent.
		/// </summary>
		private string _purUnitId;
		private string _purUnitCode;
		public SpareDeptAmountModel()
		{}
		#region Model
		[XmlElement("ID")]
		public string Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		[XmlElement(ElementName="DEPT_AMOUNT",IsNullable=true)]
		public double? DeptAmount
		{
			set{ _deptAmount=value;}
			get{return _deptAmount;}
		}
		[XmlElement(ElementName="MIDLE_PERCENT",IsNullable=true)]
		public double? MidlePercent
		{
			set{ _midlePercent=value;}
			get{return _midlePercent;}
		}
		[XmlElement(ElementName="SMALL_PERCENT",IsNullable=true)]
		public double? SmallPercent
		{
			set{ _smallPercent=value;}
			get{return _smallPercent;}
		}
		[XmlElement(ElementName="EXECUTESIT_YEAR",IsNullable=true)]
		public string ExecutesitYear
		{
			set{ _executesitYear=value;}
			get{return _executesitYear;}
		}
		[XmlElement(ElementName="LEFT_SMALL_ACTUAL_AMOUNT",IsNullable=true)]
		public double? LeftSmallActualAmount
		{
			set{ _leftSmallActualAmount=value;}
			get{return _leftSmallActualAmount;}
		}
		[XmlElement(ElementName="LEFT_MIDDLE_ACTUAL_AMOUNT",IsNullable=true)]
		public double? LeftMiddleActualAmount
		{
			set{ _leftMiddleActualAmount=value;}
			get{return _leftMiddleActualAmount;}
		}
		[XmlElement(ElementName="LEFT_SMALL_BUDGET_AMOUNT",IsNullable=true)]
		public double? LeftSmallBudgetAmount
		{
			set{ _leftSmallBudgetAmount=value;}
			get{return _leftSmallBudgetAmount;}
		}
		[XmlElement(ElementName="LEFT_MIDDLE_BUDGET_AMOUNT",IsNullable=true)]
		public double? LeftMiddleBudgetAmount
		{
			set{ _leftMiddleBudgetAmount=value;}
			get{return _leftMiddleBudgetAmount;}
		}
		[XmlElement(ElementName="PUR_UNIT_ID",IsNullable=true)]
		public string PurUnitId
		{
			set{ _purUnitId=value;}
			get{return _purUnitId;}
		}
		[XmlElement(ElementName="PUR_UNIT_CODE",IsNullable=true)]
		public string PurUnitCode
		{
			set{ _purUnitCode=value;}
			get{return _purUnitCode;}
		}
		#endregion Model
	}
}
