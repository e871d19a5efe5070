namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CtrlExecuteEdit : UserControl, ZENROVIA.Financial.Common.IExit
    {
        private void InitializeComponentPart5()
        {
            this.listBox3.Location = new System.Drawing.Point(0, 0);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new System.Drawing.Size(200, 172);
            this.listBox3.TabIndex = 0;
            this.listBox3.SelectedIndexChanged += new System.EventHandler(this.listBox3_SelectedIndexChanged);
            this.popSupplierArea.Controls.Add(this.ctrlSupplierArea);
            this.popSupplierArea.Location = new System.Drawing.Point(109, 15);
            this.popSupplierArea.Name = "popSupplierArea";
            this.popSupplierArea.Size = new System.Drawing.Size(200, 180);
            this.popSupplierArea.TabIndex = 23;
            this.ctrlSupplierArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSupplierArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSupplierArea.Location = new System.Drawing.Point(0, 0);
            this.ctrlSupplierArea.MinimumSize = new System.Drawing.Size(120, 160);
            this.ctrlSupplierArea.Name = "ctrlSupplierArea";
            this.ctrlSupplierArea.SelectAreaCode = null;
            this.ctrlSupplierArea.Size = new System.Drawing.Size(200, 180);
            this.ctrlSupplierArea.TabIndex = 0;
            this.ctrlSupplierArea.FocusedNodeChanged += new Action<Model.MbAreaModel>(this.ctrlSupplierArea_FocusedNodeChanged);
            this.fLpButtonCtrl.Controls.Add(this.btnListAdd);
            this.fLpButtonCtrl.Controls.Add(this.btnListDelete);
            this.fLpButtonCtrl.Controls.Add(this.labelControl4);
            this.fLpButtonCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.fLpButtonCtrl.Location = new System.Drawing.Point(2, 21);
            this.fLpButtonCtrl.Name = "fLpButtonCtrl";
            this.fLpButtonCtrl.Size = new System.Drawing.Size(816, 29);
            this.fLpButtonCtrl.TabIndex = 2;
            this.btnListAdd.Location = new System.Drawing.Point(3, 3);
            this.btnListAdd.Name = "btnListAdd";
            this.btnListAdd.Size = new System.Drawing.Size(75, 23);
            this.btnListAdd.TabIndex = 0;
            this.btnListAdd.Text = "上传";
            this.btnListAdd.Click += new System.EventHandler(this.btnListAdd_Click);
            this.btnListDelete.Location = new System.Drawing.Point(84, 3);
            this.btnListDelete.Name = "btnListDelete";
            this.btnListDelete.Size = new System.Drawing.Size(75, 23);
            this.btnListDelete.TabIndex = 2;
            this.btnListDelete.Text = "删除";
            this.btnListDelete.Click += new System.EventHandler(this.btnListDelete_Click);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(165, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 183;
            this.labelControl4.Text = "*";
            this.labelControl4.Visible = false;
            this.gpcProductProp.Controls.Add(this.popupContainerControl1);
            this.gpcProductProp.Controls.Add(this.lblProductMoneyUnit);
            this.gpcProductProp.Controls.Add(this.popPurItems);
            this.gpcProductProp.Controls.Add(this.popupContainerControl2);
            this.gpcProductProp.Controls.Add(this.gdcProductProp);
            this.gpcProductProp.Controls.Add(this.pnlProductOperation);
            this.gpcProductProp.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcProductProp.Location = new System.Drawing.Point(0, 897);
            this.gpcProductProp.Margin = new System.Windows.Forms.Padding(0);
            this.gpcProductProp.Name = "gpcProductProp";
            this.gpcProductProp.Size = new System.Drawing.Size(820, 200);
            this.gpcProductProp.TabIndex = 5;
            this.gpcProductProp.Text = "产品属性及合同授予情况";
            this.lblProductMoneyUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblProductMoneyUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblProductMoneyUnit.Appearance.Options.UseFont = true;
            this.lblProductMoneyUnit.Location = new System.Drawing.Point(700, 4);
            this.lblProductMoneyUnit.Name = "lblProductMoneyUnit";
            this.lblProductMoneyUnit.Size = new System.Drawing.Size(65, 14);
            this.lblProductMoneyUnit.TabIndex = 11;
            this.lblProductMoneyUnit.Text = "金额单位：";
            this.popupContainerControl2.Controls.Add(this.listBox2);
            this.popupContainerControl2.Location = new System.Drawing.Point(0, 97);
            this.popupContainerControl2.Name = "popupContainerControl2";
            this.popupContainerControl2.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl2.TabIndex = 26;
            this.listBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 12;
            this.listBox2.Location = new System.Drawing.Point(0, 0);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(200, 172);
            this.listBox2.TabIndex = 0;
            this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
            this.gdcProductProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcProductProp.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Name = "";
            this.gdcProductProp.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";

            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            gridLevelNode1.RelationName = "Level1";
            this.gdcProductProp.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            this.gdcProductProp.Location = new System.Drawing.Point(2, 50);
            this.gdcProductProp.MainView = this.gvwProduct;
            this.gdcProductProp.Margin = new System.Windows.Forms.Padding(0);
            this.gdcProductProp.Name = "gdcProductProp";
            this.gdcProductProp.RepositoryItems.AddRange(new RepositoryItem[] {
            this.imgcboProductItem,
            this.imgcboProductItemType,
            this.imgcboProductProperty,
            this.imgcboProductPurchaseItems,
            this.cmbProductSupplierName,
            this.imgcboProductItemBrand,
            this.cmbProductModel,
            this.chkProductCheck,
            this.imgcboProductPurPlanCode,
            this.imgcboProductSupplyScale,
            this.txtProductNumCount,
            this.txtProductNumPrice,
            this.popProductSupplyArea,
            this.txtProductRemarks,
            this.imgcboProductProducerScale,
            this.cmbProductProducerName,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemPopupContainerEdit2,
            this.repositoryItemPopupContainerEdit3,
            this.imgcboProductSpecPropCode,
            this.imgcboProductServProjTypeCode,
            this.repositoryItemImageComboBox1,
            this.repositoryItemPopupContainerEdit4,
            this.repositoryItemPopupContainerEdit5,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemPopupContainerEdit6});
            this.gdcProductProp.Size = new System.Drawing.Size(816, 148);
            this.gdcProductProp.TabIndex = 0;
            this.gdcProductProp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwProduct});

            this.gvwProduct.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwProduct.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwProduct.Bands.AddRange(new GridBand[] { gridBand24, gridBand47, gridBand25, gridBand26, gridBand42, gridBand43 });
            this.gvwProduct.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwProduct.Columns.AddRange(new BandedGridColumn[] {
            this.gcProductID,
            this.gcProductExecuteCode,
            this.gcProductCheck,
            this.gcProductPurchasePlanCode,
            this.gcProductItem,
            this.gcProductItemVersion,
            this.gcProductItemType,
            this.gcProductItemBrand,
            this.UNCODE_ITEM_UUID,
            this.gcProductModel,
            this.gcProductProperty,
            this.gcProductProducerName,
            this.gcProductProducerScale,
            this.gcProductSupplyName,
            this.gcProductSupplyScale,
            this.gcProductSupplyArea,
            this.gcProductGoodsNum,
            this.gcProductGoodsPrice,
            this.gcProductDealMoney,
            this.gcProductDemo,
            this.gcProjectActualPurchaseNum1,
            this.gcProjectBudgetSum1,
            this.gcProjectMeasureUnit1,
            this.gcProjectPlanGeneralBudget1,
            this.gcProjectPlanFund1,
            this.gcProjectPlanAccount1,
            this.gcProjectPlanNoBudget1,
            this.gcProjectPlanOtherFunds1,
            this.gcProjectActualPurchaseSum1,
            this.gcProjectGeneralBudget1,
            this.gcProjectFund1,
            this.gcProjectAccount1,
            this.gcProjectNoBudget1,
            this.gcProjectOtherFunds1,
            this.gcProjectTreasuryPayment1,
            this.gcProductItemCode,
            this.gcUsedPlanBudgetSum1,
            this.gcUsedPlanGeneralBudget1,
            this.gcUsedPlanFund1,
            this.gcUsedPlanAccount1,
            this.gcUsedPlanNoBudget1,
            this.gcUsedPlanOtherFunds1,
            this.gcResiduePlanGeneralBudget1,
            this.gcResiduePlanFund1,
            this.gcResiduePlanAccount1,
            this.gcResiduePlanNoBudget1,
            this.gcResiduePlanOtherFunds1,
            this.gcResiduePlanBudgetSum1,
            this.SPEC_PROP_CODE,
            this.SPEC_PROP_NAME,
            this.SERV_PROJ_TYPE_CODE,
            this.SERV_PROJ_TYPE_NAME,
            this.VEHICLE_TYPE_CODE,
            this.VEHICLE_TYPE_NAME,
            this.BRAND_ID,
            this.DIR_UUID});
            this.gvwProduct.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 397, 216, 187);
            this.gvwProduct.GridControl = this.gdcProductProp;
            this.gvwProduct.Name = "gvwProduct";
            this.gvwProduct.OptionsCustomization.AllowColumnMoving = false;
            this.gvwProduct.OptionsMenu.EnableColumnMenu = false;
            this.gvwProduct.OptionsMenu.EnableFooterMenu = false;
            this.gvwProduct.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwProduct.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwProduct.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwProduct.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwProduct.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvwProduct.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvwProduct.OptionsSelection.UseIndicatorForSelection = false;
            this.gvwProduct.OptionsView.ShowGroupPanel = false;
            this.gvwProduct.OptionsView.ShowIndicator = false;
            this.gvwProduct.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvwProduct_FocusedRowChanged);
            this.gvwProduct.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvwProduct_FocusedColumnChanged);
            this.gvwProduct.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwProduct_CellValueChanged);

            this.gridBand24.Caption = "gridBand24";
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.Visible = false;
            this.gridBand24.Width = 1509;
            this.gridBand47.Columns.Add(this.gcProductID);
            this.gridBand47.Columns.Add(this.gcProductExecuteCode);
            this.gridBand47.Columns.Add(this.gcProductCheck);
            this.gridBand47.Columns.Add(this.gcProductPurchasePlanCode);
            this.gridBand47.Columns.Add(this.gcProductItem);
            this.gridBand47.Columns.Add(this.gcProductItemVersion);
            this.gridBand47.Columns.Add(this.gcProjectMeasureUnit1);
            this.gridBand47.Columns.Add(this.gcProjectActualPurchaseNum1);
            this.gridBand47.Columns.Add(this.gcProductItemType);
            this.gridBand47.Columns.Add(this.SERV_PROJ_TYPE_NAME);
            this.gridBand47.Columns.Add(this.gcProductItemBrand);
            this.gridBand47.Columns.Add(this.gcProductModel);
            this.gridBand47.Columns.Add(this.UNCODE_ITEM_UUID);
            this.gridBand47.Columns.Add(this.gcProductProperty);
            this.gridBand47.Columns.Add(this.gcProductSupplyName);
            this.gridBand47.Columns.Add(this.gcProductSupplyScale);
            this.gridBand47.Columns.Add(this.gcProductSupplyArea);
            this.gridBand47.Columns.Add(this.gcProductProducerName);
            this.gridBand47.Columns.Add(this.gcProductProducerScale);
            this.gridBand47.Columns.Add(this.SPEC_PROP_NAME);
            this.gridBand47.Columns.Add(this.gcProductGoodsNum);
            this.gridBand47.Columns.Add(this.gcProductGoodsPrice);
            this.gridBand47.Columns.Add(this.gcProductDealMoney);
            this.gridBand47.Columns.Add(this.gcProductDemo);
            this.gridBand47.Columns.Add(this.gcProjectTreasuryPayment1);
            this.gridBand47.Name = "gridBand47";
            this.gridBand47.Width = 1584;
            this.gcProductID.Caption = "产品属性及合同授予ID";
            this.gcProductID.FieldName = "PRO_CON_INFOID";
            this.gcProductID.Name = "gcProductID";
            this.gcProductID.OptionsColumn.AllowEdit = false;
            this.gcProductID.Width = 132;
            this.gcProductExecuteCode.Caption = "情况列表编号";
            this.gcProductExecuteCode.FieldName = "EXECUTE_CODE";
            this.gcProductExecuteCode.Name = "gcProductExecuteCode";
            this.gcProductExecuteCode.OptionsColumn.AllowEdit = false;
            this.gcProductExecuteCode.Width = 84;
            this.gcProductCheck.Caption = "选择";
            this.gcProductCheck.ColumnEdit = this.chkProductCheck;
            this.gcProductCheck.FieldName = "_chk";
            this.gcProductCheck.Name = "gcProductCheck";
            this.gcProductCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcProductCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcProductCheck.OptionsFilter.AllowFilter = false;
            this.gcProductCheck.Visible = true;
            this.gcProductCheck.Width = 40;
            this.chkProductCheck.AutoHeight = false;
            this.chkProductCheck.Name = "chkProductCheck";
            this.chkProductCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.gcProductPurchasePlanCode.AppearanceCell.Options.UseTextOptions = true;
            this.gcProductPurchasePlanCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProductPurchasePlanCode.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcProductPurchasePlanCode.AppearanceHeader.Options.UseForeColor = true;
            this.gcProductPurchasePlanCode.Caption = "采购申请编码*";
            this.gcProductPurchasePlanCode.ColumnEdit = this.imgcboProductPurPlanCode;
            this.gcProductPurchasePlanCode.FieldName = "EXECUTE_CODE";
            this.gcProductPurchasePlanCode.MinWidth = 100;
            this.gcProductPurchasePlanCode.Name = "gcProductPurchasePlanCode";
            this.gcProductPurchasePlanCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gcProductPurchasePlanCode.Visible = true;
            this.gcProductPurchasePlanCode.Width = 100;
            this.imgcboProductPurPlanCode.AutoHeight = false;
            this.imgcboProductPurPlanCode.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.imgcboProductPurPlanCode.Name = "imgcboProductPurPlanCode";
            this.imgcboProductPurPlanCode.SelectedValueChanged += new System.EventHandler(this.imgcboProductPurPlanCode_SelectedValueChanged);
            this.gcProductItem.AppearanceCell.Options.UseTextOptions = true;
            this.gcProductItem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcProductItem.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcProductItem.AppearanceHeader.Options.UseForeColor = true;
            this.gcProductItem.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProductItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProductItem.Caption = "品目*";
            this.gcProductItem.ColumnEdit = this.repositoryItemTextEdit1;
            this.gcProductItem.FieldName = "PUR_ITEM_CODE";
            this.gcProductItem.MinWidth = 80;
            this.gcProductItem.Name = "gcProductItem";
            this.gcProductItem.OptionsColumn.ReadOnly = true;
            this.gcProductItem.Visible = true;
            this.gcProductItem.Width = 80;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.Click += new System.EventHandler(this.repositoryItemTextEdit1_Click);
            this.gcProductItemVersion.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProductItemVersion.AppearanceCell.Options.UseBackColor = true;
            this.gcProductItemVersion.Caption = "品目版本";
            this.gcProductItemVersion.FieldName = "ITEM_VERSION";
            this.gcProductItemVersion.Name = "gcProductItemVersion";
            this.gcProductItemVersion.OptionsColumn.AllowEdit = false;
            this.gcProductItemVersion.Visible = true;
            this.gcProjectMeasureUnit1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProjectMeasureUnit1.AppearanceCell.Options.UseBackColor = true;
            this.gcProjectMeasureUnit1.Caption = "计量单位";
            this.gcProjectMeasureUnit1.FieldName = "MEASURE_UNIT";
            this.gcProjectMeasureUnit1.Name = "gcProjectMeasureUnit1";
            this.gcProjectMeasureUnit1.OptionsColumn.AllowEdit = false;
            this.gcProjectMeasureUnit1.Visible = true;
            this.gcProjectActualPurchaseNum1.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcProjectActualPurchaseNum1.AppearanceHeader.Options.UseForeColor = true;
            this.gcProjectActualPurchaseNum1.Caption = "实际采购数量*";
            this.gcProjectActualPurchaseNum1.ColumnEdit = this.txtProductNumCount;
            this.gcProjectActualPurchaseNum1.FieldName = "ACTUAL_PURCHASE_NUM";
            this.gcProjectActualPurchaseNum1.Name = "gcProjectActualPurchaseNum1";
            this.gcProjectActualPurchaseNum1.Visible = true;
            this.gcProjectActualPurchaseNum1.Width = 89;
            this.txtProductNumCount.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductNumCount.AutoHeight = false;
            this.txtProductNumCount.DisplayFormat.FormatString = "##,###,##0.###";
            this.txtProductNumCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProductNumCount.Mask.EditMask = "##,###,##0";
            this.txtProductNumCount.Mask.MaskType = MaskType.Numeric;
            this.txtProductNumCount.Mask.UseMaskAsDisplayFormat = true;
            this.txtProductNumCount.Name = "txtProductNumCount";
            this.txtProductNumCount.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtNum_ParseEditValue);
            this.gcProductItemType.Caption = "品目类别";
            this.gcProductItemType.ColumnEdit = this.repositoryItemPopupContainerEdit3;
            this.gcProductItemType.FieldName = "ITEM_TYPE";
            this.gcProductItemType.MinWidth = 80;
            this.gcProductItemType.Name = "gcProductItemType";
            this.gcProductItemType.Visible = true;
            this.gcProductItemType.Width = 80;
            this.repositoryItemPopupContainerEdit3.AutoHeight = false;
            this.repositoryItemPopupContainerEdit3.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit3.Name = "repositoryItemPopupContainerEdit3";
            this.repositoryItemPopupContainerEdit3.PopupControl = this.popupContainerControl3;
            this.repositoryItemPopupContainerEdit3.Click += new System.EventHandler(this.repositoryItemPopupContainerEdit3_Click);
            this.SERV_PROJ_TYPE_NAME.Caption = "(服务类)项目类别";
            this.SERV_PROJ_TYPE_NAME.ColumnEdit = this.repositoryItemPopupContainerEdit5;
            this.SERV_PROJ_TYPE_NAME.FieldName = "SERV_PROJ_TYPE_NAME";
            this.SERV_PROJ_TYPE_NAME.Name = "SERV_PROJ_TYPE_NAME";
            this.SERV_PROJ_TYPE_NAME.OptionsColumn.AllowMove = false;
            this.SERV_PROJ_TYPE_NAME.Visible = true;
            this.SERV_PROJ_TYPE_NAME.Width = 120;
            this.repositoryItemPopupContainerEdit5.AutoHeight = false;
            this.repositoryItemPopupContainerEdit5.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit5.Name = "repositoryItemPopupContainerEdit5";
            this.repositoryItemPopupContainerEdit5.PopupControl = this.popupContainerControl6;
            this.repositoryItemPopupContainerEdit5.Click += new System.EventHandler(this.repositoryItemPopupContainerEdit5_Click);
            this.gcProductItemBrand.AppearanceCell.Options.UseTextOptions = true;
            this.gcProductItemBrand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcProductItemBrand.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProductItemBrand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProductItemBrand.Caption = "品目品牌";
            this.gcProductItemBrand.ColumnEdit = this.repositoryItemTextEdit3;
            this.gcProductItemBrand.FieldName = "ITEM_BRAND";
            this.gcProductItemBrand.MinWidth = 80;
            this.gcProductItemBrand.Name = "gcProductItemBrand";
            this.gcProductItemBrand.Visible = true;
            this.gcProductItemBrand.Width = 80;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit3.Click += new System.EventHandler(this.repositoryItemTextEdit3_Click);
            this.gcProductModel.Caption = "产品型号";
            this.gcProductModel.ColumnEdit = this.repositoryItemTextEdit4;
            this.gcProductModel.FieldName = "PRO_MODEL";
            this.gcProductModel.MinWidth = 100;
            this.gcProductModel.Name = "gcProductModel";
            this.gcProductModel.Width = 100;
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            this.repositoryItemTextEdit4.Click += new System.EventHandler(this.repositoryItemTextEdit4_Click);
            this.UNCODE_ITEM_UUID.Caption = "产品分类";
            this.UNCODE_ITEM_UUID.ColumnEdit = this.repositoryItemPopupContainerEdit6;
            this.UNCODE_ITEM_UUID.FieldName = "UNCODE_ITEM_UUID";
            this.UNCODE_ITEM_UUID.Name = "UNCODE_ITEM_UUID";
            this.UNCODE_ITEM_UUID.Visible = true;
            this.repositoryItemPopupContainerEdit6.AutoHeight = false;
            this.repositoryItemPopupContainerEdit6.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit6.Name = "repositoryItemPopupContainerEdit6";
            this.repositoryItemPopupContainerEdit6.PopupControl = this.popupContainerControl8;
            this.repositoryItemPopupContainerEdit6.Click += new System.EventHandler(this.repositoryItemPopupContainerEdit6_Click);
            this.gcProductProperty.Caption = "产品属性";
            this.gcProductProperty.ColumnEdit = this.imgcboProductProperty;
            this.gcProductProperty.FieldName = "PRO_PROPERTY";
            this.gcProductProperty.MinWidth = 80;
            this.gcProductProperty.Name = "gcProductProperty";
            this.gcProductProperty.Visible = true;
            this.gcProductProperty.Width = 80;
            this.imgcboProductProperty.AutoHeight = false;
            this.imgcboProductProperty.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});

            this.imgcboProductProperty.Name = "imgcboProductProperty";
            this.gcProductSupplyName.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcProductSupplyName.AppearanceHeader.Options.UseForeColor = true;
            this.gcProductSupplyName.Caption = "供应商名称*";
            this.gcProductSupplyName.ColumnEdit = this.cmbProductSupplierName;
            this.gcProductSupplyName.FieldName = "SUPPLY_NAME";
            this.gcProductSupplyName.MinWidth = 100;
            this.gcProductSupplyName.Name = "gcProductSupplyName";
            this.gcProductSupplyName.Visible = true;
            this.gcProductSupplyName.Width = 100;
            this.cmbProductSupplierName.AutoHeight = false;
            this.cmbProductSupplierName.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbProductSupplierName.MaxLength = 100;
            this.cmbProductSupplierName.Name = "cmbProductSupplierName";
            this.gcProductSupplyScale.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcProductSupplyScale.AppearanceHeader.Options.UseForeColor = true;
            this.gcProductSupplyScale.Caption = "供应商规模*";
            this.gcProductSupplyScale.ColumnEdit = this.imgcboProductSupplyScale;
            this.gcProductSupplyScale.FieldName = "SUPPLY_SCALE";
            this.gcProductSupplyScale.MinWidth = 80;
            this.gcProductSupplyScale.Name = "gcProductSupplyScale";
            this.gcProductSupplyScale.Visible = true;
            this.gcProductSupplyScale.Width = 80;
            this.imgcboProductSupplyScale.AutoHeight = false;
            this.imgcboProductSupplyScale.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});

            this.imgcboProductSupplyScale.Name = "imgcboProductSupplyScale";
            this.gcProductSupplyArea.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcProductSupplyArea.AppearanceHeader.Options.UseForeColor = true;
            this.gcProductSupplyArea.Caption = "供应商所在区域*";
            this.gcProductSupplyArea.ColumnEdit = this.popProductSupplyArea;
            this.gcProductSupplyArea.FieldName = "SUPPLY_AREA";
            this.gcProductSupplyArea.MinWidth = 100;
            this.gcProductSupplyArea.Name = "gcProductSupplyArea";
            this.gcProductSupplyArea.Visible = true;
            this.gcProductSupplyArea.Width = 100;
            this.popProductSupplyArea.AutoHeight = false;
            this.popProductSupplyArea.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.popProductSupplyArea.Name = "popProductSupplyArea";
            this.popProductSupplyArea.PopupControl = this.popSupplierArea;
            this.gcProductProducerName.Caption = "制造商名称";
            this.gcProductProducerName.ColumnEdit = this.cmbProductProducerName;
            this.gcProductProducerName.FieldName = "PRODUCER_NAME";
            this.gcProductProducerName.Name = "gcProductProducerName";
            this.cmbProductProducerName.AutoHeight = false;
            this.cmbProductProducerName.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbProductProducerName.Name = "cmbProductProducerName";
            this.gcProductProducerScale.Caption = "制造商规模";
            this.gcProductProducerScale.ColumnEdit = this.imgcboProductProducerScale;
            this.gcProductProducerScale.FieldName = "PRODUCER_SCALE";
            this.gcProductProducerScale.Name = "gcProductProducerScale";
            this.imgcboProductProducerScale.AutoHeight = false;
            this.imgcboProductProducerScale.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.imgcboProductProducerScale.Name = "imgcboProductProducerScale";
            this.SPEC_PROP_NAME.Caption = "特殊性质";
            this.SPEC_PROP_NAME.ColumnEdit = this.repositoryItemPopupContainerEdit4;
            this.SPEC_PROP_NAME.FieldName = "SPEC_PROP_NAME";
            this.SPEC_PROP_NAME.Name = "SPEC_PROP_NAME";
            this.SPEC_PROP_NAME.OptionsColumn.AllowMove = false;
            this.SPEC_PROP_NAME.Visible = true;
            this.repositoryItemPopupContainerEdit4.AutoHeight = false;
            this.repositoryItemPopupContainerEdit4.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit4.Name = "repositoryItemPopupContainerEdit4";
            this.repositoryItemPopupContainerEdit4.PopupControl = this.popupContainerControl4;
            this.repositoryItemPopupContainerEdit4.Click += new System.EventHandler(this.repositoryItemPopupContainerEdit4_Click);
            this.gcProductGoodsNum.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProductGoodsNum.AppearanceCell.Options.UseBackColor = true;
            this.gcProductGoodsNum.Caption = "产品数量";
            this.gcProductGoodsNum.ColumnEdit = this.txtProductNumCount;
            this.gcProductGoodsNum.FieldName = "GOODS_NUM";
            this.gcProductGoodsNum.MinWidth = 80;
            this.gcProductGoodsNum.Name = "gcProductGoodsNum";
            this.gcProductGoodsNum.OptionsColumn.ReadOnly = true;
            this.gcProductGoodsNum.Visible = true;
            this.gcProductGoodsNum.Width = 80;
            this.gcProductGoodsPrice.Caption = "产品单价";
            this.gcProductGoodsPrice.ColumnEdit = this.txtProductNumPrice;
            this.gcProductGoodsPrice.FieldName = "GOODS_PRICE";
            this.gcProductGoodsPrice.MinWidth = 80;
            this.gcProductGoodsPrice.Name = "gcProductGoodsPrice";
            this.gcProductGoodsPrice.Width = 80;
            this.txtProductNumPrice.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductNumPrice.AutoHeight = false;
            this.txtProductNumPrice.Mask.EditMask = "#,###,###,###,##0.00";
            this.txtProductNumPrice.Mask.MaskType = MaskType.Numeric;
            this.txtProductNumPrice.Mask.UseMaskAsDisplayFormat = true;
            this.txtProductNumPrice.Name = "txtProductNumPrice";
            this.txtProductNumPrice.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtNum_ParseEditValue);
            this.gcProductDealMoney.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProductDealMoney.AppearanceCell.Options.UseBackColor = true;
            this.gcProductDealMoney.Caption = "成交金额";
            this.gcProductDealMoney.ColumnEdit = this.txtProductNumPrice;
            this.gcProductDealMoney.FieldName = "DEAL_MONEY";
            this.gcProductDealMoney.MinWidth = 80;
            this.gcProductDealMoney.Name = "gcProductDealMoney";
            this.gcProductDealMoney.OptionsColumn.AllowEdit = false;
            this.gcProductDealMoney.Visible = true;
            this.gcProductDealMoney.Width = 80;
            this.gcProductDemo.Caption = "备注";
            this.gcProductDemo.ColumnEdit = this.txtProductRemarks;
            this.gcProductDemo.FieldName = "DEMO";
            this.gcProductDemo.MinWidth = 100;
            this.gcProductDemo.Name = "gcProductDemo";
            this.gcProductDemo.Visible = true;
            this.gcProductDemo.Width = 100;
            this.txtProductRemarks.AutoHeight = false;
            this.txtProductRemarks.MaxLength = 200;
            this.txtProductRemarks.Name = "txtProductRemarks";
            this.gcProjectTreasuryPayment1.Caption = "国库集中支付";
            this.gcProjectTreasuryPayment1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectTreasuryPayment1.FieldName = "TREASURY_PAYMENT";
            this.gcProjectTreasuryPayment1.Name = "gcProjectTreasuryPayment1";
            this.gcProjectTreasuryPayment1.Visible = true;
            this.gridBand25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand25.Caption = "计划采购金额";
            this.gridBand25.Columns.Add(this.gcProjectBudgetSum1);
            this.gridBand25.Columns.Add(this.gcProjectPlanGeneralBudget1);
            this.gridBand25.Columns.Add(this.gcProjectPlanFund1);
            this.gridBand25.Columns.Add(this.gcProjectPlanAccount1);
            this.gridBand25.Columns.Add(this.gcProjectPlanNoBudget1);
            this.gridBand25.Columns.Add(this.gcProjectPlanOtherFunds1);
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.OptionsBand.AllowMove = false;
            this.gridBand25.Visible = false;
            this.gridBand25.Width = 450;
            this.gcProjectBudgetSum1.Caption = "预计资金合计";
            this.gcProjectBudgetSum1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectBudgetSum1.FieldName = "BUDGET_MONEY_SUM";
            this.gcProjectBudgetSum1.Name = "gcProjectBudgetSum1";
            this.gcProjectBudgetSum1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcProjectBudgetSum1.Visible = true;
            this.gcProjectPlanGeneralBudget1.Caption = "计划一般预算";
            this.gcProjectPlanGeneralBudget1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectPlanGeneralBudget1.FieldName = "PLAN_GENERAL_BUDGET_MONEY";
            this.gcProjectPlanGeneralBudget1.Name = "gcProjectPlanGeneralBudget1";
            this.gcProjectPlanGeneralBudget1.Visible = true;
            this.gcProjectPlanFund1.Caption = "计划基金";
            this.gcProjectPlanFund1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectPlanFund1.FieldName = "PLAN_FUND_MONEY";
            this.gcProjectPlanFund1.Name = "gcProjectPlanFund1";
            this.gcProjectPlanFund1.Visible = true;
            this.gcProjectPlanAccount1.Caption = "计划专户";
            this.gcProjectPlanAccount1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectPlanAccount1.FieldName = "PLAN_ACCOUNT_MONEY";
            this.gcProjectPlanAccount1.Name = "gcProjectPlanAccount1";
            this.gcProjectPlanAccount1.Visible = true;
            this.gcProjectPlanNoBudget1.Caption = "计划非财产性资金";
            this.gcProjectPlanNoBudget1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectPlanNoBudget1.FieldName = "PLAN_NO_BUDGET_MONEY";
            this.gcProjectPlanNoBudget1.Name = "gcProjectPlanNoBudget1";
            this.gcProjectPlanNoBudget1.Visible = true;
            this.gcProjectPlanOtherFunds1.Caption = "计划项目概算";
            this.gcProjectPlanOtherFunds1.ColumnEdit = this.txtProductNumPrice;
            this.gcProjectPlanOtherFunds1.FieldName = "PLAN_OTHER_MONEY";
            this.gcProjectPlanOtherFunds1.Name = "gcProjectPlanOtherFunds1";
            this.gcProjectPlanOtherFunds1.Visible = true;
            this.gridBand26.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand26.Caption = "已用采购金额";
            this.gridBand26.Columns.Add(this.gcUsedPlanBudgetSum1);
            this.gridBand26.Columns.Add(this.gcUsedPlanGeneralBudget1);
            this.gridBand26.Columns.Add(this.gcUsedPlanFund1);
            this.gridBand26.Columns.Add(this.gcUsedPlanAccount1);
            this.gridBand26.Columns.Add(this.gcUsedPlanOtherFunds1);
            this.gridBand26.Columns.Add(this.gcUsedPlanNoBudget1);
            this.gridBand26.MinWidth = 90;
            this.gridBand26.Name = "gridBand26";
            this.gridBand26.OptionsBand.AllowMove = false;
            this.gridBand26.Width = 90;
            this.gcUsedPlanBudgetSum1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcUsedPlanBudgetSum1.AppearanceCell.Options.UseBackColor = true;
            this.gcUsedPlanBudgetSum1.Caption = "已用合计";
            this.gcUsedPlanBudgetSum1.FieldName = "已用合计";
            this.gcUsedPlanBudgetSum1.MinWidth = 90;
            this.gcUsedPlanBudgetSum1.Name = "gcUsedPlanBudgetSum1";
            this.gcUsedPlanBudgetSum1.OptionsColumn.AllowEdit = false;
            this.gcUsedPlanBudgetSum1.Visible = true;
            this.gcUsedPlanBudgetSum1.Width = 90;
            this.gcUsedPlanGeneralBudget1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcUsedPlanGeneralBudget1.AppearanceCell.Options.UseBackColor = true;
            this.gcUsedPlanGeneralBudget1.Caption = "已用一般公共预算";
            this.gcUsedPlanGeneralBudget1.FieldName = "已用一般预算";
            this.gcUsedPlanGeneralBudget1.Name = "gcUsedPlanGeneralBudget1";
            this.gcUsedPlanGeneralBudget1.OptionsColumn.AllowEdit = false;
            this.gcUsedPlanGeneralBudget1.Width = 94;
        }
    }
}
