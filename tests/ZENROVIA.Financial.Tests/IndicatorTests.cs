/*
 * Exercises the budget-indicator Bll calls against the program's database: budgets, their split
 * between parent and child units, budget checks, adjustments and their states, adjustment batches,
 * budget projects and batch-agreement audit records. Helpers build units in a parent chain,
 * budgets whose usable amounts start equal to their totals, and adjustments ready to report. Tests
 * then change states or send rows through zip packages from an exporter to an importer, and assert
 * how the import rebuilds totals and usable amounts. Each package is written to a unique temp file
 * that is deleted in finally. The assembly attribute makes every test in the assembly run one at a
 * time.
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

// Every package import empties the one temp folder SysConfig names (while another test's export
// writes there) and shows the one progress window: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// Budget indicators, their split and recovery, budget adjustments and their batches, budget
    /// projects: the Bll calls the IndicatorManage screens make, on the program's database file.
    /// </summary>
    public class IndicatorTests
    {
        /// <summary>
        /// The one user passed to every exporter; only OperatorCode is set.
        /// </summary>
        private static readonly UsersModel Admin = new UsersModel { OperatorCode = "admin" };

        private static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// A unique zip path in the temp folder for each package test.
        /// </summary>
        private static string NewFile()
        {
            return Path.Combine(Path.GetTempPath(), "zf-indicator-" + NewId() + ".zip");
        }

        /// <summary>
        /// Inserts a unit with a random id; a root gets no parent id, and its tree code is "9",
        /// five id characters and "001".
        /// </summary>
        private static PurchaseUnitModel NewUnit(PurchaseUnitModel parent, string grade)
        {
            string id = NewId();
            var unit = new PurchaseUnitModel
            {
                PurUnitId = id,
                OrgCode = id.Substring(0, 9),
                UnitName = "单位" + id.Substring(0, 4),
                OrgGrade = grade,
                ParentUnitId = parent == null ? null : parent.PurUnitId,
                BugRalTreeCode = (parent == null ? "9" + id.Substring(0, 5) : parent.BugRalTreeCode) + "001",
            };
            Assert.True(new PurchaseUnitBll().Insert(unit));
            return unit;
        }

        /// <summary>A budget as the finance package brings it (IS_IMPORT 0, a main budget).</summary>
        private static BudgetInfoModel NewBudget(PurchaseUnitModel unit, int year, double goods, double project, double service)
        {
            // Every total is the sum of the three kinds and every usable value starts equal to its
            // total: goods 5000 plus service 2000 give 7000 for total, government-purchase total
            // and usable amount.
            var budget = new BudgetInfoModel
            {
                BudgetCode = NewId(),
                PurUnitId = unit.PurUnitId,
                OrgCode = unit.OrgCode,
                PurProCode = NewId().Substring(0, 8),
                PurProName = "办公设备购置",
                IndexFileCode = "财预" + year,
                FunctionSubject = "2010101",
                FunctionSubjectName = "行政运行",
                GpmsYear = new DateTime(year, 1, 1),
                PayKind = "zclx002",
                FundType = "zjxz001",
                BudgetSourde = "ysly001",
                BudgetType = "zblx001",
                IsImport = "0",
                IsChai = "0",
                DataSign = "1",
                GoodsType = goods,
                ProjectType = project,
                ServiceType = service,
                UsableGoodsType = goods,
                UsableProjectType = project,
                UsableServiceType = service,
                BudgetTotalAmount = goods + project + service,
                GovPurTotalAmount = goods + project + service,
                UsableAmount = goods + project + service,
            };
            Assert.True(new BudgetInfoBll().Insert(budget));
            return budget;
        }

        /// <summary>An adjustment as the adjustment editor saves it (type 1, state 1 = to report).</summary>
        private static BudgetAdjustModel NewAdjustment(BudgetInfoModel budget, PurchaseUnitModel unit, double goods)
        {
            // BudgetTotalAmount holds the budget's current government-purchase total, while the
            // Adjust fields hold the new figures; only goods change, so 800 goods with no project
            // or service give an adjusted total of 800.
            var adjust = new BudgetAdjustModel
            {
                BudgetAdjustId = NewId(),
                BudgetAdjustType = "1",
                AssignUnitId = unit.PurUnitId,
                BudgetUnitId = budget.PurUnitId,
                PreBudgetCode = budget.BudgetCode,
                ProjectName = budget.PurProName,
                ProjectCode = budget.PurProCode,
                GpmsYear = budget.GpmsYear,
                PayKind = budget.PayKind,
                FundType = budget.FundType,
                AdjustRecState = "1",
                BudgetTotalAmount = budget.GovPurTotalAmount,
                GoodsType = budget.GoodsType,
                AdjustGoodsType = goods,
                AdjustProjectType = budget.ProjectType,
                AdjustServiceType = budget.ServiceType,
                AdjustBudgetTotalAmount = goods + budget.ProjectType + budget.ServiceType,
                AdjustCreateDate = DateTime.Now,
            };
            Assert.True(new BudgetAdjustBll().Insert(adjust));
            return adjust;
        }

        /// <summary>The rows of an adjustment list, as the list screen queries them.</summary>
        private static List<DataRow> AdjustmentRows(PurchaseUnitModel unit, ProcurePlanStateEnum? state, bool isManager, params string[] ids)
        {
            // Queries with an empty model and two null filters, then keeps only the given ids in
            // memory, so rows left by other tests or runs do not change the counts; a null state
            // means any state.
            DataTable table = new BudgetAdjustBll().SelectBudgetAdjustByModel(new BudgetAdjustModel(), null, null, unit, state, isManager);
            return table.Rows.Cast<DataRow>().Where(r => ids.Contains(r["BUDGET_ADJUST_ID"].ToString())).ToList();
        }

        [Fact]
        public void BudgetPackageExportedBySupervisorIsImportedBackByTheUnit()
        {
            var supervisor = NewUnit(null, "2");
            var unit = NewUnit(supervisor, "3");
            var budget = NewBudget(unit, 2031, 5000, 0, 2000);
            var bll = new BudgetInfoBll();
            string file = NewFile();
            try
            {
                // The supervisor exports the unit's budget, naming the unit as the receiver of the
                // package.
                var exp = new BudgetInfoExp(new List<string> { budget.BudgetCode }, Admin, supervisor, unit.PurUnitId, "1");
                Assert.True(exp.Export(file), exp.ErrorMsg);
                // The budget is deleted so the import has to recreate it.
                Assert.True(bll.DeleteByPrimary(budget.BudgetCode));

                var imp = new BudgetInfoImp(unit, SysEnum.ImpExpType.BudgetInfoImp);
                BudgetInfoData conflict;
                Assert.True(imp.Import(file, out conflict), imp.ErrorMsg);

                // The recreated budget belongs to the unit again, with total 7000, usable goods
                // 5000 and usable amount 7000.
                BudgetInfoModel back = bll.SelectOneByPrimary(budget.BudgetCode);
                Assert.Equal(unit.PurUnitId, back.PurUnitId);
                Assert.Equal(7000, back.GovPurTotalAmount);
                Assert.Equal(5000, back.UsableGoodsType);
                Assert.Equal(7000, back.UsableAmount);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void BudgetPackageForAnotherUnitIsRefused()
        {
            var supervisor = NewUnit(null, "2");
            var unit = NewUnit(supervisor, "3");
            // A sibling under the same supervisor, used as the wrong importer.
            var other = NewUnit(supervisor, "3");
            var budget = NewBudget(unit, 2031, 100, 0, 0);
            string file = NewFile();
            try
            {
                Assert.True(new BudgetInfoExp(new List<string> { budget.BudgetCode }, Admin, supervisor, unit.PurUnitId, "1").Export(file));
                var imp = new BudgetInfoImp(other, SysEnum.ImpExpType.BudgetInfoImp);
                BudgetInfoData conflict;
                // The package names the first unit as receiver, so the sibling's import returns
                // false with exactly this message; changing the message text breaks the test.
                Assert.False(imp.Import(file, out conflict));
                Assert.Equal("不是本单位的数据文件，请检查。", imp.ErrorMsg);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// The split screen finds a unit's split budget by its parent and the unit's org code, lists
        /// the parent's split budgets with their units' names and writes the flow the flow view
        /// lists; a budget package brought in again keeps the parent's split part out of its usable
        /// amount.
        /// </summary>
        [Fact]
        public void SplitBudgetIsFoundUnderItsParentAndReimportKeepsItOutOfTheParentsUsableAmount()
        {
            var supervisor = NewUnit(null, "2");
            var unit = NewUnit(supervisor, "3");
            var parent = NewBudget(supervisor, 2032, 1000, 0, 500);
            var bll = new BudgetInfoBll();

            // The child starts as a copy of the parent and then takes a new key, the unit's ids,
            // the parent link and IsChai "1".
            BudgetInfoModel child = parent.Copy();
            child.BudgetCode = bll.GeneratePrimarykey();
            child.PurUnitId = unit.PurUnitId;
            child.OrgCode = unit.OrgCode;
            child.BudgetParentId = parent.BudgetCode;
            child.IsChai = "1";
            // Each chained assignment sets the amount and its usable value together, leaving the
            // child 300 of goods only.
            child.GoodsType = child.UsableGoodsType = 300;
            child.ServiceType = child.UsableServiceType = 0;
            child.ProjectType = child.UsableProjectType = 0;
            child.BudgetTotalAmount = child.GovPurTotalAmount = 300;
            child.UsableAmount = 300;
            Assert.True(bll.Insert(child));
            // The flow record links the parent budget to the new child for the receiving unit,
            // with 300 assigned and Sign "1".
            Assert.True(new BudgetAssignInfoBll().Insert(new BudgetAssignInfoModel
            {
                BudgetInfoId = NewId(),
                ArriveId = unit.PurUnitId,
                AssignPrimevalId = parent.BudgetCode,
                AssignNewId = child.BudgetCode,
                GoodsType = 300,
                AssignTotalAmount = 300,
                AssignTime = DateTime.Now,
                Sign = "1",
            }));

            // The lookup matches the unit's org code; the supervisor's org code finds nothing,
            // although it owns the parent.
            Assert.Equal(child.BudgetCode, bll.SelectByParentAndUnit(parent.BudgetCode, unit.OrgCode).BudgetCode);
            Assert.Null(bll.SelectByParentAndUnit(parent.BudgetCode, supervisor.OrgCode));
            // The parent's split list holds exactly this child, joined with its unit's name.
            DataRow listed = bll.SelectByParentCode(parent.BudgetCode).Rows.Cast<DataRow>().Single();
            Assert.Equal(unit.UnitName, listed["UNIT_NAME"]);
            DataRow flow = new BudgetAssignInfoBll().SelectByBudgetCode(parent.BudgetCode).Rows.Cast<DataRow>().Single();
            Assert.Equal(unit.UnitName, flow["UNIT_NAME"]);
            Assert.Equal("1", flow["SIGN"]);

            string file = NewFile();
            try
            {
                // The parent is exported and imported by the supervisor itself, which brings the
                // parent's figures in again.
                Assert.True(new BudgetInfoExp(new List<string> { parent.BudgetCode }, Admin, supervisor, supervisor.PurUnitId, "1").Export(file));
                BudgetInfoData conflict;
                var imp = new BudgetInfoImp(supervisor, SysEnum.ImpExpType.BudgetInfoImp);
                Assert.True(imp.Import(file, out conflict), imp.ErrorMsg);
            }
            finally
            {
                File.Delete(file);
            }
            // The parent's stored usable values were never reduced by the split, yet after the
            // import usable goods are 1000 − 300 = 700 and the usable amount is 700 + 500 = 1200;
            // the child keeps its 300.
            BudgetInfoModel back = bll.SelectOneByPrimary(parent.BudgetCode);
            Assert.Equal(700, back.UsableGoodsType);
            Assert.Equal(1200, back.UsableAmount);
            Assert.Equal(300, bll.SelectOneByPrimary(child.BudgetCode).UsableGoodsType);
        }


        [Fact]
        public void BudgetCheckRefusesMoreThanTheUsableAmount()
        {
            var unit = NewUnit(null, "3");
            var budget = NewBudget(unit, 2033, 200, 0, 0);
            var bll = new BudgetInfoBll();
            // The check allows exactly the usable 200 and refuses 200.01.
            Assert.True(bll.CheckBudget(budget.BudgetCode, 200, null));
            Assert.False(bll.CheckBudget(budget.BudgetCode, 200.01, null));

            // With the usable amount cleared, 200 still passes and 201 still fails, so the check
            // stays bounded at 200.
            budget.UsableAmount = null;
            Assert.True(bll.Update(budget));
            Assert.True(bll.CheckBudget(budget.BudgetCode, 200, null));
            Assert.False(bll.CheckBudget(budget.BudgetCode, 201, null));
            // An unknown budget code passes for any amount.
            Assert.True(bll.CheckBudget(NewId(), 1000000, null));
        }

        /// <summary>
        /// An adjustment reported to the superior (report up = export AdjustBudgetExp) is imported
        /// there by AdjustBudgetImp and waits in the superior's review list.
        /// </summary>
        [Fact]
        public void AdjustmentReportedUpIsImportedAtTheSuperiorAwaitingReview()
        {
            var supervisor = NewUnit(null, "2");
            var unit = NewUnit(supervisor, "3");
            var budget = NewBudget(unit, 2034, 1000, 0, 0);
            var adjust = NewAdjustment(budget, unit, 800);
            var bll = new BudgetAdjustBll();

            var ids = new List<string> { adjust.BudgetAdjustId };
            // Moves the adjustment from WaitReport through the Check operation, naming the
            // supervisor as receiver; both flags false.
            Assert.True(bll.UpdateBudgetAdjustGradeAndState(ids, ProcurePlanStateEnum.WaitReport, ProcurePlanOperEnum.Check,
                supervisor.PurUnitId, false, false, DateTime.Now, "jczgbm"));
            // The reporting unit, not acting as manager, now lists it under Check; these rows are
            // what the exporter takes.
            List<DataRow> rows = AdjustmentRows(unit, ProcurePlanStateEnum.Check, false, adjust.BudgetAdjustId);
            Assert.Single(rows);

            string file = NewFile();
            try
            {
                var exp = new AdjustBudgetExp(rows, Admin, unit, supervisor.PurUnitId, "1", false);
                // The export type is set after construction, before Export.
                exp.ImpExpType = SysEnum.ImpExpType.AdjustBudgetExp;
                Assert.True(exp.Export(file), exp.ErrorMsg);
                // The adjustment is deleted so the supervisor's import must recreate it.
                Assert.True(bll.DeleteByPrimary(adjust.BudgetAdjustId));

                var imp = new AdjustBudgetImp(supervisor);
                imp.ImpExpTypeEnum = SysEnum.ImpExpType.AdjustBudgetImp;
                AdjustBudgetData conflict;
                Assert.True(imp.Import(file, out conflict), imp.ErrorMsg);
            }
            finally
            {
                File.Delete(file);
            }
            // The recreated adjustment keeps the 800 goods figure, is now held by the supervisor
            // and appears in the supervisor's Check list as manager.
            BudgetAdjustModel back = bll.SelectOneByPrimary(adjust.BudgetAdjustId);
            Assert.Equal(800, back.AdjustGoodsType);
            Assert.Equal(supervisor.PurUnitId, back.CurAccUnitId);
            Assert.Single(AdjustmentRows(supervisor, ProcurePlanStateEnum.Check, true, adjust.BudgetAdjustId));
        }

        /// <summary>
        /// Submit moves a drafted adjustment to the to-report list; report sends it to review, or
        /// straight to approved for a grade-one unit; re-editing brings one's own back to drafting.
        /// </summary>
        [Fact]
        public void AdjustmentGoesThroughItsStates()
        {
            var unit = NewUnit(null, "3");
            var budget = NewBudget(unit, 2034, 1000, 0, 0);
            var first = NewAdjustment(budget, unit, 900);
            var second = NewAdjustment(budget, unit, 900);
            var bll = new BudgetAdjustBll();
            // Both adjustments are put back to "0" before the Edit to WaitReport step.
            first.AdjustRecState = second.AdjustRecState = "0";
            Assert.True(bll.Update(first));
            Assert.True(bll.Update(second));
            var both = new List<string> { first.BudgetAdjustId, second.BudgetAdjustId };

            Assert.True(bll.UpdateBudgetAdjustGradeAndState(both, ProcurePlanStateEnum.Edit, ProcurePlanOperEnum.WaitReport,
                unit.PurUnitId, false, false, DateTime.Now, "jccgr"));
            Assert.Equal(2, AdjustmentRows(unit, ProcurePlanStateEnum.WaitReport, false, both.ToArray()).Count);

            // The first is reported to the parent id, which is null for this root unit, with the
            // first flag false, and lands in Check.
            Assert.True(bll.UpdateBudgetAdjustGradeAndState(new List<string> { first.BudgetAdjustId }, ProcurePlanStateEnum.WaitReport,
                ProcurePlanOperEnum.Check, unit.ParentUnitId, false, false, DateTime.Now, "jczgbm"));
            // The second is reported with the first flag true and lands in Approved.
            Assert.True(bll.UpdateBudgetAdjustGradeAndState(new List<string> { second.BudgetAdjustId }, ProcurePlanStateEnum.WaitReport,
                ProcurePlanOperEnum.Check, unit.PurUnitId, true, false, DateTime.Now, "bwzgbm"));
            Assert.Equal(((int)ProcurePlanStateEnum.Check).ToString(), bll.SelectOneByPrimary(first.BudgetAdjustId).AdjustRecState);
            Assert.Equal(((int)ProcurePlanStateEnum.Approved).ToString(), bll.SelectOneByPrimary(second.BudgetAdjustId).AdjustRecState);

            // The unit takes its own reported adjustment back to editing; a superior sends a
            // subordinate's back as returned.
            List<DataRow> reported = AdjustmentRows(unit, ProcurePlanStateEnum.Check, false, first.BudgetAdjustId);
            // Retreating with the unit's own id and false moves the first back to Edit.
            Assert.True(bll.RetreatAdjust(reported, unit.PurUnitId, false));
            Assert.Single(AdjustmentRows(unit, ProcurePlanStateEnum.Edit, false, first.BudgetAdjustId));
            // Retreating with another unit's id and true moves the second to Returned.
            Assert.True(bll.RetreatAdjust(AdjustmentRows(unit, ProcurePlanStateEnum.Approved, false, second.BudgetAdjustId), NewId(), true));
            Assert.Single(AdjustmentRows(unit, ProcurePlanStateEnum.Returned, false, second.BudgetAdjustId));
        }

        /// <summary>
        /// Approved adjustments exported at one level and imported at the other bring the new
        /// totals while keeping what the importing side has already spent.
        /// </summary>
        [Fact]
        public void ApprovedAdjustmentsImportedBackKeepWhatWasSpent()
        {
            var supervisor = NewUnit(null, "2");
            var unit = NewUnit(supervisor, "3");
            var budget = NewBudget(unit, 2035, 1000, 0, 0);
            var adjust = NewAdjustment(budget, unit, 1500);
            var infoBll = new BudgetInfoBll();
            string file = NewFile();
            try
            {
                // The rows are read through the supervisor as manager with no state filter, before
                // the budget is changed.
                var rows = AdjustmentRows(supervisor, null, true, adjust.BudgetAdjustId);
                // The budget is raised to 1500 only for the export, so the package carries the new
                // total.
                budget.GoodsType = 1500;
                budget.GovPurTotalAmount = budget.BudgetTotalAmount = 1500;
                Assert.True(infoBll.Update(budget));
                var exp = new AdjustBudgetApprovedExp(rows, Admin, supervisor, unit.PurUnitId, "1");
                exp.ImpExpType = SysEnum.ImpExpType.AdjustBudgetApprovedExp;
                Assert.True(exp.Export(file), exp.ErrorMsg);

                // Meanwhile the unit spent 400 of its 1000.
                budget.GoodsType = 1000;
                budget.GovPurTotalAmount = budget.BudgetTotalAmount = 1000;
                budget.UsableGoodsType = 600;
                budget.UsableAmount = 600;
                Assert.True(infoBll.Update(budget));

                var imp = new AdjustBudgetApprovedImp(unit);
                imp.ImpExpTypeEnum = SysEnum.ImpExpType.AdjustBudgetApprovedImp;
                AdjustBudgetData conflict;
                Assert.True(imp.Import(file, out conflict), imp.ErrorMsg);
            }
            finally
            {
                File.Delete(file);
            }
            // The import brings goods to 1500 and usable goods to 1500 − 400 = 1100, with the
            // usable amount also 1100.
            BudgetInfoModel back = infoBll.SelectOneByPrimary(budget.BudgetCode);
            Assert.Equal(1500, back.GoodsType);
            Assert.Equal(1100, back.UsableGoodsType);
            Assert.Equal(1100, back.UsableAmount);
            // After the import the adjustment is held by the unit.
            Assert.Equal(unit.PurUnitId, new BudgetAdjustBll().SelectOneByPrimary(adjust.BudgetAdjustId).CurAccUnitId);
        }

        [Fact]
        public void DeletingAnAdjustmentFreesAnIncomingBudgetAndDropsAnOutgoingOne()
        {
            var unit = NewUnit(null, "3");
            var incoming = NewBudget(unit, 2036, 100, 0, 0);
            var outgoing = NewBudget(unit, 2036, 100, 0, 0);
            // The incoming budget is marked unavailable before its adjustment is saved.
            incoming.IsAvailable = "0";
            var infoBll = new BudgetInfoBll();
            Assert.True(infoBll.Update(incoming));
            var adjustIn = NewAdjustment(incoming, unit, 50);
            var adjustOut = NewAdjustment(outgoing, unit, 50);
            // Type "2" is the outgoing adjustment; the helper's default "1" is the incoming one.
            adjustOut.BudgetAdjustType = "2";
            Assert.True(new BudgetAdjustBll().Update(adjustOut));

            var rows = AdjustmentRows(unit, null, false, adjustIn.BudgetAdjustId, adjustOut.BudgetAdjustId);
            // After both are deleted, the incoming budget is available again and the outgoing
            // budget is gone.
            Assert.True(new BudgetAdjustBll().DeleteByList(rows));
            Assert.Empty(AdjustmentRows(unit, null, false, adjustIn.BudgetAdjustId, adjustOut.BudgetAdjustId));
            Assert.Equal("1", infoBll.SelectOneByPrimary(incoming.BudgetCode).IsAvailable);
            Assert.Null(infoBll.SelectOneByPrimary(outgoing.BudgetCode));
        }

        [Fact]
        public void DeletingAdjustmentsOneOfWhichFailsDeletesNoneAndSaysSo()
        {
            var unit = NewUnit(null, "3");
            var gone = NewBudget(unit, 2036, 100, 0, 0);
            var outgoing = NewBudget(unit, 2036, 100, 0, 0);
            var adjustGone = NewAdjustment(gone, unit, 50);
            var adjustOut = NewAdjustment(outgoing, unit, 50);
            // Both adjustments are made outgoing, so deleting each also touches its budget.
            adjustGone.BudgetAdjustType = adjustOut.BudgetAdjustType = "2";
            Assert.True(new BudgetAdjustBll().Update(adjustGone));
            Assert.True(new BudgetAdjustBll().Update(adjustOut));
            // The first adjustment's outgoing budget is already gone, so its delete fails.
            Assert.True(new BudgetInfoBll().DeleteByPrimary(gone.BudgetCode));

            var rows = AdjustmentRows(unit, null, false, adjustGone.BudgetAdjustId, adjustOut.BudgetAdjustId);
            // The sort puts the adjustment whose budget is already gone first in the list passed
            // to DeleteByList.
            rows = rows.OrderBy(r => r["BUDGET_ADJUST_ID"].ToString() == adjustGone.BudgetAdjustId ? 0 : 1).ToList();
            // The call returns false, and both adjustments and the second budget remain, so
            // nothing from the list is removed.
            Assert.False(new BudgetAdjustBll().DeleteByList(rows));
            Assert.Equal(2, AdjustmentRows(unit, null, false, adjustGone.BudgetAdjustId, adjustOut.BudgetAdjustId).Count);
            Assert.NotNull(new BudgetInfoBll().SelectOneByPrimary(outgoing.BudgetCode));
        }

        /// <summary>
        /// A batch saved with chosen adjustments is exported (for the finance ministry) with its
        /// adjustments and their budgets, and read back by the adjustment importer.
        /// </summary>
        [Fact]
        public void AdjustmentBatchPackageCarriesItsAdjustmentsAndBudgets()
        {
            // A grade "1" unit makes the batch.
            var unit = NewUnit(null, "1");
            var budget = NewBudget(unit, 2037, 1000, 0, 0);
            var adjust = NewAdjustment(budget, unit, 700);
            // An adjustment audited at this level (state 5) is offered to a new batch.
            adjust.AdjustRecState = "5";
            Assert.True(new BudgetAdjustBll().Update(adjust));
            // With an empty id list and a random batch id, the query still offers this adjustment.
            Assert.Contains(new BudgetAdjustBll().SelectBudgetAdjustByUsingAdjustIds(new List<string>(), NewId()).Rows.Cast<DataRow>(),
                r => r["BUDGET_ADJUST_ID"].ToString() == adjust.BudgetAdjustId);
            var bundleBll = new BudgetAdjustBundleBll();
            var bundle = new BudgetAdjustBundleModel
            {
                BudgetAdjustBundleId = NewId(),
                BundleName = "第一批预算调剂",
                BundleTime = DateTime.Now,
                TransactUnit = unit.PurUnitId,
                BundleState = "3",
                AdjustCount = 1,
            };
            // Saves the batch with its one adjustment id; the third argument is null.
            Assert.True(bundleBll.Save(bundle, new List<string> { adjust.BudgetAdjustId }, null));
            // Batch names repeat across runs, so the row is picked by this batch's id.
            DataRow row = bundleBll.SelectAllByConditon(bundle.BundleName, null, null).Rows.Cast<DataRow>()
                .Single(r => r["BUDGET_ADJUST_BUNDLE_ID"].ToString() == bundle.BudgetAdjustBundleId);
            Assert.Equal(adjust.BudgetAdjustId, new BudgetAdjustBll().SelectBudgetAdjustByBundle(bundle.BudgetAdjustBundleId).Rows[0]["BUDGET_ADJUST_ID"]);

            string file = NewFile();
            try
            {
                // The batch row is exported to the receiver "czb" with the last flag true, under
                // Exp_YSTJAN_CZB.
                var exp = new AdjustBudgetExp(new List<DataRow> { row }, Admin, unit, "czb", "1", true);
                exp.ImpExpType = SysEnum.ImpExpType.Exp_YSTJAN_CZB;
                Assert.True(exp.Export(file), exp.ErrorMsg);
                // The batch and its adjustment are deleted so the import must recreate them.
                Assert.True(bundleBll.DeleteByList(new List<DataRow> { row }));
                Assert.Null(bundleBll.SelectOneByPrimary(bundle.BudgetAdjustBundleId));
                Assert.True(new BudgetAdjustBll().DeleteByPrimary(adjust.BudgetAdjustId));

                // The importer's unit has only PurUnitId set, matching the export's receiver.
                var imp = new AdjustBudgetImp(new PurchaseUnitModel { PurUnitId = "czb" });
                imp.ImpExpTypeEnum = SysEnum.ImpExpType.Exp_YSTJAN_CZB;
                AdjustBudgetData conflict;
                Assert.True(imp.Import(file, out conflict), imp.ErrorMsg);
            }
            finally
            {
                File.Delete(file);
            }
            // The recreated adjustment points back to the batch and keeps its 700 goods figure.
            BudgetAdjustModel back = new BudgetAdjustBll().SelectOneByPrimary(adjust.BudgetAdjustId);
            Assert.Equal(bundle.BudgetAdjustBundleId, back.BudgetAdjustBundleId);
            Assert.Equal(700, back.AdjustGoodsType);
        }

        [Fact]
        public void BudgetProjectIsAddedFoundEditedAndDeleted()
        {
            var bll = new PurProBll();
            // The random suffix in the name makes the name search below find exactly one row; the
            // remark is a single space.
            var project = new PurProModel
            {
                PurProId = NewId(),
                PurProName = "信息化建设" + NewId().Substring(0, 4),
                PurProCode = NewId().Substring(0, 6),
                PurProGrade = "xmlb001",
                PurProPayment = "1",
                PurProOrder = 1,
                PurProDemo = " ",
            };
            Assert.True(bll.Insert(project));
            // Searching with a model that has only the name set returns this project's id.
            DataTable found = bll.SelectPurProDataByConditon(new PurProModel { PurProName = project.PurProName });
            Assert.Equal(project.PurProId, found.Rows.Cast<DataRow>().Single()["PUR_PRO_ID"]);

            // The renamed project is read back by primary key, then deleted; a later read returns
            // null.
            project.PurProName += "（二期）";
            Assert.True(bll.Update(project));
            Assert.Equal(project.PurProName, bll.SelectOneByPrimary(project.PurProId).PurProName);
            Assert.True(bll.DeleteByPrimary(project.PurProId));
            Assert.Null(bll.SelectOneByPrimary(project.PurProId));
        }

        /// <summary>
        /// The batch-agreement audit records screen searches by plan code, plan year and audit
        /// window; a search with no filter at all is refused (the screen opened from the menu
        /// starts with this year filled in).
        /// </summary>
        [Fact]
        public void BatchAgreementAuditRecordsAreFoundByCodeYearAndAuditWindow()
        {
            var bll = new BatchProtPlanRecBll();
            // A random prefix shared by both records' plan codes, so searching by it finds only
            // these two.
            string code = "PB" + NewId().Substring(0, 8);
            var early = new BatchProtPlanRecModel { Uuid = NewId(), PurchasePlanId = NewId(), PurchasePlanCode = code + "-1", ProjectName = "台式计算机批量购置", PurItemCode = "A020101", PurItemName = "台式计算机", Version = "1", PurchaseAmount = 20, PurUnitId = "100001", UnitName = "部委A", PlanPurchaseTime = new DateTime(2041, 3, 1), AuditTime = new DateTime(2041, 3, 10, 9, 30, 0) };
            var late = new BatchProtPlanRecModel { Uuid = NewId(), PurchasePlanId = NewId(), PurchasePlanCode = code + "-2", ProjectName = "打印机批量购置", PurItemCode = "A020201", PurItemName = "打印机", Version = "1", PurchaseAmount = 5, PurUnitId = "100001", UnitName = "部委A", PlanPurchaseTime = new DateTime(2041, 6, 1), AuditTime = new DateTime(2041, 6, 20, 16, 0, 0) };
            Assert.True(bll.Insert(early));
            Assert.True(bll.Insert(late));
            try
            {
                // Searching by the shared prefix alone returns both records, whose codes end in
                // "-1" and "-2".
                Assert.Equal(2, bll.SelectAllByCondation(code, "", "", "", null, null).Rows.Count);
                // Year plus an audit window whose end is the audit day plus one day, so the
                // morning audit on that day falls inside; only the early record matches.
                DataTable march = bll.SelectAllByCondation("", "", "", "2041", new DateTime(2041, 3, 1), new DateTime(2041, 3, 10).AddDays(1));
                Assert.Equal(early.Uuid, march.Rows.Cast<DataRow>().Single()["UUID"]);
                // Adding the item name 打印机 to the code and year selects only the late record.
                Assert.Equal(late.Uuid, bll.SelectAllByCondation(code, "", "打印机", "2041", null, null).Rows.Cast<DataRow>().Single()["UUID"]);
                // The same code with another year returns nothing.
                Assert.Empty(bll.SelectAllByCondation(code, "", "", "2040", null, null).Rows.Cast<DataRow>());
                // A search with every filter empty throws rather than returning rows.
                Assert.ThrowsAny<Exception>(() => bll.SelectAllByCondation("", "", "", "", null, null));
            }
            finally
            {
                // The records are removed in finally, whether or not the assertions passed.
                bll.DeleteByPrimary(early.Uuid);
                bll.DeleteByPrimary(late.Uuid);
            }
        }
    }
}
