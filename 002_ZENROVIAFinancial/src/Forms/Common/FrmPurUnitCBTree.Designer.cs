namespace ZENROVIA.Financial.Forms.Common
{
    partial class FrmPurUnitCBTree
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
            this.ctrlBudgetUnitCBTree1 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlBudgetUnitCBTree();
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
            // ctrlBudgetUnitCBTree1
            // 
            this.ctrlBudgetUnitCBTree1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlBudgetUnitCBTree1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlBudgetUnitCBTree1.CheckedWithNoRelation = true;
            this.ctrlBudgetUnitCBTree1.EnableSearchBar = true;
            this.ctrlBudgetUnitCBTree1.Location = new System.Drawing.Point(12, 12);
            this.ctrlBudgetUnitCBTree1.Name = "ctrlBudgetUnitCBTree1";
            this.ctrlBudgetUnitCBTree1.ShowMenu = false;
            this.ctrlBudgetUnitCBTree1.ShowSearchBar = true;
            this.ctrlBudgetUnitCBTree1.Size = new System.Drawing.Size(300, 329);
            this.ctrlBudgetUnitCBTree1.TabIndex = 0;
            // 
            // FrmPurUnitCBTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 388);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ctrlBudgetUnitCBTree1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPurUnitCBTree";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择采购单位";
            this.Load += new System.EventHandler(this.FrmPurUnitCBTree_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private UserControls.BaseDataManage.General.CtrlBudgetUnitCBTree ctrlBudgetUnitCBTree1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
