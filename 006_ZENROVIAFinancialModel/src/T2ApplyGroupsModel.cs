/*
 * Represents one group under an application main record, linked by ApplyMainId, with a number,
 * name, import flag, purchase method, state and creation date. It derives from BaseModel, so
 * XmlSerializer also writes any public read/write members the base class exposes alongside these
 * elements.
 */
using System;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// T2ApplyGroups:实体类
    /// </summary>
    public class T2ApplyGroupsModel : BaseModel {
        private string _id;
        private string _applyMainId;
        /// <summary>
        /// Group number as int?, so any ordering by it must handle null entries.
        /// </summary>
        private int? _groupNum;
        private string _groupName;
        private string _isImport;
        private string _purMet;
        /// <summary>
        /// State is double? here, while the other State fields in these models are int? or string,
        /// so XML holding a decimal value still binds.
        /// </summary>
        private double? _state;
        private DateTime? _createDate;
        [XmlElement("ID")]
        public string Id { get { return _id; } set { _id = value; } }
        [XmlElement(ElementName = "APPLY_MAIN_ID", IsNullable = true)]
        public string ApplyMainId { get { return _applyMainId; } set { _applyMainId = value; } }
        [XmlElement(ElementName = "GROUP_NUM", IsNullable = true)]
        public int? GroupNum { get { return _groupNum; } set { _groupNum = value; } }
        [XmlElement(ElementName = "GROUP_NAME", IsNullable = true)]
        public string GroupName { get { return _groupName; } set { _groupName = value; } }
        [XmlElement(ElementName = "IS_IMPORT", IsNullable = true)]
        public string IsImport { get { return _isImport; } set { _isImport = value; } }
        [XmlElement(ElementName = "PUR_MET", IsNullable = true)]
        public string PurMet { get { return _purMet; } set { _purMet = value; } }
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public double? State { get { return _state; } set { _state = value; } }
        [XmlElement(ElementName = "CREATE_DATE", IsNullable = true)]
        public DateTime? CreateDate { get { return _createDate; } set { _createDate = value; } }
    }
}
