/*
 * Reads, inserts, updates and deletes rows of the BC_GOODS_CLS_RELA_BRAND1 table, where each row
 * links a RELA_ID key to pur_item_code, version and BRAND_ID values. Every statement is built as
 * text from TableName and ColNames and run with named parameters through the DataAccess object
 * that comes from DalBase. The primary-key methods build a RELA_ID=@RELA_ID condition with one
 * parameter and hand it to SelectByCondation or DeleteByCondation, and DataRowToModel turns
 * selected rows into models. Database errors are logged and become null or false results instead
 * of being rethrown.
 */
using System;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
  /// <summary>
  /// 说明：商品分类属性-商品品牌['摩托车品牌']信息表 数据访问类:BcGoodsClsRelaBrand1Dal
  /// </summary>
  public class BcGoodsClsRelaBrand1Dal : DalBase
  {
    #region 初始化定义

    /// <summary>
    /// Shared by the select and insert statements; the column order must match the placeholder
    /// order in Insert's value list.
    /// </summary>
    private const String ColNames = "RELA_ID,pur_item_code,version,BRAND_ID";
    private const String TableName = "BC_GOODS_CLS_RELA_BRAND1";


    /// <summary>
    /// Relies on DalBase's parameterless constructor to set up data access.
    /// </summary>
    public BcGoodsClsRelaBrand1Dal()
    {

    }

    /// <param name="pDataaccess"></param>
    public BcGoodsClsRelaBrand1Dal(IDataAccess pDataaccess)
      : base(pDataaccess)
    {

    }

    #endregion


    #region 根据条件查询数据

    /// <summary>
    /// 根据条件查询数据
    /// </summary>
    /// <param name="pCondation">where条件串（表全部字段{@+字段名}）（如：表字段"userName"创建参数则为"@userName"）</param>
    /// <param name="pCollection">查询参数</param>
    /// <returns></returns>
    public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
    {
      // This guard runs outside the try, so an empty condition or a collection with no parameters
      // throws to the caller instead of being logged. A condition that needs no parameters is
      // refused too.
      if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
      {
        throw new Exception("BcGoodsClsRelaBrand1Dal->SelectByCondation[0]->查询条件不能为空。");
      }

      string sqlString = string.Empty;
      try
      {
                // Both database types currently build the same statement text.
                if (PersistenceProperty.DatabaseType == DatabaseType.sqlserver)
        {
          // For example, the condition "RELA_ID=@RELA_ID" gives "select
          // RELA_ID,pur_item_code,version,BRAND_ID from BC_GOODS_CLS_RELA_BRAND1 where
          // RELA_ID=@RELA_ID".
          sqlString = string.Format("select {0} from {1} where {2}", ColNames, TableName,
                          pCondation);
        }
        else
        {
          sqlString = string.Format("select {0} from {1} where {2}", ColNames, TableName,
                          pCondation);
        }

        // Only the first table of the returned dataset is used.
        return DataAccess.ExecuteDataset(sqlString,
                                         pCollection).Tables[0];
      }
      catch (Exception ex)
      {
        // The exception is logged with the SQL text and swallowed, so control falls through to the
        // null return.
        Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BcGoodsClsRelaBrand1Dal", ex.Message, sqlString));
      }
      finally
      {
      }
      // Null signals a failed query, unlike an empty table, which means no row matched.
      return null;
    }

    #endregion

    #region 通过主键查找表中数据

    /// <summary>
    /// 通过主键查找表中数据
    /// </summary>
    public BcGoodsClsRelaBrand1Model SelectOneByPrimary(string pRelaId)
    {
      //参数集合
      QueryParameterCollection qpCollection = new QueryParameterCollection();
      QueryParameter parameter;
      parameter = new QueryParameter("@RELA_ID", pRelaId);
      qpCollection.Add(parameter);



      // The condition and its single parameter always pass the guard in SelectByCondation.
      DataTable dtSource = SelectByCondation(@"RELA_ID=@RELA_ID", qpCollection);
      // Covers both a failed query (null) and no match (zero rows); if several rows share the key,
      // only the first is used.
      if (dtSource != null && dtSource.Rows.Count > 0)
      {
        return DataRowToModel(dtSource.Rows[0]);
      }
      else
      {
        return null;
      }

    }

    #endregion

    #region 向数据库添加新数据

    /// <summary>
    /// 向数据库添加新数据。
    /// 注意：如果表为自增加主键，则表字段不要添加自增加字段用值；d如果是非自增加主键，请自行添加主键值到pBcGoodsClsRelaBrand1实体中。
    /// </summary>
    /// <param name="pBcGoodsClsRelaBrand1">Model实体</param>
    /// <returns></returns>
    public bool Insert(BcGoodsClsRelaBrand1Model pBcGoodsClsRelaBrand1)
    {
      //参数值列表
      string sqlValue = @"@RELA_ID,@pur_item_code,@version,@BRAND_ID";

      //列表
      string sqlColumn = ColNames;
      // Stays false when the statement throws or affects no rows.
      bool isSucc = false;

      string sqlString = string.Empty;
      try
      {
        if (PersistenceProperty.DatabaseType == DatabaseType.sqlserver)
        {
          sqlString = string.Format("insert into {0}({1}) values({2}) ",  TableName,
                                    sqlColumn, sqlValue);
        }
        else
        {
          sqlString = string.Format("insert into {0}({1}) values({2}) ", TableName,
                                    sqlColumn, sqlValue);
        }


        QueryParameterCollection qpCollection = new QueryParameterCollection();
        QueryParameter parameter = null;

        // Each parameter name must match a placeholder in sqlValue.
        parameter = new QueryParameter("@RELA_ID", pBcGoodsClsRelaBrand1.RelaId);
        qpCollection.Add(parameter);
        
        parameter = new QueryParameter("@pur_item_code", pBcGoodsClsRelaBrand1.PurItemCode);
        qpCollection.Add(parameter);
        
        parameter = new QueryParameter("@version", pBcGoodsClsRelaBrand1.Version);
        qpCollection.Add(parameter);
        
        parameter = new QueryParameter("@BRAND_ID", pBcGoodsClsRelaBrand1.BrandId);
        qpCollection.Add(parameter);
        

        // Success means at least one row was affected.
        isSucc = DataAccess.ExecuteNonQuery(sqlString, qpCollection) > 0;

      }
      catch (Exception ex)
      {
        // The error is swallowed and false is returned, so callers see the same result for a
        // failure and an insert that affected nothing.
        Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BcGoodsClsRelaBrand1Dal", ex.Message, sqlString));
      }
      finally
      {

      }
      return isSucc;
    }


    #endregion

    #region 根据主键更新表中数据

    /// <summary>
    /// 根据主键更新表中数据
    /// </summary>
    /// <param name="pBcGoodsClsRelaBrand1">Model实体</param>
    /// <returns></returns>
    public bool Update(BcGoodsClsRelaBrand1Model pBcGoodsClsRelaBrand1)
    {
      //更新条件值列表
      string sqlDoSet = @"pur_item_code=@pur_item_code,version=@version,BRAND_ID=@BRAND_ID";
      //更新指定值
      string sqlDoWhere = @"RELA_ID=@RELA_ID";
      bool isSucc = false;

      string sqlString = string.Empty;
      try
      {
        if (PersistenceProperty.DatabaseType == DatabaseType.sqlserver)
        {
          sqlString = string.Format("update {0} set {1} where {2}", TableName,
                                    sqlDoSet, sqlDoWhere);
        }
        else
        {
          sqlString = string.Format("update {0} set {1} where {2}", TableName,
                                    sqlDoSet, sqlDoWhere);
        }
        QueryParameterCollection qpCollection = new QueryParameterCollection();
        QueryParameter parameter = null;

        
        // RELA_ID is only bound for the where clause, so the key itself is never changed. A model
        // whose RelaId matches no row makes the method return false.
        parameter = new QueryParameter("@pur_item_code", pBcGoodsClsRelaBrand1.PurItemCode);
        qpCollection.Add(parameter);
        
        parameter = new QueryParameter("@version", pBcGoodsClsRelaBrand1.Version);
        qpCollection.Add(parameter);
        
        parameter = new QueryParameter("@BRAND_ID", pBcGoodsClsRelaBrand1.BrandId);
        qpCollection.Add(parameter);
        
        parameter = new QueryParameter("@RELA_ID", pBcGoodsClsRelaBrand1.RelaId);
        qpCollection.Add(parameter);

        // True only if at least one row with that RELA_ID was updated.
        isSucc = DataAccess.ExecuteNonQuery(sqlString, qpCollection) > 0;

      }
      catch (Exception ex)
      {
        Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BcGoodsClsRelaBrand1Dal", ex.Message, sqlString));
      }
      finally
      {

      }
      return isSucc;
    }




    #endregion

    #region 根据条件删除记录

    /// <summary>
    /// 根据条件删除记录
    /// </summary>
    /// <param name="pCondation">Delete的where条件（表内全部字段{@+字段名}）（表字段"userName"创建参数则为"@userName"）</param>
    /// <param name="pCollection">查询参数</param>
    /// <returns></returns>
    public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
    {
      bool isSucc = false;
      // The same guard as in SelectByCondation: the exception reaches the caller and is not
      // logged.
      if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
      {
        throw new Exception("BcGoodsClsRelaBrand1Dal->SelectByCondation[0]->删除条件不能为空。");
      }
      string sqlString = string.Empty;
      try
      {
        if (PersistenceProperty.DatabaseType == DatabaseType.sqlserver)
        {
          // For example, the condition "RELA_ID=@RELA_ID" gives "delete from
          // BC_GOODS_CLS_RELA_BRAND1 where RELA_ID=@RELA_ID".
          sqlString = string.Format("delete from {0} where {1}",  TableName,
                                    pCondation);
        }
        else
        {
          sqlString = string.Format("delete from {0} where {1}", TableName,
                                    pCondation);
        }
        // Returns true when any row matched the condition; a broad condition can remove many rows
        // in one call.
        isSucc = DataAccess.ExecuteNonQuery(sqlString, pCollection) > 0;
      }
      catch (Exception ex)
      {
        // Delete errors are logged and reported as false, just like a delete that matched nothing.
        Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BcGoodsClsRelaBrand1Dal", ex.Message, sqlString));
      }
      finally
      {
      }
      return isSucc;
    }

    #endregion

    #region 通过主键删除表数据

    /// <summary>
    /// 通过主键删除表数据
    /// </summary>
    /// <returns></returns>
    public bool DeleteOneByPrimary(string pRelaId)
    {
      //参数集合
      QueryParameterCollection qpCollection = new QueryParameterCollection();
      QueryParameter parameter = null;
            parameter = new QueryParameter("@RELA_ID", pRelaId);
            qpCollection.Add(parameter);
      


      // Returns false both when no row has this key and when the delete throws.
      return DeleteByCondation(@"RELA_ID=@RELA_ID", qpCollection);
    }

    #endregion 方法增加

    #region 数据对象赋值

    /// <summary>
    /// 数据对象赋值。
    /// 注意：此方法是根据字段名和Model属性名称相同进行赋值，如果不相同需要在此方法中进行修改；
    /// </summary>
    /// <param name="dr"></param>
    /// <returns></returns>
    public BcGoodsClsRelaBrand1Model DataRowToModel(DataRow dr)
    {
      var bcGoodsClsRelaBrand1 = new BcGoodsClsRelaBrand1Model();
      // A value is copied only when its column is in the row's table and is not DBNull. Otherwise
      // the property keeps the model's default value, so a partial select still produces a model.
      if (dr.Table.Columns.Contains("RELA_ID") && dr["RELA_ID"] != null && !Convert.IsDBNull(dr["RELA_ID"]))
      {
        // Each value is turned into a string and trimmed, so a stored " R001 " becomes "R001".
        bcGoodsClsRelaBrand1.RelaId = dr["RELA_ID"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("pur_item_code") && dr["pur_item_code"] != null && !Convert.IsDBNull(dr["pur_item_code"]))
      {
        bcGoodsClsRelaBrand1.PurItemCode = dr["pur_item_code"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("version") && dr["version"] != null && !Convert.IsDBNull(dr["version"]))
      {
        // Version is read as a trimmed string whatever its database type.
        bcGoodsClsRelaBrand1.Version = dr["version"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("BRAND_ID") && dr["BRAND_ID"] != null && !Convert.IsDBNull(dr["BRAND_ID"]))
      {
        bcGoodsClsRelaBrand1.BrandId = dr["BRAND_ID"].ToString().Trim();
      }
      // Never returns null; a row with no known columns gives a model with only default values.
      return bcGoodsClsRelaBrand1;
    }
    #endregion 方法增加
  }
}
