using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 此类是 BASE_ENUM_DATA 在C#中的实体类 
    /// </summary>
    public class BaseEnumDataModel
    {
        #region 表列定义
        /// <summary>
        /// Despite the (非空) notes, ID, MC and TYPE are declared IsNullable = true, so a null value
        /// writes xsi:nil instead of omitting the element.
        /// </summary>
        private string _id;
        private string _mc;
        private string _type;
        /// <summary>
        /// IS_VALID is an int? flag. Null, 0 and other values are kept distinct and are not mapped
        /// to bool.
        /// </summary>
        private int? _isValid;
        /// <summary>
        /// SEQ orders entries within a TYPE. It is nullable, so sorting must place null entries
        /// explicitly.
        /// </summary>
        private int? _seq;
        private string _comm;
        /// <summary>
        /// ID 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement(ElementName = "ID", IsNullable = true)]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// MC 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement(ElementName = "MC", IsNullable = true)]
        public string Mc
        {
            get { return _mc; }
            set { _mc = value; }
        }
        /// <summary>
        /// TYPE 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// IS_VALID 为 INTEGER 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "IS_VALID", IsNullable = true)]
        public int? IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }
        /// <summary>
        /// SEQ 为 INTEGER 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "SEQ", IsNullable = true)]
        public int? Seq
        {
            get { return _seq; }
            set { _seq = value; }
        }
        /// <summary>
        /// COMM 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "COMM", IsNullable = true)]
        public string Comm
        {
            get { return _comm; }
            set { _comm = value; }
        }
        #endregion
    }
}
