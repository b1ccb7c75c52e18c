/*
 * Exports a DataTable to the given file in Excel format through PmtToExcel.ExportDetails; the
 * two-argument Run forwards to the three-argument overload.
 */
using System.Data;

using Word = Microsoft.Office.Interop.Word;
using Office = Microsoft.Office.Core;

namespace SelvaRa.Exam
{
    class ToExcel
    {
        public static void Run(DataTable tb, string file)
        {
            Run(tb, file, true);
        }
        public static void Run(DataTable tb, string file, bool showHeader)
        {
            PmtSoft.Data.PmtToExcel pp = new PmtSoft.Data.PmtToExcel();
            pp.ExportDetails(tb, PmtSoft.Data.PmtToExcel.ExportFormat.Excel, file);
        }

    }
}
