/*
 * A user control that drives a Word application through COM interop. It creates the application on
 * load, opens a document chosen by Navigate or LoadDocument, exposes the application and document,
 * and saves and closes them. A static flag shared by all instances lets the control's own document
 * closes pass the OnClose handler, which otherwise cancels any close. The application must exist,
 * through Load or PreActivate, before LoadDocument or Navigate is called.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace SelvaRa.WordApp
{
    public partial class WordControl : UserControl
    {
        /// <summary>
        /// Win32 functions that act on windows by handle.
        /// </summary>
        [DllImport("user32.dll")]
        static public extern int FindWindow(string strclassName, string strWindowName);
        [DllImport("user32.dll")]
        static private extern int SetParent(int hWndChild, int hWndNewParent);
        [DllImport("user32.dll")]
        static private extern bool SetWindowPos(int hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
        [DllImport("user32.dll")]
        static private extern bool MoveWindow(int hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);
        const int SWP_NOMOVE = 0X2;		
        const int SWP_NOSIZE = 1;		
        const int SWP_NOZORDER = 0X4;	
        const int SWP_DRAWFRAME = 0X20;	

        /// <summary>
        /// Handle of the window moved on resize; zero turns the move off. It is static, so all
        /// instances share it.
        /// </summary>
        static public int wordWnd = 0;

        #region Events
        /// <summary>
        /// CloseControl runs whether or not disposing is true, before components are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            CloseControl();
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Overall Lib
        public event System.EventHandler AfterRunWord;
        private Microsoft.Office.Interop.Word.Document document= null;
        public string TemplateFileName = "";
        private Microsoft.Office.Interop.Word.ApplicationClass wd = null;
        #endregion

        #region Form Regioned Controls
        private System.ComponentModel.Container components = null;
        public WordControl()
        {
            InitializeComponent();
            this.Load += new EventHandler(WordControl_Load);
        }

        /// <summary>
        /// Creates the Word application once; later calls keep the existing one.
        /// </summary>
        public void PreActivate()
        {
            if (wd == null)
                wd = new Microsoft.Office.Interop.Word.ApplicationClass();
        }

        private void WordControl_Load(object sender, EventArgs e)
        {
            PreActivate();
        }

        public WordControl(IContainer components) : this()
        {}

        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.Name = "WinWordControl";
            this.Size = new System.Drawing.Size(440, 336);
            this.Resize += new System.EventHandler(this.OnResize);
        }
        #endregion

        #region Constructor and Destructor
        /// <summary>
        /// Sets the shared flag so OnClose lets the closes through, then closes all open documents
        /// with the first argument true so changes are saved. It then drops the application
        /// reference. Every error is swallowed, and wd becomes null even if RestoreWord throws.
        /// </summary>
        public void CloseControl()
        {
            try
            {
                deactivateevents = true;
                System.Object save = false;
                System.Object save1 = true;
                if (wd != null)
                {
                    try
                    {
                        wd.Documents.Close(ref save1, ref save, ref save);
                    }
                    catch { }
                }
                try
                {
                    RestoreWord();
                }
                catch { }
                finally
                {
                    wd = null;
                }
                deactivateevents = false;
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Static, so while one instance closes or loads documents, closes also pass in every other
        /// instance.
        /// </summary>
        private static bool deactivateevents= false;
        /// <summary>
        /// Cancels any document close unless the control itself is closing or loading documents.
        /// </summary>
        private void OnClose(Microsoft.Office.Interop.Word.Document doc, ref bool cancel)
        {
            if (!deactivateevents)
            {
                cancel = true;
            }        
        }
        private void OnOpenDoc(Microsoft.Office.Interop.Word.Document doc)
        {}
        private void OnNewDoc(Microsoft.Office.Interop.Word.Document doc)
        {}
        /// <summary>
        /// Closes the current document, saving changes, and deletes the working file named in
        /// TemplateFileName; failures are ignored.
        /// </summary>
        private void OnQuit()
        {
            try
            {
                System.Object saveChanges = true;
                System.Object no = false;
                oWordDoc.Close(ref saveChanges, ref no, ref no);
                System.IO.File.Delete(TemplateFileName);
            }
            catch{}
        }

        /// <summary>
        /// Font size of the last character of the most recently loaded document. It is static, so
        /// all instances share it.
        /// </summary>
        public static float WordFontSize= 12.0F;
	
        /// <summary>
        /// When a document is already loaded, closes all open documents without saving, then opens
        /// the file. The Word version string is compared as text with "11": "12.0" sorts after it
        /// and uses Open, while "10.0" sorts before it and uses OpenOld. Parent must be set because
        /// it is focused afterward. AfterRunWord fires with null event args once the document is
        /// open.
        /// </summary>
        public void LoadDocument(string t_filename)
        {
            deactivateevents = true;
            Object missing = System.Reflection.Missing.Value;
            Object readOnly = false;
            Object OFileFormat= Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;
            Object FileName = t_filename;
            if (document != null)
            {
                try
                {
                    object no = false;
                    wd.Documents.Close(ref no, ref no, ref no);
                }
                catch { }
            }
            if (wd.Version.CompareTo("11") > 0)
            {
                document = wd.Documents.Open(ref FileName, ref missing, ref readOnly, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref OFileFormat,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            }
            else
                document = wd.Documents.OpenOld(ref FileName, ref missing, ref readOnly, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref OFileFormat);
            TemplateFileName = t_filename;
            Parent.Focus();
            deactivateevents = false;
            if (document != null)
            {
                Microsoft.Office.Interop.Word.Range range= document.Content;
                // Narrow the range to the last character so its font size is read.
                range.Start = range.End - 1;
                WordFontSize = range.Font.Size;
                if(AfterRunWord!=null)AfterRunWord(this, null);
            }
        }

        public void RestoreWord()
        {
        }
        private void OnResize(object sender, EventArgs e)
        {
            if (wordWnd != 0) MoveWindow(wordWnd, 0, -33, this.Bounds.Width + 10, this.Bounds.Height + 57, true);
        }

        public Microsoft.Office.Interop.Word.Application oWordApp { get { return wd; } }

        /// <summary>
        /// Returns the loaded document, otherwise Word's active document. If there is none, or the
        /// application is missing, the exception is caught and null is returned.
        /// </summary>
        public Microsoft.Office.Interop.Word.Document oWordDoc {
            get
            {
                if (document != null) return document;
                else try
                {
                    return wd.ActiveDocument;
                }
                catch
                {
                    return null;
                }
                
            }
        }

        /// <summary>
        /// A missing file with an absolute path such as "C:\x.doc" is replaced by a fresh copy of
        /// Blank.doc. A missing file, or any path without ":\", goes through GetNewDocument as a
        /// template name, so an existing relative path is copied too. Only an existing absolute
        /// path is used as given. The file is loaded only when it ends in ".doc" in any letter
        /// case, so a ".docx" path is recorded but not opened.
        /// </summary>
        public void Navigate(string uRL)
        {
            if (!System.IO.File.Exists(uRL) && uRL.IndexOf(":\\") > 0)
                uRL = WordCommon.GetNewDocument();
            else if (!System.IO.File.Exists(uRL) || uRL.IndexOf(":\\") < 0) uRL = WordCommon.GetNewDocument(uRL);
            TemplateFileName = uRL;
            if (uRL.ToLower().LastIndexOf(".doc") == uRL.Length - 4)
            {
                LoadDocument(uRL);
            }
        }
        /// <summary>
        /// Saves the current document in Word document format with the options below. It returns
        /// false instead of throwing on any error, including when no document is open.
        /// </summary>
        public bool SaveAs(Object filename)
        {
            object missing = System.Reflection.Missing.Value;
            object OFileFormat = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;
            object LLockComments = false, LAddToRecentFiles = true, LReadOnlyRecommended = false, LEmbedTrueTypeFonts = false, LSaveNativePictureFormat = true;
            object LSaveFormsData = true, LSaveAsAOCELetter = false, LInsertLineBreaks = false,
                LEncoding = Microsoft.Office.Core.MsoEncoding.msoEncodingUSASCII;
            object LAllowSubstitutions = false, LAddBiDiMarks = false;
            object LLineEnding = Microsoft.Office.Interop.Word.WdLineEndingType.wdCRLF;
            try
            {
                oWordDoc.SaveAs(ref filename, ref OFileFormat, ref LLockComments, ref missing, ref LAddToRecentFiles, ref missing,
                    ref LReadOnlyRecommended, ref LEmbedTrueTypeFonts, ref LSaveNativePictureFormat, ref LSaveFormsData, ref LSaveAsAOCELetter, 
                    ref LEncoding, ref LInsertLineBreaks, ref LAllowSubstitutions, ref LLineEnding, ref LAddBiDiMarks);
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Quits Word without saving and releases the COM object; a failure in either step is
        /// ignored.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                object saveChanges = false;
                object missing = Type.Missing;
                wd.Quit(ref saveChanges, ref missing, ref missing);
            }
            catch { }
            try
            {
                Marshal.ReleaseComObject(wd);
            }
            catch { }
        }
    }
}
