#region << 版　 本　 注 　释 >>
/*
 * 版本： 1.0.0
 * 功能描述：增删改查库操作类
 * 时　　间：2017/6/4 15:43:22
*/
#endregion

using System;
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 类:StaGovServiceItemHjDal
    /// </summary>
    public class StaGovServiceItemHjDal : DalBase
    {
		#region Member Variables
        
		/// <summary>
        /// 列集的字符形式
        /// </summary>
		const string ColNames = "[ID],[PUR_STATISTICS_CODE],[PUR_ITEM_NAME],[TYPE],[STATISTIC_TYPE],[SORT_INFO],[SERV_PROJ_TYPE_NAME],[SERV_PROJ_TYPE_CODE],[PRE_MONEY],[CONTRACT_MONEY],[CENTRALIZED_PUR],[DEP_CENTRALIZED_PUR],[DISPERSION_PUR],[PUB_TENDER],[INVITE_TENDER],[COMPETE_NEGO],[COMPETE_TALK],[SINGLE_SOURCE],[OTHER_PURCHASE],[INQUIRY_PRICE],[AGREE_ONLINE_BIND],[FIX_POIN_TPUR]";
        
		/// <summary>
        /// 表名称
        /// </summary>
		const string TableName = "STA_GOV_SERVICE_ITEM_HJ";

        #endregion

		#region << 构　　造　　函　　数 >>
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public StaGovServiceItemHjDal() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess"></param>
        public StaGovServiceItemHjDal(IDataAccess pDataaccess)
            : base(pDataaccess)
		{
        }
		#endregion

		#region <<public 方  法>>
        /// <summary>
        /// 获取表(STA_GOV_SERVICE_ITEM_HJ)的所有信息。
        /// </summary>
        /// <returns>所有信息对象。</returns>
        public List<StaGovServiceItemHjModel> SelectAll()
        {
            // strSQL starts empty so the catch block can still log it if the failure comes before
            // the statement is built.
            string strSQL = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same statement: all ColNames columns with no WHERE
                // clause, so every row of the table is returned whatever DatabaseType is set.
                if (PersistenceProperty.DatabaseType == DatabaseType.MySql)
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is read, since the statement yields
                // one result set.
                dt = DataAccess.ExecuteDataset(strSQL).Tables[0];

            }
            catch (Exception exception)
            {
                // The log entry holds the class, method, message and SQL text. The exception is
                // then rethrown, so callers still see the failure and dt is never read on this
                // path.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovServiceItemHjDal", exception.Message, strSQL));
                throw exception;
            }
            // Mapping runs outside the try, so an error inside DataRowToModel is not logged by
            // this method. The list is sized to the row count, and an empty table gives an empty
            // list rather than null.
            List<StaGovServiceItemHjModel> staGovServiceItemHjModelList = new List<StaGovServiceItemHjModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row goes through DataRowToModel, so a column holding DBNull leaves the
                // matching model property at its default.
                staGovServiceItemHjModelList.Add(DataRowToModel(dr));
            }
            return staGovServiceItemHjModelList;
        }

        /// <summary>
        /// 根据条件查询(表STA_GOV_SERVICE_ITEM_HJ)的所有信息并用DataTable返回。
        /// </summary>
        /// <param name="pCondation">查询条件，SQL风格。</param>
        /// <param name="pCollection">F2P的参数集。</param>
        /// <returns>所有信息(DataTable)。</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // The guard needs both a non-empty condition and at least one parameter, so a
            // condition without parameters, such as a literal filter, is rejected here. A null
            // pCollection throws NullReferenceException at Count before the guard's own exception
            // is raised.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0) { throw new Exception("StaGovServiceItemHjDal->SelectByCondation[0]->查询条件不能为空。"); }
            string strSQL = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MySql)
                {
                    // pCondation is placed after WHERE exactly as written, so every parameter name
                    // it uses needs an entry in pCollection. For example, the condition
                    // "[TYPE]=@TYPE" pairs with a collection that holds "@TYPE".
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Unlike SelectAll, the raw DataTable is returned without mapping rows to models,
                // and its columns follow ColNames.
                dt = DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];
            }
            catch (Exception exception)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovServiceItemHjDal", exception.Message, strSQL));
                throw exception;
            }
            return dt;
        }

        /// <summary>
        /// 通过实体添加一条记录。
        /// </summary>
        /// <param name="pStaGovServiceItemHj">要添加的实体。</param>
        /// <returns>添加成功标记</returns>
        public bool Insert(StaGovServiceItemHjModel pStaGovServiceItemHj)
        {
            bool result = false;
            string strSQL = string.Empty;
            // The placeholders follow ColNames in the same order, and the insert pairs columns
            // with values by position. A column added to ColNames therefore needs its placeholder
            // at the same index here and an Add call below.
            string strParameters = "@ID,@PUR_STATISTICS_CODE,@PUR_ITEM_NAME,@TYPE,@STATISTIC_TYPE,@SORT_INFO,@SERV_PROJ_TYPE_NAME,@SERV_PROJ_TYPE_CODE,@PRE_MONEY,@CONTRACT_MONEY,@CENTRALIZED_PUR,@DEP_CENTRALIZED_PUR,@DISPERSION_PUR,@PUB_TENDER,@INVITE_TENDER,@COMPETE_NEGO,@COMPETE_TALK,@SINGLE_SOURCE,@OTHER_PURCHASE,@INQUIRY_PRICE,@AGREE_ONLINE_BIND,@FIX_POIN_TPUR";
            string strColNames = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MySql)
                {
                    // All 22 columns are written, ID included, so the key value comes from the
                    // model and not from the database.
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, strColNames, strParameters);
                }
                else
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, strColNames, strParameters);
                }
                // Each placeholder gets one parameter whose name matches strParameters exactly.
                // The model properties are passed as they are, with no conversion in this method.
                QueryParameterCollection paramCollection = new QueryParameterCollection();
                paramCollection.Add("@ID", pStaGovServiceItemHj.Id);
                paramCollection.Add("@PUR_STATISTICS_CODE", pStaGovServiceItemHj.PurStatisticsCode);
                paramCollection.Add("@PUR_ITEM_NAME", pStaGovServiceItemHj.PurItemName);
                paramCollection.Add("@TYPE", pStaGovServiceItemHj.Type);
                paramCollection.Add("@STATISTIC_TYPE", pStaGovServiceItemHj.StatisticType);
                paramCollection.Add("@SORT_INFO", pStaGovServiceItemHj.SortInfo);
                paramCollection.Add("@SERV_PROJ_TYPE_NAME", pStaGovServiceItemHj.ServProjTypeName);
                paramCollection.Add("@SERV_PROJ_TYPE_CODE", pStaGovServiceItemHj.ServProjTypeCode);
                paramCollection.Add("@PRE_MONEY", pStaGovServiceItemHj.PreMoney);
                paramCollection.Add("@CONTRACT_MONEY", pStaGovServiceItemHj.ContractMoney);
                paramCollection.Add("@CENTRALIZED_PUR", pStaGovServiceItemHj.CentralizedPur);
                paramCollection.Add("@DEP_CENTRALIZED_PUR", pStaGovServiceItemHj.DepCentralizedPur);
                paramCollection.Add("@DISPERSION_PUR", pStaGovServiceItemHj.DispersionPur);
                paramCollection.Add("@PUB_TENDER", pStaGovServiceItemHj.PubTender);
                paramCollection.Add("@INVITE_TENDER", pStaGovServiceItemHj.InviteTender);
                paramCollection.Add("@COMPETE_NEGO", pStaGovServiceItemHj.CompeteNego);
                paramCollection.Add("@COMPETE_TALK", pStaGovServiceItemHj.CompeteTalk);
                paramCollection.Add("@SINGLE_SOURCE", pStaGovServiceItemHj.SingleSource);
                paramCollection.Add("@OTHER_PURCHASE", pStaGovServiceItemHj.OtherPurchase);
                paramCollection.Add("@INQUIRY_PRICE", pStaGovServiceItemHj.InquiryPrice);
                paramCollection.Add("@AGREE_ONLINE_BIND", pStaGovServiceItemHj.AgreeOnlineBind);
                paramCollection.Add("@FIX_POIN_TPUR", pStaGovServiceItemHj.FixPoinTpur);
                // Success means at least one row was affected. A database error goes to the catch
                // and is rethrown instead of turning into false.
                result = DataAccess.ExecuteNonQuery(strSQL, paramCollection) > 0;
            }
            catch (Exception exception)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovServiceItemHjDal", exception.Message, strSQL));
                throw exception;
            }
            return result;
        }

        /// <summary>
        /// 通过实体更新记录（全字段更新）。
        /// </summary>
        /// <param name="pStaGovServiceItemHj">根据实体的值更新，实体必须包含主键。</param>
        /// <returns>更新成功标记</returns>
        public bool Update(StaGovServiceItemHjModel pStaGovServiceItemHj)
        {
            bool result = false;
            string strSQL = string.Empty;
            // The SET list covers every column, so fields left unset on the model overwrite the
            // stored values with whatever the model holds. ID is in the list and bound to the same
            // @ID used in the WHERE clause, so the key is rewritten with its own value.
            string strSetCondition = "[ID]=@ID,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[TYPE]=@TYPE,[STATISTIC_TYPE]=@STATISTIC_TYPE,[SORT_INFO]=@SORT_INFO,[SERV_PROJ_TYPE_NAME]=@SERV_PROJ_TYPE_NAME,[SERV_PROJ_TYPE_CODE]=@SERV_PROJ_TYPE_CODE,[PRE_MONEY]=@PRE_MONEY,[CONTRACT_MONEY]=@CONTRACT_MONEY,[CENTRALIZED_PUR]=@CENTRALIZED_PUR,[DEP_CENTRALIZED_PUR]=@DEP_CENTRALIZED_PUR,[DISPERSION_PUR]=@DISPERSION_PUR,[PUB_TENDER]=@PUB_TENDER,[INVITE_TENDER]=@INVITE_TENDER,[COMPETE_NEGO]=@COMPETE_NEGO,[COMPETE_TALK]=@COMPETE_TALK,[SINGLE_SOURCE]=@SINGLE_SOURCE,[OTHER_PURCHASE]=@OTHER_PURCHASE,[INQUIRY_PRICE]=@INQUIRY_PRICE,[AGREE_ONLINE_BIND]=@AGREE_ONLINE_BIND,[FIX_POIN_TPUR]=@FIX_POIN_TPUR";
            // The target row is chosen only by the model's Id.
            string strCondition = "[ID]=@ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MySql)
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, strSetCondition, strCondition);
                }
                else
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, strSetCondition, strCondition);
                }
                QueryParameterCollection paramCollection = new QueryParameterCollection();


                // @ID serves both the SET list and the WHERE clause, so this one Add covers both
                // uses.
                paramCollection.Add("@ID", pStaGovServiceItemHj.Id);
                paramCollection.Add("@PUR_STATISTICS_CODE", pStaGovServiceItemHj.PurStatisticsCode);
                paramCollection.Add("@PUR_ITEM_NAME", pStaGovServiceItemHj.PurItemName);
                paramCollection.Add("@TYPE", pStaGovServiceItemHj.Type);
                paramCollection.Add("@STATISTIC_TYPE", pStaGovServiceItemHj.StatisticType);
                paramCollection.Add("@SORT_INFO", pStaGovServiceItemHj.SortInfo);
                paramCollection.Add("@SERV_PROJ_TYPE_NAME", pStaGovServiceItemHj.ServProjTypeName);
                paramCollection.Add("@SERV_PROJ_TYPE_CODE", pStaGovServiceItemHj.ServProjTypeCode);
                paramCollection.Add("@PRE_MONEY", pStaGovServiceItemHj.PreMoney);
                paramCollection.Add("@CONTRACT_MONEY", pStaGovServiceItemHj.ContractMoney);
                paramCollection.Add("@CENTRALIZED_PUR", pStaGovServiceItemHj.CentralizedPur);
                paramCollection.Add("@DEP_CENTRALIZED_PUR", pStaGovServiceItemHj.DepCentralizedPur);
                paramCollection.Add("@DISPERSION_PUR", pStaGovServiceItemHj.DispersionPur);
                paramCollection.Add("@PUB_TENDER", pStaGovServiceItemHj.PubTender);
                paramCollection.Add("@INVITE_TENDER", pStaGovServiceItemHj.InviteTender);
                paramCollection.Add("@COMPETE_NEGO", pStaGovServiceItemHj.CompeteNego);
                paramCollection.Add("@COMPETE_TALK", pStaGovServiceItemHj.CompeteTalk);
                paramCollection.Add("@SINGLE_SOURCE", pStaGovServiceItemHj.SingleSource);
                paramCollection.Add("@OTHER_PURCHASE", pStaGovServiceItemHj.OtherPurchase);
                paramCollection.Add("@INQUIRY_PRICE", pStaGovServiceItemHj.InquiryPrice);
                paramCollection.Add("@AGREE_ONLINE_BIND", pStaGovServiceItemHj.AgreeOnlineBind);
                paramCollection.Add("@FIX_POIN_TPUR", pStaGovServiceItemHj.FixPoinTpur);
                // If no row has the given Id, zero rows are affected and the method returns false
                // rather than throwing.
                result = DataAccess.ExecuteNonQuery(strSQL, paramCollection) > 0;

            }
            catch (Exception exception)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovServiceItemHjDal", exception.Message, strSQL));
                throw exception;
            }
            return result;
        }

        /// <summary>
        /// 根据条件删除记录。
        /// </summary>
        /// <param name="pCondation">删除条件，SQL风格。</param>
        /// <param name="pCollection">F2P的参数集。</param>
        /// <returns>删除成功标记</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // The same rule as SelectByCondation applies here: a condition and at least one
            // parameter are required. This stops an empty condition from producing a delete with
            // no filter.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0) { throw new Exception("StaGovServiceItemHjDal->SelectByCondation[0]->删除条件不能为空。"); }
            string strSQL = string.Empty;
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.MySql)
                {
                    // Every row matching pCondation is deleted, so one call may remove many rows.
                    // The result is true if at least one row was removed.
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // The caller's collection is bound as given, so its names must match the
                // placeholders written in pCondation.
                result = DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0;
               
            }
            catch (Exception exception)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovServiceItemHjDal", exception.Message, strSQL));
                throw exception;
            }
            return result;
        }
        /// <summary>
        /// 通过DataRow初始化实体
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public StaGovServiceItemHjModel DataRowToModel(DataRow dr)
        {
            // Properties that are not set below keep whatever value the model's constructor gives
            // them.
            StaGovServiceItemHjModel model = new StaGovServiceItemHjModel();

            // Contains is checked first so the method accepts tables that hold only some of the
            // columns, such as one from a narrower query. A missing column is skipped instead of
            // throwing.
            if (dr.Table.Columns.Contains("ID"))
            {
                // A database NULL comes back from the row as DBNull, which the second test
                // catches, so the property keeps its default.
                if (dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
				{
					model.Id = dr["ID"];
                }
            }

            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE"))
            {
                if (dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
				{
					model.PurStatisticsCode = dr["PUR_STATISTICS_CODE"];
                }
            }

            if (dr.Table.Columns.Contains("PUR_ITEM_NAME"))
            {
                if (dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
				{
					model.PurItemName = dr["PUR_ITEM_NAME"];
                }
            }

            if (dr.Table.Columns.Contains("TYPE"))
            {
                if (dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
				{
					model.Type = dr["TYPE"];
                }
            }

            if (dr.Table.Columns.Contains("STATISTIC_TYPE"))
            {
                if (dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
				{
					model.StatisticType = dr["STATISTIC_TYPE"];
                }
            }

            if (dr.Table.Columns.Contains("SORT_INFO"))
            {
                if (dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
				{
					model.SortInfo = dr["SORT_INFO"];
                }
            }

            if (dr.Table.Columns.Contains("SERV_PROJ_TYPE_NAME"))
            {
                if (dr["SERV_PROJ_TYPE_NAME"] != null && !Convert.IsDBNull(dr["SERV_PROJ_TYPE_NAME"]))
				{
					model.ServProjTypeName = dr["SERV_PROJ_TYPE_NAME"];
                }
            }

            if (dr.Table.Columns.Contains("SERV_PROJ_TYPE_CODE"))
            {
                if (dr["SERV_PROJ_TYPE_CODE"] != null && !Convert.IsDBNull(dr["SERV_PROJ_TYPE_CODE"]))
				{
					model.ServProjTypeCode = dr["SERV_PROJ_TYPE_CODE"];
                }
            }

            // The money columns follow the same rule. A NULL PRE_MONEY leaves PreMoney at its
            // default, and the cell object is assigned directly with no Convert call.
            if (dr.Table.Columns.Contains("PRE_MONEY"))
            {
                if (dr["PRE_MONEY"] != null && !Convert.IsDBNull(dr["PRE_MONEY"]))
				{
					model.PreMoney = dr["PRE_MONEY"];
                }
            }

            if (dr.Table.Columns.Contains("CONTRACT_MONEY"))
            {
                if (dr["CONTRACT_MONEY"] != null && !Convert.IsDBNull(dr["CONTRACT_MONEY"]))
				{
					model.ContractMoney = dr["CONTRACT_MONEY"];
                }
            }

            if (dr.Table.Columns.Contains("CENTRALIZED_PUR"))
            {
                if (dr["CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["CENTRALIZED_PUR"]))
				{
					model.CentralizedPur = dr["CENTRALIZED_PUR"];
                }
            }

            if (dr.Table.Columns.Contains("DEP_CENTRALIZED_PUR"))
            {
                if (dr["DEP_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["DEP_CENTRALIZED_PUR"]))
				{
					model.DepCentralizedPur = dr["DEP_CENTRALIZED_PUR"];
                }
            }

            if (dr.Table.Columns.Contains("DISPERSION_PUR"))
            {
                if (dr["DISPERSION_PUR"] != null && !Convert.IsDBNull(dr["DISPERSION_PUR"]))
				{
					model.DispersionPur = dr["DISPERSION_PUR"];
                }
            }

            if (dr.Table.Columns.Contains("PUB_TENDER"))
            {
                if (dr["PUB_TENDER"] != null && !Convert.IsDBNull(dr["PUB_TENDER"]))
				{
					model.PubTender = dr["PUB_TENDER"];
                }
            }

            if (dr.Table.Columns.Contains("INVITE_TENDER"))
            {
                if (dr["INVITE_TENDER"] != null && !Convert.IsDBNull(dr["INVITE_TENDER"]))
				{
					model.InviteTender = dr["INVITE_TENDER"];
                }
            }

            if (dr.Table.Columns.Contains("COMPETE_NEGO"))
            {
                if (dr["COMPETE_NEGO"] != null && !Convert.IsDBNull(dr["COMPETE_NEGO"]))
				{
					model.CompeteNego = dr["COMPETE_NEGO"];
                }
            }

            if (dr.Table.Columns.Contains("COMPETE_TALK"))
            {
                if (dr["COMPETE_TALK"] != null && !Convert.IsDBNull(dr["COMPETE_TALK"]))
				{
					model.CompeteTalk = dr["COMPETE_TALK"];
                }
            }

            if (dr.Table.Columns.Contains("SINGLE_SOURCE"))
            {
                if (dr["SINGLE_SOURCE"] != null && !Convert.IsDBNull(dr["SINGLE_SOURCE"]))
				{
					model.SingleSource = dr["SINGLE_SOURCE"];
                }
            }

            if (dr.Table.Columns.Contains("OTHER_PURCHASE"))
            {
                if (dr["OTHER_PURCHASE"] != null && !Convert.IsDBNull(dr["OTHER_PURCHASE"]))
				{
					model.OtherPurchase = dr["OTHER_PURCHASE"];
                }
            }

            if (dr.Table.Columns.Contains("INQUIRY_PRICE"))
            {
                if (dr["INQUIRY_PRICE"] != null && !Convert.IsDBNull(dr["INQUIRY_PRICE"]))
				{
					model.InquiryPrice = dr["INQUIRY_PRICE"];
                }
            }

            if (dr.Table.Columns.Contains("AGREE_ONLINE_BIND"))
            {
                if (dr["AGREE_ONLINE_BIND"] != null && !Convert.IsDBNull(dr["AGREE_ONLINE_BIND"]))
				{
					model.AgreeOnlineBind = dr["AGREE_ONLINE_BIND"];
                }
            }

            // The names tested here must match ColNames without the brackets, because DataTable
            // column names carry none. If a name differs, its property is silently left unfilled.
            if (dr.Table.Columns.Contains("FIX_POIN_TPUR"))
            {
                if (dr["FIX_POIN_TPUR"] != null && !Convert.IsDBNull(dr["FIX_POIN_TPUR"]))
				{
					model.FixPoinTpur = dr["FIX_POIN_TPUR"];
                }
            }

            // A model is returned even when no column matched. For a row from a table that has
            // none of these columns, the result is a default-constructed model.
            return model;
        }
        #endregion 
    }
}
