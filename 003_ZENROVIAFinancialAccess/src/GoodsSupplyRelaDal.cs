/*
 * Reads and writes rows of GOODS_SUPPLY_RELA, each of which links a GOODS_ID to a SUPPLIER_CODE
 * under a RELATION_ID key, and maps them to GoodsSupplyRelaModel. The primary-key lookup and
 * delete build a RELATION_ID condition and pass it to SelectByCondation or DeleteByCondation.
 * Those two splice the condition into SQL made from ColNames and TableName and run it with named
 * parameters. Insert and Update bind the model's fields after turning empty strings into null, and
 * every failure is logged with its SQL via Log.Error and then rethrown.
 */
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace ZENROVIA.Financial.Access
{
	///<summary>
	/// 表GOODS_SUPPLY_RELA数据访问类。
	///</summary>
	public class GoodsSupplyRelaDal : DalBase
	{

		#region 构造函数
		public GoodsSupplyRelaDal()
			: base()
		{
		}

		public GoodsSupplyRelaDal(IDataAccess pDataaccess)
			: base(pDataaccess)
		{
		}
		#endregion
		
		/// <summary>
		/// The column order must match the placeholder order in Insert, because the values are
		/// paired by position.
		/// </summary>
		private const String ColNames = "[RELATION_ID],[GOODS_ID],[SUPPLIER_CODE]";
		private const String TableName = "GOODS_SUPPLY_RELA";

		#region 操作集合业务方法

		#region SelectAll 获取所有数据
		/// <summary>
		/// 获取所有数据。
		/// </summary>
		/// <returns>返回集合</returns>
		public List<GoodsSupplyRelaModel> SelectAll()
		{
			string sql = string.Empty;

			DataTable dt = null;
			try
			{
				if(PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				else // Access
				{
					sql = string.Format("select {0} from {1}", ColNames, TableName);
				}

				dt = DataAccess.ExecuteDataset(sql).Tables[0];
			}
			catch(Exception ex)
			{
				Log.Error(String.Format("{0}->SelectAll:{1}\nSQL:{2}", nameof(GoodsSupplyRelaDal), ex.Message, sql));
				throw ex;
			}

			// An empty table gives an empty list, never null.
			List<GoodsSupplyRelaModel> models = new List<GoodsSupplyRelaModel>(dt.Rows.Count);
			foreach(DataRow dr in dt.Rows)
			{
				models.Add(DataRowToModel(dr));
			}
			return models;
		}
		#endregion

		#region SelectByCondation 根据条件查询记录
		/// <summary>
		/// 根据条件查询记录。
		/// </summary>
		/// <param name="pCondation">查询条件</param>
		/// <param name="pCollection">参数集合</param>
		/// <returns>返回集合</returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// pCollection must be non-null, and a condition without parameters is rejected before
			// any SQL is built. The fragment is inserted verbatim after "where".
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				throw new Exception("GoodsSupplyRelaDal->SelectByCondation[0]->查询条件不能为空。");
			}
			string sql = string.Empty;
			DataTable dt = null;
			try
			{
				if(PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else // Access
				{
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
			}
			catch(Exception ex)
			{
				Log.Error(String.Format("{0}->SelectByCondation:{1}\nSQL:{2}", nameof(GoodsSupplyRelaDal), ex.Message, sql));
				throw ex;
			}
			return dt;
		}
		#endregion
		#endregion

		#region 基本操作业务方法

		#region SelectOneByPrimary 获取单条记录
		/// <summary>
		/// 获取单条记录。
		/// </summary>
			/// <param name="pRelationId">主键索引-RELATION_ID</param>
		/// <returns>返回对象对应的实体。</returns>
		public GoodsSupplyRelaModel SelectOneByPrimary(string pRelationId)
		{
			QueryParameterCollection paraCollection = new QueryParameterCollection();
				paraCollection.Add("@RELATION_ID", pRelationId);
			// Only the first matching row is used, so if RELATION_ID is duplicated the other rows
			// are ignored. Returns null when nothing matches.
			DataTable dt = SelectByCondation("RELATION_ID=@RELATION_ID", paraCollection) ;
			if(dt != null && dt.Rows.Count > 0)
			{
				return DataRowToModel(dt.Rows[0]);
			}
			return null;
		}
		#endregion

		#region Insert 插入记录
		/// <summary>
		/// 插入记录。
		/// </summary>
		/// <param name="pGoodsSupplyRela">实体对象</param>
		/// <returns>如果插入记录成功，返回true。</returns>
		public bool Insert(GoodsSupplyRelaModel pGoodsSupplyRela)
		{
				bool result = false;
			string sql = string.Empty;
			#region column and param
// The placeholders are listed in the same order as ColNames.
string colName = "@RELATION_ID,@GOODS_ID,@SUPPLIER_CODE";
			string colNames = ColNames;
			#endregion

			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colName);
				}
				else // Access
				{
					sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colName);
				}

				QueryParameterCollection paras = new QueryParameterCollection();
		// An empty string is stored as NULL, and the null is also written back to the caller's
		// model. The key itself is normalized this way as well.
		if(pGoodsSupplyRela.RelationId != null && pGoodsSupplyRela.RelationId.Length == 0) {pGoodsSupplyRela.RelationId = null; }
			paras.Add("@RELATION_ID", pGoodsSupplyRela.RelationId);
		if(pGoodsSupplyRela.GoodsId != null && pGoodsSupplyRela.GoodsId.Length == 0) {pGoodsSupplyRela.GoodsId = null; }
			paras.Add("@GOODS_ID", pGoodsSupplyRela.GoodsId);
		if(pGoodsSupplyRela.SupplierCode != null && pGoodsSupplyRela.SupplierCode.Length == 0) {pGoodsSupplyRela.SupplierCode = null; }
			paras.Add("@SUPPLIER_CODE", pGoodsSupplyRela.SupplierCode);

				result = DataAccess.ExecuteNonQuery(sql, paras) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(String.Format("{0}->Insert:{1}\nSQL:{2}", nameof(GoodsSupplyRelaDal), ex.Message, sql));
				throw ex;
			}

			return result;
		}
		#endregion

		#region Update 更新
		/// <summary>
		/// 更新操作。
		/// </summary>
		/// <param name="pGoodsSupplyRela">实体对象</param>
		/// <returns>如果更新成功，返回true。</returns>
		public bool Update(GoodsSupplyRelaModel pGoodsSupplyRela)
		{
			bool result = false;
			string sql = string.Empty;
			#region column and param
			// RELATION_ID appears only in the WHERE clause, so Update changes goods and supplier
			// but never the key.
			string colName = "[GOODS_ID]=@GOODS_ID,[SUPPLIER_CODE]=@SUPPLIER_CODE";
			string colPK = "[RELATION_ID]=@RELATION_ID";
			#endregion
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql = string.Format("update {0} set {1} where {2}", TableName, colName, colPK);
				}
				else // Access
				{
					sql = string.Format("update {0} set {1} where {2}", TableName, colName, colPK);
				}

				QueryParameterCollection paras = new QueryParameterCollection();
		if(pGoodsSupplyRela.GoodsId != null && pGoodsSupplyRela.GoodsId.Length == 0) {pGoodsSupplyRela.GoodsId = null; }
			paras.Add("@GOODS_ID", pGoodsSupplyRela.GoodsId);
		if(pGoodsSupplyRela.SupplierCode != null && pGoodsSupplyRela.SupplierCode.Length == 0) {pGoodsSupplyRela.SupplierCode = null; }
			paras.Add("@SUPPLIER_CODE", pGoodsSupplyRela.SupplierCode);
				// The key is bound without empty-to-null normalization, so an empty RelationId is
				// matched literally.
				paras.Add("@RELATION_ID", pGoodsSupplyRela.RelationId);

				// Returns false when no row has the given RELATION_ID.
				result = DataAccess.ExecuteNonQuery(sql, paras) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(String.Format("{0}->Update:{1}\nSQL:{2}", nameof(GoodsSupplyRelaDal), ex.Message, sql));
				throw ex;
			}

			return result;
		}
		#endregion

		#region DeleteByCondation 根据条件删除记录
		/// <summary>
		/// 根据条件删除记录。
		/// </summary>
		/// <param name="pCondation">删除条件</param>
		/// <param name="pCollection">参数集合</param>
		/// <returns>根据条件删除记录成功，返回true。</returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool result = false;
			// Rejects an empty condition or empty parameters, so this method never issues a delete
			// without a WHERE clause.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("GoodsSupplyRelaDal->SelectByCondation[0]->删除条件不能为空。");
			}
			string sql = string.Empty;
			try
			{
				if(PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else // Access
				{
					sql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
			}
			catch(Exception ex)
			{
				Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", nameof(GoodsSupplyRelaDal), ex.Message, sql));
				throw ex;
			}

			return result;
		}
		#endregion

		#region DeleteOneByPrimary 根据主键删除记录
		/// <summary>
		/// 根据主键删除记录。
		/// </summary>
		/// <param name="pRelationId">主键索引-RELATION_ID</param>
		/// <returns> 如果成功，返回true。</returns>
		public bool DeleteOneByPrimary(string pRelationId)
		{
			QueryParameterCollection paraCollection = new QueryParameterCollection();
				paraCollection.Add("@RELATION_ID", pRelationId);
			// Returns true when at least one row was removed and false when the id is not found;
			// DeleteByCondation's guard is always satisfied here.
			return DeleteByCondation("RELATION_ID=@RELATION_ID", paraCollection);
		}
		#endregion
		#endregion
		
		#region DataRowToModel 从DataRow中创建GoodsSupplyRelaModel实体对象
		/// <summary>
		/// 从DataRow中创建GoodsSupplyRelaModel实体对象
		/// </summary>
		/// <param name="dr">DataRow对象</param>
		/// <returns>GoodsSupplyRelaModel</returns>
		public GoodsSupplyRelaModel DataRowToModel(DataRow dr)
		{
			GoodsSupplyRelaModel pGoodsSupplyRela = new GoodsSupplyRelaModel();
		// Each column is read only when present and not DBNull, so missing or null columns leave
		// the property null, and values are trimmed, so "S01 " becomes "S01".
		if(dr.Table.Columns.Contains("RELATION_ID") && dr["RELATION_ID"] != null && !Convert.IsDBNull(dr["RELATION_ID"]))
			{
				pGoodsSupplyRela.RelationId = dr["RELATION_ID"].ToString().Trim();
			}
		if(dr.Table.Columns.Contains("GOODS_ID") && dr["GOODS_ID"] != null && !Convert.IsDBNull(dr["GOODS_ID"]))
			{
				pGoodsSupplyRela.GoodsId = dr["GOODS_ID"].ToString().Trim();
			}
		if(dr.Table.Columns.Contains("SUPPLIER_CODE") && dr["SUPPLIER_CODE"] != null && !Convert.IsDBNull(dr["SUPPLIER_CODE"]))
			{
				pGoodsSupplyRela.SupplierCode = dr["SUPPLIER_CODE"].ToString().Trim();
			}
			return pGoodsSupplyRela;
		}
		#endregion
	}
}
