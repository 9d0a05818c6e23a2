/*
 * Acts as one client-side gateway: it forwards work to a set of remote service clients (mail,
 * workflow, work breakdown, document, file manager, project, number generator, utilities) and also
 * runs scheduled mail jobs directly against the database. A constructor reads an encrypted base
 * URL from an XML file beside the executable, derives each service URL from it, and builds the
 * session token that the service calls then pass by reference. GetMail_Nucleus selects escalation
 * and notification candidates with SQL run through SchedulerTools, builds subject and body text,
 * and hands each message to SendMail_Nucleus, which fills the mail service's input schema and
 * sends it. Most public wrappers follow one pattern: call a service with the shared token, catch
 * exceptions into an error array, and flatten that array with RemoveMessageTag. Smaller helpers
 * handle daily log files, column alignment of label lines, file encryption before upload and
 * slicing a dataset down to one process id.
 */
using System;
using Shared;

namespace VelvaTro
{
    /// <summary>
    /// Each instance owns its own service clients and token, so two instances built with different
    /// login names make calls under different identities. Setup happens only in the constructors;
    /// no method here re-reads the configuration file or rebuilds the token afterwards.
    /// </summary>
    public class Nucleus_GateWay
    {
        /// <summary>
        /// The clients are created with the instance. The default constructor sets Url on seven of
        /// them and Timeout on four, the login-name constructor configures only the work breakdown
        /// client, and neither constructor assigns a Url to the utilities client.
        /// </summary>
        private Nucleus_Mail.Mail oNucleusMail = new Nucleus_Mail.Mail();
        private Nucleus_WorkFlow.WorkFlow oNucleusWorkflow = new Nucleus_WorkFlow.WorkFlow();
        private Nucleus_WorkBreakdownStructure.WorkBreakdownStructure oNucleusWorkBreakdownStructure = new Nucleus_WorkBreakdownStructure.WorkBreakdownStructure();
        private Nucleus_Document.Document oNucleusDocument = new Nucleus_Document.Document();
        private Nucleus_FileManager.FileManager oNucleusFileManager = new Nucleus_FileManager.FileManager();
        private Nucleus_Utilities.Utilities oUtility = new Nucleus_Utilities.Utilities();
        private Nucleus_Project.Project oNucleusProject = new Nucleus_Project.Project();
        private Nucleus_NumberGenerator.NumberGenerator oNucleusNumberGenerator = new Nucleus_NumberGenerator.NumberGenerator();
        /// <summary>
        /// Session token built by a constructor and passed by reference to every remote call, so a
        /// service may replace it and later calls would then send the new value. It stays empty
        /// when setup fails before the token step.
        /// </summary>
        private string sToken = string.Empty;
        private string sDocumentToken = string.Empty;
        /// <summary>
        /// The constructors set this to the mail service URL after a successful setup, or to the
        /// text of the exception that stopped it. GetMail_Nucleus declares a local with the same
        /// name, so its progress text never reaches this field.
        /// </summary>
        string sLogMessage = string.Empty;
        #region Constructor

        /// <summary>
        /// Configures every routable client from the configuration file and issues a token for the
        /// ADMIN login on the native server. All failures (missing file, missing key, failed
        /// decryption, failed lookup) are caught and written to sLogMessage, so the object is still
        /// created with whatever state was reached; for example a missing file leaves every Url at
        /// its starting value and sToken empty.
        /// </summary>
        public Nucleus_GateWay()
        {
            try
            {
                // Reset first so that, if a step fails, the catch below stores only that
                // exception's message.
                sLogMessage = string.Empty;
                string sWrenchURL = string.Empty;
                string sEncryptedURL = string.Empty;
                string sErr = string.Empty;
                int iRetVal = -1;
                int iNativeServerID = -1;
                // Application.StartupPath is the folder of the running executable, so the
                // configuration file must sit beside the program and not merely in the current
                // working directory.
                string sConfigFileName = System.Windows.Forms.Application.StartupPath;
                // A trailing backslash is added only when it is missing, so a startup path of
                // C:\App and one of C:\App\ both lead to the same file path.
                if (sConfigFileName[sConfigFileName.Length - 1].ToString().Equals("\\") == false) { sConfigFileName += "\\"; }
                sConfigFileName += "WrenchConfig.xml";
                // Checked here so a missing file gives this fixed message; otherwise ReadData
                // would return 0 and the next check would report the URL as missing instead.
                if (System.IO.File.Exists(sConfigFileName) == false) { throw new Exception("Configuration file is missing"); }
                // Looks up the row keyed by the pair (SERVER, SERVER_URL). Only a return of
                // exactly 1 means a value was found; 0 and -1 both end setup with the same
                // message.
                iRetVal = ReadData("SERVER", "SERVER_URL", ref sEncryptedURL, sConfigFileName, ref sErr);
                if (iRetVal != 1) { throw new Exception("Configuration URL is missing"); }
                // The stored URL is encrypted. A -1 from Decrypt_String stops setup with its error
                // text before any timeout or URL is assigned.
                if (Cryptography.Decrypt_String(sEncryptedURL, ref sWrenchURL, ref sErr) == -1) { throw new Exception(sErr); }
                // The mail, workflow, document and work breakdown clients share this timeout
                // value; the file manager, project and number generator clients keep their own
                // defaults.
                oNucleusMail.Timeout = 5000000;
                oNucleusWorkflow.Timeout = 5000000;
                oNucleusDocument.Timeout = 5000000;
                oNucleusWorkBreakdownStructure.Timeout = 5000000;
                // Each service URL comes from the configured one by a case-insensitive swap of the
                // page name. For example, ".../WelleRaService.asmx" becomes ".../Mail.asmx". If
                // the configured URL lacks that page name, every client receives the same URL
                // unchanged.
                oNucleusMail.Url = System.Text.RegularExpressions.Regex.Replace(sWrenchURL, "WelleRaService.asmx", "Mail.asmx", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // The remaining services follow the same rule, so every derived URL keeps the
                // server, port and folder of the configured one and differs only in the page name.
                oNucleusWorkflow.Url = System.Text.RegularExpressions.Regex.Replace(sWrenchURL, "WelleRaService.asmx", "WorkFlow.asmx", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                oNucleusDocument.Url = System.Text.RegularExpressions.Regex.Replace(sWrenchURL, "WelleRaService.asmx", "Document.asmx", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                oNucleusFileManager.Url = System.Text.RegularExpressions.Regex.Replace(sWrenchURL, "WelleRaService.asmx", "FileManager.asmx", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                oNucleusWorkBreakdownStructure.Url = System.Text.RegularExpressions.Regex.Replace(sWrenchURL, "WelleRaService.asmx", "WorkBreakdownStructure.asmx", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                oNucleusProject.Url = System.Text.RegularExpressions.Regex.Replace(sWrenchURL, "WelleRaService.asmx", "Project.asmx", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                oNucleusNumberGenerator.Url = System.Text.RegularExpressions.Regex.Replace(sWrenchURL, "WelleRaService.asmx", "NumberGenerator.asmx", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // The native server id comes from a database query, not from any service, so the
                // token can be built before the first remote call. If the lookup finds nothing the
                // id is -1 and the token is built with the text "-1".
                iNativeServerID = GetNativeServerID();
                // The token names login id "-1", the login ADMIN and this machine's first resolved
                // address as the workstation. If GetMachineIp throws, the catch records it and
                // sToken stays empty.
                sToken = GenerateToken(iNativeServerID.ToString(), "-1", "ADMIN", GetMachineIp());
                // Only reached when every step above succeeded, so on success sLogMessage holds
                // the mail service URL rather than an error.
                sLogMessage = "Service Called:" + oNucleusMail.Url;
            }
            catch (Exception ex)
            {
                // Appends the exception text when sLogMessage is null or already holds text, and
                // otherwise uses the message alone; with the reset at the top, a failure here
                // normally leaves just the message.
                sLogMessage = sLogMessage == null || sLogMessage.Length > 0 ? sLogMessage + ex.Message : ex.Message;
            }
            finally { }
        }
        /// <summary>
        /// Variant that configures only the work breakdown client and issues the token for the
        /// given login name. The mail, workflow, document, file manager, project and number
        /// generator clients are left unconfigured by this constructor.
        /// </summary>
        public Nucleus_GateWay(string sLoginName)
        {
            string sWrenchURL = string.Empty;
            string sEncryptedURL = string.Empty;
            string sErr = string.Empty;
            int iRetVal = -1;
            int iNativeServerID = -1;
            try
            {
                // Same file location, existence check, key lookup and decryption as the default
                // constructor; a failure at any of these leaves even the work breakdown client
                // without its derived URL.
                string sConfigFileName = System.Windows.Forms.Application.StartupPath;
                if (sConfigFileName[sConfigFileName.Length - 1].ToString().Equals("\\") == false) { sConfigFileName += "\\"; }
                sConfigFileName += "WrenchConfig.xml";
                if (System.IO.File.Exists(sConfigFileName) == false) { throw new Exception("Configuration file is missing"); }
                iRetVal = ReadData("SERVER", "SERVER_URL", ref sEncryptedURL, sConfigFileName, ref sErr);
                if (iRetVal != 1) { throw new Exception("Configuration URL is missing"); }
                if (Cryptography.Decrypt_String(sEncryptedURL, ref sWrenchURL, ref sErr) == -1) { throw new Exception(sErr); }
                // Only this client receives the timeout and derived URL in this constructor.
                oNucleusWorkBreakdownStructure.Timeout = 5000000;
                oNucleusWorkBreakdownStructure.Url = System.Text.RegularExpressions.Regex.Replace(sWrenchURL, "WelleRaService.asmx", "WorkBreakdownStructure.asmx", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                iNativeServerID = GetNativeServerID();
                // An empty sLoginName makes GenerateToken throw its invalid-parameters exception,
                // and a null one throws on the length check; either is caught below and sToken
                // stays empty.
                sToken = GenerateToken(iNativeServerID.ToString(), "-1", sLoginName, GetMachineIp());
                sLogMessage = "Service Called:" + oNucleusMail.Url;
            }
            catch (Exception ex)
            {
                // sLogMessage is not reset in this constructor, but it starts empty on a new
                // instance, so the first failure normally stores just its message.
                sLogMessage = sLogMessage == null || sLogMessage.Length > 0 ? sLogMessage + ex.Message : ex.Message;
            }
            finally { }
        }
        #endregion

        #region Instant Nucleus Call methods
        /// <summary>
        /// Reads NATIVE_SERVER_ID from the first SYS_CONFIG row. It returns -1 when the query does
        /// not return 1 or yields no row, and 0 when a row exists but the value is not a number.
        /// There is no catch, so exceptions from the query reach the caller; in the constructors
        /// they are caught and logged.
        /// </summary>
        public int GetNativeServerID()
        {
            // A new SchedulerTools is created on every call and nothing is cached, so each call
            // queries the database again.
            SchedulerTools oSchblTools = new SchedulerTools();
            System.Collections.Generic.List<string> loSQLString = null;
            string sError = string.Empty;
            System.Data.DataSet dsOutput = new System.Data.DataSet();
            int iRetVal = -1;
            int iNativeServerID = -1;
            try
            {
                loSQLString = new System.Collections.Generic.List<string>();
                // Every read query in this file is passed to GetData with the same "*," prefix in
                // front of the SQL text.
                loSQLString.Add("*,SELECT NATIVE_SERVER_ID FROM SYS_CONFIG");
                // GetData fills dsOutput by reference and signals success with 1; any other return
                // leaves the id at -1.
                iRetVal = oSchblTools.GetData(loSQLString.ToArray(), ref dsOutput, ref sError);
                if (iRetVal == 1)
                {
                    if (dsOutput != null && dsOutput.Tables.Count > 0 && dsOutput.Tables[0].Rows.Count > 0)
                    {
                        // TryParse writes 0 when the text is not a number, so a NULL column, whose
                        // ToString is an empty string, produces 0 rather than -1.
                        int.TryParse(dsOutput.Tables[0].Rows[0]["NATIVE_SERVER_ID"].ToString(), out iNativeServerID);
                    }
                }

            }
            finally
            {
                // Dropping these references in finally does not affect the result, which is an int
                // copied out on return.
                oSchblTools = null;
                loSQLString = null;
                dsOutput = null;
            }
            return iNativeServerID;
        }
        /// <summary>
        /// Resolves this machine's host name and returns the first address in the resolved list as
        /// text. Which address comes first, when there are several adapters, depends on the
        /// resolver. An empty list throws IndexOutOfRangeException to the caller, since the try has
        /// no catch.
        /// </summary>
        public string GetMachineIp()
        {
            string sMachineName = string.Empty;
            string sMachineIp = string.Empty;
            try
            {
                sMachineName = System.Environment.MachineName;
                System.Net.IPHostEntry he = System.Net.Dns.GetHostByName(sMachineName);
                System.Net.IPAddress[] ips = he.AddressList;
                // Only the first entry is used; the address list is not filtered by address
                // family.
                sMachineIp = ips[0].ToString();
            }
            finally { }
            return sMachineIp;
        }
        /// <summary>
        /// Builds a two-layer encrypted token. Server id and login id are left-padded with spaces
        /// to 16 characters and the login name to 32, and the workstation text is appended
        /// unpadded; for example server "3" becomes fifteen spaces followed by "3". That block is
        /// encrypted together with the current timestamp, the timestamp is placed in front of the
        /// result, and the whole string is encrypted again. PadLeft never shortens a value, so a
        /// longer value shifts the later fields.
        /// </summary>
        private string GenerateToken(string sServerID, string sLoginId, string sLoginName, string sWorkStationId)
        {
            string sData = string.Empty;     //Input data to be encrypted
            string sEncryptedData1 = string.Empty;  //Data received after Encripting Operation
            string sLoginDate = string.Empty;       //Date as Formatted String
            string sErr = string.Empty;
            int iretVal = -1;
            try
            {
                // Any empty argument stops token creation with this message; a null argument
                // throws NullReferenceException here instead, which the callers' catch blocks also
                // record.
                if (sServerID.Length == 0 || sLoginId.Length == 0 || sLoginName.Length == 0 || sWorkStationId.Length == 0)
                {
                    throw new Exception("Invalid parameters supplied for generating token.");
                }
                // Fixed widths give the first three fields known positions in the plain text:
                // characters 0 to 15, 16 to 31 and 32 to 63, with the workstation text from
                // position 64 onward.
                sServerID = sServerID.PadLeft(16);
                sLoginId = sLoginId.PadLeft(16);
                sLoginName = sLoginName.PadLeft(32);
                sData = sServerID + sLoginId + sLoginName + sWorkStationId;
                // In a .NET custom format the "/" and ":" are replaced by the current culture's
                // date and time separators, so with one-character separators the timestamp is 19
                // characters long.
                sLoginDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // The first layer uses the overload that also takes the timestamp; its return code
                // is stored but success is only judged later by the final string being non-empty.
                iretVal = Cryptography.Encrypt_String(sData, sLoginDate, ref sEncryptedData1, ref sErr);
                // The plain timestamp is placed in front of the inner cipher text, and the
                // combined string is what the second, single-input encryption receives.
                sData = sLoginDate + sEncryptedData1;
                sEncryptedData1 = string.Empty;
                iretVal = Cryptography.Encrypt_String(sData, ref sEncryptedData1, ref sErr);
                // An empty final result is the only failure signal checked; the method then throws
                // instead of returning an empty token.
                if (sEncryptedData1.Length == 0)
                {
                    throw new Exception("Failed to generate token.");
                }
            }
            finally { }
            return sEncryptedData1;
        }
        /// <summary>
        /// Builds one internal mail request from the mail service's schema and sends it. It refuses
        /// a blank sender and the route and bypass lists, may run subject and body through the
        /// message interpreter, and when either ends up empty builds an object summary from
        /// database details. Recipients come from the first table of oDsMailDetails; rows flagged
        /// CC=1 go to a second process with a fixed subject. It returns true only when
        /// MailOperations returns 1; exceptions are added to sError and give false.
        /// </summary>
        private bool SendMail_Nucleus(int iRoutingId, Enumerators.Objects eObjectType, int iObjectId, Enumerators.ExternalMailList eMailList,
                                                System.Data.DataSet oDsMailDetails, string sFrom, string sSubject, string sContent, System.Data.DataSet oDsAttachments, int iPriority, ref System.Collections.Generic.List<string> sError)
        {
            SchedulerTools schSchedulerTools = new SchedulerTools();
            System.Data.DataTable dtInputMail = null;
            System.Data.DataSet dsOutput = null;
            System.Data.DataSet dsInput = null;
            System.Data.DataRow drRow = null;
            System.Collections.Generic.List<string> collSbQuery = null;
            // One-slot error array handed to GetSchema, the message interpreter and MailOperations
            // in turn; each may replace it, and its contents stay inside this method.
            string[] saMailErr = new string[1];
            string sNumberLabel = string.Empty;
            string sDescLabel = string.Empty;
            string sStageName = string.Empty;
            string sWFStageName = string.Empty;
            string sTypeLabel = string.Empty;
            string sProjectID = string.Empty;
            string sProjectDesc = string.Empty;
            string sMessageObj = string.Empty;
            string sErr = string.Empty;
            int iCC = 0;
            int iRetVal = -1;
            int iObjtype = -1;
            int iTeamId = -1;
            int iSentToStageId = -1;
            int iMailOperation = (int)Enumerators.MailOperationType.SendInternalMail;
            bool bRet = false;
            try
            {

                // sFrom is only checked for being non-blank and is not otherwise used when
                // building the request; a null value throws here and the catch records the
                // exception.
                if (sFrom.Trim().Length == 0)
                    throw new Exception("Invalid parameters supplied.");

                // Route and bypass mails are refused here: the method adds a message naming the
                // list and returns false before any query or service call.
                if (eMailList == Enumerators.ExternalMailList.Workflow_Route ||
                        eMailList == Enumerators.ExternalMailList.Workflow_Bypass)
                {
                    sError.Add(eMailList != Enumerators.ExternalMailList.Workflow_EscalUsers ? eMailList.ToString() +
                                    " is handled in workflow routing" : "Workflow escalation is not managed by this method.");
                    return false;
                }

                // The first query fetches the run's WF_TEAM_ID and is read later as Tables[0], so
                // it must stay the first query added to this list.
                collSbQuery = new System.Collections.Generic.List<string>();
                collSbQuery.Add("*,SELECT WF_TEAM_ID FROM WF_RUN WHERE OBJECT_ID = " + iObjectId.ToString() + " AND OBJECT_TYPE = '" +
                        Enumerators.GetObjectTypeCode(eObjectType, Enumerators.Nucleus_Modules.Workflow) + "'");

                // GetSchema provides dsInput with the INPUT_MAIN, recipient and attachment tables
                // filled below. Any return other than 1 ends the method with false and adds
                // nothing to sError.
                iRetVal = oNucleusMail.GetSchema(ref sToken, ref iMailOperation, ref dsInput, ref saMailErr);

                if (iRetVal != 1)
                    return bRet;

                // OBJECT_TYPE in the request holds the enum's integer value, while the SQL above
                // uses the workflow type code for the same object.
                iObjtype = (int)eObjectType;
                if (!(!sSubject.Contains("<<") && !sSubject.Contains(">>") && !sContent.Contains("<<")) || sContent.Contains(">>"))
                {
                    string[] strBuffer;
                    int iErrVal = -1;
                    string sErrorMsg = string.Empty;
                    strBuffer = new string[2];
                    strBuffer[0] = sSubject.Trim();
                    strBuffer[1] = sContent.Trim();
                    // The interpreter rewrites both strings in place through the buffer. A return
                    // of 0 or 1 keeps the rewritten text; any other code blanks subject and
                    // content, which sends the method into the default summary path below.
                    iErrVal = oUtility.MessageInterpreter(ref sToken, ref strBuffer, iObjtype, iObjectId, ref saMailErr, 0, 0, 0);
                    if (iErrVal != 1 && iErrVal != 0)
                    {
                        sSubject = "";
                        sContent = "";
                    }
                    else
                    {
                        sSubject = strBuffer[0];
                        sContent = strBuffer[1];
                    }
                }
                // Alert mails always start blank so the object summary below is built; their
                // subject and first line are set after it.
                if (eMailList == Enumerators.ExternalMailList.Workflow_AlertGuided ||
                             eMailList == Enumerators.ExternalMailList.Workflow_AlertUnguided)
                {

                    sSubject = "";
                    sContent = "";
                }

                // Default content path. Each case sets the labels and adds its details query as
                // the second query, read as Tables[1]; the routing history query added after the
                // switch is the third and is read as Tables[2]. A missing subject is filled with a
                // fixed sentence for the object type.
                if (sContent.Length == 0 || sSubject.Length == 0)
                {
                    // Only these six object types are handled; any other type throws "Object
                    // Undefined!", which the catch turns into an sError entry and a false return.
                    // MOM mails from GetMail_Nucleus always carry a subject and message, so they
                    // do not reach this switch.
                    switch (eObjectType)
                    {
                        case Enumerators.Objects.Document:
                            sTypeLabel = "TYPE                  : Document ";
                            sNumberLabel = "DOCUMENT NUMBER       : ";
                            sDescLabel = "DOCUMENT DESCRIPTION  : ";
                            sProjectID = "PROJECT ID            : ";
                            sProjectDesc = "PROJECT DESCRIPTION   : ";
                            sWFStageName = "COMPLETED STAGE       : ";
                            // The LEFT JOIN keeps documents that have no order, leaving
                            // ORDERNUMBER and ORDERNAME NULL; the summary writer then leaves those
                            // values out and keeps only the labels.
                            collSbQuery.Add("*,SELECT DI.DOC_NO AS OBJECT_NUMBER, DI.DOC_DESCRIPTION AS OBJECT_DESC, OM.ORDER_NO AS ORDERNUMBER, OM.ORDER_DESCRIPTION AS ORDERNAME \r\n                                        FROM DOC_INFO DI LEFT JOIN ORDER_MASTER OM ON DI.ORDER_ID = OM.ORDER_ID \r\n                                        WHERE DI.IDOC_ID = " + iObjectId.ToString());
                            if (sSubject.Length == 0)
                                sSubject = "A Document is now in your workspace. It needs your attention.";
                            break;
                        case Enumerators.Objects.ChangeNote:
                            sTypeLabel = "TYPE                  : DCN ";
                            sNumberLabel = "DCN NUMBER            : ";
                            sDescLabel = "DCN DESCRIPTION       : ";
                            sProjectID = "PROJECT ID            : ";
                            sProjectDesc = "PROJECT DESCRIPTION   : ";
                            sWFStageName = "COMPLETED STAGE       : ";
                            // DCN numbers come from DCN_MST joined to its document. OBJECT_DESC is
                            // a constant empty string, so the description line carries a label
                            // with no value.
                            collSbQuery.Add("*,SELECT DISTINCT DM.DCN_REF_NO AS OBJECT_NUMBER, '' AS OBJECT_DESC, OM.ORDER_NO AS ORDERNUMBER, OM.ORDER_DESCRIPTION AS ORDERNAME " +
                                        " FROM DCN_MST DM INNER JOIN " +
                                        " DOC_INFO DI ON DM.IDOC_ID = DI.IDOC_ID LEFT JOIN " +
                                        " ORDER_MASTER OM ON DI.ORDER_ID = OM.ORDER_ID " +
                                        " WHERE DCN_ID = " + iObjectId.ToString());
                            if (sSubject.Length == 0)
                                sSubject = "A CN is now in your workspace. It needs your attention.";
                            break;
                        case Enumerators.Objects.ChangeRequest:
                            sTypeLabel = "TYPE                  : DCR ";
                            sNumberLabel = "DCR NUMBER            : ";
                            sDescLabel = "DCR DESCRIPTION       : ";
                            sProjectID = "PROJECT ID            : ";
                            sProjectDesc = "PROJECT DESCRIPTION   : ";
                            sWFStageName = "COMPLETED STAGE       : ";
                            // This query joins ORDER_MASTER with INNER JOIN, so a DCR whose
                            // document has no order returns no details row and the mail body gets
                            // no summary lines.
                            collSbQuery.Add("*,SELECT DISTINCT DM.DCR_REF_NO AS OBJECT_NUMBER, '' AS OBJECT_DESC, OM.ORDER_NO AS ORDERNUMBER, OM.ORDER_DESCRIPTION AS ORDERNAME " +
                                    " FROM DCR_MST DM INNER JOIN " +
                                    " DOC_INFO DI ON DM.IDOC_ID = DI.IDOC_ID INNER JOIN " +
                                    " ORDER_MASTER OM ON DI.ORDER_ID = OM.ORDER_ID " +
                                    " WHERE DCR_ID = " + iObjectId.ToString());
                            if (sSubject.Length == 0)
                                sSubject = "A CR is now in your workspace. It needs your attention.";
                            break;
                        // For tasks OBJECT_NUMBER holds the genealogy string and OBJECT_DESC the
                        // task name. No description label is set, and the summary writer skips the
                        // description line for tasks, so the task name does not appear.
                        case Enumerators.Objects.Task:
                            sTypeLabel = "TYPE                  : TASK ";
                            sProjectID = "PROJECT ID            : ";
                            sProjectDesc = "PROJECT DESCRIPTION   : ";
                            sWFStageName = "COMPLETED STAGE       : ";
                            sNumberLabel = "TASK GENEALOGY        : ";
                            collSbQuery.Add("*,SELECT OM.ORDER_NO AS ORDERNUMBER, OM.ORDER_DESCRIPTION  AS ORDERNAME, WD.TASK_NAME AS OBJECT_DESC, GENEALOGY_STRING AS OBJECT_NUMBER " +
                                " FROM WBS_DETAILS WD INNER JOIN " +
                                " WBS_HEADER WH ON WD.WBS_ID = WH.WBS_ID INNER JOIN " +
                                " ORDER_MASTER OM ON WH.ORDER_ID = OM.ORDER_ID INNER JOIN " +
                                " GENEALOGY GN ON WD.GENO_KEY = GN.GENO_KEY " +
                                 " WHERE WD.TASK_ID = " + iObjectId.ToString());
                            if (sSubject.Length == 0)
                                sSubject = "A Task is now in your workspace. It needs your attention.";
                            break;
                        // BOM and part queries return NULL order columns and set no project
                        // labels, so the two project lines are written as bare line breaks.
                        case Enumerators.Objects.ProductStructure:
                            sTypeLabel = "TYPE                  : BOM ";
                            sNumberLabel = "PART NUMBER        : ";
                            sDescLabel = "PART DESCRIPTION      : ";
                            sWFStageName = "COMPLETED STAGE       : ";
                            collSbQuery.Add("*,SELECT NULL AS ORDERNUMBER,NULL AS ORDERNAME, PM.PART_NO AS OBJECT_NUMBER,PM.PART_DESC AS OBJECT_DESC FROM BOM_HDR BH INNER JOIN PART_MASTER PM ON " +
                                    " BH.PARENT_PART_ID = PM.PART_ID WHERE BOM_ID= " + iObjectId.ToString());
                            if (sSubject.Length == 0)
                                sSubject = "A BOM is now in your workspace. It needs your attention.";
                            break;
                        // A part's number and description are read straight from PART_MASTER by
                        // PART_ID, with the same empty project lines as a BOM.
                        case Enumerators.Objects.Part:
                            sTypeLabel = "TYPE                  : PART ";
                            sNumberLabel = "PART NUMBER        : ";
                            sDescLabel = "PART DESCRIPTION      : ";
                            sWFStageName = "COMPLETED STAGE       : "; collSbQuery.Add("*,SELECT NULL AS ORDERNUMBER,NULL AS ORDERNAME, PART_NO AS OBJECT_NUMBER,PART_DESC AS OBJECT_DESC " +
                                    " FROM PART_MASTER WHERE PART_ID= " + iObjectId.ToString());
                            if (sSubject.Length == 0)
                                sSubject = "A Part is now in your workspace. It needs your attention.";
                            break;
                        default:
                            throw new Exception("Object Undefined!");
                    }
                    // Third query: the stage the routing was sent to. The callers in this file
                    // pass routing id 0, so a row is found only if a history row has ROUTING_ID 0;
                    // otherwise the stage id stays -1.
                    collSbQuery.Add("*,SELECT SENT_TO_STAGE_ID FROM WF_RUN_ROUTING_HISTORY WHERE ROUTING_ID = " + iRoutingId.ToString());
                    // All three queries go to the database in one GetData call, and the code
                    // relies on the result tables coming back in the order the queries were added.
                    iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsOutput, ref sErr);

                    // Needs all three result tables and at least one WF_RUN row. An object with no
                    // workflow run therefore gets no mail: the method adds "Failed to get object
                    // details." and returns false. A non-numeric team id leaves 0.
                    if (iRetVal == 1 && dsOutput != null && dsOutput.Tables.Count > 2 && dsOutput.Tables[0].Rows.Count > 0)
                        int.TryParse(dsOutput.Tables[0].Rows[0]["WF_TEAM_ID"].ToString(), out iTeamId);
                    else
                    {
                        sError.Add("Failed to get object details.");
                        return bRet;
                    }
                    // A missing routing history row leaves iSentToStageId at -1, and the stage
                    // lookup below uses that value as it is.
                    if (dsOutput.Tables[2].Rows.Count > 0)
                        int.TryParse(dsOutput.Tables[2].Rows[0]["SENT_TO_STAGE_ID"].ToString(), out iSentToStageId);
                    // Summary lines are written only when the details query returned a row;
                    // otherwise sMessageObj stays empty and only the caller's content is sent.
                    if (dsOutput.Tables[1].Rows.Count > 0)
                    {
                        sMessageObj = sTypeLabel;
                        sMessageObj += "\r\n";
                        sMessageObj += sNumberLabel;
                        // DataRow lookup by column name is case-insensitive when no two columns
                        // differ only by case, so "Object_Number" finds the OBJECT_NUMBER alias
                        // from the queries.
                        if (dsOutput.Tables[1].Rows[0]["Object_Number"] != System.DBNull.Value)
                            sMessageObj += dsOutput.Tables[1].Rows[0]["Object_Number"];
                        sMessageObj += "\r\n";
                        // Tasks skip the description line, as noted at the Task case, so for them
                        // the second line is the project id.
                        if (eObjectType != Enumerators.Objects.Task)
                        {
                            sMessageObj += sDescLabel;
                            if (dsOutput.Tables[1].Rows[0]["Object_Desc"] != System.DBNull.Value)
                                sMessageObj += dsOutput.Tables[1].Rows[0]["Object_Desc"];
                            sMessageObj += "\r\n";
                        }
                        sMessageObj += sProjectID;
                        if (dsOutput.Tables[1].Rows[0]["OrderNumber"] != System.DBNull.Value)
                            sMessageObj += dsOutput.Tables[1].Rows[0]["OrderNumber"];
                        sMessageObj += "\r\n";
                        sMessageObj += sProjectDesc;
                        if (dsOutput.Tables[1].Rows[0]["OrderName"] != System.DBNull.Value)
                            sMessageObj += dsOutput.Tables[1].Rows[0]["OrderName"];
                        sMessageObj += "\r\n";
                        // Team ids above 1 look up the name of the stage the routing was sent to;
                        // ids of 1 or less, including the 0 or -1 left by a failed parse, are
                        // labelled "Manual Workflow". For example team 7 with stage 3 queries
                        // WF_TEAM_STAGE_DET for exactly that pair.
                        if (iTeamId > 1)
                        {
                            collSbQuery = new System.Collections.Generic.List<string>();
                            collSbQuery.Add("*,SELECT STAGE_NAME FROM WF_TEAM_STAGE_DET " +
                                     " WHERE  WF_TEAM_ID = " + iTeamId.ToString() + " AND STAGE_ID = " + iSentToStageId.ToString());
                            // dsOutput is reused here, replacing the three earlier result tables,
                            // which are no longer read after this point.
                            iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsOutput, ref sErr);
                            if (iRetVal == 1 && dsOutput.Tables.Count > 0 && dsOutput.Tables[0].Rows.Count > 0)
                                sStageName = dsOutput.Tables[0].Rows[0]["STAGE_NAME"].ToString();
                        }
                        else
                            sStageName = "Manual Workflow";
                        // The completed-stage line is added only when a name was found, so a
                        // failed or empty lookup leaves it out.
                        if (sStageName.Trim().Length > 0)
                            sMessageObj += sWFStageName + sStageName + "\r\n";
                    }
                }
                // Alert mails get a fixed subject and a first line naming the object type from the
                // enum, for example "Task", followed by the summary built above.
                if (eMailList == Enumerators.ExternalMailList.Workflow_AlertGuided ||
                                eMailList == Enumerators.ExternalMailList.Workflow_AlertUnguided)
                {
                    sSubject = "Workflow Alert";
                    sContent = "This is an automated mail set for " + eObjectType.ToString() + "\n";
                }
                // The summary is appended after a newline in every case; when no summary was built
                // this only adds a trailing newline to the content.
                sContent = sContent + "\n" + sMessageObj;

                // Runs only when the dataset has a separate CC table with rows and its first table
                // has no CC column yet: the column is added and one row marked CC=1 is appended to
                // the first table for each CC entry.
                if (oDsMailDetails.Tables.Count > 1 && oDsMailDetails.Tables.Contains("CC") && oDsMailDetails.Tables["CC"].Rows.Count > 0)
                    if (!oDsMailDetails.Tables[0].Columns.Contains("CC"))
                    {
                        oDsMailDetails.Tables[0].Columns.Add("CC", typeof(int));
                        oDsMailDetails.AcceptChanges();
                        foreach (System.Data.DataRow row in oDsMailDetails.Tables["CC"].Rows)
                        {
                            System.Data.DataRow newRow = oDsMailDetails.Tables[0].NewRow();
                            newRow["LOGIN_NAME"] = newRow["LOGIN_NAME"];
                            newRow["CC"] = 1;
                            oDsMailDetails.Tables[0].Rows.Add(newRow);
                        }
                    }
                // With no recipient rows no INPUT_MAIN row is added, but the tables below are
                // still reshaped and MailOperations is still called with whatever dsInput holds.
                if (oDsMailDetails != null && oDsMailDetails.Tables.Count > 0 && oDsMailDetails.Tables[0].Rows.Count > 0)
                {
                    // Process 1 carries the main message to the direct recipients.
                    drRow = dsInput.Tables["INPUT_MAIN"].NewRow();
                    drRow["PROCESS_ID"] = 1;
                    drRow["SUBJECT"] = sSubject;
                    drRow["MESSAGE"] = sContent;
                    drRow["OBJECT_ID"] = iObjectId;
                    drRow["OBJECT_TYPE"] = iObjtype;
                    drRow["PRIORITY"] = iPriority;
                    // OPERATION_ID records which mail list triggered the send, using the enum's
                    // integer value.
                    drRow["OPERATION_ID"] = (int)eMailList;
                    dsInput.Tables["INPUT_MAIN"].Rows.Add(drRow);

                    // A second process with the fixed subject "Send for your information" and the
                    // same body is queued only when at least one recipient row has CC=1.
                    if (oDsMailDetails.Tables[0].Columns.Contains("CC") && oDsMailDetails.Tables[0].Select("CC=1").Length > 0)
                    {
                        drRow = dsInput.Tables["INPUT_MAIN"].NewRow();
                        drRow["PROCESS_ID"] = 2;
                        drRow["SUBJECT"] = "Send for your information";
                        drRow["MESSAGE"] = sContent;
                        drRow["OBJECT_ID"] = iObjectId;
                        drRow["OBJECT_TYPE"] = iObjtype;
                        drRow["PRIORITY"] = iPriority;
                        drRow["OPERATION_ID"] = (int)eMailList;
                        dsInput.Tables["INPUT_MAIN"].Rows.Add(drRow);
                    }

                    // Each recipient becomes one row: process 1 with mail mode 0 when its CC value
                    // is 0 or unparsable, otherwise process 2 with mode 1. TryParse resets iCC to
                    // 0 on a blank value, so a row never inherits the previous row's flag; without
                    // a CC column every row is direct.
                    for (int i = 0; i < oDsMailDetails.Tables[0].Rows.Count; i++)
                    {
                        drRow = dsInput.Tables["INPUT_MAIL_RECIPIENTS_INTERNAL"].NewRow();
                        if (oDsMailDetails.Tables[0].Columns.Contains("CC"))
                            int.TryParse(oDsMailDetails.Tables[0].Rows[i]["CC"].ToString(), out iCC);
                        drRow["PROCESS_ID"] = iCC == 0 ? 1 : 2;
                        drRow["LOGIN_NAME"] = oDsMailDetails.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                        drRow["MAIL_MODE"] = iCC == 0 ? 0 : 1;
                        dsInput.Tables["INPUT_MAIL_RECIPIENTS_INTERNAL"].Rows.Add(drRow);
                    }
                    // Attachments are optional; a null dataset, no table or no rows skips this
                    // block.
                    if (oDsAttachments != null && oDsAttachments.Tables.Count > 0 && oDsAttachments.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < oDsAttachments.Tables[0].Rows.Count; i++)
                        {
                            drRow = dsInput.Tables["INPUT_MAIL_ATTACHMENT"].NewRow();
                            drRow["PROCESS_ID"] = 1;
                            // IDOC_ID must parse as an integer; a DBNull value's ToString is an
                            // empty string, which int.Parse rejects with a FormatException that
                            // ends the send with false.
                            drRow["IDOC_ID"] = int.Parse(oDsAttachments.Tables[0].Rows[i]["IDOC_ID"].ToString() ?? "0");
                            // REVISION_NO is preferred over REV_NO; when neither column exists or
                            // both are NULL, REV_NO stays unassigned in the request row.
                            if (oDsAttachments.Tables[0].Columns.Contains("REVISION_NO") && oDsAttachments.Tables[0].Rows[i]["REVISION_NO"] != DBNull.Value)
                                drRow["REV_NO"] = int.Parse(oDsAttachments.Tables[0].Rows[i]["REVISION_NO"].ToString());
                            else if (oDsAttachments.Tables[0].Columns.Contains("REV_NO") && oDsAttachments.Tables[0].Rows[i]["REV_NO"] != DBNull.Value)
                                drRow["REV_NO"] = int.Parse(oDsAttachments.Tables[0].Rows[i]["REV_NO"].ToString());
                            // The document-flag column, when present, is copied into DOC_ASSODOC
                            // and must parse as an integer; without the column DOC_ASSODOC is 0.
                            if (oDsAttachments.Tables[0].Columns.Contains("WRENCH_DOC"))
                                drRow["DOC_ASSODOC"] = int.Parse(oDsAttachments.Tables[0].Rows[i]["WRENCH_DOC"].ToString());
                            else
                                drRow["DOC_ASSODOC"] = 0;
                            dsInput.Tables["INPUT_MAIL_ATTACHMENT"].Rows.Add(drRow);

                            if (oDsMailDetails.Tables[0].Columns.Contains("CC") && oDsMailDetails.Tables[0].Select("CC=1").Length > 0)
                            {
                                drRow["PROCESS_ID"] = 2;
                                dsInput.Tables["INPUT_MAIL_ATTACHMENT"].Rows.Add(drRow);
                            }
                        }
                    }
                }
                // AcceptChanges marks every queued row unchanged before the recipient tables are
                // copied below.
                dsInput.AcceptChanges();

                iMailOperation = (int)Enumerators.MailOperationType.SendInternalMail;
                string[] sInternalColumns = new string[] { "PROCESS_ID", "LOGIN_NAME", "MAIL_MODE" };
                // ToTable(true, ...) keeps only distinct (PROCESS_ID, LOGIN_NAME, MAIL_MODE)
                // combinations, so a login listed twice for the same process gets one row. The
                // copy takes the view's table name, and the original is removed first so the name
                // can be added again.
                dtInputMail = dsInput.Tables["INPUT_MAIL_RECIPIENTS_INTERNAL"].DefaultView.ToTable(true, sInternalColumns);
                dsInput.Tables.Remove("INPUT_MAIL_RECIPIENTS_INTERNAL");
                dsInput.Tables.Add(dtInputMail);
                dtInputMail = null;
                string[] sExternalColumns = new string[] { "PROCESS_ID", "EXTERNAL_MAIL_ID", "MAIL_MODE" };
                // This method never adds external recipients, but the external table goes through
                // the same distinct copy so the request keeps a table under that name.
                dtInputMail = dsInput.Tables["INPUT_MAIL_RECIPIENTS_EXTERNAL"].DefaultView.ToTable(true, sExternalColumns);
                dsInput.Tables.Remove("INPUT_MAIL_RECIPIENTS_EXTERNAL");
                dsInput.Tables.Add(dtInputMail);
                dsInput.AcceptChanges();

                // iMailOperation is reset to SendInternalMail before the send call. GetSchema also
                // received it by reference.
                iRetVal = oNucleusMail.MailOperations(ref sToken, ref iMailOperation, ref dsInput, ref saMailErr);

                // Any result other than 1 returns false; the service's error array is not copied
                // into sError, so the caller sees false with no added message.
                if (iRetVal != 1)
                {
                    return bRet;
                }
                bRet = true;
            }
            catch (Exception ex)
            {
                sError.Add(ex.Message);
            }
            return bRet;
        }
        /// <summary>
        /// Asks the mail service for the fetch-mail input schema. The service's integer result is
        /// cast straight to the return-code enum, so if the call throws, the initial -1 is what
        /// gets cast.
        /// </summary>
        public NucleusEnumerators.ReturnCode_Nucleus GetSchemaFetchMail(ref System.Data.DataSet oDsInput, ref string rsError)
        {
            int iRetVal = -1;
            string[] sError = new string[1];
            try
            {
                iRetVal = oNucleusMail.GetSchemaFetchMail(ref sToken, ref oDsInput, ref sError);
            }
            catch (Exception ex)
            {
                // The catch makes sure slot 0 exists before writing the exception text into it,
                // replacing anything the service had put there.
                if (sError == null || sError.Length == 0)
                    sError = new string[1];
                sError[0] = ex.Message;
            }
            finally
            {
                // finally runs after success and after an exception, so rsError always reflects
                // the final error array with any "<ID ...>" prefixes removed.
                rsError = RemoveMessageTag(sError);
                sError = null;
            }
            return (NucleusEnumerators.ReturnCode_Nucleus)iRetVal;
        }
        /// <summary>
        /// Same wrapper pattern as GetSchemaFetchMail, but asks for the schema used when deleting
        /// mail from the mail server.
        /// </summary>
        public NucleusEnumerators.ReturnCode_Nucleus GetSchemaDeleteMailFromMailServer(ref System.Data.DataSet oDsInput, ref string rsError)
        {
            int iRetVal = -1;
            string[] sError = new string[1];
            try
            {
                iRetVal = oNucleusMail.GetSchemaDeleteMailFromMailServer(ref sToken, ref oDsInput, ref sError);
            }
            catch (Exception ex)
            {
                if (sError == null || sError.Length == 0)
                    sError = new string[1];
                sError[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sError);
                sError = null;
            }
            return (NucleusEnumerators.ReturnCode_Nucleus)iRetVal;
        }
        /// <summary>
        /// Fetches mail using the input dataset; the service may replace both datasets through the
        /// ref parameters, and oDsMailDetails is where the fetched details come back.
        /// </summary>
        public NucleusEnumerators.ReturnCode_Nucleus FetchMail(ref System.Data.DataSet oDsInput, ref System.Data.DataSet oDsMailDetails, ref string rsError)
        {
            int iRetVal = -1;
            string[] sError = new string[1];
            try
            {
                iRetVal = oNucleusMail.FetchMail(ref sToken, ref oDsInput, ref oDsMailDetails, ref sError);
            }
            catch (Exception ex)
            {
                if (sError == null || sError.Length == 0)
                    sError = new string[1];
                sError[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sError);
                sError = null;
            }
            return (NucleusEnumerators.ReturnCode_Nucleus)iRetVal;
        }

        /// <summary>
        /// Deletes mail on the mail server as described by oDsInput; the service's integer result
        /// is cast to the return-code enum and errors arrive in rsError.
        /// </summary>
        public NucleusEnumerators.ReturnCode_Nucleus DeleteMailFromMailServer(ref System.Data.DataSet oDsInput, ref string rsError)
        {
            int iRetVal = -1;
            string[] sError = new string[1];
            try
            {
                iRetVal = oNucleusMail.DeleteMailFromMailServer(ref sToken, ref oDsInput, ref sError);
            }
            catch (Exception ex)
            {
                if (sError == null || sError.Length == 0)
                    sError = new string[1];
                sError[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sError);
                sError = null;
            }
            return (NucleusEnumerators.ReturnCode_Nucleus)iRetVal;
        }
        /// <summary>
        /// Runs one scheduled mail job chosen by eOperationType. Each job queries candidates,
        /// builds a message per row, sends it through SendMail_Nucleus under a fixed sender name,
        /// and most jobs then write a record or flag so the row is not picked again. A non-blank
        /// sLoginName narrows most queries to that login. It returns true when the job finishes
        /// without an exception, even if individual sends failed; failures only add to sError.
        /// Unknown operations return true without doing anything.
        /// </summary>
        public bool GetMail_Nucleus(Enumerators.MailOperation eOperationType, string sLoginName, System.Collections.Generic.List<string> sError)
        {
            SchedulerTools schSchedulerTools = new SchedulerTools();
            System.Data.DataSet dsout = null;
            System.Data.DataSet dsLogins = null;
            System.Data.DataSet dsInAckSeg = null;
            System.Data.DataSet dsInput = null;
            System.Data.DataSet dsCCMailRecipients = null;
            System.Data.DataTable dtCCMailRecipients = null;
            System.Data.DataRow drCC = null;
            System.Collections.Generic.List<string> collSbQuery;
            System.Collections.Generic.List<string> collSbQuery1;
            string[] saMailErr = new string[1];
            string sQuery = string.Empty;
            string sUserName = string.Empty;
            string sSubject = string.Empty;
            string sMessage = string.Empty;
            string sLogMessage = string.Empty;
            string sErr = string.Empty;
            DateTime dtOn;
            DateTime dtNow;
            int iRetVal = -1;
            bool bRet = false;
            bool bCc = false;
            bool bStatus = false;
            // dsTmp holds the one-row COUNT results of the duplicate checks in the workflow
            // escalation passes.
            System.Data.DataSet dsTmp = new System.Data.DataSet();
            string[] strbufRetVal = null;
            int iRunId = -1;
            int iRoutingId = -1;
            int iRoutingSubId = -1;
            // Process ids for the alert acknowledgement rows; it counts up from 1 across all rows
            // of one alert job.
            int iProcessId = 0;
            int[] iRowIdent = new int[1];
            try
            {
                // Every mail sent from this method uses this fixed sender name; SendMail_Nucleus
                // only checks that it is not blank.
                sUserName = "Wrench Admin";
                collSbQuery = new System.Collections.Generic.List<string>();
                // A two-column recipient table (CC, LOGIN_NAME) that the jobs clear and refill
                // with one direct recipient before each send.
                dtCCMailRecipients = new System.Data.DataTable();
                dtCCMailRecipients.Columns.Add("CC", typeof(int));
                dtCCMailRecipients.Columns.Add("LOGIN_NAME", typeof(string));
                dtCCMailRecipients.AcceptChanges();
                dsCCMailRecipients = new System.Data.DataSet();
                dsCCMailRecipients.Tables.Add(dtCCMailRecipients);
                dsCCMailRecipients.AcceptChanges();
                // A null sLoginName throws at the first Trim inside any case, and the catch then
                // returns false with the exception text.
                switch (eOperationType)
                {
                    // Correspondence escalation: picks open correspondence that requires a reply,
                    // has an expected reply date and has not been answered, and mails its
                    // notification users on the reply date (if that option is set) or a set number
                    // of days after it. This job writes no record after sending.
                    case Enumerators.MailOperation.CORES_Escalations:

                        //Correspondence Escalations
                        sSubject = "Correspondence escalations";
                        sLogMessage = "Process : Checking for Correspondence escalations" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        sQuery = "*, SELECT DISTINCT ON_REPLY_DATE AS SEND_MAIL_ON_REPLY_DATE, ISNULL(DAYS_AFTER_REPLY_DATE,0) AS DAYS_WHEN_DELAYED, ISNULL(DAYS_BEFORE_REPLY_DATE,0) AS DAYS_BEFORE_REPLY_DATE,       \r\n                                        CORR_NOTIFICATION.SUBJECT, CORR_NOTIFICATION.MESSGE,CONVERT(VARCHAR,EXPECTED_REPLY_RECEIPT_DATE,101) AS RCV_BACK_DATE,CORR_NOTIFICATION.CORR_ID ,IDOC_ID      \r\n                                        FROM DOC_CORRESPONDENCE \t\t\t\t\t\t\t      \r\n                                        INNER JOIN CORR_NOTIFICATION ON DOC_CORRESPONDENCE.CORR_ID = CORR_NOTIFICATION.CORR_ID \t\t\t\t\t\t\t\r\n                                        AND REPLY_REQUIRED=1 AND EXPECTED_REPLY_RECEIPT_DATE IS NOT NULL AND REPLY_STATUS=0";
                        // With a login name, the join to CORR_NOTIFICATION_USERS limits results to
                        // correspondence that login is attached to; the name is passed through
                        // CompileSQL before being quoted.
                        if (sLoginName.Trim().Length > 0)
                            sQuery += "\r\n                                        INNER JOIN CORR_NOTIFICATION_USERS CNU ON CNU.CORR_ID=CORR_NOTIFICATION.CORR_ID       \r\n                                        AND CNU.LOGIN_NAME='" + schSchedulerTools.CompileSQL(sLoginName) + "'";
                        collSbQuery.Add(sQuery);

                        // collSbQuery is set to null right after this call, and the loop below
                        // creates a new list for each user query.
                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;
                        if (iRetVal > 0 && dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {
                                // First condition: the expected reply date, returned by SQL style
                                // 101 as month/day/year text and parsed by DateTime.TryParse under
                                // the current culture, is today and SEND_MAIL_ON_REPLY_DATE is 1.
                                if (DateTime.TryParse(dsout.Tables[0].Rows[i]["RCV_BACK_DATE"].ToString(), out dtOn)
                                        && dtOn.Date.Equals(DateTime.Now.Date) && dsout.Tables[0].Rows[i]["SEND_MAIL_ON_REPLY_DATE"].ToString() == "1")
                                {
                                    bCc = true;
                                }

                                // also mails on after days when delayed
                                if (dtOn.Date.CompareTo(DateTime.Now.Date) < 0 
                                        && DateTime.Now.Date  .Equals(dtOn.AddDays(double.Parse(dsout.Tables[0].Rows[i]["DAYS_WHEN_DELAYED"].ToString() ?? "0"))))
                                {
                                    // Second condition: the reply date is in the past and today
                                    // equals that date plus DAYS_WHEN_DELAYED; for example a reply
                                    // date three days ago with a delay of 3 matches today. A
                                    // non-numeric delay makes double.Parse throw, which ends the
                                    // whole job with false.
                                    bCc = true;
                                }

                                // When either condition holds, the correspondence's notification
                                // users are loaded with CC fixed at 0 so all of them are direct
                                // recipients.
                                if (bCc)
                                {
                                    sQuery = "*, SELECT LOGIN_NAME, 0 CC FROM CORR_NOTIFICATION_USERS WHERE CORR_ID=" + dsout.Tables[0].Rows[i]["CORR_ID"].ToString();
                                    collSbQuery = new System.Collections.Generic.List<string>();
                                    collSbQuery.Add(sQuery);
                                    iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsLogins, ref sErr);
                                    if (iRetVal > 0 && dsLogins != null && dsLogins.Tables.Count > 0 && dsLogins.Tables[0].Rows.Count > 0)
                                    {
                                        // With a login filter, only that login's row is copied
                                        // into the recipient table; single quotes in the name are
                                        // doubled for the DataTable filter expression. Without a
                                        // filter, the full user list replaces the recipient
                                        // dataset.
                                        if (sLoginName.Trim().Length > 0 && dsLogins.Tables[0].Select("LOGIN_NAME = '" + sLoginName.Replace("'", "''") + "'").Length > 0)
                                            dsCCMailRecipients.Tables[0].ImportRow(dsLogins.Tables[0].Select("LOGIN_NAME = '" + sLoginName.Replace("'", "''") + "'")[0]);
                                        else
                                            dsCCMailRecipients = dsLogins;
                                        // Sent as a Document mail for the correspondence's IDOC_ID
                                        // with the stored SUBJECT and MESSGE text, routing id 0
                                        // and no attachments; the result is not used to decide
                                        // anything here.
                                        bStatus = SendMail_Nucleus(0, Enumerators.Objects.Document, Convert.ToInt32(dsout.Tables[0].Rows[i]["IDOC_ID"].ToString() ?? "0"), 
                                                        Enumerators.ExternalMailList.Correspondance_Notification, dsCCMailRecipients,
                                                        sUserName, dsout.Tables[0].Rows[i]["SUBJECT"].ToString(), dsout.Tables[0].Rows[i]["MESSGE"].ToString(), null, 0, ref sError);
                                        bCc = false;
                                    }
                                }
                            }
                        }

                        break;
                    #region MOM_Escalations_Start
                    // MOM escalation: finds action items whose COMP_DATE is no later than now plus
                    // the escalation's ALERT_INTERVAL in hours, for escalations with STATUS 1
                    // whose ALERT_COUNT is still below NO_OF_ALERTS.
                    case Enumerators.MailOperation.MOM_Escalations:
                        //Minutes Of Meeting Escalations
                        sLogMessage = "Process : Checking for MOM escalations" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        sSubject = "MOM Delayed";
                        sQuery = "*, SELECT MOM_AI_ACTIONEE.ACTIONEE, MOM_ESCAL.LOGIN_NAME, MOM_ESCAL.ALERT_INTERVAL, MOM_ESCAL.NO_OF_ALERTS,      \r\n                                              MOM_ESCAL.MOM_ID, MOM_ESCAL.ITEM_ID, MOM_DETAILS.ITEM_DESCRIPTION, MOM_DETAILS.COMP_DATE      \r\n                                              FROM MOM_DETAILS       \r\n                                              INNER JOIN MOM_ESCAL ON " +
                                               " MOM_DETAILS.MOM_ID = MOM_ESCAL.MOM_ID " +
                                               " AND " +
                                               " MOM_DETAILS.ITEM_ID = MOM_ESCAL.ITEM_ID AND " +
                                                "                                       DATEADD(hour, MOM_ESCAL.ALERT_INTERVAL, GETDATE()) >= MOM_DETAILS.COMP_DATE ";
                        // The login filter becomes part of the MOM_ESCAL join condition, before
                        // the next join is appended.
                        if (sLoginName.Trim().Length > 0)
                            sQuery = sQuery + " AND MOM_ESCAL.LOGIN_NAME='" + schSchedulerTools.CompileSQL(sLoginName) + "'";
                        sQuery += " INNER JOIN MOM_AI_ACTIONEE ON " +
                                                      " MOM_DETAILS.MOM_ID = MOM_AI_ACTIONEE.MOM_ID " +
                                                      " AND " +
                                                      " MOM_DETAILS.ITEM_ID = MOM_AI_ACTIONEE.ITEM_ID " +
                                                      " WHERE " +
                                                      " MOM_ESCAL.STATUS = 1 AND " +
                                                      " MOM_ESCAL.ALERT_COUNT < MOM_ESCAL.NO_OF_ALERTS";
                        collSbQuery.Add(sQuery);
                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;
                        // When the query returns no rows the job ends here with true.
                        if ((iRetVal > 0 && dsout == null) || dsout.Tables.Count == 0 || dsout.Tables[0].Rows.Count == 0)
                            return true;
                        string[] strbuffer = new string[1];
                        for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                        {
                            // A COMP_DATE that does not parse leaves dtOn at DateTime.MinValue,
                            // and that value is printed as the scheduled date.
                            DateTime.TryParse(dsout.Tables[0].Rows[i]["COMP_DATE"].ToString(), out dtOn);
                            collSbQuery1 = new System.Collections.Generic.List<string>();
                            collSbQuery1.Add("The following mom is delayed");
                            collSbQuery1.Add("ITEM DESCRIPTION: " + dsout.Tables[0].Rows[i]["ITEM_DESCRIPTION"].ToString());
                            collSbQuery1.Add("ACTIONEE:  " + dsout.Tables[0].Rows[i]["ACTIONEE"].ToString());
                            // The format "dd/MM/yyyy hh.mmtt" gives a 12-hour time with a dot
                            // between hours and minutes and an AM/PM marker, for example 02.30PM.
                            collSbQuery1.Add("SCHEDULED DATE : " + dtOn.ToString("dd/MM/yyyy hh.mmtt"));
                            // AlignText pads the labels to a shared width and uppercases them; the
                            // first line has no colon and is kept as it is.
                            sMessage = AlignText(collSbQuery1, ":");
                            // DataSet.Clear removes the rows from every table in the dataset, so
                            // only the current item's login receives this mail.
                            dsCCMailRecipients.Clear();
                            drCC = dsCCMailRecipients.Tables[0].NewRow();
                            drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                            drCC["CC"] = 0;
                            dsCCMailRecipients.Tables[0].Rows.Add(drCC);
                            
                            // MOM mails use object type MinutesOfMeeting and the MOM_ID. Because
                            // subject and message are both set, SendMail_Nucleus sends them
                            // without looking up object details.
                            bStatus = SendMail_Nucleus(0, Enumerators.Objects.MinutesOfMeeting, Convert.ToInt32(dsout.Tables[0].Rows[i]["MOM_ID"].ToString() ?? "0"),
                                            Enumerators.ExternalMailList.MOM_EscalUsers, dsCCMailRecipients, sUserName, sSubject, sMessage, null, 0, ref sError);
                            // Only a successful send raises ALERT_COUNT for that item and login,
                            // so a failed send is retried on the next run until NO_OF_ALERTS is
                            // reached.
                            if (bStatus)
                            {
                                collSbQuery1 = new System.Collections.Generic.List<string>();
                                collSbQuery1.Add("UPDATE MOM_ESCAL SET ALERT_COUNT = ALERT_COUNT + 1       \r\n                                                    WHERE MOM_ID=" + dsout.Tables[0].Rows[i]["MOM_ID"].ToString() + " AND ITEM_ID=" + dsout.Tables[0].Rows[i]["ITEM_ID"].ToString() + " AND LOGIN_NAME='" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) + "'");

                                iRetVal = schSchedulerTools.ExecuteSQL(collSbQuery1.ToArray(), ref iRowIdent, ref sErr);
                                collSbQuery1 = null;
                            }
                        }
                        break;
                    #endregion
                    #region WF_Escalations_Start
                    // Runs three passes in order: planned-date delays, forecast-date delays and
                    // stage escalations. Each pass skips a candidate that already has a
                    // WF_MAIL_ESCAL_USERS row for its login, routing and mail type (and plan, in
                    // the date passes), and writes such a row after a successful send, so later
                    // runs skip it. None of the three passes opens with a login filter except the
                    // escalation pass.
                    case Enumerators.MailOperation.WF_Escalations:
                        #region Planned Delay
                        sLogMessage = "Process : Checking whether the Workflow stages are completed on or before Planned Completion date" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        // Three unioned recipient sources: the stage's resources (ESCALATION 0),
                        // users named in the mail configuration with resource type 1, and members
                        // of configured groups with resource type 2 (both ESCALATION 1). Stage
                        // resources qualify once the planned finish date is before today; the
                        // other two only once the notification due hours added to it are before
                        // today. ROUTING_SUB_ID is always 0 and PLAN_ID is the task rule id.
                        sQuery = "*, SELECT DISTINCT WFST.TASK_ID,WBS_DET.TASK_NAME, WF_RUN.RUN_ID,WFST.STAGE_NAME,OM.ORDER_NO,OM.ORDER_SHORT_DESCRIPTION AS ORDER_DESC,WSRL.LOGIN_NAME,WFST.PLAN_FINISH_DATE,      \r\n                                              WBS_DET.DOC_NO,WBS_DET.CLIENT_DOC_NO,      \r\n                                              (SELECT GENEALOGY_STRING FROM GENEALOGY WHERE GENO_KEY=WBS_DET.GENO_KEY) AS GENEALOGY, WFRH.ROUTING_ID, 0 ROUTING_SUB_ID, WFST.RULE_ID PLAN_ID, 0 ESCALATION      \r\n      \r\n                                              FROM WBS_DETAILS WBS_DET       \r\n                                              INNER JOIN WBS_TASK_RULES WFST ON WFST.TASK_ID = WBS_DET.TASK_ID       \r\n                                              INNER JOIN WF_RUN ON WF_RUN.OBJECT_ID=WBS_DET.TASK_ID AND WF_RUN.OBJECT_TYPE='TSK' AND WF_RUN.STATUS=0       \r\n                                              INNER JOIN  WF_RUN_ROUTING_HISTORY WFRH ON WFRH.RUN_ID=WF_RUN.RUN_ID AND WFRH.STATUS = 0 AND WFRH.GUIDED_UNGUIDED = 1      \r\n                                              INNER JOIN WF_TEAM_STAGE_DET WFTS ON WF_RUN.WF_TEAM_ID=WFTS.WF_TEAM_ID       \r\n                                              AND WFST.STAGE_NAME=WFTS.STAGE_NAME       \r\n                                              INNER JOIN WF_RUN_STAGE_RES_LIST WSRL ON WSRL.RUN_ID = WF_RUN.RUN_ID AND WFTS.STAGE_ID=WSRL.STAGE_ID      \r\n                                              INNER JOIN WBS_HEADER WBS_HD ON WBS_HD.WBS_ID=WBS_DET.WBS_ID      \r\n                                              INNER JOIN ORDER_MASTER OM ON WBS_HD.ORDER_ID=OM.ORDER_ID      \r\n      \r\n                                              WHERE WBS_DET.STATUS <4  \r\n                                              AND WFST.PLAN_FINISH_DATE<CONVERT (NVARCHAR,GETDATE(),102) AND WFST.ACT_FINISH_DATE IS NULL        \r\n                                              AND WFTS.ESC_MAIL_MODE = 1      \r\n        \r\n                                              UNION      \r\n        \r\n                                               SELECT DISTINCT WFST.TASK_ID ,WBS_DET.TASK_NAME,WF_RUN.RUN_ID,WFST.STAGE_NAME,OM.ORDER_NO,OM.ORDER_SHORT_DESCRIPTION AS ORDER_DESC,UM.LOGIN_NAME,WFST.PLAN_FINISH_DATE,      \r\n                                              WBS_DET.DOC_NO,WBS_DET.CLIENT_DOC_NO,      \r\n                                                 (SELECT GENEALOGY_STRING FROM GENEALOGY WHERE GENO_KEY=WBS_DET.GENO_KEY) AS GENEALOGY, WRRH.ROUTING_ID, 0 ROUTING_SUB_ID, WFST.RULE_ID PLAN_ID, 1 ESCALATION      \r\n      \r\n                                                 FROM WBS_DETAILS WBS_DET       \r\n                                              INNER JOIN WBS_TASK_RULES WFST ON WFST.TASK_ID = WBS_DET.TASK_ID      \r\n                                              INNER JOIN WF_RUN ON WF_RUN.OBJECT_ID=WBS_DET.TASK_ID AND WF_RUN.OBJECT_TYPE='TSK' AND WF_RUN.STATUS=0       \r\n                                              INNER JOIN WF_TEAM_STAGE_DET WFTS ON WFTS.WF_TEAM_ID = WF_RUN.WF_TEAM_ID       \r\n                                              AND WFST.STAGE_NAME=WFTS.STAGE_NAME \r\n                                              INNER JOIN WF_MAIL_CONFIG WMC ON WMC.WF_TEAM_ID=WFTS.WF_TEAM_ID AND WMC.DESTINATION_STAGE_ID=WFTS.STAGE_ID AND WMC.MAIL_OPERATION_ID=23 \r\n                                              INNER JOIN WF_MAIL_NOTIFICATION_RESOURCE WMT ON WMC.WF_MAIL_CONFIG_ID=WMT.WF_MAIL_CONFIG_ID AND WMT.RESOURCE_TYPE=1         \r\n                                              INNER JOIN USER_MSTR UM ON WMT.NOTIFICATION_RESOURCE_ID=UM.USER_ID                                       \r\n                                              INNER JOIN  WF_RUN_ROUTING_HISTORY WRRH ON WF_RUN.RUN_ID = WRRH.RUN_ID       \r\n                                              AND WRRH.STATUS = 0 AND WRRH.GUIDED_UNGUIDED = 1      \r\n                                              INNER JOIN WBS_HEADER WBS_HD ON WBS_HD.WBS_ID=WBS_DET.WBS_ID      \r\n                                              INNER JOIN ORDER_MASTER OM ON WBS_HD.ORDER_ID=OM.ORDER_ID      \r\n                                              INNER JOIN ORDER_RESOURCES ORES ON ORES.ORDER_ID=OM.ORDER_ID AND ORES.LOGIN_NAME = UM.LOGIN_NAME       \r\n      \r\n                                              WHERE WBS_DET.STATUS <4   \r\n                                              AND CONVERT(NVARCHAR(20),DATEADD(HOUR,WMC.NOTIFICATION_DUE_HOURS,WFST.PLAN_FINISH_DATE),102)<CONVERT(NVARCHAR(20),GETDATE(),102)        \r\n                                              AND WFST.ACT_FINISH_DATE IS NULL        \r\n                                              AND WFTS.ESC_MAIL_MODE = 1    \r\n        \r\n        \r\n                                              UNION      \r\n        \r\n                                              SELECT DISTINCT WFST.TASK_ID,WBS_DET.TASK_NAME,WF_RUN.RUN_ID,WFST.STAGE_NAME,OM.ORDER_NO,OM.ORDER_SHORT_DESCRIPTION AS ORDER_DESC,UIG.LOGIN_NAME,WFST.PLAN_FINISH_DATE,      \r\n                                              WBS_DET.DOC_NO,WBS_DET.CLIENT_DOC_NO,      \r\n                                              (SELECT GENEALOGY_STRING FROM GENEALOGY WHERE GENO_KEY=WBS_DET.GENO_KEY) AS GENEALOGY, WRRH.ROUTING_ID, 0 ROUTING_SUB_ID,WFST.RULE_ID PLAN_ID, 1 ESCALATION      \r\n        \r\n                                              FROM WBS_DETAILS WBS_DET      \r\n                                              INNER JOIN WBS_TASK_RULES WFST ON WFST.TASK_ID = WBS_DET.TASK_ID      \r\n                                              INNER JOIN WF_RUN ON WF_RUN.OBJECT_ID=WBS_DET.TASK_ID AND WF_RUN.OBJECT_TYPE='TSK' AND WF_RUN.STATUS=0      \r\n                                              INNER JOIN  WF_RUN_ROUTING_HISTORY WRRH ON WF_RUN.RUN_ID = WRRH.RUN_ID       \r\n                                              INNER JOIN WF_TEAM_STAGE_DET WFTS ON WFTS.WF_TEAM_ID = WF_RUN.WF_TEAM_ID AND WFTS.STAGE_NAME=WFST.STAGE_NAME\r\n                                              INNER JOIN WF_MAIL_CONFIG WMC ON WMC.WF_TEAM_ID=WFTS.WF_TEAM_ID AND WMC.DESTINATION_STAGE_ID=WFTS.STAGE_ID AND WMC.MAIL_OPERATION_ID = 23 \r\n                                              INNER JOIN WF_MAIL_NOTIFICATION_RESOURCE WMT ON WMC.WF_MAIL_CONFIG_ID=WMT.WF_MAIL_CONFIG_ID AND WMT.RESOURCE_TYPE=2                                            \r\n                                              INNER JOIN USERS_IN_GROUP UIG ON UIG.GROUP_CODE= WMT.NOTIFICATION_RESOURCE_ID     \r\n                                              INNER JOIN WBS_HEADER WBS_HD ON WBS_HD.WBS_ID=WBS_DET.WBS_ID      \r\n                                              INNER JOIN ORDER_MASTER OM ON WBS_HD.ORDER_ID=OM.ORDER_ID      \r\n                                              INNER JOIN ORDER_RESOURCES ORES ON ORES.ORDER_ID=OM.ORDER_ID AND ORES.LOGIN_NAME = UIG.LOGIN_NAME       \r\n                                              WHERE WBS_DET.STATUS <4    \r\n                                              AND CONVERT(NVARCHAR(20),DATEADD(HOUR,WMC.NOTIFICATION_DUE_HOURS,WFST.PLAN_FINISH_DATE),102)< CONVERT(NVARCHAR(20),GETDATE(),102)  AND WFST.ACT_FINISH_DATE IS NULL AND WFTS.ESC_MAIL_MODE = 1";

                        collSbQuery.Add(sQuery);
                        // Only the first result table is read; when it is missing or empty the
                        // planned pass is skipped and the forecast pass still runs.
                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;
                        if (dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {
                                // Duplicate check for the planned pass: MAIL_TYPE 1 with this
                                // login, routing and plan. A count of exactly "0" is required, so
                                // a failed count query also skips the mail.
                                sQuery = "*, SELECT COUNT(*) FROM WF_MAIL_ESCAL_USERS WHERE LOGIN_NAME= '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) +
                                    "' AND ROUTING_ID = " + dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString() + " AND MAIL_TYPE = 1 AND PLAN_ID = " + dsout.Tables[0].Rows[i]["PLAN_ID"].ToString();
                                collSbQuery = new System.Collections.Generic.List<string>();
                                collSbQuery.Add(sQuery);
                                iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsTmp, ref sErr);
                                if (iRetVal == 1 && dsTmp != null && dsTmp.Tables.Count > 0 && dsTmp.Tables[0].Rows.Count > 0 && dsTmp.Tables[0].Rows[0][0].ToString() == "0")
                                {
                                    // ESCALATION 1 rows, which come from configured users and
                                    // groups, get the "escalated to you" subject; stage resources
                                    // get the "delayed" subject.
                                    if (dsout.Tables[0].Rows[i]["ESCALATION"].ToString() == "1")
                                        sSubject = "The following task is escalated to you based on Forecast Completion date";
                                    else
                                        sSubject = "The following task is delayed based on Forecast Completion date";
                                    collSbQuery1 = new System.Collections.Generic.List<string>();
                                    // The subject is also the first body line; AlignText keeps it
                                    // unformatted because it has no colon.
                                    collSbQuery1.Add(sSubject);
                                    collSbQuery1.Add("Project Number           : " + dsout.Tables[0].Rows[i]["ORDER_NO"].ToString());
                                    collSbQuery1.Add("Project Description      : " + dsout.Tables[0].Rows[i]["ORDER_DESC"].ToString());
                                    collSbQuery1.Add("Task Name                : " + dsout.Tables[0].Rows[i]["TASK_NAME"].ToString());
                                    collSbQuery1.Add("Task Genealogy           : " + dsout.Tables[0].Rows[i]["GENEALOGY"].ToString());
                                    collSbQuery1.Add("Workflow Stage Name      : " + dsout.Tables[0].Rows[i]["STAGE_NAME"].ToString());
                                    collSbQuery1.Add("Document Number          : " + dsout.Tables[0].Rows[i]["DOC_NO"].ToString());
                                    collSbQuery1.Add("Client Document Number   : " + dsout.Tables[0].Rows[i]["CLIENT_DOC_NO"].ToString());
                                    // The planned date line is added only when the value parses;
                                    // otherwise the body ends with the client document number
                                    // line.
                                    if (DateTime.TryParse(dsout.Tables[0].Rows[i]["PLAN_FINISH_DATE"].ToString(), out dtNow))
                                        collSbQuery1.Add("Planned Completion Date  : " + dtNow.ToString("dd/MM/yyyy hh.mmtt"));
                                    sMessage = AlignText(collSbQuery1, ":");

                                    // The recipient table is emptied and refilled with just this
                                    // row's login as a direct recipient.
                                    dsCCMailRecipients.Clear();
                                    drCC = dsCCMailRecipients.Tables[0].NewRow();
                                    drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                    drCC["CC"] = 0;
                                    dsCCMailRecipients.Tables[0].Rows.Add(drCC);
                                    // Sent as a Task mail for TASK_ID; with both subject and
                                    // message set, SendMail_Nucleus appends no object summary.
                                    bStatus = SendMail_Nucleus(0, Enumerators.Objects.Task, Convert.ToInt32(dsout.Tables[0].Rows[i]["TASK_ID"].ToString() ?? "0"),
                                                            Enumerators.ExternalMailList.Planned_Delay,
                                                                        dsCCMailRecipients, sUserName, sSubject, sMessage, null, 0, ref sError);
                                    if (bStatus)
                                    {
                                        // IF NOT EXISTS guards the insert in case a matching row
                                        // appeared after the count check. The inserted row also
                                        // stores ROUTING_SUB_ID, which the count check does not
                                        // filter on.
                                        sQuery = "IF NOT EXISTS( SELECT 1 FROM WF_MAIL_ESCAL_USERS WHERE LOGIN_NAME='" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) +
                                                "' AND ROUTING_ID=" + dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString() + "AND ROUTING_SUB_ID= " + dsout.Tables[0].Rows[i]["ROUTING_SUB_ID"].ToString() +
                                                " AND PLAN_ID=" + dsout.Tables[0].Rows[i]["PLAN_ID"].ToString() + " AND MAIL_TYPE=1) INSERT INTO WF_MAIL_ESCAL_USERS(LOGIN_NAME,ROUTING_ID,ROUTING_SUB_ID, MAIL_TYPE, PLAN_ID) " +
                                                "VALUES( '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) + "'," + dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString() + "," +
                                                dsout.Tables[0].Rows[i]["ROUTING_SUB_ID"].ToString() + ",1," + dsout.Tables[0].Rows[i]["PLAN_ID"].ToString() + ")";
                                        collSbQuery = new System.Collections.Generic.List<string>();
                                        collSbQuery.Add(sQuery);
                                        iRetVal = schSchedulerTools.ExecuteSQL(collSbQuery.ToArray(), ref iRowIdent, ref sErr);
                                        collSbQuery = null;
                                    }
                                }
                            }
                        }
                        #endregion

                        #region Forecast Delay

                        // The forecast pass reuses the shared sQuery, dsout and recipient table,
                        // and sets sSubject per row below.
                        sLogMessage = "Process : Checking whether the Workflow stages are completed on or before Forecast Completion date" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        sSubject = "MOM Delayed";
                        // Forecast-delay candidates, built the same way as the planned block but
                        // on the forecast date. The check and the record use MAIL_TYPE 2.
                        sQuery = "*, SELECT DISTINCT WFST.TASK_ID,WBS_DET.TASK_NAME, WF_RUN.RUN_ID,WFST.STAGE_NAME,OM.ORDER_NO,OM.ORDER_SHORT_DESCRIPTION AS ORDER_DESC,WSRL.LOGIN_NAME,WFST.FORECAST_FINISH_DATE,      \r\n                                              WBS_DET.DOC_NO,WBS_DET.CLIENT_DOC_NO,      \r\n                                              (SELECT GENEALOGY_STRING FROM GENEALOGY WHERE GENO_KEY=WBS_DET.GENO_KEY) AS GENEALOGY, WFRH.ROUTING_ID, 0 ROUTING_SUB_ID, WFST.RULE_ID PLAN_ID,  0 ESCALATION      \r\n                                              \r\n                                              FROM WBS_DETAILS WBS_DET       \r\n                                              INNER JOIN WBS_TASK_RULES WFST ON WFST.TASK_ID = WBS_DET.TASK_ID       \r\n                                              INNER JOIN WF_RUN ON WF_RUN.OBJECT_ID=WBS_DET.TASK_ID AND WF_RUN.OBJECT_TYPE='TSK' AND WF_RUN.STATUS=0       \r\n                                              INNER JOIN  WF_RUN_ROUTING_HISTORY WFRH ON WFRH.RUN_ID=WF_RUN.RUN_ID AND WFRH.STATUS = 0 AND WFRH.GUIDED_UNGUIDED = 1      \r\n                                              INNER JOIN WF_TEAM_STAGE_DET WFTS ON WF_RUN.WF_TEAM_ID=WFTS.WF_TEAM_ID       \r\n                                              AND WFST.STAGE_NAME=WFTS.STAGE_NAME       \r\n                                              INNER JOIN WF_RUN_STAGE_RES_LIST WSRL ON WSRL.RUN_ID = WF_RUN.RUN_ID AND WFTS.STAGE_ID=WSRL.STAGE_ID      \r\n                                              INNER JOIN WBS_HEADER WBS_HD ON WBS_HD.WBS_ID=WBS_DET.WBS_ID      \r\n                                              INNER JOIN ORDER_MASTER OM ON WBS_HD.ORDER_ID=OM.ORDER_ID      \r\n      \r\n                                              WHERE WBS_DET.STATUS <4  \r\n                                              AND WFST.FORECAST_FINISH_DATE < CONVERT (NVARCHAR,GETDATE(),102) AND WFST.ACT_FINISH_DATE IS NULL       \r\n                                              AND WFTS.ESC_MAIL_MODE = 1      \r\n        \r\n                                              UNION      \r\n        \r\n                                              SELECT DISTINCT WFST.TASK_ID,WBS_DET.TASK_NAME,WF_RUN.RUN_ID,WFST.STAGE_NAME,OM.ORDER_NO,OM.ORDER_SHORT_DESCRIPTION AS ORDER_DESC,UM.LOGIN_NAME,WFST.FORECAST_FINISH_DATE,      \r\n                                              WBS_DET.DOC_NO,WBS_DET.CLIENT_DOC_NO,      \r\n                                              (SELECT GENEALOGY_STRING FROM GENEALOGY WHERE GENO_KEY=WBS_DET.GENO_KEY) AS GENEALOGY, WRRH.ROUTING_ID, 0 ROUTING_SUB_ID, WFST.RULE_ID PLAN_ID, 1 ESCALATION      \r\n           \r\n                                              FROM WBS_DETAILS WBS_DET       \r\n                                              INNER JOIN WBS_TASK_RULES WFST ON WFST.TASK_ID = WBS_DET.TASK_ID      \r\n                                              INNER JOIN WF_RUN ON WF_RUN.OBJECT_ID=WBS_DET.TASK_ID AND WF_RUN.OBJECT_TYPE='TSK' AND WF_RUN.STATUS=0       \r\n                                              INNER JOIN WF_TEAM_STAGE_DET WFTS ON WFTS.WF_TEAM_ID = WF_RUN.WF_TEAM_ID       \r\n                                              AND WFST.STAGE_NAME=WFTS.STAGE_NAME      \r\n                                              INNER JOIN WF_MAIL_CONFIG WMC ON WMC.WF_TEAM_ID=WFTS.WF_TEAM_ID AND WMC.DESTINATION_STAGE_ID=WFTS.STAGE_ID AND WMC.MAIL_OPERATION_ID=23 \r\n                                              INNER JOIN WF_MAIL_NOTIFICATION_RESOURCE WMT ON WMC.WF_MAIL_CONFIG_ID=WMT.WF_MAIL_CONFIG_ID AND WMT.RESOURCE_TYPE=1         \r\n                                              INNER JOIN USER_MSTR UM ON WMT.NOTIFICATION_RESOURCE_ID=UM.USER_ID       \r\n                                              INNER JOIN  WF_RUN_ROUTING_HISTORY WRRH ON WF_RUN.RUN_ID = WRRH.RUN_ID       \r\n                                              AND WRRH.STATUS = 0 AND WRRH.GUIDED_UNGUIDED = 1      \r\n                                              INNER JOIN WBS_HEADER WBS_HD ON WBS_HD.WBS_ID=WBS_DET.WBS_ID      \r\n                                              INNER JOIN ORDER_MASTER OM ON WBS_HD.ORDER_ID=OM.ORDER_ID      \r\n                                              INNER JOIN ORDER_RESOURCES ORES ON ORES.ORDER_ID=OM.ORDER_ID AND ORES.LOGIN_NAME = UM.LOGIN_NAME       \r\n        \r\n                                              WHERE WBS_DET.STATUS <4    \r\n                                              AND CONVERT(NVARCHAR(20),DATEADD(HOUR,WMC.NOTIFICATION_DUE_HOURS,WFST.FORECAST_FINISH_DATE),102)<CONVERT(NVARCHAR(20),GETDATE(),102)        \r\n                                              AND WFST.ACT_FINISH_DATE IS NULL        \r\n                                              AND WFTS.ESC_MAIL_MODE = 1        \r\n        \r\n                                              UNION            \r\n                                              SELECT DISTINCT WFST.TASK_ID,WBS_DET.TASK_NAME,WF_RUN.RUN_ID,WFST.STAGE_NAME,OM.ORDER_NO,OM.ORDER_SHORT_DESCRIPTION AS ORDER_DESC,UIG.LOGIN_NAME,WFST.FORECAST_FINISH_DATE,      \r\n                                              WBS_DET.DOC_NO,WBS_DET.CLIENT_DOC_NO,      \r\n                                              (SELECT GENEALOGY_STRING FROM GENEALOGY WHERE GENO_KEY=WBS_DET.GENO_KEY) AS GENEALOGY, WRRH.ROUTING_ID, 0 ROUTING_SUB_ID, WFST.RULE_ID PLAN_ID, 1 ESCALATION      \r\n        \r\n                                              FROM WBS_DETAILS WBS_DET      \r\n                                              INNER JOIN WBS_TASK_RULES WFST ON WFST.TASK_ID = WBS_DET.TASK_ID      \r\n                                              INNER JOIN WF_RUN ON WF_RUN.OBJECT_ID=WBS_DET.TASK_ID AND WF_RUN.OBJECT_TYPE='TSK' AND WF_RUN.STATUS=0      \r\n                                              INNER JOIN  WF_RUN_ROUTING_HISTORY WRRH ON WF_RUN.RUN_ID = WRRH.RUN_ID       \r\n                                              INNER JOIN WF_TEAM_STAGE_DET WFTS ON WFTS.WF_TEAM_ID = WF_RUN.WF_TEAM_ID AND WFTS.STAGE_NAME=WFST.STAGE_NAME      \r\n                                              INNER JOIN WF_MAIL_CONFIG WMC ON WMC.WF_TEAM_ID=WFTS.WF_TEAM_ID AND WMC.DESTINATION_STAGE_ID=WFTS.STAGE_ID AND WMC.MAIL_OPERATION_ID = 23 \r\n                                              INNER JOIN WF_MAIL_NOTIFICATION_RESOURCE WMT ON WMC.WF_MAIL_CONFIG_ID=WMT.WF_MAIL_CONFIG_ID AND WMT.RESOURCE_TYPE=2      \r\n                                              INNER JOIN USERS_IN_GROUP UIG ON UIG.GROUP_CODE= WMT.NOTIFICATION_RESOURCE_ID      \r\n                                              INNER JOIN WBS_HEADER WBS_HD ON WBS_HD.WBS_ID=WBS_DET.WBS_ID      \r\n                                              INNER JOIN ORDER_MASTER OM ON WBS_HD.ORDER_ID=OM.ORDER_ID      \r\n                                              INNER JOIN ORDER_RESOURCES ORES ON ORES.ORDER_ID=OM.ORDER_ID AND ORES.LOGIN_NAME = UIG.LOGIN_NAME       \r\n                                              WHERE WBS_DET.STATUS <4    \r\n                                              AND CONVERT(NVARCHAR(20),DATEADD(HOUR,WMC.NOTIFICATION_DUE_HOURS,WFST.FORECAST_FINISH_DATE),102)< CONVERT(NVARCHAR(20),GETDATE(),102)  AND WFST.ACT_FINISH_DATE IS NULL AND WFTS.ESC_MAIL_MODE = 1";

                        collSbQuery = new System.Collections.Generic.List<string>();
                        collSbQuery.Add(sQuery);
                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;
                        // Same loop shape as the planned pass; rows from this query carry
                        // FORECAST_FINISH_DATE instead of PLAN_FINISH_DATE.
                        if (dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {
                                // The forecast check uses MAIL_TYPE 2, so a routing already mailed
                                // for a planned delay can still be mailed once for a forecast
                                // delay.
                                sQuery = "*, SELECT COUNT(*) FROM WF_MAIL_ESCAL_USERS WHERE LOGIN_NAME= '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) +
                                    "' AND ROUTING_ID = " + dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString() + " AND MAIL_TYPE = 2 AND PLAN_ID = " + dsout.Tables[0].Rows[i]["PLAN_ID"].ToString();
                                collSbQuery = new System.Collections.Generic.List<string>();
                                collSbQuery.Add(sQuery);
                                iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsTmp, ref sErr);
                                if (iRetVal == 1 && dsTmp != null && dsTmp.Tables.Count > 0 && dsTmp.Tables[0].Rows.Count > 0 && dsTmp.Tables[0].Rows[0][0].ToString() == "0")
                                {
                                    // As in the planned pass, ESCALATION 1 rows get the "escalated
                                    // to you" subject and stage resources the "delayed" one.
                                    if (dsout.Tables[0].Rows[i]["ESCALATION"].ToString() == "1")
                                        sSubject = "The following task is escalated to you based on Forecast Completion date";
                                    else
                                        sSubject = "The following task is delayed based on Forecast Completion date";
                                    collSbQuery1 = new System.Collections.Generic.List<string>();
                                    collSbQuery1.Add(sSubject);
                                    collSbQuery1.Add("Project Number           : " + dsout.Tables[0].Rows[i]["ORDER_NO"].ToString());
                                    collSbQuery1.Add("Project Description      : " + dsout.Tables[0].Rows[i]["ORDER_DESC"].ToString());
                                    collSbQuery1.Add("Task Name                : " + dsout.Tables[0].Rows[i]["TASK_NAME"].ToString());
                                    collSbQuery1.Add("Task Genealogy           : " + dsout.Tables[0].Rows[i]["GENEALOGY"].ToString());
                                    collSbQuery1.Add("Workflow Stage Name      : " + dsout.Tables[0].Rows[i]["STAGE_NAME"].ToString());
                                    collSbQuery1.Add("Document Number          : " + dsout.Tables[0].Rows[i]["DOC_NO"].ToString());
                                    collSbQuery1.Add("Client Document Number   : " + dsout.Tables[0].Rows[i]["CLIENT_DOC_NO"].ToString());
                                    // Only the date line differs from the planned body: it shows
                                    // the forecast date when it parses.
                                    if (DateTime.TryParse(dsout.Tables[0].Rows[i]["FORECAST_FINISH_DATE"].ToString(), out dtNow))
                                        collSbQuery1.Add("Forecast Completion Date : " + dtNow.ToString("dd/MM/yyyy hh.mmtt"));
                                    sMessage = AlignText(collSbQuery1, ":");

                                    dsCCMailRecipients.Clear();
                                    drCC = dsCCMailRecipients.Tables[0].NewRow();
                                    drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                    drCC["CC"] = 0;
                                    dsCCMailRecipients.Tables[0].Rows.Add(drCC);
                                    // Forecast mails use the Forecast_Delay list, which
                                    // SendMail_Nucleus writes into OPERATION_ID.
                                    bStatus = SendMail_Nucleus(0, Enumerators.Objects.Task, Convert.ToInt32(dsout.Tables[0].Rows[i]["TASK_ID"].ToString() ?? "0"),
                                                            Enumerators.ExternalMailList.Forecast_Delay,
                                                                dsCCMailRecipients, sUserName, sSubject, sMessage, null, 0, ref sError);
                                    if (bStatus)
                                    {
                                        // The record uses MAIL_TYPE 2, matching the check above.
                                        sQuery = "IF NOT EXISTS( SELECT 1 FROM WF_MAIL_ESCAL_USERS WHERE LOGIN_NAME='" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) +
                                                "' AND ROUTING_ID=" + dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString() + "AND ROUTING_SUB_ID= " + dsout.Tables[0].Rows[i]["ROUTING_SUB_ID"].ToString() +
                                                "AND PLAN_ID= " + dsout.Tables[0].Rows[i]["PLAN_ID"].ToString() + " AND MAIL_TYPE=2) INSERT INTO WF_MAIL_ESCAL_USERS(LOGIN_NAME,ROUTING_ID,ROUTING_SUB_ID, MAIL_TYPE, PLAN_ID)" +
                                                "VALUES( '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) + "'," + dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString() + "," +
                                                dsout.Tables[0].Rows[i]["ROUTING_SUB_ID"].ToString() + ",2," + dsout.Tables[0].Rows[i]["PLAN_ID"].ToString() + ")";
                                        collSbQuery = new System.Collections.Generic.List<string>();
                                        collSbQuery.Add(sQuery);
                                        iRetVal = schSchedulerTools.ExecuteSQL(collSbQuery.ToArray(), ref iRowIdent, ref sErr);
                                        collSbQuery = null;
                                    }
                                }
                            }
                        }

                        #endregion

                        #region WorkFlow Escalation
                        // Stage escalation pass. Candidates are open stage statuses (STATUS 0 with
                        // a stage id) where now is at or past a time from nested dbo.WF_ESCALATION
                        // calls: the inner call takes the routing's SENT_DATE and the stage's
                        // TIME_ALLOT, the outer call takes that result and the due hours. The mail
                        // configuration's calendar is used, or the recipient's calendar when it is
                        // NULL. Recipients are configured users in the first select and group
                        // members in the second, only for stages with ESC_MAIL_MODE 0.
                        sLogMessage = "Process : Checking for workflow escalations" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); 
                        sQuery = "*, SELECT DISTINCT WRSS.RUN_ID, UM.LOGIN_NAME, WR.OBJECT_TYPE, WR.OBJECT_ID, WRRH.ROUTING_ID, WRRH.ROUTING_SUB_ID,WMC.NOTIFICATION_DUE_HOURS, dbo.WF_ESCALATION(ISNULL(WMC.NOTIFICATION_CALENDAR_ID,UC.CALENDAR_ID), dbo.WF_ESCALATION(ISNULL(WMC.NOTIFICATION_CALENDAR_ID,UC.CALENDAR_ID),          \r\n                                             WRRH.SENT_DATE, WTSD.TIME_ALLOT) ,WMC.NOTIFICATION_DUE_HOURS) AS MAIL_DATE \r\n                                             FROM WF_RUN_STAGE_STATUS WRSS          \r\n                                             INNER JOIN  WF_RUN WR ON WRSS.RUN_ID = WR.RUN_ID           \r\n                                             INNER JOIN  WF_TEAM_STAGE_DET WTSD ON WR.WF_TEAM_ID = WTSD.WF_TEAM_ID AND WRSS.STAGE_ID = WTSD.STAGE_ID\r\n                                             INNER JOIN  WF_MAIL_CONFIG WMC ON WMC.WF_TEAM_ID=WTSD.WF_TEAM_ID AND WMC.DESTINATION_STAGE_ID=WTSD.STAGE_ID AND WMC.MAIL_OPERATION_ID=23\r\n                                                         AND WMC.OBJECT_TYPE=CASE WHEN WR.OBJECT_TYPE='DOC' THEN 0 WHEN  WR.OBJECT_TYPE='TSK' THEN 1 END \r\n                                             INNER JOIN  WF_MAIL_NOTIFICATION_RESOURCE WMT ON WMC.WF_MAIL_CONFIG_ID=WMT.WF_MAIL_CONFIG_ID AND WMT.RESOURCE_TYPE=1         \r\n                                             INNER JOIN  USER_MSTR UM ON WMT.NOTIFICATION_RESOURCE_ID=UM.USER_ID                                                  \r\n                                             INNER JOIN  WF_RUN_ROUTING_HISTORY WRRH ON WRSS.ROUTING_ID = WRRH.ROUTING_ID          \r\n                                             CROSS APPLY (SELECT TOP 1 CALENDAR_ID FROM (SELECT LOGIN_NAME, CALENDAR_ID                                               \r\n                                             FROM USER_MSTR \r\n                                             \r\n                                             UNION \r\n                                             \r\n                                             SELECT LOGIN_NAME, CALENDAR_ID FROM USER_GROUP_MSTR UG INNER JOIN USERS_IN_GROUP UIG ON UIG.GROUP_CODE = UG.GROUP_CODE) AA \r\n                                             WHERE UM.LOGIN_NAME = AA.LOGIN_NAME) UC WHERE (WRSS.STATUS = 0) AND (WRSS.STAGE_ID IS NOT NULL) ";

                        // The login filter for the first select is placed before its time
                        // condition; the second select gets its own filter below.
                        if (sLoginName.Trim().Length > 0)
                            sQuery = sQuery + " AND UM.LOGIN_NAME='" + schSchedulerTools.CompileSQL(sLoginName) + "'";

                        // The time condition and ESC_MAIL_MODE 0 close the first select, and the
                        // second select for group members follows after UNION.
                        sQuery += " AND (GETDATE() >= dbo.WF_ESCALATION(ISNULL(WMC.NOTIFICATION_CALENDAR_ID,UC.CALENDAR_ID), dbo.WF_ESCALATION(ISNULL(WMC.NOTIFICATION_CALENDAR_ID,UC.CALENDAR_ID), WRRH.SENT_DATE, WTSD.TIME_ALLOT) ,WMC.NOTIFICATION_DUE_HOURS))" +
                                    "AND WTSD.ESC_MAIL_MODE = 0 \r\n                                            UNION SELECT DISTINCT WRSS.RUN_ID, WTEU.LOGIN_NAME, WR.OBJECT_TYPE, WR.OBJECT_ID, WRRH.ROUTING_ID, WRRH.ROUTING_SUB_ID,WTEU.ESC_DAYS, dbo.WF_ESCALATION( ISNULL(WTEU.CALENDAR_ID,UC.CALENDAR_ID), dbo.WF_ESCALATION( ISNULL(WTEU.CALENDAR_ID,UC.CALENDAR_ID), WRRH.SENT_DATE, WTSD.TIME_ALLOT) ,WTEU.ESC_DAYS) AS MAIL_DATE FROM WF_RUN_STAGE_STATUS WRSS \r\n                                            INNER JOIN  WF_RUN WR ON WRSS.RUN_ID = WR.RUN_ID INNER JOIN  WF_TEAM_STAGE_DET WTSD ON WR.WF_TEAM_ID = WTSD.WF_TEAM_ID AND   WRSS.STAGE_ID = WTSD.STAGE_ID                           \r\n                                            INNER JOIN (select UIG.LOGIN_NAME,WMC.WF_TEAM_ID,WMC.DESTINATION_STAGE_ID as STAGE_ID,WMC.NOTIFICATION_DUE_HOURS as ESC_DAYS,WMC.LAST_EDITED_BY,WMC.LAST_EDITED_ON,WMC.NOTIFICATION_CALENDAR_ID as CALENDAR_ID FROM WF_MAIL_CONFIG WMC\r\n                                            INNER JOIN WF_MAIL_NOTIFICATION_RESOURCE WMT ON WMC.WF_MAIL_CONFIG_ID=WMT.WF_MAIL_CONFIG_ID AND WMT.RESOURCE_TYPE=2\r\n                                            INNER JOIN userS_in_group UIG on WMT.NOTIFICATION_RESOURCE_ID=UIG.GROUP_CODE) WTEU on  WTSD.WF_TEAM_ID = WTEU.WF_TEAM_ID AND   WTSD.STAGE_ID = WTEU.STAGE_ID         \r\n                                            INNER JOIN  WF_RUN_ROUTING_HISTORY WRRH ON WRSS.ROUTING_ID = WRRH.ROUTING_ID CROSS APPLY (SELECT TOP 1 CALENDAR_ID FROM (SELECT LOGIN_NAME, CALENDAR_ID FROM USER_MSTR UNION SELECT LOGIN_NAME, CALENDAR_ID FROM USER_GROUP_MSTR UG INNER JOIN USERS_IN_GROUP UIG ON UIG.GROUP_CODE = UG.GROUP_CODE) AA          \r\n                                            WHERE WTEU.LOGIN_NAME = AA.LOGIN_NAME) UC WHERE (WRSS.STATUS = 0) AND (WRSS.STAGE_ID IS NOT NULL) ";
                        if (sLoginName.Trim().Length > 0)
                            sQuery = sQuery + " AND WTEU.LOGIN_NAME='" + schSchedulerTools.CompileSQL(sLoginName) + "'";
                        sQuery += " AND (GETDATE() >= dbo.WF_ESCALATION( ISNULL(WTEU.CALENDAR_ID,UC.CALENDAR_ID),dbo.WF_ESCALATION(ISNULL(WTEU.CALENDAR_ID,UC.CALENDAR_ID), WRRH.SENT_DATE, WTSD.TIME_ALLOT) ,WTEU.ESC_DAYS))" +
                                    "AND WTSD.ESC_MAIL_MODE = 0";
                        collSbQuery = new System.Collections.Generic.List<string>();
                        collSbQuery.Add(sQuery);
                        // One query returns both sources; a login found through a user entry and a
                        // group entry appears in two rows for the same routing.
                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;
                        if (dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            // dtEscUsers remembers the (routing, login) pairs mailed during this
                            // run, so a login listed in several rows for one routing gets a single
                            // mail; later duplicates are treated as sent so their record row is
                            // still written.
                            System.Data.DataTable dtEscUsers = new System.Data.DataTable();
                            System.Data.DataRow drTemp = null;
                            dtEscUsers.Columns.Add("ROUTING_ID", typeof(int));
                            dtEscUsers.Columns.Add("LOGIN_NAME", typeof(string));
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {
                                // Duplicate check across runs: MAIL_TYPE 0 and PLAN_ID 0 for this
                                // login and routing.
                                sQuery = "*, SELECT COUNT(*) FROM WF_MAIL_ESCAL_USERS WHERE LOGIN_NAME= '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) +
                                    "' AND ROUTING_ID = " + dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString() + " AND MAIL_TYPE = 0 AND PLAN_ID = 0";
                                collSbQuery = new System.Collections.Generic.List<string>();
                                collSbQuery.Add(sQuery);
                                iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsTmp, ref sErr);
                                if (iRetVal == 1 && dsTmp != null && dsTmp.Tables.Count > 0 && dsTmp.Tables[0].Rows.Count > 0 && dsTmp.Tables[0].Rows[0][0].ToString() == "0")
                                {
                                    // Builds subject and body from the stage's mail template or a
                                    // default object summary. An empty stage name is passed, so no
                                    // completed-stage line is written. The row's type code is
                                    // mapped back to the Objects enum, and any exception thrown
                                    // there ends the whole job with false.
                                    GetEscalationMailMessage("", (Enumerators.Objects)Enumerators.GetObjectTypeCode(dsout.Tables[0].Rows[i]["OBJECT_TYPE"].ToString()),
                                        Convert.ToInt32(dsout.Tables[0].Rows[i]["OBJECT_ID"].ToString() ?? "0"), ref sSubject, ref sMessage);
                                    // Fallback text and subject when the message builder produced
                                    // nothing.
                                    if (sMessage.Length == 0) sMessage = "This is an automated mail set for the" + "\n" + "Workflow Escalation Alert";
                                    if (sSubject.Length == 0) sSubject = "Workflow Escalation Alert";
                                    dsCCMailRecipients.Clear();
                                    drCC = dsCCMailRecipients.Tables[0].NewRow();
                                    drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                    drCC["CC"] = 0;
                                    dsCCMailRecipients.Tables[0].Rows.Add(drCC);

                                    // Only the first occurrence of a routing and login pair within
                                    // this run triggers a send; the pair is then recorded in
                                    // dtEscUsers.
                                    if (dtEscUsers.Select("ROUTING_ID = " + dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString() + " AND LOGIN_NAME = '" + dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString() + "'").Length == 0)
                                    {
                                        bStatus = SendMail_Nucleus(0, (Enumerators.Objects)Enumerators.GetObjectTypeCode(dsout.Tables[0].Rows[i]["OBJECT_TYPE"].ToString()), Convert.ToInt32(dsout.Tables[0].Rows[i]["OBJECT_ID"].ToString() ?? "0"),
                                                                Enumerators.ExternalMailList.Workflow_EscalUsers, dsCCMailRecipients, sUserName, sSubject, sMessage, null, 0, ref sError);
                                        drTemp = dtEscUsers.NewRow();
                                        drTemp["ROUTING_ID"] = dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString();
                                        drTemp["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                        dtEscUsers.Rows.Add(drTemp);
                                    }
                                    else
                                        bStatus = true;
                                    // A duplicate pair counts as a success here, so its
                                    // WF_MAIL_ESCAL_USERS row is still written with its own
                                    // ROUTING_SUB_ID.
                                    if (bStatus)
                                    {
                                        // Recorded with MAIL_TYPE 0 and PLAN_ID 0, matching the
                                        // check above; the IF NOT EXISTS also includes
                                        // ROUTING_SUB_ID.
                                        sQuery = "IF NOT EXISTS (SELECT 1 FROM WF_MAIL_ESCAL_USERS WHERE LOGIN_NAME='" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) +
                                                "' AND ROUTING_ID=" + dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString() + "AND ROUTING_SUB_ID= " + dsout.Tables[0].Rows[i]["ROUTING_SUB_ID"].ToString() +
                                                " AND MAIL_TYPE=0) INSERT INTO WF_MAIL_ESCAL_USERS(LOGIN_NAME,ROUTING_ID,ROUTING_SUB_ID, MAIL_TYPE, PLAN_ID) VALUES( '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) +
                                                "'," + dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString() + "," + dsout.Tables[0].Rows[i]["ROUTING_SUB_ID"].ToString() + ",0,0)";
                                        collSbQuery = new System.Collections.Generic.List<string>();
                                        collSbQuery.Add(sQuery);
                                        iRetVal = schSchedulerTools.ExecuteSQL(collSbQuery.ToArray(), ref iRowIdent, ref sErr);
                                        collSbQuery = null;
                                    }
                                }
                            }
                        }
                        #endregion
                        break;
                    #endregion
                    #region WF_Guided_Unguided Alert
                    // Guided alerts: routing history rows whose alert date has passed, whose alert
                    // is not yet flagged (ALERT_STATUS 0 or NULL) and whose routing is guided.
                    // Each row is mailed, and then ALERT_STATUS is set to 1 for all of them in one
                    // workflow update, whether or not each send succeeded.
                    case Enumerators.MailOperation.WF_GuidedAlerts:

                        sLogMessage = "Process : Checking for workflow alerts guided" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); 
                        sSubject = "Workflow Alert";

                        // SENT_TO is returned as LOGIN_NAME, so the person the routing was sent to
                        // is the recipient.
                        sQuery = "*, SELECT DISTINCT WR.OBJECT_ID, WR.OBJECT_TYPE, WRH.SENT_TO AS LOGIN_NAME, WRH.FROM_ROUT_SUB_ID,WRH.ROUTING_ID,WRH.ROUTING_SUB_ID,WRH.RUN_ID       \r\n                                              FROM WF_RUN WR INNER JOIN WF_RUN_ROUTING_HISTORY WRH ON WR.RUN_ID = WRH.RUN_ID       \r\n                                              WHERE (WRH.ALERT_STATUS = 0 OR WRH.ALERT_STATUS IS NULL)";
                        // The login filter matches SENT_TO, the person the routing was sent to.
                        if (sLoginName.Trim().Length > 0)
                            sQuery = sQuery + " AND WRH.SENT_TO= '" + schSchedulerTools.CompileSQL(sLoginName) + "'";
                        sQuery += " AND  WRH.ALERT_DATE IS NOT NULL AND (GETDATE()>= WRH.ALERT_DATE) AND WRH.GUIDED_UNGUIDED = 1 ";

                        collSbQuery.Add(sQuery);
                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;
                        if (dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            // The UpdateRoutingDetails schema provides the acknowledgement tables. A -1
                            // return throws, which ends the job with false.
                            iRetVal = oNucleusWorkflow.GetSchema(ref sToken, (int)Enumerators.Workflow_Operations.UpdateRoutingDetails, ref dsInAckSeg, ref strbufRetVal);
                            if (iRetVal == -1)
                            {
                                throw new Exception("Failed to get schema from server.");
                            }
                            // Each row gets one mail and one pair of acknowledgement rows; the
                            // schema is fetched once before the loop.
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {
                                // For alert lists SendMail_Nucleus replaces both subject and body
                                // with its own text, so this message does not reach the mail.
                                sMessage = "This is an automated mail set for the " + dsout.Tables[0].Rows[i]["OBJECT_TYPE"].ToString();

                                dsCCMailRecipients.Clear();
                                drCC = dsCCMailRecipients.Tables[0].NewRow();
                                drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                drCC["CC"] = 0;
                                dsCCMailRecipients.Tables[0].Rows.Add(drCC);
                                bStatus = SendMail_Nucleus(0, (Enumerators.Objects)Enumerators.GetObjectTypeCode(dsout.Tables[0].Rows[i]["OBJECT_TYPE"].ToString()), Convert.ToInt32(dsout.Tables[0].Rows[i]["OBJECT_ID"].ToString() ?? "0"),
                                                    Enumerators.ExternalMailList.Workflow_AlertGuided, dsCCMailRecipients, sUserName, sSubject, sMessage, null, 0, ref sError);
                                
                                // Non-numeric ids parse to 0; the values are copied into the
                                // acknowledgement rows without further checks.
                                int.TryParse(dsout.Tables[0].Rows[i]["RUN_ID"].ToString(), out iRunId);
                                int.TryParse(dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString(), out iRoutingId);
                                int.TryParse(dsout.Tables[0].Rows[i]["ROUTING_SUB_ID"].ToString(), out iRoutingSubId);
                                // Each row gets its own process id pairing one INPUT_MAIN row (the
                                // run) with one INPUT_ROUTING_DETAILS row that sets ALERT_STATUS
                                // to "1" for that routing and sub id. iProcessId starts at 0, so
                                // the first pair uses 1.
                                iProcessId++;
                                System.Data.DataRow rowData = dsInAckSeg.Tables["INPUT_MAIN"].NewRow();
                                rowData["PROCESS_ID"] = iProcessId;
                                rowData["RUN_ID"] = iRunId;
                                dsInAckSeg.Tables["INPUT_MAIN"].Rows.Add(rowData);

                                rowData = dsInAckSeg.Tables["INPUT_ROUTING_DETAILS"].NewRow();
                                rowData["PROCESS_ID"] = iProcessId;
                                rowData["ROUTING_ID"] = iRoutingId;
                                rowData["ROUTING_SUB_ID"] = iRoutingSubId;
                                rowData["COLUMN_NAME"] = "ALERT_STATUS";
                                rowData["VALUE"] = "1";
                                dsInAckSeg.Tables["INPUT_ROUTING_DETAILS"].Rows.Add(rowData);
                            }
                            // One WFProcess call applies all the flags. On -1 the service's errors
                            // go only to saMailErr, so the job still returns true.
                            if (dsInAckSeg.Tables["INPUT_MAIN"].Rows.Count > 0)
                            {
                                int iWFOperation = (int)Enumerators.Workflow_Operations.UpdateRoutingDetails;
                                iRetVal = oNucleusWorkflow.WFProcess(ref sToken, ref iWFOperation, ref dsInAckSeg, ref strbufRetVal);
                                if (iRetVal == -1)
                                {
                                    saMailErr = strbufRetVal;
                                }
                            }
                        }
                        break;
                    // Same flow as the guided alerts, but rows are chosen by ROUTE_SUB_TYPE 0
                    // instead of the guided flag, and mails use the unguided alert list.
                    case Enumerators.MailOperation.WF_UnguidedAlerts:

                        sLogMessage = "Process : Checking for workflow alerts Unguided" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); 
                        sSubject = "Workflow Alert";
                        sQuery = "*, SELECT DISTINCT  WR.OBJECT_ID, WR.OBJECT_TYPE, WRH.SENT_TO AS LOGIN_NAME, WRH.FROM_ROUT_SUB_ID,WRH.ROUTING_ID,WRH.ROUTING_SUB_ID,WRH.RUN_ID           \r\n                                              FROM WF_RUN WR INNER JOIN WF_RUN_ROUTING_HISTORY WRH ON WR.RUN_ID = WRH.RUN_ID          \r\n                                              WHERE (WRH.ALERT_STATUS = 0 OR WRH.ALERT_STATUS IS NULL)";
                        if (sLoginName.Trim().Length > 0)
                            sQuery = sQuery + " AND WRH.SENT_TO='" + schSchedulerTools.CompileSQL(sLoginName) + "'";
                        // The date and sub-type conditions follow the optional login filter, so
                        // they apply in both forms of the query.
                        sQuery += " AND WRH.ALERT_DATE IS NOT NULL AND (GETDATE()>= WRH.ALERT_DATE) AND WRH.ROUTE_SUB_TYPE = 0";
                        collSbQuery.Add(sQuery);
                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;
                        if (dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            // The schema call and its -1 check match the guided case: a failure
                            // throws and ends the job with false.
                            iRetVal = oNucleusWorkflow.GetSchema (ref sToken, (int)Enumerators.Workflow_Operations.UpdateRoutingDetails, ref dsInAckSeg, ref strbufRetVal);
                            if (iRetVal == -1)
                            {
                                throw new Exception("Failed to get schema from server.");
                            }
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {

                                // As in the guided case, SendMail_Nucleus replaces this text with
                                // its own alert subject and first line.
                                sMessage = "This is an automated mail set for the " + dsout.Tables[0].Rows[i]["OBJECT_TYPE"].ToString();

                                dsCCMailRecipients.Clear();
                                drCC = dsCCMailRecipients.Tables[0].NewRow();
                                drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                drCC["CC"] = 0;
                                dsCCMailRecipients.Tables[0].Rows.Add(drCC);
                                bStatus = SendMail_Nucleus(0, (Enumerators.Objects)Enumerators.GetObjectTypeCode(dsout.Tables[0].Rows[i]["OBJECT_TYPE"].ToString()), Convert.ToInt32(dsout.Tables[0].Rows[i]["OBJECT_ID"].ToString() ?? "0"),
                                                    Enumerators.ExternalMailList.Workflow_AlertUnguided, dsCCMailRecipients, sUserName, sSubject, sMessage, null, 0, ref sError);

                                int.TryParse(dsout.Tables[0].Rows[i]["RUN_ID"].ToString(), out iRunId);
                                int.TryParse(dsout.Tables[0].Rows[i]["ROUTING_ID"].ToString(), out iRoutingId);
                                int.TryParse(dsout.Tables[0].Rows[i]["ROUTING_SUB_ID"].ToString(), out iRoutingSubId);
                                // The process id keeps counting within this job; each alert row
                                // gets the next number.
                                iProcessId++;
                                System.Data.DataRow rowData = dsInAckSeg.Tables["INPUT_MAIN"].NewRow();
                                rowData["PROCESS_ID"] = iProcessId;
                                rowData["RUN_ID"] = iRunId;
                                dsInAckSeg.Tables["INPUT_MAIN"].Rows.Add(rowData);

                                rowData = dsInAckSeg.Tables["INPUT_ROUTING_DETAILS"].NewRow();
                                rowData["PROCESS_ID"] = iProcessId;
                                rowData["ROUTING_ID"] = iRoutingId;
                                rowData["ROUTING_SUB_ID"] = iRoutingSubId;
                                rowData["COLUMN_NAME"] = "ALERT_STATUS";
                                rowData["VALUE"] = "1";
                                dsInAckSeg.Tables["INPUT_ROUTING_DETAILS"].Rows.Add(rowData);
                            }
                            // All acknowledgements go in one WFProcess call, and its errors stay
                            // in saMailErr.
                            if (dsInAckSeg.Tables["INPUT_MAIN"].Rows.Count > 0)
                            {
                                int iWFOperation = (int)Enumerators.Workflow_Operations.UpdateRoutingDetails;
                                iRetVal = oNucleusWorkflow.WFProcess(ref sToken, ref iWFOperation, ref dsInAckSeg, ref strbufRetVal);
                                if (iRetVal == -1)
                                {
                                    saMailErr = strbufRetVal;
                                }
                            }
                        }
                        break;
                    #endregion
                    #region WBS_DaysBeforeAlert

                    // Runs six WBS notification passes in order: days before forecast start, days
                    // before forecast finish, on start, on completion, days after actual start and
                    // days after actual finish. Each pass reads WBS_NOTIFICATION rows whose status
                    // flag for that event is 0, takes subject and body from the WBS's stored
                    // contents for the event or a default with placeholders, has
                    // Mail_MessageInterpret fill the placeholders, sends, and sets the flag to 1.
                    case Enumerators.MailOperation.WBS_DaysBeforeAlert:
                        sLogMessage = "Process : Checking for alert before task start" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        // The LEFT OUTER JOIN is followed by inner joins on WD columns, so only
                        // notifications whose task row exists survive.
                        sQuery = "*, SELECT WN.LOGIN_NAME, WD.TASK_NAME, WN.TASK_ID , WH.WBS_REF_NO, WH.WBS_NAME, OM.ORDER_DESCRIPTION AS ORDER_NAME,OM.ORDER_NO, WD.FORECAST_START_DATE,WD.WBS_ID          \r\n                                                FROM WBS_NOTIFICATION WN          \r\n                                                LEFT OUTER JOIN WBS_DETAILS WD ON WN.TASK_ID = WD.TASK_ID ";
                        // The login filter is placed in the WBS_DETAILS join condition; rows for
                        // other logins get no task match and are then dropped by the next inner
                        // join, so the filter still applies.
                        if (sLoginName.Trim().Length > 0)
                            sQuery = sQuery + " AND WN.LOGIN_NAME='" + schSchedulerTools.CompileSQL(sLoginName) + "'";
                        // Due when now reaches dbo.WF_ESCALATION applied to the forecast start
                        // with a negative day count, using the first non-NULL calendar of project
                        // resource, order, user and system setting. CROSS APPLY drops a
                        // notification when the user or project-resource lookup returns no row,
                        // even though SC would supply a calendar.
                        sQuery += " INNER JOIN WBS_HEADER WH  ON WD.WBS_ID = WH.WBS_ID          \r\n                                                INNER JOIN ORDER_MASTER OM ON OM.ORDER_ID=WH.ORDER_ID          \r\n                                                CROSS APPLY (SELECT TOP 1 CALENDAR_ID FROM (SELECT LOGIN_NAME, CALENDAR_ID FROM USER_MSTR          \r\n                                                UNION SELECT LOGIN_NAME, CALENDAR_ID FROM USER_GROUP_MSTR UG          \r\n                                                INNER JOIN USERS_IN_GROUP UIG ON UIG.GROUP_CODE = UG.GROUP_CODE) AA           \r\n                                                WHERE WN.LOGIN_NAME = AA.LOGIN_NAME) UC     \r\n     \r\n                                                CROSS APPLY ( SELECT TOP 1 CALENDAR_ID FROM \r\n                                                (SELECT LOGIN_NAME, CALENDAR_ID, ORDER_ID  FROM ORDER_RESOURCES)BB WHERE BB.LOGIN_NAME = WN.LOGIN_NAME AND BB.ORDER_ID = OM.ORDER_ID) PRC\r\n \r\n                                                cross apply ( SELECT TOP 1 CALENDAR_ID FROM \r\n                                                (SELECT CALENDAR_ID FROM SYS_CONFIG) CC) SC    \r\n\r\n                                                WHERE  getdate() >= dbo.WF_ESCALATION(ISNULL(PRC.CALENDAR_ID, ISNULL(OM.CALENDAR_ID, ISNULL(UC.CALENDAR_ID, SC.CALENDAR_ID))), WD.FORECAST_START_DATE,(-WN.DAYS_BEFORE_START))          AND  WN.DAYS_BEFORE_START_STATUS = 0 AND WD.FORECAST_START_DATE IS NOT NULL";
                        collSbQuery.Add(sQuery);
                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;
                        // Rows are handled one by one; each needs its own routing lookup and
                        // contents lookup.
                        if (dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {
                                collSbQuery = new System.Collections.Generic.List<string>();
                                // Two queries per task: the open routing, read as Tables[0], and
                                // the event's stored subject and message for MAIL_EVENT 4, read as
                                // Tables[1]. ISNULL only covers NULL columns, so Tables[0] is
                                // empty when the task has no open run.
                                collSbQuery.Add(@"*, SELECT ISNULL(RH.ROUTING_ID, '0') AS ROUTING_ID, ISNULL(RH.ROUTING_SUB_ID, '0') AS ROUTING_SUB_ID
						                            FROM   WF_RUN WR 
								                    INNER JOIN WF_RUN_ROUTING_HISTORY RH ON WR.RUN_ID = RH.RUN_ID AND RH.STATUS = 0 
						                            WHERE  OBJECT_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + " AND OBJECT_TYPE = 'TSK' ");
                                collSbQuery.Add(@"*, SELECT  MAIL_SUBJECT,  MAIL_MESSAGE 
						                            FROM   WBS_NOTIFICATION_CONTENTS 
						                            WHERE  MAIL_EVENT = 4 
								                    AND WBS_ID = " + dsout.Tables[0].Rows[i]["WBS_ID"].ToString());
                                // Both queries go in one GetData call, and the loop relies on
                                // their tables coming back in that order.
                                iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsLogins, ref sErr);
                                collSbQuery = null;
                                // Needs both result tables; if fewer come back the notification is
                                // skipped without a mail and without setting its flag, so it is
                                // tried again on the next run.
                                if (dsLogins != null && dsLogins.Tables.Count > 1)
                                {
                                    // An empty stored subject, or no contents row, falls back to a
                                    // default subject with the <<Forecasted  Start>> placeholder.
                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString().Length == 0)
                                        sSubject = "The following task is forecasted to start on <<Forecasted  Start>>";
                                    else
                                        sSubject = dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString();

                                    // An empty stored message falls back to a default body of
                                    // label lines with placeholders such as <<Task Name>>, aligned
                                    // by AlignText.
                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString().Length == 0)
                                    {
                                        collSbQuery1 = new System.Collections.Generic.List<string>();
                                        collSbQuery1.Add("The following task is forecasted to start on <<Forecasted  Start>>");
                                        collSbQuery1.Add("Task Name: <<Task Name>>");
                                        collSbQuery1.Add("Project ID: <<Project ID>>");
                                        collSbQuery1.Add("Project Description: <<Project Description>>");
                                        collSbQuery1.Add("Current Stage Name: <<Current Stage>>");
                                        collSbQuery1.Add("Current Stage Resources: <<Current Stage User>>");
                                        collSbQuery1.Add("Received on to current stage: <<Received On>>");
                                        collSbQuery1.Add("Forecasted start date: <<Forecasted  Start>>");
                                        collSbQuery1.Add("Forecasted finish date: <<Forecasted  Finish>>");
                                        sMessage = AlignText(collSbQuery1, ":");
                                    }
                                    else
                                        sMessage = dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString();
                                    collSbQuery1 = new System.Collections.Generic.List<string>();
                                    // With an open routing its ids are passed to
                                    // Mail_MessageInterpret, otherwise zeros. The message call is
                                    // added first and the subject second, which is the order their
                                    // results are read back.
                                    if (dsLogins.Tables[0].Rows.Count > 0)
                                    {
                                        // The text goes through CompileSQL and is placed in single
                                        // quotes as the first argument, followed by TASK_ID, the
                                        // type 'TSK', the literal 'MESSAGE' or 'SUBJECT', the two
                                        // routing ids and 0.
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                    }
                                    else
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE',0,0,0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT',0,0,0");
                                    }
                                    // Each EXEC yields one result table: the message result is
                                    // read from Tables[0] and the subject result from Tables[1],
                                    // each from a MESSAGE column.
                                    iRetVal = schSchedulerTools.GetData(collSbQuery1.ToArray(), ref dsInput, ref sErr);
                                    // If the interpreter call fails or returns fewer than two
                                    // tables, the raw text with its placeholders is sent.
                                    if (iRetVal == 1 && dsInput != null && dsInput.Tables.Count > 1)
                                    {
                                        if (dsInput.Tables[0].Rows.Count > 0)
                                        {
                                            sMessage = dsInput.Tables[0].Rows[0]["MESSAGE"].ToString();
                                            // The interpreted message is cut to 4000 characters
                                            // and the subject, below, to 1024; for example a
                                            // 4500-character body keeps its first 4000.
                                            sMessage = sMessage.Length > 4000 ? sMessage.Substring(0, 4000) : sMessage;
                                        }
                                        if (dsInput.Tables[1].Rows.Count > 0)
                                        {
                                            sSubject = dsInput.Tables[1].Rows[0]["MESSAGE"].ToString();
                                            sSubject = sSubject.Length > 1024 ? sSubject.Substring(0, 1024) : sSubject;
                                        }
                                    }
                                    // As in the other jobs, the recipient table holds only this
                                    // notification's login, as a direct recipient.
                                    dsCCMailRecipients.Clear();
                                    drCC = dsCCMailRecipients.Tables[0].NewRow();
                                    drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                    drCC["CC"] = 0;
                                    dsCCMailRecipients.Tables[0].Rows.Add(drCC);
                                    // Sent with the WBS_Days_BeforeStart list; the send result
                                    // does not affect the flag update that follows.
                                    bStatus = SendMail_Nucleus(0, Enumerators.Objects.Task, Convert.ToInt32(dsout.Tables[0].Rows[i]["TASK_ID"].ToString() ?? "0"),
                                                        Enumerators.ExternalMailList.WBS_Days_BeforeStart, dsCCMailRecipients, sUserName, sSubject,
                                                        sMessage, null, 0, ref sError);
                                    // The status flag is set after the send attempt whatever its
                                    // result, so each notification gets one try for this event.
                                    sQuery = @"   UPDATE WBS_NOTIFICATION 
			                                                SET    DAYS_BEFORE_START_STATUS = 1 
			                                                WHERE  TASK_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + @" 
					                                        AND LOGIN_NAME = '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) + "'";
                                    collSbQuery = new System.Collections.Generic.List<string>();
                                    collSbQuery.Add(sQuery);
                                    iRetVal = schSchedulerTools.ExecuteSQL(collSbQuery.ToArray(), ref iRowIdent, ref sErr);
                                    collSbQuery = null;
                                }
                            }
                        }
                        // Second pass: same steps as the start pass, using forecast finish,
                        // DAYS_BEFORE_FINISH, DAYS_BEFORE_FINISH_STATUS and MAIL_EVENT 5.
                        sLogMessage = "Process : Checking for alert before task finish" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        // As in the start pass, the LEFT OUTER JOIN on the task is followed by
                        // inner joins, so only notifications with a task row remain.
                        sQuery = "*, SELECT WN.LOGIN_NAME, WD.TASK_NAME, WN.TASK_ID, WH.WBS_REF_NO, WH.WBS_NAME, OM.ORDER_DESCRIPTION AS ORDER_NAME, OM.ORDER_NO, WD.FORECAST_FINISH_DATE,WD.WBS_ID         \r\n                                                FROM WBS_NOTIFICATION WN          \r\n                                                LEFT OUTER JOIN WBS_DETAILS WD ON WN.TASK_ID = WD.TASK_ID ";
                        if (sLoginName.Trim().Length > 0)
                            sQuery = sQuery + " AND WN.LOGIN_NAME='" + schSchedulerTools.CompileSQL(sLoginName) + "'";
                        // The same calendar fallback and CROSS APPLY row dropping as the start
                        // pass, with the day count taken negatively before the forecast finish.
                        sQuery += " INNER JOIN WBS_HEADER WH ON WD.WBS_ID = WH.WBS_ID \r\n                                                INNER JOIN ORDER_MASTER OM ON OM.ORDER_ID=WH.ORDER_ID          \r\n                                                cross apply (SELECT TOP 1 CALENDAR_ID FROM (          " +
                                    "SELECT LOGIN_NAME, CALENDAR_ID FROM USER_MSTR          \r\n                                                UNION \r\n                                                SELECT LOGIN_NAME, CALENDAR_ID FROM USER_GROUP_MSTR UG          \r\n                                                INNER JOIN USERS_IN_GROUP UIG ON UIG.GROUP_CODE = UG.GROUP_CODE) AA           \r\n                                                WHERE WN.LOGIN_NAME = AA.LOGIN_NAME) UC        \r\n         \r\n                                                CROSS APPLY ( SELECT TOP 1 CALENDAR_ID FROM \r\n                                                (SELECT LOGIN_NAME, CALENDAR_ID, ORDER_ID  FROM ORDER_RESOURCES)BB WHERE BB.LOGIN_NAME = WN.LOGIN_NAME AND BB.ORDER_ID = OM.ORDER_ID) PRC  \r\n \r\n                                                CROSS APPLY ( SELECT TOP 1 CALENDAR_ID FROM \r\n                                                (SELECT CALENDAR_ID FROM SYS_CONFIG) CC) SC      \r\n\r\n                                                " +
                                    "WHERE getdate() >=dbo.WF_ESCALATION(ISNULL(PRC.CALENDAR_ID, ISNULL(OM.CALENDAR_ID, ISNULL(UC.CALENDAR_ID, SC.CALENDAR_ID))),WD.FORECAST_FINISH_DATE ,(-WN.DAYS_BEFORE_FINISH)) AND  WN.DAYS_BEFORE_FINISH_STATUS = 0 AND WD.FORECAST_FINISH_DATE IS NOT NULL";
                        collSbQuery = new System.Collections.Generic.List<string>();
                        collSbQuery.Add(sQuery);
                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;
                        if (dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {
                                collSbQuery = new System.Collections.Generic.List<string>();
                                collSbQuery.Add(@"*, SELECT ISNULL(RH.ROUTING_ID, '0') AS ROUTING_ID, ISNULL(RH.ROUTING_SUB_ID, '0') AS ROUTING_SUB_ID
						                            FROM   WF_RUN WR 
								                    INNER JOIN WF_RUN_ROUTING_HISTORY RH ON WR.RUN_ID = RH.RUN_ID AND RH.STATUS = 0 
						                            WHERE  OBJECT_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + " AND OBJECT_TYPE = 'TSK' ");
                                // Contents for MAIL_EVENT 5 come from the task's WBS, read as
                                // Tables[1] as before.
                                collSbQuery.Add(@"*, SELECT  MAIL_SUBJECT,  MAIL_MESSAGE 
						                            FROM   WBS_NOTIFICATION_CONTENTS 
						                            WHERE  MAIL_EVENT = 5 
								                    AND WBS_ID = " + dsout.Tables[0].Rows[i]["WBS_ID"].ToString());
                                iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsLogins, ref sErr);
                                collSbQuery = null;
                                if (dsLogins != null && dsLogins.Tables.Count > 1)
                                {
                                    // Default subject for this event uses the <<Forecasted
                                    // Finish>> placeholder.
                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString().Length == 0)
                                        sSubject = "The following task is Forecasted to finish on <<Forecasted  Finish>>";
                                    else
                                        sSubject = dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString();

                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString().Length == 0)
                                    {
                                        collSbQuery1 = new System.Collections.Generic.List<string>();
                                        collSbQuery1.Add("The following task is forecasted to finish on <<Forecasted  Finish>>");
                                        collSbQuery1.Add("Task Name: <<Task Name>>");
                                        collSbQuery1.Add("Project ID: <<Project ID>>");
                                        collSbQuery1.Add("Project Description: <<Project Description>>");
                                        collSbQuery1.Add("Current Stage Name: <<Current Stage>>");
                                        collSbQuery1.Add("Current Stage Resources: <<Current Stage User>>");
                                        collSbQuery1.Add("Received on to current stage: <<Received On>>");
                                        collSbQuery1.Add("Forecasted start date: <<Forecasted  Start>>");
                                        // The default finish body lists the forecast start date
                                        // but, unlike the start pass, no forecast finish line.
                                        sMessage = AlignText(collSbQuery1, ":");
                                    }
                                    else
                                        sMessage = dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString();
                                    collSbQuery1 = new System.Collections.Generic.List<string>();
                                    if (dsLogins.Tables[0].Rows.Count > 0)
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                    }
                                    else
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE',0,0,0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT',0,0,0");
                                    }
                                    // Interpretation, truncation to 4000 and 1024 characters and
                                    // the raw-text fallback work as in the start pass.
                                    iRetVal = schSchedulerTools.GetData(collSbQuery1.ToArray(), ref dsInput, ref sErr);
                                    if (iRetVal == 1 && dsInput != null && dsInput.Tables.Count > 1)
                                    {
                                        if (dsInput.Tables[0].Rows.Count > 0)
                                        {
                                            sMessage = dsInput.Tables[0].Rows[0]["MESSAGE"].ToString();
                                            sMessage = sMessage.Length > 4000 ? sMessage.Substring(0, 4000) : sMessage;
                                        }
                                        if (dsInput.Tables[1].Rows.Count > 0)
                                        {
                                            sSubject = dsInput.Tables[1].Rows[0]["MESSAGE"].ToString();
                                            sSubject = sSubject.Length > 1024 ? sSubject.Substring(0, 1024) : sSubject;
                                        }
                                    }
                                    dsCCMailRecipients.Clear();
                                    drCC = dsCCMailRecipients.Tables[0].NewRow();
                                    drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                    drCC["CC"] = 0;
                                    dsCCMailRecipients.Tables[0].Rows.Add(drCC);
                                    // Sent with the WBS_Days_BeforeFinish list before
                                    // DAYS_BEFORE_FINISH_STATUS is set to 1 below.
                                    bStatus = SendMail_Nucleus(0, Enumerators.Objects.Task, Convert.ToInt32(dsout.Tables[0].Rows[i]["TASK_ID"].ToString() ?? "0"),
                                                            Enumerators.ExternalMailList.WBS_Days_BeforeFinish, dsCCMailRecipients, sUserName,
                                                            sSubject, sMessage, null, 0, ref sError);
                                    sQuery = @"   UPDATE WBS_NOTIFICATION 
			                                                SET    DAYS_BEFORE_FINISH_STATUS = 1 
			                                                WHERE  TASK_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + @" 
					                                        AND LOGIN_NAME = '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) + "'";
                                    collSbQuery = new System.Collections.Generic.List<string>();
                                    collSbQuery.Add(sQuery);
                                    iRetVal = schSchedulerTools.ExecuteSQL(collSbQuery.ToArray(), ref iRowIdent, ref sErr);
                                    collSbQuery = null;
                                }
                            }
                        }

                        // Third pass: on-start notifications, chosen by flags only, with no date
                        // condition.
                        sLogMessage = "Process : Checking for ONSTART task" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        // Selects notifications with ONSTART 1 and ONSTART_STATUS 0; those
                        // conditions sit in the ORDER_MASTER inner join, which filters the same
                        // way a WHERE clause would.
                        sQuery = @"*, SELECT WN.LOGIN_NAME, WD.TASK_NAME , WN.TASK_ID ,         
				                                WH.WBS_REF_NO,  WH.WBS_NAME,OM.ORDER_DESCRIPTION AS ORDER_NAME, OM.ORDER_NO,WD.WBS_ID          
				                                FROM WBS_NOTIFICATION WN         
				                                LEFT OUTER JOIN WBS_DETAILS WD ON WN.TASK_ID = WD.TASK_ID  ";
                        // The login filter again sits in the LEFT OUTER JOIN and takes effect
                        // through the inner join that follows.
                        if (sLoginName.Trim().Length > 0)
                            sQuery = sQuery + " AND WN.LOGIN_NAME='" + schSchedulerTools.CompileSQL(sLoginName) + "'";
                        sQuery += " INNER JOIN WBS_HEADER WH  ON WD.WBS_ID = WH.WBS_ID          \r\n                                                INNER JOIN ORDER_MASTER OM ON OM.ORDER_ID=WH.ORDER_ID  AND WN.ONSTART = 1 AND WN.ONSTART_STATUS = 0 ";
                        collSbQuery = new System.Collections.Generic.List<string>();
                        collSbQuery.Add(sQuery);

                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;

                        if (dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {
                                collSbQuery = new System.Collections.Generic.List<string>();
                                collSbQuery.Add(@"*, SELECT ISNULL(RH.ROUTING_ID, '0') AS ROUTING_ID, ISNULL(RH.ROUTING_SUB_ID, '0') AS ROUTING_SUB_ID
						                            FROM   WF_RUN WR 
								                    INNER JOIN WF_RUN_ROUTING_HISTORY RH ON WR.RUN_ID = RH.RUN_ID AND RH.STATUS = 0 
						                            WHERE  OBJECT_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + " AND OBJECT_TYPE = 'TSK' ");
                                collSbQuery.Add(@"*, SELECT  MAIL_SUBJECT,  MAIL_MESSAGE 
						                            FROM   WBS_NOTIFICATION_CONTENTS 
						                            WHERE  MAIL_EVENT = 7 
								                    AND WBS_ID = " + dsout.Tables[0].Rows[i]["WBS_ID"].ToString());
                                // Routing ids and the MAIL_EVENT 7 contents are fetched together,
                                // as in the earlier passes.
                                iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsLogins, ref sErr);
                                collSbQuery = null;
                                if (dsLogins != null && dsLogins.Tables.Count > 1)
                                {
                                    // Default subject when the WBS stores none for MAIL_EVENT 7.
                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString().Length == 0)
                                        sSubject = "The following task is initiated.";
                                    else
                                        sSubject = dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString();

                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString().Length == 0)
                                    {
                                        collSbQuery1 = new System.Collections.Generic.List<string>();
                                        collSbQuery1.Add("The following task is started.");
                                        collSbQuery1.Add("Task Name: <<Task Name>>");
                                        collSbQuery1.Add("Project ID: <<Project ID>>");
                                        collSbQuery1.Add("Project Description: <<Project Description>>");
                                        collSbQuery1.Add("Scheduled By: <<Scheduled by>>");
                                        // "Scheduled On" in the default body is the time this job
                                        // runs, not a stored value.
                                        if (DateTime.TryParse(DateTime.Now.ToString(), out dtNow))
                                            collSbQuery1.Add("Scheduled On: " + dtNow.ToString("dd/MM/yyyy hh.mmtt"));
                                        // The "Scheduled On" line contains colons only in its
                                        // label, since the time uses a dot, so AlignText formats
                                        // it like the other label lines.
                                        sMessage = AlignText(collSbQuery1, ":");
                                    }
                                    else
                                        sMessage = dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString();
                                    collSbQuery1 = new System.Collections.Generic.List<string>();
                                    if (dsLogins.Tables[0].Rows.Count > 0)
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                    }
                                    else
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE',0,0,0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT',0,0,0");
                                    }
                                    // The interpreter call and the truncation of its results match
                                    // the earlier passes.
                                    iRetVal = schSchedulerTools.GetData(collSbQuery1.ToArray(), ref dsInput, ref sErr);
                                    if (iRetVal == 1 && dsInput != null && dsInput.Tables.Count > 1)
                                    {
                                        if (dsInput.Tables[0].Rows.Count > 0)
                                        {
                                            sMessage = dsInput.Tables[0].Rows[0]["MESSAGE"].ToString();
                                            sMessage = sMessage.Length > 4000 ? sMessage.Substring(0, 4000) : sMessage;
                                        }
                                        if (dsInput.Tables[1].Rows.Count > 0)
                                        {
                                            sSubject = dsInput.Tables[1].Rows[0]["MESSAGE"].ToString();
                                            sSubject = sSubject.Length > 1024 ? sSubject.Substring(0, 1024) : sSubject;
                                        }
                                    }
                                    dsCCMailRecipients.Clear();
                                    drCC = dsCCMailRecipients.Tables[0].NewRow();
                                    drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                    drCC["CC"] = 0;
                                    dsCCMailRecipients.Tables[0].Rows.Add(drCC);
                                    // On-start mails are sent with the WBS_Delay list, which
                                    // SendMail_Nucleus writes into OPERATION_ID.
                                    bStatus = SendMail_Nucleus(0, Enumerators.Objects.Task, Convert.ToInt32(dsout.Tables[0].Rows[i]["TASK_ID"].ToString() ?? "0"),
                                                            Enumerators.ExternalMailList.WBS_Delay, dsCCMailRecipients, sUserName, sSubject,
                                                            sMessage, null, 0, ref sError);
                                    // ONSTART_STATUS is set to 1 after the attempt, so the
                                    // on-start mail is tried once per notification.
                                    sQuery = @"   UPDATE WBS_NOTIFICATION 
			                                                SET    ONSTART_STATUS = 1 
			                                                WHERE  TASK_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + @" 
					                                        AND LOGIN_NAME = '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) + "'";
                                    collSbQuery = new System.Collections.Generic.List<string>();
                                    collSbQuery.Add(sQuery);
                                    iRetVal = schSchedulerTools.ExecuteSQL(collSbQuery.ToArray(), ref iRowIdent, ref sErr);
                                    collSbQuery = null;
                                }

                            }
                        }

                        // Fourth pass: completion notifications, again chosen by flags rather than
                        // dates.
                        sLogMessage = "Process : Checking for COMPLETION task" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        // The task join requires WD.STATUS 4; notifications whose task is not in
                        // that status get no match and drop out at the inner join that follows.
                        sQuery = "*, SELECT WN.LOGIN_NAME, WD.TASK_NAME, WN.TASK_ID, WH.WBS_REF_NO,  WH.WBS_NAME,OM.ORDER_DESCRIPTION AS ORDER_NAME, OM.ORDER_NO,WD.WBS_ID           \r\n                                                FROM WBS_NOTIFICATION WN         \r\n                                                LEFT OUTER JOIN WBS_DETAILS WD ON WN.TASK_ID = WD.TASK_ID AND WD.STATUS=4  ";
                        if (sLoginName.Trim().Length > 0)
                            sQuery = sQuery + " AND WN.LOGIN_NAME='" + schSchedulerTools.CompileSQL(sLoginName) + "'";
                        // ONCOMPLETION 1 and ONCOMPLETION_STATUS 0 in the ORDER_MASTER join pick
                        // the notifications still waiting for this mail.
                        sQuery += " INNER JOIN WBS_HEADER WH  ON WD.WBS_ID = WH.WBS_ID          \r\n                                                INNER JOIN ORDER_MASTER OM ON OM.ORDER_ID=WH.ORDER_ID AND WN.ONCOMPLETION = 1 AND WN.ONCOMPLETION_STATUS = 0 ";
                        collSbQuery = new System.Collections.Generic.List<string>();
                        collSbQuery.Add(sQuery);

                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;

                        if (dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {
                                collSbQuery = new System.Collections.Generic.List<string>();
                                collSbQuery.Add(@"*, SELECT ISNULL(RH.ROUTING_ID, '0') AS ROUTING_ID, ISNULL(RH.ROUTING_SUB_ID, '0') AS ROUTING_SUB_ID
						                            FROM   WF_RUN WR 
								                    INNER JOIN WF_RUN_ROUTING_HISTORY RH ON WR.RUN_ID = RH.RUN_ID AND RH.STATUS = 0 
						                            WHERE  OBJECT_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + " AND OBJECT_TYPE = 'TSK' ");
                                // Completion contents come from MAIL_EVENT 2.
                                collSbQuery.Add(@"*, SELECT  MAIL_SUBJECT,  MAIL_MESSAGE 
						                            FROM   WBS_NOTIFICATION_CONTENTS 
						                            WHERE  MAIL_EVENT = 2 
								                    AND WBS_ID = " + dsout.Tables[0].Rows[i]["WBS_ID"].ToString());
                                iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsLogins, ref sErr);
                                collSbQuery = null;
                                if (dsLogins != null && dsLogins.Tables.Count > 1)
                                {
                                    // Default completion subject when none is stored.
                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString().Length == 0)
                                        sSubject = "The following task is completed.";
                                    else
                                        sSubject = dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString();

                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString().Length == 0)
                                    {
                                        collSbQuery1 = new System.Collections.Generic.List<string>();
                                        collSbQuery1.Add("The following task is completed.");
                                        collSbQuery1.Add("Task Name: <<Task Name>>");
                                        collSbQuery1.Add("Task Information: <<Task Information>>");
                                        collSbQuery1.Add("Project ID: <<Project ID>>");
                                        collSbQuery1.Add("Project Description: <<Project Description>>");
                                        collSbQuery1.Add("Completed By: <<Completed By>>");
                                        collSbQuery1.Add("Completed On: <<Completed On>>");
                                        // The default completion body uses placeholders for the
                                        // completing user and time, which the interpreter call
                                        // below fills.
                                        sMessage = AlignText(collSbQuery1, ":");
                                    }
                                    else
                                        sMessage = dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString();
                                    collSbQuery1 = new System.Collections.Generic.List<string>();
                                    if (dsLogins.Tables[0].Rows.Count > 0)
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                    }
                                    else
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE',0,0,0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT',0,0,0");
                                    }
                                    // Same interpreter call and truncation as the earlier passes.
                                    iRetVal = schSchedulerTools.GetData(collSbQuery1.ToArray(), ref dsInput, ref sErr);
                                    if (iRetVal == 1 && dsInput != null && dsInput.Tables.Count > 1)
                                    {
                                        if (dsInput.Tables[0].Rows.Count > 0)
                                        {
                                            sMessage = dsInput.Tables[0].Rows[0]["MESSAGE"].ToString();
                                            sMessage = sMessage.Length > 4000 ? sMessage.Substring(0, 4000) : sMessage;
                                        }
                                        if (dsInput.Tables[1].Rows.Count > 0)
                                        {
                                            sSubject = dsInput.Tables[1].Rows[0]["MESSAGE"].ToString();
                                            sSubject = sSubject.Length > 1024 ? sSubject.Substring(0, 1024) : sSubject;
                                        }
                                    }
                                    dsCCMailRecipients.Clear();
                                    drCC = dsCCMailRecipients.Tables[0].NewRow();
                                    drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                    drCC["CC"] = 0;
                                    dsCCMailRecipients.Tables[0].Rows.Add(drCC);
                                    // Completion mails are also sent with the WBS_Delay list.
                                    bStatus = SendMail_Nucleus(0, Enumerators.Objects.Task, Convert.ToInt32(dsout.Tables[0].Rows[i]["TASK_ID"].ToString() ?? "0"),
                                                            Enumerators.ExternalMailList.WBS_Delay, dsCCMailRecipients, sUserName, sSubject,
                                                            sMessage, null, 0, ref sError);
                                    // ONCOMPLETION_STATUS is set to 1 after the attempt, whatever
                                    // the send result.
                                    sQuery = @"   UPDATE WBS_NOTIFICATION 
			                                                SET    ONCOMPLETION_STATUS = 1 
			                                                WHERE  TASK_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + @" 
					                                        AND LOGIN_NAME = '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) + "'";
                                    collSbQuery = new System.Collections.Generic.List<string>();
                                    collSbQuery.Add(sQuery);
                                    iRetVal = schSchedulerTools.ExecuteSQL(collSbQuery.ToArray(), ref iRowIdent, ref sErr);
                                    collSbQuery = null;
                                }
                            }
                        }

                        // Fifth pass: days after actual start, with a positive day count.
                        sLogMessage = "Process : Checking for alert after task start" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        // Selects the actual start date and the WBS id; rows without an actual
                        // start are removed by the WHERE clause below.
                        sQuery = "  *, SELECT WN.LOGIN_NAME, WD.TASK_NAME, WN.TASK_ID,WH.WBS_REF_NO,  WH.WBS_NAME, OM.ORDER_DESCRIPTION AS ORDER_NAME,OM.ORDER_NO, WD.ACT_START_DATE ,WD.WBS_ID         \r\n                                                FROM WBS_NOTIFICATION WN          \r\n                                                LEFT OUTER JOIN WBS_DETAILS WD ON WN.TASK_ID = WD.TASK_ID ";
                        if (sLoginName.Trim().Length > 0)
                            sQuery = sQuery + " AND WN.LOGIN_NAME='" + schSchedulerTools.CompileSQL(sLoginName) + "'";
                        // The same calendar lookups as the before-start and before-finish passes;
                        // CROSS APPLY again drops rows without a user or project-resource calendar
                        // row.
                        sQuery += @"  INNER JOIN WBS_HEADER WH  ON WD.WBS_ID = WH.WBS_ID          
                                                INNER JOIN ORDER_MASTER OM ON OM.ORDER_ID=WH.ORDER_ID           
                                                cross apply (SELECT TOP 1 CALENDAR_ID FROM (          
                                                SELECT LOGIN_NAME, CALENDAR_ID FROM USER_MSTR          
                                                UNION 
                                                SELECT LOGIN_NAME, CALENDAR_ID FROM USER_GROUP_MSTR UG          
                                                INNER JOIN USERS_IN_GROUP UIG ON UIG.GROUP_CODE = UG.GROUP_CODE) AA           
                                                WHERE WN.LOGIN_NAME = AA.LOGIN_NAME) UC  

                                                CROSS APPLY ( SELECT TOP 1 CALENDAR_ID FROM 
                                                (SELECT LOGIN_NAME, CALENDAR_ID, ORDER_ID  FROM ORDER_RESOURCES)BB WHERE BB.LOGIN_NAME = WN.LOGIN_NAME AND BB.ORDER_ID = OM.ORDER_ID) PRC  
 
                                                CROSS APPLY ( SELECT TOP 1 CALENDAR_ID FROM 
                                                (SELECT CALENDAR_ID FROM SYS_CONFIG) CC) SC      

                                                ";
                        // Due when now reaches dbo.WF_ESCALATION applied to the actual start with
                        // DAYS_AFTER_START (not negated), and only while DAYS_AFTER_START_STATUS
                        // is 0.
                        sQuery += "WHERE getdate() >= dbo.WF_ESCALATION(ISNULL(PRC.CALENDAR_ID, ISNULL(OM.CALENDAR_ID, ISNULL(UC.CALENDAR_ID, SC.CALENDAR_ID))),WD.ACT_START_DATE ,WN.DAYS_AFTER_START) AND  WN.DAYS_AFTER_START_STATUS = 0 AND WD.ACT_START_DATE IS NOT NULL";
                        collSbQuery = new System.Collections.Generic.List<string>();
                        collSbQuery.Add(sQuery);
                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;
                        if (dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {
                                collSbQuery = new System.Collections.Generic.List<string>();
                                collSbQuery.Add(@"*, SELECT ISNULL(RH.ROUTING_ID, '0') AS ROUTING_ID, ISNULL(RH.ROUTING_SUB_ID, '0') AS ROUTING_SUB_ID
						                            FROM   WF_RUN WR 
								                    INNER JOIN WF_RUN_ROUTING_HISTORY RH ON WR.RUN_ID = RH.RUN_ID AND RH.STATUS = 0 
						                            WHERE  OBJECT_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + " AND OBJECT_TYPE = 'TSK' ");
                                // Contents for this pass come from MAIL_EVENT 6.
                                collSbQuery.Add(@"*, SELECT  MAIL_SUBJECT,  MAIL_MESSAGE 
						                            FROM   WBS_NOTIFICATION_CONTENTS 
						                            WHERE  MAIL_EVENT = 6 
								                    AND WBS_ID = " + dsout.Tables[0].Rows[i]["WBS_ID"].ToString());
                                iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsLogins, ref sErr);
                                collSbQuery = null;
                                if (dsLogins != null && dsLogins.Tables.Count > 1)
                                {
                                    // Default subject uses the <<Actual Start>> placeholder.
                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString().Length == 0)
                                        sSubject = "The following task started on <<Actual Start>>";
                                    else
                                        sSubject = dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString();

                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString().Length == 0)
                                    {
                                        collSbQuery1 = new System.Collections.Generic.List<string>();
                                        collSbQuery1.Add("The following task started on <<Actual Start>>");
                                        collSbQuery1.Add("Task Name:<<Task Name>>");
                                        collSbQuery1.Add("Project ID:<<Project ID>>");
                                        collSbQuery1.Add("Project Description:<<Project Description>>");
                                        collSbQuery1.Add("Current Stage Name:<<Current Stage>>");
                                        collSbQuery1.Add("Current Stage Resources:<<Current Stage User>>");
                                        collSbQuery1.Add("Received on to current stage:<<Received On>>");
                                        collSbQuery1.Add("Forecasted start date:<<Forecasted  Start>>");
                                        collSbQuery1.Add("Forecasted finish date:<<Forecasted  Finish>>");
                                        // This default body's label lines have no space after the
                                        // colon, but AlignText trims both parts, so the aligned
                                        // output matches the other passes.
                                        collSbQuery1.Add("Actual start date:<<Actual start>>");
                                        collSbQuery1.Add("Actual finish date:<<Actual Finish>>");
                                        sMessage = AlignText(collSbQuery1, ":");
                                    }
                                    else
                                        sMessage = dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString();

                                    collSbQuery1 = new System.Collections.Generic.List<string>();
                                    if (dsLogins.Tables[0].Rows.Count > 0)
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                    }
                                    else
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE',0,0,0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT',0,0,0");
                                    }
                                    // Same interpreter call and truncation as the earlier passes.
                                    iRetVal = schSchedulerTools.GetData(collSbQuery1.ToArray(), ref dsInput, ref sErr);
                                    if (iRetVal == 1 && dsInput != null && dsInput.Tables.Count > 1)
                                    {
                                        if (dsInput.Tables[0].Rows.Count > 0)
                                        {
                                            sMessage = dsInput.Tables[0].Rows[0]["MESSAGE"].ToString();
                                            sMessage = sMessage.Length > 4000 ? sMessage.Substring(0, 4000) : sMessage;
                                        }
                                        if (dsInput.Tables[1].Rows.Count > 0)
                                        {
                                            sSubject = dsInput.Tables[1].Rows[0]["MESSAGE"].ToString();
                                            sSubject = sSubject.Length > 1024 ? sSubject.Substring(0, 1024) : sSubject;
                                        }
                                    }
                                    dsCCMailRecipients.Clear();
                                    drCC = dsCCMailRecipients.Tables[0].NewRow();
                                    drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                    drCC["CC"] = 0;
                                    dsCCMailRecipients.Tables[0].Rows.Add(drCC);
                                    // Sent with the WBS_Days_AfterStart list before the flag
                                    // update.
                                    bStatus = SendMail_Nucleus(0, Enumerators.Objects.Task, Convert.ToInt32(dsout.Tables[0].Rows[i]["TASK_ID"].ToString() ?? "0"),
                                                        Enumerators.ExternalMailList.WBS_Days_AfterStart, dsCCMailRecipients, sUserName, sSubject,
                                                        sMessage, null, 0, ref sError);
                                    // DAYS_AFTER_START_STATUS is set to 1 after the attempt.
                                    sQuery = @"   UPDATE WBS_NOTIFICATION 
			                                                SET    DAYS_AFTER_START_STATUS = 1 
			                                                WHERE  TASK_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + @" 
					                                        AND LOGIN_NAME = '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) + "'";
                                    collSbQuery = new System.Collections.Generic.List<string>();
                                    collSbQuery.Add(sQuery);
                                    iRetVal = schSchedulerTools.ExecuteSQL(collSbQuery.ToArray(), ref iRowIdent, ref sErr);
                                    collSbQuery = null;
                                }
                            }
                        }

                        // Sixth pass: days after actual finish.
                        sLogMessage = "Process : Checking for alert after task finish" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        // Selects the actual finish date; the WHERE clause below requires it to be
                        // present.
                        sQuery = @" *,SELECT WN.LOGIN_NAME, WD.TASK_NAME, WN.TASK_ID , WH.WBS_REF_NO, WH.WBS_NAME, OM.ORDER_DESCRIPTION AS ORDER_NAME, OM.ORDER_NO, WD.ACT_FINISH_DATE,WD.WBS_ID         
                                                FROM WBS_NOTIFICATION WN          
                                                LEFT OUTER JOIN WBS_DETAILS WD ON WN.TASK_ID = WD.TASK_ID  ";
                        if (sLoginName.Trim().Length > 0)
                            sQuery = sQuery + " AND WN.LOGIN_NAME='" + schSchedulerTools.CompileSQL(sLoginName) + "'";
                        // The same calendar lookups and CROSS APPLY row dropping as the other
                        // dated passes.
                        sQuery += @" INNER JOIN WBS_HEADER WH  ON WD.WBS_ID = WH.WBS_ID          
                                                INNER JOIN ORDER_MASTER OM ON OM.ORDER_ID=WH.ORDER_ID           
                                                cross apply (SELECT TOP 1 CALENDAR_ID FROM (          
                                                SELECT LOGIN_NAME, CALENDAR_ID FROM USER_MSTR          
                                                UNION 
                                                SELECT LOGIN_NAME, CALENDAR_ID FROM USER_GROUP_MSTR UG          
                                                INNER JOIN USERS_IN_GROUP UIG ON UIG.GROUP_CODE = UG.GROUP_CODE) AA           
                                                WHERE WN.LOGIN_NAME = AA.LOGIN_NAME) UC    
            
                                                CROSS APPLY ( SELECT TOP 1 CALENDAR_ID FROM 
                                                (SELECT LOGIN_NAME, CALENDAR_ID, ORDER_ID  FROM ORDER_RESOURCES)BB WHERE BB.LOGIN_NAME = WN.LOGIN_NAME AND BB.ORDER_ID = OM.ORDER_ID) PRC 
 
                                                CROSS APPLY ( SELECT TOP 1 CALENDAR_ID FROM 
                                                (SELECT CALENDAR_ID FROM SYS_CONFIG) CC) SC          
    ";
                        // Due when now reaches dbo.WF_ESCALATION applied to the actual finish with
                        // DAYS_AFTER_FINISH, while DAYS_AFTER_FINISH_STATUS is 0.
                        sQuery += @"            WHERE WD.ACT_FINISH_DATE IS NOT NULL AND getdate() >= dbo.WF_ESCALATION(ISNULL(PRC.CALENDAR_ID, ISNULL(OM.CALENDAR_ID, ISNULL(UC.CALENDAR_ID, SC.CALENDAR_ID))) , WD.ACT_FINISH_DATE ,WN.DAYS_AFTER_FINISH)             AND  WN.DAYS_AFTER_FINISH_STATUS = 0";
                        collSbQuery = new System.Collections.Generic.List<string>();
                        collSbQuery.Add(sQuery);
                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;
                        if (dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {
                                collSbQuery = new System.Collections.Generic.List<string>();
                                collSbQuery.Add(@"*, SELECT ISNULL(RH.ROUTING_ID, '0') AS ROUTING_ID, ISNULL(RH.ROUTING_SUB_ID, '0') AS ROUTING_SUB_ID
						                            FROM   WF_RUN WR 
								                    INNER JOIN WF_RUN_ROUTING_HISTORY RH ON WR.RUN_ID = RH.RUN_ID AND RH.STATUS = 0 
						                            WHERE  OBJECT_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + " AND OBJECT_TYPE = 'TSK' ");
                                // Contents for this pass come from MAIL_EVENT 1.
                                collSbQuery.Add(@"*, SELECT  MAIL_SUBJECT,  MAIL_MESSAGE 
						                            FROM   WBS_NOTIFICATION_CONTENTS 
						                            WHERE  MAIL_EVENT = 1 
								                    AND WBS_ID = " + dsout.Tables[0].Rows[i]["WBS_ID"].ToString());
                                iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsLogins, ref sErr);
                                collSbQuery = null;
                                if (dsLogins != null && dsLogins.Tables.Count > 1)
                                {
                                    // Default subject uses the <<Actual Finish>> placeholder.
                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString().Length == 0)
                                        sSubject = "The following task completed  on <<Actual Finish>>";
                                    else
                                        sSubject = dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString();

                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString().Length == 0)
                                    {
                                        collSbQuery1 = new System.Collections.Generic.List<string>();
                                        collSbQuery1.Add("The following task completed on <<Actual Finish>>");
                                        collSbQuery1.Add("Task Name: <<Task Name>>");
                                        collSbQuery1.Add("Project ID: <<Project ID>>");
                                        collSbQuery1.Add("Project Description: <<Project Description>>");
                                        collSbQuery1.Add("Received on to current stage: <<Received On>>");
                                        collSbQuery1.Add("Forecasted start date: <<Forecasted  Start>>");
                                        collSbQuery1.Add("Forecasted finish date: <<Forecasted  Finish>>");
                                        collSbQuery1.Add("Actual start date: <<Actual start>>");
                                        collSbQuery1.Add("Actual finish date: <<Actual Finish>>");
                                        collSbQuery1.Add("Completed By: <<Completed By>>");
                                        collSbQuery1.Add("Completed On: <<Completed On>>");
                                        // The default after-finish body combines date placeholders
                                        // with the completing user and time.
                                        sMessage = AlignText(collSbQuery1, ":");
                                    }
                                    else
                                        sMessage = dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString();

                                    collSbQuery1 = new System.Collections.Generic.List<string>();
                                    if (dsLogins.Tables[0].Rows.Count > 0)
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                    }
                                    else
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE',0,0,0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT',0,0,0");
                                    }
                                    // Same interpreter call and truncation as the earlier passes.
                                    iRetVal = schSchedulerTools.GetData(collSbQuery1.ToArray(), ref dsInput, ref sErr);
                                    if (iRetVal == 1 && dsInput != null && dsInput.Tables.Count > 1)
                                    {
                                        if (dsInput.Tables[0].Rows.Count > 0)
                                        {
                                            sMessage = dsInput.Tables[0].Rows[0]["MESSAGE"].ToString();
                                            sMessage = sMessage.Length > 4000 ? sMessage.Substring(0, 4000) : sMessage;
                                        }
                                        if (dsInput.Tables[1].Rows.Count > 0)
                                        {
                                            sSubject = dsInput.Tables[1].Rows[0]["MESSAGE"].ToString();
                                            sSubject = sSubject.Length > 1024 ? sSubject.Substring(0, 1024) : sSubject;
                                        }
                                    }
                                    dsCCMailRecipients.Clear();
                                    drCC = dsCCMailRecipients.Tables[0].NewRow();
                                    drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                    drCC["CC"] = 0;
                                    dsCCMailRecipients.Tables[0].Rows.Add(drCC);
                                    // Sent with the WBS_Days_AfterFinish list.
                                    bStatus = SendMail_Nucleus(0, Enumerators.Objects.Task, Convert.ToInt32(dsout.Tables[0].Rows[i]["TASK_ID"].ToString() ?? "0"),
                                                            Enumerators.ExternalMailList.WBS_Days_AfterFinish, dsCCMailRecipients, sUserName, sSubject,
                                                            sMessage, null, 0, ref sError);
                                    // DAYS_AFTER_FINISH_STATUS is set to 1 after the attempt,
                                    // which ends this job's six passes.
                                    sQuery = @"   UPDATE WBS_NOTIFICATION 
			                                                SET    DAYS_AFTER_FINISH_STATUS = 1 
			                                                WHERE  TASK_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + @" 
					                                        AND LOGIN_NAME = '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) + "'";
                                    collSbQuery = new System.Collections.Generic.List<string>();
                                    collSbQuery.Add(sQuery);
                                    iRetVal = schSchedulerTools.ExecuteSQL(collSbQuery.ToArray(), ref iRowIdent, ref sErr);
                                    collSbQuery = null;
                                }
                            }
                        }
                        break;
                    #endregion

                    #region WBS_NotificationForOnDelay
                    // Delay notification: rows with ONDELAY 1 and ONDELAY_STATUS 0 are mailed with
                    // MAIL_EVENT 3 contents or a default delay message, then flagged.
                    case Enumerators.MailOperation.WBS_DelayNotification:
                        sLogMessage = "Process : Checking for delayed task" + "\\n\\rProcess started at : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        // The select also returns the value of dbo.TASK_DEAY_STATUS for each task
                        // as an unnamed column next to the notification fields.
                        sQuery = "*, SELECT WN.LOGIN_NAME, WD.TASK_NAME, WN.TASK_ID, WH.WBS_REF_NO,  WH.WBS_NAME,OM.ORDER_DESCRIPTION AS ORDER_NAME, OM.ORDER_NO,WD.WBS_ID ,dbo.TASK_DEAY_STATUS(WN.TASK_ID)        \r\n                                                FROM WBS_NOTIFICATION WN         \r\n                                                LEFT OUTER JOIN WBS_DETAILS WD ON WN.TASK_ID = WD.TASK_ID ";
                        if (sLoginName.Trim().Length > 0)
                            sQuery = sQuery + " AND WN.LOGIN_NAME='" + schSchedulerTools.CompileSQL(sLoginName) + "'";
                        // As in the flag-based WBS passes, the ONDELAY conditions sit in the
                        // ORDER_MASTER inner join.
                        sQuery += " INNER JOIN WBS_HEADER WH  ON WD.WBS_ID = WH.WBS_ID          \r\n                                                INNER JOIN ORDER_MASTER OM ON OM.ORDER_ID=WH.ORDER_ID AND WN.ONDELAY = 1 AND WN.ONDELAY_STATUS = 0 ";
                        collSbQuery.Add(sQuery);

                        iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsout, ref sErr);
                        collSbQuery = null;

                        if (dsout != null && dsout.Tables.Count > 0 && dsout.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsout.Tables[0].Rows.Count; i++)
                            {
                                collSbQuery = new System.Collections.Generic.List<string>();
                                collSbQuery.Add(@"*, SELECT ISNULL(RH.ROUTING_ID, '0') AS ROUTING_ID, ISNULL(RH.ROUTING_SUB_ID, '0') AS ROUTING_SUB_ID 
						                            FROM   WF_RUN WR 
								                    INNER JOIN WF_RUN_ROUTING_HISTORY RH ON WR.RUN_ID = RH.RUN_ID AND RH.STATUS = 0 
						                            WHERE  OBJECT_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + " AND OBJECT_TYPE = 'TSK' ");
                                // Delay contents come from MAIL_EVENT 3 for the task's WBS.
                                collSbQuery.Add(@"*, SELECT  MAIL_SUBJECT,  MAIL_MESSAGE 
						                            FROM   WBS_NOTIFICATION_CONTENTS 
						                            WHERE  MAIL_EVENT = 3 
								                    AND WBS_ID = " + dsout.Tables[0].Rows[i]["WBS_ID"].ToString());
                                iRetVal = schSchedulerTools.GetData(collSbQuery.ToArray(), ref dsLogins, ref sErr);
                                collSbQuery = null;
                                if (dsLogins != null && dsLogins.Tables.Count > 1)
                                {
                                    // Default delay subject includes the <<Task Name>>
                                    // placeholder, so the interpreter call below fills the task
                                    // name into the subject too.
                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString().Length == 0)
                                        sSubject = "Task <<Task Name>> is delayed.";
                                    else
                                        sSubject = dsLogins.Tables[1].Rows[0]["MAIL_SUBJECT"].ToString();

                                    // Default delay body when no message is stored.
                                    if (dsLogins.Tables[1].Rows.Count == 0 || dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString().Length == 0)
                                    {
                                        collSbQuery1 = new System.Collections.Generic.List<string>();
                                        collSbQuery1.Add("The following task is delayed.");
                                        collSbQuery1.Add("Task Name: <<Task Name>>");
                                        collSbQuery1.Add("Project ID: <<Project ID>>");
                                        collSbQuery1.Add("Project Description: <<Project Description>>");
                                        collSbQuery1.Add("Current Stage Name: <<Current Stage>>");
                                        collSbQuery1.Add("Current Stage Resources: <<Current Stage User>>");
                                        collSbQuery1.Add("Received on to current stage: <<Received On>>");
                                        collSbQuery1.Add("Forecasted finish date: <<Forecasted  Finish>>");
                                        sMessage = AlignText(collSbQuery1, ":");
                                    }
                                    else
                                        sMessage = dsLogins.Tables[1].Rows[0]["MAIL_MESSAGE"].ToString();
                                    collSbQuery1 = new System.Collections.Generic.List<string>();
                                    if (dsLogins.Tables[0].Rows.Count > 0)
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT'," +
                                            dsLogins.Tables[0].Rows[0]["ROUTING_ID"].ToString() + "," + dsLogins.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString() + ",0");
                                    }
                                    else
                                    {
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sMessage) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','MESSAGE',0,0,0");
                                        collSbQuery1.Add("*, EXEC Mail_MessageInterpret'" + schSchedulerTools.CompileSQL(sSubject) + "'," + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + ",'TSK','SUBJECT',0,0,0");
                                    }
                                    // Same interpreter call and truncation to 4000 and 1024
                                    // characters as the WBS passes.
                                    iRetVal = schSchedulerTools.GetData(collSbQuery1.ToArray(), ref dsInput, ref sErr);
                                    if (iRetVal == 1 && dsInput != null && dsInput.Tables.Count > 1)
                                    {
                                        if (dsInput.Tables[0].Rows.Count > 0)
                                        {
                                            sMessage = dsInput.Tables[0].Rows[0]["MESSAGE"].ToString();
                                            sMessage = sMessage.Length > 4000 ? sMessage.Substring(0, 4000) : sMessage;
                                        }
                                        if (dsInput.Tables[1].Rows.Count > 0)
                                        {
                                            sSubject = dsInput.Tables[1].Rows[0]["MESSAGE"].ToString();
                                            sSubject = sSubject.Length > 1024 ? sSubject.Substring(0, 1024) : sSubject;
                                        }
                                    }
                                    dsCCMailRecipients.Clear();
                                    drCC = dsCCMailRecipients.Tables[0].NewRow();
                                    drCC["LOGIN_NAME"] = dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString();
                                    drCC["CC"] = 0;
                                    dsCCMailRecipients.Tables[0].Rows.Add(drCC);
                                    // Delay mails use the WBS_Delay list.
                                    bStatus = SendMail_Nucleus(0, Enumerators.Objects.Task, Convert.ToInt32(dsout.Tables[0].Rows[i]["TASK_ID"].ToString() ?? "0"),
                                                            Enumerators.ExternalMailList.WBS_Delay, dsCCMailRecipients, sUserName, sSubject,
                                                            sMessage, null, 0, ref sError);
                                    // ONDELAY_STATUS is set to 1 after the attempt, so each delay
                                    // notification is mailed once.
                                    sQuery = @"   UPDATE WBS_NOTIFICATION 
			                                                SET    ONDELAY_STATUS = 1 
			                                                WHERE  TASK_ID = " + dsout.Tables[0].Rows[i]["TASK_ID"].ToString() + @" 
					                                        AND LOGIN_NAME = '" + schSchedulerTools.CompileSQL(dsout.Tables[0].Rows[i]["LOGIN_NAME"].ToString()) + "'";
                                    collSbQuery = new System.Collections.Generic.List<string>();
                                    collSbQuery.Add(sQuery);
                                    iRetVal = schSchedulerTools.ExecuteSQL(collSbQuery.ToArray(), ref iRowIdent, ref sErr);
                                    collSbQuery = null;
                                }
                            }
                        }
                        break;
                    #endregion 
                    // Operation values without a case come here, and the method returns true
                    // without doing anything.
                    default:
                        break;
                }
                // Reached only when no exception occurred; failed individual sends do not change
                // this.
                bRet = true;
            }
            catch (Exception ex)
            {
                // Any exception, including a bad value in a result row or one rethrown by
                // GetEscalationMailMessage, ends the job here. Mails already sent and flags
                // already written stay in place.
                sError.Add(ex.Message);
            }
            finally
            {
                // Releasing these references has no effect on the result; sError already holds any
                // messages.
                dsout = null;
                dsLogins = null;
                dsCCMailRecipients = null;
                dtCCMailRecipients = null;
                collSbQuery = null;
            }
            return bRet;
        }
        /// <summary>
        /// Reads one value from the configuration XML, loaded as a DataSet with its inline schema.
        /// It returns 1 with the value, -1 when the (application, key) pair is not found, and 0 for
        /// blank names, a missing file, a wrong first table name, an empty table or any read
        /// exception, each with a message in rsErr. rsValue is changed only on success.
        /// </summary>
        private static int ReadData(string vsApp, string vsKey, ref string rsValue, string vsFile, ref string rsErr)
        {
            int result = 0;
            // The two-element key array is matched against the primary key of CONFIG_DATA by
            // Rows.Find, in column order: application first, then key.
            string[] keys = new string[2];
            string[] srcData = new string[3];
            System.Data.DataRow drValue;
            System.Data.DataSet dsConfig = new System.Data.DataSet();
            keys[0] = vsApp; keys[1] = vsKey;
            // Blank names are rejected before the file is touched; a null name throws
            // NullReferenceException from Trim, outside the try.
            if (vsApp.Trim() == "" || vsKey.Trim() == "") { rsErr = "Invalid Application name or key name."; }
            else
            {
                if (System.IO.File.Exists(vsFile))
                {
                    try
                    {
                        // ReadSchema applies the schema written in the file, which is where
                        // CONFIG_DATA's primary key comes from; without a primary key Find throws,
                        // and the catch turns that into a 0 result.
                        dsConfig.ReadXml(vsFile, System.Data.XmlReadMode.ReadSchema);
                        // Only the first table's name is checked, so CONFIG_DATA must be the first
                        // table in the file.
                        if (dsConfig.Tables[0].TableName != "CONFIG_DATA") { rsErr = "Invalid configuration file format."; }
                        else if (dsConfig.Tables["CONFIG_DATA"].Rows.Count == 0) { rsErr = "Configuration file is empty"; }
                        else
                        {
                            // Find returns null when no row has this exact key pair.
                            drValue = dsConfig.Tables["CONFIG_DATA"].Rows.Find(keys);
                            if (drValue == null) { rsErr = "The Key " + vsKey + " Does not exist"; result = -1; }
                            else
                            {
                                // A DBNull KEY_VALUE is not null, so it goes through ToString and
                                // becomes an empty string; the null test only applies to a
                                // reference null.
                                if (drValue["KEY_VALUE"] == null) { rsValue = ""; }
                                else { rsValue = drValue["KEY_VALUE"].ToString(); }
                                result = 1;
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        rsErr = Ex.Message;
                    }
                }
                else
                    rsErr = "Configuration file " + vsFile + " Does not exist";
            }

            return result;
        }
        /// <summary>
        /// Queues one request to send external mail: it gets the external-mail schema, adds a
        /// single INPUT_MAIN row and calls MailOperations. It returns -1 when the schema dataset
        /// has no tables and otherwise the service's result. There is no try block, so service
        /// exceptions reach the caller, and sSendError is not written by this method.
        /// </summary>
        public int SendExternalMails_Nucleus(ref string[] sSendError)
        {
            int iRetVal = -1;
            string[] strbufRetVal = new string[1];
            int iProcessId = (int)Enumerators.MailOperationType.SendExternalMail;
            System.Data.DataSet dsInput = new System.Data.DataSet();
            // The schema call's return code is not examined; the next line only checks that
            // dsInput has at least one table.
            oNucleusMail.GetSchema(ref sToken, ref iProcessId, ref dsInput, ref strbufRetVal);
            if (dsInput != null && dsInput.Tables.Count > 0)
            {
                System.Data.DataRow drRow = dsInput.Tables["INPUT_MAIN"].NewRow();
                drRow["PROCESS_ID"] = 1;
                // The row's fixed values are MAIL_ID -1, EXT_MAIL_TYPE 2 and SEND_RECEIVE 0 under
                // process 1.
                drRow["MAIL_ID"] = -1;
                drRow["EXT_MAIL_TYPE"] = 2;
                drRow["SEND_RECEIVE"] = 0;
                dsInput.Tables["INPUT_MAIN"].Rows.Add(drRow);
                // iProcessId holds the external-send operation id and is passed by reference to
                // both service calls.
                iRetVal = oNucleusMail.MailOperations(ref sToken, ref iProcessId, ref dsInput, ref strbufRetVal);
            }
            return iRetVal;
        }
        /// <summary>
        /// Produces subject and body for a stage escalation. It first looks for a mail template on
        /// the mail configuration of the stage the open guided routing was sent to, and uses a
        /// non-empty template message as the body. Otherwise it builds a summary from object
        /// details, prefixed by a fixed line and followed by received-on and budgeted-time lines.
        /// Exceptions are rethrown as new Exception objects carrying only the message.
        /// </summary>
        private void GetEscalationMailMessage(string sCurrStageName, Enumerators.Objects eObjectType, int iObjectId, ref string rsSubject, ref string rsMailContent)
        {
            SchedulerTools oSchedulerTools = new SchedulerTools();
            System.Data.DataSet dsRetVal = new System.Data.DataSet();
            System.Data.DataSet dsOutput = new System.Data.DataSet();
            System.Collections.Generic.List<string> collstmntLine = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> lsIDList;
            string sManual = string.Empty;
            string sTemplateSubject = string.Empty;
            string sDocumentType = string.Empty;
            string objectDesc = string.Empty;
            string projectID = string.Empty;
            string projectDesc = string.Empty;
            string sErrorMessage = string.Empty;
            string sSystemDesc = string.Empty;
            string sAreaDesc = string.Empty;
            string sDocNumber = string.Empty;
            string sCDocNumber = string.Empty;
            string sStageComp = string.Empty;
            string sReceived = string.Empty;
            string sBudgetedTime = string.Empty;
            string sNumberLabel = string.Empty;
            int iRetVal = -1;
            int iDocType = 0;
            try
            {
                collstmntLine = new System.Collections.Generic.List<string>();
                // Matches the run by object id and workflow type code; when several routings
                // match, only the first returned row is used.
                collstmntLine.Add("*, SELECT DISTINCT WRRH.SENT_TO,WTSD.STAGE_NAME,WRRH.SENT_DATE,TH.MESSAGE,TH.SUBJECT, WRRH.ROUTING_ID, WRRH.ROUTING_SUB_ID,  WTSD.TIME_ALLOT FROM WF_RUN WR INNER JOIN WF_RUN_ROUTING_HISTORY WRRH ON WR.RUN_ID=WRRH.RUN_ID AND WRRH.STATUS=0 AND WRRH.GUIDED_UNGUIDED=1 " +
                                "INNER JOIN WF_TEAM_STAGE_DET WTSD ON WR.WF_TEAM_ID = WTSD.WF_TEAM_ID AND WTSD.STAGE_ID=WRRH.SENT_TO_STAGE_ID INNER JOIN WF_MAIL_CONFIG WMC ON WMC.WF_TEAM_ID=WR.WF_TEAM_ID " +
                                " AND WMC.DESTINATION_STAGE_ID=WRRH.SENT_TO_STAGE_ID INNER JOIN TEMPLATE_HEADER TH ON TH.TEMPLATE_ID = WMC.MAIL_TEMPLATE_ID WHERE WR.OBJECT_ID=" + iObjectId.ToString() +
                                " AND WR.OBJECT_TYPE='" + Enumerators.GetObjectTypeCode(eObjectType, Enumerators.Nucleus_Modules.Workflow) + "'");
                iRetVal = oSchedulerTools.GetData(collstmntLine.ToArray(), ref dsOutput, ref sErrorMessage);
                collstmntLine = null;
                // RECEIVED ON and BUDGETED TIME are prepared only when a template row exists;
                // otherwise they stay empty and add blank lines at the end of a built summary.
                if (dsOutput != null && dsOutput.Tables.Count > 0 && dsOutput.Tables[0].Rows.Count > 0)
                {
                    sReceived = "RECEIVED ON           : " + dsOutput.Tables[0].Rows[0]["SENT_DATE"].ToString();
                    sBudgetedTime = "BUDGETED TIME FOR THIS STAGE IN HOURS: " + dsOutput.Tables[0].Rows[0]["TIME_ALLOT"].ToString();
                    // A template row whose MESSAGE is empty still supplies its SUBJECT, received
                    // date and allotted time.
                    sManual = dsOutput.Tables[0].Rows[0]["MESSAGE"].ToString();
                    sTemplateSubject = dsOutput.Tables[0].Rows[0]["SUBJECT"].ToString();
                }
                // No template row, or an empty template message, switches to the default summary.
                if (sManual == null || sManual.Length == 0)
                {
                    lsIDList = new System.Collections.Generic.List<string>();
                    lsIDList.Add(iObjectId.ToString());
                    collstmntLine = new System.Collections.Generic.List<string>();
                    // Types not listed leave iDocType at 0, so no query runs and the body is the
                    // fixed escalation line followed by the empty received and budgeted lines.
                    switch (eObjectType)
                    {
                        // Document, change and part types all produce the same column aliases, so
                        // the summary code below can read them without knowing the type.
                        case Enumerators.Objects.Document:
                            sDocumentType = "TYPE                  : DOCUMENT ";
                            sNumberLabel = "DOCUMENT NUMBER       : ";
                            objectDesc = "DOCUMENT DESCRIPTION  : ";
                            projectID = "PROJECT ID            : ";
                            projectDesc = "PROJECT DESCRIPTION   : ";
                            sStageComp = "COMPLETED STAGE       : ";
                            collstmntLine.Add("*, SELECT DI.DOC_NO AS OBJECT_NUMBER, DI.DOC_DESCRIPTION AS OBJECT_DESC, OM.ORDER_NO AS ORDERNUMBER, OM.ORDER_DESCRIPTION AS ORDERNAME " +
                            " FROM DOC_INFO DI LEFT JOIN ORDER_MASTER OM ON DI.ORDER_ID = OM.ORDER_ID " +
                            " WHERE DI.IDOC_ID = " + iObjectId.ToString());
                            iDocType = 1;
                            break;
                        // Change notes return only their reference number; description and order
                        // columns are empty strings.
                        case Enumerators.Objects.ChangeNote:
                            sDocumentType = "TYPE                  : CHANGE NOTE ";
                            sNumberLabel = "DCN NUMBER            : ";
                            objectDesc = "DCN DESCRIPTION       : ";
                            projectID = "PROJECT ID            : ";
                            projectDesc = "PROJECT DESCRIPTION   : ";
                            sStageComp = "COMPLETED STAGE       : ";
                            collstmntLine.Add("*, SELECT DISTINCT DM.DCN_REF_NO AS OBJECT_NUMBER, '' AS OBJECT_DESC,'' AS ORDERNUMBER, " +
                                        " '' AS ORDERNAME " +
                                        " FROM DCN_MST DM  WHERE DCN_ID = " + iObjectId.ToString());
                            iDocType = 1;
                            break;
                        // Change requests also return only their reference number, with empty
                        // description and order columns.
                        case Enumerators.Objects.ChangeRequest:
                            sDocumentType = "TYPE                  : CHANGE REQUEST ";
                            sNumberLabel = "DCR NUMBER            : ";
                            objectDesc = "DCR DESCRIPTION       : ";
                            projectID = "PROJECT ID            : ";
                            projectDesc = "PROJECT DESCRIPTION   : ";
                            sStageComp = "COMPLETED STAGE       : ";
                            collstmntLine.Add("*, SELECT DISTINCT DM.CR_REF_NO AS OBJECT_NUMBER, '' AS OBJECT_DESC,'' AS ORDERNUMBER, " +
                                "'' AS ORDERNAME " +
                                " FROM CR_MST DM WHERE CR_ID = " + iObjectId.ToString());
                            iDocType = 1;
                            break;
                        // Tasks add system, area, document number and client document number
                        // labels, written after the project lines below.
                        case Enumerators.Objects.Task:
                            sDocumentType = "TYPE                  : TASK ";
                            objectDesc = "TASK GENEALOGY        : ";
                            sNumberLabel = "TASK NAME             : ";
                            projectID = "PROJECT ID            : ";
                            projectDesc = "PROJECT DESCRIPTION   : ";
                            sStageComp = "COMPLETED STAGE       : ";
                            sSystemDesc = "SYSTEM DESCRIPTION    : ";
                            sAreaDesc = "AREA DESCRIPTION      : ";
                            sDocNumber = "DOCUMENT NUMBER       : ";
                            sCDocNumber = "CLIENT DOCUMENT NUMBER: ";
                            // For tasks OBJECT_NUMBER is the task name and OBJECT_DESC the
                            // genealogy, matching the labels set above. The LEFT JOINs let system
                            // and area details be missing without dropping the task.
                            collstmntLine.Add("*, SELECT OM.ORDER_NO AS ORDERNUMBER, OM.ORDER_DESCRIPTION  AS ORDERNAME, WD.TASK_NAME AS OBJECT_NUMBER, GENEALOGY_STRING AS OBJECT_DESC " +
                                " ,  WD.DOC_NO,WD.CLIENT_DOC_NO, PGM.GROUP_DESC, OA.AREA_DESCRIPTION " +
                               " FROM WBS_DETAILS WD INNER JOIN " +
                               " WBS_HEADER WH ON WD.WBS_ID = WH.WBS_ID INNER JOIN " +
                               " ORDER_MASTER OM ON WH.ORDER_ID = OM.ORDER_ID INNER JOIN " +
                               " GENEALOGY GN ON WD.GENO_KEY = GN.GENO_KEY " +
                                " LEFT JOIN ORDER_SYSTEM OS ON OS.ORD_SYS_ID = WD.SYSTEM_ID  LEFT JOIN PART_GROUP_MSTR PGM ON PGM.GROUP_CODE = OS.SYSTEM_CODE LEFT JOIN ORDER_AREA OA ON OA.ORD_AREA_ID = WD.AREACODE_ID " +
                                 " WHERE WD.TASK_ID =" + iObjectId.ToString());
                            iDocType = 1;
                            break;
                        // BOM and part queries return NULL order columns and set no project
                        // labels, so those two lines carry only line breaks.
                        case Enumerators.Objects.ProductStructure:
                            sDocumentType = "TYPE                  : BOM ";
                            sNumberLabel = "PART NUMBER        : ";
                            objectDesc = "PART DESCRIPTION      : ";
                            sStageComp = "COMPLETED STAGE       : ";
                            collstmntLine.Add("*, SELECT NULL AS ORDERNUMBER,NULL AS ORDERNAME, PM.PART_NO AS OBJECT_NUMBER,PM.PART_DESC AS OBJECT_DESC FROM BOM_HDR BH INNER JOIN PART_MASTER PM ON " +
                            " BH.PARENT_PART_ID = PM.PART_ID WHERE BOM_ID= " + iObjectId.ToString());
                            iDocType = 1;
                            break;
                        case Enumerators.Objects.Part:
                            sDocumentType = "TYPE                  : PART ";
                            sNumberLabel = "PART NUMBER           : ";
                            objectDesc = "PART DESCRIPTION      : ";
                            sStageComp = "COMPLETED STAGE       : ";
                            collstmntLine.Add("*, SELECT NULL AS ORDERNUMBER,NULL AS ORDERNAME, PART_NO AS OBJECT_NUMBER,PART_DESC AS OBJECT_DESC " +
                                " FROM PART_MASTER WHERE PART_ID= " + iObjectId.ToString());
                            iDocType = 1;
                            break;
                    }
                    if (iDocType == 1)
                    {
                        // The object details query replaces the template result in dsOutput.
                        iRetVal = oSchedulerTools.GetData(collstmntLine.ToArray(), ref dsOutput, ref sErrorMessage);
                        collstmntLine = null;
                        // No result table at all is treated as a failure; an empty table is
                        // handled just below.
                        if (dsOutput == null || dsOutput.Tables.Count < 1)
                        {
                            throw new Exception("Failed to generate default message");
                        }
                        sManual = sDocumentType;
                        sManual += "\r\n";
                        // With no object row, the body is the escalation line and the type line
                        // only, and the method returns before the received and budgeted lines and
                        // before rsSubject is written.
                        if (dsOutput.Tables[0].Rows.Count < 1)
                        {
                            sManual = "\nThe following activity has been escalated for your action." + "\n" + sManual;
                            rsMailContent = sManual;
                            return;
                        }

                        // Each value is added only when not DBNull, so a missing value leaves its
                        // label with nothing after it.
                        sManual += sNumberLabel;
                        if (dsOutput.Tables[0].Rows[0]["Object_Number"] != System.DBNull.Value)
                            sManual += dsOutput.Tables[0].Rows[0]["Object_Number"];
                        sManual += "\r\n";
                        sManual += objectDesc;
                        if (dsOutput.Tables[0].Rows[0]["Object_Desc"] != System.DBNull.Value)
                            sManual += dsOutput.Tables[0].Rows[0]["Object_Desc"];
                        sManual += "\r\n";
                        sManual += projectID;
                        if (dsOutput.Tables[0].Rows[0]["OrderNumber"] != System.DBNull.Value)
                            sManual += dsOutput.Tables[0].Rows[0]["OrderNumber"];
                        sManual += "\r\n";
                        sManual += projectDesc;
                        if (dsOutput.Tables[0].Rows[0]["OrderName"] != System.DBNull.Value)
                            sManual += dsOutput.Tables[0].Rows[0]["OrderName"];
                        sManual += "\r\n";
                        // The completed-stage line appears only for a non-blank sCurrStageName;
                        // the only caller in this file passes an empty string.
                        if (sCurrStageName.Trim().Length > 0) sManual = sManual + sStageComp + sCurrStageName + "\r\n";
                        // The four extra task lines follow the common lines, in system, area,
                        // document number, client document number order.
                        if (eObjectType == Enumerators.Objects.Task)
                        {
                            sManual += sSystemDesc;
                            if (dsOutput.Tables[0].Rows[0]["GROUP_DESC"] != System.DBNull.Value)
                                sManual += dsOutput.Tables[0].Rows[0]["GROUP_DESC"];
                            sManual += "\r\n";
                            sManual += sAreaDesc;
                            if (dsOutput.Tables[0].Rows[0]["AREA_DESCRIPTION"] != System.DBNull.Value)
                                sManual += dsOutput.Tables[0].Rows[0]["AREA_DESCRIPTION"];
                            sManual += "\r\n";
                            sManual += sDocNumber;
                            if (dsOutput.Tables[0].Rows[0]["DOC_NO"] != System.DBNull.Value)
                                sManual += dsOutput.Tables[0].Rows[0]["DOC_NO"];
                            sManual += "\r\n";
                            sManual += sCDocNumber;
                            if (dsOutput.Tables[0].Rows[0]["CLIENT_DOC_NO"] != System.DBNull.Value)
                                sManual += dsOutput.Tables[0].Rows[0]["CLIENT_DOC_NO"];
                            sManual += "\r\n";
                        }
                    }
                    // The fixed escalation line goes in front of the summary only after the
                    // summary is complete.
                    sManual = "\n" + "The following activity has been escalated for your action." + "\n" + sManual;
                    // The received and budgeted lines, blank when there was no template row, close
                    // the default body.
                    sManual += sReceived + "\n";
                    sManual += sBudgetedTime + "\n";
                }
                // The body is the template message when it was non-empty, otherwise the summary
                // built above.
                rsMailContent = sManual;
                // Without a template subject, the subject reads like "Task 'Pump A' is
                // escalated.", using the object number column. When no object row was read (a
                // template message without a subject), it stays empty for the caller's default.
                rsSubject = sTemplateSubject.Length > 0 || !dsOutput.Tables[0].Columns.Contains("Object_Number") ? sTemplateSubject : eObjectType.ToString() + " '" + dsOutput.Tables[0].Rows[0]["Object_Number"].ToString() + "' is escalated.";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dsOutput = null;
                lsIDList = null;
                collstmntLine = null;
            }
        }
        /// <summary>
        /// Appends a failure block to a daily text file in a DBTransactionErrorLog folder under the
        /// application base directory, creating the folder when needed. Null sComm or sQuerries
        /// leave their sections out. Every exception inside is swallowed, so a logging failure
        /// never reaches the caller.
        /// </summary>
        public static void TransactionErrorLogger(string sFailureFrom, string sComm, string[] sQuerries)
        {
            string sLogPath = string.Empty;
            string sLogText = string.Empty;
            try
            {

                // Uses the application domain's base directory, which is not necessarily the same
                // folder the constructors read the configuration file from.
                sLogPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DBTransactionErrorLog");
                if (!System.IO.Directory.Exists(sLogPath))
                    System.IO.Directory.CreateDirectory(sLogPath);
                // The day in dd-MM-yyyy form is part of the file name, so each day starts a new
                // file.
                sLogPath = System.IO.Path.Combine(sLogPath, "DBTransactionLog(Error)" + "_" + DateTime.Now.Date.ToString("dd-MM-yyyy") + ".txt");
                sLogText = "\r\n" + "\r\n" + "Failure : " + sFailureFrom + "\r\n" + "\r\n";
                if (sComm != null)
                    sLogText += "Command(s) : " + sComm + "\t" + "\r\n";
                // Queries are written one per line; an empty array leaves the section out like a
                // null one.
                if (sQuerries != null && sQuerries.Length > 0)
                    sLogText += "Queries : " + "\r\n" + string.Join("\r\n", sQuerries) + "\r\n" + "\r\n";
                // A long dashed line separates blocks written to the same day's file.
                sLogText += "------------------------------------------------------------------------------------------------------------------------------------------------------" + "\r\n" + "\r\n";
                System.IO.File.AppendAllText(sLogPath, sLogText);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Appends a timestamped block to the day's event log file in a folder under the base
        /// directory. An empty sLog writes nothing, although the folder is still created; a null
        /// sLog throws inside the try and is swallowed.
        /// </summary>
        public void WriteLog(string sLog)
        {
            string sFilePath = string.Empty;
            try
            {
                sFilePath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "NucleusEventLog");
                if (!System.IO.Directory.Exists(sFilePath))
                    System.IO.Directory.CreateDirectory(sFilePath);
                // Like the transaction log, the date in the file name starts a new file each day.
                sFilePath = System.IO.Path.Combine(sFilePath, "EventLog(Error)" + "_" + System.DateTime.Now.Date.ToString("dd-MM-yyyy") + ".txt");
                if (sLog.Length > 0)
                {
                    // Each entry starts with a dashed line and a 12-hour timestamp with AM/PM
                    // marker, then the text.
                    sLog = "\n\n" + "--------------------------------------------------------------------------------------" + "\n" + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm:sstt") + "\n" + sLog;
                    System.IO.File.AppendAllText(sFilePath, sLog);
                }
            }
            catch
            {
            }
            finally
            {
                // Clearing the parameter affects only this method's copy; the caller's string is
                // unchanged.
                sLog = string.Empty;
            }
        }
        /// <summary>
        /// Formats label and value lines into columns. The label width is the longest text before
        /// the last separator over all lines. A line that splits into exactly two parts is written
        /// as the uppercased label padded to that width, a space, the separator padded to 5, a
        /// space and the value padded to 15; other lines are kept as they are, and empty lines are
        /// dropped. For example "Task Name: X" with width 9 becomes "TASK NAME :     X" followed by
        /// padding.
        /// </summary>
        public static string AlignText(System.Collections.Generic.List<string> sMessage, string sSeperator = ":")
        {
            string sAligned = string.Empty;
            string[] sParts;
            string sFormat = string.Empty;
            int iLabelWidth = 0;
            try
            {
                // Lines without a separator count as width 0. An empty list makes Max throw and a
                // null line throws on Contains; both are reported as "Failed to align text."
                iLabelWidth = System.Linq.Enumerable.Max(sMessage, sLine => sLine.Substring(0, sLine.Contains(sSeperator) ? sLine.LastIndexOf(sSeperator) : 0).Length);
                for (int i = 0; i < sMessage.Count; i++)
                {
                    if (sMessage[i].Contains(sSeperator))
                    {
                        // Split treats each character of the separator as a delimiter. A value
                        // that contains another colon, such as a time written with ":", yields
                        // more than two parts and the line is kept unformatted.
                        sParts = sMessage[i].Split(sSeperator.ToCharArray());
                        if (sParts != null && sParts.Length == 2)
                        {
                            // Trailing spaces in a label count toward the width but are trimmed
                            // when printed, so padding lines such as "Project Number           : "
                            // set a wider column for every row.
                            sFormat = "{0,-" + iLabelWidth + "} {1,-5} {2,-15}";
                            if (sAligned.Length == 0)
                                sAligned = string.Format(sFormat, sParts[0].ToUpper().Trim(), sSeperator, sParts[1].ToUpper().Trim());
                            else
                                sAligned = sAligned + "\n" + string.Format(sFormat, sParts[0].ToUpper().Trim(), sSeperator, sParts[1].Trim());
                        }
                        else if (sParts != null)
                            sAligned = sAligned.Length == 0 ? sMessage[i] : sAligned + "\n" + sMessage[i];
                    }
                    else if (sMessage[i].Length > 0)
                        sAligned = sAligned.Length == 0 ? sMessage[i] : sAligned + "\n" + sMessage[i];
                }
            }
            catch
            {
                throw new Exception("Failed to align text.");
            }
            finally
            {
                sParts = null;
            }
            return sAligned;
        }
        /// <summary>
        /// Forwards scheduling and workflow start to the work breakdown service with the service
        /// flag set to true. On a result other than 1, the last entry of the returned error array
        /// becomes sError, without tag removal; exceptions put their message there instead.
        /// </summary>
        public int TaskScheduleAndStartWorkflow(ref System.Data.DataSet oDsInput, ref string sError)
        {
            int iRetVal = -1;
            bool bIsFromService = true;
            string[] sErrors = null;
            try
            {
                iRetVal = oNucleusWorkBreakdownStructure.TaskScheduleAndStartWorkflow(ref sToken, ref bIsFromService, ref oDsInput, ref sErrors);
                if (iRetVal != 1 && sErrors != null && sErrors.Length > 0)
                    sError = sErrors[sErrors.Length - 1];
            }
            catch (Exception ex)
            {
                sError = ex.Message;
            }
            finally
            {
            }
            return iRetVal;
        }
        /// <summary>
        /// Fetches the input schema for TaskScheduleAndStartWorkflow; errors are reported the same
        /// way, as the last array entry.
        /// </summary>
        public int GetSchemaTaskScheduleAndStartWorkflow(ref System.Data.DataSet oDsInput, ref string sError)
        {
            int iRetVal = -1;
            string[] sErrors = null;
            try
            {
                iRetVal = oNucleusWorkBreakdownStructure.GetSchemaTaskScheduleAndStartWorkflow(ref sToken, ref oDsInput, ref sErrors);
                if (iRetVal != 1 && sErrors != null && sErrors.Length > 0)
                    sError = sErrors[sErrors.Length - 1];
            }
            catch (Exception ex)
            {
                sError = ex.Message;
            }
            finally
            {
            }
            return iRetVal;
        }
        /// <summary>
        /// Requests the document schema for operation 0. There is no catch, so a service exception
        /// reaches the caller after finally has still filled rsError from the array.
        /// </summary>
        public int GetSchema_AddDocument(ref System.Data.DataSet roDsInput, ref string rsError)
        {
            int iRetVal = -1;
            string[] sErrors = new string[1];
            try
            {
                iRetVal = oNucleusDocument.GetSchema_Document(ref sToken, 0, ref roDsInput, ref sErrors);
            }
            finally
            {
                rsError = RemoveMessageTag(sErrors);
                sErrors = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Requests the schema for adding an associated document; as above, exceptions pass through
        /// after rsError is set.
        /// </summary>
        public int GetSchemaAddAssoDocument(ref System.Data.DataSet roDsInput, ref string rsError)
        {
            int iRetVal = -1;
            string[] sErrors = new string[1];
            try
            {
                iRetVal = oNucleusDocument.GetSchemaAddAssoDocument(ref sToken, ref roDsInput, ref sErrors);
            }
            finally
            {
                rsError = RemoveMessageTag(sErrors);
                sErrors = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Adds an associated document described by roDsInput; exceptions are caught into slot 0
        /// and returned through rsError.
        /// </summary>
        public int AddAssociatedDocument(ref System.Data.DataSet roDsInput, ref string rsError)
        {
            int iRetVal = -1;
            string[] sError = new string[1];
            try
            {
                iRetVal = oNucleusDocument.AddAssoDocument(ref sToken, ref roDsInput, ref sError);
            }
            catch (Exception ex)
            {
                if (sError == null || sError.Length == 0)
                    sError = new string[1];
                sError[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sError);
                sError = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Requests the document schema for the given operation, passed as its integer value.
        /// </summary>
        public int GetSchema_Document(Shared.NucleusEnumerators.Document.Operations eOperations, ref System.Data.DataSet roDsInput, ref string rsError)
        {
            int iRetVal = -1;
            string[] sError = new string[1];
            try
            {
                iRetVal = oNucleusDocument.GetSchema_Document(ref sToken, (int)eOperations, ref roDsInput, ref sError);
            }
            catch (Exception ex)
            {
                if (sError == null || sError.Length == 0)
                    sError = new string[1];
                sError[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sError);
                sError = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Releases the documents described in the dataset through the document service; errors
        /// come back through sErr with tags removed.
        /// </summary>
        public int ReleaseDocs(ref System.Data.DataSet oDsReleaseCorres, ref string sErr)
        {
            int iRetVal = -1;
            string[] strBuffer = new string[1];
            try
            {
                iRetVal = oNucleusDocument.Release(ref sToken, ref oDsReleaseCorres, ref strBuffer);
            }
            catch (Exception ex)
            {
                if (strBuffer == null || strBuffer.Length == 0)
                    strBuffer = new string[1];
                strBuffer[0] = ex.Message;
            }
            finally
            {
                sErr = RemoveMessageTag(strBuffer);
                strBuffer = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Adds a document with both boolean options passed as false.
        /// </summary>
        public int AddDocument(ref System.Data.DataSet roDsInput, ref string rsError)
        {
            int iRetVal = -1;
            string[] sError = new string[1];
            try
            {
                iRetVal = oNucleusDocument.AddDocument(ref sToken, ref roDsInput, false, false, ref sError);
            }
            catch (Exception ex)
            {
                if (sError == null || sError.Length == 0)
                    sError = new string[1];
                sError[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sError);
                sError = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Forwards a file operation. The document type and operation enums are sent as integers,
        /// and an empty string fills the argument between the encryption flag and the operation.
        /// iFileID is passed by reference, so the service can return a new file id.
        /// </summary>
        public int ManageFile(ref int iFileID, string sFileName, string sFileURL, string sSourceLocation, int iEncrypted, ref string rsError, NucleusEnumerators.Document.DocumentType eDocType = NucleusEnumerators.Document.DocumentType.None,
                                NucleusEnumerators.Document.Operations eOperationType = NucleusEnumerators.Document.Operations.None, string sSourcePath = "")
        {
            int iRetVal = -1;
            string[] sError = new string[1];
            try
            {
                iRetVal = oNucleusDocument.ManageFile(ref sToken, ref iFileID, sFileName, sFileURL, sSourceLocation, (int)eDocType, iEncrypted, "", (int)eOperationType, sSourcePath, ref sError);
            }
            catch (Exception ex)
            {
                if (sError == null || sError.Length == 0)
                    sError = new string[1];
                sError[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sError);
                sError = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Forwards a file id to the document service's drive-document call and reports its result
        /// and errors.
        /// </summary>
        public int ManageWrenchDriveDocument(int iFileID, ref string rsError)
        {
            int iRetVal = -1;
            string[] sError = new string[1];
            try
            {
                iRetVal = oNucleusDocument.ManageWrenchDriveDocument(ref sToken, iFileID, ref sError);
            }
            catch (Exception ex)
            {
                if (sError == null || sError.Length == 0)
                    sError = new string[1];
                sError[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sError);
                sError = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Copies a local file to a uniquely named .txt file in the TEMP folder, encrypting it when
        /// the key's DOC_ENCRYPTION flag is 1, then asks the file manager service to copy that file
        /// and return its URL through sFileUrl. iEncrypted tells the caller which path was taken.
        /// Missing or empty source paths return -1 before any copy.
        /// </summary>
        public int UploadFile(string sSourceFilePath, ref string sFileUrl, ref int iEncrypted, int iGenoKey, ref string rsError)
        {
            int iRetVal = -1;
            string[] sError = new string[1];
            string sDestFileName = string.Empty;
            string sDestPath = string.Empty;
            string sDestFilePath = string.Empty;
            try
            {
                if (sSourceFilePath.Length == 0)
                {
                    rsError = "Program Error.Invalid Parameter.";
                    return -1;
                }
                if (System.IO.File.Exists(sSourceFilePath) == false)
                {
                    rsError = "File does not exist.";
                    return -1;
                }

                // The name is a timestamp prefix plus a random file name, with ".txt" added
                // whatever the source extension. The prefix uses 12-hour hours without an AM/PM
                // marker, so two times twelve hours apart give the same prefix and only the random
                // part keeps the names apart.
                sDestFileName = System.DateTime.Now.ToString("yy_MMM_dd_hhmmss_") + System.IO.Path.GetRandomFileName() + ".txt";
                // The destination folder is read from the TEMP environment variable rather than
                // from a temp-path API.
                sDestPath = Environment.GetEnvironmentVariable("TEMP");
                sDestFilePath = sDestPath + "\\" + sDestFileName;
                SchedulerTools oScheduleTools = new SchedulerTools();
                // Encryption depends on IsGenoSecure returning 1; keys of 0 or less always take
                // the plain copy path.
                if (iGenoKey > 0 && IsGenoSecure(iGenoKey) == 1)
                {
                    // Any result of 0 or less from FileEncrypt stops the upload with -1.
                    if (FileEncrypt(sSourceFilePath, sDestFilePath, ref rsError) <= 0)
                        return -1;
                    iEncrypted = 1;
                }
                else
                {
                    iEncrypted = 0;
                    // A plain copy removes any file with the same name first, because File.Copy
                    // without the overwrite flag throws when the target exists.
                    if (System.IO.File.Exists(sDestFilePath))
                    {
                        System.IO.File.Delete(sDestFilePath);
                    }
                    System.IO.File.Copy(sSourceFilePath, sDestFilePath);
                }
                // The file manager's own Url is passed as an argument together with the temporary
                // file path; the resulting file URL comes back through sFileUrl.
                iRetVal = oNucleusFileManager.CopyFile(ref sToken, sDestFilePath, oNucleusFileManager.Url, ref sFileUrl, ref sError);
            }
            catch (Exception ex)
            {
                if (sError == null || sError.Length == 0)
                    sError = new string[1];
                sError[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sError);
                sError = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Encrypts a source file into a target path after checking that both paths are non-empty,
        /// the source exists and the target's folder exists; an existing target is deleted first.
        /// It returns 1 on success and -1 with a message otherwise, including when Encrypt_File
        /// returns 0 or less or anything throws.
        /// </summary>
        private int FileEncrypt(string sSourceFilePath, string sTargetFilePath, ref string rsErr)
        {
            try
            {
                if (sSourceFilePath.Length == 0 || sTargetFilePath.Length == 0)
                {
                    rsErr = "Program Error.Invalid Parameter.";
                    return -1;
                }
                if (System.IO.File.Exists(sSourceFilePath) == false)
                {
                    rsErr = "File does not exist.";
                    return -1;
                }
                // Path.GetDirectoryName of a bare file name is an empty string, and
                // Directory.Exists returns false for it, so such a target is rejected here.
                if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(sTargetFilePath)) == false)
                {
                    rsErr = "Target location is not valid";
                    return -1;
                }
                if (System.IO.File.Exists(sTargetFilePath))
                {
                    System.IO.File.Delete(sTargetFilePath);
                }
                if (Cryptography.Encrypt_File(sSourceFilePath, sTargetFilePath, ref rsErr) <= 0)
                    return -1;
            }
            catch (System.Exception ex) { rsErr = "Unexpected error during file encrypt operation. \r\nERROR : " + ex.Message; return -1; }
            finally { }
            return 1;
        }
        /// <summary>
        /// Returns the DOC_ENCRYPTION value of the first DP_LEVEL_DOC row for the key, or 0 when
        /// the query fails, returns no row or the value is not an integer. Every failure is
        /// swallowed by the catch.
        /// </summary>
        private int IsGenoSecure(int iGenoKey)
        {
            SchedulerTools oSchedulerTools = new SchedulerTools();
            int iIsSecure = 0;
            try
            {
                string sErrorMessage = string.Empty;
                string[] sSQLString = new string[1];
                System.Data.DataSet dsOuput = new System.Data.DataSet();
                // The key is written inside quotes, so the database compares it with GENO_KEY
                // after an implicit conversion.
                sSQLString[0] = "*, SELECT DOC_ENCRYPTION FROM DP_LEVEL_DOC WHERE GENO_KEY = '" + iGenoKey.ToString() + "'";
                if (oSchedulerTools.GetData(sSQLString, ref dsOuput, ref sErrorMessage) < 1)
                    throw new Exception(sErrorMessage);
                // Convert.ToInt32 of an empty string, as from a NULL column, throws
                // FormatException, and the catch then returns 0.
                iIsSecure = System.Convert.ToInt32(dsOuput.Tables[0].Rows[0]["DOC_ENCRYPTION"].ToString());
                return iIsSecure;
            }
            catch
            {
                return iIsSecure;
            }
            finally
            {
                oSchedulerTools = null;
            }
        }
        /// <summary>
        /// Inserts one DOC_CORRESPONDENCE_DET row linking a correspondence to an object, storing
        /// the subject as GROUP_CAPTION. Object ids of 0 or less insert nothing and return Success.
        /// The result is Failure's integer value when ExecuteSQL does not return 1.
        /// </summary>
        public int Link_Task_Project_Correspondence(int iCorrespondenceId, int iParentCorrId, int iGroupCorrId, int iObjectID, int iObjectType, string sSubject, string sRepliedBy, ref string rsErr)
        {
            string[] sQueryString = new string[1];
            string[] sErr = new string[1];
            int[] iRowIdent = new int[1];
            SchedulerTools schmTools;
            NucleusEnumerators.ReturnCode_Nucleus eRetVal = NucleusEnumerators.ReturnCode_Nucleus.Success;
            try
            {
                schmTools = new SchedulerTools();
                if (iObjectID > 0)
                {
                    // Empty values become the unquoted word NULL so the column gets a real NULL;
                    // for example an empty sRepliedBy makes the VALUES list end with ",NULL)".
                    // Non-empty values go through CompileSQL and are wrapped in single quotes.
                    if (sRepliedBy.Length == 0) sRepliedBy = "NULL";
                    else if (sRepliedBy.Length > 0)
                    {
                        sRepliedBy = "\'" + schmTools.CompileSQL(sRepliedBy) + "\'";
                    }

                    if (sSubject.Length == 0) sSubject = "NULL";
                    else if (sSubject.Length > 0)
                    {
                        sSubject = "\'" + schmTools.CompileSQL(sSubject) + "\'";
                    }
                    // Ids are inserted as integers; the subject and replied-by values are already
                    // either NULL or quoted text at this point.
                    sQueryString[0] = "INSERT INTO DOC_CORRESPONDENCE_DET(CORR_ID,PARENT_CORR_ID,GROUP_CORR_ID,GROUP_CAPTION,OBJECT_TYPE,OBJECT_ID,REPLIED_BY) " +
                                        "VALUES(" + iCorrespondenceId.ToString() + "," + iParentCorrId.ToString() + "," + iGroupCorrId.ToString() + "," + sSubject +
                                        "," + iObjectType.ToString() + "," + iObjectID.ToString() + "," + sRepliedBy + ")";
                    if (schmTools.ExecuteSQL(sQueryString, ref iRowIdent, ref rsErr) != 1)
                    {
                        eRetVal = NucleusEnumerators.ReturnCode_Nucleus.Failure;
                    }
                }
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
            }
            return (int)eRetVal;
        }
        /// <summary>
        /// Joins the entries of an error array into one string, one per line, skipping nulls. In an
        /// entry containing "&lt;ID " and "&gt;", everything up to and including the first "&gt;"
        /// is removed; for example "&lt;ID 12&gt;Access denied" becomes "Access denied". The result
        /// is trimmed, so a null, empty or all-null array gives an empty string.
        /// </summary>
        public static string RemoveMessageTag(string[] sErr)
        {
            int iMessageStartPosition = 0;
            string sExtractedMessage = string.Empty;
            try
            {
                if (sErr != null && sErr.Length > 0)
                {
                    for (int i = 0; i < sErr.Length; i++)
                    {
                        if (sErr[i] != null) // The error code is placed inside the message tag.Do not display that varialbe bit
                        {
                            if (sErr[i].Contains("<ID ") && sErr[i].Contains(">"))
                            {
                                // The cut is made at the first ">" anywhere in the entry, which
                                // need not be the one closing the "<ID " tag.
                                iMessageStartPosition = sErr[i].IndexOf(">");
                                iMessageStartPosition++;
                                sExtractedMessage = sExtractedMessage + "\n" + sErr[i].Substring(iMessageStartPosition, sErr[i].Length - iMessageStartPosition);
                            }
                            else
                                sExtractedMessage = sExtractedMessage + "\n" + sErr[i];
                        }
                    }
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            return sExtractedMessage.Trim();
        }
        /// <summary>
        /// Gets the replication schema, then queries FILE_REPLICA for files with no vault path and
        /// status 0 or 1 between enabled servers that allow replication, whose target is the native
        /// server or a child of it with SERVER_TYPE 2. The rows are merged into INPUT_MAIN with
        /// FILE_ID reused as PROCESS_ID, and the service is called only when there is at least one
        /// row; no rows counts as success (1).
        /// </summary>
        public int ProcessingReplicationRequests(ref string sError)
        {
            int iRetVal = -1;
            string[] sErrors = null;
            string[] sSQL = new string[1];
            string sErrorMessage = string.Empty;
            System.Data.DataSet oDataSetData = new System.Data.DataSet();
            System.Data.DataSet oDataSetInput = new System.Data.DataSet();
            SchedulerTools oSchedulerTools = new SchedulerTools();
            int iNativeServer = -1;
            try
            {
                iRetVal = oNucleusDocument.GetSchemaProcessReplicationRequest(ref sToken, ref oDataSetInput, ref sErrors);
                // A schema failure returns -1 at once, with the last error entry in sError when
                // there is one.
                if (iRetVal == -1)
                {
                    if (sErrors != null && sErrors.Length > 0)
                    {
                        sError = sErrors[sErrors.Length - 1];
                    }
                    return iRetVal;
                }

                iNativeServer = GetNativeServerID();
                // The native server id appears twice: once as a direct target and once as the
                // parent of type 2 targets.
                sSQL[0] = "*, SELECT DISTINCT FI.FILE_ID,FI.FILE_ID AS PROCESS_ID , FR.SERVER_ID\r\n                                FROM FILE_REPLICA FR INNER JOIN\r\n                                FILE_INDEX FI ON FR.FILE_ID = FI.FILE_ID \r\n                                INNER JOIN\r\n                                SERVER_MST SERVER_MST_ORIGINAL ON FI.SERVER_ID = SERVER_MST_ORIGINAL.SERVER_ID\r\n                                INNER JOIN\r\n                                SERVER_MST SERVER_MST_TARGET ON FR.SERVER_ID = SERVER_MST_TARGET.SERVER_ID\r\n                                WHERE FR.VAULT_PATH IS NULL AND (FR.STATUS=1 OR FR.STATUS=0) AND\r\n                                SERVER_MST_ORIGINAL.DISABLED = 0 AND SERVER_MST_TARGET.DISABLED = 0 AND\r\n                                SERVER_MST_TARGET.ALLOW_REPLICATION = 1 AND SERVER_MST_ORIGINAL.ALLOW_REPLICATION = 1\r\n                                AND (SERVER_MST_TARGET.SERVER_ID = " + iNativeServer.ToString() + " OR (SERVER_MST_TARGET.PARENT_SERVER_ID = " + iNativeServer.ToString() + " AND SERVER_MST_TARGET.SERVER_TYPE = 2))";

                // A query failure returns -1 with GetData's message; an empty result is not a
                // failure.
                if (oSchedulerTools.GetData(sSQL, ref oDataSetData, ref sErrorMessage) < 1)
                {
                    sError = sErrorMessage;
                    iRetVal = -1;
                    return iRetVal;
                }

                if (oDataSetData != null && oDataSetData.Tables.Count > 0 && oDataSetData.Tables[0].Rows.Count > 0)
                {
                    // Merge matches columns by name and, by default, adds any that are missing, so
                    // the query's FILE_ID, PROCESS_ID and SERVER_ID columns line up with
                    // INPUT_MAIN.
                    oDataSetInput.Tables["INPUT_MAIN"].Merge(oDataSetData.Tables[0]);
                }

                // Checks INPUT_MAIN itself, so rows already present in the schema dataset would
                // also trigger the call.
                if (oDataSetInput.Tables["INPUT_MAIN"].Rows.Count > 0)
                {
                    iRetVal = oNucleusDocument.ProcessReplicationRequest(ref sToken, ref oDataSetInput, ref sErrors);
                }
                else
                {
                    iRetVal = 1;
                }
                if (iRetVal != 1 && sErrors != null && sErrors.Length > 0)
                    sError = sErrors[sErrors.Length - 1];
            }
            catch (Exception ex)
            {
                sError = ex.Message;
            }
            finally
            {
                oDataSetData = null;
                oDataSetInput = null;
                sErrors = null;
                oSchedulerTools = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Forwards WBS notification processing for a login and event, passing the event as its
        /// integer; the service's integer result is cast back to the return-code enum.
        /// </summary>
        public NucleusEnumerators.ReturnCode_Nucleus ProcessWBSNotification(string sLoginName, NucleusEnumerators.WorkbreakdownStructure.NotificationEvent NotificationEvent,
                                  ref System.Data.DataSet roDsErrors, ref string rsError)
        {
            NucleusEnumerators.ReturnCode_Nucleus iRetVal = NucleusEnumerators.ReturnCode_Nucleus.Failure;
            string[] sError = new string[1];
            try
            {
                iRetVal = (NucleusEnumerators.ReturnCode_Nucleus)oNucleusWorkBreakdownStructure.ProcessWBSNotification(ref sToken, sLoginName, (int)NotificationEvent, ref roDsErrors, ref sError);
            }
            catch (Exception ex)
            {
                if (sError == null || sError.Length == 0)
                    sError = new string[1];
                sError[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sError);
                sError = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Fetches the input schema for applying directory security through the utility client.
        /// </summary>
        public int GetSchemaApplyWindowsSecurity(ref System.Data.DataSet roDsSecurity, ref string rsError)
        {
            string[] sErrors = new string[1];
            int iRetVal = 1;
            try
            {
                iRetVal = oUtility.GetSchemaApplyWindowsSecurityToDirectory(ref sToken, ref roDsSecurity, ref sErrors);
            }
            catch (Exception ex)
            {
                if (sErrors == null || sErrors.Length == 0)
                    sErrors = new string[1];
                sErrors[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sErrors);
                sErrors = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Applies security one process at a time. For each row index of the first table it reads
        /// PROCESS_ID from INPUT_DIRECTORY at that index, slices all tables to that process, calls
        /// the utility service, and writes the result code into a _PROCESS_STATUS_ column merged
        /// back into the caller's INPUT_DIRECTORY. It returns the last call's result, and rsError
        /// reflects only the last error array.
        /// </summary>
        public int ApplyWindowsSecurity(ref System.Data.DataSet roDsSecurity, ref string rsError)
        {
            string[] sErrors = new string[1];
            System.Data.DataSet dsProcess = new System.Data.DataSet();
            int iProcessId = 1;
            int iRetVal = 1;
            try
            {
                // The loop counts rows of the first table but reads INPUT_DIRECTORY, so that table
                // must have at least as many rows.
                for (int i = 0; i < roDsSecurity.Tables[0].Rows.Count; i++)
                {
                    iRetVal = -1;
                    // A PROCESS_ID that does not parse becomes 0, which selects the rows with
                    // PROCESS_ID 0.
                    int.TryParse(roDsSecurity.Tables["INPUT_DIRECTORY"].Rows[i]["PROCESS_ID"].ToString(), out iProcessId);
                    dsProcess = null;
                    dsProcess = new System.Data.DataSet();
                    // The slice holds only rows for this process, so the service handles one
                    // directory request per call.
                    dsProcess = GetSingleProcessInputData(iProcessId, roDsSecurity);
                    iRetVal = oUtility.ApplyWindowsSecurityToDirectory(ref sToken, ref dsProcess, ref sErrors);
                    // The status column is added to the slice only if missing and is typed as
                    // string, so the code is stored as text such as "1" or "-1".
                    if (!dsProcess.Tables["INPUT_DIRECTORY"].Columns.Contains("_PROCESS_STATUS_"))
                        dsProcess.Tables["INPUT_DIRECTORY"].Columns.Add("_PROCESS_STATUS_", typeof(String));
                    dsProcess.Tables["INPUT_DIRECTORY"].Rows[0]["_PROCESS_STATUS_"] = iRetVal;
                    // Merge brings the slice, with its status column, into the caller's
                    // INPUT_DIRECTORY; the schema's primary key, if any, decides whether rows are
                    // matched or appended.
                    roDsSecurity.Tables["INPUT_DIRECTORY"].Merge(dsProcess.Tables["INPUT_DIRECTORY"]);
                }
            }
            catch (Exception ex)
            {
                if (sErrors == null || sErrors.Length == 0)
                    sErrors = new string[1];
                sErrors[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sErrors);
                sErrors = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Returns a copy of the dataset's structure holding only the rows whose PROCESS_ID equals
        /// iProcessId, table by table; tables without a PROCESS_ID column come back empty. Null or
        /// empty input, or a negative id, returns the input itself rather than a copy. For example
        /// id 3 copies every row with PROCESS_ID 3 from each table into the matching table of the
        /// clone.
        /// </summary>
        public System.Data.DataSet GetSingleProcessInputData(long iProcessId, System.Data.DataSet oDsInputData)
        {
            System.Data.DataSet dsOutput = null;
            System.Data.DataRow[] drSelect;
            try
            {
                if (oDsInputData == null || oDsInputData.Tables.Count == 0 || oDsInputData.Tables[0].Rows.Count == 0 || iProcessId < 0)
                {
                    return oDsInputData;
                }
                // Clone copies the schema only, in the same table order, so Tables[i] of the copy
                // matches Tables[i] of the input.
                dsOutput = oDsInputData.Clone();
                for (int i = 0; i < oDsInputData.Tables.Count; i++)
                {
                    if (oDsInputData.Tables[i].Columns.Contains("PROCESS_ID"))
                    {
                        // The filter is built from the numeric id, so it compares PROCESS_ID as a
                        // number.
                        drSelect = oDsInputData.Tables[i].Select("PROCESS_ID=" + iProcessId.ToString());
                        if (drSelect != null && drSelect.Length > 0)
                        {
                            for (int j = 0; j < drSelect.Length; j++)
                            {
                                dsOutput.Tables[i].ImportRow(drSelect[j]);
                            }
                        }
                    }
                }
                // AcceptChanges leaves the imported rows marked unchanged.
                dsOutput.AcceptChanges();
            }
            finally
            {
                drSelect = null;
            }
            return dsOutput;
        }
        /// <summary>
        /// Returns Success only when the service returns exactly 1; the shared path comes back
        /// through sSharedPath, and every other result or an exception gives Failure.
        /// </summary>
        public NucleusEnumerators.ReturnCode_Nucleus GetWrenchDrivePath(int iFileId, ref string sSharedPath, ref string rsError)
        {
            string[] sErrors = new string[1];
            NucleusEnumerators.ReturnCode_Nucleus iRetVal = NucleusEnumerators.ReturnCode_Nucleus.Failure;
            try
            {
                if (oNucleusDocument.GetWrenchdrivePath(ref sToken, iFileId, ref sSharedPath, ref sErrors) == 1)
                {
                    iRetVal = NucleusEnumerators.ReturnCode_Nucleus.Success;
                }
            }
            catch (Exception ex)
            {
                if (sErrors == null || sErrors.Length == 0)
                    sErrors = new string[1];
                sErrors[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sErrors);
                sErrors = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Requests the project update schema for the given update types; without a catch, service
        /// exceptions reach the caller after rsErr is set.
        /// </summary>
        public int GetSchemaUpdateProject(ref System.Data.DataSet roDsInput, int[] iUpdTypes, ref string rsErr)
        {
            int iRetVal = -1;
            string[] sErrors = new string[1];
            try
            {
                iRetVal = oNucleusProject.GetSchemaUpdateProject(ref sToken, ref roDsInput, iUpdTypes, ref sErrors);
            }
            finally
            {
                rsErr = RemoveMessageTag(sErrors);
                sErrors = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Sends the project update described by roDsInput; exceptions are caught into the error
        /// array.
        /// </summary>
        public int UpdateProject(ref System.Data.DataSet roDsInput, ref string rsError)
        {
            int iRetVal = -1;
            string[] sErrors = new string[1];
            try
            {
                iRetVal = oNucleusProject.UpdateProject(ref sToken, ref roDsInput, ref sErrors);
            }
            catch (Exception ex)
            {
                if (sErrors == null || sErrors.Length == 0)
                    sErrors = new string[1];
                sErrors[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sErrors);
                sErrors = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Requests the number generation schema; as with the other schema wrappers, there is no
        /// catch.
        /// </summary>
        public int GetSchemaGenerateNumber(ref System.Data.DataSet roDsInput, ref string rsErr)
        {
            int iRetVal = -1;
            string[] sErrors = new string[1];
            try
            {
                iRetVal = oNucleusNumberGenerator.GetSchemaGenerateNumber(ref sToken, ref roDsInput, ref sErrors);
            }
            finally
            {
                rsErr = RemoveMessageTag(sErrors);
                sErrors = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Generates numbers for the rows in roDsInput, passing 1 as the final argument to the
        /// service.
        /// </summary>
        public int GenerateNumber(ref System.Data.DataSet roDsInput, ref string rsError)
        {
            int iRetVal = -1;
            string[] sErrors = new string[1];
            try
            {
                iRetVal = oNucleusNumberGenerator.GenerateNumber(ref sToken, ref roDsInput, ref sErrors, 1); 
            }
            catch (Exception ex)
            {
                if (sErrors == null || sErrors.Length == 0)
                    sErrors = new string[1];
                sErrors[0] = ex.Message;
            }
            finally
            {
                rsError = RemoveMessageTag(sErrors);
                sErrors = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Auto-sends routings that are open (STATUS 0, ROUTE_SUB_TYPE 2), whose stage is set to
        /// auto route and is not conditional or of stage type 2 or 4, whose plan date is before
        /// today and which have no auto-close attempt yet. Routings are grouped by SENT_BY; each
        /// sender gets a fresh AutoSend schema and one WFProcess call. Then every selected
        /// routing's attempt counter is incremented, whether or not its send succeeded.
        /// </summary>
        public int WorkflowAutoSend(ref string[] rsError)
        {
            SchedulerTools oSchedulerTools = new SchedulerTools();
            System.Data.DataSet dsInput = null;
            System.Data.DataRow drRow = null;
            string[] sSQLString = new string[1];
            string[] sUpdateQueries = new string[1];
            int[] iRowsAffected = new int[1];
            System.Data.DataSet dsOutput = null;
            string sErrorMessage = string.Empty;
            string[] sBufferRet = new string[1];
            int iProcId = -1;
            int iRetVal = -1;
            int count = 0;
            try
            {
                sSQLString[0] = "*, SELECT DISTINCT WRRH.RUN_ID, WRRH.ROUTING_ID ,  WRRH.SENT_BY\r\n                FROM WF_RUN_ROUTING_HISTORY WRRH \r\n                INNER JOIN WF_RUN WR ON WR.RUN_ID = WRRH.RUN_ID\r\n                INNER JOIN WF_TEAM_STAGE_DET WTSD ON WTSD.WF_TEAM_ID = WR.WF_TEAM_ID AND WTSD.STAGE_ID = WRRH.SENT_TO_STAGE_ID\r\n                WHERE WRRH.STATUS = 0 AND WRRH.ROUTE_SUB_TYPE = 2 \r\n                AND WTSD.IS_COND <> 1 AND WTSD.STAGE_TYPE <> 2 AND WTSD.STAGE_TYPE <> 4\r\n                AND ISNULL(AUTO_ROUTE,0) = 1  AND WRRH.PLAN_DATE IS NOT NULL AND WRRH.AUTO_CLOSE_ATTEMPT = 0\r\n                AND ISNULL(WRRH.PLAN_DATE, GETDATE()) < CONVERT(DATE, GETDATE())";

                dsOutput = new System.Data.DataSet();
                // The GetData result code is not checked; the row checks below decide whether
                // anything runs.
                oSchedulerTools.GetData(sSQLString, ref dsOutput, ref sErrorMessage);

                if (dsOutput != null && dsOutput.Tables.Count > 0 && dsOutput.Tables[0].Rows.Count > 0)
                {
                    // The distinct SENT_BY values, compared as boxed objects; each becomes one
                    // batch.
                    object[] senders = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Distinct(System.Data.EnumerableRowCollectionExtensions.Select(System.Data.DataTableExtensions.AsEnumerable(dsOutput.Tables[0]), r => r["SENT_BY"])));
                    // rsError gets one slot per sender, in the order the senders were found; a
                    // slot stays null when that sender's call succeeded.
                    rsError = new string[senders.Length];
                    foreach (object sender in senders)
                    {
                        // RowFilter restricts the default view to this sender's routings; the
                        // sender value is placed in single quotes.
                        dsOutput.Tables[0].DefaultView.RowFilter = "SENT_BY = '" + sender.ToString() + "'";
                        dsInput = new System.Data.DataSet();
                        // A fresh schema is requested for each sender, so each batch starts with
                        // an empty INPUT_MAIN.
                        iRetVal = oNucleusWorkflow.GetSchema(ref sToken, (int)Enumerators.Workflow_Operations.AutoSend, ref dsInput, ref sBufferRet);
                        // A schema failure that returns error text stops the whole method at once,
                        // before any attempt counter is updated, so those routings are selected
                        // again on the next run.
                        if (iRetVal != 1 && sBufferRet != null && sBufferRet.Length > 0)
                        {
                            rsError[count] = sBufferRet[sBufferRet.Length - 1];
                            return iRetVal;
                        }
                        // ToTable is called on each access and builds a fresh copy of the filtered
                        // rows; PROCESS_ID numbers the rows from 1 within each sender's batch.
                        for (int i = 0; i < dsOutput.Tables[0].DefaultView.ToTable().Rows.Count; i++)
                        {
                            drRow = dsInput.Tables["INPUT_MAIN"].NewRow();
                            drRow["PROCESS_ID"] = i + 1;
                            drRow["RUN_ID"] = dsOutput.Tables[0].DefaultView.ToTable().Rows[i]["RUN_ID"];
                            drRow["ROUTING_ID"] = dsOutput.Tables[0].DefaultView.ToTable().Rows[i]["ROUTING_ID"];
                            dsInput.Tables["INPUT_MAIN"].Rows.Add(drRow);
                        }
                        dsInput.AcceptChanges();
                        iProcId = (int)Enumerators.Workflow_Operations.AutoSend;
                        sBufferRet = new string[1];
                        // WFProcess takes the operation id by reference, which is why iProcId is a
                        // local set just before the call.
                        iRetVal = oNucleusWorkflow.WFProcess(ref sToken, ref iProcId, ref dsInput, ref sBufferRet);
                        if (iRetVal != 1 && sBufferRet != null && sBufferRet.Length > 0)
                            rsError[count] = sBufferRet[sBufferRet.Length - 1];
                        count++;
                    }
                    // The update arrays are sized to all selected routings, so every routing from
                    // the query gets one counter update, matched by RUN_ID and ROUTING_ID, in a
                    // single ExecuteSQL call.
                    sUpdateQueries = new string[dsOutput.Tables[0].Rows.Count];
                    iRowsAffected = new int[dsOutput.Tables[0].Rows.Count];
                    for (int i = 0; i < dsOutput.Tables[0].Rows.Count; i++)
                    {
                        sUpdateQueries[i] = "UPDATE WF_RUN_ROUTING_HISTORY SET AUTO_CLOSE_ATTEMPT = AUTO_CLOSE_ATTEMPT +1  WHERE RUN_ID=" + dsOutput.Tables[0].Rows[i]["RUN_ID"].ToString() +
                                    " AND ROUTING_ID=" + dsOutput.Tables[0].Rows[i]["ROUTING_ID"].ToString();
                    }
                    // The update result is not checked; the return value stays the last WFProcess
                    // result.
                    oSchedulerTools.ExecuteSQL(sUpdateQueries, ref iRowsAffected, ref sErrorMessage);
                }
            }
            catch (Exception ex)
            {
                rsError[count] = ex.Message;
            }
            finally
            {
                dsOutput = null;
                oSchedulerTools = null;
                sErrorMessage = null;
            }
            return iRetVal;
        }
        /// <summary>
        /// Forwards to the workflow service's plan alert call with the flag set to true. On any
        /// result other than 1 the last error entry becomes rsError, and an exception's message is
        /// put there instead.
        /// </summary>
        public int WFPlanAlertMail(ref string rsError)
        {
            string[] sErrors = new string[1];
            int iRetVal = -1;
            try
            {
                iRetVal = oNucleusWorkflow.WFPlanAlertMail(ref sToken, true, ref sErrors);
                if (iRetVal != 1 && sErrors != null && sErrors.Length > 0)
                    rsError = sErrors[sErrors.Length - 1];
            }
            catch (Exception ex)
            {
                rsError = ex.Message;
            }
            finally
            {
            }
            return iRetVal;
        }
        #endregion
    }
}
