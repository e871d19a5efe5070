/*
 * A two-choice modal dialog. When OK is clicked, SelectedType is set to 0 if rbtnPurPlan is
 * checked, or 1 otherwise, and the dialog closes with DialogResult.OK. Cancel closes it with
 * DialogResult.Cancel and leaves SelectedType at 0. Callers should check the dialog result before
 * reading SelectedType.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZENROVIA.Financial.Forms.ProcureExecute
{
    /// <summary>
    /// 选择项目执行情况登记方式
    /// </summary>
    public class FrmSelectItemProcType : XtraForm
    {
        #region 定义属性
        /// <summary>
        /// 选择的登记方式
        /// </summary>
        public int SelectedType { get; private set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSelectItemProcType()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 确定按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form has only these two radio buttons, so any state other than rbtnPurPlan
            // checked means rbtnAddSubPurPlan was chosen.
            if (rbtnPurPlan.Checked)
            {
                SelectedType = 0;
            }
            else
            {
                SelectedType = 1;
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        private IContainer components = null;
        private SimpleButton btnOK;
        private RadioButton rbtnPurPlan;
        private RadioButton rbtnAddSubPurPlan;
        private SimpleButton btnCancel;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbtnPurPlan starts checked, so the default choice is 0. The OK and Cancel buttons are
        /// set as AcceptButton and CancelButton, so Enter and Escape close the dialog with the
        /// matching result.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new SimpleButton();
            this.rbtnPurPlan = new RadioButton();
            this.rbtnAddSubPurPlan = new RadioButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(164, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // rbtnPurPlan
            // 
            this.rbtnPurPlan.AutoSize = true;
            this.rbtnPurPlan.Checked = true;
            this.rbtnPurPlan.Location = new Point(69, 40);
            this.rbtnPurPlan.Name = "rbtnPurPlan";
            this.rbtnPurPlan.Size = new Size(97, 18);
            this.rbtnPurPlan.TabIndex = 2;
            this.rbtnPurPlan.TabStop = true;
            this.rbtnPurPlan.Text = "根据采购申请";
            this.rbtnPurPlan.UseVisualStyleBackColor = true;
            // 
            // rbtnAddSubPurPlan
            // 
            this.rbtnAddSubPurPlan.AutoSize = true;
            this.rbtnAddSubPurPlan.Location = new Point(294, 41);
            this.rbtnAddSubPurPlan.Name = "rbtnAddSubPurPlan";
            this.rbtnAddSubPurPlan.Size = new Size(121, 18);
            this.rbtnAddSubPurPlan.TabIndex = 3;
            this.rbtnAddSubPurPlan.Text = "根据追加采购申请";
            this.rbtnAddSubPurPlan.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(245, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            // 
            // FrmSelectItemProcType
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(484, 162);
            this.Controls.Add(this.rbtnAddSubPurPlan);
            this.Controls.Add(this.rbtnPurPlan);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectItemProcType";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "增加采购项目情况";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
