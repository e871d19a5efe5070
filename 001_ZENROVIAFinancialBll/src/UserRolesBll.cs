/*
 * Business layer for user-role assignments: thin wrappers over UserRolesDal plus three methods
 * with their own logic. SelectAllByUserId resolves a user's role codes into role models,
 * SaveUserRole rewrites a role's member list inside one transaction on the data access object's
 * connection, and SelectAllByOperatorCode reports whether an operator has no role rows.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// 人员集合表业务处理类
	/// </summary>
	public class UserRolesBll
	{
		// 数据访问层对象声明
		private UserRolesDal _userRolesDal;
		public List<UserRolesModel> SelectAllByRoleId(string pRoleId)
		{
			return _userRolesDal.SelectAllByRoleId(pRoleId);
		}

        public List<RolesModel> SelectAllByUserId(string pOperatorCode)
        {
            // Returns null rather than an empty list when the user has no role rows. Otherwise it
            // returns one RolesModel per assignment in the data access order, which may be null
            // where RolesDal finds no role for a code.
            List<RolesModel> tList = null;
            List<UserRolesModel> tUserRoles=_userRolesDal.SelectAllByUserId(pOperatorCode);
            if (tUserRoles != null && tUserRoles.Count >0)
            {
                tList = new List<RolesModel>();
                RolesDal RolesDal = new RolesDal();
                RolesModel tModel;
                foreach (UserRolesModel item in tUserRoles)
                {
                    tModel = RolesDal.SelectOneByPrimary(item.OperatorRoleCode);
                    tList.Add(tModel);
                }
            }
            return tList;
        }
        public  bool SaveUserRole(List<UsersModel> userModels, RolesModel roleModel)
        {
            bool ret = false;
            // 事务处理
            SingleTransaction tran = new SingleTransaction(_userRolesDal.DataAccess);
            _userRolesDal.DataAccess.Open();
            tran.Begin();
            try
            {
                // The role's existing rows are deleted first, and each user is passed to
                // DeleteRoleUserbyUersCode before its new row is inserted, all inside the
                // transaction. An empty user list therefore only runs the role-wide delete.
                _userRolesDal.DeleteByRoleId(roleModel.OperatorRoleCode);
                      
                UserRolesModel uModel = null;
                foreach (UsersModel userModel in userModels)
                {
                    _userRolesDal.DeleteRoleUserbyUersCode(userModel.OperatorCode);
                    uModel = new UserRolesModel();
                    uModel.OperatorCode =userModel.OperatorCode;
                    uModel.OperatorRoleCode = roleModel.OperatorRoleCode;
                    _userRolesDal.Insert(uModel);
                }
                // Commit runs only after every insert has been made, and ret becomes true only at
                // this point.
                tran.Commit();
                ret = true;
            }
            catch(System.Exception ex)
            {
                ret = false;
                throw ex;
            }
            finally
            {
                _userRolesDal.DataAccess.Close();
            }
            return ret;
        }

        /// <summary>
        /// Removes one user from one role, unlike DeleteRoleUserbyUersCode, which takes only the
        /// user code.
        /// </summary>
        public bool DeleteRoleUser(string userCode, string roleId)
        {
            return _userRolesDal.DeleteRoleUser(userCode, roleId);
        }

        /// <summary>
        /// Returns true when the operator has no rows (a null or empty table) and false when at
        /// least one row exists.
        /// </summary>
        public bool SelectAllByOperatorCode(string operatorCode)
        {
            DataTable dt;
            dt = _userRolesDal.SelectAllByOperatorCode(operatorCode);
            if (dt == null || dt.Rows.Count <= 0)
                return true;
            return false;
        }

        public bool DeleteRoleUserbyUersCode(string userCode)
        {
            return _userRolesDal.DeleteRoleUserbyUersCode(userCode);
        }
        /// <summary>
		/// 默认构造函数(初试化数据访问层)
		/// </summary>
		public UserRolesBll()
		{
			_userRolesDal = new UserRolesDal(); // 初试化数据访问层
		}
		/// <summary>
		/// 插入一条信息
		/// </summary>
		/// <param name="_pUserRolesModel">UserRolesModel</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Insert(UserRolesModel _pUserRolesModel)
		{
			return _userRolesDal.Insert(_pUserRolesModel); // 保存并返回
		}
		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="pOperatorRoleCode">OperatorRoleCode</param>
		/// <param name="pOperatorCode">OperatorCode</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool DeleteByPrimary(string pOperatorRoleCode,string pOperatorCode)
		{
			return _userRolesDal.DeleteOneByPrimary(pOperatorRoleCode,pOperatorCode); // 删除并返回
		}
		/// <summary>
		/// 修改基础表
		/// </summary>
		/// <param name="_pUserRolesModel">UserRolesModel</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Update(UserRolesModel _pUserRolesModel)
		{
			return _userRolesDal.Update(_pUserRolesModel);
		}
		/// <summary>
		/// 生成主键
		/// </summary>
		/// <returns>返回主键</returns>
		public string GeneratePrimarykey()
		{
			return _userRolesDal.GeneratePrimarykey();
		}
		/// <summary>
		/// 查询方法
		/// </summary>
		/// <param name="pOperatorRoleCode">OperatorRoleCode</param>
		/// <param name="pOperatorCode">OperatorCode</param>
		/// <returns>返回Model</returns>
		public UserRolesModel SelectOneByPrimary(string pOperatorRoleCode,string pOperatorCode)
		{
			return _userRolesDal.SelectOneByPrimary(pOperatorRoleCode,pOperatorCode);
		}
		/// <summary>
		/// 查询方法
		/// </summary>
		/// <returns>返回Model集合</returns>
		public List<UserRolesModel> SelectAll()
		{
			return _userRolesDal.SelectAll();
		}
	}
}
