/*
 * Lets the user add, edit or view one agency record with DevExpress editors, switching behaviour
 * on the mode passed to the constructor. On Load the dictionary-backed combos are filled, then the
 * record is either shown blank (Add) or read by its code through SocialAgencyBll and copied into
 * the editors (Edit, View). Save runs CheckInput, copies the editors into the shared _agencyModel
 * through GetUiData, then inserts or updates it. The _operEnum and _agencyModel fields are shared
 * by every handler and change at run time: a found record or a successful insert moves the control
 * into Edit. Closing the host form asks for confirmation unless a save has set DialogResult.OK.
 */
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    [ToolboxItem(false)]
    public partial class CtrlAgencyEdit : UserControl
    {
        /// <summary>
        /// Created in the Load handler rather than the constructor, so InitUi(string) and
        /// btnSave_Click only work after Load has run.
        /// </summary>
        private SocialAgencyBll _agencyBll = null;
        /// <summary>
        /// The record being edited; null means no stored record yet. GetUiData creates it on
        /// demand, and btnAdd_Click resets it.
        /// </summary>
        private SocialAgencyModel _agencyModel = null;
        /// <summary>
        /// Current mode. It starts as the constructor argument but InitUi and a successful insert
        /// reassign it, and the save, state-change and closing logic all branch on it.
        /// </summary>
        private OperEnum _operEnum;
        private string _agencyCode = string.Empty;

        public CtrlAgencyEdit(OperEnum pOperEnum, string pAgencyCode)
        {
            InitializeComponent();
            _operEnum = pOperEnum;
            _agencyCode = pAgencyCode;
            // Hooked here so the FormClosing prompt can be attached once the control is placed on
            // a form, which happens after construction.
            this.ParentChanged += new EventHandler(CtrlAgencyEdit_ParentChanged);
        }

        /// <summary>
        /// 输入检验
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // Every check runs even after one fails, so all missing or duplicate fields are marked
            // together before false is returned.
            bool flag = true;
            dxErrorCheck.ClearErrors();
            if (string.IsNullOrEmpty(txtAgencyName.Text.Trim()))
            {
                flag = false;
                dxErrorCheck.SetError(txtAgencyName, Resources.NOTNULL);

            }
            else if (flag)
            {
                SocialAgencyBll bll = new SocialAgencyBll();
                // Duplicate names are detected by looking the trimmed name up in storage, not
                // against the loaded model.
                SocialAgencyModel model = bll.SelectByAgencyByName(txtAgencyName.Text.Trim());
                if (model != null)
                {
                    
                    // In Add mode any stored agency with this name is a clash.
                    if (_operEnum == OperEnum.Add)
                    {
                        flag = false;
                        dxErrorCheck.SetError(txtAgencyName, "代理机构名称已经存在。");
                    }
                    else if (_operEnum == OperEnum.Edit)
                    {
                        // In Edit mode a match is allowed only when it is the record being edited,
                        // e.g. renaming agency A to its own current name passes, but renaming it
                        // to agency B's name fails because the codes differ.
                        if (_agencyModel == null || _agencyModel.AgencyCode != model.AgencyCode)
                        {
                            flag = false;
                            dxErrorCheck.SetError(txtAgencyName, "代理机构名称已经存在。");
                        }
                    }
                }
            }
            if (string.IsNullOrEmpty(txtLinkPersion.Text.Trim()))
            {
                flag = false;
                dxErrorCheck.SetError(txtLinkPersion, Resources.NOTNULL);
            }      

            if (string.IsNullOrEmpty(txtPhone.Text.Trim()))
            {
                flag = false;
                dxErrorCheck.SetError(txtPhone, Resources.NOTNULL);
            }

            return flag;
        }

        /// <summary>
        /// 初始化代理机构的界面信息
        /// </summary>
        private void InitUi(string pAgencyCode)
        {
            // Reaches into storage by primary key; a null result is treated as a new record below.
            _agencyModel = _agencyBll.SelectOneByPrimary(pAgencyCode);
            if (_agencyModel != null)
            {
                InitUi(_agencyModel);
                // Any found record puts the control in Edit mode, including when it was opened in
                // View mode; the View branch of Load then makes the editors read-only afterwards.
                _operEnum = OperEnum.Edit;
                // The radio items are rebound here because the Load handler cleared them; the
                // stored state must be selected only after this binding.
                RadioGroupHelper.BindDataWithoutWaitSync(rgpState, "BASE_DATA_STATE");
                // The stored state string is compared with each enum member's hash code rendered
                // as text; a state matching none of them falls back to the first radio item.
                if (_agencyModel.State == BaseDataStateEnum.InDraft.GetHashCode().ToString())
                {
                    rgpState.SelectedIndex = rgpState.Properties.Items.GetItemIndexByValue(BaseDataStateEnum.InDraft.GetHashCode().ToString());                    
                }
                else if (_agencyModel.State == BaseDataStateEnum.Enabled.GetHashCode().ToString())
                {
                    rgpState.SelectedIndex = rgpState.Properties.Items.GetItemIndexByValue(BaseDataStateEnum.Enabled.GetHashCode().ToString());                    
                }
                else if (_agencyModel.State == BaseDataStateEnum.Deactive.GetHashCode().ToString())
                {
                    rgpState.SelectedIndex = rgpState.Properties.Items.GetItemIndexByValue(BaseDataStateEnum.Deactive.GetHashCode().ToString());                    
                }
                else
                {
                    rgpState.SelectedIndex = 0;
                }
            }
            else
            {
                // No record exists for the given code, so the form is reset and later saves insert
                // instead of update.
                ClearUI();
                txtOper.Text = SysParam.CurrentUser.OperatorName;
                txtOperTime.Text = DateTime.Now.ToString("yyyy-MM-dd");
                _operEnum = OperEnum.Add;
            }
        }



        private void InitUi(SocialAgencyModel pAgencyModel)
        {
            if (pAgencyModel != null)
            {
                // Each text field is trimmed and null becomes an empty string, so stored padding
                // never reaches the editors.
                txtAgencyName.Text = pAgencyModel.OrgName.Trim(); 

                // The combos are selected by stored value; a null value is passed as an empty
                // string.
                ImageComboBoxEditHelper.SelectItemByValue(imgcboAuditLic, pAgencyModel.OrgApproveCred ?? "");
                ImageComboBoxEditHelper.SelectItemByValue(imgcboOkLic, pAgencyModel.OrgConfirmCred ?? "");

                txtLegalPerson.Text = pAgencyModel.OrgUnitperson == null ? "" : pAgencyModel.OrgUnitperson.Trim();
                txtLinkPersion.Text = pAgencyModel.OrgLinkman == null ? "" : pAgencyModel.OrgLinkman.Trim();
                txtTel.Text = pAgencyModel.OrgTel == null ? "" : pAgencyModel.OrgTel.Trim();
                txtPhone.Text = pAgencyModel.OrgMoble == null ? "" : pAgencyModel.OrgMoble.Trim();

                txtFaxNo.Text = pAgencyModel.OrgFax == null ? "" : pAgencyModel.OrgFax.Trim();
                txtUrl.Text = pAgencyModel.OrgUrl == null ? "" : pAgencyModel.OrgUrl.Trim();
                txtEmail.Text = pAgencyModel.OrgEmail == null ? "" : pAgencyModel.OrgEmail.Trim();
                txtPostCode.Text = pAgencyModel.OrgZip == null ? "" : pAgencyModel.OrgZip.Trim();
                txtAddress.Text = pAgencyModel.OrgAddress == null ? "" : pAgencyModel.OrgAddress.Trim();

                txtComm.Text = pAgencyModel.OrgRemark == null ? "" : pAgencyModel.OrgRemark.Trim();

                txtOper.Text = pAgencyModel.OrgPerson == null ? "" : pAgencyModel.OrgPerson.Trim();
                // The stored operation time is shown exactly as saved, without reformatting.
                txtOperTime.Text = pAgencyModel.OrgTime == null ? "" : pAgencyModel.OrgTime.Trim();

                // Set as the raw stored type value; it only matches a combo item if that item
                // survived the removals in the Load handler.
                imgcboType.EditValue = pAgencyModel.OrgType;
            }
            else
            {
                txtOper.Text = SysParam.CurrentUser.OperatorName;
                txtOperTime.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }

        private void GetUiData()
        {
            // Edit mode reuses the loaded model so fields not copied here keep their stored
            // values.
            if (_agencyModel == null) _agencyModel = new SocialAgencyModel();

            _agencyModel.OrgName = txtAgencyName.Text;
             var imgItemOkLic =(ImageComboBoxItem)imgcboOkLic.SelectedItem;
            // The selected combo item's value is stored as text; the ternary yields the same
            // string either way.
            _agencyModel.OrgConfirmCred = imgItemOkLic.Value.ToString() != string.Empty ? imgItemOkLic.Value.ToString() : ""; 

            var imgItemAuditLic =(ImageComboBoxItem)imgcboAuditLic.SelectedItem;
            _agencyModel.OrgApproveCred = imgItemAuditLic.Value.ToString() != string.Empty ? imgItemAuditLic.Value.ToString() : ""; 

            // OrgPerson is filled from the legal-person box here only in Add mode, where btnSave
            // overwrites it with the operator code afterwards; in Edit mode the stored operator is
            // kept.
            if (_operEnum == OperEnum.Add) _agencyModel.OrgPerson = txtLegalPerson.Text;
            _agencyModel.OrgLinkman = txtLinkPersion.Text;
            _agencyModel.OrgTel = txtTel.Text;
            _agencyModel.OrgMoble = txtPhone.Text;
            _agencyModel.OrgFax = txtFaxNo.Text;
            _agencyModel.OrgUrl = txtUrl.Text;
            _agencyModel.OrgEmail = txtEmail.Text;
            _agencyModel.OrgZip = txtPostCode.Text;
            _agencyModel.OrgAddress = txtAddress.Text;
            _agencyModel.OrgRemark = txtComm.Text;

            // Only a grade-one admin can choose the agency type; for others the type is fixed and
            // Orgsign is the current purchase unit's id.
            if (UnitGrade.IsGradeOneAdmin())
            {
                _agencyModel.OrgType = ((ImageComboBoxItem)imgcboType.SelectedItem).Value.ToString();
                // For the admin, type "dljglx003" takes the purchase unit id as Orgsign, while any
                // other type takes the purchase unit's own Orgsign.
                if (_agencyModel.OrgType.Equals("dljglx003"))
                    _agencyModel.Orgsign = SysParam.CurrentPurchaseUnit.PurUnitId;
                else
                    _agencyModel.Orgsign = SysParam.CurrentPurchaseUnit.Orgsign;
            }
            else
            {
                _agencyModel.OrgType = "dljglx003";
                _agencyModel.Orgsign = SysParam.CurrentPurchaseUnit.PurUnitId;
            }

            // State comes from the radio group's value, which rgpState_EditValueChanging has
            // already restricted.
            _agencyModel.State = rgpState.EditValue.ToString();

            _agencyModel.OrgUnitperson = txtLegalPerson.Text.Trim();
        }

        /// <summary>
        ///清除界面信息
        /// </summary>
        public void ClearUI()
        {
            // Resets every editable field; the operator and date are refilled for the current user
            // and today.
            txtAgencyName.Text = string.Empty;
            txtLegalPerson.Text = string.Empty;
            txtLinkPersion.Text = string.Empty;
            txtTel.Text = string.Empty;
            txtPhone.Text = string.Empty;
            txtFaxNo.Text = string.Empty;
            txtUrl.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtPostCode.Text = string.Empty;
            txtAddress.Text = string.Empty;
            txtComm.Text = string.Empty;
            txtOper.Text = SysParam.CurrentUser.OperatorName;
            txtOperTime.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // The combos go back to their first bound item rather than to an empty selection.
            imgcboOkLic.SelectedIndex = 0;
            imgcboAuditLic.SelectedIndex = 0;
            // Rebinds the state radio items, which the Load handler clears before choosing a mode.
            RadioGroupHelper.BindDataWithoutWaitSync(rgpState,"BASE_DATA_STATE");
        }

        /// <summary>
        /// Used for View mode: every editor becomes read-only and Save and Add are disabled,
        /// leaving Cancel as the only action. The state radio group is locked separately by the
        /// caller.
        /// </summary>
        private void EditEnable()
        {
            txtAgencyName.Properties.ReadOnly = true;
            txtLegalPerson.Properties.ReadOnly = true;
            txtLinkPersion.Properties.ReadOnly = true;
            txtTel.Properties.ReadOnly = true;
            txtPhone.Properties.ReadOnly = true;
            txtFaxNo.Properties.ReadOnly = true;
            txtUrl.Properties.ReadOnly = true;
            txtEmail.Properties.ReadOnly = true;
            txtPostCode.Properties.ReadOnly = true;
            txtAddress.Properties.ReadOnly = true;
            txtComm.Properties.ReadOnly = true;
            txtOper.Properties.ReadOnly = true;
            txtOperTime.Properties.ReadOnly = true;
            imgcboOkLic.Properties.ReadOnly = true;
            imgcboAuditLic.Properties.ReadOnly = true;
            imgcboType.Properties.ReadOnly = true;
            btnAdd.Enabled = false;
            btnSave.Enabled = false;
        }

        private void CtrlAgencyEdit_ParentChanged(object sender, EventArgs e)
        {
            // In View mode no closing prompt is attached, so the host form closes without
            // confirmation.
            if (this.ParentForm == null || _operEnum == OperEnum.View)
            {
                return;
            }
            // Attaches the handler each time a parent form is present when the parent changes.
            this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
        }

        private void CtrlAgencyEdit_Load(object sender, EventArgs e)
        {
            // Skips data binding in the designer, where business objects and session values are
            // not available.
            if (this.DesignMode)
            {
                return;
            }
            else
            {
                ImageComboBoxEditHelper.BindData(imgcboAuditLic, "CGSPZZ", 1); //加载采购审批资质
                ImageComboBoxEditHelper.BindData(imgcboOkLic, "CGQRZZ", 1);   //加载采购确认资质
                ImageComboBoxEditHelper.BindData(imgcboType, "016", -1);
                // Two type items are removed after binding so they cannot be chosen here.
                imgcboType.Properties.Items.Remove(imgcboType.Properties.Items.GetItem("dljglx001"));
                imgcboType.Properties.Items.Remove(imgcboType.Properties.Items.GetItem("dljglx004"));
                imgcboType.SelectedIndex = 0;
                // The type selector is shown only to grade-one admins, matching the branch in
                // GetUiData.
                pnlType.Visible = UnitGrade.IsGradeOneAdmin();
                
                // Cleared before the mode switch; ClearUI and InitUi rebind the items, so the
                // designer's default items are never used.
                rgpState.Properties.Items.Clear();      //清空RadioGroup
                _agencyBll = new SocialAgencyBll();
                switch (_operEnum)
                {
                    case OperEnum.Add:
                        {
                            ClearUI();
                            break;
                        }
                    case OperEnum.Edit:
                        {
                            InitUi(_agencyCode);
                            break;
                        }
                    case OperEnum.View:
                        {
                            InitUi(_agencyCode);
                            // InitUi runs first so the record is loaded before everything is
                            // locked.
                            EditEnable();
                            rgpState.Properties.ReadOnly = true;
                            btnCancel.Enabled = true;
                            break;
                        }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            if (_operEnum == OperEnum.Add)
            {
                GetUiData();
                // A new key is generated as a 32-character hexadecimal GUID with no hyphens.
                _agencyModel.AgencyCode = Guid.NewGuid().ToString("N");
                _agencyModel.OrgTime = DateTime.Now.ToString();
                // Overwrites whatever GetUiData put in OrgPerson with the logged-in operator's
                // code.
                _agencyModel.OrgPerson = SysParam.CurrentUser.OperatorCode;
                if (_agencyBll.Insert(_agencyModel))
                {
                    // Switching to Edit makes a second click update the inserted row instead of
                    // inserting it again.
                    _operEnum = OperEnum.Edit;
                    // DialogResult.OK lets ParentForm_FormClosing skip its prompt; on a form shown
                    // modally, setting it also closes the form.
                    this.ParentForm.DialogResult = DialogResult.OK;
                    SysMessageBox.ShowInformation(this,Resources.SAVE_SUCCESS );
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
                }
            }
            else if (_operEnum == OperEnum.Edit && _agencyModel != null && _agencyModel.AgencyCode != null)
            {
                // The record is re-read first; if it no longer exists, nothing is saved and no
                // message is shown.
                if (_agencyBll.SelectOneByPrimary(_agencyModel.AgencyCode) != null)
                {
                    GetUiData();
                    if (_agencyBll.Update(_agencyModel))
                    {
                        this.ParentForm.DialogResult = DialogResult.OK;
                        SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                    }
                    else
                    {
                        SysMessageBox.Show(this, Resources.SAVE_FAILED);
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
            {
                // Closing the form raises FormClosing, where the confirmation prompt is asked when
                // that handler is attached.
                this.ParentForm.Close();
            }
            else
            {
                // Without a host form the control disposes itself after confirmation; in View mode
                // the Cancel click does nothing here.
                if (_operEnum != OperEnum.View)
                {
                    DialogResult flag = SysMessageBox.ShowQuestion(this, "确定要关闭吗？");
                    if (flag == DialogResult.Yes)
                    {
                        this.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Resets the control for a new entry without closing it; the button is hidden by the
        /// designer settings.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ClearUI();
            _agencyModel = null;
            _operEnum = OperEnum.Add;
            _agencyCode = string.Empty;
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A successful save has already set OK, so the form closes without asking.
            if (this.ParentForm.DialogResult == DialogResult.OK)
            {
                return;
            }

            DialogResult flag = SysMessageBox.ShowQuestion(this, "确定要关闭吗？"); //关闭操作,提示
            if (flag != DialogResult.Yes)
            {
                // Anything other than Yes keeps the form open.
                e.Cancel = true;
            }


        }

        /// <summary>
        /// Cancels forbidden state changes before the radio value changes. In Add mode only
        /// Deactive is blocked. Otherwise the rule depends on the stored state, e.g. a stored
        /// Enabled record cannot go back to InDraft, while a stored InDraft record cannot jump
        /// straight to Deactive.
        /// </summary>
        private void rgpState_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (_operEnum == OperEnum.Add )
            {
                if (e.NewValue.ToString() == BaseDataStateEnum.Deactive.GetHashCode().ToString())
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (_agencyModel.State == BaseDataStateEnum.InDraft.GetHashCode().ToString()) //草稿
                {
                    if (e.NewValue.ToString() == BaseDataStateEnum.Deactive.GetHashCode().ToString())  //停用
                    {
                        e.Cancel = true;
                    }
                }
                else if (_agencyModel.State == BaseDataStateEnum.Enabled.GetHashCode().ToString()) //启用
                {
                    if (e.NewValue.ToString() == BaseDataStateEnum.InDraft.GetHashCode().ToString())  //草稿
                    {
                        e.Cancel = true;
                    }
                }
                else if (_agencyModel.State == BaseDataStateEnum.Deactive.GetHashCode().ToString())   //停用
                {
                    if (e.NewValue.ToString() == BaseDataStateEnum.InDraft.GetHashCode().ToString())  //草稿
                    {
                        e.Cancel = true;
                    }
                }
            }
            
        }        
    }
}
