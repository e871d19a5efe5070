/*
 * Serves as the BODY for T2 application documents. It takes every purchase-plan, order and budget
 * list from PurPlanData. It adds lists for application main rows, groups, approval-application
 * links, application details, approval files, signatures, audit records and treasury payment
 * records. Its approval file and signature lists use the same element names as
 * ApprovedPurPlanDataBase, which sits in a separate branch under PurPlanBudgetData, so the two
 * bodies encode those rows alike.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    [XmlRoot("BODY")]
    public class T2ApplyMainData : PurPlanData
    {
        //T2申请书主表列表
        [XmlArray("T_2_APPLY_MAIN_SET")]
        [XmlArrayItem("T_2_APPLY_MAIN")]
        public List<T2ApplyMainModel> T2ApplyMainList { get; set; }

        //T2申请书分组列表
        [XmlArray("T_2_APPLY_GROUPS_SET")]
        [XmlArrayItem("T_2_APPLY_GROUPS")]
        public List<T2ApplyGroupsModel> T2ApplyGroupsList { get; set; }

        //申请书审批单据关系Model列表
        [XmlArray("APPROVAL_APPLICATION_SET")]
        [XmlArrayItem("APPROVAL_APPLICATION")]
        public List<ApprovalApplicationModel> ApprovalApplicationList { get; set; }

        //申请书/审批单详细信息Model列表
        [XmlArray("APPLICATION_INFO_SET")]
        [XmlArrayItem("APPLICATION_INFO")]
        public List<ApplicationInfoModel> ApplicationInfoList { get; set; }

        //审批单附件关系Model列表
        [XmlArray("APPROVAL_FILE_SET")]
        [XmlArrayItem("APPROVAL_FILE")]
        public List<ApprovalFileModel> ApprovalFileList { get; set; }

        //签章关系Model列表
        [XmlArray("SIGNATURE_SET")]
        [XmlArrayItem("SIGNATURE")]
        public List<SignatureModel> SignatureList { get; set; }
        
        //稽核记录Model列表
        [XmlArray("AUDIT_INFO_SET")]
        [XmlArrayItem("AUDIT_INFO")]
        public List<AuditInfoModel> AuditInfoList { get; set; }

        //国库支付凭证Model列表
        [XmlArray("TREASURY_APP_INFO_SET")]
        [XmlArrayItem("TREASURY_APP_INFO")]
        public List<TreasuryAppInfoModel> TreasuryAppInfoList { get; set; }

        /// <summary>
        /// Runs after the PurPlanData, report-base and budget constructors, so every list in the
        /// chain starts empty; a list added to this class needs a line here too.
        /// </summary>
        public T2ApplyMainData()
        {
            this.T2ApplyMainList = new List<T2ApplyMainModel>();
            this.T2ApplyGroupsList = new List<T2ApplyGroupsModel>();
            this.ApprovalApplicationList = new List<ApprovalApplicationModel>();
            this.ApplicationInfoList = new List<ApplicationInfoModel>();
            this.ApprovalFileList = new List<ApprovalFileModel>();
            this.SignatureList = new List<SignatureModel>();
            this.AuditInfoList = new List<AuditInfoModel>();
            this.TreasuryAppInfoList = new List<TreasuryAppInfoModel>();
        }
    }
}
