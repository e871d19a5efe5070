// Stand-in for Microsoft.Office.Interop.Excel's ApplicationClass, Workbooks and Workbook, written
// here for this project's calls. Excel is a host program reached through COM, which this platform
// does not have: the workbooks are built in memory with NPOI and SaveAs writes a real .xls file.
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass
    {
        private readonly Workbooks workbooks = new Workbooks();

        public bool Visible { get; set; }

        public bool AlertBeforeOverwriting { get; set; }

        public bool DisplayAlerts { get; set; }

        public Workbooks Workbooks
        {
            get { return this.workbooks; }
        }

        /// <summary>
        /// Ends the session: the workbooks still open are dropped unsaved.
        /// </summary>
        public void Quit()
        {
            this.workbooks.Close();
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> items = new List<Workbook>();

        /// <summary>
        /// Opens a new workbook with one empty sheet, "Sheet1"; it becomes the active sheet.
        /// </summary>
        public Workbook Add(object template)
        {
            Workbook workbook = new Workbook();
            this.items.Add(workbook);
            return workbook;
        }

        public void Close()
        {
            this.items.Clear();
        }
    }

    public class Workbook
    {
        private readonly HSSFWorkbook book = new HSSFWorkbook();
        private readonly Worksheet activeSheet;

        internal Workbook()
        {
            this.activeSheet = new Worksheet(this.book, this.book.CreateSheet("Sheet1"));
        }

        public object ActiveSheet
        {
            get { return this.activeSheet; }
        }

        /// <summary>
        /// Writes the workbook to Filename in the Excel 97-2003 format (xlWorkbookNormal), replacing
        /// a file of that name. The other arguments ask for nothing that applies here.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            using (FileStream stream = new FileStream((string)Filename, FileMode.Create, FileAccess.Write))
            {
                this.book.Write(stream);
            }
        }
    }
}
