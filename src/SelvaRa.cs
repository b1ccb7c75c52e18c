/*
 * Gathers helpers for a desktop app. NotepadHelper opens Notepad and pushes a caption and text
 * into it. ApprovedForm is a dialog that collects an approval or removal date and person. Config
 * reads and writes key/value settings in an XML file beside the executable. ExternalData loads a
 * table from spreadsheet, dBase, text or XML files and writes a DataTable to an Excel file through
 * OLE DB. Actived must be set before ApprovedForm loads, since Load reads it; a failed lookup in
 * the default settings file calls PubFuncs.ExitApp(false).
 */
using PmtSoft.Data;
using PmtSoft.Windows.Forms;
using System;
using System.Data.OleDb;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using PmtSoft.Utilities.FontConvert;
using System.Management;

namespace SelvaRa
{
    public class NotepadHelper
    {
        [DllImport("user32.dll", EntryPoint = "SetWindowText")]
        private static extern int SetWindowText(IntPtr hWnd, string text);

        [DllImport("user32.dll", EntryPoint = "FindWindowEx")]
        private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int uMsg, int wParam, string lParam);

        /// <summary>
        /// Starts a new Notepad process and, once it is idle, sets its caption and its edit box
        /// text. A null or empty argument leaves that part as Notepad opened it, and a null process
        /// does nothing.
        /// </summary>
        public static void ShowMessage(string message = null, string title = null)
        {
            var proc = Process.Start(new ProcessStartInfo("notepad.exe"));
            if (proc != null)
            {
                // Blocks until Notepad's message loop waits for input, so MainWindowHandle and the
                // Edit child exist before they are used.
                proc.WaitForInputIdle();
                if (!string.IsNullOrEmpty(title))
                    NotepadHelper.SetWindowText(proc.MainWindowHandle, title);

                if (!string.IsNullOrEmpty(message))
                {
                    // Notepad's text area is its first child window of class "Edit".
                    var child = NotepadHelper.FindWindowEx(proc.MainWindowHandle, IntPtr.Zero, "Edit", null);
                    // 0x000C is WM_SETTEXT, which replaces the whole contents of the edit control
                    // with message.
                    NotepadHelper.SendMessage(child, 0x000C, 0, message);
                }
            }
        }
    }

    public class ApprovedForm : FormBase
    {
        private PmtLabel lblDate;
        private PmtLabel lblBy;
        public PmtCustomPicker ApprovedDate;
        public PmtTextBox ApprovedBy;
        /// <summary>
        /// When true before Load runs, the title and labels switch from approval wording ("Duyệt")
        /// to removal wording ("Loại Bỏ").
        /// </summary>
        public bool Actived = false;
        private System.ComponentModel.IContainer components = null;

        public ApprovedForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With a date in the picker, sets SaveOK and closes. With empty picker text it warns and
        /// the dialog stays open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (ApprovedDate.Text != "")
            {
                this.SaveOK = true;
                this.Close();
            }
            else
            {
                // The warning follows the current title, e.g. title "Duyệt" gives "Chọn ngày
                // duyệt!", so the removal wording is used when Actived is set.
                MsgBox.Show("Chọn ngày " + lblTitle.Text.ToLower() + "!", PublicVars.msgTitle,MsgBoxButton.OK,MsgBoxIcon.Warning);
                return;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ApprovedForm_Load(object sender, EventArgs e)
        {
            // The picker ends on DateTime.Now, time part included, though the dd/MM/yyyy format
            // shows only the date.
            this.ApprovedDate.Value = this.ApprovedDate.MaxDate;
            this.ApprovedDate.Value = DateTime.Now;
            if (this.Actived)
            {
                this.lblTitle.Text = "Loại Bỏ";
                this.lblDate.Text = "Ngày loại bỏ";
                this.lblBy.Text = "Người loại bỏ";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the date picker and the person box with their labels, and wires bnOK1 to
        /// button1_Click and bnExit1 to button2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApprovedForm));
            this.ApprovedDate = new PmtCustomPicker();
            this.ApprovedBy = new PmtTextBox();
            this.lblDate = new PmtLabel();
            this.lblBy = new PmtLabel();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new Point(-8, 245);
            // 
            // shadow
            // 
            this.shadow.Size = new Size(403, 20);
            this.shadow.Text = "Duyệt";
            // 
            // images
            // 
            this.images.ImageStream = ((ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "");
            this.images.Images.SetKeyName(1, "");
            this.images.Images.SetKeyName(2, "");
            this.images.Images.SetKeyName(3, "");
            this.images.Images.SetKeyName(4, "");
            this.images.Images.SetKeyName(5, "");
            this.images.Images.SetKeyName(6, "");
            this.images.Images.SetKeyName(7, "");
            this.images.Images.SetKeyName(8, "");
            this.images.Images.SetKeyName(9, "");
            this.images.Images.SetKeyName(10, "");
            this.images.Images.SetKeyName(11, "");
            this.images.Images.SetKeyName(12, "");
            this.images.Images.SetKeyName(13, "");
            this.images.Images.SetKeyName(14, "");
            this.images.Images.SetKeyName(15, "");
            this.images.Images.SetKeyName(16, "");
            this.images.Images.SetKeyName(17, "");
            this.images.Images.SetKeyName(18, "");
            this.images.Images.SetKeyName(19, "");
            this.images.Images.SetKeyName(20, "");
            this.images.Images.SetKeyName(21, "");
            this.images.Images.SetKeyName(22, "");
            this.images.Images.SetKeyName(23, "");
            this.images.Images.SetKeyName(24, "");
            this.images.Images.SetKeyName(25, "");
            this.images.Images.SetKeyName(26, "");
            this.images.Images.SetKeyName(27, "");
            this.images.Images.SetKeyName(28, "");
            this.images.Images.SetKeyName(29, "");
            this.images.Images.SetKeyName(30, "");
            this.images.Images.SetKeyName(31, "");
            this.images.Images.SetKeyName(32, "");
            // 
            // bnExit1
            // 
            this.bnExit1.FlatAppearance.BorderSize = 0;
            this.bnExit1.Location = new Point(307, 264);
            this.bnExit1.Click += new EventHandler(this.button2_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new Point(229, 264);
            this.bnOK1.Click += new EventHandler(this.button1_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new Size(413, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new Point(0, 273);
            this.stInfo.Size = new Size(413, 24);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 293;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new Size(403, 20);
            this.lblTitle.Text = "Duyệt";
            // 
            // ApprovedDate
            // 
            this.ApprovedDate.CustomFormat = "dd/MM/yyyy";
            this.ApprovedDate.CustomText = "";
            this.ApprovedDate.Format = DateTimePickerFormat.Custom;
            this.ApprovedDate.Location = new Point(145, 73);
            this.ApprovedDate.Name = "ApprovedDate";
            this.ApprovedDate.Size = new Size(118, 20);
            this.ApprovedDate.TabIndex = 2;
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.Font = new Font("Tahoma", 8F);
            this.ApprovedBy.ForeColor = Color.Navy;
            this.ApprovedBy.Location = new Point(145, 157);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Size = new Size(200, 20);
            this.ApprovedBy.TabIndex = 3;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new Font("Tahoma", 8F);
            this.lblDate.FontShadow = Color.Transparent;
            this.lblDate.ForeColor = Color.Navy;
            this.lblDate.Location = new Point(48, 77);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(63, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Ngày duyệt";
            // 
            // lblBy
            // 
            this.lblBy.AutoSize = true;
            this.lblBy.Font = new Font("Tahoma", 8F);
            this.lblBy.FontShadow = Color.Transparent;
            this.lblBy.ForeColor = Color.Navy;
            this.lblBy.Location = new Point(48, 160);
            this.lblBy.Name = "lblBy";
            this.lblBy.Size = new Size(66, 13);
            this.lblBy.TabIndex = 5;
            this.lblBy.Text = "Người duyệt";
            // 
            // ApprovedForm
            // 
            this.AllowSizing = false;
            this.ClientSize = new Size(413, 297);
            this.Controls.Add(this.ApprovedDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.ApprovedBy);
            this.Controls.Add(this.lblBy);
            this.Name = "ApprovedForm";
            this.Load += new EventHandler(this.ApprovedForm_Load);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.lblBy, 0);
            this.Controls.SetChildIndex(this.ApprovedBy, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.ApprovedDate, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    public class Config
    {
        public const string ProductName = "SELVARA";
        public const string REG_KEY = @"CLSID\E9337934-7AA2-46A8-BEF9-1C59DBB3F865";
        public static bool CheckedKey = false;
        public static bool UseSD = false;

        /// <summary>
        /// Loads the whole settings XML and sorts its first table's view on the key column. It
        /// overwrites the value of the first row whose key equals param, then writes the file back.
        /// No new key is ever added: a missing key makes FindRows return an empty array, so [0]
        /// throws. That, a missing file or a failed write all reach ExitApp(false).
        /// </summary>
        public static void WriteSetting(string param, string val)
        {
            var dstable = new DataSet();
            DataView dsView = null;
            DataRowView v1 = null;
            try
            {
                // The settings file is the executable path plus ".xml", e.g.
                // C:\App\SelvaRa.exe.xml.
                dstable.ReadXml(Application.ExecutablePath + ".xml");
                dsView = dstable.Tables[0].DefaultView;
                dsView.Sort = "key";
                v1 = dsView.FindRows(param)[0];
                v1["value"] = val;
                dstable.WriteXml(Application.ExecutablePath + ".xml");
            }
            catch (Exception ex)
            {
                PubFuncs.ExitApp(false);
            }
        }

        public static string ReadSetting(string param)
        {
            return ReadSetting(param, "");
        }

        /// <summary>
        /// Looks the key up the same way and returns its value as text. With file empty, any
        /// failure calls ExitApp(false). With a named file, a failure returns an empty string
        /// instead.
        /// </summary>
        public static string ReadSetting(string param,string file)
        {
            var dstable = new DataSet();
            DataView dsView = null;
            DataRowView v1 = null;
            try
            {
                if (file == "")
                    dstable.ReadXml(Application.ExecutablePath + ".xml");
                else
                    dstable.ReadXml(file);
                dsView = dstable.Tables[0].DefaultView;
                dsView.Sort = "key";
                v1 = dsView.FindRows(param)[0];
                return v1["value"].ToString();
            }
            catch
            {
                if(file=="")
                PubFuncs.ExitApp(false);
            }
            return "";
        }

        public static int ReadIntSetting(string param)
        {
            // Goes through Convert.ToInt16, so the value must lie in -32768..32767; "40000" or an
            // empty value throws instead of returning.
            return Convert.ToInt16(ReadSetting(param));
        }

        public static float ReadFloatSetting(string param)
        {
            // Convert.ToSingle parses with the current culture, so whether "1,5" or "1.5" reads as
            // one and a half depends on the machine's locale.
            return Convert.ToSingle(ReadSetting(param));
        }

        public static string ReadStrSetting(string param)
        {
            return ReadSetting(param);
        }

        /// <summary>
        /// Returns Base64 of 0 to 99 cryptographic random bytes. The length comes from a Random
        /// seeded with 10, so it is the same on every call. A length of 0 gives an empty string.
        /// </summary>
        public static string RandString()
        {
            var r = new Random(10);
            int len = r.Next(100);
            var rp = new RNGCryptoServiceProvider();
            byte[] ret = new byte[len];
            rp.GetBytes(ret);
            return Convert.ToBase64String(ret);
        }

        public static string ToCmp(string sRand)
        {
            // Reverses the text and appends "True", e.g. "ab3" becomes "3baTrue". Null input
            // throws here.
            char[] s = sRand.ToCharArray();
            Array.Reverse(s);
            string str = new string(s);
            return str+"True" ;
        }
    }
    public class ExternalData
    {
        /// <summary>
        /// Builds an OLE DB connection string for a file path. Null gives null. .xls and .xlsx get
        /// the ACE 12 Excel provider and .dbf the VFP provider, each keeping the full path.
        /// </summary>
        public static string GetProviderString(string path, string tieude = "YES")
        {

            string provider =
            "Provider=Microsoft.ACE.OLEDB.4.0;Extended Properties=\"text;HDR="+tieude+";FMT=Delimited(,)\";Data Source=";
            if (path == null)
                return null;
            // Takes the part after the last backslash. A path with no backslash is kept whole
            // because LastIndexOf returns -1.
            string file = path.Substring(path.LastIndexOf('\\') + 1);
            // A dot at index 0, as in a name like ".csv", counts as no extension.
            if (file.LastIndexOf('.') > 0)
            {
                string extent = file.Substring(file.LastIndexOf('.')).ToLower();
                switch (extent)
                {
                    case ".xls":
                    case ".xlsx":
                        provider =
                        "Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties=\"Excel 12.0 Xml;HDR=" + tieude + "\";Data Source=";
                        break;
                    case ".dbf":
                        provider =
                        "Provider=VFPOLEDB.1;Mode=ReadWrite|Share Deny None;Collating Sequence=MACHINE;Data Source=";
                        break;
                    default:
                        // Any other extension, and a name without one, uses the text provider,
                        // whose Data Source is a folder. The path is cut after its last backslash,
                        // e.g. C:\data\a.csv becomes C:\data\.
                        path = path.Substring(0, path.LastIndexOf('\\') + 1);
                        break;
                }
            }
            else
            {
                path = path.Substring(0, path.LastIndexOf('\\') + 1);
            }
            return provider + path;
        }
        /// <summary>
        /// Reads the first table of a file into a DataTable. The extension picks the provider. .csv
        /// keeps the full path here, and any extension not listed falls back to the folder form.
        /// </summary>
        public static DataTable ReadData(string path, string tieude = "YES")
        {
            string provider =
            "Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties=\"text;HDR="+tieude+ ";FMT=Delimited(,)\";Data Source=";
            string file = path.Substring(path.LastIndexOf('\\') + 1);

            string extent = null;
            OleDbConnection con;
            if (file.LastIndexOf('.') > 0)
            {
                extent = file.Substring(file.LastIndexOf('.')).ToLower();
                switch (extent)
                {
                    case ".xls":
                    case ".xlsx":
                        provider =
                        "Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties=\"Excel 12.0 Xml;HDR="+tieude+"\";Data Source=";
                        break;
                    case ".dbf":
                        provider =
                        "Provider=VFPOLEDB.1;Mode=ReadWrite|Share Deny None;Collating Sequence=MACHINE;Data Source=";
                        break;
                    case ".csv":
                        provider =
                        "Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties=\"text;HDR="+tieude+";FMT=Delimited(,)\";Data Source=";
                        break;
                    // XML skips OLE DB: the first table the DataSet infers is returned, or null if
                    // none.
                    case ".xml":
                        var ds = new DataSet();
                        ds.ReadXml(path);
                        if (ds.Tables.Count > 0)
                            return ds.Tables[0];
                        return null;
                    default:
                        path = path.Substring(0, path.LastIndexOf('\\') + 1);
                        break;
                }

            }

            con = new OleDbConnection(provider + path);
            // A path ending in a backslash comes from the folder case and skips the open and
            // schema lookup. file still holds the file name, which becomes the table, e.g. Select
            // * From [a.txt] over C:\data\.
            if (!path.EndsWith("\\"))
            {
                try
                {
                    con.Open();
                }
                catch (OleDbException ex)
                {
                    try
                    {
                        // Only .xls gets a second attempt, on a fresh connection with the ACE 12
                        // Excel string.
                        if (extent == ".xls")
                        {
                            provider =
                                "Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties=\"Excel 12.0 Xml;HDR=" + tieude + "\";Data Source=" + path;
                            con = new OleDbConnection(provider);
                            con.Open();
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
                catch
                {
                    throw;
                }

                con.Close();
                // Outside dBase, the table read is the first one the provider lists, e.g. a
                // workbook's first sheet; a source with no tables returns null. For .dbf the file
                // name itself is the table.
                if (extent != ".dbf")
                {
                    if (con.State != ConnectionState.Open)
                        con.Open();
                    DataTable data = con.GetSchema("Tables");
                    if (data.Rows.Count == 0)
                        return null;
                    file = data.Rows[0]["TABLE_NAME"].ToString();
                }
                else
                    file = path.Substring(path.LastIndexOf('\\') + 1);
            }

            try
            {
                // Fill opens a closed connection and closes it again afterwards, but leaves an
                // already open connection open.
                OleDbDataAdapter cmd = new OleDbDataAdapter("Select * From [" + file + "]", con);
                DataTable ds = new DataTable();
                cmd.Fill(ds);
                return ds;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        public ExternalData()
        {

        }
        /// <summary>
        /// tableCode is static and starts as UTF-8, so this constructor changes the encoding shared
        /// by every ExternalData.
        /// </summary>
        public ExternalData(Encoding encode)
        {
            tableCode = encode;
        }

        /// <summary>
        /// Writes data as a new sheet in an Excel file through OLE DB. It creates a table named
        /// after the file, then inserts every row.
        /// </summary>
        public static void ToExcel(DataTable data, string filePath)
        {
            try
            {
                FileInfo f = new FileInfo(filePath);
                // The table name is the file name without its extension, e.g. report.xls gives
                // report.
                string table = f.Name.Replace(f.Extension, "");
                // Above 65535 rows an .xls path gets "x" appended, but the table name is already
                // fixed.
                if (f.Extension.ToLower() == ".xls" && data.Rows.Count >65535)
                {
                    filePath += "x";
                }
                // An existing file is deleted first, so each export starts from a new workbook.
                if(File.Exists(filePath))File.Delete(filePath);
                OleDbConnection conn = new OleDbConnection
                    ("Provider=Microsoft.ACE.OLEDB.4.0;Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\";Data Source=" + filePath);
                string createCmd = "";
                string insertCmd = "";
                string insertParam = "";
                foreach (DataColumn dc in data.Columns)
                {
                    // byte[] and Guid columns are left out. int maps to int, DateTime to datetime,
                    // and everything else to varchar(255). E.g. Id int, Name string and Photo
                    // byte[] give "[Id] int,[Name] varchar(255)" and "Values(?,?)".
                    if (dc.DataType != typeof(byte[]) && dc.DataType != typeof(Guid))
                    {
                        string colType = " varchar(255)";
                        if (dc.DataType == typeof(int))
                            colType = " int";
                        else if (dc.DataType == typeof(DateTime))
                            colType = " datetime";
                        createCmd += string.Format(",[{0}]{1}", dc.ColumnName, colType);
                        insertCmd += ",[" + dc.ColumnName + "]";
                        insertParam += ",?";
                    }
                }
                // Strips the leading commas. With no exportable column, nothing is created and the
                // method returns.
                if (createCmd.Length > 1)
                {
                    createCmd = createCmd.Substring(1);
                    insertCmd = insertCmd.Substring(1);
                    insertParam = insertParam.Substring(1);
                }
                else return;
                OleDbDataAdapter adapter = new OleDbDataAdapter(
                    string.Format("Create Table [{0}]({1})",
                    table, createCmd), conn);
                // Fill executes the Create Table statement, which creates the sheet the inserts
                // target.
                adapter.Fill(new DataSet());
                adapter.TableMappings.Add(table, table);
                adapter.InsertCommand = new OleDbCommand(
                    string.Format("Insert Into [{2}] ({0}) Values({1})",
                    insertCmd, insertParam, table), conn);
                foreach (DataColumn dc in data.Columns)
                {
                    if (dc.DataType != typeof(byte[]) && dc.DataType != typeof(Guid))
                    {
                        adapter.TableMappings[0].ColumnMappings.Add(
                            new System.Data.Common.DataColumnMapping(dc.ColumnName, dc.ColumnName));
                        // OLE DB binds ? markers by position, so parameters are added in the same
                        // column order as insertCmd. Each takes its value from the row column of
                        // the same name.
                        adapter.InsertCommand.Parameters.Add(new OleDbParameter(dc.ColumnName,
                            OleDbType.LongVarWChar, 0, dc.ColumnName));
                    }
                }
                foreach (DataRow dr in data.Rows)
                {
                    // SetAdded makes Update send an insert for every row. Rows already Added are
                    // left as they are, and it changes the row states of the caller's table.
                    if (dr.RowState == DataRowState.Modified) dr.AcceptChanges();
                    if (dr.RowState == DataRowState.Unchanged) dr.SetAdded();
                }
                // Runs InsertCommand once for each row now marked Added.
                adapter.Update(data);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so the caller gets no sign that
                // the export failed.
                MsgBox.Show(ex.Message, PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
            }
            finally
            {
            }
        }

        void grid_PreRender(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaves header rows alone and puts an apostrophe before the text of every other cell,
        /// e.g. 0123 becomes '0123.
        /// </summary>
        void grid_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
        {
            if(e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Header)return;
            foreach (System.Web.UI.WebControls.TableCell cell in e.Item.Cells)
            {

                cell.Text = "'" + cell.Text;
            }
        }
        static Encoding tableCode = Encoding.UTF8;
    }

    
}
