/*
 * Shows a standard open-file dialog limited to files with one configured extension and keeps the
 * chosen path. The extension comes from SysConfig, lowercased, when the type is first used.
 */
using System;
using System.Windows.Forms;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Common
{
    public class ImportFileDialog
    {
        static ImportFileDialog()
        {
            // DefaultExtension has a public setter, so a later assignment changes the filter for
            // every dialog shown afterwards.
            DefaultExtension = SysConfig.GetExpFileSuffixName().ToLower();
        }

        private static string dfEx;
        public static string DefaultExtension
        {
            get { return dfEx; }
            set { dfEx = value; }
        }

        private string fileName;

        public string FileName
        {
            get { return fileName; }
            private set
            {
                fileName = value;
            }
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.CheckFileExists = true;
                dlg.DefaultExt = DefaultExtension;
                // With extension "dat", both the description and the pattern become "*.dat".
                dlg.Filter = string.Format("数据文件(*.{0})|*.{0}", DefaultExtension);
                dlg.SupportMultiDottedExtensions = true;
                dlg.Title = "导入";
                DialogResult result = dlg.ShowDialog(owner);
                // On Cancel, FileName keeps its previous value, which is null if nothing was ever
                // chosen.
                if (result == DialogResult.OK)
                {
                    this.FileName = dlg.FileName;
                }
                return result;
            }
        }
    }
}
