// Stand-in for Dotnet.Commons.IO.FileUtils, written here for this project's calls: the business
// layer copies attachment files into the program's attachment folders and deletes them from there.
using System.IO;

namespace Dotnet.Commons.IO
{
    public static class FileUtils
    {
        /// <summary>
        /// Copies a file, creating the destination's folder when it is missing and overwriting a
        /// destination file that already exists.
        /// </summary>
        public static void CopyFile(string sourceFile, string destFile)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(destFile));
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            File.Copy(sourceFile, destFile, true);
        }

        /// <summary>
        /// Deletes a file; a file that is not there is left as it is.
        /// </summary>
        public static void Delete(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}
