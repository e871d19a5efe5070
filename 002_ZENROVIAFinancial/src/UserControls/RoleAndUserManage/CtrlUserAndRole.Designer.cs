using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.RoleAndUserManage
{
    public partial class CtrlUserAndRole : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;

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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cklUsers = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.ckSelAll = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cklUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cklUsers
            // 
            this.cklUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cklUsers.CheckOnClick = true;
            this.cklUsers.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("系统管理员"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("采购人"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("审批人")});
            this.cklUsers.Location = new System.Drawing.Point(2, 21);
            this.cklUsers.Name = "cklUsers";
            this.cklUsers.Size = new System.Drawing.Size(330, 460);
            this.cklUsers.TabIndex = 5;
            this.cklUsers.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.cklUsers_ItemCheck);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnCancle);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.ckSelAll);
            this.groupControl1.Controls.Add(this.cklUsers);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(335, 527);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "人员列表";
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.Location = new System.Drawing.Point(256, 496);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 32;
            this.btnCancle.Text = "关闭";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(157, 496);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ckSelAll
            // 
            this.ckSelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckSelAll.Location = new System.Drawing.Point(0, 483);
            this.ckSelAll.Name = "ckSelAll";
            this.ckSelAll.Properties.Caption = "全选";
            this.ckSelAll.Size = new System.Drawing.Size(75, 19);
            this.ckSelAll.TabIndex = 30;
            this.ckSelAll.CheckedChanged += new System.EventHandler(this.ckSelAll_CheckedChanged);
            this.ckSelAll.Click += new System.EventHandler(this.ckSelAll_Click);
            // 
            // CtrlUserAndRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlUserAndRole";
            this.Size = new System.Drawing.Size(335, 527);
            this.Load += new System.EventHandler(this.CtrlUserAndRole_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cklUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckSelAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.CheckedListBoxControl cklUsers;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.CheckEdit ckSelAll;
    }
}
