/*
 * Event handlers for the centralized-purchasing editor. They react to changes in organisation
 * form, cross-year flag, planned purchase date, three-year service options and import choice by
 * rebinding lists, filling or locking fields and updating shared state such as _isMonths,
 * _isThreeYearServ, _threeYearType and _isGov. The planned purchase date drives much of the rest:
 * its first four characters give the year used to pick a project, the previous year's plan of that
 * project then prefills the form, and the full value is written into every row of the
 * project-classification grid. Button handlers add and remove rows in the project and
 * classification grids. They also open dialogs, or an embedded editor, for temporary budget
 * indicators, budget-indicator filing, estimate write-off and related purchase applications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 集中采购
    /// </summary>
    public partial class CtrlCentralizedPurchasing : UserControl, IExit
    {
        #region 事件
        /// <summary>
        /// Sets the agency name field from the organisation form. For the centralized-purchasing
        /// form it looks up the current purchase unit's department by Orgsign. For three known Jglb
        /// codes it fills in a fixed agency name and tag and locks the field. Any other
        /// organisation form clears and unlocks the field. If the department record or its Jglb
        /// value is missing, the field is left exactly as it was.
        /// </summary>
        private void imgcboOrgForms_TextChanged(object sender, EventArgs e)
        {
            if (imgcboOrgForms.Text.Trim().Equals("集中采购"))
            {
                MbPartyDeptBll mbPartyDeptBll = new MbPartyDeptBll();
                // A null department record or a null Jglb skips all changes, so an agency locked
                // by an earlier selection stays locked.
                if (mbPartyDeptBll.SelectOneByPrimary(SysParam.CurrentPurchaseUnit.Orgsign) != null)
                {
                    if (mbPartyDeptBll.SelectOneByPrimary(SysParam.CurrentPurchaseUnit.Orgsign).Jglb != null)
                    {
                        string jglb = mbPartyDeptBll.SelectOneByPrimary(SysParam.CurrentPurchaseUnit.Orgsign).Jglb.Trim();
                        if (jglb.Equals("jglb001"))//中央国家机关政府采购中心
                        {
                            this.txtAgencyName.Text = "中央国家机关政府采购中心";
                            // The Tag holds the agency code that goes with the displayed name.
                            // Both are set together, and Enabled is turned off so the user cannot
                            // overwrite a fixed agency.
                            this.txtAgencyName.Tag = "10002";

                            this.txtAgencyName.Enabled = false;
                        }
                        else if (jglb.Equals("jglb002"))//中共中央直属机关采购中心
                        {
                            this.txtAgencyName.Text = "中共中央直属机关采购中心";
                            this.txtAgencyName.Tag = "10001";

                            this.txtAgencyName.Enabled = false;
                        }
                        else if (jglb.Equals("jglb003"))//全国人大机关采购中心
                        {
                            this.txtAgencyName.Text = "全国人大机关采购中心";
                            this.txtAgencyName.Tag = "10003";
                            this.txtAgencyName.Enabled = false;
                        }
                        else
                        {
                            // An unrecognised category leaves the agency to the user. Text and tag
                            // are cleared so no code from an earlier selection survives.
                            this.txtAgencyName.Text = null;
                            this.txtAgencyName.Tag = null;
                            this.txtAgencyName.Enabled = true;
                        }
                    }
                }
            }
            else
            {
                // Leaving the centralized form resets the agency the same way and releases any
                // lock set above.
                this.txtAgencyName.Text = null;
                this.txtAgencyName.Tag = null;
                this.txtAgencyName.Enabled = true;
            }
        }

        /// <summary>
        /// 是否跨年采购CheckedChanged方法
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

            // Rebinds the planned purchase date list for the new cross-year state.
            isRepayChecked();
        }

        /// <summary>
        /// 是否跨年采购选择后初始化计划采购日期
        /// </summary>
        public void isRepayChecked()
        {
            // Fills detPlanPurDateAudit with planned purchase dates and records in _isMonths which
            // list it holds. Only when _isBatch is set and the item code is A0206180203 is the
            // list filtered and a default chosen. Otherwise the list is rebound unfiltered: from
            // the four-argument overload when _isMonths is already true, or from the two-argument
            // overload when it is false.
            ReportTimeConfigBll reportTimeConfigBll;
            if (_isBatch && this.txtPurItemCodeAudit.Text.ToString().Equals("A0206180203"))
            {
                reportTimeConfigBll = new ReportTimeConfigBll();
                // The items are cleared before any list is fetched or bound for this item.
                this.detPlanPurDateAudit.Properties.Items.Clear();
                // The two-argument list is the fallback and is used only if the four-argument list
                // ends up empty.
                List<string> time = reportTimeConfigBll.GetPlanPurchaseTime(checkBox1.Checked, _purUnit);
                //获取计划采购年的默认时间
                var mTime = reportTimeConfigBll.GetPlanPurchaseTime(_purUnit, _isRepay, _isBatch, checkBox1.Checked);
                if (mTime.Count > 0)
                {
                    // Walks backwards so that each RemoveAt leaves the indices still to be visited
                    // unchanged. Entries at positions 1, 2, 3, 10, 11 and 12 are dropped. For
                    // example, a 13-entry list keeps positions 0 and 4 to 9, seven entries; a
                    // 12-entry list has no position 12 and also ends with seven.
                    for (int i = mTime.Count - 1; i >= 0; i--)
                    {
                        // The position set is rebuilt on every pass; only its membership test
                        // matters.
                        List<int> l = new List<int> { 1, 2, 3, 10, 11, 12 };
                        if (l.Exists(n => n == i))
                        {
                            mTime.RemoveAt(i);
                        }
                    }
                }
                ImageComboBoxEditHelper.BindDateTime(this.detPlanPurDateAudit, mTime);
                // _isMonths is true whenever the filtered four-argument list is non-empty. It is
                // switched back below when the fallback list is used instead.
                _isMonths = true;
                if (mTime.Count == 0)
                {
                    if (time.Count > 0)
                    {
                        // Same backward walk over the fallback list, removing every entry whose
                        // text names the second or third quarter.
                        for (int i = time.Count - 1; i >= 0; i--)
                        {
                            if (time[i].Contains("第2季度")||time[i].Contains("第3季度"))
                            {
                                time.RemoveAt(i);
                            }
                        }
                    }
                    ImageComboBoxEditHelper.BindDateTime(this.detPlanPurDateAudit, time);
                    _isMonths = false;
                }
                // Preselects the first entry whenever either list has items. That index is what
                // the date handler treats as the default choice; if both lists are empty, nothing
                // is selected.
                if (mTime.Count != 0 || time.Count!=0)
                {
                    this.detPlanPurDateAudit.SelectedIndex = 0;
                }
            }
            else if (_isMonths)
            {
                // For other items the list is rebound without filtering and without choosing a
                // default. Which overload is used depends on the current _isMonths value.
                reportTimeConfigBll = new ReportTimeConfigBll();
                ImageComboBoxEditHelper.BindDateTime(this.detPlanPurDateAudit, reportTimeConfigBll.GetPlanPurchaseTime(_purUnit, _isRepay, _isBatch, checkBox1.Checked));
            }
           
            else
            {
                reportTimeConfigBll = new ReportTimeConfigBll();
                ImageComboBoxEditHelper.BindDateTime(this.detPlanPurDateAudit, reportTimeConfigBll.GetPlanPurchaseTime(checkBox1.Checked, _purUnit));
            }
        }

        /// <summary>
        /// 是否政府采购
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void isGovChk_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps _isGov in step with the check box.
            _isGov = this.isGovChk.Checked;
        }

        /// <summary>
        /// 选择为备案采购时，显示参加评审单位内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgcbolblIsPass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the only choice that shows labelControl2. Every other index, including -1
            // with nothing selected, hides it.
            if (this.imgcbolblIsPass.SelectedIndex == 1)
            {
                this.labelControl2.Visible = true;
            }
            else
                this.labelControl2.Visible = false;
        }

        /// <summary>
        /// 追加减采购额,预算指标号获取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gpBudgetList_Click(object sender, EventArgs e)
        {
            // All work is done in GetApplyType.
            GetApplyType();

        }

        /// <summary>
        /// 计划采购日期选择触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void detPlanPurDateAudit_SelectedValueChanged(object sender, EventArgs e)
        {


            #region 非默认年份修改提示消息
            // The non-default-date confirmation applies only outside Edit and ManageEdit, so
            // changing the date while editing an existing plan raises no prompt.
            if (_operEnum != OperEnum.Edit && _operEnum != OperEnum.ManageEdit)
            {
                // Both _isMonths branches apply the same rule for batch plans. Without cross-year,
                // any choice other than the first entry must be confirmed; with cross-year
                // checked, every choice must be confirmed.
                if (_isMonths)
                {
                    if (_isBatch && checkBox1.Checked == false)
                    {
                        // Index 0 is the default preselected by isRepayChecked, and -1 means
                        // nothing is selected, so neither raises a prompt.
                        if (this.detPlanPurDateAudit.SelectedIndex != 0 && this.detPlanPurDateAudit.SelectedIndex != -1)
                        {
                            DialogResult dialogResult = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion("您确定选择非默认计划采购时间吗？");
                            if (dialogResult != DialogResult.Yes)
                            {
                                // Declining reverts to the default entry. This assignment can
                                // raise this same event again, where index 0 passes without a
                                // prompt.
                                this.detPlanPurDateAudit.SelectedIndex = 0;
                            }
                        }
                    }
                    else if (_isBatch && checkBox1.Checked == true)
                    {
                        // With cross-year checked, every date change prompts, even a move to index
                        // 0.
                        DialogResult dialogResult = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion("您确定选择非默认计划采购时间吗？");
                        if (dialogResult != DialogResult.Yes)
                        {
                            // Declining clears cross-year before resetting the date. If
                            // checkBox1_CheckedChanged is attached, clearing the box reruns
                            // isRepayChecked and rebinds the list.
                            checkBox1.Checked = false;
                            this.detPlanPurDateAudit.SelectedIndex = 0;
                        }
                    }
                }
                else
                {
                    if (_isBatch && checkBox1.Checked == false)
                    {
                        if (this.detPlanPurDateAudit.SelectedIndex != 0 && this.detPlanPurDateAudit.SelectedIndex != -1)
                        {
                            DialogResult dialogResult = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion("您确定选择非默认计划采购时间吗？");
                            if (dialogResult != DialogResult.Yes)
                            {
                                this.detPlanPurDateAudit.SelectedIndex = 0;
                            }
                        }
                    }
                    else if (_isBatch && checkBox1.Checked == true)
                    {
                        DialogResult dialogResult = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion("您确定选择非默认计划采购时间吗？");
                        if (dialogResult != DialogResult.Yes)
                        {
                            checkBox1.Checked = false;
                            this.detPlanPurDateAudit.SelectedIndex = 0;
                        }
                    }
                }                
            }
            #endregion

            // Copies the chosen date into the gcGpmsYear cell of every row in the classification
            // grid, keeping all rows on the plan's date. Values shorter than four characters are
            // skipped.
            if (detPlanPurDateAudit.EditValue != null)
            {
                var text = detPlanPurDateAudit.EditValue.ToString();
                if (text.Length >= 4)
                {
                    for (int i = this.gvwIsStuOrReg.RowCount - 1; i >= 0; i--)
                    {
                        // DateTime.Parse takes the whole edit value, not just the year, so list
                        // values must be in a form the current culture can parse.
                        gvwIsStuOrReg.SetRowCellValue(i, gcGpmsYear, DateTime.Parse(text));
                    }
                }
            }
        }

        /// <summary>
        /// 监控是否选择了预算清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgcboIsImport_EditValueChanging(object sender, ChangingEventArgs e)
        {

            // While ischange is false the import choice is locked. The change is cancelled and the
            // user is told to delete all package groups first.
            if (!ischange)
            {
                SysMessageBox.ShowInformation("请先手动删除所有包组后再修改");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 三年采购方式设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgcboIsThreeYearServ_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 turns three-year service on: the budget-type combo is set to its first
            // option and made editable.
            if (this.imgcboIsThreeYearServ.SelectedIndex == 0)
            {
                this.imgcboThreeYearType.SelectedIndex = 0;
                this.imgcboThreeYearType.Properties.ReadOnly = false;
                _isThreeYearServ = true;
            }
            else if (this.imgcboIsThreeYearServ.SelectedIndex == 1)
            {
                // Index 1 turns three-year service off: the type is cleared to -1, made read-only
                // and the group box is hidden. Because index -1 matches no branch in the type
                // handler, _threeYearType keeps its last value.
                this.imgcboThreeYearType.SelectedIndex = -1;
                this.imgcboThreeYearType.Properties.ReadOnly = true;
                _isThreeYearServ = false;
                //设置隐藏三年方式设置
                this.groupControl1.Visible = false;
            }
        }

        /// <summary>
        /// 三年采购预算方式设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgcboThreeYearType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the selected budget type to the code stored in _threeYearType. Index 0 gives
            // "1" and hides groupControl1; index 1 gives "2" and shows it; -1 changes nothing.
            if (this.imgcboThreeYearType.SelectedIndex == 0)
            {
                _threeYearType = "1";
                //设置隐藏三年方式设置
                this.groupControl1.Visible = false;
            }
            else if (this.imgcboThreeYearType.SelectedIndex == 1)
            {

                _threeYearType = "2";
                this.groupControl1.Visible = true;
            }
        }

        /// <summary>
        ///     删除关联项目事件。
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">数据对象。</param>
        private void btnDeleteProcInfo_Click(object sender, EventArgs e)
        {
            // Removes the selected rows from the linked-project grid. Rows are only marked deleted
            // in their DataTable, or dropped outright if they were added since the last accept;
            // nothing is written to storage here.
            if (gvwProject.RowCount == 0)
            {
                return;
            }

            var selectedData = GridFillDataHelper.GetGridViewSelectedData(gvwProject);
            if (selectedData.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }

            string[] packUuids = new string[selectedData.Count];

            for (int i = 0; i < selectedData.Count; i++)
            {
                DataRow dataRow = selectedData[i];
                dataRow.Delete();
            }

            // Refreshing makes the grid drop the deleted rows from view.
            gvwProject.RefreshData();
        }

        /// <summary>
        ///     添加关联项目事件。
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">数据对象。</param>
        private void btnAddProcInfo_Click(object sender, EventArgs e)
        {
            // Lets the user pick one project for the planned year, shows it in gdcProject, then
            // prefills the form from that project's previous-year plan. A date must be chosen
            // first, because its first four characters supply the year.
            SingleMethodHelper.DoAction(this, () =>
            {
                if (detPlanPurDateAudit.Text.Trim().ToString().Equals(""))
                {
                    ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("请先选择计划采购日期");
                    return;
                }

                // The selector receives the first four characters of the date value as the year,
                // together with the unit's PurUnitId.
                _ctrlSelectProject = new CtrlSelectProject(detPlanPurDateAudit.EditValue.ToString().Substring(0, 4).ToString(), _purUnit.PurUnitId);
                var frmContainer = new FrmContainer(_ctrlSelectProject, string.Empty);
                frmContainer.ShowDialog();

                if (frmContainer.DialogResult == DialogResult.OK)
                {
                    var t2ProjectInfoBll = new T2ProjectInfoBll();
                    DataTable dt = t2ProjectInfoBll.SelectByPrimary(_ctrlSelectProject._t2ProjectInfoModel.Id);
                    // The grid's data source is replaced by the single selected project, so only
                    // one project is linked at a time.
                    gdcProject.DataSource = dt;
                    gvwProject.BestFitColumns();
                    // Only an OK result reaches this point; cancelling leaves the grid and the
                    // form untouched.
                    ThreeYearPurchasePlan(_ctrlSelectProject._t2ProjectInfoModel);
                }
            });
        }

        /// <summary>
        /// 如果未关联项目计划,则选择项目计划连连带出集中采购单位必填项
        /// </summary>
        /// <param name="t2ProjectInfoModel"></param>
        private void ThreeYearPurchasePlan(T2ProjectInfoModel t2ProjectInfoModel)
        {
            // Fills the form from the selected project's plan for the year before the planned
            // year. If no such plan exists, nothing changes.
            PurchasePlanBll purchasePlanBll = new PurchasePlanBll();
            // The first four characters of the date are parsed as an integer and reduced by one,
            // so year N requests the plan of year N-1, passed as a string.
            var purchasePlanModel = purchasePlanBll.SelectAllByYearAndProjectId(((int.Parse(detPlanPurDateAudit.EditValue.ToString().Substring(0, 4).ToString())) - 1).ToString(), t2ProjectInfoModel.Id);
            if (purchasePlanModel != null)
            {
                // InitPurConfigInfo is called with the earlier plan's id, item code and version
                // before the text fields and the item model are set.
                InitPurConfigInfo(purchasePlanModel.PurchasePlanId.Trim(), purchasePlanModel.PurItemCode, purchasePlanModel.Version, SysParam.CurrentPurchaseUnit.Orgsign);
                this.txtPurUnitAudit.Text = _purUnit.UnitName.Trim();
                this.txtProjectNameAudit.Text = purchasePlanModel.ProjectName;
                this.txtPurItemNameAudit.Text = purchasePlanModel.PurItemName;
                this.txtPurItemCodeAudit.Text = purchasePlanModel.PurItemCode;

                PurchaseItemsBll purchaseItemsBll = new PurchaseItemsBll();
                // The purchase item is loaded by code and version and kept both in
                // _currentPurchaseItem and in the item name field's Tag. Its MeasureUnit later
                // supplies the unit label.
                _currentPurchaseItem = purchaseItemsBll.SelectOneByPrimary(purchasePlanModel.PurItemCode, purchasePlanModel.Version);
                this.txtPurItemNameAudit.Tag = _currentPurchaseItem;

                if (_isBatch && _ctrlPurItemConfigInfo != null)
                {
                    // For batch plans that have a configuration control, two specific item codes
                    // switch on the OPERATE_SYSTEM column of that control's grid.
                    if (this.txtPurItemCodeAudit.Text.ToString().Equals("A02010104") || this.txtPurItemCodeAudit.Text.ToString().Equals("A02010105"))
                    {
                        _ctrlPurItemConfigInfo.gridView1_OPERATE_SYSTEM_Visible(true);
                    }
                }

                // A new supplementary plan keeps the quantity already in the field. Every other
                // case copies PurchaseAmount from the earlier plan.
                if (_purPlanTypeEnum == PurPlanTypeEnum.Supplement && _operEnum == OperEnum.Add)
                {
                }
                else
                {
                    this.txtPurItemNumAudit.Text = purchasePlanModel.PurchaseAmount.ToString();
                }

                // _elseConfigNum records the quantity as shown after this choice, whichever path
                // set it.
                _elseConfigNum = this.txtPurItemNumAudit.Text;
                lblUnitNameAudit.Text = _currentPurchaseItem.MeasureUnit;

                if (_purchasePlanBll == null) _purchasePlanBll = new PurchasePlanBll();
                // The earlier plan's policy requirements are gathered into PurPlanPolicyReqDic,
                // each requirement mapped to its list of results. Requirements with no results are
                // left out.
                var puPolicyReqModels = new PurPlanPolicyReqBll().SelectAllByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                if (puPolicyReqModels != null && puPolicyReqModels.Count > 0)
                {
                    _purchasePlanBll.PurPlanPolicyReqDic = new Dictionary<PurPlanPolicyReqModel, List<PolicyReqResultModel>>(puPolicyReqModels.Count);
                    PolicyReqResultBll policyReqResultBll = new PolicyReqResultBll();
                    foreach (var model in puPolicyReqModels)
                    {
                        var policyReqResultModels = policyReqResultBll.SelectAllByPurPlanPolicyReqCode(model.PurPlanPolicyReqCode);
                        if (policyReqResultModels != null && policyReqResultModels.Count > 0)
                        {
                            //Dictionary添加要求
                            _purchasePlanBll.PurPlanPolicyReqDic.Add(model, policyReqResultModels);
                        }
                    }
                }

                //加载政策功能要求
                if (_ctrlPolicyAttribute != null && _purPlanTypeEnum == PurPlanTypeEnum.Add)
                {
                    // The dictionary is passed to the policy control only for plan type Add, and
                    // only when it exists.
                    if (_purchasePlanBll.PurPlanPolicyReqDic != null)
                    {
                        _ctrlPolicyAttribute.LoadData(_purchasePlanBll.PurPlanPolicyReqDic);
                    }
                }
                // The shared _purchasePlanBll field is reset to null once the requirements have
                // been handed over, so the check above creates a new instance next time.
                _purchasePlanBll = null;

                // Each combo is set by value from the earlier plan. Setting imgcboOrgForms can
                // change its text and rerun the agency logic; the agency code below then overrides
                // that result when present.
                ImageComboBoxEditHelper.SelectItemByValue(imgcboOrgForms, purchasePlanModel.OrgForm);
                ImageComboBoxEditHelper.SelectItemByValue(imgcboPurImpForms, purchasePlanModel.PurForm);
                ImageComboBoxEditHelper.SelectItemByValue(imgcboSuggestPurForms, purchasePlanModel.PurMet);
                ImageComboBoxEditHelper.SelectItemByValue(imgcboIsLocal, purchasePlanModel.IsLocal);
                ImageComboBoxEditHelper.SelectItemByValue(imgcboIsImport, purchasePlanModel.IsImport);

                //代理机构编码        
                if (!string.IsNullOrEmpty(purchasePlanModel.AgencyCode))
                {
                    // The agency is filled only when the earlier plan has an agency code and that
                    // code resolves to a record. Otherwise the field keeps whatever the
                    // organisation form set.
                    SocialAgencyBll socialAgencyBll = new SocialAgencyBll();
                    var socialAgencyModel = socialAgencyBll.SelectOneByPrimary(purchasePlanModel.AgencyCode);
                    if (socialAgencyModel != null)
                    {
                        this.txtAgencyName.Text = socialAgencyModel.OrgName;
                        this.txtAgencyName.Tag = socialAgencyModel.AgencyCode;
                    }
                }

                // A null remark is shown as empty text.
                this.txtCommAudit.Text = purchasePlanModel.PurchaseRemark ?? string.Empty;

                PurchaseConsigneeBll purchaseConsigneeBll = new PurchaseConsigneeBll();
                // Consignees are looked up by the earlier plan's PrePurchasePlanId, not its own
                // id, and kept in _tablePurchaseConsignee.
                _tablePurchaseConsignee = purchaseConsigneeBll.SelectPurchaseConsigneeByCondation(purchasePlanModel.PrePurchasePlanId);

                List<string> strList = new List<string>();
                if (_tablePurchaseConsignee != null)
                {
                    foreach (DataRow dr in _tablePurchaseConsignee.Rows)
                    {
                        // Deleted rows are skipped because reading a field of a deleted DataRow
                        // throws.
                        if (dr.RowState == DataRowState.Deleted)
                            continue;

                        strList.Add(dr["LINKMAN_NAME"].ToString());
                    }
                    // The contact names are joined with commas into the button text; for example,
                    // consignees A and B show as "A,B".
                    this.btnTakeGoodsDetail.Text = string.Join(",", strList.ToArray());
                }
            }
        }


        #endregion

        private void tblContener_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// 临时预算指标号数据补充
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTempBudget_Click(object sender, EventArgs e)
        {
            // Opens the temporary budget indicator dialog with arguments chosen by plan type and
            // operation. Only Supplement and PurchasePlan are accepted; any other type throws.
            FrmTempBudgetReplace frmTempBudgetReplace;
            if (_purPlanTypeEnum == PurPlanTypeEnum.Supplement)
            {
                if (_operEnum == OperEnum.Add)
                {
                    // In Add mode there is no plan id yet, so the text of OperEnum.Add is passed
                    // in its place. A supplementary plan also passes the predecessor plan's id and
                    // item code.
                    frmTempBudgetReplace = new FrmTempBudgetReplace(_purPlanTypeEnum, _operEnum, OperEnum.Add.ToString(),
                        _prePurchasePlanModel.PurchasePlanId, _purUnit, _prePurchasePlanModel.PurItemCode,
                        SysConfig.IsAllowOverBudget,_isManagerEdit);
                }
                else
                {
                    // When editing, the current plan's id and item code are passed, with the
                    // predecessor id added for a supplementary plan.
                    frmTempBudgetReplace = new FrmTempBudgetReplace(_purPlanTypeEnum, _operEnum, _purchasePlanModel.PurchasePlanId,
                        _prePurchasePlanModel.PurchasePlanId, _purUnit, _purchasePlanModel.PurItemCode,
                        SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
            }
            else if (_purPlanTypeEnum == PurPlanTypeEnum.PurchasePlan)
            {
                if (_operEnum == OperEnum.Add)
                {
                    // An ordinary plan has no predecessor, so those arguments are null; in Add
                    // mode the item code is null as well.
                    frmTempBudgetReplace = new FrmTempBudgetReplace(_purPlanTypeEnum, _operEnum, OperEnum.Add.ToString(),
                        null, _purUnit, null, SysConfig.IsAllowOverBudget,_isManagerEdit);
                }
                else
                {
                    frmTempBudgetReplace = new FrmTempBudgetReplace(_purPlanTypeEnum, _operEnum, _purchasePlanModel.PurchasePlanId,
                        null, _purUnit, _purchasePlanModel.PurItemCode, SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
            }
            else
            {
                throw new Exception("采购申请类型不正确。");
            }

            DialogResult result = frmTempBudgetReplace.ShowDialog();
            // A Yes result continues into btnCancel_Click with the same sender and arguments.
            if (result == DialogResult.Yes) btnCancel_Click(sender, e);
        }

        /// <summary>
        /// 填报预算指标信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnT2Main_Click(object sender, EventArgs e)
        {
            // Opens the budget indicator application linked to this plan for editing, in place of
            // this control. The application is found by PrePurchasePlanId, its stored Type string
            // is parsed to ApplyTypeEnum, and IsRepay counts as true only when it reads "1".
            T2ApplyMainBll t2ApplyMainBll = new T2ApplyMainBll();
            string t2ApplyMainId = t2ApplyMainBll.SelectIdByPurPlanId(_purchasePlanModel.PrePurchasePlanId);
            T2ApplyMainModel t2ApplyMainModel = t2ApplyMainBll.SelectOneByPrimary(t2ApplyMainId);

            OperEnum operEnum = OperEnum.Edit;
            ApplyTypeEnum applyType = (ApplyTypeEnum)int.Parse(t2ApplyMainModel.Type);
            bool isRepay = t2ApplyMainModel.IsRepay.ToString().Equals("1") ? true : false;
            UserControl ctrlApplyType = new ZENROVIA.Financial.UserControls.ProcurePlan.Approval.CtrlApplyEdit(false, applyType, operEnum, t2ApplyMainId, "",_isManagerEdit,isRepay);
            if (ctrlApplyType != null)
            {
                ctrlApplyType.Dock = DockStyle.Fill;
                // The new editor is added to the same parent and ctrlPurchasing_Disposed is
                // attached to its Disposed event. This control is only hidden, not removed.
                ctrlApplyType.Disposed += new EventHandler(ctrlPurchasing_Disposed);
                this.Parent.Controls.Add(ctrlApplyType);
                this.Visible = false;
            }
        }

        /// <summary>
        /// 概算核销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnProjectSub_Click(object sender, EventArgs e)
        {
            //为保证概算结余数据的一致性，当前采购申请存在处于审核中的追加减采购申请时，"概算核销"按钮不可添加新的概算核销
            PurchasePlanBll purchasePlanBll = new PurchasePlanBll();
            // Before a write-off can start, every plan that has the relevant PrePurchasePlanId as
            // predecessor is checked. If any has a state other than "6", "4" or "-1", the user is
            // told and nothing opens. The id comes from _prePurchasePlanModel when it is set,
            // otherwise from _purchasePlanModel.
            List<PurchasePlanModel> purchasePlanModels;
            if (_prePurchasePlanModel != null)
            {
                purchasePlanModels = purchasePlanBll.SelectByPrePurPlanId(_prePurchasePlanModel.PrePurchasePlanId);
                if (purchasePlanModels.Exists(n => !n.PurPlanState.Equals("6") && !n.PurPlanState.Equals("4") && !n.PurPlanState.Equals("-1")))
                {
                    ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("当前采购申请进行过追加减采购申请填报且尚未备案,请先将对应追加减采购申请备案(或删除)后,再进行原采购申请的概算核销!");
                    return;
                }
            }
            else
            {
                purchasePlanModels = purchasePlanBll.SelectByPrePurPlanId(_purchasePlanModel.PrePurchasePlanId);
                if (purchasePlanModels.Exists(n => !n.PurPlanState.Equals("6") && !n.PurPlanState.Equals("4") && !n.PurPlanState.Equals("-1")))
                {
                    ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("当前采购申请进行过追加减采购申请填报且尚未备案,请先将对应追加减采购申请备案(或删除)后,再进行原采购申请的概算核销!");
                    return;
                }
            }


            
            // Dialog arguments follow the same rules as btnTempBudget_Click: "Add" stands in for a
            // missing plan id, predecessor data is passed only for Supplement, and other plan
            // types throw.
            FrmProjectBudgetSurplusReplace frmProjectBudgetSurplusReplace;
            if (_purPlanTypeEnum == PurPlanTypeEnum.Supplement)
            {
                if (_operEnum == OperEnum.Add)
                {
                    frmProjectBudgetSurplusReplace = new FrmProjectBudgetSurplusReplace(
                        _purPlanTypeEnum, _operEnum, OperEnum.Add.ToString(),
                        _prePurchasePlanModel.PurchasePlanId, _purUnit, _prePurchasePlanModel.PurItemCode,
                        SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
                else
                {
                    frmProjectBudgetSurplusReplace = new FrmProjectBudgetSurplusReplace(_purPlanTypeEnum, _operEnum,
                        _purchasePlanModel.PurchasePlanId,
                        _prePurchasePlanModel.PurchasePlanId, _purUnit, _purchasePlanModel.PurItemCode,
                        SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
            }
            else if (_purPlanTypeEnum == PurPlanTypeEnum.PurchasePlan)
            {
                if (_operEnum == OperEnum.Add)
                {
                    frmProjectBudgetSurplusReplace = new FrmProjectBudgetSurplusReplace(_purPlanTypeEnum, _operEnum,
                        OperEnum.Add.ToString(),
                        null, _purUnit, null, SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
                else
                {
                    frmProjectBudgetSurplusReplace = new FrmProjectBudgetSurplusReplace(_purPlanTypeEnum, _operEnum,
                        _purchasePlanModel.PurchasePlanId,
                        null, _purUnit, _purchasePlanModel.PurItemCode, SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
            }
            else
            {
                throw new Exception("采购申请类型不正确。");
            }

            DialogResult result = frmProjectBudgetSurplusReplace.ShowDialog();
            // As with the temporary budget dialog, a Yes result leads into btnCancel_Click.
            if (result == DialogResult.Yes) btnCancel_Click(sender, e);
        }

        /// <summary>
        /// 汇总项目分类代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Both an item and a planned date are required before a classification row is added,
            // because the new row copies both.
            if (txtPurItemCodeAudit.Text.ToString().Equals(""))
            {
                SysMessageBox.Show("请先选择品目");
                return;
            }
            if (detPlanPurDateAudit.Text.Trim().ToString().Equals(""))
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("请先选择计划采购日期");
                return;
            }
            var childView = this.gvwIsStuOrReg;
            // The values below are written to whichever row is focused after AddNewRow and
            // UpdateCurrentRow.
            childView.AddNewRow();
            childView.UpdateCurrentRow();

            ImportProjInfoBll import = new ImportProjInfoBll();
            // The key is a new GUID in "N" format: 32 hex digits without hyphens.
            string u_uid = Guid.NewGuid().ToString("N");
            childView.SetFocusedRowCellValue(gcProjUuid, u_uid);
            childView.SetFocusedRowCellValue(gcItemCode, txtPurItemCodeAudit.Text.ToString());
            childView.SetFocusedRowCellValue(gcItemName, txtPurItemNameAudit.Text.ToString());
            // The row's year cell gets the full planned date, the same value the date handler
            // writes into every row.
            childView.SetFocusedRowCellValue(gcGpmsYear, DateTime.Parse(detPlanPurDateAudit.EditValue.ToString()));
        }

        /// <summary>
        /// 删除所选数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Removes the selected classification rows after the user confirms.
            if (gvwIsStuOrReg.RowCount == 0)
            {
                return;
            }

            var selectedData = GridFillDataHelper.GetGridViewSelectedData(gvwIsStuOrReg);
            if (selectedData.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }
            if (SysMessageBox.ShowQuestion(this, Properties.Resources.SYS_DELETE_CONFIRM) !=
                DialogResult.Yes) return;

            // The list is created on first use and keeps accumulating across deletions.
            if (deletedImportProjInfo == null) deletedImportProjInfo = new List<string>();
            foreach (var dataRow in selectedData)
            {
                // Only rows that were already loaded are recorded, by adding their gcProjUuid
                // value to deletedImportProjInfo. Added or Detached rows have nothing stored, so
                // they are only deleted from the table; null or DBNull keys are skipped.
                if (dataRow.RowState != DataRowState.Added && dataRow.RowState != DataRowState.Detached)
                {
                    if (!dataRow[gcProjUuid.FieldName].IsNullOrDBNull())
                    {
                        deletedImportProjInfo.Add(dataRow[gcProjUuid.FieldName].ToString());
                    }
                }
                dataRow.Delete();
            }
            gvwIsStuOrReg.RefreshData();
        }

        /// <summary>
        /// 查询预算指标相关采购申请的信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Shows the purchase applications related to the current item in a modal container
            // without maximize or minimize buttons. The query uses the item's code and version and
            // the year of this plan's PlanPurchaseTime.
            SingleMethodHelper.DoAction(this, () =>
            {
                var _ctrl = new UserControls.IndicatorManage.CtrlBatchAgreeSupPurPlan(_currentPurchaseItem.PurItemCode, _currentPurchaseItem.Version, _purchasePlanModel.PlanPurchaseTime.Value.Year.ToString());
                FrmContainer _formContainer;
                _formContainer = new FrmContainer(_ctrl, string.Empty) { Text = "相关采购申请", MaximizeBox = false, MinimizeBox = false };
                _formContainer.ShowDialog(this);
            });
        }
    }
}
