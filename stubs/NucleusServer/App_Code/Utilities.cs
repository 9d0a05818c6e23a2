// Stand-in of the application server's Utilities service (Utilities.asmx): only the web methods the scheduler calls,
// each under the namespace and element names its proxy sends. MessageInterpreter returns the text unchanged;
// applying directory security answers success.
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace NucleusServer
{
    [WebService(Namespace = CallLog.NS)]
    [WebServiceBinding(Name = "UtilitiesSoap", Namespace = CallLog.NS)]
    public class Utilities : WebService
    {
        [WebMethod]
        [SoapDocumentMethod(CallLog.NS_SCHEDULER + "To interpret the Messages for single Operation", RequestElementName = "To interpret the Messages for single Operation",
                            RequestNamespace = CallLog.NS_SCHEDULER, ResponseElementName = "To interpret the Messages for single OperationResponse",
                            ResponseNamespace = CallLog.NS_SCHEDULER, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("To interpret the Messages for single OperationResult")]
        public int MessageInterpreter(ref string sToken, ref string[] sMsg, int iObjectType, int iObjectId, ref string[] rsError, int iServerId, int iRoutingId, int iRoutingSubId)
        {
            CallLog.Write("Utilities", "MessageInterpreter", 1, rsError, "sMsg=" + CallLog.Join(sMsg) + "; iObjectType=" + iObjectType.ToString() + "; iObjectId=" + iObjectId.ToString() +
                          "; iServerId=" + iServerId.ToString() + "; iRoutingId=" + iRoutingId.ToString() + "; iRoutingSubId=" + iRoutingSubId.ToString(), "");
            return 1;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GetSchemaApplyWindowsSecurityToDirectory", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetSchemaApplyWindowsSecurityToDirectory(ref string sToken, ref DataSet roDsSchema, ref string[] rsError)
        {
            int iRetVal = -1;
            try
            {
                roDsSchema = new DataSet();
                // Keyed on PROCESS_ID: the scheduler merges each process's result back into its rows.
                DataTable dtDirectory = CallLog.AddTable(roDsSchema, "INPUT_DIRECTORY", "PROCESS_ID:int,DIRECTORY_PATH");
                dtDirectory.PrimaryKey = new DataColumn[] { dtDirectory.Columns["PROCESS_ID"] };
                CallLog.AddTable(roDsSchema, "INPUT_USER_SECURITY", "PROCESS_ID:int,WINDOWS_USER_NAME,WINDOWS_RIGHT:int,ACCESS_TYPE:int");
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("Utilities", "GetSchemaApplyWindowsSecurityToDirectory", iRetVal, rsError, "", ""); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS_SCHEDULER + "ApplyWindowsSecurityToDirectory", RequestNamespace = CallLog.NS_SCHEDULER, ResponseNamespace = CallLog.NS_SCHEDULER, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ApplyWindowsSecurityToDirectory(ref string sToken, ref DataSet roDsInput, ref string[] rsError)
        {
            CallLog.Write("Utilities", "ApplyWindowsSecurityToDirectory", 1, rsError, CallLog.Describe(roDsInput), "");
            return 1;
        }
    }
}
