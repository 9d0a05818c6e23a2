// Stand-in of the application server's WorkBreakdownStructure service (WorkBreakdownStructure.asmx): only the web
// methods the scheduler calls; scheduling tasks answers success.
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace NucleusServer
{
    [WebService(Namespace = CallLog.NS)]
    [WebServiceBinding(Name = "WorkBreakdownStructureSoap", Namespace = CallLog.NS)]
    public class WorkBreakdownStructure : WebService
    {
        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GetSchemaTaskScheduleAndStartWorkflow", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetSchemaTaskScheduleAndStartWorkflow(ref string sToken, ref DataSet roDsSchema, ref string[] rsError)
        {
            int iRetVal = -1;
            try
            {
                roDsSchema = new DataSet();
                CallLog.AddTable(roDsSchema, "INPUT_MAIN", "PROCESS_ID:int,TASK_ID:int");
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("WorkBreakdownStructure", "GetSchemaTaskScheduleAndStartWorkflow", iRetVal, rsError, "", ""); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "TaskScheduleAndStartWorkflow", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int TaskScheduleAndStartWorkflow(ref string sToken, ref bool bStartWorkflow, ref DataSet roDsInput, ref string[] rsError)
        {
            CallLog.Write("WorkBreakdownStructure", "TaskScheduleAndStartWorkflow", 1, rsError, "bStartWorkflow=" + bStartWorkflow.ToString() + "; " + CallLog.Describe(roDsInput), "");
            return 1;
        }
    }
}
