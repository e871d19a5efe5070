/*
 * Pairs a code string with a content string; XmlSerializer maps each to the element named on its
 * property and omits either one whose value is null.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class AppFileTemplateModel
    {
        private string _appFileTemCode;
        private string _appFileTemCon;
        [XmlElement("APP_FILE_TEM_CODE")]
        public string AppFileTemCode
        {
            get { return _appFileTemCode; }
            set { this._appFileTemCode = value; }
        }
        [XmlElement("APP_FILE_TEM_CON")]
        public string AppFileTemCon
        {
            get { return _appFileTemCon; }
            set { this._appFileTemCon = value; }
        }
    }
}
