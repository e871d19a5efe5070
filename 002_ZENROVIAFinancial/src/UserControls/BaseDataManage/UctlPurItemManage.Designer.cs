namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class UctlPurItemManage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpcDirectoryType = new DevExpress.XtraEditors.GroupControl();
            this.lblUnitBudget = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.pnlPurItems = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.imgcboPurItemVer = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblPurItemVerList = new DevExpress.XtraEditors.LabelControl();
            this.tcDirType = new DevExpress.XtraTab.XtraTabControl();
            this.tpBaseInfo = new DevExpress.XtraTab.XtraTabPage();
            this.txtBasePurItemVer = new DevExpress.XtraEditors.TextEdit();
            this.lblBasePurItemVer = new DevExpress.XtraEditors.LabelControl();
            this.txtBaseState = new DevExpress.XtraEditors.TextEdit();
            this.txtBasePurItmeCode = new DevExpress.XtraEditors.TextEdit();
            this.lblBasePurItmeCode = new DevExpress.XtraEditors.LabelControl();
            this.txtBaseComm = new DevExpress.XtraEditors.MemoEdit();
            this.lblBaseComm = new DevExpress.XtraEditors.LabelControl();
            this.txtBaseImpItem = new DevExpress.XtraEditors.TextEdit();
            this.lblBaseImpItem = new DevExpress.XtraEditors.LabelControl();
            this.lblBaseState = new DevExpress.XtraEditors.LabelControl();
            this.txtBaseMeasureUnit = new DevExpress.XtraEditors.TextEdit();
            this.lblBaseMeasureUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtBasePurItmeName = new DevExpress.XtraEditors.TextEdit();
            this.lblBasePurItmeName = new DevExpress.XtraEditors.LabelControl();
            this.tpPurItemConfigInfo = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gdcPurItemConfigSelectedList = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gccheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colConfigCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigSuggestPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfigValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colConfigComm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportApprove = new DevExpress.XtraEditors.SimpleButton();
            this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnConfigAdd = new DevExpress.XtraEditors.SimpleButton();
            this.flpEdit = new System.Windows.Forms.FlowLayoutPanel();
            this.btnConfigUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfigDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tpPurItemElementInfo = new DevExpress.XtraTab.XtraTabPage();
            this.pnlContainer = new DevExpress.XtraEditors.PanelControl();
            this.gdcItemElementList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.check = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_LEAF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcElementType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnlinkViewAudit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.flpElement = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnElementAdd = new DevExpress.XtraEditors.SimpleButton();
            this.flpElementEdit = new System.Windows.Forms.FlowLayoutPanel();
            this.btnElementEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnElementDel = new DevExpress.XtraEditors.SimpleButton();
            this.tabPara = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.gdcItemElementParaList = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.glIndex3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_ELEMENT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcParaType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.flpElementPara = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnParaAdd = new DevExpress.XtraEditors.SimpleButton();
            this.flpElementParaEdit = new System.Windows.Forms.FlowLayoutPanel();
            this.btnParaEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnParaDel = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDirectoryType)).BeginInit();
            this.gpcDirectoryType.SuspendLayout();
            this.xtraScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurItemVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcDirType)).BeginInit();
            this.tcDirType.SuspendLayout();
            this.tpBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasePurItemVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasePurItmeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseImpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMeasureUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasePurItmeName.Properties)).BeginInit();
            this.tpPurItemConfigInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurItemConfigSelectedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flpMain.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flpEdit.SuspendLayout();
            this.tpPurItemElementInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcItemElementList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkViewAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.flpElement.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flpElementEdit.SuspendLayout();
            this.tabPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcItemElementParaList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.flpElementPara.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flpElementParaEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcDirectoryType
            // 
            this.gpcDirectoryType.Controls.Add(this.lblUnitBudget);
            this.gpcDirectoryType.Controls.Add(this.xtraScrollableControl);
            this.gpcDirectoryType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcDirectoryType.Location = new System.Drawing.Point(0, 0);
            this.gpcDirectoryType.Name = "gpcDirectoryType";
            this.gpcDirectoryType.Size = new System.Drawing.Size(853, 335);
            this.gpcDirectoryType.TabIndex = 0;
            this.gpcDirectoryType.Text = "采购品目管理";
            // 
            // lblUnitBudget
            // 
            this.lblUnitBudget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnitBudget.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitBudget.Appearance.Options.UseFont = true;
            this.lblUnitBudget.Location = new System.Drawing.Point(696, 3);
            this.lblUnitBudget.Name = "lblUnitBudget";
            this.lblUnitBudget.Size = new System.Drawing.Size(65, 14);
            this.lblUnitBudget.TabIndex = 17;
            this.lblUnitBudget.Text = "金额单位：";
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.Controls.Add(this.splitContainerControl);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Location = new System.Drawing.Point(2, 21);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(849, 312);
            this.xtraScrollableControl.TabIndex = 0;
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.pnlPurItems);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl.Panel1.MinSize = 210;
            this.splitContainerControl.Panel1.Text = "Panel1";
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.tcDirType);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(849, 312);
            this.splitContainerControl.SplitterPosition = 220;
            this.splitContainerControl.TabIndex = 0;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // pnlPurItems
            // 
            this.pnlPurItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPurItems.Location = new System.Drawing.Point(0, 28);
            this.pnlPurItems.Name = "pnlPurItems";
            this.pnlPurItems.Size = new System.Drawing.Size(216, 280);
            this.pnlPurItems.TabIndex = 46;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.imgcboPurItemVer);
            this.panelControl2.Controls.Add(this.lblPurItemVerList);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.MinimumSize = new System.Drawing.Size(25, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(216, 28);
            this.panelControl2.TabIndex = 45;
            // 
            // imgcboPurItemVer
            // 
            this.imgcboPurItemVer.EditValue = "dir_type001";
            this.imgcboPurItemVer.Location = new System.Drawing.Point(88, 4);
            this.imgcboPurItemVer.Name = "imgcboPurItemVer";
            this.imgcboPurItemVer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurItemVer.Size = new System.Drawing.Size(107, 21);
            this.imgcboPurItemVer.TabIndex = 164;
            this.imgcboPurItemVer.SelectedValueChanged += new System.EventHandler(this.imgcboPurItemVer_SelectedValueChanged);
            // 
            // lblPurItemVerList
            // 
            this.lblPurItemVerList.Location = new System.Drawing.Point(22, 7);
            this.lblPurItemVerList.Name = "lblPurItemVerList";
            this.lblPurItemVerList.Size = new System.Drawing.Size(60, 14);
            this.lblPurItemVerList.TabIndex = 163;
            this.lblPurItemVerList.Text = "品目版本：";
            // 
            // tcDirType
            // 
            this.tcDirType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcDirType.Location = new System.Drawing.Point(0, 0);
            this.tcDirType.Name = "tcDirType";
            this.tcDirType.SelectedTabPage = this.tpBaseInfo;
            this.tcDirType.Size = new System.Drawing.Size(619, 308);
            this.tcDirType.TabIndex = 0;
            this.tcDirType.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpBaseInfo,
            this.tpPurItemConfigInfo,
            this.tpPurItemElementInfo,
            this.tabPara});
            this.tcDirType.Text = "xtraTabControl1";
            // 
            // tpBaseInfo
            // 
            this.tpBaseInfo.Controls.Add(this.txtBasePurItemVer);
            this.tpBaseInfo.Controls.Add(this.lblBasePurItemVer);
            this.tpBaseInfo.Controls.Add(this.txtBaseState);
            this.tpBaseInfo.Controls.Add(this.txtBasePurItmeCode);
            this.tpBaseInfo.Controls.Add(this.lblBasePurItmeCode);
            this.tpBaseInfo.Controls.Add(this.txtBaseComm);
            this.tpBaseInfo.Controls.Add(this.lblBaseComm);
            this.tpBaseInfo.Controls.Add(this.txtBaseImpItem);
            this.tpBaseInfo.Controls.Add(this.lblBaseImpItem);
            this.tpBaseInfo.Controls.Add(this.lblBaseState);
            this.tpBaseInfo.Controls.Add(this.txtBaseMeasureUnit);
            this.tpBaseInfo.Controls.Add(this.lblBaseMeasureUnit);
            this.tpBaseInfo.Controls.Add(this.txtBasePurItmeName);
            this.tpBaseInfo.Controls.Add(this.lblBasePurItmeName);
            this.tpBaseInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tpBaseInfo.Name = "tpBaseInfo";
            this.tpBaseInfo.Size = new System.Drawing.Size(610, 276);
            this.tpBaseInfo.Text = "基本信息";
            // 
            // txtBasePurItemVer
            // 
            this.txtBasePurItemVer.Location = new System.Drawing.Point(77, 40);
            this.txtBasePurItemVer.Name = "txtBasePurItemVer";
            this.txtBasePurItemVer.Properties.MaxLength = 30;
            this.txtBasePurItemVer.Properties.ReadOnly = true;
            this.txtBasePurItemVer.Size = new System.Drawing.Size(164, 21);
            this.txtBasePurItemVer.TabIndex = 165;
            // 
            // lblBasePurItemVer
            // 
            this.lblBasePurItemVer.Location = new System.Drawing.Point(33, 43);
            this.lblBasePurItemVer.Name = "lblBasePurItemVer";
            this.lblBasePurItemVer.Size = new System.Drawing.Size(36, 14);
            this.lblBasePurItemVer.TabIndex = 164;
            this.lblBasePurItemVer.Text = "版本：";
            // 
            // txtBaseState
            // 
            this.txtBaseState.Location = new System.Drawing.Point(78, 67);
            this.txtBaseState.Name = "txtBaseState";
            this.txtBaseState.Properties.MaxLength = 30;
            this.txtBaseState.Properties.ReadOnly = true;
            this.txtBaseState.Size = new System.Drawing.Size(164, 21);
            this.txtBaseState.TabIndex = 163;
            // 
            // txtBasePurItmeCode
            // 
            this.txtBasePurItmeCode.Location = new System.Drawing.Point(77, 13);
            this.txtBasePurItmeCode.Name = "txtBasePurItmeCode";
            this.txtBasePurItmeCode.Properties.MaxLength = 30;
            this.txtBasePurItmeCode.Properties.ReadOnly = true;
            this.txtBasePurItmeCode.Size = new System.Drawing.Size(164, 21);
            this.txtBasePurItmeCode.TabIndex = 162;
            // 
            // lblBasePurItmeCode
            // 
            this.lblBasePurItmeCode.Location = new System.Drawing.Point(9, 16);
            this.lblBasePurItmeCode.Name = "lblBasePurItmeCode";
            this.lblBasePurItmeCode.Size = new System.Drawing.Size(60, 14);
            this.lblBasePurItmeCode.TabIndex = 161;
            this.lblBasePurItmeCode.Text = "品目编码：";
            // 
            // txtBaseComm
            // 
            this.txtBaseComm.Location = new System.Drawing.Point(77, 94);
            this.txtBaseComm.Name = "txtBaseComm";
            this.txtBaseComm.Properties.ReadOnly = true;
            this.txtBaseComm.Size = new System.Drawing.Size(446, 84);
            this.txtBaseComm.TabIndex = 156;
            // 
            // lblBaseComm
            // 
            this.lblBaseComm.Location = new System.Drawing.Point(33, 96);
            this.lblBaseComm.Name = "lblBaseComm";
            this.lblBaseComm.Size = new System.Drawing.Size(36, 14);
            this.lblBaseComm.TabIndex = 155;
            this.lblBaseComm.Text = "备注：";
            // 
            // txtBaseImpItem
            // 
            this.txtBaseImpItem.Location = new System.Drawing.Point(355, 66);
            this.txtBaseImpItem.Name = "txtBaseImpItem";
            this.txtBaseImpItem.Properties.MaxLength = 30;
            this.txtBaseImpItem.Properties.ReadOnly = true;
            this.txtBaseImpItem.Size = new System.Drawing.Size(164, 21);
            this.txtBaseImpItem.TabIndex = 148;
            // 
            // lblBaseImpItem
            // 
            this.lblBaseImpItem.Location = new System.Drawing.Point(262, 69);
            this.lblBaseImpItem.Name = "lblBaseImpItem";
            this.lblBaseImpItem.Size = new System.Drawing.Size(84, 14);
            this.lblBaseImpItem.TabIndex = 147;
            this.lblBaseImpItem.Text = "是否重要品目：";
            // 
            // lblBaseState
            // 
            this.lblBaseState.Location = new System.Drawing.Point(33, 70);
            this.lblBaseState.Name = "lblBaseState";
            this.lblBaseState.Size = new System.Drawing.Size(36, 14);
            this.lblBaseState.TabIndex = 145;
            this.lblBaseState.Text = "状态：";
            // 
            // txtBaseMeasureUnit
            // 
            this.txtBaseMeasureUnit.Location = new System.Drawing.Point(354, 39);
            this.txtBaseMeasureUnit.Name = "txtBaseMeasureUnit";
            this.txtBaseMeasureUnit.Properties.MaxLength = 30;
            this.txtBaseMeasureUnit.Properties.ReadOnly = true;
            this.txtBaseMeasureUnit.Size = new System.Drawing.Size(164, 21);
            this.txtBaseMeasureUnit.TabIndex = 140;
            // 
            // lblBaseMeasureUnit
            // 
            this.lblBaseMeasureUnit.Location = new System.Drawing.Point(285, 42);
            this.lblBaseMeasureUnit.Name = "lblBaseMeasureUnit";
            this.lblBaseMeasureUnit.Size = new System.Drawing.Size(60, 14);
            this.lblBaseMeasureUnit.TabIndex = 139;
            this.lblBaseMeasureUnit.Text = "计量单位：";
            // 
            // txtBasePurItmeName
            // 
            this.txtBasePurItmeName.Location = new System.Drawing.Point(354, 13);
            this.txtBasePurItmeName.Name = "txtBasePurItmeName";
            this.txtBasePurItmeName.Properties.MaxLength = 30;
            this.txtBasePurItmeName.Properties.ReadOnly = true;
            this.txtBasePurItmeName.Size = new System.Drawing.Size(164, 21);
            this.txtBasePurItmeName.TabIndex = 138;
            // 
            // lblBasePurItmeName
            // 
            this.lblBasePurItmeName.Location = new System.Drawing.Point(286, 16);
            this.lblBasePurItmeName.Name = "lblBasePurItmeName";
            this.lblBasePurItmeName.Size = new System.Drawing.Size(60, 14);
            this.lblBasePurItmeName.TabIndex = 137;
            this.lblBasePurItmeName.Text = "品目名称：";
            // 
            // tpPurItemConfigInfo
            // 
            this.tpPurItemConfigInfo.Controls.Add(this.panelControl3);
            this.tpPurItemConfigInfo.Name = "tpPurItemConfigInfo";
            this.tpPurItemConfigInfo.Size = new System.Drawing.Size(610, 276);
            this.tpPurItemConfigInfo.Text = "配置信息";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gdcPurItemConfigSelectedList);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(610, 276);
            this.panelControl3.TabIndex = 2;
            // 
            // gdcPurItemConfigSelectedList
            // 
            this.gdcPurItemConfigSelectedList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.Name = "";
            this.gdcPurItemConfigSelectedList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcPurItemConfigSelectedList.Location = new System.Drawing.Point(2, 42);
            this.gdcPurItemConfigSelectedList.MainView = this.gridView2;
            this.gdcPurItemConfigSelectedList.Name = "gdcPurItemConfigSelectedList";
            this.gdcPurItemConfigSelectedList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemHyperLinkEdit1});
            this.gdcPurItemConfigSelectedList.Size = new System.Drawing.Size(606, 232);
            this.gdcPurItemConfigSelectedList.TabIndex = 4;
            this.gdcPurItemConfigSelectedList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gdcPurItemConfigSelectedList.DoubleClick += new System.EventHandler(this.gdcPurItemConfigSelectedList_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gccheck,
            this.colConfigCode,
            this.colConfigIndex,
            this.colConfigName,
            this.colConfigType,
            this.colConfigSuggestPrice,
            this.colAuditState,
            this.colConfigValid,
            this.colConfigComm});
            this.gridView2.GridControl = this.gdcPurItemConfigSelectedList;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowRowSizing = true;
            this.gridView2.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.gridView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView2_MouseDown);
            // 
            // gccheck
            // 
            this.gccheck.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gccheck.FieldName = "_chk";
            this.gccheck.Name = "gccheck";
            this.gccheck.Width = 49;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colConfigCode
            // 
            this.colConfigCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colConfigCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConfigCode.Caption = "配置编码";
            this.colConfigCode.FieldName = "CONFIG_CODE";
            this.colConfigCode.Name = "colConfigCode";
            this.colConfigCode.Width = 118;
            // 
            // colConfigIndex
            // 
            this.colConfigIndex.Caption = "序号";
            this.colConfigIndex.Name = "colConfigIndex";
            this.colConfigIndex.Visible = true;
            this.colConfigIndex.VisibleIndex = 0;
            this.colConfigIndex.Width = 69;
            // 
            // colConfigName
            // 
            this.colConfigName.AppearanceHeader.Options.UseTextOptions = true;
            this.colConfigName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConfigName.Caption = "配置名称";
            this.colConfigName.FieldName = "CONFIG_NAME";
            this.colConfigName.Name = "colConfigName";
            this.colConfigName.Visible = true;
            this.colConfigName.VisibleIndex = 1;
            this.colConfigName.Width = 165;
            // 
            // colConfigType
            // 
            this.colConfigType.AppearanceHeader.Options.UseTextOptions = true;
            this.colConfigType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConfigType.Caption = "所属部门";
            this.colConfigType.FieldName = "ORGSIGN";
            this.colConfigType.Name = "colConfigType";
            this.colConfigType.Visible = true;
            this.colConfigType.VisibleIndex = 2;
            this.colConfigType.Width = 83;
            // 
            // colConfigSuggestPrice
            // 
            this.colConfigSuggestPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colConfigSuggestPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConfigSuggestPrice.Caption = "建议价格";
            this.colConfigSuggestPrice.FieldName = "SUGGEST_PRIVCE";
            this.colConfigSuggestPrice.Name = "colConfigSuggestPrice";
            this.colConfigSuggestPrice.Visible = true;
            this.colConfigSuggestPrice.VisibleIndex = 3;
            this.colConfigSuggestPrice.Width = 76;
            // 
            // colAuditState
            // 
            this.colAuditState.Caption = "审批状态";
            this.colAuditState.FieldName = "AUDIT_STATE";
            this.colAuditState.Name = "colAuditState";
            this.colAuditState.Visible = true;
            this.colAuditState.VisibleIndex = 4;
            // 
            // colConfigValid
            // 
            this.colConfigValid.Caption = "状态";
            this.colConfigValid.FieldName = "IS_AVAILABLE";
            this.colConfigValid.Name = "colConfigValid";
            this.colConfigValid.Visible = true;
            this.colConfigValid.VisibleIndex = 5;
            this.colConfigValid.Width = 54;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // colConfigComm
            // 
            this.colConfigComm.Caption = "备注";
            this.colConfigComm.FieldName = "REMARK_INFO";
            this.colConfigComm.Name = "colConfigComm";
            this.colConfigComm.Visible = true;
            this.colConfigComm.VisibleIndex = 6;
            this.colConfigComm.Width = 159;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.flowLayoutPanel3);
            this.panelControl4.Controls.Add(this.flpMain);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(606, 40);
            this.panelControl4.TabIndex = 4;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.btnExport);
            this.flowLayoutPanel3.Controls.Add(this.btnImport);
            this.flowLayoutPanel3.Controls.Add(this.btnExportApprove);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(209, 5);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(228, 29);
            this.flowLayoutPanel3.TabIndex = 175;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(3, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(58, 23);
            this.btnExport.TabIndex = 171;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnImport.Location = new System.Drawing.Point(67, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(58, 23);
            this.btnImport.TabIndex = 172;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExportApprove
            // 
            this.btnExportApprove.Location = new System.Drawing.Point(131, 3);
            this.btnExportApprove.Name = "btnExportApprove";
            this.btnExportApprove.Size = new System.Drawing.Size(94, 23);
            this.btnExportApprove.TabIndex = 173;
            this.btnExportApprove.Text = "上报审批导出";
            this.btnExportApprove.Click += new System.EventHandler(this.btnExportApprove_Click);
            // 
            // flpMain
            // 
            this.flpMain.AutoSize = true;
            this.flpMain.Controls.Add(this.flowLayoutPanel6);
            this.flpMain.Controls.Add(this.flpEdit);
            this.flpMain.Location = new System.Drawing.Point(2, 2);
            this.flpMain.Name = "flpMain";
            this.flpMain.Size = new System.Drawing.Size(204, 35);
            this.flpMain.TabIndex = 174;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.btnConfigAdd);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(64, 29);
            this.flowLayoutPanel6.TabIndex = 174;
            // 
            // btnConfigAdd
            // 
            this.btnConfigAdd.Location = new System.Drawing.Point(3, 3);
            this.btnConfigAdd.Name = "btnConfigAdd";
            this.btnConfigAdd.Size = new System.Drawing.Size(58, 23);
            this.btnConfigAdd.TabIndex = 169;
            this.btnConfigAdd.Text = "增加";
            this.btnConfigAdd.Click += new System.EventHandler(this.btnConfigAdd_Click);
            // 
            // flpEdit
            // 
            this.flpEdit.AutoSize = true;
            this.flpEdit.Controls.Add(this.btnConfigUpdate);
            this.flpEdit.Controls.Add(this.btnConfigDelete);
            this.flpEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.flpEdit.Enabled = false;
            this.flpEdit.Location = new System.Drawing.Point(73, 3);
            this.flpEdit.Name = "flpEdit";
            this.flpEdit.Size = new System.Drawing.Size(128, 29);
            this.flpEdit.TabIndex = 120;
            // 
            // btnConfigUpdate
            // 
            this.btnConfigUpdate.Location = new System.Drawing.Point(3, 3);
            this.btnConfigUpdate.Name = "btnConfigUpdate";
            this.btnConfigUpdate.Size = new System.Drawing.Size(58, 23);
            this.btnConfigUpdate.TabIndex = 172;
            this.btnConfigUpdate.Text = "修改";
            this.btnConfigUpdate.Click += new System.EventHandler(this.btnConfigUpdate_Click);
            // 
            // btnConfigDelete
            // 
            this.btnConfigDelete.Location = new System.Drawing.Point(67, 3);
            this.btnConfigDelete.Name = "btnConfigDelete";
            this.btnConfigDelete.Size = new System.Drawing.Size(58, 23);
            this.btnConfigDelete.TabIndex = 171;
            this.btnConfigDelete.Text = "删除";
            this.btnConfigDelete.Click += new System.EventHandler(this.btnConfigDelete_Click);
            // 
            // tpPurItemElementInfo
            // 
            this.tpPurItemElementInfo.Controls.Add(this.pnlContainer);
            this.tpPurItemElementInfo.Name = "tpPurItemElementInfo";
            this.tpPurItemElementInfo.Size = new System.Drawing.Size(610, 276);
            this.tpPurItemElementInfo.Text = "要素信息";
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.gdcItemElementList);
            this.pnlContainer.Controls.Add(this.panelControl1);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(610, 276);
            this.pnlContainer.TabIndex = 0;
            // 
            // gdcItemElementList
            // 
            this.gdcItemElementList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gdcItemElementList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcItemElementList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcItemElementList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcItemElementList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcItemElementList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcItemElementList.EmbeddedNavigator.Name = "";
            this.gdcItemElementList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcItemElementList.Location = new System.Drawing.Point(2, 43);
            this.gdcItemElementList.MainView = this.gridView1;
            this.gdcItemElementList.Name = "gdcItemElementList";
            this.gdcItemElementList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.btnlinkViewAudit});
            this.gdcItemElementList.Size = new System.Drawing.Size(606, 231);
            this.gdcItemElementList.TabIndex = 3;
            this.gdcItemElementList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gdcItemElementList.DoubleClick += new System.EventHandler(this.gdcItemElementList_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.check,
            this.colCode,
            this.colIndex,
            this.colName,
            this.IS_LEAF,
            this.gcElementType,
            this.colIsUse,
            this.colComm});
            this.gridView1.GridControl = this.gdcItemElementList;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            // 
            // check
            // 
            this.check.ColumnEdit = this.repositoryItemCheckEdit1;
            this.check.FieldName = "_chk";
            this.check.Name = "check";
            this.check.Width = 56;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colCode
            // 
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.Caption = "要素编码";
            this.colCode.FieldName = "ITEM_ELEMENT_CODE";
            this.colCode.Name = "colCode";
            this.colCode.Width = 118;
            // 
            // colIndex
            // 
            this.colIndex.Caption = "序号";
            this.colIndex.Name = "colIndex";
            this.colIndex.Visible = true;
            this.colIndex.VisibleIndex = 0;
            this.colIndex.Width = 53;
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "要素名称";
            this.colName.FieldName = "ITEM_ELEMENT_NAME";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 159;
            // 
            // IS_LEAF
            // 
            this.IS_LEAF.Caption = "是否叶子节点";
            this.IS_LEAF.FieldName = "IS_LEAF";
            this.IS_LEAF.Name = "IS_LEAF";
            this.IS_LEAF.Visible = true;
            this.IS_LEAF.VisibleIndex = 2;
            this.IS_LEAF.Width = 87;
            // 
            // gcElementType
            // 
            this.gcElementType.Caption = "配置类型";
            this.gcElementType.FieldName = "CONFIG_TYPE";
            this.gcElementType.Name = "gcElementType";
            this.gcElementType.OptionsColumn.AllowEdit = false;
            this.gcElementType.Visible = true;
            this.gcElementType.VisibleIndex = 3;
            this.gcElementType.Width = 63;
            // 
            // colIsUse
            // 
            this.colIsUse.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsUse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsUse.Caption = "状态";
            this.colIsUse.FieldName = "IS_AVAILABLE";
            this.colIsUse.Name = "colIsUse";
            this.colIsUse.Visible = true;
            this.colIsUse.VisibleIndex = 4;
            // 
            // colComm
            // 
            this.colComm.AppearanceHeader.Options.UseTextOptions = true;
            this.colComm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colComm.Caption = "备注";
            this.colComm.FieldName = "REMARK_INFO";
            this.colComm.Name = "colComm";
            this.colComm.Visible = true;
            this.colComm.VisibleIndex = 5;
            this.colComm.Width = 169;
            // 
            // btnlinkViewAudit
            // 
            this.btnlinkViewAudit.AutoHeight = false;
            this.btnlinkViewAudit.Name = "btnlinkViewAudit";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.flpElement);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(606, 41);
            this.panelControl1.TabIndex = 5;
            // 
            // flpElement
            // 
            this.flpElement.AutoSize = true;
            this.flpElement.Controls.Add(this.flowLayoutPanel2);
            this.flpElement.Controls.Add(this.flpElementEdit);
            this.flpElement.Location = new System.Drawing.Point(2, 2);
            this.flpElement.Name = "flpElement";
            this.flpElement.Size = new System.Drawing.Size(217, 35);
            this.flpElement.TabIndex = 174;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.btnElementAdd);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(64, 29);
            this.flowLayoutPanel2.TabIndex = 174;
            // 
            // btnElementAdd
            // 
            this.btnElementAdd.Location = new System.Drawing.Point(3, 3);
            this.btnElementAdd.Name = "btnElementAdd";
            this.btnElementAdd.Size = new System.Drawing.Size(58, 23);
            this.btnElementAdd.TabIndex = 169;
            this.btnElementAdd.Text = "增加";
            this.btnElementAdd.Click += new System.EventHandler(this.btnElementAdd_Click);
            // 
            // flpElementEdit
            // 
            this.flpElementEdit.AutoSize = true;
            this.flpElementEdit.Controls.Add(this.btnElementEdit);
            this.flpElementEdit.Controls.Add(this.btnElementDel);
            this.flpElementEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.flpElementEdit.Enabled = false;
            this.flpElementEdit.Location = new System.Drawing.Point(73, 3);
            this.flpElementEdit.Name = "flpElementEdit";
            this.flpElementEdit.Size = new System.Drawing.Size(128, 29);
            this.flpElementEdit.TabIndex = 120;
            // 
            // btnElementEdit
            // 
            this.btnElementEdit.Location = new System.Drawing.Point(3, 3);
            this.btnElementEdit.Name = "btnElementEdit";
            this.btnElementEdit.Size = new System.Drawing.Size(58, 23);
            this.btnElementEdit.TabIndex = 172;
            this.btnElementEdit.Text = "修改";
            this.btnElementEdit.Click += new System.EventHandler(this.btnElementEdit_Click);
            // 
            // btnElementDel
            // 
            this.btnElementDel.Location = new System.Drawing.Point(67, 3);
            this.btnElementDel.Name = "btnElementDel";
            this.btnElementDel.Size = new System.Drawing.Size(58, 23);
            this.btnElementDel.TabIndex = 171;
            this.btnElementDel.Text = "删除";
            this.btnElementDel.Click += new System.EventHandler(this.btnElementDel_Click);
            // 
            // tabPara
            // 
            this.tabPara.Controls.Add(this.panelControl5);
            this.tabPara.Name = "tabPara";
            this.tabPara.Size = new System.Drawing.Size(610, 276);
            this.tabPara.Text = "要素参数信息";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.gdcItemElementParaList);
            this.panelControl5.Controls.Add(this.panelControl6);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(610, 276);
            this.panelControl5.TabIndex = 1;
            // 
            // gdcItemElementParaList
            // 
            this.gdcItemElementParaList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcItemElementParaList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcItemElementParaList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcItemElementParaList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcItemElementParaList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcItemElementParaList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcItemElementParaList.EmbeddedNavigator.Name = "";
            this.gdcItemElementParaList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcItemElementParaList.Location = new System.Drawing.Point(2, 43);
            this.gdcItemElementParaList.MainView = this.gridView3;
            this.gdcItemElementParaList.Name = "gdcItemElementParaList";
            this.gdcItemElementParaList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemHyperLinkEdit2});
            this.gdcItemElementParaList.Size = new System.Drawing.Size(606, 231);
            this.gdcItemElementParaList.TabIndex = 3;
            this.gdcItemElementParaList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.gdcItemElementParaList.DoubleClick += new System.EventHandler(this.gdcItemElementParaList_DoubleClick);
            // 
            // gridView3
            // 
            this.gridView3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.glIndex3,
            this.ITEM_ELEMENT_NAME,
            this.gridColumn4,
            this.gcParaType,
            this.gcSTATUS});
            this.gridView3.GridControl = this.gdcItemElementParaList;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsCustomization.AllowColumnMoving = false;
            this.gridView3.OptionsCustomization.AllowRowSizing = true;
            this.gridView3.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView3.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView3_CustomDrawCell);
            this.gridView3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView3_MouseDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumn1.FieldName = "_chk";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 38;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // glIndex3
            // 
            this.glIndex3.Caption = "序号";
            this.glIndex3.Name = "glIndex3";
            this.glIndex3.OptionsColumn.AllowEdit = false;
            this.glIndex3.Visible = true;
            this.glIndex3.VisibleIndex = 0;
            this.glIndex3.Width = 64;
            // 
            // ITEM_ELEMENT_NAME
            // 
            this.ITEM_ELEMENT_NAME.Caption = "要素名称";
            this.ITEM_ELEMENT_NAME.FieldName = "ITEM_ELEMENT_NAME";
            this.ITEM_ELEMENT_NAME.Name = "ITEM_ELEMENT_NAME";
            this.ITEM_ELEMENT_NAME.OptionsColumn.AllowEdit = false;
            this.ITEM_ELEMENT_NAME.Visible = true;
            this.ITEM_ELEMENT_NAME.VisibleIndex = 1;
            this.ITEM_ELEMENT_NAME.Width = 164;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "参数名称";
            this.gridColumn4.FieldName = "PARAMETER_VALUE";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 165;
            // 
            // gcParaType
            // 
            this.gcParaType.Caption = "配置类型";
            this.gcParaType.FieldName = "CONFIG_TYPE";
            this.gcParaType.Name = "gcParaType";
            this.gcParaType.OptionsColumn.AllowEdit = false;
            this.gcParaType.Visible = true;
            this.gcParaType.VisibleIndex = 3;
            this.gcParaType.Width = 120;
            // 
            // gcSTATUS
            // 
            this.gcSTATUS.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSTATUS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSTATUS.Caption = "状态";
            this.gcSTATUS.FieldName = "STATUS";
            this.gcSTATUS.Name = "gcSTATUS";
            this.gcSTATUS.OptionsColumn.AllowEdit = false;
            this.gcSTATUS.Visible = true;
            this.gcSTATUS.VisibleIndex = 4;
            this.gcSTATUS.Width = 93;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.flpElementPara);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(2, 2);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(606, 41);
            this.panelControl6.TabIndex = 5;
            // 
            // flpElementPara
            // 
            this.flpElementPara.AutoSize = true;
            this.flpElementPara.Controls.Add(this.flowLayoutPanel5);
            this.flpElementPara.Controls.Add(this.flpElementParaEdit);
            this.flpElementPara.Location = new System.Drawing.Point(2, 2);
            this.flpElementPara.Name = "flpElementPara";
            this.flpElementPara.Size = new System.Drawing.Size(217, 35);
            this.flpElementPara.TabIndex = 174;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.btnParaAdd);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(64, 29);
            this.flowLayoutPanel5.TabIndex = 174;
            // 
            // btnParaAdd
            // 
            this.btnParaAdd.Location = new System.Drawing.Point(3, 3);
            this.btnParaAdd.Name = "btnParaAdd";
            this.btnParaAdd.Size = new System.Drawing.Size(58, 23);
            this.btnParaAdd.TabIndex = 169;
            this.btnParaAdd.Text = "增加";
            this.btnParaAdd.Click += new System.EventHandler(this.btnParaAdd_Click);
            // 
            // flpElementParaEdit
            // 
            this.flpElementParaEdit.AutoSize = true;
            this.flpElementParaEdit.Controls.Add(this.btnParaEdit);
            this.flpElementParaEdit.Controls.Add(this.btnParaDel);
            this.flpElementParaEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.flpElementParaEdit.Enabled = false;
            this.flpElementParaEdit.Location = new System.Drawing.Point(73, 3);
            this.flpElementParaEdit.Name = "flpElementParaEdit";
            this.flpElementParaEdit.Size = new System.Drawing.Size(128, 29);
            this.flpElementParaEdit.TabIndex = 120;
            // 
            // btnParaEdit
            // 
            this.btnParaEdit.Location = new System.Drawing.Point(3, 3);
            this.btnParaEdit.Name = "btnParaEdit";
            this.btnParaEdit.Size = new System.Drawing.Size(58, 23);
            this.btnParaEdit.TabIndex = 172;
            this.btnParaEdit.Text = "修改";
            this.btnParaEdit.Click += new System.EventHandler(this.btnParaEdit_Click);
            // 
            // btnParaDel
            // 
            this.btnParaDel.Location = new System.Drawing.Point(67, 3);
            this.btnParaDel.Name = "btnParaDel";
            this.btnParaDel.Size = new System.Drawing.Size(58, 23);
            this.btnParaDel.TabIndex = 171;
            this.btnParaDel.Text = "删除";
            this.btnParaDel.Click += new System.EventHandler(this.btnParaDel_Click);
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // UctlPurItemManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcDirectoryType);
            this.Name = "UctlPurItemManage";
            this.Size = new System.Drawing.Size(853, 335);
            this.Load += new System.EventHandler(this.UctlPurItemManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDirectoryType)).EndInit();
            this.gpcDirectoryType.ResumeLayout(false);
            this.gpcDirectoryType.PerformLayout();
            this.xtraScrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurItemVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcDirType)).EndInit();
            this.tcDirType.ResumeLayout(false);
            this.tpBaseInfo.ResumeLayout(false);
            this.tpBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasePurItemVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasePurItmeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseImpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMeasureUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasePurItmeName.Properties)).EndInit();
            this.tpPurItemConfigInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurItemConfigSelectedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flpMain.ResumeLayout(false);
            this.flpMain.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flpEdit.ResumeLayout(false);
            this.tpPurItemElementInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcItemElementList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkViewAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.flpElement.ResumeLayout(false);
            this.flpElement.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flpElementEdit.ResumeLayout(false);
            this.tabPara.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcItemElementParaList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            this.flpElementPara.ResumeLayout(false);
            this.flpElementPara.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flpElementParaEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private DevExpress.XtraEditors.GroupControl gpcDirectoryType;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraTab.XtraTabControl tcDirType;
        private DevExpress.XtraTab.XtraTabPage tpPurItemElementInfo;
        private DevExpress.XtraTab.XtraTabPage tpPurItemConfigInfo;
        private DevExpress.XtraTab.XtraTabPage tpBaseInfo;

        private DevExpress.XtraEditors.TextEdit txtBaseImpItem;
        private DevExpress.XtraEditors.LabelControl lblBaseImpItem;
        private DevExpress.XtraEditors.LabelControl lblBaseState;
        private DevExpress.XtraEditors.TextEdit txtBaseMeasureUnit;
        private DevExpress.XtraEditors.LabelControl lblBaseMeasureUnit;
        private DevExpress.XtraEditors.TextEdit txtBasePurItmeName;
        private DevExpress.XtraEditors.LabelControl lblBasePurItmeName;
        private DevExpress.XtraEditors.MemoEdit txtBaseComm;
        private DevExpress.XtraEditors.LabelControl lblBaseComm;
        private DevExpress.XtraEditors.PanelControl pnlContainer;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlPurItems;

        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurItemVer;
        private DevExpress.XtraEditors.LabelControl lblPurItemVerList;
        private DevExpress.XtraEditors.TextEdit txtBaseState;
        private DevExpress.XtraEditors.TextEdit txtBasePurItmeCode;
        private DevExpress.XtraEditors.LabelControl lblBasePurItmeCode;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit txtBasePurItemVer;
        private DevExpress.XtraEditors.LabelControl lblBasePurItemVer;
        private DevExpress.XtraGrid.GridControl gdcItemElementList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnlinkViewAudit;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsUse;
        private DevExpress.XtraGrid.Columns.GridColumn colComm;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colIndex;
        private DevExpress.XtraGrid.GridControl gdcPurItemConfigSelectedList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigCode;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigName;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigType;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigSuggestPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigValid;
        private DevExpress.XtraGrid.Columns.GridColumn colConfigComm;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnConfigDelete;
        private DevExpress.XtraEditors.SimpleButton btnConfigUpdate;
        private DevExpress.XtraEditors.LabelControl lblUnitBudget;
        private DevExpress.XtraGrid.Columns.GridColumn check;
        private DevExpress.XtraGrid.Columns.GridColumn gccheck;
        private DevExpress.XtraGrid.Columns.GridColumn IS_LEAF;
        private System.Windows.Forms.FlowLayoutPanel flpMain;
        private System.Windows.Forms.FlowLayoutPanel flpEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.FlowLayoutPanel flpElement;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnElementAdd;
        private System.Windows.Forms.FlowLayoutPanel flpElementEdit;
        private DevExpress.XtraEditors.SimpleButton btnElementEdit;
        private DevExpress.XtraEditors.SimpleButton btnElementDel;
        private DevExpress.XtraTab.XtraTabPage tabPara;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.GridControl gdcItemElementParaList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn glIndex3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gcSTATUS;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.FlowLayoutPanel flpElementPara;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private DevExpress.XtraEditors.SimpleButton btnParaAdd;
        private System.Windows.Forms.FlowLayoutPanel flpElementParaEdit;
        private DevExpress.XtraEditors.SimpleButton btnParaEdit;
        private DevExpress.XtraEditors.SimpleButton btnParaDel;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_ELEMENT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn gcElementType;
        private DevExpress.XtraGrid.Columns.GridColumn gcParaType;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private DevExpress.XtraEditors.SimpleButton btnConfigAdd;
        private DevExpress.XtraEditors.SimpleButton btnExportApprove;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditState;
    }
}
