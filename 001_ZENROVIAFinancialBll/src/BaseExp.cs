/*
 * Packages an exchange file in a fixed sequence. A temporary folder named after the target file is
 * recreated, then a header and a body are built and serialized together to XML. The XML and any
 * attachment folders are zipped either straight to the target or, when encryption is configured,
 * to a temporary archive that is then encrypted to the target. Derived classes supply the body
 * through BuildBody and can add attachment folders or change the header through the virtual hooks.
 * The constructor fixes the values BuildHeader later reads, and ErrorMsg carries a user-facing
 * reason when a step throws.
 */
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.Progress;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 导出基础类
    /// </summary>
    public abstract class BaseExp<T>
    {
        /// <summary>
        /// Writes to Exp.log; Export records every failure here before rethrowing it.
        /// </summary>
        protected LogHelper Log { get; private set; }

        #region 构造函数
        /// <summary>
        /// The report time is taken here, at construction rather than at Export, so a long-lived
        /// instance stamps the header with its creation time. A null or empty acceptUnitID leaves
        /// AcceptUnit null, and BuildHeader then writes no receiving unit id.
        /// </summary>
        public BaseExp(ImpExpType expType, UsersModel expUser, PurchaseUnitModel expUnit, string acceptUnitID, string systemType)
        {
            Log = LogHelper.Createinstance("Exp.log");
            ErrorMsg = string.Empty;

            FileVersion = "1.1-1.6.5-3";
            ReportDateTime = DateTime.Now;
            ReportUser = expUser;
            ReportUnit = expUnit;
            if (!string.IsNullOrEmpty(acceptUnitID))
            {
                // The id "czb" skips the database lookup and gets a model holding only that id.
                if (acceptUnitID == "czb")
                {
                    AcceptUnit = new PurchaseUnitModel();
                    AcceptUnit.PurUnitId = acceptUnitID;
                }
                else
                {
                    PurchaseUnitDal accPurUnitsDal = new PurchaseUnitDal();
                    AcceptUnit = accPurUnitsDal.SelectOneByPrimary(acceptUnitID);
                }

                // An id the database does not return still produces a model carrying just the id,
                // so the header keeps the requested receiving unit.
                if (AcceptUnit == null)
                {
                    AcceptUnit = new PurchaseUnitModel();
                    AcceptUnit.PurUnitId = acceptUnitID;
                }
            }

            ImpExpType = expType;
            System = systemType;

        }
        #endregion

        #region 导出方法
        /// <summary>
        /// 导出数据包方法
        /// </summary>
        /// <param name="pFileName">导出的文件路径</param>
        /// <returns>是否成功</returns>
        public bool Export(string pFileName)
        {
            try
            {
                string temDir = SysConfig.GetTempDirPath();
                string name = Path.GetFileNameWithoutExtension(pFileName);
                string destinationPath = Path.Combine(temDir, name);
                // Example: a target of out/plan.dat gives a work folder temp/plan, the XML at
                // temp/plan/plan.xml and, for encrypted output, an intermediate archive
                // temp/plan.zip.
                string xmlPath = Path.Combine(destinationPath, name + ".xml");
                string zipPath = Path.Combine(temDir, name + ".zip");
                // Any leftover folder with the same name is deleted first, so files from an
                // earlier export under the same file name do not end up in this package.
                CreateExportDirectory(destinationPath);

                StaticProgress.Show(null, "正在组织导出数据，请稍候……");

                ImpExpContent<T> content = new ImpExpContent<T>();

                content.Header = BuildHeader();
                content.Body = BuildBody();

                StaticProgress.Show(null, "正在生成数据文件，请稍候……");
                SerializerHelper.WriteDataToFile(xmlPath, content);

                // The hook's list must accept Add because the XML path is appended to it; a
                // fixed-size list such as an array would throw here.
                IList<string> paths = GetAttachDirectories(content.Body);
                paths.Add(xmlPath);

                // With encryption on, the plain archive stays in the temp folder and only the
                // encrypted file reaches the target path; otherwise the archive itself is written
                // to the target.
                if (SysConfig.IsEncryption)
                {
                    CreateExportFile(zipPath, paths.ToArray());
                    EncryptZipFile(zipPath, pFileName);
                }
                else
                {
                    CreateExportFile(pFileName, paths.ToArray());
                }
                
            }
            catch (Exception ex)
            {
                // Keeps the more specific message already set by a failed step such as directory
                // creation or zipping; only failures without one get the generic text.
                if (string.IsNullOrEmpty(ErrorMsg))
                {
                    ErrorMsg = "构造导出数据时出现异常！";
                }
                Log.Error("导出失败！原因：" + ex);
                // Failure is reported by rethrowing, not by returning false, so callers must catch
                // the exception and read ErrorMsg.
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, so the progress dialog opened above is closed
                // either way.
                StaticProgress.Hide();
            }

            return true;
        }

        /// <summary>
        /// 压缩文件加密
        /// </summary>
        /// <param name="inFile">压缩文件路径</param>
        /// <param name="outFile">加密后文件路径</param>
        private static void EncryptZipFile(string inFile, string outFile)
        {
            CryptoTransform ct = new CryptoTransform();
            ct.Encrypt(inFile, outFile);
        }

        /// <summary>
        /// 创建数据交换的临时文件路径
        /// </summary>
        /// <param name="exportDirectory">路径名称</param>
        private void CreateExportDirectory(string exportDirectory)
        {
            try
            {
                if (Directory.Exists(exportDirectory))
                {
                    Directory.Delete(exportDirectory, true);
                }

                Directory.CreateDirectory(exportDirectory);
            }
            catch (Exception ex)
            {
                ErrorMsg = "无法创建临时目录！";
                throw ex;
            }
        }

        /// <summary>
        /// 构造头信息
        /// </summary>
        /// <returns>头信息</returns>
        protected virtual Header BuildHeader()
        {
            // Optional fields are set only when their source value is present; otherwise the
            // Header keeps its default. ExpType is the numeric value of ImpExpType written as
            // text, and derived classes may replace it.
            Header header = new Header();

            if (!string.IsNullOrEmpty(FileVersion))
            {
                header.Version = FileVersion;
            }

            header.CreatTime = ReportDateTime;

            if (ReportUser != null && !string.IsNullOrEmpty(ReportUser.OperatorCode))
            {
                header.User = ReportUser.OperatorCode;
            }

            if (ReportUnit != null && !string.IsNullOrEmpty(ReportUnit.PurUnitId))
            {
                header.ReportUnitId = ReportUnit.PurUnitId;
            }

            if (AcceptUnit != null && !string.IsNullOrEmpty(AcceptUnit.PurUnitId))
            {
                header.ReceiveUnitId = AcceptUnit.PurUnitId;
            }

            header.System = System;
            header.ExpType = ((int)ImpExpType).ToString();

            BasicDataUpdatesBll basicInfo = new BasicDataUpdatesBll();

            //只有采购文件才有可能导基础数据，这里只返回公共基础数据的版本号
            BasicDataUpdatesModel basicDataInfo = basicInfo.SelectLatestUpdate("0");
            // If there is no recorded update or its version is empty, the common base-data version
            // is written as "0".
            if (basicDataInfo != null && !string.IsNullOrEmpty(basicDataInfo.UpdatesVersion))
            {
                header.CommBaseDataVer = basicDataInfo.UpdatesVersion;
            }
            else
            {
                header.CommBaseDataVer = "0";
            }

            //获取本单位基础数据版本
            BasicDataUpdatesModel orgbasicInfo = basicInfo.SelectLatestUpdate(ReportUnit.Orgsign);
            // Applies the same "0" fallback to the reporting unit's own base-data version, which
            // is looked up by its Orgsign.
            if (orgbasicInfo != null && !string.IsNullOrEmpty(orgbasicInfo.UpdatesVersion))
            {
                header.DeptBaseDataVer = orgbasicInfo.UpdatesVersion;
            }
            else
            {
                header.DeptBaseDataVer = "0";
            }

            return header;
        }

        /// <summary>
        /// 构造附件路径
        /// </summary>
        /// <returns>构造附件路径List</returns>
        protected virtual IList<string> GetAttachDirectories(T pData)
        {
            // By default there are no attachment folders; a new List is returned so that Export
            // can append the XML path to it.
            return new List<string>();
        }

        /// <summary>
        /// 构造数据主体
        /// </summary>
        /// <returns>交换数据主体</returns>
        protected abstract T BuildBody();

        /// <summary>
        /// 验证数据主体内容
        /// </summary>
        /// <param name="data">数据主体内容</param>
        /// <returns>是否格式正确</returns>
        protected virtual bool ValidateBody(ExecuteSituationData data)
        {
            return true;
        }

        /// <summary>
        /// 生成XML压缩文件
        /// </summary>
        /// <param name="targetFilename">目标路径</param>
        /// <param name="originPaths">原始路径</param>
        private void CreateExportFile(string targetFilename, string[] originPaths)
        {
            try
            {
                // Both the attachment folders and the XML file path arrive in originPaths. Any
                // failure is rethrown with ErrorMsg set, and Export keeps that message.
                Zip zip = new Zip();
                zip.CreateZipFile(targetFilename, originPaths);
            }
            catch (Exception ex)
            {
                ErrorMsg = "无法生成数据包！";
                throw ex;
            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// 交换数据协议版本
        /// </summary>
        public string FileVersion { get; set; }

        /// <summary>
        /// 报盘时间
        /// </summary>
        public DateTime ReportDateTime { get; set; }

        /// <summary>
        /// 报盘人
        /// </summary>
        public UsersModel ReportUser { get; set; }

        /// <summary>
        /// 报盘单位
        /// </summary>
        public PurchaseUnitModel ReportUnit { get; set; }

        /// <summary>
        /// 接收单位
        /// </summary>
        public PurchaseUnitModel AcceptUnit { get; set; }

        /// <summary>
        /// 报盘类型
        /// </summary>
        public ImpExpType ImpExpType { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// 报盘系统
        /// </summary>
        public string System { get; set; }
        #endregion
    }
}
