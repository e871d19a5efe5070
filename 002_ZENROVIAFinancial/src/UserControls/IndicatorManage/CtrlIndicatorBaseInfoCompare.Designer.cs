namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    partial class CtrlIndicatorBaseInfoCompare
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
            this.labBudgetSumInfo = new DevExpress.XtraEditors.LabelControl();
            this.labServerInfo = new DevExpress.XtraEditors.LabelControl();
            this.labProjectInfo = new DevExpress.XtraEditors.LabelControl();
            this.labGoodsInfo = new DevExpress.XtraEditors.LabelControl();
            this.labProject = new DevExpress.XtraEditors.LabelControl();
            this.labBudgetSum = new DevExpress.XtraEditors.LabelControl();
            this.labServer = new DevExpress.XtraEditors.LabelControl();
            this.labGoods = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.labBudgetSumInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labServerInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labProjectInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labGoodsInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labPurProInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labFunSubNameInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labFundTypeInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labSecurityLevelTypeInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labExpensesTypeInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorSourceInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorNoInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorTypeInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labEconomySubjectInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labEconomySubjectInfo = new DevExpress.XtraEditors.LabelControl();
            this.labEconomySubject = new DevExpress.XtraEditors.LabelControl();
            this.labUsableServerInfo = new DevExpress.XtraEditors.LabelControl();
            this.labUsableProjectInfo = new DevExpress.XtraEditors.LabelControl();
            this.labUsableGoodsInfo = new DevExpress.XtraEditors.LabelControl();
            this.labUsableProject = new DevExpress.XtraEditors.LabelControl();
            this.labUsableServer = new DevExpress.XtraEditors.LabelControl();
            this.labUsableGoods = new DevExpress.XtraEditors.LabelControl();
            this.labUsableAmountInfo = new DevExpress.XtraEditors.LabelControl();
            this.labUsableAmount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labUsableAmountInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labUsableServerInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labUsableProjectInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labUsableGoodsInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labPurProInfo
            // 
            this.labPurProInfo.Location = new System.Drawing.Point(129, 308);
            this.labPurProInfo.Name = "labPurProInfo";
            this.labPurProInfo.Size = new System.Drawing.Size(48, 14);
            this.labPurProInfo.TabIndex = 67;
            this.labPurProInfo.Text = "集成项目";
            // 
            // labFunSubNameInfo
            // 
            this.labFunSubNameInfo.Location = new System.Drawing.Point(129, 168);
            this.labFunSubNameInfo.Name = "labFunSubNameInfo";
            this.labFunSubNameInfo.Size = new System.Drawing.Size(48, 14);
            this.labFunSubNameInfo.TabIndex = 66;
            this.labFunSubNameInfo.Text = "事业运行";
            // 
            // labFundTypeInfo
            // 
            this.labFundTypeInfo.Location = new System.Drawing.Point(129, 280);
            this.labFundTypeInfo.Name = "labFundTypeInfo";
            this.labFundTypeInfo.Size = new System.Drawing.Size(48, 14);
            this.labFundTypeInfo.TabIndex = 65;
            this.labFundTypeInfo.Text = "一般预算";
            // 
            // labSecurityLevelTypeInfo
            // 
            this.labSecurityLevelTypeInfo.Location = new System.Drawing.Point(129, 140);
            this.labSecurityLevelTypeInfo.Name = "labSecurityLevelTypeInfo";
            this.labSecurityLevelTypeInfo.Size = new System.Drawing.Size(24, 14);
            this.labSecurityLevelTypeInfo.TabIndex = 64;
            this.labSecurityLevelTypeInfo.Text = "非密";
            // 
            // labExpensesTypeInfo
            // 
            this.labExpensesTypeInfo.Location = new System.Drawing.Point(129, 252);
            this.labExpensesTypeInfo.Name = "labExpensesTypeInfo";
            this.labExpensesTypeInfo.Size = new System.Drawing.Size(48, 14);
            this.labExpensesTypeInfo.TabIndex = 63;
            this.labExpensesTypeInfo.Text = "项目支出";
            // 
            // labIndicatorSourceInfo
            // 
            this.labIndicatorSourceInfo.Location = new System.Drawing.Point(129, 112);
            this.labIndicatorSourceInfo.Name = "labIndicatorSourceInfo";
            this.labIndicatorSourceInfo.Size = new System.Drawing.Size(48, 14);
            this.labIndicatorSourceInfo.TabIndex = 62;
            this.labIndicatorSourceInfo.Text = "当年预算";
            // 
            // labIndicatorNoInfo
            // 
            this.labIndicatorNoInfo.Location = new System.Drawing.Point(129, 224);
            this.labIndicatorNoInfo.Name = "labIndicatorNoInfo";
            this.labIndicatorNoInfo.Size = new System.Drawing.Size(50, 14);
            this.labIndicatorNoInfo.TabIndex = 61;
            this.labIndicatorNoInfo.Text = "财政01号";
            // 
            // labIndicatorTypeInfo
            // 
            this.labIndicatorTypeInfo.Location = new System.Drawing.Point(129, 84);
            this.labIndicatorTypeInfo.Name = "labIndicatorTypeInfo";
            this.labIndicatorTypeInfo.Size = new System.Drawing.Size(36, 14);
            this.labIndicatorTypeInfo.TabIndex = 60;
            this.labIndicatorTypeInfo.Text = "预算数";
            // 
            // labDeptNameInfo
            // 
            this.labDeptNameInfo.Location = new System.Drawing.Point(129, 25);
            this.labDeptNameInfo.Name = "labDeptNameInfo";
            this.labDeptNameInfo.Size = new System.Drawing.Size(120, 14);
            this.labDeptNameInfo.TabIndex = 59;
            this.labDeptNameInfo.Text = "示例单位";
            // 
            // labPurPro
            // 
            this.labPurPro.Location = new System.Drawing.Point(63, 308);
            this.labPurPro.Name = "labPurPro";
            this.labPurPro.Size = new System.Drawing.Size(60, 14);
            this.labPurPro.TabIndex = 57;
            this.labPurPro.Text = "预算项目：";
            // 
            // labFundType
            // 
            this.labFundType.Location = new System.Drawing.Point(63, 280);
            this.labFundType.Name = "labFundType";
            this.labFundType.Size = new System.Drawing.Size(60, 14);
            this.labFundType.TabIndex = 58;
            this.labFundType.Text = "资金性质：";
            // 
            // labExpensesType
            // 
            this.labExpensesType.Location = new System.Drawing.Point(63, 252);
            this.labExpensesType.Name = "labExpensesType";
            this.labExpensesType.Size = new System.Drawing.Size(60, 14);
            this.labExpensesType.TabIndex = 51;
            this.labExpensesType.Text = "支出类型：";
            // 
            // labFunSubName
            // 
            this.labFunSubName.Location = new System.Drawing.Point(39, 168);
            this.labFunSubName.Name = "labFunSubName";
            this.labFunSubName.Size = new System.Drawing.Size(84, 14);
            this.labFunSubName.TabIndex = 50;
            this.labFunSubName.Text = "功能科目名称：";
            // 
            // labSecurityLevelType
            // 
            this.labSecurityLevelType.Location = new System.Drawing.Point(87, 140);
            this.labSecurityLevelType.Name = "labSecurityLevelType";
            this.labSecurityLevelType.Size = new System.Drawing.Size(36, 14);
            this.labSecurityLevelType.TabIndex = 55;
            this.labSecurityLevelType.Text = "密级：";
            // 
            // labIndicatorSource
            // 
            this.labIndicatorSource.Location = new System.Drawing.Point(63, 112);
            this.labIndicatorSource.Name = "labIndicatorSource";
            this.labIndicatorSource.Size = new System.Drawing.Size(60, 14);
            this.labIndicatorSource.TabIndex = 56;
            this.labIndicatorSource.Text = "预算来源：";
            // 
            // labIndicatorNo
            // 
            this.labIndicatorNo.Location = new System.Drawing.Point(63, 224);
            this.labIndicatorNo.Name = "labIndicatorNo";
            this.labIndicatorNo.Size = new System.Drawing.Size(60, 14);
            this.labIndicatorNo.TabIndex = 53;
            this.labIndicatorNo.Text = "指标文号：";
            // 
            // labIndicatorType
            // 
            this.labIndicatorType.Location = new System.Drawing.Point(63, 84);
            this.labIndicatorType.Name = "labIndicatorType";
            this.labIndicatorType.Size = new System.Drawing.Size(60, 14);
            this.labIndicatorType.TabIndex = 54;
            this.labIndicatorType.Text = "指标类型：";
            // 
            // labDeptName
            // 
            this.labDeptName.Location = new System.Drawing.Point(63, 25);
            this.labDeptName.Name = "labDeptName";
            this.labDeptName.Size = new System.Drawing.Size(60, 14);
            this.labDeptName.TabIndex = 48;
            this.labDeptName.Text = "单位名称：";
            // 
            // labBudgetSumInfo
            // 
            this.labBudgetSumInfo.Location = new System.Drawing.Point(129, 420);
            this.labBudgetSumInfo.Name = "labBudgetSumInfo";
            this.labBudgetSumInfo.Size = new System.Drawing.Size(21, 14);
            this.labBudgetSumInfo.TabIndex = 77;
            this.labBudgetSumInfo.Text = "100";
            // 
            // labServerInfo
            // 
            this.labServerInfo.Location = new System.Drawing.Point(129, 392);
            this.labServerInfo.Name = "labServerInfo";
            this.labServerInfo.Size = new System.Drawing.Size(14, 14);
            this.labServerInfo.TabIndex = 76;
            this.labServerInfo.Text = "30";
            // 
            // labProjectInfo
            // 
            this.labProjectInfo.Location = new System.Drawing.Point(129, 364);
            this.labProjectInfo.Name = "labProjectInfo";
            this.labProjectInfo.Size = new System.Drawing.Size(14, 14);
            this.labProjectInfo.TabIndex = 75;
            this.labProjectInfo.Text = "20";
            // 
            // labGoodsInfo
            // 
            this.labGoodsInfo.Location = new System.Drawing.Point(129, 336);
            this.labGoodsInfo.Name = "labGoodsInfo";
            this.labGoodsInfo.Size = new System.Drawing.Size(14, 14);
            this.labGoodsInfo.TabIndex = 74;
            this.labGoodsInfo.Text = "50";
            // 
            // labProject
            // 
            this.labProject.Location = new System.Drawing.Point(51, 364);
            this.labProject.Name = "labProject";
            this.labProject.Size = new System.Drawing.Size(72, 14);
            this.labProject.TabIndex = 71;
            this.labProject.Text = "工程类金额：";
            // 
            // labBudgetSum
            // 
            this.labBudgetSum.Location = new System.Drawing.Point(15, 420);
            this.labBudgetSum.Name = "labBudgetSum";
            this.labBudgetSum.Size = new System.Drawing.Size(108, 14);
            this.labBudgetSum.TabIndex = 70;
            this.labBudgetSum.Text = "政府采购资金总额：";
            // 
            // labServer
            // 
            this.labServer.Location = new System.Drawing.Point(51, 392);
            this.labServer.Name = "labServer";
            this.labServer.Size = new System.Drawing.Size(72, 14);
            this.labServer.TabIndex = 73;
            this.labServer.Text = "服务类金额：";
            // 
            // labGoods
            // 
            this.labGoods.Location = new System.Drawing.Point(51, 336);
            this.labGoods.Name = "labGoods";
            this.labGoods.Size = new System.Drawing.Size(72, 14);
            this.labGoods.TabIndex = 72;
            this.labGoods.Text = "货物类金额：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(20, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 78;
            this.labelControl1.Text = "预算数";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(327, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 79;
            this.labelControl2.Text = "二上预算数";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(258, 577);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 80;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labBudgetSumInfo2
            // 
            this.labBudgetSumInfo2.Location = new System.Drawing.Point(432, 420);
            this.labBudgetSumInfo2.Name = "labBudgetSumInfo2";
            this.labBudgetSumInfo2.Size = new System.Drawing.Size(21, 14);
            this.labBudgetSumInfo2.TabIndex = 108;
            this.labBudgetSumInfo2.Text = "100";
            // 
            // labServerInfo2
            // 
            this.labServerInfo2.Location = new System.Drawing.Point(432, 392);
            this.labServerInfo2.Name = "labServerInfo2";
            this.labServerInfo2.Size = new System.Drawing.Size(14, 14);
            this.labServerInfo2.TabIndex = 107;
            this.labServerInfo2.Text = "30";
            // 
            // labProjectInfo2
            // 
            this.labProjectInfo2.Location = new System.Drawing.Point(432, 364);
            this.labProjectInfo2.Name = "labProjectInfo2";
            this.labProjectInfo2.Size = new System.Drawing.Size(14, 14);
            this.labProjectInfo2.TabIndex = 106;
            this.labProjectInfo2.Text = "20";
            // 
            // labGoodsInfo2
            // 
            this.labGoodsInfo2.Location = new System.Drawing.Point(432, 336);
            this.labGoodsInfo2.Name = "labGoodsInfo2";
            this.labGoodsInfo2.Size = new System.Drawing.Size(14, 14);
            this.labGoodsInfo2.TabIndex = 105;
            this.labGoodsInfo2.Text = "50";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(354, 364);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 102;
            this.labelControl7.Text = "工程类金额：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(318, 420);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(108, 14);
            this.labelControl8.TabIndex = 101;
            this.labelControl8.Text = "政府采购资金总额：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(354, 392);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 14);
            this.labelControl9.TabIndex = 104;
            this.labelControl9.Text = "服务类金额：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(354, 336);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 103;
            this.labelControl10.Text = "货物类金额：";
            // 
            // labPurProInfo2
            // 
            this.labPurProInfo2.Location = new System.Drawing.Point(432, 308);
            this.labPurProInfo2.Name = "labPurProInfo2";
            this.labPurProInfo2.Size = new System.Drawing.Size(48, 14);
            this.labPurProInfo2.TabIndex = 98;
            this.labPurProInfo2.Text = "集成项目";
            // 
            // labFunSubNameInfo2
            // 
            this.labFunSubNameInfo2.Location = new System.Drawing.Point(432, 168);
            this.labFunSubNameInfo2.Name = "labFunSubNameInfo2";
            this.labFunSubNameInfo2.Size = new System.Drawing.Size(48, 14);
            this.labFunSubNameInfo2.TabIndex = 97;
            this.labFunSubNameInfo2.Text = "事业运行";
            // 
            // labFundTypeInfo2
            // 
            this.labFundTypeInfo2.Location = new System.Drawing.Point(432, 280);
            this.labFundTypeInfo2.Name = "labFundTypeInfo2";
            this.labFundTypeInfo2.Size = new System.Drawing.Size(48, 14);
            this.labFundTypeInfo2.TabIndex = 96;
            this.labFundTypeInfo2.Text = "一般预算";
            // 
            // labSecurityLevelTypeInfo2
            // 
            this.labSecurityLevelTypeInfo2.Location = new System.Drawing.Point(432, 140);
            this.labSecurityLevelTypeInfo2.Name = "labSecurityLevelTypeInfo2";
            this.labSecurityLevelTypeInfo2.Size = new System.Drawing.Size(24, 14);
            this.labSecurityLevelTypeInfo2.TabIndex = 95;
            this.labSecurityLevelTypeInfo2.Text = "非密";
            // 
            // labExpensesTypeInfo2
            // 
            this.labExpensesTypeInfo2.Location = new System.Drawing.Point(432, 252);
            this.labExpensesTypeInfo2.Name = "labExpensesTypeInfo2";
            this.labExpensesTypeInfo2.Size = new System.Drawing.Size(48, 14);
            this.labExpensesTypeInfo2.TabIndex = 94;
            this.labExpensesTypeInfo2.Text = "项目支出";
            // 
            // labIndicatorSourceInfo2
            // 
            this.labIndicatorSourceInfo2.Location = new System.Drawing.Point(432, 112);
            this.labIndicatorSourceInfo2.Name = "labIndicatorSourceInfo2";
            this.labIndicatorSourceInfo2.Size = new System.Drawing.Size(48, 14);
            this.labIndicatorSourceInfo2.TabIndex = 93;
            this.labIndicatorSourceInfo2.Text = "当年预算";
            // 
            // labIndicatorNoInfo2
            // 
            this.labIndicatorNoInfo2.Location = new System.Drawing.Point(432, 224);
            this.labIndicatorNoInfo2.Name = "labIndicatorNoInfo2";
            this.labIndicatorNoInfo2.Size = new System.Drawing.Size(50, 14);
            this.labIndicatorNoInfo2.TabIndex = 92;
            this.labIndicatorNoInfo2.Text = "财政01号";
            // 
            // labIndicatorTypeInfo2
            // 
            this.labIndicatorTypeInfo2.Location = new System.Drawing.Point(432, 84);
            this.labIndicatorTypeInfo2.Name = "labIndicatorTypeInfo2";
            this.labIndicatorTypeInfo2.Size = new System.Drawing.Size(60, 14);
            this.labIndicatorTypeInfo2.TabIndex = 91;
            this.labIndicatorTypeInfo2.Text = "二上预算数";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(366, 308);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 14);
            this.labelControl21.TabIndex = 89;
            this.labelControl21.Text = "预算项目：";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(366, 280);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 90;
            this.labelControl22.Text = "资金性质：";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(366, 252);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 14);
            this.labelControl23.TabIndex = 83;
            this.labelControl23.Text = "支出类型：";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(342, 168);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(84, 14);
            this.labelControl26.TabIndex = 82;
            this.labelControl26.Text = "功能科目名称：";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(390, 140);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(36, 14);
            this.labelControl27.TabIndex = 87;
            this.labelControl27.Text = "密级：";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(366, 112);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(60, 14);
            this.labelControl28.TabIndex = 88;
            this.labelControl28.Text = "预算来源：";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(366, 224);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(60, 14);
            this.labelControl29.TabIndex = 85;
            this.labelControl29.Text = "指标文号：";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(366, 84);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(60, 14);
            this.labelControl30.TabIndex = 86;
            this.labelControl30.Text = "指标类型：";
            // 
            // labEconomySubjectInfo2
            // 
            this.labEconomySubjectInfo2.Location = new System.Drawing.Point(432, 196);
            this.labEconomySubjectInfo2.Name = "labEconomySubjectInfo2";
            this.labEconomySubjectInfo2.Size = new System.Drawing.Size(72, 14);
            this.labEconomySubjectInfo2.TabIndex = 112;
            this.labEconomySubjectInfo2.Text = "工资福利支出";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(342, 196);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.TabIndex = 111;
            this.labelControl4.Text = "经济科目名称：";
            // 
            // labEconomySubjectInfo
            // 
            this.labEconomySubjectInfo.Location = new System.Drawing.Point(129, 196);
            this.labEconomySubjectInfo.Name = "labEconomySubjectInfo";
            this.labEconomySubjectInfo.Size = new System.Drawing.Size(72, 14);
            this.labEconomySubjectInfo.TabIndex = 110;
            this.labEconomySubjectInfo.Text = "工资福利支出";
            // 
            // labEconomySubject
            // 
            this.labEconomySubject.Location = new System.Drawing.Point(39, 196);
            this.labEconomySubject.Name = "labEconomySubject";
            this.labEconomySubject.Size = new System.Drawing.Size(84, 14);
            this.labEconomySubject.TabIndex = 109;
            this.labEconomySubject.Text = "经济科目名称：";
            // 
            // labUsableServerInfo
            // 
            this.labUsableServerInfo.Location = new System.Drawing.Point(129, 504);
            this.labUsableServerInfo.Name = "labUsableServerInfo";
            this.labUsableServerInfo.Size = new System.Drawing.Size(14, 14);
            this.labUsableServerInfo.TabIndex = 119;
            this.labUsableServerInfo.Text = "30";
            // 
            // labUsableProjectInfo
            // 
            this.labUsableProjectInfo.Location = new System.Drawing.Point(129, 476);
            this.labUsableProjectInfo.Name = "labUsableProjectInfo";
            this.labUsableProjectInfo.Size = new System.Drawing.Size(14, 14);
            this.labUsableProjectInfo.TabIndex = 118;
            this.labUsableProjectInfo.Text = "20";
            // 
            // labUsableGoodsInfo
            // 
            this.labUsableGoodsInfo.Location = new System.Drawing.Point(129, 448);
            this.labUsableGoodsInfo.Name = "labUsableGoodsInfo";
            this.labUsableGoodsInfo.Size = new System.Drawing.Size(14, 14);
            this.labUsableGoodsInfo.TabIndex = 117;
            this.labUsableGoodsInfo.Text = "50";
            // 
            // labUsableProject
            // 
            this.labUsableProject.Location = new System.Drawing.Point(27, 476);
            this.labUsableProject.Name = "labUsableProject";
            this.labUsableProject.Size = new System.Drawing.Size(96, 14);
            this.labUsableProject.TabIndex = 114;
            this.labUsableProject.Text = "可用工程类金额：";
            // 
            // labUsableServer
            // 
            this.labUsableServer.Location = new System.Drawing.Point(27, 504);
            this.labUsableServer.Name = "labUsableServer";
            this.labUsableServer.Size = new System.Drawing.Size(96, 14);
            this.labUsableServer.TabIndex = 116;
            this.labUsableServer.Text = "可用服务类金额：";
            // 
            // labUsableGoods
            // 
            this.labUsableGoods.Location = new System.Drawing.Point(27, 448);
            this.labUsableGoods.Name = "labUsableGoods";
            this.labUsableGoods.Size = new System.Drawing.Size(96, 14);
            this.labUsableGoods.TabIndex = 115;
            this.labUsableGoods.Text = "可用货物类金额：";
            // 
            // labUsableAmountInfo
            // 
            this.labUsableAmountInfo.Location = new System.Drawing.Point(129, 532);
            this.labUsableAmountInfo.Name = "labUsableAmountInfo";
            this.labUsableAmountInfo.Size = new System.Drawing.Size(21, 14);
            this.labUsableAmountInfo.TabIndex = 121;
            this.labUsableAmountInfo.Text = "100";
            // 
            // labUsableAmount
            // 
            this.labUsableAmount.Location = new System.Drawing.Point(39, 532);
            this.labUsableAmount.Name = "labUsableAmount";
            this.labUsableAmount.Size = new System.Drawing.Size(84, 14);
            this.labUsableAmount.TabIndex = 120;
            this.labUsableAmount.Text = "剩余可用金额：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(342, 532);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 125;
            this.labelControl3.Text = "剩余可用金额：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(330, 476);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(96, 14);
            this.labelControl5.TabIndex = 122;
            this.labelControl5.Text = "可用工程类金额：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(330, 504);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(96, 14);
            this.labelControl6.TabIndex = 124;
            this.labelControl6.Text = "可用服务类金额：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(330, 448);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(96, 14);
            this.labelControl11.TabIndex = 123;
            this.labelControl11.Text = "可用货物类金额：";
            // 
            // labUsableAmountInfo2
            // 
            this.labUsableAmountInfo2.Location = new System.Drawing.Point(432, 532);
            this.labUsableAmountInfo2.Name = "labUsableAmountInfo2";
            this.labUsableAmountInfo2.Size = new System.Drawing.Size(21, 14);
            this.labUsableAmountInfo2.TabIndex = 129;
            this.labUsableAmountInfo2.Text = "100";
            // 
            // labUsableServerInfo2
            // 
            this.labUsableServerInfo2.Location = new System.Drawing.Point(432, 504);
            this.labUsableServerInfo2.Name = "labUsableServerInfo2";
            this.labUsableServerInfo2.Size = new System.Drawing.Size(14, 14);
            this.labUsableServerInfo2.TabIndex = 128;
            this.labUsableServerInfo2.Text = "30";
            // 
            // labUsableProjectInfo2
            // 
            this.labUsableProjectInfo2.Location = new System.Drawing.Point(432, 476);
            this.labUsableProjectInfo2.Name = "labUsableProjectInfo2";
            this.labUsableProjectInfo2.Size = new System.Drawing.Size(14, 14);
            this.labUsableProjectInfo2.TabIndex = 127;
            this.labUsableProjectInfo2.Text = "20";
            // 
            // labUsableGoodsInfo2
            // 
            this.labUsableGoodsInfo2.Location = new System.Drawing.Point(432, 448);
            this.labUsableGoodsInfo2.Name = "labUsableGoodsInfo2";
            this.labUsableGoodsInfo2.Size = new System.Drawing.Size(14, 14);
            this.labUsableGoodsInfo2.TabIndex = 126;
            this.labUsableGoodsInfo2.Text = "50";
            // 
            // CtrlIndicatorBaseInfoCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labUsableAmountInfo2);
            this.Controls.Add(this.labUsableServerInfo2);
            this.Controls.Add(this.labUsableProjectInfo2);
            this.Controls.Add(this.labUsableGoodsInfo2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labUsableAmountInfo);
            this.Controls.Add(this.labUsableAmount);
            this.Controls.Add(this.labUsableServerInfo);
            this.Controls.Add(this.labUsableProjectInfo);
            this.Controls.Add(this.labUsableGoodsInfo);
            this.Controls.Add(this.labUsableProject);
            this.Controls.Add(this.labUsableServer);
            this.Controls.Add(this.labUsableGoods);
            this.Controls.Add(this.labEconomySubjectInfo2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labEconomySubjectInfo);
            this.Controls.Add(this.labEconomySubject);
            this.Controls.Add(this.labBudgetSumInfo2);
            this.Controls.Add(this.labServerInfo2);
            this.Controls.Add(this.labProjectInfo2);
            this.Controls.Add(this.labGoodsInfo2);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labPurProInfo2);
            this.Controls.Add(this.labFunSubNameInfo2);
            this.Controls.Add(this.labFundTypeInfo2);
            this.Controls.Add(this.labSecurityLevelTypeInfo2);
            this.Controls.Add(this.labExpensesTypeInfo2);
            this.Controls.Add(this.labIndicatorSourceInfo2);
            this.Controls.Add(this.labIndicatorNoInfo2);
            this.Controls.Add(this.labIndicatorTypeInfo2);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labBudgetSumInfo);
            this.Controls.Add(this.labServerInfo);
            this.Controls.Add(this.labProjectInfo);
            this.Controls.Add(this.labGoodsInfo);
            this.Controls.Add(this.labProject);
            this.Controls.Add(this.labBudgetSum);
            this.Controls.Add(this.labServer);
            this.Controls.Add(this.labGoods);
            this.Controls.Add(this.labPurProInfo);
            this.Controls.Add(this.labFunSubNameInfo);
            this.Controls.Add(this.labFundTypeInfo);
            this.Controls.Add(this.labSecurityLevelTypeInfo);
            this.Controls.Add(this.labExpensesTypeInfo);
            this.Controls.Add(this.labIndicatorSourceInfo);
            this.Controls.Add(this.labIndicatorNoInfo);
            this.Controls.Add(this.labIndicatorTypeInfo);
            this.Controls.Add(this.labDeptNameInfo);
            this.Controls.Add(this.labPurPro);
            this.Controls.Add(this.labFundType);
            this.Controls.Add(this.labExpensesType);
            this.Controls.Add(this.labFunSubName);
            this.Controls.Add(this.labSecurityLevelType);
            this.Controls.Add(this.labIndicatorSource);
            this.Controls.Add(this.labIndicatorNo);
            this.Controls.Add(this.labIndicatorType);
            this.Controls.Add(this.labDeptName);
            this.Name = "CtrlIndicatorBaseInfoCompare";
            this.Size = new System.Drawing.Size(620, 631);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labPurProInfo;
        private DevExpress.XtraEditors.LabelControl labFunSubNameInfo;
        private DevExpress.XtraEditors.LabelControl labFundTypeInfo;
        private DevExpress.XtraEditors.LabelControl labSecurityLevelTypeInfo;
        private DevExpress.XtraEditors.LabelControl labExpensesTypeInfo;
        private DevExpress.XtraEditors.LabelControl labIndicatorSourceInfo;
        private DevExpress.XtraEditors.LabelControl labIndicatorNoInfo;
        private DevExpress.XtraEditors.LabelControl labIndicatorTypeInfo;
        private DevExpress.XtraEditors.LabelControl labDeptNameInfo;
        private DevExpress.XtraEditors.LabelControl labPurPro;
        private DevExpress.XtraEditors.LabelControl labFundType;
        private DevExpress.XtraEditors.LabelControl labExpensesType;
        private DevExpress.XtraEditors.LabelControl labFunSubName;
        private DevExpress.XtraEditors.LabelControl labSecurityLevelType;
        private DevExpress.XtraEditors.LabelControl labIndicatorSource;
        private DevExpress.XtraEditors.LabelControl labIndicatorNo;
        private DevExpress.XtraEditors.LabelControl labIndicatorType;
        private DevExpress.XtraEditors.LabelControl labDeptName;
        private DevExpress.XtraEditors.LabelControl labBudgetSumInfo;
        private DevExpress.XtraEditors.LabelControl labServerInfo;
        private DevExpress.XtraEditors.LabelControl labProjectInfo;
        private DevExpress.XtraEditors.LabelControl labGoodsInfo;
        private DevExpress.XtraEditors.LabelControl labProject;
        private DevExpress.XtraEditors.LabelControl labBudgetSum;
        private DevExpress.XtraEditors.LabelControl labServer;
        private DevExpress.XtraEditors.LabelControl labGoods;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl labBudgetSumInfo2;
        private DevExpress.XtraEditors.LabelControl labServerInfo2;
        private DevExpress.XtraEditors.LabelControl labProjectInfo2;
        private DevExpress.XtraEditors.LabelControl labGoodsInfo2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labPurProInfo2;
        private DevExpress.XtraEditors.LabelControl labFunSubNameInfo2;
        private DevExpress.XtraEditors.LabelControl labFundTypeInfo2;
        private DevExpress.XtraEditors.LabelControl labSecurityLevelTypeInfo2;
        private DevExpress.XtraEditors.LabelControl labExpensesTypeInfo2;
        private DevExpress.XtraEditors.LabelControl labIndicatorSourceInfo2;
        private DevExpress.XtraEditors.LabelControl labIndicatorNoInfo2;
        private DevExpress.XtraEditors.LabelControl labIndicatorTypeInfo2;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labEconomySubjectInfo2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labEconomySubjectInfo;
        private DevExpress.XtraEditors.LabelControl labEconomySubject;
        private DevExpress.XtraEditors.LabelControl labUsableServerInfo;
        private DevExpress.XtraEditors.LabelControl labUsableProjectInfo;
        private DevExpress.XtraEditors.LabelControl labUsableGoodsInfo;
        private DevExpress.XtraEditors.LabelControl labUsableProject;
        private DevExpress.XtraEditors.LabelControl labUsableServer;
        private DevExpress.XtraEditors.LabelControl labUsableGoods;
        private DevExpress.XtraEditors.LabelControl labUsableAmountInfo;
        private DevExpress.XtraEditors.LabelControl labUsableAmount;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labUsableAmountInfo2;
        private DevExpress.XtraEditors.LabelControl labUsableServerInfo2;
        private DevExpress.XtraEditors.LabelControl labUsableProjectInfo2;
        private DevExpress.XtraEditors.LabelControl labUsableGoodsInfo2;
    }
}
