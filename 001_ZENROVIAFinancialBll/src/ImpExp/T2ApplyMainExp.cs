/*
 * Exports the chosen approval-application rows to the receiving unit. The constructor stores the
 * rows, and BuildBody has T2ApplyMainBll fill a T2ApplyMainData from them. GetAttachDirectories
 * lists the attachment folders to send along with the data.
 */
using System;
using System.Collections.Generic;
using static ZENROVIA.Comm.SysEnum;
using System.Data;
using ZENROVIA.Financial.Access;
using System.Data.SqlClient;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 审批申请单导出类
    /// </summary>
    public class T2ApplyMainExp : BaseExp<T2ApplyMainData>
    {
        /// <summary>
        /// 当前待导出的审批申请单ID集合
        /// </summary>
        private List<string>  ApplyIds;
        /// <summary>
        /// 当前审批申请单集合
        /// </summary>
        private List<System.Data.DataRow> ApplyList = null;
        /// <summary>
        /// 向上级上传审批申请单
        /// </summary>
        /// <param name="pApplyList">审批申请单集合</param>
        /// <param name="pUsersModel">操作员</param>
        /// <param name="pReportUnit">出单单位</param>
        /// <param name="pAcceptUnitID">接收单位</param>
        /// <param name="pSystem">系统来源</param>
        public T2ApplyMainExp(System.Collections.Generic.List<System.Data.DataRow> pApplyList, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, string pAcceptUnitID, string pSystem)
            : base(ImpExpType.T2ApplyMain, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
            // Kept for BuildBody; the base constructor receives the export type, operator,
            // reporting unit, accepting unit and source system.
            ApplyList = pApplyList;
        }
        /// <summary>
        /// 构造审批申请单数据
        /// </summary>
        /// <returns>审批申请单数据</returns>
        protected override T2ApplyMainData BuildBody()
        {
            T2ApplyMainBll t2ApplyMainBll = new T2ApplyMainBll();
            T2ApplyMainData TheData = new T2ApplyMainData();
            // SelectExpData fills TheData from the stored rows; the result is checked right after.
            t2ApplyMainBll.SelectExpData(TheData, ApplyList, ImpExpType);
            // A package with no applications is refused by throwing, and the same text is left in
            // ErrorMsg.
            if (TheData.T2ApplyMainList == null || TheData.T2ApplyMainList.Count ==
                0)
            {
                ErrorMsg = "不包含有效的审批申请，无法导出！";
                throw new Exception(ErrorMsg);
            }
            return TheData;
        }
        /// <summary>
        /// 获得审批申请单的附件
        /// </summary>
        /// <param name="pData">审批申请单数据</param>
        /// <returns>审批申请单附件目录</returns>
        protected override System.Collections.Generic.IList<string> GetAttachDirectories(T2ApplyMainData pData)
        {
            System.Collections.Generic.List<System.String> TheEnsure = new System.Collections.Generic.List<System.String>();
            String InnerFilePath = ZENROVIA.Comm.SysConfig.GetPurPlanAttachFilePath();
            // A missing attachment root yields an empty list rather than an error.
            if (!global::System.IO.Directory.Exists(InnerFilePath))
            {
                return TheEnsure;
            }
            string TheDirectory;
            // Folders are looked up under each application Id and then under each attachment's
            // AppInfoCode. Only existing folders are returned, and a folder appears twice when
            // both names match it.
            foreach (T2ApplyMainModel item in pData.T2ApplyMainList)
            {
                TheDirectory = global::System.IO.Path.Combine(InnerFilePath, item.Id);
                if (global::System.IO.Directory.Exists(TheDirectory))
                {
                    TheEnsure.Add(TheDirectory);
                }
            }
            foreach (T2AttachFilesModel item in pData.T2AttachFilesList)
            {
                TheDirectory = global::System.IO.Path.Combine(InnerFilePath, item.AppInfoCode);
                if (global::System.IO.Directory.Exists(TheDirectory))
                {
                    TheEnsure.Add(TheDirectory);
                }
            }
            return TheEnsure;

        }       
    }
}
