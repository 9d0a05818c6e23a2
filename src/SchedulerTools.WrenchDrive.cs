/*
 * Runs two scheduler jobs against the native database. The first reads pending rows from
 * WRENCH_DRIVE_AFFECTIVITY, works out which Windows users should gain or lose rights on which
 * folders, passes the whole batch to the gateway's ApplyWindowsSecurity, and then marks finished
 * queue rows with STATUS 1. The second runs while the server's DOC_DIRTY flag is 1: it writes
 * every checked-out VAULT_TYPE 1 file to Checkout.xml under the native share's TEMP folder and
 * then clears the flag. Both jobs send every query through the local GetData and ExecuteSQL
 * wrappers, which reduce the shared tools' results to 1 or -1 and put any error text in sErr.
 * Drive paths are converted in opposite directions: the security job turns the drive letter into
 * the network share, and the checkout job turns the share back into the letter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Shared;

namespace VelvaTro
{
    /// <summary>
    /// Scheduler helpers that apply queued Windows folder security and write the checkout XML.
    /// GetData and ExecuteSQL wrap oTools calls against its Native connection, so oTools must be
    /// set before any method is called.
    /// </summary>
    public partial class SchedulerTools
    {

        /// <summary>
        /// This public function applies windows security to pending document/order/workspace/genealogy folders of the native server
        /// For documents it calls the function ManageWrenchDriveDocument
        /// </summary>
        /// <returns>int</returns>
        public int UpdateWrenchDriveSecurity(ref string sErr)
        {
            // sCommand is replaced by a fresh one-element array before most queries, and GetData
            // receives the whole array, so each call passes exactly the one statement placed in
            // slot 0.
            string[] sCommand = new string[1];
            string sWrenchDriveLetter = string.Empty;
            string sWrenchDriveNetworkPath = string.Empty;
            string sWindowsUserName = string.Empty;
            string sAbsoluteWindowFullPath = string.Empty;
            string sActualFilePath = string.Empty;
            string sDomainName = string.Empty;
            string[] sSQLs = null;
            // nStatus needs at least one slot because ExecuteSQL writes rsStatus[0] on a normal
            // return; this method never reads the value afterwards.
            int[] nStatus = new int[1];
            // lstWSID collects the WS_ID of every visited queue row, in loop order, and later
            // drives the batch of status updates; its index i lines up with sSQLs[i].
            List<int> lstWSID = new List<int>();

            DataSet dsSecurityQueue = null;
            DataSet dsNativeServerInfo = null;
            DataSet dsLogInDetails = null;
            DataSet dsFinalInfoSecurity = null;
            // dsWrenchSecurityInput gathers the folder rows of all queue rows. It stays null when
            // no row produced folders, and then the apply step is skipped entirely.
            DataSet dsWrenchSecurityInput = null;
            // dsResultInfo receives the gateway's input layout. After ApplyWindowsSecurity it is
            // read back for the _PROCESS_STATUS_ of each directory row.
            DataSet dsResultInfo = null;
            DataSet dsVault = null;
            DataRow[] DRows = null;
            DataRow dr = null;
            int nObjectID = -1;
            int nObject_type = -1;
            int nOperationId = -1;
            int nNativeServerID = -1;
            int nLoginID = -1;
            int nFileID = -1;
            int nVaultType = -1;
            int nWS_ID = -1;
            // iReturn is reused for every GetData call inside the loop, but the branches decide
            // from dataset contents, not from it, and its final value is forced to 1 or -1 further
            // down.
            int iReturn = -1;
            // There is no catch block: any exception from a query, the gateway or a DataTable
            // operation leaves the method and reaches the caller, after only the finally step has
            // run.
            try
            {
                dsSecurityQueue = new DataSet();
                //to get list of object , which requires applying windows security
                sCommand = new string[1];
                // Every command passed to GetData here carries the "*," prefix ahead of the
                // SELECT. Only queue rows with STATUS 0 are read, and SYS_CONFIG limits them to
                // servers listed as native there.
                sCommand[0] = "*,SELECT WDS.WS_ID,WDS.OBJECT_ID,WDS.OBJECT_TYPE,WDSS.SERVER_ID,WDS.OPERATION_ID,                                        WDS.ORDER_ID,WDS.LOGIN_ID                                         FROM WRENCH_DRIVE_AFFECTIVITY WDS                                        INNER JOIN WRENCH_DRIVE_AFFECTIVITY_STATUS WDSS ON WDS.WS_ID = WDSS.WS_ID                                         INNER JOIN SYS_CONFIG SC ON SC.NATIVE_SERVER_ID = WDSS.SERVER_ID                                         WHERE WDSS.STATUS= 0";
                // The queue is read before the native server id is known, so a failed read and a
                // missing server id end the same way in the test below.
                iReturn = GetData(sCommand, ref dsSecurityQueue, ref sErr);
                var oGateway = new Nucleus_GateWay();
                // This id identifies the server the scheduler runs on. It filters the queue rows,
                // selects the SERVER_MST row, and is written into every SERVER_ID column and
                // status update.
                int nServerID = oGateway.GetNativeServerID();
                if (iReturn == 1 && nServerID > 0)
                {
                    // An empty queue skips all work, yet the method still returns 1.
                    if (dsSecurityQueue != null && dsSecurityQueue.Tables.Count > 0 && dsSecurityQueue.Tables[0].Rows.Count > 0)
                    {
                        dsNativeServerInfo = new DataSet();
                        sCommand = new string[1];
                        // The server row is accepted only when it is enabled and has both a shared
                        // path and a drive letter, so both values used by the path rewrite are
                        // non-empty whenever folder rows are gathered.
                        sCommand[0] = string.Format(@"*,SELECT SERVER_ID,WRENCH_DRIVE_SHARED_PATH,WRENCH_DRIVE_LETTER FROM SERVER_MST WHERE DISABLED = 0
                                                AND SERVER_ID = {0} AND ISNULL(WRENCH_DRIVE_SHARED_PATH, '') <> '' AND 
                                                ISNULL(WRENCH_DRIVE_LETTER, '') <> ''", nServerID);
                        // If this query fails or returns no row, the loop never runs and
                        // dsWrenchSecurityInput stays null. The method then returns 1 and every
                        // queue row stays at STATUS 0.
                        if (GetData(sCommand, ref dsNativeServerInfo, ref sErr) == 1)
                        {
                            if (dsNativeServerInfo != null && dsNativeServerInfo.Tables.Count > 0 && dsNativeServerInfo.Tables[0].Rows.Count > 0)
                            {
                                // The letter and the share are both taken from the first returned
                                // row.
                                sWrenchDriveLetter = dsNativeServerInfo.Tables[0].Rows[0]["WRENCH_DRIVE_LETTER"].ToString();
                                // A bare letter such as "W" becomes "W:", so it can match the
                                // start of stored folder paths. An empty value or one that already
                                // has a colon is left as is.
                                if (!sWrenchDriveLetter.Contains(":") && sWrenchDriveLetter.Length > 0)
                                {
                                    sWrenchDriveLetter = sWrenchDriveLetter + ":";
                                }
                                // The share text is what replaces the drive letter when folder
                                // paths are turned into share paths for the apply step.
                                sWrenchDriveNetworkPath = dsNativeServerInfo.Tables[0].Rows[0]["WRENCH_DRIVE_SHARED_PATH"].ToString();
                                // Only queue rows for this machine's native server are processed,
                                // even though the query can return rows for other servers.
                                DRows = dsSecurityQueue.Tables[0].Select("SERVER_ID = " + nServerID.ToString());
                                if (DRows.Length > 0)
                                {
                                    // Each iteration handles one queue row. A continue moves on to
                                    // the next row before anything is merged into the batch.
                                    for (int i = 0; i < DRows.Length; i++)
                                    {
                                        // int.TryParse writes 0 to the out variable when the text
                                        // is not a number, so a null or malformed column becomes 0
                                        // rather than keeping the previous row's value.
                                        int.TryParse(DRows[i]["OBJECT_ID"].ToString(), out nObjectID);
                                        int.TryParse(DRows[i]["OBJECT_TYPE"].ToString(), out nObject_type);
                                        // In the branches below, OPERATION_ID 1 is a grant and 2 a
                                        // removal; workspaces also treat 3 as a grant. Any other
                                        // value runs no folder query for that row.
                                        int.TryParse(DRows[i]["OPERATION_ID"].ToString(), out nOperationId);
                                        int.TryParse(DRows[i]["LOGIN_ID"].ToString(), out nLoginID);
                                        int.TryParse(DRows[i]["WS_ID"].ToString(), out nWS_ID);
                                        // The WS_ID is recorded before any row is skipped, so
                                        // lstWSID also holds rows that found no user, no folder or
                                        // no file.
                                        lstWSID.Add(nWS_ID);
                                        // Single quotes are doubled because the domain name is
                                        // placed inside a quoted SQL literal below.
                                        sDomainName = Environment.UserDomainName.Replace("'", "''");
                                        // Document rows (type 0) need no Windows user. Every other
                                        // type is skipped when the login has no Windows account
                                        // for this domain.
                                        if (nObject_type != 0)
                                        {
                                            // This lookup decides only whether the row goes on:
                                            // when the login has no Windows account in this
                                            // domain, the row is skipped before any folder query
                                            // runs.
                                            dsLogInDetails = new DataSet();
                                            sCommand = new string[1];
                                            sCommand[0] = string.Format(@"*,SELECT UAD.WINDOWS_USER_NAME FROM USER_MSTR UM 
                                                                    INNER JOIN USER_AUTHENTICATION_DETAILS UAD ON UM.LOGIN_NAME = UAD.LOGIN_NAME 
                                                                    WHERE UAD.DOMAIN_MACID = '" + sDomainName + "' AND UM.LOGIN_ID = " + nLoginID.ToString());
                                            // Skipping depends on the returned rows, not on
                                            // iReturn, so a failed query and an empty result are
                                            // both skipped.
                                            iReturn = GetData(sCommand, ref dsLogInDetails, ref sErr);
                                            if (dsLogInDetails != null && dsLogInDetails.Tables.Count > 0 && dsLogInDetails.Tables[0].Rows.Count > 0)
                                            {
                                                sWindowsUserName = dsLogInDetails.Tables[0].Rows[0]["WINDOWS_USER_NAME"].ToString();
                                            }
                                            else
                                                continue;
                                        }
                                        // The object type picks the branch: 5 is an order, 0 a
                                        // document file, 20 a workspace and 10 a genealogy node.
                                        // Other types run no new folder query.
                                        if (nObject_type == 5)      //to apply security to Order Folder
                                        {
                                            if (nOperationId == 1)  //to give write permission or rename permission
                                            {
                                                // For an order grant, the two halves of the UNION
                                                // return the order's static path and every logged
                                                // folder path of that order. Each is paired with the
                                                // user's Windows name, SECURITY 0, this queue row's
                                                // WS_ID and this server's id, and requires the user
                                                // to be listed in ORDER_RESOURCES for the order.
                                                dsFinalInfoSecurity = new DataSet();
                                                sCommand = new string[1];
                                                sCommand[0] = string.Format(@"*,SELECT UAD.WINDOWS_USER_NAME,WDPS.STATIC_PATH AS FOLDER_PATH,0 AS SECURITY,{3} AS WS_ID,{4} AS SERVER_ID 
                                                                                FROM USER_MSTR UM 
                                                                                INNER JOIN USER_AUTHENTICATION_DETAILS UAD ON UM.LOGIN_NAME = UAD.LOGIN_NAME
                                                                                INNER JOIN ORDER_RESOURCES ORES ON ORES.LOGIN_NAME = UM.LOGIN_NAME
                                                                                INNER JOIN WRENCH_DRIVE_PATH_STATIC WDPS ON ORES.ORDER_ID = WDPS.ORDER_ID
                                                                                WHERE ISNULL(WDPS.ORDER_ID,0) > 0 AND ORES.ORDER_ID = {0} AND UM.LOGIN_ID = {1}
                                                                                AND ISNULL(WDPS.STATIC_PATH,'') <> '' AND UAD.DOMAIN_MACID = '{2}'
                                                                                UNION
                                                                                SELECT UAD.WINDOWS_USER_NAME,WDPL.FOLDER_PATH AS FOLDER_PATH,0 AS SECURITY,{3} AS WS_ID,{4} AS SERVER_ID 
                                                                                FROM USER_MSTR UM 
                                                                                INNER JOIN USER_AUTHENTICATION_DETAILS UAD ON UM.LOGIN_NAME = UAD.LOGIN_NAME
                                                                                INNER JOIN ORDER_RESOURCES ORES ON ORES.LOGIN_NAME = UM.LOGIN_NAME
                                                                                INNER JOIN WRENCH_DRIVE_PATH_LOG WDPL ON WDPL.ORDER_ID = ORES.ORDER_ID
                                                                                WHERE ISNULL(WDPL.ORDER_ID,0) > 0 AND ORES.ORDER_ID = {0} AND UM.LOGIN_ID = {1}
                                                                                AND ISNULL(WDPL.FOLDER_PATH,'') <> '' AND UAD.DOMAIN_MACID = '{2}'"
                                                                                , nObjectID, nLoginID, sDomainName,nWS_ID,nServerID);
                                                // An order the user is not assigned to, or one with
                                                // no non-empty paths, returns no rows, and the queue
                                                // row is skipped.
                                                iReturn = GetData(sCommand, ref dsFinalInfoSecurity, ref sErr);
                                                if (dsFinalInfoSecurity == null || dsFinalInfoSecurity.Tables.Count < 1 || dsFinalInfoSecurity.Tables[0].Rows.Count < 1)
                                                    continue;
                                            }
                                            else if (nOperationId == 2)     //to remove write permission or rename permission
                                            {
                                                // The removal query returns only the order's static
                                                // path, marked SECURITY 1. The CROSS JOIN pairs the
                                                // user with that path without checking
                                                // ORDER_RESOURCES.
                                                sCommand[0] = string.Format(@"*,SELECT UAD.WINDOWS_USER_NAME,WDPS.STATIC_PATH AS FOLDER_PATH,1 AS SECURITY,{3} AS WS_ID,{4} AS SERVER_ID   
                                                                                FROM USER_MSTR UM 
                                                                                INNER JOIN USER_AUTHENTICATION_DETAILS UAD ON UM.LOGIN_NAME = UAD.LOGIN_NAME
                                                                                CROSS JOIN WRENCH_DRIVE_PATH_STATIC WDPS 
                                                                                WHERE ISNULL(WDPS.ORDER_ID,0) > 0 AND WDPS.ORDER_ID = {0} AND UM.LOGIN_ID = {1}
                                                                                AND ISNULL(WDPS.STATIC_PATH,'') <> '' AND UAD.DOMAIN_MACID = '{2}'", nObjectID, nLoginID, sDomainName,nWS_ID,nServerID);
                                                iReturn = GetData(sCommand, ref dsFinalInfoSecurity, ref sErr);
                                                if (dsFinalInfoSecurity == null || dsFinalInfoSecurity.Tables.Count < 1 || dsFinalInfoSecurity.Tables[0].Rows.Count < 1)
                                                    continue;
                                            }
                                        }
                                        else if (nObject_type == 0)     //to apply security to document file
                                        {
                                            dsVault = new DataSet();
                                            sCommand = new string[1];
                                            sCommand[0] = string.Format(@"*,SELECT FI.FILE_ID,FI.VAULT_PATH,FI.VAULT_TYPE,FI.SOURCE_LOCATION FROM DOC_INFO DI
                                                                        INNER JOIN FILE_INDEX FI ON FI.FILE_ID = DI.FILE_ID	WHERE DI.IDOC_ID ={0}", nObjectID);
                                            // Only the first FILE_INDEX row returned for the
                                            // document is used, even if the join yields several.
                                            iReturn = GetData(sCommand, ref dsVault, ref sErr);

                                            if (dsVault != null && dsVault.Tables.Count > 0 && dsVault.Tables[0].Rows.Count > 0)
                                            {
                                                // A VAULT_TYPE that does not parse becomes 0, so the
                                                // document is not handled.
                                                int.TryParse(dsVault.Tables[0].Rows[0]["VAULT_TYPE"].ToString(), out nVaultType);

                                                // Only VAULT_TYPE 1 files are handled. Other vault
                                                // types leave their queue row at STATUS 0.
                                                if (nVaultType == 1)
                                                {
                                                    int.TryParse(dsVault.Tables[0].Rows[0]["FILE_ID"].ToString(), out nFileID);
                                                    if (nFileID > 0)
                                                    {
                                                        // VAULT_PATH is the stored location.
                                                        // GetWrenchDrivePath fills sActualFilePath with the
                                                        // drive path of the same file, and the static
                                                        // string.Equals below compares the two ordinally and
                                                        // case-sensitively.
                                                        sAbsoluteWindowFullPath = dsVault.Tables[0].Rows[0]["VAULT_PATH"].ToString();
                                                        oGateway = new Nucleus_GateWay();
                                                        // Any gateway result other than Success leaves the
                                                        // queue row at STATUS 0.
                                                        if (oGateway.GetWrenchDrivePath(nFileID, ref sActualFilePath, ref sErr) == NucleusEnumerators.ReturnCode_Nucleus.Success)
                                                        {
                                                            // A document is handled only when both paths are
                                                            // known and the vault path differs from the drive
                                                            // path. Its queue row is marked done right here,
                                                            // apart from the batch update at the end.
                                                            if (sActualFilePath.Length > 0 && sAbsoluteWindowFullPath.Length > 0 && (!(string.Equals(sAbsoluteWindowFullPath, sActualFilePath))))
                                                            {
                                                                oGateway = new Nucleus_GateWay();
                                                                // ManageWrenchDriveDocument must return 1 for the
                                                                // row to be marked. Any other result leaves STATUS
                                                                // 0, and the queue query reads the row again on a
                                                                // later run.
                                                                if (oGateway.ManageWrenchDriveDocument(nFileID, ref sErr) == 1)
                                                                {
                                                                    sSQLs = new string[1];
                                                                    // The update is keyed by both WS_ID and this
                                                                    // server's id, so status rows for the same queue
                                                                    // entry on other servers are untouched.
                                                                    sSQLs[0] = "UPDATE WRENCH_DRIVE_AFFECTIVITY_STATUS SET STATUS = 1 WHERE WS_ID = " + nWS_ID.ToString() + " AND SERVER_ID = " + nServerID.ToString();
                                                                    // The result of this update is not checked, and
                                                                    // nStatus and sErr are overwritten by later calls.
                                                                    ExecuteSQL(sSQLs, ref nStatus, ref sErr);
                                                                }
                                                            }
                                                        }                                                        
                                                    }                                                    
                                                }
                                            }
                                        }
                                        else if (nObject_type == 20)    //for Workspace
                                        {
                                            // Operation 3 is treated the same as operation 1 for
                                            // workspaces.
                                            if (nOperationId == 1 || nOperationId == 3)  //to give write permission or rename permission
                                            {
                                                dsFinalInfoSecurity = new DataSet();
                                                sCommand = new string[1];
                                                // Workspace grants are not filtered by OBJECT_ID.
                                                // They cover every static and logged folder whose
                                                // GENO_KEY belongs to a group of this login with
                                                // CAN_VIEW_WORK_IN_PROGRESS set to 1.
                                                sCommand[0] = string.Format(@"*,SELECT UAD.WINDOWS_USER_NAME,WDPS.STATIC_PATH AS FOLDER_PATH,0 AS SECURITY,{2} AS WS_ID,{3} AS SERVER_ID 
                                                                            FROM USER_MSTR UM INNER JOIN USERS_IN_GROUP UIG ON UIG.LOGIN_NAME = UM.LOGIN_NAME
                                                                            INNER JOIN SEC_GENEALOGY_USER_GRP SGU ON SGU.USER_GROUP_ID = UIG.GROUP_CODE
                                                                            INNER JOIN USER_AUTHENTICATION_DETAILS UAD ON UAD.LOGIN_NAME = UM.LOGIN_NAME
                                                                            INNER JOIN WRENCH_DRIVE_PATH_STATIC WDPS ON SGU.GENO_KEY = WDPS.GENO_KEY
                                                                            WHERE  UM.LOGIN_ID = {0} AND  SGU.CAN_VIEW_WORK_IN_PROGRESS = 1 
                                                                            AND ISNULL(WDPS.STATIC_PATH,'') <> ''  AND UAD.DOMAIN_MACID = '{1}'
                                                                            UNION
                                                                            SELECT UAD.WINDOWS_USER_NAME,WDPL.FOLDER_PATH AS FOLDER_PATH,0 AS SECURITY,{2} AS WS_ID,{3} AS SERVER_ID 
                                                                            FROM USER_MSTR UM INNER JOIN USERS_IN_GROUP UIG ON UIG.LOGIN_NAME = UM.LOGIN_NAME
                                                                            INNER JOIN SEC_GENEALOGY_USER_GRP SGU ON SGU.USER_GROUP_ID = UIG.GROUP_CODE
                                                                            INNER JOIN USER_AUTHENTICATION_DETAILS UAD ON UAD.LOGIN_NAME = UM.LOGIN_NAME
                                                                            INNER JOIN WRENCH_DRIVE_PATH_LOG WDPL ON SGU.GENO_KEY = WDPL.GENO_KEY
                                                                            WHERE  UM.LOGIN_ID = {0} AND  SGU.CAN_VIEW_WORK_IN_PROGRESS = 1 
                                                                            AND ISNULL(WDPL.FOLDER_PATH,'') <> '' AND UAD.DOMAIN_MACID = '{1}'"
                                                                            , nLoginID, sDomainName,nWS_ID,nServerID);
                                                // A login with no qualifying group folders skips the
                                                // row. It stays out of the batch and unmarked.
                                                iReturn = GetData(sCommand, ref dsFinalInfoSecurity, ref sErr);
                                                if (dsFinalInfoSecurity == null || dsFinalInfoSecurity.Tables.Count < 1 || dsFinalInfoSecurity.Tables[0].Rows.Count < 1)
                                                    continue;
                                            }
                                            else if (nOperationId == 2)     //to remove write permission or rename permission
                                            {
                                                dsFinalInfoSecurity = new DataSet();
                                                sCommand = new string[1];
                                                // The removal mirrors the grant with
                                                // CAN_VIEW_WORK_IN_PROGRESS <> 1 and SECURITY 1. A
                                                // NULL flag fails both = 1 and <> 1 in SQL, so
                                                // groups with a NULL flag appear in neither query.
                                                sCommand[0] = string.Format(@"*,SELECT UAD.WINDOWS_USER_NAME,WDPS.STATIC_PATH AS FOLDER_PATH,1 AS SECURITY,{2} AS WS_ID,{3} AS SERVER_ID  
                                                                            FROM USER_MSTR UM INNER JOIN USERS_IN_GROUP UIG ON UIG.LOGIN_NAME = UM.LOGIN_NAME
                                                                            INNER JOIN SEC_GENEALOGY_USER_GRP SGU ON SGU.USER_GROUP_ID = UIG.GROUP_CODE
                                                                            INNER JOIN USER_AUTHENTICATION_DETAILS UAD ON UAD.LOGIN_NAME = UM.LOGIN_NAME
                                                                            INNER JOIN WRENCH_DRIVE_PATH_STATIC WDPS ON SGU.GENO_KEY = WDPS.GENO_KEY
                                                                            WHERE  UM.LOGIN_ID = {0} AND  SGU.CAN_VIEW_WORK_IN_PROGRESS <> 1 
                                                                            AND ISNULL(WDPS.STATIC_PATH,'') <> ''  AND UAD.DOMAIN_MACID = '{1}'
                                                                            UNION
                                                                            SELECT UAD.WINDOWS_USER_NAME,WDPL.FOLDER_PATH AS FOLDER_PATH,1 AS SECURITY,{2} AS WS_ID,{3} AS SERVER_ID  
                                                                            FROM USER_MSTR UM INNER JOIN USERS_IN_GROUP UIG ON UIG.LOGIN_NAME = UM.LOGIN_NAME
                                                                            INNER JOIN SEC_GENEALOGY_USER_GRP SGU ON SGU.USER_GROUP_ID = UIG.GROUP_CODE
                                                                            INNER JOIN USER_AUTHENTICATION_DETAILS UAD ON UAD.LOGIN_NAME = UM.LOGIN_NAME
                                                                            INNER JOIN WRENCH_DRIVE_PATH_LOG WDPL ON SGU.GENO_KEY = WDPL.GENO_KEY
                                                                            WHERE  UM.LOGIN_ID = {0} AND  SGU.CAN_VIEW_WORK_IN_PROGRESS <> 1 
                                                                            AND ISNULL(WDPL.FOLDER_PATH,'') <> '' AND UAD.DOMAIN_MACID = '{1}'", nLoginID, sDomainName
                                                                            ,nWS_ID,nServerID);
                                                iReturn = GetData(sCommand, ref dsFinalInfoSecurity, ref sErr);
                                                if (dsFinalInfoSecurity == null || dsFinalInfoSecurity.Tables.Count < 1 || dsFinalInfoSecurity.Tables[0].Rows.Count < 1)
                                                    continue;
                                            }
                                        }
                                        else if (nObject_type == 10)    //for Genealogy
                                        {

                                            if (nOperationId == 1)  //to give write permission or rename permission
                                            {
                                                dsFinalInfoSecurity = new DataSet();
                                                sCommand = new string[1];
                                                // Genealogy queries use OBJECT_ID as the GENO_KEY
                                                // and read the user's own SEC_GENEALOGY_USER rights
                                                // rather than group rights. A grant needs the flag =
                                                // 1.
                                                sCommand[0] = string.Format(@"*,SELECT UAD.WINDOWS_USER_NAME,WDPS.STATIC_PATH AS FOLDER_PATH,0 AS SECURITY,{3} AS WS_ID,{4} AS SERVER_ID 
                                                                            FROM USER_MSTR UM 
                                                                            INNER JOIN USER_AUTHENTICATION_DETAILS UAD ON UM.LOGIN_NAME = UAD.LOGIN_NAME
                                                                            INNER JOIN SEC_GENEALOGY_USER SG ON SG.LOGIN_NAME = UM.LOGIN_NAME
                                                                            INNER JOIN WRENCH_DRIVE_PATH_STATIC WDPS ON SG.GENO_KEY = WDPS.GENO_KEY
                                                                            WHERE UM.LOGIN_ID = {0} AND ISNULL(WDPS.STATIC_PATH,'') <> '' AND UAD.DOMAIN_MACID = '{1}' 
                                                                            AND SG.GENO_KEY = {2} AND SG.CAN_VIEW_WORK_IN_PROGRESS = 1
                                                                            UNION
                                                                            SELECT UAD.WINDOWS_USER_NAME,WDPL.FOLDER_PATH AS FOLDER_PATH,0 AS SECURITY,{3} AS WS_ID,{4} AS SERVER_ID 
                                                                            FROM USER_MSTR UM 
                                                                            INNER JOIN USER_AUTHENTICATION_DETAILS UAD ON UM.LOGIN_NAME = UAD.LOGIN_NAME
                                                                            INNER JOIN SEC_GENEALOGY_USER SG ON SG.LOGIN_NAME = UM.LOGIN_NAME
                                                                            INNER JOIN WRENCH_DRIVE_PATH_LOG WDPL ON SG.GENO_KEY = WDPL.GENO_KEY
                                                                            WHERE UM.LOGIN_ID = {0} AND ISNULL(WDPL.FOLDER_PATH,'') <> '' AND UAD.DOMAIN_MACID = '{1}'
                                                                            AND SG.GENO_KEY = {2} AND SG.CAN_VIEW_WORK_IN_PROGRESS = 1", nLoginID, sDomainName, nObjectID,nWS_ID,nServerID);
                                                iReturn = GetData(sCommand, ref dsFinalInfoSecurity, ref sErr);
                                                if (dsFinalInfoSecurity == null || dsFinalInfoSecurity.Tables.Count < 1 || dsFinalInfoSecurity.Tables[0].Rows.Count < 1)
                                                    continue;
                                            }
                                            else if (nOperationId == 2)     //to remove write permission or rename permission
                                            {
                                                dsFinalInfoSecurity = new DataSet();
                                                sCommand = new string[1];
                                                // This has the same shape as the grant, with
                                                // SECURITY 1 and the flag tested <> 1. A user with
                                                // no SEC_GENEALOGY_USER row for this key gets no
                                                // rows, and the queue row is skipped.
                                                sCommand[0] = string.Format(@"*,SELECT UAD.WINDOWS_USER_NAME,WDPS.STATIC_PATH AS FOLDER_PATH,1 AS SECURITY,{3} AS WS_ID,{4} AS SERVER_ID
                                                                            FROM USER_MSTR UM 
                                                                            INNER JOIN USER_AUTHENTICATION_DETAILS UAD ON UM.LOGIN_NAME = UAD.LOGIN_NAME
                                                                            INNER JOIN SEC_GENEALOGY_USER SG ON SG.LOGIN_NAME = UM.LOGIN_NAME
                                                                            INNER JOIN WRENCH_DRIVE_PATH_STATIC WDPS ON SG.GENO_KEY = WDPS.GENO_KEY
                                                                            WHERE UM.LOGIN_ID = {0} AND ISNULL(WDPS.STATIC_PATH,'') <> '' AND UAD.DOMAIN_MACID = '{1}' 
                                                                            AND SG.GENO_KEY = {2} AND SG.CAN_VIEW_WORK_IN_PROGRESS <> 1 
                                                                            UNION
                                                                            SELECT UAD.WINDOWS_USER_NAME,WDPL.FOLDER_PATH AS FOLDER_PATH,1 AS SECURITY,{3} AS WS_ID,{4} AS SERVER_ID
                                                                            FROM USER_MSTR UM 
                                                                            INNER JOIN USER_AUTHENTICATION_DETAILS UAD ON UM.LOGIN_NAME = UAD.LOGIN_NAME
                                                                            INNER JOIN SEC_GENEALOGY_USER SG ON SG.LOGIN_NAME = UM.LOGIN_NAME
                                                                            INNER JOIN WRENCH_DRIVE_PATH_LOG WDPL ON SG.GENO_KEY = WDPL.GENO_KEY
                                                                            WHERE UM.LOGIN_ID = {0} AND ISNULL(WDPL.FOLDER_PATH,'') <> '' AND UAD.DOMAIN_MACID = '{1}' 
                                                                            AND SG.GENO_KEY = {2} AND SG.CAN_VIEW_WORK_IN_PROGRESS <> 1 ", nLoginID, sDomainName, nObjectID,nWS_ID,nServerID);
                                                iReturn = GetData(sCommand, ref dsFinalInfoSecurity, ref sErr);
                                                if (dsFinalInfoSecurity == null || dsFinalInfoSecurity.Tables.Count < 1 || dsFinalInfoSecurity.Tables[0].Rows.Count < 1)
                                                    continue;
                                            }
                                        }
                                        // Folder rows from every queue row are merged into one
                                        // input set, so ApplyWindowsSecurity runs once per job.
                                        // The first result is copied and later ones are merged
                                        // into it.
                                        if (dsFinalInfoSecurity != null && dsFinalInfoSecurity.Tables.Count > 0 && dsFinalInfoSecurity.Tables[0].Rows.Count > 0)
                                        {
                                            // A copy is stored rather than a reference, so the
                                            // accumulated set is detached from the dataset that
                                            // GetData fills for a single row.
                                            if (dsWrenchSecurityInput == null || dsWrenchSecurityInput.Tables.Count < 1 || dsWrenchSecurityInput.Tables[0].Rows.Count < 1)
                                            {
                                                dsWrenchSecurityInput = dsFinalInfoSecurity.Copy();
                                            }
                                            else
                                            {
                                                // Rows from different queue rows keep their own
                                                // WS_ID and SECURITY columns, and that is how each
                                                // result is traced back after the apply.
                                                dsWrenchSecurityInput.Merge(dsFinalInfoSecurity);
                                            }
                                        }

                                    }
                                }

                            }
                        }
                        // The apply step runs only when at least one folder row was gathered.
                        // Otherwise the batch marks no queue row, and only documents updated
                        // inside the loop change status.
                        if (dsWrenchSecurityInput != null && dsWrenchSecurityInput.Tables.Count > 0 && dsWrenchSecurityInput.Tables[0].Rows.Count > 0)
                        {

                            oGateway = new Nucleus_GateWay();

                            // The gateway supplies the dataset layout. The code below expects
                            // INPUT_DIRECTORY and INPUT_USER_SECURITY tables, each with a
                            // PROCESS_ID column.
                            oGateway.GetSchemaApplyWindowsSecurity(ref dsResultInfo, ref sErr);

                            // WS_ID and SERVER_ID are added to the gateway schema so each
                            // directory row can be traced back to its queue entry after the apply.
                            if (!dsResultInfo.Tables["INPUT_DIRECTORY"].Columns.Contains("WS_ID"))
                            {
                                // Columns are added only when missing, so a layout that already
                                // has them is used unchanged. Both are int and receive the
                                // constant values that the folder queries selected.
                                dsResultInfo.Tables["INPUT_DIRECTORY"].Columns.Add("WS_ID", typeof(int));
                            }
                            if (!dsResultInfo.Tables["INPUT_DIRECTORY"].Columns.Contains("SERVER_ID"))
                            {
                                dsResultInfo.Tables["INPUT_DIRECTORY"].Columns.Add("SERVER_ID", typeof(int));
                            }
                            // Each gathered row becomes one directory row and one user row sharing
                            // a PROCESS_ID, so a folder listed for two users appears as two
                            // separate directory rows.
                            for (int i = 0; i < dsWrenchSecurityInput.Tables[0].Rows.Count; i++)
                            {
                                dr = dsResultInfo.Tables["INPUT_DIRECTORY"].NewRow();
                                // PROCESS_ID pairs each directory row with its user row in
                                // INPUT_USER_SECURITY. Numbering starts at 1, so the first row
                                // gets 1, the second 2, and so on.
                                dr["PROCESS_ID"] = i + 1;
                                sAbsoluteWindowFullPath = dsWrenchSecurityInput.Tables[0].Rows[i]["FOLDER_PATH"].ToString();
                                // Folder paths are stored with the drive letter and are rewritten
                                // to the share before security is applied. For example, with "W:"
                                // and "\\srv\share", "W:\Orders\12" becomes
                                // "\\srv\share\Orders\12".
                                if (sAbsoluteWindowFullPath.Contains(sWrenchDriveLetter))
                                {
                                    // string.Replace changes every occurrence of the letter text,
                                    // not only a leading one. The letter is non-empty here because
                                    // folder rows are gathered only after a server row with a
                                    // letter was found.
                                    sAbsoluteWindowFullPath = sAbsoluteWindowFullPath.Replace(sWrenchDriveLetter,sWrenchDriveNetworkPath);
                                }
                                dr["DIRECTORY_PATH"] = sAbsoluteWindowFullPath;
                                // WS_ID and SERVER_ID come from the constant columns selected by
                                // the folder queries, so they equal the queue row's WS_ID and this
                                // server's id.
                                dr["WS_ID"] = dsWrenchSecurityInput.Tables[0].Rows[i]["WS_ID"];
                                dr["SERVER_ID"] = dsWrenchSecurityInput.Tables[0].Rows[i]["SERVER_ID"];
                                dsResultInfo.Tables["INPUT_DIRECTORY"].Rows.Add(dr);

                                dr = dsResultInfo.Tables["INPUT_USER_SECURITY"].NewRow();
                                dr["PROCESS_ID"] = i + 1;
                                dr["WINDOWS_USER_NAME"] = dsWrenchSecurityInput.Tables[0].Rows[i]["WINDOWS_USER_NAME"].ToString();
                                // SECURITY 0 is a grant, sent as WINDOWS_RIGHT 1 with ACCESS_TYPE
                                // 0. Any other value is a removal, sent as WINDOWS_RIGHT 0 with
                                // ACCESS_TYPE 1.
                                if (dsWrenchSecurityInput.Tables[0].Rows[i]["SECURITY"].ToString().Trim() == "0")
                                {
                                    dr["WINDOWS_RIGHT"] = 1;
                                    dr["ACCESS_TYPE"] = 0;
                                }
                                else
                                {
                                    dr["WINDOWS_RIGHT"] = 0;
                                    dr["ACCESS_TYPE"] = 1;
                                }
                                dsResultInfo.Tables["INPUT_USER_SECURITY"].Rows.Add(dr);
                            }

                            // ApplyWindowsSecurity is called only when the layout's first table
                            // holds rows. Its return value is not used; results are read from
                            // _PROCESS_STATUS_ on INPUT_DIRECTORY below.
                            if (dsResultInfo != null && dsResultInfo.Tables.Count > 0 && dsResultInfo.Tables[0].Rows.Count > 0)
                            {
                                oGateway.ApplyWindowsSecurity(ref dsResultInfo, ref sErr);
                            }

                            
                            if (lstWSID.Count > 0)
                            {
                                // The array length equals lstWSID.Count, one slot per visited
                                // queue row, in the same order.
                                sSQLs = new string[lstWSID.Count];
                                for (int i = 0; i < lstWSID.Count; i++)
                                {
                                    DRows = null;
                                    // A queue row is marked done when it has directory rows and
                                    // none of them reports _PROCESS_STATUS_ -1. Rows skipped above
                                    // have no directory row; their slots stay null in sSQLs.
                                    DRows = dsResultInfo.Tables["INPUT_DIRECTORY"].Select("WS_ID = " + lstWSID[i].ToString() + " AND _PROCESS_STATUS_ = -1");
                                    if (DRows.Length < 1)
                                    {
                                        // A status other than 1 or -1, or a NULL status, matches
                                        // neither Select, so such a row is not marked.
                                        DRows = dsResultInfo.Tables["INPUT_DIRECTORY"].Select("WS_ID = " + lstWSID[i].ToString() + " AND _PROCESS_STATUS_ = 1");
                                        // SERVER_ID is taken from the matched directory row, which
                                        // the folder query set to this server's id.
                                        if (DRows.Length > 0) sSQLs[i] = "UPDATE WRENCH_DRIVE_AFFECTIVITY_STATUS SET STATUS = 1 WHERE WS_ID = "+ DRows[0]["WS_ID"]?.ToString() + " AND SERVER_ID = "+DRows[0]["SERVER_ID"]?.ToString();
                                    }
                                }
                                // The batch is sent even when every slot is null. Its result is
                                // stored in iReturn but replaced by the fixed value set after this
                                // block.
                                iReturn = ExecuteSQL(sSQLs,ref nStatus,ref sErr);
                            }                            
                        }
                    }
                    // The job reports 1 whenever the queue query worked and a native server id
                    // exists, whatever happened to each row.
                    iReturn = 1;
                }
                else
                {
                    // A failed queue query or a server id of zero or less returns -1 before any
                    // work is done.
                    iReturn = -1;
                }

            }
            finally
            {
                sCommand = null;
            }
            // Only 1 or -1 can be returned here; an exception leaves before this line.
            return iReturn;
        }

        /// <summary>
        /// to create xml file of  specific server ispecific checkout files  , to be utilized by ODS
        /// </summary>
        public int ManageWrenchDriveCheckOutXml(ref string sErr)
        {
            string[] sCommand = new string[1];
            string sWrenchDriveLetter = string.Empty;
            string sWrenchDriveNetworkPath = string.Empty;
            string sWindowsUserName = string.Empty;
            string sActualFilePath = string.Empty;
            string sDomainName = string.Empty;
            string sOdsXmlPath = string.Empty;
            string sPathToWrite = string.Empty;

            DataSet dsOdsXml = null;
            DataSet dsNativeServer = null;
            DataSet dsCheckOut = null;
            DataSet dsServerObjects = null;
            DataRow[] DRows = null;
            DataRow dr = null;

            // nStatus stays null until just before the final update, where it gets the one slot
            // that ExecuteSQL writes.
            int[] nStatus = null;
            string[] sSQLs = null;
            int nNativeServerID = -1;
            int nServerID = -1;
            int nDocDirty = -1;
            // iReturn holds the last wrapper result. For example, if writing the file throws, the
            // catch returns the value of the checkout GetData that ran just before.
            int iReturn = -1;

            try
            {
                // The native server id keys both the dirty-flag read and the final update, and it
                // picks the share that receives the XML.
                var oGateway = new Nucleus_GateWay();
                nNativeServerID = oGateway.GetNativeServerID();
                dsServerObjects = new DataSet();
                sCommand = new string[1];
                sCommand[0] = string.Format("*,SELECT DOC_DIRTY FROM SERVER_OBJECT_DIRTY_STATUS WHERE SERVER_ID = {0}",nNativeServerID);
                // A failed read is not reported separately: the dataset check below treats it like
                // a missing row.
                iReturn = GetData(sCommand, ref dsServerObjects, ref sErr);
                if (dsServerObjects != null && dsServerObjects.Tables.Count > 0 && dsServerObjects.Tables[0].Rows.Count > 0)
                {
                    // A DOC_DIRTY that does not parse becomes 0 through TryParse, which also skips
                    // the rewrite.
                    int.TryParse(dsServerObjects.Tables[0].Rows[0]["DOC_DIRTY"].ToString(), out nDocDirty);
                }
                // The XML is rebuilt only while this server's DOC_DIRTY is 1. A missing row leaves
                // the value at -1, so nothing is written.
                if (nDocDirty == 1)
                {
                    dsNativeServer = new DataSet();
                    sCommand = new string[1];
                    // All enabled servers are loaded, not only the native one, since each
                    // checked-out file is rewritten with its own server's share and letter. Unlike
                    // the security job, rows with an empty path or letter are included and are
                    // filtered per file below.
                    sCommand[0] = string.Format("*,SELECT SERVER_ID,WRENCH_DRIVE_SHARED_PATH,WRENCH_DRIVE_LETTER FROM SERVER_MST WHERE DISABLED = 0");

                    iReturn = GetData(sCommand, ref dsNativeServer, ref sErr);
                    // When no enabled server exists, the method returns 1 without writing, and
                    // DOC_DIRTY stays set.
                    if (dsNativeServer == null || dsNativeServer.Tables.Count == 0 || dsNativeServer.Tables[0].Rows.Count == 0)
                    {
                        // Returning inside try still runs the finally block, which only clears
                        // locals.
                        iReturn = 1;
                        return iReturn;
                    }

                    dsCheckOut = new DataSet();
                    sCommand = new string[1];
                    // All checked-out files with VAULT_TYPE 1 are read, whichever server holds
                    // them. The file lists every server's checkouts.
                    sCommand[0] = string.Format(@"*,SELECT DI.IDOC_ID,FI.COUT_BY,FI.COUT_ON,FI.VAULT_PATH,FI.SERVER_ID FROM 
                                                DOC_INFO DI INNER JOIN FILE_INDEX FI ON DI.FILE_ID = FI.FILE_ID 
                                                WHERE FI.VAULT_TYPE = {0} AND FI.IS_CHECKEDOUT = 1",1);

                    // Each checked-out row becomes one XML record. If a table comes back with zero
                    // rows, an empty Checkout.xml is still written and DOC_DIRTY is cleared.
                    iReturn = GetData(sCommand, ref dsCheckOut, ref sErr);
                    if (dsCheckOut != null && dsCheckOut.Tables.Count > 0 && dsCheckOut.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsCheckOut.Tables[0].Rows.Count; i++)
                        {
                            sActualFilePath = dsCheckOut.Tables[0].Rows[i]["VAULT_PATH"].ToString();
                            // A SERVER_ID that does not parse becomes 0.
                            int.TryParse(dsCheckOut.Tables[0].Rows[i]["SERVER_ID"].ToString(), out nServerID);
                            // The filter uses DataTable expression syntax, with the id compared as
                            // a number.
                            DRows = dsNativeServer.Tables[0].Select("SERVER_ID = " + nServerID.ToString());
                            if (DRows.Length > 0)
                            {
                                sWrenchDriveNetworkPath = DRows[0]["WRENCH_DRIVE_SHARED_PATH"].ToString();
                                // The letter is reloaded from the server row for every file, so
                                // the colon appended below is added once per file and never builds
                                // up.
                                sWrenchDriveLetter = DRows[0]["WRENCH_DRIVE_LETTER"].ToString();
                                if (sWrenchDriveNetworkPath.Length > 0 && sWrenchDriveLetter.Length > 0)
                                {
                                    // This reverses the rewrite above: the share prefix is turned
                                    // back into the drive letter. For example, "\\srv\share\a.doc"
                                    // becomes "W:\a.doc". A colon is always appended here, so the
                                    // stored letter is expected without one.
                                    if (sActualFilePath.Contains(sWrenchDriveNetworkPath))
                                    {
                                        sWrenchDriveLetter = sWrenchDriveLetter + ":";
                                        // string.Replace swaps every occurrence of the share text.
                                        // Contains is ordinal and case-sensitive, so a path stored
                                        // with different letter case keeps its share prefix.
                                        sActualFilePath = sActualFilePath.Replace(sWrenchDriveNetworkPath, sWrenchDriveLetter);
                                    }
                                }
                                // Rows whose SERVER_ID matches no enabled server keep their stored
                                // vault path unchanged.
                                dsCheckOut.Tables[0].Rows[i]["VAULT_PATH"] = sActualFilePath;
                            }
                            // The path is cleared so the next row does not inherit it.
                            sActualFilePath = string.Empty;
                        }
                        // AcceptChanges clears the modified state left by the VAULT_PATH edits;
                        // the rewritten values stay.
                        dsCheckOut.AcceptChanges();
                    }
                    // Output rows are built from dsCheckOut after its paths are rewritten, so PATH
                    // holds the drive-letter form wherever a share matched.
                    dsOdsXml = CreateDataSetForOdsXml();
                    // dsCheckOut.Tables[0] is read here even when the check above found no rows.
                    // If GetData returned no table, this access throws and the catch reports the
                    // message.
                    for (int i = 0; i < dsCheckOut.Tables[0].Rows.Count; i++)
                    {
                        dr = dsOdsXml.Tables[0].NewRow();
                        dr["ISCHECKOUT"] = 1;
                        dr["CHECKOUTBY"] = dsCheckOut.Tables[0].Rows[i]["COUT_BY"];
                        dr["CHECKOUTON"] = dsCheckOut.Tables[0].Rows[i]["COUT_ON"];
                        dr["PATH"] = dsCheckOut.Tables[0].Rows[i]["VAULT_PATH"];
                        dr["IDOC_ID"] = dsCheckOut.Tables[0].Rows[i]["IDOC_ID"];
                        dsOdsXml.Tables[0].Rows.Add(dr);
                    }

                    dsOdsXml.AcceptChanges();
                    // The output location is looked up by the native server id among the enabled
                    // servers.
                    DRows = dsNativeServer.Tables[0].Select("SERVER_ID = " + nNativeServerID.ToString());
                    if (DRows.Length > 0)
                    {
                        sWrenchDriveNetworkPath = DRows[0]["WRENCH_DRIVE_SHARED_PATH"].ToString();
                    }
                    
                    // The XML goes to a TEMP folder under the native server's share, which is
                    // created when it is missing.
                    sOdsXmlPath = System.IO.Path.Combine(sWrenchDriveNetworkPath, "TEMP");  //specific network share  path , on which ODS xml  will be written
                    if (!Directory.Exists(sOdsXmlPath))
                    {
                        // Directory.CreateDirectory also creates any missing parent folders, and
                        // Path.Combine with a single element returns sOdsXmlPath unchanged.
                        Directory.CreateDirectory(System.IO.Path.Combine(new string[] { sOdsXmlPath }));
                    }
                    sPathToWrite = System.IO.Path.Combine(sOdsXmlPath, "Checkout.xml");
                    // WriteXml replaces any earlier Checkout.xml, so the file always reflects only
                    // the current checkouts.
                    dsOdsXml.WriteXml(sPathToWrite);
                    
                    nStatus = new int[1];
                    sSQLs = new string[1];
                    // DOC_DIRTY is cleared only after the file is written. If the write throws,
                    // the catch returns early, and the flag stays 1 for the next run.
                    sSQLs[0] = "UPDATE SERVER_OBJECT_DIRTY_STATUS SET DOC_DIRTY = 0 " +
                                                " WHERE SERVER_ID = " + (nNativeServerID).ToString();
                    // The method returns the update's result: a positive value from the shared
                    // tools, or -1.
                    iReturn = ExecuteSQL(sSQLs, ref nStatus, ref sErr);
                }
                else
                {

                    // A flag that is not 1 is a normal outcome and returns 1 without touching the
                    // file.
                    iReturn = 1;
                    return iReturn;
                }

            }
            catch (Exception exc)
            {
                // Any exception is reported through sErr, and the last iReturn value is returned.
                sErr = exc.Message;
                return iReturn;
            }
            finally
            {
                // These assignments do not change the result, because return has already evaluated
                // iReturn before finally runs.
                sCommand = null;
                sSQLs = null;
                nStatus = null;
                sWrenchDriveLetter = string.Empty;
                sWrenchDriveNetworkPath = string.Empty;
                sWindowsUserName = string.Empty;
                sActualFilePath = string.Empty;
                sDomainName = string.Empty;
                dsOdsXml = null;
                dsNativeServer = null;
                dsCheckOut = null;
                dsServerObjects = null;
                DRows = null;
            }
            // This line is reached only after the flag update, with iReturn holding that update's
            // result.
            return iReturn;
        }

        /// <summary>
        ///  structure table , to hold xml file of  specific server ispecific checkout files  , to be utilized by ODS
        /// </summary>
        private DataSet CreateDataSetForOdsXml()
        {
            // Builds the table layout written to Checkout.xml. LOCALPATH is never filled by this
            // class, and ISCHECKOUT is stored as a string.
            DataSet dsXmlData = new DataSet();
            // The table is added without a name, so the DataSet names it Table1, and the DataSet
            // itself is named NewDataSet. These become the element names in Checkout.xml.
            dsXmlData.Tables.Add(new DataTable());
            dsXmlData.Tables[0].Columns.Add("PATH", typeof(string));
            // WriteXml leaves out null values, so no LOCALPATH element appears in the written
            // rows.
            dsXmlData.Tables[0].Columns.Add("LOCALPATH", typeof(string));
            dsXmlData.Tables[0].Columns.Add("CHECKOUTBY", typeof(string));
            dsXmlData.Tables[0].Columns.Add("CHECKOUTON", typeof(string));
            dsXmlData.Tables[0].Columns.Add("ISCHECKOUT", typeof(string));
            // IDOC_ID is an int column, so each value assigned to it must convert to int when the
            // row is filled.
            dsXmlData.Tables[0].Columns.Add("IDOC_ID", typeof(int));
            dsXmlData.AcceptChanges();
            // Callers fill Tables[0] directly and rely on it being the only table.
            return dsXmlData;
        }

        
        #region wrappers
        /// <summary>
        /// Calling getData of Tools Class in Shared
        /// </summary>
        public int GetData(string[] vsSqls, ref DataSet roDS, ref string rsErr)
        {
            int iReturn = -1;
            // rsErr is cleared first, so after a successful call it never holds text from an
            // earlier failure.
            rsErr = "";
            try
            {
                // Any result from oTools other than 1 is reported as -1, so callers only need to
                // test for 1.
                iReturn = oTools.GetData(oTools.Native, vsSqls, ref roDS, ref rsErr);
                if (iReturn != 1)
                {
                    iReturn = -1;
                }
                return iReturn;

            }
            catch (Exception exc)
            {
                rsErr = exc.Message;
                // iReturn is still -1 here, because its only assignment in the try is the call
                // that threw.
                return iReturn;
            }

        }

        /// <summary>
        /// Calling executeSql of Tools Class in Shared
        /// </summary>
        public int ExecuteSQL(string[] vsSqls, ref int[] rsStatus, ref string rsErr)
        {
            int iReturn = -1;
            // sSqlOUT receives whatever output the shared tools write, but it is not passed back
            // to the caller.
            string[] sSqlOUT = new string[1];
            // A null vsSqls throws on the Length check below, which sits outside the try, so that
            // exception reaches the caller.
            rsErr = "";
            // An empty command array is rejected before reaching oTools, with an error message
            // set.
            if (vsSqls.Length == 0)
            {
                rsErr = "No SQL Specified!";
                return iReturn;
            }
            try
            {
                iReturn = oTools.ExecuteSQL(oTools.Native, vsSqls, ref sSqlOUT, ref rsErr);
                // A positive result is passed through as is. rsStatus must hold at least one
                // element, since index 0 is always written.
                if (iReturn > 0)
                {
                    // On success only slot 0 is set to 1, however many statements were passed.
                    rsStatus[0] = 1;
                }
                else
                {
                    // Zero or a negative result is turned into -1, the same convention GetData
                    // uses.
                    rsStatus[0] = -1;
                    iReturn = -1;
                }
                return iReturn;
            }
            catch (Exception exc)
            {
                // Exceptions become -1 with the message in rsErr, and rsStatus is left untouched.
                rsErr = exc.Message;
                iReturn = -1;
                return iReturn;
            }
        }
        #endregion

    }
}
