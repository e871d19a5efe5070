using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// BLL文件
    /// </summary>		
    public class ReplyMessageBll
    {
        /// <summary>
        /// This class offers only insert, delete and update for reply messages. It has no query
        /// methods.
        /// </summary>
        private ZENROVIA.Financial.Access.ReplyMessageDal _replyMessageDal;
        /// <summary>
		/// 构造函数
		/// </summary>
        public ReplyMessageBll()
        {
            // Each Bll instance owns its own data-access object.
            _replyMessageDal = new ZENROVIA.Financial.Access.ReplyMessageDal();
        }

        /// <summary>
		/// 添加操作
		/// </summary>
		/// <param name="_pReplyMessageModel"> 待添加的实体对象 ReplyMessageModel </param>
		/// <returns> 如果成功则为true,否则为false </returns>		
        public bool Insert(ReplyMessageModel _pReplyMessageModel)
        {
            return _replyMessageDal.Insert(_pReplyMessageModel);
        }

        /// <summary>
		/// 按照根据回复消息代码添加删除一条数据
		/// </summary>
		/// <param name="pReplyCode"> 回复消息代码 </param>
		/// <returns> 是否成功 </returns>
        public bool DeleteByPrimary(string pReplyCode)
        {
            // The reply code is the primary key used for deletion.
            return _replyMessageDal.DeleteOneByPrimary(pReplyCode);
        }

        /// <summary>
		/// 更新操作
		/// </summary>
		/// <param name="_pReplyMessageModel"> 待更新的实体对象 ReplyMessageModel </param>
		/// <returns> 成功则为true, 否则为false </returns>		
        public bool Update(ReplyMessageModel _pReplyMessageModel)
        {
            // The result is the data layer's success flag, passed back unchanged.
            return _replyMessageDal.Update(_pReplyMessageModel);
        }
    }
}
