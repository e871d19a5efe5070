/*
 * Builds each special-statistics sheet for one new purchase unit and reads it back through
 * GovernmentPurchaseSpecialCountBll. Every test sets up its data with the ReportData helpers, runs
 * the matching Add method of a Dal to generate the sheet, then selects it and looks up one row by
 * a label column. The Dal follows the year: GovernmentPurchaseSpecialCount2017Dal for 2026, the
 * Add2015 methods of GovernmentPurchaseSpecialCountDal for 2015 and its plain Add methods for
 * 2014. The select's second argument is "1" for the newer sheets but the tree's report index
 * before 2015. The figures asserted are sums and shares of the amounts and quantities the
 * executions were given.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using ZENROVIA.Financial.Access.Report;
using ZENROVIA.Financial.Access.StateInfoReport;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.Report;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Financial.Tests.ReportData;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// 政府采购专项统计表 and 服务项目统计表 (report bodies 06-10, 26-31):
    /// GovernmentPurchaseSpecialCountBll as the bodies call it for a unit's own report.
    /// </summary>
    public class ReportSpecialTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test works with its
        /// own Bll.
        /// </summary>
        private readonly GovernmentPurchaseSpecialCountBll bll = new GovernmentPurchaseSpecialCountBll();

        /// <summary>A catalogue item of its own (the green sheets read its kind and name from the catalogue).</summary>
        private static string NewItem(string codePrefix, string name)
        {
            // Four characters of a fresh id after the given prefix keep the code new, while the
            // prefix decides which report row the item falls under.
            string code = codePrefix + NewId().Substring(0, 4);
            // Version 2016 is the same version that InProductList gives its list and goods rows.
            Assert.True(new PurchaseItemsBll().Insert(new PurchaseItemsModel { PurItemCode = code, Version = "2016", PurItemName = name, IsLeaf = "1" }));
            return code;
        }

        /// <summary>
        /// The item in a product list of the goods database (energy-saving or environmental), and
        /// a product of it there, as the execution editor's goods picker sets it; returns the product.
        /// </summary>
        private static string InProductList(string code, string productDirId)
        {
            string listed = NewId(), goods = NewId();
            // The list entry ties the item code to the given product directory id, which the
            // callers pass unchanged.
            Assert.True(new EnergySavItemInfoBll().Insert(new EnergySavItemInfoModel { Id = listed, PurItemCode = code, Version = "2016", ProductDirId = productDirId }));
            // UncodeItemUuid points the goods row back at the list entry just inserted; the
            // returned GoodsId is what the tests put into ProModel.
            Assert.True(new BcGoodsBll().Insert(new BcGoodsModel { GoodsId = goods, PurItemCode = code, Version = "2016", GoodsName = "产品" + code, UncodeItemUuid = listed }));
            return goods;
        }

        [Fact]
        public void ComputerReportSumsDesktopsByBrand()
        {
            string brand = NewBrand("联想");
            PurchaseUnitModel unit = NewUnit();
            // Two executions of the same brand and item, so the row should hold 2 + 3 = 5 units
            // and 100 + 200 = 300.
            Execution(unit, 2026, "A02010104", 100, (i, p, e) => { p.ItemBrand = brand; p.GoodsNum = 2; });
            Execution(unit, 2026, "A02010104", 200, (i, p, e) => { p.ItemBrand = brand; p.GoodsNum = 3; });
            // The sheet has to be generated before it can be selected, and the same year and unit
            // go to both calls.
            Assert.True(new GovernmentPurchaseSpecialCount2017Dal().Add2017AllGovernmentPurchaseSpecialCountComputerData(NewReport(unit, 2026), "4", "2026", 1, unit, "0", ExecType, false));

            DataRow row = Row(bll.SelectAllGovernmentPurchaseSpecialCountComputerData("1", "1", "4", "2026", 1, unit.OrgCode, "0", ExecType), "品牌", "联想");
            Assert.Equal(5, Convert.ToDouble(row["台式数量"]));
            Assert.Equal(300, Convert.ToDouble(row["台式金额"]));
            // With only desktops bought, the total equals the desktop amount.
            Assert.Equal(300, Convert.ToDouble(row["合计金额"]));
        }

        [Fact]
        public void CarReportSplitsNewEnergyVehiclesFromTheOthers()
        {
            var types = new ItemTypeBll();
            foreach (string type in new[] { "vehTypeNewEnergy", "vehTypeOthers" })
            {
                // The type ids are fixed, so they are added only when missing, and rows from
                // earlier runs are reused.
                if (types.SelectOneByPrimary(type) == null)
                    Assert.True(types.Insert(new ItemTypeModel { ItemTypeId = type, PurItemCode = "A02030502", ItemTypeName = type }));
            }
            string brand = NewBrand("红旗");
            PurchaseUnitModel unit = NewUnit();
            // The new-energy car is expected under 越野车0 and the other one under 越野车1, with the
            // total 500 + 300 = 800 under 越野车金额.
            Execution(unit, 2026, "A02030502", 500, (i, p, e) => { p.ItemBrand = brand; p.GoodsNum = 2; p.ItemType = "vehTypeNewEnergy"; });
            Execution(unit, 2026, "A02030502", 300, (i, p, e) => { p.ItemBrand = brand; p.GoodsNum = 1; p.ItemType = "vehTypeOthers"; });
            Assert.True(new GovernmentPurchaseSpecialCount2017Dal().Add2017AllGovernmentPurchaseSpecialCountCarData(NewReport(unit, 2026), "4", "2026", 1, unit, "0", ExecType, false));

            DataRow row = Row(bll.SelectAllGovernmentPurchaseSpecialCountCarData("1", "1", "4", "2026", 1, unit.OrgCode, "0", ExecType), "品牌", "红旗");
            Assert.Equal(2, Convert.ToDouble(row["越野车0数量"]));
            Assert.Equal(500, Convert.ToDouble(row["越野车0金额"]));
            Assert.Equal(300, Convert.ToDouble(row["越野车1金额"]));
            Assert.Equal(800, Convert.ToDouble(row["越野车金额"]));
        }

        [Fact]
        public void EnergyReportGivesTheEnergySavingShareOfAnItemKind()
        {
            string item = NewItem("A0206180203", "空调机");
            string product = InProductList(item, "a5b6d3919711a5f7f9bf58edd35d20f2");
            PurchaseUnitModel unit = NewUnit();
            // Only this execution names a listed product, so it alone is counted as energy-saving:
            // 100 of the 400 total and 1 of the 4 units, both giving 25.
            Execution(unit, 2015, item, 100, (i, p, e) => { p.GoodsNum = 1; p.ProProperty = "cpsx001"; p.ProModel = product; });
            Execution(unit, 2015, item, 300, (i, p, e) => { p.GoodsNum = 3; p.ProProperty = "cpsx002"; }); // not from the goods database
            // Another listed kind bought without its quantity entered (its count sums to nothing).
            string other = NewItem("A0206180801", "电热水器");
            Execution(unit, 2015, other, 50, (i, p, e) => { p.ProProperty = "cpsx002"; p.ProModel = InProductList(other, "a5b6d3919711a5f7f9bf58edd35d20f2"); });
            Assert.True(new GovernmentPurchaseSpecialCountDal().Add2015AllGovernmentPurchaseSpecialCountSaveEnergyData(NewReport(unit, 2015), "4", "2015", 1, unit, "0", ExecType, false));

            // The label is the item's code prefix joined to its catalogue name; the other item's
            // 50 has its own row and is not part of this 400.
            DataRow kind = Row(bll.SelectAllGovernmentPurchaseSpecialCountSaveEnergyData("1", "1", "4", "2015", 1, unit.OrgCode, "0", ExecType), "项目", "A0206180203空调机");
            Assert.Equal(400, Convert.ToDouble(kind["采购总金额"]));
            Assert.Equal(100, Convert.ToDouble(kind["节能、节水产品采购金额"]));
            Assert.Equal(25, Convert.ToDouble(kind["节能、节水产品采购金额比重"]));
            Assert.Equal(25, Convert.ToDouble(kind["节能、节水产品采购数量比重"]));
        }

        [Fact]
        public void EnvironmentReportGivesTheEnvironmentalShareOfAnItemKind()
        {
            string item = NewItem("A02030101", "载货汽车");
            string product = InProductList(item, "4ee57687b9ee9187762f189067edbace");
            PurchaseUnitModel unit = NewUnit();
            // Both executions use the listed product, but only the cpsx003 one is counted as
            // environmental: 300 of 400 gives 75, and 1 of 2 units gives 50.
            Execution(unit, 2015, item, 300, (i, p, e) => { p.GoodsNum = 1; p.ProProperty = "cpsx003"; p.ProModel = product; });
            Execution(unit, 2015, item, 100, (i, p, e) => { p.GoodsNum = 1; p.ProProperty = "cpsx002"; p.ProModel = product; });
            Assert.True(new GovernmentPurchaseSpecialCountDal().Add2015AllGovernmentPurchaseSpecialCountEnvironmentData(NewReport(unit, 2015), "4", "2015", 1, unit, "0", ExecType, false));

            // The label uses A020301, shorter than the item's code, followed by the catalogue
            // name.
            DataRow kind = Row(bll.SelectAllGovernmentPurchaseSpecialCountEnvironmentData("1", "1", "4", "2015", 1, unit.OrgCode, "0", ExecType), "项目", "A020301载货汽车");
            Assert.Equal(400, Convert.ToDouble(kind["采购总金额"]));
            Assert.Equal(300, Convert.ToDouble(kind["环保产品采购金额"]));
            Assert.Equal(75, Convert.ToDouble(kind["环保产品采购金额比重"]));
            Assert.Equal(50, Convert.ToDouble(kind["环保产品采购数量比重"]));
        }

        [Fact]
        public void OtherReportSumsAKeyIndicatorByFormAndMethod()
        {
            // The value returned here is stored as each execution's key statistical indicator, and
            // the sheet row is expected under the label 中小学免费教材.
            string textbooks = BaseData("023", "中小学免费教材", "农村中小学危房改造", "财政补贴农民购置机具", "救灾物资", "防汛物资", "抗旱物资", "农用物资", "储备物资");
            PurchaseUnitModel unit = NewUnit();
            // The test expects zzxs001 in 集中采购 and zzxs003 in 分散采购, and cgfs001 in 公开招标 and
            // cgfs004 in 询价, so each amount shows up in one form column and one method column.
            Execution(unit, 2014, "A0101", 100, (i, p, e) => { i.KeyStatisticalIndicators = textbooks; i.ActualPurchaseMoneySum = 100; e.OrganForm = "zzxs001"; e.OrganMode = "cgfs001"; });
            Execution(unit, 2014, "A0101", 50, (i, p, e) => { i.KeyStatisticalIndicators = textbooks; i.ActualPurchaseMoneySum = 50; e.OrganForm = "zzxs003"; e.OrganMode = "cgfs004"; });
            Assert.True(new GovernmentPurchaseSpecialCountDal().AddAllGovernmentPurchaseSpecialCountOtherData(NewReport(unit, 2014), "4", "2014", 1, unit, "0", ExecType, false));

            // Before 2015 the sheet is kept under the tree's report index.
            DataRow row = Row(bll.SelectAllGovernmentPurchaseSpecialCountOtherData("1", "10", "4", "2014", 1, unit.OrgCode, "0", ExecType), "项目", "中小学免费教材");
            Assert.Equal(100, Convert.ToDouble(row["集中采购"]));
            Assert.Equal(50, Convert.ToDouble(row["分散采购"]));
            Assert.Equal(100, Convert.ToDouble(row["公开招标"]));
            Assert.Equal(50, Convert.ToDouble(row["询价"]));
            // The total is 100 + 50, so an amount is counted once even though it appears in both a
            // form column and a method column.
            Assert.Equal(150, Convert.ToDouble(row["采购金额合计"]));
        }

        [Fact]
        public void ServiceReportSumsAServiceItemByFormAndMethod()
        {
            string item = NewItem("C0299", "物业管理服务");
            // The service project type given to both products; the sheet is expected to report the
            // item as 一类 in its lb column.
            const string ownRunning = "fwlxmlb001";
            PurchaseUnitModel unit = NewUnit();
            Execution(unit, 2026, item, 100, (i, p, e) => { p.ServProjTypeCode = ownRunning; e.OrganForm = "zzxs001"; e.OrganMode = "cgfs001"; });
            Execution(unit, 2026, item, 50, (i, p, e) => { p.ServProjTypeCode = ownRunning; e.OrganForm = "zzxs003"; e.OrganMode = "cgfs004"; });
            Assert.True(new GovernmentPurchaseSpecialCount2017Dal().Add2017AllGovernmentPurchaseSpecialCountServiceItemData(NewReport(unit, 2026), "4", "2026", 1, unit, "0", ExecType, false));

            DataRow row = Row(bll.SelectAllGovernmentPurchaseSpecialCountServiceItemData("1", "1", "4", "2026", 1, unit.OrgCode, "0", ExecType), "品目", "物业管理服务");
            Assert.Equal("一类", row["lb"]);
            Assert.Equal(100, Convert.ToDouble(row["集中采购"]));
            Assert.Equal(50, Convert.ToDouble(row["分散采购"]));
            // The cgfs004 execution's 50 is expected under 其他 here, while the key indicator sheet
            // puts the same method under 询价.
            Assert.Equal(50, Convert.ToDouble(row["其他"]));
            Assert.Equal(150, Convert.ToDouble(row["合同金额"]));
        }

        /// <summary>Another product of the execution that the first one was entered with, as the execution editor adds it.</summary>
        private static void SecondProduct(ProConInfoModel first, string itemCode, double money, Action<ProConInfoModel> fill)
        {
            // The new product shares the first one's execution, contract, plan and item version,
            // so it becomes one more line of the same execution. Its money fills every budget and
            // deal field, with fund and account at zero.
            var product = new ProConInfoModel
            {
                ProConInfoid = NewId(), ExecuteCode = first.ExecuteCode, ContractCode = first.ContractCode, PurchasePlanId = first.PurchasePlanId, PurItemCode = itemCode, ItemVersion = first.ItemVersion,
                PlanGeneralBudgetMoney = money, PlanFundMoney = 0, PlanAccountMoney = 0, GeneralBudgetMoney = money, DealMoney = money, ActualPurchaseMoneySum = money,
            };
            // The caller's fill runs before the insert, so brand, quantity and type are saved with
            // the row.
            fill(product);
            Assert.True(new ProConInfoBll().Insert(product));
        }

        [Fact]
        public void ComputerReportBefore2015CountsMinicomputers()
        {
            PurchaseUnitModel unit = NewUnit();
            // A fresh id serves as the brand, which the pre-2015 sheet does not use to name its
            // row.
            Execution(unit, 2014, "A02010102", 500, (i, p, e) => { p.ItemBrand = NewId(); p.GoodsNum = 1; });
            Assert.True(new GovernmentPurchaseSpecialCountDal().AddAllGovernmentPurchaseSpecialCountComputerData(NewReport(unit, 2014), "4", "2014", 1, unit, "0", ExecType, false));

            // The sheet before 2015 names brands from the program's own database, so its one row here has no name.
            DataRow row = bll.SelectAllGovernmentPurchaseSpecialCountComputerData("1", "06", "4", "2014", 1, unit.OrgCode, "0", ExecType).Rows.Cast<DataRow>().Single();
            // The one unit and 500 of item A02010102 are expected in the minicomputer columns, and
            // the total equals that amount.
            Assert.Equal(1, Convert.ToDouble(row["小型机数量"]));
            Assert.Equal(500, Convert.ToDouble(row["小型机金额"]));
            Assert.Equal(500, Convert.ToDouble(row["合计金额"]));
        }

        [Fact]
        public void ComputerReportFrom2015CountsEachProductOfAnExecutionUnderItsOwnBrand()
        {
            string desktops = NewBrand("方正"), minicomputers = NewBrand("浪潮");
            PurchaseUnitModel unit = NewUnit();
            ProConInfoModel first = null;
            // The lambda keeps the product so that SecondProduct can copy its execution, contract
            // and plan.
            Execution(unit, 2015, "A02010104", 200, (i, p, e) => { first = p; p.ItemBrand = desktops; p.GoodsNum = 2; });
            // A minicomputer under a second brand, added to the same execution as the desktops.
            SecondProduct(first, "A02010102", 500, p => { p.ItemBrand = minicomputers; p.GoodsNum = 1; });
            Assert.True(new GovernmentPurchaseSpecialCountDal().Add2015AllGovernmentPurchaseSpecialCountComputerData(NewReport(unit, 2015), "4", "2015", 1, unit, "0", ExecType, false));

            DataTable report = bll.SelectAllGovernmentPurchaseSpecialCountComputerData("1", "1", "4", "2015", 1, unit.OrgCode, "0", ExecType);
            DataRow desktop = Row(report, "品牌", "方正"), minicomputer = Row(report, "品牌", "浪潮");
            Assert.Equal(2, Convert.ToDouble(desktop["台式数量"]));
            Assert.Equal(200, Convert.ToDouble(desktop["台式金额"]));
            // The 0 shows that the 500 minicomputer was not folded into the first product's brand.
            Assert.Equal(0, Convert.ToDouble(desktop["小型机金额"]));
            Assert.Equal(1, Convert.ToDouble(minicomputer["小型机数量"]));
            Assert.Equal(500, Convert.ToDouble(minicomputer["小型机金额"]));
        }

        [Fact]
        public void ComputerReportFrom2015CountsAnExecutionWithAnEmptyPlannedFundColumn()
        {
            string brand = NewBrand("同方");
            PurchaseUnitModel unit = NewUnit();
            // The execution editor saves an empty planned fund column as null.
            Execution(unit, 2015, "A02010104", 200, (i, p, e) => { p.ItemBrand = brand; p.GoodsNum = 2; p.PlanFundMoney = null; });
            Assert.True(new GovernmentPurchaseSpecialCountDal().Add2015AllGovernmentPurchaseSpecialCountComputerData(NewReport(unit, 2015), "4", "2015", 1, unit, "0", ExecType, false));

            DataRow row = Row(bll.SelectAllGovernmentPurchaseSpecialCountComputerData("1", "1", "4", "2015", 1, unit.OrgCode, "0", ExecType), "品牌", "同方");
            // The null fund column still leaves the full 200 in the desktop amount.
            Assert.Equal(200, Convert.ToDouble(row["台式金额"]));
        }

        [Fact]
        public void CarReportFrom2015CountsEachCarOfAnExecutionUnderItsOwnBrand()
        {
            var types = new ItemTypeBll();
            if (types.SelectOneByPrimary("vehTypeNewEnergy") == null)
                Assert.True(types.Insert(new ItemTypeModel { ItemTypeId = "vehTypeNewEnergy", PurItemCode = "A02030502", ItemTypeName = "vehTypeNewEnergy" }));
            string first = NewBrand("北汽"), second = NewBrand("比亚迪");
            PurchaseUnitModel unit = NewUnit();
            ProConInfoModel product = null;
            // Both cars are new-energy, so both land in 越野车0, and only their brands set them
            // apart.
            Execution(unit, 2015, "A02030502", 500, (i, p, e) => { product = p; p.ItemBrand = first; p.GoodsNum = 2; p.ItemType = "vehTypeNewEnergy"; });
            SecondProduct(product, "A02030502", 300, p => { p.ItemBrand = second; p.GoodsNum = 1; p.ItemType = "vehTypeNewEnergy"; });
            Assert.True(new GovernmentPurchaseSpecialCountDal().Add2015AllGovernmentPurchaseSpecialCountCarData(NewReport(unit, 2015), "4", "2015", 1, unit, "0", ExecType, false));

            DataTable report = bll.SelectAllGovernmentPurchaseSpecialCountCarData("1", "1", "4", "2015", 1, unit.OrgCode, "0", ExecType);
            Assert.Equal(2, Convert.ToDouble(Row(report, "品牌", "北汽")["越野车0数量"]));
            Assert.Equal(500, Convert.ToDouble(Row(report, "品牌", "北汽")["越野车0金额"]));
            // The second product's 300 stays under its own brand rather than joining the first
            // brand's 500.
            Assert.Equal(300, Convert.ToDouble(Row(report, "品牌", "比亚迪")["越野车0金额"]));
        }

        [Fact]
        public void ComputerReportCountsMinicomputers()
        {
            string brand = NewBrand("曙光");
            PurchaseUnitModel unit = NewUnit();
            // The same 2017 path as the desktop test, but with the minicomputer item A02010102, so
            // the amount lands in the minicomputer columns.
            Execution(unit, 2026, "A02010102", 500, (i, p, e) => { p.ItemBrand = brand; p.GoodsNum = 1; });
            Assert.True(new GovernmentPurchaseSpecialCount2017Dal().Add2017AllGovernmentPurchaseSpecialCountComputerData(NewReport(unit, 2026), "4", "2026", 1, unit, "0", ExecType, false));

            DataRow row = Row(bll.SelectAllGovernmentPurchaseSpecialCountComputerData("1", "1", "4", "2026", 1, unit.OrgCode, "0", ExecType), "品牌", "曙光");
            Assert.Equal(1, Convert.ToDouble(row["小型机数量"]));
            Assert.Equal(500, Convert.ToDouble(row["小型机金额"]));
        }
    }
}
