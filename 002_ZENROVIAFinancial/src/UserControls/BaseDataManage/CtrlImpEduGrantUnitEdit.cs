/*
 * Lets the user add or edit records that open the reporting function to purchase units, each with
 * a grant date, a remark and a unit type from rgStuOrReg. The parameterless constructor starts a
 * new entry dated now. The uuid constructor locks the unit picker and loads one existing record in
 * CtrlImpEduGrantUnitEdit_Load. Chosen unit ids are kept in txtSignUnit.Tag as comma-separated
 * text, which ValidateInputs and btnSave_Click both split. Saving builds one ImpEquGrantUnitModel
 * per id, passes the list to ImpEquGrantUnitBll.Save and then closes the hosting form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 编辑中央高校、科研院所采购进口科研仪器设备开通填报功能的单位
    /// </summary>
    public partial class CtrlImpEduGrantUnitEdit : DevExpress.XtraEditors.XtraUserControl
    {

        #region 变量

        #endregion

        #region 构造函数
        public CtrlImpEduGrantUnitEdit()
        {
            InitializeComponent();
        }
        #endregion



        private void txtSignUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // SysParam.CurrentPurchaseUnit must be set before this button is used, because its
            // PurUnitId is passed to FrmPurUnitCBTree.
            FrmPurUnitCBTree frmPurUnitTree = new FrmPurUnitCBTree(SysParam.CurrentPurchaseUnit.PurUnitId);
            DialogResult dialogResult = frmPurUnitTree.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                this.txtSignUnit.Text = frmPurUnitTree.UnitNames;
                // Ids go in Tag and names in Text; later code splits Tag on commas, so a value
                // like "A,B" becomes two records on save.
                this.txtSignUnit.Tag = frmPurUnitTree.PurUnitIds;
            }

        }
        #region 修改页信息显示
        /// <summary>
        /// 修改页信息显示
        /// </summary>
        /// <param name="uuid">信息表的identify</param>
        public CtrlImpEduGrantUnitEdit(string uuid)
        {

            InitializeComponent();
            this.uuid = uuid;
            // The unit cannot be changed when editing; ScrollToFirstErrorEdit re-enables it
            // briefly if validation flags it.
            this.txtSignUnit.Enabled = false;
        }
        private void CtrlImpEduGrantUnitEdit_Load(object sender, EventArgs e)
        {

            if (uuid == null)
            {
                // deGrantDate is read-only, so a new entry always takes the time the control
                // loads.
                deGrantDate.DateTime = System.DateTime.Now;
            }

            if (uuid != null)
            {
                ImpEquGrantUnitBll bll = new ImpEquGrantUnitBll();
                ImpEquGrantUnitModel impEduModel = bll.SelectOneByPrimary(uuid);
                PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
                PurchaseUnitModel model = purchaseUnitBll.SelectOneByPrimary(impEduModel.PurUnitId);
                if (model != null)
                {
                    // Tag holds a single id here, so btnSave_Click builds one model and reuses the
                    // edited uuid. If the purchase unit is not found, every field keeps its
                    // designer value.
                    txtSignUnit.Tag = impEduModel.PurUnitId;
                    txtSignUnit.Text = model.UnitName;
                    deGrantDate.DateTime = impEduModel.GrantDate.Value;
                    meRemark.Text = impEduModel.Remark;
                    this.rgStuOrReg.EditValue = model.IsStuOrRes;
                }
            }
        }
        #endregion

        /// <summary>
        ///新增页保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateInputs())
            {
                ScrollToFirstErrorEdit();
                return;
            }
            string[] purAccountUnit = txtSignUnit.Tag.ToString().Split(',');
            ImpEquGrantUnitBll bll = new ImpEquGrantUnitBll();
            List<ImpEquGrantUnitModel> list = new List<ImpEquGrantUnitModel>();
            foreach (var grantUnitId in purAccountUnit)
            {
                var model = new ImpEquGrantUnitModel();
                // In edit mode every model gets the same uuid; a new entry gets a GUID in format
                // "N", which is 32 hex digits without hyphens.
                if (uuid != null)
                    model.Uuid = uuid;
                else
                    model.Uuid = Guid.NewGuid().ToString("N");
                model.PurUnitId = grantUnitId;
                model.GrantDate = deGrantDate.DateTime;
                model.IsAvailable = "1";
                model.Remark = meRemark.Text.ToString();
                list.Add(model);
            }
            ImpEquGrantUnitBll impEduBll = new ImpEquGrantUnitBll();
            // The radio value, "1" or "2" from the designer items, is passed along with the list.
            if (impEduBll.Save(list, rgStuOrReg.EditValue.ToString()))
            {
                SysMessageBox.Show("保存成功");
            }
            else
            {
                SysMessageBox.Show("保存失败");
            }
            // The hosting form is closed with DialogResult.Yes after either message, so this
            // control must sit on a form.
            this.ParentForm.DialogResult = DialogResult.Yes;
            this.ParentForm.Close();

        }





        #region 输入检测
        /// <summary>
        /// 验证输入
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputs()
        {
            // The checks run in order and stop at the first failure, so at most one error is set
            // at a time.
            dxErrorCheck.ClearErrors();
            if (txtSignUnit.Text.Trim().Length == 0)
            {
                dxErrorCheck.SetError(txtSignUnit, "该项为必输项。");
                return false;
            }
            // EditValue stays null until a radio item is picked.
            if (rgStuOrReg.EditValue == null || rgStuOrReg.EditValue.ToString().Equals(""))
            {
                dxErrorCheck.SetError(rgStuOrReg, "该项为必输项。");
                return false;
            }
            string[] purAccountUnit = txtSignUnit.Tag.ToString().Split(',');
            ImpEquGrantUnitBll impEqu = new ImpEquGrantUnitBll();
            foreach (var grantUnitId in purAccountUnit)
            {
                if (impEqu.SelectIsStuOrReg(grantUnitId))
                {
                    // Checked only when SelectIsStuOrReg returns true for the id. The uuid
                    // comparison leaves out the record being edited; for a new entry uuid is null,
                    // so any available record for the unit counts as already granted.
                    var grantUnit = impEqu.SelectAll().Find(g => g.PurUnitId == grantUnitId && g.Uuid != uuid && "1".Equals(g.IsAvailable));
                    if (grantUnit != null && grantUnit.IsAvailable.Equals("1"))
                    {
                        PurchaseUnitBll purChaseUnitBll = new PurchaseUnitBll();
                        var model = purChaseUnitBll.SelectOneByPrimary(grantUnit.PurUnitId);
                        dxErrorCheck.SetError(txtSignUnit, model.UnitName + "已开通填报功能。");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 将有错误的输入控件定位到第一个
        /// </summary>
        private void ScrollToFirstErrorEdit()
        {
            IList<Control> errorControls = dxErrorCheck.GetControlsWithError();
            if (errorControls != null && errorControls.Count > 0)
            {
                // A disabled control, such as txtSignUnit in edit mode, cannot take focus. It is
                // enabled just long enough to focus and scroll to it, then disabled again.
                if (!errorControls[0].Enabled)
                {
                    errorControls[0].Enabled = true;
                    errorControls[0].Focus();
                    this.ScrollToControl(errorControls[0]);
                    errorControls[0].Enabled = false;
                }
                else
                {
                    errorControls[0].Focus();
                    this.ScrollToControl(errorControls[0]);
                }
            }
        }
        #endregion
    }
}
