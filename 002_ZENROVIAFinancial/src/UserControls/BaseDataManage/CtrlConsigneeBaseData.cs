/*
 * Shows consignee records in a grid and lets the user search, add, edit and delete them; when
 * opened in Select mode it also hands one chosen row back to its hosting form. Searching builds a
 * ConsigneeModel from the filter boxes, queries ConsigneeBll, drops any rows the caller already
 * holds in _tableSelected, and binds what is left to the grid. Add, edit and delete each finish by
 * running the query again, so the grid reflects the stored data. In Select mode, the OK button and
 * a row double-click both put the row in ParentForm.Tag, set DialogResult.Yes and close that form,
 * so the control must be hosted in a form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Properties;
using FarPoint.Win.Spread.CellType;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;


namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    public partial class CtrlConsigneeBaseData : System.Windows.Forms.UserControl
    {
        #region 成员变量
        /// <summary>
        /// The parameterless constructor never sets this, so it keeps the enum's default; only
        /// OperEnum.Select turns on the OK button and double-click picking.
        /// </summary>
        private OperEnum _pOperEnum;
        #endregion

        #region 构造函数
        /// <summary>
        /// Management-only use: OK stays hidden and _tableSelected stays null, so no rows are
        /// excluded from search results.
        /// </summary>
        public CtrlConsigneeBaseData()
        {
            InitializeComponent();
            btnOK.Visible = false;
            btnAdd.Visible = true;
            btnUpdate.Visible = true;
            btnDelete.Visible = true;
        }

        /// <summary>
        /// pTableSelect is kept only in Select mode; in any other mode it is ignored and nothing is
        /// excluded.
        /// </summary>
        public CtrlConsigneeBaseData(OperEnum pOperEnum, DataTable pTableSelect)
        {
            InitializeComponent();
            _pOperEnum = pOperEnum;
            if (_pOperEnum == OperEnum.Select)
            {
                btnOK.Visible = true;
                btnAdd.Visible = true;
                btnUpdate.Visible = true;
                btnDelete.Visible = true;
                _tableSelected = pTableSelect;
            }
            else
            {
                btnOK.Visible = false;
                btnAdd.Visible = true;
                btnUpdate.Visible = true;
                btnDelete.Visible = true;
            }
        }
        #endregion

        #region 函数

        /// <summary>
        /// 根据条件查找收货方
        /// </summary>
        private void SearchByCondition()
        {
            // Every filter box is copied as is, so a cleared box is passed as an empty string
            // rather than being left out.
            ConsigneeModel consignee = new ConsigneeModel();
            consignee.ConsigneeAddress = txtConsigneeAddress.Text;
            consignee.ConsigneeUnitName = txtConsigneeUnitName.Text;
            consignee.LinkmanName = txtLinkmanName.Text;
            consignee.LinkmanTel = txtLinkmanTel.Text;
            consignee.Postcode = txtPostcode.Text;
            consignee.LinkmanPhone = txtUnitTel.Text;
            consignee.BillUnit = txtBillUnit.Text;
            string unitName = txtUnitName.Text;
            ConsigneeBll consigneeBll = new ConsigneeBll();
            DataTable tableConsignee = consigneeBll.SelectConsigneeByCondation(consignee, unitName);

            // Removes consignees the caller has already chosen. For example, if _tableSelected
            // holds IDs A and B and the query returns A and C, only C is shown. A row is removed
            // only when exactly one result row has that CONSIGNEE_ID.
            if (_tableSelected != null && _tableSelected.Rows.Count > 0)
            {
                foreach (DataRow row in _tableSelected.Rows)
                {
                    DataRow[] rows = tableConsignee.Select(string.Format("CONSIGNEE_ID='{0}'", row["CONSIGNEE_ID"].ToString()));
                    if (rows != null && rows.Length == 1)
                    {
                        tableConsignee.Rows.Remove(rows[0]);
                    }
                }
            }

            // The grid is cleared first, so an empty result leaves it blank instead of showing the
            // previous search.
            gdcConsigneeList.DataSource = null;
            if (tableConsignee != null && tableConsignee.Rows.Count > 0)
            {
                gdcConsigneeList.DataSource = tableConsignee;

                // Setting the sample size to the full row count makes BestFitColumns size each
                // column from every row, not just a first batch.
                gdvConsigneeList.BestFitMaxRowCount = tableConsignee.Rows.Count;
                gdvConsigneeList.BestFitColumns();
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// loaded
        /// </summary>
        private void CtrlConsigneeBaseData_Load(object sender, EventArgs e)
        {
            //是否默认收货人格式化
            IS_DEFAULT.DisplayFormat.Format = new SysFormat("YESNO");
            // The first search runs on load with all filters empty.
            SearchByCondition();
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            SearchByCondition();
        }

        /// <summary>
        /// 重置事件
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the filter boxes are cleared; the grid keeps its last results until Query is
            // pressed.
            txtUnitName.Text = null;
            txtPostcode.Text = null;
            txtLinkmanTel.Text = null;
            txtLinkmanName.Text = null;
            txtConsigneeUnitName.Text = null;
            txtConsigneeAddress.Text = null;
            txtBillUnit.Text = null;
            txtUnitTel.Text = null;
        }

        /// <summary>
        /// Trimming on leave keeps leading and trailing spaces out of the next search.
        /// </summary>
        private void txtUnitName_Leave(object sender, EventArgs e)
        {
            txtUnitName.Text = txtUnitName.Text.Trim();
        }

        private void txtLinkmanName_Leave(object sender, EventArgs e)
        {
            txtLinkmanName.Text = txtLinkmanName.Text.Trim();
        }

        private void txtLinkmanTel_Leave(object sender, EventArgs e)
        {
            txtLinkmanTel.Text = txtLinkmanTel.Text.Trim();
        }

        private void txtConsigneeUnitName_Leave(object sender, EventArgs e)
        {
            txtConsigneeUnitName.Text = txtConsigneeUnitName.Text.Trim();
        }

        /// <summary>
        /// Unlike the other Leave handlers, this one leaves the address untrimmed.
        /// </summary>
        private void txtConsigneeAddress_Leave(object sender, EventArgs e)
        {
        }

        private void txtPostcode_Leave(object sender, EventArgs e)
        {
            txtPostcode.Text = txtPostcode.Text.Trim();
        }

        /// <summary>
        /// 采购单位选择
        /// </summary>
        private void txtUnitName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The box changes only when the dialog returns OK; a cancelled dialog keeps the
            // current text.
            FrmPurUnitTree frm = new FrmPurUnitTree();
            DialogResult result = frm.ShowDialog(this);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                txtUnitName.Text = frm.PurUnitModel.UnitName;
            }
        }

        /// <summary>
        /// 收货人单位选择
        /// </summary>
        private void txtConsigneeUnitName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmPurUnitTree frm = new FrmPurUnitTree();
            DialogResult result = frm.ShowDialog(this);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                txtConsigneeUnitName.Text = frm.PurUnitModel.UnitName;
            }
        }

        /// <summary>
        /// 确定 退出窗口
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no focused row, nothing happens and the form stays open.
            DataRow rowNew = gdvConsigneeList.GetFocusedDataRow();
            if (null == rowNew)
            {
                return;
            }

            int columnIndex = -1;
            // Finds the first column holding null, DBNull or an empty string. The bound i < Length
            // - 1 means the last column is never checked.
            for (int i = 0; i < rowNew.ItemArray.Length - 1; i++)
            {
                if (rowNew[i] == null || rowNew[i].Equals("") || rowNew[i] == DBNull.Value)
                {
                    columnIndex = i;
                    break;
                }
            }

            string columnName = "";
            // Maps that column index to a caption for the message. Indices 0 to 2 have no case, so
            // the message then names an empty caption.
            switch (columnIndex)
            {
                case 3:
                    columnName = "联系人姓名";
                    break;
                case 4:
                    columnName = "联系人电话";
                    break;
                case 5:
                    columnName = "收货单位";
                    break;
                case 6:
                    columnName = "收货地址";
                    break;
                case 7:
                    columnName = "单位电话";
                    break;
                case 8:
                    columnName = "发票单位";
                    break;
                case 9:
                    columnName = "邮编";
                    break;
                case 10:
                    columnName = "所在区域";
                    break;
                 case 11:
                    columnName = "所在区域";
                    break;
                case 12:
                    columnName = "收货人手机";
                    break;
            }

            // Index 12 is let through. For example, if the first empty value is at 5, the user is
            // told 收货单位 is incomplete. If it is at 12, the row is accepted, and columns after 12
            // are not examined because the loop already stopped. The message quotes the value at
            // index 3.
            if (columnIndex >= 0 && columnIndex!=12)
            {
                SysMessageBox.ShowInformation("收货人姓名为【" + rowNew[3] + "】的记录，【" + columnName + "】等信息不完整，请先完善相关信息后，再进行选择！");
                return;
            }
            else
            {
                // The caller reads the chosen DataRow from Tag after seeing DialogResult.Yes.
                this.ParentForm.Tag = rowNew;
                this.ParentForm.DialogResult = DialogResult.Yes;
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// 新增收货人
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The grid is refreshed after the dialog closes, whether or not a record was saved.
            CtrlConsigneeBaseInfo ctrlConsigneeInfo = new CtrlConsigneeBaseInfo();
            FrmContainer frmContainer = new FrmContainer(ctrlConsigneeInfo, "新增收货人");
            frmContainer.MaximizeBox = false;
            frmContainer.MinimizeBox = false;
            frmContainer.ShowDialog(this);
            btnQuery_Click(sender, e);
        }

        /// <summary>
        /// 修改收货人
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DataRow rowNew = gdvConsigneeList.GetDataRow(gdvConsigneeList.FocusedRowHandle);
            if (rowNew != null)
            {
                DataRow row = gdvConsigneeList.GetDataRow(gdvConsigneeList.FocusedRowHandle);
                // The edit control gets the grid row together with SysParam.CurrentPurchaseUnit.
                CtrlConsigneeBaseInfo ctrlConsigneeInfo = new CtrlConsigneeBaseInfo(row, SysParam.CurrentPurchaseUnit);
                FrmContainer frmContainer = new FrmContainer(ctrlConsigneeInfo, "修改收货人");
                frmContainer.MaximizeBox = false;
                frmContainer.MinimizeBox = false;
                frmContainer.ShowDialog(this);
                btnQuery_Click(sender, e);
            }
        }

        /// <summary>
        /// 删除收货人
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // 如果点击取消直接退出
            DialogResult result = SysMessageBox.ShowQuestion(this, "确认要删除数据吗？");
            // Confirmation comes before the focused row is checked, so the prompt shows even when
            // no row is focused.
            if (result != DialogResult.Yes)
            {
                return;
            }

            DataRow rowNew = gdvConsigneeList.GetDataRow(gdvConsigneeList.FocusedRowHandle);
            if (null != rowNew)
            {
                ConsigneeBll consigneeBll = new ConsigneeBll();
                // The local row is marked deleted, and success is shown, only when the stored
                // delete reports true. A false result shows no message.
                if (consigneeBll.DeleteByPrimary(rowNew["CONSIGNEE_ID"].ToString()))
                {
                    rowNew.Delete();
                    SysMessageBox.ShowInformation(Resources.SYS_DELETE_SUCCESS);
                }
            }
            // Re-querying runs after any confirmed delete, successful or not, so the grid matches
            // stored data.
            btnQuery_Click(sender, e);
        }

        #endregion

        /// <summary>
        /// Rows the caller has already chosen. They are matched by CONSIGNEE_ID and hidden from
        /// search results. It is set only in Select mode.
        /// </summary>
        private System.Data.DataTable _tableSelected = null;
        private void gdvConsigneeList_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Double-click picking works only in Select mode.
                if (_pOperEnum != OperEnum.Select)
                    return;

                MouseEventArgs em = e as MouseEventArgs;
                if (em == null)
                    return;

                // Mouse coordinates are turned into a grid hit. Clicks on headers or empty space
                // are ignored.
                GridHitInfo hi = gdvConsigneeList.CalcHitInfo(em.X, em.Y);
                if (!hi.InRowCell)
                    return;

                // Unlike btnOK, this path returns the row without checking for empty columns.
                DataRow rowNew = gdvConsigneeList.GetDataRow(hi.RowHandle);
                this.ParentForm.Tag = rowNew;
                this.ParentForm.DialogResult = DialogResult.Yes;
                this.ParentForm.Close();
            });
        }

    }
}
