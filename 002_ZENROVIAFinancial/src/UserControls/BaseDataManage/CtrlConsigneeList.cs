/*
 * Keeps an editable grid of consignees for one purchase plan and records every change in three
 * model lists (added, updated, deleted) that the host reads back. LoadData takes the plan's table
 * and id and tags each existing row Update. The Load event supplies an empty table if none was
 * given and creates the add and delete lists, so adding or deleting needs the control to have
 * loaded first. The New and Select buttons open dialogs and append rows tagged Add, the Delete
 * button moves the focused row between lists, and each change is reported through the two
 * callbacks.
 */
using DevExpress.XtraEditors.Controls;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    public partial class CtrlConsigneeList : UserControl
    {
        #region   成员变量和公有属性
        /// <summary>
        /// 操作DialogResult
        /// </summary>
        private DialogResult _dialogResult;
        /// <summary>
        /// 当前采购单位.
        /// </summary>
        private PurchaseUnitModel _currentPurchaseUnitModel = null;
        public PurchaseUnitModel CurrentPurchaseUnitModel
        {
            get
            {
                return _currentPurchaseUnitModel;
            }
            set
            {
                _currentPurchaseUnitModel = value;
            }
        }
        /// <summary>
        /// 收货人表内数据副本
        /// </summary>
        private DataTable _tableConsigneeInfo = null;
        public DataTable TableConsigneeInfo
        {
            get
            {
                return _tableConsigneeInfo;
            }
            set
            {
                _tableConsigneeInfo = value;
            }
        }
        /// <summary>
        /// 新增收货人List
        /// </summary>
        private List<PurchaseConsigneeModel> _addConsigneeInfoModelList = null;
        public List<PurchaseConsigneeModel> AddConsigneeInfoModelList
        {
            get
            {
                return _addConsigneeInfoModelList;
            }
            set
            {
                _addConsigneeInfoModelList = value;
            }
        }
        /// <summary>
        /// 更新收货人List
        /// </summary>
        private List<PurchaseConsigneeModel> _updateConsigneeInfoModelList = null;
        public List<PurchaseConsigneeModel> UpdateConsigneeInfoModelList
        {
            get
            {
                return _updateConsigneeInfoModelList;
            }
            set
            {
                _updateConsigneeInfoModelList = value;
            }
        }
        /// <summary>
        /// 删除收货人List
        /// </summary>
        private List<PurchaseConsigneeModel> _deleteConsigneeInfoModelList = null;
        public List<PurchaseConsigneeModel> DeleteConsigneeInfoModelList
        {
            get
            {
                return _deleteConsigneeInfoModelList;
            }
            set
            {
                _deleteConsigneeInfoModelList = value;
            }
        }

        /// <summary>
        /// 删除数据表
        /// </summary>
        private DataTable _tableDeleteConsigneeInfo = null;
        /// <summary>
        /// Set by LoadData and stamped onto every new row as PURCHASE_PLAN_ID; still null if rows
        /// are added before LoadData.
        /// </summary>
        private string purPlanId = null;

        /// <summary>
        /// 删除收货人委托事件
        /// </summary>
        public Action<String> OnDeletePurchaseConsignee = null;

        /// <summary>
        /// 增加收货人委托事件
        /// </summary>
        public Action<string> OnAddPurchaseConsignee = null;
        #endregion

        #region   构造函数
        public CtrlConsigneeList()
        {
            InitializeComponent();
            _currentPurchaseUnitModel = SysParam.CurrentPurchaseUnit;
        } 
        #endregion

        #region  功能函数.

        /// <summary>
        /// 添加选择的收货人信息
        /// </summary>
        private void SearchConsigneeInfo(DataRow dr)
        {
            if (dr == null)
                return;
            DataRow newDataRow = _tableConsigneeInfo.NewRow();
            newDataRow["UNIT_NAME"] = dr[0];
            newDataRow["CONSIGNEE_ID"] = dr[1];
            // The "N" format gives 32 hex digits without hyphens; this id, not CONSIGNEE_ID,
            // identifies the row in the lists and in deletion.
            newDataRow["PURCHASE_CONSIGNEE_ID"] = Guid.NewGuid().ToString("N");
            newDataRow["PURCHASE_PLAN_ID"] = this.purPlanId;
            newDataRow["PUR_UNIT_ID"] = dr[2];
            newDataRow["LINKMAN_NAME"] = dr[3];
            newDataRow["LINKMAN_TEL"] = dr[4];
            newDataRow["ACCEPT_UNIT_NAME"] = dr[5];
            newDataRow["ACCEPT_ADDRESS"] = dr[6];
            newDataRow["POSTCODE"] = dr[7];
            newDataRow["_state"] = OperEnum.Add;
            _tableConsigneeInfo.Rows.Add(newDataRow);
            // Leaves the row Unchanged in ADO.NET terms; changes are tracked through "_state" and
            // the model lists, not DataRowState.
            _tableConsigneeInfo.AcceptChanges();

            PurchaseConsigneeModel newPurchaseConsigneeModel = PurConsignee(newDataRow);

            _addConsigneeInfoModelList.Add(newPurchaseConsigneeModel);


        }

        /// <summary>
        /// Copies a row into a model via ToString on each column, so DBNull becomes an empty
        /// string; every named column must exist in the table, including ones a loaded table may
        /// lack.
        /// </summary>
        private static PurchaseConsigneeModel PurConsignee(DataRow newDataRow)
        {
            return new PurchaseConsigneeModel()
                       {
                           AcceptAddress = newDataRow["ACCEPT_ADDRESS"].ToString(),
                           AcceptUnitName = newDataRow["ACCEPT_UNIT_NAME"].ToString(),
                           LinkmanName = newDataRow["LINKMAN_NAME"].ToString(),
                           LinkmanTel = newDataRow["LINKMAN_TEL"].ToString(),
                           Postcode = newDataRow["POSTCODE"].ToString(),
                           PurchaseConsigneeId = newDataRow["PURCHASE_CONSIGNEE_ID"].ToString(),
                           PurchasePlanId = newDataRow["PURCHASE_PLAN_ID"].ToString(),
                           PurUnitId = newDataRow["PUR_UNIT_ID"].ToString(),
                           ConsigneeId = newDataRow["CONSIGNEE_ID"].ToString(),
                           LinkmanPhone = newDataRow["LINKMAN_PHONE"].ToString(),
                           BillUnit = newDataRow["BILL_UNIT"].ToString(),
                           AreaCode = newDataRow["AREA_CODE"].ToString(),
                           AreaName = newDataRow["AREA_NAME"].ToString()
                       };
        }
        /// <summary>
        /// Public counterpart of SearchConsigneeInfo for a ConsigneeModel from the new-consignee
        /// dialog; unlike it, it also fills phone, bill unit and area, and the unit name comes from
        /// the caller.
        /// </summary>
        public void AddConsigneeInfo(ConsigneeModel consigneeModel, string pUnitName)
        {
            DataRow newDataRow = _tableConsigneeInfo.NewRow();
            newDataRow["UNIT_NAME"] = pUnitName;
            newDataRow["CONSIGNEE_ID"] = consigneeModel.ConsigneeId;
            newDataRow["PURCHASE_CONSIGNEE_ID"] = Guid.NewGuid().ToString("N");
            newDataRow["PURCHASE_PLAN_ID"] = this.purPlanId;
            newDataRow["PUR_UNIT_ID"] = consigneeModel.PurUnitId;
            newDataRow["LINKMAN_NAME"] = consigneeModel.LinkmanName;
            newDataRow["LINKMAN_TEL"] = consigneeModel.LinkmanTel;
            newDataRow["ACCEPT_UNIT_NAME"] = consigneeModel.ConsigneeUnitName;
            newDataRow["ACCEPT_ADDRESS"] = consigneeModel.ConsigneeAddress;
            newDataRow["POSTCODE"] = consigneeModel.Postcode;
            newDataRow["_state"] = OperEnum.Add;
            newDataRow["LINKMAN_PHONE"] = consigneeModel.LinkmanPhone;
            newDataRow["BILL_UNIT"] = consigneeModel.BillUnit;
            newDataRow["AREA_CODE"] = consigneeModel.AreaCode;
            newDataRow["AREA_NAME"] = consigneeModel.AreaName;
            _tableConsigneeInfo.Rows.Add(newDataRow);
            _tableConsigneeInfo.AcceptChanges();

            PurchaseConsigneeModel newPurchaseConsigneeModel = PurConsignee(newDataRow);
            _addConsigneeInfoModelList.Add(newPurchaseConsigneeModel);

        }

        /// <summary>
        /// 绑定收货人列表.
        /// </summary>
        public void BindData()
        {
            if (_tableConsigneeInfo != null)
            {
                gdcConsigneeList.DataSource = _tableConsigneeInfo;
                gdvConsigneeList.BestFitColumns();
            }
            else
                gdcConsigneeList.DataSource = null;
        }

        private void InitTable()
        {
            // Columns are created without a type, so every value, including "_state", is stored as
            // a string.
            _tableConsigneeInfo = new DataTable();
            _tableConsigneeInfo.Columns.Add(new DataColumn("UNIT_NAME"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("CONSIGNEE_ID"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("PURCHASE_CONSIGNEE_ID"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("PURCHASE_PLAN_ID"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("PUR_UNIT_ID"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("LINKMAN_NAME"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("LINKMAN_TEL"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("ACCEPT_UNIT_NAME"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("ACCEPT_ADDRESS"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("POSTCODE"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("LINKMAN_PHONE"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("BILL_UNIT"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("AREA_CODE"));
            _tableConsigneeInfo.Columns.Add(new DataColumn("AREA_NAME"));

            // Extra bookkeeping column, not bound to any grid column.
            _tableConsigneeInfo.Columns.Add(new DataColumn("_state"));

        }

        /// <summary>
        /// 删除指定行收货人信息
        /// </summary>
        private void DeleteConsigneeInfo(int pRowHandle)
        {
            DataRow delDataRow = gdvConsigneeList.GetDataRow(pRowHandle);

            if (delDataRow != null)
            {
                String purConsigneeId = delDataRow["PURCHASE_CONSIGNEE_ID"].ToString();
                string sConsigneeId = delDataRow["CONSIGNEE_ID"].ToString();
                PurchaseConsigneeModel purchaseConsigneeModel = PurConsignee(delDataRow);

                // Rows tagged Add were never saved, so they only leave the add list; any other row
                // is recorded for deletion. Each loaded row must have a matching update-list
                // entry, which LoadData creates, because the removal looks it up by
                // PURCHASE_CONSIGNEE_ID.
                if (delDataRow["_state"].ToString() != OperEnum.Add.ToString())
                {
                    if (_tableDeleteConsigneeInfo == null)
                    {
                        _tableDeleteConsigneeInfo = _tableConsigneeInfo.Clone();
                    }
                    delDataRow["_state"] = OperEnum.Delete.ToString();
                    delDataRow.AcceptChanges();
                    // Copies the values rather than the row itself, since a DataRow cannot belong
                    // to two tables and the row is removed from _tableConsigneeInfo below.
                    _tableDeleteConsigneeInfo.Rows.Add(delDataRow.ItemArray);

                    _deleteConsigneeInfoModelList.Add(purchaseConsigneeModel);
                    _updateConsigneeInfoModelList.RemoveAt(_updateConsigneeInfoModelList.FindIndex(n => n.PurchaseConsigneeId == purchaseConsigneeModel.PurchaseConsigneeId));

                }
                else
                {

                    _addConsigneeInfoModelList.RemoveAt(_addConsigneeInfoModelList.FindIndex(n => n.PurchaseConsigneeId == purchaseConsigneeModel.PurchaseConsigneeId));
                }



                //从列表内删除该收货人
                DataRow[] aimDataRow = _tableConsigneeInfo.Select(string.Format("PURCHASE_CONSIGNEE_ID='{0}'", purConsigneeId.Replace("'", "''")));
                // Single quotes are doubled for the filter expression; the row is removed only
                // when exactly one match is found.
                if (aimDataRow.Length == 1)
                {
                    _tableConsigneeInfo.Rows.Remove(aimDataRow[0]);
                }
                if (OnDeletePurchaseConsignee != null)
                {
                    OnDeletePurchaseConsignee(sConsigneeId);
                }
                // Rebinding refreshes the grid and refits the columns after the removal.
                BindData();

            }
        }

        /// <summary>
        /// 载入列表数据
        /// </summary>
        /// <param name="pPurPlanId">采购计划ID</param>
        public void LoadData(DataTable pPurchaseConsigneeDataTable, string pPurPlanId)
        {

            // The update list is replaced on each call; the add and delete lists are left as they
            // were.
            this.purPlanId = pPurPlanId;
            _updateConsigneeInfoModelList = new List<PurchaseConsigneeModel>();
            // A null or empty table leaves _tableConsigneeInfo as it was, so the grid keeps the
            // table from InitTable or an earlier load.
            if (pPurchaseConsigneeDataTable != null && pPurchaseConsigneeDataTable.Rows.Count > 0)
            {
                _tableConsigneeInfo = pPurchaseConsigneeDataTable;
                // A table without "_state" is treated as fresh from storage: every row is tagged
                // Update and given an update-list model.
                if (!_tableConsigneeInfo.Columns.Contains("_state"))
                {
                    _tableConsigneeInfo.Columns.Add(new DataColumn("_state"));

                    foreach (DataRow dr in _tableConsigneeInfo.Rows)
                    {
                        dr["_state"] = OperEnum.Update.ToString();
                        PurchaseConsigneeModel newConsigneeModel = PurConsignee(dr);

                        _updateConsigneeInfoModelList.Add(newConsigneeModel);
                    }
                }
                else
                {
                    foreach (DataRow dr in _tableConsigneeInfo.Rows)
                    {
                        PurchaseConsigneeModel newConsigneeModel = PurConsignee(dr);
                        if (dr["_state"] == (object)OperEnum.Add.ToString())
                        {
                            _updateConsigneeInfoModelList.Add(newConsigneeModel);
                        }
                    }
                }

            }
            BindData();
        }
        #endregion

        private void CtrlConsigneeList_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so the form editor does not build the table or lists.
            if (!DesignMode)
            {
                // Keeps a table set by LoadData or the property before the control loaded.
                if (_tableConsigneeInfo == null)
                {
                    InitTable();
                }
                // Both lists are recreated on every Load, dropping any additions or deletions
                // recorded before.
                _addConsigneeInfoModelList = new List<PurchaseConsigneeModel>();
                _deleteConsigneeInfoModelList = new List<PurchaseConsigneeModel>();
            }
        }

        #region  button按钮事件.
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Passes the focused row handle; see DeleteConsigneeInfo for how a missing row is
            // handled.
            this.DeleteConsigneeInfo(gdvConsigneeList.FocusedRowHandle);

        }
        //新增收货人
        private void btnNew_Click(object sender, EventArgs e)
        {
            CtrlConsigneeBaseInfo ctrlConsigneeBaseInfo = new CtrlConsigneeBaseInfo();
            ctrlConsigneeBaseInfo.CurrentPurchaseUnitModel = _currentPurchaseUnitModel;
            FrmContainer fc = new FrmContainer(ctrlConsigneeBaseInfo, "新增收货人");
            fc.MaximizeBox = false;
            fc.MinimizeBox = false;

            // Yes and OK both count as confirmation; the dialog is expected to leave a
            // ConsigneeModel in fc.Tag.
            DialogResult ok = fc.ShowDialog(this);
            if (ok == DialogResult.Yes || ok == DialogResult.OK)
            {
                ConsigneeModel purConsignee = fc.Tag as ConsigneeModel;
                AddConsigneeInfo(purConsignee, ctrlConsigneeBaseInfo.UnitName);
                if (OnAddPurchaseConsignee != null)
                {
                    OnAddPurchaseConsignee(purConsignee.ConsigneeId);
                }

            }
            // Runs whether or not the dialog was confirmed.
            this.BindData();
        }

        //选择收货人
        private void btnSelect_Click(object sender, EventArgs e)
        {
            FrmContainer fc = null;
            UserControl uc = null;
            DataTable _selectConsignee = null;
            // Copies only rows not tagged Delete into a table with the same columns; with no rows,
            // null is passed to the selection control.
            if (_tableConsigneeInfo != null && _tableConsigneeInfo.Rows.Count > 0)
            {
                _selectConsignee = _tableConsigneeInfo.Clone();
                foreach (DataRow dr in _tableConsigneeInfo.Rows)
                {
                    if (dr["_state"].ToString() != OperEnum.Delete.ToString())
                    {
                        _selectConsignee.Rows.Add(dr.ItemArray);
                    }

                }


            }

            uc = new CtrlConsigneeBaseData(OperEnum.Select, _selectConsignee);
            fc = new FrmContainer(uc, "选择收货人信息列表");
            fc.MaximizeBox = false;
            fc.MinimizeBox = false;


            DialogResult ok = fc.ShowDialog(this);
            if (ok == DialogResult.Yes || ok == DialogResult.OK)
            {
                // The selection dialog returns a DataRow in fc.Tag, read by position in
                // SearchConsigneeInfo.
                DataRow dr = fc.Tag as DataRow;
                this.SearchConsigneeInfo(dr);

                this.BindData();
                if (OnAddPurchaseConsignee != null)
                {
                    OnAddPurchaseConsignee(dr["CONSIGNEE_ID"].ToString());
                }
            }



        }

        /// <summary>
        /// Stores OK in _dialogResult and hides the control.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            _dialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Stores Cancel in _dialogResult and hides the control.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _dialogResult = DialogResult.Cancel;
            this.Hide();
        }
        #endregion
    }
}
