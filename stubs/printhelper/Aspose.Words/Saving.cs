// Replaces Aspose.Words.Saving (paid): the option types the code names; no job saves HTML, so Document.Save refuses them.
namespace Aspose.Words.Saving
{
    public enum HtmlVersion { Html5 }

    public abstract class SaveOptions { }

    public class HtmlSaveOptions : SaveOptions
    {
        public bool ExportFontsAsBase64 { get; set; }
        public bool ExportImagesAsBase64 { get; set; }
        public bool PrettyFormat { get; set; }
        public HtmlVersion HtmlVersion { get; set; }
    }
}
