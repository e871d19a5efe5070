/*
 * Checks the report queries for procurement parties and central agencies against rows each test
 * inserts through the same Bll that reads them. Each test saves one entry of the queried period
 * and one of another quarter, year or type. It then reads the report for a single period and
 * asserts that only the matching entry shows. The parties test finds cells by their 项目1/项目2 labels
 * and level columns, and deletes its rows in finally. The agency tests pick out their rows by a
 * unit name that each test makes its own.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Financial.Tests.ReportData;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// 政府采购当事人基本情况统计表 and the central procurement agencies' tables (report bodies
    /// 13-16): the Bll calls the bodies make for a period, over the rows the entry screens save.
    /// </summary>
    public class ReportAgencyTests
    {
        /// <summary>
        /// Filters a report to one agency's rows by exact UNIT_NAME, so rows that other tests or
        /// runs left in the shared table don't disturb the Single() calls that follow.
        /// </summary>
        private static DataRow[] RowsOf(DataTable report, string unitName)
        {
            return report.Rows.Cast<DataRow>().Where(r => r["UNIT_NAME"].ToString() == unitName).ToArray();
        }

        [Fact]
        public void PartiesReportSumsTheRegionsEntriesByGovernmentLevel()
        {
            var bll = new StaPurBuyerinfoBll();
            // The province and city entries are in quarter 4 and the county entry is in quarter 3,
            // so the expected grid is 2 under 省级 and 3 under 市级, with the county's 1 left out.
            var province = new StaPurBuyerinfoModel { PurStatisticsCode = NewId(), AreaCode = "950000", SetedNumber = 2, IncodeNumber = 10, Type = "1", ExecutesitYear = "2031", ExecutesitPeriod = "4" };
            var city = new StaPurBuyerinfoModel { PurStatisticsCode = NewId(), AreaCode = "950100", SetedNumber = 3, IncodeNumber = 7, Type = "1", ExecutesitYear = "2031", ExecutesitPeriod = "4" };
            var county = new StaPurBuyerinfoModel { PurStatisticsCode = NewId(), AreaCode = "950101", SetedNumber = 1, Type = "1", ExecutesitYear = "2031", ExecutesitPeriod = "3" };
            Assert.True(bll.Insert(province));
            Assert.True(bll.Insert(city));
            Assert.True(bll.Insert(county));
            try
            {
                // The arguments are type 1, year 2031, quarter 4 and the province's area code. The
                // result is a grid whose rows are named by 项目1 and 项目2 and whose columns are
                // government levels.
                DataTable report = bll.SelectStaPurBuyerInfo(1, 2031, 4, "950000");
                DataRow offices = report.Rows.Cast<DataRow>().First(r => r["项目1"].ToString() == "采购管理机构" && r["项目2"].ToString() == "已设置数量");
                Assert.Equal(2, Convert.ToDouble(offices["省级"]));
                Assert.Equal(3, Convert.ToDouble(offices["市级"]));
                // the county's entry is of another quarter
                Assert.Equal(0, Convert.ToDouble(offices["县级"]));
                DataRow staff = report.Rows.Cast<DataRow>().First(r => r["项目1"].ToString() == "采购管理机构" && r["项目2"].ToString() == "在编人数");
                // IncodeNumber feeds the 在编人数 row, so the province's 10 shows under 省级, apart from
                // its SetedNumber of 2.
                Assert.Equal(10, Convert.ToDouble(staff["省级"]));
            }
            finally
            {
                // Cleanup runs even when an assertion fails, so a later run with the same year and
                // quarter doesn't add these counts a second time.
                bll.DeleteByPrimary(province.PurStatisticsCode);
                bll.DeleteByPrimary(city.PurStatisticsCode);
                bll.DeleteByPrimary(county.PurStatisticsCode);
            }
        }

        [Fact]
        public void ProjectExecutionReportListsThePeriodsEntries()
        {
            // Suffixing the name with six characters of a new id gives this run's rows a name of
            // their own for RowsOf to match.
            string agency = "采购中心" + NewId().Substring(0, 6);
            var bll = new CenProExecBll();
            // Only this quarter-4 entry matches the query. The 空调 entry is of quarter 3 and must
            // be left out, which Single() checks.
            Assert.True(bll.Insert(new CenProExecModel { Id = NewId(), UnitName = agency, PurItemName = "办公家具", BuyCount = 20, SumAmount = 80, FinancialAmount = 60, OtherAmount = 20, Type = "1", ExecutesitYear = "2026", ExecutesitPeriod = "4" }));
            Assert.True(bll.Insert(new CenProExecModel { Id = NewId(), UnitName = agency, PurItemName = "空调", SumAmount = 30, Type = "1", ExecutesitYear = "2026", ExecutesitPeriod = "3" }));

            DataRow row = RowsOf(bll.getCenProExecModel(1, 2026, 4), agency).Single();
            Assert.Equal("办公家具", row["PUR_ITEM_NAME"]);
            Assert.Equal(80, Convert.ToDouble(row["SUM_AMOUNT"]));
            Assert.Equal(60, Convert.ToDouble(row["FINANCIAL_AMOUNT"]));
        }

        [Fact]
        public void BatchExecutionReportListsThePeriodsEntries()
        {
            string agency = "采购中心" + NewId().Substring(0, 6);
            var bll = new CenPurExecBll();
            // The second entry differs only in year (2025), so Single() shows that the query keys
            // on the year as well as the quarter.
            Assert.True(bll.Insert(new CenPurExecModel { Id = NewId(), UnitName = agency, PurItemName = "台式计算机", BuyCount = 100, BuyAmount = 50, AveragePrice = 0.5, Type = "1", ExecutesitYear = "2026", ExecutesitPeriod = "4" }));
            Assert.True(bll.Insert(new CenPurExecModel { Id = NewId(), UnitName = agency, PurItemName = "打印机", BuyCount = 10, Type = "1", ExecutesitYear = "2025", ExecutesitPeriod = "4" }));

            DataRow row = RowsOf(bll.getCenProExecModel(1, 2026, 4), agency).Single();
            Assert.Equal("台式计算机", row["PUR_ITEM_NAME"]);
            Assert.Equal(100, Convert.ToDouble(row["BUY_COUNT"]));
            // AVERAGE_PRICE reads back the stored 0.5, which is the BuyAmount of 50 over the
            // BuyCount of 100.
            Assert.Equal(0.5, Convert.ToDouble(row["AVERAGE_PRICE"]));
        }

        [Fact]
        public void AgreementSupplyReportListsThePeriodsEntries()
        {
            string agency = "采购中心" + NewId().Substring(0, 6);
            var bll = new CenGoodExecBll();
            Assert.True(bll.Insert(new CenGoodExecModel { Id = NewId(), UnitName = agency, PurItemName = "复印纸", BuyCount = 500, BuyAmount = 12, FixPointPur = 3, Type = "1", ExecutesitYear = "2026", ExecutesitPeriod = "4" }));
            // This entry has the same year and quarter but type "3", so the type-1 query must
            // exclude it; Single() fails if the types are mixed.
            Assert.True(bll.Insert(new CenGoodExecModel { Id = NewId(), UnitName = agency, PurItemName = "硒鼓", BuyCount = 5, Type = "3", ExecutesitYear = "2026", ExecutesitPeriod = "4" }));

            DataRow row = RowsOf(bll.getCenGoodExecModel(1, 2026, 4), agency).Single();
            Assert.Equal("复印纸", row["PUR_ITEM_NAME"]);
            Assert.Equal(12, Convert.ToDouble(row["BUY_AMOUNT"]));
            Assert.Equal(3, Convert.ToDouble(row["FIX_POINT_PUR"]));
        }
    }
}
