/*
 * Fetches mail for one project or user, one pass at a time, and stores each result through
 * SchedulerTools. FetchPop3MailNucleus reads the last saved UID from FETCH_MAIL_DETAILS and sends
 * it to Nucleus_GateWay.FetchMail. It then renames the returned tables and columns, saves the
 * mail, and writes the new UID back, so the next pass starts from it. The loop stops when the
 * gateway fails, returns no rows, or the save fails; exceptions are caught and end up in sLog and
 * sErr. LogWriter appends timestamped start and end lines to Pop3Log.txt in the application's
 * startup folder.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using VelvaTro;
using Shared;

namespace Pop3
{
    /// <summary>
    /// Summary description for FetchMail.
    /// </summary>
    public class FetchMail
    {
        /// <summary>
        /// Defaults to 110, the well-known POP3 port.
        /// </summary>
        int iPortNo = 110;

        public int IPortNo
        {
            set
            {
                iPortNo = value;
            }
            get
            {
                return iPortNo;
            }
        }
        string sUserName = string.Empty;

        /// <summary>
        /// The fetch path below passes this value to SaveMailDetails as the user name.
        /// </summary>
        public string SUserName
        {
            set
            {
                sUserName = value;
            }
            get
            {
                return sUserName;
            }
        }
        string sPassword = string.Empty;

        public string SPassword
        {
            set
            {
                sPassword = value;
            }
            get
            {
                return sPassword;
            }
        }
        string sServerName = string.Empty;

        public string SServerName
        {
            set
            {
                sServerName = value;
            }
            get
            {
                return sServerName;
            }
        }
        string sDownloadPath = string.Empty;

        public string SDownloadPath
        {
            get
            {
                return sDownloadPath;
            }
            set
            {
                sDownloadPath = value;
            }
        }

        /// <summary>
        /// Runs until a stop condition, saving one mail per pass; sLog only grows, and its entries
        /// are separated by ". ". When the save step fails, oDsPop3Mails is left holding that mail.
        /// After a fully successful pass it is cleared, so a later normal stop returns it empty.
        /// The caller must check sErr, because no exception leaves this method.
        /// </summary>
        public void FetchPop3MailNucleus(ref DataSet oDsPop3Mails, int iGenokey, int iObjectType, int iProjectID,
            int iDeleteMails, ref string sLog, ref string sErr)
        {
            int iRetVal = -1;
            string sUID = string.Empty;
            string[] sSQL = new string[1];
            int iTransID = -1;

            Nucleus_GateWay oNucleus_GateWay = new Nucleus_GateWay();

            DataSet oDsData = new DataSet();
            DataSet oDsFormatData = new DataSet();
            DataRow oDataRow = null;

            int iObjectID = -1;
            int[] aiRowsAffected = new int[1];

            bool bFetchMail = true;
            SchedulerTools oSchedulerTools = new SchedulerTools();
            DataSet oDsPrevMail = null;

            try
            {
                // Only the Project and User types pick an ID; any other type keeps iObjectID at -1
                // and leaves OBJECT_ID and OBJECT_TYPE unset in the request row.
                if (iObjectType == (int)Nucleus_Project_Mail_FetchMail_ObjectType.Project)
                {
                    iObjectID = iProjectID;
                }
                else if (iObjectType == (int)Nucleus_Project_Mail_FetchMail_ObjectType.User)
                {
                    iObjectID = iGenokey;
                }

                // Each exit is a break, taken on a gateway failure, an empty result or a failed
                // save, or an exception thrown to the outer catch.
                while (bFetchMail)
                {
                    sUID = string.Empty;
                    // Looks up the UID saved for this object on a previous pass; only row 0 of the
                    // result is used.
                    sSQL[0] = "*, SELECT UNIQUE_MAIL_ID FROM FETCH_MAIL_DETAILS WHERE OBJECT_TYPE = "
                        + iObjectType.ToString() + " AND OBJECT_ID =" + iObjectID.ToString();
                    if (oSchedulerTools.GetData(sSQL, ref oDsPrevMail, ref sErr) != (int)Returncodes.SUCCESS)
                        throw (new ApplicationException("Failed to get previous mail details." + sErr));

                    // An empty result leaves sUID empty, which later chooses INSERT over UPDATE
                    // for the UID row.
                    if ((oDsPrevMail != null) && (oDsPrevMail.Tables[0].Rows.Count > 0))
                    {
                        if (oDsPrevMail.Tables[0].Rows.Count > 0)
                        {
                            sUID = oDsPrevMail.Tables[0].Rows[0]["UNIQUE_MAIL_ID"].ToString();
                        }
                    }

                    // The schema is requested on every pass, before the single INPUT_MAIN row
                    // describing this request is added to it.
                    if (oNucleus_GateWay.GetSchemaFetchMail(ref oDsData,
                          ref sErr) != NucleusEnumerators.ReturnCode_Nucleus.Success)
                    {
                        throw (new Exception(sErr));
                    }

                    oDataRow = oDsData.Tables["INPUT_MAIN"].NewRow();
                    oDataRow["PROCESS_ID"] = 1;
                    if (iObjectType == (int)Nucleus_Project_Mail_FetchMail_ObjectType.Project)
                    {
                        oDataRow["OBJECT_ID"] = iProjectID;
                        oDataRow["OBJECT_TYPE"] = (int)Nucleus_Project_Mail_FetchMail_ObjectType.Project;
                    }
                    else if (iObjectType == (int)Nucleus_Project_Mail_FetchMail_ObjectType.User)
                    {
                        oDataRow["OBJECT_ID"] = iGenokey;
                        oDataRow["OBJECT_TYPE"] = (int)Nucleus_Project_Mail_FetchMail_ObjectType.User;
                    }

                    // No date range is sent; the request carries only the last saved UID, or an
                    // empty string when this object has none yet.
                    oDataRow["MAIL_FROM_DATE"] = System.DBNull.Value;
                    oDataRow["MAIL_TO_DATE"] = System.DBNull.Value;
                    if (sUID.Length > 0)
                        oDataRow["MAIL_SERVER_UID"] = sUID;
                    else
                        oDataRow["MAIL_SERVER_UID"] = string.Empty;

                    oDsData.Tables["INPUT_MAIN"].Rows.Add(oDataRow);

                    sLog += ". Starting Nucleus Fetch Mail for Object Type : "
                        + iObjectType + " ObjectID : " + iObjectID;

                    // A gateway failure ends the loop without throwing, so mails saved on earlier
                    // passes stay saved and sErr keeps the gateway message.
                    if (oNucleus_GateWay.FetchMail(ref oDsData, ref oDsFormatData,
                          ref sErr) != NucleusEnumerators.ReturnCode_Nucleus.Success)
                    {
                        sLog += ". Fetched Mail failed : " + sErr;
                        bFetchMail = false;
                        break;
                    }

                    // An empty result is the normal end of the loop. The log reads row 0 of
                    // MAIL_DETAILS, and row 0 is also the row whose UID gets stored.
                    if ((oDsFormatData != null) && (oDsFormatData.Tables.Count > 0)
                              && (oDsFormatData.Tables[0].Rows.Count > 0))
                    {
                        sLog += ". Fetched Mail, UID : " + oDsFormatData.Tables["MAIL_DETAILS"].Rows[0]["MAIL_SERVER_UID"].ToString()
                            + " Subject : " + oDsFormatData.Tables["MAIL_DETAILS"].Rows[0]["SUBJECT"].ToString();
                    }
                    else
                    {
                        sLog += ". Mail Fetched successfully, No new Mail Fetched.";
                        bFetchMail = false;
                        break;
                    }

                    // PATHNAME must be filled before the loop below renames ATTACHMENT_FILE_PATH.
                    // After this step the path appears under both PATHNAME and ATTACHMENTFILEPATH.
                    if (!oDsFormatData.Tables["ATTACHMENTS"].Columns.Contains("PATHNAME"))
                    {
                        oDsFormatData.Tables["ATTACHMENTS"].Columns.Add("PATHNAME");
                        foreach (DataRow odr in oDsFormatData.Tables["ATTACHMENTS"].Rows)
                        {
                            odr["PATHNAME"] = odr["ATTACHMENT_FILE_PATH"];
                        }
                    }

                    // Adds empty columns to the first table; their values stay DBNull here.
                    // DataColumnCollection.Add throws if a column of the same name already exists,
                    // and the outer catch would then end the run.
                    oDsFormatData.Tables[0].Columns.Add(new DataColumn("CORR_ID", System.Type.GetType("System.Int32")));
                    oDsFormatData.Tables[0].Columns.Add(new DataColumn("IDOC_ID", System.Type.GetType("System.Int32")));
                    oDsFormatData.Tables[0].Columns.Add(new DataColumn("COR_MAIL_ID", System.Type.GetType("System.Int32")));
                    oDsFormatData.Tables[0].Columns.Add(new DataColumn("GENO_KEY", System.Type.GetType("System.Int32")));
                    oDsFormatData.Tables[0].Columns.Add(new DataColumn("REVISION_NO", System.Type.GetType("System.Int32")));
                    oDsFormatData.Tables[0].Columns.Add(new DataColumn("MAIL_ADDED",
                        System.Type.GetType("System.String")));

                    oDsFormatData.Tables[0].Columns.Add(new DataColumn("DOC_NO",
                        System.Type.GetType("System.String")));
                    oDsFormatData.Tables[0].Columns.Add(new DataColumn("REV_ADDRESS",
                        System.Type.GetType("System.String")));

                    // Maps gateway column names to the names used from here on; any column not
                    // listed keeps its name. Reads such as Rows[0]["SUBJECT"] further down still
                    // work after the rename to "Subject", because ADO.NET column lookup by name
                    // falls back to a case-insensitive match.
                    for (int i = 0; i < oDsFormatData.Tables["MAIL_DETAILS"].Columns.Count; i++)
                    {
                        switch (oDsFormatData.Tables["MAIL_DETAILS"].Columns[i].ColumnName)
                        {
                            case ("MAIL_ID"): oDsFormatData.Tables["MAIL_DETAILS"].Columns[i].ColumnName
                                        = "MailID"; break;
                            case ("MAIL_SERVER_UID"): oDsFormatData.Tables["MAIL_DETAILS"].Columns[i].ColumnName
                                        = "UNIQUE_MAIL_ID"; break;
                            case ("RECEIVED_TIME"): oDsFormatData.Tables["MAIL_DETAILS"].Columns[i].ColumnName
                                        = "RECEIVEDTIME"; break;
                            case ("SENDER_NAME"): oDsFormatData.Tables["MAIL_DETAILS"].Columns[i].ColumnName
                                        = "SenderName"; break;
                            case ("SENT_ON"): oDsFormatData.Tables["MAIL_DETAILS"].Columns[i].ColumnName
                                        = "SentOn"; break;
                            case ("SUBJECT"): oDsFormatData.Tables["MAIL_DETAILS"].Columns[i].ColumnName
                                        = "Subject"; break;
                            case ("MAIL_FILE_PATH"): oDsFormatData.Tables["MAIL_DETAILS"].Columns[i].ColumnName
                                        = "MAILFILEPATH"; break;
                        }
                    }

                    // Only RECIPIENTS' MAIL_ID is renamed; its other columns keep the gateway
                    // names.
                    if (oDsFormatData.Tables["RECIPIENTS"].Columns.Contains("MAIL_ID"))
                    {
                        oDsFormatData.Tables["RECIPIENTS"].Columns["MAIL_ID"].ColumnName
                                        = "MailID";
                    }

                    for (int i = 0; i < oDsFormatData.Tables["ATTACHMENTS"].Columns.Count; i++)
                    {
                        switch (oDsFormatData.Tables["ATTACHMENTS"].Columns[i].ColumnName)
                        {
                            case ("MAIL_ID"): oDsFormatData.Tables["ATTACHMENTS"].Columns[i].ColumnName
                                        = "MailID"; break;
                            case ("ATTACHMENT_ID"): oDsFormatData.Tables["ATTACHMENTS"].Columns[i].ColumnName
                                        = "ATT_ID"; break;
                            case ("DISPLAY_NAME"): oDsFormatData.Tables["ATTACHMENTS"].Columns[i].ColumnName
                                        = "DisplayName"; break;
                            case ("FILE_NAME"): oDsFormatData.Tables["ATTACHMENTS"].Columns[i].ColumnName
                                = "FILENAME"; break;
                            case ("ATTACHMENT_FILE_PATH"): oDsFormatData.Tables["ATTACHMENTS"].Columns[i].ColumnName
                                        = "ATTACHMENTFILEPATH"; break;


                        }
                    }

                    // These renames go by position, so the gateway must return MAIL_DETAILS,
                    // RECIPIENTS and ATTACHMENTS in that order. If fewer than three tables come
                    // back, the indexer throws into the outer catch.
                    oDsFormatData.Tables[0].TableName = "MAILDETAILS";
                    oDsFormatData.Tables[1].TableName = "RECIPIENT";
                    oDsFormatData.Tables[2].TableName = "ATTACHMENTS";

                    // Marks every row Unchanged before the tables are copied.
                    oDsFormatData.AcceptChanges();

                    // The tables are copied because a DataTable can belong to only one DataSet,
                    // and each of these still belongs to oDsFormatData.
                    oDsPop3Mails = new DataSet();
                    oDsPop3Mails.Tables.Add(oDsFormatData.Tables["MAILDETAILS"].Copy());
                    oDsPop3Mails.Tables.Add(oDsFormatData.Tables["RECIPIENT"].Copy());
                    oDsPop3Mails.Tables.Add(oDsFormatData.Tables["ATTACHMENTS"].Copy());
                    oDsPop3Mails.AcceptChanges();

                    // UNIQUE_MAIL_ID holds the value that arrived as MAIL_SERVER_UID.
                    sLog += ". Save fetched mail to wrench. Fetched Mail details, UID : " + oDsPop3Mails.Tables["MAILDETAILS"].Rows[0]["UNIQUE_MAIL_ID"].ToString()
                            + " Subject : " + oDsPop3Mails.Tables["MAILDETAILS"].Rows[0]["SUBJECT"].ToString();

                    // Any return other than 1 stops the loop before a UID is written, so the next
                    // run asks again from the previous UID.
                    if (oSchedulerTools.SaveMailDetails(0, ref oDsPop3Mails, iGenokey,
                      iObjectType, iProjectID, iDeleteMails, this.SUserName, ref sLog, ref sErr) != 1)
                    {
                        sLog += ". Saving of fetched mail to wrench failed. Fetched Mail details, UID : " + oDsPop3Mails.Tables["MAILDETAILS"].Rows[0]["UNIQUE_MAIL_ID"].ToString()
                            + " Subject : " + oDsPop3Mails.Tables["MAILDETAILS"].Rows[0]["SUBJECT"].ToString();
                        bFetchMail = false;
                        break;
                    }

                    // A non-empty sUID means a FETCH_MAIL_DETAILS row already exists for this
                    // object, so it is updated; otherwise a new row is inserted.
                    if (sUID.Length > 0)
                    {
                        sLog += ". Update latest Mail UID into DB. Object Type : " + iObjectType + " Object ID : " + iObjectID;

                        // Quotes in the UID are doubled by CompileSQL before the UID goes between
                        // single quotes.
                        sSQL[0] = "UPDATE FETCH_MAIL_DETAILS SET UNIQUE_MAIL_ID='"
                            + oSchedulerTools.CompileSQL (oSchedulerTools.CompileSQL(oDsPop3Mails.Tables["MAILDETAILS"].Rows[0]["UNIQUE_MAIL_ID"].ToString()))
                            + "' WHERE OBJECT_TYPE=" + iObjectType.ToString() + " AND OBJECT_ID=" + iObjectID.ToString();

                        if (oSchedulerTools.ExecuteSQL(sSQL, ref aiRowsAffected, ref sErr) != 1)
                        {
                            sLog += ". Updation of  latest Mail UID into DB failed." + sErr + " Object Type : "
                                + iObjectType + " Object ID : " + iObjectID;
                            throw (new Exception(sErr));
                        }

                    }
                    else
                    {
                        sLog += ". Insert latest Mail UID into DB. Object Type : " + iObjectType + " Object ID : " + iObjectID;

                        iTransID = -1;

                        // Takes the new row's ID from the NEXT_FETCH_MAIL_DETAILS_ID counter in
                        // SYS_COUNTERS; a failure throws before any insert runs.
                        iRetVal = oSchedulerTools.GetNextID("NEXT_FETCH_MAIL_DETAILS_ID",
                            "SYS_COUNTERS",
                            ref iTransID, ref sErr);

                        if (iRetVal != (int)Returncodes.SUCCESS)
                        {
                            throw (new Exception(sErr));
                        }

                        sSQL[0] = "INSERT INTO  FETCH_MAIL_DETAILS (OBJECT_TYPE, OBJECT_ID, UNIQUE_MAIL_ID, ID) VALUES(" + iObjectType.ToString() + "," + iObjectID.ToString() + ",'"
                            + oSchedulerTools.CompileSQL (oDsPop3Mails.Tables["MAILDETAILS"].Rows[0]["UNIQUE_MAIL_ID"].ToString())
                            + "'," + iTransID.ToString() + ")";

                        if (oSchedulerTools.ExecuteSQL(sSQL, ref aiRowsAffected, ref sErr) != 1)
                        {
                            sLog += ". Insertion of latest Mail UID into DB failed." + sErr + " Object Type : " + iObjectType + " Object ID : "
                                + iObjectID;
                            throw (new Exception(sErr));
                        }


                    }


                    // Clear removes the rows but keeps the tables. The next pass builds a new
                    // DataSet anyway, so this mainly decides what the caller sees after a later
                    // stop.
                    oDsPop3Mails.Clear();
                }

            }
            catch (Exception oEx)
            {
                // Every failure, from the lookups, the gateway tables or the UID write, lands
                // here. The caller sees it only through sErr and the "Error :" entry in sLog.
                sLog += "Error :" + oEx.Message;
                sErr = oEx.Message;
            }
            finally
            {

            }

        }


        /// <summary>
        /// Replaces each of / \ : * ? " &lt; &gt; | tab and newline with a space, for example "Re:
        /// a/b?.txt" becomes "Re  a b .txt". A null argument makes Replace throw, the empty catch
        /// swallows it, and null is returned.
        /// </summary>
        public string RemoveIllegalCharacters_In_FileNames(string FileNameToBeCorrected)
        {
            try
            {
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("/", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace(@"\", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace(":", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("*", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("?", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("\"", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("<", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace(">", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("|", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("\t", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("\n", " ");
            }
            catch
            {
            }

            return FileNameToBeCorrected;
        }
        private int FillRecipients(ref DataSet oDsPop3Mails, int iMailID, ref int iRows, ref string rsErr)
        {
            char[] cToken = { ',' };

            try
            {
                DataRow[] arrRows = oDsPop3Mails.Tables["MailDetails"].Select("MailID = " + iMailID.ToString());

                string[] arrRecs = arrRows[0]["TO"].ToString().Split(cToken);

                foreach (string sRec in arrRecs)
                {
                    if ((sRec != string.Empty) && (sRec.Contains("@")))
                    {
                        // Rows are addressed by the position iRows, so the caller's iRows must
                        // equal the current row count of Recipient. It advances by one per added
                        // row and carries over from TO to Cc and across calls.
                        oDsPop3Mails.Tables["Recipient"].Rows.Add(new object[] { });
                        oDsPop3Mails.Tables["Recipient"].Rows[iRows]["MailID"] = iMailID;
                        oDsPop3Mails.Tables["Recipient"].Rows[iRows]["ADDRESS"] = sRec;
                        oDsPop3Mails.Tables["Recipient"].Rows[iRows]["NAME"] = sRec;
                        oDsPop3Mails.AcceptChanges();
                        iRows = iRows + 1;
                    }
                }

                arrRecs = arrRows[0]["Cc"].ToString().Split(cToken);

                foreach (string sRec in arrRecs)
                {
                    if ((sRec != string.Empty) && (sRec.Contains("@")))
                    {
                        oDsPop3Mails.Tables["Recipient"].Rows.Add(new object[] { });
                        oDsPop3Mails.Tables["Recipient"].Rows[iRows]["MailID"] = iMailID;
                        oDsPop3Mails.Tables["Recipient"].Rows[iRows]["ADDRESS"] = sRec;
                        oDsPop3Mails.Tables["Recipient"].Rows[iRows]["NAME"] = sRec;
                        oDsPop3Mails.AcceptChanges();
                        iRows = iRows + 1;
                    }
                }

                return (int)Returncodes.SUCCESS;
            }
            catch (Exception oEx)
            {
                rsErr = oEx.Message;
                return (int)Returncodes.FAILURE;
            }

        }
    }
    /// <summary>
    /// Summary description for LogWriter.
    /// </summary>
    public class LogWriter
    {
        /// <summary>
        /// The log path is the application's startup folder plus Pop3Log.txt.
        /// </summary>
        private string sFileWriteName = System.Windows.Forms.Application.StartupPath +
            @"\Pop3Log.txt";
        public LogWriter()
        {
        }

        /// <summary>
        /// Method <c>CreateLogFile</c> creates a log file is it does not exist
        /// </summary>
        public void CreateLogFile()
        {
            // Creation failures are ignored. The stream returned by File.Create is closed at once
            // so the file is not held open for later appends.
            if (!File.Exists(sFileWriteName))
            {
                FileStream Logfile = null;
                try
                {
                    Logfile = File.Create(sFileWriteName);
                }
                catch (Exception)
                {
                }
                finally
                {
                    if (Logfile != null)
                    {
                        Logfile.Close();
                    }
                    Logfile = null;
                }
            }
        }
        /// <summary>
        /// Method <c>WriteMailLog</c> writes a log in the log file.
        /// </summary>
        /// <param name="sStatement">Log statement</param>
        /// <param name="bStart">Is statement a start or end</param>
        public void WriteMailLog(string sStatement, bool bStart)
        {
            StreamWriter LogWrite = null;

            try
            {
                // File.AppendText creates the file if it is missing, so CreateLogFile is not
                // required first. No catch is present, so I/O errors reach the caller, while
                // finally still closes the writer.
                LogWrite = File.AppendText(sFileWriteName);
                if (LogWrite != null)
                {
                    // bStart only chooses the "Start" or "End" prefix. Each call writes that line
                    // with the current local time, then a separator line.
                    if (bStart)
                    {
                        LogWrite.WriteLine(" Start :" + sStatement + " At " + System.DateTime.Now.ToString());
                    }
                    else
                    {
                        LogWrite.WriteLine(" End :" + sStatement + " At " + System.DateTime.Now.ToString());
                    }

                    LogWrite.WriteLine("####################**************************###################### ");
                    LogWrite.Flush();
                }
            }
            finally
            {
                if (LogWrite != null)
                {
                    LogWrite.Close();
                }
                LogWrite = null;
            }
        }

    }
}
