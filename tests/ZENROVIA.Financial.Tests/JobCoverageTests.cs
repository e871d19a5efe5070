/*
 * Checks the Bll calls that several menu screens make on load, query, view or save, run against
 * the program's database. Each test inserts its own rows, runs the screen's calls and asserts that
 * those rows are listed or not. Keys and codes come from fresh GUIDs, and assertions look rows up
 * by those keys, so rows left by other tests or earlier runs cannot match. NewUnit and Lists hold
 * the setup and lookup steps the tests share. SaveSysConfig replays the configuration screen's
 * save so it can be run twice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;
using ZENROVIA.Comm;
using ZENROVIA.Comm.Enums;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// The menu screens whose job no other test takes: the Bll calls each screen's load, query
    /// or view handler makes, in its order, on the program's database file.
    /// </summary>
    public class JobCoverageTests
    {
        /// <summary>
        /// Format "N" gives 32 hex digits with no hyphens, so callers can cut fixed-length prefixes
        /// such as Substring(0, 9) or Substring(0, 10) without hitting the string's end.
        /// </summary>
        private static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// One GUID gives the unit its id, its nine-character OrgCode and the four-character suffix
        /// of its name. ParentUnitId is set to the unit's own id. treeCode becomes BugRalTreeCode
        /// and may be null when the test needs no branch.
        /// </summary>
        private static PurchaseUnitModel NewUnit(string treeCode)
        {
            string id = NewId();
            var unit = new PurchaseUnitModel { PurUnitId = id, OrgCode = id.Substring(0, 9), UnitName = "覆盖单位" + id.Substring(0, 4), OrgGrade = "1", ParentUnitId = id, BugRalTreeCode = treeCode };
            // The insert is asserted so a setup failure shows up here, not as a confusing miss in
            // a later query.
            Assert.True(new PurchaseUnitBll().Insert(unit));
            return unit;
        }

        /// <summary>
        /// Compares each row's cell as a string against value. A null table counts as not listed,
        /// so a null query result fails an Assert.True but passes an Assert.False.
        /// </summary>
        private static bool Lists(DataTable table, string column, string value)
        {
            return table != null && table.Rows.Cast<DataRow>().Any(r => r[column].ToString() == value);
        }

        [Fact]
        public void PolicyAttributeIsListedAndItsItemsAreShownFromTheList()
        {
            // 采购政策属性列表 (CtrlPolicyProperty): load lists every attribute; 查看属性项 reads the
            // focused row's attribute, whose items CtrlPurAttributeItem shows
            var attribute = new PolicyAttributeModel { PolicyAttributeId = NewId(), PolicyAttributeName = "节能产品" + NewId().Substring(0, 4), PolicyAttributeCode = NewId().Substring(0, 8), IsRadio = "1", IsAvailable = "1", SortInfo = 1 };
            // The attribute must exist before its item, because the item refers to it through
            // PolicyAttributeId.
            Assert.True(new PolicyAttributeBll().Insert(attribute));
            var item = new AttributeItmeModel { AttrItmeCode = NewId(), PolicyAttributeId = attribute.PolicyAttributeId, AttrItmeName = "强制节能", IsDefult = "0", SortInfo = 1 };
            Assert.True(new AttributeItmeBll().Insert(item));

            DataTable list = new PolicyAttributeBll().SelectAllPolicyAttribute();
            // Single both finds the new attribute in the full list and proves it appears exactly
            // once.
            DataRow row = list.Rows.Cast<DataRow>().Single(r => r["POLICY_ATTRIBUTE_ID"].ToString() == attribute.PolicyAttributeId);
            // The id is read back from the list row, as the view handler reads the focused row,
            // instead of reusing the id the test already holds.
            PolicyAttributeModel model = new PolicyAttributeBll().SelectPolicAttributeById(row["POLICY_ATTRIBUTE_ID"].ToString());
            Assert.Equal(attribute.PolicyAttributeName, model.PolicyAttributeName);
            // The attribute is new, so its only item is the one inserted above; Single fails if
            // the lookup returns none or extra rows.
            DataTable items = new AttributeItmeBll().SelectByID(model.PolicyAttributeId);
            Assert.Equal(item.AttrItmeName, items.Rows.Cast<DataRow>().Single()["ATTR_ITME_NAME"].ToString());
        }

        [Fact]
        public void TemplateIsListedAndOpensWithItsApplyReasonItems()
        {
            // 模板信息列表 (CtrlTemplateManage): load lists the templates; 操作 opens the apply-reason
            // editor (CtrlTempApplyReason) when the template has items of type 0
            var template = new PurPlanConfigTemplateModel { TemplatCode = NewId().Substring(0, 10), TemplatName = "公开招标申请模板", TemplatType = "1", IsAvailable = "1", AppFlow = "1", CreateDate = DateTime.Today };
            Assert.True(new PurPlanConfigTemplateBll().Insert(template));
            var reason = new TemplateItemModel { ItmeCode = NewId().Substring(0, 10), TemplatCode = template.TemplatCode, ItmeName = "申请理由", ItemType = "0", SeqNum = 1 };
            var attachment = new TemplateItemModel { ItmeCode = NewId().Substring(0, 10), TemplatCode = template.TemplatCode, ItmeName = "论证意见", ItemType = "1", SeqNum = 2 };
            Assert.True(new TemplateItemBll().Insert(reason));
            Assert.True(new TemplateItemBll().Insert(attachment));

            DataTable list = new PurPlanConfigTemplateBll().GetAllPurPlanConfigTemplate();
            Assert.True(Lists(list, "TEMPLAT_CODE", template.TemplatCode));
            // The "0" argument is the item type. The type-1 attachment item belongs to the same
            // template, so Single proves the type filter leaves only the apply-reason item.
            DataTable items = new TemplateItemBll().SelectAllByTemplatCode(template.TemplatCode, "0");
            Assert.Equal(reason.ItmeCode, items.Rows.Cast<DataRow>().Single()["ITME_CODE"].ToString());
        }

        [Fact]
        public void TemplateAttachmentRelationsSortRequiredBeforeOptional()
        {
            // the relation rows' own order, as SelectAllByTemplateCode's IS_REQUIRED desc gives it
            var relations = new List<TemplateItemRelationModel> { new TemplateItemRelationModel { IsRequired = "0" }, new TemplateItemRelationModel { IsRequired = "1" }, new TemplateItemRelationModel { IsRequired = "0" } };
            // Sort uses the model's own comparison. The expected order "1", "0", "0" is descending
            // on IsRequired. The two "0" rows are indistinguishable, so an unstable sort cannot
            // change the outcome.
            relations.Sort();
            Assert.Equal(new[] { "1", "0", "0" }, relations.Select(r => r.IsRequired));
        }

        [Fact]
        public void SummarizedPlanIsFoundByTheQueryScreenByItsCode()
        {
            // 汇总采购申请查询 (CtrlCollectPlanQuery): own unit and code, the month left empty as the
            // screen opens or picked; the 全部 combos give ""
            PurchaseUnitModel unit = NewUnit(null);
            // First day of the current month, used both as the plan's month and as the base for
            // the month filters below.
            var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var gat = new GatPurPlanModel { GatPurPlanId = NewId(), GatPurPlanCode = "HZ" + NewId().Substring(0, 10), PurUnitId = unit.PurUnitId, UnitName = unit.UnitName, CurAccUnitId = unit.PurUnitId, PlanPurchaseTime = month, GatTime = DateTime.Now, PurPlanState = "0", OrgForm = "zzxs001", PurMet = "cgfs001" };
            Assert.True(new GatPurPlanBll().Insert(gat));

            // Only the unit, code and month vary. OrgForm and PurMet are "", which is what the
            // screen's 全部 combos give.
            Func<string, DateTime?, DataTable> search = (code, time) => new GatPurPlanBll().GetAllGatPurPlanInfosByGatPurPlanInfo(
                new GatPurPlanModel { PurUnitId = unit.PurUnitId, GatPurPlanCode = code, OrgForm = "", PurMet = "", PlanPurchaseTime = time }, string.Empty, null, null);
            // Substring(2, 6) skips the "HZ" prefix and takes six characters from the middle of
            // the code, so the query must match part of a code, not only the whole code.
            Assert.True(Lists(search(gat.GatPurPlanCode.Substring(2, 6), null), "GAT_PUR_PLAN_ID", gat.GatPurPlanId));
            // Appending "X" gives a code no plan has, so the same plan must not come back.
            Assert.False(Lists(search(gat.GatPurPlanCode + "X", null), "GAT_PUR_PLAN_ID", gat.GatPurPlanId));
            // a month picked: the plan of that month, not of the next
            Assert.True(Lists(search(gat.GatPurPlanCode, month.AddDays(16)), "GAT_PUR_PLAN_ID", gat.GatPurPlanId));
            // The first day of the next month must exclude a plan dated this month.
            Assert.False(Lists(search(gat.GatPurPlanCode, month.AddMonths(1)), "GAT_PUR_PLAN_ID", gat.GatPurPlanId));
        }

        [Fact]
        public void SummarizedPlanReferencedByADetailPlanIsDeletedWithItsRelation()
        {
            // DelGatPlan on a 汇总 plan that a detail plan still refers to
            PurchaseUnitModel unit = NewUnit(null);
            var gat = new GatPurPlanModel { GatPurPlanId = NewId(), GatPurPlanCode = "HZ" + NewId().Substring(0, 10), PurUnitId = unit.PurUnitId, UnitName = unit.UnitName, CurAccUnitId = unit.PurUnitId, GatTime = DateTime.Now, PurPlanState = "0" };
            Assert.True(new GatPurPlanBll().Insert(gat));
            // The relation's PurchasePlanId is a fresh id with no plan behind it; only the
            // summarized plan's side of the link matters for the delete.
            var relation = new PurplanGatpurplanModel { RelationId = NewId(), GatPurPlanId = gat.GatPurPlanId, PurchasePlanId = NewId() };
            Assert.True(new PurplanGatpurplanBll().Insert(relation));
            // Attaches a policy requirement to the summarized plan's id with PurPlanType "2", so
            // the delete must also clear requirements filed under the 汇总 plan.
            var policy = new PurPlanPolicyReqModel { PurPlanPolicyReqCode = NewId(), PolicyAttributeId = "gysgm", PurchasePlanId = gat.GatPurPlanId, PurPlanType = "2" };
            Assert.True(new PurPlanPolicyReqBll().Insert(policy));

            Assert.True(new GatPurPlanBll().DelGatPlan(gat.GatPurPlanId));
            // After DelGatPlan, the relation row, the policy requirement and the plan itself must
            // each be gone; a missing key makes SelectOneByPrimary return null.
            Assert.Null(new PurplanGatpurplanBll().SelectOneByPrimary(relation.RelationId));
            Assert.Null(new PurPlanPolicyReqBll().SelectOneByPrimary(policy.PurPlanPolicyReqCode));
            Assert.Null(new GatPurPlanBll().SelectOneByPrimary(gat.GatPurPlanId));
        }

        [Fact]
        public void ExecutionQueryListsTheExecutionsOfTheSupervisorsBranchOfItsKind()
        {
            // 执行情况查询 (CtrlExecuteQuery, Role=1, Type=1): the supervisor's branch by tree code
            string tree = NewId().Substring(0, 6);
            PurchaseUnitModel supervisor = NewUnit(tree);
            // Appending "001" puts this unit under the supervisor's branch, because its tree code
            // begins with the supervisor's six characters. The outside unit gets an unrelated
            // random prefix.
            PurchaseUnitModel below = NewUnit(tree + "001");
            PurchaseUnitModel outside = NewUnit(NewId().Substring(0, 6));
            // Inserts a contract signed by the unit, with one uncommitted execution of type
            // zxqkfl001 compiled by it and no other child lists. Returns the contract code that
            // the queries list.
            Func<PurchaseUnitModel, string> enter = unit =>
            {
                string code = NewId();
                var contract = new ContractinfoModel { ContractCode = code, ContractName = "合同" + code.Substring(0, 4), ContractMoney = 800, SignUnit = unit.PurUnitId, SignDate = DateTime.Today, EntryDate = DateTime.Today, ContractState = "1" };
                var execute = new ExecutesituationModel { ExecutesituationId = NewId(), ContractCode = code, CompilePurUnitId = unit.PurUnitId, State = ((int)ProcureExecuteState.Uncommited).ToString(), Type = "zxqkfl001", IsLocal = "0", DataSources = "1", EditOrImport = "0" };
                Assert.True(new ProcureExecuteBll().Insert(contract, execute, new List<PaystatusModel>(), new List<ItemProcinfoModel>(),
                    new List<BaseInfoModel>(), new List<ProConInfoModel>(), new List<T2AttachFilesModel>()));
                return code;
            };
            string mine = enter(below);
            string other = enter(outside);

            // Queries by the supervisor's tree code and type zxqkfl001. The unit below must appear
            // and the outside unit must not, which shows the branch is chosen by tree-code prefix.
            DataTable found = new ContractinfoBll().SelectComplexTable("", null, null, "", "", supervisor.BugRalTreeCode, true, "zxqkfl001");
            Assert.True(Lists(found, "CONTRACT_CODE", mine));
            Assert.False(Lists(found, "CONTRACT_CODE", other));
            // The same branch with type zxqkfl002 must not list an execution entered as zxqkfl001.
            Assert.False(Lists(new ContractinfoBll().SelectComplexTable("", null, null, "", "", supervisor.BugRalTreeCode, true, "zxqkfl002"), "CONTRACT_CODE", mine));
        }

        [Fact]
        public void PlanComplexQueryFindsTheUnitsPlanByItsCode()
        {
            // 采购申请综合查询 (CtrlPlanComplexQuery, Role=0): a saved plan found by its code, the
            // other conditions at 全部
            PurchaseUnitModel unit = NewUnit(NewId().Substring(0, 6));
            var plan = new PurchasePlanModel
            {
                PurchasePlanCode = unit.OrgCode + DateTime.Today.ToString("yyyyMM") + NewId().Substring(0, 5),
                PurUnitId = unit.PurUnitId, CompilePurUnitId = unit.PurUnitId, CurAccUnitId = unit.PurUnitId, UnitName = unit.UnitName, OrgCode = unit.OrgCode,
                ProjectName = "复印机采购", PurItemCode = "A020201", PurItemName = "打印设备", Version = "2016",
                PlanPurchaseTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), PurchaseAmount = 1, PurchaseTotalAmount = 300, GpmsYear = DateTime.Today.Year.ToString(),
                PurPlanState = ((int)PlanStateEnum.草稿).ToString(), PurPlanType = ((int)PurPlanTypeEnum.Normal).ToString(), CompileType = ((int)PurPlanCompilTypeEnum.填报).ToString(),
                EditOrImport = ((int)EditOrImportEnum.默认).ToString(), OrderType = "0", ReportType = "1", IsImpResEqu = "0", IsImport = "0", IsLocal = "0", IsSummarize = "0",
                CompileTime = DateTime.Now, CompilePerson = "admin",
            };
            // The plan model carries no PurchasePlanId. The id compared later is whatever the save
            // leaves on bll.PurchasePlan.
            var bll = new PurchasePlanBll { PurchasePlan = plan, BudgetPurPlanList = new List<BudgetPurplanModel>() };
            Assert.True(bll.SavePurPlanAllData(PurPlanTypeEnum.PurchasePlan, OperEnum.Add, false, false,
                new Dictionary<PurchaseConsigneeModel, DataRowState>(), new Dictionary<TakeGoodsDetailModel, DataRowState>()));

            Func<string, DataTable> query = code => new PurchasePlanBll().GetAllPurchasePlanByCondition(new PurchasePlanModel
            {
                PurchasePlanCode = code, OrderType = "0", PurMet = "", OrgForm = "", PurItemName = "", UnitName = "", ProjectName = "", PurPlanState = "",
                IsImpResEqu = "0", PurPlanType = ((int)PurPlanTypeEnum.New).ToString(), PurForm = "",
            }, null, null, "1", unit, null, null);
            // The exact code must find the saved plan, and a code with "X" appended must not.
            Assert.True(Lists(query(plan.PurchasePlanCode), "PURCHASE_PLAN_ID", bll.PurchasePlan.PurchasePlanId));
            Assert.False(Lists(query(plan.PurchasePlanCode + "X"), "PURCHASE_PLAN_ID", bll.PurchasePlan.PurchasePlanId));
        }
    

        /// <summary>系统配置's 保存 (CtrlSysConfig): each setting's row updated, or inserted when missing.</summary>
        private static void SaveSysConfig(string overBudget, string reportCheck)
        {
            var bll = new SysConfigParmBll();
            // Loads every stored setting once; each code below is then updated in place or
            // inserted.
            List<SysConfigParmModel> saved = bll.SelectAll();
            // Each entry is code, value and display name. The name is used only when the row has
            // to be inserted.
            foreach (var setting in new[] { new[] { "yskzjb", overBudget, "是否超预算编制采购申请" }, new[] { "xxtjbbyz", reportCheck, "是否校验信息统计上报的数据" } })
            {
                // A null list is treated as nothing saved. Stored codes are compared lowercased
                // and trimmed, so a code saved with other case or spaces is still updated, not
                // duplicated.
                SysConfigParmModel m = saved == null ? null : saved.Find(n => n.ConfigCode.ToLower().Trim() == setting[0]);
                if (m != null)
                {
                    m.ConfigDate = DateTime.Now.ToString();
                    m.ConfigItemValue = setting[1];
                    m.DataSign = "1";
                    m.ConfigPerson = "admin";
                    bll.Update(m);
                }
                else
                {
                    m = new SysConfigParmModel { ConfigCode = setting[0], ConfigDate = DateTime.Now.ToString(), ConfigItemValue = setting[1], DataSign = "1", ConfigName = setting[2], ConfigPerson = "admin" };
                    // A new row gets its key from the Bll before the insert. The update branch
                    // keeps the existing key.
                    m.ConfigItmeId = bll.GeneratePrimarykey();
                    bll.Insert(m);
                }
            }
        }

        [Fact]
        public void SystemConfigurationSavedAgainKeepsOneRowPerSettingWithTheLastValues()
        {
            // saved once (inserted on a new database) and again (updated); the screen's load reads
            // the values back by code
            SaveSysConfig("qk", "0");
            SaveSysConfig("ts", "1");
            List<SysConfigParmModel> items = new SysConfigParmBll().SelectAll();
            // Single checks that saving twice left exactly one row for the code, holding the
            // second call's value "ts".
            Assert.Equal("ts", items.Single(n => n.ConfigCode == "yskzjb").ConfigItemValue);
            Assert.Equal("1", items.Single(n => n.ConfigCode == "xxtjbbyz").ConfigItemValue);
        }

        [Fact]
        public void OwnUnitSavedKeepsItsContactsAndPassesItsNatureToItsExecutionItems()
        {
            // 单位基本信息 保存 (CtrlPurUnitBaseInfo.SaveData): the unit's nature goes to the execution
            // items it purchased, then the unit is updated
            PurchaseUnitModel unit = NewUnit(NewId().Substring(0, 6));
            string code = NewId();
            string executeCode = NewId();
            var contract = new ContractinfoModel { ContractCode = code, ContractName = "合同" + code.Substring(0, 4), ContractMoney = 500, SignUnit = unit.PurUnitId, SignDate = DateTime.Today, EntryDate = DateTime.Today, ContractState = "1" };
            var execute = new ExecutesituationModel { ExecutesituationId = NewId(), ContractCode = code, CompilePurUnitId = unit.PurUnitId, State = ((int)ProcureExecuteState.Uncommited).ToString(), Type = "zxqkfl001", IsLocal = "0", DataSources = "1", EditOrImport = "0" };
            // The item's PurchaseOrgCode is the unit's OrgCode, which is the key
            // UpdatePropByOrgCode matches on below.
            var item = new ItemProcinfoModel { ExecuteCode = executeCode, ContractCode = code, PurchasePlanId = NewId(), PurchaseOrgCode = unit.OrgCode, PurItemCode = "A01", ItemVersion = "1", ActualPurchaseNum = 1, ActualPurchaseMoneySum = 500, PurPlanType = "1" };
            Assert.True(new ProcureExecuteBll().Insert(contract, execute, new List<PaystatusModel>(), new List<ItemProcinfoModel> { item },
                new List<BaseInfoModel>(), new List<ProConInfoModel>(), new List<T2AttachFilesModel>()));

            PurchaseUnitModel model = new PurchaseUnitBll().SelectOneByPrimary(unit.PurUnitId);
            model.OrgProp = "dwxz002";
            model.LinkPerson = "张三";
            model.LinkPersonTel = "010-12345678";
            // The nature goes to the execution items first, then the unit row is updated, the
            // order the save follows.
            Assert.True(new ItemProcinfoBll().UpdatePropByOrgCode(model.OrgProp, model.OrgCode));
            Assert.True(new PurchaseUnitBll().Update(model));

            PurchaseUnitModel saved = new PurchaseUnitBll().SelectOneByPrimary(unit.PurUnitId);
            Assert.Equal("张三", saved.LinkPerson);
            Assert.Equal("010-12345678", saved.LinkPersonTel);
            Assert.Equal("dwxz002", saved.OrgProp);
            // The item is read back by its execute code to confirm the unit's new nature reached
            // it.
            Assert.Equal("dwxz002", new ItemProcinfoBll().SelectOneByPrimary(executeCode).PurchaseOrgProp);
        }
    }
}
