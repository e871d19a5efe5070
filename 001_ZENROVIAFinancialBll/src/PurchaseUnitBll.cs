/*
 * Provides the business layer for purchase units. Static helpers classify a unit by grade code,
 * leaf flag, Beijing district code or admin login without touching storage, while instance methods
 * forward queries and writes to a PurchaseUnitDal made in the constructor. Several lookups filter
 * a caller-supplied list in memory instead of querying, and return null when that list is null.
 * GenerateTreeCode combines a data-layer query with parsing to derive the next child tree code
 * under a parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 采购单位BLL
    /// </summary>
    public class PurchaseUnitBll
    {
        public const string CZB_ID = "czb";
        /// <summary>
        /// Assigned in the constructor; the static helpers never use it, so they work without an
        /// instance.
        /// </summary>
        PurchaseUnitDal _purchaseUnitDal;

        /// <summary>
        /// Maps a grade code from "1" to "7" onto PurchaseUnitGradeEnum. Any other string, null
        /// included, falls to the default branch and returns the value cast from -1.
        /// </summary>
        public static ZENROVIA.Comm.PurchaseUnitGradeEnum GetPurchaseUnitGradeEnum(string pPurchaseUnitGrade)
        {
            PurchaseUnitGradeEnum retV = (ZENROVIA.Comm.PurchaseUnitGradeEnum)(-1);
            switch (pPurchaseUnitGrade)
            {
                case "1"://一级预算单位
                    retV = ZENROVIA.Comm.PurchaseUnitGradeEnum.一级;
                    break;
                case "2"://二级预算单位
                    retV = ZENROVIA.Comm.PurchaseUnitGradeEnum.二级;
                    break;
                case "3"://本级采购单位
                    retV = ZENROVIA.Comm.PurchaseUnitGradeEnum.本级;
                    break;
                case "4"://一级基层采购单位
                    retV = ZENROVIA.Comm.PurchaseUnitGradeEnum.一级基层预算单位;
                    break;
                case "5"://二级预基层算单位
                    retV = ZENROVIA.Comm.PurchaseUnitGradeEnum.二级基层预算单位;
                    break;
                case "6"://兼一级预算一级基层
                    retV = ZENROVIA.Comm.PurchaseUnitGradeEnum.一级一级基层;
                    break;
                case "7"://兼二级预算二级基层
                    retV = ZENROVIA.Comm.PurchaseUnitGradeEnum.二级二级基层;
                    break;
                default:
                    break;
            }
            return retV;
        }

        /// <summary>
        /// 判断是否属于北京市区级采购中心
        /// </summary>
        /// <param name="pCode"></param>
        /// <param name="pLsgx"></param>
        /// <returns></returns>
        public static bool IsInBeiJing(string pCode, string pLsgx)
        {
            // A null code or affiliation returns false before any string call on it can run.
            if (pCode == null) return false;

            if (pLsgx == null) return false;

            // All three conditions must hold. For example, code "110105" with affiliation "110000"
            // gives true, while "1101" (length 4) or affiliation "120000" gives false. ToLower has
            // no effect on digits.
            if (pCode.ToLower().StartsWith("11") && pCode.Length == 6 && pLsgx == "110000")
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 判断是否为一级采购单位
        /// </summary>
        public static bool IsGradeOne(PurchaseUnitModel pPurchaseUnitModel)
        {
            // Compares the parsed grade only with 一级, so a unit graded "6" (一级一级基层) does not count
            // as grade one here.
            if (GetPurchaseUnitGradeEnum(pPurchaseUnitModel.OrgGrade) == PurchaseUnitGradeEnum.一级)
            {
                return true;
            }
            else
                return false;
        }
        public static bool IsGradeOneManager(UsersModel pUser, RolesModel pRolesModel, string pAdminCode, string pRoleCode)
        {
            // Both pairs are compared case-insensitively through ToLower, and both must match; no
            // side is checked for null first.
            if (pUser.OperatorCode.ToLower() == pAdminCode.ToLower() && pRolesModel.OperatorRoleCode.ToLower() == pRoleCode.ToLower())
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 判断是否为叶子节点 pPurchaseUnitModel.IsLeaf==Convert.ToInt32(YesNoEnum.是).ToString()
        /// </summary>
        public static bool IsLeaf(PurchaseUnitModel pPurchaseUnitModel)
        {
            // IsLeaf is stored as text, so it is compared with the integer value of YesNoEnum.是
            // turned into a string.
            if (pPurchaseUnitModel.IsLeaf == Convert.ToInt32(SysEnum.YesNoEnum.是).ToString())
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// 根据预算单元主键ID查询
        /// </summary>
        public DataTable SelectByIds(List<string> list)
        {
            // The ID list goes to the data layer as is, and the result comes back as a DataTable
            // rather than as models.
            return _purchaseUnitDal.SelectByIds(list);
        }

        /// <summary>
        /// 根据采购单位编码查找，每个采购单位下可能存在多条单位信息
        /// </summary>
        public PurchaseUnitModel SelectOneByOrgCode(string pOrgCode)
        {
            return _purchaseUnitDal.SelectOneByOrgCode(pOrgCode);
        }
        /// <summary>
        /// 根据采购单位编码和采购单位级次查找当前采购单位信息
        /// </summary>
        public PurchaseUnitModel SelectOneByOrgCode(string pOrgCode, string grade)
        {
            return _purchaseUnitDal.SelectOneByOrgCode(pOrgCode, grade);
        }
        /// <summary>
        /// 根据单位的级次编码查找所有的本级和下级用户，如：110001，所有110001开头的单位都查出来
        /// </summary>
        public List<PurchaseUnitModel> SelectByOrgCode(string pOrgCode)
        {
            return _purchaseUnitDal.SelectByOrgCode(pOrgCode);
        }
        /// <summary>
        /// 通过采购单位名称查询一系列所有单位
        /// </summary>
        /// <param name="pUnitName"></param>
        /// <param name="pPurUnitsModelList"></param>
        /// <returns></returns>
        public List<PurchaseUnitModel> SelectAllByUnitName(string pUnitName, List<PurchaseUnitModel> pPurUnitsModelList)
        {
            if (pPurUnitsModelList != null)
            {
                // Keeps units whose name contains pUnitName anywhere, ordered by OrgCode; an empty
                // pUnitName matches every unit, because IndexOf returns 0.
                IEnumerable<PurchaseUnitModel> collection = pPurUnitsModelList.Where(temp => temp.UnitName.IndexOf(pUnitName) >= 0).OrderBy(temp => temp.OrgCode);
                List<PurchaseUnitModel> result = new List<PurchaseUnitModel>();
                foreach (PurchaseUnitModel model in collection)
                {
                    result.Add(model);
                }
                return result;
            }
            else
                return null;
        }
        /// <param name="pUnitName">采购单位名称</param>
        /// <param name="pPurUnitsModelList">采购单位实体对象列表</param>
        /// <returns></returns>
        public PurchaseUnitModel SelectByUnitName(string pUnitName, List<PurchaseUnitModel> pPurUnitsModelList)
        {
            if (pPurUnitsModelList != null)
            {
                // Matches the name exactly. When several units share the name, the first by
                // OrgCode ordering is returned, and no match gives null.
                IEnumerable<PurchaseUnitModel> collection = pPurUnitsModelList.Where(temp => temp.UnitName == pUnitName).OrderBy(temp => temp.OrgCode);
                PurchaseUnitModel result = new PurchaseUnitModel();
                if (collection.Count() > 0)
                {
                    result = collection.First();
                    return result;
                }
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// 查询所有预算单位
        /// </summary>
        /// <returns></returns>
        public List<PurchaseUnitModel> GetAllPurchaseUnits()
        {
            return _purchaseUnitDal.GetAllPurchaseUnits();
        }

        /// <summary>
        /// 查找所有当前的状态是查找参数的有效值以及全部，其中查询参数为空时默认查询状态为“有效”的
        /// </summary>
        /// <param name="pState"></param>
        /// <returns></returns>
        public List<PurchaseUnitModel> SelectAllByState(string pState)
        {
            return _purchaseUnitDal.SelectAllByState(pState);
        }
        /// <summary>
        /// 获取自己的的所有有效的采购单位
        /// </summary>
        /// <param name="parentCode">当前登录人的采购单位编码</param>
        /// <returns></returns>
        public List<PurchaseUnitModel> GetMyPurchaseUnits(string parentCode)
        {
            return _purchaseUnitDal.GetMyPurchaseUnits(parentCode);
        }
        /// <summary>
        /// 根据一级菜单（调用此方法取）获取二级菜单
        /// </summary>
        /// <param name="pParent"></param>
        /// <param name="pPurchaseUnitModelList"></param>
        /// <returns></returns>
        public List<PurchaseUnitModel> SelectSubMenu(string pParent, List<PurchaseUnitModel> pPurchaseUnitModelList)
        {
            if (pPurchaseUnitModelList != null)
            {
                // Children are the units whose ParentUnitId equals pParent, sorted by PurUnitId.
                // An unknown parent gives an empty list; a null input list gives null.
                IEnumerable<PurchaseUnitModel> collection = pPurchaseUnitModelList.Where(temp => temp.ParentUnitId == pParent).OrderBy(temp => temp.PurUnitId);
                List<PurchaseUnitModel> result = new List<PurchaseUnitModel>();
                foreach (PurchaseUnitModel model in collection)
                {
                    result.Add(model);
                }
                return result;
            }
            else
                return null;

        }


        /// <summary>
        /// 引用PurchaseUnitDal类方法
        /// </summary>
        public PurchaseUnitBll()
        {
            // Every instance method relies on this assignment.
            _purchaseUnitDal = new PurchaseUnitDal();
        }

        /// <summary>
        /// 数据插入
        /// </summary>
        public bool Insert(PurchaseUnitModel _pPurchaseUnitModel)
        {
            return _purchaseUnitDal.Insert(_pPurchaseUnitModel);
        }

        /// <summary>
        /// 根据报名编号删除数据（逻辑删除）
        /// </summary>
        public bool DeleteByPrimary(string pPurUnitId)
        {
            // Maps onto the data layer's DeleteOneByPrimary and returns its flag.
            return _purchaseUnitDal.DeleteOneByPrimary(pPurUnitId);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public bool Update(PurchaseUnitModel _pPurchaseUnitModel)
        {
            return _purchaseUnitDal.Update(_pPurchaseUnitModel);
        }

        /// <summary>
        /// 按主键生成规则生成主键
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            // The data layer decides the key's format.
            return _purchaseUnitDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 按上级单位的树编码生成下级单位的树编码：上级编码后接三位顺序号（001起，取已有下级的下一个）
        /// </summary>
        public string GenerateTreeCode(PurchaseUnitModel pParentUnit)
        {
            // The parent's tree code is both the prefix of the result and the argument to
            // GetMyPurchaseUnits, whose returned units are scanned for the largest child number.
            string parentCode = pParentUnit.BugRalTreeCode;
            int maxCode = 0;
            foreach (PurchaseUnitModel unit in _purchaseUnitDal.GetMyPurchaseUnits(parentCode))
            {
                int code;
                // Only codes exactly three characters longer than the parent's count; this skips
                // the parent itself and grandchildren. The tail after the parent's length is
                // parsed without re-checking the prefix.
                if (unit.BugRalTreeCode.Length == parentCode.Length + 3 && int.TryParse(unit.BugRalTreeCode.Substring(parentCode.Length), out code) && code > maxCode)
                {
                    maxCode = code;
                }
            }
            // Example: parent "110" with children "110001" and "110004" and a grandchild
            // "110004002" gives maxCode 4 and returns "110005". With no children the result is
            // "110001". Past 999 the suffix grows to four digits, e.g. "1101000".
            return parentCode + (maxCode + 1).ToString("000");
        }

        /// <summary>
        /// 按编号查询该条记录
        /// </summary>
        public PurchaseUnitModel SelectOneByPrimary(string pPurUnitId)
        {
            return _purchaseUnitDal.SelectOneByPrimary(pPurUnitId);
        }

        /// <summary>
        /// 查询该类数据
        /// </summary>
        public List<PurchaseUnitModel> SelectAll()
        {
            return _purchaseUnitDal.SelectAll();
        }

    }
}
