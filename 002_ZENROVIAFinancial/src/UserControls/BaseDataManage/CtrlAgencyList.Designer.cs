namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlAgencyList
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
            this.gpcAgencySearch = new DevExpress.XtraEditors.GroupControl();
            this.imgcboState = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOkLic = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboAuditLic = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lblOkLic = new DevExpress.XtraEditors.LabelControl();
            this.txtAgencyName = new DevExpress.XtraEditors.TextEdit();
            this.lblAgencyName = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditLic = new DevExpress.XtraEditors.LabelControl();
            this.gpAgency = new DevExpress.XtraEditors.GroupControl();
            this.gdcAgencyList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.agency_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_APPROVE_CRED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_CONFIRM_CRED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_UNITPERSON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_LINKMAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_TEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_MOBLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_URL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_EMAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_ZIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_PERSON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOper = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.chkSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.plEdit = new System.Windows.Forms.Panel();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnListOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAgencySearch)).BeginInit();
            this.gpcAgencySearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOkLic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboAuditLic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgencyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpAgency)).BeginInit();
            this.gpAgency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcAgencyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelect)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.plEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpcAgencySearch
            // 
            this.gpcAgencySearch.Controls.Add(this.imgcboState);
            this.gpcAgencySearch.Controls.Add(this.lblState);
            this.gpcAgencySearch.Controls.Add(this.imgcboOkLic);
            this.gpcAgencySearch.Controls.Add(this.imgcboAuditLic);
            this.gpcAgencySearch.Controls.Add(this.btnSearch);
            this.gpcAgencySearch.Controls.Add(this.btnReset);
            this.gpcAgencySearch.Controls.Add(this.lblOkLic);
            this.gpcAgencySearch.Controls.Add(this.txtAgencyName);
            this.gpcAgencySearch.Controls.Add(this.lblAgencyName);
            this.gpcAgencySearch.Controls.Add(this.lblAuditLic);
            this.gpcAgencySearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcAgencySearch.Location = new System.Drawing.Point(0, 0);
            this.gpcAgencySearch.Name = "gpcAgencySearch";
            this.gpcAgencySearch.Size = new System.Drawing.Size(960, 114);
            this.gpcAgencySearch.TabIndex = 13;
            this.gpcAgencySearch.Text = "代理机构查询";
            // 
            // imgcboState
            // 
            this.imgcboState.Location = new System.Drawing.Point(460, 70);
            this.imgcboState.Name = "imgcboState";
            this.imgcboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboState.Size = new System.Drawing.Size(100, 21);
            this.imgcboState.TabIndex = 145;
            this.imgcboState.SelectedIndexChanged += new System.EventHandler(this.imgcboState_SelectedIndexChanged);
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(418, 73);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(36, 14);
            this.lblState.TabIndex = 115;
            this.lblState.Text = "状态：";
            // 
            // imgcboOkLic
            // 
            this.imgcboOkLic.Location = new System.Drawing.Point(126, 70);
            this.imgcboOkLic.Name = "imgcboOkLic";
            this.imgcboOkLic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOkLic.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已上报", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未上报", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("退回", 3, -1)});
            this.imgcboOkLic.Size = new System.Drawing.Size(178, 21);
            this.imgcboOkLic.TabIndex = 114;
            // 
            // imgcboAuditLic
            // 
            this.imgcboAuditLic.Location = new System.Drawing.Point(460, 38);
            this.imgcboAuditLic.Name = "imgcboAuditLic";
            this.imgcboAuditLic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboAuditLic.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已上报", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未上报", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("退回", 3, -1)});
            this.imgcboAuditLic.Size = new System.Drawing.Size(178, 21);
            this.imgcboAuditLic.TabIndex = 113;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(657, 69);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 23;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(738, 69);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 34;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblOkLic
            // 
            this.lblOkLic.Location = new System.Drawing.Point(36, 73);
            this.lblOkLic.Name = "lblOkLic";
            this.lblOkLic.Size = new System.Drawing.Size(84, 14);
            this.lblOkLic.TabIndex = 36;
            this.lblOkLic.Text = "采购确认资质：";
            // 
            // txtAgencyName
            // 
            this.txtAgencyName.Location = new System.Drawing.Point(126, 38);
            this.txtAgencyName.Name = "txtAgencyName";
            this.txtAgencyName.Properties.MaxLength = 200;
            this.txtAgencyName.Size = new System.Drawing.Size(178, 21);
            this.txtAgencyName.TabIndex = 35;
            this.txtAgencyName.Leave += new System.EventHandler(this.txtAgencyName_Leave);
            // 
            // lblAgencyName
            // 
            this.lblAgencyName.Location = new System.Drawing.Point(36, 41);
            this.lblAgencyName.Name = "lblAgencyName";
            this.lblAgencyName.Size = new System.Drawing.Size(84, 14);
            this.lblAgencyName.TabIndex = 28;
            this.lblAgencyName.Text = "代理机构名称：";
            // 
            // lblAuditLic
            // 
            this.lblAuditLic.Location = new System.Drawing.Point(370, 41);
            this.lblAuditLic.Name = "lblAuditLic";
            this.lblAuditLic.Size = new System.Drawing.Size(84, 14);
            this.lblAuditLic.TabIndex = 1;
            this.lblAuditLic.Text = "采购审批资质：";
            // 
            // gpAgency
            // 
            this.gpAgency.Controls.Add(this.gdcAgencyList);
            this.gpAgency.Controls.Add(this.flowLayoutPanel1);
            this.gpAgency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpAgency.Location = new System.Drawing.Point(0, 114);
            this.gpAgency.Name = "gpAgency";
            this.gpAgency.Size = new System.Drawing.Size(960, 386);
            this.gpAgency.TabIndex = 15;
            this.gpAgency.Text = "代理机构列表";
            // 
            // gdcAgencyList
            // 
            this.gdcAgencyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcAgencyList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcAgencyList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcAgencyList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcAgencyList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcAgencyList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcAgencyList.EmbeddedNavigator.Name = "";
            this.gdcAgencyList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcAgencyList.Location = new System.Drawing.Point(2, 51);
            this.gdcAgencyList.MainView = this.gridView1;
            this.gdcAgencyList.Name = "gdcAgencyList";
            this.gdcAgencyList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelect,
            this.btnOper});
            this.gdcAgencyList.Size = new System.Drawing.Size(956, 333);
            this.gdcAgencyList.TabIndex = 0;
            this.gdcAgencyList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gdcAgencyList.DoubleClick += new System.EventHandler(this.gdcAgencyList_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.agency_code,
            this.ORG_NAME,
            this.ORG_APPROVE_CRED,
            this.ORG_CONFIRM_CRED,
            this.ORG_UNITPERSON,
            this.ORG_LINKMAN,
            this.ORG_TEL,
            this.ORG_MOBLE,
            this.ORG_FAX,
            this.ORG_URL,
            this.ORG_EMAIL,
            this.ORG_ZIP,
            this.ORG_ADDRESS,
            this.ORG_PERSON,
            this.ORG_TIME,
            this.ORG_REMARK,
            this.STATE,
            this.colView});
            this.gridView1.GridControl = this.gdcAgencyList;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // agency_code
            // 
            this.agency_code.Caption = "PK";
            this.agency_code.Name = "agency_code";
            this.agency_code.OptionsColumn.AllowEdit = false;
            this.agency_code.Width = 100;
            // 
            // ORG_NAME
            // 
            this.ORG_NAME.Caption = "代理机构名称";
            this.ORG_NAME.Name = "ORG_NAME";
            this.ORG_NAME.OptionsColumn.AllowEdit = false;
            this.ORG_NAME.Visible = true;
            this.ORG_NAME.VisibleIndex = 0;
            this.ORG_NAME.Width = 200;
            // 
            // ORG_APPROVE_CRED
            // 
            this.ORG_APPROVE_CRED.Caption = "采购审批资质";
            this.ORG_APPROVE_CRED.Name = "ORG_APPROVE_CRED";
            this.ORG_APPROVE_CRED.OptionsColumn.AllowEdit = false;
            this.ORG_APPROVE_CRED.Visible = true;
            this.ORG_APPROVE_CRED.VisibleIndex = 1;
            this.ORG_APPROVE_CRED.Width = 100;
            // 
            // ORG_CONFIRM_CRED
            // 
            this.ORG_CONFIRM_CRED.Caption = "采购确认资质";
            this.ORG_CONFIRM_CRED.Name = "ORG_CONFIRM_CRED";
            this.ORG_CONFIRM_CRED.OptionsColumn.AllowEdit = false;
            this.ORG_CONFIRM_CRED.Visible = true;
            this.ORG_CONFIRM_CRED.VisibleIndex = 2;
            this.ORG_CONFIRM_CRED.Width = 100;
            // 
            // ORG_UNITPERSON
            // 
            this.ORG_UNITPERSON.Caption = "单位法人";
            this.ORG_UNITPERSON.Name = "ORG_UNITPERSON";
            this.ORG_UNITPERSON.OptionsColumn.AllowEdit = false;
            this.ORG_UNITPERSON.Visible = true;
            this.ORG_UNITPERSON.VisibleIndex = 3;
            this.ORG_UNITPERSON.Width = 100;
            // 
            // ORG_LINKMAN
            // 
            this.ORG_LINKMAN.Caption = "联系人";
            this.ORG_LINKMAN.Name = "ORG_LINKMAN";
            this.ORG_LINKMAN.OptionsColumn.AllowEdit = false;
            this.ORG_LINKMAN.Visible = true;
            this.ORG_LINKMAN.VisibleIndex = 4;
            this.ORG_LINKMAN.Width = 100;
            // 
            // ORG_TEL
            // 
            this.ORG_TEL.Caption = "联系电话";
            this.ORG_TEL.Name = "ORG_TEL";
            this.ORG_TEL.OptionsColumn.AllowEdit = false;
            this.ORG_TEL.Visible = true;
            this.ORG_TEL.VisibleIndex = 5;
            this.ORG_TEL.Width = 100;
            // 
            // ORG_MOBLE
            // 
            this.ORG_MOBLE.Caption = "手机号码";
            this.ORG_MOBLE.Name = "ORG_MOBLE";
            this.ORG_MOBLE.OptionsColumn.AllowEdit = false;
            this.ORG_MOBLE.Visible = true;
            this.ORG_MOBLE.VisibleIndex = 6;
            this.ORG_MOBLE.Width = 100;
            // 
            // ORG_FAX
            // 
            this.ORG_FAX.Caption = "传真号码";
            this.ORG_FAX.Name = "ORG_FAX";
            this.ORG_FAX.OptionsColumn.AllowEdit = false;
            this.ORG_FAX.Visible = true;
            this.ORG_FAX.VisibleIndex = 7;
            this.ORG_FAX.Width = 100;
            // 
            // ORG_URL
            // 
            this.ORG_URL.Caption = "网址";
            this.ORG_URL.Name = "ORG_URL";
            this.ORG_URL.OptionsColumn.AllowEdit = false;
            this.ORG_URL.Visible = true;
            this.ORG_URL.VisibleIndex = 8;
            this.ORG_URL.Width = 100;
            // 
            // ORG_EMAIL
            // 
            this.ORG_EMAIL.Caption = "电子邮件";
            this.ORG_EMAIL.Name = "ORG_EMAIL";
            this.ORG_EMAIL.OptionsColumn.AllowEdit = false;
            this.ORG_EMAIL.Visible = true;
            this.ORG_EMAIL.VisibleIndex = 9;
            this.ORG_EMAIL.Width = 100;
            // 
            // ORG_ZIP
            // 
            this.ORG_ZIP.Caption = "邮编";
            this.ORG_ZIP.Name = "ORG_ZIP";
            this.ORG_ZIP.OptionsColumn.AllowEdit = false;
            this.ORG_ZIP.Visible = true;
            this.ORG_ZIP.VisibleIndex = 10;
            this.ORG_ZIP.Width = 100;
            // 
            // ORG_ADDRESS
            // 
            this.ORG_ADDRESS.Caption = "地址";
            this.ORG_ADDRESS.Name = "ORG_ADDRESS";
            this.ORG_ADDRESS.OptionsColumn.AllowEdit = false;
            this.ORG_ADDRESS.Visible = true;
            this.ORG_ADDRESS.VisibleIndex = 11;
            this.ORG_ADDRESS.Width = 200;
            // 
            // ORG_PERSON
            // 
            this.ORG_PERSON.Caption = "添加人";
            this.ORG_PERSON.Name = "ORG_PERSON";
            this.ORG_PERSON.OptionsColumn.AllowEdit = false;
            this.ORG_PERSON.Visible = true;
            this.ORG_PERSON.VisibleIndex = 12;
            this.ORG_PERSON.Width = 100;
            // 
            // ORG_TIME
            // 
            this.ORG_TIME.Caption = "添加时间";
            this.ORG_TIME.Name = "ORG_TIME";
            this.ORG_TIME.OptionsColumn.AllowEdit = false;
            this.ORG_TIME.Visible = true;
            this.ORG_TIME.VisibleIndex = 13;
            this.ORG_TIME.Width = 100;
            // 
            // ORG_REMARK
            // 
            this.ORG_REMARK.Caption = "备注";
            this.ORG_REMARK.Name = "ORG_REMARK";
            this.ORG_REMARK.OptionsColumn.AllowEdit = false;
            this.ORG_REMARK.Visible = true;
            this.ORG_REMARK.VisibleIndex = 14;
            this.ORG_REMARK.Width = 100;
            // 
            // STATE
            // 
            this.STATE.Caption = "状态";
            this.STATE.Name = "STATE";
            this.STATE.OptionsColumn.AllowEdit = false;
            this.STATE.Visible = true;
            this.STATE.VisibleIndex = 15;
            // 
            // colView
            // 
            this.colView.Caption = "查看";
            this.colView.ColumnEdit = this.btnOper;
            this.colView.Name = "colView";
            this.colView.OptionsColumn.ReadOnly = true;
            this.colView.Visible = true;
            this.colView.VisibleIndex = 16;
            // 
            // btnOper
            // 
            this.btnOper.Caption = "查看";
            this.btnOper.DisplayFormat.FormatString = "查看";
            this.btnOper.EditFormat.FormatString = "查看";
            this.btnOper.Name = "btnOper";
            this.btnOper.NullText = "查看";
            this.btnOper.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.btnOper_OpenLink);
            this.btnOper.Click += new System.EventHandler(this.btnOper_Click);
            // 
            // chkSelect
            // 
            this.chkSelect.AutoHeight = false;
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.plEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnListOK);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(956, 30);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 36;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // plEdit
            // 
            this.plEdit.Controls.Add(this.btnDelete);
            this.plEdit.Controls.Add(this.btnUpdate);
            this.plEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.plEdit.Enabled = false;
            this.plEdit.Location = new System.Drawing.Point(84, 3);
            this.plEdit.Name = "plEdit";
            this.plEdit.Size = new System.Drawing.Size(167, 23);
            this.plEdit.TabIndex = 38;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(84, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 37;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(3, 0);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 35;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnListOK
            // 
            this.btnListOK.Location = new System.Drawing.Point(257, 3);
            this.btnListOK.Name = "btnListOK";
            this.btnListOK.Size = new System.Drawing.Size(75, 23);
            this.btnListOK.TabIndex = 34;
            this.btnListOK.Text = "确定";
            this.btnListOK.Click += new System.EventHandler(this.btnListOK_Click);
            // 
            // CtrlAgencyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(850, 0);
            this.Controls.Add(this.gpAgency);
            this.Controls.Add(this.gpcAgencySearch);
            this.Name = "CtrlAgencyList";
            this.Size = new System.Drawing.Size(960, 500);
            this.Load += new System.EventHandler(this.CtrlAgencyList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcAgencySearch)).EndInit();
            this.gpcAgencySearch.ResumeLayout(false);
            this.gpcAgencySearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOkLic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboAuditLic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgencyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpAgency)).EndInit();
            this.gpAgency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcAgencyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelect)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.plEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcAgencySearch;
        private DevExpress.XtraEditors.TextEdit txtAgencyName;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl lblAgencyName;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lblAuditLic;
        private DevExpress.XtraEditors.LabelControl lblOkLic;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOkLic;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboAuditLic;
        private DevExpress.XtraEditors.GroupControl gpAgency;
        private DevExpress.XtraGrid.GridControl gdcAgencyList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn agency_code;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelect;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_APPROVE_CRED;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_CONFIRM_CRED;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_UNITPERSON;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_LINKMAN;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_TEL;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_MOBLE;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FAX;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_URL;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_EMAIL;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_ZIP;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_PERSON;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_REMARK;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnOper;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnListOK;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colView;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboState;
        private System.Windows.Forms.Panel plEdit;
    }
}
