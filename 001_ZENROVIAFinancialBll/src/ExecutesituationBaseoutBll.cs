/*
 * Business layer for execution-situation base output records. It forwards report queries, insert,
 * update, key generation and select-all to ExecutesituationBaseoutDal without changing arguments
 * or results. No delete or primary-key lookup is offered here.
 */
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class ExecutesituationBaseoutBll
    {
        /// <summary>
        /// Created in the constructor and used by every method, including SelectReportData, which
        /// is declared before the constructor.
        /// </summary>
        private ExecutesituationBaseoutDal _executesituationBaseoutDal;

        /// <summary>
        /// The four strings select the statistics code, statistic type, compile type and pay kind
        /// for the report. They go to the DAL unchanged and the DAL's table is returned as is.
        /// </summary>
        public DataTable SelectReportData(string purStatisticsCode, string statisticType, string compileType, string payKind)
        {
            return _executesituationBaseoutDal.SelectReportData( purStatisticsCode,  statisticType,  compileType,  payKind);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ExecutesituationBaseoutBll()
        {      
            _executesituationBaseoutDal = new ExecutesituationBaseoutDal();
        }

        #region 数据库基本操作(增、删、改，通过主键查)



        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="_pExecutesituationBaseoutModel"></param>
        /// <returns>插入是否成功</returns>
        public bool Insert(ExecutesituationBaseoutModel _pExecutesituationBaseoutModel)
        {
            return _executesituationBaseoutDal.Insert(_pExecutesituationBaseoutModel);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="_pExecutesituationBaseoutModel"></param>
        /// <returns></returns>
        public bool Update(ExecutesituationBaseoutModel _pExecutesituationBaseoutModel)
        {            
           return _executesituationBaseoutDal.Update(_pExecutesituationBaseoutModel);           
        }

        public string GeneratePrimarykey()
        {            
            // Callers get the key from here so it comes from the same DAL that performs the later
            // Insert.
            return _executesituationBaseoutDal.GeneratePrimarykey();            
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<ExecutesituationBaseoutModel> SelectAll()
        {            
            return _executesituationBaseoutDal.SelectAll();
        }        

        #endregion

        #region 其它自定义操作


        #endregion


    }
}
