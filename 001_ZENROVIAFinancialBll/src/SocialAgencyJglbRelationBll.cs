/*
 * Passes insert, delete, update, key generation, lookup by RELATION_ID and a full listing for
 * SOCIAL_AGENCY_JGLB_RELATION to one DAL built in the constructor, with no validation, caching or
 * transformation of its own.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// SOCIAL_AGENCY_JGLB_RELATION业务逻辑层
    /// </summary>
    public class SocialAgencyJglbRelationBll
    {
        /// <summary>
        /// Sole dependency; each instance gets its own DAL, so two instances share no state through
        /// this class.
        /// </summary>
        private SocialAgencyJglbRelationDal _socialAgencyJglbRelationDal;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SocialAgencyJglbRelationBll()
        {
            _socialAgencyJglbRelationDal = new SocialAgencyJglbRelationDal();
        }
        
        /// <summary>
        /// 插入一行记录
        /// </summary>
        /// <param name="_pSocialAgencyJglbRelationModel"></param>
        /// <returns>true:插入成功 ，false:插入失败</returns>
        public  bool  Insert(SocialAgencyJglbRelationModel _pSocialAgencyJglbRelationModel)
        {
            // The model is passed through unchanged; whether the insert succeeds, and what a null
            // model does, is left to the DAL.
            return  _socialAgencyJglbRelationDal.Insert(_pSocialAgencyJglbRelationModel );
        }
      
        /// <summary>
        /// 删除由一个主键组成的一行记录
        /// </summary>
        /// <param name="pRelationId">主键RELATION_ID</param>
        /// <returns>true:删除成功， false:删除失败</returns>
        public bool DeleteByPrimary(string pRelationId)
        {
              // Targets only the single row whose RELATION_ID equals pRelationId; the bool is the
              // DAL's result.
              return _socialAgencyJglbRelationDal.DeleteOneByPrimary(pRelationId);
        }
        
        /// <summary>
        /// 更新一行记录
        /// </summary>
        /// <param name="_pSocialAgencyJglbRelationModel"></param>
        /// <returns>true:更新成功，false:更新失败</returns>
        public bool Update(SocialAgencyJglbRelationModel _pSocialAgencyJglbRelationModel)
        {
            return _socialAgencyJglbRelationDal.Update(_pSocialAgencyJglbRelationModel);
        }

        /// <summary>
        /// 生成主键的Guid 
        /// </summary>
        /// <returns>主键的Guid</returns>
        public string GeneratePrimarykey()
        {
            // Insert does not assign a key at this layer, so callers needing a key for a new model
            // take one from here first.
            return _socialAgencyJglbRelationDal.GeneratePrimarykey();
        }
        
     
        /// <summary>
        /// 根据主键,获取由一个主键组成的一行记录
        /// </summary>
        /// <param name="pRelationId">RELATION_ID</param>
        /// <returns>findModel:查询的记录包含在model里，null：没找到记录</returns>
        public  SocialAgencyJglbRelationModel SelectOneByPrimary(string pRelationId)
        {
           // Looks up by RELATION_ID only; the returned model comes from the DAL with nothing
           // added here.
           return _socialAgencyJglbRelationDal.SelectOneByPrimary(pRelationId);
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns>allList:查询的数据集</returns>
        public List<SocialAgencyJglbRelationModel> SelectAll()
        {
            return _socialAgencyJglbRelationDal.SelectAll();
        }

    }
}
