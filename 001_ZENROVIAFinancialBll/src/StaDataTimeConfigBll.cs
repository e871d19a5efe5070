/*
 * Maintains time-configuration records for reporting periods through StaDataTimeConfigDal.
 * isConfigDelayDays and SelectEndTimeByQuarter both look up the record for a period code. If none
 * exists, they build a default and insert it. The default has a four-digit year and a two-digit
 * period taken from the code, a quarter span, start and end times derived from the period number,
 * an available flag of "1" and 15 grace days. isConfigDelayDays then says whether the current time
 * is past the end time plus the grace days. SelectEndTimeByQuarter simply returns the record. Both
 * must be given a code of at least six characters.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class StaDataTimeConfigBll
    {
        /// <summary>
        /// Created in the constructor and used for both the lookups and the inserts of default
        /// records.
        /// </summary>
        private StaDataTimeConfigDal _staDataTimeConfigDal;

        /// <summary>
        /// 构造函数
        /// </summary>
        public StaDataTimeConfigBll()
        {
            _staDataTimeConfigDal = new StaDataTimeConfigDal();
        }

        #region 数据库基本操作(增、删、改，通过主键查)



        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="_pStaDataTimeConfigModel"></param>
        /// <returns>插入是否成功</returns>
        public bool Insert(StaDataTimeConfigModel _pStaDataTimeConfigModel)
        {
            return _staDataTimeConfigDal.Insert(_pStaDataTimeConfigModel);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="_pStaDataTimeConfigModel"></param>
        /// <returns></returns>
        public bool Update(StaDataTimeConfigModel _pStaDataTimeConfigModel)
        {
            return _staDataTimeConfigDal.Update(_pStaDataTimeConfigModel);
        }

        public string GeneratePrimarykey()
        {
            return _staDataTimeConfigDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<StaDataTimeConfigModel> SelectAll()
        {
            return _staDataTimeConfigDal.SelectAll();
        }

        /// <summary>
        /// 根据午年月查询时间宽限期
        /// </summary>
        /// <returns></returns>
        public bool isConfigDelayDays(string quarter)
        {
            // The code is expected as year followed by a two-digit period, such as one ending in
            // "02" for the second quarter.
            StaDataTimeConfigModel model = _staDataTimeConfigDal.SelectSealingDay(quarter);
            if (model == null)
            {
                model = new StaDataTimeConfigModel();
                model.Id = Guid.NewGuid().ToString();
                model.TimeConfigType = "nor";  //正常 （默认）
                model.TimeSpanType = "quarter";//季度
                // Characters 0 to 3 are the year and 4 to 5 are the period. A code shorter than
                // six characters makes Substring throw ArgumentOutOfRangeException.
                model.GpmsYear = quarter.Substring(0, 4).ToString();//年
                model.QuarterNum = quarter.Substring(4, 2).ToString();//季度
                model.TimeConfigCode = quarter;
                // With the quarter span set just above, the name reads year, then 年, then the
                // period digits, then 季度.
                model.TimeConfigName = model.GpmsYear+"年"+model.QuarterNum+(model.TimeSpanType.Equals("quarter")?"季度":"月");
                //根据季度添加截止日期
                if (model.TimeSpanType.Equals("quarter"))
                {
                    // int.Parse turns "02" into 2. A non-numeric period throws FormatException.
                    // Numbers outside 1 to 4 reach the default branch and leave the start and end
                    // times unset.
                    switch (int.Parse(model.QuarterNum))
                    {
                        case 1:
                            // Convert.ToDateTime parses text in year-month-day form at midnight,
                            // so each quarter starts on the first day of its first month.
                            model.ConfigStartTime = (Convert.ToDateTime(model.GpmsYear + "-1-1 00:00"));
                            model.ConfigEndTime = (Convert.ToDateTime(model.GpmsYear + "-4-1 00:00"));
                            break;
                        case 2:
                            model.ConfigStartTime = (Convert.ToDateTime(model.GpmsYear + "-4-1 00:00"));
                            model.ConfigEndTime = (Convert.ToDateTime(model.GpmsYear + "-7-1 00:00"));
                            break;
                        case 3:
                            model.ConfigStartTime = (Convert.ToDateTime(model.GpmsYear + "-7-1 00:00"));
                            model.ConfigEndTime = (Convert.ToDateTime(model.GpmsYear + "-10-1 00:00"));
                            break;
                        case 4:
                            model.ConfigStartTime = (Convert.ToDateTime(model.GpmsYear + "-10-1 00:00"));
                            // The fourth quarter ends at midnight on January 1 of the next year,
                            // so the year is parsed and incremented. For example, a year of 2030
                            // gives an end date of 2031-1-1.
                            model.ConfigEndTime = (Convert.ToDateTime((int.Parse(model.GpmsYear) + 1)+"-1-1 00:00"));
                            break;
                        default:
                            break;
                    }
                    
                }
                //根据月份添加截止日期
                else
                {
                    // In the month branch, month 12 rolls over to January 1 of the next year
                    // instead of building an invalid thirteenth month.
                    if (int.Parse(model.QuarterNum) == 12)
                    {
                        model.ConfigStartTime = (Convert.ToDateTime(model.GpmsYear + "-12-1 00:00"));
                        model.ConfigEndTime = (Convert.ToDateTime((int.Parse(model.GpmsYear) + 1) + "-1-1 00:00"));
                    }
                    else
                    {
                        // The period is used as a month number, so "05" gives a start on the first
                        // of month 05 and an end on the first of month 6.
                        model.ConfigStartTime = (Convert.ToDateTime(model.GpmsYear + "-" + model.QuarterNum+"-1 00:00"));
                        model.ConfigEndTime = (Convert.ToDateTime(model.GpmsYear + "-" + (int.Parse(model.QuarterNum)+1)+"-1 00:00"));
                    }
                }
                model.IsAvailable = "1";
                model.RecCreateTime = DateTime.Now;
                model.RecUpdateTime = DateTime.Now;
                // The default grace period is 15 days past the end time before the deadline counts
                // as passed.
                model.ConfigDelayDays = 15;
                // The default is stored, so the next call with the same code finds it and does not
                // build it again.
                _staDataTimeConfigDal.Insert(model);
            }
            // A record marked "0" is treated as having no deadline, and the method returns false.
            if (model.IsAvailable.Equals("0"))
            {
                return false;
            }
            // A period outside 1 to 4 has no end time, so no deadline can have passed.
            if (model.ConfigEndTime == null)
            {
                return false;
            }
            // The deadline is the end time plus the grace days. For example, a first-quarter end
            // on April 1 plus 15 days gives April 16 at midnight.
            DateTime configDelayData = ((DateTime)model.ConfigEndTime).AddDays(((int)model.ConfigDelayDays));

            // Returns true only when the current time is strictly later than the deadline; at the
            // exact deadline it returns false.
            if (DateTime.Now.CompareTo(configDelayData) > 0)
                return true;
            else
                return false;

            
        }

        /// <summary>
        /// 根据季度查询配置对象
        /// </summary>
        /// <param name="quarter"></param>
        /// <returns></returns>
        public StaDataTimeConfigModel SelectEndTimeByQuarter(string quarter)
        {
            // Uses the same lookup-or-create steps as isConfigDelayDays but skips the availability
            // and deadline checks. The returned record has no start or end time when the period is
            // outside 1 to 4.
            StaDataTimeConfigModel model = _staDataTimeConfigDal.SelectSealingDay(quarter);
            if (model == null)
            {
                model = new StaDataTimeConfigModel();
                model.Id = Guid.NewGuid().ToString();
                model.TimeConfigType = "nor";  //正常 （默认）
                model.TimeSpanType = "quarter";//季度
                model.GpmsYear = quarter.Substring(0, 4).ToString();//年
                model.QuarterNum = quarter.Substring(4, 2).ToString();//季度
                model.TimeConfigCode = quarter;
                model.TimeConfigName = model.GpmsYear + "年" + model.QuarterNum + (model.TimeSpanType.Equals("quarter") ? "季度" : "月");
                //根据季度添加截止日期
                if (model.TimeSpanType.Equals("quarter"))
                {
                    switch (int.Parse(model.QuarterNum))
                    {
                        case 1:
                            model.ConfigStartTime = (Convert.ToDateTime(model.GpmsYear + "-1-1 00:00"));
                            model.ConfigEndTime = (Convert.ToDateTime(model.GpmsYear + "-4-1 00:00"));
                            break;
                        case 2:
                            model.ConfigStartTime = (Convert.ToDateTime(model.GpmsYear + "-4-1 00:00"));
                            model.ConfigEndTime = (Convert.ToDateTime(model.GpmsYear + "-7-1 00:00"));
                            break;
                        case 3:
                            model.ConfigStartTime = (Convert.ToDateTime(model.GpmsYear + "-7-1 00:00"));
                            model.ConfigEndTime = (Convert.ToDateTime(model.GpmsYear + "-10-1 00:00"));
                            break;
                        case 4:
                            model.ConfigStartTime = (Convert.ToDateTime(model.GpmsYear + "-10-1 00:00"));
                            model.ConfigEndTime = (Convert.ToDateTime((int.Parse(model.GpmsYear) + 1) + "-1-1 00:00"));
                            break;
                        default:
                            break;
                    }

                }
                //根据月份添加截止日期
                else
                {
                    if (int.Parse(model.QuarterNum) == 12)
                    {
                        model.ConfigStartTime = (Convert.ToDateTime(model.GpmsYear + "-12-1 00:00"));
                        model.ConfigEndTime = (Convert.ToDateTime((int.Parse(model.GpmsYear) + 1) + "-1-1 00:00"));
                    }
                    else
                    {
                        model.ConfigStartTime = (Convert.ToDateTime(model.GpmsYear + "-" + model.QuarterNum + "-1 00:00"));
                        model.ConfigEndTime = (Convert.ToDateTime(model.GpmsYear + "-" + (int.Parse(model.QuarterNum) + 1) + "-1 00:00"));
                    }
                }
                model.IsAvailable = "1";
                model.RecCreateTime = DateTime.Now;
                model.RecUpdateTime = DateTime.Now;
                model.ConfigDelayDays = 15;
                // The default is inserted before it is returned, so the caller receives a record
                // that is already stored.
                _staDataTimeConfigDal.Insert(model);
            }
            return model;
        }






        #endregion

        #region 其它自定义操作


      

        #endregion


    }
}
