/*
 * Exports a purchase unit together with its subordinate units. BuildBody lists the unit found by
 * unitId first, followed by the units SelectSubMenu picks for it from the full unit list.
 * GetAttachDirectories returns an empty list whether or not the configured attachment folder
 * exists, so this export lists no attachment folders.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Comm;
using System.IO;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class PurchaseUnitExp : BaseExp<PurchaseUnitData>
    {
        private String unitId = null;

        public PurchaseUnitExp(String unitId,UsersModel user, PurchaseUnitModel expUnit, String impUnitID, String system)
            : base(SysEnum.ImpExpType.PUR_UNIT_DATA, user, expUnit, impUnitID, system)
        {
            this.unitId = unitId;
        }

        protected override PurchaseUnitData BuildBody()
        {
            PurchaseUnitBll punitBll = new PurchaseUnitBll();
            PurchaseUnitData bData = new PurchaseUnitData();
            // Whatever the lookup returns, including null for an unknown ID, becomes the first
            // entry.
            bData.PurchaseUnitList.Add(punitBll.SelectOneByPrimary(unitId));
            // SelectAll loads every unit, and SelectSubMenu chooses from that list by unitId.
            bData.PurchaseUnitList.AddRange(punitBll.SelectSubMenu(unitId, punitBll.SelectAll()));
            return bData;
        }

        protected override System.Collections.Generic.IList<String> GetAttachDirectories(PurchaseUnitData pData)
        {
            System.Collections.Generic.List<String> attachDictionarys = new System.Collections.Generic.List<String>();

            string path = SysConfig.GetPurPlanAttachFilePath();
            if (!Directory.Exists(path))
            {
                return attachDictionarys;
            }
            return attachDictionarys;
        }
    }
}
