/*
 * Pairs a command parameter name with the DataRow column that supplies its value when a SqlStruct
 * is run.
 */
using System;

namespace ZENROVIA.Financial.DBUtility
{
	/// <summary>
	/// Summary description for ParamField.
	/// </summary>
	[Serializable]
	public class ParamField
	{
        private string m_ParamName;
        private string m_FieldName;
		public ParamField(string strParamName,string strFieldName)
		{
            // The prefix is fixed at construction from the current
            // PersistenceProperty.DatabaseType: for MSSQLServer or DB2, :ID becomes @ID, and for
            // any other type @ID becomes :ID.
            if(PersistenceProperty.DatabaseType==DatabaseType.MSSQLServer || PersistenceProperty.DatabaseType==DatabaseType.DB2)
            {
                m_ParamName = strParamName.Replace(":","@");
                m_FieldName = strFieldName;
            }
            else
            {
                m_ParamName = strParamName.Replace("@",":");
                m_FieldName = strFieldName;
            }
		}
    
        public string ParamName
        {
            get{return m_ParamName;}
        }

        public string FieldName
        {
            get{return m_FieldName;}
        }
	}
}
