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
    /// The centralized purchasing tables of the report tree from 2016 (CtrlReport201611-13):
    /// CentralizedPurchasingReport2016Bll as the bodies call it for a unit's own report (level 1,
    /// role 0, the general group "1"), over a fourth-quarter report of 2026 whose centralized
    /// sheets are generated from executions entered in the test.
    /// </summary>
    public class ReportYearlyTests : IClassFixture<ReportYearlyTests.QuarterReport>
    {
        /// <summary>
        /// The unit's report, generated once for the tests of this class: all-in-one machines bought
        /// centrally by public tender in batch (300) and not in batch (200), through the department
        /// by public tender in batch (50), centrally by agreement supply (80, code cgfs006 as the
        /// agreement sheet names it) and at a fixed point (70, cgfs007).
        /// </summary>
        public class QuarterReport
        {
            /// <summary>One of the items the item sheet lists (and the important-items sheet does not).</summary>
            private const string Item = "A02021101";

            public QuarterReport()
            {
                // The method sheet's rows: the procurement methods the database ships with (and those changed from public tender).
                const string publicTender = "cgfs001";
                Unit = NewUnit();
                // Once in the catalogue (the database outlives a run).
                if (new PurchaseItemsBll().SelectOneByPrimary(Item, "2016") == null)
                    Assert.True(new PurchaseItemsBll().Insert(new PurchaseItemsModel { PurItemCode = Item, Version = "2016", PurItemName = "触控一体机", IsLeaf = "1" }));
                Bought(300, "zzxs001", publicTender, "ssxs001");
                Bought(200, "zzxs001", publicTender, "ssxs005");
                Bought(50, "zzxs002", publicTender, "ssxs001");
                Bought(80, "zzxs001", "cgfs006", "ssxs003");
                Bought(70, "zzxs001", "cgfs007", "ssxs003");
                Assert.True(new CentralizedPurchasingReport2016Dal().AddAutoReport(NewReport(Unit, 2026), "4", "2026", 1, Unit, ExecType, false));
            }

            public PurchaseUnitModel Unit { get; private set; }

            private void Bought(double money, string organForm, string organMode, string implementationForm)
            {
                Execution(Unit, 2026, Item, money, (i, p, e) =>
                {
                    p.ActualPurchaseNum = 2;
                    e.OrganForm = organForm;
                    e.OrganMode = organMode;
                    e.ImplementationForm = implementationForm;
                });
            }
        }

        private readonly CentralizedPurchasingReport2016Bll bll = new CentralizedPurchasingReport2016Bll();
        private readonly QuarterReport report;

        public ReportYearlyTests(QuarterReport report)
        {
            this.report = report;
        }

        [Fact]
        public void CentralizedMethodsTableSumsCentralizedAndDepartmentGoodsByMethod()
        {
            DataRow row = Row(bll.Select2016CentralizedGovOrgFormInfo("1", "1", "4", "2026", 1, report.Unit.OrgCode, "0", ExecType), "采购方式", "一、公开招标");
            Assert.Equal(500, Convert.ToDouble(row["集中采购货物"]));
            Assert.Equal(50, Convert.ToDouble(row["部门集中采购货物"]));
            Assert.Equal(550, Convert.ToDouble(row["集中采购合计"]) + Convert.ToDouble(row["部门集中采购合计"]));
        }

        [Fact]
        public void CentralizedMethodsTableSplitsByImplementationForm()
        {
            DataRow row = Row(bll.Select2016CentralizedGovOrgFormInfo("1", "1", "4", "2026", 1, report.Unit.OrgCode, "0", ExecType), "采购方式", "批量采购");
            Assert.Equal(300, Convert.ToDouble(row["集中采购货物"]));
            Assert.Equal(50, Convert.ToDouble(row["部门集中采购货物"]));
        }

        [Fact]
        public void CentralizedItemsTableCountsBatchPurchasesOfEachItem()
        {
            DataRow row = Row(bll.Select2016AllCentralizedPurchasingItemsData("1", "1", "4", "2026", 1, report.Unit.OrgCode, "0", ExecType), "品目", "触控一体机");
            Assert.Equal(350, Convert.ToDouble(row["批量采购金额"]));
            Assert.Equal(200, Convert.ToDouble(row["非批量采购金额"]));
            Assert.Equal(4, Convert.ToDouble(row["批量采购数量"]));
        }

        [Fact]
        public void AgreementSupplyTableCountsAgreementPurchasesOfEachItem()
        {
            DataRow row = Row(bll.Select2016SupplyAgreementFixedProcurement("1", "1", "4", "2026", 1, report.Unit.OrgCode, "0", ExecType), "品目", "触控一体机");
            Assert.Equal(150, Convert.ToDouble(row["实际采购金额"]));
            Assert.Equal(80, Convert.ToDouble(row["协议供货"]));
            Assert.Equal(70, Convert.ToDouble(row["定点采购"]));
        }
    }
}
