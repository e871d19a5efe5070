// Stand-in for FarPoint.Excel.ExcelSaveFlags, the options of FpSpread.SaveExcel that this project
// passes (values as FarPoint documents them, so that they combine the same way).
using System;

namespace FarPoint.Excel
{
    [Flags]
    public enum ExcelSaveFlags
    {
        /// <summary>Cells with formulas are written with their values.</summary>
        NoFormulas = 1,
        /// <summary>The column header rows are written above the data.</summary>
        SaveCustomColumnHeaders = 4,
        /// <summary>Only the rows left by filtering are written (no rows are filtered out here).</summary>
        SaveAsFiltered = 8,
        /// <summary>The sheet is written as shown: values, not formulas.</summary>
        SaveAsViewed = 136
    }
}
