/*
 * Tests for the procurement-execution workflow, run through the Bll calls and user controls of the
 * execution and plan screens on the program's database. The helpers create a fresh unit, an
 * approved plan with its budget, or a complete saved execution keyed by a new contract code. Tests
 * then move that code through state changes (submit, report in an order, return, re-edit), export
 * and re-import report packages, and run the period and fund-kind reports. UI tests place a
 * control on a shown Form, read private fields by reflection, and put back the static SysParam
 * values they changed, because those values are shared with other tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;
using ZENROVIA.Comm;
using ZENROVIA.Comm.Enums;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// Procurement execution: the Bll calls the ProcureExecute screens make (the editor's save,
    /// the lists' submit, report, return and re-edit, the report order and its package), on the
    /// program's database file.
    /// </summary>
    public class ExecuteTests
    {
        /// <summary>
        /// The execution type used when saving and as the type filter of every list and order
        /// below; a list queried under another type would not show these executions.
        /// </summary>
        private const string Central = "zxqkfl001";

        private static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        private static PurchaseUnitModel NewUnit()
        {
            // OrgCode is the first 9 characters of the new id, so each unit has its own
            // organisation code for plans and item rows to refer to.
            string id = NewId();
            var unit = new PurchaseUnitModel { PurUnitId = id, OrgCode = id.Substring(0, 9), UnitName = "执行单位" + id.Substring(0, 4), OrgGrade = "2" };
            Assert.True(new PurchaseUnitBll().Insert(unit));
            return unit;
        }

        /// <summary>
        /// An execution as the editor saves it (CtrlExecuteEdit: contract, execution situation,
        /// payment, project and product rows) under the given state.
        /// </summary>
        private static string SaveExecution(PurchaseUnitModel unit, string planId, double money, ProcureExecuteState state)
        {
            // The returned contract code is the key the other helpers and tests use; executeCode
            // ties the item row to its product row.
            string code = NewId();
            string executeCode = NewId();
            var contract = new ContractinfoModel { ContractCode = code, ContractName = "合同" + code.Substring(0, 4), ContractMoney = money, SignUnit = unit.PurUnitId, SignDate = DateTime.Today, EntryDate = DateTime.Today, ContractState = "1" };
            // The state is stored as the enum's integer text, the same form StateOf reads back and
            // the tests compare against.
            var execute = new ExecutesituationModel { ExecutesituationId = NewId(), ContractCode = code, CompilePurUnitId = unit.PurUnitId, State = ((int)state).ToString(), Type = Central, IsLocal = "0", DataSources = "1", EditOrImport = "0" };
            var pay = new PaystatusModel { PaymentCode = NewId(), ContractCode = code, PaymentCondition = "验收后", PaymentDate = DateTime.Today, PaymentInform = "一次付清" };
            var item = new ItemProcinfoModel { ExecuteCode = executeCode, ContractCode = code, PurchasePlanId = planId, PurchaseOrgCode = unit.OrgCode, PurItemCode = "A01", ItemVersion = "1", ActualPurchaseNum = 2, GeneralBudgetMoney = money, ActualPurchaseMoneySum = money, PurPlanType = "1" };
            // Two goods at money / 2 each make DealMoney equal to money; for 1200 the price is
            // 600.
            var product = new ProConInfoModel { ProConInfoid = NewId(), ExecuteCode = executeCode, ContractCode = code, SupplyName = "供应商", GoodsNum = 2, ActualPurchaseNum = 2, GoodsPrice = money / 2, DealMoney = money, PurItemCode = "A01" };
            Assert.True(new ProcureExecuteBll().Insert(contract, execute, new List<PaystatusModel> { pay }, new List<ItemProcinfoModel> { item },
                new List<BaseInfoModel>(), new List<ProConInfoModel> { product }, new List<T2AttachFilesModel>()));
            return code;
        }

        /// <summary>
        /// An approved plan entered at the executing side as CtrlExecuteCreatePlan saves it: the
        /// reply with its budget row (财政性资金), executing at once; returns its id.
        /// </summary>
        private static string EnterApprovedPlan(PurchaseUnitModel unit)
        {
            string id = NewId();
            // ReplyPurplanId and PurchasePlanId share the same id, and the plan code is "P" plus
            // its first 8 characters, which is how callers rebuild the code from the returned id.
            var plan = new ReplyPurchasePlanModel { ReplyPurplanId = id, PurchasePlanId = id, PurchasePlanCode = "P" + id.Substring(0, 8), GpmsYear = "2026", PurUnitId = unit.PurUnitId,
                OrgCode = unit.OrgCode, UnitName = unit.UnitName, PurItemCode = "A01", Version = "1", PurchaseAmount = 5, PurchaseTotalAmount = 50000,
                OrgForm = "zzxs001", PurForm = "ssxs001", PurMet = "cgfs001", PurPlanType = "1", ImportType = "2", DataSources = "1", CompileTime = DateTime.Now,
                CompilePurUnitId = unit.PurUnitId, PurPlanState = ((int)ProcurePlanStateEnum.执行中).ToString(), CompileType = "1" };
            // The single budget row carries a total of 50000, which the editor and budget tests
            // read back as the plan's available money.
            var budget = new BudgetInfoModel { OrgCode = unit.OrgCode, IndexFileCode = "B" + id.Substring(0, 6), FundType = "zjxz001", PayKind = "zclx001", BudgetType = "yslx001", BudgetTotalAmount = 50000, GovPurTotalAmount = 0, DataSign = "1", IsImport = "1" };
            Assert.True(new ReplyPurchasePlanBll().Insert(plan, new List<BudgetInfoModel> { budget }));
            return id;
        }

        private static bool Lists(DataTable dt, string code)
        {
            // Null-safe: a missing table counts as not listing the code, so a false assertion does
            // not throw.
            return dt != null && dt.Rows.Cast<DataRow>().Any(r => r["CONTRACT_CODE"].ToString() == code);
        }

        private static string StateOf(string code)
        {
            // Reads the state text of the execution attached to the contract code; the tests
            // compare it with the enum's integer as text.
            return new ExecutesituationBll().GetExecutesituationModelByContractCode(code).State;
        }

        [Fact]
        public void ExecutionGoesFromEntryToReportedAndItsPackageImportsBack()
        {
            PurchaseUnitModel unit = NewUnit();
            var contracts = new ContractinfoBll();
            string code = SaveExecution(unit, NewId(), 1200, ProcureExecuteState.Uncommited);
            // Uncommited executions appear in the editing list of their unit and type.
            Assert.True(Lists(contracts.SelectEditingTable(null, null, null, null, null, unit.PurUnitId, Central), code));

            // 执行情况编制: 待上报
            new ExecutesituationBll().UpdateStateByContractCodes(new List<string> { code }, ProcureExecuteState.towaitreported, null, null);
            Assert.False(Lists(contracts.SelectEditingTable(null, null, null, null, null, unit.PurUnitId, Central), code));
            Assert.True(Lists(contracts.SelectEditFinishedTable(null, null, null, null, null, unit.PurUnitId, Central), code));

            // 待上报执行情况: the report order, reported as CtrlExecuteWaitingReportOrder does
            var orders = new ExeSitOrdersBll();
            // The order's reporting and receiving unit are the same unit, so the export below
            // sends the package to that unit.
            var order = new ExeSitOrdersModel { ExeSitOrdersId = NewId(), ExeSitOrdersCode = orders.GenerateOrderCode("0"), PurUnitId = unit.PurUnitId, UnitName = unit.UnitName, ReportTime = DateTime.Now, ReportUnitId = unit.PurUnitId, ReceiveUnitId = unit.PurUnitId, Type = Central, OperatorId = "admin", DataSources = "1" };
            // Report sets every listed execution to 已上报 and links it to the order, so the order's
            // detail list shows the contract.
            Assert.True(new ExecutesituationBll().Report(order, new List<string> { code }, false, false, unit));
            Assert.Equal(((int)ProcureExecuteState.已上报).ToString(), StateOf(code));
            Assert.True(Lists(contracts.SelectWaitingReportTable(null, null, null, null, null, unit.PurUnitId, Central), code));
            Assert.True(Lists(contracts.SelectReportedOrderDetailesTable(order.ExeSitOrdersId, null, null, null, null, null, null, Central), code));

            string file = Path.Combine(Path.GetTempPath(), "zf-execute-" + NewId() + ".zip");
            try
            {
                // The export is selected by report order id, not by contract code.
                var exp = new ExecuteSituationExp(new List<string> { order.ExeSitOrdersId }, new UsersModel { OperatorCode = "admin" }, unit, unit.PurUnitId, "1");
                Assert.True(exp.Export(file), exp.ErrorMsg);

                // Deleting the contract locally lets the import show that money, state, item and
                // payment rows all come back from the package.
                new ProcureExecuteBll().DeleteContractInfo(code);
                Assert.Null(contracts.SelectOneByPrimary(code));

                ExecuteSituationData conflict;
                var imp = new ExecuteSituationImp(unit);
                Assert.True(imp.Import(file, out conflict), imp.ErrorMsg);
                // 1200 is the money the helper saved, and exactly one item row and one payment row
                // are expected because the helper wrote one of each.
                Assert.Equal(1200, contracts.SelectOneByPrimary(code).ContractMoney);
                Assert.Equal(((int)ProcureExecuteState.已上报).ToString(), StateOf(code));
                Assert.Single(new ItemProcinfoBll().GetItemInfoModalByContractCode(code).Rows.Cast<DataRow>());
                Assert.Single(new PaystatusBll().GetPaystatusModal(code).Rows.Cast<DataRow>());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ApprovedPlanEnteredAtTheExecutingSideFeedsTheExecutionEditor()
        {
            // CtrlExecuteCreatePlan's save: the reply with its budget row, executing at once
            PurchaseUnitModel unit = NewUnit();
            string id = EnterApprovedPlan(unit);
            // Rebuilds the plan code the same way EnterApprovedPlan builds it: "P" plus the id's
            // first 8 characters.
            string code = "P" + id.Substring(0, 8);

            // CtrlExecuteSelectPlan lists it; the editor resolves the chosen code and reads its budget
            DataTable executable = new ReplyPurchasePlanBll().SelectExecutableTable(null, null, null, null, null, null, null, null, unit.PurUnitId);
            Assert.Contains(executable.Rows.Cast<DataRow>(), r => r["PURCHASE_PLAN_CODE"].ToString() == code);
            PurchasePlanModel approved = new PurchasePlanBll().SelectByPurPlanCode(code);
            Assert.NotNull(approved);
            // The approved plan found by code carries the same id and CompileType "1" given in the
            // reply.
            Assert.Equal(id, approved.PurchasePlanId);
            Assert.Equal("1", approved.CompileType);
            List<BudgetPurplanModel> budgets = new BudgetPurplanBll().SelectByApprovedPrePurchasePlanId(id);
            // The 50000 budget total entered with the plan comes back as the plan's MakeAmount.
            Assert.Equal(50000, budgets.Single().MakeAmount);

            // the editor's rows keep the item's code where its checks read a name
            string itemCode = "T" + id.Substring(0, 6);
            Assert.True(new PurchaseItemsBll().Insert(new PurchaseItemsModel { PurItemCode = itemCode, Version = "1", PurItemName = "品目" + itemCode, IsAvailable = "1", IsLeaf = "1" }));
            // SelectCodeByPurItemName returns the code both for the code itself and for the item
            // name, so rows holding either resolve to the same item.
            Assert.Equal(itemCode, new PurchaseItemsBll().SelectCodeByPurItemName(itemCode));
            Assert.Equal(itemCode, new PurchaseItemsBll().SelectCodeByPurItemName("品目" + itemCode));
        }

        [Fact]
        public void SavedExecutionOpenedAgainFindsItsPlansMoneyForItsProductsItemKind()
        {
            // 修改 of a saved execution reads its product rows' money to use as the plan's budget
            // for the kind of the product's item (A goods); the plan entered at the executing side
            // has the goods item A01 and 50000 of general budget
            string id = EnterApprovedPlan(NewUnit());
            // The plan code and the goods item A01 select the plan's general budget, 50000 as
            // entered by EnterApprovedPlan.
            DataTable planned = new ProConInfoBll().SelectBudget("P" + id.Substring(0, 8), "A01");
            Assert.Equal(50000, Convert.ToDouble(planned.Rows[0][0]));
        }

        [Fact]
        public void ReportedExecutionReturnedIsListedAsReturnedAndReEditedGoesBackToEditing()
        {
            PurchaseUnitModel unit = NewUnit();
            var bll = new ExecutesituationBll();
            // Both executions are saved as Uncommited and reported in one order, so they start
            // from the same state before taking different paths.
            string returned = SaveExecution(unit, NewId(), 100, ProcureExecuteState.Uncommited);
            string reEdited = SaveExecution(unit, NewId(), 100, ProcureExecuteState.Uncommited);
            var codes = new List<string> { returned, reEdited };
            var order = new ExeSitOrdersModel { ExeSitOrdersId = NewId(), ExeSitOrdersCode = new ExeSitOrdersBll().GenerateOrderCode("0"), PurUnitId = unit.PurUnitId, UnitName = unit.UnitName, ReportTime = DateTime.Now, ReportUnitId = unit.PurUnitId, ReceiveUnitId = unit.PurUnitId, Type = Central, OperatorId = "admin", DataSources = "1" };
            Assert.True(bll.Report(order, codes, false, false, unit));
            // The order's receiving unit is the unit itself, so it is also the one allowed to
            // return the execution.
            Assert.Equal(unit.PurUnitId, bll.GetExecutesituationModelByContractCode(returned).ReceiveUnitId);

            // 退回 (the receiving unit) and 重新编辑 (the reporting unit)
            bll.ReturnByContractCodes(new List<string> { returned }, unit.PurUnitId);
            bll.ReEditReportedByContractCodes(new List<string> { reEdited });
            DataTable editing = new ContractinfoBll().SelectEditingTable(null, null, null, null, null, unit.PurUnitId, Central);
            Assert.False(Lists(editing, returned));
            Assert.True(Lists(editing, reEdited));
            // 退回执行情况 lists what this unit returned (state SendBack, received by this unit)
            DataTable returnedList = new ContractinfoBll().SelectReturnedTable(null, null, null, null, null, unit.PurUnitId, Central);
            Assert.True(Lists(returnedList, returned));
            Assert.False(Lists(returnedList, reEdited));
            // Re-editing clears the receiving unit, while the returned execution stays listed
            // under the unit that returned it.
            Assert.Null(bll.GetExecutesituationModelByContractCode(reEdited).ReceiveUnitId);
            // the report order shows the returned one as returned (已退回), and only the other is reported again
            DataTable orderItems = new ContractinfoBll().SelectReportedOrderDetailesTable(order.ExeSitOrdersId, null, null, null, null, null, null, Central);
            // RELATIONSTATE "2" marks the returned contract in the order's detail list.
            Assert.Equal("2", orderItems.Rows.Cast<DataRow>().Single(r => r["CONTRACT_CODE"].ToString() == returned)["RELATIONSTATE"].ToString());
            // One link row is left for the order after the return and the re-edit.
            Assert.Single(new OrderExeSitBll().SelectByOrderID(order.ExeSitOrdersId));
        }

        [Fact]
        public void ExecutionReturnedByTheSupervisorIsTakenBackFromTheUnitsNextPackage()
        {
            PurchaseUnitModel unit = NewUnit(), supervisor = NewUnit();
            var bll = new ExecutesituationBll();
            var contracts = new ContractinfoBll();
            // The execution starts at towaitreported and is reported to a different unit, the
            // supervisor.
            string code = SaveExecution(unit, NewId(), 800, ProcureExecuteState.towaitreported);
            var order = new ExeSitOrdersModel { ExeSitOrdersId = NewId(), ExeSitOrdersCode = new ExeSitOrdersBll().GenerateOrderCode("0"), PurUnitId = unit.PurUnitId, UnitName = unit.UnitName, ReportTime = DateTime.Now, ReportUnitId = unit.PurUnitId, ReceiveUnitId = supervisor.PurUnitId, Type = Central, OperatorId = "admin", DataSources = "1" };
            Assert.True(bll.Report(order, new List<string> { code }, false, false, unit));
            string file = Path.Combine(Path.GetTempPath(), "zf-execute-" + NewId() + ".zip");
            try
            {
                // The package is addressed to the supervisor, the order's receiving unit.
                var exp = new ExecuteSituationExp(new List<string> { order.ExeSitOrdersId }, new UsersModel { OperatorCode = "admin" }, unit, supervisor.PurUnitId, "1");
                Assert.True(exp.Export(file), exp.ErrorMsg);
                // Both units live in the same database here, so the contract is deleted before the
                // supervisor imports it to make the import create the rows.
                new ProcureExecuteBll().DeleteContractInfo(code);

                // the supervisor imports the unit's package and returns the execution (待上报: 退回)
                ExecuteSituationData conflict;
                Assert.True(new ExecuteSituationImp(supervisor).Import(file, out conflict));
                // Returning as the supervisor puts the contract in the supervisor's returned list.
                bll.ReturnByContractCodes(new List<string> { code }, supervisor.PurUnitId);
                Assert.True(Lists(contracts.SelectReturnedTable(null, null, null, null, null, supervisor.PurUnitId, Central), code));

                // the unit's next package of it is taken without an overwrite question
                Assert.Empty(contracts.GetConflictContractCodes(new List<string> { code }));
                var imp = new ExecuteSituationImp(supervisor);
                Assert.True(imp.Import(file, out conflict), imp.ErrorMsg);
                // After the second import the contract is back at 已上报 and out of the supervisor's
                // returned list.
                Assert.Equal(((int)ProcureExecuteState.已上报).ToString(), StateOf(code));
                Assert.False(Lists(contracts.SelectReturnedTable(null, null, null, null, null, supervisor.PurUnitId, Central), code));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ExecutionReportForAPeriodCountsTheUnitsExecutionsSignedInIt()
        {
            // 执行情况报表: the period chosen in CtrlStatCondation, each report of CtrlReportList by fund kind
            PurchaseUnitModel unit = NewUnit();
            string planId = EnterApprovedPlan(unit);
            SaveExecution(unit, planId, 1200, ProcureExecuteState.Uncommited);
            // Both executions save two goods against the same plan; moving the later one's sign
            // date two months ahead puts it outside the period of today to tomorrow.
            string later = SaveExecution(unit, planId, 300, ProcureExecuteState.Uncommited);
            ContractinfoModel contract = new ContractinfoBll().SelectOneByPrimary(later);
            contract.SignDate = DateTime.Today.AddMonths(2);
            Assert.True(new ContractinfoBll().Update(contract));

            var bll = new GALLAREN.Financial.Bll.PurchaseExecuteReportBll();
            // The report's 总计 row gives the quantity for one fund kind; only the 1200 execution
            // falls in the period, so the fiscal kind shows 2 and the other kind 0.
            Func<SysEnum.PayKind, double> bought = kind => Convert.ToDouble(bll.SelectReportData(0, DateTime.Today, DateTime.Today.AddDays(1), unit.PurUnitId,
                kind, SysEnum.ReportType.协议供货额, 1).Rows.Cast<DataRow>().Single(r => r["品目"].ToString() == "总计")["实际采购数量"]);
            Assert.Equal(2.0, bought(SysEnum.PayKind.财政性资金));
            Assert.Equal(0.0, bought(SysEnum.PayKind.other));
        }

        [Fact]
        public void ChoosingQuarterlyInTheExecutionOrPlanReportPeriodShowsTheQuarterItReads()
        {
            // 执行情况报表 and 采购计划生成报表 period panels: the user clicks 季报 (and, on the plan's, 年报)
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var args = new Dictionary<string, string> { { "Role", "0" }, { "Type", "1" } };
            // Each panel gets its own Form, which the using block disposes before the next panel.
            foreach (System.Windows.Forms.Control panel in new System.Windows.Forms.Control[] {
                new UserControls.ProcureExecute.Report.CtrlStatCondation(args), new UserControls.ProcurePlan.Report.CtrlStatCondation(args) })
            using (var form = new System.Windows.Forms.Form())
            {
                var type = panel.GetType();
                form.Controls.Add(panel);
                // The form is shown so the controls are created and their Visible values reflect
                // the panel's changes; a control whose parent is not shown reads Visible as false.
                form.Show();
                var period = (DevExpress.XtraEditors.RadioGroup)type.GetField("rdgTime", flags).GetValue(panel);
                // The radio buttons are taken from the RadioGroup's first child control, in
                // display order; index 1 is the quarterly option.
                var options = period.Controls[0].Controls.OfType<System.Windows.Forms.RadioButton>().ToList();
                options[1].PerformClick();
                Assert.Equal(1, period.SelectedIndex);
                Assert.True(((System.Windows.Forms.Control)type.GetField("imgcboQuarter", flags).GetValue(panel)).Visible);
                Assert.False(((System.Windows.Forms.Control)type.GetField("timeMonths", flags).GetValue(panel)).Visible);
                Assert.Equal("季度：", ((System.Windows.Forms.Control)type.GetField("lblMonth", flags).GetValue(panel)).Text);
                // Only a panel with a third option (the plan report's annual choice) also checks
                // that choosing it hides the month label.
                if (options.Count > 2)
                {
                    options[2].PerformClick();
                    Assert.False(((System.Windows.Forms.Control)type.GetField("lblMonth", flags).GetValue(panel)).Visible);
                }
            }
        }

        [Fact]
        public void CentralizedSummaryOfPublicFundsCountsTheUnitsCentralizedPurchases()
        {
            // 集中采购执行情况汇总表 (政府性资金) of CtrlReportList: a centralized and a decentralized purchase
            PurchaseUnitModel unit = ReportData.NewUnit();
            // The two purchases differ only in OrganForm: zzxs001 for 300 and zzxs003 for 50.
            ReportData.Execution(unit, 2026, "A020201", 300, (i, p, e) => e.OrganForm = "zzxs001");
            ReportData.Execution(unit, 2026, "A020201", 50, (i, p, e) => e.OrganForm = "zzxs003");
            DataRow total = ReportData.Row(new GALLAREN.Financial.Bll.CentralizedPurchaseExecuteSummaryReportBll().SelectReportData(0, new DateTime(2026, 1, 1),
                new DateTime(2027, 1, 1), unit.PurUnitId, SysEnum.ReportType.Government, 1), "品目", "总计");
            // Only the 300 purchase counts as centralized, and the 50 one is expected in neither
            // column, so 分散采购 stays 0.
            Assert.Equal(300.0, Convert.ToDouble(total["集中采购"]));
            Assert.Equal(0.0, Convert.ToDouble(total["分散采购"]));
        }

        [Fact]
        public void GovernmentPurchaseReportCountsAPurchaseWithoutFundMoney()
        {
            // 采购执行情况表（按品目归类） 政府采购额-财政性资金 of CtrlReportList: bought from the general budget, no fund money entered
            PurchaseUnitModel unit = NewUnit();
            string planId = EnterApprovedPlan(unit);
            // The execution is tied to the plan from EnterApprovedPlan and no fund money is given,
            // yet its 300 must still count as fiscal money.
            ReportData.Execution(unit, 2026, "A01", 300, (i, p, e) => i.PurchasePlanId = planId);
            DataRow total = ReportData.Row(new GALLAREN.Financial.Bll.PurchaseExecuteReportBll().SelectReportData(0, new DateTime(2026, 1, 1),
                new DateTime(2027, 1, 1), unit.PurUnitId, SysEnum.PayKind.财政性资金, SysEnum.ReportType.政府采购额, 1), "品目", "总计");
            Assert.Equal(300.0, Convert.ToDouble(total["实际采购金额_财政性资金"]));
        }

        [Fact]
        public void ReportOrderCodeIsNotRepeatedAfterAnEarlierOrderOfTheDayIsDeleted()
        {
            PurchaseUnitModel unit = NewUnit();
            var orders = new ExeSitOrdersBll();
            // A random 6-character role gives this test its own sequence of order codes, separate
            // from the other tests.
            string role = NewId().Substring(0, 6);
            Func<ExeSitOrdersModel> order = () => new ExeSitOrdersModel { ExeSitOrdersId = NewId(), ExeSitOrdersCode = orders.GenerateOrderCode(role), PurUnitId = unit.PurUnitId,
                UnitName = unit.UnitName, ReportTime = DateTime.Now, ReportUnitId = unit.PurUnitId, ReceiveUnitId = unit.PurUnitId, Type = Central, OperatorId = "admin", DataSources = "1" };
            ExeSitOrdersModel first = order();
            Assert.True(orders.Insert(first));
            ExeSitOrdersModel second = order();
            Assert.True(orders.Insert(second));
            // With the first order deleted, the next generated code still differs from the second
            // order's code, so codes are not handed out again.
            Assert.True(orders.DeleteByPrimary(first.ExeSitOrdersId));
            Assert.NotEqual(second.ExeSitOrdersCode, orders.GenerateOrderCode(role));
        }

        [Fact]
        public void DirectorOfAGradeOneUnitReportsToTheParentAsConfirmed()
        {
            PurchaseUnitModel unit = NewUnit();
            // The parent id is set only on the model passed to Report; the stored unit row is not
            // updated.
            unit.ParentUnitId = NewId();
            string code = SaveExecution(unit, NewId(), 100, ProcureExecuteState.WaitingReport);
            var bll = new ExecutesituationBll();
            // This Report overload takes the contract codes with no order; the execution then
            // reads OneGradeConfirmed, received by the parent and reported by the unit.
            Assert.True(bll.Report(new List<string> { code }, true, true, unit));
            ExecutesituationModel model = bll.GetExecutesituationModelByContractCode(code);
            Assert.Equal(((int)ProcureExecuteState.OneGradeConfirmed).ToString(), model.State);
            Assert.Equal(unit.ParentUnitId, model.ReceiveUnitId);
            Assert.Equal(unit.PurUnitId, model.ReportUnitId);
        }

        [Fact]
        public void ExecutionWithNeitherQuarterNorSignDateOpensForEditingAtTheFirstOpenYear()
        {
            PurchaseUnitModel unit = NewUnit();
            string code = SaveExecution(unit, NewId(), 300, ProcureExecuteState.Uncommited);
            var contracts = new ContractinfoBll();
            ContractinfoModel contract = contracts.SelectOneByPrimary(code);
            // Clearing both the sign date and the quarter leaves the editor no date to take the
            // year from.
            contract.SignDate = null;
            contract.BelongStatQuarter = null;
            Assert.True(contracts.Update(contract));

            // 执行情况编制's 修改 (CtrlExecuteEditing) opens the editor on it
            PurchaseUnitModel currentUnit = Common.SysParam.CurrentPurchaseUnit;
            UsersModel currentUser = Common.SysParam.CurrentUser;
            Common.SysParam.CurrentPurchaseUnit = unit;
            Common.SysParam.CurrentUser = new UsersModel { OperatorCode = "admin", OperatorName = "admin" };
            try
            {
                using (var form = new System.Windows.Forms.Form())
                {
                    var editor = new UserControls.ProcureExecute.CtrlExecuteEdit(code, SysEnum.OperEnum.Edit, false);
                    form.Controls.Add(editor);
                    form.Show();
                    var year = (System.Windows.Forms.DateTimePicker)typeof(UserControls.ProcureExecute.CtrlExecuteEdit)
                        .GetField("dtYear", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(editor);
                    // With neither date nor quarter set, the year picker shows its minimum date
                    // and the contract name still loads into the editor.
                    Assert.Equal(year.MinDate, year.Value);
                    Assert.Equal(contract.ContractName, ((System.Windows.Forms.Control)typeof(UserControls.ProcureExecute.CtrlExecuteEdit)
                        .GetField("txtContractName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(editor)).Text);
                }
            }
            finally
            {
                Common.SysParam.CurrentPurchaseUnit = currentUnit;
                Common.SysParam.CurrentUser = currentUser;
            }
        }

        [Fact]
        public void ExecutionQueryWithoutARoleQueriesTheUnitPickedInItsTree()
        {
            // 执行情况查询 (CtrlExecuteQuery) opened with no Role shows the budget-unit tree
            PurchaseUnitModel parent = NewUnit();
            // The parent is made its own parent and given a tree code; the child's tree code is
            // that code plus "001", so the tree puts the child under the parent.
            parent.ParentUnitId = parent.PurUnitId;
            parent.BugRalTreeCode = "x" + parent.PurUnitId.Substring(0, 8);
            Assert.True(new PurchaseUnitBll().Update(parent));
            string childId = NewId();
            Assert.True(new PurchaseUnitBll().Insert(new PurchaseUnitModel { PurUnitId = childId, ParentUnitId = parent.PurUnitId, OrgCode = childId.Substring(0, 9), UnitName = "下级" + childId.Substring(0, 4), OrgGrade = "2", BugRalTreeCode = parent.BugRalTreeCode + "001" }));
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            PurchaseUnitModel currentUnit = Common.SysParam.CurrentPurchaseUnit;
            Common.SysParam.CurrentPurchaseUnit = parent;
            try
            {
                using (var form = new System.Windows.Forms.Form())
                {
                    // An empty argument dictionary means no Role is given, which shows the
                    // budget-unit tree.
                    var query = new UserControls.ProcureExecute.CtrlExecuteQuery(new Dictionary<string, string>());
                    form.Controls.Add(query);
                    form.Show();
                    object budgetTree = typeof(UserControls.ProcureExecute.CtrlExecuteQuery).GetField("ctrlBudgetUnitTree", flags).GetValue(query);
                    var units = (UserControls.BaseDataManage.General.CtrlPurUnitTree)budgetTree.GetType().GetField("ctrlPurUnitTree1", flags).GetValue(budgetTree);
                    // Focusing the first child of the first root node changes the query's private
                    // purUnit to the child unit, which the assertion reads.
                    units.tlExplorer.FocusedNode = units.tlExplorer.Nodes[0].Nodes[0];
                    Assert.Equal(childId, ((PurchaseUnitModel)typeof(UserControls.ProcureExecute.CtrlExecuteQuery).GetField("purUnit", flags).GetValue(query)).PurUnitId);
                }
            }
            finally
            {
                Common.SysParam.CurrentPurchaseUnit = currentUnit;
            }
        }

        [Fact]
        public void UsedAmountsOfAPlanCountOtherExecutionsButNotTheOneBeingEdited()
        {
            PurchaseUnitModel unit = NewUnit();
            string planId = NewId();
            // Three executions share the plan: 300 (the one being edited), 500 waiting for report,
            // and 7000 later set to Failure.
            string first = SaveExecution(unit, planId, 300, ProcureExecuteState.Uncommited);
            string waiting = SaveExecution(unit, planId, 500, ProcureExecuteState.WaitForReport);
            string failed = SaveExecution(unit, planId, 7000, ProcureExecuteState.Uncommited);
            var bll = new ExecutesituationBll();
            ExecutesituationModel failedModel = bll.GetExecutesituationModelByContractCode(failed);
            failedModel.State = ((int)ExecutesituationState.Failure).ToString();
            Assert.True(bll.Update(failedModel));

            string firstId = bll.GetExecutesituationModelByContractCode(first).ExecutesituationId;
            // Excluding the edited execution and the failed one leaves only the 500 execution,
            // giving a quantity of 2, a general budget of 500 and a total of 500.
            DataTable used = new ItemProcinfoBll().SelectUsedBudget(planId, firstId);
            Assert.Equal(2.0, Convert.ToDouble(used.Rows[0]["已用数量"]));
            Assert.Equal(500.0, Convert.ToDouble(used.Rows[0]["已用一般预算"]));
            Assert.Equal(500.0, Convert.ToDouble(used.Rows[0]["已用合计"]));
            // The plan's item list includes the waiting execution but leaves out the failed one.
            List<string> listed = new ItemProcinfoBll().SelectByPurchasePlanId(planId).Select(i => i.ContractCode).ToList();
            Assert.Contains(waiting, listed);
            Assert.DoesNotContain(failed, listed);
        }

        [Fact]
        public void CentralizedPurchaseProjectReportCountsTheFundMoneyAsFiscal()
        {
            // 采购执行情况表（按项目归类） 政府集中采购额-财政性资金 of CtrlReportList: a project plan bought with fund money only
            PurchaseUnitModel unit = NewUnit();
            string planId = EnterApprovedPlan(unit);
            var plans = new PurchasePlanBll();
            PurchasePlanModel plan = plans.SelectOneByPrimary(planId);
            // CompileType "2" on the plan is set before the execution is saved against it.
            plan.CompileType = "2";
            Assert.True(plans.Update(plan));
            // All 300 of money goes to fund money and the general budget is 0, yet the report's
            // fiscal column and its subtotal both show 300.
            ReportData.Execution(unit, 2026, "A01", 300, (i, p, e) => { i.PurchasePlanId = planId; p.GeneralBudgetMoney = 0; p.PlanGeneralBudgetMoney = 0; p.PlanFundMoney = 300; p.FundMoney = 300; });
            DataRow total = ReportData.Row(new GALLAREN.Financial.Bll.PurchaseExecuteReportBll().SelectReportData(0, new DateTime(2026, 1, 1),
                new DateTime(2027, 1, 1), unit.PurUnitId, SysEnum.PayKind.财政性资金, SysEnum.ReportType.政府集中采购额, 1, true), "品目", "总计");
            Assert.Equal(300.0, Convert.ToDouble(total["实际采购金额_财政性资金"]));
            Assert.Equal(300.0, Convert.ToDouble(total["实际采购金额_小计"]));
        }
    }
}
