/*
 * Keeps one LogHelper per name in a shared map, each tied to a file in the Log folder of the
 * program directory. The Error methods build the text, and Write appends it with a timestamp and
 * level while holding a per-instance lock. Instances are obtained only through Createinstance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZENROVIA.Comm
{
    /// <summary>
    /// 日志
    /// </summary>
    /// <remarks>
    /// 每个名称一个日志文件，写在程序目录下的 Log 目录里（名称不带扩展名时加 .log），
    /// 每条带时间和级别，追加写入。
    /// </remarks>
    public class LogHelper
    {
        /// <summary>
        /// Keys are case-insensitive, so "dal" and "DAL" return the same instance and the same
        /// file.
        /// </summary>
        private static readonly Dictionary<string, LogHelper> Instances = new Dictionary<string, LogHelper>(StringComparer.OrdinalIgnoreCase);
        private readonly string _filePath;
        private readonly object _syncRoot = new object();

        private LogHelper(string pFilePath)
        {
            _filePath = pFilePath;
        }

        /// <summary>
        /// 取指定名称的日志；同一名称得到同一实例。
        /// </summary>
        /// <param name="pName">日志名称，如 "DAL"、"Imp.log"</param>
        public static LogHelper Createinstance(string pName)
        {
            // Locking the shared map makes lookup and insert a single step, so two threads asking
            // for a new name get the same instance.
            lock (Instances)
            {
                LogHelper log;
                if (!Instances.TryGetValue(pName, out log))
                {
                    // "DAL" becomes "DAL.log", while "Imp.log" is used as given.
                    string fileName = Path.HasExtension(pName) ? pName : pName + ".log";
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                    log = new LogHelper(Path.Combine(dir, fileName));
                    Instances[pName] = log;
                }
                return log;
            }
        }

        /// <summary>
        /// 记录错误
        /// </summary>
        public void Error(object pMessage)
        {
            Write("ERROR", pMessage == null ? string.Empty : pMessage.ToString());
        }

        /// <summary>
        /// 记录错误及其异常
        /// </summary>
        public void Error(object pMessage, Exception pException)
        {
            // The exception is joined by string concatenation, so its ToString, including the
            // stack trace, follows on the next line. A null exception adds nothing after the line
            // break.
            Write("ERROR", (pMessage == null ? string.Empty : pMessage.ToString()) + Environment.NewLine + pException);
        }

        /// <summary>
        /// 按格式记录错误
        /// </summary>
        public void ErrorFormatted(string pFormat, params object[] pArgs)
        {
            // If the placeholders don't match pArgs, string.Format throws before anything is
            // written.
            Write("ERROR", string.Format(pFormat, pArgs));
        }

        private void Write(string pLevel, string pText)
        {
            lock (_syncRoot)
            {
                // The directory is created on every write, so logging keeps working if the Log
                // folder is deleted while the program runs.
                Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
                // Appends one line in UTF-8 without a byte order mark. The lock only serializes
                // writes made through this instance.
                File.AppendAllText(_filePath,
                    string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}", DateTime.Now, pLevel, pText, Environment.NewLine),
                    new UTF8Encoding(false));
            }
        }
    }
}
