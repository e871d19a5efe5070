/*
 * Imports a department configuration data package for the current purchasing unit, with the import
 * type fixed to basic settings in the constructor. The shared import base calls the two overrides:
 * version checking accepts any package, and the outer import hands the package and the unit's
 * organisation sign to the basic data update logic.
 */
using System;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 部门配置基础数据导入类
    /// </summary>
    public class ConfigDataDeptImp : BaseImp<BaseData>
    {

        #region 构造函数

        /// <summary>
        /// 构造文数（固定）
        /// </summary>
        /// <param name="pCurrentUnit">当前采购单位</param>
        public ConfigDataDeptImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, ZENROVIA.Comm.SysEnum.ImpExpType.BasicSet)
        {
        }

        #endregion

        #region 数据导入相关方法

        /// <summary>
        /// 数据导入相应方法之导入外部数据（各个数据包对象特定的业务处理）
        /// </summary>
        protected override bool ImportOuter(Header header, BaseData pData,
            String pUnzipDir)
        {
            bool bResult = false;
            BasicDataUpdatesBll bll = new BasicDataUpdatesBll();
            // The organisation sign comes from CurrUnit, the current unit held by the import base,
            // and is passed along with the whole package.
            bll.ImportDeptConfigData(pData, CurrUnit.Orgsign);


            return bResult;
        }

        /// <summary>
        /// 数据导入相应方法之数据版本兼容性判断
        /// </summary>
        /// <param name="dataVersion">待导入的数据版本号</param>
        /// <param name="systemVersion">系统数据文件格式版本号</param>
        /// <param name="data">数据源</param>
        /// <returns>兼容返回True, 反之Fase</returns>
        override protected bool Compatible(String dataVersion, String systemVersion, BaseData data)
        {
            // No version test is made, so every data version counts as compatible with the system
            // version.
            return true;
        }

        #endregion
    }

}
