/*
 * Records a control point that ties a base data row, via BaseDataId, to a directory code and a
 * creation date for XML exchange; every property is nullable and emits a nil element when unset.
 */
using System;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class ControlPointModel {
        private string _controlPointId;
        private string _baseDataId;
        private string _dirCode;
        /// <summary>
        /// DateTime? so an unknown creation date serializes as nil rather than as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _createDate;
        [XmlElement(ElementName = "CONTROL_POINT_ID", IsNullable = true)]
        public string ControlPointId { get { return _controlPointId; } set { _controlPointId = value; } }
        [XmlElement(ElementName = "BASE_DATA_ID", IsNullable = true)]
        public string BaseDataId { get { return _baseDataId; } set { _baseDataId = value; } }
        [XmlElement(ElementName = "DIR_CODE", IsNullable = true)]
        public string DirCode { get { return _dirCode; } set { _dirCode = value; } }
        [XmlElement(ElementName = "CREATE_DATE", IsNullable = true)]
        public DateTime? CreateDate { get { return _createDate; } set { _createDate = value; } }
    }
}
