/*
 * Carries control-point data for a purchase plan as five string properties that only store and
 * return their fields, with no XmlElement attributes, so XmlSerializer would name the elements
 * after the properties themselves, such as ControlInfoCode.
 */
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    ///控件信息
    /// </summary>
    public class ControlInfoModel
    {
        private string _controlInfoCode;
        public string ControlInfoCode
        {
            get { return _controlInfoCode; }
            set { _controlInfoCode = value; }
        }

        private string _purchasePlanCode;
        public string PurchasePlanCode
        {
            get { return _purchasePlanCode; }
            set { _purchasePlanCode = value; }
        }

        private string _contorPoint;
        public string ContorPoint
        {
            get { return _contorPoint; }
            set { _contorPoint = value; }
        }

        private string _conPoiName;
        public string ConPoiName
        {
            get { return _conPoiName; }
            set { _conPoiName = value; }
        }

        /// <summary>
        /// A flag held as free text; nothing here limits it to particular values.
        /// </summary>
        private string _isRadio;
        public string IsRadio
        {
            get { return _isRadio; }
            set { _isRadio = value; }
        }
    }
}
