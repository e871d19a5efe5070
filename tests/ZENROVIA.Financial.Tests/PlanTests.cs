/*
 * Runs purchase plans through the business layer against the program's database and checks the
 * stored results after each step. Each test creates its own units and budgets under fresh random
 * keys, saves plans the way the editors do, and then drives list operations, audits, summaries,
 * budget replacements and zip package export and import. After each step it reloads plan states,
 * the current accounting unit and budget usable amounts. The helpers build the fixtures: NewUnit
 * and NewBudget insert rows, Use builds a budget link row without storing it, SavePlan saves a
 * plan and returns its id, and Rows reads back list rows by state so they can be passed to the
 * state-changing calls. Tests that build screens swap Common.SysParam values and read private
 * members by reflection, restoring the values in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// Purchase plans: the Bll calls the ProcurePlan screens make (the editor's save, the editing
    /// list's submit, the wait-reported list's report and retreat, the returned list's package,
    /// the budget replacements and their packages, the ministry summary), on the program's
    /// database file.
    /// </summary>
    public class PlanTests
    {
        /// <summary>
        /// Operator passed to the exporters and to SaveTempBudget; NewPlan records its OperatorCode
        /// as the plan's CompilePerson.
        /// </summary>
        private static readonly UsersModel Admin = new UsersModel { OperatorCode = "admin", OperatorName = "管理员" };

        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so the Substring calls below, which
        /// take at most 10 characters, always have enough input.
        /// </summary>
        private static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Each call gives a new zip path in the temp folder; every test that uses one deletes it
        /// in a finally block, so a failed export leaves no file behind.
        /// </summary>
        private static string NewFile()
        {
            return Path.Combine(Path.GetTempPath(), "zf-plan-" + NewId() + ".zip");
        }

        /// <summary>
        /// Inserts a purchase unit and returns it. With a null parent the unit's ParentUnitId is
        /// its own id, which makes it a root; otherwise it points at the given parent. grade
        /// becomes OrgGrade, and the tests pass "1" or "2".
        /// </summary>
        private static PurchaseUnitModel NewUnit(PurchaseUnitModel parent, string grade)
        {
            string id = NewId();
            // OrgCode, Orgsign and the name suffix are all prefixes of the same random id, 9, 6
            // and 4 characters long. NewPlan and the summary models reuse OrgCode and Orgsign from
            // here.
            var unit = new PurchaseUnitModel
            {
                PurUnitId = id,
                OrgCode = id.Substring(0, 9),
                UnitName = "计划单位" + id.Substring(0, 4),
                OrgGrade = grade,
                Orgsign = id.Substring(0, 6),
                ParentUnitId = parent == null ? id : parent.PurUnitId,
            };
            // A failed insert stops the test here, before later steps try to link plans or budgets
            // to a unit that was never stored.
            Assert.True(new PurchaseUnitBll().Insert(unit));
            return unit;
        }

        /// <summary>A unit's own budget (IS_IMPORT 0) as the budget screens save it.</summary>
        internal static BudgetInfoModel NewBudget(PurchaseUnitModel unit, string fundType, double goods)
        {
            // The budget starts fully usable. The goods part, the usable goods part, the total,
            // the government purchase total and the usable amount are all set to goods, and the
            // project and service parts are zero. With goods 1000, UsableGoodsType starts at 1000,
            // and the saves below lower it. GpmsYear is the first day of the current year.
            var budget = new BudgetInfoModel
            {
                BudgetCode = NewId(),
                PurUnitId = unit.PurUnitId,
                OrgCode = unit.OrgCode,
                PurProCode = NewId().Substring(0, 8),
                PurProName = "办公设备购置",
                IndexFileCode = "财预" + DateTime.Today.Year,
                FunctionSubject = "2010101",
                FunctionSubjectName = "行政运行",
                DataSign = "1",
                GpmsYear = new DateTime(DateTime.Today.Year, 1, 1),
                FundType = fundType,
                PayKind = "zclx002",
                BudgetSourde = "ysly001",
                BudgetType = "zblx001",
                IsImport = "0",
                IsChai = "0",
                GoodsType = goods,
                ProjectType = 0,
                ServiceType = 0,
                UsableGoodsType = goods,
                UsableProjectType = 0,
                UsableServiceType = 0,
                BudgetTotalAmount = goods,
                GovPurTotalAmount = goods,
                UsableAmount = goods,
            };
            // The inserted model is returned unchanged, so its amounts stay at their starting
            // values. UsableGoods re-reads the stored row to see what saves did to it.
            Assert.True(new BudgetInfoBll().Insert(budget));
            return budget;
        }

        /// <summary>
        /// Builds a budget-to-plan link without storing it. MakeGoodsType and MakeAmount are both
        /// set to goods, so the whole amount counts as goods. The tests pass one of three kinds of
        /// relationCode: OperEnum.Add's name for a new link, an existing link's RelationCode to
        /// change it, or that code followed by "&amp;DELETE" to remove it.
        /// </summary>
        internal static BudgetPurplanModel Use(BudgetInfoModel budget, string relationCode, double goods)
        {
            return new BudgetPurplanModel { RelationCode = relationCode, BudgetCode = budget.BudgetCode, FundType = budget.FundType, MakeGoodsType = goods, MakeAmount = goods };
        }

        /// <summary>
        /// A centralized plan saved as the editor saves it (CtrlCentralizedPurchasing: the plan's
        /// base data and its budget rows, then SavePurPlanAllData).
        /// </summary>
        internal static string SavePlan(PurchaseUnitModel unit, OperEnum oper, PurchasePlanModel plan, bool allowOverBudget, params BudgetPurplanModel[] budgets)
        {
            // The editor's save sequence: the plan and its budget rows go onto the bll's
            // properties first, because SavePurPlanAllData reads them from there. The unit
            // parameter is not read here.
            var bll = new PurchasePlanBll();
            bll.PurchasePlan = plan;
            bll.BudgetPurPlanList = budgets.ToList();
            // allowOverBudget is passed straight through, and the consignee and take-goods changes
            // are empty. A false return fails the test. An exception is not caught, so it reaches
            // the caller; the over-budget test relies on this.
            Assert.True(bll.SavePurPlanAllData(PurPlanTypeEnum.PurchasePlan, oper, allowOverBudget, false,
                new Dictionary<PurchaseConsigneeModel, DataRowState>(), new Dictionary<TakeGoodsDetailModel, DataRowState>()));
            // NewPlan sets no PurchasePlanId, so the id read here is the one the save assigned to
            // the plan on the bll.
            return bll.PurchasePlan.PurchasePlanId;
        }

        internal static PurchasePlanModel NewPlan(PurchaseUnitModel unit)
        {
            // A draft of the normal plan type, filled in by hand, not imported and not summarized,
            // for 2 items totalling 400. The code is OrgCode (9 characters) plus the year and
            // month (6) plus 5 random characters, 20 in all. PlanPurchaseTime is the first day of
            // the current month, which the summary and report tests match on.
            return new PurchasePlanModel
            {
                PurchasePlanCode = unit.OrgCode + DateTime.Today.ToString("yyyyMM") + NewId().Substring(0, 5),
                PurUnitId = unit.PurUnitId,
                CompilePurUnitId = unit.PurUnitId,
                UnitName = unit.UnitName,
                OrgCode = unit.OrgCode,
                Orgsign = unit.Orgsign,
                CurAccUnitId = unit.PurUnitId,
                ProjectName = "打印机采购",
                PurItemCode = "A020201",
                PurItemName = "打印设备",
                Version = "2016",
                PlanPurchaseTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1),
                PurchaseAmount = 2,
                PurchaseTotalAmount = 400,
                GpmsYear = DateTime.Today.Year.ToString(),
                PurPlanState = ((int)PlanStateEnum.草稿).ToString(),
                PurPlanType = ((int)PurPlanTypeEnum.Normal).ToString(),
                CompileType = ((int)PurPlanCompilTypeEnum.填报).ToString(),
                EditOrImport = ((int)EditOrImportEnum.默认).ToString(),
                OrderType = "0",
                ReportType = "1",
                IsImpResEqu = "0",
                IsImport = "0",
                IsLocal = "0",
                IsSummarize = "0",
                CompileTime = DateTime.Now,
                CompilePerson = Admin.OperatorCode,
            };
        }

        /// <summary>The rows of a plan list as the lists query them (state, own unit).</summary>
        private static List<DataRow> Rows(PurchaseUnitModel unit, ProcurePlanStateEnum state, params string[] ids)
        {
            // Builds the query model the lists use: the wanted state, the normal plan type and
            // IsImpResEqu "0". It is queried for the given unit with the same extra arguments each
            // time.
            var model = new PurchasePlanModel { PurPlanState = ((int)state).ToString(), PurPlanType = ((int)PurPlanTypeEnum.Normal).ToString(), IsImpResEqu = "0" };
            DataTable table = new PurchasePlanBll().GetAllPurchasePlanByCondition(model, null, null, "1", unit, null, null, true);
            // The database is shared with other tests and earlier runs, so the result is cut down
            // to the given ids. The DataRows returned are what UpdatePurPlanGradeAndState,
            // DeletePurPlan and RetreatPurPlan take as input.
            return table.Rows.Cast<DataRow>().Where(r => ids.Contains(r["PURCHASE_PLAN_ID"].ToString())).ToList();
        }

        private static PurchasePlanModel PlanOf(string id)
        {
            // Reloads the plan from the database each time, so assertions see stored values, not a
            // model changed in memory. Tests compare it with null after a refused save or a
            // delete.
            return new PurchasePlanBll().SelectOneByPrimary(id);
        }

        private static double? UsableGoods(BudgetInfoModel budget)
        {
            // Reads the stored budget row again, because the BudgetInfoModel the test holds keeps
            // the amounts it was inserted with.
            return new BudgetInfoBll().SelectOneByPrimary(budget.BudgetCode).UsableGoodsType;
        }

        [Fact]
        public void PlanGoesFromDraftToReportedAndItsPackageIsWritten()
        {
            // Both units have grade "1", and the unit sits under parent, so the report further
            // down has a superior to go to.
            PurchaseUnitModel parent = NewUnit(null, "1");
            PurchaseUnitModel unit = NewUnit(parent, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);

            // 保存草稿, then 修改 with another amount on the same budget row
            string id = SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 400));
            // Adding a 400 link to a budget with 1000 usable leaves 1000 - 400 = 600.
            Assert.Equal(600, UsableGoods(budget));
            // A saved draft is listed under 待上报, the editing list's state, as exactly one row.
            Assert.Single(Rows(unit, ProcurePlanStateEnum.待上报, id));
            PurchasePlanModel plan = PlanOf(id);
            plan.ProjectName = "彩色打印机采购";
            // The edit reuses the stored link's RelationCode, so the existing row is changed and
            // no second row is added.
            string relation = new BudgetPurplanBll().SelectByPurchasePlanId(id).Single().RelationCode;
            SavePlan(unit, OperEnum.Edit, plan, false, Use(budget, relation, 500));
            // The new 500 replaces the 400 rather than adding to it: 1000 - 500 = 500 usable, not
            // 600 - 500 = 100.
            Assert.Equal(500, UsableGoods(budget));
            Assert.Equal("彩色打印机采购", PlanOf(id).ProjectName);

            // 上报 from the editing list (CtrlPlanRecord) by a grade-one manager: passed at once
            Assert.True(new PurchasePlanBll().UpdatePurPlanGradeAndState(Rows(unit, ProcurePlanStateEnum.待上报, id), ProcurePlanStateEnum.待上报,
                ProcurePlanOperEnum.上报, unit.PurUnitId, true, false));
            // With the true flag the plan skips any audit step and is stored as Passed straight
            // away.
            Assert.Equal(((int)ProcurePlanStateEnum.Passed).ToString(), PlanOf(id).PurPlanState);

            // 上报 from the wait-reported list to the superior: it leaves that list, submitted; the summarized plan package
            List<DataRow> waiting = Rows(unit, ProcurePlanStateEnum.Passed, id);
            Assert.Single(waiting);
            // The Report operation with the parent as the target unit and the report time. The
            // rows in waiting were read before this call, and the export below still uses them.
            Assert.True(new PurchasePlanBll().UpdatePurPlanGradeAndState(waiting, ProcurePlanStateEnum.EndAuditing, ProcurePlanOperEnum.Report,
                parent.PurUnitId, true, false, DateTime.Now));
            // Once reported, the plan is no longer found in the Passed list. The next three checks
            // show where it went: state SUBMITED, accounting unit moved to the parent, and
            // ReportTime filled in.
            Assert.Empty(Rows(unit, ProcurePlanStateEnum.Passed, id));
            Assert.Equal(((int)ProcurePlanStateEnum.SUBMITED).ToString(), PlanOf(id).PurPlanState);
            Assert.Equal(parent.PurUnitId, PlanOf(id).CurAccUnitId);
            Assert.NotNull(PlanOf(id).ReportTime);
            string file = NewFile();
            try
            {
                // The export is built from the list rows the report was made from. ImpExpType must
                // be set before Export, and the zip goes to the temp path.
                var exp = new GatPurPlanExp(waiting, Admin, unit, parent.PurUnitId, "1") { ImpExpType = ImpExpType.BatchRec };
                // ErrorMsg becomes the assertion's message, so a failed export shows the
                // exporter's own reason.
                Assert.True(exp.Export(file), exp.ErrorMsg);
                Assert.True(new FileInfo(file).Length > 0);

                // the same package by the plan's order (its link as 上报 writes it)
                string orderId = NewId();
                Assert.True(new PurordPurplanBll().Insert(new PurordPurplanModel { RelationId = NewId(), PurOrdersId = orderId, PurchasePlanId = id, PurPlanType = "1", State = "1", LineNum = 1 }));
                // Same exporter, now given order ids instead of DataRows, writing to the same
                // path.
                exp = new GatPurPlanExp(new List<string> { orderId }, Admin, unit, parent.PurUnitId, "1") { ImpExpType = ImpExpType.BatchRec };
                Assert.True(exp.Export(file), exp.ErrorMsg);
            }
            finally
            {
                // Runs even when an export fails, so the temp zip is always removed.
                File.Delete(file);
            }
        }

        [Fact]
        public void DecentralizedPlanIsSavedWithTheFundTypeRowsOfItsBudgetList()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            PurchasePlanModel plan = NewPlan(unit);
            // The Decentralized compile type selects the decentralized editor's save path. The
            // CommonPurPlan type below goes with it.
            plan.CompileType = ((int)CompileTypeEnum.Decentralized).ToString();

            // CtrlDecentralizedPurchasing's save: the budget list gives its fund-type rows (no budget) marked Modify
            var bll = new PurchasePlanBll { PurchasePlan = plan };
            // The second row has no budget code and amount 0 and carries only the fund type
            // zjxz004. Its RelationCode is Modify, not Add.
            bll.BudgetPurPlanList = new List<BudgetPurplanModel> { Use(budget, OperEnum.Add.ToString(), 400),
                new BudgetPurplanModel { RelationCode = OperEnum.Modify.ToString(), FundType = "zjxz004", MakeAmount = 0 } };
            // One item row whose code and version match the plan. The assertion below reads it
            // back by plan id.
            bll.PurchasePlanItemList = new List<PurchasePlanItemModel> { new PurchasePlanItemModel { PurItemCode = plan.PurItemCode, PurItemVersion = plan.Version } };
            // This call takes one more boolean than SavePlan's and passes null for the take-goods
            // changes.
            Assert.True(bll.SavePurPlanAllData(PurPlanTypeEnum.CommonPurPlan, OperEnum.Add, false, false, false,
                new Dictionary<PurchaseConsigneeModel, DataRowState>(), null));
            string id = bll.PurchasePlan.PurchasePlanId;
            // the plan is the first of its chain (an addition's PRE_PURCHASE_PLAN_ID), with its items
            Assert.Equal(id, PlanOf(id).PrePurchasePlanId);
            // SelectByPrePurPlanId finds only this plan, because the save set the plan's chain id
            // to its own id.
            Assert.Single(new PurchasePlanBll().SelectByPrePurPlanId(id));
            Assert.Equal(plan.PurItemCode, new PurchasePlanItemBll().SelectByPurchasePlanId(id).Single().PurItemCode);
            // Both fund types are stored. Sorting makes the check independent of the order the
            // rows come back in.
            Assert.Equal(new[] { "zjxz001", "zjxz004" }, new BudgetPurplanBll().SelectByPurchasePlanId(id).Select(b => b.FundType).OrderBy(f => f));
            // Only the row with a budget code charges a budget: 1000 - 400 = 600, while the
            // zjxz004 row with amount 0 changes nothing.
            Assert.Equal(600, UsableGoods(budget));
            // The plan model never set IsPurchaseServicePoint, so the "0" read back was filled in
            // by the save.
            Assert.Equal("0", PlanOf(id).IsPurchaseServicePoint);
        }

        [Fact]
        public void ReturnPackageOfTheSuperiorIsImportedBackByTheUnitAndGivesTheBudgetBack()
        {
            PurchaseUnitModel parent = NewUnit(null, "1");
            // Grade "2" here, where the first test used grade "1". With the false flag below, the
            // report leaves the plan in Check, not SUBMITED.
            PurchaseUnitModel unit = NewUnit(parent, "2");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            // 300 is charged, so 700 stays usable until the return gives it back.
            string id = SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 300));

            // A unit below grade one reports to its superior, where the plan awaits audit.
            Assert.True(new PurchasePlanBll().UpdatePurPlanGradeAndState(Rows(unit, ProcurePlanStateEnum.待上报, id), ProcurePlanStateEnum.EndAuditing,
                ProcurePlanOperEnum.Report, parent.PurUnitId, false, false, DateTime.Now));
            Assert.Equal(((int)ProcurePlanStateEnum.Check).ToString(), PlanOf(id).PurPlanState);

            // 导出退回 at the superior (CtrlPlanWaitSendBacked), 导入退回 at the unit
            var audit = new AuditInfoModel { AuditInfoId = NewId(), PurchasePlanId = id, PurPlanType = "1", IsPass = "0", AuditOpinion = "预算不符", AuditPerson = "审核人", AuditTime = DateTime.Now, TransactUnit = parent.UnitName };
            Assert.True(new AuditInfoBll().Insert(audit));
            string file = NewFile();
            try
            {
                // Exported by the parent for the unit, from a list of plan ids.
                var exp = new PurPlanReturnExp(new List<string> { id }, Admin, parent, unit.PurUnitId, "1");
                Assert.True(exp.Export(file), exp.ErrorMsg);
                PurPlanReturnData data;
                // Imported as the unit with the true flag. The imported data object is not checked
                // further; the effects are read from the database below.
                var imp = new PurPlanReturnImp(unit, true);
                Assert.True(imp.Import(file, out data), imp.ErrorMsg);
            }
            finally
            {
                File.Delete(file);
            }
            PurchasePlanModel plan = PlanOf(id);
            // After the return the state is ApprovaledFinancial from PurPlanStateEnum, a different
            // enum from the ProcurePlanStateEnum the report used.
            Assert.Equal(((int)PurPlanStateEnum.ApprovaledFinancial).ToString(), plan.PurPlanState);
            Assert.Equal(unit.PurUnitId, plan.CurAccUnitId);
            // The 300 comes back: 700 + 300 = 1000.
            Assert.Equal(1000, UsableGoods(budget));
            Assert.Equal("预算不符", new PurchasePlanBll().SelectLastSendBackModelByPlanID(id).AuditOpinion);
        }

        [Fact]
        public void TemporaryBudgetReplacedInTheEditorTravelsInItsPackage()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel temporary = NewBudget(unit, "zjxz001", 1000);
            // TempFlag "1" is stored with an Update after the insert, because NewBudget does not
            // set it.
            temporary.TempFlag = "1";
            Assert.True(new BudgetInfoBll().Update(temporary));
            BudgetInfoModel real = NewBudget(unit, "zjxz001", 1000);
            // The plan charges 400 to the temporary budget, leaving it 600 usable.
            string id = SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(temporary, OperEnum.Add.ToString(), 400));
            PurchasePlanModel plan = PlanOf(id);
            // Setting 执行中 directly with Update puts the plan in the state the replacement screens
            // work on, without going through the list operations.
            plan.PurPlanState = ((int)ProcurePlanStateEnum.执行中).ToString();
            Assert.True(new PurchasePlanBll().Update(plan));

            // SelectAllTempBudgetPurPlanId lists plans still linked to a budget with the temporary
            // flag, and this plan is one of them.
            Assert.Contains(id, new PurchasePlanBll().SelectAllTempBudgetPurPlanId());

            // FrmTempBudgetReplace: the temporary budget row goes, the real budget comes in
            string relation = new BudgetPurplanBll().SelectByPurchasePlanId(id).Single().RelationCode;
            // Two rows in one call: the stored link's RelationCode with "&DELETE" removes the
            // temporary link, and an Add row links the real budget for the same 400.
            var rows = new List<BudgetPurplanModel> { Use(temporary, relation + "&DELETE", 400), Use(real, OperEnum.Add.ToString(), 400) };
            Assert.True(new PurchasePlanBll().SaveTempBudget(id, rows, Admin));
            // Exactly one link is left and it points at the real budget, so the plan drops out of
            // the temporary list, and SaveTempBudget writes one TemporaryPlanid record.
            Assert.Equal(real.BudgetCode, new BudgetPurplanBll().SelectByPurchasePlanId(id).Single().BudgetCode);
            Assert.DoesNotContain(id, new PurchasePlanBll().SelectAllTempBudgetPurPlanId());
            Assert.Single(new TemporaryPlanidBll().SelectListByPurchasePlanId(id));

            string file = NewFile();
            try
            {
                // The package is built from plan ids with the 临时预算快速导出 type, and the importer
                // below must be set to the same type.
                var exp = new TempBudgetPurPlanExp(new List<string> { id }, Admin, unit, unit.PurUnitId, "1") { ImpExpType = ImpExpType.临时预算快速导出 };
                Assert.True(exp.Export(file), exp.ErrorMsg);
                TempBudgetPurPlanData data;
                // Imported back at the same unit into the same database. The amounts checked
                // afterwards show whether the import charged anything a second time.
                var imp = new TempBudgetPurPlanImp(unit) { ImpExpTypeEnum = ImpExpType.临时预算快速导出 };
                Assert.True(imp.Import(file, out data), imp.ErrorMsg);
            }
            finally
            {
                File.Delete(file);
            }
            Assert.Equal(real.BudgetCode, new BudgetPurplanBll().SelectByPurchasePlanId(id).Single().BudgetCode);
            // Real budget: 1000 - 400 = 600, charged once by SaveTempBudget and not again by the
            // import. Temporary: its 400 came back when the link was deleted, giving 1000.
            Assert.Equal(600, UsableGoods(real));
            Assert.Equal(1000, UsableGoods(temporary));
        }

        [Fact]
        public void ProjectEstimateWrittenOffTravelsInItsPackage()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel estimate = NewBudget(unit, "zjxz005", 1000);
            BudgetInfoModel real = NewBudget(unit, "zjxz001", 1000);
            // The estimate budget, fund type zjxz005, carries the plan's 400 at first.
            string id = SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(estimate, OperEnum.Add.ToString(), 400));
            PurchasePlanModel plan = PlanOf(id);
            plan.PurPlanState = ((int)ProcurePlanStateEnum.执行中).ToString();
            // The plan becomes the first of its own chain, as the decentralized save in the second
            // test does.
            plan.PrePurchasePlanId = id;
            Assert.True(new PurchasePlanBll().Update(plan));

            // FrmProjectBudgetSurplusReplace: the estimate is written off against a real budget it picked (RelationCode ADD)
            var rows = new List<BudgetPurplanModel> { Use(real, OperEnum.ADD.ToString(), 300) };
            // Unlike Admin, this operator has OrgId set to the unit.
            var user = new UsersModel { OperatorCode = "admin", OperatorName = "管理员", OrgId = unit.PurUnitId };
            // The last argument is the written-off amount. The real budget loses 300: 1000 - 300 =
            // 700.
            Assert.True(new PurchasePlanBll().SaveProjectBudget(id, rows, user, 300));
            Assert.Equal(700, UsableGoods(real));
            // Single fails unless the write-off left exactly one verification row for this plan.
            // Its VerifUuid is the key the exporter takes.
            ProjExtVerifInfoModel verif = new ProjExtVerifInfoBll().SelectAll().Single(v => v.PurchasePlanId == id);

            string file = NewFile();
            try
            {
                // This exporter is keyed by verification ids, not plan ids, and is given the
                // operator that has OrgId set.
                var exp = new ProjectBudgetPurPlanExp(new List<string> { verif.VerifUuid }, user, unit, unit.PurUnitId, "1") { ImpExpType = ImpExpType.ProjectBudgetPurPlan };
                Assert.True(exp.Export(file), exp.ErrorMsg);
                ProjectBudgetPurPlanData data;
                var imp = new ProjectBudgetPurPlanImp(unit) { ImpExpTypeEnum = ImpExpType.ProjectBudgetPurPlan };
                Assert.True(imp.Import(file, out data), imp.ErrorMsg);
                // the package carries the picked budget's BUDGET_PURPLAN_PROJ_EXT row
                Assert.Equal(real.BudgetCode, Assert.Single(InfoStatTests.Unpack<ProjectBudgetPurPlanData>(file).Body.BudgetPurplanProjExtList).BudgetCode);
            }
            finally
            {
                File.Delete(file);
            }
            // Importing into the same database does not charge the real budget again, and it does
            // not add a second verification row.
            Assert.Equal(700, UsableGoods(real));
            Assert.Single(new ProjExtVerifInfoBll().SelectAll().Where(v => v.PurchasePlanId == id));
        }

        [Fact]
        public void PlansOfAMonthAreCollectedIntoASummaryThatIsSubmittedAndDeleted()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            var ids = new List<string>();
            for (int i = 0; i < 2; i++)
            {
                // Each plan takes 100, and 上报 with the true flag moves it straight to Passed, the
                // state the summary is made from.
                string id = SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 100));
                Assert.True(new PurchasePlanBll().UpdatePurPlanGradeAndState(Rows(unit, ProcurePlanStateEnum.待上报, id), ProcurePlanStateEnum.待上报,
                    ProcurePlanOperEnum.上报, unit.PurUnitId, true, false));
                ids.Add(id);
            }
            // The ids go in as a bracketed, quoted list: ids x and y give "('x','y')". The later
            // calls take the same form for one id.
            string idList = "('" + string.Join("','", ids) + "')";
            // PlanPurchaseTime comes from a new plan, so it is the first day of this month, the
            // same as the saved plans.
            var gat = new GatPurPlanModel { PurUnitId = unit.PurUnitId, UnitName = unit.UnitName, CurAccUnitId = unit.PurUnitId, GatLevel = "1", PlanPurchaseTime = NewPlan(unit).PlanPurchaseTime, Orgsign = unit.Orgsign };
            var bll = new GatPurPlanBll();
            Assert.True(bll.InsertGatPurPlans(gat, idList, unit.OrgCode, false));
            DataTable summaries = bll.GetAllGatPurPlanInfosByGatPurPlanInfo(new GatPurPlanModel { PurUnitId = unit.PurUnitId }, "");
            // Single: both plans, in the same month and with no OrgForm, go into one summary. The
            // unit is new, so no other summaries are listed for it.
            string gatId = summaries.Rows.Cast<DataRow>().Single()["GAT_PUR_PLAN_ID"].ToString();
            Assert.Equal(ids.OrderBy(x => x), bll.GetDetailPurPlan(gatId).Rows.Cast<DataRow>().Select(r => r["PURCHASE_PLAN_ID"].ToString()).OrderBy(x => x));

            // Submits the summary with "3", which is stored as its PurPlanState.
            Assert.True(bll.WaitRepordGatPurPlans("('" + gatId + "')", "3"));
            Assert.Equal("3", bll.SelectOneByPrimary(gatId).PurPlanState);
            // Deleting the summary removes its row, and its plans have IsSummarize set back to
            // "0". A summary that is made and kept sets it to "1", as a later test shows.
            Assert.True(bll.DeleteGatPurPlan("('" + gatId + "')"));
            Assert.Null(bll.SelectOneByPrimary(gatId));
            Assert.All(ids, id => Assert.Equal("0", PlanOf(id).IsSummarize));
        }

        [Fact]
        public void PlansOfTwoOrganisationFormsWithoutAMethodAreCollectedIntoOneSummaryEach()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            var ids = new List<string>();
            foreach (string form in new[] { "zzxs001", "zzxs003" })
            {
                PurchasePlanModel plan = NewPlan(unit);
                // Different organisation forms and no purchase method, so the summary below splits
                // by form.
                plan.OrgForm = form;
                string id = SavePlan(unit, OperEnum.Add, plan, false, Use(budget, OperEnum.Add.ToString(), 100));
                Assert.True(new PurchasePlanBll().UpdatePurPlanGradeAndState(Rows(unit, ProcurePlanStateEnum.待上报, id), ProcurePlanStateEnum.待上报,
                    ProcurePlanOperEnum.上报, unit.PurUnitId, true, false));
                ids.Add(id);
            }
            var gat = new GatPurPlanModel { PurUnitId = unit.PurUnitId, UnitName = unit.UnitName, CurAccUnitId = unit.PurUnitId, GatLevel = "1", PlanPurchaseTime = NewPlan(unit).PlanPurchaseTime, Orgsign = unit.Orgsign };
            var bll = new GatPurPlanBll();
            Assert.True(bll.InsertGatPurPlans(gat, "('" + string.Join("','", ids) + "')", unit.OrgCode, false));
            DataTable summaries = bll.GetAllGatPurPlanInfosByGatPurPlanInfo(new GatPurPlanModel { PurUnitId = unit.PurUnitId }, "");
            // Two forms give two summaries, and each detail holds exactly one plan.
            Assert.Equal(2, summaries.Rows.Count);
            Assert.All(summaries.Rows.Cast<DataRow>(), r => Assert.Single(bll.GetDetailPurPlan(r["GAT_PUR_PLAN_ID"].ToString()).Rows.Cast<DataRow>()));
        }

        [Fact]
        public void SavingMoreThanTheUsableBudgetIsRefusedUnlessOverspendingIsAllowed()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            PurchasePlanModel refused = NewPlan(unit);
            // 1200 against 1000 usable with overspending refused: the save throws, and its message
            // must contain "超出预算".
            Exception ex = Assert.ThrowsAny<Exception>(() => SavePlan(unit, OperEnum.Add, refused, false, Use(budget, OperEnum.Add.ToString(), 1200)));
            Assert.Contains("超出预算", ex.Message);
            // No plan row is left behind by the refused save, whatever id it assigned, and the
            // budget keeps all 1000.
            Assert.Null(PlanOf(refused.PurchasePlanId));
            Assert.Equal(1000, UsableGoods(budget));

            SavePlan(unit, OperEnum.Add, NewPlan(unit), true, Use(budget, OperEnum.Add.ToString(), 1200));
            // With overspending allowed nothing stops at zero: 1000 - 1200 = -200.
            Assert.Equal(-200, UsableGoods(budget));
        }

        [Fact]
        public void DeletingADraftGivesItsBudgetBack()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            string id = SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 250));
            // The draft is deleted from its editing-list row, with the false flag. Both the plan
            // row and its 250 charge go: the budget is back to 1000.
            Assert.True(new PurchasePlanBll().DeletePurPlan(Rows(unit, ProcurePlanStateEnum.待上报, id), false));
            Assert.Null(PlanOf(id));
            Assert.Equal(1000, UsableGoods(budget));
        }

        [Fact]
        public void PassingTheAuditOfAnImportedPlanChargesItsBudgetButNotTheAdjustedBalance()
        {
            // Grade "2", and two budgets: zjxz001 for the unit's own money and zjxz006, which the
            // audit treats differently.
            PurchaseUnitModel unit = NewUnit(null, "2");
            BudgetInfoModel own = NewBudget(unit, "zjxz001", 1000);
            BudgetInfoModel balance = NewBudget(unit, "zjxz006", 1000);
            PurchasePlanModel plan = NewPlan(unit);
            // Marked as imported and of the Define apply type, which is the kind of plan the audit
            // charge below is checked on.
            plan.EditOrImport = ((int)EditOrImportEnum.Import).ToString();
            plan.ApplyType = ((int)PurPlanApplyTypeEnum.Define).ToString();
            string id = SavePlan(unit, OperEnum.Add, plan, false, Use(own, OperEnum.Add.ToString(), 300), Use(balance, OperEnum.Add.ToString(), 200));

            // 审核 without editing (CtrlCentralizedPurchasing: GetAuditInfo, SaveAuditInfo)
            var bll = new PurchasePlanBll();
            bll.PurchasePlan = PlanOf(id);
            // Passing audit data as the editor fills it: IsPass "1" with TransactOperate "2". The
            // other passing audits in these tests use the same values.
            bll.AuditInfo = new AuditInfoModel { IsPass = "1", TransactOperate = "2", AuditTime = DateTime.Now };
            Assert.True(bll.SaveAuditInfo(OperEnum.Audit, false, "", false, false));
            // After the audit the zjxz001 budget stands at 1000 - 300 = 700. The zjxz006 budget
            // keeps 1000, so its 200 link is not taken from it.
            Assert.Equal(700, UsableGoods(own));
            Assert.Equal(1000, UsableGoods(balance));
        }

        [Fact]
        public void ResettingAPlanOfADepartmentWithNoYearBudgetRowGivesItsAmountBack()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            PurchasePlanModel plan = PlanOf(SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 250)));
            // There is no department year budget row yet for this Orgsign, year and type "1".
            Assert.Null(new DeptYearBudgetBll().SelectOneByDeptYearType(plan.Orgsign, plan.GpmsYear, "1"));

            Assert.True(new PurchasePlanBll().ResetYearBudget(plan, true));
            // The reset creates the row and gives back the linked 250, not the plan's 400 total: 0
            // - 250 = -250 used.
            Assert.Equal(-250, new DeptYearBudgetBll().SelectOneByDeptYearType(plan.Orgsign, plan.GpmsYear, "1").UsedMoney);
        }

        [Fact]
        public void BudgetRowRemovedInTheEditorGivesItsWholeAmountBack()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel a = NewBudget(unit, "zjxz001", 1000);
            BudgetInfoModel b = NewBudget(unit, "zjxz001", 1000);
            // A is charged 400 and keeps 600.
            string id = SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(a, OperEnum.Add.ToString(), 400));

            // CtrlBudgetList: A's row removed (预算 删除), B picked (选择), goods part only
            string relation = new BudgetPurplanBll().SelectByPurchasePlanId(id).Single().RelationCode;
            // One save removes A's link by its RelationCode with "&DELETE" and adds a 300 link to
            // B.
            SavePlan(unit, OperEnum.Edit, PlanOf(id), false, Use(a, relation + "&DELETE", 400), Use(b, OperEnum.Add.ToString(), 300));
            BudgetInfoModel backA = new BudgetInfoBll().SelectOneByPrimary(a.BudgetCode);
            BudgetInfoModel chargedB = new BudgetInfoBll().SelectOneByPrimary(b.BudgetCode);
            // A gets the whole 400 back on both the total and the goods amount: 600 + 400 = 1000.
            // B is charged on both: 1000 - 300 = 700.
            Assert.Equal(1000, backA.UsableAmount);
            Assert.Equal(1000, backA.UsableGoodsType);
            Assert.Equal(700, chargedB.UsableAmount);
            Assert.Equal(700, chargedB.UsableGoodsType);
        }

        [Fact]
        public void RetreatSendsTheUnitsOwnPlanBackToEditingAndAnImportedOneBackToItsAuditAtThisUnit()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            string own = SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 100));
            PurchasePlanModel importedPlan = NewPlan(unit);
            importedPlan.EditOrImport = ((int)EditOrImportEnum.Import).ToString();
            // No budget rows are passed, so this imported plan charges nothing.
            string imported = SavePlan(unit, OperEnum.Add, importedPlan, false);
            var bll = new PurchasePlanBll();
            // Both plans are reported with the true flag and so stand in Passed, ready for the
            // retreat.
            Assert.True(bll.UpdatePurPlanGradeAndState(Rows(unit, ProcurePlanStateEnum.待上报, own, imported), ProcurePlanStateEnum.待上报,
                ProcurePlanOperEnum.上报, unit.PurUnitId, true, false));

            // 退回 on the wait-reported list (CtrlPlanWaitReported)
            Assert.True(bll.RetreatPurPlan(Rows(unit, ProcurePlanStateEnum.Passed, own, imported), unit.PurUnitId, true));
            Assert.Equal(((int)PlanStateEnum.草稿).ToString(), PlanOf(own).PurPlanState);
            Assert.Equal(((int)ProcurePlanStateEnum.Check).ToString(), PlanOf(imported).PurPlanState);
            Assert.Equal(unit.PurUnitId, PlanOf(imported).CurAccUnitId);
        }

        [Fact]
        public void SubmittedPlanAuditedAsPassedWaitsToBeReportedAndARefusedOneIsReturned()
        {
            PurchaseUnitModel unit = NewUnit(null, "2");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            string passed = SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 100));
            string refused = SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 100));
            var bll = new PurchasePlanBll();
            // With the false flag both plans wait for audit instead of passing at once.
            Assert.True(bll.UpdatePurPlanGradeAndState(Rows(unit, ProcurePlanStateEnum.待上报, passed, refused), ProcurePlanStateEnum.待上报,
                ProcurePlanOperEnum.上报, unit.PurUnitId, false, false));

            // 审核 (CtrlAudit): passed once, refused once with its reason
            Assert.True(bll.PLAudit(false, "", new List<PurchasePlanModel> { PlanOf(passed) },
                new AuditInfoModel { IsPass = "1", TransactOperate = "2", AuditTime = DateTime.Now }, false));
            Assert.True(bll.PLAudit(false, "", new List<PurchasePlanModel> { PlanOf(refused) },
                new AuditInfoModel { IsPass = "0", TransactOperate = "3", AuditOpinion = "预算不足", AuditTime = DateTime.Now }, false));

            // 待上报采购申请's query (CtrlPlanWaitReported.btnSearchO_Click)
            var model = new PurchasePlanModel { PurPlanState = ((int)ProcurePlanStateEnum.Passed).ToString(), PurPlanType = ((int)PurPlanTypeEnum.Normal).ToString(), OrderType = "0", IsImpResEqu = "0", PurForm = "" };
            // Single without an id filter depends on the new unit having only these two plans.
            // Only the passed one is listed, with IS_PASS "1", and the refused one is stored as
            // Back.
            DataRow waiting = new PurchasePlanBll().GetAllPurchasePlanByCondition(model, null, null, "1", unit, null, null).Rows.Cast<DataRow>().Single();
            Assert.Equal(passed, waiting["PURCHASE_PLAN_ID"].ToString());
            Assert.Equal("1", waiting["IS_PASS"].ToString());
            Assert.Equal(((int)ProcurePlanStateEnum.Back).ToString(), PlanOf(refused).PurPlanState);
        }

        [Fact]
        public void UnitsReportedPackageImportedAtTheSupervisorIsCollectedOnceAudited()
        {
            PurchaseUnitModel parent = NewUnit(null, "1");
            PurchaseUnitModel unit = NewUnit(parent, "2");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            PurchasePlanModel plan = NewPlan(unit);
            // ApplyType "1" and organisation form zzxs002, so the plan can be summarized at the
            // supervising unit.
            plan.ApplyType = "1";
            plan.OrgForm = "zzxs002";
            string id = SavePlan(unit, OperEnum.Add, plan, false, Use(budget, OperEnum.Add.ToString(), 400));
            var bll = new PurchasePlanBll();
            var pass = new AuditInfoModel { IsPass = "1", TransactOperate = "2", AuditTime = DateTime.Now };
            // Grade two with the false flag: the plan waits for audit, and the PLAudit pass then
            // puts it in Passed.
            Assert.True(bll.UpdatePurPlanGradeAndState(Rows(unit, ProcurePlanStateEnum.待上报, id), ProcurePlanStateEnum.待上报, ProcurePlanOperEnum.上报, unit.PurUnitId, false, false));
            Assert.True(bll.PLAudit(false, "", new List<PurchasePlanModel> { PlanOf(id) }, pass, false));

            // the unit's 待上报采购申请 → 上报 to the superior, its package
            List<DataRow> waiting = Rows(unit, ProcurePlanStateEnum.Passed, id);
            Assert.True(bll.UpdatePurPlanGradeAndState(waiting, ProcurePlanStateEnum.EndAuditing, ProcurePlanOperEnum.Report, parent.PurUnitId, false, false, DateTime.Now));
            string file = NewFile();
            try
            {
                var exp = new GatPurPlanExp(waiting, Admin, unit, parent.PurUnitId, "1") { ImpExpType = ImpExpType.BatchRec };
                Assert.True(exp.Export(file), exp.ErrorMsg);

                // At the supervising unit (a fresh database there): its 待上报采购申请's 导入, then 审核
                Assert.True(bll.DeleteByPrimary(id));
                // Imported as the parent, for orders, with the same BatchRec type the export used.
                var imp = new PurPlanImp(parent, PurOrdersType.Order) { ImpExpTypeEnum = ImpExpType.BatchRec };
                Assert.True(imp.Import(file, out _), imp.ErrorMsg);
                // The imported plan is kept at the parent. The parent's audit uses PLAudit's true
                // flag, where the unit's audit used false.
                Assert.Equal(parent.PurUnitId, PlanOf(id).CurAccUnitId);
                Assert.True(bll.PLAudit(true, "", new List<PurchasePlanModel> { PlanOf(id) }, pass, false));
            }
            finally
            {
                File.Delete(file);
            }

            // 待汇总采购申请 lists it, 汇总 summarizes it
            DataTable collect = bll.GetCollectPurchasePlanInfo(new PurchasePlanModel { CurAccUnitId = parent.PurUnitId, PurPlanState = "3" }, "");
            Assert.Single(collect.Rows.Cast<DataRow>().Where(r => r["PURCHASE_PLAN_ID"].ToString() == id));
            var gat = new GatPurPlanModel { PurUnitId = parent.PurUnitId, UnitName = parent.UnitName, CurAccUnitId = parent.PurUnitId, GatLevel = "1", PlanPurchaseTime = plan.PlanPurchaseTime, Orgsign = parent.Orgsign };
            Assert.True(new GatPurPlanBll().InsertGatPurPlans(gat, "('" + id + "')", parent.OrgCode, false));
            // Summarizing the plan under the parent sets IsSummarize to "1".
            Assert.Equal("1", PlanOf(id).IsSummarize);
        }

        [Fact]
        public void GradeOneManagersPassingAuditOfABatchItemAgreementPlanRecordsItAndChargesTheQuota()
        {
            PurchaseUnitModel parent = NewUnit(null, "1");
            PurchaseUnitModel unit = NewUnit(parent, "2");
            // the level above's packages: the batch catalogue (mllx002) holding 便携式计算机, the ministry's quota row
            var dir = new DirectoryTypeModel { DirCode = NewId(), DirTypeCode = "mllx002", DirName = "批量集中采购目录", Orgsign = "", IsAvailable = "1", Attachment = "", CreatData = DateTime.Now };
            Assert.True(new DirectoryTypeBll().Insert(dir));
            Assert.True(new ItmeDirBll().Insert(new ItmeDirModel { ItemDirCode = NewId(), DirCode = dir.DirCode, PurItemCode = "A02010105", Version = "1", Comm = "" }));
            // The quota is kept under the parent's Orgsign for this year and item: 10 in total, 4
            // already used.
            var quota = new LimitConditionResultModel { LcrId = NewId(), Type = "1", Orgsign = parent.Orgsign, Year = DateTime.Today.Year.ToString(), PurItemCode = "A02010105", ItemVersion = "1", PurItemName = "便携式计算机", TotalNumber = 10, UsedNumber = 4, ExecNumber = 0, Opertime = DateTime.Now };
            Assert.True(new LimitConditionResultBll().Insert(quota));

            PurchasePlanModel plan = NewPlan(unit);
            // The plan takes the parent's Orgsign so it meets that quota, and it asks for 3 of the
            // catalogued item with purchase method cgfs006.
            plan.Orgsign = parent.Orgsign;
            plan.PurItemCode = "A02010105";
            plan.PurItemName = "便携式计算机";
            plan.Version = "1";
            plan.PurMet = "cgfs006";
            plan.PurchaseAmount = 3;
            string id = SavePlan(unit, OperEnum.Add, plan, false);
            // The audit runs with PLAudit's true flag. The plan has no budget rows.
            Assert.True(new PurchasePlanBll().PLAudit(true, "", new List<PurchasePlanModel> { PlanOf(id) },
                new AuditInfoModel { IsPass = "1", TransactOperate = "2", AuditTime = DateTime.Now }, false));

            // Passing the audit writes a batch record for the 3 items and adds them to the quota:
            // 4 + 3 = 7 used.
            Assert.Equal(3, new BatchProtPlanRecBll().SelectOneByPurchasePlanId(id).PurchaseAmount);
            Assert.Equal(7, new LimitConditionResultBll().SelectOneByPrimary(quota.LcrId).UsedNumber);
        }

        [Fact]
        public void PlansToChangeAfterAFailedTenderAreListedWithTheDatesLeftEmpty()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            PurchasePlanModel plan = PlanOf(SavePlan(unit, OperEnum.Add, NewPlan(unit), false));
            // The state, apply type and purchase method are set directly with Update, giving a
            // plan of the kind the change search looks for.
            plan.PurPlanState = ((int)ProcurePlanStateEnum.Check).ToString();
            plan.ApplyType = ((int)PurPlanApplyTypeEnum.Import).ToString();
            plan.PurMet = "cgfs002";
            Assert.True(new PurchasePlanBll().Update(plan));

            // FrmSelPlanListToImportChange's search with both fill-in dates blank
            DataTable found = new PurchasePlanBll().GetImportChangePurchasePlans(new PurchasePlanModel { PurUnitId = unit.PurUnitId }, "", "", "");
            Assert.Equal(plan.PurchasePlanId, found.Rows.Cast<DataRow>().Single()["PURCHASE_PLAN_ID"].ToString());
        }

        [Fact]
        public void PlanGenerationReportSumsTheMonthsApprovedPlansByItem()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            // The pay kind is changed before the plan is saved, and it decides which report table
            // the 400 shows up in.
            budget.PayKind = "zclx001";
            Assert.True(new BudgetInfoBll().Update(budget));
            PurchasePlanModel plan = PlanOf(SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 400)));
            plan.PurPlanState = ((int)ProcurePlanStateEnum.执行中).ToString();
            Assert.True(new PurchasePlanBll().Update(plan));
            // the item kinds the report lists (PARENT_CODE 0), as the item package brings them
            string version = NewId().Substring(0, 6);
            var roots = new[] { "A", "B" }.Select(c => new PurchaseItemsModel { PurItemCode = c, Version = version, ParentCode = "0", PurItemName = "计划报表" + c + version }).ToList();
            roots.ForEach(r => Assert.True(new PurchaseItemsBll().Insert(r)));
            try
            {
                // 采购计划生成报表, the month's 基本支出 table by item (CtrlReport01 under Role=0)
                DateTime month = plan.PlanPurchaseTime.Value;
                // The date range runs from the first day of the plan's month to the same day of
                // the next month, so only this month's plans are counted.
                DataTable table = new Bll.Report.PurchasePlanReportBll().SelectReportData(0, month, month.AddMonths(1), unit.PurUnitId, PayKind.Individual, ReportType.Two, 1);
                // Finds the first report row whose 品目 column equals the given name and reads its
                // 计划采购金额_小计 column as a double.
                Func<string, double> amount = name => Convert.ToDouble(table.Rows.Cast<DataRow>().First(r => r["品目"].ToString() == name)["计划采购金额_小计"]);
                // The total and root A both show the 400. A is the first letter of the plan's item
                // A020201. Root B gets 0.
                Assert.Equal(400, amount("总计"));
                Assert.Equal(400, amount(roots[0].PurItemName));
                Assert.Equal(0, amount(roots[1].PurItemName));
            }
            finally
            {
                // Only the two root items are removed. The plan and budget rows stay in the
                // database.
                roots.ForEach(r => new PurchaseItemsBll().DeleteByPrimary(r.PurItemCode, r.Version));
            }
        }

        [Fact]
        public void ReturnedPlanReEditedGoesBackToTheEditingList()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            PurchasePlanModel plan = PlanOf(SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 100)));
            // Back is set directly with Update, so the plan is in the returned list without an
            // audit being run.
            plan.PurPlanState = ((int)ProcurePlanStateEnum.Back).ToString();
            Assert.True(new PurchasePlanBll().Update(plan));

            // 重新编辑 on the returned list (CtrlPlanWaitSendBacked, Role=0)
            Assert.True(new PurchasePlanBll().UpdatePurPlanGradeAndState(Rows(unit, ProcurePlanStateEnum.Back, plan.PurchasePlanId), ProcurePlanStateEnum.Documents,
                ProcurePlanOperEnum.BudgetReReport, unit.PurUnitId, true, false));
            Assert.Single(Rows(unit, ProcurePlanStateEnum.待上报, plan.PurchasePlanId));
        }

        [Fact]
        public void ReturnedListsQuarterFilterTakesTheChosenYear()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            // The screen reads the current unit from Common.SysParam, so it is swapped for this
            // test and restored in finally.
            PurchaseUnitModel before = Common.SysParam.CurrentPurchaseUnit;
            Common.SysParam.CurrentPurchaseUnit = unit;
            try
            {
                using (var form = new System.Windows.Forms.Form())
                {
                    // 批量申请查询, 季报, then the year (the unit has no budget: this year is the only one offered)
                    var list = new UserControls.ProcurePlan.ProcurePlan.CtrlPlanWaitSendBacked(new Dictionary<string, string> { { "Role", "0" } });
                    form.Controls.Add(list);
                    // Showing the form lets the control finish loading before its fields are
                    // changed.
                    form.Show();
                    // Reads a private instance field by name. The casts below assume each name
                    // exists with that control type.
                    Func<string, object> field = n => list.GetType().GetField(n, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(list);
                    ((System.Windows.Forms.CheckBox)field("cbIsBatch")).Checked = true;
                    ((DevExpress.XtraEditors.ImageComboBoxEdit)field("imgcboReportType")).SelectedIndex = 0;
                    ((DevExpress.XtraEditors.ImageComboBoxEdit)field("imgcboPurYear")).SelectedIndex = 1;
                    // After the quarterly report type and year index 1 are picked, the date filter
                    // is set to 1 January of this year.
                    Assert.Equal(new DateTime(DateTime.Today.Year, 1, 1), ((DevExpress.XtraEditors.DateEdit)field("detPlanPurchaseTime")).DateTime);
                }
            }
            finally
            {
                Common.SysParam.CurrentPurchaseUnit = before;
            }
        }

        [Fact]
        public void ReturnedListOpensNoDetailForAPlanOfApplyTypeThreeAndStaysShown()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            PurchasePlanModel plan = NewPlan(unit);
            plan.PurchasePlanId = NewId();
            plan.ApplyType = "3";
            plan.PurPlanState = ((int)ProcurePlanStateEnum.Back).ToString();
            // Inserted directly, not through a save, with apply type "3" and state Back, so the
            // returned list picks it up.
            Assert.True(new PurchasePlanBll().Insert(plan));
            PurchaseUnitModel before = Common.SysParam.CurrentPurchaseUnit;
            Common.SysParam.CurrentPurchaseUnit = unit;
            try
            {
                using (var form = new System.Windows.Forms.Form())
                {
                    // 查看 on the returned list (Role=0): like the other plan lists, no view for apply types 3 and 4
                    var list = new UserControls.ProcurePlan.ProcurePlan.CtrlPlanWaitSendBacked(new Dictionary<string, string> { { "Role", "0" } });
                    form.Controls.Add(list);
                    form.Show();
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)list.GetType().GetField("gvwPurPlanList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(list);
                    // Finds the grid row handle of this plan by its id column. Single fails if the
                    // plan is missing from the list or appears twice.
                    int handle = Enumerable.Range(0, view.RowCount).Single(h => view.GetDataRow(h)["PURCHASE_PLAN_ID"].ToString() == plan.PurchasePlanId);
                    // The private view handler is called with that row handle, as a click on 查看
                    // would do.
                    list.GetType().GetMethod("ViewMethod", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { handle });
                    Assert.True(list.Visible);
                    // The list is still visible and is still the form's only control, so no detail
                    // view was opened in its place.
                    Assert.Single(form.Controls.Cast<System.Windows.Forms.Control>());
                }
            }
            finally
            {
                Common.SysParam.CurrentPurchaseUnit = before;
            }
        }

        [Fact]
        public void PublicTenderLimitIsTheLowestLimitOfTheItemsKinds()
        {
            var bll = new SysLimitConditionBll();
            // Three limits stored under their codes: goods 2,000,000, project 4,000,000 and
            // service 1,500,000.
            var limits = new[] { ("public_bidding_limit_goods", 2000000.0), ("public_bidding_limit_project", 4000000.0), ("public_bidding_limit_serve", 1500000.0) }
                .Select(l => new SysLimitConditionModel { LimitConditionId = NewId(), LimitConditionCode = l.Item1, LimitConditionAmount = l.Item2 }).ToList();
            limits.ForEach(l => Assert.True(bll.Insert(l)));
            try
            {
                // Each item code is matched by its first letter, as the assertions read: A to
                // goods, B to project, C to service. The result is the lowest limit among the
                // kinds given: "A020201,C01" gives min(2,000,000, 1,500,000) = 1,500,000.
                Assert.Equal(2000000, bll.SelectMinLimitCondition("A020201"));
                Assert.Equal(4000000, bll.SelectMinLimitCondition("B01"));
                Assert.Equal(1500000, bll.SelectMinLimitCondition("A020201,C01"));
                // An empty list gives the lowest of all three, 1,500,000.
                Assert.Equal(1500000, bll.SelectMinLimitCondition(""));
            }
            finally
            {
                // Deletes the three limits by id even when an assertion fails.
                limits.ForEach(l => bll.DeleteByPrimary(l.LimitConditionId));
            }
        }

        [Fact]
        public void BudgetListGivesTheFundRowsOfANewPlanAndNoRowsWithoutATable()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            using (var form = new System.Windows.Forms.Form())
            {
                // a new plan with no budget row chosen yet still saves its two fund rows; a list left
                // without its table (Del) gives no rows instead of throwing
                var added = new UserControls.ProcurePlan.Template.CtrlBudgetList(PurPlanTypeEnum.Normal, OperEnum.Add, OperEnum.Add.ToString(), null, unit, "A020201", false, false);
                // Del mode with a random plan id.
                var deleted = new UserControls.ProcurePlan.Template.CtrlBudgetList(PurPlanTypeEnum.Normal, OperEnum.Del, NewId(), null, unit, "A020201", false, false);
                form.Controls.Add(added);
                form.Controls.Add(deleted);
                form.Show();
                // The order is checked as well: zjxz004, then zjxz005.
                Assert.Equal(new[] { "zjxz004", "zjxz005" }, added.BudgetPurplanList.Select(b => b.FundType));
                Assert.Null(deleted.BudgetPurplanList);
            }
        }

        [Fact]
        public void ProjectEstimateBudgetOfAGoodsPlanTakesItsGoodsAmount()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            // Private instance members of the form are reached by reflection with these flags.
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            using (var form = new UserControls.ProcurePlan.ProcurePlan.FrmProjectBudgetSurplusReplaceQuery(PurPlanTypeEnum.Normal, OperEnum.Add, NewId(), null, unit, "A02010104", false, false))
            {
                // a budget row chosen for a plan of goods opens its goods amount for editing
                form.Show();
                Type type = form.GetType();
                // Adds the budget as a row and binds the grid, as picking the budget on the form
                // would do.
                type.GetMethod("AddBudgetPurplan", flags).Invoke(form, new object[] { budget, OperEnum.Add });
                type.GetMethod("BindData", flags).Invoke(form, null);
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)type.GetField("gridView1", flags).GetValue(form);
                view.FocusedRowHandle = 0;
                // Row 0 is focused, in the goods amount column.
                view.FocusedColumn = (DevExpress.XtraGrid.Columns.GridColumn)type.GetField("colGoodsMakeMoney", flags).GetValue(form);
                var showing = new System.ComponentModel.CancelEventArgs();
                // The showing-editor handler is called directly. Cancel staying false means the
                // goods amount can be edited.
                type.GetMethod("gridView1_ShowingEditor_1", flags).Invoke(form, new object[] { view, showing });
                Assert.False(showing.Cancel);
            }
        }

        [Fact]
        public void ProjectEstimateFormOfAPlanWhoseBudgetHasNoUsableServiceAmountLeavesItEmpty()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            // The usable service amount is emptied in the database, not set to zero.
            budget.UsableServiceType = null;
            Assert.True(new BudgetInfoBll().Update(budget));
            string id = SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 400));
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            using (var form = new UserControls.ProcurePlan.ProcurePlan.FrmProjectBudgetSurplusReplace(PurPlanTypeEnum.PurchasePlan, OperEnum.Modify, id, null, unit, "A020201", false, false))
            {
                // the plan's budget rows are shown in the grid of its budgets as the form opens
                form.Show();
                var grid = (DevExpress.XtraGrid.GridControl)form.GetType().GetField("gridControl1", flags).GetValue(form);
                // The form's grid shows the plan's one budget row with USABLE_SERVICE_TYPE as
                // DBNull, not 0.
                Assert.Equal(DBNull.Value, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single()["USABLE_SERVICE_TYPE"]);
            }
            using (var host = new System.Windows.Forms.Form())
            {
                // and so does the plan editor's own budget list
                var list = new UserControls.ProcurePlan.Template.CtrlBudgetList(PurPlanTypeEnum.PurchasePlan, OperEnum.Modify, id, null, unit, "A020201", false, false);
                host.Controls.Add(list);
                host.Show();
                // The editor's budget list is read from its private table and shows the same
                // DBNull.
                Assert.Equal(DBNull.Value, ((DataTable)list.GetType().GetField("_tableBudgetInfo", flags).GetValue(list)).Rows.Cast<DataRow>().Single()["USABLE_SERVICE_TYPE"]);
            }
        }

        [Fact]
        public void ProjectEstimateFormOfAPlanNotYetApprovedListsItsBudgetRows()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            string id = SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 400));
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // Look mode opened on a plan that is still a draft.
            using (var form = new UserControls.ProcurePlan.ProcurePlan.FrmProjectBudgetSurplusReplace(PurPlanTypeEnum.PurchasePlan, OperEnum.Look, id, null, unit, "A020201", false, false))
            {
                form.Show();
                var grid = (DevExpress.XtraGrid.GridControl)form.GetType().GetField("gridControl1", flags).GetValue(form);
                Assert.NotNull(grid.DataSource);
                // The grid is bound and holds exactly the one budget row, which has this budget's
                // code.
                Assert.Equal(budget.BudgetCode, Assert.Single(((DataTable)grid.DataSource).Rows.Cast<DataRow>())["BUDGET_CODE"]);
            }
        }

        [Fact]
        public void ManagersRecalculationOfASupplementLeavesTheUsableAmountsABudgetHasNotEmpty()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            // Both the project and the service usable amounts are emptied in the database.
            budget.UsableProjectType = budget.UsableServiceType = null;
            Assert.True(new BudgetInfoBll().Update(budget));
            // pre has no budget rows. The supplement carries the 400 link and points to pre as its
            // predecessor.
            string pre = SavePlan(unit, OperEnum.Add, NewPlan(unit), false);
            PurchasePlanModel supplement = PlanOf(SavePlan(unit, OperEnum.Add, NewPlan(unit), false, Use(budget, OperEnum.Add.ToString(), 400)));
            supplement.PrePurchasePlanId = pre;
            Assert.True(new PurchasePlanBll().Update(supplement));
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var forms = new System.Windows.Forms.Form[]
            {
                new UserControls.ProcurePlan.ProcurePlan.FrmProjectBudgetSurplusReplace(PurPlanTypeEnum.Supplement, OperEnum.Add, NewId(), pre, unit, "A020201", false, true),
                new UserControls.ProcurePlan.ProcurePlan.FrmProjectBudgetSurplusReplaceQuery(PurPlanTypeEnum.Supplement, OperEnum.Add, NewId(), pre, unit, "A020201", false, true),
            };
            foreach (var form in forms)
            {
                using (form)
                {
                    form.Show();
                    // SubAll is looked up without flags, so it is a public method. It runs the
                    // recalculation on the form.
                    form.GetType().GetMethod("SubAll").Invoke(form, null);
                    DataRow row = ((DataTable)form.GetType().GetField("_tableBudgetInfo", flags).GetValue(form)).Rows.Cast<DataRow>().Single();
                    // After the recalculation both empty amounts are still DBNull, not 0.
                    Assert.Equal(new object[] { DBNull.Value, DBNull.Value }, new[] { row["USABLE_PROJECT_TYPE"], row["USABLE_SERVICE_TYPE"] });
                }
            }
        }

        [Fact]
        public void CatalogueTypesForcedChoicesShowTheStoredAttribute()
        {
            string typeId = NewId(), dirType = NewId();
            // A control point type with one data row whose DataCode is "1". The rows are not
            // deleted afterwards.
            Assert.True(new BaseDataTypeBll().Insert(new BaseDataTypeModel { BaseDataTypeId = typeId, TypeName = "采购方式", TypeCode = typeId, IsControlPoint = "1" }));
            Assert.True(new BaseDataBll().Insert(new BaseDataModel { BaseDataId = NewId(), BaseDataTypeId = typeId, DataName = "公开招标", DataCode = "1", SortInfo = 1, IsAvailable = "1" }));
            // Links the catalogue type id to that control point as a forced single choice.
            Assert.True(new DirAttrBll().Insert(new DirAttrModel { DirAttrCode = NewId(), DirCode = dirType, ControlPoint = typeId, IsRadio = "1", IsForce = "1" }));
            using (var types = new UserControls.ProcurePlan.Template.CtrlBaseDataType())
            {
                types.LoadCheckEdit(dirType);
                // The radio group is named "rg" plus the type id plus "0". For the linked
                // catalogue it holds the stored code "1".
                Assert.Equal("1", ((DevExpress.XtraEditors.RadioGroup)types.Controls["rg" + typeId + "0"]).EditValue);
                types.LoadCheckEdit(NewId());
                // A random catalogue id has no such link, and the same group then holds "2".
                Assert.Equal("2", ((DevExpress.XtraEditors.RadioGroup)types.Controls["rg" + typeId + "0"]).EditValue);
            }
        }

        [Fact]
        public void NewCentralizedPlanTakesTheAgencyOfItsDepartmentsCategory()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            string agencyCode = NewId().Substring(0, 10), jglb = "jglb" + NewId().Substring(0, 6);
            Assert.True(new SocialAgencyBll().Insert(new SocialAgencyModel { AgencyCode = agencyCode, OrgName = "代理机构" + agencyCode.Substring(0, 4), State = "1" }));
            string relationId = NewId();
            // The relation ties the agency to a category code that the department model below
            // carries as Jglb.
            Assert.True(new SocialAgencyJglbRelationBll().Insert(new SocialAgencyJglbRelationModel { RelationId = relationId, AgencyCode = agencyCode, BaseDataId = jglb }));
            PurchaseUnitModel unitBefore = Common.SysParam.CurrentPurchaseUnit;
            MbPartyDeptModel deptBefore = Common.SysParam.CurrentMbPartyDeptModel;
            Common.SysParam.CurrentPurchaseUnit = unit;
            // The department model is set by hand with that category. Both SysParam values are
            // restored in finally.
            Common.SysParam.CurrentMbPartyDeptModel = new MbPartyDeptModel { Code = unit.Orgsign, Name = unit.UnitName, Jglb = jglb };
            try
            {
                using (var form = new System.Windows.Forms.Form())
                {
                    // 增加 on 采购申请编制, 集中采购: the agency of the department's category is filled in, its code kept for the save
                    var editor = new UserControls.ProcurePlan.ProcurePlan.CtrlCentralizedPurchasing(false, false, null, false, OperEnum.新增, "NEW", null, false, unit, false, false);
                    form.Controls.Add(editor);
                    form.Show();
                    var agency = (System.Windows.Forms.Control)editor.GetType().GetField("txtAgencyName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(editor);
                    Assert.Equal("代理机构" + agencyCode.Substring(0, 4), agency.Text);
                    // The text box shows the agency's name and keeps its code in Tag, which is
                    // where the save reads it from.
                    Assert.Equal(agencyCode, agency.Tag);
                }
            }
            finally
            {
                Common.SysParam.CurrentPurchaseUnit = unitBefore;
                Common.SysParam.CurrentMbPartyDeptModel = deptBefore;
                // Removes the relation and the agency. The unit is not removed.
                new SocialAgencyJglbRelationBll().DeleteByPrimary(relationId);
                new SocialAgencyBll().DeleteByPrimary(agencyCode);
            }
        }

        [Fact]
        public void PlanViewedFromTheCombinedQueryShowsItsDataAndBudgetRowsReadOnly()
        {
            PurchaseUnitModel unit = NewUnit(null, "1");
            BudgetInfoModel budget = NewBudget(unit, "zjxz001", 1000);
            var bll = new PurchasePlanBll { PurchasePlan = NewPlan(unit), BudgetPurPlanList = new List<BudgetPurplanModel> { Use(budget, OperEnum.Add.ToString(), 400) } };
            bll.PurchasePlan.CompileType = ((int)CompileTypeEnum.Decentralized).ToString();
            bll.PurchasePlan.IsRepay = "0";
            bll.PurchasePlan.PurMet = "cgfs001";
            // Saved without item rows. IsRepay and PurMet are set before the save.
            Assert.True(bll.SavePurPlanAllData(PurPlanTypeEnum.CommonPurPlan, OperEnum.Add, false, false, false, new Dictionary<PurchaseConsigneeModel, DataRowState>(), null));

            // 查看 on the combined query (CtrlPlanComplexQuery) opens a decentralized plan's editor in FUZHI_VIEW:
            // the plan read-only, with its budget rows
            using (var form = new System.Windows.Forms.Form())
            {
                // The view mode the combined query opens a decentralized plan in, with the id the
                // save assigned.
                var editor = new UserControls.ProcurePlan.ProcurePlan.CtrlDecentralizedPurchasing(PurPlanTypeEnum.New, OperEnum.FUZHI_VIEW, bll.PurchasePlan.PurchasePlanId, null, false, false, null);
                form.Controls.Add(editor);
                form.Show();
                // Reads a private field from any object. It is called twice to reach the table
                // inside the editor's budget control.
                Func<object, string, object> field = (o, n) => o.GetType().GetField(n, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(o);
                Assert.Equal("打印机采购", ((System.Windows.Forms.Control)field(editor, "txtProjectName")).Text);
                // The project name comes from NewPlan, and the save button is hidden because the
                // view is read-only.
                Assert.False(((System.Windows.Forms.Control)field(editor, "btnSave")).Visible);
                DataTable rows = (DataTable)field(field(editor, "_ctrlBudgetInfo"), "_tableBudgetInfo");
                // The one budget row shown is the one saved with the plan.
                Assert.Equal(budget.BudgetCode, rows.Rows.Cast<DataRow>().Single()["BUDGET_CODE"]);
            }
        }
    }
}
