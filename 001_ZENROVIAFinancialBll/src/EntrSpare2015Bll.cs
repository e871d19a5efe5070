using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 企业当期剩余预算上报管理业务逻辑
    /// </summary>
    public class EntrSpare2015Bll
    {
        /// <summary>
        /// The data-access object is created once in the constructor and used by every method.
        /// </summary>
        private EntrSpare2015Dal _entrSpare2015Dal;

        public EntrSpare2015Bll()
        {
            _entrSpare2015Dal = new EntrSpare2015Dal();
        }

        /// <summary>
        /// 新增一条企业当期剩余预算上报管理对象到数据库
        /// </summary>
        /// <param name="_pEntrSpare2015Model">需要新增的企业当期剩余预算上报管理对象</param>
        /// <returns>
        /// bool 新增成功返回 true，新增失败返回 false
        /// </returns>
        public bool Insert(EntrSpare2015Model _pEntrSpare2015Model)
        {
            return _entrSpare2015Dal.Insert(_pEntrSpare2015Model);
        }

        //批量插入
        public bool InsertList(List<EntrSpare2015Model> list)
        {
            // The whole list goes to the data-access layer in one call, which returns a single
            // result for it.
            return _entrSpare2015Dal.InsertList(list);
        }

        /// <summary>
        /// 根据主键删除单条企业当期剩余预算上报管理记录
        /// </summary>
        /// <param name="pId">主键</param>
        /// <returns>
        /// bool 删除成功返回 true，删除失败返回 false
        /// </returns>
        public bool DeleteByPrimary(String pId)
        {
            return _entrSpare2015Dal.DeleteOneByPrimary(pId);
        }

        //根据上报单时间指针和类别删除
        public bool Delete(int type, int year, int period)
        {
            // Deletes all records for the given type, year and period, not just one row.
            return _entrSpare2015Dal.Delete(type, year, period);
        }

        /// <summary>
        /// 更新企业当期剩余预算上报管理到数据库
        /// </summary>
        /// <param name="_pEntrSpare2015Model">需要更新的企业当期剩余预算上报管理对象</param>
        /// <returns>
        /// bool 更新成功返回 true，更新失败返回 false
        /// </returns>
        public bool Update(EntrSpare2015Model _pEntrSpare2015Model)
        {
            return _entrSpare2015Dal.Update(_pEntrSpare2015Model);
        }

        /// <summary>
        /// 生成企业当期剩余预算上报主键Id
        /// </summary>
        /// <returns>
        /// 企业当期剩余预算上报主键Id
        /// </returns>
        public String GeneratePrimarykey()
        {
            return _entrSpare2015Dal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询企业当期剩余预算上报管理对象
        /// </summary>
        /// <param name="pId">主键</param>
        /// <returns>
        /// EntrSpare2015Model 企业当期剩余预算上报管理对象
        /// </returns>
        public EntrSpare2015Model SelectOneByPrimary(String pId)
        {
            return _entrSpare2015Dal.SelectOneByPrimary(pId);
        }


        /// <summary>
        /// 查询企业的扩权剩余资金
        /// </summary>
        public DataTable getEntrSpaceModel(int type, int year, int period)
        {
            // Returns a DataTable. The overload with the extra int returns typed models for the
            // same type, year and period.
            return _entrSpare2015Dal.getEntrSpaceModel(type, year, period);
        }


        public List<EntrSpare2015Model> getEntrSpaceModel(int type, int year, int period, int m)
        {
            // The extra argument m is passed straight to the data-access layer.
            return _entrSpare2015Dal.getEntrSpaceModel(type, year, period, m);
        }

        /// <summary>
        /// 查询所有企业当期剩余预算上报管理记录
        /// </summary>
        /// <returns>
        /// EntrSpare2015Model 企业当期剩余预算上报管理集合
        /// </returns>
        public List<EntrSpare2015Model> SelectAll()
        {
            return _entrSpare2015Dal.SelectAll();
        }
    }
}
