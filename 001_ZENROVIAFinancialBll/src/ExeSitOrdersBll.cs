using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.Access;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 执行情况备注表管理业务逻辑
    /// </summary>
    public class ExeSitOrdersBll
    {
        /// <summary>
        /// 执行情况备注表管理数据访问对象
        /// </summary>
        private ExeSitOrdersDal _exeSitOrdersDal;

        /// <summary>
        /// 生成订单编号
        /// </summary>
        public string GenerateOrderCode(string role)
        {
            // The role is passed through to the data-access layer, which builds the code from it.
            return _exeSitOrdersDal.GenerateOrderCode(role);
        }

        /// <summary>
        /// 判断备注表中是否已经存在了指定的订单编号
        /// </summary>
        public bool ContainsOrderCode(string code)
        {
            // Lets callers test a code for an existing remark before inserting, so the same order
            // code is not added twice.
            return _exeSitOrdersDal.ContainsOrderCode(code);
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        public DataTable SelectByCondition(String orderCode, String unitName, DateTime? dtBegin, DateTime? dtEnd, bool isDirector, PurchaseUnitModel currentPurUnit)
        {
            // Null begin or end dates are passed on as given. The director flag and the current
            // unit go to the data-access layer, which applies them to the query.
            return _exeSitOrdersDal.SelectByCondition(orderCode, unitName, dtBegin, dtEnd, isDirector, currentPurUnit);
        }

        /// <summary>
        /// Same filters as SelectByCondition without the unit name, plus a type string passed to
        /// the data-access layer.
        /// </summary>
        public DataTable SelectReportedTable(String orderCode, DateTime? dtBegin, DateTime? dtEnd, bool isDirector, PurchaseUnitModel currentPurUnit,string type)
        {
            return _exeSitOrdersDal.SelectReportedTable(orderCode, dtBegin, dtEnd, isDirector, currentPurUnit, type);
        }

        /// <summary>
        /// The data-access object is created here, so no method above can be called before
        /// construction completes.
        /// </summary>
        public ExeSitOrdersBll()
        {
            _exeSitOrdersDal = new ExeSitOrdersDal();
        }

        /// <summary>
        /// 新增一条执行情况备注表管理对象到数据库
        /// </summary>
        /// <param name="_pExeSitOrdersModel">需要新增的执行情况备注表管理对象</param>
        /// <returns>
        /// bool 新增成功返回 true，新增失败返回 false
        /// </returns>
        public bool Insert(ExeSitOrdersModel _pExeSitOrdersModel)
        {
            return _exeSitOrdersDal.Insert(_pExeSitOrdersModel);
        }

        /// <summary>
        /// 根据主键删除单条执行情况备注表管理记录
        /// </summary>
        /// <param name="pExeSitOrdersId">主键</param>
        /// <returns>
        /// bool 删除成功返回 true，删除失败返回 false
        /// </returns>
        public bool DeleteByPrimary(String pExeSitOrdersId)
        {
            return _exeSitOrdersDal.DeleteOneByPrimary(pExeSitOrdersId);
        }

        /// <summary>
        /// 更新执行情况备注表管理到数据库
        /// </summary>
        /// <param name="_pExeSitOrdersModel">需要更新的执行情况备注表管理对象</param>
        /// <returns>
        /// bool 更新成功返回 true，更新失败返回 false
        /// </returns>
        public bool Update(ExeSitOrdersModel _pExeSitOrdersModel)
        {
            return _exeSitOrdersDal.Update(_pExeSitOrdersModel);
        }

        /// <summary>
        /// 生成执行情况备注表主键Id
        /// </summary>
        /// <returns>
        /// 执行情况备注表主键Id
        /// </returns>
        public String GeneratePrimarykey()
        {
            return _exeSitOrdersDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询执行情况备注表管理对象
        /// </summary>
        /// <param name="pExeSitOrdersId">主键</param>
        /// <returns>
        /// ExeSitOrdersModel 执行情况备注表管理对象
        /// </returns>
        public ExeSitOrdersModel SelectOneByPrimary(String pExeSitOrdersId)
        {
            return _exeSitOrdersDal.SelectOneByPrimary(pExeSitOrdersId);
        }

        /// <summary>
        /// 查询所有执行情况备注表管理记录
        /// </summary>
        /// <returns>
        /// ExeSitOrdersModel 执行情况备注表管理集合
        /// </returns>
        public List<ExeSitOrdersModel> SelectAll()
        {
            return _exeSitOrdersDal.SelectAll();
        }
   }
}
