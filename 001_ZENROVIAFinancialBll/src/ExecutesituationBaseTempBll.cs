/*
 * Business wrapper over ExecutesituationBaseTempDal for the execution-situation base temp table.
 * Each method forwards its arguments to the data access call of the same name and returns that
 * result unchanged, so insert, update, key generation and the report queries all go through the
 * one data access object created in the constructor.
 */
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// 执行情况-基础临时表业务处理类
	/// </summary>
	public class ExecutesituationBaseTempBll
	{
		// 数据访问层对象声明
		private ExecutesituationBaseTempDal _executesituationBaseTempDal;
		/// <summary>
		/// 默认构造函数(初试化数据访问层)
		/// </summary>
		public ExecutesituationBaseTempBll()
		{
			_executesituationBaseTempDal = new ExecutesituationBaseTempDal(); // 初试化数据访问层
		}
		/// <summary>
		/// 插入一条信息
		/// </summary>
		/// <param name="_pExecutesituationBaseTempModel">ExecutesituationBaseTempModel</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Insert(ExecutesituationBaseTempModel _pExecutesituationBaseTempModel)
		{
			return _executesituationBaseTempDal.Insert(_pExecutesituationBaseTempModel); // 保存并返回
		}
		/// <summary>
		/// 修改基础表
		/// </summary>
		/// <param name="_pExecutesituationBaseTempModel">ExecutesituationBaseTempModel</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Update(ExecutesituationBaseTempModel _pExecutesituationBaseTempModel)
		{
			return _executesituationBaseTempDal.Update(_pExecutesituationBaseTempModel);
		}
		/// <summary>
		/// 生成主键
		/// </summary>
		/// <returns>返回主键</returns>
		public string GeneratePrimarykey()
		{
			return _executesituationBaseTempDal.GeneratePrimarykey();
		}
		/// <summary>
		/// 查询方法
		/// </summary>
		/// <returns>返回Model集合</returns>
		public List<ExecutesituationBaseTempModel> SelectAll()
		{
			return _executesituationBaseTempDal.SelectAll();
		}
        /// <summary>
        /// Report query narrowed by statistics code, compile type and pay kind; the filtering
        /// itself is done by the data access layer.
        /// </summary>
        public DataTable SelectReportData(string purStatisticsCode, string compileType, string payKind)
        {
            return _executesituationBaseTempDal.SelectReportData(purStatisticsCode, compileType, payKind);
        }
        /// <summary>
        /// Overload taking only the statistics code, for callers that do not narrow the report by
        /// compile type or pay kind.
        /// </summary>
        public DataTable SelectReportData(string purStatisticsCode)
        {
            return _executesituationBaseTempDal.SelectReportData(purStatisticsCode);
        }
	}
}
