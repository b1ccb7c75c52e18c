using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using SelvaRa;
using SelvaRa.Exam;
using Xunit;

public class PmtSoftTests
{
    [Fact]
    public void FormatText_WithAbcCodeTable_GivesTcvn3()
    {
        PublicVars.CodeTable = "ABC";
        try { Assert.Equal("Céng hßa x· héi chñ nghÜa ViÖt Nam", PubFuncs.FormatText("Cộng hòa xã hội chủ nghĩa Việt Nam")); }
        finally { PublicVars.CodeTable = "Uni"; }
    }

    [Fact]
    public void ToExcelRun_WritesTableThatReadsBack()
    {
        var tb = new DataTable();
        tb.Columns.Add("mamon");
        tb.Columns.Add("made", typeof(int));
        tb.Columns.Add("dapan");
        tb.Rows.Add("TOÁN", 101, "A");
        tb.Rows.Add("LY", 102, null);
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
        ToExcel.Run(tb, file, true);
        HSSFWorkbook book;
        using (var s = File.OpenRead(file)) book = new HSSFWorkbook(s);
        File.Delete(file);
        var sheet = book.GetSheetAt(0);
        Assert.Equal(new[] { "mamon", "made", "dapan" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
        Assert.Equal(2, sheet.LastRowNum);
        Assert.Equal("TOÁN", sheet.GetRow(1).GetCell(0).StringCellValue);
        Assert.Equal(101, sheet.GetRow(1).GetCell(1).NumericCellValue);
        Assert.Equal("A", sheet.GetRow(1).GetCell(2).StringCellValue);
        Assert.Equal("LY", sheet.GetRow(2).GetCell(0).StringCellValue);
        Assert.Null(sheet.GetRow(2).GetCell(2));
    }
}
