// Stand-in of the application server's Document service (Document.asmx): only the web methods the scheduler calls.
// AddDocument writes the DOC_INFO row (and the DOC_CORRESPONDENCE row of a correspondence) that the scheduler reads
// back, and returns IDOC_ID, FILE_ID and CORR_ID in INPUT_MAIN; the other operations answer success.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace NucleusServer
{
    /// <summary>
    /// The methods with a try block share one pattern. The result starts at -1 and becomes 1 only
    /// when the body finishes. An exception becomes rsError through CallLog.Error, and the finally
    /// block appends one call-log line either way. The GetSchema methods build empty DataSets
    /// through CallLog.AddTable for the caller to fill and pass back. AddDocument gives each new
    /// IDOC_ID and CORR_ID the largest existing key plus one, and each FILE_ID one above the
    /// largest in both FILE_INDEX and DOC_INFO. It matches correspondence rows to a main row by
    /// PROCESS_ID and writes the ids into INPUT_MAIN, so the ref DataSet carries them back; with
    /// two correspondence rows under one PROCESS_ID, CORR_ID keeps the second. AddAssoDocument,
    /// Release, ManageFile, ManageWrenchDriveDocument and ProcessReplicationRequest only log their
    /// inputs and return 1. GetWrenchdrivePath builds a path but creates no folder or file.
    /// </summary>
    [WebService(Namespace = CallLog.NS)]
    [WebServiceBinding(Name = "DocumentSoap", Namespace = CallLog.NS)]
    public class Document : WebService
    {
        // iOperation: 0 add document, 2 release (Shared.NucleusEnumerators.Document.Operations).
        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GetSchema_Document", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetSchema_Document(ref string sToken, int iOperation, ref DataSet roDsSchema, ref string[] rsError)
        {
            int iRetVal = -1;
            try
            {
                roDsSchema = new DataSet();
                if (iOperation == 2)
                    CallLog.AddTable(roDsSchema, "INPUT_MAIN", "PROCESS_ID:int,IDOC_ID:int");
                else if (iOperation == 0)
                {
                    CallLog.AddTable(roDsSchema, "INPUT_MAIN", "PROCESS_ID:int,DOC_TYPE:int,GENO_KEY:int,DOC_NO,DOC_DESCRIPTION,IS_RELEASED:int,SHEET_NO:int,NO_OF_SHEETS:int," +
                                                               "ORDER_ID:int,REV_SERIES_ID:int,REV_NO_INDEX:int,FILE_COMPOSITION:int,DOC_WF_TEAM_ID:int,IDOC_ID:int,FILE_ID:int,CORR_ID:int");
                    CallLog.AddTable(roDsSchema, "INPUT_DOC_CORRESPONDENCE", "PROCESS_ID:int,MAIL_FROM,MAIL_TO,MAIL_CC,REPLY_REQUIRED:int,MAIL_RECEIPT_DATE,AGEING_DAYS_PRIORITY:int," +
                                                                             "MAIL_SUBJECT,MAIL_DIRECTION:int,LETTER_DATE,CORR_RECEIPT_DATE,UNIQUE_MAIL_ID,CORR_SOURCE:int,IS_CONFIDENTIAL:int");
                    CallLog.AddTable(roDsSchema, "CORRESPONDENCE_RECIPIENTS", "PROCESS_ID:int,RECIPIENTS_TYPE:int,RECIPIENTS,READ_STATUS:int");
                    CallLog.AddTable(roDsSchema, "CORRESPONDENCE_EXT_RECIPIENTS", "PROCESS_ID:int,RECIPIENTS_TYPE:int,RECIPIENTS");
                }
                else
                    throw new Exception("Operation " + iOperation.ToString() + " is not served by the stand-in.");
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("Document", "GetSchema_Document", iRetVal, rsError, "iOperation=" + iOperation.ToString(), ""); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GetSchemaAddAssoDocument", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetSchemaAddAssoDocument(ref string sToken, ref DataSet roDsSchema, ref string[] rsError)
        {
            int iRetVal = -1;
            try
            {
                roDsSchema = new DataSet();
                CallLog.AddTable(roDsSchema, "INPUT_MAIN", "PROCESS_ID:int,MAIN_DOC_ID:int,MAIN_DOC_REV_NO:int");
                CallLog.AddTable(roDsSchema, "INPUT_DOC_ATTACHMENTS", "PROCESS_ID:int,ASSO_TYPE:int,SOURCE_LOCATION,DESCRIPTION,FILE_NAME,TEMP_FILE_URL");
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("Document", "GetSchemaAddAssoDocument", iRetVal, rsError, "", ""); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "AddAssoDocument", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int AddAssoDocument(ref string sToken, ref DataSet roDsInput, ref string[] rsError)
        {
            CallLog.Write("Document", "AddAssoDocument", 1, rsError, CallLog.Describe(roDsInput), "");
            return 1;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "Release", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Release(ref string sToken, ref DataSet roDsInput, ref string[] rsError)
        {
            CallLog.Write("Document", "Release", 1, rsError, CallLog.Describe(roDsInput), "");
            return 1;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "AddDocument", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int AddDocument(ref string sToken, ref DataSet roDsInput, bool bStartWorkflow, bool bSendExternalMail, ref string[] rsError)
        {
            int iRetVal = -1;
            string sInputs = "bStartWorkflow=" + bStartWorkflow.ToString() + "; bSendExternalMail=" + bSendExternalMail.ToString() + "; " + CallLog.Describe(roDsInput);
            string sResult = string.Empty;
            try
            {
                DataTable dtMain = roDsInput.Tables["INPUT_MAIN"];
                foreach (string sColumn in new string[] { "IDOC_ID", "FILE_ID", "CORR_ID" })
                    if (!dtMain.Columns.Contains(sColumn)) dtMain.Columns.Add(sColumn, typeof(int));
                foreach (DataRow drMain in dtMain.Rows)
                {
                    int iIdocId = CallLog.NextId("DOC_INFO", "IDOC_ID");
                    int iFileId = Convert.ToInt32(CallLog.Scalar("SELECT GREATEST((SELECT COALESCE(MAX(FILE_ID), 0) FROM FILE_INDEX), (SELECT COALESCE(MAX(FILE_ID), 0) FROM DOC_INFO)) + 1"));
                    CallLog.Execute("INSERT INTO DOC_INFO (IDOC_ID, DOC_NO, DOC_DESCRIPTION, ORDER_ID, GENO_KEY, FILE_ID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                                    iIdocId, drMain["DOC_NO"], drMain["DOC_DESCRIPTION"], drMain["ORDER_ID"], drMain["GENO_KEY"], iFileId);
                    drMain["IDOC_ID"] = iIdocId;
                    drMain["FILE_ID"] = iFileId;
                    sResult += (sResult.Length > 0 ? "; " : "") + "IDOC_ID=" + iIdocId.ToString() + ", FILE_ID=" + iFileId.ToString();
                    if (!roDsInput.Tables.Contains("INPUT_DOC_CORRESPONDENCE")) continue;
                    foreach (DataRow drCorr in roDsInput.Tables["INPUT_DOC_CORRESPONDENCE"].Select("PROCESS_ID = " + drMain["PROCESS_ID"].ToString()))
                    {
                        int iCorrId = CallLog.NextId("DOC_CORRESPONDENCE", "CORR_ID");
                        DateTime dtReceipt;
                        object oReceipt = null;
                        if (DateTime.TryParse(drCorr["MAIL_RECEIPT_DATE"].ToString(), CultureInfo.CreateSpecificCulture("en-US"), DateTimeStyles.None, out dtReceipt))
                            oReceipt = dtReceipt;
                        CallLog.Execute("INSERT INTO DOC_CORRESPONDENCE (CORR_ID, IDOC_ID, MAIL_FROM, MAIL_SUBJECT, MAIL_RECEIPT_DATE, REPLY_REQUIRED) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                                        iCorrId, iIdocId, drCorr["MAIL_FROM"], drCorr["MAIL_SUBJECT"], oReceipt, drCorr["REPLY_REQUIRED"]);
                        drMain["CORR_ID"] = iCorrId;
                        sResult += ", CORR_ID=" + iCorrId.ToString();
                    }
                }
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("Document", "AddDocument", iRetVal, rsError, sInputs, sResult); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "ManageFile", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ManageFile(ref string sToken, ref int riFileID, string sFileName, string sFileURL, string sSourceLocation, int iDocumentType, int iEncrypted, string sComments, int iOperationType, string sSourcePath, ref string[] rsError)
        {
            CallLog.Write("Document", "ManageFile", 1, rsError, "riFileID=" + riFileID.ToString() + "; sFileName=" + sFileName + "; sFileURL=" + sFileURL + "; sSourceLocation=" + sSourceLocation +
                          "; iDocumentType=" + iDocumentType.ToString() + "; iEncrypted=" + iEncrypted.ToString() + "; sComments=" + sComments + "; iOperationType=" + iOperationType.ToString() +
                          "; sSourcePath=" + sSourcePath, "");
            return 1;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "ManageWrenchDriveDocument", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ManageWrenchDriveDocument(ref string sToken, int iFileID, ref string[] rsError)
        {
            CallLog.Write("Document", "ManageWrenchDriveDocument", 1, rsError, "iFileID=" + iFileID.ToString(), "");
            return 1;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GetSchemaProcessReplicationRequest", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetSchemaProcessReplicationRequest(ref string sToken, ref DataSet roDsSchema, ref string[] rsError)
        {
            int iRetVal = -1;
            try
            {
                roDsSchema = new DataSet();
                CallLog.AddTable(roDsSchema, "INPUT_MAIN", "FILE_ID:int,PROCESS_ID:int,SERVER_ID:int");
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("Document", "GetSchemaProcessReplicationRequest", iRetVal, rsError, "", ""); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "ProcessReplicationRequest", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ProcessReplicationRequest(ref string sToken, ref DataSet roDsInput, ref string[] rsError)
        {
            CallLog.Write("Document", "ProcessReplicationRequest", 1, rsError, CallLog.Describe(roDsInput), "");
            return 1;
        }

        // The file's path on the Wrench drive: RUN/server/wrenchdrive/<file id>.
        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GetWrenchdrivePath", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetWrenchdrivePath(ref string sToken, int iFileID, ref string rsSharedPath, ref string[] rsError)
        {
            rsSharedPath = Path.Combine(CallLog.RunDir, "server/wrenchdrive/" + iFileID.ToString());
            CallLog.Write("Document", "GetWrenchdrivePath", 1, rsError, "iFileID=" + iFileID.ToString(), "rsSharedPath=" + rsSharedPath);
            return 1;
        }
    }
}
