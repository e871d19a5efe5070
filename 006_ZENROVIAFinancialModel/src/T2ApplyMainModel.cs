/*
 * Represents the main record of a procurement plan application for XML exchange through
 * XmlSerializer: unit ids, workflow position, plan and budget amounts, dates and a set of string
 * flags. Every property is a direct get/set over its private field with an upper-case element
 * name. Id and PurchasePlanId use the short XmlElement form, so they are left out of the XML when
 * null, while every other property is written as xsi:nil. The class holds no logic, so workflow
 * steps, state values and money checks rest with whoever fills or reads it.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// No constructor is declared, so the implicit parameterless one lets XmlSerializer create
    /// instances, and each field starts as null.
    /// </summary>
    public class T2ApplyMainModel
    {
        private string _id;       
        //采购计划Id
        private string _purchasePlanId;        
        //编制单位Id
        private string _editUnitId;        
        //采购单位Id
        private string _purUnitId;        
        //当前审批单位Id
        private string _curAccUnitId;        
        //状态：Normal_ 正常\Del_删除
        private string _state;        
        //类型
        private string _type;        
        //导入日期
        private DateTime? _importDate=null;
        //导入方式:导入import/编辑edit
        private string _editOrImport;        
        //项目来源
        private string _dataSources;        
        //是否执行中期验收(Y,N)
        private string _isRepay;        
        //申报附件名称
        private string _applyFileName;        
        //批文编号
        private string _approveCode;        
        //是否是新立项目
        private string _isNew;        
        //项目单位名称
        private string _projectUnitName;        
        //项目编码
        private string _projectCode;        
        //政府采购招标开始时间
        private DateTime? _biddingStartDate=null;
        //是否大于20天
        private string _moreThanTwentyDays;        
        //报价时间是否具有合理期限及理由
        private string _noUnreasonableTerm;        
        //单一来源是否出具2家以上单位
        private string _lessThanThreeUnit;        
        //备注
        private string _remark;        
        //创建日期
        private DateTime? _createDate=null;
        //采购项目名称
        private string _purPlanName;        
        //采购计划总金额
        private double? _purPlanTotalMoney=null;
        //财政预算项目名称
        private string _budgetPurProName;        
        //预算项目金额
        private double? _budgetProjectAmount=null;
        //预算指标金额文件编号可以为空，现在作为审核附件
        private string _budgetIndexFileCode;        
        //修改日期
        private DateTime? _modifyDate=null;
        //上报时间
        private DateTime? _reportDate=null;
        //经办人Id
        private string _attnId;        
        //经办人名称
        private string _attnName;        
        //当前步骤
        private string _currentStep;        
        //当前步骤的审核人 多个，分隔
        private string _currentProcesPerson;        
        //办结时间
        private DateTime? _replyDate=null;
        //审核(批复)单编号
        private string _approvalFileCode;        
        //是否是三年滚动项目
        private string _is3YearServ;        
        //滚动项目类型
        private string _threeYearType;        
        //关联的三年滚动计划Id
        private string _relProjId;        
        //是否是委托代理申请
        private string _isEntrusteRecord;        
        //三年滚动项目状态
        private string _threeYearState;        
        //是否进口节能、节水、环保、循环利用资源类、生态建设和环境保护用途的"五节一环保"产品
        private string _isImpResEqu;        
        /// <summary>
        /// On reading, a missing ID element leaves Id null rather than failing, because the
        /// serializer does not require the element to be present.
        /// </summary>
        [XmlElement("ID")]
		public string Id
		{
			get{return _id;}
            set{ _id = value;}
		}		
        [XmlElement("PURCHASE_PLAN_ID")]
		public string PurchasePlanId
		{
			get{return _purchasePlanId;}
            set{ _purchasePlanId = value;}
		}		
        [XmlElement(ElementName ="EDIT_UNIT_ID",IsNullable=true)]
		public string EditUnitId
		{
			get{return _editUnitId;}
            set{ _editUnitId = value;}
		}		
        [XmlElement(ElementName ="PUR_UNIT_ID",IsNullable=true)]
		public string PurUnitId
		{
			get{return _purUnitId;}
            set{ _purUnitId = value;}
		}		
        [XmlElement(ElementName ="CUR_ACC_UNIT_ID",IsNullable=true)]
		public string CurAccUnitId
		{
			get{return _curAccUnitId;}
            set{ _curAccUnitId = value;}
		}		
        /// <summary>
        /// Any string is accepted; values other than those in the field comment are not rejected,
        /// so comparisons elsewhere depend on exact spelling and case.
        /// </summary>
        [XmlElement(ElementName ="STATE",IsNullable=true)]
		public string State
		{
			get{return _state;}
            set{ _state = value;}
		}		
        [XmlElement(ElementName ="TYPE",IsNullable=true)]
		public string Type
		{
			get{return _type;}
            set{ _type = value;}
		}		
        /// <summary>
        /// The date properties are DateTime?, so XmlSerializer parses them on reading; malformed
        /// text makes the whole deserialization fail rather than leaving the field null.
        /// </summary>
        [XmlElement(ElementName ="IMPORT_DATE",IsNullable=true)]
		public DateTime? ImportDate
		{
			get{return _importDate;}
            set{ _importDate = value;}
		}		
        /// <summary>
        /// Stored as free text; the import/edit pair in the field comment is a convention only and
        /// is not enforced here.
        /// </summary>
        [XmlElement(ElementName ="EDIT_OR_IMPORT",IsNullable=true)]
		public string EditOrImport
		{
			get{return _editOrImport;}
            set{ _editOrImport = value;}
		}		
        [XmlElement(ElementName ="DATA_SOURCES",IsNullable=true)]
		public string DataSources
		{
			get{return _dataSources;}
            set{ _dataSources = value;}
		}		
        /// <summary>
        /// This and the other flag-like properties are strings, not bools, so null, an empty string
        /// and any other text all pass through unchanged.
        /// </summary>
        [XmlElement(ElementName ="IS_REPAY",IsNullable=true)]
		public string IsRepay
		{
			get{return _isRepay;}
            set{ _isRepay = value;}
		}		
        [XmlElement(ElementName ="APPLY_FILE_NAME",IsNullable=true)]
		public string ApplyFileName
		{
			get{return _applyFileName;}
            set{ _applyFileName = value;}
		}		
        [XmlElement(ElementName ="APPROVE_CODE",IsNullable=true)]
		public string ApproveCode
		{
			get{return _approveCode;}
            set{ _approveCode = value;}
		}		
        [XmlElement(ElementName ="IS_NEW",IsNullable=true)]
		public string IsNew
		{
			get{return _isNew;}
            set{ _isNew = value;}
		}		
        [XmlElement(ElementName ="PROJECT_UNIT_NAME",IsNullable=true)]
		public string ProjectUnitName
		{
			get{return _projectUnitName;}
            set{ _projectUnitName = value;}
		}		
        [XmlElement(ElementName ="PROJECT_CODE",IsNullable=true)]
		public string ProjectCode
		{
			get{return _projectCode;}
            set{ _projectCode = value;}
		}		
        /// <summary>
        /// MoreThanTwentyDays is a stored string, not computed from BiddingStartDate or any other
        /// date, so the two can disagree.
        /// </summary>
        [XmlElement(ElementName ="BIDDING_START_DATE",IsNullable=true)]
		public DateTime? BiddingStartDate
		{
			get{return _biddingStartDate;}
            set{ _biddingStartDate = value;}
		}		
        [XmlElement(ElementName ="MORE_THAN_TWENTY_DAYS",IsNullable=true)]
		public string MoreThanTwentyDays
		{
			get{return _moreThanTwentyDays;}
            set{ _moreThanTwentyDays = value;}
		}		
        [XmlElement(ElementName ="NO_UNREASONABLE_TERM",IsNullable=true)]
		public string NoUnreasonableTerm
		{
			get{return _noUnreasonableTerm;}
            set{ _noUnreasonableTerm = value;}
		}		
        /// <summary>
        /// Stored as a string only; no count of units is kept or checked here.
        /// </summary>
        [XmlElement(ElementName ="LESS_THAN_THREE_UNIT",IsNullable=true)]
		public string LessThanThreeUnit
		{
			get{return _lessThanThreeUnit;}
            set{ _lessThanThreeUnit = value;}
		}		
        [XmlElement(ElementName ="REMARK",IsNullable=true)]
		public string Remark
		{
			get{return _remark;}
            set{ _remark = value;}
		}		
        [XmlElement(ElementName ="CREATE_DATE",IsNullable=true)]
		public DateTime? CreateDate
		{
			get{return _createDate;}
            set{ _createDate = value;}
		}		
        [XmlElement(ElementName ="PUR_PLAN_NAME",IsNullable=true)]
		public string PurPlanName
		{
			get{return _purPlanName;}
            set{ _purPlanName = value;}
		}		
        /// <summary>
        /// Neither money amount is checked against the other: PurPlanTotalMoney may exceed
        /// BudgetProjectAmount, be negative or be null.
        /// </summary>
        [XmlElement(ElementName ="PUR_PLAN_TOTAL_MONEY",IsNullable=true)]
		public double? PurPlanTotalMoney
		{
			get{return _purPlanTotalMoney;}
            set{ _purPlanTotalMoney = value;}
		}		
        [XmlElement(ElementName ="BUDGET_PUR_PRO_NAME",IsNullable=true)]
		public string BudgetPurProName
		{
			get{return _budgetPurProName;}
            set{ _budgetPurProName = value;}
		}		
        [XmlElement(ElementName ="BUDGET_PROJECT_AMOUNT",IsNullable=true)]
		public double? BudgetProjectAmount
		{
			get{return _budgetProjectAmount;}
            set{ _budgetProjectAmount = value;}
		}		
        /// <summary>
        /// May be null; with IsNullable=true it is then written as an xsi:nil element rather than
        /// skipped.
        /// </summary>
        [XmlElement(ElementName ="BUDGET_INDEX_FILE_CODE",IsNullable=true)]
		public string BudgetIndexFileCode
		{
			get{return _budgetIndexFileCode;}
            set{ _budgetIndexFileCode = value;}
		}		
        [XmlElement(ElementName ="MODIFY_DATE",IsNullable=true)]
		public DateTime? ModifyDate
		{
			get{return _modifyDate;}
            set{ _modifyDate = value;}
		}		
        [XmlElement(ElementName ="REPORT_DATE",IsNullable=true)]
		public DateTime? ReportDate
		{
			get{return _reportDate;}
            set{ _reportDate = value;}
		}		
        [XmlElement(ElementName ="ATTN_ID",IsNullable=true)]
		public string AttnId
		{
			get{return _attnId;}
            set{ _attnId = value;}
		}		
        [XmlElement(ElementName ="ATTN_NAME",IsNullable=true)]
		public string AttnName
		{
			get{return _attnName;}
            set{ _attnName = value;}
		}		
        /// <summary>
        /// CurrentStep, CurAccUnitId and CurrentProcesPerson are separate strings; changing the
        /// step does not update the approving unit or reviewers here, so callers must change them
        /// together.
        /// </summary>
        [XmlElement(ElementName ="CURRENT_STEP",IsNullable=true)]
		public string CurrentStep
		{
			get{return _currentStep;}
            set{ _currentStep = value;}
		}		
        /// <summary>
        /// The class does not split or join this list, so callers must use the same separator when
        /// reading and writing it.
        /// </summary>
        [XmlElement(ElementName ="CURRENT_PROCES_PERSON",IsNullable=true)]
		public string CurrentProcesPerson
		{
			get{return _currentProcesPerson;}
            set{ _currentProcesPerson = value;}
		}		
        /// <summary>
        /// Stays null until set; after deserialization a nil element and a missing element both end
        /// as null and cannot be told apart.
        /// </summary>
        [XmlElement(ElementName ="REPLY_DATE",IsNullable=true)]
		public DateTime? ReplyDate
		{
			get{return _replyDate;}
            set{ _replyDate = value;}
		}		
        [XmlElement(ElementName ="APPROVAL_FILE_CODE",IsNullable=true)]
		public string ApprovalFileCode
		{
			get{return _approvalFileCode;}
            set{ _approvalFileCode = value;}
		}		
        /// <summary>
        /// Is3YearServ, ThreeYearType, RelProjId and ThreeYearState are independent strings;
        /// nothing requires RelProjId to be set when Is3YearServ marks a rolling project, nor
        /// clears the others when it does not.
        /// </summary>
        [XmlElement(ElementName ="IS_3_YEAR_SERV",IsNullable=true)]
		public string Is3YearServ
		{
			get{return _is3YearServ;}
            set{ _is3YearServ = value;}
		}		
        [XmlElement(ElementName ="THREE_YEAR_TYPE",IsNullable=true)]
		public string ThreeYearType
		{
			get{return _threeYearType;}
            set{ _threeYearType = value;}
		}		
        [XmlElement(ElementName ="REL_PROJ_ID",IsNullable=true)]
		public string RelProjId
		{
			get{return _relProjId;}
            set{ _relProjId = value;}
		}		
        [XmlElement(ElementName ="IS_ENTRUSTE_RECORD",IsNullable=true)]
		public string IsEntrusteRecord
		{
			get{return _isEntrusteRecord;}
            set{ _isEntrusteRecord = value;}
		}		
        [XmlElement(ElementName ="THREE_YEAR_STATE",IsNullable=true)]
		public string ThreeYearState
		{
			get{return _threeYearState;}
            set{ _threeYearState = value;}
		}		
        /// <summary>
        /// As with the other flags, an unset value stays null and is written as xsi:nil, which
        /// readers must handle apart from an explicit no.
        /// </summary>
        [XmlElement(ElementName ="IS_IMP_RES_EQU",IsNullable=true)]
		public string IsImpResEqu
		{
			get{return _isImpResEqu;}
            set{ _isImpResEqu = value;}
		}		
		

    }
}
