/*
 * Runs scheduled maintenance jobs for the service. One job moves aged mail recipient rows to
 * folder 3. Another deletes day-old items from the service TEMP folder and from the cache folders
 * named in CONFIG_JVUE. A third queues and starts workflows for pending WBS tasks whose forecast
 * start is due, and the last writes thumbnails for indexed files. Each job reads and writes
 * through GetData and ExecuteSQL from the rest of the partial class, reports success as 1, and
 * puts its messages in a ref string. ClearCache calls ClearJvueCache, and AutoScheduleTasks calls
 * ScheduleTasks once per query.
 */
using System;
using System.Collections;
using System.ServiceProcess;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using NucleusCore.Framework.NETComponents;

namespace VelvaTro
{
	public partial class SchedulerTools
	{
		/// <summary>
		/// Builds the UPDATE statements and sends them to ExecuteSQL in one call. Affected rows get
		/// Folder_id 3, MAIL_STATUS 2 and a DELETED_BY value. On success a line is appended to
		/// sLogData, so the caller's log grows with each successful run.
		/// </summary>
		public  int  MoveMailsToDeleteFolder(ref string  sLogData , ref string sErr)
			{
     
				int functionReturnValue = -1;
	 
				string sUserMsg = "";

				int[] nModified = new int[1];

				string [] arQuery = new string[4];
				DataSet oDsTemp=new DataSet();

			


				try
				{
					// The recipient's own AUTO_MAIL_DEL_DAYS (joined on MAIL_TO) sets the age
					// limit, and DELETED_BY becomes the recipient. For example, a mail sent 10
					// days ago qualifies for a user with 7 days but not for one with 14. Rows
					// already in folder 3, already at status 2, or at status 4 are excluded, so a
					// rerun leaves them alone.
					arQuery[0] = " UPDATE MAIL_RECIPIENTS  set Folder_id= 3, MAIL_STATUS = 2, DELETED_BY=MAIL_TO " +
								" WHERE MAIL_RECIPIENTS.MAIL_STATUS NOT IN (4) AND  MAIL_ID IN (SELECT  DISTINCT " +
								" MBOX.MAIL_ID FROM MAIL_BOX MBOX   INNER JOIN USER_MSTR UM ON UM.LOGIN_NAME = " +
								" MAIL_RECIPIENTS.MAIL_TO   WHERE   MBOX.MAIL_ID = MAIL_RECIPIENTS.MAIL_ID AND " +
								" MAIL_RECIPIENTS.MAIL_STATUS NOT IN (4) AND(MBOX.DATE_SENT + UM.AUTO_MAIL_DEL_DAYS) " +
								" <= GETDATE() AND MAIL_RECIPIENTS.Folder_id <> 3 AND  MAIL_RECIPIENTS.MAIL_STATUS <> 2) ";

					// Same aging rule, but the sender's AUTO_MAIL_DEL_DAYS (joined on MAIL_FROM)
					// decides. When it is reached, every recipient row of that mail not yet moved
					// is updated, and DELETED_BY is taken from MAIL_BOX.MAIL_FROM.
					arQuery[1] = " UPDATE MAIL_RECIPIENTS  set Folder_id= 3,MAIL_STATUS = 2, DELETED_BY=(SELECT MAIL_FROM " +
								" FROM MAIL_BOX WHERE MAIL_BOX.MAIL_ID =MAIL_RECIPIENTS.MAIL_ID )" +
								" WHERE MAIL_ID IN  " +
								" (SELECT  MBOX.MAIL_ID FROM MAIL_BOX MBOX " +
								" INNER JOIN    USER_MSTR UM ON UM.LOGIN_NAME = MBOX.MAIL_FROM " +
								" WHERE  MAIL_RECIPIENTS.MAIL_ID = MBOX.MAIL_ID  AND   MAIL_RECIPIENTS.MAIL_STATUS" +
								" NOT IN (4) AND MBOX.MAIL_FROM = UM.LOGIN_NAME AND(MBOX.DATE_SENT + UM.AUTO_MAIL_DEL_DAYS) " +
								" <= GETDATE() AND MAIL_RECIPIENTS.Folder_id <> 3 AND  MAIL_RECIPIENTS.MAIL_STATUS <> 2) ";


					// Repeats the recipient-based rule of the first statement. It adds explicit
					// FOLDER_ID NOT IN (3) and MAIL_TO = LOGIN_NAME conditions to the subquery.
					arQuery[2] = " UPDATE MAIL_RECIPIENTS SET MAIL_STATUS = 2,FOLDER_ID = 3, DELETED_BY = MAIL_TO " +
								" WHERE MAIL_ID IN  (SELECT  MBOX.MAIL_ID FROM " +
								" MAIL_BOX MBOX " +
								" INNER JOIN USER_MSTR UM ON UM.LOGIN_NAME = MAIL_RECIPIENTS.MAIL_TO " +
								" WHERE  MAIL_RECIPIENTS.MAIL_ID = MBOX.MAIL_ID  AND" +
								" MAIL_RECIPIENTS.MAIL_STATUS NOT IN (4) AND" +
								" MAIL_RECIPIENTS.FOLDER_ID NOT IN (3) AND" +
								" MAIL_RECIPIENTS.MAIL_TO = UM.LOGIN_NAME  AND(MBOX.DATE_SENT + UM.AUTO_MAIL_DEL_DAYS) " +
								" <= GETDATE() AND MAIL_RECIPIENTS.Folder_id <> 3 AND  MAIL_RECIPIENTS.MAIL_STATUS <> 2)  ";


					// A negative result from ExecuteSQL is turned into an exception. The catch
					// then returns -1, and sLogData gets no success text.
					if (ExecuteSQL(arQuery, ref nModified, ref sUserMsg) < 0)
					{
						throw (new Exception("Error while updating data " ));
					}
                    sLogData = sLogData + "Mails Deleted Successfully." ;
                    functionReturnValue = 1;
	        
				}
				catch (Exception ex)
				{
           
					sUserMsg = ex.Message;
					return functionReturnValue;
		 
				}
     
				// functionReturnValue is set to 1 once the updates succeed, so the method returns
				// 1 on success and -1 on failure.
				return functionReturnValue;           
}



        //Clear Cache folder from service     
        public int ClearCache(ref string rsErr)
        {
            int iRetVal = -1;
            string sCachePath = string.Empty;

            try
            {
                // "TEMP" is appended directly to the installed path, so that path must end with a
                // separator to reach a TEMP subfolder. If the folder is missing, GetFiles throws
                // and the catch returns -1 before ClearJvueCache runs.
                sCachePath = this.GetServiceInstalledPath() + "TEMP";

                // Only files at the top level of the folder are listed; subfolders and their
                // contents are never touched here.
                string[] strFileArray = System.IO.Directory.GetFiles(sCachePath, "*.*");
                if (strFileArray != null)
                {
                    for (int i = 0; i < strFileArray.Length; i++)
                    {
                        // Each file has its own try with an empty catch, so a locked or
                        // undeletable file is skipped silently and the loop goes on.
                        try
                        {
                            FileInfo oFileInfo = new FileInfo(strFileArray[i]);
                            // Age is judged by creation time. A file created 25 hours ago is
                            // deleted; one created 23 hours ago stays until a later run.
                            if (oFileInfo.CreationTime <= System.DateTime.Now.AddDays(-1)) //1 day old files are deleted
                                System.IO.File.Delete(strFileArray[i]);
                        }
                        catch { }
                    }
                }
                // The CONFIG_JVUE cache sweep runs only after the TEMP sweep. Any result other
                // than 1 is returned as is, with rsErr set by ClearJvueCache.
                iRetVal = ClearJvueCache(ref rsErr);
                if (iRetVal != 1)
                {
                    return iRetVal;
                }
                iRetVal = 1;
            }
            catch (Exception exSql)
            {
                rsErr = exSql.Message;
                return iRetVal;
            }

            return iRetVal;
        }

        /// <summary>
        /// Reads the cache settings through GetData and checks that the first row has usable
        /// values. It then walks every row and removes old subfolders of each row's
        /// JVIEW_CASHE_FOLDER.
        /// </summary>
        private int ClearJvueCache(ref string rsErr)
        {

            int iRetVal = -1;
            string[] sSql = new string[1];
            DataSet oDsCachePath = new DataSet();
            string sJViewCache = string.Empty;
            string sUserProfilePath = string.Empty;
            string sMarkUpPath = string.Empty;

            try
            {
                //Clear cache folder for unnecessary data.
                CTools oTools = new CTools();

                sSql[0] = "*, Select JVIEW_CASHE_FOLDER,USER_PROFILE_FILE_PATH,MARKUP_PATH FROM CONFIG_JVUE ";
                // A GetData result other than 1 is passed straight back, leaving whatever GetData
                // wrote in rsErr.
                iRetVal = GetData(sSql, ref oDsCachePath, ref rsErr);
                if (iRetVal != 1)
                {
                    return iRetVal;
                }
                // Only the first row is checked. A NULL column turns into an empty string through
                // ToString, so NULL and blank JVIEW_CASHE_FOLDER or USER_PROFILE_FILE_PATH values
                // both give "Jview setting not found." and -1.
                if (oDsCachePath == null || oDsCachePath.Tables == null || oDsCachePath.Tables.Count == 0 || oDsCachePath.Tables[0].Rows == null || oDsCachePath.Tables[0].Rows.Count == 0 ||
                    oDsCachePath.Tables[0].Rows[0]["JVIEW_CASHE_FOLDER"] == null || oDsCachePath.Tables[0].Rows[0]["JVIEW_CASHE_FOLDER"].ToString() == string.Empty ||
                    oDsCachePath.Tables[0].Rows[0]["USER_PROFILE_FILE_PATH"] == null || oDsCachePath.Tables[0].Rows[0]["USER_PROFILE_FILE_PATH"].ToString() == string.Empty)
                {
                    iRetVal = -1;
                    rsErr = "Jview setting not found.";
                    return iRetVal;
                }
                // Later rows are not checked. An empty cache path there makes Directory.Exists
                // false, so that row is simply skipped.
                foreach (DataRow oDr in oDsCachePath.Tables[0].Rows)
                {
                    sJViewCache = oDr["JVIEW_CASHE_FOLDER"].ToString();
                    sUserProfilePath = oDr["USER_PROFILE_FILE_PATH"].ToString();
                    sMarkUpPath = oDr["MARKUP_PATH"].ToString();

                    //Clear Cache folder
                    try
                    {
                        // Any error while clearing one row's folder is swallowed, and the method
                        // still returns 1.
                        if (System.IO.Directory.Exists(sJViewCache))
                        {
                            System.IO.DirectoryInfo oDirInfo = new System.IO.DirectoryInfo(sJViewCache);
                            // Only the immediate subfolders are examined, by their own creation
                            // time. Files sitting directly in the cache folder stay. Delete(true)
                            // removes an old subfolder with everything in it, whatever the age of
                            // its contents.
                            foreach (System.IO.DirectoryInfo oDirInfoDet in oDirInfo.GetDirectories())
                            {
                                if (oDirInfoDet.CreationTime < System.DateTime.Now.AddDays(-1)) //1 day old files are deleted
                                    oDirInfoDet.Delete(true);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Returns 1 even when a folder did not exist or nothing was old enough to delete.
                return 1;
            }
            catch (Exception exSql)
            {
                rsErr = exSql.Message;
                return -1;
            }
        }

        /// <summary>
        /// Runs two queries for pending tasks (STATUS 0) and passes each non-empty result to
        /// ScheduleTasks. A failure in the first part does not stop the second. Messages from both
        /// are appended to rsErr with newlines, and the result becomes -1 if either part failed.
        /// </summary>
        public int AutoScheduleTasks(ref string rsErr)
        {
            string[] strSql = new string[1];
            DataSet oDataSet = null;
            DataSet oDataSetProj = null;
            int iRetVal = -1;
            string sErr = string.Empty;
            int functionReturnValue = 1;

            try
            {
                #region Seems auto schedule option is set for task

                oDataSet = new DataSet();
                // Uses the task's own WBS_DETAILS option, number of days and scheduler. Rows need
                // a forecast start date and an option other than DONOT_WAIT, whose integer value
                // is inlined. The filters sit in the INNER JOIN's ON clause, where they act as a
                // WHERE would.
                strSql[0] = "*, SELECT WD.STATUS,WH.ORDER_ID,WD.WBS_ID,WD.TASK_ID,WD.FORECAST_START_DATE, WD.AUTO_SCH_OPTION,WD.NO_OF_DAYS,WD.AUTO_SCHEDULED_BY" +
                            " FROM WBS_HEADER WH INNER JOIN WBS_DETAILS WD ON WD.WBS_ID = WH.WBS_ID " +
                            "AND WD.FORECAST_START_DATE IS NOT NULL AND WD.STATUS = 0  " +
                            "AND WD.AUTO_SCH_OPTION <> " + (int)Sch.AutoSchOption.DONOT_WAIT;

                iRetVal = GetData(strSql, ref oDataSet, ref sErr);

                // Only -1 counts as a failure. Any other GetData result that is not 1 skips
                // scheduling without marking the run failed.
                if (iRetVal == -1)
                {
                    rsErr += sErr + "\n";
                    sErr = string.Empty;
                    functionReturnValue = -1;
                }
                else if (iRetVal == 1)
                {
                    if (oDataSet != null && oDataSet.Tables.Count > 0 && oDataSet.Tables[0].Rows.Count > 0)
                    {
                        iRetVal = ScheduleTasks(oDataSet, ref sErr);
                        if (iRetVal == -1)
                        {
                            rsErr += sErr + "\n";
                            sErr = string.Empty;
                            functionReturnValue = -1;
                        }
                    }
                }
                #endregion

                #region Seems auto schedule option is kept as inherith for the task
                oDataSetProj = new DataSet();
                // Takes option, days and scheduler from WBS_HEADER. A task is excluded if any
                // WBS_DETAILS row with its TASK_ID has an option other than 0, so tasks with their
                // own setting are left to the first query. Rows without a forecast start date can
                // appear here and are filtered in ScheduleTasks. The embedded \r\n and spaces only
                // lay out the SQL text.
                strSql[0] = "*," +
                            "SELECT WD.STATUS,WH.ORDER_ID,WD.WBS_ID,WD.TASK_ID,WD.FORECAST_START_DATE, WH.AUTO_SCH_OPTION,WH.NO_OF_DAYS,WH.AUTO_SCHEDULED_BY\r\n"+
                            "                            FROM WBS_HEADER WH INNER JOIN WBS_DETAILS WD ON WD.WBS_ID = WH.WBS_ID" +
                            " AND WH.AUTO_SCH_OPTION IS NOT NULL AND WD.STATUS = 0\r\n"+
                            "                            WHERE WD.TASK_ID NOT IN( SELECT TASK_ID FROM WBS_DETAILS WHERE AUTO_SCH_OPTION <> 0 )" +
                            " AND WH.AUTO_SCH_OPTION <> 0";

                iRetVal = GetData(strSql, ref oDataSetProj, ref sErr);

                if (iRetVal == -1)
                {
                    rsErr += sErr + "\n";
                    sErr = string.Empty;
                    functionReturnValue = -1;
                }
                else if (iRetVal == 1)
                {
                    if (oDataSetProj != null && oDataSetProj.Tables.Count > 0 && oDataSetProj.Tables[0].Rows.Count > 0)
                    {
                        iRetVal = ScheduleTasks(oDataSetProj, ref sErr);
                        if (iRetVal == -1)
                        {
                            rsErr += sErr + "\n";
                            sErr = string.Empty;
                            functionReturnValue = -1;
                        }
                    }
                }
                #endregion
                // Returns 1 only if neither GetData call returned -1 and neither ScheduleTasks
                // call returned -1.
                return functionReturnValue;
            }
            catch (Exception exSql)
            {
                // An exception replaces rsErr rather than appending to it, so messages gathered
                // earlier in this call are lost.
                rsErr = exSql.Message;

                return -1;
            }
            finally
            {
                strSql = null;
                oDataSet = null;
            }
        }

        /// <summary>
        /// Splits the rows by WBS_ID, then by AUTO_SCHEDULED_BY. For each group it asks a
        /// Nucleus_GateWay for the input schema, fills INPUT_MAIN with the due task IDs and starts
        /// the workflow. A failing group appends its message to rsErr and sets -1, while the other
        /// groups still run.
        /// </summary>
        private int ScheduleTasks(DataSet oDsTasks, ref string rsErr)
        {
            int iRetVal = -1;
            int functionReturnValue = 1;
            string[] strSql = new string[1];
            int[] iModified = new int[1];
            ArrayList oList = new ArrayList();
            string sLogData = string.Empty;
            string sErr = string.Empty;
            int iOrderId = 2;
            int iWbsId = 0;
            int iTaskId = 0;
            int iNofdays = 0;
            Nucleus_GateWay oNucleus_GateWay = null;
            string sUserMessage = string.Empty;
            DataSet oDsBUS_IN = new DataSet();
            DataRow oDr;
            int iRow = 1;

            try
            {
                if (oDsTasks != null && oDsTasks.Tables.Count > 0 && oDsTasks.Tables[0].Rows.Count > 0)
                {
                    DataTable oDt = new DataTable();
                    DataSet oDsTasksFiltered = null;
                    // ToTable with distinct set to true gives one row per WBS_ID value in the
                    // input.
                    oDt = new DataView(oDsTasks.Tables[0]).ToTable(true, new string[] { "WBS_ID" });
                    if (oDt != null && oDt.Rows.Count > 0)
                    {
                        foreach (DataRow oDrFilter in oDt.Rows)
                        {
                            oDsTasksFiltered = new DataSet();
                            // Clone copies only the schema, and Merge then adds the rows selected
                            // for this WBS, giving a dataset with one WBS in it.
                            oDsTasksFiltered = oDsTasks.Clone();
                            DataRow[] arrDr = oDsTasks.Tables[0].Select("WBS_ID = " + oDrFilter["WBS_ID"].ToString());
                            if (arrDr == null || arrDr.Length == 0)
                            {
                                continue;
                            }
                            oDsTasksFiltered.Merge(arrDr);

                            if (oDsTasksFiltered != null && oDsTasksFiltered.Tables.Count > 0 && oDsTasksFiltered.Tables[0].Rows.Count > 0)
                            {
                                // Lists the distinct schedulers within this WBS. A NULL scheduler
                                // becomes the filter '' below, which matches no NULL row, so such
                                // tasks are skipped by the continue.
                                DataTable oDtAutoSchGrp = new DataView(oDsTasksFiltered.Tables[0]).ToTable(true, new string[] { "AUTO_SCHEDULED_BY" });
                                if (oDtAutoSchGrp != null && oDtAutoSchGrp.Rows.Count > 0)
                                {
                                    foreach (DataRow oDrAUTO_SCH_GRP in oDtAutoSchGrp.Rows)
                                    {
                                        oList.Clear();
                                        // Single quotes in the name are doubled so the filter
                                        // literal stays valid.
                                        DataRow[] arrDr_SCHBY = oDsTasksFiltered.Tables[0].Select("AUTO_SCHEDULED_BY = '" + oDrAUTO_SCH_GRP["AUTO_SCHEDULED_BY"].ToString().Replace("'", "''") + "'");
                                        if (arrDr_SCHBY == null || arrDr_SCHBY.Length == 0)
                                        {
                                            continue;
                                        }

                                        oNucleus_GateWay = new Nucleus_GateWay(arrDr_SCHBY[0]["AUTO_SCHEDULED_BY"].ToString());
                                        // A new DataSet for each group keeps the previous group's
                                        // INPUT_MAIN rows from being sent again.
                                        oDsBUS_IN = new DataSet();

                                        // A failed schema request is added to rsErr and the loop
                                        // moves on to the next group.
                                        iRetVal = oNucleus_GateWay.GetSchemaTaskScheduleAndStartWorkflow(ref oDsBUS_IN, ref sUserMessage);
                                        if (iRetVal != 1)
                                        {
                                            rsErr += sUserMessage + "\n";
                                            functionReturnValue = -1;
                                            continue;
                                        }
                                        // PROCESS_ID restarts at 1 for every group and rises by
                                        // one for each task queued.
                                        iRow = 1;
                                        foreach (DataRow oDrOptn in arrDr_SCHBY)
                                        {
                                            if (oDrOptn["FORECAST_START_DATE"].ToString().Length > 0
                                                & oDrOptn["STATUS"].ToString().Length > 0
                                                && Convert.ToInt32(oDrOptn["STATUS"].ToString()) == 0
                                                && oDrOptn["AUTO_SCH_OPTION"].ToString().Length > 0)
                                            {

                                                int iAutoSchOption = Convert.ToInt32(oDrOptn["AUTO_SCH_OPTION"].ToString());
                                                DateTime dtFS = Convert.ToDateTime(oDrOptn["FORECAST_START_DATE"].ToString());
                                                DateTime dtFutureDate = System.DateTime.Now;
                                                // An empty or non-numeric NO_OF_DAYS parses to 0,
                                                // which gives no look-ahead.
                                                int.TryParse(oDrOptn["NO_OF_DAYS"].ToString(), out iNofdays);

                                                // With WAIT and 3 days, a task whose forecast start
                                                // is 2 days away is queued, but one 5 days away is
                                                // not. Any other option that is not DONOT_WAIT
                                                // compares the forecast with the current time only.
                                                if (iNofdays > 0 && iAutoSchOption == (int)Sch.AutoSchOption.WAIT)
                                                {
                                                    dtFutureDate = dtFutureDate.AddDays(iNofdays);
                                                }
                                                if ((dtFutureDate >= dtFS) && iAutoSchOption != (int)Sch.AutoSchOption.DONOT_WAIT)
                                                {
                                                    // The schema returned by the gateway must contain an
                                                    // INPUT_MAIN table. If it does not, the exception
                                                    // ends the whole call through the catch with -1.
                                                    oDr = oDsBUS_IN.Tables["INPUT_MAIN"].NewRow();
                                                    oDr["PROCESS_ID"] = iRow;
                                                    oDr["TASK_ID"] = Convert.ToInt32(oDrOptn["TASK_ID"].ToString());
                                                    oDsBUS_IN.Tables["INPUT_MAIN"].Rows.Add(oDr);
                                                    iRow++;
                                                }
                                            }
                                        }

                                        // The workflow call is made only when Tables[0] has rows,
                                        // so a group with no due task makes no call.
                                        if (oDsBUS_IN != null && oDsBUS_IN.Tables.Count > 0 && oDsBUS_IN.Tables[0].Rows.Count > 0)
                                        {

                                            if (oNucleus_GateWay.TaskScheduleAndStartWorkflow(ref oDsBUS_IN, ref sUserMessage) != 1)
                                            {
                                                rsErr += sUserMessage + "\n";
                                                sErr = string.Empty;
                                                functionReturnValue = -1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return functionReturnValue;
            }
            catch (Exception exSql)
            {
                // The exception message is appended to rsErr, but the groups and WBS values not
                // yet handled are abandoned.
                rsErr = rsErr + exSql.Message + "\n";

                return -1;
            }
            finally
            {
                strSql = null;
                oList = null;
                iModified = null;
            }
        }

        /// <summary>
        /// Creates thumbnails for files whose TN_STATUS is not 1 and marks them done. A file that
        /// fails is reported in rsErr, the result becomes -1 and the run goes on with the next file.
        /// </summary>
        public int GenerateThumbNails(ref string rsErr)
        {
            ThumbnailCreator oThumb = new ThumbnailCreator();
            Bitmap oBitmap = null;
            DataSet oDsFileIndex = null;
            DataSet oDsFileReplica = null;
            string[] sSql = new string[1];
            string[] sSqlReplica = new string[1];
            string[] sUpdSql = new string[1];
            int iRetFileIndex = -1;
            int iRetFileReplica = -1;
            string sVaultPath = string.Empty;
            string sErr = string.Empty;
            string sTnPath = string.Empty;
            string sFolderPath = string.Empty;
            int iServerId = -1;
            int iFileId = -1;
            int iIndexFileId = -1;
            int nLastSlashPos = 0;
            int[] iRetUpdVal = new int[1];
            int iRetVal = -1;

            try
            {
                sSql[0] = "*, SELECT FILE_ID,VAULT_PATH, SERVER_ID,IS_ENCRYPTED,TN_STATUS,TN_FILE_PATH,PDF_CREATION_STATUS,LOGIN_NAME "
                            + "FROM FILE_INDEX WHERE TN_STATUS <> 1";

                sSqlReplica[0] = "*, SELECT FILE_ID,SERVER_ID,VAULT_PATH,HIT_COUNT,LAST_ACCESSED,PROCESSED_ON,STATUS,REMARKS "
                            + "FROM FILE_REPLICA WHERE STATUS = 2";

                // Both reads share sErr, and neither message is copied to rsErr. If either read
                // fails, iRetVal stays -1 and no file is processed.
                iRetFileIndex = GetData(sSql, ref oDsFileIndex, ref sErr);

                iRetFileReplica = GetData(sSqlReplica, ref oDsFileReplica, ref sErr);

                if (iRetFileIndex == 1 && iRetFileReplica == 1)
                {
                    iRetVal = 1;
                    // Files on server 1 need no replica row, so only the file list must be
                    // non-empty.
                    if (oDsFileIndex != null && oDsFileReplica != null &&
                        oDsFileIndex.Tables.Count > 0 && oDsFileReplica.Tables.Count > 0 &&
                        oDsFileIndex.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow oDr in oDsFileIndex.Tables[0].Rows)
                        {
                            try
                            {
                                sVaultPath = string.Empty;
                                sTnPath = string.Empty;
                                // An unparsable SERVER_ID leaves 0, which sends the file down the
                                // replica lookup path.
                                int.TryParse(oDr["SERVER_ID"].ToString(), out iServerId);
                                int.TryParse(oDr["FILE_ID"].ToString(), out iIndexFileId);

                                if (iServerId == 1)
                                {
                                    sVaultPath = oDr["VAULT_PATH"].ToString();
                                }
                                else
                                {
                                    // Scans every replica row with STATUS 2, and the last one with
                                    // a matching FILE_ID gives the path. If none matches, the path
                                    // stays empty and the file is skipped with TN_STATUS
                                    // unchanged, so it is tried again next run.
                                    foreach (DataRow oDrRepl in oDsFileReplica.Tables[0].Rows)
                                    {
                                        int.TryParse(oDrRepl["FILE_ID"].ToString(), out iFileId);
                                        if (iFileId == iIndexFileId)
                                        {
                                            sVaultPath = oDrRepl["VAULT_PATH"].ToString();
                                        }
                                    }
                                }
                                if (sVaultPath != string.Empty)
                                {
                                    oBitmap = oThumb.GetThumbnail(sVaultPath);
                                    if (oBitmap == null)
                                    {
                                        // A null thumbnail skips the file without updating
                                        // TN_STATUS, so it is retried next run.
                                        continue;
                                    }

                                    // The path must contain a backslash; otherwise nLastSlashPos is -1 and
                                    // Substring throws, which fails this file.
                                    nLastSlashPos = sVaultPath.LastIndexOf("\\");
                                    sFolderPath = sVaultPath.Substring(0, nLastSlashPos);

                                    //Verify directory
                                    if (System.IO.Directory.Exists(sFolderPath))
                                    {
                                        // For file 42 at X\Vault\a.pdf, the thumbnail becomes
                                        // X\Vault\ThumbNails\42thumbnail.jpeg. A source folder
                                        // whose path already contains "ThumbNails" gets the
                                        // thumbnail written beside the file instead.
                                        if (!sFolderPath.Contains("ThumbNails"))
                                        {
                                            //Combine folder paths
                                            sFolderPath = System.IO.Path.Combine(sFolderPath, "ThumbNails");
                                            //Creates the directory with the name attibute
                                            System.IO.Directory.CreateDirectory(sFolderPath);
                                        }
                                        //Set TN_FILE_PATH
                                        sTnPath = sFolderPath + "\\" + iIndexFileId.ToString() + "thumbnail.jpeg";
                                        //Saves the thumbnail to physical path, as PNG like Save(path); through a FileStream,
                                        //since Mono's GDI+ would open the path without MONO_IOMAP's mapping of backslashes
                                        using (FileStream oFs = File.Create(sTnPath)) oBitmap.Save(oFs, System.Drawing.Imaging.ImageFormat.Png);

                                    }
                                    //update TN_STATUS and TN_FILE_PATH
                                    if (sTnPath != null && sTnPath.Length > 0)
                                    {
                                        // The path's quotes are doubled for the SQL literal. This
                                        // row is updated only when the folder existed and sTnPath
                                        // was set above; otherwise TN_STATUS stays as it was.
                                        sUpdSql[0] = "*, UPDATE FILE_INDEX SET TN_STATUS = 1, TN_FILE_PATH = '" + sTnPath.Replace("'", "''") + "' WHERE FILE_ID =" + iIndexFileId.ToString();
                                        ExecuteSQL(sUpdSql, ref iRetUpdVal, ref sErr);
                                    }
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            catch (Exception e)
                            {
                                // One file's failure is reported, and the run goes on with the next file.
                                rsErr += "File " + iIndexFileId.ToString() + " : " + e.Message + "\n";
                                iRetVal = -1;
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                rsErr += e.Message;
                iRetVal = -1;
            }
            return iRetVal;
        }



    }
}
