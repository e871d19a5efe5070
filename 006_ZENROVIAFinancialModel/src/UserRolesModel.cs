/*
 * Links an operator code to a role code. Unlike the other models, its element names are
 * mixed-case, and XML element names must match that case exactly to bind.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class UserRolesModel {
        private string _operatorRoleCode;
        private string _operatorCode;
        /// <summary>
				/// 角色编号
				///</summary>
        [XmlElement("Operator_Role_Code")]
        public string OperatorRoleCode {get{return _operatorRoleCode;}set{_operatorRoleCode=value;} }
        [XmlElement("Operator_Code")]
        public string OperatorCode {get{return _operatorCode;}set{_operatorCode=value;} }
    }
}
