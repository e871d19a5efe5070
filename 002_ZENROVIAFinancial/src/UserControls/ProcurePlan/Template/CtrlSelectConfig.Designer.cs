namespace ZENROVIA.Financial.UserControls.ProcurePlan.Template
{
    partial class CtrlSelectConfig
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.gdcPurItemConfigSelectedList = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colConfigCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigSuggestPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigComm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pnlUnit = new DevExpress.XtraEditors.PanelControl();
            this.lblUnitBudget = new DevExpress.XtraEditors.LabelControl();
            this.SPECIAL_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurItemConfigSelectedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUnit)).BeginInit();
            this.pnlUnit.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.richTextBox1);
            this.panelControl3.Controls.Add(this.gdcPurItemConfigSelectedList);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 23);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(597, 479);
            this.panelControl3.TabIndex = 3;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(5, 276);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(587, 160);
            this.richTextBox1.TabIndex = 5;
            this.richTextBox1.Text = "";
            // 
            // gdcPurItemConfigSelectedList
            // 
            // 
            // 
            // 
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.Name = "";
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcPurItemConfigSelectedList.Location = new System.Drawing.Point(1, 0);
            this.gdcPurItemConfigSelectedList.MainView = this.gridView2;
            this.gdcPurItemConfigSelectedList.Name = "gdcPurItemConfigSelectedList";
            this.gdcPurItemConfigSelectedList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemHyperLinkEdit1});
            this.gdcPurItemConfigSelectedList.Size = new System.Drawing.Size(593, 270);
            this.gdcPurItemConfigSelectedList.TabIndex = 4;
            this.gdcPurItemConfigSelectedList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colConfigCode,
            this.colConfigIndex,
            this.colConfigName,
            this.colConfigType,
            this.colConfigSuggestPrice,
            this.colConfigValid,
            this.SPECIAL_REMARK,
            this.colConfigComm});
            this.gridView2.GridControl = this.gdcPurItemConfigSelectedList;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowRowSizing = true;
            this.gridView2.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged_1);
            this.gridView2.DoubleClick += new System.EventHandler(gridView2_DoubleClick);
            this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView2_CustomDrawCell);
            // 
            // colConfigCode
            // 
            this.colConfigCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colConfigCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConfigCode.Caption = "配置编码";
            this.colConfigCode.FieldName = "CONFIG_CODE";
            this.colConfigCode.Name = "colConfigCode";
            this.colConfigCode.Width = 118;
            // 
            // colConfigIndex
            // 
            this.colConfigIndex.Caption = "序号";
            this.colConfigIndex.Name = "colConfigIndex";
            this.colConfigIndex.Visible = true;
            this.colConfigIndex.VisibleIndex = 0;
            this.colConfigIndex.Width = 40;
            // 
            // colConfigName
            // 
            this.colConfigName.AppearanceHeader.Options.UseTextOptions = true;
            this.colConfigName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConfigName.Caption = "配置名称";
            this.colConfigName.FieldName = "CONFIG_NAME";
            this.colConfigName.Name = "colConfigName";
            this.colConfigName.Visible = true;
            this.colConfigName.VisibleIndex = 1;
            this.colConfigName.Width = 136;
            // 
            // colConfigType
            // 
            this.colConfigType.AppearanceHeader.Options.UseTextOptions = true;
            this.colConfigType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConfigType.Caption = "配置级别";
            this.colConfigType.FieldName = "CONFIG_TYPE";
            this.colConfigType.Name = "colConfigType";
            this.colConfigType.Visible = true;
            this.colConfigType.VisibleIndex = 2;
            this.colConfigType.Width = 60;
            // 
            // colConfigSuggestPrice
            // 
            this.colConfigSuggestPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colConfigSuggestPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConfigSuggestPrice.Caption = "建议价格";
            this.colConfigSuggestPrice.FieldName = "SUGGEST_PRIVCE";
            this.colConfigSuggestPrice.Name = "colConfigSuggestPrice";
            this.colConfigSuggestPrice.Visible = true;
            this.colConfigSuggestPrice.VisibleIndex = 3;
            this.colConfigSuggestPrice.Width = 60;
            // 
            // colConfigValid
            // 
            this.colConfigValid.Caption = "是否可用";
            this.colConfigValid.FieldName = "IS_AVAILABLE";
            this.colConfigValid.Name = "colConfigValid";
            this.colConfigValid.Visible = true;
            this.colConfigValid.VisibleIndex = 4;
            this.colConfigValid.Width = 48;
            // 
            // colConfigComm
            // 
            this.colConfigComm.Caption = "备注";
            this.colConfigComm.FieldName = "REMARK_INFO";
            this.colConfigComm.Name = "colConfigComm";
            this.colConfigComm.Visible = true;
            this.colConfigComm.VisibleIndex = 6;
            this.colConfigComm.Width = 140;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSelect);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 465);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(597, 37);
            this.panelControl1.TabIndex = 4;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(457, 7);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(58, 23);
            this.btnSelect.TabIndex = 171;
            this.btnSelect.Text = "选择";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(521, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(58, 23);
            this.btnCancel.TabIndex = 170;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlUnit
            // 
            this.pnlUnit.Controls.Add(this.lblUnitBudget);
            this.pnlUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUnit.Location = new System.Drawing.Point(0, 0);
            this.pnlUnit.Name = "pnlUnit";
            this.pnlUnit.Size = new System.Drawing.Size(597, 23);
            this.pnlUnit.TabIndex = 5;
            // 
            // lblUnitBudget
            // 
            this.lblUnitBudget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnitBudget.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitBudget.Appearance.Options.UseFont = true;
            this.lblUnitBudget.Location = new System.Drawing.Point(440, 4);
            this.lblUnitBudget.Name = "lblUnitBudget";
            this.lblUnitBudget.Size = new System.Drawing.Size(65, 14);
            this.lblUnitBudget.TabIndex = 17;
            this.lblUnitBudget.Text = "金额单位：";
            // 
            // SPECIAL_REMARK
            // 
            this.SPECIAL_REMARK.Caption = "特殊配置参考";
            this.SPECIAL_REMARK.FieldName = "SPECIAL_REMARK";
            this.SPECIAL_REMARK.Name = "SPECIAL_REMARK";
            this.SPECIAL_REMARK.Visible = true;
            this.SPECIAL_REMARK.VisibleIndex = 5;
            this.SPECIAL_REMARK.Width = 92;
            // 
            // CtrlSelectConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.pnlUnit);
            this.Name = "CtrlSelectConfig";
            this.Size = new System.Drawing.Size(597, 502);
            this.Load += new System.EventHandler(this.CtrlSelectConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurItemConfigSelectedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUnit)).EndInit();
            this.pnlUnit.ResumeLayout(false);
            this.pnlUnit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gdcPurItemConfigSelectedList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigCode;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigName;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigType;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigSuggestPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigValid;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigComm;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.PanelControl pnlUnit;
        private DevExpress.XtraEditors.LabelControl lblUnitBudget;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private DevExpress.XtraGrid.Columns.GridColumn SPECIAL_REMARK;
    }
}
