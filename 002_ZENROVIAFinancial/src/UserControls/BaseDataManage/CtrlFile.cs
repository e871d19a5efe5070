/*
 * Shows one attachment entry: a read-only file name box and a delete button. The button does not
 * remove the control itself; it calls DeleteFile(this) on the owning CtrlFileList. FileList must
 * therefore be set through the constructor or the property, or the click does nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 文件（附件列表中的一项：文件名和删除按钮）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlFile : UserControl
    {
        /// <summary>
        /// 所属文件列表
        /// </summary>
        public CtrlFileList FileList { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pFileList">所属文件列表</param>
        public CtrlFile(CtrlFileList pFileList)
            : this()
        {
            FileList = pFileList;
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (FileList != null)
            {
                FileList.DeleteFile(this);
            }
        }
    }
}
