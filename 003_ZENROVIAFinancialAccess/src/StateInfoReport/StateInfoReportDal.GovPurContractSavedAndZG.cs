/*
 * Builds and runs two report queries on government purchase contracts. Each returns a DataTable
 * with one block of rows labelled 按性质划分 and one labelled 按规模划分, glued together with UNION ALL.
 * SelectGovPurContract reads rows that are already stored and joined to STA_STATISTICS_CODE. It
 * picks the table and the PROJECT_TYPE filter by year, and narrows the rows by role.
 * SelectGovPurContractZG works out the same columns directly from the item, contract and execution
 * tables. It sums money and counts items per category letter A, B or C, for a sign-date range and
 * a unit. Both methods return null for an Access database and also return null when the query
 * throws.
 */
using System;
using System.Text;
using System.Data;

using ZENROVIA.Financial.DBUtility;
using System.Data.OleDb;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : DalBase
    {
        /// <summary>
        /// 中央下级（政府采购合同） 中、地市、县、乡采购统计
        /// </summary>
        /// <param name="pReportIndex">表名</param>
        /// <param name="period">月 年 季</param>
        /// <param name="year">年</param>
        /// <param name="type">类型 0 月 1年 2季</param>
        /// <param name="role">角色</param>
        /// <returns></returns>
        public DataTable SelectGovPurContract(string pReportIndex, string period, string year, int? type, string unitCode, string role,string execType)
        {
            // dt stays null unless the query succeeds, so callers cannot tell an Access skip from
            // a failed query.
            DataTable dt = null;
            StringBuilder sql = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)//增加整隔数据库操作，不然出错。
                return null;

            // int.Parse sits outside the try, so a null or non-numeric year throws to the caller.
            // A year of "2014" reads the old table, where PROJECT_TYPE is text. A year of "2015"
            // reads STA_GOV_BUY_STATISTICS_2015, where the two groups are the codes 8 and 9.
            if (int.Parse(year) < 2015)
            {
                sql.Append("select ");
                sql.Append(" PROJECT_TYPE as 分类," );
                // In the old table, TOTAL and TOTAL_COUNT are read as stored. The 2015 branch
                // works these totals out from the three parts instead.
                sql.Append(" PROJECT_NAME as 产地类型,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,TOTAL_COUNT as 合计cs,GOODS_COUNT as 货物cs,ENGINEERING_COUNT as 工程cs,SERVE_COUNT as 服务cs,LINE_NUMBER");
                sql.Append(" from");
                sql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
            
                
                sql.Append(" where PROJECT_TYPE='按性质划分' ");
                // Each SELECT of the UNION needs its own WHERE, so this filter is repeated in all
                // four halves, and any change must be made in every copy. type goes in unquoted as
                // a number, and the text values pass through EscapeSql before being quoted.
                sql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0 and STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", EscapeSql(period), EscapeSql(year), type, EscapeSql(pReportIndex), EscapeSql(unitCode), EscapeSql(execType));
                //判断登陆的用户角色，加载相应的数据
                if (role == "0")
                {
                    // Role "0" keeps only Total-level rows and role "1" keeps only
                    // Alternative-level rows. Any other role adds no DATA_LEVEL filter, so rows of
                    // every level come back. The enum is cast to int and compared as a quoted
                    // string.
                    sql.AppendFormat(" and DATA_LEVEL='{0}' ", (int)SysEnum.DataLevel.Total);
                }
                if (role == "1")  //联系员
                {
                    sql.AppendFormat(" and DATA_LEVEL='{0}' ", (int)SysEnum.DataLevel.Alternative);
                }
                // UNION ALL keeps every row of both halves without removing duplicates, which
                // stacks the two groups into one result.
                sql.Append(" union all ");   
                sql.Append("select ");
                sql.Append(" PROJECT_TYPE as 分类," );
                sql.Append(" PROJECT_NAME as 产地类型,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,TOTAL_COUNT as 合计cs,GOODS_COUNT as 货物cs,ENGINEERING_COUNT as 工程cs,SERVE_COUNT as 服务cs,LINE_NUMBER");
                sql.Append(" from");
                sql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
 
               
                sql.Append(" where  PROJECT_TYPE='按规模划分'");
                sql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0 and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSql(period), EscapeSql(year), type, EscapeSql(pReportIndex), EscapeSql(unitCode), EscapeSql(execType));
                //判断登陆的用户角色，加载相应的数据
                if (role == "0")
                {
                    sql.AppendFormat(" and DATA_LEVEL='{0}' ", (int)SysEnum.DataLevel.Total);
                }
                if (role == "1")  //联系员
                {
                    sql.AppendFormat(" and DATA_LEVEL='{0}' ", (int)SysEnum.DataLevel.Alternative);
                }
                // This ORDER BY applies to the whole union, so rows of both groups are mixed
                // together by LINE_NUMBER rather than kept in blocks.
                sql.Append("  order by LINE_NUMBER ");

            }
            else //新表
            {
                sql.Append("select ");
                // The 2015 table stores PROJECT_TYPE as a number, so the group label is written as
                // a literal here.
                sql.Append(" '按性质划分' as 分类,");
                // The totals are computed per row. For example, goods 10, engineering 5 and
                // service 2 give a 合计 of 17. Under standard SQL arithmetic, a NULL in any of the
                // three parts makes the total NULL.
                sql.Append(" PROJECT_NAME as 产地类型,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计cs,GOODS_COUNT as 货物cs,ENGINEERING_COUNT as 工程cs,SERVE_COUNT as 服务cs,SORT_INFO");
                sql.Append(" from");
                sql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");


                // Code 8 selects the rows shown under the 按性质划分 label.
                sql.Append(" where PROJECT_TYPE=8 ");
                sql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0 and STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", EscapeSql(period), EscapeSql(year), type, EscapeSql(pReportIndex), EscapeSql(unitCode), EscapeSql(execType));
                //判断登陆的用户角色，加载相应的数据
                if (role == "0")
                {
                    sql.AppendFormat(" and DATA_LEVEL='{0}' ", (int)SysEnum.DataLevel.Total);
                }
                if (role == "1")  //联系员
                {
                    sql.AppendFormat(" and DATA_LEVEL='{0}' ", (int)SysEnum.DataLevel.Alternative);
                }
                sql.Append(" union all ");
                sql.Append("select ");
                sql.Append(" '按规模划分' as 分类,");
                sql.Append(" PROJECT_NAME as 产地类型,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计cs,GOODS_COUNT as 货物cs,ENGINEERING_COUNT as 工程cs,SERVE_COUNT as 服务cs,SORT_INFO");
                sql.Append(" from");
                sql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");


                // Code 9 selects the rows shown under the 按规模划分 label.
                sql.Append(" where  PROJECT_TYPE=9");
                sql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0 and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSql(period), EscapeSql(year), type, EscapeSql(pReportIndex), EscapeSql(unitCode), EscapeSql(execType));
                //判断登陆的用户角色，加载相应的数据
                if (role == "0")
                {
                    sql.AppendFormat(" and DATA_LEVEL='{0}' ", (int)SysEnum.DataLevel.Total);
                }
                if (role == "1")  //联系员
                {
                    sql.AppendFormat(" and DATA_LEVEL='{0}' ", (int)SysEnum.DataLevel.Alternative);
                }
                    // The union result is sorted by SORT_INFO, in place of the LINE_NUMBER used
                    // for the older table.
                    sql.Append("  order by SORT_INFO ");
            }
            try
            {
                // Only the first table of the returned DataSet is used.
                dt = DataAccess.ExecuteDataset(sql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The message and the full SQL text are logged and the exception is swallowed, so
                // the method returns null.
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sql));
            }
            finally
            {
            }
            return dt;
        }

        /// <summary>
        /// 政府采购合同（际）
        /// </summary>
        /// <param name="pReportIndex">表名</param>
        /// <returns></returns>
        public DataTable SelectGovPurContractZG(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode)
        {

            // As in SelectGovPurContract, null means either the Access skip or a failed query.
            DataTable dt = null;
            StringBuilder sql = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.Access) //增加整隔数据库操作，不然出错。
                return null;

            // The outer query left joins D (money per origin type) to E (item counts per origin
            // type) and puts a literal group label in front.
            sql.Append("select  '按性质划分' as 分类,D.产地类型,D.合计,");
            sql.Append("D.货物,D.工程,D.服务,E.合计cs,E.货物cs,E.工程cs,E.服务cs   ");
            sql.Append("from  ");
            // If an origin type has no matching contracts, the left join below leaves its C
            // columns NULL, so its 合计 comes out NULL too.
            sql.Append("(select A.产地类型,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
            sql.Append("from  ");
            // Rows of base_data type '024' supply the full list of origin types, so each one
            // appears even when it has no contracts.
            sql.Append("(Select BASE_DATA_ID, DATA_NAME as 产地类型 from base_data where BASE_DATA_TYPE_ID='024') as A");
            sql.Append("   left join  ");
            // This pivots rows into columns. The inner query B groups by the first letter of
            // pur_item_code and by Place_Type, and this level sums je into 货物 for A, 工程 for B and
            // 服务 for C. For example, B rows (A, P1, 100) and (C, P1, 30) give P1 the values 100, 0
            // and 30. Letters other than A, B and C add to none of the columns.
            sql.Append(" ( SELECT  Place_Type, Sum(IIf(itemType='A',je,0)) AS 货物,");
            sql.Append(" Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务    ");
            sql.Append("FROM  ");
            sql.Append(" (   SELECT  Place_Type,Left(pur_item_code,1) AS itemType, ");

            // pReportIndex chooses which money column is summed as je: "04" actual purchase money,
            // "14" planned general budget money, "24" planned fund money. iif(isnull(...)) turns
            // NULLs into 0 before summing. Any other value appends no je column.
            switch (pReportIndex)
            {
                case "04":
                    sql.Append(" sum(iif(isnull(Actual_Purchase_Money_Sum),0,Actual_Purchase_Money_Sum) )AS je  ");
                    break;
                case "14":
                    sql.Append("sum(iif(isnull(Plan_General_Budget_Money),0,Plan_General_Budget_Money)) AS je  ");
                    break;
                case "24":
                    sql.Append(" sum(iif(isnull(Plan_fund_Money),0,Plan_fund_Money) )AS je  ");
                    break;
                default:
                    break;
            }
            sql.Append("FROM (Item_ProcInfo inner join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code ) ");
            sql.Append("inner join ExecuteSituation on Item_ProcInfo.Execute_Code =ExecuteSituation.ExecuteSituation_ID ");

            sql.Append(" where 1=1 ");
            if (startDate != null)
            {
                // Access date literals sit between # marks. .Date drops the time, so the range
                // starts at midnight and includes the start date. For example, start 2016/01/01
                // and end 2016/02/01 cover all of January, because the end date is excluded.
                sql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate != null)
            {
                sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            // A contract counts for the unit when the unit appears as either the reporting unit or
            // the receiving unit. The same escaped value fills both {0} slots.
            sql.AppendFormat("   and  (ExecuteSituation.REPORT_UNIT_ID='{0}' or ExecuteSituation.RECEIVE_UNIT_ID='{0}')", EscapeSql(unitCode));
            // This closes the letter-and-place grouping B, then the per-place pivot C.
            sql.Append("GROUP BY  Left(pur_item_code,1),Place_Type  )   B  GROUP BY  B.Place_Type      )  C  ");
            // C is matched to the base list by id, and the pair is named D.
            sql.Append(" on  A.BASE_DATA_ID=C.Place_Type) as D ");
            // E repeats D's structure but pivots item counts instead of money, using the same date
            // and unit filters.
            sql.Append(" left join  (select A.产地类型,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,");
            sql.Append("C.货物cs,C.工程cs,C.服务cs  from  ");
            sql.Append(" (Select BASE_DATA_ID, DATA_NAME as 产地类型 from base_data where BASE_DATA_TYPE_ID='024') as A ");
            sql.Append(" left join   ( SELECT  Place_Type, Sum(IIf(itemType='A',cs,0)) AS 货物cs, ");
            sql.Append(" Sum(IIf(itemType='B',cs,0)) AS 工程cs, Sum(IIf(itemType='C',cs,0)) AS 服务cs  ");
            // count(Execute_Code) counts the joined item rows that have a non-null Execute_Code in
            // each letter-and-place group.
            sql.Append(" FROM   ( SELECT  Place_Type,Left(pur_item_code,1) AS itemType,  count(Execute_Code) as cs  ");
            sql.Append("  FROM (Item_ProcInfo inner join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
            sql.Append(" inner join ExecuteSituation on Item_ProcInfo.Execute_Code =ExecuteSituation.ExecuteSituation_ID ");

            sql.Append(" where 1=1 ");
            if (startDate != null)
            {
                sql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate != null)
            {
                sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            sql.AppendFormat("   and  (ExecuteSituation.REPORT_UNIT_ID='{0}' or ExecuteSituation.RECEIVE_UNIT_ID='{0}')", EscapeSql(unitCode));
            sql.Append("   GROUP BY   Left(pur_item_code,1),Place_Type  )  ");
            // D and E are joined on the display name, not the id. If two '024' entries shared a
            // name, each D row would pair with every E row of that name.
            sql.Append("   B   GROUP BY  B.Place_Type   )  C   on  A.BASE_DATA_ID=C.Place_Type) as E  on D.产地类型=E.产地类型  ");
            // The second half repeats the pattern for supplier scale, taking its list from
            // base_data type '025'.
            sql.Append(" union all   ");
            // In a UNION the column names come from the first SELECT, so these scale names appear
            // under the 产地类型 column in the result.
            sql.Append(" select '按规模划分' as 分类,D.供应商规模,D.合计,");
            sql.Append("D.货物,D.工程,D.服务 , E.合计cs,E.货物cs,E.工程cs,E.服务cs  ");
            sql.Append("from  ");
            sql.Append("(select A.供应商规模,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
            sql.Append("from   ");
            sql.Append("(   Select BASE_DATA_ID, DATA_NAME as 供应商规模 from base_data where BASE_DATA_TYPE_ID='025'   ) A  ");
            sql.Append("left join  ");
            sql.Append(" (     SELECT Supply_Scale,Sum(IIf(ItemType='A',je,0)) AS 货物, ");
            sql.Append("Sum(IIf(ItemType='B',je,0)) AS 工程, Sum(IIf(ItemType='C',je,0)) AS 服务   ");
            sql.Append("FROM  (   SELECT Left(pur_item_code,1) AS ItemType,  ");
            // This is the same money-column choice as above. Here je ends with a comma because
            // Supply_Scale follows it in the select list.
            switch (pReportIndex)
            {
                case "04":
                    sql.Append("sum( iif(isnull(Actual_Purchase_Money_Sum),0,Actual_Purchase_Money_Sum) ) AS je,  ");
                    break;
                case "14":
                    sql.Append("sum( iif(isnull(Plan_General_Budget_Money),0,Plan_General_Budget_Money)) AS je,  ");
                    break;
                case "24":
                    sql.Append("sum( iif(isnull(Plan_fund_Money),0,Plan_fund_Money) )AS je,  ");
                    break;
                default:
                    break;
            }
            // Pro_Con_Info is joined in to supply Supply_Scale. Each extra join is wrapped in
            // parentheses because Access needs that form to chain multiple joins.
            sql.Append(" Supply_Scale FROM ((Item_ProcInfo    inner join Pro_Con_Info  ");
            sql.Append(" on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code )   ");
            sql.Append("inner join ContractInfo  on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code ) ");
            sql.Append(" inner join ExecuteSituation on Item_ProcInfo.Execute_Code =ExecuteSituation.ExecuteSituation_ID ");

            sql.Append(" where 1=1 ");
            if (startDate != null)
            {
                sql.Append("  AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate != null)
            {
                sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            sql.AppendFormat("   and  (ExecuteSituation.REPORT_UNIT_ID='{0}' or ExecuteSituation.RECEIVE_UNIT_ID='{0}')", EscapeSql(unitCode));
            sql.Append(" GROUP BY  Left(pur_item_code,1),Supply_Scale  )   B");
            sql.Append("  group by Supply_Scale  )  C  on  A.BASE_DATA_ID=C.Supply_Scale) as D ");
            sql.Append(" left join  (select A.供应商规模,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs ");
            sql.Append("from  ");
            sql.Append("(   Select BASE_DATA_ID, DATA_NAME as 供应商规模 from base_data where BASE_DATA_TYPE_ID='025'    ) A  ");
            sql.Append("left join ");
            sql.Append("(   SELECT Supply_Scale,Sum(IIf(ItemType='A',cs,0)) AS 货物cs, ");
            sql.Append("Sum(IIf(ItemType='B',cs,0)) AS 工程cs, Sum(IIf(ItemType='C',cs,0)) AS 服务cs  ");
            sql.Append("FROM ");
            sql.Append("(   SELECT Left(pur_item_code,1) AS ItemType,  ");
            // The count uses the qualified Item_ProcInfo.Execute_Code because Pro_Con_Info in this
            // join also has an Execute_Code column.
            sql.Append("count(Item_ProcInfo.Execute_Code) AS cs,Supply_Scale ");
            sql.Append("FROM( (Item_ProcInfo   inner join Pro_Con_Info  ");
            sql.Append("  on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code )  ");
            sql.Append(" inner join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)  ");
            sql.Append("inner join ExecuteSituation on Item_ProcInfo.Execute_Code =ExecuteSituation.ExecuteSituation_ID ");
           
            sql.Append(" where 1=1 ");
            if (startDate != null)
            {
                sql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate != null)
            {
                sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            sql.AppendFormat("   and  (ExecuteSituation.REPORT_UNIT_ID='{0}' or ExecuteSituation.RECEIVE_UNIT_ID='{0}')", EscapeSql(unitCode));
            sql.Append("  GROUP BY  Left(pur_item_code,1),Supply_Scale   )   B  ");
            sql.Append("  group by Supply_Scale   )  C   on  A.BASE_DATA_ID=C.Supply_Scale  )as E");
            // No ORDER BY follows, so the order of the rows in the combined result is left to the
            // database engine.
            sql.Append("   on D.供应商规模=E.供应商规模");
            
             
            try
            {
                // Only the first table of the returned DataSet is used.
                dt = DataAccess.ExecuteDataset(sql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The exception is logged with the built SQL and then swallowed, so the method
                // returns null.
                Log.Error(string.Format("{0}->SelectGovPurContractZG:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sql));
            }
            finally
            {
            }
            return dt;
        }

    }
}
