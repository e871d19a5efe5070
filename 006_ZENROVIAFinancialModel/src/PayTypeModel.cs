/*
 * Holds a pay type code, a budget code and an optional payable amount as plain properties with no
 * XML attributes. A null CanPayAmount means no value was set, which is distinct from zero.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace ZENROVIA.Financial.Model  
{
	// Model for ZENROVIA.Financial.PayTypeModel
	public class PayTypeModel 
	{
		#region Properties

		private string _payTypeCode = null;
		public string PayTypeCode
		{
			get { return this._payTypeCode; }
			set { this._payTypeCode = value; }
		}
		 
		private string _budgetCode = null;
		public string BudgetCode
		{
			get { return this._budgetCode; }
			set { this._budgetCode = value; }
		}
		 
		private double? _canPayAmount = null;
		public double? CanPayAmount
		{
			get { return this._canPayAmount; }
			set { this._canPayAmount = value; }
		}
		#endregion

	}
}
