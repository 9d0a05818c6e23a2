using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace VelvaTro.Tests
{
    /// <summary>
    /// Test data in the test database, written through the data layer the service uses, and one
    /// tick of the service.
    /// </summary>
    internal static class Db
    {
        public static void Execute(params string[] saSql)
        {
            Shared.Tools oTools = new Shared.Tools();
            string[] saOut = null;
            string sErr = "";
            Assert.True(oTools.ExecuteSQL(oTools.Native, saSql, ref saOut, ref sErr) == 1, sErr);
        }

        public static DataTable Query(string sSql)
        {
            Shared.Tools oTools = new Shared.Tools();
            DataSet oDs = null;
            string sErr = "";
            Assert.True(oTools.GetData(oTools.Native, new string[] { "*," + sSql }, ref oDs, ref sErr) == 1, sErr);
            return oDs.Tables[0];
        }

        public static object Scalar(string sSql)
        {
            return Query(sSql).Rows[0][0];
        }

        /// <summary>
        /// Lists saListed for the category 'Document/File operations' and switches on saListed and
        /// saNotListed in SCHEDULER_CONFIG.
        /// </summary>
        public static void Schedule(string[] saListed, params string[] saNotListed)
        {
            Execute("DELETE FROM SCHEDULER_CONFIG", "DELETE FROM SCHEDULER_PROPERTY", "DELETE FROM SCHEDULER_TYPE_MASTER",
                "INSERT INTO SCHEDULER_TYPE_MASTER (CATEGORY_ID, CATEGORY_NAME, SCHEDULER_INTERVAL) VALUES (1, 'Document/File operations', 0)",
                "INSERT INTO SCHEDULER_TYPE_MASTER (CATEGORY_ID, CATEGORY_NAME, SCHEDULER_INTERVAL) VALUES (2, 'Other operations', 0)",
                "INSERT INTO SCHEDULER_CONFIG (" + string.Join(",", saListed.Concat(saNotListed)) + ") VALUES (" +
                    string.Join(",", saListed.Concat(saNotListed).Select(s => "1")) + ")");
            for (int i = 0; i < saListed.Length; i++)
                Execute("INSERT INTO SCHEDULER_PROPERTY (SCHEDULER_PROPERTY_ID, CATEGORY_ID, PROPERTY_NAME, FIELD_NAME) VALUES (" + (i + 1) + ", 1, 'job', '" + saListed[i] + "')");
            for (int i = 0; i < saNotListed.Length; i++)
                Execute("INSERT INTO SCHEDULER_PROPERTY (SCHEDULER_PROPERTY_ID, CATEGORY_ID, PROPERTY_NAME, FIELD_NAME) VALUES (" + (100 + i) + ", 2, 'job', '" + saNotListed[i] + "')");
        }

        /// <summary>
        /// Runs one tick of the service with saFlags switched on and listed, and returns the
        /// dispatcher's event-log entry.
        /// </summary>
        public static string Tick(params string[] saFlags)
        {
            Schedule(saFlags);
            return Tick();
        }

        public static string Tick()
        {
            new BradaNexService_FileOperations().CallProcessFunctions();
            EventLog oLog = new EventLog("SolteRa");
            return oLog.Entries.Cast<EventLogEntry>().Last(e => e.Message.Contains("Scheduler jobs completed")).Message;
        }
    }
}
