/*
 * Maps rows of the STA_PUR_BUYERINFO table to StaPurBuyerinfoModel objects and back, and also
 * builds one pivoted statistics report from that table. Reads build SQL from TableName and
 * ColNames, pass values in a QueryParameterCollection to DataAccess, and turn each returned
 * DataRow into a model with DataRowToModel. SelectByPeriod, SelectByPlanID and SelectOneByPrimary
 * filter rows through SelectByCondation, and DeleteOneByPrimary goes through DeleteByCondation, so
 * those methods share the same guards. Insert and Update list their columns in ColNames order, and
 * DataRowToModel reads them back by name. The basic methods that catch errors log and rethrow
 * them, while the report and code-list queries log errors and carry on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{	
	/// <summary>
	/// UI层所需的财政统计数据表信息(SVA)数据访问类。详细方法说明可参考数据库访问基本类。
	/// </summary>
	public class StaPurBuyerinfoDal : DalBase
	{
		#region 构造函数
		
		public StaPurBuyerinfoDal()
        {
        }

        /// <summary>
        /// Passes pDataaccess to the DalBase constructor, and the DataAccess used by every query in
        /// this class comes through DalBase.
        /// </summary>
        public StaPurBuyerinfoDal(IDataAccess pDataaccess)
            :base(pDataaccess)
        {
        }
				
		#endregion
				
        #region 常数定义

        // 数据库的字段列表，注意检查与数据库中的表一致
        private const string ColNames = "[PUR_STATISTICS_CODE],[AREA_CODE],[SETED_NUMBER],[INCODE_NUMBER],[ORGAND_PURCHASER],[INSTITUTION_PURCHASER],[SOCIETYORG_PURCHASER],[PURCHASER_TOTAL],[SETEDNUMBER_CENTRAGENCY],[INDEPENDENT_FINANCIAL_CENTRAGE],[INCODEDNUM_CENTRAGENCY],[SETEDNUM_FOCUSAGENCIES],[INCODE_NUMBER_FOCUSAGENCIES],[AGENCIESNUM1],[GOVPROCOFFICERS1],[AGENCIESNUM4],[GOVPROCOFFICERS4],[AGENCIES_TOTAL],[STATE],[RELATION_GRADE],[EXECUTESIT_PERIOD],[EXECUTESIT_YEAR],[TYPE],[CREATE_USER],[CREATE_DATATIME],[OPERATOR_CODE],[PUR_UNIT_CODE]";
        //数据表名
        private const string TableName = "STA_PUR_BUYERINFO";

        #endregion
        /// <summary>
        /// 数据访问
        /// </summary>
        /// <param name="type"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <param name="unitTreeCode"></param>
        /// <returns></returns>
        public List<StaPurBuyerinfoModel> SelectListByPeriod(int type, int year, int period, string unitTreeCode)
        {
            // Selects only the statistics table's own columns (T.*), so PURCHASE_UNIT is used for
            // filtering and none of its columns reach DataRowToModel.
            StringBuilder sbSQL = new StringBuilder("SELECT T.*");
            sbSQL.AppendLine();
            // The join matches PUR_UNIT_CODE to PURCHASE_UNIT.PUR_UNIT_ID. Because the WHERE
            // clause then tests PU.BUG_RAL_TREE_CODE, a record with no matching unit has a NULL
            // tree code and fails the LIKE test, so only records with a matching unit come back.
            sbSQL.AppendFormat("FROM {0} T LEFT OUTER JOIN PURCHASE_UNIT PU ON T.PUR_UNIT_CODE=PU.PUR_UNIT_ID", TableName);
            sbSQL.AppendLine();
            sbSQL.Append("WHERE T.TYPE=@Type AND T.EXECUTESIT_YEAR=@Year AND T.EXECUTESIT_PERIOD=@Period");
            // Returns every record of this type, year and period whose unit lies under the given
            // branch of the unit tree.
            sbSQL.Append(" AND PU.BUG_RAL_TREE_CODE LIKE @UnitTreeCode");
            QueryParameterCollection collection = new QueryParameterCollection();
            // The integers are sent as their decimal text, so a period of 3 goes to the database
            // as "3".
            collection.Add("Type", type.ToString());
            collection.Add("Year", year.ToString());
            collection.Add("Period", period.ToString());
            // Appending % turns the tree code into a prefix match. For example, "0101" matches
            // "0101" and "010102" but not "0201". A null unitTreeCode becomes "%" under C# string
            // concatenation and then matches every unit whose tree code is not NULL. Any % or _
            // inside the code keeps its LIKE meaning.
            collection.Add("UnitTreeCode", unitTreeCode + "%");
            // Only the first table of the returned DataSet is read, and this statement produces
            // exactly one result set.
            DataTable dt = DataAccess.ExecuteDataset(sbSQL.ToString(), collection).Tables[0];
            // When nothing matches, the method returns null and not an empty list, so callers must
            // check for null before they iterate.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            // The list is sized to the row count up front because every row becomes exactly one
            // model.
            List<StaPurBuyerinfoModel> list = new List<StaPurBuyerinfoModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                // DataRowToModel copies only the columns the row has, so T.* maps without needing
                // ColNames.
                list.Add(DataRowToModel(dr));
            }
            return list;
        }

        public StaPurBuyerinfoModel SelectByPeriod(int type, int year, int period, string unitCode)
        {
            // Finds one unit's record for a type, year and period by exact PUR_UNIT_CODE.
            // SelectListByPeriod, by contrast, matches a whole branch by tree-code prefix.
            // SelectByCondation puts this text after WHERE.
            string strCondation = "TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period AND  PUR_UNIT_CODE=@UnitCode";
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("Type", type.ToString());
            collection.Add("Year", year.ToString());
            collection.Add("Period", period.ToString());
            collection.Add("UnitCode", unitCode);
            // SelectByCondation rejects an empty condition or an empty parameter set. Both are
            // filled here, so a failure can only come from the database, and that error is logged
            // and rethrown.
            DataTable dt = SelectByCondation(strCondation, collection);
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            // Only the first row is mapped. The query has no ORDER BY, so if several rows share
            // the same type, year, period and unit, the database decides which one is returned.
            return DataRowToModel(dt.Rows[0]);
        }

        #region 根据年度查询采购管理基础信息
        /// <summary>
        /// 根据年度查询采购管理基础信息
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="year">年度</param>
        /// <param name="period">季度</param>
        /// <param name="areaCode">地区代码</param>
        /// <returns></returns>
        public DataTable SelectStaPurBuyerInfo(int type, int year, int period, string areaCode)
        {
            // dt stays null in two cases: when the database is SQL Server, and when the query
            // throws, because the catch logs the error without rethrowing. A null areaCode throws
            // a NullReferenceException at the trailing-zero loop below, which sits outside the
            // try.
            DataTable dt = null;
            // strSql holds the Access report text. Each row has four fixed label columns, 项目1 to
            // 项目4, followed by the four level sums. Four of the labels close the verbatim string,
            // concatenate "\r\n" and reopen it, so those label values contain a CR LF line break.
            string strSql = string.Empty;

            //SQL SERVER 不支持，没有对应函数处理，返回null
            if (PersistenceProperty.DatabaseType == DatabaseType.DatabaseType_SQLServer) return null;
            #region Access

            // Each UNION ALL block yields one report row, sixteen in all, in the order written.
            // The inner SELECT splits the six-character area code into code1 (characters 1–2),
            // code2 (3–4) and code3 (5–6) and turns a NULL count into 0. The outer SELECT adds
            // that count to 中央 when the code is '000000', to 省级 when only code1 is not '00', to 市级
            // when only code3 is '00', and to 县级 when none is '00'. For example, 110000 counts as
            // 省级, 110100 as 市级 and 110101 as 县级.
            strSql = @"select '采购管理机构' as 项目1,'已设置数量' as 项目2, '' as 项目3,''as 项目4,sum(iif(area_code='000000',setedNumber,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',setedNumber,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',setedNumber,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',setedNumber,0)) as 县级 
  from(SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3, 
  IIf(IsNull(seted_number),0,seted_number) as setedNumber  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
  union all
  select '采购管理机构' as 项目1,'在编人数' as 项目2, '' as 项目3,''as 项目4,sum(iif(area_code='000000',incodeNumber,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',incodeNumber,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',incodeNumber,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',incodeNumber,0)) as 县级 
   from (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3, 
  IIf(IsNull(incode_number),0,incode_number) as incodeNumber  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
  union all
  select '采购人' as 项目1,'合计' as 项目2, '合计' as 项目3,'合计'as 项目4,sum(iif(area_code='000000',purchasetotal,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',purchasetotal,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',purchasetotal,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',purchasetotal,0)) as 县级
  from 
  (
  SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,  IIf(IsNull(purchaser_total),0,purchaser_total) as purchasetotal  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
  union all
  select '采购人' as 项目1,'国家机关' as 项目2, '' as 项目3,''as 项目4,sum(iif(area_code='000000',organdpurchase,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',organdpurchase,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',organdpurchase,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',organdpurchase,0)) as 县级
  from (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3, 
  IIf(IsNull(organd_purchaser),0,organd_purchaser) as organdpurchase  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
  union all
  select '采购人' as 项目1,'事业单位' as 项目2, '' as 项目3,''as 项目4,sum(iif(area_code='000000',institutionpurchaser,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',institutionpurchaser,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',institutionpurchaser,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',institutionpurchaser,0)) as 县级
   from 
  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3, 
  IIf(IsNull(institution_purchaser),0,institution_purchaser) as institutionpurchaser  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
  union all
  select '采购人' as 项目1,'团体组织' as 项目2, '' as 项目3,''as 项目4,sum(iif(area_code='000000',societyorgpurchaser,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',societyorgpurchaser,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',societyorgpurchaser,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',societyorgpurchaser,0)) as 县级
  from (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3, 
  IIf(IsNull(societyorg_purchaser),0,societyorg_purchaser) as societyorgpurchaser  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
   union all
  select '集中采购机构' as 项目1,'已设置数量' as 项目2, '' as 项目3,''as 项目4,sum(iif(area_code='000000',setednumbercentragency,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',setednumbercentragency,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',setednumbercentragency,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',setednumbercentragency,0)) as 县级
  from 
  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3, 
  IIf(IsNull(setednumber_centragency),0,setednumber_centragency) as setednumbercentragency  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
   union all
  select '集中采购机构' as 项目1,'其中：独立于财政设置' as 项目2, '' as 项目3,''as 项目4,sum(iif(area_code='000000',independentfinancialcentrage,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',independentfinancialcentrage,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',independentfinancialcentrage,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',independentfinancialcentrage,0)) as 县级 
   from 
  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,IIf(IsNull(independent_financial_centrage),0,independent_financial_centrage) as independentfinancialcentrage  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
  union all
  select '集中采购机构' as 项目1,'在编人数' as 项目2, '' as 项目3,''as 项目4,sum(iif(area_code='000000',incodednumcentragency,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',incodednumcentragency,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',incodednumcentragency,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',incodednumcentragency,0)) as 县级
  from 
  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,IIf(IsNull(incodednum_centragency),0,incodednum_centragency) as incodednumcentragency  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
  union all
  select '部门集中采购机构' as 项目1,'已设置数量' as 项目2, '' as 项目3,''as 项目4,sum(iif(area_code='000000',setednumfocusagencies,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',setednumfocusagencies,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',setednumfocusagencies,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',setednumfocusagencies,0)) as 县级
  from 
  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3, 
  IIf(IsNull(setednum_focusagencies),0,setednum_focusagencies) as setednumfocusagencies  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
   union all
   select '部门集中采购机构' as 项目1,'在编人数' as 项目2, '' as 项目3,''as 项目4,sum(iif(area_code='000000',incodenumberfocusagencies,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',incodenumberfocusagencies,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',incodenumberfocusagencies,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',incodenumberfocusagencies,0)) as 县级
   from 
  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,  IIf(IsNull(incode_number_focusagencies),0,incode_number_focusagencies) as incodenumberfocusagencies  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
   union all
  select '社会代理机构' as 项目1,'机构数量合计' as 项目2, '' as 项目3,''as 项目4,sum(iif(area_code='000000',agenciestotal,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',agenciestotal,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',agenciestotal,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',agenciestotal,0)) as 县级  from 
  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3, 
  IIf(IsNull(agencies_total),0,agencies_total) as agenciestotal  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
  union all
  select '社会代理机构' as 项目1,'财政部颁发" + "\r\n" + @"（甲级）' as 项目2, '只具有审批资质' as 项目3,'机构数量'as 项目4,sum(iif(area_code='000000',agenciesnum11,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',agenciesnum11,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',agenciesnum11,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',agenciesnum11,0)) as 县级  from 
  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3, 
  IIf(IsNull(agenciesnum1),0,agenciesnum1) as agenciesnum11  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
  union all
  select '社会代理机构' as 项目1,'财政部颁发" + "\r\n" + @"（甲级）' as 项目2, '只具有审批资质' as 项目3,'从事政府采购人员数量'as 项目4,sum(iif(area_code='000000',govprocofficers11,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',govprocofficers11,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',govprocofficers11,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',govprocofficers11,0)) as 县级  from 
  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3, 
  IIf(IsNull(govprocofficers1),0,govprocofficers1) as govprocofficers11  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
  union all
  select '社会代理机构' as 项目1,'省级财政部门颁发" + "\r\n" + @"（乙级）' as 项目2, '只具有审批资质' as 项目3,'机构数量'as 项目4,sum(iif(area_code='000000',agenciesnum44,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',agenciesnum44,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',agenciesnum44,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',agenciesnum44,0)) as 县级  from 
  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3, 
  IIf(IsNull(agenciesnum4),0,agenciesnum4) as agenciesnum44  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
  union all
  select '社会代理机构' as 项目1,'省级财政部门颁发" + "\r\n" + @"（乙级）' as 项目2, '只具有审批资质' as 项目3,'从事政府采购人员数量'as 项目4,sum(iif(area_code='000000',govprocofficers44,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',govprocofficers44,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',govprocofficers44,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',govprocofficers44,0)) as 县级  from 
  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3, 
  IIf(IsNull(govprocofficers4),0,govprocofficers4) as govprocofficers44  from STA_PUR_BUYERINFO  WHERE area_code like '{0}%'  AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)
                ";
            // One collection serves all sixteen sub-queries, because each one uses the same @Type,
            // @Year and @Period names. The values go in as strings, so year and period are sent as
            // their digit text.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("Type", type.ToString());
            collection.Add("Year", year.ToString());
            collection.Add("Period", period.ToString());
            // Trailing "00" parts are cut from the area code before it becomes the LIKE prefix, so
            // a province code such as 110000 matches every code that starts with 11, which
            // includes its cities and counties. An all-zero code trims to an empty prefix and then
            // matches every area. Single quotes are doubled because this value is pasted into the
            // SQL text and is not passed as a parameter.
            string areaPrefix = areaCode;
            while (areaPrefix.EndsWith("00", StringComparison.Ordinal)) areaPrefix = areaPrefix.Substring(0, areaPrefix.Length - 2);
            // string.Format fills every {0} placeholder in strSql with the same prefix. The SQL
            // text contains no other braces, which string.Format would otherwise read as format
            // items. With an areaCode of "320100", the prefix is "3201" and each sub-query filters
            // on area_code like '3201%'.
            string P_SQL = string.Format(strSql, areaPrefix.Replace("'", "''"));


            //执行查询SQL
            try
            {

                // A failure here is logged and swallowed, so the method returns null instead of
                // throwing. Callers therefore get the same null they would get on SQL Server.
                dt = DataAccess.ExecuteDataset(P_SQL, collection).Tables[0];
            }
            catch (Exception ex)
            {
                // The logged SQL is strSql, the template with its {0} placeholders still in place,
                // not the formatted P_SQL that was actually run.
                Log.Error(string.Format("{0}->SelectAttributeItmeByDirTypeCodeAndDirVersion:{1}\nSQL:{2}", "AttributeItmeDal", ex.Message, strSql));
            }
            finally
            {


            }

            #endregion
            // On success the table has sixteen rows in UNION ALL order, because an aggregate
            // SELECT without GROUP BY yields one row even when no record matches. In that case the
            // row's sums are NULL, so cells can hold DBNull.
            return dt;
        }
        #endregion 根据年度查询采购管理基础信息


        #region 根据地区代码查询采购管理机构统计表编码集合
        /// <summary>
        /// 根据地区代码查询采购管理机构统计表编码集合
        /// </summary>
        /// <param name="areaCode">地区代码</param>
        /// <returns></returns>
        public List<string> SelectPurBuyInfoTableCodeByAeraCode(string areaCode)
        {
            DataTable dt = null;
            // The list is created before the query runs, so the method returns an empty list,
            // never null, both when nothing matches and when the query fails.
            List<string> PurBuyInfoList = new List<string>();
            StringBuilder sbSQL = new StringBuilder();
            // AREA_CODE is compared for equality, not as a prefix, so records of lower-level areas
            // under this code are not included. There is no ORDER BY, so the database decides the
            // list order.
            sbSQL.Append(" Select  PUR_STATISTICS_CODE from STA_PUR_BUYERINFO   where AREA_CODE=@AreaCode");
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("AreaCode", areaCode);
            try
            {
                dt = DataAccess.ExecuteDataset(sbSQL.ToString(), collection).Tables[0];
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // A NULL code becomes an empty string here, because DBNull.ToString
                        // returns String.Empty. The value is not trimmed, unlike in
                        // DataRowToModel.
                        string str = dt.Rows[i]["PUR_STATISTICS_CODE"].ToString();
                        PurBuyInfoList.Add(str);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so the caller receives whatever codes were
                // collected before the failure, usually none.
                Log.Error(string.Format("{0}->SelectAllProByProNameAndUnitName:{1}\nSQL:{2}", "PurPlanProDal", ex.Message, sbSQL));
            }
            finally
            {
            }

            return PurBuyInfoList;
        }
        #endregion 根据地区代码查询采购管理机构统计表编码集合

        public StaPurBuyerinfoModel SelectByPlanID(string planCode)
        {
            // Looks up a record by PUR_STATISTICS_CODE through SelectByCondation, which supplies
            // the column list and table name around this condition.
            string strCondation = "PUR_STATISTICS_CODE=@planCode";
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("PlanCode", planCode);
            DataTable dt = SelectByCondation(strCondation, collection);
            // Returns null when no row has the code; otherwise only the first row is mapped.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            return DataRowToModel(dt.Rows[0]);
        }

        #region 基本方法

        /// <summary>
		/// 查询所有记录
		/// </summary>
        /// <returns>StaPurBuyerinfoModel数据实体列表</returns>			
     	public List<StaPurBuyerinfoModel> SelectAll()
		{
			string strSql = string.Empty;
			DataTable dt = null;
	            
			try
			{
				// Both branches build the same statement, so the database type does not change
				// this SQL. ColNames sets both the column list and its order.
				if(PersistenceProperty.DatabaseType == DatabaseType.DatabaseType_SQLServer)
				{
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);							
				}
				else
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
				
				// ExecuteDataset is called without parameters because the statement has none and
				// reads the whole table.
				dt = DataAccess.ExecuteDataset(strSql).Tables[0];				
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->SelectAll:\nSQL:{1}", "StaPurBuyerinfoDal", ex.Message, strSql));
				// The error is logged and rethrown, so the caller sees the failure and no list is
				// built.
				throw ex;
			}

			// An empty table yields an empty list, never null, unlike SelectListByPeriod.
			List<StaPurBuyerinfoModel> modelList = new List<StaPurBuyerinfoModel>(dt.Rows.Count);
			foreach(DataRow dr in dt.Rows)
			{
				modelList.Add(DataRowToModel(dr));
			}
			
			return modelList;		
		}
		
        /// <summary>
		/// 根据条件查询数据
		/// </summary>
		/// <param name="pCondation">查询条件，可以包含参数，参数格式为：@参数名称。例如：Code='0101' And Item In (@Item1, @Item2)  </param>
		/// <param name="pCollection">条件参数的数据集</param>
		/// <returns>返回根据条件查询出的表</returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
		    // A non-empty condition and at least one parameter are both required. A condition with
		    // only literal values, or an attempt to read the whole table, therefore throws here,
		    // and SelectAll covers the whole-table case. A null pCollection raises a
		    // NullReferenceException on this line.
		    if(string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaPurBuyerinfoDal->SelectByCondation[0]->查询条件不能为空。");
            }
		    
		    string strSql = string.Empty;
		    DataTable dt = null;
		    
		    try
		    {
				if(PersistenceProperty.DatabaseType == DatabaseType.DatabaseType_SQLServer)
				{
                    // pCondation is placed after WHERE exactly as given, so values must come in
                    // through pCollection as @ parameters, as the summary's example shows.
                    strSql = string.Format("select {0} from {1} where {2}",ColNames, TableName, pCondation);							
				}
				else
				    strSql = string.Format("select {0} from {1} where {2}",ColNames, TableName, pCondation);
				
				// The table is returned as it is and may have no rows. Each caller in this class
				// checks Rows.Count itself before mapping.
				dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];				
		    }
		    catch(Exception ex)
		    {
		        Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaPurBuyerinfoDal", ex.Message, strSql));
				// The error is logged and rethrown, so callers such as SelectByPeriod and
				// SelectOneByPrimary pass it on instead of returning null.
				throw ex;
		    }
		    
		    return dt;
		}
		
		/// <summary>
        ///  根据主キー查询一条记录
		/// </summary>
		/// <param name="pPurStatisticsCode"></param>
		/// <returns>StaPurBuyerinfoModel model</returns>
		public StaPurBuyerinfoModel SelectOneByPrimary(string pPurStatisticsCode)
		{
		    QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_STATISTICS_CODE", pPurStatisticsCode);
            DataTable dt = SelectByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", collection);
            
		    // Returns the first row as a model, or null when no row has the key.
		    if(dt != null && dt.Rows.Count > 0)
		    {
				return DataRowToModel(dt.Rows[0]);
		    }
		    else
		    {
		        return null;
		    }
		}
		
		/// <summary>
		/// 插入数据
		/// </summary>
		/// <param name="pStaPurBuyerinfo"></param>
		/// <returns>成功返回true，失败返回false</returns>
        public bool Insert(StaPurBuyerinfoModel pStaPurBuyerinfo)
        {
            // Inserts one row that fills every column in ColNames, including the key. The key
            // comes from the caller and is not generated here. The result is true when the
            // database reports at least one affected row.
            bool result = false;
            string strSql = string.Empty;
           
            // The placeholders are listed in the same order as ColNames, and the parameters below
            // are added in that same order, so column n, placeholder n and parameter n line up.
            // Adding a column means updating ColNames, this list, the parameter block, Update and
            // DataRowToModel together.
            string valueString = "@PUR_STATISTICS_CODE,@AREA_CODE,@SETED_NUMBER,@INCODE_NUMBER,@ORGAND_PURCHASER,@INSTITUTION_PURCHASER,@SOCIETYORG_PURCHASER,@PURCHASER_TOTAL,@SETEDNUMBER_CENTRAGENCY,@INDEPENDENT_FINANCIAL_CENTRAGE,@INCODEDNUM_CENTRAGENCY,@SETEDNUM_FOCUSAGENCIES,@INCODE_NUMBER_FOCUSAGENCIES,@AGENCIESNUM1,@GOVPROCOFFICERS1,@AGENCIESNUM4,@GOVPROCOFFICERS4,@AGENCIES_TOTAL,@STATE,@RELATION_GRADE,@EXECUTESIT_PERIOD,@EXECUTESIT_YEAR,@TYPE,@CREATE_USER,@CREATE_DATATIME,@OPERATOR_CODE,@PUR_UNIT_CODE";
            string colNamesString = ColNames;
                
            try
            {
				if(PersistenceProperty.DatabaseType == DatabaseType.DatabaseType_SQLServer)
				{
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNamesString, valueString);							
				}
				else
				    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNamesString, valueString);
				
				QueryParameterCollection collection = new QueryParameterCollection();
				// An empty string is turned into null before it is sent, and the change is written
				// back into the caller's model, so after Insert an empty PurStatisticsCode reads
				// as null on that object. The same rule repeats for each string field below.
				if(pStaPurBuyerinfo.PurStatisticsCode != null && pStaPurBuyerinfo.PurStatisticsCode.Length == 0)
				{
					pStaPurBuyerinfo.PurStatisticsCode = null;
				}
				collection.Add("@PUR_STATISTICS_CODE", pStaPurBuyerinfo.PurStatisticsCode);
				if(pStaPurBuyerinfo.AreaCode != null && pStaPurBuyerinfo.AreaCode.Length == 0)
				{
					pStaPurBuyerinfo.AreaCode = null;
				}
				collection.Add("@AREA_CODE", pStaPurBuyerinfo.AreaCode);
                // Numeric counts are sent as the model holds them. No check here compares totals
                // such as PURCHASER_TOTAL or AGENCIES_TOTAL with their parts.
                collection.Add("@SETED_NUMBER", pStaPurBuyerinfo.SetedNumber);
                collection.Add("@INCODE_NUMBER", pStaPurBuyerinfo.IncodeNumber);
                collection.Add("@ORGAND_PURCHASER", pStaPurBuyerinfo.OrgandPurchaser);
                collection.Add("@INSTITUTION_PURCHASER", pStaPurBuyerinfo.InstitutionPurchaser);
                collection.Add("@SOCIETYORG_PURCHASER", pStaPurBuyerinfo.SocietyorgPurchaser);
                collection.Add("@PURCHASER_TOTAL", pStaPurBuyerinfo.PurchaserTotal);
                collection.Add("@SETEDNUMBER_CENTRAGENCY", pStaPurBuyerinfo.SetednumberCentragency);
                collection.Add("@INDEPENDENT_FINANCIAL_CENTRAGE", pStaPurBuyerinfo.IndependentFinancialCentrage);
                collection.Add("@INCODEDNUM_CENTRAGENCY", pStaPurBuyerinfo.IncodednumCentragency);
                collection.Add("@SETEDNUM_FOCUSAGENCIES", pStaPurBuyerinfo.SetednumFocusagencies);
                collection.Add("@INCODE_NUMBER_FOCUSAGENCIES", pStaPurBuyerinfo.IncodeNumberFocusagencies);
                collection.Add("@AGENCIESNUM1", pStaPurBuyerinfo.Agenciesnum1);
                collection.Add("@GOVPROCOFFICERS1", pStaPurBuyerinfo.Govprocofficers1);
                collection.Add("@AGENCIESNUM4", pStaPurBuyerinfo.Agenciesnum4);
                collection.Add("@GOVPROCOFFICERS4", pStaPurBuyerinfo.Govprocofficers4);
                collection.Add("@AGENCIES_TOTAL", pStaPurBuyerinfo.AgenciesTotal);
				if(pStaPurBuyerinfo.State != null && pStaPurBuyerinfo.State.Length == 0)
				{
					pStaPurBuyerinfo.State = null;
				}
				collection.Add("@STATE", pStaPurBuyerinfo.State);
				if(pStaPurBuyerinfo.RelationGrade != null && pStaPurBuyerinfo.RelationGrade.Length == 0)
				{
					pStaPurBuyerinfo.RelationGrade = null;
				}
				collection.Add("@RELATION_GRADE", pStaPurBuyerinfo.RelationGrade);
				if(pStaPurBuyerinfo.ExecutesitPeriod != null && pStaPurBuyerinfo.ExecutesitPeriod.Length == 0)
				{
					pStaPurBuyerinfo.ExecutesitPeriod = null;
				}
				collection.Add("@EXECUTESIT_PERIOD", pStaPurBuyerinfo.ExecutesitPeriod);
				if(pStaPurBuyerinfo.ExecutesitYear != null && pStaPurBuyerinfo.ExecutesitYear.Length == 0)
				{
					pStaPurBuyerinfo.ExecutesitYear = null;
				}
				collection.Add("@EXECUTESIT_YEAR", pStaPurBuyerinfo.ExecutesitYear);
				if(pStaPurBuyerinfo.Type != null && pStaPurBuyerinfo.Type.Length == 0)
				{
					pStaPurBuyerinfo.Type = null;
				}
				collection.Add("@TYPE", pStaPurBuyerinfo.Type);
				if(pStaPurBuyerinfo.CreateUser != null && pStaPurBuyerinfo.CreateUser.Length == 0)
				{
					pStaPurBuyerinfo.CreateUser = null;
				}
				collection.Add("@CREATE_USER", pStaPurBuyerinfo.CreateUser);
                // CreateDatatime is passed without any empty-value handling or conversion.
                collection.Add("@CREATE_DATATIME", pStaPurBuyerinfo.CreateDatatime);
				if(pStaPurBuyerinfo.OperatorCode != null && pStaPurBuyerinfo.OperatorCode.Length == 0)
				{
					pStaPurBuyerinfo.OperatorCode = null;
				}
				collection.Add("@OPERATOR_CODE", pStaPurBuyerinfo.OperatorCode);
				if(pStaPurBuyerinfo.PurUnitCode != null && pStaPurBuyerinfo.PurUnitCode.Length == 0)
				{
					pStaPurBuyerinfo.PurUnitCode = null;
				}
				collection.Add("@PUR_UNIT_CODE", pStaPurBuyerinfo.PurUnitCode);

                // The affected-row count from ExecuteNonQuery decides the result. An exception
                // instead goes to the catch, which logs and rethrows it.
                result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
			}
			catch(Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaPurBuyerinfoDal", ex.Message, strSql));
				throw ex;
			}

            return result;
        }
		
        /// <summary>
		/// 更新数据
		/// </summary>
		/// <param name="pStaPurBuyerinfo"></param>
		/// <returns>成功返回true，失败返回false</returns>
        public bool Update(StaPurBuyerinfoModel pStaPurBuyerinfo)
        {
            bool result = false;
            string strSql = string.Empty;
            
            // Every non-key column is overwritten, including CREATE_USER and CREATE_DATATIME, so
            // the model must carry their current values or they are replaced. The SET list follows
            // ColNames order without the key.
            string updateString = "[AREA_CODE]=@AREA_CODE,[SETED_NUMBER]=@SETED_NUMBER,[INCODE_NUMBER]=@INCODE_NUMBER,[ORGAND_PURCHASER]=@ORGAND_PURCHASER,[INSTITUTION_PURCHASER]=@INSTITUTION_PURCHASER,[SOCIETYORG_PURCHASER]=@SOCIETYORG_PURCHASER,[PURCHASER_TOTAL]=@PURCHASER_TOTAL,[SETEDNUMBER_CENTRAGENCY]=@SETEDNUMBER_CENTRAGENCY,[INDEPENDENT_FINANCIAL_CENTRAGE]=@INDEPENDENT_FINANCIAL_CENTRAGE,[INCODEDNUM_CENTRAGENCY]=@INCODEDNUM_CENTRAGENCY,[SETEDNUM_FOCUSAGENCIES]=@SETEDNUM_FOCUSAGENCIES,[INCODE_NUMBER_FOCUSAGENCIES]=@INCODE_NUMBER_FOCUSAGENCIES,[AGENCIESNUM1]=@AGENCIESNUM1,[GOVPROCOFFICERS1]=@GOVPROCOFFICERS1,[AGENCIESNUM4]=@AGENCIESNUM4,[GOVPROCOFFICERS4]=@GOVPROCOFFICERS4,[AGENCIES_TOTAL]=@AGENCIES_TOTAL,[STATE]=@STATE,[RELATION_GRADE]=@RELATION_GRADE,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[TYPE]=@TYPE,[CREATE_USER]=@CREATE_USER,[CREATE_DATATIME]=@CREATE_DATATIME,[OPERATOR_CODE]=@OPERATOR_CODE,[PUR_UNIT_CODE]=@PUR_UNIT_CODE";
            // Only the row whose PUR_STATISTICS_CODE equals the model's key is updated.
            string conditionString = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE";
            
            try
            {
			    if(PersistenceProperty.DatabaseType == DatabaseType.DatabaseType_SQLServer)
				{
				    strSql = string.Format("update {0} set {1} where {2}", TableName, updateString, conditionString);						
				}
				else
				    strSql = string.Format("update {0} set {1} where {2}", TableName, updateString, conditionString);
				
				QueryParameterCollection collection = new QueryParameterCollection();
				// As in Insert, empty strings become null both in the sent values and on the
				// caller's model.
				if(pStaPurBuyerinfo.AreaCode != null && pStaPurBuyerinfo.AreaCode.Length == 0)
				{
					pStaPurBuyerinfo.AreaCode = null;
				}
				collection.Add("@AREA_CODE", pStaPurBuyerinfo.AreaCode);
                collection.Add("@SETED_NUMBER", pStaPurBuyerinfo.SetedNumber);
                collection.Add("@INCODE_NUMBER", pStaPurBuyerinfo.IncodeNumber);
                collection.Add("@ORGAND_PURCHASER", pStaPurBuyerinfo.OrgandPurchaser);
                collection.Add("@INSTITUTION_PURCHASER", pStaPurBuyerinfo.InstitutionPurchaser);
                collection.Add("@SOCIETYORG_PURCHASER", pStaPurBuyerinfo.SocietyorgPurchaser);
                collection.Add("@PURCHASER_TOTAL", pStaPurBuyerinfo.PurchaserTotal);
                collection.Add("@SETEDNUMBER_CENTRAGENCY", pStaPurBuyerinfo.SetednumberCentragency);
                collection.Add("@INDEPENDENT_FINANCIAL_CENTRAGE", pStaPurBuyerinfo.IndependentFinancialCentrage);
                collection.Add("@INCODEDNUM_CENTRAGENCY", pStaPurBuyerinfo.IncodednumCentragency);
                collection.Add("@SETEDNUM_FOCUSAGENCIES", pStaPurBuyerinfo.SetednumFocusagencies);
                collection.Add("@INCODE_NUMBER_FOCUSAGENCIES", pStaPurBuyerinfo.IncodeNumberFocusagencies);
                collection.Add("@AGENCIESNUM1", pStaPurBuyerinfo.Agenciesnum1);
                collection.Add("@GOVPROCOFFICERS1", pStaPurBuyerinfo.Govprocofficers1);
                collection.Add("@AGENCIESNUM4", pStaPurBuyerinfo.Agenciesnum4);
                collection.Add("@GOVPROCOFFICERS4", pStaPurBuyerinfo.Govprocofficers4);
                collection.Add("@AGENCIES_TOTAL", pStaPurBuyerinfo.AgenciesTotal);
				if(pStaPurBuyerinfo.State != null && pStaPurBuyerinfo.State.Length == 0)
				{
					pStaPurBuyerinfo.State = null;
				}
				collection.Add("@STATE", pStaPurBuyerinfo.State);
				if(pStaPurBuyerinfo.RelationGrade != null && pStaPurBuyerinfo.RelationGrade.Length == 0)
				{
					pStaPurBuyerinfo.RelationGrade = null;
				}
				collection.Add("@RELATION_GRADE", pStaPurBuyerinfo.RelationGrade);
				if(pStaPurBuyerinfo.ExecutesitPeriod != null && pStaPurBuyerinfo.ExecutesitPeriod.Length == 0)
				{
					pStaPurBuyerinfo.ExecutesitPeriod = null;
				}
				collection.Add("@EXECUTESIT_PERIOD", pStaPurBuyerinfo.ExecutesitPeriod);
				if(pStaPurBuyerinfo.ExecutesitYear != null && pStaPurBuyerinfo.ExecutesitYear.Length == 0)
				{
					pStaPurBuyerinfo.ExecutesitYear = null;
				}
				collection.Add("@EXECUTESIT_YEAR", pStaPurBuyerinfo.ExecutesitYear);
				if(pStaPurBuyerinfo.Type != null && pStaPurBuyerinfo.Type.Length == 0)
				{
					pStaPurBuyerinfo.Type = null;
				}
				collection.Add("@TYPE", pStaPurBuyerinfo.Type);
				if(pStaPurBuyerinfo.CreateUser != null && pStaPurBuyerinfo.CreateUser.Length == 0)
				{
					pStaPurBuyerinfo.CreateUser = null;
				}
				collection.Add("@CREATE_USER", pStaPurBuyerinfo.CreateUser);
                collection.Add("@CREATE_DATATIME", pStaPurBuyerinfo.CreateDatatime);
				if(pStaPurBuyerinfo.OperatorCode != null && pStaPurBuyerinfo.OperatorCode.Length == 0)
				{
					pStaPurBuyerinfo.OperatorCode = null;
				}
				collection.Add("@OPERATOR_CODE", pStaPurBuyerinfo.OperatorCode);
				if(pStaPurBuyerinfo.PurUnitCode != null && pStaPurBuyerinfo.PurUnitCode.Length == 0)
				{
					pStaPurBuyerinfo.PurUnitCode = null;
				}
				collection.Add("@PUR_UNIT_CODE", pStaPurBuyerinfo.PurUnitCode);
                // The key parameter goes last, matching its position after the SET list. Unlike
                // the other string fields it is not changed from empty to null, so an empty key is
                // sent as an empty string.
                collection.Add("@PUR_STATISTICS_CODE", pStaPurBuyerinfo.PurStatisticsCode);

                // Returns false when no row has the key, so a missing record shows up in the
                // result and not as an exception.
                result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
            }
            catch(Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaPurBuyerinfoDal", ex.Message, strSql));
                throw ex;
            }
            
            return result;
		}
		
		/// <summary>
		/// 根据条件删除数据
		/// </summary>
        /// <param name="pCondation">删除条件</param>
		/// <param name="pCollection">条件参数的数据集</param>
		/// <returns>成功返回true，失败返回false</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // This is the same guard as in SelectByCondation: an empty condition or parameter set
            // throws, so this method cannot delete the whole table.
            if(string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaPurBuyerinfoDal->SelectByCondation[0]->删除条件不能为空。");
            }
            
            string strSql = string.Empty;
            
            try
            {
				if(PersistenceProperty.DatabaseType == DatabaseType.DatabaseType_SQLServer)
				{
                    // pCondation is inserted after WHERE as written, and every row it matches is
                    // deleted.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);						
				}
				else
				    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);

                // The result is true when at least one row was deleted, and false when the
                // condition matches no row.
                result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch(Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurBuyerinfoDal", ex.Message, strSql));
                throw ex;
            }
            
            return result;
		}

        /// <summary>
        ///  根据主キー删除一条记录
        /// </summary>
        /// <param name="pPurStatisticsCode"></param>
        /// <returns>成功返回true，失败返回false</returns>
		public bool DeleteOneByPrimary(string pPurStatisticsCode)
		{
		    QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_STATISTICS_CODE", pPurStatisticsCode);

		    // Deletes the row with the given key through DeleteByCondation, so the same logging
		    // and rethrow apply, and it returns false when no row has that key.
		    return DeleteByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", collection);
		}
		
		/// <summary>
		/// 把DataRow转换为实体
		/// </summary>
		/// <param name="dr">数据行</param>
		/// <returns>实体</returns>
		public StaPurBuyerinfoModel DataRowToModel(DataRow dr)
		{
			// A field is copied only when the row's table has that column and its value is not
			// DBNull; otherwise the model keeps its default. This lets rows from
			// SelectListByPeriod's T.* and from narrower queries map without errors.
			StaPurBuyerinfoModel model = new StaPurBuyerinfoModel();
			
            if(dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
            {
                // String fields are trimmed, so padded fixed-length values come back without
                // trailing spaces.
                model.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("AREA_CODE") && dr["AREA_CODE"] != null && !Convert.IsDBNull(dr["AREA_CODE"]))
            {
                model.AreaCode = dr["AREA_CODE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("SETED_NUMBER") && dr["SETED_NUMBER"] != null && !Convert.IsDBNull(dr["SETED_NUMBER"]))
            {
                // Numeric columns pass through their text form and double.TryParse, both under the
                // current culture. Text that does not parse, or an empty value, leaves the model's
                // default. For example, a stored 12 becomes "12" and then 12.0.
                string tmpString = dr["SETED_NUMBER"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.SetedNumber = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("INCODE_NUMBER") && dr["INCODE_NUMBER"] != null && !Convert.IsDBNull(dr["INCODE_NUMBER"]))
            {
                string tmpString = dr["INCODE_NUMBER"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.IncodeNumber = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("ORGAND_PURCHASER") && dr["ORGAND_PURCHASER"] != null && !Convert.IsDBNull(dr["ORGAND_PURCHASER"]))
            {
                string tmpString = dr["ORGAND_PURCHASER"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.OrgandPurchaser = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("INSTITUTION_PURCHASER") && dr["INSTITUTION_PURCHASER"] != null && !Convert.IsDBNull(dr["INSTITUTION_PURCHASER"]))
            {
                string tmpString = dr["INSTITUTION_PURCHASER"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.InstitutionPurchaser = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("SOCIETYORG_PURCHASER") && dr["SOCIETYORG_PURCHASER"] != null && !Convert.IsDBNull(dr["SOCIETYORG_PURCHASER"]))
            {
                string tmpString = dr["SOCIETYORG_PURCHASER"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.SocietyorgPurchaser = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("PURCHASER_TOTAL") && dr["PURCHASER_TOTAL"] != null && !Convert.IsDBNull(dr["PURCHASER_TOTAL"]))
            {
                string tmpString = dr["PURCHASER_TOTAL"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.PurchaserTotal = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("SETEDNUMBER_CENTRAGENCY") && dr["SETEDNUMBER_CENTRAGENCY"] != null && !Convert.IsDBNull(dr["SETEDNUMBER_CENTRAGENCY"]))
            {
                string tmpString = dr["SETEDNUMBER_CENTRAGENCY"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.SetednumberCentragency = tmpDouble;
				    }
				}
            }
            // This uses the same text-then-TryParse route as the other counts, so a value that
            // does not parse leaves IndependentFinancialCentrage at its default rather than
            // raising an error.
            if(dr.Table.Columns.Contains("INDEPENDENT_FINANCIAL_CENTRAGE") && dr["INDEPENDENT_FINANCIAL_CENTRAGE"] != null && !Convert.IsDBNull(dr["INDEPENDENT_FINANCIAL_CENTRAGE"]))
            {
                string tmpString = dr["INDEPENDENT_FINANCIAL_CENTRAGE"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.IndependentFinancialCentrage = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("INCODEDNUM_CENTRAGENCY") && dr["INCODEDNUM_CENTRAGENCY"] != null && !Convert.IsDBNull(dr["INCODEDNUM_CENTRAGENCY"]))
            {
                string tmpString = dr["INCODEDNUM_CENTRAGENCY"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.IncodednumCentragency = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("SETEDNUM_FOCUSAGENCIES") && dr["SETEDNUM_FOCUSAGENCIES"] != null && !Convert.IsDBNull(dr["SETEDNUM_FOCUSAGENCIES"]))
            {
                string tmpString = dr["SETEDNUM_FOCUSAGENCIES"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.SetednumFocusagencies = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("INCODE_NUMBER_FOCUSAGENCIES") && dr["INCODE_NUMBER_FOCUSAGENCIES"] != null && !Convert.IsDBNull(dr["INCODE_NUMBER_FOCUSAGENCIES"]))
            {
                string tmpString = dr["INCODE_NUMBER_FOCUSAGENCIES"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.IncodeNumberFocusagencies = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("AGENCIESNUM1") && dr["AGENCIESNUM1"] != null && !Convert.IsDBNull(dr["AGENCIESNUM1"]))
            {
                string tmpString = dr["AGENCIESNUM1"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.Agenciesnum1 = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("GOVPROCOFFICERS1") && dr["GOVPROCOFFICERS1"] != null && !Convert.IsDBNull(dr["GOVPROCOFFICERS1"]))
            {
                string tmpString = dr["GOVPROCOFFICERS1"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.Govprocofficers1 = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("AGENCIESNUM4") && dr["AGENCIESNUM4"] != null && !Convert.IsDBNull(dr["AGENCIESNUM4"]))
            {
                string tmpString = dr["AGENCIESNUM4"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.Agenciesnum4 = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("GOVPROCOFFICERS4") && dr["GOVPROCOFFICERS4"] != null && !Convert.IsDBNull(dr["GOVPROCOFFICERS4"]))
            {
                string tmpString = dr["GOVPROCOFFICERS4"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.Govprocofficers4 = tmpDouble;
				    }
				}
            }
            if(dr.Table.Columns.Contains("AGENCIES_TOTAL") && dr["AGENCIES_TOTAL"] != null && !Convert.IsDBNull(dr["AGENCIES_TOTAL"]))
            {
                string tmpString = dr["AGENCIES_TOTAL"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    double tmpDouble = 0;
				    if(double.TryParse(tmpString, out tmpDouble))
				    {
				        model.AgenciesTotal = tmpDouble;
				    }
				}
            }
            // STATE through PUR_UNIT_CODE, apart from CREATE_DATATIME, are plain trimmed strings.
            // This includes EXECUTESIT_YEAR, EXECUTESIT_PERIOD and TYPE, which the period queries
            // filter on using the digit text of integers.
            if(dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
            {
                model.State = dr["STATE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("RELATION_GRADE") && dr["RELATION_GRADE"] != null && !Convert.IsDBNull(dr["RELATION_GRADE"]))
            {
                model.RelationGrade = dr["RELATION_GRADE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && dr["EXECUTESIT_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"]))
            {
                model.ExecutesitPeriod = dr["EXECUTESIT_PERIOD"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
            {
                model.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
            {
                model.Type = dr["TYPE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("CREATE_USER") && dr["CREATE_USER"] != null && !Convert.IsDBNull(dr["CREATE_USER"]))
            {
                model.CreateUser = dr["CREATE_USER"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("CREATE_DATATIME") && dr["CREATE_DATATIME"] != null && !Convert.IsDBNull(dr["CREATE_DATATIME"]))
            {
                // The date is parsed back from its ToString text with DateTime.TryParse under the
                // current culture. If it does not parse, CreateDatatime keeps its default.
                string tmpString = dr["CREATE_DATATIME"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpString))
				{
				    DateTime tmpDateTime = DateTime.MinValue;
				    if(DateTime.TryParse(tmpString, out tmpDateTime))
				    {
				        model.CreateDatatime = tmpDateTime;
				    }
				}
            }
            if(dr.Table.Columns.Contains("OPERATOR_CODE") && dr["OPERATOR_CODE"] != null && !Convert.IsDBNull(dr["OPERATOR_CODE"]))
            {
                model.OperatorCode = dr["OPERATOR_CODE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("PUR_UNIT_CODE") && dr["PUR_UNIT_CODE"] != null && !Convert.IsDBNull(dr["PUR_UNIT_CODE"]))
            {
                model.PurUnitCode = dr["PUR_UNIT_CODE"].ToString().Trim();
            }

		    // Each call returns a new model, and any field without a usable value keeps its
		    // default.
		    return model; 
		}
		
		#endregion
	}
}
