using System;
using System.Data;
using System.IO;
using Xunit;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.StateInfoReport;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// Statistics reporting: the Bll calls the InfoStat screens make, on the program's database file.
    /// </summary>
    public class InfoStatTests
    {
        private const string ExecType = "zxqkfl001";
        private const string Year = "2026";

        /// <summary>
        /// The statistics SQL joins the second database file through Jet's inline
        /// "[;database=StartupPath\Data\1.Data]", and the start-up folder of a test run is the
        /// runner's: the file the test build writes is put there too.
        /// </summary>
        static InfoStatTests()
        {
            string dir = Path.Combine(System.Windows.Forms.Application.StartupPath, "Data");
            if (!File.Exists(Path.Combine(dir, "1.Data")))
            {
                Directory.CreateDirectory(dir);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "1.Data"), Path.Combine(dir, "1.Data"));
            }
        }

        private static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        private static PurchaseUnitModel NewUnit(PurchaseUnitModel parent, string grade)
        {
            string id = NewId();
            var unit = new PurchaseUnitModel
            {
                PurUnitId = id,
                OrgCode = id.Substring(0, 9),
                UnitName = "单位" + id.Substring(0, 4),
                OrgGrade = grade,
                ParentUnitId = parent == null ? null : parent.PurUnitId,
                BugRalTreeCode = (parent == null ? "8" + id.Substring(0, 5) : parent.BugRalTreeCode) + "001",
                IsLeaf = parent == null ? "0" : "1",
            };
            Assert.True(new PurchaseUnitBll().Insert(unit));
            return unit;
        }

        /// <summary>
        /// The base data the statistics group by, as the base-data package brings it: organisation
        /// forms (007), agency kinds (016), procurement methods (009) and changed methods (011).
        /// </summary>
        private static void BaseData()
        {
            var bll = new BaseDataBll();
            string[][] rows =
            {
                new[] { "007", "集中采购", "部门集中采购", "分散采购" },
                new[] { "016", "集中采购代理机构", "部门集中采购代理机构", "社会代理机构", "自行采购" },
                new[] { "009", "公开招标", "邀请招标", "竞争性谈判", "竞争性磋商", "询价", "单一来源", "协议供货", "定点采购" },
                new[] { "011", "邀请招标-由公开招标方式改变", "竞争性谈判-由公开招标方式改变", "询价-由公开招标方式改变", "竞争性磋商-由公开招标方式改变", "单一来源-由公开招标方式改变", "协议供货-网上竞价" },
            };
            foreach (string[] type in rows)
            {
                for (int i = 1; i < type.Length; i++)
                {
                    string id = "is" + type[0] + i;
                    if (bll.SelectOneByPrimary(id) == null)
                        Assert.True(bll.Insert(new BaseDataModel { BaseDataId = id, BaseDataTypeId = type[0], DataName = type[i], DataCode = id, SortInfo = i, IsAvailable = "1" }));
                }
            }
        }

        /// <summary>
        /// A confirmed execution (state 8) of a plan for a goods item, as the execution screens leave
        /// it: its contract counted in the given quarter, the plan's and the contract's money.
        /// </summary>
        private static void NewExecution(PurchaseUnitModel unit, string quarter, double planMoney, double dealMoney)
        {
            string version = NewId().Substring(0, 6);
            Assert.True(new PurchaseItemsBll().Insert(new PurchaseItemsModel { PurItemCode = "A02010104", Version = version, PurItemName = "台式计算机", IsLeaf = "1" }));
            string contract = NewId(), execute = NewId(), plan = NewId();
            Assert.True(new ContractinfoBll().Insert(new ContractinfoModel { ContractCode = contract, SignUnit = unit.PurUnitId, BelongStatQuarter = quarter, ContractMoney = dealMoney }));
            Assert.True(new ItemProcinfoBll().Insert(new ItemProcinfoModel { ExecuteCode = execute, ContractCode = contract, PurchasePlanId = plan, PurItemCode = "A02010104", ItemVersion = version }));
            Assert.True(new ProConInfoBll().Insert(new ProConInfoModel
            {
                ProConInfoid = NewId(), ExecuteCode = execute, ContractCode = contract, PurItemCode = "A02010104", ItemVersion = version,
                PlanGeneralBudgetMoney = planMoney, GeneralBudgetMoney = dealMoney, DealMoney = dealMoney, GoodsNum = 1, PurchasePlanId = plan,
            }));
            Assert.True(new ExecutesituationBll().Insert(new ExecutesituationModel
            {
                ExecutesituationId = NewId(), ContractCode = contract, State = "8", EditOrImport = "0", Type = ExecType, ReportUnitId = unit.PurUnitId,
            }));
        }

        /// <summary>The quarter's report of a unit, generated as the report list's 新增 does.</summary>
        private static StaStatisticsCodeModel Generate(PurchaseUnitModel unit, string period)
        {
            var model = new StaStatisticsCodeModel
            {
                CreateUser = "admin",
                Type = 1,
                ExecutesitYear = Year,
                ExecutesitPeriod = period,
                DataLevel = ((int)SysEnum.DataLevel.UnitSingle).ToString(),
                OrgCode = unit.OrgCode,
                ExecType = ExecType,
            };
            Assert.True(new StaStatisticsCodeBll().AddAutoReportByModel(model, unit, false));
            return model;
        }

        private static DataRow Goods(DataTable funds)
        {
            foreach (DataRow row in funds.Rows)
            {
                if (row["项目"].ToString() == "货物") return row;
            }
            return null;
        }

        [Fact]
        public void GeneratedQuarterReportSumsTheUnitsConfirmedExecutionsOfThatQuarter()
        {
            BaseData();
            var top = NewUnit(null, "1");
            var unit = NewUnit(top, "2");
            NewExecution(unit, Year + "04", 100, 80);
            NewExecution(unit, Year + "04", 50, 45);
            NewExecution(unit, Year + "03", 70, 60);

            Generate(unit, "4");

            // As the report body reads it for the purchasing unit (level = role + 1).
            DataTable funds = new StateInfoReportBll2016().SelectGovPurFunsInfo("1", "1", "4", Year, 1, unit.OrgCode, "0", ExecType);
            DataRow goods = Goods(funds);
            Assert.NotNull(goods);
            Assert.Equal(150, Convert.ToDouble(goods["总计1"]));
            Assert.Equal(125, Convert.ToDouble(goods["总计2"]));
            Assert.Equal(25, Convert.ToDouble(goods["节约总计"]));
        }
    }
}
