/*
 * Holds process-wide settings in static fields. DataAccessFactory reads the database type and the
 * two connection strings, and ParamField and SqlStruct read the type when they are built, so these
 * must be set first.
 */
namespace ZENROVIA.Financial.DBUtility
{
    public struct PersistenceProperty
    {
        private static string m_ConnectionString;
        private static string n_ConnectionString;
        private static DatabaseType m_DatabaseType;

        #region properties

        /// <summary>
        /// gets and sets the connection string
        /// </summary>
        public static string ConnectionString
        {
            get { return m_ConnectionString; }
            set { m_ConnectionString = value; }
        }
        public static string ConnectionStringComm
        {
            get { return n_ConnectionString; }
            set { n_ConnectionString = value; }
        }

        public static DatabaseType DatabaseType
        {
            get { return m_DatabaseType; }
            set { m_DatabaseType = value; }
        }
        #endregion
    }
}
