/*
 * Each test wipes and reseeds the database tables one scheduled job reads, runs that job once
 * through Db.Tick, and checks the returned log entry, the rows it changed, files it wrote or
 * deleted, and the web calls it made. Every test reads the calls log in the same way: CallCount
 * takes a line-count snapshot before the tick, and CallsSince returns only the lines appended
 * after it. This keeps calls left in the log by earlier tests from satisfying or breaking the
 * assertions. The three tests share the run folder and the local URL.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace VelvaTro.Tests
{
    /// <summary>
    /// The jobs that work on the servers: drive security and checkout XML, PDF publishing and
    /// replication requests, each through one tick of the service.
    /// </summary>
    public class ServerJobTests
    {
        /// <summary>
        /// Run folder that holds the share, the replica file and server/calls.log; the tests need
        /// VELVATRO_RUN to be set.
        /// </summary>
        private static readonly string msRun = Environment.GetEnvironmentVariable("VELVATRO_RUN");
        /// <summary>
        /// Every publishing server and the satellite point at this one local endpoint, so all their
        /// calls are checked against the same log.
        /// </summary>
        private const string URL = "http://127.0.0.1:8085/WrenchServer.asmx";

        // Lines the server stand-in logged since iFrom lines.
        private static string CallsSince(int iFrom)
        {
            string sLog = Path.Combine(msRun, "server/calls.log");
            // Skip(iFrom) drops the lines counted before the tick; a missing log gives an empty
            // string, so Contains checks fail rather than throw.
            return File.Exists(sLog) ? string.Join("\n", File.ReadAllLines(sLog).Skip(iFrom)) : "";
        }

        /// <summary>
        /// Snapshot of the log length; a missing log counts as zero lines, which matches CallsSince
        /// reading from the start.
        /// </summary>
        private static int CallCount()
        {
            string sLog = Path.Combine(msRun, "server/calls.log");
            return File.Exists(sLog) ? File.ReadAllLines(sLog).Length : 0;
        }

        [Fact]
        public void DriveSecurityAppliesQueuedRightsAndWritesCheckoutXml()
        {
            string sShare = Path.Combine(msRun, "share");
            string sDomain = Environment.UserDomainName;
            // Rows 1 to 5 all start at status 0, and only alice has a Windows login on the current
            // domain, which is what separates WS_ID 4 from the rest.
            Db.Execute("DELETE FROM SYS_CONFIG", "DELETE FROM SERVER_MST", "DELETE FROM SERVER_OBJECT_DIRTY_STATUS", "DELETE FROM USER_MSTR",
                "DELETE FROM USER_AUTHENTICATION_DETAILS", "DELETE FROM ORDER_RESOURCES", "DELETE FROM WRENCH_DRIVE_PATH_STATIC",
                "DELETE FROM WRENCH_DRIVE_PATH_LOG", "DELETE FROM SEC_GENEALOGY_USER", "DELETE FROM DOC_INFO", "DELETE FROM FILE_INDEX",
                "DELETE FROM WRENCH_DRIVE_AFFECTIVITY", "DELETE FROM WRENCH_DRIVE_AFFECTIVITY_STATUS",
                "INSERT INTO SYS_CONFIG (NATIVE_SERVER_ID) VALUES (1)",
                "INSERT INTO SERVER_MST (SERVER_ID, SERVER_TYPE, DISABLED, WRENCH_DRIVE_SHARED_PATH, WRENCH_DRIVE_LETTER) VALUES (1, 1, 0, '" + sShare + "', 'W')",
                "INSERT INTO SERVER_OBJECT_DIRTY_STATUS (SERVER_ID, DOC_DIRTY) VALUES (1, 1)",
                "INSERT INTO USER_MSTR (USER_ID, LOGIN_ID, LOGIN_NAME) VALUES (1, 1, 'alice')",
                "INSERT INTO USER_MSTR (USER_ID, LOGIN_ID, LOGIN_NAME) VALUES (2, 2, 'bob')",
                "INSERT INTO USER_AUTHENTICATION_DETAILS (LOGIN_NAME, WINDOWS_USER_NAME, DOMAIN_MACID) VALUES ('alice', 'alice_w', '" + sDomain + "')",
                "INSERT INTO ORDER_RESOURCES (ORDER_ID, LOGIN_NAME) VALUES (10, 'alice')",
                "INSERT INTO WRENCH_DRIVE_PATH_STATIC (ORDER_ID, STATIC_PATH) VALUES (10, 'W:\\Orders\\10'), (11, 'W:\\Orders\\11')",
                "INSERT INTO WRENCH_DRIVE_PATH_STATIC (GENO_KEY, STATIC_PATH) VALUES (7, 'W:\\Geno\\7')",
                "INSERT INTO SEC_GENEALOGY_USER (LOGIN_NAME, GENO_KEY, CAN_VIEW_WORK_IN_PROGRESS) VALUES ('alice', 7, 1)",
                "INSERT INTO DOC_INFO (IDOC_ID, FILE_ID) VALUES (100, 200)",
                "INSERT INTO FILE_INDEX (FILE_ID, VAULT_PATH, SERVER_ID, VAULT_TYPE, IS_CHECKEDOUT, COUT_BY) VALUES (200, '" + sShare + "/Vault/200.dwg', 1, 1, 1, 'alice')",
                // 1 order folder, 2 genealogy folder, 3 document: due; 4 bob has no Windows account; 5 alice leaves order 11
                "INSERT INTO WRENCH_DRIVE_AFFECTIVITY (WS_ID, OBJECT_ID, OBJECT_TYPE, OPERATION_ID, LOGIN_ID) VALUES (1, 10, 5, 1, 1), (2, 7, 10, 1, 1), (3, 100, 0, 1, 1), (4, 10, 5, 1, 2), (5, 11, 5, 2, 1)",
                "INSERT INTO WRENCH_DRIVE_AFFECTIVITY_STATUS (WS_ID, SERVER_ID, STATUS) VALUES (1, 1, 0), (2, 1, 0), (3, 1, 0), (4, 1, 0), (5, 1, 0)");
            // Removing the old file means the read of Checkout.xml below can only pass if this
            // tick wrote it.
            File.Delete(Path.Combine(sShare, "TEMP/Checkout.xml"));
            int iFrom = CallCount();

            string sEntry = Db.Tick("WDRIVE_SECURITY_AUTO");

            Assert.Contains("WDRIVE_SECURITY_AUTO : completed successfully", sEntry);
            // Statuses in WS_ID order: rows 1, 2, 3 and 5 become 1; row 4 stays 0 because bob has
            // no USER_AUTHENTICATION_DETAILS row.
            Assert.Equal("1,1,1,0,1", string.Join(",", Db.Query("SELECT STATUS FROM WRENCH_DRIVE_AFFECTIVITY_STATUS ORDER BY WS_ID").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            string sCalls = CallsSince(iFrom);
            // The drive letter path W:\Orders\10 must reach the server with W: replaced by the
            // shared path, giving sShare\Orders\10.
            Assert.Contains("DIRECTORY_PATH=" + sShare + "\\Orders\\10, WS_ID=1", sCalls);
            Assert.Contains("DIRECTORY_PATH=" + sShare + "\\Geno\\7, WS_ID=2", sCalls);
            // OPERATION_ID 2 on order 11 must act on order 11's own static path and not on order
            // 10's.
            Assert.Contains("DIRECTORY_PATH=" + sShare + "\\Orders\\11, WS_ID=5", sCalls);
            Assert.DoesNotContain("DIRECTORY_PATH=" + sShare + "\\Orders\\10, WS_ID=5", sCalls);
            Assert.Contains("ManageWrenchDriveDocument\t1\tiFileID=200", sCalls);
            // The mapping runs the other way here: vault path sShare/Vault/200.dwg is written with
            // the share prefix turned back into W:, giving W:/Vault/200.dwg.
            Assert.Contains("<PATH>W:/Vault/200.dwg</PATH>", File.ReadAllText(Path.Combine(sShare, "TEMP/Checkout.xml")));
            // The server's document dirty flag is cleared once the queue has been worked through.
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT DOC_DIRTY FROM SERVER_OBJECT_DIRTY_STATUS WHERE SERVER_ID = 1")));
        }

        [Fact]
        public void PdfQueueCallsEachPublishingServerWithWaitingRequests()
        {
            // Server 4 has a waiting request (status 0) but IS_DELETED = 1; server 3 has only a
            // status 1 request.
            Db.Execute("DELETE FROM PUBLISH_MST", "DELETE FROM PDF_CONVERSION_REQUEST",
                "INSERT INTO PUBLISH_MST (PUBLISH_SERV_ID, PUBLISH_SERVER_URL, IS_DELETED) VALUES (1, '" + URL + "', 0), (2, '" + URL + "', 0), (3, '" + URL + "', 0), (4, '" + URL + "', 1)",
                // 1 and 2 waiting; 3 done; 4 deleted
                "INSERT INTO PDF_CONVERSION_REQUEST (PUBLISH_SERV_ID, STATUS) VALUES (1, 0), (1, 2), (2, 2), (3, 1), (4, 0)");
            int iFrom = CallCount();

            string sEntry = Db.Tick("PUBLISH_PDF_AUTO");

            Assert.Contains("PUBLISH_PDF_AUTO : completed successfully", sEntry);
            // Only the publishing calls are counted, keyed on the method name as the log spells
            // it.
            string[] saCalls = CallsSince(iFrom).Split('\n').Where(s => s.Contains("InvokePublisingServer")).ToArray();
            // Exactly two calls: server 1 is called once although it has two requests, so calls
            // are made per server and not per request.
            Assert.Equal(2, saCalls.Length);
            Assert.Contains(saCalls, s => s.Contains("sParams=1, FORCE"));
            Assert.Contains(saCalls, s => s.Contains("sParams=2, FORCE"));
        }

        [Fact]
        public void ReplicationDeletesNativeReplicasAndHandsCopyRequestsOn()
        {
            string sReplica = Path.Combine(msRun, "replica-300.dwg");
            File.WriteAllText(sReplica, "replica");
            // Server 1 is the native server because SYS_CONFIG names it; server 2 is its child,
            // reached through URL.
            Db.Execute("DELETE FROM SYS_CONFIG", "DELETE FROM SERVER_MST", "DELETE FROM FILE_INDEX", "DELETE FROM FILE_REPLICA", "DELETE FROM FILE_REPLICA_DEL_REQUEST",
                "INSERT INTO SYS_CONFIG (NATIVE_SERVER_ID) VALUES (1)",
                "INSERT INTO SERVER_MST (SERVER_ID, SERVER_URL, SERVER_TYPE, PARENT_SERVER_ID, DISABLED, ALLOW_REPLICATION) VALUES (1, '', 1, NULL, 0, 1), (2, '" + URL + "', 2, 1, 0, 1)",
                // native replica: deleted; satellite replica: needs the licence file
                "INSERT INTO FILE_REPLICA_DEL_REQUEST (FILE_ID, SERVER_ID, VAULT_PATH) VALUES (300, 1, '" + sReplica + "'), (301, 2, '/vault/301.dwg')",
                "INSERT INTO FILE_INDEX (FILE_ID, SERVER_ID) VALUES (400, 1), (401, 1)",
                // 400 waits for its copy on server 2; 401 is already copied
                "INSERT INTO FILE_REPLICA (FILE_ID, SERVER_ID, VAULT_PATH, STATUS) VALUES (400, 2, NULL, 0), (401, 2, '/vault/401.dwg', 0)");
            int iFrom = CallCount();

            string sEntry = Db.Tick("PROCESS_REPLICATION_REQUESTS_AUTO");

            Assert.Contains("PROCESS_REPLICATION_REQUESTS_AUTO : completed successfully", sEntry);
            // The request for server 2 leaves this message in the entry instead of failing the
            // whole job.
            Assert.Contains("License file doesnot exists", sEntry);
            // The native replica is deleted straight from disk.
            Assert.False(File.Exists(sReplica));
            // Only the native request row is removed; the satellite request 301 stays queued.
            Assert.Equal("301", Db.Scalar("SELECT STRING_AGG(CAST(FILE_ID AS VARCHAR), ',') FROM FILE_REPLICA_DEL_REQUEST").ToString());
            string sCalls = CallsSince(iFrom);
            // Only the replica without a VAULT_PATH is handed on, with the file ID also used as
            // PROCESS_ID.
            Assert.Contains("ProcessReplicationRequest\t1\tINPUT_MAIN: FILE_ID=400, PROCESS_ID=400, SERVER_ID=2", sCalls);
            Assert.DoesNotContain("FILE_ID=401", sCalls);
        }
    }
}
