/*
 * Business-layer facade over PlanStatSumDal for insert, update, key generation, listing and a
 * report query. Each method forwards to the data-access object made in the constructor and returns
 * its result unchanged. There is no delete or single-record select here.
 */
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	///购买方式统计表对象操作类
	/// </summary>
	public class PlanStatSumBll
	{
		PlanStatSumDal _planStatSumDal;

		public PlanStatSumBll()
		{
			_planStatSumDal=new PlanStatSumDal();
		}

        /// <summary>
		 /// 新增一个对象
		 /// </summary>
        public bool Insert(PlanStatSumModel _pPlanStatSumModel)
        {
            return _planStatSumDal.Insert(_pPlanStatSumModel);
        }



        /// <summary>
		 /// 更据主键修改一个对象
		 /// </summary>
        public bool Update(PlanStatSumModel _pPlanStatSumModel)
        {
            return _planStatSumDal.Update(_pPlanStatSumModel);
        }
        /// <summary>
        /// 获取最大的主键
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            return _planStatSumDal.GeneratePrimarykey();
        }

        /// <summary>
		 ///获取所有的对象列表
		 /// </summary>
        public List<PlanStatSumModel> SelectAll()
        {
            return _planStatSumDal.SelectAll();
        }

        /// <summary>
        /// Returns the DAL's DataTable as is, with the four filters forwarded in the same order.
        /// Because all four are strings, swapped arguments at a call site would still compile.
        /// </summary>
        public DataTable SelectReportData(string purStatisticsCode, string statisticType, string compileType, string payKind)
        {
            return _planStatSumDal.SelectReportData(purStatisticsCode, statisticType, compileType, payKind);
        }
	}
}
