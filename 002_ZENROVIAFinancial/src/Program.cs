/*
 * Starts the financial WinForms application, running the main flow only for an administrator or on
 * Windows version 5.1, and otherwise relaunching itself with an elevation request. Before any form
 * opens it installs global exception handlers that show messages and activates the DevExpress
 * localizers. It then requires, in order, the database file, a stored "admin" user, a completed
 * admin setup dialog, no other process with the same name, and a successful login. Only after
 * login does it run the update scripts, recreate the temp directory and set
 * SysParam.SysLimitCondition, and then it runs FrmFinancialMain2 until that form closes.
 */
namespace ZENROVIA.Financial
{
    using DevExpress.LocalizationCHS;
    using DevExpress.XtraEditors.Controls;
    using ZENROVIA.Comm;
    using ZENROVIA.Financial.Bll;
    using ZENROVIA.Financial.Common;
    using ZENROVIA.Financial.Forms.RoleAndUserManage;
    using ZENROVIA.Financial.Model;
    using ZENROVIA.Plover.Forms.MessageBox;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Security.Principal;
    using System.Threading;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// Native user32 call that brings the window behind a handle to the front;
        /// HandleRunningInstance calls it after ShowWindowAsync.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [STAThread]
        private static void Main()
        {
            WindowsIdentity current = WindowsIdentity.GetCurrent(); //用于获取当前用户
            Application.EnableVisualStyles(); //支持XP等操作系统样式
            WindowsPrincipal wp = new WindowsPrincipal(current); //Windows安全主体
            Version vers = Environment.OSVersion.Version; //获取现在的操作系统的版本

            //判断是否具备管理员权限或操作系统是XP系统(操作系统版本5.1是XP；6.0是Vist)
            if (wp.IsInRole(WindowsBuiltInRole.Administrator) || (vers.Major == 5 && vers.Minor == 1))
            {
                Application.EnableVisualStyles(); //支持XP等操作系统样式  
                Application.SetCompatibleTextRenderingDefault(false);
                // Registered before any form is created, so exceptions from the later startup
                // steps also end in a message box.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

                DevExpress.XtraEditors.Controls.Localizer.Active = new XtraEditorsLocalizer(); //汉化
                DevExpress.XtraBars.Localization.BarLocalizer.Active = new XtraBarsLocalizer();
                DevExpress.XtraEditors.Controls.Localizer.Active = new XtraEditorsLocalizer();
                DevExpress.XtraGrid.Localization.GridLocalizer.Active = new XtraGridLocalizer();
                DevExpress.XtraLayout.Localization.LayoutLocalizer.Active = new XtraLayoutLocalizer();
                DevExpress.XtraNavBar.NavBarLocalizer.Active = new XtraNavBarLocalizer();
                DevExpress.XtraTreeList.Localization.TreeListLocalizer.Active = new XtraTreeListLocalizer();


                // If the database file is missing, Main returns before any message loop starts, so
                // the process simply ends.
                string dataBaseFullName = SysConfig.GetAccessFilePath();

                if (!File.Exists(dataBaseFullName))
                {

                    SysMessageBox.ShowInformation("未找到数据库,请检查。");

                    return;
                }
                //账户ADMIN是系统初始化内置账户
                ZENROVIA.Financial.Bll.UsersBll userBll = new ZENROVIA.Financial.Bll.UsersBll();
                // Looked up by the fixed key "admin"; if no row comes back, startup stops.
                ZENROVIA.Financial.Model.UsersModel userModel = userBll.SelectOneByPrimary("admin");
                if (userModel == null)
                {
                    SysMessageBox.ShowInformation("数据库不存在管理员信息。");
                    return;
                }
                //初始化中标单位信息
                if (string.IsNullOrEmpty(userModel.OrgId) || string.IsNullOrEmpty(userModel.OperatorName))
                {
                    FrmAdminInit frm = new FrmAdminInit(userModel);

                    DialogResult dr = frm.ShowDialog();

                    if (dr != DialogResult.OK)
                    {
                        return;
                    }
                }

                // Any process with the same name but a different Id counts as a running instance:
                // its window is shown and this process returns before login. The check runs after
                // the setup dialog, so a second launch can still show FrmAdminInit first.
                Process current1 = Process.GetCurrentProcess();
                Process[] processesByName = Process.GetProcessesByName(current1.ProcessName);

                Process[] processArray = processesByName;
                int index = 0;
                while (index < processArray.Length)
                {
                    Process process = processArray[index];
                    if (process.Id != current1.Id)
                    {
                        HandleRunningInstance(process);
                        return;
                    }
                    index++;
                }

                FrmLogin frmLogin = new FrmLogin();

                frmLogin.ShowDialog();

                // Closing or cancelling the login dialog ends the process without reaching the
                // main form.
                if (frmLogin.DialogResult != DialogResult.OK)
                {
                    return;
                }

                //执行程序目录UPDATE下的数据库更新脚本
                new UpdateSql().updateSql();

                //临时文件：需清空上次打开的临时文件目录
                string tempDirFullName = SysConfig.GetTempDirPath();
                // Deleting the whole directory removes files left from the previous session;
                // CreateDirectory then gives an empty folder.
                if (Directory.Exists(tempDirFullName))
                {
                    DeleteDir(tempDirFullName);
                }
                Directory.CreateDirectory(tempDirFullName);

                // Built before FrmFinancialMain2 is created.
                SysParam.SysLimitCondition = new SysLimitConditionBll(true);

                Application.Run(new FrmFinancialMain2());
            }
            else
            {
                // The "runas" verb asks Windows for elevation. If the user declines, Process.Start
                // throws Win32Exception, which is swallowed, and this unelevated process exits
                // either way.
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                processStartInfo.FileName = Application.ExecutablePath;
                processStartInfo.Verb = "runas";
                try
                {
                    Process.Start(processStartInfo);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
                Application.Exit();
            }
        }

        /// <summary>
        /// Clears the read-only flag before deleting each file, because File.Delete fails on
        /// read-only files. Subdirectories are handled by recursion. Example: temp holding
        /// read-only a.txt and sub/b.txt: a.txt is unflagged and deleted, sub is emptied and
        /// removed, then temp itself is removed.
        /// </summary>
        private static void DeleteDir(string dir)
        {
            if (Directory.Exists(dir))
            {
                string[] fileDirList = Directory.GetFileSystemEntries(dir);
                for (int i = 0; i < fileDirList.Length; i++)
                {
                    string file = fileDirList[i];
                    if (File.Exists(file))
                    {
                        FileInfo fileInfo = new FileInfo(file);
                        if (fileInfo.IsReadOnly)
                        {
                            fileInfo.IsReadOnly = false;
                        }
                        File.Delete(file);    //删除文件
                    }
                    else
                    {
                        DeleteDir(file);    //删除目录,递归删除   
                    }
                }
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Returns the first process with the same name and a different Id for which the string
        /// comparison holds, or null if none does. Before comparing, forward slashes in the
        /// assembly location are replaced with backslashes.
        /// </summary>
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            Process[] processesByName = Process.GetProcessesByName(current.ProcessName);

            Process[] processArray = processesByName;
            int index = 0;
            while (index < processArray.Length)
            {
                Process process = processArray[index];
                if (process.Id != current.Id)
                {
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", @"\") == current.MainModule.FileName)
                    {
                        return process;
                    }
                }
                index++;
            }
            return null;
        }

        /// <summary>
        /// 当实例已在运行中，激活已有句柄，前置窗体
        /// </summary>
        public static void HandleRunningInstance(Process instance)
        {
            // Command value 1 shows the window in its normal state, which restores it if it is
            // minimized, before it is brought to the front.
            ShowWindowAsync(instance.MainWindowHandle, WS_SHOWNORMAL);

            SetForegroundWindow(instance.MainWindowHandle);
        }

        //激活，前置已有句柄
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        private const int WS_SHOWNORMAL = 1;

        /// <summary>
        /// Shows only the message text; once handled, the UI thread keeps running.
        /// </summary>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            if (e.Exception != null)
            {
                SysMessageBox.ShowInformation(e.Exception.Message);
            }
        }

        /// <summary>
        /// ExceptionObject need not be an Exception. In that case its ToString() text is appended
        /// to a fixed message.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, System.UnhandledExceptionEventArgs e)
        {
            if (e.ExceptionObject != null)
            {
                if (e.ExceptionObject is Exception)
                {
                    Exception exception = e.ExceptionObject as Exception;
                    SysMessageBox.ShowInformation(exception.Message);
                }
                else
                {
                    SysMessageBox.ShowInformation("应用程序出现了以下未知异常，请与系统管理人员联系处理。\n\n" + e.ExceptionObject.ToString());
                }
            }
        }
    }
}
