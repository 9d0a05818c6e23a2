/*
 * Runs the scheduler jobs that are switched on in a configuration row and records the outcome in
 * the Windows event log. CallProcessFunctions reads the first row, builds the list of
 * external-mail operation ids once through GetExtOperations, and then walks saJobs in order. A job
 * runs only when IsSet finds its flag set; EXTERNAL_MAILS instead runs when that id list is
 * non-empty. RunJob sends each job to one SchedulerTools and one Nucleus_GateWay, both created
 * once per call and shared by every job. A failing job sets the overall result to -1, but the jobs
 * after it still run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using VelvaTro;

namespace WEntSchedulerBL
{
    /// <summary>
    /// Business layer of the scheduler: runs the jobs whose flags are left set in the
    /// SCHEDULER_CONFIG row, in the order of one tick, and writes one event-log entry listing
    /// each job run and its result.
    /// </summary>
    public class CTools
    {
        /// <summary>
        /// The jobs in the order of one tick. EXTERNAL_MAILS has no flag of its own: it runs when
        /// the external-mail flags give a list of operations.
        /// </summary>
        private static readonly string[] saJobs = new string[] {
            "PROCESS_REPLICATION_REQUESTS_AUTO", "OBSOLETE_AUTO", "PUBLISH_PDF_AUTO", "GENERATE_THUMBNAILS_AUTO",
            "WDRIVE_SECURITY_AUTO", "FETCH_CORR_AUTO", "AUTO_INITIATION_AUTO", "WF_AUTO_SEND_AUTO",
            "SEND_WBS_DELAY_NOTIFICATIONS_AUTO", "SEND_WBS_ALERTS_AUTO", "SEND_UNGUIDED_WF_ALERTS_AUTO",
            "SEND_GUIDED_WF_ALERTS_AUTO", "WF_ESCALATIONS_AUTO", "SEND_MOM_ESCALATIONS_AUTO", "SEND_CORR_NOTIFICATIONS_AUTO",
            "WF_PLAN_FINISH_ALERT_AUTO", "EXTERNAL_MAILS", "AUTO_ARCHIVE_SENT_MAILS_AUTO", "DEL_EXP_MAIL_AUTO", "CLR_TEMP_AUTO" };

        public CTools()
        {
        }

        /// <summary>
        /// Runs every job switched on in the first row of roDsConfig. A failed job does not stop
        /// the others.
        /// </summary>
        /// <returns>1 when every job run succeeded, else -1 with one "job : error" line per
        /// failure in rsErr</returns>
        public int CallProcessFunctions(ref DataSet roDsConfig, ref string rsErr)
        {
            // Starts at 1 and is only ever lowered to -1, so any single failure decides the return
            // value.
            int iRetVal = 1;
            int iResult = -1;
            string sLogMessage = "";
            string sLog = "";
            string sErr = "";
            string sOperations = "";
            DataRow oDrConfig = null;
            SchedulerTools oSchTools = null;
            Nucleus_GateWay oNTools = null;
            rsErr = "";
            try
            {
                // Throwing here goes to the outer catch, so the finally block still writes the
                // event-log entry and the method returns -1.
                if (roDsConfig == null || roDsConfig.Tables.Count == 0 || roDsConfig.Tables[0].Rows.Count == 0)
                { throw new Exception("Scheduler configuration is missing.");
                }
                oDrConfig = roDsConfig.Tables[0].Rows[0];
                oSchTools = new SchedulerTools();
                oNTools = new Nucleus_GateWay();
                // Built before the loop so that the EXTERNAL_MAILS test and RunJob see the same
                // list; a configuration with only SEND_WBS_ALERTS_EXT_AUTO set gives two ids
                // joined by a comma.
                sOperations = GetExtOperations(oDrConfig, oSchTools);

                foreach (string sJob in saJobs)
                {
                    // EXTERNAL_MAILS has no column of its own, so it is decided by the operation
                    // list; every other job needs its flag column to hold a positive number.
                    if (sJob == "EXTERNAL_MAILS" ? sOperations.Length == 0 : IsSet(oDrConfig, sJob) == false) continue;
                    // Reset per job so the log or error text of the previous job cannot appear in
                    // this job's line.
                    sLog = "";
                    sErr = "";
                    try
                    {
                        // A job that throws is caught here and counted as a failure with the
                        // exception message, so the loop goes on to the next job.
                        iResult = RunJob(sJob, sOperations, oSchTools, oNTools, ref sLog, ref sErr);
                    }
                    catch (Exception exg)
                    { iResult = -1;
                        sErr = exg.Message;
                    }
                    if (iResult == 1)
                    { sLogMessage = sLogMessage + sJob + " : completed successfully. " + sLog.Trim() + "\n";
                    }
                    else
                    { iRetVal = -1;
                        // rsErr collects only the failures, while sLogMessage gets a line for
                        // every job that ran.
                        rsErr = rsErr + sJob + " : " + sErr + "\n";
                        sLogMessage = sLogMessage + sJob + " : failed. Error : " + sErr + "\n";
                    }
                }
            }
            catch (Exception exg)
            { iRetVal = -1;
                // Reached by the configuration guard or by an exception outside the per-job try,
                // such as in GetExtOperations; lines already logged for earlier jobs are kept.
                rsErr = rsErr + exg.Message + "\n";
                sLogMessage = sLogMessage + "Error : " + exg.Message + "\n";
            }
            finally
            { if (sLogMessage.Length == 0) sLogMessage = "No job is switched on.\n";
                sLogMessage = sLogMessage + "Scheduler jobs completed at : " + System.DateTime.Now.ToString() + "\n";
                // Runs in finally, so an entry is written on success, on failure and when no job
                // was switched on.
                EventLog.WriteEntry("VelvaTro_FileOperations", sLogMessage);
            }
            return iRetVal;
        }

        /// <summary>
        /// Runs one job; 1 for success, -1 for failure with the reason in rsErr.
        /// </summary>
        private int RunJob(string sJob, string sOperations, SchedulerTools oSchTools, Nucleus_GateWay oNTools, ref string rsLog, ref string rsErr)
        {
            // Stays -1 for a job name that matches no case, so such a name counts as a failure.
            int iResult = -1;
            string sErr = "";
            string[] saErr = null;
            switch (sJob)
            {
                case "PROCESS_REPLICATION_REQUESTS_AUTO":
                    // Delete requests first, then the copy requests go to the Document service.
                    iResult = oSchTools.HandleReplication(ref rsLog, ref rsErr);
                    // The gateway step runs even when HandleReplication failed; either one failing
                    // gives -1, and both error texts are joined, with the trim removing the space
                    // when one is empty.
                    if (oNTools.ProcessingReplicationRequests(ref sErr) != 1) iResult = -1;
                    rsErr = (rsErr + " " + sErr).Trim();
                    return iResult;
                case "OBSOLETE_AUTO":
                    return oSchTools.ObsoleteDocument(ref rsLog, ref rsErr);
                case "PUBLISH_PDF_AUTO":
                    return oSchTools.HandlePDFQueue(ref rsLog, ref rsErr);
                case "GENERATE_THUMBNAILS_AUTO":
                    return oSchTools.GenerateThumbNails(ref rsErr);
                case "WDRIVE_SECURITY_AUTO":
                    iResult = oSchTools.UpdateWrenchDriveSecurity(ref rsErr);
                    // Same pattern: the check-out step runs whatever the security update returned,
                    // and a failure in either makes the job fail.
                    if (oSchTools.ManageWrenchDriveCheckOutXml(ref sErr) != 1) iResult = -1;
                    rsErr = (rsErr + " " + sErr).Trim();
                    return iResult;
                case "FETCH_CORR_AUTO":
                    return oSchTools.AutoFetchMails(ref rsLog, ref rsErr);
                case "AUTO_INITIATION_AUTO":
                    return oSchTools.AutoScheduleTasks(ref rsErr);
                case "WF_AUTO_SEND_AUTO":
                    // -1 with no error text means that no workflow step was due.
                    iResult = oNTools.WorkflowAutoSend(ref saErr);
                    rsErr = JoinErrors(saErr);
                    // Traced: a result of -1 with no error text gives 1; -1 with the error "x"
                    // gives -1; a result of 1 gives 1 even when errors were returned, and that
                    // text is then not logged.
                    return (iResult == 1 || rsErr.Length == 0) ? 1 : -1;
                case "SEND_WBS_DELAY_NOTIFICATIONS_AUTO":
                    return SendMails(oNTools, Enumerators.MailOperation.WBS_DelayNotification, ref rsErr);
                case "SEND_WBS_ALERTS_AUTO":
                    return SendMails(oNTools, Enumerators.MailOperation.WBS_DaysBeforeAlert, ref rsErr);
                case "SEND_UNGUIDED_WF_ALERTS_AUTO":
                    return SendMails(oNTools, Enumerators.MailOperation.WF_UnguidedAlerts, ref rsErr);
                case "SEND_GUIDED_WF_ALERTS_AUTO":
                    return SendMails(oNTools, Enumerators.MailOperation.WF_GuidedAlerts, ref rsErr);
                case "WF_ESCALATIONS_AUTO":
                    return SendMails(oNTools, Enumerators.MailOperation.WF_Escalations, ref rsErr);
                case "SEND_MOM_ESCALATIONS_AUTO":
                    return SendMails(oNTools, Enumerators.MailOperation.MOM_Escalations, ref rsErr);
                case "SEND_CORR_NOTIFICATIONS_AUTO":
                    return SendMails(oNTools, Enumerators.MailOperation.CORES_Escalations, ref rsErr);
                case "WF_PLAN_FINISH_ALERT_AUTO":
                    return oNTools.WFPlanAlertMail(ref rsErr);
                case "EXTERNAL_MAILS":
                    // The gateway half runs only after the SchedulerTools half returns 1; it then
                    // replaces rsErr with its own errors, and its result is the job's result.
                    iResult = oSchTools.Mail_SendExternalMails(ref rsLog, sOperations, ref rsErr);
                    if (iResult == 1)
                    { iResult = oNTools.SendExternalMails_Nucleus(ref saErr);
                        rsErr = JoinErrors(saErr);
                    }
                    return iResult;
                case "AUTO_ARCHIVE_SENT_MAILS_AUTO":
                    return oSchTools.ArchiveOutboxItems(ref rsLog, ref rsErr);
                case "DEL_EXP_MAIL_AUTO":
                    return oSchTools.MoveMailsToDeleteFolder(ref rsLog, ref rsErr);
                case "CLR_TEMP_AUTO":
                    return oSchTools.ClearCache(ref rsErr);
            }
            // Reached only for a job name that no case handles, because every case returns.
            return iResult;
        }

        /// <summary>
        /// Sends the mails of one operation through the gateway; the per-mail errors make it fail.
        /// </summary>
        private int SendMails(Nucleus_GateWay oNTools, Enumerators.MailOperation eOperation, ref string rsErr)
        {
            // Filled by the gateway with one entry per mail error.
            List<string> lErrors = new List<string>();
            bool bRet = oNTools.GetMail_Nucleus(eOperation, "", lErrors);
            rsErr = JoinErrors(lErrors.ToArray());
            // Success needs both a true return and no error text; a true return with one error
            // line still gives -1.
            return (bRet && rsErr.Length == 0) ? 1 : -1;
        }

        /// <summary>
        /// Builds the comma list of MAIL_OPERATIONS ids whose external mails are sent.
        /// </summary>
        private string GetExtOperations(DataRow oDrConfig, SchedulerTools oSchTools)
        {
            // Ids are stored as strings in the order the flags are checked, ready for the comma
            // join.
            List<string> lOperations = new List<string>();
            DataSet oDsMailOp = new DataSet();
            string sErr = "";
            if (IsSet(oDrConfig, "SEND_WBS_DELAY_NOTIFICATIONS_EXT_AUTO")) lOperations.Add(((int)Enumerators.ExternalMailList.WBS_Delay).ToString());
            // This one flag adds two ids: the alerts before the start and before the finish.
            if (IsSet(oDrConfig, "SEND_WBS_ALERTS_EXT_AUTO"))
            { lOperations.Add(((int)Enumerators.ExternalMailList.WBS_Days_BeforeStart).ToString());
                lOperations.Add(((int)Enumerators.ExternalMailList.WBS_Days_BeforeFinish).ToString());
            }
            if (IsSet(oDrConfig, "SEND_UNGUIDED_WF_ALERTS_EXT_AUTO")) lOperations.Add(((int)Enumerators.ExternalMailList.Workflow_AlertUnguided).ToString());
            if (IsSet(oDrConfig, "SEND_GUIDED_WF_ALERTS_EXT_AUTO")) lOperations.Add(((int)Enumerators.ExternalMailList.Workflow_AlertGuided).ToString());
            if (IsSet(oDrConfig, "WF_ESCALATIONS_EXT_AUTO")) lOperations.Add(((int)Enumerators.ExternalMailList.Workflow_EscalUsers).ToString());
            if (IsSet(oDrConfig, "SEND_MOM_ESCALATIONS_EXT_AUTO")) lOperations.Add(((int)Enumerators.ExternalMailList.MOM_EscalUsers).ToString());
            if (IsSet(oDrConfig, "SEND_CORR_NOTIFICATIONS_EXT_AUTO")) lOperations.Add(((int)Enumerators.ExternalMailList.Correspondance_Notification).ToString());
            if (IsSet(oDrConfig, "BUDGET_UTILIZATION_NOTIFICATION_AUTO")) lOperations.Add(((int)Enumerators.ExternalMailList.Budget_Utilization_Alert).ToString());
            if (IsSet(oDrConfig, "TRANSMIITAL_AGEING_DAYS_ALERT_EXT_AUTO")) lOperations.Add(((int)Enumerators.ExternalMailList.TransmittalAgeingdaysAlert).ToString());
            if (IsSet(oDrConfig, "TIMESHEET_APPROVAL_ALERT_EXT_AUTO")) lOperations.Add(((int)Enumerators.ExternalMailList.TimesheetApproversAlert).ToString());
            // Adds every MAIL_OPERATIONS id outside the excluded set that is not already in the
            // list, so no id appears twice; if GetData does not return 1, nothing is added and its
            // error text is dropped.
            if (IsSet(oDrConfig, "ALL_OTHER_MAILS_EXT_AUTO"))
            { if (oSchTools.GetData(new string[] { "*,SELECT OPERATION_ID FROM MAIL_OPERATIONS WHERE OPERATION_ID NOT IN(23,24,16,17,18)" }, ref oDsMailOp, ref sErr) == 1)
                { foreach (DataRow oDr in oDsMailOp.Tables[0].Rows)
                    { if (!lOperations.Contains(oDr["OPERATION_ID"].ToString())) lOperations.Add(oDr["OPERATION_ID"].ToString());
                    }
                }
            }
            // An empty list gives an empty string, which makes CallProcessFunctions skip
            // EXTERNAL_MAILS.
            return string.Join(",", lOperations.ToArray());
        }

        private static bool IsSet(DataRow oDrConfig, string sField)
        {
            // A missing column, DBNull or a value of 0 or less counts as off; short-circuiting
            // keeps Convert from seeing a missing or null field. For example, 2 is on and 0 is
            // off.
            return oDrConfig.Table.Columns.Contains(sField) && oDrConfig[sField] != DBNull.Value && Convert.ToInt32(oDrConfig[sField]) > 0;
        }

        private static string JoinErrors(string[] saErr)
        {
            string sErr = "";
            // A null array gives an empty string, which the callers treat as no error.
            if (saErr == null) return sErr;
            // Null and blank entries are skipped, and each kept entry is trimmed; the final Trim
            // removes the trailing space. For example, {" a ", null, "", "b"} gives "a b".
            foreach (string sItem in saErr)
            { if (sItem != null && sItem.Trim().Length > 0) sErr = sErr + sItem.Trim() + " ";
            }
            return sErr.Trim();
        }
    }
}
