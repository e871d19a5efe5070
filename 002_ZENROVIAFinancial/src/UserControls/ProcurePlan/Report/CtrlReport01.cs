using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll.Report;
using ZENROVIA.Financial.Common;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Report
{
    /// <summary>
    /// 中央单位政府采购计划生成表（按品目填报）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport01 : UserControl
    {
        protected readonly PurchasePlanReportBll _purchasePlanReportBll = new PurchasePlanReportBll();

        private int _role;
        private string _reportIndex;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private int _type;

        public CtrlReport01()
        {
            InitializeComponent();
        }

        /// <param name="Role">角色</param>
        /// <param name="pReportIndex">报表索引：1～6 按品目，7～12 按项目；每组依次为基本支出、公共预算基本支出、政府性基金基本支出、项目支出、公共预算项目支出、政府性基金项目支出</param>
        /// <param name="detStartDate">起始日期</param>
        /// <param name="detEndDate">结束日期（不含）</param>
        /// <param name="Type">报表类型</param>
        public CtrlReport01(int Role, string pReportIndex, DateTime? detStartDate, DateTime? detEndDate, int Type)
        {
            InitializeComponent();
            _role = Role;
            _reportIndex = pReportIndex;
            _startDate = detStartDate;
            _endDate = detEndDate;
            _type = Type;
        }

        /// <summary>
        /// 取报表数据：按品目
        /// </summary>
        protected virtual DataTable SelectReportData(int pRole, DateTime? pStartDate, DateTime? pEndDate, string pPurUnitId, SysEnum.PayKind pPayKind, SysEnum.ReportType pReportType, int pType)
        {
            return _purchasePlanReportBll.SelectReportData(pRole, pStartDate, pEndDate, pPurUnitId, pPayKind, pReportType, pType);
        }

        private void CtrlReport01_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;

            // 每组六张表：前三张为基本支出，后三张为项目支出；依次为全部财政资金、一般公共预算、政府性基金
            int index = (int.Parse(_reportIndex) - 1) % 6;
            SysEnum.PayKind payKind = index < 3 ? SysEnum.PayKind.Individual : SysEnum.PayKind.Public;
            SysEnum.ReportType reportType = index % 3 == 0 ? SysEnum.ReportType.Two : (index % 3 == 1 ? SysEnum.ReportType.General : SysEnum.ReportType.Gov);
            string[] titles = { "基本支出", "公共预算基本支出", "政府性基金基本支出", "项目支出", "公共预算项目支出", "政府性基金项目支出" };
            gpcReport.Text = "中央单位政府采购计划生成表-" + titles[index];
            lblJEDW.Text += SysEnum.JEDWMethod(SysParam.MoneyUnit);

            foreach (GridColumn column in bgvReport.Columns)
            {
                if (column.AppearanceCell.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Far)
                {
                    SysFormat.SetFormatMoney(column);
                }
            }

            DataTable dt = SelectReportData(_role, _startDate, _endDate, SysParam.CurrentPurchaseUnit.PurUnitId, payKind, reportType, _type);
            gdcReport.DataSource = dt;
        }
    }
}
