/*
 * Direct tests of the data-access classes against the program's database file. Each test makes its
 * own keys with NewCode, so rows from other tests or earlier runs never match its queries. They
 * cover insert, conditional select, update and delete of a contract, the table serial counter
 * reached through reflection, a report query's sums, updates keyed by several columns, an
 * empty-result aggregate, and rollback of a transaction.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Xunit;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// The Dal classes as DalBase gives them their data access: SysConfig's defaults name
    /// Data/Financial.mdb beside the tests (written by the test project's build from the program's
    /// schema and seed), reached through OLEDBDataAccess and the OleDb stand-in.
    /// </summary>
    public class DbDalTests
    {
        private static string NewCode()
        {
            // The "N" format gives 32 hex digits with no hyphens, short enough to build codes from
            // by prefixing or taking substrings.
            return Guid.NewGuid().ToString("N");
        }

        private static DataTable SelectContract(string code)
        {
            // The condition uses a named parameter, not a concatenated value, and the name in the
            // collection must match the one in the condition text.
            var collection = new QueryParameterCollection();
            collection.Add("@CONTRACT_CODE", code);
            return new ContractinfoDal().SelectByCondation("CONTRACT_CODE=@CONTRACT_CODE", collection);
        }

        [Fact]
        public void ContractIsInsertedSelectedByConditionUpdatedAndDeleted()
        {
            var dal = new ContractinfoDal();
            string code = NewCode();
            var contract = new ContractinfoModel
            {
                ContractCode = code,
                ContractName = "办公设备采购合同",
                SignDate = new DateTime(2016, 5, 6),
                ContractMoney = 12345.67,
            };

            // The row is read back raw through SelectByCondation, so the assertions see the column
            // types the database returns.
            Assert.True(dal.Insert(contract));
            DataRow row = SelectContract(code).Rows.Cast<DataRow>().Single();
            Assert.Equal("办公设备采购合同", row["CONTRACT_NAME"]);
            // Assert.Equal here compares boxed objects, so it passes only if SIGN_DATE comes back
            // as a DateTime and CONTRACT_MONEY as a double equal to 12345.67.
            Assert.Equal(new DateTime(2016, 5, 6), row["SIGN_DATE"]);
            Assert.Equal(12345.67, row["CONTRACT_MONEY"]);

            contract.ContractMoney = 100;
            Assert.True(dal.Update(contract));
            // A new Dal instance reads the row back after the change, and the model property
            // compares with 100.0 as a double.
            Assert.Equal(100.0, new ContractinfoDal().SelectOneByPrimary(code).ContractMoney);

            Assert.True(dal.DeleteOneByPrimary(code));
            // After the delete, the same condition returns a table with no rows.
            Assert.Empty(SelectContract(code).Rows);
        }

        [Fact]
        public void SerialNumberStartsAt10000AndCountsOnWithinTheHour()
        {
            // GetSerialnumber is a non-public instance method of DalBase, so it is reached through
            // reflection and invoked on a Dal object of that base type.
            MethodInfo getSerialnumber = typeof(DalBase).GetMethod("GetSerialnumber", BindingFlags.Instance | BindingFlags.NonPublic);
            var dal = new TableSerialManageDal();
            // A table name no other test uses makes the counter start from nothing: the first call
            // returns "10000", the second "10001", and the stored row then holds 10001.
            string table = "T" + NewCode();

            Assert.Equal("10000", getSerialnumber.Invoke(dal, new object[] { table }));
            Assert.Equal("10001", getSerialnumber.Invoke(dal, new object[] { table }));
            Assert.Equal(10001, dal.SelectOneByPrimary(table).TableSerialNumber);
        }

        [Fact]
        public void ImportantItemsReportSumsTheMoneyOfAnItemCountingNullAsZero()
        {
            // The item code is "Z" plus 8 hex digits, 9 characters in all, and the test later
            // finds its report row by this prefix.
            string itemCode = "Z" + NewCode().Substring(0, 8);
            string contractCode = NewCode();
            Assert.True(new PurchaseItemsDal().Insert(new PurchaseItemsModel
            {
                PurItemCode = itemCode, Version = "2016", PurItemName = "台式计算机", MeasureUnit = "台", ImportantItem = "1",
            }));
            // The sign date falls in July 2098, the month the report is asked for, so the two
            // execution rows under this contract are counted.
            Assert.True(new ContractinfoDal().Insert(new ContractinfoModel { ContractCode = contractCode, SignDate = new DateTime(2098, 7, 15) }));
            var items = new ItemProcinfoDal();
            Assert.True(items.Insert(new ItemProcinfoModel
            {
                ExecuteCode = NewCode(), ContractCode = contractCode, PurItemCode = itemCode, ItemVersion = "2016",
                ActualPurchaseNum = 2, GeneralBudgetMoney = 100, FundMoney = null,
            }));
            // The money expected in the report is 100 from the first row (its FundMoney null
            // counted as 0) plus 50 + 25 from the second, giving 175.
            Assert.True(items.Insert(new ItemProcinfoModel
            {
                ExecuteCode = NewCode(), ContractCode = contractCode, PurItemCode = itemCode, ItemVersion = "2016",
                ActualPurchaseNum = 2, GeneralBudgetMoney = 50, OtherMoney = 25,
            }));

            DataTable report = new GovernmentPurchaseImportantItemsReportDal().SelectAllGovernmentPurchaseImportantItemsData("2098-07", null, null);

            // The report's 采购项目 column holds the item code followed by its name, so the row is
            // found by the code prefix and then compared in full.
            DataRow row = report.Rows.Cast<DataRow>().Single(r => r["采购项目"].ToString().StartsWith(itemCode));
            Assert.Equal(itemCode + "台式计算机", row["采购项目"]);
            Assert.Equal(175.0, Convert.ToDouble(row["采购金额"]));
            // The quantity is expected as 2 even though each of the two rows carries
            // ActualPurchaseNum 2.
            Assert.Equal(2.0, Convert.ToDouble(row["采购数量"]));
        }

        [Fact]
        public void StatisticsDetailUpdateChangesOnlyTheRowOfItsKey()
        {
            string code = NewCode();
            var byCode = new QueryParameterCollection();
            byCode.Add("@PUR_STATISTICS_CODE", code);
            var funds = new StaGovBuyFundDal();
            foreach (string key in new[] { "01:1", "01:2", "11:2" })
            {
                Assert.True(funds.Insert(new StaGovBuyFundModel { PurStatisticsCode = code, StatisticType = key.Split(':')[0], LineNumber = int.Parse(key.Split(':')[1]), BuyTotalFund = 10 }));
            }
            Assert.True(funds.Update(new StaGovBuyFundModel { PurStatisticsCode = code, StatisticType = "01", LineNumber = 2, BuyTotalFund = 99 }));
            Assert.Equal(new[] { "01:1:10", "01:2:99", "11:2:10" }, funds.SelectByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", byCode).Rows.Cast<DataRow>()
                .Select(r => r["STATISTIC_TYPE"] + ":" + r["LINE_NUMBER"] + ":" + r["BUY_TOTAL_FUND"]).OrderBy(s => s));

            var rows = new StaGovBuyStatistics2015Dal();
            // The "A" and "B" prefixes fix the sort order of the two ids, so the expected array
            // lines up with the ordered result.
            string[] ids = { "A" + NewCode(), "B" + NewCode() };
            foreach (string id in ids)
            {
                Assert.True(rows.Insert(new StaGovBuyStatistics2015Model { Id = id, PurStatisticsCode = code, GoodsFund = 10 }));
            }
            Assert.True(rows.Update(new StaGovBuyStatistics2015Model { Id = ids[0], PurStatisticsCode = code, GoodsFund = 99 }));
            Assert.Equal(new[] { ids[0] + ":99", ids[1] + ":10" }, rows.SelectByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", byCode).Rows.Cast<DataRow>()
                .Select(r => r["ID"] + ":" + r["GOODS_FUND"]).OrderBy(s => s));
        }

        [Fact]
        public void ReportedQuarterOfAUnitWithNoReportedRowIsZero()
        {
            // A unit code with no reported rows yields 0 rather than null or an error.
            Assert.Equal(0, new StaticInfoStateDal().SelectSumQuarter("2026", NewCode()));
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRow()
        {
            var dal = new ContractinfoDal();
            string code = NewCode();

            // The insert runs inside the Dal's transaction; after the rollback the connection is
            // closed before another Dal instance looks for the row.
            dal.Tran.Begin();
            Assert.True(dal.Insert(new ContractinfoModel { ContractCode = code, ContractName = "撤销的合同" }));
            dal.Tran.Rollback();
            dal.DataAccess.Close();

            // SelectOneByPrimary returns null when no row has the key, which shows the rolled-back
            // insert left nothing behind.
            Assert.Null(new ContractinfoDal().SelectOneByPrimary(code));
        }
    }
}
