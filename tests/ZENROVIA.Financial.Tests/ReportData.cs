using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// The data the statistics report bodies show: a unit's confirmed executions entered as the
    /// execution screens leave them, and the period's report sheets generated from them, on the
    /// program's database file.
    /// </summary>
    internal static class ReportData
    {
        internal const string ExecType = "zxqkfl001";

        static ReportData()
        {
            // The statistics SQL joins the second database file beside the start-up folder; the
            // statistics tests put it there.
            RuntimeHelpers.RunClassConstructor(typeof(InfoStatTests).TypeHandle);
        }

        internal static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        internal static PurchaseUnitModel NewUnit(string relationGrade = null)
        {
            string id = NewId();
            var unit = new PurchaseUnitModel { PurUnitId = id, OrgCode = id.Substring(0, 9), UnitName = "统计单位" + id.Substring(0, 4), OrgGrade = "2", RelationGrade = relationGrade };
            Assert.True(new PurchaseUnitBll().Insert(unit));
            return unit;
        }

        /// <summary>
        /// A brand of the goods database, as the base-data package brings it; the statistics SQL
        /// reads that file beside the start-up folder, which in a test run is the runner's, so the
        /// file is put there again.
        /// </summary>
        internal static string NewBrand(string name)
        {
            string id = NewId();
            Assert.True(new BcGoodsBrandBll().Insert(new BcGoodsBrandModel { BrandId = id, BrandZhName = name }));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "1.Data"), Path.Combine(System.Windows.Forms.Application.StartupPath, "Data", "1.Data"), true);
            return id;
        }

        /// <summary>Base data of one type as the base-data package brings it; returns the first row's id.</summary>
        internal static string BaseData(string type, params string[] names)
        {
            var bll = new BaseDataBll();
            for (int i = 0; i < names.Length; i++)
            {
                string id = "is" + type + (i + 1);
                if (bll.SelectOneByPrimary(id) == null)
                    Assert.True(bll.Insert(new BaseDataModel { BaseDataId = id, BaseDataTypeId = type, DataName = names[i], DataCode = id, SortInfo = i + 1, IsAvailable = "1" }));
            }
            return "is" + type + "1";
        }

        /// <summary>
        /// A confirmed execution (state 8) of one item for the unit: its contract signed on 1
        /// November and counted in the fourth quarter of the year, planned and bought from the
        /// general budget for the money given; fill sets what a report groups it by.
        /// </summary>
        internal static void Execution(PurchaseUnitModel unit, int year, string itemCode, double money,
            Action<ItemProcinfoModel, ProConInfoModel, ExecutesituationModel> fill = null)
        {
            const string version = "2016";
            string contract = NewId(), execute = NewId(), plan = NewId();
            var item = new ItemProcinfoModel { ExecuteCode = execute, ContractCode = contract, PurchasePlanId = plan, PurItemCode = itemCode, ItemVersion = version };
            var product = new ProConInfoModel
            {
                ProConInfoid = NewId(), ExecuteCode = execute, ContractCode = contract, PurchasePlanId = plan, PurItemCode = itemCode, ItemVersion = version,
                PlanGeneralBudgetMoney = money, PlanFundMoney = 0, PlanAccountMoney = 0, GeneralBudgetMoney = money, DealMoney = money, ActualPurchaseMoneySum = money,
            };
            var execution = new ExecutesituationModel { ExecutesituationId = NewId(), ContractCode = contract, State = "8", EditOrImport = "0", Type = ExecType, ReportUnitId = unit.PurUnitId };
            if (fill != null) fill(item, product, execution);
            Assert.True(new ContractinfoBll().Insert(new ContractinfoModel { ContractCode = contract, SignUnit = unit.PurUnitId, SignDate = new DateTime(year, 11, 1), BelongStatQuarter = year + "04", ContractMoney = money }));
            Assert.True(new ItemProcinfoBll().Insert(item));
            Assert.True(new ProConInfoBll().Insert(product));
            Assert.True(new ExecutesituationBll().Insert(execution));
        }

        /// <summary>
        /// The unit's own fourth-quarter report of the year as 信息统计上报's 新增 records it; each
        /// test then fills its sheet with the sheet's generator, as the 新增 does for all sheets.
        /// </summary>
        internal static string NewReport(PurchaseUnitModel unit, int year)
        {
            var model = new StaStatisticsCodeModel
            {
                PurStatisticsCode = NewId(),
                CreateUser = "admin",
                CreateDatatime = DateTime.Now,
                State = 1,
                Type = 1,
                ExecutesitYear = year.ToString(),
                ExecutesitPeriod = "4",
                DataLevel = ((int)SysEnum.DataLevel.UnitSingle).ToString(),
                OrgCode = unit.OrgCode,
                ExecType = ExecType,
            };
            Assert.True(new StaStatisticsCodeBll().Insert(model));
            return model.PurStatisticsCode;
        }

        /// <summary>The report's row whose column holds the value.</summary>
        internal static DataRow Row(DataTable report, string column, string value)
        {
            return report.Rows.Cast<DataRow>().Single(r => r[column].ToString() == value);
        }
    }
}
