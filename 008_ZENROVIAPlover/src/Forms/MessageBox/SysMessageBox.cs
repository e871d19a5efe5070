using System.Windows.Forms;

namespace ZENROVIA.Plover.Forms.MessageBox
{
    /// <summary>
    /// 系统消息框：提示、询问、错误，标题统一为中文
    /// </summary>
    public static class SysMessageBox
    {
        #region 常量
        /// <summary>
        /// 提示、询问的标题
        /// </summary>
        private const string CAPTION = "提示";
        /// <summary>
        /// 错误标题
        /// </summary>
        private const string CAPTION_ERROR = "错误";
        #endregion

        #region 提示
        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="text">提示内容</param>
        public static void ShowInformation(string text)
        {
            ShowInformation(null, text);
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="owner">所属窗口(可为空)</param>
        /// <param name="text">提示内容</param>
        public static void ShowInformation(IWin32Window owner, string text)
        {
            System.Windows.Forms.MessageBox.Show(owner, text, CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region 询问
        /// <summary>
        /// 显示询问信息，返回 DialogResult.Yes 或 DialogResult.No
        /// </summary>
        /// <param name="text">询问内容</param>
        public static DialogResult ShowQuestion(string text)
        {
            return ShowQuestion(null, text);
        }

        /// <summary>
        /// 显示询问信息，返回 DialogResult.Yes 或 DialogResult.No
        /// </summary>
        /// <param name="owner">所属窗口(可为空)</param>
        /// <param name="text">询问内容</param>
        public static DialogResult ShowQuestion(IWin32Window owner, string text)
        {
            return System.Windows.Forms.MessageBox.Show(owner, text, CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        #endregion

        #region 错误
        /// <summary>
        /// 显示错误信息
        /// </summary>
        /// <param name="text">错误内容</param>
        public static void ShowError(string text)
        {
            System.Windows.Forms.MessageBox.Show(text, CAPTION_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region 一般消息
        /// <summary>
        /// 显示消息(确定按钮，标题为“提示”)
        /// </summary>
        /// <param name="text">消息内容</param>
        public static DialogResult Show(string text)
        {
            return Show(null, text);
        }

        /// <summary>
        /// 显示消息(确定按钮，标题为“提示”)
        /// </summary>
        /// <param name="owner">所属窗口(可为空)</param>
        /// <param name="text">消息内容</param>
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return System.Windows.Forms.MessageBox.Show(owner, text, CAPTION, MessageBoxButtons.OK);
        }

        /// <summary>
        /// 显示消息，标题与按钮由调用者指定，返回用户的选择
        /// </summary>
        /// <param name="text">消息内容</param>
        /// <param name="caption">标题</param>
        /// <param name="buttons">按钮</param>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return System.Windows.Forms.MessageBox.Show(text, caption, buttons);
        }
        #endregion
    }
}
