/*
 * Reads and writes rows of the SOCIAL_AGENCY_JGLB_RELATION table, where each row links an
 * AGENCY_CODE to a BASE_DATA_ID under a RELATION_ID, and maps them to
 * SocialAgencyJglbRelationModel objects. Every statement is built from the ColNames and TableName
 * constants and run through DataAccess. On failure the message and the SQL are logged and the
 * exception is rethrown. Keyed reads and deletes go through SelectByCondation and
 * DeleteByCondation, which refuse an empty condition or an empty parameter collection. Rows become
 * models through DataRowToModel, either directly or via TableToModel, and Insert and Update
 * rewrite empty string fields to null on the passed model before binding them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 组织类别关联数据访问层
	/// </summary>
	public class SocialAgencyJglbRelationDal: DalBase
	{
		#region Constructor and Field
		public SocialAgencyJglbRelationDal()
		{
		}
		
		public SocialAgencyJglbRelationDal(IDataAccess pDataaccess):base(pDataaccess)
		{
		}
		
		
		/// <summary>
		/// SelectAll, SelectByCondation and Insert all share this column list, so it fixes both the
		/// selected columns and the insert column order, which must line up with the placeholder
		/// list in Insert.
		/// </summary>
		private const string ColNames = "[RELATION_ID],[AGENCY_CODE],[BASE_DATA_ID]";
		private const string TableName = "SOCIAL_AGENCY_JGLB_RELATION";

		#endregion Constructor and Field
	
		/// <summary>
		/// 通过pOrgTypeCode查询
		/// </summary>
		/// <param name="pOrgTypeCode"></param>
		/// <returns></returns>
		public List<SocialAgencyJglbRelationModel> SelectAllByJGLB(string pOrgTypeCode)
		{
			// Filters on BASE_DATA_ID equal to pOrgTypeCode. The table goes through TableToModel,
			// so when no row matches the caller gets null rather than an empty list.
			QueryParameterCollection collection = new QueryParameterCollection();
			collection.Add(new QueryParameter("BASE_DATA_ID", pOrgTypeCode));
			DataTable td = SelectByCondation("BASE_DATA_ID=@BASE_DATA_ID ", collection);
			return TableToModel(td);
		}



        public List<SocialAgencyJglbRelationModel> TableToModel(DataTable tb)
        {
            // Stays null unless the table has at least one row, so a null or empty table yields
            // null. Callers must check for null, unlike with SelectAll, which returns an empty
            // list.
            List<SocialAgencyJglbRelationModel> models = null;


            if (tb != null && tb.Rows.Count > 0)
            {
                // Capacity is the row count because each row adds exactly one model, kept in table
                // order.
                models = new List<SocialAgencyJglbRelationModel>(tb.Rows.Count);
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    models.Add(DataRowToModel(tb.Rows[i]));
                }
            }

            return models;
        }

		#region Function Of Base

		public List<SocialAgencyJglbRelationModel> SelectAll()
		{
			string sql = string.Empty;
			DataTable dt=null;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{	      
					sql = string.Format("select {0} from {1}" ,
			                            ColNames, TableName);
		      	}
		      	else
		      	{
		      	    sql = string.Format("select {0} from {1}",
		                                ColNames, TableName);
		        }
				// A failure while executing, or while reading Tables[0] from the result, lands in
				// the catch below.
				dt = DataAccess.ExecuteDataset(sql).Tables[0];
			}
			catch(Exception e)
			{
                // Logs the class, the method, the message and the SQL text, then rethrows so the
                // caller still sees the failure.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "SocialAgencyJglbRelationDal", e.Message, sql));
				throw e;
			}
			// An empty table gives an empty list here, not null as in TableToModel.
			List<SocialAgencyJglbRelationModel> models = new List<SocialAgencyJglbRelationModel>(dt.Rows.Count);
			foreach(DataRow dr in dt.Rows)
			{ 
				models.Add(DataRowToModel(dr));
			}
			return models;
		}
		
		
		/// <summary>
		/// 通过条件获得组织类别关联数据集对象
		/// </summary>
		/// <param name="pCondation"></param>
		/// <param name="pCollection"></param>
		/// <returns></returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// A null or empty condition is refused before any SQL is built. pCollection must also
			// be non-null, since its Count is read next, and must hold at least one parameter.
			if(string.IsNullOrEmpty(pCondation))
			{
				throw new Exception("SocialAgencyJglbRelationDal->SelectByCondation[0]->查询条件不能为空。");
			}
			if(pCollection.Count == 0)
			{
				throw new Exception("SocialAgencyJglbRelationDal->SelectByCondation[0]->查询条件不能为空。");
			}
			string sql = string.Empty;
			DataTable dt = null;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{	      
					// pCondation is placed as given after where, so its placeholders must match
					// names in pCollection; for example, "RELATION_ID=@RELATION_ID" needs an
					// @RELATION_ID entry.
					sql = string.Format("select {0} from {1} where {2}",
		                                 ColNames, TableName,pCondation);
		      	}
		      	else
		      	{
		      	    sql = string.Format("select {0} from {1} where {2}",
		                                ColNames, TableName,pCondation);
		        }
				dt = DataAccess.ExecuteDataset(sql,pCollection).Tables[0];
			}
			catch(Exception e)
			{
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "SocialAgencyJglbRelationDal", e.Message, sql));
				throw e;
			}
			// Returns the raw table, possibly with zero rows, leaving the mapping to the caller.
			return dt;			
		}
			
		
		public SocialAgencyJglbRelationModel SelectOneByPrimary(string pRelationId)
		{
			QueryParameterCollection collection = new QueryParameterCollection();
	      	collection.Add("@RELATION_ID",pRelationId);
			DataTable dt = SelectByCondation("RELATION_ID=@RELATION_ID", collection);
			// If several rows share the RELATION_ID only the first is mapped; with no row the
			// method returns null.
			if (dt != null && dt.Rows.Count > 0)
	      	{
                return DataRowToModel(dt.Rows[0]);
	      	}
	      	else
	      	{
	        	return null;
	      	}
		}
        
		

		public bool Insert(SocialAgencyJglbRelationModel pSocialAgencyJglbRelation)
		{
			bool temp = false;
			string sql = string.Empty;
			// Placeholder order follows ColNames, so the first value goes to RELATION_ID, the
			// second to AGENCY_CODE and the third to BASE_DATA_ID.
			string paraNames = @"@RELATION_ID,@AGENCY_CODE,@BASE_DATA_ID";
			string colNames = ColNames;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{	      
					sql = string.Format("insert into {0}({1}) values({2}) ",
			                            TableName, colNames, paraNames);
		      	}
		      	else
		      	{
                    sql = string.Format("insert into {0}({1}) values({2}) ",
                                        TableName, colNames, paraNames);
		        }
                QueryParameterCollection collection = new QueryParameterCollection();
                					
				// Empty strings are rewritten to null on the caller's model itself, so after
				// Insert an empty field reads null. A single space is not empty and is stored
				// unchanged.
				if (pSocialAgencyJglbRelation.RelationId == "")
				{
					pSocialAgencyJglbRelation.RelationId = null;
				}
					
		      	collection.Add("@RELATION_ID",pSocialAgencyJglbRelation.RelationId);
					
				if (pSocialAgencyJglbRelation.AgencyCode == "")
				{
					pSocialAgencyJglbRelation.AgencyCode = null;
				}
					
		      	collection.Add("@AGENCY_CODE",pSocialAgencyJglbRelation.AgencyCode);
					
				if (pSocialAgencyJglbRelation.BaseDataId == "")
				{
					pSocialAgencyJglbRelation.BaseDataId = null;
				}
					
		      	collection.Add("@BASE_DATA_ID",pSocialAgencyJglbRelation.BaseDataId);
				// True when at least one row was affected.
				temp = DataAccess.ExecuteNonQuery(sql, collection) > 0;
			}
			catch(Exception e)
			{
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "SocialAgencyJglbRelationDal", e.Message, sql));
				throw e;
			}
			return temp;
		}
		
		public bool Update(SocialAgencyJglbRelationModel pSocialAgencyJglbRelation)
		{
			bool temp = false;
			string sql = string.Empty;
			// RELATION_ID appears only in the where clause, so Update never changes the key.
			// RelationId skips the empty-to-null rewrite that the other two fields get.
			string sets = @"[AGENCY_CODE]=@AGENCY_CODE,[BASE_DATA_ID]=@BASE_DATA_ID";
			string condition="[RELATION_ID]=@RELATION_ID";
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
                    sql = string.Format("update {0} set {1} where {2}",
		                                 TableName, sets, condition);
		      	}
		      	else
		      	{
                    sql = string.Format("update {0} set {1} where {2}",
		                                TableName, sets, condition);
		        }
                QueryParameterCollection collection = new QueryParameterCollection();
					
				if (pSocialAgencyJglbRelation.AgencyCode == "")
				{
					pSocialAgencyJglbRelation.AgencyCode = null;
				}
					
		      	collection.Add("@AGENCY_CODE",pSocialAgencyJglbRelation.AgencyCode);
					
				if (pSocialAgencyJglbRelation.BaseDataId == "")
				{
					pSocialAgencyJglbRelation.BaseDataId = null;
				}
					
		      	collection.Add("@BASE_DATA_ID",pSocialAgencyJglbRelation.BaseDataId);
		      	// The key is added last, after the set values, matching where its placeholder sits
		      	// in the statement.
		      	collection.Add("@RELATION_ID",pSocialAgencyJglbRelation.RelationId);
				// False means no row had this RELATION_ID.
				temp = DataAccess.ExecuteNonQuery(sql, collection) > 0;
			}
			catch(Exception e)
			{
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "SocialAgencyJglbRelationDal", e.Message, sql));
				throw e;
			}
			return temp;
		}

		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool temp = false;
			// Same guard as SelectByCondation, so an empty condition or an empty parameter list
			// throws before any delete runs.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("SocialAgencyJglbRelationDal->SelectByCondation[0]->删除条件不能为空。");
			}
			string sql =string.Empty;
			try
			{
				
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql = string.Format("delete from {0} where {1}", TableName, pCondation);
		      	}
		      	else
		      	{
		        	sql = string.Format("delete from {0} where {1}", TableName, pCondation);
		        }
		      	// True when at least one row was removed; a condition matching several rows
		      	// removes all of them.
		      	temp = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
			}
			catch(Exception e)
			{
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "SocialAgencyJglbRelationDal", e.Message, sql));
				throw e;
			}
			return temp;
		}

		public bool DeleteOneByPrimary(string pRelationId)
		{
			QueryParameterCollection collection = new QueryParameterCollection();
	      	collection.Add("@RELATION_ID",pRelationId);
			// Deletes by key through DeleteByCondation and returns false when no row has this
			// RELATION_ID.
			return DeleteByCondation("RELATION_ID=@RELATION_ID", collection);
		}


        /// <summary>
        /// datatable类型数据转化成模型对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public SocialAgencyJglbRelationModel DataRowToModel(DataRow dr)
        {
            // A field is set only when its column exists in the table and its value is not DBNull,
            // so a partial column list or a NULL leaves that property at the model's default.
            // Present values are converted with ToString and trimmed; for example, " A01 " becomes
            // "A01".
            SocialAgencyJglbRelationModel SocialAgencyJglbRelationModel = new SocialAgencyJglbRelationModel();
            if (dr.Table.Columns.Contains("RELATION_ID"))
            {
                if (dr["RELATION_ID"] != null && !Convert.IsDBNull(dr["RELATION_ID"]))
                {
                    SocialAgencyJglbRelationModel.RelationId = dr["RELATION_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("AGENCY_CODE"))
            {
                if (dr["AGENCY_CODE"] != null && !Convert.IsDBNull(dr["AGENCY_CODE"]))
                {
                    SocialAgencyJglbRelationModel.AgencyCode = dr["AGENCY_CODE"].ToString().Trim();
                }
            }		
            if (dr.Table.Columns.Contains("BASE_DATA_ID"))
            {
                if (dr["BASE_DATA_ID"] != null && !Convert.IsDBNull(dr["BASE_DATA_ID"]))
                {
                    SocialAgencyJglbRelationModel.BaseDataId = dr["BASE_DATA_ID"].ToString().Trim();
                }
            }
            // Even a row with none of the three columns yields a non-null model with default
            // properties.
            return SocialAgencyJglbRelationModel;
        }
		#endregion	
	}
}
