namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    partial class CtrlIndicatorBaseInfoView
    {
        private DevExpress.XtraEditors.GroupControl gpcIndicatorBaseInfo;
        private DevExpress.XtraEditors.LabelControl labPurPro;
        private DevExpress.XtraEditors.LabelControl labFundType;
        private DevExpress.XtraEditors.LabelControl labExpensesType;
        private DevExpress.XtraEditors.LabelControl labFunSubName;
        private DevExpress.XtraEditors.LabelControl labSecurityLevelType;
        private DevExpress.XtraEditors.LabelControl labIndicatorSource;
        private DevExpress.XtraEditors.LabelControl labIndicatorNo;
        private DevExpress.XtraEditors.LabelControl labIndicatorType;
        private DevExpress.XtraEditors.LabelControl labDeptName;
        private DevExpress.XtraEditors.GroupControl gpcPurItemInfo;
        private DevExpress.XtraEditors.SimpleButton btnCompare;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.LabelControl labProject;
        private DevExpress.XtraEditors.LabelControl labBudgetSum;
        private DevExpress.XtraEditors.LabelControl labServer;
        private DevExpress.XtraEditors.LabelControl labGoods;
        private DevExpress.XtraEditors.LabelControl labDeptNameInfo;
        private DevExpress.XtraEditors.LabelControl labIndicatorSourceInfo;
        private DevExpress.XtraEditors.LabelControl labIndicatorNoInfo;
        private DevExpress.XtraEditors.LabelControl labIndicatorTypeInfo;
        private DevExpress.XtraEditors.LabelControl labPurProInfo;
        private DevExpress.XtraEditors.LabelControl labFunSubNameInfo;
        private DevExpress.XtraEditors.LabelControl labFundTypeInfo;
        private DevExpress.XtraEditors.LabelControl labSecurityLevelTypeInfo;
        private DevExpress.XtraEditors.LabelControl labExpensesTypeInfo;
        private DevExpress.XtraEditors.LabelControl labBudgetSumInfo;
        private DevExpress.XtraEditors.LabelControl labServerInfo;
        private DevExpress.XtraEditors.LabelControl labProjectInfo;
        private DevExpress.XtraEditors.LabelControl labGoodsInfo;
        private DevExpress.XtraEditors.LabelControl labUsableProject;
        private DevExpress.XtraEditors.LabelControl labUsableAmount;
        private DevExpress.XtraEditors.LabelControl labUsableServer;
        private DevExpress.XtraEditors.LabelControl labUsableGoods;
        private DevExpress.XtraEditors.LabelControl labUsableAmountInfo;
        private DevExpress.XtraEditors.LabelControl labUsableServerInfo;
        private DevExpress.XtraEditors.LabelControl labUsableProjectInfo;
        private DevExpress.XtraEditors.LabelControl labUsableGoodsInfo;
        private DevExpress.XtraEditors.LabelControl labYear;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gpPurPlanList;
        private DevExpress.XtraGrid.GridControl gdcGroupList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvGroupList;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SUFFIX_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn gcview;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnView;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_PATH;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_SIZE;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labFunSubCodeInfo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labPurProCodeInfo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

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
            this.gpcIndicatorBaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.labFunSubCodeInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labPurProCodeInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labYear = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labPurProInfo = new DevExpress.XtraEditors.LabelControl();
            this.labFunSubNameInfo = new DevExpress.XtraEditors.LabelControl();
            this.labFundTypeInfo = new DevExpress.XtraEditors.LabelControl();
            this.labSecurityLevelTypeInfo = new DevExpress.XtraEditors.LabelControl();
            this.labExpensesTypeInfo = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorSourceInfo = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorNoInfo = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorTypeInfo = new DevExpress.XtraEditors.LabelControl();
            this.labDeptNameInfo = new DevExpress.XtraEditors.LabelControl();
            this.labPurPro = new DevExpress.XtraEditors.LabelControl();
            this.labFundType = new DevExpress.XtraEditors.LabelControl();
            this.labExpensesType = new DevExpress.XtraEditors.LabelControl();
            this.labFunSubName = new DevExpress.XtraEditors.LabelControl();
            this.labSecurityLevelType = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorSource = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorNo = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorType = new DevExpress.XtraEditors.LabelControl();
            this.labDeptName = new DevExpress.XtraEditors.LabelControl();
            this.gpcPurItemInfo = new DevExpress.XtraEditors.GroupControl();
            this.labUsableAmountInfo = new DevExpress.XtraEditors.LabelControl();
            this.labUsableServerInfo = new DevExpress.XtraEditors.LabelControl();
            this.labUsableProjectInfo = new DevExpress.XtraEditors.LabelControl();
            this.labUsableGoodsInfo = new DevExpress.XtraEditors.LabelControl();
            this.labUsableProject = new DevExpress.XtraEditors.LabelControl();
            this.labUsableAmount = new DevExpress.XtraEditors.LabelControl();
            this.labUsableServer = new DevExpress.XtraEditors.LabelControl();
            this.labUsableGoods = new DevExpress.XtraEditors.LabelControl();
            this.labBudgetSumInfo = new DevExpress.XtraEditors.LabelControl();
            this.labServerInfo = new DevExpress.XtraEditors.LabelControl();
            this.labProjectInfo = new DevExpress.XtraEditors.LabelControl();
            this.labGoodsInfo = new DevExpress.XtraEditors.LabelControl();
            this.labProject = new DevExpress.XtraEditors.LabelControl();
            this.labBudgetSum = new DevExpress.XtraEditors.LabelControl();
            this.labServer = new DevExpress.XtraEditors.LabelControl();
            this.labGoods = new DevExpress.XtraEditors.LabelControl();
            this.btnCompare = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.gpPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.gdcGroupList = new DevExpress.XtraGrid.GridControl();
            this.gdvGroupList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUFFIX_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.FILE_PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_SIZE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gpcIndicatorBaseInfo)).BeginInit();
            this.gpcIndicatorBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurItemInfo)).BeginInit();
            this.gpcPurItemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).BeginInit();
            this.gpPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpcIndicatorBaseInfo
            // 
            this.gpcIndicatorBaseInfo.Controls.Add(this.labFunSubCodeInfo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl6);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl5);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl4);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labPurProCodeInfo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl2);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labYear);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl1);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labPurProInfo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labFunSubNameInfo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labFundTypeInfo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labSecurityLevelTypeInfo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labExpensesTypeInfo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labIndicatorSourceInfo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labIndicatorNoInfo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labIndicatorTypeInfo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labDeptNameInfo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labPurPro);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labFundType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labExpensesType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labFunSubName);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labSecurityLevelType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labIndicatorSource);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labIndicatorNo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labIndicatorType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labDeptName);
            this.gpcIndicatorBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcIndicatorBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.gpcIndicatorBaseInfo.Name = "gpcIndicatorBaseInfo";
            this.gpcIndicatorBaseInfo.Size = new System.Drawing.Size(677, 232);
            this.gpcIndicatorBaseInfo.TabIndex = 1;
            this.gpcIndicatorBaseInfo.Text = "预算指标信息详细";
            // 
            // labFunSubCodeInfo
            // 
            this.labFunSubCodeInfo.Location = new System.Drawing.Point(148, 201);
            this.labFunSubCodeInfo.Name = "labFunSubCodeInfo";
            this.labFunSubCodeInfo.Size = new System.Drawing.Size(60, 14);
            this.labFunSubCodeInfo.TabIndex = 56;
            this.labFunSubCodeInfo.Text = "事业运行ID";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(34, 172);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(108, 14);
            this.labelControl6.TabIndex = 55;
            this.labelControl6.Text = "手工录入预算类型：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(148, 172);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 54;
            this.labelControl5.Text = "其他";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(58, 201);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.TabIndex = 53;
            this.labelControl4.Text = "功能科目编号：";
            // 
            // labPurProCodeInfo
            // 
            this.labPurProCodeInfo.Location = new System.Drawing.Point(508, 146);
            this.labPurProCodeInfo.Name = "labPurProCodeInfo";
            this.labPurProCodeInfo.Size = new System.Drawing.Size(60, 14);
            this.labPurProCodeInfo.TabIndex = 52;
            this.labPurProCodeInfo.Text = "集成项目ID";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(416, 146);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 51;
            this.labelControl2.Text = "预算项目编号：";
            // 
            // labYear
            // 
            this.labYear.Location = new System.Drawing.Point(148, 146);
            this.labYear.Name = "labYear";
            this.labYear.Size = new System.Drawing.Size(28, 14);
            this.labYear.TabIndex = 50;
            this.labYear.Text = "XXXX";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(106, 146);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 49;
            this.labelControl1.Text = "年度：";
            // 
            // labPurProInfo
            // 
            this.labPurProInfo.Location = new System.Drawing.Point(508, 172);
            this.labPurProInfo.Name = "labPurProInfo";
            this.labPurProInfo.Size = new System.Drawing.Size(48, 14);
            this.labPurProInfo.TabIndex = 45;
            this.labPurProInfo.Text = "集成项目";
            // 
            // labFunSubNameInfo
            // 
            this.labFunSubNameInfo.Location = new System.Drawing.Point(508, 201);
            this.labFunSubNameInfo.Name = "labFunSubNameInfo";
            this.labFunSubNameInfo.Size = new System.Drawing.Size(48, 14);
            this.labFunSubNameInfo.TabIndex = 44;
            this.labFunSubNameInfo.Text = "事业运行";
            // 
            // labFundTypeInfo
            // 
            this.labFundTypeInfo.Location = new System.Drawing.Point(508, 119);
            this.labFundTypeInfo.Name = "labFundTypeInfo";
            this.labFundTypeInfo.Size = new System.Drawing.Size(48, 14);
            this.labFundTypeInfo.TabIndex = 43;
            this.labFundTypeInfo.Text = "一般预算";
            // 
            // labSecurityLevelTypeInfo
            // 
            this.labSecurityLevelTypeInfo.Location = new System.Drawing.Point(148, 119);
            this.labSecurityLevelTypeInfo.Name = "labSecurityLevelTypeInfo";
            this.labSecurityLevelTypeInfo.Size = new System.Drawing.Size(24, 14);
            this.labSecurityLevelTypeInfo.TabIndex = 42;
            this.labSecurityLevelTypeInfo.Text = "非密";
            // 
            // labExpensesTypeInfo
            // 
            this.labExpensesTypeInfo.Location = new System.Drawing.Point(508, 92);
            this.labExpensesTypeInfo.Name = "labExpensesTypeInfo";
            this.labExpensesTypeInfo.Size = new System.Drawing.Size(48, 14);
            this.labExpensesTypeInfo.TabIndex = 41;
            this.labExpensesTypeInfo.Text = "项目支出";
            // 
            // labIndicatorSourceInfo
            // 
            this.labIndicatorSourceInfo.Location = new System.Drawing.Point(148, 92);
            this.labIndicatorSourceInfo.Name = "labIndicatorSourceInfo";
            this.labIndicatorSourceInfo.Size = new System.Drawing.Size(48, 14);
            this.labIndicatorSourceInfo.TabIndex = 40;
            this.labIndicatorSourceInfo.Text = "当年预算";
            // 
            // labIndicatorNoInfo
            // 
            this.labIndicatorNoInfo.Location = new System.Drawing.Point(508, 65);
            this.labIndicatorNoInfo.Name = "labIndicatorNoInfo";
            this.labIndicatorNoInfo.Size = new System.Drawing.Size(50, 14);
            this.labIndicatorNoInfo.TabIndex = 39;
            this.labIndicatorNoInfo.Text = "财政01号";
            // 
            // labIndicatorTypeInfo
            // 
            this.labIndicatorTypeInfo.Location = new System.Drawing.Point(148, 65);
            this.labIndicatorTypeInfo.Name = "labIndicatorTypeInfo";
            this.labIndicatorTypeInfo.Size = new System.Drawing.Size(36, 14);
            this.labIndicatorTypeInfo.TabIndex = 38;
            this.labIndicatorTypeInfo.Text = "预算数";
            // 
            // labDeptNameInfo
            // 
            this.labDeptNameInfo.Location = new System.Drawing.Point(148, 38);
            this.labDeptNameInfo.Name = "labDeptNameInfo";
            this.labDeptNameInfo.Size = new System.Drawing.Size(120, 14);
            this.labDeptNameInfo.TabIndex = 37;
            this.labDeptNameInfo.Text = "示例单位名称";
            // 
            // labPurPro
            // 
            this.labPurPro.Location = new System.Drawing.Point(440, 172);
            this.labPurPro.Name = "labPurPro";
            this.labPurPro.Size = new System.Drawing.Size(60, 14);
            this.labPurPro.TabIndex = 7;
            this.labPurPro.Text = "预算项目：";
            // 
            // labFundType
            // 
            this.labFundType.Location = new System.Drawing.Point(440, 119);
            this.labFundType.Name = "labFundType";
            this.labFundType.Size = new System.Drawing.Size(60, 14);
            this.labFundType.TabIndex = 7;
            this.labFundType.Text = "资金性质：";
            // 
            // labExpensesType
            // 
            this.labExpensesType.Location = new System.Drawing.Point(440, 92);
            this.labExpensesType.Name = "labExpensesType";
            this.labExpensesType.Size = new System.Drawing.Size(60, 14);
            this.labExpensesType.TabIndex = 2;
            this.labExpensesType.Text = "支出类型：";
            // 
            // labFunSubName
            // 
            this.labFunSubName.Location = new System.Drawing.Point(416, 201);
            this.labFunSubName.Name = "labFunSubName";
            this.labFunSubName.Size = new System.Drawing.Size(84, 14);
            this.labFunSubName.TabIndex = 2;
            this.labFunSubName.Text = "功能科目名称：";
            // 
            // labSecurityLevelType
            // 
            this.labSecurityLevelType.Location = new System.Drawing.Point(106, 119);
            this.labSecurityLevelType.Name = "labSecurityLevelType";
            this.labSecurityLevelType.Size = new System.Drawing.Size(36, 14);
            this.labSecurityLevelType.TabIndex = 2;
            this.labSecurityLevelType.Text = "密级：";
            // 
            // labIndicatorSource
            // 
            this.labIndicatorSource.Location = new System.Drawing.Point(82, 92);
            this.labIndicatorSource.Name = "labIndicatorSource";
            this.labIndicatorSource.Size = new System.Drawing.Size(60, 14);
            this.labIndicatorSource.TabIndex = 2;
            this.labIndicatorSource.Text = "预算来源：";
            // 
            // labIndicatorNo
            // 
            this.labIndicatorNo.Location = new System.Drawing.Point(440, 65);
            this.labIndicatorNo.Name = "labIndicatorNo";
            this.labIndicatorNo.Size = new System.Drawing.Size(60, 14);
            this.labIndicatorNo.TabIndex = 2;
            this.labIndicatorNo.Text = "指标文号：";
            // 
            // labIndicatorType
            // 
            this.labIndicatorType.Location = new System.Drawing.Point(82, 65);
            this.labIndicatorType.Name = "labIndicatorType";
            this.labIndicatorType.Size = new System.Drawing.Size(60, 14);
            this.labIndicatorType.TabIndex = 2;
            this.labIndicatorType.Text = "指标类型：";
            // 
            // labDeptName
            // 
            this.labDeptName.Location = new System.Drawing.Point(82, 38);
            this.labDeptName.Name = "labDeptName";
            this.labDeptName.Size = new System.Drawing.Size(60, 14);
            this.labDeptName.TabIndex = 1;
            this.labDeptName.Text = "单位名称：";
            // 
            // gpcPurItemInfo
            // 
            this.gpcPurItemInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gpcPurItemInfo.Appearance.Options.UseForeColor = true;
            this.gpcPurItemInfo.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.gpcPurItemInfo.AppearanceCaption.Options.UseForeColor = true;
            this.gpcPurItemInfo.Controls.Add(this.labUsableAmountInfo);
            this.gpcPurItemInfo.Controls.Add(this.labUsableServerInfo);
            this.gpcPurItemInfo.Controls.Add(this.labUsableProjectInfo);
            this.gpcPurItemInfo.Controls.Add(this.labUsableGoodsInfo);
            this.gpcPurItemInfo.Controls.Add(this.labUsableProject);
            this.gpcPurItemInfo.Controls.Add(this.labUsableAmount);
            this.gpcPurItemInfo.Controls.Add(this.labUsableServer);
            this.gpcPurItemInfo.Controls.Add(this.labUsableGoods);
            this.gpcPurItemInfo.Controls.Add(this.labBudgetSumInfo);
            this.gpcPurItemInfo.Controls.Add(this.labServerInfo);
            this.gpcPurItemInfo.Controls.Add(this.labProjectInfo);
            this.gpcPurItemInfo.Controls.Add(this.labGoodsInfo);
            this.gpcPurItemInfo.Controls.Add(this.labProject);
            this.gpcPurItemInfo.Controls.Add(this.labBudgetSum);
            this.gpcPurItemInfo.Controls.Add(this.labServer);
            this.gpcPurItemInfo.Controls.Add(this.labGoods);
            this.gpcPurItemInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPurItemInfo.Location = new System.Drawing.Point(0, 232);
            this.gpcPurItemInfo.Name = "gpcPurItemInfo";
            this.gpcPurItemInfo.Size = new System.Drawing.Size(677, 151);
            this.gpcPurItemInfo.TabIndex = 2;
            this.gpcPurItemInfo.Text = "采购预算部分     单位：元";
            // 
            // labUsableAmountInfo
            // 
            this.labUsableAmountInfo.Location = new System.Drawing.Point(508, 123);
            this.labUsableAmountInfo.Name = "labUsableAmountInfo";
            this.labUsableAmountInfo.Size = new System.Drawing.Size(21, 14);
            this.labUsableAmountInfo.TabIndex = 50;
            this.labUsableAmountInfo.Text = "100";
            // 
            // labUsableServerInfo
            // 
            this.labUsableServerInfo.Location = new System.Drawing.Point(508, 96);
            this.labUsableServerInfo.Name = "labUsableServerInfo";
            this.labUsableServerInfo.Size = new System.Drawing.Size(14, 14);
            this.labUsableServerInfo.TabIndex = 49;
            this.labUsableServerInfo.Text = "30";
            // 
            // labUsableProjectInfo
            // 
            this.labUsableProjectInfo.Location = new System.Drawing.Point(508, 67);
            this.labUsableProjectInfo.Name = "labUsableProjectInfo";
            this.labUsableProjectInfo.Size = new System.Drawing.Size(14, 14);
            this.labUsableProjectInfo.TabIndex = 48;
            this.labUsableProjectInfo.Text = "20";
            // 
            // labUsableGoodsInfo
            // 
            this.labUsableGoodsInfo.Location = new System.Drawing.Point(508, 40);
            this.labUsableGoodsInfo.Name = "labUsableGoodsInfo";
            this.labUsableGoodsInfo.Size = new System.Drawing.Size(14, 14);
            this.labUsableGoodsInfo.TabIndex = 47;
            this.labUsableGoodsInfo.Text = "50";
            // 
            // labUsableProject
            // 
            this.labUsableProject.Location = new System.Drawing.Point(404, 67);
            this.labUsableProject.Name = "labUsableProject";
            this.labUsableProject.Size = new System.Drawing.Size(96, 14);
            this.labUsableProject.TabIndex = 44;
            this.labUsableProject.Text = "可用工程类金额：";
            // 
            // labUsableAmount
            // 
            this.labUsableAmount.Location = new System.Drawing.Point(416, 123);
            this.labUsableAmount.Name = "labUsableAmount";
            this.labUsableAmount.Size = new System.Drawing.Size(84, 14);
            this.labUsableAmount.TabIndex = 43;
            this.labUsableAmount.Text = "剩余可用金额：";
            // 
            // labUsableServer
            // 
            this.labUsableServer.Location = new System.Drawing.Point(404, 96);
            this.labUsableServer.Name = "labUsableServer";
            this.labUsableServer.Size = new System.Drawing.Size(96, 14);
            this.labUsableServer.TabIndex = 46;
            this.labUsableServer.Text = "可用服务类金额：";
            // 
            // labUsableGoods
            // 
            this.labUsableGoods.Location = new System.Drawing.Point(404, 40);
            this.labUsableGoods.Name = "labUsableGoods";
            this.labUsableGoods.Size = new System.Drawing.Size(96, 14);
            this.labUsableGoods.TabIndex = 45;
            this.labUsableGoods.Text = "可用货物类金额：";
            // 
            // labBudgetSumInfo
            // 
            this.labBudgetSumInfo.Location = new System.Drawing.Point(148, 123);
            this.labBudgetSumInfo.Name = "labBudgetSumInfo";
            this.labBudgetSumInfo.Size = new System.Drawing.Size(21, 14);
            this.labBudgetSumInfo.TabIndex = 36;
            this.labBudgetSumInfo.Text = "100";
            // 
            // labServerInfo
            // 
            this.labServerInfo.Location = new System.Drawing.Point(148, 96);
            this.labServerInfo.Name = "labServerInfo";
            this.labServerInfo.Size = new System.Drawing.Size(14, 14);
            this.labServerInfo.TabIndex = 35;
            this.labServerInfo.Text = "30";
            // 
            // labProjectInfo
            // 
            this.labProjectInfo.Location = new System.Drawing.Point(148, 67);
            this.labProjectInfo.Name = "labProjectInfo";
            this.labProjectInfo.Size = new System.Drawing.Size(14, 14);
            this.labProjectInfo.TabIndex = 34;
            this.labProjectInfo.Text = "20";
            // 
            // labGoodsInfo
            // 
            this.labGoodsInfo.Location = new System.Drawing.Point(148, 40);
            this.labGoodsInfo.Name = "labGoodsInfo";
            this.labGoodsInfo.Size = new System.Drawing.Size(14, 14);
            this.labGoodsInfo.TabIndex = 33;
            this.labGoodsInfo.Text = "50";
            // 
            // labProject
            // 
            this.labProject.Location = new System.Drawing.Point(70, 67);
            this.labProject.Name = "labProject";
            this.labProject.Size = new System.Drawing.Size(72, 14);
            this.labProject.TabIndex = 2;
            this.labProject.Text = "工程类金额：";
            // 
            // labBudgetSum
            // 
            this.labBudgetSum.Location = new System.Drawing.Point(34, 123);
            this.labBudgetSum.Name = "labBudgetSum";
            this.labBudgetSum.Size = new System.Drawing.Size(108, 14);
            this.labBudgetSum.TabIndex = 2;
            this.labBudgetSum.Text = "政府采购资金总额：";
            // 
            // labServer
            // 
            this.labServer.Location = new System.Drawing.Point(70, 96);
            this.labServer.Name = "labServer";
            this.labServer.Size = new System.Drawing.Size(72, 14);
            this.labServer.TabIndex = 2;
            this.labServer.Text = "服务类金额：";
            // 
            // labGoods
            // 
            this.labGoods.Location = new System.Drawing.Point(70, 40);
            this.labGoods.Name = "labGoods";
            this.labGoods.Size = new System.Drawing.Size(72, 14);
            this.labGoods.TabIndex = 2;
            this.labGoods.Text = "货物类金额：";
            // 
            // btnCompare
            // 
            this.btnCompare.Enabled = false;
            this.btnCompare.Location = new System.Drawing.Point(143, 3);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(220, 23);
            this.btnCompare.TabIndex = 32;
            this.btnCompare.Text = "年度预算数与二上预算数对比";
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(528, 3);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 23);
            this.btnReturn.TabIndex = 31;
            this.btnReturn.Text = "关闭";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // gpPurPlanList
            // 
            this.gpPurPlanList.Controls.Add(this.gdcGroupList);
            this.gpPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPurPlanList.Location = new System.Drawing.Point(0, 383);
            this.gpPurPlanList.Name = "gpPurPlanList";
            this.gpPurPlanList.Size = new System.Drawing.Size(677, 164);
            this.gpPurPlanList.TabIndex = 51;
            this.gpPurPlanList.Text = "预算附件列表";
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
            this.gdcGroupList.Location = new System.Drawing.Point(2, 21);
            this.gdcGroupList.MainView = this.gdvGroupList;
            this.gdcGroupList.Name = "gdcGroupList";
            this.gdcGroupList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.btnView});
            this.gdcGroupList.Size = new System.Drawing.Size(673, 141);
            this.gdcGroupList.TabIndex = 35;
            this.gdcGroupList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvGroupList});
            // 
            // gdvGroupList
            // 
            this.gdvGroupList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvGroupList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.FILE_NAME,
            this.SUFFIX_NAME,
            this.gcview,
            this.FILE_PATH,
            this.FILE_SIZE});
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
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // FILE_NAME
            // 
            this.FILE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.FILE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FILE_NAME.Caption = "文件名";
            this.FILE_NAME.FieldName = "FILE_NAME";
            this.FILE_NAME.MinWidth = 500;
            this.FILE_NAME.Name = "FILE_NAME";
            this.FILE_NAME.OptionsColumn.AllowEdit = false;
            this.FILE_NAME.OptionsColumn.AllowFocus = false;
            this.FILE_NAME.SummaryItem.FieldName = "PURCHASE_AMOUNT";
            this.FILE_NAME.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.FILE_NAME.Visible = true;
            this.FILE_NAME.VisibleIndex = 0;
            this.FILE_NAME.Width = 500;
            // 
            // SUFFIX_NAME
            // 
            this.SUFFIX_NAME.Caption = "后缀名";
            this.SUFFIX_NAME.FieldName = "SUFFIX_NAME";
            this.SUFFIX_NAME.Name = "SUFFIX_NAME";
            this.SUFFIX_NAME.Visible = true;
            this.SUFFIX_NAME.VisibleIndex = 1;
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
            this.gcview.VisibleIndex = 2;
            this.gcview.Width = 91;
            // 
            // btnView
            // 
            this.btnView.AutoHeight = false;
            this.btnView.DisplayFormat.FormatString = "查看";
            this.btnView.Name = "btnView";
            this.btnView.NullText = "查看";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // FILE_PATH
            // 
            this.FILE_PATH.Caption = "路径";
            this.FILE_PATH.FieldName = "FILE_PATH";
            this.FILE_PATH.Name = "FILE_PATH";
            // 
            // FILE_SIZE
            // 
            this.FILE_SIZE.Caption = "附件大小";
            this.FILE_SIZE.FieldName = "FILE_SIZE";
            this.FILE_SIZE.Name = "FILE_SIZE";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnCompare);
            this.panel2.Controls.Add(this.btnReturn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 547);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(677, 30);
            this.panel2.TabIndex = 51;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(404, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "注销";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CtrlIndicatorBaseInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpPurPlanList);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gpcPurItemInfo);
            this.Controls.Add(this.gpcIndicatorBaseInfo);
            this.Name = "CtrlIndicatorBaseInfoView";
            this.Size = new System.Drawing.Size(677, 577);
            ((System.ComponentModel.ISupportInitialize)(this.gpcIndicatorBaseInfo)).EndInit();
            this.gpcIndicatorBaseInfo.ResumeLayout(false);
            this.gpcIndicatorBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurItemInfo)).EndInit();
            this.gpcPurItemInfo.ResumeLayout(false);
            this.gpcPurItemInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).EndInit();
            this.gpPurPlanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
