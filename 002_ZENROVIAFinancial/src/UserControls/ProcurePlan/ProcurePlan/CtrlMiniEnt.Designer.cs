namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class CtrlMiniEnt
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

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnSet = new DevExpress.XtraEditors.SimpleButton();
            this.imgcboLimitOper = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblPurItemName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labName = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gdcSME = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ConfigName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConfigId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PurUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PurItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LimitOper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LimitValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.User = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.view = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMoney = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtPurItemName = new ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboLimitOper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcSME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemName.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(252, 160);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(154, 160);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(56, 160);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 7;
            this.btnSet.Text = "批量设置";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // imgcboLimitOper
            // 
            this.imgcboLimitOper.Location = new System.Drawing.Point(122, 94);
            this.imgcboLimitOper.Name = "imgcboLimitOper";
            this.imgcboLimitOper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboLimitOper.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("<=", 0, -1)});
            this.imgcboLimitOper.Properties.NullText = "<=";
            this.imgcboLimitOper.Properties.ReadOnly = true;
            this.imgcboLimitOper.Size = new System.Drawing.Size(45, 21);
            this.imgcboLimitOper.TabIndex = 5;
            // 
            // labMoney
            // 
            this.labMoney.Location = new System.Drawing.Point(56, 98);
            this.labMoney.Name = "labMoney";
            this.labMoney.Size = new System.Drawing.Size(60, 14);
            this.labMoney.TabIndex = 4;
            this.labMoney.Text = "金额限制：";
            // 
            // lblPurItemName
            // 
            this.lblPurItemName.Location = new System.Drawing.Point(56, 67);
            this.lblPurItemName.Name = "lblPurItemName";
            this.lblPurItemName.Size = new System.Drawing.Size(60, 14);
            this.lblPurItemName.TabIndex = 2;
            this.lblPurItemName.Text = "品目名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(122, 32);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(150, 21);
            this.txtName.TabIndex = 1;
            // 
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(80, 36);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(36, 14);
            this.labName.TabIndex = 0;
            this.labName.Text = "名称：";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(499, 279);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(91, 243);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gdcSME
            // 
            this.gdcSME.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcSME.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcSME.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcSME.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcSME.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcSME.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcSME.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcSME.EmbeddedNavigator.Name = "";
            this.gdcSME.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcSME.Location = new System.Drawing.Point(6, 20);
            this.gdcSME.MainView = this.gridView1;
            this.gdcSME.Name = "gdcSME";
            this.gdcSME.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.view});
            this.gdcSME.Size = new System.Drawing.Size(160, 217);
            this.gdcSME.TabIndex = 0;
            this.gdcSME.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gdcSME.Click += new System.EventHandler(this.gdcSME_Click);
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ConfigName,
            this.ConfigId,
            this.PurUnitId,
            this.PurItemCode,
            this.LimitOper,
            this.LimitValue,
            this.CreateDate,
            this.User});
            this.gridView1.GridControl = this.gdcSME;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // ConfigName
            // 
            this.ConfigName.AppearanceHeader.Options.UseTextOptions = true;
            this.ConfigName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ConfigName.Caption = "名称";
            this.ConfigName.FieldName = "ConfigName";
            this.ConfigName.Name = "ConfigName";
            this.ConfigName.OptionsColumn.AllowEdit = false;
            this.ConfigName.OptionsColumn.AllowFocus = false;
            this.ConfigName.Visible = true;
            this.ConfigName.VisibleIndex = 0;
            this.ConfigName.Width = 160;
            // 
            // ConfigId
            // 
            this.ConfigId.Caption = "配置项ID";
            this.ConfigId.FieldName = "ConfigId";
            this.ConfigId.Name = "ConfigId";
            // 
            // PurUnitId
            // 
            this.PurUnitId.Caption = "采购单位ID";
            this.PurUnitId.FieldName = "PurUnitId";
            this.PurUnitId.Name = "PurUnitId";
            // 
            // PurItemCode
            // 
            this.PurItemCode.Caption = "品目编号";
            this.PurItemCode.FieldName = "PurItemCode";
            this.PurItemCode.Name = "PurItemCode";
            // 
            // LimitOper
            // 
            this.LimitOper.Caption = "操作符";
            this.LimitOper.FieldName = "LimitOper";
            this.LimitOper.Name = "LimitOper";
            // 
            // LimitValue
            // 
            this.LimitValue.Caption = "金额";
            this.LimitValue.FieldName = "LimitValue";
            this.LimitValue.Name = "LimitValue";
            // 
            // CreateDate
            // 
            this.CreateDate.Caption = "创建时间";
            this.CreateDate.FieldName = "CreateDate";
            this.CreateDate.Name = "CreateDate";
            // 
            // User
            // 
            this.User.Caption = "创建人";
            this.User.FieldName = "User";
            this.User.Name = "User";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // view
            // 
            this.view.AutoHeight = false;
            this.view.Caption = "查看";
            this.view.Name = "view";
            this.view.NullText = "查看";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtMoney);
            this.groupBox1.Controls.Add(this.txtPurItemName);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.labName);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.lblPurItemName);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.btnSet);
            this.groupBox1.Controls.Add(this.labMoney);
            this.groupBox1.Controls.Add(this.imgcboLimitOper);
            this.groupBox1.Location = new System.Drawing.Point(172, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(395, 244);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "详细信息";
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(173, 94);
            this.txtMoney.MaxValue = null;
            this.txtMoney.MoneyText = "0";
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(129, 21);
            this.txtMoney.TabIndex = 6;
            // 
            // txtPurItemName
            // 
            this.txtPurItemName.Location = new System.Drawing.Point(122, 64);
            this.txtPurItemName.Name = "txtPurItemName";
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.txtPurItemName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.txtPurItemName.Properties.ReadOnly = true;
            this.txtPurItemName.Size = new System.Drawing.Size(150, 21);
            this.txtPurItemName.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnDelete);
            this.groupBox2.Controls.Add(this.gdcSME);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(571, 270);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "中小企业扶持批量设置条件列表";
            // 
            // CtrlMiniEnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox2);
            this.Name = "CtrlMiniEnt";
            this.Size = new System.Drawing.Size(591, 314);
            ((System.ComponentModel.ISupportInitialize)(this.imgcboLimitOper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcSME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemName.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gdcSME;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn ConfigName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit view;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labName;
        private DevExpress.XtraEditors.LabelControl lblPurItemName;
        private DevExpress.XtraEditors.LabelControl labMoney;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnSet;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboLimitOper;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.Columns.GridColumn ConfigId;
        private DevExpress.XtraGrid.Columns.GridColumn PurUnitId;
        private DevExpress.XtraGrid.Columns.GridColumn PurItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn LimitOper;
        private DevExpress.XtraGrid.Columns.GridColumn LimitValue;
        private DevExpress.XtraGrid.Columns.GridColumn CreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn User;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem txtPurItemName;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtMoney;
    }
}
