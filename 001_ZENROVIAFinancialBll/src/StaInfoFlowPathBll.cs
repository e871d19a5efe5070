using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// StaInfoFlowPathBll 模
    /// </summary>
    public class StaInfoFlowPathBll
    {
        /// <summary>
        /// Access
        /// </summary>
        private StaInfoFlowPathDal _staInfoFlowPathDal;


        /// <summary>
        /// 构造函数
        /// </summary>
        public StaInfoFlowPathBll()
        {
            // Every method in this class forwards to this one data access object.
            _staInfoFlowPathDal = new StaInfoFlowPathDal();
        }

        /// <summary>
        /// 添加一条数据
        /// </summary>
        /// <param name="_pStaInfoFlowPathModel">StaInfoFlowPathModel</param>
        public bool Insert(StaInfoFlowPathModel _pStaInfoFlowPathModel)
        {
            return _staInfoFlowPathDal.Insert(_pStaInfoFlowPathModel);
        }


        /// <summary>
        /// 通过主键删除记录(数据库删除，物理删除)
        /// </summary>
        /// <param name="pId">ID 流水号</param>
        public bool DeleteByPrimary(string pId)
        {
            return _staInfoFlowPathDal.DeleteOneByPrimary(pId);
        }


        /// <summary>
        /// 修改一条记录(主键信息为必须信息)
        /// </summary>
        /// <param name="_pStaInfoFlowPathModel">StaInfoFlowPathModel</param>
        public bool Update(StaInfoFlowPathModel _pStaInfoFlowPathModel)
        {
            return _staInfoFlowPathDal.Update(_pStaInfoFlowPathModel);
        }


        /// <summary>
        /// 生成主键
        /// </summary>
        /// <returns>PRIKEY</returns>
        public string GeneratePrimarykey()
        {
            return _staInfoFlowPathDal.GeneratePrimarykey();
        }


        /// <summary>
        /// 通过主键查询，返回对象
        /// </summary>
        /// <param name="pId">ID 流水号</param>
        public StaInfoFlowPathModel SelectOneByPrimary(string pId)
        {
            return _staInfoFlowPathDal.SelectOneByPrimary(pId);
        }

        /// <summary>
        /// 查询表中的所有记录
        /// </summary>
        public List<StaInfoFlowPathModel> SelectAll()
        {
            return _staInfoFlowPathDal.SelectAll();
        }
    }
}
