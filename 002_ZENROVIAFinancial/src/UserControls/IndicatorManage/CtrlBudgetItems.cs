/*
 * Lists budget items in a grid, filters them, and lets the user add, edit, delete or pick one. On
 * load, DataBindAllData fills the two filter combos and fetches rows through PurProBll into dt,
 * which becomes the grid's data source; Query rebuilds the filter model from the fields and
 * rebinds. Add and Edit put a CtrlBudgetItemBaseInfo into this control's parent and hide this
 * control; that control's Disposed event shows this one again and uses pOper, set by the button,
 * to pick the message and decide whether to reload. Delete and Choose act only on rows whose check
 * column holds true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Properties;
using DevExpress.XtraGrid.Views.Base;


namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    /// <summary>
    /// 预算项目管理
    /// </summary>

    [ToolboxItem(false)]
    public partial class CtrlBudgetItems : UserControl
    {

        #region "指标字段"
        /// <summary>
        /// Current grid data source. It is replaced on every load and query, and btnDel_Click
        /// removes rows from it in place.
        /// </summary>
        DataTable dt;
        
        /// <summary>
        /// Filter model. A fresh one is built on each load (no properties set here) and on each
        /// query (filled from the three filter fields).
        /// </summary>
        PurProModel m_pPurProModel;

        /// <summary>
        /// Created in DataBindAllData and btnQuery_Click; btnDel_Click uses whichever instance is
        /// current, so it relies on load having run.
        /// </summary>
        PurProBll m_PurProBll;

        /// <summary>
        /// Rebuilt on the grid each time DataBindAllData runs.
        /// </summary>
        private DevGridHeaderCheck _devGridHeaderCheck;

        /// <summary>
        /// 预算项目基础信息维护窗体
        /// </summary>
        private CtrlBudgetItemBaseInfo m_CtrlBaseInfoView = null;
        //指标年份基础信息维护窗体
        private CtrlIndicatorBaseInfo m_CtrlIndicatorBaseInfo = null;


        /// <summary>
        /// Holds the answer to the delete confirmation; only Yes proceeds.
        /// </summary>
        DialogResult dialogResult;

        /// <summary>
        /// Overwritten for each row in the delete loop.
        /// </summary>
        string m_PurProId;

        bool m_bl;

        /// <summary>
        /// Set by Add or Edit and read later in m_CtrlBaseInfoView_Disposed. Choose passes it on as
        /// is, so it keeps its default unless Add or Edit ran before.
        /// </summary>
        OperEnum pOper;
        /// <summary>
        /// 传值
        /// </summary>
        public List<string> ValueList = new List<string>();

        /// <summary>
        /// Keeps the designer layout: Add, Edit and Delete visible, Choose hidden.
        /// </summary>
        public CtrlBudgetItems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Choose mode swaps the editing buttons for the Choose button. Look only hides Choose,
        /// which the designer already hides. Any other value keeps the designer layout.
        /// </summary>
        public CtrlBudgetItems(OperEnum Oper)
        {

            InitializeComponent();

            if (Oper == OperEnum.Choose)
            {
                this.btnAdd.Visible = false;
                this.btnDel.Visible = false;
                this.btnEdit.Visible = false;
                this.btnChoose.Visible = true;
            }
            else if (Oper == OperEnum.Look)
            {
                this.btnChoose.Visible = false;
            }
        }
        #endregion

        #region "属性"
        DialogResult fw;
        public DialogResult ControlResult
        {
            get { return fw; }
            set { fw = value; }
        }
        #endregion

        /// <summary>
        /// 绑定所有类型
        /// </summary>
        private void DataBindAllData()
        {
            //清空值
            txtBudgetItemName.Text = String.Empty;

            // Each combo is filled from a code set and index 0 is selected. The same code sets
            // format the grade and payment columns below, so the combos and the grid show the same
            // text.
            ImageComboBoxEditHelper.BindData(imgcItemCategories, "004", 0);
            ImageComboBoxEditHelper.BindData(imgcPay, "YESNO", 0);

            m_pPurProModel = new PurProModel();
            m_PurProBll = new PurProBll();
            dt = new DataTable();
            // The empty DataTable made above is discarded; this call's result replaces it.
            dt = m_PurProBll.SelectPurProDataByConditon(m_pPurProModel);

            this.PUR_PRO_GRADE.DisplayFormat.Format = new SysFormat("004");
            this.PUR_PRO_PAYMENT.DisplayFormat.Format = new SysFormat("YESNO");

            // Column field names are set from dt before binding so the designer columns pick up
            // its data.
            GridViewHelper.SetColFildName(gvwBudgetItem, dt);
            gdcBudgetItems.DataSource = dt;
            gvwBudgetItem.BestFitColumns();

            _devGridHeaderCheck = new DevGridHeaderCheck(this.gdcBudgetItems);
        }
        /// <summary>
        /// 业务方法获取选中数据
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        private List<DataRow> BusinessGetSelectData(GridView gridView)
        {
            List<DataRow> drs = new List<DataRow>();

            // Falls back to the first column, then takes the first column whose editor is a check
            // edit. In the designer layout both give gcBudgetItemCheck.
            GridColumn gcMbCheck = this.gvwBudgetItem.Columns[0];
            foreach (GridColumn gc in this.gvwBudgetItem.Columns)
            {
                if (gc.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)
                {
                    gcMbCheck = gc;
                    break;
                }
            }

            // i walks the view's rows in display order, so the list comes back in that order. A
            // row counts only if its cell text is exactly "True".
            for (int i = 0; i < this.gvwBudgetItem.RowCount; i++)
            {
                string Select = this.gvwBudgetItem.GetRowCellValue(i, gcMbCheck).ToString();
                if (Select == "True")
                {
                    drs.Add(this.gvwBudgetItem.GetDataRow(i));
                }
            }
            return drs;
        }

        #region "窗体事件"

        /// <summary>
        /// 增加预算项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                pOper = OperEnum.Add;

                // A new info control is made on every click; the previous one is not reused.
                m_CtrlBaseInfoView = new CtrlBudgetItemBaseInfo(pOper);

                if (m_CtrlBaseInfoView != null)
                {
                    m_CtrlBaseInfoView.Disposed += new EventHandler(this.m_CtrlBaseInfoView_Disposed);
                    int nControlIndex = this.Parent.Controls.IndexOf(m_CtrlBaseInfoView);
                    if (nControlIndex > 0)
                    {
                        this.Parent.Controls.RemoveAt(nControlIndex);
                    }
                }
                m_CtrlBaseInfoView.Dock = DockStyle.Fill;
                // The info control fills the parent in place of this control, which stays hidden
                // until the Disposed handler runs.
                this.Parent.Controls.Add(m_CtrlBaseInfoView);

                this.Visible = false;
            });
        }


        /// <summary>
        /// Runs when the info control is disposed. It always makes this control visible again, but
        /// it shows a message and reloads only when ControlResult is OK. Example: pOper Add, OK and
        /// SaveResult true reload the grid and show SAVE_SUCCESS; the same with SaveResult false
        /// shows SAVE_FAILED and leaves the grid unchanged.
        /// </summary>
        private void m_CtrlBaseInfoView_Disposed(object sender, EventArgs e)
        {
            this.Visible = true;
            CtrlBudgetItemBaseInfo _ctrlView = sender as CtrlBudgetItemBaseInfo;
            if (!_ctrlView.SaveResult && pOper == OperEnum.Add && _ctrlView.ControlResult == DialogResult.OK)
            {
                SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
            }
            else if (_ctrlView.SaveResult && pOper == OperEnum.Add && _ctrlView.ControlResult == DialogResult.OK)
            {
                // Reloading clears the name box and refetches with an empty model, so an earlier
                // query filter is lost.
                this.DataBindAllData();
                SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
            }
            else if (_ctrlView.SaveResult && pOper == OperEnum.Edit && _ctrlView.ControlResult == DialogResult.OK)
            {
                this.DataBindAllData();
                SysMessageBox.ShowInformation(this, Resources.SYS_EDIT_SUCCESS);
            }
            else if (!_ctrlView.SaveResult && pOper == OperEnum.Edit && _ctrlView.ControlResult == DialogResult.OK)
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_EDIT_FAILED);
            }
        }




        /// <summary>
        /// The grid is first filled here, not in the constructors.
        /// </summary>
        private void CtrlBudgetItems_Load(object sender, EventArgs e)
        {
            DataBindAllData();
        }

        /// <summary>
        /// Only the filter fields are cleared; the grid keeps its last result until Query is
        /// clicked.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.txtBudgetItemName.Text = String.Empty;
            this.imgcItemCategories.SelectedIndex = 0;
            this.imgcPay.SelectedIndex = 0;
        }

        /// <summary>
        /// 预算项目列表查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            
            m_pPurProModel = new PurProModel();
            m_PurProBll = new PurProBll();
            m_pPurProModel.PurProName = this.txtBudgetItemName.Text.Trim().ToString();
            // Both combo values are passed to the model as strings.
            m_pPurProModel.PurProGrade = imgcItemCategories.EditValue.ToString(); 
            m_pPurProModel.PurProPayment = imgcPay.EditValue.ToString(); 
            dt = m_PurProBll.SelectPurProDataByConditon(m_pPurProModel);
            // Only the data source changes. Column formats and the header helper set at load stay
            // in place.
            gdcBudgetItems.DataSource = dt;
        }

        /// <summary>
        /// 删除预算项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            List<DataRow> drs;
            drs = BusinessGetSelectData(gvwBudgetItem);
            // With nothing checked, no delete call is made.
            if (!(drs.Count > 0))
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
            }
            else
            {
                dialogResult = SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM);

                if (dialogResult == DialogResult.Yes)
                {
                    // m_bl stays true only if every row's delete call succeeds; that decides
                    // which message shows. Only the rows whose delete succeeded leave the grid.
                    m_bl = true;
                    foreach (DataRow dr in drs)
                    {
                        // Each row must have a PUR_PRO_ID column; its text is the key passed to
                        // the delete call.
                        m_PurProId = dr["PUR_PRO_ID"].ToString();

                        if (m_PurProBll.DeleteByPrimary(m_PurProId))
                            dr.Delete();
                        else
                            m_bl = false;
                    }

                    if (m_bl == true)
                    {
                        SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
                    }
                    else if (m_bl == false)
                    {
                        SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                    }
                    // Refreshes the view so rows removed from dt disappear at once.
                    gvwBudgetItem.RefreshData();
                }
            }
        }




        /// <summary>
        /// 编辑预算项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                pOper = OperEnum.Edit;

                // Rows are gathered before the info control is built, so an empty selection only
                // shows a message.
                List<DataRow> ldrs = this.BusinessGetSelectData(gvwBudgetItem);

                if (ldrs != null && ldrs.Count > 0)
                {
                    m_CtrlBaseInfoView = new CtrlBudgetItemBaseInfo(pOper);
                    // The values come from the first checked row found above; with two rows
                    // checked, the upper one is edited.
                    DataRow drSelect = ldrs[0];//选中列

                    // One string per column, in dt's column order, carries the row into the info
                    // control.
                    foreach (object drrow in drSelect.ItemArray)//将选中的传入这个list集合
                    {
                        m_CtrlBaseInfoView.ValueList.Add(drrow.ToString());
                    }
                    if (m_CtrlBaseInfoView != null)
                    {
                        m_CtrlBaseInfoView.Disposed += new EventHandler(this.m_CtrlBaseInfoView_Disposed);
                        int nControlIndex = this.Parent.Controls.IndexOf(m_CtrlBaseInfoView);
                        if (nControlIndex > 0)
                        {
                            this.Parent.Controls.RemoveAt(nControlIndex);
                        }
                    }
                    m_CtrlBaseInfoView.Dock = DockStyle.Fill;
                    this.Parent.Controls.Add(m_CtrlBaseInfoView);

                    this.Visible = false;
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                }
            });
        }


        /// <summary>
        /// 预算项目选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChoose_Click(object sender, EventArgs e)
        {

            // Choose uses the same checked-row rule as Delete and Edit.
            List<DataRow> ldrs = this.BusinessGetSelectData(gvwBudgetItem);
            m_CtrlIndicatorBaseInfo = new CtrlIndicatorBaseInfo(OperEnum.Edit);
            if (ldrs != null && ldrs.Count > 0)
            {
                this.Visible = false;
                m_CtrlBaseInfoView = new CtrlBudgetItemBaseInfo(pOper);
                DataRow drSelect = ldrs[0];//选中列

                foreach (object drrow in drSelect.ItemArray)//将选中的传入这个list集合
                {
                    // Same layout as the edit list: one string per column of the checked row. The
                    // calling form reads ValueList after its form closes.
                    ValueList.Add(drrow.ToString());
                }

                // ValueList is never cleared, so a second choose on the same instance appends
                // after the earlier values.
                this.ParentForm.Close();
            }
            else
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
            }

        }
        #endregion

        /// <summary>
        /// Trims the name when focus leaves; btnQuery_Click trims it again anyway.
        /// </summary>
        private void txtBudgetItemName_Leave(object sender, EventArgs e)
        {
            this.txtBudgetItemName.Text = this.txtBudgetItemName.Text.Trim();
        }

    }
}
