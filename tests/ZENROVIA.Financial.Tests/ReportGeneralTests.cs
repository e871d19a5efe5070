/*
 * Runs the general-information report generators over executions a test enters for a fresh unit,
 * then reads the generated sheet back through StateInfoReportBll and checks single cells. A test
 * first adds any catalogue or base-data rows the sheet needs. It then enters executions through
 * Execution, passing a lambda that adjusts the item, plan and execution models. Next it calls that
 * year's Dal generator for quarter 4, and only after that selects the report, because the select
 * reads what the generator saved. Cells are found by a label column and its value, then compared
 * as doubles.
 */
using System;
using System.Data;
using Xunit;
using ZENROVIA.Financial.Access.StateInfoReport;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.StateInfoReport;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Financial.Tests.ReportData;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// 一般信息统计 (report bodies 01-04, 21-24): StateInfoReportBll as the bodies call it for a
    /// unit's own report (level 1, role 0); from 2015 the reports are kept under their statistics
    /// group ("1" 一般信息统计), before 2015 under the tree's report index.
    /// </summary>
    public class ReportGeneralTests
    {
        private readonly StateInfoReportBll bll = new StateInfoReportBll();

        [Fact]
        public void FundsReportTakesAPlansBudgetOnceAndSumsItsContracts()
        {
            PurchaseUnitModel unit = NewUnit();
            // The funds sheet reads an item's kind from the catalogue (货物 for A).
            string item = "A9" + NewId().Substring(0, 8);
            Assert.True(new PurchaseItemsBll().Insert(new PurchaseItemsModel { PurItemCode = item, Version = "2016", PurItemName = "计算机", IsLeaf = "1" }));
            string plan = NewId();
            // Both executions share one plan with a general budget of 100. The sheet takes the
            // plan's budget once (总计1 = 100) but sums the contracts: 30 + 50 = 80 in 总计2.
            Action<ItemProcinfoModel, ProConInfoModel, ExecutesituationModel> samePlan = (i, p, e) =>
            {
                i.PurchasePlanId = plan;
                p.PurchasePlanId = plan;
                p.PlanGeneralBudgetMoney = 100;
            };
            Execution(unit, 2015, item, 30, samePlan);
            Execution(unit, 2015, item, 50, samePlan);
            // Generation must come before the select. The arguments name quarter 4 of 2015 for
            // this unit and execution type.
            Assert.True(new StateInfoReportDal().Add2015GovPurFunsInfo(NewReport(unit, 2015), "4", "2015", 1, unit, ExecType, false));

            DataRow goods = Row(bll.SelectGovPurFunsInfo("1", "1", "4", "2015", 1, unit.OrgCode, "0", ExecType), "项目", "货物");
            Assert.Equal(100, Convert.ToDouble(goods["总计1"]));
            Assert.Equal(80, Convert.ToDouble(goods["总计2"]));
            // Savings are the budget less the contracts, 100 − 80 = 20. 节约率1 gives that as a
            // percentage of the budget: 20 / 100 × 100 = 20.
            Assert.Equal(20, Convert.ToDouble(goods["节约总计"]));
            Assert.Equal(20, Convert.ToDouble(goods["节约率1"]));
        }

        [Fact]
        public void FundsReportCountsAnExecutionWhosePlanAccountMoneyIsEmpty()
        {
            // The execution editor stores an empty plan fund column as null.
            PurchaseUnitModel unit = NewUnit();
            string item = "A9" + NewId().Substring(0, 8);
            Assert.True(new PurchaseItemsBll().Insert(new PurchaseItemsModel { PurItemCode = item, Version = "2016", PurItemName = "计算机", IsLeaf = "1" }));
            // Only the plan's account-fund column is nulled. The 100 must still reach both 总计1 and
            // 总计2, so a null in one fund column doesn't drop the execution.
            Execution(unit, 2015, item, 100, (i, p, e) => p.PlanAccountMoney = null);
            Assert.True(new StateInfoReportDal().Add2015GovPurFunsInfo(NewReport(unit, 2015), "4", "2015", 1, unit, ExecType, false));

            DataRow goods = Row(bll.SelectGovPurFunsInfo("1", "1", "4", "2015", 1, unit.OrgCode, "0", ExecType), "项目", "货物");
            Assert.Equal(100, Convert.ToDouble(goods["总计1"]));
            Assert.Equal(100, Convert.ToDouble(goods["总计2"]));
        }

        [Fact]
        public void OrganisationFormReportCountsAndSumsContractsByForm()
        {
            // The sheet's rows: the organisation forms, agency kinds and procurement methods (and
            // those changed from public tender, which it adds to their method) the database ships with.
            const string centralized = "zzxs001";
            PurchaseUnitModel unit = NewUnit();
            // Two centralized executions sum to 100 + 200 = 300 in 货物金额 and count 2 in 货物次数. With
            // no other kind present, 合计金额 is also 300.
            Execution(unit, 2015, "A02010104", 100, (i, p, e) => e.OrganForm = centralized);
            Execution(unit, 2015, "A02010104", 200, (i, p, e) => e.OrganForm = centralized);
            // A contract of another year is not of the quarter (季报 1: the quarter's sign dates).
            Execution(unit, 2014, "A02010104", 400, (i, p, e) => e.OrganForm = centralized);
            Assert.True(new StateInfoReportDal().Add2015GovOrgFormInfo(NewReport(unit, 2015), "4", "2015", 1, unit, ExecType, false));

            DataTable report = bll.SelectGovOrgFormInfo("1", "1", "4", "2015", 1, unit.OrgCode, "0", ExecType);
            DataRow row = Row(report, "采购方式", "集中采购");
            Assert.Equal(300, Convert.ToDouble(row["货物金额"]));
            Assert.Equal(2, Convert.ToDouble(row["货物次数"]));
            Assert.Equal(300, Convert.ToDouble(row["合计金额"]));
        }

        [Fact]
        public void OrganisationFormReportCountsAContractWhosePlanFundMoneyIsEmpty()
        {
            PurchaseUnitModel unit = NewUnit();
            // The plan fund column is null while the form is set. The contract must still be
            // summed (100) and counted once.
            Execution(unit, 2015, "A02010104", 100, (i, p, e) => { e.OrganForm = "zzxs001"; p.PlanFundMoney = null; });
            Assert.True(new StateInfoReportDal().Add2015GovOrgFormInfo(NewReport(unit, 2015), "4", "2015", 1, unit, ExecType, false));

            DataRow row = Row(bll.SelectGovOrgFormInfo("1", "1", "4", "2015", 1, unit.OrgCode, "0", ExecType), "采购方式", "集中采购");
            Assert.Equal(100, Convert.ToDouble(row["货物金额"]));
            Assert.Equal(1, Convert.ToDouble(row["货物次数"]));
        }

        [Fact]
        public void MainReportSumsByPurchaserKindAndByTheUnitsGovernmentLevel()
        {
            // organ becomes every execution's purchaser kind and central is given to NewUnit. The
            // sheet's 国家机关 row and its 中央 level row must therefore both carry all three
            // executions.
            string organ = BaseData("020", "国家机关", "事业单位", "团体组织");
            string central = BaseData("017", "中央", "省级", "地市级", "县级");
            PurchaseUnitModel unit = NewUnit(central);
            Execution(unit, 2026, "A02010104", 100, (i, p, e) => i.PurchaseOrgProp = organ);
            Execution(unit, 2026, "A02010104", 200, (i, p, e) => i.PurchaseOrgProp = organ);
            // C0101 is counted under 服务 while A02010104 is counted under 货物. The 300 of goods plus
            // 50 of services give a 合计 of 350, and the 中央 row repeats that total.
            Execution(unit, 2026, "C0101", 50, (i, p, e) => i.PurchaseOrgProp = organ);
            Assert.True(new StateInfoReport2017Dal().Add2017GovMainInfo(NewReport(unit, 2026), "4", "2026", 1, unit, ExecType, false));

            DataTable report = bll.SelectGovMainInfo("1", "1", "4", "2026", 1, unit.OrgCode, "0", ExecType);
            DataRow kind = Row(report, "单位性质", "国家机关");
            Assert.Equal(300, Convert.ToDouble(kind["货物"]));
            Assert.Equal(50, Convert.ToDouble(kind["服务"]));
            Assert.Equal(350, Convert.ToDouble(kind["合计"]));
            Assert.Equal(350, Convert.ToDouble(Row(report, "单位性质", "中央")["合计"]));
        }

        [Fact]
        public void ContractReportSumsAndCountsContractsByOrigin()
        {
            const string domestic = "cdlx001";
            PurchaseUnitModel unit = NewUnit();
            // Both contracts carry the domestic origin, so the 国内 row sums 100 + 200 = 300 and
            // counts 2 in 货物cs.
            Execution(unit, 2026, "A02010104", 100, (i, p, e) => i.PlaceType = domestic);
            Execution(unit, 2026, "A02010104", 200, (i, p, e) => i.PlaceType = domestic);
            Assert.True(new StateInfoReport2017Dal().Add2017GovPurContract(NewReport(unit, 2026), "4", "2026", 1, unit, ExecType, false));

            DataRow row = Row(bll.SelectGovPurContract("1", "1", "4", "2026", 1, unit.OrgCode, "0", ExecType), "产地类型", "国内");
            Assert.Equal(300, Convert.ToDouble(row["货物"]));
            Assert.Equal(300, Convert.ToDouble(row["合计"]));
            Assert.Equal(2, Convert.ToDouble(row["货物cs"]));
        }

        [Fact]
        public void OrganisationFormReportAddsNoOtherRowToAMethodWhoseChangedFormTheBaseDataLacks()
        {
            // Base data without 协议供货-网上竞价, as a base-data package may bring it: 协议供货 keeps
            // its own figures and takes in no other row's.
            var baseData = new BaseDataBll();
            // The row is read before it is deleted so that the finally block can insert the same
            // model again. This leaves base data as the other tests expect it.
            BaseDataModel online = baseData.SelectOneByPrimary("cgfs006001");
            Assert.True(baseData.DeleteByPrimary(online.BaseDataId));
            try
            {
                PurchaseUnitModel unit = NewUnit();
                Execution(unit, 2026, "A02010104", 100, (i, p, e) => e.OrganForm = "zzxs001");
                Assert.True(new StateInfoReport2017Dal().Add2017GovOrgFormInfo(NewReport(unit, 2026), "4", "2026", 1, unit, ExecType, false));

                DataTable report = bll.SelectGovOrgFormInfo("1", "1", "4", "2026", 1, unit.OrgCode, "0", ExecType);
                Assert.Equal(100, Convert.ToDouble(Row(report, "采购方式", "集中采购")["货物金额"]));
                // The only execution is centralized, so 协议供货 has no figures of its own. Its 0
                // shows that it does not absorb the 集中采购 row's 100 when the base-data row is gone.
                Assert.Equal(0, Convert.ToDouble(Row(report, "采购方式", "七、协议供货")["货物金额"]));
            }
            finally
            {
                Assert.True(baseData.Insert(online));
            }
        }

        [Fact]
        public void ContractReportCountsAPrisonEnterpriseOnlyWhereItsAmountIsSummed()
        {
            // 其中：监狱企业 is a line of 小微企业: a prison enterprise of a large scale is neither
            // summed nor counted there.
            PurchaseUnitModel unit = NewUnit();
            // The supplier's special property and scale keep it out of 小微企业, so the 其中：监狱企业 line
            // must show neither the 100 nor a count.
            Execution(unit, 2026, "A02010104", 100, (i, p, e) => { p.SpecPropCode = "tsxz001"; p.SupplyScale = "gysgm004"; });
            Assert.True(new StateInfoReport2017Dal().Add2017GovPurContract(NewReport(unit, 2026), "4", "2026", 1, unit, ExecType, false));

            DataRow row = Row(bll.SelectGovPurContract("1", "1", "4", "2026", 1, unit.OrgCode, "0", ExecType), "产地类型", "其中：监狱企业");
            Assert.Equal(0, Convert.ToDouble(row["货物"]));
            Assert.Equal(0, Convert.ToDouble(row["货物cs"]));
        }
    }
}
