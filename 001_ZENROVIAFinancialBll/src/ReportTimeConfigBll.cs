/*
 * Works out which months a reporting date applies to, from a configuration row loaded by code and
 * from budget years. A configuration's ReportSpan of "0" means quarterly periods and any other
 * value means monthly ones. The period containing the date is widened or narrowed by start and end
 * day offsets. GetPlanPurchaseDateSpan returns the months of every such shifted period that
 * contains the date. The per-code public methods then move those months one period forward or
 * back, or leave them as they are. The GetPlanPurchaseTime overloads build month or quarter lists
 * from budget years relative to DateTime.Now. The remaining methods forward CRUD calls to the DAL
 * created in the constructor.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Bll
{
    public class ReportTimeConfigBll
    {
        /// <summary>
        /// Created in the constructor; used for configuration lookups by code and for the CRUD
        /// pass-throughs.
        /// </summary>
        private ReportTimeConfigDal _reportTimeConfigDal = null;

        /// <summary>
        /// 默认Construct
        /// </summary>
        public ReportTimeConfigBll()
        {
            _reportTimeConfigDal = new ReportTimeConfigDal();
        }

        /// <summary>
        /// 获得指定日期所在季度的第一个月
        /// </summary>
        private static DateTime GetFirstMonthOfQuarter(DateTime dateTime)
        {
            // Integer division maps months 1-3 to 1, 4-6 to 4, and so on; for example, month 8
            // gives (7/3)*3+1 = 7. The day is always 1.
            return new DateTime(dateTime.Year, ((dateTime.Month - 1) / 3) * 3 + 1, 1);
        }

        /// <summary>
        /// （不应用起止偏移）计算date所在周期的起止时间
        /// </summary>
        private static void CalculateOriginalReportDateSpan(ReportTimeConfigModel model, DateTime reportTime, out DateTime startTime, out DateTime endTime)
        {
            // The end is exclusive: it is the first day of the next period. A quarterly report in
            // month 8 gives start month 7, day 1, and end month 10, day 1.
            if (model.ReportSpan == "0")
            {//季度
                startTime = GetFirstMonthOfQuarter(reportTime);
                endTime = startTime.AddMonths(3);
            }
            else //月度
            {
                startTime = new DateTime(reportTime.Year, reportTime.Month, 1);
                endTime = startTime.AddMonths(1);
            }
        }

        /// <summary>
        /// （应用起止偏移）计算date所在周期的起止时间
        /// </summary>
        private static void CalculateReportDateSpan(ReportTimeConfigModel model, DateTime reportTime, out DateTime startTime, out DateTime endTime)
        {
            // Offsets apply only when the day count is set and non-zero. With Starttimepl "0", the
            // start moves N days earlier; otherwise it moves N-1 days later, so 1 leaves it
            // unchanged. For example, a start of month 7, day 1 with 5 days becomes month 6, day
            // 26 for "0", and month 7, day 5 otherwise.
            CalculateOriginalReportDateSpan(model, reportTime, out startTime, out endTime);

            if (model.Startdays.HasValue && model.Startdays.Value != 0)
            {
                //表示起始日期偏移一段时间
                if (model.Starttimepl == "0")
                {
                    startTime = startTime.AddDays(-model.Startdays.Value);//往前偏移
                }
                else
                {
                    startTime = startTime.AddDays(model.Startdays.Value - 1);//往后偏移
                }
            }
            // The end follows the same rule with Endtimepl and stays exclusive after the shift.
            // For example, 10 days with a non-"0" setting moves month 9, day 1 to month 9, day 10.
            if (model.Endtimedays.HasValue && model.Endtimedays.Value != 0)
            {
                if (model.Endtimepl == "0")
                {
                    endTime = endTime.AddDays(-model.Endtimedays.Value);
                }
                else
                {
                    endTime = endTime.AddDays(model.Endtimedays.Value - 1);//首日算1
                }
            }
        }

        /// <summary>
        /// 获取采购申请时间节点的向前、向后跨度
        /// </summary>
        /// <returns></returns>
        private static int GetDateSpan(ReportTimeConfigModel model)
        {
            // A null model counts as monthly, so callers shift by 1 month when no configuration
            // row exists.
            if (model != null && model.ReportSpan == "0")
            {//季度
                return 3;
            }
            else//月度
            {
                return 1;
            }
        }

        /// <summary> 获取指定填报日期应填报的采购申请的申购日期集合 </summary>
        /// <param name="model">配置Model，如果为null则返回空集合</param> 
        /// <param name="reportTime">填报日（采购买买申请填报日期）</param>
        /// <returns>返回购申请的申购日期集合 </returns>
        private static List<DateTime> GetPlanPurchaseDateSpan(ReportTimeConfigModel model, DateTime reportTime)
        {
            // Stays empty when no configuration exists or when the date falls in no shifted
            // window.
            List<DateTime> list = new List<DateTime>();

            if (model == null)
            {
                return list;
            }

            bool isSeason = model.ReportSpan == "0";
            int span = GetDateSpan(model);

            DateTime startTime, endTime;
            // Builds the period around reportTime, with the offsets applied. The loops below shift
            // this whole window by full periods.
            CalculateReportDateSpan(model, reportTime, out startTime, out endTime);

            //当前期
            if (reportTime >= startTime && reportTime < endTime)
            {
                // Reached only when reportTime lies inside its own shifted window. If the start is
                // shifted later, an early date can miss it. For example, a quarterly start moved
                // to day 10 rejects day 5 of the quarter's first month, and the previous window
                // ends on day 1 of that month, so the result is empty.
                if (isSeason)
                {
                    // Quarterly: all three months of the quarter are added, for example 7, 8 and 9
                    // for month 8, each on day 1.
                    DateTime d = GetFirstMonthOfQuarter(reportTime);
                    for (int i = 0; i < span; i++)
                    {
                        list.Add(d.AddMonths(i));
                    }
                }
                else
                {
                    list.Add(new DateTime(reportTime.Year, reportTime.Month, 1));
                }
            }

            // si counts how many whole periods back the window is shifted; it is reset to 1 before
            // the forward scan.
            int si = 1;
            int offset;
            while (true)
            {
                //往前at
                offset = -span * si;
                // Only when offsets make windows overlap can an earlier window also contain
                // reportTime. For example, a monthly end shifted to day 10 of the next month puts
                // day 5 of month 8 in both the month 8 and month 7 windows, so the result is 7, 8,
                // and the month 6 window stops the loop.
                DateTime prevStartTime = startTime.AddMonths(offset);
                DateTime prevEndTime = endTime.AddMonths(offset);
                if (reportTime >= prevStartTime && reportTime < prevEndTime)
                {
                    if (isSeason)
                    {
                        var d = GetFirstMonthOfQuarter(reportTime);
                        // Inserting at index 0 with i descending keeps the prepended quarter's
                        // months ascending at the front of the list.
                        for (int i = span - 1; i >= 0; i--)
                        {
                            list.Insert(0, d.AddMonths(offset + i));
                        }
                    }
                    else
                    {
                        list.Insert(0, new DateTime(reportTime.Year, reportTime.Month, 1).AddMonths(offset));
                    }
                    // The window moves a full period per step while reportTime is fixed, so a
                    // finite window eventually misses it and the loop ends.
                    si++;
                }
                else
                {
                    break;
                }
            }

            // The forward scan mirrors the backward one. For example, a monthly start shifted 5
            // days earlier puts day 28 of month 8 in both the month 8 window (from month 7, day
            // 27) and the month 9 window (from month 8, day 27), so the result is 8, 9.
            si = 1;
            while (true)
            {
                //往后at
                offset = span * si;
                DateTime nextStartTime = startTime.AddMonths(offset);
                DateTime nextEndTime = endTime.AddMonths(offset);
                if (reportTime >= nextStartTime && reportTime < nextEndTime)
                {
                    if (isSeason)
                    {
                        var d = GetFirstMonthOfQuarter(reportTime);
                        // Appends the shifted quarter's months from earliest to latest: offset,
                        // offset+1, offset+2.
                        for (int i = span - 1; i >= 0; i--)
                        {
                            list.Add(d.AddMonths(offset + span - 1 - i));
                        }
                    }
                    else
                    {
                        // Monthly: appends the first day of the shifted month after the existing
                        // entries, keeping the list ascending.
                        list.Add(new DateTime(reportTime.Year, reportTime.Month, 1).AddMonths(offset));
                    }
                    si++;
                }
                else
                {
                    break;
                }
            }

            return list;
        }


        /// <summary> 获取指定填报日期（应填报的采购申请/实际申购日期时间节点）集合 </summary>
        /// <param name="reportTime">填报日</param>
        /// <returns>应填报的采购申请/实际申购日期时间节点</returns>
        public List<DateTime> GetPlanPurchaseTimePT(DateTime reportTime)
        {
            // Months are moved one period later. For example, quarterly months 7, 8, 9 become 10,
            // 11, 12. A missing configuration yields an empty list.
            var model = _reportTimeConfigDal.SelectModelByConfigCode("ptcgsq");
            var list = GetPlanPurchaseDateSpan(model, reportTime);
            var dateSpan = GetDateSpan(model);
            return list.ConvertAll(time => time.AddMonths(dateSpan));
        }


        /// <summary> 获取指定填报日期（应填报的采购申请/实际申购日期时间节点）集合 </summary>
        /// <param name="reportTime">填报日</param>
        /// <returns>应填报的采购申请/实际申购日期时间节点</returns>
        public List<DateTime> GetPlanPurchaseTimePL(DateTime reportTime)
        {
            // Same computation as the "ptcgsq" variant, using the "plcgsq" configuration.
            var model = _reportTimeConfigDal.SelectModelByConfigCode("plcgsq");
            var list = GetPlanPurchaseDateSpan(model, reportTime);
            var dateSpan = GetDateSpan(model);
            return list.ConvertAll(time => time.AddMonths(dateSpan));
        }

        /// <summary> 获取指定填报日期（应填报的采购申请/实际申购日期时间节点）集合 </summary>
        /// <param name="reportTime">填报日</param>
        /// <returns>应填报的采购申请/实际申购日期时间节点</returns>
        public List<DateTime> GetPlanPurchaseTimeZJ(DateTime reportTime)
        {
            // Returns the period months unshifted, unlike the other per-code variants.
            var model = _reportTimeConfigDal.SelectModelByConfigCode("zjcgsq");
            var list = GetPlanPurchaseDateSpan(model, reportTime);
            return list;
        }

        /// <summary> 获取指定填报日期（应填报的采购申请/实际申购日期时间节点）集合 </summary>
        /// <param name="reportTime">填报日</param>
        /// <returns>应填报的采购申请/实际申购日期时间节点</returns>
        public List<DateTime> GetPlanPurchaseTimeZX(DateTime reportTime)
        {
            // Months are moved one period earlier. For example, monthly month 8 becomes month 7.
            var model = _reportTimeConfigDal.SelectModelByConfigCode("zxqk");
            var list = GetPlanPurchaseDateSpan(model, reportTime);
            var dateSpan = GetDateSpan(model);
            return list.ConvertAll(time => time.AddMonths(-dateSpan));
        }


        /// <summary> 获取指定填报日期（应填报的采购申请/实际申购日期时间节点）集合 </summary>
        /// <param name="reportTime">填报日</param>
        /// <returns>应填报的采购申请/实际申购日期时间节点</returns>
        public List<DateTime> GetPlanPurchaseTimeTJ(DateTime reportTime)
        {
            // Same backward shift as the "zxqk" variant, using the "xxtj" configuration.
            var model = _reportTimeConfigDal.SelectModelByConfigCode("xxtj");
            var list = GetPlanPurchaseDateSpan(model, reportTime);
            var dateSpan = GetDateSpan(model);
            return list.ConvertAll(time => time.AddMonths(-dateSpan));
        }

        /// <summary> 获取指定填报日期（应填报的采购申请/实际申购日期时间节点）集合 </summary>
        /// <param name="pPurPlanPurTime">填报日</param>
        /// <returns>应填报的采购申请/实际申购日期时间节点</returns>
        public List<DateTime> GetPlanPurchaseTimeFSBG(DateTime pPurPlanPurTime)
        {
            // Uses no configuration. It returns day 1 of each month from the given month through
            // December of the same year; for example, month 10 gives 10, 11 and 12.
            List<DateTime> retTimes = new List<DateTime>();
            for (int month = pPurPlanPurTime.Month; month <= 12; month++)
            {
                retTimes.Add(new System.DateTime(pPurPlanPurTime.Year, month, 1));
            }
            return retTimes;
        }

        /// <summary> 获取采购申请时间节点集合 </summary>
        /// <returns>采购申请时间节点的DateTime集合 </returns>
        public List<DateTime> GetPlanPurchaseTime(PurchaseUnitModel purchaseUnit, bool pIsRepay)
        {
            // Falls back to the current year when there are no budget years, and again when the
            // filter removes them all. The year list is sorted, so the result is ascending, with
            // 12 candidate months per year.
            BudgetInfoDal budgetInfoDal = new BudgetInfoDal();
            List<DateTime> yearlist = budgetInfoDal.SelectBudgetYears(purchaseUnit);

            if (yearlist == null || yearlist.Count == 0)
            {//如果预算表中没有年度信息，则返回当前年
                yearlist = new List<DateTime>();
                yearlist.Add(DateTime.Now);
            }
            yearlist = yearlist.FindAll(delegate(DateTime year)
            {
                return year.Year >= DateTime.Now.Year;//只保留大于等于本年度的
            });
            if (yearlist == null || yearlist.Count == 0)
            {//如果预算表中没有年度信息，则返回当前年
                yearlist = new List<DateTime>();
                yearlist.Add(DateTime.Now);
            }
            yearlist.Sort();
            List<DateTime> listDateTime = new List<DateTime>();
            foreach (var dateTime in yearlist)
            {
                for (int i = 1; i <= 12; i++)
                {
                    // Repayment, current year: months before the current month are dropped, and
                    // the current month is kept only up to day 10. For example, in month 5 on day
                    // 8 the result is months 5-12; on day 12 it is months 6-12.
                    if (pIsRepay) //如果是经费追回，则取月度时间
                    {
                        if (dateTime.Year == DateTime.Now.Year)
                        {
                            if (i <= DateTime.Now.Month)
                            {
                                if (DateTime.Now.Day > 10 || i < DateTime.Now.Month)
                                {
                                    continue;
                                }
                            }
                        }
                    }
                    else //如果是采购申请，则取季度时间
                    {
                        // Purchase application, current year: months before the current quarter's
                        // first month are dropped. For example, month 5 keeps months 4-12. Later
                        // years keep all 12 months.
                        if (dateTime.Year == DateTime.Now.Year)
                        {
                            if (i < ((DateTime.Now.Month - 1) / 3) * 3 + 1)
                            {
                                continue;
                            }
                        }
                    }
                    DateTime value = new DateTime(dateTime.Year, i, 1);
                    listDateTime.Add(value);
                }
            }
            return listDateTime;
        }


        /// <summary> 获取采购申请时间节点集合 </summary>
        /// <returns>采购申请时间节点的DateTime集合 </returns>
        public List<string> GetPlanPurchaseTime(bool check, PurchaseUnitModel purchaseUnit)
        {
            // Returns quarter labels instead of dates. Years from the previous year onward are
            // kept, with the same current-year fallback.
            BudgetInfoDal budgetInfoDal = new BudgetInfoDal();
            List<DateTime> yearlist = budgetInfoDal.SelectBudgetYears(purchaseUnit);
            if (yearlist == null || yearlist.Count == 0)
            {//如果预算表中没有年度信息，则返回当前年
                yearlist = new List<DateTime>();
                yearlist.Add(DateTime.Now);
            }
            yearlist = yearlist.FindAll(delegate(DateTime year1)
            {
                return year1.Year >= DateTime.Now.Year - 1;//只保留大于等于上一年度的
            });
            if (yearlist == null || yearlist.Count == 0)
            {
                yearlist = new List<DateTime>();
                yearlist.Add(DateTime.Now);
            }
            yearlist.Sort();
            List<string> listDateTime = new List<string>();
            foreach (var dateTime in yearlist)
            {
                if (!check)
                {
                    for (int i = 1; i < 5; i++)
                    {
                        // The reference date is now minus 10 days plus 4 months. For example,
                        // month 6 day 5 gives month 9 day 26 (quarter 3), while month 7 day 5
                        // gives month 10 day 25 (quarter 4). Around a quarter boundary, the 10-day
                        // shift keeps nearby days on the same quarter.
                        DateTime date = DateTime.Now;
                        date = date.AddDays(-10);
                        date = date.AddMonths(4);
                        // For i and the quarter number in 1-4, the mod-4 comparison is plain
                        // equality. At most one label, the reference quarter, is added, and only
                        // for the year the reference date falls in.
                        if (((date.Month - 1) / 3 + 1) % 4 == i % 4 && date.Year == dateTime.Year)//以下几行：周期边界的两天显示一致
                        {
                            listDateTime.Add(dateTime.Year + "年" + "第" + i + "季度");
                        }
                    }
                }
                else
                {
                    for (int i = 1; i < 5; i++)
                    {
                        DateTime date = DateTime.Now;
                        date = date.AddDays(-10);
                        date = date.AddMonths(4);
                        // With check, every quarter of a year before the reference year is listed,
                        // and in the reference year only the quarters before the reference quarter
                        // are listed. A reference in quarter 3 lists quarters 1 and 2.
                        if (date.Year > dateTime.Year)
                        {
                            listDateTime.Add(dateTime.Year + "年" + "第" + i + "季度");
                            continue;
                        }
                        if ((date.Month - 1) / 3 + 1 > i && date.Year == dateTime.Year)
                        {
                            listDateTime.Add(dateTime.Year + "年" + "第" + i + "季度");
                        }
                    }
                }
            }
            return listDateTime;
        }


        /// <summary> 获取采购申请时间节点集合 </summary>
        /// <returns>采购申请时间节点的DateTime集合 </returns>
        public List<DateTime> GetPlanPurchaseTime(PurchaseUnitModel purchaseUnit, bool pIsRepay, bool _isBatch, bool check)
        {
            // Keeps all budget years, with no filter by the current year; check selects between
            // the two month rules below.
            BudgetInfoDal budgetInfoDal = new BudgetInfoDal();
            List<DateTime> yearlist = budgetInfoDal.SelectBudgetYears(purchaseUnit);

            if (yearlist == null || yearlist.Count == 0)
            {//如果预算表中没有年度信息，则返回当前年
                yearlist = new List<DateTime>();
                yearlist.Add(DateTime.Now);
            }
            yearlist.Sort();
            List<DateTime> listDateTime = new List<DateTime>();
            foreach (var dateTime in yearlist)
            {
                if (check) //提前2个月去填报月度数据
                {
                    for (int i = 1; i <= 12; i++)
                    {
                        // count records whether the batch rules already added this month, so the
                        // current-year catch-up rule below does not add it a second time.
                        int count = 0;
                        DateTime value = new DateTime(dateTime.Year, i, 1);
                        if (_isBatch && dateTime.Year == DateTime.Now.Year)
                        {
                            // Batch, current year: months up to the current month are added, plus
                            // the next month once the day passes 10. For example, month 5 on day
                            // 12 gives months 1-6, and on day 8 gives months 1-5.
                            if (i <= DateTime.Now.Month + 1)//规定提前2个月填报
                            {
                                if (DateTime.Now.Day > 10 || i <= DateTime.Now.Month)
                                {
                                    listDateTime.Add(value);

                                    count++;
                                }
                            }
                        }
                        else
                        {
                            if (_isBatch && dateTime.Year == DateTime.Now.Year + 1)
                            {
                                // Batch, next year: only January, only in December, and only after
                                // day 10. The inner test skips it on days 1-10.
                                if (DateTime.Now.Month == 12 && i <= (DateTime.Now.Month + 1) % 12)
                                {
                                    if (DateTime.Now.Day <= 10 && i > DateTime.Now.Month % 12)
                                    {
                                        if (DateTime.Now.Month >= i)
                                            continue;
                                    }
                                    listDateTime.Add(value);
                                    count++;
                                }
                            }
                        }
                        // Earlier months of the current year are added here when no batch rule
                        // took them, and every month of a past year is added. Later years add
                        // nothing with check.
                        if (((dateTime.Year == DateTime.Now.Year && i < DateTime.Now.Month)))
                        {
                            if (count == 0)
                                listDateTime.Add(value);
                            continue;
                        }
                        if (dateTime.Year < DateTime.Now.Year)
                        {
                            listDateTime.Add(value);
                            continue;
                        }
                    }
                }
                else //提前正常的月份（提前一个月）
                {
                    for (int i = 1; i <= 12; i++)
                    {
                        // Batch, current year: exactly one month survives. It is the next month on
                        // days 1-10 and the month after that from day 11, for example month 6 or
                        // month 7 when it is month 5. No month survives when that month would be
                        // past December.
                        if (_isBatch && dateTime.Year == DateTime.Now.Year)
                        {
                            if (i <= DateTime.Now.Month + 1)
                            {
                                if (DateTime.Now.Day > 10 || i <= DateTime.Now.Month)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (DateTime.Now.Day <= 10 || i > (DateTime.Now.Month + 2))
                                {
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            // Batch, next year: the same one-month rule wraps over year end. Month
                            // 12 day 8 gives January, month 12 day 12 gives February, and month 11
                            // day 12 gives January.
                            if (_isBatch && dateTime.Year == DateTime.Now.Year + 1)
                            {
                                if (i <= (DateTime.Now.Month + 1) % 12)
                                {
                                    if (!(DateTime.Now.Day <= 10 && i > DateTime.Now.Month % 12 && DateTime.Now.Month >= i))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (!(DateTime.Now.Day > 10 && i <= (DateTime.Now.Month + 2) % 12 && DateTime.Now.Month >= i))
                                    {
                                        continue;
                                    }
                                }
                            }
                            else
                            {
                                // Batch runs ignore every year more than one ahead of the current
                                // year.
                                if (_isBatch && dateTime.Year > DateTime.Now.Year + 1)
                                {
                                    continue;
                                }
                            }
                        }
                        // Non-batch runs reach here for every month; they keep the current year
                        // from the current month onward and all months of future years.
                        if (dateTime.Year == DateTime.Now.Year && i < DateTime.Now.Month)
                            continue;
                        if (dateTime.Year < DateTime.Now.Year)
                        {
                            continue;
                        }
                        DateTime value = new DateTime(dateTime.Year, i, 1);
                        listDateTime.Add(value);
                    }
                }
            }
            return listDateTime;
        }

        /// <summary>
        /// 插入ReportTimeConfigModel数据
        /// </summary>
        public bool Insert(ReportTimeConfigModel _pReportTimeConfigModel)
        {
            // Forwards to the DAL; the bool it returns is the only result.
            return _reportTimeConfigDal.Insert(_pReportTimeConfigModel);
        }

        /// <summary>
        /// 根据指定PK删除ReportTimeConfigModel数据
        /// </summary>
        public bool DeleteByPrimary(string pConfigId)
        {
            return _reportTimeConfigDal.DeleteOneByPrimary(pConfigId);
        }

        /// <summary>
        /// 更新ReportTimeConfigModel数据
        /// </summary>
        public bool Update(ReportTimeConfigModel _pReportTimeConfigModel)
        {
            return _reportTimeConfigDal.Update(_pReportTimeConfigModel);
        }

        /// <summary>
        /// 根据Guid生成主键(可支持与数据库端工具程序生成的主键兼容)
        /// </summary>
        public String GeneratePrimarykey()
        {
            return _reportTimeConfigDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据指定的主键进行查询ReportTimeConfigModel数据
        /// </summary>
        public ReportTimeConfigModel SelectOneByPrimary(string pConfigId)
        {
            return _reportTimeConfigDal.SelectOneByPrimary(pConfigId);
        }

        /// <summary>
        /// 查询所有ReportTimeConfigModel数据
        /// </summary>
        public List<ReportTimeConfigModel> SelectAll()
        {
            return _reportTimeConfigDal.SelectAll();
        }
    }
}
