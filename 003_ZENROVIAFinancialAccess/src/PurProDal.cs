/*
 * Reads and writes rows of the PUR_PRO table through the DataAccess object inherited from DalBase,
 * and maps each row to a PurProModel. SelectAll and SelectByCondation build select statements from
 * the shared column list and table name. SelectOneByPrimary and DeleteOneByPrimary wrap the
 * condition-based methods with a parameterized key match. Insert and Update bind model properties
 * as named parameters, turning empty strings into null on the model first.
 * SelectPurProDataByConditon builds a filtered, ordered query from whichever model fields are set,
 * and returns null when the database type is ACCESS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
/// <summary>
/// 说明:类“PurProDal”逻辑数据访问类。
/// </summary>
public class PurProDal : DalBase
{
/// <summary>
/// Insert reuses this list as its column list and pairs each column with the placeholder at the
/// same position in its value list, so a column added here must be added there in the same place.
/// </summary>
private const string ColNames = "[PUR_PRO_ID],[PUR_PRO_NAME],[PUR_PRO_CODE],[PUR_PRO_GRADE],[PUR_PRO_PAYMENT],[PUR_PRO_ORDER],[PUR_PRO_DEMO]";
private const string TableName = "PUR_PRO";

#region 构造函数
/// <summary>
/// 无参构造函数
/// </summary>
public PurProDal()
    : base()
{
}
/// <summary>
/// 数据层操作构造函数
/// </summary>
/// <param name="pDataaccess">数据层数据库操作类</param>
public PurProDal(IDataAccess pDataaccess)
    : base(pDataaccess)
{
}
#endregion

#region 公共方法
#region 查询相关
/// <summary>
/// 获取全部数据
/// </summary>
/// <returns></returns>
public List<PurProModel> SelectAll()
{
    // Declared outside the try so the catch block can write the statement text to the log.
    string tSQLString = string.Empty;
    DataTable tTable = null;
    try
    {
        if (PersistenceProperty.DatabaseType == DatabaseType.ACCESS)
        {
            tSQLString = string.Format("select {0} from {1}", ColNames, TableName);
        }
        else
        {
            tSQLString = string.Format("select {0} from {1}", ColNames, TableName);
        }

        // Only the first table of the returned DataSet is read.
        tTable = DataAccess.ExecuteDataset(tSQLString).Tables[0];
    }
    catch (Exception ex)
    {
        Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurProDal", ex.Message, tSQLString));
        throw ex;
    }

    // The list is sized to the row count, and each row is converted by DataRowToModel.
    List<PurProModel> returnValue = new List<PurProModel>(tTable.Rows.Count);

    foreach (DataRow dr in tTable.Rows)
    {
        returnValue.Add(DataRowToModel(dr));
    }
    return returnValue;


}
/// <summary>
/// 根据查询条件获取全部数据
/// </summary>
/// <param name="pCondation">查询条件</param>
/// <param name="pCollection">执行参数</param>
/// <returns></returns>
public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
{
    // A condition and at least one parameter are both required, so a parameterless condition such
    // as "1=1" is rejected. When pCondation is non-empty, pCollection must not be null or the
    // Count access throws.
    if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
    {
        throw new Exception("PurProDal->SelectByCondation[0]->查询条件不能为空。");
    }

    string tSQLString = string.Empty;
    DataTable tTable = null;
    try
    {
        if (PersistenceProperty.DatabaseType == DatabaseType.ACCESS)
        {
            // pCondation goes into the SQL text unchanged, and its values come from pCollection,
            // e.g. "PUR_PRO_ID=@PUR_PRO_ID" with @PUR_PRO_ID in the collection.
            tSQLString = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
        }
        else
        {
            tSQLString = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
        }

        tTable = DataAccess.ExecuteDataset(tSQLString, pCollection).Tables[0];
    }
    catch (Exception ex)
    {
        Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurProDal", ex.Message, tSQLString));
        throw ex;
    }

    // Returns the raw table without converting to models, so the caller reads the columns
    // directly.
    return tTable;


}
/// <summary>
/// 根据主键获取实体对象
/// </summary>
/// <param name="pPurProId">数据主键</param>
/// <returns></returns>
public PurProModel SelectOneByPrimary(string pPurProId)
{
    QueryParameterCollection tCollection = new QueryParameterCollection();
    tCollection.Add("@PUR_PRO_ID", pPurProId);

    // The collection holds one entry, so the guard in SelectByCondation passes. If several rows
    // share the ID, only the first is returned.
    DataTable tTable = SelectByCondation("PUR_PRO_ID=@PUR_PRO_ID", tCollection);

    if (tTable != null && tTable.Rows.Count > 0)
    {
        return DataRowToModel(tTable.Rows[0]);
    }
    else
    {
        // A missing key gives null rather than an exception.
        return null;
    }
}
#endregion

#region 插入相关
/// <summary>
/// 添加一条数据
/// </summary>
/// <param name="pPurPro">类的实例</param>
/// <returns>是否添加成功</returns>
public bool Insert(PurProModel pPurPro)
{
    bool ret = false;
    string tSQLString = string.Empty;
    // tColNames holds the parameter placeholders and tValueNames holds the bracketed column list.
    // The format below puts tValueNames in the column position and tColNames in the values
    // position.
    string tColNames = "@PUR_PRO_ID,@PUR_PRO_NAME,@PUR_PRO_CODE,@PUR_PRO_GRADE,@PUR_PRO_PAYMENT,@PUR_PRO_ORDER,@PUR_PRO_DEMO";
    string tValueNames = ColNames;

    try
    {
        if (PersistenceProperty.DatabaseType == DatabaseType.ACCESS)
        {
            tSQLString = string.Format("insert into {0}({1}) values({2}) ", TableName, tValueNames, tColNames);
        }
        else
        {
            tSQLString = string.Format("insert into {0}({1}) values({2}) ", TableName, tValueNames, tColNames);
        }

        QueryParameterCollection tCollection = new QueryParameterCollection();
        // Empty strings are replaced by null on the caller's own model object, so after the call
        // the model shows null there, and the column is stored as null rather than "".
        if (pPurPro.PurProId == String.Empty)
        {
            pPurPro.PurProId = null;
        }
        tCollection.Add("@PUR_PRO_ID", pPurPro.PurProId);
        if (pPurPro.PurProName == String.Empty)
        {
            pPurPro.PurProName = null;
        }
        tCollection.Add("@PUR_PRO_NAME", pPurPro.PurProName);
        if (pPurPro.PurProCode == String.Empty)
        {
            pPurPro.PurProCode = null;
        }
        tCollection.Add("@PUR_PRO_CODE", pPurPro.PurProCode);
        if (pPurPro.PurProGrade == String.Empty)
        {
            pPurPro.PurProGrade = null;
        }
        tCollection.Add("@PUR_PRO_GRADE", pPurPro.PurProGrade);
        if (pPurPro.PurProPayment == String.Empty)
        {
            pPurPro.PurProPayment = null;
        }
        tCollection.Add("@PUR_PRO_PAYMENT", pPurPro.PurProPayment);
        // PurProOrder is bound as it stands with no empty check; DataRowToModel reads it back as
        // an int.
        tCollection.Add("@PUR_PRO_ORDER", pPurPro.PurProOrder);
        if (pPurPro.PurProDemo == String.Empty)
        {
            pPurPro.PurProDemo = null;
        }
        tCollection.Add("@PUR_PRO_DEMO", pPurPro.PurProDemo);

        // Success means the provider reported at least one affected row.
        ret = (DataAccess.ExecuteNonQuery(tSQLString, tCollection) > 0);
    }
    catch (Exception ex)
    {
        Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurProDal", ex.Message, tSQLString));
        throw ex;
    }

    return ret;
}
#endregion

#region 修改相关
/// <summary>
/// 更新数据
/// </summary>
/// <param name="pPurPro">实体模型对象</param>
/// <returns></returns>
public bool Update(PurProModel pPurPro)
{
    bool ret = false;
    string tSQLString = string.Empty;
    // PUR_PRO_ID is left out of the set list, so the key cannot be changed here and is used only
    // in the where clause.
    string tAssignmentStr = @"[PUR_PRO_NAME]=@PUR_PRO_NAME,[PUR_PRO_CODE]=@PUR_PRO_CODE,[PUR_PRO_GRADE]=@PUR_PRO_GRADE,[PUR_PRO_PAYMENT]=@PUR_PRO_PAYMENT,[PUR_PRO_ORDER]=@PUR_PRO_ORDER,[PUR_PRO_DEMO]=@PUR_PRO_DEMO";
    string tConditionStr = @"[PUR_PRO_ID]=@PUR_PRO_ID";

    try
    {
        if (PersistenceProperty.DatabaseType == DatabaseType.ACCESS)
        {
            tSQLString = string.Format("update {0} set {1} where {2}", TableName, tAssignmentStr, tConditionStr);
        }
        else
        {
            tSQLString = string.Format("update {0} set {1} where {2}", TableName, tAssignmentStr, tConditionStr);
        }

        QueryParameterCollection tCollection = new QueryParameterCollection();
        if (pPurPro.PurProName == String.Empty)
        {
            pPurPro.PurProName = null;
        }
        tCollection.Add("@PUR_PRO_NAME", pPurPro.PurProName);
        if (pPurPro.PurProCode == String.Empty)
        {
            pPurPro.PurProCode = null;
        }
        tCollection.Add("@PUR_PRO_CODE", pPurPro.PurProCode);
        if (pPurPro.PurProGrade == String.Empty)
        {
            pPurPro.PurProGrade = null;
        }
        tCollection.Add("@PUR_PRO_GRADE", pPurPro.PurProGrade);
        if (pPurPro.PurProPayment == String.Empty)
        {
            pPurPro.PurProPayment = null;
        }
        tCollection.Add("@PUR_PRO_PAYMENT", pPurPro.PurProPayment);
        tCollection.Add("@PUR_PRO_ORDER", pPurPro.PurProOrder);
        if (pPurPro.PurProDemo == String.Empty)
        {
            pPurPro.PurProDemo = null;
        }
        tCollection.Add("@PUR_PRO_DEMO", pPurPro.PurProDemo);
        // The key is added after all set parameters, in the order its placeholder appears in the
        // statement. This matters if the provider binds parameters by position rather than by
        // name.
        tCollection.Add("@PUR_PRO_ID", pPurPro.PurProId);

        // Returns false when no row has the given PUR_PRO_ID, without raising an error.
        ret = (DataAccess.ExecuteNonQuery(tSQLString, tCollection) > 0);
    }
    catch (Exception ex)
    {
        Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PurProDal", ex.Message, tSQLString));
        throw ex;
    }

    return ret;
}

#endregion

#region 删除相关
/// <summary>
/// 根据查询条件删除
/// </summary>
/// <param name="pCondation">删除条件</param>
/// <param name="pCollection">执行参数</param>
/// <returns></returns>
public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
{
    bool ret = false;
    // Same guard as SelectByCondation, so an unconditioned delete of the whole table cannot be
    // issued through this method.
    if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
    {
        throw new Exception("PurProDal->SelectByCondation[0]->删除条件不能为空。");
    }

    string tSQLString = string.Empty;

    try
    {
        if (PersistenceProperty.DatabaseType == DatabaseType.ACCESS)
        {
            tSQLString = string.Format("delete from {0} where {1}", TableName, pCondation);
        }
        else
        {
            tSQLString = string.Format("delete from {0} where {1}", TableName, pCondation);
        }
        // A condition that matches several rows deletes all of them and still returns true.
        ret = (DataAccess.ExecuteNonQuery(tSQLString, pCollection) > 0);
    }
    catch (Exception ex)
    {
        Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurProDal", ex.Message, tSQLString));
        throw ex;
    }

    return ret;
}

/// <summary>
/// 根据主键删除对象
/// </summary>
/// <param name="pPurProId">数据主键</param>
/// <returns></returns>
public bool DeleteOneByPrimary(string pPurProId)
{
    QueryParameterCollection tCollection = new QueryParameterCollection();
    tCollection.Add("@PUR_PRO_ID", pPurProId);

    // Goes through the same guard and logging as DeleteByCondation with a single key parameter.
    return DeleteByCondation("PUR_PRO_ID=@PUR_PRO_ID", tCollection);
}
#endregion

#region 其他
/// <summary>
/// 用DataRow对象给实体赋值
/// </summary>
/// <param name="dr">数据来源</param>
/// <returns></returns>
public PurProModel DataRowToModel(DataRow dr)
{
    PurProModel returnValue = new PurProModel();

    // A property is set only when its column exists and is not DBNull, so a row from a narrower
    // select leaves the other properties at their defaults. String values are trimmed, e.g. "AB  "
    // becomes "AB".
    if (dr.Table.Columns.Contains("PUR_PRO_ID") && dr["PUR_PRO_ID"] != null && !Convert.IsDBNull(dr["PUR_PRO_ID"]))
    {
    returnValue.PurProId = dr["PUR_PRO_ID"].ToString().Trim();
    }
    if (dr.Table.Columns.Contains("PUR_PRO_NAME") && dr["PUR_PRO_NAME"] != null && !Convert.IsDBNull(dr["PUR_PRO_NAME"]))
    {
    returnValue.PurProName = dr["PUR_PRO_NAME"].ToString().Trim();
    }
    if (dr.Table.Columns.Contains("PUR_PRO_CODE") && dr["PUR_PRO_CODE"] != null && !Convert.IsDBNull(dr["PUR_PRO_CODE"]))
    {
    returnValue.PurProCode = dr["PUR_PRO_CODE"].ToString().Trim();
    }
    if (dr.Table.Columns.Contains("PUR_PRO_GRADE") && dr["PUR_PRO_GRADE"] != null && !Convert.IsDBNull(dr["PUR_PRO_GRADE"]))
    {
    returnValue.PurProGrade = dr["PUR_PRO_GRADE"].ToString().Trim();
    }
    if (dr.Table.Columns.Contains("PUR_PRO_PAYMENT") && dr["PUR_PRO_PAYMENT"] != null && !Convert.IsDBNull(dr["PUR_PRO_PAYMENT"]))
    {
    returnValue.PurProPayment = dr["PUR_PRO_PAYMENT"].ToString().Trim();
    }
    if (dr.Table.Columns.Contains("PUR_PRO_ORDER") && dr["PUR_PRO_ORDER"] != null && !Convert.IsDBNull(dr["PUR_PRO_ORDER"]))
    {
        // The order column is read as text and parsed. For example, " 3 " trims to "3" and becomes
        // 3, while "3.5" or an empty value fails and leaves PurProOrder at its default.
        string tValue = dr["PUR_PRO_ORDER"].ToString().Trim();

        if (!string.IsNullOrEmpty(tValue))
        {
            int iPurProOrder;
            if (int.TryParse(tValue, out iPurProOrder))
            {
                returnValue.PurProOrder = iPurProOrder;
            }
        }
    }
    if (dr.Table.Columns.Contains("PUR_PRO_DEMO") && dr["PUR_PRO_DEMO"] != null && !Convert.IsDBNull(dr["PUR_PRO_DEMO"]))
    {
    returnValue.PurProDemo = dr["PUR_PRO_DEMO"].ToString().Trim();
    }

    return returnValue;
}
#endregion
#endregion

    /// <summary>
    /// Builds a search over PUR_PRO from the filled-in fields of pPurPro and returns matching rows
    /// ordered by PUR_PRO_ORDER.
    /// </summary>
    public DataTable SelectPurProDataByConditon(PurProModel pPurPro)
    {
        DataTable ret = null;
        string tSQLString = string.Empty;
        if (PersistenceProperty.DatabaseType == DatabaseType.ACCESS)
        {
            // With ACCESS no query runs and null is returned, so callers must handle null.
            return null;
        }
        else
        {
            QueryParameterCollection tCollection = new QueryParameterCollection();
            // "where 1=1" lets every filter below append " and ..." without tracking whether it is
            // the first condition.
            tSQLString = "SELECT PUR_PRO.PUR_PRO_ID, PUR_PRO.PUR_PRO_NAME, PUR_PRO.PUR_PRO_CODE, PUR_PRO.PUR_PRO_GRADE, PUR_PRO.PUR_PRO_PAYMENT,  PUR_PRO.PUR_PRO_ORDER,  PUR_PRO.PUR_PRO_DEMO FROM PUR_PRO where 1=1";
            if (!string.IsNullOrEmpty(pPurPro.PurProId))
            {
                tSQLString += " and PUR_PRO.PUR_PRO_ID like @PUR_PRO_ID";
                // This is a prefix match. PurProId "PP" binds as "PP%" and matches every ID
                // starting with PP. Name and code below work the same way.
                tCollection.Add("@PUR_PRO_ID", pPurPro.PurProId + "%");
            }

            if (!string.IsNullOrEmpty(pPurPro.PurProName))
            {
                tSQLString += " and PUR_PRO.PUR_PRO_NAME like @PUR_PRO_NAME";
                tCollection.Add("@PUR_PRO_NAME", pPurPro.PurProName + "%");
            }

            if (!string.IsNullOrEmpty(pPurPro.PurProCode))
            {
                tSQLString += " and PUR_PRO.PUR_PRO_CODE like @PUR_PRO_CODE";
                tCollection.Add("@PUR_PRO_CODE", pPurPro.PurProCode + "%");
            }

            // "全部" counts as no filter, the same as empty. Grade and payment use exact equality,
            // not like.
            if (pPurPro.PurProGrade != "全部" && !string.IsNullOrEmpty(pPurPro.PurProGrade))
            {
                tSQLString += " and PUR_PRO.PUR_PRO_GRADE=@PUR_PRO_GRADE";
                tCollection.Add("@PUR_PRO_GRADE", pPurPro.PurProGrade);
            }

            if (pPurPro.PurProPayment != "全部" && !string.IsNullOrEmpty(pPurPro.PurProPayment))
            {
                tSQLString += " and PUR_PRO.PUR_PRO_PAYMENT=@PUR_PRO_PAYMENT";
                tCollection.Add("@PUR_PRO_PAYMENT", pPurPro.PurProPayment);
            }

            // The sort is appended after all filters so it stays at the end of the statement.
            tSQLString += " order by PUR_PRO.PUR_PRO_ORDER";
            try
            {

                ret = DataAccess.ExecuteDataset(tSQLString, tCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged but not rethrown, unlike the other methods, so on failure
                // ret stays null and the caller gets null.
                Log.Error(string.Format("{0}->SelectAllProByProNameAndUnitName:{1}\nSQL:{2}", "PurPlanProDal", ex.Message, tSQLString));
            }
            finally
            {
            }


            return ret;
        }
   
    }
}
}
