/*
 * Event handlers of the procurement application editor cover package groups, the exit prompt, the
 * remark length limit, the audit-opinion hint, approval attachments and the repay switch. The
 * package-group add path and the attachment add path share one first-save sequence: read the form
 * with GetApplyMain, fill _curT2ApplyMainModel, write it with the purchase plan through
 * InsertOrUpdate, stamp the approval-file code onto the stored attachments, then turn a New
 * operation into Edit. Group rows live in _curT2ApplyGroupsModelList, which is also the data
 * source of gdvGroupList, so handlers change the list and then refresh the grid. Attachment files
 * are stored in a folder named after the application id under the configured attachment path, with
 * one database record and one grid row each.
 */
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Approval
{
    public partial class CtrlApplyEdit : UserControl, IExit
    {
        #region 包组 事件
        /// <summary>
        /// Adds a package group, but first saves the application itself so that the group dialog
        /// receives a saved main record with an id and plan id.
        /// </summary>
        private void btnListAdd_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Nothing is saved or opened until the base information is valid.
                if (!ValidApplyBaseInfo())
                {
                    SysMessageBox.ShowInformation(this, "请先保存基本信息。");
                    return;
                }

                //1，取得基本信息
                GetApplyMain();

                // An id is generated only once, so later saves update the same record.
                if (_curT2ApplyMainModel.Id == null)
                    _curT2ApplyMainModel.Id = _t2ApplyMainBll.GeneratePrimarykey();

                _curT2ApplyMainModel.PurchasePlanId = _prePurchasePlanModel.PurchasePlanId; //从上次传入的值取得本次的流程单号
                _curT2ApplyMainModel.PurUnitId = _purUnit.PurUnitId;
                _curT2ApplyMainModel.EditUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;     //  编辑单位
                _curT2ApplyMainModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                // In Increment mode the state already on the model is kept; otherwise
                // _isWaitReport chooses between Approval and Edit.
                if (_operEnum != OperEnum.Increment)
                {

                    if (_isWaitReport)
                    {
                        _curT2ApplyMainModel.State = ProcurePlanStateEnum.Approval.GetHashCode().ToString();  //经采购计划编辑进来的，状态直接改成 待审核
                    }
                    else
                    {
                        _curT2ApplyMainModel.State = ProcurePlanStateEnum.Edit.GetHashCode().ToString();
                    }
                }
                _curT2ApplyMainModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;     //  待办人单位
                _curT2ApplyMainModel.EditOrImport = EditOrImportEnum.Edit.GetHashCode().ToString(); // 编辑
                _curT2ApplyMainModel.Type = _applyTypeEnum.GetHashCode().ToString();                 // 股份制或研究型类型的编辑   与菜单功能自动匹配无需调整
                _curT2ApplyMainModel.DataSources = "1";
                if (_isRepay)
                {
                    _curT2ApplyMainModel.IsRepay = YesNoEnum.Y.GetHashCode().ToString();
                }
                else
                {
                    _curT2ApplyMainModel.IsRepay = YesNoEnum.N.GetHashCode().ToString();
                }
                _curT2ApplyMainModel.IsNew = YesNoEnum.Y.GetHashCode().ToString();

                //如果当前为是非续贷采购单，回写情况 
                if (_curT2ApplyMainModel.Type != ApplyTypeEnum.Relet.GetHashCode().ToString() && _curT2ApplyMainModel.Type != ApplyTypeEnum.Cross.GetHashCode().ToString())
                {
                    // The plan's state and current unit are written back only for types other than
                    // Relet and Cross, and only when the plan's IsRepay is not N.
                    if (_prePurchasePlanModel.IsRepay != YesNoEnum.N.GetHashCode().ToString())
                    {
                        _prePurchasePlanModel.PurPlanState = _curT2ApplyMainModel.State;
                        _prePurchasePlanModel.CurAccUnitId = _curT2ApplyMainModel.CurAccUnitId;
                    }
                }

                //2，保存编制的信息  返回  采购申请标识号
                if (!_t2ApplyMainBll.InsertOrUpdate(_curT2ApplyMainModel, _prePurchasePlanModel))
                {
                    return;
                }

                //入审批附件表更新
                var approvalFileBll = new ApprovalFileBll();
                // Each attachment already stored for this application gets the current
                // approval-file code, so a changed code on the form reaches existing files too.
                if (approvalFileBll.SelectAllByApplyMainId(_curT2ApplyMainModel.Id) != null)
                {
                    foreach (ApprovalFileModel approvalFileModel in approvalFileBll.SelectAllByApplyMainId(_curT2ApplyMainModel.Id))
                    {
                        approvalFileModel.AppFileDocNo = _curT2ApplyMainModel.ApprovalFileCode;
                        approvalFileBll.Update(approvalFileModel);
                    }
                }

                // From here on the application counts as saved, so a second click updates instead
                // of inserting.
                if (_operEnum == OperEnum.New) _operEnum = OperEnum.Edit;  //用此变量标识已新增过的变成编辑状态

                //3， 增加包组
                if (_purUnit == null)
                {
                    return;
                }

                int groupNum = 1;
                // Modes other than New, Edit and Increment keep group number 1.
                if ((_operEnum == OperEnum.New || _operEnum == OperEnum.Edit || _operEnum == OperEnum.Increment))
                {
                    if (_curT2ApplyGroupsModelList == null || _curT2ApplyGroupsModelList.Count == 0)
                    {
                        groupNum = 1;
                    }
                    else
                    {
                        // The next number is one above the highest existing one, and a group
                        // without a number counts as 1; numbers 1, 2 and null give max(2, 3, 1) =
                        // 3.
                        groupNum = _curT2ApplyGroupsModelList.Max(n => n.GroupNum.IsNullOrDBNull() ? 1 : n.GroupNum.Value + 1);
                    }

                }
                // The dialog is opened in New mode with an empty group id and the computed number;
                // on OK it hands back the new group in its Tag.
                var f2 = new CtrlApplyGroupEdit(_old_applyType, OperEnum.New, _curT2ApplyMainModel,
                    _prePurchasePlanModel, string.Empty, groupNum) { Text = "包组编制" };
                var result2 = f2.ShowDialog(this);
                if (result2 == DialogResult.OK)
                {
                    var model = f2.Tag as T2ApplyGroupsModel;         // 要编辑的info
                    // When the list is empty, the grid is bound to the list itself. Later rows are
                    // added to the same list and shown by the refresh.
                    if (_curT2ApplyGroupsModelList.Count == 0)
                    {
                        _curT2ApplyGroupsModelList.Add(model);      //  1，添加到  list 集合里。
                        gdcGroupList.DataSource = _curT2ApplyGroupsModelList;

                    }
                    else
                    {
                        _curT2ApplyGroupsModelList.Add(model);      //  1，添加到  list 集合里。
                    }

                    gdvGroupList.RefreshData();
                    // Focus moves to the last row, the one just added.
                    gdvGroupList.FocusedRowHandle = gdvGroupList.RowCount > 0 ? gdvGroupList.RowCount - 1 : 0;  //设定焦点在新增的行
                }
            });
        }

        /// <summary>
        /// Edits exactly one checked package group in the dialog and puts the returned model in
        /// place of the old one.
        /// </summary>
        private void btnListUpdate_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                if (_curT2ApplyGroupsModelList != null)
                {
                    var groupList = _curT2ApplyGroupsModelList.FindAll(n => n.CHK);

                    // Zero or several checked groups both end in the same hint, and no dialog
                    // opens.
                    if (groupList != null && groupList.Count == 1)
                    {
                        var f2 = new CtrlApplyGroupEdit(_old_applyType, OperEnum.Modify, _curT2ApplyMainModel,
                            _prePurchasePlanModel, groupList[0].Id, -1) { Text = "包组编制" };

                        var result2 = f2.ShowDialog(this);

                        if (result2 == DialogResult.OK)
                        {
                            var model = f2.Tag as T2ApplyGroupsModel;                // 编辑后的值
                            // The checked group is replaced in the list, and the grid cells below
                            // are written to that group's row.
                            var listIndex = _curT2ApplyGroupsModelList.FindIndex(m => m.Id == groupList[0].Id);
                            // Replacing the element keeps the grid bound to the same list;
                            // groupList is only the local result of FindAll.
                            if (listIndex != -1) _curT2ApplyGroupsModelList[listIndex] = model;
                            groupList[0] = model;

                            // The grid row is located by group id, so the new values land on the
                            // right row even when the grid is sorted.
                            var rowHandle = gdvGroupList.LocateByValue(colGroupId.FieldName, model.Id);
                            if (rowHandle >= 0)
                            {
                                gdvGroupList.SetRowCellValue(rowHandle, colGroupName, model.GroupName);
                                gdvGroupList.SetRowCellValue(rowHandle, colPurMet, model.PurMet);
                                gdvGroupList.SetRowCellValue(rowHandle, colIsImport, model.IsImport);
                            }

                            gdvGroupList.RefreshData();
                        }
                    }
                    else
                    {
                        SysMessageBox.ShowInformation("请选择一条包组进行操作");
                    }
                }
            });

        }

        /// <summary>
        /// Deletes all checked package groups, first in the database and then from the bound list,
        /// and renumbers what is left.
        /// </summary>
        private void btnListDelete_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                if (_curT2ApplyGroupsModelList != null)
                {
                    var selectGroups = _curT2ApplyGroupsModelList.FindAll(n => n.CHK);

                    if (selectGroups != null && selectGroups.Count > 0)
                    {
                        // The application id is read again from the database by plan id; if none
                        // exists the handler ends silently, with nothing deleted and no message.
                        var strApplyMainId = _t2ApplyMainBll.SelectIdByPurPlanId(_prePurchasePlanModel.PurchasePlanId);

                        if (strApplyMainId != null)
                        {
                            //先在数据库里删掉，再在集合(内存)里删掉
                            if (_t2ApplyGroupsBll.DeleteGroups(selectGroups, strApplyMainId, _operEnum))
                            {
                                selectGroups.ForEach(n =>
                                {
                                    // Rows are removed by id, so a group that is already gone from
                                    // the list is skipped.
                                    var index = _curT2ApplyGroupsModelList.FindIndex(m => m.Id == n.Id);
                                    if (index != -1)
                                    {
                                        _curT2ApplyGroupsModelList.RemoveAt(index);
                                    }
                                });   // 去掉删除掉包组

                                if (_operEnum == OperEnum.New || _operEnum == OperEnum.Edit) //删了一个以后，剩下的包组从新给  包组序号排序重新生成排行
                                {
                                    // After a delete the remaining groups are numbered 1, 2, 3… in
                                    // list order; deleting group 2 of 1, 2, 3 leaves 1, 2.
                                    // Increment mode keeps the old numbers.
                                    var count = 1;
                                    _curT2ApplyGroupsModelList.ForEach(n => n.GroupNum = count++);
                                }

                                gdvGroupList.RefreshData();

                                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);   //通知删除成功。
                            }
                            else
                            {
                                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);   //通知删除失败。
                            }

                        }
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                    }
                }
            });

        }

        private void gdvGroupList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Opens the focused package group read-only in View mode.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // With an empty grid or no focused row the cell value is null.
                var focusedValue = gdvGroupList.GetFocusedRowCellValue(colGroupId);
                // With no usable focused row or no list the click does nothing.
                if (focusedValue == null || _curT2ApplyGroupsModelList == null) return;
                String tid = focusedValue.ToString();

                var groupInfo = _curT2ApplyGroupsModelList.Find(n => n.Id == tid); //要查看的info
                if (groupInfo == null) return;

                var f2 = new CtrlApplyGroupEdit(_old_applyType, OperEnum.View, _curT2ApplyMainModel, _prePurchasePlanModel, groupInfo.Id, -1) { Text = "包组信息" };
                var result2 = f2.ShowDialog(this);
            });
        }

        #endregion

        #region  保存   退出  等按钮事件

        /// <summary>
        /// Decides whether the host may close this editor: View mode closes at once with OK, and
        /// other modes ask a question whose wording depends on the current button captions.
        /// </summary>
        public DialogResult EnsureExit()
        {
            if (_operEnum != OperEnum.View)
            {
                // The save button's caption tells audit from editing, so the question matches what
                // the user is doing.
                if (btnSave.Text.Equals("审核"))
                {
                    return SysMessageBox.ShowQuestion(this, "正在审核采购申请，确定要退出吗？");
                }
                else if (btnCancel.Text.Equals("取消"))
                {
                    return SysMessageBox.ShowQuestion(this, "正在编辑采购申请，确定要退出吗？");
                }
                else
                {
                    return SysMessageBox.ShowQuestion(this, "确定退出系统吗？");

                }
            }
            else
            {
                return DialogResult.OK;
            }
        }

        /// <summary>
        /// Keeps the project remark below 200 characters while typing: once the text reaches 200 it
        /// is cut to its first 199 characters and the caret position is restored.
        /// </summary>
        private void txtProjectRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtProjectRemark.Text.Length >= 200)
            {
                int sStart = txtProjectRemark.SelectionStart;
                txtProjectRemark.Text = txtProjectRemark.Text.Substring(0, 199);
                txtProjectRemark.ScrollToCaret();
                txtProjectRemark.SelectionStart = sStart;
            }
        }

        #endregion

        /// <summary>
        /// Shows the memo hint only when the pass choice is No and the audit opinion is blank; any
        /// other choice hides it.
        /// </summary>
        private void imgcbolblIsPass_SelectedValueChanged(object sender, EventArgs e)
        {

            if (imgcbolblIsPass.EditValue.ToString() == YesNoEnum.N.GetHashCode().ToString() && string.IsNullOrEmpty(memoAuditOpinion.Text.Trim()))
            {
                lbMemo.Visible = true;
            }
            else
                lbMemo.Visible = false;
        }

        /// <summary>
        /// Leaving the remark box applies the same 199-character cut, which also covers text that
        /// was pasted.
        /// </summary>
        private void txtProjectRemark_Leave(object sender, EventArgs e)
        {
            if (txtProjectRemark.Text.Length >= 200)
            {
                int sStart = txtProjectRemark.SelectionStart;
                txtProjectRemark.Text = txtProjectRemark.Text.Substring(0, 199);
                txtProjectRemark.ScrollToCaret();
                txtProjectRemark.SelectionStart = sStart;
            }
        }

        /// <summary>
        /// 添加附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Adds an attachment after saving the application with the same first-save steps as
            // adding a group, so the file folder and record can use a stable application id.
            SingleMethodHelper.DoAction(this, () =>
            {
                if (!ValidApplyBaseInfo())
                {
                    SysMessageBox.ShowInformation(this, "请先保存基本信息。");
                    return;
                }

                //1，取得基本信息
                GetApplyMain();

                #region 以下 为了让采购申请编号在审批之后就确定  代码同样复用下面那段代码

                if (_curT2ApplyMainModel.Id == null)
                    _curT2ApplyMainModel.Id = _t2ApplyMainBll.GeneratePrimarykey();

                _curT2ApplyMainModel.PurchasePlanId = _prePurchasePlanModel.PurchasePlanId; //从上次传入的值取得本次的流程单号
                _curT2ApplyMainModel.PurUnitId = _purUnit.PurUnitId;
                _curT2ApplyMainModel.EditUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;     //  编辑单位
                _curT2ApplyMainModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                // Unlike the group path, this save always sets the Edit state, whatever _operEnum
                // or _isWaitReport hold.
                _curT2ApplyMainModel.State = ProcurePlanStateEnum.Edit.GetHashCode().ToString();     //  编制中（上传批复函时保存的申请也在编制列表）
                _curT2ApplyMainModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;     //  待办人单位
                _curT2ApplyMainModel.EditOrImport = EditOrImportEnum.Edit.GetHashCode().ToString(); // 编辑
                _curT2ApplyMainModel.Type = _applyTypeEnum.GetHashCode().ToString();                 // 股份制或研究型类型的编辑   与菜单功能自动匹配无需调整
                _curT2ApplyMainModel.DataSources = "1";
                if (_isRepay)
                {
                    _curT2ApplyMainModel.IsRepay = YesNoEnum.Y.GetHashCode().ToString();
                }
                else
                {
                    _curT2ApplyMainModel.IsRepay = YesNoEnum.N.GetHashCode().ToString();
                }
                _curT2ApplyMainModel.IsNew = YesNoEnum.Y.GetHashCode().ToString();

                //如果当前为是非续贷采购单，回写情况 
                if (_curT2ApplyMainModel.Type != ApplyTypeEnum.Relet.GetHashCode().ToString() && _curT2ApplyMainModel.Type != ApplyTypeEnum.Cross.GetHashCode().ToString())
                {
                    if (_prePurchasePlanModel.IsRepay != YesNoEnum.N.GetHashCode().ToString())
                    {
                        _prePurchasePlanModel.PurPlanState = _curT2ApplyMainModel.State;
                        _prePurchasePlanModel.CurAccUnitId = _curT2ApplyMainModel.CurAccUnitId;
                    }
                }

                //2，保存编制的信息  返回  采购申请标识号
                if (!_t2ApplyMainBll.InsertOrUpdate(_curT2ApplyMainModel, _prePurchasePlanModel))
                {
                    return;
                }

                //入审批附件表更新
                var approvalFileBll = new ApprovalFileBll();
                if (approvalFileBll.SelectAllByApplyMainId(_curT2ApplyMainModel.Id) != null)
                {
                    foreach (ApprovalFileModel approvalFileModel in approvalFileBll.SelectAllByApplyMainId(_curT2ApplyMainModel.Id))
                    {
                        approvalFileModel.AppFileDocNo = _curT2ApplyMainModel.ApprovalFileCode;
                        approvalFileBll.Update(approvalFileModel);
                    }
                }
                // As on the package-group path, only a new application becomes an edit after this
                // first save. Increment and Audit keep their mode.
                if (_operEnum == OperEnum.New) _operEnum = OperEnum.Edit;  //用此变量标识已保存

                #endregion

                // Cancelling the dialog leaves the application saved but adds no file.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                string file = openFileDialog.FileName;

                try
                {
                    var attachPath = SysConfig.GetPurPlanAttachFilePath();
                    // This key becomes the attachment record's id and is independent of the GUID
                    // used in the stored file name.
                    String pk = Guid.NewGuid().ToString("N");

                    var attachInfo = new FileInfo(file);
                    String extension = attachInfo.Extension.ToLower();
                    // The name is taken without its extension; "plan.PDF" gives extension ".pdf"
                    // and name "plan".
                    String fileName = openFileDialog.SafeFileName.Substring(0, openFileDialog.SafeFileName.Length - extension.Length);

                    // The duplicate check runs before anything is copied; when it fails, a message
                    // appears and no file or record is written.
                    if (!ExistFile(openFileDialog.SafeFileName)) return;

                    if (_curT2ApplyMainModel == null) _curT2ApplyMainModel = new T2ApplyMainModel();
                    if (_curT2ApplyMainModel.Id == null)
                        _curT2ApplyMainModel.Id = _t2ApplyMainBll.GeneratePrimarykey();

                    // A fresh GUID in "N" form adds 32 hex digits, so "plan" becomes "plan_<32
                    // hex>.pdf" and two uploads of the same file never share a stored name.
                    String attachName = fileName + "_" + Guid.NewGuid().ToString("N") + extension;
                    // Each application gets its own folder named by its id, created on first use.
                    if (!Directory.Exists(Path.Combine(attachPath, _curT2ApplyMainModel.Id)))
                        Directory.CreateDirectory(Path.Combine(attachPath, _curT2ApplyMainModel.Id));
                    // The copy comes before the database insert, so a failed copy leaves no
                    // record; the catch below shows its message.
                    File.Copy(file, Path.Combine(attachPath, _curT2ApplyMainModel.Id) + "/" + attachName);
                    ApprovalFileModel model = new ApprovalFileModel();
                    model.Id = pk;
                    model.AppFileName = fileName;
                    model.AppPathPdf = attachName;
                    model.AppPathWord = attachName;
                    model.ApplyMainId = _curT2ApplyMainModel.Id;
                    // The record takes the same approval-file code that the save loop stamped on
                    // older attachments.
                    model.AppFileDocNo = _curT2ApplyMainModel.ApprovalFileCode;
                    model.CompilePerson = SysParam.CurrentUser.OperatorName;
                    model.CompileTime = DateTime.Now;
                    approvalFileBll.Insert(model);
                    // A grid row with the same values is added by hand, so the new file is listed
                    // without reloading the table.
                    gridView2.AddNewRow();
                    gridView2.SetFocusedRowCellValue(ID, pk);
                    gridView2.SetFocusedRowCellValue(APP_FILE_NAME, fileName);
                    gridView2.SetFocusedRowCellValue(APP_PATH_PDF, attachName);
                    gridView2.SetFocusedRowCellValue(APP_PATH_WORD, attachName);
                    gridView2.SetFocusedRowCellValue(APPLY_MAIN_ID, _curT2ApplyMainModel.Id);
                    gridView2.SetFocusedRowCellValue(APP_FILE_DOC_NO, _curT2ApplyMainModel.ApprovalFileCode);
                    gridView2.SetFocusedRowCellValue(COMPILE_PERSON, SysParam.CurrentUser.OperatorName);
                    gridView2.SetFocusedRowCellValue(COMPILE_TIME, DateTime.Now);
                    gridView2.UpdateCurrentRow();
                }
                catch (Exception ex)
                {
                    SysMessageBox.ShowInformation(ex.Message);

                }
            });
        }

        /// <summary>
        /// Returns false and shows a message when a row that is not marked deleted matches the
        /// chosen file name, and true otherwise, including for an empty table.
        /// </summary>
        private bool ExistFile(String safeFileName)
        {
            foreach (var row in dtApprovalFile.Rows)
            {
                // Rows removed through the delete button are still in the table but marked
                // Deleted, so they are skipped.
                if (((DataRow)row).RowState == DataRowState.Deleted)
                    continue;
                if (safeFileName.Equals(((DataRow)row)["APP_FILE_NAME"].ToString() + ((DataRow)row)["APP_FILE_NAME"].ToString()))
                {
                    SysMessageBox.ShowInformation("该附件已存在");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 删除附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Deletes the selected attachments after confirmation, each from disk, from the
            // database and from the table.
            if (gridView2.RowCount == 0) return;
            List<DataRow> selectList = GridFillDataHelper.GetGridViewSelectedData(gridView2);
            // An empty grid returns silently, while a grid with no selection shows a hint.
            if (selectList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            if (SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM) != DialogResult.Yes)
            {
                return;
            }

            foreach (var row in selectList)
            {
                var x1 = row["APP_PATH_PDF"].ToString();
                // If no application id exists yet, one is generated; its folder cannot hold the
                // file, so only the record and row are removed.
                if (_curT2ApplyMainModel == null) _curT2ApplyMainModel = new T2ApplyMainModel();
                if (_curT2ApplyMainModel.Id == null)
                    _curT2ApplyMainModel.Id = _t2ApplyMainBll.GeneratePrimarykey();
                x1 = _curT2ApplyMainModel.Id + "/" + x1;
                x1 = Path.Combine(SysConfig.GetPurPlanAttachFilePath(), x1);
                var file = new FileInfo(x1);
                // A file already missing from disk does not stop the record from being deleted.
                if (file.Exists)
                {
                    file.Delete();
                }
                var approvalFileBll = new ApprovalFileBll();
                // The record is deleted by the row's first column value, the key of the attachment
                // record.
                approvalFileBll.DeleteByPrimary(row[0].ToString());
                // The row is marked Deleted rather than removed, and ExistFile then ignores it.
                row.Delete();
            }
            gridView2.RefreshData();
        }
        /// <summary>
        /// 附件名称点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                ClickViewDetailInfo(gridView2.GetFocusedDataRow());
            });
        }

        /// <summary>
        /// Opens the stored file of an attachment row, found from its APP_PATH_PDF value inside the
        /// folder of the current application id.
        /// </summary>
        private void ClickViewDetailInfo(DataRow dr)
        {

            var x1 = dr["APP_PATH_PDF"].ToString();
            // A value containing "/" keeps only its last segment and is looked for under the PDF
            // subfolder. "x/y/a.pdf" becomes "PDF/a.pdf".
            if (x1.IndexOf(@"/") > -1)
            {
                // The substring runs from just after the last "/" to the end; a value without "/"
                // such as "plan_ab.pdf" is used as it is.
                x1 = "PDF/" + x1.Substring(x1.LastIndexOf(@"/") + 1, x1.Length - x1.LastIndexOf(@"/") - 1);
            }
            if (_curT2ApplyMainModel == null) _curT2ApplyMainModel = new T2ApplyMainModel();
            if (_curT2ApplyMainModel.Id == null)
                _curT2ApplyMainModel.Id = _t2ApplyMainBll.GeneratePrimarykey();
            x1 = _curT2ApplyMainModel.Id + "/" + x1;
            // The path is built by joining strings, attachment path then id, "/" and the file
            // part, and it is checked for existence before being handed to Process.Start.
            var file = new FileInfo(SysConfig.GetPurPlanAttachFilePath() + x1);
            if (file.Exists)
                Process.Start(SysConfig.GetPurPlanAttachFilePath() + x1);
            else
                SysMessageBox.ShowInformation("未找到该附件");
        }

        private void tetApprovalFileCode_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the repay panel while the box is checked and stores the choice in _isRepay, which
        /// both save paths read to set IsRepay to Y or N.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                pnlIsRepay.Visible = true;
            }
            else
            {
                pnlIsRepay.Visible = false;
            }

            this._isRepay = checkBox1.Checked;
        }
    }
}
