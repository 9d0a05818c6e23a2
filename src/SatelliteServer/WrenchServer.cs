namespace VelvaTro.SatelliteServer {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WrenchServerSoap", Namespace="http://www.elvinor.com/")]
    public class WrenchServer : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WrenchServer() {
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/IsFileExists", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsFileExists(string sToken, string sFilePath) {
            object[] results = this.Invoke("IsFileExists", new object[] {
                        sToken,
                        sFilePath});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/CloneFile", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CloneFile(string sToken, string sSourcePath, string sTargetPath, ref string rsErr) {
            object[] results = this.Invoke("CloneFile", new object[] {
                        sToken,
                        sSourcePath,
                        sTargetPath,
                        rsErr});
            rsErr = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetFileInfo", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFileInfo(string sFilePath, ref string rsMimeType, ref string rsContentType, ref long rlFileSize, ref string rsErr) {
            object[] results = this.Invoke("GetFileInfo", new object[] {
                        sFilePath,
                        rsMimeType,
                        rsContentType,
                        rlFileSize,
                        rsErr});
            rsMimeType = ((string)(results[1]));
            rsContentType = ((string)(results[2]));
            rlFileSize = ((long)(results[3]));
            rsErr = ((string)(results[4]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetFileNew", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFileNew(string sToken, string sFilePath, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] rbyBuffer, ref int riBytesRead, int iChunkSize, ref string rsErr) {
            object[] results = this.Invoke("GetFileNew", new object[] {
                        sToken,
                        sFilePath,
                        rbyBuffer,
                        riBytesRead,
                        iChunkSize,
                        rsErr});
            rbyBuffer = ((byte[])(results[1]));
            riBytesRead = ((int)(results[2]));
            rsErr = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetTempFilePath", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTempFilePath(string sToken, int iPathType, string sFileName, ref string rsTempFilePath, ref string rsErr) {
            object[] results = this.Invoke("GetTempFilePath", new object[] {
                        sToken,
                        iPathType,
                        sFileName,
                        rsTempFilePath,
                        rsErr});
            rsTempFilePath = ((string)(results[1]));
            rsErr = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/KillFile", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KillFile(string sToken, string sFilePath, ref string rsErr) {
            object[] results = this.Invoke("KillFile", new object[] {
                        sToken,
                        sFilePath,
                        rsErr});
            rsErr = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/PutFileNew2", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PutFileNew2(string sToken, string sTargetPath, string sTempPath, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] byBuffer, bool bLastPacket, int iFileLength, ref string rsErr) {
            object[] results = this.Invoke("PutFileNew2", new object[] {
                        sToken,
                        sTargetPath,
                        sTempPath,
                        byBuffer,
                        bLastPacket,
                        iFileLength,
                        rsErr});
            rsErr = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/InvokePublisingServer", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InvokePublisingServer(int iObjectID, string sMethodName, string[] sParams, string sServerURL, ref string rsRetVal) {
            object[] results = this.Invoke("InvokePublisingServer", new object[] {
                        iObjectID,
                        sMethodName,
                        sParams,
                        sServerURL,
                        rsRetVal});
            rsRetVal = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
