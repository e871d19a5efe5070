/*
 * Manages purchase catalogues in one of two modes, chosen by the "Type" value: a read-only view of
 * public catalogues or an editable list of the current unit's department catalogues. Picking a
 * grid row goes through BindData, which reloads the catalogue and then LoadAll fills the three
 * tabs: base info, control-point check boxes, and the catalogue's purchase item tree with per-item
 * attributes. The handlers share _currentDirectoryTypeModel, _dirBaseDataOperType, _flag and
 * _currentItemDir, and rgpState_EditValueChanging judges state changes by the operation mode, so
 * callers set the mode before they touch rgpState. The Load handler creates the Bll objects and
 * must run before any list or catalogue is loaded.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using DevExpress.XtraEditors.Repository;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Comm;

#endregion

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    [ToolboxItem(false)]
    public partial class CtrlDirectoryTypeManage : UserControl
    {
        /// <summary>
        /// Load tests for exactly "0" and "1"; BindData treats every value other than "0" as
        /// department mode and hides the item limit panel.
        /// </summary>
        private string type = "0"; //0表示公共目录管理，1表示部门目录管理
        /// <summary>
        /// Built by BindDirList from two public queries whose rows are merged into one table.
        /// </summary>
        private DataTable _publicDirTypeList = null;
        private DataTable _deptDirTypeList = null;
        /// <summary>
        /// The catalogue the tabs show; null when nothing is selected, when the code is not found,
        /// or after a delete, and most handlers do nothing while it is null.
        /// </summary>
        private DirectoryTypeModel _currentDirectoryTypeModel = null;
        /// <summary>
        /// The item-catalogue record of the focused tree item; btnSaveItemDirAttr_Click writes only
        /// when this is set.
        /// </summary>
        private ItmeDirModel _currentItemDir = null;
        /// <summary>
        /// NONE while editors are filled, INSERT after btnAdd, UPDATE once a catalogue is loaded or
        /// inserted; btnSave_Click and rgpState_EditValueChanging branch on it.
        /// </summary>
        private OperEnum _dirBaseDataOperType = OperEnum.NONE;
        /// <summary>
        /// Set to true once a loaded catalogue is in draft state, or once draft is picked while
        /// no operation is active. It is reset to false each time a catalogue is loaded.
        /// </summary>
        private bool _flag = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlDirectoryTypeManage()
        {
            // With this constructor type keeps its default "0", the public view.
            InitializeComponent();
        }

        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        public CtrlDirectoryTypeManage(Dictionary<string,string> pPrams)
        {
            InitializeComponent();
            // The dictionary must hold a "Type" key, or its indexer throws KeyNotFoundException.
            type = pPrams["Type"];
        }

        /// <summary>
        /// 加载所有界面数据
        /// </summary>
        private void LoadAll()
        {
            // Does nothing when no catalogue is current.
            if (_currentDirectoryTypeModel != null)
            {
                // The code is captured first because LoadDirBaseInfo reassigns
                // _currentDirectoryTypeModel and may set it to null, so the control point and item
                // loads still use the same code.
                string pDir = _currentDirectoryTypeModel.DirCode;
                LoadDirBaseInfo(pDir);
                LoadControlPointData(pDir);
                LoadPurItem(pDir);
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void CtrlDirectoryTypeManage_Load(object sender, EventArgs e)
        {
            //采购项目状态
            _dirTypeBll = new DirectoryTypeBll();
            // The Bll objects are created here rather than in the constructor, so BindDirList and
            // BindData depend on Load having run.
            _purItemBll = new PurchaseItemsBll();
            colType.DisplayFormat.Format = new SysFormat("base_data_control_type");
            colDeptState.DisplayFormat.Format = new SysFormat("BASE_DATA_STATE");
            colCommState.DisplayFormat.Format = new SysFormat("BASE_DATA_STATE");

            //目录类型(目录类型 微型计算机目录 027)
            imgcboDirType.Properties.Items.Clear();
            // The designer's combo items are cleared and replaced by the helper's items, so the
            // values removed below must come from that bound list.
            ImageComboBoxEditHelper.BindData(imgcboDirType, "027", -1);
            //状态
            rgpState.Properties.Items.Clear();
            // The designer's state items are replaced too; later code finds indices by the enum
            // values, so those values must be among the bound items.
            RadioGroupHelper.BindData(rgpState, "BASE_DATA_STATE");

            // LoadControlPointData returns early when the grid has no DataTable, so the
            // control-point table is bound before any catalogue can be loaded.
            InitControlPointCtrl();
            InitDirItemTreeCtrl();

            // Fills both grids and clears their focus.
            BindDirList();

            // Public mode shows only gdcPublicDir and hides every editing and saving button,
            // leaving the tabs for viewing.
            if (type == "0")
            {
                gdcPublicDir.Dock = DockStyle.Fill;
                gdcDeptDir.Visible = false;

                //公共目录不能编辑“其他计算机目录（指非微型机）”
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboDirType, "mllx003");
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboDirType, "mllx004");

                splitterControl1.Enabled = true;

                btnAdd.Visible = false;
                btnDelete.Visible = false;
                btnSave.Visible = false;
                btnSelectPurItem.Visible = false;
                btnSaveItemDirAttr.Visible = false;
                pnlBtnContainer.Visible = false;

                // BindData ignores a null row, so this binds only if the grid still has a focused
                // data row.
                DataRow dr = gridView2.GetFocusedDataRow();
                BindData(dr);

                //修改节点报错：不能提取焦点
                imgcboDirType.Properties.ReadOnly = true;
                txtDirName.Properties.ReadOnly = true;
                txtComm.Properties.ReadOnly = true;
            }
            else if(type == "1")
            {
                gdcDeptDir.Dock = DockStyle.Fill;
                gdcPublicDir.Visible = false;

                //当前订单单位不是一级订报单位，不能编辑公共目录
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboDirType, "mllx001");
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboDirType, "mllx002");
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboDirType, "mllx004");

                // Department mode keeps the edit buttons, subject to the admin check below.
                DataRow dr = gridView1.GetFocusedDataRow();
                BindData(dr);
            }

            // Runs in both modes: a user who is not a grade-one admin gets read-only base fields
            // and no add, save or delete buttons.
            if (!UnitGrade.IsGradeOneAdmin())
            {
                imgcboDirType.Properties.ReadOnly = true;
                txtDirName.Properties.ReadOnly = true;
                txtComm.Properties.ReadOnly = true;

                btnAdd.Visible = false;
                btnSave.Visible = false;
                btnDelete.Visible = false;
            }
        }

        /// <summary>
        /// 初始化目录品目树
        /// </summary>
        private void InitDirItemTreeCtrl()
        {
            ctrlPurItemsTree1.treeListColumn2.Visible = false;
            ctrlPurItemsTree1.treeListColumn3.Visible = false;
            ctrlPurItemsTree1.tlExplorer.OptionsView.ShowVertLines = false;
            // Index 1 is the designer item with value "0".
            rdgIsBeiJingUse.SelectedIndex = 1;
        }

        /// <summary>
        /// Null until the Load handler assigns them.
        /// </summary>
        private DirectoryTypeBll _dirTypeBll = null;
        private PurchaseItemsBll _purItemBll = null;

        /// <summary>
        /// 加载选中品目的目录属性
        /// </summary>
        /// <param name="pPurchaseItemsModel">选中的品目</param>
        private void DirItemClick(PurchaseItemsModel pPurchaseItemsModel)
        {
            if (_currentDirectoryTypeModel != null && pPurchaseItemsModel != null)
            {
                ItmeDirBll itmeDirBll = new ItmeDirBll();
                // The record is keyed by catalogue code, item code and item version together.
                ItmeDirModel itmedir = itmeDirBll.SelectByDirCodeAndPurItemCode(_currentDirectoryTypeModel.DirCode, pPurchaseItemsModel.PurItemCode, pPurchaseItemsModel.Version);
                if (itmedir != null)
                {
                    // An empty stored flag selects index 1 (value "0"); otherwise the index of the
                    // item with the stored value is selected.
                    rdgIsBeiJingUse.SelectedIndex = string.IsNullOrEmpty(itmedir.IsApplyInbeijing) ? 1 : rdgIsBeiJingUse.Properties.Items.GetItemIndexByValue(itmedir.IsApplyInbeijing);
                    // A null amount shows as empty text, which btnSaveItemDirAttr_Click later
                    // saves back as null.
                    txtAmountLimit.MoneyText = itmedir.AmountLimit == null ? "" : itmedir.AmountLimit.Value.ToString();
                    txtDirItemComm.Text = itmedir.Comm == null ? "" : itmedir.Comm.Trim();
                    // Set only when a record exists. The clear paths drop the previous item's
                    // record, so saving then writes nothing.
                    _currentItemDir = itmedir;
                }
                else
                {
                    // With no stored record the fields are cleared and _currentItemDir is dropped,
                    // so the attribute save button writes nothing for this item.
                    ClearItemDirInfo();
                }
            }
            else
            {
                ClearItemDirInfo();
            }
        }

        /// <summary>
        /// 清空已选目录项属性
        /// </summary>
        private void ClearItemDirInfo()
        {
            // Index 0 is the item with value "1", unlike InitDirItemTreeCtrl, which selects index
            // 1.
            rdgIsBeiJingUse.SelectedIndex = 0;
            txtAmountLimit.MoneyText = string.Empty;
            txtDirItemComm.Text = string.Empty;
            _currentItemDir = null;
        }

        /// <summary>
        /// 清空目录项信息
        /// </summary>
        private void ClearDirItems()
        {
            // Empties the tree and the attribute fields; unlike ClearItemDirInfo it leaves
            // _currentItemDir as it was.
            ctrlPurItemsTree1.ClearData();
            rdgIsBeiJingUse.SelectedIndex = 0;
            txtAmountLimit.MoneyText = string.Empty;
            txtDirItemComm.Text = string.Empty;
        }

        /// <summary>
        /// 加载品目
        /// </summary>
        /// <param name="pDirCode">目录编码</param>
        private void LoadPurItem(string pDirCode)
        {
            PurchaseItemsBll purItmBll = new PurchaseItemsBll();
            List<PurchaseItemsModel> purItemsList = purItmBll.GetPurItemsByDirType(pDirCode);
            // A null or empty result still loads an empty list so the previous catalogue's items
            // leave the tree.
            if (purItemsList != null && purItemsList.Count > 0)
            {
                ctrlPurItemsTree1.LoadData(purItemsList);
            }
            else
            {
                ctrlPurItemsTree1.LoadData(new List<PurchaseItemsModel>());
            }
        }

        /// <summary>
        /// 选择品目按钮点击事件
        /// </summary>
        private void btnSelectPurItem_Click(object sender, EventArgs e)
        {
            // Does nothing if no saved catalogue is current, since the reload below uses its DirCode.
            if (_currentDirectoryTypeModel == null || _dirBaseDataOperType == OperEnum.INSERT) return;
            // The selection dialog receives the current catalogue; the tree is reloaded only when
            // it closes with OK or Yes.
            CtrlMutiSelectPurItems itemsForm = new CtrlMutiSelectPurItems(_currentDirectoryTypeModel);
            FrmContainer frm = new FrmContainer(itemsForm, "品目选择");
            DialogResult result = frm.ShowDialog(this);
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                LoadPurItem(_currentDirectoryTypeModel.DirCode);
            }
        }

        /// <summary>
        /// 保存目录品目属性
        /// </summary>
        private void btnSaveItemDirAttr_Click(object sender, EventArgs e)
        {
            // Without a stored record for the focused item nothing is written and no message
            // appears.
            if (_currentItemDir != null)
            {
                _currentItemDir.Comm = txtDirItemComm.Text.Trim();
                // Blank text stores null; other text goes through double.Parse, for example "1500"
                // becomes 1500.0.
                if (string.IsNullOrEmpty(txtAmountLimit.Text.Trim()))
                {
                    _currentItemDir.AmountLimit = null;
                }
                else
                {
                    _currentItemDir.AmountLimit = double.Parse(txtAmountLimit.Text.Trim());
                }

                // Stores the value of the selected item, for example index 1 stores "0".
                _currentItemDir.IsApplyInbeijing = rdgIsBeiJingUse.Properties.Items[rdgIsBeiJingUse.SelectedIndex].Value.ToString();

                ItmeDirBll itmeDirBll = new ItmeDirBll();
                if (itmeDirBll.Update(_currentItemDir))
                {
                    SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
                }
            }
        }

        /// <summary>
        /// 初始化控制点复选框控件
        /// </summary>
        private void InitControlPointCtrl()
        {
            // All control points are loaded once; a bool "_chk" column bound to colSelect is added
            // and set false, and later loads only toggle it on this same table.
            BaseDataBll baseDataBll = new BaseDataBll();
            DataTable pControlPoints = baseDataBll.SelectAllControlPoint();
            if (pControlPoints != null)
            {
                pControlPoints.Columns.Add(new DataColumn("_chk", typeof(bool)));
                foreach (DataRow dr in pControlPoints.Rows)
                {
                    dr["_chk"] = false;
                }
            }
            gdcControlPoint.DataSource = pControlPoints;
        }

        /// <summary>
        /// 清空控制点数据
        /// </summary>
        private void ClearControlPointData()
        {
            DataTable dtControlPoint = gdcControlPoint.DataSource as DataTable;
            // Unchecks every row locally; nothing is written to storage.
            if (dtControlPoint == null || dtControlPoint.Rows.Count < 0) return;
            foreach (DataRow drControlPoint in dtControlPoint.Rows)
            {
                drControlPoint["_chk"] = false;
            }
            gdcControlPoint.DataSource = dtControlPoint;
        }

        /// <summary>
        /// 加载控制点数据
        /// </summary>
        /// <param name="pDirCode">目录类型编码</param>
        private void LoadControlPointData(string pDirCode)
        {
            // Reuses the table built by InitControlPointCtrl and returns when it is missing.
            DataTable dtControlPoint = gdcControlPoint.DataSource as DataTable;
            if (dtControlPoint == null || dtControlPoint.Rows.Count < 0) return;
            ControlPointBll controlPointBll = new ControlPointBll();
            List<ControlPointModel> listModels = controlPointBll.SelectAllByDirCodeList(pDirCode);
            if (listModels != null && listModels.Count > 0)
            {
                foreach (DataRow dr in dtControlPoint.Rows)
                {
                    // Rows are matched by BASE_DATA_ID; for stored ids A and C and rows A, B, C
                    // the check boxes become true, false, true.
                    ControlPointModel findRow = listModels.Find(n => n.BaseDataId == dr["BASE_DATA_ID"].ToString());
                    if (findRow != null)
                    {
                        dr["_chk"] = true;
                    }
                    else
                    {
                        dr["_chk"] = false;
                    }
                }
            }
            else
            {
                // A catalogue with no stored control points unchecks every row.
                ClearControlPointData();
            }
            gdcControlPoint.DataSource = dtControlPoint;
        }

        /// <summary>
        /// 保存控制点设置
        /// </summary>
        private void btnControlPointSave_Click(object sender, EventArgs e)
        {
            ControlPointBll controlPointBll = new ControlPointBll();
            if (_currentDirectoryTypeModel != null)
            {
                List<string> baseIds = null;
                // Collects the rows checked in the colSelect column and saves their trimmed
                // BASE_DATA_ID values.
                List<DataRow> selectedData = DevGridHeaderCheck.GetGridViewSelectedData((gvControlPoint), colSelect.AbsoluteIndex);
                if (selectedData != null && selectedData.Count > 0)
                {
                    baseIds = new List<string>(selectedData.Count);
                    foreach (DataRow dr in selectedData)
                    {
                        baseIds.Add(dr["BASE_DATA_ID"].ToString().Trim());
                    }
                    // InsertBatch gets the full checked id list with the catalogue code, and its
                    // result picks the message.
                    if (controlPointBll.InsertBatch(baseIds, _currentDirectoryTypeModel.DirCode))
                    {
                        SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
                    }
                }
                else//选中为空,作清空处理
                {
                    // No checked rows means the catalogue's control points are all deleted.
                    controlPointBll.DeleteAllByDirCode(_currentDirectoryTypeModel.DirCode);
                    SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                }
                // Reloads from storage so the check boxes show what was actually stored.
                LoadControlPointData(_currentDirectoryTypeModel.DirCode);
            }
        }

        /// <summary>
        /// 重置控制点设置（清除界面选中状态，不重新加载之前的选择）
        /// </summary>
        private void btnControlPointReset_Click(object sender, EventArgs e)
        {
            if (_currentDirectoryTypeModel != null)
            {
                // Only unchecks the grid; the stored selection returns the next time the catalogue
                // loads.
                ClearControlPointData();
            }
        }

        #region 目录类型管理代码

        /// <summary>
        /// 绑定目录类型列表
        /// </summary>
        private void BindDirList()
        {
            string pOrgsigin = SysParam.CurrentPurchaseUnit.Orgsign;
            // Public list is the "1" query; rows from the "0" query are appended to it, or used
            // alone when the first query returns null.
            _publicDirTypeList = _dirTypeBll.GetAllPublicDirs("1");
            //公共目录只能查看公共目录中和订报目录
            DataTable dt = _dirTypeBll.GetAllPublicDirs("0");
            if (_publicDirTypeList == null)
            {
                _publicDirTypeList = dt;
            }
            else
            {
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Rows.Add with ItemArray copies values by position into a new row of the
                        // first table, so both queries must return the same column order.
                        _publicDirTypeList.Rows.Add(dr.ItemArray);
                    }
                }
            }
            // Department catalogues are filtered by the current purchase unit's orgsign.
            _deptDirTypeList = _dirTypeBll.GetAllDeptDirs(pOrgsigin, "");
            gdcDeptDir.DataSource = _deptDirTypeList;
            gdcPublicDir.DataSource = _publicDirTypeList;

            // After every rebind neither grid keeps a focused row; _currentDirectoryTypeModel is
            // left as it was.
            gridView1.ClearSelection();
            gridView1.FocusedRowHandle = -1;
            gridView2.FocusedRowHandle = -1;

            // An empty list in either grid clears the tree and item fields, whichever mode is
            // shown.
            if (_deptDirTypeList == null || _deptDirTypeList.Rows.Count <= 0)
            {
                ClearDirItems();
            }
            if (_publicDirTypeList == null || _publicDirTypeList.Rows.Count <= 0)
            {
                ClearDirItems();
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(DataRow dr)
        {
            // Ignores a null row or a table without DIR_CODE, then reloads the catalogue from
            // storage by the trimmed code.
            if (dr != null && dr.Table.Columns.Contains("DIR_CODE"))
            {
                string pDirCode = dr["DIR_CODE"].ToString().Trim();
                // May set the current catalogue to null, in which case the panel is not changed
                // and LoadAll loads nothing.
                _currentDirectoryTypeModel = _dirTypeBll.SelectOneByPrimary(pDirCode);
                if (type.Equals("0"))
                {
                    if (_currentDirectoryTypeModel != null)
                    {
                        // In public mode the item limit panel and its label depend on the
                        // catalogue's type code; other type codes hide the panel.
                        if (BaseDataBll.IsMLLX02(_currentDirectoryTypeModel.DirTypeCode))
                        {
                            pnlItemLimit.Visible = true;
                            lblAmountLimit.Text = "批量采购最低限额：";
                            pnlItemLimit.Enabled = true;
                        }
                        else if (BaseDataBll.IsMLLX001(_currentDirectoryTypeModel.DirTypeCode))
                        {
                            pnlItemLimit.Visible = true;
                            lblAmountLimit.Text = "采购金额下限：";
                            pnlItemLimit.Enabled = true;
                        }
                        else
                        {
                            lblAmountLimit.Text = "批量采购最低限额：";
                            pnlItemLimit.Visible = false;
                        }
                    }
                }
                else
                {
                    // Department mode always hides the item limit panel.
                    pnlItemLimit.Visible = false;
                }
                // Fills base info, control points and items for the catalogue just loaded.
                LoadAll();
            }
        }

        /// <summary>
        /// Clicking the already focused row raises no FocusedRowChanged, so this handler is what
        /// reloads it.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi;
            hi = gridView1.CalcHitInfo(e.Location); //MouseEvent 事件的 ，传入的就是当前的grid对象  
            if (hi.InRow) //如果在行上面   
            {
                DataRow dr = gridView1.GetDataRow(hi.RowHandle);
                BindData(dr);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // BindData ignores a null row, so a handle with no data row, such as -1 after
            // BindDirList, loads nothing.
            DataRow dr = gridView1.GetDataRow(e.FocusedRowHandle);
            BindData(dr);
        }

        /// <summary>
        /// Same as the department grid handler, for the public grid.
        /// </summary>
        private void gridView2_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi;
            hi = gridView2.CalcHitInfo(e.Location); //MouseEvent 事件的 ，传入的就是当前的grid对象  
            if (hi.InRow) //如果在行上面   
            {
                DataRow dr = gridView2.GetDataRow(hi.RowHandle);
                BindData(dr);
            }
        }

        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView2.GetDataRow(e.FocusedRowHandle);
            BindData(dr);
        }

        /// <summary>
        /// Fills defaults for a new catalogue: first type, current unit name, today's date; the
        /// mode and current catalogue stay unchanged.
        /// </summary>
        private void ClearBaseInfo()
        {
            imgcboDirType.SelectedIndex = 0;
            txtDirName.Text = null;
            txtUnitName.Text = SysParam.CurrentPurchaseUnit.UnitName;
            txtInputDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtComm.Text = null;
            // This change goes through rgpState_EditValueChanging and is judged by the current
            // _dirBaseDataOperType, so callers set that mode first.
            rgpState.SelectedIndex = 0;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// 加载目录管理中目录基本信息
        /// </summary>
        /// <param name="pDirCode">目录编码</param>
        private void LoadDirBaseInfo(string pDirCode)
        {
            // Errors from a previous check are cleared so they do not stay on the newly loaded
            // catalogue.
            dxErrorCheck.ClearErrors();
            DirectoryTypeModel dirTypeModel = _dirTypeBll.SelectOneByPrimary(pDirCode);
            if (dirTypeModel != null)
            {
                txtDirName.Text = dirTypeModel.DirName;
                //红字订单申请通过协作订报的 编制单位和当前组织机构为一级订报单位 编制单位为协作单位的名称
                if (!string.IsNullOrEmpty(dirTypeModel.Orgsign) && dirTypeModel.Orgsign != SysParam.CurrentPurchaseUnit.Orgsign)
                {
                    PurchaseUnitBll unitBll = new PurchaseUnitBll();
                    PurchaseUnitModel unitModel = unitBll.SelectOneByPrimary(dirTypeModel.Orgsign);
                    if (unitModel != null)
                    {
                        txtUnitName.Text = unitModel.UnitName.Trim();
                    }
                    else
                    {
                        txtUnitName.Text = null;
                    }
                }
                else
                {
                    txtUnitName.Text = SysParam.CurrentPurchaseUnit.UnitName.Trim();
                }
                // With the mode NONE while the editors are filled, rgpState_EditValueChanging
                // cancels none of these programmatic state changes; UPDATE is set only at the end.
                _dirBaseDataOperType = OperEnum.NONE;
                _flag = false;
                ImageComboBoxEditHelper.SelectItemByValue(imgcboDirType, dirTypeModel.DirTypeCode);
                // States are compared as the enum's numeric value in text; draft enables save,
                // delete and item selection.
                if (dirTypeModel.IsAvailable == BaseDataStateEnum.草稿.GetHashCode().ToString())
                {
                    rgpState.SelectedIndex = rgpState.Properties.Items.GetItemIndexByValue(BaseDataStateEnum.草稿.GetHashCode().ToString());
                    // _flag lets a loaded draft later be switched to 正式 while the mode is UPDATE.
                    _flag = true;
                    btnSave.Enabled = true;
                    btnDelete.Enabled = true;
                    btnSelectPurItem.Enabled = true;
                }
                else if (dirTypeModel.IsAvailable == BaseDataStateEnum.正式.GetHashCode().ToString())
                {
                    rgpState.SelectedIndex = rgpState.Properties.Items.GetItemIndexByValue(BaseDataStateEnum.正式.GetHashCode().ToString());
                    // 正式 disables save, delete and item selection.
                    btnSave.Enabled = false;
                    btnDelete.Enabled = false;
                    btnSelectPurItem.Enabled = false;
                }
                else if (dirTypeModel.IsAvailable == BaseDataStateEnum.启用.GetHashCode().ToString())
                {
                    rgpState.SelectedIndex = rgpState.Properties.Items.GetItemIndexByValue(BaseDataStateEnum.启用.GetHashCode().ToString());
                    // 启用 and 停用 only disable item selection; save and delete keep whatever state
                    // they had.
                    btnSelectPurItem.Enabled = false;
                }
                else if (dirTypeModel.IsAvailable == BaseDataStateEnum.停用.GetHashCode().ToString())
                {
                    rgpState.SelectedIndex = rgpState.Properties.Items.GetItemIndexByValue(BaseDataStateEnum.停用.GetHashCode().ToString());
                    btnSelectPurItem.Enabled = false;
                }
                else
                {
                    // An unknown state selects the first radio item.
                    rgpState.SelectedIndex = 0;
                }

                // CreatData is used through Value, so a record with a null creation date throws
                // here.
                txtInputDate.Text = dirTypeModel.CreatData.Value.ToString("yyyy-MM-dd");
                txtComm.Text = dirTypeModel.RemarkInfo;
                _dirBaseDataOperType = OperEnum.UPDATE;
                _currentDirectoryTypeModel = dirTypeModel;
            }
            else
            {
                // An unknown code resets the base editors to new-catalogue defaults and drops the
                // current catalogue.
                ClearBaseInfo();
                _currentDirectoryTypeModel = null;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// 检查基本信息
        /// </summary>
        private bool CheckBaseInfo()
        {
            // Both checks run before returning, so both missing fields are flagged at once.
            dxErrorCheck.ClearErrors();
            if (imgcboDirType.SelectedIndex < 0)
            {
                dxErrorCheck.SetError(imgcboDirType, Resources.NOTNULL);
            }
            if (string.IsNullOrEmpty(txtDirName.Text.Trim()))
            {
                dxErrorCheck.SetError(txtDirName, Resources.NOTNULL);
            }
            return !dxErrorCheck.HasErrors;
        }

        /// <summary>
        /// 新增目录按钮
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // INSERT is set before ClearBaseInfo so its state reset is judged as an insert.
            _dirBaseDataOperType = OperEnum.INSERT;
            ClearBaseInfo();
            rgpState.SelectedIndex = 0;
            btnSave.Enabled = true;
            btnSelectPurItem.Enabled = true;
        }

        /// <summary>
        /// 保存目录按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckBaseInfo())
            {
                return;
            }

            // Saving as 正式 needs a focused tree item; a draft can be saved without one.
            if (ctrlPurItemsTree1.FocusedNode == null && rgpState.SelectedIndex == rgpState.Properties.Items.GetItemIndexByValue(BaseDataStateEnum.正式.GetHashCode().ToString()))
            {
                SysMessageBox.ShowInformation(this, "请先选择目录品目！");
                return;
            }

            DirectoryTypeModel dirTypeModel = null;
            if (_dirBaseDataOperType == OperEnum.INSERT)
            {
                dirTypeModel = new DirectoryTypeModel();
                // The new code is a GUID in "N" format, 32 hex digits without hyphens.
                dirTypeModel.DirCode = Guid.NewGuid().ToString("N");
                dirTypeModel.Orgsign = SysParam.CurrentPurchaseUnit.Orgsign;
                dirTypeModel.Attachment = "";
                dirTypeModel.DirName = txtDirName.Text;
                dirTypeModel.DirTypeCode = ObjectExtra.ConvertToString(imgcboDirType.EditValue);
                dirTypeModel.CreatData = DateTime.Now;
                dirTypeModel.IsAvailable = rgpState.EditValue.ToString();

                dirTypeModel.RemarkInfo = txtComm.Text;
                //新增部门目录
                List<DirectoryTypeModel> tmpDirs = _dirTypeBll.SelectAll();
                // The insert is refused when any catalogue from SelectAll has the same type code
                // in 正式 or 草稿 state; a null list allows it.
                if (tmpDirs == null || tmpDirs.Find(n => n.DirTypeCode == ObjectExtra.ConvertToString(imgcboDirType.EditValue) && (n.IsAvailable == BaseDataStateEnum.正式.GetHashCode().ToString() || n.IsAvailable == BaseDataStateEnum.草稿.GetHashCode().ToString())) == null)
                {
                    if (_dirTypeBll.Insert(dirTypeModel))
                    {
                        SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                        // After a successful insert later saves update this record, and the item
                        // tab is shown next.
                        _dirBaseDataOperType = OperEnum.UPDATE;
                        _currentDirectoryTypeModel = dirTypeModel;
                        tcDirType.SelectedTabPage = tpPurItems;
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
                    }
                }
                else
                {
                    SysMessageBox.ShowInformation(this, "该目录类型草稿或待同步状态的数据已存在，不能保存。");
                }
            }
            else if (_dirBaseDataOperType == OperEnum.UPDATE)
            {
                if (_currentDirectoryTypeModel != null)
                {
                    // The stored record is reloaded and only the edited fields are overwritten, so
                    // the other stored fields keep their values.
                    dirTypeModel = _dirTypeBll.SelectOneByPrimary(_currentDirectoryTypeModel.DirCode);
                    if (dirTypeModel != null)
                    {
                        dirTypeModel.DirName = txtDirName.Text;
                        dirTypeModel.DirTypeCode = ((ImageComboBoxItem)imgcboDirType.SelectedItem).Value.ToString();
                        dirTypeModel.IsAvailable = rgpState.Properties.Items[rgpState.SelectedIndex].Value.ToString();
                        dirTypeModel.RemarkInfo = txtComm.Text;
                        if (_dirTypeBll.Update(dirTypeModel))
                        {
                            _currentDirectoryTypeModel = dirTypeModel;
                            SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                        }
                        else
                        {
                            SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
                        }
                    }
                }
            }
            // The lists are rebound after every save attempt that passed the two checks above,
            // including failed or refused inserts.
            BindDirList();
        }

        /// <summary>
        /// 删除目录按钮
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_currentDirectoryTypeModel != null)
            {
                // Catalogues in 停用 or 启用 state cannot be deleted; any other state asks first.
                if (_currentDirectoryTypeModel.IsAvailable == BaseDataStateEnum.停用.GetHashCode().ToString() || _currentDirectoryTypeModel.IsAvailable == BaseDataStateEnum.启用.GetHashCode().ToString())
                {
                    SysMessageBox.ShowInformation(this, "不能删除状态为停用或启用的数据。");
                }
                else
                {
                    DialogResult result = SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM);
                    // Only No cancels; any other answer goes on with the delete.
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                    if (_dirTypeBll.Delete(_currentDirectoryTypeModel.DirCode))
                    {
                        _currentDirectoryTypeModel = null;
                        // NONE is set before ClearBaseInfo so its state reset is not cancelled by
                        // rgpState_EditValueChanging.
                        _dirBaseDataOperType = OperEnum.NONE;
                        ClearBaseInfo();
                        ClearControlPointData();
                        ClearDirItems();
                        BindDirList();
                        SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                    }
                }
            }
        }

        private void rgpState_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // 启用 and 停用 can never be chosen by hand while inserting or updating; under NONE every
            // change passes.
            if (e.NewValue.ToString() == BaseDataStateEnum.启用.GetHashCode().ToString())
            {
                if (_dirBaseDataOperType == OperEnum.INSERT)
                {
                    e.Cancel = true;
                }
                if (_dirBaseDataOperType == OperEnum.UPDATE)
                {
                    e.Cancel = true;
                }
            }
            if (e.NewValue.ToString() == BaseDataStateEnum.停用.GetHashCode().ToString())
            {
                if (_dirBaseDataOperType == OperEnum.INSERT)
                {
                    e.Cancel = true;
                }
                if (_dirBaseDataOperType == OperEnum.UPDATE)
                {
                    e.Cancel = true;
                }
            }
            // 正式 is refused while inserting, and while updating unless _flag is set; for example a
            // loaded draft can become 正式 but a loaded 启用 catalogue cannot.
            if (e.NewValue.ToString() == BaseDataStateEnum.正式.GetHashCode().ToString())
            {
                if (_dirBaseDataOperType == OperEnum.INSERT)
                {
                    e.Cancel = true;
                }
                if (_dirBaseDataOperType == OperEnum.UPDATE)
                {
                    if (!_flag)
                    {
                        e.Cancel = true;
                    }
                }
            }
            // Choosing draft under NONE sets _flag; under UPDATE going back to draft is refused.
            if (e.NewValue.ToString() == BaseDataStateEnum.草稿.GetHashCode().ToString())
            {
                if (_dirBaseDataOperType == OperEnum.NONE)
                {
                    _flag = true;
                }
                if (_dirBaseDataOperType == OperEnum.UPDATE)
                {
                    e.Cancel = true;
                }
            }
        }

        private void rgpState_Properties_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void rgpState_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion

        private void ctrlPurItemsTree1_FocusNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // A node Tag that is not a PurchaseItemsModel becomes null through as, and
            // DirItemClick then clears the fields.
            if (ctrlPurItemsTree1.FocusedNode != null && ctrlPurItemsTree1.FocusedNode.Tag != null)
            {
                DirItemClick(ctrlPurItemsTree1.FocusedNode.Tag as PurchaseItemsModel);
            }
            else
            {
                // With no focused node or no Tag, the attribute fields are cleared and the record
                // is dropped.
                ClearItemDirInfo();
            }
        }
    }
}
