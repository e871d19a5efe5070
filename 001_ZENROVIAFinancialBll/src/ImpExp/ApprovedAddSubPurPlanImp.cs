/*
 * Imports approved supplementary purchase applications into the current unit as a BaseImp hook
 * set. CheckBodyOuter fails when both lists in the package are empty. Otherwise it looks up every
 * incoming record against existing reply records by AsPurchasePlanId and asks the user whether to
 * overwrite the ones it finds. ImportOuter then stamps the importing unit onto each record and
 * hands the whole package to RepAddSubPurPlanBll.ImportData. Compatible accepts every data and
 * system version, so no version check blocks an import.
 */
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 已批复采购申请导入器
    /// </summary>
    public class ApprovedAddSubPurPlanImp : BaseImp<ApprovedAddSubPurPlanData>
    {

        public ApprovedAddSubPurPlanImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, SysEnum.ImpExpType.yfzjcgsq)
        {
        }

        /// <summary>
        /// Adds no checks of its own; the header is judged only by the base class.
        /// </summary>
        protected override bool CheckHeaderOuter(Header pHeader)
        {
            return base.CheckHeaderOuter(pHeader);
        }

        protected override bool CheckBodyOuter(ApprovedAddSubPurPlanData pData, ApprovedAddSubPurPlanData pConflictData)
        {
            // Fails only when both lists are null or empty; one non-empty list is enough to
            // continue.
            if ((pData.RepAddSubPurPlanList == null || pData.RepAddSubPurPlanList.Count == 0)
                && (pData.AddSubPurPlanList == null || pData.AddSubPurPlanList.Count == 0))
            {
                ErrorMsg = "数据文件中不包含任何已批复追加采购申请。";
                return false;
            }

            // Collects the codes of incoming records that already have a reply record. If the same
            // plan id appears in both lists, its code is listed twice.
            List<string> omittedList = new List<string>();

            RepAddSubPurPlanDal replyPurchasePlanDal = new RepAddSubPurPlanDal();
            if (pData.AddSubPurPlanList != null && pData.AddSubPurPlanList.Count > 0)
            {
                foreach (AddSubPurPlanModel model in pData.AddSubPurPlanList)
                {
                    // Both the plan list and the reply list are checked against the reply table by
                    // plan id, so an existing reply for a plan triggers the prompt either way.
                    RepAddSubPurPlanModel tempModel = replyPurchasePlanDal.SelectByAddSubPurPlanID(model.AsPurchasePlanId);
                    if (tempModel != null)
                    {
                        omittedList.Add(model.AsPurchasePlanCode);
                    }
                }
            }
            if (pData.RepAddSubPurPlanList != null && pData.RepAddSubPurPlanList.Count > 0)
            {
                foreach (RepAddSubPurPlanModel model in pData.RepAddSubPurPlanList)
                {
                    RepAddSubPurPlanModel tempModel = replyPurchasePlanDal.SelectByAddSubPurPlanID(model.AsPurchasePlanId);
                    if (tempModel != null)
                    {
                        omittedList.Add(model.AsPurchasePlanCode);
                    }
                }
            }
            //后来修改为：按照采购申请的PurchasePlanId判断，如果已经存在，则询问。
            if (omittedList.Count > 0)
            {
                // Needs at least one open form to own the dialog. The codes are joined one per
                // line below the question.
                DialogResult dr = SysMessageBox.ShowQuestion(Application.OpenForms[0], string.Format("已存在以下编码的已批复追加采购申请，是否覆盖？\r\n\r\n{0}", string.Join("\r\n", omittedList.ToArray())));
                if (dr != DialogResult.Yes)
                {
                    // A refusal returns false with Canceled set and ErrorMsg left untouched,
                    // unlike the empty-package case, which sets ErrorMsg.
                    Canceled = true;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts every data and system version combination.
        /// </summary>
        protected override bool Compatible(string dataVersion, string systemVersion, ApprovedAddSubPurPlanData data)
        {
            return true;
        }

        protected override bool ImportOuter(Header header, ApprovedAddSubPurPlanData pData, string pUnzipDir)
        {
            //更新采购申请所属单位
            if (pData.AddSubPurPlanList != null && pData.AddSubPurPlanList.Count > 0)
            {
                foreach (AddSubPurPlanModel model in pData.AddSubPurPlanList)
                {
                    // Overwrites the organisation code from the file with the importing unit's id,
                    // so imported records belong to the unit doing the import.
                    model.CurAccUnitOrgCode = CurrUnit.PurUnitId;
                }
            }
            if (pData.RepAddSubPurPlanList != null && pData.RepAddSubPurPlanList.Count > 0)
            {
                foreach (RepAddSubPurPlanModel model in pData.RepAddSubPurPlanList)
                {
                    model.CurAccUnitOrgCode = CurrUnit.PurUnitId;
                }
            }

            RepAddSubPurPlanBll repAddSubPurPlanBll = new RepAddSubPurPlanBll();
            // The result of ImportData is not inspected; an exception from it propagates,
            // otherwise true is returned.
            repAddSubPurPlanBll.ImportData(pData);
            return true;
        }
    }
}
