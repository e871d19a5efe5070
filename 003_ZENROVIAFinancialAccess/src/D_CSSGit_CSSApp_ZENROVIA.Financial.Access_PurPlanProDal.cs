/*
 * Reads and writes rows of the PUR_PLAN_PRO table through DataAccess, turning entity objects into
 * named parameter lists and result rows back into entities. The key-based select and delete build
 * a one-parameter condition on PUR_PLAN_PRO_CODE and pass it to the general condition-based select
 * and delete, which place the condition text into fixed SQL templates. Insert and update build
 * their own statements and bind one parameter per column. Every method picks its SQL by
 * PersistenceProperty.DatabaseType, though each pair of branches produces the same text. Most
 * methods log a failure and rethrow it; the joined name search logs it and returns null instead.
 */
using System;
using System.Data;
using System.Data.Common;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access {
	/// <summary>
	/// 政采计划项目表 本层作用：1：提供PUR_PLAN_PRO对象需要的相关表的增加修改删除查询，以及对象到表的映射方法。  
	/// 				 2：该对象与实体构成对应的关系：  
	/// 				 	1）通常情况下一个实体对应一个表  
	/// 				 	2）实体即可以配置到Model中也可以配置到Dto中。    Dto:用于多表（包括视图）之间的映射。   说明：不属于一个表的属性放到Dto对象中。  
	/// 				 3：提供表操作的同事，会提供类中本对象的相关所有参数的查询及修改的方法集，这样可以保证对象属性和数据库表的字包括及运行时类型和数据库类型相对应（但不能保证一定是这样的）。  
	/// 				 4：提供特殊字段匹配的方法    
	/// 				 5：提示：如果是特殊情况请根据实际需求直接修改或增加方法。  
	/// 				 6:方法集:    
	/// 				 1）查询所有方法  
	/// 				 2）按主键查询单个实体  
	/// 				 3）增加方法  
	/// 				 4）修改方法  
	/// 				 5）按参数删除方法  
	/// 				 6）按主键删除方法  
	///				PS：数据层根据自身需求，添加业务方法  
	/// </summary>
	public class PurPlanProDal : DalBase
	{
		/// <summary>
		/// Column list shared by the select and insert statements; its order must match the insert
		/// placeholder list, because the two are written side by side into one statement.
		/// </summary>
		private const String ColNames = "PUR_PLAN_PRO_CODE,PUR_PLAN_PRO_NAME,PUR_UNIT_ID,GPMS_YEAR,OPERAT_PERSON,OPERAT_TIME,STATE";
		private const String TableName = "PUR_PLAN_PRO";

		public PurPlanProDal(){

		}
		public PurPlanProDal(IDataAccess pDataaccess)
			: base(pDataaccess) {
			
		}
		#region  方法集
		
		//所有该表都具有的 ： select insert update delete 
		//特有的一般表的主键或为一个：进行的方法有 按主键查询方法 按主键删除方法 
		//特有的一般表的主键或为两个：进行的方法有 按联合主键查询方法 按联合主键删除方法 
		//特有的多对一，多对多，一对多的，多方有几个查询的列或组，有几个：进行的方法有 按相应列进行删除及用相应的列进行查询的方法 
		//对于一对一的，自己定义方法,根据具体生成的方法进行自定义 
		
		/// <summary>
		/// 查询行数据，返回DataTable
		/// 依赖数据层的类型：SQL(ZENROVIA),ORACLE(IFSS),MySql（IDMSS）
		/// </summary>
		/// <param name="pCondation">过滤条件：如：GOODS_ID=@GOODS_ID</param>
		/// <param name="pCollection">表对应的参数列表，所有列都有的参数</param>
		/// <returns>用于查询返回DataTable</returns>
		public DataTable SelectByCondation(String pCondation, QueryParameterCollection pCollection){
			// The caller must give a non-empty condition and at least one parameter, so a query
			// with no parameter can't go through here; a null collection fails on the Count check
			// with a NullReferenceException before any SQL is built.
			if (String.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("PurPlanProDal->SelectByCondation[0]->查询条件不能为空。");
			}
			String sqlStr = String.Empty;
			try {
				// Both branches build the same statement, so the database type does not change the
				// SQL text here.
				if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
				{
					// pCondation is placed as-is after "where", so any values in it should be
					// passed as parameters in pCollection rather than written into the text.
					sqlStr = String.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else
				{
					sqlStr = String.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				// Only the first table of the returned DataSet is used, since a single select
				// yields one result table.
				return DataAccess.ExecuteDataset(sqlStr, pCollection).Tables[0];
			}
			catch (Exception ex) {
				// The SQL text is logged along with the message before the exception is rethrown
				// to the caller.
				Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurPlanProDal", ex.Message, sqlStr));
				throw ex;
			}
			finally
			{
			}
		}
		/// <summary>
		/// 按主键查询方法，返回一个Model的实体
		/// 依赖数据层的类型：SQL(ZENROVIA),ORACLE(IFSS),MySql（IDMSS）
		/// </summary>
		/// <param name="pPurPlanProCode">实体PurPlanProModel的实体PurPlanProCode</param>
		/// <returns>用于查询返回的Model</returns>
		public PurPlanProModel SelectOneByPrimary(String pPurPlanProCode){
			// Wraps the key in a one-parameter condition so the lookup reuses SelectByCondation
			// and its checks and logging.
			QueryParameterCollection collection = new QueryParameterCollection();
			QueryParameter parameter = new QueryParameter("@PUR_PLAN_PRO_CODE", pPurPlanProCode);
			collection.Add(parameter);
			DataTable dt = SelectByCondation("PUR_PLAN_PRO_CODE=@PUR_PLAN_PRO_CODE", collection);
			// Returns the first matching row mapped to an entity, or null when nothing matches;
			// for example, an unknown code gives an empty table and therefore null.
			if (dt != null && dt.Rows.Count > 0)
			{
				return DataRowToModel(dt.Rows[0]);
			}
			return null;
		}
		/// <summary>
		/// 新增记录
		/// 依赖数据层的类型：SQL(ZENROVIA),ORACLE(IFSS),MySql（IDMSS）
		/// </summary>
		/// <param name="pPurPlanPro">表PUR_PLAN_PRO对应的实体参数</param>
		/// <returns>成功:true;不成功:false </returns>
		public Boolean Insert(PurPlanProModel pPurPlanPro){
			Boolean value = false;
			//Column
			String ColValue = "@PUR_PLAN_PRO_CODE,@PUR_PLAN_PRO_NAME,@PUR_UNIT_ID,@GPMS_YEAR,@OPERAT_PERSON,@OPERAT_TIME,@STATE";
			// The placeholder names in ColValue follow the same order as ColNames, so the
			// statement pairs each column with its parameter.
			String ColName = ColNames;
			String sqlStr = string.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
				{
					sqlStr = String.Format("insert into {0}({1}) values({2}) ", TableName, ColName, ColValue);
				}
				else
				{
					sqlStr = String.Format("insert into {0}({1}) values({2}) ", TableName, ColName, ColValue);
				}
				// One parameter is added for each column in the statement, and each name matches a
				// placeholder in ColValue.
				QueryParameterCollection collection = new QueryParameterCollection();
				QueryParameter parameter = null;
				parameter = new QueryParameter("@PUR_PLAN_PRO_CODE", pPurPlanPro.PurPlanProCode);
				collection.Add(parameter);
				parameter = new QueryParameter("@PUR_PLAN_PRO_NAME", pPurPlanPro.PurPlanProName);
				collection.Add(parameter);
				parameter = new QueryParameter("@PUR_UNIT_ID", pPurPlanPro.PurUnitId);
				collection.Add(parameter);
				parameter = new QueryParameter("@GPMS_YEAR", pPurPlanPro.GpmsYear);
				collection.Add(parameter);
				parameter = new QueryParameter("@OPERAT_PERSON", pPurPlanPro.OperatPerson);
				collection.Add(parameter);
				parameter = new QueryParameter("@OPERAT_TIME", pPurPlanPro.OperatTime);
				collection.Add(parameter);
				parameter = new QueryParameter("@STATE", pPurPlanPro.State);
				collection.Add(parameter);
            
				// Success means at least one row was affected; a normal single insert reports 1
				// and so returns true.
				value = DataAccess.ExecuteNonQuery(sqlStr, collection) > 0;
			}
			catch (Exception ex) {
				Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurPlanProDal", ex.Message, sqlStr));
				throw ex;
			}
			finally
			{
			}
			return value;
		}
		/// <summary>
		/// 更新记录
		/// 依赖数据层的类型：SQL(ZENROVIA),ORACLE(IFSS),MySql（IDMSS）
		/// </summary>
		/// <param name="pPurPlanPro">表PUR_PLAN_PRO对应的实体参数</param>
		/// <returns>成功:true;不成功:false </returns>
		public Boolean Update(PurPlanProModel pPurPlanPro){
			Boolean value = false;
			// The set list covers every column except PUR_PLAN_PRO_CODE, which stays fixed and is
			// used only to find the row.
			String ColValue = "PUR_PLAN_PRO_NAME=@PUR_PLAN_PRO_NAME,PUR_UNIT_ID=@PUR_UNIT_ID,GPMS_YEAR=@GPMS_YEAR,OPERAT_PERSON=@OPERAT_PERSON,OPERAT_TIME=@OPERAT_TIME,STATE=@STATE";
			String Condation = "PUR_PLAN_PRO_CODE=@PUR_PLAN_PRO_CODE";
			String sqlStr = string.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
				{
					sqlStr = String.Format("update {0} set {1} where {2}", TableName, ColValue, Condation);
				}
				else
				{
					sqlStr = String.Format("update {0} set {1} where {2}", TableName, ColValue, Condation);
				}
            
				QueryParameterCollection collection = new QueryParameterCollection();
				QueryParameter parameter = null;
				parameter = new QueryParameter("@PUR_PLAN_PRO_NAME", pPurPlanPro.PurPlanProName);
				collection.Add(parameter);
				parameter = new QueryParameter("@PUR_UNIT_ID", pPurPlanPro.PurUnitId);
				collection.Add(parameter);
				parameter = new QueryParameter("@GPMS_YEAR", pPurPlanPro.GpmsYear);
				collection.Add(parameter);
				parameter = new QueryParameter("@OPERAT_PERSON", pPurPlanPro.OperatPerson);
				collection.Add(parameter);
				parameter = new QueryParameter("@OPERAT_TIME", pPurPlanPro.OperatTime);
				collection.Add(parameter);
				parameter = new QueryParameter("@STATE", pPurPlanPro.State);
				collection.Add(parameter);
				// The key parameter is added last, after the set values, matching where it appears
				// in the statement text.
				parameter = new QueryParameter("@PUR_PLAN_PRO_CODE", pPurPlanPro.PurPlanProCode);
				collection.Add(parameter);
            
				// Returns false when no row has the given code, since zero rows are affected.
				value = DataAccess.ExecuteNonQuery(sqlStr, collection) > 0;
			}
			catch (Exception ex) {
				Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurPlanProDal", ex.Message, sqlStr));
				throw ex;
			}
			finally
			{
			}
			return value;
		}
		/// <summary>
		/// 根据自身需求编写sql语句
		/// 按条件进行删除
		/// 依赖数据层的类型：SQL(ZENROVIA),ORACLE(IFSS),MySql（IDMSS）
		/// </summary>
		/// <param name="pCondation">过滤条件：如：GOODS_ID=@GOODS_ID</param>
		/// <param name="pCollection">表对应的参数列表，所有列都有的参数</param>
		/// <returns>成功:true;不成功:false </returns>
		public Boolean DeleteByCondation(String pCondation, QueryParameterCollection pCollection){
			Boolean value = false;
			// The same guard as the select applies, so a delete needs a non-empty condition and at
			// least one parameter.
			if (String.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("PurPlanProDal->SelectByCondation[0]->删除条件不能为空。");
			}
			String sqlStr = String.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
				{
					sqlStr = String.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else
				{
					sqlStr = String.Format("delete from {0} where {1}", TableName, pCondation);
				}
				// Returns true if the condition removed one or more rows; a condition that matches
				// nothing returns false without an error.
				value = DataAccess.ExecuteNonQuery(sqlStr, pCollection) > 0;
			}
			catch (Exception ex) {
				Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurPlanProDal", ex.Message, sqlStr));
				throw ex;
			}
			finally
			{
			}
			return value;
		}
		/// <summary>
		/// 按主键进行删除方法
		/// 依赖数据层的类型：SQL(ZENROVIA),ORACLE(IFSS),MySql（IDMSS）
		/// </summary>
		/// <param name="pPurPlanProCode">PUR_PLAN_PRO的主键 PurPlanProCode</param>
		/// <returns>成功:true;不成功:false </returns>
		public Boolean DeleteOneByPrimary(String pPurPlanProCode){
			// Builds the key condition and delegates to DeleteByCondation, so the guard, the
			// logging and the rethrow all apply here too.
			QueryParameterCollection collection = new QueryParameterCollection();
			QueryParameter parameter = new QueryParameter("@PUR_PLAN_PRO_CODE", pPurPlanProCode);
			collection.Add(parameter);
			return DeleteByCondation("PUR_PLAN_PRO_CODE=@PUR_PLAN_PRO_CODE", collection);
		}
		/// <summary>
		/// 根据dataRow 映射 为实体
		/// </summary>
		/// <para name="dr">待转换的DataRow</para>
		/// <returns>返回的实体</returns>
		public PurPlanProModel DataRowToModel(DataRow dr)
		{
			// Columns that are missing from the row or hold DBNull leave the matching entity
			// property at its default value.
			PurPlanProModel model = new PurPlanProModel();
			// The Columns.Contains checks let rows from other queries be mapped too. A row from
			// the joined search carries an extra UNIT_NAME column, which is ignored, while its
			// table columns are copied.
			if (dr.Table.Columns.Contains("PUR_PLAN_PRO_CODE") && dr["PUR_PLAN_PRO_CODE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_PRO_CODE"]))
			{
				model.PurPlanProCode = dr["PUR_PLAN_PRO_CODE"].ToString().Trim();
				}
			if (dr.Table.Columns.Contains("PUR_PLAN_PRO_NAME") && dr["PUR_PLAN_PRO_NAME"] != null && !Convert.IsDBNull(dr["PUR_PLAN_PRO_NAME"]))
			{
				model.PurPlanProName = dr["PUR_PLAN_PRO_NAME"].ToString().Trim();
				}
			if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
			{
				model.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
				}
			if (dr.Table.Columns.Contains("GPMS_YEAR") && dr["GPMS_YEAR"] != null && !Convert.IsDBNull(dr["GPMS_YEAR"]))
			{
				model.GpmsYear = dr["GPMS_YEAR"].ToString().Trim();
				}
			if (dr.Table.Columns.Contains("OPERAT_PERSON") && dr["OPERAT_PERSON"] != null && !Convert.IsDBNull(dr["OPERAT_PERSON"]))
			{
				model.OperatPerson = dr["OPERAT_PERSON"].ToString().Trim();
				}
			if (dr.Table.Columns.Contains("OPERAT_TIME") && dr["OPERAT_TIME"] != null && !Convert.IsDBNull(dr["OPERAT_TIME"]))
			{
				// OPERAT_TIME is stored as its string form, trimmed, so the text depends on the
				// column type and the current culture rather than a fixed format.
				model.OperatTime = dr["OPERAT_TIME"].ToString().Trim();
				}
			if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
			{
				model.State = dr["STATE"].ToString().Trim();
				}
             
			return model;
		}
		
		#endregion  方法集
		
		#region  自定义方法
		
		/// <summary>
		/// 按政采项目名称及申购部门名称获取符合条件的政采项目列表
		/// </summary>
		/// <param name="pProName">政采项目名称</param>
		/// <param name="pUnitName">申购部门名称</param>
		/// <returns>政采项目列表</returns>
		public DataTable SelectAllProByProNameAndUnitName(String pProName, String pUnitName)
		{
			DataTable dt = null;
			String SelectStr = string.Empty;
			// Parameters are added only for the filters actually used, so with both inputs empty
			// the collection stays empty.
			QueryParameterCollection qpc = new QueryParameterCollection(2);

			if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
			{


				// The left join keeps plans that have no matching PURCHASE_UNIT row, with
				// UNIT_NAME null. "where 1=1" lets each optional filter begin with " and" whether
				// or not another filter came before it.
				SelectStr = @"SELECT  PUR_PLAN_PRO.PUR_PLAN_PRO_CODE,PUR_PLAN_PRO.PUR_PLAN_PRO_NAME,PURCHASE_UNIT.UNIT_NAME, PUR_PLAN_PRO.PUR_UNIT_ID,PUR_PLAN_PRO.OPERAT_TIME, PUR_PLAN_PRO.GPMS_YEAR, PUR_PLAN_PRO.OPERAT_PERSON,  PUR_PLAN_PRO.STATE  FROM PUR_PLAN_PRO LEFT JOIN PURCHASE_UNIT ON PUR_PLAN_PRO.PUR_UNIT_ID = PURCHASE_UNIT.ORG_CODE where 1=1  ";
				// An empty or null name skips the filter. Matching is exact equality, not a
				// pattern; for example, giving only a project name adds one condition and one
				// parameter.
				if (!String.IsNullOrEmpty(pProName))
				{
					SelectStr += " and PUR_PLAN_PRO.PUR_PLAN_PRO_NAME=@PUR_PLAN_PRO_NAME ";
					qpc.Add(new QueryParameter("@PUR_PLAN_PRO_NAME", pProName));
				}
				// When a unit name is given, plans with no matching unit drop out, since their
				// null UNIT_NAME can't equal the parameter.
				if (!String.IsNullOrEmpty(pUnitName))
				{
					SelectStr += " and PURCHASE_UNIT.UNIT_NAME=@UNIT_NAME ";
					qpc.Add(new QueryParameter("@UNIT_NAME", pUnitName));
				}
			}
			else
			{
				SelectStr = @"SELECT  PUR_PLAN_PRO.PUR_PLAN_PRO_CODE,PUR_PLAN_PRO.PUR_PLAN_PRO_NAME,PURCHASE_UNIT.UNIT_NAME, PUR_PLAN_PRO.PUR_UNIT_ID,PUR_PLAN_PRO.OPERAT_TIME, PUR_PLAN_PRO.GPMS_YEAR, PUR_PLAN_PRO.OPERAT_PERSON,  PUR_PLAN_PRO.STATE  FROM PUR_PLAN_PRO LEFT JOIN PURCHASE_UNIT ON PUR_PLAN_PRO.PUR_UNIT_ID = PURCHASE_UNIT.ORG_CODE where 1=1  ";
				if (!String.IsNullOrEmpty(pProName))
				{
					SelectStr += " and PUR_PLAN_PRO.PUR_PLAN_PRO_NAME=@PUR_PLAN_PRO_NAME ";
					qpc.Add(new QueryParameter("@PUR_PLAN_PRO_NAME", pProName));
				}
				if (!String.IsNullOrEmpty(pUnitName))
				{
					SelectStr += " and PURCHASE_UNIT.UNIT_NAME=@UNIT_NAME ";
					qpc.Add(new QueryParameter("@UNIT_NAME", pUnitName));
				}
			}
			try
			{
				// With no filters the query returns every plan together with its unit name.
				dt = DataAccess.ExecuteDataset(SelectStr, qpc).Tables[0];
			}
			catch (Exception ex)
			{
				// Unlike the other methods, the error is logged but not rethrown, so the caller
				// sees a null result.
				Log.Error(String.Format("{0}->SelectAllProByProNameAndUnitName:{1}\nSQL:{2}", "PurPlanProDal", ex.Message, SelectStr));
			}
			finally
			{
			}
			// Null here means the query failed; an empty table means it ran and matched nothing.
			return dt;
		}

		#endregion
	}
}
