/*
 * Holds one limit condition record as plain properties with no XML attributes, so XmlSerializer
 * would use the property names themselves as element names.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace ZENROVIA.Financial.Model  
{
	// Model for ZENROVIA.Financial.LimitConditionModel
	public class LimitConditionModel 
	{
		#region Properties

		private string _limitConditionId = null;
		public string LimitConditionId
		{
			get { return this._limitConditionId; }
			set { this._limitConditionId = value; }
		}
		 
		private string _limitConditionName = null;
		public string LimitConditionName
		{
			get { return this._limitConditionName; }
			set { this._limitConditionName = value; }
		}
		 
		private string _usingRange = null;
		public string UsingRange
		{
			get { return this._usingRange; }
			set { this._usingRange = value; }
		}
		 
		/// <summary>
		/// Unit is a non-nullable int that starts at 0, so an unset unit cannot be told apart from
		/// an explicit 0.
		/// </summary>
		private int _unit;
		public int Unit
		{
			get { return this._unit; }
			set { this._unit = value; }
		}
		 
		private string _limiteSymbol = null;
		public string LimiteSymbol
		{
			get { return this._limiteSymbol; }
			set { this._limiteSymbol = value; }
		}
		 
		/// <summary>
		/// Also non-nullable and defaults to 0.0, while the string fields of the class start as
		/// null.
		/// </summary>
		private double _isAvailable;
		public double IsAvailable
		{
			get { return this._isAvailable; }
			set { this._isAvailable = value; }
		}
		 
		private string _limitContent = null;
		public string LimitContent
		{
			get { return this._limitContent; }
			set { this._limitContent = value; }
		}
		 
		private string _remark = null;
		public string Remark
		{
			get { return this._remark; }
			set { this._remark = value; }
		}
		#endregion

	}
}
