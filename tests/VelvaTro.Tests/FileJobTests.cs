/*
 * Each test clears the tables it needs, writes its rows through Db.Execute, runs one tick of the
 * service with a single job flag switched on through Db.Tick, and then checks two things: the
 * dispatcher's event-log entry for that job, and the rows or files the job left behind. msRun is
 * the root under which the tests make their folders.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace VelvaTro.Tests
{
    /// <summary>
    /// The jobs on the database and on files: obsolete documents, archive the outbox, clear the
    /// temporary and viewer cache folders, generate thumbnails; each through one tick of the service.
    /// </summary>
    public class FileJobTests
    {
        /// <summary>
        /// Read once from the VELVATRO_RUN environment variable; if it is unset this is null and
        /// every Path.Combine on it throws ArgumentNullException.
        /// </summary>
        private static readonly string msRun = Environment.GetEnvironmentVariable("VELVATRO_RUN");

        [Fact]
        public void ObsoleteMakesDueDocumentsObsolete()
        {
            // Document 1 became obsolete yesterday and document 2 will five days from now; both
            // start with IS_OBSOLETE 0, so the tick must flip only document 1.
            Db.Execute("DELETE FROM DOC_INFO",
                "INSERT INTO DOC_INFO (IDOC_ID, DOC_NO, IS_OBSOLETE, OBSOLETE_DATE) VALUES (1, 'D-1', 0, GETDATE() - 1)",
                "INSERT INTO DOC_INFO (IDOC_ID, DOC_NO, IS_OBSOLETE, OBSOLETE_DATE) VALUES (2, 'D-2', 0, GETDATE() + 5)");

            // Db.Tick rewrites the scheduler tables so that OBSOLETE_AUTO is the only job switched
            // on for this tick.
            string sEntry = Db.Tick("OBSOLETE_AUTO");

            Assert.Contains("OBSOLETE_AUTO : completed successfully", sEntry);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT IS_OBSOLETE FROM DOC_INFO WHERE IDOC_ID = 1")));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT IS_OBSOLETE FROM DOC_INFO WHERE IDOC_ID = 2")));
        }

        [Fact]
        public void ArchiveArchivesDueSentMailsOfTheOutbox()
        {
            // Alice archives after 5 days and bob has no AUTO_ARCHIVE_DAYS; mail 1 (alice, 10 days
            // old) is due, mail 2 (alice, 1 day) is not, and mail 3 (bob, 100 days) is not either.
            Db.Execute("DELETE FROM MAIL_RECIPIENTS", "DELETE FROM MAIL_BOX", "DELETE FROM USER_MSTR",
                "INSERT INTO USER_MSTR (USER_ID, LOGIN_NAME, AUTO_ARCHIVE_DAYS) VALUES (1, 'alice', 5)",
                "INSERT INTO USER_MSTR (USER_ID, LOGIN_NAME) VALUES (2, 'bob')",
                "INSERT INTO MAIL_BOX (MAIL_ID, MAIL_FROM, DATE_SENT) VALUES (1, 'alice', GETDATE() - 10)",
                "INSERT INTO MAIL_BOX (MAIL_ID, MAIL_FROM, DATE_SENT) VALUES (2, 'alice', GETDATE() - 1)",
                "INSERT INTO MAIL_BOX (MAIL_ID, MAIL_FROM, DATE_SENT) VALUES (3, 'bob', GETDATE() - 100)");

            string sEntry = Db.Tick("AUTO_ARCHIVE_SENT_MAILS_AUTO");

            Assert.Contains("AUTO_ARCHIVE_SENT_MAILS_AUTO : completed successfully", sEntry);
            // ISNULL turns an unset archive flag into 0, so the expected "1,0,0" matches mails 1,
            // 2 and 3 in MAIL_ID order.
            Assert.Equal("1,0,0", string.Join(",", Db.Query("SELECT ISNULL(IS_ARCHIVED, 0) FROM MAIL_BOX ORDER BY MAIL_ID").AsEnumerable().Select(r => r[0].ToString())));
        }

        [Fact]
        public void ClearCacheDeletesOldTempFilesAndOldViewerCacheFolders()
        {
            // Mono's CreationTime is the earlier of the change and modification times: old data is
            // made with an old modification time.
            string sTemp = Path.Combine(System.Windows.Forms.Application.StartupPath, "TEMP");
            // The cache folder lives under msRun and its path is written into CONFIG_JVUE below,
            // so the job clears this folder rather than one of its own.
            string sCache = Path.Combine(msRun, "jvue");
            Directory.CreateDirectory(sTemp);
            Directory.CreateDirectory(Path.Combine(sCache, "old"));
            Directory.CreateDirectory(Path.Combine(sCache, "new"));
            File.WriteAllText(Path.Combine(sTemp, "old.tmp"), "x");
            File.WriteAllText(Path.Combine(sTemp, "new.tmp"), "x");
            // Only the "old" file and folder are pushed two days back; the "new" ones keep the
            // current time, which gives one item on each side of the age cut for both folders.
            File.SetLastWriteTime(Path.Combine(sTemp, "old.tmp"), DateTime.Now.AddDays(-2));
            Directory.SetLastWriteTime(Path.Combine(sCache, "old"), DateTime.Now.AddDays(-2));
            // Both paths go into quoted SQL literals as they are, so they must not contain a
            // single quote.
            Db.Execute("DELETE FROM CONFIG_JVUE",
                "INSERT INTO CONFIG_JVUE (JVIEW_CASHE_FOLDER, USER_PROFILE_FILE_PATH) VALUES ('" + sCache + "', '" + msRun + "')");

            string sEntry = Db.Tick("CLR_TEMP_AUTO");

            Assert.Contains("CLR_TEMP_AUTO : completed successfully", sEntry);
            Assert.False(File.Exists(Path.Combine(sTemp, "old.tmp")));
            Assert.True(File.Exists(Path.Combine(sTemp, "new.tmp")));
            Assert.False(Directory.Exists(Path.Combine(sCache, "old")));
            Assert.True(Directory.Exists(Path.Combine(sCache, "new")));
        }

        [Fact]
        public void GenerateThumbNailsWritesThumbnailOfFilesThatNeedOne()
        {
            string sVault = Path.Combine(msRun, "vault");
            Directory.CreateDirectory(sVault);
            // A 400 by 200 image has a 2:1 ratio, so the expected 128 by 64 thumbnail shows the
            // job keeps the aspect ratio.
            using (Bitmap oImage = new Bitmap(400, 200))
                oImage.Save(Path.Combine(sVault, "img.png"), System.Drawing.Imaging.ImageFormat.Png);
            // The vault path as the program expects it, with backslashes.
            string sVaultPath = msRun + "\\vault\\img.png";
            // File 3, read first, has a path without a backslash: it fails alone and is reported.
            Db.Execute("DELETE FROM FILE_INDEX", "DELETE FROM FILE_REPLICA",
                "INSERT INTO FILE_INDEX (FILE_ID, VAULT_PATH, SERVER_ID, TN_STATUS) VALUES (3, '" + Path.Combine(sVault, "img.png") + "', 1, 0)",
                "INSERT INTO FILE_INDEX (FILE_ID, VAULT_PATH, SERVER_ID, TN_STATUS) VALUES (1, '" + sVaultPath + "', 1, 0)",
                "INSERT INTO FILE_INDEX (FILE_ID, VAULT_PATH, SERVER_ID, TN_STATUS) VALUES (2, '" + sVaultPath + "', 1, 1)");

            string sEntry = Db.Tick("GENERATE_THUMBNAILS_AUTO");

            // The job is reported as failed because of file 3, yet file 1 is still processed, so
            // one bad file does not stop the rest.
            Assert.Contains("GENERATE_THUMBNAILS_AUTO : failed. Error : File 3 : ", sEntry);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT TN_STATUS FROM FILE_INDEX WHERE FILE_ID = 1")));
            // The thumbnail goes into a ThumbNails subfolder next to the image and is named by
            // FILE_ID, here 1thumbnail.jpeg.
            using (Image oThumb = Image.FromFile(Path.Combine(sVault, "ThumbNails", "1thumbnail.jpeg")))
                Assert.Equal(new Size(128, 64), oThumb.Size);
            Assert.True(File.Exists(Db.Scalar("SELECT TN_FILE_PATH FROM FILE_INDEX WHERE FILE_ID = 1").ToString()));
            // File 2 already had TN_STATUS 1, so it is skipped and keeps a null TN_FILE_PATH.
            Assert.Equal(DBNull.Value, Db.Scalar("SELECT TN_FILE_PATH FROM FILE_INDEX WHERE FILE_ID = 2"));
        }
    }
}
