/*
 * Passes insert, update, key generation and a full listing for STA_GOV_BUY_XYDDZX_2016 to one DAL
 * created in the constructor; this layer has no delete or lookup by key.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// STA_GOV_BUY_XYDDZX_2016业务逻辑层
    /// </summary>
    public class StaGovBuyXyddzx2016Bll
    {
        /// <summary>
        /// Sole state of the class, set once in the constructor and shared by every method.
        /// </summary>
        private StaGovBuyXyddzx2016Dal _staGovBuyXyddzx2016Dal;

        /// <summary>
        /// 构造函数
        /// </summary>
        public StaGovBuyXyddzx2016Bll()
        {
            _staGovBuyXyddzx2016Dal = new StaGovBuyXyddzx2016Dal();
        }
        
        /// <summary>
        /// 插入一行记录
        /// </summary>
        /// <param name="_pStaGovBuyXyddzx2016Model"></param>
        /// <returns>true:插入成功 ，false:插入失败</returns>
        public  bool  Insert(StaGovBuyXyddzx2016Model _pStaGovBuyXyddzx2016Model)
        {
            // Passes the model unchanged; the bool is the DAL's result, with no checks added here.
            return  _staGovBuyXyddzx2016Dal.Insert(_pStaGovBuyXyddzx2016Model );
        }
        
        /// <summary>
        /// 更新一行记录
        /// </summary>
        /// <param name="_pStaGovBuyXyddzx2016Model"></param>
        /// <returns>true:更新成功，false:更新失败</returns>
        public bool Update(StaGovBuyXyddzx2016Model _pStaGovBuyXyddzx2016Model)
        {
            return _staGovBuyXyddzx2016Dal.Update(_pStaGovBuyXyddzx2016Model);
        }

        /// <summary>
        /// 生成主键的Guid 
        /// </summary>
        /// <returns>主键的Guid</returns>
        public string GeneratePrimarykey()
        {
            // Insert does not assign a key here, so callers take one from this method first.
            return _staGovBuyXyddzx2016Dal.GeneratePrimarykey();
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns>allList:查询的数据集</returns>
        public List<StaGovBuyXyddzx2016Model> SelectAll()
        {
            return _staGovBuyXyddzx2016Dal.SelectAll();
        }

    }
}
