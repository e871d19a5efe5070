/*
 * Imports approved purchase applications, together with their attachment folders, as BaseImp
 * hooks. CheckBodyOuter rejects a package with no plans and no replies. It then checks every
 * incoming record against existing reply records by PurchasePlanId and asks the user before
 * overwriting. ImportOuter first copies each unzipped attachment folder into the purchase-plan
 * attachment store, replacing any folder of the same name. Next it sets the current unit on every
 * plan and reply and passes the data to ReplyPurchasePlanBll.ImportData. Compatible accepts any
 * version.
 */
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 已批复采购申请导入器
    /// </summary>
    public class ApprovedPurPlanImp : BaseImp<ApprovedPurPlanData>
    {
        public ApprovedPurPlanImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, SysEnum.ImpExpType.yfppspsq)
        {
        }

        protected override bool CheckBodyOuter(ApprovedPurPlanData pData, ApprovedPurPlanData pConflictData)
        {
            // Continues when at least one of the two lists has entries.
            if ((pData.ReplyPurchasePlanList == null || pData.ReplyPurchasePlanList.Count == 0)
                && (pData.PurchasePlanList == null || pData.PurchasePlanList.Count == 0))
            {
                ErrorMsg = "数据文件中不包含任何已批复采购申请。";
                return false;
            }

            List<string> omittedList = new List<string>();

            ReplyPurchasePlanDal replyPurchasePlanDal = new ReplyPurchasePlanDal();
            if (pData.PurchasePlanList != null && pData.PurchasePlanList.Count > 0)
            {
                foreach (PurchasePlanModel model in pData.PurchasePlanList)
                {
                    // Plans and replies are both matched against the reply table by plan id; every
                    // hit adds the record's code to the prompt list.
                    ReplyPurchasePlanModel tempModel = replyPurchasePlanDal.SelectByPurPlanID(model.PurchasePlanId);
                    if (tempModel != null)
                    {
                        omittedList.Add(model.PurchasePlanCode);
                    }
                }
            }
            if (pData.ReplyPurchasePlanList != null && pData.ReplyPurchasePlanList.Count > 0)
            {
                foreach (ReplyPurchasePlanModel model in pData.ReplyPurchasePlanList)
                {
                    ReplyPurchasePlanModel tempModel = replyPurchasePlanDal.SelectByPurPlanID(model.PurchasePlanId);
                    if (tempModel != null)
                    {
                        omittedList.Add(model.PurchasePlanCode);
                    }
                }
            }
            //后来修改为：按照采购申请的PurchasePlanId判断，如果已经存在，则询问。
            if (omittedList.Count > 0)
            {
                // Requires an open form to own the dialog. Any answer other than Yes cancels the
                // import without setting ErrorMsg.
                DialogResult dr = SysMessageBox.ShowQuestion(Application.OpenForms[0], string.Format("已存在以下编码的已批复采购申请，是否覆盖？\r\n\r\n{0}", string.Join("\r\n", omittedList.ToArray())));
                if (dr != DialogResult.Yes)
                {
                    Canceled = true;
                    return false;
                }
            }
            return true;
        }

        protected override bool Compatible(string dataVersion, string systemVersion, ApprovedPurPlanData data)
        {
            return true;
        }

        protected override bool ImportOuter(Header header, ApprovedPurPlanData pData, string pUnzipDir)
        {
            //copy[解压的临时目录\附件\文件]到[存储路径\文件]
            try
            {
                // Each top-level subfolder of the unzip directory is treated as one attachment
                // folder and is copied under the same name into the attachment store.
                string[] dirs = Directory.GetDirectories(pUnzipDir);
                foreach (string dir in dirs)
                {
                    // Trimming a trailing backslash makes GetFileName return the last folder name
                    // instead of an empty string; for example, a path ending "\ABC\" yields "ABC".
                    string atchDir = Path.GetFileName(dir.TrimEnd('\\'));
                    string target = Path.Combine(SysConfig.GetPurPlanAttachFilePath(), atchDir);
                    // An existing target is removed recursively first, so files left from an
                    // earlier import do not mix with the new ones.
                    if (Directory.Exists(target))
                    {
                        Directory.Delete(target, true);
                    }
                    ZENROVIA.Comm.IOExtra.CopyDirectory(dir, target);
                }
            }
            catch
            {
                // Any I/O failure sets ErrorMsg and rethrows, so no plan data is imported. Folders
                // already copied before the failure stay in place.
                ErrorMsg = "无法导入附件！";
                throw;
            }

            //更新采购申请所属单位
            if (pData.PurchasePlanList != null && pData.PurchasePlanList.Count > 0)
            {
                foreach (PurchasePlanModel model in pData.PurchasePlanList)
                {
                    // Plans and replies are reassigned to the importing unit's id before saving.
                    model.CurAccUnitId = CurrUnit.PurUnitId;
                }
            }
            if (pData.ReplyPurchasePlanList != null && pData.ReplyPurchasePlanList.Count > 0)
            {
                foreach (ReplyPurchasePlanModel model in pData.ReplyPurchasePlanList)
                {
                    model.CurAccUnitId = CurrUnit.PurUnitId;
                }
            }

            ReplyPurchasePlanBll replyPurchasePlanBll = new ReplyPurchasePlanBll();
            // Runs only after all attachments copied successfully; its result is not checked.
            replyPurchasePlanBll.ImportData(pData);

            return true;
        }


    }
}
