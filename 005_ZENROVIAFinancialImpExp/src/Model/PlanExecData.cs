/*
 * Holds the execution-situation data as six XML-mapped lists, each wrapped in its own *_SET
 * element with one child element per row. The constructor creates every list empty. XmlSerializer
 * calls it before reading, so lists stay non-null unless a setter later assigns null. Getters hand
 * out the stored instance, so rows callers add go straight into what gets serialized.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.ImpExp.Model
{
    /// <summary>
    /// [描] 执行情况大集
    /// </summary>
    public class PlanExecData
    {
        /// <summary>
        /// 执行情况实体列表
        /// </summary>
        private List<ExecutesituationBaseoutModel> _executesituationBaseoutList;

        /// <summary>
        /// 执行情况实体列表
        /// </summary>
        [XmlArray("EXECUTESITUATION_BASEOUT_SET")]
        [XmlArrayItem("EXECUTESITUATION_BASEOUT")]
        public List<ExecutesituationBaseoutModel> ExecutesituationBaseoutList
        {
            // Returns the live list; rows added through it are written under
            // EXECUTESITUATION_BASEOUT_SET when this object is serialized.
            get { return this._executesituationBaseoutList; }
            set { this._executesituationBaseoutList = value; }
        }

        /// <summary>
        /// 执行情况子目实体列表
        /// </summary>
        private List<ExecutesituationItemoutModel> _executesituationItemoutList;

        /// <summary>
        /// 执行情况子目实体列表
        /// </summary>
        [XmlArray("EXECUTESITUATION_ITEMOUT_SET")]
        [XmlArrayItem("EXECUTESITUATION_ITEMOUT")]
        public List<ExecutesituationItemoutModel> ExecutesituationItemoutList
        {
            get { return this._executesituationItemoutList; }
            set { this._executesituationItemoutList = value; }
        }

        /// <summary>
        /// 政府采购自治县
        /// </summary>
        private List<ExecutesituationsTerritorialModel> _executesituationsTerritorialList;

        /// <summary>
        /// 政府采购自治县
        /// </summary>
        [XmlArray("EXECUTESITUATIONS_TERRITORIAL_SET")]
        [XmlArrayItem("EXECUTESITUATIONS_TERRITORIAL")]
        public List<ExecutesituationsTerritorialModel> ExecutesituationsTerritorialList
        {
            get { return this._executesituationsTerritorialList; }
            // Assigning null undoes what the constructor sets up, and the
            // EXECUTESITUATIONS_TERRITORIAL_SET element is then left out of the serialized output.
            set { this._executesituationsTerritorialList = value; }
        }


        /// <summary>
        /// 统计汇总表
        /// </summary>
        private List<PlanStatSumModel> _planStatSumList;

        /// <summary>
        /// 统计汇总表
        /// </summary>
        [XmlArray("PLAN_STAT_SUM_SET")]
        [XmlArrayItem("PLAN_STAT_SUM")]
        public List<PlanStatSumModel> PlanStatSumList
        {
            // This list and PlanStatSum2017List share a summary but bind to different elements,
            // PLAN_STAT_SUM_SET and PLAN_STAT_SUM_2017_SET, and hold different model types.
            get { return this._planStatSumList; }
            set { this._planStatSumList = value; }
        }

        /// <summary>
        /// 统计汇总表
        /// </summary>
        private List<PlanStatSum2017Model> _planStatSum2017List;

        /// <summary>
        /// 统计汇总表
        /// </summary>
        [XmlArray("PLAN_STAT_SUM_2017_SET")]
        [XmlArrayItem("PLAN_STAT_SUM_2017")]
        public List<PlanStatSum2017Model> PlanStatSum2017List
        {
            get { return this._planStatSum2017List; }
            set { this._planStatSum2017List = value; }
        }

        /// <summary>
        /// 执行草稿单位级数据列表
        /// </summary>
        private List<ExecutesituationBaseTempModel> _executesituationBaseTempList;

        /// <summary>
        /// 执行草稿单位级数据列表
        /// </summary>
        [XmlArray("EXECUTESITUATION_BASE_TEMP_SET")]
        [XmlArrayItem("EXECUTESITUATION_BASE_TEMP")]
        public List<ExecutesituationBaseTempModel> ExecutesituationBaseTempList
        {
            get { return this._executesituationBaseTempList; }
            set { this._executesituationBaseTempList = value; }
        }



        /// <summary>
        /// Runs before deserialization fills the properties. A file that lacks, say,
        /// EXECUTESITUATION_ITEMOUT_SET still yields an empty list here rather than null.
        /// </summary>
        public PlanExecData()
        {
            // Each list starts empty, so serializing an untouched instance writes six empty set
            // elements instead of omitting them.
            this.ExecutesituationBaseoutList = new List<ExecutesituationBaseoutModel>();
            this.ExecutesituationItemoutList = new List<ExecutesituationItemoutModel>();
            this.ExecutesituationsTerritorialList = new List<ExecutesituationsTerritorialModel>();
            this.PlanStatSumList = new List<PlanStatSumModel>();
            this.PlanStatSum2017List = new List<PlanStatSum2017Model>();
            this.ExecutesituationBaseTempList = new List<ExecutesituationBaseTempModel>();
        }
    }
}
