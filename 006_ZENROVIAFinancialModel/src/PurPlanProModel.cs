/*
 * Holds one purchase plan project as seven string properties with no XmlElement attributes. Any
 * XmlSerializer use would take element names from the property names themselves and leave a null
 * string out. OperatTime is also text, so no date parsing or format check happens here.
 */
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 采购计划项目对象pojo
	/// </summary>
    public class PurPlanProModel
    {
        private string _purPlanProCode;
        private string _purPlanProName;
        private string _purUnitCode;
        private string _gpmsYear;
        private string _operatPerson;
        private string _operatTime;
        private string _state;

        public string PurPlanProCode
        {
            get { return _purPlanProCode; }
            set { _purPlanProCode = value; }
        }
        public string PurPlanProName
        {
            get { return _purPlanProName; }
            set { _purPlanProName = value; }
        }
        /// <summary>
        /// PurUnitId reads and writes the field _purUnitCode. The property and field names differ,
        /// but only one value is stored.
        /// </summary>
        public string PurUnitId
        {
            get { return _purUnitCode; }
            set { _purUnitCode = value; }
        }
        public string GpmsYear
        {
            get { return _gpmsYear; }
            set { _gpmsYear = value; }
        }
        public string OperatPerson
        {
            get { return _operatPerson; }
            set { _operatPerson = value; }
        }
        public string OperatTime
        {
            get { return _operatTime; }
            set { _operatTime = value; }
        }
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
	}
}
