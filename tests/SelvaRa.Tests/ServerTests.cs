using System;
using System.IO;
using System.Windows.Forms;
using SelvaRa;
using Xunit;

// Runs the client's DbConnect, CallWebApi and ExtUtil.Login against the ApiServer stand-in:
// start it first with stubs/ApiServer/db.sh (and stop it with db.sh stop).
public class ServerTests
{
    static ServerTests() { TestEnv.Init(); }

    [Fact]
    public void Select_GivesSchemaNamesAndSqlClientTypes()
    {
        long id = ExtUtil.NewUID;
        DbConnect.ExecSql("insert Exam(ExamID,ExamNbr,FirstExecuteDate,UsingGroupYN) values(@0,@1,@2,1)", id, "N" + id, new DateTime(2024, 5, 1, 7, 30, 0));
        var dt = DbConnect.Select("select *, ExamNbr, examnbr mamon from exam where examid=@0", id);
        Assert.Equal("ExamNbr", dt.Columns["examnbr"].ColumnName);
        Assert.Equal("ExamNbr1", dt.Columns[dt.Columns.Count - 2].ColumnName);
        Assert.Equal("mamon", dt.Columns[dt.Columns.Count - 1].ColumnName);
        Assert.Equal(typeof(long), dt.Columns["ExamID"].DataType);
        Assert.Equal(true, dt.Rows[0]["UsingGroupYN"]);
        Assert.Equal(new DateTime(2024, 5, 1, 7, 30, 0), dt.Rows[0]["FirstExecuteDate"]);
        Assert.IsType<int>(DbConnect.Select("Select count(*) From Exam").Rows[0][0]);
        Assert.IsType<double>(DbConnect.Select("Select * From DiffDegree").Rows[0]["ToVal"]);
    }

    [Fact]
    public void ExecSql_ReturnsRowsAffected_ProceduresIncluded()
    {
        long a = ExtUtil.NewUID, b = ExtUtil.NewUID;
        Assert.Equal(2, DbConnect.ExecSql("insert GroupCats(ID,Name) values(@0,'x');insert GroupCats(ID,Name) values(@1,'x')", a, b));
        Assert.Equal(0, DbConnect.ExecSql("update GroupCats set Name='y' where ID=@0", ExtUtil.NewUID));
        DbConnect.ExecSql("insert SamplePaper(PaperID,PaperNbr) values(@0,'S')", a);
        Assert.Equal(1, DbConnect.ExecSql("Exec spSamplePaper_Lock @0,@1", a.ToString(), "31/12/2024"));
    }

    [Theory]
    [InlineData("Delete Question Where QuestionID=@0;Select count(*) From Question Where QuestionID=@0", 0)]
    [InlineData("Select QuestionNbr From Question Where QuestionID in (Select top 1 QuestionID From Question Where QuestionID=@0 Order by QuestionNbr)", "000000042")]
    [InlineData("Select isnull(ClassID,5) From Question Where QuestionID=@0", 5L)]
    [InlineData("Select CharIndex('GUY',AuthorName) From Question Where QuestionID=@0", 2)]
    [InlineData("Select QuestionNbr+'-'+AuthorName From Question Where QuestionID=@0", "000000042-Nguyễn")]
    [InlineData("Select [QuestionNbr] From [Question] Where [QuestionID]=@0", "000000042")]
    [InlineData("Select count(*) From Question Where ApprovedYN=1 And isnull(LockedYN,0)=0 And QuestionID=@0", 1)]
    [InlineData("Select count(*) From Question Where InputDate>='25/12/2023' And InputDate<'26/12/2023' And QuestionID=@0", 1)]
    public void TSqlForms_Run(string sql, object expected)
    {
        long id = ExtUtil.NewUID;
        DbConnect.ExecSql("insert Question(QuestionID,QuestionNbr,ApprovedYN,InputDate,AuthorName) values(@0,'000000042',1,@1,@2)", id, new DateTime(2023, 12, 25, 9, 0, 0), "Nguyễn");
        Assert.Equal(expected, DbConnect.Select(sql, id).Rows[0][0]);
    }

    [Fact]
    public void UpdateWithBin_StoresBytesThatReadImageReturns()
    {
        long id = ExtUtil.NewUID;
        var doc = new byte[] { 80, 75, 3, 4, 0, 255 };
        Assert.Equal(1, DbConnect.UpdateWithBin("insert printtemplate(Descr,ParQSpaceBefore,ParMQSpaceBefore,ParQLeftIndent,ParMQLeftIndent,TemplateID,Content)values(@1,@2,@3,@4,@5,@6,@0)",
            doc, new object[] { "Mẫu", 6m, 6m, 0.5m, 0m, id }));
        Assert.Equal(doc, DbConnect.ReadImage("Select Content From PrintTemplate Where TemplateID=@0", "Content", id));
    }

    [Fact]
    public void Copy_InsertsThePostedRows()
    {
        long paper = ExtUtil.NewUID;
        var src = DbConnect.Select("Select Top 0 * From StdScoreConvert");
        src.Rows.Add(paper, 5m, 2.5m);
        src.Rows.Add(paper, 10m, 5m);
        Assert.True(CallWebApi.Post<bool>("api/selvara/copy", new ParamApi { q = "StdScoreConvert", data = DbConnect.Serialize(src), ext = "PaperID,ConvertTo,Score" }));
        Assert.Equal(2, DbConnect.Select("Select count(*) From StdScoreConvert Where PaperID=@0 And ConvertTo*2=Score", paper).Rows[0][0]);
    }

    [Fact]
    public void Login_SeededUserSucceeds_WrongPasswordFails()
    {
        PublicVars.currentUser = new OnlineUser();
        ExtUtil.Login("Admin", "wrong");
        Assert.Null(PublicVars.currentUser.UserName);
        PublicVars.currentUser = new OnlineUser();
        ExtUtil.Login("Admin", "admin");
        Assert.Equal("Admin", PublicVars.currentUser.UserName);
        Assert.True(PublicVars.currentUser.IsAdmin);
    }
}
