/*
 * Packs files and folders into a zip archive and unpacks one with SharpZipLib, applying the
 * optional password both ways. Packing creates a new archive, sets the password, then adds each
 * source inside one BeginUpdate/CommitUpdate batch. AddFile resets the name transform for every
 * source, so entry names are relative to that source's parent folder. Unpacking first scans entry
 * names to find the top-level folder holding the XML, then extracts the archive with FastZip and
 * returns that folder's path.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

namespace ZENROVIA.Financial.ImpExp
{
    public class Zip
    {
        /// <summary>
        /// 压缩、解密密码
        /// </summary>
        public string ZipPassword { get; set; }
        public Zip()
        {
            // Null means archives are written and read without a password. Both CreateZipFile and
            // ExtractZipFile read this property when called, so set it beforehand.
            ZipPassword = null;
        }
        /// <summary>
        /// 创建压缩文件
        /// </summary>
        /// <param name="targetFile">压缩文件名称</param>
        /// <param name="sourcePaths">添加到压缩文件中的文件全路径（文件/文件夹）</param>
        public void CreateZipFile(string targetFile, params string[] sourcePaths)
        {
            if (targetFile == null)
            {
                throw new ArgumentNullException("targetFile");
            }

            if (sourcePaths == null)
            {
                throw new ArgumentNullException("sourcePaths");
            }
            // An empty root means entry names get no extra prefix folder.
            string zipRoot = "";
            // File.Create replaces any existing file with the same name.
            using (FileStream stream = File.Create(targetFile))
            using (ZipFile zip = ZipFile.Create(stream))
            {
                zip.Password = ZipPassword;
                // Additions are only queued between BeginUpdate and CommitUpdate. Nothing is
                // written into the archive until CommitUpdate runs, so it must come after every
                // AddFile call.
                zip.BeginUpdate();
                foreach (var path in sourcePaths)
                {
                    AddFile(zip, path, zipRoot);
                }
                zip.CommitUpdate();
            }
        }
        /// <summary>
        /// Builds the archive the same way as the overload above, with entries under an empty root.
        /// </summary>
        public void CreateZipFile(int m,string targetFile, params string[] sourcePaths)
        {
            if (targetFile == null)
            {
                throw new ArgumentNullException("targetFile");
            }

            if (sourcePaths == null)
            {
                throw new ArgumentNullException("sourcePaths");
            }
            string zipRoot = Path.GetFileNameWithoutExtension(targetFile);
            zipRoot = "";
            using (FileStream stream = File.Create(targetFile))
            using (ZipFile zip = ZipFile.Create(stream))
            {
                zip.Password = ZipPassword;
                zip.BeginUpdate();
                foreach (var path in sourcePaths)
                {
                    AddFile(zip, path, zipRoot);
                }
                zip.CommitUpdate();
            }
        }

        /// <summary>
        /// path can be a file or a directory.
        /// if zipping a directory, all its child files and sub-directories are added,
        /// with entry names relative to the directory's parent under zipRoot.
        /// 
        /// if zipping a file, just put the file to the compress file, but not put its directory
        /// or parent directory to the compress file.
        /// </summary>
        private static void AddFile(ZipFile zip, string path, string zipRoot)
        {
            // FileInfo also accepts folder paths, and its DirectoryName is the parent folder that
            // the transform strips from entry names. Example: source out/pkg has parent out, so
            // out/pkg/a/b.xml becomes entry pkg/a/b.xml, while source out/data.xml becomes entry
            // data.xml.
            var dir = new FileInfo(path);
            var parent = dir.DirectoryName;
            zip.NameTransform = new RootZipNameTransform(parent, zipRoot);

            // A path that is neither an existing folder nor an existing file matches no branch and
            // is skipped without an error.
            if ((dir.Attributes & FileAttributes.Directory) == FileAttributes.Directory && Directory.Exists(path))
            {
                // Only files are listed, recursively, so empty subfolders never appear in the
                // archive.
                var files = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories);
                foreach (var file in files)
                {
                    zip.Add(file);
                }
            }
            else if (dir.Exists)
            {
                zip.Add(path);
            }
        }
        /// <summary>
        /// 解压
        /// </summary>
        /// <param name="zipFileName">压缩文件全路径</param>
        /// <param name="targetDirectory">解压到目录(目录不存在时会创建)</param>
        /// <returns></returns>
        public string ExtractZipFile(string zipFileName, string targetDirectory)
        {
            // Stays null when no entry name contains XML, so the caller gets null instead of a
            // folder path.
            string extractedFolder = null;

            using (ZipFile zip = new ZipFile(zipFileName))
            {
                string rootFolder = "";
                for (int i = 0; i < zip.Count; i++)
                {
                    var name = zip[i].Name;
                    // Uppercasing makes this a case-insensitive substring test on the whole entry
                    // path, so a folder name containing xml also matches. The first match in
                    // archive order wins.
                    if (name.ToUpper().Contains("XML"))
                    {
                        rootFolder = name.Trim(new char[] { '/', '\\' });
                        break;
                    }
                }
                if (!string.IsNullOrEmpty(rootFolder))
                {
                    // Cuts the trimmed name at its first separator, trying '/' then '\\', to keep
                    // only the top-level folder. Example: pkg/data/list.xml gives pkg and returns
                    // targetDirectory/pkg. A root-level list.xml has no separator, so rootFolder
                    // becomes empty and Path.Combine returns targetDirectory itself.
                    var n = rootFolder.IndexOf('/');
                    if (n < 0)
                    {
                        n = rootFolder.IndexOf('\\');
                    }
                    if (n > 0)
                    {
                        rootFolder = rootFolder.Remove(n);
                    }
                    else
                    {
                        rootFolder = "";
                    }
                    extractedFolder = Path.Combine(targetDirectory, rootFolder);
                }
            }
            // Runs after the using block has closed the scanning ZipFile. FastZip reopens the
            // archive and extracts into targetDirectory with the password. The folder found above
            // only shapes the return value.
            FastZip zip1 = new FastZip();
            zip1.Password = ZipPassword;
            zip1.ExtractZip(zipFileName, targetDirectory, string.Empty);
            return extractedFolder;
        }
    }
}
