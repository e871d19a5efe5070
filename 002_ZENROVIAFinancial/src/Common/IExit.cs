namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// 退出接口。
    /// 在主窗口关闭时，调用各个控件的EnsureExit()方法，
    /// 判断数据是否已经保存。
    /// </summary>
    public interface IExit
    {
        /// <summary>
        /// 判断数据是否已经保存。
        /// </summary>
        /// <returns>如果要退出，则返回DialogResult.OK,不退出返回DialogResult.Cancel.</returns>
        System.Windows.Forms.DialogResult EnsureExit();
    }
}
