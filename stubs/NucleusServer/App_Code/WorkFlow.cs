// Stand-in of the application server's WorkFlow service (WorkFlow.asmx): only the web methods the scheduler calls.
// WFProcess 16 (alert acknowledgement) writes the routing column values it is given (ALERT_STATUS) to
// WF_RUN_ROUTING_HISTORY, which the scheduler's alert queries read; the other operations answer success.
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace NucleusServer
{
    [WebService(Namespace = CallLog.NS)]
    [WebServiceBinding(Name = "WorkFlowSoap", Namespace = CallLog.NS)]
    public class WorkFlow : WebService
    {
        // iWFOperationType: 16 alert acknowledgement, 20 auto send.
        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GetSchema", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetSchema(ref string sToken, int iWFOperationType, ref DataSet roDsAssign, ref string[] rsError)
        {
            int iRetVal = -1;
            try
            {
                roDsAssign = new DataSet();
                if (iWFOperationType == 16)
                {
                    CallLog.AddTable(roDsAssign, "INPUT_MAIN", "PROCESS_ID:int,RUN_ID:int");
                    CallLog.AddTable(roDsAssign, "INPUT_ROUTING_DETAILS", "PROCESS_ID:int,ROUTING_ID:int,ROUTING_SUB_ID:int,COLUMN_NAME,VALUE");
                }
                else if (iWFOperationType == 20)
                    CallLog.AddTable(roDsAssign, "INPUT_MAIN", "PROCESS_ID:int,RUN_ID:int,ROUTING_ID:int");
                else
                    throw new Exception("Operation " + iWFOperationType.ToString() + " is not served by the stand-in.");
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("WorkFlow", "GetSchema", iRetVal, rsError, "iWFOperationType=" + iWFOperationType.ToString(), ""); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "WFProcess", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WFProcess(ref string sToken, ref int riWFOperation, ref DataSet roDsInput, ref string[] rsError)
        {
            int iRetVal = -1;
            string sInputs = "riWFOperation=" + riWFOperation.ToString() + "; " + CallLog.Describe(roDsInput);
            try
            {
                if (riWFOperation == 16)
                {
                    foreach (DataRow drRouting in roDsInput.Tables["INPUT_ROUTING_DETAILS"].Rows)
                    {
                        if (drRouting["COLUMN_NAME"].ToString() != "ALERT_STATUS") continue;
                        DataRow[] adrMain = roDsInput.Tables["INPUT_MAIN"].Select("PROCESS_ID = " + drRouting["PROCESS_ID"].ToString());
                        CallLog.Execute("UPDATE WF_RUN_ROUTING_HISTORY SET ALERT_STATUS = @p0 WHERE RUN_ID = @p1 AND ROUTING_ID = @p2 AND ROUTING_SUB_ID = @p3",
                                        int.Parse(drRouting["VALUE"].ToString()), adrMain[0]["RUN_ID"], drRouting["ROUTING_ID"], drRouting["ROUTING_SUB_ID"]);
                    }
                }
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("WorkFlow", "WFProcess", iRetVal, rsError, sInputs, ""); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "Process Workflow Plan alert mails", RequestElementName = "Process Workflow Plan alert mails", RequestNamespace = CallLog.NS,
                            ResponseElementName = "Process Workflow Plan alert mailsResponse", ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Process Workflow Plan alert mailsResult")]
        public int WFPlanAlertMail(ref string sToken, bool bSendExternalMail, ref string[] rsError)
        {
            CallLog.Write("WorkFlow", "WFPlanAlertMail", 1, rsError, "bSendExternalMail=" + bSendExternalMail.ToString(), "");
            return 1;
        }
    }
}
