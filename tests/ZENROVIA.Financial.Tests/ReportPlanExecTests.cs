/*
 * Builds report state rows, plans, executions and summary rows for a fresh unit, then reads each
 * slice of the plan and execution summaries through its Bll and checks totals. Some tests run the
 * generators (PlanStatSum2017Dal, StaticInfoStateBll.AddAutoReportByModel,
 * ExecutesituationBaseTempDal) over plans that ApprovedPlan saves and approves and executions that
 * ReportData.Execution enters. The others insert summary rows directly, tagged with a state id,
 * and check that a query returns only the rows of its slice. Every summary row is keyed to a state
 * row, so NewState or a generator must run before rows are inserted or read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// The plan and execution summaries of 计划执行汇总报表 (the PlanExecReport bodies): each reads
    /// its table under the report's state row (STATIC_INFO_STATE) and the slice its tree entry
    /// names — statistic type (1 total, 3 public budget, 2 government fund), compile type (1 by
    /// item, 2 by project) and pay kind (zclx001 basic, zclx002 project expenditure). The 2017
    /// plan summary and the 2016 summaries are generated from approved plans and executions entered
    /// in the test; to read each slice, the other tests enter rows as the generators write them.
    /// </summary>
    public class ReportPlanExecTests
    {
        private static string NewId()
        {
            return ReportData.NewId();
        }

        /// <summary>The report's state row as 计划执行汇总报表's list records it.</summary>
        private static string NewState(PurchaseUnitModel unit, string year, int type, string period)
        {
            // DataType "0", IsSum "1" and State "1" are set as the list records them. Type is 1
            // with a quarter as the period, or 3 with period "0" for the year reports these tests
            // build.
            var state = new StaticInfoStateModel
            {
                Id = NewId(),
                Year = year,
                Type = type,
                Period = period,
                DataType = "0",
                PurUnitId = unit.PurUnitId,
                IsSum = "1",
                State = "1",
                ExecType = ReportData.ExecType,
                OperatorCode = "admin",
                CreateTime = DateTime.Now,
            };
            Assert.True(new StaticInfoStateBll().Insert(state));
            // The id links every summary row to this state. Tests store it as PlanSumId,
            // ExecutesitBaseoutId and the like, and pass it as the generators' first argument.
            return state.Id;
        }

        private static double Number(DataRow row, string column)
        {
            return Convert.ToDouble(row[column]);
        }

        /// <summary>
        /// A plan of basic expenditure (budget pay kind zclx001, or the pay kind given; general
        /// public budget funds) saved as the plan editor saves it and put in execution (state 6) as
        /// the approval import leaves it; returns the plan's id.
        /// </summary>
        private static string ApprovedPlan(PurchaseUnitModel unit, int year, double amount, string payKind = "zclx001")
        {
            // The budget offers 1000 of goods, more than the 400 and 900 the tests plan. Its
            // FundType and PayKind decide which fund column and which pay-kind slice the plan's
            // money shows under.
            var budget = new BudgetInfoModel
            {
                BudgetCode = NewId(), PurUnitId = unit.PurUnitId, OrgCode = unit.OrgCode, PurProCode = NewId().Substring(0, 8),
                PurProName = "办公设备购置", FunctionSubject = "2010101", DataSign = "1", GpmsYear = new DateTime(year, 1, 1),
                FundType = "zjxz001", PayKind = payKind, BudgetSourde = "ysly001", BudgetType = "zblx001", IsImport = "0", IsChai = "0",
                GoodsType = 1000, ProjectType = 0, ServiceType = 0, UsableGoodsType = 1000, UsableProjectType = 0, UsableServiceType = 0,
                BudgetTotalAmount = 1000, GovPurTotalAmount = 1000, UsableAmount = 1000,
            };
            Assert.True(new BudgetInfoBll().Insert(budget));
            var bll = new PurchasePlanBll();
            // The plan is first saved as a draft through the editor's save call. Its
            // PurchaseAmount of 2 becomes the summary's 计划采购数量, and PlanPurchaseTime and GpmsYear
            // place it in the given year.
            bll.PurchasePlan = new PurchasePlanModel
            {
                PurchasePlanCode = unit.OrgCode + NewId().Substring(0, 5), PurUnitId = unit.PurUnitId, CompilePurUnitId = unit.PurUnitId,
                UnitName = unit.UnitName, OrgCode = unit.OrgCode, CurAccUnitId = unit.PurUnitId, ProjectName = "打印机采购",
                PurItemCode = "A020201", PurItemName = "打印设备", Version = "2016", PlanPurchaseTime = new DateTime(year, 5, 1),
                PurchaseAmount = 2, PurchaseTotalAmount = amount, GpmsYear = year.ToString(),
                PurPlanState = ((int)PlanStateEnum.草稿).ToString(), PurPlanType = ((int)PurPlanTypeEnum.Normal).ToString(),
                CompileType = ((int)PurPlanCompilTypeEnum.填报).ToString(), EditOrImport = ((int)EditOrImportEnum.默认).ToString(),
                OrderType = "0", ReportType = "1", IsImpResEqu = "0", IsImport = "0", IsLocal = "0", IsSummarize = "0",
                OrgForm = "zzxs001", PurMet = "cgfs001", CompileTime = DateTime.Now, CompilePerson = "admin",
            };
            // The single added link has MakeGoodsType and MakeAmount both equal to the plan total,
            // so the whole amount is drawn from this budget as goods.
            bll.BudgetPurPlanList = new List<BudgetPurplanModel>
            {
                new BudgetPurplanModel { RelationCode = OperEnum.Add.ToString(), BudgetCode = budget.BudgetCode, FundType = budget.FundType, MakeGoodsType = amount, MakeAmount = amount },
            };
            // The save fills bll.PurchasePlan.PurchasePlanId, which the next line reads. The two
            // empty dictionaries mean the plan has no consignees and no delivery details.
            Assert.True(bll.SavePurPlanAllData(PurPlanTypeEnum.PurchasePlan, OperEnum.Add, false, false,
                new Dictionary<PurchaseConsigneeModel, DataRowState>(), new Dictionary<TakeGoodsDetailModel, DataRowState>()));
            // The saved row is read back and only its state changes to 执行中, so the update writes
            // every other field as it was saved.
            PurchasePlanModel plan = new PurchasePlanBll().SelectOneByPrimary(bll.PurchasePlan.PurchasePlanId);
            plan.PurPlanState = ((int)ProcurePlanStateEnum.执行中).ToString();
            Assert.True(new PurchasePlanBll().Update(plan));
            return plan.PurchasePlanId;
        }

        [Fact]
        public void PlanSummary2017TotalsTheApprovedPlanUnderBasicExpenditureOnly()
        {
            // 年报 (the list's type 3) of the plan's year, generated as 生成 does for 2017 and later.
            PurchaseUnitModel unit = ReportData.NewUnit();
            // Plans are made for both 2026 and 2025. Only the 2026 plan's 400 reaches the year
            // report's 总计, along with its quantity of 2.
            ApprovedPlan(unit, 2026, 400);
            ApprovedPlan(unit, 2025, 300);
            string state = NewState(unit, "2026", 3, "0");
            // Generation writes the summary under the state id for year 2026, type 3 and period
            // "0". The selects below read only what it wrote.
            Assert.True(new PlanStatSum2017Dal().AddAutoReport(state, 3, "2026", "0", unit, ReportData.ExecType, false));

            // 计划汇总报表 (按品目填报)基本支出: index 1
            DataRow total = ReportData.Row(new PlanStatSum2017Bll().SelectReportData(state, "1", "1", "zclx001"), "品目", "总计");
            Assert.Equal(2, Number(total, "计划采购数量"));
            Assert.Equal(400, Number(total, "计划采购金额_小计"));
            Assert.Equal(400, Number(total, "一般公共预算"));
            Assert.Equal(400, Number(total, "公开招标"));
            Assert.Equal(400, Number(total, "集中采购"));
            // The plan is centralized, so 集中采购 and 公开招标 each carry the whole 400 while 分散采购 stays
            // 0.
            Assert.Equal(0, Number(total, "分散采购"));

            // (按品目填报)项目支出: index 4
            DataRow project = ReportData.Row(new PlanStatSum2017Bll().SelectReportData(state, "1", "1", "zclx002"), "品目", "总计");
            // Read under pay kind zclx002, the same unit shows 0, because the budget's pay kind is
            // basic.
            Assert.Equal(0, Number(project, "计划采购金额_小计"));
        }

        [Fact]
        public void Summaries2016AreGeneratedFromTheApprovedPlansAndTheirExecutions()
        {
            // A plan of basic and one of project expenditure, each bought for less than planned.
            PurchaseUnitModel unit = ReportData.NewUnit();
            // Two 2016 plans are made: 400 of basic expenditure and 900 under pay kind zclx002.
            string basic = ApprovedPlan(unit, 2016, 400), project = ApprovedPlan(unit, 2016, 900, "zclx002");
            // The chained assignment links both the execution's item row and its plan-info row to
            // one plan. The 300 is thus summed with the basic plan and the 800 with the project
            // plan.
            ReportData.Execution(unit, 2016, "A020201", 300, (i, p, e) => i.PurchasePlanId = p.PurchasePlanId = basic);
            ReportData.Execution(unit, 2016, "A020201", 800, (i, p, e) => i.PurchasePlanId = p.PurchasePlanId = project);

            // 生成 of the 2016 year report, as 计划执行汇总报表's list offers it.
            var bll = new StaticInfoStateBll();
            // The filter names the unit, the year-report type 3 and the year 2016. Rows[0] is the
            // list row for this new unit, which becomes the state that is generated.
            var filter = new StaticInfoStateModel { DataType = "0", OrgCode = unit.OrgCode, IsSum = "0", ExecType = "zxqkfl004", OperatorCode = "admin", RoleCode = "jccgr", Type = 3, Year = "2016" };
            StaticInfoStateModel state = bll.DataRowToModel(bll.SelectPurExeInfoListByModel(filter, unit, false).Rows[0]);
            state.ExecType = "zxqkfl004";
            // AddAutoReportByModel generates the 2016 summaries for this state. The state's Id is
            // then the key for reading each slice.
            Assert.True(bll.AddAutoReportByModel(state, unit, false));

            // 计划汇总报表 (按品目填报)基本支出(公共预算) and (政府性基金): indexes 2 and 3
            Assert.Equal(400, Number(ReportData.Row(new PlanStatSumBll().SelectReportData(state.Id, "3", "1", "zclx001"), "品目", "总计"), "计划采购金额_小计"));
            // The plan's funds are general public budget, so statistic slice 3 shows 400 and the
            // government-fund slice 2 shows 0.
            Assert.Equal(0, Number(ReportData.Row(new PlanStatSumBll().SelectReportData(state.Id, "2", "1", "zclx001"), "品目", "总计"), "计划采购金额_小计"));
            // 执行汇总报表 (按品目填报)基本支出 and 项目支出: indexes 21 and 24
            Assert.Equal(300, Number(new ExecutesituationBaseoutBll().SelectReportData(state.Id, "1", "1", "zclx001").Rows.Cast<DataRow>().Single(), "实际采购金额_小计"));
            // Basic executions land in the base-out summary and project ones in the item-out
            // summary, each as one row with actual amounts of 300 and 800.
            Assert.Equal(800, Number(new ExecutesituationItemoutBll().SelectReportData(state.Id, "1", "1", "zclx002").Rows.Cast<DataRow>().Single(), "实际采购金额_小计"));
        }

        [Fact]
        public void PlanSummary2016ShowsTheSliceOfItsTreeEntry()
        {
            PurchaseUnitModel unit = ReportData.NewUnit();
            string state = NewState(unit, "2016", 1, "4");
            var bll = new PlanStatSumBll();
            Action<string, string, string, string, string, double> add = (statistic, compile, pay, no, name, money) =>
                Assert.True(bll.Insert(new PlanStatSumModel
                {
                    PlanSumId = state, PlanSumYear = "2016", PlanSumPeriod = "4", PlanSumType = "1", ItemElementName = name, MeasurementUnit = "台",
                    PurchaseNum = 1, PurchaseMoneyFinance = money, PurchaseMoneyOther = 0, PurchaseMoneySum = money, PurMet1 = money, OrgaForm1 = money,
                    OrgType = 1, OrgId = unit.PurUnitId, StatisticType = statistic, CompileType = compile, PayKind = pay, ItemNo = no, ItemVersion = "1", IsManager = "0",
                }));
            // Five rows cover the slices. Two match (3, 1, zclx001), one each matches (2, 1,
            // zclx001) and (1, 2, zclx002), and the statistic-1 basic row of 300 matches none of
            // the queries.
            add("1", "1", "zclx001", "A02", "货物", 300);
            add("3", "1", "zclx001", "A02", "货物", 200);
            add("3", "1", "zclx001", "A01", "土地、建筑物及构筑物", 50);
            add("2", "1", "zclx001", "A02", "货物", 100);
            add("1", "2", "zclx002", "A02", "货物", 900);

            // (按品目填报)基本支出(公共预算): index 2, in item-number order
            DataTable publicBudget = bll.SelectReportData(state, "3", "1", "zclx001");
            // Rows come back in item-number order, A01 before A02, even though A02 was inserted
            // first.
            Assert.Equal(new[] { "A01", "A02" }, publicBudget.Rows.Cast<DataRow>().Select(r => r["pur_item_code"].ToString()));
            Assert.Equal(200, Number(ReportData.Row(publicBudget, "品目", "货物"), "计划采购金额_小计"));
            // (按品目填报)基本支出(政府性基金): index 3
            Assert.Equal(100, Number(bll.SelectReportData(state, "2", "1", "zclx001").Rows.Cast<DataRow>().Single(), "计划采购金额_财政性资金"));
            // (按项目填报)项目支出: index 10
            Assert.Equal(900, Number(bll.SelectReportData(state, "1", "2", "zclx002").Rows.Cast<DataRow>().Single(), "公开招标"));
            // No row has compile type 2 with pay kind zclx001, so the statistic type, compile type
            // and pay kind must all match.
            Assert.Empty(bll.SelectReportData(state, "1", "2", "zclx001").Rows);
        }

        private static ExecutesituationBaseoutModel Baseout(string state, string statistic, string compile, string pay, string plan, double money)
        {
            // Actual amounts are the planned money less 10, so the planned and actual columns can
            // be told apart: 120 reads 110 and 300 reads 290.
            return new ExecutesituationBaseoutModel
            {
                ExecutesitBaseoutId = state, ExecutesitYear = "2016", ExecutesitPeriod = "4", ExecuteType = ReportData.ExecType, PurchasePlanCode = plan,
                ItemElementName = "执行品目" + plan, MeasurementUnit = "台", PlanPurchaseNum = 2, ActPurchaseNum = 2, PlanPurchaseMoneyFinance = money,
                PlanPurchaseMoneyOther = 0, PlanPurchaseMoneySum = money, ActPurchaseMoneyFinan = money - 10, ActPurchaseMoneyOthe = 0, ActPurchaseMoneySum = money - 10,
                PlanOrgForm = "集中采购", ActOrgForm = "集中采购", PlanPurMet = "公开招标", ActualPurMet = "公开招标", StatisticType = statistic,
                CompileType = compile, PayKind = pay, ItemNo = "A02", PurchasePlanName = "采购" + plan, IsManager = "0", DataLevel = "1",
            };
        }

        [Fact]
        public void ExecutionSummary2016OfBasicExpenditureShowsTheSliceOfItsTreeEntry()
        {
            PurchaseUnitModel unit = ReportData.NewUnit();
            string state = NewState(unit, "2016", 1, "4");
            var bll = new ExecutesituationBaseoutBll();
            // P1 is statistic 1 by item, P2 statistic 3 by project and P3 statistic 3 by item.
            // Each query below must return exactly one of them.
            Assert.True(bll.Insert(Baseout(state, "1", "1", "zclx001", "P1", 300)));
            Assert.True(bll.Insert(Baseout(state, "3", "2", "zclx001", "P2", 120)));
            Assert.True(bll.Insert(Baseout(state, "3", "1", "zclx001", "P3", 80)));

            // 执行汇总报表 (按项目填报)基本支出(公共预算): index 28
            DataRow row = bll.SelectReportData(state, "3", "2", "zclx001").Rows.Cast<DataRow>().Single();
            // Query (3, 2, zclx001) returns P2 alone; P3 shares its statistic type but not its
            // compile type.
            Assert.Equal("P2", row["采购申请编号"]);
            Assert.Equal(120, Number(row, "计划采购金额_小计"));
            Assert.Equal(110, Number(row, "实际采购金额_小计"));
            // (按品目填报)基本支出: index 21
            Assert.Equal(290, Number(bll.SelectReportData(state, "1", "1", "zclx001").Rows.Cast<DataRow>().Single(), "实际采购金额_财政性资金"));
        }

        [Fact]
        public void ExecutionSummary2016OfProjectExpenditureShowsTheSliceOfItsTreeEntry()
        {
            PurchaseUnitModel unit = ReportData.NewUnit();
            string state = NewState(unit, "2016", 1, "4");
            var bll = new ExecutesituationItemoutBll();
            // The actual total is the money plus 5 of other funds, so a plan of 400 reads 405
            // actual.
            Func<string, string, string, double, ExecutesituationItemoutModel> item = (statistic, compile, plan, money) => new ExecutesituationItemoutModel
            {
                ExecutesitItemoutId = state, ExecutesitYear = "2016", ExecutesitPeriod = "4", ExecuteType = ReportData.ExecType, ItemNo = "XM" + plan,
                PurchasePlanCode = plan, ItemElementName = "执行品目" + plan, MeasurementUnit = "项", PlanPurchaseNum = 1, ActPurchaseNum = 1,
                PlanPurchaseMoneyFinance = money, PlanPurchaseMoneyOther = 0, PlanPurchaseMoneySum = money, ActPurchaseMoneyFinan = money, ActPurchaseMoneyOthe = 5,
                ActPurchaseMoneySum = money + 5, StatisticType = statistic, CompileType = compile, PayKind = "zclx002", IsManager = "0", DataLevel = "1",
            };
            // P1 is (2, 1) and P2 is (2, 2). P3 of statistic 1 matches neither query, so its 700
            // must stay out.
            Assert.True(bll.Insert(item("2", "1", "P1", 400)));
            Assert.True(bll.Insert(item("2", "2", "P2", 600)));
            Assert.True(bll.Insert(item("1", "1", "P3", 700)));

            // 执行汇总报表 (按品目填报)项目支出(政府性基金): index 26
            DataRow row = bll.SelectReportData(state, "2", "1", "zclx002").Rows.Cast<DataRow>().Single();
            Assert.Equal("XMP1", row["项目编号"]);
            Assert.Equal(405, Number(row, "实际采购金额_小计"));
            // (按项目填报)项目支出(政府性基金): index 32
            Assert.Equal(600, Number(bll.SelectReportData(state, "2", "2", "zclx002").Rows.Cast<DataRow>().Single(), "计划采购金额_小计"));
        }

        private static ExecutesituationsTerritorialModel Territorial(string state, string name, double money, string area)
        {
            // ActPurchasePrice is the money over the two units bought, so 9000 gives 4500.
            // GeneralBudgetMoney takes the whole amount and FundMoney is 0 unless a test changes
            // them.
            return new ExecutesituationsTerritorialModel
            {
                ExecutesitTerritorialId = state, ExecutesitYear = "2016", ExecutesitPeriod = "4", ExecuteType = ReportData.ExecType, ItemElementName = name,
                MeasurementUnit = "台", AgentPurchasePrice = 5000, PlanPurchaseNum = 2, ActPurchaseNum = 2, ActPurchasePrice = money / 2,
                ActPurchaseMoneyFinan = money, ActPurchaseMoneyOthe = 0, ActPurchaseMoneySum = money, ActualPurMet = "定点采购", PerUnitNm = "属地单位",
                ActPurchaseDate = new DateTime(2016, 11, 3), ActLocalArea = area, IsManager = "0", GeneralBudgetMoney = money, FundMoney = 0,
                AccountMoney = 0, NoBudgetMoney = 0, DataLevel = "1",
            };
        }

        [Fact]
        public void TerritorialPurchasesOf2016ShowTheReportsRows()
        {
            PurchaseUnitModel unit = ReportData.NewUnit();
            string state = NewState(unit, "2016", 1, "4");
            // A second state, of quarter 3, gets its own territorial row. Reading by the quarter-4
            // state must leave that 100 out.
            string other = NewState(unit, "2016", 1, "3");
            var bll = new ExecutesituationsTerritorialBll();
            Assert.True(bll.Insert(Territorial(state, "属地品目" + state, 9000, "本市")));
            Assert.True(bll.Insert(Territorial(other, "属地品目" + other, 100, "外省")));

            // 属地化采购执行情况表: index 33
            DataRow row = new ExecutesituationItemoutBll().SelectReportData(state).Rows.Cast<DataRow>().Single();
            // The item-out Bll's single-argument select reads the state's territorial rows and
            // returns the one 9000 row, priced at 4500.
            Assert.Equal(9000, Number(row, "实际采购金额_小计"));
            Assert.Equal(4500, Number(row, "实际采购价格"));
            Assert.Equal("本市", row["实际采购属地"]);
        }

        [Fact]
        public void ExecutionSummary2017CountsThePeriodsExecutionsUnderTheirPlansPayKind()
        {
            // 生成 of the 2026 year report: a basic and a project expenditure bought in the year, and
            // a basic one bought the year before.
            PurchaseUnitModel unit = ReportData.NewUnit();
            // Two 2026 plans are made, one of basic and one of project pay kind.
            string basic = ApprovedPlan(unit, 2026, 400), project = ApprovedPlan(unit, 2026, 900, "zclx002");
            ReportData.Execution(unit, 2026, "A020201", 300, (i, p, e) => i.PurchasePlanId = p.PurchasePlanId = basic);
            ReportData.Execution(unit, 2026, "A020201", 800, (i, p, e) => i.PurchasePlanId = p.PurchasePlanId = project);
            // This 2025 execution of the basic plan falls outside the report year, so the basic 总计
            // stays 300 rather than 350.
            ReportData.Execution(unit, 2025, "A020201", 50, (i, p, e) => i.PurchasePlanId = p.PurchasePlanId = basic);
            string state = NewState(unit, "2026", 3, "0");
            // The 2017-shape generator takes the state id, type 3, the year and period "0".
            Assert.True(new ExecutesituationBaseTempDal().AddAutoReport(state, 3, "2026", "0", unit, ReportData.ExecType, false));

            // 执行汇总报表 (按品目填报)基本支出 and 项目支出: indexes 21 and 24
            var bll = new ExecutesituationBaseTempBll();
            Assert.Equal(300, Number(ReportData.Row(bll.SelectReportData(state, "1", "zclx001"), "品目", "总计"), "实际采购金额_一般公共预算"));
            // The project plan's 800 shows only in the zclx002 slice. These selects take the
            // compile type and pay kind, with no statistic type.
            Assert.Equal(800, Number(ReportData.Row(bll.SelectReportData(state, "1", "zclx002"), "品目", "总计"), "实际采购金额_一般公共预算"));
        }

        [Fact]
        public void ExecutionSummary2017ShowsTheCompileTypeAndPayKindOfItsTreeEntry()
        {
            PurchaseUnitModel unit = ReportData.NewUnit();
            string state = NewState(unit, "2026", 3, "0");
            var bll = new ExecutesituationBaseTempBll();
            // Actual general budget is the planned amount less 20: 300 reads 280 and 800 reads
            // 780.
            Func<string, string, string, double, ExecutesituationBaseTempModel> row = (compile, pay, plan, money) => new ExecutesituationBaseTempModel
            {
                ExecutesitItemoutId = state, ExecutesitYear = "2026", ExecutesitPeriod = "0", ExecuteType = ReportData.ExecType, ProjectNum = "XM" + plan,
                PurchasePlanCode = plan, PurchasePlanName = "采购" + plan, ItemElementName = "执行品目" + plan, MeasurementUnit = "台", ActPurchaseMoneySum = 3,
                PlanGeneralBudgetMoney = money, PlanFundMoney = 0, PlanAccountMoney = 0, PlanNoBudgetMoney = 0, GeneralBudgetMoney = money - 20, FundMoney = 0,
                AccountMoney = 0, NoBudgetMoney = 0, PlanOrgForm = "集中采购", ActOrgForm = "集中采购", PlanPurMet = "公开招标", ActualPurMet = "公开招标",
                CompileType = compile, PayKind = pay, IsManager = "0",
            };
            // P1 is by item with basic pay kind; P2 is by project with project pay kind.
            Assert.True(bll.Insert(row("1", "zclx001", "P1", 300)));
            Assert.True(bll.Insert(row("2", "zclx002", "P2", 800)));

            // 执行汇总报表 (按项目填报)项目支出: index 30
            DataRow project = bll.SelectReportData(state, "2", "zclx002").Rows.Cast<DataRow>().Single();
            Assert.Equal("XMP2", project["项目编号"]);
            Assert.Equal(800, Number(project, "计划采购金额_一般公共预算"));
            Assert.Equal(780, Number(project, "实际采购金额_一般公共预算"));
            // (按品目填报)基本支出: index 21
            Assert.Equal(280, Number(bll.SelectReportData(state, "1", "zclx001").Rows.Cast<DataRow>().Single(), "实际采购金额_一般公共预算"));
            // There is no row for compile type 1 with zclx002, because P2 is by project; both
            // arguments must match.
            Assert.Empty(bll.SelectReportData(state, "1", "zclx002").Rows);
        }

        [Fact]
        public void TerritorialPurchasesGeneratedFrom2017ShowTheirActualFundMoney()
        {
            // 生成 of the 2026 year report: a local purchase paid partly from a government fund
            PurchaseUnitModel unit = ReportData.NewUnit();
            // IsLocal "1" makes this execution a territorial purchase. Its 600 splits into 500 of
            // general budget and 100 of government fund, and the generator must carry the 100 into
            // 政府性基金预算.
            ReportData.Execution(unit, 2026, "A020201", 600, (i, p, e) => { e.IsLocal = "1"; p.GeneralBudgetMoney = 500; p.FundMoney = 100; });
            string state = NewState(unit, "2026", 3, "0");
            Assert.True(new ExecutesituationBaseTempDal().AddAutoReport(state, 3, "2026", "0", unit, ReportData.ExecType, false));

            // 属地化采购执行情况表 of 2017 and later: index 33
            DataRow row = new ExecutesituationBaseTempBll().SelectReportData(state).Rows.Cast<DataRow>().Single();
            // For 2017 and later, the territorial sheet is read through the BaseTemp Bll's
            // single-argument select.
            Assert.Equal(100, Number(row, "政府性基金预算"));
        }

        [Fact]
        public void TerritorialPurchasesFrom2017ShowTheirFunds()
        {
            PurchaseUnitModel unit = ReportData.NewUnit();
            string state = NewState(unit, "2026", 3, "0");
            // The helper puts the whole amount in the general budget. Setting 5000 and 1000 here
            // lets the two fund columns be told apart.
            var territorial = Territorial(state, "属地品目" + state, 6000, "本区");
            territorial.FundMoney = 1000;
            territorial.GeneralBudgetMoney = 5000;
            // The row goes into the territorial table through its own Bll, yet the 2017 select
            // below returns it under the state, with 5000 and 1000 in separate columns.
            Assert.True(new ExecutesituationsTerritorialBll().Insert(territorial));

            // 属地化采购执行情况表 of 2017 and later: index 33
            DataRow row = new ExecutesituationBaseTempBll().SelectReportData(state).Rows.Cast<DataRow>().Single();
            Assert.Equal(6000, Number(row, "实际采购金额_小计"));
            Assert.Equal(5000, Number(row, "一般公共预算"));
            Assert.Equal(1000, Number(row, "政府性基金预算"));
            Assert.Equal("本区", row["实际采购属地"]);
        }
    }
}
