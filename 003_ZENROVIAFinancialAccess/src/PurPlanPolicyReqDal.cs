/*
 * Maps rows of the PUR_PLAN_POLICY_REQ table to PurPlanPolicyReqModel objects and back, through
 * the DataAccess object inherited from DalBase. Several queries build a parameterized WHERE clause
 * and hand it to SelectByCondation, whose DataTable rows each go through DataRowToModel; three of
 * the four delete methods likewise go through DeleteByCondation. SelectAllByCodes and
 * DeleteByGatPlanCodes instead put a caller-built IN list straight into the SQL text. Methods that
 * wrap their work in try/catch log the message and the SQL text through Log.Error, then rethrow.
 * List queries other than SelectAll return null rather than an empty list when no row matches.
 */
using System;  
using System.Collections.Generic; 
using System.Data; 
using System.Data.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
   
namespace ZENROVIA.Financial.Access
{    
    ///<summary>
    /// PurPlanPolicyReqDal
    ///</summary>
    public class PurPlanPolicyReqDal : DalBase
{
    /// <summary>
    /// Bracketed column list used by every select that names its columns and by Insert; its order
    /// must match the order of Insert's parameter list, since values are bound by position in the
    /// VALUES clause.
    /// </summary>
    private const string ColNames = "[PUR_PLAN_POLICY_REQ_CODE],[POLICY_ATTRIBUTE_ID],[PURCHASE_PLAN_ID],[PUR_PLAN_TYPE]";
    private const string TableName = "PUR_PLAN_POLICY_REQ";

    /// <summary>
    /// 根据计划ID获取全部计划
    /// </summary>
    /// <param name="pPurchasePlanId"></param>
    /// <returns></returns>
    public List<PurPlanPolicyReqModel> SelectAllByPurchasePlanId(string pPurchasePlanId)
    {
        // Stays null unless at least one row comes back, so callers must test for null rather than
        // for an empty list.
        List<PurPlanPolicyReqModel> m = null;
        QueryParameterCollection paraCollection = new QueryParameterCollection();
        paraCollection.Add(new QueryParameter("@PURCHASE_PLAN_ID", pPurchasePlanId));
        // Unlike the other queries, this one selects every column and sorts by
        // POLICY_ATTRIBUTE_ID; DataRowToModel only reads the four columns it knows, so extra
        // columns are ignored.
        string pSql = "select * from PUR_PLAN_POLICY_REQ where  PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID order by POLICY_ATTRIBUTE_ID";
        DataSet ds = DataAccess.ExecuteDataset(pSql, paraCollection);
        DataTable table = null;
        // A null DataSet leaves table null, and the method then returns null just as it would for
        // zero rows.
        if (ds != null)
            table = ds.Tables[0];
        if (table != null && table.Rows.Count > 0)
        {
            m = new List<PurPlanPolicyReqModel>();
            foreach (DataRow dr in table.Rows)
            {
                m.Add(DataRowToModel(dr));
            }
        }
        return m;
    }

    /// <summary>
    /// 根据计划编号和策略id获取策略
    /// </summary>
    /// <param name="pPurchasePlanId"></param>
    /// <param name="pPolicyAttributeId"></param>
    /// <returns></returns>
    public PurPlanPolicyReqModel SelectOneByPurchasePlanIdAndPolicyAttributeId(string pPurchasePlanId, string pPolicyAttributeId)
    {
        PurPlanPolicyReqModel m = null;
        QueryParameterCollection paraCollection = new QueryParameterCollection();
        paraCollection.Add(new QueryParameter("@purchase_plan_id", pPurchasePlanId));
        paraCollection.Add(new QueryParameter("@policy_attribute_id", pPolicyAttributeId));
        // The condition uses lower-case parameter names, which must match the names added just
        // above.
        DataTable table = SelectByCondation(" purchase_plan_id=@purchase_plan_id and policy_attribute_id=@policy_attribute_id", paraCollection);
        if (table != null && table.Rows.Count > 0)
        {
            // Every matching row is converted and each overwrites m, so if several rows share this
            // plan and policy pair, the last row in the result is the one returned.
            foreach (DataRow dr in table.Rows)
            {
                m = DataRowToModel(dr);
            }
        }
        return m;
    }

    /// <summary>
    /// 根据计划查找所有比例
    /// </summary>
    /// <param name="pPurchasePlanId">计划ID</param>
    /// <param name="pPlanType">计划类型，RequirementCal/PurchasePlanCal</param>
    /// <returns></returns>
    public List<PurPlanPolicyReqModel> SelectAllByPurchasePlanIdAndPlanType(string pPurchasePlanId, string pPlanType)
    {
        List<PurPlanPolicyReqModel> m = null;
        QueryParameterCollection paraCollection = new QueryParameterCollection();
        paraCollection.Add(new QueryParameter("@PURCHASE_PLAN_ID", pPurchasePlanId));
        paraCollection.Add(new QueryParameter("@PUR_PLAN_TYPE", pPlanType));
        // Both values must match exactly; for example, plan "P1" with type "RequirementCal" does
        // not return the rows of "P1" stored with type "PurchasePlanCal".
        DataTable table = SelectByCondation(" PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID and PUR_PLAN_TYPE=@PUR_PLAN_TYPE", paraCollection);
        if (table != null && table.Rows.Count >0)
        {
            m=new List<PurPlanPolicyReqModel>();
            foreach (DataRow dr in table.Rows)
            {
                m.Add(DataRowToModel(dr));
            }
        }
        return m;
    }


    /// <summary>
    /// 根据计划ID删除历史计划
    /// </summary>
    /// <param name="pPurPlanId">计划ID</param>
    /// <returns></returns>
    public bool DeleteByPlanId(string pPurPlanId)
    {
        QueryParameterCollection paraCollection = new QueryParameterCollection();
        QueryParameter para = new QueryParameter("@PURCHASE_PLAN_ID", pPurPlanId);
        paraCollection.Add(para);
        // Returns true when at least one row was deleted and false when the plan had no rows; a
        // missing row is not an error.
        return DeleteByCondation("PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID", paraCollection);
    }

    /// <summary>
    /// The argument is placed verbatim after "in", so it must already be a complete parenthesized
    /// SQL list, for example "('P1','P2')", which yields "... where PURCHASE_PLAN_ID in
    /// ('P1','P2')". A null or empty string is rejected before any SQL is built.
    /// </summary>
    public List<PurPlanPolicyReqModel> SelectAllByCodes(string pPurPlanIDs)
    {
        List<PurPlanPolicyReqModel> m = null;
        if (string.IsNullOrEmpty(pPurPlanIDs))
        {
            throw new Exception("PurPlanPolicyReqDal->SelectAllByCodes[0]->查询条件不能为空。");
        }
        string pSql = string.Empty;
        try
        {
            // Both branches build the same text, so the database type does not change the
            // statement here.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                pSql = $"select {ColNames} from {TableName} where PURCHASE_PLAN_ID in {pPurPlanIDs}";
            }
            else
            {
                pSql = $"select {ColNames} from {TableName} where PURCHASE_PLAN_ID in {pPurPlanIDs}";
            }
            // Called without a parameter collection, because the IN list is already part of the
            // SQL text.
            DataTable table = DataAccess.ExecuteDataset(pSql).Tables[0];
            if (table != null && table.Rows.Count > 0)
            {
                m=new List<PurPlanPolicyReqModel>();
                foreach (DataRow dr in table.Rows)
                {
                    m.Add(DataRowToModel(dr));
                }
            }
        }
        catch(Exception ex)
        {
            Log.Error(string.Format("{0}->SelectAllByCodes:{1}\nSQL:{2}", "PurPlanPolicyReqDal", ex.Message, pSql));
            // The exception is logged together with the final SQL text, so the exact IN list that
            // failed can be seen in the log.
            throw ex;
        }
        return m;
    }

        /// <summary>
        /// 根据计划编号字符串批量删除
        /// </summary>
        /// <param name="pPurPlanCodes"></param>
        /// <returns></returns>
        public bool DeleteByGatPlanCodes(string pPurPlanCodes)
        {
            bool b = false;
            if (string.IsNullOrEmpty(pPurPlanCodes))
            {
                throw new Exception("PurPlanPolicyReqDal->DeleteByGatPlanCodes[0]->删除条件不能为空。");
            }
            string pSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    pSql = $"delete from {TableName} where PURCHASE_PLAN_ID in {pPurPlanCodes}";
                }
                else
                {
                    pSql = $"delete from {TableName} where PURCHASE_PLAN_ID in {pPurPlanCodes}";
                }
                b =DataAccess.ExecuteNonQuery(pSql) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByGatPlanCodes:{1}\nSQL:{2}", "PurPlanPolicyReqDal", ex.Message, pSql));
                throw ex;
            }
            return b;
        }

        /// <summary>
        /// 根据计划id获取供应商规模有关比例数据
        /// </summary>
        /// <param name="pPurchasePlanId"></param>
        /// <returns></returns>
        public List<PurPlanPolicyReqModel> SelectAllByPurchasePlanIdAndPolicy(string pPurchasePlanId)
        {
            List<PurPlanPolicyReqModel> m = null;
            QueryParameterCollection paraCollection = new QueryParameterCollection();
            paraCollection.Add(new QueryParameter("@PURCHASE_PLAN_ID", pPurchasePlanId));
            // The policy attribute is a fixed literal in the condition, so only the plan ID is
            // bound as a parameter.
            DataTable table = SelectByCondation(" PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID and POLICY_ATTRIBUTE_ID='gysgm'", paraCollection);
            if (table != null && table.Rows.Count > 0)
            {
                m = new List<PurPlanPolicyReqModel>();
                foreach (DataRow dr in table.Rows)
                {
                    m.Add(DataRowToModel(dr));
                }
            }
            return m;
        }

        /// <summary>
        /// 根据计划ID和策略删除策略
        /// </summary>
        /// <param name="pPurPlanId"></param>
        /// <param name="pPolicyAttributeId"></param>
        /// <returns></returns>
        public bool DeleteByPlanIdAndPolicy(string pPurPlanId, string pPolicyAttributeId)
        {
            QueryParameterCollection paraCollection = new QueryParameterCollection();
            paraCollection.Add(new QueryParameter("@PURCHASE_PLAN_ID", pPurPlanId));
            paraCollection.Add(new QueryParameter("@POLICY_ATTRIBUTE_ID", pPolicyAttributeId));
            // Removes only the rows where both the plan and the policy attribute match; other
            // policies of the same plan are kept.
            return DeleteByCondation("PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID and POLICY_ATTRIBUTE_ID=@POLICY_ATTRIBUTE_ID", paraCollection);
        }

       public PurPlanPolicyReqDal()
{    }
    /// <summary>
    /// The data access object is passed through to DalBase, and every query in this class then runs
    /// through the DataAccess member it exposes.
    /// </summary>
    public PurPlanPolicyReqDal(IDataAccess pDataaccess): base(pDataaccess)
{    }



   /// <summary>
   /// Unlike the filtered list queries, this returns an empty list, not null, when the table has no
   /// rows.
   /// </summary>
   public List<PurPlanPolicyReqModel> SelectAll()
   {
        string pSql = string.Empty;
        DataTable pTable = null;
        try
        {
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                pSql = $"select {ColNames} from {TableName}";
            }
            else
            {
                 pSql = $"select {ColNames} from {TableName}";
            }
            // An exception here is rethrown from the catch block, so pTable is always set when the
            // loop below runs.
            pTable = DataAccess.ExecuteDataset(pSql).Tables[0];
        }
        catch (Exception exception)
        {         
             Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurPlanPolicyReqDal" , exception.Message ,pSql));            
             throw exception;		             
        }  
        // The list is given the row count as its initial capacity, so it does not have to grow
        // while rows are added.
        List<PurPlanPolicyReqModel> pModelList=new List<PurPlanPolicyReqModel>(pTable.Rows.Count);       
       foreach (DataRow dr in pTable.Rows)
        {
            pModelList.Add(DataRowToModel(dr));
        }        
        return pModelList;	    
   }
   /// <summary>
   /// pCondation is inserted as raw SQL after "where" and must use the parameter names that
   /// pCollection holds. An empty condition or an empty collection throws, so this method cannot be
   /// used to read the whole table.
   /// </summary>
   public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection )
   {
        if (string.IsNullOrEmpty(pCondation)||pCollection.Count==0)
        {
            throw new Exception("PurPlanPolicyReqDal->SelectByCondation[0]->查询条件不能为空。");
        }
     
        string pSql = string.Empty;
        DataTable pTable = null;
        try
        {
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                pSql = $"select {ColNames} from {TableName} where {pCondation}";
            }
            else
            {
                 pSql = $"select {ColNames} from {TableName} where {pCondation}";
            }
            pTable = DataAccess.ExecuteDataset(pSql, pCollection).Tables[0];
        }
        catch(Exception exception)
        {
             Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurPlanPolicyReqDal" , exception.Message, pSql));            
             throw exception;
        }
        return pTable;
   }
   /// <summary>
   /// The code is the table's primary key, so at most one row is expected and only the first row is
   /// converted.
   /// </summary>
   public PurPlanPolicyReqModel SelectOneByPrimary(string  pPurPlanPolicyReqCode)
   {
       QueryParameterCollection pCollection = new QueryParameterCollection();
       pCollection.Add("@PUR_PLAN_POLICY_REQ_CODE", pPurPlanPolicyReqCode);
	    DataTable table=SelectByCondation("PUR_PLAN_POLICY_REQ_CODE=@PUR_PLAN_POLICY_REQ_CODE", pCollection);
        if (table != null && table.Rows.Count > 0)
        {
            return DataRowToModel(table.Rows[0]);
        }
        else
        {
            return null;
        }
   }
   /// <summary>
   /// Each empty string on the model is turned into null before binding, so the column is stored as
   /// NULL, not ''. This changes the caller's object: a PurPlanType of "" reads as null after the
   /// call. Returns true when the insert affected at least one row.
   /// </summary>
   public bool Insert(PurPlanPolicyReqModel pPurPlanPolicyReq)
   {
        bool b = false;
        string pSql = string.Empty;
        string pParameter = "@PUR_PLAN_POLICY_REQ_CODE,@POLICY_ATTRIBUTE_ID,@PURCHASE_PLAN_ID,@PUR_PLAN_TYPE";
        string pColumn = ColNames;
        try
	    {
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
               pSql =string.Format("insert into {0}({1}) values({2}) ",TableName ,pColumn, pParameter);
            }
            else
            {
                pSql = string.Format("insert into {0}({1}) values({2}) " , TableName, pColumn, pParameter);
            }
            QueryParameterCollection pCollection = new QueryParameterCollection();
            if (pPurPlanPolicyReq.PurPlanPolicyReqCode != null && pPurPlanPolicyReq.PurPlanPolicyReqCode.Length == 0)
            {
                pPurPlanPolicyReq.PurPlanPolicyReqCode = null;
            }
            pCollection.Add("@PUR_PLAN_POLICY_REQ_CODE", pPurPlanPolicyReq.PurPlanPolicyReqCode);
            if (pPurPlanPolicyReq.PolicyAttributeId != null && pPurPlanPolicyReq.PolicyAttributeId.Length == 0)
            {
                pPurPlanPolicyReq.PolicyAttributeId = null;
            }
            pCollection.Add("@POLICY_ATTRIBUTE_ID", pPurPlanPolicyReq.PolicyAttributeId);
            if (pPurPlanPolicyReq.PurchasePlanId != null && pPurPlanPolicyReq.PurchasePlanId.Length == 0)
            {
                pPurPlanPolicyReq.PurchasePlanId = null;
            }
            pCollection.Add("@PURCHASE_PLAN_ID", pPurPlanPolicyReq.PurchasePlanId);
            if (pPurPlanPolicyReq.PurPlanType != null && pPurPlanPolicyReq.PurPlanType.Length == 0)
            {
                pPurPlanPolicyReq.PurPlanType = null;
            }
            pCollection.Add("@PUR_PLAN_TYPE", pPurPlanPolicyReq.PurPlanType);
            b=DataAccess.ExecuteNonQuery(pSql, pCollection) > 0;
		}
		catch(Exception exception)
        {
             Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurPlanPolicyReqDal", exception.Message, pSql));
             throw exception;		             
        }       
        return b;
   }
   /// <summary>
   /// Updates the three non-key columns of the row whose PUR_PLAN_POLICY_REQ_CODE equals the
   /// model's code. As in Insert, empty strings in those three fields become null on the model and
   /// NULL in the table. The key itself is bound as it is, and a code that matches no row makes the
   /// method return false.
   /// </summary>
   public bool Update(PurPlanPolicyReqModel pPurPlanPolicyReq) 
   {
        bool b = false;
        string pSql = string.Empty;
        string pParameter = "[POLICY_ATTRIBUTE_ID]=@POLICY_ATTRIBUTE_ID,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE";
        string pCondation = "[PUR_PLAN_POLICY_REQ_CODE]=@PUR_PLAN_POLICY_REQ_CODE";
        try
	    {
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                 pSql = string.Format("update {0} set {1} where {2}", TableName, pParameter, pCondation);
            }
            else
            {
                 pSql = string.Format("update {0} set {1} where {2}", TableName, pParameter, pCondation);
            }

            QueryParameterCollection pCollection = new QueryParameterCollection();
            if (pPurPlanPolicyReq.PolicyAttributeId != null && pPurPlanPolicyReq.PolicyAttributeId.Length == 0)
            {
                pPurPlanPolicyReq.PolicyAttributeId = null;
            }
            pCollection.Add("@POLICY_ATTRIBUTE_ID", pPurPlanPolicyReq.PolicyAttributeId);
            if (pPurPlanPolicyReq.PurchasePlanId != null && pPurPlanPolicyReq.PurchasePlanId.Length == 0)
            {
                pPurPlanPolicyReq.PurchasePlanId = null;
            }
            pCollection.Add("@PURCHASE_PLAN_ID", pPurPlanPolicyReq.PurchasePlanId);
            if (pPurPlanPolicyReq.PurPlanType != null && pPurPlanPolicyReq.PurPlanType.Length == 0)
            {
                pPurPlanPolicyReq.PurPlanType = null;
            }
            pCollection.Add("@PUR_PLAN_TYPE", pPurPlanPolicyReq.PurPlanType);
            pCollection.Add("@PUR_PLAN_POLICY_REQ_CODE", pPurPlanPolicyReq.PurPlanPolicyReqCode);
            b=DataAccess.ExecuteNonQuery(pSql, pCollection) > 0;
		}
		catch(Exception exception)
        {
             Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}","PurPlanPolicyReqDal" , exception.Message, pSql));
             throw exception;		             
        }  
        return b;
   }
   /// <summary>
   /// The caller supplies both the raw WHERE text and its parameters. An empty condition or an
   /// empty collection throws, so the whole table cannot be deleted through this method. Returns
   /// true when at least one row was deleted.
   /// </summary>
   public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
   {
        bool b = false;
        if (string.IsNullOrEmpty(pCondation)||pCollection.Count<=0)
        {
           throw new Exception("PurPlanPolicyReqDal->SelectByCondation[0]->删除条件不能为空。");
       }        
        string pSql = string.Empty;
        try
        {
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                pSql = string.Format("delete from {0} where {1}", TableName, pCondation);
            }
            else
            {
                pSql = string.Format("delete from {0} where {1}", TableName, pCondation);
            }
            b=DataAccess.ExecuteNonQuery(pSql, pCollection) > 0;
        }
        catch(Exception exception)
        {
             Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}","PurPlanPolicyReqDal" , exception.Message, pSql));                     
             throw exception;		             
        }         
         return b;
   }
   /// <summary>
   /// Deletes the single row with this key and returns false if no row had it.
   /// </summary>
   public bool DeleteOneByPrimary(string  pPurPlanPolicyReqCode)
   {
       QueryParameterCollection pCollection = new QueryParameterCollection();
       pCollection.Add("@PUR_PLAN_POLICY_REQ_CODE", pPurPlanPolicyReqCode);
	   return DeleteByCondation("PUR_PLAN_POLICY_REQ_CODE=@PUR_PLAN_POLICY_REQ_CODE", pCollection);
   }
    /// <summary>
    /// Each property is set only when its column is present in the row's table and holds a value
    /// that is not DBNull; otherwise it keeps the model's default. Values are converted to strings
    /// and trimmed, so a stored "P1  " reads as "P1". Because columns are checked by name, this
    /// works for both the select * query and the ColNames queries.
    /// </summary>
    public PurPlanPolicyReqModel DataRowToModel(DataRow dr)
{
       PurPlanPolicyReqModel pEntity=new PurPlanPolicyReqModel();
        if(dr.Table.Columns.Contains("PUR_PLAN_POLICY_REQ_CODE")&&dr["PUR_PLAN_POLICY_REQ_CODE"] != null && dr["PUR_PLAN_POLICY_REQ_CODE"] is DBNull==false)
        {
	         pEntity.PurPlanPolicyReqCode =dr["PUR_PLAN_POLICY_REQ_CODE"].ToString().Trim();
        }
        if(dr.Table.Columns.Contains("POLICY_ATTRIBUTE_ID")&&dr["POLICY_ATTRIBUTE_ID"] != null && dr["POLICY_ATTRIBUTE_ID"] is DBNull==false)
        {
	         pEntity.PolicyAttributeId =dr["POLICY_ATTRIBUTE_ID"].ToString().Trim();
        }
        if(dr.Table.Columns.Contains("PURCHASE_PLAN_ID")&&dr["PURCHASE_PLAN_ID"] != null && dr["PURCHASE_PLAN_ID"] is DBNull==false)
        {
	         pEntity.PurchasePlanId =dr["PURCHASE_PLAN_ID"].ToString().Trim();
        }
        if(dr.Table.Columns.Contains("PUR_PLAN_TYPE")&&dr["PUR_PLAN_TYPE"] != null && dr["PUR_PLAN_TYPE"] is DBNull==false)
        {
	         pEntity.PurPlanType =dr["PUR_PLAN_TYPE"].ToString().Trim();
        }
        return pEntity;
      }
   }
}
