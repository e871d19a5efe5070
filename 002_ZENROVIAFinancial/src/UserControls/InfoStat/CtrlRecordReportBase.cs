/*
 * Hosts one editable grid of period data with add, delete, save and reset buttons. On load, the
 * group caption takes the control's Text and ResetData fills the grid from LoadData. Save commits
 * the pending cell edit and calls SaveData on that same DataTable. On success it reloads, so row
 * states start clean. Subclasses supply LoadData and SaveData and use ItemTable, ItemValues and
 * SaveRows to move data between grid rows and their models.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 信息统计录入控件（CtrlReportList 填报树 101～108）的公共部分：
    /// 本期录入数据的可编辑表格，新增、删除行，保存与重置。
    /// 各录入表在设计器中定义表格列，在 LoadData 中读出本期数据，在 SaveData 中写回。
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlRecordReportBase : UserControl
    {
        protected int type;
        protected int year;
        protected int period;

        /// <summary>
        /// 表格中正在编辑的数据
        /// </summary>
        private DataTable recordTable;

        /// <summary>
        /// The parameterless constructor leaves type, year and period at zero.
        /// </summary>
        public CtrlRecordReportBase()
        {
            InitializeComponent();
        }

        /// <param name="type">类型的编码</param>
        /// <param name="year">年度</param>
        /// <param name="period">期间</param>
        protected CtrlRecordReportBase(int type, int year, int period)
            : this()
        {
            this.type = type;
            this.year = year;
            this.period = period;
        }

        /// <summary>
        /// 读出本期录入的数据
        /// </summary>
        protected virtual DataTable LoadData()
        {
            return null;
        }

        /// <summary>
        /// 保存表格中的数据，成功返回 true
        /// </summary>
        protected virtual bool SaveData(DataTable table)
        {
            // Without an override, every save is reported as failed.
            return false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Application.DoEvents();
            groupControl1.Text = this.Text;
            this.ResetData();
        }

        /// <summary>重新读出本期数据</summary>
        protected virtual void ResetData()
        {
            recordTable = LoadData();
            gdcRecord.DataSource = recordTable;
            gvwRecord.BestFitColumns();
        }

        /// <summary>
        /// 单条统计记录的各项数量：每项一行（项目、数量）
        /// </summary>
        protected static DataTable ItemTable(string[] items, params double?[] values)
        {
            DataTable table = new DataTable();
            table.Columns.Add("项目", typeof(string));
            table.Columns.Add("数量", typeof(double));
            for (int i = 0; i < items.Length; i++)
            {
                // values needs at least as many entries as items; a null value becomes DBNull, so
                // the cell shows blank.
                table.Rows.Add(items[i], values[i].HasValue ? (object)values[i].Value : DBNull.Value);
            }
            return table;
        }

        /// <summary>
        /// 读回各项数量，未填的项为 0
        /// </summary>
        protected static double?[] ItemValues(DataTable table)
        {
            double?[] values = new double?[table.Rows.Count];
            for (int i = 0; i < values.Length; i++)
            {
                object value = table.Rows[i]["数量"];
                // A blank cell reads as 0, so the result never holds a null despite its type.
                values[i] = value == DBNull.Value ? 0 : Convert.ToDouble(value);
            }
            return values;
        }

        /// <summary>
        /// 逐行保存列表式的录入数据：删除的和修改过的行按编号（ID 列）删去，
        /// 新增的和修改过的行重新写入；未改动的行不动。
        /// </summary>
        protected static bool SaveRows(DataTable table, Func<string, bool> delete, Func<DataRow, bool> insert)
        {
            bool result = true;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Modified)
                {
                    // A deleted row can only be read through its original version. Using that
                    // version for modified rows too removes the stored record even if the ID cell
                    // was edited.
                    result &= delete(row["ID", DataRowVersion.Original].ToString());
                }
                // A modified row passes both tests, so it is deleted first and then inserted
                // again.
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    if (row["ID"] == DBNull.Value)
                    {
                        // A new row without an ID gets a 32-digit hex GUID; a row with an ID keeps
                        // it.
                        row["ID"] = Guid.NewGuid().ToString("N");
                    }
                    // Because of &=, saving continues after a failed row, so later rows are still
                    // written and the result is false if any step failed.
                    result &= insert(row);
                }
            }
            return result;
        }

        #region 界面按钮事件
        private void btnAdd_Click(object sender, EventArgs e)
        {
            gvwRecord.AddNewRow();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Negative handles, such as the new-item row or group rows, are skipped.
            if (gvwRecord.FocusedRowHandle >= 0)
            {
                gvwRecord.DeleteRow(gvwRecord.FocusedRowHandle);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            gvwRecord.CloseEditor();
            gvwRecord.UpdateCurrentRow();
            bool saved;
            try
            {
                saved = this.SaveData(recordTable);
            }
            catch (Exception)
            {
                // Any exception from saving is reported as an ordinary failed save.
                saved = false;
            }
            if (saved)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_SUCCESS);
                // Reloading replaces the table and its row states, so the next click does not
                // write the same rows again.
                this.ResetData();
            }
            else
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_FAILED);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ResetData();
        }
        #endregion
    }
}
