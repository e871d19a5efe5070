namespace ZENROVIA.Financial.Forms.Common
{
    partial class FrmPurItemsCBTree
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlPurItemsCBTree1 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlPurItemsCBTree();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 354);
            this.btnCancel.MinimumSize = new System.Drawing.Size(50, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取 消";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(156, 354);
            this.btnOK.MinimumSize = new System.Drawing.Size(50, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ctrlPurItemsCBTree1
            // 
            this.ctrlPurItemsCBTree1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlPurItemsCBTree1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlPurItemsCBTree1.CheckedWithNoRelation = true;
            this.ctrlPurItemsCBTree1.EnableSearchBar = true;
            this.ctrlPurItemsCBTree1.Location = new System.Drawing.Point(12, 12);
            this.ctrlPurItemsCBTree1.Name = "ctrlPurItemsCBTree1";
            this.ctrlPurItemsCBTree1.ShowMenu = false;
            this.ctrlPurItemsCBTree1.ShowSearchBar = true;
            this.ctrlPurItemsCBTree1.Size = new System.Drawing.Size(300, 329);
            this.ctrlPurItemsCBTree1.TabIndex = 0;
            // 
            // FrmPurItemsCBTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 388);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ctrlPurItemsCBTree1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPurItemsCBTree";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择品目";
            this.ResumeLayout(false);

        }

        #endregion

        private UserControls.BaseDataManage.General.CtrlPurItemsCBTree ctrlPurItemsCBTree1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
