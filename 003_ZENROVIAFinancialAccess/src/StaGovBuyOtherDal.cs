/*
 * Reads and writes rows of the STA_GOV_BUY_OTHER table through the DataAccess object inherited
 * from DalBase. SelectAll loads every row and turns each one into a StaGovBuyOtherModel with
 * DataRowToModel. SelectByCondation returns a raw DataTable for a caller-supplied WHERE fragment.
 * Insert and Update bind the model's properties as named parameters, and DeleteByCondation removes
 * rows matching a caller's condition. Each operation builds its SQL text, executes it, and on
 * failure logs the message with the SQL text and rethrows, so callers still see the exception.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Security.Cryptography;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
  /// <summary>
  /// StaGovBuyOtherDal类,实现数据库的操作方法，如Insert、Update、Delete、SelectAll等操作。
  /// </summary>
  public class StaGovBuyOtherDal : DalBase
  {
    #region 成员变量
    /// <summary>
    /// The sixteen column names in the order shared by every SELECT. Insert's placeholder list
    /// follows the same order, so adding or reordering a column means editing both strings
    /// together.
    /// </summary>
    private const string ColNames= "[PUR_STATISTICS_CODE],[LINE_NUMBER],[PUR_MONEY_TOTAL],[CENTRALIZED_PUR],[DEP_CENTRALIZED_PUR],[DISPERSION_PUR],[PUB_TENDER],[INVITE_TENDER],[COMPETE_NEGO],[SINGLE_SOURCE],[INQUIRY_PRICE],[PROJECT_NAME],[STATISTIC_TYPE],[FIX_POIN_TPUR],[AGREE_ONLINE_BIND],[COMPETE_CONSULT]";
    /// <summary>
    /// The single table every statement in this class targets.
    /// </summary>
    private const string TableName = "STA_GOV_BUY_OTHER";
    #endregion

    #region 方法
    /// <summary>
    /// 默认构造函数
    /// </summary>
    public StaGovBuyOtherDal()
    {

    }
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="pDataaccess">数据访问对象</param>
    public StaGovBuyOtherDal(IDataAccess pDataaccess) : base(pDataaccess)
    {
      
    }

    /// <summary>
    /// 查询所有表记录
    /// </summary>
    /// <returns>列表集合:List StaGovBuyOtherModel</returns>
    public List<StaGovBuyOtherModel> SelectAll()
    {
      // Declared outside the try so the catch block can log whatever SQL text was built before the
      // failure.
      string lSQL = string.Empty;
      DataTable dt =null;
      try
      {
        if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
        {
          lSQL = string.Format("select {0} from {1}", ColNames, TableName);
        }
        else
        {
          lSQL = string.Format("select {0} from {1}", ColNames, TableName);
        }
        // Only the first table of the returned DataSet is used; a query yielding no rows gives an
        // empty table and so an empty list, not null.
        dt = DataAccess.ExecuteDataset(lSQL).Tables[0];
      }
      catch(Exception ex)
      {
          // The logged SQL holds the statement text only; parameter values are not included in the
          // log line.
          Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyOtherDal", ex.Message, lSQL));
          throw ex;
      }
      // The capacity is preset to the row count because exactly one model is added per row.
      List<StaGovBuyOtherModel> Info = new List<StaGovBuyOtherModel>(dt.Rows.Count);
      foreach(DataRow dr in dt.Rows)
      {
        Info.Add(DataRowToModel(dr));
      }
      return Info;
    }
    
    /// <summary>
    /// 根据条件查询表记录。可以带参数查询。
    /// </summary>
    /// <param name="pCondation">查询条件语句。如：ID = @ID</param>
    /// <param name="pCollection">查询参数集合。如：QueryParameterCollection.Add("@User", "abc123");</param>
    /// <returns>表</returns>
    public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
    {
      // Both a non-empty condition and at least one parameter are required, so a parameterless
      // condition such as "1=1" is rejected even though it is valid SQL.
      if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
      {
          throw new Exception("StaGovBuyOtherDal->SelectByCondation[0]->查询条件不能为空。");
      }
      string lSQL = string.Empty;
      DataTable dt = null;
      try
      {  
        if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
        {
            // pCondation is pasted verbatim after WHERE, so it must be valid SQL and its @-names
            // must match the names in pCollection.
            lSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
        }
        else
        {
            lSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
        }
        // The parameter collection passes straight to the data layer. Rows come back as a
        // DataTable rather than models; a caller can convert them with DataRowToModel, which
        // tolerates missing columns.
        dt = DataAccess.ExecuteDataset(lSQL, pCollection).Tables[0];
      }
      catch(Exception ex)
      {
        Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyOtherDal", ex.Message, lSQL));
        throw ex;
      }
      return dt;
    }

    /// <summary>
    /// 添加一行记录
    /// </summary>
    /// <param name="pStaGovBuyOther">表实体类</param>
    /// <returns>添加成功或失败</returns>
    public bool Insert(StaGovBuyOtherModel pStaGovBuyOther)
    {
      // Stays false unless the statement reports at least one affected row.
      bool lResult = false;
      string lSQL = string.Empty;
      // One placeholder per column, in the same order as ColNames; ParamAdd calls below must use
      // these exact names.
      string lValues="@PUR_STATISTICS_CODE,@LINE_NUMBER,@PUR_MONEY_TOTAL,@CENTRALIZED_PUR,@DEP_CENTRALIZED_PUR,@DISPERSION_PUR,@PUB_TENDER,@INVITE_TENDER,@COMPETE_NEGO,@SINGLE_SOURCE,@INQUIRY_PRICE,@PROJECT_NAME,@STATISTIC_TYPE,@FIX_POIN_TPUR,@AGREE_ONLINE_BIND,@COMPETE_CONSULT";
      // Copies the constant so every column in ColNames is written on insert.
      string lColNames = ColNames;
      try
      {
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                lSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, lColNames, lValues);
            }
            else
            {                
              lSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, lColNames, lValues);
            }
            // A fresh collection per call, so parameters never leak between inserts.
            QueryParameterCollection ltmpCollection = new QueryParameterCollection();

                // An empty PurStatisticsCode is turned into null before binding, so the column
                // receives NULL rather than an empty string. This assignment changes the caller's
                // model object, not just the parameter.
                if(pStaGovBuyOther.PurStatisticsCode!=null && pStaGovBuyOther.PurStatisticsCode.Length==0)
                {
                    pStaGovBuyOther.PurStatisticsCode=null;
                }
                ltmpCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyOther.PurStatisticsCode);
                // Numeric properties are bound as they are, with no empty-to-null conversion;
                // whatever value the model holds, including its default, is written.
                ltmpCollection.Add("@LINE_NUMBER", pStaGovBuyOther.LineNumber);
                ltmpCollection.Add("@PUR_MONEY_TOTAL", pStaGovBuyOther.PurMoneyTotal);
                ltmpCollection.Add("@CENTRALIZED_PUR", pStaGovBuyOther.CentralizedPur);
                ltmpCollection.Add("@DEP_CENTRALIZED_PUR", pStaGovBuyOther.DepCentralizedPur);
                ltmpCollection.Add("@DISPERSION_PUR", pStaGovBuyOther.DispersionPur);
                ltmpCollection.Add("@PUB_TENDER", pStaGovBuyOther.PubTender);
                ltmpCollection.Add("@INVITE_TENDER", pStaGovBuyOther.InviteTender);
                ltmpCollection.Add("@COMPETE_NEGO", pStaGovBuyOther.CompeteNego);
                ltmpCollection.Add("@SINGLE_SOURCE", pStaGovBuyOther.SingleSource);
                ltmpCollection.Add("@INQUIRY_PRICE", pStaGovBuyOther.InquiryPrice);
                // ProjectName and StatisticType get the same empty-to-null conversion as
                // PurStatisticsCode, again changing the caller's model.
                if(pStaGovBuyOther.ProjectName!=null && pStaGovBuyOther.ProjectName.Length==0)
                {
                    pStaGovBuyOther.ProjectName=null;
                }
                ltmpCollection.Add("@PROJECT_NAME", pStaGovBuyOther.ProjectName);
                if(pStaGovBuyOther.StatisticType!=null && pStaGovBuyOther.StatisticType.Length==0)
                {
                    pStaGovBuyOther.StatisticType=null;
                }
                ltmpCollection.Add("@STATISTIC_TYPE", pStaGovBuyOther.StatisticType);
                ltmpCollection.Add("@FIX_POIN_TPUR", pStaGovBuyOther.FixPoinTpur);
                ltmpCollection.Add("@AGREE_ONLINE_BIND", pStaGovBuyOther.AgreeOnlineBind);
                ltmpCollection.Add("@COMPETE_CONSULT", pStaGovBuyOther.CompeteConsult);            
        // Success means the database reported more than zero affected rows; a statement that runs
        // but touches nothing returns false rather than throwing.
        lResult = DataAccess.ExecuteNonQuery(lSQL, ltmpCollection) > 0;
      }
      catch(Exception ex)
      {
          Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyOtherDal", ex.Message, lSQL));
          throw ex;
      }
      return lResult;
    }

    /// <summary>
    /// 更新一行记录
    /// </summary>
    /// <param name="pStaGovBuyOther">表实体类</param>
    /// <returns>更新成功或失败</returns>
    public bool Update(StaGovBuyOtherModel pStaGovBuyOther)
    {
      bool lResult = false;
      string lSQL = string.Empty;
      // Every column, including the three used in the WHERE clause, is assigned from its
      // parameter.
      string lSets="[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[LINE_NUMBER]=@LINE_NUMBER,[PUR_MONEY_TOTAL]=@PUR_MONEY_TOTAL,[CENTRALIZED_PUR]=@CENTRALIZED_PUR,[DEP_CENTRALIZED_PUR]=@DEP_CENTRALIZED_PUR,[DISPERSION_PUR]=@DISPERSION_PUR,[PUB_TENDER]=@PUB_TENDER,[INVITE_TENDER]=@INVITE_TENDER,[COMPETE_NEGO]=@COMPETE_NEGO,[SINGLE_SOURCE]=@SINGLE_SOURCE,[INQUIRY_PRICE]=@INQUIRY_PRICE,[PROJECT_NAME]=@PROJECT_NAME,[STATISTIC_TYPE]=@STATISTIC_TYPE,[FIX_POIN_TPUR]=@FIX_POIN_TPUR,[AGREE_ONLINE_BIND]=@AGREE_ONLINE_BIND,[COMPETE_CONSULT]=@COMPETE_CONSULT";
      // Rows are identified by the combination of PUR_STATISTICS_CODE, STATISTIC_TYPE and
      // LINE_NUMBER. The same parameters feed both SET and WHERE, so this method rewrites a
      // matching row with its own key values and cannot change a row's key; that requires a delete
      // and an insert.
      string lWhereClause = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE and [STATISTIC_TYPE]=@STATISTIC_TYPE and [LINE_NUMBER]=@LINE_NUMBER";
      try
      {
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                lSQL = string.Format("update {0} set {1} where {2}", TableName, lSets, lWhereClause);
            }
            else
            {
              lSQL = string.Format("update {0} set {1} where {2}", TableName, lSets, lWhereClause);
            }
            QueryParameterCollection ltmpCollection = new QueryParameterCollection();

                // The same empty-to-null conversion as Insert. A code or type that becomes null is
                // compared with = in the WHERE clause, and under standard SQL a comparison with
                // NULL is never true, so such a model matches no row and the method returns false.
                if(pStaGovBuyOther.PurStatisticsCode!=null && pStaGovBuyOther.PurStatisticsCode.Length==0)
                {
                    pStaGovBuyOther.PurStatisticsCode=null;
                }
                ltmpCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyOther.PurStatisticsCode);
                // LINE_NUMBER is both written and used to find the row, so the model must carry
                // the stored value for the update to hit.
                ltmpCollection.Add("@LINE_NUMBER", pStaGovBuyOther.LineNumber);
                ltmpCollection.Add("@PUR_MONEY_TOTAL", pStaGovBuyOther.PurMoneyTotal);
                ltmpCollection.Add("@CENTRALIZED_PUR", pStaGovBuyOther.CentralizedPur);
                ltmpCollection.Add("@DEP_CENTRALIZED_PUR", pStaGovBuyOther.DepCentralizedPur);
                ltmpCollection.Add("@DISPERSION_PUR", pStaGovBuyOther.DispersionPur);
                ltmpCollection.Add("@PUB_TENDER", pStaGovBuyOther.PubTender);
                ltmpCollection.Add("@INVITE_TENDER", pStaGovBuyOther.InviteTender);
                ltmpCollection.Add("@COMPETE_NEGO", pStaGovBuyOther.CompeteNego);
                ltmpCollection.Add("@SINGLE_SOURCE", pStaGovBuyOther.SingleSource);
                ltmpCollection.Add("@INQUIRY_PRICE", pStaGovBuyOther.InquiryPrice);
                if(pStaGovBuyOther.ProjectName!=null && pStaGovBuyOther.ProjectName.Length==0)
                {
                    pStaGovBuyOther.ProjectName=null;
                }
                ltmpCollection.Add("@PROJECT_NAME", pStaGovBuyOther.ProjectName);
                // StatisticType is part of the key, so converting an empty value to null here also
                // affects which row the WHERE clause can match.
                if(pStaGovBuyOther.StatisticType!=null && pStaGovBuyOther.StatisticType.Length==0)
                {
                    pStaGovBuyOther.StatisticType=null;
                }
                ltmpCollection.Add("@STATISTIC_TYPE", pStaGovBuyOther.StatisticType);
                ltmpCollection.Add("@FIX_POIN_TPUR", pStaGovBuyOther.FixPoinTpur);
                ltmpCollection.Add("@AGREE_ONLINE_BIND", pStaGovBuyOther.AgreeOnlineBind);
                ltmpCollection.Add("@COMPETE_CONSULT", pStaGovBuyOther.CompeteConsult);            
        // Returns true when at least one row matched the key; a model whose key is not in the
        // table returns false without raising an error.
        lResult = DataAccess.ExecuteNonQuery(lSQL, ltmpCollection) > 0;
      }
      catch(Exception ex)
      {
          Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyOtherDal", ex.Message, lSQL));
          throw ex;
      }
      return lResult;
    }

    /// <summary>
    /// 按条件删除记录
    /// </summary>
    /// <param name="pCondation">查询条件语句。如：ID = @ID</param>
    /// <param name="pCollection">查询参数集合。如：QueryParameterCollection.Add("@User", "abc123");</param>
    /// <returns>删除成功或失败</returns>
    public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
    {
      // Stays false unless the delete reports at least one affected row.
      bool lResult = false;
      // The same guard as SelectByCondation: an empty condition or a parameter collection with no
      // entries is refused before any SQL runs, so this method never deletes the whole table.
      if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
      {
        throw new Exception("StaGovBuyOtherDal->SelectByCondation[0]->删除条件不能为空。");
      }
      string lSQL = string.Empty;
      try
      {
          if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
          {
              // The caller's condition is inserted verbatim after WHERE, so its @-names must match
              // those in pCollection.
              lSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
          }
          else
          {
            lSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
          }
        // True when at least one row was removed; a condition matching nothing returns false.
        lResult = DataAccess.ExecuteNonQuery(lSQL, pCollection) > 0;
      }
      catch(Exception ex)
      {
        Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyOtherDal", ex.Message, lSQL));
        throw ex;
      }
      return lResult;
    }

    /// <summary>
    /// 行转换为实体类
    /// </summary>
    /// <param name="dr">行</param>
    /// <returns>行转换后的实体类</returns>
    public StaGovBuyOtherModel DataRowToModel(DataRow dr)
    {
      // Any property whose column is absent, NULL, blank or unparseable keeps the default value
      // set by the model's constructor.
      StaGovBuyOtherModel m = new StaGovBuyOtherModel();
      // Checking Columns.Contains first lets rows from narrower queries, such as a
      // SelectByCondation table with fewer columns, be converted without an indexer exception.
      if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
      {
        // Text columns are trimmed, so a stored value such as "A01  " becomes "A01"; this also
        // means a value read back may differ from the one inserted.
        m.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
      }
      // Shared scratch variables reused by every numeric column below; each block overwrites them
      // before use.
      string lstrTmp;
      int lintTmp;
      if (dr.Table.Columns.Contains("LINE_NUMBER") && dr["LINE_NUMBER"] != null && !Convert.IsDBNull(dr["LINE_NUMBER"]))
      {
        // Numbers go through ToString and TryParse instead of a direct cast, so any provider type
        // can be read. A value that does not parse leaves the property at its default instead of
        // throwing.
        lstrTmp = dr["LINE_NUMBER"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
            // An integer parse rejects decimal text: a column value of 3.00 renders as "3.00",
            // TryParse fails, and LineNumber keeps its default.
            if (Int32.TryParse(lstrTmp, out lintTmp))
            {
              m.LineNumber = lintTmp;
            }
        }
      }
      double ldblTmp;
      if (dr.Table.Columns.Contains("PUR_MONEY_TOTAL") && dr["PUR_MONEY_TOTAL"] != null && !Convert.IsDBNull(dr["PUR_MONEY_TOTAL"]))
      {
        // Money amounts are parsed as double. TryParse without a culture uses the current culture,
        // the same culture ToString used, so for example a stored 1250.50 renders and parses back
        // as 1250.5.
        lstrTmp = dr["PUR_MONEY_TOTAL"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
          if (double.TryParse(lstrTmp, out ldblTmp))
          {
            m.PurMoneyTotal = ldblTmp;
          }
        }
      }
      // This and the following amount columns repeat the PUR_MONEY_TOTAL pattern: check that the
      // column is present and not NULL, trim the text, then parse it as a double.
      if (dr.Table.Columns.Contains("CENTRALIZED_PUR") && dr["CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["CENTRALIZED_PUR"]))
      {
        lstrTmp = dr["CENTRALIZED_PUR"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
          if (double.TryParse(lstrTmp, out ldblTmp))
          {
            m.CentralizedPur = ldblTmp;
          }
        }
      }
      if (dr.Table.Columns.Contains("DEP_CENTRALIZED_PUR") && dr["DEP_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["DEP_CENTRALIZED_PUR"]))
      {
        lstrTmp = dr["DEP_CENTRALIZED_PUR"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
          if (double.TryParse(lstrTmp, out ldblTmp))
          {
            m.DepCentralizedPur = ldblTmp;
          }
        }
      }
      if (dr.Table.Columns.Contains("DISPERSION_PUR") && dr["DISPERSION_PUR"] != null && !Convert.IsDBNull(dr["DISPERSION_PUR"]))
      {
        lstrTmp = dr["DISPERSION_PUR"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
          if (double.TryParse(lstrTmp, out ldblTmp))
          {
            m.DispersionPur = ldblTmp;
          }
        }
      }
      if (dr.Table.Columns.Contains("PUB_TENDER") && dr["PUB_TENDER"] != null && !Convert.IsDBNull(dr["PUB_TENDER"]))
      {
        lstrTmp = dr["PUB_TENDER"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
          if (double.TryParse(lstrTmp, out ldblTmp))
          {
            m.PubTender = ldblTmp;
          }
        }
      }
      if (dr.Table.Columns.Contains("INVITE_TENDER") && dr["INVITE_TENDER"] != null && !Convert.IsDBNull(dr["INVITE_TENDER"]))
      {
        lstrTmp = dr["INVITE_TENDER"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
          if (double.TryParse(lstrTmp, out ldblTmp))
          {
            m.InviteTender = ldblTmp;
          }
        }
      }
      if (dr.Table.Columns.Contains("COMPETE_NEGO") && dr["COMPETE_NEGO"] != null && !Convert.IsDBNull(dr["COMPETE_NEGO"]))
      {
        lstrTmp = dr["COMPETE_NEGO"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
          if (double.TryParse(lstrTmp, out ldblTmp))
          {
            m.CompeteNego = ldblTmp;
          }
        }
      }
      if (dr.Table.Columns.Contains("SINGLE_SOURCE") && dr["SINGLE_SOURCE"] != null && !Convert.IsDBNull(dr["SINGLE_SOURCE"]))
      {
        lstrTmp = dr["SINGLE_SOURCE"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
          if (double.TryParse(lstrTmp, out ldblTmp))
          {
            m.SingleSource = ldblTmp;
          }
        }
      }
      if (dr.Table.Columns.Contains("INQUIRY_PRICE") && dr["INQUIRY_PRICE"] != null && !Convert.IsDBNull(dr["INQUIRY_PRICE"]))
      {
        lstrTmp = dr["INQUIRY_PRICE"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
          if (double.TryParse(lstrTmp, out ldblTmp))
          {
            m.InquiryPrice = ldblTmp;
          }
        }
      }
      // PROJECT_NAME and STATISTIC_TYPE are copied as trimmed text with no parsing, so any
      // non-NULL value, even blank, is assigned.
      if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
      {
        m.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
      }
      if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
      {
        m.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
      }
      // FIX_POIN_TPUR is parsed as an integer, unlike the neighbouring amount columns, so decimal
      // text in this column is ignored.
      if (dr.Table.Columns.Contains("FIX_POIN_TPUR") && dr["FIX_POIN_TPUR"] != null && !Convert.IsDBNull(dr["FIX_POIN_TPUR"]))
      {
        lstrTmp = dr["FIX_POIN_TPUR"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
            if (Int32.TryParse(lstrTmp, out lintTmp))
            {
              m.FixPoinTpur = lintTmp;
            }
        }
      }
      // AGREE_ONLINE_BIND is also an integer column and follows the LINE_NUMBER pattern.
      if (dr.Table.Columns.Contains("AGREE_ONLINE_BIND") && dr["AGREE_ONLINE_BIND"] != null && !Convert.IsDBNull(dr["AGREE_ONLINE_BIND"]))
      {
        lstrTmp = dr["AGREE_ONLINE_BIND"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
            if (Int32.TryParse(lstrTmp, out lintTmp))
            {
              m.AgreeOnlineBind = lintTmp;
            }
        }
      }
      // COMPETE_CONSULT returns to double parsing, like the other amount columns.
      if (dr.Table.Columns.Contains("COMPETE_CONSULT") && dr["COMPETE_CONSULT"] != null && !Convert.IsDBNull(dr["COMPETE_CONSULT"]))
      {
        lstrTmp = dr["COMPETE_CONSULT"].ToString().Trim();
        if (!string.IsNullOrEmpty(lstrTmp))
        {
          if (double.TryParse(lstrTmp, out ldblTmp))
          {
            m.CompeteConsult = ldblTmp;
          }
        }
      }
      // The model is always returned, even when no column could be read; the caller cannot tell a
      // blank row from one with default values.
      return m;
    }
    #endregion
  }
}
