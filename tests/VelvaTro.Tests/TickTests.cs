/*
 * Seeds user and mail rows through the Db helper, schedules jobs, then checks what one tick does
 * and how the service sets its timer. The first test compares mail ages with each user's
 * AUTO_MAIL_DEL_DAYS, and the second reads the service's private timer by reflection.
 */
using System;
using System.Reflection;
using Xunit;

namespace VelvaTro.Tests
{
    /// <summary>
    /// One tick of the service: the jobs switched on and listed for 'Document/File operations' run.
    /// </summary>
    public class TickTests
    {
        [Fact]
        public void TickRunsListedJobAndSkipsUnlistedOne()
        {
            // Mail 1 is 10 days old against alice's limit of 5, so it should be handled. Mail 2 is
            // 1 day old, so it should not be.
            Db.Execute("DELETE FROM MAIL_RECIPIENTS", "DELETE FROM MAIL_BOX", "DELETE FROM USER_MSTR",
                "INSERT INTO USER_MSTR (USER_ID, LOGIN_NAME, AUTO_MAIL_DEL_DAYS) VALUES (1, 'alice', 5)",
                "INSERT INTO USER_MSTR (USER_ID, LOGIN_NAME, AUTO_MAIL_DEL_DAYS) VALUES (2, 'bob', 30)",
                "INSERT INTO MAIL_BOX (MAIL_ID, MAIL_FROM, DATE_SENT) VALUES (1, 'bob', GETDATE() - 10)",
                "INSERT INTO MAIL_BOX (MAIL_ID, MAIL_FROM, DATE_SENT) VALUES (2, 'bob', GETDATE() - 1)",
                "INSERT INTO MAIL_RECIPIENTS (MAIL_ID, MAIL_TO, FOLDER_ID, MAIL_STATUS) VALUES (1, 'alice', 1, 0)",
                "INSERT INTO MAIL_RECIPIENTS (MAIL_ID, MAIL_TO, FOLDER_ID, MAIL_STATUS) VALUES (2, 'alice', 1, 0)");
            Db.Schedule(new string[] { "DEL_EXP_MAIL_AUTO" }, "CLR_TEMP_AUTO");

            string sEntry = Db.Tick();

            // Only the expired mail is expected to leave folder 1, landing in folder 3.
            Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT FOLDER_ID FROM MAIL_RECIPIENTS WHERE MAIL_ID = 1")));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT FOLDER_ID FROM MAIL_RECIPIENTS WHERE MAIL_ID = 2")));
            Assert.Contains("DEL_EXP_MAIL_AUTO : completed successfully", sEntry);
            Assert.DoesNotContain("CLR_TEMP_AUTO", sEntry);
        }

        [Fact]
        public void IntervalPastTheTimersRangeFallsBackToOneHour()
        {
            Db.Schedule(new string[] { "DEL_EXP_MAIL_AUTO" });
            // This runs after Schedule and before the service is built, so the service is created
            // with this interval already stored.
            Db.Execute("UPDATE SCHEDULER_TYPE_MASTER SET SCHEDULER_INTERVAL = 600 WHERE CATEGORY_ID = 1");

            BradaNexService_FileOperations oService = new BradaNexService_FileOperations();

            // The timer field is private, so the test reads it by reflection. If the field is
            // renamed, GetField returns null and this line throws.
            System.Timers.Timer oTimer = (System.Timers.Timer)typeof(BradaNexService_FileOperations)
                .GetField("timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oService);
            // 60 * 60 * 1000 is 3,600,000 milliseconds, which is one hour.
            Assert.Equal(60 * 60 * 1000, oTimer.Interval);
        }
    }
}
