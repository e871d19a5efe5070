/*
 * Holds one entry that pairs an Id with a Pid, plus name, order, control and validity text, all as
 * strings mapped by XmlSerializer. Element names mix cases, with ID and PID upper-case but Name,
 * Seq, Control, IsValid and Comm in Pascal case. XML matching is case-sensitive, so input must use
 * exactly these spellings or the values stay null.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class ModelsModel
    {
        private string _id;
        private string _pid;
        private string _name;
        private string _seq;
        private string _control;
        private string _isValid;
        private string _comm;
        /// <summary>
        /// id
        /// </summary>
        [XmlElement("ID")]
        public string Id
        {
            // Id has no IsNullable, so a null Id omits the ID element, while the other six
            // properties write null as xsi:nil.
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// pid
        /// </summary>
        [XmlElement(ElementName = "PID", IsNullable = true)]
        public string Pid
        {
            get { return this._pid; }
            set { this._pid = value; }
        }
        /// <summary>
        /// name
        /// </summary>
        [XmlElement(ElementName = "Name", IsNullable = true)]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        /// <summary>
        /// seq
        /// </summary>
        [XmlElement(ElementName = "Seq", IsNullable = true)]
        public string Seq
        {
            // Seq is a string, so sorting on it orders by text: 10 comes before 9.
            get { return this._seq; }
            set { this._seq = value; }
        }
        /// <summary>
        /// control
        /// </summary>
        [XmlElement(ElementName = "Control", IsNullable = true)]
        public string Control
        {
            get { return this._control; }
            set { this._control = value; }
        }
        /// <summary>
        /// isValid
        /// </summary>
        [XmlElement(ElementName = "IsValid", IsNullable = true)]
        public string IsValid
        {
            get { return this._isValid; }
            set { this._isValid = value; }
        }
        /// <summary>
        /// comm
        /// </summary>
        [XmlElement(ElementName = "Comm", IsNullable = true)]
        public string Comm
        {
            get { return this._comm; }
            set { this._comm = value; }
        }
    }
}
