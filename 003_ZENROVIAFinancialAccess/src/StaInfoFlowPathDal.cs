/*
 * Reads and writes rows of the STA_INFO_FLOW_PATH table, each row holding an STA_INFO_ID, an
 * operator, the operator's role, two unit fields and a PATH_ORDER number, and maps them to
 * StaInfoFlowPathModel objects. Statements are built from the ColNames and TableName constants and
 * run through DataAccess; any failure is logged with its SQL and rethrown. SelectOneByPrimary and
 * DeleteOneByPrimary go through SelectByCondation and DeleteByCondation, which reject an empty
 * condition or parameter collection. DataRowToModel turns each row into a model and parses
 * PATH_ORDER as an integer. Insert and Update rewrite empty string fields to null on the passed
 * model before binding.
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
	/// 发布初始信息流程路径数据访问层
	/// </summary>
	public class StaInfoFlowPathDal: DalBase
	{
		#region Constructor and Field
		public StaInfoFlowPathDal()
		{
		}
		
		public StaInfoFlowPathDal(IDataAccess pDataaccess):base(pDataaccess)
		{
		}
		
		
		/// <summary>
		/// The seven columns appear in the same order as the placeholders in Insert. Adding or
		/// reordering a column means changing paraNames in Insert, the set list in Update and
		/// DataRowToModel together.
		/// </summary>
		private const string ColNames = "[ID],[STA_INFO_ID],[OPERATOR_ID],[OPERATOR_ROLE],[TRANSACT_UNIT],[PATH_ORDER],[PUR_UNIT]";
		private const string TableName = "STA_INFO_FLOW_PATH";

		#endregion Constructor and Field
	
		#region Function Of Base
		public List<StaInfoFlowPathModel> SelectAll()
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
				// A failure while executing, or while reading Tables[0] from the result, goes to
				// the catch below.
				dt = DataAccess.ExecuteDataset(sql).Tables[0];
			}
			catch(Exception e)
			{
                // Logs the class, the method, the message and the SQL text, then rethrows so the
                // caller still sees the failure.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaInfoFlowPathDal", e.Message, sql));
				throw e;
			}
			// An empty table gives an empty list here, never null.
			List<StaInfoFlowPathModel> models = new List<StaInfoFlowPathModel>(dt.Rows.Count);
			foreach(DataRow dr in dt.Rows)
			{ 
				models.Add(DataRowToModel(dr));
			}
			return models;
		}
		
		
		/// <summary>
		/// 通过条件获得发布初始信息流程路径数据集对象
		/// </summary>
		/// <param name="pCondation"></param>
		/// <param name="pCollection"></param>
		/// <returns></returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// A null or empty condition is refused before any SQL is built. pCollection must be
			// non-null, since its Count is read next, and must hold at least one parameter.
			if(string.IsNullOrEmpty(pCondation))
			{
				throw new Exception("StaInfoFlowPathDal->SelectByCondation[0]->查询条件不能为空。");
			}
			if(pCollection.Count == 0)
			{
				throw new Exception("StaInfoFlowPathDal->SelectByCondation[0]->查询条件不能为空。");
			}
			string sql = string.Empty;
			DataTable dt = null;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{	      
					// pCondation is inserted as given after where, so its placeholders must match
					// names in pCollection; for example, "ID=@ID" needs an @ID entry.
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
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaInfoFlowPathDal", e.Message, sql));
				throw e;
			}
			// Returns the raw table, possibly with zero rows, leaving the mapping to the caller.
			return dt;			
		}
			
		
		public StaInfoFlowPathModel SelectOneByPrimary(string pId)
		{
			QueryParameterCollection collection = new QueryParameterCollection();
	      	collection.Add("@ID",pId);
			DataTable dt = SelectByCondation("ID=@ID", collection);
			// If several rows share the ID only the first is mapped; with no row the method
			// returns null.
			if (dt != null && dt.Rows.Count > 0)
	      	{
                return DataRowToModel(dt.Rows[0]);
	      	}
	      	else
	      	{
	        	return null;
	      	}
		}
        
		

		public bool Insert(StaInfoFlowPathModel pStaInfoFlowPath)
		{
			bool temp = false;
			string sql = string.Empty;
			// Placeholder order matches ColNames one to one, so the fifth value goes to
			// TRANSACT_UNIT and the sixth to PATH_ORDER.
			string paraNames = @"@ID,@STA_INFO_ID,@OPERATOR_ID,@OPERATOR_ROLE,@TRANSACT_UNIT,@PATH_ORDER,@PUR_UNIT";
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
                					
				// Each empty string field is rewritten to null on the caller's model itself, so
				// after Insert an empty field reads null. A single space is not empty and is
				// stored unchanged.
				if (pStaInfoFlowPath.Id == "")
				{
					pStaInfoFlowPath.Id = null;
				}
					
		      	collection.Add("@ID",pStaInfoFlowPath.Id);
					
				if (pStaInfoFlowPath.StaInfoId == "")
				{
					pStaInfoFlowPath.StaInfoId = null;
				}
					
		      	collection.Add("@STA_INFO_ID",pStaInfoFlowPath.StaInfoId);
					
				if (pStaInfoFlowPath.OperatorId == "")
				{
					pStaInfoFlowPath.OperatorId = null;
				}
					
		      	collection.Add("@OPERATOR_ID",pStaInfoFlowPath.OperatorId);
					
				if (pStaInfoFlowPath.OperatorRole == "")
				{
					pStaInfoFlowPath.OperatorRole = null;
				}
					
		      	collection.Add("@OPERATOR_ROLE",pStaInfoFlowPath.OperatorRole);
					
				if (pStaInfoFlowPath.TransactUnit == "")
				{
					pStaInfoFlowPath.TransactUnit = null;
				}
					
		      	collection.Add("@TRANSACT_UNIT",pStaInfoFlowPath.TransactUnit);
		      	// PathOrder has no empty check and is bound with whatever value the property
		      	// holds.
		      	collection.Add("@PATH_ORDER",pStaInfoFlowPath.PathOrder);
					
				if (pStaInfoFlowPath.PurUnit == "")
				{
					pStaInfoFlowPath.PurUnit = null;
				}
					
		      	collection.Add("@PUR_UNIT",pStaInfoFlowPath.PurUnit);
				// True when at least one row was affected.
				temp = DataAccess.ExecuteNonQuery(sql, collection) > 0;
			}
			catch(Exception e)
			{
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaInfoFlowPathDal", e.Message, sql));
				throw e;
			}
			return temp;
		}
		
		public bool Update(StaInfoFlowPathModel pStaInfoFlowPath)
		{
			bool temp = false;
			string sql = string.Empty;
			// ID is left out of the set list and used only in the where clause, so Update never
			// changes the key. Every other column is overwritten, so null model fields clear the
			// stored values.
			string sets = @"[STA_INFO_ID]=@STA_INFO_ID,[OPERATOR_ID]=@OPERATOR_ID,[OPERATOR_ROLE]=@OPERATOR_ROLE,[TRANSACT_UNIT]=@TRANSACT_UNIT,[PATH_ORDER]=@PATH_ORDER,[PUR_UNIT]=@PUR_UNIT";
			string condition="[ID]=@ID";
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
					
				if (pStaInfoFlowPath.StaInfoId == "")
				{
					pStaInfoFlowPath.StaInfoId = null;
				}
					
		      	collection.Add("@STA_INFO_ID",pStaInfoFlowPath.StaInfoId);
					
				if (pStaInfoFlowPath.OperatorId == "")
				{
					pStaInfoFlowPath.OperatorId = null;
				}
					
		      	collection.Add("@OPERATOR_ID",pStaInfoFlowPath.OperatorId);
					
				if (pStaInfoFlowPath.OperatorRole == "")
				{
					pStaInfoFlowPath.OperatorRole = null;
				}
					
		      	collection.Add("@OPERATOR_ROLE",pStaInfoFlowPath.OperatorRole);
					
				if (pStaInfoFlowPath.TransactUnit == "")
				{
					pStaInfoFlowPath.TransactUnit = null;
				}
					
		      	collection.Add("@TRANSACT_UNIT",pStaInfoFlowPath.TransactUnit);
		      	// PathOrder is bound as it stands, without the empty-to-null rewrite the string
		      	// fields get.
		      	collection.Add("@PATH_ORDER",pStaInfoFlowPath.PathOrder);
					
				if (pStaInfoFlowPath.PurUnit == "")
				{
					pStaInfoFlowPath.PurUnit = null;
				}
					
		      	collection.Add("@PUR_UNIT",pStaInfoFlowPath.PurUnit);
		      	// The key is added last, after the six set values, matching where its placeholder
		      	// sits in the statement.
		      	collection.Add("@ID",pStaInfoFlowPath.Id);
				// False means no row had this ID.
				temp = DataAccess.ExecuteNonQuery(sql, collection) > 0;
			}
			catch(Exception e)
			{
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaInfoFlowPathDal", e.Message, sql));
				throw e;
			}
			return temp;
		}

		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool temp = false;
			// An empty condition or an empty parameter list throws before any delete runs; a null
			// pCollection fails on the Count check.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("StaInfoFlowPathDal->SelectByCondation[0]->删除条件不能为空。");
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
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaInfoFlowPathDal", e.Message, sql));
				throw e;
			}
			return temp;
		}

		public bool DeleteOneByPrimary(string pId)
		{
			QueryParameterCollection collection = new QueryParameterCollection();
	      	collection.Add("@ID",pId);
			// Deletes by key through DeleteByCondation and returns false when no row has this ID.
			return DeleteByCondation("ID=@ID", collection);
		}


        /// <summary>
        /// datatable类型数据转化成模型对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public StaInfoFlowPathModel DataRowToModel(DataRow dr)
        {
            // A field is set only when its column exists in the table and its value is not DBNull,
            // so a partial column list or a NULL leaves that property at the model's default.
            // String values are converted with ToString and trimmed; for example, " U01 " becomes
            // "U01".
            StaInfoFlowPathModel StaInfoFlowPathModel = new StaInfoFlowPathModel();
            if (dr.Table.Columns.Contains("ID"))
            {
                if (dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
                {
                    StaInfoFlowPathModel.Id = dr["ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("STA_INFO_ID"))
            {
                if (dr["STA_INFO_ID"] != null && !Convert.IsDBNull(dr["STA_INFO_ID"]))
                {
                    StaInfoFlowPathModel.StaInfoId = dr["STA_INFO_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("OPERATOR_ID"))
            {
                if (dr["OPERATOR_ID"] != null && !Convert.IsDBNull(dr["OPERATOR_ID"]))
                {
                    StaInfoFlowPathModel.OperatorId = dr["OPERATOR_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("OPERATOR_ROLE"))
            {
                if (dr["OPERATOR_ROLE"] != null && !Convert.IsDBNull(dr["OPERATOR_ROLE"]))
                {
                    StaInfoFlowPathModel.OperatorRole = dr["OPERATOR_ROLE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("TRANSACT_UNIT"))
            {
                if (dr["TRANSACT_UNIT"] != null && !Convert.IsDBNull(dr["TRANSACT_UNIT"]))
                {
                    StaInfoFlowPathModel.TransactUnit = dr["TRANSACT_UNIT"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PATH_ORDER"))
            {
                if (dr["PATH_ORDER"] != null && !Convert.IsDBNull(dr["PATH_ORDER"]))
                {
                    // PATH_ORDER is read as trimmed text and then parsed, so " 12 " becomes 12. An
                    // empty string, a non-integer such as "3.5" or a value beyond the int range
                    // leaves PathOrder at the model's default instead of throwing.
                    string pPathOrder = dr["PATH_ORDER"].ToString().Trim();
                    if (!string.IsNullOrEmpty(pPathOrder))
                    {
                        int tPathOrder;
                        if (int.TryParse(pPathOrder, out tPathOrder))
                        {
                            StaInfoFlowPathModel.PathOrder = tPathOrder;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_UNIT"))
            {
                if (dr["PUR_UNIT"] != null && !Convert.IsDBNull(dr["PUR_UNIT"]))
                {
                    StaInfoFlowPathModel.PurUnit = dr["PUR_UNIT"].ToString().Trim();
                }
            }
            // Even a row with none of the seven columns yields a non-null model with default
            // properties.
            return StaInfoFlowPathModel;
        }
		#endregion		
	}
}
