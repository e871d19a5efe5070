/*
 * Edits one package group of a procurement application, together with its purchase-form and import
 * application sections. For Modify and Detail, the constructor loads the group and its stored
 * applications. It splits them into an import dictionary and a purchase-form dictionary by
 * template type. Load then sets the purchase-method choices, the read-only state and the field
 * values. Choosing a method builds a CtrlApply into gpcPurForm, and the import checkbox builds or
 * removes one in gpcImport. Save validates input, collects each visible section into its
 * dictionary, merges import entries into the purchase-form dictionary and passes everything to one
 * SaveGroupInfo call. Closing after a save or load hands the group back through Tag with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model.Common;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.UserControls.ProcurePlan.Template;
using Microsoft.Office.Interop.Excel;
using SysMessageBox = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox;




namespace ZENROVIA.Financial.UserControls.ProcurePlan.Approval
{
    /// <summary>
    /// 采购组编辑
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlApplyGroupEdit : Form
    {
        #region 字段
        /// <summary>
        /// Compared by equality in Load, the change handlers and save, but by enum order in the
        /// constructor's importCheck call.
        /// </summary>
        private ApplyTypeEnum _applyTypeEnum = ApplyTypeEnum.purform; // 区分是申请组还是审批组
        /// <summary>
        /// Picks the Load branch and the save branch; Detail has no save branch, and Load hides the
        /// save button for it.
        /// </summary>
        private OperEnum _operEnum;
        /// <summary>
        /// Written to the group only when a new group is built in the Add branch of save.
        /// </summary>
        private int _groupNum = 1;
        /// <summary>
        /// Load reads PurMet from this model for apply types other than purform and modify, so it
        /// must be non-null there; its IsImport value "1" pre-checks the import box.
        /// </summary>
        private PurchasePlanModel _prePurchasePlanModel = null;
        /// <summary>
        /// Supplies Id for the attachment path and ApplyMainId, and its IsImpResEqu is compared
        /// with "0" whenever a CtrlApply is created.
        /// </summary>
        private T2ApplyMainModel _curT2ApplyMainModel = null;
        /// <summary>
        /// Null until the constructor loads it (non-Add) or save builds it (Add); a non-null value
        /// is what makes btnCancel_Click return OK.
        /// </summary>
        private T2ApplyGroupsModel _curT2ApplyGroupsModel = null;
        /// <summary>
        /// Key is the application header and value its detail rows; sections are seeded from the
        /// first entry only, and save replaces the content with a single entry.
        /// </summary>
        private Dictionary<ApprovalApplicationModel, List<ApplicationInfoModel>> _purformApplyDic = null;
        private Dictionary<ApprovalApplicationModel, List<ApplicationInfoModel>> _importApplyDic = null;
        /// <summary>
        /// Stay null unless the matching Get…ApplyInfo method collects at least one row from its
        /// section.
        /// </summary>
        private List<AttachFileInfo> _purformApplyFiles = null;
        private List<AttachFileInfo> _ImportApplyFiles = null;
        /// <summary>
        /// Hosted in gpcPurForm and gpcImport; set to null when their section is hidden so save
        /// skips validation and collection for them.
        /// </summary>
        private CtrlApply _ctrlPurformApplyInfo = null;
        private CtrlApply _ctrlImportApplyInfo = null;
        private T2ApplyGroupsBll _t2ApplyGroupsBll = null;
        /// <summary>
        /// Rebuilt on each save from both sections' T2AttachFiles.
        /// </summary>
        private List<T2AttachFilesModel> _T2AttachFiles = null;


        /// <summary>
        /// Null until the first save reaches the attachment step.
        /// </summary>
        public List<T2AttachFilesModel> T2AttachFiles
        {
            get { return _T2AttachFiles; }
        }
        DialogResult _dialogResult;
        #endregion


        /// <summary>
        ///  申请组和审批组编辑
        /// </summary>
        /// <param name="pT2ApplyMainModel"></param>
        /// <param name="pApplyTypeEnum"></param>
        /// <param name="pOperEnum"></param>
        /// <param name="pPurchasePlanModel"></param>
        /// <param name="pApplyGroupId"></param>
        /// <param name="pGroupNum"></param> 
        public CtrlApplyGroupEdit(ApplyTypeEnum pApplyTypeEnum,
                                  OperEnum pOperEnum,
                                  T2ApplyMainModel pT2ApplyMainModel,
                                  PurchasePlanModel pPurchasePlanModel,
                                  string pApplyGroupId,
                                  int pGroupNum)
        {
            // Must run first because the checkbox below is touched next.
            InitializeComponent();
            _applyTypeEnum = pApplyTypeEnum;
            _operEnum = pOperEnum;
            _prePurchasePlanModel = pPurchasePlanModel;
            _curT2ApplyMainModel = pT2ApplyMainModel;
            _groupNum = pGroupNum;
            _t2ApplyGroupsBll = new T2ApplyGroupsBll();

            if (_prePurchasePlanModel != null && _prePurchasePlanModel.IsImport != null)
            {
                if (_prePurchasePlanModel.IsImport.Equals("1"))
                {
                    // Setting Checked raises chkImport_CheckedChanged, which for purform or modify
                    // builds the import section before the dictionaries exist, so stored data
                    // reach it only through the importCheck call at the end.
                    chkImport.Checked = true;
                }
            }

            _importApplyDic = new Dictionary<ApprovalApplicationModel, List<ApplicationInfoModel>>();
            _purformApplyDic = new Dictionary<ApprovalApplicationModel, List<ApplicationInfoModel>>();

            //编辑状态的话，获取包组信息，申请信息和申请详细
            if (pOperEnum != OperEnum.Add)
            {
                // The loaded group must exist, since its Id is dereferenced right after.
                _curT2ApplyGroupsModel = _t2ApplyGroupsBll.SelectOneByPrimary(pApplyGroupId);
                ApprovalApplicationBll tmpApprovalApplicationBll = new ApprovalApplicationBll();
                ApplicationInfoBll tmpApplicationInfoBll = new ApplicationInfoBll();
                PurPlanConfigTemplateBll purPlanConfigTemplateBll = new PurPlanConfigTemplateBll();

                List<ApprovalApplicationModel> lst = tmpApprovalApplicationBll.SelectAllByGroupID(_curT2ApplyGroupsModel.Id);
                if (lst != null && lst.Count > 0)
                {
                    List<ApplicationInfoModel> applicationInfoModelList;
                    foreach (var item in lst)
                    {
                        applicationInfoModelList = tmpApplicationInfoBll.SelectByApplicationCode(item.ApplicationCode);
                        if (applicationInfoModelList != null && applicationInfoModelList.Count > 0)
                        {
                            // Applications whose template type is "cgmb005" go to the import
                            // dictionary and all others to the purchase-form one; applications
                            // with no detail rows are dropped.
                            if (purPlanConfigTemplateBll.SelectOneByPrimary(item.TemplatCode).TemplatType == "cgmb005")
                            {
                                _importApplyDic.Add(item, applicationInfoModelList);
                            }
                            else
                            {
                                _purformApplyDic.Add(item, applicationInfoModelList);
                            }
                        }
                    }
                }
            }
            // Relies on enum ordering: types declared after approval get an import section now,
            // the rest have it hidden; for purform and modify, Load resyncs it to the checkbox.
            importCheck(_applyTypeEnum > ApplyTypeEnum.approval);
        }

        /// <summary>
        /// 初始化包组的信息
        /// </summary>
        private void InitGroupInfo()
        {
            // Called only for Modify and Detail; GroupName must be non-null because it is trimmed.
            if (_curT2ApplyGroupsModel != null)
            {
                txtGroupName.Text = _curT2ApplyGroupsModel.GroupName.Trim();
                ImageComboBoxEditHelper.SelectItemByValue(imgcboSuggestPurForms, _curT2ApplyGroupsModel.PurMet);
                // Save writes bool.GetHashCode() as text, so a checked box is stored as "1" and an
                // unchecked one as "0"; setting Checked here can rebuild the import section
                // through its change handler.
                chkImport.Checked = _curT2ApplyGroupsModel.IsImport == YesNoEnum.YES.GetHashCode().ToString() ? true : false;
            }
        }

        /// <summary>
        /// 获取进出口模板信息
        /// </summary>
        /// <param name="tPathAttach"></param>
        private void GetImportApplyInfo(string tPathAttach)
        {
            // Returns early when there is no import control or its box is hidden, leaving whatever
            // the dictionary already held.
            List<ApplicationInfoModel> tApplicationInfoModelList = null;
            //获取数据ApprovalApplicationModel & ApplicationInfoModelList
            if (_ctrlImportApplyInfo != null && gpcImport.Visible)
            {
                tApplicationInfoModelList = _ctrlImportApplyInfo.GetApplicationInfoModelList(tPathAttach);
            }
            else
            {
                return;
            }
            //写入ImportApplyDic
            if (tApplicationInfoModelList != null && tApplicationInfoModelList.Count > 0)
            {
                // Only a non-empty result replaces the dictionary, so it always ends with exactly
                // one entry.
                this._importApplyDic.Clear();
                if (_ctrlImportApplyInfo.ApprovalApplication == null)
                {
                    ApprovalApplicationModel newApprovalApplicationModel = new ApprovalApplicationModel();
                    // A new application gets a 32-hex-digit GUID code with no hyphens; the group
                    // Id must already be set, which is why save assigns it before calling this.
                    newApprovalApplicationModel.ApplicationCode = Guid.NewGuid().ToString("N");
                    newApprovalApplicationModel.ApplyGroupId = _curT2ApplyGroupsModel.Id;
                    newApprovalApplicationModel.SubmitPerson = SysParam.CurrentUser.OperatorCode;
                    newApprovalApplicationModel.TemplatCode = _ctrlImportApplyInfo.Tag.ToString();
                    _importApplyDic.Add(newApprovalApplicationModel, tApplicationInfoModelList);
                }
                else
                {
                    _importApplyDic.Add(_ctrlImportApplyInfo.ApprovalApplication, tApplicationInfoModelList);
                }
                // Files are captured only when rows were returned.
                _ImportApplyFiles = _ctrlImportApplyInfo.AttachFiles;
            }

        }
        /// <summary>
        /// 获取邀标模板信息
        /// </summary>
        /// <param name="tPathAttach"></param>
        private void GetPurFormApplyInfo(string tPathAttach)
        {
            // Same flow as GetImportApplyInfo, but for the purchase-form section and its
            // dictionary.
            List<ApplicationInfoModel> tApplicationInfoModelList = null;
            //获取数据ApprovalApplicationModel & ApplicationInfoModelList
            if (_ctrlPurformApplyInfo != null && gpcPurForm.Visible)
            {
                tApplicationInfoModelList = _ctrlPurformApplyInfo.GetApplicationInfoModelList(tPathAttach);
            }
            else
            {
                return;
            }
            //写入PurformApplyDic
            if (tApplicationInfoModelList != null && tApplicationInfoModelList.Count > 0)
            {
                this._purformApplyDic.Clear();
                if (_ctrlPurformApplyInfo.ApprovalApplication == null)
                {
                    ApprovalApplicationModel newApprovalApplicationModel = new ApprovalApplicationModel();
                    newApprovalApplicationModel.ApplicationCode = Guid.NewGuid().ToString("N");
                    newApprovalApplicationModel.ApplyGroupId = _curT2ApplyGroupsModel.Id;
                    newApprovalApplicationModel.SubmitPerson = SysParam.CurrentUser.OperatorCode;
                    newApprovalApplicationModel.TemplatCode = _ctrlPurformApplyInfo.Tag.ToString();
                    _purformApplyDic.Add(newApprovalApplicationModel, tApplicationInfoModelList);
                }
                else
                {
                    _purformApplyDic.Add(_ctrlPurformApplyInfo.ApprovalApplication, tApplicationInfoModelList);
                }
                _purformApplyFiles = _ctrlPurformApplyInfo.AttachFiles;
            }
        }

        /// <summary>
        /// 邀标模板高度改变
        /// </summary>
        /// <param name="pHeight">正，负高度变量</param>
        private void Apply_Heightchanged(int pHeight)
        {
            // CtrlApply reports a signed delta, e.g. +30 grows a 238-pixel box to 268 and -30
            // shrinks it back.
            gpcPurForm.Height += pHeight;
        }

        /// <summary>
        /// 进出口模板高度改变
        /// </summary>
        /// <param name="pHeight">正，负高度变量</param>
        private void ImportHeightChanged(int pHeight)
        {
            gpcImport.Height += pHeight;
        }

        #region 事件

        /// <summary>
        /// 窗体加载的时候初始化信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlApplyGroupEdit_Load(object sender, System.EventArgs e)
        {
            // The count check below expects more than eight items after this binding.
            ImageComboBoxEditHelper.BindData(imgcboSuggestPurForms, "009", -1);//采购方式加载
            if (_applyTypeEnum == ApplyTypeEnum.purform || _applyTypeEnum == ApplyTypeEnum.modify)
            {
                if (imgcboSuggestPurForms.Properties.Items.Count > 8)
                {
                    // Removing 8, 7 and 6 before 0 keeps each index pointing at the intended item;
                    // with nine items, the five originally at indices 1 to 5 remain.
                    imgcboSuggestPurForms.Properties.Items.RemoveAt(8);
                    imgcboSuggestPurForms.Properties.Items.RemoveAt(7);
                    imgcboSuggestPurForms.Properties.Items.RemoveAt(6);
                    imgcboSuggestPurForms.Properties.Items.RemoveAt(0);
                }
                imgcboSuggestPurForms.Properties.ReadOnly = false;//建议采购方式 为可编辑状态
                // Setting the index raises SelectedIndexChanged, which builds the purchase-form
                // section for the first method.
                imgcboSuggestPurForms.SelectedIndex = 0;

                chkImport.Properties.ReadOnly = false;
                // Called directly so the import section matches the checkbox once it is editable.
                chkImport_CheckedChanged(sender, e);
            }
            else
            {
                // Maps each PurMet code to a fixed list position; an unknown code leaves the
                // selection unchanged, and positions past the list's end depend on how many items
                // the binding produced.
                if (_prePurchasePlanModel.PurMet != null)
                {
                    if (_prePurchasePlanModel.PurMet.Equals("cgfs001"))
                    {
                        imgcboSuggestPurForms.SelectedIndex = 0;
                    }
                    else if (_prePurchasePlanModel.PurMet.Equals("cgfs002"))
                    {
                        imgcboSuggestPurForms.SelectedIndex = 1;
                    }
                    else if (_prePurchasePlanModel.PurMet.Equals("cgfs003"))
                    {
                        imgcboSuggestPurForms.SelectedIndex = 2;
                    }
                    else if (_prePurchasePlanModel.PurMet.Equals("cgfs003001"))
                    {
                        imgcboSuggestPurForms.SelectedIndex = 3;
                    }
                    else if (_prePurchasePlanModel.PurMet.Equals("cgfs004"))
                    {
                        imgcboSuggestPurForms.SelectedIndex = 4;
                    }
                    else if (_prePurchasePlanModel.PurMet.Equals("cgfs005"))
                    {
                        imgcboSuggestPurForms.SelectedIndex = 5;
                    }
                    else if (_prePurchasePlanModel.PurMet.Equals("cgfs006"))
                    {
                        imgcboSuggestPurForms.SelectedIndex = 6;
                    }
                    else if (_prePurchasePlanModel.PurMet.Equals("cgfs006001"))
                    {
                        imgcboSuggestPurForms.SelectedIndex = 7;
                    }
                    else if (_prePurchasePlanModel.PurMet.Equals("cgfs007"))
                    {
                        imgcboSuggestPurForms.SelectedIndex = 8;
                    }
                }
                else
                {
                    imgcboSuggestPurForms.SelectedIndex = 0;//默认为公开招标
                }
                imgcboSuggestPurForms.Properties.ReadOnly = true;//建议采购方式 为不可编辑状态
                chkImport.Properties.ReadOnly = true;
            }

            // Add keeps blank fields, Modify fills them, and Detail fills them before locking the
            // form.
            switch (_operEnum)
            {
                case OperEnum.Add:
                    break;
                case OperEnum.Modify:
                    InitGroupInfo();
                    break;
                case OperEnum.Detail:
                    InitGroupInfo();
                    
                    // The save button is hidden and close is re-enabled afterwards, so the form
                    // can still be closed whatever the helper changed.
                    ResetFormControls.SetControlEnabledOrVisible(this, false, true);
                    btnSave.Visible = false;
                    btnCancel.Enabled = true;
                    break; 
            }
        }

        /// <summary>
        /// 采购方式选择历史改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgcboSuggestPurForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region "数据校验区"
            // Read before the index check, so EditValue must be set whenever this handler fires.
            string tPurMet = imgcboSuggestPurForms.EditValue.ToString();
            #endregion


            // Hides and disposes the section when nothing is selected, when IsCGFS01 accepts the
            // method, or when the apply type is none of the four listed.
            if (imgcboSuggestPurForms.SelectedIndex == -1 || BaseDataBll.IsCGFS01(tPurMet) || (_applyTypeEnum != ApplyTypeEnum.approval
                && _applyTypeEnum != ApplyTypeEnum.review && _applyTypeEnum != ApplyTypeEnum.purform && _applyTypeEnum != ApplyTypeEnum.modify))
            {
                gpcPurForm.Visible = false;
                if (this._ctrlPurformApplyInfo != null)
                {
                    this._ctrlPurformApplyInfo.Dispose();
                    this._ctrlPurformApplyInfo = null;
                }
                return;
            }

            PurPlanConfigTemplateBll templateBll = new PurPlanConfigTemplateBll();
            TemplateItemBll templateItemBll = new TemplateItemBll();
            List<TemplateItemModel> tTemplateItemModels = null;
            PurPlanConfigTemplateModel tPurPlanConfigTemplateModel = null;

            // An empty id removes an existing section; if none exists, visibility is left as it
            // was.
            string tTemplateId = templateBll.SelectTemplateIDByPurMet(tPurMet, OperEnum.Detail);
            if (tTemplateId == string.Empty)
            {
                if (this._ctrlPurformApplyInfo != null)
                {
                    this._ctrlPurformApplyInfo.Dispose();
                    this._ctrlPurformApplyInfo = null;
                    this.gpcPurForm.Visible = false;
                }
                return;
            }

            // With no valid template, any previous section stays in place unchanged.
            tPurPlanConfigTemplateModel = templateBll.SelectValidByTemplateType(tTemplateId);
            if (tPurPlanConfigTemplateModel == null)
            {
                return;
            }

            gpcPurForm.Text = tPurPlanConfigTemplateModel.TemplatName;
            tTemplateItemModels = templateItemBll.SelectAllByTemplatCode(tPurPlanConfigTemplateModel.TemplatCode);

            // The old control is disposed before its replacement is created.
            if (this._ctrlPurformApplyInfo != null)
            {
                this._ctrlPurformApplyInfo.Dispose();
            }

            // IsImpResEqu equal to "0" is passed as true.
            _ctrlPurformApplyInfo = new CtrlApply(tTemplateItemModels, this._curT2ApplyMainModel.IsImpResEqu.Equals("0"));
            if (_purformApplyDic != null && _purformApplyDic.Keys.Count > 0)
            {
                // Only the first stored application and its rows are loaded into the section.
                _ctrlPurformApplyInfo.ApprovalApplication = _purformApplyDic.Keys.First();
                _ctrlPurformApplyInfo.ApplicationInfoModelList = _purformApplyDic.Values.First();
                _ctrlPurformApplyInfo.LoadData();
            }
            _ctrlPurformApplyInfo.Dock = DockStyle.Fill;
            _ctrlPurformApplyInfo.HeightChanged += new Action<int>(Apply_Heightchanged);
            // The box takes the control's own height before docking, and later changes arrive
            // through Apply_Heightchanged.
            gpcPurForm.Height = _ctrlPurformApplyInfo.Height;
            gpcPurForm.Controls.Add(_ctrlPurformApplyInfo);
            this.gpcPurForm.Visible = true;
        }

        /// <summary>
        /// 是否进出口的复选框选择状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkImport_CheckedChanged(object sender, EventArgs e)
        {
            // Other apply types ignore the checkbox and keep the section set by the constructor.
            if (_applyTypeEnum == ApplyTypeEnum.purform || _applyTypeEnum == ApplyTypeEnum.modify)
                importCheck(chkImport.Checked);

        }

        /// <summary>
        /// 进出口界面信息组装
        /// </summary>
        /// <param name="pHasImport">是否进出口</param>
        public void importCheck(bool pHasImport)
        {
            if (pHasImport)
            {

                // Uses the same "cgmb005" template type that routes stored applications to the
                // import dictionary.
                string templatecode = PurPlanConfigTemplateBll.SelectTemplateByApplyID("cgmb005");

                // Removes any previous section control from the box before a new one is added.
                gpcImport.Controls.Clear();

                TemplateItemBll templateItemBll = new TemplateItemBll();
                List<TemplateItemModel> tTemplateItemModels = templateItemBll.SelectAllByTemplatCode(templatecode);

                // With no template items, nothing is added and the box's visibility is left
                // unchanged.
                if (tTemplateItemModels != null && tTemplateItemModels.Count > 0)
                {
                    _ctrlImportApplyInfo = new CtrlApply(tTemplateItemModels, this._curT2ApplyMainModel.IsImpResEqu.Equals("0"));
                    if (_importApplyDic != null && _importApplyDic.Keys.Count > 0)
                    {
                        _ctrlImportApplyInfo.ApprovalApplication = _importApplyDic.Keys.First();
                        _ctrlImportApplyInfo.ApplicationInfoModelList = _importApplyDic.Values.First();
                        _ctrlImportApplyInfo.LoadData();
                    }
                    gpcImport.Height = _ctrlImportApplyInfo.Height;
                    _ctrlImportApplyInfo.Dock = DockStyle.Fill;
                    _ctrlImportApplyInfo.HeightChanged += new Action<int>(ImportHeightChanged);
                    gpcImport.Controls.Add(_ctrlImportApplyInfo);
                    gpcImport.Visible = true;
                }

            }
            else
            {
                // Hiding also disposes and nulls the control, so save will neither validate nor
                // collect import data.
                if (gpcImport != null)
                {
                    gpcImport.Visible = false;
                    if (_ctrlImportApplyInfo != null)
                    {
                        _ctrlImportApplyInfo.Dispose();
                        _ctrlImportApplyInfo = null;
                    }
                }
            }
        }

        /// <summary>
        ///  保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            #region 界面输入数据校验
            // A blank or whitespace-only name flags the text box and stops the save.
            if (txtGroupName.Text.Trim() == string.Empty)
            {
                dxErrorCheck.SetError(txtGroupName, Resources.NOTNULL);
                SysMessageBox.ShowInformation(this, "请填写包组名称。");
                return;
            }

            //保存前将申请信息都校验一遍
            if (_ctrlPurformApplyInfo != null && _ctrlPurformApplyInfo.Visible)
            {
                if (!_ctrlPurformApplyInfo.Check())
                {
                    SysMessageBox.ShowInformation(this, "请填写理由及附件。");
                    return;
                }
            }
            //保存前将申请信息都校验一遍
            if (_ctrlImportApplyInfo != null && _ctrlImportApplyInfo.Visible)
            {
                if (!_ctrlImportApplyInfo.Check())
                {
                    SysMessageBox.ShowInformation(this, "请填写理由及附件。");
                    return;
                }
            }
            #endregion

            #region "数据加载区"
            // Add builds a new group; its Id is generated before the paths and collection, since
            // both use it.
            if (_operEnum == OperEnum.Add) // 新增状态下
            {
                this._curT2ApplyGroupsModel = new T2ApplyGroupsModel();
                this._curT2ApplyGroupsModel.GroupName = txtGroupName.Text.Trim(); // 包组名称
                this._curT2ApplyGroupsModel.PurMet = imgcboSuggestPurForms.EditValue.ToString(); // 采购方式
                // bool.GetHashCode() gives 1 for true and 0 for false, so this stores "1" or "0".
                this._curT2ApplyGroupsModel.IsImport = chkImport.Checked.GetHashCode().ToString();
                this._curT2ApplyGroupsModel.CreateDate = DateTime.Now;
                this._curT2ApplyGroupsModel.ApplyMainId = _curT2ApplyMainModel.Id;
                this._curT2ApplyGroupsModel.Id = _t2ApplyGroupsBll.GeneratePrimarykey();
                this._curT2ApplyGroupsModel.GroupNum = _groupNum;

                // Attachments go under root/mainId/groupId, one folder per group.
                string tPathAttach = SysConfig.GetPurPlanAttachFilePath(); // 采购计划文件存放的总路径
                string tPathMain = Path.Combine(tPathAttach, this._curT2ApplyMainModel.Id);
                string tPathGroup = Path.Combine(tPathMain, _curT2ApplyGroupsModel.Id);

                // Must follow the model setup, because new applications copy the group Id.
                GetImportApplyInfo(tPathGroup);
                GetPurFormApplyInfo(tPathGroup);

                this._T2AttachFiles = new List<T2AttachFilesModel>();
                if (_ctrlPurformApplyInfo != null) this._T2AttachFiles.AddRange(_ctrlPurformApplyInfo.T2AttachFiles);
                if (_ctrlImportApplyInfo != null) this._T2AttachFiles.AddRange(_ctrlImportApplyInfo.T2AttachFiles);

               // Import entries are merged into the purchase-form dictionary so SaveGroupInfo
               // receives all applications in one dictionary.
               if (_importApplyDic != null && _importApplyDic.Count > 0)
               {
                   foreach (ApprovalApplicationModel applicationInfo in _importApplyDic.Keys)
                   {
                       ApprovalApplicationModel importApplicationModel = applicationInfo;
                       _purformApplyDic.Add(importApplicationModel, _importApplyDic[importApplicationModel]);
                   }
               }

                if (_t2ApplyGroupsBll.SaveGroupInfo(
                        _operEnum,
                        _curT2ApplyMainModel,
                        _curT2ApplyGroupsModel,
                        _purformApplyDic,
                        _purformApplyFiles,
                        _ImportApplyFiles,
                        _T2AttachFiles,
                        _prePurchasePlanModel))
                {
                    SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                    // Success closes through btnCancel_Click, which returns the new group with OK;
                    // failure leaves the form open.
                    this.btnCancel_Click(sender, e);
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
                }
            }

            else if (_operEnum == OperEnum.Modify) // 修改状态
            {
                // Modify keeps the loaded Id, so attachments go into the same group folder.
                _curT2ApplyGroupsModel.GroupName = txtGroupName.Text.Trim(); // 包组名称
                _curT2ApplyGroupsModel.PurMet = imgcboSuggestPurForms.EditValue.ToString(); // 采购方式
                _curT2ApplyGroupsModel.IsImport = chkImport.Checked.GetHashCode().ToString();

                string tPathAttach = SysConfig.GetPurPlanAttachFilePath(); // 采购计划文件存放的总路径

                string tPathMain = Path.Combine(tPathAttach, _curT2ApplyMainModel.Id);
                string tPathGroup = Path.Combine(tPathMain, _curT2ApplyGroupsModel.Id);

                GetImportApplyInfo(tPathGroup);
                GetPurFormApplyInfo(tPathGroup);

                this._T2AttachFiles = new List<T2AttachFilesModel>();

                if (_ctrlPurformApplyInfo != null) this._T2AttachFiles.AddRange(_ctrlPurformApplyInfo.T2AttachFiles);
                if (_ctrlImportApplyInfo != null) this._T2AttachFiles.AddRange(_ctrlImportApplyInfo.T2AttachFiles);

                // The Modify path does the same merge as the Add path. This dictionary is never
                // null here because the constructor creates it.
                // An import box unchecked here hides the import section, whose application is
                // then not saved again.
                if (!chkImport.Checked && !gpcImport.Visible)
                {
                    _importApplyDic.Clear();
                }
                // Merges every remaining import entry into the purchase-form dictionary before the
                // single save call.
                foreach (var item in _importApplyDic.Keys)
                {
                    ApprovalApplicationModel importApplicationModel = item;
                    _purformApplyDic.Add(importApplicationModel, _importApplyDic[importApplicationModel]);
                }
                if (_t2ApplyGroupsBll.SaveGroupInfo(_operEnum, _curT2ApplyMainModel, _curT2ApplyGroupsModel, _purformApplyDic, _purformApplyFiles, _ImportApplyFiles, _T2AttachFiles, _prePurchasePlanModel))
                {
                    SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                    this.btnCancel_Click(sender, e);
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
                }
            }
            #endregion
        }

        #endregion

        /// <summary>
        ///  关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // The model is non-null after a load or a successful Add, so the caller gets the group
            // in Tag with OK; otherwise the form just closes.
            if (_curT2ApplyGroupsModel != null)
            {
                this.Tag = _curT2ApplyGroupsModel;
                DialogResult = DialogResult.OK;
            }
            this.Close();
        }
    }
}
