/*
 * Pairs a module id and an operator role code with a nullable integer permission value for XML
 * serialization.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    public class RolePermitModel
    {
        private string _moduleId;
        [XmlElement("Module_Id")]
        public string ModuleId
        {
            get { return _moduleId; }
            set { _moduleId = value; }
        }

        private string _operatorRoleCode;
        [XmlElement("Operator_Role_Code")]
        public string OperatorRoleCode
        {
            get { return _operatorRoleCode; }
            set { _operatorRoleCode = value; }
        }

        /// <summary>
        /// Starts null and serializes as a nil element, whereas the two strings above are omitted
        /// when null.
        /// </summary>
        private int? _operatorPer=null;
        [XmlElement(ElementName = "Operator_Per", IsNullable = true)]
        public int? OperatorPer
        {
            get { return _operatorPer; }
            set { _operatorPer = value; }
        }

    }
}
