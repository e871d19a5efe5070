/*
 * Builds one Access-style SQL query (IIf, single-argument IsNull, Val) that reports government
 * procurement amounts and counts, split into goods, works and services, in three blocks: by
 * organization form, by procurement agency and by procurement method. It then rewrites the stored
 * statistics rows for one statistics code from that result. Add2017GovOrgFormInfo calls
 * Select2017GovOrgFormInfo once with report index "02" and returns false if it gets null.
 * Otherwise it deletes the old project-type 1 to 3 rows, folds each sub-method row's numbers into
 * its parent method row, and inserts one row per recognized name. The result columns are read by
 * position, so the select list and the insert code must change together.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReport2017Dal : DalBase
    {
        /// <summary>
        /// 查询政府采购形式信息表
        /// </summary>
        /// <param name="pReportIndex">报表类别</param>
        /// <param name="period">期间</param>
        /// <param name="year">年度</param>
        /// <param name="type">类型 1季度2半年3年</param>
        /// <param name="unitCode">单位编码</param>
        public DataTable Select2017GovOrgFormInfo(string pReportIndex,string period,string year, int? type, string unitCode, string execType, bool isAll )
        {
            // Stays null unless the query succeeds, and null is the value the caller treats as
            // failure.
            DataTable dt = null;
            StringBuilder builder = new StringBuilder();
            // The query text uses Access functions such as IIf, one-argument IsNull and Val, so on
            // SQL Server the method returns null without building anything, and
            // Add2017GovOrgFormInfo then returns false.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }
            // Doubles each single quote so a value pasted inside a '...' literal stays inside it,
            // for example a'b becomes a''b. A null argument stays null and concatenates as empty
            // text.
            year = year == null ? null : year.Replace("'", "''");
            period = period == null ? null : period.Replace("'", "''");
            unitCode = unitCode == null ? null : unitCode.Replace("'", "''");
            execType = execType == null ? null : execType.Replace("'", "''");
            // For quarterly reports the whole string is compared with BELONG_STAT_QUARTER. For
            // example, year "2017" and period "3" give "201703".
            string periodStr = year + "0" + period;
            // Fixes the column positions the caller relies on: 0 fl, 1 name, 2 total count, 3
            // total amount, 4 goods count, 5 goods amount, 6 works count, 7 works amount, 8
            // services count, 9 services amount.
            builder.Append("select fl,采购方式,合计次数,合计金额,货物次数,货物金额,工程次数,工程金额,服务次数,服务金额 from ");

            // Block fl '1' lists base_data type '007' names. E holds the amount sums, and the F
            // subquery joined below holds the matching counts.
            builder.Append("(SELECT   '1' as fl, E.采购方式, E.合计 as 合计金额, E.货物 as 货物金额, E.工程 as 工程金额, E.服务 as 服务金额 , F.合计 as 合计次数, F.货物 as 货物次数,F.工程 as 工程次数, F.服务 as 服务次数 from");
            builder.Append("(select ");
            builder.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,");
            builder.Append("C.货物,C.工程,C.服务  ");
            // Starting from base_data and left joining keeps every listed name even when no
            // contract matches. Its C columns and 合计 are then null, which the caller reads as ""
            // and treats as 0.
            builder.Append("from (select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='007' ) A  left join ");
            builder.Append("(  select c.组织形式,货物,工程,服务  ");
            // The first letter of pur_item_code routes each amount: A to 货物, B to 工程, C to 服务.
            // Rows with any other letter add to none of the three columns or to 合计.
            builder.Append("from  (SELECT B.Organ_Form as 组织形式, Sum(IIf(itemType='A',je,0)) AS 货物, ");
            builder.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务 ");
            builder.Append("FROM   (SELECT ExecuteSituation.Organ_Form ,");
            builder.Append(" Left(PRO_CON_INFO.pur_item_code,1) AS itemType, ");
            // Picks the amount column by report index and turns a null amount into 0 through
            // IIf(IsNull). An index other than "02", "12" or "22" appends no je column.
            switch (pReportIndex)
            {
                case "02":
                    builder.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    builder.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    builder.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
            }
            // Inner joins keep only contracts that have an Item_ProcInfo row, an ExecuteSituation
            // row and a PRO_CON_INFO row with a matching execute code.
            builder.Append("FROM ((ContractInfo   inner ");
            builder.Append("JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
            builder.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code   ");
            builder.Append("  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            // With isAll the filter covers every signing unit. Otherwise it adds
            // EDIT_OR_IMPORT='0' and SIGN_UNIT equal to the escaped unit code.
            if (isAll)
            {
                builder.Append("  WHERE  EXECUTESITUATION.state='8' ");
                // Type 1 matches the quarter string exactly, and type 3 matches the first four
                // characters against the year. Any other value, including 2 and null, adds no
                // period condition.
                switch(type)
                {
                    case 1:
                        builder.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '"+periodStr+"'");//季度
                        break;
                    case 3:
                        builder.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '"+year+"'");//年
                        break;
                }
                builder.AppendFormat("   and EXECUTESITUATION.TYPE='{0}')", execType);
            }
            else
            {
                builder.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                switch(type)
                {
                    case 1:
                        builder.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '"+periodStr+"'");//季度
                        break;
                    case 3:
                        builder.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '"+year+"'");//年
                        break;
                }
                builder.AppendFormat("  and SIGN_UNIT='{0}' and EXECUTESITUATION.TYPE='{1}')", unitCode, execType);
            }
            // Groups by Organ_Form and joins it to BASE_DATA_ID, so Organ_Form is expected to hold
            // base_data IDs rather than names.
            builder.Append("  AS B  GROUP BY B.Organ_Form   ) as C   ) as C  on A.BASE_DATA_ID=C.组织形式 ) as E  ");

            // F repeats E's shape, but it sums contract counts instead of amounts.
            builder.Append("left join (select  ");
            builder.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,");
            builder.Append("C.货物,C.工程,C.服务 from ");
            builder.Append("(select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='007' ) A  left join ");
            builder.Append("(  select c.组织形式,货物,工程,服务  ");
            builder.Append("from  (SELECT B.Organ_Form as 组织形式, Sum(IIf(itemType='A',cs,0)) AS 货物, ");
            builder.Append("Sum(IIf(itemType='B',cs,0)) AS 工程, Sum(IIf(itemType='C',cs,0)) AS 服务 ");
            builder.Append("FROM   (SELECT ExecuteSituation.Organ_Form ,");
            builder.Append(" Left(PRO_CON_INFO.pur_item_code,1) AS itemType, ");
            // The count is taken per Organ_Form and item letter (grouped at the end of this
            // subquery) and then summed into the three columns. It counts joined rows, so a
            // contract with several PRO_CON_INFO rows contributes once per row.
            builder.Append(" count(ContractInfo.CONTRACT_CODE) as cs  ");
            builder.Append("FROM ((ContractInfo   inner ");
            builder.Append("JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
            builder.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code   ");
            builder.Append("  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            if(isAll)
            {
                builder.Append("  WHERE  EXECUTESITUATION.state='8' ");
                switch(type)
                {
                    case 1:
                        builder.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '"+periodStr+"'");//季度
                        break;
                    case 3:
                        builder.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '"+year+"'");//年
                        break;
                }
                builder.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' group by ExecuteSituation.Organ_Form,Left(PRO_CON_INFO.pur_item_code,1))", execType);
            }
            else
            {
                builder.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                switch(type)
                {
                    case 1:
                        builder.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '"+periodStr+"'");//季度
                        break;
                    case 3:
                        builder.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '"+year+"'");//年
                        break;
                }
                builder.AppendFormat("  and SIGN_UNIT='{0}' and EXECUTESITUATION.TYPE='{1}' group by ExecuteSituation.Organ_Form,Left(PRO_CON_INFO.pur_item_code,1))", unitCode, execType);                
            }
            // F is matched to E by the display name 采购方式, not by ID, so the count columns line up
            // with the amount columns through the name.
            builder.Append("  AS B  GROUP BY B.Organ_Form   ) as C   ) as C  on A.BASE_DATA_ID=C.组织形式) as F  on F.采购方式=E.采购方式 ");

            // UNION ALL keeps rows from all three blocks, even when the same name appears in more
            // than one.
            builder.Append("  union all  ");

            // Block fl '2' has the same shape as block 1, but it groups by PROCUREMENT_AGENCY and
            // lists base_data type '016' names.
            builder.Append("SELECT   '2' as fl, E.采购方式, E.合计 as 合计金额, E.货物 as 货物金额, E.工程 as 工程金额, E.服务 as 服务金额 , F.合计 as 合计次数, F.货物 as 货物次数,F.工程 as 工程次数, F.服务 as 服务次数 from");
            builder.Append("(select  ");
            builder.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务   ");
            builder.Append("from  (  select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='016'   ) A  left join  ");
            builder.Append("(   select c.组织形式,货物,工程,服务  ");
            builder.Append("from ");
            builder.Append(" ( SELECT B.PROCUREMENT_AGENCY as 组织形式, Sum(IIf(itemType='A',je,0)) AS 货物,");
            builder.Append(" Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务  ");
            builder.Append(" FROM    (SELECT ExecuteSituation.PROCUREMENT_AGENCY , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
            // Same amount choice as in block 1, so all three blocks report the same money column
            // for one call.
            switch (pReportIndex)
            {
                case "02":
                    builder.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    builder.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    builder.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
            }
            builder.Append("  FROM  ((ContractInfo   inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)   ");
            builder.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ");
            builder.Append("ExecuteSituation.Contract_Code ");
            builder.Append("  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            if(isAll)
            {
                builder.Append("  WHERE  EXECUTESITUATION.state='8' ");
                switch(type)
                {
                    case 1:
                        builder.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '"+periodStr+"'");//季度
                        break;
                    case 3:
                        builder.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '"+year+"'");//年
                        break;
                }
                builder.AppendFormat(" and EXECUTESITUATION.TYPE='{0}')  AS B", execType);
            }
            else
            {
                builder.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                switch(type)
                {
                    case 1:
                        builder.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '"+periodStr+"'");//季度
                        break;
                    case 3:
                        builder.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '"+year+"'");//年
                        break;
                }
                builder.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}')  AS B", unitCode, execType);
            }
            // PROCUREMENT_AGENCY is joined to BASE_DATA_ID, so it is expected to hold base_data
            // IDs.
            builder.Append("  GROUP BY B.PROCUREMENT_AGENCY ) C)  C  on A.BASE_DATA_ID=C.组织形式) as E ");

            builder.Append(" left join (select  ");
            builder.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务   ");
            builder.Append("from  (  select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='016'   ) A  left join  ");
            builder.Append("(   select c.组织形式,货物,工程,服务  ");
            builder.Append("from ");
            builder.Append(" ( SELECT B.PROCUREMENT_AGENCY as 组织形式, Sum(IIf(itemType='A',cs,0)) AS 货物,");
            builder.Append(" Sum(IIf(itemType='B',cs,0)) AS 工程, Sum(IIf(itemType='C',cs,0)) AS 服务  ");
            builder.Append(" FROM    (SELECT ExecuteSituation.PROCUREMENT_AGENCY , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
            // As in block 1, this counts joined rows per agency and item letter before they are
            // summed per agency.
            builder.Append(" count(ContractInfo.CONTRACT_CODE) as cs  ");
            builder.Append("  FROM  ((ContractInfo   inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)   ");
            builder.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ");
            builder.Append("ExecuteSituation.Contract_Code ");
            builder.Append("  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            
            if (isAll)
            {
                builder.Append("  WHERE  EXECUTESITUATION.state='8' ");
                switch (type)
                {
                    case 1:
                        builder.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + periodStr + "'");//季度
                        break;
                    case 3:
                        builder.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");//年
                        break;
                }
                builder.AppendFormat("  and EXECUTESITUATION.TYPE='{0}'  group by PROCUREMENT_AGENCY,Left(PRO_CON_INFO.pur_item_code,1))  AS B", execType);
            }
            else
            {
                builder.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                switch (type)
                {
                    case 1:
                        builder.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + periodStr + "'");//季度
                        break;
                    case 3:
                        builder.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");//年
                        break;
                }
                builder.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}'  group by PROCUREMENT_AGENCY,Left(PRO_CON_INFO.pur_item_code,1))  AS B", unitCode, execType);
            }
            // Count rows are again paired with amount rows by name.
            builder.Append("  GROUP BY B.PROCUREMENT_AGENCY ) C)  C  on A.BASE_DATA_ID=C.组织形式) as F on F.采购方式=E.采购方式 ");

            builder.Append(" union all ");

            // Block fl '3' groups by Organ_Mode and lists base_data names of types '009' and '011'
            // together.
            builder.Append("SELECT   '3' as fl, E.采购方式, E.合计 as 合计金额, E.货物 as 货物金额, E.工程 as 工程金额, E.服务 as 服务金额 , F.合计 as 合计次数, F.货物 as 货物次数,F.工程 as 工程次数, F.服务 as 服务次数 from");
            builder.Append("(  SELECT  A.采购方式,");
            builder.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
            // sz is computed from the ID's first and last characters but is not selected further.
            // For example, an ID starting with 'b' and ending in 2 gives (2+1)*2+1 = 7, and one
            // not starting with 'b' and ending in 2 gives 2*2 = 4.
            builder.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
            builder.Append("where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  ");
            builder.Append("from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程,");
            builder.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT ");
            builder.Append("ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
            switch (pReportIndex)
            {
                case "02":
                    builder.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    builder.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    builder.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
            }
            // This block uses left joins. The WHERE conditions on EXECUTESITUATION columns still
            // drop contracts that have no matching execute row.
            builder.Append("    FROM ((ContractInfo    LEFT JOIN ");
            builder.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
            builder.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
            builder.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            if(isAll)
            {
                builder.Append("  WHERE  EXECUTESITUATION.state='8' ");
                switch(type)
                {
                    case 1:
                        builder.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '"+periodStr+"'");//季度
                        break;
                    case 3:
                        builder.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '"+year+"'");//年
                        break;
                }
                builder.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' )  AS B", execType);
            }
            else
            {
                builder.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                switch(type)
                {
                    case 1:
                        builder.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '"+periodStr+"'");//季度
                        break;
                    case 3:
                        builder.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '"+year+"'");//年
                        break;
                }
                builder.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B", unitCode, execType);
            }
            // Organ_Mode is joined to BASE_DATA_ID, so like the other grouping fields it is
            // expected to hold base_data IDs.
            builder.Append("  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式)  as E ");
            
            builder.Append("left join (  SELECT  A.采购方式,");
            builder.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
            builder.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
            builder.Append("where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  ");
            builder.Append("from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',cs,0)) AS 货物, Sum(IIf(itemType='B',cs,0)) AS 工程,");
            builder.Append(" Sum(IIf(itemType='C',cs,0)) AS 服务   FROM (   SELECT ");
            // Contract_Code is selected and grouped here, so each cs is the number of joined rows
            // for one contract within a method and item letter. The outer Sum adds them up per
            // method.
            builder.Append("ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
            builder.Append(" count(ContractInfo.CONTRACT_CODE) as cs  ");
            builder.Append("    FROM ((ContractInfo    LEFT JOIN ");
            builder.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
            builder.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
            builder.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            if(isAll)
            {
                builder.Append("  WHERE  EXECUTESITUATION.state='8' ");
                switch(type)
                {
                    case 1:
                        builder.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '"+periodStr+"'");//季度
                        break;
                    case 3:
                        builder.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '"+year+"'");//年
                        break;
                }
                // The extra Contract_Code grouping is what separates block 3's counting from the
                // first two blocks.
                builder.AppendFormat("  and EXECUTESITUATION.TYPE='{0}'  group by Organ_Mode,Left(PRO_CON_INFO.pur_item_code,1),Item_ProcInfo.Contract_Code )  AS B", execType);
            }
            else
            {
                builder.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                switch(type)
                {
                    case 1:
                        builder.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '"+periodStr+"'");//季度
                        break;
                    case 3:
                        builder.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '"+year+"'");//年
                        break;
                }
                builder.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}'  group by Organ_Mode,Left(PRO_CON_INFO.pur_item_code,1),Item_ProcInfo.Contract_Code )  AS B", unitCode, execType);
            }
            // The last parenthesis closes the derived table that the outer select opened before
            // block 1.
            builder.Append("  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式) as F on F.采购方式=E.采购方式) ");
            try
            {
                // Only the first table of the returned dataset is used.
                dt = DataAccess.ExecuteDataset(builder.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // A failing query is logged with its message and the full SQL text, and is not
                // rethrown, so the method returns null.
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message,builder));
            }
            return dt;
        }

        /// <summary>
        /// 新增政府采购形式信息表
        /// </summary>
        public bool Add2017GovOrgFormInfo(string purStatisticsCode, string period,string year, int? type,PurchaseUnitModel pUnit,string execType,bool isAll)
        {
            try
            {
                // The loop body runs once, with kk = 0.
                for (int kk = 0; kk < 1; kk++)
                {
                    // "0" + "" + 2 gives "02", so the query sums Actual_Purchase_Money_Sum. The
                    // same kk writes STATISTIC_TYPE "1" below.
                    string pReportIndex = kk + "" + 2;
                    // pUnit is dereferenced on every call, even though its PurUnitId only filters
                    // the query when isAll is false.
                    DataTable source = this.Select2017GovOrgFormInfo(pReportIndex, period, year, type, pUnit.PurUnitId, execType, isAll);
                    if (source == null)
                    {
                        // Returning here happens before the delete, so the stored rows for this
                        // statistics code are left unchanged.
                        return false;
                    }
                    //清空该单位数据
                    string sql = @" delete from STA_GOV_BUY_STATISTICS_2015  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE=1 or PROJECT_TYPE=2 or PROJECT_TYPE=3)";
                    // The delete runs only after the query returns a table, inside the caller's
                    // transaction. If a later insert throws, the rollback brings the old rows back.
                    QueryParameterCollection parms1 = new QueryParameterCollection();
                    parms1.Add("@purStatisticsCode", purStatisticsCode);
                    // Project types 1 to 3 match the fl values of the three query blocks, so every
                    // block's rows for this code are replaced.
                    DataAccess.ExecuteNonQuery(sql, parms1);

                    //邀请招标
                    int yqzb = -1;
                    // Each index stays -1 until a row with the exact name is found. A pair is
                    // merged only when both its parent row and its sub row exist.
                    int yqzbzs = -1;
                    //竞争性谈判
                    int jzxtp = -1;
                    int jzxtpzs = -1;
                    //询价
                    int xj = -1;
                    int xjzs = -1;
                    //竞争性磋商
                    int jzxcs = -1;
                    int jzxcszs = -1;

                    //单一来源
                    int dylyjzxc = -1;
                    //单一来源-由公开招标方式改变
                    int dylygkzb = -1;
                    //协议供货
                    int xygh = -1;
                    //协议供货-网上竞价
                    int xyghjzxc = -1;

                    // Find the row index of each method and each of its "changed from open tender"
                    // rows by exact name. Any name that is absent leaves its index at -1, and its
                    // pair is skipped below.
                    for (int k = 0; k < source.Rows.Count; k++)
                    {
                        // Column 1 is the name. The loop does not stop at a match, so if a name
                        // appears in several blocks, the last row with that name wins.
                        if (source.Rows[k][1].ToString().Equals("邀请招标-由公开招标方式改变"))
                        {
                            yqzb = k;
                        }
                        if (source.Rows[k][1].ToString().Equals("竞争性谈判-由公开招标方式改变"))
                        {
                            jzxtp = k;
                        }
                        if (source.Rows[k][1].ToString().Equals("询价-由公开招标方式改变"))
                        {
                            xj = k;
                        }
                        // Either of the two names counts as the sub row of 竞争性磋商.
                        if (source.Rows[k][1].ToString().Equals("竞争性磋商-由公开招标方式改变")|| source.Rows[k][1].ToString().Equals("公开招标转竞争性磋商"))
                        {
                            jzxcs = k;
                        }
                        if (source.Rows[k][1].ToString().Equals("邀请招标"))
                        {
                            yqzbzs = k;
                        }
                        if (source.Rows[k][1].ToString().Equals("竞争性谈判"))
                        {
                            jzxtpzs = k;
                        }
                        if (source.Rows[k][1].ToString().Equals("询价"))
                        {
                            xjzs = k;
                        }
                        if (source.Rows[k][1].ToString().Equals("竞争性磋商"))
                        {
                            jzxcszs = k;
                        }
                        if (source.Rows[k][1].ToString().Equals("单一来源"))
                        {
                            dylyjzxc = k;
                        }
                        if (source.Rows[k][1].ToString().Equals("单一来源-由公开招标方式改变"))
                        {
                            dylygkzb = k;
                        }
                        if (source.Rows[k][1].ToString().Equals("协议供货"))
                        {
                            xygh = k;
                        }
                        if (source.Rows[k][1].ToString().Equals("协议供货-网上竞价"))
                        {
                            xyghjzxc = k;
                        }
                    }
                    // Columns 2 to 9 are the four count and four amount columns. For example, 邀请招标
                    // goods amount 100 plus its 由公开招标方式改变 row's 50 leaves 150 in the 邀请招标 row.
                    for (int k = 2; k < 10; k++)
                    {
                        // A null cell prints as "" and is treated as 0. Any other text goes
                        // through double.Parse under the current culture, and a parse failure
                        // throws out of the method.
                        if (yqzbzs >= 0 && yqzb >= 0) source.Rows[yqzbzs][k] = double.Parse(source.Rows[yqzbzs][k].ToString().Equals("") ? "0" : source.Rows[yqzbzs][k].ToString()) + double.Parse(source.Rows[yqzb][k].ToString().Equals("") ? "0" : source.Rows[yqzb][k].ToString());
                        if (xjzs >= 0 && xj >= 0) source.Rows[xjzs][k] = double.Parse(source.Rows[xjzs][k].ToString().Equals("") ? "0" : source.Rows[xjzs][k].ToString()) + double.Parse(source.Rows[xj][k].ToString().Equals("") ? "0" : source.Rows[xj][k].ToString());
                        if (jzxtpzs >= 0 && jzxtp >= 0) source.Rows[jzxtpzs][k] = double.Parse(source.Rows[jzxtpzs][k].ToString().Equals("") ? "0" : source.Rows[jzxtpzs][k].ToString()) + double.Parse(source.Rows[jzxtp][k].ToString().Equals("") ? "0" : source.Rows[jzxtp][k].ToString());
                        if (jzxcszs >= 0 && jzxcs >= 0) source.Rows[jzxcszs][k] = double.Parse(source.Rows[jzxcszs][k].ToString().Equals("") ? "0" : source.Rows[jzxcszs][k].ToString()) + double.Parse(source.Rows[jzxcs][k].ToString().Equals("") ? "0" : source.Rows[jzxcs][k].ToString());
                        if (xygh >= 0 && xyghjzxc >= 0) source.Rows[xygh][k] = double.Parse(source.Rows[xygh][k].ToString().Equals("") ? "0" : source.Rows[xygh][k].ToString()) + double.Parse(source.Rows[xyghjzxc][k].ToString().Equals("") ? "0" : source.Rows[xyghjzxc][k].ToString());
                        if (dylyjzxc >= 0 && dylygkzb >= 0) source.Rows[dylyjzxc][k] = double.Parse(source.Rows[dylyjzxc][k].ToString().Equals("") ? "0" : source.Rows[dylyjzxc][k].ToString()) + double.Parse(source.Rows[dylygkzb][k].ToString().Equals("") ? "0" : source.Rows[dylygkzb][k].ToString());
                    }
                    foreach (DataRow item in source.Rows)
                    {
                        // A row that ends with lineNumber 0 is not inserted.
                        int lineNumber = 0;
                        string proName = "";
                        if (item[1].ToString().Equals("公开招标"))
                        {
                            proName = "一、公开招标";
                            lineNumber = 8;//行次
                        }
                        else if (item[1].ToString().Equals("邀请招标"))
                        {
                            proName = "二、邀请招标";
                            lineNumber = 9;//行次
                        }
                        else if (item[1].ToString().Equals("竞争性谈判"))
                        {
                            proName = "三、竞争性谈判";
                            lineNumber = 10;//行次
                        }
                        else if (item[1].ToString().Equals("竞争性磋商"))
                        {
                            proName = "四、竞争性磋商";
                            lineNumber = 11;//行次
                        }
                        else if (item[1].ToString().Equals("询价"))
                        {
                            proName = "五、询价";
                            lineNumber = 12;//行次
                        }
                        else if (item[1].ToString().Equals("单一来源"))
                        {
                            proName = "六、单一来源";
                            lineNumber = 13;//行次
                        }
                        else if (item[1].ToString().Equals("单一来源-由公开招标方式改变"))
                        {
                            // This is the only sub row of a tender method that keeps a line of its
                            // own. The four 由公开招标方式改变 rows merged above fall through to 0.
                            proName = "其中：由公开招标方式改变";
                            lineNumber = 14;//行次
                        }
                        else if (item[1].ToString().Equals("协议供货"))
                        {
                            proName = "七、协议供货";
                            lineNumber = 15;//行次
                        }
                        else if (item[1].ToString().Equals("协议供货-网上竞价"))
                        {
                            proName = "其中：网上竞价";
                            lineNumber = 16;//行次
                        }
                        else if (item[1].ToString().Equals("定点采购"))
                        {
                            proName = "八、定点采购";
                            lineNumber = 17;//行次
                        }
                        else
                        {
                            if (item[1].ToString().Equals("集中采购"))
                            {
                                lineNumber = 1;//行次
                            }
                            else if (item[1].ToString().Equals("部门集中采购"))
                            {
                                lineNumber = 2;//行次
                            }
                            else if (item[1].ToString().Equals("分散采购"))
                            {
                                lineNumber = 3;//行次
                            }
                            else if (item[1].ToString().Equals("集中采购代理机构"))
                            {
                                lineNumber = 4;//行次
                            }
                            else if (item[1].ToString().Equals("部门集中采购代理机构"))
                            {
                                lineNumber = 5;//行次
                            }
                            else if (item[1].ToString().Equals("社会代理机构"))
                            {
                                lineNumber = 6;//行次
                            }
                            else if (item[1].ToString().Equals("自行采购"))
                            {
                                lineNumber = 7;//行次
                            }
                            proName = item[1].ToString();
                        }


                        if (lineNumber != 0)
                        {
                            //插入统计基本信息表
                            string strSqlInsWS_P2_1 = @"insert into STA_GOV_BUY_STATISTICS_2015"+
                                            "(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,"+
                                            "GOODS_FUND,ENGINEERING_FUND,SERVE_FUND,GOODS_COUNT,ENGINEERING_COUNT,"+
                                            "SERVE_COUNT,STATISTIC_TYPE)"+
                                            " values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,"+
                                            "@GoodsFund,@EngineeringFund,@ServeFund,@GoodsCount,@EngineeringCount,@ServeCount,@pReportIndex)";
                            QueryParameterCollection parms343 = new QueryParameterCollection();
                            // The "N" format gives 32 hex digits without hyphens.
                            parms343.Add("@ID", Guid.NewGuid().ToString("N"));
                            parms343.Add("@purStatisticsCode", purStatisticsCode);
                            parms343.Add("@lineNumber", (lineNumber));
                            // fl is '1', '2' or '3' from the query, so PROJECT_TYPE falls in the
                            // range the delete above clears.
                            parms343.Add("@ProjectType", int.Parse(item[0].ToString()));
                            parms343.Add("@ProjectName", (proName));
                            // Amounts come from positions 5, 7 and 9 and counts from 4, 6 and 8,
                            // matching the outer select's column order. Empty cells become 0.
                            parms343.Add("@GoodsFund", "".Equals(item[5].ToString())?0:double.Parse(item[5].ToString()));
                            parms343.Add("@EngineeringFund", "".Equals(item[7].ToString())?0:double.Parse(item[7].ToString()));
                            parms343.Add("@ServeFund", "".Equals(item[9].ToString())?0:double.Parse(item[9].ToString()));
                            parms343.Add("@GoodsCount", "".Equals(item[4].ToString())?0:double.Parse(item[4].ToString()));
                            parms343.Add("@EngineeringCount", "".Equals(item[6].ToString())?0:double.Parse(item[6].ToString()));
                            parms343.Add("@ServeCount", "".Equals(item[8].ToString())?0:double.Parse(item[8].ToString()));
                            // With kk = 0 this stores "1". It is kk + 1, not the "02" index used
                            // for the query.
                            parms343.Add("@pReportIndex", (kk + 1).ToString());
                            DataAccess.ExecuteNonQuery(strSqlInsWS_P2_1, parms343);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows the same exception, so a failed parse or insert reaches the caller with
                // its original stack and true is not returned.
                throw;
            }
            // Reached only after the delete and every insert for the single pass have run.
            return true;
        }
    }
}
