/*
 * Answers questions about the logged-in operator's organisation level and role, using the shared
 * SysParam current unit, role and user. Unit checks are passed to PurchaseUnitBll. Role and user
 * checks compare lower-cased codes against fixed strings and return false when no role or user is
 * set.
 */
using System;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// 比较机构级别
    /// </summary>
    public class UnitGrade
    {
        #region 判断

        /// <summary>
        /// 是否是一级
        /// </summary>
        /// <returns></returns>
        public static bool IsGradeOne()
        {
            return PurchaseUnitBll.IsGradeOne(SysParam.CurrentPurchaseUnit);
        }

        /// <summary>
        /// 是否是部委领导
        /// </summary>
        /// <returns></returns>
        public static bool IsGradeOneManager()
        {
            bool isBool = false;
            // ToLower makes the match case-insensitive, so BWZGBM also matches.
            if (SysParam.CurrentRole != null && SysParam.CurrentRole.OperatorRoleCode.ToLower() == "bwzgbm")
            {

                isBool = true;

            }

            return isBool;
        }

        /// <summary>
        /// 角色为部委、省厅领导角色
        /// </summary>
        /// <returns></returns>
        public static bool IsGradeOneManagerOrSh()
        {
            bool isBool = false;
            // shzgbm counts only when the current unit's OrgGrade is the string "1", whereas
            // bwzgbm counts at any grade.
            if (SysParam.CurrentRole != null && (SysParam.CurrentRole.OperatorRoleCode.ToLower() == "bwzgbm" || (SysParam.CurrentRole.OperatorRoleCode.ToLower() == "shzgbm" && SysParam.CurrentPurchaseUnit.OrgGrade == "1")))
            {

                isBool = true;

            }

            return isBool;
        }

        /// <summary>
        /// 是否是admin
        /// </summary>
        /// <returns></returns>
        public static bool IsAdmin()
        {

            bool isBool = false;
            // A missing user gives false; the operator code is compared case-insensitively.
            if (SysParam.CurrentUser != null && SysParam.CurrentUser.OperatorCode.ToLower() == "admin")
            {

                isBool = true;

            }

            return isBool;
        }

        /// <summary>
        /// 是否是admin部委
        /// </summary>
        /// <returns></returns>
        public static bool IsGradeOneAdmin()
        {
            // Both checks must hold. Because && short-circuits, IsGradeOne is not called when
            // IsAdmin is false.
            return IsAdmin() && IsGradeOne();
        }

        /// <summary>
        /// 是否是叶子节点
        /// </summary>
        /// <returns></returns>
        public static bool IsLeaf()
        {
            return PurchaseUnitBll.IsLeaf(SysParam.CurrentPurchaseUnit);
        }
        #endregion

    }
}
