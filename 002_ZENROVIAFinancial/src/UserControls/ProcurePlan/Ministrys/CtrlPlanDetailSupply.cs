/*
 * A WinForms user control that shows the detail rows of a purchase plan in a DevExpress grid.
 * Users tick rows in the first column and delete them from the bound table, and both buttons close
 * the control by disposing it. The parameterless constructor binds sample spreadsheet data. The
 * two-argument constructor stores a plan code and an edit flag, and the Load handler queries
 * GatPurPlanBll.GetGatPlanDetail with that code, rebinding the grid only when rows come back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using DevExpress.XtraEditors.Controls;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Ministrys
{
    [ToolboxItem(false)]
    public partial class CtrlPlanDetailSupply : UserControl
    {
        bool _isEdit = true;//是否可编辑 
        /// <summary>
        /// 采购申请编码，用于取消采购申请的时候用来更新状态
        /// </summary>
        private string _gatPurPlanCode = null;

        private DevGridHeaderCheck _devGridHeaderCheck;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlPlanDetailSupply()
        {
            InitializeComponent();
            gdcPurPlanList.DataSource = GridFillDataHelper.FillData(gridView1, "采购申请管理原型数据.xls", "采购申请");
        }

        /// <summary>
        /// 修改时的构造函数
        /// </summary>
        public CtrlPlanDetailSupply(string gatPurPlanCode, bool isEdit)
        {
            _isEdit = isEdit;
            _gatPurPlanCode = gatPurPlanCode;
            InitializeComponent();

            // Runs after InitializeComponent, because the child controls it changes do not exist
            // before that call.
            if (!_isEdit)
            {
                ResetFormControls.SetControlEnabledOrVisible(this, false, true);
            }
        }
       
        #region"补充功能"
        private void btnDel_Click(object sender, EventArgs e)
        {
            List<DataRow> allexpRows = new List<DataRow>();
            // Checked rows are collected first and deleted afterwards, because deleting inside
            // this loop could change which rows the indices refer to.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                // Column 0 is the SelectedItems check column, and its value is compared as the
                // text "True".
                string strCheck = gridView1.GetRowCellValue(i, gridView1.Columns[0]).ToString();
                if (strCheck == "True")
                {
                    allexpRows.Add(gridView1.GetDataRow(i));
                }
            }
            // 执行删除动作
            foreach (var rowCbody in allexpRows)
            {
                rowCbody.Delete();
            }
            gridView1.RefreshData();
            // The message appears only when nothing was ticked, after the delete and refresh have
            // already run on an empty list.
            if (!(allexpRows.Count > 0))
            {
                SysMessageBox.ShowInformation(this, "请先选择要删除的行。");
            }
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Disposing closes the control, and nothing is saved here.
            Dispose();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        #endregion

        private void btnSupply_Click(object sender, EventArgs e)
        {
        }

        private void btnListUpdate_Click(object sender, EventArgs e)
        {
        }

        private void CtrlPlanDetailSupply_Load(object sender, EventArgs e)
        {
            _devGridHeaderCheck = new DevGridHeaderCheck(gdcPurPlanList);
                  
            // The DesignMode check keeps the SysFormat display formats out of the designer.
            if (!DesignMode)
            {
                this.ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                this.IS_LOCAL.DisplayFormat.Format = new SysFormat("YESNO");
                this.PUR_MET.DisplayFormat.Format = new SysFormat("009");
                this.PUR_PLAN_STATE.DisplayFormat.Format = new SysFormat("CGJHZT");
            }
            //查询数据
            GatPurPlanBll gatPurPlanBll = new GatPurPlanBll();
            DataTable gatPurPlanDetailDt = gatPurPlanBll.GetGatPlanDetail(this._gatPurPlanCode);
            // When the query returns null or no rows, the grid keeps whatever DataSource it
            // already had, such as the sample data from the parameterless constructor.
            if (gatPurPlanDetailDt != null && gatPurPlanDetailDt.Rows.Count > 0)
            {
                // Column setup runs before the table is assigned as DataSource.
                GridViewHelper.SetColFildName(gridView1, gatPurPlanDetailDt);
                gdcPurPlanList.DataSource = gatPurPlanDetailDt;
            }
        }

        /// <summary>
        /// 查看详情的时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnlinkViewAudit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                DataRowView currentDv = (DataRowView)gridView1.GetRow(gridView1.FocusedRowHandle);

                // The control hides only for a non-blank code. A DBNull cell gives "" and
                // whitespace trims to length 0, so neither case hides it.
                if (currentDv != null && currentDv["PURCHASE_PLAN_CODE"] != null && currentDv["PURCHASE_PLAN_CODE"].ToString().Trim().Length > 0)
                {
                    this.Visible = false;
                }
            });
        }

        /// <summary>
        /// Restores the visibility that btnlinkViewAudit_OpenLink turns off.
        /// </summary>
        private void control_Disposed(object sender, EventArgs e)
        {
            this.Visible = true;
        }
    }
}
