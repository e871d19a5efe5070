/*
 * Adds three lists to the purchase-plan budget body: application files, approval files and
 * signatures. Each list is written as a named wrapper element with repeated children. The
 * constructor starts all three empty, after the base constructors have done the same for the
 * budget lists.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    public class ApprovedPurPlanDataBase : PurPlanBudgetData
    {
        [XmlArrayItem("PURPLAN_APP_FILE")]
        [XmlArray("PURPLAN_APP_FILE_SET")]
        public List<PurplanAppFileModel> PurPlanAppFileList { get; set; }

        [XmlArrayItem("APPROVAL_FILE")]
        [XmlArray("APPROVAL_FILE_SET")]
        public List<ApprovalFileModel> ApprovalFileList { get; set; }

        [XmlArray("SIGNATURE_SET")]
        [XmlArrayItem("SIGNATURE")]
        public List<SignatureModel> SignatureList { get; set; }

        public ApprovedPurPlanDataBase()
        {
            this.PurPlanAppFileList = new List<PurplanAppFileModel>();
            this.ApprovalFileList = new List<ApprovalFileModel>();
            this.SignatureList = new List<SignatureModel>();
        }
    }
}
