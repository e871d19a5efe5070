/*
 * Saves statistics entries through their Bll classes against the database, reads them back, and
 * checks the reports built from them. Most tests make a fresh unit, organisation code or year from
 * NewId, so rows left by earlier runs do not match their queries. The share tests list a whole
 * year in their reports, so they also delete their own rows in a finally block. Complaints and
 * expert entries are looked up by type, year, period and unit through SelectByPeriod. The share
 * entries pair a department amount keyed by organisation code plus year with project rows keyed by
 * year, and the share report reads both.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.Report;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// The statistics entries of the report tree's entry list (CtrlRecordReport1, 2, 7, 8): what
    /// an entry saves through its Bll is what it reads back for the period, and what the matching
    /// report computes its figures from.
    /// </summary>
    public class ReportRecordTests
    {
        private static string NewId()
        {
            // Format "N" gives 32 hex digits with no hyphens, so even a slice such as the first
            // nine characters still makes a fresh key.
            return Guid.NewGuid().ToString("N");
        }

        [Fact]
        public void ComplaintsEntryReadsBackTheUnitsRecordOfThePeriodAfterAnUpdate()
        {
            string unit = NewId();
            var bll = new StaPurSupplierComplaintsBll();
            // The arguments to SelectByPeriod below follow this record's fields in order: type 1,
            // year 2026, period 1, then the unit.
            var first = new StaPurSupplierComplaintsModel { PurStatisticsCode = NewId(), PurUnitCode = unit, Type = "1", ExecutesitYear = "2026", ExecutesitPeriod = "1", AcceptedQuantity = 3, State = "1" };
            Assert.True(bll.Insert(first));
            // A second period of the same unit, so the read has to pick by period and not just by
            // unit; its 7 must stay untouched by the update below.
            Assert.True(bll.Insert(new StaPurSupplierComplaintsModel { PurStatisticsCode = NewId(), PurUnitCode = unit, Type = "1", ExecutesitYear = "2026", ExecutesitPeriod = "2", AcceptedQuantity = 7, State = "1" }));
            first.AcceptedQuantity = 5;
            first.SingleSource = 2;
            // The read then checks the code as well as the new values, showing that the update
            // changed this row and did not add another.
            Assert.True(bll.Update(first));

            StaPurSupplierComplaintsModel read = bll.SelectByPeriod(1, 2026, 1, unit);
            Assert.Equal(first.PurStatisticsCode, read.PurStatisticsCode);
            Assert.Equal(5, read.AcceptedQuantity);
            Assert.Equal(2, read.SingleSource);
            Assert.Equal(7, bll.SelectByPeriod(1, 2026, 2, unit).AcceptedQuantity);
            // No record was made for period 3, and the lookup gives null for it rather than an
            // empty model.
            Assert.Null(bll.SelectByPeriod(1, 2026, 3, unit));
        }

        [Fact]
        public void ExpertEntryReadsBackTheUnitsRecordOfThePeriod()
        {
            string unit = NewId();
            var bll = new StaPurExpandinfoBll();
            Assert.True(bll.Insert(new StaPurExpandinfoModel { PurStatisticsCode = NewId(), PurUnitCode = unit, Type = "3", ExecutesitYear = "2026", ExecutesitPeriod = "0", ExpertNumber = 40, Total = 12, State = "1" }));
            // Same unit, type and period but year 2025; reading back 40 and 12 shows that the year
            // picks the 2026 row.
            Assert.True(bll.Insert(new StaPurExpandinfoModel { PurStatisticsCode = NewId(), PurUnitCode = unit, Type = "3", ExecutesitYear = "2025", ExecutesitPeriod = "0", ExpertNumber = 30, State = "1" }));

            StaPurExpandinfoModel read = bll.SelectByPeriod(3, 2026, 0, unit);
            Assert.Equal(40, read.ExpertNumber);
            Assert.Equal(12, read.Total);
        }

        /// <summary>
        /// The 2015 share table: the department's amounts are kept under its organisation code and
        /// year, the reserved projects under the year; the report works out the shares from them.
        /// </summary>
        [Fact]
        public void ShareEntryFrom2015FeedsTheShareReportsRatiosAndProjects()
        {
            // The year's share report lists every department amount and project of the year, so
            // the test's rows are removed again at the end (the database outlives a test run).
            const int year = 2032;
            // Nine characters of a fresh id serve as the organisation code, and the department
            // row's key is this code followed by the year, e.g. thirteen characters ending in
            // 2032.
            string orgCode = NewId().Substring(0, 9);
            var dept = new SpareDeptAmount2015Bll();
            var projects = new EntrSpare2015Bll();
            string kept = NewId(), removed = NewId();
            try
            {
                // Makes sure no row with this key is left over before the insert.
                Assert.Null(dept.SelectOneByPrimary(orgCode + year));
                Assert.True(dept.Insert(new SpareDeptAmount2015Model { Id = orgCode + year, ExecutesitYear = year.ToString(), DeptAmount = 1000, LeftMiddleBudgetAmount = 400, LeftMiddleActualAmount = 300, LeftSmallBudgetAmount = 200, LeftSmallActualAmount = 150 }));
                Assert.True(projects.Insert(new EntrSpare2015Model { Id = kept, ExecutesitYear = year.ToString(), ProjectName = "办公设备", PurItemName = "货物", LeftBudgetAmount = "400", LeftActualAmount = 300 }));
                Assert.True(projects.Insert(new EntrSpare2015Model { Id = removed, ExecutesitYear = year.ToString(), ProjectName = "印刷服务", PurItemName = "服务", LeftBudgetAmount = "80" }));
                // The deleted project must not reach the entry list, so the list below is expected
                // to hold exactly one row, the kept project.
                Assert.True(projects.DeleteByPrimary(removed));

                DataTable entered = projects.getEntrSpaceModel(3, year, 0);
                Assert.Equal(kept, entered.Rows.Cast<DataRow>().Single()["ID"]);
                // Reads the budget amount back by the same key the report is given below.
                Assert.Equal(400, dept.SelectOneByPrimary(orgCode + year).LeftMiddleBudgetAmount);

                DataTable report = new EntrSpareReportBll2015().SelectEntrSpareByCurrentGrade(3, year, 0, orgCode + year, 1);
                // The third row holds the shares: 300 of 1000 for small and medium, 150 of 300 for small.
                Assert.Equal(30, Convert.ToDouble(report.Rows[2]["列4"]));
                Assert.Equal(50, Convert.ToDouble(report.Rows[2]["列7"]));
                // The project rows come after the share rows, so the last row carries the kept
                // project's name.
                Assert.Equal("办公设备", report.Rows[report.Rows.Count - 1]["列2"]);
            }
            finally
            {
                // Runs even when an assertion fails; the removed project needs no cleanup because
                // the test already deleted it.
                dept.DeleteByPrimary(orgCode + year);
                projects.DeleteByPrimary(kept);
            }
        }

        /// <summary>The share table before 2015: the same entry in the older tables.</summary>
        [Fact]
        public void ShareEntryBefore2015FeedsTheShareReport()
        {
            const int year = 2012;
            string orgCode = NewId().Substring(0, 9);
            string project = NewId();
            var dept = new SpareDeptAmountBll();
            var projects = new EntrSpareBll();
            try
            {
                Assert.True(dept.Insert(new SpareDeptAmountModel { Id = orgCode + year, ExecutesitYear = year.ToString(), DeptAmount = 2000, LeftMiddleActualAmount = 500, LeftSmallActualAmount = 100 }));
                Assert.True(projects.Insert(new EntrSpareModel { Id = project, ExecutesitYear = year.ToString(), ProjectName = "维修服务", PurItemName = "服务", LeftBudgetAmount = "600", LeftActualAmount = 500 }));

                // The older project list is read by year with period 0 and shows the project under
                // its PROJECT_NAME column.
                Assert.Equal("维修服务", projects.getEntrSpaceModel(3, year, 0).Rows.Cast<DataRow>().Single()["PROJECT_NAME"]);
                DataTable report = new EntrSpareReportBll().SelectEntrSpareByCurrentGrade(3, year, 0, orgCode + year, 1);
                // The share row is found by its label rather than by position.
                DataRow share = report.Rows.Cast<DataRow>().Single(r => r["列2"].ToString().StartsWith("向中小微型企业预留份额占"));
                // 25 matches the 500 middle actual amount out of the 2000 department amount.
                Assert.Equal(25, Convert.ToDouble(share["列3"]));
            }
            finally
            {
                dept.DeleteByPrimary(orgCode + year);
                projects.DeleteByPrimary(project);
            }
        }

        [Fact]
        public void ExpertReportOfAProvinceWhoseCodeEndsInZeroSumsOnlyItsOwnArea()
        {
            // A random year from 2100 to 2899 keeps rows that other runs made for these two area
            // codes out of the sum.
            string year = (2100 + Math.Abs(NewId().GetHashCode()) % 800).ToString();
            var bll = new StaPurExpandinfoBll();
            // Chongqing (500000) and its neighbour province Sichuan (510000).
            Assert.True(bll.Insert(new StaPurExpandinfoModel { PurStatisticsCode = NewId(), PurUnitCode = NewId(), AreaCode = "500000", Type = "3", ExecutesitYear = year, ExecutesitPeriod = "0", EstablishedExpertdb = 2, State = "1" }));
            Assert.True(bll.Insert(new StaPurExpandinfoModel { PurStatisticsCode = NewId(), PurUnitCode = NewId(), AreaCode = "510000", Type = "3", ExecutesitYear = year, ExecutesitPeriod = "0", EstablishedExpertdb = 5, State = "1" }));

            DataRow established = bll.SelectStaPurExperInfoByCurrentGrade(3, int.Parse(year), 0, "500000").Rows[0];
            // The province column gives 2, not 2 + 5 = 7, so the neighbour's row is not added to
            // the row for 500000.
            Assert.Equal(2, Convert.ToDouble(established["省级"]));
        }
    }
}
