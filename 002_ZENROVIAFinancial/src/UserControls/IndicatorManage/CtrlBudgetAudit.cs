/*
 * A DevExpress user control for auditing budget additions, working in one of two modes picked by
 * the constructor. The id-list constructor opens an editable form: the auditor and date are filled
 * in, and the user picks pass or fail and writes an opinion. btnSave_Click then inserts one audit
 * record per stored id and updates that record's state. The model constructor shows one saved
 * audit read-only and hides the save button. Both buttons close the hosting form, so the control
 * must sit inside one.
 */
namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    using ZENROVIA.Comm;
    using static ZENROVIA.Comm.SysEnum;
    using ZENROVIA.Financial.Bll;
    using ZENROVIA.Financial.Common;
    using ZENROVIA.Financial.Model;
    using ZENROVIA.Financial.Properties;
    using ZENROVIA.Plover.Forms.MessageBox;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 追加预算审核界面控件 
    /// </summary>
    public class CtrlBudgetAudit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the designer-created components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 追加预算id列表
        /// </summary>
        private List<string> _assignRecIdList = new List<string>();

        /// <summary>
        /// 追加预算审核界面控件构造函数
        /// </summary>
        public CtrlBudgetAudit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 追加预算审核界面控件构造函数
        /// </summary>
        public CtrlBudgetAudit(List<string> assignRecIdList)
        {
            InitializeComponent();
            // The caller's list reference is stored, not a copy, so later changes to it by the
            // caller are seen at save time.
            _assignRecIdList = assignRecIdList;
            // The current operator's name is shown here, and btnSave_Click later reads this box
            // back as AuditPerson.
            txtAuditor.Text = SysParam.CurrentUser.OperatorName;
            //日期
            txtAuditDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            txtAuditor.Properties.ReadOnly = true;
            txtAuditDate.Properties.ReadOnly = true;
            ImageComboBoxEditHelper.BindData(this.imgcbolblIsPass, "YESNO", 1);
            // The control opens on a preset choice, and the pass/fail items are bound just before
            // this line.
            this.imgcbolblIsPass.SelectedIndex = 2;
            memoAuditOpinion.Text = null;
        }


        /// <summary>
        /// 追加预算审核明细界面控件构造函数
        /// </summary>
        public CtrlBudgetAudit(BudgetAuditInfoModel model)
        {
            InitializeComponent();
            // The auditor box shows the model's AuditPerson.
            txtAuditor.Text = model.AuditPerson;
            // The model must carry an AuditTime, since reading Value on an empty nullable throws.
            txtAuditDate.Text = model.AuditTime.Value.ToString("yyyy-MM-dd");
            txtAuditor.Properties.ReadOnly = true;
            txtAuditDate.Properties.ReadOnly = true;
            ImageComboBoxEditHelper.BindData(this.imgcbolblIsPass, "YESNO", 1);
            // The choice follows the model's IsPass: "0" selects the "No" item, anything else a non-empty other item.
            string noValue = YesNoEnum.No.GetHashCode().ToString();
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in this.imgcbolblIsPass.Properties.Items)
            {
                string itemValue = item.Value == null ? string.Empty : item.Value.ToString();
                // For example, with IsPass "1" the first item whose value is neither empty nor
                // noValue is selected. If no item matches, the selection stays as BindData left
                // it.
                if (model.IsPass == "0" ? itemValue == noValue : (itemValue != noValue && itemValue != string.Empty))
                {
                    this.imgcbolblIsPass.SelectedItem = item;
                    break;
                }
            }
            memoAuditOpinion.Text = model.AuditOpinion;
            imgcbolblIsPass.Properties.ReadOnly = true;
            memoAuditOpinion.Properties.ReadOnly = true;
            // Detail mode is view-only, so the save button and both red asterisks are hidden.
            btnSave.Visible = false;
            lbMemo.Visible = false;
            labelControl1.Visible = false;
        }
        private void CtrlBudgetAudit_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // ParentForm is null when the control is not hosted in a form, and this line would
            // then throw.
            this.ParentForm.Close();
        }

        /// <summary>
        /// 审核事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {          
            // The try covers the whole loop, so a failure on any id stops the remaining ids and
            // shows the failure message instead.
            try
            {
                // The check accepts both null and DBNull, since either can mean nothing was
                // picked.
                if (this.imgcbolblIsPass.EditValue == null || this.imgcbolblIsPass.EditValue == DBNull.Value)
                {
                    SysMessageBox.ShowInformation(this, "请选择是否通过。");
                    return;
                }
                // An opinion is required only for the "0" choice. Whitespace-only text counts as
                // empty because of Trim.
                if (this.imgcbolblIsPass.EditValue.ToString() == "0"
                    && string.IsNullOrEmpty(this.memoAuditOpinion.Text.Trim()))
                {
                    SysMessageBox.ShowInformation(this, "审核意见不能为空。");
                    return;
                }
                AssignBudgetMainRecBll assignBudgetMainRecBll = new AssignBudgetMainRecBll();
                BudgetAuditInfoBll auditInfoBll = new BudgetAuditInfoBll();
                BudgetAuditInfoModel auditInfoModel;
                AssignBudgetMainRecModel recModel;
                foreach (string assignRecId in _assignRecIdList)
                {
                    auditInfoModel = new BudgetAuditInfoModel();
                    //单据表ID
                    auditInfoModel.AssignRecId = assignRecId;
                    // Each audit record gets a fresh GUID in "N" format: 32 hex digits with no
                    // hyphens.
                    auditInfoModel.AuditInfoId = Guid.NewGuid().ToString("N");
                    //审核意见
                    auditInfoModel.AuditOpinion = this.memoAuditOpinion.Text.Trim().ToString();
                    auditInfoModel.AuditPerson = this.txtAuditor.Text.Trim().ToString();
                    //审核时间
                    auditInfoModel.AuditTime = DateTime.Now;
                    //审核类型
                    auditInfoModel.AuditType = "1";
                    //是否通过
                    auditInfoModel.IsPass = this.imgcbolblIsPass.EditValue.ToString() == YesNoEnum.No.GetHashCode().ToString() ? "0" : "1";
                    auditInfoModel.OperatorId = SysParam.CurrentUser.OperatorCode;
                    auditInfoModel.OperatorRole = SysParam.CurrentRole.OperatorRoleCode;
                    auditInfoModel.TransactOperate = this.imgcbolblIsPass.EditValue.ToString() == YesNoEnum.No.GetHashCode().ToString() ? "3" : "2";
                    auditInfoModel.TransactUnit = SysParam.CurrentPurchaseUnit.PurUnitId;
                    auditInfoBll.Insert(auditInfoModel);

                    //办理状态更改
                    recModel = assignBudgetMainRecBll.SelectOneByPrimary(assignRecId);
                    recModel.AssignRecState = this.imgcbolblIsPass.EditValue.ToString() == YesNoEnum.No.GetHashCode().ToString() ? "4" : "3";
                    assignBudgetMainRecBll.Update(recModel);
                }
                SysMessageBox.ShowInformation(this, Resources.SYS_AUDIT_SUCCESS);
            }
            catch
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_AUDIT_FAILED);
            }
            // The form closes after success and after failure alike, and also after the message in
            // the catch.
            this.ParentForm.Close();
        }

        private void imgcbolblIsPass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The red asterisk beside the opinion shows when No is picked and the opinion is
            // empty. It is only re-evaluated when the selection changes, not while typing.
            if (this.imgcbolblIsPass.EditValue.ToString() == YesNoEnum.No.GetHashCode().ToString() && string.IsNullOrEmpty(this.memoAuditOpinion.Text.Trim()))
            {
                lbMemo.Visible = true;
            }
            else
                lbMemo.Visible = false;
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing is true on an explicit Dispose call; only then are the managed components
            // released before the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbMemo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.memoAuditOpinion = new DevExpress.XtraEditors.MemoEdit();
            this.imgcbolblIsPass = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtAuditDate = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditor = new DevExpress.XtraEditors.TextEdit();
            this.lblAuditDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditOpinion = new DevExpress.XtraEditors.LabelControl();
            this.lblIsPass = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditor = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbMemo
            // 
            this.lbMemo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbMemo.Appearance.Options.UseForeColor = true;
            this.lbMemo.Location = new System.Drawing.Point(606, 71);
            this.lbMemo.Name = "lbMemo";
            this.lbMemo.Size = new System.Drawing.Size(7, 14);
            this.lbMemo.TabIndex = 25;
            this.lbMemo.Text = "*";
            this.lbMemo.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(606, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "*";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(436, 171);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "审核";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(526, 171);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 24;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // memoAuditOpinion
            // 
            this.memoAuditOpinion.EditValue = "";
            this.memoAuditOpinion.Location = new System.Drawing.Point(96, 68);
            this.memoAuditOpinion.Name = "memoAuditOpinion";
            this.memoAuditOpinion.Properties.MaxLength = 500;
            this.memoAuditOpinion.Size = new System.Drawing.Size(504, 85);
            this.memoAuditOpinion.TabIndex = 22;
            // 
            // imgcbolblIsPass
            // 
            this.imgcbolblIsPass.Location = new System.Drawing.Point(480, 38);
            this.imgcbolblIsPass.Name = "imgcbolblIsPass";
            this.imgcbolblIsPass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcbolblIsPass.Size = new System.Drawing.Size(120, 21);
            this.imgcbolblIsPass.TabIndex = 19;
            this.imgcbolblIsPass.SelectedIndexChanged += new System.EventHandler(this.imgcbolblIsPass_SelectedIndexChanged);
            // 
            // txtAuditDate
            // 
            this.txtAuditDate.EditValue = "";
            this.txtAuditDate.Location = new System.Drawing.Point(288, 38);
            this.txtAuditDate.Name = "txtAuditDate";
            this.txtAuditDate.Properties.ReadOnly = true;
            this.txtAuditDate.Size = new System.Drawing.Size(120, 21);
            this.txtAuditDate.TabIndex = 17;
            // 
            // txtAuditor
            // 
            this.txtAuditor.EditValue = "";
            this.txtAuditor.Location = new System.Drawing.Point(96, 38);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.Properties.ReadOnly = true;
            this.txtAuditor.Size = new System.Drawing.Size(120, 21);
            this.txtAuditor.TabIndex = 15;
            // 
            // lblAuditDate
            // 
            this.lblAuditDate.Location = new System.Drawing.Point(222, 41);
            this.lblAuditDate.Name = "lblAuditDate";
            this.lblAuditDate.Size = new System.Drawing.Size(60, 14);
            this.lblAuditDate.TabIndex = 16;
            this.lblAuditDate.Text = "审核时间：";
            // 
            // lblAuditOpinion
            // 
            this.lblAuditOpinion.Location = new System.Drawing.Point(27, 71);
            this.lblAuditOpinion.Name = "lblAuditOpinion";
            this.lblAuditOpinion.Size = new System.Drawing.Size(60, 14);
            this.lblAuditOpinion.TabIndex = 21;
            this.lblAuditOpinion.Text = "审核意见：";
            // 
            // lblIsPass
            // 
            this.lblIsPass.Location = new System.Drawing.Point(414, 41);
            this.lblIsPass.Name = "lblIsPass";
            this.lblIsPass.Size = new System.Drawing.Size(60, 14);
            this.lblIsPass.TabIndex = 18;
            this.lblIsPass.Text = "是否通过：";
            // 
            // lblAuditor
            // 
            this.lblAuditor.Location = new System.Drawing.Point(40, 41);
            this.lblAuditor.Name = "lblAuditor";
            this.lblAuditor.Size = new System.Drawing.Size(48, 14);
            this.lblAuditor.TabIndex = 14;
            this.lblAuditor.Text = "审核人：";
            // 
            // CtrlBudgetAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbMemo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.memoAuditOpinion);
            this.Controls.Add(this.imgcbolblIsPass);
            this.Controls.Add(this.txtAuditDate);
            this.Controls.Add(this.txtAuditor);
            this.Controls.Add(this.lblAuditDate);
            this.Controls.Add(this.lblAuditOpinion);
            this.Controls.Add(this.lblIsPass);
            this.Controls.Add(this.lblAuditor);
            this.Name = "CtrlBudgetAudit";
            this.Size = new System.Drawing.Size(641, 232);
            this.Load += new System.EventHandler(this.CtrlBudgetAudit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The lbMemo asterisk is toggled by the pass/fail selection. The labelControl1 asterisk
        /// marks the pass/fail choice as required and is hidden in detail mode.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbMemo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.MemoEdit memoAuditOpinion;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcbolblIsPass;
        private DevExpress.XtraEditors.TextEdit txtAuditDate;
        private DevExpress.XtraEditors.TextEdit txtAuditor;
        private DevExpress.XtraEditors.LabelControl lblAuditDate;
        private DevExpress.XtraEditors.LabelControl lblAuditOpinion;
        private DevExpress.XtraEditors.LabelControl lblIsPass;
        private DevExpress.XtraEditors.LabelControl lblAuditor;
    }
}
