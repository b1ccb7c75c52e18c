using System;
using System.IO;
using System.Linq;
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

    // Runs show (which opens a modal form); each timer tick hands this thread's newest form to the
    // next step, which returns false to be tried again. A step may open a nested dialog: the
    // following steps run inside it, so each tick arms a new timer first (Mono does not fire a
    // timer again while its Tick is still running).
    public static void Run(Action show, params Func<Form, bool>[] steps)
    {
        int k = 0, ticks = 0;
        bool done = false;
        Action arm = null;
        arm = () =>
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                if (done) return;
                var open = Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList();
                if (++ticks > 600) { open.ForEach(f => f.Close()); return; }
                arm();
                if (k >= steps.Length) return;
                if (open.Count == 0) return;
                int i = k++;
                if (!steps[i](open.Last())) k = i;
            };
            timer.Start();
        };
        arm();
        try { show(); } finally { done = true; }
    }

    public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
    public static void Click(Control form, string name) => Find<Button>(form, name).PerformClick();
    public static bool Answer(Form box, DialogResult result)
    {
        if (box is FormBase) return false;
        box.DialogResult = result;
        return true;
    }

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
