/*
 * Carries one yearly budget row as eight settable values, each mapped by XmlSerializer to an
 * upper-case element declared IsNullable, so nulls are written as xsi:nil. No amount is derived.
 * The class does not compute a remainder from total and used money, and it does not check that
 * used money stays within the total.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    ///DeptYearBudgetModel 
    ///创建时间：2014-5-29 16:01:04 
    ///修改时间：2014-5-29 16:01:04 
    ///版本：V1.0 
    /// </summary>
    public class DeptYearBudgetModel
    {
       
        private string _deptYearBudgetId;
        /// <summary>
        /// DEPT_YEAR_BUDGET_ID 
        /// </summary>			
        [XmlElement(ElementName = "DEPT_YEAR_BUDGET_ID", IsNullable = true)]
        public string DeptYearBudgetId
        {
            get { return _deptYearBudgetId; }
            set { _deptYearBudgetId = value; }
        }
        private string _orgsign;
        /// <summary>
        /// ORGSIGN 
        /// </summary>			
        [XmlElement(ElementName = "ORGSIGN", IsNullable = true)]
        public string Orgsign
        {
            get { return _orgsign; }
            set { _orgsign = value; }
        }
        /// <summary>
        /// The year is kept as text, with no range or format check.
        /// </summary>
        private string _year;
        /// <summary>
        /// YEAR 
        /// </summary>			
        [XmlElement(ElementName = "YEAR", IsNullable = true)]
        public string Year
        {
            get { return _year; }
            set { _year = value; }
        }
        /// <summary>
        /// Typed double?, so null (no amount) differs from 0. A value of 1500.5 is written as
        /// &lt;TOTAL_MONEY&gt;1500.5&lt;/TOTAL_MONEY&gt;, and non-numeric element text makes
        /// deserialization fail.
        /// </summary>
        private double? _totalMoney = null;
        /// <summary>
        /// TOTAL_MONEY 
        /// </summary>			
        [XmlElement(ElementName = "TOTAL_MONEY", IsNullable = true)]
        public double? TotalMoney
        {
            get { return _totalMoney; }
            set { _totalMoney = value; }
        }
        private double? _usedMoney = null;
        /// <summary>
        /// USED_MONEY 
        /// </summary>			
        [XmlElement(ElementName = "USED_MONEY", IsNullable = true)]
        public double? UsedMoney
        {
            get { return _usedMoney; }
            set { _usedMoney = value; }
        }
        private DateTime? _opertime = null;
        /// <summary>
        /// OPERTIME 
        /// </summary>			
        [XmlElement(ElementName = "OPERTIME", IsNullable = true)]
        public DateTime? Opertime
        {
            get { return _opertime; }
            set { _opertime = value; }
        }
        /// <summary>
        /// Inside this class the simple name Type resolves to this property. Code added here must
        /// write System.Type in full to reach the framework type.
        /// </summary>
        private string _type;
        /// <summary>
        /// TYPE 
        /// </summary>			
        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Typed int?, so an absent or nil EXEC_NUMBER element leaves this null instead of 0.
        /// </summary>
        private int? _execNumber = null;
        /// <summary>
        /// EXEC_NUMBER 
        /// </summary>			
        [XmlElement(ElementName = "EXEC_NUMBER", IsNullable = true)]
        public int? ExecNumber
        {
            get { return _execNumber; }
            set { _execNumber = value; }
        }
    }
}
