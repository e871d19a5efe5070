/*
 * Imports purchase unit records by upserting each unit in the package through PurchaseUnitBll,
 * with no version check.
 */
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class PurchaseUnitImp : BaseImp<PurchaseUnitData>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pCurrentUnit">当前单位</param>
        public PurchaseUnitImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, SysEnum.ImpExpType.ImpPurchaseUnit)
        { }
        #endregion

        #region 格式兼容

        /// <summary>
        /// 格式兼容
        /// </summary>
        /// <param name="dataVersion">数据版本</param>
        /// <param name="systemVersion">系统版本</param>
        /// <param name="data">数据</param>
        /// <returns></returns>
        protected override bool Compatible(string dataVersion, string systemVersion, PurchaseUnitData data)
        {
            // Every data version is accepted.
            return true;
        }
        #endregion

        #region 扩展抽象方法:实际数据导入(表数据)
        /// <summary>
        /// 实际数据导入(单位数据)
        /// </summary>
        /// <param name="header">头部数据</param>
        /// <param name="pData">单位数据</param>
        /// <param name="pUnzipDir">解压压缩包的目录（解压后的目录）由虚方法实现方具体实现</param>
        /// <returns></returns>
        protected override bool ImportOuter(Header header, PurchaseUnitData pData, string pUnzipDir)
        {
            // A null or empty unit list writes nothing and still reports success.
            if (pData.PurchaseUnitList != null && pData.PurchaseUnitList.Count > 0)
            {
                PurchaseUnitBll purUnitBll = new PurchaseUnitBll();
                foreach (PurchaseUnitModel purUnitModel in pData.PurchaseUnitList)
                {
                    // Upsert keyed on PurUnitId: with three units of which one already exists, one
                    // Update and two Inserts run.
                    PurchaseUnitModel purUnitTempModel = purUnitBll.SelectOneByPrimary(purUnitModel.PurUnitId);
                    if (purUnitTempModel != null)
                    {
                        // The bool results of Update and Insert are not inspected. The method
                        // returns true unless one of these calls throws.
                        purUnitBll.Update(purUnitModel);
                    }
                    else
                    {
                        purUnitBll.Insert(purUnitModel);
                    }

                }


            }
            return true;
        }
        #endregion
    }
}
