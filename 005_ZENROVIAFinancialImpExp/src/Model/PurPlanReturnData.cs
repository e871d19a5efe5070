/*
 * Adds a list of purchase plan records to the members inherited from PurPlanReturnDataBase,
 * written as PURCHASE_PLAN_SET with one PURCHASE_PLAN per item.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
	public class PurPlanReturnData : PurPlanReturnDataBase
	{
		private List<ZENROVIA.Financial.Model.PurchasePlanModel> purchasePlanList;

		[XmlArrayItem("PURCHASE_PLAN"), XmlArray("PURCHASE_PLAN_SET")]
		public List<ZENROVIA.Financial.Model.PurchasePlanModel> PurchasePlanList
		{
			get
			{
				return this.purchasePlanList;
			}
			set
			{
				this.purchasePlanList = value;
			}
		}

		/// <summary>
		/// The list starts empty so rows can be added at once.
		/// </summary>
		public PurPlanReturnData()
		{
			this.PurchasePlanList = new List<ZENROVIA.Financial.Model.PurchasePlanModel>();
		}
	}
}
