/*
 * Reads and writes rows of the SOCIAL_AGENCY table and turns them into SocialAgencyModel objects,
 * running every statement through the inherited DataAccess member. Most lookups build a
 * where-clause plus a QueryParameterCollection and pass both to SelectByCondation(string,
 * collection). That method rejects an empty condition or an empty parameter set, which is why
 * every caller supplies at least one parameter. DataRowToModel is the single row-to-object mapping
 * used by all the list and single-row readers. Insert and Update turn blank strings into null on
 * the caller's model before binding them. Failures are logged with the SQL text and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using System.Data;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 社会代理机构表
	/// </summary>
	public class SocialAgencyDal : DalBase
	{
		#region 构造函数
		public SocialAgencyDal(){}
		/// <summary>
		/// Hands pDataaccess to the DalBase constructor; every statement in this class runs through
		/// the inherited DataAccess member.
		/// </summary>
		public SocialAgencyDal(IDataAccess pDataaccess) : base(pDataaccess){}
		#endregion
		#region 常量
		/// <summary>
		/// Nineteen bracketed columns, shared by SelectAll, SelectByCondation and Insert. Insert
		/// binds values by the placeholder list in pValue, which is written in this same order, so
		/// adding or moving a column here means changing that list too.
		/// </summary>
		private const string ColNames = "[AGENCY_CODE],[ORG_NAME],[ORG_APPROVE_CRED],[ORG_CONFIRM_CRED],[ORG_UNITPERSON],[ORG_LINKMAN],[ORG_TEL],[ORG_MOBLE],[ORG_FAX],[ORG_URL],[ORG_EMAIL],[ORG_ZIP],[ORG_ADDRESS],[ORG_PERSON],[ORG_TIME],[ORG_REMARK],[ORGSIGN],[STATE],[ORG_TYPE]";
		/// <summary>
		/// Used in every statement, including the aliased "ci" join in SelectByContractCodes.
		/// </summary>
		private const string TableName = "SOCIAL_AGENCY";
		#endregion
		#region 查询
		/// <summary>
		/// 得到所有社会代理机构。
		/// 查询结果类型：List
		/// </summary>
		/// <returns>社会代理机构集合,创建失败则返回NULL</returns>
		public List<SocialAgencyModel> SelectAll()
		{
			// Starts empty so the catch block can still log something if the failure happens
			// before the statement text is built.
			String sqlText = String.Empty;
			DataTable returnTable = null;
			try
			{
				//生成查询字符串
				if(PersistenceProperty.DatabaseType == DatabaseType.Sqlserver)
				{
					// Both branches build the same statement, so the result does not depend on the
					// configured database type.
					sqlText = String.Format("select {0} from {1}", ColNames, TableName);
				}
				else 
				{
					sqlText = String.Format("select {0} from {1}", ColNames, TableName);
				}
				//SQL查询，得到DataTable
				returnTable = DataAccess.ExecuteDataset(sqlText).Tables[0];
			}
			catch(Exception e)
			{
				// The exception is logged together with the SQL text and then rethrown, so a
				// failure reaches the caller as an exception and not as a null result.
				Log.Error(String.Format("{0}->SelectAll:{1}\nSQL:{2}", "SocialAgencyDal", e.Message, sqlText));
				throw e;
			}
			//将得到的DataTable转化为SocialAgency对象的集合
			List<SocialAgencyModel> listReturn= new List<SocialAgencyModel>(returnTable.Rows.Count);
			// A table with no rows gives an empty list, not null.
			foreach (DataRow row in returnTable.Rows)
			{
				listReturn.Add(DataRowToModel(row));
			}
			return listReturn;
		}

		/// <summary>
		/// 查询社会代理机构（根据查询条件查询）
		/// 查询结果类型：DataTable
		/// </summary>
		/// <param name="pCondation">自定义的查询条件,参数集合名称要和查询条件名一致。
		/// 例如：SelectByCondation("ID=?",new QueryParameterCollection("@ID",1));
		/// </param>
		/// <param name="pCollection">自定义的查询条件</param>
		/// <returns>社会代理机构结果集,创建失败则返回NULL</returns>
		public DataTable SelectByCondation(String pCondation, QueryParameterCollection pCollection)
		{
			// Guards against running a query with no where-clause. An empty condition or a
			// parameter collection with Count 0 throws, and a null pCollection fails on .Count.
			// This is why the multi-filter overload below seeds its collection with a dummy
			// parameter.
			if(String.IsNullOrEmpty(pCondation) || pCollection.Count==0)
			{
				throw new Exception("SocialAgencyDal->SelectByCondation[0]->查询条件不能为空。");
			}
			String sqlText = String.Empty;
			DataTable returnTable = null;
			try
			{
				//生成查询字符串
				if(PersistenceProperty.DatabaseType == DatabaseType.Sqlserver)
				{
					// pCondation is pasted verbatim after "where", so callers can append extra
					// clauses such as "order by". Values must arrive through pCollection, with
					// names that match the placeholders in the condition.
					sqlText = String.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else 
				{
					sqlText = String.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				//SQL查询，得到DataTable
				returnTable = DataAccess.ExecuteDataset(sqlText, pCollection).Tables[0];
			}
			catch(Exception e)
			{
				// Logs the full statement, including any caller-supplied condition text, before
				// rethrowing.
				Log.Error(String.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "SocialAgencyDal", e.Message, sqlText));
				throw e;
			}
			// Returns the first table of the dataset as is, which may have zero rows.
			return returnTable;
		}
		/// <summary>
		/// 查询社会代理机构（根据查询条件查询）
		/// 查询结果类型：SocialAgencyModel
		/// </summary>
		/// <param name="pAgencyCode">代理机构编号</param>
		/// <returns>社会代理机构对象,查不到则返回NULL</returns>
		public SocialAgencyModel SelectOneByPrimary(String pAgencyCode)
		{
			//查询参数
			QueryParameterCollection cols = new QueryParameterCollection();
			// The parameter name must match the @AGENCY_CODE placeholder in the condition passed
			// below.
			cols.Add("@AGENCY_CODE", pAgencyCode);
			//查询结果
			DataTable rTable = SelectByCondation("AGENCY_CODE=@AGENCY_CODE", cols);
			// If several rows share the same code, only the first is mapped. No match returns
			// null.
			if(rTable != null && rTable.Rows.Count > 0)
			{
				return DataRowToModel(rTable.Rows[0]);
			}
			return null;
		}
		#endregion
		#region 增删改查
		/// <summary>
		/// 插入一条社会代理机构。
		/// </summary>
		/// <param name="pSocialAgency">要插入的社会代理机构对象</param>
		/// <returns>成功插入返回true，失败返回false</returns>
		public Boolean Insert(SocialAgencyModel pSocialAgency)
		{
			// Ends up false only when ExecuteNonQuery reports zero affected rows. Errors are
			// rethrown, not turned into false.
			Boolean bReand = false;
			String sqlText = String.Empty;
			// The placeholders follow the column order of ColNames one for one. For example, the
			// third column, ORG_APPROVE_CRED, pairs with @ORG_APPROVE_CRED.
			String pValue = "@AGENCY_CODE,@ORG_NAME,@ORG_APPROVE_CRED,@ORG_CONFIRM_CRED,@ORG_UNITPERSON,@ORG_LINKMAN,@ORG_TEL,@ORG_MOBLE,@ORG_FAX,@ORG_URL,@ORG_EMAIL,@ORG_ZIP,@ORG_ADDRESS,@ORG_PERSON,@ORG_TIME,@ORG_REMARK,@ORGSIGN,@STATE,@ORG_TYPE";
			String columnValue = ColNames;
			try
			{
				//生成增加字符串
				if(PersistenceProperty.DatabaseType == DatabaseType.Sqlserver)
				{
					sqlText = String.Format("insert into {0}({1}) values({2}) ", TableName, columnValue, pValue);
				}
				else 
				{
					sqlText = String.Format("insert into {0}({1}) values({2}) ", TableName, columnValue, pValue);
				}
				//参数
				QueryParameterCollection operCols = new QueryParameterCollection();
				// Each empty string is replaced by null on the passed-in model itself, so the
				// caller's object is changed and the bound parameter is null instead of "". The
				// same step repeats for all nineteen fields.
				if(pSocialAgency.AgencyCode != null && pSocialAgency.AgencyCode.Length == 0)
				{
					pSocialAgency.AgencyCode = null;
				}
				operCols.Add("@AGENCY_CODE", pSocialAgency.AgencyCode);
				if(pSocialAgency.OrgName != null && pSocialAgency.OrgName.Length == 0)
				{
					pSocialAgency.OrgName = null;
				}
				operCols.Add("@ORG_NAME", pSocialAgency.OrgName);
				if(pSocialAgency.OrgApproveCred != null && pSocialAgency.OrgApproveCred.Length == 0)
				{
					pSocialAgency.OrgApproveCred = null;
				}
				operCols.Add("@ORG_APPROVE_CRED", pSocialAgency.OrgApproveCred);
				if(pSocialAgency.OrgConfirmCred != null && pSocialAgency.OrgConfirmCred.Length == 0)
				{
					pSocialAgency.OrgConfirmCred = null;
				}
				operCols.Add("@ORG_CONFIRM_CRED", pSocialAgency.OrgConfirmCred);
				if(pSocialAgency.OrgUnitperson != null && pSocialAgency.OrgUnitperson.Length == 0)
				{
					pSocialAgency.OrgUnitperson = null;
				}
				operCols.Add("@ORG_UNITPERSON", pSocialAgency.OrgUnitperson);
				if(pSocialAgency.OrgLinkman != null && pSocialAgency.OrgLinkman.Length == 0)
				{
					pSocialAgency.OrgLinkman = null;
				}
				operCols.Add("@ORG_LINKMAN", pSocialAgency.OrgLinkman);
				if(pSocialAgency.OrgTel != null && pSocialAgency.OrgTel.Length == 0)
				{
					pSocialAgency.OrgTel = null;
				}
				operCols.Add("@ORG_TEL", pSocialAgency.OrgTel);
				if(pSocialAgency.OrgMoble != null && pSocialAgency.OrgMoble.Length == 0)
				{
					pSocialAgency.OrgMoble = null;
				}
				operCols.Add("@ORG_MOBLE", pSocialAgency.OrgMoble);
				if(pSocialAgency.OrgFax != null && pSocialAgency.OrgFax.Length == 0)
				{
					pSocialAgency.OrgFax = null;
				}
				operCols.Add("@ORG_FAX", pSocialAgency.OrgFax);
				if(pSocialAgency.OrgUrl != null && pSocialAgency.OrgUrl.Length == 0)
				{
					pSocialAgency.OrgUrl = null;
				}
				operCols.Add("@ORG_URL", pSocialAgency.OrgUrl);
				if(pSocialAgency.OrgEmail != null && pSocialAgency.OrgEmail.Length == 0)
				{
					pSocialAgency.OrgEmail = null;
				}
				operCols.Add("@ORG_EMAIL", pSocialAgency.OrgEmail);
				if(pSocialAgency.OrgZip != null && pSocialAgency.OrgZip.Length == 0)
				{
					pSocialAgency.OrgZip = null;
				}
				operCols.Add("@ORG_ZIP", pSocialAgency.OrgZip);
				if(pSocialAgency.OrgAddress != null && pSocialAgency.OrgAddress.Length == 0)
				{
					pSocialAgency.OrgAddress = null;
				}
				operCols.Add("@ORG_ADDRESS", pSocialAgency.OrgAddress);
				if(pSocialAgency.OrgPerson != null && pSocialAgency.OrgPerson.Length == 0)
				{
					pSocialAgency.OrgPerson = null;
				}
				operCols.Add("@ORG_PERSON", pSocialAgency.OrgPerson);
				if(pSocialAgency.OrgTime != null && pSocialAgency.OrgTime.Length == 0)
				{
					pSocialAgency.OrgTime = null;
				}
				operCols.Add("@ORG_TIME", pSocialAgency.OrgTime);
				if(pSocialAgency.OrgRemark != null && pSocialAgency.OrgRemark.Length == 0)
				{
					pSocialAgency.OrgRemark = null;
				}
				operCols.Add("@ORG_REMARK", pSocialAgency.OrgRemark);
				if(pSocialAgency.Orgsign != null && pSocialAgency.Orgsign.Length == 0)
				{
					pSocialAgency.Orgsign = null;
				}
				operCols.Add("@ORGSIGN", pSocialAgency.Orgsign);
				if(pSocialAgency.State != null && pSocialAgency.State.Length == 0)
				{
					pSocialAgency.State = null;
				}
				operCols.Add("@STATE", pSocialAgency.State);
				if(pSocialAgency.OrgType != null && pSocialAgency.OrgType.Length == 0)
				{
					pSocialAgency.OrgType = null;
				}
				operCols.Add("@ORG_TYPE", pSocialAgency.OrgType);
				//执行插入操作
				bReand = DataAccess.ExecuteNonQuery(sqlText, operCols) > 0;
			}
			catch(Exception e)
			{
				Log.Error(String.Format("{0}->Insert:{1}\nSQL:{2}", "SocialAgencyDal", e.Message, sqlText));
				throw e;
			}
			// True when at least one row was inserted.
			return bReand;
		}
		/// <summary>
		/// 更新一条或多条社会代理机构。
		/// </summary>
		/// <param name="pSocialAgency">要更新的社会代理机构对象</param>
		/// <returns>成功更新过返回true，更新失败返回false</returns>
		public Boolean Update(SocialAgencyModel pSocialAgency)
		{
			// Stays false when no row has the given AGENCY_CODE.
			Boolean bReand = false;
			String sqlText = String.Empty;
			// AGENCY_CODE is not in the set list, so Update never changes the key. All 18 other
			// columns are overwritten, and blank fields on the model are written as null.
			String uValue = "[ORG_NAME]=@ORG_NAME,[ORG_APPROVE_CRED]=@ORG_APPROVE_CRED,[ORG_CONFIRM_CRED]=@ORG_CONFIRM_CRED,[ORG_UNITPERSON]=@ORG_UNITPERSON,[ORG_LINKMAN]=@ORG_LINKMAN,[ORG_TEL]=@ORG_TEL,[ORG_MOBLE]=@ORG_MOBLE,[ORG_FAX]=@ORG_FAX,[ORG_URL]=@ORG_URL,[ORG_EMAIL]=@ORG_EMAIL,[ORG_ZIP]=@ORG_ZIP,[ORG_ADDRESS]=@ORG_ADDRESS,[ORG_PERSON]=@ORG_PERSON,[ORG_TIME]=@ORG_TIME,[ORG_REMARK]=@ORG_REMARK,[ORGSIGN]=@ORGSIGN,[STATE]=@STATE,[ORG_TYPE]=@ORG_TYPE";  
			// Rows are matched by key alone. A model whose AgencyCode matches nothing updates
			// nothing and returns false.
			String uCondation = "[AGENCY_CODE]=@AGENCY_CODE";
			try
			{
				//生成更新字符串
				if(PersistenceProperty.DatabaseType == DatabaseType.Sqlserver)
				{
					sqlText = String.Format("update {0} set {1} where {2}", TableName, uValue, uCondation);
				}
				else 
				{
					sqlText = String.Format("update {0} set {1} where {2}", TableName, uValue, uCondation);
				}
				//参数
				QueryParameterCollection operCols = new QueryParameterCollection();
				// The same blank-to-null rewrite as in Insert, applied to the caller's model field
				// by field.
				if(pSocialAgency.OrgName != null && pSocialAgency.OrgName.Length == 0)
				{
					pSocialAgency.OrgName = null;
				}
				operCols.Add("@ORG_NAME", pSocialAgency.OrgName);
				if(pSocialAgency.OrgApproveCred != null && pSocialAgency.OrgApproveCred.Length == 0)
				{
					pSocialAgency.OrgApproveCred = null;
				}
				operCols.Add("@ORG_APPROVE_CRED", pSocialAgency.OrgApproveCred);
				if(pSocialAgency.OrgConfirmCred != null && pSocialAgency.OrgConfirmCred.Length == 0)
				{
					pSocialAgency.OrgConfirmCred = null;
				}
				operCols.Add("@ORG_CONFIRM_CRED", pSocialAgency.OrgConfirmCred);
				if(pSocialAgency.OrgUnitperson != null && pSocialAgency.OrgUnitperson.Length == 0)
				{
					pSocialAgency.OrgUnitperson = null;
				}
				operCols.Add("@ORG_UNITPERSON", pSocialAgency.OrgUnitperson);
				if(pSocialAgency.OrgLinkman != null && pSocialAgency.OrgLinkman.Length == 0)
				{
					pSocialAgency.OrgLinkman = null;
				}
				operCols.Add("@ORG_LINKMAN", pSocialAgency.OrgLinkman);
				if(pSocialAgency.OrgTel != null && pSocialAgency.OrgTel.Length == 0)
				{
					pSocialAgency.OrgTel = null;
				}
				operCols.Add("@ORG_TEL", pSocialAgency.OrgTel);
				if(pSocialAgency.OrgMoble != null && pSocialAgency.OrgMoble.Length == 0)
				{
					pSocialAgency.OrgMoble = null;
				}
				operCols.Add("@ORG_MOBLE", pSocialAgency.OrgMoble);
				if(pSocialAgency.OrgFax != null && pSocialAgency.OrgFax.Length == 0)
				{
					pSocialAgency.OrgFax = null;
				}
				operCols.Add("@ORG_FAX", pSocialAgency.OrgFax);
				if(pSocialAgency.OrgUrl != null && pSocialAgency.OrgUrl.Length == 0)
				{
					pSocialAgency.OrgUrl = null;
				}
				operCols.Add("@ORG_URL", pSocialAgency.OrgUrl);
				if(pSocialAgency.OrgEmail != null && pSocialAgency.OrgEmail.Length == 0)
				{
					pSocialAgency.OrgEmail = null;
				}
				operCols.Add("@ORG_EMAIL", pSocialAgency.OrgEmail);
				if(pSocialAgency.OrgZip != null && pSocialAgency.OrgZip.Length == 0)
				{
					pSocialAgency.OrgZip = null;
				}
				operCols.Add("@ORG_ZIP", pSocialAgency.OrgZip);
				if(pSocialAgency.OrgAddress != null && pSocialAgency.OrgAddress.Length == 0)
				{
					pSocialAgency.OrgAddress = null;
				}
				operCols.Add("@ORG_ADDRESS", pSocialAgency.OrgAddress);
				if(pSocialAgency.OrgPerson != null && pSocialAgency.OrgPerson.Length == 0)
				{
					pSocialAgency.OrgPerson = null;
				}
				operCols.Add("@ORG_PERSON", pSocialAgency.OrgPerson);
				if(pSocialAgency.OrgTime != null && pSocialAgency.OrgTime.Length == 0)
				{
					pSocialAgency.OrgTime = null;
				}
				operCols.Add("@ORG_TIME", pSocialAgency.OrgTime);
				if(pSocialAgency.OrgRemark != null && pSocialAgency.OrgRemark.Length == 0)
				{
					pSocialAgency.OrgRemark = null;
				}
				operCols.Add("@ORG_REMARK", pSocialAgency.OrgRemark);
				if(pSocialAgency.Orgsign != null && pSocialAgency.Orgsign.Length == 0)
				{
					pSocialAgency.Orgsign = null;
				}
				operCols.Add("@ORGSIGN", pSocialAgency.Orgsign);
				if(pSocialAgency.State != null && pSocialAgency.State.Length == 0)
				{
					pSocialAgency.State = null;
				}
				operCols.Add("@STATE", pSocialAgency.State);
				if(pSocialAgency.OrgType != null && pSocialAgency.OrgType.Length == 0)
				{
					pSocialAgency.OrgType = null;
				}
				operCols.Add("@ORG_TYPE", pSocialAgency.OrgType);
				// The key is bound as it stands, without the blank-to-null step the other fields
				// get.
				operCols.Add("@AGENCY_CODE", pSocialAgency.AgencyCode);
				//执行更新操作
				bReand = DataAccess.ExecuteNonQuery(sqlText, operCols) > 0;
			}
			catch(Exception e)
			{
				Log.Error(String.Format("{0}->Update:{1}\nSQL:{2}", "SocialAgencyDal", e.Message, sqlText));
				throw e;
			}
			return bReand;
		}
		/// <summary>
		/// 删除一条或多条社会代理机构（根据自定义的条件删除）
		/// </summary>
		/// <param name="pCondation">要删除的条件</param>
		/// <param name="pCollection">条件参数</param>
		/// <returns>成功删除过返回true，删除失败返回false</returns>
		public Boolean DeleteByCondation(String pCondation, QueryParameterCollection pCollection)
		{
			Boolean bReand = false;
			// Same guard as the select overload. Without a condition and parameters, the statement
			// would delete the whole table, so both are required.
			if(String.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("SocialAgencyDal->SelectByCondation[0]->删除条件不能为空。");
			}
			String sqlText = String.Empty;
			try
			{
				//生成删除字符串
				if(PersistenceProperty.DatabaseType == DatabaseType.Sqlserver)
				{
					// As with the select, the condition is pasted verbatim after "where" and its
					// values must come through pCollection.
					sqlText = String.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else 
				{
					sqlText = String.Format("delete from {0} where {1}", TableName, pCondation);
				}
				//执行删除操作
				bReand = DataAccess.ExecuteNonQuery(sqlText, pCollection) > 0;
			}
			catch(Exception e)
			{
				Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "SocialAgencyDal", e.Message, sqlText));
				throw e;
			}
			// True when at least one row was deleted.
			return bReand;
		}
		/// <summary>
		/// 删除一条或多条社会代理机构（根据主键删除）
		/// </summary>
		/// <param name="pAgencyCode">代理机构编号</param>
		/// <returns>成功删除过返回true，删除失败返回false</returns>
		public Boolean DeleteOneByPrimary(String pAgencyCode)
		{
			//查询参数
			QueryParameterCollection cols = new QueryParameterCollection();
			// The parameter name must match the placeholder in the condition passed on the next
			// line.
			cols.Add("@AGENCY_CODE", pAgencyCode);
			// Returns false when no row has that code. The guard in DeleteByCondation is satisfied
			// because one parameter is always added.
			return DeleteByCondation("AGENCY_CODE=@AGENCY_CODE", cols);
		}
		#endregion
		#region 类型转换
		/// <summary>
		/// 将DataRow类型转换为SocialAgency对象
		/// </summary>
		/// <param name="dr">DataRow</param>
		/// <returns>SocialAgency对象</returns>
		public SocialAgencyModel DataRowToModel(DataRow dr)
		{
			// Each property is set only when its column exists in the row's table and is not
			// DBNull; otherwise the model keeps its default. Because of the Contains check, rows
			// from joins or partial selects map safely. Values are stored as trimmed ToString
			// text, so a padded value "A01  " becomes "A01".
			SocialAgencyModel ojbReturn= new SocialAgencyModel();
			if(dr.Table.Columns.Contains("AGENCY_CODE") && dr["AGENCY_CODE"] != null && !Convert.IsDBNull(dr["AGENCY_CODE"]))
			{
				ojbReturn.AgencyCode = dr["AGENCY_CODE"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_NAME") && dr["ORG_NAME"] != null && !Convert.IsDBNull(dr["ORG_NAME"]))
			{
				ojbReturn.OrgName = dr["ORG_NAME"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_APPROVE_CRED") && dr["ORG_APPROVE_CRED"] != null && !Convert.IsDBNull(dr["ORG_APPROVE_CRED"]))
			{
				ojbReturn.OrgApproveCred = dr["ORG_APPROVE_CRED"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_CONFIRM_CRED") && dr["ORG_CONFIRM_CRED"] != null && !Convert.IsDBNull(dr["ORG_CONFIRM_CRED"]))
			{
				ojbReturn.OrgConfirmCred = dr["ORG_CONFIRM_CRED"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_UNITPERSON") && dr["ORG_UNITPERSON"] != null && !Convert.IsDBNull(dr["ORG_UNITPERSON"]))
			{
				ojbReturn.OrgUnitperson = dr["ORG_UNITPERSON"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_LINKMAN") && dr["ORG_LINKMAN"] != null && !Convert.IsDBNull(dr["ORG_LINKMAN"]))
			{
				ojbReturn.OrgLinkman = dr["ORG_LINKMAN"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_TEL") && dr["ORG_TEL"] != null && !Convert.IsDBNull(dr["ORG_TEL"]))
			{
				ojbReturn.OrgTel = dr["ORG_TEL"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_MOBLE") && dr["ORG_MOBLE"] != null && !Convert.IsDBNull(dr["ORG_MOBLE"]))
			{
				ojbReturn.OrgMoble = dr["ORG_MOBLE"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_FAX") && dr["ORG_FAX"] != null && !Convert.IsDBNull(dr["ORG_FAX"]))
			{
				ojbReturn.OrgFax = dr["ORG_FAX"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_URL") && dr["ORG_URL"] != null && !Convert.IsDBNull(dr["ORG_URL"]))
			{
				ojbReturn.OrgUrl = dr["ORG_URL"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_EMAIL") && dr["ORG_EMAIL"] != null && !Convert.IsDBNull(dr["ORG_EMAIL"]))
			{
				ojbReturn.OrgEmail = dr["ORG_EMAIL"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_ZIP") && dr["ORG_ZIP"] != null && !Convert.IsDBNull(dr["ORG_ZIP"]))
			{
				ojbReturn.OrgZip = dr["ORG_ZIP"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_ADDRESS") && dr["ORG_ADDRESS"] != null && !Convert.IsDBNull(dr["ORG_ADDRESS"]))
			{
				ojbReturn.OrgAddress = dr["ORG_ADDRESS"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_PERSON") && dr["ORG_PERSON"] != null && !Convert.IsDBNull(dr["ORG_PERSON"]))
			{
				ojbReturn.OrgPerson = dr["ORG_PERSON"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_TIME") && dr["ORG_TIME"] != null && !Convert.IsDBNull(dr["ORG_TIME"]))
			{
				// Whatever type the column has, the model gets its ToString text.
				ojbReturn.OrgTime = dr["ORG_TIME"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_REMARK") && dr["ORG_REMARK"] != null && !Convert.IsDBNull(dr["ORG_REMARK"]))
			{
				ojbReturn.OrgRemark = dr["ORG_REMARK"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORGSIGN") && dr["ORGSIGN"] != null && !Convert.IsDBNull(dr["ORGSIGN"]))
			{
				ojbReturn.Orgsign = dr["ORGSIGN"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
			{
				ojbReturn.State = dr["STATE"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ORG_TYPE") && dr["ORG_TYPE"] != null && !Convert.IsDBNull(dr["ORG_TYPE"]))
			{
				ojbReturn.OrgType = dr["ORG_TYPE"].ToString().Trim();
			}
			return ojbReturn;
		}
		/// <summary>
		/// 根据机构类型,查询机构
		/// </summary>
		/// <param name="type">机构类型</param>
		/// <returns>机构对象集合</returns>
		public List<SocialAgencyModel> SelectByAgencyType(string type)
		{
			// Null or "" throws. A whitespace-only type passes this check and is trimmed to "" on
			// the next step.
			if (string.IsNullOrEmpty(type))
			{
				throw new ArgumentNullException("type");
			}

			QueryParameterCollection parms = new QueryParameterCollection();
			// The value is trimmed before binding, so " x " matches rows whose ORG_TYPE is "x".
			parms.Add("Type", type.Trim());
			String uCondation = "ORG_TYPE = @Type";
			DataTable table = SelectByCondation(uCondation, parms);
			// No match returns null, not an empty list as SelectAll does, so callers must check
			// for null.
			if (table == null || table.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				List<SocialAgencyModel> list = new List<SocialAgencyModel>();
				foreach (DataRow row in table.Rows)
				{
					list.Add(this.DataRowToModel(row));
				}
				return list;
			}
		}

		/// <summary>
		/// 根据合同编号查询社会代理机构
		/// </summary>
		/// <param name="codes">合同编号集合</param>
		/// <returns>社会代理机构集合</returns>
		public List<SocialAgencyModel> SelectByContractCodes(List<string> codes)
		{
			// Builds one numbered parameter per code. For example, codes ["A","B"] give "in
			// (@CONTRACT_CODE0 , @CONTRACT_CODE1 )" bound to "A" and "B". A null list fails on
			// codes.Count.
			QueryParameterCollection parms = new QueryParameterCollection();
			StringBuilder str = new StringBuilder();
			// Agencies whose ORG_TYPE equals the fixed literal in this text are left out. The
			// alias ci and the table EXECUTESITUATION are both referenced by the join built below.
			str.Append("ci.ORG_TYPE<>'dljglx001' and EXECUTESITUATION.CONTRACT_CODE in (");
			for (int i = 0; i < codes.Count; i++)
			{
				if (i>0)
				{
					str.Append(" , ");
				}
				str.Append("@CONTRACT_CODE" + i);
				parms.Add("@CONTRACT_CODE" + i, codes[i]);
			}
			str.Append(" )");
			StringBuilder sqlText = new StringBuilder();
			// SELECT * over a left join returns the contract columns too, and DataRowToModel
			// simply ignores them. An agency linked to several matching contract codes appears
			// once per joined row, so the list can hold duplicates.
			sqlText.Append("SELECT * ");
			sqlText.AppendFormat("FROM {0} ci ", TableName);
			sqlText.Append(" left join EXECUTESITUATION on EXECUTESITUATION.PROCUREMENT_AGENCY_ID=ci.AGENCY_CODE ");
			sqlText.AppendFormat("WHERE {0}", str.ToString());
			List<SocialAgencyModel> agencyList = new List<SocialAgencyModel>();
			// Calls DataAccess directly rather than going through SelectByCondation. It has no
			// try/catch, so errors from this query reach the caller without being logged here.
			DataSet ds = DataAccess.ExecuteDataset(sqlText.ToString(), parms);
			// With no table or no rows, an empty list is returned, never null.
			if (ds != null && ds.Tables.Count > 0)
			{
				DataTable dt = ds.Tables[0];
				foreach (DataRow agency in dt.Rows)
				{
					SocialAgencyModel agencyModel = DataRowToModel(agency);
					agencyList.Add(agencyModel);
				}
			}
			return agencyList;
		}
		/// <summary>
		/// 通过机构名称查找机构对象
		/// </summary>
		/// <param name="pAgencyName">机构名称</param>
		/// <returns>机构对象,查不到则返回NULL</returns>
		public SocialAgencyModel SelectByAgencyByName(string pAgencyName)
		{
			SocialAgencyModel model = null;
			QueryParameterCollection queryPara = new QueryParameterCollection();
			// Exact name match, unlike the LIKE search in the multi-filter overload.
			queryPara.Add(new QueryParameter("@ORG_NAME", pAgencyName));
			DataTable dt = this.SelectByCondation("ORG_NAME=@ORG_NAME", queryPara);
			if (dt != null && dt.Rows.Count > 0)
			{
				// Only the first row is used when several agencies share a name. No match leaves
				// the result null.
				model = this.DataRowToModel(dt.Rows[0]);
			}
			return model;
		}
		#endregion

		#region 供应商信息维护
		/// <summary>
		/// 查询社会代理机构（根据查询条件查询）
		/// 查询结果类型：DataTable
		/// </summary>
		/// <param name="pAgencyName">机构名称</param>
		/// <param name="pApproveLic">审批机构代码</param>
		/// <param name="pConfirmLic">确认机构代码</param>
		/// <param name="pState">状态</param>
		/// <param name="pOrgSign">用户部门</param>
		/// <returns>供应商查询结果集,创建失败则返回NULL</returns>
		public DataTable SelectByCondation(String pAgencyName, String pApproveLic, String pConfirmLic, String pState, String pOrgSign,String pOrgType, String pOrgId)
		{
			// " 1=@ONE " bound to "1" is always true. It keeps the parameter collection non-empty,
			// which the guard requires, and lets every filter be appended with " and ".
			string pCondation = " 1=@ONE ";
			QueryParameterCollection pCollection = new QueryParameterCollection();
			pCollection.Add(new QueryParameter("@ONE", "1"));
			if (!string.IsNullOrEmpty(pAgencyName))
			{
				// Substring search. For pAgencyName "abc", the bound value is "%abc%". Any % or _
				// typed by the user also acts as a wildcard.
				pCondation = pCondation + " and ORG_NAME like @ORG_NAME";
                pCollection.Add(new QueryParameter("@ORG_NAME", "%" + pAgencyName + "%"));
			}
			if (!string.IsNullOrEmpty(pApproveLic))
			{
				pCondation = pCondation + " and ORG_APPROVE_CRED = @ORG_APPROVE_CRED";
				pCollection.Add(new QueryParameter("@ORG_APPROVE_CRED", pApproveLic));
			}
			if (!string.IsNullOrEmpty(pConfirmLic))
			{
				pCondation = pCondation + " and ORG_CONFIRM_CRED = @ORG_CONFIRM_CRED";
				pCollection.Add(new QueryParameter("@ORG_CONFIRM_CRED", pConfirmLic));
			}
			if (!string.IsNullOrEmpty(pState))
			{
				pCondation = pCondation + " and STATE = @STATE";
				pCollection.Add(new QueryParameter("@STATE", pState));
			}
			if (!string.IsNullOrEmpty(pOrgSign))
			{
                // When pOrgSign is given, a row matches if ORGSIGN equals either pOrgSign or
                // pOrgId. pOrgId is ignored when pOrgSign is empty.
                pCondation = pCondation + " and (ORGSIGN = @ORGSIGN OR ORGSIGN = @ORGSIGN1)";
                pCollection.Add(new QueryParameter("@ORGSIGN", pOrgSign));
                pCollection.Add(new QueryParameter("@ORGSIGN1", pOrgId));
			}
			if (!string.IsNullOrEmpty(pOrgType))
			{
				pCondation = pCondation + " and ORG_TYPE = @ORGTYPE";
				pCollection.Add(new QueryParameter("@ORGTYPE", pOrgType));
			}
			// The ordering is appended to the condition because SelectByCondation pastes that text
			// directly after "where". For name "abc" and state "1", the text becomes " 1=@ONE  and
			// ORG_NAME like @ORG_NAME and STATE = @STATE order by ORG_TIME desc ".
			pCondation = pCondation + " order by ORG_TIME desc ";
			return SelectByCondation(pCondation, pCollection);
		}
		/// <summary>
		/// 查询机构下代理机构
		/// </summary>
		/// <param name="pOrgSign">代理所属机构</param>
		/// <param name="pState">代理状态</param>
		/// <returns>代理机构集合</returns>
		public List<SocialAgencyModel> SelectDeptAgency(string pOrgSign, string pState)
		{
			// An empty state falls through to the bool overload with true, which returns rows in
			// every state.
			if (string.IsNullOrEmpty(pState))
			{
				return SelectDeptAgency(pOrgSign,true);
			}
			QueryParameterCollection pCollection = new QueryParameterCollection();
			pCollection.Add(new QueryParameter("@ORGSIGN", pOrgSign));
			pCollection.Add(new QueryParameter("@STATE", pState));
			// Null comes back when nothing matches, because TableToModelList returns null for an
			// empty table.
			return TableToModelList(SelectByCondation("ORGSIGN=@ORGSIGN and STATE=@STATE", pCollection));
		}
		/// <summary>
		/// 查询机构下代理机构
		/// </summary>
		/// <param name="pOrgSign">代理所属机构</param>
		/// <param name="pIsHaveDraft">是否含保存草稿</param>
		/// <returns>代理机构集合</returns>
		public List<SocialAgencyModel> SelectDeptAgency(string pOrgSign, bool pIsHaveDraft)
		{
			QueryParameterCollection pCollection = new QueryParameterCollection();
			pCollection.Add(new QueryParameter("@ORGSIGN", pOrgSign));
			// With true, every row for the organisation is returned. With false, rows whose STATE
			// is '9' are left out.
			if (pIsHaveDraft)
			{
				return TableToModelList(SelectByCondation("ORGSIGN=@ORGSIGN", pCollection));
			}
			else
			{
				return TableToModelList(SelectByCondation("ORGSIGN=@ORGSIGN and STATE <>'9'",pCollection));	
			}
		}
		/// <summary>
		/// 表数据转为对象
		/// </summary>
		/// <param name="pTable">表数据</param>
		/// <returns>对象集合</returns>
		public List<SocialAgencyModel> TableToModelList(DataTable pTable)
		{
			// A null or empty table gives null rather than an empty list, so both SelectDeptAgency
			// overloads can return null.
			List<SocialAgencyModel> agencyList = null;
			if (pTable!=null && pTable.Rows.Count>0)
			{
				agencyList = new List<SocialAgencyModel>();
				foreach (DataRow agency in pTable.Rows)
				{
					agencyList.Add(DataRowToModel(agency));
				}
			}
			return agencyList;
		}
		/// <summary>
		/// 判断该机构下是否被其它机构引用
		/// </summary>
		/// <param name="pOrgSign">代理所属机构</param>
		/// <returns>存在代理机构返回true，否则返回false</returns>
		public bool IsDeptAgency(string pOrgSign)
		{
			// 判断机构是否被引用
			DataTable dt;
			// Only pOrgSign is set, so the filter becomes ORGSIGN = pOrgSign OR ORGSIGN = '',
			// since the empty pOrgId is bound as the second value. When pOrgSign itself is empty,
			// no organisation filter is added and any row in the table counts.
			dt = SelectByCondation("", "", "", "", pOrgSign, "", "");
			// True as soon as one row matches. The query returns every matching row, not just a
			// count.
			if (dt.Rows.Count > 0)
			{
				return true;
			}
			else
				return false;
		}
		#endregion
	}
}
