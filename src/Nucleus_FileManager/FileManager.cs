namespace VelvaTro.Nucleus_FileManager {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FileManagerSoap", Namespace="http://www.elvinor.com/")]
    public class FileManager : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback InitializeServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTempFilePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileChunksOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReplicateFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyFile1OperationCompleted;
        
        private System.Threading.SendOrPostCallback PutFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesktopSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback DtSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommentConsolidationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ComparePDFUsingdbAutoTrackOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportPOP3MailsUsingMailBeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportIMAPMailsUsingMailBeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportEWSMailsUsingMailBeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsFileExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExtractPdfCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDirectoryOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public FileManager() {
            this.Url = global::VelvaTro.Properties.Settings.Default.BradaNex_Nucleus_FileManager_FileManager;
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
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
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
        
        public event InitializeServiceCompletedEventHandler InitializeServiceCompleted;
        
        public event GetTempFilePathCompletedEventHandler GetTempFilePathCompleted;
        
        public event DeleteFileCompletedEventHandler DeleteFileCompleted;
        
        public event GetFileChunksCompletedEventHandler GetFileChunksCompleted;
        
        public event ReplicateFileCompletedEventHandler ReplicateFileCompleted;
        
        public event CopyFileCompletedEventHandler CopyFileCompleted;
        
        public event CopyFile1CompletedEventHandler CopyFile1Completed;
        
        public event PutFileCompletedEventHandler PutFileCompleted;
        
        public event GetFileInfoCompletedEventHandler GetFileInfoCompleted;
        
        public event DesktopSearchCompletedEventHandler DesktopSearchCompleted;
        
        public event DtSearchCompletedEventHandler DtSearchCompleted;
        
        public event CommentConsolidationCompletedEventHandler CommentConsolidationCompleted;
        
        public event ComparePDFUsingdbAutoTrackCompletedEventHandler ComparePDFUsingdbAutoTrackCompleted;
        
        public event ImportPOP3MailsUsingMailBeeCompletedEventHandler ImportPOP3MailsUsingMailBeeCompleted;
        
        public event ImportIMAPMailsUsingMailBeeCompletedEventHandler ImportIMAPMailsUsingMailBeeCompleted;
        
        public event ImportEWSMailsUsingMailBeeCompletedEventHandler ImportEWSMailsUsingMailBeeCompleted;
        
        public event IsFileExistsCompletedEventHandler IsFileExistsCompleted;
        
        public event ExtractPdfCommentCompletedEventHandler ExtractPdfCommentCompleted;
        
        public event CreateDirectoryCompletedEventHandler CreateDirectoryCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Initialize the Nucleus service", RequestElementName="Initialize the Nucleus service", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Initialize the Nucleus serviceResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Initialize the Nucleus serviceResult")]
        public int InitializeService(string sToken, ref string[] rsError) {
            object[] results = this.Invoke("InitializeService", new object[] {
                        sToken,
                        rsError});
            rsError = ((string[])(results[1]));
            return ((int)(results[0]));
        }
        
        public void InitializeServiceAsync(string sToken, string[] rsError) {
            this.InitializeServiceAsync(sToken, rsError, null);
        }
        
        public void InitializeServiceAsync(string sToken, string[] rsError, object userState) {
            if ((this.InitializeServiceOperationCompleted == null)) {
                this.InitializeServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitializeServiceOperationCompleted);
            }
            this.InvokeAsync("InitializeService", new object[] {
                        sToken,
                        rsError}, this.InitializeServiceOperationCompleted, userState);
        }
        
        private void OnInitializeServiceOperationCompleted(object arg) {
            if ((this.InitializeServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitializeServiceCompleted(this, new InitializeServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetTempFilePath", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTempFilePath(ref string sToken, ref string[] rsError) {
            object[] results = this.Invoke("GetTempFilePath", new object[] {
                        sToken,
                        rsError});
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((string)(results[0]));
        }
        
        public void GetTempFilePathAsync(string sToken, string[] rsError) {
            this.GetTempFilePathAsync(sToken, rsError, null);
        }
        
        public void GetTempFilePathAsync(string sToken, string[] rsError, object userState) {
            if ((this.GetTempFilePathOperationCompleted == null)) {
                this.GetTempFilePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTempFilePathOperationCompleted);
            }
            this.InvokeAsync("GetTempFilePath", new object[] {
                        sToken,
                        rsError}, this.GetTempFilePathOperationCompleted, userState);
        }
        
        private void OnGetTempFilePathOperationCompleted(object arg) {
            if ((this.GetTempFilePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTempFilePathCompleted(this, new GetTempFilePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/DeleteFile", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteFile(ref string sToken, string sFilePath, ref string[] rsError) {
            object[] results = this.Invoke("DeleteFile", new object[] {
                        sToken,
                        sFilePath,
                        rsError});
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        public void DeleteFileAsync(string sToken, string sFilePath, string[] rsError) {
            this.DeleteFileAsync(sToken, sFilePath, rsError, null);
        }
        
        public void DeleteFileAsync(string sToken, string sFilePath, string[] rsError, object userState) {
            if ((this.DeleteFileOperationCompleted == null)) {
                this.DeleteFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFileOperationCompleted);
            }
            this.InvokeAsync("DeleteFile", new object[] {
                        sToken,
                        sFilePath,
                        rsError}, this.DeleteFileOperationCompleted, userState);
        }
        
        private void OnDeleteFileOperationCompleted(object arg) {
            if ((this.DeleteFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFileCompleted(this, new DeleteFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetFileChunks", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFileChunks(ref string sToken, string sSourcePath, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] rbFile, ref int riPosition, int iChunkSize, ref long iFileSize, ref bool bDownLoadCompleted, ref string[] rsError) {
            object[] results = this.Invoke("GetFileChunks", new object[] {
                        sToken,
                        sSourcePath,
                        rbFile,
                        riPosition,
                        iChunkSize,
                        iFileSize,
                        bDownLoadCompleted,
                        rsError});
            sToken = ((string)(results[1]));
            rbFile = ((byte[])(results[2]));
            riPosition = ((int)(results[3]));
            iFileSize = ((long)(results[4]));
            bDownLoadCompleted = ((bool)(results[5]));
            rsError = ((string[])(results[6]));
            return ((int)(results[0]));
        }
        
        public void GetFileChunksAsync(string sToken, string sSourcePath, byte[] rbFile, int riPosition, int iChunkSize, long iFileSize, bool bDownLoadCompleted, string[] rsError) {
            this.GetFileChunksAsync(sToken, sSourcePath, rbFile, riPosition, iChunkSize, iFileSize, bDownLoadCompleted, rsError, null);
        }
        
        public void GetFileChunksAsync(string sToken, string sSourcePath, byte[] rbFile, int riPosition, int iChunkSize, long iFileSize, bool bDownLoadCompleted, string[] rsError, object userState) {
            if ((this.GetFileChunksOperationCompleted == null)) {
                this.GetFileChunksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileChunksOperationCompleted);
            }
            this.InvokeAsync("GetFileChunks", new object[] {
                        sToken,
                        sSourcePath,
                        rbFile,
                        riPosition,
                        iChunkSize,
                        iFileSize,
                        bDownLoadCompleted,
                        rsError}, this.GetFileChunksOperationCompleted, userState);
        }
        
        private void OnGetFileChunksOperationCompleted(object arg) {
            if ((this.GetFileChunksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileChunksCompleted(this, new GetFileChunksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/File as chunks", RequestElementName="File as chunks", RequestNamespace="http://www.elvinor.com/", ResponseElementName="File as chunksResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("File as chunksResult")]
        public int ReplicateFile(ref string sToken, string sSourceFileURL, string sTargetPath, int iTransportMode, int iTargetServerId, string sServerURL, int iChunkSize, ref string[] rsError, bool bRemoveSourceFile) {
            object[] results = this.Invoke("ReplicateFile", new object[] {
                        sToken,
                        sSourceFileURL,
                        sTargetPath,
                        iTransportMode,
                        iTargetServerId,
                        sServerURL,
                        iChunkSize,
                        rsError,
                        bRemoveSourceFile});
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        public void ReplicateFileAsync(string sToken, string sSourceFileURL, string sTargetPath, int iTransportMode, int iTargetServerId, string sServerURL, int iChunkSize, string[] rsError, bool bRemoveSourceFile) {
            this.ReplicateFileAsync(sToken, sSourceFileURL, sTargetPath, iTransportMode, iTargetServerId, sServerURL, iChunkSize, rsError, bRemoveSourceFile, null);
        }
        
        public void ReplicateFileAsync(string sToken, string sSourceFileURL, string sTargetPath, int iTransportMode, int iTargetServerId, string sServerURL, int iChunkSize, string[] rsError, bool bRemoveSourceFile, object userState) {
            if ((this.ReplicateFileOperationCompleted == null)) {
                this.ReplicateFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplicateFileOperationCompleted);
            }
            this.InvokeAsync("ReplicateFile", new object[] {
                        sToken,
                        sSourceFileURL,
                        sTargetPath,
                        iTransportMode,
                        iTargetServerId,
                        sServerURL,
                        iChunkSize,
                        rsError,
                        bRemoveSourceFile}, this.ReplicateFileOperationCompleted, userState);
        }
        
        private void OnReplicateFileOperationCompleted(object arg) {
            if ((this.ReplicateFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReplicateFileCompleted(this, new ReplicateFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Copy file", RequestElementName="Copy file", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Copy fileResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Copy fileResult")]
        public int CopyFile(ref string sToken, string sSourcePath, string sTargetPath, ref string[] rsError) {
            object[] results = this.Invoke("CopyFile", new object[] {
                        sToken,
                        sSourcePath,
                        sTargetPath,
                        rsError});
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        public void CopyFileAsync(string sToken, string sSourcePath, string sTargetPath, string[] rsError) {
            this.CopyFileAsync(sToken, sSourcePath, sTargetPath, rsError, null);
        }
        
        public void CopyFileAsync(string sToken, string sSourcePath, string sTargetPath, string[] rsError, object userState) {
            if ((this.CopyFileOperationCompleted == null)) {
                this.CopyFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyFileOperationCompleted);
            }
            this.InvokeAsync("CopyFile", new object[] {
                        sToken,
                        sSourcePath,
                        sTargetPath,
                        rsError}, this.CopyFileOperationCompleted, userState);
        }
        
        private void OnCopyFileOperationCompleted(object arg) {
            if ((this.CopyFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyFileCompleted(this, new CopyFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="CopyFile1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Copy file and return URL", RequestElementName="Copy file and return URL", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Copy file and return URLResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Copy file and return URLResult")]
        public int CopyFile(ref string sToken, string sSourcePath, string sServerURL, ref string sFileURL, ref string[] rsError) {
            object[] results = this.Invoke("CopyFile1", new object[] {
                        sToken,
                        sSourcePath,
                        sServerURL,
                        sFileURL,
                        rsError});
            sToken = ((string)(results[1]));
            sFileURL = ((string)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void CopyFile1Async(string sToken, string sSourcePath, string sServerURL, string sFileURL, string[] rsError) {
            this.CopyFile1Async(sToken, sSourcePath, sServerURL, sFileURL, rsError, null);
        }
        
        public void CopyFile1Async(string sToken, string sSourcePath, string sServerURL, string sFileURL, string[] rsError, object userState) {
            if ((this.CopyFile1OperationCompleted == null)) {
                this.CopyFile1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyFile1OperationCompleted);
            }
            this.InvokeAsync("CopyFile1", new object[] {
                        sToken,
                        sSourcePath,
                        sServerURL,
                        sFileURL,
                        rsError}, this.CopyFile1OperationCompleted, userState);
        }
        
        private void OnCopyFile1OperationCompleted(object arg) {
            if ((this.CopyFile1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyFile1Completed(this, new CopyFile1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/PutFile", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PutFile(ref string sToken, string sTargetPath, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bFile, bool bIsLastAttempt, long iFileSizeOnClient, ref string[] rsError) {
            object[] results = this.Invoke("PutFile", new object[] {
                        sToken,
                        sTargetPath,
                        bFile,
                        bIsLastAttempt,
                        iFileSizeOnClient,
                        rsError});
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        public void PutFileAsync(string sToken, string sTargetPath, byte[] bFile, bool bIsLastAttempt, long iFileSizeOnClient, string[] rsError) {
            this.PutFileAsync(sToken, sTargetPath, bFile, bIsLastAttempt, iFileSizeOnClient, rsError, null);
        }
        
        public void PutFileAsync(string sToken, string sTargetPath, byte[] bFile, bool bIsLastAttempt, long iFileSizeOnClient, string[] rsError, object userState) {
            if ((this.PutFileOperationCompleted == null)) {
                this.PutFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPutFileOperationCompleted);
            }
            this.InvokeAsync("PutFile", new object[] {
                        sToken,
                        sTargetPath,
                        bFile,
                        bIsLastAttempt,
                        iFileSizeOnClient,
                        rsError}, this.PutFileOperationCompleted, userState);
        }
        
        private void OnPutFileOperationCompleted(object arg) {
            if ((this.PutFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutFileCompleted(this, new PutFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetFileInfo", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFileInfo(ref string sToken, string sFilePath, ref string rsCreatedOn, ref string rsLastModifiedOn, ref long riFileSize, ref string[] rsError) {
            object[] results = this.Invoke("GetFileInfo", new object[] {
                        sToken,
                        sFilePath,
                        rsCreatedOn,
                        rsLastModifiedOn,
                        riFileSize,
                        rsError});
            sToken = ((string)(results[1]));
            rsCreatedOn = ((string)(results[2]));
            rsLastModifiedOn = ((string)(results[3]));
            riFileSize = ((long)(results[4]));
            rsError = ((string[])(results[5]));
            return ((int)(results[0]));
        }
        
        public void GetFileInfoAsync(string sToken, string sFilePath, string rsCreatedOn, string rsLastModifiedOn, long riFileSize, string[] rsError) {
            this.GetFileInfoAsync(sToken, sFilePath, rsCreatedOn, rsLastModifiedOn, riFileSize, rsError, null);
        }
        
        public void GetFileInfoAsync(string sToken, string sFilePath, string rsCreatedOn, string rsLastModifiedOn, long riFileSize, string[] rsError, object userState) {
            if ((this.GetFileInfoOperationCompleted == null)) {
                this.GetFileInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileInfoOperationCompleted);
            }
            this.InvokeAsync("GetFileInfo", new object[] {
                        sToken,
                        sFilePath,
                        rsCreatedOn,
                        rsLastModifiedOn,
                        riFileSize,
                        rsError}, this.GetFileInfoOperationCompleted, userState);
        }
        
        private void OnGetFileInfoOperationCompleted(object arg) {
            if ((this.GetFileInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileInfoCompleted(this, new GetFileInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Desktop Search", RequestElementName="Desktop Search", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Desktop SearchResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Desktop SearchResult")]
        public int DesktopSearch(ref string sToken, string sSearchCriteria, int iRowCount, string sPath, ref System.Data.DataSet oDsFileInfo, ref string[] rsError) {
            object[] results = this.Invoke("DesktopSearch", new object[] {
                        sToken,
                        sSearchCriteria,
                        iRowCount,
                        sPath,
                        oDsFileInfo,
                        rsError});
            sToken = ((string)(results[1]));
            oDsFileInfo = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void DesktopSearchAsync(string sToken, string sSearchCriteria, int iRowCount, string sPath, System.Data.DataSet oDsFileInfo, string[] rsError) {
            this.DesktopSearchAsync(sToken, sSearchCriteria, iRowCount, sPath, oDsFileInfo, rsError, null);
        }
        
        public void DesktopSearchAsync(string sToken, string sSearchCriteria, int iRowCount, string sPath, System.Data.DataSet oDsFileInfo, string[] rsError, object userState) {
            if ((this.DesktopSearchOperationCompleted == null)) {
                this.DesktopSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesktopSearchOperationCompleted);
            }
            this.InvokeAsync("DesktopSearch", new object[] {
                        sToken,
                        sSearchCriteria,
                        iRowCount,
                        sPath,
                        oDsFileInfo,
                        rsError}, this.DesktopSearchOperationCompleted, userState);
        }
        
        private void OnDesktopSearchOperationCompleted(object arg) {
            if ((this.DesktopSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DesktopSearchCompleted(this, new DesktopSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Desktop Search using dtSearch", RequestElementName="Desktop Search using dtSearch", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Desktop Search using dtSearchResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Desktop Search using dtSearchResult")]
        public int DtSearch(ref string sToken, string sSearchCriteria, int iRowCount, string sdtSearchAppPath, string sdtSearchIndexPath, ref System.Data.DataSet oDsFileInfo, ref string[] rsError) {
            object[] results = this.Invoke("DtSearch", new object[] {
                        sToken,
                        sSearchCriteria,
                        iRowCount,
                        sdtSearchAppPath,
                        sdtSearchIndexPath,
                        oDsFileInfo,
                        rsError});
            sToken = ((string)(results[1]));
            oDsFileInfo = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void DtSearchAsync(string sToken, string sSearchCriteria, int iRowCount, string sdtSearchAppPath, string sdtSearchIndexPath, System.Data.DataSet oDsFileInfo, string[] rsError) {
            this.DtSearchAsync(sToken, sSearchCriteria, iRowCount, sdtSearchAppPath, sdtSearchIndexPath, oDsFileInfo, rsError, null);
        }
        
        public void DtSearchAsync(string sToken, string sSearchCriteria, int iRowCount, string sdtSearchAppPath, string sdtSearchIndexPath, System.Data.DataSet oDsFileInfo, string[] rsError, object userState) {
            if ((this.DtSearchOperationCompleted == null)) {
                this.DtSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDtSearchOperationCompleted);
            }
            this.InvokeAsync("DtSearch", new object[] {
                        sToken,
                        sSearchCriteria,
                        iRowCount,
                        sdtSearchAppPath,
                        sdtSearchIndexPath,
                        oDsFileInfo,
                        rsError}, this.DtSearchOperationCompleted, userState);
        }
        
        private void OnDtSearchOperationCompleted(object arg) {
            if ((this.DtSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DtSearchCompleted(this, new DtSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Comment consolidation", RequestElementName="Comment consolidation", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Comment consolidationResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Comment consolidationResult")]
        public int CommentConsolidation(ref string sToken, string sServerURL, System.Data.DataSet oDsFileDetails, ref string sConsolidatedFileURL, ref string[] rsError) {
            object[] results = this.Invoke("CommentConsolidation", new object[] {
                        sToken,
                        sServerURL,
                        oDsFileDetails,
                        sConsolidatedFileURL,
                        rsError});
            sToken = ((string)(results[1]));
            sConsolidatedFileURL = ((string)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void CommentConsolidationAsync(string sToken, string sServerURL, System.Data.DataSet oDsFileDetails, string sConsolidatedFileURL, string[] rsError) {
            this.CommentConsolidationAsync(sToken, sServerURL, oDsFileDetails, sConsolidatedFileURL, rsError, null);
        }
        
        public void CommentConsolidationAsync(string sToken, string sServerURL, System.Data.DataSet oDsFileDetails, string sConsolidatedFileURL, string[] rsError, object userState) {
            if ((this.CommentConsolidationOperationCompleted == null)) {
                this.CommentConsolidationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommentConsolidationOperationCompleted);
            }
            this.InvokeAsync("CommentConsolidation", new object[] {
                        sToken,
                        sServerURL,
                        oDsFileDetails,
                        sConsolidatedFileURL,
                        rsError}, this.CommentConsolidationOperationCompleted, userState);
        }
        
        private void OnCommentConsolidationOperationCompleted(object arg) {
            if ((this.CommentConsolidationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CommentConsolidationCompleted(this, new CommentConsolidationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Compare PDF", RequestElementName="Compare PDF", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Compare PDFResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Compare PDFResult")]
        public int ComparePDFUsingdbAutoTrack(ref string sToken, string sServerURL, System.Data.DataSet oDsInput, ref string sComparedFileURL, ref string[] rsError) {
            object[] results = this.Invoke("ComparePDFUsingdbAutoTrack", new object[] {
                        sToken,
                        sServerURL,
                        oDsInput,
                        sComparedFileURL,
                        rsError});
            sToken = ((string)(results[1]));
            sComparedFileURL = ((string)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ComparePDFUsingdbAutoTrackAsync(string sToken, string sServerURL, System.Data.DataSet oDsInput, string sComparedFileURL, string[] rsError) {
            this.ComparePDFUsingdbAutoTrackAsync(sToken, sServerURL, oDsInput, sComparedFileURL, rsError, null);
        }
        
        public void ComparePDFUsingdbAutoTrackAsync(string sToken, string sServerURL, System.Data.DataSet oDsInput, string sComparedFileURL, string[] rsError, object userState) {
            if ((this.ComparePDFUsingdbAutoTrackOperationCompleted == null)) {
                this.ComparePDFUsingdbAutoTrackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnComparePDFUsingdbAutoTrackOperationCompleted);
            }
            this.InvokeAsync("ComparePDFUsingdbAutoTrack", new object[] {
                        sToken,
                        sServerURL,
                        oDsInput,
                        sComparedFileURL,
                        rsError}, this.ComparePDFUsingdbAutoTrackOperationCompleted, userState);
        }
        
        private void OnComparePDFUsingdbAutoTrackOperationCompleted(object arg) {
            if ((this.ComparePDFUsingdbAutoTrackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ComparePDFUsingdbAutoTrackCompleted(this, new ComparePDFUsingdbAutoTrackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ImportPOP3MailsUsingMailBee", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ImportPOP3MailsUsingMailBee(ref string sToken, ref System.Data.DataSet oDsInput, string sMailServerName, string sMailPort, string sEmailId, string sEmailPassword, string sCurrentServerURL, ref System.Data.DataSet oDsMailDetails, ref string[] rsError) {
            object[] results = this.Invoke("ImportPOP3MailsUsingMailBee", new object[] {
                        sToken,
                        oDsInput,
                        sMailServerName,
                        sMailPort,
                        sEmailId,
                        sEmailPassword,
                        sCurrentServerURL,
                        oDsMailDetails,
                        rsError});
            sToken = ((string)(results[1]));
            oDsInput = ((System.Data.DataSet)(results[2]));
            oDsMailDetails = ((System.Data.DataSet)(results[3]));
            rsError = ((string[])(results[4]));
            return ((int)(results[0]));
        }
        
        public void ImportPOP3MailsUsingMailBeeAsync(string sToken, System.Data.DataSet oDsInput, string sMailServerName, string sMailPort, string sEmailId, string sEmailPassword, string sCurrentServerURL, System.Data.DataSet oDsMailDetails, string[] rsError) {
            this.ImportPOP3MailsUsingMailBeeAsync(sToken, oDsInput, sMailServerName, sMailPort, sEmailId, sEmailPassword, sCurrentServerURL, oDsMailDetails, rsError, null);
        }
        
        public void ImportPOP3MailsUsingMailBeeAsync(string sToken, System.Data.DataSet oDsInput, string sMailServerName, string sMailPort, string sEmailId, string sEmailPassword, string sCurrentServerURL, System.Data.DataSet oDsMailDetails, string[] rsError, object userState) {
            if ((this.ImportPOP3MailsUsingMailBeeOperationCompleted == null)) {
                this.ImportPOP3MailsUsingMailBeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportPOP3MailsUsingMailBeeOperationCompleted);
            }
            this.InvokeAsync("ImportPOP3MailsUsingMailBee", new object[] {
                        sToken,
                        oDsInput,
                        sMailServerName,
                        sMailPort,
                        sEmailId,
                        sEmailPassword,
                        sCurrentServerURL,
                        oDsMailDetails,
                        rsError}, this.ImportPOP3MailsUsingMailBeeOperationCompleted, userState);
        }
        
        private void OnImportPOP3MailsUsingMailBeeOperationCompleted(object arg) {
            if ((this.ImportPOP3MailsUsingMailBeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportPOP3MailsUsingMailBeeCompleted(this, new ImportPOP3MailsUsingMailBeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ImportIMAPMailsUsingMailBee", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ImportIMAPMailsUsingMailBee(ref string sToken, ref System.Data.DataSet oDsInput, string sMailServerName, string sMailPort, string sEmailId, string sEmailPassword, string sCurrentServerURL, ref System.Data.DataSet oDsMailDetails, ref string[] rsError) {
            object[] results = this.Invoke("ImportIMAPMailsUsingMailBee", new object[] {
                        sToken,
                        oDsInput,
                        sMailServerName,
                        sMailPort,
                        sEmailId,
                        sEmailPassword,
                        sCurrentServerURL,
                        oDsMailDetails,
                        rsError});
            sToken = ((string)(results[1]));
            oDsInput = ((System.Data.DataSet)(results[2]));
            oDsMailDetails = ((System.Data.DataSet)(results[3]));
            rsError = ((string[])(results[4]));
            return ((int)(results[0]));
        }
        
        public void ImportIMAPMailsUsingMailBeeAsync(string sToken, System.Data.DataSet oDsInput, string sMailServerName, string sMailPort, string sEmailId, string sEmailPassword, string sCurrentServerURL, System.Data.DataSet oDsMailDetails, string[] rsError) {
            this.ImportIMAPMailsUsingMailBeeAsync(sToken, oDsInput, sMailServerName, sMailPort, sEmailId, sEmailPassword, sCurrentServerURL, oDsMailDetails, rsError, null);
        }
        
        public void ImportIMAPMailsUsingMailBeeAsync(string sToken, System.Data.DataSet oDsInput, string sMailServerName, string sMailPort, string sEmailId, string sEmailPassword, string sCurrentServerURL, System.Data.DataSet oDsMailDetails, string[] rsError, object userState) {
            if ((this.ImportIMAPMailsUsingMailBeeOperationCompleted == null)) {
                this.ImportIMAPMailsUsingMailBeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportIMAPMailsUsingMailBeeOperationCompleted);
            }
            this.InvokeAsync("ImportIMAPMailsUsingMailBee", new object[] {
                        sToken,
                        oDsInput,
                        sMailServerName,
                        sMailPort,
                        sEmailId,
                        sEmailPassword,
                        sCurrentServerURL,
                        oDsMailDetails,
                        rsError}, this.ImportIMAPMailsUsingMailBeeOperationCompleted, userState);
        }
        
        private void OnImportIMAPMailsUsingMailBeeOperationCompleted(object arg) {
            if ((this.ImportIMAPMailsUsingMailBeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportIMAPMailsUsingMailBeeCompleted(this, new ImportIMAPMailsUsingMailBeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ImportEWSMailsUsingMailBee", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ImportEWSMailsUsingMailBee(ref string sToken, ref System.Data.DataSet oDsInput, string sMailServerName, string sMailPort, string sEmailId, string sEmailPassword, string sCurrentServerURL, ref System.Data.DataSet oDsMailDetails, ref string[] rsError) {
            object[] results = this.Invoke("ImportEWSMailsUsingMailBee", new object[] {
                        sToken,
                        oDsInput,
                        sMailServerName,
                        sMailPort,
                        sEmailId,
                        sEmailPassword,
                        sCurrentServerURL,
                        oDsMailDetails,
                        rsError});
            sToken = ((string)(results[1]));
            oDsInput = ((System.Data.DataSet)(results[2]));
            oDsMailDetails = ((System.Data.DataSet)(results[3]));
            rsError = ((string[])(results[4]));
            return ((int)(results[0]));
        }
        
        public void ImportEWSMailsUsingMailBeeAsync(string sToken, System.Data.DataSet oDsInput, string sMailServerName, string sMailPort, string sEmailId, string sEmailPassword, string sCurrentServerURL, System.Data.DataSet oDsMailDetails, string[] rsError) {
            this.ImportEWSMailsUsingMailBeeAsync(sToken, oDsInput, sMailServerName, sMailPort, sEmailId, sEmailPassword, sCurrentServerURL, oDsMailDetails, rsError, null);
        }
        
        public void ImportEWSMailsUsingMailBeeAsync(string sToken, System.Data.DataSet oDsInput, string sMailServerName, string sMailPort, string sEmailId, string sEmailPassword, string sCurrentServerURL, System.Data.DataSet oDsMailDetails, string[] rsError, object userState) {
            if ((this.ImportEWSMailsUsingMailBeeOperationCompleted == null)) {
                this.ImportEWSMailsUsingMailBeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportEWSMailsUsingMailBeeOperationCompleted);
            }
            this.InvokeAsync("ImportEWSMailsUsingMailBee", new object[] {
                        sToken,
                        oDsInput,
                        sMailServerName,
                        sMailPort,
                        sEmailId,
                        sEmailPassword,
                        sCurrentServerURL,
                        oDsMailDetails,
                        rsError}, this.ImportEWSMailsUsingMailBeeOperationCompleted, userState);
        }
        
        private void OnImportEWSMailsUsingMailBeeOperationCompleted(object arg) {
            if ((this.ImportEWSMailsUsingMailBeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportEWSMailsUsingMailBeeCompleted(this, new ImportEWSMailsUsingMailBeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Is File Exists", RequestElementName="Is File Exists", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Is File ExistsResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Is File ExistsResult")]
        public bool IsFileExists(ref string sToken, string sSourcePath, ref string[] rsError) {
            object[] results = this.Invoke("IsFileExists", new object[] {
                        sToken,
                        sSourcePath,
                        rsError});
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((bool)(results[0]));
        }
        
        public void IsFileExistsAsync(string sToken, string sSourcePath, string[] rsError) {
            this.IsFileExistsAsync(sToken, sSourcePath, rsError, null);
        }
        
        public void IsFileExistsAsync(string sToken, string sSourcePath, string[] rsError, object userState) {
            if ((this.IsFileExistsOperationCompleted == null)) {
                this.IsFileExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsFileExistsOperationCompleted);
            }
            this.InvokeAsync("IsFileExists", new object[] {
                        sToken,
                        sSourcePath,
                        rsError}, this.IsFileExistsOperationCompleted, userState);
        }
        
        private void OnIsFileExistsOperationCompleted(object arg) {
            if ((this.IsFileExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsFileExistsCompleted(this, new IsFileExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Export PDF to excel", RequestElementName="Export PDF to excel", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Export PDF to excelResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Export PDF to excelResult")]
        public int ExtractPdfComment(ref string sToken, string sServerURL, string sFileURL, ref string sExcelFileUrl, ref string[] rsError) {
            object[] results = this.Invoke("ExtractPdfComment", new object[] {
                        sToken,
                        sServerURL,
                        sFileURL,
                        sExcelFileUrl,
                        rsError});
            sToken = ((string)(results[1]));
            sExcelFileUrl = ((string)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ExtractPdfCommentAsync(string sToken, string sServerURL, string sFileURL, string sExcelFileUrl, string[] rsError) {
            this.ExtractPdfCommentAsync(sToken, sServerURL, sFileURL, sExcelFileUrl, rsError, null);
        }
        
        public void ExtractPdfCommentAsync(string sToken, string sServerURL, string sFileURL, string sExcelFileUrl, string[] rsError, object userState) {
            if ((this.ExtractPdfCommentOperationCompleted == null)) {
                this.ExtractPdfCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtractPdfCommentOperationCompleted);
            }
            this.InvokeAsync("ExtractPdfComment", new object[] {
                        sToken,
                        sServerURL,
                        sFileURL,
                        sExcelFileUrl,
                        rsError}, this.ExtractPdfCommentOperationCompleted, userState);
        }
        
        private void OnExtractPdfCommentOperationCompleted(object arg) {
            if ((this.ExtractPdfCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExtractPdfCommentCompleted(this, new ExtractPdfCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/CreateDirectory", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CreateDirectory(ref string sToken, string sDirectoryPath, ref string[] rsError) {
            object[] results = this.Invoke("CreateDirectory", new object[] {
                        sToken,
                        sDirectoryPath,
                        rsError});
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        public void CreateDirectoryAsync(string sToken, string sDirectoryPath, string[] rsError) {
            this.CreateDirectoryAsync(sToken, sDirectoryPath, rsError, null);
        }
        
        public void CreateDirectoryAsync(string sToken, string sDirectoryPath, string[] rsError, object userState) {
            if ((this.CreateDirectoryOperationCompleted == null)) {
                this.CreateDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDirectoryOperationCompleted);
            }
            this.InvokeAsync("CreateDirectory", new object[] {
                        sToken,
                        sDirectoryPath,
                        rsError}, this.CreateDirectoryOperationCompleted, userState);
        }
        
        private void OnCreateDirectoryOperationCompleted(object arg) {
            if ((this.CreateDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDirectoryCompleted(this, new CreateDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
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
