/*
 * Runs the statistics reporting flow end to end against the program's database. Helpers build a
 * unit tree, insert confirmed executions with their contracts and catalogue items, generate a
 * unit's report for a period, mark it reported to a receiver, and mark a received copy as waiting
 * for summary. Each test calls these helpers in the order the screens do (generate, report, export
 * or import, receive, summarize), then reads the result back through the report-body query and
 * checks the goods row's totals or the row's state. Other tests drive the report-list controls and
 * Excel exporters through reflection and read the written workbooks with NPOI. Keys are fresh
 * GUIDs, so tests can share one database file and leave the rows they add in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.Bll.Report;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.Bll.StateInfoReport;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using PackageData = ZENROVIA.Financial.ImpExp.Model.ReportData;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// Statistics reporting: the Bll calls the InfoStat screens make, on the program's database file,
    /// and the Excel export of a report's banded grid.
    /// </summary>
    public class InfoStatTests
    {
        /// <summary>
        /// Execution type written on every execution, report and filter the helpers create, so each
        /// query here is filtered to this type.
        /// </summary>
        private const string ExecType = "zxqkfl001";
        /// <summary>
        /// Default report year. Tests whose summaries count every unit's executions of a period
        /// pick a random year instead, so other tests' rows stay out of them.
        /// </summary>
        private const string Year = "2026";

        /// <summary>
        /// The statistics SQL joins the second database file through Jet's inline
        /// "[;database=StartupPath\Data\1.Data]", and the start-up folder of a test run is the
        /// runner's: the file the test build writes is put there too.
        /// </summary>
        static InfoStatTests()
        {
            string dir = Path.Combine(System.Windows.Forms.Application.StartupPath, "Data");
            // The file is copied only when absent, so a copy already in the runner's folder is
            // kept for later runs.
            if (!File.Exists(Path.Combine(dir, "1.Data")))
            {
                Directory.CreateDirectory(dir);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "1.Data"), Path.Combine(dir, "1.Data"));
            }
        }

        /// <summary>
        /// 32 hex digits with no dashes; callers cut prefixes of it where a code of fixed length is
        /// needed.
        /// </summary>
        private static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        private static PurchaseUnitModel NewUnit(PurchaseUnitModel parent, string grade)
        {
            // The org code is the id's first 9 characters. The tree code comes from the parent: a
            // root gets "8" plus five id characters plus "001", and a child appends "001" to its
            // parent's code. For example, root 8abcde001 has child 8abcde001001. A root is marked
            // IsLeaf "0" and a child "1".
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
            // Inserted before returning so the caller can use it at once as a parent, report unit
            // or receiver.
            Assert.True(new PurchaseUnitBll().Insert(unit));
            return unit;
        }

        /// <summary>
        /// A confirmed execution (state 8) of a plan for a goods item, as the execution screens leave
        /// it: its contract counted in the given quarter, the plan's and the contract's money.
        /// </summary>
        private static void NewExecution(PurchaseUnitModel unit, string quarter, double planMoney, double dealMoney, string supplyScale = null, string specProp = null)
        {
            // A fresh six-character version makes each call insert a new catalogue row, even
            // though the item code A02010104 stays the same.
            string version = NewId().Substring(0, 6);
            Assert.True(new PurchaseItemsBll().Insert(new PurchaseItemsModel { PurItemCode = "A02010104", Version = version, PurItemName = "台式计算机", IsLeaf = "1" }));
            // Separate ids for the contract, the execution and the plan; the rows inserted below
            // point to each other through them.
            string contract = NewId(), execute = NewId(), plan = NewId();
            // The quarter key is the year followed by two digits, as callers pass it, e.g. Year +
            // "04" gives 202604 for period "4". The contract money is the deal money.
            Assert.True(new ContractinfoBll().Insert(new ContractinfoModel { ContractCode = contract, SignUnit = unit.PurUnitId, BelongStatQuarter = quarter, ContractMoney = dealMoney }));
            Assert.True(new ItemProcinfoBll().Insert(new ItemProcinfoModel { ExecuteCode = execute, ContractCode = contract, PurchasePlanId = plan, PurItemCode = "A02010104", ItemVersion = version }));
            // The plan and deal money sit on this row; the tests' 总计1 and 总计2 match sums of these
            // two amounts. Supply scale and special property stay null unless a test passes them.
            Assert.True(new ProConInfoBll().Insert(new ProConInfoModel
            {
                ProConInfoid = NewId(), ExecuteCode = execute, ContractCode = contract, PurItemCode = "A02010104", ItemVersion = version,
                PlanGeneralBudgetMoney = planMoney, GeneralBudgetMoney = dealMoney, DealMoney = dealMoney, GoodsNum = 1, PurchasePlanId = plan,
                SupplyScale = supplyScale, SpecPropCode = specProp,
            }));
            // State 8 with this file's execution type and the unit as report unit; the first test
            // expects generation to count rows like this for the unit.
            Assert.True(new ExecutesituationBll().Insert(new ExecutesituationModel
            {
                ExecutesituationId = NewId(), ContractCode = contract, State = "8", EditOrImport = "0", Type = ExecType, ReportUnitId = unit.PurUnitId,
            }));
        }

        /// <summary>The quarter's report of a unit, generated as the report list's 新增 does.</summary>
        private static StaStatisticsCodeModel Generate(PurchaseUnitModel unit, string period, string year = Year)
        {
            // Starts from the same period filter the queries use, then adds the creator and the
            // unit-single data level the report list sets.
            var model = Period(unit, period, year);
            model.CreateUser = "admin";
            model.DataLevel = ((int)SysEnum.DataLevel.UnitSingle).ToString();
            // The model is returned with these fields set, so callers can read its period back.
            Assert.True(new StaStatisticsCodeBll().AddAutoReportByModel(model, unit, false));
            return model;
        }

        private static StaStatisticsCodeModel Period(PurchaseUnitModel unit, string period, string year = Year)
        {
            // A null unit leaves OrgCode unset. The summary calls pass it this way and give the
            // summarizing unit as a separate argument.
            return new StaStatisticsCodeModel { Type = 1, ExecutesitYear = year, ExecutesitPeriod = period, OrgCode = unit == null ? null : unit.OrgCode, ExecType = ExecType };
        }

        /// <summary>The unit's own report rows of the period (level 1).</summary>
        private static DataTable Own(PurchaseUnitModel unit, string period)
        {
            var model = Period(unit, period);
            // The unit-single level keeps the query to the unit's own report and leaves out a
            // level-2 summary of the same period.
            model.DataLevel = ((int)SysEnum.DataLevel.UnitSingle).ToString();
            return new StaStatisticsCodeBll().SelectInfoByModel(model);
        }

        /// <summary>上报 of a purchasing unit: its pending report becomes reported to its own
        /// supervising role, as the report list marks it before exporting it.</summary>
        private static void Report(PurchaseUnitModel unit, string period, PurchaseUnitModel to = null, string year = Year)
        {
            var model = Period(unit, period, year);
            model.DataLevel = ((int)SysEnum.DataLevel.UnitSingle).ToString();
            // Moves the report from BackAndConfirm to WaitConfirm; the tests then read STATE 2.
            // ReportUnitId names the receiver: the unit itself by default, or the supervisor
            // passed as to, whose receive list filters by this id.
            new StaStatisticsCodeBll().ChangeStateByModel(model,
                new StaStatisticsCodeModel { OperatorCode = "admin", ReportDate = DateTime.Now, ReportUnitId = (to ?? unit).PurUnitId, ExecType = ExecType },
                SysEnum.ReportState.BackAndConfirm, SysEnum.ReportState.WaitConfirm);
        }

        /// <summary>接收: a received report waits for the summary (state 3), as the receive list sets it.</summary>
        private static void Receive(DataRow row)
        {
            var bll = new StaStatisticsCodeBll();
            // The grid row carries the code; the full model is loaded by it and saved with the new
            // state and receive date.
            StaStatisticsCodeModel model = bll.SelectOneByPrimary(row["PUR_STATISTICS_CODE"].ToString());
            model.State = (int)SysEnum.ReportState.收单;
            model.ReceiveDate = DateTime.Now;
            Assert.True(bll.Update(model));
        }

        private static DataRow Goods(DataTable funds)
        {
            // Linear scan for the 货物 row. It returns null when none matches, which the tests check
            // with Assert.NotNull before reading totals.
            foreach (DataRow row in funds.Rows)
            {
                if (row["项目"].ToString() == "货物") return row;
            }
            return null;
        }

        /// <summary>A package as the receiving side opens it: decrypted when encryption is on, unzipped, its XML read.</summary>
        internal static ImpExpContent<T> Unpack<T>(string file)
        {
            // A fresh temp folder per call keeps one unpack's files apart from another's.
            string dir = Path.Combine(Path.GetTempPath(), "zf-infostat-" + NewId());
            try
            {
                if (SysConfig.IsEncryption)
                {
                    // Decryption writes a .plain copy beside the package, and file is switched to
                    // it, so the unzip and the delete in finally act on that copy.
                    new CryptoTransform().Decrypt(file, file + ".plain");
                    file = file + ".plain";
                }
                string unzipped = new Zip().ExtractZipFile(file, dir);
                // Takes the first XML file found at any depth of the extracted tree and casts what
                // it reads to the package content type T.
                return (ImpExpContent<T>)SerializerHelper.ReadDataFromFile(Directory.GetFiles(unzipped, "*.xml", SearchOption.AllDirectories)[0], typeof(ImpExpContent<T>));
            }
            finally
            {
                // The extracted folder and the file last read are removed even when reading
                // throws.
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                File.Delete(file);
            }
        }

        [Fact]
        public void GeneratedQuarterReportSumsTheUnitsConfirmedExecutionsOfThatQuarter()
        {
            // A grade-2 unit under a grade-1 root, so the report has a supervising level above it.
            var top = NewUnit(null, "1");
            var unit = NewUnit(top, "2");
            // Two executions in quarter 4 and one in quarter 3. Only quarter 4 should count: plan
            // 100 + 50 = 150, deal 80 + 45 = 125.
            NewExecution(unit, Year + "04", 100, 80);
            NewExecution(unit, Year + "04", 50, 45);
            NewExecution(unit, Year + "03", 70, 60);
            // An important item of the catalogue bought by nobody in the period (its sums are empty).
            Assert.True(new PurchaseItemsBll().Insert(new PurchaseItemsModel { PurItemCode = "A02010103", Version = NewId().Substring(0, 6), PurItemName = "服务器", IsLeaf = "1" }));

            // Generates period 4 only; the quarter-3 execution (70, 60) must not appear in the
            // sums.
            Generate(unit, "4");

            // As the report body reads it for the purchasing unit (level = role + 1).
            DataRow goods = Goods(new StateInfoReportBll2016().SelectGovPurFunsInfo("1", "1", "4", Year, 1, unit.OrgCode, "0", ExecType));
            Assert.NotNull(goods);
            // Saving is plan minus deal: 150 - 125 = 25.
            Assert.Equal(150, Convert.ToDouble(goods["总计1"]));
            Assert.Equal(125, Convert.ToDouble(goods["总计2"]));
            Assert.Equal(25, Convert.ToDouble(goods["节约总计"]));
            // State 1 is a generated report that has not yet been reported.
            Assert.Equal(1, Convert.ToInt32(Own(unit, "4").Rows[0]["STATE"]));
        }

        [Fact]
        public void ReportedPackageImportedByTheSupervisorIsReceivedAndSummarized()
        {
            // A grade-4 unit under a root. With no receiver given, Report addresses the report to
            // the unit itself.
            var unit = NewUnit(NewUnit(null, "1"), "4");
            NewExecution(unit, Year + "02", 100, 80);
            Generate(unit, "2");
            Report(unit, "2");
            DataTable own = Own(unit, "2");
            string code = own.Rows[0]["PUR_STATISTICS_CODE"].ToString();
            // STATE 2 means reported.
            Assert.Equal(2, Convert.ToInt32(own.Rows[0]["STATE"]));

            string file = Path.Combine(Path.GetTempPath(), "zf-infostat-" + NewId() + ".zip");
            try
            {
                // The package is built from the unit's own report rows, with the unit as both
                // sender and receiver id.
                var exp = new ReportExp(own.Rows, new UsersModel { OperatorCode = "admin" }, unit, unit.PurUnitId, "1");
                exp.ImpExpType = SysEnum.ImpExpType.上报;
                Assert.True(exp.Export(file), exp.ErrorMsg);

                // The supervisor's database has not got the report: it comes with the package.
                Assert.True(new StaStatisticsCodeBll().DeleteByPrimary(code));
                var imp = new ReportImp(unit);
                imp.ImpExpTypeEnum = SysEnum.ImpExpType.Format;
                PackageData data;
                Assert.True(imp.Import(file, out data), imp.ErrorMsg);
            }
            finally
            {
                File.Delete(file);
            }

            // The receive list: reports addressed to this unit.
            DataTable received = new StaStatisticsCodeBll().SelectInfoByModel(new StaStatisticsCodeModel { Type = 1, ExecutesitYear = Year, ExecutesitPeriod = "2", ExecType = ExecType, ReportUnitId = unit.PurUnitId });
            Assert.Equal(code, received.Rows[0]["PUR_STATISTICS_CODE"].ToString());
            // After import the report is still reported (2) until it is received.
            Assert.Equal(2, Convert.ToInt32(received.Rows[0]["STATE"]));
            Receive(received.Rows[0]);

            // 接收情况查询: the unit's report date under its period, as the receipt-status screen asks.
            DataTable status = new StaStatisticsCodeBll().SelectReportInfoByModel(new StaStatisticsCodeModel { Type = 1, ExecutesitYear = Year, ReportUnitId = unit.PurUnitId, ExecType = ExecType });
            Assert.Equal(code, status.Rows[0]["PUR_STATISTICS_CODE"].ToString());
            // The result has one column per period, named by its number; column "2" must hold a
            // value once the report is in.
            Assert.False(Convert.IsDBNull(status.Rows[0]["2"]));

            var selected = new List<DataRow> { received.Rows[0] };
            // Summarizes the one received report. The summary takes state 3 rows, which Receive
            // has just set.
            Assert.True(new StaStatisticsCodeBll().SummaryReport(Period(null, "2"), unit, selected));

            // The summary is the unit's level-2 report, read as the supervisor's report body reads it.
            DataRow goods = Goods(new StateInfoReportBll2016().SelectGovPurFunsInfo("2", "1", "2", Year, 1, unit.OrgCode, "1", ExecType));
            Assert.NotNull(goods);
            Assert.Equal(100, Convert.ToDouble(goods["总计1"]));
            Assert.Equal(80, Convert.ToDouble(goods["总计2"]));
        }
            [Fact]
        public void SupervisorSummarizesTheSelectedReportsOrAllExecutionsByDetail()
        {
            // A year of its own: the summary by detail counts every unit's executions of the period.
            string year = (2100 + Math.Abs(NewId().GetHashCode()) % 800).ToString();
            var supervisor = NewUnit(NewUnit(null, "1"), "4");
            var first = NewUnit(supervisor, "4");
            var second = NewUnit(supervisor, "4");
            NewExecution(first, year + "01", 100, 90);
            NewExecution(second, year + "01", 40, 30);
            var selected = new List<DataRow>();
            foreach (var unit in new[] { first, second })
            {
                Generate(unit, "1", year);
                // Addressed to the supervisor, so the query below finds each report in the
                // supervisor's receive list.
                Report(unit, "1", supervisor, year);
                // Filtering by both the unit's org code and the supervisor picks exactly this
                // unit's report.
                DataTable received = new StaStatisticsCodeBll().SelectInfoByModel(new StaStatisticsCodeModel { Type = 1, ExecutesitYear = year, ExecutesitPeriod = "1", ExecType = ExecType, OrgCode = unit.OrgCode, ReportUnitId = supervisor.PurUnitId });
                Receive(received.Rows[0]);
                selected.Add(received.Rows[0]);
            }

            // 汇总 of both reports, then of the first alone: the selected reports' sheets added up.
            Assert.True(new StaStatisticsCodeBll().SummaryReport(Period(null, "1", year), supervisor, selected));
            DataRow goods = Goods(new StateInfoReportBll2016().SelectGovPurFunsInfo("2", "1", "1", year, 1, supervisor.OrgCode, "1", ExecType));
            Assert.Equal(140, Convert.ToDouble(goods["总计1"]));
            Assert.Equal(120, Convert.ToDouble(goods["总计2"]));
            // Only the first report: the plan total falls from 140 to 100, so a new summary
            // replaces the earlier one rather than adding to it.
            Assert.True(new StaStatisticsCodeBll().SummaryReport(Period(null, "1", year), supervisor, selected.GetRange(0, 1)));
            goods = Goods(new StateInfoReportBll2016().SelectGovPurFunsInfo("2", "1", "1", year, 1, supervisor.OrgCode, "1", ExecType));
            Assert.Equal(100, Convert.ToDouble(goods["总计1"]));

            // 按明细汇总: the summary generated again from all the executions of the period.
            Assert.True(new StaStatisticsCodeBll().SummaryReportAll(Period(null, "1", year), supervisor));
            goods = Goods(new StateInfoReportBll2016().SelectGovPurFunsInfo("2", "1", "1", year, 1, supervisor.OrgCode, "1", ExecType));
            Assert.Equal(140, Convert.ToDouble(goods["总计1"]));
            Assert.Equal(120, Convert.ToDouble(goods["总计2"]));
        }

        [Fact]
        public void DeletedReportIsGeneratedAgainWithoutCountingTwiceAndReportedAgain()
        {
            var unit = NewUnit(NewUnit(null, "1"), "2");
            NewExecution(unit, Year + "03", 60, 50);
            Generate(unit, "3");

            // 删除 (and 退回 from the supervisor) leave the report returned (-2).
            var delete = Period(unit, "3");
            delete.DataLevel = ((int)SysEnum.DataLevel.UnitSingle).ToString();
            // Deleting keeps the row and sets its state to -2.
            Assert.True(new StaStatisticsCodeBll().DeleteReportByModel(delete));
            Assert.Equal(-2, Convert.ToInt32(Own(unit, "3").Rows[0]["STATE"]));

            // Generating again over the returned row brings the state back to 1. The total stays
            // 60 rather than 120, so the execution is not counted twice.
            Generate(unit, "3");
            Assert.Equal(1, Convert.ToInt32(Own(unit, "3").Rows[0]["STATE"]));
            DataRow goods = Goods(new StateInfoReportBll2016().SelectGovPurFunsInfo("1", "1", "3", Year, 1, unit.OrgCode, "0", ExecType));
            Assert.Equal(60, Convert.ToDouble(goods["总计1"]));
            // The regenerated report can be reported again and reaches state 2.
            Report(unit, "3");
            Assert.Equal(2, Convert.ToInt32(Own(unit, "3").Rows[0]["STATE"]));
        }

        [Fact]
        public void ReportListOffersTheMonthsQuartersHalvesOrTheYear()
        {
            var unit = NewUnit(NewUnit(null, "1"), "2");
            // Each pair is a report type and the row count the list should offer: 0 gives 12
            // months, 1 gives 4 quarters, 2 gives 2 halves, 3 gives the single year.
            foreach (var period in new[] { new[] { 0, 12 }, new[] { 1, 4 }, new[] { 2, 2 }, new[] { 3, 1 } })
            {
                var model = new StaticInfoStateModel { DataType = "0", OrgCode = unit.OrgCode, ExecType = ExecType, OperatorCode = "admin", RoleCode = "jccgr", Type = period[0], Year = Year };
                DataTable list = new StaticInfoStateBll().SelectInfoListByModel(model, unit, false);
                Assert.Equal(period[1], list.Rows.Count);
                // Periods are numbered from 1, and a period with no report shows state 0.
                Assert.Equal("1", list.Rows[0]["PERIOD"].ToString());
                Assert.Equal("0", list.Rows[0]["STATE"].ToString());
            }
        }

        [Fact]
        public void ReportListWhoseQueryFailsSaysSoInsteadOfAddingItsPeriodsAgain()
        {
            var unit = NewUnit(NewUnit(null, "1"), "2");
            // IS_SUM is a column of the table but not of the list's select, so the query fails.
            var model = new StaticInfoStateModel { DataType = "0", OrgCode = unit.OrgCode, IsSum = "0", ExecType = ExecType, OperatorCode = "admin", RoleCode = "jccgr", Type = 1, Year = Year };
            // Called twice: a list that stored its periods before its query failed would leave
            // rows behind on each try.
            for (int i = 0; i < 2; i++)
            {
                Assert.ThrowsAny<Exception>(() => new StaticInfoStateBll().SelectInfoListByModel(model, unit, false));
            }
            // No state rows for the unit may remain after either failed call.
            Assert.Empty(new StaticInfoStateBll().SelectAll().Where(s => s.OrgCode == unit.OrgCode));
        }

        [Fact]
        public void UnitsAnnualReportFrom2016OpensTheFundsTableOfItsTree()
        {
            // A unit's year report (period 0) viewed from the received list: from 2016 on its tree is the 2015 one,
            // whose funds table is "01"
            PurchaseUnitModel saved = Common.SysParam.CurrentPurchaseUnit;
            var top = NewUnit(null, "1");
            var unit = NewUnit(top, "2");
            // The root is the current unit while the control loads the child's report.
            Common.SysParam.CurrentPurchaseUnit = top;
            try
            {
                // Both years must open the same report control.
                foreach (int year in new[] { 2016, 2017 })
                {
                    using (var form = new System.Windows.Forms.Form())
                    {
                        var list = new UserControls.InfoStat.CtrlReportList("2", 1, 3, ExecType, year, 0, unit.OrgCode, unit.UnitName);
                        form.Controls.Add(list);
                        // The form is shown so the control and its split container exist before
                        // LoadReport runs.
                        form.Show();
                        // LoadReport is private, so it is called through reflection with the funds
                        // table's code and caption.
                        typeof(UserControls.InfoStat.CtrlReportList).GetMethod("LoadReport", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(list, new object[] { "01", "全国政府采购资金情况表" });
                        // The private split container is read the same way to see what LoadReport
                        // placed in its second panel.
                        var split = (DevExpress.XtraEditors.SplitContainerControl)typeof(UserControls.InfoStat.CtrlReportList)
                            .GetField("spcReportList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(list);
                        // The panel must hold exactly one control, and it must be the 2016
                        // funds-table report control.
                        Assert.IsType<UserControls.InfoStat.CtrlReport201601>(Assert.Single(split.Panel2.Controls.Cast<System.Windows.Forms.Control>()));
                    }
                }
            }
            finally
            {
                Common.SysParam.CurrentPurchaseUnit = saved;
            }
        }

        [Fact]
        public void ReservedShareForSmallEnterprisesTravelsInTheReportPackage()
        {
            var unit = NewUnit(NewUnit(null, "1"), "1");
            // The id is the org code plus the year, giving one share row per unit and year, with
            // 30 and 10 as the two percentages.
            var share = new SpareDeptAmountModel { Id = unit.OrgCode + Year, ExecutesitYear = Year, PurUnitId = unit.PurUnitId, PurUnitCode = unit.OrgCode, DeptAmount = 500, SmallPercent = 30, MidlePercent = 10 };
            Assert.True(new SpareDeptAmountBll().Insert(share));
            // A reserved project, as the share table's entry saves it.
            var project = new EntrSpareModel { Id = NewId(), ProjectName = "预留项目", ExecutesitYear = Year, PurUnitId = unit.PurUnitId, LeftActualAmount = 120, State = "1" };
            Assert.True(new EntrSpareBll().Insert(project));

            // 数据导入导出 with 向中小企业预留份额 checked: the unit's share of the year and the year's
            // projects, as the screen reads them (the yearly report type, period 0).
            string file = Path.Combine(Path.GetTempPath(), "zf-infostat-" + NewId() + ".zip");
            // Arguments left null leave those content kinds out of the package. The share is read
            // back by its key, and the projects come from getEntrSpaceModel for the year, with
            // period 0.
            new ReportImpExp().Export(file, null, null, null, new List<SpareDeptAmountModel> { new SpareDeptAmountBll().SelectOneByPrimary(share.Id) },
                new EntrSpareBll().getEntrSpaceModel((int)SysEnum.ReportSumType.EntrSpareReportAmount, int.Parse(Year), 0, 0), null, null, unit, new UsersModel { OperatorCode = "admin" }, "1");

            // Read back as the receiving side opens it, so the header and body checks see what
            // travels in the file.
            var package = Unpack<PackageData>(file);
            Assert.Equal(unit.PurUnitId, package.Header.ReportUnitId);
            Assert.Equal(500, package.Body.SpareDeptAmountList[0].DeptAmount);
            Assert.Equal(30, package.Body.SpareDeptAmountList[0].SmallPercent);
            // Single by id, because the year's project list may also hold other tests' projects.
            Assert.Equal(120, package.Body.EntrSpareList.Single(p => p.Id == project.Id).LeftActualAmount);
        }

        [Fact]
        public void PlanExecutionSummaryIsGeneratedReportedAndDeleted()
        {
            var unit = NewUnit(NewUnit(null, "1"), "2");
            var bll = new StaticInfoStateBll();
            // 计划执行汇总报表's list of a purchasing unit: the year report (type 3).
            var filter = new StaticInfoStateModel { DataType = "0", OrgCode = unit.OrgCode, IsSum = "0", ExecType = "zxqkfl004", OperatorCode = "admin", RoleCode = "jccgr", Type = 3, Year = Year };
            DataTable list = bll.SelectPurExeInfoListByModel(filter, unit, false);
            Assert.Equal(1, list.Rows.Count);

            // 生成
            StaticInfoStateModel state = bll.DataRowToModel(list.Rows[0]);
            // The execution type is set on the model again before 生成.
            state.ExecType = "zxqkfl004";
            Assert.True(bll.AddAutoReportByModel(state, unit, false));
            // After 生成 the list shows state "1".
            Assert.Equal("1", bll.SelectPurExeInfoListByModel(filter, unit, false).Rows[0]["STATE"].ToString());

            // 上报: reported (2) and exported as the plan-execution package.
            state = bll.DataRowToModel(bll.SelectPurExeInfoListByModel(filter, unit, false).Rows[0]);
            // Plan-execution state is a string, unlike the integer state of the statistics
            // reports.
            state.State = "2";
            Assert.True(bll.Update(state));
            string file = Path.Combine(Path.GetTempPath(), "zf-infostat-" + NewId() + ".zip");
            // The receiver is the parent unit's id, and the unpacked header must carry it as
            // ReceiveUnitId.
            var exp = new PlanExecExp(state.Id, new UsersModel { OperatorCode = "admin" }, unit, unit.ParentUnitId, "1");
            exp.ImpExpType = SysEnum.ImpExpType.PURCHASE_PLAN_EXEC_REPORT_EXP;
            Assert.True(exp.Export(file), exp.ErrorMsg);
            Assert.Equal(unit.ParentUnitId, Unpack<PlanExecData>(file).Header.ReceiveUnitId);

            // 删除 marks the row deleted (-1).
            state.State = "-1";
            Assert.True(bll.Update(state));
            Assert.Equal("-1", bll.SelectPurExeInfoListByModel(filter, unit, false).Rows[0]["STATE"].ToString());
        }

        [Fact]
        public void EnvironmentSheetOfAReportWithFewerRowsThanItsSubtotalPositionsIsWrittenAsReturned()
        {
            // 导出 on the report list (CtrlReportInfo, Role=0) of a report whose 环保 table holds six
            // rows: the 2015, 2016 and 2017 sheets write them from their first data row, untotalled
            PurchaseUnitModel unit = NewUnit(null, "1");
            // A 2015 period-1 report inserted directly, with state 1, to own the environment rows
            // below.
            StaStatisticsCodeModel report = Period(unit, "1", "2015");
            report.PurStatisticsCode = NewId();
            report.DataLevel = ((int)SysEnum.DataLevel.UnitSingle).ToString();
            report.State = 1;
            Assert.True(new StaStatisticsCodeBll().Insert(report));
            // Six rows sorted 1 to 6, each with BuyCount equal to its sort number.
            for (int i = 1; i <= 6; i++)
            {
                Assert.True(new StaGovBuyEnv2015Bll().Insert(new StaGovBuyEnv2015Model
                {
                    Id = NewId(), PurStatisticsCode = report.PurStatisticsCode, StatisticType = "1", SortInfo = i, ProjectName = "品目" + i,
                    BuyCount = i, BuyFund = 100 * i, EnvBuyCount = 0, EnvBuyFund = 0, EnvBuyFundRotio = 0, EnvBuyCountRotio = 0,
                }));
            }
            // Role 0 is the report-list use of the control.
            var list = new UserControls.InfoStat.CtrlReportInfo(new Dictionary<string, string> { { "Role", "0" }, { "Type", "1" } });
            // The unit field is private and set through reflection, so the exporters run with this
            // unit.
            list.GetType().GetField("_purchaseUnitModel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(list, unit);
            // Each template file name maps to the exporter for that year; each exporter writes
            // into its own copy of the template.
            var sheets = new Dictionary<string, Func<string, StaStatisticsCodeModel, bool>>
            {
                { "信息统计模板2015央版.xls", list.Exp2015Report09 }, { "信息统计模板2016 - 13.xls", list.Exp2016Report10 }, { "信息统计模板2017 - 13.xls", list.Exp2017Report10 },
            };
            foreach (var sheet in sheets)
            {
                string file = Path.Combine(Path.GetTempPath(), "zf-infostat-" + NewId() + ".xls");
                // Copied so the template under EXCEL is left unchanged.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EXCEL", sheet.Key), file);
                try
                {
                    Assert.True(sheet.Value(file, report));
                    using (var stream = File.OpenRead(file))
                    {
                        // Sheet index 10 holds the environment table in all three templates.
                        // Zero-based rows 5 and 10 of column 3 must hold "1" and "6", so the six
                        // rows fill six straight rows from the first data row with nothing between
                        // them.
                        var written = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(10);
                        Assert.Equal(new[] { "1", "6" }, new[] { 5, 10 }.Select(r => written.GetRow(r).GetCell(3).StringCellValue));
                    }
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void AReportExportedWithItsBandsKeepsTheBandHeadersAboveTheRows()
        {
            // As 采购05表 exports its banded grid: a title band over two leaf bands of two rows.
            var table = new DataTable();
            table.Columns.Add("ITEM");
            table.Columns.Add("AMOUNT");
            table.Rows.Add("计算机", "12");
            var grid = new DevExpress.XtraGrid.GridControl();
            var view = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            grid.MainView = view;
            var title = new DevExpress.XtraGrid.Views.BandedGrid.GridBand { Caption = "采购05表" };
            // RowCount 2 makes each leaf band two rows tall, under the title band.
            var item = new DevExpress.XtraGrid.Views.BandedGrid.GridBand { Caption = "采购项目", RowCount = 2 };
            var amount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand { Caption = "金额", RowCount = 2 };
            title.Children.AddRange(new[] { item, amount });
            view.Bands.Add(title);
            var itemColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn { FieldName = "ITEM", Visible = true };
            var amountColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn { FieldName = "AMOUNT", Visible = true };
            view.Columns.AddRange(new[] { itemColumn, amountColumn });
            // Each column is placed in its band, so the header has the title row above the leaf
            // captions.
            item.Columns.Add(itemColumn);
            amount.Columns.Add(amountColumn);
            grid.DataSource = table;
            using (var form = new System.Windows.Forms.Form())
            {
                form.Controls.Add(grid);
                // CreateControl gives the grid a handle, so the view is built before the export
                // reads it.
                form.CreateControl();
                string file = Path.Combine(Path.GetTempPath(), "zf-infostat-" + NewId() + ".xls");
                try
                {
                    ZENROVIA.Financial.Common.GridViewHelper.ExportToExcel(view, file, true);
                    using (var stream = File.OpenRead(file))
                    {
                        var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                        // Row 0 is the title band. Row 1 starts the leaf captions, which span rows
                        // 1–2 because of RowCount 2, so the first data row is row 3.
                        Assert.Equal("采购05表", sheet.GetRow(0).GetCell(0).StringCellValue);
                        Assert.Equal("采购项目", sheet.GetRow(1).GetCell(0).StringCellValue);
                        Assert.Equal("计算机", sheet.GetRow(3).GetCell(0).StringCellValue);
                    }
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void SummaryOfTwoReportsGivesEachSummedRowAnIdOfItsOwn()
        {
            // A random year in 2100–2899, as above, so only these two units' executions fall in
            // the period.
            string year = (2100 + Math.Abs(NewId().GetHashCode()) % 800).ToString();
            var supervisor = NewUnit(NewUnit(null, "1"), "4");
            var selected = new List<DataRow>();
            foreach (var unit in new[] { NewUnit(supervisor, "4"), NewUnit(supervisor, "4") })
            {
                // Each unit gets the same execution, 100 planned and 90 dealt, so two sources add
                // into each summed row.
                NewExecution(unit, year + "01", 100, 90);
                Generate(unit, "1", year);
                Report(unit, "1", supervisor, year);
                DataTable received = new StaStatisticsCodeBll().SelectInfoByModel(new StaStatisticsCodeModel { Type = 1, ExecutesitYear = year, ExecutesitPeriod = "1", ExecType = ExecType, OrgCode = unit.OrgCode, ReportUnitId = supervisor.PurUnitId });
                Receive(received.Rows[0]);
                selected.Add(received.Rows[0]);
            }
            Assert.True(new StaStatisticsCodeBll().SummaryReport(Period(null, "1", year), supervisor, selected));

            // The summary's rows as its package carries them up: one row per goods, works and services.
            var summary = Period(supervisor, "1", year);
            // The org-total level selects the supervisor's summary, not a unit's own report.
            summary.DataLevel = ((int)SysEnum.DataLevel.OrgTotal).ToString();
            var data = new PackageData();
            // SelectExpData fills the package lists from the summary's rows, as the upward export
            // does.
            new StaStatisticsCodeBll().SelectExpData(data, new StaStatisticsCodeBll().SelectInfoByModel(summary).Rows);
            // Three fund rows (goods, works and services), and all three ids must differ after two
            // reports are summed.
            Assert.Equal(3, data.StaGovBuyFund2016List.Count);
            Assert.Equal(3, data.StaGovBuyFund2016List.Select(r => r.Id).Distinct().Count());
            // The statistics list must have more than one row, and no two of its rows may share an
            // id.
            Assert.True(data.StaGovBuyStatistics2015List.Count > 1);
            Assert.Equal(data.StaGovBuyStatistics2015List.Count, data.StaGovBuyStatistics2015List.Select(r => r.Id).Distinct().Count());
        }

        [Fact]
        public void ReportOf2016CountsUnderItsPrisonEnterprisesOnlyTheSmallOnesItsAmountsSum()
        {
            var unit = NewUnit(NewUnit(null, "1"), "2");
            // Two contracts with prison enterprises in 2016's first quarter: a small one and a large one.
            NewExecution(unit, "201601", 100, 80, "gysgm002", "tsxz001");
            NewExecution(unit, "201601", 300, 250, "gysgm004", "tsxz001");
            Generate(unit, "1", "2016");

            var model = Period(unit, "1", "2016");
            model.DataLevel = ((int)SysEnum.DataLevel.UnitSingle).ToString();
            var data = new PackageData();
            // The package lists are filled from the unit's own 2016 report.
            new StaStatisticsCodeBll().SelectExpData(data, new StaStatisticsCodeBll().SelectInfoByModel(model).Rows);
            // 其中：监狱企业 is a part of the small and micro enterprises' row.
            Assert.Equal(1, data.StaGovBuyStatistics2015List.Single(r => r.ProjectName == "其中：监狱企业").GoodsCount);
            Assert.Equal(1, data.StaGovBuyStatistics2015List.Single(r => r.ProjectName == "大型企业").GoodsCount);
        }
    }
}
