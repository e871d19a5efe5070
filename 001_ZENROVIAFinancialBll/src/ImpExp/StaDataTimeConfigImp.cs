/*
 * Imports data time configuration. Both checks accept any data and any version, and the import
 * hands the whole payload to ProcureExecuteBll.ImportTimeConfigData.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class StaDataTimeConfigImp : BaseImp<StaDataTimeConfigData>
    {
        public StaDataTimeConfigImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, ZENROVIA.Comm.SysEnum.ImpExpType.STA_DATA_TIME_CONFIG)
        {

        }

        /// <summary>
        /// Always true, so any conflicting data already present never blocks the import.
        /// </summary>
        protected override bool CheckBodyOuter(StaDataTimeConfigData pData, StaDataTimeConfigData pConflictData)
        {
            return true;
        }

        /// <summary>
        /// Always true, so every data version is accepted.
        /// </summary>
        protected override bool Compatible(string dataVersion, string systemVersion, StaDataTimeConfigData data)
        {
            return true;
        }

        protected override bool ImportOuter(Header header, StaDataTimeConfigData pData, string pUnzipDir)
        {
            ProcureExecuteBll pro = new ProcureExecuteBll();
            // The header and unzip directory are not used; exceptions from the import propagate,
            // and otherwise true is returned.
            pro.ImportTimeConfigData(pData);
            return true;
        }
    }
}
