/*
 * Runs scheduled maintenance and notification jobs against the workflow, meeting-minutes,
 * correspondence, mail, publishing and order tables. Most jobs read candidate rows with GetData,
 * send one mail per recipient through SendMail, and then write back a status, counter or history
 * row through ExecuteSQL so that later runs can tell what was already sent. Each job follows one
 * calling pattern: it returns 1 for success or -1 for failure, appends progress text to the
 * caller's log string, and puts an exception message into rsErr. Some jobs only pass work on to
 * other methods of the class or run a single stored procedure. The methods share no state except
 * the class field iGenokey, which AutoFetchMails sets.
 */
using System;
using System.Data;
using static VelvaTro.Enumerators;
using System.Web.Services;
using System.Web;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;


namespace VelvaTro
{
    public partial class SchedulerTools
    {
        /// <summary>
        /// Mails the sender and the recipient of each guided routing step whose alert date has been
        /// reached and that has not been alerted yet. If at least one mail goes out, it marks those
        /// steps with ALERT_STATUS = 1. It returns 1 when there is nothing to send, and -1 when the
        /// first query fails or the second block throws.
        /// </summary>
        public int WF_Alerts_Guided(ref string sLogMessage, ref string rsErr)
        {
            int iReturn = -1;
            int iObjectID = 0;
            int iMailsSent = 0;
            int[] iData = new int[1];

            string sSendErr = "";
            string sToMail = "";
            string sMailMessage = "";
            string sObject = "";
            string sSubject = "";
            string[] arrColumns = null;
            string[] arrSqls = new string[1];
            string sObjectName = "";
            string sRoutingIds = "";

            DataTable dtUsers, dtUsers1;
            DataTable dtUsersTo = new DataTable();
            DataSet dstInputs = new DataSet();

            try
            {

                // Selects pending guided alerts, meaning ALERT_STATUS is 0 or NULL, ALERT_DATE is
                // set and already passed, and GUIDED_UNGUIDED is 1. The UPDATE further down
                // repeats these same conditions, so the two must be changed together.
                arrSqls[0] = "*, SELECT WF_RUN.OBJECT_ID, WF_RUN.OBJECT_TYPE, WF_RUN_ROUTING_HISTORY.SENT_BY, "
                            + "WF_RUN_ROUTING_HISTORY.SENT_TO,  "
                            + "WF_RUN_ROUTING_HISTORY.FROM_ROUT_SUB_ID "
                            + ",WF_RUN_ROUTING_HISTORY.ROUTING_ID  "
                            + "FROM WF_RUN INNER JOIN WF_RUN_ROUTING_HISTORY ON  WF_RUN.RUN_ID = WF_RUN_ROUTING_HISTORY.RUN_ID  "

                            + "WHERE (WF_RUN_ROUTING_HISTORY.ALERT_STATUS = 0 OR  WF_RUN_ROUTING_HISTORY.ALERT_STATUS IS NULL) AND  "
                            + "WF_RUN_ROUTING_HISTORY.ALERT_DATE IS NOT NULL AND  "
                            + "(GETDATE()>= WF_RUN_ROUTING_HISTORY.ALERT_DATE) AND  "
                            + "WF_RUN_ROUTING_HISTORY.GUIDED_UNGUIDED = 1 ";

                // The read is the only source of work for this run, so a failed read is logged and
                // ends the job with -1.
                iReturn = GetData(arrSqls, ref dstInputs, ref rsErr);
                if (iReturn == -1)
                {
                    sLogMessage += "Failed: " + rsErr + "\n";
                    goto ret;
                }

                // Finding no due alerts counts as success, so the scheduler sees 1 and only a
                // status line is logged.
                if (dstInputs == null || dstInputs.Tables.Count == 0 || dstInputs.Tables[0].Rows.Count == 0)
                {
                    iReturn = 1;
                    sLogMessage += "Status : No active notification pending.\n";
                    goto ret;
                }
                // The -999 seed lets every real ID be added as " OR ROUTING_ID=n". For example,
                // rows with IDs 5 and 7 give " and ( ROUTING_ID = -999  OR ROUTING_ID=5 OR
                // ROUTING_ID=7)". The later UPDATE uses this clause so it only marks routing IDs
                // read in this run, and not rows that became due after the SELECT.
                sRoutingIds = " and ( ROUTING_ID = -999 ";
                foreach (DataRow drCur in dstInputs.Tables[0].Rows)
                {
                    sRoutingIds += " OR ROUTING_ID=" + drCur["ROUTING_ID"].ToString() + "";
                }
                sRoutingIds += ")";
            }
            catch (Exception exErr)
            {
                // An exception here records the message and jumps straight to the return, so no
                // mail is sent and no status is changed.
                rsErr = exErr.Message;
                goto ret;
            }

            try    //To form user details
            {

                // Builds two distinct projections of the same rows, one keyed on the sender and
                // one on the recipient, so that both parties of a routing step are mailed. The
                // same column array is reused, and only its second entry changes between the two
                // calls.
                arrColumns = new string[4];
                arrColumns[0] = "ROUTING_ID";
                arrColumns[1] = "SENT_BY";
                arrColumns[2] = "OBJECT_TYPE";
                arrColumns[3] = "OBJECT_ID";
                // Each SelectDistinct call gets its own copy of the query table instead of the
                // table inside dstInputs.
                dtUsers = SelectDistinct(dstInputs.Tables[0].Copy(), arrColumns);

                arrColumns[0] = "ROUTING_ID";
                arrColumns[1] = "SENT_TO";
                arrColumns[2] = "OBJECT_TYPE";
                arrColumns[3] = "OBJECT_ID";
                dtUsers1 = SelectDistinct(dstInputs.Tables[0].Copy(), arrColumns);
                // Renaming both user columns to USERS makes the two schemas match. Merge can then
                // line up the columns by name and give one USERS column for the send loop.
                dtUsers.Columns["SENT_BY"].ColumnName = "USERS";
                dtUsers1.Columns["SENT_TO"].ColumnName = "USERS";
                dtUsersTo.Merge(dtUsers);
                dtUsersTo.Merge(dtUsers1);

                foreach (DataRow drUser in dtUsersTo.Rows)   //Take distinct User
                {
                    // A non-numeric OBJECT_ID throws here, and the outer catch then stops the loop
                    // for every remaining user.
                    sObjectName = Get_ObjectName(drUser["OBJECT_TYPE"].ToString());
                    iObjectID = System.Convert.ToInt32(drUser["OBJECT_ID"].ToString());
                    // The fixed first line is passed by ref to Get_ObjectDetails, which builds the
                    // rest of the message body from it.
                    sMailMessage = " This is an automated mail set for the " + sObjectName + ". \r\n";

                    iReturn = Get_ObjectDetails(iObjectID, drUser["OBJECT_TYPE"].ToString(), ref sMailMessage, ref rsErr);
                    // If the object details cannot be read, that user is skipped without a mail
                    // and without a log entry.
                    if (iReturn == -1)
                    {

                    }
                    else
                    {
                        sSubject = "Workflow Alert";

                        sToMail = drUser["USERS"].ToString();
                        // A SendMail result of -1 is logged and a result of 1 is counted. Any
                        // other value does neither.
                        iReturn = SendMail(sToMail, sSubject, sMailMessage, ExternalMailList.Workflow_AlertGuided, ref sSendErr);
                        if (iReturn == -1)
                        {
                            sLogMessage += "Failed: " + rsErr + "\n";
                        }
                        else if (iReturn == 1)
                        {
                            iMailsSent++;
                        }
                    }

                }
                // The UPDATE runs only if something was sent. It marks every still-pending due row
                // for the routing IDs read earlier, not only the rows whose individual mail
                // succeeded.
                if (iMailsSent > 0)
                {
                    arrSqls[0] = "UPDATE WF_RUN_ROUTING_HISTORY SET ALERT_STATUS = 1 "
                               + " WHERE (WF_RUN_ROUTING_HISTORY.ALERT_STATUS = 0 OR  WF_RUN_ROUTING_HISTORY.ALERT_STATUS IS NULL) AND  "
                               + " WF_RUN_ROUTING_HISTORY.ALERT_DATE IS NOT NULL AND  "
                               + " (GETDATE()>= WF_RUN_ROUTING_HISTORY.ALERT_DATE) AND  "
                               + " WF_RUN_ROUTING_HISTORY.GUIDED_UNGUIDED = 1 " + sRoutingIds + "";

                    iReturn = ExecuteSQL(arrSqls, ref iData, ref rsErr);
                    // A failed status update is logged but does not change the job result. Those
                    // rows stay pending and are read again next run.
                    if (iReturn != 1)
                    {
                        sLogMessage += "Error occured: Couldn’t update status\n";
                    }
                    sLogMessage += "Mails Send : " + iMailsSent.ToString() + "\n";

                }
            }
            catch (Exception exErr)
            {
                rsErr = exErr.Message;
                iReturn = -1;
                goto ret;
            }
            // Reaching this point means both blocks completed, so the job reports 1 whatever the
            // individual SendMail results were.
            iReturn = 1;
        ret:
            return iReturn;
        }

        /// <summary>
        /// Sends escalation mails for workflow runs that are still waiting in a stage past their
        /// allowed time. Recipients are the users (RESOURCE_TYPE 1) configured for mail operation
        /// 23 on the run's team and stage. Each send is recorded in WF_MAIL_ESCAL_USERS, and that
        /// record keeps the same user from being escalated again for the same routing step.
        /// </summary>
        public int WF_Escal_Users(ref string sLogMessage, ref string rsErr)
        {
            int iReturn = -1;
            int iObjectID = 0;
            int iRoutingId = 0;
            int iMailsSent = 0;
            int[] iData = new int[1];

            string sSendErr = "";
            string sToMail = "";
            string sMailMessage = "";
            string sUserName = "";
            string sObject = "";
            string sSubject = "";
            string[] arrQueries = new string[2];
            string[] arrSqls = new string[1];
            DataSet dstInputs = new DataSet();
            DataSet dstInputs1 = new DataSet();
            DataSet dstEscalCheck = new DataSet();
            try
            {

                string sHour = (oDatabaseType == DatabaseType.SQLServer) ? "hour" : "'h'";
                string sDay = (oDatabaseType == DatabaseType.SQLServer) ? "day" : "'dd'";

                // MAIL_DATE is SENT_DATE plus TIME_ALLOT, plus NOTIFICATION_DUE_HOURS. Each value
                // is converted to minutes by taking its digits before the point as hours and the
                // digits after it as minutes, so 1.30 becomes 90. For example, a step sent at
                // 09:00 with TIME_ALLOT 8.00 and due hours 1.30 gets 09:00 + 480 min = 17:00, then
                // + 90 min = 18:30. The WHERE clause repeats the same expression so that only runs
                // with STATUS 0 that are past this time are returned.
                arrSqls[0] = "*, SELECT DISTINCT WRSS.RUN_ID, UM.LOGIN_NAME, WR.OBJECT_TYPE, WR.OBJECT_ID, "
                            + "WRRH.ROUTING_ID, WRRH.ROUTING_SUB_ID,WMC.NOTIFICATION_DUE_HOURS, "
                            + "DATEADD(minute,CONVERT (INT,SUBSTRING(CONVERT(VARCHAR,WMC.NOTIFICATION_DUE_HOURS),1,CHARINDEX('.', WMC.NOTIFICATION_DUE_HOURS)-1))* 60 + CONVERT(INT,SUBSTRING(CONVERT(VARCHAR,WMC.NOTIFICATION_DUE_HOURS),CHARINDEX('.', WMC.NOTIFICATION_DUE_HOURS)+1, LEN(CONVERT(VARCHAR,WMC.NOTIFICATION_DUE_HOURS)) - CHARINDEX('.', WMC.NOTIFICATION_DUE_HOURS))), "
                            + "DATEADD(minute,  CONVERT (INT,SUBSTRING(CONVERT(VARCHAR,WTSD.TIME_ALLOT),1, CHARINDEX('.', WTSD.TIME_ALLOT)-1)) * 60 "
                            + "+CONVERT(INT,SUBSTRING(CONVERT(VARCHAR,WTSD.TIME_ALLOT),CHARINDEX('.', WTSD.TIME_ALLOT)+1, LEN(CONVERT(VARCHAR,WTSD.TIME_ALLOT)) - CHARINDEX('.', WTSD.TIME_ALLOT))), "
                            + "WRRH.SENT_DATE)) AS MAIL_DATE "
                            + "FROM WF_RUN_STAGE_STATUS WRSS INNER JOIN "
                            + "WF_RUN WR ON WRSS.RUN_ID = WR.RUN_ID  "
                            + "INNER JOIN  "
                            + "WF_TEAM_STAGE_DET WTSD ON WR.WF_TEAM_ID = WTSD.WF_TEAM_ID AND "
                            + "WRSS.STAGE_ID = WTSD.STAGE_ID  "
                            + "INNER JOIN WF_MAIL_CONFIG WMC ON WMC.WF_TEAM_ID=WTSD.WF_TEAM_ID AND WMC.DESTINATION_STAGE_ID=WTSD.STAGE_ID AND WMC.MAIL_OPERATION_ID=23  "
                            + "INNER JOIN WF_MAIL_NOTIFICATION_RESOURCE WMT ON WMC.WF_MAIL_CONFIG_ID=WMT.WF_MAIL_CONFIG_ID AND WMT.RESOURCE_TYPE=1  "
                            + "INNER JOIN USER_MSTR UM ON WMT.NOTIFICATION_RESOURCE_ID=UM.USER_ID "
                            + "INNER JOIN "
                            + "WF_RUN_ROUTING_HISTORY WRRH ON WRSS.ROUTING_ID = WRRH.ROUTING_ID  "
                            + "WHERE (WRSS.STATUS = 0) AND (WRSS.STAGE_ID IS NOT NULL) AND "
                            + "(GETDATE() >= DATEADD(minute,CONVERT (INT,SUBSTRING(CONVERT(VARCHAR,WMC.NOTIFICATION_DUE_HOURS),1,CHARINDEX('.', WMC.NOTIFICATION_DUE_HOURS)-1))* 60 + CONVERT(INT,SUBSTRING(CONVERT(VARCHAR,WMC.NOTIFICATION_DUE_HOURS),CHARINDEX('.', WMC.NOTIFICATION_DUE_HOURS)+1, LEN(CONVERT(VARCHAR,WMC.NOTIFICATION_DUE_HOURS)) - CHARINDEX('.', WMC.NOTIFICATION_DUE_HOURS))),"
                            + "DATEADD(minute, CONVERT (INT,SUBSTRING(CONVERT(VARCHAR,WTSD.TIME_ALLOT),1,CHARINDEX('.', WTSD.TIME_ALLOT)-1)) * 60 + "
                            + "CONVERT(INT,SUBSTRING(CONVERT(VARCHAR,WTSD.TIME_ALLOT),CHARINDEX('.', WTSD.TIME_ALLOT)+1, LEN(CONVERT(VARCHAR,WTSD.TIME_ALLOT)) - CHARINDEX('.', WTSD.TIME_ALLOT))), "
                            + "WRRH.SENT_DATE))) ";

                // If this read fails, the failure is logged and the job returns -1 before any mail
                // is sent.
                iReturn = GetData(arrSqls, ref dstInputs, ref rsErr);
                if (iReturn == -1)
                {
                    sLogMessage += "Failed: " + rsErr + "\n";
                    goto ret;
                }

                if (dstInputs == null || dstInputs.Tables.Count == 0 || dstInputs.Tables[0].Rows.Count == 0)
                {
                    iReturn = 1;
                    sLogMessage += "Status : No active notification pending.\n";
                    goto ret;
                }
            }
            catch (Exception exErr)
            {
                rsErr = exErr.Message;
                goto ret;
            }

            try
            {
                // Handles one row per user, routing step and run as returned by the DISTINCT
                // query.
                foreach (DataRow drTable in dstInputs.Tables[0].Rows)
                {
                    sObject = Get_ObjectName(drTable["OBJECT_TYPE"].ToString());
                    iObjectID = System.Convert.ToInt32(drTable["OBJECT_ID"].ToString());
                    // Two result sets come back from one GetData call. Table 0 holds the number of
                    // earlier escalation records for this user and routing step. Table 1 holds the
                    // output of WF_SET_MAIL for this object with operation 23, and it supplies a
                    // configured Message and Subject.
                    arrQueries[0] = "*, SELECT count(*) from WF_MAIL_ESCAL_USERS WHERE LOGIN_NAME='" + CompileSQL(drTable["LOGIN_NAME"].ToString()) + "' AND ROUTING_ID = " + drTable["ROUTING_ID"]?.ToString() + " AND ROUTING_SUB_ID = " + drTable["ROUTING_SUB_ID"]?.ToString();
                    arrQueries[1] = "*,EXEC WF_SET_MAIL '" + drTable["OBJECT_TYPE"].ToString() + "'," + iObjectID.ToString() + ", '' , 23";

                    iReturn = GetData(arrQueries, ref dstEscalCheck, ref rsErr);
                    // Rows are skipped when the check fails or the user was already escalated for
                    // this step. Because the condition short-circuits, the count is only read when
                    // GetData did not return -1.
                    if (iReturn == -1 || System.Convert.ToInt32(dstEscalCheck.Tables[0].Rows[0][0].ToString()) > 0)
                    {

                    }
                    else
                    {
                        sMailMessage = string.Empty;
                        sSubject = string.Empty;
                        // The empty catch means a result from WF_SET_MAIL that is missing a
                        // column, or has an unexpected shape, leaves the message empty, so the
                        // default text below is used.
                        try
                        {
                            if (dstEscalCheck != null && dstEscalCheck.Tables.Count >= 2 && dstEscalCheck.Tables[1].Rows.Count > 0 &&
                                dstEscalCheck.Tables[1].Rows[0]["Message"] != DBNull.Value)
                            {
                                sMailMessage = dstEscalCheck.Tables[1].Rows[0]["Message"].ToString().Trim();
                                sSubject = dstEscalCheck.Tables[1].Rows[0]["Subject"].ToString().Trim();
                            }
                        }
                        catch { }
                        // The default body is built only when WF_SET_MAIL gave no message. It
                        // states the scheduled advance time from MAIL_DATE.
                        if (sMailMessage == string.Empty)
                        {
                            // ESC_DAYS is not selected by the query above. If the column is
                            // absent, the delay is left blank.
                            sMailMessage = " This is an automated mail set for the " + sObject + ". \r\n "
                                         + "The " + sObject + " was scheduled to get advanced "
                                         + " to the next stage of the workflow on " + drTable["MAIL_DATE"].ToString() + ". \r\n "
                                         + "DELAY IN DAYS : " + (drTable.Table.Columns.Contains("ESC_DAYS") ? drTable["ESC_DAYS"].ToString() : string.Empty) + ". \r\n";
                            // If the object details cannot be added, the row is skipped without a
                            // mail or a record, so it is tried again on the next run.
                            iReturn = Get_ObjectDetails(iObjectID, drTable["OBJECT_TYPE"].ToString(), ref sMailMessage, ref rsErr);
                            if (iReturn == -1)
                            {
                                continue;
                            }
                        }
                        // A configured subject is used when there is one. Otherwise a fixed
                        // subject is used.
                        if (sSubject == string.Empty)
                            sSubject = "Workflow Escalation Alert";
                        sUserName = drTable["LOGIN_NAME"].ToString();

                        // The mail is addressed by LOGIN_NAME, not by an e-mail column.
                        iReturn = SendMail(sUserName, sSubject, sMailMessage, ExternalMailList.Workflow_EscalUsers, ref sSendErr);
                        if (iReturn == -1)
                        {
                            sLogMessage += "Failed: " + rsErr + "\n";
                        }
                        else if (iReturn == 1)
                        {
                            iMailsSent++;
                            // After a successful send, a record is inserted for every
                            // routing-history row of this run that has STATUS 0, not only the
                            // current step. The count check at the top of the loop then finds a
                            // record for each of them and skips them on later runs.
                            iRoutingId = System.Convert.ToInt32(drTable["ROUTING_ID"].ToString());
                            arrSqls[0] = "INSERT INTO WF_MAIL_ESCAL_USERS(LOGIN_NAME,ROUTING_ID,ROUTING_SUB_ID) SELECT '" + CompileSQL(sUserName) + "',ROUTING_ID,ROUTING_SUB_ID FROM WF_RUN_ROUTING_HISTORY "
                            + " WHERE RUN_ID=" + System.Convert.ToInt32(drTable["RUN_ID"].ToString()).ToString() + " AND STATUS=0";

                            iReturn = ExecuteSQL(arrSqls, ref iData, ref rsErr);
                        }
                    }

                }
                // The sent count is logged only when it is above zero.
                if (iMailsSent > 0)
                {
                    sLogMessage += "Mails Send : " + iMailsSent.ToString() + "\n";
                }
            }
            catch (Exception exErr)
            {
                rsErr = exErr.Message;
                iReturn = -1;
                goto ret;
            }
            iReturn = 1;
        ret:
            return iReturn;
        }

        /// <summary>
        /// Mails escalation users about meeting-minute action items whose completion date is near
        /// or already past, and increments ALERT_COUNT after each successful send. The ALERT_COUNT
        /// &lt; NO_OF_ALERTS filter limits the number of alerts. For example, with NO_OF_ALERTS 3,
        /// a given MOM_ID, ITEM_ID and LOGIN_NAME stops being selected after three counted sends.
        /// </summary>
        public int MOM_Escal_Users(ref string sLogMessage, ref string rsErr)
        {
            int iReturn = -1;
            int iMailsSent = 0;

            string sSendErr = "";
            string sToMail = "";
            string sMailMessage = "";
            string sUserName = "";
            string sSubject = "";

            string[] arrSqls = new string[1];

            DataSet dstInputs = new DataSet();

            int[] iData = new int[1];
            try
            {

                // SQL Server takes the bare keyword hour as the DATEADD unit. Other database types
                // are given the quoted 'h' form.
                string sHour = (oDatabaseType == DatabaseType.SQLServer) ? "hour" : "'h'";

                // The join condition COMP_DATE <= now + ALERT_INTERVAL hours selects items due
                // within the interval or already overdue. For example, with an interval of 24, an
                // item due tomorrow at noon qualifies from today at 12:00. Joining MOM_AI_ACTIONEE
                // gives one row per actionee, so an item with two actionees sends two mails and
                // adds two to ALERT_COUNT in one run.
                arrSqls[0] = "*, SELECT MOM_AI_ACTIONEE.ACTIONEE, MOM_ESCAL.LOGIN_NAME, MOM_ESCAL.ALERT_INTERVAL, "
                            + "MOM_ESCAL.NO_OF_ALERTS, MOM_ESCAL.MOM_ID, MOM_ESCAL.ITEM_ID, MOM_DETAILS.ITEM_DESCRIPTION, "
                            + "MOM_DETAILS.COMP_DATE  FROM MOM_DETAILS INNER JOIN MOM_ESCAL ON "
                            + "MOM_DETAILS.MOM_ID = MOM_ESCAL.MOM_ID AND "
                            + "MOM_DETAILS.ITEM_ID = MOM_ESCAL.ITEM_ID AND "
                            + "DATEADD(" + sHour + ", MOM_ESCAL.ALERT_INTERVAL, GETDATE()) >= MOM_DETAILS.COMP_DATE  "
                            + "INNER JOIN MOM_AI_ACTIONEE ON "
                            + "MOM_DETAILS.MOM_ID = MOM_AI_ACTIONEE.MOM_ID AND "
                            + "MOM_DETAILS.ITEM_ID = MOM_AI_ACTIONEE.ITEM_ID  "

                            + "WHERE "
                            + "MOM_ESCAL.STATUS = 1 AND "
                            + "MOM_ESCAL.ALERT_COUNT < MOM_ESCAL.NO_OF_ALERTS";

                // A failed read is logged and returns -1. No rows found returns 1.
                iReturn = GetData(arrSqls, ref dstInputs, ref rsErr);
                if (iReturn == -1)
                {
                    sLogMessage += "Failed: " + rsErr + "\n";
                    goto ret;
                }

                if (dstInputs == null || dstInputs.Tables.Count == 0 || dstInputs.Tables[0].Rows.Count == 0)
                {
                    iReturn = 1;
                    sLogMessage += "Status : No active notification pending.\n";
                    goto ret;
                }
                sSubject = "Mom Delayed";
                foreach (DataRow drCur in dstInputs.Tables[0].Rows)
                {
                    sUserName = drCur["LOGIN_NAME"].ToString();
                    sMailMessage = " The following mom is delayed \r\n "
                                + "ITEM DESCRIPTION : " + drCur["ITEM_DESCRIPTION"].ToString() + "\r\n "
                                + "ACTIONEE : " + drCur["ACTIONEE"].ToString() + "\r\n "
                                + "SCHEDULED DATE : " + drCur["COMP_DATE"].ToString();

                    iReturn = SendMail(sUserName, sSubject, sMailMessage, ExternalMailList.MOM_EscalUsers, ref sSendErr);
                    if (iReturn == -1)
                    {
                        sLogMessage += "Failed: " + rsErr + "\n";
                    }
                    else if (iReturn == 1)
                    {
                        iMailsSent++;
                        // The increment is keyed on the same MOM_ID, ITEM_ID and LOGIN_NAME that
                        // the filter uses, so each successful send moves that escalation one step
                        // toward its NO_OF_ALERTS limit.
                        arrSqls[0] = "UPDATE MOM_ESCAL SET ALERT_COUNT = ALERT_COUNT + 1 "
                        + " WHERE MOM_ID=" + drCur["MOM_ID"].ToString() + " AND ITEM_ID=" + drCur["ITEM_ID"].ToString() + " AND LOGIN_NAME='" + CompileSQL(drCur["LOGIN_NAME"].ToString()) + "'";

                        iReturn = ExecuteSQL(arrSqls, ref iData, ref rsErr);
                        // If the increment fails, the failure is logged. The row then keeps its
                        // count and can be mailed again next run.
                        if (iReturn != 1)
                        {
                            sLogMessage += "Error occured: Couldn’t update status\n";
                        }
                    }

                }
                // Unlike the workflow jobs, this one logs the count even when it is zero.
                sLogMessage += "Mails Send : " + iMailsSent.ToString() + "\n";
            }
            catch (Exception exErr)
            {
                rsErr = exErr.Message;
                goto ret;
            }
            iReturn = 1;
        ret:
            return iReturn;
        }

        /// <summary>
        /// Overload without an operation list. It does no work and always reports success.
        /// </summary>
        public int Mail_SendExternalMails(ref string sLogData, ref string rsErr)
        {
            try
            {
                return 1;
            }
            catch (Exception exErr)
            {
                rsErr = exErr.Message;
                return -1;
            }
        }
        /// <summary>
        /// Clears EXT_MAIL_PENDING on recipient rows whose mail has no MAIL_BOX entry with an
        /// operation in sOperations. sOperations is inserted as an SQL IN list, for example "3,7".
        /// An empty string skips the update and returns 1. A null string throws inside the try, so
        /// the method returns -1 with the exception message.
        /// </summary>
        public int Mail_SendExternalMails(ref string sLogData, string sOperations, ref string rsErr)
        {
            int iReturn = -1;
            int[] iData = new int[1];
            string[] arrSqls = null;
            try
            {
                if (sOperations.Length > 0)
                {
                    if (arrSqls == null)
                        arrSqls = new string[1];
                    arrSqls[0] = "UPDATE MAIL_RECIPIENTS SET EXT_MAIL_PENDING=0 "
                              + "  WHERE EXT_MAIL_PENDING <>0 AND "
                              + " NOT EXISTS(SELECT MAIL_ID FROM MAIL_BOX "
                              + " WHERE MAIL_RECIPIENTS.MAIL_ID= MAIL_BOX.MAIL_ID AND "
                              + " MAIL_BOX.OPERATION_ID IN (" + sOperations + "))";

                    iReturn = ExecuteSQL(arrSqls, ref iData, ref rsErr);
                    // A failed update is turned into an exception so that the single catch reports
                    // it. rsErr ends up holding the fixed "Updation failed." text, not the
                    // database message.
                    if (iReturn == -1)
                        throw (new Exception("Updation failed."));
                }

                return 1;
            }
            catch (Exception exErr)
            {
                rsErr = exErr.Message;
                return -1;
            }
        }
        /// <summary>
        /// Passes the work to HandleReplicationDeleteRequests and copies its error text into rsErr.
        /// Any result other than 1 is reported as -1.
        /// </summary>
        public int HandleReplication(ref string sLogData, ref string rsErr)
        {
            string sErr = string.Empty;
            int iReturn = HandleReplicationDeleteRequests(ref sLogData, ref sErr);
            rsErr = sErr;
            return (iReturn == 1 ? 1 : -1);
        }
        /// <summary>
        /// Sends correspondence reminders to the users linked to each correspondence that still
        /// needs a reply. A reminder can go on the expected reply day, a set number of days after
        /// it, or a set number of days before it. The first result set holds the notification
        /// settings for each correspondence and the second holds its users. The two are matched
        /// through CORR_ID, which both result sets return as MAIL_ID. Dates are compared by
        /// calendar day only, so every run on a matching day mails again.
        /// </summary>
        public int CorrespondenceNotification(ref string sLogMessage, ref string rsErr)
        {

            int iReturn = -1;
            int iMailsSent = 0;
            string sSendErr = "";
            string[] arrSqls = new string[2];
            int[] iData = new int[1];


            DataSet dstInputs = new DataSet();

            try
            {
                string sHour = (oDatabaseType == DatabaseType.SQLServer) ? "hour" : "'h'";
                // Only correspondence with REPLY_REQUIRED = 1, an expected reply date, and a
                // REPLY_STATUS of 0 or NULL is selected. The users query applies the same filter,
                // so both tables cover the same set of correspondence.
                arrSqls[0] = "*, SELECT ON_REPLY_DATE AS SEND_MAIL_ON_REPLY_DATE, DAYS_AFTER_REPLY_DATE AS DAYS_WHEN_DELAYED,"
                            + " DAYS_BEFORE_REPLY_DATE, CORR_NOTIFICATION.SUBJECT, CORR_NOTIFICATION.MESSGE,"
                            + "EXPECTED_REPLY_RECEIPT_DATE AS RCV_BACK_DATE,CORR_NOTIFICATION.CORR_ID AS MAIL_ID  "
                            + "FROM DOC_CORRESPONDENCE INNER JOIN CORR_NOTIFICATION "
                            + " ON DOC_CORRESPONDENCE.CORR_ID = CORR_NOTIFICATION.CORR_ID AND "
                            + " REPLY_REQUIRED=1 AND EXPECTED_REPLY_RECEIPT_DATE IS NOT NULL AND ISNULL(REPLY_STATUS,0)=0";

                arrSqls[1] = "*, SELECT LOGIN_NAME,CORR_NOTIFICATION_USERS.CORR_ID AS MAIL_ID  "
                            + "FROM DOC_CORRESPONDENCE INNER JOIN CORR_NOTIFICATION_USERS "
                            + " ON DOC_CORRESPONDENCE.CORR_ID = CORR_NOTIFICATION_USERS.CORR_ID AND "
                            + " REPLY_REQUIRED=1 AND EXPECTED_REPLY_RECEIPT_DATE IS NOT NULL AND ISnuLL(REPLY_STATUS,0)=0";

                iReturn = GetData(arrSqls, ref dstInputs, ref rsErr);
                if (iReturn == -1)
                {
                    sLogMessage += "Failed: " + rsErr + "\n";
                    goto ret;
                }

                // Only the settings table is checked for rows. If the users table is empty, every
                // Select below returns no rows and nothing is sent.
                if (dstInputs == null || dstInputs.Tables.Count == 0 || dstInputs.Tables[0].Rows.Count == 0)
                {
                    iReturn = 1;
                    sLogMessage += "Status : No active notification pending.\n";
                    goto ret;
                }

                foreach (DataRow drCur in dstInputs.Tables[0].Rows)
                {

                    // On-reply-date case. It requires SEND_MAIL_ON_REPLY_DATE = 1 and the reply
                    // date's calendar day to equal today. Comparing "dd-MMM-yyyy" strings drops
                    // the time of day, so a reply date of day D at 15:00 matches any run on day D.
                    if (System.Convert.ToInt32(drCur["SEND_MAIL_ON_REPLY_DATE"].ToString()) == 1 &&
                      drCur["RCV_BACK_DATE"].ToString() != string.Empty &&
                      System.Convert.ToDateTime(drCur["RCV_BACK_DATE"].ToString()).ToString("dd-MMM-yyyy") == System.DateTime.Now.ToString("dd-MMM-yyyy"))
                    {
                        // The DataTable filter becomes, for example, "MAIL_ID=12", which picks
                        // that correspondence's users from the second result set.
                        DataRow[] drs = dstInputs.Tables[1].Select("MAIL_ID=" + drCur["MAIL_ID"].ToString());
                        if (drs.Length > 0)
                        {


                            Nucleus_GateWay oGateWay = new Nucleus_GateWay();
                            System.Collections.Generic.List<string> lstEMail = new System.Collections.Generic.List<string>();
                            foreach (DataRow drCur1 in drs)
                            {
                                iReturn = SendMail(drCur1["LOGIN_NAME"].ToString().Trim(), drCur["SUBJECT"].ToString(),
                                        drCur["MESSGE"].ToString(), ExternalMailList.Correspondance_Notification, ref sSendErr);

                                if (iReturn == -1)
                                {
                                    sLogMessage += "Failed: " + rsErr + "\n";
                                }
                            }

                        }

                        // Each case ends with continue so that a row that matched one rule is not
                        // also tested against the later rules.
                        continue;
                    }
                    // Delay case. The reply date has passed, and the reply date plus
                    // DAYS_WHEN_DELAYED falls on today. For example, with 3 days and a reply date
                    // three days ago, the mail goes out today.
                    if (System.Convert.ToDateTime(drCur["RCV_BACK_DATE"].ToString()) < System.DateTime.Now &&
                        drCur["RCV_BACK_DATE"].ToString() != string.Empty &&
                        System.Convert.ToDateTime(System.Convert.ToDateTime(drCur["RCV_BACK_DATE"].ToString()).AddDays(System.Convert.ToInt32(drCur["DAYS_WHEN_DELAYED"].ToString())))
                    .ToString("dd-MMM-yyyy") == System.DateTime.Now.ToString("dd-MMM-yyyy"))
                    {
                        DataRow[] drs = dstInputs.Tables[1].Select("MAIL_ID=" + drCur["MAIL_ID"].ToString());
                        if (drs.Length > 0)
                        {
                            foreach (DataRow drCur1 in drs)
                            {
                                iReturn = SendMail(drCur1["LOGIN_NAME"].ToString().Trim(), drCur["SUBJECT"].ToString(),
                                    drCur["MESSGE"].ToString(), ExternalMailList.Correspondance_Notification, ref sSendErr);
                                if (iReturn == -1)
                                {
                                    sLogMessage += "Failed: " + rsErr + "\n";
                                }
                            }
                        }

                        continue;
                    }

                    // Advance-reminder case, which only applies while the reply date is still in
                    // the future. It fires when the reply date minus DAYS_BEFORE_REPLY_DATE falls
                    // on today. For example, with 2 days and a reply due the day after tomorrow,
                    // the mail goes out today.
                    if (System.Convert.ToDateTime(drCur["RCV_BACK_DATE"].ToString()) > System.DateTime.Now)
                    {
                        if (System.Convert.ToDateTime(System.Convert.ToDateTime(drCur["RCV_BACK_DATE"].ToString()).AddDays(System.Convert.ToInt32(drCur["DAYS_BEFORE_REPLY_DATE"].ToString()) * -1))
                            .ToString("dd-MMM-yyyy") == System.DateTime.Now.ToString("dd-MMM-yyyy"))
                        {
                            DataRow[] drs = dstInputs.Tables[1].Select("MAIL_ID=" + drCur["MAIL_ID"].ToString());
                            if (drs.Length > 0)
                            {
                                foreach (DataRow drCur1 in drs)
                                {
                                    iReturn = SendMail(drCur1["LOGIN_NAME"].ToString().Trim(), drCur["SUBJECT"].ToString(),
                                        drCur["MESSGE"].ToString(), ExternalMailList.Correspondance_Notification, ref sSendErr);
                                    if (iReturn == -1)
                                    {
                                        sLogMessage += "Failed: " + rsErr + "\n";
                                    }
                                }
                            }

                            continue;
                        }
                        else
                        {
                            continue;
                        }

                    }
                    else
                    {
                        continue;
                    }
                }
                sLogMessage += "Mails Send : " + iMailsSent.ToString() + "\n";
            }
            catch (Exception exErr)
            {
                // An exception, such as an unparsable date or day count, stops the loop for all
                // remaining correspondence.
                rsErr = exErr.Message;
                goto ret;
            }
            iReturn = 1;
        ret:
            return iReturn;
        }

        /// <summary>
        /// Runs the OBSOLETE_OBJECT stored procedure for the 'DOC' object type. Any ExecuteSQL
        /// result other than 1 logs the error and returns -1.
        /// </summary>
        public int ObsoleteDocument(ref string sLogMessage, ref string rsErr)
        {
            string[] arrSqls = new string[1];
            int[] iData = new int[1];
            int iReturn = -1;
            try
            {
                arrSqls[0] = "EXEC OBSOLETE_OBJECT 'DOC'";

                iReturn = ExecuteSQL(arrSqls, ref iData, ref rsErr);
                if (iReturn != 1)
                {
                    sLogMessage += " Error occured: " + rsErr + "\n";
                    return -1;
                }

                sLogMessage += " Items Archived \n";
                return 1;
            }
            catch (Exception exErr)
            {
                rsErr = exErr.Message;
                return -1;
            }
        }
        /// <summary>
        /// Runs the AUTO_ARCHIVAL stored procedure. Any result other than 1 logs the error and
        /// returns -1.
        /// </summary>
        public int ArchiveOutboxItems(ref string sLogMessage, ref string rsErr)
        {
            string[] arrSqls = new string[1];
            int[] iData = new int[1];
            int iReturn = -1;
            try
            {
                arrSqls[0] = "EXEC AUTO_ARCHIVAL";

                iReturn = ExecuteSQL(arrSqls, ref iData, ref rsErr);
                if (iReturn != 1)
                {
                    sLogMessage += " Error occured: " + rsErr + "\n";
                    return -1;
                }

                sLogMessage += " Items Archived \n";
                return 1;
            }
            catch (Exception exErr)
            {
                rsErr = exErr.Message;
                return -1;
            }
        }

        /// <summary>
        /// Clears the caller's log and then processes the PDF queue. Only the status is passed on,
        /// so rsErr keeps whatever value the caller put in it.
        /// </summary>
        public int HandlePDFQueue(ref string sLogData, ref string rsErr)
        {
            sLogData = string.Empty;
            string sErr = string.Empty;
            int iReturn = ProcessDocumentQueue(ref sLogData, ref sErr);
            return (iReturn == 1 ? 1 : -1);
        }

        /// <summary>
        /// Finds each distinct publishing server that is not deleted and has conversion requests
        /// with STATUS 0 or 2. For each one it calls the server's web service with the server ID
        /// and "FORCE". The method returns 1 whenever no exception occurs, including when the query
        /// itself fails. An exception from any server stops the loop and returns -1.
        /// </summary>
        private int ProcessDocumentQueue(ref string sLogData, ref string sErr)
        {
            string[] arrSqls = new string[1];
            sErr = string.Empty;
            DataSet dstQueueData = null;
            VelvaTro.SatelliteServer.WrenchServer oServer = null;
            int iReturn = -1;
            try
            {
                arrSqls[0] = "*,SELECT DISTINCT PM.PUBLISH_SERVER_URL,PM.PUBLISH_SERV_ID " +
                             " FROM PUBLISH_MST PM INNER JOIN PDF_CONVERSION_REQUEST PR " +
                             " ON PM.PUBLISH_SERV_ID=PR.PUBLISH_SERV_ID WHERE PM.IS_DELETED=0 " +
                             " AND (PR.STATUS=0 OR PR.STATUS=2)";
                if (GetData(arrSqls, ref dstQueueData, ref sErr) == 1)
                {
                    if (dstQueueData != null && dstQueueData.Tables.Count > 0 && dstQueueData.Tables[0].Rows.Count > 0)
                    {
                        string sUrl = string.Empty;
                        string sRetVal = string.Empty;
                        int iObjId = -1;
                        string[] arrMethodParams = null;

                        foreach (DataRow drCheckIn in dstQueueData.Tables[0].Rows)
                        {

                            // A new proxy and a new parameter array are created for each server,
                            // so every call carries only that server's URL and ID. Object ID -1
                            // and an empty string are passed for the object-specific arguments.
                            arrMethodParams = new string[2];
                            arrMethodParams[0] = drCheckIn["PUBLISH_SERV_ID"].ToString();
                            arrMethodParams[1] = "FORCE";
                            sUrl = drCheckIn["PUBLISH_SERVER_URL"].ToString();
                            oServer = new VelvaTro.SatelliteServer.WrenchServer();
                            oServer.Url = sUrl;
                            oServer.InvokePublisingServer(iObjId, string.Empty, arrMethodParams, sUrl, ref sRetVal);

                        }
                    }
                }
                iReturn = 1;
            }
            catch (Exception)
            {

            }
            return iReturn;
        }
        /// <summary>
        /// Fetches incoming mail for two kinds of source. The first is projects in ORDER_MASTER
        /// with auto-fetch on, ORDER_STATUS not 1, and a mail key. The second is DP_LEVEL_DOC rows
        /// with auto-fetch on and an IN_MAIL_ID. A failed query returns -1 with its error. The
        /// results of individual FetchMails calls do not change the return value.
        /// </summary>
        public int AutoFetchMails(ref string sLog, ref string rsErr)
        {
            int iReturn = -1;
            string[] arrQueries = new string[1];
            DataSet dsProjects = new DataSet();

            try
            {
                arrQueries[0] = "*,SELECT ORDER_ID, ORDER_NO , MAIL_GENO_KEY FROM ORDER_MASTER WHERE AUTO_FETCH_MAILS = 1 " +
                                          "AND ORDER_STATUS <> 1 " +
                                          "AND MAIL_GENO_KEY IS NOT NULL";

                iReturn = GetData(arrQueries, ref dsProjects, ref rsErr);

                if (iReturn == -1)
                {
                    throw new Exception(rsErr);
                }

                if (dsProjects != null && dsProjects.Tables.Count > 0 && dsProjects.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drProject in dsProjects.Tables[0].Rows)
                    {
                        sLog = sLog + "Fetchmail started : Project No : " + drProject["ORDER_NO"].ToString();
                        // The class field iGenokey is set to this row's key before each FetchMails
                        // call, so the field holds the key of the source being fetched while the
                        // call runs. A non-numeric key throws and ends the job with -1.
                        iGenokey = Convert.ToInt32(drProject["MAIL_GENO_KEY"].ToString());
                        // Projects are fetched with the first argument true and their ORDER_ID.
                        iReturn = FetchMails(true, Convert.ToInt32(drProject["ORDER_ID"].ToString()), Convert.ToInt32(drProject["MAIL_GENO_KEY"].ToString()),
                            ref sLog, ref rsErr);
                        sLog = sLog + "Fetchmail Finished : Project No : " + drProject["ORDER_NO"].ToString();
                    }
                }

                // The same DataSet variable is passed again for the document-level query. Rows are
                // then read from its first table.
                arrQueries[0] = "*,SELECT GENO_KEY FROM DP_LEVEL_DOC WHERE AUTO_FETCH_MAILS = 1 AND ISNULL(IN_MAIL_ID,'')<>''";

                iReturn = GetData(arrQueries, ref dsProjects, ref rsErr);

                if (iReturn == -1)
                {
                    throw new Exception(rsErr);
                }

                if (dsProjects != null && dsProjects.Tables.Count > 0 && dsProjects.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drProject in dsProjects.Tables[0].Rows)
                    {
                        iGenokey = Convert.ToInt32(drProject["GENO_KEY"].ToString());
                        // Document-level sources are fetched with the first argument false and -2
                        // in place of an order ID.
                        iReturn = FetchMails(false, -2, Convert.ToInt32(drProject["GENO_KEY"].ToString()), ref sLog, ref rsErr);
                    }
                }

                return 1;
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
                return -1;
            }
        }
    }
}
