/*
 * Business layer for menu (module) records in ModelsDal. It forwards CRUD and the permission-based
 * queries by validity, user and role. It also adds in-memory helpers that work on a list the
 * caller has already loaded: SelectSubMenu returns the children of a parent sorted by sequence,
 * and the second SelectMenuNameByCode overload resolves a menu name without a database call.
 * UpdateModelList saves a batch of menus in one SingleTransaction and commits only if every update
 * succeeds.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Collections;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    public class ModelsBll
    {
        /// <summary>
        /// Shared DAL whose DataAccess connection UpdateModelList opens, wraps in a transaction and
        /// closes.
        /// </summary>
        private ModelsDal _modelsDal;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ModelsBll()
        {
            _modelsDal = new ModelsDal();
        }

        #region 数据库基本操作(增、删、改，通过主键查)



        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="_pModelsModel"></param>
        /// <returns>插入是否成功</returns>
        public bool Insert(ModelsModel _pModelsModel)
        {
            return _modelsDal.Insert(_pModelsModel);
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="pId"></param>
        /// <returns>删除是否成功</returns>
        public bool DeleteByPrimary(string pId)
        {
            return _modelsDal.DeleteOneByPrimary(pId);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="_pModelsModel"></param>
        /// <returns></returns>
        public bool Update(ModelsModel _pModelsModel)
        {
            return _modelsDal.Update(_pModelsModel);
        }

        public string GeneratePrimarykey()
        {
            return _modelsDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="pId"></param>
        /// <returns></returns>
        public ModelsModel SelectOneByPrimary(string pId)
        {
            return _modelsDal.SelectOneByPrimary(pId);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<ModelsModel> SelectAll()
        {
            return _modelsDal.SelectAll();
        }

        /// <summary>
        /// 通过pIsValid属性查询所有菜单数据 1 或 0
        /// </summary>
        /// <returns>菜单列表</returns>
        public List<ModelsModel> SelectAllByValid(int pIsValid, bool pIsHaveAuthority)
        {
            return _modelsDal.SelectAllByValid(pIsValid, pIsHaveAuthority);
        }

        /// <summary>
        /// 查询用户有权限的所有菜单
        /// </summary>
        /// <param name="pLoginId"></param>
        /// <returns></returns>
        public List<ModelsModel> SelectAllModelsByUserId(string pLoginId)
        {
            return _modelsDal.SelectAllModelsByUserId(pLoginId);
        }


        /// <summary>
        /// 得到某菜单的下级菜单 并且有序列号排序
        /// </summary>
        /// <param name="pParent">菜单</param>
        /// <returns>菜单列表</returns>
        public List<ModelsModel> SelectSubMenu(string pParent, List<ModelsModel> pModelsModel)
        {
            // Keeps the menus whose Pid equals pParent and sorts them by Seq in ascending order.
            // OrderBy is stable, so equal Seq values keep their input order. For example, children
            // with Seq 3, 1, 2 come back as 1, 2, 3.
            IEnumerable<ModelsModel> list = pModelsModel.Where(temp => temp.Pid == pParent).OrderBy(temp => temp.Seq);
            // Copies the lazy query into a new list, so the result does not change if the source
            // list is modified later.
            List<ModelsModel> QueryList = new List<ModelsModel>();
            foreach (ModelsModel item in list)
            {
                QueryList.Add(item);
            }
            return QueryList;
        }
        #endregion

        #region 其它自定义操作
        /// <summary>
        /// 根据菜单编号得到菜单名称
        /// </summary>
        /// <param name="pCode">菜单编号</param>
        /// <returns>菜单名称</returns>
        public string SelectMenuNameByCode(string pCode)
        {
            // Queries the database by primary key and returns an empty string when no menu has
            // that code.
            ModelsModel queryModels = _modelsDal.SelectOneByPrimary(pCode);
            return queryModels != null ? queryModels.Name : string.Empty;
        }

        /// <summary>
        /// 根据菜单编号得到菜单名称(查询本地排序)
        /// </summary>
        /// <param name="pCode">菜单编号</param>
        /// <returns>菜单名称</returns>
        public string SelectMenuNameByCode(string pCode, List<ModelsModel> pModelsModel)
        {
            // Matches on Id and sorts by Seq, so if the list holds duplicate ids, the one with the
            // lowest Seq supplies the name.
            var list = pModelsModel.Where(temp => temp.Id == pCode).OrderBy(temp => temp.Seq);
            if (list != null)
            {
                // FirstOrDefault gives null for no match, which is turned into an empty string.
                ModelsModel queryModels = list.FirstOrDefault();
                return queryModels != null ? queryModels.Name : string.Empty;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 获取角色菜单
        /// </summary>
        /// <param name="role_Id"></param>
        /// <returns></returns>
        public List<ModelsModel> SelectAllMedelsByRoleId(string role_Id)
        {
            return _modelsDal.SelectAllMedelsByRoleId(role_Id);
        }
        #endregion


        /// <summary>
        /// 更新权限菜单
        /// </summary>
        /// <param name="pModelList"></param>
        /// <returns></returns>
        public bool UpdateModelList(List<ModelsModel> pModelList)
        {
            bool result = true;
            SingleTransaction singleTransaction=null;
            try
            {
                // The connection is opened before the transaction is created on it; Begin needs an
                // open connection.
                _modelsDal.DataAccess.Open();
                // Created inside the try, so it is still null if Open throws; the catch block
                // checks for that.
                singleTransaction = new SingleTransaction(_modelsDal.DataAccess);
                singleTransaction.Begin();
                foreach (ModelsModel item in pModelList)
                {
                    // Each update overwrites result. The loop stops at the first failure, so later
                    // items are not attempted. An empty list leaves result true and commits
                    // nothing.
                    result = _modelsDal.Update(item);
                    if (!result)
                    {
                        break;
                    }
                }
                if (result)
                {
                    // Commits only when every update reported success; otherwise the earlier
                    // updates in this batch are rolled back.
                    singleTransaction.Commit();
                }
                else
                {
                    singleTransaction.Rollback();
                }
            }
            catch
            {
                if (singleTransaction != null) { singleTransaction.Rollback(); }
                // A bare throw rethrows the original exception with its stack trace after the
                // rollback.
                throw;
            }
            finally
            {
                // Closes only if still open, so a failed Open does not lead to a second error
                // here.
                if (!_modelsDal.DataAccess.IsClosed) { _modelsDal.DataAccess.Close(); }
            }
            // False means some update returned false and the whole batch was rolled back.
            return result;
        }
    }
}
