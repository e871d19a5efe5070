/*
 * Holds one statistics row of counts and labels as plain settable values, each mapped by
 * XmlSerializer to an upper-case element name. Every numeric value is double?, so null (no figure)
 * is distinct from 0, and fractional figures are accepted. No code here sums, compares or
 * validates anything. The totals and their numbered breakdowns are independent fields, and keeping
 * them consistent is left to whoever fills them. Every element except PUR_STATISTICS_CODE is
 * declared IsNullable and written as xsi:nil when null, while a null PUR_STATISTICS_CODE is left
 * out of the output.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    ///STA_PUR_SUPPLIER_2015 
    ///创建时间：2014-11-4 14:34:51 
    ///修改时间：2014-11-4 14:34:51 
    ///版本：V1.0
    /// </summary>
    public class StaPurSupplier2015Model
    {
        /// <summary>
        /// Declared without IsNullable, so a null code produces no element at all. A document
        /// without PUR_STATISTICS_CODE deserializes with this left null rather than failing.
        /// </summary>
        private string _purStatisticsCode;
        /// <summary>
        /// PUR_STATISTICS_CODE 
        /// </summary>			
        [XmlElement("PUR_STATISTICS_CODE")]
        public string PurStatisticsCode
        {
            get { return _purStatisticsCode; }
            set { _purStatisticsCode = value; }
        }
        /// <summary>
        /// A value of 12 is written as &lt;ACCEPTED_QUANTITY&gt;12&lt;/ACCEPTED_QUANTITY&gt;, and
        /// null as an empty element with xsi:nil="true". Reading either back restores 12 or null.
        /// This class keeps no link to ACCEPTED_QUANTITY2.
        /// </summary>
        private double? _acceptedQuantity = null;
        /// <summary>
        /// ACCEPTED_QUANTITY 
        /// </summary>			
        [XmlElement(ElementName = "ACCEPTED_QUANTITY", IsNullable = true)]
        public double? AcceptedQuantity
        {
            get { return _acceptedQuantity; }
            set { _acceptedQuantity = value; }
        }
		
		/// <summary>
		/// As far as this class goes, TRANSFER_SPECIFIED_DEPART and TRANSFER_SPECIFIED_DEPART2 are
		/// unrelated fields, and neither is derived from the other.
		/// </summary>
		private double? _transferSpecifiedDepart = null;
        /// <summary>
        /// TRANSFER_SPECIFIED_DEPART 
        /// </summary>			
        [XmlElement(ElementName = "TRANSFER_SPECIFIED_DEPART", IsNullable = true)]
        public double? TransferSpecifiedDepart
        {
            get { return _transferSpecifiedDepart; }
            set { _transferSpecifiedDepart = value; }
        }
		
		/// <summary>
		/// Not computed from the accepted or transferred counts. If these figures must add up to a
		/// total, that has to be done where the row is filled.
		/// </summary>
		private double? _unacceptedQuantity = null;
        /// <summary>
        /// UNACCEPTED_QUANTITY 
        /// </summary>			
        [XmlElement(ElementName = "UNACCEPTED_QUANTITY", IsNullable = true)]
        public double? UnacceptedQuantity
        {
            get { return _unacceptedQuantity; }
            set { _unacceptedQuantity = value; }
        }
        /// <summary>
        /// An independent double?. Element text that does not parse as a number makes
        /// deserialization fail rather than leaving null.
        /// </summary>
        private double? _recallLawsuit = null;
        /// <summary>
        /// RECALL_LAWSUIT 
        /// </summary>			
        [XmlElement(ElementName = "RECALL_LAWSUIT", IsNullable = true)]
        public double? RecallLawsuit
        {
            get { return _recallLawsuit; }
            set { _recallLawsuit = value; }
        }
		
		/// <summary>
		/// MAINTAIN_ORIGINAL_PROC and CHANGE_ORIGINA_PROC are separate figures, and this class
		/// keeps no relation between them.
		/// </summary>
		private double? _maintainOriginalProc = null;
        /// <summary>
        /// MAINTAIN_ORIGINAL_PROC 
        /// </summary>			
        [XmlElement(ElementName = "MAINTAIN_ORIGINAL_PROC", IsNullable = true)]
        public double? MaintainOriginalProc
        {
            get { return _maintainOriginalProc; }
            set { _maintainOriginalProc = value; }
        }
		
		/// <summary>
		/// The element name is spelled CHANGE_ORIGINA_PROC. XmlSerializer matches element names
		/// exactly and case-sensitively, so incoming XML must use that spelling to fill this
		/// property.
		/// </summary>
		private double? _changeOriginaProc = null;
        /// <summary>
        /// CHANGE_ORIGINA_PROC 
        /// </summary>			
        [XmlElement(ElementName = "CHANGE_ORIGINA_PROC", IsNullable = true)]
        public double? ChangeOriginaProc
        {
            get { return _changeOriginaProc; }
            set { _changeOriginaProc = value; }
        }
		
		
		
        /// <summary>
        /// State is free text with no allowed values enforced here. Any string, including an empty
        /// one, round-trips as given.
        /// </summary>
        private string _state;
        /// <summary>
        /// STATE 
        /// </summary>			
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        private string _relationGrade;
        /// <summary>
        /// RELATION_GRADE 
        /// </summary>			
        [XmlElement(ElementName = "RELATION_GRADE", IsNullable = true)]
        public string RelationGrade
        {
            get { return _relationGrade; }
            set { _relationGrade = value; }
        }
        /// <summary>
        /// Both the period and the year are stored as text, so no numeric range or ordering check
        /// applies to them.
        /// </summary>
        private string _executesitPeriod;
        /// <summary>
        /// EXECUTESIT_PERIOD 
        /// </summary>			
        [XmlElement(ElementName = "EXECUTESIT_PERIOD", IsNullable = true)]
        public string ExecutesitPeriod
        {
            get { return _executesitPeriod; }
            set { _executesitPeriod = value; }
        }
        private string _executesitYear;
        /// <summary>
        /// EXECUTESIT_YEAR 
        /// </summary>			
        [XmlElement(ElementName = "EXECUTESIT_YEAR", IsNullable = true)]
        public string ExecutesitYear
        {
            get { return _executesitYear; }
            set { _executesitYear = value; }
        }
        /// <summary>
        /// Inside this class the bare name Type refers to this string property. Any added code that
        /// needs the framework's System.Type must qualify it.
        /// </summary>
        private string _type;
        /// <summary>
        /// TYPE 
        /// </summary>		
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _createUser;
        /// <summary>
        /// CREATE_USER 
        /// </summary>			
        [XmlElement(ElementName = "CREATE_USER", IsNullable = true)]
        public string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        /// <summary>
        /// Null until set. A null time is written as xsi:nil, and a set one as xsd:dateTime text
        /// whose offset suffix depends on the value's DateTimeKind.
        /// </summary>
        private DateTime? _createDatatime = null;
        /// <summary>
        /// CREATE_DATATIME 
        /// </summary>			
        [XmlElement(ElementName = "CREATE_DATATIME", IsNullable = true)]
        public DateTime? CreateDatatime
        {
            get { return _createDatatime; }
            set { _createDatatime = value; }
        }
        private string _operatorCode;
        /// <summary>
        /// OPERATOR_CODE 
        /// </summary>			
        [XmlElement(ElementName = "OPERATOR_CODE", IsNullable = true)]
        public string OperatorCode
        {
            get { return _operatorCode; }
            set { _operatorCode = value; }
        }
        /// <summary>
        /// PUR_UNIT_ID and PUR_UNIT_CODE are kept as separate strings, and no code here ties one to
        /// the other.
        /// </summary>
        private string _purUnitId;
        /// <summary>
        /// PUR_UNIT_ID 
        /// </summary>			
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }
        /// <summary>
        /// COMPLAINT_TOTAL is stored, not summed. With ComplaintTotal1 = 2, ComplaintTotal2 = 3 and
        /// ComplaintTotal3 = 1, this still holds whatever was set, possibly null. A caller wanting
        /// it to equal their sum, 6, must set that itself.
        /// </summary>
        private double? _complaintTotal = null;
        /// <summary>
        /// COMPLAINT_TOTAL 
        /// </summary>			
        [XmlElement(ElementName = "COMPLAINT_TOTAL", IsNullable = true)]
        public double? ComplaintTotal
        {
            get { return _complaintTotal; }
            set { _complaintTotal = value; }
        }
        /// <summary>
        /// COMPLAINT_TOTAL3 is declared ahead of 1 and 2, and each of the three is filled only from
        /// the element carrying its own exact name.
        /// </summary>
        private double? _complaintTotal3 = null;
        /// <summary>
        /// COMPLAINT_TOTAL3 
        /// </summary>			
        [XmlElement(ElementName = "COMPLAINT_TOTAL3", IsNullable = true)]
        public double? ComplaintTotal3
        {
            get { return _complaintTotal3; }
            set { _complaintTotal3 = value; }
        }
        private double? _complaintTotal1 = null;
        /// <summary>
        /// COMPLAINT_TOTAL1 
        /// </summary>			
        [XmlElement(ElementName = "COMPLAINT_TOTAL1", IsNullable = true)]
        public double? ComplaintTotal1
        {
            get { return _complaintTotal1; }
            set { _complaintTotal1 = value; }
        }
        private double? _complaintTotal2 = null;
        /// <summary>
        /// COMPLAINT_TOTAL2 
        /// </summary>			
        [XmlElement(ElementName = "COMPLAINT_TOTAL2", IsNullable = true)]
        public double? ComplaintTotal2
        {
            get { return _complaintTotal2; }
            set { _complaintTotal2 = value; }
        }
        /// <summary>
        /// PUR_ORG01_COMPLAINT through PUR_ORG05_COMPLAINT are five separate figures. The class
        /// neither sums them nor ties them to COMPLAINT_TOTAL. A null in any one is written as nil
        /// without affecting the others.
        /// </summary>
        private double? _purOrg01Complaint = null;
        /// <summary>
        /// PUR_ORG01_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_ORG01_COMPLAINT", IsNullable = true)]
        public double? PurOrg01Complaint
        {
            get { return _purOrg01Complaint; }
            set { _purOrg01Complaint = value; }
        }
        private double? _purOrg02Complaint = null;
        /// <summary>
        /// PUR_ORG02_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_ORG02_COMPLAINT", IsNullable = true)]
        public double? PurOrg02Complaint
        {
            get { return _purOrg02Complaint; }
            set { _purOrg02Complaint = value; }
        }
        private double? _purOrg03Complaint = null;
        /// <summary>
        /// PUR_ORG03_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_ORG03_COMPLAINT", IsNullable = true)]
        public double? PurOrg03Complaint
        {
            get { return _purOrg03Complaint; }
            set { _purOrg03Complaint = value; }
        }
        private double? _purOrg04Complaint = null;
        /// <summary>
        /// PUR_ORG04_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_ORG04_COMPLAINT", IsNullable = true)]
        public double? PurOrg04Complaint
        {
            get { return _purOrg04Complaint; }
            set { _purOrg04Complaint = value; }
        }
        private double? _purOrg05Complaint = null;
        /// <summary>
        /// PUR_ORG05_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_ORG05_COMPLAINT", IsNullable = true)]
        public double? PurOrg05Complaint
        {
            get { return _purOrg05Complaint; }
            set { _purOrg05Complaint = value; }
        }
        /// <summary>
        /// The PUR_METHOD complaint figures run from 01 to 08, but 06, 07 and 08 are declared
        /// further down, after PUR_UNIT_CODE and the flags. All eight behave alike: each is an
        /// independent double?, and no sum of them is kept.
        /// </summary>
        private double? _purMethod01Complaint = null;
        /// <summary>
        /// PUR_METHOD01_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_METHOD01_COMPLAINT", IsNullable = true)]
        public double? PurMethod01Complaint
        {
            get { return _purMethod01Complaint; }
            set { _purMethod01Complaint = value; }
        }
        private double? _purMethod02Complaint = null;
        /// <summary>
        /// PUR_METHOD02_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_METHOD02_COMPLAINT", IsNullable = true)]
        public double? PurMethod02Complaint
        {
            get { return _purMethod02Complaint; }
            set { _purMethod02Complaint = value; }
        }
        private double? _purMethod03Complaint = null;
        /// <summary>
        /// PUR_METHOD03_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_METHOD03_COMPLAINT", IsNullable = true)]
        public double? PurMethod03Complaint
        {
            get { return _purMethod03Complaint; }
            set { _purMethod03Complaint = value; }
        }
        private double? _purMethod04Complaint = null;
        /// <summary>
        /// PUR_METHOD04_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_METHOD04_COMPLAINT", IsNullable = true)]
        public double? PurMethod04Complaint
        {
            get { return _purMethod04Complaint; }
            set { _purMethod04Complaint = value; }
        }
        private double? _purMethod05Complaint = null;
        /// <summary>
        /// PUR_METHOD05_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_METHOD05_COMPLAINT", IsNullable = true)]
        public double? PurMethod05Complaint
        {
            get { return _purMethod05Complaint; }
            set { _purMethod05Complaint = value; }
        }
        /// <summary>
        /// REPORT_TOTAL is another stored figure, not derived from the complaint fields.
        /// </summary>
        private double? _reportTotal = null;
        /// <summary>
        /// REPORT_TOTAL 
        /// </summary>			
        [XmlElement(ElementName = "REPORT_TOTAL", IsNullable = true)]
        public double? ReportTotal
        {
            get { return _reportTotal; }
            set { _reportTotal = value; }
        }
        private string _purUnitCode;
        /// <summary>
        /// PUR_UNIT_CODE 
        /// </summary>			
        [XmlElement(ElementName = "PUR_UNIT_CODE", IsNullable = true)]
        public string PurUnitCode
        {
            get { return _purUnitCode; }
            set { _purUnitCode = value; }
        }
        /// <summary>
        /// IS_SUM and IS_RE are text, not bool, so each flag holds whatever string the caller sets.
        /// This class never reads them to change any other value.
        /// </summary>
        private string _isSum;
        /// <summary>
        /// IS_SUM 
        /// </summary>			
        [XmlElement(ElementName = "IS_SUM", IsNullable = true)]
        public string IsSum
        {
            get { return _isSum; }
            set { _isSum = value; }
        }
        private string _isRe;
        /// <summary>
        /// IS_RE 
        /// </summary>			
        [XmlElement(ElementName = "IS_RE", IsNullable = true)]
        public string IsRe
        {
            get { return _isRe; }
            set { _isRe = value; }
        }
        /// <summary>
        /// Continues the PUR_METHOD complaint series after 05. It behaves exactly like the earlier
        /// ones.
        /// </summary>
        private double? _purMethod06Complaint = null;
        /// <summary>
        /// PUR_METHOD06_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_METHOD06_COMPLAINT", IsNullable = true)]
        public double? PurMethod06Complaint
        {
            get { return _purMethod06Complaint; }
            set { _purMethod06Complaint = value; }
        }
        private double? _purMethod07Complaint = null;
        /// <summary>
        /// PUR_METHOD07_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_METHOD07_COMPLAINT", IsNullable = true)]
        public double? PurMethod07Complaint
        {
            get { return _purMethod07Complaint; }
            set { _purMethod07Complaint = value; }
        }
        /// <summary>
        /// ACCEPTED_QUANTITY2 is a separate figure from ACCEPTED_QUANTITY, and nothing copies or
        /// compares them.
        /// </summary>
        private double? _acceptedQuantity2 = null;
        /// <summary>
        /// ACCEPTED_QUANTITY2 
        /// </summary>			
        [XmlElement(ElementName = "ACCEPTED_QUANTITY2", IsNullable = true)]
        public double? AcceptedQuantity2
        {
            get { return _acceptedQuantity2; }
            set { _acceptedQuantity2 = value; }
        }
        private double? _transferSpecifiedDepart2 = null;
        /// <summary>
        /// TRANSFER_SPECIFIED_DEPART2 
        /// </summary>			
        [XmlElement(ElementName = "TRANSFER_SPECIFIED_DEPART2", IsNullable = true)]
        public double? TransferSpecifiedDepart2
        {
            get { return _transferSpecifiedDepart2; }
            set { _transferSpecifiedDepart2 = value; }
        }
        /// <summary>
        /// The last of the eight PUR_METHOD complaint figures, declared apart from 06 and 07.
        /// </summary>
        private double? _purMethod08Complaint = null;
        /// <summary>
        /// PUR_METHOD08_COMPLAINT 
        /// </summary>			
        [XmlElement(ElementName = "PUR_METHOD08_COMPLAINT", IsNullable = true)]
        public double? PurMethod08Complaint
        {
            get { return _purMethod08Complaint; }
            set { _purMethod08Complaint = value; }
        }
    }
}
