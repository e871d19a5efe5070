/*
 * Holds purchase totals for one special code, split by purchasing organisation and by procurement
 * method, with a project type and a link to a statistics record. No XmlElement attributes are
 * present, so XmlSerializer uses each property name as its element name and writes nothing for a
 * null value.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class StaPurSpecElseModel
    {
        private string _purSpecialCode;
        /// <summary>
        /// All amount and method fields are int?, so they carry whole numbers only and null stays
        /// separate from zero. No field is checked against another, so the parts need not add up to
        /// _purMoneyTotal.
        /// </summary>
        private int? _purMoneyTotal;
        private int? _centralizedPur;
        private int? _depCentralizedPur;
        private int? _dispersionPur;
        private int? _pubTender;
        private int? _inviteTender;
        private int? _competeNego;
        private int? _singleSource;
        private int? _inquiryPrice;
        private int? _projectType;
        private string _purStatisticsId;
        public string PurSpecialCode { get { return _purSpecialCode; } set { _purSpecialCode = value; } }
        public int? PurMoneyTotal { get { return _purMoneyTotal; } set { _purMoneyTotal = value; } }
        public int? CentralizedPur { get { return _centralizedPur; } set { _centralizedPur = value; } }
        public int? DepCentralizedPur { get { return _depCentralizedPur; } set { _depCentralizedPur = value; } }
        public int? DispersionPur { get { return _dispersionPur; } set { _dispersionPur = value; } }
        public int? PubTender { get { return _pubTender; } set { _pubTender = value; } }
        public int? InviteTender { get { return _inviteTender; } set { _inviteTender = value; } }
        public int? CompeteNego { get { return _competeNego; } set { _competeNego = value; } }
        public int? SingleSource { get { return _singleSource; } set { _singleSource = value; } }
        public int? InquiryPrice { get { return _inquiryPrice; } set { _inquiryPrice = value; } }
        public int? ProjectType { get { return _projectType; } set { _projectType = value; } }
        public string PurStatisticsId { get { return _purStatisticsId; } set { _purStatisticsId = value; } }
    }
}
