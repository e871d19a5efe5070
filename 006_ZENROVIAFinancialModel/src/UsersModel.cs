/*
 * Holds one operator record as five string properties: a code, an organisation id, a name, a
 * remark and a password. These are mapped to mixed-case XML elements such as Operator_Code. Each
 * accessor reads or replaces its own private field, and nothing is transformed on the way in or
 * out.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 操作员 00150017--model
    /// </summary>
    [Serializable()]
    public class UsersModel
    {
        /// <summary>
        /// 操作员编码
        /// </summary>
        private string _operatorCode = null;

        /// <summary>
        /// 操作员编码
        /// </summary>
        [XmlElement("Operator_Code")]
        public string OperatorCode
        {
            // Operator_Code lacks IsNullable, so a null code is left out of the output, while the
            // four other elements are written with xsi:nil.
            get { return _operatorCode; }
            set { _operatorCode = value; }
        }

        /// <summary>
        /// 操作员机构ID
        /// </summary>
        private string _orgId = null;

        /// <summary>
        /// 操作员机构ID
        /// </summary>
        [XmlElement(ElementName = "Org_Id", IsNullable = true)]
        public string OrgId
        {
            get { return _orgId; }
            set { _orgId = value; }
        }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        private string _operatorName = null;

        /// <summary>
        /// 操作员姓名
        /// </summary>
        [XmlElement(ElementName = "Operator_Name", IsNullable = true)]
        public string OperatorName
        {
            get { return _operatorName; }
            set { _operatorName = value; }
        }

        /// <summary>
        /// 操作员其他信息
        /// </summary>
        private string _operatorRemark = null;

        /// <summary>
        /// 操作员其他信息
        /// </summary>
        [XmlElement(ElementName = "Operator_Remark", IsNullable = true)]
        public string OperatorRemark
        {
            get { return _operatorRemark; }
            set { _operatorRemark = value; }
        }

        /// <summary>
        /// 登录密码
        /// </summary>
        private string _operatorPassword = null;

        /// <summary>
        /// 登录密码
        /// </summary>
        [XmlElement(ElementName = "Operator_Password", IsNullable = true)]
        public string OperatorPassword
        {
            // The Operator_Password value passes through unchanged in both directions. It is
            // written out whenever the object is serialized, as a nil element if null.
            get { return _operatorPassword; }
            set { _operatorPassword = value; }
        }


    }
}
