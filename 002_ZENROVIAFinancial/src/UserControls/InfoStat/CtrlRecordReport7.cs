/*
 * Edits two tables for one year: a fixed grid of department totals and reserved amounts, stored as
 * one record keyed by DeptId, and the base grid's list of reserved projects. ResetData loads both
 * tables. SaveData first commits any pending edit in the department grid, then writes the
 * department record and the project rows. LoadDept, SaveDept, LoadData, DeleteProject and
 * InsertProject are virtual, so a subclass can change the stored tables and keep this flow.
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
    /// 向中小企业预留份额情况表录入（2015年以前）：本部门年度预算总额及向中小微型企业预留的份额，
    /// 以及各预留项目的预算、实际采购情况
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlRecordReport7 : CtrlRecordReportBase
    {
        /// <summary>
        /// The line order is fixed: LoadDept passes the values in this order and SaveDept reads
        /// them back by index 0 to 4, so adding or moving a line means changing both methods.
        /// </summary>
        private static readonly string[] DeptItems =
        {
            "本部门年度政府采购预算总额",
            "中小微型企业：预留项目的政府采购预算金额", "中小微型企业：预留项目实际采购金额",
            "小微型企业：预留项目的政府采购预算金额", "小微型企业：预留项目实际采购金额",
        };

        /// <summary>
        /// 本部门预留份额表格中的数据
        /// </summary>
        protected DataTable DeptTable { get; private set; }

        /// <param name="type">类型的编码</param>
        /// <param name="year">年度</param>
        /// <param name="period">期间</param>
        public CtrlRecordReport7(int type, int year, int period)
            : base(type, year, period)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 本部门本年度的预留份额记录的编号：组织机构代码加年度
        /// </summary>
        protected string DeptId
        {
            // For example, organization code ABC and year 2014 give ABC2014, so there is one
            // record per unit per year whatever the period.
            get { return SysParam.CurrentPurchaseUnit.OrgCode + year; }
        }

        protected override void ResetData()
        {
            base.ResetData();
            DeptTable = LoadDept();
            gdcDept.DataSource = DeptTable;
        }

        /// <summary>读出本部门的预留份额</summary>
        protected virtual DataTable LoadDept()
        {
            // If no record is found (null), an empty model is used, so the grid still shows all
            // five lines.
            SpareDeptAmountModel m = new SpareDeptAmountBll().SelectOneByPrimary(DeptId) ?? new SpareDeptAmountModel();
            return ItemTable(DeptItems, m.DeptAmount, m.LeftMiddleBudgetAmount, m.LeftMiddleActualAmount, m.LeftSmallBudgetAmount, m.LeftSmallActualAmount);
        }

        /// <summary>保存本部门的预留份额</summary>
        protected virtual bool SaveDept(DataTable table)
        {
            SpareDeptAmountBll bll = new SpareDeptAmountBll();
            // The record is looked up again at save time to choose between Insert and Update;
            // ItemValues turns blank cells into 0.
            SpareDeptAmountModel current = bll.SelectOneByPrimary(DeptId);
            SpareDeptAmountModel model = current ?? new SpareDeptAmountModel();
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
            // 占比与报表中的算法相同：中小微型企业实际金额占预算总额，小微型企业占中小微型企业
            model.MidlePercent = v[0] == 0 ? 0 : v[2] / v[0] * 100;
            // Example: a total of 200, a small-medium actual amount of 50 and a small actual
            // amount of 10 give MidlePercent 25 and SmallPercent 20. A zero divisor gives 0
            // instead of a division.
            model.SmallPercent = v[2] == 0 ? 0 : v[4] / v[2] * 100;
            return current == null ? bll.Insert(model) : bll.Update(model);
        }

        protected override DataTable LoadData()
        {
            return new EntrSpareBll().getEntrSpaceModel(type, year, period);
        }

        protected override bool SaveData(DataTable table)
        {
            // The base Save button commits only the record grid's editor, so the department grid's
            // open edit is committed here before DeptTable is read.
            gvwDept.CloseEditor();
            gvwDept.UpdateCurrentRow();
            // The non-short-circuit & runs both saves even when the department save fails; the
            // result is true only if both succeed.
            return SaveDept(DeptTable) & SaveRows(table, DeleteProject, InsertProject);
        }

        /// <summary>删去一个预留项目</summary>
        protected virtual bool DeleteProject(string id)
        {
            return new EntrSpareBll().DeleteByPrimary(id);
        }

        /// <summary>写入一个预留项目</summary>
        protected virtual bool InsertProject(DataRow row)
        {
            EntrSpareModel model = new EntrSpareDal().DataRowToModel(row);
            model.ExecutesitYear = year.ToString();
            model.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            model.PurUnitName = SysParam.CurrentPurchaseUnit.UnitName;
            model.CreateUserId = SysParam.CurrentUser.OperatorCode;
            model.CreateUserName = SysParam.CurrentUser.OperatorName;
            model.CreateTime = DateTime.Now;
            model.State = "1";
            return new EntrSpareBll().Insert(model);
        }
    }
}
