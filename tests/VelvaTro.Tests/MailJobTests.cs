/*
 * The mail jobs are tested without a real mail server: the Mail service's calls are read back from
 * the server's calls.log. Setup clears every table these jobs read and writes the shared users,
 * project and WBS, plus each test's own rows. TickMails notes how long the log is, runs one tick,
 * and returns only the Mail.MailOperations lines that were appended. Each test checks the subjects
 * and recipients in those lines and the sent marks in the database, and where the job marks what
 * it sent, it checks that a second tick logs nothing.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace VelvaTro.Tests
{
    /// <summary>
    /// The mail jobs of Nucleus_GateWay.GetMail_Nucleus, each through one tick of the service: the due
    /// item is mailed through the Mail service and marked, the item not yet due is left alone, and
    /// (where the job marks what it sent) a second tick sends nothing.
    /// </summary>
    public class MailJobTests
    {
        /// <summary>
        /// The log has one tab-separated line per server call; it lives under VELVATRO_RUN, like
        /// the file-job folders.
        /// </summary>
        private static readonly string msLog = Path.Combine(Environment.GetEnvironmentVariable("VELVATRO_RUN"), "server/calls.log");

        // Users alice, bob, carol on project 1 (WBS 1), a system calendar, and the rows of saSql.
        private static void Setup(params string[] saSql)
        {
            // The deletes run in one transaction through Db.Execute, so a single failing table
            // name rolls back all of them and fails the test with that table's error.
            Db.Execute(new string[] { "WBS_NOTIFICATION", "WBS_DETAILS", "WBS_HEADER", "ORDER_MASTER", "ORDER_RESOURCES", "USER_MSTR", "SYS_CONFIG",
                "DOC_INFO", "WF_RUN", "WF_RUN_ROUTING_HISTORY", "WF_TEAM_STAGE_DET", "WBS_TASK_RULES", "WF_RUN_STAGE_RES_LIST", "WF_RUN_STAGE_STATUS",
                "WF_MAIL_CONFIG", "WF_MAIL_NOTIFICATION_RESOURCE", "WF_MAIL_ESCAL_USERS", "MOM_DETAILS", "MOM_ESCAL", "MOM_AI_ACTIONEE",
                "DOC_CORRESPONDENCE", "CORR_NOTIFICATION", "CORR_NOTIFICATION_USERS", "WBS_NOTIFICATION_CONTENTS", "TEMPLATE_HEADER" }.Select(s => "DELETE FROM " + s).ToArray());
            // The test's own rows are appended after the base rows in the same transaction, so
            // they can refer to users, project 1 and WBS 1.
            Db.Execute(new string[] { "INSERT INTO USER_MSTR (USER_ID, LOGIN_NAME) VALUES (1, 'alice'), (2, 'bob'), (3, 'carol')",
                "INSERT INTO ORDER_MASTER (ORDER_ID, ORDER_NO, ORDER_DESCRIPTION) VALUES (1, 'P-1', 'Plant')",
                "INSERT INTO ORDER_RESOURCES (ORDER_ID, LOGIN_NAME) VALUES (1, 'alice'), (1, 'bob')",
                "INSERT INTO WBS_HEADER (WBS_ID, ORDER_ID) VALUES (1, 1)", "INSERT INTO SYS_CONFIG (CALENDAR_ID) VALUES (1)" }.Concat(saSql).ToArray());
        }

        // Runs one tick of sFlag and returns the Mail.MailOperations lines the server logged.
        private static string TickMails(string sFlag)
        {
            // This is the log length before the tick; a missing log counts as 0 lines, because the
            // server writes the file on its first call.
            int iFrom = File.Exists(msLog) ? File.ReadAllLines(msLog).Length : 0;
            Assert.Contains(sFlag + " : completed successfully", Db.Tick(sFlag));
            // Skipping the earlier lines keeps only this tick's calls; the tab-bounded match keeps
            // only Mail.MailOperations calls and not calls to other services or methods.
            return string.Join("\n", File.ReadAllLines(msLog).Skip(iFrom).Where(s => s.Contains("\tMail\tMailOperations\t")));
        }

        private static int Int(string sSql)
        {
            return Convert.ToInt32(Db.Scalar(sSql));
        }

        [Fact]
        public void WbsDelayNotificationGoesOnceToTaskFlaggedDelayed()
        {
            // Only task 1 has ONDELAY set, so only alice should get a mail; bob's row has ONDELAY
            // 0.
            Setup("INSERT INTO WBS_DETAILS (TASK_ID, WBS_ID, TASK_NAME) VALUES (1, 1, 'Pump A'), (2, 1, 'Pump B')",
                "INSERT INTO WBS_NOTIFICATION (TASK_ID, LOGIN_NAME, ONDELAY, ONDELAY_STATUS) VALUES (1, 'alice', 1, 0), (2, 'bob', 0, 0)");

            string sMails = TickMails("SEND_WBS_DELAY_NOTIFICATIONS_AUTO");

            Assert.Contains("subject=\"Task Pump A is delayed.\" to=alice", sMails);
            Assert.DoesNotContain("to=bob", sMails);
            // ONDELAY_STATUS going from 0 to 1 is the sent mark, and it is what keeps the second
            // tick below from mailing again.
            Assert.Equal(1, Int("SELECT ONDELAY_STATUS FROM WBS_NOTIFICATION WHERE TASK_ID = 1"));
            Assert.Equal("", TickMails("SEND_WBS_DELAY_NOTIFICATIONS_AUTO"));
        }

        [Fact]
        public void WbsAlertGoesOnceDaysAfterTaskStart()
        {
            // Task 1 started 5 days ago with a 2-day alert, so it is due; task 2 started today, so
            // its 2-day alert is not due yet.
            Setup("INSERT INTO WBS_DETAILS (TASK_ID, WBS_ID, TASK_NAME, ACT_START_DATE) VALUES (1, 1, 'Pump A', GETDATE() - 5), (2, 1, 'Pump B', GETDATE())",
                "INSERT INTO WBS_NOTIFICATION (TASK_ID, LOGIN_NAME, DAYS_AFTER_START, DAYS_AFTER_START_STATUS) VALUES (1, 'alice', 2, 0), (2, 'bob', 2, 0)");

            string sMails = TickMails("SEND_WBS_ALERTS_AUTO");

            // The subject carries the task's start date in dd/MM/yyyy form, which is today minus
            // the 5 days used in the row above.
            Assert.Contains("subject=\"The following task started on " + DateTime.Now.AddDays(-5).ToString("dd/MM/yyyy") + "\" to=alice", sMails);
            Assert.DoesNotContain("to=bob", sMails);
            // DAYS_AFTER_START_STATUS becomes 1 only for task 1, the one that was mailed.
            Assert.Equal("1,0", string.Join(",", Db.Query("SELECT DAYS_AFTER_START_STATUS FROM WBS_NOTIFICATION ORDER BY TASK_ID").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            Assert.Equal("", TickMails("SEND_WBS_ALERTS_AUTO"));
        }

        [Fact]
        public void WbsAlertDaysAfterTaskFinishTakesItsOwnCustomText()
        {
            // Task 1 finished 5 days ago with a 2-day finish alert. WBS 1 has custom texts for
            // MAIL_EVENT 7 and 1, and the expected subject is the text of event 1, not event 7.
            Setup("INSERT INTO WBS_DETAILS (TASK_ID, WBS_ID, TASK_NAME, ACT_FINISH_DATE) VALUES (1, 1, 'Pump A', GETDATE() - 5)",
                "INSERT INTO WBS_NOTIFICATION (TASK_ID, LOGIN_NAME, DAYS_AFTER_FINISH, DAYS_AFTER_FINISH_STATUS) VALUES (1, 'bob', 2, 0)",
                "INSERT INTO WBS_NOTIFICATION_CONTENTS (WBS_ID, MAIL_EVENT, MAIL_SUBJECT, MAIL_MESSAGE) VALUES (1, 7, 'Task initiated', 'x'), (1, 1, 'Task finished', 'x')");

            Assert.Contains("subject=\"Task finished\" to=bob", TickMails("SEND_WBS_ALERTS_AUTO"));
        }

        // Document 1 in a workflow: routing 1 guided to alice and 2 unguided to bob are due, 3 to carol is not.
        private static void SetupAlerts()
        {
            // The routings differ in GUIDED_UNGUIDED (1 for routes 1 and 3, 0 for route 2) and in
            // ALERT_DATE (yesterday for routes 1 and 2, tomorrow for route 3), so each alert job
            // has exactly one due route.
            Setup("INSERT INTO DOC_INFO (IDOC_ID, DOC_NO, ORDER_ID) VALUES (1, 'D-001', 1)",
                "INSERT INTO WF_RUN (RUN_ID, OBJECT_ID, OBJECT_TYPE, WF_TEAM_ID, STATUS) VALUES (1, 1, 'DOC', 1, 0)",
                "INSERT INTO WF_RUN_ROUTING_HISTORY (ROUTING_ID, ROUTING_SUB_ID, RUN_ID, SENT_TO, ALERT_STATUS, ALERT_DATE, GUIDED_UNGUIDED, ROUTE_SUB_TYPE) VALUES " +
                    "(1, 0, 1, 'alice', 0, GETDATE() - 1, 1, 1), (2, 0, 1, 'bob', 0, GETDATE() - 1, 0, 0), (3, 0, 1, 'carol', 0, GETDATE() + 1, 1, 0)");
        }

        [Fact]
        public void UnguidedWorkflowAlertGoesOnceWhenDue()
        {
            SetupAlerts();

            string sMails = TickMails("SEND_UNGUIDED_WF_ALERTS_AUTO");

            Assert.Contains("subject=\"Workflow Alert\" to=bob", sMails);
            Assert.DoesNotContain("to=alice", sMails);
            Assert.DoesNotContain("to=carol", sMails);
            // ALERT_STATUS becomes 1 only on route 2, the unguided route that was due.
            Assert.Equal("0,1,0", string.Join(",", Db.Query("SELECT ALERT_STATUS FROM WF_RUN_ROUTING_HISTORY ORDER BY ROUTING_ID").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            Assert.Equal("", TickMails("SEND_UNGUIDED_WF_ALERTS_AUTO"));
        }

        [Fact]
        public void GuidedWorkflowAlertGoesOnceWhenDue()
        {
            SetupAlerts();

            string sMails = TickMails("SEND_GUIDED_WF_ALERTS_AUTO");

            Assert.Contains("subject=\"Workflow Alert\" to=alice", sMails);
            Assert.DoesNotContain("to=bob", sMails);
            Assert.DoesNotContain("to=carol", sMails);
            // ALERT_STATUS becomes 1 only on route 1, the guided route that was due; route 3 stays
            // 0 because its alert date is tomorrow.
            Assert.Equal("1,0,0", string.Join(",", Db.Query("SELECT ALERT_STATUS FROM WF_RUN_ROUTING_HISTORY ORDER BY ROUTING_ID").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            Assert.Equal("", TickMails("SEND_GUIDED_WF_ALERTS_AUTO"));
        }

        [Fact]
        public void WorkflowEscalationsGoOnceForPlanForecastAndStageTime()
        {
            // Task 1 (alice) is past its plan and forecast, task 2 (bob) is not; document 1 has been at
            // carol's escalation stage (1 day allotted + 1 day due) for 5 days.
            Setup("INSERT INTO WBS_DETAILS (TASK_ID, WBS_ID, TASK_NAME, STATUS) VALUES (1, 1, 'Pump A', 1), (2, 1, 'Pump B', 1)",
                "INSERT INTO WBS_TASK_RULES (RULE_ID, TASK_ID, STAGE_NAME, PLAN_FINISH_DATE, FORECAST_FINISH_DATE) VALUES " +
                    "(1, 1, 'Review', GETDATE() - 3, GETDATE() - 2), (2, 2, 'Review', GETDATE() + 3, GETDATE() + 3)",
                "INSERT INTO DOC_INFO (IDOC_ID, DOC_NO, ORDER_ID) VALUES (1, 'D-001', 1)",
                "INSERT INTO WF_RUN (RUN_ID, OBJECT_ID, OBJECT_TYPE, WF_TEAM_ID, STATUS) VALUES (1, 1, 'TSK', 1, 0), (2, 2, 'TSK', 1, 0), (3, 1, 'DOC', 2, 0)",
                "INSERT INTO WF_RUN_ROUTING_HISTORY (ROUTING_ID, ROUTING_SUB_ID, RUN_ID, SENT_DATE, STATUS, GUIDED_UNGUIDED) VALUES " +
                    "(1, 0, 1, GETDATE(), 0, 1), (2, 0, 2, GETDATE(), 0, 1), (3, 0, 3, GETDATE() - 5, 0, 1)",
                "INSERT INTO WF_TEAM_STAGE_DET (WF_TEAM_ID, STAGE_ID, STAGE_NAME, TIME_ALLOT, ESC_MAIL_MODE) VALUES (1, 1, 'Review', 1, 1), (2, 1, 'Check', 1, 0)",
                "INSERT INTO WF_RUN_STAGE_RES_LIST (RUN_ID, STAGE_ID, LOGIN_NAME) VALUES (1, 1, 'alice'), (2, 1, 'bob')",
                "INSERT INTO WF_RUN_STAGE_STATUS (RUN_ID, STAGE_ID, ROUTING_ID, STATUS) VALUES (3, 1, 3, 0)",
                "INSERT INTO WF_MAIL_CONFIG (WF_MAIL_CONFIG_ID, WF_TEAM_ID, DESTINATION_STAGE_ID, MAIL_OPERATION_ID, OBJECT_TYPE, NOTIFICATION_DUE_HOURS) VALUES (1, 2, 1, 23, 0, 1)",
                "INSERT INTO WF_MAIL_NOTIFICATION_RESOURCE (WF_MAIL_CONFIG_ID, RESOURCE_TYPE, NOTIFICATION_RESOURCE_ID) VALUES (1, 1, 3), (2, 1, 3)",
                // document 2 likewise, at a stage whose mail template has a message and no subject
                "INSERT INTO DOC_INFO (IDOC_ID, DOC_NO, ORDER_ID) VALUES (2, 'D-002', 1)",
                "INSERT INTO WF_RUN (RUN_ID, OBJECT_ID, OBJECT_TYPE, WF_TEAM_ID, STATUS) VALUES (4, 2, 'DOC', 3, 0)",
                "INSERT INTO WF_RUN_ROUTING_HISTORY (ROUTING_ID, ROUTING_SUB_ID, RUN_ID, SENT_DATE, STATUS, GUIDED_UNGUIDED, SENT_TO_STAGE_ID) VALUES (4, 0, 4, GETDATE() - 5, 0, 1, 1)",
                "INSERT INTO WF_TEAM_STAGE_DET (WF_TEAM_ID, STAGE_ID, STAGE_NAME, TIME_ALLOT, ESC_MAIL_MODE) VALUES (3, 1, 'Approve', 1, 0)",
                "INSERT INTO WF_RUN_STAGE_STATUS (RUN_ID, STAGE_ID, ROUTING_ID, STATUS) VALUES (4, 1, 4, 0)",
                "INSERT INTO WF_MAIL_CONFIG (WF_MAIL_CONFIG_ID, WF_TEAM_ID, DESTINATION_STAGE_ID, MAIL_OPERATION_ID, OBJECT_TYPE, NOTIFICATION_DUE_HOURS, MAIL_TEMPLATE_ID) VALUES (2, 3, 1, 23, 0, 1, 1)",
                "INSERT INTO TEMPLATE_HEADER (TEMPLATE_ID, SUBJECT, MESSAGE) VALUES (1, '', 'Please approve')");

            string sMails = TickMails("WF_ESCALATIONS_AUTO");

            // The log must carry both operation ids; they are matched as they appear in the logged
            // call.
            Assert.Contains("OPERATION_ID=48", sMails);
            Assert.Contains("OPERATION_ID=49", sMails);
            Assert.Contains("subject=\"The following task is delayed based on Forecast Completion date\" to=alice", sMails);
            Assert.Contains("subject=\"Document 'D-001' is escalated.\" to=carol", sMails);
            // Carol gets two mails, one per document: one names D-001, and "Workflow Escalation
            // Alert" is the other subject, expected for document 2, whose template subject is
            // empty.
            Assert.Contains("subject=\"Workflow Escalation Alert\" to=carol", sMails);
            Assert.DoesNotContain("to=bob", sMails);
            // Each escalation sent leaves a row: alice gets MAIL_TYPE 1 and 2 for her one task,
            // and carol gets MAIL_TYPE 0 once for each document. ORDER BY 1 sorts on the joined
            // text.
            Assert.Equal("alice 1,alice 2,carol 0,carol 0", string.Join(",", Db.Query("SELECT LOGIN_NAME || ' ' || MAIL_TYPE FROM WF_MAIL_ESCAL_USERS ORDER BY 1").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            // The second tick must send none of the five escalation mails again.
            Assert.Equal("", TickMails("WF_ESCALATIONS_AUTO"));
        }

        [Fact]
        public void MomEscalationGoesOnceForItemDueWithinInterval()
        {
            // Item 1 was due yesterday and item 2 is due in 10 days; both allow one alert
            // (NO_OF_ALERTS 1) every 24 hours.
            Setup("INSERT INTO MOM_DETAILS (MOM_ID, ITEM_ID, ITEM_DESCRIPTION, COMP_DATE) VALUES (1, 1, 'Fix valve', GETDATE() - 1), (1, 2, 'Paint', GETDATE() + 10)",
                "INSERT INTO MOM_AI_ACTIONEE (MOM_ID, ITEM_ID, ACTIONEE) VALUES (1, 1, 'carol'), (1, 2, 'carol')",
                "INSERT INTO MOM_ESCAL (MOM_ID, ITEM_ID, LOGIN_NAME, ALERT_INTERVAL, NO_OF_ALERTS, ALERT_COUNT, STATUS) VALUES (1, 1, 'alice', 24, 1, 0, 1), (1, 2, 'bob', 24, 1, 0, 1)");

            string sMails = TickMails("SEND_MOM_ESCALATIONS_AUTO");

            Assert.Contains("subject=\"MOM Delayed\" to=alice", sMails);
            Assert.DoesNotContain("to=bob", sMails);
            // ALERT_COUNT rises to 1 for item 1 only, which reaches its limit of one alert, so the
            // second tick is expected to be empty.
            Assert.Equal("1,0", string.Join(",", Db.Query("SELECT ALERT_COUNT FROM MOM_ESCAL ORDER BY ITEM_ID").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            Assert.Equal("", TickMails("SEND_MOM_ESCALATIONS_AUTO"));
        }

        [Fact]
        public void CorrespondenceNotificationGoesOnReplyDate()
        {
            // The job keeps no sent mark: it mails on the day itself (each run of that day).
            Setup("INSERT INTO DOC_CORRESPONDENCE (CORR_ID, IDOC_ID, REPLY_REQUIRED, REPLY_STATUS, EXPECTED_REPLY_RECEIPT_DATE) VALUES (1, 1, 1, 0, GETDATE()), (2, 2, 1, 0, GETDATE() + 5)",
                "INSERT INTO CORR_NOTIFICATION (CORR_ID, ON_REPLY_DATE, SUBJECT, MESSGE) VALUES (1, 1, 'Reply due', 'Please reply'), (2, 1, 'Reply due later', 'Please reply')",
                "INSERT INTO CORR_NOTIFICATION_USERS (CORR_ID, LOGIN_NAME) VALUES (1, 'alice'), (2, 'bob')");

            // Correspondence 1 expects its reply today and correspondence 2 in 5 days, so only
            // alice, listed for correspondence 1, should be mailed.
            string sMails = TickMails("SEND_CORR_NOTIFICATIONS_AUTO");

            Assert.Contains("subject=\"Reply due\" to=alice", sMails);
            Assert.DoesNotContain("to=bob", sMails);
        }
    }
}
