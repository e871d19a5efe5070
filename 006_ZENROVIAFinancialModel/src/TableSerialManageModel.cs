/*
 * Records a table name with a serial number and two timestamps, mapped to lower-case XML element
 * names. XML names are case-sensitive, so these elements match only lower-case tags such as
 * table_name, not TABLE_NAME. All four properties are IsNullable and become xsi:nil elements when
 * null.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 表名及表序号
    /// </summary>
    public class TableSerialManageModel
    {
        private string _tableName;
        /// <summary>
        /// 表名
        /// </summary>		
        [XmlElement(ElementName = "table_name",IsNullable = true)]
        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }
        /// <summary>
        /// TableSerialNumber is an int?, so a value outside the Int32 range in the XML makes
        /// deserialization throw.
        /// </summary>
        private int? _tableSerialNumber = null;
        /// <summary>
        /// 信息表编码
        /// </summary>		
        [XmlElement(ElementName = "table_serial_number" , IsNullable = true )]
        public int? TableSerialNumber
        {
            get { return _tableSerialNumber; }
            set { _tableSerialNumber = value; }
        }
        private DateTime? _createDate = null;
        /// <summary>
        /// 编辑日期
        /// </summary>		
        [XmlElement(ElementName = "create_date" , IsNullable = true )]
        public DateTime? CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        /// <summary>
        /// NumberOfTime is declared DateTime?, so its element text is read and written in XML
        /// date-time form, like CreateDate.
        /// </summary>
        private DateTime? _numberOfTime = null;
        /// <summary>
        /// 次数
        /// </summary>		
        [XmlElement(ElementName = "number_of_time" ,IsNullable = true)]
        public DateTime? NumberOfTime
        {
            get { return _numberOfTime; }
            set { _numberOfTime = value; }
        }
    }
}
