/*
 * Shows a dialog grid with one row per consignee and, when the purchase has a single item, one
 * numeric quantity column for each purchase configuration. The constructor builds the controls and
 * calls Init, which binds _tableConsigneeInfo to the grid and copies saved quantities into it. The
 * New and Select buttons append rows, Delete removes them, and a cell handler caps the length of
 * quantity values. After OK, callers read TakeGoodsDetailModelList, PurchaseConsigneeModelList and
 * ConsigneeStr. All three walk the same table, skip Deleted rows and, in the first two, tag each
 * result as Added or Modified.
 */
using DevExpress.Data;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.BaseDataManage;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Forms.ProcurePlan
{
    public class FrmTakeGoodsDetail : ZENROVIA.Plover.Forms.UIBase.BaseDialog
    {
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gdcConsigneeList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvConsigneeList;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPaymentCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPaymentTerms;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit detPaymentTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPaymentInfo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn ColId;
        private DevExpress.XtraGrid.Columns.GridColumn ColConsigneeId;
        private DevExpress.XtraGrid.Columns.GridColumn ColName;
        private DevExpress.XtraGrid.Columns.GridColumn ColTel;
        private DevExpress.XtraGrid.Columns.GridColumn ColNuitName;
        private DevExpress.XtraGrid.Columns.GridColumn ColUnitAddress;
        private DevExpress.XtraGrid.Columns.GridColumn ColPostCode;
        private DevExpress.XtraGrid.Columns.GridColumn ColUnitTel;
        private DevExpress.XtraGrid.Columns.GridColumn ColBillUnit;
        private DevExpress.XtraGrid.Columns.GridColumn ColAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn ColAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn ColMobilePhone;

        /// <summary>
        /// 必需的设计师变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid column is bound by FieldName to a column of _tableConsigneeInfo. ColId,
        /// ColConsigneeId, ColAreaCode and ColMobilePhone are never made visible, so they carry ids
        /// and extra fields unseen. Every visible designer column has AllowEdit off, which leaves
        /// only the quantity columns added by Init editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gdcConsigneeList = new DevExpress.XtraGrid.GridControl();
            this.gdvConsigneeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColConsigneeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNuitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColUnitAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColUnitTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBillUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPaymentCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.detPaymentTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.txtPaymentTerms = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtPaymentInfo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcConsigneeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvConsigneeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnSelect);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(917, 32);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(3, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 120;
            this.btnNew.Text = "增加";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(84, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 118;
            this.btnSelect.Text = "选择";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(165, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 119;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gdcConsigneeList
            // 
            this.gdcConsigneeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcConsigneeList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcConsigneeList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcConsigneeList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcConsigneeList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcConsigneeList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcConsigneeList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcConsigneeList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcConsigneeList.EmbeddedNavigator.Name = "";
            this.gdcConsigneeList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcConsigneeList.Location = new System.Drawing.Point(0, 32);
            this.gdcConsigneeList.MainView = this.gdvConsigneeList;
            this.gdcConsigneeList.Name = "gdcConsigneeList";
            this.gdcConsigneeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkPaymentCheck,
            this.detPaymentTime,
            this.txtPaymentTerms,
            this.txtPaymentInfo});
            this.gdcConsigneeList.Size = new System.Drawing.Size(917, 347);
            this.gdcConsigneeList.TabIndex = 5;
            this.gdcConsigneeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvConsigneeList});
            // 
            // gdvConsigneeList
            // 
            this.gdvConsigneeList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvConsigneeList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColId,
            this.ColConsigneeId,
            this.ColName,
            this.ColTel,
            this.ColNuitName,
            this.ColUnitAddress,
            this.ColPostCode,
            this.ColUnitTel,
            this.ColBillUnit,
            this.ColAreaCode,
            this.ColAreaName,
            this.ColMobilePhone});
            this.gdvConsigneeList.GridControl = this.gdcConsigneeList;
            this.gdvConsigneeList.Name = "gdvConsigneeList";
            this.gdvConsigneeList.OptionsCustomization.AllowColumnMoving = false;
            this.gdvConsigneeList.OptionsCustomization.AllowFilter = false;
            this.gdvConsigneeList.OptionsCustomization.AllowGroup = false;
            this.gdvConsigneeList.OptionsCustomization.AllowSort = false;
            this.gdvConsigneeList.OptionsMenu.EnableColumnMenu = false;
            this.gdvConsigneeList.OptionsMenu.EnableFooterMenu = false;
            this.gdvConsigneeList.OptionsMenu.EnableGroupPanelMenu = false;
            this.gdvConsigneeList.OptionsNavigation.AutoFocusNewRow = true;
            this.gdvConsigneeList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gdvConsigneeList.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gdvConsigneeList.OptionsView.ColumnAutoWidth = false;
            this.gdvConsigneeList.OptionsView.ShowGroupPanel = false;
            this.gdvConsigneeList.OptionsView.ShowIndicator = false;
            this.gdvConsigneeList.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gdvConsigneeList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gdvConsigneeList_CellValueChanged);
            // 
            // ColId
            // 
            this.ColId.AppearanceCell.Options.UseTextOptions = true;
            this.ColId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ColId.AppearanceHeader.Options.UseTextOptions = true;
            this.ColId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColId.Caption = "付款条件 ";
            this.ColId.FieldName = "PURCHASE_CONSIGNEE_ID";
            this.ColId.MinWidth = 150;
            this.ColId.Name = "ColId";
            this.ColId.OptionsColumn.FixedWidth = true;
            this.ColId.Width = 150;
            // 
            // ColConsigneeId
            // 
            this.ColConsigneeId.Caption = "CONSIGNEE_ID";
            this.ColConsigneeId.FieldName = "CONSIGNEE_ID";
            this.ColConsigneeId.Name = "ColConsigneeId";
            this.ColConsigneeId.OptionsColumn.FixedWidth = true;
            // 
            // ColName
            // 
            this.ColName.AppearanceCell.Options.UseTextOptions = true;
            this.ColName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColName.Caption = "联系人姓名";
            this.ColName.FieldName = "LINKMAN_NAME";
            this.ColName.MinWidth = 120;
            this.ColName.Name = "ColName";
            this.ColName.OptionsColumn.AllowEdit = false;
            this.ColName.OptionsColumn.FixedWidth = true;
            this.ColName.Visible = true;
            this.ColName.VisibleIndex = 0;
            this.ColName.Width = 120;
            // 
            // ColTel
            // 
            this.ColTel.AppearanceHeader.Options.UseTextOptions = true;
            this.ColTel.Caption = "联系电话";
            this.ColTel.FieldName = "LINKMAN_TEL";
            this.ColTel.Name = "ColTel";
            this.ColTel.OptionsColumn.AllowEdit = false;
            this.ColTel.OptionsColumn.FixedWidth = true;
            this.ColTel.Visible = true;
            this.ColTel.VisibleIndex = 1;
            // 
            // ColNuitName
            // 
            this.ColNuitName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColNuitName.Caption = "收货单位";
            this.ColNuitName.FieldName = "ACCEPT_UNIT_NAME";
            this.ColNuitName.Name = "ColNuitName";
            this.ColNuitName.OptionsColumn.AllowEdit = false;
            this.ColNuitName.OptionsColumn.FixedWidth = true;
            this.ColNuitName.Visible = true;
            this.ColNuitName.VisibleIndex = 2;
            this.ColNuitName.Width = 150;
            // 
            // ColUnitAddress
            // 
            this.ColUnitAddress.Caption = "收货地址";
            this.ColUnitAddress.FieldName = "ACCEPT_ADDRESS";
            this.ColUnitAddress.Name = "ColUnitAddress";
            this.ColUnitAddress.OptionsColumn.AllowEdit = false;
            this.ColUnitAddress.OptionsColumn.FixedWidth = true;
            this.ColUnitAddress.Visible = true;
            this.ColUnitAddress.VisibleIndex = 3;
            this.ColUnitAddress.Width = 150;
            // 
            // ColPostCode
            // 
            this.ColPostCode.Caption = "邮编";
            this.ColPostCode.FieldName = "POSTCODE";
            this.ColPostCode.Name = "ColPostCode";
            this.ColPostCode.OptionsColumn.AllowEdit = false;
            this.ColPostCode.OptionsColumn.FixedWidth = true;
            this.ColPostCode.Visible = true;
            this.ColPostCode.VisibleIndex = 4;
            // 
            // ColUnitTel
            // 
            this.ColUnitTel.Caption = "单位电话";
            this.ColUnitTel.FieldName = "LINKMAN_PHONE";
            this.ColUnitTel.Name = "ColUnitTel";
            this.ColUnitTel.OptionsColumn.AllowEdit = false;
            this.ColUnitTel.OptionsColumn.FixedWidth = true;
            this.ColUnitTel.Visible = true;
            this.ColUnitTel.VisibleIndex = 5;
            // 
            // ColBillUnit
            // 
            this.ColBillUnit.Caption = "发票单位名称";
            this.ColBillUnit.FieldName = "BILL_UNIT";
            this.ColBillUnit.Name = "ColBillUnit";
            this.ColBillUnit.OptionsColumn.AllowEdit = false;
            this.ColBillUnit.OptionsColumn.FixedWidth = true;
            this.ColBillUnit.Visible = true;
            this.ColBillUnit.VisibleIndex = 6;
            this.ColBillUnit.Width = 150;
            // 
            // ColAreaCode
            // 
            this.ColAreaCode.Caption = "收货区域编码";
            this.ColAreaCode.FieldName = "AREA_CODE";
            this.ColAreaCode.Name = "ColAreaCode";
            // 
            // ColAreaName
            // 
            this.ColAreaName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColAreaName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColAreaName.Caption = "收货区域";
            this.ColAreaName.FieldName = "AREA_NAME";
            this.ColAreaName.Name = "ColAreaName";
            this.ColAreaName.OptionsColumn.AllowEdit = false;
            this.ColAreaName.OptionsColumn.AllowFocus = false;
            this.ColAreaName.Visible = true;
            this.ColAreaName.VisibleIndex = 7;
            // 
            // ColMobilePhone
            // 
            this.ColMobilePhone.Caption = "收货人手机";
            this.ColMobilePhone.FieldName = "MOBILE_PHONE";
            this.ColMobilePhone.Name = "ColMobilePhone";
            // 
            // chkPaymentCheck
            // 
            this.chkPaymentCheck.AutoHeight = false;
            this.chkPaymentCheck.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.chkPaymentCheck.Name = "chkPaymentCheck";
            this.chkPaymentCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // detPaymentTime
            // 
            this.detPaymentTime.AutoHeight = false;
            this.detPaymentTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPaymentTime.Name = "detPaymentTime";
            this.detPaymentTime.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // txtPaymentTerms
            // 
            this.txtPaymentTerms.AutoHeight = false;
            this.txtPaymentTerms.MaxLength = 4000;
            this.txtPaymentTerms.Name = "txtPaymentTerms";
            // 
            // txtPaymentInfo
            // 
            this.txtPaymentInfo.Appearance.Options.UseTextOptions = true;
            this.txtPaymentInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaymentInfo.AutoHeight = false;
            this.txtPaymentInfo.Mask.EditMask = "(100)|(\\d{1,2})";
            this.txtPaymentInfo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPaymentInfo.Mask.UseMaskAsDisplayFormat = true;
            this.txtPaymentInfo.MaxLength = 100;
            this.txtPaymentInfo.Name = "txtPaymentInfo";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 379);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(917, 35);
            this.panelControl1.TabIndex = 25;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(739, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(820, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmTakeGoodsDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(917, 414);
            this.Controls.Add(this.gdcConsigneeList);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTakeGoodsDetail";
            this.Text = "收货明细";
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcConsigneeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvConsigneeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Quantities saved earlier. Init copies them into the table, and TakeGoodsDetailModelList
        /// uses them to choose between Modified (reusing their ids) and Added.
        /// </summary>
        List<TakeGoodsDetailModel> _savedTakeGoodsDetailModelList = null;
        /// <summary>
        /// Defines the quantity columns. Each ConfigCode becomes both a table column and a grid
        /// column, and TakeGoodsDetailModelList iterates this list for every row.
        /// </summary>
        List<PurchaseConfigModel> _savedPurchaseConfigModelList = null;
        /// <summary>
        /// Backing table of the grid, with one row per consignee; rows added through the grid enter
        /// it in the Added state.
        /// </summary>
        public System.Data.DataTable _tableConsigneeInfo = null;
        /// <summary>
        /// 是否是单货物
        /// </summary>
        bool _isSinglePurItem = true;
        /// <summary>
        /// Passed to the new-consignee control in btnNew_Click.
        /// </summary>
        PurchaseUnitModel _curPurchaseUnitModel = null;
        /// <summary>
        /// Init must run after InitializeComponent because it adds columns to gdvConsigneeList and
        /// sets the grid's DataSource. In BRow mode the grid becomes read-only, and OK, Delete and
        /// Select are disabled.
        /// </summary>
        public FrmTakeGoodsDetail(ZENROVIA.Comm.SysEnum.OperEnum pOperEnum, bool pIsSinglePurItem, System.Data.DataTable pTableConsigneeInfo, List<ZENROVIA.Financial.Model.TakeGoodsDetailModel> pTakeGoodsDetailModelList, List<PurchaseConfigModel> pPurchaseConfigModelList, PurchaseUnitModel pPurchaseUnitModel)
        {
            InitializeComponent();
            Init(pTableConsigneeInfo,pTakeGoodsDetailModelList, pPurchaseConfigModelList,pPurchaseUnitModel, pIsSinglePurItem);
            if (pOperEnum == ZENROVIA.Comm.SysEnum.OperEnum.BRow) {
                gdvConsigneeList.OptionsBehavior.Editable = false;
                this.btnOK.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSelect.Enabled = false;
            }
        }

        /// <summary>
        /// Takes the caller's table as is and builds an empty 15-column table only when none is
        /// given. Quantity columns and saved values are added only for a single purchase item;
        /// otherwise the table is bound without them.
        /// </summary>
        public void Init(System.Data.DataTable pTableConsigneeInfo, List<ZENROVIA.Financial.Model.TakeGoodsDetailModel> pTakeGoodsDetailModelList, List<PurchaseConfigModel> pPurchaseConfigModelList, PurchaseUnitModel pPurchaseUnitModel,bool pIsSinglePurItem) {
            _curPurchaseUnitModel = pPurchaseUnitModel;
            _savedTakeGoodsDetailModelList = pTakeGoodsDetailModelList;
            _savedPurchaseConfigModelList = pPurchaseConfigModelList;
            _tableConsigneeInfo = pTableConsigneeInfo;
            _isSinglePurItem = pIsSinglePurItem;
            if (_tableConsigneeInfo == null) {
                BuildConsigneeTable();
            }
            if (_isSinglePurItem) {
                if (pPurchaseConfigModelList != null) {
                    foreach (PurchaseConfigModel purchaseModel in pPurchaseConfigModelList) {
                        // Unlike the other overload, this adds the column without a Contains
                        // check, so a passed-in table must not already hold a column named by any
                        // ConfigCode, or DataTable throws DuplicateNameException.
                        System.Data.DataColumn dataCol = new System.Data.DataColumn(purchaseModel.ConfigCode, typeof(double));
                        dataCol.Caption = purchaseModel.ConfigName;
                        dataCol.DefaultValue = 0;
                        _tableConsigneeInfo.Columns.Add(dataCol);

                        DevExpress.XtraGrid.Columns.GridColumn col = gdvConsigneeList.Columns.AddField(purchaseModel.ConfigCode);
                        col.DisplayFormat.FormatString = "0.0000";
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.Caption = purchaseModel.ConfigName;
                        col.Visible = true;
                        col.MinWidth = 100;
                        // Using the current column count as VisibleIndex places each new quantity
                        // column after all existing ones, in list order.
                        col.VisibleIndex = gdvConsigneeList.Columns.Count;
                    }
                }
                if (pTakeGoodsDetailModelList != null) {
                    foreach (ZENROVIA.Financial.Model.TakeGoodsDetailModel takeModel in pTakeGoodsDetailModelList)
                    {
                        // A saved value is applied only when its consignee has a live row and its
                        // ConfigCode has a column; any other detail is silently skipped.
                        int rowIndex = GetRowIndex(takeModel.ConsigneeId);
                        if (rowIndex >= 0)
                        {
                            if (_tableConsigneeInfo.Columns.Contains(takeModel.ConfigCode))
                            {
                                _tableConsigneeInfo.Rows[rowIndex][takeModel.ConfigCode] = takeModel.TakeGoodsNum;
                            }
                        }
                    }
                }
            }
            // Setting the DataSource last lets the grid pick up the columns and values added above
            // in one binding.
            this.gdcConsigneeList.DataSource = _tableConsigneeInfo;
        }

        /// <summary>
        /// Re-initialises an already built form, keeping the current table and its rows. Quantity
        /// columns are rebuilt only when a config list is given; existing cell values survive for
        /// codes that are still present.
        /// </summary>
        public void Init(List<ZENROVIA.Financial.Model.TakeGoodsDetailModel> pTakeGoodsDetailModelList, List<PurchaseConfigModel> pPurchaseConfigModelList, bool pIsSinglePurItem)
        {          
            _savedTakeGoodsDetailModelList = pTakeGoodsDetailModelList;
            _savedPurchaseConfigModelList = pPurchaseConfigModelList;
            _isSinglePurItem = pIsSinglePurItem;
            if (_tableConsigneeInfo == null)
            {
                BuildConsigneeTable();
            }
            if (_isSinglePurItem)
            {
                if (pPurchaseConfigModelList != null)
                {
                    // Removes grid columns beyond the first 11 (indices 0 to 10) so that the
                    // quantity columns from a previous call do not pile up. For example, with 14
                    // grid columns, indices 13, 12 and 11 are removed, from the end so that
                    // indices stay valid.
                    if (this.gdvConsigneeList.Columns.Count > 11)
                    {
                        for (int colCount = this.gdvConsigneeList.Columns.Count - 1; colCount > 10; colCount--)
                        {
                            this.gdvConsigneeList.Columns.RemoveAt(colCount);
                        }
                    }
                    // The table keeps its first 15 columns, the number BuildConsigneeTable
                    // creates. Columns beyond that are dropped together with their values, so
                    // quantities for codes absent from the new list are lost.
                    if (this._tableConsigneeInfo.Columns.Count > 15)
                    {
                        for (int colCount = this._tableConsigneeInfo.Columns.Count - 1; colCount > 14; colCount--)
                        {
                            this._tableConsigneeInfo.Columns.RemoveAt(colCount);
                        }
                    }
                    foreach (PurchaseConfigModel purchaseModel in pPurchaseConfigModelList)
                    {
                        // The Contains check lets this overload run repeatedly on the same table
                        // without a duplicate-name exception.
                        if (!_tableConsigneeInfo.Columns.Contains(purchaseModel.ConfigCode))
                        {
                            System.Data.DataColumn dataCol = new System.Data.DataColumn(purchaseModel.ConfigCode, typeof(double));
                            dataCol.Caption = purchaseModel.ConfigName;
                            dataCol.DefaultValue = 0;
                            _tableConsigneeInfo.Columns.Add(dataCol);
                        }
                        // The grid column is always re-added because the trimming above removed it
                        // even when the data column survived.
                        DevExpress.XtraGrid.Columns.GridColumn col = gdvConsigneeList.Columns.AddField(purchaseModel.ConfigCode);
                        col.Caption = purchaseModel.ConfigName;
                        col.DisplayFormat.FormatString = "0.0000";
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.Visible = true;
                        col.MinWidth = 100;
                        col.VisibleIndex = gdvConsigneeList.Columns.Count;
                    }
                }
                if (pTakeGoodsDetailModelList != null)
                {
                    foreach (ZENROVIA.Financial.Model.TakeGoodsDetailModel takeModel in pTakeGoodsDetailModelList)
                    {
                        int rowIndex = GetRowIndex(takeModel.ConsigneeId);
                        if (rowIndex >= 0)
                        {
                            if (_tableConsigneeInfo.Columns.Contains(takeModel.ConfigCode))
                            {
                                _tableConsigneeInfo.Rows[rowIndex][takeModel.ConfigCode] = takeModel.TakeGoodsNum;
                            }
                        }
                    }
                }
            }
            this.gdcConsigneeList.DataSource = _tableConsigneeInfo;
        }

        /// <summary>
        /// Returns the position in Rows of the first non-deleted row whose CONSIGNEE_ID text equals
        /// pKey, or -1 when there is none. Deleted rows still occupy positions, so the result can
        /// index Rows directly.
        /// </summary>
        private int GetRowIndex(string pKey) {
            int result = -1;
            for (int countI = 0; countI < _tableConsigneeInfo.Rows.Count; countI++) {
                if (!_tableConsigneeInfo.Rows[countI].RowState.ToString().Equals("Deleted")) {
                    if (_tableConsigneeInfo.Rows[countI]["CONSIGNEE_ID"].ToString() == pKey) {
                        result = countI;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Every column is untyped and so holds strings. The count of 15 is the limit that the
        /// second Init overload trims back to, and quantity columns are appended after them.
        /// </summary>
        private void BuildConsigneeTable()
        {
            _tableConsigneeInfo = new System.Data.DataTable();

            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("UNIT_NAME"));
            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("CONSIGNEE_ID"));
            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("PURCHASE_CONSIGNEE_ID"));
            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("PURCHASE_PLAN_ID"));
            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("PUR_UNIT_ID"));
            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("LINKMAN_NAME"));
            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("LINKMAN_TEL"));

            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("ACCEPT_UNIT_NAME"));
            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("POSTCODE"));
            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("ACCEPT_ADDRESS"));
            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("LINKMAN_PHONE"));
            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("BILL_UNIT"));
            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("AREA_CODE"));

            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("AREA_NAME"));
            _tableConsigneeInfo.Columns.Add(new System.Data.DataColumn("MOBILE_PHONE"));
        }

        /// <summary>
        /// Builds one detail per live row and per configuration, so 3 consignees and 2 configs give
        /// 6 entries. The result is empty when there is no table or the purchase is not a single
        /// item.
        /// </summary>
        public Dictionary<TakeGoodsDetailModel, System.Data.DataRowState> TakeGoodsDetailModelList
        {
            get
            {
                Dictionary<TakeGoodsDetailModel, System.Data.DataRowState> result = new Dictionary<TakeGoodsDetailModel, System.Data.DataRowState>();
                if (_tableConsigneeInfo != null && _isSinglePurItem)
                {
                    
                    TakeGoodsDetailModel takeModel = null;
                    foreach (System.Data.DataRow dt in _tableConsigneeInfo.Rows)
                    {
                        if (dt.RowState == System.Data.DataRowState.Deleted)
                        {
                            continue;
                        }
                        string tConsigneeId = dt["CONSIGNEE_ID"].ToString();
                        // When a table exists and the purchase is a single item,
                        // _savedPurchaseConfigModelList must be non-null, because foreach over
                        // null throws.
                        foreach (PurchaseConfigModel purchaseModel in this._savedPurchaseConfigModelList)
                        {
                            takeModel = new TakeGoodsDetailModel();
                            takeModel.ConfigCode = purchaseModel.ConfigCode;
                            takeModel.ConsigneeId = tConsigneeId;
                            // The cell text is parsed back to a number. Rows added through the
                            // grid start at the column default of 0, so they parse as 0.
                            takeModel.TakeGoodsNum = double.Parse(dt[purchaseModel.ConfigCode].ToString());
                            int findIndex = -1;
                            if (_savedTakeGoodsDetailModelList != null)
                            {
                                findIndex = _savedTakeGoodsDetailModelList.FindIndex(n => n.ConsigneeId == tConsigneeId && n.ConfigCode == purchaseModel.ConfigCode);
                            }
                            // A saved detail counts as existing only when its plan id is non-empty
                            // and its detail id is non-null. Otherwise the entry is new, even when
                            // a match on consignee and config was found.
                            if (findIndex >= 0 && !_savedTakeGoodsDetailModelList[findIndex].PurchasePlanId.Equals("") && _savedTakeGoodsDetailModelList[findIndex].TakeGoodsDetailId != null)
                            {
                                takeModel.PurchasePlanId = _savedTakeGoodsDetailModelList[findIndex].PurchasePlanId;
                                takeModel.TakeGoodsDetailId = _savedTakeGoodsDetailModelList[findIndex].TakeGoodsDetailId;
                                result.Add(takeModel, System.Data.DataRowState.Modified);
                            }
                            else
                            {
                                // Both ids receive the text of OperEnum.Add as a placeholder that
                                // marks the entry as not yet saved.
                                takeModel.PurchasePlanId = takeModel.TakeGoodsDetailId = ZENROVIA.Comm.SysEnum.OperEnum.Add.ToString();
                                result.Add(takeModel, System.Data.DataRowState.Added);
                            }
                        }
                          
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Rebuilds each live row's consignee fields from the data layer instead of from the grid
        /// cells. Added rows map to Added, and every other live row maps to Modified.
        /// </summary>
        public Dictionary<PurchaseConsigneeModel, System.Data.DataRowState> PurchaseConsigneeModelList
        {
            get
            {
                Dictionary<PurchaseConsigneeModel, System.Data.DataRowState> result = new Dictionary<PurchaseConsigneeModel, System.Data.DataRowState>();
                if (_tableConsigneeInfo != null)
                {
                    PurchaseConsigneeBll purcBll = new PurchaseConsigneeBll();
                    PurchaseConsigneeModel purcModel = null;
                    ConsigneeModel consigneeModel = null;
                    ConsigneeBll consigneeBll = new ConsigneeBll();
                    foreach (System.Data.DataRow dt in _tableConsigneeInfo.Rows)
                    {
                        if (dt.RowState == System.Data.DataRowState.Deleted)
                        {
                            continue;
                        }
                        string tConsigneeId = dt["CONSIGNEE_ID"].ToString();
                        if (dt.RowState != System.Data.DataRowState.Deleted && dt.RowState != System.Data.DataRowState.Detached)
                        {
                            purcModel = new PurchaseConsigneeModel();
                            // The consignee master record is tried first, and its fields are
                            // copied onto the purchase-consignee model.
                            consigneeModel = consigneeBll.SelectOneByPrimary(tConsigneeId);//对应的收货人
                            if (consigneeModel != null)
                            {
                                purcModel.AcceptAddress = consigneeModel.ConsigneeAddress;
                                purcModel.AcceptUnitName = consigneeModel.ConsigneeUnitName;
                                purcModel.ConsigneeId = tConsigneeId;
                                purcModel.MobilePhone = consigneeModel.MobilePhone;
                                purcModel.LinkmanName = consigneeModel.LinkmanName;
                                purcModel.LinkmanTel = consigneeModel.LinkmanTel;
                                purcModel.Postcode = consigneeModel.Postcode;
                                purcModel.BillUnit = consigneeModel.BillUnit;
                                purcModel.LinkmanPhone =consigneeModel.LinkmanPhone;
                                purcModel.PurUnitId = consigneeModel.PurUnitId;
                                purcModel.AreaCode = consigneeModel.AreaCode;
                                purcModel.AreaName = consigneeModel.AreaName;
                            }
                            else
                            {
                                // As a fallback, the first purchase-consignee record with this
                                // consignee id is used. When the returned list is empty, the blank
                                // model created here is copied, so only ConsigneeId gets a real
                                // value; a null list leaves purcModel at its defaults.
                                PurchaseConsigneeModel purConsigneeModel = new PurchaseConsigneeModel();
                                List<PurchaseConsigneeModel> purModelList = new List<PurchaseConsigneeModel>();
                                purModelList = purcBll.SelectModelsByConsigneeId(tConsigneeId);
                                if (purModelList != null && purModelList.Count > 0)
                                {
                                    purConsigneeModel = purcBll.SelectModelsByConsigneeId(tConsigneeId)[0];//对应的收货人
                                }
                                if (purModelList != null && purConsigneeModel != null)
                                {
                                    purcModel.AcceptAddress = purConsigneeModel.AcceptAddress;
                                    purcModel.AcceptUnitName = purConsigneeModel.AcceptUnitName;
                                    purcModel.ConsigneeId = tConsigneeId;
                                    purcModel.MobilePhone = purConsigneeModel.MobilePhone;
                                    purcModel.LinkmanName = purConsigneeModel.LinkmanName;
                                    purcModel.LinkmanTel = purConsigneeModel.LinkmanTel;
                                    purcModel.Postcode = purConsigneeModel.Postcode;
                                    purcModel.BillUnit = purConsigneeModel.BillUnit;
                                    purcModel.LinkmanPhone = purConsigneeModel.LinkmanPhone;
                                    purcModel.PurUnitId = purConsigneeModel.PurUnitId;
                                    purcModel.AreaCode = purConsigneeModel.AreaCode;
                                    purcModel.AreaName = purConsigneeModel.AreaName;
                                }
                            }
                            // Rows posted from AddConsignee are in the Added state and get the
                            // placeholder plan id. Other rows carry their plan and
                            // purchase-consignee ids from the table.
                            if (dt.RowState == System.Data.DataRowState.Added)
                            {
                                purcModel.PurchasePlanId = ZENROVIA.Comm.SysEnum.OperEnum.Add.ToString();
                                result.Add(purcModel, System.Data.DataRowState.Added);
                            }
                            else
                            {
                                purcModel.PurchasePlanId = dt["PURCHASE_PLAN_ID"].ToString();
                                purcModel.PurchaseConsigneeId = dt["PURCHASE_CONSIGNEE_ID"].ToString();
                                result.Add(purcModel, System.Data.DataRowState.Modified);
                            }
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Joins the LINKMAN_NAME of every live row with commas, for example "A,B". The result is
        /// an empty string when there is no table or no live row.
        /// </summary>
        public string ConsigneeStr
        {
            get
            {
                List<string> result = new List<string>();
                if (_tableConsigneeInfo != null)
                {
                    foreach (System.Data.DataRow dt in _tableConsigneeInfo.Rows)
                    {
                        if (dt.RowState == System.Data.DataRowState.Deleted)
                        {
                            continue;
                        }
                        result.Add(dt["LINKMAN_NAME"].ToString());
                    }
                }
                return string.Join(",", result.ToArray());
            }
        }
        #region Events

        /// <summary>
        /// 新增收货人
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The container dialog hosts the new-consignee control scoped to the current purchase
            // unit. On Yes or OK it is expected to leave the created ConsigneeModel in its Tag.
            FrmContainer frmHolder = new FrmContainer(new CtrlConsigneeBaseInfo(){CurrentPurchaseUnitModel=this._curPurchaseUnitModel}, "新增收货人");
            frmHolder.MaximizeBox = false;
            frmHolder.MinimizeBox = false;
            System.Windows.Forms.DialogResult dr = frmHolder.ShowDialog(this);
            if ((dr == DialogResult.Yes) || (dr == DialogResult.OK))
            {
                // The "as" cast yields null when Tag holds something else, and AddConsignee would
                // then fail on its first property access.
                ConsigneeModel conModel = frmHolder.Tag as ConsigneeModel;
                AddConsignee(conModel);
                gdvConsigneeList.RefreshData();
            }
        }

        /// <summary>
        /// Appends one grid row and fills its visible and hidden fields from the model. ColId
        /// receives a fresh 32-hex-digit Guid as the row's PURCHASE_CONSIGNEE_ID.
        /// </summary>
        private void AddConsignee(ConsigneeModel consigneeModel)
        {
            // Posting the blank new row with UpdateCurrentRow first puts it into
            // _tableConsigneeInfo in the Added state, so each SetFocusedRowCellValue below writes
            // into that table row.
            gdvConsigneeList.AddNewRow();
            gdvConsigneeList.UpdateCurrentRow();
            gdvConsigneeList.SetFocusedRowCellValue(this.ColId,System.Guid.NewGuid().ToString("N"));
            gdvConsigneeList.SetFocusedRowCellValue(this.ColConsigneeId, consigneeModel.ConsigneeId);
            gdvConsigneeList.SetFocusedRowCellValue(this.ColName, consigneeModel.LinkmanName);
            gdvConsigneeList.SetFocusedRowCellValue(this.ColNuitName, consigneeModel.ConsigneeUnitName);
            gdvConsigneeList.SetFocusedRowCellValue(this.ColTel, consigneeModel.LinkmanTel);
            gdvConsigneeList.SetFocusedRowCellValue(this.ColUnitAddress, consigneeModel.ConsigneeAddress);
            gdvConsigneeList.SetFocusedRowCellValue(this.ColPostCode, consigneeModel.Postcode);
            gdvConsigneeList.SetFocusedRowCellValue(this.ColUnitTel, consigneeModel.LinkmanPhone);
            gdvConsigneeList.SetFocusedRowCellValue(this.ColBillUnit, consigneeModel.BillUnit);
            gdvConsigneeList.SetFocusedRowCellValue(this.ColAreaCode, consigneeModel.AreaCode);
            gdvConsigneeList.SetFocusedRowCellValue(this.ColAreaName, consigneeModel.AreaName);
            gdvConsigneeList.SetFocusedRowCellValue(this.ColMobilePhone, consigneeModel.MobilePhone);
        }

        /// <summary>
        /// 选择收货人
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            FrmContainer frmHolder = null;
            UserControl ucConsigneeBase = null;
            System.Data.DataTable tSourceData = null;
            // The selection control receives a copy of the live rows with the same schema, or null
            // when the table is missing or empty. Deleted rows are left out because their values
            // cannot be read.
            if (_tableConsigneeInfo != null && _tableConsigneeInfo.Rows.Count>0)
            {
                tSourceData = _tableConsigneeInfo.Clone();
                foreach (System.Data.DataRow row in _tableConsigneeInfo.Rows)
                {
                    if(row.RowState!= System.Data.DataRowState.Deleted)
                    tSourceData.Rows.Add(row.ItemArray);
                }
            }
            ucConsigneeBase = new CtrlConsigneeBaseData(ZENROVIA.Comm.SysEnum.OperEnum.Select, tSourceData);
            frmHolder = new FrmContainer(ucConsigneeBase, "选择收货人信息列表");
            frmHolder.MaximizeBox = false;
            frmHolder.MinimizeBox = false;
            System.Windows.Forms.DialogResult dr = frmHolder.ShowDialog(this);
            if ((dr == DialogResult.Yes) || (dr == DialogResult.OK))
            {
                // The chosen row is expected in Tag. Only its CONSIGNEE_ID is used, to reload the
                // full consignee record before adding it.
                System.Data.DataRow drRow = frmHolder.Tag as System.Data.DataRow;

                ConsigneeModel consigneeModel = new ConsigneeBll().SelectOneByPrimary(drRow["CONSIGNEE_ID"].ToString());
                AddConsignee(consigneeModel);               
            }
            
        }

        /// <summary>
        /// 指定行删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // In ADO.NET, deleting a row that is still Added removes it from the table, while
            // other rows stay behind marked Deleted. That is why every reader in this form skips
            // Deleted rows.
            this.gdvConsigneeList.DeleteSelectedRows();
            gdvConsigneeList.RefreshData();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // Hiding instead of closing keeps the form and its table in place, so the caller can
            // still read the result properties.
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        #endregion

        private void gdcNum_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reacts only to quantity columns; the designer columns are excluded by the empty first
        /// branch. Writing a value back raises this event again, and that second pass changes
        /// nothing.
        /// </summary>
        private void gdvConsigneeList_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == this.ColId || e.Column == this.ColConsigneeId || e.Column == this.ColName || e.Column == this.ColTel || e.Column == this.ColNuitName || e.Column == this.ColUnitAddress || e.Column == this.ColPostCode || e.Column == this.ColUnitTel || e.Column == this.ColBillUnit || e.Column == this.ColAreaCode || e.Column == this.ColAreaName || e.Column == this.ColMobilePhone) { }
            else
            {
                // The cell's display text is formatted with "0.0000", so it is already rounded to
                // four decimals before it is parsed back into a double and turned into a string.
                string str = double.Parse(gdvConsigneeList.GetRowCellDisplayText(e.RowHandle, e.Column)).ToString();
                if (str.Length > 12)
                {                    
                    // Values longer than 12 characters are cut to their first 12 characters. For
                    // example, 123456789012.5 gives "123456789012.5" (14 chars), which is
                    // formatted as "123456789012.5000000000" and cut to "123456789012". Formatting
                    // with ten decimals always yields at least 12 characters, so Substring(0, 12)
                    // cannot run past the end.
                    gdvConsigneeList.SetRowCellValue(e.RowHandle, e.Column, string.Format("{0:0.0000000000}", double.Parse(str)).Substring(0, 12));
                }
                else
                {
                    // For shorter values, the cut form is written back only when it differs from
                    // the parsed value by more than 0.000001, which also stops the handler from
                    // looping on its own writes.
                    if ((double.Parse(str) - double.Parse(string.Format("{0:0.0000000000}", double.Parse(str)).Substring(0, 12))) > 0.000001)
                    {
                        gdvConsigneeList.SetRowCellValue(e.RowHandle, e.Column, string.Format("{0:0.0000000000}", double.Parse(str)).Substring(0, 12));
                    }
                }
            }
        }
    }
}
