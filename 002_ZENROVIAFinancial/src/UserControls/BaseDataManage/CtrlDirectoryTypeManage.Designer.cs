namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlDirectoryTypeManage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.gpcDirectoryType = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gdcPublicDir = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gdcDeptDir = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDirName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.tcDirType = new DevExpress.XtraTab.XtraTabControl();
            this.tpBaseInfo = new DevExpress.XtraTab.XtraTabPage();
            this.txtDirName = new DevExpress.XtraEditors.TextEdit();
            this.imgcboDirType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblDirType = new DevExpress.XtraEditors.LabelControl();
            this.rgpState = new DevExpress.XtraEditors.RadioGroup();
            this.txtComm = new DevExpress.XtraEditors.MemoEdit();
            this.lblComm = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtInputDate = new DevExpress.XtraEditors.TextEdit();
            this.lblInputDate = new DevExpress.XtraEditors.LabelControl();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitName = new DevExpress.XtraEditors.TextEdit();
            this.lblUnitName = new DevExpress.XtraEditors.LabelControl();
            this.lblDirName = new DevExpress.XtraEditors.LabelControl();
            this.tpDirAttribute = new DevExpress.XtraTab.XtraTabPage();
            this.pnlContainer = new DevExpress.XtraEditors.PanelControl();
            this.gdcControlPoint = new DevExpress.XtraGrid.GridControl();
            this.gvControlPoint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colControlPointName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkItemSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlBtnContainer = new DevExpress.XtraEditors.PanelControl();
            this.btnControlPointReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnControlPointSave = new DevExpress.XtraEditors.SimpleButton();
            this.tpPurItems = new DevExpress.XtraTab.XtraTabPage();
            this.pnlItemLimit = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveItemDirAttr = new DevExpress.XtraEditors.SimpleButton();
            this.lblIsBeiJingUse = new DevExpress.XtraEditors.LabelControl();
            this.txtAmountLimit = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.rdgIsBeiJingUse = new DevExpress.XtraEditors.RadioGroup();
            this.lblAmountLimit = new DevExpress.XtraEditors.LabelControl();
            this.txtDirItemComm = new DevExpress.XtraEditors.MemoEdit();
            this.lblDirItemComm = new DevExpress.XtraEditors.LabelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pnlDirItems = new DevExpress.XtraEditors.PanelControl();
            this.ctrlPurItemsTree1 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlPurItemsTree();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelectPurItem = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDirectoryType)).BeginInit();
            this.gpcDirectoryType.SuspendLayout();
            this.xtraScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPublicDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcDeptDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcDirType)).BeginInit();
            this.tcDirType.SuspendLayout();
            this.tpBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboDirType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
            this.tpDirAttribute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcControlPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvControlPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtnContainer)).BeginInit();
            this.pnlBtnContainer.SuspendLayout();
            this.tpPurItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemLimit)).BeginInit();
            this.pnlItemLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgIsBeiJingUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirItemComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDirItems)).BeginInit();
            this.pnlDirItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcDirectoryType
            // 
            this.gpcDirectoryType.Controls.Add(this.xtraScrollableControl);
            this.gpcDirectoryType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcDirectoryType.Location = new System.Drawing.Point(0, 0);
            this.gpcDirectoryType.Name = "gpcDirectoryType";
            this.gpcDirectoryType.Size = new System.Drawing.Size(753, 556);
            this.gpcDirectoryType.TabIndex = 0;
            this.gpcDirectoryType.Text = "采购目录管理";
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.Controls.Add(this.splitContainerControl);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Location = new System.Drawing.Point(2, 21);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(749, 533);
            this.xtraScrollableControl.TabIndex = 0;
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gdcPublicDir);
            this.splitContainerControl.Panel1.Controls.Add(this.gdcDeptDir);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.tcDirType);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(749, 533);
            this.splitContainerControl.SplitterPosition = 204;
            this.splitContainerControl.TabIndex = 0;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // gdcPublicDir
            // 
            this.gdcPublicDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcPublicDir.EmbeddedNavigator.Name = "";
            this.gdcPublicDir.Location = new System.Drawing.Point(0, 198);
            this.gdcPublicDir.MainView = this.gridView2;
            this.gdcPublicDir.Name = "gdcPublicDir";
            this.gdcPublicDir.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.gdcPublicDir.Size = new System.Drawing.Size(200, 331);
            this.gdcPublicDir.TabIndex = 45;
            this.gdcPublicDir.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.colCommState});
            this.gridView2.GridControl = this.gdcPublicDir;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowColumnResizing = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            this.gridView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView2_MouseDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "公共目录";
            this.gridColumn1.FieldName = "DIR_NAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "DirTypeCode";
            this.gridColumn2.FieldName = "DIR_CODE";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colCommState
            // 
            this.colCommState.Caption = "状态";
            this.colCommState.FieldName = "IS_AVAILABLE";
            this.colCommState.Name = "colCommState";
            this.colCommState.Visible = true;
            this.colCommState.VisibleIndex = 1;
            this.colCommState.Width = 50;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Caption = "审核";
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.NullText = "审核";
            // 
            // gdcDeptDir
            // 
            this.gdcDeptDir.Dock = System.Windows.Forms.DockStyle.Top;
            this.gdcDeptDir.EmbeddedNavigator.Name = "";
            this.gdcDeptDir.Location = new System.Drawing.Point(0, 0);
            this.gdcDeptDir.MainView = this.gridView1;
            this.gdcDeptDir.Name = "gdcDeptDir";
            this.gdcDeptDir.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit3});
            this.gdcDeptDir.Size = new System.Drawing.Size(200, 198);
            this.gdcDeptDir.TabIndex = 43;
            this.gdcDeptDir.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDirName,
            this.gcIndex,
            this.colDeptState});
            this.gridView1.GridControl = this.gdcDeptDir;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            // 
            // gcDirName
            // 
            this.gcDirName.Caption = "部门目录";
            this.gcDirName.FieldName = "DIR_NAME";
            this.gcDirName.Name = "gcDirName";
            this.gcDirName.OptionsColumn.AllowEdit = false;
            this.gcDirName.Visible = true;
            this.gcDirName.VisibleIndex = 0;
            this.gcDirName.Width = 84;
            // 
            // gcIndex
            // 
            this.gcIndex.Caption = "DirTypeCode";
            this.gcIndex.FieldName = "DIR_CODE";
            this.gcIndex.Name = "gcIndex";
            // 
            // colDeptState
            // 
            this.colDeptState.Caption = "状态";
            this.colDeptState.FieldName = "IS_AVAILABLE";
            this.colDeptState.Name = "colDeptState";
            this.colDeptState.Visible = true;
            this.colDeptState.VisibleIndex = 1;
            this.colDeptState.Width = 50;
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Caption = "审核";
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            this.repositoryItemHyperLinkEdit3.NullText = "审核";
            // 
            // tcDirType
            // 
            this.tcDirType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcDirType.Location = new System.Drawing.Point(0, 0);
            this.tcDirType.Name = "tcDirType";
            this.tcDirType.SelectedTabPage = this.tpBaseInfo;
            this.tcDirType.Size = new System.Drawing.Size(535, 529);
            this.tcDirType.TabIndex = 0;
            this.tcDirType.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpBaseInfo,
            this.tpDirAttribute,
            this.tpPurItems});
            this.tcDirType.Text = "xtraTabControl1";
            // 
            // tpBaseInfo
            // 
            this.tpBaseInfo.Controls.Add(this.txtDirName);
            this.tpBaseInfo.Controls.Add(this.imgcboDirType);
            this.tpBaseInfo.Controls.Add(this.lblDirType);
            this.tpBaseInfo.Controls.Add(this.rgpState);
            this.tpBaseInfo.Controls.Add(this.txtComm);
            this.tpBaseInfo.Controls.Add(this.lblComm);
            this.tpBaseInfo.Controls.Add(this.btnAdd);
            this.tpBaseInfo.Controls.Add(this.btnDelete);
            this.tpBaseInfo.Controls.Add(this.btnSave);
            this.tpBaseInfo.Controls.Add(this.labelControl6);
            this.tpBaseInfo.Controls.Add(this.txtInputDate);
            this.tpBaseInfo.Controls.Add(this.lblInputDate);
            this.tpBaseInfo.Controls.Add(this.lblState);
            this.tpBaseInfo.Controls.Add(this.txtUnitName);
            this.tpBaseInfo.Controls.Add(this.lblUnitName);
            this.tpBaseInfo.Controls.Add(this.lblDirName);
            this.tpBaseInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tpBaseInfo.Name = "tpBaseInfo";
            this.tpBaseInfo.Size = new System.Drawing.Size(526, 497);
            this.tpBaseInfo.Text = "基本信息";
            // 
            // txtDirName
            // 
            this.txtDirName.Location = new System.Drawing.Point(355, 13);
            this.txtDirName.Name = "txtDirName";
            this.txtDirName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtDirName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtDirName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtDirName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDirName.Properties.MaxLength = 60;
            this.txtDirName.Size = new System.Drawing.Size(163, 21);
            this.txtDirName.TabIndex = 1;
            // 
            // imgcboDirType
            // 
            this.imgcboDirType.EditValue = "dir_type001";
            this.imgcboDirType.Location = new System.Drawing.Point(78, 13);
            this.imgcboDirType.Name = "imgcboDirType";
            this.imgcboDirType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboDirType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("部门集采目录", "dir_type001", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("用户自定义目录", "dir_type002", -1)});
            this.imgcboDirType.Size = new System.Drawing.Size(164, 21);
            this.imgcboDirType.TabIndex = 0;
            // 
            // lblDirType
            // 
            this.lblDirType.Location = new System.Drawing.Point(9, 16);
            this.lblDirType.Name = "lblDirType";
            this.lblDirType.Size = new System.Drawing.Size(60, 14);
            this.lblDirType.TabIndex = 161;
            this.lblDirType.Text = "目录类型：";
            // 
            // rgpState
            // 
            this.rgpState.EditValue = "9";
            this.rgpState.Location = new System.Drawing.Point(77, 65);
            this.rgpState.Margin = new System.Windows.Forms.Padding(0);
            this.rgpState.Name = "rgpState";
            this.rgpState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpState.Properties.Appearance.Options.UseBackColor = true;
            this.rgpState.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.rgpState.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.rgpState.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.rgpState.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.rgpState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("9", "草稿"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "启用"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "停用")});
            this.rgpState.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.rgpState_Properties_Validating);
            this.rgpState.Size = new System.Drawing.Size(269, 24);
            this.rgpState.TabIndex = 4;
            this.rgpState.SelectedIndexChanged += new System.EventHandler(this.rgpState_SelectedIndexChanged);
            this.rgpState.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgpState_EditValueChanging);
            // 
            // txtComm
            // 
            this.txtComm.Location = new System.Drawing.Point(77, 94);
            this.txtComm.Name = "txtComm";
            this.txtComm.Size = new System.Drawing.Size(446, 84);
            this.txtComm.TabIndex = 5;
            // 
            // lblComm
            // 
            this.lblComm.Location = new System.Drawing.Point(33, 96);
            this.lblComm.Name = "lblComm";
            this.lblComm.Size = new System.Drawing.Size(36, 14);
            this.lblComm.TabIndex = 155;
            this.lblComm.Text = "备注：";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(286, 202);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(448, 202);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(367, 202);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(524, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 150;
            this.labelControl6.Text = "*";
            // 
            // txtInputDate
            // 
            this.txtInputDate.Location = new System.Drawing.Point(355, 40);
            this.txtInputDate.Name = "txtInputDate";
            this.txtInputDate.Properties.MaxLength = 30;
            this.txtInputDate.Properties.ReadOnly = true;
            this.txtInputDate.Size = new System.Drawing.Size(164, 21);
            this.txtInputDate.TabIndex = 3;
            // 
            // lblInputDate
            // 
            this.lblInputDate.Location = new System.Drawing.Point(286, 43);
            this.lblInputDate.Name = "lblInputDate";
            this.lblInputDate.Size = new System.Drawing.Size(60, 14);
            this.lblInputDate.TabIndex = 147;
            this.lblInputDate.Text = "建档日期：";
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(33, 70);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(36, 14);
            this.lblState.TabIndex = 145;
            this.lblState.Text = "状态：";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(78, 40);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Properties.MaxLength = 30;
            this.txtUnitName.Properties.ReadOnly = true;
            this.txtUnitName.Size = new System.Drawing.Size(164, 21);
            this.txtUnitName.TabIndex = 2;
            // 
            // lblUnitName
            // 
            this.lblUnitName.Location = new System.Drawing.Point(9, 43);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(60, 14);
            this.lblUnitName.TabIndex = 139;
            this.lblUnitName.Text = "编制单位：";
            // 
            // lblDirName
            // 
            this.lblDirName.Location = new System.Drawing.Point(286, 16);
            this.lblDirName.Name = "lblDirName";
            this.lblDirName.Size = new System.Drawing.Size(60, 14);
            this.lblDirName.TabIndex = 137;
            this.lblDirName.Text = "目录名称：";
            // 
            // tpDirAttribute
            // 
            this.tpDirAttribute.Controls.Add(this.pnlContainer);
            this.tpDirAttribute.Controls.Add(this.pnlBtnContainer);
            this.tpDirAttribute.Name = "tpDirAttribute";
            this.tpDirAttribute.PageVisible = false;
            this.tpDirAttribute.Size = new System.Drawing.Size(526, 497);
            this.tpDirAttribute.Text = "控制点";
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.gdcControlPoint);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(526, 457);
            this.pnlContainer.TabIndex = 0;
            // 
            // gdcControlPoint
            // 
            this.gdcControlPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcControlPoint.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcControlPoint.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcControlPoint.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcControlPoint.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcControlPoint.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcControlPoint.EmbeddedNavigator.Name = "";
            this.gdcControlPoint.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcControlPoint.Location = new System.Drawing.Point(2, 2);
            this.gdcControlPoint.MainView = this.gvControlPoint;
            this.gdcControlPoint.Name = "gdcControlPoint";
            this.gdcControlPoint.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkItemSelect});
            this.gdcControlPoint.Size = new System.Drawing.Size(522, 453);
            this.gdcControlPoint.TabIndex = 1;
            this.gdcControlPoint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvControlPoint});
            // 
            // gvControlPoint
            // 
            this.gvControlPoint.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvControlPoint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colType,
            this.colControlPointName,
            this.colSelect});
            this.gvControlPoint.GridControl = this.gdcControlPoint;
            this.gvControlPoint.Name = "gvControlPoint";
            this.gvControlPoint.OptionsCustomization.AllowColumnMoving = false;
            this.gvControlPoint.OptionsNavigation.AutoFocusNewRow = true;
            this.gvControlPoint.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvControlPoint.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvControlPoint.OptionsView.AllowCellMerge = true;
            this.gvControlPoint.OptionsView.ColumnAutoWidth = false;
            this.gvControlPoint.OptionsView.ShowGroupPanel = false;
            this.gvControlPoint.OptionsView.ShowIndicator = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "PK";
            this.colCode.FieldName = "BASE_DATA_ID";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCode.Width = 100;
            // 
            // colType
            // 
            this.colType.AppearanceCell.Options.UseTextOptions = true;
            this.colType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colType.AppearanceHeader.Options.UseTextOptions = true;
            this.colType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colType.Caption = "控制点分类";
            this.colType.FieldName = "BASE_DATA_TYPE_ID";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            this.colType.Width = 187;
            // 
            // colControlPointName
            // 
            this.colControlPointName.AppearanceCell.Options.UseTextOptions = true;
            this.colControlPointName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colControlPointName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colControlPointName.AppearanceHeader.Options.UseTextOptions = true;
            this.colControlPointName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colControlPointName.Caption = "控制点名称";
            this.colControlPointName.FieldName = "DATA_NAME";
            this.colControlPointName.Name = "colControlPointName";
            this.colControlPointName.OptionsColumn.AllowEdit = false;
            this.colControlPointName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colControlPointName.Visible = true;
            this.colControlPointName.VisibleIndex = 1;
            this.colControlPointName.Width = 243;
            // 
            // colSelect
            // 
            this.colSelect.AppearanceCell.Options.UseTextOptions = true;
            this.colSelect.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelect.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSelect.AppearanceHeader.Options.UseTextOptions = true;
            this.colSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelect.Caption = "选择";
            this.colSelect.ColumnEdit = this.chkItemSelect;
            this.colSelect.FieldName = "_chk";
            this.colSelect.Name = "colSelect";
            this.colSelect.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSelect.Visible = true;
            this.colSelect.VisibleIndex = 2;
            this.colSelect.Width = 62;
            // 
            // chkItemSelect
            // 
            this.chkItemSelect.AutoHeight = false;
            this.chkItemSelect.Name = "chkItemSelect";
            // 
            // pnlBtnContainer
            // 
            this.pnlBtnContainer.Controls.Add(this.btnControlPointReset);
            this.pnlBtnContainer.Controls.Add(this.btnControlPointSave);
            this.pnlBtnContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtnContainer.Location = new System.Drawing.Point(0, 457);
            this.pnlBtnContainer.Name = "pnlBtnContainer";
            this.pnlBtnContainer.Size = new System.Drawing.Size(526, 40);
            this.pnlBtnContainer.TabIndex = 1;
            // 
            // btnControlPointReset
            // 
            this.btnControlPointReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnControlPointReset.Location = new System.Drawing.Point(462, 12);
            this.btnControlPointReset.Name = "btnControlPointReset";
            this.btnControlPointReset.Size = new System.Drawing.Size(75, 23);
            this.btnControlPointReset.TabIndex = 153;
            this.btnControlPointReset.Text = "重置";
            this.btnControlPointReset.Click += new System.EventHandler(this.btnControlPointReset_Click);
            // 
            // btnControlPointSave
            // 
            this.btnControlPointSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnControlPointSave.Location = new System.Drawing.Point(381, 12);
            this.btnControlPointSave.Name = "btnControlPointSave";
            this.btnControlPointSave.Size = new System.Drawing.Size(75, 23);
            this.btnControlPointSave.TabIndex = 152;
            this.btnControlPointSave.Text = "保存";
            this.btnControlPointSave.Click += new System.EventHandler(this.btnControlPointSave_Click);
            // 
            // tpPurItems
            // 
            this.tpPurItems.Controls.Add(this.pnlItemLimit);
            this.tpPurItems.Controls.Add(this.splitterControl1);
            this.tpPurItems.Controls.Add(this.panelControl1);
            this.tpPurItems.Name = "tpPurItems";
            this.tpPurItems.Size = new System.Drawing.Size(526, 497);
            this.tpPurItems.Text = "目录品目";
            // 
            // pnlItemLimit
            // 
            this.pnlItemLimit.Controls.Add(this.btnSaveItemDirAttr);
            this.pnlItemLimit.Controls.Add(this.lblIsBeiJingUse);
            this.pnlItemLimit.Controls.Add(this.txtAmountLimit);
            this.pnlItemLimit.Controls.Add(this.rdgIsBeiJingUse);
            this.pnlItemLimit.Controls.Add(this.lblAmountLimit);
            this.pnlItemLimit.Controls.Add(this.txtDirItemComm);
            this.pnlItemLimit.Controls.Add(this.lblDirItemComm);
            this.pnlItemLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItemLimit.Location = new System.Drawing.Point(190, 0);
            this.pnlItemLimit.Name = "pnlItemLimit";
            this.pnlItemLimit.Size = new System.Drawing.Size(336, 497);
            this.pnlItemLimit.TabIndex = 171;
            // 
            // btnSaveItemDirAttr
            // 
            this.btnSaveItemDirAttr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveItemDirAttr.Location = new System.Drawing.Point(256, 198);
            this.btnSaveItemDirAttr.Name = "btnSaveItemDirAttr";
            this.btnSaveItemDirAttr.Size = new System.Drawing.Size(75, 23);
            this.btnSaveItemDirAttr.TabIndex = 167;
            this.btnSaveItemDirAttr.Text = "保存";
            this.btnSaveItemDirAttr.Click += new System.EventHandler(this.btnSaveItemDirAttr_Click);
            // 
            // lblIsBeiJingUse
            // 
            this.lblIsBeiJingUse.Location = new System.Drawing.Point(53, 23);
            this.lblIsBeiJingUse.Name = "lblIsBeiJingUse";
            this.lblIsBeiJingUse.Size = new System.Drawing.Size(60, 14);
            this.lblIsBeiJingUse.TabIndex = 161;
            this.lblIsBeiJingUse.Text = "在京适用：";
            // 
            // txtAmountLimit
            // 
            this.txtAmountLimit.Location = new System.Drawing.Point(119, 54);
            this.txtAmountLimit.MaxValue = null;
            this.txtAmountLimit.MoneyText = "0";
            this.txtAmountLimit.Name = "txtAmountLimit";
            this.txtAmountLimit.Size = new System.Drawing.Size(144, 23);
            this.txtAmountLimit.TabIndex = 169;
            // 
            // rdgIsBeiJingUse
            // 
            this.rdgIsBeiJingUse.EditValue = "0";
            this.rdgIsBeiJingUse.Location = new System.Drawing.Point(119, 19);
            this.rdgIsBeiJingUse.Margin = new System.Windows.Forms.Padding(0);
            this.rdgIsBeiJingUse.Name = "rdgIsBeiJingUse";
            this.rdgIsBeiJingUse.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "否")});
            this.rdgIsBeiJingUse.Size = new System.Drawing.Size(115, 24);
            this.rdgIsBeiJingUse.TabIndex = 162;
            // 
            // lblAmountLimit
            // 
            this.lblAmountLimit.Appearance.Options.UseTextOptions = true;
            this.lblAmountLimit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAmountLimit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAmountLimit.Location = new System.Drawing.Point(6, 58);
            this.lblAmountLimit.Name = "lblAmountLimit";
            this.lblAmountLimit.Size = new System.Drawing.Size(107, 14);
            this.lblAmountLimit.TabIndex = 163;
            this.lblAmountLimit.Text = "采购金额下限：";
            // 
            // txtDirItemComm
            // 
            this.txtDirItemComm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDirItemComm.Location = new System.Drawing.Point(119, 89);
            this.txtDirItemComm.Name = "txtDirItemComm";
            this.txtDirItemComm.Properties.MaxLength = 100;
            this.txtDirItemComm.Size = new System.Drawing.Size(212, 103);
            this.txtDirItemComm.TabIndex = 166;
            // 
            // lblDirItemComm
            // 
            this.lblDirItemComm.Location = new System.Drawing.Point(77, 91);
            this.lblDirItemComm.Name = "lblDirItemComm";
            this.lblDirItemComm.Size = new System.Drawing.Size(36, 14);
            this.lblDirItemComm.TabIndex = 165;
            this.lblDirItemComm.Text = "备注：";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(184, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 497);
            this.splitterControl1.TabIndex = 170;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pnlDirItems);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(184, 497);
            this.panelControl1.TabIndex = 0;
            // 
            // pnlDirItems
            // 
            this.pnlDirItems.Controls.Add(this.ctrlPurItemsTree1);
            this.pnlDirItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDirItems.Location = new System.Drawing.Point(2, 40);
            this.pnlDirItems.Name = "pnlDirItems";
            this.pnlDirItems.Size = new System.Drawing.Size(180, 455);
            this.pnlDirItems.TabIndex = 0;
            // 
            // ctrlPurItemsTree1
            // 
            this.ctrlPurItemsTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPurItemsTree1.EnableSearchBar = true;
            this.ctrlPurItemsTree1.Location = new System.Drawing.Point(2, 2);
            this.ctrlPurItemsTree1.Name = "ctrlPurItemsTree1";
            this.ctrlPurItemsTree1.ShowMenu = false;
            this.ctrlPurItemsTree1.ShowSearchBar = true;
            this.ctrlPurItemsTree1.Size = new System.Drawing.Size(176, 451);
            this.ctrlPurItemsTree1.TabIndex = 0;
            this.ctrlPurItemsTree1.FocusNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.ctrlPurItemsTree1_FocusNodeChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnSelectPurItem);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(180, 38);
            this.panelControl3.TabIndex = 1;
            // 
            // btnSelectPurItem
            // 
            this.btnSelectPurItem.Location = new System.Drawing.Point(5, 6);
            this.btnSelectPurItem.Name = "btnSelectPurItem";
            this.btnSelectPurItem.Size = new System.Drawing.Size(75, 23);
            this.btnSelectPurItem.TabIndex = 154;
            this.btnSelectPurItem.Text = "选择品目";
            this.btnSelectPurItem.Click += new System.EventHandler(this.btnSelectPurItem_Click);
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // CtrlDirectoryTypeManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcDirectoryType);
            this.Name = "CtrlDirectoryTypeManage";
            this.Size = new System.Drawing.Size(753, 556);
            this.Load += new System.EventHandler(this.CtrlDirectoryTypeManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDirectoryType)).EndInit();
            this.gpcDirectoryType.ResumeLayout(false);
            this.xtraScrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPublicDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcDeptDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcDirType)).EndInit();
            this.tcDirType.ResumeLayout(false);
            this.tpBaseInfo.ResumeLayout(false);
            this.tpBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboDirType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
            this.tpDirAttribute.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcControlPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvControlPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtnContainer)).EndInit();
            this.pnlBtnContainer.ResumeLayout(false);
            this.tpPurItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemLimit)).EndInit();
            this.pnlItemLimit.ResumeLayout(false);
            this.pnlItemLimit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgIsBeiJingUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirItemComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDirItems)).EndInit();
            this.pnlDirItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcDirectoryType;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraTab.XtraTabControl tcDirType;
        private DevExpress.XtraTab.XtraTabPage tpDirAttribute;
        private DevExpress.XtraTab.XtraTabPage tpPurItems;
        private DevExpress.XtraTab.XtraTabPage tpBaseInfo;
        private DevExpress.XtraGrid.GridControl gdcPublicDir;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.GridControl gdcDeptDir;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcDirName;
        private DevExpress.XtraGrid.Columns.GridColumn gcIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraEditors.TextEdit txtInputDate;
        private DevExpress.XtraEditors.LabelControl lblInputDate;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.TextEdit txtUnitName;
        private DevExpress.XtraEditors.LabelControl lblUnitName;
        private DevExpress.XtraEditors.LabelControl lblDirName;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.MemoEdit txtComm;
        private DevExpress.XtraEditors.LabelControl lblComm;
        private DevExpress.XtraEditors.RadioGroup rgpState;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboDirType;
        private DevExpress.XtraEditors.LabelControl lblDirType;
        private DevExpress.XtraEditors.PanelControl pnlBtnContainer;
        private DevExpress.XtraEditors.PanelControl pnlContainer;
        private DevExpress.XtraEditors.SimpleButton btnControlPointReset;
        private DevExpress.XtraEditors.SimpleButton btnControlPointSave;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl pnlDirItems;
        private DevExpress.XtraEditors.SimpleButton btnSelectPurItem;
        private DevExpress.XtraEditors.RadioGroup rdgIsBeiJingUse;
        private DevExpress.XtraEditors.LabelControl lblIsBeiJingUse;
        private DevExpress.XtraEditors.SimpleButton btnSaveItemDirAttr;
        private DevExpress.XtraEditors.MemoEdit txtDirItemComm;
        private DevExpress.XtraEditors.LabelControl lblDirItemComm;
        private DevExpress.XtraEditors.LabelControl lblAmountLimit;
        private DevExpress.XtraGrid.GridControl gdcControlPoint;
        private DevExpress.XtraGrid.Views.Grid.GridView gvControlPoint;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colControlPointName;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkItemSelect;
        private DevExpress.XtraEditors.TextEdit txtDirName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtAmountLimit;
        private DevExpress.XtraEditors.PanelControl pnlItemLimit;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlPurItemsTree ctrlPurItemsTree1;
        private DevExpress.XtraGrid.Columns.GridColumn colCommState;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptState;
    }
}
