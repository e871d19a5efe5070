/*
 * Keeps a list of attachment records and shows each named file as a CtrlFile item placed left to
 * right in panel1, wrapping rows 30 pixels apart. AddFile validates a name, then appends the
 * record and its item; DeleteFile drops or marks the record, removes the item, re-lays the rest
 * through ResetPosition and raises OnDelete. Records and items are matched by file name, which is
 * also each item's control Name, and _currentXPosition and _currentYPosition hold where the next
 * item goes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Model.Common;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 文件列表
    /// </summary>
    public partial class CtrlFileList : UserControl
    {
        /// <summary>
        /// 附件最大数量
        /// </summary>
        private const int MaxFileCount = 10;
        /// <summary>
        /// 文件名最大长度
        /// </summary>
        private const int MaxFileNameLength = 80;
        /// <summary>
        /// 特殊字符串数组
        /// </summary>
        private readonly List<string> _specString = new List<string> { ("{0}") };
        /// <summary>
        /// 当前X轴位置
        /// </summary>
        private int _currentXPosition = 0;
        /// <summary>
        /// 当前Y轴位置
        /// </summary>
        private int _currentYPosition = 2;
        /// <summary>
        /// Y轴间距
        /// </summary>
        private readonly int _yInterval = 30;
        /// <summary>
        /// 文件列表信息
        /// </summary>
        private List<AttachFileInfo> _fileList = null;
        /// <summary>
        /// 文件列表
        /// </summary>
        public List<AttachFileInfo> FileList
        {
            // Returns the same list instance the control edits, so records marked Del stay visible
            // to callers.
            get { return _fileList; }
        }
        /// <summary>
        /// 删除文件时，给外部提供的委托
        /// </summary>
        public EventHandler OnDelete = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlFileList()
        {
            InitializeComponent();
            _fileList = new List<AttachFileInfo>(4);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pFileList">文件信息列表</param>
        public CtrlFileList(List<AttachFileInfo> pFileList)
        {
            InitializeComponent();
            // The caller's list is kept by reference, so AddFile and DeleteFile change it
            // directly; a null list shows no items.
            _fileList = pFileList;
            if (_fileList != null)
            {
                foreach (AttachFileInfo fileInfo in _fileList)
                {
                    if (fileInfo != null && !string.IsNullOrEmpty(fileInfo.FileName))
                    {
                        var ctrlFile = new CtrlFile(this);
                        ctrlFile.Name = fileInfo.FileName;
                        ctrlFile.lblFileName.Text = fileInfo.FileName;
                        ctrlFile.FileList = this;
                        ctrlFile.lblFileName.ToolTip = fileInfo.FileName;
                        ctrlFile.Location = new System.Drawing.Point(_currentXPosition, _currentYPosition);
                        _currentXPosition += ctrlFile.Width;
                        // Wraps when X passes the full width, which here comes from
                        // InitializeComponent; AddFile uses a different threshold.
                        if (_currentXPosition > this.Width)
                        {
                            _currentYPosition += _yInterval;
                            _currentXPosition = 0;
                        }
                        panel1.Controls.Add(ctrlFile);
                    }
                }
            }
        }

        /// <summary>
        /// 清空文件信息列表
        /// </summary>
        public void Clear()
        {
            if (_fileList != null)
            {
                _fileList.Clear();
            }
        }

        /// <summary>
        /// 删除文件信息控件
        /// </summary>
        /// <param name="pId">文件名</param>
        public void ClearItemById(string pId)
        {
            // The key is the item's control Name, which is set to the file name; the record list
            // is not changed here.
            panel1.Controls.RemoveByKey(pId);
            ResetPosition();
        }

        /// <summary>
        /// 添加文件信息
        /// </summary>
        /// <param name="pAttachFileInfo">文件信息</param>
        /// <returns>是否成功</returns>
        public bool AddFile(AttachFileInfo pAttachFileInfo)
        {
            if (pAttachFileInfo.FileName.Length > MaxFileNameLength)
            {
                SysMessageBox.ShowInformation(this, string.Format("文件名不能多于{0}个字符。", MaxFileNameLength));
                return false;
            }

            foreach (string str in _specString)
            {
                // LastIndexOf >= 0 means the text occurs anywhere in the name.
                if (pAttachFileInfo.FileName.LastIndexOf(str) >= 0)
                {
                    SysMessageBox.ShowInformation(this, "文件名不能包含“{0}”。");
                    return false;
                }
            }

            // Records marked Del are ignored, so a deleted old file can be added again under the
            // same name, leaving both records in the list.
            if (_fileList.Find(n => n.FileName == pAttachFileInfo.FileName && n.FileState != AttachFileState.Del) != null)
            {
                SysMessageBox.ShowInformation(this, Resources.FILE_EXIST);
                return false;
            }

            _fileList.Add(pAttachFileInfo);

            CtrlFile ctrlFile = new CtrlFile();
            ctrlFile.Name = pAttachFileInfo.FileName;
            ctrlFile.lblFileName.Text = pAttachFileInfo.FileName;
            ctrlFile.lblFileName.Tag = pAttachFileInfo.FileNameHidden;
            ctrlFile.Location = new System.Drawing.Point(_currentXPosition, _currentYPosition);
            ctrlFile.AutoSize = false;
            ctrlFile.lblFileName.ToolTip = pAttachFileInfo.FileName;
            ctrlFile.Tag = pAttachFileInfo.ApplicationInfoCode;
            ctrlFile.FileList = this;
            panel1.Controls.Add(ctrlFile);

            _currentXPosition += ctrlFile.Width;
            // Wraps once X reaches 150 short of the width: for a width of 529 the limit is 379, so
            // 150-pixel items sit at 0, 150 and 300, X becomes 450 and the fourth item starts a
            // row lower.
            if (_currentXPosition >= (this.Width - 150))
            {
                _currentYPosition += _yInterval;
                _currentXPosition = 0;
            }
            return true;
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="pCtrlFile">文件控件</param>
        public void DeleteFile(CtrlFile pCtrlFile)
        {
            // Finds the record by the label text, which holds the file name, skipping records
            // already marked Del.
            AttachFileInfo attachFileInfo = _fileList.Find(n => n.FileName == pCtrlFile.lblFileName.Text && n.FileState != AttachFileState.Del);
            if (attachFileInfo != null)
            {
                // New records are removed outright and Old records stay in the list as Del; a
                // record in any other state keeps its state, though its item is still removed
                // below.
                if (attachFileInfo.FileState == AttachFileState.New)
                {
                    _fileList.Remove(attachFileInfo);
                }
                else if (attachFileInfo.FileState == AttachFileState.Old)
                {
                    //是旧的文件，将状态置为删除
                    attachFileInfo.FileState = AttachFileState.Del;
                }
                panel1.Controls.Remove(pCtrlFile);
                ResetPosition();
                if (OnDelete != null)
                {
                    // Subscribers receive null for both sender and arguments, so they get no
                    // details of the removed file.
                    OnDelete(null, null);
                }
            }
        }

        /// <summary>
        /// 重新计算坐标位置
        /// </summary>
        private void ResetPosition()
        {
            // Lays out all remaining items from the top-left again, starting at Y 0 rather than
            // the 2 used by the constructors.
            int currentXPosition = 0;
            int currentYPosition = 0;
            // Every child of panel1 must be a CtrlFile, or this cast throws.
            foreach (CtrlFile item in panel1.Controls)
            {
                item.Location = new System.Drawing.Point(currentXPosition, currentYPosition);
                // An item placed at two item widths or more ends its row, so 100-pixel items sit
                // at X 0, 100 and 200 and the fourth starts at (0, 30).
                if (currentXPosition >= (2 * item.Width))
                {
                    currentYPosition += _yInterval;
                    currentXPosition = 0;
                }
                else
                {
                    currentXPosition += item.Width;
                }
            }
            // Stores the next free position so a following AddFile continues after the last item.
            _currentXPosition = currentXPosition;
            _currentYPosition = currentYPosition;
        }
    }
}
