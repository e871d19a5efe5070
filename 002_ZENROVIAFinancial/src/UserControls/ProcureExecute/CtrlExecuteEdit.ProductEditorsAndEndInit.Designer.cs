using System.ComponentModel;
using System.Windows.Forms;
using System;
using DevExpress.XtraEditors.Controls;
namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    public partial class CtrlExecuteEdit
    {
        private void InitializeComponentPart6()
        {
            // 
            // gcUsedPlanFund1
            // 
            this.gcUsedPlanFund1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcUsedPlanFund1.AppearanceCell.Options.UseBackColor = true;
            this.gcUsedPlanFund1.Caption = "已用政府性基金预算";
            this.gcUsedPlanFund1.FieldName = "已用基金";
            this.gcUsedPlanFund1.Name = "gcUsedPlanFund1";
            this.gcUsedPlanFund1.OptionsColumn.AllowEdit = false;
            // 
            // gcUsedPlanAccount1
            // 
            this.gcUsedPlanAccount1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcUsedPlanAccount1.AppearanceCell.Options.UseBackColor = true;
            this.gcUsedPlanAccount1.Caption = "已用其他";
            this.gcUsedPlanAccount1.FieldName = "已用专户";
            this.gcUsedPlanAccount1.Name = "gcUsedPlanAccount1";
            this.gcUsedPlanAccount1.OptionsColumn.AllowEdit = false;
            // 
            // gcUsedPlanOtherFunds1
            // 
            this.gcUsedPlanOtherFunds1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcUsedPlanOtherFunds1.AppearanceCell.Options.UseBackColor = true;
            this.gcUsedPlanOtherFunds1.Caption = "已用项目概算";
            this.gcUsedPlanOtherFunds1.FieldName = "已用项目概算";
            this.gcUsedPlanOtherFunds1.Name = "gcUsedPlanOtherFunds1";
            this.gcUsedPlanOtherFunds1.OptionsColumn.AllowEdit = false;
            // 
            // gcUsedPlanNoBudget1
            // 
            this.gcUsedPlanNoBudget1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcUsedPlanNoBudget1.AppearanceCell.Options.UseBackColor = true;
            this.gcUsedPlanNoBudget1.Caption = "已用非财政性资金";
            this.gcUsedPlanNoBudget1.FieldName = "已用非财政性资金";
            this.gcUsedPlanNoBudget1.Name = "gcUsedPlanNoBudget1";
            this.gcUsedPlanNoBudget1.OptionsColumn.AllowEdit = false;
            // 
            // gridBand42
            // 
            this.gridBand42.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand42.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand42.Caption = "可用采购金额";
            this.gridBand42.Columns.Add(this.gcResiduePlanBudgetSum1);
            this.gridBand42.Columns.Add(this.gcResiduePlanGeneralBudget1);
            this.gridBand42.Columns.Add(this.gcResiduePlanFund1);
            this.gridBand42.Columns.Add(this.gcResiduePlanAccount1);
            this.gridBand42.Columns.Add(this.gcResiduePlanOtherFunds1);
            this.gridBand42.Columns.Add(this.gcResiduePlanNoBudget1);
            this.gridBand42.Name = "gridBand42";
            this.gridBand42.OptionsBand.AllowMove = false;
            this.gridBand42.Width = 510;
            // 
            // gcResiduePlanBudgetSum1
            // 
            this.gcResiduePlanBudgetSum1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResiduePlanBudgetSum1.AppearanceCell.Options.UseBackColor = true;
            this.gcResiduePlanBudgetSum1.Caption = "可用采购资金合计";
            this.gcResiduePlanBudgetSum1.FieldName = "可用采购资金合计";
            this.gcResiduePlanBudgetSum1.Name = "gcResiduePlanBudgetSum1";
            this.gcResiduePlanBudgetSum1.OptionsColumn.AllowEdit = false;
            this.gcResiduePlanBudgetSum1.Visible = true;
            this.gcResiduePlanBudgetSum1.Width = 110;
            // 
            // gcResiduePlanGeneralBudget1
            // 
            this.gcResiduePlanGeneralBudget1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResiduePlanGeneralBudget1.AppearanceCell.Options.UseBackColor = true;
            this.gcResiduePlanGeneralBudget1.Caption = "可用一般公共预算";
            this.gcResiduePlanGeneralBudget1.FieldName = "可用一般预算";
            this.gcResiduePlanGeneralBudget1.Name = "gcResiduePlanGeneralBudget1";
            this.gcResiduePlanGeneralBudget1.OptionsColumn.AllowEdit = false;
            this.gcResiduePlanGeneralBudget1.Visible = true;
            this.gcResiduePlanGeneralBudget1.Width = 90;
            // 
            // gcResiduePlanFund1
            // 
            this.gcResiduePlanFund1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResiduePlanFund1.AppearanceCell.Options.UseBackColor = true;
            this.gcResiduePlanFund1.Caption = "可用政府性基金预算";
            this.gcResiduePlanFund1.FieldName = "可用基金";
            this.gcResiduePlanFund1.Name = "gcResiduePlanFund1";
            this.gcResiduePlanFund1.OptionsColumn.AllowEdit = false;
            this.gcResiduePlanFund1.Visible = true;
            // 
            // gcResiduePlanAccount1
            // 
            this.gcResiduePlanAccount1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResiduePlanAccount1.AppearanceCell.Options.UseBackColor = true;
            this.gcResiduePlanAccount1.Caption = "可用其他";
            this.gcResiduePlanAccount1.FieldName = "可用专户";
            this.gcResiduePlanAccount1.Name = "gcResiduePlanAccount1";
            this.gcResiduePlanAccount1.OptionsColumn.AllowEdit = false;
            this.gcResiduePlanAccount1.Visible = true;
            // 
            // gcResiduePlanOtherFunds1
            // 
            this.gcResiduePlanOtherFunds1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResiduePlanOtherFunds1.AppearanceCell.Options.UseBackColor = true;
            this.gcResiduePlanOtherFunds1.Caption = "可用项目概算";
            this.gcResiduePlanOtherFunds1.FieldName = "可用项目概算";
            this.gcResiduePlanOtherFunds1.Name = "gcResiduePlanOtherFunds1";
            this.gcResiduePlanOtherFunds1.OptionsColumn.AllowEdit = false;
            this.gcResiduePlanOtherFunds1.Visible = true;
            this.gcResiduePlanOtherFunds1.Width = 85;
            // 
            // gcResiduePlanNoBudget1
            // 
            this.gcResiduePlanNoBudget1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcResiduePlanNoBudget1.AppearanceCell.Options.UseBackColor = true;
            this.gcResiduePlanNoBudget1.Caption = "可用非财政性资金";
            this.gcResiduePlanNoBudget1.FieldName = "可用非财政性资金";
            this.gcResiduePlanNoBudget1.Name = "gcResiduePlanNoBudget1";
            this.gcResiduePlanNoBudget1.OptionsColumn.AllowEdit = false;
            this.gcResiduePlanNoBudget1.Visible = true;
            // 
            // gridBand43
            // 
            this.gridBand43.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridBand43.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand43.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand43.Caption = "实际采购金额*";
            this.gridBand43.Columns.Add(this.gcProjectActualPurchaseSum1);
            this.gridBand43.Columns.Add(this.gcProjectGeneralBudget1);
            this.gridBand43.Columns.Add(this.gcProjectFund1);
            this.gridBand43.Columns.Add(this.gcProjectAccount1);
            this.gridBand43.Columns.Add(this.gcProjectOtherFunds1);
            this.gridBand43.Columns.Add(this.gcProjectNoBudget1);
            this.gridBand43.Name = "gridBand43";
            this.gridBand43.OptionsBand.AllowMove = false;
            this.gridBand43.Width = 499;
            // 
            // gcProjectActualPurchaseSum1
            // 
            this.gcProjectActualPurchaseSum1.Caption = "实际采购资金合计";
            this.gcProjectActualPurchaseSum1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectActualPurchaseSum1.FieldName = "ACTUAL_PURCHASE_MONEY_SUM";
            this.gcProjectActualPurchaseSum1.Name = "gcProjectActualPurchaseSum1";
            this.gcProjectActualPurchaseSum1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcProjectActualPurchaseSum1.Visible = true;
            this.gcProjectActualPurchaseSum1.Width = 124;
            // 
            // gcProjectGeneralBudget1
            // 
            this.gcProjectGeneralBudget1.Caption = "一般公共预算";
            this.gcProjectGeneralBudget1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectGeneralBudget1.FieldName = "GENERAL_BUDGET_MONEY";
            this.gcProjectGeneralBudget1.Name = "gcProjectGeneralBudget1";
            this.gcProjectGeneralBudget1.Visible = true;
            // 
            // gcProjectFund1
            // 
            this.gcProjectFund1.Caption = "政府性基金预算";
            this.gcProjectFund1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectFund1.FieldName = "FUND_MONEY";
            this.gcProjectFund1.Name = "gcProjectFund1";
            this.gcProjectFund1.Visible = true;
            // 
            // gcProjectAccount1
            // 
            this.gcProjectAccount1.Caption = "其他";
            this.gcProjectAccount1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectAccount1.FieldName = "ACCOUNT_MONEY";
            this.gcProjectAccount1.Name = "gcProjectAccount1";
            this.gcProjectAccount1.Visible = true;
            // 
            // gcProjectOtherFunds1
            // 
            this.gcProjectOtherFunds1.Caption = "项目概算";
            this.gcProjectOtherFunds1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectOtherFunds1.FieldName = "OTHER_MONEY";
            this.gcProjectOtherFunds1.Name = "gcProjectOtherFunds1";
            this.gcProjectOtherFunds1.Visible = true;
            // 
            // gcProjectNoBudget1
            // 
            this.gcProjectNoBudget1.Caption = "非财产性资金";
            this.gcProjectNoBudget1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectNoBudget1.FieldName = "NO_BUDGET_MONEY";
            this.gcProjectNoBudget1.Name = "gcProjectNoBudget1";
            this.gcProjectNoBudget1.Visible = true;
            // 
            // gcProductItemCode
            // 
            this.gcProductItemCode.Caption = "bandedGridColumn1";
            this.gcProductItemCode.FieldName = "PUR_ITEM_CODE_ID";
            this.gcProductItemCode.Name = "gcProductItemCode";
            this.gcProductItemCode.Visible = true;
            // 
            // SPEC_PROP_CODE
            // 
            this.SPEC_PROP_CODE.Caption = "特殊性质编号";
            this.SPEC_PROP_CODE.ColumnEdit = this.imgcboProductSpecPropCode;
            this.SPEC_PROP_CODE.FieldName = "SPEC_PROP_CODE";
            this.SPEC_PROP_CODE.Name = "SPEC_PROP_CODE";
            this.SPEC_PROP_CODE.OptionsColumn.AllowMove = false;
            this.SPEC_PROP_CODE.Visible = true;
            // 
            // imgcboProductSpecPropCode
            // 
            this.imgcboProductSpecPropCode.AutoHeight = false;
            this.imgcboProductSpecPropCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductSpecPropCode.Name = "imgcboProductSpecPropCode";
            // 
            // SERV_PROJ_TYPE_CODE
            // 
            this.SERV_PROJ_TYPE_CODE.Caption = "(服务类)项目类别编号";
            this.SERV_PROJ_TYPE_CODE.ColumnEdit = this.imgcboProductServProjTypeCode;
            this.SERV_PROJ_TYPE_CODE.FieldName = "SERV_PROJ_TYPE_CODE";
            this.SERV_PROJ_TYPE_CODE.Name = "SERV_PROJ_TYPE_CODE";
            this.SERV_PROJ_TYPE_CODE.OptionsColumn.AllowMove = false;
            this.SERV_PROJ_TYPE_CODE.Visible = true;
            // 
            // imgcboProductServProjTypeCode
            // 
            this.imgcboProductServProjTypeCode.AutoHeight = false;
            this.imgcboProductServProjTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductServProjTypeCode.Name = "imgcboProductServProjTypeCode";
            // 
            // VEHICLE_TYPE_CODE
            // 
            this.VEHICLE_TYPE_CODE.Caption = "(车辆类)品目类别编号";
            this.VEHICLE_TYPE_CODE.FieldName = "VEHICLE_TYPE_CODE";
            this.VEHICLE_TYPE_CODE.Name = "VEHICLE_TYPE_CODE";
            this.VEHICLE_TYPE_CODE.OptionsColumn.AllowMove = false;
            // 
            // VEHICLE_TYPE_NAME
            // 
            this.VEHICLE_TYPE_NAME.Caption = "(车辆类)品目类别名称";
            this.VEHICLE_TYPE_NAME.FieldName = "VEHICLE_TYPE_NAME";
            this.VEHICLE_TYPE_NAME.Name = "VEHICLE_TYPE_NAME";
            // 
            // BRAND_ID
            // 
            this.BRAND_ID.Caption = "BRAND_ID";
            this.BRAND_ID.FieldName = "BRAND_ID";
            this.BRAND_ID.Name = "BRAND_ID";
            // 
            // DIR_UUID
            // 
            this.DIR_UUID.Caption = "DIR_UUID";
            this.DIR_UUID.FieldName = "DIR_UUID";
            this.DIR_UUID.Name = "DIR_UUID";
            // 
            // imgcboProductItem
            // 
            this.imgcboProductItem.AutoHeight = false;
            this.imgcboProductItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductItem.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3.0>排量>=2.0", "<Null>", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("排量>=3.0", "<Null>", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("排量<2.0", "<Null>", -1)});
            this.imgcboProductItem.Name = "imgcboProductItem";
            // 
            // imgcboProductItemType
            // 
            this.imgcboProductItemType.AutoHeight = false;
            this.imgcboProductItemType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductItemType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("GT300", "GT300", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("GT200", "GT200", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("GT100", "GT100", -1)});
            this.imgcboProductItemType.Name = "imgcboProductItemType";
            // 
            // imgcboProductPurchaseItems
            // 
            this.imgcboProductPurchaseItems.AutoHeight = false;
            this.imgcboProductPurchaseItems.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductPurchaseItems.Name = "imgcboProductPurchaseItems";
            // 
            // imgcboProductItemBrand
            // 
            this.imgcboProductItemBrand.AutoHeight = false;
            this.imgcboProductItemBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductItemBrand.Name = "imgcboProductItemBrand";
            // 
            // cmbProductModel
            // 
            this.cmbProductModel.AutoHeight = false;
            this.cmbProductModel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductModel.MaxLength = 60;
            this.cmbProductModel.Name = "cmbProductModel";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl1;
            this.repositoryItemPopupContainerEdit1.Click += new System.EventHandler(this.repositoryItemPopupContainerEdit1_Click);
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.Click += new System.EventHandler(this.repositoryItemTextEdit2_Click);
            // 
            // repositoryItemPopupContainerEdit2
            // 
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            this.repositoryItemPopupContainerEdit2.PopupControl = this.popupContainerControl2;
            this.repositoryItemPopupContainerEdit2.Click += new System.EventHandler(this.repositoryItemPopupContainerEdit2_Click);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("保障政府自身运转", "保障政府自身运转", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("政府履行职能服务", "政府履行职能服务", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("向社会提供公共服务", "向社会提供公共服务", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SelectedIndexChanged += new System.EventHandler(this.repositoryItemImageComboBox1_SelectedIndexChanged);
            // 
            // pnlProductOperation
            // 
            this.pnlProductOperation.Controls.Add(this.btnAddProduct);
            this.pnlProductOperation.Controls.Add(this.btnDeleteProduct);
            this.pnlProductOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProductOperation.Location = new System.Drawing.Point(2, 21);
            this.pnlProductOperation.Name = "pnlProductOperation";
            this.pnlProductOperation.Size = new System.Drawing.Size(816, 29);
            this.pnlProductOperation.TabIndex = 0;
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Location = new System.Drawing.Point(3, 3);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(40, 23);
            this.btnAddProduct.TabIndex = 0;
            this.btnAddProduct.Text = "增加";
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // btnDeleteProduct
            // 
            this.btnDeleteProduct.Location = new System.Drawing.Point(49, 3);
            this.btnDeleteProduct.Name = "btnDeleteProduct";
            this.btnDeleteProduct.Size = new System.Drawing.Size(40, 23);
            this.btnDeleteProduct.TabIndex = 1;
            this.btnDeleteProduct.Text = "删除";
            this.btnDeleteProduct.Click += new System.EventHandler(this.btnDeleteProduct_Click);
            // 
            // CtrlExecuteEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.gpcApplyGroupList);
            this.Controls.Add(this.pnlFoot);
            this.Controls.Add(this.gpcProductProp);
            this.Controls.Add(this.gpcBaseInfo);
            this.Controls.Add(this.gpcProjectInfo);
            this.Controls.Add(this.gpcPayState);
            this.Controls.Add(this.gpcExecuteInfo);
            this.Controls.Add(this.gpcContractEdit);
            this.DoubleBuffered = true;
            this.Name = "CtrlExecuteEdit";
            this.Size = new System.Drawing.Size(820, 1293);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcContractEdit)).EndInit();
            this.gpcContractEdit.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboContractState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detRealFinishDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detRealFinishDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPreFinishDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPreFinishDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detSignDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detSignDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFoot)).EndInit();
            this.pnlFoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popPurItems)).EndInit();
            this.popPurItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcExecuteInfo)).EndInit();
            this.gpcExecuteInfo.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurAgentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgIsLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboImplement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurAgent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrganMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrganForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcProjectInfo)).EndInit();
            this.gpcProjectInfo.ResumeLayout(false);
            this.gpcProjectInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjectCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectProductArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectStatIncidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProjectPurPlanCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectPurchaseItems)).EndInit();
            this.pnlProjectOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPayState)).EndInit();
            this.gpcPayState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPayState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwPaymentPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentInfo)).EndInit();
            this.pnlPayStateOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcBaseInfo)).EndInit();
            this.gpcBaseInfo.ResumeLayout(false);
            this.gpcBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popLocalArea)).EndInit();
            this.popLocalArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcBaseInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwBaseInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popBaseCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseNumPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboBaseInfoPurchaseItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcApplyGroupList)).EndInit();
            this.gpcApplyGroupList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl8)).EndInit();
            this.popupContainerControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl9)).EndInit();
            this.popupContainerControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl6)).EndInit();
            this.popupContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl7)).EndInit();
            this.popupContainerControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl4)).EndInit();
            this.popupContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl5)).EndInit();
            this.popupContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl3)).EndInit();
            this.popupContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popSupplierArea)).EndInit();
            this.popSupplierArea.ResumeLayout(false);
            this.fLpButtonCtrl.ResumeLayout(false);
            this.fLpButtonCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcProductProp)).EndInit();
            this.gpcProductProp.ResumeLayout(false);
            this.gpcProductProp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl2)).EndInit();
            this.popupContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcProductProp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductPurPlanCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductSupplyScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popProductSupplyArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductProducerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductProducerScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductSpecPropCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductServProjTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductPurchaseItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductItemBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.pnlProductOperation.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
