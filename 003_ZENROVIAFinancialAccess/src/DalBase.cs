/*
 * Gives data-access classes a shared base that sets up a database connection and hands out keys
 * and serial numbers. The parameterless constructor runs Init. On the first call, Init reads the
 * database type and connection string from configuration into the static PersistenceProperty
 * settings, then creates a fresh data-access object and a transaction wrapped around it.
 * Subclasses reach these through DataAccess and Tran, and all instances share one static log.
 * Serial numbers are kept per table in TABLE_SERIAL_MANAGE and restart when the stored hour
 * changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;


namespace ZENROVIA.Financial.Access
{
    /**//// <summary>
    /// DAL 基类
    /// </summary>
    public abstract class DalBase
    {

        public ZENROVIA.Financial.DBUtility.IDataAccess DataAccess
        {
            get { return _dataAccess; }
        }

        public ZENROVIA.Financial.DBUtility.SingleTransaction Tran
        {
            get { return _tran; }
        }

        public static ZENROVIA.Comm.LogHelper Log
        {
            get { return _log; }
        }

        #region 构造函数
        /**//// <summary>
        /// DAL 构造函数
        /// </summary>
        public DalBase()
        {
            // Passing true gives each default-constructed instance its own data-access object and
            // transaction.
            Init(true);
        }

        /**//// <summary>
        /// DAL 构造函数
        /// </summary>
        /// <param name="DataAccess">使用的数据操作对象</param>
        public DalBase(ZENROVIA.Financial.DBUtility.IDataAccess DataAccess)
        {
            // Init is not called here, so Tran stays null and the shared connection settings are
            // left as they are.
            _dataAccess = DataAccess;
        }
        #endregion

        #region 私有方法：Init(bool pNewAccess)
        /**//// <summary>
        /// 初始化函数
        /// </summary>
        /// <param name="pNewAccess">是否重新生成DataAccess实例</param>
        private void Init(bool pNewAccess)
        {
            // The settings are static, so configuration is read only while no connection string
            // has been set yet; later instances skip this block.
            if (string.IsNullOrEmpty(PersistenceProperty.ConnectionString))
            {
                //取出配置中保存的数据库类型
                string strDataBaseType = ZENROVIA.Comm.SysConfig.GetDafaultDataBase();

                // Any configured type other than "SqlServer" is the Access file, reached through OLE DB.
                if (strDataBaseType == "SqlServer")
                {
                    PersistenceProperty.DatabaseType = DatabaseType.SqlServer;
                }
                else
                {
                    PersistenceProperty.DatabaseType = DatabaseType.OleDBSupported;
                }

                PersistenceProperty.ConnectionString = ZENROVIA.Comm.SysConfig.GetDataBaseConnString(strDataBaseType);//读取指定数据库的连接字符串

                if(_log==null)        
                    _log = ZENROVIA.Comm.LogHelper.Createinstance("DAL");
            }
            // This runs after the settings are filled, because the factory builds the data-access
            // object from them.
            if (pNewAccess)
            {
                _dataAccess = DataAccessFactory.Instance.CreateDataAccess();
                _tran = new SingleTransaction(_dataAccess);
            }
        }

        #endregion
        /// <summary>
        /// 生成主键（无连字符的GUID）
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            // Format "N" gives 32 hex digits with no hyphens.
            return Guid.NewGuid().ToString("N");
        }

        private string GetSerialnumber(string tableName)
        {
            string safeTableName = EscapeSqlLiteral(tableName);
            string selectSql = string.Format("select * from TABLE_SERIAL_MANAGE where table_name='{0}'", safeTableName);

            DataSet tempSet = _dataAccess.ExecuteDataset(selectSql);
            // A table with no row yet gets one starting at 10000, and that first value is
            // returned.
            if (tempSet.Tables[0].Rows.Count == 0)
            {
                string insertSql = string.Format("insert into TABLE_SERIAL_MANAGE(table_name,table_serial_number,create_date,number_of_time) values ('{0}',{1},'{2}','{3}')", safeTableName, "10000", System.DateTime.Now, System.DateTime.Now);
                _dataAccess.ExecuteNonQuery(insertSql);
                return "10000";
            }
            else
            {
                int tSerial = int.Parse(tempSet.Tables[0].Rows[0]["table_serial_number"].ToString());
                DateTime tDateTime = DateTime.Parse(tempSet.Tables[0].Rows[0]["number_of_time"].ToString());
                string updateSql = string.Empty;
                // Date and hour are compared as text: a stored 10003 in the same hour becomes
                // 10004, while a stored time in another hour resets to 10000, which is returned as
                // is.
                if (tDateTime.ToString("yyyy-MM-dd hh") == System.DateTime.Now.ToString("yyyy-MM-dd hh"))
                {
                    tSerial++;
                    updateSql = string.Format("update TABLE_SERIAL_MANAGE set table_serial_number={0},number_of_time='{1}' where table_name='{2}'", tSerial, System.DateTime.Now, safeTableName);
                }
                else
                {
                    tSerial = 10000;
                    updateSql = string.Format("update TABLE_SERIAL_MANAGE set table_serial_number={0},number_of_time='{1}' where table_name='{2}'", tSerial, System.DateTime.Now, safeTableName);
                }
                _dataAccess.ExecuteNonQuery(updateSql);
                return tSerial.ToString();
            }
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubling each quote keeps the name inside the SQL literal, so a'b becomes a''b; null
            // stays null and formats as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        //数据操作对象 和 事务变量
        private ZENROVIA.Financial.DBUtility.IDataAccess    _dataAccess;        //声明一个数据操作对象
        private ZENROVIA.Financial.DBUtility.SingleTransaction _tran;           //声明数据操作的事务处理
        /// <summary>
        /// One log is shared by all DAL instances, and Init creates it only on the first
        /// configuration pass.
        /// </summary>
        private static ZENROVIA.Comm.LogHelper _log;
    }
}
