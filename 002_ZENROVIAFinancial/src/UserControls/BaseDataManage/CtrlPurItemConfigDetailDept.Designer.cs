namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlPurItemConfigDetailDept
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gdcPurItemConfigDetail = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colConfigIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.rgpDeptConfigType = new DevExpress.XtraEditors.RadioGroup();
            this.lblDeptConfigType = new DevExpress.XtraEditors.LabelControl();
            this.txtConfigSuggestPrice = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtConfigComm = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rgpConfigState = new DevExpress.XtraEditors.RadioGroup();
            this.lblConfigState = new DevExpress.XtraEditors.LabelControl();
            this.lblSuggestPrice = new DevExpress.XtraEditors.LabelControl();
            this.txtConfigName = new DevExpress.XtraEditors.TextEdit();
            this.lblConfigName = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tblpElement = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtPhoneNum = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurItemConfigDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpDeptConfigType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpConfigState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.tblpElement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gdcPurItemConfigDetail
            // 
            this.gdcPurItemConfigDetail.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPurItemConfigDetail.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPurItemConfigDetail.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPurItemConfigDetail.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPurItemConfigDetail.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPurItemConfigDetail.EmbeddedNavigator.Name = "";
            this.gdcPurItemConfigDetail.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcPurItemConfigDetail.Location = new System.Drawing.Point(43, 376);
            this.gdcPurItemConfigDetail.MainView = this.gridView2;
            this.gdcPurItemConfigDetail.Name = "gdcPurItemConfigDetail";
            this.gdcPurItemConfigDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtValue});
            this.gdcPurItemConfigDetail.Size = new System.Drawing.Size(519, 57);
            this.gdcPurItemConfigDetail.TabIndex = 0;
            this.gdcPurItemConfigDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gdcPurItemConfigDetail.Visible = false;
            // 
            // gridView2
            // 
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colConfigIndex,
            this.colConfigName,
            this.colRequired,
            this.colConfigType});
            this.gridView2.GridControl = this.gdcPurItemConfigDetail;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowRowSizing = true;
            this.gridView2.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView2_ValidatingEditor);
            this.gridView2.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView2_InvalidValueException);
            this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.gridView2.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView2_ValidateRow);
            // 
            // colConfigIndex
            // 
            this.colConfigIndex.Caption = "序号";
            this.colConfigIndex.Name = "colConfigIndex";
            this.colConfigIndex.OptionsColumn.AllowEdit = false;
            this.colConfigIndex.Visible = true;
            this.colConfigIndex.VisibleIndex = 0;
            this.colConfigIndex.Width = 60;
            // 
            // colConfigName
            // 
            this.colConfigName.AppearanceHeader.Options.UseTextOptions = true;
            this.colConfigName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConfigName.Caption = "要素名称";
            this.colConfigName.FieldName = "ITEM_ELEMENT_NAME";
            this.colConfigName.Name = "colConfigName";
            this.colConfigName.OptionsColumn.AllowEdit = false;
            this.colConfigName.Visible = true;
            this.colConfigName.VisibleIndex = 1;
            this.colConfigName.Width = 174;
            // 
            // colRequired
            // 
            this.colRequired.Caption = "必填";
            this.colRequired.FieldName = "REQUIRED";
            this.colRequired.Name = "colRequired";
            this.colRequired.OptionsColumn.AllowEdit = false;
            this.colRequired.OptionsColumn.AllowSize = false;
            this.colRequired.Visible = true;
            this.colRequired.VisibleIndex = 2;
            this.colRequired.Width = 50;
            // 
            // colConfigType
            // 
            this.colConfigType.AppearanceHeader.Options.UseTextOptions = true;
            this.colConfigType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConfigType.Caption = "要素值";
            this.colConfigType.ColumnEdit = this.txtValue;
            this.colConfigType.FieldName = "CONFIG_INFO_VALUE";
            this.colConfigType.Name = "colConfigType";
            this.colConfigType.Visible = true;
            this.colConfigType.VisibleIndex = 3;
            this.colConfigType.Width = 254;
            // 
            // txtValue
            // 
            this.txtValue.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtValue.AutoHeight = false;
            this.txtValue.MaxLength = 50;
            this.txtValue.Name = "txtValue";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtPhoneNum);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.memoEdit1);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.rgpDeptConfigType);
            this.groupControl1.Controls.Add(this.lblDeptConfigType);
            this.groupControl1.Controls.Add(this.txtConfigSuggestPrice);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtConfigComm);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.rgpConfigState);
            this.groupControl1.Controls.Add(this.lblConfigState);
            this.groupControl1.Controls.Add(this.lblSuggestPrice);
            this.groupControl1.Controls.Add(this.txtConfigName);
            this.groupControl1.Controls.Add(this.lblConfigName);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(795, 312);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "配置基本信息";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(109, 132);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(472, 110);
            this.memoEdit1.TabIndex = 203;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(19, 134);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(84, 14);
            this.labelControl7.TabIndex = 202;
            this.labelControl7.Text = "特殊配置参考：";
            // 
            // rgpDeptConfigType
            // 
            this.rgpDeptConfigType.AutoSizeInLayoutControl = true;
            this.rgpDeptConfigType.EditValue = "9";
            this.rgpDeptConfigType.Location = new System.Drawing.Point(79, 57);
            this.rgpDeptConfigType.Margin = new System.Windows.Forms.Padding(0);
            this.rgpDeptConfigType.Name = "rgpDeptConfigType";
            this.rgpDeptConfigType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpDeptConfigType.Properties.Appearance.Options.UseBackColor = true;
            this.rgpDeptConfigType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("bmpzfl001", "部门普通配置"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("bmpzfl002", "部门专用配置")});
            this.rgpDeptConfigType.Properties.ReadOnly = true;
            this.rgpDeptConfigType.Size = new System.Drawing.Size(252, 24);
            this.rgpDeptConfigType.TabIndex = 200;
            // 
            // lblDeptConfigType
            // 
            this.lblDeptConfigType.Location = new System.Drawing.Point(19, 60);
            this.lblDeptConfigType.Name = "lblDeptConfigType";
            this.lblDeptConfigType.Size = new System.Drawing.Size(60, 14);
            this.lblDeptConfigType.TabIndex = 201;
            this.lblDeptConfigType.Text = "配置分类：";
            // 
            // txtConfigSuggestPrice
            // 
            this.txtConfigSuggestPrice.Location = new System.Drawing.Point(405, 56);
            this.txtConfigSuggestPrice.MaxValue = null;
            this.txtConfigSuggestPrice.MoneyText = "0";
            this.txtConfigSuggestPrice.Name = "txtConfigSuggestPrice";
            this.txtConfigSuggestPrice.Size = new System.Drawing.Size(157, 21);
            this.txtConfigSuggestPrice.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(574, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 199;
            this.labelControl3.Text = "*";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(574, 34);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 198;
            this.labelControl5.Text = "*";
            // 
            // txtConfigComm
            // 
            this.txtConfigComm.Location = new System.Drawing.Point(610, 58);
            this.txtConfigComm.Name = "txtConfigComm";
            this.txtConfigComm.Properties.MaxLength = 200;
            this.txtConfigComm.Size = new System.Drawing.Size(87, 18);
            this.txtConfigComm.TabIndex = 3;
            this.txtConfigComm.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(611, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 196;
            this.labelControl2.Text = "备注：";
            this.labelControl2.Visible = false;
            // 
            // rgpConfigState
            // 
            this.rgpConfigState.EditValue = "9";
            this.rgpConfigState.Location = new System.Drawing.Point(79, 90);
            this.rgpConfigState.Margin = new System.Windows.Forms.Padding(0);
            this.rgpConfigState.Name = "rgpConfigState";
            this.rgpConfigState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpConfigState.Properties.Appearance.Options.UseBackColor = true;
            this.rgpConfigState.Properties.Columns = 3;
            this.rgpConfigState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("9", "草稿"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "启用"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "停用")});
            this.rgpConfigState.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgpConfigState_Properties_EditValueChanging);
            this.rgpConfigState.Size = new System.Drawing.Size(252, 25);
            this.rgpConfigState.TabIndex = 1;
            // 
            // lblConfigState
            // 
            this.lblConfigState.Location = new System.Drawing.Point(43, 93);
            this.lblConfigState.Name = "lblConfigState";
            this.lblConfigState.Size = new System.Drawing.Size(36, 14);
            this.lblConfigState.TabIndex = 193;
            this.lblConfigState.Text = "状态：";
            // 
            // lblSuggestPrice
            // 
            this.lblSuggestPrice.Location = new System.Drawing.Point(345, 60);
            this.lblSuggestPrice.Name = "lblSuggestPrice";
            this.lblSuggestPrice.Size = new System.Drawing.Size(60, 14);
            this.lblSuggestPrice.TabIndex = 191;
            this.lblSuggestPrice.Text = "建议价格：";
            // 
            // txtConfigName
            // 
            this.txtConfigName.Location = new System.Drawing.Point(79, 29);
            this.txtConfigName.Name = "txtConfigName";
            this.txtConfigName.Properties.MaxLength = 100;
            this.txtConfigName.Size = new System.Drawing.Size(483, 21);
            this.txtConfigName.TabIndex = 0;
            // 
            // lblConfigName
            // 
            this.lblConfigName.Location = new System.Drawing.Point(21, 32);
            this.lblConfigName.Name = "lblConfigName";
            this.lblConfigName.Size = new System.Drawing.Size(52, 14);
            this.lblConfigName.TabIndex = 189;
            this.lblConfigName.Text = "配置名称:";
            // 
            // groupControl2
            // 
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 312);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(795, 22);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "要素信息";
            // 
            // tblpElement
            // 
            this.tblpElement.AutoScroll = true;
            this.tblpElement.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblpElement.ColumnCount = 3;
            this.tblpElement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblpElement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblpElement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblpElement.Controls.Add(this.labelControl1, 0, 0);
            this.tblpElement.Controls.Add(this.labelControl4, 1, 0);
            this.tblpElement.Controls.Add(this.labelControl6, 2, 0);
            this.tblpElement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblpElement.Location = new System.Drawing.Point(0, 334);
            this.tblpElement.Name = "tblpElement";
            this.tblpElement.RowCount = 2;
            this.tblpElement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblpElement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblpElement.Size = new System.Drawing.Size(795, 139);
            this.tblpElement.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(112, 14);
            this.labelControl1.TabIndex = 192;
            this.labelControl1.Text = "一级要素";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(123, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(152, 14);
            this.labelControl4.TabIndex = 193;
            this.labelControl4.Text = "二级要素";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(282, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(509, 14);
            this.labelControl6.TabIndex = 194;
            this.labelControl6.Text = "要素参数";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 473);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(795, 37);
            this.panelControl2.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(622, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(703, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(31, 255);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 204;
            this.labelControl8.Text = "联系人姓名：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(19, 288);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(84, 14);
            this.labelControl9.TabIndex = 205;
            this.labelControl9.Text = "联系人手机号：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(109, 252);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(222, 21);
            this.txtName.TabIndex = 206;
            // 
            // txtPhoneNum
            // 
            this.txtPhoneNum.Location = new System.Drawing.Point(109, 285);
            this.txtPhoneNum.Name = "txtPhoneNum";
            this.txtPhoneNum.Size = new System.Drawing.Size(222, 21);
            this.txtPhoneNum.TabIndex = 207;
            // 
            // CtrlPurItemConfigDetailDept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tblpElement);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.gdcPurItemConfigDetail);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "CtrlPurItemConfigDetailDept";
            this.Size = new System.Drawing.Size(795, 510);
            this.Load += new System.EventHandler(this.CtrlPurItemConfigDetailDept_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurItemConfigDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpDeptConfigType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpConfigState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.tblpElement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNum.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gdcPurItemConfigDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigName;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigType;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit txtConfigComm;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rgpConfigState;
        private DevExpress.XtraEditors.LabelControl lblConfigState;
        private DevExpress.XtraEditors.LabelControl lblSuggestPrice;
        private DevExpress.XtraEditors.TextEdit txtConfigName;
        private DevExpress.XtraEditors.LabelControl lblConfigName;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRequired;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtConfigSuggestPrice;
        private DevExpress.XtraEditors.LabelControl lblDeptConfigType;
        private System.Windows.Forms.TableLayoutPanel tblpElement;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup rgpDeptConfigType;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.TextEdit txtPhoneNum;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
