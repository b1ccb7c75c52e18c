/*
 * Process-wide static state: the current user, the current exam and subject, display settings, and
 * two lookup tables for the selected subject's classes and mentality types. Setting gsTemp2
 * reloads both tables from the database. Code that reads ClassList or MentalList therefore relies
 * on gsTemp2 having been set first.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections;

namespace SelvaRa
{
    class PublicVars
    {
        /// <summary>
        /// Null or empty becomes a fresh UID string, so the tables are cleared and reloaded for an
        /// id that has no rows. Setting the current value again returns early and leaves the tables
        /// untouched.
        /// </summary>
        public static string gsTemp2
        {
            get { return subid; }
            set
            {
                if (string.IsNullOrEmpty(value)) value = ExtUtil.NewUID.ToString();
                if (subid == value) return;
                ClassList.Clear(); MentalList.Clear();
                if (value!=null&&!value.Equals(subid))
                {
                    var t = DbConnect.Select("Select * From QClass Where SubjectID='" + value.Replace("'", "''") + "'");
                    foreach (DataRow row in t.Rows)
                    {
                        // Keys are lowercased numbers. Hashtable.Add throws on a duplicate key,
                        // including two numbers that differ only in case, and that exception
                        // leaves the setter with subid unchanged.
                        ClassList.Add(row["ClassNbr"].ToString().ToLower(), row["ClassID"]);
                    }
                    t = DbConnect.Select("Select * From MentalityType Where SubjectID='" + value.Replace("'", "''") + "'");
                    foreach (DataRow row in t.Rows)
                    {
                        MentalList.Add(row["MentalityTypeNbr"].ToString().ToLower(), row["MentalityTypeID"]);
                    }
                }
                // subid changes only after both tables have loaded.
                subid= value;
            }
        }

        public static int TecUsed = 2;
        public static int DefaultAns = 0;
        static string subid = "";
        /// <summary>
        /// ExtUtil.Login replaces this whole object after a successful login.
        /// </summary>
        public static OnlineUser currentUser = new OnlineUser();
        public static long CurExam = 0;
        public static string CurExamDescr = "";
        public static float AnswerLeftIndent = 0.5f;
        public static string StringFile = "";
        public static string CurDir = "";
        public static string NextIDType = "";
        public const int NbrNumberLen = 6;
        public static string CodeTable = "Uni";
        public static string msgTitle = "";
        public static float SpaceBeforeSQuestion = 0.0F;
        public static string QuestNoColor = "1";
        public static string QuestABColor = "1";
        public static string ProTitle = "SelvaRa v2018.10";
        public static Hashtable ClassList = new Hashtable();
        public static Hashtable MentalList = new Hashtable();
        public static string CurSubject;
        public static FMain fMain;
        public static string RegCoName1, RegCoName2;
        public static string RegInfoLine1, RegInfoLine2;
    }

    class OnlineUser
    {
        public string UserName { get; set; }
        public string FullName { get; set; }
        public string Role { get; set; }
        /// <summary>
        /// The comparison is case-sensitive: only a Role of exactly "admin" counts.
        /// </summary>
        public bool IsAdmin => Role == "admin";
        public string AuthToken { get; set; }
    }

    
}
