/*
 * Packs a folder into a zip and extracts it again, and checks that a report export writes its file
 * while encryption is switched off. The first test builds a temporary package with a nested file,
 * zips it, extracts it elsewhere and compares the contents. The second test rewrites App.config
 * beside the test binaries and moves its write time forward. It runs the export, then puts back
 * both the file's text and its write time.
 */
using System;
using System.IO;
using Xunit;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll.Report;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Tests
{
    public class ZipTests
    {
        [Fact]
        public void PackageFolderZipsAndExtractsBackUnchanged()
        {
            string root = Path.Combine(Path.GetTempPath(), "zf-zip-" + Guid.NewGuid().ToString("N"));
            string package = Path.Combine(root, "Package");
            Directory.CreateDirectory(Path.Combine(package, "XmlData"));
            File.WriteAllText(Path.Combine(package, "XmlData", "Plan.xml"), "<Plan>采购</Plan>");
            File.WriteAllText(Path.Combine(package, "Header.xml"), "<Header/>");
            string zipFile = Path.Combine(root, "Package.zip");
            string target = Path.Combine(root, "out");
            try
            {
                Zip zip = new Zip();
                zip.CreateZipFile(zipFile, package);
                string extracted = zip.ExtractZipFile(zipFile, target);

                // The extracted path is out/Package, so the archive keeps the package folder's own
                // name as its top folder.
                Assert.Equal(Path.Combine(target, "Package"), extracted);
                Assert.Equal("<Plan>采购</Plan>", File.ReadAllText(Path.Combine(extracted, "XmlData", "Plan.xml")));
                Assert.Equal("<Header/>", File.ReadAllText(Path.Combine(extracted, "Header.xml")));
            }
            finally
            {
                // The recursive delete removes the package, the zip and the extraction folder in
                // one step, because all of them sit under root.
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void StatisticsPackageReachesTheChosenFileWithEncryptionOff()
        {
            // 系统参数配置 with 加密 off (App.config beside the program), put back afterwards
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App.config");
            string saved = File.ReadAllText(config);
            DateTime time = File.GetLastWriteTimeUtc(config);
            string target = Path.Combine(Path.GetTempPath(), "zf-report-" + Guid.NewGuid().ToString("N") + ".zip");
            try
            {
                // The Replace matches only this exact attribute text; if App.config spells it
                // differently, nothing changes and the assertion below fails.
                File.WriteAllText(config, saved.Replace("key=\"IsEncryption\" value=\"true\"", "key=\"IsEncryption\" value=\"false\""));
                // The write time is set one second past the saved time, so the rewritten file
                // counts as newer; the finally block restores that time.
                File.SetLastWriteTimeUtc(config, time.AddSeconds(1));
                Assert.False(SysConfig.IsEncryption);
                var unit = new PurchaseUnitModel { PurUnitId = Guid.NewGuid().ToString("N") };
                // Every report table is passed as null and the unit has a fresh id, so the test
                // checks only that a package file reaches the target.
                new ReportImpExp().Export(target, null, null, null, null, null, null, null, unit, new UsersModel { OperatorCode = "admin" }, "1");
                Assert.True(File.Exists(target));
            }
            finally
            {
                File.WriteAllText(config, saved);
                File.SetLastWriteTimeUtc(config, time);
                File.Delete(target);
            }
        }
    }
}
