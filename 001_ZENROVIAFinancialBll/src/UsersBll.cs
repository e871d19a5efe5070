/*
 * Manages operator accounts and their role link on top of one UsersDal. The role-aware Insert and
 * Update, and DeleteUsersAndUersRole, open the DAL's DataAccess and start a SingleTransaction on
 * it. They build UserRolesDal over the same access, so user and role changes commit or roll back
 * together, and the connection is closed afterwards. Saving with a role clears the operator's
 * existing role rows and inserts exactly one. The single-argument Insert and Update touch only the
 * user row.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Data;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    public class UsersBll
    {
       
        /// <summary>
        /// Assigned in the constructor further down, and read by every method, including the
        /// transactional ones above it.
        /// </summary>
        UsersDal _usersDal;
        public bool Insert(UsersModel pUsersModel,string pRoleId)
        {
            bool retRunResult = false;

            // Created before Open so the catch block can roll back through it. The user DAL and
            // the role DAL both work on _usersDal.DataAccess.
            SingleTransaction trans = new SingleTransaction(_usersDal.DataAccess);
            try
            {
                _usersDal.DataAccess.Open();
                trans.Begin();

                retRunResult = _usersDal.Insert(pUsersModel);
                // Role rows are written only after the user insert succeeds. Existing rows are
                // deleted first, so the operator ends up with just the one role pRoleId.
                if (retRunResult) 
                {
                    UserRolesDal retUserRolesDal = new UserRolesDal(_usersDal.DataAccess);
                    UserRolesModel pUserRolesModel = new UserRolesModel();
                    pUserRolesModel.OperatorRoleCode = pRoleId;
                    pUserRolesModel.OperatorCode = pUsersModel.OperatorCode;
                    retUserRolesDal.DeleteRoleUserbyUersCode(pUsersModel.OperatorCode);
                    retRunResult=retUserRolesDal.Insert(pUserRolesModel);
                }

                // A commit needs both the user insert and the role insert to succeed. A false from
                // either rolls back both and is returned as false.
                if (retRunResult) 
                {
                    trans.Commit();
                }
                else
                {
                    trans.Rollback();
                }
            }
            catch (Exception ex) 
            {
                // Rolls back and rethrows, so callers see the exception rather than a false
                // result.
                trans.Rollback();
                throw ex;
            }
            finally
            {
                // Runs on every path, closing the connection opened above.
                _usersDal.DataAccess.Close();
            }
            return retRunResult;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="pUsersModel">实体</param>
        /// <param name="pRoleId">角色ID</param>
        public bool Update(UsersModel pUsersModel, string pRoleId) 
        {
            bool retRunResult = false;

            SingleTransaction trans = new SingleTransaction(_usersDal.DataAccess);
            try
            {
                _usersDal.DataAccess.Open();
                trans.Begin();

                // Same flow as the role-aware Insert, except that the user row is updated. A false
                // update skips the role change and rolls back.
                retRunResult = _usersDal.Update(pUsersModel);
                if (retRunResult)
                {
                    UserRolesDal retUserRolesDal = new UserRolesDal(_usersDal.DataAccess);
                    UserRolesModel pUserRolesModel = new UserRolesModel();
                    pUserRolesModel.OperatorRoleCode = pRoleId;
                    pUserRolesModel.OperatorCode = pUsersModel.OperatorCode;
                    retUserRolesDal.DeleteRoleUserbyUersCode(pUsersModel.OperatorCode);
                    retRunResult = retUserRolesDal.Insert(pUserRolesModel);
                }

                if (retRunResult)
                {
                    trans.Commit();
                }
                else
                {
                    trans.Rollback();
                }
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                _usersDal.DataAccess.Close();
            }
            return retRunResult;
        }

        #region 简单的增删该查

        /// <summary>
        /// Plain insert with no transaction and no role row.
        /// </summary>
        public bool Insert(UsersModel _pUsersModel)
        {
            return _usersDal.Insert(_pUsersModel);
        }

        public bool DeleteByPrimary(string pOperatorCode)
        {
            return _usersDal.DeleteOneByPrimary(pOperatorCode);
        }

        public bool Update(UsersModel _pUsersModel)
        {
            return _usersDal.Update(_pUsersModel);
        }

        public string GeneratePrimarykey()
        {
            return _usersDal.GeneratePrimarykey();
        }

        public UsersModel SelectOneByPrimary(string pOperatorCode)
        {
            return _usersDal.SelectOneByPrimary(pOperatorCode);
        }

        public List<UsersModel> SelectAll()
        {
            return _usersDal.SelectAll();
        }

        #endregion


        #region  重要业务逻辑代码

        public UsersBll()
        {
            _usersDal = new UsersDal();
        }

        public UsersModel SelectUserByLoginId(string _pLoginId)
        {
            return _usersDal.SelectOneByLoginId(_pLoginId);
        }

        public DataTable SelectUserRolesByLoginId(string _pLoginId)
        {
            return _usersDal.GetOneAllRoles(_pLoginId);
        }

        /// <summary>
        /// 根据角色获得用户
        /// </summary>
        public List<UsersModel> GetUsersByRole(RolesModel model)
        {

            // model must not be null; only its OperatorRoleCode is passed on.
            return _usersDal.GetUsersByRole(model.OperatorRoleCode);

        }

        /// <summary>
        /// 根据用户Code删除用户和对应角色
        /// </summary>
        public bool DeleteUsersAndUersRole(String operateCode)
        {
            bool ret = false;
            SingleTransaction tran = new SingleTransaction(_usersDal.DataAccess);
            try
            {
                _usersDal.DataAccess.Open();
                tran.Begin();

                // Role rows are deleted first, inside the same transaction, so they are removed
                // only together with the user row.
                UserRolesDal dal = new UserRolesDal(_usersDal.DataAccess);
                dal.DeleteRoleUserbyUersCode(operateCode);
               
                // The result reflects only the user delete. The commit below runs only when it
                // succeeds; otherwise the role delete is rolled back too.
                ret = _usersDal.DeleteOneByPrimary(operateCode);

                if (ret) { tran.Commit(); } else { tran.Rollback(); }

            }
            catch (Exception ex)
            {
                if (tran != null) { tran.Rollback(); }
                ret = false;
                throw ex;
            }
            finally
            {
                // Closes the connection on every path, but only if it is still open.
                if (!_usersDal.DataAccess.IsClosed) { _usersDal.DataAccess.Close(); }
            }

            return ret;
        }

        #endregion
    }
}
