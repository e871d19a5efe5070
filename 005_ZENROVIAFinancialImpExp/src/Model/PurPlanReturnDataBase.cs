/*
 * Wraps a list of TreasuryAppInfoModel rows that XmlSerializer writes as TREASURY_APP_INFO
 * elements inside one TREASURY_APP_INFO_SET element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    public class PurPlanReturnDataBase
    {
        private List<Financial.Model.TreasuryAppInfoModel> _treasuryAppInfoList;

        [XmlArray("TREASURY_APP_INFO_SET")]
        [XmlArrayItem("TREASURY_APP_INFO")]
        public List<Financial.Model.TreasuryAppInfoModel> TreasuryAppInfoList
        {
            get { return _treasuryAppInfoList; }
            set { _treasuryAppInfoList = value; }
        }

        public PurPlanReturnDataBase()
        {
            // With no root attribute, serializing this class directly names the root element
            // PurPlanReturnDataBase.
            TreasuryAppInfoList = new List<Financial.Model.TreasuryAppInfoModel>();
        }
    }


   

}
