namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class CtrlTakeGoodsDetail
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPurConsignee = new DevExpress.XtraEditors.GroupControl();
            this.ctrlConsigneeList = new ZENROVIA.Financial.UserControls.BaseDataManage.CtrlConsigneeList();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gpcDetail = new DevExpress.XtraEditors.GroupControl();
            this.gdcDetail = new DevExpress.XtraGrid.GridControl();
            this.gvwDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcConsignee = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurConsignee)).BeginInit();
            this.grpPurConsignee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDetail)).BeginInit();
            this.gpcDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPurConsignee
            // 
            this.grpPurConsignee.Controls.Add(this.ctrlConsigneeList);
            this.grpPurConsignee.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPurConsignee.Location = new System.Drawing.Point(0, 0);
            this.grpPurConsignee.Name = "grpPurConsignee";
            this.grpPurConsignee.Size = new System.Drawing.Size(776, 167);
            this.grpPurConsignee.TabIndex = 21;
            this.grpPurConsignee.Text = "收货人信息";
            // 
            // ctrlConsigneeList
            // 
            this.ctrlConsigneeList.AddConsigneeInfoModelList = null;
            this.ctrlConsigneeList.CurrentPurchaseUnitModel = null;
            this.ctrlConsigneeList.DeleteConsigneeInfoModelList = null;
            this.ctrlConsigneeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlConsigneeList.Location = new System.Drawing.Point(2, 21);
            this.ctrlConsigneeList.Name = "ctrlConsigneeList";
            this.ctrlConsigneeList.Size = new System.Drawing.Size(772, 144);
            this.ctrlConsigneeList.TabIndex = 0;
            this.ctrlConsigneeList.TableConsigneeInfo = null;
            this.ctrlConsigneeList.UpdateConsigneeInfoModelList = null;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 348);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(776, 35);
            this.panelControl1.TabIndex = 23;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(598, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(679, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gpcDetail
            // 
            this.gpcDetail.Controls.Add(this.gdcDetail);
            this.gpcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcDetail.Location = new System.Drawing.Point(0, 167);
            this.gpcDetail.Name = "gpcDetail";
            this.gpcDetail.Size = new System.Drawing.Size(776, 181);
            this.gpcDetail.TabIndex = 24;
            this.gpcDetail.Text = "收货明细";
            // 
            // gdcDetail
            // 
            this.gdcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcDetail.EmbeddedNavigator.Name = "";
            this.gdcDetail.Location = new System.Drawing.Point(2, 21);
            this.gdcDetail.MainView = this.gvwDetail;
            this.gdcDetail.Name = "gdcDetail";
            this.gdcDetail.Size = new System.Drawing.Size(772, 158);
            this.gdcDetail.TabIndex = 1;
            this.gdcDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwDetail});
            // 
            // gvwDetail
            // 
            this.gvwDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcConsignee});
            this.gvwDetail.GridControl = this.gdcDetail;
            this.gvwDetail.Name = "gvwDetail";
            this.gvwDetail.OptionsCustomization.AllowColumnMoving = false;
            this.gvwDetail.OptionsCustomization.AllowFilter = false;
            this.gvwDetail.OptionsCustomization.AllowGroup = false;
            this.gvwDetail.OptionsCustomization.AllowSort = false;
            this.gvwDetail.OptionsView.ColumnAutoWidth = false;
            this.gvwDetail.OptionsView.ShowGroupPanel = false;
            this.gvwDetail.OptionsView.ShowIndicator = false;
            // 
            // gcConsignee
            // 
            this.gcConsignee.Caption = "姓名";
            this.gcConsignee.FieldName = "Consignee";
            this.gcConsignee.MinWidth = 100;
            this.gcConsignee.Name = "gcConsignee";
            this.gcConsignee.OptionsColumn.AllowEdit = false;
            this.gcConsignee.Visible = true;
            this.gcConsignee.VisibleIndex = 0;
            this.gcConsignee.Width = 100;
            // 
            // CtrlTakeGoodsDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcDetail);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.grpPurConsignee);
            this.Name = "CtrlTakeGoodsDetail";
            this.Size = new System.Drawing.Size(776, 383);
            ((System.ComponentModel.ISupportInitialize)(this.grpPurConsignee)).EndInit();
            this.grpPurConsignee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDetail)).EndInit();
            this.gpcDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpPurConsignee;
        private ZENROVIA.Financial.UserControls.BaseDataManage.CtrlConsigneeList ctrlConsigneeList;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl gpcDetail;
        private DevExpress.XtraGrid.GridControl gdcDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcConsignee;
    }
}
