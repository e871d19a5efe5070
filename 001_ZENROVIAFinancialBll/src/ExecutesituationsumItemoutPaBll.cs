/*
 * Wraps ExecutesituationsumItemoutPaDal for the business layer. Each public method passes its
 * arguments unchanged to the matching data-access call and returns that result, adding no checks
 * of its own. GeneratePrimarykey only returns a new key and nothing here assigns it to a model, so
 * the caller has to set the key on the model before calling Insert.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// ExecutesituationsumItemoutPaBll 模
    /// </summary>
    public class ExecutesituationsumItemoutPaBll
    {
        /// <summary>
        /// Access
        /// </summary>
        private ExecutesituationsumItemoutPaDal _executesituationsumItemoutPaDal;


        /// <summary>
        /// 构造函数
        /// </summary>
        public ExecutesituationsumItemoutPaBll()
        {
            // One Dal instance is created per Bll object and reused by every method, so all calls
            // on the same Bll go through the same data-access object.
            _executesituationsumItemoutPaDal = new ExecutesituationsumItemoutPaDal();
        }

        /// <summary>
        /// 添加一条数据
        /// </summary>
        /// <param name="_pExecutesituationsumItemoutPaModel">ExecutesituationsumItemoutPaModel</param>
        public bool Insert(ExecutesituationsumItemoutPaModel _pExecutesituationsumItemoutPaModel)
        {
            return _executesituationsumItemoutPaDal.Insert(_pExecutesituationsumItemoutPaModel);
        }


        /// <summary>
        /// 通过主键删除记录(数据库删除，物理删除)
        /// </summary>
        /// <param name="pExecutesitsumItemoutPartId">pExecutesitsumItemoutPartId 执行情况汇总存档主键</param>
        public bool DeleteByPrimary(string pExecutesitsumItemoutPartId)
        {
            // Forwards to DeleteOneByPrimary, whose name differs from this method's, and returns
            // its bool unchanged.
            return _executesituationsumItemoutPaDal.DeleteOneByPrimary(pExecutesitsumItemoutPartId);
        }


        /// <summary>
        /// 修改一条记录(主键信息为必须信息)
        /// </summary>
        /// <param name="_pExecutesituationsumItemoutPaModel">ExecutesituationsumItemoutPaModel</param>
        public bool Update(ExecutesituationsumItemoutPaModel _pExecutesituationsumItemoutPaModel)
        {
            return _executesituationsumItemoutPaDal.Update(_pExecutesituationsumItemoutPaModel);
        }


        /// <summary>
        /// 生成主键
        /// </summary>
        /// <returns>PRIKEY</returns>
        public string GeneratePrimarykey()
        {
            return _executesituationsumItemoutPaDal.GeneratePrimarykey();
        }


        /// <summary>
        /// 通过主键查询，返回对象
        /// </summary>
        /// <param name="pExecutesitsumItemoutPartId">pExecutesitsumItemoutPartId 执行情况汇总存档主键</param>
        public ExecutesituationsumItemoutPaModel SelectOneByPrimary(string pExecutesitsumItemoutPartId)
        {
            // Whatever the Dal returns for an unknown key is passed straight back to the caller.
            return _executesituationsumItemoutPaDal.SelectOneByPrimary(pExecutesitsumItemoutPartId);
        }

        /// <summary>
        /// 查询表中的所有记录
        /// </summary>
        public List<ExecutesituationsumItemoutPaModel> SelectAll()
        {
            return _executesituationsumItemoutPaDal.SelectAll();
        }
    }
}
