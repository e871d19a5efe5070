namespace ZENROVIA.Financial.Forms.BaseDataManage
{
    partial class FrmElementSelect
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gpcPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gdvPurPlanList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PurPlanListCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ITEM_ELEMENT_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_ELEMENT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_LEAF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIG_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_INFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnlinkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtItemName = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lblPurchasePlanCode = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanList)).BeginInit();
            this.gpcPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkView)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.gpcPurPlanList);
            this.xtraScrollableControl1.Controls.Add(this.panel1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(701, 345);
            this.xtraScrollableControl1.TabIndex = 5;
            // 
            // gpcPurPlanList
            // 
            this.gpcPurPlanList.Controls.Add(this.gdcPurPlanList);
            this.gpcPurPlanList.Controls.Add(this.panel2);
            this.gpcPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPurPlanList.Location = new System.Drawing.Point(0, 45);
            this.gpcPurPlanList.Name = "gpcPurPlanList";
            this.gpcPurPlanList.Size = new System.Drawing.Size(701, 300);
            this.gpcPurPlanList.TabIndex = 218;
            this.gpcPurPlanList.Text = "要素信息列表";
            // 
            // gdcPurPlanList
            // 
            this.gdcPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Name = "";
            this.gdcPurPlanList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcPurPlanList.Location = new System.Drawing.Point(2, 54);
            this.gdcPurPlanList.MainView = this.gdvPurPlanList;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.btnlinkView});
            this.gdcPurPlanList.Size = new System.Drawing.Size(697, 244);
            this.gdcPurPlanList.TabIndex = 2;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvPurPlanList});
            this.gdcPurPlanList.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // gdvPurPlanList
            // 
            this.gdvPurPlanList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvPurPlanList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PurPlanListCheckBox,
            this.ITEM_ELEMENT_CODE,
            this.ITEM_ELEMENT_NAME,
            this.IS_LEAF,
            this.CONFIG_TYPE,
            this.REMARK_INFO});
            this.gdvPurPlanList.GridControl = this.gdcPurPlanList;
            this.gdvPurPlanList.IndicatorWidth = 30;
            this.gdvPurPlanList.Name = "gdvPurPlanList";
            this.gdvPurPlanList.OptionsCustomization.AllowColumnMoving = false;
            this.gdvPurPlanList.OptionsCustomization.AllowFilter = false;
            this.gdvPurPlanList.OptionsCustomization.AllowGroup = false;
            this.gdvPurPlanList.OptionsCustomization.AllowRowSizing = true;
            this.gdvPurPlanList.OptionsNavigation.AutoFocusNewRow = true;
            this.gdvPurPlanList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gdvPurPlanList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvPurPlanList.OptionsView.ShowGroupPanel = false;
            this.gdvPurPlanList.OptionsView.ShowIndicator = false;
            // 
            // PurPlanListCheckBox
            // 
            this.PurPlanListCheckBox.AppearanceHeader.Options.UseTextOptions = true;
            this.PurPlanListCheckBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PurPlanListCheckBox.Caption = "选择";
            this.PurPlanListCheckBox.ColumnEdit = this.repositoryItemCheckEdit1;
            this.PurPlanListCheckBox.Name = "PurPlanListCheckBox";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // ITEM_ELEMENT_CODE
            // 
            this.ITEM_ELEMENT_CODE.Caption = "要素编码";
            this.ITEM_ELEMENT_CODE.FieldName = "ITEM_ELEMENT_CODE";
            this.ITEM_ELEMENT_CODE.Name = "ITEM_ELEMENT_CODE";
            this.ITEM_ELEMENT_CODE.OptionsColumn.AllowEdit = false;
            this.ITEM_ELEMENT_CODE.Width = 100;
            // 
            // ITEM_ELEMENT_NAME
            // 
            this.ITEM_ELEMENT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_ELEMENT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_ELEMENT_NAME.Caption = "要素名称";
            this.ITEM_ELEMENT_NAME.FieldName = "ITEM_ELEMENT_NAME";
            this.ITEM_ELEMENT_NAME.Name = "ITEM_ELEMENT_NAME";
            this.ITEM_ELEMENT_NAME.OptionsColumn.AllowEdit = false;
            this.ITEM_ELEMENT_NAME.Visible = true;
            this.ITEM_ELEMENT_NAME.VisibleIndex = 0;
            this.ITEM_ELEMENT_NAME.Width = 214;
            // 
            // IS_LEAF
            // 
            this.IS_LEAF.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_LEAF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_LEAF.Caption = "叶子节点";
            this.IS_LEAF.FieldName = "IS_LEAF";
            this.IS_LEAF.Name = "IS_LEAF";
            this.IS_LEAF.OptionsColumn.AllowEdit = false;
            this.IS_LEAF.Visible = true;
            this.IS_LEAF.VisibleIndex = 1;
            // 
            // CONFIG_TYPE
            // 
            this.CONFIG_TYPE.Caption = "要素类型";
            this.CONFIG_TYPE.FieldName = "CONFIG_TYPE";
            this.CONFIG_TYPE.Name = "CONFIG_TYPE";
            this.CONFIG_TYPE.OptionsColumn.AllowEdit = false;
            this.CONFIG_TYPE.Visible = true;
            this.CONFIG_TYPE.VisibleIndex = 2;
            this.CONFIG_TYPE.Width = 104;
            // 
            // REMARK_INFO
            // 
            this.REMARK_INFO.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_INFO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_INFO.Caption = "备注";
            this.REMARK_INFO.FieldName = "REMARK_INFO";
            this.REMARK_INFO.Name = "REMARK_INFO";
            this.REMARK_INFO.OptionsColumn.AllowEdit = false;
            this.REMARK_INFO.Visible = true;
            this.REMARK_INFO.VisibleIndex = 3;
            this.REMARK_INFO.Width = 194;
            // 
            // btnlinkView
            // 
            this.btnlinkView.AutoHeight = false;
            this.btnlinkView.Name = "btnlinkView";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.simpleButton1);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(2, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(697, 33);
            this.panel2.TabIndex = 3;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(105, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "取消";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(14, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtItemName);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnReset);
            this.panel1.Controls.Add(this.lblPurchasePlanCode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(701, 45);
            this.panel1.TabIndex = 219;
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(90, 11);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(236, 21);
            this.txtItemName.TabIndex = 217;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(496, 9);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 199;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(577, 9);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 200;
            this.btnReset.Text = "重置";
            // 
            // lblPurchasePlanCode
            // 
            this.lblPurchasePlanCode.Location = new System.Drawing.Point(16, 14);
            this.lblPurchasePlanCode.Name = "lblPurchasePlanCode";
            this.lblPurchasePlanCode.Size = new System.Drawing.Size(60, 14);
            this.lblPurchasePlanCode.TabIndex = 216;
            this.lblPurchasePlanCode.Text = "要素名称：";
            // 
            // FrmElementSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 345);
            this.Controls.Add(this.xtraScrollableControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmElementSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择要素";
            this.Load += new System.EventHandler(this.FrmElementSelect_Load);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanList)).EndInit();
            this.gpcPurPlanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkView)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit txtItemName;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl lblPurchasePlanCode;
        private DevExpress.XtraEditors.GroupControl gpcPurPlanList;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        public DevExpress.XtraGrid.Views.Grid.GridView gdvPurPlanList;
        private DevExpress.XtraGrid.Columns.GridColumn PurPlanListCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_ELEMENT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn IS_LEAF;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_INFO;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnlinkView;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIG_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_ELEMENT_CODE;
    }
}
