/*
 * Imports a data package: it checks that the file exists, decrypts it when SysConfig.IsEncryption
 * is set, and extracts it into a freshly recreated temp directory. It then processes each
 * top-level XML file in turn. For each file it reads the header and body, runs the validation
 * chain and hands the body to the subclass's ImportOuter. The validation chain is CheckHeader,
 * then the CheckHeaderOuter hook, then CheckBody, then the CheckBodyOuter hook. Any failed check
 * stops the import with a false return and an explanation in ErrorMsg. Exceptions are logged and
 * rethrown, and the three Import overloads differ only in how much header checking and
 * compatibility handling they do.
 */
using System;

namespace ZENROVIA.Financial.Bll
{
    using System.IO;
    using ZENROVIA.Comm;
    using static ZENROVIA.Comm.SysEnum;
    using ZENROVIA.Financial.ImpExp;
    using ZENROVIA.Financial.ImpExp.Model;
    using ZENROVIA.Financial.Model;
    using ZENROVIA.Plover.Forms.MessageBox;
    using ZENROVIA.Plover.Forms.Progress;
    using Header = ZENROVIA.Financial.ImpExp.Model.Header;
    /// <summary>
    /// 系统数据导入导出抽象类
    /// </summary>
    public abstract class BaseImp<T>
    {

        #region 属性

        /// <summary>
        /// Set from each XML file by the first two Import overloads before any check runs, so
        /// FileHeader reflects the last file read; the int overload never assigns it.
        /// </summary>
        private Header _header = null;

        /// <summary>
        /// 当前数据包头信息
        /// </summary>
        public Header FileHeader => this._header;

        /// <summary>
        /// 记录日志
        /// </summary>
        protected LogHelper Log { get; private set; }

        /// <summary>
        /// 当前单位
        /// </summary>
        public PurchaseUnitModel CurrUnit { get; set; }

        /// <summary>
        /// 错误提示信息
        /// </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// 操作是否已经取消
        /// </summary>
        public bool Canceled { get; protected set; }

        /// <summary>
        /// 导入导出枚举
        /// </summary>
        public ImpExpType ImpExpTypeEnum { get; set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// 系统数据导入导出构造函数
        /// </summary>
        /// <param name="pCurrentUnit">当前登录单位</param>
        /// <param name="pImpExpType">导入导出枚举</param>
        public BaseImp(PurchaseUnitModel pCurrentUnit, ImpExpType pImpExpType)
        {
            // Every importer instance writes to the same "Imp.log" log; ErrorMsg starts empty so a
            // caller can test it after a false return.
            this.Log = LogHelper.Createinstance("Imp.log");
            this.ErrorMsg = string.Empty;
            this.ImpExpTypeEnum = pImpExpType;
            this.CurrUnit = pCurrentUnit;
        }
        #endregion

        /// <summary>
        /// 系统数据导入
        /// </summary>
        /// <param name="pFileName">导入文件名称（如果是加密的zip文件，需要解压）
        /// <remarks>解压后的文件目录结构：
        /// fdfsds.zip
        ///      -> GUID
        ///            -> fdfds.xml
        ///            -> fdfsdf.xml
        ///            -> AttachFile
        ///                    -> PPT_GUID
        ///                            -> fdfssd.doc
        /// </remarks>
        /// </param>
        /// <param name="pConflictData">冲突数据</param>
        /// <returns></returns>
        public Boolean Import(string pFileName, out T pConflictData)
        {
            // Full import path: header checks, version checks, body checks, Compatible, then
            // ImportOuter. The out value is set to default before the first return so every exit
            // path leaves it assigned.
            pConflictData = default(T);
            if (!File.Exists(pFileName))
            {
                this.ErrorMsg = @"数据文件不存在！";
                return false;
            }

            // Stays null unless extraction succeeds; the second try block relies on the first
            // block having either set it or rethrown.
            string unzipDir = null;//文件解压缩目录
            try
            {
                //新建临时目录
                var tempDir = SysConfig.GetTempDirPath();
                // The decrypted archive is written inside the temp directory, so the directory
                // must be recreated before Decrypt runs.
                var zipFile = Path.Combine(tempDir, "Import.zip");
                StaticProgress.Show(null, "正在解压文件，请稍候……");
                //如果存在则删除临时目录
                if (Directory.Exists(tempDir))
                {
                    // Removing the whole temp directory clears files from an earlier import, so
                    // the *.xml scan below only sees this package.
                    Directory.Delete(tempDir, true);
                    System.Threading.Thread.Sleep(100);
                }
                Directory.CreateDirectory(tempDir);
                System.Threading.Thread.Sleep(100);
                // Encrypted packages are first decrypted to Import.zip and that copy is extracted;
                // plain packages are extracted directly from the given file.
                if (SysConfig.IsEncryption)
                {
                    CryptoTransform crypto = new CryptoTransform();
                    crypto.Decrypt(pFileName, zipFile);
                    Zip zip = new Zip();
                    unzipDir = zip.ExtractZipFile(zipFile, tempDir);
                }
                else
                {
                    Zip zip = new Zip();
                    unzipDir = zip.ExtractZipFile(pFileName, tempDir);
                }
            }
            catch (Exception e)
            {
                // This block has no finally, so the progress window is hidden here before the
                // exception is rethrown; ErrorMsg is set for a caller that catches it.
                StaticProgress.Hide();
                this.ErrorMsg = @"数据文件已损坏或格式错误！";
                Log.Error(e);
                throw;
            }

            try
            {
                StaticProgress.Show(null, "正在导入数据，请稍候……");
                // Only XML files directly in the extraction folder are data files; subfolders hold
                // attachments that ImportOuter copies.
                var fileNames = Directory.GetFiles(unzipDir, "*.xml");
                if (fileNames.Length == 0)
                {
                    this.ErrorMsg = @"数据文件内容格式错误！";
                    return false;
                }
                // Files are checked and imported one at a time, so if a later file fails a check,
                // earlier files have already gone through ImportOuter.
                foreach (var fileName in fileNames)
                {
                    // The header is read separately from the body so it can be validated before
                    // the full content is deserialised; a null result is reported by CheckHeader.
                    this._header = SerializerHelper.ReadHeaderFromFile(fileName, typeof(Header)) as Header;
                    if (!this.CheckHeader(this._header))
                    {
                        return false;
                    }
                    if (!this.CheckHeaderOuter(this._header))
                    {
                        return false;
                    }
                    // CheckBody reports a missing body, but a null data object itself would throw
                    // on data.Body.
                    var data = SerializerHelper.ReadDataFromFile(fileName, typeof(ImpExpContent<T>)) as ImpExpContent<T>;
                    if (!this.CheckBody(data.Body))
                    {
                        return false;
                    }
                    if (!this.CheckBodyOuter(data.Body, pConflictData))
                    {
                        return false;
                    }
                    //兼容老版本
                    this.Compatible(data.Header.Version, "1.1-1.6.5-3", data.Body);
                    //执行导入
                    this.ImportOuter(data.Header, data.Body, unzipDir);
                }
            }
            catch (Exception e)
            {
                this.Log.Error(e);
                // ErrorMsg is not changed here, so after a rethrow it still holds whatever an
                // earlier step set, usually empty.
                throw;
            }
            finally
            {
                // Runs on the early false returns inside the try as well, so the progress window
                // never stays open.
                StaticProgress.Hide();
            }
            return true;
        }

        /// <summary>
        /// 系统数据导入不做版本检测
        /// </summary>
        /// <param name="rtn">不做版本检测标示</param>
        /// <param name="pFileName">导入文件名称（如果是加密的zip文件，需要解压）
        /// <remarks>解压后的文件目录结构：
        /// fdfsds.zip
        ///      -> GUID
        ///            -> fdfds.xml
        ///            -> fdfsdf.xml
        ///            -> AttachFile
        ///                    -> PPT_GUID
        ///                            -> fdfssd.doc
        /// </remarks>
        /// </param>
        /// <param name="pConflictData">冲突数据</param>
        /// <returns></returns>
        public Boolean Import(Boolean rtn, string pFileName, out T pConflictData)
        {
            // Same as the first overload but skips CheckHeader, CheckHeaderOuter and Compatible;
            // the header is still read and passed to ImportOuter, so type, unit and update-package
            // rules are not enforced.
            pConflictData = default(T);
            if (!File.Exists(pFileName))
            {
                this.ErrorMsg = @"数据文件不存在！";
                return false;
            }

            string unzipDir = null;//文件解压缩目录
            try
            {
                //新建临时目录
                var tempDir = SysConfig.GetTempDirPath();
                var zipFile = Path.Combine(tempDir, "Import.zip");
                StaticProgress.Show(null, "正在解压文件，请稍候……");
                //如果存在则删除临时目录
                if (Directory.Exists(tempDir))
                {
                    Directory.Delete(tempDir, true);
                    System.Threading.Thread.Sleep(100);
                }
                Directory.CreateDirectory(tempDir);
                System.Threading.Thread.Sleep(100);
                if (SysConfig.IsEncryption)
                {
                    CryptoTransform crypto = new CryptoTransform();
                    crypto.Decrypt(pFileName, zipFile);
                    Zip zip = new Zip();
                    unzipDir = zip.ExtractZipFile(zipFile, tempDir);
                }
                else
                {
                    Zip zip = new Zip();
                    unzipDir = zip.ExtractZipFile(pFileName, tempDir);
                }
            }
            catch (Exception e)
            {
                StaticProgress.Hide();
                this.ErrorMsg = @"数据文件已损坏或格式错误！";
                Log.Error(e);
                throw;
            }

            try
            {
                StaticProgress.Show(null, "正在导入数据，请稍候……");
                var fileNames = Directory.GetFiles(unzipDir, "*.xml");
                if (fileNames.Length == 0)
                {
                    this.ErrorMsg = @"数据文件内容格式错误！";
                    return false;
                }
                foreach (var fileName in fileNames)
                {
                    // The header is read but not validated; it may be null, and it is passed to
                    // ImportOuter unchanged.
                    this._header = SerializerHelper.ReadHeaderFromFile(fileName, typeof(Header)) as Header;
                    var data = SerializerHelper.ReadDataFromFile(fileName, typeof(ImpExpContent<T>)) as ImpExpContent<T>;
                    if (!this.CheckBody(data.Body))
                    {
                        return false;
                    }
                    if (!this.CheckBodyOuter(data.Body, pConflictData))
                    {
                        return false;
                    }
                    //执行导入
                    this.ImportOuter(this._header, data.Body, unzipDir);
                }
            }
            catch (Exception e)
            {
                this.Log.Error(e);
                throw;
            }
            finally
            {
                StaticProgress.Hide();
            }
            return true;
        }

        /// <summary>
        /// 系统数据导入
        /// </summary>
        /// <param name="i">做什么，要用什么就加什么</param>
        /// <param name="pFileName">导入文件名称（如果是加密的zip文件，需要解压）
        /// <remarks>解压后的文件目录结构：
        /// fdfsds.zip
        ///      -> GUID
        ///            -> fdfds.xml
        ///            -> fdfsdf.xml
        ///            -> AttachFile
        ///                    -> PPT_GUID
        ///                            -> fdfssd.doc
        /// </remarks>
        /// </param>
        /// <param name="pConflictData">冲突数据</param>
        /// <returns></returns>
        public Boolean Import(int i, string pFileName, out T pConflictData)
        {
            // Variant that never reads the header: ImportOuter receives a null header, so a
            // subclass used with it must not dereference that argument, and FileHeader keeps its
            // previous value.
            pConflictData = default(T);
            if (!File.Exists(pFileName))
            {
                this.ErrorMsg = @"数据文件不存在！";
                return false;
            }

            string unzipDir = null;//文件解压缩目录
            try
            {
                //新建临时目录
                var tempDir = SysConfig.GetTempDirPath();

                // Empties the temp directory file by file and folder by folder before the whole
                // directory is deleted and recreated below.
                if (Directory.Exists(tempDir))
                {
                    var dirs = System.IO.Directory.GetDirectories(tempDir);
                    var files = System.IO.Directory.GetFiles(tempDir);

                    foreach (string f in files)
                    {
                        System.IO.File.Delete(f);
                    }

                    foreach (string d in dirs)
                    {
                        System.IO.Directory.Delete(d, true);
                    }
                }

                var zipFile = Path.Combine(tempDir, "Import.zip");
                StaticProgress.Show(null, "正在解压文件，请稍候……");
                //如果存在则删除临时目录
                if (Directory.Exists(tempDir))
                {
                    Directory.Delete(tempDir, true);
                    System.Threading.Thread.Sleep(100);
                }
                Directory.CreateDirectory(tempDir);
                System.Threading.Thread.Sleep(100);
                if (SysConfig.IsEncryption)
                {
                    CryptoTransform crypto = new CryptoTransform();
                    crypto.Decrypt(pFileName, zipFile);
                    Zip zip = new Zip();
                    unzipDir = zip.ExtractZipFile(zipFile, tempDir);
                }
                else
                {
                    Zip zip = new Zip();
                    unzipDir = zip.ExtractZipFile(pFileName, tempDir);
                }
            }
            catch (Exception e)
            {
                StaticProgress.Hide();
                this.ErrorMsg = @"数据文件已损坏或格式错误！";
                Log.Error(e);
                throw;
            }

            try
            {
                StaticProgress.Show(null, "正在导入数据，请稍候……");
                var fileNames = Directory.GetFiles(unzipDir, "*.xml");
                if (fileNames.Length == 0)
                {
                    this.ErrorMsg = @"数据文件内容格式错误！";
                    return false;
                }
                foreach (var fileName in fileNames)
                {
                    
                    var data = SerializerHelper.ReadDataFromFile(fileName, typeof(ImpExpContent<T>)) as ImpExpContent<T>;
                    if (!this.CheckBody(data.Body))
                    {
                        return false;
                    }
                    if (!this.CheckBodyOuter(data.Body, pConflictData))
                    {
                        return false;
                    }
                    //执行导入
                    this.ImportOuter(null, data.Body, unzipDir);
                }
            }
            catch (Exception e)
            {
                this.Log.Error(e);
                throw;
            }
            finally
            {
                StaticProgress.Hide();
            }
            return true;
        }

        /// <summary>
        /// 检测版本（各UI中不需版本号区分的数据，公共基础数据和资产类别）
        /// </summary>
        /// <param name="pHeader">数据头信息</param>
        /// <returns></returns>
        private Boolean ComPareVersion(Header pHeader, string version, string message)
        {
            // Returns true (too old) when the file's version is lower than the given one. For
            // three-part versions it compares the middle segment, and only when the third segment
            // is "3". Example: file "1.1-1.6.0-3" against "1.1-1.6.2-3" gives 160 < 162, so it
            // returns true with the given message. For other forms it compares the first segment
            // only.
            var zf = pHeader.Version;
            string[] arrZf = zf.Split('-');
            string[] arrZD = version.Split('-');
            if (arrZf.Length == 3)
            {
                if (arrZf[2].Equals("3"))
                {
                    if (int.Parse(arrZf[1].Replace(".", "")) < int.Parse(arrZD[1].Replace(".", "")))
                    {
                        this.ErrorMsg = message;
                        return true;
                    }
                }
            }
            else
            {
                if (int.Parse(arrZf[0].Replace(".", "")) < int.Parse(arrZD[0].Replace(".", "")))
                {
                    this.ErrorMsg = "导入的文件数据版本过低。";
                    return true;
                }
            }

            return false;
        }
        #region 检测版本

        /// <summary>
        /// 检测版本
        /// </summary>
        /// <param name="pHeader">数据头信息</param>
        /// <returns></returns>
        private Boolean CheckVersion(Header pHeader)
        {
            // Returns true when the file must be rejected, with ErrorMsg explaining why. For
            // three-part versions the first segment must equal the system's (11 for "1.1"). The
            // middle segment is compared by its integer divided by 10, so patch digits are
            // ignored. Example: "1.1-1.7.0-3" gives 170/10 = 17 > 165/10 = 16 and is rejected,
            // while "1.1-1.6.9-3" gives 16 and passes.
            var zf = pHeader.Version;
            string[] arrZf = zf.Split('-');
            string[] arrZD = "1.1-1.6.5-3".Split('-');
            if (arrZf.Length == 3)
            {
                if (int.Parse(arrZf[0].Replace(".", "")) > int.Parse(arrZD[0].Replace(".", "")))
                {
                    this.ErrorMsg = "系统数据版本过低，请先升级系统。";
                    return true;
                }
                else if (int.Parse(arrZf[0].Replace(".", "")) < int.Parse(arrZD[0].Replace(".", "")))
                {
                    this.ErrorMsg = "导入的文件数据版本过低。";
                    return true;
                }
                if (arrZf[2].Equals("3"))
                {
                    if (int.Parse(arrZf[1].Replace(".", "")) / 10 >
                        int.Parse(arrZD[1].Replace(".", "")) / 10)
                    {
                        // Drops the last two characters of the file's middle segment, so "1.7.0"
                        // is shown as "V1.7".
                        this.ErrorMsg = "导入的文件系统版本较高，无法导入，请先将系统升级至V" + arrZf[1].Substring(0, arrZf[1].Length - 2) + "以上。";
                        return true;
                    }
                }
            }
            else
            {
                // Versions without three parts are only checked for being older on the first
                // segment; a newer first segment is accepted.
                if (int.Parse(arrZf[0].Replace(".", "")) < int.Parse(arrZD[0].Replace(".", "")))
                {
                    this.ErrorMsg = "导入的文件数据版本过低。";
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 检測數據頭信息
        /// <summary>
        /// 检测数据头信息
        /// </summary>
        /// <param name="pHeader">数据头信息</param>
        /// <returns></returns>
        private Boolean CheckHeader(Header pHeader)
        {

            // Validates the header against the importer's type, the current unit and the stored
            // update-package chain. It returns false with ErrorMsg set on the first failing rule;
            // CurrUnit must be set because several branches read it.
            if (pHeader == null)
            {
                this.ErrorMsg = "文件头信息不存在。";
                return false;
            }
            // The file's type comes from ExpType, else from System, both parsed as integers; a
            // header with neither is treated as department base data.
            var headerImpExpType = default(ImpExpType);
            if (pHeader.ExpType != null)
                headerImpExpType = (ImpExpType)Enum.ToObject(typeof(ImpExpType), int.Parse(pHeader.ExpType));
            else if (pHeader.System != null)
                headerImpExpType = (ImpExpType)Enum.ToObject(typeof(ImpExpType), int.Parse(pHeader.System));
            else
                headerImpExpType = ImpExpType.DeptBaseData;

            // Only plan, budget, project and check-result packages get the strict version check.
            if (headerImpExpType == ImpExpType.ProcurePlan 
                || headerImpExpType == ImpExpType.PurchasePlan
                || headerImpExpType == ImpExpType.PurchaseBudget
                || headerImpExpType == ImpExpType.PurPro
                || headerImpExpType == ImpExpType.CheckResult)
            {
                var result = CheckVersion(pHeader);
                if (result)
                {
                    return false;
                }
            }
            if (headerImpExpType == ImpExpType.CmpIssuedPlan)
            {
                // For issued plans an older version is only a warning: the user is asked, and
                // answering anything but Yes stops the import.
                var result = ComPareVersion(pHeader, "1.1-1.6.2-3", "导入的数据版本过低");

                if (result)
                {
                    System.Windows.Forms.DialogResult dialogResult = SysMessageBox.ShowQuestion("导入的数据版本过低，可能会导致汇总数据有误，确定要导入吗？");
                    if (dialogResult != System.Windows.Forms.DialogResult.Yes)
                        return false;
                }
            }

            //项目和单位反馈合同的数据导入单位合同新增时导入，2014-03-12
            bool isImp = false;
            // Project files may be imported by the contract importer, and reported contracts by
            // the distributed-contract importer; these pairs skip the type-match check.
            if ((headerImpExpType == ImpExpType.ProjectInfo && this.ImpExpTypeEnum == ImpExpType.ContractInfo)
                || (headerImpExpType == ImpExpType.ReportContract && this.ImpExpTypeEnum == ImpExpType.DistributeContract))
            {
                isImp = true;
            }

            if (!isImp && headerImpExpType != this.ImpExpTypeEnum)
            {
                // A PurPro file is also accepted by the ProView_ContractSign importer; any other
                // mismatch is rejected with the expected type's name.
                if (headerImpExpType == ImpExpType.PurPro && this.ImpExpTypeEnum == ImpExpType.ProView_ContractSign)
                {
                   
                }
                else
                {
                    this.ErrorMsg = $@"不是{ZENROVIA.Comm.SysEnum.GetLocationName(this.ImpExpTypeEnum)}文件。";
                    return false;
                }
               
            }
            var purchaseUnitBll = new PurchaseUnitBll();
            if (headerImpExpType == ImpExpType.CommBaseData)
            {
                // Common base data is only accepted from the unit whose id is "czb", compared
                // case-insensitively.
                if (pHeader.ReportUnitId.ToLower() == "czb")
                {
                    var bll = new BasicDataUpdatesBll();
                    // Update packages are looked up by key: "0" for the common base-data chain,
                    // the unit's Orgsign for the department chain.
                    var latestModel = bll.SelectLatestUpdate("0");
                    // Version "0" marks the first package and is rejected if any package is
                    // already stored. Any other version must equal the latest stored package's
                    // version, and it is rejected if nothing is stored yet.
                    if (pHeader.CommBaseDataVer == "0")
                    {
                        if (latestModel != null)
                        {
                            this.ErrorMsg = "第一个更新包已经存在，请检查。";
                            return false;
                        }
                    }
                    else
                    {
                        if (latestModel != null)
                        {
                            if (latestModel.UpdatesVersion != pHeader.CommBaseDataVer)
                            {
                                this.ErrorMsg = "该数据更新包已存在。";
                                return false;
                            }
                        }
                        else
                        {
                            this.ErrorMsg = "没找到上个更新包，请检查。";
                            return false;
                        }
                    }
                }
                else
                {
                    this.ErrorMsg = "公共基础数据文件下发单位不正确，请检查。";
                    return false;
                }
            }
            else if (headerImpExpType == ImpExpType.DeptBaseData || headerImpExpType == ImpExpType.ConfigDataDept)
            {
                // Department data must come from an existing unit in the same Orgsign as the
                // current unit.
                var purUnit = purchaseUnitBll.SelectOneByPrimary(pHeader.ReportUnitId);
                if (purUnit != null)
                {
                    if (purUnit.Orgsign != this.CurrUnit.Orgsign)
                    {
                        this.ErrorMsg = "不是本部门的数据，请检查。";
                        return false;
                    }

                    // A null DeptBaseDataVer skips the package-chain check; otherwise the same "0"
                    // / must-match-latest rule as for common data applies.
                    if (pHeader.DeptBaseDataVer != null)
                    {
                        var bll = new BasicDataUpdatesBll();
                        var latestModel = bll.SelectLatestUpdate(this.CurrUnit.Orgsign);
                        if (pHeader.DeptBaseDataVer == "0")
                        {
                            if (latestModel != null)
                            {
                                this.ErrorMsg = "第一个更新包已经存在，请检查。";
                                return false;
                            }
                        }
                        else
                        {
                            if (latestModel != null)
                            {
                                //2013-04-23修改
                                if (pHeader.DeptBaseDataVer != latestModel.UpdatesVersion)
                                {
                                    this.ErrorMsg = "基础数据更新包版本不一致，请检查。";
                                    return false;
                                }
                            }
                            else
                            {
                                this.ErrorMsg = "没找到上一个更新包，请检查。";
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    this.ErrorMsg = "导出单位不存在，请检查。";
                    return false;
                }
            }
            else if (headerImpExpType == ImpExpType.ProjectInfo || headerImpExpType == ImpExpType.ContractInfo)
            {
                // Project and contract files must name the current unit as receiver.
                if (pHeader.ReceiveUnitId != this.CurrUnit.PurUnitId)
                {
                    this.ErrorMsg = "不是本单位的数据文件，请检查。";
                    return false;
                }
            }
            else if (headerImpExpType == ImpExpType.ReportContract || headerImpExpType == ImpExpType.DistributeContract)
            {
                // A contract file reported by a direct child of the current unit is accepted
                // whatever its receiver. The reporting unit must exist, because its lookup result
                // is dereferenced here.
                if (purchaseUnitBll.SelectOneByPrimary(pHeader.ReportUnitId).ParentUnitId.Equals(this.CurrUnit.PurUnitId))
                {
                }
                else if (pHeader.ReceiveUnitId != this.CurrUnit.PurUnitId)
                {
                    this.ErrorMsg = "不是本单位的数据文件，请检查。";
                    return false;
                }
            }
            //单位间采购计划导入时不判断数据接收单位
            else if (headerImpExpType != ImpExpType.CmpCmpPlan)
            {
                //采购申请导入判断
                if (headerImpExpType != ImpExpType.PurchasePlanUnit)
                {
                    // Unit-to-unit plans skip this receiver check, and so do purchase requests.
                    if (pHeader.ReceiveUnitId != this.CurrUnit.PurUnitId)
                    {
                        this.ErrorMsg = "不是本单位的数据文件，请检查。";
                        return false;
                    }
                }

                //下发公共基础数据和资产类别需要判断数据更新标识
                if (headerImpExpType == ImpExpType.PurchasePlan || headerImpExpType == ImpExpType.IssueBas)
                {
                    // Plans and issued base data must match both package chains. With nothing
                    // stored the header must say "0"; with a stored package the header must equal
                    // its version, and "0" is then refused.
                    var bll = new BasicDataUpdatesBll();
                    var latestModel = bll.SelectLatestUpdate("0");
                    if (latestModel == null)
                    {
                        if (pHeader.CommBaseDataVer != "0")
                        {
                            this.ErrorMsg = "没有找到对应的公共基础数据更新包，请检查。";
                            return false;
                        }
                    }
                    else
                    {
                        if (pHeader.CommBaseDataVer != latestModel.UpdatesVersion)
                        {
                            this.ErrorMsg = "公共基础数据更新包版本不一致，请检查。";
                            return false;
                        }

                        if (pHeader.CommBaseDataVer == "0")
                        {
                            //2013-04-23修改
                            this.ErrorMsg = "公共基础数据更新包版本不一致，请检查。";
                            return false;
                        }
                    }

                    // Second chain: the department's packages, keyed by the current unit's
                    // Orgsign.
                    latestModel = bll.SelectLatestUpdate(this.CurrUnit.Orgsign);
                    if (latestModel == null)
                    {
                        if (pHeader.DeptBaseDataVer != "0")
                        {
                            this.ErrorMsg = "没有找到对应的部门基础数据更新包，请检查。";
                            return false;
                        }
                    }
                    else
                    {
                        if (pHeader.DeptBaseDataVer != latestModel.UpdatesVersion)
                        {
                            this.ErrorMsg = "部门基础数据更新包版本不一致，请检查。";
                            return false;
                        }
                        if (pHeader.DeptBaseDataVer == "0")
                        {
                            //2013-04-23修改
                            this.ErrorMsg = "部门基础数据更新包版本不一致，请检查。";
                            return false;
                        }
                    }
                }
            }
            // Types not named above pass once the type and receiver checks succeed.
            return true;
        }
        #endregion
        /// <summary>
        /// 扩展检测版本
        /// </summary>
        /// <param name="pHeader"></param>
        /// <returns></returns>
        protected virtual Boolean CheckHeaderOuter(Header header)
        {
            // Extra header checks for subclasses; runs after CheckHeader only in the first Import
            // overload.
            return true;
        }

        #region 检查document节点数据
        /// <summary>
        /// 检查document节点数据
        /// </summary>
        /// <param name="pData">数据包</param>
        /// <returns></returns>
        private Boolean CheckBody(T pData)
        {
            // Rejects a missing body; an empty but non-null body passes and is left to
            // CheckBodyOuter.
            if (pData == null)
            {
                this.ErrorMsg = "没有数据可导入。";
                return false;
            }
            return true;
        }
        #endregion

        #region 检查冲突数据
        /// <summary>
        /// 检查数据，数据状态发生了改变,给pConflictuData进行赋值，数据中发现冲突数据。
        /// </summary>
        /// <param name="pData">数据包</param>
        /// <param name="pConflictData">冲突数据</param>
        protected virtual Boolean CheckBodyOuter(T data, T conflictData)
        {
            // Subclass hook for body rules and conflict detection; the conflict argument arrives
            // as the caller's current out value, which is default.
            return true;
        }
        #endregion


        /// <summary>
        /// 针对旧的数据进行兼容性处理
        /// </summary>
        /// <param name="dataVer">旧的数据版本号</param>
        /// <param name="systemVer">本系统的数据版本号</param>
        /// <param name="data">数据源</param>
        /// <returns></returns>
        protected abstract bool Compatible(string dataVersion, string systemVersion, T data);

        /// <summary>
        /// 外部验证
        /// </summary>
        /// <param name="pHeader">数据头信息</param>
        /// <param name="pData">主信息</param>
        /// <param name="pUnzipDir">解压缩目录</param>
        /// <returns></returns>
        protected abstract bool ImportOuter(Header header, T data, string extractZipDir);
    }
}
