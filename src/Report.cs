/*
 * Builds and shows reports with the PerpetuumSoft reporting engine. Each Show method loads an .rst
 * template from DocPath through LoadReport, which also writes the two organisation names into the
 * cq1 and cq2 boxes of groupHeader1. The Show method then fetches rows through DbConnect,
 * sometimes reshapes template controls, and registers the result in rpt.DataSources. ShowTemplate
 * then either opens the designer or prepares the report and shows a maximised modal preview. A
 * single ReportGenerator held in rpt is reused by every call, so LoadReport must run before any
 * control or data source is touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using MsgBox = PmtSoft.Windows.Forms.MsgBox;

using System.Windows.Forms;
using System.Drawing.Design;
using System.Data;
using System.Drawing;

using PerpetuumSoft.Reporting.View;
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.DOM;
using PerpetuumSoft.Reporting.Export.Pdf;
using PerpetuumSoft.Reporting.Export.Excel;
using PerpetuumSoft.Reporting.Export.Rtf;
using TextBox = PerpetuumSoft.Reporting.DOM.TextBox;
using Unit = PerpetuumSoft.Framework.Drawing.Unit;


namespace SelvaRa
{
    public class Report
    {
        /// <summary>
        /// Shared generator. LoadReport or InitReportEngine creates it, and every LoadReport call
        /// replaces its template.
        /// </summary>
        private ReportGenerator rpt;
        private PdfExportFilter pdfFilter;
        private ExcelExportFilter xlsFilter;
        private RtfExportFilter rtfFilter;
        /// <summary>
        /// Set once rpt has been created, so neither LoadReport nor InitReportEngine builds a
        /// second generator.
        /// </summary>
        private bool bIsInit;
        private string tenCQCQ = "";
        private string tenCQSD = "";
        /// <summary>
        /// Folder holding the .rst templates. LoadReport joins it directly to the template name, so
        /// it must end with a backslash.
        /// </summary>
        private string docPath = Program.ExeDir + "\\Reports\\";
        private bool isDesignView = false;

        public Report()
        {
            this.bIsInit = false;
            this.pdfFilter = new PdfExportFilter();
            this.pdfFilter.EmbedFonts = true;
            // 0x4b is 75 and 0x60 is 96.
            this.pdfFilter.ImageQuality = 0x4b;
            this.pdfFilter.ImageResolution = 0x60;
            this.pdfFilter.KeepOriginalImageResolutionAndQuality = true;
            this.xlsFilter = new ExcelExportFilter();
            this.xlsFilter.Accuracy = 10f;
            this.xlsFilter.ExportMode = ExportMode.Recommended;
            this.rtfFilter = new RtfExportFilter();
            this.rtfFilter.Accuracy = 10f;
            // The names are copied from PublicVars only here. Later changes to PublicVars reach
            // the headers only if these properties are set again.
            this.TenCQCQ = PublicVars.RegCoName1;
            this.TenCQSD = PublicVars.RegCoName2;
        }
        /// <summary>
        /// Text that LoadReport writes into the cq1 box of every template.
        /// </summary>
        public string TenCQCQ
        {
            get { return tenCQCQ; }
            set { tenCQCQ = value; }
        }

        /// <summary>
        /// Text that LoadReport writes into the cq2 box of every template.
        /// </summary>
        public string TenCQSD
        {
            get { return tenCQSD; }
            set { tenCQSD = value; }
        }

        public string DocPath
        {
            get { return docPath; }
            // Adds a trailing backslash, so "C:\R" becomes "C:\R\". An empty value stays empty and
            // template names are then passed unchanged.
            set { docPath = value;
                if (docPath != "" && docPath[docPath.Length - 1] != '\\') docPath += "\\";
            }
        }

        /// <summary>
        /// When true, ShowTemplate opens the designer instead of a preview.
        /// </summary>
        public bool IsDesignView
        {
            get { return isDesignView; }
            set { isDesignView = value; }
        }

        //<< Bao cáo thông kê ngân hàng
        public void Report1(string d1, string d2)
        {
            // Type "1" passes an empty sublist and uses the TkNnganhang1.rst template.
            ShowReport("1", d1, d2, "");
        }

        public void Report2(string d1, string d2, string lstSub)
        {
            ShowReport("2", d1, d2, lstSub);
        }

        public void ShowReport(string type, string d1, string d2, string lstSub)
        {
            // Any type other than "1" is treated as "2". The template is therefore always
            // TkNnganhang1.rst or TkNnganhang2.rst.
            if (type != "1") type = "2";
            // Removes the blank mask text "  /  /  ", so an untouched date field becomes "". This
            // empty string is still sent to the procedure, not DBNull.
            d1 = d1.Replace("  /  /  ", "").Trim();
            d2 = d2.Replace("  /  /  ", "").Trim();
            this.LoadReport("TkNnganhang" + type + ".rst");
            // LoadReport leaves Template null when loading fails, so nothing else runs.
            if (rpt.Template == null) return;

            GroupHeader gh = (GroupHeader)rpt.Template.Pages[0].ControlByName("groupHeader1");
            // Text box whose template text gets the date range appended, but only for type "2".
            TextBox tb = (TextBox)gh.ControlByName("ngay");

            DataTable tb1;
            if (type == "1")
            {
                tb1 = ThongKe1(d1, d2);
            }
            else
            {

                tb1 = ThongKe2(d1, d2, lstSub);
                // Sorts the default view by subid, then grpid.
                tb1.DefaultView.Sort = "subid,grpid";

                if (lstSub != null)
                {
                    // DateTime.Parse uses the current culture. The output has no leading zeros, so
                    // day 5 of month 3 prints as "5/3/" followed by the year.
                    if (d1 != "" || d2 != "")
                    {
                        if (d1 != "")
                        {
                            DateTime dt1 = DateTime.Parse(d1);
                            tb.Text = tb.Text + " Từ " + dt1.Day.ToString() + "/" + dt1.Month.ToString() + "/" + dt1.Year.ToString();
                        }

                        if (d2 != "")
                        {
                            DateTime dt1 = DateTime.Parse(d2);
                            tb.Text = tb.Text + " Đến " + dt1.Day.ToString() + "/" + dt1.Month.ToString() + "/" + dt1.Year.ToString();
                        }
                    }
                    else
                        tb.Visible = false;
                }
                else
                    tb.Visible = false;
            }
            // The table name is the key the template uses to bind the data.
            rpt.DataSources.Add(tb1.TableName, tb1);
            this.ShowTemplate();
        }
        /// <summary>
        /// Calls Proc_TKNganHang with positional parameters. Only a null from, to or sublist
        /// becomes DBNull; empty strings are sent as they are. A non-null sublist is converted with
        /// ExtUtil.ToIdParam, and this includes the "" that ThongKe1 passes.
        /// </summary>
        private DataTable ThongKe(string type, object from, object to, object sublist)
        {
            return DbConnect.Select("exec Proc_TKNganHang @type=@0,@from=@1,@to=@2,@sub=@3",
                type, from ?? DBNull.Value, to ?? DBNull.Value, sublist==null ? DBNull.Value : ExtUtil.ToIdParam(sublist.ToString()));
        }

        public DataTable ThongKe1(string from, string to)
        {
            return ThongKe("1", from, to, "");
        }

        public DataTable ThongKe2(string from, string to, string sublist)
        {
            return ThongKe("2", from, to, sublist);
        }

        //<< Báo cáo phần thi
        public DataTable SampleReport(string sqlFunc, string filter)
        {
            // The filter is appended right after the function call, so it must be empty or start
            // with a space, for example " Where ...".
            return SqlExec(sqlFunc, filter);
        }

        public void ShowTTDeMau(string filter)
        {
            this.LoadReport("TTDeMau.rst");
            DataSet ds = this.TTDeMau(filter);

            rpt.DataSources.Add(ds.DataSetName, ds); //Add DataSource 
            this.ShowTemplate();
        }
        /// <summary>
        /// Returns DataSet "ds". The first table comes from func_TTDeMau and is named "Table"; the
        /// second comes from SamplePaper and is named "parent". Both use the same filter.
        /// </summary>
        public DataSet TTDeMau(string filter)
        {
            DataSet sds = new DataSet("ds");
            sds.Tables.Add(this.SampleReport("dbo.func_TTDeMau()", filter));
            DataTable tb = DbConnect.Select("Select * From SamplePaper" + filter);
            tb.TableName = "parent";
            sds.Tables.Add(tb);

            // Adding the relation also creates constraints. Duplicate PaperID values, or papid
            // values with no matching parent row, make this call throw.
            sds.Relations.Add(tb.Columns["PaperID"], sds.Tables[0].Columns["papid"]);

            return sds;
        }


        public void ShowDSDeMau(string filter)
        {
            this.LoadReport("DSDeMau.rst");
            DataTable tb = this.DSDeMau(filter);

            rpt.DataSources.Add(tb.TableName, tb); //Add DataSource 
            this.ShowTemplate();
        }
        public DataTable DSDeMau(string filter)
        {
            return this.SqlExec("dbo.func_DSDeMau()", filter);
        }

        //<<thong ke ma tran 
        private void RemoveText(Page p, int to)
        {
            int from;
            int a;
            bool vis;

            if (to > 5)
            {
                from = 7;
                vis = true;
                a = 9 - to;
            }
            else
            {
                a = 5 - to;
                from = to + 1;
                to = 5;
                vis = false;
            }

            // Converts a*2 centimetres into the engine's internal units. Only the X part is used,
            // as a horizontal shift.
            float delta = (float)(new PerpetuumSoft.Framework.Drawing.Vector(a * 2, 0).ConvertUnits(Unit.Centimeter, Unit.InternalUnit)).X;

            TextBox tb;
            tb = (TextBox)p.ControlByName("c");
            // Box "c" shrinks by delta, and the trailing boxes below move left by the same amount,
            // so the layout stays closed up.
            tb.Size = new PerpetuumSoft.Framework.Drawing.Vector(tb.Size.X - delta, tb.Size.Y);
            tb = (TextBox)p.ControlByName("c01");
            tb.Location = new PerpetuumSoft.Framework.Drawing.Vector(tb.Location.X - delta, tb.Location.Y);
            tb = (TextBox)p.ControlByName("c02");
            tb.Location = new PerpetuumSoft.Framework.Drawing.Vector(tb.Location.X - delta, tb.Location.Y);
            tb = (TextBox)p.ControlByName("c0");
            tb.Location = new PerpetuumSoft.Framework.Drawing.Vector(tb.Location.X - delta, tb.Location.Y);

            tb = (TextBox)p.ControlByName("h01");
            tb.Location = new PerpetuumSoft.Framework.Drawing.Vector(tb.Location.X - delta, tb.Location.Y);
            tb = (TextBox)p.ControlByName("h02");
            tb.Location = new PerpetuumSoft.Framework.Drawing.Vector(tb.Location.X - delta, tb.Location.Y);

            tb = (TextBox)p.ControlByName("f01");
            tb.Location = new PerpetuumSoft.Framework.Drawing.Vector(tb.Location.X - delta, tb.Location.Y);
            tb = (TextBox)p.ControlByName("f02");
            tb.Location = new PerpetuumSoft.Framework.Drawing.Vector(tb.Location.X - delta, tb.Location.Y);

            tb = (TextBox)p.ControlByName("d01");
            tb.Location = new PerpetuumSoft.Framework.Drawing.Vector(tb.Location.X - delta, tb.Location.Y);
            tb = (TextBox)p.ControlByName("d02");
            tb.Location = new PerpetuumSoft.Framework.Drawing.Vector(tb.Location.X - delta, tb.Location.Y);

            // Uses the adjusted from and to: the hidden tail up to 5 for small counts, or columns
            // 7 upward for large ones.
            for (int i = from; i <= to; i++)
            {
                tb = (TextBox)p.ControlByName("c" + i.ToString() + "1");
                tb.Visible = vis;
                tb = (TextBox)p.ControlByName("c" + i.ToString() + "2");
                tb.Visible = vis;
                tb = (TextBox)p.ControlByName("c" + i.ToString());
                tb.Visible = vis;
                tb = (TextBox)p.ControlByName("h" + i.ToString() + "1");
                tb.Visible = vis;
                tb = (TextBox)p.ControlByName("h" + i.ToString() + "2");
                tb.Visible = vis;
                tb = (TextBox)p.ControlByName("f" + i.ToString() + "1");
                tb.Visible = vis;
                tb = (TextBox)p.ControlByName("f" + i.ToString() + "2");
                tb.Visible = vis;
                tb = (TextBox)p.ControlByName("d" + i.ToString() + "1");
                tb.Visible = vis;
                tb = (TextBox)p.ControlByName("d" + i.ToString() + "2");
                tb.Visible = vis;
            }

        }
        public void ShowTKMTDeMau(string paper)
        {
            // Does nothing for a null or empty paper id, or when no matrix row exists.
            if (paper == null || paper == "") return;
            DataTable tb = DbConnect.Select("Select * From SamplePaperMatrix0 Where PaperID=@0",paper);
            if (tb.Rows.Count == 0)
                return;

            // NumberOfRange must hold an int, or the unboxing cast throws. More than 5 ranges
            // selects the wider template.
            int i = (int)tb.Rows[0]["NumberOfRange"];
            if (i > 5)
                this.LoadReport("MTrDeMau2.rst");
            else
                 this.LoadReport("MTrDeMau1.rst");
            if (rpt.Template == null) return;
            RemoveText(rpt.Template.Pages[0], i);
            Page p = rpt.Template.Pages[0];
            TextBox tb2;

            // Column headers c1..ci take their captions from RangeName1..RangeNamei of the matrix
            // row.
            for (int j = 1; j <= i; j++)
            {
                tb2 = (TextBox)p.ControlByName("c" + j.ToString());
                tb2.Text = tb.Rows[0]["RangeName" + j.ToString()].ToString();
            }
            // The id is compared as text after casting papid to nvarchar. SqlText doubles any
            // quotes in it.
            DataTable tbl = this.TKMTDeMau("Where cast(papid as nvarchar(100))='" + SqlText(paper) + "'");
            rpt.DataSources.Add(tbl.TableName, tbl); //Add DataSource 
            this.ShowTemplate();
        }

        public DataTable TKMTDeMau(string filter)
        {
            return this.SqlExec("dbo.func_TKMTDeMau()", filter);
        }
        //<< thong ke so luong
        public DataTable TKSLDeMau(string filter)
        {
            return this.SqlExec("dbo.func_TKSLDeMau()", filter);
        }

        public void ShowTKSLDeMau(string filter)
        {
            this.LoadReport("TKSLDeMau.rst");
            DataTable tb = this.TKSLDeMau(filter);
            rpt.DataSources.Add(tb.TableName, tb); //Add DataSource 
            this.ShowTemplate();
        }

        // Chi tiết đề hoán vị
        public void ShowTTDeHoanvi(long pid)
        {
            this.LoadReport("TTDeHoanvi.rst");
            // pid is a long, so only digits go into the quoted literal.
            DataTable tb = this.TTDeHoanvi(" Where PaperID='" + pid.ToString() + "' order by cautron");
            rpt.DataSources.Add(tb.TableName, tb); //Add DataSource 
            this.ShowTemplate();
        }

         //Chi tiết đề hoán vị của một đề bài chuẩn
        public void ShowTTTatcaDeHoanvi(long pidStd)
        {
            this.LoadReport("TTDeHoanvi.rst");
            DataTable tb = this.TTDeHoanvi(" Where StdPaperID='" + pidStd.ToString() + "' order by SwPaperNbr,cautron");
            rpt.DataSources.Add(tb.TableName, tb); //Add DataSource 
            this.ShowTemplate();
        }

        //Bảng đáp án của hoán vị 
        public void ShowDapAnHoanvi(long stdPaperID)
        {
            this.LoadReport("DapAnHoanVi.rst");
            if (rpt.Template == null) return;
            // stdPaperID is a long, so the concatenated literal holds only digits.
            DataTable tb = DbConnect.Select("select sq.* from _SwapInfo sq, SwapPaper sw where sq.PaperID = sw.PaperID and sw.StdPaperID='"+stdPaperID+"'");

            // Distinct swap paper numbers, sorted as strings. "1", "2", "10" therefore become "1",
            // "10", "2", and the column order follows this.
            List<string> lst = tb.AsEnumerable()
                        .Select(r => r["SwPaperNbr"].ToString())
                        .Distinct().OrderBy(r=>r).ToList();

            // One row per question. "noquest" holds the question number, and A1..An hold each swap
            // paper's answers.
            DataTable temp = new DataTable("Table");
            temp.Columns.Add("noquest");
            for (int i = 0; i < lst.Count; i++)
                temp.Columns.Add("A" + (i + 1));

            Document doc = rpt.Template;
            GroupHeader gh = (GroupHeader)rpt.Template.Pages[0].ControlByName("groupHeader1");
            (gh.ControlByName("txtExam") as TextBox).Text += PublicVars.CurExamDescr;
            if (tb.Rows.Count > 0)
                (gh.ControlByName("txtSub") as TextBox).Text += tb.Rows[0]["Descr"].ToString();

            // Only the first 16 papers fill the header boxes t1..t16 and the answer columns.
            // Columns beyond A16 stay empty.
            for (int i = 0; i < lst.Count && i < 16; i++)
            {
                (gh.ControlByName("t" + (i + 1).ToString()) as TextBox).Text = lst[i];
                List<DataRow> lrow = tb.AsEnumerable().Where(r => r["SwPaperNbr"].ToString() == lst[i])
                    .OrderBy(r => r["cautron"]).ToList();
                // The number of rows comes from the first paper's question count. Later papers
                // write into these rows by position.
                if (i == 0)
                {
                    for (int j = 1; j <= lrow.Count; j++)
                    {
                        // Only the first element is set, to the question number. The other cells
                        // stay null until filled below.
                        string[] str = new string[lst.Count];
                        str[0] = j.ToString();
                        temp.Rows.Add(str);
                    }
                }
                for (int j = 0; j < lrow.Count; j++)
                {
                    // Rows are ordered by cautron, so row j receives that paper's answer for the
                    // j-th question in order.
                    temp.Rows[j][i + 1] = lrow[j]["DapanHv"].ToString();
                }
            }
            // For unused slots, the header is blanked and the detail box loses its binding, so
            // nothing prints there.
            if (lst.Count < 16)
            {
                Detail dt = (Detail)rpt.Template.Pages[0].ControlByName("detail0");
                for (int i = lst.Count + 1; i <= 16; i++)
                {
                    (gh.ControlByName("t" + i.ToString()) as TextBox).Text = "";
                    TextBox tbx = (dt.ControlByName("a" + i.ToString()) as TextBox);
                    tbx.DataBindings.Clear();
                    tbx.Text = "";
                }
            }
            rpt.DataSources.Add(temp.TableName, temp); //Add DataSource 
            this.ShowTemplate();
        }

        public DataTable TTDeHoanvi(string filter)
        {
            // Derived table "xx" adds StdPaperID to each swap row, so filters can select by the
            // standard paper.
            return this.SqlExec("(select sw.*,p.StdPaperID from _SwapInfo sw, SwapPaper p where sw.PaperID=p.PaperID) xx ", filter);
        }

        // Chi tiết đề chuẩn
        public void ShowTTDeChuan(long pid)
        {
            this.LoadReport("TTDeChuan.rst");
            DataTable tb = this.TTDeChuan(" Where PaperID='" + pid.ToString() + "'");
            rpt.DataSources.Add(tb.TableName, tb); //Add DataSource 
            this.ShowTemplate();
        }

        public DataTable TTDeChuan(string filter)
        {
            // Reads the _StdAnswer source with the caller's filter, which must be empty or start
            // with a space.
            return this.SqlExec("_StdAnswer", filter);
        }

        #region in Phan tích đề  kiểm tra
        /// <summary>
        /// parameters needs at least 19 entries. Entries 0..17 fill boxes p1..p18, and entry 18
        /// picks the p19 label: "1" selects the first text, anything else the second.
        /// </summary>
        public void ShowPTDulieuCham(string sql, string[] parameters)
        {
            this.LoadReport("PTDulieuCham.rst");
            if (rpt.Template == null) return;
            // The query text runs exactly as the caller built it.
            var tb = this.SqlExec(sql);
            rpt.DataSources.Add(tb.TableName, tb); //Add DataSource 

            for (int i = 0; i < 18; i++)
            {
                var tb2 = (TextBox)rpt.Template.Pages[0].ControlByName("p" + (i + 1).ToString());
                tb2.Text = parameters[i];
            }
            var tb3 = (TextBox)rpt.Template.Pages[0].ControlByName("p19");
            if (parameters[18] == "1")
                tb3.Text = "(Trước Hiệu Chỉnh)";
            else
                tb3.Text = "(Sau Hiệu Chỉnh)";
            this.ShowTemplate();
        }
        public void ShowPtDlCham(string sql, string p1, string p2, string p3, string p4, string p5,
            string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14,
            string p15, string p16, string p17, string p18, string p19, string p20)
        {
            // Packs p1..p20 into indices 0..19 for ShowPTDulieuCham.
            string[] str = new string[20];
            str[0] = p1;
            str[1] = p2;
            str[2] = p3;
            str[3] = p4;
            str[4] = p5;
            str[5] = p6;
            str[6] = p7;
            str[7] = p8;
            str[8] = p9;
            str[9] = p10;
            str[10] = p11;
            str[11] = p12;
            str[12] = p13;
            str[13] = p14;
            str[14] = p15;
            str[15] = p16;
            str[16] = p17;
            str[17] = p18;
            str[18] = p19;
            str[19] = p20;

            ShowPTDulieuCham(sql, str);
        }

        public void ShowKDXacSuat(string exam, string unilist, string sub, float p)
        {
            this.LoadReport("Inxacsuat.rst");
            // The three strings are quoted after SqlText doubles their quotes. p is inserted using
            // its current-culture ToString form.
            DataTable tbSV = this.SqlExec("dbo.f_kdxacsuat('" + SqlText(exam) + "','" + SqlText(unilist) + "','" + SqlText(sub) + "'," + p.ToString() + ")", "");

            rpt.DataSources.Add(tbSV.TableName, tbSV);
            this.ShowTemplate();

        }
        public void ShowInDokho(string sub)
        {
            this.LoadReport("Indokho.rst");
            DataTable tbSV = this.SqlExec("dbo.f_indokho('" + SqlText(sub) + "')", "");

            rpt.DataSources.Add(tbSV.TableName, tbSV);
            this.ShowTemplate();

        }
        /// <summary>
        /// th chooses the summary template. Both templates read the same f_intktl data.
        /// </summary>
        void InTraloi(string sub, bool th)
        {
            string report = th? "InTonghop.rst" : "Intraloi.rst";
            this.LoadReport(report);
            DataTable tbSV = this.SqlExec("dbo.f_intktl('" + SqlText(sub) +"')", "");
            rpt.DataSources.Add(tbSV.TableName, tbSV);
            this.ShowTemplate();
        }
        public void ShowInTonghop(string sub)
        {
            InTraloi(sub, true);
        }

        public void ShowInTraloi(string sub)
        {
            InTraloi(sub, false);
        }

        /// <summary>
        /// sobo chooses the template and also passes 1 or 0 as the function's second argument.
        /// </summary>
        void InThongKeDiem(string sub, bool sobo)
        {
            string report = sobo ? "InThongke.rst": "InThongke2.rst";
            this.LoadReport(report);
            DataTable tbSV = this.SqlExec("dbo.f_tkdiemts('" + SqlText(sub) + (sobo ? "',1)":"',0)"), "");
            rpt.DataSources.Add(tbSV.TableName, tbSV);
            this.ShowTemplate();
        }

        public void ShowInTKSobo(string sub)
        {
            InThongKeDiem(sub, true);
        }

        public void ShowInTKTbinh(string sub)
        {
            InThongKeDiem(sub, false);
        }


        #endregion

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal. A null value
        /// becomes "".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// No separator is added, so the filter supplies its own leading space.
        /// </summary>
        private DataTable SqlExec(string func, string filter)
        {
            return this.SqlExec("Select * From " + func + filter);
        }
        
        /// <summary>
        /// Every result is renamed "Table", which is the source name the templates bind to.
        /// </summary>
        private DataTable SqlExec(string sql)
        {
            DataTable tb = DbConnect.Select(sql);
            tb.TableName = "Table";
            return tb;
        }
        

        /// <summary>
        /// Creates the generator once, loads an empty template and opens the designer. Errors are
        /// swallowed, and the instance counts as initialised anyway.
        /// </summary>
        public void InitReportEngine()
        {
            if (this.bIsInit)
                return;
            this.rpt = new ReportGenerator();
            try
            {
                this.rpt.LoadTemplate("");
                this.rpt.DesignTemplate();
            }
            catch
            {
            }
            this.bIsInit = true;
        }

        public void LoadReport(string template)
        {
            if (!this.bIsInit)
            {
                this.rpt = new ReportGenerator();
                this.bIsInit = true;
            }

            try
            {
                // Clearing the template first means a failed load leaves it null, which the Show
                // methods check.
                this.rpt.Template = null;
                this.rpt.LoadTemplate(this.docPath + template);
            }
            catch (Exception exp)
            {
                // The load failure is shown, and Template stays null.
                MsgBox.Show(exp.Message, "FROM DLL");  ;
                return;
            }
            // Every template must contain groupHeader1 with boxes cq1 and cq2, or these lookups
            // fail after a successful load.
            GroupHeader gh = (GroupHeader)rpt.Template.Pages[0].ControlByName("groupHeader1");
            TextBox tb1 = (TextBox)gh.ControlByName("cq1");
            TextBox tb2 = (TextBox)gh.ControlByName("cq2");

            tb1.Text = this.TenCQCQ;
            tb2.Text = this.TenCQSD;
        }

        private void ShowTemplate()
        {
            // A failed load ends here without showing anything.
            if (this.rpt.Template == null) return;

            if (this.IsDesignView == true)
                rpt.DesignTemplate();
            else
            {
                try
                {
                    // Prepare is called twice. Any exception is ignored, so the preview still
                    // opens.
                    rpt.Prepare();
                    rpt.Prepare();
                }
                catch
                { }
                PreviewForm pWin = new PreviewForm(rpt);
                pWin.WindowState = FormWindowState.Maximized;
                // Modal: the method returns only after the preview window closes.
                pWin.ShowDialog();
                return;
            }
        }

        public void ThongkeCauhoi(DataTable tb)
        {

            this.LoadReport("TKCauhoi.rst");
            // The caller's table is bound under its own TableName, so that name must match the
            // template.
            rpt.DataSources.Add(tb.TableName, tb);

            // The flag stays set, so every later Show call on this instance opens the designer
            // too.
            IsDesignView = true;
            this.ShowTemplate();

        }
    }
}
