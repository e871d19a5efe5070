/*
 * Reads directory-type records joined to their item-directory rows and turns each result row into
 * a DirectoryTypeRModel. SelectOneByPrimary and SelectByPurItemCode build a parameter collection
 * and a condition fragment, then pass both to SelectByCondation. That method appends the fragment
 * after "WHERE 1=1", runs the query through the inherited DataAccess, and hands back the first
 * table. DataRowToModel then maps the returned rows. A failed query is logged and reaches callers
 * as a null table, so both lookup methods return null whether nothing matched or the query failed.
 * The constructors only forward to DalBase.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 统计名录映射 解析基类SQLSERVER
    /// </summary> 
    public class DirectoryTypeRDal : DalBase
    {
        #region 公共函数

        ///<summary>
        /// 构造函数
        ///</summary>
        public DirectoryTypeRDal() : base() { }

        ///<summary>
        /// 开启事务构造函数
        ///</summary>
        public DirectoryTypeRDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// 根据条件查询统计名录表信息
        /// </summary> 
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition fragment and at least one parameter are both required, so an empty or
            // unparameterised filter throws before any SQL is built. A null collection would fail
            // here with a NullReferenceException once the condition is non-empty.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("DirectoryTypeDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    sql = "";
                }
                else
                {
                    // The condition is appended verbatim after "WHERE 1=1", so callers must start
                    // it with " and ". The join pairs each directory type with the ITME_DIR rows
                    // that share both DIR_VERSION and DIR_TYPE_CODE. DIR_CODE, PUR_ITEM_CODE and
                    // VERSION are selected from ITME_DIR alongside every DIRECTORY_TYPE column.
                    sql = "SELECT ITME_DIR.DIR_CODE, ITME_DIR.PUR_ITEM_CODE, ITME_DIR.VERSION, DIRECTORY_TYPE.* " +
                                "FROM DIRECTORY_TYPE INNER JOIN ITME_DIR ON " +
                                "(DIRECTORY_TYPE.DIR_VERSION = ITME_DIR.DIR_VERSION) AND " +
                                "(DIRECTORY_TYPE.DIR_TYPE_CODE = ITME_DIR.DIR_TYPE_CODE) WHERE 1=1 " + pCondation;
                }
                // Only the first table of the returned DataSet is used.
                return DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged together with the SQL text and is not rethrown, so control
                // falls through to the null return below.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "DirectoryTypeRDal", ex.Message, sql));
            }       
            finally {}
            return null;
        }

        /// <summary>
        /// 根据主键查询名录表一个
        /// </summary> 
        public DirectoryTypeRModel SelectOneByPrimary(string pDirTypeCode,string pDirVersion)
        {
             // The parameter names added here must match the @-placeholders in the condition
             // string passed below.
             QueryParameterCollection paramcol = new QueryParameterCollection();
             QueryParameter param = new QueryParameter("@dir_type_code",pDirTypeCode);
             paramcol.Add(param);
             paramcol.Add(new QueryParameter("@dir_version", pDirVersion));
            // Rows are filtered by directory type code and version, and the first matching row is mapped.
            DataTable dt = SelectByCondation(" and DIRECTORY_TYPE.DIR_TYPE_CODE=@dir_type_code and DIRECTORY_TYPE.DIR_VERSION=@dir_version", paramcol);
            // A null table from a failed query and an empty table are treated alike. If several
            // rows match, only the first is mapped.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据产品项目编码查询
        /// </summary> 
        public List<DirectoryTypeRModel> SelectByPurItemCode(string pPurItemCode, string pPurItemVersion, bool pIsValid)
        {
            // The list stays null unless at least one row comes back, so callers get null rather
            // than an empty list for both no match and a failed query.
            List<DirectoryTypeRModel> iRetList = null;
            QueryParameterCollection paramcol = new QueryParameterCollection();
            paramcol.Add(new QueryParameter("@pur_item_code", pPurItemCode));
            paramcol.Add(new QueryParameter("@pur_item_version", pPurItemVersion));
            paramcol.Add(new QueryParameter("@is_available", pIsValid));
            // These column names are unqualified, so each one must resolve to exactly one column
            // across the two joined tables, or the database rejects the query.
            DataTable dt = SelectByCondation(" and pur_item_code=@pur_item_code and version=@pur_item_version and is_available=@is_available", paramcol);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Capacity is preset to the row count, and the models keep the order in which the
                // query returned the rows.
                iRetList = new List<DirectoryTypeRModel>(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    iRetList.Add(DataRowToModel(dt.Rows[i]));
                }
            }
            return iRetList;
        }

 

        /// <summary>
        /// 实体转换
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public DirectoryTypeRModel DataRowToModel(DataRow dr)
        {
            // Each column is copied only when the table has it and its value is not DBNull, and
            // string values are trimmed. Anything absent keeps the model's default, so the mapper
            // also works on result sets that lack some of these columns.
            DirectoryTypeRModel model = new DirectoryTypeRModel();
             if ((dr.Table.Columns.Contains("DIR_TYPE_CODE")) && (dr["DIR_TYPE_CODE"] != null))
            {
                if (!Convert.IsDBNull(dr["DIR_TYPE_CODE"]))
                {
                    model.DirTypeCode = dr["DIR_TYPE_CODE"].ToString().Trim();
                }
            }

            if ((dr.Table.Columns.Contains("DIR_VERSION")) && (dr["DIR_VERSION"] != null))
            {
                if (!Convert.IsDBNull(dr["DIR_VERSION"]))
                {
                    model.DirVersion = dr["DIR_VERSION"].ToString().Trim();
                }
            }

            if ((dr.Table.Columns.Contains("DIR_TYPE_NAME")) && (dr["DIR_TYPE_NAME"] != null))
            {
                if (!Convert.IsDBNull(dr["DIR_TYPE_NAME"]))
                {
                    model.DirTypeName = dr["DIR_TYPE_NAME"].ToString().Trim();
                }
            }

            if ((dr.Table.Columns.Contains("PARENT_CODE")) && (dr["PARENT_CODE"] != null))
            {
                if (!Convert.IsDBNull(dr["PARENT_CODE"]))
                {
                    model.ParentCode = dr["PARENT_CODE"].ToString().Trim();
                }
            }

            if ((dr.Table.Columns.Contains("PARENT_VERSION")) && (dr["PARENT_VERSION"] != null))
            {
                if (!Convert.IsDBNull(dr["PARENT_VERSION"]))
                {
                    model.ParentVersion = dr["PARENT_VERSION"].ToString().Trim();
                }
            }

            if ((dr.Table.Columns.Contains("IS_DEP")) && (dr["IS_DEP"] != null))
            {
                if (!Convert.IsDBNull(dr["IS_DEP"]))
                {
                    model.IsDep = dr["IS_DEP"].ToString().Trim();
                }
            }

            if ((dr.Table.Columns.Contains("ORG_CODE")) && (dr["ORG_CODE"] != null))
            {
                if (!Convert.IsDBNull(dr["ORG_CODE"]))
                {
                    model.OrgCode = dr["ORG_CODE"].ToString().Trim();
                }
            }

            if ((dr.Table.Columns.Contains("IS_AVAILABLE")) && (dr["IS_AVAILABLE"] != null))
            {
                if (!Convert.IsDBNull(dr["IS_AVAILABLE"]))
                {
                    model.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
                }
            }

            if ((dr.Table.Columns.Contains("ATTACHMENT")) && (dr["ATTACHMENT"] != null))
            {
                if (!Convert.IsDBNull(dr["ATTACHMENT"]))
                {
                    model.Attachment = dr["ATTACHMENT"].ToString().Trim();
                }
            }

            if ((dr.Table.Columns.Contains("REMARK_INFO")) && (dr["REMARK_INFO"] != null))
            {
                if (!Convert.IsDBNull(dr["REMARK_INFO"]))
                {
                    model.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
                }
            }

            // DIR_CODE, PUR_ITEM_CODE and VERSION come from the joined ITME_DIR table in
            // SelectByCondation's query.
            if ((dr.Table.Columns.Contains("DIR_CODE")) && (dr["DIR_CODE"] != null))
            {
                if (!Convert.IsDBNull(dr["DIR_CODE"]))
                {
                    model.DirCode = dr["DIR_CODE"].ToString().Trim();
                }
            }

            if ((dr.Table.Columns.Contains("PUR_ITEM_CODE")) && (dr["PUR_ITEM_CODE"] != null))
            {
                if (!Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
                {
                    model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
                }
            }

            if ((dr.Table.Columns.Contains("VERSION")) && (dr["VERSION"] != null))
            {
                if (!Convert.IsDBNull(dr["VERSION"]))
                {
                    model.Version = dr["VERSION"].ToString().Trim();
                }
            }

            return model;
        }
        #endregion
    }
}
