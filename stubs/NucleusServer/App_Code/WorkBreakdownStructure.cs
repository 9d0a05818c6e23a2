// Stand-in of the application server's WorkBreakdownStructure service (WorkBreakdownStructure.asmx): only the web
// methods the scheduler calls; scheduling tasks sets each task's WBS_DETAILS.STATUS from 0 (open) to 1 (scheduled), which
// the scheduler's next auto-initiation reads back.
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
            int iRetVal = -1;
            string sInputs = "bStartWorkflow=" + bStartWorkflow.ToString() + "; " + CallLog.Describe(roDsInput);
            try
            {
                foreach (DataRow drTask in roDsInput.Tables["INPUT_MAIN"].Rows)
                    CallLog.Execute("UPDATE WBS_DETAILS SET STATUS = 1 WHERE TASK_ID = @p0 AND STATUS = 0", drTask["TASK_ID"]);
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("WorkBreakdownStructure", "TaskScheduleAndStartWorkflow", iRetVal, rsError, sInputs, ""); }
            return iRetVal;
        }
    }
}
