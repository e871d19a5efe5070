/*
 * Copies a directory tree recursively. At each level it creates the target directory, copies that
 * level's files with overwrite, then recurses into each subdirectory under the same name. Files
 * already in the target that the source lacks are kept.
 */
using System.IO;

namespace ZENROVIA.Comm
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public static class IOExtra
    {
        /// <summary>
        /// 把源目录下的文件和子目录（含其下所有内容）复制到目标目录下，目标目录不存在时创建，同名文件覆盖。
        /// </summary>
        /// <param name="pSourceDir">源目录</param>
        /// <param name="pTargetDir">目标目录</param>
        public static void CopyDirectory(string pSourceDir, string pTargetDir)
        {
            // This does nothing if the directory already exists. Because it runs before
            // Directory.GetFiles, a missing source still leaves an empty target behind when
            // GetFiles throws.
            Directory.CreateDirectory(pTargetDir);
            foreach (string file in Directory.GetFiles(pSourceDir))
            {
                File.Copy(file, Path.Combine(pTargetDir, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(pSourceDir))
            {
                CopyDirectory(dir, Path.Combine(pTargetDir, Path.GetFileName(dir)));
            }
        }
    }
}
