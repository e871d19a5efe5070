/*
 * Adds two prison-enterprise lines to the reserved-share entry and keeps the parent's load and
 * save flow, but points every step at the SpareDeptAmount2015 and EntrSpare2015 classes. The
 * inherited ResetData and SaveData call the overridden LoadDept, SaveDept, LoadData, DeleteProject
 * and InsertProject virtually. As a result, only the data sources and the seven-line department
 * grid differ from the parent.
 */
using System;
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 向中小企业预留份额情况表录入（2015年起）：与2015年以前的录入相同，
    /// 另有其中向监狱企业预留的份额
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlRecordReport8 : CtrlRecordReport7
    {
        /// <summary>
        /// This private list hides the parent's list, and the overrides below use these seven
        /// lines. Indices 5 and 6 hold the prison budget and actual amounts.
        /// </summary>
        private static readonly string[] DeptItems =
        {
            "本部门年度政府采购预算总额",
            "中小微型企业：预留项目的政府采购预算金额", "中小微型企业：预留项目实际采购金额",
            "小微型企业：预留项目的政府采购预算金额", "小微型企业：预留项目实际采购金额",
            "其中监狱企业：预留项目的政府采购预算金额", "其中监狱企业：预留项目实际采购金额",
        };

        /// <param name="type">类型的编码</param>
        /// <param name="year">年度</param>
        /// <param name="period">期间</param>
        public CtrlRecordReport8(int type, int year, int period)
            : base(type, year, period)
        {
            InitializeComponent();
        }

        protected override DataTable LoadDept()
        {
            // If no record is found (null), an empty model is used, so all seven lines still
            // appear.
            SpareDeptAmount2015Model m = new SpareDeptAmount2015Bll().SelectOneByPrimary(DeptId) ?? new SpareDeptAmount2015Model();
            return ItemTable(DeptItems, m.DeptAmount, m.LeftMiddleBudgetAmount, m.LeftMiddleActualAmount, m.LeftSmallBudgetAmount, m.LeftSmallActualAmount,
                m.LeftPrisonBudgetAmount, m.LeftPrisonActualAmount);
        }

        protected override bool SaveDept(DataTable table)
        {
            SpareDeptAmount2015Bll bll = new SpareDeptAmount2015Bll();
            SpareDeptAmount2015Model current = bll.SelectOneByPrimary(DeptId);
            SpareDeptAmount2015Model model = current ?? new SpareDeptAmount2015Model();
            // Values are read by position, so v has one entry per grid line in DeptItems order,
            // with blanks as 0.
            double?[] v = ItemValues(table);
            model.Id = DeptId;
            model.ExecutesitYear = year.ToString();
            model.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            model.PurUnitCode = SysParam.CurrentPurchaseUnit.OrgCode;
            model.DeptAmount = v[0];
            model.LeftMiddleBudgetAmount = v[1];
            model.LeftMiddleActualAmount = v[2];
            model.LeftSmallBudgetAmount = v[3];
            model.LeftSmallActualAmount = v[4];
            model.LeftPrisonBudgetAmount = v[5];
            model.LeftPrisonActualAmount = v[6];
            // The percentages use the parent's formulas and leave the prison amounts out. For
            // example, a total of 400 and a small-medium actual amount of 100 give 25.
            model.MidlePercent = v[0] == 0 ? 0 : v[2] / v[0] * 100;
            model.SmallPercent = v[2] == 0 ? 0 : v[4] / v[2] * 100;
            return current == null ? bll.Insert(model) : bll.Update(model);
        }

        protected override DataTable LoadData()
        {
            return new EntrSpare2015Bll().getEntrSpaceModel(type, year, period);
        }

        protected override bool DeleteProject(string id)
        {
            return new EntrSpare2015Bll().DeleteByPrimary(id);
        }

        /// <summary>
        /// Stamps the same fields as the parent's InsertProject, but builds and writes the
        /// EntrSpare2015 model.
        /// </summary>
        protected override bool InsertProject(DataRow row)
        {
            EntrSpare2015Model model = new EntrSpare2015Dal().DataRowToModel(row);
            model.ExecutesitYear = year.ToString();
            model.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            model.PurUnitName = SysParam.CurrentPurchaseUnit.UnitName;
            model.CreateUserId = SysParam.CurrentUser.OperatorCode;
            model.CreateUserName = SysParam.CurrentUser.OperatorName;
            model.CreateTime = DateTime.Now;
            model.State = "1";
            return new EntrSpare2015Bll().Insert(model);
        }
    }
}
