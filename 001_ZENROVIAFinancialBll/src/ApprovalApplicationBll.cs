/*
 * Passes create, read, update and delete calls for approval application records to a single
 * ApprovalApplicationDal, and adds two lookups: one by material group ID, and one by template code
 * together with purchase plan ID.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    ///  报批文书申请表WBS层
    /// </summary>
    public class ApprovalApplicationBll
    {
        /// <summary>
        /// Only data-layer object, created in the constructor and reused by every method, including
        /// the table-to-model conversion.
        /// </summary>
        ApprovalApplicationDal _approvalApplicationDal;
        #region 基本方法和最简单的增删改查
        public ApprovalApplicationBll()
        {
            _approvalApplicationDal = new ApprovalApplicationDal();
        }
        /// <summary>
        /// 插入函数
        /// </summary>
        /// <param name="_pApprovalApplicationModel">Model查询条件</param>
        /// <returns></returns>
        public bool Insert(ApprovalApplicationModel _pApprovalApplicationModel)
        {
            return _approvalApplicationDal.Insert(_pApprovalApplicationModel);
        }

        /// <summary>
        /// 删除函数
        /// </summary>
        /// <param name="pApplicationCode">该表的主键值ApplicationCode</param>
        /// <returns></returns>
        public bool DeleteByPrimary(string pApplicationCode)
        {
            // Deletion maps to DeleteOneByPrimary and passes only the ApplicationCode key.
            return _approvalApplicationDal.DeleteOneByPrimary(pApplicationCode);
        }



        /// <summary>
        /// 更新函数
        /// </summary>
        /// <param name="_pApprovalApplicationModel">更新的参数</param>
        /// <returns></returns>
        public bool Update(ApprovalApplicationModel _pApprovalApplicationModel)
        {
            return _approvalApplicationDal.Update(_pApprovalApplicationModel);
        }



        /// <summary>
        /// 根据Guid生成主键
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            return _approvalApplicationDal.GeneratePrimarykey();
        }


        /// <summary>
        /// 根据对象主键查询出单个对象
        /// </summary>
        /// <param name="pApplicationCode">主键ApplicationCode</param>
        /// <returns></returns>
        public ApprovalApplicationModel SelectOneByPrimary(string pApplicationCode)
        {
            return _approvalApplicationDal.SelectOneByPrimary(pApplicationCode);
        }


        /// <summary>
        /// 查询所有对象
        /// </summary>
        /// <returns></returns>
        public List<ApprovalApplicationModel> SelectAll()
        {
            return _approvalApplicationDal.SelectAll();
        }
        /// <summary>
        /// 根据文档申请材料组编号查询
        /// </summary>
        /// <param name="pGroupID"></param>
        /// <returns></returns>
        public List<ApprovalApplicationModel> SelectAllByGroupID(string pGroupID)
        {
            // The group lookup takes two steps: the data layer returns raw rows as a DataTable,
            // then its TableToModelList turns them into models, both on the same Dal instance.
            DataTable tDataTable = _approvalApplicationDal.SelectAllByGroupID(pGroupID);
            return _approvalApplicationDal.TableToModelList(tDataTable);
        }

        /// <summary>
        /// Returns one model for the pair of template code and purchase plan ID; the data layer
        /// decides what comes back when no row matches.
        /// </summary>
        public ApprovalApplicationModel SelectByPurPlanAndTemplateCode(string pTemplateCode, string pPurPlanID)
        {
            // The arguments go through in the order received, template code first, so callers must
            // not swap the two strings.
            return _approvalApplicationDal.SelectByPurPlanAndTemplateCode(pTemplateCode, pPurPlanID);
        }

        #endregion
    }
}
