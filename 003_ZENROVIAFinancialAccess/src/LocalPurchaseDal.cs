/*
 * Reads and writes rows of the LOCAL_PURCHASE table as LocalPurchaseModel objects, using the
 * inherited DataAccess and Log members. Each statement is built from the ColNames and TableName
 * constants plus named @ parameters. The single-key lookup and delete wrap the condition-based
 * select and delete with a fixed LOCAL_ID condition. Returned rows become models through
 * DataRowToModel, which both SelectAll and SelectOneByPrimary use. Insert and Update first turn
 * empty strings on the model into null and then pass the properties as parameters. Each method
 * that runs SQL logs the statement text on failure before rethrowing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 数据访问类:LocalPurchase 农户购物(被访问对象)
	/// </summary>
	public class LocalPurchaseDal : DalBase
	{
		

		#region  定义通用变量变量

			/// <summary>
			/// Column list shared by the select and insert statements. Its order pairs with the
			/// placeholder order in Insert's vParam, because INSERT matches columns to values by
			/// position. A new column must therefore also be added to vParam, to Update's vSetValue
			/// and to DataRowToModel.
			/// </summary>
			private const string ColNames = "[LOCAL_ID],[LOCAL_PURCHASE_YEAR],[LOCAL_PURCHASE_PERION],[LOCAL_PURCHASE_TYPE],[ACTUAL_PAYMENT_PLACE],[ITEM_ELEMENT_NAME],[MEASUREMENT_UNIT],[PURCHASE_CENTAL_PRICE],[PURCHASE_PRICE],[PURCHASE_NUM],[ACT_PURCHASE_MONEY_FINAN],[ACT_PURCHASE_MONEY_OTHER],[ACT_PURCHASE_MONEY_SUM],[ACTUAL_PUR_MET],[LOCAL_PURCHASE_MEMO],[ORG_TYPE],[ORG_CODE],[STATISTIC_TYPE]";
            private const string TableName = "LOCAL_PURCHASE";

        #endregion

        #region 构造函数

        /// <summary>
        /// The parameterless form relies on DalBase's own parameterless constructor.
        /// </summary>
        public LocalPurchaseDal()
        { }

        /// <summary>
        /// Hands pDataaccess to DalBase; the methods below run their SQL through this.DataAccess.
        /// </summary>
        public LocalPurchaseDal(IDataAccess pDataaccess) 
            : base(pDataaccess)
        { }

		#endregion


        #region  成员方法

			/// <summary>
			/// 查询数据列表
			/// </summary>
			/// <returns>全部记录的对象列表</returns>
			public List<LocalPurchaseModel> SelectAll()
			{
				
				// Declared outside the try so the catch can log whatever statement was built, or
				// an empty string if the failure came before that.
				string vSql = string.Empty;
				DataTable vDtResult = null;

				try
				{
					// Both branches build the same statement, so the database type does not change
					// the SQL here or in the methods below.
					if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
					{
						vSql = string.Format("select {0} from {1}",
							ColNames, TableName);
					}
					else
					{
						vSql = string.Format("select {0} from {1}",
							ColNames, TableName);
					}

					// Only the first table of the returned DataSet is read.
					vDtResult = this.DataAccess.ExecuteDataset(vSql).Tables[0];
				}
				catch (Exception ex)
				{
					// The failing SQL is logged with the message and the exception is then
					// rethrown, so callers see the failure rather than an empty list.
					Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "LocalPurchaseDal", ex.Message, vSql));
					throw ex;
				}

				// Capacity is preset to the row count; a table with no rows gives an empty list,
				// not null.
				List<LocalPurchaseModel> rLstResult = new List<LocalPurchaseModel>(vDtResult.Rows.Count);
				foreach (DataRow vDr in vDtResult.Rows)
				{
					rLstResult.Add(this.DataRowToModel(vDr));
				}
				return rLstResult;
			}


			/// <summary>
			/// 查询数据列表，如果存在
			/// </summary>
			/// <returns>符合条件的数据表</returns>
			public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
			{
				// Needs both a condition and at least one parameter, so a parameterless condition
				// such as 1=1 is refused. A null or empty pCondation is rejected by IsNullOrEmpty
				// before pCollection is touched.
				if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
				{
					throw new Exception("LocalPurchaseDal->SelectByCondation[0]->查询条件不能为空。");
				}
				string vSql = string.Empty;
				DataTable vResultlst=null;
				try
				{
					if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
					{
						// pCondation is placed after WHERE exactly as given, so the @ names it
						// uses must match the names added to pCollection.
						vSql = string.Format("select {0} from {1} where {2}", 
							ColNames, TableName, pCondation);
					}
					else
					{
						vSql = string.Format("select {0} from {1} where {2}", 
							ColNames, TableName, pCondation);
					}

					// The first result table is returned directly, so a condition that matches
					// nothing yields an empty table rather than null.
					vResultlst = this.DataAccess.ExecuteDataset(vSql, pCollection).Tables[0];
				}

				catch(Exception ex)
				{
					Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "LocalPurchaseDal", ex.Message, vSql));
					throw ex;
				}

				return vResultlst;
			}

			
			/// <summary>
			/// 根据747_MJ_LOCAL_PURCHASE表的首键查询数据列表
			/// </summary>
			/// <returns>747_MJ_LOCAL_PURCHASE表如果不为空，则否则返回null</returns>
			public LocalPurchaseModel SelectOneByPrimary(string pLocalId)
			{
				// Builds the key parameter and reuses SelectByCondation, which brings its guard
				// and logging. The condition text uses the same @LOCAL_ID name.
				QueryParameterCollection vCollection = new QueryParameterCollection();
				vCollection.Add("@LOCAL_ID", pLocalId);
				DataTable vTblResult = SelectByCondation("LOCAL_ID=@LOCAL_ID", vCollection);
				
				// If several rows share the key, only the first is mapped; no rows gives null.
				if (vTblResult != null && vTblResult.Rows.Count > 0)
				{
					return this.DataRowToModel(vTblResult.Rows[0]);
				}
				return null;
			}


            /// <summary>
            ///  添加数据
            /// </summary>
            /// <returns>如果成功返回true，否则返回false</returns>
            public bool Insert(LocalPurchaseModel pLocalPurchase)
			{
				// Stays false only when the statement runs but affects no rows; database errors
				// are rethrown, not turned into false.
				bool rResult=false;
				string vSql=string.Empty;
                // Placeholder order follows ColNames one for one. For example, the tenth column
                // PURCHASE_NUM takes the tenth value @PURCHASE_NUM.
                string vParam = "@LOCAL_ID,@LOCAL_PURCHASE_YEAR,@LOCAL_PURCHASE_PERION,@LOCAL_PURCHASE_TYPE,@ACTUAL_PAYMENT_PLACE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_CENTAL_PRICE,@PURCHASE_PRICE,@PURCHASE_NUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHER,@ACT_PURCHASE_MONEY_SUM,@ACTUAL_PUR_MET,@LOCAL_PURCHASE_MEMO,@ORG_TYPE,@ORG_CODE,@STATISTIC_TYPE";
				string vCols = ColNames;


				try
				{
					if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
					{
						vSql = string.Format("insert into {0}({1}) values({2}) ",
							TableName, vCols, vParam);
					}
					else
					{
						vSql = string.Format("insert into {0}({1}) values({2}) ",
							TableName, vCols, vParam);
					}

					// Parameters are added below in the same order as the placeholders, which
					// keeps them matched for any provider that binds by position.
					QueryParameterCollection vCollection = new QueryParameterCollection();
					
					//赋值
							
					if (pLocalPurchase.LocalId!=null && pLocalPurchase.LocalId.Length == 0)
					{
						// Empty strings are sent as NULL rather than ''. This writes back to the
						// caller's model, so a LocalId of "" is null after the call, and the key
						// itself can be inserted as NULL.
						pLocalPurchase.LocalId = null;
					}
					vCollection.Add("@LOCAL_ID",pLocalPurchase.LocalId);

					if (pLocalPurchase.LocalPurchaseYear!=null && pLocalPurchase.LocalPurchaseYear.Length == 0)
					{
						pLocalPurchase.LocalPurchaseYear = null;
					}
					vCollection.Add("@LOCAL_PURCHASE_YEAR",pLocalPurchase.LocalPurchaseYear);

					if (pLocalPurchase.LocalPurchasePerion!=null && pLocalPurchase.LocalPurchasePerion.Length == 0)
					{
						pLocalPurchase.LocalPurchasePerion = null;
					}
					vCollection.Add("@LOCAL_PURCHASE_PERION",pLocalPurchase.LocalPurchasePerion);

					if (pLocalPurchase.LocalPurchaseType!=null && pLocalPurchase.LocalPurchaseType.Length == 0)
					{
						pLocalPurchase.LocalPurchaseType = null;
					}
					vCollection.Add("@LOCAL_PURCHASE_TYPE",pLocalPurchase.LocalPurchaseType);

					if (pLocalPurchase.ActualPaymentPlace!=null && pLocalPurchase.ActualPaymentPlace.Length == 0)
					{
						pLocalPurchase.ActualPaymentPlace = null;
					}
					vCollection.Add("@ACTUAL_PAYMENT_PLACE",pLocalPurchase.ActualPaymentPlace);

					if (pLocalPurchase.ItemElementName!=null && pLocalPurchase.ItemElementName.Length == 0)
					{
						pLocalPurchase.ItemElementName = null;
					}
					vCollection.Add("@ITEM_ELEMENT_NAME",pLocalPurchase.ItemElementName);

					if (pLocalPurchase.MeasurementUnit!=null && pLocalPurchase.MeasurementUnit.Length == 0)
					{
						pLocalPurchase.MeasurementUnit = null;
					}
					vCollection.Add("@MEASUREMENT_UNIT",pLocalPurchase.MeasurementUnit);

					if (pLocalPurchase.PurchaseCentalPrice!=null && pLocalPurchase.PurchaseCentalPrice.Length == 0)
					{
						pLocalPurchase.PurchaseCentalPrice = null;
					}
					vCollection.Add("@PURCHASE_CENTAL_PRICE",pLocalPurchase.PurchaseCentalPrice);

					// The five numeric values (price, count and the three money amounts) are
					// passed as they are, with no empty-to-null step. DataRowToModel reads them
					// back through double.
					vCollection.Add("@PURCHASE_PRICE",pLocalPurchase.PurchasePrice);

					vCollection.Add("@PURCHASE_NUM",pLocalPurchase.PurchaseNum);

					vCollection.Add("@ACT_PURCHASE_MONEY_FINAN",pLocalPurchase.ActPurchaseMoneyFinan);

					vCollection.Add("@ACT_PURCHASE_MONEY_OTHER",pLocalPurchase.ActPurchaseMoneyOther);

					vCollection.Add("@ACT_PURCHASE_MONEY_SUM",pLocalPurchase.ActPurchaseMoneySum);

					if (pLocalPurchase.ActualPurMet!=null && pLocalPurchase.ActualPurMet.Length == 0)
					{
						pLocalPurchase.ActualPurMet = null;
					}
					vCollection.Add("@ACTUAL_PUR_MET",pLocalPurchase.ActualPurMet);

					if (pLocalPurchase.LocalPurchaseMemo!=null && pLocalPurchase.LocalPurchaseMemo.Length == 0)
					{
						pLocalPurchase.LocalPurchaseMemo = null;
					}
					vCollection.Add("@LOCAL_PURCHASE_MEMO",pLocalPurchase.LocalPurchaseMemo);

					if (pLocalPurchase.OrgType!=null && pLocalPurchase.OrgType.Length == 0)
					{
						pLocalPurchase.OrgType = null;
					}
					vCollection.Add("@ORG_TYPE",pLocalPurchase.OrgType);

					if (pLocalPurchase.OrgCode!=null && pLocalPurchase.OrgCode.Length == 0)
					{
						pLocalPurchase.OrgCode = null;
					}
					vCollection.Add("@ORG_CODE",pLocalPurchase.OrgCode);

					if (pLocalPurchase.StatisticType!=null && pLocalPurchase.StatisticType.Length == 0)
					{
						pLocalPurchase.StatisticType = null;
					}
					vCollection.Add("@STATISTIC_TYPE",pLocalPurchase.StatisticType);

					// True when at least one row was inserted.
					rResult = this.DataAccess.ExecuteNonQuery(vSql, vCollection) > 0;
				}
				catch(Exception ex)
				{
					Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "LocalPurchaseDal", ex.Message, vSql));
					throw ex;
				}

				return rResult;
			}


            /// <summary>
            ///  更新数据
            /// </summary>
            /// <returns>如果成功返回true，否则返回false</returns>
            public bool Update(LocalPurchaseModel pLocalPurchase)
			{
				bool rResult=false;
				string vSql=string.Empty;
				// Every non-key column is overwritten. A property left null or empty on the model
				// therefore clears that column in the stored row. LOCAL_ID appears only in the
				// WHERE clause.
				string vSetValue = "[LOCAL_PURCHASE_YEAR]=@LOCAL_PURCHASE_YEAR,[LOCAL_PURCHASE_PERION]=@LOCAL_PURCHASE_PERION,[LOCAL_PURCHASE_TYPE]=@LOCAL_PURCHASE_TYPE,[ACTUAL_PAYMENT_PLACE]=@ACTUAL_PAYMENT_PLACE,[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[MEASUREMENT_UNIT]=@MEASUREMENT_UNIT,[PURCHASE_CENTAL_PRICE]=@PURCHASE_CENTAL_PRICE,[PURCHASE_PRICE]=@PURCHASE_PRICE,[PURCHASE_NUM]=@PURCHASE_NUM,[ACT_PURCHASE_MONEY_FINAN]=@ACT_PURCHASE_MONEY_FINAN,[ACT_PURCHASE_MONEY_OTHER]=@ACT_PURCHASE_MONEY_OTHER,[ACT_PURCHASE_MONEY_SUM]=@ACT_PURCHASE_MONEY_SUM,[ACTUAL_PUR_MET]=@ACTUAL_PUR_MET,[LOCAL_PURCHASE_MEMO]=@LOCAL_PURCHASE_MEMO,[ORG_TYPE]=@ORG_TYPE,[ORG_CODE]=@ORG_CODE,[STATISTIC_TYPE]=@STATISTIC_TYPE";
				string vCondation = "[LOCAL_ID]=@LOCAL_ID";
				
				try
				{
					if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
					{
						vSql = string.Format("update {0} set {1} where {2}", 
							TableName, vSetValue, vCondation);
					}
					else
					{
						vSql = string.Format("update {0} set {1} where {2}", 
							TableName, vSetValue, vCondation);
					}
					// Parameters follow the statement order: the SET columns first, then @LOCAL_ID
					// last, matching its place in the WHERE clause.
					QueryParameterCollection vCollection = new QueryParameterCollection();
					//赋值
												if (pLocalPurchase.LocalPurchaseYear!=null && pLocalPurchase.LocalPurchaseYear.Length == 0)
					{
						// Same empty-to-null rule as Insert, again changing the caller's model.
						pLocalPurchase.LocalPurchaseYear = null;
					}
					vCollection.Add("@LOCAL_PURCHASE_YEAR",pLocalPurchase.LocalPurchaseYear);

					if (pLocalPurchase.LocalPurchasePerion!=null && pLocalPurchase.LocalPurchasePerion.Length == 0)
					{
						pLocalPurchase.LocalPurchasePerion = null;
					}
					vCollection.Add("@LOCAL_PURCHASE_PERION",pLocalPurchase.LocalPurchasePerion);

					if (pLocalPurchase.LocalPurchaseType!=null && pLocalPurchase.LocalPurchaseType.Length == 0)
					{
						pLocalPurchase.LocalPurchaseType = null;
					}
					vCollection.Add("@LOCAL_PURCHASE_TYPE",pLocalPurchase.LocalPurchaseType);

					if (pLocalPurchase.ActualPaymentPlace!=null && pLocalPurchase.ActualPaymentPlace.Length == 0)
					{
						pLocalPurchase.ActualPaymentPlace = null;
					}
					vCollection.Add("@ACTUAL_PAYMENT_PLACE",pLocalPurchase.ActualPaymentPlace);

					if (pLocalPurchase.ItemElementName!=null && pLocalPurchase.ItemElementName.Length == 0)
					{
						pLocalPurchase.ItemElementName = null;
					}
					vCollection.Add("@ITEM_ELEMENT_NAME",pLocalPurchase.ItemElementName);

					if (pLocalPurchase.MeasurementUnit!=null && pLocalPurchase.MeasurementUnit.Length == 0)
					{
						pLocalPurchase.MeasurementUnit = null;
					}
					vCollection.Add("@MEASUREMENT_UNIT",pLocalPurchase.MeasurementUnit);

					if (pLocalPurchase.PurchaseCentalPrice!=null && pLocalPurchase.PurchaseCentalPrice.Length == 0)
					{
						pLocalPurchase.PurchaseCentalPrice = null;
					}
					vCollection.Add("@PURCHASE_CENTAL_PRICE",pLocalPurchase.PurchaseCentalPrice);

					vCollection.Add("@PURCHASE_PRICE",pLocalPurchase.PurchasePrice);

					vCollection.Add("@PURCHASE_NUM",pLocalPurchase.PurchaseNum);

					vCollection.Add("@ACT_PURCHASE_MONEY_FINAN",pLocalPurchase.ActPurchaseMoneyFinan);

					vCollection.Add("@ACT_PURCHASE_MONEY_OTHER",pLocalPurchase.ActPurchaseMoneyOther);

					vCollection.Add("@ACT_PURCHASE_MONEY_SUM",pLocalPurchase.ActPurchaseMoneySum);

					if (pLocalPurchase.ActualPurMet!=null && pLocalPurchase.ActualPurMet.Length == 0)
					{
						pLocalPurchase.ActualPurMet = null;
					}
					vCollection.Add("@ACTUAL_PUR_MET",pLocalPurchase.ActualPurMet);

					if (pLocalPurchase.LocalPurchaseMemo!=null && pLocalPurchase.LocalPurchaseMemo.Length == 0)
					{
						pLocalPurchase.LocalPurchaseMemo = null;
					}
					vCollection.Add("@LOCAL_PURCHASE_MEMO",pLocalPurchase.LocalPurchaseMemo);

					if (pLocalPurchase.OrgType!=null && pLocalPurchase.OrgType.Length == 0)
					{
						pLocalPurchase.OrgType = null;
					}
					vCollection.Add("@ORG_TYPE",pLocalPurchase.OrgType);

					if (pLocalPurchase.OrgCode!=null && pLocalPurchase.OrgCode.Length == 0)
					{
						pLocalPurchase.OrgCode = null;
					}
					vCollection.Add("@ORG_CODE",pLocalPurchase.OrgCode);

					if (pLocalPurchase.StatisticType!=null && pLocalPurchase.StatisticType.Length == 0)
					{
						pLocalPurchase.StatisticType = null;
					}
					vCollection.Add("@STATISTIC_TYPE",pLocalPurchase.StatisticType);

					// LocalId gets no empty-to-null step here, unlike in Insert, so it is sent
					// exactly as the model holds it.
					vCollection.Add("@LOCAL_ID",pLocalPurchase.LocalId);

					// False when no row has this LOCAL_ID, since nothing is updated.
					rResult = this.DataAccess.ExecuteNonQuery(vSql,vCollection) > 0;
				}
				catch(Exception ex)
				{
					Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "LocalPurchaseDal", ex.Message, vSql));
					throw ex;
				}

				return rResult;
			}


			/// <summary>
			/// 删除对象
			/// </summary>
			/// <returns>如果成功返回true，否则返回false</returns>
			public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
			{
				bool rResult=false;
				// Refuses an empty condition or an empty parameter set, so no delete runs without
				// WHERE text and at least one supplied parameter.
				if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
				{
					throw new Exception("LocalPurchaseDal->SelectByCondation[0]->删除条件不能为空。");
				}
				string vSql=string.Empty;

				try
				{
						if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
					{
						vSql = string.Format("delete from {0} where {1}", 
							TableName, pCondation);
					}
					else
					{
						vSql = string.Format("delete from {0} where {1}", 
							TableName, pCondation);
					}

					// Every row matching the condition is removed; true means at least one was.
					rResult = this.DataAccess.ExecuteNonQuery(vSql, pCollection)>0;
				}
				catch(Exception ex)
				{
					Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "LocalPurchaseDal", ex.Message, vSql));
					throw ex;
				}

				return rResult;
			}


            /// <summary>
            ///  根据747_MJ_LOCAL_PURCHASE表的首键删除对象
            /// </summary>
            /// <returns>如果成功返回true，否则返回false</returns>
            public bool DeleteOneByPrimary(string pLocalId)
			{
				// Builds the key parameter and reuses DeleteByCondation, so it returns false when
				// no row has this LOCAL_ID and rethrows database errors after they are logged.
				QueryParameterCollection vCollection = new QueryParameterCollection();
				vCollection.Add("@LOCAL_ID", pLocalId);
				return this.DeleteByCondation("LOCAL_ID=@LOCAL_ID", vCollection);
			}

			/// <summary>
			/// Builds a model from one row, copying only the columns that the row's table actually
			/// has, so rows from a narrower select still map. Absent or DBNull columns leave the
			/// property at its default.
			/// </summary>
			public LocalPurchaseModel DataRowToModel(DataRow dr)
			{
				LocalPurchaseModel rLocalPurchase = new LocalPurchaseModel();

				if (dr.Table.Columns.Contains("LOCAL_ID")&&dr["LOCAL_ID"] != null && !Convert.IsDBNull(dr["LOCAL_ID"]))
					{
						// Text values are trimmed, so a padded value such as "A01   " becomes
						// "A01".
						rLocalPurchase.LocalId = dr["LOCAL_ID"].ToString().Trim();
					}
				if (dr.Table.Columns.Contains("LOCAL_PURCHASE_YEAR")&&dr["LOCAL_PURCHASE_YEAR"] != null && !Convert.IsDBNull(dr["LOCAL_PURCHASE_YEAR"]))
					{
						rLocalPurchase.LocalPurchaseYear = dr["LOCAL_PURCHASE_YEAR"].ToString().Trim();
					}
				if (dr.Table.Columns.Contains("LOCAL_PURCHASE_PERION")&&dr["LOCAL_PURCHASE_PERION"] != null && !Convert.IsDBNull(dr["LOCAL_PURCHASE_PERION"]))
					{
						rLocalPurchase.LocalPurchasePerion = dr["LOCAL_PURCHASE_PERION"].ToString().Trim();
					}
				if (dr.Table.Columns.Contains("LOCAL_PURCHASE_TYPE")&&dr["LOCAL_PURCHASE_TYPE"] != null && !Convert.IsDBNull(dr["LOCAL_PURCHASE_TYPE"]))
					{
						rLocalPurchase.LocalPurchaseType = dr["LOCAL_PURCHASE_TYPE"].ToString().Trim();
					}
				if (dr.Table.Columns.Contains("ACTUAL_PAYMENT_PLACE")&&dr["ACTUAL_PAYMENT_PLACE"] != null && !Convert.IsDBNull(dr["ACTUAL_PAYMENT_PLACE"]))
					{
						rLocalPurchase.ActualPaymentPlace = dr["ACTUAL_PAYMENT_PLACE"].ToString().Trim();
					}
				if (dr.Table.Columns.Contains("ITEM_ELEMENT_NAME")&&dr["ITEM_ELEMENT_NAME"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"]))
					{
						rLocalPurchase.ItemElementName = dr["ITEM_ELEMENT_NAME"].ToString().Trim();
					}
				if (dr.Table.Columns.Contains("MEASUREMENT_UNIT")&&dr["MEASUREMENT_UNIT"] != null && !Convert.IsDBNull(dr["MEASUREMENT_UNIT"]))
					{
						rLocalPurchase.MeasurementUnit = dr["MEASUREMENT_UNIT"].ToString().Trim();
					}
				// PURCHASE_CENTAL_PRICE is kept as text, unlike PURCHASE_PRICE below.
				if (dr.Table.Columns.Contains("PURCHASE_CENTAL_PRICE")&&dr["PURCHASE_CENTAL_PRICE"] != null && !Convert.IsDBNull(dr["PURCHASE_CENTAL_PRICE"]))
					{
						rLocalPurchase.PurchaseCentalPrice = dr["PURCHASE_CENTAL_PRICE"].ToString().Trim();
					}
				if (dr.Table.Columns.Contains("PURCHASE_PRICE")&&dr["PURCHASE_PRICE"] != null && !Convert.IsDBNull(dr["PURCHASE_PRICE"]))
					{
						// Numeric columns go through their text form and double.TryParse, which
						// follows the current culture's number format. For example, a stored 12.50
						// gives "12.50" and then 12.5. Text that does not parse leaves the
						// property unchanged instead of throwing.
						string vPvalue = dr["PURCHASE_PRICE"].ToString().Trim();
						if (!string.IsNullOrEmpty(vPvalue))
						{
							double val;
							if(double.TryParse(vPvalue, out val))
							{
								rLocalPurchase.PurchasePrice = val; 
							}
						}
					}
				if (dr.Table.Columns.Contains("PURCHASE_NUM")&&dr["PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["PURCHASE_NUM"]))
					{
						string vPvalue = dr["PURCHASE_NUM"].ToString().Trim();
						if (!string.IsNullOrEmpty(vPvalue))
						{
							double val;
							if(double.TryParse(vPvalue, out val))
							{
								rLocalPurchase.PurchaseNum = val; 
							}
						}
					}
				if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_FINAN")&&dr["ACT_PURCHASE_MONEY_FINAN"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_FINAN"]))
					{
						string vPvalue = dr["ACT_PURCHASE_MONEY_FINAN"].ToString().Trim();
						if (!string.IsNullOrEmpty(vPvalue))
						{
							double val;
							if(double.TryParse(vPvalue, out val))
							{
								rLocalPurchase.ActPurchaseMoneyFinan = val; 
							}
						}
					}
				if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_OTHER")&&dr["ACT_PURCHASE_MONEY_OTHER"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_OTHER"]))
					{
						string vPvalue = dr["ACT_PURCHASE_MONEY_OTHER"].ToString().Trim();
						if (!string.IsNullOrEmpty(vPvalue))
						{
							double val;
							if(double.TryParse(vPvalue, out val))
							{
								rLocalPurchase.ActPurchaseMoneyOther = val; 
							}
						}
					}
				if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_SUM")&&dr["ACT_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_SUM"]))
					{
						string vPvalue = dr["ACT_PURCHASE_MONEY_SUM"].ToString().Trim();
						if (!string.IsNullOrEmpty(vPvalue))
						{
							double val;
							if(double.TryParse(vPvalue, out val))
							{
								rLocalPurchase.ActPurchaseMoneySum = val; 
							}
						}
					}
				// The remaining columns are plain trimmed text again.
				if (dr.Table.Columns.Contains("ACTUAL_PUR_MET")&&dr["ACTUAL_PUR_MET"] != null && !Convert.IsDBNull(dr["ACTUAL_PUR_MET"]))
					{
						rLocalPurchase.ActualPurMet = dr["ACTUAL_PUR_MET"].ToString().Trim();
					}
				if (dr.Table.Columns.Contains("LOCAL_PURCHASE_MEMO")&&dr["LOCAL_PURCHASE_MEMO"] != null && !Convert.IsDBNull(dr["LOCAL_PURCHASE_MEMO"]))
					{
						rLocalPurchase.LocalPurchaseMemo = dr["LOCAL_PURCHASE_MEMO"].ToString().Trim();
					}
				if (dr.Table.Columns.Contains("ORG_TYPE")&&dr["ORG_TYPE"] != null && !Convert.IsDBNull(dr["ORG_TYPE"]))
					{
						rLocalPurchase.OrgType = dr["ORG_TYPE"].ToString().Trim();
					}
				if (dr.Table.Columns.Contains("ORG_CODE")&&dr["ORG_CODE"] != null && !Convert.IsDBNull(dr["ORG_CODE"]))
					{
						rLocalPurchase.OrgCode = dr["ORG_CODE"].ToString().Trim();
					}
				if (dr.Table.Columns.Contains("STATISTIC_TYPE")&&dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
					{
						rLocalPurchase.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
					}
				// A row with none of these columns still gives a model, with each property at its
				// default.
				return rLocalPurchase;
			}
		#endregion

	}
}
