/*
 * Holds SchedulerTools helpers for mail intake, document numbering, vault file storage and
 * document associations, all reaching the database through GetData and ExecuteSQL with SQL text
 * built in place. The mail helpers build an in-memory DataSet of mail, recipient and attachment
 * tables linked by MailID, and fill recipients from each mail's TO and CC strings. Numbering takes
 * ids from SYS_COUNTERS through GetNextID, and takes document numbers from a template run by
 * Nucleus_GateWay, falling back to a prefix plus the highest existing numeric suffix.
 * Add_Associated chains these steps: it checks a caller-filled row, takes a new id, stores the
 * file through FileSave, inserts the DOC_INFO_ASSO record and recalculates the linked document's
 * association flags. Most methods return 1 on success and -1 on failure, with the message placed
 * in the ref error string.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Web;
using Microsoft.Win32;
using VelvaTro.Schedules;

namespace VelvaTro
{
    public partial class SchedulerTools
    {
        #region Mail Receive from Pop3 location


        #region Create Mail DataSet
        /// <summary>
        /// Builds the empty schema for POP3 mail intake: MailDetails holds one row per mail, and
        /// Recipient and Attachments rows point back to it through their MailID column. Nothing is
        /// returned. A failure, such as calling this twice on the same DataSet so that Tables.Add
        /// meets an existing table name, only leaves the exception message in rsErr, and any tables
        /// added before the failure stay in place.
        /// </summary>
        void CreateMailDataSet(ref DataSet oDsPop3Mails, ref string rsErr)
        {
            try
            {
                oDsPop3Mails.Tables.Add("MailDetails");
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("MailID", typeof(int));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("UNIQUE_MAIL_ID", typeof(String));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("BODY", typeof(String));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("CC", typeof(String));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("RECEIVEDTIME", typeof(String));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("SenderName", typeof(String));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("SentOn", typeof(DateTime));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("Subject", typeof(String));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("TO", typeof(String));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("MAILFILEPATH", typeof(String));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("INBOX_POSITION", typeof(String));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("MAIL_ADDED", typeof(String));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("CORR_ID", typeof(int));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("IDOC_ID", typeof(int));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("COR_MAIL_ID", typeof(int));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("GENO_KEY", typeof(int));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("REVISION_NO", typeof(int));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("DOC_NO", typeof(string));
                oDsPop3Mails.Tables["MailDetails"].Columns.Add("REV_ADDRESS", typeof(string));
                

             


                // Recipient rows are written by FillRecipients, one for each address found in a
                // mail's TO and CC text.
                oDsPop3Mails.Tables.Add("Recipient");
                oDsPop3Mails.Tables["Recipient"].Columns.Add("MailID", typeof(int));
                oDsPop3Mails.Tables["Recipient"].Columns.Add("ADDRESS", typeof(String));
                oDsPop3Mails.Tables["Recipient"].Columns.Add("NAME", typeof(String));
           

                oDsPop3Mails.Tables.Add("Attachments");
                oDsPop3Mails.Tables["Attachments"].Columns.Add("ATT_ID", typeof(int));
                oDsPop3Mails.Tables["Attachments"].Columns.Add("MailID", typeof(int));
                oDsPop3Mails.Tables["Attachments"].Columns.Add("DisplayName", typeof(String));
                oDsPop3Mails.Tables["Attachments"].Columns.Add("FILENAME", typeof(String));
                oDsPop3Mails.Tables["Attachments"].Columns.Add("PATHNAME", typeof(String));
                oDsPop3Mails.Tables["Attachments"].Columns.Add("POSITION", typeof(int));
                oDsPop3Mails.Tables["Attachments"].Columns.Add("ATTACHMENTFILEPATH", typeof(String));
            }
            catch (Exception ex)
            {
                rsErr = ex.Message;
            }

        }
        #endregion

        #region Fill Recipients
        /// <summary>
        /// Splits the TO and CC strings of the MailDetails row whose MailID equals iMailID and
        /// appends a Recipient row for each piece that is non-empty and contains '@'. iRows must
        /// equal the Recipient table's current row count, because each new row is addressed by that
        /// position. It is advanced once per added row, so the caller can carry it across mails.
        /// Returns 1, or -1 with rsErr set when anything throws, including when no MailDetails row
        /// has that id and olMailRow[0] is out of range.
        /// </summary>
        int FillRecipients(ref DataSet oDsPop3Mails, int iMailID, ref int iRows, ref string rsErr)
        {
            char[] delim = new char[] { ',' };


            try
            {
                DataRow[] olMailRow = oDsPop3Mails.Tables["MailDetails"].Select("MailID = " + iMailID.ToString());

                string[] osStrTo = olMailRow[0]["TO"].ToString().Split(delim);

                foreach (string sStrTo in osStrTo)
                {

                    if (sStrTo != String.Empty && sStrTo.Contains("@"))
                    {
                        oDsPop3Mails.Tables["Recipient"].Rows.Add();
                        oDsPop3Mails.Tables["Recipient"].Rows[iRows]["MailID"] = iMailID;
                        oDsPop3Mails.Tables["Recipient"].Rows[iRows]["ADDRESS"] = sStrTo;
                        // No display name is parsed, so NAME repeats the address text.
                        oDsPop3Mails.Tables["Recipient"].Rows[iRows]["NAME"] = sStrTo;
                        // AcceptChanges commits the whole DataSet after every added row, so no row
                        // is left in the Added state.
                        oDsPop3Mails.AcceptChanges();
                        iRows = iRows + 1;
                    }

                }

                // The column is looked up as "Cc" although it was created as "CC".
                // DataColumnCollection falls back to a case-insensitive match when no exact one
                // exists, so the CC column is read.
                osStrTo = olMailRow[0]["Cc"].ToString().Split(delim);
                foreach (string sStrTo in osStrTo)
                {

                    if (sStrTo != String.Empty && sStrTo.Contains("@"))
                    {
                        oDsPop3Mails.Tables["Recipient"].Rows.Add();
                        oDsPop3Mails.Tables["Recipient"].Rows[iRows]["MailID"] = iMailID;
                        oDsPop3Mails.Tables["Recipient"].Rows[iRows]["ADDRESS"] = sStrTo;
                        oDsPop3Mails.Tables["Recipient"].Rows[iRows]["NAME"] = sStrTo;
                        oDsPop3Mails.AcceptChanges();
                        iRows = iRows + 1;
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
        #endregion

        #region Remove IIegal charecters in FILE NAME
        /// <summary>
        /// Replaces each character that Windows rejects in file names, plus tab and line feed, with
        /// a space rather than removing it, so the length is unchanged: "Re: Q1/Q2?" becomes "Re
        /// Q1 Q2 ". A null argument makes Replace throw; the empty catch swallows that and null is
        /// returned.
        /// </summary>
        string RemoveIllegalCharacters_In_FileNames(string FileNameToBeCorrected)
        {
            try
            {
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("/", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace(@"\", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace(":", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("*", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("?", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace(@"""", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("<", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace(">", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("|", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("\t", " ");
                FileNameToBeCorrected = FileNameToBeCorrected.Replace("\n", " ");
            }
            catch
            { }
            return FileNameToBeCorrected;
        }
        #endregion

        #endregion Mail Receive from Pop3 location

        #region  Document/Correspondence Number Generation

        /// <summary>
        /// Reads CORR_NUM_TEMPLATE from the first SYS_CONFIG row into iNumTemplate. An empty result
        /// set throws and gives -1 with rsErr set. A blank value leaves iNumTemplate as the caller
        /// passed it and still returns 1. A non-numeric value makes Convert.ToInt32 throw and
        /// likewise gives -1.
        /// </summary>
        int GenerateCorrespondenceDocumentNumber(bool blnHideForm, ref int iNumTemplate, ref string rsErr)
        {
            int iRetVal = -1;

            string[] ssSQLSource = new string[1];
            DataSet rsDs = new DataSet();

            try
            {
                ssSQLSource[0] = "*, Select CORR_NUM_TEMPLATE From SYS_CONFIG";
                int iReturn = -1;
                iReturn = GetData(ssSQLSource, ref rsDs, ref rsErr);
                if (iReturn != -1)
                {
                    if (rsDs != null && rsDs.Tables.Count > 0 && rsDs.Tables[0].Rows.Count > 0)
                    {
                        if (rsDs.Tables[0].Rows[0]["CORR_NUM_TEMPLATE"].ToString() != string.Empty)
                            iNumTemplate = Convert.ToInt32(rsDs.Tables[0].Rows[0]["CORR_NUM_TEMPLATE"].ToString());
                    }
                    else
                    {
                        throw (new Exception("Create a template for generating Number"));
                    }
                }
                iRetVal = 1;
            }
            catch (Exception oException)
            {
                rsErr = oException.Message;
            }
            finally
            {
                ssSQLSource = null;
                rsDs = null;
            }
            return iRetVal;
        }
        #endregion

        #region  Block Generation

        /// <summary>
        /// Asks the database for the next value of a counter, sending Field and Table as arguments
        /// of GET_NEXT_ID inside the command text. FileSave uses NEXT_FILE_ID and Add_Associated
        /// uses NEXT_DOC_ID, both in SYS_COUNTERS. The first column of the first returned row
        /// becomes NextID. Returns -1 with ErrorOnFailure set when GetData reports less than 1,
        /// when no row or a blank value comes back, or when the value is not an integer; in each
        /// case NextID keeps its prior value.
        /// </summary>
        public int GetNextID(string Field, string Table, ref int NextID, ref string ErrorOnFailure)
        {
            try
            {
                string[] ssSQLSource = new string[1];
                DataSet rsDs = new DataSet();
                ssSQLSource[0] = "*, GET_NEXT_ID " + Field + ", " + Table;
                if (GetData(ssSQLSource, ref rsDs, ref ErrorOnFailure) < 1)
                    throw (new Exception(ErrorOnFailure));

                if (rsDs == null || rsDs.Tables.Count == 0 || rsDs.Tables[0].Rows.Count == 0 || rsDs.Tables[0].Rows[0][0].ToString().Trim().Equals(string.Empty))
                    throw (new Exception("Failed to generate new object id, configuration settings are missing"));
                NextID = Convert.ToInt32(rsDs.Tables[0].Rows[0][0].ToString());

                return 1;
            }
            catch (Exception oException)
            {
                ErrorOnFailure = oException.Message;
                return -1;
            }
        }

        /// <summary>
        /// Copies or encrypts SourceFileName into the vault folder of server 1 and records it in
        /// FILE_INDEX. A FileID of zero or less is replaced by a new NEXT_FILE_ID value; a positive
        /// one is used as given. Returns 1 with FileID set. When any step throws it returns -1,
        /// resets FileID to -1 and sets ErrorOnFailure, so callers can test either value.
        /// </summary>
        int FileSave(ref int FileID, string SourceFileName, ref string ErrorOnFailure)
        {

            int iRetVal = -1;
            string[] ssSQLSource = new string[1];
            int[] riUpdCount = new int[1];
            DataSet rsDs = new DataSet();

            try
            {
                if (!File.Exists(SourceFileName))
                    throw (new Exception("Given file does not exists"));

                if (FileID <= 0)
                {
                    iRetVal = GetNextID("NEXT_FILE_ID", "SYS_COUNTERS", ref FileID, ref ErrorOnFailure);
                }
                
                string sVaultPath = string.Empty, sServerUrl = string.Empty;

                int iIsEncrypted = 0;
                // Only the SERVER_ID = 1 row is read, and the same id is written to FILE_INDEX
                // below. If no row comes back, indexing Rows[0] throws and the method returns -1.
                ssSQLSource[0] = "*,SELECT SERVER_VAULT_PATH,SERVER_URL FROM SERVER_MST WHERE SERVER_ID = 1";


                iRetVal = GetData(ssSQLSource, ref rsDs, ref ErrorOnFailure);
                if (iRetVal != -1)
                {
                    sVaultPath = rsDs.Tables[0].Rows[0]["SERVER_VAULT_PATH"].ToString();
                    sServerUrl = rsDs.Tables[0].Rows[0]["SERVER_URL"].ToString();
                }

                // The base name is cut to 120 characters and the extension put back, so a
                // 150-character name ending in ".pdf" is stored as its first 120 characters plus
                // ".pdf". The file id is then prefixed: id 57 gives "<vault>\57_name.pdf".
                string sFileName = Path.GetFileName(SourceFileName);
                string extn = System.IO.Path.GetExtension(SourceFileName);
                sFileName = Path.GetFileNameWithoutExtension(SourceFileName);
                if (sFileName.Length > 120)
                {
                    sFileName = sFileName.Substring(0, 120);
                }
                sFileName += extn;
                string desFileName = sVaultPath + @"\" + FileID.ToString() + "_" + sFileName;
                // This check comes after desFileName is built but before anything is written. An
                // unconfigured server, or a server query that leaves sVaultPath empty, therefore
                // aborts without touching the file system.
                if (sVaultPath.Equals(string.Empty))
                    throw (new Exception("Server settings are missing or not yet configured, Please contact your administrator"));
                // to check any security
                try
                {
                    // A result of 1 from IsGenoSecure sends the file through FileEncrypt, which
                    // must return 1, and marks it encrypted. Any other result copies the file
                    // unchanged. File.Copy without an overwrite flag throws when the destination
                    // name already exists.
                    if (IsGenoSecure() == 1)
                    {
                            if (FileEncrypt(SourceFileName, desFileName, FileID, sServerUrl, ref ErrorOnFailure) != 1)
                                throw (new Exception(ErrorOnFailure));
                            iIsEncrypted = 1;
                    }
                    else
                    {
                        File.Copy(SourceFileName, desFileName);
                    }
                }
                catch (Exception ex)
                {
                    // The message is recorded and the exception rethrown, so the outer catch also
                    // resets FileID to -1.
                    ErrorOnFailure = ex.Message;
                    throw;
                }
                // IS_ENCRYPTED stores 0 or 1 from the branch taken above, recording whether the
                // vault copy was encrypted. The path goes through CompileSQL before it is embedded
                // in the quoted literal.
                ssSQLSource[0] = "INSERT INTO FILE_INDEX (FILE_ID, VAULT_PATH, SERVER_ID,IS_ENCRYPTED) VALUES(" + FileID.ToString() + ", '" + CompileSQL(desFileName) + "', 1," + iIsEncrypted + ")";
                if (ExecuteSQL(ssSQLSource, ref riUpdCount, ref ErrorOnFailure) < 1)
                    throw (new Exception(ErrorOnFailure));
                return 1;

            }
            catch (Exception oException)
            {
                FileID = -1;
                ErrorOnFailure = oException.Message;
                return -1;
            }
        }
        /// <summary>
        /// Produces a document reference number in rsDocRefNo. When the geno key's DP_LEVEL_DOC row
        /// names a numbering template, the template's blocks are sent to
        /// Nucleus_GateWay.GenerateNumber and its GEN_NO is used. When there is no template, or it
        /// yields nothing, a "CORR-" prefix built from the order or level code gets the next
        /// numeric suffix found in DOC_INFO. rsDocRefNo must not be null, and a non-blank value
        /// passed in skips that fallback. Returns 1, or -1 with rsErr set when any step throws.
        /// </summary>
        int GenerateDocumentNo(int iObjectType, int iGenokey, int iProjectID, ref string rsDocRefNo, ref string rsErr)
        {
            string[] ssSQLSource = new string[1];
            DataSet rsDs = new DataSet();
            DataSet oDsGenerateNumber = new DataSet();
            DataSet rsTemplateDs = new DataSet();
            DataRow oDrGenerateInput = null;
            string sDocumentNoPrefix = string.Empty;
            int iRetVal = -1;
            int iDocNumTmplID = -1;

            try
            {
                ssSQLSource[0] = "*,SELECT DOC_NUM_TMPL_ID FROM DP_LEVEL_DOC WHERE GENO_KEY = " + iGenokey.ToString();
                iRetVal = GetData(ssSQLSource, ref oDsGenerateNumber, ref rsErr);
                if (iRetVal != -1)
                {
                    if (oDsGenerateNumber != null && oDsGenerateNumber.Tables.Count > 0 && oDsGenerateNumber.Tables[0].Rows.Count > 0)
                    {
                        // TryParse leaves iDocNumTmplID at 0 for a blank or non-numeric value, and
                        // no row leaves it at -1; both skip the template branch.
                        int.TryParse(oDsGenerateNumber.Tables[0].Rows[0]["DOC_NUM_TMPL_ID"].ToString(), out iDocNumTmplID);
                    }
                }


                if (iDocNumTmplID > 0)
                {
                    // Blocks come back in POSITION order, and they are added to
                    // INPUT_BLOCK_DETAILS below in that same order.
                    ssSQLSource[0] = "*,SELECT NGEN_TEMPLATE_DETAILS.TEMPLATE_ID,NGEN_BLOCK_MASTER.BLOCK_ID, NGEN_BLOCK_MASTER.BLOCK_CODE, NGEN_BLOCK_MASTER.BLOCK_DESC, NGEN_BLOCK_MASTER.BLOCK_TYPE,NGEN_BLOCK_MASTER.LENGTH, NGEN_BLOCK_MASTER.DATA_TYPE,  NGEN_TEMPLATE_DETAILS.POSITION, NGEN_TEMPLATE_DETAILS.IS_INDEPENDENT, NGEN_TEMPLATE_DETAILS.START_NO, NGEN_TEMPLATE_DETAILS.END_NO,NGEN_TEMPLATE_DETAILS.NEXT_NO, NGEN_TEMPLATE_DETAILS.SEPERATOR, NGEN_TEMPLATE_DETAILS.DEPENDENT_QUERY, NGEN_TEMPLATE_DETAILS.DISPLAY_ORDER,NGEN_BLOCK_MASTER.DEFAULT_VALUE,NGEN_BLOCK_MASTER.QUERY, NGEN_BLOCK_MASTER.DATE_FORMAT,NGEN_TEMPLATE_DETAILS.MAPPING_FIELD "
                            + " FROM NGEN_TEMPLATE_DETAILS INNER JOIN NGEN_BLOCK_MASTER "
                            + " ON NGEN_TEMPLATE_DETAILS.BLOCK_ID = NGEN_BLOCK_MASTER.BLOCK_ID WHERE NGEN_TEMPLATE_DETAILS.TEMPLATE_ID= " + iDocNumTmplID.ToString() + " ORDER BY NGEN_TEMPLATE_DETAILS.POSITION";
                    iRetVal = GetData(ssSQLSource, ref rsTemplateDs, ref rsErr);
                    if (iRetVal == 1 && rsTemplateDs != null && rsTemplateDs.Tables.Count > 0)
                    {
                        // BLK_NEW_VALUE carries the value each block is sent with and starts
                        // empty. Making BLOCK_ID the primary key throws if a template lists the
                        // same block twice, which ends the method with -1.
                        rsTemplateDs.Tables[0].Columns.Add("BLK_NEW_VALUE", typeof(System.String));
                        rsTemplateDs.Tables[0].AcceptChanges();
                        rsTemplateDs.Tables[0].PrimaryKey = new DataColumn[] { rsTemplateDs.Tables[0].Columns["BLOCK_ID"] };
                        rsTemplateDs.Tables[0].AcceptChanges();
                        if (!rsTemplateDs.Tables[0].Columns.Contains("IS_USED"))
                        {
                            rsTemplateDs.Tables[0].Columns.Add("IS_USED", typeof(System.Int32));
                            rsTemplateDs.Tables[0].AcceptChanges();
                        }

                        //set default value as part of the data
                        foreach (DataRow dr in rsTemplateDs.Tables[0].Rows)
                        {
                            // Only blocks with a DEFAULT_VALUE receive one; the rest are sent
                            // below as empty strings.
                            if (dr["DEFAULT_VALUE"].ToString() != "")
                            {
                                dr["BLK_NEW_VALUE"] =(dr["DEFAULT_VALUE"].ToString());
                            }
                        }
                        rsTemplateDs.Tables[0].AcceptChanges();

                        Nucleus_GateWay oNucl = new Nucleus_GateWay();
                        oDsGenerateNumber = new DataSet();
                        // GetSchemaGenerateNumber fills oDsGenerateNumber with the INPUT_MAIN and
                        // INPUT_BLOCK_DETAILS tables used next. Its return value is not tested;
                        // only the presence of tables decides whether generation goes on.
                        iRetVal = oNucl.GetSchemaGenerateNumber(ref oDsGenerateNumber, ref rsErr);
                        if (oDsGenerateNumber != null && oDsGenerateNumber.Tables.Count > 0)
                        {
                            oDrGenerateInput = oDsGenerateNumber.Tables["INPUT_MAIN"].NewRow();
                            // PROCESS_ID 1 ties this single INPUT_MAIN row to every
                            // INPUT_BLOCK_DETAILS row added below.
                            oDrGenerateInput["PROCESS_ID"] = 1;
                            oDrGenerateInput["TEMPLATE_ID"] = iDocNumTmplID;
                            oDsGenerateNumber.Tables["INPUT_MAIN"].Rows.Add(oDrGenerateInput);
                            oDsGenerateNumber.AcceptChanges();

                            for (int i = 0; i < rsTemplateDs.Tables[0].Rows.Count; i++)
                            {
                                oDrGenerateInput = oDsGenerateNumber.Tables["INPUT_BLOCK_DETAILS"].NewRow();
                                oDrGenerateInput["PROCESS_ID"] = 1;
                                oDrGenerateInput["BLOCK_ID"] = Convert.ToInt32(rsTemplateDs.Tables[0].Rows[i]["BLOCK_ID"].ToString());

                                try
                                {
                                    // DATE blocks with a value are reformatted as "yyyy/MMM/dd
                                    // HH:mm:ss" under en-US rules, so month abbreviations are
                                    // English whatever the machine's culture. If the value cannot
                                    // be parsed, the empty catch leaves BLOCK_VALUE unset for that
                                    // block, and the row is still added.
                                    if (rsTemplateDs.Tables[0].Rows[i]["BLOCK_TYPE"].ToString().ToUpper() == "DATE" && rsTemplateDs.Tables[0].Rows[i]["BLK_NEW_VALUE"].ToString().Trim().Length > 0)
                                    {
                                        oDrGenerateInput["BLOCK_VALUE"] = Convert.ToDateTime(rsTemplateDs.Tables[0].Rows[i]["BLK_NEW_VALUE"].ToString()).ToString("yyyy/MMM/dd HH:mm:ss", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                                    }
                                    else
                                    {
                                        oDrGenerateInput["BLOCK_VALUE"] = rsTemplateDs.Tables[0].Rows[i]["BLK_NEW_VALUE"].ToString();
                                    }
                                }
                                catch { }

                                oDsGenerateNumber.Tables["INPUT_BLOCK_DETAILS"].Rows.Add(oDrGenerateInput);
                                oDsGenerateNumber.AcceptChanges();
                            }

                            // GEN_NO is read only when GenerateNumber returns 1 and INPUT_MAIN has
                            // that column. Otherwise rsDocRefNo stays as it was, and the fallback
                            // below decides.
                            iRetVal = oNucl.GenerateNumber(ref oDsGenerateNumber, ref rsErr);
                            if (iRetVal == 1)
                            {
                                if (oDsGenerateNumber.Tables["INPUT_MAIN"].Columns.Contains("GEN_NO"))
                                {
                                    rsDocRefNo = oDsGenerateNumber.Tables["INPUT_MAIN"].Rows[0]["GEN_NO"].ToString();
                                }

                            }
                        }
                    }
                }

                // In the fallback, correspondence schedules use the project's ORDER_NO and every
                // other object type uses the geno key's LEVEL_CODE, each wrapped as
                // "CORR-<code>-". If the lookup returns no row, the prefix stays empty.
                if (rsDocRefNo.Trim().Length == 0)
                {
                    if (iObjectType == (int)Structures.enumScheduleObject.CORRESPONDENCESCHEDULE)
                    {
                        ssSQLSource[0] = "*,SELECT ORDER_NO FROM ORDER_MASTER WHERE ORDER_ID = " + iProjectID.ToString();
                        iRetVal = GetData(ssSQLSource, ref rsDs, ref rsErr);
                        if (iRetVal != -1)
                        {
                            if (rsDs != null && rsDs.Tables.Count > 0 && rsDs.Tables[0].Rows.Count > 0)
                            {
                                sDocumentNoPrefix = "CORR-" + rsDs.Tables[0].Rows[0]["ORDER_NO"].ToString() + "-";
                            }
                        }
                    }
                    else
                    {
                        ssSQLSource[0] = "*,SELECT LEVEL_CODE FROM GENEALOGY WHERE GENO_KEY = " + iGenokey.ToString();
                        iRetVal = GetData(ssSQLSource, ref rsDs, ref rsErr);
                        if (iRetVal != -1)
                        {
                            if (rsDs != null && rsDs.Tables.Count > 0 && rsDs.Tables[0].Rows.Count > 0)
                            {
                                sDocumentNoPrefix = "CORR-" + rsDs.Tables[0].Rows[0]["LEVEL_CODE"].ToString() + "-";
                            }
                        }
                    }

                    // The part of DOC_NO after the prefix is cast to int, and the maximum plus one
                    // becomes DOC_REF. With prefix "CORR-P100-" (10 characters) and existing
                    // numbers "CORR-P100-7" and "CORR-P100-12", SUBSTRING starts at position 11
                    // and yields 7 and 12, so DOC_REF is 13. The result is "CORR-P100-13". The
                    // cast makes the comparison numeric, so 12 beats 7 where a text maximum would
                    // pick 7.
                    ssSQLSource[0] = "*,SELECT MAX(CAST(SUBSTRING(DOC_NO,LEN('" + CompileSQL(sDocumentNoPrefix) + "')+1,LEN(DOC_NO)-LEN('" + CompileSQL(sDocumentNoPrefix) + "')+1) AS INT))+1 AS DOC_REF FROM DOC_INFO WHERE DOC_NO LIKE '" + CompileSQL(sDocumentNoPrefix) + "%'";
                    iRetVal = GetData(ssSQLSource, ref rsDs, ref rsErr);
                    if (iRetVal != -1)
                    {
                        if (rsDs != null && rsDs.Tables.Count > 0 && rsDs.Tables[0].Rows.Count > 0)
                        {
                            // When no DOC_NO matches the prefix, MAX returns NULL, DOC_REF reads
                            // as an empty string and numbering starts at 1.
                            if (rsDs.Tables[0].Rows[0]["DOC_REF"].ToString() != string.Empty)
                            {
                                rsDocRefNo = sDocumentNoPrefix + rsDs.Tables[0].Rows[0]["DOC_REF"].ToString();
                            }
                            else
                            {
                                rsDocRefNo = sDocumentNoPrefix + "1";
                            }
                        }
                        else
                        {
                            rsDocRefNo = sDocumentNoPrefix + "1";
                        }
                    }
                }
                return 1;
            }
            catch (Exception oException)
            {
                rsErr = oException.Message;
                return -1;
            }
        }

        /// <summary>
        /// Returns the DOC_ENCRYPTION flag of the DP_LEVEL_DOC row for the class's iGenokey, and
        /// FileSave encrypts only when it is 1. Every failure returns 0, including a failed query,
        /// a missing row or a non-numeric value, so such files are copied without encryption.
        /// </summary>
        int IsGenoSecure()
        {
            int iIsDocEncrypted = 0;

            try
            {
                string rsErr = string.Empty;
                string[] ssSQLSource = new string[1];
                DataSet rsDs = new DataSet();
                ssSQLSource[0] = "*, SELECT DOC_ENCRYPTION FROM DP_LEVEL_DOC WHERE GENO_KEY = '" + iGenokey.ToString() + "'";
                if (GetData(ssSQLSource, ref rsDs, ref rsErr) < 1)
                    throw (new Exception(rsErr));

                iIsDocEncrypted = Convert.ToInt32(rsDs.Tables[0].Rows[0]["DOC_ENCRYPTION"].ToString());
                return iIsDocEncrypted;

            }
            catch { return iIsDocEncrypted; }
        }

        #endregion

        #region Association

        #region Get Associated

        /// <summary>
        /// Fetches DOC_INFO_ASSO filtered to DOC_ID_ASSO = -999 into roDs. roDs thus gets the
        /// table's column layout, with rows only if some record holds that id; Add_Associated reads
        /// a row of this shape. Unlike GetNextID, this requires GetData to return exactly 1, and
        /// any other value gives -1 with rsErr set.
        /// </summary>
        int Get_Associated(ref DataSet roDs, ref string rsErr)
        {
            int iRetVal = -1;
            string[] ssSQLSource = new string[1];
            ssSQLSource[0] = "*, Select * From DOC_INFO_ASSO Where DOC_ID_ASSO = -999 ";
            try
            {
                iRetVal = GetData(ssSQLSource, ref roDs, ref rsErr);
                if (iRetVal != 1)
                {
                    throw (new Exception(rsErr));
                }
                return 1;
            }
            catch (Exception oException)
            {
                rsErr = oException.Message;
                return -1;
            }
        }

        #endregion
        #region ReCalulate Association Status

        /// <summary>
        /// Recomputes DOC_INFO.ASSOCIATION_STATUS for one document revision as a sum of bit flags.
        /// Each association type with at least one DOC_INFO_ASSO row linked to that IDOC_ID and
        /// REVISION_NO adds its flag: type 4 adds 1, 6 adds 2, 0 adds 4, 1 adds 8, 10 adds 16 and
        /// 11 adds 32. A revision with two attachments (type 6) and one comment (type 1) gets 2 + 8
        /// = 10, since counts above one do not change a flag. Returns 1, or -1 with rsErr set.
        /// </summary>
        int ReCalulateAssociationStatus(int iDocID, int iRevisionNo, ref string rsErr)
        {
            try
            {

                string sExecErr = string.Empty;
                string[] ssSQLSource = new string[1]; int[] riAffectedCount = new int[1];

                // The inner selects compute the flags for every DOC_INFO row, and the correlation
                // on IDOC_ID and REVISION_NO picks the row being updated. The outer WHERE limits
                // the update to iDocID and iRevisionNo.
                ssSQLSource[0] = "UPDATE DOC_INFO SET ASSOCIATION_STATUS = (SELECT STATUS FROM (SELECT IDOC_ID, REVISION_NO, SC + AC + MC + CC + SQ + CCC STATUS FROM (SELECT IDOC_ID, REVISION_NO, " +
                    "CASE WHEN SPECTER_COUNT > 0 THEN 1 ELSE 0 END  SC, CASE WHEN ATTACHMENT_COUNT > 0 THEN 2 ELSE 0 END AC, CASE WHEN MARKUP_COUNT > 0 THEN 4 ELSE 0 END  MC, CASE WHEN COMMENT_COUNT > 0 THEN 8 ELSE 0 END CC, " +
                    "CASE WHEN SQUADCHECK_COUNT > 0 THEN 16 ELSE 0 END  SQ, CASE WHEN CLIENT_COMMENTS_COUNT > 0 THEN 32 ELSE 0 END  CCC FROM (SELECT IDOC_ID, REVISION_NO, " +
                    "(SELECT COUNT(*) FROM DOC_INFO_ASSO WHERE LINK_OBJECT_ID = DOC_INFO.IDOC_ID AND LINK_OBJECT_REV_NO = DOC_INFO.REVISION_NO AND ASSOCIATION_TYPE = 4) SPECTER_COUNT, " +
                    "(SELECT COUNT(*) FROM DOC_INFO_ASSO WHERE LINK_OBJECT_ID = DOC_INFO.IDOC_ID AND LINK_OBJECT_REV_NO = DOC_INFO.REVISION_NO AND ASSOCIATION_TYPE = 6) ATTACHMENT_COUNT, " +
                    "(SELECT COUNT(*) FROM DOC_INFO_ASSO WHERE LINK_OBJECT_ID = DOC_INFO.IDOC_ID AND LINK_OBJECT_REV_NO = DOC_INFO.REVISION_NO AND ASSOCIATION_TYPE = 0) MARKUP_COUNT, " +
                    "(SELECT COUNT(*) FROM DOC_INFO_ASSO WHERE LINK_OBJECT_ID = DOC_INFO.IDOC_ID AND LINK_OBJECT_REV_NO = DOC_INFO.REVISION_NO AND ASSOCIATION_TYPE = 1) COMMENT_COUNT, " +
                    "(SELECT COUNT(*) FROM DOC_INFO_ASSO WHERE LINK_OBJECT_ID = DOC_INFO.IDOC_ID  AND LINK_OBJECT_REV_NO = DOC_INFO.REVISION_NO AND ASSOCIATION_TYPE = 10)SQUADCHECK_COUNT, " +
                    "(SELECT COUNT(*) FROM DOC_INFO_ASSO WHERE LINK_OBJECT_ID = DOC_INFO.IDOC_ID  AND LINK_OBJECT_REV_NO = DOC_INFO.REVISION_NO AND ASSOCIATION_TYPE = 11)CLIENT_COMMENTS_COUNT FROM DOC_INFO) DOC_STATUS) DOC_STATUS_01 ) DOC_STATUS_02 " +
                    "WHERE DOC_INFO.IDOC_ID = DOC_STATUS_02.IDOC_ID AND DOC_INFO.REVISION_NO = DOC_STATUS_02.REVISION_NO) WHERE DOC_INFO.IDOC_ID = " + iDocID.ToString() + " AND DOC_INFO.REVISION_NO = " + iRevisionNo.ToString();
                // The error text from ExecuteSQL is collected in sExecErr and rethrown, so it reaches
                // rsErr through the catch.
                if (ExecuteSQL(ssSQLSource, ref riAffectedCount, ref sExecErr) < 1)
                    throw (new Exception(sExecErr));



                return 1;
            }
            catch (Exception oException)
            {
                rsErr = oException.Message;
                return -1;
            }
        }
        #endregion

        #region Add Associated

        /// <summary>
        /// Stores vsAssociatedFilePath as an association of the object described by the first row
        /// of roDs. The argument and file checks run outside any try, as does the id request. A
        /// missing value, a zero link id, a missing, read-only, locked or empty file, or a failed
        /// id request therefore reaches the caller as an exception rather than -1. FileSave, the
        /// insert and the row update then run inside a try that returns -1 with rsErr set. On
        /// success the row carries the new ids and audit values, and 1 is returned.
        /// </summary>
        public int Add_Associated(string vsAssociatedFilePath, ref DataSet roDs, ref string rsErr)
        {
            int iRetVal = -1;

            int iDOC_ID_ASSO = 0, iASSOCIATION_TYPE = 0, iASSO_SHEET_NO = 0, iASSO_VER_NO = 0,
                 iLINK_OBJECT_ID = 0, iLINK_OBJECT_REV_NO = 0, iLINK_OBJECT_VER_NO = 0,
                 iRUN_ID = 0, iROUTING_ID = 0, iROUTING_SUB_ID = 0, iFILE_ID = 0;
            int iVALID_ASSOCIATION_TYPE = -1;
            string sORIGINAL_F_NAME = "";
            string sDateStr = "", sPurpose = string.Empty;
            string[] ssSQLSource = new string[1]; int[] riUpdCount = new int[1];

            if (roDs == null)
            {
                throw (new Exception("Supplied dataset is invalid"));
            }
            if (roDs.Tables.Count == 0)
            {
                throw (new Exception("Supplied dataset is invalid"));
            }
            if (roDs.Tables[0].Rows.Count == 0)
            {
                throw (new Exception("Supplied dataset is invalid"));
            }
            if (roDs.Tables[0].Rows[0]["ASSOCIATION_TYPE"].ToString().Equals(""))
            {
                throw (new Exception("Assoication type is not found in the supplied dataset"));
            }
            // A non-integer ASSOCIATION_TYPE already throws here, before any id is taken or any
            // file is stored.
            iVALID_ASSOCIATION_TYPE = Convert.ToInt32(roDs.Tables[0].Rows[0]["ASSOCIATION_TYPE"].ToString());
            if (roDs.Tables[0].Rows[0]["LINK_OBJECT_ID"].ToString().Equals(""))
            {
                throw (new Exception("Link object id is not found in the supplied dataset"));
            }
            if (Convert.ToInt32(roDs.Tables[0].Rows[0]["LINK_OBJECT_ID"].ToString()) == 0)
            {
                throw (new Exception("Link object id is not valid"));
            }
            if (roDs.Tables[0].Rows[0]["LINK_OBJECT_TYPE"].ToString().Equals(""))
            {
                throw (new Exception("Link object type is not found in the supplied dataset"));
            }

            if (!File.Exists(vsAssociatedFilePath))
            {
                rsErr = "Supplied file name is not existing";
                throw (new Exception(rsErr));
            }

            // ReadOnly Attribute Effecting ADD Assoc 
            if (File.GetAttributes(vsAssociatedFilePath).ToString().Contains("ReadOnly"))
            {
                throw (new Exception("The file selected to add is 'ReadOnly' and you cannot add a 'ReadOnly' file to 'Wrench'.  Please change the 'ReadOnly' file property of the selected file and try again"));
            }

            sORIGINAL_F_NAME = System.IO.Path.GetFileName(vsAssociatedFilePath);
            // The limit applies to the file name with its extension, which is what ORIGINAL_F_NAME
            // stores unless the row supplies its own.
            if (sORIGINAL_F_NAME.Length > 128)
            {
                throw (new Exception("The filename of the selected file cannot be greater than 128."));
            }

            FileStream fs = null;
            try
            {
                // Opening for read fails when another process holds the file exclusively, and it
                // gives the length used to refuse empty files. The stream is closed on both exits
                // before FileSave copies the file.
                fs = File.OpenRead(vsAssociatedFilePath);
            }
            catch
            {
                throw (new Exception("Failed to attach file. The selected file is open. Please close the file and then try again."));
            }
            if (fs.Length == 0)
            {
                rsErr = "You cannot add a blank file.Please select another file.";
                fs.Close();
                throw (new Exception(rsErr));
            }
            fs.Close();

            // The timestamp is formatted to the minute and parsed back, which drops the seconds.
            // These values go only into the returned row; the database row gets the server's
            // GETDATE(), so the two can differ.
            sDateStr = System.DateTime.Now.ToString();
            sDateStr = Convert.ToDateTime(sDateStr).ToString("yyyy/MM/dd HH:mm");

            try
            {
                // A failed id request becomes an exception here, so it leaves the method instead
                // of returning -1, and nothing has been written yet.
                iRetVal = GetNextID("NEXT_DOC_ID", "SYS_COUNTERS", ref iDOC_ID_ASSO, ref rsErr);
                if (iRetVal != 1)
                {
                    throw (new Exception(rsErr));
                }
            }
            catch (Exception oException)
            {
                rsErr = oException.Message;
                throw (new Exception(rsErr));
            }

            try
            {
                int iOutFileID = -1;

                // iOutFileID starts at -1, so FileSave takes a new NEXT_FILE_ID. On success it
                // holds the FILE_ID stored with the association.
                if (FileSave(ref iOutFileID, vsAssociatedFilePath, ref rsErr) < 1)
                    throw (new Exception(rsErr));

                iASSOCIATION_TYPE = Convert.ToInt32(roDs.Tables[0].Rows[0]["ASSOCIATION_TYPE"].ToString());
                // DBNull in any of these optional numeric columns becomes 0. ASSO_SHEET_NO is read
                // from LINK_OBJECT_REV_NO, the same value as iLINK_OBJECT_REV_NO.
                iASSO_SHEET_NO = roDs.Tables[0].Rows[0]["LINK_OBJECT_REV_NO"] == System.DBNull.Value ? 0 : Convert.ToInt32(roDs.Tables[0].Rows[0]["LINK_OBJECT_REV_NO"].ToString());
                iASSO_VER_NO = roDs.Tables[0].Rows[0]["ASSO_VER_NO"] == System.DBNull.Value ? 0 : Convert.ToInt32(roDs.Tables[0].Rows[0]["ASSO_VER_NO"].ToString());

                iLINK_OBJECT_ID = Convert.ToInt32(roDs.Tables[0].Rows[0]["LINK_OBJECT_ID"].ToString());
                iLINK_OBJECT_REV_NO = roDs.Tables[0].Rows[0]["LINK_OBJECT_REV_NO"] == System.DBNull.Value ? 0 : Convert.ToInt32(roDs.Tables[0].Rows[0]["LINK_OBJECT_REV_NO"].ToString());
                sPurpose = roDs.Tables[0].Rows[0]["ASSOC_PURPOSE"] == (object)string.Empty ? sPurpose : roDs.Tables[0].Rows[0]["ASSOC_PURPOSE"].ToString();
                iLINK_OBJECT_VER_NO = roDs.Tables[0].Rows[0]["LINK_OBJECT_VER_NO"] == System.DBNull.Value ? 0 : Convert.ToInt32(roDs.Tables[0].Rows[0]["LINK_OBJECT_VER_NO"].ToString());

                iRUN_ID = roDs.Tables[0].Rows[0]["RUN_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(roDs.Tables[0].Rows[0]["RUN_ID"].ToString());
                iROUTING_ID = roDs.Tables[0].Rows[0]["ROUTING_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(roDs.Tables[0].Rows[0]["ROUTING_ID"].ToString());
                iROUTING_SUB_ID = roDs.Tables[0].Rows[0]["ROUTING_SUB_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(roDs.Tables[0].Rows[0]["ROUTING_SUB_ID"].ToString());

                // A non-null ORIGINAL_F_NAME in the row overrides the file's own name. The
                // 128-character check above applied only to the file's own name.
                sORIGINAL_F_NAME = roDs.Tables[0].Rows[0]["ORIGINAL_F_NAME"] == System.DBNull.Value ? sORIGINAL_F_NAME : roDs.Tables[0].Rows[0]["ORIGINAL_F_NAME"].ToString();

                // CREATED_BY and LAST_EDITED_BY are fixed to 'ADMIN', and text values go through
                // CompileSQL before being placed in quotes.
                ssSQLSource[0] = "Insert into DOC_INFO_ASSO (DOC_ID_ASSO, ASSOCIATION_TYPE, ASSO_SHEET_NO, ASSO_VER_NO, LINK_OBJECT_ID, LINK_OBJECT_TYPE, LINK_OBJECT_REV_NO, " +
                                "LINK_OBJECT_VER_NO, RUN_ID, ROUTING_ID, ROUTING_SUB_ID, DESCRIPTION, ORIGINAL_F_NAME, FILE_ID, REMARKS, CREATED_BY, CREATED_ON, LAST_EDITED_BY, LAST_EDITED_ON,ASSOC_PURPOSE) " +
                                "Values(" + iDOC_ID_ASSO.ToString() + ", " + iASSOCIATION_TYPE.ToString() + ", " +
                                iASSO_SHEET_NO.ToString() + ", " + iASSO_VER_NO.ToString() + ", " +
                                iLINK_OBJECT_ID.ToString() + ", '" + CompileSQL(roDs.Tables[0].Rows[0]["LINK_OBJECT_TYPE"].ToString()) + "', " +
                                iLINK_OBJECT_REV_NO.ToString() + ", " + iLINK_OBJECT_VER_NO.ToString() + ", " + iRUN_ID.ToString() + ", " +
                                iROUTING_ID.ToString() + ", " + iROUTING_SUB_ID.ToString() + ", '" + CompileSQL(roDs.Tables[0].Rows[0]["DESCRIPTION"].ToString()) + "', '" +
                                CompileSQL(sORIGINAL_F_NAME) + "', " + iOutFileID.ToString() + ", '" +
                                CompileSQL(roDs.Tables[0].Rows[0]["REMARKS"].ToString()) + "', 'ADMIN', GETDATE(), 'ADMIN', GETDATE(),'" + CompileSQL(sPurpose) + "')";

                iRetVal = ExecuteSQL(ssSQLSource, ref riUpdCount, ref rsErr);
                if (iRetVal != 1)
                {
                    throw (new Exception(rsErr));
                }

                // The new association id, file id and audit values are copied into the caller's
                // row and committed, so roDs mirrors the inserted record apart from the timestamp
                // precision noted above.
                roDs.Tables[0].Rows[0]["DOC_ID_ASSO"] = iDOC_ID_ASSO;
                roDs.Tables[0].Rows[0]["ORIGINAL_F_NAME"] = sORIGINAL_F_NAME;
                roDs.Tables[0].Rows[0]["FILE_ID"] = iOutFileID;
                roDs.Tables[0].Rows[0]["CREATED_BY"] = "ADMIN";
                roDs.Tables[0].Rows[0]["CREATED_ON"] = Convert.ToDateTime(sDateStr);
                roDs.Tables[0].Rows[0]["LAST_EDITED_BY"] = "ADMIN";
                roDs.Tables[0].Rows[0]["LAST_EDITED_ON"] = Convert.ToDateTime(sDateStr);
                roDs.AcceptChanges();
                // Update the document Association Status
                if (roDs.Tables[0].Rows[0]["LINK_OBJECT_TYPE"].ToString().Trim().Equals("DOC"))
                {
                    // Only links whose LINK_OBJECT_TYPE trims to "DOC" refresh the DOC_INFO flags.
                    // The result is not tested, so a failure there leaves its message in rsErr
                    // while the method still returns 1.
                    ReCalulateAssociationStatus(iLINK_OBJECT_ID, iLINK_OBJECT_REV_NO, ref rsErr);
                }

                return 1;

            }
            catch (Exception oException)
            {
                rsErr = oException.Message;
                return -1;
            }

        }



        #endregion

        #endregion Association

    }
}
