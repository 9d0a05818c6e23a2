/*
 * Runs a Windows service that, on a timer, reads scheduler on/off flags from the database and
 * passes them to the business layer for the 'Document/File operations' category. The constructor
 * builds the event log and the timer, reading the timer period once from SCHEDULER_TYPE_MASTER,
 * and OnStart turns the timer on. Each Elapsed tick stops the timer, runs CallProcessFunctions and
 * restarts it. That pass reads the category's SCHEDULER_PROPERTY rows, then the SCHEDULER_CONFIG
 * flags, zeroes every flag column the category does not list, and hands the filtered copy to
 * CTools.CallProcessFunctions. All database reads go through SchedulerTools.GetData, and the fetch
 * and processing methods log progress or errors to the "SolteRa" event log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Configuration;
using WEntSchedulerBL;
using Shared;


namespace VelvaTro
{
    /// <summary>
    /// Derives from ServiceBase, so the Service Control Manager calls OnStart, OnStop, OnPause and
    /// OnContinue. The real work runs in the timer's Elapsed handler on a thread-pool thread, not
    /// inside those callbacks.
    /// </summary>
    public class BradaNexService_FileOperations : ServiceBase
    {

        #region "PRIVATE VARIABLES"
        /// <summary>
        /// Created in InitService, which the constructor calls, so OnStart can rely on it being
        /// non-null.
        /// </summary>
        private System.Timers.Timer timer;
        /// <summary>
        /// Created in InitializeComponent and bound to the VelvaTro_FileOperations source and the
        /// SolteRa log in InitService. Every entry the class writes goes through it.
        /// </summary>
        private EventLog evgSchedulerLog;
        /// <summary>
        /// These flags all start false. GetExtOperations reads the external flags and the budget
        /// flag to decide which mail operation IDs go into the list it builds.
        /// </summary>
        private bool bAllotherMailsExternal_auto = false;
        private bool bAutoInitiation_auto = false;
        private bool bClrTemp_auto = false;
        private bool bDelExpMail_auto = false;
        private bool bFetchCorrespodence_auto = false;
        private bool bObsolete_auto = false;
        private bool bProcessReplicationRequests_auto = false;
        private bool bPublish2PDF_auto = false;
        private bool bSendCorrNotifications_auto = false;
        private bool bSendCorrNotificationsExternal_auto = false;
        private bool bSendExternalMails_auto = false;
        private bool bSendGuidedWorkflowAlerts_auto = false;
        private bool bSendGuidedWorkflowAlertsExternal_auto = false;
        private bool bSendMomEscalations_auto = false;
        private bool bSendMomEscalationsExternal_auto = false;
        private bool bSendUnGuidedWorkflowAlerts_auto = false;
        private bool bSendUnGuidedWorkflowAlertsExternal_auto = false;
        private bool bSendWBSAlerts_auto = false;
        private bool bSendWBSAlertsExternal_auto = false;
        private bool bSendWBSDelayNotifications_auto = false;
        private bool bSendWBSDelayNotificationsExternal_auto = false;
        private bool bWorkflowEscalations_auto = false;
        private bool bWorkflowEscalationsExternal_auto = false;
        private bool bBudgetUtilizationNotification_auto = false;
        private bool bWDriveSecurity_auto = false;
        private bool bGenerateThumbNails_auto = false;
        private bool bAutoArchiveSentMails_auto = false;
        private bool bWorkflowAutoSend_auto = false;
        private bool bWorkflowPlanFinishAlerts_auto = false;
        private bool bBlueBeamAlert_Auto = false;
        private bool bTransmittalAgeingDaysAlert_Auto = false;
        private bool bTransmittalAgeingDaysAlertExternal_Auto = false;
        private bool bTimesheetApprovalAlertExternalAuto = false;
        private bool bTimesheetApprovalAlertInternalAuto = false;
        private bool bSEND_AUTO_ISSUE_REMINDER = false;
        private bool bSEND_AUTO_NCR_QUALITY_REMINDER = false;
        private bool bSEND_AUTO_NCR_SAFTEY_REMINDER = false;
        private bool bSEND_AUTO_SNAG_REMINDER = false;
        private bool bSEND_AUTO_RISK_REMINDER = false;

        private bool bSEND_AUTO_ISSUE_ESCALATION = false;
        private bool bSEND_AUTO_NCR_QUALITY_ESCALATION = false;
        private bool bSEND_AUTO_NCR_SAFTEY_ESCALATION = false;
        private bool bSEND_AUTO_SNAG_ESCALATION = false;
        private bool bSEND_AUTO_RISK_ESCALATION = false;
        private bool bSEND_AUTO_LOGIN_EXPIRY_REMINDER = false;

        private bool bSEND_ATUTO_TENDER_CLOSING_MAIL = false;
        private bool bSEND_AUTO_BID_OPENING_MAIL = false;
        private bool bSEND_AUTO_TENDER_SUBMISSION_REMINDER = false;
        private bool bSEND_AUTO_REVERSE_BIDDING_REMINDER = false;



        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One hour in milliseconds, 60 * 60 * 1000 = 3,600,000. It is the default timer period and
        /// the unit for whole hours in InitService.
        /// </summary>
        private int iOneHourValue = 60 * 60 * 1000;
        /// <summary>
        /// Shared buffer for GetAutoSchedulerConfig and GetSchedulerProperty. Each appends to it,
        /// writes it as one entry in its finally block and then clears it, so no text carries over
        /// to the next call.
        /// </summary>
        private string sLogMessage = "";
        #endregion

        #region "CONSTRUCTORS"
        /// <summary>
        /// Sets up the designer parts, the service name, the event log and the timer. The timer is
        /// built here but only starts in OnStart.
        /// </summary>
        public BradaNexService_FileOperations()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the AppSettings value replaces the
            // designer's "VelvaTroService".
            ServiceName = ConfigurationManager.AppSettings["ServiceName"];
            // The interval is read only here, so a changed SCHEDULER_INTERVAL takes effect only
            // when the service object is constructed again, that is on process restart.
            InitService();
        }
        #endregion

        #region "SERVICE ROUTINES"

        /// <summary>
        /// The first pass comes one full interval after start, because Elapsed fires only when an
        /// interval has passed.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            timer.AutoReset = true;
            timer.Enabled = true;
            timer.Start();
        }

        /// <summary>
        /// Disabling the timer stops further Elapsed events, but it does not wait for a pass that
        /// is already running.
        /// </summary>
        protected override void OnStop()
        {
            timer.AutoReset = false;
            timer.Enabled = false;
        }

        /// <summary>
        /// Stop has the same effect as setting Enabled to false. Start in OnContinue begins a fresh
        /// interval, so the next pass comes a full period after resuming.
        /// </summary>
        protected override void OnPause()
        {
            timer.Stop();
        }

        protected override void OnContinue()
        {
            timer.Start();
        }
        #endregion

        #region "ACTIVITY  -  GET CONFIGURATION FROM DATA LAYER"

        /// <summary>
        /// Fills oDsCS with one table of flags from SCHEDULER_CONFIG. It returns 1 only when
        /// GetData returns 1 and -1 otherwise. Exceptions are caught and logged, never passed to
        /// the caller.
        /// </summary>
        private int GetAutoSchedulerConfig(ref DataSet oDsCS, ref string sErr)
        {
            int iRetVal = -1;
            string[] argsArr = new string[1];
            SchedulerTools oSchTools = null;
            try
            {
                // ISNULL turns NULL flags into 0, and each alias repeats the column name, so the
                // DataSet column names equal the FIELD_NAME strings compared in
                // CallProcessFunctions. Every query in this class goes to GetData as a single
                // string with the same "*," prefix.
                argsArr[0] = "*,SELECT ISNULL(ALL_OTHER_MAILS_EXT_AUTO,0) ALL_OTHER_MAILS_EXT_AUTO, ISNULL(AUTO_INITIATION_AUTO,0) AUTO_INITIATION_AUTO, ISNULL(CLR_TEMP_AUTO,0) CLR_TEMP_AUTO, " +
                            "ISNULL(DEL_EXP_MAIL_AUTO,0) DEL_EXP_MAIL_AUTO, ISNULL(FETCH_CORR_AUTO,0) FETCH_CORR_AUTO,ISNULL(OBSOLETE_AUTO,0) OBSOLETE_AUTO, " +
                            "ISNULL(PROCESS_REPLICATION_REQUESTS_AUTO,0) PROCESS_REPLICATION_REQUESTS_AUTO, ISNULL(PUBLISH_PDF_AUTO,0) PUBLISH_PDF_AUTO, " +
                            "ISNULL(SEND_CORR_NOTIFICATIONS_AUTO,0) SEND_CORR_NOTIFICATIONS_AUTO,ISNULL(SEND_CORR_NOTIFICATIONS_EXT_AUTO,0) SEND_CORR_NOTIFICATIONS_EXT_AUTO, " +
                            "ISNULL(SEND_GUIDED_WF_ALERTS_AUTO,0) SEND_GUIDED_WF_ALERTS_AUTO, ISNULL(SEND_GUIDED_WF_ALERTS_EXT_AUTO,0) SEND_GUIDED_WF_ALERTS_EXT_AUTO, " +
                            "ISNULL(SEND_MOM_ESCALATIONS_AUTO,0) SEND_MOM_ESCALATIONS_AUTO, ISNULL(SEND_MOM_ESCALATIONS_EXT_AUTO,0) SEND_MOM_ESCALATIONS_EXT_AUTO, " +
                            "ISNULL(SEND_UNGUIDED_WF_ALERTS_AUTO,0) SEND_UNGUIDED_WF_ALERTS_AUTO, ISNULL(SEND_UNGUIDED_WF_ALERTS_EXT_AUTO,0) SEND_UNGUIDED_WF_ALERTS_EXT_AUTO,"+
                            "ISNULL(SEND_WBS_ALERTS_AUTO,0) SEND_WBS_ALERTS_AUTO, ISNULL(SEND_WBS_ALERTS_EXT_AUTO,0) SEND_WBS_ALERTS_EXT_AUTO,"+
                            "ISNULL(SEND_WBS_DELAY_NOTIFICATIONS_AUTO,0) SEND_WBS_DELAY_NOTIFICATIONS_AUTO, " +
                            "ISNULL(SEND_WBS_DELAY_NOTIFICATIONS_EXT_AUTO,0) SEND_WBS_DELAY_NOTIFICATIONS_EXT_AUTO, ISNULL(WF_ESCALATIONS_AUTO,0) WF_ESCALATIONS_AUTO, " +
                            "ISNULL(WF_ESCALATIONS_EXT_AUTO,0) WF_ESCALATIONS_EXT_AUTO, ISNULL(BUDGET_UTILIZATION_NOTIFICATION_AUTO,0) BUDGET_UTILIZATION_NOTIFICATION_AUTO, " +
                            "ISNULL(WDRIVE_SECURITY_AUTO,0) WDRIVE_SECURITY_AUTO, ISNULL(GENERATE_THUMBNAILS_AUTO,0) GENERATE_THUMBNAILS_AUTO,"+
                            "ISNULL(AUTO_ARCHIVE_SENT_MAILS_AUTO,0) AUTO_ARCHIVE_SENT_MAILS_AUTO, ISNULL(WF_PLAN_FINISH_ALERT_AUTO,0) WF_PLAN_FINISH_ALERT_AUTO, " +
                             "ISNULL(WF_AUTO_SEND_AUTO,0) WF_AUTO_SEND_AUTO,"+
                            "ISNULL(LIVE_COMMENTING_EXPIRY_ALERT_AUTO,0) LIVE_COMMENTING_EXPIRY_ALERT_AUTO ,"+
                            "ISNULL(SEND_CORR_REMINDERS_AUTO,0) SEND_CORR_REMINDERS_AUTO,"+
                            "ISNULL(WBS_PROGRESS_UPDATE_AUTO,0) WBS_PROGRESS_UPDATE_AUTO,"+
                            "ISNULL(TRANSMIITAL_AGEING_DAYS_ALERT_AUTO,0) TRANSMIITAL_AGEING_DAYS_ALERT_AUTO,"+
                            "ISNULL(TRANSMIITAL_AGEING_DAYS_ALERT_EXT_AUTO,0) TRANSMIITAL_AGEING_DAYS_ALERT_EXT_AUTO,ISNULL(TIMESHEET_APPROVAL_ALERT_INT_AUTO,0) TIMESHEET_APPROVAL_ALERT_INT_AUTO,"+
                            "ISNULL(TIMESHEET_APPROVAL_ALERT_EXT_AUTO,0) TIMESHEET_APPROVAL_ALERT_EXT_AUTO" +
                             " , ISNULL(SEND_AUTO_ISSUE_REMINDER,0) SEND_AUTO_ISSUE_REMINDER" +
                             " , ISNULL(SEND_AUTO_NCR_QUALITY_REMINDER,0) SEND_AUTO_NCR_QUALITY_REMINDER" +
                             " , ISNULL(SEND_AUTO_NCR_SAFTEY_REMINDER,0) SEND_AUTO_NCR_SAFTEY_REMINDER" +
                             " , ISNULL(SEND_AUTO_SNAG_REMINDER,0)SEND_AUTO_SNAG_REMINDER" +
                             " , ISNULL(SEND_AUTO_RISK_REMINDER,0)SEND_AUTO_RISK_REMINDER" +

                             " , ISNULL(SEND_AUTO_ISSUE_ESCALATION,0)SEND_AUTO_ISSUE_ESCALATION" +
                             " , ISNULL(SEND_AUTO_NCR_QUALITY_ESCALATION,0)SEND_AUTO_NCR_QUALITY_ESCALATION" +
                             " , ISNULL(SEND_AUTO_NCR_SAFTEY_ESCALATION,0)SEND_AUTO_NCR_SAFTEY_ESCALATION" +
                             " , ISNULL(SEND_AUTO_SNAG_ESCALATION,0)SEND_AUTO_SNAG_ESCALATION" +
                             " , ISNULL(SEND_AUTO_RISK_ESCALATION,0)SEND_AUTO_RISK_ESCALATION" +
                              " , ISNULL(LOGIN_EXPIRY_ALERT_AUTO,0) LOGIN_EXPIRY_ALERT_AUTO" +

                              " , ISNULL(TENDER_CLOSING_MAIL_AUTO,0) TENDER_CLOSING_MAIL_AUTO" +
                              " , ISNULL(BID_OPENING_MAIL_AUTO,0) BID_OPENING_MAIL_AUTO" +
                              " , ISNULL(TENDER_SUBMISSION_REMINDER_AUTO,0) TENDER_SUBMISSION_REMINDER_AUTO" +
                              " , ISNULL(REV_BID_REMINDER_AUTO,0) REV_BID_REMINDER_AUTO" +

                              " , ISNULL(SEND_AUTO_DELIGATION_COMPLETION_NOTIFICATION,0) SEND_AUTO_DELIGATION_COMPLETION_NOTIFICATION" +
                              " , ISNULL(AUTO_RESCHEDULE,0) AUTO_RESCHEDULE" +
                              " , ISNULL(AUTO_UPDATE_DELIVERABLE_PLAN,0) AUTO_UPDATE_DELIVERABLE_PLAN" +
                              " , ISNULL(SEND_AUTO_ESCALATION_MEETING_DELAYED,0) SEND_AUTO_ESCALATION_MEETING_DELAYED" +
                              " , ISNULL(SEND_AUTO_REMAINDER_MEETING_PENDING,0) SEND_AUTO_REMAINDER_MEETING_PENDING" +
                              " , ISNULL(SEND_AUTO_REMAINDER_MEETING_CLOSED,0) SEND_AUTO_REMAINDER_MEETING_CLOSED" +

                              " , ISNULL(SEND_AUTO_RELEASE_NOTIFICATIONS,0) SEND_AUTO_RELEASE_NOTIFICATIONS" +
                              " , ISNULL(QUANTITY_SUBMISSION_DATE_REMINDER,0) QUANTITY_SUBMISSION_DATE_REMINDER" +
                              " , ISNULL(LICENSE_EXPIRY_REMINDER,0) LICENSE_EXPIRY_REMINDER" +
                            " FROM SCHEDULER_CONFIG";
                 oSchTools = new SchedulerTools();

                if (oSchTools.GetData(argsArr, ref oDsCS, ref sErr) == 1)
                { iRetVal = 1;
                }

            }
            catch (Exception exg)
            { iRetVal = -1;
                sLogMessage = sLogMessage + "Error : " + exg.Message + "\n";
            }
            finally
            { sLogMessage = sLogMessage + "Scheduler program completed at : " + System.DateTime.Now.ToString() + "\n";
                sLogMessage = sLogMessage + "\n";
                // The entry is written even on success, so each call leaves one "completed" entry
                // in addition to any error text.
                evgSchedulerLog.WriteEntry(sLogMessage);
                sLogMessage = "";
            };

            return iRetVal;


        }


        /// <summary>
        /// Fills oDsSched with the SCHEDULER_PROPERTY rows of the 'Document/File operations'
        /// category. The inner join drops properties of every other category. It returns 1 when
        /// GetData returns 1, else -1, and logs the same way as GetAutoSchedulerConfig.
        /// </summary>
        private int GetSchedulerProperty(ref DataSet oDsSched, ref string sErr)
        {
            int iRetVal = -1;
            string[] argsArr = new string[1];
            SchedulerTools oSchTools = null;
            try
            {
                
                argsArr[0] = "*,select  sp.SCHEDULER_PROPERTY_ID,sp.CATEGORY_ID,sp.PROPERTY_NAME,sp.FIELD_NAME " +
                              "from SCHEDULER_PROPERTY sp " +
                              "inner join SCHEDULER_TYPE_MASTER st on st.category_id=sp.category_id and st.CATEGORY_NAME='Document/File operations'";
                oSchTools = new SchedulerTools();

                if (oSchTools.GetData(argsArr, ref oDsSched, ref sErr) == 1)
                { iRetVal = 1;
                }


            }
            catch (Exception exg)
            {
                    iRetVal = -1;
                    sLogMessage = sLogMessage + "Error : " + exg.Message + "\n";
            }
            finally
            {
                sLogMessage = sLogMessage + "Scheduler program completed at : " + System.DateTime.Now.ToString() + "\n";
                sLogMessage = sLogMessage + "\n";
                evgSchedulerLog.WriteEntry(sLogMessage);
                sLogMessage = "";
            };

            return iRetVal;


        }

        /// <summary>
        /// Runs one scheduler pass: properties first, then config, then the business layer.
        /// Exceptions raised inside the try are logged rather than thrown, so the timer handler
        /// still restarts the timer after a failed pass.
        /// </summary>
        public void CallProcessFunctions()
        {
            DataSet oDsCs = new DataSet();
            DataSet oDsSchd = new DataSet();
            DataSet oDsTemp = new DataSet();
            int iRetVal = -1;
            int bSchdCheck = 0;
            string sErr = "";
            string[] argsArr = new string[1];

            string sLog = "";
            SchedulerTools oSchTools = null;
            DataSet oCtx = new DataSet();
            string sResult = string.Empty;

            Nucleus_GateWay oNTools = new Nucleus_GateWay();

            Enumerators.MailOperation oWF_MAIL_OPERATION = Enumerators.MailOperation.WBS_DelayNotification;   
            NucleusEnumerators.ReturnCode_Nucleus oNclsReturnCodes = NucleusEnumerators.ReturnCode_Nucleus.Failure;
            List<string> lRetVarA = new List<string>();
            string sVarA = string.Empty;
            int iFieldMatched = 0;
  
            try
            {


                // The property list gates the whole pass. If this category has no property rows,
                // the config is never read and the business layer is not called.
                iRetVal = GetSchedulerProperty(ref oDsSchd, ref sErr);

                #region CODE TO CHECK WETHER A COLUMN IN SCHEDULER_CONFIG IS AVAILABLE IN SCHEDULER_PROPERTY
                if (iRetVal == 1 && (oDsSchd != null && oDsSchd.Tables.Count > 0 && oDsSchd.Tables[0].Rows.Count > 0))
                {
                    iRetVal = GetAutoSchedulerConfig(ref oDsCs, ref sErr);
                    if (iRetVal == 1 && (oDsCs != null && oDsCs.Tables.Count > 0 && oDsCs.Tables[0].Rows.Count > 0))
                    {
                        // The zeroing below edits this copy. oDsCs keeps the database values, and
                        // only oDsTemp is passed on.
                        oDsTemp = oDsCs.Copy();
                        // For each config column, every property row is scanned for a FIELD_NAME
                        // equal to the column name. The == operator is an exact, case-sensitive
                        // comparison, so 'publish_pdf_auto' would not match PUBLISH_PDF_AUTO.
                        for (int i = 0; i < oDsCs.Tables[0].Columns.Count; i++)
                        {
                            for (int j = 0; j < oDsSchd.Tables[0].Rows.Count; j++)
                            {
                                if (oDsCs.Tables[0].Columns[i].ColumnName == oDsSchd.Tables[0].Rows[j]["FIELD_NAME"].ToString())
                                {
                                    iFieldMatched = 1;
                                }
                            }
                            // A column with no matching property row is set to 0 in every row of
                            // the copy. For example, if the category lists only PUBLISH_PDF_AUTO
                            // and CLR_TEMP_AUTO, those two keep their database values and every
                            // other column, such as FETCH_CORR_AUTO, becomes 0.
                            if (iFieldMatched == 0)
                            {
                                foreach (DataRow dr in oDsTemp.Tables[0].Rows)
                                {
                                    dr[oDsCs.Tables[0].Columns[i].ColumnName] = 0;
                                }
                                // AcceptChanges marks the edited rows as unchanged, so the copy is
                                // passed on with no pending row edits.
                                oDsTemp.AcceptChanges();
                            }
                            // The flag is reset for each column. Without the reset, one match
                            // would mark every later column as matched, and none of them would be
                            // zeroed.
                            iFieldMatched = 0;
                        }
                        #endregion                        
                        
                        WEntSchedulerBL.CTools  oBLTools = new WEntSchedulerBL.CTools();
                        // Only the filtered copy is passed on, so flags outside this category
                        // reach the business layer as 0.
                        iRetVal = oBLTools.CallProcessFunctions(ref oDsTemp, ref sErr);
                    }
                }
                else
                { sLog = sLog + "Fetching Data from SCHEDULER_PROPERTY table is failed. \n";
                    sLog = sLog + "\n";
                    evgSchedulerLog.WriteEntry(sLog);
                }

                
            }
            catch (Exception exg)
            {
                sLog = sLog + "Error : " + exg.Message + "\n";
            }
            finally
            {
                // This block runs on every path, so each pass ends with one completion entry.
                sLog = sLog + "Scheduler program completed at : " + System.DateTime.Now.ToString() + "\n";
                sLog = sLog + "\n";
                evgSchedulerLog.WriteEntry(sLog);
            };

        }

        /// <summary>
        /// Builds a comma-separated list of mail operation IDs from the flags. When
        /// bAllotherMailsExternal_auto is set, it also adds every ID from MAIL_OPERATIONS outside a
        /// fixed excluded set. sOpertaions is assigned only when the list is non-empty, so
        /// otherwise the caller's value is kept.
        /// </summary>
        private void GetExtOperations(ref string sOpertaions)
        {
            string sLog = string.Empty;
            string sTotalOperations = string.Empty;
            string sErr = string.Empty;
            SchedulerTools oSchTools = null;
            DataSet oDsMailOp = null;
            string[] argsArr = null;
            try
            {
                // The first flag assigns without a separator. Each later block checks the length
                // so the list never starts with a comma. For example, with only the WBS alerts and
                // guided workflow external flags true, the result is their two enum values cast to
                // int and joined as "a,b".
                if (bSendWBSDelayNotificationsExternal_auto) sTotalOperations = Convert.ToString((int)Enumerators.MailOperation.WBS_DelayNotification);
                if (bSendWBSAlertsExternal_auto)
                {
                    if (sTotalOperations.Length == 0) sTotalOperations = Convert.ToString((int)Enumerators.MailOperation.WBS_ALERTS);
                    else sTotalOperations = sTotalOperations + "," + Convert.ToString((int)Enumerators.MailOperation.WBS_ALERTS);
                }

                if (bSendGuidedWorkflowAlertsExternal_auto)
                {
                    if (sTotalOperations.Length == 0) sTotalOperations = Convert.ToString((int)Enumerators.MailOperation.GuidedWorkflow);
                    else sTotalOperations = sTotalOperations + "," + Convert.ToString((int)Enumerators.MailOperation.GuidedWorkflow);
                }

                if (bSendCorrNotificationsExternal_auto)
                {
                    if (sTotalOperations.Length == 0) sTotalOperations = Convert.ToString((int)Enumerators.MailOperation.NewCorrespondence);
                    else sTotalOperations = sTotalOperations + "," + Convert.ToString((int)Enumerators.MailOperation.NewCorrespondence);
                }

                if (bSendUnGuidedWorkflowAlertsExternal_auto)
                {
                    if (sTotalOperations.Length == 0) sTotalOperations = Convert.ToString((int)Enumerators.MailOperation.UnGuidedWorkflow);
                    else sTotalOperations = sTotalOperations + "," + Convert.ToString((int)Enumerators.MailOperation.UnGuidedWorkflow);
                }

                if (bWorkflowEscalationsExternal_auto)
                {
                    if (sTotalOperations.Length == 0) sTotalOperations = Convert.ToString((int)Enumerators.MailOperation.WorkflowEscalations);
                    else sTotalOperations = sTotalOperations + "," + Convert.ToString((int)Enumerators.MailOperation.WorkflowEscalations);
                }

                if (bSendMomEscalationsExternal_auto)
                {
                    if (sTotalOperations.Length == 0) sTotalOperations = Convert.ToString((int)Enumerators.MailOperation.MOMWorkflowEscalations);
                    else sTotalOperations = sTotalOperations + "," + Convert.ToString((int)Enumerators.MailOperation.MOMWorkflowEscalations);
                }

                if (bBudgetUtilizationNotification_auto)
                {
                    if (sTotalOperations.Length == 0) sTotalOperations = Convert.ToString((int)Enumerators.MailOperation.BudgetUtilizationAlert);
                    else sTotalOperations = sTotalOperations + "," + Convert.ToString((int)Enumerators.MailOperation.BudgetUtilizationAlert);
                }

                if (bTransmittalAgeingDaysAlertExternal_Auto)
                {
                    if (sTotalOperations.Length == 0) sTotalOperations = Convert.ToString((int)Enumerators.MailOperation.TransmittalAgeingDays);
                    else sTotalOperations = sTotalOperations + "," + Convert.ToString((int)Enumerators.MailOperation.TransmittalAgeingDays);
                }

                if (bTimesheetApprovalAlertExternalAuto)
                {
                    if (sTotalOperations.Length == 0) sTotalOperations = Convert.ToString((int)Enumerators.MailOperation.TimesheetApprovalAlert);
                    else sTotalOperations = sTotalOperations + "," + Convert.ToString((int)Enumerators.MailOperation.TimesheetApprovalAlert);
                }

                if (bAllotherMailsExternal_auto)
                {
                    oDsMailOp = new DataSet();
                    argsArr = new string[1];
                    oSchTools = new SchedulerTools();
                    // The query leaves out the listed IDs, but IDs already added by the flags
                    // above are not checked for repeats.
                    argsArr[0] = "*,SELECT OPERATION_ID FROM MAIL_OPERATIONS WHERE OPERATION_ID NOT IN(23,24,16,17,18)";
                    if (oSchTools.GetData(argsArr, ref oDsMailOp, ref sErr) == 1)
                    {
                        if (oDsMailOp != null && oDsMailOp.Tables.Count>0 && oDsMailOp.Tables[0].Rows.Count>0)
                        {
                            for(int i=0; i < oDsMailOp.Tables[0].Rows.Count; i++)
                            {
                                // Rows are appended in whatever order the database returns them,
                                // because the query has no ORDER BY.
                                if (sTotalOperations.Length == 0) sTotalOperations = oDsMailOp.Tables[0].Rows[i]["OPERATION_ID"].ToString();
                                else sTotalOperations = sTotalOperations + "," + oDsMailOp.Tables[0].Rows[i]["OPERATION_ID"].ToString();
                            }
                        }
                    }                    
                }

                if (sTotalOperations.Length > 0) sOpertaions = sTotalOperations;

            }
            catch (Exception exg)
            { sLog = sLog + "Error : " + exg.Message + "\n";
            }
            finally
            {
                // Setting the locals to null here only drops the references.
                oSchTools = null;
                argsArr = null;
                oDsMailOp = null;
                sLog = sLog + "Scheduler program completed at : " + System.DateTime.Now.ToString() + "\n";
                sLog = sLog + "\n";                
                evgSchedulerLog.WriteEntry(sLog);
            };
        }
        #endregion

        #region "INIT SERVICE"

        /// <summary>
        /// Binds the event log, creates the timer and sets its period from the category's
        /// SCHEDULER_INTERVAL. The value is read as hours, with minutes in the decimal part. If
        /// anything throws, the catch block leaves a working timer with the one-hour default and
        /// the Elapsed handler attached once.
        /// </summary>
        private void InitService()
        {
            int iRes = -1;
            decimal dIntervalInHours = 0;
            string sErr = "";
            try
            {
                if (!System.Diagnostics.EventLog.SourceExists("VelvaTro_FileOperations"))
                {
                    // Creating an event source needs administrative rights and runs in the
                    // constructor. Any failure here falls back to the default timer set up below.
                    System.Diagnostics.EventLog.CreateEventSource("VelvaTro_FileOperations", "SolteRa");
                }
                // This replaces the Source set in InitializeComponent and binds the log to the
                // "SolteRa" log.
                evgSchedulerLog.Source = "VelvaTro_FileOperations";
                evgSchedulerLog.Log = "SolteRa";

                timer = new System.Timers.Timer();
                // A failed read returns -1 and leaves 0 hours, which takes the one-hour branch
                // below.
                iRes = Get_SchedulerInterval_new(ref dIntervalInHours, ref sErr);
                if (iRes == -1) dIntervalInHours = 0;


                if (dIntervalInHours > 0)
                {
                    // The decimal is read as hours.minutes, not as fractional hours. For 2.30:
                    // iHourvalue is 2, dFraction is 0.30, iMin is 30, and the interval is 2 *
                    // 3,600,000 + 30 * 60,000 = 9,000,000 ms. A value of 1.5 gives 50 minutes, and
                    // digits past the second decimal place are truncated.
                    int iHourvalue = (int)dIntervalInHours;
                    decimal dFraction = dIntervalInHours - iHourvalue;
                    int iMin = (int)(dFraction * 100);

                    // This is plain int arithmetic. Above 596 hours the product exceeds
                    // int.MaxValue, and either wrapping to a negative number or an overflow
                    // exception ends in the catch block with one hour. A value of 0.005 gives 0
                    // ms, which the Interval setter rejects, with the same result.
                    int iVal1 = iHourvalue * iOneHourValue;
                    int iVal2 = iMin * (60 * 1000);
                    timer.Interval = iVal1 + iVal2;
                }
                else
                { timer.Interval = iOneHourValue;
                }

                // The handler is attached only after Interval is set. If an exception occurs
                // earlier, this line is skipped and the catch block attaches the only handler.
                timer.Elapsed += new System.Timers.ElapsedEventHandler(ServiceTimer_Tick);
            }
            catch (Exception exg)
            {
                // timer is still null here if the exception came from the event log setup, before
                // the timer was created.
                if (timer == null) timer = new System.Timers.Timer();
                timer.Interval = iOneHourValue;
                timer.Elapsed += new System.Timers.ElapsedEventHandler(ServiceTimer_Tick);
                // The log itself may be what failed, so a write error is swallowed to keep the
                // constructor from throwing.
                try { evgSchedulerLog.WriteEntry("Error : " + exg.Message + "\n"); }
                catch { }
            }
        }

        /// <summary>
        /// Stops the timer for the length of the pass so Elapsed events cannot overlap, then
        /// restarts it. The next pass therefore begins one full interval after this one ends, not
        /// after it began.
        /// </summary>
        private void ServiceTimer_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {

            timer.Stop();
            timer.Enabled = false;

            CallProcessFunctions();

            timer.Enabled = true;
            timer.Start();
        }

        /// <summary>
        /// Reads SYS_CONFIG.SCHEDULER_INTERVAL as whole hours. It returns -1 with rsErr set when
        /// the read fails, when no row comes back, or when the value is not an integer, such as
        /// "1.5". An empty value returns 1 with 0 hours.
        /// </summary>
        private int Get_SchedulerInterval(ref int iIntervalInHours, ref string rsErr)
        {
            int iRetVal = -1;
            string[] argsArr = new string[1];
            DataSet dsTemp = new DataSet();
            SchedulerTools oSchTools = new SchedulerTools();

            try
            {
                iIntervalInHours = 0;
                argsArr[0] = "*, SELECT SCHEDULER_INTERVAL  FROM SYS_CONFIG";
                iRetVal = oSchTools.GetData(argsArr, ref dsTemp, ref rsErr);
                if (iRetVal == -1 || dsTemp == null || dsTemp.Tables.Count == 0 || dsTemp.Tables[0].Rows.Count == 0)
                { throw new Exception("Reterival of Scheduler Interval"); }

                if (dsTemp.Tables[0].Rows[0]["SCHEDULER_INTERVAL"].ToString() != "")
                {
                    iIntervalInHours = Convert.ToInt32(dsTemp.Tables[0].Rows[0]["SCHEDULER_INTERVAL"].ToString());
                }

                return 1;
            }
            catch (Exception exg)
            {
                rsErr = exg.Message;
                return -1;
            }
        }


        /// <summary>
        /// Follows the same flow as Get_SchedulerInterval, but reads this category's row in
        /// SCHEDULER_TYPE_MASTER and parses a decimal, so "2.30" is accepted. If several rows
        /// match, only the first is used.
        /// </summary>
        private int Get_SchedulerInterval_new(ref decimal dIntervalInHours, ref string rsErr)
        {
            int iRetVal = -1;
            string[] argsArr = new string[1];
            DataSet dsTemp = new DataSet();
            SchedulerTools oSchTools = new SchedulerTools();

            try
            {
                // Reset first, so every failure path leaves 0, which InitService treats as the
                // one-hour default.
                dIntervalInHours = 0;
                argsArr[0] = "*,  select SCHEDULER_INTERVAL from SCHEDULER_TYPE_MASTER where CATEGORY_NAME='Document/File operations' ";
                iRetVal = oSchTools.GetData(argsArr, ref dsTemp, ref rsErr);
                if (iRetVal == -1 || dsTemp == null || dsTemp.Tables.Count == 0 || dsTemp.Tables[0].Rows.Count == 0)
                { throw new Exception("Reterival of Scheduler Interval"); }

                // A NULL column converts to an empty string, so NULL counts as 0 hours and the
                // method still returns 1.
                if (dsTemp.Tables[0].Rows[0]["SCHEDULER_INTERVAL"].ToString() != "")
                {
                    // Parsed with the current culture's decimal separator. A failed parse is
                    // caught below and returns -1.
                    dIntervalInHours = Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["SCHEDULER_INTERVAL"].ToString());
                }

                return 1;
            }
            catch (Exception exg)
            {
                rsErr = exg.Message;
                return -1;
            }
        }

        #endregion

        /// <summary>
        /// Standard ServiceBase disposal. components is disposed only when it is non-null, then the
        /// base class releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the event log and enables pause/continue and shutdown
        /// notifications. The ServiceName and log source set here are replaced later by the
        /// constructor and InitService.
        /// </summary>
        private void InitializeComponent()
        {
            this.evgSchedulerLog = new System.Diagnostics.EventLog();
            ((System.ComponentModel.ISupportInitialize)(this.evgSchedulerLog)).BeginInit();
            // 
            // evgSchedulerLog
            // 
            this.evgSchedulerLog.Source = "VelvaTro_FileOperations";
            // 
            // BradaNexService_FileOperations
            // 
            this.CanPauseAndContinue = true;
            this.CanShutdown = true;
            this.ServiceName = "VelvaTroService";
            ((System.ComponentModel.ISupportInitialize)(this.evgSchedulerLog)).EndInit();

        }
    }
}
