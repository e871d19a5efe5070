/*
 * Shared base for statistics report controls: a subclass passes its query conditions through a
 * protected constructor, builds a banded header with Band and Field (or adds columns to the plain
 * view), and overrides SelectReport, usually by calling Select with three business methods. On
 * load the control picks the banded or plain view, turns columns marked Custom into money columns,
 * fills the money unit label, binds the table and fits column widths. The export button writes the
 * current main view to an Excel file named after the title.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 信息统计报表的公共部分：报表树传入的查询条件，加载时取数绑定到表格，导出 Excel。
    /// 各报表在自己的设计器里用 Band、Field 排出表头和各列（或不排表头栏，把各列加在普通表格 gvwReport 上，
    /// 金额列的 DisplayFormat.FormatType 设为 Custom），并按条件调用自己的业务方法取数。
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlStatReportBase : UserControl
    {
        /// <summary>角色</summary>
        protected int role;
        /// <summary>报表索引（"01"一般、"11"公共预算、"21"政府性基金……）</summary>
        protected string reportIndex;
        /// <summary>期间</summary>
        protected int period;
        /// <summary>报表类型（月报、季报、年报）</summary>
        protected int type;
        /// <summary>年度</summary>
        protected int year;
        /// <summary>执行情况类型</summary>
        protected string execType;
        /// <summary>级次，空时按角色取数</summary>
        protected string level;
        /// <summary>单位组织机构代码，空时为当前单位</summary>
        protected string unitCode;
        /// <summary>统计编码</summary>
        protected string code;

        /// <summary>
        /// Parameterless so the designer can host the control; the other constructors chain here,
        /// so InitializeComponent runs before any condition field is set.
        /// </summary>
        public CtrlStatReportBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按角色、级次、单位、统计编码查看的报表
        /// </summary>
        protected CtrlStatReportBase(string unitCode, string level, int role, string pReportIndex, int period, int type, int year, string code, string execType)
            : this()
        {
            this.unitCode = unitCode;
            this.level = level;
            this.role = role;
            this.reportIndex = pReportIndex;
            this.period = period;
            this.type = type;
            this.year = year;
            this.code = code;
            this.execType = execType;
        }

        /// <summary>
        /// 按报表类型、年度、期间查看的报表
        /// </summary>
        protected CtrlStatReportBase(int type, int year, int period)
            : this()
        {
            // The remaining condition fields keep their defaults (null strings, zero role), which
            // Select reads as the current unit and a by-role query.
            this.type = type;
            this.year = year;
            this.period = period;
        }

        /// <summary>
        /// 报表数据
        /// </summary>
        protected virtual DataTable SelectReport()
        {
            // Called once from OnLoad; the base returns no table, so a report that does not
            // override this shows an empty grid.
            return null;
        }

        /// <summary>
        /// 表头的一栏，下面是它的各栏
        /// </summary>
        protected GridBand Band(string caption, params GridBand[] children)
        {
            // Children are nested under this band in the order given; with no children the band
            // has no sub-bands.
            GridBand band = new GridBand();
            band.Caption = caption;
            band.Children.AddRange(children);
            return band;
        }

        /// <summary>
        /// 表头的一栏，下面是取 fieldName 字段的一列；money 为 true 时按系统金额单位显示
        /// </summary>
        protected GridBand Field(string caption, string fieldName, bool money = false)
        {
            // The column is added to bgvReport as well as placed in the band, because OnLoad scans
            // the view's column list, not the bands.
            BandedGridColumn column = new BandedGridColumn();
            column.Caption = caption;
            column.FieldName = fieldName;
            column.Visible = true;
            bgvReport.Columns.Add(column);
            if (money)
            {
                // Custom only marks the column here; OnLoad later finds this marker and calls
                // SetFormatMoney on it.
                column.DisplayFormat.FormatType = FormatType.Custom;
            }
            GridBand band = new GridBand();
            band.Caption = caption;
            band.Columns.Add(column);
            return band;
        }

        /// <summary>
        /// 按条件调用业务方法：无级次时按角色取当前单位的报表，有级次时按级次（和统计编码）取指定单位的报表
        /// </summary>
        protected DataTable Select(Func<string, string, string, int?, string, string, string, DataTable> byRole,
            Func<string, string, string, string, int?, string, string, string, DataTable> byLevel,
            Func<string, string, string, string, int?, string, string, string, string, DataTable> byCode)
        {
            // When no unit was passed, the query runs for the current purchase unit.
            string orgCode = unitCode.IsNullOrDBNull() ? SysParam.CurrentPurchaseUnit.OrgCode : unitCode;
            // 2015年以前的报表按报表索引保存；2015年起按信息统计分类保存：
            // "01"-"10"、"31"一般信息统计为1，"11"-"20"、"32"公共预算为2，"21"-"30"、"33"政府性基金为3
            // （2016年起的表索引如 "012016"、"0112016" 按前两位）
            string statisticType = reportIndex;
            if (year > 2014)
            {
                // Example: year 2016 with reportIndex "0112016" gives index 1 and type (1-1)/10+1
                // = 1; "15" gives 14/10+1 = 2; "32" gives 32-30 = 2. For 2014 or earlier
                // reportIndex is passed unchanged. Here reportIndex must begin with two digits, or
                // Substring or int.Parse throws.
                int index = int.Parse(reportIndex.Substring(0, 2));
                statisticType = (index > 30 ? index - 30 : (index - 1) / 10 + 1).ToString();
            }
            // Branch order matters: code is only looked at once a level is given, so a code
            // without a level still queries by role.
            if (level.IsNullOrDBNull())
            {
                return byRole(statisticType, period.ToString(), year.ToString(), type, orgCode, role.ToString(), execType);
            }
            if (code.IsNullOrDBNull())
            {
                return byLevel(level, statisticType, period.ToString(), year.ToString(), type, orgCode, role.ToString(), execType);
            }
            return byCode(level, statisticType, period.ToString(), year.ToString(), type, orgCode, role.ToString(), code, execType);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // 未排表头栏的报表显示普通表格
            if (bgvReport.Bands.Count == 0)
            {
                gdcReport.MainView = gvwReport;
            }
            // The cast holds for both views since BandedGridView derives from GridView; it must
            // follow the MainView switch so the plain view is the one formatted and fitted.
            GridView view = (GridView)gdcReport.MainView;
            // 标题取报表树上的名称，也是导出时默认的文件名
            if (!string.IsNullOrEmpty(this.Text))
            {
                gpcReport.Text = this.Text;
            }
            // Records whether any column carries the Custom marker, set by Field or in a subclass
            // designer; only then is the unit label filled, otherwise it stays empty.
            bool money = false;
            foreach (GridColumn column in view.Columns)
            {
                if (column.DisplayFormat.FormatType == FormatType.Custom)
                {
                    column.SetFormatMoney();
                    money = true;
                }
            }
            if (money)
            {
                switch (SysParam.MoneyUnit)
                {
                    case MoneyUnitEnum.Wan:
                        lblMoneyUnit.Text = "金额单位：万元";
                        break;
                    case MoneyUnitEnum.Yi:
                        lblMoneyUnit.Text = "金额单位：亿元";
                        break;
                    // Any unit other than Wan and Yi is labelled as yuan.
                    default:
                        lblMoneyUnit.Text = "金额单位：元";
                        break;
                }
            }
            // Binding comes after formatting, and BestFitColumns runs after binding so widths are
            // measured from the loaded rows.
            gdcReport.DataSource = SelectReport();
            view.BestFitColumns();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The default file name is the group title, which OnLoad copied from Text when it was
            // set.
            SaveFileDialog saveFileDialog = GridViewHelper.GetExportFileDialog(gpcReport.Text);
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // A missing target folder is created first; any failure here shows the error and
                // stops before exporting.
                string dir = Path.GetDirectoryName(saveFileDialog.FileName);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
            }
            catch (Exception ex)
            {
                SysMessageBox.ShowInformation(this, "创建目录失败！\n" + ex.Message);
                return;
            }
            try
            {
                // Exports whichever view is the main view, banded or plain, as chosen in OnLoad.
                GridViewHelper.ExportToExcel((GridView)gdcReport.MainView, saveFileDialog.FileName, false);
            }
            catch (Exception ex)
            {
                SysMessageBox.ShowInformation(this, "保存 Excel 文件失败！\n" + ex.Message);
                return;
            }
            // Reached only when both steps succeeded, since each catch returns.
            SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
        }
    }
}
