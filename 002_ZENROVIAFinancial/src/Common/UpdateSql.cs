/*
 * Applies SQL script files found in the UPDATE folder under the working directory to the OleDb
 * database from SysConfig, then deletes them. Each pass counts the ".update" files. It then checks
 * every file in the folder against the stored purchase logs. A file whose name without extension
 * matches no PurchaseLogId has its lines run as separate statements and is then deleted, while a
 * matching file is only deleted. Passes repeat until a pass counts zero or a count fails to drop
 * below the previous one, so files that cannot be deleted do not loop forever.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Common;

namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// Holds no state, so each updateSql call rescans the folder from the start.
    /// </summary>
    class UpdateSql
    {
        public void updateSql()
        {
            // Starting at 1 only makes the while loop enter; each pass overwrites i with the
            // current count of ".update" files.
            int i = 1;
            // prev keeps the last pass's count, and int.MaxValue lets the first pass always
            // proceed.
            int prev = int.MaxValue;
            while (i > 0)
            {
                DirectoryInfo dir1 = new DirectoryInfo("UPDATE/");
                i = 0;
                if (dir1.Exists)
                {
                    FileInfo[] dirt1 = dir1.GetFiles();
                    foreach (FileInfo file1 in dirt1)
                    {
                        if (file1.Extension.Equals(".update"))
                        {
                            i++;
                        }
                    }
                }
                // Example: counts of 3, then 1, then 1 give two full passes and then a break,
                // because 1 >= 1. A count of 0 still gets one pass, since the folder may hold
                // other files, and then the while condition ends the loop.
                if (i >= prev)
                {
                    break;
                }
                prev = i;
                try
                {
                    DirectoryInfo dir = new DirectoryInfo("UPDATE/");
                    if (dir.Exists)
                    {
                        FileInfo[] dirt = dir.GetFiles();
                        foreach (FileInfo file in dirt)
                        {
                            // The log list is fetched again for each file, so log rows written by
                            // an earlier script in the same pass count as matches for later files.
                            PurchaseLogBll bll = new PurchaseLogBll();
                            List<PurchaseLogModel> List = new List<PurchaseLogModel>();
                            List = bll.SelectAll();
                            // A file runs only when no log id equals its name without extension;
                            // for example, "A100.update" is not run if a log "A100" exists. A null
                            // list counts as no match.
                            if (!(List!=null&&List.Exists(n => n.PurchaseLogId.Equals(Path.GetFileNameWithoutExtension(file.FullName)))))
                            {
                                // Files with other extensions are not run, but they still reach
                                // the delete below.
                                if (file.Extension.Equals(".update"))
                                {
                                    try
                                    {
                                        // A companion file named by appending "d" ("x.update"
                                        // becomes "x.updated") is removed if present, and isnull
                                        // records that it existed.
                                        FileInfo file2 = new FileInfo(file.FullName + "d");
                                        int isnull = 0;
                                        if (file2.Exists)
                                        {
                                            file2.Delete();
                                            isnull++;
                                        }
                                        using (System.IO.StreamReader sr = new System.IO.StreamReader(file.OpenRead()))
                                        {

                                            string sqlstr = "";
                                            ArrayList al = new ArrayList();
                                            // Blank lines are dropped, so al holds only non-empty
                                            // lines and the markers are compared as whole lines.
                                            while (sqlstr != null)
                                            {
                                                sqlstr = sr.ReadLine();
                                                if (!(sqlstr == null) && !sqlstr.Equals(""))
                                                    al.Add(sqlstr);

                                            }
                                            sr.Close();
                                            sr.Dispose();
                                            // When "start" is first, "end" is last and no
                                            // companion file was found, the lines between the
                                            // markers run. If al is empty, al[0] throws, the empty
                                            // catch below absorbs it, and the file is still
                                            // deleted.
                                            if (al[0].ToString().Equals("start") && al[al.Count - 1].ToString().Equals("end") && isnull == 0)
                                            {
                                                OleDbConnection conn = new OleDbConnection(SysConfig.GetDataBaseConnString());

                                                conn.Open();
                                                // j runs from 1 to Count-2, which leaves out both
                                                // markers. Lines starting with "prompt" are skipped.
                                                // Each statement's failure is swallowed, so later
                                                // statements still run on the same connection.
                                                for (int j = 1; j < (al.Count - 1); j++)
                                                {
                                                    sqlstr = al[j].ToString();
                                                    if (sqlstr.StartsWith("prompt"))
                                                    {
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        try
                                                        {
                                                            OleDbCommand comm = new OleDbCommand(sqlstr, conn);
                                                            comm.ExecuteNonQuery();
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }

                                                }
                                                conn.Close();
                                            }
                                            else
                                            {
                                                // When "end" is missing, every line after "start"
                                                // runs, whether or not a companion file was found. A
                                                // file that does not begin with "start" runs
                                                // nothing.
                                                if (al[0].ToString().Equals("start") && !al[al.Count - 1].ToString().Equals("end"))
                                                {
                                                    OleDbConnection conn = new OleDbConnection(SysConfig.GetDataBaseConnString());

                                                    conn.Open();
                                                    for (int j = 1; j < al.Count; j++)
                                                    {
                                                        sqlstr = al[j].ToString();
                                                        if (sqlstr.StartsWith("prompt"))
                                                        {
                                                            continue;
                                                        }
                                                        else
                                                        {
                                                            try
                                                            {
                                                                OleDbCommand comm = new OleDbCommand(sqlstr, conn);
                                                                comm.ExecuteNonQuery();
                                                            }
                                                            catch
                                                            {
                                                            }
                                                        }

                                                    }
                                                    conn.Close();
                                                }
                                            }

                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                // Every file that reaches this point is deleted after the attempt,
                                // whatever its extension and whether its statements succeeded, so
                                // each script is tried only once.
                                try
                                {
                                    FileInfo file3 = new FileInfo(file.FullName);
                                    if (file3.Exists)
                                    {

                                        file3.Delete();
                                    }
                                }
                                catch (Exception e)
                                {

                                    // A failed delete is logged and the file stays in the folder,
                                    // so it is seen again on any later pass and can stop the count
                                    // from dropping.
                                    LogHelper logHelper = LogHelper.Createinstance("UpdateSql.cs");
                                    logHelper.Error(string.Format("{0}->updateSql:{1}\n导致异常的实例:{2}\n导致异常发生的应用程序或对象名称:{3}\n当前异常发生时调用堆栈上的帧:{4}\n引发异常的方法:{5}",
                                                             "CtrlReportInfo", e.Message, e.InnerException == null ? "" : (e.InnerException.Message == null ? "" : e.InnerException.Message),
                                                             e.Source == null ? "" : e.Source, e.StackTrace == null ? "" : e.StackTrace, e.TargetSite == null ? "" : e.TargetSite.ToString()));
                                }
                            }
                            else
                            {
                                // Files already recorded as a purchase log are removed without
                                // running.
                                try
                                {
                                    FileInfo file3 = new FileInfo(file.FullName);
                                    if (file3.Exists)
                                    {

                                        file3.Delete();
                                    }
                                }
                                catch (Exception e)
                                {

                                    LogHelper logHelper = LogHelper.Createinstance("UpdateSql.cs");
                                    logHelper.Error(string.Format("{0}->updateSql:{1}\n导致异常的实例:{2}\n导致异常发生的应用程序或对象名称:{3}\n当前异常发生时调用堆栈上的帧:{4}\n引发异常的方法:{5}",
                                                             "CtrlReportInfo", e.Message, e.InnerException == null ? "" : (e.InnerException.Message == null ? "" : e.InnerException.Message),
                                                             e.Source == null ? "" : e.Source, e.StackTrace == null ? "" : e.StackTrace, e.TargetSite == null ? "" : e.TargetSite.ToString()));
 
                                }

                            }
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // Errors escaping the per-file handlers, such as failing to list the folder or
                    // to load the logs, are shown in a message box, and the loop continues with
                    // the next pass.
                    MessageBox.Show("更新出错:\n" + e.Message);
                }
            }
        }
    }
}
