/*
 * Reads, inserts, updates and deletes supplier rows of the SUPPLYINFO table through DalBase's
 * DataAccess and converts rows to SupplyinfoModel objects with DataRowToModel. Lookups by key or
 * by name go through SelectByCondation and deletes through DeleteByCondation, both of which refuse
 * an empty condition or parameter set; SelectAll queries without a filter and DeleteAll satisfies
 * the guard with a condition meant to match every row. Insert and Update turn empty strings on the
 * model into null before binding them. SelectByGoodsName builds its own join across a relation
 * table and a goods table kept in a second database file under the process's current directory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    public class SupplyinfoDal : DalBase
    {
        /// <summary>
        /// Column names are bracketed so they are quoted as identifiers. Insert matches its
        /// placeholder list to this order one for one, so a change here must be mirrored in
        /// Insert's paramNames and in Update's SET list.
        /// </summary>
        private const string ColNames = "[SUPPLIER_CODE],[SUPPLIER_SCALE],[SUPPLIER_AREA],[SUPPLIER_NAME],[SUPPLIER_ADDR],[SUPPLIER_TEL],[SUPPLIER_CONTACT_PERSON],[SUPPLIER_WEB],[SUPPLIER_EMAIL],[IS_AVAILABLE]";
        private const string TableName = "SUPPLYINFO";

        #region construct

        public SupplyinfoDal()
        {

        }

        public SupplyinfoDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {

        }

        #endregion

        #region public method

        /// <summary>
        /// 查找所有
        /// </summary>
        /// <returns></returns>
        public List<SupplyinfoModel> SelectAll()
        {
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same unfiltered select, returning every supplier row;
                // SelectByCondation cannot be used for this because it rejects an empty condition.
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                dt = this.DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "SupplyinfoDal", e.Message, sql));
                throw e;
            }
            finally
            {

            }
            // dt is read outside the try block; it is set at this point because any failure above
            // was rethrown. The list is presized to the row count, and an empty table yields an
            // empty list, never null.
            List<SupplyinfoModel> list = new List<SupplyinfoModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(this.DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// 根据条件查找
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition or a collection with no parameters, so the whole table
            // cannot be fetched through this method; SelectAll returns it instead. pCollection
            // must not be null, since its Count is read.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("SupplyinfoDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    // pCondation is inserted after WHERE exactly as given, and its @ placeholders
                    // are bound from pCollection.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Only the first table of the returned DataSet is kept.
                dt = this.DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                // The log line carries the method name and the statement text, which is still
                // empty if the failure came before formatting; the exception is then rethrown.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "SupplyinfoDal", e.Message, sql));
                throw e;
            }
            finally
            {
            }
            return dt;
        }

        /// <summary>
        /// 根据主键得到数据
        /// </summary>
        /// <param name="pSupplierCode"></param>
        /// <returns></returns>
        public SupplyinfoModel SelectOneByPrimary(string pSupplierCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            // Uses the name-and-value Add overload to supply the single parameter that
            // SelectByCondation requires.
            collection.Add("@SUPPLIER_CODE", pSupplierCode);
            DataTable dt = this.SelectByCondation("SUPPLIER_CODE=@SUPPLIER_CODE", collection);
            // Only the first matching row is mapped; no match gives null.
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="pSupplyinfo"></param>
        /// <returns></returns>
        public bool Insert(SupplyinfoModel pSupplyinfo)
        {
            bool result = false;
            string sql = string.Empty;
            // Placeholders follow the ColNames order, so @SUPPLIER_TEL, the sixth entry, feeds
            // [SUPPLIER_TEL], the sixth column.
            string paramNames = "@SUPPLIER_CODE,@SUPPLIER_SCALE,@SUPPLIER_AREA,@SUPPLIER_NAME,@SUPPLIER_ADDR,@SUPPLIER_TEL,@SUPPLIER_CONTACT_PERSON,@SUPPLIER_WEB,@SUPPLIER_EMAIL,@IS_AVAILABLE";
            string colNames = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, paramNames);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, paramNames);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
                // Each empty string is replaced by null on the caller's model itself, so after
                // Insert returns that object no longer holds empty strings. A whitespace-only
                // value has nonzero length and is sent as given. For example, SupplierWeb ""
                // becomes null and is bound as a null value. The key SupplierCode is handled the
                // same way.
                if (pSupplyinfo.SupplierCode != null && pSupplyinfo.SupplierCode.Length == 0)
                {
                    pSupplyinfo.SupplierCode = null;
                }
                collection.Add("@SUPPLIER_CODE", pSupplyinfo.SupplierCode);
                if (pSupplyinfo.SupplierScale != null && pSupplyinfo.SupplierScale.Length == 0)
                {
                    pSupplyinfo.SupplierScale = null;
                }
                collection.Add("@SUPPLIER_SCALE", pSupplyinfo.SupplierScale);
                if (pSupplyinfo.SupplierArea != null && pSupplyinfo.SupplierArea.Length == 0)
                {
                    pSupplyinfo.SupplierArea = null;
                }
                collection.Add("@SUPPLIER_AREA", pSupplyinfo.SupplierArea);
                if (pSupplyinfo.SupplierName != null && pSupplyinfo.SupplierName.Length == 0)
                {
                    pSupplyinfo.SupplierName = null;
                }
                collection.Add("@SUPPLIER_NAME", pSupplyinfo.SupplierName);
                if (pSupplyinfo.SupplierAddr != null && pSupplyinfo.SupplierAddr.Length == 0)
                {
                    pSupplyinfo.SupplierAddr = null;
                }
                collection.Add("@SUPPLIER_ADDR", pSupplyinfo.SupplierAddr);
                if (pSupplyinfo.SupplierTel != null && pSupplyinfo.SupplierTel.Length == 0)
                {
                    pSupplyinfo.SupplierTel = null;
                }
                collection.Add("@SUPPLIER_TEL", pSupplyinfo.SupplierTel);
                if (pSupplyinfo.SupplierContactPerson != null && pSupplyinfo.SupplierContactPerson.Length == 0)
                {
                    pSupplyinfo.SupplierContactPerson = null;
                }
                collection.Add("@SUPPLIER_CONTACT_PERSON", pSupplyinfo.SupplierContactPerson);
                if (pSupplyinfo.SupplierWeb != null && pSupplyinfo.SupplierWeb.Length == 0)
                {
                    pSupplyinfo.SupplierWeb = null;
                }
                collection.Add("@SUPPLIER_WEB", pSupplyinfo.SupplierWeb);
                if (pSupplyinfo.SupplierEmail != null && pSupplyinfo.SupplierEmail.Length == 0)
                {
                    pSupplyinfo.SupplierEmail = null;
                }
                collection.Add("@SUPPLIER_EMAIL", pSupplyinfo.SupplierEmail);
                // IsAvailable is handled as text in this model, through Length and null like the
                // other columns; DataRowToModel also reads it back as a string.
                if (pSupplyinfo.IsAvailable != null && pSupplyinfo.IsAvailable.Length == 0)
                {
                    pSupplyinfo.IsAvailable = null;
                }
                collection.Add("@IS_AVAILABLE", pSupplyinfo.IsAvailable);
                // True when at least one row was inserted; a provider error is logged and rethrown
                // rather than returned as false.
                result = this.DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "SupplyinfoDal", e.Message, sql));
                throw e;
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="pSupplyinfo"></param>
        /// <returns></returns>
        public bool Update(SupplyinfoModel pSupplyinfo)
        {
            bool result = false;
            string sql = string.Empty;
            // All non-key columns are overwritten with the model's values, including the nulls
            // produced by the normalization below; SUPPLIER_CODE is used only in the filter and is
            // never changed.
            string paramNames = "[SUPPLIER_SCALE]=@SUPPLIER_SCALE,[SUPPLIER_AREA]=@SUPPLIER_AREA,[SUPPLIER_NAME]=@SUPPLIER_NAME,[SUPPLIER_ADDR]=@SUPPLIER_ADDR,[SUPPLIER_TEL]=@SUPPLIER_TEL,[SUPPLIER_CONTACT_PERSON]=@SUPPLIER_CONTACT_PERSON,[SUPPLIER_WEB]=@SUPPLIER_WEB,[SUPPLIER_EMAIL]=@SUPPLIER_EMAIL,[IS_AVAILABLE]=@IS_AVAILABLE";
            string filter = "[SUPPLIER_CODE]=@SUPPLIER_CODE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, paramNames, filter);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, paramNames, filter);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
                // Applies the same empty-to-null normalization as Insert to every column except
                // SUPPLIER_CODE, which is bound exactly as given.
                if (pSupplyinfo.SupplierScale != null && pSupplyinfo.SupplierScale.Length == 0)
                {
                    pSupplyinfo.SupplierScale = null;
                }
                collection.Add("@SUPPLIER_SCALE", pSupplyinfo.SupplierScale);
                if (pSupplyinfo.SupplierArea != null && pSupplyinfo.SupplierArea.Length == 0)
                {
                    pSupplyinfo.SupplierArea = null;
                }
                collection.Add("@SUPPLIER_AREA", pSupplyinfo.SupplierArea);
                if (pSupplyinfo.SupplierName != null && pSupplyinfo.SupplierName.Length == 0)
                {
                    pSupplyinfo.SupplierName = null;
                }
                collection.Add("@SUPPLIER_NAME", pSupplyinfo.SupplierName);
                if (pSupplyinfo.SupplierAddr != null && pSupplyinfo.SupplierAddr.Length == 0)
                {
                    pSupplyinfo.SupplierAddr = null;
                }
                collection.Add("@SUPPLIER_ADDR", pSupplyinfo.SupplierAddr);
                if (pSupplyinfo.SupplierTel != null && pSupplyinfo.SupplierTel.Length == 0)
                {
                    pSupplyinfo.SupplierTel = null;
                }
                collection.Add("@SUPPLIER_TEL", pSupplyinfo.SupplierTel);
                if (pSupplyinfo.SupplierContactPerson != null && pSupplyinfo.SupplierContactPerson.Length == 0)
                {
                    pSupplyinfo.SupplierContactPerson = null;
                }
                collection.Add("@SUPPLIER_CONTACT_PERSON", pSupplyinfo.SupplierContactPerson);
                if (pSupplyinfo.SupplierWeb != null && pSupplyinfo.SupplierWeb.Length == 0)
                {
                    pSupplyinfo.SupplierWeb = null;
                }
                collection.Add("@SUPPLIER_WEB", pSupplyinfo.SupplierWeb);
                if (pSupplyinfo.SupplierEmail != null && pSupplyinfo.SupplierEmail.Length == 0)
                {
                    pSupplyinfo.SupplierEmail = null;
                }
                collection.Add("@SUPPLIER_EMAIL", pSupplyinfo.SupplierEmail);
                if (pSupplyinfo.IsAvailable != null && pSupplyinfo.IsAvailable.Length == 0)
                {
                    pSupplyinfo.IsAvailable = null;
                }
                collection.Add("@IS_AVAILABLE", pSupplyinfo.IsAvailable);
                // Added last to match its position as the final placeholder, in the WHERE clause
                // after the SET list.
                collection.Add("@SUPPLIER_CODE", pSupplyinfo.SupplierCode);
                // False when no supplier has the given code; no row is created in that case.
                result = this.DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "SupplyinfoDal", e.Message, sql));
                throw e;
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// 根据条件删除记录
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Same guard as SelectByCondation: an empty condition or an empty parameter collection
            // throws, so every delete is filtered.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("SupplyinfoDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when at least one row was removed; a code that does not exist returns false
                // without an error.
                result = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "SupplyinfoDal", e.Message, sql));
                throw e;
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="pSupplierCode"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pSupplierCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            // Builds the single key parameter that DeleteByCondation's guard requires.
            collection.Add("@SUPPLIER_CODE", pSupplierCode);
            return this.DeleteByCondation("SUPPLIER_CODE=@SUPPLIER_CODE", collection);
        }

        /// <summary>
        /// 将DataRow转换成一个实体
        /// 注意：如果数据库中字段为NULL的时候，赋空值时处理方式
        /// 1、如果字段有默认值，那么直接返回默认值
        /// 2、如果字段没有默认值，则赋相应类型的默认值
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public SupplyinfoModel DataRowToModel(DataRow dr)
        {
            // Each column is copied only when the row's table contains it and the value is not
            // DBNull, so rows from partial or wider column lists map without error and a missing
            // value leaves the model's default. Values are trimmed, so "S01 " becomes "S01".
            SupplyinfoModel model = new SupplyinfoModel() ;
            if (dr.Table.Columns.Contains("SUPPLIER_CODE") && dr["SUPPLIER_CODE"] != null && !Convert.IsDBNull(dr["SUPPLIER_CODE"]))
            {
                model.SupplierCode = dr["SUPPLIER_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUPPLIER_SCALE") && dr["SUPPLIER_SCALE"] != null && !Convert.IsDBNull(dr["SUPPLIER_SCALE"]))
            {
                model.SupplierScale = dr["SUPPLIER_SCALE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUPPLIER_AREA") && dr["SUPPLIER_AREA"] != null && !Convert.IsDBNull(dr["SUPPLIER_AREA"]))
            {
                model.SupplierArea = dr["SUPPLIER_AREA"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUPPLIER_NAME") && dr["SUPPLIER_NAME"] != null && !Convert.IsDBNull(dr["SUPPLIER_NAME"]))
            {
                model.SupplierName = dr["SUPPLIER_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUPPLIER_ADDR") && dr["SUPPLIER_ADDR"] != null && !Convert.IsDBNull(dr["SUPPLIER_ADDR"]))
            {
                model.SupplierAddr = dr["SUPPLIER_ADDR"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUPPLIER_TEL") && dr["SUPPLIER_TEL"] != null && !Convert.IsDBNull(dr["SUPPLIER_TEL"]))
            {
                model.SupplierTel = dr["SUPPLIER_TEL"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUPPLIER_CONTACT_PERSON") && dr["SUPPLIER_CONTACT_PERSON"] != null && !Convert.IsDBNull(dr["SUPPLIER_CONTACT_PERSON"]))
            {
                model.SupplierContactPerson = dr["SUPPLIER_CONTACT_PERSON"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUPPLIER_WEB") && dr["SUPPLIER_WEB"] != null && !Convert.IsDBNull(dr["SUPPLIER_WEB"]))
            {
                model.SupplierWeb = dr["SUPPLIER_WEB"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUPPLIER_EMAIL") && dr["SUPPLIER_EMAIL"] != null && !Convert.IsDBNull(dr["SUPPLIER_EMAIL"]))
            {
                model.SupplierEmail = dr["SUPPLIER_EMAIL"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_AVAILABLE") && dr["IS_AVAILABLE"] != null && !Convert.IsDBNull(dr["IS_AVAILABLE"]))
            {
                // IS_AVAILABLE is copied as trimmed text and is not parsed.
                model.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
            }
            return model;
        }

        /// <summary>
        /// 根据名称读取数据
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public SupplyinfoModel SelectByName(string name)
        {
            // Exact equality on SUPPLIER_NAME; when several suppliers share the name only the
            // first returned row is mapped, and no match gives null.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@Name", name);
            string filter = "SUPPLIER_NAME = @Name";
            DataTable dt = SelectByCondation(filter, collection);
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            return DataRowToModel(dt.Rows[0]);
        }

        /// <summary>
        /// 全部删除
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            // DeleteByCondation refuses an empty condition, so this supplies one parameter and the
            // condition 1=@ONE, which holds for every row when @ONE compares equal to 1. The
            // result is false when the table was already empty.
            QueryParameterCollection paramCollection = new QueryParameterCollection();
            paramCollection.Add ("@ONE" , "1") ;
            return this.DeleteByCondation("1=@ONE", paramCollection);
        }

        /// <summary>
        /// 根据物品名称查询
        /// </summary>
        /// <param name="goodsName"></param>
        /// <returns></returns>
        public List<SupplyinfoModel> SelectByGoodsName(string goodsName)
        {
            // Built by hand rather than through SelectByCondation because it joins three tables;
            // SI.* returns the SUPPLYINFO columns, which DataRowToModel reads by name.
            StringBuilder strSql = new StringBuilder();
			strSql.AppendLine("SELECT SI.*");
			strSql.AppendLine("FROM (SUPPLYINFO SI INNER JOIN GOODS_SUPPLY_RELA GSR ON SI.SUPPLIER_CODE = GSR.SUPPLIER_CODE)");
            // BC_GOODS is read from a separate database file whose path comes from
            // Directory.GetCurrentDirectory(), so the lookup depends on the process's working
            // directory holding a Data folder with that file, not on where the program itself
            // lives.
            strSql.AppendLine("INNER JOIN [;database=" + Directory.GetCurrentDirectory() + "\\Data\\1.Data;pwd=<password>].BC_GOODS G ON GSR.GOODS_ID = G.GOODS_ID");
            // Exact match on the goods name, bound as a parameter; a supplier linked to several
            // goods rows carrying this name appears once per matching link.
            strSql.AppendLine("WHERE G.GOODS_NAME = @GoodsName");

			QueryParameterCollection collection = new QueryParameterCollection();
			collection.Add("@GoodsName", goodsName);
			DataSet ds = DataAccess.ExecuteDataset(strSql.ToString(),collection);
			List<SupplyinfoModel> list = new List<SupplyinfoModel>();
			// A null DataSet or one without tables yields an empty list. This method has no catch
			// block, so errors from ExecuteDataset reach the caller directly.
			if (ds != null && ds.Tables.Count > 0)
			{
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					list.Add(DataRowToModel(dr));
				}
			}
			return list;
        }
        #endregion
    }
}
