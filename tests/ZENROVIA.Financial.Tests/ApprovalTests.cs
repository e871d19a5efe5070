/*
 * Tests walk approval applications through their life cycle against the program's database.
 * Helpers create a unit, a plan and a saved application. Each test then drives
 * T2ApplyMainBll.UpdateApplyState with a starting state and an operation, and checks the stored
 * state, the list the row appears on, and the linked plan, budget, audit, package and letter rows.
 * ListOf rebuilds a list screen's query, and Rows fetches one application's row unfiltered for
 * export and delete. Every test makes its own units, plans and applications under new GUID ids,
 * and lists are filtered by application ID, so other rows in the shared database don't change the
 * counts.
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
    /// Approval applications (审批申请): the Bll calls the Approval screens make (CtrlApplyEdit's
    /// save and submit, CtrlPlanList's batch submit, audit, report, approve, delete and its
    /// packages, CtrlApplyGroupEdit's packages), on the program's database file.
    /// </summary>
    public class ApprovalTests
    {
        /// <summary>
        /// Only the operator code is set; this model is handed to the exporters as the operator.
        /// </summary>
        private static readonly UsersModel Admin = new UsersModel { OperatorCode = "admin" };

        private static string NewId()
        {
            // The "N" format gives 32 hex digits without hyphens, so the Substring calls in this
            // class (at most 12 characters) always have enough characters.
            return Guid.NewGuid().ToString("N");
        }

        private static PurchaseUnitModel NewUnit(string parentId, string grade)
        {
            string id = NewId();
            // A null parentId makes the unit its own parent, which is how the top-level
            // supervising units are built. A child passes its parent's id. The code fields are
            // prefixes of the same new id, so each unit gets its own values. Callers pass grade
            // "1" for the supervising unit and "2" for the unit below it.
            var unit = new PurchaseUnitModel { PurUnitId = id, ParentUnitId = parentId ?? id, OrgCode = id.Substring(0, 9), UnitName = "审批单位" + id.Substring(0, 4), OrgGrade = grade, BugRalTreeCode = id.Substring(0, 6), Orgsign = id.Substring(0, 6) };
            Assert.True(new PurchaseUnitBll().Insert(unit));
            return unit;
        }

        /// <summary>A public-tender plan waiting for audit, as FrmSelPlanListToModeChage lists them.</summary>
        private static PurchasePlanModel NewPlan(PurchaseUnitModel unit)
        {
            // The amount of 500000 matches the PurPlanTotalMoney that SaveApplication writes for
            // the application.
            var plan = new PurchasePlanModel
            {
                PurchasePlanId = NewId(), PurchasePlanCode = NewId().Substring(0, 12), PurUnitId = unit.PurUnitId, CompilePurUnitId = unit.PurUnitId,
                CurAccUnitId = unit.PurUnitId, ProjectName = "实验设备", PurchaseTotalAmount = 500000, PurMet = "cgfs001", PurPlanState = "2",
                IsSummarize = "0", IsRepay = "0", IsImport = "0", IsImpResEqu = "0", EditOrImport = "0", PurPlanType = "1", OrderType = "1",
                PlanPurchaseTime = DateTime.Today, CompileTime = DateTime.Now
            };
            // Asserting on every insert makes a failed setup stop the test here rather than
            // surface as a confusing failure later.
            Assert.True(new PurchasePlanBll().Insert(plan));
            return plan;
        }

        /// <summary>An application as CtrlApplyEdit's 保存 writes it (编制中).</summary>
        private static T2ApplyMainModel SaveApplication(PurchaseUnitModel unit, PurchasePlanModel plan, ApplyTypeEnum type)
        {
            // The key is generated before the insert so the caller can look the application up by
            // Id afterwards.
            var bll = new T2ApplyMainBll();
            // State and EditOrImport are stored as the enum's integer in string form, and the
            // tests compare them the same way.
            var apply = new T2ApplyMainModel
            {
                Id = bll.GeneratePrimarykey(), PurchasePlanId = plan.PurchasePlanId, PurUnitId = unit.PurUnitId, EditUnitId = unit.PurUnitId,
                CurAccUnitId = unit.PurUnitId, State = ((int)ProcurePlanStateEnum.Wait_Report).ToString(), EditOrImport = ((int)EditOrImportEnum.Edit).ToString(),
                Type = ((int)type).ToString(), DataSources = "1", IsRepay = "0", IsNew = "1", ApplyFileName = "变更采购方式申请", ApproveCode = "文001",
                Remark = "公开招标失败", CreateDate = DateTime.Now, PurPlanName = plan.ProjectName, PurPlanTotalMoney = 500000, IsImpResEqu = "0"
            };
            // The caller's plan object is changed here: it takes the application's state before
            // InsertOrUpdate saves both. A caller that keeps the plan therefore sees Wait_Report
            // in its PurPlanState.
            plan.PurPlanState = apply.State;
            Assert.True(bll.InsertOrUpdate(apply, plan));
            return apply;
        }

        /// <summary>The rows of one CtrlPlanList, as its search asks for them.</summary>
        private static List<DataRow> ListOf(TListType list, PurchaseUnitModel unit, bool isManagerEdit, string applyId)
        {
            // Each list maps to the state its search passes in. Review and Reported both use
            // Edited and differ only in the CurAccUnitId filter, which only Review sets. A list
            // missing from this map would throw KeyNotFoundException at state[list].
            var state = new Dictionary<TListType, ProcurePlanStateEnum> {
                { TListType.Edit, ProcurePlanStateEnum.Addnew }, { TListType.Review, ProcurePlanStateEnum.Edited }, { TListType.Report, ProcurePlanStateEnum.Audit },
                { TListType.Reported, ProcurePlanStateEnum.Edited }, { TListType.Approved, ProcurePlanStateEnum.Import }, { TListType.Refund, ProcurePlanStateEnum.Sendbacked } };
            var model = new T2ApplyMainModel { State = ((int)state[list]).ToString(), IsImpResEqu = "0" };
            if (list == TListType.Review) model.CurAccUnitId = unit.PurUnitId;
            // With isManagerEdit true, PurUnitId stays empty, so the search is not narrowed to the
            // unit's own applications. The unit is still passed to the search as an argument.
            if (!isManagerEdit) model.PurUnitId = unit.PurUnitId;
            // The final argument is true only for the Approved list.
            DataTable dt = new T2ApplyMainBll().SelectApplyMainByModel(model, "", "", isManagerEdit, unit, null, null, list == TListType.Approved);
            // Filtering by ID leaves at most the one application, so Assert.Single and
            // Assert.Empty tell whether it is on that list.
            return dt.Rows.Cast<DataRow>().Where(r => r["ID"].ToString() == applyId).ToList();
        }

        private static string StateOf(string applyId)
        {
            // States come back as strings, so callers compare them with ((int)enum).ToString().
            return new T2ApplyMainBll().SelectOneByPrimary(applyId).State;
        }

        /// <summary>
        /// Both units are built so that reporting has a supervising unit to move the application
        /// to. The grade-2 unit is created with the grade-1 unit as its parent.
        /// </summary>
        [Fact]
        public void ApplicationGoesFromEditingThroughAuditAndReportToApproved()
        {
            PurchaseUnitModel parent = NewUnit(null, "1");
            PurchaseUnitModel unit = NewUnit(parent.PurUnitId, "2");
            PurchasePlanModel plan = NewPlan(unit);
            T2ApplyMainModel apply = SaveApplication(unit, plan, ApplyTypeEnum.modify);
            var bll = new T2ApplyMainBll();
            var ids = new List<string> { apply.Id };
            // The freshly saved application is expected on the editing list before any state
            // change.
            Assert.Single(ListOf(TListType.Edit, unit, false, apply.Id));

            // 待上报 (submit) from the editing list: to the unit's own audit
            Assert.True(bll.UpdateApplyState(ids, ProcurePlanStateEnum.Addnew, ProcurePlanOperEnum.WaitApprovedForDeclare, unit.PurUnitId, false, false, DateTime.Now, null, false));
            // After the submit, the test expects the application to leave the editing list and
            // appear on the unit's review list.
            Assert.Empty(ListOf(TListType.Edit, unit, false, apply.Id));
            Assert.Single(ListOf(TListType.Review, unit, false, apply.Id));

            // 审核 in batch with an opinion (frmAudit): passed, to the waiting-for-report list
            var audit = new AuditInfoModel { AuditInfoId = NewId(), AuditOpinion = "同意", AuditPerson = unit.UnitName + " 张三", AuditTime = DateTime.Now, IsPass = "1", OperatorId = "admin", OperatorRole = "基层采购人", PurchasePlanId = apply.Id, PurPlanType = "1", TransactOperate = "2" };
            Assert.True(bll.UpdateApplyState(ids, ProcurePlanStateEnum.Edited, ProcurePlanOperEnum.WaitApprovedForDeclare, unit.PurUnitId, false, false, DateTime.Now, new List<AuditInfoModel> { audit }, false));
            Assert.Equal("同意", new AuditInfoBll().SelectOneByPrimary(audit.AuditInfoId).AuditOpinion);
            // The rows found on the Report list supply the ids for the report call, the way the
            // list screen hands over its selection.
            List<DataRow> rows = ListOf(TListType.Report, unit, false, apply.Id);
            Assert.Single(rows);

            // 上报 to the supervising unit, and the application package exported on the way
            Assert.True(bll.UpdateApplyState(rows.Select(r => r["ID"].ToString()).ToList(), ProcurePlanStateEnum.Audit, ProcurePlanOperEnum.DeclareProcurePlans, parent.PurUnitId, false, true, DateTime.Now, null, false));
            // Reporting moves the application to the supervising unit as its current accounting
            // unit. The linked plan's state follows it to Check.
            Assert.Equal(parent.PurUnitId, bll.SelectOneByPrimary(apply.Id).CurAccUnitId);
            Assert.Single(ListOf(TListType.Reported, unit, false, apply.Id));
            Assert.Equal(((int)ProcurePlanStateEnum.Check).ToString(), new PurchasePlanBll().SelectOneByPrimary(plan.PurchasePlanId).PurPlanState);

            // 批复 (the reported list's approval)
            Assert.True(bll.UpdateApplyState(ids, ProcurePlanStateEnum.Edited, ProcurePlanOperEnum.Import, unit.PurUnitId, false, false, DateTime.Now, null, false));
            Assert.Single(ListOf(TListType.Approved, unit, false, apply.Id));
        }

        /// <summary>
        /// The budget starts with 200000 usable. The plan is saved through PlanTests with 10000
        /// charged to it, so 200000 − 10000 = 190000 is what the test expects to remain after
        /// submit and a passing audit.
        /// </summary>
        [Fact]
        public void ApplicationSentOnAndPassedAtTheUnitsAuditLeavesItsPlansBudgetCharged()
        {
            PurchaseUnitModel unit = NewUnit(null, "2");
            BudgetInfoModel budget = PlanTests.NewBudget(unit, "zjxz001", 200000);
            PurchasePlanModel plan = PlanTests.NewPlan(unit);
            // OrderType "3" and the smaller amount are set before SavePlan, so the plan is stored
            // with them and the 10000 charge matches its total.
            plan.OrderType = "3";
            plan.PurchaseTotalAmount = 10000;
            PlanTests.SavePlan(unit, OperEnum.Add, plan, false, PlanTests.Use(budget, OperEnum.Add.ToString(), 10000));
            T2ApplyMainModel apply = SaveApplication(unit, plan, ApplyTypeEnum.modify);
            var bll = new T2ApplyMainBll();
            var ids = new List<string> { apply.Id };

            // 待上报, then 审核 passed, as CtrlPlanList gives them
            Assert.True(bll.UpdateApplyState(ids, ProcurePlanStateEnum.Addnew, ProcurePlanOperEnum.WaitApprovedForDeclare, unit.PurUnitId, false, false, DateTime.Now, null, false));
            var audit = new AuditInfoModel { AuditInfoId = NewId(), AuditOpinion = "同意", IsPass = "1", PurchasePlanId = apply.Id, PurPlanType = "1", TransactOperate = "2", AuditTime = DateTime.Now };
            Assert.True(bll.UpdateApplyState(ids, ProcurePlanStateEnum.Edited, ProcurePlanOperEnum.WaitApprovedForDeclare, unit.PurUnitId, false, false, DateTime.Now, new List<AuditInfoModel> { audit }, false));

            Assert.Equal(190000, new BudgetInfoBll().SelectOneByPrimary(budget.BudgetCode).UsableAmount);
        }

        [Fact]
        public void ReportedApplicationPackageImportedAtTheSupervisingUnitIsListedForItsAudit()
        {
            PurchaseUnitModel parent = NewUnit(null, "1");
            PurchaseUnitModel unit = NewUnit(parent.PurUnitId, "2");
            PurchasePlanModel plan = NewPlan(unit);
            T2ApplyMainModel apply = SaveApplication(unit, plan, ApplyTypeEnum.modify);
            var groups = new T2ApplyGroupsBll();
            var group = new T2ApplyGroupsModel { Id = groups.GeneratePrimarykey(), ApplyMainId = apply.Id, GroupName = "第一包", PurMet = "cgfs003", IsImport = "0", GroupNum = 1, CreateDate = DateTime.Now };
            // The package is saved with OperEnum.Add, null for the three optional arguments and no
            // attachments. This gives the export a package to carry.
            Assert.True(groups.SaveGroupInfo(OperEnum.Add, apply, group, null, null, null, new List<T2AttachFilesModel>(), plan));
            var bll = new T2ApplyMainBll();
            Assert.True(bll.UpdateApplyState(new List<string> { apply.Id }, ProcurePlanStateEnum.Audit, ProcurePlanOperEnum.DeclareProcurePlans, parent.PurUnitId, false, true, DateTime.Now, null, false));
            List<DataRow> rows = ListOf(TListType.Reported, unit, false, apply.Id);

            // The zip gets a random name in the temp folder, and the finally block deletes it even
            // when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), "zf-approval-" + NewId() + ".zip");
            try
            {
                var exp = new T2ApplyMainExp(rows, Admin, unit, parent.PurUnitId, "1");
                exp.ImpExpType = ImpExpType.PurPlanApplyExport;
                Assert.True(exp.Export(file), exp.ErrorMsg);

                // At the supervising unit (a fresh database there): the application is not yet held.
                Assert.True(bll.DeleteApplys(rows, false));
                Assert.Null(bll.SelectOneByPrimary(apply.Id));
                Assert.Null(groups.SelectOneByPrimary(group.Id));

                // its 待上报 list's 导入 (btnImprot2)
                var imp = new T2ApplyMainImp(parent);
                imp.ImpExpTypeEnum = ImpExpType.PurPlanApplyExport;
                // The second output of Import is discarded; only the result and ErrorMsg are
                // checked.
                Assert.True(imp.Import(file, out _), imp.ErrorMsg);
                T2ApplyMainModel imported = bll.SelectOneByPrimary(apply.Id);
                // After import, the application belongs to the supervising unit and is marked as
                // imported. Its package is restored under the same Id.
                Assert.Equal(parent.PurUnitId, imported.CurAccUnitId);
                Assert.Equal("变更采购方式申请", imported.ApplyFileName);
                Assert.Equal(((int)EditOrImportEnum.Import).ToString(), imported.EditOrImport);
                Assert.Equal("第一包", groups.SelectOneByPrimary(group.Id).GroupName);
                // The parent sees the imported application on its review list in manager mode. The
                // Review filter in ListOf sets CurAccUnitId to the parent.
                Assert.Single(ListOf(TListType.Review, parent, true, apply.Id));
            }
            finally
            {
                File.Delete(file);
            }
        }
        /// <summary>
        /// An empty model with isManagerEdit true and a null unit sets no state or unit filter. The
        /// application's row is found in any state, which the export and delete calls need.
        /// </summary>
        private static List<DataRow> Rows(string applyId)
        {
            var model = new T2ApplyMainModel();
            return new T2ApplyMainBll().SelectApplyMainByModel(model, "", "", true, null, null, null, false).Rows.Cast<DataRow>().Where(r => r["ID"].ToString() == applyId).ToList();
        }

        /// <summary>
        /// The caller owns the returned file and must delete it; the tests do this in their finally
        /// blocks.
        /// </summary>
        private static string Export(List<DataRow> rows, PurchaseUnitModel from, string to, ImpExpType type)
        {
            string file = Path.Combine(Path.GetTempPath(), "zf-approval-" + NewId() + ".zip");
            var exp = new T2ApplyMainExp(rows, Admin, from, to, "1");
            exp.ImpExpType = type;
            Assert.True(exp.Export(file), exp.ErrorMsg);
            return file;
        }

        [Fact]
        public void FailedAuditSendsTheApplicationBackToTheUnitsReviewWithItsOpinion()
        {
            PurchaseUnitModel unit = NewUnit(null, "2");
            // No supervising unit is needed here: the whole test stays at the unit's own audit.
            T2ApplyMainModel apply = SaveApplication(unit, NewPlan(unit), ApplyTypeEnum.modify);
            var bll = new T2ApplyMainBll();
            var ids = new List<string> { apply.Id };
            Assert.True(bll.UpdateApplyState(ids, ProcurePlanStateEnum.Addnew, ProcurePlanOperEnum.WaitApprovedForDeclare, unit.PurUnitId, false, false, DateTime.Now, null, false));
            var audit = new AuditInfoModel { AuditInfoId = NewId(), AuditOpinion = "缺少专家论证意见", IsPass = "0", PurchasePlanId = apply.Id, PurPlanType = "1", TransactOperate = "3", AuditTime = DateTime.Now };
            // A failed audit uses the Sendback operation from Edited, with IsPass "0" and
            // TransactOperate "3".
            Assert.True(bll.UpdateApplyState(ids, ProcurePlanStateEnum.Edited, ProcurePlanOperEnum.Sendback, unit.PurUnitId, false, false, DateTime.Now, new List<AuditInfoModel> { audit }, false));

            Assert.Equal(((int)ProcurePlanStateEnum.Sendbacked).ToString(), StateOf(apply.Id));
            Assert.Single(ListOf(TListType.Refund, unit, false, apply.Id));
            // the unit's review list takes its returned applications back in (states 2 and 4)
            Assert.Single(ListOf(TListType.Review, unit, false, apply.Id));
            // The opinion is looked up by the application's Id, since the audit row's
            // PurchasePlanId holds the application Id.
            Assert.Equal("缺少专家论证意见", new AuditInfoBll().SelectAuditInfoModelByPurPlanId(apply.Id).AuditOpinion);
        }

        [Fact]
        public void FailedTenderApplicationsMoveWithoutTheirPlanOtherTypesMoveThePlanAlong()
        {
            PurchaseUnitModel unit = NewUnit(null, "2");
            PurchasePlanModel noTenderPlan = NewPlan(unit);
            PurchasePlanModel modifyPlan = NewPlan(unit);
            T2ApplyMainModel noTender = SaveApplication(unit, noTenderPlan, ApplyTypeEnum.NoTender);
            T2ApplyMainModel modify = SaveApplication(unit, modifyPlan, ApplyTypeEnum.modify);
            // One call submits both applications with the fifth argument set to true, unlike the
            // single-application submits elsewhere.
            Assert.True(new T2ApplyMainBll().UpdateApplyState(new List<string> { noTender.Id, modify.Id }, ProcurePlanStateEnum.Addnew, ProcurePlanOperEnum.WaitApprovedForDeclare, unit.PurUnitId, true, false, DateTime.Now, null, false));

            var plans = new PurchasePlanBll();
            // Both applications reach Audit, but only the modify application's plan follows it
            // there. The test expects the failed-tender application's plan to read "0".
            Assert.Equal(((int)ProcurePlanStateEnum.Audit).ToString(), StateOf(noTender.Id));
            Assert.Equal("0", plans.SelectOneByPrimary(noTenderPlan.PurchasePlanId).PurPlanState);
            Assert.Equal(((int)ProcurePlanStateEnum.Audit).ToString(), plans.SelectOneByPrimary(modifyPlan.PurchasePlanId).PurPlanState);
        }

        [Fact]
        public void DeletingRemovesAnEditedApplicationWithItsPackagesAndLettersButOnlyCancelsAnImportedOne()
        {
            PurchaseUnitModel unit = NewUnit(null, "2");
            PurchasePlanModel plan = NewPlan(unit);
            T2ApplyMainModel edited = SaveApplication(unit, plan, ApplyTypeEnum.NoTender);
            var groups = new T2ApplyGroupsBll();
            var group = new T2ApplyGroupsModel { Id = groups.GeneratePrimarykey(), ApplyMainId = edited.Id, GroupName = "第一包", PurMet = "cgfs005", IsImport = "0", GroupNum = 1 };
            Assert.True(groups.SaveGroupInfo(OperEnum.Add, edited, group, null, null, null, new List<T2AttachFilesModel>(), plan));
            var letters = new ApprovalFileBll();
            // A letter tied to the edited application, used to check that deleting also removes
            // letters.
            Assert.True(letters.Insert(new ApprovalFileModel { Id = NewId(), ApplyMainId = edited.Id, AppFileName = "批复函", AppPathPdf = "a.pdf", AppFileDocNo = "PF-1" }));
            T2ApplyMainModel imported = SaveApplication(unit, NewPlan(unit), ApplyTypeEnum.modify);
            // Marking the second application as imported is what makes DeleteApplys treat it
            // differently from the edited one.
            imported.EditOrImport = ((int)EditOrImportEnum.Import).ToString();
            Assert.True(new T2ApplyMainBll().Update(imported));

            var bll = new T2ApplyMainBll();
            // One call receives both kinds of row, so both delete paths run in the same batch.
            Assert.True(bll.DeleteApplys(Rows(edited.Id).Concat(Rows(imported.Id)).ToList(), false));
            Assert.Null(bll.SelectOneByPrimary(edited.Id));
            Assert.Null(groups.SelectOneByPrimary(group.Id));
            // The letter lookup is expected to return null, not an empty list, once the
            // application's letters are gone.
            Assert.Null(letters.SelectAllByApplyMainId(edited.Id));
            // The imported application's row is kept, with its state set to ImportDelte.
            Assert.Equal(((int)ProcurePlanStateEnum.ImportDelte).ToString(), StateOf(imported.Id));
        }

        /// <summary>
        /// The same database plays both the unit and its supervisor. The test takes exports at each
        /// stage, then rewinds the unit's copy before importing them. The reported package must not
        /// overwrite the unit's own application; the approved package must overwrite it.
        /// </summary>
        [Fact]
        public void ApprovedPackageOverwritesTheUnitsOwnApplicationOnlyOnceApproved()
        {
            PurchaseUnitModel parent = NewUnit(null, "1");
            PurchaseUnitModel unit = NewUnit(parent.PurUnitId, "2");
            PurchasePlanModel plan = NewPlan(unit);
            T2ApplyMainModel apply = SaveApplication(unit, plan, ApplyTypeEnum.modify);
            var groups = new T2ApplyGroupsBll();
            var group = new T2ApplyGroupsModel { Id = groups.GeneratePrimarykey(), ApplyMainId = apply.Id, GroupName = "第一包", PurMet = "cgfs003", IsImport = "0", GroupNum = 1, CreateDate = DateTime.Now };
            Assert.True(groups.SaveGroupInfo(OperEnum.Add, apply, group, null, null, null, new List<T2AttachFilesModel>(), plan));
            var bll = new T2ApplyMainBll();
            var ids = new List<string> { apply.Id };
            Assert.True(bll.UpdateApplyState(ids, ProcurePlanStateEnum.Audit, ProcurePlanOperEnum.DeclareProcurePlans, parent.PurUnitId, false, true, DateTime.Now, null, false));
            // This export is taken while the application is only reported, so the import below can
            // check that a not-yet-approved package is skipped.
            string reported = Export(Rows(apply.Id), parent, unit.PurUnitId, ImpExpType.ApprovedPurchasePlan);
            // the supervising unit's 批复 (the reported list's approval) and its approved list's export
            Assert.True(bll.UpdateApplyState(ids, ProcurePlanStateEnum.Edited, ProcurePlanOperEnum.Import, unit.PurUnitId, true, true, DateTime.Now, null, false));
            string approved = Export(Rows(apply.Id), parent, unit.PurUnitId, ImpExpType.ApprovedPurchasePlan);
            // a research application, approved and exported as the supervisor's research 已批复 list exports it
            T2ApplyMainModel research = SaveApplication(unit, NewPlan(unit), ApplyTypeEnum.modify);
            var researchIds = new List<string> { research.Id };
            // The research application goes straight from Edited to Import without being reported
            // first.
            Assert.True(bll.UpdateApplyState(researchIds, ProcurePlanStateEnum.Edited, ProcurePlanOperEnum.Import, unit.PurUnitId, true, true, DateTime.Now, null, false));
            string approvedOfStu = Export(Rows(research.Id), parent, unit.PurUnitId, ImpExpType.ApprovedPurchasePlanOfStu);
            try
            {
                // back at the unit, whose own copy is still the reported one
                Assert.True(bll.UpdateApplyState(ids, ProcurePlanStateEnum.Audit, ProcurePlanOperEnum.DeclareProcurePlans, parent.PurUnitId, false, true, DateTime.Now, null, false));
                // Renaming the package gives the test a way to tell whether an import overwrote
                // the unit's own data.
                group.GroupName = "第一包（改）";
                Assert.True(groups.SaveGroupInfo(OperEnum.Edit, apply, group, null, null, null, new List<T2AttachFilesModel>(), plan));
                var imp = new T2ApplyMainImp(unit) { ImpExpTypeEnum = ImpExpType.ApprovedPurchasePlan };
                Assert.True(imp.Import(reported, out _), imp.ErrorMsg);
                // After the reported package is imported, the state stays Check and EditOrImport
                // stays Edit, showing the package was skipped.
                Assert.Equal(((int)ProcurePlanStateEnum.Check).ToString(), StateOf(apply.Id));
                Assert.Equal(((int)EditOrImportEnum.Edit).ToString(), bll.SelectOneByPrimary(apply.Id).EditOrImport);
                // the skipped application's packages keep the unit's own edits too
                Assert.Equal("第一包（改）", groups.SelectOneByPrimary(group.Id).GroupName);

                imp = new T2ApplyMainImp(unit) { ImpExpTypeEnum = ImpExpType.ApprovedPurchasePlan };
                Assert.True(imp.Import(approved, out _), imp.ErrorMsg);
                T2ApplyMainModel imported = bll.SelectOneByPrimary(apply.Id);
                Assert.Equal(((int)EditOrImportEnum.Import).ToString(), imported.EditOrImport);
                Assert.Equal("第一包", groups.SelectOneByPrimary(group.Id).GroupName);
                // 已批复 lists it with its 导入日期
                DataRow row = Assert.Single(ListOf(TListType.Approved, unit, false, apply.Id));
                // The row's IMPORT_DATE is cast to DateTime, so the test checks that ImportDate is
                // set before comparing the two values.
                Assert.NotNull(imported.ImportDate);
                Assert.Equal(imported.ImportDate.Value, (DateTime)row["IMPORT_DATE"]);

                // the unit's research 已批复 import takes it with the type that list gives its file
                Assert.True(bll.UpdateApplyState(researchIds, ProcurePlanStateEnum.Audit, ProcurePlanOperEnum.DeclareProcurePlans, parent.PurUnitId, false, true, DateTime.Now, null, false));
                // The importer is set to PurPlanApply while the file was exported as
                // ApprovedPurchasePlanOfStu. The test expects it to be taken in anyway and reach
                // Import with an import date.
                imp = new T2ApplyMainImp(unit) { ImpExpTypeEnum = ImpExpType.PurPlanApply };
                Assert.True(imp.Import(approvedOfStu, out _), imp.ErrorMsg);
                Assert.Equal(((int)ProcurePlanStateEnum.Import).ToString(), StateOf(research.Id));
                Assert.NotNull(bll.SelectOneByPrimary(research.Id).ImportDate);

                // a package addressed to another unit is refused
                imp = new T2ApplyMainImp(parent) { ImpExpTypeEnum = ImpExpType.ApprovedPurchasePlan };
                Assert.False(imp.Import(approved, out _));
                Assert.Equal("不是本单位的数据文件，请检查。", imp.ErrorMsg);
            }
            finally
            {
                // All three export files are deleted even when an assertion in the try block
                // fails.
                File.Delete(reported);
                File.Delete(approved);
                File.Delete(approvedOfStu);
            }
        }
    }
}
