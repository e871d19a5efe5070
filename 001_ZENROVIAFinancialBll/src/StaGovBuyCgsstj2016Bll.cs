using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 2016年审计部政府采购管理业务逻辑
    /// </summary>
    public class StaGovBuyCgsstj2016Bll
    {
        /// <summary>
        /// The data-access object is created once in the constructor and used by every method.
        /// </summary>
        private StaGovBuyCgsstj2016Dal _staGovBuyCgsstj2016Dal;

        public StaGovBuyCgsstj2016Bll()
        {
            _staGovBuyCgsstj2016Dal = new StaGovBuyCgsstj2016Dal();
        }

        /// <summary>
        /// 新增一条2016年审计部政府采购管理对象到数据库
        /// </summary>
        /// <param name="_pStaGovBuyCgsstj2016Model">需要新增的2016年审计部政府采购管理对象</param>
        /// <returns>
        /// bool 新增成功返回 true，新增失败返回 false
        /// </returns>
        public bool Insert(StaGovBuyCgsstj2016Model _pStaGovBuyCgsstj2016Model)
        {
            // Success is whatever the data-access layer reports.
            return _staGovBuyCgsstj2016Dal.Insert(_pStaGovBuyCgsstj2016Model);
        }

        /// <summary>
        /// 更新2016年审计部政府采购管理到数据库
        /// </summary>
        /// <param name="_pStaGovBuyCgsstj2016Model">需要更新的2016年审计部政府采购管理对象</param>
        /// <returns>
        /// bool 更新成功返回 true，更新失败返回 false
        /// </returns>
        public bool Update(StaGovBuyCgsstj2016Model _pStaGovBuyCgsstj2016Model)
        {
            return _staGovBuyCgsstj2016Dal.Update(_pStaGovBuyCgsstj2016Model);
        }

        /// <summary>
        /// 生成2016年审计部政府采购主键Id
        /// </summary>
        /// <returns>
        /// 2016年审计部政府采购主键Id
        /// </returns>
        public String GeneratePrimarykey()
        {
            // The key comes from the data-access layer, so it can be set on the model before
            // Insert.
            return _staGovBuyCgsstj2016Dal.GeneratePrimarykey();
        }

        /// <summary>
        /// 查询所有2016年审计部政府采购管理记录
        /// </summary>
        /// <returns>
        /// StaGovBuyCgsstj2016Model 2016年审计部政府采购管理集合
        /// </returns>
        public List<StaGovBuyCgsstj2016Model> SelectAll()
        {
            // Returns every record with no filter. This class has no delete or single-record
            // lookup.
            return _staGovBuyCgsstj2016Dal.SelectAll();
        }
    }
}
