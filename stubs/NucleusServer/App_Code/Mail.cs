// Stand-in of the application server's Mail service (Mail.asmx): only the web methods the scheduler calls.
// MailOperations 0 (send internal mail) records each mail in MAIL_BOX / MAIL_RECIPIENTS with its external copy pending,
// MailOperations 1 (send external mails) sends the pending ones to the call log and clears EXT_MAIL_PENDING.
// FetchMail returns, one per call, the next message (in file-name order after the given MAIL_SERVER_UID) of the
// mailbox folder RUN/mailbox/<mail account>/*.eml, the account being ORDER_MASTER.MAIL_ID (object type 5, project)
// or DP_LEVEL_DOC.IN_MAIL_ID (other object types, genealogy); the UID is the file name without ".eml".
// DeleteMailFromMailServer removes the given UIDs from that folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace NucleusServer
{
    [WebService(Namespace = CallLog.NS)]
    [WebServiceBinding(Name = "MailSoap", Namespace = CallLog.NS)]
    public class Mail : WebService
    {
        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GetSchema", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetSchema(ref string sToken, ref int riMailOperations, ref DataSet roDsMail, ref string[] rsError)
        {
            int iRetVal = -1;
            try
            {
                roDsMail = new DataSet();
                if (riMailOperations == 1)
                    CallLog.AddTable(roDsMail, "INPUT_MAIN", "PROCESS_ID:int,MAIL_ID:int,EXT_MAIL_TYPE:int,SEND_RECEIVE:int");
                else
                {
                    CallLog.AddTable(roDsMail, "INPUT_MAIN", "PROCESS_ID:int,SUBJECT,MESSAGE,OBJECT_ID:int,OBJECT_TYPE:int,PRIORITY:int,OPERATION_ID:int");
                    CallLog.AddTable(roDsMail, "INPUT_MAIL_RECIPIENTS_INTERNAL", "PROCESS_ID:int,LOGIN_NAME,MAIL_MODE:int");
                    CallLog.AddTable(roDsMail, "INPUT_MAIL_RECIPIENTS_EXTERNAL", "PROCESS_ID:int,EXTERNAL_MAIL_ID,MAIL_MODE:int");
                    CallLog.AddTable(roDsMail, "INPUT_MAIL_ATTACHMENT", "PROCESS_ID:int,IDOC_ID:int,REV_NO:int,DOC_ASSODOC:int");
                }
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("Mail", "GetSchema", iRetVal, rsError, "riMailOperations=" + riMailOperations.ToString(), ""); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "MailOperations", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int MailOperations(ref string sToken, ref int riMailOperation, ref DataSet roDsMail, ref string[] rsError)
        {
            int iRetVal = -1;
            string sInputs = "riMailOperation=" + riMailOperation.ToString() + "; " + CallLog.Describe(roDsMail);
            StringBuilder sbMail = new StringBuilder();
            try
            {
                if (riMailOperation == 0)
                {
                    // One mail per INPUT_MAIN row, to the recipients of its PROCESS_ID (MAIL_MODE 0 to, 1 cc).
                    foreach (DataRow drMain in roDsMail.Tables["INPUT_MAIN"].Rows)
                    {
                        string sProcess = drMain["PROCESS_ID"].ToString();
                        int iMailId = CallLog.NextId("MAIL_BOX", "MAIL_ID");
                        List<string> lsTo = new List<string>();
                        List<string> lsCc = new List<string>();
                        CallLog.Execute("INSERT INTO MAIL_BOX (MAIL_ID, MAIL_FROM, DATE_SENT, OPERATION_ID) VALUES (@p0, @p1, @p2, @p3)",
                                        iMailId, "ADMIN", DateTime.Now, drMain["OPERATION_ID"]);
                        foreach (DataRow drTo in roDsMail.Tables["INPUT_MAIL_RECIPIENTS_INTERNAL"].Select("PROCESS_ID = " + sProcess))
                        {
                            CallLog.Execute("INSERT INTO MAIL_RECIPIENTS (MAIL_ID, MAIL_TO, FOLDER_ID, MAIL_STATUS, EXT_MAIL_PENDING) VALUES (@p0, @p1, 1, 0, 2)",
                                            iMailId, drTo["LOGIN_NAME"].ToString());
                            (drTo["MAIL_MODE"].ToString() == "1" ? lsCc : lsTo).Add(drTo["LOGIN_NAME"].ToString());
                        }
                        foreach (DataRow drTo in roDsMail.Tables["INPUT_MAIL_RECIPIENTS_EXTERNAL"].Select("PROCESS_ID = " + sProcess))
                            (drTo["MAIL_MODE"].ToString() == "1" ? lsCc : lsTo).Add(drTo["EXTERNAL_MAIL_ID"].ToString());
                        if (sbMail.Length > 0) sbMail.Append(" | ");
                        sbMail.Append("MAIL_ID=" + iMailId.ToString() + " subject=\"" + drMain["SUBJECT"].ToString() + "\" to=" + string.Join(",", lsTo.ToArray()) +
                                      " cc=" + string.Join(",", lsCc.ToArray()));
                    }
                }
                else if (riMailOperation == 1)
                {
                    // Sends every external copy still pending.
                    DataTable dtPending = CallLog.Query("SELECT R.MAIL_ID, R.MAIL_TO, B.OPERATION_ID FROM MAIL_RECIPIENTS R INNER JOIN MAIL_BOX B ON B.MAIL_ID = R.MAIL_ID " +
                                                        "WHERE R.EXT_MAIL_PENDING <> 0 ORDER BY R.MAIL_ID, R.MAIL_TO");
                    foreach (DataRow drSent in dtPending.Rows)
                    {
                        if (sbMail.Length > 0) sbMail.Append(" | ");
                        sbMail.Append("external MAIL_ID=" + drSent[0].ToString() + " OPERATION_ID=" + drSent[2].ToString() + " to=" + drSent[1].ToString());
                    }
                    CallLog.Execute("UPDATE MAIL_RECIPIENTS SET EXT_MAIL_PENDING = 0 WHERE EXT_MAIL_PENDING <> 0");
                }
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("Mail", "MailOperations", iRetVal, rsError, sInputs, sbMail.ToString()); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GetSchemaFetchMail", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetSchemaFetchMail(ref string sToken, ref DataSet roDsMail, ref string[] rsError)
        {
            int iRetVal = -1;
            try
            {
                roDsMail = new DataSet();
                CallLog.AddTable(roDsMail, "INPUT_MAIN", "PROCESS_ID:int,OBJECT_ID:int,OBJECT_TYPE:int,MAIL_FROM_DATE:date,MAIL_TO_DATE:date,MAIL_SERVER_UID");
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("Mail", "GetSchemaFetchMail", iRetVal, rsError, "", ""); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GetSchemaDeleteMailFromMailServer", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetSchemaDeleteMailFromMailServer(ref string sToken, ref DataSet roDsMail, ref string[] rsError)
        {
            int iRetVal = -1;
            try
            {
                roDsMail = new DataSet();
                CallLog.AddTable(roDsMail, "INPUT_MAIN", "PROCESS_ID:int,OBJECT_TYPE:int,OBJECT_ID:int");
                CallLog.AddTable(roDsMail, "INPUT_MAIL_DETAILS", "PROCESS_ID:int,MAIL_SERVER_UID");
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("Mail", "GetSchemaDeleteMailFromMailServer", iRetVal, rsError, "", ""); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "FetchMail", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int FetchMail(ref string sToken, ref DataSet roDsInput, ref DataSet roDsMailDetails, ref string[] rsError)
        {
            int iRetVal = -1;
            string sInputs = CallLog.Describe(roDsInput);
            string sMail = string.Empty;
            try
            {
                DataRow drInput = roDsInput.Tables["INPUT_MAIN"].Rows[0];
                string sBox = GetMailbox(drInput["OBJECT_TYPE"].ToString(), drInput["OBJECT_ID"].ToString());
                string sLastUID = drInput["MAIL_SERVER_UID"].ToString();
                roDsMailDetails = new DataSet();
                DataTable dtMail = CallLog.AddTable(roDsMailDetails, "MAIL_DETAILS", "MAIL_ID:int,MAIL_SERVER_UID,RECEIVED_TIME:date,SENDER_NAME,SENT_ON:date,SUBJECT,TO,CC,BODY,MAIL_FILE_PATH");
                DataTable dtRecipients = CallLog.AddTable(roDsMailDetails, "RECIPIENTS", "MAIL_ID:int,ADDRESS,NAME");
                DataTable dtAttachments = CallLog.AddTable(roDsMailDetails, "ATTACHMENTS", "MAIL_ID:int,ATTACHMENT_ID:int,DISPLAY_NAME,FILE_NAME,ATTACHMENT_FILE_PATH");

                string[] asFiles = Directory.Exists(sBox) ? Directory.GetFiles(sBox, "*.eml") : new string[0];
                Array.Sort(asFiles, StringComparer.Ordinal);
                for (int i = 0; i < asFiles.Length; i++)
                {
                    string sUID = Path.GetFileNameWithoutExtension(asFiles[i]);
                    if (string.CompareOrdinal(sUID, sLastUID) <= 0) continue;

                    int iMailId = i + 1;
                    MailPart oMail = new MailPart(File.ReadAllText(asFiles[i], Encoding.GetEncoding("ISO-8859-1")));
                    List<MailPart> loParts = new List<MailPart>();
                    oMail.Leaves(loParts);
                    string sBody = string.Empty;
                    string sFolder = Path.Combine(CallLog.RunDir, "server/fetched/" + sUID);
                    Directory.CreateDirectory(sFolder);
                    foreach (MailPart oPart in loParts)
                    {
                        if (oPart.FileName.Length > 0)
                        {
                            // Named "<MAIL_ID>_<ATTACHMENT_ID>_<name>", the form the scheduler strips back to the name.
                            string sFileName = iMailId.ToString() + "_" + (dtAttachments.Rows.Count + 1).ToString() + "_" + Path.GetFileName(oPart.FileName);
                            string sPath = Path.Combine(sFolder, sFileName);
                            File.WriteAllBytes(sPath, oPart.Content);
                            dtAttachments.Rows.Add(iMailId, dtAttachments.Rows.Count + 1, oPart.FileName, sFileName, sPath);
                        }
                        else if (sBody.Length == 0 && oPart.Type.StartsWith("text/"))
                            sBody = oPart.Text;
                    }
                    string sMailFile = Path.Combine(sFolder, "message.html");
                    File.WriteAllText(sMailFile, sBody);
                    DateTime dtSent = oMail.Date(File.GetLastWriteTime(asFiles[i]));
                    dtMail.Rows.Add(iMailId, sUID, dtSent, oMail.Header("From"), dtSent, oMail.Header("Subject"), oMail.Header("To"), oMail.Header("Cc"), sBody, sMailFile);
                    foreach (string sAddress in (oMail.Header("To") + "," + oMail.Header("Cc")).Split(','))
                    {
                        Match oMatch = Regex.Match(sAddress, "<([^>]*)>");
                        if (sAddress.Trim().Length > 0)
                            dtRecipients.Rows.Add(iMailId, oMatch.Success ? oMatch.Groups[1].Value : sAddress.Trim(), sAddress.Trim());
                    }
                    sMail = "uid=" + sUID + " subject=\"" + oMail.Header("Subject") + "\" from=" + oMail.Header("From") + " to=" + oMail.Header("To") +
                            " cc=" + oMail.Header("Cc") + " attachments=" + dtAttachments.Rows.Count.ToString();
                    break;
                }
                if (sMail.Length == 0) sMail = "no new mail in " + sBox;
                roDsMailDetails.AcceptChanges();
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("Mail", "FetchMail", iRetVal, rsError, sInputs, sMail); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "DeleteMailFromMailServer", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DeleteMailFromMailServer(ref string sToken, ref DataSet roDsInput, ref string[] rsError)
        {
            int iRetVal = -1;
            string sInputs = CallLog.Describe(roDsInput);
            try
            {
                foreach (DataRow drMain in roDsInput.Tables["INPUT_MAIN"].Rows)
                {
                    string sBox = GetMailbox(drMain["OBJECT_TYPE"].ToString(), drMain["OBJECT_ID"].ToString());
                    foreach (DataRow drMail in roDsInput.Tables["INPUT_MAIL_DETAILS"].Select("PROCESS_ID = " + drMain["PROCESS_ID"].ToString()))
                        File.Delete(Path.Combine(sBox, drMail["MAIL_SERVER_UID"].ToString() + ".eml"));
                }
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("Mail", "DeleteMailFromMailServer", iRetVal, rsError, sInputs, ""); }
            return iRetVal;
        }

        // RUN/mailbox/<mail account of the project (object type 5) or of the genealogy>.
        private static string GetMailbox(string sObjectType, string sObjectId)
        {
            object oAccount;
            if (sObjectType == "5")
                oAccount = CallLog.Scalar("SELECT MAIL_ID FROM ORDER_MASTER WHERE ORDER_ID = @p0", int.Parse(sObjectId));
            else
                oAccount = CallLog.Scalar("SELECT IN_MAIL_ID FROM DP_LEVEL_DOC WHERE GENO_KEY = @p0", int.Parse(sObjectId));
            if (oAccount == null || oAccount == DBNull.Value || oAccount.ToString().Trim().Length == 0)
                throw new Exception("No mail account for object type " + sObjectType + ", object " + sObjectId);
            return Path.Combine(CallLog.RunDir, "mailbox/" + oAccount.ToString().Trim());
        }

        // One part of a message (.eml): headers, then a body or sub-parts.
        private class MailPart
        {
            private Dictionary<string, string> dcHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            private List<MailPart> loParts = new List<MailPart>();
            public string Type = "text/plain";
            public string FileName = string.Empty;
            public string Text = string.Empty;
            public byte[] Content = new byte[0];

            public MailPart(string sRaw)
            {
                sRaw = sRaw.Replace("\r\n", "\n");
                int iEnd = sRaw.IndexOf("\n\n");
                string sHead = iEnd < 0 ? sRaw : sRaw.Substring(0, iEnd);
                string sBody = iEnd < 0 ? string.Empty : sRaw.Substring(iEnd + 2);
                string sName = null;
                foreach (string sLine in sHead.Split('\n'))
                {
                    if ((sLine.StartsWith(" ") || sLine.StartsWith("\t")) && sName != null)
                        dcHeaders[sName] += " " + sLine.Trim();
                    else if (sLine.IndexOf(':') > 0)
                    {
                        sName = sLine.Substring(0, sLine.IndexOf(':')).Trim();
                        if (!dcHeaders.ContainsKey(sName)) dcHeaders[sName] = sLine.Substring(sLine.IndexOf(':') + 1).Trim();
                        else sName = null;
                    }
                }
                string sContentType = Header("Content-Type");
                if (sContentType.Length > 0) Type = sContentType.Split(';')[0].Trim().ToLower();
                FileName = Parameter(Header("Content-Disposition"), "filename");
                if (FileName.Length == 0) FileName = Parameter(sContentType, "name");

                if (Type.StartsWith("multipart/"))
                {
                    string sBoundary = "--" + Parameter(sContentType, "boundary");
                    string[] asParts = ("\n" + sBody).Split(new string[] { "\n" + sBoundary }, StringSplitOptions.None);
                    for (int i = 1; i < asParts.Length; i++)
                    {
                        if (asParts[i].StartsWith("--")) break;
                        loParts.Add(new MailPart(asParts[i].Substring(asParts[i].IndexOf('\n') + 1)));
                    }
                    return;
                }
                string sEncoding = Header("Content-Transfer-Encoding").ToLower();
                if (sEncoding == "base64")
                    Content = Convert.FromBase64String(Regex.Replace(sBody, "\\s", ""));
                else if (sEncoding == "quoted-printable")
                    Content = QuotedPrintable(sBody);
                else
                    Content = Encoding.GetEncoding("ISO-8859-1").GetBytes(sBody);
                Text = Charset(Parameter(sContentType, "charset")).GetString(Content);
            }

            public void Leaves(List<MailPart> loLeaves)
            {
                if (loParts.Count == 0) loLeaves.Add(this);
                foreach (MailPart oPart in loParts) oPart.Leaves(loLeaves);
            }

            // Header value with its encoded words (=?charset?B|Q?text?=) decoded.
            public string Header(string sName)
            {
                string sValue;
                if (!dcHeaders.TryGetValue(sName, out sValue)) return string.Empty;
                sValue = Encoding.UTF8.GetString(Encoding.GetEncoding("ISO-8859-1").GetBytes(sValue));
                return Regex.Replace(sValue, "=\\?([^?]+)\\?([BbQq])\\?([^?]*)\\?=\\s*", delegate (Match oMatch)
                {
                    byte[] abyWord = oMatch.Groups[2].Value.ToUpper() == "B" ? Convert.FromBase64String(oMatch.Groups[3].Value)
                                                                             : QuotedPrintable(oMatch.Groups[3].Value.Replace('_', ' '));
                    return Charset(oMatch.Groups[1].Value).GetString(abyWord);
                });
            }

            public DateTime Date(DateTime dtDefault)
            {
                DateTimeOffset dtoDate;
                string sDate = Regex.Replace(Regex.Replace(Header("Date"), "\\(.*\\)", "").Trim(), "([+-]\\d\\d)(\\d\\d)$", "$1:$2");
                if (DateTimeOffset.TryParse(sDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtoDate))
                    return dtoDate.LocalDateTime;
                return dtDefault;
            }

            private static string Parameter(string sHeader, string sName)
            {
                Match oMatch = Regex.Match(sHeader, ";\\s*" + sName + "\\*?=\\s*(\"([^\"]*)\"|[^;\\s]*)", RegexOptions.IgnoreCase);
                if (!oMatch.Success) return string.Empty;
                return oMatch.Groups[2].Success ? oMatch.Groups[2].Value : oMatch.Groups[1].Value;
            }

            private static Encoding Charset(string sCharset)
            {
                try { return sCharset.Length > 0 ? Encoding.GetEncoding(sCharset) : Encoding.UTF8; }
                catch (ArgumentException) { return Encoding.UTF8; }
            }

            private static byte[] QuotedPrintable(string sText)
            {
                List<byte> lbyBytes = new List<byte>();
                sText = sText.Replace("=\n", "");
                for (int i = 0; i < sText.Length; i++)
                {
                    if (sText[i] == '=' && i + 2 < sText.Length && Uri.IsHexDigit(sText[i + 1]) && Uri.IsHexDigit(sText[i + 2]))
                    {
                        lbyBytes.Add(Convert.ToByte(sText.Substring(i + 1, 2), 16));
                        i += 2;
                    }
                    else
                        lbyBytes.Add((byte)sText[i]);
                }
                return lbyBytes.ToArray();
            }
        }
    }
}
