using System;
using System.Drawing;
using DevExpress.XtraEditors;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Properties;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class CtrlSelectProject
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gdcProject = new DevExpress.XtraGrid.GridControl();
            this.gvwProject = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this._chk = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chkProjectCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PROJECT_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PROJECT_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PROJECT_YEAR = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PRO_BELONG_UNIT_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProjectProductArea = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgcboProjectStatIncidator = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.linkProjectPurPlanCode = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.imgcboProjectPurchaseItems = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.txtProjectNumCount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtProjectNumFund = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtProjectRemarks = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pnlProjectOperation = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddProcInfo = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.detEnd = new DevExpress.XtraEditors.DateEdit();
            this.detBegin = new DevExpress.XtraEditors.DateEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.txtProjectName = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjectCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectProductArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectStatIncidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProjectPurPlanCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectPurchaseItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectRemarks)).BeginInit();
            this.pnlProjectOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gdcProject);
            this.groupControl1.Controls.Add(this.pnlProjectOperation);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 82);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(697, 208);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "(服务一签三年)项目库列表(计划采购年度)";
            // 
            // gdcProject
            // 
            this.gdcProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcProject.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcProject.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcProject.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcProject.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcProject.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcProject.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcProject.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcProject.EmbeddedNavigator.Name = "";
            this.gdcProject.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcProject.Location = new System.Drawing.Point(2, 50);
            this.gdcProject.MainView = this.gvwProject;
            this.gdcProject.Margin = new System.Windows.Forms.Padding(0);
            this.gdcProject.Name = "gdcProject";
            this.gdcProject.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.imgcboProjectProductArea,
            this.imgcboProjectStatIncidator,
            this.chkProjectCheck,
            this.linkProjectPurPlanCode,
            this.imgcboProjectPurchaseItems,
            this.txtProjectNumCount,
            this.txtProjectNumFund,
            this.txtProjectRemarks});
            this.gdcProject.Size = new System.Drawing.Size(693, 156);
            this.gdcProject.TabIndex = 4;
            this.gdcProject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwProject});
            // 
            // gvwProject
            // 
            this.gvwProject.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwProject.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwProject.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.gvwProject.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwProject.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this._chk,
            this.PROJECT_CODE,
            this.PROJECT_NAME,
            this.CREATE_DATE,
            this.PROJECT_YEAR,
            this.PRO_BELONG_UNIT_NAME,
            this.ID});
            this.gvwProject.CustomizationFormBounds = new System.Drawing.Rectangle(1150, 397, 216, 187);
            this.gvwProject.GridControl = this.gdcProject;
            this.gvwProject.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gvwProject.Name = "gvwProject";
            this.gvwProject.OptionsCustomization.AllowColumnMoving = false;
            this.gvwProject.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvwProject.OptionsFilter.AllowFilterEditor = false;
            this.gvwProject.OptionsFilter.AllowMRUFilterList = false;
            this.gvwProject.OptionsMenu.EnableColumnMenu = false;
            this.gvwProject.OptionsMenu.EnableFooterMenu = false;
            this.gvwProject.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwProject.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwProject.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvwProject.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvwProject.OptionsSelection.UseIndicatorForSelection = false;            
            this.gvwProject.OptionsView.ColumnAutoWidth = false;
            this.gvwProject.OptionsView.ShowColumnHeaders = false;
            this.gvwProject.OptionsView.ShowGroupPanel = false;
            this.gvwProject.OptionsView.ShowIndicator = false;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "选择";
            this.gridBand6.Columns.Add(this._chk);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 75;
            // 
            // _chk
            // 
            this._chk.Caption = "选择";
            this._chk.ColumnEdit = this.chkProjectCheck;
            this._chk.FieldName = "_chk";
            this._chk.Name = "_chk";
            this._chk.Visible = true;
            // 
            // chkProjectCheck
            // 
            this.chkProjectCheck.AutoHeight = false;
            this.chkProjectCheck.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.chkProjectCheck.Name = "chkProjectCheck";
            this.chkProjectCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "项目编号";
            this.gridBand1.Columns.Add(this.PROJECT_CODE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.Width = 150;
            // 
            // PROJECT_CODE
            // 
            this.PROJECT_CODE.Caption = "项目编号";
            this.PROJECT_CODE.FieldName = "PROJECT_CODE";
            this.PROJECT_CODE.Name = "PROJECT_CODE";
            this.PROJECT_CODE.Visible = true;
            this.PROJECT_CODE.Width = 150;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "项目名称";
            this.gridBand2.Columns.Add(this.PROJECT_NAME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.Width = 150;
            // 
            // PROJECT_NAME
            // 
            this.PROJECT_NAME.Caption = "项目名称";
            this.PROJECT_NAME.FieldName = "PROJECT_NAME";
            this.PROJECT_NAME.Name = "PROJECT_NAME";
            this.PROJECT_NAME.Visible = true;
            this.PROJECT_NAME.Width = 150;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "创建时间";
            this.gridBand3.Columns.Add(this.CREATE_DATE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.Width = 150;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "创建时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.Width = 150;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "项目所属年度";
            this.gridBand4.Columns.Add(this.PROJECT_YEAR);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.Width = 150;
            // 
            // PROJECT_YEAR
            // 
            this.PROJECT_YEAR.Caption = "项目所属年度";
            this.PROJECT_YEAR.FieldName = "PROJECT_YEAR";
            this.PROJECT_YEAR.Name = "PROJECT_YEAR";
            this.PROJECT_YEAR.Visible = true;
            this.PROJECT_YEAR.Width = 150;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "所属单位名称";
            this.gridBand5.Columns.Add(this.PRO_BELONG_UNIT_NAME);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.Width = 150;
            // 
            // PRO_BELONG_UNIT_NAME
            // 
            this.PRO_BELONG_UNIT_NAME.Caption = "项目所属单位名称";
            this.PRO_BELONG_UNIT_NAME.FieldName = "PRO_BELONG_UNIT_NAME";
            this.PRO_BELONG_UNIT_NAME.Name = "PRO_BELONG_UNIT_NAME";
            this.PRO_BELONG_UNIT_NAME.Visible = true;
            this.PRO_BELONG_UNIT_NAME.Width = 150;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = true;
            // 
            // imgcboProjectProductArea
            // 
            this.imgcboProjectProductArea.AutoHeight = false;
            this.imgcboProjectProductArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProjectProductArea.Name = "imgcboProjectProductArea";
            // 
            // imgcboProjectStatIncidator
            // 
            this.imgcboProjectStatIncidator.AutoHeight = false;
            this.imgcboProjectStatIncidator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProjectStatIncidator.Name = "imgcboProjectStatIncidator";
            // 
            // linkProjectPurPlanCode
            // 
            this.linkProjectPurPlanCode.AutoHeight = false;
            this.linkProjectPurPlanCode.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkProjectPurPlanCode.Name = "linkProjectPurPlanCode";
            this.linkProjectPurPlanCode.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);             
            // 
            // imgcboProjectPurchaseItems
            // 
            this.imgcboProjectPurchaseItems.AutoHeight = false;
            this.imgcboProjectPurchaseItems.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProjectPurchaseItems.Name = "imgcboProjectPurchaseItems";
            // 
            // txtProjectNumCount
            // 
            this.txtProjectNumCount.AutoHeight = false;
            this.txtProjectNumCount.Mask.EditMask = "##,###,##0";
            this.txtProjectNumCount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProjectNumCount.Mask.UseMaskAsDisplayFormat = true;
            this.txtProjectNumCount.Name = "txtProjectNumCount";
            // 
            // txtProjectNumFund
            // 
            this.txtProjectNumFund.AutoHeight = false;
            this.txtProjectNumFund.Mask.EditMask = "#,###,###,###,##0.00";
            this.txtProjectNumFund.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProjectNumFund.Mask.UseMaskAsDisplayFormat = true;
            this.txtProjectNumFund.Name = "txtProjectNumFund";
            // 
            // txtProjectRemarks
            // 
            this.txtProjectRemarks.AutoHeight = false; 
            this.txtProjectRemarks.MaxLength = 200;
            this.txtProjectRemarks.Name = "txtProjectRemarks";
            // 
            // pnlProjectOperation
            // 
            this.pnlProjectOperation.Controls.Add(this.btnAddProcInfo);
            this.pnlProjectOperation.Controls.Add(this.simpleButton1);
            this.pnlProjectOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProjectOperation.Location = new System.Drawing.Point(2, 21);
            this.pnlProjectOperation.Name = "pnlProjectOperation";
            this.pnlProjectOperation.Size = new System.Drawing.Size(693, 29);
            this.pnlProjectOperation.TabIndex = 3;
            // 
            // btnAddProcInfo
            // 
            this.btnAddProcInfo.Location = new System.Drawing.Point(3, 3);
            this.btnAddProcInfo.Name = "btnAddProcInfo";
            this.btnAddProcInfo.Size = new System.Drawing.Size(77, 23);
            this.btnAddProcInfo.TabIndex = 0;
            this.btnAddProcInfo.Text = "选择";
            this.btnAddProcInfo.Click += new System.EventHandler(this.btnAddProcInfo_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.detEnd);
            this.groupControl2.Controls.Add(this.detBegin);
            this.groupControl2.Controls.Add(this.btnReset);
            this.groupControl2.Controls.Add(this.btnSelect);
            this.groupControl2.Controls.Add(this.txtProjectName);
            this.groupControl2.Controls.Add(this.txtProjectCode);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(697, 82);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "项目库管理";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(548, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(8, 14);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "--";
            // 
            // detEnd
            // 
            this.detEnd.EditValue = null;
            this.detEnd.Location = new System.Drawing.Point(562, 31);
            this.detEnd.Name = "detEnd";
            this.detEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEnd.Size = new System.Drawing.Size(120, 21);
            this.detEnd.TabIndex = 12;
            // 
            // detBegin
            // 
            this.detBegin.EditValue = null;
            this.detBegin.Location = new System.Drawing.Point(422, 31);
            this.detBegin.Name = "detBegin";
            this.detBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBegin.Size = new System.Drawing.Size(120, 21);
            this.detBegin.TabIndex = 10;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(562, 58);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(467, 58);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 8;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(250, 31);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(100, 21);
            this.txtProjectName.TabIndex = 4;
            // 
            // txtProjectCode
            // 
            this.txtProjectCode.Location = new System.Drawing.Point(78, 31);
            this.txtProjectCode.Name = "txtProjectCode";
            this.txtProjectCode.Size = new System.Drawing.Size(100, 21);
            this.txtProjectCode.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(356, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "备案时间：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(184, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "项目名称：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "项目编号：";
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton1.Location = new System.Drawing.Point(86, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // CtrlSelectProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlSelectProject";
            this.Size = new System.Drawing.Size(697, 290);
            this.Load += new System.EventHandler(this.CtrlSelectProject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjectCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectProductArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectStatIncidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProjectPurPlanCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectPurchaseItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectRemarks)).EndInit();
            this.pnlProjectOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gdcProject;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvwProject;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn _chk;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkProjectCheck;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROJECT_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROJECT_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROJECT_YEAR;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRO_BELONG_UNIT_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboProjectProductArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboProjectStatIncidator;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkProjectPurPlanCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboProjectPurchaseItems;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProjectNumCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProjectNumFund;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProjectRemarks;
        private System.Windows.Forms.FlowLayoutPanel pnlProjectOperation;
        private DevExpress.XtraEditors.SimpleButton btnAddProcInfo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.TextEdit txtProjectName;
        private DevExpress.XtraEditors.TextEdit txtProjectCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit detEnd;
        private DevExpress.XtraEditors.DateEdit detBegin;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private string _year = "";
        private string _unit = "";
        public T2ProjectInfoModel _t2ProjectInfoModel = new T2ProjectInfoModel();
    }
}
