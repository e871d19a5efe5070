/*
 * Holds one role record with a code, a name, a remark and a nullable integer type. XmlSerializer
 * writes these under mixed-case element names such as Operator_Role_Code. The accessors only read
 * and write their fields.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 角色 00150018--model
    /// </summary>
    [Serializable()]
    public class RolesModel
    {
        /// <summary>
        /// 角色编码
        /// </summary>
        private string _operatorRoleCode = null;

        /// <summary>
        /// 角色编码
        /// </summary>
        [XmlElement(ElementName = "Operator_Role_Code", IsNullable = true)]
        public string OperatorRoleCode
        {
            // XML element names are case-sensitive, so input using OPERATOR_ROLE_CODE would not
            // match the Operator_Role_Code element and the property would stay null.
            get { return _operatorRoleCode; }
            set { _operatorRoleCode = value; }
        }

        /// <summary>
        /// 角色名称
        /// </summary>
        private string _operatorRoleName = null;

        /// <summary>
        /// 角色名称
        /// </summary>
        [XmlElement(ElementName = "Operator_Role_Name", IsNullable = true)]
        public string OperatorRoleName
        {
            get { return _operatorRoleName; }
            set { _operatorRoleName = value; }
        }

        /// <summary>
        /// 角色其他信息
        /// </summary>
        private string _operatorRoleRemark = null;

        /// <summary>
        /// 角色其他信息
        /// </summary>
        [XmlElement(ElementName = "Operator_Role_Remark", IsNullable = true)]
        public string OperatorRoleRemark
        {
            get { return _operatorRoleRemark; }
            set { _operatorRoleRemark = value; }
        }

        /// <summary>
        /// 角色类型，1是普通角色，0是特殊角色
        /// </summary>
        private int? _roleType = null;

        /// <summary>
        /// 角色类型，1是普通角色，0是特殊角色
        /// </summary>
        [XmlElement(ElementName = "Role_type", IsNullable = true)]
        public int? RoleType
        {
            // Role_type accepts any int or null, and nothing limits it to the two values named in
            // its summary. Values such as 2 or -1 are stored and serialized unchanged.
            get { return _roleType; }
            set { _roleType = value; }
        }
    }
}
