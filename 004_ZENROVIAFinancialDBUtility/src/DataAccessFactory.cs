/*
 * Single shared factory that builds a data access object from the process-wide settings in
 * PersistenceProperty. It reads DatabaseType and a connection string on each call, so those
 * settings must be set before the first call.
 */
namespace ZENROVIA.Financial.DBUtility
{
    public class DataAccessFactory
    {
        /// <summary>
        /// Created by the static initializer; the private constructor makes Instance the only way
        /// to reach it.
        /// </summary>
        private static DataAccessFactory dataAccessFactory = new DataAccessFactory();


        #region properties
        public static DataAccessFactory Instance
        {
            get
            {
                return dataAccessFactory;
            }
        }
        #endregion

        #region construction

        private DataAccessFactory()
        {

        }
        #endregion

        #region create IDataAccess
        public IDataAccess CreateDataAccess()
        {
            IDataAccess da = null;
            // Only MSSQLServer and OleDBSupported yield an object; Oracle, DB2 and any other value
            // leave da null, and null is returned.
            switch (PersistenceProperty.DatabaseType)
            {
                case DatabaseType.MSSQLServer:
                    da = new ZENROVIA.Financial.DBUtility.SqlServer.SqlServerDataAccess(PersistenceProperty.ConnectionString);
                    break;
                case DatabaseType.Oracle:
                    break;
                case DatabaseType.DB2:
                    break;
                case DatabaseType.OleDBSupported:
                    da = new ZENROVIA.Financial.DBUtility.OleDB.OLEDBDataAccess(PersistenceProperty.ConnectionString);
                    break;
            }
            return da;
        }

        /// <summary>
        /// Same switch as CreateDataAccess, but each instance is built from ConnectionStringComm
        /// instead.
        /// </summary>
        public IDataAccess CreateCommDataAccess()
        {
            IDataAccess da = null;
            switch (PersistenceProperty.DatabaseType)
            {
                case DatabaseType.MSSQLServer:
                    da = new ZENROVIA.Financial.DBUtility.SqlServer.SqlServerDataAccess(PersistenceProperty.ConnectionStringComm);
                    break;
                case DatabaseType.Oracle:
                    break;
                case DatabaseType.DB2:
                    break;
                case DatabaseType.OleDBSupported:
                    da = new ZENROVIA.Financial.DBUtility.OleDB.OLEDBDataAccess(PersistenceProperty.ConnectionStringComm);
                    break;
            }
            return da;
        }
        #endregion
    }





}
