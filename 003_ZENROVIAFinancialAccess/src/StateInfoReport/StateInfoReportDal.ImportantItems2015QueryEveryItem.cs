/*
 * Builds one Access-style SQL statement and runs it. The statement totals, for every purchase
 * item, the bought quantity, a money figure chosen by pReportIndex, and the actual purchase money
 * split by organization form, procurement mode and domestic or imported origin. Contract rows are
 * filtered by state, type and signing-date range. When isAll is false they are also limited to
 * non-imported rows of one signing unit. It returns null on SQL Server and also when the query
 * throws.
 */
using System;
using System.Data;
using ZENROVIA.Financial.DBUtility;
namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : DalBase
    {
        /// <summary>
        /// 取得2015年政府采购重要产品数据<集中采购/部门集中采购/分散采购/公开招标/邀请招标/竞争性谈判/竞争性磋商/单一来源/询价/定点采购/协议供货/国内/进口> 已发布、已完成  <="reportEnum.getReportEnum("平台2015年政府采购重要产品情况统计表",leve);
        /// 入参：
        ///     pReportIndex 报表唯一标识 01：市级 ，02：区县，03：部门， 04：处室， 05：单位
        ///     startDate    合同日期开始日期
        ///     endDate      合同日期结束
        ///     unitCode     根据权限代入单位代码
        /// 返回：DataTable数据集
        /// </summary>
        public DataTable Select2015AllGovernmentPurchaseImportantItemsData(int a, string pReportIndex, DateTime? startDate, DateTime?endDate,String unitCode,String  execType, Boolean isAll)
        {
            // Stays null if the final query throws, so callers must handle a null table.
            DataTable dt = null;
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            //目前数据导入功能中导入的数据集中在采购代理机构和采购单位，其他使用方式单位无导入数据
            //因此主管部门和财政发布的报表不会有导入数据
            //另外，与原查询结果对比发现导入方式大部分未填写的情况默认是按照非导入数据进行处理的。
            //仅个别情况存在不予考核的情况，同样以非导入数据处理
            if(PersistenceProperty.DatabaseType==DatabaseType.MsSql){
            	// The statement below relies on Access syntax (iif, single-argument isnull, #date#
            	// literals), so SQL Server gets no result at all.
            	return null;
            	}
            builder.Append("select * from V_IMPORTANT_ITEM");
            DataTable vitem=DataAccess.ExecuteDataset(builder.ToString()).Tables[0];
            // Clears the builder so the same instance can hold the report statement.
            builder.Remove(0, builder.Length);
            // The outer query sums subquery B per item, so each item code yields one row however
            // many contracts it has.
            builder.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,sum(B.cgsl) as cgsl,sum(B.cgje) as cgje ");
            builder.Append(",sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  ");
            builder.Append("sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(竞争性磋商f) as 竞争性磋商,sum(单一来源f) as 单一来源,sum(询价f) as 询价,");
            builder.Append("sum(定点采购f) as 定点采购,sum(协议供货f) as 协议供货,sum(国内f) as 国内,sum(进口f) as 进口  ");
            builder.Append("from (  ");
            // A is every row of PURCHASE_ITEMS. Because of the left join, items with no matching
            // contracts still appear, with null sums.
            builder.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
            builder.Append("VERSION from PURCHASE_ITEMS ) as A   ");
            builder.Append("left join ");
            // Each null actual quantity counts as 0, so a contract line with no quantity adds
            // nothing to cgsl.
            builder.Append("(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");
            // Picks which money field becomes cgje: 05 uses actual purchase money, 15 general
            // budget money, 25 fund money.
            switch (pReportIndex)
            {
                case "05":
                    builder.Append("sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                    break;
                case "15":
                    builder.Append("sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje,");
                    break;
                case "25":
                    builder.Append("sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,");
                    break;
            }            
            // Each breakdown column holds the row's actual purchase money (null as 0.0) when the
            // code matches, else 0.0. These columns ignore pReportIndex.
            builder.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 集中采购f, ");
            builder.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 部门集中采购f, ");
            builder.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 分散采购f, ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");
            // This column adds two mode codes. Organ_Mode holds one value per row, so at most one
            // term is non-zero; for example, a 1000 row with mode cgfs002 gives 0.0 + 1000.
            builder.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判f, ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性磋商f, ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价f, ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            builder.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");
            // The domestic and imported columns test the item's PLACE_TYPE rather than the
            // execution record. A row with any other place type lands in neither column.
            builder.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 国内f, ");
            builder.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 进口f, ");
            builder.Append("PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
            // The inner joins chain contract line, item execution, execution situation and
            // contract. Only lines present in all four tables are counted.
            builder.Append("((PRO_CON_INFO inner join ITEM_PROCINFO on");
            builder.Append(" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
            builder.Append(" inner join EXECUTESITUATION on");
            builder.Append(" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
            builder.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
            // In the all-data branch, imported and manually entered rows are both kept, and no
            // unit restriction applies.
            if (isAll) {
                // Contracts in state '4' are left out.
                builder.Append(" where  EXECUTESITUATION.state<>'4' ");
                if (startDate != null) {
                    // Only the date part is kept, so the start bound is inclusive from midnight.
                    builder.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null) {
                    // The end date is cut to midnight and compared with <, so contracts signed on
                    // the end date itself are excluded. An endDate at 15:00 on a day still stops
                    // at that day's 00:00.
                    builder.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                builder.AppendFormat("  and EXECUTESITUATION.TYPE='{0}'", EscapeSqlLiteral(execType));
            } else {
                // EDIT_OR_IMPORT='0' keeps only non-imported rows in this branch.
                builder.Append(" where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (startDate != null) {
                    builder.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null) {
                    builder.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // Restricts rows to contracts signed by unitCode. Both values pass through
                // EscapeSqlLiteral before being quoted.
                builder.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
            }
            // Grouping B by the money value and every code column keeps each distinct combination
            // as its own row. The outer group by then adds those rows up per item.
            builder.Append("  group by PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION,ExecuteSituation.Organ_Form,PRO_CON_INFO.Actual_Purchase_Money_Sum,ExecuteSituation.Organ_Mode,ITEM_PROCINFO.PLACE_TYPE ) as B  ");
            // Versions are compared after rtrim, so trailing spaces in either column don't block
            // the match.
            builder.Append("on A.PUR_ITEM_CODE=B.PUR_ITEM_CODE and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION))  group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT  order by A.PUR_ITEM_CODE");
            try
            {
                dt = DataAccess.ExecuteDataset(builder.ToString()).Tables[0];
            }
            catch (Exception e)
            {
                // The message carries the full SQL text. The exception is not rethrown.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, builder));
            }
            finally
            {
            }
            // Returns the report table, or null when the query failed.
            return dt;
        }
    }
}
