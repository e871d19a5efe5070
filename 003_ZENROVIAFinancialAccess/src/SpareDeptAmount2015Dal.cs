/*
 * Reads and writes rows of the SPARE_DEPT_AMOUNT_2015 table through the DataAccess object
 * inherited from DalBase, mapping each row to and from a SpareDeptAmount2015Model. Selects run
 * over the fixed ColNames list, and SelectAll turns every returned DataRow into a model with
 * DataRowToModel. SelectOneByPrimary and DeleteOneByPrimary only wrap an ID condition around
 * SelectByCondation and DeleteByCondation. Insert and Update bind all thirteen columns as named
 * parameters, turning empty strings into null first. Each method that builds SQL logs any
 * exception together with the SQL text and then throws it again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// Table access for SPARE_DEPT_AMOUNT_2015; the constructor that takes an IDataAccess hands it
	/// to DalBase, which supplies the DataAccess used by every query here.
	/// </summary>
	public class SpareDeptAmount2015Dal : DalBase
	{

		#region 操作数据表字段

		/// <summary>
		/// 存储所有字段
		/// 避免SQL语句查询时字段不对应，导致程序报错
		/// </summary>
		private const string ColNames = "[ID],[DEPT_AMOUNT],[MIDLE_PERCENT],[SMALL_PERCENT],[EXECUTESIT_YEAR],[LEFT_SMALL_ACTUAL_AMOUNT],[LEFT_MIDDLE_ACTUAL_AMOUNT],[LEFT_SMALL_BUDGET_AMOUNT],[LEFT_MIDDLE_BUDGET_AMOUNT],[PUR_UNIT_ID],[PUR_UNIT_CODE],[LEFT_PRISON_ACTUAL_AMOUNT],[LEFT_PRISON_BUDGET_AMOUNT]";

		/// <summary>
		/// 表名
		/// </summary>
		private const string TableName = "SPARE_DEPT_AMOUNT_2015";

		#endregion

		#region 构造函数

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public SpareDeptAmount2015Dal()
		{
		}

		/// <summary>
		/// 带参数的构造函数
		/// </summary>
		/// <param name="pDataaccess">连接对象</param>
		public SpareDeptAmount2015Dal(IDataAccess pDataaccess)
			: base(pDataaccess)
		{
		}

		#endregion

		#region 添加、修改、删除、查询操作

		/// <summary>
		/// 查询所有字段
		/// </summary>
		/// <returns>返回数据集合</returns>
		public List<SpareDeptAmount2015Model> SelectAll()
		{
			// Starts empty so that the catch block can still log something if the failure comes
			// before the statement is built.
			string strSql = string.Empty;
			DataTable dataTable = null;
			try
			{
				// SQLSERVE数据库
				if( PersistenceProperty.DatabaseType == DatabaseType.SQLSERVER )
				{
					// The SQL Server and default branches build the same text, so the DatabaseType
					// setting does not change this query.
					strSql = string.Format("select {0} from {1}",ColNames, TableName );
				}
				// 默认数据库--ORACLE
				else
				{
					strSql = string.Format("select {0} from {1}",ColNames, TableName );
				}

				// Only the first table of the returned DataSet is read.
				dataTable = this.DataAccess.ExecuteDataset(strSql).Tables[0];
			}
			catch( Exception e )
			{
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "SpareDeptAmount2015Dal", e.Message, strSql));
				throw e;
			}
			// dataTable is always set when control reaches here, because any failure above is
			// logged and thrown again. The list is sized to the row count, and an empty table
			// gives an empty list rather than null.
			List<SpareDeptAmount2015Model> list = new List<SpareDeptAmount2015Model>( dataTable.Rows.Count );
		   
			foreach (DataRow row in dataTable.Rows)
			{
				// Rows are converted in table order, one model per row.
				list.Add( DataRowToModel( row ) );
			}
			
			return list;
		}

		/// <summary>
		/// 根据主键查询数据
		/// </summary>
		/// <param name="pId">ID</param>
		/// <returns>返回Model</returns>
		public SpareDeptAmount2015Model SelectOneByPrimary(string pId)
		{
			 // The key goes in as a named parameter, so SelectByCondation's rule that at least one
			 // parameter is present is met.
			 QueryParameterCollection Collection = new QueryParameterCollection();
			 Collection.Add("@ID", pId);
			 DataTable dt = SelectByCondation("ID=@ID",Collection);
			 // Only the first matching row is used; any further rows with the same ID are ignored.
			 if( dt != null && dt.Rows.Count > 0)
			 {
				 return DataRowToModel(dt.Rows[0]);
			 }
			 else
			 {
				// No match, or a null table, gives null rather than an exception.
				return null;
			 }
		}

		/// <summary>
		/// 根据自定义条件查询数据
		/// </summary>
		/// <param name="pCondation">如：Id=@Id</param>
		/// <param name="pCollection">QueryParameterCollection集合</param>
		/// <returns>返回DataTable</returns>
		public DataTable SelectByCondation(string pCondation,QueryParameterCollection pCollection)
		{
			// Both a condition and at least one parameter are required. A condition such as "1=1"
			// with an empty collection is rejected here before any SQL is built.
			if( string.IsNullOrEmpty( pCondation ) || pCollection.Count == 0 )
			{
				throw new Exception("SpareDeptAmount2015Dal->SelectByCondation[0]->查询条件不能为空。");
			}
			
			string strSql = string.Empty;
			DataTable dt = null;
			try
			{
				// SQLSERVE数据库
				if( PersistenceProperty.DatabaseType == DatabaseType.SQLSERVER )
				{
					// The condition text is placed into the where clause exactly as given, so
					// every @-name it uses must have a matching entry in pCollection.
					strSql = string.Format("select {0} from {1} where {2}",ColNames, TableName, pCondation );
				}
				// 默认数据库--ORACLE
				else
				{
					strSql = string.Format("select {0} from {1} where {2}",ColNames, TableName, pCondation );
				}
				// The parameters are passed with the statement, and the first result table is
				// returned as a DataTable rather than as models.
				dt = this.DataAccess.ExecuteDataset( strSql, pCollection ).Tables[0];
			}
			catch( Exception e )
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "SpareDeptAmount2015Dal", e.Message, strSql));
				throw e;
			}
			
			return dt;
		}
		
		/// <summary>
		/// 执行插入操作
		/// </summary>
		/// <param name="pSpareDeptAmount2015">SpareDeptAmount2015Model</param>
		/// <returns>返回布尔</returns>
		public bool Insert(SpareDeptAmount2015Model pSpareDeptAmount2015)
		{
			// Stays false if the statement runs but reports no affected rows.
			bool IsOk = false;
			string strSql = string.Empty;
			// The placeholders follow the same order as ColNames, which is also the column list of
			// the insert. Adding a column means updating ColNames, this list, the parameters below
			// and DataRowToModel together.
			string param = "@ID,@DEPT_AMOUNT,@MIDLE_PERCENT,@SMALL_PERCENT,@EXECUTESIT_YEAR,@LEFT_SMALL_ACTUAL_AMOUNT,@LEFT_MIDDLE_ACTUAL_AMOUNT,@LEFT_SMALL_BUDGET_AMOUNT,@LEFT_MIDDLE_BUDGET_AMOUNT,@PUR_UNIT_ID,@PUR_UNIT_CODE,@LEFT_PRISON_ACTUAL_AMOUNT,@LEFT_PRISON_BUDGET_AMOUNT";
			string columns = ColNames;
			try
			{
				// SQLSERVE数据库
				if( PersistenceProperty.DatabaseType == DatabaseType.SQLSERVER )
				{
					strSql = string.Format("insert into {0}({1}) values({2}) ",TableName,columns,param);
				}
				// 默认数据库--ORACLE
				else
				{
					strSql = string.Format("insert into {0}({1}) values({2}) ",TableName,columns,param);
				}
				QueryParameterCollection Collection = new QueryParameterCollection();
				// An empty string Id is set to null on the caller's model itself, not on a copy,
				// so the caller sees the change after the call. For example, Id "" is stored as
				// null and the @ID parameter is null.
				if(pSpareDeptAmount2015.Id != null && pSpareDeptAmount2015.Id.Length == 0)
				{
					pSpareDeptAmount2015.Id = null;
				}
				Collection.Add("@ID", pSpareDeptAmount2015.Id);
				// Numeric fields are bound as they are, with no empty-value handling. Only the
				// string fields ID, EXECUTESIT_YEAR, PUR_UNIT_ID and PUR_UNIT_CODE are normalised.
				Collection.Add("@DEPT_AMOUNT", pSpareDeptAmount2015.DeptAmount);
				Collection.Add("@MIDLE_PERCENT", pSpareDeptAmount2015.MidlePercent);
				Collection.Add("@SMALL_PERCENT", pSpareDeptAmount2015.SmallPercent);
				// Same empty-to-null rule as for Id, applied to the year string.
				if(pSpareDeptAmount2015.ExecutesitYear != null && pSpareDeptAmount2015.ExecutesitYear.Length == 0)
				{
					pSpareDeptAmount2015.ExecutesitYear = null;
				}
				Collection.Add("@EXECUTESIT_YEAR", pSpareDeptAmount2015.ExecutesitYear);
				Collection.Add("@LEFT_SMALL_ACTUAL_AMOUNT", pSpareDeptAmount2015.LeftSmallActualAmount);
				Collection.Add("@LEFT_MIDDLE_ACTUAL_AMOUNT", pSpareDeptAmount2015.LeftMiddleActualAmount);
				Collection.Add("@LEFT_SMALL_BUDGET_AMOUNT", pSpareDeptAmount2015.LeftSmallBudgetAmount);
				Collection.Add("@LEFT_MIDDLE_BUDGET_AMOUNT", pSpareDeptAmount2015.LeftMiddleBudgetAmount);
				// PUR_UNIT_ID and PUR_UNIT_CODE each get the same empty-to-null rule.
				if(pSpareDeptAmount2015.PurUnitId != null && pSpareDeptAmount2015.PurUnitId.Length == 0)
				{
					pSpareDeptAmount2015.PurUnitId = null;
				}
				Collection.Add("@PUR_UNIT_ID", pSpareDeptAmount2015.PurUnitId);
				if(pSpareDeptAmount2015.PurUnitCode != null && pSpareDeptAmount2015.PurUnitCode.Length == 0)
				{
					pSpareDeptAmount2015.PurUnitCode = null;
				}
				Collection.Add("@PUR_UNIT_CODE", pSpareDeptAmount2015.PurUnitCode);
				Collection.Add("@LEFT_PRISON_ACTUAL_AMOUNT", pSpareDeptAmount2015.LeftPrisonActualAmount);
				Collection.Add("@LEFT_PRISON_BUDGET_AMOUNT", pSpareDeptAmount2015.LeftPrisonBudgetAmount);

				// Returns true when the driver reports more than zero affected rows.
				IsOk = this.DataAccess .ExecuteNonQuery(strSql, Collection ) > 0;
			}
			catch( Exception e )
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "SpareDeptAmount2015Dal", e.Message, strSql));
				throw e;
			}
			
			return IsOk;
		}
		
		/// <summary>
		/// 执行更新操作
		/// </summary>
		/// <param name="pSpareDeptAmount2015">SpareDeptAmount2015Model</param>
		/// <returns>返回布尔</returns>
		public bool Update(SpareDeptAmount2015Model pSpareDeptAmount2015)
		{
			bool IsOk = false;
			string strSql = string.Empty;
			// Every column is written, ID included, and ID is also the match key. So the update
			// rewrites all fields of the row whose ID equals the model's Id.
			string columns="[ID]=@ID,[DEPT_AMOUNT]=@DEPT_AMOUNT,[MIDLE_PERCENT]=@MIDLE_PERCENT,[SMALL_PERCENT]=@SMALL_PERCENT,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[LEFT_SMALL_ACTUAL_AMOUNT]=@LEFT_SMALL_ACTUAL_AMOUNT,[LEFT_MIDDLE_ACTUAL_AMOUNT]=@LEFT_MIDDLE_ACTUAL_AMOUNT,[LEFT_SMALL_BUDGET_AMOUNT]=@LEFT_SMALL_BUDGET_AMOUNT,[LEFT_MIDDLE_BUDGET_AMOUNT]=@LEFT_MIDDLE_BUDGET_AMOUNT,[PUR_UNIT_ID]=@PUR_UNIT_ID,[PUR_UNIT_CODE]=@PUR_UNIT_CODE,[LEFT_PRISON_ACTUAL_AMOUNT]=@LEFT_PRISON_ACTUAL_AMOUNT,[LEFT_PRISON_BUDGET_AMOUNT]=@LEFT_PRISON_BUDGET_AMOUNT";
			string condition="ID=@ID";
		   
			try
			{
				// SQLSERVE数据库
				if( PersistenceProperty.DatabaseType == DatabaseType.SQLSERVER )
				{
					strSql = string.Format("update {0} set {1} where {2}", TableName , columns, condition);
				}
				// 默认数据库--ORACLE
				else
				{
					strSql = string.Format("update {0} set {1} where {2}", TableName , columns, condition);
				}
				QueryParameterCollection Collection = new QueryParameterCollection();
				// The same empty-to-null normalisation as in Insert. Here the value also feeds the
				// ID=@ID condition.
				if(pSpareDeptAmount2015.Id != null && pSpareDeptAmount2015.Id.Length == 0)
				{
					pSpareDeptAmount2015.Id = null;
				}
				Collection.Add("@ID", pSpareDeptAmount2015.Id);
				Collection.Add("@DEPT_AMOUNT", pSpareDeptAmount2015.DeptAmount);
				Collection.Add("@MIDLE_PERCENT", pSpareDeptAmount2015.MidlePercent);
				Collection.Add("@SMALL_PERCENT", pSpareDeptAmount2015.SmallPercent);
				if(pSpareDeptAmount2015.ExecutesitYear != null && pSpareDeptAmount2015.ExecutesitYear.Length == 0)
				{
					pSpareDeptAmount2015.ExecutesitYear = null;
				}
				Collection.Add("@EXECUTESIT_YEAR", pSpareDeptAmount2015.ExecutesitYear);
				Collection.Add("@LEFT_SMALL_ACTUAL_AMOUNT", pSpareDeptAmount2015.LeftSmallActualAmount);
				Collection.Add("@LEFT_MIDDLE_ACTUAL_AMOUNT", pSpareDeptAmount2015.LeftMiddleActualAmount);
				Collection.Add("@LEFT_SMALL_BUDGET_AMOUNT", pSpareDeptAmount2015.LeftSmallBudgetAmount);
				Collection.Add("@LEFT_MIDDLE_BUDGET_AMOUNT", pSpareDeptAmount2015.LeftMiddleBudgetAmount);
				if(pSpareDeptAmount2015.PurUnitId != null && pSpareDeptAmount2015.PurUnitId.Length == 0)
				{
					pSpareDeptAmount2015.PurUnitId = null;
				}
				Collection.Add("@PUR_UNIT_ID", pSpareDeptAmount2015.PurUnitId);
				if(pSpareDeptAmount2015.PurUnitCode != null && pSpareDeptAmount2015.PurUnitCode.Length == 0)
				{
					pSpareDeptAmount2015.PurUnitCode = null;
				}
				Collection.Add("@PUR_UNIT_CODE", pSpareDeptAmount2015.PurUnitCode);
				Collection.Add("@LEFT_PRISON_ACTUAL_AMOUNT", pSpareDeptAmount2015.LeftPrisonActualAmount);
				Collection.Add("@LEFT_PRISON_BUDGET_AMOUNT", pSpareDeptAmount2015.LeftPrisonBudgetAmount);

				// Returns false when no row matched the ID, and true when at least one row was
				// changed.
				IsOk = this.DataAccess .ExecuteNonQuery(strSql, Collection ) > 0;
			}
			catch( Exception e )
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "SpareDeptAmount2015Dal", e.Message, strSql));
				throw e;
			}
			
			return IsOk;
		}
		
		/// <summary>
		/// 根据主键执行删除操作
		/// </summary>
		/// <param name="pId">ID</param>
		/// <returns>返回布尔</returns>
		public bool DeleteOneByPrimary(string pId)
		{
			// Deletes by key through DeleteByCondation, which therefore requires pId to be
			// supplied as a parameter.
			QueryParameterCollection Collection = new QueryParameterCollection();
			Collection.Add("@ID", pId);
			return this.DeleteByCondation("ID=@ID",Collection);
		}
		
		/// <summary>
		/// 根据自定义条件执行删除操作
		/// </summary>
		/// <param name="pCondation">如：Id=@Id</param>
		/// <param name="pCollection">QueryParameterCollection集合</param>
		/// <returns>返回布尔</returns>
		public bool DeleteByCondation(string pCondation,QueryParameterCollection pCollection)
		{
			bool IsOk = false;
			// The same guard as in SelectByCondation: an empty condition or an empty parameter
			// collection throws before anything is deleted, so a call can never delete the whole
			// table.
			if( string.IsNullOrEmpty( pCondation ) || pCollection .Count <= 0)
			{
				throw new Exception("SpareDeptAmount2015Dal->SelectByCondation[0]->删除条件不能为空。");
			}
			
			string strSql = string.Empty;
		   
			try
			{
				// SQLSERVE数据库
				if( PersistenceProperty.DatabaseType == DatabaseType.SQLSERVER )
				{
					// The condition is inserted as given, and both database branches produce the
					// same text.
					strSql = string.Format("delete from {0} where {1}", TableName, pCondation );
				}
				// 默认数据库--ORACLE
				else
				{
					strSql = string.Format("delete from {0} where {1}", TableName, pCondation );
				}

				// True when at least one row was deleted. A condition that matches nothing returns
				// false without an exception.
				IsOk = this.DataAccess .ExecuteNonQuery(strSql, pCollection ) > 0;
			}
			catch( Exception e )
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "SpareDeptAmount2015Dal", e.Message, strSql));
				throw e;
			}
			
			return IsOk;
		}
		
		/// <summary>
		/// 将datarow转换成Model
		/// </summary>
		/// <param name="dr">DataRow</param>
		/// <returns>SpareDeptAmount2015</returns>
		public SpareDeptAmount2015Model DataRowToModel(DataRow dr)
		{
			// Every column is optional. A column the row's table lacks, or one holding DBNull,
			// leaves that property at its default in the new model. This lets the method accept
			// tables built from narrower selects.
			SpareDeptAmount2015Model model = new SpareDeptAmount2015Model();

			// Strings are copied after Trim, so padded values such as fixed-width char data lose
			// their trailing spaces.
			if(dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]) )
			{
				model.Id=dr["ID"].ToString().Trim();
			}

			if(dr.Table.Columns.Contains("DEPT_AMOUNT") && dr["DEPT_AMOUNT"] != null && !Convert.IsDBNull(dr["DEPT_AMOUNT"]) )
			{
				// A numeric value is converted to text, trimmed and parsed with double.TryParse.
				// For example, "12.50 " becomes "12.50" and then 12.5. Text that is blank after
				// trimming, or that fails to parse, leaves the property unset instead of throwing.
				string _dept_amount = dr["DEPT_AMOUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(_dept_amount))
				{
					double __dept_amount;
					if(double.TryParse(_dept_amount, out __dept_amount))
					{
						model.DeptAmount=__dept_amount;
					}
				}
			}

			// The same text-then-TryParse path. Parsing follows the current culture, so the
			// decimal separator produced by ToString and the one expected by TryParse match on the
			// same thread.
			if(dr.Table.Columns.Contains("MIDLE_PERCENT") && dr["MIDLE_PERCENT"] != null && !Convert.IsDBNull(dr["MIDLE_PERCENT"]) )
			{
				string _midle_percent = dr["MIDLE_PERCENT"].ToString().Trim();
				if(!string.IsNullOrEmpty(_midle_percent))
				{
					double __midle_percent;
					if(double.TryParse(_midle_percent, out __midle_percent))
					{
						model.MidlePercent=__midle_percent;
					}
				}
			}

			if(dr.Table.Columns.Contains("SMALL_PERCENT") && dr["SMALL_PERCENT"] != null && !Convert.IsDBNull(dr["SMALL_PERCENT"]) )
			{
				string _small_percent = dr["SMALL_PERCENT"].ToString().Trim();
				if(!string.IsNullOrEmpty(_small_percent))
				{
					double __small_percent;
					if(double.TryParse(_small_percent, out __small_percent))
					{
						model.SmallPercent=__small_percent;
					}
				}
			}

			// The year is kept as a trimmed string, with no numeric conversion.
			if(dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]) )
			{
				model.ExecutesitYear=dr["EXECUTESIT_YEAR"].ToString().Trim();
			}

			// Each remaining numeric column follows the same pattern: present, not DBNull,
			// non-blank after trim, parsable, and only then assigned.
			if(dr.Table.Columns.Contains("LEFT_SMALL_ACTUAL_AMOUNT") && dr["LEFT_SMALL_ACTUAL_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_SMALL_ACTUAL_AMOUNT"]) )
			{
				string _left_small_actual_amount = dr["LEFT_SMALL_ACTUAL_AMOUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(_left_small_actual_amount))
				{
					double __left_small_actual_amount;
					if(double.TryParse(_left_small_actual_amount, out __left_small_actual_amount))
					{
						model.LeftSmallActualAmount=__left_small_actual_amount;
					}
				}
			}

			if(dr.Table.Columns.Contains("LEFT_MIDDLE_ACTUAL_AMOUNT") && dr["LEFT_MIDDLE_ACTUAL_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_MIDDLE_ACTUAL_AMOUNT"]) )
			{
				string _left_middle_actual_amount = dr["LEFT_MIDDLE_ACTUAL_AMOUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(_left_middle_actual_amount))
				{
					double __left_middle_actual_amount;
					if(double.TryParse(_left_middle_actual_amount, out __left_middle_actual_amount))
					{
						model.LeftMiddleActualAmount=__left_middle_actual_amount;
					}
				}
			}

			if(dr.Table.Columns.Contains("LEFT_SMALL_BUDGET_AMOUNT") && dr["LEFT_SMALL_BUDGET_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_SMALL_BUDGET_AMOUNT"]) )
			{
				string _left_small_budget_amount = dr["LEFT_SMALL_BUDGET_AMOUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(_left_small_budget_amount))
				{
					double __left_small_budget_amount;
					if(double.TryParse(_left_small_budget_amount, out __left_small_budget_amount))
					{
						model.LeftSmallBudgetAmount=__left_small_budget_amount;
					}
				}
			}

			if(dr.Table.Columns.Contains("LEFT_MIDDLE_BUDGET_AMOUNT") && dr["LEFT_MIDDLE_BUDGET_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_MIDDLE_BUDGET_AMOUNT"]) )
			{
				string _left_middle_budget_amount = dr["LEFT_MIDDLE_BUDGET_AMOUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(_left_middle_budget_amount))
				{
					double __left_middle_budget_amount;
					if(double.TryParse(_left_middle_budget_amount, out __left_middle_budget_amount))
					{
						model.LeftMiddleBudgetAmount=__left_middle_budget_amount;
					}
				}
			}

			// The purchase unit id and code are copied as trimmed strings, like ID.
			if(dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]) )
			{
				model.PurUnitId=dr["PUR_UNIT_ID"].ToString().Trim();
			}

			if(dr.Table.Columns.Contains("PUR_UNIT_CODE") && dr["PUR_UNIT_CODE"] != null && !Convert.IsDBNull(dr["PUR_UNIT_CODE"]) )
			{
				model.PurUnitCode=dr["PUR_UNIT_CODE"].ToString().Trim();
			}

			// The last two numeric columns use the same parse-or-skip rule as the others.
			if(dr.Table.Columns.Contains("LEFT_PRISON_ACTUAL_AMOUNT") && dr["LEFT_PRISON_ACTUAL_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_PRISON_ACTUAL_AMOUNT"]) )
			{
				string _left_prison_actual_amount = dr["LEFT_PRISON_ACTUAL_AMOUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(_left_prison_actual_amount))
				{
					double __left_prison_actual_amount;
					if(double.TryParse(_left_prison_actual_amount, out __left_prison_actual_amount))
					{
						model.LeftPrisonActualAmount=__left_prison_actual_amount;
					}
				}
			}

			if(dr.Table.Columns.Contains("LEFT_PRISON_BUDGET_AMOUNT") && dr["LEFT_PRISON_BUDGET_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_PRISON_BUDGET_AMOUNT"]) )
			{
				string _left_prison_budget_amount = dr["LEFT_PRISON_BUDGET_AMOUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(_left_prison_budget_amount))
				{
					double __left_prison_budget_amount;
					if(double.TryParse(_left_prison_budget_amount, out __left_prison_budget_amount))
					{
						model.LeftPrisonBudgetAmount=__left_prison_budget_amount;
					}
				}
			}

			// The model is always returned, even if none of the columns were present.
			return model;
		}

		#endregion

	}
}
