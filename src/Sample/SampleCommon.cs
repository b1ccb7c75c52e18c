/*
 * Loads a sample paper from the database into a tree control, checks and performs paper deletion
 * through stored procedures, and reads two per-paper integer columns. LoadSamplePaper fetches the
 * paper's subjects and groups, then fills the tree with question nodes under subject nodes, group
 * nodes or the root, and returns the subject IDs. GroupCount is static state overwritten by every
 * load.
 */
using System.Collections;
using SelvaRa.TreeHelper;
using System.Data.SqlClient;
using System.Data;
using Aga.Controls.Tree;

namespace SelvaRa.Sample
{
    class SampleCommon
    {
        /// <summary>
        /// Number of group rows for the most recently loaded paper, shared by all callers.
        /// </summary>
        public static int GroupCount = 0;
        public SampleCommon()
        {
        }

        public static bool CheckDelete(string pid)
    {
            SqlParameter pok = new SqlParameter("@OK", SqlDbType.Int);
            pok.Direction = ParameterDirection.Output;
        DbConnect.ExecSql("spSamplePaper_DeleteAllow", CommandType.StoredProcedure, new SqlParameter("@PaperID", pid), pok);

            return pok.Value.ToString() == "0";
    }

    public static void Delete(string pid)
    {
        DbConnect.ExecSql("spSamplePaper_Delete", CommandType.StoredProcedure, new SqlParameter("@PaperID", pid));
    }

        public static ArrayList LoadSamplePaper(PmtTree tree, long PaperID)
        {
            DataTable dt;
            // Each paper is expected to have at least one subject row, since the first row is read
            // unconditionally below.
            dt = DbConnect.Select("Select a.* From Subject a, SamplePaperSubject b Where a.SubjectID=b.SubjectID And PaperID='" + PaperID + "'");

            DataTable dt1 = DbConnect.Select("Select * From SamplePaperGroup Where PaperID='" + PaperID + "'");
            ArrayList subject = new ArrayList();
            GroupCount = dt1.Rows.Count;
            tree.SuspendLayout();
            DataTable dt2;
            // The query ends in "and " so each branch appends its own filter and ordering.
            string strQuestionSQL = 
                string.Format("select x.*,y.GroupNo,y.OrderNo from vQSamplePaperQuestionAll y, vQQuestionListBrief x where x.QuestionID=y.QuestionID and PaperID='{0}' and ", PaperID);
           
            // With a single subject, the returned list holds just that subject's ID.
            subject.Add(dt.Rows[0]["SubjectID"].ToString());
            // Multiple subjects give one node per subject. Otherwise, groups give one node per
            // group. Otherwise all questions are added flat under the root.
            if (dt.Rows.Count > 1)
            {
                subject.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    BaseNode node = TreeNodeHelper.AddSubject(tree, dt.Rows[i]);
                    subject.Add(dt.Rows[i]["SubjectID"].ToString());
                    // The new subject node's Id is bound as @0 to pick that subject's questions.
                    dt2 = DbConnect.Select(strQuestionSQL + "SubjectID=@0 Order By OrderNo", node.Id);
                    foreach (DataRow dr in dt2.Rows)
                    {
                        QuestionHelper.AddQuestNodeFull(tree, node, dr["QuestionID"].ToString(),dr);
                    }
                }
            }
            else if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    BaseNode node = TreeNodeHelper.AddGroup(tree, dt1.Rows[i]);
                    // Questions with a null GroupNo count as group 0, so a group node whose Id is
                    // 0 collects them.
                    dt2 = DbConnect.Select(strQuestionSQL + "isnull(GroupNo,0)=@0 Order By OrderNo", node.Id);
                    foreach (DataRow dr in dt2.Rows)
                    {
                        QuestionHelper.AddQuestNodeFull(tree, node, dr["QuestionID"].ToString(), dr);
                    }
                }
            }
            else
            {
                dt2 = DbConnect.Select(strQuestionSQL + "1=1 Order By OrderNo");
                foreach (DataRow dr in dt2.Rows)
                {
                    // A null parent adds the questions directly under the tree's root.
                    QuestionHelper.AddQuestNodeFull(tree, null, dr["QuestionID"].ToString(), dr);
                }
            }
            // Expansion runs before ResumeLayout, so the suspended layout is applied once after
            // all nodes exist.
            PubFuncs.ExpandAllNode(tree.Root);
            tree.ResumeLayout();
            return subject;
        }

        public static int GetPhanban(long pid)
        {
            DataTable dt = DbConnect.Select("Select f_spphanban From SamplePaper Where PaperID='" + pid + "'");
            int ret = 0;
            try
            {
                // A missing row or a value that is not a boxed int, such as DBNull, throws here
                // and is swallowed, leaving 0.
                ret = (int)(dt.Rows[0][0]);
            }
            catch { }
            return ret;
        }

        public static int GetMucdo(long pid)
        {
            DataTable dt = DbConnect.Select("Select f_spmucdo From SamplePaper Where PaperID='" + pid + "'");
            int ret = 0;
            try
            {
                // Same fallback as GetPhanban: no row or a non-int value yields 0.
                ret = (int)(dt.Rows[0][0]);
            }
            catch { }
            return ret;
        }
    }
}
