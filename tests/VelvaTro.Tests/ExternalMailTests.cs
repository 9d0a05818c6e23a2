/*
 * Checks two server-bound jobs by the lines appended to server/calls.log under VELVATRO_RUN. The
 * plan-finish alert must ask the WorkFlow service for alert mails with external sending on. The
 * external-mail job must send the pending mails of the listed operations and leave no recipient
 * pending. Each test notes the log length before its tick and reads only the lines after it.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace VelvaTro.Tests
{
    /// <summary>
    /// The jobs that go to the server's Workflow and Mail services: the workflow plan alert and the
    /// external mails, each through one tick of the service.
    /// </summary>
    public class ExternalMailTests
    {
        private static readonly string msLog = Path.Combine(Environment.GetEnvironmentVariable("VELVATRO_RUN"), "server/calls.log");

        private static int CallCount()
        {
            // A missing log counts as 0 lines.
            return File.Exists(msLog) ? File.ReadAllLines(msLog).Length : 0;
        }

        private static string CallsSince(int iFrom)
        {
            // File.ReadAllLines throws if the log still does not exist, which fails the calling
            // test.
            return string.Join("\n", File.ReadAllLines(msLog).Skip(iFrom));
        }

        [Fact]
        public void PlanAlertAsksWorkflowServiceForAlertMails()
        {
            int iFrom = CallCount();

            // Only this job is switched on and listed for the tick.
            string sEntry = Db.Tick("WF_PLAN_FINISH_ALERT_AUTO");

            Assert.Contains("WF_PLAN_FINISH_ALERT_AUTO : completed successfully", sEntry);
            Assert.Contains("WorkFlow\tWFPlanAlertMail\t1\tbSendExternalMail=True", CallsSince(iFrom));
        }

        [Fact]
        public void ExternalMailsOfListedOperationsAreSentAndOthersCleared()
        {
            // Each of the three operations has one mail to one recipient, and all three are marked
            // with EXT_MAIL_PENDING 2.
            Db.Execute("DELETE FROM MAIL_RECIPIENTS", "DELETE FROM MAIL_BOX", "DELETE FROM MAIL_OPERATIONS",
                "INSERT INTO MAIL_OPERATIONS (OPERATION_ID) VALUES (16)", "INSERT INTO MAIL_OPERATIONS (OPERATION_ID) VALUES (23)",
                "INSERT INTO MAIL_OPERATIONS (OPERATION_ID) VALUES (42)",
                "INSERT INTO MAIL_BOX (MAIL_ID, MAIL_FROM, DATE_SENT, OPERATION_ID) VALUES (1, 'ADMIN', GETDATE(), 23)",
                "INSERT INTO MAIL_BOX (MAIL_ID, MAIL_FROM, DATE_SENT, OPERATION_ID) VALUES (2, 'ADMIN', GETDATE(), 42)",
                "INSERT INTO MAIL_BOX (MAIL_ID, MAIL_FROM, DATE_SENT, OPERATION_ID) VALUES (3, 'ADMIN', GETDATE(), 16)",
                "INSERT INTO MAIL_RECIPIENTS (MAIL_ID, MAIL_TO, FOLDER_ID, MAIL_STATUS, EXT_MAIL_PENDING) VALUES (1, 'alice', 1, 0, 2)",
                "INSERT INTO MAIL_RECIPIENTS (MAIL_ID, MAIL_TO, FOLDER_ID, MAIL_STATUS, EXT_MAIL_PENDING) VALUES (2, 'alice', 1, 0, 2)",
                "INSERT INTO MAIL_RECIPIENTS (MAIL_ID, MAIL_TO, FOLDER_ID, MAIL_STATUS, EXT_MAIL_PENDING) VALUES (3, 'alice', 1, 0, 2)");
            int iFrom = CallCount();

            // 23 by its own flag, 42 as one of all the others (16 is left out of those).
            string sEntry = Db.Tick("WF_ESCALATIONS_EXT_AUTO", "ALL_OTHER_MAILS_EXT_AUTO");

            string sCalls = CallsSince(iFrom);
            // The dispatcher reports this work under EXTERNAL_MAILS rather than under either flag
            // name.
            Assert.Contains("EXTERNAL_MAILS : completed successfully", sEntry);
            // Both sent mails appear in one log line, joined by " | ".
            Assert.Contains("external MAIL_ID=1 OPERATION_ID=23 to=alice | external MAIL_ID=2 OPERATION_ID=42 to=alice", sCalls);
            Assert.DoesNotContain("MAIL_ID=3", sCalls);
            // Mail 3 is never sent, yet its recipient row is also cleared, so nothing stays
            // pending.
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM MAIL_RECIPIENTS WHERE EXT_MAIL_PENDING <> 0")));
        }
    }
}
