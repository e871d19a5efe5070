/*
 * Reads and writes rows of the BC_GOODS_BRAND table and maps them to and from BcGoodsBrandModel
 * objects, running statements through DataAccess and reporting failures through Log. The generic
 * statements are built from the ColNames and TableName constants. The lookup and delete by key
 * route through the condition-based methods, so they share the same guard and error logging.
 * DataRowToModel is the one row-to-model mapping, used by SelectAll, SelectOneByPrimary and
 * SelectByItemCodeAndVersion. Insert and Update set empty string fields on the model to null
 * before binding them. The custom queries at the end build their own SQL and return a single
 * value, a model list or a raw DataTable.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 品牌。数据访问类
    /// 创建时间：2015/4/24 星期五
    /// 功能：品牌数据的增删改查。
    /// </summary>
    public class BcGoodsBrandDal : DalBaseComm
    {
        #region 构造函数
        /// <summary>
        /// 构造函数 : 初始化系统默认的数据库连接对象
        /// </summary>
        public BcGoodsBrandDal()
            : base()
        {
        }

        /// <summary>
        /// 构造函数 : 根据用户传入的数据库连接对象初始化数据库操作对象
        /// </summary>
        public BcGoodsBrandDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        /// <summary>
        /// Column list shared by SelectAll, SelectByCondation and Insert. Insert pairs these
        /// columns with its parameter list by position, so adding a column means editing that list,
        /// the SET list in Update and DataRowToModel as well.
        /// </summary>
        private const string ColNames = "[BRAND_ID],[BRAND_ZH_NAME],[BRAND_EN_NAME],[BRAND_ABBR],[BRAND_IMG],[REMARK_INFO],[BRAND_CODE],[BRAND_YEAR],[IS_AVAILABLE],[DIR_UUID],[MANUF_NAME]";
		/// <summary>
		/// Used only by the generated statements; the custom queries at the bottom spell the table
		/// name inline, so a change here does not reach them.
		/// </summary>
		private const string TableName = "BC_GOODS_BRAND";

        #region 方法
        /// <summary>
        /// 读取全部数据
        /// </summary>
        public List<BcGoodsBrandModel> SelectAll()
        {
            string strSQL = string.Empty;
            DataTable dtRecord = null;
            try
            {
                // Both branches build the same text, so the database type does not change the
                // statement here; the same holds for the branch pairs in the other methods.
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDB)
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);//进行SQL的拼接
                }
                else
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);//进行SQL的拼接
                }
                // Runs without parameters and takes the first table of the result; an empty table
                // yields an empty list, not null.
                dtRecord = DataAccess.ExecuteDataset(strSQL).Tables[0];//查询数据
            }
            catch (Exception ex)
            {
                // Logs the message together with the SQL that failed, then rethrows so the caller
                // still sees the error; every generated-statement method follows this pattern.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BcGoodsBrandDal", ex.Message, strSQL));
                throw ex;
            }
            // Capacity is preset to the row count, and each row is converted through
            // DataRowToModel.
            List<BcGoodsBrandModel> vEntityList = new List<BcGoodsBrandModel>(dtRecord.Rows.Count);//存储返回结果
            foreach (DataRow dr in dtRecord.Rows)
            {
                vEntityList.Add(DataRowToModel(dr));
            }
            return vEntityList;
        }

       ///<summary>
       ///通过自定义条件 读取数据 返回DataTable
       /// </summary>
        /// <param name="pCondation">条件参数</param>
        /// <param name="pCollection">传入的键值对</param>
        /// <returns>DataTable表</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition and also a condition with no parameters, so for example
            // "1=1" with an empty collection throws; a null collection throws
            // NullReferenceException when Count is read.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("BcGoodsBrandDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSQL = string.Empty;
            DataTable dtRecord = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDB)
                {
                    // The condition text is placed verbatim after WHERE; only the values in
                    // pCollection are bound as parameters.
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);//进行SQL的拼接
                }
                else
                {
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);//进行SQL的拼接
                }
                dtRecord = DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BcGoodsBrandDal", ex.Message, strSQL));
                throw ex;
            }
            return dtRecord;
        }

        /// <summary>
        /// 通过主键读取单条记录
        /// </summary>
        public BcGoodsBrandModel SelectOneByPrimary(string pBrandId)
        {
            QueryParameterCollection vQP = new QueryParameterCollection();
            vQP.Add("@BRAND_ID", pBrandId);

            // Goes through SelectByCondation so the same guard and logging apply; the name in the
            // condition must match the parameter added above.
            DataTable dtRecord = this.SelectByCondation("BRAND_ID=@BRAND_ID", vQP);
            // Only the first row is mapped; when no row has this key the method returns null, so
            // callers must check for null.
            if (dtRecord != null && dtRecord.Rows.Count > 0)
            {
                return DataRowToModel(dtRecord.Rows[0]);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 插入记录
        /// </summary>
        public bool Insert(BcGoodsBrandModel pBcGoodsBrand)
        {
            bool vResult = false;
            string strSQL = string.Empty;
            string ParaNames = "@BRAND_ID,@BRAND_ZH_NAME,@BRAND_EN_NAME,@BRAND_ABBR,@BRAND_IMG,@REMARK_INFO,@BRAND_CODE,@BRAND_YEAR,@IS_AVAILABLE,@DIR_UUID,@MANUF_NAME";
            string Colname = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDB)
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, Colname, ParaNames);
                }
                else
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, Colname, ParaNames);
                }

                //参数赋值
                QueryParameterCollection vQPC = new QueryParameterCollection();
     			// Each empty string property is set to null on the passed model itself before
     			// binding, so the column gets a database NULL instead of an empty string, and the
     			// caller's object is changed by the call. For example, a BrandAbbr of "" becomes
     			// null, while a null value stays null.
     			if (pBcGoodsBrand.BrandId != null && pBcGoodsBrand.BrandId.Length == 0)
                {
                    pBcGoodsBrand.BrandId = null;
                }
                vQPC.Add("@BRAND_ID", pBcGoodsBrand.BrandId);
    			if (pBcGoodsBrand.BrandZhName != null && pBcGoodsBrand.BrandZhName.Length == 0)
                {
                    pBcGoodsBrand.BrandZhName = null;
                }
                vQPC.Add("@BRAND_ZH_NAME", pBcGoodsBrand.BrandZhName);
    			if (pBcGoodsBrand.BrandEnName != null && pBcGoodsBrand.BrandEnName.Length == 0)
                {
                    pBcGoodsBrand.BrandEnName = null;
                }
                vQPC.Add("@BRAND_EN_NAME", pBcGoodsBrand.BrandEnName);
    			if (pBcGoodsBrand.BrandAbbr != null && pBcGoodsBrand.BrandAbbr.Length == 0)
                {
                    pBcGoodsBrand.BrandAbbr = null;
                }
                vQPC.Add("@BRAND_ABBR", pBcGoodsBrand.BrandAbbr);
    			if (pBcGoodsBrand.BrandImg != null && pBcGoodsBrand.BrandImg.Length == 0)
                {
                    pBcGoodsBrand.BrandImg = null;
                }
                vQPC.Add("@BRAND_IMG", pBcGoodsBrand.BrandImg);
    			if (pBcGoodsBrand.RemarkInfo != null && pBcGoodsBrand.RemarkInfo.Length == 0)
                {
                    pBcGoodsBrand.RemarkInfo = null;
                }
                vQPC.Add("@REMARK_INFO", pBcGoodsBrand.RemarkInfo);
    			if (pBcGoodsBrand.BrandCode != null && pBcGoodsBrand.BrandCode.Length == 0)
                {
                    pBcGoodsBrand.BrandCode = null;
                }
                vQPC.Add("@BRAND_CODE", pBcGoodsBrand.BrandCode);
    			if (pBcGoodsBrand.BrandYear != null && pBcGoodsBrand.BrandYear.Length == 0)
                {
                    pBcGoodsBrand.BrandYear = null;
                }
                vQPC.Add("@BRAND_YEAR", pBcGoodsBrand.BrandYear);
    			if (pBcGoodsBrand.IsAvailable != null && pBcGoodsBrand.IsAvailable.Length == 0)
                {
                    pBcGoodsBrand.IsAvailable = null;
                }
                vQPC.Add("@IS_AVAILABLE", pBcGoodsBrand.IsAvailable);
    			if (pBcGoodsBrand.DirUuid != null && pBcGoodsBrand.DirUuid.Length == 0)
                {
                    pBcGoodsBrand.DirUuid = null;
                }
                vQPC.Add("@DIR_UUID", pBcGoodsBrand.DirUuid);
    			if (pBcGoodsBrand.ManufName != null && pBcGoodsBrand.ManufName.Length == 0)
                {
                    pBcGoodsBrand.ManufName = null;
                }
                vQPC.Add("@MANUF_NAME", pBcGoodsBrand.ManufName);

                // Returns true when at least one row was affected; an error raised by the database
                // comes back as an exception through the catch below, not as false.
                vResult = DataAccess.ExecuteNonQuery(strSQL, vQPC) > 0;//返回结果
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BcGoodsBrandDal", ex.Message, strSQL));
                throw ex;
            }
            return vResult;
        }

        /// <summary>
        /// 更新数据库（通过主键更新）
        /// </summary>
        public bool Update(BcGoodsBrandModel pBcGoodsBrand)
        {
            bool vResult = false;
            string strSQL = string.Empty;
            // Every column except BRAND_ID is overwritten, so a field left null on the model
            // becomes NULL in the row. A partial change therefore needs the full model, for
            // example one read first through SelectOneByPrimary.
            string ColValue = "[BRAND_ZH_NAME]=@BRAND_ZH_NAME,[BRAND_EN_NAME]=@BRAND_EN_NAME,[BRAND_ABBR]=@BRAND_ABBR,[BRAND_IMG]=@BRAND_IMG,[REMARK_INFO]=@REMARK_INFO,[BRAND_CODE]=@BRAND_CODE,[BRAND_YEAR]=@BRAND_YEAR,[IS_AVAILABLE]=@IS_AVAILABLE,[DIR_UUID]=@DIR_UUID,[MANUF_NAME]=@MANUF_NAME";
            string Condation = "[BRAND_ID]=@BRAND_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDB)
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, ColValue, Condation);
                }
                else
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, ColValue, Condation);
                }

                //参数赋值
                QueryParameterCollection vQPC = new QueryParameterCollection();
     			// Applies the same empty-to-null step as Insert to every field except BrandId,
     			// which is only used to find the row.
     			if (pBcGoodsBrand.BrandZhName != null && pBcGoodsBrand.BrandZhName.Length == 0)
                {
                    pBcGoodsBrand.BrandZhName = null;
                }
                vQPC.Add("@BRAND_ZH_NAME", pBcGoodsBrand.BrandZhName);
    			if (pBcGoodsBrand.BrandEnName != null && pBcGoodsBrand.BrandEnName.Length == 0)
                {
                    pBcGoodsBrand.BrandEnName = null;
                }
                vQPC.Add("@BRAND_EN_NAME", pBcGoodsBrand.BrandEnName);
    			if (pBcGoodsBrand.BrandAbbr != null && pBcGoodsBrand.BrandAbbr.Length == 0)
                {
                    pBcGoodsBrand.BrandAbbr = null;
                }
                vQPC.Add("@BRAND_ABBR", pBcGoodsBrand.BrandAbbr);
    			if (pBcGoodsBrand.BrandImg != null && pBcGoodsBrand.BrandImg.Length == 0)
                {
                    pBcGoodsBrand.BrandImg = null;
                }
                vQPC.Add("@BRAND_IMG", pBcGoodsBrand.BrandImg);
    			if (pBcGoodsBrand.RemarkInfo != null && pBcGoodsBrand.RemarkInfo.Length == 0)
                {
                    pBcGoodsBrand.RemarkInfo = null;
                }
                vQPC.Add("@REMARK_INFO", pBcGoodsBrand.RemarkInfo);
    			if (pBcGoodsBrand.BrandCode != null && pBcGoodsBrand.BrandCode.Length == 0)
                {
                    pBcGoodsBrand.BrandCode = null;
                }
                vQPC.Add("@BRAND_CODE", pBcGoodsBrand.BrandCode);
    			if (pBcGoodsBrand.BrandYear != null && pBcGoodsBrand.BrandYear.Length == 0)
                {
                    pBcGoodsBrand.BrandYear = null;
                }
                vQPC.Add("@BRAND_YEAR", pBcGoodsBrand.BrandYear);
    			if (pBcGoodsBrand.IsAvailable != null && pBcGoodsBrand.IsAvailable.Length == 0)
                {
                    pBcGoodsBrand.IsAvailable = null;
                }
                vQPC.Add("@IS_AVAILABLE", pBcGoodsBrand.IsAvailable);
    			if (pBcGoodsBrand.DirUuid != null && pBcGoodsBrand.DirUuid.Length == 0)
                {
                    pBcGoodsBrand.DirUuid = null;
                }
                vQPC.Add("@DIR_UUID", pBcGoodsBrand.DirUuid);
    			if (pBcGoodsBrand.ManufName != null && pBcGoodsBrand.ManufName.Length == 0)
                {
                    pBcGoodsBrand.ManufName = null;
                }
                vQPC.Add("@MANUF_NAME", pBcGoodsBrand.ManufName);
                // The key parameter is added last, matching where @BRAND_ID sits at the end of the
                // statement; keep the parameter order in step with the statement text when columns
                // change.
                vQPC.Add("@BRAND_ID", pBcGoodsBrand.BrandId);
                // Returns false when no row has the given key, since no row is affected.
                vResult = DataAccess.ExecuteNonQuery(strSQL, vQPC) > 0;//返回结果
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BcGoodsBrandDal", ex.Message, strSQL));
                throw ex;
            }
            return vResult;
        }

        /// <summary>
        /// 删除记录：通过自定义条件 删除数据
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool vResult = false;
            // Applies the same guard as SelectByCondation: a delete needs a non-empty condition
            // and at least one parameter, so a whole-table delete with no condition cannot run
            // through this method.
            if (!(!string.IsNullOrEmpty(pCondation) && pCollection.Count > 0))
            {
                throw new Exception("BcGoodsBrandDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSQL = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDB)
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);//进行SQL的拼接
                }
                else
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);//进行SQL的拼接

                }

                // Returns true when one or more rows were removed; a condition that matches
                // several rows removes all of them.
                vResult = DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0;//执行并返回结果
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BcGoodsBrandDal", ex.Message, strSQL));
                throw ex;
            }
            return vResult;
        }

        /// <summary>
        /// 删除记录：通过主键删除一条数据
        /// </summary>
        public bool DeleteOneByPrimary(string pBrandId)
        {
            QueryParameterCollection vQP = new QueryParameterCollection();
            vQP.Add("@BRAND_ID", pBrandId);
            // Uses the guarded condition path; a key that matches no row gives false.
            return DeleteByCondation("BRAND_ID=@BRAND_ID", vQP);
        }

        /// <summary>
        /// 数据行转换为Model，Model为用于传递的数据对象
        /// </summary>
        public BcGoodsBrandModel DataRowToModel(DataRow dr)
        {
                        BcGoodsBrandModel dataModel = new BcGoodsBrandModel();
              
            // Each column is copied only if it exists in the row's table and is not DBNull, so
            // rows from narrower selects still map and missing fields keep the model's default.
            // Values pass through ToString and Trim, so for example "ABC  " becomes "ABC".
            if (dr.Table.Columns.Contains("BRAND_ID") && dr["BRAND_ID"] != null && !Convert.IsDBNull(dr["BRAND_ID"]))
            {
                dataModel.BrandId = dr["BRAND_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BRAND_ZH_NAME") && dr["BRAND_ZH_NAME"] != null && !Convert.IsDBNull(dr["BRAND_ZH_NAME"]))
            {
                dataModel.BrandZhName = dr["BRAND_ZH_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BRAND_EN_NAME") && dr["BRAND_EN_NAME"] != null && !Convert.IsDBNull(dr["BRAND_EN_NAME"]))
            {
                dataModel.BrandEnName = dr["BRAND_EN_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BRAND_ABBR") && dr["BRAND_ABBR"] != null && !Convert.IsDBNull(dr["BRAND_ABBR"]))
            {
                dataModel.BrandAbbr = dr["BRAND_ABBR"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BRAND_IMG") && dr["BRAND_IMG"] != null && !Convert.IsDBNull(dr["BRAND_IMG"]))
            {
                dataModel.BrandImg = dr["BRAND_IMG"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REMARK_INFO") && dr["REMARK_INFO"] != null && !Convert.IsDBNull(dr["REMARK_INFO"]))
            {
                dataModel.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BRAND_CODE") && dr["BRAND_CODE"] != null && !Convert.IsDBNull(dr["BRAND_CODE"]))
            {
                dataModel.BrandCode = dr["BRAND_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BRAND_YEAR") && dr["BRAND_YEAR"] != null && !Convert.IsDBNull(dr["BRAND_YEAR"]))
            {
                dataModel.BrandYear = dr["BRAND_YEAR"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_AVAILABLE") && dr["IS_AVAILABLE"] != null && !Convert.IsDBNull(dr["IS_AVAILABLE"]))
            {
                dataModel.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("DIR_UUID") && dr["DIR_UUID"] != null && !Convert.IsDBNull(dr["DIR_UUID"]))
            {
                dataModel.DirUuid = dr["DIR_UUID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("MANUF_NAME") && dr["MANUF_NAME"] != null && !Convert.IsDBNull(dr["MANUF_NAME"]))
            {
                dataModel.ManufName = dr["MANUF_NAME"].ToString().Trim();
            }
            return dataModel;
        }

        /// <summary>
        /// 通过品牌中文名称查询品牌编号
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string SelectCodeByGoodsName(string name)
        {          
            StringBuilder strSQL = new StringBuilder();
            // Exact match on BRAND_ZH_NAME, not a LIKE search.
            strSQL.AppendLine("SELECT BRAND_ID FROM BC_GOODS_BRAND WHERE BRAND_ZH_NAME=@NAME");

            QueryParameterCollection QPC = new QueryParameterCollection();
            QPC.Add("@NAME", name);

            DataSet DS = DataAccess.ExecuteDataset(strSQL.ToString(), QPC);

            // Returns the BRAND_ID of the first row as text, or null when there is no table or no
            // row. If two brands share a name, which one comes first is not fixed, because the
            // query has no ORDER BY.
            if (null != DS && DS.Tables.Count > 0)
            {
                DataTable DT = DS.Tables[0];
                if (null != DT)
                {
                    foreach (DataRow DR in DT.Rows)
                        return DR[0].ToString();
                }
            }
            return null;
        }


        public List<BcGoodsBrandModel> SelectByItemCodeAndVersion(string itemCode, string version,string year)
        {
            StringBuilder strSQL = new StringBuilder();
            // GB.* pulls every brand column; DataRowToModel keeps only the ones it knows.
            strSQL.AppendLine("SELECT GB.* ");
            // The inner join returns only brands with a relation row for this item code and
            // version, and a brand with several matching relation rows appears once per row.
            strSQL.AppendLine("FROM BC_GOODS_BRAND GB INNER JOIN BC_GOODS_CLS_RELA_BRAND GCRB ON GB.BRAND_ID = GCRB.BRAND_ID ");
            strSQL.AppendLine("WHERE (GCRB.PUR_ITEM_CODE = @ItemCode AND GCRB.VERSION = @ItemVersion )");

            QueryParameterCollection QPC = new QueryParameterCollection();
            QPC.Add("@ItemCode", itemCode);
            QPC.Add("@ItemVersion", version);
            // The result list is returned even when the DataSet or its table is missing, so
            // callers get an empty list rather than null.
            List<BcGoodsBrandModel> list = new List<BcGoodsBrandModel>();

            DataSet DS = DataAccess.ExecuteDataset(strSQL.ToString(), QPC);

            if (null != DS && DS.Tables.Count > 0)
            {
                DataTable DT = DS.Tables[0];
                if (null != DT)
                {
                    foreach (DataRow DR in DT.Rows)
                        list.Add(DataRowToModel(DR));
                }
            }
            return list;
        }
        
        /// <summary>
        /// 品牌维护界面查询品牌列表表
        /// </summary>
        /// <param name="itemCode"></param>
        /// <returns></returns>
        public DataTable SelectByItemCodeAndDir(string itemCode, string dirUuid, string isAvailable, string brandName)
        {
            DataTable dt=null;
            StringBuilder sql = new StringBuilder();
            QueryParameterCollection QPC = new QueryParameterCollection();
            // This first part of the query lists brands tied to the item code. Columns from the
            // directory side come back null when no directory row matches. The WHERE on
            // PUR_ITEM_CODE keeps only rows where the relation join found a row for this item
            // code.
            sql.Append("SELECT BC_GOODS_BRAND.BRAND_ID as BRAND_ID,BRAND_ZH_NAME,GPMS_YEAR,MANUF_NAME,DIR_NAME,BC_GOODS_BRAND.IS_AVAILABLE as IS_AVAILABLE" +
              "  from (BC_GOODS_BRAND left join GOV_PRODUCT_DIR " +
              " on BC_GOODS_BRAND.DIR_UUID=GOV_PRODUCT_DIR.DIR_UUID) left join BC_GOODS_CLS_RELA_BRAND on BC_GOODS_BRAND.BRAND_ID=BC_GOODS_CLS_RELA_BRAND.BRAND_ID " +
              "where PUR_ITEM_CODE=@ItemCode ");
            QPC.Add("@ItemCode", itemCode);

            // Each filter is added only for a non-empty argument, so an empty string skips it; a
            // null argument throws NullReferenceException at Equals.
            if (!dirUuid.Equals(""))
            {
                sql.Append(" and BC_GOODS_BRAND.DIR_UUID=@DirUuid");
                QPC.Add("@DirUuid", dirUuid);
            }
            if (!isAvailable.Equals(""))
            {
                sql.Append(" and BC_GOODS_BRAND.IS_AVAILABLE=@IsAvailable");
                QPC.Add("@IsAvailable", isAvailable);
            }
            if (!brandName.Equals(""))
            {
                sql.Append(" and BC_GOODS_BRAND.BRAND_ZH_NAME like @BrandName");
                // The name is wrapped in % for a contains match, so for example "ab" is bound as
                // "%ab%".
                QPC.Add("@BrandName", "%" + brandName + "%");
            }


            // This second part is appended after all the filters, so it ignores item code,
            // directory, availability and name and adds the rows for one fixed BRAND_ID literal.
            // UNION ALL keeps duplicates, so that brand can appear twice when the first part also
            // returns it.
            sql.Append(" union all " +
                      "SELECT BC_GOODS_BRAND.BRAND_ID as BRAND_ID,BRAND_ZH_NAME,GPMS_YEAR,MANUF_NAME,DIR_NAME,BC_GOODS_BRAND.IS_AVAILABLE as IS_AVAILABLE" +
              "  from (BC_GOODS_BRAND left join GOV_PRODUCT_DIR " +
              " on BC_GOODS_BRAND.DIR_UUID=GOV_PRODUCT_DIR.DIR_UUID) left join BC_GOODS_CLS_RELA_BRAND on BC_GOODS_BRAND.BRAND_ID=BC_GOODS_CLS_RELA_BRAND.BRAND_ID " +
              "where  BC_GOODS_BRAND.BRAND_ID='988c561264245e01aebeb150d3425d0d' ");
           
           

            DataSet DS = DataAccess.ExecuteDataset(sql.ToString(), QPC);

            // dt stays null only when no DataSet comes back; otherwise the first table is
            // returned, even if it is empty.
            if (null != DS )
            {
                 dt= DS.Tables[0];               
                 
            }
            return dt;
        }


        #endregion
    } // End ：public class	BcGoodsBrandDal : DalBaseComm

} // End ：namespace ZENROVIA.Financial.Access
