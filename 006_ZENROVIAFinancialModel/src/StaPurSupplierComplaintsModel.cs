/*
 * Holds one row of supplier complaint statistics for an area and period, shaped for XML
 * serialization. Apart from the statistics code, every member maps with IsNullable set, so a null
 * value is written as a nil element and read back as null. The class only stores the counts as
 * nullable doubles. It computes no totals, checks no sign or range, and keeps no relation between
 * a total and its parts, so any sums must be made by the caller before assignment. Period, year,
 * state, type and grade are free strings.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    public class StaPurSupplierComplaintsModel
    {
        /// <summary>
        /// 供应商投诉统计编码
        /// </summary>
        private string _purStatisticsCode;
        /// <summary>
        /// The key element sets no IsNullable, so a null code is omitted from the XML rather than
        /// written as nil. Reading such XML leaves the property null.
        /// </summary>
        [XmlElement("PUR_STATISTICS_CODE")]
        public string PurStatisticsCode
        {
            get { return _purStatisticsCode; }
            set { _purStatisticsCode = value; }
        }

        /// <summary>
        /// 区域编码
        /// </summary>
        private string _areaCode;
        /// <summary>
        /// Stored as given; nothing here checks the area code against any list.
        /// </summary>
        [XmlElement(ElementName = "AREA_CODE", IsNullable = true)]
        public string AreaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }

        /// <summary>
        /// 已受理投诉数量
        /// </summary>
        private double? _acceptedQuantity = null;
        /// <summary>
        /// A null count means the value was not supplied and serializes as nil, which stays
        /// distinct from an explicit 0. Callers summing these counts must decide how to treat null.
        /// </summary>
        [XmlElement(ElementName = "ACCEPTED_QUANTITY", IsNullable = true)]
        public double? AcceptedQuantity
        {
            get { return _acceptedQuantity; }
            set { _acceptedQuantity = value; }
        }

        /// <summary>
        /// 已转交指定部门数量
        /// </summary>
        private double? _transferSpecifiedDepart = null;
        /// <summary>
        /// Counted separately from AcceptedQuantity; the class does not require the transferred
        /// count to be no larger than the accepted one.
        /// </summary>
        [XmlElement(ElementName = "TRANSFER_SPECIFIED_DEPART", IsNullable = true)]
        public double? TransferSpecifiedDepart
        {
            get { return _transferSpecifiedDepart; }
            set { _transferSpecifiedDepart = value; }
        }

        /// <summary>
        /// 未受理投诉数量
        /// </summary>
        private double? _unacceptedQuantity = null;
        /// <summary>
        /// Held as a double, so fractional values such as 1.5 are accepted even though the field
        /// counts complaints.
        /// </summary>
        [XmlElement(ElementName = "UNACCEPTED_QUANTITY", IsNullable = true)]
        public double? UnacceptedQuantity
        {
            get { return _unacceptedQuantity; }
            set { _unacceptedQuantity = value; }
        }

        /// <summary>
        /// 总投诉数量
        /// </summary>
        private double? _totalComplaintsQuantity = null;
        /// <summary>
        /// Not derived from the counts above. With AcceptedQuantity at 3 and UnacceptedQuantity at
        /// 2, this stays null until a caller assigns 5 or any other value.
        /// </summary>
        [XmlElement(ElementName = "TOTAL_COMPLAINTS_QUANTITY", IsNullable = true)]
        public double? TotalComplaintsQuantity
        {
            get { return _totalComplaintsQuantity; }
            set { _totalComplaintsQuantity = value; }
        }

        /// <summary>
        /// 撤诉
        /// </summary>
        private double? _recallLawsuit = null;
        /// <summary>
        /// Independent of the other outcome fields; withdrawals are not subtracted from any total
        /// here.
        /// </summary>
        [XmlElement(ElementName = "RECALL_LAWSUIT", IsNullable = true)]
        public double? RecallLawsuit
        {
            get { return _recallLawsuit; }
            set { _recallLawsuit = value; }
        }

        /// <summary>
        /// 驳回
        /// </summary>
        private double? _rejectQuantity = null;
        /// <summary>
        /// Not computed from MaintainOriginalProc and ChangeOriginaProc below. With 4 and 1
        /// assigned there, this still holds whatever was set, possibly null.
        /// </summary>
        [XmlElement(ElementName = "REJECT_QUANTITY", IsNullable = true)]
        public double? RejectQuantity
        {
            get { return _rejectQuantity; }
            set { _rejectQuantity = value; }
        }

        /// <summary>
        /// 驳回-维持原采购结果
        /// </summary>
        private double? _maintainOriginalProc = null;
        [XmlElement(ElementName = "MAINTAIN_ORIGINAL_PROC", IsNullable = true)]
        public double? MaintainOriginalProc
        {
            get { return _maintainOriginalProc; }
            set { _maintainOriginalProc = value; }
        }

        /// <summary>
        /// 驳回-变更原采购结果
        /// </summary>
        private double? _changeOriginaProc = null;
        /// <summary>
        /// The element name is used exactly as spelled here, so incoming XML must carry
        /// CHANGE_ORIGINA_PROC for this value to be read.
        /// </summary>
        [XmlElement(ElementName = "CHANGE_ORIGINA_PROC", IsNullable = true)]
        public double? ChangeOriginaProc
        {
            get { return _changeOriginaProc; }
            set { _changeOriginaProc = value; }
        }

        /// <summary>
        /// 结果-合计
        /// </summary>
        private double? _resultsTotal = null;
        /// <summary>
        /// Like the other totals, this is stored as assigned rather than summed from the five
        /// result counts that follow.
        /// </summary>
        [XmlElement(ElementName = "RESULTS_TOTAL", IsNullable = true)]
        public double? ResultsTotal
        {
            get { return _resultsTotal; }
            set { _resultsTotal = value; }
        }

        /// <summary>
        /// 结果-供应商对采购文件存在质疑
        /// </summary>
        private double? _suppliesProc = null;
        /// <summary>
        /// This result count and the four after it are separate nullable values; an unset one
        /// appears as nil in the XML, not as 0.
        /// </summary>
        [XmlElement(ElementName = "SUPPLIES_PROC", IsNullable = true)]
        public double? SuppliesProc
        {
            get { return _suppliesProc; }
            set { _suppliesProc = value; }
        }

        /// <summary>
        /// 结果-对专家评审存在异议
        /// </summary>
        private double? _expertsProc = null;
        [XmlElement(ElementName = "EXPERTS_PROC", IsNullable = true)]
        public double? ExpertsProc
        {
            get { return _expertsProc; }
            set { _expertsProc = value; }
        }

        /// <summary>
        /// 结果-对采购过程存在异议
        /// </summary>
        private double? _procurementProc = null;
        [XmlElement(ElementName = "PROCUREMENT_PROC", IsNullable = true)]
        public double? ProcurementProc
        {
            get { return _procurementProc; }
            set { _procurementProc = value; }
        }

        /// <summary>
        /// 结果-采购人对中标（成交）结果存在异议
        /// </summary>
        private double? _centralizedProc = null;
        [XmlElement(ElementName = "CENTRALIZED_PROC", IsNullable = true)]
        public double? CentralizedProc
        {
            get { return _centralizedProc; }
            set { _centralizedProc = value; }
        }

        /// <summary>
        /// 结果-采购代理机构对中标（成交）结果存在异议
        /// </summary>
        private double? _agenciesProc = null;
        /// <summary>
        /// Last of the result counts; none of them feeds ResultsTotal automatically.
        /// </summary>
        [XmlElement(ElementName = "AGENCIES_PROC", IsNullable = true)]
        public double? AgenciesProc
        {
            get { return _agenciesProc; }
            set { _agenciesProc = value; }
        }

        /// <summary>
        /// 公开招标数量
        /// </summary>
        private double? _openTenderQuantity = null;
        /// <summary>
        /// The quantities per procurement method start here. A parallel set without the Quantity
        /// suffix follows further down, and nothing copies values between the two sets.
        /// </summary>
        [XmlElement(ElementName = "OPEN_TENDER_QUANTITY", IsNullable = true)]
        public double? OpenTenderQuantity
        {
            get { return _openTenderQuantity; }
            set { _openTenderQuantity = value; }
        }

        /// <summary>
        /// 邀请招标数量
        /// </summary>
        private double? _invitationTenderQuantity = null;
        [XmlElement(ElementName = "INVITATION_TENDER_QUANTITY", IsNullable = true)]
        public double? InvitationTenderQuantity
        {
            get { return _invitationTenderQuantity; }
            set { _invitationTenderQuantity = value; }
        }

        /// <summary>
        /// 竞争性谈判数量
        /// </summary>
        private double? _competitiveNegotiation = null;
        /// <summary>
        /// Pairs with Competitive below under a different element name; each is read and written on
        /// its own.
        /// </summary>
        [XmlElement(ElementName = "COMPETITIVE_NEGOTIATION", IsNullable = true)]
        public double? CompetitiveNegotiation
        {
            get { return _competitiveNegotiation; }
            set { _competitiveNegotiation = value; }
        }

        /// <summary>
        /// 询价数量
        /// </summary>
        private double? _inquiryQuantity = null;
        [XmlElement(ElementName = "INQUIRY_QUANTITY", IsNullable = true)]
        public double? InquiryQuantity
        {
            get { return _inquiryQuantity; }
            set { _inquiryQuantity = value; }
        }

        /// <summary>
        /// 单一来源数量
        /// </summary>
        private double? _singleSourceQuantity = null;
        /// <summary>
        /// Pairs with SingleSource below; setting one leaves the other unchanged.
        /// </summary>
        [XmlElement(ElementName = "SINGLE_SOURCE_QUANTITY", IsNullable = true)]
        public double? SingleSourceQuantity
        {
            get { return _singleSourceQuantity; }
            set { _singleSourceQuantity = value; }
        }

        /// <summary>
        /// 集中采购机构数量
        /// </summary>
        private double? _centralizedProcAgencies = null;
        /// <summary>
        /// The agency, expert, purchaser and supplier counts from here to SuppliersCompetitors are
        /// stored only, with no check that they are whole or non-negative.
        /// </summary>
        [XmlElement(ElementName = "CENTRALIZED_PROC_AGENCIES", IsNullable = true)]
        public double? CentralizedProcAgencies
        {
            get { return _centralizedProcAgencies; }
            set { _centralizedProcAgencies = value; }
        }

        /// <summary>
        /// 专家数量
        /// </summary>
        private double? _expertQuantity = null;
        [XmlElement(ElementName = "EXPERT_QUANTITY", IsNullable = true)]
        public double? ExpertQuantity
        {
            get { return _expertQuantity; }
            set { _expertQuantity = value; }
        }

        /// <summary>
        /// 社会代理机构数量
        /// </summary>
        private double? _socialAgencies = null;
        [XmlElement(ElementName = "SOCIAL_AGENCIES", IsNullable = true)]
        public double? SocialAgencies
        {
            get { return _socialAgencies; }
            set { _socialAgencies = value; }
        }

        /// <summary>
        /// 采购人数量
        /// </summary>
        private double? _purchaserQuantity = null;
        /// <summary>
        /// Stored exactly as assigned, like every count in this class.
        /// </summary>
        [XmlElement(ElementName = "PURCHASER_QUANTITY", IsNullable = true)]
        public double? PurchaserQuantity
        {
            get { return _purchaserQuantity; }
            set { _purchaserQuantity = value; }
        }

        /// <summary>
        /// 供应商竞争数量
        /// </summary>
        private double? _suppliersCompetitors = null;
        [XmlElement(ElementName = "SUPPLIERS_COMPETITORS", IsNullable = true)]
        public double? SuppliersCompetitors
        {
            get { return _suppliersCompetitors; }
            set { _suppliersCompetitors = value; }
        }

        /// <summary>
        /// 被投诉总量
        /// </summary>
        private double? _complaintedTotal = null;
        /// <summary>
        /// Kept apart from TotalComplaintsQuantity; the two totals are not compared or reconciled
        /// here.
        /// </summary>
        [XmlElement(ElementName = "COMPLAINTED_TOTAL", IsNullable = true)]
        public double? ComplaintedTotal
        {
            get { return _complaintedTotal; }
            set { _complaintedTotal = value; }
        }

        /// <summary>
        /// 公开招标
        /// </summary>
        private double? _openTender = null;
        /// <summary>
        /// The second per-method set begins here, mapped to element names without the QUANTITY
        /// suffix. OpenTender and OpenTenderQuantity may hold different values.
        /// </summary>
        [XmlElement(ElementName = "OPEN_TENDER", IsNullable = true)]
        public double? OpenTender
        {
            get { return _openTender; }
            set { _openTender = value; }
        }

        /// <summary>
        /// 邀请招标
        /// </summary>
        private double? _invitationTender = null;
        [XmlElement(ElementName = "INVITATION_TENDER", IsNullable = true)]
        public double? InvitationTender
        {
            get { return _invitationTender; }
            set { _invitationTender = value; }
        }

        /// <summary>
        /// 竞争性谈判
        /// </summary>
        private double? _competitive = null;
        [XmlElement(ElementName = "COMPETITIVE", IsNullable = true)]
        public double? Competitive
        {
            get { return _competitive; }
            set { _competitive = value; }
        }

        /// <summary>
        /// 询价
        /// </summary>
        private double? _inquiry = null;
        [XmlElement(ElementName = "INQUIRY", IsNullable = true)]
        public double? Inquiry
        {
            get { return _inquiry; }
            set { _inquiry = value; }
        }

        /// <summary>
        /// 单一来源
        /// </summary>
        private double? _singleSource = null;
        /// <summary>
        /// Last of the per-method values; after it the members switch from nullable counts to text
        /// and date fields.
        /// </summary>
        [XmlElement(ElementName = "SINGLE_SOURCE", IsNullable = true)]
        public double? SingleSource
        {
            get { return _singleSource; }
            set { _singleSource = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        private string _state;
        /// <summary>
        /// Free text; the setter enforces no set of allowed states.
        /// </summary>
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 关系等级
        /// </summary>
        private string _relationGrade;
        /// <summary>
        /// Stored as a string, so a grade is neither parsed nor range-checked.
        /// </summary>
        [XmlElement(ElementName = "RELATION_GRADE", IsNullable = true)]
        public string RelationGrade
        {
            get { return _relationGrade; }
            set { _relationGrade = value; }
        }

        /// <summary>
        /// 执行期
        /// </summary>
        private string _executesitPeriod;
        /// <summary>
        /// Period and year are both strings, so if they are compared as text, "12" orders before
        /// "2".
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_PERIOD", IsNullable = true)]
        public string ExecutesitPeriod
        {
            get { return _executesitPeriod; }
            set { _executesitPeriod = value; }
        }

        /// <summary>
        /// 执行年度
        /// </summary>
        private string _executesitYear;
        /// <summary>
        /// Not parsed or checked as a number; the text is serialized exactly as given.
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_YEAR", IsNullable = true)]
        public string ExecutesitYear
        {
            get { return _executesitYear; }
            set { _executesitYear = value; }
        }

        /// <summary>
        /// 类型
        /// </summary>
        private string _type;
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        private string _createUser;
        /// <summary>
        /// Plain text with no format rule; the class does not fill this or CreateDatatime
        /// automatically.
        /// </summary>
        [XmlElement(ElementName = "CREATE_USER", IsNullable = true)]
        public string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? _createDatatime = null;
        /// <summary>
        /// Starts null and is never set by the class itself; a null value serializes as a nil
        /// element.
        /// </summary>
        [XmlElement(ElementName = "CREATE_DATATIME", IsNullable = true)]
        public DateTime? CreateDatatime
        {
            get { return _createDatatime; }
            set { _createDatatime = value; }
        }


        /// <summary>
        /// 业务受理人
        /// </summary>
        private string _operatorCode;
        /// <summary>
        /// Holds an operator code only; this class attaches no name or lookup to it.
        /// </summary>
        [XmlElement(ElementName = "OPERATOR_CODE", IsNullable = true)]
        public string OperatorCode
        {
            get { return _operatorCode; }
            set { _operatorCode = value; }
        }

        /// <summary>
        /// 采购单位编码
        /// </summary>
        private string _purUnitCode;
        /// <summary>
        /// Like the area code, kept as an unchecked string.
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_CODE", IsNullable = true)]
        public string PurUnitCode
        {
            get { return _purUnitCode; }
            set { _purUnitCode = value; }
        }
    }
}
