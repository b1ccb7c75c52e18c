/*
 * Starts the Windows Forms app: it makes the bundled printhelper.dll answer failed assembly loads,
 * sets visual styles and the en-US culture, logs unhandled UI-thread exceptions, then builds the
 * main form, loads shared settings and runs the message loop. The first command-line argument, if
 * any, goes to the main form as extLogin.
 */
using PmtSoft.Windows.Forms;
using System;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using SelvaRa.Question;

namespace SelvaRa
{
    static class Program
    {
        public static string ExeDir = "";
        public static bool HasCustomAnswer = false;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(params string[] args)
        {
            // Loaded by path from the startup folder before any code that needs its types runs.
            var printHelper = Assembly.LoadFile(Path.Combine(Application.StartupPath, "printhelper.dll"));

            AppDomain.CurrentDomain.AssemblyResolve += (obj, arg) =>
            {
                // The outside libraries are merged into printhelper.dll; a culture's resources are not.
                return new AssemblyName(arg.Name).Name.EndsWith(".resources") ? null : printHelper;
            };
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Fixing both cultures to en-US makes number and date formatting the same on every
            // machine.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
            // Each UI-thread exception is appended to error.txt in the startup folder and its
            // message shown, keeping the app running.
            Application.ThreadException += (s, e) =>
            {
                System.IO.File.AppendAllText(Path.Combine(Application.StartupPath, "error.txt"), $"{e.Exception}");
                MsgBox.Show(e.Exception.Message);
            };
            // extLogin is null when no arguments are given.
            PublicVars.fMain = new FMain()
            {
                extLogin = args.FirstOrDefault()
            };
            ExeDir = Application.ExecutablePath;
            ExeDir = Path.GetDirectoryName(ExeDir);
            PubFuncs.LoadPubVars();
            // Computed once before the form runs, so later changes are not picked up during this
            // session.
            HasCustomAnswer = CustomAnswer.HasCustomAnswer();
            // Any exception that escapes the message loop is caught and discarded, so the process
            // simply ends.
            try
            {
                Application.Run(PublicVars.fMain);
            }
            catch { }
        }
    }

}
