/*
 * Imports an update package of common base data for the current unit, registered under the Comm
 * import type. CheckBodyOuter vets each update record in the package, ImportOuter hands the whole
 * package to BasicDataUpdatesBll.ImportCommBaseData, and Compatible accepts any data and system
 * version.
 */
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 基础数据下级导入类
    /// </summary>
    public class BaseDataCommImp : BaseImp<ZENROVIA.Financial.ImpExp.Model.BaseDataComm>
    {
        public BaseDataCommImp(PurchaseUnitModel pCurrentUnit) :
            base(pCurrentUnit, Comm.SysEnum.ImpExpType.Comm)
        {
        }
        protected override bool ImportOuter(ZENROVIA.Financial.ImpExp.Model.Header header, ZENROVIA.Financial.ImpExp.Model.BaseDataComm pData, string pUnzipDir)
        {
            bool ret = false;
            BasicDataUpdatesBll basicDataUpdatesBll = new BasicDataUpdatesBll();
            basicDataUpdatesBll.ImportCommBaseData(pData);
            return ret;
        }
        protected override bool Compatible(string dataVersion, string systemVersion, ZENROVIA.Financial.ImpExp.Model.BaseDataComm data)
        {
            return true;
        }
        protected override bool CheckBodyOuter(ZENROVIA.Financial.ImpExp.Model.BaseDataComm data, ZENROVIA.Financial.ImpExp.Model.BaseDataComm conflictData)
        {
            bool ret = true;
            BasicDataUpdatesBll basicDataUpdatesBll = new BasicDataUpdatesBll();
            // The loop stops at the first bad record and sets ErrorMsg, and an empty list passes.
            // A record fails if its UpdatesId is already stored, or if it names a
            // PreviousUpdatesId that is not null, empty or "0" and no record with that id is
            // stored. For example, a previous id of "0" skips the chain check entirely.
            foreach (ZENROVIA.Financial.Model.BasicDataUpdatesModel bdum in data.BasicDataUpdatesModelList)
            {
                if (basicDataUpdatesBll.SelectOneByPrimary(bdum.UpdatesId) != null)
                {
                    ret = false;
                    ErrorMsg = "该更新包已经导入，不能重复导入。";
                    break;
                }
                if (!Comm.ObjectExtra.IsNullOrDBNull(bdum.PreviousUpdatesId) && bdum.PreviousUpdatesId != string.Empty
                    && Comm.ObjectExtra.IsNullOrDBNull(basicDataUpdatesBll.SelectOneByPrimary(bdum.PreviousUpdatesId))
                    && bdum.PreviousUpdatesId != "0")
                {
                    ret = false;
                    ErrorMsg = "未能找到上个更新包，不能导入。";
                    break;
                }
            }
            return ret;
        }
    }
}
