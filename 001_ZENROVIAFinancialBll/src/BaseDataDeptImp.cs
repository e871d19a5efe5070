/*
 * Imports a department base data package for the current unit through BaseImp, with the
 * ImpBaseDataDept type. CheckBodyOuter rejects the package when any of its update records is
 * already stored, and Compatible accepts every version. ImportOuter hands the data and the unit's
 * Orgsign to BasicDataUpdatesBll.ImportDeptBaseData.
 */
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 部门数据导入
    /// </summary>
    public class BaseDataDeptImp : BaseImp<BaseData>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pCurrentUnit">当前单位</param>
        public BaseDataDeptImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, SysEnum.ImpExpType.ImpBaseDataDept)
        { }
        #endregion

        #region 扩展抽象方法:实际数据导入(表数据)
        /// <summary>
        /// 表数据导入(非数据字典)
        /// </summary>
        /// <param name="header">头部数据</param>
        /// <param name="pData">字典数据</param>
        /// <param name="pUnzipDir">解压压缩包的目录（解压后的目录）由虚方法实现方具体实现</param>
        /// <returns></returns>
        protected override bool ImportOuter(Header header, BaseData pData, string pUnzipDir)
        {
            // The result is true once the department data has been written.
            bool result;

           
            // The import is keyed by CurrUnit.Orgsign, and the method returns exactly what
            // ImportDeptBaseData reports.
            BasicDataUpdatesBll bBll = new BasicDataUpdatesBll();
            result = bBll.ImportDeptBaseData(pData, CurrUnit.Orgsign);
            return result;
        }
        #endregion

        #region 兼容性

        /// <summary>
        /// 兼容性判断
        /// </summary>
        /// <param name="dataVersion">数据格式版本</param>
        /// <param name="systemVersion">系统格式版本</param>
        /// <param name="data">头部数据</param>
        /// <returns></returns>
        protected override bool Compatible(string dataVersion, string systemVersion, BaseData data)
        {
            //根据数据格式版本判断是否兼容
            return true;
        }
        #endregion
        // 导入前检查
        protected override bool CheckBodyOuter(BaseData data, BaseData conflictData)
        {
            // Starts as true, so a package with an empty update list passes.
            bool result = true;
            BasicDataUpdatesBll mBll = new BasicDataUpdatesBll();
            foreach (var updatesModel in data.BasicDataUpdatesModelList)
            {
                // An UpdatesId that is already stored marks a repeat import. The loop stops at the
                // first such hit and leaves the message in ErrorMsg for the caller.
                if (mBll.SelectOneByPrimary(updatesModel.UpdatesId) != null)
                {
                    result = false;
                    ErrorMsg = "该更新包已经导入，不能重复导入。";
                    break;
                }

            }
            return result;
        }
    }
}
