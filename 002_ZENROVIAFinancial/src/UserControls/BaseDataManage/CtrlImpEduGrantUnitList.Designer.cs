namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlImpEduGrantUnitList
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
            this.gcSearch = new DevExpress.XtraEditors.GroupControl();
            this.pceRegion = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popLocalArea = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctrlLocalArea = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.deEnd = new DevExpress.XtraEditors.DateEdit();
            this.deStart = new DevExpress.XtraEditors.DateEdit();
            this.imgcboOrgRpop = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboRelationGrade = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtLinkPerson = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtLinkPersonTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrgCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcImpEduGrantUnit = new DevExpress.XtraEditors.GroupControl();
            this.gdcImpEduGrantUnit = new DevExpress.XtraGrid.GridControl();
            this.gvwImpEduGrantUnit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcUuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRelationGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgRpop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLinkPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLinkPersonTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGrantDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGrantReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnOper = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popLocalArea)).BeginInit();
            this.popLocalArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgRpop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboRelationGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPersonTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImpEduGrantUnit)).BeginInit();
            this.gcImpEduGrantUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcImpEduGrantUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwImpEduGrantUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOper)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcSearch
            // 
            this.gcSearch.Controls.Add(this.pceRegion);
            this.gcSearch.Controls.Add(this.btnReset);
            this.gcSearch.Controls.Add(this.btnSearch);
            this.gcSearch.Controls.Add(this.labelControl9);
            this.gcSearch.Controls.Add(this.deEnd);
            this.gcSearch.Controls.Add(this.deStart);
            this.gcSearch.Controls.Add(this.imgcboOrgRpop);
            this.gcSearch.Controls.Add(this.imgcboRelationGrade);
            this.gcSearch.Controls.Add(this.labelControl8);
            this.gcSearch.Controls.Add(this.labelControl7);
            this.gcSearch.Controls.Add(this.labelControl6);
            this.gcSearch.Controls.Add(this.txtLinkPerson);
            this.gcSearch.Controls.Add(this.labelControl5);
            this.gcSearch.Controls.Add(this.labelControl4);
            this.gcSearch.Controls.Add(this.txtLinkPersonTel);
            this.gcSearch.Controls.Add(this.labelControl3);
            this.gcSearch.Controls.Add(this.txtUnitName);
            this.gcSearch.Controls.Add(this.labelControl2);
            this.gcSearch.Controls.Add(this.txtOrgCode);
            this.gcSearch.Controls.Add(this.labelControl1);
            this.gcSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcSearch.Location = new System.Drawing.Point(0, 0);
            this.gcSearch.Name = "gcSearch";
            this.gcSearch.Size = new System.Drawing.Size(904, 129);
            this.gcSearch.TabIndex = 0;
            this.gcSearch.Text = "查询条件";
            // 
            // pceRegion
            // 
            this.pceRegion.Location = new System.Drawing.Point(370, 63);
            this.pceRegion.Name = "pceRegion";
            this.pceRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceRegion.Properties.PopupControl = this.popLocalArea;
            this.pceRegion.Size = new System.Drawing.Size(142, 21);
            this.pceRegion.TabIndex = 272;
            // 
            // popLocalArea
            // 
            this.popLocalArea.Controls.Add(this.ctrlLocalArea);
            this.popLocalArea.Location = new System.Drawing.Point(194, 177);
            this.popLocalArea.Name = "popLocalArea";
            this.popLocalArea.Size = new System.Drawing.Size(200, 180);
            this.popLocalArea.TabIndex = 273;
            // 
            // ctrlLocalArea
            // 
            this.ctrlLocalArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlLocalArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLocalArea.Location = new System.Drawing.Point(0, 0);
            this.ctrlLocalArea.MinimumSize = new System.Drawing.Size(120, 160);
            this.ctrlLocalArea.Name = "ctrlLocalArea";
            this.ctrlLocalArea.SelectAreaCode = null;
            this.ctrlLocalArea.Size = new System.Drawing.Size(200, 180);
            this.ctrlLocalArea.TabIndex = 164;
            this.ctrlLocalArea.FocusedNodeChanged += new System.Action<ZENROVIA.Financial.Model.MbAreaModel>(this.ctrlLocalArea_FocusedNodeChanged);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(710, 95);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 22;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(618, 95);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 21;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(476, 100);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(12, 14);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "至";
            // 
            // deEnd
            // 
            this.deEnd.EditValue = null;
            this.deEnd.Location = new System.Drawing.Point(494, 97);
            this.deEnd.Name = "deEnd";
            this.deEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.deEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEnd.Size = new System.Drawing.Size(100, 21);
            this.deEnd.TabIndex = 19;
            // 
            // deStart
            // 
            this.deStart.EditValue = null;
            this.deStart.Location = new System.Drawing.Point(370, 97);
            this.deStart.Name = "deStart";
            this.deStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.deStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deStart.Size = new System.Drawing.Size(100, 21);
            this.deStart.TabIndex = 18;
            // 
            // imgcboOrgRpop
            // 
            this.imgcboOrgRpop.Location = new System.Drawing.Point(100, 63);
            this.imgcboOrgRpop.Name = "imgcboOrgRpop";
            this.imgcboOrgRpop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgRpop.Size = new System.Drawing.Size(142, 21);
            this.imgcboOrgRpop.TabIndex = 17;
            // 
            // imgcboRelationGrade
            // 
            this.imgcboRelationGrade.Location = new System.Drawing.Point(643, 30);
            this.imgcboRelationGrade.Name = "imgcboRelationGrade";
            this.imgcboRelationGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboRelationGrade.Size = new System.Drawing.Size(142, 21);
            this.imgcboRelationGrade.TabIndex = 16;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(304, 100);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "开通时间：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(34, 66);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "单位性质：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(304, 66);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "所在区域：";
            // 
            // txtLinkPerson
            // 
            this.txtLinkPerson.Location = new System.Drawing.Point(643, 63);
            this.txtLinkPerson.Name = "txtLinkPerson";
            this.txtLinkPerson.Size = new System.Drawing.Size(142, 21);
            this.txtLinkPerson.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(565, 66);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "单位联系人：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(577, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "单位级别：";
            // 
            // txtLinkPersonTel
            // 
            this.txtLinkPersonTel.Location = new System.Drawing.Point(100, 97);
            this.txtLinkPersonTel.Name = "txtLinkPersonTel";
            this.txtLinkPersonTel.Size = new System.Drawing.Size(142, 21);
            this.txtLinkPersonTel.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(34, 100);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "联系电话：";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(370, 30);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new System.Drawing.Size(142, 21);
            this.txtUnitName.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(304, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "单位名称：";
            // 
            // txtOrgCode
            // 
            this.txtOrgCode.Location = new System.Drawing.Point(100, 30);
            this.txtOrgCode.Name = "txtOrgCode";
            this.txtOrgCode.Size = new System.Drawing.Size(142, 21);
            this.txtOrgCode.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "组织机构编码：";
            // 
            // gcImpEduGrantUnit
            // 
            this.gcImpEduGrantUnit.Controls.Add(this.popLocalArea);
            this.gcImpEduGrantUnit.Controls.Add(this.gdcImpEduGrantUnit);
            this.gcImpEduGrantUnit.Controls.Add(this.flowLayoutPanel1);
            this.gcImpEduGrantUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcImpEduGrantUnit.Location = new System.Drawing.Point(0, 129);
            this.gcImpEduGrantUnit.Name = "gcImpEduGrantUnit";
            this.gcImpEduGrantUnit.Size = new System.Drawing.Size(904, 398);
            this.gcImpEduGrantUnit.TabIndex = 1;
            this.gcImpEduGrantUnit.Text = "开通\"中央高校、科研院所采购进口科研仪器设备\"填报功能的单位列表";
            // 
            // gdcImpEduGrantUnit
            // 
            this.gdcImpEduGrantUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gdcImpEduGrantUnit.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcImpEduGrantUnit.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcImpEduGrantUnit.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcImpEduGrantUnit.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcImpEduGrantUnit.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcImpEduGrantUnit.EmbeddedNavigator.Name = "";
            this.gdcImpEduGrantUnit.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcImpEduGrantUnit.Location = new System.Drawing.Point(2, 51);
            this.gdcImpEduGrantUnit.MainView = this.gvwImpEduGrantUnit;
            this.gdcImpEduGrantUnit.Name = "gdcImpEduGrantUnit";
            this.gdcImpEduGrantUnit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelect,
            this.btnOper});
            this.gdcImpEduGrantUnit.Size = new System.Drawing.Size(900, 345);
            this.gdcImpEduGrantUnit.TabIndex = 3;
            this.gdcImpEduGrantUnit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwImpEduGrantUnit});
            // 
            // gvwImpEduGrantUnit
            // 
            this.gvwImpEduGrantUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwImpEduGrantUnit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcUuid,
            this.gcUnitName,
            this.gcRelationGrade,
            this.gcOrgRpop,
            this.gcRegion,
            this.gcLinkPerson,
            this.gcLinkPersonTel,
            this.gcGrantDate,
            this.gcGrantReason,
            this.gcIsAvailable});
            this.gvwImpEduGrantUnit.GridControl = this.gdcImpEduGrantUnit;
            this.gvwImpEduGrantUnit.Name = "gvwImpEduGrantUnit";
            this.gvwImpEduGrantUnit.OptionsBehavior.Editable = false;
            this.gvwImpEduGrantUnit.OptionsCustomization.AllowColumnMoving = false;
            this.gvwImpEduGrantUnit.OptionsCustomization.AllowFilter = false;
            this.gvwImpEduGrantUnit.OptionsFilter.AllowFilterEditor = false;
            this.gvwImpEduGrantUnit.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwImpEduGrantUnit.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwImpEduGrantUnit.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwImpEduGrantUnit.OptionsView.ColumnAutoWidth = false;
            this.gvwImpEduGrantUnit.OptionsView.ShowGroupPanel = false;
            this.gvwImpEduGrantUnit.OptionsView.ShowIndicator = false;
            // 
            // gcUuid
            // 
            this.gcUuid.AppearanceCell.Options.UseTextOptions = true;
            this.gcUuid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcUuid.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUuid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUuid.FieldName = "UUID";
            this.gcUuid.MinWidth = 100;
            this.gcUuid.Name = "gcUuid";
            // 
            // gcUnitName
            // 
            this.gcUnitName.AppearanceCell.Options.UseTextOptions = true;
            this.gcUnitName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcUnitName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUnitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUnitName.Caption = "单位名称";
            this.gcUnitName.FieldName = "UNIT_NAME";
            this.gcUnitName.MinWidth = 100;
            this.gcUnitName.Name = "gcUnitName";
            this.gcUnitName.Visible = true;
            this.gcUnitName.VisibleIndex = 0;
            this.gcUnitName.Width = 100;
            // 
            // gcRelationGrade
            // 
            this.gcRelationGrade.AppearanceCell.Options.UseTextOptions = true;
            this.gcRelationGrade.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcRelationGrade.AppearanceHeader.Options.UseTextOptions = true;
            this.gcRelationGrade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcRelationGrade.Caption = "单位级别";
            this.gcRelationGrade.FieldName = "RELATION_GRADE";
            this.gcRelationGrade.MinWidth = 100;
            this.gcRelationGrade.Name = "gcRelationGrade";
            this.gcRelationGrade.Visible = true;
            this.gcRelationGrade.VisibleIndex = 1;
            this.gcRelationGrade.Width = 100;
            // 
            // gcOrgRpop
            // 
            this.gcOrgRpop.AppearanceCell.Options.UseTextOptions = true;
            this.gcOrgRpop.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcOrgRpop.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOrgRpop.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOrgRpop.Caption = "单位性质";
            this.gcOrgRpop.FieldName = "ORG_PROP";
            this.gcOrgRpop.MinWidth = 100;
            this.gcOrgRpop.Name = "gcOrgRpop";
            this.gcOrgRpop.Visible = true;
            this.gcOrgRpop.VisibleIndex = 2;
            this.gcOrgRpop.Width = 100;
            // 
            // gcRegion
            // 
            this.gcRegion.AppearanceCell.Options.UseTextOptions = true;
            this.gcRegion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcRegion.AppearanceHeader.Options.UseTextOptions = true;
            this.gcRegion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcRegion.Caption = "所在地区";
            this.gcRegion.FieldName = "REGION";
            this.gcRegion.MinWidth = 100;
            this.gcRegion.Name = "gcRegion";
            this.gcRegion.Visible = true;
            this.gcRegion.VisibleIndex = 3;
            this.gcRegion.Width = 100;
            // 
            // gcLinkPerson
            // 
            this.gcLinkPerson.AppearanceCell.Options.UseTextOptions = true;
            this.gcLinkPerson.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcLinkPerson.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLinkPerson.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLinkPerson.Caption = "单位联系人";
            this.gcLinkPerson.FieldName = "LINK_PERSON";
            this.gcLinkPerson.MinWidth = 100;
            this.gcLinkPerson.Name = "gcLinkPerson";
            this.gcLinkPerson.Visible = true;
            this.gcLinkPerson.VisibleIndex = 4;
            this.gcLinkPerson.Width = 100;
            // 
            // gcLinkPersonTel
            // 
            this.gcLinkPersonTel.AppearanceCell.Options.UseTextOptions = true;
            this.gcLinkPersonTel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcLinkPersonTel.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLinkPersonTel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLinkPersonTel.Caption = "联系人电话";
            this.gcLinkPersonTel.FieldName = "LINK_PERSON_TEL";
            this.gcLinkPersonTel.MinWidth = 100;
            this.gcLinkPersonTel.Name = "gcLinkPersonTel";
            this.gcLinkPersonTel.Visible = true;
            this.gcLinkPersonTel.VisibleIndex = 5;
            this.gcLinkPersonTel.Width = 100;
            // 
            // gcGrantDate
            // 
            this.gcGrantDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcGrantDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcGrantDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGrantDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGrantDate.Caption = "开通时间";
            this.gcGrantDate.FieldName = "GRANT_DATE";
            this.gcGrantDate.MinWidth = 100;
            this.gcGrantDate.Name = "gcGrantDate";
            this.gcGrantDate.Visible = true;
            this.gcGrantDate.VisibleIndex = 6;
            this.gcGrantDate.Width = 100;
            // 
            // gcGrantReason
            // 
            this.gcGrantReason.AppearanceCell.Options.UseTextOptions = true;
            this.gcGrantReason.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcGrantReason.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGrantReason.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGrantReason.Caption = "开通原因";
            this.gcGrantReason.FieldName = "GRANT_REASON";
            this.gcGrantReason.MinWidth = 100;
            this.gcGrantReason.Name = "gcGrantReason";
            this.gcGrantReason.Width = 100;
            // 
            // gcIsAvailable
            // 
            this.gcIsAvailable.AppearanceCell.Options.UseTextOptions = true;
            this.gcIsAvailable.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcIsAvailable.AppearanceHeader.Options.UseTextOptions = true;
            this.gcIsAvailable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIsAvailable.Caption = "是否启用";
            this.gcIsAvailable.FieldName = "IS_AVAILABLE";
            this.gcIsAvailable.MinWidth = 100;
            this.gcIsAvailable.Name = "gcIsAvailable";
            this.gcIsAvailable.Visible = true;
            this.gcIsAvailable.VisibleIndex = 7;
            this.gcIsAvailable.Width = 100;
            // 
            // chkSelect
            // 
            this.chkSelect.AutoHeight = false;
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // btnOper
            // 
            this.btnOper.Caption = "查看";
            this.btnOper.DisplayFormat.FormatString = "查看";
            this.btnOper.EditFormat.FormatString = "查看";
            this.btnOper.Name = "btnOper";
            this.btnOper.NullText = "查看";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnUpdate);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(900, 30);
            this.flowLayoutPanel1.TabIndex = 2;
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
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(84, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 35;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(165, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 37;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // CtrlImpEduGrantUnitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcImpEduGrantUnit);
            this.Controls.Add(this.gcSearch);
            this.Name = "CtrlImpEduGrantUnitList";
            this.Size = new System.Drawing.Size(904, 527);
            this.Load += new System.EventHandler(this.CtrlImpEduGrantUnitList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            this.gcSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popLocalArea)).EndInit();
            this.popLocalArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgRpop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboRelationGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPersonTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImpEduGrantUnit)).EndInit();
            this.gcImpEduGrantUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcImpEduGrantUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwImpEduGrantUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOper)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcSearch;
        private DevExpress.XtraEditors.GroupControl gcImpEduGrantUnit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gdcImpEduGrantUnit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwImpEduGrantUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcUuid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnOper;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRelationGrade;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgRpop;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegion;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkPerson;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkPersonTel;
        private DevExpress.XtraGrid.Columns.GridColumn gcGrantDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcGrantReason;
        private DevExpress.XtraEditors.DateEdit deStart;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgRpop;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboRelationGrade;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtLinkPerson;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtLinkPersonTel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtUnitName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtOrgCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsAvailable;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit deEnd;
        private DevExpress.XtraEditors.PopupContainerControl popLocalArea;
        private General.CtrlAreaTree ctrlLocalArea;
        private DevExpress.XtraEditors.PopupContainerEdit pceRegion;
    }
}
