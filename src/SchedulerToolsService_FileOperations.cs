/*
 * Builds and runs SQL text for internal mail, object descriptions, bulk file copies and mailbox
 * fetching. All database work goes through GetData and ExecuteSQL, and most methods return 1 for
 * success or -1 with a message in a by-reference error string. SendMail reserves an ID through
 * GetNewMailID, which reads a counter row and then advances it. It then inserts a mailbox row and
 * a recipient row whose pending value comes from the recipient's mail configuration.
 * Get_ObjectDetails and Get_ObjectName map the same five object codes to queries, text blocks and
 * lowercase names, and Copy_Bulk collects file records for a set of documents, checks copy
 * permission per record and writes files into a folder through Copy, using ResolvePath to pick an
 * unused name. FetchMails validates the mailbox settings for a project or genealogy, reads server
 * settings and hands the credentials to FetchPop3Mails.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Runtime.CompilerServices;
using System.IO;
namespace VelvaTro
{
    public partial class SchedulerTools
    {
        #region "funtions Query Execution"
        /// <summary>
        /// Queues one internal mail to a single login name. When sUpdateSql is not empty, that
        /// statement runs in the same ExecuteSQL call after the two inserts. Returns 1 on success;
        /// any failure, including an empty recipient, returns -1 with the exception text in rsErr.
        /// </summary>
        private int SendMail(string sTo, string Subject, string Message, string sUpdateSql, Enumerators.ExternalMailList eMailOption, ref string rsErr)
        {
            int iRetval = -1;
            int iMailID = 0;
            int iFolder_ID = 0;
            int iObject_Type = 0;
            int iObject_ID = 0;
            int iPriority = 0;
            int[] iRetVals = null;
            int iExternalMailIn;
            string sFetchErr = "";
            string[] saSQL = null;
            string[] arrList1 = new string[1];
            // Fixed sender name written to MAIL_FROM. It is inserted without EscapeQuotes, so it
            // must not contain a single quote.
            string sFrom = "Wrench Admin";
            DataSet ExternalMail = new DataSet();

            try
            {
                if (sTo == "")
                    throw new Exception("Recipient name not specified.");

                // The ID is reserved first. GetNewMailID has already advanced the counter when it
                // returns, so a later failure in this method leaves that number consumed with no
                // mail row.
                iRetval = GetNewMailID(ref iMailID, ref sFetchErr);
                if (iRetval != 1)
                    throw new Exception("Failed to get mail id. " + sFetchErr);


                // Default pending value 2 is kept unless the configuration row for this login and
                // operation says otherwise. A failed lookup or a missing row also leaves 2.
                iExternalMailIn = 2;
                arrList1[0] = "*,SELECT SEND_MAIL_GENERAL,SEND_MAIL_USER " +
                    " FROM CONFIG_EXTERNAL_MAIL " +
                    " WHERE LOGIN_NAME ='" + EscapeQuotes(sTo) + "' AND OPERATION_id = " + ((int)eMailOption).ToString();
                iRetval = GetData(arrList1, ref ExternalMail, ref sFetchErr);
                // A non-empty SEND_MAIL_USER wins: "1" keeps 2, "0" gives 0, and any other text
                // leaves the default. Only when it is empty is SEND_MAIL_GENERAL consulted, where
                // "0" gives 0 and empty, "1" or anything else keeps 2.
                if (iRetval == 1 && ExternalMail.Tables[0].Rows.Count > 0)
                {
                    if (ExternalMail.Tables[0].Rows[0]["SEND_MAIL_USER"].ToString() != string.Empty)
                    {
                        if (ExternalMail.Tables[0].Rows[0]["SEND_MAIL_USER"].ToString() == "1")
                        {
                            iExternalMailIn = 2;
                        }
                        else if (ExternalMail.Tables[0].Rows[0]["SEND_MAIL_USER"].ToString() == "0")
                        {
                            iExternalMailIn = 0;
                        }                        
                    }
                    else
                    {
                        if (ExternalMail.Tables[0].Rows[0]["SEND_MAIL_GENERAL"].ToString() == string.Empty)
                        {
                            iExternalMailIn = 2;
                        }
                        else if (ExternalMail.Tables[0].Rows[0]["SEND_MAIL_GENERAL"].ToString() == "0")
                        {
                            iExternalMailIn = 0;
                        }
                    }
                    
                }
                
                // Every recipient row goes into folder 1. Object type, object ID and priority stay
                // 0 for these mails.
                iFolder_ID = 1;

                // The array size follows whether an extra statement is supplied, so ExecuteSQL
                // never receives an unfilled slot.
                if (sUpdateSql != "")
                {
                    saSQL = new string[3];
                }
                else
                {
                    saSQL = new string[2];
                }

                // DATE_SENT is text built with a custom format, and .NET replaces '/' and ':' in
                // such formats with the current culture's separators. Subject and message are
                // quote-escaped to keep the literals intact, for example It's becomes It''s.
                saSQL[0] = "INSERT INTO MAIL_BOX " +
                            " ( MAIL_ID,  MAIL_FROM,  SUBJECT,  MESSAGE,  DATE_SENT,  OBJECT_TYPE,  OBJECT_ID,  PRIORITY) VALUES " +
                            " (" + iMailID.ToString() + ",'" + sFrom + "','" + EscapeQuotes(Subject) + "','" + EscapeQuotes(Message) + "','" + DateTime.Now.ToString("yyyy/MM/dd HH:mm") + "'," + iObject_Type.ToString() + "," + iObject_ID.ToString() + "," + iPriority.ToString() + ")";

                // MAIL_MODE and MAIL_STATUS are written as 0. EXT_MAIL_PENDING takes the value
                // chosen from the configuration lookup above.
                saSQL[1] = "INSERT INTO MAIL_RECIPIENTS (MAIL_ID, MAIL_TO, FOLDER_ID, MAIL_MODE, MAIL_STATUS, EXT_MAIL_PENDING ) " +
                            " VALUES (" + iMailID.ToString() + ",'" + EscapeQuotes(sTo) + "'," + iFolder_ID + ",0,0," + iExternalMailIn + ")";

                if (sUpdateSql != "")
                {
                    saSQL[2] = sUpdateSql;
                }

                // The statements go to ExecuteSQL as one batch. Only the overall return code
                // decides success; the per-statement results in iRetVals are not inspected.
                iRetval = ExecuteSQL(saSQL, ref iRetVals, ref sFetchErr);
                if (iRetval != 1)
                    throw new Exception("Unable to send mail. " + sFetchErr);

                return 1;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// This is the overloaded version of SendMail() to get the user id of external uses  
        /// and check that to the default option of sendig email to user is yes or now 
        /// </summary>
        private int SendMail(string sTo, string Subject, string Message, Enumerators.ExternalMailList eMailOption, ref string rsErr)
        {
            int iRetval = -1;
            int iMailID = 0;
            int iFolder_ID = 0;
            int iObject_Type = 0;
            int iObject_ID = 0;
            int iPriority = 0;
            int[] iRetVals = null;
            int iExternalMailIn;
            string sFetchErr = "";
            string[] saSQL = null;
            string[] arrList1 = new string[1];
            string sFrom = "Wrench Admin";
            DataSet ExternalMail = new DataSet();

            try
            {
                if (sTo == "")
                    throw new Exception("Recipient name not specified.");

                // Same steps as the overload above without an extra update statement: reserve an
                // ID, pick the pending value from CONFIG_EXTERNAL_MAIL, then insert the mailbox
                // and recipient rows.
                iRetval = GetNewMailID(ref iMailID, ref sFetchErr);
                if (iRetval != 1)
                    throw new Exception("Failed to get mail id. " + sFetchErr);


                iExternalMailIn = 2;
                arrList1[0] = "*,SELECT SEND_MAIL_GENERAL,SEND_MAIL_USER " +
                    " FROM CONFIG_EXTERNAL_MAIL " +
                    " WHERE LOGIN_NAME ='" + EscapeQuotes(sTo) + "' AND OPERATION_id = " + ((int)eMailOption).ToString();
                iRetval = GetData(arrList1, ref ExternalMail, ref sFetchErr);
                // Precedence matches the other overload. A non-empty SEND_MAIL_USER decides ("1"
                // gives 2, "0" gives 0); otherwise SEND_MAIL_GENERAL "0" gives 0 and anything else
                // keeps 2.
                if (iRetval == 1 && ExternalMail.Tables[0].Rows.Count > 0)
                {
                    if (ExternalMail.Tables[0].Rows[0]["SEND_MAIL_USER"].ToString() != string.Empty)
                    {
                        if (ExternalMail.Tables[0].Rows[0]["SEND_MAIL_USER"].ToString() == "1")
                        {
                            iExternalMailIn = 2;
                        }
                        else if (ExternalMail.Tables[0].Rows[0]["SEND_MAIL_USER"].ToString() == "0")
                        {
                            iExternalMailIn = 0;
                        }
                    }
                    else
                    {
                        if (ExternalMail.Tables[0].Rows[0]["SEND_MAIL_GENERAL"].ToString() == string.Empty)
                        {
                            iExternalMailIn = 2;
                        }
                        else if (ExternalMail.Tables[0].Rows[0]["SEND_MAIL_GENERAL"].ToString() == "0")
                        {
                            iExternalMailIn = 0;
                        }
                    }

                }

                iFolder_ID = 1;


                // This overload always has exactly two statements, so ExecuteSQL gets a fully
                // filled array.
                saSQL = new string[2];


                saSQL[0] = "INSERT INTO MAIL_BOX " +
                            " ( MAIL_ID,  MAIL_FROM,  SUBJECT,  MESSAGE,  DATE_SENT,  OBJECT_TYPE,  OBJECT_ID,  PRIORITY) VALUES " +
                            " (" + iMailID.ToString() + ",'" + sFrom + "','" + EscapeQuotes(Subject) + "','" + EscapeQuotes(Message) + "','" + DateTime.Now.ToString("yyyy/MM/dd HH:mm") + "'," + iObject_Type + "," + iObject_ID + "," + iPriority + ")";

                saSQL[1] = "INSERT INTO MAIL_RECIPIENTS (MAIL_ID, MAIL_TO, FOLDER_ID, MAIL_MODE, MAIL_STATUS, EXT_MAIL_PENDING ) " +
                            " VALUES (" + iMailID.ToString() + ",'" + EscapeQuotes(sTo) + "'," + iFolder_ID + ",0,0," + iExternalMailIn + ")";



                iRetval = ExecuteSQL(saSQL, ref iRetVals, ref sFetchErr);
                if (iRetval != 1)
                    throw new Exception("Unable to send mail. " + sFetchErr);

                return 1;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a SQL string literal, for example
        /// O'Neil becomes O''Neil. A null input is returned as null, which string concatenation
        /// then treats as empty text.
        /// </summary>
        private string EscapeQuotes(string vsValue)
        {
            if (vsValue == null)
                return vsValue;

            return vsValue.Replace("'", "''");
        }

        /// <summary>
        /// Reads NEXT_MAIL_ID from SYS_COUNTERS into iMailID and then increments the stored
        /// counter. The caller uses the value read, and the next call gets the following number.
        /// Returns 1 only when the read yields a row and the update reports success; otherwise it
        /// returns -1 with rsErr set.
        /// </summary>
        private int GetNewMailID(ref int iMailID, ref string rsErr)
        {
            int iRetval = -1;
            string[] arrList1 = new string[1];
            int[] iRetVal = new int[1];

            DataSet odsDS = new DataSet();


            try
            {
                // The read takes the first returned row and the update has no filter. The code
                // therefore assumes SYS_COUNTERS holds a single row.
                arrList1[0] = "*, SELECT NEXT_MAIL_ID FROM SYS_COUNTERS";
                iRetval = GetData(arrList1, ref odsDS, ref rsErr);
                if (iRetval != 1)
                    throw new Exception(rsErr);

                if (odsDS.Tables.Count > 0)
                {
                    if (odsDS.Tables[0].Rows.Count > 0)
                    {
                        // The value is converted through its text form. A DBNull gives an empty
                        // string, Convert.ToInt32 then throws, and the catch turns that into -1.
                        iMailID = Convert.ToInt32(odsDS.Tables[0].Rows[0]["NEXT_MAIL_ID"].ToString());

                        arrList1[0] = "Update SYS_COUNTERS Set NEXT_MAIL_ID = NEXT_MAIL_ID + 1";
                        // The one-slot query array is reused for the update. iRetVal receives the
                        // per-statement results from ExecuteSQL, and the first one must be 1 for
                        // the reservation to count.
                        iRetval = ExecuteSQL(arrList1, ref iRetVal, ref rsErr);
                        if (iRetval != 1)
                            throw new Exception(rsErr);

                        if (iRetVal[0] != 1)
                            throw new Exception("New Mail Id Updation Failed...");
                    }
                    else
                    {
                        throw new Exception("Error in getting new Mail ID");
                    }
                }
                else
                {
                    throw new Exception("Error in getting new Mail ID");
                }
                return 1;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Appends a labelled text block describing one object to rsMessage, choosing the query and
        /// fields by the code DOC, TSK, MOM, DCN or DCR. Returns 1 when data was read, even if no
        /// row matched, in which case rsMessage is left as it was. If GetData fails, its code is
        /// returned, or -1 with rsErr set if it throws.
        /// </summary>
        private int Get_ObjectDetails(int iObject_Id, string sObjectType, ref string rsMessage, ref string rsErr)
        {

            int iRetval = -1;
            string[] arrList1 = new string[1];
            DataSet odsDS = new DataSet();
            // Each query selects by the integer object ID, so only a number is spliced into the
            // SQL and no quoting is needed.
            switch (sObjectType)
            {
                case "DOC":
                    arrList1[0] = "*, SELECT ORDER_MASTER.ORDER_ID, ORDER_MASTER.ORDER_NO, ORDER_MASTER.ORDER_DESCRIPTION AS ORDER_NAME, DOC_INFO.DOC_NO, " +
                                                " DOC_INFO.DOC_DESCRIPTION " +
                                                " FROM DOC_INFO INNER JOIN ORDER_MASTER ON DOC_INFO.ORDER_ID = ORDER_MASTER.ORDER_ID " +
                                                " WHERE DOC_INFO.IDOC_ID = " + iObject_Id;
                    break;
                case "TSK":
                    arrList1[0] = "*, SELECT WBS_DETAILS.TASK_NAME, WBS_HEADER.WBS_REF_NO, WBS_HEADER.WBS_NAME, " +
                        " ORDER_MASTER.ORDER_DESCRIPTION AS ORDER_NAME, ORDER_MASTER.ORDER_NO " +
                        " FROM WBS_DETAILS INNER JOIN WBS_HEADER " +
                        " ON  WBS_DETAILS.WBS_ID = WBS_HEADER.WBS_ID INNER JOIN ORDER_MASTER ON " +
                        " ORDER_MASTER.ORDER_ID=WBS_HEADER.ORDER_ID " +
                        " WHERE WBS_DETAILS.TASK_ID = " + iObject_Id;
                    break;
                case "MOM":
                    arrList1[0] = "*,Select MOM_ID,MOM_REF_NO,OBJECT_ID,OBJECT_TYPE,BOARD_CODE,CREATED_ON,MOM_REL_ON,REMARKS,ADDL_DETAILS,CREATED_BY,APPROVED_ON,CONCLUSION " +
                                " From MOM_MASTER " +
                                " Where MOM_ID = " + iObject_Id;
                    break;
                case "DCN":
                    arrList1[0] = "*,Select DCN_ID,DCN_REF_NO,IDOC_ID,DOC_REV_NO,RAISED_BY,RAISED_ON,APPROVED_BY,APPROVED_ON,CANCELLED_BY,CANCELLED_ON,SUBMITTED_BY,SUBMITTED_ON " +
                                  "From DCN_MST  Where DCN_ID = " + iObject_Id;
                    break;
                case "DCR":
                    arrList1[0] = "*,Select DCR_ID,DCR_REF_NO,IDOC_ID,DOC_REV_NO,RAISED_BY,RAISED_ON,APPROVED_BY,APPROVED_ON,CANCELLED_BY,CANCELLED_ON,SUBMITTED_BY,SUBMITTED_ON,REVISE_AS_BUILT,REMARKS " +
                                   "From DCR_MST Where DCR_ID=" + iObject_Id;
                    break;
            }

            try
            {
                iRetval = GetData(arrList1, ref odsDS, ref rsErr);

                if (iRetval != 1)
                    return iRetval;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
                return iRetval;
            }

            // Reached only after GetData returned 1, so an empty result returns 1 here with
            // rsMessage untouched.
            if (odsDS == null || odsDS.Tables.Count == 0 || odsDS.Tables[0].Rows.Count == 0)
                return iRetval;

            try
            {
                // Lines are joined with CRLF, and the first label starts with a space. For a DOC
                // row with DOC_NO D-1 and ORDER_NO P-7, a message "Hi" becomes "Hi DOC NO. : D-1",
                // followed by lines for DOC DESC, Project Id. P-7 and Project Name.
                switch (sObjectType)
                {
                    case "DOC":
                        rsMessage = rsMessage + " DOC NO. : " + odsDS.Tables[0].Rows[0]["DOC_NO"].ToString()
                                    + "\r\n DOC DESC : " + odsDS.Tables[0].Rows[0]["DOC_DESCRIPTION"].ToString()
                                    + "\r\n Project Id. : " + odsDS.Tables[0].Rows[0]["ORDER_NO"].ToString()
                                    + "\r\n Project Name : " + odsDS.Tables[0].Rows[0]["ORDER_NAME"].ToString();
                        break;
                    case "TSK":
                        rsMessage = rsMessage + " TASK NAME : " + odsDS.Tables[0].Rows[0]["TASK_NAME"].ToString()
                                   + "\r\n WBS CODE : " + odsDS.Tables[0].Rows[0]["WBS_REF_NO"].ToString()
                                   + "\r\n WBS NAME : " + odsDS.Tables[0].Rows[0]["WBS_NAME"].ToString()
                                   + "\r\n Project Id. : " + odsDS.Tables[0].Rows[0]["ORDER_NO"].ToString()
                                   + "\r\n Project Name : " + odsDS.Tables[0].Rows[0]["ORDER_NAME"].ToString();
                        break;
                    case "MOM":
                        rsMessage = rsMessage + " MOM REF NO. : " + odsDS.Tables[0].Rows[0]["MOM_REF_NO"].ToString()
                                    + "\r\n CREATED ON : " + odsDS.Tables[0].Rows[0]["CREATED_ON"].ToString()
                                    + "\r\n REMARKS : " + odsDS.Tables[0].Rows[0]["REMARKS"].ToString()
                                    + "\r\n ADDL DETAILS : " + odsDS.Tables[0].Rows[0]["ADDL_DETAILS"].ToString();
                        break;
                    case "DCN":
                        rsMessage = rsMessage + " DCN REF NO. : " + odsDS.Tables[0].Rows[0]["DCN_REF_NO"].ToString()
                            + "\r\n RAISED BY : " + odsDS.Tables[0].Rows[0]["RAISED_BY"].ToString()
                            + "\r\n RAISED ON : " + odsDS.Tables[0].Rows[0]["RAISED_ON"].ToString();

                        break;
                    case "DCR":
                        rsMessage = rsMessage + " DCR REF NO. : " + odsDS.Tables[0].Rows[0]["DCR_REF_NO"].ToString()
                             + "\r\n RAISED BY : " + odsDS.Tables[0].Rows[0]["RAISED_BY"].ToString()
                             + "\r\n RAISED ON : " + odsDS.Tables[0].Rows[0]["RAISED_ON"].ToString();

                        break;
                }
            }
            catch
            {
                // A missing column or another read error clears the whole message, including any
                // text the caller passed in, and the method still returns 1.
                rsMessage = "";

            }

            iRetval = 1;
            return iRetval;
        }

        /// <summary>
        /// Maps the same five object codes to lowercase words, for example TSK gives task. Any
        /// other code, including null, gives an empty string.
        /// </summary>
        private string Get_ObjectName(string sObjectType)
        {
            string sObjectName = "";
            switch (sObjectType)
            {
                case "DOC":
                    sObjectName = "document";
                    break;
                case "TSK":
                    sObjectName = "task";
                    break;
                case "MOM":
                    sObjectName = "mom";
                    break;
                case "DCN":
                    sObjectName = "dcn";
                    break;
                case "DCR":
                    sObjectName = "dcr";
                    break;
            }

            return sObjectName;
        }

        /// <summary>
        /// Copies the files behind the rows of oDtDocs into rsBulkCopyLocation and returns per-file
        /// results in roDsCopyInfo, which gains IS_COPIED, TARGET_PATH and FAILURE columns.
        /// Permission and copy failures are recorded on the row and do not stop the loop, so the
        /// method returns 1 even if no file was copied. It returns -1 for a bad folder, a failed or
        /// empty query, or a conversion error, and an empty oDtDocs returns 1 at once.
        /// </summary>
        private int Copy_Bulk(DataTable oDtDocs, ref string rsBulkCopyLocation, ref DataSet roDsCopyInfo, string sToUserName, ref string rsErr)
        {
            int iRetVal = -1;
            int iCopied = 1;
            int iNotCopied = -1;
            int iIDOC_ID = 0;
            int iFileID = 0;
            string sFilePath = "";
            string sDisplayFileName = "";
            // Each filter starts with an ID of -999 so the loop can always append OR terms. For a
            // row with IDOC_ID 5 and REV_NO 2, the document filter becomes IDOC_ID = -999 OR
            // (IDOC_ID = 5 AND REVISION_NO=2).
            string sIDOC_ID = " IDOC_ID = " + (-999);
            string sDOC_ID_ASSO = " DOC_ID_ASSO = " + (-999);
            string sFILE_ID = " [FILE_ID] = " + (-999);
            string[] arrList1 = new string[1];

            try
            {
                if (oDtDocs.Rows.Count == 0)
                    return 1;

                // The folder must exist. A trailing backslash is then added, and because the
                // parameter is passed by reference, the caller sees the adjusted path.
                if (rsBulkCopyLocation.Equals("") || !Directory.Exists(rsBulkCopyLocation))
                    throw new Exception("Failed to find a location to copy out");

                if (!rsBulkCopyLocation[rsBulkCopyLocation.Length - 1].ToString().Equals("\\"))
                    rsBulkCopyLocation = rsBulkCopyLocation + "\\";

                // oDtDocs must carry IDOC_ID, REV_NO, DOC_ID_ASSO and FILE_ID columns, and their
                // values are pasted into the filters as text.
                foreach (DataRow orDr in oDtDocs.Rows)
                {
                    sIDOC_ID = sIDOC_ID + " OR (IDOC_ID = " + orDr["IDOC_ID"].ToString() + " AND REVISION_NO=" + orDr["REV_NO"].ToString() + ")";
                    sDOC_ID_ASSO = sDOC_ID_ASSO + " OR DOC_ID_ASSO = " + orDr["DOC_ID_ASSO"].ToString();
                    sFILE_ID = sFILE_ID + " OR FILE_ID = " + orDr["FILE_ID"].ToString();
                }

                // Four sources are merged into one table with common columns, and DOC_TYPE tags
                // the source of each row. For DOC_INFO_FILE rows, the file's own ID is reported as
                // IDOC_ID and EXT_FILE_ID as FILE_ID, so the loop checks permission and copies by
                // those columns. UNION also drops exact duplicate rows.
                arrList1[0] = "*, SELECT IDOC_ID, DOC_NO, DOC_DESCRIPTION, ORIGINAL_F_NAME, [FILE_ID], 'MAIN_DOC' AS DOC_TYPE" +
                              " FROM DOC_INFO WHERE " + sIDOC_ID +
                              " UNION " +
                              " SELECT IDOC_ID, DOC_NO, DOC_DESCRIPTION, ORIGINAL_F_NAME, [FILE_ID], 'MAIN_DOC_REV' AS DOC_TYPE" +
                              " FROM DOC_INFO_REV WHERE " + sIDOC_ID +
                              " UNION " +
                              " SELECT DOC_ID_ASSO AS IDOC_ID, '' AS DOC_NO, [DESCRIPTION] AS DOC_DESCRIPTION, ORIGINAL_F_NAME, [FILE_ID], 'ASSO_FILE' AS DOC_TYPE" +
                              " FROM DOC_INFO_ASSO WHERE " + sDOC_ID_ASSO +
                              " UNION" +
                              " SELECT [FILE_ID] AS IDOC_ID, '' AS DOC_NO, '' AS DOC_DESCRIPTION, ORIGINAL_F_NAME, EXT_FILE_ID AS [FILE_ID], 'SIMPLE_FILE' AS DOC_TYPE" +
                              " FROM DOC_INFO_FILE WHERE " + sFILE_ID;

                iRetVal = GetData(arrList1, ref roDsCopyInfo, ref rsErr);

                if (iRetVal != 1)
                    throw new Exception(rsErr);

                if (roDsCopyInfo == null || roDsCopyInfo.Tables.Count == 0 || roDsCopyInfo.Tables[0].Rows.Count == 0)
                    throw new Exception("Failed to retrive doucment details");

                // The result columns are added after the fill. AcceptChanges then marks the table
                // unchanged before any per-row values are set.
                roDsCopyInfo.Tables[0].Columns.Add("IS_COPIED");
                roDsCopyInfo.Tables[0].Columns.Add("TARGET_PATH");
                roDsCopyInfo.Tables[0].Columns.Add("FAILURE");
                roDsCopyInfo.AcceptChanges();

                foreach (DataRow orDr in roDsCopyInfo.Tables[0].Rows)
                {
                    // Both IDs go through Convert.ToInt32 on text. A non-numeric or empty value
                    // throws and ends the whole call with -1, and files copied for earlier rows
                    // remain in the folder.
                    iIDOC_ID = Convert.ToInt32(orDr["IDOC_ID"].ToString());
                    iFileID = Convert.ToInt32(orDr["FILE_ID"].ToString());
                    sDisplayFileName = orDr["ORIGINAL_F_NAME"].ToString();

                    // Permission is checked for the target user on the row's IDOC_ID. Any result
                    // below 1 marks the row as not copied and leaves TARGET_PATH unset.
                    iRetVal = getDocAccess(sToUserName, iIDOC_ID, DOC_COPY, ref rsErr);
                    if (iRetVal < 1)
                    {
                        orDr["FAILURE"] = "Permission not granted";
                        orDr["IS_COPIED"] = iNotCopied.ToString();
                    }
                    else
                    {
                        // The target name is the stored original file name. ResolvePath appends a
                        // counter when a file with that name already exists in the folder.
                        sFilePath = rsBulkCopyLocation + sDisplayFileName;
                        sFilePath = ResolvePath(sFilePath);
                        orDr["TARGET_PATH"] = sFilePath;

                        // rsErr is overwritten by each failing call, so after the loop it may hold
                        // an older row's message even though the method returns 1. Per-file
                        // outcomes are in the FAILURE and IS_COPIED columns.
                        iRetVal = Copy(iFileID, sFilePath, ref rsErr);
                        if (iRetVal != 1)
                        {
                            orDr["FAILURE"] = "Failed to attach file." + rsErr;
                            orDr["IS_COPIED"] = iNotCopied.ToString();
                        }
                        else
                        {
                            orDr["FAILURE"] = "";
                            orDr["IS_COPIED"] = iCopied.ToString();
                            orDr.AcceptChanges();
                        }
                    }
                }

                // A final AcceptChanges leaves all rows, including the failed ones, in the
                // Unchanged state.
                roDsCopyInfo.AcceptChanges();
                return 1;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Returns vsPath unchanged when no file exists there. Otherwise it tries name_001,
        /// name_002 and so on before the extension until a free name is found. For example, if
        /// report.pdf and report_001.pdf both exist, the first pass gives report_001.pdf and the
        /// second strips _001 to give report_002.pdf.
        /// </summary>
        private string ResolvePath(string vsPath)
        {
            int iFileCount = 0;
            string sCount = "";
            string sFileName = "";
            string sFileExt = "";
            string sDirName = "";

            while (File.Exists(vsPath))
            {
                iFileCount++;

                sFileName = Path.GetFileNameWithoutExtension(vsPath);
                sFileExt = Path.GetExtension(vsPath);
                sDirName = Path.GetDirectoryName(vsPath);

                // Path.GetDirectoryName drops the trailing separator except at a drive root, so a
                // backslash is added back only when it is missing.
                if (!sDirName[sDirName.Length - 1].ToString().Equals("\\"))
                {
                    sDirName = sDirName + "\\";
                }


                sCount = iFileCount.ToString("000");

                // From the second pass on, the name already ends in the previous _NNN suffix, so
                // its last four characters are removed before the new suffix is added. This relies
                // on the suffix being exactly four characters.
                if (iFileCount > 1)
                {
                    sFileName = sFileName.Substring(0, sFileName.Length - 4);
                    sFileName = sFileName + "_" + sCount;
                }
                else
                    sFileName = sFileName + "_" + sCount;


                sFileName += sFileExt;
                vsPath = sDirName + sFileName;
            }

            return vsPath;
        }

        /// <summary>
        /// Returns the folder of the running executable as reported by Windows Forms, always ending
        /// in a backslash.
        /// </summary>
        private string GetServiceInstalledPath()
        {
            string _sServicePath = System.Windows.Forms.Application.StartupPath;
            if (!_sServicePath[_sServicePath.Length - 1].ToString().Equals("\\"))
                _sServicePath = _sServicePath + "\\";
            return _sServicePath;
        }

        /// <summary>
        /// Checks that mail is configured for the project or genealogy, then reads the mails of
        /// that project or genealogy mailbox from the POP3 server configured in SYS_CONFIG. It
        /// returns 1 only when the inbox table has at least one row. An empty mailbox is also
        /// reported through rsErr as a failure.
        /// </summary>
        private int FetchMails(bool blnProjectDependent, int iProjectID, int iGenokey, ref string sLog, ref string rsErr)
        {
            int iRetval = -1;
            int iObjectType = -1;
            int delMail = -1;
            int[] iRetVals = new int[1];
            string[] arrList1 = new string[1];

            string sId = string.Empty;
            string sId_Out = string.Empty;
            string sPassword = string.Empty;
            string sSender = string.Empty;
            string sToRecipient = string.Empty;
            string sCCRecipient = string.Empty;
            string sAttach_File_Name = string.Empty;
            string sFolder = string.Empty;
            string sBody = string.Empty;
            string sSubject = string.Empty;
            string sHeader = string.Empty;
            string sMailServer = string.Empty;
            string sIn_Un_Id = string.Empty;



            DataSet ods_Genealogy = new DataSet();
            DataSet odsTemp1 = new DataSet();
            DataSet CorrDetails = new DataSet();
            DataSet odsSMTP_POP = new DataSet();
            DataSet odsOrder = new DataSet();
            DataSet odsDPLevel = new DataSet();
            string sMail_Server = "";
            int iMail_Port = 110;
            DataSet odsWebConfig = new DataSet();
            string PE_Name = string.Empty;

            try
            {
                #region Fetch Ids,Password

                // This first block only validates. For a project, a positive ID is required, and
                // MAIL_GENO_KEY must be set and not 0. If the query fails or returns no row, the
                // check is skipped and processing continues.
                if (blnProjectDependent)
                {
                    if (iProjectID <= 0)
                    {
                        rsErr = "Project ID is mandatory for project dependent documents.";
                        throw new Exception(rsErr);
                    }

                    arrList1[0] = "*,SELECT MAIL_GENO_KEY,ISNULL(REV_SERIES_ID,0) AS REV_SERIES_ID FROM ORDER_MASTER WHERE ORDER_ID = " + iProjectID;
                    iRetval = GetData(arrList1, ref ods_Genealogy, ref rsErr);
                    if (iRetval != -1)
                    {
                        if (ods_Genealogy != null)
                        {
                            if (ods_Genealogy.Tables.Count > 0)
                            {
                                if (ods_Genealogy.Tables[0].Rows.Count > 0)
                                {
                                    if ((ods_Genealogy.Tables[0].Rows[0]["MAIL_GENO_KEY"] == null) || (ods_Genealogy.Tables[0].Rows[0]["MAIL_GENO_KEY"].ToString() == string.Empty) || (ods_Genealogy.Tables[0].Rows[0]["MAIL_GENO_KEY"].ToString().Equals("0")))
                                    {
                                        rsErr = "You have not configured the Incoming/Outgoing Mail id in this project. Please "
                                                + " configure the same and try again.";
                                        throw new Exception(rsErr);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // For a genealogy, a positive key is required. A row with an empty IN_MAIL_ID
                    // is rejected only when GENO_CORRES is above 0, and GENO_CORRES must then be
                    // numeric text or Convert.ToInt32 throws.
                    if (iGenokey > 0)
                    {
                        arrList1[0] = "*,SELECT * FROM DP_LEVEL_DOC WHERE GENO_KEY = " + iGenokey;
                        iRetval = GetData(arrList1, ref ods_Genealogy, ref rsErr);
                        if (iRetval != -1)
                        {
                            if (ods_Genealogy != null)
                            {
                                if (ods_Genealogy.Tables.Count > 0)
                                {
                                    if (ods_Genealogy.Tables[0].Rows.Count > 0)
                                    {
                                        if ((ods_Genealogy.Tables[0].Rows[0]["IN_MAIL_ID"] == null) || (ods_Genealogy.Tables[0].Rows[0]["IN_MAIL_ID"].ToString() == string.Empty))
                                        {
                                            if (Convert.ToInt32(ods_Genealogy.Tables[0].Rows[0]["GENO_CORRES"].ToString()) > 0)
                                            {
                                                rsErr = "You have not configured the Incoming/Outgoing Mail id in the default properties of this genealogy. Please "
                                                      + " configure the same and try again.";
                                                throw new Exception(rsErr);

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        rsErr = "Please " +
                                " select a correspondence Genealogy.";
                        throw new Exception(rsErr);
                    }
                }
                #endregion

                // The same DataSet variable is reused for later queries, so it is cleared here
                // before the next GetData call.
                ods_Genealogy = null;

                // Server name and port come from the first SYS_CONFIG row. Port 110 stays only
                // when this read yields no row; if the row exists but the port is not a number,
                // int.TryParse sets the port to 0.
                arrList1[0] = "*,SELECT MAIL_FETCH_SERVER_NAME, MAIL_FETCH_PORT FROM SYS_CONFIG";

                if (GetData(arrList1, ref odsWebConfig, ref rsErr) > 0)
                {
                    if (odsWebConfig != null)
                    {
                        if (odsWebConfig.Tables.Count > 0 && odsWebConfig.Tables[0].Rows.Count > 0)
                        {
                            sMail_Server = odsWebConfig.Tables[0].Rows[0]["MAIL_FETCH_SERVER_NAME"].ToString();
                            int.TryParse(odsWebConfig.Tables[0].Rows[0]["MAIL_FETCH_PORT"].ToString(), out iMail_Port);

                        }
                    }
                }

                #region Fetch Id,Password
                // The object type passed to FetchPop3Mails is Project in this branch and User in
                // the genealogy branch.
                if (blnProjectDependent)
                {
                    iObjectType = (int)Nucleus_Project_Mail_FetchMail_ObjectType.Project;
                    // Any row in ORDER_RESOURCES for this order lets the fetch continue. If the
                    // query fails, this check is skipped.
                    arrList1[0] = "*,SELECT MAIL_FETCH_ON FROM ORDER_RESOURCES WHERE ORDER_ID=" + iProjectID;
                    if (GetData(arrList1, ref ods_Genealogy, ref rsErr) > 0)
                    {
                        if (ods_Genealogy == null || ods_Genealogy.Tables.Count <= 0 || ods_Genealogy.Tables[0].Rows.Count <= 0)
                        {
                            rsErr = "Fetching mail is not possible as you are not a project resource ";
                            throw new Exception(rsErr);
                        }
                    }

                    arrList1[0] = "*,SELECT  ORDER_MASTER.ORDER_ID, ORDER_MASTER.ORDER_NO,ORDER_MASTER.ORDER_DESCRIPTION AS ORDER_NAME, ORDER_MASTER.ORDER_SHORT_DESCRIPTION AS"
                                     + " ORDER_DESC, ORDER_MASTER.START_DATE, ORDER_MASTER.END_DATE, ORDER_MASTER.PROJECT_MANAGER AS PM_NAME,"
                                      + " ORDER_MASTER.PM_DESIGNATION, ORDER_MASTER.REV_SERIES_ID, ORDER_MASTER.CUSTOMER AS CUSTOMER_CODE,"
                                      + " ORDER_MASTER.ORDER_STATUS AS STATUS,ORDER_MASTER.MAN_HOUR_RATE,"
                                      + " ORDER_MASTER.AGING_DAYS, ORDER_MASTER.REMARKS,REV_SERIES_HDR_MST.DESCR,CUSTOMER_MSTR.NAME, USER_MSTR.USER_NAME AS PE_NAME ,"
                                      + " ORDER_MASTER.MAIL_ID,ORDER_MASTER.MAIL_PASSWORD,ORDER_MASTER.DELETE_MAILS,ORDER_MASTER.MAIL_GENO_KEY"
                                      + " FROM  ORDER_MASTER INNER JOIN"
                                      + " CUSTOMER_MSTR ON ORDER_MASTER.CUSTOMER = CUSTOMER_MSTR.CUSTOMER_CODE "
                                      + " LEFT OUTER JOIN "
                                      + " USER_MSTR ON ORDER_MASTER.PROJECT_MANAGER = USER_MSTR.LOGIN_NAME"
                                      + " LEFT OUTER JOIN"
                                      + " REV_SERIES_HDR_MST ON "
                                      + " ORDER_MASTER.REV_SERIES_ID = REV_SERIES_HDR_MST.REV_SERIES_ID "
                                      + "  WHERE (ORDER_MASTER.ORDER_ID =" + iProjectID + ")";



                    // Credentials and the delete setting come from the order row. If no row
                    // matches, sId and sPassword stay empty, delMail stays -1, and the fetch is
                    // still attempted.
                    iRetval = GetData(arrList1, ref odsOrder, ref rsErr);
                    if (iRetval == -1)
                    {
                        throw new Exception(rsErr);
                    }
                    if (odsOrder != null)
                    {
                        if (odsOrder.Tables.Count > 0 && odsOrder.Tables[0].Rows.Count > 0)
                        {
                            sId = odsOrder.Tables[0].Rows[0]["MAIL_ID"].ToString();
                            sPassword = odsOrder.Tables[0].Rows[0]["MAIL_PASSWORD"].ToString();
                            if (odsOrder.Tables[0].Rows[0]["DELETE_MAILS"].ToString() != string.Empty)
                            {
                                delMail = Convert.ToInt32(odsOrder.Tables[0].Rows[0]["DELETE_MAILS"].ToString());
                            }
                        }
                    }
                    ods_Genealogy = null;
                }
                else
                {

                    // Repeats the IN_MAIL_ID check from the first block, then reads IN_MAIL_ID,
                    // OUT_MAIL_ID, PASSWORD and DELETE_MAILS from the same row. delMail stays -1
                    // when DELETE_MAILS is empty, and a failed query leaves all credentials empty.
                    iObjectType = (int)Nucleus_Project_Mail_FetchMail_ObjectType.User;
                    arrList1[0] = "*,SELECT * FROM DP_LEVEL_DOC WHERE GENO_KEY = " + iGenokey;
                    iRetval = GetData(arrList1, ref ods_Genealogy, ref rsErr);
                    if (iRetval != -1)
                    {
                        if (ods_Genealogy != null)
                        {
                            if (ods_Genealogy.Tables.Count > 0)
                            {
                                if (ods_Genealogy.Tables[0].Rows.Count > 0)
                                {
                                    if ((ods_Genealogy.Tables[0].Rows[0]["IN_MAIL_ID"] == null) || (ods_Genealogy.Tables[0].Rows[0]["IN_MAIL_ID"].ToString() == string.Empty))
                                    {
                                        if (Convert.ToInt32(ods_Genealogy.Tables[0].Rows[0]["GENO_CORRES"].ToString()) > 0)
                                        {
                                            rsErr = "You have not configured the Incoming/Outgoing Mail id in the default properties of this genealogy. Please "
                                                      + " configure the same and try again.";
                                            throw new Exception(rsErr);

                                        }
                                    }
                                    sId = ods_Genealogy.Tables[0].Rows[0]["IN_MAIL_ID"].ToString();
                                    sId_Out = ods_Genealogy.Tables[0].Rows[0]["OUT_MAIL_ID"].ToString();
                                    sPassword = ods_Genealogy.Tables[0].Rows[0]["PASSWORD"].ToString();
                                    if (ods_Genealogy.Tables[0].Rows[0]["DELETE_MAILS"].ToString() != string.Empty)
                                    {
                                        delMail = Convert.ToInt32(ods_Genealogy.Tables[0].Rows[0]["DELETE_MAILS"].ToString());
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion


                DataSet odsInBox = new DataSet();

                // The decision rests on odsInBox alone, and the return code of FetchPop3Mails is
                // not consulted. When the table is empty, any message that call left in rsErr is
                // replaced by a fixed text.
                iRetval = FetchPop3Mails(ref odsInBox, sId, sPassword, sMail_Server, iMail_Port, iGenokey, iObjectType, iProjectID, delMail, ref sLog, ref rsErr);
                if (odsInBox == null || odsInBox.Tables.Count == 0 || odsInBox.Tables[0].Rows.Count == 0)
                {
                    rsErr = "Unable to read mail details from mail server.";
                    throw new Exception(rsErr);
                }

                return 1;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Removes every &lt;, &gt; and comma from the text, so "A &lt;b&gt;, c" becomes "A b c".
        /// Empty input is returned as is; null input makes Replace throw, and the catch then
        /// returns null.
        /// </summary>
        public string CompileSpecialCharacter(string vsInput)
        {
            string vsResult = string.Empty;
            try
            {
                if (vsInput == string.Empty)
                    return vsInput;

                vsResult = vsInput;
                vsResult = vsResult.Replace("<", "");
                vsResult = vsResult.Replace(">", "");
                vsResult = vsResult.Replace(",", "");

                return vsResult;
            }
            catch (Exception)
            {
                return vsResult;
            }
        }

        #endregion
    }
}
