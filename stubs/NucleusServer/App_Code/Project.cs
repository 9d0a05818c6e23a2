// Stand-in of the application server's Project service (Project.asmx): only the web methods the scheduler calls;
// updating a project (linking a correspondence) answers success.
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace NucleusServer
{
    [WebService(Namespace = CallLog.NS)]
    [WebServiceBinding(Name = "ProjectSoap", Namespace = CallLog.NS)]
    public class Project : WebService
    {
        // iUpdTypes: 23 attach correspondence.
        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GetSchemaUpdateProject", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetSchemaUpdateProject(ref string sToken, ref DataSet roDsSchema, int[] iUpdTypes, ref string[] rsError)
        {
            int iRetVal = -1;
            string sTypes = iUpdTypes == null ? string.Empty : string.Join(",", Array.ConvertAll(iUpdTypes, delegate (int iType) { return iType.ToString(); }));
            try
            {
                roDsSchema = new DataSet();
                CallLog.AddTable(roDsSchema, "INPUT_MAIN", "PROCESS_ID:int,ORDER_ID:int");
                if (Array.IndexOf(iUpdTypes, 23) >= 0)
                    CallLog.AddTable(roDsSchema, "ATTACH_CORRESPONDENCE", "PROCESS_ID:int,CORR_ID:int,GROUP_CAPTION");
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("Project", "GetSchemaUpdateProject", iRetVal, rsError, "iUpdTypes=" + sTypes, ""); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "UpdateProject", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int UpdateProject(ref string sToken, ref DataSet roDsInput, ref string[] rsError)
        {
            CallLog.Write("Project", "UpdateProject", 1, rsError, CallLog.Describe(roDsInput), "");
            return 1;
        }
    }
}
