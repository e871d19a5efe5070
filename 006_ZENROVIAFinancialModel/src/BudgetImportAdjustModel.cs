/*
 * Holds one import-adjust record as six settable values mapped to XML elements by XmlSerializer,
 * with no logic or checks. When null, BUDGET_IMPORT_ADJUST_ID alone is dropped from the output,
 * because it lacks IsNullable. The other five are written as xsi:nil when null.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    ///BudgetImportAdjustModel 
    ///创建时间：2014-5-30 9:59:34 
    ///修改时间：2014-5-30 9:59:34 
    ///版本：V1.0 
    /// </summary>
    public class BudgetImportAdjustModel
    {
       
        private string _budgetImportAdjustId;
        /// <summary>
        /// BUDGET_IMPORT_ADJUST_ID 
        /// </summary>			
        [XmlElement("BUDGET_IMPORT_ADJUST_ID")]
        public string BudgetImportAdjustId
        {
            get { return _budgetImportAdjustId; }
            set { _budgetImportAdjustId = value; }
        }
        private string _budgetAdjustId;
        /// <summary>
        /// BUDGET_ADJUST_ID 
        /// </summary>			
        [XmlElement(ElementName = "BUDGET_ADJUST_ID", IsNullable = true)]
        public string BudgetAdjustId
        {
            get { return _budgetAdjustId; }
            set { _budgetAdjustId = value; }
        }
        /// <summary>
        /// The budget code is free text, and no format is enforced here.
        /// </summary>
        private string _budgetCode;
        /// <summary>
        /// BUDGET_CODE 
        /// </summary>			
        [XmlElement(ElementName = "BUDGET_CODE", IsNullable = true)]
        public string BudgetCode
        {
            get { return _budgetCode; }
            set { _budgetCode = value; }
        }
        /// <summary>
        /// Null until set. A null date is written as nil, and a set one as xsd:dateTime text.
        /// </summary>
        private DateTime? _importDate = null;
        /// <summary>
        /// IMPORT_DATE 
        /// </summary>			
        [XmlElement(ElementName = "IMPORT_DATE", IsNullable = true)]
        public DateTime? ImportDate
        {
            get { return _importDate; }
            set { _importDate = value; }
        }
        private string _importUserId;
        /// <summary>
        /// IMPORT_USER_ID 
        /// </summary>			
        [XmlElement(ElementName = "IMPORT_USER_ID", IsNullable = true)]
        public string ImportUserId
        {
            get { return _importUserId; }
            set { _importUserId = value; }
        }
        /// <summary>
        /// Nullable, so a missing index stays null, which is distinct from 0. An index of 3 is
        /// written as &lt;IMPORT_INDEX&gt;3&lt;/IMPORT_INDEX&gt;. Element text that is not an
        /// integer makes deserialization fail rather than leaving null.
        /// </summary>
        private int? _importIndex = null;
        /// <summary>
        /// IMPORT_INDEX 
        /// </summary>			
        [XmlElement(ElementName = "IMPORT_INDEX", IsNullable = true)]
        public int? ImportIndex
        {
            get { return _importIndex; }
            set { _importIndex = value; }
        }
    }
}
