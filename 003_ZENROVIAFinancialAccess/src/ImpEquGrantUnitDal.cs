/*
 * Reads and writes rows of the IMP_EQU_GRANT_UNIT table through the DataAccess object inherited
 * from DalBase, and maps each row to an ImpEquGrantUnitModel. Single-table reads go through
 * SelectByCondation, which SelectOneByPrimary reuses with a UUID parameter. Deletes go through
 * DeleteByCondation in the same way. DataRowToModel converts rows for SelectAll,
 * SelectOneByPrimary and SelectListByPurchaseUnit. Insert and Update turn empty strings in the
 * model into nulls before binding parameters. SelectDataTableByCondation builds a filtered join
 * with PURCHASE_UNIT and returns the raw DataTable.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;
/* 项目名称：政采管理系统
 * 模块编号：
 * 创建时间：2016/3/14 
 * 模块描述：授权分销商
 * 类描述：ImpEquGrantUnitDal 类用于操作数据库对应表IMP_EQU_GRANT_UNIT的数据访问类，为表IMP_EQU_GRANT_UNIT提供数据访问方法。
 */
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// IMP_EQU_GRANT_UNIT数据库访问类
    /// </summary>
    public class ImpEquGrantUnitDal : DalBase
    {
        #region SqlStatement
        /// <summary>
        /// 构造类ImpEquGrantUnit的使用修改语句时，如果字段不需要更新可以从里面删除相应列。
        /// </summary>
        private const string ColNames = "[UUID],[PUR_UNIT_ID],[GRANT_REASON],[GRANT_DATE],[REMARK],[IS_AVAILABLE]";
        /// <summary>
        /// 数据库表名称
        /// </summary>
        private const string TableName = "IMP_EQU_GRANT_UNIT";
        #endregion

        #region Constructors

        /// <summary>
        /// 数据库访问构造函数，默认的数据库访问
        /// </summary>
        public ImpEquGrantUnitDal() { }



        /// <summary>
        /// 注入数据库访问String数据库访问
        /// </summary>
        /// <param name="pDataaccess">数据库访问</param>
        public ImpEquGrantUnitDal(IDataAccess pDataaccess) : base(pDataaccess) { }

        #endregion

        #region GetData

        /// <summary>
        /// 获取表IMP_EQU_GRANT_UNIT的所有数据
        /// </summary>
        /// <returns>表IMP_EQU_GRANT_UNIT对应的List集合</returns>
        public List<ImpEquGrantUnitModel> SelectAll()
        {
            // The statement text is declared outside the try so the catch block can log the exact
            // SQL that failed.
            string sqlTxt = string.Empty;
            DataTable oDataTable = null;
            try
            {
                //Sqlite数据库的处理
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    // Either branch builds the same text, "select
                    // [UUID],[PUR_UNIT_ID],...,[IS_AVAILABLE] from IMP_EQU_GRANT_UNIT", so columns
                    // come back in ColNames order.
                    sqlTxt = string.Format("select {0} from {1}",
                            ColNames,
                            TableName);
                }
                else
                {
                    sqlTxt = string.Format("select {0} from {1}",
                            ColNames,
                            TableName);
                }

                // Only the first table of the returned DataSet is read. A table with no rows leads
                // to an empty list, not null.
                oDataTable = DataAccess.ExecuteDataset(sqlTxt).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged with the class name, method name and failing SQL, then
                // rethrown, so the caller still receives the exception and no partial list is
                // returned.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}",
                    "ImpEquGrantUnitDal",
                    ex.Message, sqlTxt));
                throw ex;
            }

            // The capacity is preset to the row count, so the list does not need to grow while
            // rows are converted.
            List<ImpEquGrantUnitModel> oList = new List<ImpEquGrantUnitModel>(oDataTable.Rows.Count);
            foreach (DataRow dr in oDataTable.Rows)
            {
                oList.Add(DataRowToModel(dr));
            }
            return oList;
        }


        /// <summary>
        /// 根据条件获取表IMP_EQU_GRANT_UNIT的数据
        /// </summary>
        /// <param name="pCondation">查询条件，数据库访问参数用@前缀</param>
        /// <param name="pCollection">数据库访问参数集合</param>
        /// <returns>表IMP_EQU_GRANT_UNIT对应的DataTable数据集</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Precondition: a non-empty condition and at least one parameter. A condition that
            // needs no parameters is rejected even if it is valid SQL. pCollection must not be
            // null, because Count is read directly.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ImpEquGrantUnitDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sqlTxt = string.Empty;
            DataTable oDataTable = null;
            try
            {
                //Sqlite数据库的处理
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    // pCondation is inserted verbatim after "where", so the parameter names in it
                    // must match those in pCollection, for example "UUID=@UUID" with "@UUID".
                    sqlTxt = string.Format("select {0} from {1} where {2}",
                            ColNames,
                            TableName,
                            pCondation);
                }
                else
                {
                    sqlTxt = string.Format("select {0} from {1} where {2}",
                            ColNames,
                            TableName,
                            pCondation);
                }

                // Unlike SelectAll, this returns the raw DataTable, and callers convert the rows
                // themselves, as SelectOneByPrimary does.
                oDataTable = DataAccess.ExecuteDataset(sqlTxt, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ImpEquGrantUnitDal", ex.Message, sqlTxt));
                throw ex;
            }
            return oDataTable;
        }

        /// <summary>
        /// 根据主键获取一条数据
        /// </summary>
        /// <param name="pUuid">UUID</param>
        /// <returns>ImpEquGrantUnit</returns>
        public ImpEquGrantUnitModel SelectOneByPrimary(
            String pUuid
            )
        {

            // The single @UUID parameter meets SelectByCondation's rule that the collection must
            // not be empty.
            QueryParameterCollection oCollection = new QueryParameterCollection();
            oCollection.Add("@UUID", pUuid);

            DataTable dt = SelectByCondation("UUID=@UUID", oCollection);
            // If several rows share the UUID, only the first is converted. No match returns null
            // rather than throwing.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Insert

        /// <summary>
        /// 插入一条数据
        /// </summary>   
        /// <param name="pImpEquGrantUnit">IMP_EQU_GRANT_UNIT实体类</param>
        /// <returns>数据插入是否成功</returns>
        public bool Insert(ImpEquGrantUnitModel pImpEquGrantUnit)
        {
            bool bResult = false;
            string sqlTxt = string.Empty;
            // The placeholders must stay in the same order as ColNames, because the insert pairs
            // columns with values by position.
            string colValues = "@UUID,@PUR_UNIT_ID,@GRANT_REASON,@GRANT_DATE,@REMARK,@IS_AVAILABLE";
            string colNames = ColNames;
            try
            {
                //Sqlite数据库的处理
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    sqlTxt = string.Format("insert into {0}({1}) values({2}) ",
                            TableName,
                            colNames,
                            colValues);
                }
                else
                {
                    sqlTxt = string.Format("insert into {0}({1}) values({2}) ",
                            TableName,
                            colNames,
                            colValues);
                }

                QueryParameterCollection qpc = new QueryParameterCollection();


                // An empty string is stored as NULL. The check replaces "" with null on the
                // caller's own model, so this call changes the object passed in.
                if (pImpEquGrantUnit.Uuid != null && pImpEquGrantUnit.Uuid.Length == 0)
                {
                    pImpEquGrantUnit.Uuid = null;
                 }
                // A null UUID is bound as it is. No key is generated here.
                qpc.Add("@UUID", pImpEquGrantUnit.Uuid);

                if (pImpEquGrantUnit.PurUnitId != null && pImpEquGrantUnit.PurUnitId.Length == 0)
                {
                    pImpEquGrantUnit.PurUnitId = null;
                 }
                qpc.Add("@PUR_UNIT_ID", pImpEquGrantUnit.PurUnitId);

                if (pImpEquGrantUnit.GrantReason != null && pImpEquGrantUnit.GrantReason.Length == 0)
                {
                    pImpEquGrantUnit.GrantReason = null;
                 }
                qpc.Add("@GRANT_REASON", pImpEquGrantUnit.GrantReason);

                // GrantDate is bound without any empty check, since it is not a string.
                qpc.Add("@GRANT_DATE", pImpEquGrantUnit.GrantDate);

                if (pImpEquGrantUnit.Remark != null && pImpEquGrantUnit.Remark.Length == 0)
                {
                    pImpEquGrantUnit.Remark = null;
                 }
                qpc.Add("@REMARK", pImpEquGrantUnit.Remark);

                if (pImpEquGrantUnit.IsAvailable != null && pImpEquGrantUnit.IsAvailable.Length == 0)
                {
                    pImpEquGrantUnit.IsAvailable = null;
                 }
                qpc.Add("@IS_AVAILABLE", pImpEquGrantUnit.IsAvailable);

                // Success means ExecuteNonQuery reported at least one affected row.
                bResult = DataAccess.ExecuteNonQuery(sqlTxt, qpc) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}",
                    "ImpEquGrantUnitDal",
                    ex.Message, sqlTxt));
                throw ex;
            }
            return bResult;
        }
        #endregion

        #region Update

        /// <summary>
        /// 根据主键更新指定的表IMP_EQU_GRANT_UNIT数据
        /// </summary>
        /// <returns>更新数据是否成功</returns>
        public bool Update(ImpEquGrantUnitModel pImpEquGrantUnit)
        {
            bool bResult = false;
            string sqlTxt = string.Empty;
            // UUID appears only in the where clause, so an update cannot change a row's key. Every
            // other column is overwritten, and model fields that are null or empty clear the
            // stored value.
            string colValues = "[PUR_UNIT_ID]=@PUR_UNIT_ID,[GRANT_REASON]=@GRANT_REASON,[GRANT_DATE]=@GRANT_DATE,[REMARK]=@REMARK,[IS_AVAILABLE]=@IS_AVAILABLE";
            string condation = "[UUID]=@UUID";


            try
            {
                //Sqlite数据库的处理
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    sqlTxt = string.Format("update {0} set {1} where {2}",
                            TableName,
                            colValues,
                            condation);
                }
                else
                {
                    sqlTxt = string.Format("update {0} set {1} where {2}",
                            TableName,
                            colValues,
                            condation);
                }

                QueryParameterCollection qpc = new QueryParameterCollection();


                // This uses the same empty-to-null rule as Insert and also changes the caller's
                // model.
                if (pImpEquGrantUnit.PurUnitId != null && pImpEquGrantUnit.PurUnitId.Length == 0)
                {
                    pImpEquGrantUnit.PurUnitId = null;
                 }
                qpc.Add("@PUR_UNIT_ID", pImpEquGrantUnit.PurUnitId);

                if (pImpEquGrantUnit.GrantReason != null && pImpEquGrantUnit.GrantReason.Length == 0)
                {
                    pImpEquGrantUnit.GrantReason = null;
                 }
                qpc.Add("@GRANT_REASON", pImpEquGrantUnit.GrantReason);

                qpc.Add("@GRANT_DATE", pImpEquGrantUnit.GrantDate);

                if (pImpEquGrantUnit.Remark != null && pImpEquGrantUnit.Remark.Length == 0)
                {
                    pImpEquGrantUnit.Remark = null;
                 }
                qpc.Add("@REMARK", pImpEquGrantUnit.Remark);

                if (pImpEquGrantUnit.IsAvailable != null && pImpEquGrantUnit.IsAvailable.Length == 0)
                {
                    pImpEquGrantUnit.IsAvailable = null;
                 }
                qpc.Add("@IS_AVAILABLE", pImpEquGrantUnit.IsAvailable);

                // Uuid is bound without the empty-string step and only selects the row to update.
                qpc.Add("@UUID", pImpEquGrantUnit.Uuid);

                // Returns false, without throwing, when no row has the given UUID.
                bResult = DataAccess.ExecuteNonQuery(sqlTxt, qpc) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}",
                    "ImpEquGrantUnitDal",
                    ex.Message, sqlTxt));
                throw ex;
            }
            return bResult;
        }

        #endregion

        #region Delete


        /// <summary>
        /// 根据条件删除指定的表IMP_EQU_GRANT_UNIT的数据
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">删除参数数据</param>
        /// <returns>删除是否成功</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool bResult = false;
            // This is the same guard as in SelectByCondation, so this method cannot issue a delete
            // without a where clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ImpEquGrantUnitDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sqlTxt = string.Empty;
            try
            {
                //Sqlite数据库的处理
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    sqlTxt = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sqlTxt = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // Every row matching the condition is removed. The result is true if at least one
                // row was deleted.
                bResult = DataAccess.ExecuteNonQuery(sqlTxt, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ImpEquGrantUnitDal", ex.Message, sqlTxt));
                throw ex;
            }
            return bResult;
        }


        /// <summary>
        /// 根据主键删除指定的表IMP_EQU_GRANT_UNIT的数据
        /// </summary>
        /// <returns>删除是否成功</returns>
        public bool DeleteOneByPrimary(
            String pUuid
            )
        {
            // Deleting by key goes through DeleteByCondation, so the same guard and logging apply.
            QueryParameterCollection oCollection = new QueryParameterCollection();
            oCollection.Add("@UUID", pUuid);
            return DeleteByCondation("UUID=@UUID", oCollection);
        }

        #endregion

        #region Convert
        /// <summary>
        /// Each column is checked by name, so rows from wider queries such as "select *" also
        /// convert. A missing or DBNull column leaves the model's default. String values are
        /// trimmed, so "A01  " becomes "A01".
        /// </summary>
        public ImpEquGrantUnitModel DataRowToModel(DataRow dr)
        {
            ImpEquGrantUnitModel ImpEquGrantUnit = new ImpEquGrantUnitModel();

            if (dr.Table.Columns.Contains("UUID") && dr["UUID"] != null && !Convert.IsDBNull(dr["UUID"]))
            {
                ImpEquGrantUnit.Uuid = dr["UUID"].ToString().Trim();
             }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                ImpEquGrantUnit.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
             }
            if (dr.Table.Columns.Contains("GRANT_REASON") && dr["GRANT_REASON"] != null && !Convert.IsDBNull(dr["GRANT_REASON"]))
            {
                ImpEquGrantUnit.GrantReason = dr["GRANT_REASON"].ToString().Trim();
             }
            if (dr.Table.Columns.Contains("GRANT_DATE") && dr["GRANT_DATE"] != null && !Convert.IsDBNull(dr["GRANT_DATE"]))
            {
                // The date is read through its string form and DateTime.TryParse. A value that
                // does not parse is skipped, and GrantDate keeps its default.
                string _ex = dr["GRANT_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(_ex))
                {
                    DateTime _dt;
                    if (DateTime.TryParse(_ex, out _dt))
                    {
                        ImpEquGrantUnit.GrantDate = _dt;
                    }
                }
            }
            if (dr.Table.Columns.Contains("REMARK") && dr["REMARK"] != null && !Convert.IsDBNull(dr["REMARK"]))
            {
                ImpEquGrantUnit.Remark = dr["REMARK"].ToString().Trim();
             }
            if (dr.Table.Columns.Contains("IS_AVAILABLE") && dr["IS_AVAILABLE"] != null && !Convert.IsDBNull(dr["IS_AVAILABLE"]))
            {
                ImpEquGrantUnit.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
             }

            return ImpEquGrantUnit;
        }
        #endregion

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <param name="unitModel">基础条件（组织机构、单位名称、关系等级、企业性质、地区）</param>
        /// <param name="deStart">授权开始日期</param>
        /// <param name="deEnd">授权结束日期</param>
        /// 创建时间：2016/4/16
        /// 描述：查询授权分销商授权信息，包含采购单位基本信息
        /// <returns></returns>
        public DataTable SelectDataTableByCondation(PurchaseUnitModel unitModel,
            DateTime? deStart, DateTime? deEnd)
        {
            StringBuilder str = new StringBuilder();
            QueryParameterCollection pList = new QueryParameterCollection();
            // The left join keeps grant rows that have no matching PURCHASE_UNIT row. Any filter
            // below on a purchase-unit column drops those rows, because their joined columns are
            // NULL.
            str.Append("select * from IMP_EQU_GRANT_UNIT i left join");
            str.Append(" PURCHASE_UNIT p on i.PUR_UNIT_ID=p.PUR_UNIT_ID ");
            // "1=1" lets each optional filter start with " and ", whichever filters are present.
            str.Append(" where 1=1 ");
            if ((unitModel.OrgCode != null) && (!unitModel.OrgCode.Equals("")))
            {
                str.Append(" and ORG_CODE like @ORG_CODE ");
                // Text filters are contains-matches: OrgCode "12" becomes "%12%". A null or empty
                // field adds no filter, so an empty model with no dates returns every joined row.
                pList.Add(new QueryParameter("ORG_CODE", "%" + unitModel.OrgCode + "%"));
            }
            if ((unitModel.UnitName != null) && (!unitModel.UnitName.Equals("")))
            {
                str.Append(" and UNIT_NAME like @UNIT_NAME ");
                pList.Add(new QueryParameter("UNIT_NAME", "%" + unitModel.UnitName + "%"));
            }
            if ((unitModel.RelationGrade != null) && (!unitModel.RelationGrade.Equals("")))
            {
                str.Append(" and RELATION_GRADE=@RELATION_GRADE ");
                // Relation grade and organization property are compared exactly, not with like.
                pList.Add(new QueryParameter("RELATION_GRADE", unitModel.RelationGrade));
            }
            if ((unitModel.OrgProp != null) && (!unitModel.OrgProp.Equals("")))
            {
                str.Append(" and ORG_PROP=@ORG_PROP ");
                pList.Add(new QueryParameter("ORG_PROP", unitModel.OrgProp));
            }
            if ((unitModel.Region != null) && (!unitModel.Region.Equals("")))
            {
                str.Append(" and REGION like @REGION ");
                // Region is a prefix match only: "AB" becomes "AB%", which matches "ABC" but not
                // "XAB".
                pList.Add(new QueryParameter("REGION", unitModel.Region + "%"));
            }
            if ((unitModel.LinkPerson != null) && (!unitModel.LinkPerson.Equals("")))
            {
                str.Append(" and LINK_PERSON like @LINK_PERSON ");
                pList.Add(new QueryParameter("LINK_PERSON", "%"+unitModel.LinkPerson+"%"));
            }
            if ((unitModel.LinkPersonTel != null) && (!unitModel.LinkPersonTel.Equals("")))
            {
                str.Append(" and LINK_PERSON_TEL like @LINK_PERSON_TEL ");
                pList.Add(new QueryParameter("LINK_PERSON_TEL", "%" + unitModel.LinkPersonTel + "%"));
            }
            
            //添加时间条件
            if (!ObjectExtra.IsNullOrDBNull(deStart))
            {
                // Only the date part is sent, as a yyyy-MM-dd string, so any time of day in
                // deStart is dropped.
                var _str = deStart.Value.ToString("yyyy-MM-dd");
                pList.Add(new QueryParameter("@GRANT_DATE_START", _str));
                str.Append(" and GRANT_DATE >= @GRANT_DATE_START ");
            }
            if (!ObjectExtra.IsNullOrDBNull(deEnd))
            {
                var _str = deEnd.Value.ToString("yyyy-MM-dd");
                pList.Add(new QueryParameter("@GRANT_DATE_END", _str));
                // The end bound uses "<", so it excludes values equal to the deEnd date string.
                str.Append(" and GRANT_DATE < @GRANT_DATE_END ");
            }
            // This call is not wrapped in try/catch, so errors reach the caller without being
            // logged here.
            DataTable dt = DataAccess.ExecuteDataset(str.ToString(), pList).Tables[0];
           
   
            return dt;
        }


        /// <summary>
        /// 根据采购单位编号获得对象集合
        /// </summary>
        /// <param name="unitId">采购单位编号</param>
        /// 创建时间：2016/4/16
        /// <returns></returns>
        public List<ImpEquGrantUnitModel> SelectListByPurchaseUnit(string unitId) {
            StringBuilder str = new StringBuilder();
            List<ImpEquGrantUnitModel> listUnit = new List<ImpEquGrantUnitModel>();
            QueryParameterCollection qpc = new QueryParameterCollection();
            str.Append("select * from IMP_EQU_GRANT_UNIT ");
            str.Append(" where PUR_UNIT_ID=@PUR_UNIT_ID ");
            // A null unitId is sent as an empty string. That matches only rows whose PUR_UNIT_ID
            // is "", not rows where it is NULL.
            qpc.Add("@PUR_UNIT_ID", unitId ?? string.Empty);
            DataTable dt = DataAccess.ExecuteDataset(str.ToString(), qpc).Tables[0];
            // When there are no rows, the method returns an empty list, never null.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows) {
                    listUnit.Add(DataRowToModel(dr));
                }
            }
            return listUnit;
       }
    }
}
