/*
 * Moves procurement statistics reports between the database and a ReportData container, and passes
 * most other calls straight to one StaStatisticsCodeDal created in the constructor. SelectExpData
 * reads a set of report headers and their detail tables into the container. For each report it
 * matches the PUR_STATISTICS_CODE column against a quoted IN list or a bound parameter.
 * ImportReportData writes a container back under one SingleTransaction: it upserts headers by
 * code, clears each code's detail rows and reinserts the container's rows, then upserts the Cen
 * rows by Id. Every detail Dal either method creates is built on the header Dal's DataAccess, so
 * all their statements go through that one access object.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
namespace ZENROVIA.Financial.Bll
{
	// Table:STA_STATISTICS_CODE
    /// <summary>
    /// StaStatisticsCodeBll业务逻辑层。
    /// </summary>
	public partial class StaStatisticsCodeBll
	{	
	    /// <summary>
	    /// The one data-access object behind every member. Its DataAccess is also what
	    /// SelectExpData and ImportReportData hand to each detail Dal they build, and what
	    /// ImportReportData opens, wraps in a transaction and closes.
	    /// </summary>
	    private StaStatisticsCodeDal _staStatisticsCodeDal;
	   /// <summary>
	   /// Returns the Dal's table as it comes, with no filtering or reshaping in this layer.
	   /// </summary>
	   public DataTable SelectInfoByModel(StaStatisticsCodeModel model)
       {
           return _staStatisticsCodeDal.SelectInfoByModel(model);
       }
       /// <summary>
       /// Same query with an extra tree-code argument passed on untouched; both overloads return
       /// the Dal's table directly.
       /// </summary>
       public DataTable SelectInfoByModel(StaStatisticsCodeModel model, string BUG_RAL_TREE_CODE)
	   {
	       return _staStatisticsCodeDal.SelectInfoByModel(model, BUG_RAL_TREE_CODE);
	   }

       /// <summary>
       /// 修改表单状态
       /// </summary>
       /// <param name="pModel">Model</param>
       /// <param name="from">修改前的状态</param>
       /// <param name="to">修改后的状态</param>
       public void ChangeStateByModel(StaStatisticsCodeModel pModel,StaStatisticsCodeModel pToModel, ZENROVIA.Comm.SysEnum.ReportState from, ZENROVIA.Comm.SysEnum.ReportState to)
       {
           // Passes both models and the before/after ReportState values to the Dal in the order
           // received. There is no result flag, so a caller learns nothing here about whether any
           // row changed state.
           _staStatisticsCodeDal.ChangeStateByModel(pModel,pToModel, from, to);
       }
       /// <summary>
       /// The two-argument form forwards the report model and unit unchanged and returns the Dal's
       /// success flag.
       /// </summary>
       public bool AddAutoReportByModel(StaStatisticsCodeModel pModel, PurchaseUnitModel pUnit)
       {
           return _staStatisticsCodeDal.AddAutoReportByModel(pModel, pUnit);
       }
        /// <summary>
        /// isManager is forwarded as given, but the fourth Dal argument is always false in this
        /// overload, so callers of this Bll cannot set it.
        /// </summary>
        public bool AddAutoReportByModel(StaStatisticsCodeModel pModel, PurchaseUnitModel pUnit,bool isManager)
       {
           return _staStatisticsCodeDal.AddAutoReportByModel(pModel, pUnit,isManager,false);
       }
       /// <summary>
       /// Forwards the model and returns the Dal's flag; this layer does no validation of its own.
       /// </summary>
       public bool AddAdditionReportByModel(StaStatisticsCodeModel pModel)
       {
           return _staStatisticsCodeDal.AddAdditionReportByModel(pModel);
       }
       /// <summary>
       /// Deletion is left entirely to the Dal; the bool reports the Dal's outcome.
       /// </summary>
       public bool DeleteReportByModel(StaStatisticsCodeModel pModel)
       {
           return _staStatisticsCodeDal.DeleteReportByModel(pModel);
       }
       /// <summary>
       /// Unlike the add and delete calls, this gives the caller no result flag.
       /// </summary>
       public void RecieveReportByModel(StaStatisticsCodeModel pModel)
       {
           _staStatisticsCodeDal.RecieveReportByModel(pModel);
       }
       /// <summary>
       /// Returns the Dal's report table unchanged.
       /// </summary>
       public DataTable SelectReportInfoByModel(StaStatisticsCodeModel model)
       {
           return _staStatisticsCodeDal.SelectReportInfoByModel(model);
       }

       /// <summary>
       /// 填报
       /// </summary>
       /// <param name="pModel"></param>
       /// <param name="ReportUnit"></param>
       /// <returns></returns>
       public bool SummaryReport(StaStatisticsCodeModel pModel,PurchaseUnitModel ReportUnit)
       {
           // Hands the report and the reporting unit to the Dal and returns its result. The
           // overload below adds a list of chosen rows, and SummaryReportAll uses a separate Dal
           // method.
           return _staStatisticsCodeDal.SummaryReport(pModel,ReportUnit);
       }

       public bool SummaryReport(StaStatisticsCodeModel pModel, PurchaseUnitModel ReportUnit,List<DataRow> selList)
	   {
	       // The caller's row list is a reference type, so the Dal receives the same List object
	       // the caller holds, not a copy.
	       return _staStatisticsCodeDal.SummaryReport(pModel, ReportUnit,selList);
	   }

	   public bool SummaryReportAll(StaStatisticsCodeModel pModel, PurchaseUnitModel ReportUnit)
       {
           // Takes no row list and calls a different Dal method from both SummaryReport overloads.
           return _staStatisticsCodeDal.SummaryReportAll(pModel, ReportUnit);
       }

       public StaStatisticsCodeModel DataRowToModel(DataRow dr)
        {
            // Lets callers map a row from the tables above into a model using the Dal's column
            // mapping, so no second mapping lives in this layer.
            return _staStatisticsCodeDal.DataRowToModel(dr);
        }


        /// <summary>
        /// 加载影响力数据库
        /// </summary>
        public void SelectExpData(ReportData data, DataRowCollection applyList)
        {
            //保存表单编号列表
            StringBuilder StaStatisticsCodeList = new StringBuilder();
            // Each row of applyList names one report by its PUR_STATISTICS_CODE column. One pass
            // builds the quoted IN list and collects the header models.
            foreach (DataRow dr in applyList)
            {
                // ToString on a DBNull cell returns an empty string, so a null code enters the
                // list as '' rather than throwing.
                string purStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString();
                // Single quotes are doubled so each code stays one SQL literal. For example, codes
                // A1 and O'B build 'A1','O''B', and the loop leaves a trailing comma that is
                // trimmed after it.
                StaStatisticsCodeList.AppendFormat("'{0}',", purStatisticsCode.Replace("'", "''"));

                //政府级采购双重统计表
                StaStatisticsCodeModel steStatisticsCodeModel = _staStatisticsCodeDal.SelectOneByPrimary(purStatisticsCode);
                // A code with no header row stays in the IN list, so its detail rows are still
                // loaded below even though no header model is added for it.
                if (steStatisticsCodeModel != null)
                {
                    // Appends to whatever data.StaStatisticsCodeList already holds. The per-code
                    // loop further down walks this whole list, including any models present before
                    // the call.
                    data.StaStatisticsCodeList.Add(steStatisticsCodeModel);
                }
            }
            // Drops the trailing comma. applyList needs at least one row: with none the builder is
            // empty, and Remove(-1, 1) throws ArgumentOutOfRangeException before any detail query
            // runs.
            StaStatisticsCodeList.Remove(StaStatisticsCodeList.Length - 1, 1);


            // Reused for each detail query in turn; each query assigns a fresh table.
            DataTable table;
            // Each detail Dal is built on the header Dal's DataAccess, so the rows it maps and the
            // per-code selects it runs come through the same access object.
            StaGovBuyBusDal staGovBuyBusDal = new StaGovBuyBusDal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyComputerDal staGovBuyComputerDal = new StaGovBuyComputerDal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyEnergyDal staGovBuyEnergyDal = new StaGovBuyEnergyDal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyEnvDal staGovBuyEnvDal = new StaGovBuyEnvDal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyFundDal staGovBuyFundDal = new StaGovBuyFundDal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyOtherDal staGovBuyOtherDal = new StaGovBuyOtherDal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyStatisticsDal staGovBuyStatisticsDal = new StaGovBuyStatisticsDal(_staStatisticsCodeDal.DataAccess);
            StaGovImportantItemDal staGovImportantItemDal = new StaGovImportantItemDal(_staStatisticsCodeDal.DataAccess);

            // The 2015 and 2016 Dals follow the same pattern. The PPP, buyer, expand and supplier
            // Dals run per-code selects, while the rest only map rows from the IN-list queries.
            StaGovBuyBus2015Dal staGovBuyBus2015Dal = new StaGovBuyBus2015Dal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyComputer2015Dal staGovBuyComputer2015Dal = new StaGovBuyComputer2015Dal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyEnergy2015Dal staGovBuyEnergy2015Dal = new StaGovBuyEnergy2015Dal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyEnv2015Dal staGovBuyEnv2015Dal = new StaGovBuyEnv2015Dal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyFund2015Dal staGovBuyFund2015Dal = new StaGovBuyFund2015Dal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyOther2015Dal staGovBuyOther2015Dal = new StaGovBuyOther2015Dal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyStatistics2015Dal staGovBuyStatistics2015Dal = new StaGovBuyStatistics2015Dal(_staStatisticsCodeDal.DataAccess);
            StaGovImportantItem2015Dal staGovImportantItem2015Dal = new StaGovImportantItem2015Dal(_staStatisticsCodeDal.DataAccess);
            StaGovServiceItem2015Dal staGovServiceItem2015Dal = new StaGovServiceItem2015Dal(_staStatisticsCodeDal.DataAccess);
            StaGovServiceItemHjDal staGovServiceItemHjDal = new StaGovServiceItemHjDal(_staStatisticsCodeDal.DataAccess);
            StaPppMode2015Dal staPppMode2015Dal = new StaPppMode2015Dal(_staStatisticsCodeDal.DataAccess);
            StaPurBuyerinfo2015Dal staPurBuyerinfo2015Dal = new StaPurBuyerinfo2015Dal(_staStatisticsCodeDal.DataAccess);
            StaPurExpandinfo2015Dal staPurExpandinfo2015Dal = new StaPurExpandinfo2015Dal(_staStatisticsCodeDal.DataAccess);
            StaPurSupplier2015Dal staPurSupplier2015Dal = new StaPurSupplier2015Dal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyCgpmzx2016Dal staGovBuyCgpmzx2016Dal = new StaGovBuyCgpmzx2016Dal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyCgsstj2016Dal staGovBuyCgsstj2016Dal = new StaGovBuyCgsstj2016Dal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyFund2016Dal staGovBuyFund2016Dal = new StaGovBuyFund2016Dal(_staStatisticsCodeDal.DataAccess);
            StaGovBuyXyddzx2016Dal staGovBuyXyddzx2016Dal = new StaGovBuyXyddzx2016Dal(_staStatisticsCodeDal.DataAccess);

            CenProExecDal prodal = new CenProExecDal(_staStatisticsCodeDal.DataAccess);
            CenGoodExecDal gooddal = new CenGoodExecDal(_staStatisticsCodeDal.DataAccess);
            CenPurExecDal purdal = new CenPurExecDal(_staStatisticsCodeDal.DataAccess);

            // Each IN-list query has the same shape: the quoted code list goes into the statement
            // text, and Tables[0] of the returned DataSet holds the matching rows. These first
            // tables have no ORDER BY, so rows come in whatever order the database returns.
            string sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_BUS WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
            // Only the first table of the result is read.
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            // Every matching row becomes one model in the vehicle list; an empty table leaves the
            // list as it was.
            foreach (DataRow dr in table.Rows)
            {
                //车辆部分
                data.StaGovBuyBusList.Add(staGovBuyBusDal.DataRowToModel(dr));
            }

            // Same IN list, next table; rows are appended to the computer list.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_COMPUTER WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                //计算机品目
                data.StaGovBuyComputerList.Add(staGovBuyComputerDal.DataRowToModel(dr));
            }

            // Energy-saving rows, read with the same unsorted IN-list query.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_ENERGY WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                //节能产品
                data.StaGovBuyEnergyList.Add(staGovBuyEnergyDal.DataRowToModel(dr));
            }

            // Environmental-label rows, appended in returned order.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_ENV WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                //环境标志
                data.StaGovBuyEnvList.Add(staGovBuyEnvDal.DataRowToModel(dr));
            }

            // Fund rows for all listed codes go into one list, with codes mixed in returned order.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_FUND WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                //基金会
                data.StaGovBuyFundList.Add(staGovBuyFundDal.DataRowToModel(dr));
            }

            // Other-procurement rows, same pattern.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_OTHER WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                //其他政府采购
                data.StaGovBuyOtherList.Add(staGovBuyOtherDal.DataRowToModel(dr));
            }

            // Procurement information rows, same pattern.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_STATISTICS WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                //政府采购信息
                data.StaGovBuyStatisticsList.Add(staGovBuyStatisticsDal.DataRowToModel(dr));
            }

            // Key project rows; this is the last unsorted table.
            sqlstr = string.Format("SELECT * FROM STA_GOV_IMPORTANT_ITEM WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                //重点项目目录
                data.StaGovImportantItemList.Add(staGovImportantItemDal.DataRowToModel(dr));
            }

            // From the 2015 tables on, each query sorts by SORT_INFO across all codes at once.
            // Rows from different reports are therefore interleaved by SORT_INFO rather than
            // grouped by code: with codes A and B, the order can be A's 1, B's 1, A's 2.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_BUS_2015 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                // Rows are appended, never replacing list contents, so rows already in the
                // ReportData stay ahead of these.
                data.StaGovBuyBus2015List.Add(staGovBuyBus2015Dal.DataRowToModel(dr));
            }

            // Computer rows, sorted by SORT_INFO across all listed codes.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_COMPUTER_2015 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovBuyComputer2015List.Add(staGovBuyComputer2015Dal.DataRowToModel(dr));
            }

            // Energy rows, same sorted form.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_ENERGY_2015 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovBuyEnergy2015List.Add(staGovBuyEnergy2015Dal.DataRowToModel(dr));
            }

            // Environmental-label rows, same sorted form.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_ENV_2015 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovBuyEnv2015List.Add(staGovBuyEnv2015Dal.DataRowToModel(dr));
            }

            // Fund rows, same sorted form.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_FUND_2015 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovBuyFund2015List.Add(staGovBuyFund2015Dal.DataRowToModel(dr));
            }

            // Other rows, same sorted form.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_OTHER_2015 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovBuyOther2015List.Add(staGovBuyOther2015Dal.DataRowToModel(dr));
            }

            // Statistics rows, same sorted form.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_STATISTICS_2015 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovBuyStatistics2015List.Add(staGovBuyStatistics2015Dal.DataRowToModel(dr));
            }

            // Key project rows, same sorted form.
            sqlstr = string.Format("SELECT * FROM STA_GOV_IMPORTANT_ITEM_2015 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovImportantItem2015List.Add(staGovImportantItem2015Dal.DataRowToModel(dr));
            }

            // Service item rows, same sorted form.
            sqlstr = string.Format("SELECT * FROM STA_GOV_SERVICE_ITEM_2015 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovServiceItem2015List.Add(staGovServiceItem2015Dal.DataRowToModel(dr));
            }

            // This table's name has no year suffix, but it is read with the same sorted IN-list
            // query as the 2015 tables.
            sqlstr = string.Format("SELECT * FROM STA_GOV_SERVICE_ITEM_HJ WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovServiceItemHjList.Add(staGovServiceItemHjDal.DataRowToModel(dr));
            }

            // The PPP mode, buyer, expand and supplier rows are read one selected report code at
            // a time, as the import replaces them.
            foreach (StaStatisticsCodeModel model in data.StaStatisticsCodeList)
            {
                // A fresh parameter collection per header, shared by that header's four selects.
                QueryParameterCollection codeCol = new QueryParameterCollection();
                // The code is bound as a parameter here rather than placed in the SQL text, so it
                // is used as stored without quote doubling.
                codeCol.Add("@PUR_STATISTICS_CODE", model.PurStatisticsCode);
                // Only the PPP select sorts by SORT_INFO; buyer, expand and supplier rows come
                // back in database order.
                foreach (DataRow dr in staPppMode2015Dal.SelectByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE ORDER BY SORT_INFO", codeCol).Rows)
                    data.StaPppMode2015List.Add(staPppMode2015Dal.DataRowToModel(dr));
                // Buyer rows for this code only; they are appended after those of earlier codes,
                // so this list is grouped by code.
                foreach (DataRow dr in staPurBuyerinfo2015Dal.SelectByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", codeCol).Rows)
                    data.StaPurBuyerinfo2015List.Add(staPurBuyerinfo2015Dal.DataRowToModel(dr));
                // Expand rows, grouped by code in header-list order.
                foreach (DataRow dr in staPurExpandinfo2015Dal.SelectByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", codeCol).Rows)
                    data.StaPurExpandinfo2015List.Add(staPurExpandinfo2015Dal.DataRowToModel(dr));
                // Supplier rows, grouped by code in header-list order.
                foreach (DataRow dr in staPurSupplier2015Dal.SelectByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", codeCol).Rows)
                    data.StaPurSupplier2015List.Add(staPurSupplier2015Dal.DataRowToModel(dr));
            }

            // The 2016 tables are read after the per-code loop, with the same IN list and
            // SORT_INFO order as the 2015 tables.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_CGPMZX_2016 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovBuyCgpmzx2016List.Add(staGovBuyCgpmzx2016Dal.DataRowToModel(dr));
            }
            // Same sorted IN-list form for the next 2016 table.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_CGSSTJ_2016 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovBuyCgsstj2016List.Add(staGovBuyCgsstj2016Dal.DataRowToModel(dr));
            }
            // 2016 fund rows, same sorted form.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_FUND_2016 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovBuyFund2016List.Add(staGovBuyFund2016Dal.DataRowToModel(dr));
            }

            // The last 2016 table; after it the container holds every table this method reads.
            sqlstr = string.Format("SELECT * FROM STA_GOV_BUY_XYDDZX_2016 WHERE PUR_STATISTICS_CODE In({0}) ORDER BY SORT_INFO", StaStatisticsCodeList.ToString());
            table = _staStatisticsCodeDal.DataAccess.ExecuteDataset(sqlstr).Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                data.StaGovBuyXyddzx2016List.Add(staGovBuyXyddzx2016Dal.DataRowToModel(dr));
            }

        }

        /// <summary>
        /// 导入影响力数据库
        /// </summary>
        public bool ImportReportData(ReportData data)
        {
            // A null container is rejected before any connection is opened. An empty header list
            // is not rejected: it leads to a commit with no writes.
            if (data == null)
            {
                throw new ArgumentNullException();
            }
            // Starts true and is chained through every checked write. Once any Dal call returns
            // false, later writes are skipped and the end of the try calls Rollback instead of
            // Commit.
            bool success = true;
            // Declared outside the try so the catch can tell whether a transaction object was ever
            // created. If Open throws, st is still null and no rollback is tried.
            SingleTransaction st = null;
            try
            {
                // Opened here and closed in the finally block. Every Dal below is built on this
                // same DataAccess.
                _staStatisticsCodeDal.DataAccess.Open();
                // Begin comes after Open, on the same DataAccess that all the Dals use.
                st = new SingleTransaction(_staStatisticsCodeDal.DataAccess);
                st.Begin();

                //保存表单编号列表
                StringBuilder StaStatisticsCodeList = new StringBuilder();

                // The whole import, including the Cen lists at the end, runs only when there is at
                // least one header. With none the method goes straight to Commit and returns true.
                if (data.StaStatisticsCodeList != null && data.StaStatisticsCodeList.Count > 0)
                {
                    // Each detail Dal is created on the header Dal's DataAccess, so its deletes
                    // and inserts go through the connection opened above.
                    StaGovBuyBusDal staGovBuyBusDal = new StaGovBuyBusDal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyComputerDal staGovBuyComputerDal = new StaGovBuyComputerDal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyEnergyDal staGovBuyEnergyDal = new StaGovBuyEnergyDal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyEnvDal staGovBuyEnvDal = new StaGovBuyEnvDal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyFundDal staGovBuyFundDal = new StaGovBuyFundDal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyOtherDal staGovBuyOtherDal = new StaGovBuyOtherDal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyStatisticsDal staGovBuyStatisticsDal = new StaGovBuyStatisticsDal(_staStatisticsCodeDal.DataAccess);
                    StaGovImportantItemDal staGovImportantItemDal = new StaGovImportantItemDal(_staStatisticsCodeDal.DataAccess);

                    StaGovBuyBus2015Dal staGovBuyBus2015Dal = new StaGovBuyBus2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyComputer2015Dal staGovBuyComputer2015Dal = new StaGovBuyComputer2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyEnergy2015Dal staGovBuyEnergy2015Dal = new StaGovBuyEnergy2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyEnv2015Dal staGovBuyEnv2015Dal = new StaGovBuyEnv2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyFund2015Dal staGovBuyFund2015Dal = new StaGovBuyFund2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyOther2015Dal staGovBuyOther2015Dal = new StaGovBuyOther2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyStatistics2015Dal staGovBuyStatistics2015Dal = new StaGovBuyStatistics2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovImportantItem2015Dal staGovImportantItem2015Dal = new StaGovImportantItem2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovServiceItem2015Dal staGovServiceItem2015Dal = new StaGovServiceItem2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovServiceItemHjDal staGovServiceItemHjDal = new StaGovServiceItemHjDal(_staStatisticsCodeDal.DataAccess);
                    StaPppMode2015Dal staPppMode2015Dal = new StaPppMode2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaPurBuyerinfo2015Dal staPurBuyerinfo2015Dal = new StaPurBuyerinfo2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaPurExpandinfo2015Dal staPurExpandinfo2015Dal = new StaPurExpandinfo2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaPurSupplier2015Dal staPurSupplier2015Dal = new StaPurSupplier2015Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyCgpmzx2016Dal staGovBuyCgpmzx2016Dal = new StaGovBuyCgpmzx2016Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyCgsstj2016Dal staGovBuyCgsstj2016Dal = new StaGovBuyCgsstj2016Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyFund2016Dal staGovBuyFund2016Dal = new StaGovBuyFund2016Dal(_staStatisticsCodeDal.DataAccess);
                    StaGovBuyXyddzx2016Dal staGovBuyXyddzx2016Dal = new StaGovBuyXyddzx2016Dal(_staStatisticsCodeDal.DataAccess);

                    // The three Cen Dals are used near the end to upsert by Id, rather than to
                    // delete and reinsert by code.
                    CenProExecDal prodal = new CenProExecDal(_staStatisticsCodeDal.DataAccess);
                    CenGoodExecDal gooddal = new CenGoodExecDal(_staStatisticsCodeDal.DataAccess);
                    CenPurExecDal purdal = new CenPurExecDal(_staStatisticsCodeDal.DataAccess);

                    // Header pass: builds the quoted IN list and upserts each header.
                    foreach (StaStatisticsCodeModel model in data.StaStatisticsCodeList)
                    {
                        // Stops at the first failed header write. The check comes before the
                        // append, so the failed model's code is already in the IN list but later
                        // codes are not. With headers A, B and C and B failing, the list is
                        // 'A','B'.
                        if (!success)
                        {
                            break;
                        }

                        // A null code is appended as '' so Replace is never called on null. Quotes
                        // are doubled as in SelectExpData.
                        StaStatisticsCodeList.AppendFormat("'{0}',", (model.PurStatisticsCode ?? string.Empty).Replace("'", "''"));

                        //政府采购操作类
                        StaStatisticsCodeModel satModel = _staStatisticsCodeDal.SelectOneByPrimary(model.PurStatisticsCode);
                        if (satModel != null)
                        {
                            success = _staStatisticsCodeDal.Update(model);
                        }
                        else
                        {
                            success = _staStatisticsCodeDal.Insert(model);
                        }
                    }
                    // Trims the trailing comma. The guard above means at least one code was
                    // appended, so the builder holds at least three characters here (even an empty
                    // code gives '',).
                    StaStatisticsCodeList.Remove(StaStatisticsCodeList.Length - 1, 1);

                    // These detail deletes run whether or not the header pass succeeded; a failure
                    // still ends in Rollback rather than Commit. Each statement removes every row
                    // of the listed codes, so the inserts below replace the stored rows instead of
                    // adding to them.
                    string sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_BUS WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_COMPUTER WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_ENERGY WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_ENV WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_FUND WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_OTHER WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_STATISTICS WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_IMPORTANT_ITEM WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    // The 2015, service, HJ and 2016 tables are cleared with the same IN list; the
                    // four per-code tables follow in the next loop.
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_BUS_2015 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_COMPUTER_2015 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_ENERGY_2015 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_ENV_2015 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_FUND_2015 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_OTHER_2015 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_STATISTICS_2015 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_IMPORTANT_ITEM_2015 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_SERVICE_ITEM_2015 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_SERVICE_ITEM_HJ WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_CGPMZX_2016 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_CGSSTJ_2016 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_FUND_2016 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    sqlstr = string.Format("DELETE * FROM STA_GOV_BUY_XYDDZX_2016 WHERE PUR_STATISTICS_CODE In({0}) ", StaStatisticsCodeList.ToString());
                    _staStatisticsCodeDal.DataAccess.ExecuteNonQuery(sqlstr);
                    // The PPP mode, buyer, expand and supplier rows are replaced the same way, one
                    // imported report code at a time.
                    foreach (StaStatisticsCodeModel model in data.StaStatisticsCodeList)
                    {
                        // One bound parameter collection per header, reused for its four deletes.
                        // This loop does not check success, so it clears every code in the
                        // container, including codes after a failed header.
                        QueryParameterCollection codeCol = new QueryParameterCollection();
                        codeCol.Add("@PUR_STATISTICS_CODE", model.PurStatisticsCode);
                        // The results of DeleteByCondation are not assigned to success, so these
                        // deletes never stop the import by returning false.
                        staPppMode2015Dal.DeleteByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", codeCol);
                        staPurBuyerinfo2015Dal.DeleteByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", codeCol);
                        staPurExpandinfo2015Dal.DeleteByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", codeCol);
                        staPurSupplier2015Dal.DeleteByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", codeCol);
                    }

                    // Each detail list is inserted only while success holds.
                    // ObjectExtra.IsNullOrDBNull skips a missing list and any null entry.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyBusList))
                    {
                        foreach (StaGovBuyBusModel model in data.StaGovBuyBusList)
                        {
                            // The per-item success check stops inserts after the first false
                            // without leaving the loop. For a 100-row list whose third insert
                            // fails, rows 1 and 2 are written and the remaining 97 iterations call
                            // no Insert.
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyBusDal.Insert(model);
                        }
                    }

                    // Computer rows, inserted with the same gate; tables are refilled in the order
                    // they were cleared.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyComputerList))
                    {
                        foreach (StaGovBuyComputerModel model in data.StaGovBuyComputerList)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyComputerDal.Insert(model);
                        }
                    }
                    // Energy rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyEnergyList))
                    {
                        foreach (StaGovBuyEnergyModel model in data.StaGovBuyEnergyList)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyEnergyDal.Insert(model);
                        }
                    }
                    // Environmental-label rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyEnvList))
                    {
                        foreach (StaGovBuyEnvModel model in data.StaGovBuyEnvList)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyEnvDal.Insert(model);
                        }
                    }
                    // Fund rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyFundList))
                    {
                        foreach (StaGovBuyFundModel model in data.StaGovBuyFundList)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyFundDal.Insert(model);
                        }
                    }
                    // Other rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyOtherList))
                    {
                        foreach (StaGovBuyOtherModel model in data.StaGovBuyOtherList)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyOtherDal.Insert(model);
                        }
                    }
                    // Statistics rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyStatisticsList))
                    {
                        foreach (StaGovBuyStatisticsModel model in data.StaGovBuyStatisticsList)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyStatisticsDal.Insert(model);
                        }
                    }
                    // Key project rows; the last of the unsuffixed tables.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovImportantItemList))
                    {
                        foreach (StaGovImportantItemModel model in data.StaGovImportantItemList)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovImportantItemDal.Insert(model);
                        }
                    }

                    // 2015 lists are inserted in list order, so rows read by SelectExpData go back
                    // in their SORT_INFO order.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyBus2015List))
                    {
                        foreach (StaGovBuyBus2015Model model in data.StaGovBuyBus2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyBus2015Dal.Insert(model);
                        }
                    }
                    // 2015 computer rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyComputer2015List))
                    {
                        foreach (StaGovBuyComputer2015Model model in data.StaGovBuyComputer2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyComputer2015Dal.Insert(model);
                        }
                    }
                    // 2015 energy rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyEnergy2015List))
                    {
                        foreach (StaGovBuyEnergy2015Model model in data.StaGovBuyEnergy2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyEnergy2015Dal.Insert(model);
                        }
                    }
                    // 2015 environmental-label rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyEnv2015List))
                    {
                        foreach (StaGovBuyEnv2015Model model in data.StaGovBuyEnv2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyEnv2015Dal.Insert(model);
                        }
                    }
                    // 2015 fund rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyFund2015List))
                    {
                        foreach (StaGovBuyFund2015Model model in data.StaGovBuyFund2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyFund2015Dal.Insert(model);
                        }
                    }
                    // 2015 other rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyOther2015List))
                    {
                        foreach (StaGovBuyOther2015Model model in data.StaGovBuyOther2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyOther2015Dal.Insert(model);
                        }
                    }
                    // 2015 statistics rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyStatistics2015List))
                    {
                        foreach (StaGovBuyStatistics2015Model model in data.StaGovBuyStatistics2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyStatistics2015Dal.Insert(model);
                        }
                    }
                    // 2015 key project rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovImportantItem2015List))
                    {
                        foreach (StaGovImportantItem2015Model model in data.StaGovImportantItem2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovImportantItem2015Dal.Insert(model);
                        }
                    }
                    // 2015 service item rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovServiceItem2015List))
                    {
                        foreach (StaGovServiceItem2015Model model in data.StaGovServiceItem2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovServiceItem2015Dal.Insert(model);
                        }
                    }
                    // HJ service rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovServiceItemHjList))
                    {
                        foreach (StaGovServiceItemHjModel model in data.StaGovServiceItemHjList)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovServiceItemHjDal.Insert(model);
                        }
                    }
                    // The per-code tables cleared in the loop above are refilled here from the
                    // container's lists.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaPppMode2015List))
                    {
                        foreach (StaPppMode2015Model model in data.StaPppMode2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staPppMode2015Dal.Insert(model);
                        }
                    }
                    // Buyer rows, refilled with the same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaPurBuyerinfo2015List))
                    {
                        foreach (StaPurBuyerinfo2015Model model in data.StaPurBuyerinfo2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staPurBuyerinfo2015Dal.Insert(model);
                        }
                    }
                    // Expand rows, refilled with the same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaPurExpandinfo2015List))
                    {
                        foreach (StaPurExpandinfo2015Model model in data.StaPurExpandinfo2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staPurExpandinfo2015Dal.Insert(model);
                        }
                    }
                    // Supplier rows, the last of the per-code tables.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaPurSupplier2015List))
                    {
                        foreach (StaPurSupplier2015Model model in data.StaPurSupplier2015List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staPurSupplier2015Dal.Insert(model);
                        }
                    }
                    // 2016 lists come last among the detail tables, matching the delete order.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyCgpmzx2016List))
                    {
                        foreach (StaGovBuyCgpmzx2016Model model in data.StaGovBuyCgpmzx2016List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyCgpmzx2016Dal.Insert(model);
                        }
                    }
                    // 2016 rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyCgsstj2016List))
                    {
                        foreach (StaGovBuyCgsstj2016Model model in data.StaGovBuyCgsstj2016List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyCgsstj2016Dal.Insert(model);
                        }
                    }
                    // 2016 fund rows, same gate.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyFund2016List))
                    {
                        foreach (StaGovBuyFund2016Model model in data.StaGovBuyFund2016List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyFund2016Dal.Insert(model);
                        }
                    }
                    // Last detail table; after this only the Cen upserts remain.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.StaGovBuyXyddzx2016List))
                    {
                        foreach (StaGovBuyXyddzx2016Model model in data.StaGovBuyXyddzx2016List)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                                success = staGovBuyXyddzx2016Dal.Insert(model);
                        }
                    }


                    // The Cen lists are not cleared beforehand. Each row is looked up by Id, then
                    // updated if present or inserted if not, so stored rows absent from the
                    // container are left as they are.
                    if (success && !ObjectExtra.IsNullOrDBNull(data.CenProExecList))
                    {
                        foreach (CenProExecModel model in data.CenProExecList)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                            {
                                // The lookup and the write both go through the DataAccess opened
                                // above. A false from either Insert or Update sets success to
                                // false and leads to Rollback.
                                if (prodal.SelectOneByPrimary(model.Id) == null) success = prodal.Insert(model);
                                else success = prodal.Update(model);
                            }
                        }
                    }

                    if (success && !ObjectExtra.IsNullOrDBNull(data.CenGoodExecList))
                    {
                        foreach (CenGoodExecModel model in data.CenGoodExecList)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                            {
                                // Same Id-based upsert for the goods list.
                                if (gooddal.SelectOneByPrimary(model.Id) == null) success = gooddal.Insert(model);
                                else success = gooddal.Update(model);
                            }
                        }
                    }

                    if (success && !ObjectExtra.IsNullOrDBNull(data.CenPurExecList))
                    {
                        foreach (CenPurExecModel model in data.CenPurExecList)
                        {
                            if (success && !ObjectExtra.IsNullOrDBNull(model))
                            {
                                // Same Id-based upsert for the purchase list; this is the last
                                // write before commit.
                                if (purdal.SelectOneByPrimary(model.Id) == null) success = purdal.Insert(model);
                                else success = purdal.Update(model);
                            }
                        }
                    }
                }

                // Commit happens only when every checked write returned true. A false from any
                // header, detail or Cen write leads to Rollback, and the method returns false
                // without throwing.
                if (success)
                {
                    st.Commit();
                }
                else st.Rollback();
            }
            catch
            {
                // st is null when Open or the SingleTransaction constructor threw, so Rollback is
                // tried only on a transaction that was created.
                if (st != null)
                {
                    st.Rollback();
                }
                success = false;
                // The exception is rethrown, so a caller gets false only for a failed write; an
                // exception always reaches the caller as the original exception.
                throw;
            }
            finally
            {
                // Closes only if still open, and does so after Commit, Rollback, an exception or
                // the empty-list path.
                if (!_staStatisticsCodeDal.DataAccess.IsClosed)
                {
                    _staStatisticsCodeDal.DataAccess.Close();
                }
            }
            // True after a commit or an empty header list; false after a rollback.
            return success;
        }
		public StaStatisticsCodeBll()
		{
			  // Creates the Dal once per Bll; every method of this instance then uses this same
			  // Dal and its DataAccess.
			  _staStatisticsCodeDal = new StaStatisticsCodeDal();
		}
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Insert(StaStatisticsCodeModel _pStaStatisticsCodeModel ) 
		{
			// A single header insert; unlike ImportReportData, this method opens no
			// SingleTransaction.
			return _staStatisticsCodeDal.Insert( _pStaStatisticsCodeModel );
		}
        		
        /// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteByPrimary( string pPurStatisticsCode ) 
		{
            // Removes the header row by code through DeleteOneByPrimary. This method issues no
            // detail-table deletes itself.
            return _staStatisticsCodeDal.DeleteOneByPrimary(pPurStatisticsCode);
		}
				
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update( StaStatisticsCodeModel _pStaStatisticsCodeModel )
		{
			// Updates one header and returns the Dal's flag; no existence check is made here.
			return  _staStatisticsCodeDal.Update( _pStaStatisticsCodeModel);
		}

		///<summary>
		//获取一个自动生成的主键。
        ///</summary>
        public string GeneratePrimarykey()
        {
            // The key value and its format come entirely from the Dal.
            return _staStatisticsCodeDal.GeneratePrimarykey();
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public StaStatisticsCodeModel SelectOneByPrimary(string pPurStatisticsCode)
        {
            // Returns the Dal's model. SelectExpData and ImportReportData both treat a null result
            // as "no header for this code".
            return _staStatisticsCodeDal.SelectOneByPrimary(pPurStatisticsCode);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<StaStatisticsCodeModel> SelectAll()
        {
            // Loads every header as a model list, with no filter.
            return _staStatisticsCodeDal.SelectAll();
        }
	}
}
