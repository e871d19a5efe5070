namespace ZENROVIA.Financial.UserControls.ProcurePlan.Approval
{
    partial class CtrlApplyEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlIsRepay = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.APP_FILE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.APP_PATH_PDF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APP_PATH_WORD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_PERSON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APP_FILE_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APP_FILE_DOC_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGNATURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APP_ISSUED_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APP_ISSUED_PERSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APP_SIGN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APP_SIGN_PERSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_MAIN_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.tetApprovalFileCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gpcApplyGroupList = new DevExpress.XtraEditors.GroupControl();
            this.gdcGroupList = new DevExpress.XtraGrid.GridControl();
            this.gdvGroupList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGroupSeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurMet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsImport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.fLpButtonCtrl = new System.Windows.Forms.FlowLayoutPanel();
            this.btnListAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnListUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnListDelete = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gpcAudit = new DevExpress.XtraEditors.GroupControl();
            this.lblAuditTip2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditTip1 = new DevExpress.XtraEditors.LabelControl();
            this.lbMemo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.memoAuditOpinion = new DevExpress.XtraEditors.MemoEdit();
            this.imgcbolblIsPass = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtAuditDate = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditor = new DevExpress.XtraEditors.TextEdit();
            this.lblAuditDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditOpinion = new DevExpress.XtraEditors.LabelControl();
            this.lblIsPass = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditor = new DevExpress.XtraEditors.LabelControl();
            this.gpcApplyBaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lblApplyFileNoMustFill = new DevExpress.XtraEditors.LabelControl();
            this.lblApplyFileNameMustFill = new DevExpress.XtraEditors.LabelControl();
            this.txtBudgetProjectAmount = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtPurPalnAmount = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtProjectRemark = new DevExpress.XtraEditors.MemoEdit();
            this.lblProjectRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtApprovalFileNo = new DevExpress.XtraEditors.TextEdit();
            this.lblApprovalFileNo = new DevExpress.XtraEditors.LabelControl();
            this.lblBudgetProjectAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtBudgetProjectName = new DevExpress.XtraEditors.TextEdit();
            this.lblBudgetProjectName = new DevExpress.XtraEditors.LabelControl();
            this.lblPurPalnAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtPurPalnName = new DevExpress.XtraEditors.TextEdit();
            this.lblPurPalnName = new DevExpress.XtraEditors.LabelControl();
            this.txtApplyFileNo = new DevExpress.XtraEditors.TextEdit();
            this.lblApplyFileNo = new DevExpress.XtraEditors.LabelControl();
            this.txtApplyDate = new DevExpress.XtraEditors.TextEdit();
            this.lblApplyDate = new DevExpress.XtraEditors.LabelControl();
            this.txtApplyFileName = new DevExpress.XtraEditors.TextEdit();
            this.lblApplyFileName = new DevExpress.XtraEditors.LabelControl();
            this.txtApplyUnitName = new DevExpress.XtraEditors.ButtonEdit();
            this.lblApplyUnitName = new DevExpress.XtraEditors.LabelControl();
            this.pnlBiddingFailureMore = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pnlPublicBidding = new DevExpress.XtraEditors.PanelControl();
            this.rgpNoUnReasonableTerm = new DevExpress.XtraEditors.RadioGroup();
            this.rgpPublicMoreThan20Day = new DevExpress.XtraEditors.RadioGroup();
            this.rgpLessThan3Unit = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPublicBiddingDate = new DevExpress.XtraEditors.DateEdit();
            this.lblPublicBiddingDate = new DevExpress.XtraEditors.LabelControl();
            this.txtPublicProjectNo = new DevExpress.XtraEditors.TextEdit();
            this.lblPublicProjectNo = new DevExpress.XtraEditors.LabelControl();
            this.txtPublicOrgUnitName = new DevExpress.XtraEditors.TextEdit();
            this.lblPublicOrgUnitName = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnWaitReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrePurPlan = new DevExpress.XtraEditors.SimpleButton();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlIsRepay)).BeginInit();
            this.pnlIsRepay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tetApprovalFileCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcApplyGroupList)).BeginInit();
            this.gpcApplyGroupList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).BeginInit();
            this.fLpButtonCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAudit)).BeginInit();
            this.gpcAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcApplyBaseInfo)).BeginInit();
            this.gpcApplyBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovalFileNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBudgetProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPalnName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyFileNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBiddingFailureMore)).BeginInit();
            this.pnlBiddingFailureMore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPublicBidding)).BeginInit();
            this.pnlPublicBidding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgpNoUnReasonableTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpPublicMoreThan20Day.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpLessThan3Unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublicBiddingDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublicBiddingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublicProjectNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublicOrgUnitName.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlIsRepay, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gpcApplyGroupList, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gpcAudit, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.gpcApplyBaseInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlBiddingFailureMore, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(964, 723);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // pnlIsRepay
            // 
            this.pnlIsRepay.Controls.Add(this.groupControl1);
            this.pnlIsRepay.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIsRepay.Location = new System.Drawing.Point(3, 270);
            this.pnlIsRepay.Name = "pnlIsRepay";
            this.pnlIsRepay.Size = new System.Drawing.Size(958, 208);
            this.pnlIsRepay.TabIndex = 13;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(this.flowLayoutPanel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(954, 204);
            this.groupControl1.TabIndex = 187;
            this.groupControl1.Text = "补报批复函文件上传";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gridControl1.Location = new System.Drawing.Point(2, 50);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemHyperLinkEdit1});
            this.gridControl1.Size = new System.Drawing.Size(950, 152);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.gridColumn1,
            this.APP_FILE_NAME,
            this.gridColumn2,
            this.APP_PATH_PDF,
            this.APP_PATH_WORD,
            this.COMPILE_PERSON,
            this.COMPILE_TIME,
            this.APP_FILE_STATE,
            this.APP_FILE_DOC_NO,
            this.SIGNATURE,
            this.APP_ISSUED_DATE,
            this.APP_ISSUED_PERSION,
            this.APP_SIGN_DATE,
            this.APP_SIGN_PERSION,
            this.APPLY_MAIN_ID});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowRowSizing = true;
            this.gridView2.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "CHK";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn1.FieldName = "_chk";
            this.gridColumn1.MinWidth = 50;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // APP_FILE_NAME
            // 
            this.APP_FILE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.APP_FILE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APP_FILE_NAME.Caption = "文件名";
            this.APP_FILE_NAME.FieldName = "APP_FILE_NAME";
            this.APP_FILE_NAME.MinWidth = 500;
            this.APP_FILE_NAME.Name = "APP_FILE_NAME";
            this.APP_FILE_NAME.OptionsColumn.AllowEdit = false;
            this.APP_FILE_NAME.OptionsColumn.AllowFocus = false;
            this.APP_FILE_NAME.SummaryItem.FieldName = "PURCHASE_AMOUNT";
            this.APP_FILE_NAME.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.APP_FILE_NAME.Visible = true;
            this.APP_FILE_NAME.VisibleIndex = 1;
            this.APP_FILE_NAME.Width = 538;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "查看";
            this.gridColumn2.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn2.DisplayFormat.FormatString = "查看";
            this.gridColumn2.MinWidth = 75;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 91;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.DisplayFormat.FormatString = "查看";
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.NullText = "查看";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // APP_PATH_PDF
            // 
            this.APP_PATH_PDF.Caption = "PDF路径";
            this.APP_PATH_PDF.FieldName = "APP_PATH_PDF";
            this.APP_PATH_PDF.Name = "APP_PATH_PDF";
            // 
            // APP_PATH_WORD
            // 
            this.APP_PATH_WORD.Caption = "WORD路径";
            this.APP_PATH_WORD.FieldName = "APP_PATH_WORD";
            this.APP_PATH_WORD.Name = "APP_PATH_WORD";
            // 
            // COMPILE_PERSON
            // 
            this.COMPILE_PERSON.Caption = "编制人";
            this.COMPILE_PERSON.FieldName = "COMPILE_PERSON";
            this.COMPILE_PERSON.Name = "COMPILE_PERSON";
            // 
            // COMPILE_TIME
            // 
            this.COMPILE_TIME.Caption = "编制时间";
            this.COMPILE_TIME.FieldName = "COMPILE_TIME";
            this.COMPILE_TIME.Name = "COMPILE_TIME";
            // 
            // APP_FILE_STATE
            // 
            this.APP_FILE_STATE.Caption = "批复函状态";
            this.APP_FILE_STATE.FieldName = "APP_FILE_STATE";
            this.APP_FILE_STATE.Name = "APP_FILE_STATE";
            // 
            // APP_FILE_DOC_NO
            // 
            this.APP_FILE_DOC_NO.Caption = "批复函文号";
            this.APP_FILE_DOC_NO.FieldName = "APP_FILE_DOC_NO";
            this.APP_FILE_DOC_NO.Name = "APP_FILE_DOC_NO";
            // 
            // SIGNATURE
            // 
            this.SIGNATURE.Caption = "批复函签章编码";
            this.SIGNATURE.FieldName = "SIGNATURE";
            this.SIGNATURE.Name = "SIGNATURE";
            // 
            // APP_ISSUED_DATE
            // 
            this.APP_ISSUED_DATE.Caption = "批复函印发日期";
            this.APP_ISSUED_DATE.FieldName = "APP_ISSUED_DATE";
            this.APP_ISSUED_DATE.Name = "APP_ISSUED_DATE";
            // 
            // APP_ISSUED_PERSION
            // 
            this.APP_ISSUED_PERSION.Caption = "印发人";
            this.APP_ISSUED_PERSION.FieldName = "APP_ISSUED_PERSION";
            this.APP_ISSUED_PERSION.Name = "APP_ISSUED_PERSION";
            // 
            // APP_SIGN_DATE
            // 
            this.APP_SIGN_DATE.Caption = "批复函签发日期";
            this.APP_SIGN_DATE.FieldName = "APP_SIGN_DATE";
            this.APP_SIGN_DATE.Name = "APP_SIGN_DATE";
            // 
            // APP_SIGN_PERSION
            // 
            this.APP_SIGN_PERSION.Caption = "签发人";
            this.APP_SIGN_PERSION.FieldName = "APP_SIGN_PERSION";
            this.APP_SIGN_PERSION.Name = "APP_SIGN_PERSION";
            // 
            // APPLY_MAIN_ID
            // 
            this.APPLY_MAIN_ID.Caption = "方式和进口申请表主键";
            this.APPLY_MAIN_ID.FieldName = "APPLY_MAIN_ID";
            this.APPLY_MAIN_ID.Name = "APPLY_MAIN_ID";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.simpleButton1);
            this.flowLayoutPanel2.Controls.Add(this.simpleButton2);
            this.flowLayoutPanel2.Controls.Add(this.labelControl10);
            this.flowLayoutPanel2.Controls.Add(this.labelControl8);
            this.flowLayoutPanel2.Controls.Add(this.tetApprovalFileCode);
            this.flowLayoutPanel2.Controls.Add(this.labelControl9);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(950, 29);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(3, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "上传";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(84, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "删除";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(165, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 183;
            this.labelControl10.Text = "*";
            this.labelControl10.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(178, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 186;
            this.labelControl8.Text = "批复函文号：";
            // 
            // tetApprovalFileCode
            // 
            this.tetApprovalFileCode.Location = new System.Drawing.Point(256, 3);
            this.tetApprovalFileCode.Name = "tetApprovalFileCode";
            this.tetApprovalFileCode.Properties.MaxLength = 100;
            this.tetApprovalFileCode.Size = new System.Drawing.Size(254, 21);
            this.tetApprovalFileCode.TabIndex = 186;
            this.tetApprovalFileCode.EditValueChanged += new System.EventHandler(this.tetApprovalFileCode_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(516, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 186;
            this.labelControl9.Text = "*";
            // 
            // gpcApplyGroupList
            // 
            this.gpcApplyGroupList.Controls.Add(this.gdcGroupList);
            this.gpcApplyGroupList.Controls.Add(this.fLpButtonCtrl);
            this.gpcApplyGroupList.Location = new System.Drawing.Point(3, 640);
            this.gpcApplyGroupList.Name = "gpcApplyGroupList";
            this.gpcApplyGroupList.Size = new System.Drawing.Size(958, 187);
            this.gpcApplyGroupList.TabIndex = 185;
            this.gpcApplyGroupList.Text = "审批申请包组列表";
            // 
            // gdcGroupList
            // 
            this.gdcGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcGroupList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Name = "";
            this.gdcGroupList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcGroupList.Location = new System.Drawing.Point(2, 50);
            this.gdcGroupList.MainView = this.gdvGroupList;
            this.gdcGroupList.Name = "gdcGroupList";
            this.gdcGroupList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.btnView});
            this.gdcGroupList.Size = new System.Drawing.Size(954, 135);
            this.gdcGroupList.TabIndex = 3;
            this.gdcGroupList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvGroupList});
            // 
            // gdvGroupList
            // 
            this.gdvGroupList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvGroupList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupId,
            this.colChk,
            this.colGroupSeqNo,
            this.colPurMet,
            this.colIsImport,
            this.colGroupName,
            this.gcview});
            this.gdvGroupList.GridControl = this.gdcGroupList;
            this.gdvGroupList.Name = "gdvGroupList";
            this.gdvGroupList.OptionsCustomization.AllowColumnMoving = false;
            this.gdvGroupList.OptionsCustomization.AllowFilter = false;
            this.gdvGroupList.OptionsCustomization.AllowGroup = false;
            this.gdvGroupList.OptionsCustomization.AllowRowSizing = true;
            this.gdvGroupList.OptionsNavigation.AutoFocusNewRow = true;
            this.gdvGroupList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gdvGroupList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvGroupList.OptionsView.ColumnAutoWidth = false;
            this.gdvGroupList.OptionsView.ShowGroupPanel = false;
            // 
            // colGroupId
            // 
            this.colGroupId.Caption = "ID";
            this.colGroupId.FieldName = "Id";
            this.colGroupId.Name = "colGroupId";
            // 
            // colChk
            // 
            this.colChk.AppearanceCell.Options.UseTextOptions = true;
            this.colChk.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChk.AppearanceHeader.Options.UseTextOptions = true;
            this.colChk.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChk.Caption = "CHK";
            this.colChk.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colChk.FieldName = "CHK";
            this.colChk.MinWidth = 50;
            this.colChk.Name = "colChk";
            this.colChk.OptionsColumn.AllowSize = false;
            this.colChk.OptionsColumn.FixedWidth = true;
            this.colChk.OptionsColumn.ShowCaption = false;
            this.colChk.Visible = true;
            this.colChk.VisibleIndex = 0;
            this.colChk.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colGroupSeqNo
            // 
            this.colGroupSeqNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupSeqNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGroupSeqNo.Caption = "包号";
            this.colGroupSeqNo.FieldName = "GroupNum";
            this.colGroupSeqNo.MinWidth = 101;
            this.colGroupSeqNo.Name = "colGroupSeqNo";
            this.colGroupSeqNo.OptionsColumn.AllowEdit = false;
            this.colGroupSeqNo.OptionsColumn.AllowFocus = false;
            this.colGroupSeqNo.Visible = true;
            this.colGroupSeqNo.VisibleIndex = 1;
            this.colGroupSeqNo.Width = 101;
            // 
            // colPurMet
            // 
            this.colPurMet.AppearanceHeader.Options.UseTextOptions = true;
            this.colPurMet.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPurMet.Caption = "采购方式";
            this.colPurMet.FieldName = "PurMet";
            this.colPurMet.MinWidth = 114;
            this.colPurMet.Name = "colPurMet";
            this.colPurMet.OptionsColumn.AllowEdit = false;
            this.colPurMet.OptionsColumn.AllowFocus = false;
            this.colPurMet.Visible = true;
            this.colPurMet.VisibleIndex = 2;
            this.colPurMet.Width = 114;
            // 
            // colIsImport
            // 
            this.colIsImport.Caption = "是否进口";
            this.colIsImport.FieldName = "IsImport";
            this.colIsImport.Name = "colIsImport";
            this.colIsImport.OptionsColumn.AllowEdit = false;
            this.colIsImport.OptionsColumn.AllowFocus = false;
            this.colIsImport.Visible = true;
            this.colIsImport.VisibleIndex = 3;
            // 
            // colGroupName
            // 
            this.colGroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGroupName.Caption = "包组名称";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.MinWidth = 100;
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsColumn.AllowEdit = false;
            this.colGroupName.OptionsColumn.AllowFocus = false;
            this.colGroupName.SummaryItem.FieldName = "PURCHASE_AMOUNT";
            this.colGroupName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 4;
            this.colGroupName.Width = 100;
            // 
            // gcview
            // 
            this.gcview.AppearanceCell.Options.UseTextOptions = true;
            this.gcview.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcview.AppearanceHeader.Options.UseTextOptions = true;
            this.gcview.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcview.Caption = "查看";
            this.gcview.ColumnEdit = this.btnView;
            this.gcview.DisplayFormat.FormatString = "查看";
            this.gcview.MinWidth = 75;
            this.gcview.Name = "gcview";
            this.gcview.Visible = true;
            this.gcview.VisibleIndex = 5;
            // 
            // btnView
            // 
            this.btnView.AutoHeight = false;
            this.btnView.DisplayFormat.FormatString = "查看";
            this.btnView.Name = "btnView";
            this.btnView.NullText = "查看";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // fLpButtonCtrl
            // 
            this.fLpButtonCtrl.Controls.Add(this.btnListAdd);
            this.fLpButtonCtrl.Controls.Add(this.btnListUpdate);
            this.fLpButtonCtrl.Controls.Add(this.btnListDelete);
            this.fLpButtonCtrl.Controls.Add(this.labelControl3);
            this.fLpButtonCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.fLpButtonCtrl.Location = new System.Drawing.Point(2, 21);
            this.fLpButtonCtrl.Name = "fLpButtonCtrl";
            this.fLpButtonCtrl.Size = new System.Drawing.Size(954, 29);
            this.fLpButtonCtrl.TabIndex = 2;
            // 
            // btnListAdd
            // 
            this.btnListAdd.Location = new System.Drawing.Point(3, 3);
            this.btnListAdd.Name = "btnListAdd";
            this.btnListAdd.Size = new System.Drawing.Size(75, 23);
            this.btnListAdd.TabIndex = 0;
            this.btnListAdd.Text = "增加";
            this.btnListAdd.Click += new System.EventHandler(this.btnListAdd_Click);
            // 
            // btnListUpdate
            // 
            this.btnListUpdate.Location = new System.Drawing.Point(84, 3);
            this.btnListUpdate.Name = "btnListUpdate";
            this.btnListUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnListUpdate.TabIndex = 1;
            this.btnListUpdate.Text = "编辑";
            this.btnListUpdate.Click += new System.EventHandler(this.btnListUpdate_Click);
            // 
            // btnListDelete
            // 
            this.btnListDelete.Location = new System.Drawing.Point(165, 3);
            this.btnListDelete.Name = "btnListDelete";
            this.btnListDelete.Size = new System.Drawing.Size(75, 23);
            this.btnListDelete.TabIndex = 2;
            this.btnListDelete.Text = "删除";
            this.btnListDelete.Click += new System.EventHandler(this.btnListDelete_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(246, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 183;
            this.labelControl3.Text = "*";
            // 
            // gpcAudit
            // 
            this.gpcAudit.Controls.Add(this.lblAuditTip2);
            this.gpcAudit.Controls.Add(this.lblAuditTip1);
            this.gpcAudit.Controls.Add(this.lbMemo);
            this.gpcAudit.Controls.Add(this.labelControl2);
            this.gpcAudit.Controls.Add(this.memoAuditOpinion);
            this.gpcAudit.Controls.Add(this.imgcbolblIsPass);
            this.gpcAudit.Controls.Add(this.txtAuditDate);
            this.gpcAudit.Controls.Add(this.txtAuditor);
            this.gpcAudit.Controls.Add(this.lblAuditDate);
            this.gpcAudit.Controls.Add(this.lblAuditOpinion);
            this.gpcAudit.Controls.Add(this.lblIsPass);
            this.gpcAudit.Controls.Add(this.lblAuditor);
            this.gpcAudit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcAudit.Location = new System.Drawing.Point(3, 833);
            this.gpcAudit.Name = "gpcAudit";
            this.gpcAudit.Size = new System.Drawing.Size(958, 196);
            this.gpcAudit.TabIndex = 150;
            this.gpcAudit.Text = "审核情况";
            this.gpcAudit.Visible = false;
            // 
            // lblAuditTip2
            // 
            this.lblAuditTip2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAuditTip2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAuditTip2.Appearance.Options.UseFont = true;
            this.lblAuditTip2.Appearance.Options.UseForeColor = true;
            this.lblAuditTip2.Appearance.Options.UseTextOptions = true;
            this.lblAuditTip2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAuditTip2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblAuditTip2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAuditTip2.Location = new System.Drawing.Point(549, 73);
            this.lblAuditTip2.Name = "lblAuditTip2";
            this.lblAuditTip2.Size = new System.Drawing.Size(392, 30);
            this.lblAuditTip2.TabIndex = 12;
            this.lblAuditTip2.Tag = "2、政府采购总金额{0}，部门已审核通过的扶持中小企业金额数{1}，占政府采购总金额的{2}%。";
            this.lblAuditTip2.Text = "2、政府采购总金额{0}，部门已审核通过的扶持中小企业金额数{1}  ，占政府采购总金额的{2}%。";
            this.lblAuditTip2.Visible = false;
            // 
            // lblAuditTip1
            // 
            this.lblAuditTip1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAuditTip1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAuditTip1.Appearance.Options.UseFont = true;
            this.lblAuditTip1.Appearance.Options.UseForeColor = true;
            this.lblAuditTip1.Location = new System.Drawing.Point(548, 40);
            this.lblAuditTip1.Name = "lblAuditTip1";
            this.lblAuditTip1.Size = new System.Drawing.Size(299, 14);
            this.lblAuditTip1.TabIndex = 11;
            this.lblAuditTip1.Tag = "1、政府采购总金额{0}，政府采购已使用金额{1}。";
            this.lblAuditTip1.Text = "1、政府采购总金额{0}，政府采购已使用金额{1}。";
            this.lblAuditTip1.Visible = false;
            // 
            // lbMemo
            // 
            this.lbMemo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbMemo.Appearance.Options.UseForeColor = true;
            this.lbMemo.Location = new System.Drawing.Point(532, 72);
            this.lbMemo.Name = "lbMemo";
            this.lbMemo.Size = new System.Drawing.Size(7, 14);
            this.lbMemo.TabIndex = 10;
            this.lbMemo.Text = "*";
            this.lbMemo.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(532, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "*";
            // 
            // memoAuditOpinion
            // 
            this.memoAuditOpinion.EditValue = "";
            this.memoAuditOpinion.Location = new System.Drawing.Point(121, 70);
            this.memoAuditOpinion.Name = "memoAuditOpinion";
            this.memoAuditOpinion.Properties.MaxLength = 500;
            this.memoAuditOpinion.Size = new System.Drawing.Size(405, 85);
            this.memoAuditOpinion.TabIndex = 9;
            // 
            // imgcbolblIsPass
            // 
            this.imgcbolblIsPass.Location = new System.Drawing.Point(452, 37);
            this.imgcbolblIsPass.Name = "imgcbolblIsPass";
            this.imgcbolblIsPass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcbolblIsPass.Size = new System.Drawing.Size(74, 21);
            this.imgcbolblIsPass.TabIndex = 5;
            this.imgcbolblIsPass.SelectedValueChanged += new System.EventHandler(this.imgcbolblIsPass_SelectedValueChanged);
            // 
            // txtAuditDate
            // 
            this.txtAuditDate.EditValue = "";
            this.txtAuditDate.Location = new System.Drawing.Point(270, 38);
            this.txtAuditDate.Name = "txtAuditDate";
            this.txtAuditDate.Properties.ReadOnly = true;
            this.txtAuditDate.Size = new System.Drawing.Size(105, 21);
            this.txtAuditDate.TabIndex = 3;
            // 
            // txtAuditor
            // 
            this.txtAuditor.EditValue = "";
            this.txtAuditor.Location = new System.Drawing.Point(121, 37);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.Properties.ReadOnly = true;
            this.txtAuditor.Size = new System.Drawing.Size(80, 21);
            this.txtAuditor.TabIndex = 1;
            // 
            // lblAuditDate
            // 
            this.lblAuditDate.Location = new System.Drawing.Point(207, 40);
            this.lblAuditDate.Name = "lblAuditDate";
            this.lblAuditDate.Size = new System.Drawing.Size(60, 14);
            this.lblAuditDate.TabIndex = 2;
            this.lblAuditDate.Text = "审核时间：";
            // 
            // lblAuditOpinion
            // 
            this.lblAuditOpinion.Location = new System.Drawing.Point(58, 73);
            this.lblAuditOpinion.Name = "lblAuditOpinion";
            this.lblAuditOpinion.Size = new System.Drawing.Size(60, 14);
            this.lblAuditOpinion.TabIndex = 8;
            this.lblAuditOpinion.Text = "审核意见：";
            // 
            // lblIsPass
            // 
            this.lblIsPass.Location = new System.Drawing.Point(381, 40);
            this.lblIsPass.Name = "lblIsPass";
            this.lblIsPass.Size = new System.Drawing.Size(60, 14);
            this.lblIsPass.TabIndex = 4;
            this.lblIsPass.Text = "是否通过：";
            // 
            // lblAuditor
            // 
            this.lblAuditor.Location = new System.Drawing.Point(70, 40);
            this.lblAuditor.Name = "lblAuditor";
            this.lblAuditor.Size = new System.Drawing.Size(48, 14);
            this.lblAuditor.TabIndex = 0;
            this.lblAuditor.Text = "审核人：";
            // 
            // gpcApplyBaseInfo
            // 
            this.gpcApplyBaseInfo.Controls.Add(this.labelControl7);
            this.gpcApplyBaseInfo.Controls.Add(this.checkBox1);
            this.gpcApplyBaseInfo.Controls.Add(this.lblApplyFileNoMustFill);
            this.gpcApplyBaseInfo.Controls.Add(this.lblApplyFileNameMustFill);
            this.gpcApplyBaseInfo.Controls.Add(this.txtBudgetProjectAmount);
            this.gpcApplyBaseInfo.Controls.Add(this.txtPurPalnAmount);
            this.gpcApplyBaseInfo.Controls.Add(this.txtProjectRemark);
            this.gpcApplyBaseInfo.Controls.Add(this.lblProjectRemark);
            this.gpcApplyBaseInfo.Controls.Add(this.txtApprovalFileNo);
            this.gpcApplyBaseInfo.Controls.Add(this.lblApprovalFileNo);
            this.gpcApplyBaseInfo.Controls.Add(this.lblBudgetProjectAmount);
            this.gpcApplyBaseInfo.Controls.Add(this.txtBudgetProjectName);
            this.gpcApplyBaseInfo.Controls.Add(this.lblBudgetProjectName);
            this.gpcApplyBaseInfo.Controls.Add(this.lblPurPalnAmount);
            this.gpcApplyBaseInfo.Controls.Add(this.txtPurPalnName);
            this.gpcApplyBaseInfo.Controls.Add(this.lblPurPalnName);
            this.gpcApplyBaseInfo.Controls.Add(this.txtApplyFileNo);
            this.gpcApplyBaseInfo.Controls.Add(this.lblApplyFileNo);
            this.gpcApplyBaseInfo.Controls.Add(this.txtApplyDate);
            this.gpcApplyBaseInfo.Controls.Add(this.lblApplyDate);
            this.gpcApplyBaseInfo.Controls.Add(this.txtApplyFileName);
            this.gpcApplyBaseInfo.Controls.Add(this.lblApplyFileName);
            this.gpcApplyBaseInfo.Controls.Add(this.txtApplyUnitName);
            this.gpcApplyBaseInfo.Controls.Add(this.lblApplyUnitName);
            this.gpcApplyBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcApplyBaseInfo.Location = new System.Drawing.Point(3, 3);
            this.gpcApplyBaseInfo.Name = "gpcApplyBaseInfo";
            this.gpcApplyBaseInfo.Size = new System.Drawing.Size(958, 261);
            this.gpcApplyBaseInfo.TabIndex = 142;
            this.gpcApplyBaseInfo.Text = "审批申请基本信息";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(864, 161);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 186;
            this.labelControl7.Text = "*";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(653, 37);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 184;
            this.checkBox1.Text = "补报";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // lblApplyFileNoMustFill
            // 
            this.lblApplyFileNoMustFill.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblApplyFileNoMustFill.Appearance.Options.UseForeColor = true;
            this.lblApplyFileNoMustFill.Location = new System.Drawing.Point(618, 68);
            this.lblApplyFileNoMustFill.Name = "lblApplyFileNoMustFill";
            this.lblApplyFileNoMustFill.Size = new System.Drawing.Size(7, 14);
            this.lblApplyFileNoMustFill.TabIndex = 183;
            this.lblApplyFileNoMustFill.Text = "*";
            // 
            // lblApplyFileNameMustFill
            // 
            this.lblApplyFileNameMustFill.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblApplyFileNameMustFill.Appearance.Options.UseForeColor = true;
            this.lblApplyFileNameMustFill.Location = new System.Drawing.Point(383, 69);
            this.lblApplyFileNameMustFill.Name = "lblApplyFileNameMustFill";
            this.lblApplyFileNameMustFill.Size = new System.Drawing.Size(7, 14);
            this.lblApplyFileNameMustFill.TabIndex = 182;
            this.lblApplyFileNameMustFill.Text = "*";
            // 
            // txtBudgetProjectAmount
            // 
            this.txtBudgetProjectAmount.Location = new System.Drawing.Point(474, 127);
            this.txtBudgetProjectAmount.MaxLength = 17;
            this.txtBudgetProjectAmount.MaxValue = null;
            this.txtBudgetProjectAmount.MoneyText = "0";
            this.txtBudgetProjectAmount.Name = "txtBudgetProjectAmount";
            this.txtBudgetProjectAmount.Size = new System.Drawing.Size(170, 23);
            this.txtBudgetProjectAmount.TabIndex = 181;
            // 
            // txtPurPalnAmount
            // 
            this.txtPurPalnAmount.Location = new System.Drawing.Point(474, 96);
            this.txtPurPalnAmount.MaxLength = 17;
            this.txtPurPalnAmount.MaxValue = null;
            this.txtPurPalnAmount.MoneyText = "0";
            this.txtPurPalnAmount.Name = "txtPurPalnAmount";
            this.txtPurPalnAmount.Size = new System.Drawing.Size(170, 23);
            this.txtPurPalnAmount.TabIndex = 180;
            // 
            // txtProjectRemark
            // 
            this.txtProjectRemark.Location = new System.Drawing.Point(127, 158);
            this.txtProjectRemark.Name = "txtProjectRemark";
            this.txtProjectRemark.Properties.MaxLength = 500;
            this.txtProjectRemark.Size = new System.Drawing.Size(733, 95);
            this.txtProjectRemark.TabIndex = 179;
            this.txtProjectRemark.Leave += new System.EventHandler(this.txtProjectRemark_Leave);
            this.txtProjectRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProjectRemark_KeyPress);
            // 
            // lblProjectRemark
            // 
            this.lblProjectRemark.Location = new System.Drawing.Point(65, 161);
            this.lblProjectRemark.Name = "lblProjectRemark";
            this.lblProjectRemark.Size = new System.Drawing.Size(60, 14);
            this.lblProjectRemark.TabIndex = 178;
            this.lblProjectRemark.Text = "项目背景：";
            // 
            // txtApprovalFileNo
            // 
            this.txtApprovalFileNo.Location = new System.Drawing.Point(717, 127);
            this.txtApprovalFileNo.Name = "txtApprovalFileNo";
            this.txtApprovalFileNo.Size = new System.Drawing.Size(143, 21);
            this.txtApprovalFileNo.TabIndex = 177;
            // 
            // lblApprovalFileNo
            // 
            this.lblApprovalFileNo.Location = new System.Drawing.Point(654, 130);
            this.lblApprovalFileNo.Name = "lblApprovalFileNo";
            this.lblApprovalFileNo.Size = new System.Drawing.Size(60, 14);
            this.lblApprovalFileNo.TabIndex = 176;
            this.lblApprovalFileNo.Text = "批复文号：";
            // 
            // lblBudgetProjectAmount
            // 
            this.lblBudgetProjectAmount.Location = new System.Drawing.Point(388, 130);
            this.lblBudgetProjectAmount.Name = "lblBudgetProjectAmount";
            this.lblBudgetProjectAmount.Size = new System.Drawing.Size(84, 14);
            this.lblBudgetProjectAmount.TabIndex = 175;
            this.lblBudgetProjectAmount.Text = "预算项目金额：";
            // 
            // txtBudgetProjectName
            // 
            this.txtBudgetProjectName.Location = new System.Drawing.Point(127, 127);
            this.txtBudgetProjectName.Name = "txtBudgetProjectName";
            this.txtBudgetProjectName.Size = new System.Drawing.Size(254, 21);
            this.txtBudgetProjectName.TabIndex = 174;
            // 
            // lblBudgetProjectName
            // 
            this.lblBudgetProjectName.Location = new System.Drawing.Point(40, 130);
            this.lblBudgetProjectName.Name = "lblBudgetProjectName";
            this.lblBudgetProjectName.Size = new System.Drawing.Size(84, 14);
            this.lblBudgetProjectName.TabIndex = 173;
            this.lblBudgetProjectName.Text = "预算项目名称：";
            // 
            // lblPurPalnAmount
            // 
            this.lblPurPalnAmount.Location = new System.Drawing.Point(387, 99);
            this.lblPurPalnAmount.Name = "lblPurPalnAmount";
            this.lblPurPalnAmount.Size = new System.Drawing.Size(84, 14);
            this.lblPurPalnAmount.TabIndex = 172;
            this.lblPurPalnAmount.Text = "采购申请金额：";
            // 
            // txtPurPalnName
            // 
            this.txtPurPalnName.Location = new System.Drawing.Point(127, 96);
            this.txtPurPalnName.Name = "txtPurPalnName";
            this.txtPurPalnName.Size = new System.Drawing.Size(254, 21);
            this.txtPurPalnName.TabIndex = 171;
            // 
            // lblPurPalnName
            // 
            this.lblPurPalnName.Location = new System.Drawing.Point(40, 99);
            this.lblPurPalnName.Name = "lblPurPalnName";
            this.lblPurPalnName.Size = new System.Drawing.Size(84, 14);
            this.lblPurPalnName.TabIndex = 170;
            this.lblPurPalnName.Text = "采购申请名称：";
            // 
            // txtApplyFileNo
            // 
            this.txtApplyFileNo.Location = new System.Drawing.Point(474, 64);
            this.txtApplyFileNo.Name = "txtApplyFileNo";
            this.txtApplyFileNo.Properties.MaxLength = 50;
            this.txtApplyFileNo.Size = new System.Drawing.Size(143, 21);
            this.txtApplyFileNo.TabIndex = 169;
            // 
            // lblApplyFileNo
            // 
            this.lblApplyFileNo.Location = new System.Drawing.Point(411, 67);
            this.lblApplyFileNo.Name = "lblApplyFileNo";
            this.lblApplyFileNo.Size = new System.Drawing.Size(60, 14);
            this.lblApplyFileNo.TabIndex = 168;
            this.lblApplyFileNo.Text = "申请文号：";
            // 
            // txtApplyDate
            // 
            this.txtApplyDate.Location = new System.Drawing.Point(716, 66);
            this.txtApplyDate.Name = "txtApplyDate";
            this.txtApplyDate.Properties.ReadOnly = true;
            this.txtApplyDate.Size = new System.Drawing.Size(138, 21);
            this.txtApplyDate.TabIndex = 167;
            // 
            // lblApplyDate
            // 
            this.lblApplyDate.Location = new System.Drawing.Point(653, 69);
            this.lblApplyDate.Name = "lblApplyDate";
            this.lblApplyDate.Size = new System.Drawing.Size(60, 14);
            this.lblApplyDate.TabIndex = 166;
            this.lblApplyDate.Text = "申请日期：";
            // 
            // txtApplyFileName
            // 
            this.txtApplyFileName.Location = new System.Drawing.Point(127, 65);
            this.txtApplyFileName.Name = "txtApplyFileName";
            this.txtApplyFileName.Properties.MaxLength = 100;
            this.txtApplyFileName.Size = new System.Drawing.Size(254, 21);
            this.txtApplyFileName.TabIndex = 165;
            // 
            // lblApplyFileName
            // 
            this.lblApplyFileName.Location = new System.Drawing.Point(40, 68);
            this.lblApplyFileName.Name = "lblApplyFileName";
            this.lblApplyFileName.Size = new System.Drawing.Size(84, 14);
            this.lblApplyFileName.TabIndex = 164;
            this.lblApplyFileName.Text = "申请文件名称：";
            // 
            // txtApplyUnitName
            // 
            this.txtApplyUnitName.EditValue = "";
            this.txtApplyUnitName.Location = new System.Drawing.Point(127, 34);
            this.txtApplyUnitName.Name = "txtApplyUnitName";
            this.txtApplyUnitName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtApplyUnitName.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.txtApplyUnitName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详细信息", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.txtApplyUnitName.Properties.ReadOnly = true;
            this.txtApplyUnitName.Size = new System.Drawing.Size(490, 21);
            this.txtApplyUnitName.TabIndex = 163;
            this.txtApplyUnitName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtApplyUnitName_ButtonClick);
            // 
            // lblApplyUnitName
            // 
            this.lblApplyUnitName.Location = new System.Drawing.Point(64, 37);
            this.lblApplyUnitName.Name = "lblApplyUnitName";
            this.lblApplyUnitName.Size = new System.Drawing.Size(60, 14);
            this.lblApplyUnitName.TabIndex = 162;
            this.lblApplyUnitName.Text = "申请单位：";
            // 
            // pnlBiddingFailureMore
            // 
            this.pnlBiddingFailureMore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBiddingFailureMore.Controls.Add(this.labelControl6);
            this.pnlBiddingFailureMore.Controls.Add(this.labelControl5);
            this.pnlBiddingFailureMore.Controls.Add(this.labelControl4);
            this.pnlBiddingFailureMore.Controls.Add(this.pnlPublicBidding);
            this.pnlBiddingFailureMore.Controls.Add(this.labelControl1);
            this.pnlBiddingFailureMore.Controls.Add(this.txtPublicBiddingDate);
            this.pnlBiddingFailureMore.Controls.Add(this.lblPublicBiddingDate);
            this.pnlBiddingFailureMore.Controls.Add(this.txtPublicProjectNo);
            this.pnlBiddingFailureMore.Controls.Add(this.lblPublicProjectNo);
            this.pnlBiddingFailureMore.Controls.Add(this.txtPublicOrgUnitName);
            this.pnlBiddingFailureMore.Controls.Add(this.lblPublicOrgUnitName);
            this.pnlBiddingFailureMore.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBiddingFailureMore.Location = new System.Drawing.Point(3, 484);
            this.pnlBiddingFailureMore.Name = "pnlBiddingFailureMore";
            this.pnlBiddingFailureMore.Size = new System.Drawing.Size(958, 150);
            this.pnlBiddingFailureMore.TabIndex = 186;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(864, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 185;
            this.labelControl6.Text = "*";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(616, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 184;
            this.labelControl5.Text = "*";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(387, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 183;
            this.labelControl4.Text = "*";
            // 
            // pnlPublicBidding
            // 
            this.pnlPublicBidding.Controls.Add(this.rgpNoUnReasonableTerm);
            this.pnlPublicBidding.Controls.Add(this.rgpPublicMoreThan20Day);
            this.pnlPublicBidding.Controls.Add(this.rgpLessThan3Unit);
            this.pnlPublicBidding.Controls.Add(this.labelControl19);
            this.pnlPublicBidding.Controls.Add(this.labelControl18);
            this.pnlPublicBidding.Location = new System.Drawing.Point(125, 42);
            this.pnlPublicBidding.Name = "pnlPublicBidding";
            this.pnlPublicBidding.Size = new System.Drawing.Size(733, 100);
            this.pnlPublicBidding.TabIndex = 153;
            // 
            // rgpNoUnReasonableTerm
            // 
            this.rgpNoUnReasonableTerm.EditValue = "0";
            this.rgpNoUnReasonableTerm.Location = new System.Drawing.Point(234, 36);
            this.rgpNoUnReasonableTerm.Name = "rgpNoUnReasonableTerm";
            this.rgpNoUnReasonableTerm.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpNoUnReasonableTerm.Properties.Appearance.Options.UseBackColor = true;
            this.rgpNoUnReasonableTerm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgpNoUnReasonableTerm.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "是")});
            this.rgpNoUnReasonableTerm.Size = new System.Drawing.Size(82, 28);
            this.rgpNoUnReasonableTerm.TabIndex = 149;
            // 
            // rgpPublicMoreThan20Day
            // 
            this.rgpPublicMoreThan20Day.EditValue = "0";
            this.rgpPublicMoreThan20Day.Location = new System.Drawing.Point(234, 4);
            this.rgpPublicMoreThan20Day.Name = "rgpPublicMoreThan20Day";
            this.rgpPublicMoreThan20Day.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpPublicMoreThan20Day.Properties.Appearance.Options.UseBackColor = true;
            this.rgpPublicMoreThan20Day.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgpPublicMoreThan20Day.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "是")});
            this.rgpPublicMoreThan20Day.Size = new System.Drawing.Size(82, 28);
            this.rgpPublicMoreThan20Day.TabIndex = 148;
            // 
            // rgpLessThan3Unit
            // 
            this.rgpLessThan3Unit.EditValue = "1";
            this.rgpLessThan3Unit.Location = new System.Drawing.Point(8, 67);
            this.rgpLessThan3Unit.Name = "rgpLessThan3Unit";
            this.rgpLessThan3Unit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpLessThan3Unit.Properties.Appearance.Options.UseBackColor = true;
            this.rgpLessThan3Unit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgpLessThan3Unit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "开标后对招标文件作出实质响应的供应商不足3家"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "投标供应商不足3家")});
            this.rgpLessThan3Unit.Size = new System.Drawing.Size(581, 28);
            this.rgpLessThan3Unit.TabIndex = 147;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(15, 40);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(132, 14);
            this.labelControl19.TabIndex = 146;
            this.labelControl19.Text = "招标文件没有不合理条款";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(15, 9);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(206, 14);
            this.labelControl18.TabIndex = 145;
            this.labelControl18.Text = "招标文件发售之日至开标之日达到20日";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 14);
            this.labelControl1.TabIndex = 152;
            this.labelControl1.Text = "公开招标情况说明：";
            // 
            // txtPublicBiddingDate
            // 
            this.txtPublicBiddingDate.EditValue = null;
            this.txtPublicBiddingDate.Location = new System.Drawing.Point(716, 10);
            this.txtPublicBiddingDate.Name = "txtPublicBiddingDate";
            this.txtPublicBiddingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPublicBiddingDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtPublicBiddingDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPublicBiddingDate.Size = new System.Drawing.Size(142, 21);
            this.txtPublicBiddingDate.TabIndex = 151;
            // 
            // lblPublicBiddingDate
            // 
            this.lblPublicBiddingDate.Location = new System.Drawing.Point(654, 13);
            this.lblPublicBiddingDate.Name = "lblPublicBiddingDate";
            this.lblPublicBiddingDate.Size = new System.Drawing.Size(60, 14);
            this.lblPublicBiddingDate.TabIndex = 150;
            this.lblPublicBiddingDate.Text = "开标日期：";
            // 
            // txtPublicProjectNo
            // 
            this.txtPublicProjectNo.Location = new System.Drawing.Point(472, 10);
            this.txtPublicProjectNo.Name = "txtPublicProjectNo";
            this.txtPublicProjectNo.Properties.MaxLength = 50;
            this.txtPublicProjectNo.Size = new System.Drawing.Size(138, 21);
            this.txtPublicProjectNo.TabIndex = 149;
            // 
            // lblPublicProjectNo
            // 
            this.lblPublicProjectNo.Location = new System.Drawing.Point(410, 13);
            this.lblPublicProjectNo.Name = "lblPublicProjectNo";
            this.lblPublicProjectNo.Size = new System.Drawing.Size(60, 14);
            this.lblPublicProjectNo.TabIndex = 148;
            this.lblPublicProjectNo.Text = "项目编号：";
            // 
            // txtPublicOrgUnitName
            // 
            this.txtPublicOrgUnitName.Location = new System.Drawing.Point(125, 10);
            this.txtPublicOrgUnitName.Name = "txtPublicOrgUnitName";
            this.txtPublicOrgUnitName.Properties.MaxLength = 100;
            this.txtPublicOrgUnitName.Size = new System.Drawing.Size(254, 21);
            this.txtPublicOrgUnitName.TabIndex = 147;
            // 
            // lblPublicOrgUnitName
            // 
            this.lblPublicOrgUnitName.Location = new System.Drawing.Point(15, 12);
            this.lblPublicOrgUnitName.Name = "lblPublicOrgUnitName";
            this.lblPublicOrgUnitName.Size = new System.Drawing.Size(108, 14);
            this.lblPublicOrgUnitName.TabIndex = 146;
            this.lblPublicOrgUnitName.Text = "项目组织单位名称：";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnWaitReport);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnPrePurPlan);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 723);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(964, 31);
            this.flowLayoutPanel1.TabIndex = 152;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(886, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "返回";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnWaitReport
            // 
            this.btnWaitReport.Location = new System.Drawing.Point(805, 3);
            this.btnWaitReport.Name = "btnWaitReport";
            this.btnWaitReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnWaitReport.Size = new System.Drawing.Size(75, 23);
            this.btnWaitReport.TabIndex = 10;
            this.btnWaitReport.Text = "待上报";
            this.btnWaitReport.Click += new System.EventHandler(this.btnWaitReport_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(724, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "暂存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(643, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 13;
            this.btnEdit.Text = "编制";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnPrePurPlan
            // 
            this.btnPrePurPlan.Location = new System.Drawing.Point(503, 3);
            this.btnPrePurPlan.Name = "btnPrePurPlan";
            this.btnPrePurPlan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnPrePurPlan.Size = new System.Drawing.Size(134, 23);
            this.btnPrePurPlan.TabIndex = 12;
            this.btnPrePurPlan.Text = "查看采购申请信息";
            this.btnPrePurPlan.Click += new System.EventHandler(this.btnPrePurPlan_Click);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // CtrlApplyEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CtrlApplyEdit";
            this.Size = new System.Drawing.Size(964, 754);
            this.Load += new System.EventHandler(this.CtrlApplyEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlIsRepay)).EndInit();
            this.pnlIsRepay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tetApprovalFileCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcApplyGroupList)).EndInit();
            this.gpcApplyGroupList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).EndInit();
            this.fLpButtonCtrl.ResumeLayout(false);
            this.fLpButtonCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAudit)).EndInit();
            this.gpcAudit.ResumeLayout(false);
            this.gpcAudit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcApplyBaseInfo)).EndInit();
            this.gpcApplyBaseInfo.ResumeLayout(false);
            this.gpcApplyBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovalFileNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBudgetProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPalnName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyFileNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBiddingFailureMore)).EndInit();
            this.pnlBiddingFailureMore.ResumeLayout(false);
            this.pnlBiddingFailureMore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPublicBidding)).EndInit();
            this.pnlPublicBidding.ResumeLayout(false);
            this.pnlPublicBidding.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgpNoUnReasonableTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpPublicMoreThan20Day.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpLessThan3Unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublicBiddingDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublicBiddingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublicProjectNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublicOrgUnitName.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
