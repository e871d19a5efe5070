using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;


namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// roles业务管理类
	/// </summary>
	public class RolesBll
	{
		/// <summary>
		/// Thin wrapper; role rules, if any, are enforced in the data layer.
		/// </summary>
		private RolesDal _rolesDal;

		/// <summary>
		/// roles业务管理默认构造函数
		/// </summary>
		public RolesBll()
		{
			_rolesDal = new RolesDal();
		}

		/// <summary>
		/// 添加一条roles业务信息
		/// </summary>
		/// <param name="_pRolesModel">需要添加的业务信息</param>
		/// <returns>true：添加成功；false：添加失败</returns>
		public bool Insert(RolesModel _pRolesModel)
		{
			return _rolesDal.Insert(_pRolesModel);
		}

		/// <summary>
		/// 根据主键删除指定的roles业务信息
		/// </summary>
		/// <param name="pOperatorRoleCode">需要删除的roles业务信息的主键</param>
		/// <returns>true：删除成功；false：删除失败</returns>
		public bool DeleteByPrimary(string pOperatorRoleCode)
		{
			// The role code is the primary key; nothing here checks whether users still hold the
			// role.
			return _rolesDal.DeleteOneByPrimary(pOperatorRoleCode);
		}

		/// <summary>
		/// 更新roles业务信息
		/// </summary>
		/// <param name="_pRolesModel">需要更新的roles业务信息</param>
		/// <returns>true：修改更新成功；false：修改更新失败</returns>
		public bool Update(RolesModel _pRolesModel)
		{
			return _rolesDal.Update(_pRolesModel);
		}

		/// <summary>
		/// 生成roles业务信息唯一Id
		/// </summary>
		/// <returns>唯一Id</returns>
		public string GeneratePrimarykey()
		{
			// Take the key from here before Insert when creating a role.
			return _rolesDal.GeneratePrimarykey();
		}

		/// <summary>		
		/// 根据主键查询指定roles业务信息
		/// </summary>
		/// <param name="pOperatorRoleCode">需要查询的主键</param>
		/// <returns>主键数据对象</returns>
		public RolesModel SelectOneByPrimary(string pOperatorRoleCode)
		{
			return _rolesDal.SelectOneByPrimary(pOperatorRoleCode);
		}

        
		/// <summary>		
		/// 查询所有的roles业务信息
		/// </summary>
		/// <returns>roles业务信息集</returns>
		public List<RolesModel> SelectAll()
		{
			// Returns every role, while GetAllRoles is described as returning only available ones.
			return _rolesDal.SelectAll();
		}

        /// <summary>
        ///  查询全部可用角色
        /// </summary>
        /// <returns></returns>
        public List<RolesModel> GetAllRoles()
        {
            return _rolesDal.GetAllRoles();
        }
        /// <summary>
        /// 通过角色类型查询所有角色
        /// </summary>
        /// <param name="pRoleType"></param>
        /// <returns></returns>
        public List<RolesModel> GetAllRolesByRoleType(string pRoleType)
        {
            // The role type is passed through without checks, so null handling depends on the data
            // layer.
            return _rolesDal.GetAllRolesByRoleType(pRoleType);
        }

        /// <summary>
        /// 通过角色名查询出角色
        /// </summary>
        /// <param name="pOperatorRoleName"></param>
        /// <returns></returns>
        public RolesModel SelectOneByRoleName(string pOperatorRoleName)
        {
            // Lookup by name; what happens when two roles share a name depends on the data layer.
            return _rolesDal.SelectOneByRoleName(pOperatorRoleName);
        }
    }
}
