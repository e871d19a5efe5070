/*
 * Packs statistics lists into an XML file inside a zip, and reads such packages back in. Both
 * Export overloads run in the same order: derive a working folder under the temp directory from
 * the target's base name, clear and recreate it, build a Header and a ReportData body, serialize
 * them together as one ImpExpContent to XML, zip that XML, then delete the folder. Only the full
 * overload may encrypt the zip. Import reverses this: it decrypts when encryption is configured,
 * extracts, and gives each XML file's content to StaPurSupplierComplaintsBll.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms; 
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Plover.Forms.MessageBox;


namespace ZENROVIA.Financial.Bll.Report
{
    /// <summary>
    /// 报表的导入导出
    /// </summary>
    public class ReportImpExp
    {
        /// <summary>
        /// 统计汇总数据导出到xml文件
        /// </summary>
        /// <param name="targetFileName">xml文件名(中央上报)</param>
        /// <param name="buyerInfoList"></param>
        /// <param name="expandInfoList"></param>
        /// <param name="supplierComplaintList"></param>
        /// <param name="spareDeptAmountList"></param>
        /// <param name="entrSpareList"></param>
        /// <param name="spareDeptAmount2015List"></param>
        /// <param name="entrSpare2015List"></param>
        /// <param name="purUnit"></param>
        /// <param name="user"></param>
        /// <param name="dataSource"></param>
        public void Export(string targetFileName, List<StaPurBuyerinfoModel> buyerInfoList,
            List<StaPurExpandinfoModel> expandInfoList, List<StaPurSupplierComplaintsModel> supplierComplaintList,
            List<SpareDeptAmountModel> spareDeptAmountList, List<EntrSpareModel> entrSpareList,
            List<SpareDeptAmount2015Model> spareDeptAmount2015List, List<EntrSpare2015Model> entrSpare2015List,
            PurchaseUnitModel purUnit, UsersModel user, string dataSource)
        {
            //1-生成临时固定目录
            string tempPath = SysConfig.GetTempDirPath();
            //2-生成临时随机目录=导出文件名+上半字段（historystatistics+'_'+purplan+'_'+'随机数'）
            //2.1-获取文件名
            string fileNameOnly = System.IO.Path.GetFileNameWithoutExtension(targetFileName);//historystatistics_purplan
            //2.2-拼接成一个随机文件名
            string randomDirPath = System.IO.Path.Combine(tempPath, fileNameOnly);
            //2.3-拼接对应的xml文件(完整的xml文件名)
            string xmlFileName = System.IO.Path.Combine(randomDirPath, fileNameOnly + ".xml");
            //3-生成zip临时文件
            string zipFileName = System.IO.Path.Combine(tempPath, fileNameOnly + ".zip");
            var attachDir = SysConfig.GetPurPlanAttachFilePath();//采购预算附件文件目录
            //判断一个文件路径是否存在，存在则将随机目录删除。（随机目录：包含xml的目录）
            if (Directory.Exists(randomDirPath))
            {
                // The working folder is named after the target, so a leftover folder from an
                // earlier export is removed first. For example, a target of C:\out\stats.dat gives
                // <temp>\stats and the file <temp>\stats\stats.xml.
                Directory.Delete(randomDirPath, true);
            }
            //完整的xml文件名
            Directory.CreateDirectory(randomDirPath);

            // The header is sent from the exporting unit and addressed to that unit's parent unit.
            Header head = new Header(user, purUnit, dataSource);
            head.ReportUnitId = purUnit.PurUnitId;
            head.ReceiveUnitId = purUnit.ParentUnitId;
            // ExpType holds the enum's integer value as text, alongside a fixed service type
            // string.
            head.ExpType = ((int)ExportType.历史统计信息).ToString();
            head.ServiceType = "7";//历史统计信息

            // All seven lists go into one body object, so the XML carries every category side by
            // side.
            ReportData reportData = new ReportData();
            reportData.StaPurBuyerFileList = buyerInfoList;
            reportData.StaPurExpFileList = expandInfoList;
            reportData.StaPurSupplierComFileList = supplierComplaintList;
            reportData.SpareDeptAmountList = spareDeptAmountList;
            reportData.EntrSpareList = entrSpareList;
            reportData.SpareDeptAmount2015List = spareDeptAmount2015List;
            reportData.EntrSpare2015List = entrSpare2015List;

            // Header and body are wrapped together in one file. Import reads the header first and
            // then the whole content, both from that same file.
            var impExpContent = new ImpExpContent<ReportData>(head, reportData);
            
            SerializerHelper.WriteDataToFile(xmlFileName, impExpContent);

            var zip = new Zip();
            // When encryption is on, only the encrypted output goes to targetFileName and the
            // plain zip is left in the temp folder. When it is off, the zip is written to
            // targetFileName itself.
            if (SysConfig.IsEncryption)
            {
                // The plain zip goes to <temp>\<base name>.zip, the same path on every export with
                // that name, and is then encrypted into the target.
                zip.CreateZipFile(zipFileName, new[] { xmlFileName });
                EncryptZipFile(zipFileName, targetFileName);
            }
            else
            {
                zip.CreateZipFile(targetFileName, new[] { xmlFileName });
            }
            // This runs only if serializing and zipping finish. If either throws, the folder stays
            // until the next export with the same name clears it at the top.
            Directory.Delete(randomDirPath, true);
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="inFile"></param>
        /// <param name="outFile"></param>
        private static void EncryptZipFile(string inFile, string outFile)
        {
            // CryptoTransform reads inFile and writes outFile. Import uses its Decrypt to undo
            // this.
            var cryptoTransform = new CryptoTransform();
            cryptoTransform.Encrypt(inFile, outFile);
        }

        /// <summary>
        /// 备案人员临时导出
        /// </summary>
        /// <param name="targetFileName"></param>
        /// <param name="spareDeptAmountList"></param>
        /// <param name="entrSpareList"></param>
        /// <param name="purUnit"></param>
        /// <param name="user"></param>
        /// <param name="dataSource"></param>
        public void Export(string targetFileName,
   List<SpareDeptAmountModel> spareDeptAmountList, List<EntrSpareModel> entrSpareList,
   PurchaseUnitModel purUnit, UsersModel user, string dataSource)
        {
            //1-生成临时固定目录
            string tempPath = SysConfig.GetTempDirPath();
            //2-生成临时随机目录=导出文件名+上半字段（historystatistics+'_'+purplan+'_'+'随机数'）
            //2.1-获取文件名
            string fileNameOnly = System.IO.Path.GetFileNameWithoutExtension(targetFileName);//historystatistics_purplan
            //2.2-拼接成一个随机文件名
            string randomDirPath = System.IO.Path.Combine(tempPath, fileNameOnly);
            //2.3-拼接对应的xml文件(完整的xml文件名)
            string xmlFileName = System.IO.Path.Combine(randomDirPath, fileNameOnly + ".xml");
            var attachDir = SysConfig.GetPurPlanAttachFilePath();//采购预算附件文件目录
            //判断一个文件路径是否存在，存在则将随机目录删除。（随机目录：包含xml的目录）
            if (Directory.Exists(randomDirPath))
            {
                // Same naming as the full export, so both overloads share a working folder
                // whenever their target base names match.
                Directory.Delete(randomDirPath, true);
            }
            //完整的xml文件名
            Directory.CreateDirectory(randomDirPath);

            // Unlike the full export, this one never sets ExpType, so the header keeps whatever
            // the constructor gave it.
            Header head = new Header(user, purUnit, dataSource);
            head.ReportUnitId = purUnit.PurUnitId;
            head.ReceiveUnitId = purUnit.ParentUnitId;
            head.ServiceType = "7";//历史统计信息

            // Only the two spare lists are filled. The other body lists keep their default values.
            ReportData reportData = new ReportData();

            reportData.SpareDeptAmountList = spareDeptAmountList;
            reportData.EntrSpareList = entrSpareList;


            var impExpContent = new ImpExpContent<ReportData>(head, reportData);

            SerializerHelper.WriteDataToFile(xmlFileName, impExpContent);

            var zip = new Zip();
            // This overload never encrypts, whatever SysConfig.IsEncryption says. It calls a
            // CreateZipFile overload with an extra leading argument of 1 and writes straight to
            // the target.
            zip.CreateZipFile(1,targetFileName,new[] { xmlFileName });

            Directory.Delete(randomDirPath, true);
        }

        /// <summary>
        /// 备份人员-临时导入使用（只涉及到备份采购人员和经费等信息）
        /// </summary>
        /// <param name="fileName"></param>
        public void Import(string fileName)
        {
            // Any exception in decrypting, extracting, reading or importing is caught below, shown
            // to the user as one generic message and logged.
            try
            {
                //1-解压文件(zip文件返回一个解压后的目录)
                var zip = new Zip();
                //zip文件返回一个解压后的目录（unZipDir）
                // An encrypted package (the export's form when encryption is on) is decrypted to
                // a plain zip in the temp folder first.
                if (SysConfig.IsEncryption)
                {
                    // The decrypted zip always goes to the fixed name Import.zip in the temp
                    // folder. fileName is then pointed at it so extraction reads the plain zip.
                    var zipFile = Path.Combine(SysConfig.GetTempDirPath(), "Import.zip");
                    new CryptoTransform().Decrypt(fileName, zipFile);
                    fileName = zipFile;
                }
                // ExtractZipFile returns the folder it extracted into. Only XML files directly in
                // that folder are searched, not its subfolders.
                var unZipDir = zip.ExtractZipFile(fileName, SysConfig.GetTempDirPath());
                //需查找【xml】文件以便读取文件内容信息                
                var xmlFiles = Directory.GetFiles(unZipDir, "*.xml");
                // Files are imported one at a time. A bad file stops the loop with a message, but
                // files imported before it stay imported.
                foreach (var file in xmlFiles)
                {
                    // The header is read first, so a file of the wrong shape is turned away before
                    // the full content is parsed.
                    var header = SerializerHelper.ReadHeaderFromFile(file, typeof(Header)) as Header;
                    if (header == null)
                    {
                        // Needs at least one open form to own the message box.
                        SysMessageBox.ShowInformation(Application.OpenForms[0], "文件格式错误！");
                        return;
                    }

                    // A content object with no body also counts as invalid, since it has nothing
                    // to import.
                    var data = SerializerHelper.ReadDataFromFile(file, typeof(ImpExpContent<ReportData>)) as ImpExpContent<ReportData>;
                    if (data == null || data.Body == null)
                    {
                        SysMessageBox.ShowInformation(Application.OpenForms[0], "该文件不包含有效的报表统计数据！");
                        return;
                    }

                    // A new Bll per file gets the whole wrapped content, header included.
                    var bll = new StaPurSupplierComplaintsBll();
                    bll.Import(data);
                }

                // Shown once after the loop. It also appears when no XML file was found, because
                // an empty loop still reaches this line.
                SysMessageBox.ShowInformation(Application.OpenForms[0], "导入成功！");
                
            }
            catch (Exception e)
            {
                // The user sees only a generic message. The exception detail goes to the "Import"
                // log.
                SysMessageBox.ShowInformation(Application.OpenForms[0], "导入失败！");
                LogHelper.Createinstance("Import").ErrorFormatted("导入已批复采购申请失败！\r\n{0}", e);
            }
           
        }
    }
}
