/*
 * Reuses the purchase-unit tree dialog under its own title and exposes the chosen unit as
 * SelectedPurUnit.
 */
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Forms.ProcurePlan
{
    /// <summary>
    /// 选择下级预算单位：在本单位的预算单位树中选择要代为编制采购申请的单位
    /// </summary>
    public class FrmChooseBudgetUnit : FrmPurUnitTree
    {
        public FrmChooseBudgetUnit()
        {
            // This runs after the base constructor, so this title replaces any title the base
            // sets.
            this.Text = "选择预算单位";
        }

        /// <summary>
        /// 选中的预算单位（确定后有值）
        /// </summary>
        public PurchaseUnitModel SelectedPurUnit
        {
            get { return PurUnitModel; }
        }
    }
}
