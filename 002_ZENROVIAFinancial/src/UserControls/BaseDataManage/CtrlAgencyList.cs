/*
 * Lists social agency records in a DevExpress grid, filtered by name, two qualification combos and
 * a state combo. It either manages records through add, update, delete and view dialogs or, in
 * Select mode, hands the focused row back to its host form. The Load handler binds the combos
 * through InitUi and then queries, so every search runs after the combos have items. The
 * constructor-supplied mode and two flags decide which buttons show and which query
 * btnSearch_Click issues. After add, update and delete, the focused-row handler is called again to
 * recompute whether btnDelete and the plEdit panel are enabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;
using System.Linq;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 设置页面显示社会代理机构列表控件
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlAgencyList : UserControl
    {
        /// <summary>
        /// 代理机构业务类
        /// </summary>
        private SocialAgencyBll _agencyBll = new SocialAgencyBll();
        /// <summary>
        /// Mode chosen by the constructor. Select hides btnAdd and btnUpdate, trims the state combo
        /// and forces searches to Approved records; any other value hides btnListOK.
        /// </summary>
        private OperEnum _operEnum;
        /// <summary>
        /// btnSearch_Click tests isJzcg before isBmjzcg, and both flags only matter in Select mode.
        /// </summary>
        private bool isJzcg = false;    // 查询机构是否为集中采购机构（选择）
        private bool isBmjzcg = false;  // 查询的是否为本部门的采购机构（选择）

        /// <summary>
        /// 设置页面显示社会代理机构列表控件
        /// </summary>
        public CtrlAgencyList()
        {
            // No mode is passed here, so _operEnum keeps its default value and both flags stay
            // false.
            InitializeComponent();

            //隐藏“确定“按钮
            btnListOK.Visible = false;
        }

        /// <summary>
        /// 设置页面显示社会代理机构列表控件
        /// </summary>
        public CtrlAgencyList(OperEnum pOperEnum)
        {
            InitializeComponent();

            this._operEnum = pOperEnum;

            // btnDelete is not hidden in Select mode; it stays governed by plEdit.Enabled and the
            // focused-row handler like in every other mode.
            if (pOperEnum == OperEnum.Select)
            {
                //隐藏“新增、修改“按钮等
                btnAdd.Visible = false;
                btnUpdate.Visible = false;
            }
            else
            {
                //隐藏“确定“按钮
                btnListOK.Visible = false;
            }
        }

        /// <summary>
        /// 设置页面显示社会代理机构列表控件
        /// </summary>
        public CtrlAgencyList(OperEnum pOperEnum,bool pIsJZCG,bool pIsBMJZCF)
        {
            InitializeComponent();

            // When both flags are true, isJzcg wins in btnSearch_Click and isBmjzcg has no effect.
            this.isJzcg = pIsJZCG;
            this.isBmjzcg = pIsBMJZCF;
            this._operEnum = pOperEnum;

            if (pOperEnum == OperEnum.Select)
            {
                //隐藏“新增、修改“按钮等
                btnAdd.Visible = false;
                btnUpdate.Visible = false;
            }
            else
            {
                //隐藏“确定“按钮
                btnListOK.Visible = false;
            }
        }

        /// <summary>
        /// 设置页面显示社会代理机构列表控件
        /// </summary>
        public CtrlAgencyList(OperEnum pOperEnum, bool pIsJZCG)
        {
            InitializeComponent();

            // This overload leaves isBmjzcg false, so Select mode searches either seller agencies
            // only or all approved agencies.
            this.isJzcg = pIsJZCG;
            this._operEnum = pOperEnum;

            if (pOperEnum == OperEnum.Select)
            {
                //隐藏“新增、修改“按钮等
                btnAdd.Visible = false;
                btnUpdate.Visible = false;
            }
            else
            {
                //隐藏“确定“按钮
                btnListOK.Visible = false;
            }
        }

        #region 页面方法
        /// <summary>显示时触发
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // base.OnLoad raises Load, whose handler has already bound the combos and searched.
            // Pending window messages are handled before this second search runs.
            Application.DoEvents();

            btnSearch_Click(null, EventArgs.Empty);
        } 

        /// <summary>
        /// 页面初始化
        /// </summary>
        private void InitUi()
        {
            //代理机构名称
            txtAgencyName.Text = string.Empty;

            //采购审批资质、采购确认资质
            ImageComboBoxEditHelper.BindData(imgcboAuditLic, "CGSPZZ", 0);
            ImageComboBoxEditHelper.BindData(imgcboOkLic, "CGQRZZ", 0);

            //绑定状态
            ImageComboBoxEditHelper.BindData(imgcboState, "BASE_DATA_STATE", 0);

            //查询时把“未上报、未提交”状态移除
            if (_operEnum == OperEnum.Select)
            {
                // On an int-based enum GetHashCode yields the numeric value, so its string form
                // matches the item values the combo was bound with.
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboState, BaseDataStateEnum.NotReported.GetHashCode().ToString());
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboState, BaseDataStateEnum.AutoCreated.GetHashCode().ToString());
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboState, BaseDataStateEnum.IssueApprovalNotPass.GetHashCode().ToString());
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboState, System.DBNull.Value.ToString());
                // Reselects the first remaining item, since a removed item may have been the
                // selected one.
                imgcboState.SelectedIndex = 0;
            }
        } 

        /// <summary>
        /// 清空界面
        /// </summary>
        private void ClearUi()
        {
            //代理机构名称
            txtAgencyName.Text = string.Empty;

            //采购审批资质、采购确认资质
            imgcboAuditLic.SelectedIndex = 0;
            // Reset only clears the filters; it does not re-run the search. In Select mode the
            // state combo is left alone because the search ignores it there.
            imgcboOkLic.SelectedIndex = 0;

            //非查询时重置状态
            if (_operEnum != OperEnum.Select)
            {
                imgcboState.SelectedIndex = 0;
            }
        } 

        /// <summary>
        /// 确定返回选择的记录
        /// </summary>
        private void btnListOK_Click(object sender, EventArgs e)
        {
            //返回选择的记录
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);

            // GetDataRow returns null when no valid row is focused, for example when the grid is
            // empty.
            if (dr != null)
            {
                // The chosen DataRow travels to the host form through Tag, paired with
                // DialogResult Yes.
                ParentForm.Tag = dr;
                ParentForm.DialogResult = DialogResult.Yes;
                // Only a control placed directly on a Form closes that form; when nested deeper,
                // only this control is disposed.
                if (Parent is Form)
                {
                    ParentForm.Close();
                }
                else
                {
                    Dispose();
                }
            }
            else
            {
                SysMessageBox.ShowInformation(this, "请选择代理机构。");
            }
        }       
        #endregion      

        #region 页面事件

        /// <summary>页面加载
        /// </summary>
        private void CtrlAgencyList_Load(object sender, EventArgs e)
        {
            // Keeps the designer from binding lookup data and calling the business layer.
            if (!DesignMode)
            {
                //页面初始化
                InitUi();

                //绑定表格类型列采购审批资质、确认资质转换解析器
                ORG_APPROVE_CRED.DisplayFormat.Format = new SysFormat("CGSPZZ");
                // The grid columns hold codes; these formatters use the same keys the filter
                // combos are bound with.
                ORG_CONFIRM_CRED.DisplayFormat.Format = new SysFormat("CGQRZZ");
                STATE.DisplayFormat.Format = new SysFormat("BASE_DATA_STATE");

                //代理机构业务类
                _agencyBll = new SocialAgencyBll();

                //查询代理机构
                btnSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// 清除按钮
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            //清空界面
            ClearUi();
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The selected item is cast without a null check, so both qualification combos must
            // have a selection; InitUi sets one before the first search.
            string auditlic = ((ImageComboBoxItem)imgcboAuditLic.SelectedItem).Value.ToString();

            string okLic = ((ImageComboBoxItem)imgcboOkLic.SelectedItem).Value.ToString();

            // Used only outside Select mode; Select mode always substitutes the Approved state.
            string state = imgcboState.EditValue.ToString();

            // 因为要区别筛选，这里需要知道当前登陆用户所在单位类型
            string currUnitType = SysParam.CurrentPurchaseUnit.Orgsign;
            string currPurunitId = SysParam.CurrentPurchaseUnit.PurUnitId;

            DataTable dt = null;
            // Example: Select mode with isBmjzcg true issues two Approved queries, one with
            // "0"/dljglx001 and one with currUnitType/dljglx002, then merges them.
            if (_operEnum == OperEnum.Select)
            {
                // 代理列表增加筛选机构类型要求
                if (isJzcg)  // 集中采购机构 只能选择出卖方的代理
                {
                    // 取“业务适用区分” = “0”（出卖方代理 dljglx001）的已启用代理
                    dt = _agencyBll.SelectAllDeptAgency(txtAgencyName.Text, auditlic, okLic, BaseDataStateEnum.Approved.GetHashCode().ToString(), "0", "dljglx001", ""); // dt1       
                    
                }
                else if (isBmjzcg) //部门集中采购机构，只能选择本机构的代理，和出卖方的代理
                {
                    // 取“业务适用区分” = 当前单位（部门集中代理 dljglx002）的已启用代理
                    dt = _agencyBll.SelectAllDeptAgency(txtAgencyName.Text, auditlic, okLic, BaseDataStateEnum.Approved.GetHashCode().ToString(), currUnitType, "dljglx002", ""); // dt2

                    // 取“业务适用区分” = “0”（出卖方代理 dljglx001）的已启用代理
                    DataTable dt1 = _agencyBll.SelectAllDeptAgency(txtAgencyName.Text, auditlic, okLic, BaseDataStateEnum.Approved.GetHashCode().ToString(), "0", "dljglx001", ""); // dt1 

                    // 思路：cloneDt1 = dt1  cloneDt2 = dt 最后： cloneDt1.Import(cloneDt2)

                    DataTable cloneDt1 = dt1.Copy();
                    // ImportRow copies each department row into the copy of dt1, so seller
                    // agencies come first and department agencies follow; duplicates are not
                    // removed.
                    foreach (DataRow dr in dt.Rows)
                    {
                        cloneDt1.ImportRow(dr);
                    }

                    dt = cloneDt1;
                }
                else
                {
                    // Plain Select mode: Approved records of every agency type.
                    dt = _agencyBll.SelectAllDeptAgency(txtAgencyName.Text, auditlic, okLic, BaseDataStateEnum.Approved.GetHashCode().ToString(), "", "", ""); 
                }
            }
            else
            {
                // Management mode filters by whatever state the user picked.
                dt = _agencyBll.SelectAllDeptAgency(txtAgencyName.Text, auditlic, okLic, state, "", "", "");
            }
            // An empty result clears the grid instead of binding an empty table; SetColFildName
            // maps columns to the table's fields before binding.
            if (dt != null && dt.Rows.Count > 0)
            {                
                GridViewHelper.SetColFildName(gridView1, dt);
                gdcAgencyList.DataSource = dt;
            }
            else
            {
                gdcAgencyList.DataSource = null;
            }
        }

        /// <summary>
        /// 新增按钮
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            CtrlAgencyEdit addUc = new CtrlAgencyEdit(OperEnum.Add, "add");
            var dr = new FrmContainer(addUc, "代理机构维护") { MinimizeBox = false }.ShowDialog(this);
            // Either OK or Yes from the edit dialog counts as saved and triggers a refresh.
            if (dr == DialogResult.OK || dr == DialogResult.Yes)
            {
                // The handler uses neither sender nor e, so passing nulls is enough to recompute
                // button states for the newly focused row.
                btnSearch_Click(sender, e);
                // 这里需要解决用户录入后，修改和删除按钮行状态重置问题
                gridView1_FocusedRowChanged(null, null);
            }
        }
        
        /// <summary>
        /// 编辑按钮
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                var dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (dr != null)
                {
                    // The key is read as "agency_code" here, while other handlers use
                    // "AGENCY_CODE"; DataRow lookup by name falls back to a case-insensitive
                    // match.
                    var addUc = new CtrlAgencyEdit(OperEnum.Update, dr["agency_code"].ToString());
                    var result = new FrmContainer(addUc, "") { MinimizeBox = false, Text = "代理机构维护" }.ShowDialog(this);
                    if (result == DialogResult.OK || result == DialogResult.Yes)
                    {
                        btnSearch_Click(sender, e);
                        // 这里需要解决用户录入后，修改和删除按钮行状态重置问题
                        gridView1_FocusedRowChanged(null, null);
                    }
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                }
            });
        }

        /// <summary>查看明细
        /// </summary>
        private void btnOper_OpenLink(object sender, OpenLinkEventArgs e)
        {

        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no focused row nothing is deleted, but the focus handler below still runs.
            DataRow row = gridView1.GetFocusedDataRow();
            if (row != null)
            {
                var result = SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM);
                // Only a confirming answer goes ahead with the delete.
                if (result == DialogResult.Yes || result == DialogResult.OK)
                {
                    string id = row["AGENCY_CODE"].ToString();
                    SocialAgencyBll sagenctbs = new SocialAgencyBll();

                     // The grid is refreshed before the success message, so the deleted row is
                     // already gone when the message appears.
                     if (sagenctbs.DeleteByPrimary(id))
                     {
                         btnSearch_Click(sender, e);
                         SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
                     }
                     else
                     {
                         SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                     }
                }
            }
            // 这里需要解决用户录入后，修改和删除按钮行状态重置问题
            gridView1_FocusedRowChanged(null, null);
        }
        #endregion

        //是否授权显示明确

        #region

        /// <summary>
        /// 焦点行改变
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Reloads the agency by key on every focus change, so button states follow the stored
            // record rather than the grid's copy. When no row is focused the buttons keep their
            // previous states.
            DataRow row = gridView1.GetFocusedDataRow();
            if (row != null)
            {
                string agencyCode = row["AGENCY_CODE"].ToString();
                SocialAgencyBll _agencyBll = new SocialAgencyBll();
                SocialAgencyModel _agencyModel = _agencyBll.SelectOneByPrimary(agencyCode);

                // Deleting is allowed only when the stored state string is exactly "9".
                btnDelete.Enabled = (_agencyModel.State == "9");

                // && binds tighter than ||. Example: dljglx003 enables editing for any user;
                // dljglx002 only for a grade-one admin; dljglx001 never.
                plEdit.Enabled = (_agencyModel.OrgType=="dljglx002"||_agencyModel.OrgType=="dljglx003") && UnitGrade.IsGradeOneAdmin()
                    || _agencyModel.OrgType == "dljglx003" && !UnitGrade.IsGradeOneAdmin() ? true : false;
            }
        } 
        #endregion

        /// <summary>
        /// Opens the editor in View mode for the focused row, keyed by AGENCY_CODE.
        /// </summary>
        private void gdcAgencyList_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // 再加载一次，怕本行数据已经变了的情况
                DataRowView drv = (DataRowView)gridView1.GetRow(gridView1.FocusedRowHandle);
                // Rows with a blank key are skipped; with a DataTable source, GetRow returns a
                // DataRowView, so the cast holds.
                if (drv != null && drv["AGENCY_CODE"] != null && drv["AGENCY_CODE"].ToString().Trim().Length > 0)
                {
                    var addUc = new CtrlAgencyEdit(OperEnum.View, drv["AGENCY_CODE"].ToString());
                    FrmContainer con = new FrmContainer(addUc, "") { Text = "代理机构明细信息" };
                    var result = con.ShowDialog(this);
                }
            });
        }

        /// <summary>
        /// The grid's "查看" link opens the same read-only detail dialog as a double-click.
        /// </summary>
        private void btnOper_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // 再加载一次，怕本行数据已经变了的情况
                DataRowView drv = (DataRowView)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (drv != null && drv["AGENCY_CODE"] != null && drv["AGENCY_CODE"].ToString().Trim().Length > 0)
                {
                    var addUc = new CtrlAgencyEdit(OperEnum.View, drv["AGENCY_CODE"].ToString());
                    FrmContainer con = new FrmContainer(addUc, "") { Text = "代理机构明细信息" };
                    var result = con.ShowDialog(this);
                }
            });
        }

        private void imgcboState_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The stored name text is trimmed, so the next search uses the trimmed value.
        /// </summary>
        private void txtAgencyName_Leave(object sender, EventArgs e)
        {
            // 用户输入项左右空格去除
            txtAgencyName.Text = txtAgencyName.Text.Trim();
        }
    }
}
