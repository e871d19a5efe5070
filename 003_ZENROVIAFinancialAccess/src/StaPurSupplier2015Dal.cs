/*
 * Reads and writes rows of the STA_PUR_SUPPLIER_2015 table through DataAccess, and maps each row
 * to a StaPurSupplier2015Model. Every statement is built from the shared TableName and ColNames
 * constants. Each write binds one named parameter per column, taken from the model's properties.
 * SelectAll converts every row with DataRowToModel. SelectByCondation returns the raw DataTable,
 * so a caller can convert the rows itself with that same method. Every database call logs the
 * message and the SQL text through Log.Error on failure and then throws again, so callers still
 * receive the error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
	///<summary>
	///STA_PUR_SUPPLIER_2015数据访问类
	///</summary>
	public class StaPurSupplier2015Dal:DalBase
	{
		/// <summary>
		/// Holds all 39 columns in a fixed order. Insert's placeholder list, Update's SET list and
		/// both runs of ltCollection.Add calls follow this order. Adding or renaming a column means
		/// changing all of them and DataRowToModel, or the statements and the mapping drift apart.
		/// Names are bracket-quoted, so SQL Server reads each one as an identifier even where it
		/// matches a keyword such as TYPE or STATE.
		/// </summary>
		private const string ColNames = "[PUR_STATISTICS_CODE],[ACCEPTED_QUANTITY],[TRANSFER_SPECIFIED_DEPART],[UNACCEPTED_QUANTITY],[RECALL_LAWSUIT],[MAINTAIN_ORIGINAL_PROC],[CHANGE_ORIGINA_PROC],[STATE],[RELATION_GRADE],[EXECUTESIT_PERIOD],[EXECUTESIT_YEAR],[TYPE],[CREATE_USER],[CREATE_DATATIME],[OPERATOR_CODE],[PUR_UNIT_ID],[COMPLAINT_TOTAL],[COMPLAINT_TOTAL3],[COMPLAINT_TOTAL1],[COMPLAINT_TOTAL2],[PUR_ORG01_COMPLAINT],[PUR_ORG02_COMPLAINT],[PUR_ORG03_COMPLAINT],[PUR_ORG04_COMPLAINT],[PUR_ORG05_COMPLAINT],[PUR_METHOD01_COMPLAINT],[PUR_METHOD02_COMPLAINT],[PUR_METHOD03_COMPLAINT],[PUR_METHOD04_COMPLAINT],[PUR_METHOD05_COMPLAINT],[REPORT_TOTAL],[PUR_UNIT_CODE],[IS_SUM],[IS_RE],[PUR_METHOD06_COMPLAINT],[PUR_METHOD07_COMPLAINT],[ACCEPTED_QUANTITY2],[TRANSFER_SPECIFIED_DEPART2],[PUR_METHOD08_COMPLAINT]";
		/// <summary>
		/// Every select, insert, update and delete in this class targets this one table.
		/// </summary>
		private const string TableName = "STA_PUR_SUPPLIER_2015";

		#region 构造函数
		/// <summary>
		/// Relies only on DalBase's parameterless constructor for any setup.
		/// </summary>
		public StaPurSupplier2015Dal()
		{
		}
		
		/// <summary>
		/// Hands the supplied pDataaccess to the base constructor unchanged.
		/// </summary>
		public StaPurSupplier2015Dal(IDataAccess pDataaccess)
			:base(pDataaccess)
		{
		}

		#endregion
		#region 方法
		/// <summary>
		/// 获取实体集合StaPurSupplier2015Model
		/// </summary>
		/// <returns>实体StaPurSupplier2015Model集合</returns>
		public List<StaPurSupplier2015Model> SelectAll()
		{
			// Starts empty so the catch block has something to log even when the failure happens
			// before the SQL text is built.
			string lvSql = string.Empty;
			DataTable ltResult = null;
			try
			{
				// Both branches format identical text, so the configured database type does not
				// change the statement sent.
				if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.INFORMIX)
				{
					lvSql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				else//sqlserver为默认数据库
				{
					lvSql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				// Only the first table of the returned set is read.
				ltResult = DataAccess.ExecuteDataset(lvSql).Tables[0];
			}
			catch (Exception ltException)
			{
				// Logs a line of the form "StaPurSupplier2015Dal->SelectAll:<message>", then a new
				// line and "SQL:<statement>". The exception is then thrown on, so nothing is
				// returned on failure.
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaPurSupplier2015Dal", ltException.Message, lvSql));
				throw ltException;
			}
			// Capacity is set to the row count. An empty table gives an empty list, never null.
			List<StaPurSupplier2015Model> lvList = new List<StaPurSupplier2015Model>(ltResult.Rows.Count);
			foreach (DataRow ltdr in ltResult.Rows)
			{
				// Each row goes through DataRowToModel, so blank or unparsable numeric cells stay
				// at the model's initial values instead of failing the whole call.
				lvList.Add(DataRowToModel(ltdr));
			}
			return lvList;
		}

		/// <summary>
		/// (获取一个数据表)按条件查询
		/// </summary>
		/// <param name="pCondation">参数化的where添加</param>
		/// <returns></returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// Needs both a condition and at least one parameter, so an unfiltered read cannot go
			// through this method; SelectAll covers that case. If pCondation is non-empty and
			// pCollection is null, the Count access throws NullReferenceException before the try
			// block, so nothing is logged.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				throw new Exception("StaPurSupplier2015Dal->SelectByCondation[0]->查询条件不能为空。");
			}
			string lvSql = string.Empty;
			DataTable ltResult = null;
			try
			{
				// Same text in both branches, as in SelectAll.
				if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.INFORMIX)
				{
					// Pastes pCondation in as given after "where". For example, "[TYPE]=@TYPE"
					// becomes "select ... from STA_PUR_SUPPLIER_2015 where [TYPE]=@TYPE". Every
					// placeholder it names must have a matching entry in pCollection.
					lvSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else//sqlserver为默认数据库
				{
					lvSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				// The returned table keeps the database column names, which DataRowToModel matches
				// by name, so callers can pass these rows straight to it.
				ltResult = DataAccess.ExecuteDataset(lvSql, pCollection).Tables[0];
			}
			catch (Exception ltException)
			{
				// Uses the same log format as SelectAll, tagged SelectByCondation, with the full
				// statement including the caller's condition.
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaPurSupplier2015Dal", ltException.Message, lvSql));
				throw ltException;
			}
			return ltResult;
		}

		/// <summary>
		/// 插入StaPurSupplier2015Model
		/// </summary>
		/// <param name="pStaPurSupplier2015"></param>
		/// <returns></returns>
		public bool Insert(StaPurSupplier2015Model pStaPurSupplier2015)
		{
			// Stays false unless the statement runs and reports at least one affected row.
			bool lvResult = false;
			string lvSql = string.Empty;
			// Lists the placeholders in ColNames order, so the n-th column receives the n-th
			// parameter. Each placeholder needs a matching ltCollection.Add below.
			string lvValueStr = "@PUR_STATISTICS_CODE,@ACCEPTED_QUANTITY,@TRANSFER_SPECIFIED_DEPART,@UNACCEPTED_QUANTITY,@RECALL_LAWSUIT,@MAINTAIN_ORIGINAL_PROC,@CHANGE_ORIGINA_PROC,@STATE,@RELATION_GRADE,@EXECUTESIT_PERIOD,@EXECUTESIT_YEAR,@TYPE,@CREATE_USER,@CREATE_DATATIME,@OPERATOR_CODE,@PUR_UNIT_ID,@COMPLAINT_TOTAL,@COMPLAINT_TOTAL3,@COMPLAINT_TOTAL1,@COMPLAINT_TOTAL2,@PUR_ORG01_COMPLAINT,@PUR_ORG02_COMPLAINT,@PUR_ORG03_COMPLAINT,@PUR_ORG04_COMPLAINT,@PUR_ORG05_COMPLAINT,@PUR_METHOD01_COMPLAINT,@PUR_METHOD02_COMPLAINT,@PUR_METHOD03_COMPLAINT,@PUR_METHOD04_COMPLAINT,@PUR_METHOD05_COMPLAINT,@REPORT_TOTAL,@PUR_UNIT_CODE,@IS_SUM,@IS_RE,@PUR_METHOD06_COMPLAINT,@PUR_METHOD07_COMPLAINT,@ACCEPTED_QUANTITY2,@TRANSFER_SPECIFIED_DEPART2,@PUR_METHOD08_COMPLAINT";
			string lvColNames = ColNames;
			try
			{
				if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.INFORMIX)
				{
					// Produces "insert into STA_PUR_SUPPLIER_2015([PUR_STATISTICS_CODE],...)
					// values(@PUR_STATISTICS_CODE,...) ".
					lvSql = string.Format("insert into {0}({1}) values({2}) ", TableName, lvColNames, lvValueStr);
				}
				else//sqlserver为默认数据库
				{
					lvSql = string.Format("insert into {0}({1}) values({2}) ", TableName, lvColNames, lvValueStr);
				}
				// Creates a new collection on each call, so parameters from an earlier call are
				// never carried over.
				QueryParameterCollection ltCollection = new QueryParameterCollection();
				// Turns an empty string into null before binding and writes that null back onto
				// the caller's model, so after Insert returns the caller sees null where it passed
				// "". Every string column below gets the same treatment; numeric and date fields
				// are bound as they are.
				if (pStaPurSupplier2015.PurStatisticsCode!=null && pStaPurSupplier2015.PurStatisticsCode.Length == 0) { pStaPurSupplier2015.PurStatisticsCode = null; }
				ltCollection.Add("@PUR_STATISTICS_CODE", pStaPurSupplier2015.PurStatisticsCode);
				ltCollection.Add("@ACCEPTED_QUANTITY", pStaPurSupplier2015.AcceptedQuantity);
				ltCollection.Add("@TRANSFER_SPECIFIED_DEPART", pStaPurSupplier2015.TransferSpecifiedDepart);
				ltCollection.Add("@UNACCEPTED_QUANTITY", pStaPurSupplier2015.UnacceptedQuantity);
				ltCollection.Add("@RECALL_LAWSUIT", pStaPurSupplier2015.RecallLawsuit);
				ltCollection.Add("@MAINTAIN_ORIGINAL_PROC", pStaPurSupplier2015.MaintainOriginalProc);
				ltCollection.Add("@CHANGE_ORIGINA_PROC", pStaPurSupplier2015.ChangeOriginaProc);
				if (pStaPurSupplier2015.State!=null && pStaPurSupplier2015.State.Length == 0) { pStaPurSupplier2015.State = null; }
				ltCollection.Add("@STATE", pStaPurSupplier2015.State);
				if (pStaPurSupplier2015.RelationGrade!=null && pStaPurSupplier2015.RelationGrade.Length == 0) { pStaPurSupplier2015.RelationGrade = null; }
				ltCollection.Add("@RELATION_GRADE", pStaPurSupplier2015.RelationGrade);
				if (pStaPurSupplier2015.ExecutesitPeriod!=null && pStaPurSupplier2015.ExecutesitPeriod.Length == 0) { pStaPurSupplier2015.ExecutesitPeriod = null; }
				ltCollection.Add("@EXECUTESIT_PERIOD", pStaPurSupplier2015.ExecutesitPeriod);
				if (pStaPurSupplier2015.ExecutesitYear!=null && pStaPurSupplier2015.ExecutesitYear.Length == 0) { pStaPurSupplier2015.ExecutesitYear = null; }
				ltCollection.Add("@EXECUTESIT_YEAR", pStaPurSupplier2015.ExecutesitYear);
				if (pStaPurSupplier2015.Type!=null && pStaPurSupplier2015.Type.Length == 0) { pStaPurSupplier2015.Type = null; }
				ltCollection.Add("@TYPE", pStaPurSupplier2015.Type);
				if (pStaPurSupplier2015.CreateUser!=null && pStaPurSupplier2015.CreateUser.Length == 0) { pStaPurSupplier2015.CreateUser = null; }
				ltCollection.Add("@CREATE_USER", pStaPurSupplier2015.CreateUser);
				// Binds CreateDatatime exactly as the model holds it, with no normalization.
				ltCollection.Add("@CREATE_DATATIME", pStaPurSupplier2015.CreateDatatime);
				if (pStaPurSupplier2015.OperatorCode!=null && pStaPurSupplier2015.OperatorCode.Length == 0) { pStaPurSupplier2015.OperatorCode = null; }
				ltCollection.Add("@OPERATOR_CODE", pStaPurSupplier2015.OperatorCode);
				if (pStaPurSupplier2015.PurUnitId!=null && pStaPurSupplier2015.PurUnitId.Length == 0) { pStaPurSupplier2015.PurUnitId = null; }
				ltCollection.Add("@PUR_UNIT_ID", pStaPurSupplier2015.PurUnitId);
				ltCollection.Add("@COMPLAINT_TOTAL", pStaPurSupplier2015.ComplaintTotal);
				ltCollection.Add("@COMPLAINT_TOTAL3", pStaPurSupplier2015.ComplaintTotal3);
				ltCollection.Add("@COMPLAINT_TOTAL1", pStaPurSupplier2015.ComplaintTotal1);
				ltCollection.Add("@COMPLAINT_TOTAL2", pStaPurSupplier2015.ComplaintTotal2);
				ltCollection.Add("@PUR_ORG01_COMPLAINT", pStaPurSupplier2015.PurOrg01Complaint);
				ltCollection.Add("@PUR_ORG02_COMPLAINT", pStaPurSupplier2015.PurOrg02Complaint);
				ltCollection.Add("@PUR_ORG03_COMPLAINT", pStaPurSupplier2015.PurOrg03Complaint);
				ltCollection.Add("@PUR_ORG04_COMPLAINT", pStaPurSupplier2015.PurOrg04Complaint);
				ltCollection.Add("@PUR_ORG05_COMPLAINT", pStaPurSupplier2015.PurOrg05Complaint);
				ltCollection.Add("@PUR_METHOD01_COMPLAINT", pStaPurSupplier2015.PurMethod01Complaint);
				ltCollection.Add("@PUR_METHOD02_COMPLAINT", pStaPurSupplier2015.PurMethod02Complaint);
				ltCollection.Add("@PUR_METHOD03_COMPLAINT", pStaPurSupplier2015.PurMethod03Complaint);
				ltCollection.Add("@PUR_METHOD04_COMPLAINT", pStaPurSupplier2015.PurMethod04Complaint);
				ltCollection.Add("@PUR_METHOD05_COMPLAINT", pStaPurSupplier2015.PurMethod05Complaint);
				ltCollection.Add("@REPORT_TOTAL", pStaPurSupplier2015.ReportTotal);
				if (pStaPurSupplier2015.PurUnitCode!=null && pStaPurSupplier2015.PurUnitCode.Length == 0) { pStaPurSupplier2015.PurUnitCode = null; }
				ltCollection.Add("@PUR_UNIT_CODE", pStaPurSupplier2015.PurUnitCode);
				if (pStaPurSupplier2015.IsSum!=null && pStaPurSupplier2015.IsSum.Length == 0) { pStaPurSupplier2015.IsSum = null; }
				ltCollection.Add("@IS_SUM", pStaPurSupplier2015.IsSum);
				if (pStaPurSupplier2015.IsRe!=null && pStaPurSupplier2015.IsRe.Length == 0) { pStaPurSupplier2015.IsRe = null; }
				ltCollection.Add("@IS_RE", pStaPurSupplier2015.IsRe);
				ltCollection.Add("@PUR_METHOD06_COMPLAINT", pStaPurSupplier2015.PurMethod06Complaint);
				ltCollection.Add("@PUR_METHOD07_COMPLAINT", pStaPurSupplier2015.PurMethod07Complaint);
				ltCollection.Add("@ACCEPTED_QUANTITY2", pStaPurSupplier2015.AcceptedQuantity2);
				ltCollection.Add("@TRANSFER_SPECIFIED_DEPART2", pStaPurSupplier2015.TransferSpecifiedDepart2);
				ltCollection.Add("@PUR_METHOD08_COMPLAINT", pStaPurSupplier2015.PurMethod08Complaint);
				// Returns true when the reported affected-row count is above zero; a count of zero
				// or less gives false.
				lvResult = DataAccess.ExecuteNonQuery(lvSql, ltCollection) > 0 ? true : false;
			}
			catch (Exception ltException)
			{
				// Logs under the Insert tag with the statement text, then throws again.
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaPurSupplier2015Dal", ltException.Message, lvSql));
				throw ltException;
			}
			return lvResult;
		}
		/// <summary>
		/// 更新StaPurSupplier2015Model
		/// </summary>
		/// <param name="pStaPurSupplier2015"></param>
		/// <returns></returns>
		public bool Update(StaPurSupplier2015Model pStaPurSupplier2015)
		{
			bool lvResult = false;
			string lvSql = string.Empty;
			// Sets every column, the key included, from the model; there is no partial update. Any
			// property the caller left unset therefore overwrites the stored value with whatever
			// the model holds.
			string lvSetStr = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[ACCEPTED_QUANTITY]=@ACCEPTED_QUANTITY,[TRANSFER_SPECIFIED_DEPART]=@TRANSFER_SPECIFIED_DEPART,[UNACCEPTED_QUANTITY]=@UNACCEPTED_QUANTITY,[RECALL_LAWSUIT]=@RECALL_LAWSUIT,[MAINTAIN_ORIGINAL_PROC]=@MAINTAIN_ORIGINAL_PROC,[CHANGE_ORIGINA_PROC]=@CHANGE_ORIGINA_PROC,[STATE]=@STATE,[RELATION_GRADE]=@RELATION_GRADE,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[TYPE]=@TYPE,[CREATE_USER]=@CREATE_USER,[CREATE_DATATIME]=@CREATE_DATATIME,[OPERATOR_CODE]=@OPERATOR_CODE,[PUR_UNIT_ID]=@PUR_UNIT_ID,[COMPLAINT_TOTAL]=@COMPLAINT_TOTAL,[COMPLAINT_TOTAL3]=@COMPLAINT_TOTAL3,[COMPLAINT_TOTAL1]=@COMPLAINT_TOTAL1,[COMPLAINT_TOTAL2]=@COMPLAINT_TOTAL2,[PUR_ORG01_COMPLAINT]=@PUR_ORG01_COMPLAINT,[PUR_ORG02_COMPLAINT]=@PUR_ORG02_COMPLAINT,[PUR_ORG03_COMPLAINT]=@PUR_ORG03_COMPLAINT,[PUR_ORG04_COMPLAINT]=@PUR_ORG04_COMPLAINT,[PUR_ORG05_COMPLAINT]=@PUR_ORG05_COMPLAINT,[PUR_METHOD01_COMPLAINT]=@PUR_METHOD01_COMPLAINT,[PUR_METHOD02_COMPLAINT]=@PUR_METHOD02_COMPLAINT,[PUR_METHOD03_COMPLAINT]=@PUR_METHOD03_COMPLAINT,[PUR_METHOD04_COMPLAINT]=@PUR_METHOD04_COMPLAINT,[PUR_METHOD05_COMPLAINT]=@PUR_METHOD05_COMPLAINT,[REPORT_TOTAL]=@REPORT_TOTAL,[PUR_UNIT_CODE]=@PUR_UNIT_CODE,[IS_SUM]=@IS_SUM,[IS_RE]=@IS_RE,[PUR_METHOD06_COMPLAINT]=@PUR_METHOD06_COMPLAINT,[PUR_METHOD07_COMPLAINT]=@PUR_METHOD07_COMPLAINT,[ACCEPTED_QUANTITY2]=@ACCEPTED_QUANTITY2,[TRANSFER_SPECIFIED_DEPART2]=@TRANSFER_SPECIFIED_DEPART2,[PUR_METHOD08_COMPLAINT]=@PUR_METHOD08_COMPLAINT";
			// Matches rows on PUR_STATISTICS_CODE alone. The key also appears in the SET list, but
			// both uses share one parameter, so the key value itself never changes.
			string whereKey = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE";
			try
			{
				// Same text in both branches, as in the other methods.
				if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.INFORMIX)
				{
					lvSql = string.Format("update {0} set {1} where {2}", TableName, lvSetStr, whereKey);
				}
				else//sqlserver为默认数据库
				{
					lvSql = string.Format("update {0} set {1} where {2}", TableName, lvSetStr, whereKey);
				}
				// Binds the same parameter names, in the same order, as Insert. A column change
				// must be made in both blocks.
				QueryParameterCollection ltCollection = new QueryParameterCollection();
				// An empty PurStatisticsCode becomes null here. Under standard SQL null
				// comparison, "[PUR_STATISTICS_CODE]=NULL" then matches no row, so Update returns
				// false and changes nothing.
				if (pStaPurSupplier2015.PurStatisticsCode!=null && pStaPurSupplier2015.PurStatisticsCode.Length == 0) { pStaPurSupplier2015.PurStatisticsCode = null; }
				ltCollection.Add("@PUR_STATISTICS_CODE", pStaPurSupplier2015.PurStatisticsCode);
				ltCollection.Add("@ACCEPTED_QUANTITY", pStaPurSupplier2015.AcceptedQuantity);
				ltCollection.Add("@TRANSFER_SPECIFIED_DEPART", pStaPurSupplier2015.TransferSpecifiedDepart);
				ltCollection.Add("@UNACCEPTED_QUANTITY", pStaPurSupplier2015.UnacceptedQuantity);
				ltCollection.Add("@RECALL_LAWSUIT", pStaPurSupplier2015.RecallLawsuit);
				ltCollection.Add("@MAINTAIN_ORIGINAL_PROC", pStaPurSupplier2015.MaintainOriginalProc);
				ltCollection.Add("@CHANGE_ORIGINA_PROC", pStaPurSupplier2015.ChangeOriginaProc);
				if (pStaPurSupplier2015.State!=null && pStaPurSupplier2015.State.Length == 0) { pStaPurSupplier2015.State = null; }
				ltCollection.Add("@STATE", pStaPurSupplier2015.State);
				if (pStaPurSupplier2015.RelationGrade!=null && pStaPurSupplier2015.RelationGrade.Length == 0) { pStaPurSupplier2015.RelationGrade = null; }
				ltCollection.Add("@RELATION_GRADE", pStaPurSupplier2015.RelationGrade);
				if (pStaPurSupplier2015.ExecutesitPeriod!=null && pStaPurSupplier2015.ExecutesitPeriod.Length == 0) { pStaPurSupplier2015.ExecutesitPeriod = null; }
				ltCollection.Add("@EXECUTESIT_PERIOD", pStaPurSupplier2015.ExecutesitPeriod);
				if (pStaPurSupplier2015.ExecutesitYear!=null && pStaPurSupplier2015.ExecutesitYear.Length == 0) { pStaPurSupplier2015.ExecutesitYear = null; }
				ltCollection.Add("@EXECUTESIT_YEAR", pStaPurSupplier2015.ExecutesitYear);
				if (pStaPurSupplier2015.Type!=null && pStaPurSupplier2015.Type.Length == 0) { pStaPurSupplier2015.Type = null; }
				ltCollection.Add("@TYPE", pStaPurSupplier2015.Type);
				if (pStaPurSupplier2015.CreateUser!=null && pStaPurSupplier2015.CreateUser.Length == 0) { pStaPurSupplier2015.CreateUser = null; }
				ltCollection.Add("@CREATE_USER", pStaPurSupplier2015.CreateUser);
				ltCollection.Add("@CREATE_DATATIME", pStaPurSupplier2015.CreateDatatime);
				if (pStaPurSupplier2015.OperatorCode!=null && pStaPurSupplier2015.OperatorCode.Length == 0) { pStaPurSupplier2015.OperatorCode = null; }
				ltCollection.Add("@OPERATOR_CODE", pStaPurSupplier2015.OperatorCode);
				if (pStaPurSupplier2015.PurUnitId!=null && pStaPurSupplier2015.PurUnitId.Length == 0) { pStaPurSupplier2015.PurUnitId = null; }
				ltCollection.Add("@PUR_UNIT_ID", pStaPurSupplier2015.PurUnitId);
				ltCollection.Add("@COMPLAINT_TOTAL", pStaPurSupplier2015.ComplaintTotal);
				ltCollection.Add("@COMPLAINT_TOTAL3", pStaPurSupplier2015.ComplaintTotal3);
				ltCollection.Add("@COMPLAINT_TOTAL1", pStaPurSupplier2015.ComplaintTotal1);
				ltCollection.Add("@COMPLAINT_TOTAL2", pStaPurSupplier2015.ComplaintTotal2);
				ltCollection.Add("@PUR_ORG01_COMPLAINT", pStaPurSupplier2015.PurOrg01Complaint);
				ltCollection.Add("@PUR_ORG02_COMPLAINT", pStaPurSupplier2015.PurOrg02Complaint);
				ltCollection.Add("@PUR_ORG03_COMPLAINT", pStaPurSupplier2015.PurOrg03Complaint);
				ltCollection.Add("@PUR_ORG04_COMPLAINT", pStaPurSupplier2015.PurOrg04Complaint);
				ltCollection.Add("@PUR_ORG05_COMPLAINT", pStaPurSupplier2015.PurOrg05Complaint);
				ltCollection.Add("@PUR_METHOD01_COMPLAINT", pStaPurSupplier2015.PurMethod01Complaint);
				ltCollection.Add("@PUR_METHOD02_COMPLAINT", pStaPurSupplier2015.PurMethod02Complaint);
				ltCollection.Add("@PUR_METHOD03_COMPLAINT", pStaPurSupplier2015.PurMethod03Complaint);
				ltCollection.Add("@PUR_METHOD04_COMPLAINT", pStaPurSupplier2015.PurMethod04Complaint);
				ltCollection.Add("@PUR_METHOD05_COMPLAINT", pStaPurSupplier2015.PurMethod05Complaint);
				ltCollection.Add("@REPORT_TOTAL", pStaPurSupplier2015.ReportTotal);
				if (pStaPurSupplier2015.PurUnitCode!=null && pStaPurSupplier2015.PurUnitCode.Length == 0) { pStaPurSupplier2015.PurUnitCode = null; }
				ltCollection.Add("@PUR_UNIT_CODE", pStaPurSupplier2015.PurUnitCode);
				if (pStaPurSupplier2015.IsSum!=null && pStaPurSupplier2015.IsSum.Length == 0) { pStaPurSupplier2015.IsSum = null; }
				ltCollection.Add("@IS_SUM", pStaPurSupplier2015.IsSum);
				if (pStaPurSupplier2015.IsRe!=null && pStaPurSupplier2015.IsRe.Length == 0) { pStaPurSupplier2015.IsRe = null; }
				ltCollection.Add("@IS_RE", pStaPurSupplier2015.IsRe);
				ltCollection.Add("@PUR_METHOD06_COMPLAINT", pStaPurSupplier2015.PurMethod06Complaint);
				ltCollection.Add("@PUR_METHOD07_COMPLAINT", pStaPurSupplier2015.PurMethod07Complaint);
				ltCollection.Add("@ACCEPTED_QUANTITY2", pStaPurSupplier2015.AcceptedQuantity2);
				ltCollection.Add("@TRANSFER_SPECIFIED_DEPART2", pStaPurSupplier2015.TransferSpecifiedDepart2);
				ltCollection.Add("@PUR_METHOD08_COMPLAINT", pStaPurSupplier2015.PurMethod08Complaint);
				// Returns true when at least one row was reported changed. A code that matches
				// several rows updates all of them and still returns true.
				lvResult = DataAccess.ExecuteNonQuery(lvSql, ltCollection) > 0 ? true : false;
			}
			catch (Exception ltException)
			{
				// Logs under the Update tag with the statement text, then throws again.
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaPurSupplier2015Dal", ltException.Message, lvSql));
				throw ltException;
			}
			return lvResult;
		}


		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="pCondation"></param>
		/// <param name="pCollection"></param>
		/// <returns></returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool lvResult = false;
			// Uses the same guard as SelectByCondation, so the whole table cannot be deleted by
			// passing an empty condition or no parameters. A null pCollection with a non-empty
			// condition throws NullReferenceException here, outside the try block.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("StaPurSupplier2015Dal->SelectByCondation[0]->删除条件不能为空。");
			}
			string lvSql = string.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.INFORMIX)
				{
					// Produces "delete from STA_PUR_SUPPLIER_2015 where <pCondation>", with the
					// condition inserted as given.
					lvSql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else//sqlserver为默认数据库
				{
					lvSql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				// Returns false when no row matched the condition, and true when one or more were
				// removed.
				lvResult = DataAccess.ExecuteNonQuery(lvSql, pCollection) > 0 ? true : false;
			}
			catch (Exception ltException)
			{
				// Logs under the DeleteByCondation tag with the statement text, then throws again.
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurSupplier2015Dal", ltException.Message, lvSql));
				throw ltException;
			}
			return lvResult;
		}

		/// <summary>
		/// DataRow转成实体
		/// </summary>
		/// <param name="dr"></param>
		/// <returns></returns>
		public StaPurSupplier2015Model DataRowToModel(DataRow dr)
		{
			// Starts from a fresh model, so any column that is absent, null or unparsable leaves
			// its property at the model's initial value.
			StaPurSupplier2015Model lvStaPurSupplier2015 = new StaPurSupplier2015Model();
			// Checks Columns.Contains first because the DataRow indexer throws for an unknown
			// column name. The && short-circuit then lets tables from a narrower select map only
			// the columns they have. A database NULL arrives as DBNull.Value, which the IsDBNull
			// test catches.
			if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
			{
				// Trims padding, so a fixed-width value such as "A01   " is stored as "A01".
				lvStaPurSupplier2015.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("ACCEPTED_QUANTITY") && dr["ACCEPTED_QUANTITY"] != null && !Convert.IsDBNull(dr["ACCEPTED_QUANTITY"]))
			{
				// Turns the cell into text and parses it back as a double. "12.5" gives 12.5,
				// while "" after trimming or "abc" is skipped and the property keeps its initial
				// value. ToString and double.TryParse both use the current culture, so the decimal
				// separator written matches the one read.
				string lvStr = dr["ACCEPTED_QUANTITY"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.AcceptedQuantity = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("TRANSFER_SPECIFIED_DEPART") && dr["TRANSFER_SPECIFIED_DEPART"] != null && !Convert.IsDBNull(dr["TRANSFER_SPECIFIED_DEPART"]))
			{
				string lvStr = dr["TRANSFER_SPECIFIED_DEPART"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.TransferSpecifiedDepart = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("UNACCEPTED_QUANTITY") && dr["UNACCEPTED_QUANTITY"] != null && !Convert.IsDBNull(dr["UNACCEPTED_QUANTITY"]))
			{
				string lvStr = dr["UNACCEPTED_QUANTITY"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.UnacceptedQuantity = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("RECALL_LAWSUIT") && dr["RECALL_LAWSUIT"] != null && !Convert.IsDBNull(dr["RECALL_LAWSUIT"]))
			{
				string lvStr = dr["RECALL_LAWSUIT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.RecallLawsuit = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("MAINTAIN_ORIGINAL_PROC") && dr["MAINTAIN_ORIGINAL_PROC"] != null && !Convert.IsDBNull(dr["MAINTAIN_ORIGINAL_PROC"]))
			{
				string lvStr = dr["MAINTAIN_ORIGINAL_PROC"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.MaintainOriginalProc = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("CHANGE_ORIGINA_PROC") && dr["CHANGE_ORIGINA_PROC"] != null && !Convert.IsDBNull(dr["CHANGE_ORIGINA_PROC"]))
			{
				string lvStr = dr["CHANGE_ORIGINA_PROC"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.ChangeOriginaProc = lvDouble;
					}
				}
			}
			// Only trims State and the other string columns. An empty string read here stays ""
			// and is not turned into null, unlike the handling in Insert and Update.
			if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
			{
				lvStaPurSupplier2015.State = dr["STATE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("RELATION_GRADE") && dr["RELATION_GRADE"] != null && !Convert.IsDBNull(dr["RELATION_GRADE"]))
			{
				lvStaPurSupplier2015.RelationGrade = dr["RELATION_GRADE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && dr["EXECUTESIT_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"]))
			{
				lvStaPurSupplier2015.ExecutesitPeriod = dr["EXECUTESIT_PERIOD"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
			{
				lvStaPurSupplier2015.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
			{
				lvStaPurSupplier2015.Type = dr["TYPE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("CREATE_USER") && dr["CREATE_USER"] != null && !Convert.IsDBNull(dr["CREATE_USER"]))
			{
				lvStaPurSupplier2015.CreateUser = dr["CREATE_USER"].ToString().Trim();
			}
			// Also goes through text for the date. When the cell holds a DateTime, the default
			// ToString format omits fractional seconds, so a value read this way loses any
			// milliseconds.
			if (dr.Table.Columns.Contains("CREATE_DATATIME") && dr["CREATE_DATATIME"] != null && !Convert.IsDBNull(dr["CREATE_DATATIME"]))
			{
				string lvStr = dr["CREATE_DATATIME"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					DateTime ltDateTime;
					// Leaves CreateDatatime unset when DateTime.TryParse cannot read the text
					// under the current culture.
					if (DateTime.TryParse(lvStr, out ltDateTime))
					{
						lvStaPurSupplier2015.CreateDatatime = ltDateTime;
					}
				}
			}
			if (dr.Table.Columns.Contains("OPERATOR_CODE") && dr["OPERATOR_CODE"] != null && !Convert.IsDBNull(dr["OPERATOR_CODE"]))
			{
				lvStaPurSupplier2015.OperatorCode = dr["OPERATOR_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
			{
				lvStaPurSupplier2015.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
			}
			// Parses the complaint counts as double, so an integer cell holding 7 becomes 7.0 on
			// the model.
			if (dr.Table.Columns.Contains("COMPLAINT_TOTAL") && dr["COMPLAINT_TOTAL"] != null && !Convert.IsDBNull(dr["COMPLAINT_TOTAL"]))
			{
				string lvStr = dr["COMPLAINT_TOTAL"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.ComplaintTotal = lvDouble;
					}
				}
			}
			// Follows the ColNames order, where COMPLAINT_TOTAL3 comes before COMPLAINT_TOTAL1 and
			// COMPLAINT_TOTAL2. Mapping is by name, so the order does not affect the result.
			if (dr.Table.Columns.Contains("COMPLAINT_TOTAL3") && dr["COMPLAINT_TOTAL3"] != null && !Convert.IsDBNull(dr["COMPLAINT_TOTAL3"]))
			{
				string lvStr = dr["COMPLAINT_TOTAL3"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.ComplaintTotal3 = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("COMPLAINT_TOTAL1") && dr["COMPLAINT_TOTAL1"] != null && !Convert.IsDBNull(dr["COMPLAINT_TOTAL1"]))
			{
				string lvStr = dr["COMPLAINT_TOTAL1"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.ComplaintTotal1 = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("COMPLAINT_TOTAL2") && dr["COMPLAINT_TOTAL2"] != null && !Convert.IsDBNull(dr["COMPLAINT_TOTAL2"]))
			{
				string lvStr = dr["COMPLAINT_TOTAL2"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.ComplaintTotal2 = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUR_ORG01_COMPLAINT") && dr["PUR_ORG01_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_ORG01_COMPLAINT"]))
			{
				string lvStr = dr["PUR_ORG01_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurOrg01Complaint = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUR_ORG02_COMPLAINT") && dr["PUR_ORG02_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_ORG02_COMPLAINT"]))
			{
				string lvStr = dr["PUR_ORG02_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurOrg02Complaint = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUR_ORG03_COMPLAINT") && dr["PUR_ORG03_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_ORG03_COMPLAINT"]))
			{
				string lvStr = dr["PUR_ORG03_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurOrg03Complaint = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUR_ORG04_COMPLAINT") && dr["PUR_ORG04_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_ORG04_COMPLAINT"]))
			{
				string lvStr = dr["PUR_ORG04_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurOrg04Complaint = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUR_ORG05_COMPLAINT") && dr["PUR_ORG05_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_ORG05_COMPLAINT"]))
			{
				string lvStr = dr["PUR_ORG05_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurOrg05Complaint = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUR_METHOD01_COMPLAINT") && dr["PUR_METHOD01_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_METHOD01_COMPLAINT"]))
			{
				string lvStr = dr["PUR_METHOD01_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurMethod01Complaint = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUR_METHOD02_COMPLAINT") && dr["PUR_METHOD02_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_METHOD02_COMPLAINT"]))
			{
				string lvStr = dr["PUR_METHOD02_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurMethod02Complaint = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUR_METHOD03_COMPLAINT") && dr["PUR_METHOD03_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_METHOD03_COMPLAINT"]))
			{
				string lvStr = dr["PUR_METHOD03_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurMethod03Complaint = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUR_METHOD04_COMPLAINT") && dr["PUR_METHOD04_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_METHOD04_COMPLAINT"]))
			{
				string lvStr = dr["PUR_METHOD04_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurMethod04Complaint = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUR_METHOD05_COMPLAINT") && dr["PUR_METHOD05_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_METHOD05_COMPLAINT"]))
			{
				string lvStr = dr["PUR_METHOD05_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurMethod05Complaint = lvDouble;
					}
				}
			}
			// Reads REPORT_TOTAL on its own; nothing here sums the complaint, organisation or
			// method columns or checks them against each other.
			if (dr.Table.Columns.Contains("REPORT_TOTAL") && dr["REPORT_TOTAL"] != null && !Convert.IsDBNull(dr["REPORT_TOTAL"]))
			{
				string lvStr = dr["REPORT_TOTAL"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.ReportTotal = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUR_UNIT_CODE") && dr["PUR_UNIT_CODE"] != null && !Convert.IsDBNull(dr["PUR_UNIT_CODE"]))
			{
				lvStaPurSupplier2015.PurUnitCode = dr["PUR_UNIT_CODE"].ToString().Trim();
			}
			// Copies IS_SUM and IS_RE as trimmed text with no conversion to bool, so whatever
			// codes the table stores reach the model unchanged.
			if (dr.Table.Columns.Contains("IS_SUM") && dr["IS_SUM"] != null && !Convert.IsDBNull(dr["IS_SUM"]))
			{
				lvStaPurSupplier2015.IsSum = dr["IS_SUM"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("IS_RE") && dr["IS_RE"] != null && !Convert.IsDBNull(dr["IS_RE"]))
			{
				lvStaPurSupplier2015.IsRe = dr["IS_RE"].ToString().Trim();
			}
			// Uses the same text-then-double path for PUR_METHOD06 to PUR_METHOD08 and the two
			// columns ending in 2. Each column in ColNames has exactly one block here, in the same
			// order.
			if (dr.Table.Columns.Contains("PUR_METHOD06_COMPLAINT") && dr["PUR_METHOD06_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_METHOD06_COMPLAINT"]))
			{
				string lvStr = dr["PUR_METHOD06_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurMethod06Complaint = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUR_METHOD07_COMPLAINT") && dr["PUR_METHOD07_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_METHOD07_COMPLAINT"]))
			{
				string lvStr = dr["PUR_METHOD07_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurMethod07Complaint = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("ACCEPTED_QUANTITY2") && dr["ACCEPTED_QUANTITY2"] != null && !Convert.IsDBNull(dr["ACCEPTED_QUANTITY2"]))
			{
				string lvStr = dr["ACCEPTED_QUANTITY2"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.AcceptedQuantity2 = lvDouble;
					}
				}
			}
			if (dr.Table.Columns.Contains("TRANSFER_SPECIFIED_DEPART2") && dr["TRANSFER_SPECIFIED_DEPART2"] != null && !Convert.IsDBNull(dr["TRANSFER_SPECIFIED_DEPART2"]))
			{
				string lvStr = dr["TRANSFER_SPECIFIED_DEPART2"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.TransferSpecifiedDepart2 = lvDouble;
					}
				}
			}
			// Handles the last column in ColNames order. A new column needs its own block after
			// this one, or its value is never copied onto the model.
			if (dr.Table.Columns.Contains("PUR_METHOD08_COMPLAINT") && dr["PUR_METHOD08_COMPLAINT"] != null && !Convert.IsDBNull(dr["PUR_METHOD08_COMPLAINT"]))
			{
				string lvStr = dr["PUR_METHOD08_COMPLAINT"].ToString().Trim();
				if (!string.IsNullOrEmpty(lvStr))
				{
					double lvDouble;
					if (double.TryParse(lvStr, out lvDouble))
					{
						lvStaPurSupplier2015.PurMethod08Complaint = lvDouble;
					}
				}
			}
			// Returns the model even when no column matched, so a row from an unrelated table
			// yields a model with only initial values instead of an error.
			return lvStaPurSupplier2015;
		}

		#endregion

	}
}
