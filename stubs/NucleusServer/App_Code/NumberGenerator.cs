// Stand-in of the application server's NumberGenerator service (NumberGenerator.asmx): only the web methods the
// scheduler calls. GenerateNumber returns GEN_NO in INPUT_MAIN: the block values given, joined by "-", then a serial
// one above the number of DOC_INFO rows whose DOC_NO starts the same way (e.g. "CORR-P1-0003").
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace NucleusServer
{
    [WebService(Namespace = CallLog.NS)]
    [WebServiceBinding(Name = "NumberGeneratorSoap", Namespace = CallLog.NS)]
    public class NumberGenerator : WebService
    {
        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GetSchemaGenerateNumber", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetSchemaGenerateNumber(ref string sToken, ref DataSet roDsSchema, ref string[] rsError)
        {
            int iRetVal = -1;
            try
            {
                roDsSchema = new DataSet();
                CallLog.AddTable(roDsSchema, "INPUT_MAIN", "PROCESS_ID:int,TEMPLATE_ID:int");
                CallLog.AddTable(roDsSchema, "INPUT_BLOCK_DETAILS", "PROCESS_ID:int,BLOCK_ID:int,BLOCK_VALUE");
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("NumberGenerator", "GetSchemaGenerateNumber", iRetVal, rsError, "", ""); }
            return iRetVal;
        }

        [WebMethod]
        [SoapDocumentMethod(CallLog.NS + "GenerateNumber", RequestNamespace = CallLog.NS, ResponseNamespace = CallLog.NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GenerateNumber(ref string sToken, ref DataSet roDsSchema, ref string[] rsError, int iBlkCounter)
        {
            int iRetVal = -1;
            string sInputs = "iBlkCounter=" + iBlkCounter.ToString() + "; " + CallLog.Describe(roDsSchema);
            string sNumbers = string.Empty;
            try
            {
                DataTable dtMain = roDsSchema.Tables["INPUT_MAIN"];
                if (!dtMain.Columns.Contains("GEN_NO")) dtMain.Columns.Add("GEN_NO", typeof(string));
                foreach (DataRow drMain in dtMain.Rows)
                {
                    List<string> lsBlocks = new List<string>();
                    foreach (DataRow drBlock in roDsSchema.Tables["INPUT_BLOCK_DETAILS"].Select("PROCESS_ID = " + drMain["PROCESS_ID"].ToString()))
                        if (drBlock["BLOCK_VALUE"].ToString().Trim().Length > 0) lsBlocks.Add(drBlock["BLOCK_VALUE"].ToString().Trim());
                    string sPrefix = lsBlocks.Count > 0 ? string.Join("-", lsBlocks.ToArray()) + "-" : "DOC-";
                    int iSerial = Convert.ToInt32(CallLog.Scalar("SELECT COUNT(*) + 1 FROM DOC_INFO WHERE DOC_NO LIKE @p0", sPrefix + "%"));
                    drMain["GEN_NO"] = sPrefix + iSerial.ToString("0000");
                    sNumbers += (sNumbers.Length > 0 ? ", " : "") + "GEN_NO=" + drMain["GEN_NO"].ToString();
                }
                iRetVal = 1;
            }
            catch (Exception ex) { rsError = CallLog.Error(ex); }
            finally { CallLog.Write("NumberGenerator", "GenerateNumber", iRetVal, rsError, sInputs, sNumbers); }
            return iRetVal;
        }
    }
}
