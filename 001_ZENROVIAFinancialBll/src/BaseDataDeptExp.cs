/*
 * Builds the body of a base-data-definition export. The constructor passes the export type, user,
 * report unit, accepting unit and system to BaseExp, and BuildBody returns every exportable base
 * data record for the report unit's organization sign.
 */
using System;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.ImpExp.Model;

namespace ZENROVIA.Financial.Bll
{
    public class BaseDataDeptExp : BaseExp<BaseData>
    {
        public BaseDataDeptExp(UsersModel pUsersModel, PurchaseUnitModel pReportUnit, String pAcceptUnitID, String pSystem)
            : base(SysEnum.ImpExpType.BASE_DATA_DEFINITION, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
        }

        protected override BaseData BuildBody()
        {
            BasicDataUpdatesBll bllBasicDataUpdates = new BasicDataUpdatesBll();
            return bllBasicDataUpdates.SelectAllExportBaseData(this.ReportUnit.Orgsign);
        }
    }
}
