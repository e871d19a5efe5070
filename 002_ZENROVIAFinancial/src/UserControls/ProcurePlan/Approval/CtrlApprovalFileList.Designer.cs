namespace ZENROVIA.Financial.UserControls.ProcurePlan.Approval
{
    partial class CtrlApprovalFileList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.APP_FILE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.APP_FILE_DOC_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_PERSON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.APP_FILE_NAME,
            this.colView,
            this.APP_FILE_DOC_NO,
            this.COMPILE_PERSON,
            this.COMPILE_TIME});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // APP_FILE_NAME
            // 
            this.APP_FILE_NAME.Caption = "文件名";
            this.APP_FILE_NAME.FieldName = "APP_FILE_NAME";
            this.APP_FILE_NAME.Name = "APP_FILE_NAME";
            this.APP_FILE_NAME.OptionsColumn.AllowEdit = false;
            this.APP_FILE_NAME.Visible = true;
            this.APP_FILE_NAME.VisibleIndex = 0;
            // 
            // colView
            // 
            this.colView.Caption = "查看";
            this.colView.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colView.Name = "colView";
            this.colView.Visible = true;
            this.colView.VisibleIndex = 1;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.NullText = "查看";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // APP_FILE_DOC_NO
            // 
            this.APP_FILE_DOC_NO.Caption = "批复函文号";
            this.APP_FILE_DOC_NO.FieldName = "APP_FILE_DOC_NO";
            this.APP_FILE_DOC_NO.Name = "APP_FILE_DOC_NO";
            this.APP_FILE_DOC_NO.OptionsColumn.AllowEdit = false;
            this.APP_FILE_DOC_NO.Visible = true;
            this.APP_FILE_DOC_NO.VisibleIndex = 2;
            // 
            // COMPILE_PERSON
            // 
            this.COMPILE_PERSON.Caption = "编制人";
            this.COMPILE_PERSON.FieldName = "COMPILE_PERSON";
            this.COMPILE_PERSON.Name = "COMPILE_PERSON";
            this.COMPILE_PERSON.OptionsColumn.AllowEdit = false;
            this.COMPILE_PERSON.Visible = true;
            this.COMPILE_PERSON.VisibleIndex = 3;
            // 
            // COMPILE_TIME
            // 
            this.COMPILE_TIME.Caption = "编制时间";
            this.COMPILE_TIME.FieldName = "COMPILE_TIME";
            this.COMPILE_TIME.Name = "COMPILE_TIME";
            this.COMPILE_TIME.OptionsColumn.AllowEdit = false;
            this.COMPILE_TIME.Visible = true;
            this.COMPILE_TIME.VisibleIndex = 4;
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnClose);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(584, 40);
            this.pnlButton.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(497, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CtrlApprovalFileList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 301);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pnlButton);
            this.Name = "CtrlApprovalFileList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批复函列表";
            this.Load += new System.EventHandler(this.CtrlApprovalFileList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn APP_FILE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colView;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn APP_FILE_DOC_NO;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_PERSON;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_TIME;
        private System.Windows.Forms.Panel pnlButton;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
