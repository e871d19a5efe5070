/*
 * Provides a WinForms control for adding, editing or checking a T2ApplyMainModel record tied to a
 * purchase plan, together with its group list, approval file grid and audit panel. Either
 * constructor loads the record, its groups, the plan and the unit through the Bll classes, and in
 * Check mode also the audit info. Each constructor also sums the plan's linked budgets into a
 * total amount, a comma-joined name list and a file number. InitApplyInfo, InitAuditInfo and
 * LoadApprovalFiles then fill the controls from these shared fields, while ValidApplyBaseInfo,
 * GetApplyMain and GetAuditInfo read the controls back into the models. Validation reads
 * _curT2ApplyMainModel.Type unless the audit choice is No, and LoadApprovalFiles creates that
 * model with a generated key when none was loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Approval
{
    /// <summary>
    /// 信息添加与编辑
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CtrlApplyEdit : UserControl, IExit
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 是否为提请备案
        /// </summary>
        bool _isWaitReport = false;

        /// <summary>
        /// 是否是行政管理部门操作
        /// </summary>
        bool _isManagerEdit = false;

        /// <summary>
        /// 是否为补报审批
        /// </summary>
        bool _isRepay = false;

        /// <summary>
        /// 是否第一次进入编辑状态
        /// </summary>
        bool _editState = false;

        /// <summary>
        /// 项目资金预算总额
        /// </summary>
        double _projectBudgetTotalMoney = 0;
        /// <summary>
        /// 项目资金预算说明
        /// </summary>
        string _projectBudgetName = String.Empty;

        /// <summary>
        /// 审批文函编号
        /// </summary>
        string _approveFileNo = String.Empty;

        /// <summary>
        /// 方式和进口申请类型
        /// </summary>
        ApplyTypeEnum _applyTypeEnum = ApplyTypeEnum.NoTender;
        /// <summary>
        /// Keeps the type passed to the constructor. InitAuditInfo tests this copy, not
        /// _applyTypeEnum, when it decides whether to show the budget tips.
        /// </summary>
        ApplyTypeEnum _old_applyType = ApplyTypeEnum.NoTender;

        /// <summary>
        /// 是否已经导入批量
        /// </summary>
        bool _isHasImport = false;

        /// <summary>
        /// 申请单位
        /// </summary>
        PurchaseUnitModel _purUnit = null;
        /// <summary>
        /// 采购计划
        /// </summary>
        PurchasePlanModel _prePurchasePlanModel = null;
        /// <summary>
        /// 方式和进口
        /// </summary>
        T2ApplyMainModel _curT2ApplyMainModel = null;
        /// <summary>
        /// 方式和进口的标段列表
        /// </summary>
        List<T2ApplyGroupsModel> _curT2ApplyGroupsModelList = null;

        /// <summary>
        /// 审核信息
        /// </summary>
        AuditInfoModel _auditInfoModel = null;

        /// <summary>
        /// Both constructors use this to load the record, and LoadApprovalFiles uses it to generate
        /// a primary key for a new record.
        /// </summary>
        T2ApplyMainBll _t2ApplyMainBll = null;

        //删除的附件列表
        List<string> deletedApprovalFile = null;

        /// <summary>
        /// 方式和进口的标段业务逻辑对象
        /// </summary>
        T2ApplyGroupsBll _t2ApplyGroupsBll = null;

        #endregion Fields


        #region Constructors

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pApplyTypeEnum">方式和进口类型</param>
        /// <param name="pOperEnum">操作类型</param>
        /// <param name="pApplyId">方式和进口ID</param>
        /// <param name="pPurPlanId">采购计划ID</param>
        /// <param name="pIsManageEdit">是否是行政管理部门操作</param>
        /// <param name="pIsRepay">是否补备案</param>
        public CtrlApplyEdit(bool isPrePlan, ApplyTypeEnum pApplyTypeEnum, OperEnum pOperEnum,
            string pApplyId, string pPurPlanId, bool pIsManageEdit, bool pIsRepay)
        {
            // Must run first, because the lines below set btnPrePurPlan and checkBox1, which it
            // creates.
            InitializeComponent();

            // Only this overload sets the plan button's visibility; the other constructor leaves
            // it as InitializeComponent set it.
            btnPrePurPlan.Visible = isPrePlan;

            PurchasePlanBll purchasePlanBll = new PurchasePlanBll();
            PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
            _t2ApplyMainBll = new T2ApplyMainBll();
            _t2ApplyGroupsBll = new T2ApplyGroupsBll();

            // Both type fields start equal; _applyTypeEnum drives which fields are filled, saved
            // and validated.
            _old_applyType = pApplyTypeEnum;
            _applyTypeEnum = _old_applyType;

            //如果是即采即供或单一来源 则 是否补备案 可以勾选
            if (pApplyTypeEnum == ApplyTypeEnum.NoTender
                || pApplyTypeEnum == ApplyTypeEnum.SingleSource)
            {
                // For these two types the repay box can be changed by the user; its Checked value
                // here is later replaced by pIsRepay in every path, so only Enabled lasts from
                // this branch.
                this.checkBox1.Checked = false;
                this.checkBox1.Enabled = true;
            }
            else
            {
                // _isRepay still holds its default false at this point.
                this.checkBox1.Checked = _isRepay;
                this.checkBox1.Enabled = false;
            }

            _isManagerEdit = pIsManageEdit;

            // Every operation other than Add loads an existing record by pApplyId; Add starts from
            // the purchase plan in pPurPlanId instead.
            if (pOperEnum != OperEnum.Add)
            {
                this._operEnum = pOperEnum;
                if (String.IsNullOrEmpty(pApplyId))
                    throw (new Exception("方式和进口申请主键不存在，请检查。"));


                _curT2ApplyMainModel = _t2ApplyMainBll.SelectOneByPrimary(pApplyId);

                _curT2ApplyGroupsModelList = _t2ApplyGroupsBll.SelectAllByApplyMainId(pApplyId);

                // A null result becomes an empty list so the grid binding in InitApplyInfo always
                // gets a list.
                if (_curT2ApplyGroupsModelList == null)
                    _curT2ApplyGroupsModelList = new List<T2ApplyGroupsModel>();

                // This throw stops construction before the record's PurchasePlanId and PurUnitId
                // are read below.
                if (ObjectExtra.IsNullOrDBNull(_curT2ApplyMainModel))
                    throw (new Exception("未找到方式和进口申请，请检查。"));
                _prePurchasePlanModel = purchasePlanBll.SelectOneByPrimary(_curT2ApplyMainModel.PurchasePlanId);

                _purUnit = purchaseUnitBll.SelectOneByPrimary(_curT2ApplyMainModel.PurUnitId);

                //标记为审核并获取审批信息
                if (pOperEnum == OperEnum.Check)
                {
                    AuditInfoBll auditInfoBll = new AuditInfoBll();

                    // Check mode preloads the audit info stored under this record's Id;
                    // GetAuditInfo later replaces it with a new one.
                    _auditInfoModel = auditInfoBll.SelectAuditInfoModelByPurPlanId(_curT2ApplyMainModel.Id);
                }

            }
            else
            {
                this._operEnum = OperEnum.Add;
                // A new record starts with no groups.
                _curT2ApplyGroupsModelList = new List<T2ApplyGroupsModel>();

                if (String.IsNullOrEmpty(pPurPlanId))
                    throw (new Exception("采购申请主键不存在，请检查。"));


                _prePurchasePlanModel = purchasePlanBll.SelectOneByPrimary(pPurPlanId);

                _purUnit = purchaseUnitBll.SelectOneByPrimary(_prePurchasePlanModel.PurUnitId);
            }

            // Final assignment: both _isRepay and the check box take pIsRepay, overriding the
            // branch above.
            this.checkBox1.Checked = _isRepay = pIsRepay;

            BudgetPurplanBll _budgetPurplanBll = new BudgetPurplanBll();

            // In edit or check mode the plan comes from the record's PurchasePlanId, so this also
            // stops a record whose plan cannot be found.
            if (_prePurchasePlanModel == null)
                throw new Exception("找不到相应的采购申请。");

            List<BudgetPurplanModel> _listBudgetPurplanModel = _budgetPurplanBll.SelectByPurchasePlanId(_prePurchasePlanModel.PurchasePlanId);

            if (_listBudgetPurplanModel != null && _listBudgetPurplanModel.Count > 0)
            {
                BudgetInfoBll _budgetInfoBll = new BudgetInfoBll();

                // The approval file number comes only from the first linked budget; the loop below
                // does not change it.
                BudgetInfoModel firstBudgetInfoModel = _budgetInfoBll.SelectOneByPrimary(_listBudgetPurplanModel[0].BudgetCode);
                if (firstBudgetInfoModel != null)
                {
                    if (firstBudgetInfoModel.IndexFileCode != null)
                    {
                        _approveFileNo = firstBudgetInfoModel.IndexFileCode.Trim();
                    }
                }

                // Adds GovPurTotalAmount and appends the trimmed PurProName with a comma for every
                // linked budget whose info row exists; links with no info row are skipped.
                // Example: budgets of 30000 named "A " and 20000 named "B" give 50000 and "A,B,".
                foreach (BudgetPurplanModel _budgetPurplanModelTemp in _listBudgetPurplanModel)
                {
                    BudgetInfoBll _budgetInfoBllTemp = new BudgetInfoBll();

                    BudgetInfoModel _budgetInfoModelTemp = _budgetInfoBll.SelectOneByPrimary(_budgetPurplanModelTemp.BudgetCode);

                    if (_budgetInfoModelTemp != null)
                    {
                        _projectBudgetTotalMoney += _budgetInfoModelTemp.GovPurTotalAmount;

                        if (_budgetInfoModelTemp.PurProName != null)
                        {
                            _projectBudgetName += _budgetInfoModelTemp.PurProName.Trim() + ",";
                        }
                    }
                }

                // Drops the trailing comma, so "A,B," becomes "A,B"; when no name was found the
                // string stays empty and nothing is removed.
                if (_projectBudgetName.Length > 0)
                    _projectBudgetName = _projectBudgetName.Remove(_projectBudgetName.Length - 1);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pApplyTypeEnum">方式和进口类型</param>
        /// <param name="pOperEnum">操作类型</param>
        /// <param name="pApplyId">方式和进口ID</param>
        /// <param name="pPurPlanId">采购计划ID</param>
        /// <param name="pIsManageEdit">是否是行政管理部门操作</param>
        /// <param name="pIsRepay">是否补备案</param>
        public CtrlApplyEdit(ApplyTypeEnum pApplyTypeEnum, OperEnum pOperEnum,
            string pApplyId, string pPurPlanId, bool pIsManageEdit, bool pIsRepay)
        {
            // Runs the same loading sequence as the constructor above, except that btnPrePurPlan
            // visibility is not set.
            InitializeComponent();

            PurchasePlanBll purchasePlanBll = new PurchasePlanBll();
            PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
            _t2ApplyMainBll = new T2ApplyMainBll();
            _t2ApplyGroupsBll = new T2ApplyGroupsBll();

            _old_applyType = pApplyTypeEnum;
            _applyTypeEnum = _old_applyType;

            //如果是即采即供或单一来源 则 是否补备案 可以勾选
            if (pApplyTypeEnum == ApplyTypeEnum.NoTender
                || pApplyTypeEnum == ApplyTypeEnum.SingleSource)
            {
                this.checkBox1.Checked = false;
                this.checkBox1.Enabled = true;
            }
            else
            {
                this.checkBox1.Checked = _isRepay;
                this.checkBox1.Enabled = false;
            }

            _isManagerEdit = pIsManageEdit;

            if (pOperEnum != OperEnum.Add)
            {
                this._operEnum = pOperEnum;
                if (String.IsNullOrEmpty(pApplyId))
                    throw (new Exception("方式和进口申请主键不存在，请检查。"));


                _curT2ApplyMainModel = _t2ApplyMainBll.SelectOneByPrimary(pApplyId);

                _curT2ApplyGroupsModelList = _t2ApplyGroupsBll.SelectAllByApplyMainId(pApplyId);

                if (_curT2ApplyGroupsModelList == null)
                    _curT2ApplyGroupsModelList = new List<T2ApplyGroupsModel>();

                if (ObjectExtra.IsNullOrDBNull(_curT2ApplyMainModel))
                    throw (new Exception("未找到方式和进口申请，请检查。"));
                _prePurchasePlanModel = purchasePlanBll.SelectOneByPrimary(_curT2ApplyMainModel.PurchasePlanId);

                _purUnit = purchaseUnitBll.SelectOneByPrimary(_curT2ApplyMainModel.PurUnitId);

                //标记为审核并获取审批信息
                if (pOperEnum == OperEnum.Check)
                {
                    AuditInfoBll auditInfoBll = new AuditInfoBll();

                    _auditInfoModel = auditInfoBll.SelectAuditInfoModelByPurPlanId(_curT2ApplyMainModel.Id);
                }

            }
            else
            {
                this._operEnum = OperEnum.Add;
                _curT2ApplyGroupsModelList = new List<T2ApplyGroupsModel>();

                if (String.IsNullOrEmpty(pPurPlanId))
                    throw (new Exception("采购申请主键不存在，请检查。"));


                _prePurchasePlanModel = purchasePlanBll.SelectOneByPrimary(pPurPlanId);

                _purUnit = purchaseUnitBll.SelectOneByPrimary(_prePurchasePlanModel.PurUnitId);
            }

            // As in the other overload, this assignment decides the final repay state and check
            // box value.
            this.checkBox1.Checked = _isRepay = pIsRepay;

            BudgetPurplanBll _budgetPurplanBll = new BudgetPurplanBll();

            if (_prePurchasePlanModel == null)
                throw new Exception("找不到相应的采购申请。");

            List<BudgetPurplanModel> _listBudgetPurplanModel = _budgetPurplanBll.SelectByPurchasePlanId(_prePurchasePlanModel.PurchasePlanId);

            if (_listBudgetPurplanModel != null && _listBudgetPurplanModel.Count > 0)
            {
                BudgetInfoBll _budgetInfoBll = new BudgetInfoBll();

                BudgetInfoModel firstBudgetInfoModel = _budgetInfoBll.SelectOneByPrimary(_listBudgetPurplanModel[0].BudgetCode);
                if (firstBudgetInfoModel != null)
                {
                    if (firstBudgetInfoModel.IndexFileCode != null)
                    {
                        _approveFileNo = firstBudgetInfoModel.IndexFileCode.Trim();
                    }
                }

                foreach (BudgetPurplanModel _budgetPurplanModelTemp in _listBudgetPurplanModel)
                {
                    BudgetInfoBll _budgetInfoBllTemp = new BudgetInfoBll();

                    BudgetInfoModel _budgetInfoModelTemp = _budgetInfoBll.SelectOneByPrimary(_budgetPurplanModelTemp.BudgetCode);

                    if (_budgetInfoModelTemp != null)
                    {
                        _projectBudgetTotalMoney += _budgetInfoModelTemp.GovPurTotalAmount;

                        if (_budgetInfoModelTemp.PurProName != null)
                        {
                            _projectBudgetName += _budgetInfoModelTemp.PurProName.Trim() + ",";
                        }
                    }
                }

                if (_projectBudgetName.Length > 0)
                    _projectBudgetName = _projectBudgetName.Remove(_projectBudgetName.Length - 1);
            }
        }

        #endregion Constructors

        /// <summary>
        /// 加载Apply Info
        /// </summary>
        void InitApplyInfo()
        {
            //当是修改的情况
            if (this._curT2ApplyMainModel != null)
            {
                // Edit and check path: the display values come from the stored record, not from
                // the budget totals computed in the constructor, so values saved earlier are shown
                // as they were saved.
                this.txtApplyUnitName.Text = _purUnit.UnitName.Trim();
                this.txtApplyFileName.Text = _curT2ApplyMainModel.ApplyFileName.Trim();
                this.txtApplyFileNo.Text = _curT2ApplyMainModel.ApproveCode.Trim();
                this.txtApplyDate.Text = _curT2ApplyMainModel.CreateDate.Value.ToString("yyyy-MM-dd");

                PurchasePlanBll purchasePlanBll = new PurchasePlanBll();
                T2ApplyMainBll t2ApplyMainBll = new T2ApplyMainBll();
                // Both records are queried again; the repay box changes only when both are found,
                // otherwise it keeps the value set in the constructor.
                if ((purchasePlanBll.SelectOneByPrimary(_curT2ApplyMainModel.PurchasePlanId) != null) && (t2ApplyMainBll.SelectOneByPrimary(_curT2ApplyMainModel.Id) != null))
                {
                    // When the stored Type is neither "1" nor "4", the repay state follows the
                    // purchase plan's IsRepay; otherwise it follows the record's own IsRepay. In
                    // both cases only "1" counts as checked.
                    if (!t2ApplyMainBll.SelectOneByPrimary(_curT2ApplyMainModel.Id).Type.ToString().Equals("1") &&
                        !t2ApplyMainBll.SelectOneByPrimary(_curT2ApplyMainModel.Id).Type.ToString().Equals("4"))
                    {
                        this.checkBox1.Checked = (purchasePlanBll.SelectOneByPrimary(_curT2ApplyMainModel.PurchasePlanId).IsRepay.Equals("1") ? true : false);
                    }
                    else
                    {
                        this.checkBox1.Checked = (_curT2ApplyMainModel.IsRepay.Equals("1") ? true : false);
                    }
                }

              
                this.txtPurPalnName.Text = _curT2ApplyMainModel.PurPlanName;//外部
                // An unset total is shown as empty money text instead of a number.
                this.txtPurPalnAmount.MoneyText = ObjectExtra.IsNullOrDBNull(_curT2ApplyMainModel.PurPlanTotalMoney) ? "" : _curT2ApplyMainModel.PurPlanTotalMoney.ToString();

                // 审批文号显示为方式和进口的审批文号
                if (_curT2ApplyMainModel.ApprovalFileCode != null)
                    this.tetApprovalFileCode.Text = _curT2ApplyMainModel.ApprovalFileCode.ToString();
                //预算项目名称 取自方式和进口申请表
                this.txtBudgetProjectName.Text = _curT2ApplyMainModel.BudgetPurProName;//外部
                // Same empty-text rule for the budget project amount.
                this.txtBudgetProjectAmount.MoneyText = ObjectExtra.IsNullOrDBNull(_curT2ApplyMainModel.BudgetProjectAmount) ? "" : _curT2ApplyMainModel.BudgetProjectAmount.Value.ToString();
                this.txtApprovalFileNo.Text = _curT2ApplyMainModel.BudgetIndexFileCode;//外部

                this.txtProjectRemark.Text = _curT2ApplyMainModel.Remark == null ? String.Empty : _curT2ApplyMainModel.Remark;

                // The project unit, project number, bidding date and radio groups are filled only
                // for these two types; for other types they stay blank.
                if (_applyTypeEnum == ApplyTypeEnum.NoTender || _applyTypeEnum == ApplyTypeEnum.SingleSource)//即采即供或单一来源
                {
                    //项目信息    项目单位名称    采用Apply表中的项目单位名称
                    this.txtPublicOrgUnitName.Text = _curT2ApplyMainModel.ProjectUnitName == null ? String.Empty : _curT2ApplyMainModel.ProjectUnitName;  //外部

                    //项目信息    项目编号        采用Apply表中的项目编号
                    this.txtPublicProjectNo.Text = _curT2ApplyMainModel.ProjectCode == null ? String.Empty : _curT2ApplyMainModel.ProjectCode;  //外部

                    //招标日期为Apply表中的招标开始日期
                    if (!ObjectExtra.IsNullOrDBNull(_curT2ApplyMainModel.BiddingStartDate))
                    {
                        // A missing bidding start date leaves the date control unchanged.
                        this.txtPublicBiddingDate.DateTime = Convert.ToDateTime(_curT2ApplyMainModel.BiddingStartDate);
                    }

                    //项目信息    是否变更招标公告发布日期 采用Apply表
                    this.rgpPublicMoreThan20Day.EditValue = _curT2ApplyMainModel.MoreThanTwentyDays;
                    //项目信息    是否延期接收投标文件 采用Apply表
                    this.rgpNoUnReasonableTerm.EditValue = _curT2ApplyMainModel.NoUnreasonableTerm;

                    this.rgpLessThan3Unit.EditValue = _curT2ApplyMainModel.LessThanThreeUnit;
                }
                // Groups are bound only on this path; in Add mode the grid gets no data source
                // here.
                this.gdcGroupList.DataSource = _curT2ApplyGroupsModelList;

            }
            //说明为新增
            else
            {
                // Add path: values come from the purchase plan and from the budget total, names
                // and file number gathered in the constructor; the apply date is today.
                this.txtApplyUnitName.Text = _purUnit.UnitName.Trim();
                this.txtPurPalnName.Text = _prePurchasePlanModel.ProjectName;
                this.txtPurPalnAmount.MoneyText = _prePurchasePlanModel.PurchaseTotalAmount.Value.ToString();
                this.txtBudgetProjectName.Text = _projectBudgetName;
                this.txtBudgetProjectAmount.MoneyText = _projectBudgetTotalMoney.ToString();
                this.txtApprovalFileNo.Text = _approveFileNo;
                //申请日期 项目的填报日期为系统当前日期
                this.txtApplyDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }

            //如果公开招标采购计划标的物不为信息技术，并且采购方式为电子化政府采购方式 则 隐藏审批文函编号
            if (!_prePurchasePlanModel.IsImpResEqu.Equals("0") && _prePurchasePlanModel.OrderType.Equals("3"))
            {
                // Only this label is hidden; it runs for both add and edit.
                labelControl3.Visible = false;
            }
        }

        /// <summary>
        /// 加载Audit info
        /// </summary>
        void InitAuditInfo()
        {
            // Outside Check mode nothing here runs and the audit group keeps its current
            // visibility.
            if (_operEnum == OperEnum.Check)
            {
                // The auditor and date fields are filled from the current user and today's date
                // and then made read-only.
                this.txtAuditDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                this.txtAuditor.Text = SysParam.CurrentUser.OperatorName;

                this.gpcAudit.Visible = true;

                this.txtAuditor.Properties.ReadOnly = true;
                this.txtAuditDate.Properties.ReadOnly = true;

                // Budget tips are shown only for a management edit by a unit whose OrgGrade is
                // "1", and only for types other than NoTender and SingleSource; in every other
                // case both tip labels are hidden.
                if (_isManagerEdit && SysParam.CurrentPurchaseUnit.OrgGrade.Equals("1")
                    && _old_applyType != ApplyTypeEnum.NoTender && _old_applyType != ApplyTypeEnum.SingleSource)
                {
                    PurchasePlanBll purchasePlanBll = new PurchasePlanBll();

                    DeptYearBudgetBll deptBudgetBll = new DeptYearBudgetBll();
                    // The budget row is looked up by the current unit's Orgsign and the plan's
                    // GpmsYear; when none is found, both tips are hidden.
                    DeptYearBudgetModel deptBudget = deptBudgetBll.SelectOneByDeptAndYear(SysParam.CurrentPurchaseUnit.Orgsign, _prePurchasePlanModel.GpmsYear);
                    if (deptBudget != null)
                    {
                        double totalMoney = ObjectExtra.ConvertToDouble(deptBudget.TotalMoney);
                        // A department budget row with no used amount counts as zero.
                        double usedMoney = deptBudget.UsedMoney.HasValue ? ObjectExtra.ConvertToDouble(deptBudget.UsedMoney.Value.ToString()) : 0;
                        double remainMoney = totalMoney - usedMoney;
                        // The amount compared with the budget comes from GetCompanyTotalAmount,
                        // called with "1" and the plan's PlanPurchaseTime as text.
                        double thisPurAmount = ObjectExtra.ConvertToDouble(purchasePlanBll.GetCompanyTotalAmount("1", _prePurchasePlanModel.PlanPurchaseTime.ToString()));


                        // Each tip label's Tag holds its format string; tip one receives the total
                        // and the used money, both formatted with their unit.
                        this.lblAuditTip1.Text = String.Format(this.lblAuditTip1.Tag.ToString(), SysFormat.FormatMoneyWithUnit(totalMoney), SysFormat.FormatMoneyWithUnit(usedMoney));
                        // Tip two adds the share of the total, formatted as "0.0#". A total of
                        // 200000 and an amount of 50000 give "25.0", and a third of the total
                        // gives "33.33". A zero total prints "0" instead of dividing.
                        this.lblAuditTip2.Text = String.Format(this.lblAuditTip2.Tag.ToString(), SysFormat.FormatMoneyWithUnit(totalMoney), SysFormat.FormatMoneyWithUnit(thisPurAmount), (totalMoney == 0 ? "0" : (thisPurAmount / totalMoney * 100).ToString("0.0#")));
                    }
                    else
                    {
                        this.lblAuditTip1.Visible = false;
                        this.lblAuditTip2.Visible = false;
                    }

                }
                else
                {
                    this.lblAuditTip1.Visible = false;
                    this.lblAuditTip2.Visible = false;
                }
            }
        }

        /// <summary>
        /// 表格加载Approval Files
        /// </summary>
        void LoadApprovalFiles()
        {
            ApprovalFileBll approvalFileBll = new ApprovalFileBll();

            // In Add mode there is no record yet, so an empty model is created here. GetApplyMain
            // and ValidApplyBaseInfo then work on this same instance.
            if (this._curT2ApplyMainModel == null)
            {
                this._curT2ApplyMainModel = new T2ApplyMainModel();
            }
            if (this._curT2ApplyMainModel.Id == null)
            {
                // A generated key gives a new record an Id, so approval files can be matched to it
                // before it has any other data.
                this._curT2ApplyMainModel.Id = this._t2ApplyMainBll.GeneratePrimarykey();
            }
            this.dtApprovalFile = approvalFileBll.SelectAllByApplyMainId(this._curT2ApplyMainModel.Id, null);
            // The extra boolean column backs a per-row check box in the grid; it exists only in
            // this in-memory table.
            this.dtApprovalFile.Columns.Add("_chk", typeof(bool));
            this.gridControl1.DataSource = this.dtApprovalFile;
            this.gridView2.BestFitColumns();

            // The deleted-file list is created only when files exist; with an empty grid it stays
            // null.
            if (this.dtApprovalFile.Rows.Count > 0)
            {
                this.deletedApprovalFile = new List<string>();
            }
        }

        /// <summary>
        /// 获取Apply main
        /// </summary>
        void GetApplyMain()
        {
            // Copies the controls into the shared model and creates it if needed. Fields not
            // assigned here, such as Id and Type, keep their loaded or generated values.
            if (ObjectExtra.IsNullOrDBNull(_curT2ApplyMainModel))
            {
                _curT2ApplyMainModel = new T2ApplyMainModel();
            }

            _curT2ApplyMainModel.PurUnitId = _purUnit.PurUnitId;
            // ApprovalFileCode is overwritten only for repay; otherwise the loaded value stays.
            if (_isRepay)
            {
                _curT2ApplyMainModel.ApprovalFileCode = this.tetApprovalFileCode.Text.ToString();
            }
            _curT2ApplyMainModel.ApplyFileName = this.txtApplyFileName.Text.Trim();
            _curT2ApplyMainModel.ApproveCode = this.txtApplyFileNo.Text.Trim();
            // CreateDate is set to now on every call, when editing as well as when adding.
            _curT2ApplyMainModel.CreateDate = DateTime.Now;
            _curT2ApplyMainModel.PurPlanName = this.txtPurPalnName.Text.Trim();
            _curT2ApplyMainModel.PurPlanTotalMoney = ObjectExtra.ConvertToNullableDouble(this.txtPurPalnAmount.MoneyText);

            _curT2ApplyMainModel.BudgetPurProName = this.txtBudgetProjectName.Text.Trim();
            _curT2ApplyMainModel.BudgetProjectAmount = ObjectExtra.ConvertToNullableDouble(this.txtBudgetProjectAmount.MoneyText);
            _curT2ApplyMainModel.BudgetIndexFileCode = this.txtApprovalFileNo.Text.Trim();
            _curT2ApplyMainModel.Remark = this.txtProjectRemark.Text.Trim();

            //是否技术设备从采购申请审批中获取，表明该设备是否为技术设备。
            _curT2ApplyMainModel.IsImpResEqu = _prePurchasePlanModel.IsImpResEqu;

            if (_applyTypeEnum == ApplyTypeEnum.NoTender || _applyTypeEnum == ApplyTypeEnum.SingleSource)//即采即供或单一来源 需要
            {
                _curT2ApplyMainModel.ProjectUnitName = this.txtPublicOrgUnitName.Text.Trim();
                _curT2ApplyMainModel.ProjectCode = this.txtPublicProjectNo.Text.Trim();
                // Empty date text stores null instead of the control's current DateTime.
                if (this.txtPublicBiddingDate.Text != String.Empty)
                {
                    _curT2ApplyMainModel.BiddingStartDate = this.txtPublicBiddingDate.DateTime;
                }
                else
                {
                    _curT2ApplyMainModel.BiddingStartDate = null;
                }

                // Each radio group value is stored as its string form, or as null when nothing is
                // selected.
                _curT2ApplyMainModel.MoreThanTwentyDays = (ObjectExtra.IsNullOrDBNull(this.rgpPublicMoreThan20Day.EditValue) ? null : this.rgpPublicMoreThan20Day.EditValue.ToString());
                _curT2ApplyMainModel.NoUnreasonableTerm = (ObjectExtra.IsNullOrDBNull(this.rgpNoUnReasonableTerm.EditValue) ? null : this.rgpNoUnReasonableTerm.EditValue.ToString());
                _curT2ApplyMainModel.LessThanThreeUnit = (ObjectExtra.IsNullOrDBNull(this.rgpLessThan3Unit.EditValue) ? null : this.rgpLessThan3Unit.EditValue.ToString());
            }

        }

        /// <summary>
        /// 获取Audit info
        /// </summary>
        void GetAuditInfo()
        {
            // Every call builds a new audit record and replaces _auditInfoModel, which drops any
            // audit info loaded in Check mode.
            AuditInfoBll auditInfoBll = new AuditInfoBll();
            AuditInfoModel auditInfoModel = new AuditInfoModel();
            // The "N" format gives the GUID as 32 hex digits with no hyphens.
            auditInfoModel.AuditInfoId = System.Guid.NewGuid().ToString("N");
            auditInfoModel.AuditOpinion = this.memoAuditOpinion.Text.Trim();
            // AuditPerson is the current unit's name and the auditor text, joined by one space.
            auditInfoModel.AuditPerson = SysParam.CurrentPurchaseUnit.UnitName + " " + this.txtAuditor.EditValue.ToString();
            auditInfoModel.AuditTime = DateTime.Now;
            auditInfoModel.IsPass = this.imgcbolblIsPass.EditValue.ToString();
            auditInfoModel.OperatorId = SysParam.CurrentUser.OperatorCode;
            auditInfoModel.OperatorRole = SysParam.CurrentRole.OperatorRoleName.ToString();
            // PurchasePlanId holds the record Id, which matches how the constructor looks up audit
            // info by that Id.
            auditInfoModel.PurchasePlanId = _curT2ApplyMainModel.Id;
            auditInfoModel.PurPlanType = _prePurchasePlanModel.PurPlanType;

            //设置办理操作
            if (auditInfoModel.IsPass == (((int)YesNoEnum.No)).GetHashCode().ToString())
            {
                // int.GetHashCode returns the value itself, so IsPass is compared with the enum's
                // numeric text. No gives TransactOperate "3", Yes gives "2", and any other value
                // leaves it unset.
                auditInfoModel.TransactOperate = "3";
            }
            else if (auditInfoModel.IsPass == ((int)YesNoEnum.Yes).GetHashCode().ToString())
            {
                auditInfoModel.TransactOperate = "2";
            }
            _auditInfoModel = auditInfoModel;
        }

        /// <summary>
        /// 验证采购在申请基础信息
        /// </summary>
        /// <returns>验证成功返回True，失败返回False</returns>
        private bool ValidApplyBaseInfo()
        {
            // Budget checks stop at the first bad budget with a message and return false at once.
            // The field checks after them all run, so every empty required field gets its own
            // error mark.
            bool isValid = true;
            // Budget checks are skipped only when the audit choice is No; a null choice still runs
            // them.
            if (this.imgcbolblIsPass.EditValue == null || this.imgcbolblIsPass.EditValue.ToString() != ((int)YesNoEnum.No).GetHashCode().ToString())
            {
                BudgetInfoBll budgetinfobll = new BudgetInfoBll();
                
                // The budget state is looked up for the year of the apply date. Parse throws if
                // that text is not a date.
                DateTime curapplydate = DateTime.Parse(this.txtApplyDate.EditValue.ToString());
                BudgetPurplanBll budgetpp = new BudgetPurplanBll();
                // Budget links here are read with SelectByPrePurchasePlanId, not the
                // SelectByPurchasePlanId call the constructors use.
                List<BudgetPurplanModel> plist = budgetpp.SelectByPrePurchasePlanId(_prePurchasePlanModel.PurchasePlanId);
                //当申请日期年对应的预算状态为正式时，不能使用临时预算
                String flag = budgetinfobll.SelectBudgetStateByYear(curapplydate.Year);

                //只要方式和进口的类型为非即采即供和单一来源时，应验证临时预算的问题
                if (((this._curT2ApplyMainModel.Type != ApplyTypeEnum.NoTender.GetHashCode().ToString()) 
                    && (this._curT2ApplyMainModel.Type != ApplyTypeEnum.SingleSource.GetHashCode().ToString())))
                {
                    //2012 （预算执行为2）2012,可以没有预算，那时候预算单位就不会有上报，当然也就没有下发。2013.1.1及以后就是1。
                    if (flag.Equals("2"))
                    {
                        //判断二上预算是否已经下发，如果已经下发了就不能使用临时预算
                        foreach (BudgetPurplanModel bgmodel in plist)
                        {
                            BudgetPurplanModel bp = bgmodel;
                            // Links with no budget code, and links whose RelationCode ends in
                            // "DELETE", are skipped.
                            if (bp.BudgetCode != null && !bp.BudgetCode.Equals("") && !bp.RelationCode.EndsWith("DELETE"))
                            {
                                BudgetInfoModel bi = budgetinfobll.SelectOneByPrimary(bp.BudgetCode);
                                //判断是否是临时预算和二上预算
                                if (bi != null)
                                {
                                    // State "2" rejects temporary budgets and the types zblx003
                                    // and zblx002.
                                    if ((bi.TempFlag != null && bi.TempFlag.Equals("1")) || (bi.BudgetType.Equals("zblx003") || (bi.BudgetType.Equals("zblx002"))))
                                    {
                                        ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("正式预算已经下发，不能使用临时预算或二上预算，请替换为正式预算");
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    else if (flag.Equals("1"))
                    {
                        //判断二上预算是否已经下发，如果已经下发了就不能使用临时预算
                        foreach (BudgetPurplanModel bgmodel in plist)
                        {
                            BudgetPurplanModel bp = bgmodel;
                            if (bp.BudgetCode != null && !bp.BudgetCode.Equals("") && !bp.RelationCode.EndsWith("DELETE"))
                            {
                                BudgetInfoModel bi = budgetinfobll.SelectOneByPrimary(bp.BudgetCode);
                                //判断是否是临时预算和二上预算
                                if (bi != null)
                                {
                                    // State "1" rejects temporary budgets and zblx003 only, so
                                    // zblx002 passes. Any other state value skips the budget
                                    // checks.
                                    if ((bi.TempFlag != null && bi.TempFlag.Equals("1")) || (bi.BudgetType.Equals("zblx003")))
                                    {
                                        ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("二上预算已经下发，不能使用临时预算，请替换为正式预算");
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                     
                }
            }

            // The file name, file number and remark are required for every type; whitespace-only
            // input counts as empty.
            if (this.txtApplyFileName.Text.Trim() == String.Empty)
            {
                this.dxErrorCheck.SetError(this.txtApplyFileName, Resources.NOTNULL);
                isValid = false;
            }

            if (this.txtApplyFileNo.Text.Trim() == String.Empty)
            {
                this.dxErrorCheck.SetError(this.txtApplyFileNo, Resources.NOTNULL);
                isValid = false;
            }

            if (this.txtProjectRemark.Text.Trim() == String.Empty)
            {
                this.dxErrorCheck.SetError(this.txtProjectRemark, Resources.NOTNULL);
                isValid = false;
            }

            if (_applyTypeEnum == ApplyTypeEnum.NoTender || _applyTypeEnum == ApplyTypeEnum.SingleSource)//即采即供或单一来源
            {
                // Unit name, project number and bidding date are required only for the types whose
                // fields InitApplyInfo and GetApplyMain handle.
                if (this.txtPublicOrgUnitName.Text.Trim() == String.Empty)
                {
                    this.dxErrorCheck.SetError(this.txtPublicOrgUnitName, Resources.NOTNULL);
                    isValid = false;
                }

                if (this.txtPublicProjectNo.Text.Trim() == String.Empty)
                {
                    this.dxErrorCheck.SetError(this.txtPublicProjectNo, Resources.NOTNULL);
                    isValid = false;
                }
                if (this.txtPublicBiddingDate.Text.Trim() == String.Empty)
                {
                    this.dxErrorCheck.SetError(this.txtPublicBiddingDate, Resources.NOTNULL);
                    isValid = false;
                }
            }

            // 补报审批的必录字段审批文号
            if (_isRepay)
            {
                // Repay requires the approval file code, which GetApplyMain copies into the model
                // only in that case.
                if (this.tetApprovalFileCode.Text.Trim() == string.Empty)
                {
                    this.dxErrorCheck.SetError(this.tetApprovalFileCode, Resources.NOTNULL);
                    isValid = false;
                }
            }
            // True only when every required field has a value; a failed budget check has already
            // returned false above.
            return isValid;
        }
    }
}
