/*
 * Dialog that lists the approval letters stored for one application and opens a chosen letter's
 * file. The Load handler fetches the rows for the application ID given to the constructor and
 * binds them to the grid. The 查看 hyperlink reads the focused row's APP_PATH_PDF, resolves it to a
 * local path, and opens that file or reports that it is missing.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Approval
{
    /// <summary>
    /// 批复函列表（补报审批申请上传的批复函）
    /// </summary>
    public partial class CtrlApprovalFileList : Form
    {
        /// <summary>
        /// 审批申请ID
        /// </summary>
        private string _applyId = null;

        public CtrlApprovalFileList(string applyId)
        {
            InitializeComponent();
            _applyId = applyId;
        }

        /// <summary>
        /// 加载批复函
        /// </summary>
        private void CtrlApprovalFileList_Load(object sender, EventArgs e)
        {
            // The returned table must include APP_PATH_PDF, which the view link reads even though
            // no grid column shows it.
            DataTable dtApprovalFile = new ApprovalFileBll().SelectAllByApplyMainId(_applyId, null);
            gridControl1.DataSource = dtApprovalFile;
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// 查看批复函：附件目录\申请ID\文件名
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr == null) return;
                // Example: "x/y/a.pdf" becomes a.pdf under PurPlanPDF(), while a value without "/"
                // stays a bare file name.
                string fileName = dr["APP_PATH_PDF"].ToString();
                // 导入的批复函以路径保存，取文件名并在PDF目录下查找
                if (fileName.IndexOf("/") > -1)
                {
                    fileName = Path.Combine(SysConfig.PurPlanPDF(), fileName.Substring(fileName.LastIndexOf("/") + 1));
                }
                // Path.Combine returns its last argument unchanged when that argument is rooted. A
                // name already resolved under PurPlanPDF() therefore ignores the attachment
                // folder, while a bare name resolves to attachment path\_applyId\name.
                string fullName = Path.Combine(Path.Combine(SysConfig.GetPurPlanAttachFilePath(), _applyId), fileName);
                // Process.Start opens the file with the program the system associates with its
                // extension.
                if (File.Exists(fullName))
                    Process.Start(fullName);
                else
                    SysMessageBox.ShowInformation(this, "未找到该附件");
            });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
