/*
 * Carries a list of StaDataTimeConfigModel rows, written by XmlSerializer as STA_DATA_TIME_CONFIG
 * elements inside one STA_DATA_TIME_CONFIG_SET element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    public class StaDataTimeConfigData
    {
        private List<Financial.Model.StaDataTimeConfigModel> _staDataTimeConfigList;

        /// <summary>
        /// 上报数据时间配置
        /// </summary>
        [XmlArray("STA_DATA_TIME_CONFIG_SET")]
        [XmlArrayItem("STA_DATA_TIME_CONFIG")]
        public List<Financial.Model.StaDataTimeConfigModel> StaDataTimeConfigList
        {
            get { return _staDataTimeConfigList; }
            set { _staDataTimeConfigList = value; }
        }


        public StaDataTimeConfigData()
        {
            // Creating the list here keeps it non-null, so a document without the set element
            // still reads as zero rows.
            StaDataTimeConfigList = new List<Financial.Model.StaDataTimeConfigModel>();
        }
    }
}
