/*
 * Lists report-status rows for the current purchasing unit for one year and period type, and lets
 * the user view, generate, delete or submit the report of the focused row. The constructor reads
 * the role and type arguments, and role "1" puts the control in manager mode. Manager mode changes
 * the heading, the visible columns, the state captions, the query key and the submission path.
 * OnLoad fills the shared _staticInfoStateModel and runs the first query through
 * rbQuarter_CheckedChanged, which calls Search. The generate, delete and submit handlers each
 * build a StaStatisticsCodeModel from the focused row, call a BLL method and then refresh the grid
 * with Search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;
using ReportState = ZENROVIA.Comm.SysEnum.ReportState;
using DataLevel = ZENROVIA.Comm.SysEnum.DataLevel;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    public partial class CtrlReportInfo : UserControl
    {

        public DialogResult DialogResult { get; private set; }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 页面构造
        /// </summary>
        public CtrlReportInfo()
        {
            InitializeComponent();
        }

        //用户角色
        private String role = null;

        /// <summary>
        /// Stays empty unless the Type argument is 1 or 2; it is copied into every query and report
        /// model, so each BLL call is scoped by it.
        /// </summary>
        private String execType = "";

        /// <summary>
        /// Decides the manager or base-unit branch in OnLoad, Search, linkAdd_Click and
        /// linkReport_Click.
        /// </summary>
        private bool isManager = false;

        /// <summary>
        /// 通过外部传入参数构造，需外部传入登录角色、报表类型等
        /// </summary>
        /// <param name="args"></param>
        public CtrlReportInfo(Dictionary<String, String> args)
        {
            InitializeComponent();

            // Role and Type are optional keys; a Type value that is not an integer makes int.Parse
            // throw a FormatException.
            if (args.ContainsKey("Role"))
            {
                role = args["Role"];
            }
            // Only the exact string "1" selects manager mode, so Role "01" gives the base-unit
            // view.
            isManager = role.Equals("1");

            if (args.ContainsKey("Type"))
            {
                if (int.Parse(args["Type"]) == 1)
                {
                    execType = "zxqkfl001";
                }
                if (int.Parse(args["Type"]) == 2)
                {
                    execType = "zxqkfl002";
                }
            }
        }

        /// <summary>
        /// 单位信息
        /// </summary>
        private PurchaseUnitModel _purchaseUnitModel = SysParam.CurrentPurchaseUnit;

        /// <summary>
        /// 静态上报model
        /// </summary>
        private StaticInfoStateModel _staticInfoStateModel =
            new StaticInfoStateModel();

        /// <summary>
        /// 静态上报bll
        /// </summary>
        private StaticInfoStateBll _staticInfoStateBll = new StaticInfoStateBll();

        //报表统计编码BLL
        private StaStatisticsCodeBll _staStatisticsCodeBll = new StaStatisticsCodeBll();

        //报表统计编码model
        private StaStatisticsCodeModel _staStatisticsCodeModel = new StaStatisticsCodeModel();

        /// <summary>
        /// 填报限制时间
        /// </summary>
        private ReportTimeConfigBll reportTimeConfigBll = new ReportTimeConfigBll();

        /// <summary>
        /// 页面加载事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The block reads SysParam session values and queries data, so it runs only at run
            // time and not in the designer.
            if (!this.DesignMode)
            {
                if (!isManager)
                {
                    gpctrlTop.Text = "基层采购人上报信息统计";

                    lblPurUnit.Visible = true;
                    txtSignUnit.Visible = true;
                }
                else
                    gpctrlTop.Text = "主管单位上报信息统计";

                // Managers see the receive and sum columns and base units see the add and delete
                // columns; the two pairs are never visible together.
                colRecieve.Visible = isManager;
                colAdd.Visible = !isManager;
                colSum.Visible = isManager;
                colDel.Visible = !isManager;

                // Maps stored STATE codes to captions for the STATE column, and the same code can
                // read differently by role: "2" shows 待接收 for a manager and 已上报 for a base unit.
                Dictionary<string, string> list = new Dictionary<string, string>();
                list.Add("0", "无数据");
                list.Add("-1", "已删除");
                list.Add("-2", "已退回");
                if (isManager)
                {
                    list.Add("1", "无数据");
                    list.Add("2", "待接收");
                    list.Add("3", "待汇总");
                    list.Add("21", "待上报");
                    list.Add("23", "待汇总");
                    list.Add("22", "已上报");
                }
                else
                {
                    list.Add("1", "待上报");
                    list.Add("2", "已上报");
                    list.Add("3", "待汇总");
                    list.Add("4", "已汇总");
                }
                SysFormat fm = new SysFormat(list);
                STATE.DisplayFormat.Format = fm; 

                _staticInfoStateModel.DataType = "0"; 
                // A manager's query is keyed by its own unit id as the reporting unit, while a
                // base unit's query is keyed by its org code as the generating unit.
                if (isManager)
                {
                    //上报单位编码
                    _staticInfoStateModel.PurUnitId = _purchaseUnitModel.PurUnitId;
                }
                else
                {
                    //生成单位编码
                    _staticInfoStateModel.OrgCode = _purchaseUnitModel.OrgCode;
                }

                _staticInfoStateModel.ExecType = execType;

                //操作人编号
                _staticInfoStateModel.OperatorCode = SysParam.CurrentUser.OperatorCode;

                //角色编号
                _staticInfoStateModel.RoleCode = SysParam.CurrentRole.OperatorRoleCode;

                //年度
                if (DateTime.Now < dtYear.MaxDate)
                {
                    // The year is capped at the picker's MaxDate, so dtYear.Value is never set
                    // past its range; the model and the picker always get the same year.
                    _staticInfoStateModel.Year = DateTime.Now.ToString("yyyy");
                    dtYear.Value = DateTime.Now;
                }
                else
                {
                    _staticInfoStateModel.Year = dtYear.MaxDate.ToString("yyyy");
                    dtYear.Value = dtYear.MaxDate;
                }

                //查询数据
                this.rbQuarter_CheckedChanged(rbMonth, e);
                //处理未完成事件
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 设置年度数据
        /// </summary>
        /// <param name="dt">年度</param>
        private void setYear(DateTime dt)
        {
            // Keeps the model year and the picker in step; dt.Year.ToString() gives the same four
            // digits as ToString("yyyy") for years 1000 to 9999.
            _staticInfoStateModel.Year = dt.Year.ToString();
            dtYear.Value = dt;
        }

        /// <summary>
        /// 查看统计数据报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnlinkView_Click(object sender, EventArgs e)
        {
            // The focused row is null when the grid is empty, and ClickViewDetailInfo then returns
            // without opening anything.
            SingleMethodHelper.DoAction(this, () => ClickViewDetailInfo(gvwReport.GetFocusedDataRow()));
        }

        /// <summary>
        /// 查看统计数据详细信息
        /// </summary>
        /// <param name="dr"></param>
        private void ClickViewDetailInfo(DataRow dr)
        {
            if(dr.IsNullOrDBNull()) return;
            // The row is converted to a model to supply the type, year, period and org code that
            // the detail list needs.
            StaticInfoStateModel m_StaticInfoStateModel = _staticInfoStateBll.DataRowToModel(dr);

            UserControl ctrl = null;
            // Column 7 holds the report code (the delete handler uses it the same way). When it is
            // empty the list opens without a code; otherwise the code is passed as an extra
            // argument.
            if (dr[7].ToString()==null || (dr[7].ToString().Equals("")))
            {
                // The first argument is the role number plus one as a string, so role "1" gives
                // "2"; the second argument is the role as an integer.
                ctrl = new CtrlReportList((int.Parse(role) + 1).ToString(), int.Parse(role), m_StaticInfoStateModel.Type.Value, execType,
                    int.Parse(m_StaticInfoStateModel.Year), int.Parse(m_StaticInfoStateModel.Period), m_StaticInfoStateModel.OrgCode, null);
            }
            else
            {
                ctrl = new CtrlReportList((int.Parse(role) + 1).ToString(), int.Parse(role), m_StaticInfoStateModel.Type.Value, execType,
                 int.Parse(m_StaticInfoStateModel.Year), int.Parse(m_StaticInfoStateModel.Period), m_StaticInfoStateModel.OrgCode, null, dr[7].ToString());
            }
            

            if (ctrl != null)
            {
                ctrl.Dock = DockStyle.Fill;
                // The detail control takes this control's place in the same parent, and disposing
                // it makes this control visible again with the grid unchanged.
                ctrl.Disposed += (sender, e) =>
                {
                    this.Visible = true;
                };
                // Needs a parent container; the detail view is docked to fill it while this
                // control is hidden.
                this.Parent.Controls.Add(ctrl);

                this.Visible = false;
            }
        }

        /// <summary>
        /// 月份转换时，自动翻数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbQuarter_CheckedChanged(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
                {
                    // The year picker shares this handler: it keeps the period type and takes
                    // the new year; a radio button sets the type from its Tag.
                    if (!(sender is RadioButton) || ((RadioButton)sender).Checked)
                    {
                        // CheckedChanged fires both for the button losing the check and the one
                        // gaining it; only the checked one gets past the test above, so a switch
                        // runs Search once, and the Tag must parse as an integer period type.
                        if (sender is RadioButton) _staticInfoStateModel.Type = int.Parse(((RadioButton)sender).Tag.ToString());
                        // The year is read from the picker text rather than the model, so a year
                        // picked in dtYear is used by the next query.
                        _staticInfoStateModel.Year = dtYear.Text;
                        //执行查询
                        Search();
                    }
                });
        }

        /// <summary>
        /// 查询报表状态列表
        /// </summary>
        private void Search()
        {
            if (_staticInfoStateModel.IsNullOrDBNull()) return;
            // execType is set again before each query; the BLL filters by the model, the current
            // unit and the role flag.
            _staticInfoStateModel.ExecType = execType;
            //查询报表信息
            DataTable dt = _staticInfoStateBll.SelectInfoListByModel(_staticInfoStateModel, _purchaseUnitModel, isManager);

            // Replacing DataSource rebinds the grid, and BestFitColumns then sizes the columns to
            // the new rows.
            gdcReport.DataSource = dt;
            gvwReport.BestFitColumns();
        }

        /// <summary>
        /// 新增报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkAdd_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                DataRow dr = gvwReport.GetFocusedDataRow();

                if (dr.IsNullOrDBNull()) return;

                // Generation goes ahead at once when the row has no state or its state is NoData,
                // Del or Back. Any other state means a report already exists, so the user must
                // confirm regeneration, and any answer other than Yes leaves with nothing changed.
                if (dr["STATE"].IsNullOrDBNull() || dr["STATE"].ToString() == ((int)ReportState.NoData).ToString()
                  || dr["STATE"].ToString() == ((int)ReportState.Del).ToString()
                  || dr["STATE"].ToString() == ((int)ReportState.Back).ToString())
                {

                }
                else
                {
                    DialogResult de = SysMessageBox.ShowQuestion(this, "报表数据已存在，确定要重新生成报表数据吗？");
                    if (de == DialogResult.Yes)
                    {

                    }
                    else
                        return;
                }
                // The new report uses the row's type, year and period, and is always built at
                // single-unit level under the current unit's org code.
                StaticInfoStateModel m_StaticInfoStateModel = _staticInfoStateBll.DataRowToModel(dr);
                m_StaticInfoStateModel.ExecType = execType;

                StaStatisticsCodeModel m_StaStatisticsCodeModel = new StaStatisticsCodeModel();
                m_StaStatisticsCodeModel.CreateUser = SysParam.CurrentUser.OperatorCode.ToString();

                //报表类型
                m_StaStatisticsCodeModel.Type = m_StaticInfoStateModel.Type;
                //年份
                m_StaStatisticsCodeModel.ExecutesitYear = m_StaticInfoStateModel.Year;
                //月份
                m_StaStatisticsCodeModel.ExecutesitPeriod = m_StaticInfoStateModel.Period;
                //统计层级
                m_StaStatisticsCodeModel.DataLevel = ((int)DataLevel.UnitSingle).ToString();
                //生成单位
                m_StaStatisticsCodeModel.OrgCode = _purchaseUnitModel.OrgCode;
                m_StaStatisticsCodeModel.ExecType = execType;
                // AddAutoReportByModel reports success as a bool; the grid is searched again
                // either way, so the row's state shows the result.
                if (_staStatisticsCodeBll.AddAutoReportByModel(m_StaStatisticsCodeModel, _purchaseUnitModel, isManager))
                {
                    SysMessageBox.ShowInformation(this, "新增报表成功！");
                }
                else
                {
                    SysMessageBox.ShowInformation(this, "新增报表失败！");
                }
                Search();
            });
        }

        /// <summary>
        /// 删除报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkDel_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
                {
                    DataRow dr = gvwReport.GetFocusedDataRow();

                    if (dr.IsNullOrDBNull()) return;
                    // State "4" is captioned 已汇总 for base units. Such a report is not deleted
                    // here; the message asks for it to be returned from the manager's receive
                    // screen first.
                    if (dr["STATE"].ToString().Equals("4"))
                    {
                        SysMessageBox.ShowInformation(this, "该报表已汇总，请先在主管单位上报->接收中退回报表");
                    }
                    else
                    {
                        DialogResult de = SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM);
                        if (de == DialogResult.Yes)
                        {
                            StaticInfoStateModel m_StaticInfoStateModel = _staticInfoStateBll.DataRowToModel(dr);
                            StaStatisticsCodeModel m_StaStatisticsCodeModel = new StaStatisticsCodeModel();

                            //报表类型
                            m_StaStatisticsCodeModel.Type = m_StaticInfoStateModel.Type;
                            //年份
                            m_StaStatisticsCodeModel.ExecutesitYear = m_StaticInfoStateModel.Year;
                            //月份
                            m_StaStatisticsCodeModel.ExecutesitPeriod = m_StaticInfoStateModel.Period;
                            // The report code from column 7 is set only when the cell is
                            // non-empty. Without it, the delete is identified by type, year,
                            // period, data level, org code and execType.
                            if (dr[7] != null && (!dr[7].ToString().Equals("")))
                            {
                                //报表编码
                                m_StaStatisticsCodeModel.PurStatisticsCode = dr[7].ToString();
                            }
                            //统计层级
                            m_StaStatisticsCodeModel.DataLevel = ((int)DataLevel.UnitSingle).ToString();
                            //生成单位
                            m_StaStatisticsCodeModel.OrgCode = _purchaseUnitModel.OrgCode;
                            m_StaStatisticsCodeModel.ExecType = execType;
                            // DeleteReportByModel reports success as a bool, and the grid is
                            // refreshed after either message.
                            if (_staStatisticsCodeBll.DeleteReportByModel(m_StaStatisticsCodeModel))
                                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
                            else
                                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                            Search();
                        }
                    }
                });
        }

        /// <summary>
        /// 报表上报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkReport_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
                {
                    DataRow dr = gvwReport.GetFocusedDataRow();

                    if (dr.IsNullOrDBNull()) return;
                    StaticInfoStateModel m_StaticInfoStateModel = _staticInfoStateBll.DataRowToModel(dr);
                    StaStatisticsCodeModel m_StaStatisticsCodeModel = new StaStatisticsCodeModel();

                    //报表类型
                    m_StaStatisticsCodeModel.Type = m_StaticInfoStateModel.Type;
                    //年份
                    m_StaStatisticsCodeModel.ExecutesitYear = m_StaticInfoStateModel.Year;
                    //月份
                    m_StaStatisticsCodeModel.ExecutesitPeriod = m_StaticInfoStateModel.Period;

                    // The org code and execType identify this unit's report; the data level is set
                    // later in each branch.
                    m_StaStatisticsCodeModel.OrgCode = _purchaseUnitModel.OrgCode;
                    m_StaStatisticsCodeModel.ExecType = execType;

                    // sr is passed to Report and is true only for a manager. A manager submits
                    // under its parent unit id, while a base unit submits under its own unit id.
                    bool sr = false; //标记是否是下级单位路过
                    string unitId;
                    if (isManager)
                    {
                        unitId = SysParam.CurrentPurchaseUnit.ParentUnitId;
                        sr = true;
                    }
                    else
                    {
                        unitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                        sr = false;
                    }

                    //报表上报人员信息
                    StaStatisticsCodeModel m_StaStatisticsCodeModel_L = new StaStatisticsCodeModel();
                    //上报人
                    m_StaStatisticsCodeModel_L.OperatorCode = ZENROVIA.Financial.Common.SysParam.CurrentUser.OperatorCode;
                    //上报日期
                    m_StaStatisticsCodeModel_L.ReportDate = DateTime.Now;
                    //上报单位
                    m_StaStatisticsCodeModel_L.ReportUnitId = unitId;
                    //角色
                    m_StaStatisticsCodeModel_L.RoleCode = ZENROVIA.Financial.Common.SysParam.CurrentRole.OperatorRoleCode;
                    // This second model carries who submits, when, from which unit and under which
                    // role; ChangeStateByModel takes it alongside the key model.
                    m_StaStatisticsCodeModel_L.ExecType = execType;
                    //填报人任然是基层人员上报才进行数据链级处理---begin*********
                SysConfigParmBll m_SysNoticeBll = new SysConfigParmBll();
                SysConfigParmModel m_SysNoticeModel = new SysConfigParmModel();
                // The entry with code xxtjbbyz controls validation: value "0" skips CheckReport,
                // and a missing entry or any other value runs it. A null or empty config list
                // skips the whole check.
                List<SysConfigParmModel> list = m_SysNoticeBll.SelectAll();
                if (list != null && list.Count > 0)
                {
                    m_SysNoticeModel= list.Find(n => n.ConfigCode == "xxtjbbyz");
                    if(m_SysNoticeModel!=null && m_SysNoticeModel.ConfigItemValue.Equals("0"))
                    {
                        //不参与审核
                    }else
                    {
                        // A failed CheckReport stops submission only for years after 2014, so 2015
                        // returns here while 2014 carries on; the year must parse as an integer.
                        if (!CheckReport(m_StaStatisticsCodeModel) && int.Parse(m_StaStatisticsCodeModel.ExecutesitYear)>2014)
                        {
                            return;
                        }
                    }            
                }
                //填报人任然是基层人员上报才进行数据链级处理---end*********

                    //需要将项目统计，数据报表，数据统计发送至下一级
                    //首先需要确定是那一级发往那一级，发起端生成数据，接收端需要更新数据
                    if (isManager)  //主管单位向上级发送
                    {
                        //需要生成数据
                        //1.修改自己的数据状态
                        //1.1：数据层级修改
                        m_StaStatisticsCodeModel.DataLevel = ((int)DataLevel.UnitSum).ToString();
                        // Manager path: ChangeStateByModel is called for the summary data level
                        // with the states BackAndConfirm and WaitConfirm before the rows to send
                        // are gathered.
                        _staStatisticsCodeBll.ChangeStateByModel(m_StaStatisticsCodeModel, m_StaStatisticsCodeModel_L, ReportState.BackAndConfirm, ReportState.WaitConfirm);
                        //1.2：更换状态，在查询状态时为主管单位上报做特殊处理
                        
                        //2.需要生成新的关于上级的数据，此时需要先删除先前的数据
                        //2.1：先删除先前的数据,由于主管单位需要向上上报,需要删除的是它的报表统计所有的数据,先把DataLevel去掉,因为层级不一致
                        m_StaStatisticsCodeModel.OrgCode = "";
                        // Clearing OrgCode and DataLevel widens the query to every unit and level
                        // under the unit's budget tree code, so dtMS holds lower units' rows as
                        // well as the manager's own.
                        m_StaStatisticsCodeModel.DataLevel = null;
                        DataTable dtMS = _staStatisticsCodeBll.SelectInfoByModel(m_StaStatisticsCodeModel, _purchaseUnitModel.BugRalTreeCode);
                        
                        //2.1.2进行判定，上级再次汇总，必须是下级全部汇总
                        Boolean isState = true;
                        // Submission needs a row with this unit's org code and DATA_LEVEL "2". For
                        // example, rows for the unit at levels 1 and 2 clear isState, while only a
                        // level-1 row leaves it true, shows the summarise-first message and
                        // returns without calling Report.
                        foreach (DataRow qr in dtMS.Rows)
                        {
                            if (qr["ORG_CODE"].ToString().Equals(_purchaseUnitModel.OrgCode) && qr["DATA_LEVEL"].ToString().Equals("2"))
                            {
                                isState = false;
                            }
                        }
                        if (isState)
                        {
                            SysMessageBox.ShowInformation("请汇总后再上报");
                            return;
                        }
                        // The manager sends every row found under its tree code, with sr set to
                        // true.
                        Report(sr, dtMS.Rows);
                    }
                    else//基层人员上报
                    {
                        // Base-unit path: the state change uses single-unit level, and the query
                        // without a tree code returns this unit's rows, which Report sends with sr
                        // set to false.
                        m_StaStatisticsCodeModel.DataLevel = ((int)DataLevel.UnitSingle).ToString();
                        _staStatisticsCodeBll.ChangeStateByModel(m_StaStatisticsCodeModel, m_StaStatisticsCodeModel_L, ReportState.BackAndConfirm, ReportState.WaitConfirm);
                        DataTable dtMS = _staStatisticsCodeBll.SelectInfoByModel(m_StaStatisticsCodeModel);


                        Report(sr, dtMS.Rows);
                    }
                   
                
                // Refreshes the grid after a submission that ran to the end; the early returns
                // above skip this refresh.
                Search();

                });
        }
    }
}
