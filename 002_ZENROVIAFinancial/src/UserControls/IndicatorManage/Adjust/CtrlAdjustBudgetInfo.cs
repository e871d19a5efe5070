/*
 * Backs a budget adjustment form: it shows one budget record's details and amounts, lets the user
 * set adjusted goods, project and service amounts and attach files, and then saves or audits the
 * adjustment. Load first fills the read-only details from budgetInfoModel. It then fills the
 * amounts, from budgetAdjustModel when an adjustment exists and from the budget otherwise, and
 * last fills the attachment grid keyed by budgetAdjustId. The three editable amount handlers keep
 * the adjusted total and each remaining amount in step with the amounts already spent. Save
 * validates through CheckAdjustBudget, then records an audit, inserts a new adjustment or updates
 * the existing one, and moves attachment files from the temporary directory into the directory
 * given by SysConfig.GetPurPlanSALT. The mode passed to a constructor decides which controls are
 * editable and which save path runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using MessageBox = ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.IndicatorManage.Adjust
{
    public partial class CtrlAdjustBudgetInfo : XtraUserControl
    {
        /// <summary>
        /// Operation mode from the constructor; Load and btnSave_Click compare it with 详细 and 审核,
        /// and any other value takes the editing path.
        /// </summary>
        private OperEnum pOperEnum = OperEnum.无操作;

        /// <summary>
        /// SetFileInfo creates this list only when the loaded table has rows;
        /// GetT2AttachFilesModeifiedDicationary turns each id in it into a Deleted entry.
        /// </summary>
        private List<string> deletedT2AttachFiles = null;//删除的附件的Id集合

        /// <summary>
        /// Null until an adjustment exists; btnSave_Click inserts a new record while it is null and
        /// updates it otherwise, and SetAdjustBudgetMoneyInfo reads amounts from it in preference
        /// to the budget.
        /// </summary>
        private BudgetAdjustModel budgetAdjustModel = null;

        /// <summary>
        /// The budget being adjusted; SetAdjustBudgetInfo, CheckAdjustBudget and the insert path
        /// all read it without a null check, so it must be set before Load.
        /// </summary>
        private BudgetInfoModel budgetInfoModel = null;

        /// <summary>
        /// Links attachments to the adjustment: it names the temporary subfolder that uploads are
        /// copied into and becomes AppInfoCode of every attachment record. It is generated on first
        /// need, so uploads made before the first save already use the id that the insert path
        /// stores.
        /// </summary>
        private string budgetAdjustId = null;

        /// <summary>
        /// Attachment rows bound to the grid; their row states (Added, Deleted) decide what
        /// btnSave_Click writes on update.
        /// </summary>
        private DataTable dtT2AttachFile;

        /// <summary>
        /// Leaves both models null; Load reads budgetInfoModel without a check, so a usable control
        /// needs one of the two constructors below.
        /// </summary>
        public CtrlAdjustBudgetInfo()
        {
            InitializeComponent();
        }

        public CtrlAdjustBudgetInfo(BudgetAdjustModel model, OperEnum pOperEnum)
        {
            InitializeComponent();
            budgetAdjustModel = model;
            BudgetInfoBll bll = new BudgetInfoBll();
            // Loads the original budget by the adjustment's PreBudgetCode so the details panel and
            // the limit check have it; the adjustment itself supplies the amounts.
            budgetInfoModel = bll.SelectOneByPrimary(budgetAdjustModel.PreBudgetCode);
            this.pOperEnum = pOperEnum;
            // Reusing the saved id lets SetFileInfo find the attachments already stored for this
            // adjustment.
            budgetAdjustId = budgetAdjustModel.BudgetAdjustId;
        }

        public CtrlAdjustBudgetInfo(BudgetInfoModel model, OperEnum pOperEnum)
        {
            InitializeComponent();
            // No adjustment yet: budgetAdjustModel stays null, so amounts come from the budget and
            // saving inserts.
            budgetInfoModel = model;
            this.pOperEnum = pOperEnum;
        }

        private void SetAdjustBudgetInfo()
        {
            PurchaseUnitBll unitBll = new PurchaseUnitBll();
            BaseDataBll bll = new BaseDataBll();
            BaseDataModel baseDataModel = new BaseDataModel();
            // The unit name is shown only when the lookup finds a unit; otherwise the text set in
            // the designer remains.
            PurchaseUnitModel pmodel = unitBll.SelectOneByPrimary(budgetInfoModel.PurUnitId);
            if (pmodel != null) txtDeptName.Text = pmodel.UnitName;//编报单位
            txtOrgCode.Text = budgetInfoModel.OrgCode;//组织机构编码
            // GpmsYear is nullable and .Value throws when it is empty, so every budget shown here
            // needs a year.
            imgCboYear.Text = budgetInfoModel.GpmsYear.Value.Year.ToString();//预算年度
            txtIndicatorNo.Text = budgetInfoModel.YssBudgetCode;//预算指标代码
            textEdit1.Text = budgetInfoModel.FunctionSubjectName.ToString();//功能科目名称
            textEdit3.Text = budgetInfoModel.FunctionSubject;//功能科目编号

            // Each code is turned into its display name by a lookup per base-data type; the type
            // code selects the list, and a missing entry leaves the field as it was.
            baseDataModel = bll.SelectByBaseDataTypeAndCode("003", budgetInfoModel.BudgetSourde);
            if (baseDataModel != null)
                imgCboIndicatorSource.Text = baseDataModel.DataName;//预算来源

            baseDataModel = bll.SelectByBaseDataTypeAndCode("006", budgetInfoModel.BudgetSubtype);
            if (baseDataModel != null)
                imgCboIndicatorSelfType.Text = baseDataModel.DataName;//预算子类型

            baseDataModel = bll.SelectByBaseDataTypeAndCode("005", budgetInfoModel.FundType);
            if (baseDataModel != null)
                imgCboFundType.Text = baseDataModel.DataName;//资金性质

            baseDataModel = bll.SelectByBaseDataTypeAndCode("002", budgetInfoModel.PayKind);
            if (baseDataModel != null)
                imgCboExpensesType.Text = baseDataModel.DataName;//支出类型

            // A value of "1" shows 否 and anything else shows 是; Equals is called on IsImport, so
            // it must not be null.
            textEdit6.Text = budgetInfoModel.IsImport.Equals("1") ? "否" : "是";//是否财政下发

            baseDataModel = bll.SelectByBaseDataTypeAndCode("001", budgetInfoModel.BudgetType);
            if (baseDataModel != null)
                textEdit4.Text = baseDataModel.DataName;//指标类型

            textEdit5.Text = budgetInfoModel.PurProName;//项目名称
            // No source value is mapped to 单位类型, so the field is cleared.
            textEdit7.Text = "";//单位类型

            baseDataModel = bll.SelectByBaseDataTypeAndCode("037", budgetInfoModel.SubProjectCategory);
            if (baseDataModel != null)
                textEdit2.Text = baseDataModel.DataName;//二级项目分类

            txtPurPro.Text = budgetInfoModel.PurProCode;//项目编号
        }

        /// <summary>
        /// 页面显示的预算调剂的金额显示
        /// </summary>
        private void SetAdjustBudgetMoneyInfo()
        {
            if (budgetAdjustModel != null)//之前保存过，则读取预算调剂表
            {
                txtBudgetSum.MoneyText = budgetAdjustModel.BudgetTotalAmount.ToString();//政府采购预算总额
                txtGoods.MoneyText = budgetAdjustModel.GoodsType.ToString();//货物预算支出金额总额
                txtProject.MoneyText = budgetAdjustModel.ProjectType.ToString();//工程预算支出金额总额
                txtService.MoneyText = budgetAdjustModel.ServiceType.ToString();//服务预算支出金额总额
                // Spent per category is total minus usable: GoodsType 100 with UsableGoodsType 40
                // shows 60. The edit handlers use these spent values as the floor for the adjusted
                // amounts.
                ctrlZenroviaMoneyWithUnit3.MoneyText = (budgetAdjustModel.GoodsType - budgetAdjustModel.UsableGoodsType).ToString();
                ctrlZenroviaMoneyWithUnit2.MoneyText = (budgetAdjustModel.ProjectType - budgetAdjustModel.UsableProjectType).ToString();
                ctrlZenroviaMoneyWithUnit1.MoneyText = (budgetAdjustModel.ServiceType - budgetAdjustModel.UsableServiceType).ToString();
                // Adjusted and remaining amounts come from the saved adjustment, so a reload shows
                // what was last stored.
                ctrlZenroviaMoneyWithUnit4.MoneyText = budgetAdjustModel.AdjustBudgetTotalAmount.ToString();
                ctrlZenroviaMoneyWithUnit7.MoneyText = budgetAdjustModel.AdjustGoodsType.ToString();
                ctrlZenroviaMoneyWithUnit6.MoneyText = budgetAdjustModel.AdjustProjectType.ToString();
                ctrlZenroviaMoneyWithUnit5.MoneyText = budgetAdjustModel.AdjustServiceType.ToString();
                txtUsableGoods.MoneyText = budgetAdjustModel.AdjustUsableGoodsType.ToString();
                txtUsableProject.MoneyText = budgetAdjustModel.AdjustUsableProjectType.ToString();
                txtUsableService.MoneyText = budgetAdjustModel.AdjustUsableServiceType.ToString();
            }
            else if (budgetInfoModel != null)//之前没有保存过，则读取预算表信息
            {
                txtBudgetSum.MoneyText = budgetInfoModel.GovPurTotalAmount.ToString();
                txtGoods.MoneyText = budgetInfoModel.GoodsType.ToString();
                txtProject.MoneyText = budgetInfoModel.ProjectType.ToString();
                txtService.MoneyText = budgetInfoModel.ServiceType.ToString();
                ctrlZenroviaMoneyWithUnit3.MoneyText = (budgetInfoModel.GoodsType - budgetInfoModel.UsableGoodsType).ToString();
                ctrlZenroviaMoneyWithUnit2.MoneyText = (budgetInfoModel.ProjectType - budgetInfoModel.UsableProjectType).ToString();
                ctrlZenroviaMoneyWithUnit1.MoneyText = (budgetInfoModel.ServiceType - budgetInfoModel.UsableServiceType).ToString();
                // Before any adjustment, the adjusted fields start equal to the budget totals and
                // the remaining fields equal the budget's usable amounts, which matches what the
                // edit handlers compute for unchanged totals: goods 100 with 60 spent gives 40
                // remaining.
                ctrlZenroviaMoneyWithUnit4.MoneyText = budgetInfoModel.GovPurTotalAmount.ToString();
                ctrlZenroviaMoneyWithUnit7.MoneyText = budgetInfoModel.GoodsType.ToString();
                ctrlZenroviaMoneyWithUnit6.MoneyText = budgetInfoModel.ProjectType.ToString();
                ctrlZenroviaMoneyWithUnit5.MoneyText = budgetInfoModel.ServiceType.ToString();
                txtUsableGoods.MoneyText = budgetInfoModel.UsableGoodsType.ToString();
                txtUsableProject.MoneyText = budgetInfoModel.UsableProjectType.ToString();
                txtUsableService.MoneyText = budgetInfoModel.UsableServiceType.ToString();
            }
        }

        private void SetFileInfo()
        {
            T2AttachFilesBll bll = new T2AttachFilesBll();
            // Generating the id here gives uploads a stable folder and AppInfoCode before the
            // adjustment is saved.
            if (budgetAdjustId == null) budgetAdjustId = Guid.NewGuid().ToString("N");
            // The table is replaced on every call, so rows added or deleted in the grid since the
            // last load are dropped; this is how Reset discards unsaved attachment changes.
            dtT2AttachFile = bll.SelectAllByApplyInfoId(budgetAdjustId, null);
            // The extra boolean column backs the grid's check-box column colChk, which is bound to
            // the field _chk.
            dtT2AttachFile.Columns.Add("_chk", typeof(bool));
            gdcGroupList.DataSource = dtT2AttachFile;
            gdvGroupList.BestFitColumns();
            if (dtT2AttachFile.Rows.Count > 0)
            {
                // A fresh list also forgets deletions that were marked before a reset.
                deletedT2AttachFiles = new List<string>();
            }
            if (budgetAdjustModel != null)
            {
                // Remarks exist only on a saved adjustment; a new one starts with an empty memo.
                memoEdit1.Text = budgetAdjustModel.AdjustRemarks;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset reloads the amounts and then the attachments; the details are not reloaded
            // because the user cannot change them.
            SetAdjustBudgetMoneyInfo();
            SetFileInfo();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every validation message is shown before returning, and nothing is written if any
            // check fails.
            if (!CheckAdjustBudget()) return;
            if (pOperEnum == OperEnum.审核)//如果是审核
            {
                try
                {
                    BudgetAdjustBll bll = new BudgetAdjustBll();
                    BudgetAuditInfoBll auditInfoBll = new BudgetAuditInfoBll();
                    BudgetAuditInfoModel model = new BudgetAuditInfoModel();
                    // The audit edits the adjustment held by this control, so this path assumes
                    // the control was built from a BudgetAdjustModel.
                    BudgetAdjustModel adjustModel = budgetAdjustModel;
                    model.AssignRecId = adjustModel.BudgetAdjustId;
                    model.AuditInfoId = Guid.NewGuid().ToString("N");
                    model.AuditOpinion = memoAuditOpinion.Text.Trim().ToString();
                    model.AuditPerson = txtAuditor.Text.Trim().ToString();
                    model.AuditTime = DateTime.Now;
                    model.AuditType = "1";//1表示调剂
                    // The combo value is compared with YesNoEnum.Y as an integer string. Y stores
                    // IsPass "0", TransactOperate "3" and AdjustRecState "4"; any other value
                    // stores "1", "2" and "3". EditValue must be set, which CheckAdjustBudget
                    // enforces.
                    model.IsPass = imgcbolblIsPass.EditValue.ToString().Equals(YesNoEnum.Y.GetHashCode().ToString()) ? "0" : "1";
                    model.OperatorId = SysParam.CurrentUser.OperatorCode;
                    model.OperatorRole = SysParam.CurrentRole.OperatorRoleCode;
                    model.TransactOperate = imgcbolblIsPass.EditValue.ToString().Equals(YesNoEnum.Y.GetHashCode().ToString()) ? "3" : "2";
                    model.TransactUnit = SysParam.CurrentPurchaseUnit.PurUnitId;
                    // The audit record is inserted before the adjustment is updated, so if the
                    // update throws, the audit row remains.
                    auditInfoBll.Insert(model);
                    adjustModel.AdjustRecState = imgcbolblIsPass.EditValue.ToString().Equals(YesNoEnum.Y.GetHashCode().ToString()) ? "4" : "3";
                    adjustModel.TransactorRole = SysParam.CurrentUser.OperatorCode;
                    bll.Update(adjustModel);
                    MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_AUDIT_SUCCESS);
                }
                catch (Exception ex)
                {
                    // Failures are logged to Audit.log and reported, after which control still
                    // reaches the DialogResult assignment at the end of the method.
                    LogHelper log = LogHelper.Createinstance("Audit.log");
                    log.Error("导出失败！原因：" + ex);
                    MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_AUDIT_FAILED);
                }
            }
            else//常规操作
            {
                if (budgetAdjustModel == null)//页面无数据，添加
                {
                    budgetAdjustModel = new BudgetAdjustModel();
                    // Reuses the id already used by uploads so the stored attachments point at
                    // this record.
                    budgetAdjustModel.BudgetAdjustId = budgetAdjustId == null ? Guid.NewGuid().ToString("N") : budgetAdjustId;
                    budgetAdjustModel.BudgetAdjustType = "1";//预算调剂指标
                    budgetAdjustModel.AssignUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;//调剂发起单位  当前操作者的单位
                    budgetAdjustModel.BudgetUnitId = budgetInfoModel.PurUnitId;//预算所属单位
                    budgetAdjustModel.PreBudgetCode = budgetInfoModel.BudgetCode;//调剂前所属单位预算指标
                    budgetAdjustModel.FunctionSubjectName = budgetInfoModel.FunctionSubjectName;//功能科目名称
                    budgetAdjustModel.GpmsYear = budgetInfoModel.GpmsYear;//预算指标年度
                    budgetAdjustModel.PayKind = budgetInfoModel.PayKind;//支出类型
                    budgetAdjustModel.BudgetSourde = budgetInfoModel.BudgetSourde;//预算来源
                    budgetAdjustModel.FundType = budgetInfoModel.FundType;//资金性质
                    budgetAdjustModel.FunctionSubject = budgetInfoModel.FunctionSubject;//预算表中的功能科目编号

                    // Descriptive fields are copied from the budget so the adjustment record
                    // carries them itself.
                    budgetAdjustModel.ProjectName = budgetAdjustModel.PurProName = budgetInfoModel.PurProName;//采购项目名称
                    budgetAdjustModel.IndexFileCode = budgetInfoModel.IndexFileCode;//政府采购预算文件代码
                    budgetAdjustModel.ProjectName = budgetInfoModel.PurProName;//项目描述 储存工程类包名称
                    budgetAdjustModel.ProjectCode = budgetInfoModel.PurProCode;//项目代码 储存工程类包号
                    budgetAdjustModel.DataSources = budgetInfoModel.BudgetSourde;//数据来源
                    // A new adjustment starts in state "1" with IfAdjustEffect "0"; the audit path
                    // later sets the state to "3" or "4".
                    budgetAdjustModel.AdjustRecState = "1";//调剂状态
                    budgetAdjustModel.BudgetTotalAmount = budgetInfoModel.GovPurTotalAmount;//预算中政府采购金额
                    budgetAdjustModel.ProjectType = budgetInfoModel.ProjectType;//预算中工程类预算金额
                    budgetAdjustModel.GoodsType = budgetInfoModel.GoodsType;//预算中货物类预算金额
                    budgetAdjustModel.ServiceType = budgetInfoModel.ServiceType;//预算中服务类预算金额
                    budgetAdjustModel.UsableAmount = budgetInfoModel.UsableAmount;//调剂前可用金额
                    budgetAdjustModel.UsableProjectType = budgetInfoModel.UsableProjectType;//预算中工程类可用预算金额
                    budgetAdjustModel.UsableGoodsType = budgetInfoModel.UsableGoodsType;//预算中货物类可用预算金额
                    budgetAdjustModel.UsableServiceType = budgetInfoModel.UsableServiceType;//预算中服务类可用预算金额
                    // Adjusted amounts are read from the edit controls with double.Parse, so their
                    // MoneyText must be numeric.
                    budgetAdjustModel.AdjustBudgetTotalAmount = double.Parse(ctrlZenroviaMoneyWithUnit4.MoneyText);
                    budgetAdjustModel.AdjustProjectType = double.Parse(ctrlZenroviaMoneyWithUnit6.MoneyText);
                    budgetAdjustModel.AdjustGoodsType = double.Parse(ctrlZenroviaMoneyWithUnit7.MoneyText);
                    budgetAdjustModel.AdjustServiceType = double.Parse(ctrlZenroviaMoneyWithUnit5.MoneyText);
                    // Remaining total after adjustment is the sum of the three categories: 10 + 20
                    // + 5 gives 35.
                    budgetAdjustModel.AdjustUsableAmount = double.Parse(txtUsableProject.MoneyText) + double.Parse(txtUsableGoods.MoneyText) + double.Parse(txtUsableService.MoneyText);//调剂后可用金额
                    budgetAdjustModel.AdjustUsableProjectType = double.Parse(txtUsableProject.MoneyText);
                    budgetAdjustModel.AdjustUsableGoodsType = double.Parse(txtUsableGoods.MoneyText);
                    budgetAdjustModel.AdjustUsableServiceType = double.Parse(txtUsableService.MoneyText);
                    budgetAdjustModel.PrevAccUnitId = "";//前财务处理单位
                    budgetAdjustModel.PrevTransactorRole = "";//调剂来源岗位
                    budgetAdjustModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;//当前财务处理单位
                    budgetAdjustModel.TransactorRole = SysParam.CurrentRole.OperatorRoleCode;//调剂发起岗位
                    budgetAdjustModel.IfAdjustEffect = "0";//是否已调剂转换 0表示为未调剂，1表示已调剂
                    budgetAdjustModel.AdjustCreateDate = DateTime.Now;
                    budgetAdjustModel.AdjustUpdateDate = DateTime.Now;
                    budgetAdjustModel.AdjustRemarks = memoEdit1.Text;
                    BudgetAdjustBll bll = new BudgetAdjustBll();
                    // The original budget is marked unavailable only after the insert succeeds,
                    // and the success message needs both writes to succeed.
                    if (bll.Insert(budgetAdjustModel))
                    {
                        //预算调剂发起成功后，原预算信息中的是否可用状态置为0
                        BudgetInfoBll b = new BudgetInfoBll();
                        BudgetInfoModel m = b.SelectOneByPrimary(budgetAdjustModel.PreBudgetCode);
                        m.IsAvailable = "0";
                        if (b.Update(m)) MessageBox.SysMessageBox.ShowInformation("保存成功！请上报审批");
                    }
                    //附件
                    List<T2AttachFilesModel> t2List = GetT2AttachFilesList();
                    // For a new adjustment, every row of the table is stored, since none was
                    // stored before; attachments are processed whether or not the insert
                    // succeeded.
                    T2AttachFilesBll t2Bll = new T2AttachFilesBll();
                    if (t2List != null)
                    {
                        foreach (T2AttachFilesModel t2Model in t2List)
                        {
                            // Each record is inserted before its file is copied; the first failure
                            // shows a message and returns without setting DialogResult, so the
                            // dialog stays open.
                            if (!t2Bll.Insert(t2Model))
                            {
                                MessageBox.SysMessageBox.ShowInformation("上传附件失败");
                                return;
                            }
                            // Files sit in a folder named by AppInfoCode under both the temporary
                            // directory and the GetPurPlanSALT directory; the paths are joined by
                            // plain concatenation, so both base paths are expected to end with a
                            // separator.
                            string filePath = Path.Combine(t2Model.AppInfoCode, t2Model.FilePath).Replace("/", "/");
                            FileInfo fromFile = new FileInfo(SysConfig.GetTempDirPath() + filePath);
                            FileInfo toFile = new FileInfo(SysConfig.GetPurPlanSALT() + filePath);
                            if (!fromFile.Exists)
                            {
                                MessageBox.SysMessageBox.ShowInformation("附件未找到");
                                return;
                            }
                            // An existing target is deleted first because File.Copy without
                            // overwrite throws when the destination exists.
                            if (toFile.Exists)
                                toFile.Delete();
                            // The folder is found by cutting the file name off the full path. The
                            // stored name is a 32-character GUID, a dot and the suffix, so with
                            // SuffixName "pdf" the last 32 + 1 + 3 = 36 characters are removed,
                            // which is 33 plus the suffix length.
                            if (!Directory.Exists((SysConfig.GetPurPlanSALT() + filePath).Substring(0, (SysConfig.GetPurPlanSALT() + filePath).Length - 33 - t2Model.SuffixName.Length)))
                                Directory.CreateDirectory((SysConfig.GetPurPlanSALT() + filePath).Substring(0, (SysConfig.GetPurPlanSALT() + filePath).Length - 33 - t2Model.SuffixName.Length));
                            File.Copy(SysConfig.GetTempDirPath() + filePath, SysConfig.GetPurPlanSALT() + filePath);
                        }
                    }
                }
                else
                {
                    //页面有数据的保存，更新数据
                    budgetAdjustModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;//当前财务处理单位
                    budgetAdjustModel.TransactorRole = SysParam.CurrentRole.OperatorRoleCode;//当前财务处理员
                    // On update, only the adjusted amounts, the remarks and the handling unit and
                    // role change; the original budget figures copied at insert stay as they were.
                    budgetAdjustModel.AdjustBudgetTotalAmount = double.Parse(ctrlZenroviaMoneyWithUnit4.MoneyText);
                    budgetAdjustModel.AdjustProjectType = double.Parse(ctrlZenroviaMoneyWithUnit6.MoneyText);
                    budgetAdjustModel.AdjustGoodsType = double.Parse(ctrlZenroviaMoneyWithUnit7.MoneyText);
                    budgetAdjustModel.AdjustServiceType = double.Parse(ctrlZenroviaMoneyWithUnit5.MoneyText);
                    budgetAdjustModel.AdjustUsableAmount = double.Parse(txtUsableProject.MoneyText) + double.Parse(txtUsableGoods.MoneyText) + double.Parse(txtUsableService.MoneyText);//调剂后可用金额
                    budgetAdjustModel.AdjustUsableProjectType = double.Parse(txtUsableProject.MoneyText);
                    budgetAdjustModel.AdjustUsableGoodsType = double.Parse(txtUsableGoods.MoneyText);
                    budgetAdjustModel.AdjustUsableServiceType = double.Parse(txtUsableService.MoneyText);
                    budgetAdjustModel.AdjustRemarks = memoEdit1.Text;
                    BudgetAdjustBll bll = new BudgetAdjustBll();
                    // Same rule as on insert: the original budget is marked unavailable only after
                    // the adjustment update succeeds.
                    if (bll.Update(budgetAdjustModel))
                    {
                        //预算调剂发起成功后，原预算信息中的是否可用状态置为0
                        BudgetInfoBll b = new BudgetInfoBll();
                        BudgetInfoModel m = b.SelectOneByPrimary(budgetAdjustModel.PreBudgetCode);
                        m.IsAvailable = "0";
                        if (b.Update(m)) MessageBox.SysMessageBox.ShowInformation("保存成功！请上报审批");
                    }
                    //附件     
                    Dictionary<T2AttachFilesModel, DataRowState> t2Dict = GetT2AttachFilesModeifiedDicationary();
                    // Update writes only the grid changes since load: Added rows are inserted and
                    // copied, and Deleted entries are removed from storage. Modified entries match
                    // no case and are skipped.
                    T2AttachFilesBll t2Bll = new T2AttachFilesBll();
                    if (t2Dict != null)
                    {
                        foreach (KeyValuePair<T2AttachFilesModel, DataRowState> kvp in t2Dict)
                        {
                            string filePath = Path.Combine(kvp.Key.AppInfoCode, kvp.Key.FilePath).Replace("/", "/");
                            FileInfo fromFile = new FileInfo(SysConfig.GetTempDirPath() + filePath);
                            FileInfo toFile = new FileInfo(SysConfig.GetPurPlanSALT() + filePath);
                            switch (kvp.Value)
                            {
                                case DataRowState.Added:
                                    if (t2Bll.Insert(kvp.Key))
                                    {
                                        // On this path a missing temporary file only shows a
                                        // message, and the copy below is still attempted.
                                        if (!fromFile.Exists)
                                            MessageBox.SysMessageBox.ShowInformation("附件未找到");
                                        if (toFile.Exists)
                                            toFile.Delete();
                                        if (!Directory.Exists((SysConfig.GetPurPlanSALT() + filePath).Substring(0, (SysConfig.GetPurPlanSALT() + filePath).Length - 33 - kvp.Key.SuffixName.Length)))
                                            Directory.CreateDirectory((SysConfig.GetPurPlanSALT() + filePath).Substring(0, (SysConfig.GetPurPlanSALT() + filePath).Length - 33 - kvp.Key.SuffixName.Length));
                                        File.Copy(SysConfig.GetTempDirPath() + filePath, SysConfig.GetPurPlanSALT() + filePath);
                                    }
                                    else
                                    {
                                        MessageBox.SysMessageBox.ShowInformation("上传附件失败");
                                        return;
                                    }
                                    break;
                                case DataRowState.Deleted:
                                    // Only the stored copy under GetPurPlanSALT is removed here;
                                    // the temporary copy was deleted when the row was removed in
                                    // the grid.
                                    if (t2Bll.DeleteByPrimary(kvp.Key.Id))
                                    {
                                        if (toFile.Exists)
                                            toFile.Delete();
                                    }
                                    else
                                    {
                                        MessageBox.SysMessageBox.ShowInformation("删除失败");
                                        return;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            // Setting DialogResult closes a modal parent form with OK; this needs the control to
            // be hosted in a form.
            this.ParentForm.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting a result in code; the designer gives this button
            // DialogResult.Cancel.
            this.ParentForm.Close();
        }

        /// <summary>
        /// 查询附件记录集
        /// </summary>
        /// <returns></returns>
        private List<T2AttachFilesModel> GetT2AttachFilesList()
        {
            // Every row, whatever its state, goes through GenerateT2AttachFiles.
            List<T2AttachFilesModel> list = new List<T2AttachFilesModel>();
            T2AttachFilesModel model;
            foreach (DataRow dr in dtT2AttachFile.Rows)
            {
                model = GenerateT2AttachFiles(dr);
                list.Add(model);
            }
            return list;
        }

        private Dictionary<T2AttachFilesModel, DataRowState> GetT2AttachFilesModeifiedDicationary()
        {
            Dictionary<T2AttachFilesModel, DataRowState> dict = new Dictionary<T2AttachFilesModel, DataRowState>();
            // With no table or no pending changes, the dictionary is empty and the update path
            // writes no attachments.
            if (dtT2AttachFile == null || dtT2AttachFile.GetChanges() == null)
            {
                return dict;
            }
            // GetChanges returns a copy holding only Added, Modified and Deleted rows. Deleted
            // rows are skipped below because their fields cannot be read; deletedT2AttachFiles
            // supplies them instead.
            DataTable dtChanges = dtT2AttachFile.GetChanges();
            if (dtChanges == null || dtChanges.Rows.Count == 0)
            {
                return dict;
            }
            T2AttachFilesModel model;
            foreach (DataRow dr in dtChanges.Rows)
            {
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    model = GenerateT2AttachFiles(dr);
                    if (model != null)
                    {
                        // Each key is a new model instance, so every changed row gets its own
                        // entry.
                        dict.Add(model, dr.RowState);
                    }
                }
            }
            if (deletedT2AttachFiles != null && deletedT2AttachFiles.Count > 0)
            {
                foreach (string str in deletedT2AttachFiles)
                {
                    // Deleted entries are rebuilt from storage by id so the update path has the
                    // FilePath and SuffixName it needs to find and remove the stored file; each
                    // field is fetched with its own lookup.
                    model = new T2AttachFilesModel();
                    T2AttachFilesBll t2Bll = new T2AttachFilesBll();
                    model.Id = str;
                    model.AppInfoCode = budgetAdjustId;
                    model.FileName = t2Bll.SelectOneByPrimary(str).FileName;
                    model.SuffixName = t2Bll.SelectOneByPrimary(str).SuffixName;
                    model.FilePath = t2Bll.SelectOneByPrimary(str).FilePath;
                    model.FileSize = t2Bll.SelectOneByPrimary(str).FileSize;
                    dict.Add(model, DataRowState.Deleted);
                }
            }

            return dict;
        }

        /// <summary>
        /// 生成附件记录
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private T2AttachFilesModel GenerateT2AttachFiles(DataRow dr)
        {
            // Fields of a deleted row cannot be read, so it maps to null.
            if (dr.RowState == DataRowState.Deleted)
            {
                return null;
            }
            // FILE_SIZE must hold a number, since it is read back through double.Parse.
            return new T2AttachFilesModel()
            {
                Id = dr[ID.FieldName].ToString(),
                AppInfoCode = budgetAdjustId,
                FileName = dr[FILE_NAME.FieldName].ToString(),
                SuffixName = dr[SUFFIX_NAME.FieldName].ToString(),
                FilePath = dr[FILE_PATH.FieldName].ToString(),
                FileSize = double.Parse(dr[FILE_SIZE.FieldName].ToString())
            };
        }

        /// <summary>
        /// Every check runs and shows its own message, and result is false if any failed, so the
        /// user sees all problems at once.
        /// </summary>
        private bool CheckAdjustBudget()
        {
            bool result = true;
            if (pOperEnum == OperEnum.审核)
            {
                // Audit needs a pass choice; null or DBNull from the combo fails.
                if (imgcbolblIsPass.EditValue == null || imgcbolblIsPass.EditValue == DBNull.Value)
                {
                    MessageBox.SysMessageBox.ShowInformation(this, "请选择是否通过。");
                    result = false;
                }

                // An opinion is required when the pass choice is "0".
                if (Convert.ToString(imgcbolblIsPass.EditValue) == "0" && String.IsNullOrEmpty(memoAuditOpinion.Text.Trim()))
                {
                    MessageBox.SysMessageBox.ShowInformation(this, "审核意见不能为空。");
                    result = false;
                }
            }
            // A negative adjusted total is rejected; zero passes.
            if (double.Parse(ctrlZenroviaMoneyWithUnit4.MoneyText) < 0)
            {
                MessageBox.SysMessageBox.ShowInformation("调剂后总金额必须大于0");
                result = false;
            }
            // The adjusted total may not exceed the budget's BudgetTotalAmount; the tolerance of
            // 0.0000001 keeps rounding noise from failing equal values.
            if (double.Parse(ctrlZenroviaMoneyWithUnit4.MoneyText) - budgetInfoModel.BudgetTotalAmount > 0.0000001)
            {
                int num = 1;
                string unit = "";
                // The limit is shown in the user's money unit: a BudgetTotalAmount of 50000 with
                // unit 万 shows 5万元. An unlisted unit keeps num at 1 and an empty unit label.
                switch (SysParam.MoneyUnit)
                {
                    case MoneyUnitEnum.元: num = 1; unit = "元"; break;
                    case MoneyUnitEnum.万: num = 10000; unit = "万元"; break;
                    case MoneyUnitEnum.亿: num = 100000000; unit = "亿元"; break;
                }
                MessageBox.SysMessageBox.ShowInformation("调剂后总金额必须小于预算总金额" + (budgetInfoModel.BudgetTotalAmount / num).ToString() + unit);
                result = false;
            }
            // Each remaining amount may be zero but not negative.
            if (double.Parse(txtUsableGoods.MoneyText) < 0)
            {
                MessageBox.SysMessageBox.ShowInformation("调剂后货物预算剩余金额必须大于0");
                result = false;
            }
            if (double.Parse(txtUsableProject.MoneyText) < 0)
            {
                MessageBox.SysMessageBox.ShowInformation("调剂后工程预算剩余金额必须大于0");
                result = false;
            }
            if (double.Parse(txtUsableService.MoneyText) < 0)
            {
                MessageBox.SysMessageBox.ShowInformation("调剂后服务预算剩余必须大于0");
                result = false;
            }
            return result;
        }

        private void CtrlAdjustBudgetInfo_Load(object sender, EventArgs e)
        {
            // Audit fields are filled in every mode, but pcAudit is shown only for 审核.
            txtAuditor.Text = SysParam.CurrentUser.OperatorName;
            txtAuditDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            // Binds the pass choice list that the audit save and the opinion marker read.
            ImageComboBoxEditHelper.BindData(imgcbolblIsPass, "YESNO", 1);
            // Details come first, then amounts, then attachments; the amounts branch on
            // budgetAdjustModel, and the attachments use budgetAdjustId from the constructor.
            SetAdjustBudgetInfo();
            SetAdjustBudgetMoneyInfo();
            SetFileInfo();
            // 详细 is view-only: the amount edits are locked and both the upload panel and the
            // button bar are hidden, so nothing can be saved.
            if (pOperEnum == OperEnum.详细)
            {
                ctrlZenroviaMoneyWithUnit7.ReadOnly = true;
                ctrlZenroviaMoneyWithUnit6.ReadOnly = true;
                ctrlZenroviaMoneyWithUnit5.ReadOnly = true;
                panel1.Visible = false;
                panel2.Visible = false;
                memoEdit1.Properties.ReadOnly = true;
            }
            // 审核 locks the amounts but keeps the button bar; Save becomes the audit action and
            // Reset is hidden.
            if (pOperEnum == OperEnum.审核)
            {
                ctrlZenroviaMoneyWithUnit7.ReadOnly = true;
                ctrlZenroviaMoneyWithUnit6.ReadOnly = true;
                ctrlZenroviaMoneyWithUnit5.ReadOnly = true;
                panel1.Visible = false;
                pcAudit.Visible = true;
                memoEdit1.Properties.ReadOnly = true;
                btnReset.Visible = false;
                btnSave.Text = "审核";
            }
        }

        /// <summary>
        /// Goods handler; the project and service handlers below follow the same three steps. The
        /// adjusted total is summed from the three adjusted fields, the goods value is raised to
        /// the spent amount if it is set below it, and remaining goods is adjusted minus spent.
        /// Example: with 60 spent, an entry of 50 becomes 60 with 0 remaining, and an entry of 90
        /// stays 90 with 30 remaining. The total is summed before the raise, from the value as
        /// entered.
        /// </summary>
        private void ctrlZenroviaMoneyWithUnit7_EditValueChanged(object sender, EventArgs e)
        {
            ctrlZenroviaMoneyWithUnit4.MoneyText = (double.Parse(ctrlZenroviaMoneyWithUnit7.MoneyText) + double.Parse(ctrlZenroviaMoneyWithUnit6.MoneyText) + double.Parse(ctrlZenroviaMoneyWithUnit5.MoneyText)).ToString();
            if (double.Parse(ctrlZenroviaMoneyWithUnit7.MoneyText) < double.Parse(ctrlZenroviaMoneyWithUnit3.MoneyText))
            {
                ctrlZenroviaMoneyWithUnit7.MoneyText = ctrlZenroviaMoneyWithUnit3.MoneyText;
            }
            txtUsableGoods.MoneyText = (double.Parse(ctrlZenroviaMoneyWithUnit7.MoneyText) - double.Parse(ctrlZenroviaMoneyWithUnit3.MoneyText)).ToString();
        }

        /// <summary>
        /// Same steps for project: the floor is the spent amount in ctrlZenroviaMoneyWithUnit2, and
        /// the result goes to txtUsableProject.
        /// </summary>
        private void ctrlZenroviaMoneyWithUnit6_EditValueChanged(object sender, EventArgs e)
        {
            ctrlZenroviaMoneyWithUnit4.MoneyText = (double.Parse(ctrlZenroviaMoneyWithUnit7.MoneyText) + double.Parse(ctrlZenroviaMoneyWithUnit6.MoneyText) + double.Parse(ctrlZenroviaMoneyWithUnit5.MoneyText)).ToString();
            if (double.Parse(ctrlZenroviaMoneyWithUnit6.MoneyText) < double.Parse(ctrlZenroviaMoneyWithUnit2.MoneyText))
            {
                ctrlZenroviaMoneyWithUnit6.MoneyText = ctrlZenroviaMoneyWithUnit2.MoneyText;
            }
            txtUsableProject.MoneyText = (double.Parse(ctrlZenroviaMoneyWithUnit6.MoneyText) - double.Parse(ctrlZenroviaMoneyWithUnit2.MoneyText)).ToString();
        }

        /// <summary>
        /// Same steps for service: the floor is ctrlZenroviaMoneyWithUnit1, and the result goes to
        /// txtUsableService.
        /// </summary>
        private void ctrlZenroviaMoneyWithUnit5_EditValueChanged(object sender, EventArgs e)
        {
            ctrlZenroviaMoneyWithUnit4.MoneyText = (double.Parse(ctrlZenroviaMoneyWithUnit7.MoneyText) + double.Parse(ctrlZenroviaMoneyWithUnit6.MoneyText) + double.Parse(ctrlZenroviaMoneyWithUnit5.MoneyText)).ToString();
            if (double.Parse(ctrlZenroviaMoneyWithUnit5.MoneyText) < double.Parse(ctrlZenroviaMoneyWithUnit1.MoneyText))
            {
                ctrlZenroviaMoneyWithUnit5.MoneyText = ctrlZenroviaMoneyWithUnit1.MoneyText;
            }
            txtUsableService.MoneyText = (double.Parse(ctrlZenroviaMoneyWithUnit5.MoneyText) - double.Parse(ctrlZenroviaMoneyWithUnit1.MoneyText)).ToString();
        }

        /// <summary>
        /// 上传附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = true;
            // Several files may be chosen; cancelling the dialog adds nothing.
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            string[] files = dlg.FileNames;
            string[] fileNames = dlg.SafeFileNames;
            try
            {
                for (int i = 0; i < files.Length; i++)
                {
                    string savePath = SysConfig.GetTempDirPath();
                    string id = Guid.NewGuid().ToString("N");
                    // Makes sure the temporary folder name exists even if SetFileInfo has not run.
                    if (budgetAdjustId == null) budgetAdjustId = Guid.NewGuid().ToString("N");
                    FileInfo info = new FileInfo(files[i]);
                    string suffixName = info.Extension.ToLower();
                    // A file over the size limit, or one whose name is already in the grid, ends
                    // the whole loop; files processed before it stay added.
                    if (!CheckFile(files[i]))
                        return;
                    // Strips the extension: report.pdf gives name "report" and suffixName ".pdf",
                    // and SUFFIX_NAME later stores "pdf" without the dot.
                    string name = fileNames[i].Substring(0, fileNames[i].Length - suffixName.Length);
                    // The stored copy gets a fresh GUID name, so files with equal names from
                    // different folders cannot collide on disk; the row id is a separate GUID.
                    string filePath = Guid.NewGuid().ToString("N") + suffixName;
                    if (!ExistFile(fileNames[i]))
                        return;
                    if (!Directory.Exists(Path.Combine(savePath, budgetAdjustId)))
                        Directory.CreateDirectory(Path.Combine(savePath, budgetAdjustId));
                    // The file is copied into the temporary folder only, and saving moves it on.
                    // The concatenation needs GetTempDirPath to end with a separator.
                    File.Copy(files[i], savePath + Path.Combine(budgetAdjustId, filePath));
                    // A new row is added and filled through the focused row, then committed so it
                    // enters the table as Added.
                    gdvGroupList.AddNewRow();
                    gdvGroupList.SetFocusedRowCellValue(ID, id);
                    gdvGroupList.SetFocusedRowCellValue(FILE_NAME, name);
                    gdvGroupList.SetFocusedRowCellValue(FILE_PATH, filePath.Replace("\\", "/"));
                    gdvGroupList.SetFocusedRowCellValue(SUFFIX_NAME, suffixName.Substring(1, suffixName.Length - 1));
                    gdvGroupList.SetFocusedRowCellValue(FILE_SIZE, info.Length);
                    gdvGroupList.UpdateCurrentRow();
                }
            }
            catch (Exception ex)
            {
                MessageBox.SysMessageBox.ShowInformation(ex.Message);
            }
        }
        /// <summary>
        /// 文件存在验证
        /// </summary>
        /// <param name="safeFileName"></param>
        /// <returns></returns>
        private bool ExistFile(string safeFileName)
        {
            // Compares the chosen file name with name, dot and suffix of every live row; deleted
            // rows are skipped, so a removed file can be chosen again.
            foreach (DataRow dr in dtT2AttachFile.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (safeFileName.Equals(dr[FILE_NAME.FieldName].ToString() + "." + dr[SUFFIX_NAME.FieldName].ToString()))
                    {
                        MessageBox.SysMessageBox.ShowInformation("该附件已存在");
                        return false;
                    }
                }
            }

            return true;

        }
        /// <summary>
        /// 验证文件大小
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private bool CheckFile(string fileName)
        {
            FileInfo info = new FileInfo(fileName);
            // The limit is 5 * 1024 * 1024 = 5,242,880 bytes; a file of exactly that size passes.
            if (info.Length > 5 * 1024 * 1024)
            {
                MessageBox.SysMessageBox.ShowInformation("单个附件大小不能超过5M");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 显示当前附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnView_Click(object sender, EventArgs e)
        {
            // Opens the attachment of the focused row.
            ClickViewDetailInfo(gdvGroupList.GetFocusedDataRow());
        }
        /// <summary>
        /// 打开附件
        /// </summary>
        /// <param name="dr"></param>
        private void ClickViewDetailInfo(DataRow dr)
        {
            // The temporary copy is preferred over the stored one, so a file uploaded but not yet
            // saved can still be viewed.
            string filePath = Path.Combine(budgetAdjustId, dr[FILE_PATH.FieldName].ToString()).Replace("/", "/");
            FileInfo tempFile = new FileInfo(SysConfig.GetTempDirPath() + filePath);
            FileInfo saltFile = new FileInfo(SysConfig.GetPurPlanSALT() + filePath);
            string fromFile = "";
            if (tempFile.Exists)
                fromFile = SysConfig.GetTempDirPath() + filePath;
            else if (saltFile.Exists)
                fromFile = SysConfig.GetPurPlanSALT() + filePath;
            else
                MessageBox.SysMessageBox.ShowInformation("未找到该附件");
            // fromFile stays empty when neither copy exists, and nothing is opened.
            if (!fromFile.Equals(""))
            {
                // The file is copied under its original name so the program opened by
                // Process.Start shows a readable name. Overwrite is on because the same file may
                // be viewed repeatedly; a copy still locked by an earlier viewing is opened as is.
                string toFile = SysConfig.GetTempDirPath() + dr[FILE_NAME.FieldName].ToString() + "." + dr[SUFFIX_NAME.FieldName].ToString();
                try
                {
                    File.Copy(fromFile, toFile, true);
                }
                catch (IOException)
                {
                    // An IOException is tolerated only when the target already exists; with no
                    // file to open, it is rethrown.
                    if (!File.Exists(toFile)) throw;
                }
                // Opens the file with the program the system associates with its extension.
                System.Diagnostics.Process.Start(toFile);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // An empty grid, no selected rows or a declined confirmation leaves everything as it
            // is.
            if (gdvGroupList.RowCount == 0) return;
            List<DataRow> delRows = GridFillDataHelper.GetGridViewSelectedData(gdvGroupList);
            if (delRows.Count <= 0)
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            if (MessageBox.SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM) != DialogResult.Yes)
            {
                return;
            }
            foreach (DataRow dr in delRows)
            {
                // Only rows that came from storage are queued for deletion from storage; rows
                // added in this session simply disappear.
                if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Detached)
                {
                    if (!dr[ID.FieldName].IsNullOrDBNull())
                    {
                        deletedT2AttachFiles.Add(dr[ID.FieldName].ToString());
                    }
                }
                #region 删除本地附件 FilePath.Replace("/", "/")
                // Deletes the temporary copy at once; the stored copy is removed only when saving.
                string filePath = dr[FILE_PATH.FieldName].ToString().Replace("/", "/");
                filePath = Path.Combine(SysConfig.GetTempDirPath(), filePath);
                FileInfo info = new FileInfo(filePath);
                if (info.Exists)
                {
                    info.Delete();
                }
                #endregion
                // Delete marks loaded rows Deleted and removes Added rows outright, which is what
                // GetChanges later reports.
                dr.Delete();

            }
            gdvGroupList.RefreshData();
        }

        private void imgcbolblIsPass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The red asterisk beside the opinion appears when Y is chosen and the opinion is
            // empty; it only marks the field and is separate from the check in CheckAdjustBudget.
            if (imgcbolblIsPass.EditValue.ToString() == ((int)YesNoEnum.Y).ToString() && String.IsNullOrEmpty(memoAuditOpinion.Text.Trim()))
            {
                lbMemo.Visible = true;
            }
            else
            {
                lbMemo.Visible = false;
            }
        }
    }
}
