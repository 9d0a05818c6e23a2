/*
 * Turns mail fetched from a POP3 mailbox into stored correspondence documents. The mail dataset is
 * filled first, and then each non-blank mail row is checked against existing correspondence and,
 * if new, added as a document through the gateway type together with its HTML file and
 * attachments. After that it is linked to a project or logged against a user's fetch record and
 * recorded in PROJECT_MAIL_DETAILS. A single AddDocument schema dataset, a running PROCESS_ID
 * counter and a Tools object filled from the XML configuration file are shared by all the mails in
 * one run. Deletion from the mail server and removal of the temporary files come last, and the
 * temporary files are removed only when the whole loop finishes without an exception.
 */
using System;
using System.ServiceProcess;
using Shared;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Configuration.Install;
using System.Data;

namespace VelvaTro
{
    public partial class SchedulerTools
    {		
		#region SaveMailDetails

		/// <summary>
		/// Returns 1 when every mail was handled and -1 when any step throws, with the message
		/// placed in sErr and appended to sLog. Mail rows are written in place: PROCESS_ID,
		/// IDOC_ID, CORR_ID, GENO_KEY, REVISION_NO, COR_MAIL_ID and MAIL_ADDED tell the caller
		/// which mails became documents. The dataset is expected to hold the mails in its first
		/// table and a table named "Attachments" keyed by MailID.
		/// </summary>
		public int SaveMailDetails(int iSequenceNumber,ref DataSet oDsPOP3Mails, int iGenokey, int iObjectType, int iProjectID, int iDeleteMails, string SUserName, ref string sLog, ref string sErr)
		{
			// Starts at -1 and is set to 1 only as the try block's last step, so any exception
			// leaves the failure value.
			int iReturn = -1;
		    // One-element command array, reused for every query; GetData and ExecuteSQL take
		    // arrays of statements.
		    string[] sSQL = new string[1];
			DataSet ods = null;
			int iRevisionSeriesID = -1;
			int iCorrsponSource = 0;
			int iProcessID = 0;
			DataSet oDsMailValidate = null;
			
			string sSentOn = string.Empty;
			string sSubject=string.Empty;
			string sReceiptDate = string.Empty;
			string sMailTo = string.Empty;
			string sMailCC = string.Empty;
			int iFileID = -1;
			int iIdocId = -1;
			int iOldFileId = 0;
			string sFileName = string.Empty;
			string sFileType = string.Empty;
			int[] iRetVal = new int[1];
			int iCorrId=-1;
			int iRevisionNo = 0;
            DataSet dsMailsData = new DataSet();
			int iGeneratedCorresNo = -1;
            int iObjectKey = -1;
            // This instance serves only the mail-server deletion requests; document work uses the
            // gateway created further down.
            Nucleus_GateWay oNucleus = new Nucleus_GateWay();
            DataRow oDrNew = null;

			try
			{
                // iObjectKey names the mailbox owner in deletion requests: the project id for
                // Project, the geno key for User, and -1 for any other object type.
                if(iObjectType==(int)Nucleus_Project_Mail_FetchMail_ObjectType.Project)
                {
                    iObjectKey = iProjectID;
                }
                else if(iObjectType == (int)Nucleus_Project_Mail_FetchMail_ObjectType.User)
                {
                    iObjectKey = iGenokey;
                }
                // Called once before the loop, and any result other than 1 aborts the whole run
                // before a single mail is touched.
                if(GenerateCorrespondenceDocumentNumber(true,ref iGeneratedCorresNo,ref sErr)!=1)
                    throw new Exception(sErr);
				 
               
                // The column is always rebuilt empty, so PROCESS_ID values left from an earlier
                // run cannot survive into this one.
                if (!oDsPOP3Mails.Tables[0].Columns.Contains("PROCESS_ID")) oDsPOP3Mails.Tables[0].Columns.Add("PROCESS_ID", typeof(Int32));
                else
                {
                    oDsPOP3Mails.Tables[0].Columns.Remove("PROCESS_ID");
                    oDsPOP3Mails.Tables[0].Columns.Add("PROCESS_ID", typeof(Int32));
                }
                Nucleus_GateWay oNucleus_GateWay = new Nucleus_GateWay();
                DataSet ds = null;
                // The AddDocument schema is fetched once and reused for every mail; its input
                // tables are cleared per mail further down.
                if (oNucleus_GateWay.GetSchema_AddDocument(ref ds, ref sErr) != 1)
                {
                    throw new Exception(sErr);
                }

                #region Get Revision Series ID
                // The revision series and CORR_SOURCE come from the DP_LEVEL_DOC row of this geno
                // key. int.TryParse writes 0 on bad text, so an unparsable series becomes 0 and
                // falls through to the default below, and an unparsable source becomes 0.
                if (iGenokey > 0)
				{
					
					sSQL[0] ="*,SELECT REVISION_SERIES_ID,CORR_SOURCE FROM DP_LEVEL_DOC WHERE GENO_KEY = " + iGenokey.ToString();
					iReturn =GetData(sSQL,ref ods, ref sErr);
					// Only -1 counts as failure here; an empty result is handled by the table and
					// row checks.
					if(iReturn != -1)
					{
						if(ods != null && ods .Tables.Count > 0  && ods.Tables[0].Rows.Count>0 && ods.Tables[0].Rows[0]["REVISION_SERIES_ID"].ToString().Length >0)
						{
							 int.TryParse(ods.Tables[0].Rows[0]["REVISION_SERIES_ID"].ToString(),out iRevisionSeriesID);
						}
                        if (ods != null && ods.Tables.Count > 0 && ods.Tables[0].Rows.Count > 0)
                        {
                            // iCorrsponSource drives later choices. A value of 1 means the
                            // document is released and gets recipient rows, 0 means it is not
                            // confidential, and any other value stores DBNull as CORR_SOURCE.
                            if (ods.Tables[0].Rows[0]["CORR_SOURCE"] != null && ods.Tables[0].Rows[0]["CORR_SOURCE"].ToString().Trim() != string.Empty)
                                int.TryParse(ods.Tables[0].Rows[0]["CORR_SOURCE"].ToString(),out iCorrsponSource);
                        }

					}
				}
                // Falls back to the CONFIG_DOC series when there is no geno key or the level gave
                // no positive id.
                if (iRevisionSeriesID <= 0)
                {

                    sSQL[0] = "*,SELECT REV_SERIES_ID FROM CONFIG_DOC";
                    iReturn = GetData(sSQL, ref ods, ref sErr);
                    if (iReturn != -1)
                    {
                        if (ods != null && ods.Tables.Count > 0 && ods.Tables[0].Rows.Count > 0 && ods.Tables[0].Rows[0]["REV_SERIES_ID"].ToString().Length > 0)
                        {
                            int.TryParse(ods.Tables[0].Rows[0]["REV_SERIES_ID"].ToString(), out iRevisionSeriesID);
                        }
                    }
                }
				#endregion Get Revision Series ID
				
				// Each row of the first table is one fetched mail. Rows with a blank MAILID skip
				// saving but still reach the deletion block after it.
				foreach(DataRow rdrMails in oDsPOP3Mails.Tables[0].Rows)
				{
				   
				
					if(rdrMails["MAILID"].ToString().Trim().Length > 0)
					{


                        // Numbers non-blank mails from 1 (the third gets 3), tying the mail row to
                        // its INPUT_MAIN, INPUT_DOC_CORRESPONDENCE and recipient rows.
                        iProcessID++;

						#region Save Mail

                            if (iObjectType == (int)Nucleus_Project_Mail_FetchMail_ObjectType.Project)
                            {
                                // Counts correspondence with the same sender, subject and receipt
                                // time to the second. SQL Server style 20 gives yyyy-mm-dd
                                // hh:mi:ss, which matches the .NET format used. Project mailboxes
                                // are scoped by ORDER_ID and user mailboxes by GENO_KEY.
                                sSQL[0] = "*,SELECT count(*) MAIL_ID FROM DOC_CORRESPONDENCE INNER JOIN DOC_INFO ON DOC_CORRESPONDENCE.IDOC_ID=DOC_INFO.IDOC_ID WHERE MAIL_FROM = '" + CompileSQL(rdrMails["SenderName"].ToString()) + "' AND MAIL_SUBJECT = '" + CompileSQL(rdrMails["Subject"].ToString()) + "' AND convert(varchar,MAIL_RECEIPT_DATE,20)='" + Convert.ToDateTime(rdrMails["ReceivedTime"].ToString()).ToString("yyyy-MM-dd HH:mm:ss") + "' AND ORDER_ID=" + iProjectID.ToString();
                            }
                            else
                            {
                                sSQL[0] = "*,SELECT count(*) MAIL_ID FROM DOC_CORRESPONDENCE INNER JOIN DOC_INFO ON DOC_CORRESPONDENCE.IDOC_ID=DOC_INFO.IDOC_ID WHERE MAIL_FROM = '" + CompileSQL(rdrMails["SenderName"].ToString()) + "' AND MAIL_SUBJECT = '" + CompileSQL(rdrMails["Subject"].ToString()) + "' AND convert(varchar,MAIL_RECEIPT_DATE,20)='" + Convert.ToDateTime(rdrMails["ReceivedTime"].ToString()).ToString("yyyy-MM-dd HH:mm:ss") + "' AND GENO_KEY =" + iGenokey.ToString();
                            }
                            // Here GetData must return exactly 1, a stricter test than the -1
                            // check used for the revision series.
                            if (GetData(sSQL,ref oDsMailValidate, ref sErr) != 1) throw new ApplicationException(sErr);
                            sSQL[0] = null;
                            if (oDsMailValidate != null && oDsMailValidate.Tables.Count > 0 && oDsMailValidate.Tables[0].Rows.Count > 0)
                            {
                                // A count of 0 means the mail is new; any positive count goes to
                                // the else branch, which logs it and may ask the server to delete
                                // it.
                                if (Convert.ToInt32(oDsMailValidate.Tables[0].Rows[0]["MAIL_ID"].ToString()) == 0) 
                                {
                                   
                                   
                                    // This SQL literal is rebuilt below with the en-US culture
                                    // before any statement uses it.
                                    if (rdrMails["SentOn"] != null && rdrMails["SentOn"].ToString() != string.Empty)
                                        sSentOn = "'" + Convert.ToDateTime(rdrMails["SentOn"].ToString()).ToString("yyyy/MMM/dd HH:mm:ss") + "'";
                                    else sSentOn = "NULL";
                                    // OpenConfig replaces this instance with a fresh Tools and
                                    // catches its own errors. A bad configuration therefore shows
                                    // up later, in the recipient lookups that use oTools.
                                    Tools oTools = new Tools();
                                    OpenConfig(ref oTools);
                                    string sDocNo = string.Empty;
                                    #region GenerateDocumentNumber

                                    // A fresh document number per mail; only -1 is treated as
                                    // failure.
                                    iReturn = GenerateDocumentNo(iObjectType,iGenokey, iProjectID, ref sDocNo,ref sErr);
                                    if (iReturn == -1)
                                    {
                                        throw new Exception("Failed to generate correspondence document number.");
                                    }
                                    #endregion

                                    #region Proper Date Conversion
                                    // An empty receipt time leaves sReceiptDate blank, and
                                    // MAIL_RECEIPT_DATE is then not set on the correspondence row.
                                    if (rdrMails["ReceivedTime"] != null && rdrMails["ReceivedTime"].ToString() != string.Empty)
                                        sReceiptDate = Convert.ToDateTime(rdrMails["ReceivedTime"].ToString()).ToString("yyyy/MMM/dd HH:mm:ss");
                                    else sReceiptDate = string.Empty;
                                    #endregion Proper Date Conversion

                                    #region CompileSQLQuery
                                    // These are declared outside the loop, so they are reset here
                                    // to keep one mail's values from reaching the next.
                                    sMailTo = string.Empty;
                                    sMailCC = string.Empty;
                                    sSubject = string.Empty;

                                    // To and CC are cut to 200 characters and the subject to 1000
                                    // before parsing. A 250-character To list keeps its first 200
                                    // characters, which may split the last address.
                                    if (rdrMails["To"].ToString() != string.Empty)
                                    {
                                        sMailTo = rdrMails["To"].ToString();
                                        if (sMailTo != string.Empty)
                                        {
                                            if (sMailTo.Length > 200)
                                            {
                                                sMailTo = sMailTo.Substring(0, 200);
                                            }
                                        }
                                    }
                                    if (rdrMails["CC"].ToString() != string.Empty)
                                    {
                                        sMailCC = rdrMails["CC"].ToString();
                                        if (sMailCC != string.Empty)
                                        {
                                            if (sMailCC.Length > 200)
                                            {
                                                sMailCC = sMailCC.Substring(0, 200);
                                            }
                                        }
                                    }
                                    if (rdrMails["Subject"].ToString() != string.Empty)
                                    {
                                        sSubject = rdrMails["Subject"].ToString();
                                        if (sSubject != string.Empty)
                                        {
                                            if (sSubject.Length > 1000)
                                            {
                                                sSubject = sSubject.Substring(0, 1000);
                                            }
                                        }
                                    }
                                    string sMailTos = string.Empty;
                                    string sMailTo_To = string.Empty;
                                    string sLogin_ToName = string.Empty;
                                    DataSet oDsMailTo = new DataSet();
                                    // The To text is split on spaces. Only tokens containing '@'
                                    // and no double quote count as addresses, so display-name
                                    // words are dropped.
                                    string[] mailTos =sMailTo.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);



                                    if (mailTos.Length != 0)
                                    {
                                        for (int z = 0; z < mailTos.Length; z++)
                                        {
                                            if (mailTos[z].Contains("@") && !(mailTos[z].Contains("\"")))
                                            {
                                                sMailTo_To = "'" + CompileSQL(CompileSpecialCharacter(mailTos[z])) + "'";
                                                sMailTos = CompileSpecialCharacter(mailTos[z]) + ";";


                                                // Each address is looked up by EXT_MAIL_ID. A match
                                                // adds the first row's LOGIN_NAME and no match adds
                                                // the address itself, each followed by ';'. The list
                                                // can mix both, and the recipient step separates
                                                // them by '@'.
                                                sSQL[0] = "*, SELECT LOGIN_NAME,USER_NAME FROM USER_MSTR WHERE EXT_MAIL_ID in (" + sMailTo_To + ")";
                                                // Goes through the Tools object from OpenConfig
                                                // rather than this class's GetData.
                                                if (oTools.GetData(oTools.Native, sSQL, ref oDsMailTo, ref sErr) != 1) throw new ApplicationException(sErr);
                                               
                                                if (oDsMailTo != null && oDsMailTo.Tables.Count > 0 && oDsMailTo.Tables[0].Rows.Count > 0)
                                                {

                                                    sLogin_ToName = sLogin_ToName + oDsMailTo.Tables[0].Rows[0]["LOGIN_NAME"].ToString() + ";";

                                                }
                                                else sLogin_ToName += sMailTos;
                                            
                                            }
                                        }
                                    }


                                    string sMailCCs = string.Empty;
                                    string sMailCC_To = string.Empty;
                                    string sLogin_CCName = string.Empty;
                                    DataSet oDsMailCC = new DataSet();
                                    // CC addresses go through the same token filter and login
                                    // lookup as To; the result builds sLogin_CCName.
                                    string[] mailCCs = sMailCC.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                    if (mailCCs.Length != 0)
                                    {
                                        for (int z = 0; z < mailCCs.Length; z++)
                                        {
                                            if (mailCCs[z].Contains("@") && !(mailCCs[z].Contains("\"")))
                                            {
                                                sMailCC_To = "'" + CompileSQL(CompileSpecialCharacter(mailCCs[z])) + "'";
                                                sMailCCs = CompileSpecialCharacter(mailCCs[z]) + ";";

                                                sSQL[0] = "*, SELECT LOGIN_NAME,USER_NAME FROM USER_MSTR WHERE EXT_MAIL_ID in (" + sMailCC_To + ")";
                                                if (oTools.GetData(oTools.Native, sSQL, ref oDsMailCC, ref sErr) != 1) throw new ApplicationException(sErr);

                                                if (oDsMailCC != null && oDsMailCC.Tables.Count > 0 && oDsMailCC.Tables[0].Rows.Count > 0)
                                                    sLogin_CCName = sLogin_CCName + oDsMailCC.Tables[0].Rows[0]["LOGIN_NAME"].ToString() + ";";
                                                else
                                                    sLogin_CCName = sLogin_CCName + sMailCCs;
                                            }
                                        }
                                    }
                                    #endregion CompileSQLQuery

                                    // The schema dataset is shared across mails, so the previous
                                    // mail's main and correspondence rows are cleared before
                                    // AddDocument sees this one.
                                    ds.Tables["INPUT_MAIN"].Rows.Clear();
	                                ds.Tables["INPUT_DOC_CORRESPONDENCE"].Rows.Clear();
                                    oDrNew = ds.Tables["INPUT_MAIN"].NewRow();
                                    // The same PROCESS_ID goes on the mail row and on every input
                                    // row, so gateway output and recipients line up with this
                                    // mail.
                                    rdrMails["PROCESS_ID"] = iProcessID;
                                    oDrNew["PROCESS_ID"] = iProcessID;
                                    oDrNew["DOC_TYPE"] = 2;
                                    oDrNew["GENO_KEY"] = iGenokey;
                                    oDrNew["DOC_NO"] = sDocNo;
                                    oDrNew["DOC_DESCRIPTION"] = rdrMails["Subject"].ToString();
                                    // The document is added unreleased; release happens after the
                                    // file upload, and only when CORR_SOURCE is 1.
                                    oDrNew["IS_RELEASED"] = 0;
                                    oDrNew["SHEET_NO"] = 1;
                                    oDrNew["NO_OF_SHEETS"] = 1;
                                    oDrNew["ORDER_ID"] = iProjectID;
                                    oDrNew["REV_SERIES_ID"] = iRevisionSeriesID;
                                    oDrNew["REV_NO_INDEX"] = 0;
                                    oDrNew["FILE_COMPOSITION"] = 0;
                                    oDrNew["DOC_WF_TEAM_ID"] = -1;
                                    ds.Tables["INPUT_MAIN"].Rows.Add(oDrNew);

                                    oDrNew = ds.Tables["INPUT_DOC_CORRESPONDENCE"].NewRow();
                                    oDrNew["PROCESS_ID"] = iProcessID;
                                    oDrNew["MAIL_FROM"] = rdrMails["SenderName"].ToString();
                                    // Drops the trailing ';', so "a;b;" becomes "a;b". An empty
                                    // list leaves the column unset.
                                    if (sLogin_ToName.Length > 0) oDrNew["MAIL_TO"] = sLogin_ToName.Substring(0, sLogin_ToName.Length - 1);
                                    if (sLogin_CCName.Length > 0) oDrNew["MAIL_CC"] = sLogin_CCName.Substring(0, sLogin_CCName.Length - 1);

                                    oDrNew["REPLY_REQUIRED"] = 0;
                                    if (sReceiptDate.Length > 0) oDrNew["MAIL_RECEIPT_DATE"] = sReceiptDate;
                                    oDrNew["AGEING_DAYS_PRIORITY"] = 2;
                                    oDrNew["MAIL_SUBJECT"] = sSubject;
                                    oDrNew["MAIL_DIRECTION"] = 0;
                                    // LETTER_DATE and CORR_RECEIPT_DATE are pinned to en-US month
                                    // names, whereas MAIL_RECEIPT_DATE above uses the current
                                    // culture.
                                    oDrNew["LETTER_DATE"] = Convert.ToDateTime(rdrMails["RECEIVEDTIME"].ToString()).ToString("yyyy/MMM/dd HH:mm:ss", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                                    oDrNew["CORR_RECEIPT_DATE"] =  Convert.ToDateTime(rdrMails["RECEIVEDTIME"].ToString()).ToString("yyyy/MMM/dd HH:mm:ss", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                                    oDrNew["UNIQUE_MAIL_ID"] = rdrMails["UNIQUE_MAIL_ID"].ToString();
                                    // CORR_SOURCE maps 1 to 1, 0 to 0 and other values to DBNull.
                                    // IS_CONFIDENTIAL is set only for 0 or 1.
                                    if (iCorrsponSource == 1) oDrNew["CORR_SOURCE"] = 1; else if (iCorrsponSource == 0) oDrNew["CORR_SOURCE"] = 0; else oDrNew["CORR_SOURCE"] = System.DBNull.Value;
                                    if (iCorrsponSource == 1) oDrNew["IS_CONFIDENTIAL"] = 1; else if (iCorrsponSource == 0) oDrNew["IS_CONFIDENTIAL"] = 0;
                                    ds.Tables["INPUT_DOC_CORRESPONDENCE"].Rows.Add(oDrNew);

                                    if (iCorrsponSource == 1)
                                    {
                                        // Set internal recipients
                                        int iProcessIDofRecipients = iProcessID;
                                        // Login names and raw addresses are told apart by '@'. For
                                        // "login1;someone@host", login1 becomes an internal
                                        // recipient and the address becomes an external one.
                                        // RECIPIENTS_TYPE is 0 for To and 1 for CC.
                                        string[] arrMailTo = oTools.CompileSQL(sLogin_ToName).Trim().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                        for (int count = 0; count < arrMailTo.Length; count++)
                                        {
                                            if (!arrMailTo[count].Contains("@"))
                                            {
                                                DataRow oDrECorrRecipients = ds.Tables["CORRESPONDENCE_RECIPIENTS"].NewRow();
                                                oDrECorrRecipients["PROCESS_ID"] = iProcessIDofRecipients;
                                                oDrECorrRecipients["RECIPIENTS_TYPE"] = 0;
                                                // Keeps the text before the first '(', so
                                                // "login1(Desk)" stores "login1".
                                                string[] arrMailToUser = oTools.CompileSQL(arrMailTo[count]).Trim().Split(new char[] { '(' }, StringSplitOptions.RemoveEmptyEntries);
                                                oDrECorrRecipients["RECIPIENTS"] = arrMailToUser[0];
                                                oDrECorrRecipients["READ_STATUS"] = 0;
                                                ds.Tables["CORRESPONDENCE_RECIPIENTS"].Rows.Add(oDrECorrRecipients);
                                            }
                                            else
                                            {
                                                DataRow oDrECorrExtRecipients = ds.Tables["CORRESPONDENCE_EXT_RECIPIENTS"].NewRow();
                                                oDrECorrExtRecipients["PROCESS_ID"] = iProcessIDofRecipients;
                                                oDrECorrExtRecipients["RECIPIENTS_TYPE"] = 0;
                                                oDrECorrExtRecipients["RECIPIENTS"] = arrMailTo[count];
                                                ds.Tables["CORRESPONDENCE_EXT_RECIPIENTS"].Rows.Add(oDrECorrExtRecipients);
                                            }
                                        }
                                        string[] arrMailCC = oTools.CompileSQL(sLogin_CCName).Trim().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                        for (int count = 0; count < arrMailCC.Length; count++)
                                        {
                                            if (!arrMailCC[count].Contains("@"))
                                            {
                                                DataRow oDrECorrRecipients = ds.Tables["CORRESPONDENCE_RECIPIENTS"].NewRow();
                                                oDrECorrRecipients["PROCESS_ID"] = iProcessIDofRecipients;
                                                oDrECorrRecipients["RECIPIENTS_TYPE"] = 1;
                                                string[] arrMailCCUser = oTools.CompileSQL(arrMailCC[count].Replace(";", "")).Trim().Split(new char[] { '(' }, StringSplitOptions.RemoveEmptyEntries);
                                                oDrECorrRecipients["RECIPIENTS"] = arrMailCCUser[0];
                                                oDrECorrRecipients["READ_STATUS"] = 0;
                                                ds.Tables["CORRESPONDENCE_RECIPIENTS"].Rows.Add(oDrECorrRecipients);
                                            }
                                            else
                                            {
                                                DataRow oDrECorrExtRecipients = ds.Tables["CORRESPONDENCE_EXT_RECIPIENTS"].NewRow();
                                                oDrECorrExtRecipients["PROCESS_ID"] = iProcessIDofRecipients;
                                                oDrECorrExtRecipients["RECIPIENTS_TYPE"] = 1;
                                                oDrECorrExtRecipients["RECIPIENTS"] = arrMailCC[count];
                                                ds.Tables["CORRESPONDENCE_EXT_RECIPIENTS"].Rows.Add(oDrECorrExtRecipients);
                                            }
                                        }
                                    }

                                    // AddDocument writes its output back into ds. FILE_ID, IDOC_ID
                                    // and CORR_ID are read from the first row of its first table
                                    // below.
                                    if (oNucleus_GateWay.AddDocument(ref ds, ref sErr) != 1)
                                    {
                                        throw new ApplicationException(sErr);
                                    }

                                    iFileID = -1;
                                    iIdocId = -1;
                                    iOldFileId = 0;
                                    sFileName = string.Empty;
                                    sFileType = string.Empty;
                                    DataRow[] oDrFileRows = null;

                                    //Get Filename from Subject settings
                                    sFileName = CompileSQL(rdrMails["Subject"].ToString());
                                    sFileName = RemoveIllegalCharacters_In_FileNames(sFileName);
                                    //limit the file name to 100 characters

                                    if (sFileName.Length > 100) sFileName = sFileName.Substring(0, 100);
                                    // The extension read here is overwritten; the stored type is
                                    // always .html.
                                    sFileType = Path.GetExtension(sFileName);
                                    sFileName += ".html";
                                    sFileType = ".html";
                                    //Upload the Mail Message in to server
                                    int.TryParse(ds.Tables[0].Rows[0]["FILE_ID"].ToString(), out iFileID);
                                    int.TryParse(ds.Tables[0].Rows[0]["IDOC_ID"].ToString(), out iIdocId);
                                    int.TryParse(ds.Tables[0].Rows[0]["CORR_ID"].ToString(), out iCorrId);
                                    rdrMails["IDOC_ID"] = iIdocId;
                                    rdrMails["CORR_ID"] = iCorrId;
                                    rdrMails["GENO_KEY"] = iGenokey;
                                    // iRevisionNo is never changed in this method, so every stored
                                    // mail gets revision 0.
                                    rdrMails["REVISION_NO"] = iRevisionNo;

                                    #region TraceToken
                                    string sTraceToken = "";
                                    #endregion TraceToken

                                    // Uploads the downloaded message at MailFilePath under the
                                    // HTML name as a Create operation with no old file. The trace
                                    // token is empty. iFileID is passed by reference, so the
                                    // gateway can change it.
                                    if (oNucleus_GateWay.ManageFile(ref iFileID, sFileName, rdrMails["MailFilePath"].ToString(), sTraceToken, iOldFileId, ref sErr, NucleusEnumerators.Document.DocumentType.Correspondence, NucleusEnumerators.Document.Operations.Create, "") != 1)
                                    {
                                        throw new ApplicationException(sErr);
                                    }

                                    // Only CORR_SOURCE 1 documents are released, through a
                                    // separate Release schema with one INPUT_MAIN row that carries
                                    // the new IDOC_ID.
                                    if (iCorrsponSource == 1)
                                    {
                                        DataSet oDsParameters = new DataSet();
                                        DataRow oDrNewParameters = null;
                                        if (oNucleus_GateWay.GetSchema_Document(NucleusEnumerators.Document.Operations.Release, ref oDsParameters, ref sErr) < 1) throw new Exception(sErr);
                                        oDrNewParameters = oDsParameters.Tables["INPUT_MAIN"].NewRow();
                                        oDrNewParameters["PROCESS_ID"] = 1;
                                        oDrNewParameters["IDOC_ID"] = iIdocId;
                                        oDsParameters.Tables["INPUT_MAIN"].Rows.Add(oDrNewParameters);
                                        if (oNucleus_GateWay.ReleaseDocs(ref oDsParameters, ref sErr) < 1) throw new Exception(sErr);
                                    }

                                    // Rebuilds the SQL literal in en-US so the fetch-date updates
                                    // below do not depend on the machine's culture; no SentOn
                                    // value writes NULL.
                                    if (rdrMails["SentOn"] != null && rdrMails["SentOn"].ToString() != string.Empty)
                                        sSentOn = "'" + Convert.ToDateTime(rdrMails["SentOn"].ToString()).ToString("yyyy/MMM/dd HH:mm:ss", System.Globalization.CultureInfo.CreateSpecificCulture("en-US")) + "'";
                                    else sSentOn = "NULL";

                                    //Insert line in to Attachments
                                    oDrFileRows = oDsPOP3Mails.Tables["Attachments"].Select("MailID=" + rdrMails["MailID"]?.ToString());
                                    // Attachment rows whose MailID matches this mail are added to
                                    // the new document under the same revision number.
                                    if (oDrFileRows.Length != 0)
                                    {
                                        AddAttachmentsAsAssociated(iIdocId, iRevisionNo, oDrFileRows);
                                    }
                                    

                                    // For projects, the correspondence is linked with an empty
                                    // group caption and the ADMIN row's fetch date in
                                    // ORDER_RESOURCES is updated. Otherwise GENO_FETCH_MAIL is
                                    // updated or inserted for the geno key.
                                    if (iObjectType == (int)Nucleus_Project_Mail_FetchMail_ObjectType.Project || iObjectType == 1)
                                    {
							if (LinkCorrespondenceToProject(iProjectID,iCorrId, "", ref sErr) != 1) throw new ApplicationException(sErr);
                                        rdrMails["COR_MAIL_ID"] = iCorrId;

										//Update max. correspondence fetch date
                                        sSQL[0] = "Update ORDER_RESOURCES set MAIL_FETCH_ON =" + sSentOn + " WHERE LOGIN_NAME = 'ADMIN' AND ORDER_ID=" + iProjectID.ToString();
                                        // Only a negative ExecuteSQL result counts as failure.
                                        if (ExecuteSQL(sSQL, ref iRetVal, ref sErr) < 0)
                                        {
                                            throw new Exception("Error while updating data ");
                                        }
									}
									else
									{
										// IF EXISTS either updates the ADMIN fetch row for this
										// geno key or creates it, so the first mail for a user
										// inserts and later mails update.
										sSQL[0] = "IF EXISTS (SELECT * FROM GENO_FETCH_MAIL WHERE LOGIN_NAME = 'ADMIN' AND GENO_KEY =" + iGenokey.ToString() + ") Update GENO_FETCH_MAIL set MAIL_FETCH_ON =" + sSentOn + " WHERE LOGIN_NAME = 'ADMIN' AND GENO_KEY =" + iGenokey.ToString()+" ELSE INSERT INTO GENO_FETCH_MAIL (GENO_KEY, MAIL_FETCH_ON, LOGIN_NAME) VALUES (" + iGenokey.ToString() + ", " + sSentOn + ",'ADMIN')";

                                        if (ExecuteSQL(sSQL, ref iRetVal, ref sErr) < 0)
                                        {
                                            throw new Exception("Error while updating data ");
                                        }
									}

                                    //insert project mail details 

                                    int iNextProjectMailID = -1;
                                    // Takes the next id from the NEXT_PROJECT_MAIL_DETAILS_ID
                                    // counter in SYS_COUNTERS for the PROJECT_MAIL_DETAILS row.
                                    iReturn = GetNextID("NEXT_PROJECT_MAIL_DETAILS_ID", "SYS_COUNTERS", ref iNextProjectMailID, ref sErr);
                                    if (iReturn != 1)
                                    {
                                        throw new Exception(sErr);
                                    }

                                    sSQL = new string[1];
                                    // Links the new CORR_ID, the mailbox user name and the
                                    // server's unique mail id. ORDER_ID is iProjectID for user
                                    // mailboxes as well.
                                    sSQL[0] = "INSERT INTO PROJECT_MAIL_DETAILS ( CORR_ID , EMAIL_ID , UNIQUE_ID , ORDER_ID , ID )" +
                                                "\r\n                                                VALUES ( " + rdrMails["CORR_ID"].ToString() + ", '" + CompileSQL(SUserName) + "' , '" + CompileSQL(rdrMails["UNIQUE_MAIL_ID"].ToString()) + "' , " + iProjectID.ToString() + "," + iNextProjectMailID.ToString() + " )";
                                    // This insert, unlike the fetch-date updates, must return
                                    // exactly 1.
                                    if (ExecuteSQL(sSQL, ref iRetVal, ref sErr) != 1) throw new ApplicationException(sErr);

                                    // Set only after every step for this mail succeeded, so a row
                                    // with MAIL_ADDED 1 is a fully stored mail.
                                    rdrMails["MAIL_ADDED"] = 1;
								}
								
								else
								{
									sLog += "Mail Already existing in Wrench";
									if(iDeleteMails ==1)
									{
                                        // A deletion request holds one INPUT_MAIN row naming the
                                        // mailbox owner and one INPUT_MAIL_DETAILS row with the
                                        // server UID. Failures are only appended to sLog, so one
                                        // failed deletion does not stop the run.
                                        if (oNucleus.GetSchemaDeleteMailFromMailServer(ref dsMailsData, ref sErr) != NucleusEnumerators.ReturnCode_Nucleus.Success)
                                        {
                                            sLog += "Failed to delete mail from server. " + sErr;

                                        }

                                        oDrNew = dsMailsData.Tables["INPUT_MAIN"].NewRow();
                                        oDrNew["PROCESS_ID"] = 1;
                                        oDrNew["OBJECT_TYPE"] = iObjectType;
                                        oDrNew["OBJECT_ID"] = iObjectKey;

                                        dsMailsData.Tables["INPUT_MAIN"].Rows.Add(oDrNew);
                                        dsMailsData.AcceptChanges();

                                        oDrNew = null;
                                        oDrNew = dsMailsData.Tables["INPUT_MAIL_DETAILS"].NewRow();
                                        oDrNew["PROCESS_ID"] = 1;
                                        oDrNew["MAIL_SERVER_UID"] = rdrMails["UNIQUE_MAIL_ID"];

                                        dsMailsData.Tables["INPUT_MAIL_DETAILS"].Rows.Add(oDrNew);
                                        dsMailsData.AcceptChanges();

                                        if (oNucleus.DeleteMailFromMailServer(ref dsMailsData,ref sErr) != NucleusEnumerators.ReturnCode_Nucleus.Success)
                                        {
                                            sLog += "Failed to delete mail from server. " + sErr;

                                        }						
								    }
								}
							}
                            // Per-mail values are cleared before the next row.
                            sReceiptDate = string.Empty;
                            sFileName = string.Empty;
                            sFileType = string.Empty;

                            // Commits the edits made to mail rows so far, leaving them Unchanged.
                            oDsPOP3Mails.Tables[0].AcceptChanges();

					}
                        // Runs for every mail row, whether it was stored, found already stored or
                        // had a blank MAILID, and sends the same two-row request as above.
                        if (iDeleteMails == 1)
                        {
                            if (oNucleus.GetSchemaDeleteMailFromMailServer(ref dsMailsData, ref sErr) != NucleusEnumerators.ReturnCode_Nucleus.Success)
                            {
                                sLog += "Failed to delete mail from server. " + sErr;

                            }

                            oDrNew = dsMailsData.Tables["INPUT_MAIN"].NewRow();
                            oDrNew["PROCESS_ID"] = 1;
                            oDrNew["OBJECT_TYPE"] = iObjectType;
                            oDrNew["OBJECT_ID"] = iObjectKey;

                            dsMailsData.Tables["INPUT_MAIN"].Rows.Add(oDrNew);
                            dsMailsData.AcceptChanges();

                            oDrNew = null;
                            oDrNew = dsMailsData.Tables["INPUT_MAIL_DETAILS"].NewRow();
                            oDrNew["PROCESS_ID"] = 1;
                            oDrNew["MAIL_SERVER_UID"] = rdrMails["UNIQUE_MAIL_ID"];

                            dsMailsData.Tables["INPUT_MAIL_DETAILS"].Rows.Add(oDrNew);
                            dsMailsData.AcceptChanges();

                            if (oNucleus.DeleteMailFromMailServer(ref dsMailsData, ref sErr) != NucleusEnumerators.ReturnCode_Nucleus.Success)
                            {
                                sLog += "Failed to delete mail from server. " + sErr;

                            }
						    
                        }
							

						#endregion Save Mail
                      
			}
            // Reached only when the loop finished without an exception. Message files of all mail
            // rows and attachment files of all attachment rows are deleted, and each failure is
            // logged without stopping the others.
            foreach (DataRow dr in oDsPOP3Mails.Tables[0].Rows) // for deleting the backup files
            {
                try
                {
                    File.Delete(dr["MAILFILEPATH"].ToString());
                }
                catch (Exception ex)
                {
                    sLog += "Failed to delete mail from Wrench temp. " + ex.Message;
                   
                }
            }
            // Attachment files are removed for every row of the Attachments table, including those
            // of mails that were skipped as already stored.
            foreach (DataRow dr in oDsPOP3Mails.Tables["Attachments"].Rows) // for deleting the backup files
            {
                try
                {
                    File.Delete(dr["ATTACHMENTFILEPATH"].ToString());
                }
                catch (Exception ex)
                {
                    sLog += "Failed to delete attachment from Wrench temp. " + ex.Message;

                }
            }
            iReturn = 1;
            }
            catch (Exception ex)
            {
                // Mails stored before the failure stay stored and keep their row markers; the
                // temporary files of the whole batch remain on disk.
                sErr = ex.Message;
                sLog += sErr;
            }

            finally
            {
              
            }
			return iReturn;
		}

        #endregion SaveMailDetails
        #region OpenConfig
		/// <summary>
		/// Replaces roTools with a new Tools set from the XML configuration file in the startup
		/// folder. SERVER_URL is required, while the proxy settings and LOCAL_SERVER are optional.
		/// Values are decrypted with Cryptography.Decrypt_String. Any exception ends the work
		/// silently, so the caller gets the object as far as it was filled.
		/// </summary>
		private void OpenConfig(ref Shared.Tools roTools)
		{
			int iReturn =-1;
			string sErr = "";
			string confPath = "";
			string sServerURL = "";
			string sProxyURL = "";
			string sProxyUserName = "";
			string sProxyPassword = "";
			string sServerURLTemp = "";
			string sProxyURLTemp = "";
			string sProxyUserNameTemp = "";
			string sProxyPasswordTemp = "";
            DataSet ds = new DataSet();
            string[] sqlSelect = new string[2];
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				roTools = new Shared.Tools();
				roTools.ApplicationName = "WRENCH";
				roTools.ApplicationPath =Application.StartupPath;
				confPath = roTools.ApplicationPath;
				// Adds a backslash when the startup path lacks one before the file name is
				// appended.
				if(!confPath[confPath.Length-1].ToString().Equals("\\"))
				{
					confPath+="\\";
				}
				confPath += "WrenchConfig.xml";
				if(!File.Exists(confPath))
				{
                    throw new ApplicationException("Configuration file is missing. ");
				}
                // Subscribes the empty CallLights handler, so these notifications have no effect.
                roTools.CallLights += new Shared.Tools.DelegateCallLights(CallLights);
				// Check Config File and Get Sever Url
				iReturn = CTools.ReadConfigData("SERVER","SERVER_URL",ref sServerURL,confPath,ref sErr);
				if (iReturn !=1)
				{
                    throw new ApplicationException("Configuration URL is missing");
				}
	
				// Proxy settings are optional; their return codes are ignored and a missing value
				// stays empty.
				iReturn = CTools.ReadConfigData("SERVER","PROXY_URL",ref sProxyURL,confPath,ref sErr);
				iReturn = CTools.ReadConfigData("SERVER","PROXY_USER_NAME",ref sProxyUserName,confPath,ref sErr);
				iReturn = CTools.ReadConfigData("SERVER","PROXY_PASSWORD",ref sProxyPassword,confPath,ref sErr);
                iReturn = Cryptography.Decrypt_String(sServerURL, ref sServerURLTemp, ref sErr);
                iReturn = Cryptography.Decrypt_String(sProxyURL, ref sProxyURLTemp, ref sErr);
                iReturn = Cryptography.Decrypt_String(sProxyUserName, ref sProxyUserNameTemp, ref sErr);
                iReturn = Cryptography.Decrypt_String(sProxyPassword, ref sProxyPasswordTemp, ref sErr);

				// Strips NUL characters from the decrypted text before the values are assigned.
				sServerURLTemp=sServerURLTemp.Replace("\0","");
				sProxyURLTemp=sProxyURLTemp.Replace("\0","");
				sProxyUserNameTemp=sProxyUserNameTemp.Replace("\0","");
				sProxyPasswordTemp=sProxyPasswordTemp.Replace("\0","");
				roTools.ServerURL =sServerURLTemp;
				// Initilise runs with the decrypted server URL already set. The empty-URL check
				// comes after it, and then all four connection values are assigned again.
				roTools.Initilise();
				if(sServerURLTemp.Trim().Equals(""))
				{
					throw new ApplicationException("Invalid target server specified in configuration file.  Please contact your administor");
				}
                roTools.ServerURL = sServerURLTemp;
                roTools.ProxyURL = sProxyURLTemp;
                roTools.ProxyUserName = sProxyUserNameTemp;
                roTools.ProxyPassword = sProxyPasswordTemp;
                try
                {
                    int iLocalServerID = -1;
                    string sTemp = "-1";
                    // A missing LOCAL_SERVER gives -1. Non-numeric text makes Convert.ToInt32
                    // throw, and the inner catch then leaves LocalServerID as it was.
                    if (CTools.ReadConfigData("OPTIONS", "LOCAL_SERVER", ref sTemp, confPath, ref sErr) == 1) iLocalServerID = Convert.ToInt32(sTemp);
                    roTools.LocalServerID = iLocalServerID;
                }
                catch (Exception) { }
            }
			catch(Exception)
			{
			}				
			
		}
		#endregion OpenConfig

		#region CallLights
		/// <summary>
		/// Empty handler that exists only to satisfy the Tools.CallLights subscription made in
		/// OpenConfig.
		/// </summary>
		private void CallLights(object Sender,Tools.ToolsArgs e)
		{
		}
		#endregion CallLights	

		#region LinkCorrespondenceToProject
		/// <summary>
		/// Attaches one correspondence to a project through the gateway's UpdateProject call. An
		/// INPUT_MAIN row holds the order id, and an ATTACH_CORRESPONDENCE row holds the
		/// correspondence id and caption when the schema has that table. Returns -1 when the schema
		/// call or UpdateProject does not return 1 or the schema has no tables, and otherwise 1 at
		/// the end.
		/// </summary>
		private int LinkCorrespondenceToProject(int iOrderID,int iCorrespondenceId,string sGroupCaption,ref string rsErr)
		{
			Nucleus_GateWay oNucleus_GateWay = new Nucleus_GateWay();
			int[] iRetVal;
			DataSet ds = new DataSet();
			DataRow oDrNewPr;
			int iReturn = -1;
            try
            {
            
			int[] iAttachment ={23};

                // The schema is requested with a one-element array holding 23, exactly as written.
                iReturn = oNucleus_GateWay.GetSchemaUpdateProject(ref ds, iAttachment, ref rsErr);
                if (iReturn != 1) return -1;
			
			if(ds == null || ds.Tables.Count==0)
			{
				rsErr = "Failed to get schema for linking correspondence";
					return -1;
			}
			
			oDrNewPr=ds.Tables["INPUT_MAIN"].NewRow();
			oDrNewPr["PROCESS_ID"]=1;
			oDrNewPr["ORDER_ID"]=iOrderID;
            ds.Tables["INPUT_MAIN"].Rows.Add(oDrNewPr);
            ds.AcceptChanges();
			// The ATTACH_CORRESPONDENCE row is added only when the schema contains that table;
			// without it the update carries only the order id.
			if(ds.Tables.Contains("ATTACH_CORRESPONDENCE"))
			{
				oDrNewPr = null;
				oDrNewPr=ds.Tables["ATTACH_CORRESPONDENCE"].NewRow();
				oDrNewPr["PROCESS_ID"]=1;
				oDrNewPr["CORR_ID"]=iCorrespondenceId;
				oDrNewPr["GROUP_CAPTION"]= sGroupCaption;
				ds.Tables["ATTACH_CORRESPONDENCE"].Rows.Add(oDrNewPr);
				ds.AcceptChanges();
			}

                iReturn = oNucleus_GateWay.UpdateProject(ref ds, ref rsErr);
                if (iReturn != 1) return -1;
            }

            catch (Exception ex)
            {
                rsErr = ex.Message;
            }
            finally
            {
                oNucleus_GateWay = null;
                ds = null;
                iRetVal = null;
                oDrNewPr = null;
            }
			return 1;
		}
		#endregion LinkCorrespondenceToProject

		#region FetchPop3Mails
		/// <summary>
        /// Fetches the mails from the given POP3 mail server into the mail data set.
		/// </summary> 
        public int FetchPop3Mails(ref DataSet oDsPop3Mails, string sIncoming, string sMailPassword, string sPOP3Server, int iPOP3Port, int iGenokey, int iObjectType, int iProjectID, int iDeleteMails, ref string sLog,  ref string rsErr)
        {
            string sInComing = string.Empty;
            string sPassword = string.Empty;
            string sURL = string.Empty;
            string sUserName = string.Empty;
            string sGenoKey = string.Empty;
            int j = 0;
            string[] sSQL = new string[6];

            try
            {
                // Builds the mail dataset's tables before the fetcher fills them.
                CreateMailDataSet(ref oDsPop3Mails, ref rsErr);
                Pop3.FetchMail oMailFetch = new Pop3.FetchMail();

                oMailFetch.SUserName=sIncoming;
                oMailFetch.SPassword = sMailPassword; 
                oMailFetch.SServerName = sPOP3Server;
                oMailFetch.IPortNo = iPOP3Port;
                // Downloaded files go to a folder below the application's startup path.
                oMailFetch.SDownloadPath = Application.StartupPath + "\\WRENCH TEMP\\"; //Path where upfile files can be downloaded
                // Success means only that no exception escaped. The fetcher's own messages come
                // back through sLog and rsErr.
                oMailFetch.FetchPop3MailNucleus(ref oDsPop3Mails, iGenokey, iObjectType, iProjectID, iDeleteMails,ref sLog, ref rsErr);

                return 1;

            }
            catch (Exception ex)
            {
                // Any exception returns -1 with a fixed hint about mail settings placed before the
                // exception text.
                rsErr = "Fetch Mail operation failed. Kindly check your Incoming Mail Server settings and E-mail Account settings." + ex.Message;
                return -1;
            }
            finally
            {

            }

        }
		#endregion FetchPop3Mails
    }
}
