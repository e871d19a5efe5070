/*
 * Gives business-layer access to purchase-statistics buyer records. The period queries pass report
 * type, year, period and a unit code to StaPurBuyerinfoDal and return its list, single model or
 * DataTable. GetExportData gathers one buyer record per plan id into a ReportData package. The
 * remaining methods forward the usual insert, delete, update, key generation and select calls one
 * to one. The field Dal is set in the constructor, while the export and area-code methods create
 * their own Dal instances.
 */
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// StaPurBuyerinfoBll 模
    /// </summary>
    public class StaPurBuyerinfoBll
    {
        /// <summary>
        /// Access
        /// </summary>
        private StaPurBuyerinfoDal _staPurBuyerinfoDal;

        /// <summary>
        /// 采购统计附表 字段表集合
        /// </summary>
        /// <param name="type">统计类型 1月报，2季报，3半年报，4年报</param>
        /// <param name="year">年份，</param>
        /// <param name="period"> 月报：范围0-12，0代表全年，其他代表具体月份 季报：范围0-2，0代表全年，其他代表具体季度</param>
        /// <returns></returns>
        public List<StaPurBuyerinfoModel> SelectListByPeriod(int type, int year, int period ,string unitTreeCode)
        {
            // Takes a unit tree code and returns a list, whereas SelectByPeriod takes a unit code
            // and returns a single model.
            return _staPurBuyerinfoDal.SelectListByPeriod(type, year, period,unitTreeCode);
        }

        public StaPurBuyerinfoModel SelectByPeriod(int type, int year, int period, string unitCode)
        {
            // Same period arguments as SelectListByPeriod, but the Dal returns one model for the
            // given unit code instead of a list.
            return _staPurBuyerinfoDal.SelectByPeriod(type, year, period, unitCode);
        }

        /// <summary>
        /// 采购统计附表 字段表集合
        /// </summary>
        /// <param name="type">统计类型 1月报，2季报，3半年报，4年报</param>
        /// <param name="year">年份，</param>
        /// <param name="period"> 月报：范围0-12，0代表全年，其他代表具体月份 季报：范围0-2，0代表全年，其他代表具体季度</param>
        /// <returns></returns>
        public DataTable SelectStaPurBuyerInfo(int type, int year, int period, string unitCode)
        {
            return _staPurBuyerinfoDal.SelectStaPurBuyerInfo(type, year, period, unitCode);
        }

        /// <summary>
        /// 获取统计计划结果的导出集
        /// </summary>
        /// <param name="planIDs"></param>
        /// <returns></returns>
        public ReportData GetExportData(List<string> planIDs)
        {
            // All three lists on ReportData are created here, so callers get empty lists rather
            // than null for the complaint and expand-info parts, which this method does not fill.
            StaPurBuyerinfoDal dal = new StaPurBuyerinfoDal();
            ReportData data = new ReportData();
            data.StaPurSupplierComFileList = new List<StaPurSupplierComplaintsModel>();
            data.StaPurExpFileList = new List<StaPurExpandinfoModel>();
            data.StaPurBuyerFileList = new List<StaPurBuyerinfoModel>();

            StaPurSupplierComplaintsDal dal1 = new StaPurSupplierComplaintsDal();
            StaPurExpandinfoDal dal2 = new StaPurExpandinfoDal();
            StaPurBuyerinfoDal dal3 = new StaPurBuyerinfoDal();

            // Adds one buyer record per plan id in input order, so a repeated id adds the same
            // plan twice. An empty id list yields a package whose three lists are all empty.
            foreach (string planID in planIDs)
            {
                StaPurBuyerinfoModel buyerinfoModel = dal.SelectByPlanID(planID);
                data.StaPurBuyerFileList.Add(buyerinfoModel);
            }
            return data;
        }
        #region 公开专区导出
        public List<string> SelectPurBuyInfoTableCodeByAeraCode(string areaCode)
        {
            // Uses its own Dal instance and returns that Dal's list of table codes for the area
            // code unchanged.
            var dal = new StaPurBuyerinfoDal();
            return dal.SelectPurBuyInfoTableCodeByAeraCode(areaCode);
        }
        #endregion


        /// <summary>
        /// 构造函数
        /// </summary>
        public StaPurBuyerinfoBll()
        {
            // The period queries and the forwarding methods all rely on this assignment; the field
            // is not replaced anywhere afterwards.
            _staPurBuyerinfoDal = new StaPurBuyerinfoDal();
        }

        /// <summary>
        /// 添加一条数据
        /// </summary>
        /// <param name="_pStaPurBuyerinfoModel">StaPurBuyerinfoModel</param>
        public bool Insert(StaPurBuyerinfoModel _pStaPurBuyerinfoModel)
        {
            return _staPurBuyerinfoDal.Insert(_pStaPurBuyerinfoModel);
        }


        /// <summary>
        /// 通过主键删除记录(数据库删除，物理删除)
        /// </summary>
        /// <param name="pPurStatisticsCode">pPurStatisticsCode 采购统计编码</param>
        public bool DeleteByPrimary(string pPurStatisticsCode)
        {
            return _staPurBuyerinfoDal.DeleteOneByPrimary(pPurStatisticsCode);
        }


        /// <summary>
        /// 修改一条记录(主键信息为必须信息)
        /// </summary>
        /// <param name="_pStaPurBuyerinfoModel">StaPurBuyerinfoModel</param>
        public bool Update(StaPurBuyerinfoModel _pStaPurBuyerinfoModel)
        {
            return _staPurBuyerinfoDal.Update(_pStaPurBuyerinfoModel);
        }


        /// <summary>
        /// 生成主键
        /// </summary>
        /// <returns>PRIKEY</returns>
        public string GeneratePrimarykey()
        {
            return _staPurBuyerinfoDal.GeneratePrimarykey();
        }


        /// <summary>
        /// 通过主键查询，返回对象
        /// </summary>
        /// <param name="pPurStatisticsCode">pPurStatisticsCode 采购统计编码</param>
        public StaPurBuyerinfoModel SelectOneByPrimary(string pPurStatisticsCode)
        {
            return _staPurBuyerinfoDal.SelectOneByPrimary(pPurStatisticsCode);
        }

        /// <summary>
        /// 查询表中的所有记录
        /// </summary>
        public List<StaPurBuyerinfoModel> SelectAll()
        {
            return _staPurBuyerinfoDal.SelectAll();
        }
    }
}
