using System.Data;

namespace ZENROVIA.Financial.DBUtility
{
    /// <summary>
    /// One named parameter of a statement; the data access turns it into its provider's parameter.
    /// </summary>
    public class QueryParameter
    {
        public QueryParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
            Direction = ParameterDirection.Input;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; }

        /// <summary>
        /// The Oracle type to bind as; the zero value is no OracleType, so the inferred type is kept.
        /// </summary>
        public System.Data.OracleClient.OracleType OrclType { get; set; }
    }
}
