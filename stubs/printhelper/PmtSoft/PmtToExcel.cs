// Replaces PmtSoft.Data.PmtToExcel (PmtSoft.Data.dll): writes a DataTable to an Excel (.xls) file through NPOI.
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;

namespace PmtSoft.Data
{
    public class PmtToExcel
    {
        public enum ExportFormat { Excel }

        // Row 1 holds the column names, then one row per data row; numbers are written as
        // numbers, other values as their text, DBNull as an empty cell. The file is overwritten.
        public void ExportDetails(DataTable table, ExportFormat format, string fileName)
        {
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            var head = sheet.CreateRow(0);
            for (int c = 0; c < table.Columns.Count; c++) head.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
            for (int r = 0; r < table.Rows.Count; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    object v = table.Rows[r][c];
                    if (v == DBNull.Value) continue;
                    TypeCode t = Type.GetTypeCode(v.GetType());
                    if (t >= TypeCode.SByte && t <= TypeCode.Decimal) row.CreateCell(c).SetCellValue(Convert.ToDouble(v));
                    else row.CreateCell(c).SetCellValue(v.ToString());
                }
            }
            using (var f = File.Create(fileName)) book.Write(f);
        }
    }
}
