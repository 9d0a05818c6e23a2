/*
 * Moves document files between the local vault, replica copies and remote servers reached through
 * a WrenchServer web-service proxy, and checks a user's rights on a document in the database. Copy
 * and TransferFile choose a direction from server IDs, where ID 1 is read and written through the
 * local file system. They then call the chunked or HTTP put/get helpers according to
 * miFileTransportMode, which GetFileTransportDetails reloads from the database before each
 * transfer. Every remote call needs a token from CreateToken and a proxy object from
 * InitialiseSatelliteServer, and downloads land in a unique file under the SchedulerTEMP folder
 * from GetTempFilePath. Most methods return 1 on success and -1 on failure, with a message in a
 * ref string.
 */
using System;
using System.Data;
using System.Configuration.Install;
using System.Data.SqlClient;
using System.IO;
using WEntSchedulerBL;
using System.ServiceProcess;
using System.Net;
using VelvaTro.SatelliteServer;

namespace VelvaTro
{
    public partial class SchedulerTools
    {
        /// <summary>
        /// Returns -1 when an argument or query fails, and on the normal paths returns 0 (no right)
        /// or 1 (right granted). The user's own row in SEC_DOC_UN is read first. When that row
        /// holds 2, or no row exists, the answer comes from the user's groups instead.
        /// </summary>
        private int getDocAccess(string sLoginName, int iDocId, string sRight, ref string rsErr)
        {
            int iDocAccess = -1;
            string sDocAccess = "DOC_";
            string[] sQarray = new string[1];
            DataSet oDs = new DataSet();

            try
            {
                // The right name is spliced into both queries as a column name, so it must start
                // with DOC_ and hold only letters, digits and underscores. A name shorter than
                // four characters makes Substring throw, and the catch turns that into -1 with the
                // exception message.
                if (sRight.Substring(0, 4) != sDocAccess ||
                    !System.Text.RegularExpressions.Regex.IsMatch(sRight, "^[A-Za-z0-9_]+$"))
                {
                    rsErr = "Specified security level can’t be used for a document";
                    iDocAccess = -1;
                    goto BackInFunc;
                }

                //validate arguments
                if (sLoginName.Equals(""))
                {
                    rsErr = "Invalid LoginName";
                    iDocAccess = -1;
                    goto BackInFunc;
                }

                // Document IDs below 1 are refused before any database call is made.
                if (iDocId < 1)
                {
                    rsErr = "Invalid Doc Id";
                    iDocAccess = -1;
                    goto BackInFunc;
                }

                //Query to get access according to user
                sQarray[0] = "*,SELECT " + sRight + " FROM " +
                           " SEC_DOC_UN INNER JOIN DOC_INFO ON " +
                           " SEC_DOC_UN.CATE_CODE = DOC_INFO.DOC_CATE_CODE " +
                           " WHERE DOC_INFO.IDOC_ID =" + iDocId.ToString() +
                           " AND UPPER(SEC_DOC_UN.LOGIN_NAME) ='" + sLoginName.ToUpper().Replace("'", "''") + "'";

                // GetData returns -1 on failure. Otherwise its return value stays in iDocAccess
                // only until the row value replaces it, and the no-row case is later routed to the
                // group query. Login names are compared upper-cased on both sides, with single
                // quotes doubled so a name containing an apostrophe stays inside the SQL literal.
                iDocAccess = GetData(sQarray, ref oDs, ref rsErr);
                if (iDocAccess == -1)
                {
                    iDocAccess = -1;
                    goto BackInFunc;
                }
                if (oDs == null || oDs.Tables.Count.Equals(0))
                {
                    rsErr = "There is no such table";
                    goto BackInFunc;
                }
                // Only the first column of the first row is used, and any value outside 0..2 is
                // treated as no access (0). Values 0 and 1 are final, while 2 falls through to the
                // group check below.
                if (oDs.Tables[0].Rows.Count > 0)
                {
                    iDocAccess = Convert.ToInt32(oDs.Tables[0].Rows[0][0].ToString());
                }

                //validate Access rights
                if (iDocAccess < 0 || iDocAccess > 2)
                {
                    iDocAccess = 0;
                    goto BackInFunc;
                }

                //In case of no record, search for the rights in group
                if (iDocAccess == 2 ||
                    oDs.Tables[0].Rows.Count.Equals(0))
                {
                    //Query to get access in case of group
                    sQarray[0] = "*,SELECT " +
                                " count(*) AS SEC_SETTING" +
                                " FROM  SEC_DOC_UG INNER JOIN DOC_INFO ON " +
                                " SEC_DOC_UG.DOC_CATE_CODE = DOC_INFO.DOC_CATE_CODE " +
                                " INNER JOIN USERS_IN_GROUP ON " +
                                "  SEC_DOC_UG.USER_GROUP_ID = USERS_IN_GROUP.GROUP_CODE " +
                                " WHERE DOC_INFO.IDOC_ID =" + iDocId.ToString() +
                                " AND " +
                                 " UPPER(USERS_IN_GROUP.LOGIN_NAME) ='" + sLoginName.ToUpper().Replace("'", "''") + "' " +
                                " AND SEC_DOC_UG." + sRight + " = 1";
                    // The group query counts the user's group memberships whose category row has
                    // the requested right column set to 1, so its result is a count rather than a
                    // right value.
                    iDocAccess = GetData(sQarray, ref oDs, ref rsErr);
                    if (iDocAccess == -1)
                    {
                        iDocAccess = -1;
                        goto BackInFunc;
                    }
                    if (oDs == null || oDs.Tables.Count.Equals(0))
                    {
                        rsErr = "There is no such table";
                        goto BackInFunc;
                    }
                    // No row or a NULL count means no group grants the right, so 0 is returned.
                    if (oDs.Tables[0].Rows.Count.Equals(0) || oDs.Tables[0].Rows[0][0] == DBNull.Value)
                    {
                        iDocAccess = 0;
                        goto BackInFunc;
                    }
                    iDocAccess = Convert.ToInt32(oDs.Tables[0].Rows[0][0].ToString());
                    // Any positive count becomes 1. For example, three matching groups give 3,
                    // which is reported as 1, so the range check that follows only ever sees 0 or
                    // 1.
                    if (iDocAccess > 0)
                    {
                        iDocAccess = 1;
                    }

                    //validate Access rights
                    if (iDocAccess < 0 || iDocAccess > 2)
                    {
                        iDocAccess = 0;
                        goto BackInFunc;
                    }
                }
            }
            catch (System.Exception error)
            {
                // Any exception ends in -1 with the exception text, including a null argument or a
                // column value Convert.ToInt32 cannot parse.
                rsErr = error.Message;
                iDocAccess = -1;
            }
        // Every early exit jumps here, so the single return hands back whatever iDocAccess held at
        // that moment.
        BackInFunc:
            {
            }
            return iDocAccess;
        }

        /// <summary>
        /// Opens a new SQL Server connection from the encrypted native connection string in
        /// EPCSysConfig.xml and hands back a command bound to it. The connection stays open behind
        /// roCmd, so the caller owns closing it. Returns 1 on success and -1 when the config read
        /// or the open fails, leaving roCmd untouched in that case.
        /// </summary>
        private int OpenDatabase(ref SqlCommand roCmd, ref string rsErr)
        {
            string sConfigFile = "";
            string sEncryptedConnect = "";
            string sConnect = "";
            int iCipResult = -1;
            int iRet = -1;

            rsErr = "";
            sConfigFile = GetServiceInstalledPath() + "EPCSysConfig.xml";
            // ReadConfigData counts as successful on any positive result here, unlike
            // GetConfigFileValue, which requires exactly 1.
            if (CTools.ReadConfigData("OPTIONS", ConfigFileFields.NativeDBConnectString, ref sEncryptedConnect, sConfigFile, ref rsErr) > 0)
            {
                iCipResult = Cryptography.Decrypt_String(sEncryptedConnect, ref sConnect, ref rsErr);
                // NUL characters left by decryption are stripped before the text is used as a
                // connection string.
                sConnect = sConnect.Replace("\0", "");
                SqlConnection oConn = new SqlConnection();
                oConn.ConnectionString = sConnect;

                try
                {
                    oConn.Open();
                    // CreateCommand already binds the command to oConn, so the next assignment
                    // keeps the same connection.
                    roCmd = oConn.CreateCommand();
                    roCmd.Connection = oConn;
                    iRet = 1;
                }
                catch (System.Exception error)
                {
                    rsErr = "Failed to open system database. ERROR : " + error.Message;
                }
            }
            else
            {
                rsErr = "Failed to read settings from configuration file. ERROR : " + rsErr;
            }
            return iRet;
        }

        /// <summary>
        /// Prepares text for a SQL string literal by trimming it, doubling single quotes and
        /// dropping every pipe character. For example, " it's|a " becomes "it''sa". A null input
        /// makes Trim throw, and the catch returns the input unchanged.
        /// </summary>
        public string CompileSQL(string TextToCompile)
        {
            //to sorten HTML <-> String conflits
            try
            {
                return TextToCompile.Trim().Replace("'", "''").Replace("|", "");
            }
            catch
            {
                return TextToCompile;
            }
        }

        /// <summary>
        /// Places a copy of stored file FileID at DestinationFileName, whose folder must already
        /// exist. When FILE_REPLICA has a non-empty server-1 path for the file, that local replica
        /// is copied with File.Copy. Otherwise the file is fetched from its own server over the
        /// configured transport. Returns 1 on success, or -1 with ErrorOnFailure set.
        /// </summary>
        private int Copy(int FileID, string DestinationFileName, ref string ErrorOnFailure)
        {
            int iRet = -1;
            string sSourceValutPath;
            string sSourceServerURL;
            int iSourceServerID;
            string sToken;
            WrenchServer oSrv = null;

            try
            {
                //Check for target folder
                if (Directory.Exists(Path.GetDirectoryName(DestinationFileName)))
                {
                    //Get file primary details from source
                    string[] sQArray = new string[1];
                    System.Data.DataSet oSourceFileDs = new DataSet();
                    // The LEFT JOIN keeps the row when no server-1 replica exists, leaving
                    // REP_VAULT_PATH NULL. The INNER JOIN drops the file when its SERVER_ID has no
                    // SERVER_MST row.
                    sQArray[0] = "SELECT FI.VAULT_PATH as ORG_VAULT_PATH, FI.SERVER_ID as ORG_SERVER_ID, SM.SERVER_URL as ORG_SERVER_URL , FR.VAULT_PATH as REP_VAULT_PATH " +
                                 "FROM FILE_INDEX FI INNER JOIN SERVER_MST SM ON FI.SERVER_ID = SM.SERVER_ID left join file_replica FR on FI.FILE_ID = FR.FILE_ID and FR.SERVER_ID=1 WHERE FI.FILE_ID = " + FileID.ToString();
                    if (GetData(sQArray, ref oSourceFileDs, ref ErrorOnFailure) == 1)
                    {
                        // An empty result means no FILE_INDEX row, or no matching server row, for
                        // this ID, and is reported as invalid storage information.
                        if (oSourceFileDs != null &&
                            oSourceFileDs.Tables.Count != 0 &&
                            oSourceFileDs.Tables[0].Rows.Count != 0)
                        {
                            //Get Source Valut Details
                            if (oSourceFileDs.Tables[0].Rows[0]["REP_VAULT_PATH"] != DBNull.Value &&
                                oSourceFileDs.Tables[0].Rows[0]["REP_VAULT_PATH"].ToString() != string.Empty)
                                sSourceValutPath = oSourceFileDs.Tables[0].Rows[0]["REP_VAULT_PATH"].ToString();
                            else
                                sSourceValutPath = oSourceFileDs.Tables[0].Rows[0]["ORG_VAULT_PATH"].ToString();

                            // The server URL and ID come from the file's original server even when
                            // the path came from the replica.
                            sSourceServerURL = oSourceFileDs.Tables[0].Rows[0]["ORG_SERVER_URL"].ToString();
                            // A NULL or non-numeric server ID makes Convert throw, which ends in
                            // the generic copy error.
                            iSourceServerID = Convert.ToInt32(oSourceFileDs.Tables[0].Rows[0]["ORG_SERVER_ID"].ToString());
                            // The replica test is repeated here to choose between a local copy and
                            // a remote fetch. On the remote branch, a missing license file or a
                            // token failure throws from CreateToken and is reported through the
                            // catch.
                            if (oSourceFileDs.Tables[0].Rows[0]["REP_VAULT_PATH"] != DBNull.Value &&
                                oSourceFileDs.Tables[0].Rows[0]["REP_VAULT_PATH"].ToString() != string.Empty)
                            {
                                // On this local replica branch iRet is set to 1 once File.Copy
                                // succeeds. File.Copy also throws if the destination already exists.
                                File.Copy(sSourceValutPath, DestinationFileName);
                                iRet = 1;
                            }
                            else
                            {
                                //Get file transport detail
                                GetFileTransportDetails();

                                //Create token for file transport
                                sToken = CreateToken();

                                //Initialize source server object
                                if (InitialiseSatelliteServer(sSourceServerURL, ref oSrv, ref ErrorOnFailure) == 1)
                                {
                                    //get file from source location to local temp
                                    if (miFileTransportMode == (int)TransportModeFiles.ChunkBased)
                                    {
                                        //Retrive file in chunks
                                        if (GetFile_InChunks(sToken, sSourceValutPath, sSourceServerURL, ref DestinationFileName, ref ErrorOnFailure) == 1)
                                            iRet = 1;
                                    }
                                    else if (miFileTransportMode == (int)TransportModeFiles.WebRequest)
                                    {
                                        //Retrive file with web request
                                        if (GetFile_WebRequest(sToken, sSourceValutPath, sSourceServerURL, ref DestinationFileName, ref ErrorOnFailure) == 1)
                                            iRet = 1;
                                    }
                                    else
                                    {
                                        // Reached when the database holds a transport mode other
                                        // than the two known values; iRet stays -1.
                                        ErrorOnFailure = "File transport not configured. File operation aborted";
                                    }
                                }
                            }

                        }
                        else
                        {
                            ErrorOnFailure = "Invalid file storage information. File operation aborted";
                        }
                    }
                    else
                    {
                        // GetData did not return 1, and any message it wrote into ErrorOnFailure
                        // is replaced here.
                        ErrorOnFailure = "Failed to get file storage information.";
                    }
                }
                else
                {
                    ErrorOnFailure = "Invalid target folder. File operation aborted";
                }
            }
            catch (System.Exception err)
            {
                ErrorOnFailure = "Unexpected error during file copy. ERROR : " + err.Message;
            }
            return iRet;
        }

        /// <summary>
        /// Reads one key from the named section of EPCSysConfig.xml, optionally decrypting it and
        /// stripping NUL characters. Any read or decrypt failure yields an empty string and the
        /// error text is discarded, so callers cannot tell a missing key from an empty value.
        /// </summary>
        private string GetConfigFileValue(string ApplicationName, string Key, bool Decrypt)
        {
            string sRes = string.Empty;
            string sError = string.Empty;
            string sEnRes = string.Empty;
            string sRes1 = string.Empty;

            if (CTools.ReadConfigData(ApplicationName, Key, ref sEnRes, GetServiceInstalledPath() + "EPCSysConfig.xml", ref sError) == 1)
            {
                if (Decrypt)
                {
                    if (Cryptography.Decrypt_String(sEnRes, ref sRes1, ref sError) == 1)
                        sRes = sRes1.Replace("\0", string.Empty);
                }
                else
                {
                    sRes = sEnRes;
                }
            }
            return sRes;
        }

        /// <summary>
        /// Builds the encrypted token that the WrenchServer calls here take. It needs the license
        /// file in the install folder and a non-empty MACID from it. Each failure throws instead of
        /// returning a code, so callers rely on their own catch blocks.
        /// </summary>
        private string CreateToken()
        {
            string sLicenseFile = GetServiceInstalledPath() + "WrenchLicenseEPC.LIC";
            if (!File.Exists(sLicenseFile))
                throw (new Exception("License file doesnot exists"));
            string sError = string.Empty;

            // These constructor values are only initial contents; GetLicenseData fills the
            // structure by ref from the license file.
            Enumerators.LicenseData oLicData = new Enumerators.LicenseData(0, 10, string.Empty,
                Enumerators.LicenseMode.Licensed, string.Empty, Enumerators.ServerType.Both, DateTime.Now);

            // GetLicenseData reports failure with a value below 1, and its message becomes the
            // exception text.
            if (LicenseInterpreter.GetLicenseData(ref oLicData, sLicenseFile, ref sError) < 1)
                throw (new Exception(sError));

            if (oLicData.MACID.Equals(string.Empty))
                throw (new Exception("Failed to get server code to create server Token"));

            string sToken = string.Empty;
            string sKey = string.Empty;
            // The token text joins a fixed user name, the MACID, the current UTC time to
            // hundredths of a second and a second time stamp, separated by pipes, so tokens made
            // at different moments differ. The two UtcNow reads are separate and can differ
            // slightly.
            string sCI = DateTime.UtcNow.ToString("HHmmssff");
            sKey = "Admin" + "|" + oLicData.MACID + "|" + DateTime.UtcNow.ToString("yyyy/MM/dd HH:mm:ss:ff") + "|" + sCI;
            if (Cryptography.Encrypt_String(sKey, ref sToken, ref sError) != 1)
                throw (new Exception("Unable to create token " + sError));

            return sToken;
        }

        /// <summary>
        /// Copies one vault file from a source server to a target server, where ID 1 is the local
        /// side addressed by plain file paths. The target name is the source file name placed in
        /// TargetServerVaultPath. Local to remote uploads directly, remote to local downloads to a
        /// temp file and copies it, and remote to remote downloads and then uploads. When both IDs
        /// are 1 no branch matches, and -1 is returned with ErrorOnFailure unchanged.
        /// </summary>
        private int TransferFile(int SourceServerID, int TargetServerID, string SoruceServerURL,
                string TargetServerURL, string SourceFileVaultPath, string TargetServerVaultPath, ref string ErrorOnFailure)
        {
            int iRet = -1;
            string sToken = string.Empty;
            string sTempSourceFileLocation = string.Empty;
            string sTargetFileLocation = string.Empty;

            // A trailing backslash is added so the file name can be appended. An empty vault path
            // makes the indexing throw, which ends in the catch with -1.
            try
            {
                //validate target server vault path
                if (!TargetServerVaultPath[TargetServerVaultPath.Length - 1].ToString().Equals("\\"))
                    TargetServerVaultPath += "\\";

                //Get file transport detail
                GetFileTransportDetails();

                //Create token for file transport
                sToken = CreateToken();

                // Local source: the upload helper reads SourceFileVaultPath straight from disk.
                if (SourceServerID == 1 && TargetServerID != 1)
                {
                    //upload to target server
                    if (TargetServerURL != string.Empty)
                    {
                        //construct target file name
                        sTargetFileLocation = TargetServerVaultPath + Path.GetFileName(SourceFileVaultPath);

                        //Upload file in chunks
                        if (miFileTransportMode == (int)TransportModeFiles.ChunkBased)
                        {
                            if (PutFile_InChunks(sToken, SourceFileVaultPath, sTargetFileLocation, TargetServerURL, ref ErrorOnFailure) == 1)
                                iRet = 1;
                        }
                        else if (miFileTransportMode == (int)TransportModeFiles.WebRequest)
                        {
                            //Upload with web rquest
                            if (PutFile_WebRequest(sToken, SourceFileVaultPath, sTargetFileLocation, TargetServerURL, ref ErrorOnFailure) == 1)
                                iRet = 1;
                        }
                        else
                        {
                            ErrorOnFailure = "File transport not configured. File operation aborted";
                        }
                    }
                    else
                    {
                        ErrorOnFailure = "Invalid target server URL. File replication aborted";
                    }
                }
                else if (SourceServerID != 1 && TargetServerID == 1)
                {
                    //retrieve from source server
                    if (SoruceServerURL != string.Empty)
                    {
                        //construct target file name
                        sTargetFileLocation = TargetServerVaultPath + Path.GetFileName(SourceFileVaultPath);

                        //Retrieve file in chunks
                        if (miFileTransportMode == (int)TransportModeFiles.ChunkBased)
                        {
                            // The download helper fills sTempSourceFileLocation with a new file
                            // under SchedulerTEMP. File.Copy throws if the target already exists;
                            // the catch then reports the failure and the temp file remains.
                            if (GetFile_InChunks(sToken, SourceFileVaultPath, SoruceServerURL, ref sTempSourceFileLocation, ref ErrorOnFailure) == 1)
                            {
                                //copy to target
                                File.Copy(sTempSourceFileLocation, sTargetFileLocation);
                                File.Delete(sTempSourceFileLocation);
                                iRet = 1;
                            }
                        }
                        else if (miFileTransportMode == (int)TransportModeFiles.WebRequest)
                        {
                            //Retrive file with web request
                            if (GetFile_WebRequest(sToken, SourceFileVaultPath, SoruceServerURL, ref sTempSourceFileLocation, ref ErrorOnFailure) == 1)
                            {
                                //copy to target
                                File.Copy(sTempSourceFileLocation, sTargetFileLocation);
                                iRet = 1;
                                File.Delete(sTempSourceFileLocation);
                            }
                        }
                        else
                        {
                            ErrorOnFailure = "File transport not configured. File operation aborted";
                        }

                    }
                    else
                    {
                        ErrorOnFailure = "Invalid source server URL. File replication aborted";
                    }
                }
                else if (SourceServerID != 1 && TargetServerID != 1)
                {
                    //retrieve from source server and uplaod to target
                    if (SoruceServerURL != string.Empty && TargetServerURL != string.Empty)
                    {
                        //construct target file name
                        sTargetFileLocation = TargetServerVaultPath + Path.GetFileName(SourceFileVaultPath);

                        //Retrieve file in chunks
                        if (miFileTransportMode == (int)TransportModeFiles.ChunkBased)
                        {
                            if (GetFile_InChunks(sToken, SourceFileVaultPath, SoruceServerURL, ref sTempSourceFileLocation, ref ErrorOnFailure) == 1)
                            {
                                //upload to target
                                if (PutFile_InChunks(sToken, sTempSourceFileLocation, sTargetFileLocation, TargetServerURL, ref ErrorOnFailure) == 1)
                                    iRet = 1;

                                // The temp file is deleted whether or not the upload succeeded, so
                                // no local copy is left after a remote-to-remote attempt that
                                // reached this point.
                                File.Delete(sTempSourceFileLocation);
                            }

                        }
                        else if (miFileTransportMode == (int)TransportModeFiles.WebRequest)
                        {
                            //Retrive file with web request
                            if (GetFile_WebRequest(sToken, SourceFileVaultPath, SoruceServerURL, ref sTempSourceFileLocation, ref ErrorOnFailure) == 1)
                            {
                                //upload to target
                                if (PutFile_WebRequest(sToken, sTempSourceFileLocation, sTargetFileLocation, TargetServerURL, ref ErrorOnFailure) == 1)
                                    iRet = 1;

                                File.Delete(sTempSourceFileLocation);
                            }
                        }
                        else
                        {
                            ErrorOnFailure = "File transport not configured. File operation aborted";
                        }

                    }
                    else
                    {
                        ErrorOnFailure = "Invalid source/target server URLs. File replication aborted";
                    }
                }

            }
            catch (System.Exception Ex)
            {
                // Exceptions from token creation and from the local copy or delete steps are
                // reported here with their message.
                ErrorOnFailure = "File transfer failed. ERROR : " + Ex.Message;
            }

            return iRet;
        }

        private int ConstructTempPath(string vsToken, string vsTargetPath, ref string rsTempFileName, ref WrenchServer oSrv, ref string rsErr)
        {
            int iRet = -1;
            string sToken = vsToken;
            string sKillToken = vsToken;
            try
            {
                for (int i = 0; i <= 10; i++)
                {
                    // Path.GetDirectoryName drops the trailing separator, so a backslash is
                    // inserted before the prefixed file name.
                    rsTempFileName = Path.GetDirectoryName(vsTargetPath) + "\\" + "T_" + i.ToString() + "_" + Path.GetFileName(vsTargetPath);
                    if (oSrv.IsFileExists(sToken, rsTempFileName))
                    {
                        if (oSrv.KillFile(sKillToken, rsTempFileName, ref rsErr) == 1)
                        {
                            iRet = 1;
                            break;
                        }
                    }
                    else
                    {
                        iRet = 1;
                        break;
                    }
                }
            }
            catch (System.Exception error)
            {
                // A server exception during the checks ends the search with -1 and this message.
                rsErr = "Failed to create Temporary file. Please try later. ERROR : " + error.Message;
            }
            return iRet;
        }

        /// <summary>
        /// Uploads a local file to vsTargetPath on a remote server in pieces through PutFileNew2,
        /// passing the temp name from ConstructTempPath and the full file length, and marking which
        /// piece is last. Returns 1 once the whole file has been read and sent. A -1 from the
        /// server throws, and a malformed-XML response triggers one complete restart.
        /// </summary>
        private int PutFile_InChunks(string vsToken, string vsLocalPath, string vsTargetPath,
                string vsServerURL, ref string rsErr)
        {
            int iRet = -1;
            int iRes;
            // Fixed piece size of 20,000,000 bytes; the database FILE_CHUNK_SIZE value is not used
            // on this path.
            int iChunkSize = 20000000;
            int iToBeRead;
            int iLeft;
            int iStatus = 1;
            int iBytesRead = 0;
            bool bLastPacket;
            string sError = string.Empty;
            string sTempTarPath = string.Empty;
            string[] sArray = new string[1];
            FileStream oStream = null;
            WrenchServer oSrv = null;
            byte[] oBuff = null;
            try
            {

                if (InitialiseSatelliteServer(vsServerURL, ref oSrv, ref rsErr) == 1)
                {
                    //Construct temporary file path
                    if (ConstructTempPath(vsToken, vsTargetPath, ref sTempTarPath, ref oSrv, ref rsErr) == 1)
                    {
                        // The using block closes the local file even when a server error throws
                        // out of the loop.
                        using (oStream = File.OpenRead(vsLocalPath))
                        {
                            // The file length is cast to int and drives both the piece sizes and
                            // the total passed to the server.
                            iLeft = (int)oStream.Length;
                            // iStatus starts at 1 and then holds the bytes read on each pass. The
                            // loop ends after a read returns 0, which happens once iBytesRead
                            // reaches the file length and the next piece size is 0.
                            while (iStatus > 0)
                            {
                                //Determine position of to be read bytes
                                iToBeRead = iLeft - iBytesRead > iChunkSize ? iChunkSize : iLeft - iBytesRead;

                                //Determine weather this is the last packet
                                if (iBytesRead + iChunkSize > iLeft)
                                    iToBeRead = iLeft - iBytesRead;
                                else
                                    iToBeRead = iChunkSize;


                                //create the array of size to be read
                                oBuff = null;
                                // Each piece gets a buffer of exactly its size, because the whole
                                // array is sent. For a 45,000,000-byte file the pieces are
                                // 20,000,000, 20,000,000 and 5,000,000 bytes, followed by a
                                // zero-size pass that ends the loop.
                                oBuff = new byte[iToBeRead];

                                // A piece shorter than the chunk size is flagged as last; in the
                                // example above only the 5,000,000-byte piece is sent with true.
                                if (iToBeRead < iChunkSize) bLastPacket = true; else bLastPacket = false;


                                //Read data into array
                                iStatus = oStream.Read(oBuff, 0, iToBeRead);

                                // A zero-byte read is not sent, so an empty file uploads nothing
                                // yet still returns 1.
                                if (iStatus != 0)
                                {
                                    //Send bytes to server
                                    iRes = oSrv.PutFileNew2(vsToken, vsTargetPath, sTempTarPath, oBuff, bLastPacket, iLeft, ref rsErr);
                                    // A -1 from the server becomes an exception so the catch can
                                    // decide whether to retry.
                                    if (iRes == -1)
                                        throw (new Exception(rsErr));
                                }
                                //Append last read bytes count to iBytesRead variable
                                iBytesRead = iBytesRead + iStatus;

                            }
                            oBuff = null;
                            oStream.Close();
                            // Reached only after the final zero-byte read, so every byte has been
                            // handed to the server.
                            iRet = 1;
                        }
                    }

                }
                else
                {
                    // Server setup failed, and rsErr already holds its message.
                    goto BackInFunc;
                }

            }

            catch (System.Exception Ex)
            {

                // A "not well-formed XML" reply is retried once with a new server object and temp
                // path. iStatus and iBytesRead are reset, so the retry starts again from byte 0.
                if (Ex.Message.Contains("Response is not well-formed XML."))
                {
                    try
                    {
                        iStatus = 1;
                        iBytesRead = 0;
                        if (InitialiseSatelliteServer(vsServerURL, ref oSrv, ref rsErr) == 1)
                        {
                            //Construct temporary file path
                            if (ConstructTempPath(vsToken, vsTargetPath, ref sTempTarPath, ref oSrv, ref rsErr) == 1)
                            {
                                using (oStream = File.OpenRead(vsLocalPath))
                                {
                                    iLeft = (int)oStream.Length;
                                    while (iStatus > 0)
                                    {
                                        //Determine position of to be read bytes
                                        iToBeRead = iLeft - iBytesRead > iChunkSize ? iChunkSize : iLeft - iBytesRead;

                                        //Determine weather this is the last packet
                                        if (iBytesRead + iChunkSize > iLeft)
                                            iToBeRead = iLeft - iBytesRead;
                                        else
                                            iToBeRead = iChunkSize;


                                        //create the array of size to be read
                                        oBuff = null;
                                        oBuff = new byte[iToBeRead];

                                        if (iToBeRead < iChunkSize) bLastPacket = true; else bLastPacket = false;


                                        //Read data into array
                                        iStatus = oStream.Read(oBuff, 0, iToBeRead);

                                        if (iStatus != 0)
                                        {
                                            //Send bytes to server
                                            iRes = oSrv.PutFileNew2(vsToken, vsTargetPath, sTempTarPath, oBuff, bLastPacket, iLeft, ref rsErr);
                                            if (iRes == -1)
                                                throw (new Exception(rsErr));
                                        }
                                        //Append last read bytes count to iBytesRead variable
                                        iBytesRead = iBytesRead + iStatus;

                                    }
                                    oBuff = null;
                                    oStream.Close();
                                    iRet = 1;
                                }
                            }
                            else
                            {
                                goto BackInFunc;
                            }
                        }
                        else
                        {
                            goto BackInFunc;
                        }
                    }
                    catch (System.Exception TransferEx)
                    {
                        // A failure during the retry, including a second malformed response, is
                        // final.
                        rsErr = "Unexpected error while uploading file to server. \r\nERROR : " + TransferEx.Message;
                        goto BackInFunc;
                    }
                }
                else
                {
                    // Any other exception from the first pass is reported without a retry.
                    rsErr = "Unexpected error while uploading file to server. \r\nERROR : " + Ex.Message;
                    goto BackInFunc;
                }

            }

        // The nulling here only drops references; the using block has already closed the stream.
        BackInFunc:

            sArray = null;
            oStream = null;
            oSrv = null;
            oBuff = null;
            return iRet;
        }

        /// <summary>
        /// Uploads a whole local file with one HTTP PUT to a temporary URL beside the service. On
        /// the server it then compares the received size, clones the temp file into vsTargetPath
        /// and removes the temp copy. Returns 1 only when the size matches and the clone succeeds.
        /// </summary>
        private int PutFile_WebRequest(string vsToken, string vsLocalPath, string vsTargetPath,
                string vsServerURL, ref string rsErr)
        {
            int iRet = -1;
            int iCount = 0;
            Int64 iFileLength;
            string sExportFileLinkOnVaultServer = string.Empty;
            string sExportTempFileLink = string.Empty;
            string sBoundary;
            string sMimeType = string.Empty;
            string sContentType = string.Empty;
            Int64 iFileSize_Server = 0;
            byte[] oBuff = null;
            WrenchServer oSrv = null;
            Uri uri = null;
            System.Net.HttpWebRequest httpRequest = null;
            System.IO.FileStream fileStream = null;
            System.IO.Stream requestStream = null;
            System.Net.WebResponse httpResponse = null;
            System.IO.StreamReader reader = null;
            System.IO.Stream oResponseStream = null;


            try
            {
                // Once the proxy is ready, the server supplies a temp path (first argument 1,
                // named after the target file). The upload URL is the service URL with its last
                // segment removed, followed by TEMP/ and that temp file's name. Path.Combine adds
                // no separator because the base keeps its trailing slash.
                if (InitialiseSatelliteServer(vsServerURL, ref oSrv, ref rsErr) == 1)
                {
                    //Retrive temporary export file link
                    if (oSrv.GetTempFilePath(vsToken, 1, Path.GetFileName(vsTargetPath), ref sExportFileLinkOnVaultServer, ref rsErr) == 1)
                    {
                        //Compute Temp export link
                        sExportTempFileLink = System.IO.Path.Combine(oSrv.Url.Substring(0, oSrv.Url.Length -
                                                                    Path.GetFileName(oSrv.Url).Length),
                                                                    "TEMP/" + Path.GetFileName(sExportFileLinkOnVaultServer));

                        //Initialize Uri object
                        uri = new Uri(sExportTempFileLink);

                        //Prepare file upload
                        sBoundary = "----------" + DateTime.Now.Ticks.ToString("x");
                        httpRequest = (System.Net.HttpWebRequest)WebRequest.Create(uri);
                        httpRequest.ContentType = "multipart/form-data; boundary=" + sBoundary;
                        httpRequest.Method = "PUT";
                        httpRequest.AllowWriteStreamBuffering = false;


                        //Read file and set properties like media type, length etc.
                        fileStream = System.IO.File.OpenRead(vsLocalPath);
                        iFileLength = fileStream.Length;

                        // With write buffering off, the body streams straight from the file, and
                        // HttpWebRequest needs ContentLength set before GetRequestStream.
                        httpRequest.ContentLength = iFileLength;
                        httpRequest.KeepAlive = false;
                        // Timeout is in milliseconds, here four hours, and covers GetRequestStream
                        // and GetResponse for large files.
                        httpRequest.Timeout = 14400000;
                        requestStream = httpRequest.GetRequestStream();
                        // The copy buffer size comes from miFileChunkSize, which
                        // GetFileTransportDetails loads from SYS_CONFIG when its query succeeds.
                        oBuff = new byte[miFileChunkSize];

                        // Each pass writes only the bytes actually read, so the final short read
                        // is not padded.
                        while ((iCount = fileStream.Read(oBuff, 0, oBuff.Length)) != 0)
                        {
                            requestStream.Write(oBuff, 0, iCount);
                        }

                        //Get web response after uploading file
                        httpResponse = httpRequest.GetResponse();
                        oResponseStream = httpResponse.GetResponseStream();
                        reader = new System.IO.StreamReader(oResponseStream);

                        // The response body is read into rsErr, so on success rsErr holds the
                        // server's reply text unless a later step replaces it.
                        rsErr = reader.ReadToEnd();

                        reader.Close();
                        oResponseStream.Close();
                        requestStream.Flush();
                        requestStream.Close();
                        fileStream.Close();
                        httpRequest = null;


                        //Veriyfy file size with temporary export location
                        if (oSrv.GetFileInfo(sExportFileLinkOnVaultServer, ref sMimeType, ref sContentType, ref iFileSize_Server, ref rsErr) == 1)
                        {
                            // Comparing the server's size for the temp file with the local length
                            // is the only check that the PUT arrived complete.
                            if (iFileSize_Server == iFileLength)
                            {
                                //copy file to vault location
                                if (oSrv.CloneFile(vsToken, sExportFileLinkOnVaultServer, vsTargetPath, ref rsErr) == 1)
                                {
                                    iRet = 1;
                                    // The temp copy is removed after a successful clone; a
                                    // KillFile failure only changes rsErr and leaves the result at
                                    // 1.
                                    oSrv.KillFile(vsToken, sExportFileLinkOnVaultServer, ref rsErr);
                                }
                                else
                                {
                                    rsErr = "Failed to copy file to vault. Please try again. \r\nERROR : " + rsErr;
                                }
                            }
                            else
                            {
                                rsErr = "Data lost during file transport. Please try again later.";
                            }
                        }
                        else
                        {
                            rsErr = "Error while retrieving file length from server. Please try again. \r\nERROR : " + rsErr;
                        }

                    }
                    else
                    {
                        rsErr = "Failed to make temporary file export location on server. Please try later. ERROR : " + rsErr;
                    }
                }
                else
                {
                    goto BackInFunc;
                }

            }
            catch (System.Exception Ex)
            {
                rsErr = "Unexpected error during file upload. ERROR : " + Ex.Message;
                goto BackInFunc;
            }
            finally
            {
                // Closing errors are swallowed so cleanup cannot replace the result. Closing a
                // stream already closed on the success path has no further effect.
                try
                {
                    if (fileStream != null)
                        fileStream.Close();

                    if (requestStream != null)
                        requestStream.Close();
                }
                catch (Exception exFnlBlk)
                {

                }

                fileStream = null;
                requestStream = null;

                oBuff = null;
                uri = null;
                httpRequest = null;
                httpResponse = null;
                reader = null;
                oResponseStream = null;
            }

        BackInFunc:
            return iRet;
        }

        /// <summary>
        /// Downloads sValutPath from a remote server into a new local temp file, returned through
        /// rsLocalPath. It calls GetFileNew repeatedly with 10,000,000-byte requests and appends
        /// each returned buffer. The loop ends when GetFileNew returns 1, and the local length must
        /// then equal the server's reported size for a result of 1.
        /// </summary>
        private int GetFile_InChunks(string vsToken, string sValutPath, string vsServerURL, ref string rsLocalPath, ref string rsErr)
        {
            int iRet = -1;
            int iBytesRead = 0;
            int iCount = -1;
            int iChunkSize = 10000000;
            string sMimeType = string.Empty;
            string sContentType = string.Empty;
            Int64 iFileSize_Server = 0;
            WrenchServer oSrv = null;
            byte[] mybuff = new byte[1];
            FileInfo nfo = null;

            try
            {
                //initalize server object
                if (InitialiseSatelliteServer(vsServerURL, ref oSrv, ref rsErr) == 1)
                {
                    //Get a location to create temporary file on local drive
                    if (GetTempFilePath(ref rsLocalPath, ref rsErr) == 1)
                    {
                        while (iCount != 1)
                        {
                            // iBytesRead and mybuff are passed by ref, so the position and buffer
                            // one call returns feed the next call. A -1 becomes an exception
                            // caught below.
                            iCount = oSrv.GetFileNew(vsToken, sValutPath, ref mybuff, ref iBytesRead, iChunkSize, ref rsErr);
                            if (iCount == -1)
                                throw (new Exception(rsErr));

                            //Write bytes to local file
                            using (System.IO.FileStream fs = new System.IO.FileStream(rsLocalPath, System.IO.FileMode.Append))
                            {
                                // The whole returned array is written, so each chunk's length is
                                // taken from the array itself. Append mode keeps chunks in order
                                // and creates the file on the first pass.
                                fs.Write(mybuff, 0, mybuff.Length);
                                fs.Close();
                            }
                        }

                        //Verify local file
                        if (oSrv.GetFileInfo(sValutPath, ref sMimeType, ref sContentType, ref iFileSize_Server, ref rsErr) == 1)
                        {
                            // The server size comes from GetFileInfo. A mismatch leaves the
                            // partial temp file in place and returns -1.
                            nfo = new FileInfo(rsLocalPath);
                            if (nfo.Length == iFileSize_Server)
                                iRet = 1;
                            else
                                rsErr = "File seems to have damaged during transport. Operation failed";
                        }
                        else
                        {
                            rsErr = "Failed to compare file sizes between source and target. ERROR : " + rsErr;
                        }

                    }

                }
            }
            catch (System.Exception err)
            {
                // Only the raw exception message is kept, without a prefix, and the local temp
                // file is not removed.
                rsErr = err.Message;
            }

            oSrv = null;
            mybuff = null;
            nfo = null;
            return iRet;
        }

        /// <summary>
        /// Downloads sValutPath in three steps. The server clones it into a temp file under its
        /// TEMP folder (first argument 2), that file is fetched with a plain HTTP GET into a new
        /// local temp file, and the local length is checked against the original file's size. The
        /// server-side temp file is killed in the finally block whatever the outcome. Returns 1
        /// only when the sizes match.
        /// </summary>
        private int GetFile_WebRequest(string vsToken, string sValutPath, string vsServerURL, ref string rsLocalPath, ref string rsErr)
        {
            int iRet = -1;
            int iCount = 0;
            string sDownLoadFileExportLink = string.Empty;
            string sKillError = string.Empty;
            string sMimeType = string.Empty;
            string sContentType = string.Empty;
            Int64 iFileSize_Server = 0;
            string sFileCreatedLocation = string.Empty;
            Stream oResponseStream = null;
            Stream oLocalFileStream = null;
            System.Net.WebRequest WB = null;
            System.Net.WebResponse httpResponse = null;
            WrenchServer oSrv = null;
            byte[] oBuff = null;
            FileInfo nfo = null;

            try
            {
                // As in PutFile_WebRequest, the download URL is the service URL minus its last
                // segment, plus TEMP/ and the temp file name.
                if (InitialiseSatelliteServer(vsServerURL, ref oSrv, ref rsErr) == 1)
                {
                    //Get a location to create temporary file on local drive
                    if (GetTempFilePath(ref rsLocalPath, ref rsErr) == 1)
                    {
                        //Get a location to create temporary file on vault server
                        if (oSrv.GetTempFilePath(vsToken, 2, string.Empty, ref sFileCreatedLocation, ref rsErr) == 1)
                        {
                            //get temporary download link
                            sDownLoadFileExportLink = Path.Combine(oSrv.Url.Substring(0, oSrv.Url.Length - Path.GetFileName(oSrv.Url).Length),
                                                            "TEMP/" + Path.GetFileName(sFileCreatedLocation));

                            //Clone required file to temporary location
                            if (oSrv.CloneFile(vsToken, sValutPath, sFileCreatedLocation, ref rsErr) == 1)
                            {
                                //Initialize web request
                                WB = System.Net.WebRequest.Create(sDownLoadFileExportLink);

                                if (WB != null)
                                {
                                    //Get web response
                                    httpResponse = WB.GetResponse();

                                    if (httpResponse != null)
                                    {
                                        //Get the stream associated with the response.
                                        oResponseStream = httpResponse.GetResponseStream();
                                        // File.Create writes to the name chosen by
                                        // GetTempFilePath. The stream is closed here and again in
                                        // the finally block, where the second close does nothing.
                                        oLocalFileStream = System.IO.File.Create(rsLocalPath);

                                        oBuff = new byte[miFileChunkSize];
                                        // Reads until the response stream reports 0 bytes, copying
                                        // up to miFileChunkSize bytes per pass.
                                        while ((iCount = oResponseStream.Read(oBuff, 0, oBuff.Length)) > 0)
                                        {
                                            oLocalFileStream.Write(oBuff, 0, iCount);
                                        }

                                        if (oLocalFileStream != null)
                                        {
                                            oLocalFileStream.Flush();
                                            oLocalFileStream.Close();
                                        }

                                        //Verify local file
                                        if (oSrv.GetFileInfo(sValutPath, ref sMimeType, ref sContentType, ref iFileSize_Server, ref rsErr) == 1)
                                        {
                                            // The size is taken from the original vault file
                                            // rather than the temp clone, so the check also covers
                                            // the clone step.
                                            nfo = new FileInfo(rsLocalPath);
                                            if (nfo.Length == iFileSize_Server)
                                                iRet = 1;
                                            else
                                                rsErr = "File seems to have damaged during transport. Operation failed";
                                        }
                                        else
                                        {
                                            rsErr = "Failed to compare file sizes between source and target. ERROR : " + rsErr;
                                        }
                                    }
                                    else
                                    {
                                        rsErr = "Failed to get web response on the file. Please try again. \r\nERROR : " + rsErr;
                                    }
                                }
                                else
                                {
                                    rsErr = "Failed to create web request for the file. Please try again. \r\nERROR : " + rsErr;
                                }
                            }
                            else
                            {
                                rsErr = "Failed to retrieve file from vault. \r\nERROR : " + rsErr;
                            }
                        }
                    }
                }

            }
            catch (System.Exception Ex)
            {
                rsErr = "Unexpected error while downloading file . ERROR : " + Ex.Message;
                // The finally block still runs after this jump, so the server temp file is removed
                // on errors too.
                goto BackInFunc;
            }
            finally
            {
                try
                {
                    //Kill temporary file
                    if (sFileCreatedLocation != string.Empty)
                    {
                        // sFileCreatedLocation is non-empty only once the server has returned a
                        // temp path, so nothing is killed if setup failed earlier. KillFile errors
                        // go to a separate string and leave rsErr intact.
                        oSrv.KillFile(vsToken, sFileCreatedLocation, ref sKillError);
                    }

                    //dispose the server stream
                    if (oLocalFileStream != null)
                        oLocalFileStream.Close();

                    if (httpResponse != null)
                        httpResponse.Close();

                    if (oResponseStream != null)
                        oResponseStream.Close();
                }
                catch (Exception exFnlBlk)
                {

                }
                oResponseStream = null;
                oLocalFileStream = null;
                WB = null;
                httpResponse = null;
                oBuff = null;
            }

        BackInFunc:
            return iRet;
        }

        /// <summary>
        /// Returns a path in SchedulerTEMP under the install folder that no file occupies, without
        /// creating the file. Names combine an attempt number, the local time to milliseconds and
        /// Path.GetRandomFileName, so clashes are rare. Up to 50 names are tried, and an existing
        /// one is accepted only if it can be deleted. If none qualifies, -1 is returned and
        /// rsTempFilePath is left unchanged.
        /// </summary>
        private int GetTempFilePath(ref string rsTempFilePath, ref string rsErr)
        {
            int iRet = -1;
            string sTempFolder = string.Empty;
            string sFilePath = string.Empty;

            try
            {
                //Retrive path to Scheduler main directory
                sTempFolder = GetServiceInstalledPath();

                //Based on scheduler path => construct scheduler temp folder path
                sTempFolder = Path.Combine(sTempFolder, "SchedulerTEMP");

                //Validate temp folder
                if (!Directory.Exists(sTempFolder))
                    Directory.CreateDirectory(sTempFolder);

                //construct temporary file name
                for (int i = 0; i < 50; i++)
                {
                    // Names take the form T_<i>_<yy_MMM_dd_hhmmssfff_><random name>, with a
                    // 12-hour clock for the hour part.
                    sFilePath = Path.Combine(sTempFolder, "T_" + i.ToString().Trim() + "_" + DateTime.Now.ToString("yy_MMM_dd_hhmmssfff_") + Path.GetRandomFileName());

                    //verify for existence of file with same name
                    if (File.Exists(sFilePath))
                    {
                        try
                        {
                            // A leftover file with the same name is deleted and its name reused;
                            // if deletion fails, the next attempt is tried.
                            File.Delete(sFilePath);
                            iRet = 1;
                            break;
                        }
                        catch (Exception exFile)
                        {
                        }
                    }
                    else
                    {
                        iRet = 1;
                        break;
                    }
                }
                //Finally assign the temp file path to out parameter
                if (iRet == 1)
                    rsTempFilePath = sFilePath;

            }
            catch (System.Exception Ex)
            {
                // Failures to reach or create the temp folder end here with -1.
                rsErr = "Unexpected error while creating temporary file transit path. ERROR : " + Ex.Message;
            }
            return iRet;
        }

        /// <summary>
        /// Loads the transport settings into the shared fields miFileChunkSize and
        /// miFileTransportMode, which the transfer helpers read right after this call. The mode is
        /// reset to ChunkBased first and stays so when the query fails. The chunk size keeps its
        /// previous value when its column is NULL, and every exception is swallowed.
        /// </summary>
        private void GetFileTransportDetails()
        {
            string[] sArray = new string[2];
            string sErrMess = string.Empty;
            System.Data.DataSet oDS = null;

            try
            {
                //set default
                miFileTransportMode = (int)TransportModeFiles.ChunkBased;

                //from primary datatable
                sArray[0] = "*,SELECT FILE_CHUNK_SIZE FROM SYS_CONFIG";
                // Both queries go to GetData in one array, and their results are read as tables 0
                // and 1 in the same order; only the first row of each is used.
                sArray[1] = "*,Select FILE_TRANSPORT from CONFIG_TRANSPORT";
                if (GetData(sArray, ref oDS, ref sErrMess) == 1)
                {
                    if (oDS != null || oDS.Tables.Count == 2)
                    {
                        if (oDS.Tables[0].Rows[0]["FILE_CHUNK_SIZE"] != DBNull.Value)
                            miFileChunkSize = Convert.ToInt32(oDS.Tables[0].Rows[0]["FILE_CHUNK_SIZE"].ToString());

                        // Callers compare this number with the TransportModeFiles values, and any
                        // other number makes them abort with a transport-not-configured message.
                        if (oDS.Tables[1].Rows[0]["FILE_TRANSPORT"] != DBNull.Value)
                            miFileTransportMode = Convert.ToInt32(oDS.Tables[1].Rows[0]["FILE_TRANSPORT"].ToString());
                    }
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Creates a fresh WrenchServer proxy pointed at vsServerURL, replacing whatever
        /// oSatelliteServer held. If the config file has a non-empty proxy URL for msApplication, a
        /// WebProxy carrying the decrypted user name and password is attached. An unreadable proxy
        /// setting reads as empty and leaves no proxy set. Returns 1 unless something throws.
        /// </summary>
        private int InitialiseSatelliteServer(string vsServerURL, ref WrenchServer oSatelliteServer, ref string rsErr)
        {
            int iRet = -1;
            try
            {
                //Initialize server
                oSatelliteServer = null;
                oSatelliteServer = new WrenchServer();

                //Set File server URL
                oSatelliteServer.Url = vsServerURL;

                //Set proxy
                string sProxyPath = GetConfigFileValue(msApplication, ConfigFileFields.ProxyURL, true);
                if (!sProxyPath.Trim().Equals(string.Empty))
                {
                    string sProxyUserName = GetConfigFileValue(msApplication, ConfigFileFields.ProxyUserName, true);
                    string sProxyPassword = GetConfigFileValue(msApplication, ConfigFileFields.ProxyPassword, true);

                    NetworkCredential proxyCredential = new NetworkCredential(sProxyUserName, sProxyPassword);
                    // The second argument true makes the proxy bypass local addresses.
                    WebProxy webProxy = new WebProxy(sProxyPath, true);
                    webProxy.Credentials = proxyCredential;

                    oSatelliteServer.Proxy = webProxy;
                }
                iRet = 1;
            }
            catch (System.Exception error)
            {
                rsErr = "Failed to initialise server connection. ERROR : " + error.Message;
            }
            return iRet;
        }

        /// <summary>
        /// Deletes a file either straight from the local disk (iServerType 1) or through KillFile
        /// on the remote server at ServerURL with a fresh token. Locally, a file that is already
        /// missing still counts as success.
        /// </summary>
        private int DeleteFile(int ServerID, int iServerType, string ServerURL, string FilePath, ref string ErrorOnFailure)
        {
            int iRet = -1;
            WrenchServer oSrv = null;
            try
            {
                if (iServerType == 1)
                {
                    if (System.IO.File.Exists(FilePath))
                    {
                        System.IO.File.Delete(FilePath);
                    }
                    iRet = 1;
                }
                else
                {
                    if (InitialiseSatelliteServer(ServerURL, ref oSrv, ref ErrorOnFailure) == 1)
                    {
                        // CreateToken throws on license problems, which ends in the catch with -1.
                        if (oSrv.KillFile(CreateToken(), FilePath, ref ErrorOnFailure) == 1)
                            iRet = 1;
                    }
                }
            }
            catch (System.Exception err)
            {
                // Exceptions from the local delete or from proxy setup are reported with this
                // prefix.
                ErrorOnFailure = "Error during file deletion. ERROR : " + err.Message;
            }

            return iRet;
        }
    }
}
