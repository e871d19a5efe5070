/*
 * A business layer for StaPurExpandinfoModel records. CRUD and the period queries pass straight to
 * StaPurExpandinfoDal, while GetExportData assembles a ReportData for export. The period queries
 * take a type, year and period plus a unit or area code, and they return a model list, a single
 * model or a DataTable depending on the method.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    
	///<summary>
    ///STA_PUR_EXPANDINFO
    ///</summary>
    public class StaPurExpandinfoBll
    {
        private readonly StaPurExpandinfoDal _staPurExpandinfoDal;

        public StaPurExpandinfoBll()
        {
            _staPurExpandinfoDal = new StaPurExpandinfoDal();
        }

		#region  基本方法

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Insert(StaPurExpandinfoModel _pStaPurExpandinfoModel)
		{
            return _staPurExpandinfoDal.Insert(_pStaPurExpandinfoModel);
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteByPrimary(string pPurStatisticsCode)
		{
			return _staPurExpandinfoDal.DeleteOneByPrimary(pPurStatisticsCode);
		}

        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool Update(StaPurExpandinfoModel _pStaPurExpandinfoModel)
        {

            return _staPurExpandinfoDal.Update(_pStaPurExpandinfoModel);
        }
		/// <summary>
		///得到最大ID
		/// </summary>
		public string GeneratePrimarykey()
		{
			return  _staPurExpandinfoDal.GeneratePrimarykey();
		}
        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public  StaPurExpandinfoModel SelectOneByPrimary(string pPurStatisticsCode)
		{
			return _staPurExpandinfoDal.SelectOneByPrimary(pPurStatisticsCode);
		}
		
		/// <summary>
		/// 得到一个对象实体集合
		/// </summary>
        public List<StaPurExpandinfoModel> SelectAll()
        {
            return _staPurExpandinfoDal.SelectAll();
        }
        #endregion

        /// <summary>
        /// Takes a unitTreeCode and returns a list, whereas SelectByPeriod takes a single unitCode
        /// and returns one model.
        /// </summary>
        public List<StaPurExpandinfoModel> SelectListByPeriod(int type, int year, int period, string unitTreeCode)
        {
            return _staPurExpandinfoDal.SelectListByPeriod(type, year, period, unitTreeCode);
        }

        public StaPurExpandinfoModel SelectByPeriod(int type, int year, int period, string unitCode)
        {
            return _staPurExpandinfoDal.SelectByPeriod(type, year, period, unitCode);
        }
        /// <summary>
        /// 连接两张表查询专家的领域和工作情况
        /// 查询区域代码下的专家（只能是当前机构的）
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable SelectStaPurExperInfoByCurrentGrade(int type,int year,int period,string areaCode)
        {
            return _staPurExpandinfoDal.SelectStaPurExperInfoByCurrentGrade(type, year, period, areaCode);
        }
        /// <summary>
        /// Initialises all three lists of the ReportData but fills only the expansion-info list. It
        /// adds one SelectByPlanID result per id, in input order, exactly as the DAL returns it.
        /// </summary>
        public ReportData GetExportData(List<string> planIDs)
        {
            ReportData data = new ReportData();
            data.StaPurSupplierComFileList = new List<StaPurSupplierComplaintsModel>();
            data.StaPurExpFileList = new List<StaPurExpandinfoModel>();
            data.StaPurBuyerFileList = new List<StaPurBuyerinfoModel>();
            
            StaPurSupplierComplaintsDal staPurSupplierComplaintsDal = new StaPurSupplierComplaintsDal();
            StaPurExpandinfoDal staPurExpandinfoDal = new StaPurExpandinfoDal();

            foreach (string id in planIDs)
            {
                StaPurExpandinfoModel sta = staPurExpandinfoDal.SelectByPlanID(id);
                data.StaPurExpFileList.Add(sta);
            }
            return data;
        }

        /// <summary>
        ///  根据专家所属机构的代码查询其所有统计代码（外网）
        /// </summary>
        /// <param name="areaCode">区划代码</param>
        /// <returns>统计代码列表</returns>
        public List<string> SelectPurStaticsCodeByAeraCode(string areaCode)
        {
            // Uses a new DAL instance rather than the shared field and returns the DAL's list of
            // statistics codes for the area.
            StaPurExpandinfoDal staPurExpandinfoDal = new StaPurExpandinfoDal();
            return staPurExpandinfoDal.SelectPurExpertTableCodeByAeraCode(areaCode);
        }
    }
}
