/*
 * Processes two queues of file-replication work for the scheduler: copies of files to replica
 * servers, and deletions of replicas held on the native server or its type-2 child servers.
 * HandleReplicationFileRequests reads FILE_REPLICA rows that have no VAULT_PATH yet. It uses
 * getReplicationStatus and UpdateReplicationStatus to skip rows already in progress or done, and
 * to mark the rest Processing before calling TransferFile. It then records the target path and the
 * final status in FILE_REPLICA and FILE_REPLICATION_LOG. HandleReplicationDeleteRequests reads
 * FILE_REPLICA_DEL_REQUEST rows, calls DeleteFile when a vault path is present, and removes each
 * request row afterwards. Both methods append per-row failures to sLogData and move on to the next
 * row.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Web;
using Shared;

namespace VelvaTro
{
    public partial class SchedulerTools
    {
        /// <summary>
        /// The numeric values 0 to 3 match the STATUS codes stored in FILE_REPLICA, as listed in
        /// the query comment below; getReplicationStatus reads a NULL status as 0, which is Failed.
        /// </summary>
        private enum ReplicationStatus { Failed, Raised, Processed, Processing }
        /// <summary>
        /// ChunkBased is numbered 1 and WebRequest 2, so the -1 held in miFileTransportMode falls
        /// outside both values and marks the mode as not yet read.
        /// </summary>
        private enum TransportModeFiles { ChunkBased = 1, WebRequest }
        /// <summary>
        /// Handle Replication File Requests
        /// </summary>
        private int HandleReplicationFileRequests(ref string sLogData, ref string rsErr)
        {
            // This stays -1 on every early exit; only finishing the row loop sets it to 1.
            int iRetValue = -1;
            string sRemarks = string.Empty;
            int iStatus = -1;
            try
            {
                // Queries use only slot 0; the row-update step fills both slots so ExecuteSQL runs
                // the FILE_REPLICA and FILE_REPLICATION_LOG updates in one call.
                string[] saSQL = new string[2];
                int[] iaEffected = new int[1];
                DataSet oDataSet = new DataSet();

                // The mode is read once and cached in the field, so later calls skip this query;
                // if GetData fails the field stays -1 and the check below ends the run.
                if (miFileTransportMode == -1) //Get file transport mode from Database
                {
                    saSQL[0] = "*,Select FILE_TRANSPORT from CONFIG_TRANSPORT";
                    if (GetData(saSQL, ref oDataSet, ref rsErr) > 0)
                        miFileTransportMode = Convert.ToInt32(oDataSet.Tables[0].Rows[0]["FILE_TRANSPORT"]);
                }

                if (miFileTransportMode == -1)
                {
                    rsErr = "Invalid file transport mode. Please check configuration";
                    return iRetValue;
                }

                //Fetch the request to process the replication
                // status =0 - Failed , 1 - Raised, 2 - Processed, 3 - Processing
                saSQL[0] = "*, SELECT FILE_INDEX.FILE_ID, FILE_INDEX.SERVER_ID AS ORIGINAL_SERVER_ID, FILE_REPLICA.SERVER_ID AS TARGET_SERVER_ID, " +
                                     "SERVER_MST_ORIGINAL.SERVER_URL AS ORIGINAL_SERVER_URL, SERVER_MST_TARGET.SERVER_URL AS TARGET_SERVER_URL, " +
                                     "FILE_INDEX.VAULT_PATH AS ORIGINAL_VAULT_PATH, SERVER_MST_TARGET.SERVER_VAULT_PATH AS TARGET_VAULT_PATH " +
                                     "FROM FILE_REPLICA INNER JOIN FILE_INDEX ON FILE_REPLICA.FILE_ID = FILE_INDEX.FILE_ID " +
                                     "INNER JOIN SERVER_MST SERVER_MST_ORIGINAL ON FILE_INDEX.SERVER_ID  = SERVER_MST_ORIGINAL.SERVER_ID " +
                                     "INNER JOIN SERVER_MST SERVER_MST_TARGET ON FILE_REPLICA.SERVER_ID  = SERVER_MST_TARGET.SERVER_ID " +
                                     "WHERE FILE_REPLICA.VAULT_PATH IS NULL AND SERVER_MST_ORIGINAL.DISABLED = 0 AND SERVER_MST_TARGET.DISABLED = 0  AND " +
                                     "SERVER_MST_TARGET.ALLOW_REPLICATION = 1 AND SERVER_MST_ORIGINAL.ALLOW_REPLICATION = 1";

                // One row comes back per replica whose VAULT_PATH is still NULL, pairing the
                // source server and file path with the target server URL and vault folder; both
                // servers must be enabled and allow replication.
                if (GetData(saSQL, ref oDataSet, ref rsErr) < 1)
                {
                    rsErr = "Failed to read replication requests. ERROR : " + rsErr;
                    return iRetValue;
                }

                // An empty result counts as success with nothing to do, so 1 is returned and no
                // status is changed.
                if ((oDataSet == null) || (oDataSet.Tables.Count == 0) ||
                    (oDataSet.Tables[0].Rows.Count == 0))
                {
                    return 1;
                }

                // Each row has its own try block, so one failing replica is logged and the loop
                // continues with the next.
                foreach (DataRow oRow in oDataSet.Tables[0].Rows)
                {
                    int iFileID = -1;
                    int iTargetServerID = -1;
                    // Lets the catch block reset the status to Failed only for rows that reached
                    // Processing; a row that fails earlier keeps its stored status.
                    bool bMarkedProcessing = false;
                    try
                    {
                        String sReplicationErr = string.Empty;
                        iFileID = Convert.ToInt32(oRow["FILE_ID"].ToString());
                        int iOriginalServerID = Convert.ToInt32(oRow["ORIGINAL_SERVER_ID"].ToString());
                        iTargetServerID = Convert.ToInt32(oRow["TARGET_SERVER_ID"].ToString());

                        // getReplicationStatus sets Raised before querying, so if the lookup fails
                        // the row is still processed.
                        getReplicationStatus(iFileID, iTargetServerID, ref iStatus, ref sReplicationErr);

                        // replication already processed, no need to process again
                        if ((iStatus == (int)ReplicationStatus.Processing) || (iStatus == (int)ReplicationStatus.Processed))
                            continue;

                        // status to "Processing"
                        UpdateReplicationStatus(iFileID, iTargetServerID, (int)ReplicationStatus.Processing, ref sReplicationErr);
                        // From here on, any exception is caught below and the row is set back to
                        // Failed because this flag is true.
                        bMarkedProcessing = true;

                        String sOriginalServerURL = oRow["ORIGINAL_SERVER_URL"].ToString().Trim();
                        String sTargetServerURL = oRow["TARGET_SERVER_URL"].ToString().Trim();
                        String sOriginalVaultPath = oRow["ORIGINAL_VAULT_PATH"].ToString().Trim();
                        String sTargetVaultPath = oRow["TARGET_VAULT_PATH"].ToString().Trim();
                        String sErrInfo = String.Empty;
                        // Processed is assumed and switched to Failed only when TransferFile
                        // returns less than 1.
                        int iStatusInfo = (int)ReplicationStatus.Processed;
                        sRemarks = "Replicated automatically";
                        //Call that function to transfer file to generate Abssolute Path in the destination server.
                        if (TransferFile(iOriginalServerID, iTargetServerID, sOriginalServerURL, sTargetServerURL, sOriginalVaultPath, sTargetVaultPath, ref sErrInfo) < 1)
                        {
                            // The Failed status is stored so that a later run retries this row.
                            iStatusInfo = (int)ReplicationStatus.Failed;
                            sRemarks = "Replication Failed";
                            // The transfer error goes to the run log, and VAULT_PATH stays NULL,
                            // so the query returns the row again on the next run, where the Failed
                            // status is not skipped.
                            sLogData = sLogData + sErrInfo + Environment.NewLine;
                            UpdateReplicationStatus(iFileID, iTargetServerID, iStatusInfo, ref sReplicationErr);
                            // move on next replication request.
                            continue;
                        }

                        // A trailing backslash is added so the file name joins under the folder;
                        // for example "D:\Vault" and a source path ending in "a.pdf" give
                        // "D:\Vault\a.pdf". An empty target path throws here, and the catch block
                        // marks the row Failed.
                        if (!sTargetVaultPath[sTargetVaultPath.Length - 1].ToString().Equals("\\"))
                            sTargetVaultPath += "\\";

                        // Only the file name of the source path is kept, so the replica lands
                        // directly in the target server's vault folder.
                        String sMetaDataPath = sTargetVaultPath + Path.GetFileName(sOriginalVaultPath);

                        // Insert updadate meta data
                        saSQL[0] = "UPDATE FILE_REPLICA SET VAULT_PATH = '" + CompileSQL(sMetaDataPath) + "', " +
                            " STATUS=" + iStatusInfo.ToString() + ", " +
                            " REMARKS= '" + sRemarks + "', " +
                            " PROCESSED_ON='" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "'" +
                                  "WHERE FILE_ID = " + iFileID.ToString() + " AND SERVER_ID = " + iTargetServerID.ToString();
                        // The log update matches on FILE_ID alone, so it changes every log row for
                        // that file, whatever the server.
                        saSQL[1] = "UPDATE FILE_REPLICATION_LOG SET  STATUS=" + iStatusInfo.ToString() + ", PROCESSED_ON='" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "' WHERE FILE_ID = " + iFileID.ToString();

                        // Setting VAULT_PATH is what drops the row from later queries. If this
                        // fails, the error is logged and the row keeps status Processing with a
                        // NULL path, so later runs skip it as Processing.
                        if (ExecuteSQL(saSQL, ref iaEffected, ref sErrInfo) < 1)
                        {
                            sLogData = sLogData + sErrInfo + Environment.NewLine;
                            continue;
                        }
                    }
                    catch (Exception oEx)
                    {
                        // The status reset's own error text goes to sStatusErr and is not logged.
                        sLogData = sLogData + oEx.Message + Environment.NewLine;
                        if (bMarkedProcessing)
                        {
                            String sStatusErr = String.Empty;
                            UpdateReplicationStatus(iFileID, iTargetServerID, (int)ReplicationStatus.Failed, ref sStatusErr);
                        }
                    }
                }//foreach (DataRow oRow in oDataSet.Tables[0].Rows)

                iRetValue = 1;
            }
            catch (Exception err)
            {
                // Errors outside the per-row blocks end up here, for example a FILE_TRANSPORT
                // value that Convert.ToInt32 cannot read.
                rsErr = err.Message;
                iRetValue = -1;
            }
            return iRetValue;
        }

        /// <summary>
        /// Reads one replica's STATUS into iStatus. It defaults to Raised when the query finds no
        /// row or fails, and a NULL column reads as 0 (Failed). If the text cannot be parsed,
        /// TryParse writes 0. Errors are returned in rsErr rather than thrown.
        /// </summary>
        private void getReplicationStatus(int iFileID, int iServerID, ref int iStatus, ref String rsErr)
        {
            String[] saSQL = null;
            int[] iaEffected = null;
            DataSet oDataSet = null;
            try
            {
                iStatus = (int)ReplicationStatus.Raised;
                saSQL = new string[1];
                iaEffected = new int[1];
                oDataSet = new DataSet();
                saSQL[0] = "*, SELECT ISNULL(STATUS,0) AS STATUS FROM FILE_REPLICA WHERE FILE_ID=" + iFileID.ToString() + " AND SERVER_ID=" + iServerID.ToString();
                if (GetData(saSQL, ref oDataSet, ref rsErr) < 1)
                    throw new Exception(rsErr);
                if (oDataSet != null && oDataSet.Tables.Count > 0 && oDataSet.Tables[0].Rows.Count > 0)
                    Int32.TryParse(oDataSet.Tables[0].Rows[0]["STATUS"].ToString(), out iStatus);
            }
            catch (Exception Ex)
            {
                rsErr = Ex.Message;
            }
            finally
            {
                saSQL = null;
                iaEffected = null;
                oDataSet = null;
            }
        }

        /// <summary>
        /// Writes only the STATUS column for one file and server pair; the return value of
        /// ExecuteSQL is not checked, so a failed update shows only through rsErr.
        /// </summary>
        private void UpdateReplicationStatus(int iFileID, int iServerID, int iStatus, ref String rsErr)
        {
            String[] saSQL = null;
            int[] iaEffected = null;
            try
            {
                saSQL = new string[1];
                iaEffected = new int[1];
                saSQL[0] = "UPDATE FILE_REPLICA SET STATUS=" + iStatus.ToString() + " WHERE FILE_ID=" + iFileID.ToString() + " AND SERVER_ID=" + iServerID.ToString();
                ExecuteSQL(saSQL, ref iaEffected, ref rsErr);
            }
            catch (Exception Ex)
            {
                rsErr = Ex.Message;
            }
            finally
            {
                saSQL = null;
                iaEffected = null;
            }
        }

        /// <summary>
        /// Handle Replication Delete Requests
        /// </summary>
        public int HandleReplicationDeleteRequests(ref string sLogData, ref string rsErr)
        {
            // The native server ID decides which delete requests this scheduler instance handles.
            Nucleus_GateWay oNucleus_GateWay = new Nucleus_GateWay();
            int iNativeServerID = oNucleus_GateWay.GetNativeServerID();
            String[] saSQL = new String[1];
            int[] iaEffected = new int[1];
            DataSet oDataSet = new DataSet();
            int iFileID = -1;
            int iServerID = -1;
            int iServerType = -1;
            string sVaultPath = string.Empty;
            string sServerURL = string.Empty;
            string sRowErr = string.Empty;
            try
            {
                // Requests are taken for the native server itself and for enabled type-2 servers
                // whose parent is the native server; both must allow replication.
                saSQL[0] = string.Format("*,SELECT FRDR.FILE_ID,FRDR.SERVER_ID,FRDR.VAULT_PATH,SM.SERVER_URL,SM.SERVER_TYPE FROM FILE_REPLICA_DEL_REQUEST FRDR\r\n                             INNER JOIN SERVER_MST SM ON SM.SERVER_ID = FRDR.SERVER_ID \r\n                             WHERE (FRDR.SERVER_ID = {0} OR (SM.PARENT_SERVER_ID = {0} AND SM.SERVER_TYPE = 2)) AND SM.DISABLED = 0 AND SM.ALLOW_REPLICATION = 1", iNativeServerID);
                // Unlike the file handler, a failed read is thrown, and the outer catch turns it
                // into -1 with the message in rsErr.
                if (GetData(saSQL, ref oDataSet, ref rsErr) < 1)
                    throw new Exception(rsErr);

                if ((oDataSet == null) || (oDataSet.Tables.Count == 0) ||
                    (oDataSet.Tables[0].Rows.Count == 0))
                {
                    return 1;
                }

                for (int iIndex = 0; iIndex < oDataSet.Tables[0].Rows.Count; iIndex++)
                {
                    try
                    {
                        iServerID = -1;
                        sVaultPath = String.Empty;
                        sServerURL = String.Empty; sRowErr = String.Empty;

                        sServerURL = oDataSet.Tables[0].Rows[iIndex]["SERVER_URL"].ToString();
                        // TryParse writes 0 when a value cannot be parsed, so a bad ID becomes 0
                        // rather than the previous row's value.
                        Int32.TryParse(oDataSet.Tables[0].Rows[iIndex]["SERVER_ID"].ToString(), out iServerID);
                        Int32.TryParse(oDataSet.Tables[0].Rows[iIndex]["FILE_ID"].ToString(), out iFileID);
                        Int32.TryParse(oDataSet.Tables[0].Rows[iIndex]["SERVER_TYPE"].ToString(), out iServerType);
                        sVaultPath = oDataSet.Tables[0].Rows[iIndex]["VAULT_PATH"].ToString();

                        // With an empty vault path there is no DeleteFile call and the request row
                        // is deleted directly; if DeleteFile returns less than 1 the request is
                        // kept for a later run.
                        if (sVaultPath.Length > 0)
                            if (DeleteFile(iServerID, iServerType, sServerURL, sVaultPath, ref sRowErr) < 1)
                            {
                                sLogData = sLogData + sRowErr + Environment.NewLine;
                                continue;
                            }

                        // Matching on FILE_ID and SERVER_ID removes every request for that pair,
                        // including duplicates.
                        saSQL[0] = "DELETE FROM FILE_REPLICA_DEL_REQUEST WHERE FILE_ID = " + iFileID.ToString() + " AND SERVER_ID = " + iServerID.ToString();

                        if (ExecuteSQL(saSQL, ref iaEffected, ref sRowErr) < 1)
                        {
                            sLogData = sLogData + sRowErr + Environment.NewLine;
                            continue;
                        }
                    }
                    catch (Exception oEx)
                    {
                        sLogData = sLogData + oEx.Message + Environment.NewLine;
                    }
                }

                // Returns 1 even when single rows failed; those failures appear only in sLogData.
                return 1;
            }
            catch (Exception err)
            {
                rsErr = err.Message;
                return -1;
            }
            finally
            {
                oNucleus_GateWay = null; saSQL = null; oDataSet = null; sVaultPath = String.Empty; sRowErr = String.Empty; sServerURL = String.Empty;
            }
        }

        /// <summary>
        /// Holds the display labels of configuration entries as string constants.
        /// </summary>
        private static class ConfigFileFields
        {
            public const string FileTransportMode = "File Transport Mode";
            public const string NativeDBConnectString = "Native DB Connect String";
            public const string FrequencyOfScheduler = "Frequency of Scheduler";
            public const string TimeOutNormalUser = "Time out Normal User";
            public const string TimeOutVIPUser = "Time out VIP User";
            public const string AuxiliaryServerURL = "Auxiliary Server URL";
            public const string ProxyURL = "Proxy URL";
            public const string ProxyUserName = "Proxy User Name";
            public const string ProxyPassword = "Proxy Password";
        }

        public enum DatabaseType { SQLServer, Oracle };
    }
}
