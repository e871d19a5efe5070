/*
 * Manages update packages in two tabs. The first is a read-only list of approval-level packages
 * imported from a file. The second is an editable list of department packages for the current
 * purchase unit's Orgsign. Selecting a grid row looks the package up by its UPDATES_ID through
 * BasicDataUpdatesBll and copies it into the detail editors. Department editing shares two pieces
 * of state, the cached package model and the Add/Update mode: Save uses them to choose between
 * insert and update, and the state radio group's guard uses them to decide which state changes are
 * allowed. The Load handler must run first because it creates the business object every other
 * handler uses.
 */
using System;
using System.Linq.Expressions;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Financial.Common;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

    /// <summary>
    /// 版本升级。
    /// </summary>
namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CtrlSysUpdate : System.Windows.Forms.UserControl
    {
        #region 属性
        /// <summary>
        /// Version text that ValidInput rejects. A trimmed version equal to this string fails
        /// validation, while "00" or "0.0" passes because the comparison is exact string equality.
        /// </summary>
        private const string root = "0";

        /// <summary>
        /// Created in CtrlSysUpdate_Load, not in the constructor, so every grid and button handler
        /// depends on Load having already run.
        /// </summary>
        BasicDataUpdatesBll _basicDataUpdatesBll = null;
        /// <summary>
        /// 当前选中的部门版更新包的Model
        /// </summary>
        BasicDataUpdatesModel _currentDeptUpdatesModel = null;
        /// <summary>
        /// Chooses what Save does: Add inserts a new record and Update writes the cached model
        /// back. It becomes Update whenever a stored package is loaded or just inserted. It returns
        /// to Add through the Add button, after a deletion, or when a selected row's record can't
        /// be found.
        /// </summary>
        ZENROVIA.Comm.SysEnum.OperEnum _deptOperEnum = OperEnum.Add;
        #endregion

        #region 构造函数
        public CtrlSysUpdate()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        private void CtrlSysUpdate_Load(object sender, System.EventArgs e)
        {
            string mPurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            _basicDataUpdatesBll = new BasicDataUpdatesBll();
            //绑定状态
            RadioGroupHelper.BindData(rgpState, "BASE_DATA_STATE");

            BindApprovePackage();
            // The approval list is fetched without a unit argument, while the department list is
            // filtered by the current purchase unit's Orgsign.
            BindDeptPackage(ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.Orgsign);

            // The helper applies its setting across the whole control, so the individual Enabled
            // lines after it must come later to take effect. A grade-one admin gets the helper's
            // true setting with the approval detail panel and department import switched off.
            // Other users get the false setting with both import buttons switched back on.
            if(UnitGrade.IsGradeOneAdmin())
            {
                ResetFormControls.SetControlEnabledOrVisible(this,true,true);
                pnlApproveRight.Enabled = false;
                btnDeptImp.Enabled = false;
            }
            else
            {
                ResetFormControls.SetControlEnabledOrVisible(this, false, true);
                btnDeptImp.Enabled = true;
                btnApproveImp.Enabled = true;
            }
        }

        /// <summary>
        /// 选择审批版更新包删除状态栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdcApproveUpdateList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Hit-testing at the click point means a click on the row that already has focus,
            // which raises no FocusedRowChanged, still reloads its details. Only clicks on a data
            // cell count; clicks on headers or empty space do nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo myHit = gridviewApproveList.CalcHitInfo(e.X,e.Y);
            if(myHit.InRowCell)
            {
                DataRow mDataRow = gridviewApproveList.GetDataRow(myHit.RowHandle);
                if(mDataRow != null)
                {
                    // The hidden UPDATES_ID column supplies the key for a fresh database read. If
                    // that record no longer exists, the editors are blanked rather than left
                    // showing the previous package.
                    BasicDataUpdatesModel mBasicDataUpdatesModel = _basicDataUpdatesBll.SelectOneByPrimary(mDataRow["UPDATES_ID"].ToString());
                    if(mBasicDataUpdatesModel != null)
                    {
                        LoadApprovePackageInfo(mBasicDataUpdatesModel);
                    }
                    else
                    {
                        ClearApproveData();
                    }
                }
            }
        }

        /// <summary>
        /// Copies one approval package into the read-only detail editors. A null creation date,
        /// import date or remark becomes empty text, and dates are shown as year-month-day with no
        /// time part.
        /// </summary>
        private void LoadApprovePackageInfo(BasicDataUpdatesModel pBasicDataUpdatesModel)
        {
            txtApprovePackageName.Text = pBasicDataUpdatesModel.UpdatesName;
            txtApprovePackageVer.Text = pBasicDataUpdatesModel.UpdatesVersion;
            txtApprovePackageInputDate.Text = pBasicDataUpdatesModel.CreatDate == null ? "" : pBasicDataUpdatesModel.CreatDate.Value.ToString("yyyy-MM-dd");
            txtApprovePackageImpDate.Text = pBasicDataUpdatesModel.ImportDate == null ? "" : pBasicDataUpdatesModel.ImportDate.Value.ToString("yyyy-MM-dd");
            txtApprovePackageComm.Text = pBasicDataUpdatesModel.RemarkInfo == null ? "" : pBasicDataUpdatesModel.RemarkInfo;
        }

    
        /// <summary>
        /// 获取审批版更新包
        /// </summary>
        private void BindApprovePackage()
        {
                // A null table sets DataSource to null, so the grid shows no rows instead of
                // keeping the previous list.
                DataTable myBasicDataUpdatesTable = _basicDataUpdatesBll.SelectAllApproveUpdates(true);
                if(myBasicDataUpdatesTable != null)
                {
                    gdcApproveUpdateList.DataSource = myBasicDataUpdatesTable;
                }
                else 
                {
                    gdcApproveUpdateList.DataSource = null;
                }
            
        }

        private void ClearApproveData()
        {
            txtApprovePackageName.Text = "";
            txtApprovePackageVer.Text = "";
            txtApprovePackageInputDate.Text = "";
            txtApprovePackageImpDate.Text = "";
            txtApprovePackageComm.Text = "";
        }

        #region 部门版更新包代码
        /// <summary>
        /// 绑定部门版
        /// </summary>
        private void BindDeptPackage(string pOrgSign)
        {
            // Lists the department packages for the given Orgsign. It is called again after each
            // insert, update, delete or import so the grid matches the database.
            DataTable myBasicDataUpdatesTable = _basicDataUpdatesBll.SelectAllByOrgSign(pOrgSign,true);
            if(myBasicDataUpdatesTable != null)
            {
                gdcDeptUpdateList.DataSource = myBasicDataUpdatesTable;
            }
            else 
            {
                gdcDeptUpdateList.DataSource = null;
            }
        }

        /// <summary>
        /// Resets the editor for a new package: blank name, version and remark, today's date and
        /// the draft state. The date shown is only a preview; Save in Add mode stamps its own
        /// current time into the model.
        /// </summary>
        private void ClearDeptData()
        {
            txtDeptUpdatePackageName.Text = "";
            txtDeptUpdatePackageVer.Text = "";
            txtDeptUpdatePackageInputDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            txtDeptUpdatePackageComm.Text = "";        
            // Radio items are matched by the string of the enum's integer value, the same form in
            // which UpdatesState is stored. This selection passes through the EditValueChanging
            // guard, which judges it against whatever model is cached at that moment.
            rgpState.SelectedIndex = rgpState.Properties.Items.GetItemIndexByValue(((int)BaseDataStateEnum.draft).ToString());
        }

        private void LoadDeptPackageInfo(BasicDataUpdatesModel pBasicDataUpdatesModel)
        {
            if(pBasicDataUpdatesModel != null)
            {
                txtDeptUpdatePackageName.Text = pBasicDataUpdatesModel.UpdatesName;
                txtDeptUpdatePackageVer.Text = pBasicDataUpdatesModel.UpdatesVersion;
                txtDeptUpdatePackageInputDate.Text = pBasicDataUpdatesModel.CreatDate == null ? "" : pBasicDataUpdatesModel.CreatDate.Value.ToString("yyyy-MM-dd");
                txtDeptUpdatePackageComm.Text = pBasicDataUpdatesModel.RemarkInfo == null ? "" : pBasicDataUpdatesModel.RemarkInfo;
                // Setting SelectedIndex raises SelectedIndexChanged, which recomputes the buttons;
                // the callers then set the buttons again themselves.
                rgpState.SelectedIndex = rgpState.Properties.Items.GetItemIndexByValue(pBasicDataUpdatesModel.UpdatesState);               
            }
            else
            {
                ClearDeptData();
            }
        }

        private void gdcDeptUpdateList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {     
        }

        /// <summary>
        /// Loads the focused department package, switches to Update mode and sets the buttons from
        /// the package's stored state. A null focused row changes nothing.
        /// </summary>
        private void gridViewDeptList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow myDataRow = gridViewDeptList.GetFocusedDataRow();
            if(myDataRow != null)
            {
                BasicDataUpdatesModel mBasicDataUpdatesModel = _basicDataUpdatesBll.SelectOneByPrimary(myDataRow["UPDATES_ID"].ToString());
                if(mBasicDataUpdatesModel != null)
                {
                    _deptOperEnum = OperEnum.Update;
                    // The model is cached before LoadDeptPackageInfo so the radio guard compares
                    // the new state against the package being loaded. In the other order, moving
                    // from a draft package to a verified one would be cancelled by the previous
                    // draft's rule, leaving the wrong state selected.
                    _currentDeptUpdatesModel = mBasicDataUpdatesModel;
                    LoadDeptPackageInfo(mBasicDataUpdatesModel);
                    // All four buttons are switched off first, and only those the state allows are
                    // turned back on; a state matching none of the four branches leaves them all
                    // off. For example, an unVerified package ends with Save and Export on and Add
                    // and Delete off.
                    btnDeptAdd.Enabled = false;
                    btnDeptSave.Enabled = false;
                    btnDeptDelete.Enabled = false;
                    btnDeptExt.Enabled = false;
                    string myState = _currentDeptUpdatesModel.UpdatesState;

                    if (myState == ((int)BaseDataStateEnum.fail).ToString())
                    {
                        btnDeptAdd.Enabled = true;
                        btnDeptExt.Enabled = true;
                    }
                    else if (myState == ((int)BaseDataStateEnum.verified).ToString())
                    {
                        btnDeptAdd.Enabled = true;
                        btnDeptExt.Enabled = true;
                    }
                    else if (myState == ((int)BaseDataStateEnum.unVerified).ToString())
                    {
                        btnDeptSave.Enabled = true;
                        btnDeptAdd.Enabled = false;
                        btnDeptExt.Enabled = true;
                    }
                    else if (myState == ((int)BaseDataStateEnum.draft).ToString())
                    {
                        btnDeptSave.Enabled = true;
                        btnDeptAdd.Enabled = true;
                        btnDeptDelete.Enabled = true;
                    }
                }
                else
                {
                    // When the record is gone, the control switches to entering a new package and
                    // clears the cache so the guard applies its no-model rule.
                    _deptOperEnum = OperEnum.Add;
                    _currentDeptUpdatesModel = null;
                    ClearDeptData();
                    btnDeptAdd.Enabled = true;
                    btnDeptSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 验证输入
        /// </summary>
        /// <returns></returns>
        private bool ValidInput()
        {
            // Marks from the previous attempt are cleared first. Both checks always run, so a name
            // of spaces and a version of "0" are flagged together, and Save stops before any
            // database call.
            dxErrorCheck.ClearErrors();
            bool myRet = true;
            if (txtDeptUpdatePackageName.Text.Trim() == "")
            {
                dxErrorCheck.SetError(txtDeptUpdatePackageName, Properties.Resources.NOTNULL);
                myRet = false;
            }

            if (string.IsNullOrEmpty(txtDeptUpdatePackageVer.Text.Trim()) || txtDeptUpdatePackageVer.Text.Trim().Equals(root) )
            {
                dxErrorCheck.SetError(txtDeptUpdatePackageVer, "版本号不能为空或‘0’。");
                myRet = false;
            }
            return myRet;
        }

        /// <summary>
        /// 判断是否有还保持状态是待使用、草稿的版本
        /// </summary>
        /// <returns></returns>
        private bool IsHaveNew(string pOrgsign)
        {
            // Save's Add path refuses to insert when this returns true, that is, when a draft or
            // pending package already exists for the Orgsign.
            return _basicDataUpdatesBll.IsHaveNew(pOrgsign);
        }

        private void btnDeptAdd_Click(object sender, System.EventArgs e)
        {
            // Only resets the editor; nothing reaches the database until Save.
            _deptOperEnum = OperEnum.Add;
            ClearDeptData();
            _currentDeptUpdatesModel = null;
            btnDeptSave.Enabled = true;
            rgpState.Enabled = true;
            // ClearDeptData runs while the previous package is still cached, so its draft
            // selection can be cancelled by that package's rule, as for a verified one. Selecting
            // draft again after the cache is cleared lets the guard's no-model rule accept it.
            rgpState.SelectedIndex = rgpState.Properties.Items.GetItemIndexByValue(((int)BaseDataStateEnum.draft).ToString());
        }

        /// <summary>
        /// Validates, then either inserts a new package (Add mode) or writes the edited fields into
        /// the cached model and stores it (Update mode).
        /// </summary>
        private void btnDeptSave_Click(object sender, System.EventArgs e)
        {
            //验证输入
            if (!ValidInput()) return;

            string mOrgsign = SysParam.CurrentPurchaseUnit.Orgsign;

            // In Add mode the insert is refused when IsHaveNew reports an existing draft or
            // pending package for this Orgsign.
            if (_deptOperEnum == OperEnum.Add)
            {
                //判断有无待使用、草稿的版本
                if (IsHaveNew(mOrgsign))
                {
                    SysMessageBox.ShowInformation(this,"系统中已经存在草稿或待同步的更新包，不能保存。");
                    return;
                }

                _currentDeptUpdatesModel = new BasicDataUpdatesModel();
                _currentDeptUpdatesModel.UpdatesName = txtDeptUpdatePackageName.Text.Trim();
                _currentDeptUpdatesModel.UpdatesVersion = txtDeptUpdatePackageVer.Text.Trim();
                _currentDeptUpdatesModel.CreatDate = System.DateTime.Now;
                _currentDeptUpdatesModel.ImportDate = null;
                _currentDeptUpdatesModel.RemarkInfo = txtDeptUpdatePackageComm.Text.Trim();
                // With no cached model the state guard accepts only draft, so a package created
                // here is stored in the state the user could pick, normally draft.
                _currentDeptUpdatesModel.UpdatesState = rgpState.EditValue.ToString();
                _currentDeptUpdatesModel.Orgsign = ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.Orgsign;

                // A fresh key is generated, and the new package is chained to the latest existing
                // one for this Orgsign through PreviousUpdatesId.
                _currentDeptUpdatesModel.UpdatesId = _basicDataUpdatesBll.GeneratePrimarykey();
                ZENROVIA.Financial.Model.BasicDataUpdatesModel mBasicDataUpdatesModel = _basicDataUpdatesBll.SelectLatestUpdate(mOrgsign);
                if(mBasicDataUpdatesModel != null)//如果是第一个更新包，上一版本就为"0"
                {
                    _currentDeptUpdatesModel.PreviousUpdatesId = mBasicDataUpdatesModel.UpdatesId;
                }
                else
                {
                    _currentDeptUpdatesModel.PreviousUpdatesId = "0";
                }
                //新建数据集
                if (_basicDataUpdatesBll.Insert(_currentDeptUpdatesModel))
                {
                    // Switching to Update after a successful insert makes a second Save update
                    // this same record instead of inserting a duplicate.
                    _deptOperEnum = OperEnum.Update;
                    BindDeptPackage(mOrgsign);
                    SysMessageBox.ShowInformation(this,Properties.Resources.SAVE_SUCCESS);
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_FAILED);
                }
            }
            else if (_deptOperEnum == OperEnum.Update)
            {
                _currentDeptUpdatesModel.UpdatesName = txtDeptUpdatePackageName.Text.Trim();
                _currentDeptUpdatesModel.UpdatesVersion = txtDeptUpdatePackageVer.Text.Trim();
                _currentDeptUpdatesModel.RemarkInfo = txtDeptUpdatePackageComm.Text.Trim();

                //如果修改为“启用”则要判断三者关系
                if (rgpState.EditValue.ToString() == ((int)BaseDataStateEnum.verified).ToString())
                {
                    // Choosing the verified state goes through StartUsingDeptPackage with the
                    // model and the Orgsign, not a plain Update. On success the grid is reloaded
                    // and only Add stays enabled.
                    _currentDeptUpdatesModel.UpdatesState = rgpState.EditValue.ToString();

                    if (_basicDataUpdatesBll.StartUsingDeptPackage(_currentDeptUpdatesModel, ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.Orgsign))
                    {
                        BindDeptPackage(ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.Orgsign);
                        btnDeptAdd.Enabled = true;
                        btnDeptDelete.Enabled = false;
                        btnDeptSave.Enabled = false;
                        btnDeptExt.Enabled = false;
                        SysMessageBox.ShowInformation(this,"启用成功。");
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, "启用失败。");
                    }
                }
                else   //否则修改信息
                {
                    // Any other state is stored with a plain Update. Afterwards an unVerified
                    // package keeps Delete off and enables Export, while every other state turns
                    // Export off.
                    _currentDeptUpdatesModel.UpdatesState = rgpState.EditValue.ToString();
                    if (_basicDataUpdatesBll.Update(_currentDeptUpdatesModel))
                    {
                        BindDeptPackage(mOrgsign);
                        if (_currentDeptUpdatesModel.UpdatesState == ((int)BaseDataStateEnum.unVerified).ToString())
                        {
                            btnDeptDelete.Enabled = false;
                            btnDeptExt.Enabled = true;
                        }
                        else
                        {
                            btnDeptExt.Enabled = false;
                        }
                        SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_SUCCESS);
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_FAILED);
                    }
                }
            }
        }
        
        /// <summary>
        /// 删除版本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeptDelete_Click(object sender, System.EventArgs e)
        {
            // Nothing happens without a cached package or when its stored state is not draft. The
            // state checked is the stored one, not the current radio selection.
            if(_currentDeptUpdatesModel != null)
            {
                string mOrgSign = SysParam.CurrentPurchaseUnit.Orgsign;

                //只有保存状态为草稿的可以删除
                if (_currentDeptUpdatesModel.UpdatesState == ((int)BaseDataStateEnum.draft).ToString())
                {
                    //删除版本
                    if (_basicDataUpdatesBll.DeleteByPrimary(_currentDeptUpdatesModel.UpdatesId))
                    {                           
                        // After deletion the control returns to Add mode with a blank editor and
                        // only Add enabled, and the grid is reloaded without the removed row.
                        _deptOperEnum = OperEnum.Add;
                        ClearDeptData();
                        BindDeptPackage(mOrgSign);
                        btnDeptAdd.Enabled = true;
                        btnDeptSave.Enabled = false;
                        btnDeptDelete.Enabled = false;
                        SysMessageBox.ShowInformation(this, Properties.Resources.SYS_DELETE_SUCCESS);
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, Properties.Resources.SYS_DELETE_FAILED);
                    }
                }
            }
        }

        /// <summary>
        /// 用于控制按钮的显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rgpState_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // When a package is cached, the value read here is replaced by its stored state, so
            // the buttons follow what was saved. Only for a new, unsaved package does the selected
            // value decide. For example, with no cached model and draft selected, Save and Add are
            // enabled but Delete stays off because no record exists yet.
            string myState = rgpState.EditValue.ToString();
            // Export is not touched here; it keeps whatever the last selection or save set.
            btnDeptAdd.Enabled = false;
            btnDeptSave.Enabled = false;
            btnDeptDelete.Enabled = false;

            if (_currentDeptUpdatesModel != null)
            {
                myState = _currentDeptUpdatesModel.UpdatesState;
                if (myState == ((int)BaseDataStateEnum.fail).ToString())
                {
                    btnDeptAdd.Enabled = true;
                }
                else if (myState == ((int)BaseDataStateEnum.verified).ToString())
                {
                    btnDeptAdd.Enabled = true;
                }
                else if (myState == ((int)BaseDataStateEnum.unVerified).ToString())
                {
                    btnDeptSave.Enabled = true;
                    btnDeptAdd.Enabled = false;
                }
                else if (myState == ((int)BaseDataStateEnum.draft).ToString())
                {
                    btnDeptSave.Enabled = true;
                    btnDeptAdd.Enabled = true;
                    btnDeptDelete.Enabled = true;
                }
            }
            else
            {
                if (myState == ((int)BaseDataStateEnum.fail).ToString())
                {
                    btnDeptAdd.Enabled = true;
                }
                else if (myState == ((int)BaseDataStateEnum.verified).ToString())
                {
                    btnDeptAdd.Enabled = true;
                }
                else if (myState == ((int)BaseDataStateEnum.unVerified).ToString())
                {
                    btnDeptSave.Enabled = true;
                    btnDeptAdd.Enabled = false;
                }
                else if (myState == ((int)BaseDataStateEnum.draft).ToString())
                {
                    btnDeptSave.Enabled = true;
                    btnDeptAdd.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Enforces the allowed state changes, measured from the stored state of the cached package
        /// rather than from the radio's previous value. A new package may only be draft. A draft
        /// cannot jump straight to verified or fail, and an unVerified package cannot go to fail or
        /// draft. Verified and failed packages cannot change at all. Setting e.Cancel keeps the
        /// current selection.
        /// </summary>
        private void rgpState_Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (_currentDeptUpdatesModel != null)
            {
                string myState = _currentDeptUpdatesModel.UpdatesState;
                if (myState == ((int)BaseDataStateEnum.draft).ToString()) //不能直接修改成启用或者停用
                {
                    if (e.NewValue.ToString() == ((int)BaseDataStateEnum.verified).ToString() ||
                        e.NewValue.ToString() == ((int)BaseDataStateEnum.fail).ToString())
                    {
                        e.Cancel = true;
                    }
                }
                else if (myState == ((int)BaseDataStateEnum.unVerified).ToString()) //不能修改成停用或者草稿
                {
                    if (e.NewValue.ToString() == ((int)BaseDataStateEnum.fail).ToString() ||
                        e.NewValue.ToString() == ((int)BaseDataStateEnum.draft).ToString())
                    {
                        e.Cancel = true;
                    }
                }
                else if (myState == ((int)BaseDataStateEnum.verified).ToString()) //只能保持原来的状态
                {
                    if (myState != e.NewValue.ToString())
                    {
                        e.Cancel = true;
                    }
                }
                else if (myState == ((int)BaseDataStateEnum.fail).ToString()) //只能保持原来的状态
                {
                    if (myState != e.NewValue.ToString())
                    {
                        e.Cancel = true;
                    }
                }
            }
            else
            {
                if (e.NewValue.ToString() != ((int)BaseDataStateEnum.draft).ToString())
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 上级单位导入基础数据 审批版定义的基础数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApproveImp_Click(object sender, System.EventArgs e)
        {
            // Imports approval-level base data from the chosen file using the upper-level-unit
            // import type; success reloads the approval grid from the database.
            ImportFileDialog myOpenFileDialog = new ImportFileDialog();
            if (myOpenFileDialog.ShowDialog(this) != DialogResult.OK)
                return;

            string mFileName = myOpenFileDialog.FileName;
            BaseDataCommImp mBaseDataCommImp = new BaseDataCommImp(SysParam.CurrentPurchaseUnit);
            mBaseDataCommImp.ImpExpTypeEnum = ImpExpType.UpLevelUnit;
            try
            {
                ZENROVIA.Financial.ImpExp.Model.BaseDataComm mBaseDataComm = new ZENROVIA.Financial.ImpExp.Model.BaseDataComm();
                if (mBaseDataCommImp.Import(mFileName, out mBaseDataComm))
                {
                    string mPurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                    BindApprovePackage();
                    SysMessageBox.ShowInformation(this,Properties.Resources.SYS_IMPORT_SUCCESS);
                }
                else
                {
                    // Whether Import returns false or throws, the message shows the importer's
                    // ErrorMsg as the reason.
                    SysMessageBox.ShowInformation(this,string.Format("导入失败！{0}原因：{1}", System.Environment.NewLine, mBaseDataCommImp.ErrorMsg));
                    return;
                }
            }
            catch
            {
                SysMessageBox.ShowInformation(this, string.Format("导入失败！{0}原因：{1}", System.Environment.NewLine, mBaseDataCommImp.ErrorMsg));
            }
        }

        /// <summary>
        /// 导出部门更新包
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeptExt_Click(object sender, System.EventArgs e)
        {
            // A negative FocusedRowHandle means no data row is focused, for example when the grid
            // is empty, so the export stops before asking for a file name.
            if (this.gridViewDeptList.FocusedRowHandle < 0)
            {
                SysMessageBox.ShowInformation(this,"请选择更新包后再导出。");
                return;
            }

            ExportFileDialog myExportFileDialog = new ExportFileDialog(ImpExpType.UnitExportDir, null);
            if (myExportFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            ZENROVIA.Financial.Bll.BaseDataDeptExp mBaseDataExp = null;
            try
            {
                string mSaveFileName = myExportFileDialog.FileName;
                // The exporter works from the current user and purchase unit rather than from the
                // focused row's data.
                mBaseDataExp = new ZENROVIA.Financial.Bll.BaseDataDeptExp(ZENROVIA.Financial.Common.SysParam.CurrentUser,
                ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit, 
                null,
                "1");

                mBaseDataExp.Export(mSaveFileName);
                SysMessageBox.ShowInformation(this,Properties.Resources.SYS_EXPORT_SUCCESS);
            }
            catch (Exception)
            {
                string myMsg = Properties.Resources.SYS_EXPORT_FAILED;
                // The exporter's own message is appended only when it was constructed and recorded
                // one. An exception during construction leaves only the generic failure text.
                if (mBaseDataExp != null && !string.IsNullOrEmpty(mBaseDataExp.ErrorMsg))
                {
                    myMsg = string.Format("{0}\n{1}", myMsg, mBaseDataExp.ErrorMsg);
                }
                SysMessageBox.ShowInformation(this, myMsg);
            }          
        }
        /// <summary>
        /// 导入部门更新包
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeptImp_Click(object sender, System.EventArgs e)
        {
            // Imports a department package from the chosen file for the current purchase unit and
            // reloads the department grid on success.
            ImportFileDialog myOpenFileDialog = new ImportFileDialog();
            if (myOpenFileDialog.ShowDialog(this) != DialogResult.OK)
                return;

            string mFileName = myOpenFileDialog.FileName;

            try
            {
                ZENROVIA.Financial.Bll.BaseDataDeptImp myBaseDataDeptImp = new ZENROVIA.Financial.Bll.BaseDataDeptImp(ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit);

                string mSaveDir = string.Empty;
                ZENROVIA.Financial.ImpExp.Model.BaseData mBaseData = new ZENROVIA.Financial.ImpExp.Model.BaseData();
                if (myBaseDataDeptImp.Import(mFileName, out mBaseData))
                {
                    BindDeptPackage(ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.Orgsign);
                    SysMessageBox.ShowInformation(this,Properties.Resources.SYS_IMPORT_SUCCESS);
                }
                else
                {
                    SysMessageBox.ShowInformation(this,string.Format("导入失败！{0}原因：{1}", System.Environment.NewLine, myBaseDataDeptImp.ErrorMsg));
                }
            }
            catch
            {
                // The importer is declared inside the try block, so a thrown exception can only
                // report the generic failure. A false return from Import, by contrast, also shows
                // ErrorMsg.
                SysMessageBox.ShowInformation(this,Properties.Resources.SYS_IMPORT_FAILED);
            }
        }

        /// <summary>
        /// 更新审批更新包权限界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridviewApproveList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Covers focus changes made by keyboard or code. The focused row's UPDATES_ID is
            // looked up and shown, or the editors are blanked when the record is gone; a null
            // focused row leaves the editors unchanged.
            DataRow myDataRow = gridviewApproveList.GetFocusedDataRow();
            if(myDataRow != null)
            {
                BasicDataUpdatesModel mBasicDataUpdatesModel = _basicDataUpdatesBll.SelectOneByPrimary(myDataRow["UPDATES_ID"].ToString());
                if(mBasicDataUpdatesModel != null)
                {
                    LoadApprovePackageInfo(mBasicDataUpdatesModel);
                }
                else
                {
                    ClearApproveData();
                }
            }
        }

        /// <summary>
        /// 选择部门更新包更新状态栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewDeptList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Unlike the approval grid's handler, any hit inside a row counts, not only a data
            // cell. Clicks outside rows return at once.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo myHit = gridViewDeptList.CalcHitInfo(e.Location);
            if (!myHit.InRow)
                return;

            DataRow mDataRow = gridViewDeptList.GetDataRow(myHit.RowHandle);
            if(mDataRow != null)
            {
                BasicDataUpdatesModel mBasicDataUpdatesModel = _basicDataUpdatesBll.SelectOneByPrimary(mDataRow["UPDATES_ID"].ToString());
                if(mBasicDataUpdatesModel != null)
                {
                    _deptOperEnum = OperEnum.Update;
                    _currentDeptUpdatesModel = mBasicDataUpdatesModel;
                    LoadDeptPackageInfo(mBasicDataUpdatesModel);
                    btnDeptAdd.Enabled = false;
                    btnDeptSave.Enabled = false;
                    btnDeptDelete.Enabled = false;
                    btnDeptExt.Enabled = false;

                    string myState = _currentDeptUpdatesModel.UpdatesState;
                    // For the fail and verified states this path enables only Add, while
                    // gridViewDeptList_FocusedRowChanged also enables Export for them.
                    if (myState == ((int)BaseDataStateEnum.fail).ToString())
                    {
                        btnDeptAdd.Enabled = true;
                    }
                    else if (myState == ((int)BaseDataStateEnum.verified).ToString())
                    {
                        btnDeptAdd.Enabled = true;
                    }
                    else if (myState == ((int)BaseDataStateEnum.unVerified).ToString())
                    {
                        btnDeptSave.Enabled = true;
                        btnDeptAdd.Enabled = false;
                        btnDeptExt.Enabled = true;
                    }
                    else if (myState == ((int)BaseDataStateEnum.draft).ToString())
                    {
                        btnDeptSave.Enabled = true;
                        btnDeptAdd.Enabled = true;
                        btnDeptDelete.Enabled = true;
                    }
                }
                else
                {
                    _deptOperEnum = OperEnum.Add;
                    _currentDeptUpdatesModel = null;
                    ClearDeptData();
                    btnDeptAdd.Enabled = true;
                    btnDeptSave.Enabled = true;
                }
            }         
        }

        #endregion

        #endregion 窗口事件

        
    }
}
