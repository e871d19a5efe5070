/*
 * Round-trip tests for the exchange packages and bulk imports of the financial Bll layer. Each
 * test seeds rows with fresh GUID keys, so it never depends on what other tests left in the shared
 * database. The package tests export to a temporary zip file, then change or delete the local rows
 * so the effect of importing is visible, import the same file back, and read the rows again. The
 * remaining tests feed in-memory data objects straight to the Bll import methods and check that
 * unrelated rows keep their values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Tests
{
    public class BllPackageTests
    {
        [Fact]
        public void PurchaseUnitPackageExportedAndImportedBackRestoresTheUnitAndItsSubunit()
        {
            // The parent is inserted before the child because the child's ParentUnitId points at
            // it, and the later assertion on that link reads the re-imported child.
            var bll = new PurchaseUnitBll();
            string parentId = Guid.NewGuid().ToString("N");
            string childId = Guid.NewGuid().ToString("N");
            var parent = new PurchaseUnitModel { PurUnitId = parentId, UnitName = "上级单位" };
            Assert.True(bll.Insert(parent));
            Assert.True(bll.Insert(new PurchaseUnitModel { PurUnitId = childId, ParentUnitId = parentId, UnitName = "下级单位" }));
            // The zip name carries a GUID so parallel or repeated runs never share a file; the
            // finally block removes it.
            string file = Path.Combine(Path.GetTempPath(), "zf-unit-" + Guid.NewGuid().ToString("N") + ".zip");
            try
            {
                // As the unit screen does: the exported unit is also the receiving unit.
                var exp = new PurchaseUnitExp(parentId, new UsersModel { OperatorCode = "admin" }, parent, parentId, "1");
                exp.ImpExpType = SysEnum.ImpExpType.PurchaseUnit;
                Assert.True(exp.Export(file));

                // Deleting the child and renaming the parent after the export are both undone only
                // if the import rewrites the rows from the package, which the assertions that
                // follow check.
                Assert.True(bll.DeleteByPrimary(childId));
                parent.UnitName = "改名后的单位";
                Assert.True(bll.Update(parent));

                var imp = new PurchaseUnitImp(parent);
                imp.ImpExpTypeEnum = SysEnum.ImpExpType.PurchaseUnit;
                PurchaseUnitData conflict;
                // The conflict out value is not inspected; imp.ErrorMsg becomes the assertion
                // message, so a failed import reports its own reason.
                Assert.True(imp.Import(file, out conflict), imp.ErrorMsg);

                // The expected name is the one at export time, not the later rename, so the import
                // must overwrite an existing row rather than skip it.
                Assert.Equal("上级单位", bll.SelectOneByPrimary(parentId).UnitName);
                Assert.Equal(parentId, bll.SelectOneByPrimary(childId).ParentUnitId);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CombinedBudgetImportedBesideItsMainBudgetStaysCombined()
        {
            string id = Guid.NewGuid().ToString("N");
            // OrgCode and Orgsign are the first 9 and 6 characters of the 32-character key, giving
            // each run its own organisation codes.
            var unit = new PurchaseUnitModel { PurUnitId = id, OrgCode = id.Substring(0, 9), Orgsign = id.Substring(0, 6), UnitName = "预算单位" };
            Assert.True(new PurchaseUnitBll().Insert(unit));
            BudgetInfoModel main = PlanTests.NewBudget(unit, "zjxz001", 1000);
            // the finance package brings a combined budget under the main budget's four conditions
            BudgetInfoModel combined = main.Copy();
            // The copy gets a new BudgetCode so it is a second row, and a different BudgetType so
            // it can be told apart from the main budget.
            combined.BudgetCode = Guid.NewGuid().ToString("N");
            combined.BudgetType = "zblx002";
            var bll = new BudgetInfoBll();
            // The collection initializer adds into BudgetInfoList as the object creates it, so the
            // package holds only the combined budget.
            bll.ImportData(new BudgetInfoData { BudgetInfoList = { combined } }, unit, SysEnum.ImpExpType.BudgetInfoImp);

            Assert.Equal("zblx002", bll.SelectOneByPrimary(combined.BudgetCode).BudgetType);
            // The main budget's DataSign is read back to show that importing the combined row left
            // it as "1".
            Assert.Equal("1", bll.SelectOneByPrimary(main.BudgetCode).DataSign);
        }

        [Fact]
        public void StatisticsReportPackageCarriesOneCopyOfItsPppBuyerExpandAndSupplierRows()
        {
            string code = Guid.NewGuid().ToString("N");
            // The type is fully qualified because within this namespace the plain name ReportData
            // binds to the test helper class that ExecuteTests calls.
            var data = new ZENROVIA.Financial.ImpExp.Model.ReportData();
            data.StaStatisticsCodeList.Add(new StaStatisticsCodeModel { PurStatisticsCode = code, PurStatisticsName = "2015年度统计", ExecutesitYear = "2015" });
            data.StaPppMode2015List.Add(new StaPppMode2015Model { PppStatisticsCode = Guid.NewGuid().ToString("N"), PurStatisticsCode = code, ProjectName = "污水处理厂" });
            data.StaPurBuyerinfo2015List.Add(new StaPurBuyerinfo2015Model { PurStatisticsCode = code, SetedNumber = 3 });
            data.StaPurExpandinfo2015List.Add(new StaPurExpandinfo2015Model { PurStatisticsCode = code });
            data.StaPurSupplier2015List.Add(new StaPurSupplier2015Model { PurStatisticsCode = code });
            // the report package's 导入 (ReportImp), taken in a second time
            var bll = new StaStatisticsCodeBll();
            // The same data is imported twice; the Assert.Single checks below then fail if the
            // second import adds copies of the child rows instead of replacing them.
            Assert.True(bll.ImportReportData(data));
            Assert.True(bll.ImportReportData(data));

            Assert.Single(new StaPppMode2015Bll().SelectAll(), m => m.PurStatisticsCode == code);
            Assert.Single(new StaPurBuyerinfo2015Bll().SelectAll(), m => m.PurStatisticsCode == code);
            Assert.Single(new StaPurExpandinfo2015Bll().SelectAll(), m => m.PurStatisticsCode == code);
            Assert.Single(new StaPurSupplier2015Bll().SelectAll(), m => m.PurStatisticsCode == code);

            // the report list's 导出 (ReportExp) with this report selected carries them on
            var selected = new System.Data.DataTable();
            selected.Columns.Add("PUR_STATISTICS_CODE");
            selected.Rows.Add(code);
            var exported = new ZENROVIA.Financial.ImpExp.Model.ReportData();
            bll.SelectExpData(exported, selected.Rows);

            Assert.Equal("污水处理厂", Assert.Single(exported.StaPppMode2015List).ProjectName);
            // SetedNumber 3 was set only on the imported buyer row, so it confirms the exported
            // row came from the database.
            Assert.Equal(3, Assert.Single(exported.StaPurBuyerinfo2015List).SetedNumber);
            Assert.Single(exported.StaPurExpandinfo2015List);
            Assert.Single(exported.StaPurSupplier2015List);
        }

        [Fact]
        public void DepartmentBaseDataImportKeepsTheDetailsOfTheCommonConfigurations()
        {
            var configBll = new ItmeConfigBll();
            // a common configuration (ORGSIGN "0") stored here with its details
            var common = new ItmeConfigModel { ConfigName = "通用配置", PurItemCode = "A02010104", PurItemVersion = "2016", Orgsign = "0", IsAvailable = "1", ConfigType = "bmpzfl001" };
            // The common configuration's single detail carries the value "i7" so it can be found
            // again after the department import.
            Assert.True(configBll.InsertOrUpdate(common, new List<ItemConfigDetailModel> { new ItemConfigDetailModel { ItemElementCode = Guid.NewGuid().ToString("N"), ConfigInfoValue = "i7" } }));
            // the department's update package (CtrlSysUpdate 导入) brings its own configuration
            string orgsign = Guid.NewGuid().ToString("N");
            string code = Guid.NewGuid().ToString("N");
            var data = new BaseData
            {
                BasicDataUpdatesModelList = new List<BasicDataUpdatesModel> { new BasicDataUpdatesModel { UpdatesId = Guid.NewGuid().ToString("N"), UpdatesName = "部门更新包", UpdatesVersion = "1", Orgsign = orgsign, CreatDate = DateTime.Now, PreviousUpdatesId = "0" } },
                ItmeConfigModelList = new List<ItmeConfigModel> { new ItmeConfigModel { ConfigCode = code, ConfigName = "部门配置", PurItemCode = "A02010104", PurItemVersion = "2016", Orgsign = orgsign, IsAvailable = "1", ConfigType = "bmpzfl001" } },
                ItemConfigDetailModelList = new List<ItemConfigDetailModel> { new ItemConfigDetailModel { ConfigDetailCode = Guid.NewGuid().ToString("N"), ConfigCode = code, ItemElementCode = Guid.NewGuid().ToString("N"), ConfigInfoValue = "i5" } },
            };
            Assert.True(new BasicDataUpdatesBll().ImportDeptBaseData(data, orgsign));

            // The department's own detail arrives with value "i5", and the next line checks that
            // the common configuration's "i7" detail survived the import.
            Assert.Equal("i5", new ItemConfigDetailBll().SelectListByConfigCode(code).Single().ConfigInfoValue);
            Assert.Equal("i7", new ItemConfigDetailBll().SelectListByConfigCode(common.ConfigCode).Single().ConfigInfoValue);
        }

        [Fact]
        public void DatabaseCheckOpensTheConfiguredDatabase()
        {
            // Passes only if the configured database file can be opened.
            Assert.True(new DbTest().CanOpenDb());
        }
    }
}
