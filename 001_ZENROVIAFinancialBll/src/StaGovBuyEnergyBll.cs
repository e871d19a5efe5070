/*
 * Passes insert, update, key generation and a full listing for STA_GOV_BUY_ENERGY to one DAL built
 * in the constructor; this layer has no delete or single-row lookup.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// STA_GOV_BUY_ENERGY业务逻辑层
    /// </summary>
    public class StaGovBuyEnergyBll
    {
        /// <summary>
        /// Created in the constructor and used by all four methods; the class keeps no other state.
        /// </summary>
        private StaGovBuyEnergyDal _staGovBuyEnergyDal;

        /// <summary>
        /// 构造函数
        /// </summary>
        public StaGovBuyEnergyBll()
        {
            _staGovBuyEnergyDal = new StaGovBuyEnergyDal();
        }
        
        /// <summary>
        /// 插入一行记录
        /// </summary>
        /// <param name="_pStaGovBuyEnergyModel"></param>
        /// <returns>true:插入成功 ，false:插入失败</returns>
        public  bool  Insert(StaGovBuyEnergyModel _pStaGovBuyEnergyModel)
        {
            return  _staGovBuyEnergyDal.Insert(_pStaGovBuyEnergyModel );
        }
        
        /// <summary>
        /// 更新一行记录
        /// </summary>
        /// <param name="_pStaGovBuyEnergyModel"></param>
        /// <returns>true:更新成功，false:更新失败</returns>
        public bool Update(StaGovBuyEnergyModel _pStaGovBuyEnergyModel)
        {
            return _staGovBuyEnergyDal.Update(_pStaGovBuyEnergyModel);
        }

        /// <summary>
        /// 生成主键的Guid 
        /// </summary>
        /// <returns>主键的Guid</returns>
        public string GeneratePrimarykey()
        {
            // Insert here does not generate a key, so a new model's key must come from this method
            // or elsewhere before Insert.
            return _staGovBuyEnergyDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns>allList:查询的数据集</returns>
        public List<StaGovBuyEnergyModel> SelectAll()
        {
            // Returns every row the DAL yields, with no filter applied here.
            return _staGovBuyEnergyDal.SelectAll();
        }

    }
}
