using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    public partial class CtrlExecuteEdit : UserControl, IExit
    {
        private void InitializeComponentPart3()
        {
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(517, 39);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "*";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(3, 111);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 28);
            this.labelControl6.TabIndex = 23;
            this.labelControl6.Text = "计划面向监狱 企业:";
            // 
            // gpcProjectInfo
            // 
            this.gpcProjectInfo.Controls.Add(this.lblProjectMoneyUnit);
            this.gpcProjectInfo.Controls.Add(this.gdcProject);
            this.gpcProjectInfo.Controls.Add(this.pnlProjectOperation);
            this.gpcProjectInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcProjectInfo.Location = new System.Drawing.Point(0, 527);
            this.gpcProjectInfo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.gpcProjectInfo.Name = "gpcProjectInfo";
            this.gpcProjectInfo.Size = new System.Drawing.Size(820, 200);
            this.gpcProjectInfo.TabIndex = 3;
            this.gpcProjectInfo.Text = "采购项目情况列表 ";
            // 
            // lblProjectMoneyUnit
            // 
            this.lblProjectMoneyUnit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblProjectMoneyUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblProjectMoneyUnit.Appearance.Options.UseFont = true;
            this.lblProjectMoneyUnit.Location = new System.Drawing.Point(700, 3);
            this.lblProjectMoneyUnit.Name = "lblProjectMoneyUnit";
            this.lblProjectMoneyUnit.Size = new System.Drawing.Size(65, 14);
            this.lblProjectMoneyUnit.TabIndex = 11;
            this.lblProjectMoneyUnit.Text = "金额单位：";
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
            this.gdcProject.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
            this.gdcProject.Size = new System.Drawing.Size(816, 148);
            this.gdcProject.TabIndex = 0;
            this.gdcProject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwProject});
            // 
            // gvwProject
            // 
            this.gvwProject.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwProject.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwProject.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand14,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand27,
            this.gridBand6,
            this.gridBand16,
            this.gridBand15,
            this.gridBand7,
            this.gridBand18,
            this.gridBand19,
            this.gridBand17});
            this.gvwProject.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwProject.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gcProjectCheck,
            this.gcProjectExecuteCode,
            this.gcProjectPurchasePlanID,
            this.gcProjectPurchasePlanCode,
            this.gcProjectItem,
            this.gcProjectItemVersion,
            this.gcProjectMeasureUnit,
            this.gcProjectPlaceType,
            this.gcProjectKeyStatisticalIndicators,
            this.gcProjectActualPurchaseNum,
            this.gcProjectPlanGeneralBudget,
            this.gcProjectPlanFund,
            this.gcProjectPlanAccount,
            this.gcProjectPlanNoBudget,
            this.gcProjectPlanOtherFunds,
            this.gcProjectBudgetSum,
            this.gcProjectGeneralBudget,
            this.gcProjectFund,
            this.gcProjectAccount,
            this.gcProjectNoBudget,
            this.gcProjectOtherFunds,
            this.gcProjectActualPurchaseSum,
            this.gcProjectTreasuryPayment,
            this.gcProjectRemarks,
            this.gcResidueActualPurchaseNum,
            this.gcUsedPlanBudgetSum,
            this.gcUsedPlanGeneralBudget,
            this.gcUsedPlanFund,
            this.gcUsedPlanAccount,
            this.gcUsedPlanNoBudget,
            this.gcUsedPlanOtherFunds,
            this.gcResiduePlanBudgetSum,
            this.gcResiduePlanGeneralBudget,
            this.gcResiduePlanFund,
            this.gcResiduePlanAccount,
            this.gcResiduePlanNoBudget,
            this.gcResiduePlanOtherFunds});
            this.gvwProject.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 397, 216, 187);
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
            this.gvwProject.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvwProject_FocusedRowChanged);
            this.gvwProject.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvwProject_FocusedColumnChanged);
            this.gvwProject.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwProject_CellValueChanged);
            this.gvwProject.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvwProject_CustomColumnDisplayText);
            this.gvwProject.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvwProject_ValidateRow);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "选择";
            this.gridBand1.Columns.Add(this.gcProjectCheck);
            this.gridBand1.Columns.Add(this.gcProjectExecuteCode);
            this.gridBand1.Columns.Add(this.gcProjectPurchasePlanID);
            this.gridBand1.Columns.Add(this.gcProjectItemVersion);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.Width = 21;
            // 
            // gcProjectCheck
            // 
            this.gcProjectCheck.Caption = "选择";
            this.gcProjectCheck.ColumnEdit = this.chkProjectCheck;
            this.gcProjectCheck.FieldName = "_chk";
            this.gcProjectCheck.Name = "gcProjectCheck";
            this.gcProjectCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcProjectCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcProjectCheck.OptionsFilter.AllowFilter = false;
            this.gcProjectCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gcProjectCheck.Visible = true;
            this.gcProjectCheck.Width = 21;
            // 
            // chkProjectCheck
            // 
            this.chkProjectCheck.AutoHeight = false;
            this.chkProjectCheck.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.chkProjectCheck.Name = "chkProjectCheck";
            this.chkProjectCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gcProjectExecuteCode
            // 
            this.gcProjectExecuteCode.Caption = "情况列表编号";
            this.gcProjectExecuteCode.FieldName = "EXECUTE_CODE";
            this.gcProjectExecuteCode.MinWidth = 100;
            this.gcProjectExecuteCode.Name = "gcProjectExecuteCode";
            this.gcProjectExecuteCode.OptionsColumn.AllowEdit = false;
            this.gcProjectExecuteCode.Width = 100;
            // 
            // gcProjectPurchasePlanID
            // 
            this.gcProjectPurchasePlanID.Caption = "采购申请ID";
            this.gcProjectPurchasePlanID.FieldName = "PURCHASE_PLAN_ID";
            this.gcProjectPurchasePlanID.Name = "gcProjectPurchasePlanID";
            this.gcProjectPurchasePlanID.OptionsColumn.AllowEdit = false;
            // 
            // gcProjectItemVersion
            // 
            this.gcProjectItemVersion.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProjectItemVersion.AppearanceCell.Options.UseBackColor = true;
            this.gcProjectItemVersion.Caption = "品目版本";
            this.gcProjectItemVersion.FieldName = "ITEM_VERSION";
            this.gcProjectItemVersion.MinWidth = 60;
            this.gcProjectItemVersion.Name = "gcProjectItemVersion";
            this.gcProjectItemVersion.OptionsColumn.AllowEdit = false;
            this.gcProjectItemVersion.Width = 60;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "采购申请编码";
            this.gridBand2.Columns.Add(this.gcProjectPurchasePlanCode);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.Width = 45;
            // 
            // gcProjectPurchasePlanCode
            // 
            this.gcProjectPurchasePlanCode.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProjectPurchasePlanCode.AppearanceCell.Options.UseBackColor = true;
            this.gcProjectPurchasePlanCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProjectPurchasePlanCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProjectPurchasePlanCode.Caption = "采购申请编码";
            this.gcProjectPurchasePlanCode.FieldName = "PURCHASE_PLAN_CODE";
            this.gcProjectPurchasePlanCode.Name = "gcProjectPurchasePlanCode";
            this.gcProjectPurchasePlanCode.OptionsColumn.AllowEdit = false;
            this.gcProjectPurchasePlanCode.Visible = true;
            this.gcProjectPurchasePlanCode.Width = 45;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Caption = "品目名称";
            this.gridBand14.Columns.Add(this.gcProjectItem);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.OptionsBand.AllowMove = false;
            this.gridBand14.Width = 80;
            // 
            // gcProjectItem
            // 
            this.gcProjectItem.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProjectItem.AppearanceCell.Options.UseBackColor = true;
            this.gcProjectItem.AppearanceCell.Options.UseTextOptions = true;
            this.gcProjectItem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcProjectItem.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProjectItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProjectItem.Caption = "品目";
            this.gcProjectItem.FieldName = "PUR_ITEM_CODE";
            this.gcProjectItem.MinWidth = 80;
            this.gcProjectItem.Name = "gcProjectItem";
            this.gcProjectItem.OptionsColumn.AllowEdit = false;
            this.gcProjectItem.Visible = true;
            this.gcProjectItem.Width = 80;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "计量单位";
            this.gridBand3.Columns.Add(this.gcProjectMeasureUnit);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.Width = 60;
            // 
            // gcProjectMeasureUnit
            // 
            this.gcProjectMeasureUnit.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProjectMeasureUnit.AppearanceCell.Options.UseBackColor = true;
            this.gcProjectMeasureUnit.Caption = "计量单位";
            this.gcProjectMeasureUnit.FieldName = "MEASURE_UNIT";
            this.gcProjectMeasureUnit.MinWidth = 60;
            this.gcProjectMeasureUnit.Name = "gcProjectMeasureUnit";
            this.gcProjectMeasureUnit.OptionsColumn.AllowEdit = false;
            this.gcProjectMeasureUnit.Visible = true;
            this.gcProjectMeasureUnit.Width = 60;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridBand4.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "产地类型*";
            this.gridBand4.Columns.Add(this.gcProjectPlaceType);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.Width = 72;
            // 
            // gcProjectPlaceType
            // 
            this.gcProjectPlaceType.AppearanceCell.Options.UseTextOptions = true;
            this.gcProjectPlaceType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcProjectPlaceType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProjectPlaceType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProjectPlaceType.Caption = "产地类型";
            this.gcProjectPlaceType.ColumnEdit = this.imgcboProjectProductArea;
            this.gcProjectPlaceType.FieldName = "PLACE_TYPE";
            this.gcProjectPlaceType.MinWidth = 60;
            this.gcProjectPlaceType.Name = "gcProjectPlaceType";
            this.gcProjectPlaceType.Visible = true;
            this.gcProjectPlaceType.Width = 72;
            // 
            // imgcboProjectProductArea
            // 
            this.imgcboProjectProductArea.AutoHeight = false;
            this.imgcboProjectProductArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProjectProductArea.Name = "imgcboProjectProductArea";
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "重点统计指标";
            this.gridBand5.Columns.Add(this.gcProjectKeyStatisticalIndicators);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.Width = 100;
            // 
            // gcProjectKeyStatisticalIndicators
            // 
            this.gcProjectKeyStatisticalIndicators.Caption = "重点统计指标";
            this.gcProjectKeyStatisticalIndicators.ColumnEdit = this.imgcboProjectStatIncidator;
            this.gcProjectKeyStatisticalIndicators.FieldName = "KEY_STATISTICAL_INDICATORS";
            this.gcProjectKeyStatisticalIndicators.MinWidth = 100;
            this.gcProjectKeyStatisticalIndicators.Name = "gcProjectKeyStatisticalIndicators";
            this.gcProjectKeyStatisticalIndicators.Visible = true;
            this.gcProjectKeyStatisticalIndicators.Width = 100;
            // 
            // imgcboProjectStatIncidator
            // 
            this.imgcboProjectStatIncidator.AutoHeight = false;
            this.imgcboProjectStatIncidator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProjectStatIncidator.Name = "imgcboProjectStatIncidator";
            // 
            // gridBand27
            // 
            this.gridBand27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand27.Caption = "剩余可用数量";
            this.gridBand27.Columns.Add(this.gcResidueActualPurchaseNum);
            this.gridBand27.Name = "gridBand27";
            this.gridBand27.OptionsBand.AllowMove = false;
            this.gridBand27.Width = 128;
            // 
            // gcResidueActualPurchaseNum
            // 
            this.gcResidueActualPurchaseNum.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResidueActualPurchaseNum.AppearanceCell.Options.UseBackColor = true;
            this.gcResidueActualPurchaseNum.Caption = "剩余可用数量";
            this.gcResidueActualPurchaseNum.FieldName = "剩余可用数量";
            this.gcResidueActualPurchaseNum.Name = "gcResidueActualPurchaseNum";
            this.gcResidueActualPurchaseNum.OptionsColumn.AllowEdit = false;
            this.gcResidueActualPurchaseNum.OptionsColumn.AllowFocus = false;
            this.gcResidueActualPurchaseNum.OptionsColumn.ReadOnly = true;
            this.gcResidueActualPurchaseNum.Visible = true;
            this.gcResidueActualPurchaseNum.Width = 128;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "实际采购数量";
            this.gridBand6.Columns.Add(this.gcProjectActualPurchaseNum);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.OptionsBand.AllowMove = false;
            this.gridBand6.Width = 90;
            // 
            // gcProjectActualPurchaseNum
            // 
            this.gcProjectActualPurchaseNum.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProjectActualPurchaseNum.AppearanceCell.Options.UseBackColor = true;
            this.gcProjectActualPurchaseNum.Caption = "实际采购数量";
            this.gcProjectActualPurchaseNum.ColumnEdit = this.txtProjectNumCount;
            this.gcProjectActualPurchaseNum.FieldName = "ACTUAL_PURCHASE_NUM";
            this.gcProjectActualPurchaseNum.MinWidth = 90;
            this.gcProjectActualPurchaseNum.Name = "gcProjectActualPurchaseNum";
            this.gcProjectActualPurchaseNum.OptionsColumn.AllowEdit = false;
            this.gcProjectActualPurchaseNum.OptionsColumn.AllowFocus = false;
            this.gcProjectActualPurchaseNum.OptionsColumn.ReadOnly = true;
            this.gcProjectActualPurchaseNum.Visible = true;
            this.gcProjectActualPurchaseNum.Width = 90;
            // 
            // txtProjectNumCount
            // 
            this.txtProjectNumCount.AutoHeight = false;
            this.txtProjectNumCount.Mask.EditMask = "##,###,##0";
            this.txtProjectNumCount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProjectNumCount.Mask.UseMaskAsDisplayFormat = true;
            this.txtProjectNumCount.Name = "txtProjectNumCount";
            this.txtProjectNumCount.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtNum_ParseEditValue);
            // 
            // gridBand16
            // 
            this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand16.Caption = "国库集中支付";
            this.gridBand16.Columns.Add(this.gcProjectTreasuryPayment);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.OptionsBand.AllowMove = false;
            this.gridBand16.Width = 90;
            // 
            // gcProjectTreasuryPayment
            // 
            this.gcProjectTreasuryPayment.Caption = "国库集中支付";
            this.gcProjectTreasuryPayment.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectTreasuryPayment.FieldName = "TREASURY_PAYMENT";
            this.gcProjectTreasuryPayment.MinWidth = 90;
            this.gcProjectTreasuryPayment.Name = "gcProjectTreasuryPayment";
            this.gcProjectTreasuryPayment.Visible = true;
            this.gcProjectTreasuryPayment.Width = 90;
            // 
            // txtProjectNumFund
            // 
            this.txtProjectNumFund.AutoHeight = false;
            this.txtProjectNumFund.Mask.EditMask = "#,###,###,###,##0.00";
            this.txtProjectNumFund.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProjectNumFund.Mask.UseMaskAsDisplayFormat = true;
            this.txtProjectNumFund.Name = "txtProjectNumFund";
            this.txtProjectNumFund.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtNum_ParseEditValue);
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Caption = "已用采购金额";
            this.gridBand15.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand20,
            this.gridBand22,
            this.gridBand23,
            this.gridBand28,
            this.gridBand30,
            this.gridBand29});
            this.gridBand15.MinWidth = 90;
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.OptionsBand.AllowMove = false;
            this.gridBand15.Width = 90;
            // 
            // gridBand20
            // 
            this.gridBand20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand20.Caption = "已用合计";
            this.gridBand20.Columns.Add(this.gcUsedPlanBudgetSum);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.OptionsBand.AllowMove = false;
            this.gridBand20.Width = 90;
            // 
            // gcUsedPlanBudgetSum
            // 
            this.gcUsedPlanBudgetSum.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcUsedPlanBudgetSum.AppearanceCell.Options.UseBackColor = true;
            this.gcUsedPlanBudgetSum.Caption = "已用合计";
            this.gcUsedPlanBudgetSum.FieldName = "已用合计";
            this.gcUsedPlanBudgetSum.MinWidth = 90;
            this.gcUsedPlanBudgetSum.Name = "gcUsedPlanBudgetSum";
            this.gcUsedPlanBudgetSum.OptionsColumn.AllowEdit = false;
            this.gcUsedPlanBudgetSum.OptionsColumn.AllowFocus = false;
            this.gcUsedPlanBudgetSum.OptionsColumn.ReadOnly = true;
            this.gcUsedPlanBudgetSum.Visible = true;
            this.gcUsedPlanBudgetSum.Width = 90;
            // 
            // gridBand22
            // 
            this.gridBand22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand22.Caption = "一般公共预算";
            this.gridBand22.Columns.Add(this.gcUsedPlanGeneralBudget);
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.OptionsBand.AllowMove = false;
            this.gridBand22.Visible = false;
            this.gridBand22.Width = 49;
            // 
            // gcUsedPlanGeneralBudget
            // 
            this.gcUsedPlanGeneralBudget.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcUsedPlanGeneralBudget.AppearanceCell.Options.UseBackColor = true;
            this.gcUsedPlanGeneralBudget.Caption = "已用一般预算";
            this.gcUsedPlanGeneralBudget.FieldName = "已用一般预算";
            this.gcUsedPlanGeneralBudget.Name = "gcUsedPlanGeneralBudget";
            this.gcUsedPlanGeneralBudget.OptionsColumn.AllowEdit = false;
            this.gcUsedPlanGeneralBudget.OptionsColumn.AllowFocus = false;
            this.gcUsedPlanGeneralBudget.OptionsColumn.ReadOnly = true;
            this.gcUsedPlanGeneralBudget.Visible = true;
            this.gcUsedPlanGeneralBudget.Width = 49;
            // 
            // gridBand23
            // 
            this.gridBand23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand23.Caption = "政府性基金预算";
            this.gridBand23.Columns.Add(this.gcUsedPlanFund);
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.OptionsBand.AllowMove = false;
            this.gridBand23.Visible = false;
            this.gridBand23.Width = 49;
            // 
            // gcUsedPlanFund
            // 
            this.gcUsedPlanFund.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcUsedPlanFund.AppearanceCell.Options.UseBackColor = true;
            this.gcUsedPlanFund.Caption = "已用基金";
            this.gcUsedPlanFund.FieldName = "已用基金";
            this.gcUsedPlanFund.Name = "gcUsedPlanFund";
            this.gcUsedPlanFund.OptionsColumn.AllowEdit = false;
            this.gcUsedPlanFund.OptionsColumn.AllowFocus = false;
            this.gcUsedPlanFund.OptionsColumn.ReadOnly = true;
            this.gcUsedPlanFund.Visible = true;
            this.gcUsedPlanFund.Width = 49;
            // 
            // gridBand28
            // 
            this.gridBand28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand28.Caption = "其他";
            this.gridBand28.Columns.Add(this.gcUsedPlanAccount);
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.OptionsBand.AllowMove = false;
            this.gridBand28.Visible = false;
            this.gridBand28.Width = 49;
            // 
            // gcUsedPlanAccount
            // 
            this.gcUsedPlanAccount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcUsedPlanAccount.AppearanceCell.Options.UseBackColor = true;
            this.gcUsedPlanAccount.Caption = "已用专户";
            this.gcUsedPlanAccount.FieldName = "已用专户";
            this.gcUsedPlanAccount.Name = "gcUsedPlanAccount";
            this.gcUsedPlanAccount.OptionsColumn.AllowEdit = false;
            this.gcUsedPlanAccount.OptionsColumn.AllowFocus = false;
            this.gcUsedPlanAccount.Visible = true;
            this.gcUsedPlanAccount.Width = 49;
            // 
            // gridBand30
            // 
            this.gridBand30.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand30.Caption = "项目概算";
            this.gridBand30.Columns.Add(this.gcUsedPlanOtherFunds);
            this.gridBand30.Name = "gridBand30";
            this.gridBand30.OptionsBand.AllowMove = false;
            this.gridBand30.Visible = false;
            this.gridBand30.Width = 64;
            // 
            // gcUsedPlanOtherFunds
            // 
            this.gcUsedPlanOtherFunds.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcUsedPlanOtherFunds.AppearanceCell.Options.UseBackColor = true;
            this.gcUsedPlanOtherFunds.Caption = "已用项目概算";
            this.gcUsedPlanOtherFunds.FieldName = "已用项目概算";
            this.gcUsedPlanOtherFunds.Name = "gcUsedPlanOtherFunds";
            this.gcUsedPlanOtherFunds.OptionsColumn.AllowEdit = false;
            this.gcUsedPlanOtherFunds.OptionsColumn.AllowFocus = false;
            this.gcUsedPlanOtherFunds.OptionsColumn.ReadOnly = true;
            this.gcUsedPlanOtherFunds.Visible = true;
            this.gcUsedPlanOtherFunds.Width = 64;
            // 
            // gridBand29
            // 
            this.gridBand29.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand29.Caption = "非财政性资金";
            this.gridBand29.Columns.Add(this.gcUsedPlanNoBudget);
            this.gridBand29.Name = "gridBand29";
            this.gridBand29.OptionsBand.AllowMove = false;
            this.gridBand29.Visible = false;
            this.gridBand29.Width = 49;
            // 
            // gcUsedPlanNoBudget
            // 
            this.gcUsedPlanNoBudget.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcUsedPlanNoBudget.AppearanceCell.Options.UseBackColor = true;
            this.gcUsedPlanNoBudget.Caption = "已用非财政性资金";
            this.gcUsedPlanNoBudget.FieldName = "已用非财政性资金";
            this.gcUsedPlanNoBudget.Name = "gcUsedPlanNoBudget";
            this.gcUsedPlanNoBudget.OptionsColumn.AllowEdit = false;
            this.gcUsedPlanNoBudget.OptionsColumn.AllowFocus = false;
            this.gcUsedPlanNoBudget.OptionsColumn.ReadOnly = true;
            this.gcUsedPlanNoBudget.Visible = true;
            this.gcUsedPlanNoBudget.Width = 49;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "计划采购金额";
            this.gridBand7.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13});
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.OptionsBand.AllowMove = false;
            this.gridBand7.Visible = false;
            this.gridBand7.Width = 524;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "合计";
            this.gridBand8.Columns.Add(this.gcProjectBudgetSum);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.OptionsBand.AllowMove = false;
            this.gridBand8.Width = 90;
            // 
            // gcProjectBudgetSum
            // 
            this.gcProjectBudgetSum.Caption = "预算资金合计";
            this.gcProjectBudgetSum.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectBudgetSum.FieldName = "BUDGET_MONEY_SUM";
            this.gcProjectBudgetSum.MinWidth = 90;
            this.gcProjectBudgetSum.Name = "gcProjectBudgetSum";
            this.gcProjectBudgetSum.OptionsColumn.AllowEdit = false;
            this.gcProjectBudgetSum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcProjectBudgetSum.Width = 90;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "一般预算";
            this.gridBand9.Columns.Add(this.gcProjectPlanGeneralBudget);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.OptionsBand.AllowMove = false;
            this.gridBand9.Width = 90;
            // 
            // gcProjectPlanGeneralBudget
            // 
            this.gcProjectPlanGeneralBudget.Caption = "计划一般预算";
            this.gcProjectPlanGeneralBudget.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectPlanGeneralBudget.FieldName = "PLAN_GENERAL_BUDGET_MONEY";
            this.gcProjectPlanGeneralBudget.MinWidth = 90;
            this.gcProjectPlanGeneralBudget.Name = "gcProjectPlanGeneralBudget";
            this.gcProjectPlanGeneralBudget.OptionsColumn.AllowEdit = false;
            this.gcProjectPlanGeneralBudget.Width = 90;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "基金";
            this.gridBand10.Columns.Add(this.gcProjectPlanFund);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.OptionsBand.AllowMove = false;
            this.gridBand10.Width = 76;
            // 
            // gcProjectPlanFund
            // 
            this.gcProjectPlanFund.Caption = "计划基金";
            this.gcProjectPlanFund.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectPlanFund.FieldName = "PLAN_FUND_MONEY";
            this.gcProjectPlanFund.MinWidth = 60;
            this.gcProjectPlanFund.Name = "gcProjectPlanFund";
            this.gcProjectPlanFund.OptionsColumn.AllowEdit = false;
            this.gcProjectPlanFund.Width = 76;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "专户";
            this.gridBand11.Columns.Add(this.gcProjectPlanAccount);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.OptionsBand.AllowMove = false;
            this.gridBand11.Width = 88;
            // 
            // gcProjectPlanAccount
            // 
            this.gcProjectPlanAccount.Caption = "计划专户";
            this.gcProjectPlanAccount.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectPlanAccount.FieldName = "PLAN_ACCOUNT_MONEY";
            this.gcProjectPlanAccount.MinWidth = 60;
            this.gcProjectPlanAccount.Name = "gcProjectPlanAccount";
            this.gcProjectPlanAccount.OptionsColumn.AllowEdit = false;
            this.gcProjectPlanAccount.Width = 88;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "非财政性资金";
            this.gridBand12.Columns.Add(this.gcProjectPlanNoBudget);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.OptionsBand.AllowMove = false;
            this.gridBand12.Width = 90;
            // 
            // gcProjectPlanNoBudget
            // 
            this.gcProjectPlanNoBudget.Caption = "计划非财政性资金";
            this.gcProjectPlanNoBudget.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectPlanNoBudget.FieldName = "PLAN_NO_BUDGET_MONEY";
            this.gcProjectPlanNoBudget.MinWidth = 90;
            this.gcProjectPlanNoBudget.Name = "gcProjectPlanNoBudget";
            this.gcProjectPlanNoBudget.OptionsColumn.AllowEdit = false;
            this.gcProjectPlanNoBudget.Width = 90;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "项目概算";
            this.gridBand13.Columns.Add(this.gcProjectPlanOtherFunds);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.OptionsBand.AllowMove = false;
            this.gridBand13.Width = 90;
            // 
            // gcProjectPlanOtherFunds
            // 
            this.gcProjectPlanOtherFunds.Caption = "计划项目概算";
            this.gcProjectPlanOtherFunds.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectPlanOtherFunds.FieldName = "PLAN_OTHER_MONEY";
            this.gcProjectPlanOtherFunds.MinWidth = 90;
            this.gcProjectPlanOtherFunds.Name = "gcProjectPlanOtherFunds";
            this.gcProjectPlanOtherFunds.OptionsColumn.AllowEdit = false;
            this.gcProjectPlanOtherFunds.Width = 90;
            // 
            // gridBand18
            // 
            this.gridBand18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand18.Caption = "可用采购金额";
            this.gridBand18.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand31,
            this.gridBand32,
            this.gridBand34,
            this.gridBand35,
            this.gridBand37,
            this.gridBand36});
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.OptionsBand.AllowMove = false;
            this.gridBand18.Width = 264;
            // 
            // gridBand31
            // 
            this.gridBand31.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand31.Caption = "合计";
            this.gridBand31.Columns.Add(this.gcResiduePlanBudgetSum);
            this.gridBand31.Name = "gridBand31";
            this.gridBand31.OptionsBand.AllowMove = false;
            this.gridBand31.Width = 41;
            // 
            // gcResiduePlanBudgetSum
            // 
            this.gcResiduePlanBudgetSum.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResiduePlanBudgetSum.AppearanceCell.Options.UseBackColor = true;
            this.gcResiduePlanBudgetSum.Caption = "可用采购资金合计";
            this.gcResiduePlanBudgetSum.FieldName = "可用采购资金合计";
            this.gcResiduePlanBudgetSum.Name = "gcResiduePlanBudgetSum";
            this.gcResiduePlanBudgetSum.OptionsColumn.AllowEdit = false;
            this.gcResiduePlanBudgetSum.OptionsColumn.AllowFocus = false;
            this.gcResiduePlanBudgetSum.OptionsColumn.ReadOnly = true;
            this.gcResiduePlanBudgetSum.Visible = true;
            this.gcResiduePlanBudgetSum.Width = 41;
            // 
            // gridBand32
            // 
            this.gridBand32.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand32.Caption = "一般公共预算";
            this.gridBand32.Columns.Add(this.gcResiduePlanGeneralBudget);
            this.gridBand32.Name = "gridBand32";
            this.gridBand32.OptionsBand.AllowMove = false;
            this.gridBand32.Width = 41;
            // 
            // gcResiduePlanGeneralBudget
            // 
            this.gcResiduePlanGeneralBudget.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResiduePlanGeneralBudget.AppearanceCell.Options.UseBackColor = true;
            this.gcResiduePlanGeneralBudget.Caption = "可用一般预算";
            this.gcResiduePlanGeneralBudget.FieldName = "可用一般预算";
            this.gcResiduePlanGeneralBudget.Name = "gcResiduePlanGeneralBudget";
            this.gcResiduePlanGeneralBudget.OptionsColumn.AllowEdit = false;
            this.gcResiduePlanGeneralBudget.OptionsColumn.AllowFocus = false;
            this.gcResiduePlanGeneralBudget.OptionsColumn.ReadOnly = true;
            this.gcResiduePlanGeneralBudget.Visible = true;
            this.gcResiduePlanGeneralBudget.Width = 41;
            // 
            // gridBand34
            // 
            this.gridBand34.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand34.Caption = "政府性基金预算";
            this.gridBand34.Columns.Add(this.gcResiduePlanFund);
            this.gridBand34.Name = "gridBand34";
            this.gridBand34.OptionsBand.AllowMove = false;
            this.gridBand34.Width = 41;
            // 
            // gcResiduePlanFund
            // 
            this.gcResiduePlanFund.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResiduePlanFund.AppearanceCell.Options.UseBackColor = true;
            this.gcResiduePlanFund.Caption = "可用基金";
            this.gcResiduePlanFund.FieldName = "可用基金";
            this.gcResiduePlanFund.Name = "gcResiduePlanFund";
            this.gcResiduePlanFund.OptionsColumn.AllowEdit = false;
            this.gcResiduePlanFund.OptionsColumn.AllowFocus = false;
            this.gcResiduePlanFund.OptionsColumn.ReadOnly = true;
            this.gcResiduePlanFund.Visible = true;
            this.gcResiduePlanFund.Width = 41;
            // 
            // gridBand35
            // 
            this.gridBand35.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand35.Caption = "其他";
            this.gridBand35.Columns.Add(this.gcResiduePlanAccount);
            this.gridBand35.Name = "gridBand35";
            this.gridBand35.OptionsBand.AllowMove = false;
            this.gridBand35.Width = 41;
            // 
            // gcResiduePlanAccount
            // 
            this.gcResiduePlanAccount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResiduePlanAccount.AppearanceCell.Options.UseBackColor = true;
            this.gcResiduePlanAccount.Caption = "可用专户";
            this.gcResiduePlanAccount.FieldName = "可用专户";
            this.gcResiduePlanAccount.Name = "gcResiduePlanAccount";
            this.gcResiduePlanAccount.OptionsColumn.AllowEdit = false;
            this.gcResiduePlanAccount.OptionsColumn.AllowFocus = false;
            this.gcResiduePlanAccount.Visible = true;
            this.gcResiduePlanAccount.Width = 41;
            // 
            // gridBand37
            // 
            this.gridBand37.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand37.Caption = "项目概算剩余";
            this.gridBand37.Columns.Add(this.gcResiduePlanOtherFunds);
            this.gridBand37.Name = "gridBand37";
            this.gridBand37.OptionsBand.AllowMove = false;
            this.gridBand37.Width = 59;
            // 
            // gcResiduePlanOtherFunds
            // 
            this.gcResiduePlanOtherFunds.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResiduePlanOtherFunds.AppearanceCell.Options.UseBackColor = true;
            this.gcResiduePlanOtherFunds.Caption = "可用项目概算";
            this.gcResiduePlanOtherFunds.FieldName = "可用项目概算";
            this.gcResiduePlanOtherFunds.Name = "gcResiduePlanOtherFunds";
            this.gcResiduePlanOtherFunds.OptionsColumn.AllowEdit = false;
            this.gcResiduePlanOtherFunds.OptionsColumn.AllowFocus = false;
            this.gcResiduePlanOtherFunds.OptionsColumn.ReadOnly = true;
            this.gcResiduePlanOtherFunds.Visible = true;
            this.gcResiduePlanOtherFunds.Width = 59;
            // 
            // gridBand36
            // 
            this.gridBand36.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand36.Caption = "非财政性资金";
            this.gridBand36.Columns.Add(this.gcResiduePlanNoBudget);
            this.gridBand36.Name = "gridBand36";
            this.gridBand36.OptionsBand.AllowMove = false;
            this.gridBand36.Width = 41;
            // 
            // gcResiduePlanNoBudget
            // 
            this.gcResiduePlanNoBudget.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResiduePlanNoBudget.AppearanceCell.Options.UseBackColor = true;
            this.gcResiduePlanNoBudget.Caption = "可用非财政性资金";
            this.gcResiduePlanNoBudget.FieldName = "可用非财政性资金";
            this.gcResiduePlanNoBudget.Name = "gcResiduePlanNoBudget";
            this.gcResiduePlanNoBudget.OptionsColumn.AllowEdit = false;
            this.gcResiduePlanNoBudget.OptionsColumn.AllowFocus = false;
        }
    }
}
