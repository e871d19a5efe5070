/*
 * Reads and writes rows of the APPROVAL_APPLICATION table and turns them into
 * ApprovalApplicationModel objects. Most lookups and deletes build a parameter collection and a
 * WHERE fragment. They pass these to SelectByCondation or DeleteByCondation, which add the fixed
 * column list and table name and run the SQL through DataAccess. The two purchase-plan-list
 * methods instead expand a comma-separated ID string into numbered parameters with BuildInList and
 * compose their own SQL. Rows always pass through DataRowToModel, and errors in the SQL-running
 * methods are logged with the statement text and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
	/// 表名：APPROVAL_APPLICATION
    /// 描述：申请单主表
    /// </summary>
    public class ApprovalApplicationDal : DalBase
    {
        /// <summary>
        /// Column list shared by every select and by Insert. DataRowToModel reads the same five
        /// names, so a new column here also needs a branch there and a matching placeholder in
        /// Insert.
        /// </summary>
        private const string ColNames = "[APPLICATION_CODE],[APPLY_GROUP_ID],[TEMPLAT_CODE],[SUBMIT_PERSON],[SUBMIT_TIME]";
        private const string TableName = "APPROVAL_APPLICATION";

        /// <summary>
        /// 根据采购计划ID查询
        /// </summary>
        /// <param name="pGroupID"></param>
        /// <returns></returns>
        public DataTable SelectAllByGroupID(string pGroupID)
        {
            QueryParameterCollection parms = new QueryParameterCollection();
            parms.Add(new QueryParameter("@APPLY_GROUP_ID", pGroupID));
            return this.SelectByCondation(" APPLY_GROUP_ID=@APPLY_GROUP_ID", parms);
        }

        /// <summary>
        /// 根据申请组ID删除整组
        /// </summary>
        /// <param name="pAppGroupId"></param>
        /// <returns></returns>
        public bool DeleteByAppGroupId(string pAppGroupId) 
        {
            // Removes every row of the group. Returns true when at least one row was deleted and
            // false when none matched.
            QueryParameterCollection parms = new QueryParameterCollection();
            parms.Add(new QueryParameter("@APPLY_GROUP_ID", pAppGroupId));
            return this.DeleteByCondation(" APPLY_GROUP_ID=@APPLY_GROUP_ID", parms);
        }

        /// <summary>
        /// 根据采购计划ID查询，返回Model列表
        /// </summary>
        /// <param name="pPurPlanId"></param>
        /// <returns></returns>
        public List<ApprovalApplicationModel> SelectAllByPurPlanIDList(string pPurPlanId) 
        {
            // The value is matched against APPLY_GROUP_ID through SelectAllByGroupID. The result
            // is null when no row matches, as TableToModelList decides.
            DataTable dtBill = this.SelectAllByGroupID(pPurPlanId);
            return this.TableToModelList(dtBill);
        }

        /// <summary>
        /// 将DataTable转换为Model列表
        /// </summary>
        /// <param name="pTable"></param>
        /// <returns></returns>
        public List<ApprovalApplicationModel> TableToModelList(DataTable pTable) 
        {
            // Stays null for a null or empty table, so callers get null rather than an empty list.
            // Otherwise the list is presized to the row count and keeps the table's row order.
            List<ApprovalApplicationModel> modelList = null;
            if (pTable != null && pTable.Rows.Count > 0)
            {
                modelList = new List<ApprovalApplicationModel>(pTable.Rows.Count);
                foreach (DataRow dr in pTable.Rows)
                {
                    modelList.Add(this.DataRowToModel(dr));
                }
            }
            return modelList;
        }

        /// <summary>
        /// 根据申请分组Id查询
        /// </summary>
        /// <param name="pGroupId">申请分组Id</param>
        /// <returns></returns>
        public List<ApprovalApplicationModel> SelectByGroupId(string pGroupId)
        {
            // Same outcome as SelectAllByPurPlanIDList: null when nothing matches, otherwise one
            // model per row in table order.
            List<ApprovalApplicationModel> models = null;
            QueryParameterCollection parms = new QueryParameterCollection();
            parms.Add(new QueryParameter("@APPLY_GROUP_ID", pGroupId));
                                                                      
            DataTable dt = this.SelectByCondation("APPLY_GROUP_ID=@APPLY_GROUP_ID", parms);

            if (dt != null && dt.Rows.Count > 0)
            {
                models = new List<ApprovalApplicationModel>(dt.Rows.Count);
                
                for (int i = 0; i < dt.Rows.Count;i++)
                {
                    models.Add(this.DataRowToModel(dt.Rows[i]));
                }
            }

            return models;
        }
        /// <summary>
        /// 返回申报单（根据申报组ID和申报模版编号ID）
        /// </summary>
        /// <param name="pTemplateCode"></param>
        /// <param name="pPurPlanID"></param>
        /// <returns></returns>
        public ApprovalApplicationModel SelectByPurPlanAndTemplateCode(string pTemplateCode,string pPurPlanID) 
        {

            // Both conditions must match. When several rows do, only the first row returned is
            // mapped, and null means no match.
            QueryParameterCollection parms = new QueryParameterCollection();
            parms.Add(new QueryParameter("@TEMPLAT_CODE", pTemplateCode));
            parms.Add(new QueryParameter("@APPLY_GROUP_ID", pPurPlanID));

            DataTable dt = this.SelectByCondation(" TEMPLAT_CODE=@TEMPLAT_CODE AND APPLY_GROUP_ID=@APPLY_GROUP_ID", parms);

            if (dt != null && dt.Rows.Count > 0)
            {

                return this.DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 根据采购计划ID列表查询
        /// </summary>
        /// <param name="pPurchasePlanIds"></param>
        /// <returns></returns>
        public List<ApprovalApplicationModel> SelectByPurchasePlanIds(string pPurchasePlanIds)
        {
            List<ApprovalApplicationModel> models = null;
            // Null or empty input is rejected before any SQL is built.
            if (string.IsNullOrEmpty(pPurchasePlanIds))
            {
                throw new Exception("ApprovalApplicationDal->SelectByPurchasePlanIds[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;

            try
            {

                QueryParameterCollection parms = new QueryParameterCollection();
                // Each ID becomes its own numbered parameter. For example, "('a','b')" gives "in
                // (@PURCHASE_PLAN_ID0,@PURCHASE_PLAN_ID1)" with values a and b, so the ID text
                // itself never enters the SQL.
                strSql = string.Format("select {0} from {1} where PURCHASE_PLAN_ID in {2} ", ColNames, TableName, BuildInList(pPurchasePlanIds, parms));


                // The statement is composed here rather than through SelectByCondation because the
                // IN list is generated.
                DataTable dt = DataAccess.ExecuteDataset(strSql, parms).Tables[0];

                // models stays null when no rows match.
                if (dt != null && dt.Rows.Count > 0)
                {
                    models = new List<ApprovalApplicationModel>();

                    foreach (DataRow dr in dt.Rows)
                    {
                        models.Add(this.DataRowToModel(dr));
                    }

                }
            }
            catch (Exception ex)
            {
                // The logged SQL shows only the placeholders, not the ID values held in parms.
                Log.Error(string.Format("{0}->SelectByPurchasePlanIds:{1}\nSQL:{2}", "ApprovalApplicationDal", ex.Message, strSql));
                throw ex;
            }

            return models;
        }




        /// <summary>
        /// 根据采购计划ID列表删除
        /// </summary>
        /// <param name="pPurPlanIDs"></param>
        /// <returns></returns>
        public bool DeleteByGatPlanIDs(string pPurPlanIDs)
        {
            bool bRet = false;
            if (string.IsNullOrEmpty(pPurPlanIDs))
            {
                throw new Exception("ApprovalApplicationDal->DeleteByGatPlanIDs[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;
            try
            {
                QueryParameterCollection parms = new QueryParameterCollection();
                // Uses the same IN-list expansion as SelectByPurchasePlanIds. Returns true when at
                // least one row was removed.
                strSql = string.Format("delete from {0} where PURCHASE_PLAN_ID in {1}", TableName, BuildInList(pPurPlanIDs, parms));

                bRet = DataAccess.ExecuteNonQuery(strSql, parms) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByGatPlanIDs:{1}\nSQL:{2}", "ApprovalApplicationDal", ex.Message, strSql));
                throw ex;
            }
            return bRet;
        }


        /// <summary>
        /// 将ID列表字符串（如 ('a','b') 或 (1,2)）拆分为参数，返回参数占位列表
        /// </summary>
        private static string BuildInList(string pIdList, QueryParameterCollection pParms)
        {
            // Outer parentheses are removed only when both are present, so "a,b" and "(a,b)" yield
            // the same items.
            string list = pIdList.Trim();
            if (list.StartsWith("(") && list.EndsWith(")"))
            {
                list = list.Substring(1, list.Length - 2);
            }
            List<string> names = new List<string>();
            int i = 0;
            // The <= bound lets the loop handle the item after the last comma. After that item i
            // equals list.Length, and the closing i++ pushes it past the bound. As a result, an
            // empty list still yields one parameter with an empty string value, and "a," yields
            // "a" and "".
            while (i <= list.Length)
            {
                while (i < list.Length && char.IsWhiteSpace(list[i])) i++;
                StringBuilder value = new StringBuilder();
                string item;
                // In a quoted item, characters up to the closing quote are kept unchanged, spaces
                // included. A doubled quote stands for one quote, so 'b''c' gives b'c. Without a
                // closing quote, the rest of the list is taken.
                if (i < list.Length && list[i] == '\'')
                {
                    i++;
                    while (i < list.Length)
                    {
                        if (list[i] == '\'')
                        {
                            if (i + 1 < list.Length && list[i + 1] == '\'')
                            {
                                value.Append('\'');
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        value.Append(list[i++]);
                    }
                    while (i < list.Length && list[i] != ',') i++;
                    item = value.ToString();
                }
                else
                {
                    while (i < list.Length && list[i] != ',') value.Append(list[i++]);
                    // Unquoted items run to the next comma and are trimmed, so " 3 " gives "3".
                    item = value.ToString().Trim();
                }
                // Names come from the running count: @PURCHASE_PLAN_ID0, @PURCHASE_PLAN_ID1 and so
                // on. Each call is given a fresh collection, so the names stay unique within it.
                string name = "@PURCHASE_PLAN_ID" + names.Count;
                pParms.Add(name, item);
                names.Add(name);
                // Steps over the comma, or past the end of the list after the final item.
                i++;
            }
            // Worked example: "('a','b''c', 3)" returns
            // "(@PURCHASE_PLAN_ID0,@PURCHASE_PLAN_ID1,@PURCHASE_PLAN_ID2)" with values a, b'c and
            // 3.
            return "(" + string.Join(",", names) + ")";
        }

        /// <summary>
        /// Deletes the group with its own statement rather than DeleteByCondation. It therefore has
        /// no empty-condition check and no error logging, and it does not report how many rows
        /// went.
        /// </summary>
        public void DeleteByPlanID(string planID)
        {
            QueryParameterCollection parms = new QueryParameterCollection();
            parms.Add("PlanID", planID);

            StringBuilder strBuilder = new StringBuilder();

            strBuilder.AppendFormat("delete from {0}", TableName);
            strBuilder.AppendLine();
            strBuilder.AppendLine("where APPLY_GROUP_ID = @PlanID");

            int result = DataAccess.ExecuteNonQuery(strBuilder.ToString(), parms);
        }


        #region 构造函数

        public ApprovalApplicationDal()
        { 
        }

        public ApprovalApplicationDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region 数据操作

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns></returns>
        public List<ApprovalApplicationModel> SelectAll()
        {
            // Unlike the condition-based queries, this returns an empty list rather than null when
            // the table has no rows. Both database-type branches build the same statement.
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MSSql2005)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ApprovalApplicationDal", ex.Message, strSql));
                throw ex;
            }

            // dt is read only after a successful query, because any failure above has already been
            // rethrown.
            List<ApprovalApplicationModel> modelList = new List<ApprovalApplicationModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                modelList.Add(this.DataRowToModel(dr));
            }

            return modelList;

        }


        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="pCondation">查询条件(sql的where之后的字符，假设是带有参数的，参数必须按顺序方式传递)</param>
        /// <param name="pCollection">查询参数集合</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition without parameters is refused, so unfiltered reads must use SelectAll.
            // pCondation is placed verbatim after WHERE, so values have to travel in pCollection.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ApprovalApplicationDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;


            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MSSql2005)
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // Only the first result table is used, and it can be empty. Callers check the row
                // count before mapping.
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ApprovalApplicationDal", ex.Message, strSql));
                throw ex;
            }

            return dt;
        }

        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="pApplicationCode">申请单编号</param>
        /// <returns></returns>
        public ApprovalApplicationModel SelectOneByPrimary(string pApplicationCode)
        {
            QueryParameterCollection parms = new QueryParameterCollection();
            parms.Add("@APPLICATION_CODE", pApplicationCode);

            // Only the first matching row is mapped, and null means no row has this code.
            DataTable dt = this.SelectByCondation("APPLICATION_CODE=@APPLICATION_CODE", parms);

            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }

            return null;
        }


        /// <summary>
        /// 插入ApprovalApplication表数据，成功返回true，失败返回false
        /// </summary>
        /// <param name="pApprovalApplication"></param>
        /// <returns></returns>
        public bool Insert(ApprovalApplicationModel pApprovalApplication)
        {
            bool bRet = false;

            string strSql = string.Empty;
            // Placeholders follow the same order as ColNames, so each value lands in its own
            // column.
            string pParamNames = "@APPLICATION_CODE,@APPLY_GROUP_ID,@TEMPLAT_CODE,@SUBMIT_PERSON,@SUBMIT_TIME";//参数名列表
            string pColumns = ColNames; //需要操作的列

            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.MSSql2005)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, pColumns, pParamNames);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, pColumns, pParamNames);
                }

                QueryParameterCollection parmsTemp = new QueryParameterCollection();

                // Empty strings are replaced by null on the caller's model itself. After Insert,
                // the passed object holds null wherever it held "".
                if (pApprovalApplication.ApplicationCode != null && pApprovalApplication.ApplicationCode.Length == 0)
                    pApprovalApplication.ApplicationCode = null;
                parmsTemp.Add("@APPLICATION_CODE", pApprovalApplication.ApplicationCode);

                if (pApprovalApplication.ApplyGroupId != null && pApprovalApplication.ApplyGroupId.Length == 0)
                    pApprovalApplication.ApplyGroupId = null;
                parmsTemp.Add("@APPLY_GROUP_ID", pApprovalApplication.ApplyGroupId);

                if (pApprovalApplication.TemplatCode != null && pApprovalApplication.TemplatCode.Length == 0)
                    pApprovalApplication.TemplatCode = null;
                parmsTemp.Add("@TEMPLAT_CODE", pApprovalApplication.TemplatCode);

                if (pApprovalApplication.SubmitPerson != null && pApprovalApplication.SubmitPerson.Length == 0)
                    pApprovalApplication.SubmitPerson = null;
                parmsTemp.Add("@SUBMIT_PERSON", pApprovalApplication.SubmitPerson);

                // SubmitTime is passed as it is, with no empty or default check.
                parmsTemp.Add("@SUBMIT_TIME", pApprovalApplication.SubmitTime);

                // True when the insert affected a row. A database error is logged and rethrown
                // instead of returning false.
                bRet = DataAccess.ExecuteNonQuery(strSql, parmsTemp) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ApprovalApplicationDal", ex.Message, strSql));
                throw ex;
            }
            return bRet;
        }

        /// <summary>
        /// 更新ApprovalApplication表对应的Model对象，成功返回true，失败返回false
        /// </summary>
        /// <param name="pApprovalApplication">更新的数据模型</param>
        /// <returns></returns>
        public bool Update(ApprovalApplicationModel pApprovalApplication)
        {
            bool bRet = false;
            string strSql = string.Empty;

            // Every non-key column is overwritten, so fields left unset on the model are written
            // too. APPLICATION_CODE only selects the row.
            string pFieldNameValue = "[APPLY_GROUP_ID]=@APPLY_GROUP_ID,[TEMPLAT_CODE]=@TEMPLAT_CODE,[SUBMIT_PERSON]=@SUBMIT_PERSON,[SUBMIT_TIME]=@SUBMIT_TIME";
            string pCondition = "[APPLICATION_CODE]=@APPLICATION_CODE";


            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MSSql2005)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, pFieldNameValue, pCondition);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, pFieldNameValue, pCondition);
                }

                QueryParameterCollection parmsTemp = new QueryParameterCollection();

                // Same empty-to-null step as Insert, and it also changes the caller's model.
                if (pApprovalApplication.ApplyGroupId != null && pApprovalApplication.ApplyGroupId.Length == 0)
                    pApprovalApplication.ApplyGroupId = null;
                parmsTemp.Add("@APPLY_GROUP_ID", pApprovalApplication.ApplyGroupId);

                if (pApprovalApplication.TemplatCode != null && pApprovalApplication.TemplatCode.Length == 0)
                    pApprovalApplication.TemplatCode = null;
                parmsTemp.Add("@TEMPLAT_CODE", pApprovalApplication.TemplatCode);

                if (pApprovalApplication.SubmitPerson != null && pApprovalApplication.SubmitPerson.Length == 0)
                    pApprovalApplication.SubmitPerson = null;
                parmsTemp.Add("@SUBMIT_PERSON", pApprovalApplication.SubmitPerson);

                parmsTemp.Add("@SUBMIT_TIME", pApprovalApplication.SubmitTime);

                // The key parameter is added last, matching where its placeholder appears in the
                // statement. It gets no empty-to-null step.
                parmsTemp.Add("@APPLICATION_CODE", pApprovalApplication.ApplicationCode);


                // False means no row had this APPLICATION_CODE.
                bRet = DataAccess.ExecuteNonQuery(strSql, parmsTemp) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ApprovalApplicationDal", ex.Message, strSql));
                throw ex;
            }
            return bRet;
        }

        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <param name="pCondation">删除条件(sql的where之后的字符，假设是带有参数的，参数必须按顺序方式传递)</param>
        /// <param name="pCollection">删除参数集合</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool bRet = false;
            // Same guard as SelectByCondation: without a condition and at least one parameter, an
            // exception is thrown. A whole-table delete therefore cannot go through here.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ApprovalApplicationDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MSSql2005)
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True when one or more rows were removed.
                bRet = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ApprovalApplicationDal", ex.Message, strSql));
                throw ex;
            }
            return bRet;
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="pApplicationCode">申请单编号</param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pApplicationCode)
        {
            QueryParameterCollection parms = new QueryParameterCollection();
            parms.Add("@APPLICATION_CODE", pApplicationCode);
            // Deletes at most the rows whose code matches. Returns false when none existed.
            return DeleteByCondation("APPLICATION_CODE=@APPLICATION_CODE", parms);
        }

        /// <summary>
        ///  返回数据行
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public ApprovalApplicationModel DataRowToModel(DataRow dr)
		{
			// Each property is set only when its column exists and holds a non-DBNull value, so
			// the mapper also accepts tables with fewer columns. Missing values keep the model's
			// defaults, and string values are trimmed.
			ApprovalApplicationModel model = new ApprovalApplicationModel();		
			
							
			if (dr.Table.Columns.Contains("APPLICATION_CODE") && dr["APPLICATION_CODE"] != null && !Convert.IsDBNull(dr["APPLICATION_CODE"]))
			{
				model.ApplicationCode = dr["APPLICATION_CODE"].ToString().Trim();
			}
			
					
							
			if (dr.Table.Columns.Contains("APPLY_GROUP_ID") && dr["APPLY_GROUP_ID"] != null && !Convert.IsDBNull(dr["APPLY_GROUP_ID"]))
			{
				model.ApplyGroupId = dr["APPLY_GROUP_ID"].ToString().Trim();
			}
			
					
							
			if (dr.Table.Columns.Contains("TEMPLAT_CODE") && dr["TEMPLAT_CODE"] != null && !Convert.IsDBNull(dr["TEMPLAT_CODE"]))
			{
				model.TemplatCode = dr["TEMPLAT_CODE"].ToString().Trim();
			}
			
					
							
			if (dr.Table.Columns.Contains("SUBMIT_PERSON") && dr["SUBMIT_PERSON"] != null && !Convert.IsDBNull(dr["SUBMIT_PERSON"]))
			{
				model.SubmitPerson = dr["SUBMIT_PERSON"].ToString().Trim();
			}
			
					
						
			if (dr.Table.Columns.Contains("SUBMIT_TIME") && dr["SUBMIT_TIME"] != null && !Convert.IsDBNull(dr["SUBMIT_TIME"]))
			{
				// SUBMIT_TIME is read through its string form and DateTime.TryParse, which uses
				// the current culture. A value that fails to parse is skipped without an error.
				string sValue = dr["SUBMIT_TIME"].ToString().Trim();
				if (!string.IsNullOrEmpty(sValue))
				{
					DateTime temp;
					if (DateTime.TryParse(sValue, out temp))
					{
						model.SubmitTime = temp;
					}
				}
			}
		    		

			return model;
		}
	    #endregion
	}
}
