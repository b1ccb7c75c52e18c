// Replaces PerpetuumSoft.Reporting.Export.* (Report Sharp-Shooter): the export filters only hold their settings; nothing exports.
namespace PerpetuumSoft.Reporting.Export.Pdf
{
    public class PdfExportFilter
    {
        public bool EmbedFonts { get; set; }
        public int ImageQuality { get; set; }
        public int ImageResolution { get; set; }
        public bool KeepOriginalImageResolutionAndQuality { get; set; }
    }
}

namespace PerpetuumSoft.Reporting.Export.Excel
{
    public enum ExportMode { Recommended }

    public class ExcelExportFilter
    {
        public float Accuracy { get; set; }
        public ExportMode ExportMode { get; set; }
    }
}

namespace PerpetuumSoft.Reporting.Export.Rtf
{
    public class RtfExportFilter
    {
        public float Accuracy { get; set; }
    }
}
