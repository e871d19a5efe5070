namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    partial class CtrlBudgetItems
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
            this.gpcBudgetItems = new DevExpress.XtraEditors.GroupControl();
            this.imgcItemCategories = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcPay = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtBudgetItemName = new DevExpress.XtraEditors.TextEdit();
            this.lblPay = new DevExpress.XtraEditors.LabelControl();
            this.lblBudgetItemName = new DevExpress.XtraEditors.LabelControl();
            this.lblItemCategories = new DevExpress.XtraEditors.LabelControl();
            this.gpcBudgetItemList = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnChoose = new DevExpress.XtraEditors.SimpleButton();
            this.gdcBudgetItems = new DevExpress.XtraGrid.GridControl();
            this.gvwBudgetItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcBudgetItemCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PUR_PRO_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PRO_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PRO_GRADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PRO_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PRO_ORDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PRO_DEMO = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBudgetItems)).BeginInit();
            this.gpcBudgetItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcItemCategories.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBudgetItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBudgetItemList)).BeginInit();
            this.gpcBudgetItemList.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcBudgetItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwBudgetItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcBudgetItems
            // 
            this.gpcBudgetItems.Controls.Add(this.imgcItemCategories);
            this.gpcBudgetItems.Controls.Add(this.imgcPay);
            this.gpcBudgetItems.Controls.Add(this.btnReset);
            this.gpcBudgetItems.Controls.Add(this.btnQuery);
            this.gpcBudgetItems.Controls.Add(this.txtBudgetItemName);
            this.gpcBudgetItems.Controls.Add(this.lblPay);
            this.gpcBudgetItems.Controls.Add(this.lblBudgetItemName);
            this.gpcBudgetItems.Controls.Add(this.lblItemCategories);
            this.gpcBudgetItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcBudgetItems.Location = new System.Drawing.Point(0, 0);
            this.gpcBudgetItems.Name = "gpcBudgetItems";
            this.gpcBudgetItems.Size = new System.Drawing.Size(889, 76);
            this.gpcBudgetItems.TabIndex = 1;
            this.gpcBudgetItems.Text = "预算项目查询";
            // 
            // imgcItemCategories
            // 
            this.imgcItemCategories.Location = new System.Drawing.Point(341, 38);
            this.imgcItemCategories.Name = "imgcItemCategories";
            this.imgcItemCategories.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcItemCategories.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("选择", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("预算数", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("二上预算数", 1, -1)});
            this.imgcItemCategories.Size = new System.Drawing.Size(120, 21);
            this.imgcItemCategories.TabIndex = 1;
            // 
            // imgcPay
            // 
            this.imgcPay.Location = new System.Drawing.Point(573, 38);
            this.imgcPay.Name = "imgcPay";
            this.imgcPay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcPay.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("选择", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("预算数", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("二上预算数", 1, -1)});
            this.imgcPay.Size = new System.Drawing.Size(120, 21);
            this.imgcPay.TabIndex = 2;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(809, 36);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 122;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(728, 36);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 121;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtBudgetItemName
            // 
            this.txtBudgetItemName.Location = new System.Drawing.Point(119, 38);
            this.txtBudgetItemName.Name = "txtBudgetItemName";
            this.txtBudgetItemName.Size = new System.Drawing.Size(150, 21);
            this.txtBudgetItemName.TabIndex = 0;
            this.txtBudgetItemName.Leave += new System.EventHandler(this.txtBudgetItemName_Leave);
            // 
            // lblPay
            // 
            this.lblPay.Location = new System.Drawing.Point(483, 41);
            this.lblPay.Name = "lblPay";
            this.lblPay.Size = new System.Drawing.Size(84, 14);
            this.lblPay.TabIndex = 119;
            this.lblPay.Text = "是否直接支付：";
            // 
            // lblBudgetItemName
            // 
            this.lblBudgetItemName.Location = new System.Drawing.Point(29, 41);
            this.lblBudgetItemName.Name = "lblBudgetItemName";
            this.lblBudgetItemName.Size = new System.Drawing.Size(84, 14);
            this.lblBudgetItemName.TabIndex = 120;
            this.lblBudgetItemName.Text = "预算项目名称：";
            // 
            // lblItemCategories
            // 
            this.lblItemCategories.Location = new System.Drawing.Point(275, 41);
            this.lblItemCategories.Name = "lblItemCategories";
            this.lblItemCategories.Size = new System.Drawing.Size(60, 14);
            this.lblItemCategories.TabIndex = 118;
            this.lblItemCategories.Text = "项目密级：";
            // 
            // gpcBudgetItemList
            // 
            this.gpcBudgetItemList.Controls.Add(this.flowLayoutPanel1);
            this.gpcBudgetItemList.Controls.Add(this.gdcBudgetItems);
            this.gpcBudgetItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcBudgetItemList.Location = new System.Drawing.Point(0, 76);
            this.gpcBudgetItemList.Name = "gpcBudgetItemList";
            this.gpcBudgetItemList.Size = new System.Drawing.Size(889, 534);
            this.gpcBudgetItemList.TabIndex = 99;
            this.gpcBudgetItemList.Text = "预算项目列表";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnDel);
            this.flowLayoutPanel1.Controls.Add(this.btnChoose);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(885, 31);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 30;
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(84, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 31;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(165, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 32;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnChoose
            // 
            this.btnChoose.Location = new System.Drawing.Point(246, 3);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(75, 23);
            this.btnChoose.TabIndex = 33;
            this.btnChoose.Text = "选择";
            this.btnChoose.Visible = false;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // gdcBudgetItems
            // 
            this.gdcBudgetItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gdcBudgetItems.EmbeddedNavigator.Name = "";
            this.gdcBudgetItems.Location = new System.Drawing.Point(0, 53);
            this.gdcBudgetItems.MainView = this.gvwBudgetItem;
            this.gdcBudgetItems.Name = "gdcBudgetItems";
            this.gdcBudgetItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gdcBudgetItems.Size = new System.Drawing.Size(888, 478);
            this.gdcBudgetItems.TabIndex = 0;
            this.gdcBudgetItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwBudgetItem});
            // 
            // gvwBudgetItem
            // 
            this.gvwBudgetItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwBudgetItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBudgetItemCheck,
            this.PUR_PRO_NAME,
            this.PUR_PRO_CODE,
            this.PUR_PRO_GRADE,
            this.PUR_PRO_PAYMENT,
            this.PUR_PRO_ORDER,
            this.PUR_PRO_DEMO});
            this.gvwBudgetItem.GridControl = this.gdcBudgetItems;
            this.gvwBudgetItem.Name = "gvwBudgetItem";
            this.gvwBudgetItem.OptionsCustomization.AllowColumnMoving = false;
            this.gvwBudgetItem.OptionsCustomization.AllowFilter = false;
            this.gvwBudgetItem.OptionsCustomization.AllowGroup = false;
            this.gvwBudgetItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwBudgetItem.OptionsView.ColumnAutoWidth = false;
            this.gvwBudgetItem.OptionsView.ShowGroupPanel = false;
            this.gvwBudgetItem.OptionsView.ShowIndicator = false;
            // 
            // gcBudgetItemCheck
            // 
            this.gcBudgetItemCheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcBudgetItemCheck.Name = "gcBudgetItemCheck";
            this.gcBudgetItemCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcBudgetItemCheck.Visible = true;
            this.gcBudgetItemCheck.VisibleIndex = 0;
            this.gcBudgetItemCheck.Width = 52;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // PUR_PRO_NAME
            // 
            this.PUR_PRO_NAME.Caption = "预算项目名称";
            this.PUR_PRO_NAME.Name = "PUR_PRO_NAME";
            this.PUR_PRO_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_PRO_NAME.OptionsColumn.AllowFocus = false;
            this.PUR_PRO_NAME.Visible = true;
            this.PUR_PRO_NAME.VisibleIndex = 1;
            this.PUR_PRO_NAME.Width = 94;
            // 
            // PUR_PRO_CODE
            // 
            this.PUR_PRO_CODE.Caption = "预算项目编码";
            this.PUR_PRO_CODE.Name = "PUR_PRO_CODE";
            this.PUR_PRO_CODE.OptionsColumn.AllowEdit = false;
            this.PUR_PRO_CODE.OptionsColumn.AllowFocus = false;
            this.PUR_PRO_CODE.Visible = true;
            this.PUR_PRO_CODE.VisibleIndex = 2;
            this.PUR_PRO_CODE.Width = 114;
            // 
            // PUR_PRO_GRADE
            // 
            this.PUR_PRO_GRADE.Caption = "项目密级";
            this.PUR_PRO_GRADE.Name = "PUR_PRO_GRADE";
            this.PUR_PRO_GRADE.OptionsColumn.AllowEdit = false;
            this.PUR_PRO_GRADE.OptionsColumn.AllowFocus = false;
            this.PUR_PRO_GRADE.Visible = true;
            this.PUR_PRO_GRADE.VisibleIndex = 3;
            this.PUR_PRO_GRADE.Width = 81;
            // 
            // PUR_PRO_PAYMENT
            // 
            this.PUR_PRO_PAYMENT.Caption = "是否直接支付";
            this.PUR_PRO_PAYMENT.Name = "PUR_PRO_PAYMENT";
            this.PUR_PRO_PAYMENT.OptionsColumn.AllowEdit = false;
            this.PUR_PRO_PAYMENT.OptionsColumn.AllowFocus = false;
            this.PUR_PRO_PAYMENT.Visible = true;
            this.PUR_PRO_PAYMENT.VisibleIndex = 4;
            this.PUR_PRO_PAYMENT.Width = 84;
            // 
            // PUR_PRO_ORDER
            // 
            this.PUR_PRO_ORDER.Caption = "显示顺序";
            this.PUR_PRO_ORDER.Name = "PUR_PRO_ORDER";
            this.PUR_PRO_ORDER.OptionsColumn.AllowEdit = false;
            this.PUR_PRO_ORDER.OptionsColumn.AllowFocus = false;
            this.PUR_PRO_ORDER.Visible = true;
            this.PUR_PRO_ORDER.VisibleIndex = 5;
            this.PUR_PRO_ORDER.Width = 105;
            // 
            // PUR_PRO_DEMO
            // 
            this.PUR_PRO_DEMO.Caption = "备注";
            this.PUR_PRO_DEMO.Name = "PUR_PRO_DEMO";
            this.PUR_PRO_DEMO.OptionsColumn.AllowEdit = false;
            this.PUR_PRO_DEMO.OptionsColumn.AllowFocus = false;
            this.PUR_PRO_DEMO.Visible = true;
            this.PUR_PRO_DEMO.VisibleIndex = 6;
            // 
            // CtrlBudgetItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcBudgetItemList);
            this.Controls.Add(this.gpcBudgetItems);
            this.Name = "CtrlBudgetItems";
            this.Size = new System.Drawing.Size(889, 610);
            this.Load += new System.EventHandler(this.CtrlBudgetItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcBudgetItems)).EndInit();
            this.gpcBudgetItems.ResumeLayout(false);
            this.gpcBudgetItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcItemCategories.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBudgetItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBudgetItemList)).EndInit();
            this.gpcBudgetItemList.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcBudgetItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwBudgetItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcBudgetItems;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcItemCategories;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcPay;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.TextEdit txtBudgetItemName;
        private DevExpress.XtraEditors.LabelControl lblPay;
        private DevExpress.XtraEditors.LabelControl lblBudgetItemName;
        private DevExpress.XtraEditors.LabelControl lblItemCategories;
        private DevExpress.XtraEditors.GroupControl gpcBudgetItemList;
        private DevExpress.XtraGrid.GridControl gdcBudgetItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwBudgetItem;
        private DevExpress.XtraGrid.Columns.GridColumn gcBudgetItemCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PRO_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PRO_GRADE;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PRO_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PRO_DEMO;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PRO_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PRO_ORDER;
        private DevExpress.XtraEditors.SimpleButton btnChoose;
    }
}
