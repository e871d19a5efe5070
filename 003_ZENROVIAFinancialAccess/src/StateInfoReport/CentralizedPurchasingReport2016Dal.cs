/*
 * Builds and reads the 2016 centralized-purchasing statistics tables for one statistics code. Each
 * Add method first deletes that code's rows in its target table. It then runs an aggregate query
 * over the contract, execution and item data and inserts one row per reported line. The aggregate
 * queries are SQL strings that use functions such as iif, isnull and val, with escaped parameters
 * pasted into quoted literals. Every Select method returns null without querying when the
 * configured database type is Oracle. AddAutoReport is the entry point: it chooses by year which
 * tables to generate and hands years after 2016 to the 2017 class, which shares the same data
 * access object.
 */
#region Using


using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;

#endregion

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    /// <summary>
    /// Data access for the 2016 report set, which has three tables: the purchase-method summary
    /// (STA_GOV_BUY_CGSSTJ_2016), the main purchased items (STA_GOV_BUY_CGPMZX_2016) and the
    /// agreement/fixed-point purchases (STA_GOV_BUY_XYDDZX_2016). Each table has one Add method
    /// that regenerates it and several Select overloads. The first Select overload computes the
    /// source figures from live data. The others read rows already stored, with filters that get
    /// stricter as parameters are added. All database work goes through the DataAccess object
    /// supplied by DalBase.
    /// </summary>
    public class CentralizedPurchasingReport2016Dal : DalBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CentralizedPurchasingReport2016Dal"/> class.
        /// </summary>
        public CentralizedPurchasingReport2016Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CentralizedPurchasingReport2016Dal"/> class.
        /// </summary>
        public CentralizedPurchasingReport2016Dal()
        {
        }
        #endregion


        #region Methods

        /// <summary>
        /// 2016新增关于集中采购表功能
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="pUnit"></param>
        /// <param name="execType"></param>
        /// <param name="isAll">是否是本单位</param>
        /// <returns></returns>
        public bool Add2016CentralizedGovOrgFormInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // The old rows are cleared before regenerating, so running this again for the same
            // statistics code replaces its rows instead of duplicating them. Only PROJECT_TYPE 3
            // and 11 are removed. Those are exactly the two fl values the source query produces,
            // and each inserted row takes one of them as its PROJECT_TYPE.
            string SQL = @" delete from STA_GOV_BUY_CGSSTJ_2016 " +
                     " where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE=3 or PROJECT_TYPE=11)";

            // This collection serves only the delete. The insert loop replaces it with a fresh
            // collection for each row, so parameters never carry over between statements.
            QueryParameterCollection paramList = new QueryParameterCollection();
            paramList.Add("@purStatisticsCode", purStatisticsCode);
            // The delete runs before the try block. If the source query or an insert later throws,
            // the rows for this code have already been removed at that point.
            DataAccess.ExecuteNonQuery(SQL, paramList);


            #region 循环处理记录
            // The catch only rethrows, so the caller gets the original exception. The method
            // returns true only when every statement has run without throwing.
            try
            {
                // Both are set anew at the top of each row in the insert loop. A value from one
                // row can therefore never leak into the next.
                string projectName;  string lineNumber;
                //业务数据
                for (int i = 0; i < 1; i++)
                {
                    //重点统计数据
                    string strIndex = i + "2";
                    // With i fixed at 0, strIndex is "02". That is the switch case in the query
                    // builder that sums Actual_Purchase_Money_Sum. The unit passed is
                    // pUnit.PurUnitId, which the query uses only when isAll is false.
                    DataTable dsGovOrgForm = Select2016CentralizedGovOrgFormInfo(strIndex, period, year, type, pUnit.PurUnitId, execType, isAll);


                    // Each pair holds the row positions of a base purchase method and its sub-row,
                    // found by matching the label text in column 1. If a label is missing, its
                    // position stays -1, and the merge below skips its pair.
                    int ybgkzb = -1; //记录行号
                    // Each -1 means the label was not found. Row positions run from 0, so any
                    // value of 0 or more is a real row.
                    int zbygkzb = -1;    //记录行号
                    int ybjzxtp = -1;    //记录行号
                    int zbyjzxtp = -1;   //记录行号
                    int ybxjzj = -1;    //记录行号
                    int zbyxjzj = -1;   //记录行号
                    int ybjzxcs = -1;   //记录行号
                    int zbyjzxcs = -1;   //记录行号
                    int ybdyly = -1;    //记录行号
                    int zbydyly = -1;   //记录行号
                    int ybxyxprp = -1;    //记录行号
                    int zbyxyxprp = -1;   //记录行号



                    //1、先获取所有统计数据
                    for (int rowIndex = 0; rowIndex < dsGovOrgForm.Rows.Count; rowIndex++)
                    {
                        // Column 1 is the 采购方式 label produced by the query. The labels are matched
                        // by exact string equality, so extra spaces or a different wording leave
                        // the position at -1. If the same label appears on more than one row, the
                        // last matching row wins, because the loop keeps overwriting the position.
                        if (dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("邀请招标-由公开招标方式改变"))
                        {
                            zbygkzb = rowIndex;
                        }

                        if (dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("竞争性谈判-由公开招标方式改变"))
                        {
                            zbyjzxtp = rowIndex;
                        }

                        if (dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("询价-由公开招标方式改变"))
                        {
                            zbyxjzj = rowIndex;
                        }

                        // Two different wordings both count as the changed-from-open-tender
                        // sub-row of 竞争性磋商. Whichever of them appears later in the table is the
                        // one merged.
                        if (dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("竞争性磋商-由公开招标方式改变")||dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("公开招标转竞争性磋商"))
                        {
                            zbyjzxcs = rowIndex;
                        }


                        // The base labels are tested with separate if statements rather than
                        // else-if. A row's label is compared against every pattern, but since each
                        // test is an exact match, a row fills at most one position.
                        if (dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("邀请招标"))
                        {
                            ybgkzb = rowIndex;
                        }

                        if (dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("竞争性谈判"))
                        {
                            ybjzxtp = rowIndex;
                        }

                        if (dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("询价"))
                        {
                            ybxjzj = rowIndex;
                        }

                        if (dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("竞争性磋商"))
                        {
                            ybjzxcs = rowIndex;
                        }

                        if (dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("单一来源"))
                        {
                            ybdyly = rowIndex;
                        }

                        if (dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("单一来源-由公开招标方式改变"))
                        {
                            zbydyly = rowIndex;
                        }


                        // For 协议供货 the sub-row is the online-bidding line (协议供货-网上竞价), not a
                        // changed-from-open-tender line. The pairing is still handled the same way
                        // as the other methods.
                        if (dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("协议供货"))
                        {
                            ybxyxprp = rowIndex;
                        }

                        if (dsGovOrgForm.Rows[rowIndex][1].ToString().Equals("协议供货-网上竞价"))
                        {
                            zbyxyxprp = rowIndex;
                        }
                    }


                    //2、合并统计数据
                    for (int j = 2; j < 10; j++)
                    {
                        // Columns 2 to 9 are the eight amounts: totals, goods, works and services,
                        // each for central and departmental purchasing. The sub-row's value is
                        // added into the base row, and an empty cell counts as 0. For example, if
                        // the base 邀请招标 total is 100 and its sub-row total is 40, the base becomes
                        // 140. If the base cell is empty and the sub-row has 40, the base becomes
                        // 40. The sub-row itself is left unchanged.
                        if (ybgkzb >= 0 && zbygkzb >= 0) dsGovOrgForm.Rows[ybgkzb][j] = double.Parse( dsGovOrgForm.Rows[ybgkzb][j].ToString().Equals("")?"0": dsGovOrgForm.Rows[ybgkzb][j].ToString()) + double.Parse(dsGovOrgForm.Rows[zbygkzb][j].ToString().Equals("") ? "0" : dsGovOrgForm.Rows[zbygkzb][j].ToString());

                        if (ybxjzj >= 0 && zbyxjzj >= 0) dsGovOrgForm.Rows[ybxjzj][j] = double.Parse(dsGovOrgForm.Rows[ybxjzj][j].ToString().Equals("") ? "0" : dsGovOrgForm.Rows[ybxjzj][j].ToString()) + double.Parse(dsGovOrgForm.Rows[zbyxjzj][j].ToString().Equals("") ? "0" : dsGovOrgForm.Rows[zbyxjzj][j].ToString());

                        if (ybjzxtp >= 0 && zbyjzxtp >= 0) dsGovOrgForm.Rows[ybjzxtp][j] = double.Parse(dsGovOrgForm.Rows[ybjzxtp][j].ToString().Equals("") ? "0" : dsGovOrgForm.Rows[ybjzxtp][j].ToString()) + double.Parse(dsGovOrgForm.Rows[zbyjzxtp][j].ToString().Equals("") ? "0" : dsGovOrgForm.Rows[zbyjzxtp][j].ToString());

                        if (ybjzxcs >= 0 && zbyjzxcs >= 0) dsGovOrgForm.Rows[ybjzxcs][j] = double.Parse(dsGovOrgForm.Rows[ybjzxcs][j].ToString().Equals("") ? "0" : dsGovOrgForm.Rows[ybjzxcs][j].ToString()) + double.Parse(dsGovOrgForm.Rows[zbyjzxcs][j].ToString().Equals("") ? "0" : dsGovOrgForm.Rows[zbyjzxcs][j].ToString());

                        if (ybxyxprp >= 0 && zbyxyxprp >= 0) dsGovOrgForm.Rows[ybxyxprp][j] = double.Parse(dsGovOrgForm.Rows[ybxyxprp][j].ToString().Equals("") ? "0" : dsGovOrgForm.Rows[ybxyxprp][j].ToString()) + double.Parse(dsGovOrgForm.Rows[zbyxyxprp][j].ToString().Equals("") ? "0" : dsGovOrgForm.Rows[zbyxyxprp][j].ToString());

                        // Of the sub-rows merged here, only 单一来源-由公开招标方式改变 and 协议供货-网上竞价 have
                        // their own line numbers later (7 and 9). Each of these two is stored both
                        // inside its base line (6 or 8) and as a separate line. The other merged
                        // sub-rows get no line number and are not stored on their own.
                        if (ybdyly >= 0 && zbydyly >= 0) dsGovOrgForm.Rows[ybdyly][j] = double.Parse(dsGovOrgForm.Rows[ybdyly][j].ToString().Equals("") ? "0" : dsGovOrgForm.Rows[ybdyly][j].ToString()) + double.Parse(dsGovOrgForm.Rows[zbydyly][j].ToString().Equals("") ? "0" : dsGovOrgForm.Rows[zbydyly][j].ToString());





                    }
                    
                    // The merge must finish before this loop runs. The values written here are
                    // read from the modified DataTable rows, so running the two loops in the other
                    // order would store the unmerged figures.
                    foreach (DataRow rowDetail in dsGovOrgForm.Rows)
                    {
                       // "0" marks a row that will not be stored. Only labels recognised below
                       // replace it with a real line number.
                       lineNumber = "0"; projectName = "";

                        #region 按序号的取出文本及序号
                        // Each known label gets a display name with its section numbering and a
                        // SORT_INFO value from 1 to 12. The read queries later order the stored
                        // rows by that value.
                        if (rowDetail[1].ToString().Equals("公开招标"))
                        {
                            projectName = "一、公开招标"; lineNumber = "1";
                        }
                        else if (rowDetail[1].ToString().Equals("邀请招标"))
                        {
                            projectName = "二、邀请招标";  lineNumber = "2";
                        }
                        else if (rowDetail[1].ToString().Equals("竞争性谈判"))
                        {
                            projectName = "三、竞争性谈判"; lineNumber = "3";
                        }
                        else if (rowDetail[1].ToString().Equals("竞争性磋商"))
                        {
                            projectName = "四、竞争性磋商";  lineNumber = "4";
                        }
                        else if (rowDetail[1].ToString().Equals("询价"))
                        {
                            projectName = "五、询价"; lineNumber = "5";
                        }
                        else if (rowDetail[1].ToString().Equals("单一来源"))
                        {
                            projectName = "六、单一来源"; lineNumber = "6";
                        }
                        else if (rowDetail[1].ToString().Equals("单一来源-由公开招标方式改变"))
                        {
                            projectName = "其中：由公开招标方式改变"; lineNumber = "7";
                        }
                        else if (rowDetail[1].ToString().Equals("协议供货"))
                        {
                            projectName = "七、协议供货"; lineNumber = "8";
                        }
                        else if (rowDetail[1].ToString().Equals("协议供货-网上竞价"))
                        {
                            projectName = "其中：网上竞价";  lineNumber = "9";
                        }
                        else if (rowDetail[1].ToString().Equals("定点采购"))
                        {
                            projectName = "八、定点采购"; lineNumber = "10";
                        }
                        else if (rowDetail[1].ToString().Equals("批量采购"))
                        {
                           // 批量采购 and 其它 keep the raw label as their stored name and use line
                           // numbers 11 and 12.
                           lineNumber = "11";
                           projectName = rowDetail[1].ToString();
                        }
                        else if (rowDetail[1].ToString().Equals("其它"))
                        {
                           lineNumber = "12";
                            projectName = rowDetail[1].ToString();
                        }
                        else
                        {
                            // An unrecognised label gets a name but keeps lineNumber "0". The
                            // check below then skips it, so such rows never reach the table.
                            projectName = rowDetail[1].ToString();
                        }
                        #endregion

                        // This is the only gate for inserting. Labels outside the list above,
                        // including the sub-rows not given their own line, are dropped here.
                        if (lineNumber != "0")
                        {

                            #region 插入分行业数据
                            // The eight amount columns follow the query's column names one to one.
                            // HJ holds the totals, HW goods, GC works and FW services, and each
                            // category has a central and a departmental (DEP) column.
                            SQL = " insert into STA_GOV_BUY_CGSSTJ_2016(ID,PUR_STATISTICS_CODE,HJ_CENTRALIZED_PUR,HJ_DEP_CENTRALIZED_PUR,HW_CENTRALIZED_PUR,HW_DEP_CENTRALIZED_PUR,GC_CENTRALIZED_PUR,GC_DEP_CENTRALIZED_PUR,FW_CENTRALIZED_PUR,FW_DEP_CENTRALIZED_PUR,SORT_INFO,PROJECT_NAME,STATISTIC_TYPE,PROJECT_TYPE) " +
                                  " values(@ID,@purStatisticsCode,@HJ_CENTRALIZED_PUR,@HJ_DEP_CENTRALIZED_PUR,@HW_CENTRALIZED_PUR,@HW_DEP_CENTRALIZED_PUR,@GC_CENTRALIZED_PUR,@GC_DEP_CENTRALIZED_PUR,@FW_CENTRALIZED_PUR,@FW_DEP_CENTRALIZED_PUR,@lineNumber,@ProjectName,@pReportIndex,@ProjectType)";

                            paramList = new QueryParameterCollection();
                            // Each row gets a new GUID formatted with "N", which gives 32 hex
                            // digits and no hyphens.
                            paramList.Add("@ID", Guid.NewGuid().ToString("N"));
                            paramList.Add("@purStatisticsCode", purStatisticsCode);

                            // The amounts come from left joins and can be DBNull, whose ToString()
                            // is empty. That empty value is stored as 0. Any other text must parse
                            // as a double, or double.Parse throws and the catch rethrows it.
                            paramList.Add("@HJ_CENTRALIZED_PUR", "".Equals(rowDetail["集中采购合计"].ToString()) ? 0 : double.Parse(rowDetail["集中采购合计"].ToString()));
                            paramList.Add("@HJ_DEP_CENTRALIZED_PUR", "".Equals(rowDetail["部门集中采购合计"].ToString()) ? 0 : double.Parse(rowDetail["部门集中采购合计"].ToString()));
                            paramList.Add("@HW_CENTRALIZED_PUR", "".Equals(rowDetail["集中采购货物"].ToString()) ? 0 : double.Parse(rowDetail["集中采购货物"].ToString()));
                            paramList.Add("@HW_DEP_CENTRALIZED_PUR", "".Equals(rowDetail["部门集中采购货物"].ToString()) ? 0 : double.Parse(rowDetail["部门集中采购货物"].ToString()));
                            paramList.Add("@GC_CENTRALIZED_PUR", "".Equals(rowDetail["集中采购工程"].ToString()) ? 0 : double.Parse(rowDetail["集中采购工程"].ToString()));
                            paramList.Add("@GC_DEP_CENTRALIZED_PUR", "".Equals(rowDetail["部门集中采购工程"].ToString()) ? 0 : double.Parse(rowDetail["部门集中采购工程"].ToString()));
                            paramList.Add("@FW_CENTRALIZED_PUR", "".Equals(rowDetail["集中采购服务"].ToString()) ? 0 : double.Parse(rowDetail["集中采购服务"].ToString()));
                            paramList.Add("@FW_DEP_CENTRALIZED_PUR", "".Equals(rowDetail["部门集中采购服务"].ToString()) ? 0 : double.Parse(rowDetail["部门集中采购服务"].ToString()));


                            // SORT_INFO is stored as a number, 1 to 12, parsed from the lineNumber
                            // string. The read queries sort by it.
                            paramList.Add("@lineNumber", int.Parse(lineNumber));
                            paramList.Add("@ProjectName", projectName);
                            paramList.Add("@pReportIndex", (i + 1).ToString());  //1为业务，2为重点，3为依法
                            // Column 0 is the fl literal from the query, '3' or '11'. It becomes
                            // PROJECT_TYPE, which the read overloads use to split the stored rows
                            // into the 'a' and 'b' halves.
                            paramList.Add("@ProjectType", int.Parse(rowDetail[0].ToString()));

                            DataAccess.ExecuteNonQuery(SQL, paramList);
                        #endregion
                            }
                     }
                }
            }
            catch (Exception)
            {
                throw;
            }
            #endregion

            // This is reached only if nothing above threw, so the method never returns false.
            return true;
        }

        /// <summary>
        /// 2016新增的获取信息
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2016CentralizedGovOrgFormInfo(string pReportIndex, string period, string year, int? type, string unitCode, string execType, bool isAll)
        {
            // This stays null if the query fails. The failure is only logged, so the caller
            // receives null rather than an exception.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            // On Oracle no SQL is built at all, and the method returns null at once.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // Only the values that are pasted into quoted literals are escaped. pReportIndex
                // is compared in the switch statements below and never appended, so it is left as
                // it is.
                period = EscapeSqlValue(period);
                year = EscapeSqlValue(year);
                unitCode = EscapeSqlValue(unitCode);
                execType = EscapeSqlValue(execType);

                //获取时间
                string strData = year + "0" + period;
                #region
                // The outer query fixes the column order: fl, then 采购方式, then the eight amounts.
                // The Add method relies on this order when it reads amounts by position from index
                // 2 to index 9.
                strSql.Append("select fl,采购方式,集中采购合计,部门集中采购合计,集中采购货物,部门集中采购货物,集中采购工程,部门集中采购工程,集中采购服务,部门集中采购服务 from ");

      // The first union branch tags its rows fl '3'. E gives the central-purchasing figures and F
      // the departmental ones, both grouped by purchase method, and the two are joined side by
      // side on the method name.
      strSql.Append("(SELECT   '3' as fl, E.采购方式, E.合计 as 集中采购合计, E.货物 as 集中采购货物, E.工程 as 集中采购工程, E.服务 as 集中采购服务 , F.合计 as 部门集中采购合计, F.货物 as 部门集中采购货物,F.工程 as 部门集中采购工程, F.服务 as 部门集中采购服务 from");


strSql.Append("(  SELECT  A.采购方式," );
strSql.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   " );

// sz is computed from BASE_DATA_ID. An id starting with 'b' gives (last digit + 1) * 2 + 1, and
// any other id gives last digit * 2. For example, an id ending in 2 that starts with 'b' gives
// (2+1)*2+1 = 7, while one starting otherwise gives 2*2 = 4. Only the last character is read.
strSql.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  " );

// Base data of types '009' and '011' supplies the list of purchase methods. Because it is the left
// side of a left join, every method yields a row even when it has no purchases, and such a row has
// null amounts.
strSql.Append("where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  " );

// Amounts are split into goods, works and services by the first letter of pur_item_code: 'A', 'B'
// and 'C'. An item whose code starts with any other letter is counted in none of the three.
strSql.Append("from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程," );

strSql.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT " );
// The first letter of the item code is taken here as itemType. The sums above test it against 'A',
// 'B' and 'C'.
strSql.Append("ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code," );

                // pReportIndex chooses the money column summed as je. "02" uses the actual
                // purchase amount, "12" the general budget amount and "22" the fund amount. Any
                // other value adds no je column to this select.
                switch (pReportIndex)
                {
                    case "02":
                        strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "12":
                        strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                        break;
                    case "22":
                        strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                        break;

                }
                // Contracts are left-joined to their item processing records, then to execution
                // records by contract code, then to item detail records by execute code.
                strSql.Append("    FROM ((ContractInfo    LEFT JOIN " );
                strSql.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  " );
                strSql.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code " );
                strSql.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE " );
                // With isAll set, every finished record of the execution type is counted. Without
                // it, the query adds EDIT_OR_IMPORT='0' and limits the data to contracts whose
                // SIGN_UNIT equals unitCode.
                if (isAll)
                {
                    strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs001' and EXECUTESITUATION.state='8' ");
                    // type 1 compares BELONG_STAT_QUARTER with strData, built as year + "0" +
                    // period. For example, year "2016" with period "3" gives "201603". type 3
                    // compares only the first four characters with the year. Any other type adds
                    // no time filter, so all periods are counted.
                    if (type == 1)
                    {
                        strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + strData + "'");
                    }
                    else if (type == 3)//年
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    // This closes the derived table B with the execution-type filter. The same
                    // filter ends every branch of the query.
                    strSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' )  AS B", execType);
                }
                else
                {
                    // EDIT_OR_IMPORT='0' applies only in this branch, so isAll also decides
                    // whether records with other EDIT_OR_IMPORT values are counted.
                    strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs001' and EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + strData + "'");
                    }
                    else if (type == 3)//年
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B", unitCode, execType);

                }
                // Grouping by Organ_Mode gives one row per purchase-method code. It is joined back
                // to the base-data list on BASE_DATA_ID, so the output shows the method's
                // DATA_NAME rather than its code.
                strSql.Append("  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式)  as E ");
                // The F half repeats the E construction. The only difference is ORGAN_FORM
                // 'zzxs002' instead of 'zzxs001', and these figures become the 部门集中采购 columns.
                strSql.Append(" left join (  SELECT  A.采购方式," );
strSql.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   " );

strSql.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  " );

strSql.Append("where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  " );

strSql.Append("from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程," );

strSql.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT " );
strSql.Append("ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code," );

                // This switch must match the one in the E half. Both halves then sum the same
                // money column for a given pReportIndex.
                switch (pReportIndex)
                {
                    case "02":
                        strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "12":
                        strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                        break;
                    case "22":
                        strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                        break;

                }
                strSql.Append("    FROM ((ContractInfo    LEFT JOIN " );
                strSql.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  " );
                strSql.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code " );
                strSql.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE " );
                if (isAll)
                {
                    // This is the departmental counterpart of the 'zzxs001' filter used in E. All
                    // other conditions are the same as in E.
                    strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs002' and  EXECUTESITUATION.state='8' ");
                    if (type == 1)
                    {
                        strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + strData + "'");
                    }
                    else if (type == 3)//年
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' )  AS B", execType);
                }
                else
                {
                    strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs002' and EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");

                    if (type == 1)
                    {
                        strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + strData + "'");
                    }
                    else if (type == 3)//年
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B", unitCode, execType);

                }
                // E and F are joined on the method name, not the code. E is the left side, so a
                // method missing from F still appears, with null departmental amounts.
                strSql.Append("  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式) as F on F.采购方式=E.采购方式  ");



                // union all keeps duplicates. The method-based rows and the implementation-form
                // rows arrive together in one table, told apart only by fl.
                strSql.Append(" union all ");


                // The second union branch tags its rows fl '11'. It has the same layout, but
                // groups by implementation form instead of purchase method.
                strSql.Append(" SELECT   '11' as fl, E.采购方式, E.合计 as 集中采购合计, E.货物 as 集中采购货物, E.工程 as 集中采购工程, E.服务 as 集中采购服务 , F.合计 as 部门集中采购合计, F.货物 as 部门集中采购货物,F.工程 as 部门集中采购工程, F.服务 as 部门集中采购服务 from");
strSql.Append("(  SELECT  A.采购方式," );
strSql.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   " );

strSql.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  " );

// Base data of type '008' supplies the list of implementation forms. The left join keeps every
// form even when it has no purchases.
strSql.Append("where BASE_DATA_TYPE_ID='008'  ) A    left join( select c.采购方式,货物,工程,服务  " );

// Here amounts are grouped by IMPLEMENTATION_FORM. In the fl '3' branch they are grouped by
// Organ_Mode.
strSql.Append("from   (  SELECT B.IMPLEMENTATION_FORM as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程," );

strSql.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT " );
strSql.Append("ExecuteSituation.IMPLEMENTATION_FORM , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code," );

                switch (pReportIndex)
                {
                    case "02":
                        strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "12":
                        strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                        break;
                    case "22":
                        strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                        break;

                }
                strSql.Append("    FROM ((ContractInfo    LEFT JOIN " );
                strSql.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  " );
                strSql.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code " );
                strSql.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE " );
                if (isAll)
                {
                    // The E half of the implementation-form branch again takes ORGAN_FORM
                    // 'zzxs001' and the F half takes 'zzxs002'. This mirrors the split in the
                    // method branch.
                    strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs001' and EXECUTESITUATION.state='8' ");
                    if (type == 1)
                    {
                        strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + strData + "'");
                    }
                    else if (type == 3)//年
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' )  AS B", execType);
                }
                else
                {
                    strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs001' and EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + strData + "'");
                    }
                    else if (type == 3)//年
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B", unitCode, execType);

                }
                // The grouped implementation forms are joined back to base data by BASE_DATA_ID,
                // so the output carries the form names.
                strSql.Append("  GROUP BY B.IMPLEMENTATION_FORM    ) C    )  D on A.BASE_DATA_ID=D.采购方式)  as E ");
                strSql.Append(" left join (  SELECT  A.采购方式," );
strSql.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   " );

strSql.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  " );

strSql.Append("where BASE_DATA_TYPE_ID='008'  ) A    left join( select c.采购方式,货物,工程,服务  " );

strSql.Append("from   (  SELECT B.IMPLEMENTATION_FORM as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程," );

strSql.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT " );
strSql.Append("ExecuteSituation.IMPLEMENTATION_FORM , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code," );

                switch (pReportIndex)
                {
                    case "02":
                        strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "12":
                        strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                        break;
                    case "22":
                        strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                        break;

                }
                strSql.Append("    FROM ((ContractInfo    LEFT JOIN " );
                strSql.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  " );
                strSql.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code " );
                strSql.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE " );
            
                if (isAll)
                {
                    strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs002' and EXECUTESITUATION.state='8' ");
                    if (type == 1)
                    {
                        strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + strData + "'");
                    }
                    else if (type == 3)//年
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' )  AS B", execType);
                }
                else
                {
                    strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs002' and EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");

                    if (type == 1)
                    {
                        strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + strData + "'");
                    }
                    else if (type == 3)//年
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B", unitCode, execType);

                }
                // The final parenthesis closes the derived table opened by the outer select. No
                // ORDER BY is added, so the row order is whatever the database returns. The Add
                // method finds rows by label and not by position, so the order does not matter
                // there.
                strSql.Append("  GROUP BY B.IMPLEMENTATION_FORM    ) C    )  D on A.BASE_DATA_ID=D.采购方式) as F on F.采购方式=E.采购方式)  ");
                #endregion

                try
                {
                    // Only the first table of the returned DataSet is used.
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    // The log entry includes the full SQL text. The exception is swallowed, so the
                    // method goes on to return null.
                    DalBase.Log.Error(string.Format("{0}->Select2016CentralizedGovOrgFormInfo:{1}\nSQL:{2}", "CentralizedPurchasingReport2016Dal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }

        #region
        /// <summary>
        /// 获取2016信息
        /// 重点统计数据中获取数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2016CentralizedGovOrgFormInfo(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // This overload reads rows already stored by Add2016CentralizedGovOrgFormInfo for one
            // period, year, type, organisation and execution type. role can add a data-level
            // filter.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // Every value that appears inside the SQL here, including pReportIndex, is
                // escaped, because all of them are pasted into the statement.
                pReportIndex = EscapeSqlValue(pReportIndex);
                period = EscapeSqlValue(period);
                year = EscapeSqlValue(year);
                unitCode = EscapeSqlValue(unitCode);
                execType = EscapeSqlValue(execType);

                // The 'a' half returns the PROJECT_TYPE 3 rows under the label 按采购方式划分, with the
                // stored columns renamed to the Chinese headings used by the source query.
                strSql.Append("select 'a' as 编号,");
                strSql.Append(" '按采购方式划分' as fl,");
                strSql.Append(" PROJECT_NAME as 采购方式,HJ_CENTRALIZED_PUR as 集中采购合计,HJ_DEP_CENTRALIZED_PUR as 部门集中采购合计,HW_CENTRALIZED_PUR as 集中采购货物,HW_DEP_CENTRALIZED_PUR as 部门集中采购货物,GC_CENTRALIZED_PUR as 集中采购工程,GC_DEP_CENTRALIZED_PUR as 部门集中采购工程,FW_CENTRALIZED_PUR as 集中采购服务,FW_DEP_CENTRALIZED_PUR as 部门集中采购服务,SORT_INFO");
                strSql.Append(" from");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGSSTJ_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE");
                strSql.Append(" where  PROJECT_TYPE=3  ");
                // STATISTIC_TYPE is compared with pReportIndex. TYPE is inserted unquoted as a
                // number. If type is null, AppendFormat writes an empty string there, leaving
                // nothing after the equals sign.
                strSql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and  STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
                // role "0" limits the data to the Standard data level and "1" to Key. The enum's
                // value is written through GetHashCode. Any other role adds no DATA_LEVEL
                // condition.
                if (role == "0")
                {
                    strSql.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.Standard.GetHashCode().ToString());
                }
                if (role == "1")
                {
                    strSql.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.Key.GetHashCode().ToString());
                }

                // The 'b' half repeats every filter of the 'a' half, but takes PROJECT_TYPE 11
                // rows and the label 按实施形式划分.
                strSql.Append(" union all ");
                strSql.Append("select 'b' as 编号,");
                strSql.Append(" '按实施形式划分' as fl,");
                strSql.Append(" PROJECT_NAME as 采购方式,HJ_CENTRALIZED_PUR as 集中采购合计,HJ_DEP_CENTRALIZED_PUR as 部门集中采购合计,HW_CENTRALIZED_PUR as 集中采购货物,HW_DEP_CENTRALIZED_PUR as 部门集中采购货物,GC_CENTRALIZED_PUR as 集中采购工程,GC_DEP_CENTRALIZED_PUR as 部门集中采购工程,FW_CENTRALIZED_PUR as 集中采购服务,FW_DEP_CENTRALIZED_PUR as 部门集中采购服务,SORT_INFO");
                strSql.Append(" from");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGSSTJ_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE");
                strSql.Append(" where  PROJECT_TYPE=11  ");
                strSql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and  STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
                if (role == "0")
                {
                    strSql.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.Standard.GetHashCode().ToString());
                }
                if (role == "1")
                {
                    strSql.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.Key.GetHashCode().ToString());
                }

                // The ORDER BY applies to the whole union. Rows are sorted by SORT_INFO across
                // both halves rather than grouped by 编号 first.
                strSql.Append("  order by SORT_INFO ");
                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    // The log text names another method and class. The behaviour is the same as
                    // elsewhere: the error is logged and null is returned.
                    DalBase.Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }

        /// <summary>
        /// 获取2016信息
        /// 重点统计数据中获取数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2016CentralizedGovOrgFormInfo(string level,string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // This overload filters on the level argument directly instead of deriving it from
            // role, so role is not used. It also requires STATE>0 on the statistics code.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                level = EscapeSqlValue(level);
                pReportIndex = EscapeSqlValue(pReportIndex);
                period = EscapeSqlValue(period);
                year = EscapeSqlValue(year);
                unitCode = EscapeSqlValue(unitCode);
                execType = EscapeSqlValue(execType);

                strSql.Append("select 'a' as 编号,");
                strSql.Append(" '按采购方式划分' as fl,");
                strSql.Append(" PROJECT_NAME as 采购方式,HJ_CENTRALIZED_PUR as 集中采购合计,HJ_DEP_CENTRALIZED_PUR as 部门集中采购合计,HW_CENTRALIZED_PUR as 集中采购货物,HW_DEP_CENTRALIZED_PUR as 部门集中采购货物,GC_CENTRALIZED_PUR as 集中采购工程,GC_DEP_CENTRALIZED_PUR as 部门集中采购工程,FW_CENTRALIZED_PUR as 集中采购服务,FW_DEP_CENTRALIZED_PUR as 部门集中采购服务,SORT_INFO");
                strSql.Append(" from");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGSSTJ_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE");
                strSql.Append(" where  PROJECT_TYPE=3  ");
                // Compared with the role overload, DATA_LEVEL comes from level and
                // STA_STATISTICS_CODE.STATE must be above 0. The other filters are the same.
                strSql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", period, year, type, pReportIndex, level, unitCode, execType);

                strSql.Append(" union all ");
                strSql.Append("select 'b' as 编号,");
                strSql.Append(" '按实施形式划分' as fl,");
                strSql.Append(" PROJECT_NAME as 采购方式,HJ_CENTRALIZED_PUR as 集中采购合计,HJ_DEP_CENTRALIZED_PUR as 部门集中采购合计,HW_CENTRALIZED_PUR as 集中采购货物,HW_DEP_CENTRALIZED_PUR as 部门集中采购货物,GC_CENTRALIZED_PUR as 集中采购工程,GC_DEP_CENTRALIZED_PUR as 部门集中采购工程,FW_CENTRALIZED_PUR as 集中采购服务,FW_DEP_CENTRALIZED_PUR as 部门集中采购服务,SORT_INFO");
                strSql.Append(" from");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGSSTJ_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE");
                strSql.Append(" where  PROJECT_TYPE=11  ");
                strSql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", period, year, type, pReportIndex, level, unitCode, execType);

                strSql.Append("  order by SORT_INFO ");
                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    DalBase.Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }


        /// <summary>
        /// 获取2016信息
        /// 重点统计数据中获取数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2016CentralizedGovOrgFormInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            // This overload adds a match on one PUR_STATISTICS_CODE to the level-based filters, so
            // it can return the rows of a single statistics code.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                level = EscapeSqlValue(level);
                pReportIndex = EscapeSqlValue(pReportIndex);
                period = EscapeSqlValue(period);
                year = EscapeSqlValue(year);
                unitCode = EscapeSqlValue(unitCode);
                code = EscapeSqlValue(code);
                execType = EscapeSqlValue(execType);

                strSql.Append("select 'a' as 编号,");
                strSql.Append(" '按采购方式划分' as fl,");
                strSql.Append(" PROJECT_NAME as 采购方式,HJ_CENTRALIZED_PUR as 集中采购合计,HJ_DEP_CENTRALIZED_PUR as 部门集中采购合计,HW_CENTRALIZED_PUR as 集中采购货物,HW_DEP_CENTRALIZED_PUR as 部门集中采购货物,GC_CENTRALIZED_PUR as 集中采购工程,GC_DEP_CENTRALIZED_PUR as 部门集中采购工程,FW_CENTRALIZED_PUR as 集中采购服务,FW_DEP_CENTRALIZED_PUR as 部门集中采购服务,SORT_INFO");
                strSql.Append(" from");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGSSTJ_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE");
                strSql.Append(" where  PROJECT_TYPE=3  ");
                // code narrows the join to one statistics record. level, STATE>0 and the other
                // filters still apply, so a record with STATE 0 returns nothing.
                strSql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", period, year, type, pReportIndex, level, unitCode, code, execType);

                strSql.Append(" union all ");
                strSql.Append("select 'b' as 编号,");
                strSql.Append(" '按实施形式划分' as fl,");
                strSql.Append(" PROJECT_NAME as 采购方式,HJ_CENTRALIZED_PUR as 集中采购合计,HJ_DEP_CENTRALIZED_PUR as 部门集中采购合计,HW_CENTRALIZED_PUR as 集中采购货物,HW_DEP_CENTRALIZED_PUR as 部门集中采购货物,GC_CENTRALIZED_PUR as 集中采购工程,GC_DEP_CENTRALIZED_PUR as 部门集中采购工程,FW_CENTRALIZED_PUR as 集中采购服务,FW_DEP_CENTRALIZED_PUR as 部门集中采购服务,SORT_INFO");
                strSql.Append(" from");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGSSTJ_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE");
                strSql.Append(" where  PROJECT_TYPE=11  ");
                strSql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0", period, year, type, pReportIndex, level, unitCode, code);

                strSql.Append("  order by SORT_INFO ");
                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    DalBase.Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }
#endregion

        #endregion



        #region Methods

        /// <summary>
        /// 2016新增关于主要品目表功能
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="pUnit"></param>
        /// <param name="execType"></param>
        /// <param name="isAll">是否是本单位</param>
        /// <returns></returns>
        public bool Add2016AllCentralizedPurchasingItemsData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // All rows of this statistics code are cleared from the items table before new ones
            // are inserted, so a rerun replaces the earlier result.
            string SQL = @" delete from STA_GOV_BUY_CGPMZX_2016 " +
                     " where PUR_STATISTICS_CODE=@purStatisticsCode";

            QueryParameterCollection paramList = new QueryParameterCollection();
            paramList.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(SQL, paramList);
            // The date range is stored with each inserted row. If type matches none of the three
            // enum values below, both dates stay null and are inserted as nulls.
            DateTime? dtStart = null;
            DateTime? dtEnd = null;
            // For quarter statistics, period must parse as an integer matching one of the Quarter
            // enum values. Any other number leaves the dates null, and text that is not a number
            // makes int.Parse throw.
            if (type == SysEnum.StatQuarter.Quarter.GetHashCode())
            {
                #region 获取季度
                switch (int.Parse(period))
                {
                    case (int)SysEnum.Quarter.First:
                        dtStart = Convert.ToDateTime(year + "-1-1 00:00");
                        dtEnd = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case (int)SysEnum.Quarter.Second:
                        dtStart = Convert.ToDateTime(year + "-4-1 00:00");
                        dtEnd = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case (int)SysEnum.Quarter.Third:
                        dtStart = Convert.ToDateTime(year + "-7-1 00:00");
                        dtEnd = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case (int)SysEnum.Quarter.Fourth:
                        dtStart = Convert.ToDateTime(year + "-10-1 00:00");
                        // The fourth quarter ends on 1 January of the next year. For year "2016"
                        // the range runs from 2016-10-1 to 2017-1-1, so each end date is
                        // exclusive.
                        dtEnd = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
                #endregion
            }

            if (type == SysEnum.StatQuarter.Month.GetHashCode())
            {
                #region 获取月
                // December is handled on its own because month + 1 would give 13. For year "2016"
                // it gives 2016-12-1 to 2017-1-1.
                if (int.Parse(period) == 12)
                {
                    dtStart = Convert.ToDateTime(year + "-12-1 00:00");
                    dtEnd = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    // Other months run from the first of the month to the first of the next. For
                    // example, period "3" in "2016" gives 2016-3-1 to 2016-4-1.
                    dtStart = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    dtEnd = Convert.ToDateTime(year + "-" + ((int.Parse(period) + 1)).ToString() + "-1 00:00");
                }
                #endregion
            }

            // Year statistics cover 1 January to 1 January of the following year. This check comes
            // last, so it overrides any dates set above if the enum values overlap.
            if (type == SysEnum.StatQuarter.Year.GetHashCode())
            {
                #region 获取年
                dtStart = Convert.ToDateTime(year + "-1-1 00:00");
                dtEnd = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                #endregion
            }

            #region 循环处理记录
            try
            {
                string strIndex;
                // This value is passed as pReportIndex. In the items query only "05", "15" and
                // "25" add a cgje column, and "012" adds none.
                strIndex = "012";

                //业务数据
                DataTable dsBusinessData = Select2016AllCentralizedPurchasingItemsData(strIndex, period, year, type, pUnit.PurUnitId, execType, isAll);
                // i counts only the rows actually inserted. sort_info therefore runs 1, 2, 3 with
                // no gaps, in the PUR_ITEM_CODE order of the query.
                int i = 0;
                foreach (DataRow rowDetail in dsBusinessData.Rows)
                {

                    // These sums come from a left join, so an item with no matching records may
                    // read empty, which counts as 0.
                    double plcgsum = "".Equals(rowDetail["批量实际采购金额"].ToString()) ? 0 : double.Parse(rowDetail["批量实际采购金额"].ToString());
                    // The non-batch amount is read the same way as the batch amount, with an empty
                    // value counting as 0.
                    double fplcgsum = "".Equals(rowDetail["非批量实际采购金额"].ToString()) ? 0 : double.Parse(rowDetail["非批量实际采购金额"].ToString());

                    // Items with no batch and no non-batch amount are skipped. Since every leaf
                    // item appears through the left join, this keeps untouched items out of the
                    // table. An item with only negative amounts is skipped too.
                    if (plcgsum + fplcgsum > 0)
                    {

                        // The counter is incremented before use, so the first stored row gets
                        // sort_info 1.
                        i++;

                        #region
                        SQL = "insert into STA_GOV_BUY_CGPMZX_2016 " +
                         "(ID,pur_statistics_code,sort_info,pur_item_name,pur_item_code,version,measure_unit,pl_purchase_count," +
                         "fpl_purchase_count,pl_purchase_sum,fpl_purchase_count_sum,gkzb_type,yqzb_type,jzxtp_type," +
                         "jzxcs_type,dylycg_type,xj_type,remarks,pur_item_version,EXEC_STATE,v_start_date,v_end_date,statistic_type) " +
                         "values(@ID,@pur_statistics_code,@sort_info,@pur_item_name,@pur_item_code,@version,@measure_unit," +
                         "@pl_purchase_count,@fpl_purchase_count,@pl_purchase_sum,@fpl_purchase_count_sum,@gkzb_type,@yqzb_type," +
                         "@jzxtp_type,@jzxcs_type,@dylycg_type,@xj_type,@remarks,@pur_item_version,@EXEC_STATE,@v_start_date,@v_end_date,@statistic_type)";

                        paramList = new QueryParameterCollection();
                        paramList.Add("@ID", Guid.NewGuid().ToString("N"));
                        paramList.Add("@pur_statistics_code", purStatisticsCode);

                        paramList.Add("@sort_info", i);
                        paramList.Add("@pur_item_name", rowDetail["PUR_ITEM_NAME"].ToString());
                        paramList.Add("@pur_item_code", rowDetail["PUR_ITEM_CODE"].ToString());
                        paramList.Add("@version", rowDetail["VERSION"].ToString());
                        paramList.Add("@measure_unit", rowDetail["MEASURE_UNIT"].ToString());

                        // These columns are parsed without the empty check used above. For every
                        // row that passes the amount filter they must hold numeric text, or
                        // double.Parse throws and the whole method fails.
                        paramList.Add("@pl_purchase_count", double.Parse(rowDetail["批量实际采购数量"].ToString()));
                        paramList.Add("@fpl_purchase_count", double.Parse( rowDetail["非批量实际采购数量"].ToString()));
                        paramList.Add("@pl_purchase_sum", double.Parse( rowDetail["批量实际采购金额"].ToString()));
                        paramList.Add("@fpl_purchase_count_sum", double.Parse(rowDetail["非批量实际采购金额"].ToString()));

                        // Each purchase-method column is a sum computed in the query, restricted
                        // to batch purchasing (IMPLEMENTATION_FORM 'ssxs001'). They are stored one
                        // to one in the *_type columns.
                        paramList.Add("@gkzb_type", double.Parse(rowDetail["公开招标"].ToString()));
                        paramList.Add("@yqzb_type", double.Parse(rowDetail["邀请招标"].ToString()));
                        paramList.Add("@jzxtp_type", double.Parse(rowDetail["竞争性谈判"].ToString()));
                        paramList.Add("@jzxcs_type", double.Parse(rowDetail["竞争性磋商"].ToString()));
                        paramList.Add("@dylycg_type", double.Parse(rowDetail["单一来源"].ToString()));
                        paramList.Add("@xj_type", double.Parse(rowDetail["询价"].ToString()));

                        paramList.Add("@remarks", "");
                        paramList.Add("@pur_item_versionE", rowDetail["VERSION"].ToString());
                        // EXEC_STATE receives the period string as given, such as "3". It is not
                        // the computed date range.
                        paramList.Add("@EXEC_STATE", period);
                        // These are the dates computed above. When the type matched no case, both
                        // are null.
                        paramList.Add("@v_start_date", dtStart);
                        paramList.Add("@v_end_date", dtEnd);
                        // statistic_type is always "1" in this method, whatever pReportIndex was
                        // used for the query.
                        paramList.Add("@statistic_type", "1");

                        DataAccess.ExecuteNonQuery(SQL, paramList);
                        #endregion
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            #endregion

            // As with the other Add methods, any failure arrives as an exception, so the method
            // returns only true.
            return true;
        }

        /// <summary>
        /// 2016新增的获取信息
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2016AllCentralizedPurchasingItemsData(string pReportIndex, string period, string year, int? type, string unitCode, string execType, bool isAll)
        {
            // This computes the figures for the items table: per leaf item and version, the batch
            // and non-batch quantities and amounts, plus the batch amounts split by purchase
            // method.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                period = EscapeSqlValue(period);
                year = EscapeSqlValue(year);
                unitCode = EscapeSqlValue(unitCode);
                execType = EscapeSqlValue(execType);

                //获取时间
                string strData = year + "0" + period;

                // The outer query sums B's per-record columns for each leaf item. An item with no
                // matching records gets null sums, which the Add method reads as empty strings.
                strSql.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,A.VERSION,sum(B.批量实际采购数量f) as 批量实际采购数量,sum(B.非批量实际采购数量f)  as 非批量实际采购数量,sum(批量实际采购金额f) as 批量实际采购金额,sum(非批量实际采购金额f) as 非批量实际采购金额,sum(公开招标f) as 公开招标,  sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(竞争性磋商f) as 竞争性磋商,sum(单一来源f) as 单一来源,sum(询价f) as 询价  ");
                strSql.Append("from (  ");

                // Only leaf items are listed (IS_LEAF='1'). A is the left side, so each leaf item
                // appears once per version even without purchases.
                strSql.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
                strSql.Append("VERSION from PURCHASE_ITEMS  where IS_LEAF='1' ) as A   ");

                strSql.Append("left join ");
                // cgsl sums the quantities inside each group of the derived table. The outer
                // select does not read it.
                strSql.Append("(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");
            


                // Only "05", "15" and "25" add a cgje column. Each sums a different money field.
                // With any other index, such as the "012" passed by the Add method, the select
                // goes straight on to the per-form columns.
                switch (pReportIndex)
                {
                    case "05":
                        strSql.Append("sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                        break;
                    case "15":
                        strSql.Append("sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje,");
                        break;
                    case "25":
                        strSql.Append("sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,");
                        break;

                }

                // Quantities and amounts are split by implementation form. 'ssxs001' counts as
                // batch and 'ssxs005' as non-batch. A record with any other form adds 0 to both.
                strSql.Append("iif(ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0.0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0.0) as 批量实际采购数量f, ");
                strSql.Append("iif(ExecuteSituation.IMPLEMENTATION_FORM='ssxs005',iif(IsNull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0.0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0.0) as 非批量实际采购数量f, ");
                strSql.Append("iif(ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 批量实际采购金额f, ");
                strSql.Append("iif(ExecuteSituation.IMPLEMENTATION_FORM='ssxs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 非批量实际采购金额f, ");


                // The per-method amounts count only batch records ('ssxs001'). Several columns add
                // two Organ_Mode codes together, so each method's amount includes the matching
                // 'bgcgfs' code.
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs001' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");

                // A record has one Organ_Mode, so at most one of the two terms is non-zero. For
                // example, a bgcgfs001 record of 50 gives 邀请招标f = 50 + 0 = 50.
                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs001' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs002' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");

                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判f, ");

                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002001' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003001' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性磋商f, ");

                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs004' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs005' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");

                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs003' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs004' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价f, ");



                // The item version and code are carried into B, so the outer join can match B's
                // records to leaf items.
                strSql.Append("PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
                // Inner joins are used here, unlike the left joins of the summary query. A detail
                // record counts only if it has its processing, execution and contract rows.
                strSql.Append("((PRO_CON_INFO inner join ITEM_PROCINFO on");
                strSql.Append(" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
                strSql.Append(" inner join EXECUTESITUATION on");
                strSql.Append(" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
                strSql.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
                strSql.Append("");
                if (isAll)
                {
                    // Records whose ORGAN_FORM is 'zzxs003' are left out. Other organisation forms
                    // are counted.
                    strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM<>'zzxs003' and EXECUTESITUATION.state='8' ");
                    if (type == 1)
                    {
                        strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + strData + "'");
                    }
                    else if (type == 3)//年
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strSql.AppendFormat("   and EXECUTESITUATION.TYPE='{0}'", execType);
                }
                else
                {
                    strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM<>'zzxs003' and  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + strData + "'");
                    }
                    else if (type == 3)//年
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strSql.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", unitCode, execType);
                }
                // Only records for these eight item codes are counted. Other leaf items still
                // appear in the result through the left join, but with null sums, so the Add
                // method skips them.
                strSql.AppendFormat("  and PRO_CON_INFO.PUR_ITEM_CODE in ('A02010104','A02010105','A0201060101','A0201060102','A020201','A02021101','A0206180203','A090101')  ");
                // Grouping by PRO_CON_INFOID together with the amount columns keeps one row per
                // detail record. The per-record iif columns then pass through unchanged to the
                // outer sums.
                strSql.Append("  group by ExecuteSituation.IMPLEMENTATION_FORM,PRO_CON_INFO.ACTUAL_PURCHASE_NUM,PRO_CON_INFO.PRO_CON_INFOID,PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION ,ExecuteSituation.Organ_Form,PRO_CON_INFO.Actual_Purchase_Money_Sum,ExecuteSituation.Organ_Mode,ITEM_PROCINFO.PLACE_TYPE) as B  ");
                // A record matches an item when the item's code is a prefix of the record's code
                // and the versions are equal once trailing spaces are removed. For example, item
                // 'A020201' matches a record coded 'A020201' with the same version.
                strSql.Append("on ((len(A.PUR_ITEM_CODE)<=B.PUR_ITEM_CODE) and (A.PUR_ITEM_CODE=left(B.PUR_ITEM_CODE,len(A.PUR_ITEM_CODE)))) and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION)) group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,A.VERSION  order by A.PUR_ITEM_CODE");


                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    DalBase.Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }

        /// <summary>
        /// 获取2016信息
        /// 重点统计数据中获取数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2016AllCentralizedPurchasingItemsData(string pReportIndex, string period, string year, int? type, string unitCode, string role,string execType)
        {
            // This reads the stored items rows for one statistics context, with role choosing the
            // data level as in the summary overloads. The result is ordered by sort_info.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                pReportIndex = EscapeSqlValue(pReportIndex);
                period = EscapeSqlValue(period);
                year = EscapeSqlValue(year);
                unitCode = EscapeSqlValue(unitCode);
                execType = EscapeSqlValue(execType);

                strSql.Append("select ");
                // The stored columns are renamed to Chinese display headings. The heading for
                // DYLYCG_TYPE is 单一来源采购, while the source query uses 单一来源.
                strSql.Append(" PUR_ITEM_NAME as 品目,MEASURE_UNIT as 计量单位,PL_PURCHASE_COUNT as 批量采购数量,FPL_PURCHASE_COUNT as 非批量采购数量,PL_PURCHASE_SUM as 批量采购金额,FPL_PURCHASE_COUNT_SUM as 非批量采购金额,GKZB_TYPE as 公开招标,YQZB_TYPE as 邀请招标,JZXTP_TYPE as 竞争性谈判,JZXCS_TYPE as 竞争性磋商,DYLYCG_TYPE as 单一来源采购,XJ_TYPE as 询价,SORT_INFO");
                strSql.Append(" from");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGPMZX_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGPMZX_2016.PUR_STATISTICS_CODE");
                // The items table has no PROJECT_TYPE, so there is no union. A single filtered
                // select covers every stored row of the matching statistics code.
                strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and  STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
                // role "0" and "1" pick the Standard and Key data levels. Any other role returns
                // every level.
                if (role == "0")
                {
                    strSql.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.Standard.GetHashCode().ToString());
                }
                if (role == "1")
                {
                    strSql.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.Key.GetHashCode().ToString());
                }
                strSql.Append("  order by SORT_INFO ");
                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    DalBase.Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }

        /// <summary>
        /// 获取2016信息
        /// 重点统计数据中获取数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2016AllCentralizedPurchasingItemsData(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                level = EscapeSqlValue(level);
                pReportIndex = EscapeSqlValue(pReportIndex);
                period = EscapeSqlValue(period);
                year = EscapeSqlValue(year);
                unitCode = EscapeSqlValue(unitCode);
                execType = EscapeSqlValue(execType);

                strSql.Append("select ");
                strSql.Append(" PUR_ITEM_NAME as 品目,MEASURE_UNIT as 计量单位,PL_PURCHASE_COUNT as 批量采购数量,FPL_PURCHASE_COUNT as 非批量采购数量,PL_PURCHASE_SUM as 批量采购金额,FPL_PURCHASE_COUNT_SUM as 非批量采购金额,GKZB_TYPE as 公开招标,YQZB_TYPE as 邀请招标,JZXTP_TYPE as 竞争性谈判,JZXCS_TYPE as 竞争性磋商,DYLYCG_TYPE as 单一来源采购,XJ_TYPE as 询价,SORT_INFO");
                strSql.Append(" from");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGPMZX_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGPMZX_2016.PUR_STATISTICS_CODE");
                // The level argument replaces the role-based filter and STATE>0 is required. role
                // is accepted but not used.
                strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", period, year, type, pReportIndex, level, unitCode, execType);

                strSql.Append("  order by SORT_INFO ");
                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    DalBase.Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }


        /// <summary>
        /// 获取2016信息
        /// 重点统计数据中获取数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2016AllCentralizedPurchasingItemsData(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                level = EscapeSqlValue(level);
                pReportIndex = EscapeSqlValue(pReportIndex);
                period = EscapeSqlValue(period);
                year = EscapeSqlValue(year);
                unitCode = EscapeSqlValue(unitCode);
                code = EscapeSqlValue(code);
                execType = EscapeSqlValue(execType);

                strSql.Append("select ");
                strSql.Append(" PUR_ITEM_NAME as 品目,MEASURE_UNIT as 计量单位,PL_PURCHASE_COUNT as 批量采购数量,FPL_PURCHASE_COUNT as 非批量采购数量,PL_PURCHASE_SUM as 批量采购金额,FPL_PURCHASE_COUNT_SUM as 非批量采购金额,GKZB_TYPE as 公开招标,YQZB_TYPE as 邀请招标,JZXTP_TYPE as 竞争性谈判,JZXCS_TYPE as 竞争性磋商,DYLYCG_TYPE as 单一来源采购,XJ_TYPE as 询价,SORT_INFO");
                strSql.Append(" from");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGPMZX_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGPMZX_2016.PUR_STATISTICS_CODE");
                // This adds a match on one PUR_STATISTICS_CODE to the level filters, so only one
                // statistics record's items are returned.
                strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", period, year, type, pReportIndex, level, unitCode, code, execType);

                strSql.Append("  order by SORT_INFO ");
                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    DalBase.Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }
        #endregion


        #region Methods

        /// <summary>
        /// 2016新增关于协议定点表功能
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="pUnit"></param>
        /// <param name="execType"></param>
        /// <param name="isAll">是否是本单位</param>
        /// <returns></returns>
        public bool Add2016SupplyAgreementFixedProcurement(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // This regenerates the agreement/fixed-point items table for the statistics code. It
            // clears the old rows first, then inserts one row per item with a positive actual
            // amount.
            string SQL = @" delete from STA_GOV_BUY_XYDDZX_2016 " +
                     " where PUR_STATISTICS_CODE=@purStatisticsCode";

            QueryParameterCollection paramList = new QueryParameterCollection();
            paramList.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(SQL, paramList);
            DateTime? dtStart = null;
            DateTime? dtEnd = null;
            // The dates are derived exactly as in the items method: quarter, month or whole year,
            // with exclusive end dates. An unmatched type leaves them null.
            if (type == SysEnum.StatQuarter.Quarter.GetHashCode())
            {
                #region 获取季度
                switch (int.Parse(period))
                {
                    case (int)SysEnum.Quarter.First:
                        dtStart = Convert.ToDateTime(year + "-1-1 00:00");
                        dtEnd = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case (int)SysEnum.Quarter.Second:
                        dtStart = Convert.ToDateTime(year + "-4-1 00:00");
                        dtEnd = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case (int)SysEnum.Quarter.Third:
                        dtStart = Convert.ToDateTime(year + "-7-1 00:00");
                        dtEnd = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case (int)SysEnum.Quarter.Fourth:
                        dtStart = Convert.ToDateTime(year + "-10-1 00:00");
                        dtEnd = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
                #endregion
            }

            if (type == SysEnum.StatQuarter.Month.GetHashCode())
            {
                #region 获取月
                if (int.Parse(period) == 12)
                {
                    dtStart = Convert.ToDateTime(year + "-12-1 00:00");
                    dtEnd = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    dtStart = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    dtEnd = Convert.ToDateTime(year + "-" + ((int.Parse(period) + 1)).ToString() + "-1 00:00");
                }
                #endregion
            }

            if (type == SysEnum.StatQuarter.Year.GetHashCode())
            {
                #region 获取年
                dtStart = Convert.ToDateTime(year + "-1-1 00:00");
                dtEnd = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                #endregion
            }

            #region 循环处理记录
            try
            {
                string strIndex;
                // This value is passed as pReportIndex. In the agreement query only "05", "15" and
                // "25" add a cgje column, and "013" adds none.
                strIndex = "013";

                //业务数据
                DataTable dsBusinessData = Select2016SupplyAgreementFixedProcurement(strIndex, period, year, type, pUnit.PurUnitId, execType, isAll);
                // i numbers only inserted rows, so sort_info is contiguous from 1 in item-code
                // order.
                int i = 0;
                foreach (DataRow rowDetail in dsBusinessData.Rows)
                { 

                    // An empty actual amount, from an item with no matching records, counts as 0
                    // and fails the > 0 test below.
                    double scjesum = "".Equals(rowDetail["实际采购金额"].ToString()) ? 0 : double.Parse(rowDetail["实际采购金额"].ToString());
                   

                    // Only items with a positive total actual amount are stored.
                    if (scjesum > 0)
                    {

                        i++;

                        #region
                        SQL = "insert into STA_GOV_BUY_XYDDZX_2016 " +
                         "(ID,pur_statistics_code,sort_info,pur_item_name,pur_item_code,version,measure_unit,sjcg_purchase_count,sjcg_purchase_sum," +
                         "xygh_total,xygh_nlinebidding,ddcg_sum,remarks,pur_item_version,EXEC_STATE,v_start_date,v_end_date,statistic_type) " +
                         "values(@ID,@pur_statistics_code,@sort_info,@pur_item_name,@pur_item_code,@version,@measure_unit," +
                         "@sjcg_purchase_count,@sjcg_purchase_sum,@xygh_total,@xygh_nlinebidding,@ddcg_sum,@remarks,@pur_item_version,@EXEC_STATE,@v_start_date,@v_end_date,@statistic_type)";

                        paramList = new QueryParameterCollection();
                        paramList.Add("@ID", Guid.NewGuid().ToString("N"));
                        paramList.Add("@pur_statistics_code", purStatisticsCode);

                        paramList.Add("@sort_info", i);
                        paramList.Add("@pur_item_name", rowDetail["PUR_ITEM_NAME"].ToString());
                        paramList.Add("@pur_item_code", rowDetail["PUR_ITEM_CODE"].ToString());
                        paramList.Add("@version", rowDetail["VERSION"].ToString());
                        paramList.Add("@measure_unit", rowDetail["MEASURE_UNIT"].ToString());

                        paramList.Add("@sjcg_purchase_count", double.Parse(rowDetail["实际采购数量"].ToString()));
                        paramList.Add("@sjcg_purchase_sum", double.Parse( rowDetail["实际采购金额"].ToString()));
                        // The agreement total includes online bidding. For example, 协议供货 300 and
                        // 网上竞价 50 store xygh_total 350 and xygh_nlinebidding 50.
                        paramList.Add("@xygh_total", double.Parse(rowDetail["协议供货"].ToString())+double.Parse(rowDetail["网上竞价"].ToString()));
                        paramList.Add("@xygh_nlinebidding", double.Parse(rowDetail["网上竞价"].ToString()));
                        // The fixed-point amount is stored as computed. These parses, like the
                        // count above, expect numeric text for every row that passes the amount
                        // filter.
                        paramList.Add("@ddcg_sum", double.Parse(rowDetail["定点采购"].ToString()));

                        paramList.Add("@remarks", "");
                        paramList.Add("@pur_item_versionE", rowDetail["VERSION"].ToString());
                        paramList.Add("@EXEC_STATE", period);
                        paramList.Add("@v_start_date", dtStart);
                        paramList.Add("@v_end_date", dtEnd);
                        paramList.Add("@statistic_type", "1");

                        DataAccess.ExecuteNonQuery(SQL, paramList);
                        #endregion
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            #endregion

            return true;
        }

        /// <summary>
        /// 2016新增的获取信息
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2016SupplyAgreementFixedProcurement(string pReportIndex, string period, string year, int? type, string unitCode, string execType, bool isAll)
        {
            // This computes per leaf item the actual quantity and amount, and the amounts split
            // among agreement supply, online bidding and fixed-point purchasing.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                period = EscapeSqlValue(period);
                year = EscapeSqlValue(year);
                unitCode = EscapeSqlValue(unitCode);
                execType = EscapeSqlValue(execType);

                //获取时间
                string strData = year + "0" + period;
                
                // Sums are taken per item and version. Items without matching records keep null
                // sums, which the Add method treats as 0.
                strSql.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,A.VERSION,sum(B.实际采购数量f) as 实际采购数量,sum(实际采购金额f) as 实际采购金额,sum(协议供货f) as 协议供货,  sum(网上竞价f) as 网上竞价,sum(定点采购f) as 定点采购  ");
                strSql.Append("from (  ");

                strSql.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
                strSql.Append("VERSION from PURCHASE_ITEMS  where IS_LEAF='1' ) as A   ");

                strSql.Append("left join ");
                strSql.Append("(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");
            


                switch (pReportIndex)
                {
                    case "05":
                        strSql.Append("sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                        break;
                    case "15":
                        strSql.Append("sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje,");
                        break;
                    case "25":
                        strSql.Append("sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,");
                        break;

                }

                // Quantity and amount are counted for every record, whatever its mode. The mode
                // filter below still limits which records exist.
                strSql.Append("iif(IsNull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0.0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM) as 实际采购数量f, ");
                strSql.Append("iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum) as 实际采购金额f, ");





                // Each mode column holds the record's amount only when its Organ_Mode is the
                // matching code. cgfs006 is agreement supply, cgfs006001 online bidding and
                // cgfs007 fixed-point.
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");

                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 网上竞价f, ");

                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");



                strSql.Append("PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
                strSql.Append("((PRO_CON_INFO inner join ITEM_PROCINFO on");
                strSql.Append(" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
                strSql.Append(" inner join EXECUTESITUATION on");
                strSql.Append(" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
                strSql.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
                strSql.Append("");
                if (isAll)
                {
                    strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM<>'zzxs003' and EXECUTESITUATION.state='8' ");
                    if (type == 1)
                    {
                        strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + strData + "'");
                    }
                    else if (type == 3)//年
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strSql.AppendFormat("   and EXECUTESITUATION.TYPE='{0}'", execType);
                }
                else
                {
                    strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM<>'zzxs003' and  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + strData + "'");
                    }
                    else if (type == 3)//年
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strSql.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", unitCode, execType);
                }
                // Because only these three modes pass, and each record has exactly one of them,
                // 实际采购金额 for an item always equals 协议供货 + 网上竞价 + 定点采购.
                strSql.AppendFormat("  and   ExecuteSituation.Organ_Mode in ('cgfs006','cgfs006001','cgfs007') ");
                strSql.Append("  group by ExecuteSituation.IMPLEMENTATION_FORM,PRO_CON_INFO.ACTUAL_PURCHASE_NUM,PRO_CON_INFO.PRO_CON_INFOID,PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION ,ExecuteSituation.Organ_Form,PRO_CON_INFO.Actual_Purchase_Money_Sum,ExecuteSituation.Organ_Mode,ITEM_PROCINFO.PLACE_TYPE) as B  ");
                // This uses the same prefix and version match as the items query, with no
                // restriction to a fixed list of item codes. Any leaf item bought through these
                // modes can appear.
                strSql.Append("on ((len(A.PUR_ITEM_CODE)<=B.PUR_ITEM_CODE) and (A.PUR_ITEM_CODE=left(B.PUR_ITEM_CODE,len(A.PUR_ITEM_CODE)))) and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION)) group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,A.VERSION  order by A.PUR_ITEM_CODE");

                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    DalBase.Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }

        /// <summary>
        /// 获取2016信息
        /// 重点统计数据中获取数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2016SupplyAgreementFixedProcurement(string pReportIndex, string period, string year, int? type, string unitCode, string role, string  execType)
        {
            // This reads the stored agreement rows for one statistics context. role "0" or "1"
            // chooses the data level, and the result is ordered by sort_info.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                pReportIndex = EscapeSqlValue(pReportIndex);
                period = EscapeSqlValue(period);
                year = EscapeSqlValue(year);
                unitCode = EscapeSqlValue(unitCode);
                execType = EscapeSqlValue(execType);

                strSql.Append("select ");
                // XYGH_TOTAL already includes online bidding, so the 协议供货 heading returned here is
                // the combined figure.
                strSql.Append(" PUR_ITEM_NAME as 品目,MEASURE_UNIT as 计量单位,SJCG_PURCHASE_COUNT as 实际采购数量,SJCG_PURCHASE_SUM as 实际采购金额,XYGH_TOTAL as 协议供货,XYGH_NLINEBIDDING as 网上竞价,DDCG_SUM as 定点采购,SORT_INFO");
                strSql.Append(" from");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_XYDDZX_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_XYDDZX_2016.PUR_STATISTICS_CODE");
                strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and  STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
                if (role == "0")
                {
                    strSql.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.Standard.GetHashCode().ToString());
                }
                if (role == "1")
                {
                    strSql.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.Key.GetHashCode().ToString());
                }
                strSql.Append("  order by SORT_INFO ");
                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    DalBase.Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }

        /// <summary>
        /// 获取2016信息
        /// 重点统计数据中获取数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2016SupplyAgreementFixedProcurement(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // The level argument sets DATA_LEVEL directly and STATE>0 is required. role is not
            // used.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                level = EscapeSqlValue(level);
                pReportIndex = EscapeSqlValue(pReportIndex);
                period = EscapeSqlValue(period);
                year = EscapeSqlValue(year);
                unitCode = EscapeSqlValue(unitCode);
                execType = EscapeSqlValue(execType);

                strSql.Append("select ");
                strSql.Append(" PUR_ITEM_NAME as 品目,MEASURE_UNIT as 计量单位,SJCG_PURCHASE_COUNT as 实际采购数量,SJCG_PURCHASE_SUM as 实际采购金额,XYGH_TOTAL as 协议供货,XYGH_NLINEBIDDING as 网上竞价,DDCG_SUM as 定点采购,SORT_INFO");
                strSql.Append(" from");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_XYDDZX_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_XYDDZX_2016.PUR_STATISTICS_CODE");
                strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", period, year, type, pReportIndex, level, unitCode, execType);

                strSql.Append("  order by SORT_INFO ");
                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    DalBase.Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }


        /// <summary>
        /// 获取2016信息
        /// 重点统计数据中获取数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2016SupplyAgreementFixedProcurement(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            // This narrows the level-based read to one PUR_STATISTICS_CODE.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                level = EscapeSqlValue(level);
                pReportIndex = EscapeSqlValue(pReportIndex);
                period = EscapeSqlValue(period);
                year = EscapeSqlValue(year);
                unitCode = EscapeSqlValue(unitCode);
                code = EscapeSqlValue(code);
                execType = EscapeSqlValue(execType);

                strSql.Append("select ");
                strSql.Append(" PUR_ITEM_NAME as 品目,MEASURE_UNIT as 计量单位,SJCG_PURCHASE_COUNT as 实际采购数量,SJCG_PURCHASE_SUM as 实际采购金额,XYGH_TOTAL as 协议供货,XYGH_NLINEBIDDING as 网上竞价,DDCG_SUM as 定点采购,SORT_INFO");
                strSql.Append(" from");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_XYDDZX_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_XYDDZX_2016.PUR_STATISTICS_CODE");
                strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", period, year, type, pReportIndex, level, unitCode, code, execType);

                strSql.Append("  order by SORT_INFO ");
                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    DalBase.Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }
        #endregion


        /// (API整合的新增方法)
        /// <summary>
        /// 自动生成一年集中采购统计表信息
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="pUnit"></param>
        /// <returns></returns>
        public  bool AddAutoReport(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // This is the dispatcher. year must parse as an integer, or int.Parse throws before
            // anything is written.
            bool retFlag = true;//添加返回标识

            //2016版之前的数据不在统一统计，直接返回执行完成
            if (int.Parse(year) < 2016)
            {
                // Years before 2016 return success without touching any table.
                return true;
            }

            // 2016 uses this class's three tables. Every later year goes through the default
            // branch to the 2017 implementation.
            switch (int.Parse(year))
            {

                case 2016:
                    // Month statistics are not generated in either branch. They return success
                    // with nothing written.
                    if (type == SysEnum.StatQuarter.Month.GetHashCode())
                    {
                        return true;
                    }
                    retFlag = AddAutoReport2016(purStatisticsCode, period, year, type, pUnit, execType, isAll);
                    break;
                default:
                    if (type == SysEnum.StatQuarter.Month.GetHashCode())
                    {
                        return true;
                    }
                    // For example, year "2018" with quarter statistics reaches this call and is
                    // generated by the 2017 class.
                    retFlag = AddAutoReport2017(purStatisticsCode, period, year, type, pUnit, execType, isAll);
                    break;
            }

            return retFlag;
        }

        /// (API整合的新增方法)
        /// <summary>
        /// 2016 自动生成一年集中采购统计表信息
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="pUnit"></param>
        /// <returns></returns>
        public bool AddAutoReport2016(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {

            // The three tables are generated in a fixed order: summary, main items, then
            // agreement/fixed-point. A false result stops the sequence. An exception from any step
            // skips the later tables, and the tables already regenerated stay as they are.
            bool retFlag;


            //2016 的统计表
            retFlag = Add2016CentralizedGovOrgFormInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!retFlag)
            {
                return retFlag;
            }
            //2016 的主要品目表
            retFlag = Add2016AllCentralizedPurchasingItemsData(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!retFlag)
            {
                return retFlag;
            }
            //2016 的协议定点表
            retFlag = Add2016SupplyAgreementFixedProcurement(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!retFlag)
            {
                return retFlag;
            }

            return retFlag;

        }


        /// (API整合的新增方法)
        /// <summary>
        /// 2017 自动生成一年集中采购统计表信息
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="pUnit"></param>
        /// <returns></returns>
        public bool AddAutoReport2017(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // The 2017 class is built on this instance's DataAccess, so both classes use the same
            // data access object.
            CentralizedPurchasingReport2017Dal tmpDal= new CentralizedPurchasingReport2017Dal(DataAccess);
             bool retFlag=    tmpDal.AddAutoReport2017(purStatisticsCode,  period,  year,  type,  pUnit,  execType,  isAll);
            return retFlag;
        }

        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Single quotes are doubled so the value stays inside a quoted SQL literal. For
            // example, a'b becomes a''b. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
