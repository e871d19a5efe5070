/*
 * Collects the options for starting a purchase application and exposes them as read-only
 * properties, which the caller reads after btnNext closes the dialog with OK. Constructor flags
 * lock or hide parts of the form, and OnShown loads the default purchasing unit and keeps the
 * project-plan item. The radio-group handlers keep dependent choices consistent: bulk purchasing
 * removes the project-plan option and forces the three-year flag to no, and that flag enables or
 * clears its type. PurUnit is shared state, reset by the unit-type handler and replaced through
 * the budget-unit chooser.
 */
using System;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.UIBase;
using DevExpress.XtraEditors.Controls;

namespace ZENROVIA.Financial.Forms.ProcurePlan
{
    public partial class FrmChoosePurchasing : BaseDialog
    {
        /// <summary>
        /// Keeps the second plan-type item so rdgBluk's handler can add it back after it is
        /// removed. It is assigned in OnShown, so it is null before the form is shown.
        /// </summary>
        private RadioGroupItem rgiProjectPlan;
        /// <summary>
        /// 预算单位
        /// </summary>
        public PurchaseUnitModel PurUnit { get; private set; }

        /// <summary>
        /// 是否补报
        /// </summary>
        public bool IsSupplement
        {
            get
            {
                // The items of this group carry bool values and the designer starts it at false,
                // so the cast holds while an item is selected.
                return (bool)rdgIsSupplement.EditValue;
            }
        }

        /// <summary>
        /// 是否政府购买服务
        /// </summary>
        public bool IsGov
        {
            get
            {
                return (bool)rdgGov.EditValue;
            }
        }

        /// <summary>
        /// 是否批量集中采购
        /// </summary>
        public bool IsBluk
        {
            get
            {
                return (bool)rdgBluk.EditValue;
            }
        }

        /// <summary>
        /// 是否\"服务一签三年\"项目
        /// </summary>
        public bool IsThreeYearServ
        {
            get { return (bool)rdgIsTreeYearServ.EditValue; }
        }

        /// <summary>
        /// \"服务一签三年\"填报类型(1全新申请2往年申报)
        /// </summary>
        public string ThreeYearType
        {
            // Returns "1" or "2" while a type is chosen. Once the three-year flag is set to no,
            // its handler sets EditValue to false, so this returns "False".
            get { return rdgThreeYearType.EditValue.ToString(); }
        }

        /// <summary>
        /// 按品目、项目采购
        /// </summary>
        public PurPlanApplyEditTypeEnum PlanType
        {
            get
            {
                // The first item (value "0") maps to 集中采购, and any other value, including the
                // project item, maps to 分散采购.
                if (rdgPlanType.EditValue == rdgPlanType.Properties.Items[0].Value)
                {
                    return PurPlanApplyEditTypeEnum.集中采购;
                }
                else
                {
                    return PurPlanApplyEditTypeEnum.分散采购;
                }
            }
        }

        /// <summary>
        /// 是否是中央高校科研仪器
        /// </summary>
        public bool isStuOrReg
        {
            get
            {
                return (bool)this.rdgIsStuOrReg.EditValue;
            }
        }

        public FrmChoosePurchasing(bool isManager, bool isRepay, bool isStuOrReg)
        {
            InitializeComponent();

            // Non-managers cannot switch to a subordinate unit, so PurUnit stays the current unit
            // loaded in OnShown.
            if (!isManager)
            {
                rdgUnitType.Enabled = false;
            }

            // Only makes the bulk choice read-only; its value stays at the designer default of
            // false.
            rdgBluk.Properties.ReadOnly = isRepay;

            rdgIsStuOrReg.EditValue = isStuOrReg;

            // Hides the bulk and three-year rows, locks the plan type, moves the remaining
            // controls up and shrinks the form to fit.
            if (isStuOrReg)
            {
                labelControl1.Visible = false;
                labelControl4.Visible = false;
                labelControl5.Visible = false;
                rdgBluk.Visible = false;
                rdgIsTreeYearServ.Visible = false;
                rdgThreeYearType.Visible = false;
                rdgPlanType.Properties.ReadOnly = true;
                rdgPlanType.Location = new System.Drawing.Point(35, 70);
                btnNext.Location = new System.Drawing.Point(133, 102);
                btnCancel.Location = new System.Drawing.Point(250, 102);
                this.Size = new System.Drawing.Size(531, 170);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Starts from the current purchase unit each time the form is shown.
            PurUnit = SysParam.CurrentPurchaseUnit;

            // Captured before any removal below, so the item can be restored later.
            rgiProjectPlan = rdgPlanType.Properties.Items[1];

            // This reads the property, which holds the value the constructor wrote into
            // rdgIsStuOrReg.
            if (isStuOrReg)
            {
                if (rdgPlanType.Properties.Items.Count > 1)
                {
                    rdgPlanType.Properties.Items.RemoveAt(1);
                    rdgPlanType.EditValue = rdgPlanType.Properties.Items[0].Value;
                }
            }

            if (txtPurUnitName.Controls.Count > 0)
            {
                var maskBox = txtPurUnitName.Controls[0] as DevExpress.XtraEditors.TextBoxMaskBox;
                if (maskBox != null)
                {
                    // Disables the inner edit box; the designer's disabled appearance keeps the
                    // unit name readable in black.
                    maskBox.Enabled = false;
                }
            }
        }

        private void txtPurUnitName_Properties_DoubleClick(object sender, EventArgs e)
        {
            // Picking a unit by double-click only applies while the subordinate-unit option (value
            // "1") is selected. If the chooser is cancelled, PurUnit is unchanged.
            if (rdgUnitType.EditValue == rdgUnitType.Properties.Items[1].Value)
            {
                using (var frm = new FrmChooseBudgetUnit())
                {
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        PurUnit = frm.SelectedPurUnit;
                        txtPurUnitName.Text = PurUnit.UnitName;
                    }
                }
            }
        }

        private void rdgUnitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdgUnitType.EditValue == rdgUnitType.Properties.Items[0].Value)
            {
                PurUnit = SysParam.CurrentPurchaseUnit;
                txtPurUnitName.Text = null;
            }
            else
            {
                // Cleared first, so cancelling the chooser leaves PurUnit null rather than the
                // previous unit.
                PurUnit = null;

                using (var frm = new FrmChooseBudgetUnit())
                {
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        PurUnit = frm.SelectedPurUnit;
                        txtPurUnitName.Text = PurUnit.UnitName;
                    }
                }
            }
        }

        private void rdgBluk_SelectedIndexChanged(object sender, EventArgs e)
        {
            //是
            if (IsBluk)
            {
                if (rdgPlanType.Properties.Items.Count > 1)
                {
                    rdgPlanType.Properties.Items.RemoveAt(1);
                    rdgPlanType.EditValue = rdgPlanType.Properties.Items[0].Value;
                }
                
                // Index 1 is the false item, so bulk applications are never three-year service
                // projects.
                rdgIsTreeYearServ.SelectedIndex = 1;
                rdgIsTreeYearServ.Enabled = false;
            }
            else
            {
                if (rdgPlanType.Properties.Items.Count == 1)
                {
                    rdgPlanType.Properties.Items.Add(rgiProjectPlan);
                }
                
                rdgIsTreeYearServ.Enabled = true;
            }
        }

        private void rdgIsTreeYearServ_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdgIsTreeYearServ.SelectedIndex == 0)
            {
                rdgThreeYearType.SelectedIndex = 0;
                rdgThreeYearType.Enabled = true;
            }
            else
            {
                // Clears the selection; the following EditValue = false keeps ThreeYearType from
                // dereferencing null.
                rdgThreeYearType.SelectedIndex = -1;
                rdgThreeYearType.Enabled = false;
                rdgThreeYearType.EditValue = false;
            }
        }
    }
}
