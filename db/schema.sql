-- SelvaRa database (PostgreSQL 15): tables, views, functions, procedures and seed rows.
-- Ids are bigints made by the client; text is citext (compares case-insensitively); bit flags are boolean.
-- Procedures are functions that return the number of rows they changed.

set client_encoding = 'UTF8';
create extension if not exists citext;

create table Exam (
    ExamID bigint primary key,
    ExamNbr citext unique,
    Descr citext,
    FirstExecuteDate timestamp,
    ManagerName citext,
    SecretaryName citext,
    Notes citext,
    text1 citext, text2 citext, text3 citext, text4 citext, text5 citext,
    OptPaperCaption citext,
    UsingGroupYN boolean,
    Status citext,
    CrtdDate timestamp, CrtdUser citext, CrtdPC citext, CrtdProg citext,
    LUpdProg citext, LUpdDate timestamp, LUpdUser citext, LUpdPC citext
);

create table ExamSubject (
    ExamID bigint,
    SubjectID bigint,
    primary key (ExamID, SubjectID)
);

create table Subject (
    SubjectID bigint primary key,
    SubjectNbr citext,
    Descr citext,
    Prefix citext,
    NoOfAnswersMin integer,
    NoOfAnswersMax integer,
    CrtdDate timestamp, CrtdUser citext, CrtdPC citext, CrtdProg citext,
    LUpdProg citext, LUpdDate timestamp, LUpdUser citext, LUpdPC citext,
    f_comucdo boolean
);

create table QClass (
    SubjectID bigint,
    ClassID bigint primary key,
    ClassNbr citext,
    Descr citext,
    CrtdDate timestamp, CrtdUser citext, CrtdPC citext,
    LUpdDate timestamp, LUpdUser citext, LUpdPC citext,
    CrtdProg citext, LUpdProg citext,
    HasChild boolean,
    ParentID bigint,
    unique (SubjectID, ClassNbr)
);

create table MentalityType (
    MentalityTypeID bigint primary key,
    MentalityTypeNbr citext,
    Descr citext,
    SubjectID bigint,
    unique (SubjectID, MentalityTypeNbr)
);

create table Question (
    QuestionID bigint primary key,
    QuestionNbr citext,
    SubjectID bigint,
    ClassID bigint,
    MentalityTypeID bigint,
    AuthorName citext,
    Content bytea,
    Question bytea,
    NoOfAnswers integer not null default 4,
    Answer1 bytea, Answer2 bytea, Answer3 bytea, Answer4 bytea, Answer5 bytea,
    TheAnswer integer not null default 0,
    Answer1SwapYN boolean default true, Answer2SwapYN boolean default true, Answer3SwapYN boolean default true,
    Answer4SwapYN boolean default true, Answer5SwapYN boolean default true,
    MaxAnswerLen integer,
    SkipAnswersYN boolean not null default false,
    GroupYN boolean default false,
    ChildYN boolean default false,
    ParentID bigint,
    NoOfChildren integer not null default 0,
    ChildSwapYN boolean not null default false,
    ChildOrderNo integer,
    CustomAnswer bytea,
    NoOfUsedInTest integer default 0,
    NoOfUsedInExam integer default 0,
    SelectingCounter integer,
    DiffLvlSubjective double precision,
    DiffLvlAvgStat double precision,
    DistincLvlSubjective double precision,
    DistincLvlAvgStat double precision,
    TotalStatSample integer,
    InputDate timestamp,
    CreatedDate timestamp,
    LUpdateName citext,
    LUpdateDate timestamp,
    ApprovedYN boolean default false,
    ApprovedDate timestamp,
    ApprovedBy citext,
    LockedYN boolean default false,
    LockedDate timestamp,
    ActiveYN boolean default false,
    ActiveSetDate timestamp,
    ActiveSetBy citext,
    CrtdDate timestamp, CrtdUser citext, CrtdPC citext, CrtdProg citext,
    LUpdProg citext, LUpdDate timestamp, LUpdUser citext, LUpdPC citext,
    f_phanban smallint,
    f_mucdo smallint
);

create table SamplePaper (
    PaperID bigint primary key,
    PaperNbr citext,
    Descr citext,
    NoOfQuestions integer not null default 0,
    NoOfAnswers integer not null default 4,
    SelectedQuestion integer default 0,
    OptSwapStrategy integer not null default 1,
    NoOfGroupDiff integer,
    ApprovedYN boolean default false,
    ApprovedDate timestamp,
    ApprovedBy citext,
    LockedYN boolean default false,
    LockedDate timestamp,
    LockedBy citext,
    CreatedDate timestamp,
    CreatedBy citext,
    f_spphanban integer,
    f_spmucdo integer
);

create table SamplePaperSubject (
    PaperID bigint,
    SubjectID bigint,
    OrderNo integer,
    primary key (PaperID, SubjectID)
);

create table SamplePaperQuestion (
    PaperID bigint,
    QuestionID bigint,
    OrderNo integer,
    GroupNo integer,
    primary key (PaperID, QuestionID)
);

create table SamplePaperGroup (
    PaperID bigint,
    GroupNo integer,
    Content bytea,
    primary key (PaperID, GroupNo)
);

create table SampleMatrix (
    PaperID bigint,
    ClassID bigint,
    Num integer,
    Type integer,
    MentalID bigint default 0,
    DiffID integer default 0
);

create table DiffDegree (
    DiffID integer primary key,
    DiffNbr citext,
    Descr citext,
    FromVal double precision,
    ToVal double precision
);

create table StdPaper (
    PaperID bigint primary key,
    ExamID bigint,
    PaperNbr citext,
    SamplePaperID bigint,
    Descr citext,
    NoOfQuestions integer,
    NoOfAnswers integer,
    NoOfSwapPapers integer,
    NoOfGroupDiff integer,
    ExecuteDate timestamp,
    ExecuteTime timestamp,
    ExecutingTimeAmt integer,
    ApprovedYN boolean default false,
    ApprovedDate timestamp,
    ApprovedBy citext,
    LockedYN boolean default false,
    LockedDate timestamp,
    LockedBy citext,
    CreatedDate timestamp,
    CreatedBy citext,
    HeaderID bigint,
    FooterID bigint,
    TemplateID bigint,
    text1 citext, text2 citext, text3 citext, text4 citext, text5 citext,
    NbrPub citext,
    Score100Max double precision,
    Score10Max double precision,
    Score100Step integer,
    Score10Step integer,
    unique (ExamID, PaperNbr)
);

create table SwapPaper (
    PaperID bigint primary key,
    StdPaperID bigint,
    PaperNbr citext,
    Descr citext,
    HeaderID bigint,
    FooterID bigint,
    TemplateID bigint,
    ApprovedYN boolean default false,
    LockedYN boolean default false,
    LockedDate timestamp,
    LockedBy citext,
    CreatedDate timestamp,
    CreatedBy citext,
    unique (StdPaperID, PaperNbr)
);

create table SwapPaperQuestion (
    PaperID bigint,
    QuestionID bigint,
    OrderNo integer,
    Answer1 integer not null default 1,
    Answer2 integer not null default 2,
    Answer3 integer not null default 3,
    Answer4 integer not null default 4,
    Answer5 integer not null default 5,
    primary key (PaperID, QuestionID)
);

create table StdQuestionScore (
    PaperID bigint,
    OrderNo integer,
    Skip citext,
    Score numeric(10,4),
    primary key (PaperID, OrderNo)
);

create table StdScoreConvert (
    PaperID bigint,
    Score numeric(10,4),
    ConvertTo numeric(10,4)
);

create table HFFT (
    HFFTID bigint primary key,
    Descr citext,
    HeaderYN boolean,
    Content bytea
);

create table HfftField (
    FieldCode citext primary key,
    Descr citext
);

create table PrintTemplate (
    TemplateID bigint primary key,
    Descr citext,
    Content bytea,
    ParQSpaceBefore integer,
    ParMQSpaceBefore integer,
    ParQLeftIndent double precision,
    ParMQLeftIndent double precision,
    ParFontSize integer,
    ParFontName citext,
    HeaderID bigint,
    FooterID bigint
);

-- ActiveYN=1 marks a deleted user. PasswordHash (SHA-256 hex of the password) is read by the server only.
create table Users (
    UserID citext primary key,
    Name citext,
    ActiveYN boolean not null default false,
    EditLockedQuestion boolean not null default false,
    PasswordHash text
);

create table AccessRights (
    UserID citext,
    RightID citext,
    primary key (UserID, RightID)
);

create table UserGroups (
    UserID citext,
    GroupID bigint,
    primary key (UserID, GroupID)
);

create table GroupCats (
    ID bigint primary key,
    Name citext
);

create table QSetup (
    SetupID integer primary key,
    QuestionAutoID citext,
    QuestionIDPrefix citext
);

create table Sys (
    ExportStamp citext
);

-- Views ---------------------------------------------------------------------------------------

create view vQuestion as
select QuestionID, QuestionNbr, SubjectID, ClassID, MentalityTypeID, AuthorName, NoOfAnswers, TheAnswer,
       Answer1SwapYN, Answer2SwapYN, Answer3SwapYN, Answer4SwapYN, Answer5SwapYN, MaxAnswerLen, SkipAnswersYN,
       GroupYN, ChildYN, ParentID, NoOfChildren, ChildSwapYN, ChildOrderNo, NoOfUsedInTest, NoOfUsedInExam,
       SelectingCounter, DiffLvlSubjective, DiffLvlAvgStat, DistincLvlSubjective, DistincLvlAvgStat, TotalStatSample,
       InputDate, CreatedDate, LUpdateName, LUpdateDate, ApprovedYN, ApprovedDate, ApprovedBy, LockedYN, LockedDate,
       ActiveYN, ActiveSetDate, ActiveSetBy, CrtdDate, CrtdUser, CrtdPC, CrtdProg, LUpdProg, LUpdDate, LUpdUser, LUpdPC,
       f_phanban, f_mucdo
from Question;

create view vQQuestionListBrief as
select q.*, c.ClassNbr, m.MentalityTypeNbr
from vQuestion q
left join QClass c on c.ClassID = q.ClassID
left join MentalityType m on m.MentalityTypeID = q.MentalityTypeID;

-- Top-level questions of a sample paper (children are shown under their parent).
create view vQSamplePaperQuestionAll as
select spq.PaperID, spq.QuestionID, spq.GroupNo, spq.OrderNo
from SamplePaperQuestion spq join Question q on q.QuestionID = spq.QuestionID
where not coalesce(q.ChildYN, false);

create view vEStdPaperQuestion as
select st.PaperID as StdPaperID, q.QuestionID, q.QuestionNbr, spq.OrderNo, spq.GroupNo, q.TheAnswer, q.ChildYN, q.GroupYN
from StdPaper st
join SamplePaperQuestion spq on spq.PaperID = st.SamplePaperID
join Question q on q.QuestionID = spq.QuestionID;

create view vEStdPaperSubject as
select st.PaperID as StdPaperID, s.*
from StdPaper st
join SamplePaperSubject sps on sps.PaperID = st.SamplePaperID
join Subject s on s.SubjectID = sps.SubjectID;

create view vESwapPaperSubject as
select sw.PaperID, s.SubjectID, s.Descr as SubjectDescr, sps.OrderNo
from SwapPaper sw
join StdPaper st on st.PaperID = sw.StdPaperID
join SamplePaperSubject sps on sps.PaperID = st.SamplePaperID
join Subject s on s.SubjectID = sps.SubjectID;

create view vESwapPaperSubjectQuestion as
select swq.PaperID, q.SubjectID, swq.QuestionID, swq.OrderNo
from SwapPaperQuestion swq join Question q on q.QuestionID = swq.QuestionID;

create view vESwapPaperQuestionWithSampleID as
select swq.PaperID, swq.QuestionID, swq.OrderNo, st.SamplePaperID
from SwapPaperQuestion swq
join SwapPaper sw on sw.PaperID = swq.PaperID
join StdPaper st on st.PaperID = sw.StdPaperID;

create view vESwapPaperQuestionAll as
select swq.PaperID, swq.QuestionID, swq.OrderNo, q.QuestionNbr, q.ChildYN, q.GroupYN, q.ParentID, q.NoOfAnswers,
       c.ClassNbr, q.ChildSwapYN, swq.Answer1, swq.Answer2, swq.Answer3, swq.Answer4, swq.Answer5,
       q.Answer1SwapYN, q.Answer2SwapYN, q.Answer3SwapYN, q.Answer4SwapYN, q.Answer5SwapYN, q.TheAnswer
from SwapPaperQuestion swq
join Question q on q.QuestionID = swq.QuestionID
left join QClass c on c.ClassID = q.ClassID;

create view vSwapQuestionGroup as
select swq.PaperID, swq.QuestionID, swq.OrderNo, spq.GroupNo
from SwapPaperQuestion swq
join SwapPaper sw on sw.PaperID = swq.PaperID
join StdPaper st on st.PaperID = sw.StdPaperID
left join SamplePaperQuestion spq on spq.PaperID = st.SamplePaperID and spq.QuestionID = swq.QuestionID;

-- Standard papers print from their sample paper, so PaperID here is the sample paper's.
create view vStdQuestionGroup as
select PaperID, QuestionID, OrderNo, GroupNo from SamplePaperQuestion;

-- Printable content: sample papers as entered, swap papers with their answers permuted.
create view vEPrintPaperContent as
select spq.PaperID, q.QuestionID, spq.OrderNo, q.QuestionNbr, q.SubjectID, q.ParentID, q.GroupYN, q.ChildYN, q.NoOfChildren,
       q.ChildOrderNo, q.NoOfAnswers, q.SkipAnswersYN, q.TheAnswer, q.Question,
       q.Answer1, q.Answer2, q.Answer3, q.Answer4, q.Answer5
from SamplePaperQuestion spq join Question q on q.QuestionID = spq.QuestionID
union all
select swq.PaperID, q.QuestionID, swq.OrderNo, q.QuestionNbr, q.SubjectID, q.ParentID, q.GroupYN, q.ChildYN, q.NoOfChildren,
       q.ChildOrderNo, q.NoOfAnswers, q.SkipAnswersYN,
       coalesce(array_position(array[swq.Answer1, swq.Answer2, swq.Answer3, swq.Answer4, swq.Answer5], q.TheAnswer), q.TheAnswer),
       q.Question,
       (array[q.Answer1, q.Answer2, q.Answer3, q.Answer4, q.Answer5])[swq.Answer1],
       (array[q.Answer1, q.Answer2, q.Answer3, q.Answer4, q.Answer5])[swq.Answer2],
       (array[q.Answer1, q.Answer2, q.Answer3, q.Answer4, q.Answer5])[swq.Answer3],
       (array[q.Answer1, q.Answer2, q.Answer3, q.Answer4, q.Answer5])[swq.Answer4],
       (array[q.Answer1, q.Answer2, q.Answer3, q.Answer4, q.Answer5])[swq.Answer5]
from SwapPaperQuestion swq join Question q on q.QuestionID = swq.QuestionID;

create view vEPaperInfoAll as
select PaperID, PaperNbr, Descr, NoOfQuestions, null::timestamp as ExecuteDate, null::timestamp as ExecuteTime, null::integer as ExecutingTimeAmt
from SamplePaper
union all
select PaperID, PaperNbr, Descr, NoOfQuestions, ExecuteDate, ExecuteTime, ExecutingTimeAmt
from StdPaper
union all
select sw.PaperID, sw.PaperNbr, st.Descr, st.NoOfQuestions, st.ExecuteDate, st.ExecuteTime, st.ExecutingTimeAmt
from SwapPaper sw join StdPaper st on st.PaperID = sw.StdPaperID;

-- Per matrix row: questions still available (approved, not removed, not a child, not used in a standard paper).
create view vSPCheckMatrix as
select m.PaperID, m.ClassID, m.MentalID, m.DiffID, m.Num,
       (select count(*)::integer from Question q
        where q.ClassID = m.ClassID and coalesce(q.ApprovedYN, false) and not coalesce(q.ActiveYN, false)
          and not coalesce(q.ChildYN, false) and coalesce(q.NoOfUsedInExam, 0) = 0
          and (coalesce(m.MentalID, 0) = 0 or q.MentalityTypeID = m.MentalID)
          and (d.DiffID is null or (q.DiffLvlSubjective > d.FromVal and q.DiffLvlSubjective <= d.ToVal))) as QRest
from SampleMatrix m left join DiffDegree d on d.DiffID = m.DiffID and m.DiffID <> 0;

-- Sample papers with their single subject (null when the paper has several).
create view _SamplePaperList as
select sp.*,
       case when (select count(*) from SamplePaperSubject s where s.PaperID = sp.PaperID) = 1
            then (select min(s.SubjectID) from SamplePaperSubject s where s.PaperID = sp.PaperID) end as SubjectID
from SamplePaper sp;

-- Question number in a paper: OrderNo is n*100 for a question, parent base + position + 1 for a child.
create function QNo(OrderNo integer, ChildYN boolean) returns integer language sql immutable
as $$ select OrderNo / 100 + case when coalesce(ChildYN, false) then OrderNo % 100 - 1 else 0 end $$;

create view _SwapInfo as
select sw.PaperID, sw.PaperNbr as SwPaperNbr, st.PaperID as StdID, st.PaperNbr as StdNbr, st.Descr,
       q.QuestionID, q.QuestionNbr, QNo(spq.OrderNo, q.ChildYN) as cauhoi, QNo(swq.OrderNo, q.ChildYN) as cautron,
       chr(64 + array_position(array[swq.Answer1, swq.Answer2, swq.Answer3, swq.Answer4, swq.Answer5], q.TheAnswer))::citext as DapanHv
from SwapPaper sw
join StdPaper st on st.PaperID = sw.StdPaperID
join SwapPaperQuestion swq on swq.PaperID = sw.PaperID
join Question q on q.QuestionID = swq.QuestionID and not coalesce(q.GroupYN, false)
left join SamplePaperQuestion spq on spq.PaperID = st.SamplePaperID and spq.QuestionID = q.QuestionID;

create view _StdAnswer as
select st.PaperID, st.PaperNbr, st.Descr, QNo(v.OrderNo, v.ChildYN) as cauhoi, q.QuestionNbr,
       case when v.TheAnswer between 1 and 5 then chr(64 + v.TheAnswer) end::citext as dapan
from StdPaper st
join vEStdPaperQuestion v on v.StdPaperID = st.PaperID
join Question q on q.QuestionID = v.QuestionID
where not coalesce(v.GroupYN, false)
union all
select PaperID, SwPaperNbr, Descr, cautron, QuestionNbr, DapanHv from _SwapInfo;

create view ____ExportHoanvi as
select e.ExamNbr as kythi, i.StdNbr as mamon, i.SwPaperNbr as made, i.cauhoi, i.cautron,
       swq.Answer1 as troncl1, swq.Answer2 as troncl2, swq.Answer3 as troncl3, swq.Answer4 as troncl4, swq.Answer5 as troncl5
from _SwapInfo i
join StdPaper st on st.PaperID = i.StdID
join Exam e on e.ExamID = st.ExamID
join SwapPaperQuestion swq on swq.PaperID = i.PaperID and swq.QuestionID = i.QuestionID;

create view ____ExportDapan as
select e.ExamNbr as kythi, st.PaperNbr as Mamon, QNo(v.OrderNo, v.ChildYN) as Cauhoi,
       case when v.TheAnswer between 1 and 5 then chr(64 + v.TheAnswer) end::citext as Dapan
from StdPaper st
join Exam e on e.ExamID = st.ExamID
join vEStdPaperQuestion v on v.StdPaperID = st.PaperID
where not coalesce(v.GroupYN, false);

create view ____ExportDethi as
select e.ExamNbr as kythi, st.PaperNbr as mamon, sw.PaperNbr as made
from SwapPaper sw
join StdPaper st on st.PaperID = sw.StdPaperID
join Exam e on e.ExamID = st.ExamID;

-- Report data sources ------------------------------------------------------------------------

create function func_DSDeMau() returns table (PaperNbr citext, Descr citext, Subjects text, NoOfQuestions integer,
    NoOfAnswers integer, CreatedDate timestamp, StdPaperCount integer)
language sql stable as $$
    select sp.PaperNbr, sp.Descr,
           (select string_agg(s.SubjectNbr::text, ', ' order by ss.OrderNo) from SamplePaperSubject ss join Subject s on s.SubjectID = ss.SubjectID where ss.PaperID = sp.PaperID),
           sp.NoOfQuestions, sp.NoOfAnswers, sp.CreatedDate,
           (select count(*)::integer from StdPaper st where st.SamplePaperID = sp.PaperID)
    from SamplePaper sp order by sp.PaperNbr
$$;

create function func_TKSLDeMau() returns table (PaperNbr citext, Descr citext, SubjectNbr citext, SubjectDescr citext,
    NoOfQuestions integer, Approved integer, Groups integer)
language sql stable as $$
    select sp.PaperNbr, sp.Descr, s.SubjectNbr, s.Descr, count(*)::integer,
           count(*) filter (where q.ApprovedYN)::integer, count(*) filter (where q.GroupYN)::integer
    from SamplePaper sp
    join SamplePaperQuestion spq on spq.PaperID = sp.PaperID
    join Question q on q.QuestionID = spq.QuestionID
    left join Subject s on s.SubjectID = q.SubjectID
    group by sp.PaperID, sp.PaperNbr, sp.Descr, s.SubjectNbr, s.Descr
    order by sp.PaperNbr, s.SubjectNbr
$$;

-- Bank statistics: type 1 per subject, type 2 per subject and knowledge unit (subid, grpid).
-- "from"/"to" are '' or dd/MM/yyyy bounds on InputDate; sub is a comma list of subject ids (null = all).
create function Proc_TKNganHang("type" text, "from" text, "to" text, sub text)
returns table (subid bigint, SubjectNbr citext, SubjectDescr citext, grpid bigint, ClassNbr citext, ClassDescr citext,
    Total integer, Approved integer, Locked integer, Removed integer, Groups integer)
language sql stable as $$
    select s.SubjectID, s.SubjectNbr, s.Descr,
           case when $1 = '2' then c.ClassID end, case when $1 = '2' then c.ClassNbr end, case when $1 = '2' then c.Descr end,
           count(q.QuestionID)::integer, count(*) filter (where q.ApprovedYN)::integer, count(*) filter (where q.LockedYN)::integer,
           count(*) filter (where q.ActiveYN)::integer, count(*) filter (where q.GroupYN)::integer
    from Subject s
    left join Question q on q.SubjectID = s.SubjectID and not coalesce(q.ChildYN, false)
         and (coalesce($2, '') = '' or q.InputDate >= $2::timestamp)
         and (coalesce($3, '') = '' or q.InputDate < $3::timestamp + interval '1 day')
    left join QClass c on c.ClassID = q.ClassID
    where $4 is null or s.SubjectID::text = any (string_to_array(replace($4, ' ', ''), ','))
    group by 1, 2, 3, 4, 5, 6
    order by 2, 5
$$;

-- Procedures ---------------------------------------------------------------------------------

-- "Duyệt/Khóa": approving a standard paper locks it too (EStdList shows it locked afterwards).
-- Each setter with a null date clears what it sets: the Un* procedures call it so.
create function spStdPaper_Approve(PaperID bigint, ApprovedDate timestamp, ApprovedBy citext) returns integer language sql as $$
    with u as (update StdPaper set ApprovedYN = $2 is not null, ApprovedDate = $2, ApprovedBy = $3, LockedYN = $2 is not null, LockedDate = $2, LockedBy = $3
               where StdPaper.PaperID = $1 returning 1)
    select count(*)::integer from u $$;

create function spStdPaper_UnApprove(PaperID bigint) returns integer language sql as $$
    select spStdPaper_Approve($1, null, null) $$;

create function spStdPaper_Lock(PaperID bigint, LockedDate timestamp, LockedBy citext) returns integer language sql as $$
    with u as (update StdPaper set LockedYN = $2 is not null, LockedDate = $2, LockedBy = $3 where StdPaper.PaperID = $1 returning 1)
    select count(*)::integer from u $$;

create function spStdPaper_UnLock(PaperID bigint) returns integer language sql as $$
    select spStdPaper_Lock($1, null, null) $$;

create function spSwapPaper_Lock(PaperID bigint, LockedDate timestamp, LockedBy citext) returns integer language sql as $$
    with u as (update SwapPaper set LockedYN = $2 is not null, LockedDate = $2, LockedBy = $3 where SwapPaper.PaperID = $1 returning 1)
    select count(*)::integer from u $$;

create function spSwapPaper_UnLock(PaperID bigint) returns integer language sql as $$
    select spSwapPaper_Lock($1, null, null) $$;

create function spSamplePaper_Approve(PaperID bigint, ApprovedDate timestamp, ApprovedBy citext) returns integer language sql as $$
    with u as (update SamplePaper set ApprovedYN = $2 is not null, ApprovedDate = $2, ApprovedBy = $3 where SamplePaper.PaperID = $1 returning 1)
    select count(*)::integer from u $$;

-- SampleEditor locks with the date only.
create function spSamplePaper_Lock(PaperID bigint, LockedDate timestamp, LockedBy citext default null) returns integer language sql as $$
    with u as (update SamplePaper set LockedYN = $2 is not null, LockedDate = $2, LockedBy = $3 where SamplePaper.PaperID = $1 returning 1)
    select count(*)::integer from u $$;

create function spSamplePaper_UnLock(PaperID bigint) returns integer language sql as $$
    select spSamplePaper_Lock($1, null, null) $$;

-- Unapproving a sample paper unlocks it too.
create function spSamplePaper_UnApprove(PaperID bigint) returns integer language sql as $$
    select spSamplePaper_UnLock($1);
    select spSamplePaper_Approve($1, null, null) $$;

create function spSwapPaper_Delete(PaperID bigint) returns integer language sql as $$
    with a as (delete from SwapPaperQuestion where SwapPaperQuestion.PaperID = $1 returning 1),
         b as (delete from SwapPaper where SwapPaper.PaperID = $1 returning 1)
    select ((select count(*) from a) + (select count(*) from b))::integer $$;

-- The client deletes the paper's swap papers (spSwapPaper_Delete) first, in the same batch.
create function spStdPaper_Delete(PaperID bigint) returns integer language sql as $$
    with a as (delete from StdQuestionScore where StdQuestionScore.PaperID = $1 returning 1),
         b as (delete from StdScoreConvert where StdScoreConvert.PaperID = $1 returning 1),
         c as (delete from StdPaper where StdPaper.PaperID = $1 returning 1)
    select ((select count(*) from a) + (select count(*) from b) + (select count(*) from c))::integer $$;

create function spSamplePaper_Delete(PaperID bigint) returns integer language sql as $$
    with a as (delete from SamplePaperQuestion where SamplePaperQuestion.PaperID = $1 returning 1),
         b as (delete from SamplePaperSubject where SamplePaperSubject.PaperID = $1 returning 1),
         c as (delete from SamplePaperGroup where SamplePaperGroup.PaperID = $1 returning 1),
         d as (delete from SampleMatrix where SampleMatrix.PaperID = $1 returning 1),
         e as (delete from SamplePaper where SamplePaper.PaperID = $1 returning 1)
    select ((select count(*) from a) + (select count(*) from b) + (select count(*) from c) + (select count(*) from d) + (select count(*) from e))::integer $$;

-- Number of sample papers that use the question.
create function proc_UpdateQuestionUsedInTest(QuestionID bigint) returns integer language sql as $$
    with u as (update Question set NoOfUsedInTest = (select count(distinct s.PaperID) from SamplePaperQuestion s where s.QuestionID = $1)
               where Question.QuestionID = $1 returning 1)
    select count(*)::integer from u $$;

-- Number of standard papers that use each question of the sample paper.
create function proc_UpdateQuestionUsedInExam(PaperID bigint) returns integer language sql as $$
    with u as (update Question q set NoOfUsedInExam = (select count(*) from vEStdPaperQuestion v where v.QuestionID = q.QuestionID)
               where q.QuestionID in (select s.QuestionID from SamplePaperQuestion s where s.PaperID = $1) returning 1)
    select count(*)::integer from u $$;

-- Seed rows ----------------------------------------------------------------------------------

-- Login Admin / admin (the hash is ExtUtil.HashPassword's SHA-256 hex).
insert into Users (UserID, Name, ActiveYN, EditLockedQuestion, PasswordHash)
values ('Admin', 'Quản trị hệ thống', false, true, encode(sha256('admin'::bytea), 'hex'));

insert into AccessRights (UserID, RightID)
select 'Admin', r from unnest(array['ADMINISTRATOR', 'EXAM_CHECK', 'EXAM_EDIT', 'IMPORT_CANDI', 'IMPORT_TASK', 'PRINT_BANK',
    'QUESTION_CHECK', 'QUESTION_EDIT', 'SAMPLEPAPER_CHECK', 'SAMPLEPAPER_EDIT', 'STDPAPER_CHECK', 'STDPAPER_EDIT',
    'SWAPPAPER_CHECK', 'SWAPPAPER_EDIT', 'TASK_CHECK', 'TASK_LOCK', 'VIEWREPORT']) r;

insert into QSetup (SetupID, QuestionAutoID, QuestionIDPrefix) values (1, 'A', null);

insert into DiffDegree (DiffID, DiffNbr, Descr, FromVal, ToVal) values
    (1, '01', 'Dễ', 0, 0.3333),
    (2, '02', 'Trung bình', 0.3333, 0.6667),
    (3, '03', 'Khó', 0.6667, 1);

insert into HfftField (FieldCode, Descr) values
    ('{TENKYTHI}', 'Tên kỳ thi'),
    ('{MADE}', 'Mã đề'),
    ('{PAPERDESCR}', 'Tên đề'),
    ('{EXECDATE}', 'Ngày thi'),
    ('{EXECTIME}', 'Giờ thi'),
    ('{EXECTIMEAMT}', 'Thời gian làm bài'),
    ('{SOCAUHOI}', 'Số câu hỏi');
