/*
 * Every public member gets its value through GetSetting, which looks through the file layers
 * before the built-in Defaults. The hand-read App.config is cached in static fields together with
 * its write time and reloaded only when that time changes, so edits made while running take effect
 * on the next lookup. Path settings go through GetFullPath, directory settings also get a trailing
 * separator, and database names are resolved to a path and then to a Jet connection string.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml;

namespace ZENROVIA.Comm
{
    /// <summary>
    /// 系统配置
    /// </summary>
    /// <remarks>
    /// 配置项取自程序目录下 App.config 的 appSettings（系统参数配置界面改的就是这个文件），
    /// 其中没有的再取程序自身的配置文件，都没有时用缺省值；相对路径都以程序目录为根。
    /// </remarks>
    public static class SysConfig
    {
        #region 配置项名称和缺省值
        /// <summary>主数据库的名称，也是保存其文件路径的配置项</summary>
        private const string DefaultDataBaseName = "Access";
        /// <summary>公共数据库（商品、品牌、节能清单）的名称，也是保存其文件路径的配置项</summary>
        private const string CommDataBaseName = "CommAccess";

        /// <summary>
        /// Some entries point to other entries. "DefaultDataBase" gives the name "Access", which is
        /// itself a key whose value is the database file path; GetDataBaseConnString follows that
        /// chain.
        /// </summary>
        private static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            { "DefaultDataBase", DefaultDataBaseName },
            { "CommDataBase", CommDataBaseName },
            { DefaultDataBaseName, "Data/Financial.mdb" },
            { CommDataBaseName, "Data/1.Data" },
            { "TempDirPath", "Temp" },
            { "PurPlanAttachFilePath", "UpLoadFiles/PurPlanAttach" },
            { "PurPlanConfigAttach", "ConfigAttach" },
            { "PurPlanApplyAttach", "ApplyAttach" },
            { "PurPlanApplyImpExpAttach", "ImpExpAttach" },
            { "PurPlanPDF", "PDF" },
            { "ExpFileSuffixName", "zip" },
            { "IsEncryption", "true" },
            { "ReportType", "0" },
            { "AppMode", "1" },
            { "IsAllowOverBudget", "false" },
        };
        #endregion

        #region 读取配置
        private static readonly object SyncRoot = new object();
        /// <summary>
        /// Stored together with _fileSettings. MinValue means nothing has been loaded, so the first
        /// lookup always reads the file.
        /// </summary>
        private static DateTime _fileTime = DateTime.MinValue;
        /// <summary>
        /// Each load builds a new dictionary and swaps it in rather than changing the old one, so a
        /// dictionary already returned to a caller never changes afterwards.
        /// </summary>
        private static Dictionary<string, string> _fileSettings = new Dictionary<string, string>();

        /// <summary>
        /// 程序目录
        /// </summary>
        private static string BaseDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// 读程序目录下 App.config 的 appSettings；文件改过（时间变了）才重读。
        /// </summary>
        private static Dictionary<string, string> ReadFileSettings()
        {
            string file = Path.Combine(BaseDirectory, "App.config");
            lock (SyncRoot)
            {
                // A missing file resets the cache, so if the file reappears it is read again, even
                // with its old write time.
                if (!File.Exists(file))
                {
                    _fileSettings = new Dictionary<string, string>();
                    _fileTime = DateTime.MinValue;
                    return _fileSettings;
                }
                DateTime time = File.GetLastWriteTimeUtc(file);
                // Any change of time, forward or back, triggers a reload. The time is compared in
                // UTC, so daylight-saving shifts don't cause reloads.
                if (time != _fileTime)
                {
                    Dictionary<string, string> settings = new Dictionary<string, string>();
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external DTDs and entities named in the file are not
                    // fetched while loading.
                    doc.XmlResolver = null;
                    // Malformed XML throws here before the cache is updated. Every lookup then
                    // throws until the file is fixed, and the load is retried on each call.
                    doc.Load(file);
                    foreach (XmlNode node in doc.SelectNodes("/configuration/appSettings/add"))
                    {
                        XmlAttribute key = node.Attributes["key"];
                        XmlAttribute value = node.Attributes["value"];
                        if (key != null && value != null)
                        {
                            // Entries missing a key or value attribute are skipped; if a key
                            // repeats, the last value wins.
                            settings[key.Value] = value.Value;
                        }
                    }
                    _fileSettings = settings;
                    _fileTime = time;
                }
                return _fileSettings;
            }
        }

        /// <summary>
        /// 取配置项：程序目录下的 App.config，再程序自身的配置文件，再缺省值。
        /// </summary>
        private static string GetSetting(string key)
        {
            string value;
            // An empty value counts as missing, so value="" falls through to the next layer
            // instead of clearing the setting.
            if (ReadFileSettings().TryGetValue(key, out value) && !string.IsNullOrEmpty(value))
            {
                return value;
            }
            value = ConfigurationManager.AppSettings[key];
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }
            // An unknown key with no default leaves value null, and null is returned.
            Defaults.TryGetValue(key, out value);
            return value;
        }

        private static bool GetBool(string key)
        {
            string value = GetSetting(key);
            // Only "1" or "true", in any letter case, counts as true. "yes", "0", null and
            // anything else give false.
            return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 配置中的路径（可写相对程序目录的路径，分隔符用 / 或 \ 均可）转成完整路径。
        /// </summary>
        private static string GetFullPath(string path)
        {
            // Both separator styles are normalized, so "Data/1.Data" and "Data\1.Data" give the
            // same path. Path.Combine keeps an absolute configured path as it is, so only relative
            // paths are rooted at the program directory. A null path throws here.
            path = path.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            return Path.GetFullPath(Path.Combine(BaseDirectory, path));
        }

        /// <summary>
        /// 目录的完整路径，以目录分隔符结尾，调用方可直接在后面接文件名。
        /// </summary>
        private static string GetDirPath(string key)
        {
            string path = GetFullPath(GetSetting(key));
            // For example, the default "Temp" becomes the program directory plus "Temp" plus a
            // separator, so a caller can append a file name directly.
            if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                path += Path.DirectorySeparatorChar;
            }
            return path;
        }
        #endregion

        #region 数据库
        /// <summary>
        /// Access 数据库文件的完整路径
        /// </summary>
        public static string GetAccessFilePath()
        {
            // Reads the path stored under the key "Access" directly, without going through the
            // configured DefaultDataBase name.
            return GetFullPath(GetSetting(DefaultDataBaseName));
        }

        /// <summary>
        /// 默认数据库（业务数据）的名称
        /// </summary>
        public static string GetDafaultDataBase()
        {
            return GetSetting("DefaultDataBase");
        }

        /// <summary>
        /// 公共数据库（商品、品牌、节能清单）的名称
        /// </summary>
        public static string GetCommDataBase()
        {
            return GetSetting("CommDataBase");
        }

        /// <summary>
        /// 默认数据库的连接字符串
        /// </summary>
        public static string GetDataBaseConnString()
        {
            // With only the defaults, DefaultDataBase gives "Access" and GetSetting("Access")
            // gives "Data/Financial.mdb". The result is the Jet provider string with that file's
            // full path.
            return GetDataBaseConnString(GetDafaultDataBase());
        }

        /// <summary>
        /// 指定数据库的连接字符串：名称对应的配置项保存该数据库文件的路径。
        /// </summary>
        /// <param name="pDataBaseName">数据库名称</param>
        public static string GetDataBaseConnString(string pDataBaseName)
        {
            string path = GetSetting(pDataBaseName);
            if (string.IsNullOrEmpty(path))
            {
                // Thrown for a name that has no value in any layer, such as a misspelled database
                // name.
                throw new ConfigurationErrorsException(string.Format("未配置数据库“{0}”的文件路径。", pDataBaseName));
            }
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetFullPath(path);
        }
        #endregion

        #region 目录
        /// <summary>
        /// 临时文件目录（以分隔符结尾），每次登录后清空
        /// </summary>
        public static string GetTempDirPath()
        {
            return GetDirPath("TempDirPath");
        }

        /// <summary>
        /// 采购计划附件的存放目录（以分隔符结尾），其下按申请（或附件所属单据）的编号分子目录
        /// </summary>
        public static string GetPurPlanAttachFilePath()
        {
            return GetDirPath("PurPlanAttachFilePath");
        }

        /// <summary>
        /// 附件（指标、调整、合同等的附件文件）的存放目录（以分隔符结尾）。
        /// </summary>
        /// <remarks>
        /// 与采购计划附件同一个目录：导出时按 GetPurPlanAttachFilePath 下的编号目录打包的，
        /// 正是这里按编号存进去的附件。
        /// </remarks>
        public static string GetPurPlanSALT()
        {
            return GetPurPlanAttachFilePath();
        }

        /// <summary>
        /// 申请目录下商品配置证明文件的子目录名
        /// </summary>
        public static string GetPurPlanConfigAttach()
        {
            return GetSetting("PurPlanConfigAttach");
        }

        /// <summary>
        /// 申请目录下申请表附件的子目录名
        /// </summary>
        public static string PurPlanApplyAttach()
        {
            return GetSetting("PurPlanApplyAttach");
        }

        /// <summary>
        /// 申请目录下进口产品申请附件的子目录名
        /// </summary>
        public static string PurPlanApplyImpExpAttach()
        {
            return GetSetting("PurPlanApplyImpExpAttach");
        }

        /// <summary>
        /// 申请目录下批复函（PDF）的子目录名
        /// </summary>
        public static string PurPlanPDF()
        {
            return GetSetting("PurPlanPDF");
        }
        #endregion

        #region 其它参数
        /// <summary>
        /// 导入导出数据文件的扩展名（不带点）
        /// </summary>
        public static string GetExpFileSuffixName()
        {
            return GetSetting("ExpFileSuffixName");
        }

        /// <summary>
        /// 导出的数据包是否加密（导入时同样据此解密）
        /// </summary>
        public static bool IsEncryption
        {
            // Read on every access, so changing App.config affects later exports and imports. The
            // default is "true".
            get { return GetBool("IsEncryption"); }
        }

        /// <summary>
        /// 报表类型（系统参数配置中的月报/季报）
        /// </summary>
        public static string GetReportType()
        {
            return GetSetting("ReportType");
        }

        /// <summary>
        /// 运行模式
        /// </summary>
        public static string AppMode
        {
            get { return GetSetting("AppMode"); }
        }

        /// <summary>
        /// Null until the setter is called; while null, the getter falls back to the configuration.
        /// </summary>
        private static bool? isAllowOverBudget;

        /// <summary>
        /// 是否允许采购计划超出预算：登录及保存系统配置时取系统配置（yskzjb）的值，此前取配置文件
        /// </summary>
        public static bool IsAllowOverBudget
        {
            // Once set, the stored value overrides the configuration for the rest of the run. The
            // setter takes a bool, so the getter cannot return to reading the configuration.
            get { return isAllowOverBudget ?? GetBool("IsAllowOverBudget"); }
            set { isAllowOverBudget = value; }
        }
        #endregion
    }
}
