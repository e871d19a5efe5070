/*
 * Round-trips a small folder through Zip. CreateZipFile packs a Package folder with a nested
 * XmlData file into one archive, and ExtractZipFile unpacks it under another folder and returns
 * the extracted path. The files are then compared by content.
 */
using System;
using System.IO;
using Xunit;
using ZENROVIA.Financial.ImpExp;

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

                // The returned path is the target plus the packed folder's name, so extraction
                // recreates Package under the target.
                Assert.Equal(Path.Combine(target, "Package"), extracted);
                // Non-ASCII text in a file inside a subfolder checks that nested paths and the
                // text encoding come through unchanged.
                Assert.Equal("<Plan>采购</Plan>", File.ReadAllText(Path.Combine(extracted, "XmlData", "Plan.xml")));
                Assert.Equal("<Header/>", File.ReadAllText(Path.Combine(extracted, "Header.xml")));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
