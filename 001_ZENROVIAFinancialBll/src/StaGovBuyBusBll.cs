using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 政府采购统计业务项目分析业务逻辑
    /// </summary>
    public class StaGovBuyBusBll
    {
        /// <summary>
        /// The data-access object is created once in the constructor and used by every method.
        /// </summary>
        private StaGovBuyBusDal _staGovBuyBusDal;

        public StaGovBuyBusBll()
        {
            _staGovBuyBusDal = new StaGovBuyBusDal();
        }

        /// <summary>
        /// 新增一条政府采购统计业务项目分析对象到数据库
        /// </summary>
        /// <param name="_pStaGovBuyBusModel">需要新增的政府采购统计业务项目分析对象</param>
        /// <returns>
        /// bool 新增成功返回 true，新增失败返回 false
        /// </returns>
        public bool Insert(StaGovBuyBusModel _pStaGovBuyBusModel)
        {
            // Success is whatever the data-access layer reports.
            return _staGovBuyBusDal.Insert(_pStaGovBuyBusModel);
        }

        /// <summary>
        /// 更新政府采购统计业务项目分析到数据库
        /// </summary>
        /// <param name="_pStaGovBuyBusModel">需要更新的政府采购统计业务项目分析对象</param>
        /// <returns>
        /// bool 更新成功返回 true，更新失败返回 false
        /// </returns>
        public bool Update(StaGovBuyBusModel _pStaGovBuyBusModel)
        {
            return _staGovBuyBusDal.Update(_pStaGovBuyBusModel);
        }

        /// <summary>
        /// 生成政府采购统计业务项目分析主键Id
        /// </summary>
        /// <returns>
        /// 政府采购统计业务项目分析主键Id
        /// </returns>
        public String GeneratePrimarykey()
        {
            // The key comes from the data-access layer, so it can be set on the model before
            // Insert.
            return _staGovBuyBusDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 查询所有政府采购统计业务项目分析记录
        /// </summary>
        /// <returns>
        /// StaGovBuyBusModel 政府采购统计业务项目分析集合
        /// </returns>
        public List<StaGovBuyBusModel> SelectAll()
        {
            // Returns every record with no filter. This class offers only insert, update, key
            // generation and full listing.
            return _staGovBuyBusDal.SelectAll();
        }
    }
}
