using System;
using System.IO;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using SelvaRa;
using Xunit;

// The tests share the program's static state (settings, the logged-in user, the current exam) and
// open forms on one display: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the program's start gives every test: the settings file beside the running exe (here the
/// test host, so the client reads baseUrl of the ApiServer stand-in started with
/// stubs/ApiServer/db.sh), the exe folder, and the seeded admin logged in.
/// </summary>
static class TestEnv
{
    static TestEnv()
    {
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelvaRa.exe.xml"), Application.ExecutablePath + ".xml", true);
        Program.ExeDir = PublicVars.CurDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        PubFuncs.LoadPubVars();
        PublicVars.CurDir = Program.ExeDir;
        ExtUtil.Login("Admin", "admin");
    }

    public static void Init() { }

    /// <summary>A one-paragraph DOCX fragment, as the bank stores a stem or an answer.</summary>
    public static byte[] Docx(string text, bool bold = false)
    {
        var ms = new MemoryStream();
        using (var p = WordprocessingDocument.Create(ms, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            p.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(
                new W.Run(new W.RunProperties(bold ? new W.Bold() : null), new W.Text(text)))));
        return ms.ToArray();
    }
}
