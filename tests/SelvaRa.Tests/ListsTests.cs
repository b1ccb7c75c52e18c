/*
 * Tests the list forms by driving them the way a user would. Each test seeds its own rows with
 * DbConnect and takes fresh ids from ExtUtil.NewUID, so tests do not collide over numbers or
 * names. It then opens a list form and gives Drive a chain of steps; each step acts on the form it
 * receives through that form's own handlers (Call, Click, Type, Select). Finally it checks both
 * the database rows and the nodes of the form's tree. The database is shared by all tests, which
 * is why KeepLevels restores DiffDegree after changing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Aga.Controls.Tree;
using SelvaRa.Lists;
using SelvaRa.TreeHelper;
using Xunit;
using static TestEnv;

namespace SelvaRa.Tests
{
    // Danh Mục (lists) through the forms' own handlers, against the ApiServer stand-in
    // (stubs/ApiServer/db.sh): subjects with their knowledge units and thinking types, difficulty
    // levels, print templates, header/footer blocks.
    public class ListsTests
    {
        /// <summary>
        /// A static constructor runs before any test in the class touches a static member or builds
        /// an instance, so Init always runs before the first DbConnect call.
        /// </summary>
        static ListsTests() { Init(); }

        /// <summary>Types into the boxes (name, text, ...) and leaves them, as a click on OK does.</summary>
        internal static void Type(Form f, params string[] boxText)
        {
            // boxText is read in pairs: a control name, then the text to put in it. An odd count
            // throws on boxText[i + 1]; for example, a length of 3 reaches index 3.
            for (int i = 0; i < boxText.Length; i += 2) Find<TextBox>(f, boxText[i]).Text = boxText[i + 1];
            // Raises Validating on the form's controls, so any validation handlers run before the
            // next step reads the values.
            f.ValidateChildren();
        }

        /// <summary>Types a number into the box, then moves on to the next control, as a person does.</summary>
        static void TypeNumber(Form f, string box, string text, string next)
        {
            // Text typed into the inner edit box is not yet Value. PmtNumericUpDown commits it
            // through ValidateEditText only when focus leaves. So the box must be focused first,
            // and focus moved on afterwards.
            var n = Find<NumericUpDown>(f, box);
            n.Focus();
            // Single throws unless the control holds exactly one inner TextBox.
            n.Controls.OfType<TextBox>().Single().Text = text;
            Find<Control>(f, next).Focus();
        }

        static int Count(string sql, params object[] args) => DbConnect.Select(sql, args).Rows.Count;

        /// <summary>A subject with one knowledge unit K1 and one thinking type T1.</summary>
        static long NewSubject(out long cls, out long mental)
        {
            long s = ExtUtil.NewUID;
            cls = ExtUtil.NewUID;
            mental = ExtUtil.NewUID;
            // One batch makes the subject and its two children: @0 subject id, @1 its number ("L"
            // plus the id, so unique), @2 knowledge unit K1, @3 thinking type T1.
            DbConnect.ExecSql("insert Subject(SubjectID,SubjectNbr,Descr) values(@0,@1,N'Vật lý');insert QClass(SubjectID,ClassID,ClassNbr,Descr) values(@0,@2,'K1',N'Cơ học');" +
                "insert MentalityType(MentalityTypeID,MentalityTypeNbr,Descr,SubjectID) values(@3,'T1',N'Nhận biết',@0)", s, "L" + s, cls, mental);
            return s;
        }

        [Fact]
        public void Subject_AddedFromTheMenu_ThenEdited()
        {
            // A unique number lets Single below find exactly this subject.
            string nbr = "MH" + ExtUtil.NewUID;
            var list = new SubjectList();
            Drive(list,
                f => { Tree(f).ClearSelection(); Call(f, "mnuitAddSubject_Click"); },
                f =>
                {
                    Type(f, "txtNbr", nbr, "txtDescr", "Toán", "txtPrefix", "T");
                    Click(f, "bnOK1");
                    // The dialog stays open for the next subject.
                    Assert.Equal("", Find<TextBox>(f, "txtNbr").Text);
                    Click(f, "bnExit1");
                },
                f => { Select(Tree(f), n => (n as SubjectNode)?.Nbr == nbr); Call(f, "mnuitEdit_Click"); },
                f => { Assert.Equal("Toán", Find<TextBox>(f, "txtDescr").Text); Type(f, "txtDescr", "Toán học"); Click(f, "bnOK1"); });
            // Single fails if the OK clicks stored the subject twice, or not at all.
            var row = DbConnect.Select("Select * From Subject Where SubjectNbr=@0", nbr).Rows.Cast<DataRow>().Single();
            Assert.Equal("Toán học", row["Descr"]);
            Assert.Equal("T", row["Prefix"]);
            // The tree node carries the SubjectID as text in Id, compared below.
            var node = (SubjectNode)Tree(list).DataNodes.Single(n => (n as SubjectNode)?.Nbr == nbr);
            Assert.Equal("Toán học", node.Descr);
            Assert.Equal(row["SubjectID"].ToString(), node.Id);
        }

        [Fact]
        public void KnowledgeUnitsAndThinkingTypes_AddedUnderTheSubject_ThenEdited()
        {
            long s = NewSubject(out _, out _);
            var list = new SubjectList();
            // Every subject has group nodes with Id "1" (knowledge units) and "2" (thinking
            // types). Checking Parent.Id picks this subject's groups and not another subject's.
            Func<Node, bool> unitGroup = n => n.Id == "1" && n.Parent.Id == s.ToString(), typeGroup = n => n.Id == "2" && n.Parent.Id == s.ToString();
            Drive(list,
                f => { Select(Tree(f), unitGroup); Call(f, "mnuitAddClass_Click"); },
                f => { Type(f, "txtNbr", "K2", "txtDescr", "Nhiệt học"); Click(f, "bnOK1"); Type(f, "txtNbr", "K3", "txtDescr", "Quang học"); Click(f, "bnOK1"); Click(f, "bnExit1"); },
                f => { Select(Tree(f), typeGroup); Call(f, "mnuitAddMental_Click"); },
                f => { Type(f, "txtNbr", "T2", "txtDescr", "Thông hiểu"); Click(f, "bnOK1"); Click(f, "bnExit1"); },
                f => { Select(Tree(f), n => (n as ClassNode)?.Nbr == "K3" && n.Parent.Parent.Id == s.ToString()); Call(f, "mnuitEdit_Click"); },
                f => { Type(f, "txtDescr", "Quang hình"); Click(f, "bnOK1"); },
                f => { Select(Tree(f), n => (n as MentalNode)?.Nbr == "T2" && n.Parent.Parent.Id == s.ToString()); Call(f, "mnuitEdit_Click"); },
                f => { Assert.Equal("Vật lý", Find<TextBox>(f, "txtSubj").Text); Type(f, "txtDescr", "Vận dụng"); Click(f, "bnOK1"); });
            // K1 comes from NewSubject, K2 and K3 from the dialog, and K3's description was then
            // renamed to "Quang hình".
            Assert.Equal(new[] { "K1 Cơ học", "K2 Nhiệt học", "K3 Quang hình" },
                DbConnect.Select("Select ClassNbr+' '+Descr From QClass Where SubjectID=@0 Order by ClassNbr", s).AsEnumerable().Select(r => r[0]));
            Assert.Equal(new[] { "T1 Nhận biết", "T2 Vận dụng" },
                DbConnect.Select("Select MentalityTypeNbr+' '+Descr From MentalityType Where SubjectID=@0 Order by MentalityTypeNbr", s).AsEnumerable().Select(r => r[0]));
            var subject = Tree(list).DataNodes.Single(n => n.Id == s.ToString());
            // Nodes[0] is the knowledge-unit group and Nodes[1] the thinking-type group, matching
            // the ids "1" and "2" above.
            Assert.Equal(new[] { "Cơ học", "Nhiệt học", "Quang hình" }, subject.Nodes[0].Nodes.Cast<ClassNode>().Select(n => n.Descr));
            Assert.Equal(new[] { "Nhận biết", "Vận dụng" }, subject.Nodes[1].Nodes.Cast<MentalNode>().Select(n => n.Descr));
        }

        [Fact]
        public void DeleteEachKind_RefusedWhileAQuestionUsesIt()
        {
            long s = NewSubject(out long cls, out long mental), q = ExtUtil.NewUID;
            // The question references the subject, K1 and T1 together, so each of the three
            // deletes meets a use.
            DbConnect.ExecSql("insert Question(QuestionID,QuestionNbr,SubjectID,ClassID,MentalityTypeID) values(@0,'000000001',@1,@2,@3)", q, s, cls, mental);
            Action<Form, long> delete = (f, id) => { Select(Tree(f), n => n.Id == id.ToString()); Call(f, "mnuitDelete_Click"); };
            // Each delete yields the confirmation and then a refusal. That gives six strings in
            // order: unit, thinking type, subject.
            var refused = Drive(new SubjectList(), f => delete(f, cls), f => delete(f, mental), f => delete(f, s));
            Assert.Equal(new[] { "Xóa các mục đã chọn?", "Chuyên môn đã có câu hỏi, không xóa được!", "Xóa các mục đã chọn?", "Chuyên môn đã có câu hỏi, không xóa được!",
                "Xóa các mục đã chọn?", "Môn học đã có câu hỏi, không xóa được!" }, refused);
            // The three Union All parts each give one row while their target exists, so 3 means
            // nothing was deleted.
            Assert.Equal(3, Count("Select 1 From Subject Where SubjectID=@0 Union All Select 1 From QClass Where ClassID=@1 Union All Select 1 From MentalityType Where MentalityTypeID=@2", s, cls, mental));

            // With the question gone, nothing uses the subject or its children any longer.
            DbConnect.ExecSql("Delete Question Where QuestionID=@0", q);
            // The two group nodes of the subject hold nothing to delete: a thinking type whose id is 2 stays.
            DbConnect.ExecSql("Delete MentalityType Where MentalityTypeID=2;insert MentalityType(MentalityTypeID,MentalityTypeNbr,Descr,SubjectID) values(2,'T2',N'Thông hiểu',@0)", ExtUtil.NewUID);
            Action<Form> groups = f =>
            {
                Tree(f).ClearSelection();
                // Node returns the matching node, and setting IsSelected adds it to the selection,
                // so both groups are selected together for one delete.
                foreach (var g in new[] { "1", "2" }) Node(Tree(f), n => n.Id == g && n.Parent.Id == s.ToString()).IsSelected = true;
                Call(f, "mnuitDelete_Click");
            };
            var list = new SubjectList();
            Drive(list, groups, f => delete(f, cls), f => delete(f, mental), f => delete(f, s));
            // The thinking type with id 2 survives the group delete, showing the group node's Id
            // was not taken as a row id.
            Assert.Equal(1, Count("Select 1 From MentalityType Where MentalityTypeID=2"));
            // Unit, thinking type and subject are all gone after the three separate deletes.
            Assert.Equal(0, Count("Select 1 From Subject Where SubjectID=@0 Union All Select 1 From QClass Where SubjectID=@0 Union All Select 1 From MentalityType Where SubjectID=@0", s));
            Assert.DoesNotContain(Tree(list).DataNodes, n => n.Id == s.ToString());
        }

        /// <summary>Runs body, then puts the seeded difficulty levels back (other tests read them).</summary>
        static void KeepLevels(Action body)
        {
            // The snapshot is taken before body runs. The finally block puts it back even when an
            // assertion inside body fails.
            var seed = DbConnect.Select("Select * From DiffDegree");
            try { body(); }
            finally
            {
                DbConnect.ExecSql("Delete DiffDegree");
                foreach (DataRow r in seed.Rows)
                    DbConnect.ExecSql("Insert DiffDegree(DiffID,DiffNbr,Descr,FromVal,ToVal) Values(@0,@1,@2,@3,@4)", r.ItemArray);
            }
        }

        [Fact]
        public void FourDifficultyLevels_SpreadOver0To1_AreStored()
        {
            KeepLevels(() =>
            {
                // nPage = 4 splits 0 to 1 into four equal spans of 0.25. Level 3, for example,
                // covers 0.5 to 0.75, and numbers are two digits ("03").
                Drive(new DiffDegree(), f => { Find<NumericUpDown>(f, "nPage").Value = 4; Click(f, "bnOK1"); });
                var rows = DbConnect.Select("Select * From DiffDegree Order by DiffID").AsEnumerable();
                Assert.Equal(new[] { "01", "02", "03", "04" }, rows.Select(r => r["DiffNbr"]));
                Assert.Equal("Mức độ khó 4", rows.Last()["Descr"]);
                Assert.Equal(new[] { 0, .25, .5, .75 }, rows.Select(r => (double)r["FromVal"]));
                Assert.Equal(new[] { .25, .5, .75, 1 }, rows.Select(r => (double)r["ToVal"]));
            });
        }

        [Fact]
        public void DifficultyBoundOutside0To1_IsRefused()
        {
            // DataGridViewCellValidatingEventArgs has no public constructor. Its one non-public
            // instance constructor takes the column index, the row index and the formatted value.
            var make = typeof(DataGridViewCellValidatingEventArgs).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic).Single();
            var cancel = new List<bool>();
            var shown = Drive(new DiffDegree(), f =>
            {
                // 1.5 lies above 1, and 0 is also refused; only 0.4 passes. Each refusal sets
                // Cancel and shows one message, hence two messages for three values.
                foreach (var value in new[] { "1.5", "0", "0.4" })
                {
                    var e = (DataGridViewCellValidatingEventArgs)make.Invoke(new object[] { 3, 0, value });
                    Call(f, "grdMain_CellValidating", e);
                    cancel.Add(e.Cancel);
                }
            });
            Assert.Equal(new[] { true, true, false }, cancel);
            Assert.Equal(new[] { "Nhập vào số dương từ 0.0 đến 1.0!", "Nhập vào số dương từ 0.0 đến 1.0!" }, shown);
        }

        static string Doc(string name, string text, string extension = ".doc")
        {
            // The file name is unique in the temp folder. The bytes come from Docx whatever the
            // extension is, so ".doc" and ".docx" files hold the same kind of content.
            string path = Path.Combine(Path.GetTempPath(), name + ExtUtil.NewUID + extension);
            File.WriteAllBytes(path, Docx(text));
            return path;
        }

        [Fact]
        public void PrintTemplate_AddedWithADocFileAndSpacing_ThenEdited()
        {
            string name = "Mẫu " + ExtUtil.NewUID, first = Doc("mau", "Trang mẫu 1"), second = Doc("mau", "Trang mẫu 2", ".docx");
            var list = new TemplateList();
            Drive(list,
                f => { Tree(f).ClearSelection(); Call(f, "mnuitAddTemplate_Click"); },
                f =>
                {
                    Type(f, "txtDescr", name, "txtFile", first);
                    // Spacing goes in through typing and focus change; the indents below are set
                    // directly on Value.
                    TypeNumber(f, "nQSpace", "6", "nQMSpace");
                    TypeNumber(f, "nQMSpace", "3", "nQIndent");
                    Find<NumericUpDown>(f, "nQIndent").Value = 0.5m;
                    Find<NumericUpDown>(f, "nQMIndent").Value = 1;
                    Click(f, "bnOK1");
                },
                f => { Select(Tree(f), n => (n as TemplateNode)?.Descr == name); Call(f, "mnuitEdit_Click"); },
                f =>
                {
                    // The edit dialog loads the stored spacing, 6, before it is changed to 12.
                    Assert.Equal(6, Find<NumericUpDown>(f, "nQSpace").Value);
                    TypeNumber(f, "nQSpace", "12", "nQMSpace");
                    Type(f, "txtFile", second);
                    Click(f, "bnOK1");
                });
            var row = DbConnect.Select("Select * From PrintTemplate Where Descr=@0", name).Rows.Cast<DataRow>().Single();
            // The stored row shows the edit (12 replaced 6), the untouched 3, and both indents as
            // doubles.
            Assert.Equal(new object[] { 12, 3, 0.5, 1.0 }, new[] { row["ParQSpaceBefore"], row["ParMQSpaceBefore"], row["ParQLeftIndent"], row["ParMQLeftIndent"] });
            // Choosing a new file on edit replaces the stored content with that file's bytes.
            Assert.Equal(File.ReadAllBytes(second), row["Content"]);
            Assert.Contains(Tree(list).DataNodes, n => n.Id == row["TemplateID"].ToString());
        }

        [Fact]
        public void PrintTemplate_Delete_RefusedWhileAPaperUsesIt()
        {
            long t = ExtUtil.NewUID, paper = ExtUtil.NewUID;
            // The binary content is passed as @0; the object array fills @1 (id) and @2
            // (description).
            DbConnect.UpdateWithBin("insert printtemplate(TemplateID,Descr,Content) values(@1,@2,@0)", Docx("x"), new object[] { t, "Mẫu " + t });
            DbConnect.ExecSql("insert SwapPaper(PaperID,PaperNbr,TemplateID) values(@0,'001',@1)", paper, t);
            Action<Form> delete = f => { Select(Tree(f), n => n.Id == t.ToString()); Call(f, "mnuitDelete_Click"); };
            // Two strings, the prompt and the refusal, while SwapPaper still points at the
            // template.
            Assert.Equal(2, Drive(new TemplateList(), delete).Count);
            Assert.Equal(1, Count("Select 1 From PrintTemplate Where TemplateID=@0", t));

            DbConnect.ExecSql("Delete SwapPaper Where PaperID=@0", paper);
            var list = new TemplateList();
            Drive(list, delete);
            Assert.Equal(0, Count("Select 1 From PrintTemplate Where TemplateID=@0", t));
            Assert.DoesNotContain(Tree(list).DataNodes, n => n.Id == t.ToString());
        }

        /// <summary>Steps that add a block under the group root (Id "1" header, "0" footer): a line of text and a field from the picker.</summary>
        static Action<Form>[] AddBlock(string root, string name, string line, string field) => new Action<Form>[]
        {
            f => { Select(Tree(f), n => n.Id == root && n.Parent.Parent == null); Call(f, "mnuitAddHfft_Click"); },
            f =>
            {
                Type(f, "txtDescr", name, "txtContent", line);
                // The caret goes to the end of the typed line, so the picked field is placed after
                // it; "Kỳ thi: " plus "{TENKYTHI}" gives the text checked later.
                Find<TextBox>(f, "txtContent").Select(line.Length, 0);
                Click(f, "bnField");
                Click(f, "bnOK1");
            },
            f => { Select(Tree(f), n => n.Id == field); Click(f, "bnOK1"); },
        };

        [Fact]
        public void HeaderAndFooterBlocks_AddedWithFieldsFromThePicker_ThenEdited()
        {
            string header = "Đầu " + ExtUtil.NewUID, footer = "Cuối " + ExtUtil.NewUID;
            var list = new HfftList();
            string loaded = null;
            Drive(list, AddBlock("1", header, "Kỳ thi: ", "{TENKYTHI}").Concat(AddBlock("0", footer, "Mã đề ", "{MADE}")).Concat(new Action<Form>[]
            {
                f => { Select(Tree(f), n => (n as HfftNode)?.Descr == header); Call(f, "mnuitEdit_Click"); },
                f =>
                {
                    // Captured to show that the stored content reads back exactly as it was built.
                    loaded = Find<TextBox>(f, "txtContent").Text;
                    Type(f, "txtDescr", header + " sửa", "txtContent", loaded + Environment.NewLine + "Thời gian: {EXECTIMEAMT}");
                    Click(f, "bnOK1");
                },
            }).ToArray());
            Assert.Equal("Kỳ thi: {TENKYTHI}", loaded);
            // HeaderYN desc puts the header block first and the footer second.
            var rows = DbConnect.Select("Select * From HFFT Where Descr In (@0,@1) Order by HeaderYN desc", header + " sửa", footer).Rows.Cast<DataRow>().ToList();
            Assert.Equal(new object[] { true, false }, rows.Select(r => r["HeaderYN"]));
            // The typed line break comes back as "|" between the two lines in what Text reads from
            // the stored bytes.
            Assert.Equal("Kỳ thi: {TENKYTHI}|Thời gian: {EXECTIMEAMT}", Text((byte[])rows[0]["Content"]));
            Assert.Equal("Mã đề {MADE}", Text((byte[])rows[1]["Content"]));
            var tree = Tree(list);
            // DataNodes[0] is the header group and DataNodes[1] the footer group.
            Assert.Contains(tree.DataNodes[0].Nodes, n => (n as HfftNode).Descr == header + " sửa");
            Assert.Contains(tree.DataNodes[1].Nodes, n => (n as HfftNode).Descr == footer);
        }

        [Fact]
        public void HeaderFooterBlock_Delete_RefusedWhileAPaperUsesIt()
        {
            long h = ExtUtil.NewUID, paper = ExtUtil.NewUID;
            // HeaderYN 0 makes it a footer, which StdPaper then references through FooterID.
            DbConnect.UpdateWithBin("Insert Into HFFT (HFFTID, Descr, HeaderYN, Content) Values(@1, @2, 0, @0)", Docx("{MADE}"), new object[] { h, "Cuối " + h });
            DbConnect.ExecSql("insert StdPaper(PaperID,PaperNbr,FooterID) values(@0,'101',@1)", paper, h);
            Action<Form> delete = f => { Select(Tree(f), n => n.Id == h.ToString()); Call(f, "mnuitDelete_Click"); };
            // The prompt comes first, then the refusal, because a paper uses the block.
            Assert.Equal(new[] { "Xóa các mục đã chọn?", "Header/Footer này đang sử dụng trong đề thi, không xóa được!" }, Drive(new HfftList(), delete));
            Assert.Equal(1, Count("Select 1 From HFFT Where HFFTID=@0", h));

            DbConnect.ExecSql("Delete StdPaper Where PaperID=@0", paper);
            Drive(new HfftList(), delete);
            Assert.Equal(0, Count("Select 1 From HFFT Where HFFTID=@0", h));
        }
    }
}
