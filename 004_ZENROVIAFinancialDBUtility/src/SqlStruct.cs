/*
 * Carries a SQL statement together with the ParamField list that maps its parameters to DataRow
 * columns, for the ExecuteNonQuery path that takes a row.
 */
using System;

namespace ZENROVIA.Financial.DBUtility
{
	/// <summary>
	/// Summary description for SqlStruct.
	/// </summary>
	[Serializable]
	public class SqlStruct
	{

        private string m_SqlString;
        private ParamField[] m_ParamFields;

        public SqlStruct(string strSql,ParamField[] paramField)
        {
            // Placeholders are converted once, using the DatabaseType current at that moment:
            // UPDATE T SET A=:A becomes UPDATE T SET A=@A for MSSQLServer or DB2, and every '@'
            // becomes ':' otherwise.
            if(PersistenceProperty.DatabaseType==DatabaseType.MSSQLServer || PersistenceProperty.DatabaseType==DatabaseType.DB2)
            {
                m_SqlString = strSql.Replace(":","@");
                m_ParamFields = paramField;
            }
            else
            {
                m_SqlString = strSql.Replace("@",":");
                m_ParamFields = paramField;
            }
        }

        /// <summary>
        /// Leaves both fields null; SqlString and ParamFields must be set before use, since the
        /// execute methods read ParamFields.Length.
        /// </summary>
        public SqlStruct()
        {}

        public string SqlString
        {
            get {return m_SqlString;}
            set{
                // The setter applies the same conversion as the constructor, based on the
                // DatabaseType at the time of the assignment.
                if(PersistenceProperty.DatabaseType==DatabaseType.MSSQLServer || PersistenceProperty.DatabaseType==DatabaseType.DB2)
                    m_SqlString = value.Replace(":","@");
                else
                    m_SqlString = value.Replace("@",":");
               }
        }
        public ParamField[] ParamFields
        {
            get {return m_ParamFields;}
            set { m_ParamFields = value;}
        }
	}
   
}
