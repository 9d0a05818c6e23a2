// Stand-in of the publishing/satellite server's WrenchServer service (WrenchServer.asmx): only the web method the
// scheduler's jobs call (the satellite file methods need the licence file, which is not there).
// InvokePublisingServer answers success.
using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace NucleusServer
{
    [WebService(Namespace = CallLog.NS)]
    [WebServiceBinding(Name = "WrenchServerSoap", Namespace = CallLog.NS)]
    public class WrenchServer : WebService
    {
        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "InvokePublisingServer", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int InvokePublisingServer(int iObjectID, string sMethodName, string[] sParams, string sServerURL, ref string rsRetVal)
        {
            rsRetVal = "1";
            CallLog.Write("WrenchServer", "InvokePublisingServer", 1, null, "iObjectID=" + iObjectID.ToString() + "; sMethodName=" + sMethodName + "; sParams=" + CallLog.Join(sParams) +
                          "; sServerURL=" + sServerURL, "rsRetVal=" + rsRetVal);
            return 1;
        }
    }
}
