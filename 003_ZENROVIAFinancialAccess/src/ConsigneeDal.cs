/*
 * Reads and writes rows of the CONSIGNEE table and maps each row to a ConsigneeModel whose fields
 * are all strings. The primary-key read and delete wrap the generic condition methods. Those
 * methods need a where-clause text and at least one parameter, and run it through the inherited
 * DataAccess. Insert and Update bind one named parameter per column, first turning empty strings
 * into null on the model passed in. A separate search builds its filter from whichever model
 * fields are filled, joins PURCHASE_UNIT for the unit name, and returns a raw table that
 * ConvertTableToModel or DataRowToModel turns into models. Failures are logged with the SQL text;
 * most methods then rethrow, while the joined search returns null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// T:ConsigneeDal 的摘要说明.
    /// </summary>
    public class ConsigneeDal : DalBase
    {
        #region 字段、属性

        /// <summary>
        /// T:所有列名.
        /// </summary>
        private const string ColNames = "[CONSIGNEE_ID],[PUR_UNIT_ID],[LINKMAN_NAME],[LINKMAN_TEL],[CONSIGNEE_UNIT_NAME],[CONSIGNEE_ADDRESS],[POSTCODE],[IS_DEFAULT],[LINKMAN_PHONE],[BILL_UNIT],[AREA_CODE],[AREA_NAME],[MOBILE_PHONE]";

        /// <summary>
        /// T:表名.
        /// </summary>
        private const string TableName = "CONSIGNEE";

        /// <summary>
        /// T:无参数构造函数.
        /// </summary>
        public ConsigneeDal()
        { }
        /// <summary>
        /// T:构造函数.
        /// </summary>
        /// <param name="pDataaccess">表使用的数据库连接.</param>
        public ConsigneeDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<ConsigneeModel> SelectAll()
        {
            // strSql is declared outside the try so the catch block can log the statement that
            // failed; if the failure comes before the text is built, the log shows it empty.
            string strSql = string.Empty;
            System.Data.DataTable dtRet = null;

            try
            {
                // Either database type yields the same select of all thirteen columns in ColNames,
                // which are exactly the thirteen columns DataRowToModel knows how to copy.
                if (PersistenceProperty.DatabaseType == DatabaseType.OLEDB)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned dataset is used; a table with no rows gives
                // an empty table here, not an error.
                dtRet = this.DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry carries the runtime type name, so a derived class would log under
                // its own name, plus the message and the SQL. The exception is then rethrown, so
                // the caller still sees the failure and no list is returned.
                DalBase.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", this.GetType().Name, ex.Message, strSql));
                throw ex;
            }

            // The list is sized to the row count up front; an empty table yields an empty list,
            // not null, unlike ConvertTableToModel.
            List<ConsigneeModel> lsRet = new List<ConsigneeModel>(dtRet.Rows.Count);

            foreach (System.Data.DataRow dr in dtRet.Rows)
            {
                lsRet.Add(DataRowToModel(dr));
            }

            return lsRet;
        }

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>数据表</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are required, so an unparameterized
            // condition such as "1=1" with an empty collection throws here before any SQL is
            // built. The condition is placed verbatim after "where", so its column names must
            // exist in CONSIGNEE and each of its placeholders must be in pCollection.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ConsigneeDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            System.Data.DataTable dtRet = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OLEDB)
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The result holds only the ColNames columns, with no join, and is returned as a
                // table; callers convert it with DataRowToModel or ConvertTableToModel.
                dtRet = this.DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", this.GetType().Name, ex.Message, strSql));
                throw ex;
            }

            // The table may have zero rows; callers check Rows.Count or rely on
            // ConvertTableToModel returning null for that case.
            return dtRet;
        }

        /// <summary>
        /// 根据主键的值查询一条数据
        /// </summary>
        /// <param name="pConsigneeId">T:CONSIGNEE_ID主键[数据类型:NVARCHAR2,数据长度:40].</param>
        /// <returns>实体类</returns>
        public ConsigneeModel SelectOneByPrimary(string pConsigneeId)
        {
            // Passing exactly one parameter satisfies the non-empty rule in SelectByCondation,
            // which this method delegates to.
            QueryParameterCollection paraCol = new QueryParameterCollection();
            paraCol.Add("@CONSIGNEE_ID", pConsigneeId);

            System.Data.DataTable dtRet = SelectByCondation("CONSIGNEE_ID=@CONSIGNEE_ID", paraCol);

            // Only the first row is mapped; when no row has the key the result is null rather than
            // an empty model.
            if (dtRet != null && dtRet.Rows.Count > 0)
            {
                return DataRowToModel(dtRet.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="pConsignee">实体类</param>
        public bool Insert(ConsigneeModel pConsignee)
        {
            //是否插入成功
            bool isOk = false;

            // strSql lives outside the try so the catch can log it.
            string strSql = string.Empty;
            // The column list reuses ColNames, so the placeholder list on the next line must keep
            // the same thirteen names in the same order.
            string strParamName = ColNames;
            // Placeholder order mirrors ColNames, and the parameters below are added in that same
            // order. This keeps values aligned with their columns even for a provider that binds
            // by position rather than by name.
            string strParamValue = "@CONSIGNEE_ID,@PUR_UNIT_ID,@LINKMAN_NAME,@LINKMAN_TEL,@CONSIGNEE_UNIT_NAME,@CONSIGNEE_ADDRESS,@POSTCODE,@IS_DEFAULT,@LINKMAN_PHONE,@BILL_UNIT,@AREA_CODE,@AREA_NAME,@MOBILE_PHONE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OLEDB)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strParamName, strParamValue);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strParamName, strParamValue);
                }

                //参数对象
                QueryParameterCollection paraCol = new QueryParameterCollection();
                // An empty string is replaced with null on the caller's own model and then bound
                // as null, so the column stores no value instead of an empty string. For example,
                // Postcode "" becomes null, while " " (one space) has length 1 and is kept as is.
                if (pConsignee.ConsigneeId != null && pConsignee.ConsigneeId.Length == 0)
                {
                    pConsignee.ConsigneeId = null;
                }
                // ConsigneeId is bound like any other column; no key is generated here, so the
                // caller must supply it.
                paraCol.Add("@CONSIGNEE_ID", pConsignee.ConsigneeId);
                if (pConsignee.PurUnitId != null && pConsignee.PurUnitId.Length == 0)
                {
                    pConsignee.PurUnitId = null;
                }
                paraCol.Add("@PUR_UNIT_ID", pConsignee.PurUnitId);
                if (pConsignee.LinkmanName != null && pConsignee.LinkmanName.Length == 0)
                {
                    pConsignee.LinkmanName = null;
                }
                paraCol.Add("@LINKMAN_NAME", pConsignee.LinkmanName);
                if (pConsignee.LinkmanTel != null && pConsignee.LinkmanTel.Length == 0)
                {
                    pConsignee.LinkmanTel = null;
                }
                paraCol.Add("@LINKMAN_TEL", pConsignee.LinkmanTel);
                if (pConsignee.ConsigneeUnitName != null && pConsignee.ConsigneeUnitName.Length == 0)
                {
                    pConsignee.ConsigneeUnitName = null;
                }
                paraCol.Add("@CONSIGNEE_UNIT_NAME", pConsignee.ConsigneeUnitName);
                if (pConsignee.ConsigneeAddress != null && pConsignee.ConsigneeAddress.Length == 0)
                {
                    pConsignee.ConsigneeAddress = null;
                }
                paraCol.Add("@CONSIGNEE_ADDRESS", pConsignee.ConsigneeAddress);
                if (pConsignee.Postcode != null && pConsignee.Postcode.Length == 0)
                {
                    pConsignee.Postcode = null;
                }
                paraCol.Add("@POSTCODE", pConsignee.Postcode);
                if (pConsignee.IsDefault != null && pConsignee.IsDefault.Length == 0)
                {
                    pConsignee.IsDefault = null;
                }
                paraCol.Add("@IS_DEFAULT", pConsignee.IsDefault);
                if (pConsignee.LinkmanPhone != null && pConsignee.LinkmanPhone.Length == 0)
                {
                    pConsignee.LinkmanPhone = null;
                }
                paraCol.Add("@LINKMAN_PHONE", pConsignee.LinkmanPhone);
                if (pConsignee.BillUnit != null && pConsignee.BillUnit.Length == 0)
                {
                    pConsignee.BillUnit = null;
                }
                paraCol.Add("@BILL_UNIT", pConsignee.BillUnit);
                if (pConsignee.AreaCode != null && pConsignee.AreaCode.Length == 0)
                {
                    pConsignee.AreaCode = null;
                }
                paraCol.Add("@AREA_CODE", pConsignee.AreaCode);
                if (pConsignee.AreaName != null && pConsignee.AreaName.Length == 0)
                {
                    pConsignee.AreaName = null;
                }
                paraCol.Add("@AREA_NAME", pConsignee.AreaName);
                if (pConsignee.MobilePhone != null && pConsignee.MobilePhone.Length == 0)
                {
                    pConsignee.MobilePhone = null;
                }
                paraCol.Add("@MOBILE_PHONE", pConsignee.MobilePhone);
                // The result is true when the provider reports at least one affected row; any
                // exception is logged and rethrown below.
                isOk = this.DataAccess.ExecuteNonQuery(strSql, paraCol) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", this.GetType().Name, ex.Message, strSql));
                throw ex;
            }

            return isOk;
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="pConsignee">实体类</param>
        public bool Update(ConsigneeModel pConsignee)
        {
            //是否更新成功
            bool isOk = false;

            // Same pattern as Insert: the statement text is kept outside the try for the log.
            string strSql = string.Empty;
            // The set list covers every column except CONSIGNEE_ID, which appears only in the
            // where clause, so this method cannot change a row's key.
            string strParamName = @"[PUR_UNIT_ID]=@PUR_UNIT_ID,[LINKMAN_NAME]=@LINKMAN_NAME,[LINKMAN_TEL]=@LINKMAN_TEL,[CONSIGNEE_UNIT_NAME]=@CONSIGNEE_UNIT_NAME,[CONSIGNEE_ADDRESS]=@CONSIGNEE_ADDRESS,[POSTCODE]=@POSTCODE,[IS_DEFAULT]=@IS_DEFAULT,[LINKMAN_PHONE]=@LINKMAN_PHONE,[BILL_UNIT]=@BILL_UNIT,[AREA_CODE]=@AREA_CODE,[AREA_NAME]=@AREA_NAME,[MOBILE_PHONE]=@MOBILE_PHONE";
            string strCondition = "[CONSIGNEE_ID]=@CONSIGNEE_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OLEDB)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strParamName, strCondition);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strParamName, strCondition);
                }

                //参数对象
                QueryParameterCollection paraCol = new QueryParameterCollection();
                // Each set column gets the same blank-to-null step as in Insert, again changing
                // the caller's model in place.
                if (pConsignee.PurUnitId != null && pConsignee.PurUnitId.Length == 0)
                {
                    pConsignee.PurUnitId = null;
                }
                paraCol.Add("@PUR_UNIT_ID", pConsignee.PurUnitId);
                if (pConsignee.LinkmanName != null && pConsignee.LinkmanName.Length == 0)
                {
                    pConsignee.LinkmanName = null;
                }
                paraCol.Add("@LINKMAN_NAME", pConsignee.LinkmanName);
                if (pConsignee.LinkmanTel != null && pConsignee.LinkmanTel.Length == 0)
                {
                    pConsignee.LinkmanTel = null;
                }
                paraCol.Add("@LINKMAN_TEL", pConsignee.LinkmanTel);
                if (pConsignee.ConsigneeUnitName != null && pConsignee.ConsigneeUnitName.Length == 0)
                {
                    pConsignee.ConsigneeUnitName = null;
                }
                paraCol.Add("@CONSIGNEE_UNIT_NAME", pConsignee.ConsigneeUnitName);
                if (pConsignee.ConsigneeAddress != null && pConsignee.ConsigneeAddress.Length == 0)
                {
                    pConsignee.ConsigneeAddress = null;
                }
                paraCol.Add("@CONSIGNEE_ADDRESS", pConsignee.ConsigneeAddress);
                if (pConsignee.Postcode != null && pConsignee.Postcode.Length == 0)
                {
                    pConsignee.Postcode = null;
                }
                paraCol.Add("@POSTCODE", pConsignee.Postcode);
                if (pConsignee.IsDefault != null && pConsignee.IsDefault.Length == 0)
                {
                    pConsignee.IsDefault = null;
                }
                paraCol.Add("@IS_DEFAULT", pConsignee.IsDefault);
                if (pConsignee.LinkmanPhone != null && pConsignee.LinkmanPhone.Length == 0)
                {
                    pConsignee.LinkmanPhone = null;
                }
                paraCol.Add("@LINKMAN_PHONE", pConsignee.LinkmanPhone);
                if (pConsignee.BillUnit != null && pConsignee.BillUnit.Length == 0)
                {
                    pConsignee.BillUnit = null;
                }
                paraCol.Add("@BILL_UNIT", pConsignee.BillUnit);
                if (pConsignee.AreaCode != null && pConsignee.AreaCode.Length == 0)
                {
                    pConsignee.AreaCode = null;
                }
                paraCol.Add("@AREA_CODE", pConsignee.AreaCode);
                if (pConsignee.AreaName != null && pConsignee.AreaName.Length == 0)
                {
                    pConsignee.AreaName = null;
                }
                paraCol.Add("@AREA_NAME", pConsignee.AreaName);
                if (pConsignee.MobilePhone != null && pConsignee.MobilePhone.Length == 0)
                {
                    pConsignee.MobilePhone = null;
                }
                paraCol.Add("@MOBILE_PHONE", pConsignee.MobilePhone);
                // The key parameter is added last, after the twelve set parameters, matching where
                // its placeholder sits in the statement text. Unlike the other fields, ConsigneeId
                // is not turned from empty into null here.
                paraCol.Add("@CONSIGNEE_ID", pConsignee.ConsigneeId);
                // When no row has that key the update affects zero rows and returns false; it does
                // not throw.
                isOk = this.DataAccess.ExecuteNonQuery(strSql, paraCol) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", this.GetType().Name, ex.Message, strSql));
                throw ex;
            }

            return isOk;
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>true||false</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            //是否删除成功
            bool isOk = false;

            // A delete needs both a where text and at least one parameter; if either is missing it
            // throws before any SQL is built or run.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ConsigneeDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strSql = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OLEDB)
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // The result is true if at least one row was removed and false when the condition
                // matches nothing.
                isOk = this.DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", this.GetType().Name, ex.Message, strSql));
                throw ex;
            }

            return isOk;
        }

        /// <summary>
        /// 根据主键删除数据
        /// </summary>
        /// <param name="pConsigneeId">T:CONSIGNEE_ID主键[数据类型:NVARCHAR2,数据长度:40].</param>
        /// <returns>true||false</returns>
        public bool DeleteOneByPrimary(string pConsigneeId)
        {
            // A single key parameter passes the guard in DeleteByCondation; the call returns false
            // when no row has this key.
            QueryParameterCollection paraCol = new QueryParameterCollection();
            paraCol.Add("@CONSIGNEE_ID", pConsigneeId);

            return DeleteByCondation("CONSIGNEE_ID=@CONSIGNEE_ID", paraCol);
        }

        /// <summary>
        /// 将DATAROW中对应的字段赋值给实体类的属性，注意属性与表字段的对应关系
        /// </summary>
        /// <param name="dr">含有数据记录的数据</param>
        /// <returns>实体类</returns>
        public ConsigneeModel DataRowToModel(System.Data.DataRow dr)
        {
            // Starts from an empty model. Each property is set only when its column exists in the
            // row's table and holds a non-DBNull value; otherwise the property keeps the model's
            // default. This lets the method accept any table holding a subset of these columns,
            // such as the joined search result, whose extra UNIT_NAME column is ignored.
            ConsigneeModel myRet = new ConsigneeModel();

            // Each value is turned into text and trimmed, so a padded "  C001  " becomes "C001"; a
            // non-string column, such as a number, becomes its text form.
            if (dr.Table.Columns.Contains("CONSIGNEE_ID") && dr["CONSIGNEE_ID"] != null && !Convert.IsDBNull(dr["CONSIGNEE_ID"]))
            {
                myRet.ConsigneeId = dr["CONSIGNEE_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                myRet.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("LINKMAN_NAME") && dr["LINKMAN_NAME"] != null && !Convert.IsDBNull(dr["LINKMAN_NAME"]))
            {
                myRet.LinkmanName = dr["LINKMAN_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("LINKMAN_TEL") && dr["LINKMAN_TEL"] != null && !Convert.IsDBNull(dr["LINKMAN_TEL"]))
            {
                myRet.LinkmanTel = dr["LINKMAN_TEL"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("CONSIGNEE_UNIT_NAME") && dr["CONSIGNEE_UNIT_NAME"] != null && !Convert.IsDBNull(dr["CONSIGNEE_UNIT_NAME"]))
            {
                myRet.ConsigneeUnitName = dr["CONSIGNEE_UNIT_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("CONSIGNEE_ADDRESS") && dr["CONSIGNEE_ADDRESS"] != null && !Convert.IsDBNull(dr["CONSIGNEE_ADDRESS"]))
            {
                myRet.ConsigneeAddress = dr["CONSIGNEE_ADDRESS"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("POSTCODE") && dr["POSTCODE"] != null && !Convert.IsDBNull(dr["POSTCODE"]))
            {
                myRet.Postcode = dr["POSTCODE"].ToString().Trim();
            }

            // IS_DEFAULT is kept as trimmed text like every other field; it is not converted to a
            // boolean.
            if (dr.Table.Columns.Contains("IS_DEFAULT") && dr["IS_DEFAULT"] != null && !Convert.IsDBNull(dr["IS_DEFAULT"]))
            {
                myRet.IsDefault = dr["IS_DEFAULT"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("LINKMAN_PHONE") && dr["LINKMAN_PHONE"] != null && !Convert.IsDBNull(dr["LINKMAN_PHONE"]))
            {
                myRet.LinkmanPhone = dr["LINKMAN_PHONE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("BILL_UNIT") && dr["BILL_UNIT"] != null && !Convert.IsDBNull(dr["BILL_UNIT"]))
            {
                myRet.BillUnit = dr["BILL_UNIT"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("AREA_CODE") && dr["AREA_CODE"] != null && !Convert.IsDBNull(dr["AREA_CODE"]))
            {
                myRet.AreaCode = dr["AREA_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("AREA_NAME") && dr["AREA_NAME"] != null && !Convert.IsDBNull(dr["AREA_NAME"]))
            {
                myRet.AreaName = dr["AREA_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("MOBILE_PHONE") && dr["MOBILE_PHONE"] != null && !Convert.IsDBNull(dr["MOBILE_PHONE"]))
            {
                myRet.MobilePhone = dr["MOBILE_PHONE"].ToString().Trim();
            }

            // Columns that are absent or null in the row leave their properties unset on the
            // returned model.
            return myRet;
        }

        /// <summary>
        /// 查询收货单位信息
        /// </summary>
        public DataTable SelectConsigneeByCondation(ConsigneeModel consigneeModel, string purUnitName)
        {
            // Each non-empty field of consigneeModel adds one AND clause and one matching
            // parameter. Null or empty fields are skipped, so a model with every filter blank, and
            // no unit name, returns all consignees.
            QueryParameterCollection paraCol = new QueryParameterCollection();
            StringBuilder stConditionPurPlan = new StringBuilder();
            if (!String.IsNullOrEmpty(consigneeModel.ConsigneeAddress))
            {
                // Text filters are wrapped in percent signs for a contains match; for example, an
                // address of "Road" is bound as "%Road%".
                paraCol.Add("@CONSIGNEE_ADDRESS", "%" + consigneeModel.ConsigneeAddress + "%");
                stConditionPurPlan.Append(" AND CONSIGNEE.CONSIGNEE_ADDRESS like @CONSIGNEE_ADDRESS");
            }
            // ConsigneeId, and later PurUnitId, use exact equality rather than LIKE.
            if (!String.IsNullOrEmpty(consigneeModel.ConsigneeId))
            {
                paraCol.Add(new QueryParameter("@CONSIGNEE_ID", consigneeModel.ConsigneeId));
                stConditionPurPlan.Append(" AND CONSIGNEE.CONSIGNEE_ID = @CONSIGNEE_ID");
            }
            if (!String.IsNullOrEmpty(consigneeModel.ConsigneeUnitName))
            {
                paraCol.Add(new QueryParameter("@CONSIGNEE_UNIT_NAME", "%" + consigneeModel.ConsigneeUnitName + "%"));
                stConditionPurPlan.Append(" AND CONSIGNEE.CONSIGNEE_UNIT_NAME like @CONSIGNEE_UNIT_NAME");
            }
            if (!String.IsNullOrEmpty(consigneeModel.LinkmanName))
            {
                paraCol.Add(new QueryParameter("@LINKMAN_NAME", "%" + consigneeModel.LinkmanName + "%"));
                stConditionPurPlan.Append(" AND CONSIGNEE.LINKMAN_NAME like @LINKMAN_NAME");
            }
            if (!String.IsNullOrEmpty(consigneeModel.LinkmanTel))
            {
                paraCol.Add(new QueryParameter("@LINKMAN_TEL", "%" + consigneeModel.LinkmanTel + "%"));
                stConditionPurPlan.Append(" AND CONSIGNEE.LINKMAN_TEL like @LINKMAN_TEL");
            }
            if (!String.IsNullOrEmpty(consigneeModel.Postcode))
            {
                paraCol.Add(new QueryParameter("@POSTCODE", "%" + consigneeModel.Postcode + "%"));
                stConditionPurPlan.Append(" AND CONSIGNEE.POSTCODE like @POSTCODE");
            }
            if (!String.IsNullOrEmpty(consigneeModel.PurUnitId))
            {
                paraCol.Add(new QueryParameter("@PUR_UNIT_ID", consigneeModel.PurUnitId));
                stConditionPurPlan.Append(" AND CONSIGNEE.PUR_UNIT_ID = @PUR_UNIT_ID");
            }
            // purUnitName filters on the joined PURCHASE_UNIT table, not on CONSIGNEE. A LIKE on a
            // null UNIT_NAME is not true, so consignees without a matching purchase unit drop out
            // whenever this filter is set.
            if (!String.IsNullOrEmpty(purUnitName))
            {
                paraCol.Add(new QueryParameter("@UNIT_NAME", "%" + purUnitName + "%"));
                stConditionPurPlan.Append(" AND PURCHASE_UNIT.UNIT_NAME like @UNIT_NAME");
            }
            // IsDefault, AreaCode, AreaName and MobilePhone are not read here, so they never
            // narrow the search even when filled.
            if (!String.IsNullOrEmpty(consigneeModel.LinkmanPhone))
            {
                paraCol.Add(new QueryParameter("@LINKMAN_PHONE", "%" + consigneeModel.LinkmanPhone + "%"));
                stConditionPurPlan.Append(" AND CONSIGNEE.LINKMAN_PHONE like @LINKMAN_PHONE");
            }
            if (!String.IsNullOrEmpty(consigneeModel.BillUnit))
            {
                paraCol.Add(new QueryParameter("@BILL_UNIT", "%" + consigneeModel.BillUnit + "%"));
                stConditionPurPlan.Append(" AND CONSIGNEE.BILL_UNIT like @BILL_UNIT");
            }

            // The clause text may be empty, and it always starts with " AND" when not empty; the
            // private overload relies on both facts.
            string conditionPurPlan = stConditionPurPlan.ToString();
            // Calls the private overload, which returns null instead of throwing when the query
            // fails.
            return SelectConsigneeByCondation(conditionPurPlan, paraCol);
        }

        /// <summary>
        /// 查询收货单位信息
        /// </summary>
        private DataTable SelectConsigneeByCondation(string conditionPurPlan,
                                                         QueryParameterCollection collection)
        {
            // Builds one joined select whose column set differs from ColNames because it adds the
            // purchase unit name.
            StringBuilder stSql = new StringBuilder();
            // UNIT_NAME comes from PURCHASE_UNIT. DataRowToModel does not read it, so a caller
            // that needs the unit name must take it from the table.
            stSql.Append("SELECT PURCHASE_UNIT.UNIT_NAME, \r\n");
            stSql.Append("CONSIGNEE.CONSIGNEE_ID, \r\n");
            stSql.Append("CONSIGNEE.PUR_UNIT_ID, \r\n");
            stSql.Append("CONSIGNEE.LINKMAN_NAME, \r\n");
            stSql.Append("CONSIGNEE.LINKMAN_TEL, \r\n");
            stSql.Append("CONSIGNEE.CONSIGNEE_UNIT_NAME, \r\n");
            stSql.Append("CONSIGNEE.CONSIGNEE_ADDRESS, \r\n");
            stSql.Append("CONSIGNEE.LINKMAN_PHONE, \r\n");
            stSql.Append("CONSIGNEE.BILL_UNIT, \r\n");
            stSql.Append("CONSIGNEE.POSTCODE, \r\n");
            stSql.Append("CONSIGNEE.AREA_CODE, \r\n");
            stSql.Append("CONSIGNEE.AREA_NAME, \r\n");
            stSql.Append("CONSIGNEE.MOBILE_PHONE, \r\n");
            stSql.Append("CONSIGNEE.IS_DEFAULT \r\n");
            stSql.Append(" FROM CONSIGNEE \r\n");
            // The LEFT JOIN keeps consignees whose PUR_UNIT_ID has no match in PURCHASE_UNIT;
            // those rows carry a null UNIT_NAME.
            stSql.Append(" LEFT JOIN PURCHASE_UNIT ON CONSIGNEE.PUR_UNIT_ID = PURCHASE_UNIT.PUR_UNIT_ID \r\n");
            // "where 1=1" lets every appended clause begin with " AND" without tracking whether it
            // is the first.
            stSql.Append(" where 1=1  ");
            if (!String.IsNullOrEmpty(conditionPurPlan))
            {
                // The condition is appended verbatim, so every placeholder in it must have a
                // parameter in the collection. Unlike SelectByCondation, this path accepts an
                // empty condition and an empty collection.
                stSql.AppendFormat("{0} ", conditionPurPlan);
            }
            stSql.Append("  Order by CONSIGNEE.CONSIGNEE_ID DESC");
            try
            {
                // The first table is returned directly.
                return this.DataAccess.ExecuteDataset(stSql.ToString(), collection).Tables[0];
            }
            catch (Exception ex)
            {
                // Unlike the other methods, the exception is logged but not rethrown, so control
                // falls through to return null. Callers must treat null as failure;
                // ConvertTableToModel passes a null table through as null. The catch runs before
                // the finally block, so the log still receives the SQL text.
                DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}",
                                                  this.GetType().Name,
                                                  ex.Message,
                                                  stSql));
            }
            finally
            {
                stSql = null;
            }
            return null;
        }

        /// <summary>
        /// 根据购入单位Id获取收货人员信息
        /// </summary>
        /// <param name="pPurUnitId">购入单位Id</param>
        /// <returns>实体类集合</returns>
        public List<ConsigneeModel> SelectAllBuyPurUnitId(string pPurUnitId)
        {
            // Goes through SelectByCondation, so only the ColNames columns are selected, with no
            // join to PURCHASE_UNIT.
            QueryParameterCollection paraCol = new QueryParameterCollection();
            paraCol.Add(new QueryParameter("@PUR_UNIT_ID", pPurUnitId));
            // The result is null, not an empty list, when no consignee has this unit id, because
            // ConvertTableToModel returns null for a table with no rows.
            return ConvertTableToModel(SelectByCondation("PUR_UNIT_ID=@PUR_UNIT_ID ",paraCol));
        }

        /// <summary>
        /// 将表转换成model集合数据格式
        /// </summary>
        /// <param name="pTable">数据表</param>
        /// <returns>实体类集合</returns>
        public List<ConsigneeModel> ConvertTableToModel(DataTable pTable)
        {
            // The result stays null for a null table or one with zero rows, so callers must check
            // for null before iterating. A non-null result therefore always holds at least one
            // model.
            List<ConsigneeModel> _listModel = null;

            if (pTable != null && pTable.Rows.Count > 0)
            {
                _listModel = new List<ConsigneeModel>(pTable.Rows.Count);

                foreach (DataRow _dataRow in pTable.Rows)
                {
                    // Each row goes through DataRowToModel, so columns missing from the table
                    // leave the matching properties at their defaults.
                    _listModel.Add(DataRowToModel(_dataRow));
                }
            }

            return _listModel;
        }
        #endregion
    }
}
