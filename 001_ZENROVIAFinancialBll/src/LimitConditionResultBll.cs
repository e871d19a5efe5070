/*
 * A business layer over LimitConditionResultDal. It offers lookups that fix the type to "1", a
 * yearly rebuild of figures for a fixed set of purchase items, a transactional batch update, and
 * plain pass-through CRUD. CreateAllByYear reads the given year's used amounts and the previous
 * year's centralized batch amounts. It then updates or inserts one row per item for the
 * organisation.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using System;
using System.Collections.Generic;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    

	///<summary>
    ///LIMIT_CONDITION_RESULT
    ///</summary>
    public class LimitConditionResultBll
    {
        /// <summary>
        /// Created in the constructor and shared by every method, including the transaction in
        /// Updates, which opens and closes its DataAccess.
        /// </summary>
        private readonly LimitConditionResultDal _limitConditionResultDal;
        public LimitConditionResultModel SelectOneByDeptYearPurItem(string pDeptId, string pYear, string pPurItemCode, string pPurItemVer, string pType)
        {
            return _limitConditionResultDal.SelectOneByDeptYearPurItem(pDeptId, pYear, pPurItemCode, pPurItemVer, pType);
        }
        /// <summary>
        /// A convenience overload that fixes the type argument to "1".
        /// </summary>
        public LimitConditionResultModel SelectOneByDeptYearBatchPurItem(string pDeptId, string pYear, string pPurItemCode, string pPurItemVer)
        {
            return SelectOneByDeptYearPurItem(pDeptId, pYear, pPurItemCode, pPurItemVer, "1");
        }

        /// <summary>
        /// Unlike the department variant, this lookup takes no department id; the type is fixed to
        /// "1".
        /// </summary>
        public LimitConditionResultModel SelectOneByYearPurItem(string pYear, string pPurItemCode, string pPurItemVer)
        {
            return _limitConditionResultDal.SelectOneByYearPurItem(pYear, pPurItemCode, pPurItemVer, "1");
        }
        public List<LimitConditionResultModel> SelectAllByYear(string pYear)
        {
            return _limitConditionResultDal.SelectAllByYear(pYear, "1");
        }

        /// <summary>
        /// Example: for pYear "2016" the used numbers come from 2016 data and the exec numbers from
        /// 2015 data. pYear must parse as an integer, or Int32.Parse throws before any row is
        /// written.
        /// </summary>
        public bool CreateAllByYear(string pYear, string orgSign)
        {
            bool r = true;
            BatchProtPlanRecBll batchProtPlanRecBll = new BatchProtPlanRecBll();
            DataTable dt1 = batchProtPlanRecBll.SelectPurchaseAmount(pYear);

            ItemProcinfoBll itemProcinfoBll = new ItemProcinfoBll();
            DataTable dt2 = itemProcinfoBll.SelectCentrallizedBatchPurchaseAmount((Int32.Parse(pYear) - 1).ToString());

            // Only these seven item codes are refreshed, and each name is written only when its
            // row is first created.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("A02010104", "台式计算机");
            dic.Add("A02010105", "便携式计算机");
            dic.Add("A0201060101", "喷墨打印机");
            dic.Add("A0201060102", "激光打印机");
            dic.Add("A020201", "复印机");
            dic.Add("A0206180203", "空调机");
            dic.Add("A090101", "复印纸");

            foreach (string key in dic.Keys)
            {
                // Finds an existing row by organisation, year, item code, version "1" and type
                // "1". A found row is updated; a missing one is inserted.
                LimitConditionResultModel limitConditionResultModel = _limitConditionResultDal.SelectOneByDeptYearPurItem(orgSign, pYear, key, "1", "1");
                if (limitConditionResultModel != null)
                {
                    DataRow[] rows = dt1.Select("PUR_ITEM_CODE = '" + key + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        // Takes NUM from the first matching row. An empty NUM, as DBNull gives
                        // when turned to text, counts as 0.0, and no matching row also gives 0.0.
                        limitConditionResultModel.UsedNumber = Double.Parse(rows[0]["NUM"].ToString().Equals("") ? "0.0" : rows[0]["NUM"].ToString());
                    }
                    else
                    {
                        limitConditionResultModel.UsedNumber = 0.0;
                    }
                    rows = dt2.Select("PUR_ITEM_CODE = '" + key + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        limitConditionResultModel.ExecNumber = Double.Parse(rows[0]["NUM"].ToString().Equals("") ? "0.0" : rows[0]["NUM"].ToString());
                        // TotalNumber is 30% of ExecNumber rounded to a whole number, with halves
                        // going away from zero: an ExecNumber of 45 gives 13.5, which is stored as
                        // 14.
                        limitConditionResultModel.TotalNumber = Math.Round((double)limitConditionResultModel.ExecNumber * 0.3, 0, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        limitConditionResultModel.ExecNumber = 0.0;
                        limitConditionResultModel.TotalNumber = 0.0;
                    }
                    limitConditionResultModel.Opertime = DateTime.Now;
                    _limitConditionResultDal.Update(limitConditionResultModel);
                }
                else
                {
                    // New rows get a 32-character hex GUID id (format "N") and the fixed type and
                    // version "1". These match the keys the lookup above uses, so a rerun updates
                    // the row instead of inserting it again.
                    limitConditionResultModel = new LimitConditionResultModel();
                    limitConditionResultModel.LcrId = Guid.NewGuid().ToString("N");
                    limitConditionResultModel.Type = "1";
                    limitConditionResultModel.Orgsign = orgSign;
                    limitConditionResultModel.Year = pYear;
                    DataRow[] rows = dt1.Select("PUR_ITEM_CODE = '" + key + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        limitConditionResultModel.UsedNumber = Double.Parse(rows[0]["NUM"].ToString().Equals("") ? "0.0" : rows[0]["NUM"].ToString());
                    }
                    else
                    {
                        limitConditionResultModel.UsedNumber = 0.0;
                    }
                    rows = dt2.Select("PUR_ITEM_CODE = '" + key + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        limitConditionResultModel.ExecNumber = Double.Parse(rows[0]["NUM"].ToString().Equals("") ? "0.0" : rows[0]["NUM"].ToString());
                        limitConditionResultModel.TotalNumber = Math.Round((double)limitConditionResultModel.ExecNumber * 0.3, 0, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        limitConditionResultModel.ExecNumber = 0.0;
                        limitConditionResultModel.TotalNumber = 0.0;
                    }
                    limitConditionResultModel.PurItemCode = key;
                    limitConditionResultModel.ItemVersion = "1";
                    limitConditionResultModel.PurItemName = dic[key];
                    limitConditionResultModel.Opertime = DateTime.Now;
                    _limitConditionResultDal.Insert(limitConditionResultModel);
                }
            }

            // r is never changed, so the method returns true whenever it completes.
            return r;
        }

        /// <summary>
        /// Runs all updates in one transaction on the shared DataAccess. Any exception rolls back,
        /// shows its message to the user and returns false. Otherwise the result is that of the
        /// last Update call, and an empty list commits nothing and returns true.
        /// </summary>
        public bool Updates(List<LimitConditionResultModel> list)
        {
            bool b = true;
            SingleTransaction tran = new SingleTransaction(_limitConditionResultDal.DataAccess);
            try
            {
                // The connection must be open before Begin; the finally block closes it whatever
                // the outcome.
                _limitConditionResultDal.DataAccess.Open();
                tran.Begin();
                foreach (var model in list)
                {
                    b = _limitConditionResultDal.Update(model);
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                SysMessageBox.ShowInformation(ex.Message);
                return false;
            }
            finally
            {
                _limitConditionResultDal.DataAccess.Close();
            }
            return b;
        }

        public LimitConditionResultBll()
        {
            _limitConditionResultDal = new LimitConditionResultDal();
        }

		#region  基本方法

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Insert(LimitConditionResultModel _pLimitConditionResultModel)
		{
			return _limitConditionResultDal.Insert(_pLimitConditionResultModel);
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteByPrimary(string pLcrId)
		{
			return _limitConditionResultDal.DeleteOneByPrimary(pLcrId);
		}

		/// <summary>
		/// 修改一条数据
		/// </summary>
		public bool Update(LimitConditionResultModel _pLimitConditionResultModel)
		{

			return _limitConditionResultDal.Update(_pLimitConditionResultModel);
		}
		/// <summary>
		///得到最大ID
		/// </summary>
		public string GeneratePrimarykey()
		{
			return  _limitConditionResultDal.GeneratePrimarykey();
		}
        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public  LimitConditionResultModel SelectOneByPrimary(string pLcrId)
		{
			return _limitConditionResultDal.SelectOneByPrimary(pLcrId);
		}
		
		/// <summary>
		/// 得到一个对象实体集合
		/// </summary>
		public List<LimitConditionResultModel> SelectAll()
		{
			return _limitConditionResultDal.SelectAll();
		}
		#endregion

	}
}
