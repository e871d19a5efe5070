/*
 * Provides the business layer for supplier-complaint statistics records, passing most calls
 * straight to StaPurSupplierComplaintsDal. Export collects complaint, expand-info and buyer-info
 * records by plan code into one ReportData. Import writes such a ReportData back inside a single
 * transaction, inserting records whose PurStatisticsCode is new and updating those that already
 * exist. Import relies on the instance's DAL connection: it opens it, hands its DataAccess to the
 * other DALs, and closes it afterwards.
 */
namespace ZENROVIA.Financial.Bll
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    using System.Data.Common;

    using ZENROVIA.Financial.Access;
    using ZENROVIA.Financial.ImpExp.Model;

    using ZENROVIA.Financial.Model;

    public class StaPurSupplierComplaintsBll
    {
        #region 字段
        /// <summary>
        /// Created once in the constructor; besides serving the pass-through methods, its
        /// DataAccess is the connection that Import opens and shares with the other DALs.
        /// </summary>
        private StaPurSupplierComplaintsDal _staPurSupplierComplaintsDal;
        #endregion

        #region 构造函数
        public StaPurSupplierComplaintsBll()
        {
            _staPurSupplierComplaintsDal = new StaPurSupplierComplaintsDal();
        }
        #endregion

        #region insert 方法
        public bool Insert(StaPurSupplierComplaintsModel _pStaPurSupplierComplaintsModel)
        {

            return _staPurSupplierComplaintsDal.Insert(_pStaPurSupplierComplaintsModel);

        }
        #endregion

        #region DeleteByPrimary 方法
        /// <summary>
        /// The key is the PurStatisticsCode, the same code that SelectOneByPrimary looks up and
        /// that Import matches on.
        /// </summary>
        public bool DeleteByPrimary(string pPurStatisticsCode)
        {

            return _staPurSupplierComplaintsDal.DeleteOneByPrimary(pPurStatisticsCode);

        }
        #endregion

        #region Update 方法
        public bool Update(StaPurSupplierComplaintsModel _pStaPurSupplierComplaintsModel)
        {

            return _staPurSupplierComplaintsDal.Update(_pStaPurSupplierComplaintsModel);

        }
        #endregion

        #region GeneratePrimarykey 方法
        public string GeneratePrimarykey()
        {

            return _staPurSupplierComplaintsDal.GeneratePrimarykey();

        }
        #endregion

        #region SelectOneByPrimary 方法
        public StaPurSupplierComplaintsModel SelectOneByPrimary(string pPurStatisticsCode)
        {

            return _staPurSupplierComplaintsDal.SelectOneByPrimary(pPurStatisticsCode);

        }
        #endregion

        #region SelectAll 方法
        public List<StaPurSupplierComplaintsModel> SelectAll()
        {

            return _staPurSupplierComplaintsDal.SelectAll();

        }
        #endregion

        /// <summary>
        /// 根据报表期间查询直接投诉情况月报查询
        /// </summary>
        public List<StaPurSupplierComplaintsModel> SelectListByPeriod(int type, int year, int period, string unitTreeCode)
        {
            // Returns every matching record as a list and filters by a unit tree code, while
            // SelectByPeriod below returns a single record for one unit code.
            return _staPurSupplierComplaintsDal.SelectListByPeriod(type,year, period, unitTreeCode);
        }

        /// <summary>
        /// 根据报表期间查询直接投诉情况月
        /// </summary>
        public StaPurSupplierComplaintsModel SelectByPeriod(int type, int year, int period, string unitCode)
        {
            return _staPurSupplierComplaintsDal.SelectByPeriod(type, year, period, unitCode);
        }

        /// <summary>
        /// 采购与招标投标直接投诉情况
        /// </summary>
        public DataTable SelectStaPurSupplierComplaintsByCurrentGrade(int type, int year, int period, string areaCode)
        {
            // Returns a raw DataTable from the DAL rather than model objects.
            return _staPurSupplierComplaintsDal.SelectStaPurSupplierComplaintsByCurrentGrade(type, year, period, areaCode);
        }

        /// <summary>
        /// 获得对应planCode的导出数据
        /// </summary>
        public ReportData GetExportData(List<string> ComplainCodeList,List<string> ExpertCodeLis,List<string> BuyInfoList)
        {
            // All three lists are created up front, so an empty input list gives an empty output
            // list rather than null.
            ReportData _reportData = new ReportData();

            _reportData.StaPurSupplierComFileList = new List<StaPurSupplierComplaintsModel>();
            _reportData.StaPurExpFileList = new List<StaPurExpandinfoModel>();
            _reportData.StaPurBuyerFileList = new List<StaPurBuyerinfoModel>();

            // These local DALs are built without a shared DataAccess or transaction, so each
            // lookup runs on its own.
            StaPurSupplierComplaintsDal _staPurSupplierComplaintsDal = new StaPurSupplierComplaintsDal();
            StaPurBuyerinfoDal _staPurBuyerinfoDal = new StaPurBuyerinfoDal();
            StaPurExpandinfoDal _staPurExpandinfoDal = new StaPurExpandinfoDal();

            // Output order and count follow the input: three codes such as A, B, C give three
            // entries in that order, and whatever SelectByPlanID returns is added unchecked.
            foreach (string planCode in ComplainCodeList)
            {
                StaPurSupplierComplaintsModel _m = _staPurSupplierComplaintsDal.SelectByPlanID(planCode);
                _reportData.StaPurSupplierComFileList.Add(_m); 
            }

            foreach (string planCode in ExpertCodeLis)
            {
                StaPurExpandinfoModel _e = _staPurExpandinfoDal.SelectByPlanID(planCode);
                _reportData.StaPurExpFileList.Add(_e);
            }
            foreach (string planCode in BuyInfoList)
            {

                StaPurBuyerinfoModel _p = _staPurBuyerinfoDal.SelectByPlanID(planCode);
                _reportData.StaPurBuyerFileList.Add(_p);
            }

            return _reportData;
        }

        /// <summary>
        /// Uses a new DAL for each call instead of the instance field.
        /// </summary>
        public List<string> SelectPurStaticsCodeByAeraCode(string areaCode)
        {
            StaPurSupplierComplaintsDal _dal = new StaPurSupplierComplaintsDal();
            return _dal.SelectPurStaticsCodeByAeraCode(areaCode);
        }

        /// <summary>
        /// 数据导入
        /// </summary>
        public void Import(ImpExpContent<ReportData> reportData)
        {
            // Stays null until BeginTransaction succeeds, so a failure in Open skips the rollback
            // in the catch block.
            IDbTransaction trans = null;
            try
            {
                _staPurSupplierComplaintsDal.DataAccess.Open();
                trans = _staPurSupplierComplaintsDal.DataAccess.BeginTransaction();
                // Each DAL is built on the same DataAccess that holds the open transaction, so all
                // three lists commit or roll back together.
                StaPurSupplierComplaintsDal _complaintsDal = new StaPurSupplierComplaintsDal(_staPurSupplierComplaintsDal.DataAccess);
                StaPurBuyerinfoDal _staPurBuyerinfoDal = new StaPurBuyerinfoDal(_staPurSupplierComplaintsDal.DataAccess);
                StaPurExpandinfoDal _staPurExpandinfoDal = new StaPurExpandinfoDal(_staPurSupplierComplaintsDal.DataAccess);

                // Upserts by PurStatisticsCode: a lookup that returns null leads to Insert, and
                // any found row leads to Update with the imported model.
                foreach (var model in reportData.Body.StaPurSupplierComFileList)
                {
                    // Null entries are skipped, matching the null results GetExportData can place
                    // in these lists.
                    if (model == null) continue; 
                    StaPurSupplierComplaintsModel _m = _complaintsDal.SelectOneByPrimary(model.PurStatisticsCode);
                    if (_m == null)
                    {
                        _complaintsDal.Insert(model); 
                    }
                    else
                    {
                        _complaintsDal.Update(model);
                    }
                }
                // Expand-info records are written after complaints, and buyer-info records come
                // last.
                foreach (var model in reportData.Body.StaPurExpFileList)
                {
                    if (model == null) continue;
                    StaPurExpandinfoModel _m = _staPurExpandinfoDal.SelectOneByPrimary(model.PurStatisticsCode);
                    if (_m == null)
                    {
                        _staPurExpandinfoDal.Insert(model);
                    }
                    else
                    {
                        _staPurExpandinfoDal.Update(model);
                    }
                }
                foreach (var model in reportData.Body.StaPurBuyerFileList)
                {
                    if (model == null) continue;
                    StaPurBuyerinfoModel _m = _staPurBuyerinfoDal.SelectOneByPrimary(model.PurStatisticsCode);
                    if (_m == null)
                    {
                        _staPurBuyerinfoDal.Insert(model);
                    }
                    else
                    {
                        _staPurBuyerinfoDal.Update(model);
                    }
                }
                
                // Commits only once every list has been processed. The bool results of Insert and
                // Update are not checked, so only an exception leads to a rollback.
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Undoes every write made so far in all three lists, then rethrows to the caller.
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw ex;
            }
            finally
            {
                // Closes the shared connection whether the import succeeded or failed, unless it
                // is already closed.
                if (!_staPurSupplierComplaintsDal.DataAccess.IsClosed)
                {
                    _staPurSupplierComplaintsDal.DataAccess.Close();
                }
            }
        }
    }
}
