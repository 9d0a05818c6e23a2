/*
 * Runs single ticks of the service against the test database and checks the database rows, mailbox
 * files and server calls that three document jobs leave behind. The jobs are mail fetching into
 * correspondence, auto-initiation of due tasks and workflow auto-send. Each test clears and seeds
 * its own tables, then lets Db.Tick switch on only its own job. Incoming mails are .eml files
 * under the VELVATRO_RUN directory. Calls to the application server are read from server/calls.log
 * under that same directory, and each test counts the log lines before its tick so that it
 * inspects only the new lines.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace VelvaTro.Tests
{
    /// <summary>
    /// The document jobs of one tick: fetched mails become correspondence, due tasks are
    /// scheduled, due workflow steps are sent on.
    /// </summary>
    public class DocumentJobTests
    {
        /// <summary>
        /// Path.Combine throws on a null path, so the class cannot initialise unless VELVATRO_RUN
        /// is set.
        /// </summary>
        private static readonly string sMailbox = Path.Combine(Environment.GetEnvironmentVariable("VELVATRO_RUN"), "mailbox");

        /// <summary>
        /// Writes one message to &lt;mailbox&gt;/&lt;account&gt;/&lt;UID&gt;.eml. The minute of its
        /// Date header is the UID without its first two characters: "001" gives 10:01 and "002"
        /// gives 10:02, so the UID needs at least two characters.
        /// </summary>
        private static void PutMail(string sAccount, string sUID, string sSubject, string sAttachment)
        {
            string sBody = "From: Carol <carol@client.example>\r\nTo: alice@site.example\r\nSubject: " + sSubject +
                "\r\nDate: Mon, 3 Jun 2024 10:0" + sUID.Substring(2) + ":00 +0000\r\n";
            // Without an attachment the body is plain text. With one, it is multipart/mixed with
            // boundary "b1": a text part, then an attachment part whose content is "minutes".
            if (sAttachment == null)
                sBody += "Content-Type: text/plain\r\n\r\nPlease see.\r\n";
            else
                sBody += "Content-Type: multipart/mixed; boundary=\"b1\"\r\n\r\n--b1\r\nContent-Type: text/plain\r\n\r\nPlease see.\r\n" +
                    "--b1\r\nContent-Type: text/plain; name=\"" + sAttachment + "\"\r\nContent-Disposition: attachment; filename=\"" + sAttachment +
                    "\"\r\n\r\nminutes\r\n--b1--\r\n";
            Directory.CreateDirectory(Path.Combine(sMailbox, sAccount));
            File.WriteAllText(Path.Combine(sMailbox, sAccount, sUID + ".eml"), sBody);
        }

        [Fact]
        public void FetchCorrMakesCorrespondenceOfNewMailsOnce()
        {
            // Each account folder is removed recursively so that mails left by an earlier run are
            // not fetched.
            foreach (string sAccount in new string[] { "p1@site.example", "p2@site.example", "l20@site.example" })
                if (Directory.Exists(Path.Combine(sMailbox, sAccount))) Directory.Delete(Path.Combine(sMailbox, sAccount), true);
            // Project P1 has ORDER_STATUS 0 and P2 has ORDER_STATUS 1; both fetch into level 10
            // and delete their mails. Level 20 has its own mailbox with DELETE_MAILS 0. Template 7
            // lists block PRJ (P1) and then DIR (IN), which matches the expected numbers
            // P1-IN-0001 and P1-IN-0002.
            Db.Execute("DELETE FROM SYS_CONFIG", "DELETE FROM SYS_COUNTERS", "DELETE FROM CUSTOMER_MSTR", "DELETE FROM ORDER_MASTER",
                "DELETE FROM ORDER_RESOURCES", "DELETE FROM DP_LEVEL_DOC", "DELETE FROM GENEALOGY", "DELETE FROM DOC_INFO",
                "DELETE FROM DOC_CORRESPONDENCE", "DELETE FROM PROJECT_MAIL_DETAILS", "DELETE FROM FETCH_MAIL_DETAILS", "DELETE FROM GENO_FETCH_MAIL",
                "DELETE FROM NGEN_BLOCK_MASTER", "DELETE FROM NGEN_TEMPLATE_DETAILS",
                "INSERT INTO SYS_CONFIG (NATIVE_SERVER_ID, CORR_NUM_TEMPLATE, MAIL_FETCH_SERVER_NAME, MAIL_FETCH_PORT) VALUES (1, 1, 'pop.site.example', 110)",
                "INSERT INTO SYS_COUNTERS (NEXT_FETCH_MAIL_DETAILS_ID, NEXT_PROJECT_MAIL_DETAILS_ID) VALUES (1, 1)",
                "INSERT INTO CUSTOMER_MSTR (CUSTOMER_CODE, NAME) VALUES ('C1', 'Client')",
                "INSERT INTO ORDER_MASTER (ORDER_ID, ORDER_NO, CUSTOMER, ORDER_STATUS, AUTO_FETCH_MAILS, MAIL_GENO_KEY, MAIL_ID, DELETE_MAILS) VALUES (1, 'P1', 'C1', 0, 1, 10, 'p1@site.example', 1)",
                "INSERT INTO ORDER_MASTER (ORDER_ID, ORDER_NO, CUSTOMER, ORDER_STATUS, AUTO_FETCH_MAILS, MAIL_GENO_KEY, MAIL_ID, DELETE_MAILS) VALUES (2, 'P2', 'C1', 1, 1, 10, 'p2@site.example', 1)",
                "INSERT INTO ORDER_RESOURCES (ORDER_ID, LOGIN_NAME) VALUES (1, 'ADMIN')",
                "INSERT INTO DP_LEVEL_DOC (GENO_KEY, DOC_NUM_TMPL_ID) VALUES (10, 7)",
                "INSERT INTO NGEN_BLOCK_MASTER (BLOCK_ID, BLOCK_CODE, DEFAULT_VALUE) VALUES (1, 'PRJ', 'P1')",
                "INSERT INTO NGEN_BLOCK_MASTER (BLOCK_ID, BLOCK_CODE, DEFAULT_VALUE) VALUES (2, 'DIR', 'IN')",
                "INSERT INTO NGEN_TEMPLATE_DETAILS (TEMPLATE_ID, BLOCK_ID, POSITION) VALUES (7, 1, 1)",
                "INSERT INTO NGEN_TEMPLATE_DETAILS (TEMPLATE_ID, BLOCK_ID, POSITION) VALUES (7, 2, 2)",
                "INSERT INTO DP_LEVEL_DOC (GENO_KEY, AUTO_FETCH_MAILS, IN_MAIL_ID, DELETE_MAILS) VALUES (20, 1, 'l20@site.example', 0)",
                "INSERT INTO GENEALOGY (GENO_KEY, LEVEL_CODE) VALUES (20, 'L20')");
            PutMail("p1@site.example", "001", "Drawing query", "minutes.txt");
            PutMail("p1@site.example", "002", "Site visit", null);
            PutMail("p2@site.example", "001", "Closed project", null);
            PutMail("l20@site.example", "001", "Level notice", null);
            // The log length before the tick, so later checks skip older calls.
            int iCalls = Calls().Length;

            string sEntry = Db.Tick("FETCH_CORR_AUTO");

            Assert.Contains("FETCH_CORR_AUTO : completed successfully", sEntry);
            Assert.DoesNotContain("Error :", sEntry);
            // Two project documents carry ORDER_ID 1 and GENO_KEY 10, and one level document
            // carries ORDER_ID -2 and GENO_KEY 20. P2, the only project with ORDER_STATUS 1, gets
            // no document.
            Assert.Equal("P1-IN-0001 1 10,P1-IN-0002 1 10,CORR-L20-1 -2 20", Rows("SELECT DOC_NO, ORDER_ID, GENO_KEY FROM DOC_INFO ORDER BY IDOC_ID"));
            Assert.Equal("1 Drawing query,2 Site visit,3 Level notice", Rows("SELECT IDOC_ID, MAIL_SUBJECT FROM DOC_CORRESPONDENCE ORDER BY CORR_ID"));
            Assert.Equal("1 001 1,2 002 1,3 001 -2", Rows("SELECT CORR_ID, UNIQUE_ID, ORDER_ID FROM PROJECT_MAIL_DETAILS ORDER BY ID"));
            // Exactly two fetch records are expected: object type 5 with id 1 for P1, holding UID
            // 002 but not 001, and object type 10 with id 20 for the level.
            Assert.Equal("5 1 002,10 20 001", Rows("SELECT OBJECT_TYPE, OBJECT_ID, UNIQUE_MAIL_ID FROM FETCH_MAIL_DETAILS ORDER BY ID"));
            // The counters start at 1 and 1. The tick allots two fetch-detail ids (1+2=3) and
            // three mail-detail ids (1+3=4).
            Assert.Equal("3 4", Rows("SELECT NEXT_FETCH_MAIL_DETAILS_ID, NEXT_PROJECT_MAIL_DETAILS_ID FROM SYS_COUNTERS"));
            // Main document 1 is the mail with the attachment. The next assertion shows
            // correspondence 2 being attached to order 1.
            Assert.Contains(Calls().Skip(iCalls), s => s.Contains("\tAddAssoDocument\t1\tINPUT_MAIN: PROCESS_ID=1, MAIN_DOC_ID=1"));
            Assert.Contains(Calls().Skip(iCalls), s => s.Contains("\tUpdateProject\t1\tINPUT_MAIN: PROCESS_ID=1, ORDER_ID=1; ATTACH_CORRESPONDENCE: PROCESS_ID=1, CORR_ID=2"));
            // P1's folder must be empty. P2's folder and the level folder, whose DELETE_MAILS is
            // 0, each keep their single mail.
            Assert.Empty(Directory.GetFiles(Path.Combine(sMailbox, "p1@site.example")));
            Assert.Single(Directory.GetFiles(Path.Combine(sMailbox, "p2@site.example")));
            Assert.Single(Directory.GetFiles(Path.Combine(sMailbox, "l20@site.example")));

            // A second tick runs with the schedule already in place while the level's mail is
            // still on disk. The count must stay at 3, so a mail already taken does not become
            // correspondence again.
            Db.Tick();
            Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM DOC_INFO")));
        }

        [Fact]
        public void AutoInitiationSchedulesDueTasksAsTheirUser()
        {
            // Task 1 was due a day ago. Task 2 starts in two days, inside its 3-day lead, while
            // task 3 starts in five days, outside it. Task 4 has status 4. Task 5 has no option of
            // its own and sits under header 2, which has option 2 and 3 days.
            Db.Execute("DELETE FROM WBS_HEADER", "DELETE FROM WBS_DETAILS",
                "INSERT INTO WBS_HEADER (WBS_ID, ORDER_ID, AUTO_SCH_OPTION) VALUES (1, 1, 0)",
                "INSERT INTO WBS_HEADER (WBS_ID, ORDER_ID, AUTO_SCH_OPTION, NO_OF_DAYS, AUTO_SCHEDULED_BY) VALUES (2, 1, 2, 3, 'carol')",
                "INSERT INTO WBS_DETAILS (TASK_ID, WBS_ID, STATUS, FORECAST_START_DATE, AUTO_SCH_OPTION, NO_OF_DAYS, AUTO_SCHEDULED_BY) VALUES (1, 1, 0, GETDATE() - 1, 1, 0, 'alice')",
                "INSERT INTO WBS_DETAILS (TASK_ID, WBS_ID, STATUS, FORECAST_START_DATE, AUTO_SCH_OPTION, NO_OF_DAYS, AUTO_SCHEDULED_BY) VALUES (2, 1, 0, GETDATE() + 2, 2, 3, 'alice')",
                "INSERT INTO WBS_DETAILS (TASK_ID, WBS_ID, STATUS, FORECAST_START_DATE, AUTO_SCH_OPTION, NO_OF_DAYS, AUTO_SCHEDULED_BY) VALUES (3, 1, 0, GETDATE() + 5, 2, 3, 'bob')",
                "INSERT INTO WBS_DETAILS (TASK_ID, WBS_ID, STATUS, FORECAST_START_DATE, AUTO_SCH_OPTION, NO_OF_DAYS, AUTO_SCHEDULED_BY) VALUES (4, 1, 4, GETDATE() - 1, 1, 0, 'alice')",
                "INSERT INTO WBS_DETAILS (TASK_ID, WBS_ID, STATUS, FORECAST_START_DATE) VALUES (5, 2, 0, GETDATE() + 1)");
            int iCalls = Calls().Length;

            string sEntry = Db.Tick("AUTO_INITIATION_AUTO");

            Assert.Contains("AUTO_INITIATION_AUTO : completed successfully", sEntry);
            // Each call line is split at tabs and field 4 is taken, then the text after the first
            // "INPUT_MAIN: ". The count of 2 keeps any later INPUT_MAIN. So tasks 1 and 2, which
            // share one AUTO_SCHEDULED_BY, travel in one call, and task 5 travels alone.
            Assert.Equal(new string[] { "PROCESS_ID=1, TASK_ID=1; INPUT_MAIN: PROCESS_ID=2, TASK_ID=2", "PROCESS_ID=1, TASK_ID=5" },
                Calls().Skip(iCalls).Where(s => s.Contains("\tTaskScheduleAndStartWorkflow\t")).Select(s => s.Split('\t')[4].Split(new string[] { "INPUT_MAIN: " }, 2, StringSplitOptions.None)[1]));
            // Only the scheduled tasks 1, 2 and 5 move to status 1. Task 3 stays 0 and task 4
            // keeps 4.
            Assert.Equal("1 1,2 1,3 0,4 4,5 1", Rows("SELECT TASK_ID, STATUS FROM WBS_DETAILS ORDER BY TASK_ID"));
        }

        [Fact]
        public void WorkflowAutoSendSendsDueStepsOnce()
        {
            // Stage 1 routes automatically and stage 2 does not. Routings 1 and 2 go to stage 1
            // with a plan date two days back. Routing 3 is planned for tomorrow, and routing 4
            // goes to the non-routing stage 2.
            Db.Execute("DELETE FROM WF_RUN", "DELETE FROM WF_TEAM_STAGE_DET", "DELETE FROM WF_RUN_ROUTING_HISTORY",
                "INSERT INTO WF_RUN (RUN_ID, WF_TEAM_ID) VALUES (1, 1)",
                "INSERT INTO WF_RUN (RUN_ID, WF_TEAM_ID) VALUES (2, 1)",
                "INSERT INTO WF_TEAM_STAGE_DET (WF_TEAM_ID, STAGE_ID, STAGE_TYPE, IS_COND, AUTO_ROUTE) VALUES (1, 1, 1, 0, 1)",
                "INSERT INTO WF_TEAM_STAGE_DET (WF_TEAM_ID, STAGE_ID, STAGE_TYPE, IS_COND, AUTO_ROUTE) VALUES (1, 2, 1, 0, 0)",
                "INSERT INTO WF_RUN_ROUTING_HISTORY (ROUTING_ID, ROUTING_SUB_ID, RUN_ID, SENT_BY, SENT_TO_STAGE_ID, STATUS, ROUTE_SUB_TYPE, PLAN_DATE, AUTO_CLOSE_ATTEMPT) VALUES (1, 1, 1, 'alice', 1, 0, 2, GETDATE() - 2, 0)",
                "INSERT INTO WF_RUN_ROUTING_HISTORY (ROUTING_ID, ROUTING_SUB_ID, RUN_ID, SENT_BY, SENT_TO_STAGE_ID, STATUS, ROUTE_SUB_TYPE, PLAN_DATE, AUTO_CLOSE_ATTEMPT) VALUES (2, 1, 2, 'bob', 1, 0, 2, GETDATE() - 2, 0)",
                "INSERT INTO WF_RUN_ROUTING_HISTORY (ROUTING_ID, ROUTING_SUB_ID, RUN_ID, SENT_BY, SENT_TO_STAGE_ID, STATUS, ROUTE_SUB_TYPE, PLAN_DATE, AUTO_CLOSE_ATTEMPT) VALUES (3, 1, 2, 'bob', 1, 0, 2, GETDATE() + 1, 0)",
                "INSERT INTO WF_RUN_ROUTING_HISTORY (ROUTING_ID, ROUTING_SUB_ID, RUN_ID, SENT_BY, SENT_TO_STAGE_ID, STATUS, ROUTE_SUB_TYPE, PLAN_DATE, AUTO_CLOSE_ATTEMPT) VALUES (4, 1, 1, 'alice', 2, 0, 2, GETDATE() - 2, 0)");
            int iCalls = Calls().Length;

            string sEntry = Db.Tick("WF_AUTO_SEND_AUTO");

            Assert.Contains("WF_AUTO_SEND_AUTO : completed successfully", sEntry);
            // Both sends use operation 20. They are sorted because the order between the two runs
            // is not fixed.
            Assert.Equal(new string[] { "riWFOperation=20; INPUT_MAIN: PROCESS_ID=1, RUN_ID=1, ROUTING_ID=1", "riWFOperation=20; INPUT_MAIN: PROCESS_ID=1, RUN_ID=2, ROUTING_ID=2" },
                Calls().Skip(iCalls).Where(s => s.Contains("\tWFProcess\t")).Select(s => s.Split('\t')[4]).OrderBy(s => s));
            // Only the two sent steps get AUTO_CLOSE_ATTEMPT 1, and the test name ties this mark
            // to each step being sent once.
            Assert.Equal("1 1,2 1,3 0,4 0", Rows("SELECT ROUTING_ID, AUTO_CLOSE_ATTEMPT FROM WF_RUN_ROUTING_HISTORY ORDER BY ROUTING_ID"));
        }

        private static string[] Calls()
        {
            string sLog = Path.Combine(Environment.GetEnvironmentVariable("VELVATRO_RUN"), "server", "calls.log");
            // A missing log gives an empty array, so Skip on it yields nothing.
            return File.Exists(sLog) ? File.ReadAllLines(sLog) : new string[0];
        }

        // The rows of a query, the values of a row joined by " ", the rows by ",".
        private static string Rows(string sSql)
        {
            // For example, rows (1, Drawing query) and (2, Site visit) give "1 Drawing query,2
            // Site visit".
            return string.Join(",", Db.Query(sSql).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }
    }
}
