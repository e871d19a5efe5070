/*
 * Lists the budget indicator records of a purchase unit in a DevExpress grid, filtered by a search
 * panel, and lets the user add, adjust, delete or import them, or pick one when the control is
 * opened as a chooser. After construction, the Load handler fills the filter combos through
 * ImgCboBind, sets the column display formats and calls btnQuery_Click. btnQuery_Click rebuilds
 * the grid from BudgetInfoBll, and most actions that change data call it again afterwards. In
 * chooser mode (OperEnum.OtherTxt) the constructor stores the already chosen budgets, the purchase
 * plan id and the year in fields. btnQuery_Click then hides the budgets already chosen, and
 * btnOK_Click checks the focused budget against them before returning it through ParentForm.Tag.
 * SelectType decides which filters the chooser locks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.IndicatorManage.Adjust;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Plover.Forms.MessageBox;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZENROVIA.Financial.Properties;

namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    /// <summary>
    /// Keeps the control out of the designer toolbox; callers create it in code with the
    /// constructor that matches the mode they need.
    /// </summary>
    [ToolboxItem(false)]
    public class CtrlIndicatorMg : UserControl
    {
        private GroupControl gpcIndicatorMg;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GroupControl gpcBudget;
        private FlowLayoutPanel flowLayoutPanel1;
        private SimpleButton btnOK;
        private DevExpress.XtraGrid.GridControl gcBuget;
        private GridView gridView1;
        private GridColumn INDEX_FILE_CODE;
        private GridColumn BUDGET_CODE;
        private GridColumn SECURITY_LEVEL_TYPE;
        private GridColumn UNIT_NAME;
        private GridColumn FUNCTION_SUBJECT;
        private GridColumn FUNCTION_SUBJECT_NAME;
        private GridColumn PUR_PRO_CODE;
        private GridColumn PUR_PRO_NAME;
        private GridColumn PAY_KIND;
        private GridColumn BUDGET_SOURDE;
        private GridColumn FUND_TYPE;
        private GridColumn BUDGET_TYPE;
        private GridColumn BUDGET_TOTAL_AMOUNT;
        private GridColumn control_amount;
        private GridColumn USED_AMOUNT;
        private GridColumn USABLE_AMOUNT;
        private GridColumn GOODS_TYPE;
        private GridColumn PROJECT_TYPE;
        private GridColumn SERVICE_TYPE;
        private TextEdit txtFunctionSubject;
        private SimpleButton btnReset;
        private TextEdit txtIndexFileCode;
        private SimpleButton btnQuery;
        private TextEdit txtPurPro;
        private LabelControl labFunctionSubject;
        private ImageComboBoxEdit imgCboFundType;
        private LabelControl labIndexFileCode;
        private LabelControl labBudgetType;
        private LabelControl labPurPro;
        private ImageComboBoxEdit imgCboPayKind;
        private LabelControl labPayKind;
        private LabelControl labFundType;
        private ImageComboBoxEdit imgCboBudgetType;
        private GroupControl gpcPurPlanManage;
        private SimpleButton btnImprot;
        private SimpleButton btnAdd;
        private SimpleButton btnDelete;
        private GridColumn gridColumn1;
        private GridColumn BUDGET_SUBTYPE;
        private GridColumn ECONOMY_SUBJECT;
        private GridColumn GOV_PUR_TOTAL_AMOUNT;
        private GridColumn USABLE_GOODS_TYPE;
        private GridColumn USABLE_PROJECT_TYPE;
        private GridColumn USABLE_SERVICE_TYPE;
        private LabelControl lblJEDW;
        private SimpleButton btnPurPlan;
        private SimpleButton btnImprotExcel;
        private SimpleButton simpleButton1;
        private GridColumn IS_IMPORT;
        private ImageComboBoxEdit imgCboImport;
        private LabelControl labelControl1;
        private SimpleButton btnEdit;
        private ImageComboBoxEdit imgCboYear;
        private LabelControl labYear;
        private GridColumn YEAR;
        private CheckEdit chkTempBudget;
        private SimpleButton simpleButton2;
        private CheckEdit chkGovBudget;
        /// <summary>
        /// Unit whose budgets are queried. The chooser and menu constructors set it, and
        /// btnQuery_Click falls back to SysParam.CurrentPurchaseUnit while it is still null, as it
        /// is after the parameterless constructor.
        /// </summary>
        private PurchaseUnitModel _purchaseUnitModel;
        /// <summary>
        /// Operation mode. Only the chooser constructor sets OtherTxt, which makes a double-click
        /// select the row instead of opening the detail view; btnAdd_Click and btnEdit_Click
        /// overwrite it with Add or Edit.
        /// </summary>
        private SysEnum.OperEnum pOper;

        /// <summary>
        /// Designer component container; Dispose releases it only when it has been created.
        /// </summary>
        private IContainer components = null;//组件
        /// <summary>
        /// Year string passed in by the chooser. ImgCboBind selects it in the year combo, and
        /// btnReset_Click restores it for SelectType 1; when it is empty, the current calendar year
        /// is selected instead.
        /// </summary>
        private string _budgetYears = string.Empty;
        /// <summary>
        /// Editor shown by the last add or manual-edit action; btnAdd_Click and btnEdit_Click each
        /// replace it with a new instance.
        /// </summary>
        private CtrlIndicatorBaseInfo m_CtrlBaseInfoView = null;
        /// <summary>
        /// Unit id put into every query model. The field initializer sets it to the logged-in unit
        /// at construction, and the chooser constructor replaces it with the caller's unit.
        /// </summary>
        private string _purUnitID = SysParam.CurrentPurchaseUnit.PurUnitId;
        /// <summary>
        /// Single data-access object shared by query, edit, delete, select and the mouse-down
        /// check.
        /// </summary>
        private BudgetInfoBll _budgetInfoBll = new BudgetInfoBll();
        /// <summary>
        /// Budgets already chosen for the purchase request in chooser mode. btnQuery_Click removes
        /// rows with the same BUDGET_CODE from the grid, and btnOK_Click requires a new choice to
        /// match their pay kind, fund type and year.
        /// </summary>
        private DataTable _tableSelected = null;
        /// <summary>
        /// Purchase plan id given to the chooser; ImgCboBind and btnOK_Click use it to load the
        /// budgets already stored against that plan.
        /// </summary>
        private string purchasePlan = null;
        /// <summary>
        /// Chooser variant; it stays 0 unless the second constructor passes a value. ImgCboBind
        /// locks only the year for 3. For 1 and 2 it also locks the temporary-budget box and, when
        /// the plan already has budgets, pay kind and fund type; 2 also pins the year to the
        /// current calendar year.
        /// </summary>
        private int SelectType = 0;

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, not from the finalizer path;
            // the base class then releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a search panel with fund type, pay kind, budget type, project name,
        /// file number, function subject, import flag and year, plus two check boxes; a button
        /// strip; and the grid. Grid columns are named after the query table's columns but get no
        /// FieldName here; btnQuery_Click calls GridViewHelper.SetColFildName before it binds the
        /// table. The amount columns use Custom summaries, which gridView1_CustomSummaryCalculate
        /// computes.
        /// </summary>
        private void InitializeComponent()
        {
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.gpcIndicatorMg = new GroupControl();
            this.gpcPurPlanManage = new GroupControl();
            this.chkGovBudget = new CheckEdit();
            this.chkTempBudget = new CheckEdit();
            this.imgCboYear = new ImageComboBoxEdit();
            this.labYear = new LabelControl();
            this.imgCboImport = new ImageComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.labFunctionSubject = new LabelControl();
            this.imgCboBudgetType = new ImageComboBoxEdit();
            this.txtFunctionSubject = new TextEdit();
            this.btnReset = new SimpleButton();
            this.labFundType = new LabelControl();
            this.txtIndexFileCode = new TextEdit();
            this.labPayKind = new LabelControl();
            this.btnQuery = new SimpleButton();
            this.imgCboPayKind = new ImageComboBoxEdit();
            this.txtPurPro = new TextEdit();
            this.labPurPro = new LabelControl();
            this.labBudgetType = new LabelControl();
            this.imgCboFundType = new ImageComboBoxEdit();
            this.labIndexFileCode = new LabelControl();
            this.gpcBudget = new GroupControl();
            this.lblJEDW = new LabelControl();
            this.gcBuget = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.YEAR = new GridColumn();
            this.FUND_TYPE = new GridColumn();
            this.IS_IMPORT = new GridColumn();
            this.BUDGET_TOTAL_AMOUNT = new GridColumn();
            this.GOV_PUR_TOTAL_AMOUNT = new GridColumn();
            this.USABLE_AMOUNT = new GridColumn();
            this.GOODS_TYPE = new GridColumn();
            this.USABLE_GOODS_TYPE = new GridColumn();
            this.PROJECT_TYPE = new GridColumn();
            this.USABLE_PROJECT_TYPE = new GridColumn();
            this.SERVICE_TYPE = new GridColumn();
            this.USABLE_SERVICE_TYPE = new GridColumn();
            this.PAY_KIND = new GridColumn();
            this.BUDGET_TYPE = new GridColumn();
            this.INDEX_FILE_CODE = new GridColumn();
            this.FUNCTION_SUBJECT_NAME = new GridColumn();
            this.PUR_PRO_NAME = new GridColumn();
            this.BUDGET_CODE = new GridColumn();
            this.SECURITY_LEVEL_TYPE = new GridColumn();
            this.UNIT_NAME = new GridColumn();
            this.FUNCTION_SUBJECT = new GridColumn();
            this.PUR_PRO_CODE = new GridColumn();
            this.BUDGET_SOURDE = new GridColumn();
            this.BUDGET_SUBTYPE = new GridColumn();
            this.control_amount = new GridColumn();
            this.USED_AMOUNT = new GridColumn();
            this.ECONOMY_SUBJECT = new GridColumn();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnImprot = new SimpleButton();
            this.btnPurPlan = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.btnAdd = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.btnImprotExcel = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((ISupportInitialize)(this.gpcIndicatorMg)).BeginInit();
            this.gpcIndicatorMg.SuspendLayout();
            ((ISupportInitialize)(this.gpcPurPlanManage)).BeginInit();
            this.gpcPurPlanManage.SuspendLayout();
            ((ISupportInitialize)(this.chkGovBudget.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkTempBudget.Properties)).BeginInit();
            ((ISupportInitialize)(this.imgCboYear.Properties)).BeginInit();
            ((ISupportInitialize)(this.imgCboImport.Properties)).BeginInit();
            ((ISupportInitialize)(this.imgCboBudgetType.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtFunctionSubject.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtIndexFileCode.Properties)).BeginInit();
            ((ISupportInitialize)(this.imgCboPayKind.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPurPro.Properties)).BeginInit();
            ((ISupportInitialize)(this.imgCboFundType.Properties)).BeginInit();
            ((ISupportInitialize)(this.gpcBudget)).BeginInit();
            this.gpcBudget.SuspendLayout();
            ((ISupportInitialize)(this.gcBuget)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = StyleIndeterminate.Grayed;
            // 
            // gpcIndicatorMg
            // 
            this.gpcIndicatorMg.Controls.Add(this.gpcPurPlanManage);
            this.gpcIndicatorMg.Controls.Add(this.gpcBudget);
            this.gpcIndicatorMg.Dock = DockStyle.Fill;
            this.gpcIndicatorMg.Location = new Point(0, 0);
            this.gpcIndicatorMg.Name = "gpcIndicatorMg";
            this.gpcIndicatorMg.Size = new Size(1013, 598);
            this.gpcIndicatorMg.TabIndex = 0;
            this.gpcIndicatorMg.Text = "预算指标管理 ";
            // 
            // gpcPurPlanManage
            // 
            this.gpcPurPlanManage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gpcPurPlanManage.Controls.Add(this.chkGovBudget);
            this.gpcPurPlanManage.Controls.Add(this.chkTempBudget);
            this.gpcPurPlanManage.Controls.Add(this.imgCboYear);
            this.gpcPurPlanManage.Controls.Add(this.labYear);
            this.gpcPurPlanManage.Controls.Add(this.imgCboImport);
            this.gpcPurPlanManage.Controls.Add(this.labelControl1);
            this.gpcPurPlanManage.Controls.Add(this.labFunctionSubject);
            this.gpcPurPlanManage.Controls.Add(this.imgCboBudgetType);
            this.gpcPurPlanManage.Controls.Add(this.txtFunctionSubject);
            this.gpcPurPlanManage.Controls.Add(this.btnReset);
            this.gpcPurPlanManage.Controls.Add(this.labFundType);
            this.gpcPurPlanManage.Controls.Add(this.txtIndexFileCode);
            this.gpcPurPlanManage.Controls.Add(this.labPayKind);
            this.gpcPurPlanManage.Controls.Add(this.btnQuery);
            this.gpcPurPlanManage.Controls.Add(this.imgCboPayKind);
            this.gpcPurPlanManage.Controls.Add(this.txtPurPro);
            this.gpcPurPlanManage.Controls.Add(this.labPurPro);
            this.gpcPurPlanManage.Controls.Add(this.labBudgetType);
            this.gpcPurPlanManage.Controls.Add(this.imgCboFundType);
            this.gpcPurPlanManage.Controls.Add(this.labIndexFileCode);
            this.gpcPurPlanManage.Location = new Point(3, 24);
            this.gpcPurPlanManage.Name = "gpcPurPlanManage";
            this.gpcPurPlanManage.Size = new Size(1005, 118);
            this.gpcPurPlanManage.TabIndex = 121;
            // 
            // chkGovBudget
            // 
            this.chkGovBudget.EditValue = true;
            this.chkGovBudget.Location = new Point(513, 87);
            this.chkGovBudget.Name = "chkGovBudget";
            this.chkGovBudget.Properties.Caption = "不显示非政府采购预算";
            this.chkGovBudget.Size = new Size(148, 19);
            this.chkGovBudget.TabIndex = 122;
            // 
            // chkTempBudget
            // 
            this.chkTempBudget.EditValue = true;
            this.chkTempBudget.Location = new Point(270, 89);
            this.chkTempBudget.Name = "chkTempBudget";
            this.chkTempBudget.Properties.Caption = "不显示临时预算";
            this.chkTempBudget.Size = new Size(132, 19);
            this.chkTempBudget.TabIndex = 122;
            // 
            // imgCboYear
            // 
            this.imgCboYear.Location = new Point(102, 87);
            this.imgCboYear.Name = "imgCboYear";
            this.imgCboYear.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.imgCboYear.Size = new Size(150, 21);
            this.imgCboYear.TabIndex = 120;
            this.imgCboYear.SelectedIndexChanged += new EventHandler(this.imgCboYear_SelectedIndexChanged);
            // 
            // labYear
            // 
            this.labYear.Location = new Point(58, 89);
            this.labYear.Name = "labYear";
            this.labYear.Size = new Size(36, 14);
            this.labYear.TabIndex = 121;
            this.labYear.Text = "年度：";
            // 
            // imgCboImport
            // 
            this.imgCboImport.Location = new Point(852, 34);
            this.imgCboImport.Name = "imgCboImport";
            this.imgCboImport.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.imgCboImport.Properties.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("全部", 0, -1),
            new ImageComboBoxItem("基本支出", 1, -1),
            new ImageComboBoxItem("项目支出", 2, -1)});
            this.imgCboImport.Size = new Size(145, 21);
            this.imgCboImport.TabIndex = 70;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(762, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(84, 14);
            this.labelControl1.TabIndex = 69;
            this.labelControl1.Text = "是否录入预算：";
            // 
            // labFunctionSubject
            // 
            this.labFunctionSubject.Location = new Point(515, 63);
            this.labFunctionSubject.Name = "labFunctionSubject";
            this.labFunctionSubject.Size = new Size(60, 14);
            this.labFunctionSubject.TabIndex = 55;
            this.labFunctionSubject.Text = "功能科目：";
            // 
            // imgCboBudgetType
            // 
            this.imgCboBudgetType.Location = new Point(102, 60);
            this.imgCboBudgetType.Name = "imgCboBudgetType";
            this.imgCboBudgetType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.imgCboBudgetType.Properties.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("全部", 0, -1),
            new ImageComboBoxItem("预算数", 1, -1),
            new ImageComboBoxItem("二上预算数", 2, -1)});
            this.imgCboBudgetType.Size = new Size(150, 21);
            this.imgCboBudgetType.TabIndex = 66;
            // 
            // txtFunctionSubject
            // 
            this.txtFunctionSubject.Location = new Point(583, 62);
            this.txtFunctionSubject.Name = "txtFunctionSubject";
            this.txtFunctionSubject.Size = new Size(146, 21);
            this.txtFunctionSubject.TabIndex = 52;
            this.txtFunctionSubject.Leave += new EventHandler(this.txtFunctionSubject_Leave);
            // 
            // btnReset
            // 
            this.btnReset.Location = new Point(847, 58);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(69, 23);
            this.btnReset.TabIndex = 68;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // labFundType
            // 
            this.labFundType.Location = new Point(34, 33);
            this.labFundType.Name = "labFundType";
            this.labFundType.Size = new Size(60, 14);
            this.labFundType.TabIndex = 58;
            this.labFundType.Text = "资金性质：";
            // 
            // txtIndexFileCode
            // 
            this.txtIndexFileCode.Location = new Point(340, 62);
            this.txtIndexFileCode.Name = "txtIndexFileCode";
            this.txtIndexFileCode.Size = new Size(145, 21);
            this.txtIndexFileCode.TabIndex = 51;
            this.txtIndexFileCode.Leave += new EventHandler(this.txtIndexFileCode_Leave);
            // 
            // labPayKind
            // 
            this.labPayKind.Location = new Point(272, 33);
            this.labPayKind.Name = "labPayKind";
            this.labPayKind.Size = new Size(60, 14);
            this.labPayKind.TabIndex = 61;
            this.labPayKind.Text = "支出类型：";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new Point(762, 58);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(69, 23);
            this.btnQuery.TabIndex = 67;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // imgCboPayKind
            // 
            this.imgCboPayKind.Location = new Point(340, 32);
            this.imgCboPayKind.Name = "imgCboPayKind";
            this.imgCboPayKind.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.imgCboPayKind.Properties.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("全部", 0, -1),
            new ImageComboBoxItem("基本支出", 1, -1),
            new ImageComboBoxItem("项目支出", 2, -1)});
            this.imgCboPayKind.Size = new Size(145, 21);
            this.imgCboPayKind.TabIndex = 62;
            this.imgCboPayKind.SelectedValueChanged += new EventHandler(this.imgCboPayKind_SelectedValueChanged);
            // 
            // txtPurPro
            // 
            this.txtPurPro.Enabled = false;
            this.txtPurPro.Location = new Point(583, 34);
            this.txtPurPro.Name = "txtPurPro";
            this.txtPurPro.Size = new Size(145, 21);
            this.txtPurPro.TabIndex = 53;
            this.txtPurPro.Leave += new EventHandler(this.txtPurPro_Leave);
            // 
            // labPurPro
            // 
            this.labPurPro.Location = new Point(515, 35);
            this.labPurPro.Name = "labPurPro";
            this.labPurPro.Size = new Size(60, 14);
            this.labPurPro.TabIndex = 54;
            this.labPurPro.Text = "项目名称：";
            // 
            // labBudgetType
            // 
            this.labBudgetType.Location = new Point(34, 61);
            this.labBudgetType.Name = "labBudgetType";
            this.labBudgetType.Size = new Size(60, 14);
            this.labBudgetType.TabIndex = 56;
            this.labBudgetType.Text = "指标类型：";
            // 
            // imgCboFundType
            // 
            this.imgCboFundType.Location = new Point(102, 32);
            this.imgCboFundType.Name = "imgCboFundType";
            this.imgCboFundType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.imgCboFundType.Properties.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("全部", 0, -1),
            new ImageComboBoxItem("一般预算", 1, -1),
            new ImageComboBoxItem("基金", 2, -1),
            new ImageComboBoxItem("预算外", 3, -1),
            new ImageComboBoxItem("国有资本经营预算", 4, -1)});
            this.imgCboFundType.Size = new Size(150, 21);
            this.imgCboFundType.TabIndex = 63;
            // 
            // labIndexFileCode
            // 
            this.labIndexFileCode.Location = new Point(272, 63);
            this.labIndexFileCode.Name = "labIndexFileCode";
            this.labIndexFileCode.Size = new Size(60, 14);
            this.labIndexFileCode.TabIndex = 60;
            this.labIndexFileCode.Text = "指标文号：";
            // 
            // gpcBudget
            // 
            this.gpcBudget.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gpcBudget.Controls.Add(this.lblJEDW);
            this.gpcBudget.Controls.Add(this.gcBuget);
            this.gpcBudget.Controls.Add(this.flowLayoutPanel1);
            this.gpcBudget.Location = new Point(5, 138);
            this.gpcBudget.Name = "gpcBudget";
            this.gpcBudget.Size = new Size(1003, 460);
            this.gpcBudget.TabIndex = 69;
            this.gpcBudget.Text = "采购预算指标列表 ";
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblJEDW.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new Point(905, 26);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new Size(65, 14);
            this.lblJEDW.TabIndex = 113;
            this.lblJEDW.Text = "金额单位：";
            // 
            // gcBuget
            // 
            this.gcBuget.Dock = DockStyle.Fill;
            this.gcBuget.EmbeddedNavigator.Name = "";
            this.gcBuget.Location = new Point(2, 50);
            this.gcBuget.MainView = this.gridView1;
            this.gcBuget.Name = "gcBuget";
            this.gcBuget.Size = new Size(999, 408);
            this.gcBuget.TabIndex = 0;
            this.gcBuget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gcBuget.MouseDoubleClick += new MouseEventHandler(this.gcBuget_MouseDoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.YEAR,
            this.FUND_TYPE,
            this.IS_IMPORT,
            this.BUDGET_TOTAL_AMOUNT,
            this.GOV_PUR_TOTAL_AMOUNT,
            this.USABLE_AMOUNT,
            this.GOODS_TYPE,
            this.USABLE_GOODS_TYPE,
            this.PROJECT_TYPE,
            this.USABLE_PROJECT_TYPE,
            this.SERVICE_TYPE,
            this.USABLE_SERVICE_TYPE,
            this.PAY_KIND,
            this.BUDGET_TYPE,
            this.INDEX_FILE_CODE,
            this.FUNCTION_SUBJECT_NAME,
            this.PUR_PRO_NAME,
            this.BUDGET_CODE,
            this.SECURITY_LEVEL_TYPE,
            this.UNIT_NAME,
            this.FUNCTION_SUBJECT,
            this.PUR_PRO_CODE,
            this.BUDGET_SOURDE,
            this.BUDGET_SUBTYPE,
            this.control_amount,
            this.USED_AMOUNT,
            this.ECONOMY_SUBJECT});
            this.gridView1.GridControl = this.gcBuget;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CustomSummaryCalculate += new CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.MouseDown += new MouseEventHandler(this.gridView1_MouseDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "序号";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            // 
            // YEAR
            // 
            this.YEAR.AppearanceCell.Options.UseTextOptions = true;
            this.YEAR.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.YEAR.AppearanceHeader.Options.UseTextOptions = true;
            this.YEAR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.YEAR.Caption = "年份";
            this.YEAR.Name = "YEAR";
            this.YEAR.OptionsColumn.AllowEdit = false;
            this.YEAR.OptionsColumn.AllowFocus = false;
            this.YEAR.Visible = true;
            this.YEAR.VisibleIndex = 0;
            // 
            // FUND_TYPE
            // 
            this.FUND_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.FUND_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FUND_TYPE.Caption = "资金性质";
            this.FUND_TYPE.Name = "FUND_TYPE";
            this.FUND_TYPE.OptionsColumn.AllowEdit = false;
            this.FUND_TYPE.OptionsColumn.AllowFocus = false;
            this.FUND_TYPE.Visible = true;
            this.FUND_TYPE.VisibleIndex = 1;
            // 
            // IS_IMPORT
            // 
            this.IS_IMPORT.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_IMPORT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_IMPORT.Caption = "是否录入预算";
            this.IS_IMPORT.Name = "IS_IMPORT";
            this.IS_IMPORT.OptionsColumn.AllowEdit = false;
            this.IS_IMPORT.OptionsColumn.AllowFocus = false;
            this.IS_IMPORT.Visible = true;
            this.IS_IMPORT.VisibleIndex = 2;
            this.IS_IMPORT.Width = 101;
            // 
            // BUDGET_TOTAL_AMOUNT
            // 
            this.BUDGET_TOTAL_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.BUDGET_TOTAL_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUDGET_TOTAL_AMOUNT.Caption = "预算总金额";
            this.BUDGET_TOTAL_AMOUNT.Name = "BUDGET_TOTAL_AMOUNT";
            this.BUDGET_TOTAL_AMOUNT.OptionsColumn.AllowEdit = false;
            this.BUDGET_TOTAL_AMOUNT.OptionsColumn.AllowFocus = false;
            this.BUDGET_TOTAL_AMOUNT.SummaryItem.SummaryType = SummaryItemType.Custom;
            // 
            // GOV_PUR_TOTAL_AMOUNT
            // 
            this.GOV_PUR_TOTAL_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.GOV_PUR_TOTAL_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOV_PUR_TOTAL_AMOUNT.Caption = "政府采购资金总额";
            this.GOV_PUR_TOTAL_AMOUNT.Name = "GOV_PUR_TOTAL_AMOUNT";
            this.GOV_PUR_TOTAL_AMOUNT.OptionsColumn.AllowEdit = false;
            this.GOV_PUR_TOTAL_AMOUNT.OptionsColumn.AllowFocus = false;
            this.GOV_PUR_TOTAL_AMOUNT.SummaryItem.SummaryType = SummaryItemType.Custom;
            this.GOV_PUR_TOTAL_AMOUNT.Visible = true;
            this.GOV_PUR_TOTAL_AMOUNT.VisibleIndex = 3;
            this.GOV_PUR_TOTAL_AMOUNT.Width = 120;
            // 
            // USABLE_AMOUNT
            // 
            this.USABLE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.USABLE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USABLE_AMOUNT.Caption = "剩余可用金额";
            this.USABLE_AMOUNT.Name = "USABLE_AMOUNT";
            this.USABLE_AMOUNT.OptionsColumn.AllowEdit = false;
            this.USABLE_AMOUNT.OptionsColumn.AllowFocus = false;
            this.USABLE_AMOUNT.SummaryItem.SummaryType = SummaryItemType.Custom;
            this.USABLE_AMOUNT.Visible = true;
            this.USABLE_AMOUNT.VisibleIndex = 4;
            this.USABLE_AMOUNT.Width = 92;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_TYPE.Caption = "货物类金额";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.OptionsColumn.AllowEdit = false;
            this.GOODS_TYPE.OptionsColumn.AllowFocus = false;
            this.GOODS_TYPE.SummaryItem.SummaryType = SummaryItemType.Custom;
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 5;
            // 
            // USABLE_GOODS_TYPE
            // 
            this.USABLE_GOODS_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.USABLE_GOODS_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USABLE_GOODS_TYPE.Caption = "可用货物类金额";
            this.USABLE_GOODS_TYPE.Name = "USABLE_GOODS_TYPE";
            this.USABLE_GOODS_TYPE.OptionsColumn.AllowEdit = false;
            this.USABLE_GOODS_TYPE.OptionsColumn.AllowFocus = false;
            this.USABLE_GOODS_TYPE.SummaryItem.SummaryType = SummaryItemType.Custom;
            this.USABLE_GOODS_TYPE.Visible = true;
            this.USABLE_GOODS_TYPE.VisibleIndex = 6;
            this.USABLE_GOODS_TYPE.Width = 95;
            // 
            // PROJECT_TYPE
            // 
            this.PROJECT_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROJECT_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROJECT_TYPE.Caption = "工程类金额";
            this.PROJECT_TYPE.Name = "PROJECT_TYPE";
            this.PROJECT_TYPE.OptionsColumn.AllowEdit = false;
            this.PROJECT_TYPE.OptionsColumn.AllowFocus = false;
            this.PROJECT_TYPE.SummaryItem.SummaryType = SummaryItemType.Custom;
            this.PROJECT_TYPE.Visible = true;
            this.PROJECT_TYPE.VisibleIndex = 7;
            // 
            // USABLE_PROJECT_TYPE
            // 
            this.USABLE_PROJECT_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.USABLE_PROJECT_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USABLE_PROJECT_TYPE.Caption = "可用工程类金额";
            this.USABLE_PROJECT_TYPE.Name = "USABLE_PROJECT_TYPE";
            this.USABLE_PROJECT_TYPE.OptionsColumn.AllowEdit = false;
            this.USABLE_PROJECT_TYPE.OptionsColumn.AllowFocus = false;
            this.USABLE_PROJECT_TYPE.SummaryItem.SummaryType = SummaryItemType.Custom;
            this.USABLE_PROJECT_TYPE.Visible = true;
            this.USABLE_PROJECT_TYPE.VisibleIndex = 8;
            this.USABLE_PROJECT_TYPE.Width = 101;
            // 
            // SERVICE_TYPE
            // 
            this.SERVICE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.SERVICE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SERVICE_TYPE.Caption = "服务类金额";
            this.SERVICE_TYPE.Name = "SERVICE_TYPE";
            this.SERVICE_TYPE.OptionsColumn.AllowEdit = false;
            this.SERVICE_TYPE.OptionsColumn.AllowFocus = false;
            this.SERVICE_TYPE.SummaryItem.SummaryType = SummaryItemType.Custom;
            this.SERVICE_TYPE.Visible = true;
            this.SERVICE_TYPE.VisibleIndex = 9;
            // 
            // USABLE_SERVICE_TYPE
            // 
            this.USABLE_SERVICE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.USABLE_SERVICE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USABLE_SERVICE_TYPE.Caption = "可用服务类金额";
            this.USABLE_SERVICE_TYPE.Name = "USABLE_SERVICE_TYPE";
            this.USABLE_SERVICE_TYPE.OptionsColumn.AllowEdit = false;
            this.USABLE_SERVICE_TYPE.OptionsColumn.AllowFocus = false;
            this.USABLE_SERVICE_TYPE.SummaryItem.SummaryType = SummaryItemType.Custom;
            this.USABLE_SERVICE_TYPE.Visible = true;
            this.USABLE_SERVICE_TYPE.VisibleIndex = 10;
            this.USABLE_SERVICE_TYPE.Width = 98;
            // 
            // PAY_KIND
            // 
            this.PAY_KIND.AppearanceHeader.Options.UseTextOptions = true;
            this.PAY_KIND.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PAY_KIND.Caption = "支出类型";
            this.PAY_KIND.Name = "PAY_KIND";
            this.PAY_KIND.OptionsColumn.AllowEdit = false;
            this.PAY_KIND.OptionsColumn.AllowFocus = false;
            this.PAY_KIND.Visible = true;
            this.PAY_KIND.VisibleIndex = 11;
            this.PAY_KIND.Width = 60;
            // 
            // BUDGET_TYPE
            // 
            this.BUDGET_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.BUDGET_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUDGET_TYPE.Caption = "指标类型";
            this.BUDGET_TYPE.Name = "BUDGET_TYPE";
            this.BUDGET_TYPE.OptionsColumn.AllowEdit = false;
            this.BUDGET_TYPE.OptionsColumn.AllowFocus = false;
            this.BUDGET_TYPE.Visible = true;
            this.BUDGET_TYPE.VisibleIndex = 12;
            // 
            // INDEX_FILE_CODE
            // 
            this.INDEX_FILE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.INDEX_FILE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INDEX_FILE_CODE.Caption = "指标文号";
            this.INDEX_FILE_CODE.Name = "INDEX_FILE_CODE";
            this.INDEX_FILE_CODE.OptionsColumn.AllowEdit = false;
            this.INDEX_FILE_CODE.OptionsColumn.AllowFocus = false;
            this.INDEX_FILE_CODE.Visible = true;
            this.INDEX_FILE_CODE.VisibleIndex = 13;
            // 
            // FUNCTION_SUBJECT_NAME
            // 
            this.FUNCTION_SUBJECT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.FUNCTION_SUBJECT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FUNCTION_SUBJECT_NAME.Caption = "功能科目";
            this.FUNCTION_SUBJECT_NAME.Name = "FUNCTION_SUBJECT_NAME";
            this.FUNCTION_SUBJECT_NAME.OptionsColumn.AllowEdit = false;
            this.FUNCTION_SUBJECT_NAME.OptionsColumn.AllowFocus = false;
            this.FUNCTION_SUBJECT_NAME.Visible = true;
            this.FUNCTION_SUBJECT_NAME.VisibleIndex = 14;
            this.FUNCTION_SUBJECT_NAME.Width = 84;
            // 
            // PUR_PRO_NAME
            // 
            this.PUR_PRO_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PRO_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PRO_NAME.Caption = "项目名称";
            this.PUR_PRO_NAME.Name = "PUR_PRO_NAME";
            this.PUR_PRO_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_PRO_NAME.OptionsColumn.AllowFocus = false;
            this.PUR_PRO_NAME.Visible = true;
            this.PUR_PRO_NAME.VisibleIndex = 15;
            this.PUR_PRO_NAME.Width = 60;
            // 
            // BUDGET_CODE
            // 
            this.BUDGET_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BUDGET_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUDGET_CODE.Caption = "预算编码";
            this.BUDGET_CODE.Name = "BUDGET_CODE";
            this.BUDGET_CODE.OptionsColumn.AllowEdit = false;
            this.BUDGET_CODE.OptionsColumn.AllowFocus = false;
            // 
            // SECURITY_LEVEL_TYPE
            // 
            this.SECURITY_LEVEL_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.SECURITY_LEVEL_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SECURITY_LEVEL_TYPE.Caption = "密级";
            this.SECURITY_LEVEL_TYPE.Name = "SECURITY_LEVEL_TYPE";
            this.SECURITY_LEVEL_TYPE.OptionsColumn.AllowEdit = false;
            this.SECURITY_LEVEL_TYPE.OptionsColumn.AllowFocus = false;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "单位名称";
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.Width = 60;
            // 
            // FUNCTION_SUBJECT
            // 
            this.FUNCTION_SUBJECT.AppearanceHeader.Options.UseTextOptions = true;
            this.FUNCTION_SUBJECT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FUNCTION_SUBJECT.Caption = "功能科目编码";
            this.FUNCTION_SUBJECT.Name = "FUNCTION_SUBJECT";
            this.FUNCTION_SUBJECT.OptionsColumn.AllowEdit = false;
            this.FUNCTION_SUBJECT.OptionsColumn.AllowFocus = false;
            this.FUNCTION_SUBJECT.Width = 84;
            // 
            // PUR_PRO_CODE
            // 
            this.PUR_PRO_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PRO_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PRO_CODE.Caption = "项目编码";
            this.PUR_PRO_CODE.Name = "PUR_PRO_CODE";
            this.PUR_PRO_CODE.OptionsColumn.AllowEdit = false;
            this.PUR_PRO_CODE.OptionsColumn.AllowFocus = false;
            // 
            // BUDGET_SOURDE
            // 
            this.BUDGET_SOURDE.AppearanceHeader.Options.UseTextOptions = true;
            this.BUDGET_SOURDE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUDGET_SOURDE.Caption = "预算来源";
            this.BUDGET_SOURDE.Name = "BUDGET_SOURDE";
            this.BUDGET_SOURDE.OptionsColumn.AllowEdit = false;
            this.BUDGET_SOURDE.OptionsColumn.AllowFocus = false;
            // 
            // BUDGET_SUBTYPE
            // 
            this.BUDGET_SUBTYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.BUDGET_SUBTYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUDGET_SUBTYPE.Caption = "指标子类型";
            this.BUDGET_SUBTYPE.Name = "BUDGET_SUBTYPE";
            this.BUDGET_SUBTYPE.OptionsColumn.AllowEdit = false;
            this.BUDGET_SUBTYPE.OptionsColumn.AllowFocus = false;
            // 
            // control_amount
            // 
            this.control_amount.AppearanceHeader.Options.UseTextOptions = true;
            this.control_amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.control_amount.Caption = "采购预算金额";
            this.control_amount.Name = "control_amount";
            this.control_amount.OptionsColumn.AllowEdit = false;
            this.control_amount.OptionsColumn.AllowFocus = false;
            // 
            // USED_AMOUNT
            // 
            this.USED_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.USED_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USED_AMOUNT.Caption = "已用金额";
            this.USED_AMOUNT.Name = "USED_AMOUNT";
            this.USED_AMOUNT.OptionsColumn.AllowEdit = false;
            this.USED_AMOUNT.OptionsColumn.AllowFocus = false;
            // 
            // ECONOMY_SUBJECT
            // 
            this.ECONOMY_SUBJECT.AppearanceHeader.Options.UseTextOptions = true;
            this.ECONOMY_SUBJECT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ECONOMY_SUBJECT.Caption = "经济科目";
            this.ECONOMY_SUBJECT.Name = "ECONOMY_SUBJECT";
            this.ECONOMY_SUBJECT.OptionsColumn.AllowEdit = false;
            this.ECONOMY_SUBJECT.OptionsColumn.AllowFocus = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnImprot);
            this.flowLayoutPanel1.Controls.Add(this.btnPurPlan);
            this.flowLayoutPanel1.Controls.Add(this.simpleButton2);
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Controls.Add(this.btnImprotExcel);
            this.flowLayoutPanel1.Controls.Add(this.simpleButton1);
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.Location = new Point(2, 21);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(999, 29);
            this.flowLayoutPanel1.TabIndex = 33;
            // 
            // btnImprot
            // 
            this.btnImprot.Location = new Point(3, 3);
            this.btnImprot.Name = "btnImprot";
            this.btnImprot.Size = new Size(75, 23);
            this.btnImprot.TabIndex = 33;
            this.btnImprot.Text = "导入";
            this.btnImprot.Click += new EventHandler(this.btnImprot_Click);
            // 
            // btnPurPlan
            // 
            this.btnPurPlan.Location = new Point(84, 3);
            this.btnPurPlan.Name = "btnPurPlan";
            this.btnPurPlan.Size = new Size(91, 23);
            this.btnPurPlan.TabIndex = 36;
            this.btnPurPlan.Text = "查看采购申请";
            this.btnPurPlan.Click += new EventHandler(this.btnPurPlan_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new Point(181, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(108, 23);
            this.simpleButton2.TabIndex = 44;
            this.simpleButton2.Text = "查看核销采购申请";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(295, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 34;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new Point(376, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(75, 23);
            this.btnEdit.TabIndex = 43;
            this.btnEdit.Text = "调剂";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(457, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 35;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(538, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 32;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnImprotExcel
            // 
            this.btnImprotExcel.Location = new Point(619, 3);
            this.btnImprotExcel.Name = "btnImprotExcel";
            this.btnImprotExcel.Size = new Size(90, 23);
            this.btnImprotExcel.TabIndex = 41;
            this.btnImprotExcel.Text = "导入EXCEL";
            this.btnImprotExcel.Click += new EventHandler(this.btnImprotExcel_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new Point(715, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(110, 23);
            this.simpleButton1.TabIndex = 42;
            this.simpleButton1.Text = "导出EXCEL模板";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // CtrlIndicatorMg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new Size(896, 598);
            this.Controls.Add(this.gpcIndicatorMg);
            this.Name = "CtrlIndicatorMg";
            this.Size = new Size(1013, 598);
            this.Load += new EventHandler(this.CtrlIndicatorMg_Load);
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((ISupportInitialize)(this.gpcIndicatorMg)).EndInit();
            this.gpcIndicatorMg.ResumeLayout(false);
            ((ISupportInitialize)(this.gpcPurPlanManage)).EndInit();
            this.gpcPurPlanManage.ResumeLayout(false);
            this.gpcPurPlanManage.PerformLayout();
            ((ISupportInitialize)(this.chkGovBudget.Properties)).EndInit();
            ((ISupportInitialize)(this.chkTempBudget.Properties)).EndInit();
            ((ISupportInitialize)(this.imgCboYear.Properties)).EndInit();
            ((ISupportInitialize)(this.imgCboImport.Properties)).EndInit();
            ((ISupportInitialize)(this.imgCboBudgetType.Properties)).EndInit();
            ((ISupportInitialize)(this.txtFunctionSubject.Properties)).EndInit();
            ((ISupportInitialize)(this.txtIndexFileCode.Properties)).EndInit();
            ((ISupportInitialize)(this.imgCboPayKind.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPurPro.Properties)).EndInit();
            ((ISupportInitialize)(this.imgCboFundType.Properties)).EndInit();
            ((ISupportInitialize)(this.gpcBudget)).EndInit();
            this.gpcBudget.ResumeLayout(false);
            this.gpcBudget.PerformLayout();
            ((ISupportInitialize)(this.gcBuget)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public CtrlIndicatorMg()
        {
            // Management mode: Init hides OK and delete and pOper is not assigned, so a
            // double-click opens the detail view and does not select a row.
            Init();
        }

        public CtrlIndicatorMg(SysEnum.OperEnum pOperEnum, DataTable pTableSelect,PurchaseUnitModel pPurchaseUnitModel,string pBudgetYear,string pPurchasePlanId, int selectType)
        {
            Init();
            // Only OtherTxt turns the control into a chooser. With any other mode the constructor
            // keeps the default layout and records only selectType, and pOper is not assigned.
            if (pOperEnum == SysEnum.OperEnum.OtherTxt)
            {
                btnPurPlan.Visible = false;
                btnOK.Visible = true;
                pOper = pOperEnum;
                btnImprot.Visible = false;
                this._purchaseUnitModel = pPurchaseUnitModel;
                // In chooser mode pPurchaseUnitModel must not be null, because its unit id is read
                // at once and replaces the logged-in unit for queries.
                _purUnitID = _purchaseUnitModel.PurUnitId;
                _tableSelected = pTableSelect;
                _budgetYears = pBudgetYear;
                purchasePlan = pPurchasePlanId;
                imgCboYear.Tag = pBudgetYear;
                // With selectType 1 the year cannot be typed into; ImgCboBind later also disables
                // the combo for types 1, 2 and 3.
                imgCboYear.Properties.ReadOnly = selectType == 1;
                btnAdd.Visible = false;
                btnEdit.Visible = false;
                // The non-government filter keeps its designer default (checked) and cannot be
                // unchecked while choosing, so only government purchase budgets reach the
                // chooser's query.
                chkGovBudget.Enabled = false;
            }
            // Assigning after Init is enough, because nothing reads SelectType until ImgCboBind
            // runs in the Load handler.
            SelectType = selectType;
        }

        public CtrlIndicatorMg(Dictionary<string, string> pPrams)
        {
            // Calls InitializeComponent directly instead of Init, so this path skips Init's
            // settings: the title text, the hidden delete button and the grey project-name
            // background.
            InitializeComponent();
            // Browsing from the menu has no selection to return: OK would close the main window.
            btnOK.Visible = false;
            // pPrams must contain the key "textContent"; otherwise the Dictionary indexer throws
            // KeyNotFoundException before the control is built.
            string textContent = pPrams["textContent"];
            this.Text = textContent;
            this._purchaseUnitModel = SysParam.CurrentPurchaseUnit;
            // The usage-query title opens the page for lookup only: the package import and delete
            // are hidden along with OK.
            if (textContent == "采购预算指标使用情况查询")
            {
                btnOK.Visible = false;
                btnImprot.Visible = false;
                btnDelete.Visible = false;
                // The Excel import and its template belong to the managing row, as the package import does.
                btnImprotExcel.Visible = simpleButton1.Visible = false;
            }
        }

        private void Init()
        {
            // Shared setup for the two non-menu constructors.
            InitializeComponent();
            this.Text = "指标管理";
            btnOK.Visible = false;
            btnAdd.Visible = true;
            // Delete starts hidden; gridView1_MouseDown shows it when the clicked record has
            // import flag "1".
            btnDelete.Visible = false;
            // This grey matches the disabled project-name box; imgCboPayKind_SelectedValueChanged
            // switches between it and white.
            txtPurPro.BackColor = Color.FromArgb(247, 245, 241);
        }

        /// <summary>
        /// 获取选中行
        /// </summary>
        private System.Collections.Generic.List<System.Data.DataRow> BusinessGetSelectData(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            System.Collections.Generic.List<System.Data.DataRow> list = new System.Collections.Generic.List<System.Data.DataRow>();
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = this.gridView1.Columns[0];
            foreach (DevExpress.XtraGrid.Columns.GridColumn current in this.gridView1.Columns)
            {
                if (current.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)
                {
                    gridColumn = current;
                    break;
                }
            }
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                string s = this.gridView1.GetRowCellValue(i, gridColumn).ToString();
                if (s == "True")
                {
                    list.Add(this.gridView1.GetDataRow(i));
                }
            }
            return list;
        }
        
        /// <summary>
        /// 下拉绑定
        /// </summary>
        private void ImgCboBind()
        {
            // Each combo is bound with the same dictionary code that CtrlIndicatorMg_Load gives
            // the matching grid column's SysFormat (001, 002, 005, YESNO), so filter choices and
            // displayed cell values come from one source.
            ImageComboBoxEditHelper.BindData(this.imgCboBudgetType, "001", 0);
            ImageComboBoxEditHelper.BindData(this.imgCboPayKind, "002", 0);
            ImageComboBoxEditHelper.BindData(this.imgCboFundType, "005", 0);
            ImageComboBoxEditHelper.BindData(this.imgCboImport, "YESNO", 0);
            // The chooser variants lock filters before the year list is built. Type 3 only
            // disables the year; types 1 and 2 are handled below.
            if (SelectType == 3)
            {
                this.imgCboYear.Enabled = false;
            }
            else if (SelectType == 1)
            {
                chkTempBudget.Enabled = false;
                this.imgCboYear.Enabled = false;
                BudgetPurplanBll budgetPurplanBll = new BudgetPurplanBll();
                DataTable dataTable = budgetPurplanBll.SelectAllBudgetByPurchasePlanId(purchasePlan);
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    // Only the first linked budget is read. btnOK_Click refuses a budget that
                    // differs from any of the plan's stored rows in these two fields, so
                    // presetting and locking them limits the list to budgets that can pass that
                    // check.
                    string value = dataTable.Rows[0]["PAY_KIND"].ToString();
                    string value2 = dataTable.Rows[0]["FUND_TYPE"].ToString();
                    this.imgCboFundType.Value = value2;
                    this.imgCboPayKind.Value = value;
                    this.imgCboFundType.Enabled = false;
                    this.imgCboPayKind.Enabled = false;
                }
            }
            else if (SelectType == 2)
            {
                // Same locking as type 1; the two types differ only in how the year list is built
                // below and in what btnReset_Click restores.
                chkTempBudget.Enabled = false;
                this.imgCboYear.Enabled = false;
                BudgetPurplanBll budgetPurplanBll = new BudgetPurplanBll();
                DataTable dataTable = budgetPurplanBll.SelectAllBudgetByPurchasePlanId(purchasePlan);
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    string value = dataTable.Rows[0]["PAY_KIND"].ToString();
                    string value2 = dataTable.Rows[0]["FUND_TYPE"].ToString();
                    this.imgCboFundType.Value = value2;
                    this.imgCboPayKind.Value = value;
                    this.imgCboFundType.Enabled = false;
                    this.imgCboPayKind.Enabled = false;
                }
            }
            // In every mode, three fund-type values are removed from the filter list after
            // binding, so they cannot be chosen as a query condition.
            ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(this.imgCboFundType, "zjxz006");
            ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(this.imgCboFundType, "zjxz005");
            ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(this.imgCboFundType, "zjxz004");
            //添加预算年度
            if (SelectType != 2)
            {
                // The blank first item lets btnReset_Click clear the year by selecting index 0.
                // btnQuery_Click leaves out the year condition when the combo text is empty.
                this.imgCboYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ""));
                BudgetInfoBll budgetInfoBll = new BudgetInfoBll();
                // Years are read for the logged-in unit (SysParam.CurrentPurchaseUnit), not for
                // the chooser's unit held in _purUnitID; each returned date adds one item labelled
                // with its year number.
                System.Collections.Generic.List<System.DateTime> list = budgetInfoBll.SelectBudgetYears(SysParam.CurrentPurchaseUnit);
                if (list != null)
                {
                    foreach (System.DateTime current in list)
                    {
                        this.imgCboYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(current.Year.ToString(), current.Year.ToString()));
                    }
                }
                // A year passed in by the chooser takes priority. Otherwise the current calendar
                // year is set as the value and is added as an item when none of the loaded items
                // matched it.
                if (this._budgetYears != null && !this._budgetYears.Equals(""))
                {
                    this.imgCboYear.EditValue = this._budgetYears;
                }
                else
                {
                    this.imgCboYear.EditValue = System.DateTime.Now.Year.ToString();
                    if (this.imgCboYear.SelectedItem == null)
                    {
                        this.imgCboYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(System.DateTime.Now.Year.ToString(), System.DateTime.Now.Year.ToString()));
                    }
                }
            }
            else 
            {
                PurchasePlanBll purchasePlanBll = new PurchasePlanBll();
                PurchasePlanModel purchasePlanModel = purchasePlanBll.SelectOneByPrimary(this.purchasePlan);
                BudgetInfoBll budgetInfoBll = new ZENROVIA.Financial.Bll.BudgetInfoBll();
                System.Collections.Generic.List<System.DateTime> list = budgetInfoBll.SelectBudgetYears(ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit);
                // Type 2 offers only the current calendar year, and
                // imgCboYear_SelectedIndexChanged puts it back if the value changes.
                this.imgCboYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(System.DateTime.Now.Year.ToString(), System.DateTime.Now.Year.ToString()));
                this.imgCboYear.EditValue = System.DateTime.Now.Year.ToString();

                BudgetInfoBll budgetInfobll = new BudgetInfoBll();

                // The state returned for the current year sets the import filter. For any state
                // other than "2", the filter is fixed on its second item and disabled; for "2" it
                // starts on the first item and stays editable.
                if (!budgetInfobll.SelectBudgetStateByYear(int.Parse(imgCboYear.EditValue.ToString())).Equals("2"))
                {
                    imgCboImport.SelectedIndex = 1;
                    imgCboImport.Enabled = false;
                }
                else
                {
                    imgCboImport.SelectedIndex = 0;
                    imgCboImport.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the add editor modally. The query runs again whatever the dialog returns, so a
            // new record appears under the filters that are still set.
            this.pOper = SysEnum.OperEnum.Add;
            m_CtrlBaseInfoView = new CtrlIndicatorBaseInfo(pOper);
            FrmContainer frmContainer = new FrmContainer(m_CtrlBaseInfoView, "新增预算");
            frmContainer.MaximizeBox = false;
            frmContainer.MinimizeBox = false;
            frmContainer.AutoScroll = true;
            DialogResult result = frmContainer.ShowDialog(this);
            //添加完后会显示添加前的选择条件
            btnQuery_Click(sender, e);
        }


        /// <summary>
        /// 修改
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // DoAction wraps the whole edit. Nothing happens without a focused data row, because
            // group rows and the invalid row have negative handles.
            ZENROVIA.Financial.Common.SingleMethodHelper.DoAction(this,delegate
            {
                pOper = SysEnum.OperEnum.Edit;
                
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;
                }
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (dr != null)
                {
                    // The stored record, not the grid row, chooses the dialog. Import flag "1"
                    // with budget type zblx003 opens the full editor; every other record opens
                    // CtrlAdjustBudgetInfo with this model. The grid may show zblx003 for
                    // temporary rows, but this test reads the stored type.
                    BudgetInfoModel budgetInfoModel = _budgetInfoBll.SelectOneByPrimary(dr["BUDGET_CODE"].ToString());
                    //此类型为手工预算的调剂
                    if (_budgetInfoBll.SelectOneByPrimary(dr["BUDGET_CODE"].ToString()).IsImport.Equals("1") && _budgetInfoBll.SelectOneByPrimary(dr["BUDGET_CODE"].ToString()).BudgetType.Equals("zblx003"))
                    {
                        m_CtrlBaseInfoView = new CtrlIndicatorBaseInfo(pOper);
                        FrmContainer frmContainer = new FrmContainer(m_CtrlBaseInfoView, "修改预算");
                        frmContainer.MaximizeBox = false;
                        frmContainer.MinimizeBox = false;
                        frmContainer.AutoScroll = true;

                        // The editor receives the row's values as strings in the query table's
                        // column order, so it depends on that order; a DBNull cell arrives as an
                        // empty string.
                        int i = 0;
                        foreach (object o in dr.ItemArray)
                        {
                            m_CtrlBaseInfoView.ValueList.Add(o.ToString());
                            i++;
                        }
                        DialogResult result = frmContainer.ShowDialog(this);

                        // The grid is reloaded after either dialog closes, whatever its result.
                        btnQuery_Click(sender, e);
                    }
                    else
                    {
                        CtrlAdjustBudgetInfo m_CtrlAdjustBudgetInfo = new CtrlAdjustBudgetInfo(budgetInfoModel, pOper);
                        FrmContainer frmContainer = new FrmContainer(m_CtrlAdjustBudgetInfo, "预算调剂");
                        DialogResult result = frmContainer.ShowDialog(this);

                        btnQuery_Click(sender, e);
                    }
                }
            });
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Only a stored record with import flag "1" and budget type zblx003 can be deleted,
            // and even then not while BudgetPurplanBll returns links from purchase plans to its
            // BUDGET_CODE.
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dr != null)
            {
                //此类型为手工预算的才可删除
                if (_budgetInfoBll.SelectOneByPrimary(dr["BUDGET_CODE"].ToString()).IsImport.Equals("1") && _budgetInfoBll.SelectOneByPrimary(dr["BUDGET_CODE"].ToString()).BudgetType.Equals("zblx003"))
                {
                    BudgetPurplanBll branplanBLL = new BudgetPurplanBll();
                    List<BudgetPurplanModel> list = branplanBLL.SelectByBudgetCode(dr["BUDGET_CODE"].ToString());
                    // A null list and an empty list both lead to the confirmation; only a
                    // non-empty list blocks deletion.
                    if (list != null)
                    {
                        if (list.Count > 0)
                        {
                            SysMessageBox.ShowInformation("该预算已被使用，无法删除。");
                        }
                        else
                        {
                           DialogResult result=  SysMessageBox.Show("是否删除该条预算？", "提示！", MessageBoxButtons.YesNo);
                           // The DialogResult enum name is compared, so only the Yes button
                           // continues.
                           if (result.ToString().Equals("Yes"))
                           {
                               if (_budgetInfoBll.DeleteByPrimary(dr["BUDGET_CODE"].ToString()))
                               {
                                   // The row is marked deleted in the bound table only after
                                   // DeleteByPrimary reports success; the query that follows
                                   // rebuilds the table in any case.
                                   dr.Delete();
                                   SysMessageBox.ShowInformation(Resources.SYS_DELETE_SUCCESS);
                               }
                           }
                        }
                    }
                    else
                    {
                     DialogResult result =   SysMessageBox.Show("是否删除该条预算？", "提示！", MessageBoxButtons.YesNo);
                     if (result.ToString().Equals("Yes"))
                     {
                         if (_budgetInfoBll.DeleteByPrimary(dr["BUDGET_CODE"].ToString()))
                         {
                             dr.Delete();
                             SysMessageBox.ShowInformation(Resources.SYS_DELETE_SUCCESS);
                         }
                     }
                    }
                }
                else
                {
                    SysMessageBox.ShowInformation("不能删除非临时的预算。");
                }
            }
            // Runs whether or not a row was focused or deleted, so every click ends with a fresh
            // query.
            btnQuery_Click(sender, e);
        }

        private void btnQuery_Click(object sender,EventArgs e)
        {
            //预算信息查询
            BudgetInfoModel budgetInfoModel = new ZENROVIA.Financial.Model.BudgetInfoModel();
            // Text filters pass through SysFormat.ConvertSearchCondition, and combo filters go in
            // as their EditValue strings. Every combo must therefore have a value, because
            // ToString on a null EditValue throws.
            budgetInfoModel.FunctionSubjectName = SysFormat.ConvertSearchCondition(this.txtFunctionSubject.Text);
            budgetInfoModel.PurProName = SysFormat.ConvertSearchCondition(this.txtPurPro.Text);
            budgetInfoModel.BudgetType = this.imgCboBudgetType.EditValue.ToString();
            budgetInfoModel.IndexFileCode = SysFormat.ConvertSearchCondition(this.txtIndexFileCode.Text);
            budgetInfoModel.PayKind = this.imgCboPayKind.EditValue.ToString();
            budgetInfoModel.FundType = this.imgCboFundType.EditValue.ToString();
            budgetInfoModel.PurUnitId = _purUnitID;
            budgetInfoModel.IsImport = imgCboImport.EditValue.ToString();
            // A checked box asks the data layer for TempFlag "0"; an unchecked box leaves TempFlag
            // null, so no condition is set.
            budgetInfoModel.TempFlag = chkTempBudget.Checked == true ? "0" : null;
            //年份
            if(!this.imgCboYear.Text.ToString().Equals(""))
            budgetInfoModel.GpmsYear = DateTime.ParseExact(this.imgCboYear.Text.ToString(), "yyyy", null);

            // chkGovBudget.Checked is passed as a separate argument next to the model. Without a
            // unit model, the logged-in unit is used.
            DataTable dt = _budgetInfoBll.GetAllBudgetInfosByBudgetInfo(chkGovBudget.Checked, budgetInfoModel, _purchaseUnitModel ?? SysParam.CurrentPurchaseUnit);

            // YEAR holds only the year number of GPMS_YEAR, so a record dated on the first day of
            // a year displays just that year. The cast requires GPMS_YEAR never to be DBNull.
            dt.Columns.Add("YEAR");
            foreach (DataRow dr in dt.Rows)
            {
                dr["YEAR"] = ((DateTime)dr["GPMS_YEAR"]).Year;

                // Rows flagged temporary are shown with the budget-type code that edit, delete and
                // the mouse-down check look for, whatever their stored type.
                if (dr["TEMP_FLAG"].ToString().Equals("1"))
                {
                    dr["BUDGET_TYPE"] = "zblx003";
                }
            }

            // In chooser mode, budgets already on the request are removed by BUDGET_CODE so they
            // cannot be chosen twice. A code that matches more than one query row is left in
            // place.
            if (_tableSelected != null && _tableSelected.Rows.Count > 0)
            {
                foreach (DataRow dr in _tableSelected.Rows)
                {
                    DataRow[] drs = dt.Select(string.Format("BUDGET_CODE='{0}'", dr["BUDGET_CODE"].ToString()));
                    if (drs != null && drs.Length == 1)
                    {
                        dt.Rows.Remove(drs[0]);
                    }
                }
            }

            // Field names are set from the table's columns before binding, so the designer columns
            // pick up their data.
            GridViewHelper.SetColFildName(gridView1, dt);
            gcBuget.DataSource = dt;
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Resets only controls placed directly on the search panel. The type tests compare
            // exact types, so the image combos, which derive from TextEdit, are not matched by the
            // TextEdit branch and instead jump to their first item. The check boxes are handled
            // after the loop.
            foreach (Control control in gpcPurPlanManage.Controls)
            {
                if (control.GetType().Equals(typeof(TextEdit)))
                {
                    (control as TextEdit).Text = string.Empty;
                }
                if (control.GetType().Equals(typeof(ImageComboBoxEdit)))
                {
                    // A disabled year combo keeps its value. For an enabled one, the first item is
                    // the blank entry from ImgCboBind, so resetting it removes the year condition.
                    if (control.Name == "imgCboYear" && !(control as ImageComboBoxEdit).Enabled)
                    {
                        continue;
                    }
                    (control as ImageComboBoxEdit).SelectedIndex = 0;
                }

               
            }

            // The chooser types restore their locked year: type 1 puts back the year it was given,
            // and type 2 calls the year handler, which sets the current year again.
            if (SelectType == 1)
            {
                chkTempBudget.Enabled = false;
                this.imgCboYear.Enabled = false;
                imgCboYear.Value = _budgetYears;
            }
            else if (SelectType == 2)
            {
                chkTempBudget.Enabled = false;
                this.imgCboYear.Enabled = false;
                imgCboYear_SelectedIndexChanged(sender, e);
            }

            // The temporary-budget box is checked again, while chkGovBudget keeps its current
            // state.
            chkTempBudget.Checked = true;
        }

        /// <summary>
        /// 窗口释放后
        /// </summary>
        private void m_CtrlBaseInfoView_Disposed(object sender, EventArgs e)
        {

            this.Visible = true;
            CtrlIndicatorBaseInfo ctrlBaseInfoView = sender as CtrlIndicatorBaseInfo;
            //新增失败
            if (ctrlBaseInfoView.SaveResult == false && pOper == SysEnum.OperEnum.Add && ctrlBaseInfoView.ControlResult == System.Windows.Forms.DialogResult.OK)
            {
                SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SAVE_FAILED);
            }
            //新增成功
            else if (ctrlBaseInfoView.SaveResult == true && pOper == SysEnum.OperEnum.Add && ctrlBaseInfoView.ControlResult == System.Windows.Forms.DialogResult.OK)
            {
                //刷新 
                btnQuery_Click(sender,e);
                SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SAVE_SUCCESS);
            }
            //修改成功
            else if (ctrlBaseInfoView.SaveResult == true && pOper == SysEnum.OperEnum.Edit && ctrlBaseInfoView.ControlResult == System.Windows.Forms.DialogResult.OK)
            {
                btnQuery_Click(sender, e);
                SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_EDIT_SUCCESS);
            }
            //修改失败
            else if (ctrlBaseInfoView.SaveResult == false && pOper == SysEnum.OperEnum.Edit && ctrlBaseInfoView.ControlResult == System.Windows.Forms.DialogResult.OK)
            {
                SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_EDIT_FAILED);
            }
        }

        /// <summary>
        /// 选择
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Every check below can set result to No and show its own message; the host form
            // closes with the budget only when all checks pass.
            DataRow dataRow = this.gridView1.GetFocusedDataRow();
            if (dataRow != null)
            {
                ZENROVIA.Financial.Model.BudgetInfoModel budgetInfoModel = this._budgetInfoBll.SelectOneByPrimary(dataRow["BUDGET_CODE"].ToString());
                DialogResult result = DialogResult.Yes;
                // An imported record (flag "1") must have a self budget type. Every type except
                // yslx005 also needs at least one attached file stored under its budget code.
                if (budgetInfoModel.IsImport.Equals("1"))
                {
                    if (budgetInfoModel.SelfBudgetType == null)
                    {
                        SysMessageBox.ShowInformation(this, "该预算未选择手工录入预算类型，请先完善预算信息");
                        result = DialogResult.No;
                    }
                    else if (!budgetInfoModel.SelfBudgetType.ToString().Equals("yslx005"))
                    {
                        T2AttachFilesBll t2AttachFilesBll = new T2AttachFilesBll();
                        if (t2AttachFilesBll.SelectAllByApplyInfoId(budgetInfoModel.BudgetCode) == null || t2AttachFilesBll.SelectAllByApplyInfoId(budgetInfoModel.BudgetCode).Count == 0)
                        {
                            SysMessageBox.ShowInformation(this, "请您在预算管理中补充当前所选预算指标的批复文件扫描件做为填报依据。");
                            result = DialogResult.No;
                        }
                    }
                }
                // A budget that carries an AssignRecId is usable only when the assignment record
                // it points to has state "6".
                if (budgetInfoModel.AssignRecId != null && !budgetInfoModel.AssignRecId.Equals(""))
                {
                    AssignBudgetMainRecBll assignBudgetMainRecBll = new AssignBudgetMainRecBll();
                    AssignBudgetMainRecModel assignBudgetMainRecModel = assignBudgetMainRecBll.SelectOneByPrimary(budgetInfoModel.AssignRecId);
                    if (!assignBudgetMainRecModel.AssignRecState.Equals("6"))
                    {
                        SysMessageBox.ShowInformation(this, "该预算拆分记录还未备案，不能使用");
                        result = DialogResult.No;
                    }
                }
                // Compares against the budgets already on the request; the first filter that finds
                // rows decides the message. Example: the chosen rows have pay kind A and fund B,
                // and the new budget has A and C. Filters one and two find nothing, the fund-type
                // filter finds the rows, and the fund-type message is shown.
                if (this._tableSelected != null)
                {
                    if (this._tableSelected.Select(string.Format("PAY_KIND<>'{0}' AND FUND_TYPE<>'{1}'", budgetInfoModel.PayKind, budgetInfoModel.FundType)).Length > 0)
                    {
                        SysMessageBox.ShowInformation(this, "支出类型和资金性质与当前采购申请已选择的预算的支出类型和资金性质不一致。");
                        result = DialogResult.No;
                    }
                    else if (this._tableSelected.Select(string.Format("PAY_KIND<>'{0}'", budgetInfoModel.PayKind)).Length > 0)
                    {
                        SysMessageBox.ShowInformation(this, "支出类型与当前采购申请已选择的预算的支出类型不一致。");
                        result = DialogResult.No;
                    }
                    else if (result == DialogResult.Yes && this._tableSelected.Select(string.Format("FUND_TYPE<>'{0}'", budgetInfoModel.FundType)).Length > 0)
                    {
                        SysMessageBox.ShowInformation(this, "资金性质与当前采购申请已选择的预算资金性质不一致。");
                        result = DialogResult.No;
                    }
                    else
                    {
                        // Years are compared only when pay kind and fund type agree, reading one
                        // stored record per chosen row. GpmsYear.Value throws if either record has
                        // no year.
                        foreach (DataRow dataRow2 in this._tableSelected.Rows)
                        {
                            ZENROVIA.Financial.Model.BudgetInfoModel budgetInfoModel2 = this._budgetInfoBll.SelectOneByPrimary(dataRow2["BUDGET_CODE"].ToString());
                            if (budgetInfoModel2.GpmsYear.Value.Year != budgetInfoModel.GpmsYear.Value.Year)
                            {
                                SysMessageBox.ShowInformation(this, "该预算年度与当前已选择的其他预算年度不一致。");
                                result = DialogResult.No;
                                break;
                            }
                        }
                    }
                }
                // Stops before the plan check, so a budget that has already failed does not get a
                // second round of messages.
                if (result == DialogResult.No)
                {
                    return;
                }
                BudgetPurplanBll budgetPurplanBll = new BudgetPurplanBll();
                // Repeats the three comparisons against the budgets stored for the purchase plan,
                // instead of the in-memory selection passed to the constructor.
                DataTable dataTable = budgetPurplanBll.SelectAllBudgetByPurchasePlanId(this.purchasePlan);
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    if (dataTable.Select(string.Format("PAY_KIND<>'{0}' AND FUND_TYPE<>'{1}'", budgetInfoModel.PayKind, budgetInfoModel.FundType)).Length > 0)
                    {
                        SysMessageBox.ShowInformation(this, "支出类型和资金性质与原采购申请已选择的预算的支出类型和资金性质不一致。");
                        result = DialogResult.No;
                    }
                    else if (dataTable.Select(string.Format("PAY_KIND<>'{0}'", budgetInfoModel.PayKind)).Length > 0)
                    {
                        SysMessageBox.ShowInformation(this, "支出类型与原采购申请已选择的预算的支出类型不一致。");
                        result = DialogResult.No;
                    }
                    else if (result == DialogResult.Yes && dataTable.Select(string.Format("FUND_TYPE<>'{0}'", budgetInfoModel.FundType)).Length > 0)
                    {
                        SysMessageBox.ShowInformation(this, "资金性质与原采购申请已选择的预算资金性质不一致。");
                        result = DialogResult.No;
                    }
                }
                if (result == DialogResult.No)
                {
                    return;
                }
                // The chosen model goes back through ParentForm.Tag together with
                // DialogResult.Yes. The control must be hosted in a form, because ParentForm is
                // null otherwise.
                this.ParentForm.Tag = budgetInfoModel;
                this.ParentForm.DialogResult = DialogResult.Yes;
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// 选择
        /// </summary>
        private void gcBuget_MouseDoubleClick(object sender,MouseEventArgs e)
        {
            // Acts only on a left double-click that lands in a data cell. The row used is the
            // focused row, read as a DataRowView.
            SingleMethodHelper.DoAction(this, delegate 
            {
                
                MouseEventArgs ee = e;
                if (ee == null)
                {
                    return;
                }
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.gridView1.CalcHitInfo(ee.X, ee.Y);
                if (hitInfo.InRowCell)
                {
                    DataRowView drv = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as DataRowView;
                    if (e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        // In chooser mode a double-click runs the same checks as OK; otherwise
                        // CtrlIndicatorBaseInfoView opens for the row.
                        if (pOper == SysEnum.OperEnum.OtherTxt)
                        {
                            btnOK_Click(sender, e);
                        }
                        else
                        {
                            CtrlIndicatorBaseInfoView view = new CtrlIndicatorBaseInfoView(drv);
                            FrmContainer frmContainer = new FrmContainer(view, "");
                            frmContainer.Text = "预算指标信息";
                            frmContainer.MaximizeBox = false;
                            frmContainer.MinimizeBox = false;
                            frmContainer.FormBorderStyle = FormBorderStyle.Sizable;
                            DialogResult result = frmContainer.ShowDialog(this);
                            // Only a No result from the view runs the query again and refits the
                            // columns; any other result leaves the grid as it is.
                            if (result == DialogResult.No)
                            {
                                btnQuery_Click(sender,e);
                                gridView1.BestFitColumns();
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// 导入
        /// </summary>
        private void btnImprot_Click(object sender, EventArgs e)
        {
            // Runs the package import for the logged-in unit. Units for which
            // UnitGrade.IsGradeOneManagerOrSh returns true use the Performance import type, and
            // all others use Customer.
            ImportFileDialog dialog = new ImportFileDialog();
            //选择文件
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    //批量导入
                    //导入按照组织机构国标码并且按照当前年度
                    SysEnum.ImpExpType impExpType = SysEnum.ImpExpType.BudgetInfo_Customer;
                    if (UnitGrade.IsGradeOneManagerOrSh())
                    {
                        impExpType = SysEnum.ImpExpType.BudgetInfo_Performance;
                    }
                    BudgetInfoImp imp = new BudgetInfoImp(SysParam.CurrentPurchaseUnit, impExpType);
                    BudgetInfoData data;
                    // On success a message is shown and the refresh below runs. A cancelled import
                    // returns silently. Any other failure appends imp.ErrorMsg when it is present
                    // and returns without a refresh.
                    if (imp.Import(dialog.FileName, out data))
                    {
                        SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_IMPORT_SUCCESS);
                    }
                    else
                    {
                        if (imp.Canceled)
                        {
                            return;
                        }
                        string strMsg = ZENROVIA.Financial.Properties.Resources.SYS_IMPORT_FAILED;
                        if (!string.IsNullOrEmpty(imp.ErrorMsg))
                        {
                            strMsg += Environment.NewLine + imp.ErrorMsg;
                        }
                        SysMessageBox.ShowInformation(this, strMsg);
                        return;
                    }
                }
                catch (Exception)
                {
                    // Any exception from the import is reported as the generic failure text,
                    // without its details, and the grid is not refreshed.
                    SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_IMPORT_FAILED);
                    return;
                }

                // Reached only after a successful import.
                btnQuery_Click(sender,e);
                gridView1.BestFitColumns();
            }
        }

        /// <summary>
        /// 装载
        /// </summary>
        private void CtrlIndicatorMg_Load(object sender,EventArgs e)
        {
            // The data work runs only at run time; DesignMode skips it while the designer hosts
            // the control.
            if(!this.DesignMode)
            {
                string jeName;
                // Appends the money-unit name for SysParam.MoneyUnit to the label. The footer sums
                // use the same unit through SysFormat.ConvertUnit.
                jeName = ZENROVIA.Comm.SysEnum.JEDWMethod(SysParam.MoneyUnit);
                this.lblJEDW.Text += jeName;
                // ImgCboBind must run before the first query, because btnQuery_Click reads every
                // combo's EditValue and the year text.
                ImgCboBind();
                // Coded columns show names through SysFormat with the same dictionary codes as the
                // filter combos; the amount columns all get the shared money format.
                SECURITY_LEVEL_TYPE.DisplayFormat.Format = new SysFormat("004");
                PAY_KIND.DisplayFormat.Format = new SysFormat("002");
                BUDGET_SOURDE.DisplayFormat.Format = new SysFormat("003");
                FUND_TYPE.DisplayFormat.Format = new SysFormat("005");
                BUDGET_TYPE.DisplayFormat.Format = new SysFormat("001");
                FUNCTION_SUBJECT_NAME.DisplayFormat.Format = new SysFormat("COURSE_INFO");
                BUDGET_SUBTYPE.DisplayFormat.Format = new SysFormat("006");
                IS_IMPORT.DisplayFormat.Format = new SysFormat("YESNO");
                SysFormat.SetFormatMoney(BUDGET_TOTAL_AMOUNT);
                SysFormat.SetFormatMoney(USABLE_AMOUNT);
                SysFormat.SetFormatMoney(USED_AMOUNT);
                SysFormat.SetFormatMoney(GOODS_TYPE);
                SysFormat.SetFormatMoney(PROJECT_TYPE);
                SysFormat.SetFormatMoney(SERVICE_TYPE);
                SysFormat.SetFormatMoney(USABLE_GOODS_TYPE);
                SysFormat.SetFormatMoney(USABLE_PROJECT_TYPE);
                SysFormat.SetFormatMoney(USABLE_SERVICE_TYPE);
                SysFormat.SetFormatMoney(GOV_PUR_TOTAL_AMOUNT);
                //初次加载数据
                btnQuery_Click(sender,e);
                //加载后全查询
                gridView1.BestFitColumns();
            }
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows the delete button only when the clicked row's stored record has import flag
            // "1"; btnDel_Click still applies its own stricter test.
            GridHitInfo hitInfo = gridView1.CalcHitInfo(e.Location);
            if (hitInfo.InRow)
            {
                // The key is read by position from the table's second column (index 1), not by the
                // name BUDGET_CODE as elsewhere, so a change in the query's column order would
                // change the value looked up.
                DataRow dr = gridView1.GetDataRow(hitInfo.RowHandle);
                if (dr != null)
                {
                    //获取选中的预算信息
                    string isimport = _budgetInfoBll.SelectOneByPrimary(dr[1].ToString()).IsImport.ToString();
                    if (isimport == "1")
                    {
                        btnDelete.Visible =true;
                    }
                    else
                    {
                        btnDelete.Visible = false;
                    }
                }
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Group rows and other negative handles keep their text.
            if (e.RowHandle < 0)
            {
                return;
            }

            // The row-number column shows a one-based position: handle 0 displays 1, and handle 4
            // displays 5.
            if (e.Column.Name == gridColumn1.Name)
            {
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void imgCboPayKind_SelectedValueChanged(object sender, EventArgs e)
        {
            // Project name is a filter only for project spending. Choosing the item whose text is
            // "项目支出" enables the box. Any other choice disables it, clears its text and restores
            // the grey from Init, so an old name does not stay in the next query.
            if (imgCboPayKind.SelectedItem != null && imgCboPayKind.SelectedItem.ToString() == "项目支出")
            {
                txtPurPro.Enabled = true;
                txtPurPro.BackColor = Color.White;
            }
            else
            {
                txtPurPro.Enabled = false;
                txtPurPro.Text = "";
                txtPurPro.BackColor = Color.FromArgb(247, 245, 241);
            }
        }

        private void txtIndexFileCode_Leave(object sender, EventArgs e)
        {
            // Trimmed when focus leaves, so the query never receives surrounding spaces; the two
            // handlers below do the same for their boxes.
            this.txtIndexFileCode.Text = this.txtIndexFileCode.Text.Trim();
        }

        private void txtPurPro_Leave(object sender, EventArgs e)
        {
            this.txtPurPro.Text = this.txtPurPro.Text.Trim();
        }

        private void txtFunctionSubject_Leave(object sender, EventArgs e)
        {
            this.txtFunctionSubject.Text = this.txtFunctionSubject.Text.Trim();
        }
		
		
		private void btnPurPlan_Click(object sender, EventArgs e)
        {
            ZENROVIA.Financial.Common.SingleMethodHelper.DoAction(this, delegate
            {
                // Opens CtrlIndicatorPurPlan for the focused budget with mode 1 (purchase
                // requests); simpleButton2_Click opens the same control with mode 2. Without a
                // focused row, a no-selection message is shown.
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (dr != null)
                {
                    CtrlIndicatorPurPlan ctrlIndicatorPurPlan = new CtrlIndicatorPurPlan(dr["BUDGET_CODE"].ToString(), 1);
                    FrmContainer frmContainer = new FrmContainer(ctrlIndicatorPurPlan, "");
                    frmContainer.Text = "相关采购申请";
                    frmContainer.MaximizeBox = false;
                    frmContainer.MinimizeBox = false;
                    frmContainer.ShowDialog(this);
                }
                else
                {
                    SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.LIST_NO_SELECT);
                }
            });
        }

        private void btnImprotExcel_Click(object sender, EventArgs e)
        {
            // Reads Sheet1 of a chosen workbook, checks its header row and inserts one budget per
            // data row after validating the row's unit codes against PurchaseUnitBll.
            OpenFileDialog openFile = new OpenFileDialog();
            //选择文件
            if (openFile.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    FileInfo info = new FileInfo(openFile.FileName);


                    string extension = info.Extension.ToLower();

                    // ToLower makes the extension test case-insensitive, so .XLS and .Xlsx are
                    // accepted too.
                    if (!(extension.Equals(".xls"))  && !(extension.Equals(".xlsx")))
                    {
                        SysMessageBox.ShowInformation("请导入EXCEL文件");
                        return;
                    }

                    // The checks below expect the header as row 0. An empty sheet throws on
                    // Rows[0], and the catch at the end reports a failed import.
                    DataTable dataTable = ExcelHelper.ReadExcelToTable(openFile.FileName, "Sheet1");

                    // The template has exactly 16 columns, and each header cell must equal its
                    // expected caption; a single mismatch rejects the whole file before anything
                    // is written.
                    if (!(dataTable.Rows[0].ItemArray.Length==16))
                    {
                        SysMessageBox.ShowInformation("导入的预算格式不正确");
                        return;
                    }
                    bool IsCorrectTitle = true;
                    if (!(dataTable.Rows[0][0].ToString().Equals("年份"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][1].ToString().Equals("文号"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][2].ToString().Equals("基层单位预算码"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][3].ToString().Equals("基层单位国标码"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][4].ToString().Equals("基层单位名称"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][5].ToString().Equals("预算科目编码"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][6].ToString().Equals("预算科目名称"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][7].ToString().Equals("资金性质"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][8].ToString().Equals("预算来源"))) IsCorrectTitle = false; 
                    if (!(dataTable.Rows[0][9].ToString().Equals("预算项目编码"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][10].ToString().Equals("预算项目名称"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][11].ToString().Equals("支出类型"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][12].ToString().Equals("指标类型"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][13].ToString().Equals("（政府采购金额）货物（财政拨款）（元）"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][14].ToString().Equals("（政府采购金额）工程（财政拨款）（元）"))) IsCorrectTitle = false;
                    if (!(dataTable.Rows[0][15].ToString().Equals("（政府采购金额）服务（财政拨款）（元）"))) IsCorrectTitle = false;

                    if (IsCorrectTitle)
                    {

                        // Rows with an empty first cell and repeated header rows (first cell "年份")
                        // are skipped, so blank lines and repeated header lines in the sheet are
                        // tolerated.
                        foreach (DataRow dr in dataTable.Rows)
                        {
                            if (dr[0].ToString().Equals(""))
                            {
                                continue;
                            }
                            if (!(dr[0].ToString().Equals("年份")))
                            {
                                BudgetInfoBll budgetInfoBll = new BudgetInfoBll();
                                BudgetInfoModel budgetInfoModel = new BudgetInfoModel();

                                // The year cell text with "-1-1" appended goes through
                                // PublicProcedure.GetAccessDate and Convert.ToDateTime, so the
                                // stored year is the first day of that year.
                                budgetInfoModel.GpmsYear = Convert.ToDateTime(PublicProcedure.GetAccessDate(dr[0].ToString() + "-1-1"));
                                budgetInfoModel.IndexFileCode = dr[1].ToString();
                                budgetInfoModel.BugRalTreeCode = dr[2].ToString();
                                budgetInfoModel.OrgCode = dr[3].ToString();
                                budgetInfoModel.FunctionSubject = dr[5].ToString();
                                budgetInfoModel.FunctionSubjectName = dr[6].ToString();
                                // FundType first takes the raw cell text, and recognised names
                                // then replace it with their code; an unrecognised name is stored
                                // exactly as typed.
                                budgetInfoModel.FundType = dr[7].ToString();
                                switch (dr[7].ToString())
                                {
                                    case "一般预算":
                                        budgetInfoModel.FundType = "zjxz001";
                                        break;
                                    case "基金":
                                        budgetInfoModel.FundType = "zjxz002";
                                        break;
                                    case "财政专户":
                                        budgetInfoModel.FundType = "zjxz003";
                                        break;
                                    case "非财政性资金":
                                        budgetInfoModel.FundType = "zjxz004";
                                        break;
                                    case "项目概算":
                                        budgetInfoModel.FundType = "zjxz005";
                                        break;
                                    default:
                                        break;
                                }
                                // An unrecognised budget source, and below an unrecognised pay
                                // kind, leaves that property unset; the text is not stored.
                                switch (dr[8].ToString())
                                {
                                    case "当年预算":
                                        budgetInfoModel.BudgetSourde = "ysly001";
                                        break;
                                    case "上年结余":
                                        budgetInfoModel.BudgetSourde = "ysly002";
                                        break;

                                    default:
                                        break;
                                }
                                budgetInfoModel.PurProCode = dr[9].ToString();
                                budgetInfoModel.PurProName = dr[10].ToString();
                                switch (dr[11].ToString())
                                {
                                    case "基本支出":
                                        budgetInfoModel.PayKind = "zclx001";
                                        break;
                                    case "项目支出":
                                        budgetInfoModel.PayKind = "zclx002";
                                        break;
                                    default:
                                        break;
                                }

                                // Only the exact text "预算数" sets a budget type; any other text
                                // leaves BudgetType unset.
                                if (dr[12].ToString().Equals("预算数"))
                                {
                                    budgetInfoModel.BudgetType = "zblx001";
                                }
                                // Each category amount is stored both as its total and as its
                                // usable amount, so a new budget starts with nothing used.
                                // Example: goods 100, project 50 and service 0 give 150 for usable
                                // amount, government purchase total and budget total. An empty or
                                // non-numeric cell throws, and the catch reports failure; rows
                                // inserted before that row remain in storage.
                                budgetInfoModel.UsableGoodsType =
                                budgetInfoModel.GoodsType = Double.Parse(dr[13].ToString());
                                budgetInfoModel.UsableProjectType =
                                budgetInfoModel.ProjectType = Double.Parse(dr[14].ToString());
                                budgetInfoModel.UsableServiceType =
                                budgetInfoModel.ServiceType = Double.Parse(dr[15].ToString());
                                budgetInfoModel.UsableAmount =
                                budgetInfoModel.GovPurTotalAmount =
                                budgetInfoModel.BudgetTotalAmount = Double.Parse(dr[13].ToString()) + Double.Parse(dr[14].ToString()) + Double.Parse(dr[15].ToString());
                                // DataSign and IsImport are set to "1"; IsImport "1" is the flag
                                // that gridView1_MouseDown, btnEdit_Click, btnDel_Click and
                                // btnOK_Click test.
                                budgetInfoModel.DataSign = "1";
                                budgetInfoModel.IsImport = "1";


                                PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
                                // The unit is looked up by organisation code (column 3), and its
                                // budget tree code and name must equal columns 2 and 4. An unknown
                                // code or any mismatch stops the import at that row, while earlier
                                // rows stay saved.
                                PurchaseUnitModel purchaseUnitModel = purchaseUnitBll.SelectOneByOrgCode(dr[3].ToString());
                                if (!(purchaseUnitModel == null))
                                {
                                    budgetInfoModel.PurUnitId = purchaseUnitModel.PurUnitId;
                                    if (!(purchaseUnitModel.BugRalTreeCode.ToString().Equals(dr[2].ToString())) || !(purchaseUnitModel.UnitName.ToString().Equals(dr[4].ToString())))
                                    {
                                        SysMessageBox.ShowInformation("导入失败，部分数据不正确");
                                        return;
                                    }
                                }
                                else
                                {
                                    SysMessageBox.ShowInformation("导入失败，部分数据不正确");
                                    return;
                                }

                                budgetInfoModel.SecurityLevelType = "mj001";

                                // A row is inserted only when SelectOneByFourConditionAllType
                                // returns null; rows it matches are skipped. IsCorrectTitle then
                                // holds the result of the last insert performed.
                                if (budgetInfoBll.SelectOneByFourConditionAllType(budgetInfoModel) == null)
                                {
                                    // A new key is a GUID in the "N" format: 32 hex digits without
                                    // hyphens.
                                    budgetInfoModel.BudgetCode = Guid.NewGuid().ToString("N");
                                    IsCorrectTitle = budgetInfoBll.Insert(budgetInfoModel);
                                }

                            }

                        }
                        // The success message and refresh appear only when the last insert, or the
                        // header check if nothing was inserted, returned true; a false result
                        // shows no message.
                        if (IsCorrectTitle)
                        {
                            SysMessageBox.ShowInformation("导入成功");
                            btnQuery_Click(sender, e);
                        }
                    }
                    else
                    {
                        SysMessageBox.ShowInformation("导入的预算格式不正确");
                        return; ;
                    }
                }
                catch
                {
                    SysMessageBox.ShowInformation("导入失败");
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Copies a bundled template to the chosen file name. A name ending in ".xls" gets the
            // 2003 workbook, and any other name gets the 2007 .xlsx one.
            string filename = string.Format("手工录入预算EXCEL模板");
            SaveFileDialog save = GridViewHelper.GetExportFileDialog(filename);
            if (save.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    string s = Path.GetDirectoryName(save.FileName);
                    FileInfo info;
                    if (save.FileName.ToString().Substring(save.FileName.ToString().Length - 4, 4).Equals(".xls"))
                    {
                        // The template path is relative, so it resolves against the process's
                        // current directory; File.Copy overwrites an existing target because of
                        // the true argument.
                        info = new FileInfo(@"EXCEL/purbudgetModel_2003.xls");
                        File.Copy(info.FullName, save.FileName, true);
                        SysMessageBox.ShowInformation(this, "导出成功");
                    }
                    else
                    {
                        info = new FileInfo(@"EXCEL/purbudgetModel_2007.xlsx");
                        File.Copy(info.FullName, save.FileName, true);
                        SysMessageBox.ShowInformation(this, "导出成功");
                    }
                }
                catch
                {
                    // Any copy error is reported with the template-not-found message, not only a
                    // missing file.
                    SysMessageBox.ShowInformation(this, "未找到EXCEL模板");
                }
            }
        }

        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Footer sum for the Custom amount columns: it starts at 0, and each row adds its
            // value after SysFormat.ConvertUnit, so the total is in the display unit. Example:
            // converted values 1.2 and 3 give 4.2. No Finalize step follows, so the last running
            // total is what the footer shows.
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                e.TotalValue = 0;
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                e.TotalValue = ZENROVIA.Comm.ObjectExtra.ConvertToDouble(e.TotalValue) + SysFormat.ConvertUnit(ZENROVIA.Comm.ObjectExtra.ConvertToDouble(e.FieldValue));
            }
        }

        private void imgCboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For SelectType 2, any change of year is replaced by the current calendar year; other
            // modes keep the user's choice.
            if (SelectType == 2)
            {
                this.imgCboYear.EditValue = DateTime.Now.Year.ToString();
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            ZENROVIA.Financial.Common.SingleMethodHelper.DoAction(this, delegate
            {
                // Works like btnPurPlan_Click, but opens CtrlIndicatorPurPlan in mode 2 under the
                // write-off purchase request title.
                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (dr != null)
                {
                    CtrlIndicatorPurPlan ctrlIndicatorPurPlan = new CtrlIndicatorPurPlan(dr["BUDGET_CODE"].ToString(), 2);
                    FrmContainer frmContainer = new FrmContainer(ctrlIndicatorPurPlan, "");
                    frmContainer.Text = "相关核销采购申请";
                    frmContainer.MaximizeBox = false;
                    frmContainer.MinimizeBox = false;
                    frmContainer.ShowDialog(this);
                }
                else
                {
                    SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.LIST_NO_SELECT);
                }
            });
        }
    }
}
