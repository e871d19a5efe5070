/*
 * Lets the user pick attachment files and keeps them in the embedded file list, which also accepts
 * existing attachments bound from saved data. The Browse handler checks the chosen name for
 * special characters, gives the file a unique hidden name and adds it to the list as a new insert.
 * BindData turns stored attachment text into list entries and keeps the model for ApplicationInfo.
 * Check enforces the required-attachment rule by ignoring entries marked deleted and flagging
 * txtAttach through the shared DXErrorProvider. The textbox is cleared when the list raises
 * OnDelete or when ClearNewItem is called.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Model.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    public partial class CtrlTemplateAttach : UserControl
    {
        /// <summary> 
        /// 字段
        /// </summary>
        private const long MaxFileLength = 2097152;

        private DXErrorProvider _errorProvider;

        private ApplicationInfoModel _applicationInfoModel;

        private string _purPlanId = string.Empty;

        /// <summary> 
        /// 属性
        /// </summary>
        public DXErrorProvider ErrorProvider
        {
            set { _errorProvider = value; }
        }

        int visibCount;

        public int VisibCount
        {
            get { return visibCount; }
            set { visibCount = value; }
        }

        /// <summary>
        /// 是否显示必填标志
        /// </summary>
        public bool IsShowMustFillSign
        {
            get
            {
                return lblMustFillSign.Visible;
            }
            set
            {
                lblMustFillSign.Visible = value;
            }
        }

        /// <summary>
        /// 获取应用程序模型
        /// </summary>
        public ApplicationInfoModel ApplicationInfo
        {
            get
            {
                if (_applicationInfoModel == null)
                {
                    // Created lazily on first read with a fresh 32-character GUID and the Insert
                    // operation. Tag must already be set by then, because a null Tag makes
                    // ToString throw.
                    _applicationInfoModel = new ApplicationInfoModel
                    {
                        AppInfoCode = Guid.NewGuid().ToString("N"),
                        ApplicationCode = OperEnum.Insert.ToString(),
                        ItmeCode = this.Tag.ToString()
                    };
                }
                return _applicationInfoModel;
            }
        }

        /// <summary>
        /// 获取附件列表信息
        /// </summary>
        public List<AttachFileInfo> AttachFileInfoList
        {
            get
            {
                return ctrlFileList.FileList;
            }
        }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlTemplateAttach()
        {
            InitializeComponent();
            _errorProvider = new DXErrorProvider();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pErrorProvider"></param>
        public CtrlTemplateAttach(DXErrorProvider pErrorProvider, string pPurPlanId)
        {
            InitializeComponent();
            _errorProvider = pErrorProvider;
            _purPlanId = pPurPlanId;
        }

        #endregion

        #region 方法实现

        /// <summary>
        /// 浏览按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            DialogResult result = ofdAttach.ShowDialog();
            if (result == DialogResult.OK)
            {
                // FileInfo.Name is used to build the hidden name, and SafeFileName is the name
                // shown to the user.
                FileInfo fileInfo = new FileInfo(ofdAttach.FileName);
                AttachFileInfo attachFileInfo = new AttachFileInfo();
                int idx = fileInfo.Name.LastIndexOf('.');
                // A name without a dot gets idx equal to its length, so the extension part below
                // is empty.
                if (idx < 0)
                {
                    idx = fileInfo.Name.Length;
                }
                attachFileInfo.FileName = this.ofdAttach.SafeFileName;
                // A rejected name returns before anything is added, so the list and the textbox
                // stay unchanged.
                if (CheckSpecialChar(attachFileInfo.FileName))
                {
                    SysMessageBox.ShowInformation("文件名中存在特殊字符无法上传！");
                    return;
                }
                // Puts the GUID between the base name and the extension. For example,
                // "report.xlsx" gives idx 6, so the result is "report_<32 hex>.xlsx", and "README"
                // gives "README_<32 hex>".
                attachFileInfo.FileNameHidden = string.Format("{0}_{1}{2}", fileInfo.Name.Substring(0, idx),Guid.NewGuid().ToString("N"), fileInfo.Name.Substring(idx, fileInfo.Name.Length - idx));
                attachFileInfo.Path = ofdAttach.FileName;
                attachFileInfo.FileState = AttachFileState.Insert;
                // The textbox shows the full path only when AddFile reports success.
                if (ctrlFileList.AddFile(attachFileInfo))
                {
                    txtAttach.Text = ofdAttach.FileName;
                }
            }
        }

        #region 附件名称验证(2014/10/27)
        public bool CheckSpecialChar(string fileName)
        {
            // Matches when the name contains any one of the listed characters anywhere, space and
            // comma included, so a name like "my file.doc" is rejected.
            Regex rStr = new Regex(@"^.*[\·\`\—\ \!\@\#\$\^\&\*\=\+\\\;\{\}\'',\<\>]+.*$");
            if (rStr.IsMatch(fileName))
            {
                return true;
            }
            return false;
        }
        #endregion


        /// <summary>
        /// 设置绑定数据
        /// </summary>
        /// <param name="pAttachFileInfoList"></param>
        public void BindData(List<AttachFileInfo> pAttachFileInfoList)
        {
            // A null or empty list adds nothing, and entries already in ctrlFileList are kept.
            if (pAttachFileInfoList != null &&
                pAttachFileInfoList.Count > 0)
            {
                foreach (AttachFileInfo attachFileInfo in pAttachFileInfoList)
                {
                    ctrlFileList.AddFile(attachFileInfo);
                }
            }
        }

        /// <summary>
        /// 设置绑定数据
        /// </summary>
        /// <param name="pApplicationInfoModel"></param>
        public void BindData(ApplicationInfoModel pApplicationInfoModel, T2AttachFilesModel model)
        {
            if (pApplicationInfoModel != null && !string.IsNullOrEmpty(pApplicationInfoModel.AppContent)
                || model != null && model.FilePath != null)
            {
                ctrlFileList.Tag = _applicationInfoModel;
                string appContent = "";
                if (pApplicationInfoModel != null && !string.IsNullOrEmpty(pApplicationInfoModel.AppContent))
                    appContent = pApplicationInfoModel.AppContent;
                // If both sources are present, this later assignment wins, so model.FilePath
                // replaces AppContent.
                if (model != null && model.FilePath != null)
                    appContent = model.FilePath;
                // With no pApplicationInfoModel, the files take model's own AppInfoCode.
                List<AttachFileInfo> dataList = AttachFileInfo.StringToAttachFileInfo(appContent, pApplicationInfoModel != null ? pApplicationInfoModel.AppInfoCode : model.AppInfoCode);
                BindData(dataList);
            }
            // The field is replaced even when the argument is null, so the next read of
            // ApplicationInfo builds a new insert model.
            _applicationInfoModel = pApplicationInfoModel;
        }

        private void CtrlTemplateAttach_Load(object sender, EventArgs e)
        {
            // The handler is attached on each Load, so deleting an entry from the list also clears
            // txtAttach.
            ctrlFileList.OnDelete += ClearText;
        }

        /// <summary>
        /// 保存验证
        /// </summary>
        /// <returns></returns>
        public bool Check()
        {
            bool result = true;
            // A hidden control, or one without the required sign, always passes.
            if (this.Visible)
            {
                //如果 显示必填标志，则 必须在 上传附件
                if (lblMustFillSign.Visible)
                {
                    #region 整理附件信息
                    List<AttachFileInfo> list = null;
                    if (AttachFileInfoList != null && AttachFileInfoList.Count > 0)
                    {
                        // Entries marked Delete do not count, so a list holding only deleted files
                        // fails the check.
                        list = AttachFileInfoList.FindAll(n => n.FileState != AttachFileState.Delete);
                    }


                    #endregion
                    if (list == null || list.Count <= 0)
                    {
                        // The message is set only when the provider has no errors yet, so an
                        // earlier error stays visible, but the result is still false.
                        if (!_errorProvider.HasErrors)
                        {
                            _errorProvider.SetError(txtAttach, "请上传附件。");
                        }

                        result = false;
                    }
                }
            }
            return result;
        }

        private void ClearText(object sender, EventArgs e)
        {
            txtAttach.Text = string.Empty;
        }
        /// <summary>
        /// Removes the entry with the given id from the list and clears the path shown in the
        /// textbox.
        /// </summary>
        public void ClearNewItem(string pName)
        {
            ctrlFileList.ClearItemById(pName);
            txtAttach.Text = string.Empty;
        }

        #endregion
    }
}
