/*
 * Event data for a module switch, carrying the names of the main-menu and toolbar buttons involved
 * and the user controls meant for the left and right regions. Each property is a plain read/write
 * wrapper over its field, with no checks.
 */
using System;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// 模块切换事件参数
    /// </summary>
    public class ModleChangeEventArgs : EventArgs
    {
        /// <summary>
        /// All four fields start as null, so a handler must allow for any of them being unset.
        /// </summary>
        private string _mainBarBtnName;
        private string _toolBarBtnName;
        private UserControl _leftRegionUICtrl;
        private UserControl _rightRegionUICtrl;

        /// <summary>
        /// 主菜单按钮名称
        /// </summary>
        public string MainBarBtnName
        {
            get { return _mainBarBtnName; }
            set { _mainBarBtnName = value; }
        }

        /// <summary>
        /// 工具栏按钮名称
        /// </summary>
        public string ToolBarBtnName
        {
            get { return _toolBarBtnName; }
            set { _toolBarBtnName = value; }
        }

        /// <summary>
        /// 左侧区域控件
        /// </summary>
        public UserControl LeftRegionUICtrl
        {
            get { return _leftRegionUICtrl; }
            set { _leftRegionUICtrl = value; }
        }

        /// <summary>
        /// 右侧区域控件
        /// </summary>
        public UserControl RightRegionUICtrl
        {
            get { return _rightRegionUICtrl; }
            set { _rightRegionUICtrl = value; }
        }
    }
}
