/*
 * Edits one consignee record in a WinForms user control, either as a new entry or as an existing
 * one. The editing constructor loads the record by the row's CONSIGNEE_ID, and the Load handler
 * runs InitUi to fill the editors. InitUi shows the stored values, or for a new record fills in
 * only the purchase unit. Saving checks the required fields, copies the editors back into the
 * model through GetUiData, and picks insert or update, default or plain. On success it hands the
 * model to the parent form's Tag and closes that form with DialogResult.Yes. The purchase-unit and
 * area ids are kept in the editors' Tag, while Text shows their names.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 收货人信息（新增、修改）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlConsigneeBaseInfo : UserControl
    {
        #region 成员变量
        /// <summary>
        /// Null means a new consignee; GetUiData creates the model on the first save.
        /// </summary>
        private ConsigneeModel _consigneeModel = null;
        /// <summary>
        /// Used only to fill in the unit for a new record; an existing record takes its unit from
        /// its own PurUnitId.
        /// </summary>
        private PurchaseUnitModel _currentPurchaseUnitModel = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// 新增收货人
        /// </summary>
        public CtrlConsigneeBaseInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改收货人
        /// </summary>
        /// <param name="pRow">收货人列表中的行</param>
        /// <param name="pPurchaseUnitModel">当前采购单位</param>
        public CtrlConsigneeBaseInfo(DataRow pRow, PurchaseUnitModel pPurchaseUnitModel)
        {
            InitializeComponent();
            _currentPurchaseUnitModel = pPurchaseUnitModel;
            // If the lookup returns null, the control behaves exactly as in add mode.
            _consigneeModel = new ConsigneeBll().SelectOneByPrimary(pRow["CONSIGNEE_ID"].ToString());
        }
        #endregion

        #region 属性
        /// <summary>
        /// 收货人所属采购单位
        /// </summary>
        public PurchaseUnitModel CurrentPurchaseUnitModel
        {
            get { return _currentPurchaseUnitModel; }
            // Set this before Load, because InitUi reads it only once, when the control loads.
            set { _currentPurchaseUnitModel = value; }
        }

        /// <summary>
        /// 收货人所属采购单位名称
        /// </summary>
        public string UnitName
        {
            // Returns the displayed name; the unit id lives in txtUnitName.Tag.
            get { return txtUnitName.Text; }
        }
        #endregion

        #region 函数
        /// <summary>
        /// Called once from the Load handler.
        /// </summary>
        private void InitUi()
        {
            if (_consigneeModel != null)
            {
                PurchaseUnitModel unitModel = new PurchaseUnitBll().SelectOneByPrimary(_consigneeModel.PurUnitId);
                // The id goes in Tag even when the unit is not found, so the name shows blank but
                // the id is still saved.
                txtUnitName.Tag = _consigneeModel.PurUnitId;
                txtUnitName.Text = unitModel == null ? string.Empty : unitModel.UnitName;
                txtLinkmanName.Text = _consigneeModel.LinkmanName;
                txtLinkmanTel.Text = _consigneeModel.LinkmanTel;
                txtMobilePhone.Text = _consigneeModel.MobilePhone;
                txtConsigneeUnitName.Text = _consigneeModel.ConsigneeUnitName;
                txtLinkmanPhone.Text = _consigneeModel.LinkmanPhone;
                txtConsigneeAddress.Text = _consigneeModel.ConsigneeAddress;
                txtBillUnit.Text = _consigneeModel.BillUnit;
                txtPostcode.Text = _consigneeModel.Postcode;
                pceArea.Tag = _consigneeModel.AreaCode;
                pceArea.Text = _consigneeModel.AreaName;
                // IsDefault is compared as the string form of YesNoEnum.YES.GetHashCode(), the
                // same encoding GetUiData writes.
                chkIsDefault.Checked = _consigneeModel.IsDefault == YesNoEnum.YES.GetHashCode().ToString();
            }
            else
            {
                // Falls back to the system's current unit; if both are null the unit editor stays
                // empty and CheckInput rejects it.
                PurchaseUnitModel unitModel = _currentPurchaseUnitModel ?? SysParam.CurrentPurchaseUnit;
                if (unitModel != null)
                {
                    txtUnitName.Tag = unitModel.PurUnitId;
                    txtUnitName.Text = unitModel.UnitName;
                }
            }
        }

        /// <summary>
        /// 输入检验
        /// </summary>
        private bool CheckInput()
        {
            bool flag = true;
            dxErrorCheck.ClearErrors();
            // Mobile phone is left out, so it is optional; every listed editor is checked even
            // after a failure, so all the errors appear together.
            foreach (BaseEdit edit in new BaseEdit[] { txtUnitName, txtLinkmanName, txtLinkmanTel, txtConsigneeUnitName,
                txtLinkmanPhone, txtConsigneeAddress, txtBillUnit, txtPostcode, pceArea })
            {
                // Text made only of whitespace counts as empty.
                if (string.IsNullOrEmpty(edit.Text.Trim()))
                {
                    flag = false;
                    dxErrorCheck.SetError(edit, Resources.NOTNULL);
                }
            }
            return flag;
        }

        /// <summary>
        /// Runs only after CheckInput passes, so txtUnitName.Tag is expected to hold a unit id.
        /// </summary>
        private void GetUiData()
        {
            if (_consigneeModel == null)
            {
                _consigneeModel = new ConsigneeModel();
                // The "N" format gives 32 hex digits with no hyphens.
                _consigneeModel.ConsigneeId = Guid.NewGuid().ToString("N");
            }
            _consigneeModel.PurUnitId = txtUnitName.Tag.ToString();
            _consigneeModel.LinkmanName = txtLinkmanName.Text.Trim();
            _consigneeModel.LinkmanTel = txtLinkmanTel.Text.Trim();
            _consigneeModel.MobilePhone = txtMobilePhone.Text.Trim();
            _consigneeModel.ConsigneeUnitName = txtConsigneeUnitName.Text.Trim();
            _consigneeModel.LinkmanPhone = txtLinkmanPhone.Text.Trim();
            _consigneeModel.ConsigneeAddress = txtConsigneeAddress.Text.Trim();
            _consigneeModel.BillUnit = txtBillUnit.Text.Trim();
            _consigneeModel.Postcode = txtPostcode.Text.Trim();
            // A null or DBNull area tag is saved as an empty code; AreaName, unlike the other
            // fields, is not trimmed.
            _consigneeModel.AreaCode = pceArea.Tag.IsNullOrDBNull() ? string.Empty : pceArea.Tag.ToString();
            _consigneeModel.AreaName = pceArea.Text;
            _consigneeModel.IsDefault = (chkIsDefault.Checked ? YesNoEnum.YES : YesNoEnum.NO).GetHashCode().ToString();
        }
        #endregion

        #region 事件
        private void CtrlConsigneeBaseInfo_Load(object sender, EventArgs e)
        {
            InitUi();
        }

        /// <summary>
        /// 采购单位选择
        /// </summary>
        private void txtUnitName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmPurUnitTree frm = new FrmPurUnitTree();
            // Tag and Text change only on OK, so cancelling keeps the earlier choice.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                txtUnitName.Tag = frm.PurUnitModel.PurUnitId;
                txtUnitName.Text = frm.PurUnitModel.UnitName;
            }
        }

        /// <summary>
        /// 所在区域选择
        /// </summary>
        private void ctrlAreaTree_FocusedNodeChanged(MbAreaModel obj)
        {
            // Picking a node closes the popup and stores the code in Tag and the name in Text.
            this.popArea.Hide();
            pceArea.Tag = obj.Code;
            pceArea.Text = this.ctrlAreaTree.AreaName;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;

            // Decided before GetUiData, which would give a new model its fresh id; an edited
            // record that no longer exists in the store also counts as new and is inserted under
            // its old id.
            bool isNew = _consigneeModel == null || new ConsigneeBll().SelectOneByPrimary(_consigneeModel.ConsigneeId) == null;
            GetUiData();
            ConsigneeBll consigneeBll = new ConsigneeBll();
            bool result;
            // The checkbox alone decides between the default and the plain insert or update.
            if (chkIsDefault.Checked)
            {
                result = isNew ? consigneeBll.InsertDefault(_consigneeModel) : consigneeBll.UpdateDefault(_consigneeModel);
            }
            else
            {
                result = isNew ? consigneeBll.Insert(_consigneeModel) : consigneeBll.Update(_consigneeModel);
            }

            if (result)
            {
                SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                if (this.ParentForm != null)
                {
                    // The caller reads the saved model from the parent form's Tag.
                    this.ParentForm.Tag = _consigneeModel;
                    this.ParentForm.DialogResult = DialogResult.Yes;
                    this.ParentForm.Close();
                }
            }
            else
            {
                // The form stays open on failure, and the model keeps the copied values for
                // another try.
                SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting Tag, so the caller gets no model.
            if (this.ParentForm != null)
            {
                this.ParentForm.DialogResult = DialogResult.Cancel;
                this.ParentForm.Close();
            }
        }
        #endregion
    }
}
