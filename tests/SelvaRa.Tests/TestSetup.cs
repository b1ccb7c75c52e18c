using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Aga.Controls.Tree;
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
        Directory.CreateDirectory(Path.Combine(Program.ExeDir, "Temp"));
        // Mono's file dialogs open in the folder they last showed, the desktop at first: a
        // machine has one, as Windows does.
        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.DoNotVerify));
        ExtUtil.Login("Admin", "admin");
    }

    public static void Init() { }

    // Runs show (which opens a modal form); each timer tick hands this thread's newest form to the
    // next step, which returns false to be tried again. A step may open a nested dialog: the
    // following steps run inside it, so each tick arms a new timer first (Mono does not fire a
    // timer again while its Tick is still running). A dialog that a step closed leaves its modal
    // loop a moment later: until it has, no step runs (the code after its ShowDialog is still due).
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
                if (Unwinding(open)) return;
                int i = k++;
                if (!steps[i](open.Last())) k = i;
            };
            timer.Start();
        };
        arm();
        try { show(); } finally { done = true; }
    }

    // True while a dialog that was closed has not yet left its modal loop.
    static bool Unwinding(IEnumerable<Form> open) =>
        new System.Diagnostics.StackTrace().GetFrames().Count(fr => fr.GetMethod().Name == "RunLoop") > open.Count(f => f.Modal);

    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    public static T Get<T>(object o, string name)
    {
        for (var t = o.GetType(); t != null; t = t.BaseType)
            if (t.GetField(name, Any | BindingFlags.DeclaredOnly) is FieldInfo f) return (T)f.GetValue(o);
        throw new MissingFieldException(name);
    }

    public static void Call(object o, string handler) => Call(o, handler, EventArgs.Empty);

    public static void Call(object o, string handler, EventArgs e)
    {
        for (var t = o.GetType(); t != null; t = t.BaseType)
            if (t.GetMethod(handler, Any | BindingFlags.DeclaredOnly) is MethodInfo m) { m.Invoke(o, new object[] { o, e }); return; }
        throw new MissingMethodException(handler);
    }

    /// <summary>
    /// Runs show (which opens a modal form). Each timer tick answers an open message box with
    /// Yes/OK and keeps its text, or runs the next step on the topmost form, or, with no steps
    /// left, closes the topmost form. Returns the messages shown.
    /// </summary>
    public static List<string> Drive(Action show, params Action<Form>[] steps)
    {
        var shown = new List<string>();
        int next = 0;
        var busy = new HashSet<Form>();
        Exception error = null;
        var timer = new Timer { Interval = 150 };
        timer.Tick += (s, e) =>
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.InvokeRequired);
            if (top == null || Unwinding(Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired))) return;
            if (top.GetType().Name == "MessageBoxForm")
            {
                string text = top.GetType().GetField("msgbox_text", Any)?.GetValue(top) as string ?? top.Text;
                shown.Add(text);
                (top.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK") ?? top.Controls.OfType<Button>().First()).PerformClick();
            }
            else if (busy.Contains(top)) return;
            else if (next < steps.Length && error == null)
            {
                var step = steps[next++];
                busy.Add(top);
                top.BeginInvoke(new Action(() =>
                {
                    try { step(top); } catch (Exception ex) { error = error ?? ex; }
                    busy.Remove(top);
                }));
            }
            else top.Close();
        };
        timer.Start();
        try { show(); }
        finally { timer.Stop(); timer.Dispose(); }
        if (error != null) throw new Exception("step failed", error);
        return shown;
    }

    public static List<string> Drive(Form form, params Action<Form>[] steps) => Drive(() => form.ShowDialog(), steps);

    public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
    public static void Click(Control form, string name) => Find<Button>(form, name).PerformClick();
    public static bool Answer(Form box, DialogResult result)
    {
        if (box is FormBase) return false;
        box.DialogResult = result;
        return true;
    }

    /// <summary>Lets the program work (its events, its worker threads) until done holds, at most 2 minutes.</summary>
    public static void WaitFor(Func<bool> done)
    {
        for (var end = DateTime.Now.AddMinutes(2); !done() && DateTime.Now < end; System.Threading.Thread.Sleep(50)) Application.DoEvents();
    }

    public static PmtTree Tree(Form f) => Find<PmtTree>(f, "tvMain");

    /// <summary>Every node under n, depth first.</summary>
    public static IEnumerable<TreeNodeAdv> All(TreeNodeAdv n) => n.Nodes.SelectMany(c => new[] { c }.Concat(All(c)));

    public static TreeNodeAdv Node(PmtTree tree, Func<Node, bool> match) => All(tree.Root).First(n => n.Tag is Node d && match(d));
    public static TreeNodeAdv Node(PmtTree tree, object id) => Node(tree, n => n.Id == id.ToString());

    /// <summary>Selects the node that matches, as a click on it does.</summary>
    public static void Select(PmtTree tree, Func<Node, bool> match)
    {
        tree.ClearSelection();
        Node(tree, match).IsSelected = true;
    }

    /// <summary>Selects the nodes with these ids.</summary>
    public static void Select(PmtTree tree, params object[] ids)
    {
        tree.ClearSelection();
        foreach (var id in ids) Node(tree, id).IsSelected = true;
    }

    /// <summary>The paragraphs' text of a DOCX, joined by "|".</summary>
    public static string Text(byte[] docx)
    {
        using (var doc = WordprocessingDocument.Open(new MemoryStream(docx), false))
            return string.Join("|", doc.MainDocumentPart.Document.Body.ChildElements.Select(p => p.InnerText));
    }

    /// <summary>Stores a question's stem and options as DOCX, the way the editors do.</summary>
    public static void SetContent(long question, string stem, params string[] answers)
    {
        DbConnect.UpdateWithBin("Update Question Set Question=@0 Where QuestionID=@1", Docx(stem), new object[] { question });
        for (int i = 0; i < answers.Length; i++)
            DbConnect.UpdateWithBin("Update Question Set Answer" + (i + 1) + "=@0 Where QuestionID=@1", Docx(answers[i]), new object[] { question });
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
