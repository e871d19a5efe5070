/*
 * Keeps at most one progress window for the whole application in the static _frmProgress, which
 * every Show and Hide call shares. Show creates the window when none is alive, sets its text, and
 * shows it over a form when one can be found. It then paints the window and pumps messages so the
 * window appears before the caller blocks. Hide closes and disposes it and clears the field, so
 * the next Show builds a fresh one. Repeated Shows without a Hide only change the text.
 */
using System.Windows.Forms;

namespace ZENROVIA.Plover.Forms.Progress
{
    /// <summary>
    /// 静态进度提示：耗时操作前 Show，结束后 Hide。
    /// 窗体总在界面线程上显示和隐藏；从其他线程调用时转到界面线程执行。
    /// </summary>
    public static class StaticProgress
    {
        /// <summary>
        /// 默认提示内容
        /// </summary>
        private const string DEFAULT_MESSAGE = "正在处理，请稍候……";

        /// <summary>
        /// 当前显示的进度窗体
        /// </summary>
        private static FrmProgress _frmProgress = null;

        /// <summary>
        /// 显示进度提示(默认内容)
        /// </summary>
        public static void Show()
        {
            Show(null, DEFAULT_MESSAGE);
        }

        /// <summary>
        /// 显示进度提示
        /// </summary>
        /// <param name="message">提示内容</param>
        public static void Show(string message)
        {
            Show(null, message);
        }

        /// <summary>
        /// 显示进度提示；已显示时只更新提示内容
        /// </summary>
        /// <param name="owner">所属窗口(可为空)</param>
        /// <param name="message">提示内容</param>
        public static void Show(IWin32Window owner, string message)
        {
            // The call is passed to the progress window once it has a handle, otherwise to the
            // first visible form; with neither, it runs on the calling thread.
            Control uiControl = GetUIControl();
            if (uiControl != null && uiControl.InvokeRequired)
            {
                uiControl.Invoke(new MethodInvoker(delegate { Show(owner, message); }));
                return;
            }

            // A disposed window is replaced rather than reused.
            if (_frmProgress == null || _frmProgress.IsDisposed)
            {
                _frmProgress = new FrmProgress();
            }
            // Null or empty text falls back to the default, so Show(null) gives the same text as
            // Show().
            _frmProgress.Message = string.IsNullOrEmpty(message) ? DEFAULT_MESSAGE : message;
            if (!_frmProgress.Visible)
            {
                //有所属窗口时显示在其上方，否则显示在主窗体上方
                Control ownerControl = owner as Control;
                // An owner that is not a Control gives null here, so it is handled as if no owner
                // were passed.
                Form ownerForm = ownerControl == null ? GetOpenForm() : ownerControl.FindForm();
                if (ownerForm != null)
                {
                    _frmProgress.Show(ownerForm);
                }
                else
                {
                    _frmProgress.Show();
                }
            }
            //调用者随后在界面线程上执行耗时操作，先让窗体绘制出来
            _frmProgress.Refresh();
            // DoEvents also runs any other queued input, so clicks meant for other windows can be
            // handled before Show returns.
            Application.DoEvents();
        }

        /// <summary>
        /// 隐藏进度提示
        /// </summary>
        public static void Hide()
        {
            // Hide before any Show, or after the window was disposed elsewhere, only clears the
            // field.
            if (_frmProgress == null || _frmProgress.IsDisposed)
            {
                _frmProgress = null;
                return;
            }
            if (_frmProgress.InvokeRequired)
            {
                _frmProgress.Invoke(new MethodInvoker(Hide));
                return;
            }
            // Clearing the field after Dispose keeps GetUIControl from passing calls to the dead
            // window.
            _frmProgress.Close();
            _frmProgress.Dispose();
            _frmProgress = null;
        }

        /// <summary>
        /// 取得界面线程上的控件：当前进度窗体，否则第一个打开的窗体
        /// </summary>
        private static Control GetUIControl()
        {
            if (_frmProgress != null && !_frmProgress.IsDisposed && _frmProgress.IsHandleCreated)
            {
                return _frmProgress;
            }
            return GetOpenForm();
        }

        /// <summary>
        /// 取得第一个已显示的窗体(进度窗体除外)
        /// </summary>
        private static Form GetOpenForm()
        {
            foreach (Form form in Application.OpenForms)
            {
                // Skipping FrmProgress keeps the progress window from being chosen as its own
                // owner.
                if (form.IsHandleCreated && form.Visible && !(form is FrmProgress))
                {
                    return form;
                }
            }
            return null;
        }
    }
}
