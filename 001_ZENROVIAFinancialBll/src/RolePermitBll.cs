/*
 * Business layer for role permissions. It forwards single-row operations to RolePermitDal and
 * turns a chosen module list into permission rows that are saved for one role in a single data
 * access call.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// 人员角色权限表业务处理类
	/// </summary>
	public class RolePermitBll
	{
		// 数据访问层对象声明
		private RolePermitDal _rolePermitDal;
		/// <summary>
		/// Looks up permissions by the role's OperatorRoleCode, so roleModel must not be null.
		/// </summary>
		public List<RolePermitModel> SelectByRole(RolesModel roleModel)
		{
			return _rolePermitDal.SelectByRole(roleModel.OperatorRoleCode);
		}

        /// <summary>
        /// Removes the permission rows of one role, identified by its code.
        /// </summary>
        public bool DeleteByRolecode(string pOperatorRoleCode)
        {
            return _rolePermitDal.DeleteByRoleCode(pOperatorRoleCode);
        }

        /// <summary>
        /// Builds one permission row per non-null module from the module Id, the role code and
        /// OperatorPer 0, then passes the list with the role code to the data access
        /// SaveRolePermit. Null entries are skipped, and an empty module list still reaches that
        /// call with an empty list.
        /// </summary>
        public bool SaveRolePermit(List<ModelsModel> models, RolesModel roleModel )
        {
            List<RolePermitModel> tList = new List<RolePermitModel>();
            RolePermitModel tModel;
            foreach (ModelsModel tmodel in models)
            {
                if (tmodel == null) continue;
                tModel = new RolePermitModel();
                tModel.ModuleId = tmodel.Id;
                tModel.OperatorPer = 0;
                tModel.OperatorRoleCode = roleModel.OperatorRoleCode;
                tList.Add(tModel);
            }
            return _rolePermitDal.SaveRolePermit(tList, roleModel.OperatorRoleCode);
        }
        /// <summary>
		/// 默认构造函数(初试化数据访问层)
		/// </summary>
		public RolePermitBll()
		{
			_rolePermitDal = new RolePermitDal(); // 初试化数据访问层
		}
		/// <summary>
		/// 插入一条信息
		/// </summary>
		/// <param name="_pRolePermitModel">RolePermitModel</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Insert(RolePermitModel _pRolePermitModel)
		{
			return _rolePermitDal.Insert(_pRolePermitModel); // 保存并返回
		}
		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="pModuleId">ModuleId</param>
		/// <param name="pOperatorRoleCode">OperatorRoleCode</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool DeleteByPrimary(string pModuleId,string pOperatorRoleCode)
		{
			return _rolePermitDal.DeleteOneByPrimary(pModuleId,pOperatorRoleCode); // 删除并返回
		}
		/// <summary>
		/// 修改基础表
		/// </summary>
		/// <param name="_pRolePermitModel">RolePermitModel</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Update(RolePermitModel _pRolePermitModel)
		{
			return _rolePermitDal.Update(_pRolePermitModel);
		}
		/// <summary>
		/// 生成主键
		/// </summary>
		/// <returns>返回主键</returns>
		public string GeneratePrimarykey()
		{
			return _rolePermitDal.GeneratePrimarykey();
		}
		/// <summary>
		/// 查询方法
		/// </summary>
		/// <param name="pModuleId">ModuleId</param>
		/// <param name="pOperatorRoleCode">OperatorRoleCode</param>
		/// <returns>返回Model</returns>
		public RolePermitModel SelectOneByPrimary(string pModuleId,string pOperatorRoleCode)
		{
			return _rolePermitDal.SelectOneByPrimary(pModuleId,pOperatorRoleCode);
		}
		/// <summary>
		/// 查询方法
		/// </summary>
		/// <returns>返回Model集合</returns>
		public List<RolePermitModel> SelectAll()
		{
			return _rolePermitDal.SelectAll();
		}
	}
}
