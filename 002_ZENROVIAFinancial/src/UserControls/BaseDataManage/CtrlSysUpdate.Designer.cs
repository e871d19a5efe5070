namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlSysUpdate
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtpDeptUpdate = new DevExpress.XtraTab.XtraTabControl();
            this.xtpAuditUpdate = new DevExpress.XtraTab.XtraTabPage();
            this.pnlApproveRight = new DevExpress.XtraEditors.PanelControl();
            this.txtApprovePackageComm = new DevExpress.XtraEditors.MemoEdit();
            this.lblApprovePackageComm = new DevExpress.XtraEditors.LabelControl();
            this.txtApprovePackageInputDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtApprovePackageImpDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtApprovePackageVer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtApprovePackageName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pnlApproveLeftDown = new DevExpress.XtraEditors.PanelControl();
            this.gdcApproveUpdateList = new DevExpress.XtraGrid.GridControl();
            this.gridviewApproveList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pnlApproveLeftTop = new DevExpress.XtraEditors.PanelControl();
            this.btnApproveImp = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.rgpState = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnDeptSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeptDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeptAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtDeptUpdatePackageComm = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtDeptUpdatePackageInputDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtDeptUpdatePackageVer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtDeptUpdatePackageName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.gdcDeptUpdateList = new DevExpress.XtraGrid.GridControl();
            this.gridViewDeptList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptUpdatesId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeptImp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeptExt = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.odlgSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.xtpDeptUpdate)).BeginInit();
            this.xtpDeptUpdate.SuspendLayout();
            this.xtpAuditUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApproveRight)).BeginInit();
            this.pnlApproveRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovePackageComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovePackageInputDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovePackageImpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovePackageVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovePackageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApproveLeftDown)).BeginInit();
            this.pnlApproveLeftDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcApproveUpdateList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewApproveList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApproveLeftTop)).BeginInit();
            this.pnlApproveLeftTop.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgpState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptUpdatePackageComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptUpdatePackageInputDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptUpdatePackageVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptUpdatePackageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcDeptUpdateList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeptList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // xtpDeptUpdate
            // 
            this.xtpDeptUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtpDeptUpdate.Location = new System.Drawing.Point(0, 0);
            this.xtpDeptUpdate.Name = "xtpDeptUpdate";
            this.xtpDeptUpdate.SelectedTabPage = this.xtpAuditUpdate;
            this.xtpDeptUpdate.Size = new System.Drawing.Size(659, 577);
            this.xtpDeptUpdate.TabIndex = 0;
            this.xtpDeptUpdate.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpAuditUpdate,
            this.xtraTabPage2});
            this.xtpDeptUpdate.Text = "xtraTabControl1";
            // 
            // xtpAuditUpdate
            // 
            this.xtpAuditUpdate.Controls.Add(this.pnlApproveRight);
            this.xtpAuditUpdate.Controls.Add(this.panelControl1);
            this.xtpAuditUpdate.Name = "xtpAuditUpdate";
            this.xtpAuditUpdate.Size = new System.Drawing.Size(650, 545);
            this.xtpAuditUpdate.Text = "审批版更新包";
            // 
            // pnlApproveRight
            // 
            this.pnlApproveRight.Controls.Add(this.txtApprovePackageComm);
            this.pnlApproveRight.Controls.Add(this.lblApprovePackageComm);
            this.pnlApproveRight.Controls.Add(this.txtApprovePackageInputDate);
            this.pnlApproveRight.Controls.Add(this.labelControl3);
            this.pnlApproveRight.Controls.Add(this.txtApprovePackageImpDate);
            this.pnlApproveRight.Controls.Add(this.labelControl4);
            this.pnlApproveRight.Controls.Add(this.txtApprovePackageVer);
            this.pnlApproveRight.Controls.Add(this.labelControl2);
            this.pnlApproveRight.Controls.Add(this.txtApprovePackageName);
            this.pnlApproveRight.Controls.Add(this.labelControl1);
            this.pnlApproveRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlApproveRight.Location = new System.Drawing.Point(189, 0);
            this.pnlApproveRight.Name = "pnlApproveRight";
            this.pnlApproveRight.Size = new System.Drawing.Size(461, 545);
            this.pnlApproveRight.TabIndex = 1;
            // 
            // txtApprovePackageComm
            // 
            this.txtApprovePackageComm.Location = new System.Drawing.Point(91, 121);
            this.txtApprovePackageComm.Name = "txtApprovePackageComm";
            this.txtApprovePackageComm.Properties.MaxLength = 250;
            this.txtApprovePackageComm.Properties.ReadOnly = true;
            this.txtApprovePackageComm.Size = new System.Drawing.Size(327, 96);
            this.txtApprovePackageComm.TabIndex = 163;
            // 
            // lblApprovePackageComm
            // 
            this.lblApprovePackageComm.Location = new System.Drawing.Point(49, 123);
            this.lblApprovePackageComm.Name = "lblApprovePackageComm";
            this.lblApprovePackageComm.Size = new System.Drawing.Size(36, 14);
            this.lblApprovePackageComm.TabIndex = 8;
            this.lblApprovePackageComm.Text = "备注：";
            // 
            // txtApprovePackageInputDate
            // 
            this.txtApprovePackageInputDate.Location = new System.Drawing.Point(91, 95);
            this.txtApprovePackageInputDate.Name = "txtApprovePackageInputDate";
            this.txtApprovePackageInputDate.Properties.ReadOnly = true;
            this.txtApprovePackageInputDate.Size = new System.Drawing.Size(224, 21);
            this.txtApprovePackageInputDate.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 98);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "建档日期：";
            // 
            // txtApprovePackageImpDate
            // 
            this.txtApprovePackageImpDate.Location = new System.Drawing.Point(91, 69);
            this.txtApprovePackageImpDate.Name = "txtApprovePackageImpDate";
            this.txtApprovePackageImpDate.Properties.ReadOnly = true;
            this.txtApprovePackageImpDate.Size = new System.Drawing.Size(224, 21);
            this.txtApprovePackageImpDate.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(25, 72);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "导入日期：";
            // 
            // txtApprovePackageVer
            // 
            this.txtApprovePackageVer.Location = new System.Drawing.Point(91, 43);
            this.txtApprovePackageVer.Name = "txtApprovePackageVer";
            this.txtApprovePackageVer.Properties.MaxLength = 8;
            this.txtApprovePackageVer.Properties.ReadOnly = true;
            this.txtApprovePackageVer.Size = new System.Drawing.Size(224, 21);
            this.txtApprovePackageVer.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(49, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "版本：";
            // 
            // txtApprovePackageName
            // 
            this.txtApprovePackageName.Location = new System.Drawing.Point(91, 17);
            this.txtApprovePackageName.Name = "txtApprovePackageName";
            this.txtApprovePackageName.Properties.MaxLength = 50;
            this.txtApprovePackageName.Properties.ReadOnly = true;
            this.txtApprovePackageName.Size = new System.Drawing.Size(224, 21);
            this.txtApprovePackageName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(49, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "名称：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pnlApproveLeftDown);
            this.panelControl1.Controls.Add(this.pnlApproveLeftTop);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(189, 545);
            this.panelControl1.TabIndex = 0;
            // 
            // pnlApproveLeftDown
            // 
            this.pnlApproveLeftDown.Controls.Add(this.gdcApproveUpdateList);
            this.pnlApproveLeftDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlApproveLeftDown.Location = new System.Drawing.Point(2, 40);
            this.pnlApproveLeftDown.Name = "pnlApproveLeftDown";
            this.pnlApproveLeftDown.Size = new System.Drawing.Size(185, 503);
            this.pnlApproveLeftDown.TabIndex = 2;
            // 
            // gdcApproveUpdateList
            // 
            this.gdcApproveUpdateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcApproveUpdateList.EmbeddedNavigator.Name = "";
            this.gdcApproveUpdateList.Location = new System.Drawing.Point(2, 2);
            this.gdcApproveUpdateList.MainView = this.gridviewApproveList;
            this.gdcApproveUpdateList.Name = "gdcApproveUpdateList";
            this.gdcApproveUpdateList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.gdcApproveUpdateList.Size = new System.Drawing.Size(181, 499);
            this.gdcApproveUpdateList.TabIndex = 46;
            this.gdcApproveUpdateList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewApproveList});
            this.gdcApproveUpdateList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gdcApproveUpdateList_MouseDown);
            // 
            // gridviewApproveList
            // 
            this.gridviewApproveList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colDirTypeCode});
            this.gridviewApproveList.GridControl = this.gdcApproveUpdateList;
            this.gridviewApproveList.Name = "gridviewApproveList";
            this.gridviewApproveList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridviewApproveList.OptionsView.ShowGroupPanel = false;
            this.gridviewApproveList.OptionsView.ShowIndicator = false;
            this.gridviewApproveList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridviewApproveList_FocusedRowChanged);
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "UPDATES_NAME";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colDirTypeCode
            // 
            this.colDirTypeCode.Caption = "DirTypeCode";
            this.colDirTypeCode.FieldName = "UPDATES_ID";
            this.colDirTypeCode.Name = "colDirTypeCode";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Caption = "审核";
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.NullText = "审核";
            // 
            // pnlApproveLeftTop
            // 
            this.pnlApproveLeftTop.Controls.Add(this.btnApproveImp);
            this.pnlApproveLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlApproveLeftTop.Location = new System.Drawing.Point(2, 2);
            this.pnlApproveLeftTop.Name = "pnlApproveLeftTop";
            this.pnlApproveLeftTop.Size = new System.Drawing.Size(185, 38);
            this.pnlApproveLeftTop.TabIndex = 1;
            // 
            // btnApproveImp
            // 
            this.btnApproveImp.Location = new System.Drawing.Point(105, 9);
            this.btnApproveImp.Name = "btnApproveImp";
            this.btnApproveImp.Size = new System.Drawing.Size(75, 23);
            this.btnApproveImp.TabIndex = 0;
            this.btnApproveImp.Text = "导入";
            this.btnApproveImp.Click += new System.EventHandler(this.btnApproveImp_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitterControl1);
            this.xtraTabPage2.Controls.Add(this.panelControl8);
            this.xtraTabPage2.Controls.Add(this.panelControl5);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(650, 545);
            this.xtraTabPage2.Text = "部门版更新包";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(189, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 545);
            this.splitterControl1.TabIndex = 3;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.rgpState);
            this.panelControl8.Controls.Add(this.labelControl5);
            this.panelControl8.Controls.Add(this.labelControl12);
            this.panelControl8.Controls.Add(this.labelControl11);
            this.panelControl8.Controls.Add(this.btnDeptSave);
            this.panelControl8.Controls.Add(this.btnDeptDelete);
            this.panelControl8.Controls.Add(this.btnDeptAdd);
            this.panelControl8.Controls.Add(this.txtDeptUpdatePackageComm);
            this.panelControl8.Controls.Add(this.labelControl6);
            this.panelControl8.Controls.Add(this.txtDeptUpdatePackageInputDate);
            this.panelControl8.Controls.Add(this.labelControl7);
            this.panelControl8.Controls.Add(this.txtDeptUpdatePackageVer);
            this.panelControl8.Controls.Add(this.labelControl9);
            this.panelControl8.Controls.Add(this.txtDeptUpdatePackageName);
            this.panelControl8.Controls.Add(this.labelControl10);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Location = new System.Drawing.Point(189, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(461, 545);
            this.panelControl8.TabIndex = 2;
            // 
            // rgpState
            // 
            this.rgpState.EditValue = "9";
            this.rgpState.Location = new System.Drawing.Point(87, 79);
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
            this.rgpState.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgpState_Properties_EditValueChanging);
            this.rgpState.Size = new System.Drawing.Size(267, 24);
            this.rgpState.TabIndex = 2;
            this.rgpState.SelectedIndexChanged += new System.EventHandler(this.rgpState_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(45, 82);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 183;
            this.labelControl5.Text = "状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(360, 53);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 180;
            this.labelControl12.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(360, 26);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 179;
            this.labelControl11.Text = "*";
            // 
            // btnDeptSave
            // 
            this.btnDeptSave.Location = new System.Drawing.Point(260, 259);
            this.btnDeptSave.Name = "btnDeptSave";
            this.btnDeptSave.Size = new System.Drawing.Size(75, 23);
            this.btnDeptSave.TabIndex = 6;
            this.btnDeptSave.Text = "保存";
            this.btnDeptSave.Click += new System.EventHandler(this.btnDeptSave_Click);
            // 
            // btnDeptDelete
            // 
            this.btnDeptDelete.Location = new System.Drawing.Point(339, 259);
            this.btnDeptDelete.Name = "btnDeptDelete";
            this.btnDeptDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDeptDelete.TabIndex = 7;
            this.btnDeptDelete.Text = "删除";
            this.btnDeptDelete.Click += new System.EventHandler(this.btnDeptDelete_Click);
            // 
            // btnDeptAdd
            // 
            this.btnDeptAdd.Location = new System.Drawing.Point(181, 259);
            this.btnDeptAdd.Name = "btnDeptAdd";
            this.btnDeptAdd.Size = new System.Drawing.Size(75, 23);
            this.btnDeptAdd.TabIndex = 5;
            this.btnDeptAdd.Text = "增加";
            this.btnDeptAdd.Click += new System.EventHandler(this.btnDeptAdd_Click);
            // 
            // txtDeptUpdatePackageComm
            // 
            this.txtDeptUpdatePackageComm.Location = new System.Drawing.Point(87, 138);
            this.txtDeptUpdatePackageComm.Name = "txtDeptUpdatePackageComm";
            this.txtDeptUpdatePackageComm.Properties.MaxLength = 250;
            this.txtDeptUpdatePackageComm.Size = new System.Drawing.Size(327, 96);
            this.txtDeptUpdatePackageComm.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(45, 141);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 172;
            this.labelControl6.Text = "备注：";
            // 
            // txtDeptUpdatePackageInputDate
            // 
            this.txtDeptUpdatePackageInputDate.Location = new System.Drawing.Point(87, 110);
            this.txtDeptUpdatePackageInputDate.Name = "txtDeptUpdatePackageInputDate";
            this.txtDeptUpdatePackageInputDate.Properties.ReadOnly = true;
            this.txtDeptUpdatePackageInputDate.Size = new System.Drawing.Size(267, 21);
            this.txtDeptUpdatePackageInputDate.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(21, 113);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 170;
            this.labelControl7.Text = "建档日期：";
            // 
            // txtDeptUpdatePackageVer
            // 
            this.txtDeptUpdatePackageVer.Location = new System.Drawing.Point(87, 50);
            this.txtDeptUpdatePackageVer.Name = "txtDeptUpdatePackageVer";
            this.txtDeptUpdatePackageVer.Properties.MaxLength = 30;
            this.txtDeptUpdatePackageVer.Size = new System.Drawing.Size(267, 21);
            this.txtDeptUpdatePackageVer.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(45, 54);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 166;
            this.labelControl9.Text = "版本：";
            // 
            // txtDeptUpdatePackageName
            // 
            this.txtDeptUpdatePackageName.Location = new System.Drawing.Point(87, 23);
            this.txtDeptUpdatePackageName.Name = "txtDeptUpdatePackageName";
            this.txtDeptUpdatePackageName.Properties.MaxLength = 50;
            this.txtDeptUpdatePackageName.Size = new System.Drawing.Size(267, 21);
            this.txtDeptUpdatePackageName.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(45, 26);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 164;
            this.labelControl10.Text = "名称：";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.panelControl6);
            this.panelControl5.Controls.Add(this.panelControl7);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(189, 545);
            this.panelControl5.TabIndex = 1;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.gdcDeptUpdateList);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(2, 40);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(185, 503);
            this.panelControl6.TabIndex = 2;
            // 
            // gdcDeptUpdateList
            // 
            this.gdcDeptUpdateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcDeptUpdateList.EmbeddedNavigator.Name = "";
            this.gdcDeptUpdateList.Location = new System.Drawing.Point(2, 2);
            this.gdcDeptUpdateList.MainView = this.gridViewDeptList;
            this.gdcDeptUpdateList.Name = "gdcDeptUpdateList";
            this.gdcDeptUpdateList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit2});
            this.gdcDeptUpdateList.Size = new System.Drawing.Size(181, 499);
            this.gdcDeptUpdateList.TabIndex = 46;
            this.gdcDeptUpdateList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDeptList});
            this.gdcDeptUpdateList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gdcDeptUpdateList_MouseDown);
            // 
            // gridViewDeptList
            // 
            this.gridViewDeptList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeptName,
            this.colDeptUpdatesId});
            this.gridViewDeptList.GridControl = this.gdcDeptUpdateList;
            this.gridViewDeptList.Name = "gridViewDeptList";
            this.gridViewDeptList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDeptList.OptionsView.ShowGroupPanel = false;
            this.gridViewDeptList.OptionsView.ShowIndicator = false;
            this.gridViewDeptList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDeptList_FocusedRowChanged);
            this.gridViewDeptList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewDeptList_MouseDown);
            // 
            // colDeptName
            // 
            this.colDeptName.Caption = "名称";
            this.colDeptName.FieldName = "UPDATES_NAME";
            this.colDeptName.Name = "colDeptName";
            this.colDeptName.OptionsColumn.AllowEdit = false;
            this.colDeptName.Visible = true;
            this.colDeptName.VisibleIndex = 0;
            // 
            // colDeptUpdatesId
            // 
            this.colDeptUpdatesId.Caption = "DirTypeCode";
            this.colDeptUpdatesId.FieldName = "UPDATES_ID";
            this.colDeptUpdatesId.Name = "colDeptUpdatesId";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Caption = "审核";
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.NullText = "审核";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.btnDeptImp);
            this.panelControl7.Controls.Add(this.btnDeptExt);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(2, 2);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(185, 38);
            this.panelControl7.TabIndex = 1;
            // 
            // btnDeptImp
            // 
            this.btnDeptImp.Location = new System.Drawing.Point(14, 9);
            this.btnDeptImp.Name = "btnDeptImp";
            this.btnDeptImp.Size = new System.Drawing.Size(75, 23);
            this.btnDeptImp.TabIndex = 0;
            this.btnDeptImp.Text = "导入";
            this.btnDeptImp.Click += new System.EventHandler(this.btnDeptImp_Click);
            // 
            // btnDeptExt
            // 
            this.btnDeptExt.Enabled = false;
            this.btnDeptExt.Location = new System.Drawing.Point(95, 9);
            this.btnDeptExt.Name = "btnDeptExt";
            this.btnDeptExt.Size = new System.Drawing.Size(75, 23);
            this.btnDeptExt.TabIndex = 1;
            this.btnDeptExt.Text = "导出";
            this.btnDeptExt.Click += new System.EventHandler(this.btnDeptExt_Click);
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // odlgSelectFile
            // 
            this.odlgSelectFile.FileName = "openFileDialog1";
            // 
            // CtrlSysUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtpDeptUpdate);
            this.Name = "CtrlSysUpdate";
            this.Size = new System.Drawing.Size(659, 577);
            this.Load += new System.EventHandler(this.CtrlSysUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtpDeptUpdate)).EndInit();
            this.xtpDeptUpdate.ResumeLayout(false);
            this.xtpAuditUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlApproveRight)).EndInit();
            this.pnlApproveRight.ResumeLayout(false);
            this.pnlApproveRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovePackageComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovePackageInputDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovePackageImpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovePackageVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovePackageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlApproveLeftDown)).EndInit();
            this.pnlApproveLeftDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcApproveUpdateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewApproveList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApproveLeftTop)).EndInit();
            this.pnlApproveLeftTop.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgpState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptUpdatePackageComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptUpdatePackageInputDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptUpdatePackageVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptUpdatePackageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcDeptUpdateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeptList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtpDeptUpdate;
        private DevExpress.XtraTab.XtraTabPage xtpAuditUpdate;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl pnlApproveRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlApproveLeftDown;
        private DevExpress.XtraEditors.PanelControl pnlApproveLeftTop;
        private DevExpress.XtraEditors.SimpleButton btnApproveImp;
        private DevExpress.XtraGrid.GridControl gdcApproveUpdateList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewApproveList;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDirTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraGrid.GridControl gdcDeptUpdateList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDeptList;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptUpdatesId;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.SimpleButton btnDeptImp;
        private DevExpress.XtraEditors.SimpleButton btnDeptExt;
        private DevExpress.XtraEditors.LabelControl lblApprovePackageComm;
        private DevExpress.XtraEditors.TextEdit txtApprovePackageInputDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtApprovePackageImpDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtApprovePackageVer;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtApprovePackageName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtApprovePackageComm;
        private DevExpress.XtraEditors.SimpleButton btnDeptSave;
        private DevExpress.XtraEditors.SimpleButton btnDeptDelete;
        private DevExpress.XtraEditors.SimpleButton btnDeptAdd;
        private DevExpress.XtraEditors.MemoEdit txtDeptUpdatePackageComm;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtDeptUpdatePackageInputDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtDeptUpdatePackageVer;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtDeptUpdatePackageName;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private System.Windows.Forms.OpenFileDialog odlgSelectFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.RadioGroup rgpState;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
