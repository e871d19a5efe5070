/*
 * Builds a purchase plan item from a purchase item and links it to the owning control's current
 * plan when one is loaded.
 */
namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    #region namespace
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ZENROVIA.Comm;
    using static ZENROVIA.Comm.SysEnum;
    using ZENROVIA.Financial.Common;
    using ZENROVIA.Financial.Model;
    #endregion

    public partial class CtrlDecentralizedPurchasing : UserControl, IExit
    {
        private sealed class PlanItemBuilder
        {
            public PurchasePlanItemModel tModel;
            /// <summary>
            /// Must be set before BuildItem runs, because BuildItem reads its plan model with no
            /// null check.
            /// </summary>
            public CtrlDecentralizedPurchasing owner;

            public PlanItemBuilder()
            {
            }

            public void BuildItem(PurchaseItemsModel item)
            {
                // Each call replaces tModel with a fresh model, so read it before building the
                // next item.
                tModel = new PurchasePlanItemModel();
                tModel.CreateDate = DateTime.Now;
                tModel.PurItemCode = item.PurItemCode;
                tModel.PurItemVersion = item.Version;
                tModel.PurItemName = item.PurItemName;
                if (owner._purchasePlanModel != null)
                {
                    tModel.PurchasePlanItemId = owner._purchasePlanModel.PurchasePlanId;
                }
                else
                {
                    // With no plan loaded, the item id holds the Add operation's name instead of a
                    // plan id.
                    tModel.PurchasePlanItemId = OperEnum.Add.ToString();
                }
            }
        }
    }
}
