/*
 * Searches projects and lets the user pick exactly one for procurement planning, limited to the
 * year and unit passed to the constructor. Loading the control runs the query once, and the query
 * button runs it again. The result table gets an extra boolean "_chk" column that backs the grid's
 * checkbox column. Confirming needs exactly one checked row and a fully executed purchase plan for
 * the previous year. Only then is the full project record loaded into the public
 * _t2ProjectInfoModel and the parent form's DialogResult set to OK, so the host should read that
 * field after the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Properties;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 选择项目库项目
    /// </summary>
    public partial class CtrlSelectProject : DevExpress.XtraEditors.XtraUserControl
    {

        #region  构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlSelectProject()
        {
            InitializeComponent();
        }

        public CtrlSelectProject(string year,string unit)
        {
            InitializeComponent();
            // Year and unit are fixed for the life of the control; every query reuses them, and
            // the previous-year check parses the year as an integer.
            _year = year;
            _unit = unit;
            // The group title shows the planning year, e.g. year "2017" gives a caption ending in
            // "(计划采购年度:2017)".
            groupControl1.Text = "(服务一签三年)项目库列表(计划采购年度:"+year+")";
        }
        #endregion

        #region  操作方法
        /// <summary>
        /// 清空查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the filter fields are cleared; the grid keeps its rows until the query is run
            // again.
            txtProjectCode.Text = null;
            txtProjectName.Text = null;
            detBegin.Text = null;
            detEnd.Text = null;
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The date order is checked only when both dates are filled in; a single open-ended
            // bound is allowed.
            if (!string.IsNullOrEmpty(this.detBegin.Text) && !string.IsNullOrEmpty(this.detEnd.Text))
            {
                // Only calendar dates are compared, so a begin date equal to the end date passes.
                if (this.detBegin.DateTime.Date > this.detEnd.DateTime.Date)
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_DATEINFO);
                    return;
                }
            }
            T2ProjectInfoModel t2ProjectInfoModel = new T2ProjectInfoModel();
            T2ProjectInfoBll t2ProjectInfoBll = new T2ProjectInfoBll();
            t2ProjectInfoModel.ProjectCode = txtProjectCode.Text.Trim().ToString();
            t2ProjectInfoModel.ProjectName = txtProjectName.Text.Trim().ToString();
            // Year and unit come from the constructor, not from the user, so the search can never
            // leave that year and unit.
            t2ProjectInfoModel.ProjectYear = _year;
            t2ProjectInfoModel.ProBelongUnit = _unit;
            DateTime? beginTime = null;
            DateTime? endTime = null;
            // An empty date edit leaves its bound null, so no limit is passed for that side.
            if(detBegin.Text!="")
              beginTime = detBegin.DateTime;
            if (detEnd.Text != "")
                endTime = detEnd.DateTime.AddDays(1);
            DataTable dt = t2ProjectInfoBll.GetAllByCondition(t2ProjectInfoModel, beginTime, endTime);
            // The new column starts with no values, which the check editor shows as unchecked
            // because of its NullStyle setting.
            dt.Columns.Add("_chk", typeof(bool));
            gdcProject.DataSource = dt;
            // Column widths are refitted after every rebind, because the grid does not size
            // columns automatically.
            gvwProject.BestFitColumns();
        }

        /// <summary>
        /// 确认选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddProcInfo_Click(object sender, EventArgs e)
        {
            // An empty grid returns without any message.
            if (this.gvwProject.RowCount == 0)
            {
                return;
            }
            // Any count other than exactly one is rejected with a message, so only one project can
            // be passed back.
            List<DataRow> rows = GridFillDataHelper.GetGridViewSelectedData(this.gvwProject);
            if (rows.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                 return;
            }
            else if (rows.Count > 1)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_JUST_SELECT_ONE);
                return;
            }
            //先检查上一年度的项目是否上报执行完成
            DataRow dr = rows[0];
            // The row's ID is used both for the previous-year check and to load the full project
            // record.
            if (this.LastYearHasExecutate(dr["ID"].ToString()))
            {
                T2ProjectInfoBll t2projectBll = new T2ProjectInfoBll();
                this._t2ProjectInfoModel = t2projectBll.SelectOneByPrimary(dr["ID"].ToString());
                this.simpleButton1_Click(sender, e);
                // Setting DialogResult on the hosting form closes it if it is shown modally, so
                // _t2ProjectInfoModel must be filled in before this line.
                this.ParentForm.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                SysMessageBox.ShowInformation(this, "去年该项目未上报执行，不能使用");
            }
        }

        /// <summary>
        /// 窗体加载后，执行查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlSelectProject_Load(object sender, EventArgs e)
        {
            // The first query runs with empty filters, so it lists every project for the given
            // year and unit.
            this.btnSelect_Click(sender, e);
        }

        /// <summary>
        /// 去年是否已经执行完成
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool LastYearHasExecutate(string id)
        {
            PurchasePlanBll planBll = new PurchasePlanBll();
            // The previous year is the stored year minus one, e.g. "2017" looks up the plan for
            // "2016" and this project ID.
            PurchasePlanModel planModel = planBll.SelectAllByYearAndProjectId((int.Parse(this._year)-1).ToString(),id);
            //取得计划物资列表，并检查每个物资项目是否上报执行完成
            if (planModel != null)
            {
                ItemProcinfoBll itemBll = new ItemProcinfoBll();
                List<ItemProcinfoModel> itemMList = itemBll.SelectByPurchasePlanId(planModel.PurchasePlanId);
                if (itemMList != null && itemMList.Count > 0)
                {
                    // Every item is looked up by its contract code. An item without an execution
                    // record, a contract or an entry date is treated as not executed.
                    foreach (ItemProcinfoModel itemM in itemMList)
                    {
                        ExecutesituationBll exeSitBll = new ExecutesituationBll();
                        ExecutesituationModel exeSitM = exeSitBll.GetExecutesituationModelByContractCode(itemM.ContractCode);
                        if (exeSitM == null)
                            return false;
                        ContractinfoBll contractBll=new ContractinfoBll();
                        ContractinfoModel contractM = contractBll.SelectOneByPrimary(exeSitM.ContractCode);
                        if (contractM == null || !contractM.EntryDate.HasValue)
                            return false;
                       // Which state counts as executed depends on the contract's entry year:
                       // before 2016 it is "3" or "6", from 2016 on it is "8". The loop returns
                       // false as soon as any single item does not match.
                       if(contractM.EntryDate.Value.Year<2016)
                       {
                           if (!(exeSitM.State.Equals("3") || exeSitM.State.Equals("6")))
                             return false;
                       }
                       else
                       {
                           if (!exeSitM.State.Equals("8"))
                               return false;
                       }
                    }
                    // True only if the loop finishes, which means every item of last year's plan
                    // passed all the checks.
                    return true;
                }
            }
            // Reached when there is no plan for last year or the plan has no items.
            return false;
        }

        /// <summary>
        /// 视图关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
           
        }
        #endregion


    }
}
