/*
 * A WinForms user control that edits the configuration lines of one purchase item in a purchase
 * plan: quantity, suggested price, subtotal and operating system. A radio group chooses among the
 * three configuration kinds pzfl001, pzfl002 and pzfl003, and each kind has its own DataTable. The
 * constructor or SubAll loads rows from PurchaseConfigBll and places them in the table that
 * matches the plan's stored type; the other two tables are empty clones with the same columns. The
 * grid is bound to the table for the selected kind. Every edit, add, delete or kind switch
 * recomputes the suggested total in txtConfigSum and reports the summed quantity through
 * TotalNumChange. Hosts read results through ValidData, GetConFigInfo, TotalNum and TotalAmount,
 * and CheckAll merges the earlier plan's rows with the grid rows to reject reductions that exceed
 * quantities already reported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using DevExpress.XtraEditors.Repository;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Template
{
    public class CtrlPurItemConfigInfo : UserControl
    {
        #region 成员变量
        /// <summary>
        /// Shared result object: ItemConfigList is what TotalNum sums, SpecConfigInfo holds the
        /// plan's special-config text and approval file, and GetConFigInfo returns this same
        /// instance after refreshing it.
        /// </summary>
        private CtrlPurItemConfigInfoModel _ctrlPurItemConfigInfoModel = null;
        /// <summary>
        /// Three per-kind tables: at most one holds loaded rows and the others are schema-only
        /// clones. Rows added by btnSelectConfig_Click go into whichever table matches the selected
        /// kind.
        /// </summary>
        private DataTable _commConfigTable = null;   /**通用配置表**/
        private DataTable _deptConfigTable = null;   /**部门通用配置表**/
        private DataTable _deptProConfigTable = null;  /**部门专用配置表**/
        /// <summary>
        /// Column summed with DataTable.Compute in OnLoad; it must name the same subtotal column
        /// that CalcAllConfigMoney reads.
        /// </summary>
        private string tSumColName = "CONFIG_TOTAL_AMOUNT";  /**求和栏位名**/
        private PurchaseItemsModel _purchaseItemsModel = null; /**采购项目**/
        private PurchasePlanModel _purchasePlanModel = null; /**采购计划**/
        private string _filePath = string.Empty;/**附件文件路径**/
        /// <summary>
        /// Raised with the summed PURCHASE_AMOUNT as text and the selected kind code after load,
        /// cell edits, deletes and kind switches; every call site checks it for null.
        /// </summary>
        public Action<string,string> TotalNumChange = null;  /**采购总数改动事件**/
        /// <summary>
        /// Raised with the CONFIG_CODE of a deleted row. btnDeleteConfig_Click calls it without a
        /// null check, so a host must assign it before a delete can complete.
        /// </summary>
        public Action<string> OnDeleteConfigDetail = null;  /**删除配置**/
        /// <summary>
        /// Raised on each kind switch with true for pzfl001 and false otherwise. It is invoked
        /// without a null check, so it must be assigned before the radio value changes.
        /// </summary>
        public Action<bool> RdgSelectChange = null;
        /// <summary>
        /// Set true when the constructor, SubAll or CheckAll finds pzfl001 selected;
        /// rdgSelect_EditValueChanged does not update it.
        /// </summary>
        public bool rdgSelected = true;
        private int _totalNum;
        private bool _canSelectElseConfig = true;
        /// <summary>
        /// Set by the host through gridView1_OPERATE_SYSTEM_Visible; while it is false, the
        /// operating-system column keeps its designer state, which is hidden.
        /// </summary>
        private bool _iscomputer = false;
        /// <summary>
        /// Running total for the footer summary, reset at Start and read at the final step of each
        /// summary pass.
        /// </summary>
        private double _moneySum = 0d;
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlGeneralConfig;
        private DevExpress.XtraEditors.RadioGroup rdgSelect;
        private DevExpress.XtraEditors.PanelControl pnlSpealConfig;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIG_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private System.Windows.Forms.OpenFileDialog odlgApproveFileSelect;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtApproveFileName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnUploadApproveFile;
        private DevExpress.XtraEditors.LabelControl lblApproveFile;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.LabelControl lblConfigSum;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.SimpleButton btnSelectConfig;
        private DevExpress.XtraEditors.SimpleButton btnDeleteConfig;
        private DevExpress.XtraEditors.SimpleButton btnOpenDir;
        private DevExpress.XtraEditors.LabelControl lblTip;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigType;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlPurItemElementGrid ctrlPurItemElementGrid1;
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtConfigSum;
        private DevExpress.XtraGrid.Columns.GridColumn OPERATE_SYSTEM;
        private DevExpress.XtraGrid.Columns.GridColumn SPECIAL_CONF_REF;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPurNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn SPECIAL_REMARK;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtPurNum = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtConfigSum = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.lblTip = new DevExpress.XtraEditors.LabelControl();
            this.lblConfigSum = new DevExpress.XtraEditors.LabelControl();
            this.rdgSelect = new DevExpress.XtraEditors.RadioGroup();
            this.pnlGeneralConfig = new DevExpress.XtraEditors.PanelControl();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIG_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPERATE_SYSTEM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.SPECIAL_CONF_REF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SPECIAL_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSelectConfig = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteConfig = new DevExpress.XtraEditors.SimpleButton();
            this.pnlSpealConfig = new DevExpress.XtraEditors.PanelControl();
            this.ctrlPurItemElementGrid1 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlPurItemElementGrid();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtApproveFileName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblApproveFile = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnUploadApproveFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenDir = new DevExpress.XtraEditors.SimpleButton();
            this.odlgApproveFileSelect = new System.Windows.Forms.OpenFileDialog();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtPurNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGeneralConfig)).BeginInit();
            this.pnlGeneralConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpealConfig)).BeginInit();
            this.pnlSpealConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproveFileName.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPurNum
            // 
            this.txtPurNum.AutoHeight = false;
            this.txtPurNum.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPurNum.MaxLength = 5;
            this.txtPurNum.Name = "txtPurNum";
            this.txtPurNum.NullText = "0";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtConfigSum);
            this.panelControl1.Controls.Add(this.lblTip);
            this.panelControl1.Controls.Add(this.lblConfigSum);
            this.panelControl1.Controls.Add(this.rdgSelect);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(800, 37);
            this.panelControl1.TabIndex = 0;
            // 
            // txtConfigSum
            // 
            this.txtConfigSum.Location = new System.Drawing.Point(607, 5);
            this.txtConfigSum.MaxLength = 17;
            this.txtConfigSum.MaxValue = null;
            this.txtConfigSum.MoneyText = "0";
            this.txtConfigSum.Name = "txtConfigSum";
            this.txtConfigSum.ReadOnly = true;
            this.txtConfigSum.Size = new System.Drawing.Size(162, 23);
            this.txtConfigSum.TabIndex = 128;
            // 
            // lblTip
            // 
            this.lblTip.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Appearance.Options.UseForeColor = true;
            this.lblTip.Location = new System.Drawing.Point(307, 5);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(204, 14);
            this.lblTip.TabIndex = 115;
            this.lblTip.Text = "注意：系统只保存当前选择的配置信息";
            // 
            // lblConfigSum
            // 
            this.lblConfigSum.Location = new System.Drawing.Point(529, 5);
            this.lblConfigSum.Name = "lblConfigSum";
            this.lblConfigSum.Size = new System.Drawing.Size(72, 14);
            this.lblConfigSum.TabIndex = 113;
            this.lblConfigSum.Text = "建议总金额：";
            // 
            // rdgSelect
            // 
            this.rdgSelect.EditValue = "pzfl001";
            this.rdgSelect.Location = new System.Drawing.Point(3, 5);
            this.rdgSelect.Name = "rdgSelect";
            this.rdgSelect.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgSelect.Properties.Appearance.Options.UseBackColor = true;
            this.rdgSelect.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.rdgSelect.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.rdgSelect.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("pzfl001", "中央配置"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("pzfl002", "部门通用配置"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("pzfl003", "部门专用配置")});
            this.rdgSelect.Size = new System.Drawing.Size(287, 25);
            this.rdgSelect.TabIndex = 0;
            this.rdgSelect.EditValueChanged += new System.EventHandler(this.rdgSelect_EditValueChanged);
            this.rdgSelect.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rdgSelect_EditValueChanging);
            // 
            // pnlGeneralConfig
            // 
            this.pnlGeneralConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGeneralConfig.Controls.Add(this.gdcPurPlanList);
            this.pnlGeneralConfig.Controls.Add(this.btnSelectConfig);
            this.pnlGeneralConfig.Controls.Add(this.btnDeleteConfig);
            this.pnlGeneralConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGeneralConfig.Location = new System.Drawing.Point(0, 37);
            this.pnlGeneralConfig.Name = "pnlGeneralConfig";
            this.pnlGeneralConfig.Size = new System.Drawing.Size(800, 243);
            this.pnlGeneralConfig.TabIndex = 1;
            // 
            // gdcPurPlanList
            // 
            this.gdcPurPlanList.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // gdcPurPlanList.EmbeddedNavigator
            // 
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Name = "";
            this.gdcPurPlanList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcPurPlanList.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gdcPurPlanList.Location = new System.Drawing.Point(0, 33);
            this.gdcPurPlanList.MainView = this.gridView1;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gdcPurPlanList.Size = new System.Drawing.Size(800, 210);
            this.gdcPurPlanList.TabIndex = 1;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.CONFIG_NAME,
            this.colAmount,
            this.OPERATE_SYSTEM,
            this.SPECIAL_CONF_REF,
            this.colPrice,
            this.colTotalAmount,
            this.colConfigType,
            this.SPECIAL_REMARK,
            this.colRemark});
            this.gridView1.GridControl = this.gdcPurPlanList;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            // 
            // colId
            // 
            this.colId.Caption = "ConfigCode";
            this.colId.FieldName = "PUR_CONFIG_ID";
            this.colId.Name = "colId";
            // 
            // CONFIG_NAME
            // 
            this.CONFIG_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIG_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIG_NAME.Caption = "配置名称";
            this.CONFIG_NAME.FieldName = "CONFIG_NAME";
            this.CONFIG_NAME.Name = "CONFIG_NAME";
            this.CONFIG_NAME.OptionsColumn.AllowEdit = false;
            this.CONFIG_NAME.Visible = true;
            this.CONFIG_NAME.VisibleIndex = 0;
            this.CONFIG_NAME.Width = 140;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmount.Caption = "数量";
            this.colAmount.ColumnEdit = this.txtPurNum;
            this.colAmount.FieldName = "PURCHASE_AMOUNT";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 1;
            this.colAmount.Width = 63;
            // 
            // OPERATE_SYSTEM
            // 
            this.OPERATE_SYSTEM.AppearanceHeader.Options.UseTextOptions = true;
            this.OPERATE_SYSTEM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPERATE_SYSTEM.Caption = "操作系统";
            this.OPERATE_SYSTEM.ColumnEdit = this.repositoryItemImageComboBox1;
            this.OPERATE_SYSTEM.FieldName = "OPERATE_SYSTEM";
            this.OPERATE_SYSTEM.Name = "OPERATE_SYSTEM";
            this.OPERATE_SYSTEM.Width = 154;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // SPECIAL_CONF_REF
            // 
            this.SPECIAL_CONF_REF.AppearanceHeader.Options.UseTextOptions = true;
            this.SPECIAL_CONF_REF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SPECIAL_CONF_REF.Caption = "特殊配置参考";
            this.SPECIAL_CONF_REF.ColumnEdit = this.repositoryItemTextEdit1;
            this.SPECIAL_CONF_REF.FieldName = "SPECIAL_CONF_REF";
            this.SPECIAL_CONF_REF.Name = "SPECIAL_CONF_REF";
            this.SPECIAL_CONF_REF.OptionsColumn.AllowEdit = false;
            this.SPECIAL_CONF_REF.Visible = true;
            this.SPECIAL_CONF_REF.VisibleIndex = 5;
            this.SPECIAL_CONF_REF.Width = 154;
            // 
            // colPrice
            // 
            this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrice.Caption = "建议价格";
            this.colPrice.FieldName = "SUGGEST_PRIVCE";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            this.colPrice.Width = 79;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalAmount.Caption = "小计";
            this.colTotalAmount.FieldName = "CONFIG_TOTAL_AMOUNT";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.AllowEdit = false;
            this.colTotalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 3;
            this.colTotalAmount.Width = 79;
            // 
            // colConfigType
            // 
            this.colConfigType.AppearanceHeader.Options.UseTextOptions = true;
            this.colConfigType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConfigType.Caption = "配置级别";
            this.colConfigType.FieldName = "CONFIG_LEVEL";
            this.colConfigType.Name = "colConfigType";
            this.colConfigType.OptionsColumn.AllowEdit = false;
            this.colConfigType.Visible = true;
            this.colConfigType.VisibleIndex = 4;
            this.colConfigType.Width = 87;
            // 
            // SPECIAL_REMARK
            // 
            this.SPECIAL_REMARK.Caption = "特殊配置参考";
            this.SPECIAL_REMARK.FieldName = "SPECIAL_REMARK";
            this.SPECIAL_REMARK.Name = "SPECIAL_REMARK";
            this.SPECIAL_REMARK.OptionsColumn.AllowEdit = false;
            this.SPECIAL_REMARK.Width = 116;
            // 
            // colRemark
            // 
            this.colRemark.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemark.Caption = "配置参数说明";
            this.colRemark.FieldName = "REMARK_INFO";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowEdit = false;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 6;
            this.colRemark.Width = 236;
            // 
            // btnSelectConfig
            // 
            this.btnSelectConfig.Location = new System.Drawing.Point(3, 4);
            this.btnSelectConfig.Name = "btnSelectConfig";
            this.btnSelectConfig.Size = new System.Drawing.Size(57, 23);
            this.btnSelectConfig.TabIndex = 115;
            this.btnSelectConfig.Text = "新增";
            this.btnSelectConfig.Click += new System.EventHandler(this.btnSelectConfig_Click);
            // 
            // btnDeleteConfig
            // 
            this.btnDeleteConfig.Location = new System.Drawing.Point(66, 4);
            this.btnDeleteConfig.Name = "btnDeleteConfig";
            this.btnDeleteConfig.Size = new System.Drawing.Size(57, 23);
            this.btnDeleteConfig.TabIndex = 116;
            this.btnDeleteConfig.Text = "删除";
            this.btnDeleteConfig.Click += new System.EventHandler(this.btnDeleteConfig_Click);
            // 
            // pnlSpealConfig
            // 
            this.pnlSpealConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSpealConfig.Controls.Add(this.ctrlPurItemElementGrid1);
            this.pnlSpealConfig.Controls.Add(this.panelControl2);
            this.pnlSpealConfig.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSpealConfig.Location = new System.Drawing.Point(0, 138);
            this.pnlSpealConfig.Name = "pnlSpealConfig";
            this.pnlSpealConfig.Size = new System.Drawing.Size(800, 142);
            this.pnlSpealConfig.TabIndex = 2;
            // 
            // ctrlPurItemElementGrid1
            // 
            this.ctrlPurItemElementGrid1.Location = new System.Drawing.Point(0, 8);
            this.ctrlPurItemElementGrid1.Name = "ctrlPurItemElementGrid1";
            this.ctrlPurItemElementGrid1.RealValue = "||";
            this.ctrlPurItemElementGrid1.Size = new System.Drawing.Size(800, 92);
            this.ctrlPurItemElementGrid1.TabIndex = 121;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.txtApproveFileName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.lblApproveFile);
            this.panelControl2.Controls.Add(this.flowLayoutPanel1);
            this.panelControl2.Location = new System.Drawing.Point(0, 100);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(800, 42);
            this.panelControl2.TabIndex = 120;
            this.panelControl2.Visible = false;
            // 
            // txtApproveFileName
            // 
            this.txtApproveFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtApproveFileName.Enabled = false;
            this.txtApproveFileName.Location = new System.Drawing.Point(104, 11);
            this.txtApproveFileName.Name = "txtApproveFileName";
            this.txtApproveFileName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtApproveFileName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtApproveFileName.Properties.ReadOnly = true;
            this.txtApproveFileName.Size = new System.Drawing.Size(368, 21);
            this.txtApproveFileName.TabIndex = 118;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(478, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 119;
            this.labelControl2.Text = "*";
            // 
            // lblApproveFile
            // 
            this.lblApproveFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblApproveFile.Location = new System.Drawing.Point(23, 12);
            this.lblApproveFile.Name = "lblApproveFile";
            this.lblApproveFile.Size = new System.Drawing.Size(72, 14);
            this.lblApproveFile.TabIndex = 116;
            this.lblApproveFile.Text = "业务司批文：";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel1.Controls.Add(this.btnUploadApproveFile);
            this.flowLayoutPanel1.Controls.Add(this.btnOpenDir);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(503, 7);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(171, 28);
            this.flowLayoutPanel1.TabIndex = 117;
            // 
            // btnUploadApproveFile
            // 
            this.btnUploadApproveFile.Location = new System.Drawing.Point(93, 3);
            this.btnUploadApproveFile.Name = "btnUploadApproveFile";
            this.btnUploadApproveFile.Size = new System.Drawing.Size(75, 23);
            this.btnUploadApproveFile.TabIndex = 0;
            this.btnUploadApproveFile.Text = "选择文件";
            this.btnUploadApproveFile.Click += new System.EventHandler(this.btnUploadApproveFile_Click);
            // 
            // btnOpenDir
            // 
            this.btnOpenDir.Location = new System.Drawing.Point(12, 3);
            this.btnOpenDir.Name = "btnOpenDir";
            this.btnOpenDir.Size = new System.Drawing.Size(75, 23);
            this.btnOpenDir.TabIndex = 1;
            this.btnOpenDir.Text = "打开目录";
            this.btnOpenDir.Click += new System.EventHandler(this.btnOpenDir_Click);
            // 
            // odlgApproveFileSelect
            // 
            this.odlgApproveFileSelect.FileName = "odlgSelectApproveFile";
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // CtrlPurItemConfigInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGeneralConfig);
            this.Controls.Add(this.pnlSpealConfig);
            this.Controls.Add(this.panelControl1);
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Name = "CtrlPurItemConfigInfo";
            this.Size = new System.Drawing.Size(800, 280);
            this.Load += new System.EventHandler(this.CtrlPurItemConfigInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPurNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGeneralConfig)).EndInit();
            this.pnlGeneralConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpealConfig)).EndInit();
            this.pnlSpealConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproveFileName.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region 公共属性
        /// <summary>
        /// 获取控件购买的总数
        /// </summary>
         public int TotalNum
        {
            // Sums PURCHASE_AMOUNT over the model's ItemConfigList and parses the text of that sum
            // as an int. After construction, SubAll or an added row, that list is the bound table
            // itself; after a kind switch it is the Copy taken at that switch.
            get
            {
                return int.Parse(ReportMethod.ColumnSumAll(_ctrlPurItemConfigInfoModel.ItemConfigList,
                                                                  "PURCHASE_AMOUNT").ToString());
            }
            set
            {
                _totalNum = int.Parse(value.ToString());
            }
        }
        /// <summary>
        /// 获取配置总金额
        /// </summary>
        public double TotalAmount
        {
            // Reads the displayed money text back rather than recomputing, so it returns whatever
            // CalcAllConfigMoney or OnLoad last wrote; empty text yields 0.
            get
            {
                return txtConfigSum.MoneyText == "" ? 0 : double.Parse(txtConfigSum.MoneyText);
            }
        }
        /// <summary>
        /// 获取和设置是否能选择其他配置
        /// </summary>
        public bool CanSelectElseConfig
        {
            set
            {
                _canSelectElseConfig = value;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds the control for one plan and item. It loads the item, loads the plan's config
        /// rows for the current purchase unit, and routes them into the per-kind table named by the
        /// plan's stored type. With _isAddSub each loaded row starts at quantity 0 and subtotal 0
        /// but keeps its name and price. :this() runs InitializeComponent first, so rdgSelect
        /// exists here and still holds its designer value pzfl001.
        /// </summary>
        public CtrlPurItemConfigInfo(string pPurchasePlanId,string pPurItemCode, string pPurItemVer,OperEnum OperEnum,bool _isAddSub)
            :this()
        {
            // In the supplement-relief operation the red notice about saving only the selected
            // configuration is hidden.
            if ((int)OperEnum == ((int)OperEnum.CreateSupplementRelief))
            {
                lblTip.Visible = false;
            }
            _ctrlPurItemConfigInfoModel = new CtrlPurItemConfigInfoModel();
            PurchasePlanBll _purchasePlanBll = new PurchasePlanBll();
            PurchaseConfigBll _purchaseConfigBll = new PurchaseConfigBll();
            PurchaseItemsBll _purchaseItemsBll = new PurchaseItemsBll();
            _purchaseItemsModel = _purchaseItemsBll.SelectOneByPrimary(pPurItemCode, pPurItemVer);
            DataTable purchaseConfigList = _purchaseConfigBll.SelectByPurchasePlanIdAndPurItemCode(pPurchasePlanId, pPurItemCode,
SysParam.CurrentPurchaseUnit.Orgsign);
            if (_isAddSub)
            {

                // The zeroes are written into the loaded rows themselves, before the table is
                // routed to a slot.
                foreach (DataRow dr in purchaseConfigList.Rows)
                {
                    dr["PURCHASE_AMOUNT"] = 0;
                    dr["CONFIG_TOTAL_AMOUNT"] = 0;
                }
            }

            // Schema-only clones come first. If the plan id is empty or no plan is found, all
            // three tables stay empty and the loaded rows are never shown.
            _commConfigTable = purchaseConfigList.Clone();
            _deptConfigTable = purchaseConfigList.Clone();
            _deptProConfigTable = purchaseConfigList.Clone();
            if (!string.IsNullOrEmpty(pPurchasePlanId))
            {
                _purchasePlanModel = _purchasePlanBll.SelectOneByPrimary(pPurchasePlanId);
                if (_purchasePlanModel != null)
                {
                    _ctrlPurItemConfigInfoModel.ConfigType = _purchasePlanModel.PuritemConfigType??string.Empty;
                    _ctrlPurItemConfigInfoModel.SpecConfigInfo.ConfigInfo = _purchasePlanModel.SpecialCofigExplain == null ? "" : _purchasePlanModel.SpecialCofigExplain.Trim();
                    _ctrlPurItemConfigInfoModel.SpecConfigInfo.ApproveFileName = _purchasePlanModel.OsdOffDoc == null ? "" : _purchasePlanModel.OsdOffDoc.Trim();
                    // One slot receives the loaded table by reference and the other two get fresh
                    // clones, so switching to another kind shows an empty grid.
                    if (BaseDataBll.IsPZFL001(_ctrlPurItemConfigInfoModel.ConfigType))/**通用配置**/
                    {
                        _commConfigTable = purchaseConfigList;
                        _deptConfigTable = purchaseConfigList.Clone();
                        _deptProConfigTable = purchaseConfigList.Clone();
                    }
                    else if (BaseDataBll.IsPZFL002(_ctrlPurItemConfigInfoModel.ConfigType))
                    {
                        _deptConfigTable = purchaseConfigList;
                        _commConfigTable = purchaseConfigList.Clone();
                        _deptProConfigTable = purchaseConfigList.Clone();
                    }
                    else
                    {
                        _deptProConfigTable = purchaseConfigList;
                        _commConfigTable = purchaseConfigList.Clone();
                        _deptConfigTable = purchaseConfigList.Clone();
                    }
                }
            }
            DataTable configTable = null;
            // The radio still holds its designer value here, so this test takes the pzfl001
            // branch; OnLoad later moves the radio to the plan's type.
            if (BaseDataBll.IsPZFL001(rdgSelect.EditValue.ToString()))/**通用配置**/
            {
                configTable = _commConfigTable;
                gridView1_SPECIAL_CONF_REF_Visible(false);
                rdgSelected = true;
            }
            else if (BaseDataBll.IsPZFL002(rdgSelect.EditValue.ToString()))
            {
                configTable = _deptConfigTable;
                gridView1_SPECIAL_CONF_REF_Visible(true);
                rdgSelected = false;
            }
            else
            {
                configTable = _deptProConfigTable;
                gridView1_SPECIAL_CONF_REF_Visible(true);
                rdgSelected = false;
            }
            // Grid and model share one table instance here, so grid edits are what TotalNum sums.
            gdcPurPlanList.DataSource = configTable;
            _ctrlPurItemConfigInfoModel.ItemConfigList = configTable;
            // Fills txtConfigSum from the loaded subtotals; the overflow flag it returns is not
            // used here.
            CalcAllConfigMoney(configTable);

        }
        /// <summary>
        /// Only builds the child controls; the parameterised constructor chains to it and then
        /// loads the data.
        /// </summary>
        public CtrlPurItemConfigInfo()
        {
            InitializeComponent();
        }

        #endregion

        #region 函数

        /// <summary>
        /// 验证数据
        /// </summary>
        public bool ValidData(TextEdit pTextEdit,bool isSubAdd)
        {
            bool _flag = true;
            // A hidden control passes. The first check fails without a message when the grid's
            // quantity sum, as text, differs from the host field's text: TotalNum 5 against "5"
            // passes, but against "5.0" it fails. The row checks then stop at the first missing
            // quantity, or at a missing operating system, and show a message naming the config.
            if (Visible)
            {
                //配置数据验证
                if (TotalNum.ToString() != pTextEdit.EditValue.ToString())
                {
                    _flag = false;
                }
                if (gridView1.DataSource == null)
                {
                    SysMessageBox.ShowInformation(this, "请添加配置明细信息。");
                    _flag = false;
                }
                else
                {
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        if (gridView1.GetRowCellValue(i, colAmount).IsNullOrDBNull())
                        {

                            SysMessageBox.ShowInformation(this, "请录入'" + gridView1.GetRowCellValue(i, CONFIG_NAME).ToString() + "'采购数量。");
                            return false;
                        }
                        // The operating system is required only when its column is shown, which
                        // gridView1_OPERATE_SYSTEM_Visible1 allows only for computer items under
                        // pzfl001; isSubAdd waives the check.
                        if (gridView1.Columns["OPERATE_SYSTEM"].Visible)
                        {
                            if (gridView1.GetRowCellValue(i, OPERATE_SYSTEM).IsNullOrDBNull() && !isSubAdd)
                            {

                                SysMessageBox.ShowInformation(this, "请录入'" + gridView1.GetRowCellValue(i, CONFIG_NAME).ToString() + "'操作系统。");
                                return false;
                            }
                        }
                    }
                }
            }
            return _flag;
        }
        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <returns></returns>
        public CtrlPurItemConfigInfoModel GetConFigInfo()
        {
            // The selected kind is written back on each call, so the model reports what is on
            // screen rather than the plan's stored type.
            _ctrlPurItemConfigInfoModel.ConfigType = rdgSelect.EditValue.ToString();
            if (gridView1.DataSource != null)
            {
                // Takes the table behind the grid's DataView, so ItemConfigList is again the live
                // bound table, including rows added or deleted since the last kind switch.
                _ctrlPurItemConfigInfoModel.ItemConfigList = (gridView1.DataSource as DataView).Table;
            }
            return _ctrlPurItemConfigInfoModel;
        }
        #endregion

        #region 事件捕捉

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load, so CtrlPurItemConfigInfo_Load formats the columns before
            // the data below is bound.
            base.OnLoad(e);

            pnlSpealConfig.Visible = false;
            // Sets both this control and its host to 280 pixels, so a Parent must already exist at
            // this point.
            this.Height = this.Parent.Height = 280;
            // Rebinds the radio items through RadioGroupHelper with "029", the same argument the
            // config-level column formatter gets in CtrlPurItemConfigInfo_Load, then selects the
            // first item as a default.
            RadioGroupHelper.BindData(rdgSelect, "029");
            rdgSelect.SelectedIndex = 0;
            if (!DesignMode)
            {
                // Tells the element grid which item and version to show; this needs the item model
                // that the parameterised constructor loaded.
                ctrlPurItemElementGrid1.SetUiInputs(_purchaseItemsModel.PurItemCode, _purchaseItemsModel.Version, string.Empty);
                if (_ctrlPurItemConfigInfoModel != null && _purchasePlanModel != null)
                {
                    DataTable configTable = null;
                    // Setting the radio to the stored type can raise EditValueChanged, which
                    // rebinds the grid and sets ItemConfigList to a Copy. The explicit bind below
                    // then shows the slot table itself.
                    rdgSelect.EditValue = _ctrlPurItemConfigInfoModel.ConfigType;
                    if (BaseDataBll.IsPZFL001(_ctrlPurItemConfigInfoModel.ConfigType))/**通用配置**/
                    {
                        configTable = _commConfigTable;
                    }
                    else if (BaseDataBll.IsPZFL002(_ctrlPurItemConfigInfoModel.ConfigType))
                    {
                        configTable = _deptConfigTable;
                    }
                    else
                    {
                        configTable = _deptProConfigTable;
                    }
                    gdcPurPlanList.DataSource = configTable;
                    // Sum(CONFIG_TOTAL_AMOUNT) with the filter "true" covers every row. The sum is
                    // skipped for an empty table, which leaves the value already shown.
                    if (configTable != null && configTable.Rows.Count > 0)//加载配置时计算合计
                    {
                        if (configTable.Columns.Contains(tSumColName))
                        {
                            txtConfigSum.MoneyText = configTable.Compute(string.Format("Sum({0})", tSumColName), "true").ToString();
                        }
                    }//加载配置时计算合计
                }
                else
                {
                    rdgSelect.SelectedIndex = 0;
                }  
                if (TotalNumChange != null)
                {
                    // Reports the starting quantity and kind once loading is done.
                    TotalNumChange.Invoke(TotalNum.ToString(), rdgSelect.EditValue.ToString());
                }
            }
            // The operating-system choices are added to the combo editor on each load rather than
            // in the designer.
            ImageComboBoxItem item = new ImageComboBoxItem(){ Description="Windows",Value="Windows"};
            this.repositoryItemImageComboBox1.Items.Add(item);
            item = new ImageComboBoxItem() { Description = "DOS", Value = "DOS" };
            this.repositoryItemImageComboBox1.Items.Add(item);
            item = new ImageComboBoxItem() { Description = "Linux", Value = "Linux" };
            this.repositoryItemImageComboBox1.Items.Add(item);
        }

        private void CtrlPurItemConfigInfo_Load(object sender, EventArgs e)
        {
            // Money formatting for the price and subtotal columns, and a code-to-text formatter
            // for the level column built with the same "029" argument as the radio binding.
            SysFormat.SetFormatMoney(colPrice);
            SysFormat.SetFormatMoney(colTotalAmount);
            colConfigType.DisplayFormat.Format = new SysFormat("029");
        }

        /// <summary>
        /// 配置单元格明细编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Works only when the grid is bound to a DataTable and a row is focused.
            if (gdcPurPlanList.DataSource == null) return;
            DataTable tb = gdcPurPlanList.DataSource as DataTable;
            if (tb == null) return;
            // Reads the focused row rather than e.RowHandle.
            DataRowView dr = (DataRowView)gridView1.GetRow(gridView1.FocusedRowHandle);
            if (dr == null) return;
            // An empty quantity or price counts as 0. For example, quantity 3 at price 1200.5
            // gives subtotal 3601.5.
            double _num = dr["PURCHASE_AMOUNT"] == DBNull.Value ? 0 : double.Parse(dr["PURCHASE_AMOUNT"].ToString());
            double _price = dr["SUGGEST_PRIVCE"] == DBNull.Value ? 0 : double.Parse(dr["SUGGEST_PRIVCE"].ToString());
            // Writing the subtotal raises this handler again for colTotalAmount. This check stops
            // that nested call from rewriting the subtotal or showing the overflow alert.
            if (e.Column.Name != colTotalAmount.Name)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colTotalAmount, _num * _price);
            }
            if (TotalNumChange != null)
            {
                TotalNumChange.Invoke(TotalNum.ToString(), rdgSelect.EditValue.ToString());
            }
            // The total is recomputed from every row of the bound table, not only the edited one.
            bool flag = CalcAllConfigMoney(tb);
            // The alert appears only for user edits, and only when the sum no longer fits the
            // money box.
            if (e.Column.Name != colTotalAmount.Name && flag)
            {
                MessageBox.Show("总金额过大，请重新输入");
            }
        }

        /// <summary>
        /// 计算配置总金额
        /// </summary>
        /// <param name="tb"></param>
        /// <returns></returns>
        private bool CalcAllConfigMoney(DataTable tb)
        {
            // Sums CONFIG_TOTAL_AMOUNT over all rows, counting DBNull as 0, and writes the sum to
            // txtConfigSum. Returns true when a positive sum shows as the text "0.", which callers
            // treat as a total too large for the box. A null table returns false and leaves the
            // box as it was.
            bool flag = false;
            if (tb == null) return flag;
            double _sum = 0;
            foreach (DataRow dr in tb.Rows)
            {
                _sum += dr["CONFIG_TOTAL_AMOUNT"] == DBNull.Value ? 0 : double.Parse(dr["CONFIG_TOTAL_AMOUNT"].ToString());
            }
            // Negative totals come from reductions, where SubAll negates subtotals; once
            // AllowNegative is turned on, this method never turns it off.
            if (_sum < 0)
            {
                txtConfigSum.AllowNegative = true;
            }
            txtConfigSum.MoneyText = _sum.ToString();
            if (double.Parse(txtConfigSum.MoneyText) > 0)
            {
                if (txtConfigSum.TextEdit.Text.ToString().Equals("0."))
                {
                    flag = true;
                }
            }
            return flag;
        }

        /// <summary>
        /// 选择业务司批文件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUploadApproveFile_Click(object sender, EventArgs e)
        {
            // Both OK and Yes count as confirmation.
            DialogResult rtn = odlgApproveFileSelect.ShowDialog();
            if (rtn == DialogResult.OK || rtn == DialogResult.Yes)
            {
                // Only the file name and full path are recorded in the model; no file is copied
                // here.
                txtApproveFileName.Text = odlgApproveFileSelect.SafeFileName;
                _ctrlPurItemConfigInfoModel.SpecConfigInfo.Path = odlgApproveFileSelect.FileName;
                _ctrlPurItemConfigInfoModel.SpecConfigInfo.ApproveFileName = odlgApproveFileSelect.SafeFileName;
            }
        }

        /// <summary>
        /// 选择配置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectConfig_Click(object sender, EventArgs e)
        {
            // Without a loaded item there is nothing to pick configurations for.
            if (_purchaseItemsModel == null) return;
            DataTable tb = null;
            if (gdcPurPlanList.DataSource != null)
            {
                tb = gdcPurPlanList.DataSource as DataTable;
            }
            // The picker gets the current rows, the item code and the selected kind, and returns
            // its choice through the container form's Tag as an ItmeConfigModel.
            CtrlSelectConfig _ctrlSelectConfig = new CtrlSelectConfig(tb, _purchaseItemsModel.PurItemCode, rdgSelect.EditValue.ToString());
            FrmContainer frmContainer = new FrmContainer(_ctrlSelectConfig, "选择配置");
            DialogResult rtn = frmContainer.ShowDialog(this);
            if (rtn == DialogResult.OK || rtn == DialogResult.Yes)
            {
                ItmeConfigModel itmeConfigModel = frmContainer.Tag as ItmeConfigModel;
                if (itmeConfigModel != null)
                {
                    DataTable configTable = null;
                    // The new row goes into the table of the selected kind, which is also the
                    // table bound to the grid.
                    if (BaseDataBll.IsPZFL001(rdgSelect.EditValue.ToString()))/**通用配置**/
                    {
                        configTable = _commConfigTable;
                    }
                    else if (BaseDataBll.IsPZFL002(rdgSelect.EditValue.ToString()))
                    {
                        configTable = _deptConfigTable;
                    }
                    else
                    {
                        configTable = _deptProConfigTable;
                    }
                    if (configTable != null)
                    {
                        DataRow dr = configTable.NewRow();
                        // PUR_CONFIG_ID is "ADD" for rows picked here rather than loaded. Quantity
                        // and subtotal stay DBNull, so ValidData asks for a quantity until one is
                        // entered.
                        dr["PUR_CONFIG_ID"] = "ADD";
                        dr["CONFIG_CODE"] = itmeConfigModel.ConfigCode;
                        dr["CONFIG_NAME"] = itmeConfigModel.ConfigName;
                        dr["REMARK_INFO"] = itmeConfigModel.RemarkInfo;
                        dr["SUGGEST_PRIVCE"] = itmeConfigModel.SuggestPrivce;
                        dr["CONFIG_LEVEL"] = itmeConfigModel.ConfigType;
                        // For these two item codes, under any kind other than pzfl001, the
                        // operating system is pre-filled from the remark text.
                        if ((itmeConfigModel.PurItemCode.Equals("A02010104") || itmeConfigModel.PurItemCode.Equals("A02010105")) && !itmeConfigModel.ConfigType.Equals("pzfl001"))
                        //服务器入围配置明细填充
                        {
                            if (itmeConfigModel.RemarkInfo.IndexOf("操作系统") > -1)
                            {
                                // Skips the four-character keyword plus one following character,
                                // then keeps the text up to the first semicolon. For example, the
                                // remark "CPU:x;操作系统:Linux;内存:8G" yields "Linux".
                                string _remark = itmeConfigModel.RemarkInfo.Substring(itmeConfigModel.RemarkInfo.IndexOf("操作系统") + 5,itmeConfigModel.RemarkInfo.Length - itmeConfigModel.RemarkInfo.IndexOf("操作系统") - 5);
                                if (_remark.IndexOf(";") > -1) _remark = _remark.Substring(0, _remark.IndexOf(";"));
                                dr["OPERATE_SYSTEM"] = _remark;
                            }
                        }
                        dr["SPECIAL_CONF_REF"] = itmeConfigModel.SpecialRemark;
                        // Rows.Add puts the row into the bound table; rebinding and repointing
                        // ItemConfigList keep grid and model on the same instance.
                        configTable.Rows.Add(dr);
                        gdcPurPlanList.DataSource = configTable;
                        _ctrlPurItemConfigInfoModel.ItemConfigList = configTable;
                    }
                }
            }
        }

        private void btnDeleteConfig_Click(object sender, EventArgs e)
        {
            // Deletes the focused grid row from the bound table, then rebuilds the total and
            // notifies the host.
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dr != null)
            {
                // The code is read before the row is removed so it can be passed to
                // OnDeleteConfigDetail afterwards.
                string configCode = dr["CONFIG_CODE"].ToString();
                DataTable tb = null;
                if (gdcPurPlanList.DataSource != null)
                {
                    tb = gdcPurPlanList.DataSource as DataTable;
                    // Rows.Remove takes the row out of the collection rather than marking it
                    // deleted, so later sums no longer see it.
                    tb.Rows.Remove(dr);
                }
                gridView1.RefreshData();
                CalcAllConfigMoney(tb);
                if (TotalNumChange != null)
                {
                    TotalNumChange.Invoke(TotalNum.ToString(),rdgSelect.EditValue.ToString());
                }
                OnDeleteConfigDetail.Invoke(configCode);
            }
        }

        private void btnOpenDir_Click(object sender, EventArgs e)
        {
            // Needs a plan and a non-blank attachment name. The folder path is the attachment
            // root, then the plan id, then the configured config-attachment folder name.
            if (_purchasePlanModel != null && _ctrlPurItemConfigInfoModel != null && txtApproveFileName.Text.Trim() != string.Empty)
            {
                string sourceFilePath = SysConfig.GetPurPlanAttachFilePath();
                string _configPackName = SysConfig.GetPurPlanConfigAttach();
                string _bussPackName = Path.Combine(sourceFilePath, _purchasePlanModel.PurchasePlanId);
                string _fileexportPacKName = Path.Combine(_bussPackName, _configPackName);
                // Explorer opens only when that folder exists; otherwise the click does nothing.
                if (Directory.Exists(_fileexportPacKName))
                {
                    Process.Start("explorer.exe", _fileexportPacKName);
                }
            }
        }

        private void rdgSelect_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void rdgSelect_EditValueChanged(object sender, EventArgs e)
        {
            // Each branch sets the same panel layout and binds the selected kind's own table, so
            // edits made under another kind stay in that kind's table. ItemConfigList receives a
            // Copy, a table separate from the one bound to the grid.
            if (BaseDataBll.IsPZFL001(rdgSelect.EditValue.ToString()))/**通用配置**/
            {
                pnlGeneralConfig.Visible = true;
                pnlSpealConfig.Visible = false;
                this.Height = this.Parent.Height = 280;
                txtConfigSum.Visible = lblConfigSum.Visible = true;
                gdcPurPlanList.DataSource = _commConfigTable;
                if (_commConfigTable != null)
                {
                    _ctrlPurItemConfigInfoModel.ItemConfigList = _commConfigTable.Copy();
                }
                gridView1_SPECIAL_CONF_REF_Visible(false);
                // The operating-system column is offered only under pzfl001, and only when
                // _iscomputer is set.
                gridView1_OPERATE_SYSTEM_Visible1(true);
                RdgSelectChange.Invoke(true);
            }
            else if (BaseDataBll.IsPZFL002(rdgSelect.EditValue.ToString()))
            {
                pnlGeneralConfig.Visible = true;
                pnlSpealConfig.Visible = false;
                this.Height = this.Parent.Height = 280;
                txtConfigSum.Visible = lblConfigSum.Visible = true;
                gdcPurPlanList.DataSource = _deptConfigTable;
                if (_deptConfigTable != null)
                {
                    _ctrlPurItemConfigInfoModel.ItemConfigList = _deptConfigTable.Copy();
                }
                gridView1_SPECIAL_CONF_REF_Visible(true);
                gridView1_OPERATE_SYSTEM_Visible1(false);
                RdgSelectChange.Invoke(false);
            }
            else
            {
                pnlGeneralConfig.Visible = true;
                pnlSpealConfig.Visible = false;
                this.Height = this.Parent.Height = 280;
                txtConfigSum.Visible = lblConfigSum.Visible = true;
                gdcPurPlanList.DataSource = _deptProConfigTable;
                if (_deptProConfigTable != null)
                {
                    _ctrlPurItemConfigInfoModel.ItemConfigList = _deptProConfigTable.Copy();
                }
                gridView1_SPECIAL_CONF_REF_Visible(true);
                gridView1_OPERATE_SYSTEM_Visible1(false);
                RdgSelectChange.Invoke(false);
            }
            // The host is told the quantity and kind after each switch, and the shown sum is
            // rebuilt from the newly bound table.
            if (TotalNumChange != null)
            {
                TotalNumChange.Invoke(TotalNum.ToString(), rdgSelect.EditValue.ToString());
            }
            DataTable tb = gdcPurPlanList.DataSource as DataTable;
            CalcAllConfigMoney(tb);
            this.Parent.Focus();
        }
        #endregion

        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Custom footer summary for the subtotal column. Start resets the running sum,
            // Calculate adds each row's value through ConvertToDouble, and the final step passes
            // the sum to SysFormat.ConvertUnit for display.
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                _moneySum = 0;
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                _moneySum += ObjectExtra.ConvertToDouble(e.FieldValue);
            }
            else
            {
                e.TotalValue = SysFormat.ConvertUnit(_moneySum);
            }
        }
        /// <summary>
        /// 操作系统
        /// </summary>
        public void gridView1_OPERATE_SYSTEM_Visible(bool rtn)
        {
            // Host entry point: records whether the item needs an operating system, then applies
            // the column's visibility, shown only when the first radio item is selected.
            _iscomputer = rtn;
            gridView1_OPERATE_SYSTEM_Visible1(rdgSelect.SelectedIndex == 0);
        }

        /// <summary>
        /// 操作系统
        /// </summary>
        private void gridView1_OPERATE_SYSTEM_Visible1(bool rtn)
        {
            // With _iscomputer false the column is left as it is. When shown, it is placed at
            // visible index 3, between price and subtotal.
            if (_iscomputer)
            {
                gridView1.Columns["OPERATE_SYSTEM"].Visible = rtn;
                if (rtn)
                {
                    gridView1.Columns["OPERATE_SYSTEM"].VisibleIndex = 3;
                }
            }
        } 

        /// <summary>
        /// 特殊参考
        /// </summary>
        public void gridView1_SPECIAL_CONF_REF_Visible(bool rtn)
        {
        }

        /// <summary>
        /// 配置任何修改都无权限
        /// </summary>
        public void gdcPurPlanList_Enable(bool rtn)
        {
            // Locks the kind choice, the add and delete buttons and the money box, and stops the
            // operating-system and special-reference columns from taking focus. AllowNegative lets
            // negative reduction totals be shown.
            rdgSelect.Properties.ReadOnly = true;
            txtConfigSum.ReadOnly = true;
            btnSelectConfig.Enabled = false;
            btnDeleteConfig.Enabled = false;
            SPECIAL_CONF_REF.OptionsColumn.AllowFocus = false;
            OPERATE_SYSTEM.OptionsColumn.AllowFocus = false;
            txtConfigSum.AllowNegative = true;
        }

        /// <summary>
        /// 
        ///追减配置信息
        /// </summary>
        public void SubAll()
        {
            // Prepares a reduction: loads the earlier plan's rows for this item and unit and
            // negates quantity and subtotal in each. For example, 4 units and 8000 become -4 and
            // -8000. The rows are then routed and bound as in the constructor, which must already
            // have loaded _purchasePlanModel and _purchaseItemsModel.
            PurchasePlanBll _purchasePlanBll = new PurchasePlanBll();
            PurchaseConfigBll _purchaseConfigBll = new PurchaseConfigBll();
            PurchaseItemsBll _purchaseItemsBll = new PurchaseItemsBll();
            // When the plan is itself the earlier plan, an empty current id is passed to the
            // query.
            DataTable purchaseConfigList = _purchaseConfigBll.SelectByPrePurchasePlanIdAndPurItemCode(_purchasePlanModel.PurchasePlanId.Equals(_purchasePlanModel.PrePurchasePlanId) ? "" : _purchasePlanModel.PurchasePlanId, _purchasePlanModel.PrePurchasePlanId, _purchaseItemsModel.PurItemCode,
SysParam.CurrentPurchaseUnit.Orgsign);
            if (purchaseConfigList != null)
            {
                foreach (DataRow dr in purchaseConfigList.Rows)
                {
                    // Values are parsed from text, so a DBNull here throws rather than counting as
                    // 0.
                    dr["PURCHASE_AMOUNT"] = 0 - double.Parse(dr["PURCHASE_AMOUNT"].ToString());
                    dr["CONFIG_TOTAL_AMOUNT"] = 0 - double.Parse(dr["CONFIG_TOTAL_AMOUNT"].ToString());
                }
            }
            _commConfigTable = purchaseConfigList.Clone();
            _deptConfigTable = purchaseConfigList.Clone();
            _deptProConfigTable = purchaseConfigList.Clone();
            if (!string.IsNullOrEmpty(_purchasePlanModel.PurchasePlanId))
            {
                if (_purchasePlanModel != null)
                {
                    _ctrlPurItemConfigInfoModel.ConfigType = _purchasePlanModel.PuritemConfigType??string.Empty;
                    _ctrlPurItemConfigInfoModel.SpecConfigInfo.ConfigInfo = _purchasePlanModel.SpecialCofigExplain == null ? "" : _purchasePlanModel.SpecialCofigExplain.Trim();
                    _ctrlPurItemConfigInfoModel.SpecConfigInfo.ApproveFileName = _purchasePlanModel.OsdOffDoc == null ? "" : _purchasePlanModel.OsdOffDoc.Trim();
                    if (BaseDataBll.IsPZFL001(_ctrlPurItemConfigInfoModel.ConfigType))/**通用配置**/
                    {
                        _commConfigTable = purchaseConfigList;
                        _deptConfigTable = purchaseConfigList.Clone();
                        _deptProConfigTable = purchaseConfigList.Clone();
                    }
                    else if (BaseDataBll.IsPZFL002(_ctrlPurItemConfigInfoModel.ConfigType))
                    {
                        _deptConfigTable = purchaseConfigList;
                        _commConfigTable = purchaseConfigList.Clone();
                        _deptProConfigTable = purchaseConfigList.Clone();
                    }
                    else
                    {
                        _deptProConfigTable = purchaseConfigList;
                        _commConfigTable = purchaseConfigList.Clone();
                        _deptConfigTable = purchaseConfigList.Clone();
                    }
                }
            }
            DataTable configTable = null;
            // Routing follows the radio's current value, so if the selected kind differs from the
            // plan's stored kind, an empty clone is bound.
            if (BaseDataBll.IsPZFL001(rdgSelect.EditValue.ToString()))/**通用配置**/
            {
                configTable = _commConfigTable;
                gridView1_SPECIAL_CONF_REF_Visible(false);
                rdgSelected = true;
            }
            else if (BaseDataBll.IsPZFL002(rdgSelect.EditValue.ToString()))
            {
                configTable = _deptConfigTable;
                gridView1_SPECIAL_CONF_REF_Visible(true);
                rdgSelected = false;
            }
            else
            {
                configTable = _deptProConfigTable;
                gridView1_SPECIAL_CONF_REF_Visible(true);
                rdgSelected = false;
            }
            gdcPurPlanList.DataSource = configTable;
            _ctrlPurItemConfigInfoModel.ItemConfigList = configTable;
            // Grid, model and the shown sum now all refer to the negated table.
            CalcAllConfigMoney(gdcPurPlanList.DataSource as DataTable);
        }

        /// <summary>
        /// 校验追减后的小计和配置是否正确
        /// </summary>
        public bool CheckAll(ref bool isnum0,ref double sum)
        {
            // Checks a reduction against what was reported before. It reloads the earlier plan's
            // rows, pairs them with the rows now in the grid, folds both by config code, and fails
            // on the first code whose combined quantity is negative. It also replaces the three
            // per-kind tables with freshly loaded ones, while the grid stays bound to its previous
            // table.
            PurchasePlanBll _purchasePlanBll = new PurchasePlanBll();
            PurchaseConfigBll _purchaseConfigBll = new PurchaseConfigBll();
            PurchaseItemsBll _purchaseItemsBll = new PurchaseItemsBll();
            DataTable purchaseConfigList = new DataTable();
            // Without both a plan and an item the query is skipped, and an empty table with no
            // columns is used.
            if (_purchasePlanModel != null && _purchaseItemsModel != null)
                purchaseConfigList = _purchaseConfigBll.SelectByPrePurchasePlanIdAndPurItemCode(_purchasePlanModel.PurchasePlanId.Equals(_purchasePlanModel.PrePurchasePlanId)?"":_purchasePlanModel.PurchasePlanId, 
                    _purchasePlanModel.PrePurchasePlanId, _purchaseItemsModel.PurItemCode,
SysParam.CurrentPurchaseUnit.Orgsign);
            //上次采购计划
            _commConfigTable = purchaseConfigList.Clone();
            _deptConfigTable = purchaseConfigList.Clone();
            _deptProConfigTable = purchaseConfigList.Clone();

            if (!string.IsNullOrEmpty(_purchasePlanModel.PurchasePlanId))
            {
                if (_purchasePlanModel != null)
                {
                    _ctrlPurItemConfigInfoModel.ConfigType = _purchasePlanModel.PuritemConfigType??string.Empty;
                    _ctrlPurItemConfigInfoModel.SpecConfigInfo.ConfigInfo = _purchasePlanModel.SpecialCofigExplain == null ? "" : _purchasePlanModel.SpecialCofigExplain.Trim();
                    _ctrlPurItemConfigInfoModel.SpecConfigInfo.ApproveFileName = _purchasePlanModel.OsdOffDoc == null ? "" : _purchasePlanModel.OsdOffDoc.Trim();
                    if (BaseDataBll.IsPZFL001(_ctrlPurItemConfigInfoModel.ConfigType))/**通用配置**/
                    {
                        _commConfigTable = purchaseConfigList;
                        _deptConfigTable = purchaseConfigList.Clone();
                        _deptProConfigTable = purchaseConfigList.Clone();
                    }
                    else if (BaseDataBll.IsPZFL002(_ctrlPurItemConfigInfoModel.ConfigType))
                    {
                        _deptConfigTable = purchaseConfigList;
                        _commConfigTable = purchaseConfigList.Clone();
                        _deptProConfigTable = purchaseConfigList.Clone();
                    }
                    else
                    {
                        _deptProConfigTable = purchaseConfigList;
                        _commConfigTable = purchaseConfigList.Clone();
                        _deptConfigTable = purchaseConfigList.Clone();
                    }
                }
            }
            DataTable configTable = null;
            // The reloaded earlier rows are used only if their stored kind matches the kind now
            // selected; otherwise an empty clone is used and only the grid rows are checked.
            if (BaseDataBll.IsPZFL001(rdgSelect.EditValue.ToString()))/**通用配置**/
            {
                configTable = _commConfigTable;
                gridView1_SPECIAL_CONF_REF_Visible(false);
                rdgSelected = true;
            }
            else if (BaseDataBll.IsPZFL002(rdgSelect.EditValue.ToString()))
            {
                configTable = _deptConfigTable;
                gridView1_SPECIAL_CONF_REF_Visible(true);
                rdgSelected = false;
            }
            else
            {
                configTable = _deptProConfigTable;
                gridView1_SPECIAL_CONF_REF_Visible(true);
                rdgSelected = false;
            }
            
            //将历史的配置信息和当前的配置信息汇总到一个表中
            DataTable configAll = configTable.Clone();
            // One buffer is reused for every row: each Rows.Add copies the values into a new row,
            // so the buffer can be refilled. Rows of the grid table must not have more columns
            // than the loaded schema.
            object[] _configarry = new object[configAll.Columns.Count];
            for (int i = 0; i < configTable.Rows.Count; i++)
            {
                configTable.Rows[i].ItemArray.CopyTo(_configarry, 0);
                configAll.Rows.Add(_configarry);
            }
            // The grid source is cast straight to DataTable; it is the table bound before this
            // call, not one of the reassigned slot tables.
            DataTable gridDatatable = (DataTable)gdcPurPlanList.DataSource;
            for (int i = 0; i < gridDatatable.Rows.Count; i++)
            {
                gridDatatable.Rows[i].ItemArray.CopyTo(_configarry, 0);
                configAll.Rows.Add(_configarry);
            }
            //对历次的数据进行求和
            DataTable tb1= configAll.Clone();
            if (configAll != null && configAll.Rows.Count > 0)
            {
                ItmeConfigBll _itmeConfigBll = new ItmeConfigBll();
                // Only codes listed for this item and unit are folded, so rows whose code is
                // missing from this list drop out of the check.
                DataTable _allConfigInfo = _itmeConfigBll.SelectConfigByOrgSignAndPurItemCode(_purchaseItemsModel.PurItemCode, SysParam.CurrentPurchaseUnit.Orgsign, false);
                if (_allConfigInfo != null && _allConfigInfo.Rows.Count > 0)
                {

                    foreach (DataRow dr in _allConfigInfo.Rows)
                    {
                        // Single quotes are doubled so a code that contains one does not break the
                        // filter expression.
                        DataRow[] tw = configAll.Select(string.Format("CONFIG_CODE='{0}'", dr["CONFIG_CODE"].ToString().Replace("'", "''")));
                        if (tw != null && tw.Length > 0)
                        {
                            // Adds each later match into the first. For example, earlier 5 units
                            // and 10000 plus grid -2 and -4000 leave 3 and 6000. The sums change
                            // only configAll, not the source tables.
                            for (int i = 1; i < tw.Length; i++)
                            {
                                tw[0]["PURCHASE_AMOUNT"] = double.Parse(tw[0]["PURCHASE_AMOUNT"].ToString()) + double.Parse(tw[i]["PURCHASE_AMOUNT"].ToString());
                                tw[0]["CONFIG_TOTAL_AMOUNT"] = double.Parse(tw[0]["CONFIG_TOTAL_AMOUNT"].ToString()) + double.Parse(tw[i]["CONFIG_TOTAL_AMOUNT"].ToString());
                            }
                            tb1.Rows.Add(tw[0].ItemArray);
                           
                        }
                    }
                }
            }
            foreach (DataRow dr in tb1.Rows)
            {
                // Stops at the first negative combined quantity with a message; subtotals of the
                // codes before it have already been added to sum.
                if (double.Parse(dr["PURCHASE_AMOUNT"].ToString()) < 0)
                {
                    SysMessageBox.ShowInformation("配置为【" + dr["CONFIG_NAME"].ToString() + "】的追减数量超过已填报数量！");
                    return false;
                }
                // sum is added to rather than reset, so the caller's starting value carries
                // through.
                sum += double.Parse(dr["CONFIG_TOTAL_AMOUNT"].ToString());
            }
            return true;
        }
    }
}
