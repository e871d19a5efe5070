using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 统计报表查看控件的公共部分：报表数据的表格及导出。
    /// 各报表在自己的设计器中定义表格列（金额列的 DisplayFormat.FormatType 设为 Custom），
    /// 在 SelectData 中取得其业务层计算的报表数据。
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReportViewBase : UserControl
    {
        public CtrlReportViewBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 取得报表数据
        /// </summary>
        protected virtual DataTable SelectData()
        {
            return null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Application.DoEvents();
            // 标题同时作为导出文件的默认名称
            gpcPurSearchCondition.Text = this.Text;
            // 金额列按系统金额单位显示，单位写在导出按钮旁
            foreach (GridColumn column in gvwReport.Columns)
            {
                if (column.DisplayFormat.FormatType == FormatType.Custom)
                {
                    column.DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
                }
            }
            switch (SysParam.MoneyUnit)
            {
                case MoneyUnitEnum.Wan:
                    lblMoneyUnit.Text = "金额单位：万元";
                    break;
                case MoneyUnitEnum.Yi:
                    lblMoneyUnit.Text = "金额单位：亿元";
                    break;
                case MoneyUnitEnum.Yuan:
                    lblMoneyUnit.Text = "金额单位：元";
                    break;
                default:
                    break;
            }
            gdcReport.DataSource = SelectData();
            gvwReport.BestFitColumns();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = GridViewHelper.GetExportFileDialog(gpcPurSearchCondition.Text);
            if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                string dir = Path.GetDirectoryName(saveFileDialog1.FileName);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
            }
            catch (Exception ex1)
            {
                SysMessageBox.ShowInformation(this, "创建目录失败！\n" + ex1.Message);
                return;
            }
            try
            {
                GridViewHelper.ExportToExcel(this.gvwReport, saveFileDialog1.FileName, false);
            }
            catch (Exception ex)
            {
                SysMessageBox.ShowInformation(this, "保存 Excel 文件失败！\n" + ex.Message);
                return;
            }
            SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
        }
    }
}
