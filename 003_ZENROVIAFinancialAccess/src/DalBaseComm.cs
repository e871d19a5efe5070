/*
 * Provides a shared base for data-access classes that work against the common database. The
 * parameterless constructor loads connection settings into static PersistenceProperty values once.
 * It then creates its own data access and a SingleTransaction bound to it. The other constructor
 * only stores a supplied data access, so Tran stays null and no configuration or logger setup
 * runs. Derived classes also get GUID key generation and a per-table serial counter kept in
 * TABLE_SERIAL_MANAGE.
 */
using System;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access
{
    public abstract class DalBaseComm
    {
        #region 字段
        private IDataAccess _dataAccess;
        private SingleTransaction _tran;
        /// <summary>
        /// Static and created only in the Init branch that first fills the connection string, so it
        /// stays null if that branch never runs in the process.
        /// </summary>
        private static LogHelper _log;
        #endregion

        #region 属性

        /// <summary>
        /// 获取关联的数据库连接
        /// </summary>
        public IDataAccess DataAccess 
        {
            get { return _dataAccess; }
        }

        /// <summary>
        /// 获取访问数据库公共事务
        /// </summary>
        public SingleTransaction Tran
        {
            get { return _tran; }
        }

        /// <summary>
        /// 获取日志记录器
        /// </summary>
        public static LogHelper Log
        {
            get
            {
                return _log;
            }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DalBaseComm()
        {
            Init(true);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="DataAccess">数据库连接</param>
        public DalBaseComm(IDataAccess DataAccess)
        {
            _dataAccess = DataAccess;
        }

        #endregion
        private void Init(bool pNewAccess)
        {
            // Configuration runs only while the shared connection string is empty; later instances
            // reuse the static values already set.
            if (string.IsNullOrEmpty(PersistenceProperty.ConnectionStringComm))
            {
                string database = SysConfig.GetCommDataBase();
                // Any value other than the exact string "SqlServer" selects the OLE DB type.
                if (database == "SqlServer")
                {
                    PersistenceProperty.DatabaseType = DatabaseType.SqlServer;
                }
                else
                {
                    PersistenceProperty.DatabaseType = DatabaseType.OleDBSupported;
                }
                PersistenceProperty.ConnectionStringComm = SysConfig.GetDataBaseConnString(database);
                if (_log == null)
                    _log = LogHelper.Createinstance("DAL");
            }
            if (pNewAccess)
            {
                _dataAccess = DataAccessFactory.Instance.CreateCommDataAccess();
                _tran = new SingleTransaction(_dataAccess);
            }
        }


        public string GeneratePrimarykey()
        {
            // Format "N" gives 32 hex digits without hyphens.
            return  Guid.NewGuid().ToString("N");
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so the value stays inside a quoted SQL literal; null is
            // returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        private string GetSerialnumber(string tableName)
        {
            string sql=string.Format("select * from TABLE_SERIAL_MANAGE where table_name='{0}'",EscapeSql(tableName));
            DataSet ds=  _dataAccess.ExecuteDataset(sql);
            // The first request for a table creates its counter row starting at 10000.
            if (ds.Tables[0].Rows.Count==0)
            {
                 sql=string.Format("insert into TABLE_SERIAL_MANAGE(table_name,table_serial_number,create_date,number_of_time) values ('{0}',{1},'{2}','{3}')",
                    EscapeSql(tableName),10000,DateTime.Now,DateTime.Now);
                _dataAccess.ExecuteNonQuery(sql);
                return "10000";
                
            }
            else
            {
                int num = Int32.Parse(ds.Tables[0].Rows[0]["table_serial_number"].ToString());
                DateTime time =DateTime.Parse( ds.Tables[0].Rows[0]["number_of_time"].ToString());
                string sql2 = string.Empty;
                // The counter continues only when the stored time formats to the same date and
                // hour text as now. For example, 10005 stored at 09:40 becomes 10006 at 09:55, but
                // a call at 10:05 resets it to 10000.
                if (time.ToString("yyyy-MM-dd hh") == DateTime.Now.ToString("yyyy-MM-dd hh"))
                {
                    num++;
                    sql2 = string.Format("update TABLE_SERIAL_MANAGE set table_serial_number={0},number_of_time='{1}' where table_name='{2}'", num, DateTime.Now, EscapeSql(tableName));
                }
                else
                {
                    num = 10000;
                    sql2 = string.Format("update TABLE_SERIAL_MANAGE set table_serial_number={0},number_of_time='{1}' where table_name='{2}'", num, DateTime.Now, EscapeSql(tableName));
                }
                _dataAccess.ExecuteNonQuery(sql2);
                return num.ToString();
            }
        }
    }
}
