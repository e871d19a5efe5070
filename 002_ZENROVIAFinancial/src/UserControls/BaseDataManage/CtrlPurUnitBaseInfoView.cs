/*
 * Shows one purchase unit record in editors that the Load handler locks. The constructor only
 * stores the model, and nothing is read from it until Load. On Load, each image combo box is first
 * filled from a keyed code list, then the model's values are copied into the text boxes and used
 * to select combo items. The region code is resolved to a display name through an area lookup.
 * Finally a helper changes the state of every child control, and the close button is switched back
 * on so the view can still be dismissed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Plover;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 采购单位基础信息维护
    /// </summary>
    [ToolboxItem(false)]
    public class CtrlPurUnitBaseInfoView : UserControl
    {
        /// <summary>
        /// Model shown by this view; it is read only in LoadData, so a null model leaves every
        /// editor at its designer default.
        /// </summary>
        private PurchaseUnitModel _pPurUnitModel;

        /// <summary>
        /// The reference is only stored here, so any change made to the model before the Load event
        /// fires is what gets displayed.
        /// </summary>
        public CtrlPurUnitBaseInfoView(PurchaseUnitModel pPurchaseUnitModel)
        {
            InitializeComponent();
            _pPurUnitModel = pPurchaseUnitModel;
        }

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private void InitUiData()
        {
            // Each combo box is bound to its own keyed code list. This must run before LoadData,
            // because SelectItemByValue can only pick items that already exist.
            ImageComboBoxEditHelper.BindData(imgcboAttachedLevel, "017", 1);
            ImageComboBoxEditHelper.BindData(imgcboAttachedRelationship, "026", 1);
            ImageComboBoxEditHelper.BindData(imgcboBelongSystem, "018", 1);
            ImageComboBoxEditHelper.BindData(imgcboOrgGrade, "019", 1);
            ImageComboBoxEditHelper.BindData(imgcboOrgType, "021", 1);
            ImageComboBoxEditHelper.BindData(imgcboUnitNature, "020", 1);
            ImageComboBoxEditHelper.BindData(imgcboDeptSign, "MB_PARTY_DEPT", 1);
            ImageComboBoxEditHelper.BindData(imgcboJGLB, "031", 1);
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        private void LoadData()
        {
            // With no model the method returns before the JGLB step as well, so that combo also
            // stays unselected.
            if (_pPurUnitModel == null) return;
            //基本属性
            txtOrgCode.Text = _pPurUnitModel.OrgCode;
            txtAddress.Text = _pPurUnitModel.Address;
            txtLinkPerson.Text = _pPurUnitModel.LinkPerson;
            txtLinkPersonEmail.Text = _pPurUnitModel.LinkPersonEmail;
            txtLinkPersonFax.Text = _pPurUnitModel.LinkPersonFax;
            txtLinkPersonPhone.Text = _pPurUnitModel.LinkPersonPhone;
            txtLinkPersonTel.Text = _pPurUnitModel.LinkPersonTel;
            txtPostcode.Text = _pPurUnitModel.Postcode;
            txtPsrsonNum.Text = _pPurUnitModel.PsrsonNum;
            txtResponsiblePerson.Text = _pPurUnitModel.ResponsiblePerson;
            txtResponsiblePersonTel.Text = _pPurUnitModel.ResponsiblePersonTel;
            txtUnitName.Text = _pPurUnitModel.UnitName;
            memoComm.Text = _pPurUnitModel.Comm;

           
            // The model properties do not all share the combo names: OrgProp goes to UnitNature,
            // HostOrg to BelongSystem, Relation to AttachedRelationship and RelationGrade to
            // AttachedLevel.
            ImageComboBoxEditHelper.SelectItemByValue(imgcboUnitNature,
                              _pPurUnitModel.OrgProp);

            ImageComboBoxEditHelper.SelectItemByValue(imgcboOrgType,
                              _pPurUnitModel.OrgType);
            ImageComboBoxEditHelper.SelectItemByValue(imgcboOrgGrade,
                              _pPurUnitModel.OrgGrade);
            ImageComboBoxEditHelper.SelectItemByValue(imgcboBelongSystem,
                              _pPurUnitModel.HostOrg);
            ImageComboBoxEditHelper.SelectItemByValue(imgcboAttachedRelationship,
                              _pPurUnitModel.Relation);
            ImageComboBoxEditHelper.SelectItemByValue(imgcboAttachedLevel,
                              _pPurUnitModel.RelationGrade);

            // The region editor keeps the raw code in Tag and only a display name in Text. If the
            // lookup finds no row, Tag is set but Text keeps its previous value.
            if (_pPurUnitModel.Region != null)
            {
                imgcboArea.Tag = _pPurUnitModel.Region;//行政区划代码 
                MbAreaBll areabll = new MbAreaBll();
                MbAreaModel mbAreaModel = areabll.SelectOneByPrimary(
                    _pPurUnitModel.Region);
                if (mbAreaModel != null)
                    imgcboArea.Text = mbAreaModel.Name;
            }

            ImageComboBoxEditHelper.SelectItemByValue(imgcboDeptSign,
                              _pPurUnitModel.Orgsign);

            #region  机关类别赋值
            // This value comes from the global SysParam department, not from the purchase unit
            // model, and is skipped when no current department is set.
            if (SysParam.CurrentMbPartyDeptModel != null)
            {
                ImageComboBoxEditHelper.SelectItemByValue(imgcboJGLB,
                              SysParam.CurrentMbPartyDeptModel.Jglb);
            }
            #endregion
        }
        /// <summary>
        /// 重置窗体
        /// </summary>
        private void ResetControl()
        {
            // Clears every text editor and moves the combos back to index 0; imgcboJGLB is not
            // touched here.
            txtOrgCode.Text = string.Empty;
            txtAddress.Text = string.Empty;
            txtLinkPerson.Text = string.Empty;
            txtLinkPersonEmail.Text = string.Empty;
            txtLinkPersonFax.Text = string.Empty;
            txtLinkPersonPhone.Text = string.Empty;
            txtLinkPersonTel.Text = string.Empty;
            txtPostcode.Text = string.Empty;
            txtPsrsonNum.Text = string.Empty;
            txtResponsiblePerson.Text = string.Empty;
            txtResponsiblePersonTel.Text = string.Empty;
            txtUnitName.Text = string.Empty;
            memoComm.Text = string.Empty;

            imgcboUnitNature.SelectedIndex = 0;
            imgcboOrgType.SelectedIndex = 0;
            imgcboOrgGrade.SelectedIndex = 0;
            imgcboBelongSystem.SelectedIndex = 0;
            imgcboAttachedRelationship.SelectedIndex = 0;
            imgcboAttachedLevel.SelectedIndex = 0;

            imgcboArea.Tag = "";//行政区划代码 
            imgcboArea.Text = "";

            imgcboDeptSign.SelectedIndex = 0;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form only when it is the direct parent. Otherwise the control disposes
            // itself and the surrounding container stays open.
            if (Parent is Form)
            {
                ((Form)Parent).Close();
            }
            else
            {
                Dispose();
            }
        }

        /// <summary>
        /// Order matters here: lists are bound, then values are selected, then controls are locked.
        /// Swapping the first two would leave the combos empty.
        /// </summary>
        private void CtrlPurUnitBaseInfoView_Load(object sender, EventArgs e)
        {
            //初始化界面的数据
            InitUiData();
            //装载数据到界面
            LoadData();
            //设置控件不可用或不可见(true:不可使用 false:可使用)
            ResetFormControls.SetControlEnabledOrVisible(this, false, true);

            // The preceding helper call changes the state of all child controls, including this
            // button. Enabling it again keeps a way to close the view.
            btnView.Enabled = true;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnView_Click(object sender, EventArgs e)
        {
            // Unlike btnCancel_Click, this uses ParentForm, which finds the nearest enclosing form
            // at any depth, so nesting inside panels still closes the window.
            if (ParentForm != null)
            {
                ParentForm.Close();
            }
            else
            {
                Dispose();
            }
        }

        /// <summary>
        /// components holds container-created items such as dxeErrorCheck, so disposing it releases
        /// them along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds two panels: groupControl1 docked at the top, 206 pixels high, for base data, and
        /// gpcPurUnit filling the remaining 294 for contact data. Input masks limit entry. For
        /// example, txtPsrsonNum accepts "0" or 1 to 9 digits without a leading zero, so "120" is
        /// allowed and "012" is not. txtPostcode takes up to 10 digits.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpcPurUnit = new DevExpress.XtraEditors.GroupControl();
            this.popLocalArea = new DevExpress.XtraEditors.PopupContainerControl();
            this.txtLinkPerson = new DevExpress.XtraEditors.TextEdit();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.memoComm = new DevExpress.XtraEditors.MemoEdit();
            this.lblComm = new DevExpress.XtraEditors.LabelControl();
            this.lblPostcode = new DevExpress.XtraEditors.LabelControl();
            this.txtLinkPersonEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtPostcode = new DevExpress.XtraEditors.TextEdit();
            this.lblLinkPersonEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtLinkPersonFax = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblLinkPersonFax = new DevExpress.XtraEditors.LabelControl();
            this.lblPsrsonNum = new DevExpress.XtraEditors.LabelControl();
            this.txtLinkPersonPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtPsrsonNum = new DevExpress.XtraEditors.TextEdit();
            this.lblLinkPersonPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblResponsiblePerson = new DevExpress.XtraEditors.LabelControl();
            this.txtLinkPersonTel = new DevExpress.XtraEditors.TextEdit();
            this.txtResponsiblePerson = new DevExpress.XtraEditors.TextEdit();
            this.lblLinkPersonTel = new DevExpress.XtraEditors.LabelControl();
            this.lblResponsiblePersonTel = new DevExpress.XtraEditors.LabelControl();
            this.txtResponsiblePersonTel = new DevExpress.XtraEditors.TextEdit();
            this.lblLinkPerson = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOrgGrade = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboBelongSystem = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboOrgType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblOrgType = new DevExpress.XtraEditors.LabelControl();
            this.lblOrgsign = new DevExpress.XtraEditors.LabelControl();
            this.lblRegion = new DevExpress.XtraEditors.LabelControl();
            this.imgcboAttachedLevel = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboAttachedRelationship = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblAttachedLevel = new DevExpress.XtraEditors.LabelControl();
            this.lblAttachedRelationship = new DevExpress.XtraEditors.LabelControl();
            this.imgcboUnitNature = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblUnitNature = new DevExpress.XtraEditors.LabelControl();
            this.txtOrgCode = new DevExpress.XtraEditors.TextEdit();
            this.lblOrgCode = new DevExpress.XtraEditors.LabelControl();
            this.lblBelongSystem = new DevExpress.XtraEditors.LabelControl();
            this.lblOrgGrade = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitName = new DevExpress.XtraEditors.TextEdit();
            this.lblUnitName = new DevExpress.XtraEditors.LabelControl();
            this.dxeErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.imgcboArea = new DevExpress.XtraEditors.PopupContainerEdit();
            this.imgcboJGLB = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblJGLB = new DevExpress.XtraEditors.LabelControl();
            this.imgcboDeptSign = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ctrlLocalArea = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurUnit)).BeginInit();
            this.gpcPurUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPersonEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPersonFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPersonPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPsrsonNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPersonTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsiblePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsiblePersonTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboBelongSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboAttachedLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboAttachedRelationship.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboUnitNature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxeErrorCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboJGLB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboDeptSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popLocalArea)).BeginInit();
            this.popLocalArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpcPurUnit
            // 
            this.gpcPurUnit.Controls.Add(this.popLocalArea);
            this.gpcPurUnit.Controls.Add(this.txtLinkPerson);
            this.gpcPurUnit.Controls.Add(this.btnView);
            this.gpcPurUnit.Controls.Add(this.memoComm);
            this.gpcPurUnit.Controls.Add(this.lblComm);
            this.gpcPurUnit.Controls.Add(this.lblPostcode);
            this.gpcPurUnit.Controls.Add(this.txtLinkPersonEmail);
            this.gpcPurUnit.Controls.Add(this.txtPostcode);
            this.gpcPurUnit.Controls.Add(this.lblLinkPersonEmail);
            this.gpcPurUnit.Controls.Add(this.lblAddress);
            this.gpcPurUnit.Controls.Add(this.txtLinkPersonFax);
            this.gpcPurUnit.Controls.Add(this.txtAddress);
            this.gpcPurUnit.Controls.Add(this.lblLinkPersonFax);
            this.gpcPurUnit.Controls.Add(this.lblPsrsonNum);
            this.gpcPurUnit.Controls.Add(this.txtLinkPersonPhone);
            this.gpcPurUnit.Controls.Add(this.txtPsrsonNum);
            this.gpcPurUnit.Controls.Add(this.lblLinkPersonPhone);
            this.gpcPurUnit.Controls.Add(this.lblResponsiblePerson);
            this.gpcPurUnit.Controls.Add(this.txtLinkPersonTel);
            this.gpcPurUnit.Controls.Add(this.txtResponsiblePerson);
            this.gpcPurUnit.Controls.Add(this.lblLinkPersonTel);
            this.gpcPurUnit.Controls.Add(this.lblResponsiblePersonTel);
            this.gpcPurUnit.Controls.Add(this.txtResponsiblePersonTel);
            this.gpcPurUnit.Controls.Add(this.lblLinkPerson);
            this.gpcPurUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPurUnit.Location = new System.Drawing.Point(0, 206);
            this.gpcPurUnit.Name = "gpcPurUnit";
            this.gpcPurUnit.Size = new System.Drawing.Size(814, 294);
            this.gpcPurUnit.TabIndex = 0;
            this.gpcPurUnit.Text = "联系信息";
            // 
            // txtLinkPerson
            // 
            this.txtLinkPerson.Location = new System.Drawing.Point(120, 35);
            this.txtLinkPerson.Name = "txtLinkPerson";
            this.txtLinkPerson.Properties.MaxLength = 30;
            this.txtLinkPerson.Size = new System.Drawing.Size(240, 21);
            this.txtLinkPerson.TabIndex = 241;
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(678, 264);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 205;
            this.btnView.Text = "关闭";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // memoComm
            // 
            this.memoComm.Location = new System.Drawing.Point(120, 170);
            this.memoComm.Name = "memoComm";
            this.memoComm.Properties.MaxLength = 200;
            this.memoComm.Size = new System.Drawing.Size(633, 66);
            this.memoComm.TabIndex = 252;
            // 
            // lblComm
            // 
            this.lblComm.Location = new System.Drawing.Point(54, 173);
            this.lblComm.Name = "lblComm";
            this.lblComm.Size = new System.Drawing.Size(60, 14);
            this.lblComm.TabIndex = 251;
            this.lblComm.Text = "组织简介：";
            // 
            // lblPostcode
            // 
            this.lblPostcode.Location = new System.Drawing.Point(471, 65);
            this.lblPostcode.Name = "lblPostcode";
            this.lblPostcode.Size = new System.Drawing.Size(36, 14);
            this.lblPostcode.TabIndex = 226;
            this.lblPostcode.Text = "邮编：";
            // 
            // txtLinkPersonEmail
            // 
            this.txtLinkPersonEmail.Location = new System.Drawing.Point(120, 143);
            this.txtLinkPersonEmail.Name = "txtLinkPersonEmail";
            this.txtLinkPersonEmail.Properties.MaxLength = 30;
            this.txtLinkPersonEmail.Size = new System.Drawing.Size(240, 21);
            this.txtLinkPersonEmail.TabIndex = 249;
            // 
            // txtPostcode
            // 
            this.txtPostcode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPostcode.Location = new System.Drawing.Point(513, 62);
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Properties.Mask.EditMask = "\\d{0,10}";
            this.txtPostcode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPostcode.Properties.MaxLength = 10;
            this.txtPostcode.Size = new System.Drawing.Size(240, 21);
            this.txtPostcode.TabIndex = 227;
            // 
            // lblLinkPersonEmail
            // 
            this.lblLinkPersonEmail.Location = new System.Drawing.Point(18, 146);
            this.lblLinkPersonEmail.Name = "lblLinkPersonEmail";
            this.lblLinkPersonEmail.Size = new System.Drawing.Size(96, 14);
            this.lblLinkPersonEmail.TabIndex = 248;
            this.lblLinkPersonEmail.Text = "联系人邮件地址：";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(471, 92);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(36, 14);
            this.lblAddress.TabIndex = 228;
            this.lblAddress.Text = "地址：";
            // 
            // txtLinkPersonFax
            // 
            this.txtLinkPersonFax.Location = new System.Drawing.Point(120, 116);
            this.txtLinkPersonFax.Name = "txtLinkPersonFax";
            this.txtLinkPersonFax.Properties.Mask.EditMask = "([0-9]|-){0,15}";
            this.txtLinkPersonFax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLinkPersonFax.Properties.MaxLength = 15;
            this.txtLinkPersonFax.Size = new System.Drawing.Size(240, 21);
            this.txtLinkPersonFax.TabIndex = 247;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(513, 89);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.MaxLength = 50;
            this.txtAddress.Size = new System.Drawing.Size(240, 21);
            this.txtAddress.TabIndex = 229;
            // 
            // lblLinkPersonFax
            // 
            this.lblLinkPersonFax.Location = new System.Drawing.Point(42, 119);
            this.lblLinkPersonFax.Name = "lblLinkPersonFax";
            this.lblLinkPersonFax.Size = new System.Drawing.Size(72, 14);
            this.lblLinkPersonFax.TabIndex = 246;
            this.lblLinkPersonFax.Text = "联系人传真：";
            // 
            // lblPsrsonNum
            // 
            this.lblPsrsonNum.Location = new System.Drawing.Point(447, 38);
            this.lblPsrsonNum.Name = "lblPsrsonNum";
            this.lblPsrsonNum.Size = new System.Drawing.Size(60, 14);
            this.lblPsrsonNum.TabIndex = 234;
            this.lblPsrsonNum.Text = "在编人数：";
            // 
            // txtLinkPersonPhone
            // 
            this.txtLinkPersonPhone.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLinkPersonPhone.Location = new System.Drawing.Point(120, 89);
            this.txtLinkPersonPhone.Name = "txtLinkPersonPhone";
            this.txtLinkPersonPhone.Properties.Mask.EditMask = "\\d{0,15}";
            this.txtLinkPersonPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLinkPersonPhone.Properties.MaxLength = 15;
            this.txtLinkPersonPhone.Size = new System.Drawing.Size(240, 21);
            this.txtLinkPersonPhone.TabIndex = 245;
            // 
            // txtPsrsonNum
            // 
            this.txtPsrsonNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPsrsonNum.Location = new System.Drawing.Point(513, 35);
            this.txtPsrsonNum.Name = "txtPsrsonNum";
            this.txtPsrsonNum.Properties.Mask.EditMask = "0|[1-9][0-9]{0,8}";
            this.txtPsrsonNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPsrsonNum.Size = new System.Drawing.Size(240, 21);
            this.txtPsrsonNum.TabIndex = 235;
            // 
            // lblLinkPersonPhone
            // 
            this.lblLinkPersonPhone.Location = new System.Drawing.Point(42, 92);
            this.lblLinkPersonPhone.Name = "lblLinkPersonPhone";
            this.lblLinkPersonPhone.Size = new System.Drawing.Size(72, 14);
            this.lblLinkPersonPhone.TabIndex = 244;
            this.lblLinkPersonPhone.Text = "联系人手机：";
            // 
            // lblResponsiblePerson
            // 
            this.lblResponsiblePerson.Location = new System.Drawing.Point(459, 119);
            this.lblResponsiblePerson.Name = "lblResponsiblePerson";
            this.lblResponsiblePerson.Size = new System.Drawing.Size(48, 14);
            this.lblResponsiblePerson.TabIndex = 236;
            this.lblResponsiblePerson.Text = "负责人：";
            // 
            // txtLinkPersonTel
            // 
            this.txtLinkPersonTel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLinkPersonTel.Location = new System.Drawing.Point(120, 62);
            this.txtLinkPersonTel.Name = "txtLinkPersonTel";
            this.txtLinkPersonTel.Properties.Mask.EditMask = "([0-9]|-){0,15}";
            this.txtLinkPersonTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLinkPersonTel.Properties.MaxLength = 15;
            this.txtLinkPersonTel.Size = new System.Drawing.Size(240, 21);
            this.txtLinkPersonTel.TabIndex = 243;
            // 
            // txtResponsiblePerson
            // 
            this.txtResponsiblePerson.Location = new System.Drawing.Point(513, 116);
            this.txtResponsiblePerson.Name = "txtResponsiblePerson";
            this.txtResponsiblePerson.Properties.MaxLength = 30;
            this.txtResponsiblePerson.Size = new System.Drawing.Size(240, 21);
            this.txtResponsiblePerson.TabIndex = 237;
            // 
            // lblLinkPersonTel
            // 
            this.lblLinkPersonTel.Location = new System.Drawing.Point(42, 65);
            this.lblLinkPersonTel.Name = "lblLinkPersonTel";
            this.lblLinkPersonTel.Size = new System.Drawing.Size(72, 14);
            this.lblLinkPersonTel.TabIndex = 242;
            this.lblLinkPersonTel.Text = "联系人电话：";
            // 
            // lblResponsiblePersonTel
            // 
            this.lblResponsiblePersonTel.Location = new System.Drawing.Point(435, 146);
            this.lblResponsiblePersonTel.Name = "lblResponsiblePersonTel";
            this.lblResponsiblePersonTel.Size = new System.Drawing.Size(72, 14);
            this.lblResponsiblePersonTel.TabIndex = 238;
            this.lblResponsiblePersonTel.Text = "负责人电话：";
            // 
            // txtResponsiblePersonTel
            // 
            this.txtResponsiblePersonTel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtResponsiblePersonTel.Location = new System.Drawing.Point(513, 143);
            this.txtResponsiblePersonTel.Name = "txtResponsiblePersonTel";
            this.txtResponsiblePersonTel.Properties.Mask.EditMask = "([0-9]|-){0,15}";
            this.txtResponsiblePersonTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtResponsiblePersonTel.Properties.MaxLength = 15;
            this.txtResponsiblePersonTel.Size = new System.Drawing.Size(240, 21);
            this.txtResponsiblePersonTel.TabIndex = 239;
            // 
            // lblLinkPerson
            // 
            this.lblLinkPerson.Location = new System.Drawing.Point(66, 38);
            this.lblLinkPerson.Name = "lblLinkPerson";
            this.lblLinkPerson.Size = new System.Drawing.Size(48, 14);
            this.lblLinkPerson.TabIndex = 240;
            this.lblLinkPerson.Text = "联系人：";
            // 
            // imgcboOrgGrade
            // 
            this.imgcboOrgGrade.Location = new System.Drawing.Point(120, 62);
            this.imgcboOrgGrade.Name = "imgcboOrgGrade";
            this.imgcboOrgGrade.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.imgcboOrgGrade.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.imgcboOrgGrade.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.imgcboOrgGrade.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.imgcboOrgGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgGrade.Size = new System.Drawing.Size(240, 21);
            this.imgcboOrgGrade.TabIndex = 264;
            // 
            // imgcboBelongSystem
            // 
            this.imgcboBelongSystem.Location = new System.Drawing.Point(513, 62);
            this.imgcboBelongSystem.Name = "imgcboBelongSystem";
            this.imgcboBelongSystem.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.imgcboBelongSystem.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.imgcboBelongSystem.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.imgcboBelongSystem.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.imgcboBelongSystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboBelongSystem.Size = new System.Drawing.Size(240, 21);
            this.imgcboBelongSystem.TabIndex = 263;
            // 
            // imgcboOrgType
            // 
            this.imgcboOrgType.Location = new System.Drawing.Point(513, 143);
            this.imgcboOrgType.Name = "imgcboOrgType";
            this.imgcboOrgType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.imgcboOrgType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.imgcboOrgType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.imgcboOrgType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.imgcboOrgType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgType.Size = new System.Drawing.Size(240, 21);
            this.imgcboOrgType.TabIndex = 233;
            // 
            // lblOrgType
            // 
            this.lblOrgType.Location = new System.Drawing.Point(447, 146);
            this.lblOrgType.Name = "lblOrgType";
            this.lblOrgType.Size = new System.Drawing.Size(60, 14);
            this.lblOrgType.TabIndex = 232;
            this.lblOrgType.Text = "单位类型：";
            // 
            // lblOrgsign
            // 
            this.lblOrgsign.Location = new System.Drawing.Point(54, 146);
            this.lblOrgsign.Name = "lblOrgsign";
            this.lblOrgsign.Size = new System.Drawing.Size(60, 14);
            this.lblOrgsign.TabIndex = 230;
            this.lblOrgsign.Text = "部门名称：";
            // 
            // lblRegion
            // 
            this.lblRegion.Location = new System.Drawing.Point(447, 119);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(60, 14);
            this.lblRegion.TabIndex = 224;
            this.lblRegion.Text = "行政区划：";
            // 
            // imgcboAttachedLevel
            // 
            this.imgcboAttachedLevel.Location = new System.Drawing.Point(120, 116);
            this.imgcboAttachedLevel.Name = "imgcboAttachedLevel";
            this.imgcboAttachedLevel.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.imgcboAttachedLevel.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.imgcboAttachedLevel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.imgcboAttachedLevel.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.imgcboAttachedLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboAttachedLevel.Size = new System.Drawing.Size(240, 21);
            this.imgcboAttachedLevel.TabIndex = 223;
            // 
            // imgcboAttachedRelationship
            // 
            this.imgcboAttachedRelationship.Location = new System.Drawing.Point(513, 89);
            this.imgcboAttachedRelationship.Name = "imgcboAttachedRelationship";
            this.imgcboAttachedRelationship.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.imgcboAttachedRelationship.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.imgcboAttachedRelationship.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.imgcboAttachedRelationship.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.imgcboAttachedRelationship.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboAttachedRelationship.Size = new System.Drawing.Size(240, 21);
            this.imgcboAttachedRelationship.TabIndex = 222;
            // 
            // lblAttachedLevel
            // 
            this.lblAttachedLevel.Location = new System.Drawing.Point(54, 119);
            this.lblAttachedLevel.Name = "lblAttachedLevel";
            this.lblAttachedLevel.Size = new System.Drawing.Size(60, 14);
            this.lblAttachedLevel.TabIndex = 221;
            this.lblAttachedLevel.Text = "单位级别：";
            // 
            // lblAttachedRelationship
            // 
            this.lblAttachedRelationship.Location = new System.Drawing.Point(447, 92);
            this.lblAttachedRelationship.Name = "lblAttachedRelationship";
            this.lblAttachedRelationship.Size = new System.Drawing.Size(60, 14);
            this.lblAttachedRelationship.TabIndex = 220;
            this.lblAttachedRelationship.Text = "隶属关系：";
            // 
            // imgcboUnitNature
            // 
            this.imgcboUnitNature.Location = new System.Drawing.Point(120, 89);
            this.imgcboUnitNature.Name = "imgcboUnitNature";
            this.imgcboUnitNature.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.imgcboUnitNature.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.imgcboUnitNature.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.imgcboUnitNature.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.imgcboUnitNature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboUnitNature.Size = new System.Drawing.Size(240, 21);
            this.imgcboUnitNature.TabIndex = 219;
            // 
            // lblUnitNature
            // 
            this.lblUnitNature.Location = new System.Drawing.Point(54, 92);
            this.lblUnitNature.Name = "lblUnitNature";
            this.lblUnitNature.Size = new System.Drawing.Size(60, 14);
            this.lblUnitNature.TabIndex = 218;
            this.lblUnitNature.Text = "单位性质：";
            // 
            // txtOrgCode
            // 
            this.txtOrgCode.Location = new System.Drawing.Point(513, 35);
            this.txtOrgCode.Name = "txtOrgCode";
            this.txtOrgCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtOrgCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtOrgCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtOrgCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtOrgCode.Size = new System.Drawing.Size(240, 21);
            this.txtOrgCode.TabIndex = 215;
            // 
            // lblOrgCode
            // 
            this.lblOrgCode.Location = new System.Drawing.Point(447, 38);
            this.lblOrgCode.Name = "lblOrgCode";
            this.lblOrgCode.Size = new System.Drawing.Size(60, 14);
            this.lblOrgCode.TabIndex = 216;
            this.lblOrgCode.Text = "组织代码：";
            // 
            // lblBelongSystem
            // 
            this.lblBelongSystem.Location = new System.Drawing.Point(447, 65);
            this.lblBelongSystem.Name = "lblBelongSystem";
            this.lblBelongSystem.Size = new System.Drawing.Size(60, 14);
            this.lblBelongSystem.TabIndex = 213;
            this.lblBelongSystem.Text = "所属系统：";
            // 
            // lblOrgGrade
            // 
            this.lblOrgGrade.Location = new System.Drawing.Point(54, 65);
            this.lblOrgGrade.Name = "lblOrgGrade";
            this.lblOrgGrade.Size = new System.Drawing.Size(60, 14);
            this.lblOrgGrade.TabIndex = 210;
            this.lblOrgGrade.Text = "预算级别：";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(120, 35);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtUnitName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtUnitName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtUnitName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtUnitName.Size = new System.Drawing.Size(240, 21);
            this.txtUnitName.TabIndex = 203;
            // 
            // lblUnitName
            // 
            this.lblUnitName.Location = new System.Drawing.Point(54, 38);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(60, 14);
            this.lblUnitName.TabIndex = 204;
            this.lblUnitName.Text = "组织名称：";
            // 
            // dxeErrorCheck
            // 
            this.dxeErrorCheck.ContainerControl = this;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.imgcboArea);
            this.groupControl1.Controls.Add(this.imgcboJGLB);
            this.groupControl1.Controls.Add(this.lblJGLB);
            this.groupControl1.Controls.Add(this.imgcboDeptSign);
            this.groupControl1.Controls.Add(this.txtUnitName);
            this.groupControl1.Controls.Add(this.imgcboOrgGrade);
            this.groupControl1.Controls.Add(this.lblUnitName);
            this.groupControl1.Controls.Add(this.imgcboBelongSystem);
            this.groupControl1.Controls.Add(this.lblOrgGrade);
            this.groupControl1.Controls.Add(this.lblBelongSystem);
            this.groupControl1.Controls.Add(this.lblOrgCode);
            this.groupControl1.Controls.Add(this.txtOrgCode);
            this.groupControl1.Controls.Add(this.lblUnitNature);
            this.groupControl1.Controls.Add(this.imgcboUnitNature);
            this.groupControl1.Controls.Add(this.lblAttachedRelationship);
            this.groupControl1.Controls.Add(this.lblAttachedLevel);
            this.groupControl1.Controls.Add(this.imgcboAttachedRelationship);
            this.groupControl1.Controls.Add(this.imgcboAttachedLevel);
            this.groupControl1.Controls.Add(this.lblRegion);
            this.groupControl1.Controls.Add(this.lblOrgsign);
            this.groupControl1.Controls.Add(this.lblOrgType);
            this.groupControl1.Controls.Add(this.imgcboOrgType);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(814, 206);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "基础信息";
            // 
            // imgcboArea
            // 
            this.imgcboArea.Location = new System.Drawing.Point(513, 116);
            this.imgcboArea.Name = "imgcboArea";
            this.imgcboArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboArea.Properties.PopupControl = this.popLocalArea;
            this.imgcboArea.Size = new System.Drawing.Size(240, 21);
            this.imgcboArea.TabIndex = 269;
            // 
            // imgcboJGLB
            // 
            this.imgcboJGLB.Location = new System.Drawing.Point(120, 172);
            this.imgcboJGLB.Name = "imgcboJGLB";
            this.imgcboJGLB.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.imgcboJGLB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.imgcboJGLB.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.imgcboJGLB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.imgcboJGLB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboJGLB.Size = new System.Drawing.Size(240, 21);
            this.imgcboJGLB.TabIndex = 268;
            // 
            // lblJGLB
            // 
            this.lblJGLB.Location = new System.Drawing.Point(54, 175);
            this.lblJGLB.Name = "lblJGLB";
            this.lblJGLB.Size = new System.Drawing.Size(60, 14);
            this.lblJGLB.TabIndex = 267;
            this.lblJGLB.Text = "机关类别：";
            // 
            // imgcboDeptSign
            // 
            this.imgcboDeptSign.Location = new System.Drawing.Point(120, 143);
            this.imgcboDeptSign.Name = "imgcboDeptSign";
            this.imgcboDeptSign.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.imgcboDeptSign.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.imgcboDeptSign.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.imgcboDeptSign.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.imgcboDeptSign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboDeptSign.Size = new System.Drawing.Size(240, 21);
            this.imgcboDeptSign.TabIndex = 265;
            // 
            // popLocalArea
            // 
            this.popLocalArea.Controls.Add(this.ctrlLocalArea);
            this.popLocalArea.Location = new System.Drawing.Point(307, 242);
            this.popLocalArea.Name = "popLocalArea";
            this.popLocalArea.Size = new System.Drawing.Size(200, 180);
            this.popLocalArea.TabIndex = 253;
            // 
            // ctrlLocalArea
            // 
            this.ctrlLocalArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlLocalArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLocalArea.Location = new System.Drawing.Point(0, 0);
            this.ctrlLocalArea.MinimumSize = new System.Drawing.Size(120, 160);
            this.ctrlLocalArea.Name = "ctrlLocalArea";
            this.ctrlLocalArea.SelectAreaCode = null;
            this.ctrlLocalArea.Size = new System.Drawing.Size(200, 180);
            this.ctrlLocalArea.TabIndex = 164;
            // 
            // CtrlPurUnitBaseInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.gpcPurUnit);
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlPurUnitBaseInfoView";
            this.Size = new System.Drawing.Size(814, 500);
            this.Load += new System.EventHandler(this.CtrlPurUnitBaseInfoView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurUnit)).EndInit();
            this.gpcPurUnit.ResumeLayout(false);
            this.gpcPurUnit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPersonEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPersonFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPersonPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPsrsonNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPersonTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsiblePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsiblePersonTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboBelongSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboAttachedLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboAttachedRelationship.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboUnitNature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxeErrorCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboJGLB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboDeptSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popLocalArea)).EndInit();
            this.popLocalArea.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcPurUnit;
        private DevExpress.XtraEditors.LabelControl lblBelongSystem;
        private DevExpress.XtraEditors.LabelControl lblOrgGrade;
        private DevExpress.XtraEditors.TextEdit txtUnitName;
        private DevExpress.XtraEditors.LabelControl lblUnitName;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxeErrorCheck;
        private DevExpress.XtraEditors.TextEdit txtOrgCode;
        private DevExpress.XtraEditors.LabelControl lblOrgCode;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboUnitNature;
        private DevExpress.XtraEditors.LabelControl lblUnitNature;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboAttachedRelationship;
        private DevExpress.XtraEditors.LabelControl lblAttachedLevel;
        private DevExpress.XtraEditors.LabelControl lblAttachedRelationship;
        private DevExpress.XtraEditors.LabelControl lblRegion;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboAttachedLevel;
        private DevExpress.XtraEditors.LabelControl lblPostcode;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.TextEdit txtPostcode;
        private DevExpress.XtraEditors.LabelControl lblOrgType;
        private DevExpress.XtraEditors.LabelControl lblOrgsign;
        private DevExpress.XtraEditors.LabelControl lblResponsiblePerson;
        private DevExpress.XtraEditors.TextEdit txtPsrsonNum;
        private DevExpress.XtraEditors.LabelControl lblPsrsonNum;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgType;
        private DevExpress.XtraEditors.LabelControl lblResponsiblePersonTel;
        private DevExpress.XtraEditors.TextEdit txtResponsiblePerson;
        private DevExpress.XtraEditors.LabelControl lblLinkPersonTel;
        private DevExpress.XtraEditors.TextEdit txtLinkPerson;
        private DevExpress.XtraEditors.LabelControl lblLinkPerson;
        private DevExpress.XtraEditors.TextEdit txtResponsiblePersonTel;
        private DevExpress.XtraEditors.TextEdit txtLinkPersonFax;
        private DevExpress.XtraEditors.LabelControl lblLinkPersonFax;
        private DevExpress.XtraEditors.TextEdit txtLinkPersonPhone;
        private DevExpress.XtraEditors.LabelControl lblLinkPersonPhone;
        private DevExpress.XtraEditors.TextEdit txtLinkPersonTel;
        private DevExpress.XtraEditors.LabelControl lblComm;
        private DevExpress.XtraEditors.TextEdit txtLinkPersonEmail;
        private DevExpress.XtraEditors.LabelControl lblLinkPersonEmail;
        private DevExpress.XtraEditors.MemoEdit memoComm;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboBelongSystem;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgGrade;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboDeptSign;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboJGLB;
        private DevExpress.XtraEditors.LabelControl lblJGLB;
        private DevExpress.XtraEditors.PopupContainerControl popLocalArea;
        /// <summary>
        /// Tree hosted inside popLocalArea, which drops down from the region editor imgcboArea.
        /// </summary>
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree ctrlLocalArea;
        /// <summary>
        /// Despite its prefix this is a PopupContainerEdit, not an image combo box, so LoadData
        /// sets Tag and Text directly instead of selecting an item.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit imgcboArea;
        /// <summary>
        /// Designer container, created first in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
