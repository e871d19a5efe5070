/*
 * A selection panel shown inside a parent form for picking one configuration of a purchase item.
 * On load, when an item code was given, it queries available configurations for the configuration
 * type, that item and the current purchasing unit's orgsign, drops any whose CONFIG_CODE is
 * already in the table passed in, and binds the rest to the grid. Picking a row, by the Select
 * button or a double-click on a data cell, fetches the full record by CONFIG_CODE, stores it in
 * ParentForm.Tag, sets DialogResult to OK and closes the parent. Moving the focus shows that row's
 * REMARK_INFO in the read-only text box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Comm;

using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.ImpExp;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Template
{
    /// <summary>
    /// 选择配置窗口
    /// </summary>
    public partial class CtrlSelectConfig : UserControl
    {
        private string _purItemCode = null;               //当前采购品编码
        /// <summary>
        /// Rows already chosen; only its CONFIG_CODE column is read, to exclude those
        /// configurations. When null, nothing is excluded.
        /// </summary>
        DataTable _tbSelected = null;               //已经选择的表格
        /// <summary>
        /// Passed as the first filter argument of the configuration query.
        /// </summary>
        private string _configType = string.Empty;

        /// <summary>
        /// 构造方法
        /// </summary>
        public CtrlSelectConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="pTableSelected">已经选择的表格</param>
        /// <param name="pPurItemCode">采购品编码</param>
        /// <param name="pConfigType">配置类型</param>
        public CtrlSelectConfig(DataTable pTableSelected, string pPurItemCode, string pConfigType)
        {
            InitializeComponent();
            _purItemCode = pPurItemCode;
            _tbSelected = pTableSelected;
            _configType = pConfigType;
        }

        #region 私有方法
        /// <summary>
        /// 加载采购品配置
        /// </summary>
        /// <param name="pPurItemCode">采购品编码</param>
        /// <param name="pOrgsign">采购单位标识</param>
        private void LoadPurItemConfigList(string pPurItemCode, string pOrgsign)
        {
            ItmeConfigBll bll = new ItmeConfigBll();
            // Only configurations in the AVAILABLE state are requested.
            DataTable tbConfig = bll.SelectConfigByOrgSignAndPurItemCodeAndState(_configType, pPurItemCode, pOrgsign, SysEnum.BaseDataStateEnum.AVAILABLE);

            if (_tbSelected != null)
            {
                DataRow[] rowSel;
                foreach (DataRow dr in _tbSelected.Rows)
                {
                    // Quotes are doubled so that a code such as A'B becomes 'A''B' in the filter
                    // expression instead of ending the string literal.
                    rowSel = tbConfig.Select(string.Format("CONFIG_CODE='{0}'", dr["CONFIG_CODE"].ToString().Replace("'", "''")));
                    if (dr != null && rowSel.Length == 1)
                    {
                        // A row is removed only on exactly one match, so a code matched twice
                        // stays in the list.
                        tbConfig.Rows.Remove(rowSel[0]);
                    }
                }
            }

            if (tbConfig != null && tbConfig.Rows.Count > 0)
            {
                this.gdcPurItemConfigSelectedList.DataSource = tbConfig;
            }
            else
            {
                // An empty result clears the grid instead of binding a table with no rows.
                this.gdcPurItemConfigSelectedList.DataSource = null;
            }

            this.gdcPurItemConfigSelectedList.Refresh();

        }
        #endregion

        #region 控件事件
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // With no focused data row this returns null and the click does nothing.
            DataRow dr = this.gridView2.GetDataRow(this.gridView2.FocusedRowHandle);
            if (dr != null && this.ParentForm != null)
            {
                // Only the code is taken from the grid row; the record placed in Tag is fetched
                // again through SelectOneByPrimary.
                string PRIMARY = dr["CONFIG_CODE"].ToString();
                ItmeConfigBll bll = new ItmeConfigBll();
                this.ParentForm.Tag = bll.SelectOneByPrimary(PRIMARY);
                // The caller reads Tag after the dialog returns OK.
                this.ParentForm.DialogResult = DialogResult.OK;
                this.ParentForm.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
            {
                // Closes without setting DialogResult or Tag.
                this.ParentForm.Close();
            }
        }

        private void CtrlSelectConfig_Load(object sender, EventArgs e)
        {


            // Appends to the designer text of the label.
            this.lblUnitBudget.Text += ZENROVIA.Comm.SysEnum.JEDWMethod(SysParam.MoneyUnit);
            // With the parameterless constructor the code is null, so no formats are set and the
            // grid stays empty.
            if (_purItemCode != null)
            {
                string tmpOrgsign = SysParam.CurrentPurchaseUnit.Orgsign;
                this.colConfigValid.DisplayFormat.Format = new SysFormat("YESNO");
                this.colConfigType.DisplayFormat.Format = new SysFormat("029");
                SysFormat.SetFormatMoney(this.colConfigSuggestPrice);
                // Column formats are set before the data is bound.
                LoadPurItemConfigList(_purItemCode, tmpOrgsign);
            }
        }

        /// <summary>
        /// 自动添加记录的序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so they keep their own text.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Column.Name == colConfigIndex.Name)
            {
                // Numbers rows from one: handle 0 shows 1, handle 4 shows 5.
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
        }


        /// <summary>
        /// 双击进行选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView2_DoubleClick(object sender, EventArgs e)
        {
            // Without mouse arguments there are no coordinates to hit-test, so the double-click is
            // ignored.
            MouseEventArgs Me = e as MouseEventArgs;
            if (Me == null)
                return;
            //获得鼠标双击事件发生时的位置
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView2.CalcHitInfo(Me.X, Me.Y);
            // Double-clicks on headers, empty space or other non-cell areas do not select.
            if (hitInfo.InRowCell)//双击时鼠标焦点下的对象是在数据行中。
            {
                DataRow dr = this.gridView2.GetFocusedDataRow();
                if (dr != null && this.ParentForm != null)
                {
                    string PRIMARY = dr["CONFIG_CODE"].ToString();
                    ItmeConfigBll bll = new ItmeConfigBll();
                    this.ParentForm.Tag = bll.SelectOneByPrimary(PRIMARY);
                    this.ParentForm.DialogResult = DialogResult.OK;
                    this.ParentForm.Close();
                }

            }
        }

        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void gridView2_FocusedRowChanged_1(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row has the focus, so the remark text is left as it
            // is.
            if (e.FocusedRowHandle < 0)
            {
                return;
            }

            DataRow dataRow = this.gridView2.GetFocusedDataRow();
            this.richTextBox1.Text = dataRow["REMARK_INFO"].ToString();
        }
        #endregion
    }
}
