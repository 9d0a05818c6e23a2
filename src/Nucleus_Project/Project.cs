namespace VelvaTro.Nucleus_Project {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProjectSoap", Namespace="http://www.elvinor.com/")]
    public partial class Project : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetSchemaCreateProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaReopenProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReopenProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaCompleteProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaRemoveProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageDocTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageDocTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageProjectTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageProjectTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageGroupWiseTransTypeForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageGroupWiseTransTypeForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupWiseTransTypeForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaRefreshWorkflowOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshWorkflowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaReleaseProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaUpdateProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageResourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageResourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageLineItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageLineItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageUserDisciplieOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageUserDisciplineOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshRulesetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageRuleCriteriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageRuleCriteriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderRuleDateCriteriaDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessOrderRuleDateCriteriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaProcessOrderRuleDateCriteriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RevokeAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshRulesetTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateUpdateProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaBulkImportAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkImportAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaCopyPasteProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyPasteProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageProjectUserGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupWiseLCSForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageGroupWiseLCSForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageGroupWiseLCSForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageGroupWiseTransmittalTypeForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageGroupWiseTransmittalTypeForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupWiseTransmittalTypeForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageGroupWiseSubmittalTypeForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageGroupWiseSubmittalTypeForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupWiseSubmittalTypeForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetResourceLoadingDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetResourceLoadingListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageResourceLoadingOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageResourceLoadingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaBetaDistributeResDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback BetaDistributeResDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageResDistributionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageResDistributionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupWiseTransmittalTypeLCSForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetResourceLoadingDetails1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageRoleActualDurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageRoleActualDurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoleActualDurationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoleActualDurationDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageResourceActualDurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageResourceActualDurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetResourceActualDurationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetResourceActualDurationDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAreaResourcesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaManageFilePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageFilePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFilePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectUserRolesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public Project() {
            this.Url = global::VelvaTro.Properties.Settings.Default.BradaNex_Nucleus_Project_Project;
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
        
        public event GetSchemaCreateProjectCompletedEventHandler GetSchemaCreateProjectCompleted;
        
        public event CreateProjectCompletedEventHandler CreateProjectCompleted;
        
        public event GetSchemaReopenProjectCompletedEventHandler GetSchemaReopenProjectCompleted;
        
        public event ReopenProjectCompletedEventHandler ReopenProjectCompleted;
        
        public event GetSchemaCompleteProjectCompletedEventHandler GetSchemaCompleteProjectCompleted;
        
        public event CompleteProjectCompletedEventHandler CompleteProjectCompleted;
        
        public event GetSchemaRemoveProjectCompletedEventHandler GetSchemaRemoveProjectCompleted;
        
        public event RemoveProjectCompletedEventHandler RemoveProjectCompleted;
        
        public event GetSchemaManageDocTemplateCompletedEventHandler GetSchemaManageDocTemplateCompleted;
        
        public event ManageDocTemplatesCompletedEventHandler ManageDocTemplatesCompleted;
        
        public event GetSchemaManageProjectTypesCompletedEventHandler GetSchemaManageProjectTypesCompleted;
        
        public event ManageProjectTypesCompletedEventHandler ManageProjectTypesCompleted;
        
        public event GetSchemaManageAreaCompletedEventHandler GetSchemaManageAreaCompleted;
        
        public event ManageAreaCompletedEventHandler ManageAreaCompleted;
        
        public event ManageGroupWiseTransTypeForProjectCompletedEventHandler ManageGroupWiseTransTypeForProjectCompleted;
        
        public event GetSchemaManageGroupWiseTransTypeForProjectCompletedEventHandler GetSchemaManageGroupWiseTransTypeForProjectCompleted;
        
        public event GetGroupWiseTransTypeForProjectCompletedEventHandler GetGroupWiseTransTypeForProjectCompleted;
        
        public event GetSchemaRefreshWorkflowCompletedEventHandler GetSchemaRefreshWorkflowCompleted;
        
        public event RefreshWorkflowCompletedEventHandler RefreshWorkflowCompleted;
        
        public event GetSchemaReleaseProjectCompletedEventHandler GetSchemaReleaseProjectCompleted;
        
        public event ReleaseProjectCompletedEventHandler ReleaseProjectCompleted;
        
        public event GetSchemaUpdateProjectCompletedEventHandler GetSchemaUpdateProjectCompleted;
        
        public event UpdateProjectCompletedEventHandler UpdateProjectCompleted;
        
        public event GetSchemaManageResourceCompletedEventHandler GetSchemaManageResourceCompleted;
        
        public event ManageResourceCompletedEventHandler ManageResourceCompleted;
        
        public event GetProjectDetailsCompletedEventHandler GetProjectDetailsCompleted;
        
        public event GetSchemaManageLineItemsCompletedEventHandler GetSchemaManageLineItemsCompleted;
        
        public event ManageLineItemsCompletedEventHandler ManageLineItemsCompleted;
        
        public event GetSchemaManageUserDisciplieCompletedEventHandler GetSchemaManageUserDisciplieCompleted;
        
        public event ManageUserDisciplineCompletedEventHandler ManageUserDisciplineCompleted;
        
        public event RefreshRulesetCompletedEventHandler RefreshRulesetCompleted;
        
        public event GetSchemaManageRuleCriteriaCompletedEventHandler GetSchemaManageRuleCriteriaCompleted;
        
        public event ManageRuleCriteriaCompletedEventHandler ManageRuleCriteriaCompleted;
        
        public event GetOrderRuleDateCriteriaDetailsCompletedEventHandler GetOrderRuleDateCriteriaDetailsCompleted;
        
        public event ProcessOrderRuleDateCriteriaCompletedEventHandler ProcessOrderRuleDateCriteriaCompleted;
        
        public event GetSchemaProcessOrderRuleDateCriteriaCompletedEventHandler GetSchemaProcessOrderRuleDateCriteriaCompleted;
        
        public event ReleaseAreaCompletedEventHandler ReleaseAreaCompleted;
        
        public event RevokeAreaCompletedEventHandler RevokeAreaCompleted;
        
        public event RefreshRulesetTaskCompletedEventHandler RefreshRulesetTaskCompleted;
        
        public event ValidateUpdateProjectCompletedEventHandler ValidateUpdateProjectCompleted;
        
        public event GetSchemaBulkImportAreaCompletedEventHandler GetSchemaBulkImportAreaCompleted;
        
        public event BulkImportAreaCompletedEventHandler BulkImportAreaCompleted;
        
        public event GetSchemaCopyPasteProjectCompletedEventHandler GetSchemaCopyPasteProjectCompleted;
        
        public event CopyPasteProjectCompletedEventHandler CopyPasteProjectCompleted;
        
        public event ManageProjectUserGroupCompletedEventHandler ManageProjectUserGroupCompleted;
        
        public event GetGroupWiseLCSForProjectCompletedEventHandler GetGroupWiseLCSForProjectCompleted;
        
        public event GetSchemaManageGroupWiseLCSForProjectCompletedEventHandler GetSchemaManageGroupWiseLCSForProjectCompleted;
        
        public event ManageGroupWiseLCSForProjectCompletedEventHandler ManageGroupWiseLCSForProjectCompleted;
        
        public event ManageGroupWiseTransmittalTypeForProjectCompletedEventHandler ManageGroupWiseTransmittalTypeForProjectCompleted;
        
        public event GetSchemaManageGroupWiseTransmittalTypeForProjectCompletedEventHandler GetSchemaManageGroupWiseTransmittalTypeForProjectCompleted;
        
        public event GetGroupWiseTransmittalTypeForProjectCompletedEventHandler GetGroupWiseTransmittalTypeForProjectCompleted;
        
        public event ManageGroupWiseSubmittalTypeForProjectCompletedEventHandler ManageGroupWiseSubmittalTypeForProjectCompleted;
        
        public event GetSchemaManageGroupWiseSubmittalTypeForProjectCompletedEventHandler GetSchemaManageGroupWiseSubmittalTypeForProjectCompleted;
        
        public event GetGroupWiseSubmittalTypeForProjectCompletedEventHandler GetGroupWiseSubmittalTypeForProjectCompleted;
        
        public event GetResourceLoadingDetailsCompletedEventHandler GetResourceLoadingDetailsCompleted;
        
        public event GetResourceLoadingListCompletedEventHandler GetResourceLoadingListCompleted;
        
        public event GetSchemaManageResourceLoadingCompletedEventHandler GetSchemaManageResourceLoadingCompleted;
        
        public event ManageResourceLoadingCompletedEventHandler ManageResourceLoadingCompleted;
        
        public event GetSchemaBetaDistributeResDetailsCompletedEventHandler GetSchemaBetaDistributeResDetailsCompleted;
        
        public event BetaDistributeResDetailsCompletedEventHandler BetaDistributeResDetailsCompleted;
        
        public event GetSchemaManageResDistributionDetailsCompletedEventHandler GetSchemaManageResDistributionDetailsCompleted;
        
        public event ManageResDistributionDetailsCompletedEventHandler ManageResDistributionDetailsCompleted;
        
        public event GetGroupWiseTransmittalTypeLCSForProjectCompletedEventHandler GetGroupWiseTransmittalTypeLCSForProjectCompleted;
        
        public event GetResourceLoadingDetails1CompletedEventHandler GetResourceLoadingDetails1Completed;
        
        public event GetSchemaManageRoleActualDurationCompletedEventHandler GetSchemaManageRoleActualDurationCompleted;
        
        public event ManageRoleActualDurationCompletedEventHandler ManageRoleActualDurationCompleted;
        
        public event GetRoleActualDurationListCompletedEventHandler GetRoleActualDurationListCompleted;
        
        public event GetRoleActualDurationDetailsCompletedEventHandler GetRoleActualDurationDetailsCompleted;
        
        public event GetSchemaManageResourceActualDurationCompletedEventHandler GetSchemaManageResourceActualDurationCompleted;
        
        public event ManageResourceActualDurationCompletedEventHandler ManageResourceActualDurationCompleted;
        
        public event GetResourceActualDurationListCompletedEventHandler GetResourceActualDurationListCompleted;
        
        public event GetResourceActualDurationDetailsCompletedEventHandler GetResourceActualDurationDetailsCompleted;
        
        public event GetAreaResourcesCompletedEventHandler GetAreaResourcesCompleted;
        
        public event GetSchemaManageFilePathCompletedEventHandler GetSchemaManageFilePathCompleted;
        
        public event ManageFilePathCompletedEventHandler ManageFilePathCompleted;
        
        public event GetFilePathCompletedEventHandler GetFilePathCompleted;
        
        public event GetProjectUserRolesCompletedEventHandler GetProjectUserRolesCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaCreateProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaCreateProject(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaCreateProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaCreateProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaCreateProjectAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaCreateProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaCreateProjectOperationCompleted == null)) {
                this.GetSchemaCreateProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaCreateProjectOperationCompleted);
            }
            this.InvokeAsync("GetSchemaCreateProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaCreateProjectOperationCompleted, userState);
        }
        
        private void OnGetSchemaCreateProjectOperationCompleted(object arg) {
            if ((this.GetSchemaCreateProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaCreateProjectCompleted(this, new GetSchemaCreateProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/CreateProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CreateProject(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("CreateProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void CreateProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.CreateProjectAsync(sToken, roDsInput, rsError, null);
        }
        
        public void CreateProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.CreateProjectOperationCompleted == null)) {
                this.CreateProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateProjectOperationCompleted);
            }
            this.InvokeAsync("CreateProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.CreateProjectOperationCompleted, userState);
        }
        
        private void OnCreateProjectOperationCompleted(object arg) {
            if ((this.CreateProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateProjectCompleted(this, new CreateProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaReopenProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaReopenProject(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaReopenProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaReopenProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaReopenProjectAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaReopenProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaReopenProjectOperationCompleted == null)) {
                this.GetSchemaReopenProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaReopenProjectOperationCompleted);
            }
            this.InvokeAsync("GetSchemaReopenProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaReopenProjectOperationCompleted, userState);
        }
        
        private void OnGetSchemaReopenProjectOperationCompleted(object arg) {
            if ((this.GetSchemaReopenProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaReopenProjectCompleted(this, new GetSchemaReopenProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ReopenProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReopenProject(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ReopenProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ReopenProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ReopenProjectAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ReopenProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ReopenProjectOperationCompleted == null)) {
                this.ReopenProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReopenProjectOperationCompleted);
            }
            this.InvokeAsync("ReopenProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ReopenProjectOperationCompleted, userState);
        }
        
        private void OnReopenProjectOperationCompleted(object arg) {
            if ((this.ReopenProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReopenProjectCompleted(this, new ReopenProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaCompleteProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaCompleteProject(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaCompleteProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaCompleteProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaCompleteProjectAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaCompleteProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaCompleteProjectOperationCompleted == null)) {
                this.GetSchemaCompleteProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaCompleteProjectOperationCompleted);
            }
            this.InvokeAsync("GetSchemaCompleteProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaCompleteProjectOperationCompleted, userState);
        }
        
        private void OnGetSchemaCompleteProjectOperationCompleted(object arg) {
            if ((this.GetSchemaCompleteProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaCompleteProjectCompleted(this, new GetSchemaCompleteProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/CompleteProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CompleteProject(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("CompleteProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void CompleteProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.CompleteProjectAsync(sToken, roDsInput, rsError, null);
        }
        
        public void CompleteProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.CompleteProjectOperationCompleted == null)) {
                this.CompleteProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteProjectOperationCompleted);
            }
            this.InvokeAsync("CompleteProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.CompleteProjectOperationCompleted, userState);
        }
        
        private void OnCompleteProjectOperationCompleted(object arg) {
            if ((this.CompleteProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteProjectCompleted(this, new CompleteProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaRemoveProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaRemoveProject(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaRemoveProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaRemoveProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaRemoveProjectAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaRemoveProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaRemoveProjectOperationCompleted == null)) {
                this.GetSchemaRemoveProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaRemoveProjectOperationCompleted);
            }
            this.InvokeAsync("GetSchemaRemoveProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaRemoveProjectOperationCompleted, userState);
        }
        
        private void OnGetSchemaRemoveProjectOperationCompleted(object arg) {
            if ((this.GetSchemaRemoveProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaRemoveProjectCompleted(this, new GetSchemaRemoveProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/RemoveProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RemoveProject(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("RemoveProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void RemoveProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.RemoveProjectAsync(sToken, roDsInput, rsError, null);
        }
        
        public void RemoveProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.RemoveProjectOperationCompleted == null)) {
                this.RemoveProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveProjectOperationCompleted);
            }
            this.InvokeAsync("RemoveProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.RemoveProjectOperationCompleted, userState);
        }
        
        private void OnRemoveProjectOperationCompleted(object arg) {
            if ((this.RemoveProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveProjectCompleted(this, new RemoveProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageDocTemplate", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageDocTemplate(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageDocTemplate", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageDocTemplateAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageDocTemplateAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageDocTemplateAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageDocTemplateOperationCompleted == null)) {
                this.GetSchemaManageDocTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageDocTemplateOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageDocTemplate", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageDocTemplateOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageDocTemplateOperationCompleted(object arg) {
            if ((this.GetSchemaManageDocTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageDocTemplateCompleted(this, new GetSchemaManageDocTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageDocTemplates", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageDocTemplates(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageDocTemplates", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageDocTemplatesAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageDocTemplatesAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageDocTemplatesAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageDocTemplatesOperationCompleted == null)) {
                this.ManageDocTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageDocTemplatesOperationCompleted);
            }
            this.InvokeAsync("ManageDocTemplates", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageDocTemplatesOperationCompleted, userState);
        }
        
        private void OnManageDocTemplatesOperationCompleted(object arg) {
            if ((this.ManageDocTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageDocTemplatesCompleted(this, new ManageDocTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageProjectTypes", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageProjectTypes(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageProjectTypes", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageProjectTypesAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageProjectTypesAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageProjectTypesAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageProjectTypesOperationCompleted == null)) {
                this.GetSchemaManageProjectTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageProjectTypesOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageProjectTypes", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageProjectTypesOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageProjectTypesOperationCompleted(object arg) {
            if ((this.GetSchemaManageProjectTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageProjectTypesCompleted(this, new GetSchemaManageProjectTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageProjectTypes", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageProjectTypes(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageProjectTypes", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageProjectTypesAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageProjectTypesAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageProjectTypesAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageProjectTypesOperationCompleted == null)) {
                this.ManageProjectTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageProjectTypesOperationCompleted);
            }
            this.InvokeAsync("ManageProjectTypes", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageProjectTypesOperationCompleted, userState);
        }
        
        private void OnManageProjectTypesOperationCompleted(object arg) {
            if ((this.ManageProjectTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageProjectTypesCompleted(this, new ManageProjectTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageArea", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageArea(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageArea", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageAreaAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageAreaAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageAreaAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageAreaOperationCompleted == null)) {
                this.GetSchemaManageAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageAreaOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageArea", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageAreaOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageAreaOperationCompleted(object arg) {
            if ((this.GetSchemaManageAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageAreaCompleted(this, new GetSchemaManageAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageArea", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageArea(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageArea", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageAreaAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageAreaAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageAreaAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageAreaOperationCompleted == null)) {
                this.ManageAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageAreaOperationCompleted);
            }
            this.InvokeAsync("ManageArea", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageAreaOperationCompleted, userState);
        }
        
        private void OnManageAreaOperationCompleted(object arg) {
            if ((this.ManageAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageAreaCompleted(this, new ManageAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageGroupWiseTransTypeForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageGroupWiseTransTypeForProject(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageGroupWiseTransTypeForProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageGroupWiseTransTypeForProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageGroupWiseTransTypeForProjectAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageGroupWiseTransTypeForProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageGroupWiseTransTypeForProjectOperationCompleted == null)) {
                this.ManageGroupWiseTransTypeForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageGroupWiseTransTypeForProjectOperationCompleted);
            }
            this.InvokeAsync("ManageGroupWiseTransTypeForProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageGroupWiseTransTypeForProjectOperationCompleted, userState);
        }
        
        private void OnManageGroupWiseTransTypeForProjectOperationCompleted(object arg) {
            if ((this.ManageGroupWiseTransTypeForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageGroupWiseTransTypeForProjectCompleted(this, new ManageGroupWiseTransTypeForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageGroupWiseTransTypeForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageGroupWiseTransTypeForProject(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageGroupWiseTransTypeForProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageGroupWiseTransTypeForProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageGroupWiseTransTypeForProjectAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageGroupWiseTransTypeForProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageGroupWiseTransTypeForProjectOperationCompleted == null)) {
                this.GetSchemaManageGroupWiseTransTypeForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageGroupWiseTransTypeForProjectOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageGroupWiseTransTypeForProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageGroupWiseTransTypeForProjectOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageGroupWiseTransTypeForProjectOperationCompleted(object arg) {
            if ((this.GetSchemaManageGroupWiseTransTypeForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageGroupWiseTransTypeForProjectCompleted(this, new GetSchemaManageGroupWiseTransTypeForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetGroupWiseTransTypeForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetGroupWiseTransTypeForProject(ref string sToken, int iOrderId, string sLoginName, ref System.Data.DataSet roDsTransTypeDetails, ref string[] rsError) {
            object[] results = this.Invoke("GetGroupWiseTransTypeForProject", new object[] {
                        sToken,
                        iOrderId,
                        sLoginName,
                        roDsTransTypeDetails,
                        rsError});
            sToken = ((string)(results[1]));
            roDsTransTypeDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetGroupWiseTransTypeForProjectAsync(string sToken, int iOrderId, string sLoginName, System.Data.DataSet roDsTransTypeDetails, string[] rsError) {
            this.GetGroupWiseTransTypeForProjectAsync(sToken, iOrderId, sLoginName, roDsTransTypeDetails, rsError, null);
        }
        
        public void GetGroupWiseTransTypeForProjectAsync(string sToken, int iOrderId, string sLoginName, System.Data.DataSet roDsTransTypeDetails, string[] rsError, object userState) {
            if ((this.GetGroupWiseTransTypeForProjectOperationCompleted == null)) {
                this.GetGroupWiseTransTypeForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupWiseTransTypeForProjectOperationCompleted);
            }
            this.InvokeAsync("GetGroupWiseTransTypeForProject", new object[] {
                        sToken,
                        iOrderId,
                        sLoginName,
                        roDsTransTypeDetails,
                        rsError}, this.GetGroupWiseTransTypeForProjectOperationCompleted, userState);
        }
        
        private void OnGetGroupWiseTransTypeForProjectOperationCompleted(object arg) {
            if ((this.GetGroupWiseTransTypeForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupWiseTransTypeForProjectCompleted(this, new GetGroupWiseTransTypeForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaRefreshWorkflow", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaRefreshWorkflow(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaRefreshWorkflow", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaRefreshWorkflowAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaRefreshWorkflowAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaRefreshWorkflowAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaRefreshWorkflowOperationCompleted == null)) {
                this.GetSchemaRefreshWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaRefreshWorkflowOperationCompleted);
            }
            this.InvokeAsync("GetSchemaRefreshWorkflow", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaRefreshWorkflowOperationCompleted, userState);
        }
        
        private void OnGetSchemaRefreshWorkflowOperationCompleted(object arg) {
            if ((this.GetSchemaRefreshWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaRefreshWorkflowCompleted(this, new GetSchemaRefreshWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/RefreshWorkflow", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RefreshWorkflow(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("RefreshWorkflow", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void RefreshWorkflowAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.RefreshWorkflowAsync(sToken, roDsInput, rsError, null);
        }
        
        public void RefreshWorkflowAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.RefreshWorkflowOperationCompleted == null)) {
                this.RefreshWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshWorkflowOperationCompleted);
            }
            this.InvokeAsync("RefreshWorkflow", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.RefreshWorkflowOperationCompleted, userState);
        }
        
        private void OnRefreshWorkflowOperationCompleted(object arg) {
            if ((this.RefreshWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshWorkflowCompleted(this, new RefreshWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaReleaseProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaReleaseProject(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaReleaseProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaReleaseProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaReleaseProjectAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaReleaseProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaReleaseProjectOperationCompleted == null)) {
                this.GetSchemaReleaseProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaReleaseProjectOperationCompleted);
            }
            this.InvokeAsync("GetSchemaReleaseProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaReleaseProjectOperationCompleted, userState);
        }
        
        private void OnGetSchemaReleaseProjectOperationCompleted(object arg) {
            if ((this.GetSchemaReleaseProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaReleaseProjectCompleted(this, new GetSchemaReleaseProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ReleaseProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReleaseProject(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ReleaseProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ReleaseProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ReleaseProjectAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ReleaseProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ReleaseProjectOperationCompleted == null)) {
                this.ReleaseProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseProjectOperationCompleted);
            }
            this.InvokeAsync("ReleaseProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ReleaseProjectOperationCompleted, userState);
        }
        
        private void OnReleaseProjectOperationCompleted(object arg) {
            if ((this.ReleaseProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseProjectCompleted(this, new ReleaseProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaUpdateProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaUpdateProject(ref string sToken, ref System.Data.DataSet roDsSchema, int[] iUpdTypes, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaUpdateProject", new object[] {
                        sToken,
                        roDsSchema,
                        iUpdTypes,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaUpdateProjectAsync(string sToken, System.Data.DataSet roDsSchema, int[] iUpdTypes, string[] rsError) {
            this.GetSchemaUpdateProjectAsync(sToken, roDsSchema, iUpdTypes, rsError, null);
        }
        
        public void GetSchemaUpdateProjectAsync(string sToken, System.Data.DataSet roDsSchema, int[] iUpdTypes, string[] rsError, object userState) {
            if ((this.GetSchemaUpdateProjectOperationCompleted == null)) {
                this.GetSchemaUpdateProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaUpdateProjectOperationCompleted);
            }
            this.InvokeAsync("GetSchemaUpdateProject", new object[] {
                        sToken,
                        roDsSchema,
                        iUpdTypes,
                        rsError}, this.GetSchemaUpdateProjectOperationCompleted, userState);
        }
        
        private void OnGetSchemaUpdateProjectOperationCompleted(object arg) {
            if ((this.GetSchemaUpdateProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaUpdateProjectCompleted(this, new GetSchemaUpdateProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/UpdateProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProject(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("UpdateProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void UpdateProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.UpdateProjectAsync(sToken, roDsInput, rsError, null);
        }
        
        public void UpdateProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.UpdateProjectOperationCompleted == null)) {
                this.UpdateProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProjectOperationCompleted);
            }
            this.InvokeAsync("UpdateProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.UpdateProjectOperationCompleted, userState);
        }
        
        private void OnUpdateProjectOperationCompleted(object arg) {
            if ((this.UpdateProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateProjectCompleted(this, new UpdateProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageResource", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageResource(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageResource", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageResourceAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageResourceAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageResourceAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageResourceOperationCompleted == null)) {
                this.GetSchemaManageResourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageResourceOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageResource", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageResourceOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageResourceOperationCompleted(object arg) {
            if ((this.GetSchemaManageResourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageResourceCompleted(this, new GetSchemaManageResourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageResource", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageResource(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageResource", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageResourceAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageResourceAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageResourceAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageResourceOperationCompleted == null)) {
                this.ManageResourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageResourceOperationCompleted);
            }
            this.InvokeAsync("ManageResource", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageResourceOperationCompleted, userState);
        }
        
        private void OnManageResourceOperationCompleted(object arg) {
            if ((this.ManageResourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageResourceCompleted(this, new ManageResourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetProjectDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetProjectDetails(ref string sToken, int iOrderId, string sLoginname, ref System.Data.DataSet oDsProjectDetails, int[] iProjectProperties, ref string[] rsError) {
            object[] results = this.Invoke("GetProjectDetails", new object[] {
                        sToken,
                        iOrderId,
                        sLoginname,
                        oDsProjectDetails,
                        iProjectProperties,
                        rsError});
            sToken = ((string)(results[1]));
            oDsProjectDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetProjectDetailsAsync(string sToken, int iOrderId, string sLoginname, System.Data.DataSet oDsProjectDetails, int[] iProjectProperties, string[] rsError) {
            this.GetProjectDetailsAsync(sToken, iOrderId, sLoginname, oDsProjectDetails, iProjectProperties, rsError, null);
        }
        
        public void GetProjectDetailsAsync(string sToken, int iOrderId, string sLoginname, System.Data.DataSet oDsProjectDetails, int[] iProjectProperties, string[] rsError, object userState) {
            if ((this.GetProjectDetailsOperationCompleted == null)) {
                this.GetProjectDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectDetailsOperationCompleted);
            }
            this.InvokeAsync("GetProjectDetails", new object[] {
                        sToken,
                        iOrderId,
                        sLoginname,
                        oDsProjectDetails,
                        iProjectProperties,
                        rsError}, this.GetProjectDetailsOperationCompleted, userState);
        }
        
        private void OnGetProjectDetailsOperationCompleted(object arg) {
            if ((this.GetProjectDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectDetailsCompleted(this, new GetProjectDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageLineItems", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageLineItems(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageLineItems", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageLineItemsAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageLineItemsAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageLineItemsAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageLineItemsOperationCompleted == null)) {
                this.GetSchemaManageLineItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageLineItemsOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageLineItems", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageLineItemsOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageLineItemsOperationCompleted(object arg) {
            if ((this.GetSchemaManageLineItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageLineItemsCompleted(this, new GetSchemaManageLineItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageLineItems", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageLineItems(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageLineItems", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageLineItemsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageLineItemsAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageLineItemsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageLineItemsOperationCompleted == null)) {
                this.ManageLineItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageLineItemsOperationCompleted);
            }
            this.InvokeAsync("ManageLineItems", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageLineItemsOperationCompleted, userState);
        }
        
        private void OnManageLineItemsOperationCompleted(object arg) {
            if ((this.ManageLineItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageLineItemsCompleted(this, new ManageLineItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageUserDisciplie", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageUserDisciplie(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageUserDisciplie", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageUserDisciplieAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageUserDisciplieAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageUserDisciplieAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageUserDisciplieOperationCompleted == null)) {
                this.GetSchemaManageUserDisciplieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageUserDisciplieOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageUserDisciplie", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageUserDisciplieOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageUserDisciplieOperationCompleted(object arg) {
            if ((this.GetSchemaManageUserDisciplieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageUserDisciplieCompleted(this, new GetSchemaManageUserDisciplieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageUserDiscipline", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageUserDiscipline(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageUserDiscipline", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageUserDisciplineAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageUserDisciplineAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageUserDisciplineAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageUserDisciplineOperationCompleted == null)) {
                this.ManageUserDisciplineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageUserDisciplineOperationCompleted);
            }
            this.InvokeAsync("ManageUserDiscipline", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageUserDisciplineOperationCompleted, userState);
        }
        
        private void OnManageUserDisciplineOperationCompleted(object arg) {
            if ((this.ManageUserDisciplineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageUserDisciplineCompleted(this, new ManageUserDisciplineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/RefreshRuleset", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RefreshRuleset(string sToken, int iOrderID, int iUpdPlanFinish, int iUpdForecastFinish, int iUpdPercentCompltn, int iUpdCriteria, int iUpdWBSPercent, ref string[] rsError) {
            object[] results = this.Invoke("RefreshRuleset", new object[] {
                        sToken,
                        iOrderID,
                        iUpdPlanFinish,
                        iUpdForecastFinish,
                        iUpdPercentCompltn,
                        iUpdCriteria,
                        iUpdWBSPercent,
                        rsError});
            rsError = ((string[])(results[1]));
            return ((int)(results[0]));
        }
        
        public void RefreshRulesetAsync(string sToken, int iOrderID, int iUpdPlanFinish, int iUpdForecastFinish, int iUpdPercentCompltn, int iUpdCriteria, int iUpdWBSPercent, string[] rsError) {
            this.RefreshRulesetAsync(sToken, iOrderID, iUpdPlanFinish, iUpdForecastFinish, iUpdPercentCompltn, iUpdCriteria, iUpdWBSPercent, rsError, null);
        }
        
        public void RefreshRulesetAsync(string sToken, int iOrderID, int iUpdPlanFinish, int iUpdForecastFinish, int iUpdPercentCompltn, int iUpdCriteria, int iUpdWBSPercent, string[] rsError, object userState) {
            if ((this.RefreshRulesetOperationCompleted == null)) {
                this.RefreshRulesetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshRulesetOperationCompleted);
            }
            this.InvokeAsync("RefreshRuleset", new object[] {
                        sToken,
                        iOrderID,
                        iUpdPlanFinish,
                        iUpdForecastFinish,
                        iUpdPercentCompltn,
                        iUpdCriteria,
                        iUpdWBSPercent,
                        rsError}, this.RefreshRulesetOperationCompleted, userState);
        }
        
        private void OnRefreshRulesetOperationCompleted(object arg) {
            if ((this.RefreshRulesetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshRulesetCompleted(this, new RefreshRulesetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageRuleCriteria", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageRuleCriteria(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageRuleCriteria", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageRuleCriteriaAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageRuleCriteriaAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageRuleCriteriaAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageRuleCriteriaOperationCompleted == null)) {
                this.GetSchemaManageRuleCriteriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageRuleCriteriaOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageRuleCriteria", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageRuleCriteriaOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageRuleCriteriaOperationCompleted(object arg) {
            if ((this.GetSchemaManageRuleCriteriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageRuleCriteriaCompleted(this, new GetSchemaManageRuleCriteriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageRuleCriteria", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageRuleCriteria(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageRuleCriteria", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageRuleCriteriaAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageRuleCriteriaAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageRuleCriteriaAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageRuleCriteriaOperationCompleted == null)) {
                this.ManageRuleCriteriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageRuleCriteriaOperationCompleted);
            }
            this.InvokeAsync("ManageRuleCriteria", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageRuleCriteriaOperationCompleted, userState);
        }
        
        private void OnManageRuleCriteriaOperationCompleted(object arg) {
            if ((this.ManageRuleCriteriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageRuleCriteriaCompleted(this, new ManageRuleCriteriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetOrderRuleDateCriteriaDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetOrderRuleDateCriteriaDetails(ref string sToken, int iRuleSetID, ref System.Data.DataSet roDsRuleCriteriadtl, ref string[] rsError) {
            object[] results = this.Invoke("GetOrderRuleDateCriteriaDetails", new object[] {
                        sToken,
                        iRuleSetID,
                        roDsRuleCriteriadtl,
                        rsError});
            sToken = ((string)(results[1]));
            roDsRuleCriteriadtl = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetOrderRuleDateCriteriaDetailsAsync(string sToken, int iRuleSetID, System.Data.DataSet roDsRuleCriteriadtl, string[] rsError) {
            this.GetOrderRuleDateCriteriaDetailsAsync(sToken, iRuleSetID, roDsRuleCriteriadtl, rsError, null);
        }
        
        public void GetOrderRuleDateCriteriaDetailsAsync(string sToken, int iRuleSetID, System.Data.DataSet roDsRuleCriteriadtl, string[] rsError, object userState) {
            if ((this.GetOrderRuleDateCriteriaDetailsOperationCompleted == null)) {
                this.GetOrderRuleDateCriteriaDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrderRuleDateCriteriaDetailsOperationCompleted);
            }
            this.InvokeAsync("GetOrderRuleDateCriteriaDetails", new object[] {
                        sToken,
                        iRuleSetID,
                        roDsRuleCriteriadtl,
                        rsError}, this.GetOrderRuleDateCriteriaDetailsOperationCompleted, userState);
        }
        
        private void OnGetOrderRuleDateCriteriaDetailsOperationCompleted(object arg) {
            if ((this.GetOrderRuleDateCriteriaDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrderRuleDateCriteriaDetailsCompleted(this, new GetOrderRuleDateCriteriaDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ProcessOrderRuleDateCriteria", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ProcessOrderRuleDateCriteria(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ProcessOrderRuleDateCriteria", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ProcessOrderRuleDateCriteriaAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ProcessOrderRuleDateCriteriaAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ProcessOrderRuleDateCriteriaAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ProcessOrderRuleDateCriteriaOperationCompleted == null)) {
                this.ProcessOrderRuleDateCriteriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessOrderRuleDateCriteriaOperationCompleted);
            }
            this.InvokeAsync("ProcessOrderRuleDateCriteria", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ProcessOrderRuleDateCriteriaOperationCompleted, userState);
        }
        
        private void OnProcessOrderRuleDateCriteriaOperationCompleted(object arg) {
            if ((this.ProcessOrderRuleDateCriteriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessOrderRuleDateCriteriaCompleted(this, new ProcessOrderRuleDateCriteriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaProcessOrderRuleDateCriteria", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaProcessOrderRuleDateCriteria(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaProcessOrderRuleDateCriteria", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaProcessOrderRuleDateCriteriaAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaProcessOrderRuleDateCriteriaAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaProcessOrderRuleDateCriteriaAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaProcessOrderRuleDateCriteriaOperationCompleted == null)) {
                this.GetSchemaProcessOrderRuleDateCriteriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaProcessOrderRuleDateCriteriaOperationCompleted);
            }
            this.InvokeAsync("GetSchemaProcessOrderRuleDateCriteria", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaProcessOrderRuleDateCriteriaOperationCompleted, userState);
        }
        
        private void OnGetSchemaProcessOrderRuleDateCriteriaOperationCompleted(object arg) {
            if ((this.GetSchemaProcessOrderRuleDateCriteriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaProcessOrderRuleDateCriteriaCompleted(this, new GetSchemaProcessOrderRuleDateCriteriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ReleaseArea", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReleaseArea(string sToken, int iOrderId, ref string[] rsError) {
            object[] results = this.Invoke("ReleaseArea", new object[] {
                        sToken,
                        iOrderId,
                        rsError});
            rsError = ((string[])(results[1]));
            return ((int)(results[0]));
        }
        
        public void ReleaseAreaAsync(string sToken, int iOrderId, string[] rsError) {
            this.ReleaseAreaAsync(sToken, iOrderId, rsError, null);
        }
        
        public void ReleaseAreaAsync(string sToken, int iOrderId, string[] rsError, object userState) {
            if ((this.ReleaseAreaOperationCompleted == null)) {
                this.ReleaseAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseAreaOperationCompleted);
            }
            this.InvokeAsync("ReleaseArea", new object[] {
                        sToken,
                        iOrderId,
                        rsError}, this.ReleaseAreaOperationCompleted, userState);
        }
        
        private void OnReleaseAreaOperationCompleted(object arg) {
            if ((this.ReleaseAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseAreaCompleted(this, new ReleaseAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/RevokeArea", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RevokeArea(string sToken, int iOrderId, ref string[] rsError) {
            object[] results = this.Invoke("RevokeArea", new object[] {
                        sToken,
                        iOrderId,
                        rsError});
            rsError = ((string[])(results[1]));
            return ((int)(results[0]));
        }
        
        public void RevokeAreaAsync(string sToken, int iOrderId, string[] rsError) {
            this.RevokeAreaAsync(sToken, iOrderId, rsError, null);
        }
        
        public void RevokeAreaAsync(string sToken, int iOrderId, string[] rsError, object userState) {
            if ((this.RevokeAreaOperationCompleted == null)) {
                this.RevokeAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevokeAreaOperationCompleted);
            }
            this.InvokeAsync("RevokeArea", new object[] {
                        sToken,
                        iOrderId,
                        rsError}, this.RevokeAreaOperationCompleted, userState);
        }
        
        private void OnRevokeAreaOperationCompleted(object arg) {
            if ((this.RevokeAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RevokeAreaCompleted(this, new RevokeAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/RefreshRulesetTask", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RefreshRulesetTask(string sToken, int iOrderID, int iUpdPlanFinish, int iUpdForecastFinish, int iUpdPercentCompltn, int iUpdCriteria, int iTaskId, ref string[] rsError) {
            object[] results = this.Invoke("RefreshRulesetTask", new object[] {
                        sToken,
                        iOrderID,
                        iUpdPlanFinish,
                        iUpdForecastFinish,
                        iUpdPercentCompltn,
                        iUpdCriteria,
                        iTaskId,
                        rsError});
            rsError = ((string[])(results[1]));
            return ((int)(results[0]));
        }
        
        public void RefreshRulesetTaskAsync(string sToken, int iOrderID, int iUpdPlanFinish, int iUpdForecastFinish, int iUpdPercentCompltn, int iUpdCriteria, int iTaskId, string[] rsError) {
            this.RefreshRulesetTaskAsync(sToken, iOrderID, iUpdPlanFinish, iUpdForecastFinish, iUpdPercentCompltn, iUpdCriteria, iTaskId, rsError, null);
        }
        
        public void RefreshRulesetTaskAsync(string sToken, int iOrderID, int iUpdPlanFinish, int iUpdForecastFinish, int iUpdPercentCompltn, int iUpdCriteria, int iTaskId, string[] rsError, object userState) {
            if ((this.RefreshRulesetTaskOperationCompleted == null)) {
                this.RefreshRulesetTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshRulesetTaskOperationCompleted);
            }
            this.InvokeAsync("RefreshRulesetTask", new object[] {
                        sToken,
                        iOrderID,
                        iUpdPlanFinish,
                        iUpdForecastFinish,
                        iUpdPercentCompltn,
                        iUpdCriteria,
                        iTaskId,
                        rsError}, this.RefreshRulesetTaskOperationCompleted, userState);
        }
        
        private void OnRefreshRulesetTaskOperationCompleted(object arg) {
            if ((this.RefreshRulesetTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshRulesetTaskCompleted(this, new RefreshRulesetTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ValidateUpdateProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ValidateUpdateProject(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ValidateUpdateProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ValidateUpdateProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ValidateUpdateProjectAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ValidateUpdateProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ValidateUpdateProjectOperationCompleted == null)) {
                this.ValidateUpdateProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateUpdateProjectOperationCompleted);
            }
            this.InvokeAsync("ValidateUpdateProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ValidateUpdateProjectOperationCompleted, userState);
        }
        
        private void OnValidateUpdateProjectOperationCompleted(object arg) {
            if ((this.ValidateUpdateProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateUpdateProjectCompleted(this, new ValidateUpdateProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaBulkImportArea", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaBulkImportArea(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaBulkImportArea", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaBulkImportAreaAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaBulkImportAreaAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaBulkImportAreaAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaBulkImportAreaOperationCompleted == null)) {
                this.GetSchemaBulkImportAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaBulkImportAreaOperationCompleted);
            }
            this.InvokeAsync("GetSchemaBulkImportArea", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaBulkImportAreaOperationCompleted, userState);
        }
        
        private void OnGetSchemaBulkImportAreaOperationCompleted(object arg) {
            if ((this.GetSchemaBulkImportAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaBulkImportAreaCompleted(this, new GetSchemaBulkImportAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/BulkImportArea", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BulkImportArea(ref string sToken, ref System.Data.DataSet oDsInput, ref string[] rsError) {
            object[] results = this.Invoke("BulkImportArea", new object[] {
                        sToken,
                        oDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            oDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void BulkImportAreaAsync(string sToken, System.Data.DataSet oDsInput, string[] rsError) {
            this.BulkImportAreaAsync(sToken, oDsInput, rsError, null);
        }
        
        public void BulkImportAreaAsync(string sToken, System.Data.DataSet oDsInput, string[] rsError, object userState) {
            if ((this.BulkImportAreaOperationCompleted == null)) {
                this.BulkImportAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkImportAreaOperationCompleted);
            }
            this.InvokeAsync("BulkImportArea", new object[] {
                        sToken,
                        oDsInput,
                        rsError}, this.BulkImportAreaOperationCompleted, userState);
        }
        
        private void OnBulkImportAreaOperationCompleted(object arg) {
            if ((this.BulkImportAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkImportAreaCompleted(this, new BulkImportAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaCopyPasteProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaCopyPasteProject(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaCopyPasteProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaCopyPasteProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaCopyPasteProjectAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaCopyPasteProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaCopyPasteProjectOperationCompleted == null)) {
                this.GetSchemaCopyPasteProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaCopyPasteProjectOperationCompleted);
            }
            this.InvokeAsync("GetSchemaCopyPasteProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaCopyPasteProjectOperationCompleted, userState);
        }
        
        private void OnGetSchemaCopyPasteProjectOperationCompleted(object arg) {
            if ((this.GetSchemaCopyPasteProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaCopyPasteProjectCompleted(this, new GetSchemaCopyPasteProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/CopyPasteProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CopyPasteProject(ref string sToken, int iProjectID, ref System.Data.DataSet roDsInput, int[] iProjectProperties, ref string[] rsError) {
            object[] results = this.Invoke("CopyPasteProject", new object[] {
                        sToken,
                        iProjectID,
                        roDsInput,
                        iProjectProperties,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void CopyPasteProjectAsync(string sToken, int iProjectID, System.Data.DataSet roDsInput, int[] iProjectProperties, string[] rsError) {
            this.CopyPasteProjectAsync(sToken, iProjectID, roDsInput, iProjectProperties, rsError, null);
        }
        
        public void CopyPasteProjectAsync(string sToken, int iProjectID, System.Data.DataSet roDsInput, int[] iProjectProperties, string[] rsError, object userState) {
            if ((this.CopyPasteProjectOperationCompleted == null)) {
                this.CopyPasteProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyPasteProjectOperationCompleted);
            }
            this.InvokeAsync("CopyPasteProject", new object[] {
                        sToken,
                        iProjectID,
                        roDsInput,
                        iProjectProperties,
                        rsError}, this.CopyPasteProjectOperationCompleted, userState);
        }
        
        private void OnCopyPasteProjectOperationCompleted(object arg) {
            if ((this.CopyPasteProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyPasteProjectCompleted(this, new CopyPasteProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageProjectUserGroup", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageProjectUserGroup(ref string sToken, string sLoginame, ref string[] rsError) {
            object[] results = this.Invoke("ManageProjectUserGroup", new object[] {
                        sToken,
                        sLoginame,
                        rsError});
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        public void ManageProjectUserGroupAsync(string sToken, string sLoginame, string[] rsError) {
            this.ManageProjectUserGroupAsync(sToken, sLoginame, rsError, null);
        }
        
        public void ManageProjectUserGroupAsync(string sToken, string sLoginame, string[] rsError, object userState) {
            if ((this.ManageProjectUserGroupOperationCompleted == null)) {
                this.ManageProjectUserGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageProjectUserGroupOperationCompleted);
            }
            this.InvokeAsync("ManageProjectUserGroup", new object[] {
                        sToken,
                        sLoginame,
                        rsError}, this.ManageProjectUserGroupOperationCompleted, userState);
        }
        
        private void OnManageProjectUserGroupOperationCompleted(object arg) {
            if ((this.ManageProjectUserGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageProjectUserGroupCompleted(this, new ManageProjectUserGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetGroupWiseLCSForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetGroupWiseLCSForProject(ref string sToken, int iOrderId, string sLoginName, ref System.Data.DataSet roDsLCSDetails, ref string[] rsError) {
            object[] results = this.Invoke("GetGroupWiseLCSForProject", new object[] {
                        sToken,
                        iOrderId,
                        sLoginName,
                        roDsLCSDetails,
                        rsError});
            sToken = ((string)(results[1]));
            roDsLCSDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetGroupWiseLCSForProjectAsync(string sToken, int iOrderId, string sLoginName, System.Data.DataSet roDsLCSDetails, string[] rsError) {
            this.GetGroupWiseLCSForProjectAsync(sToken, iOrderId, sLoginName, roDsLCSDetails, rsError, null);
        }
        
        public void GetGroupWiseLCSForProjectAsync(string sToken, int iOrderId, string sLoginName, System.Data.DataSet roDsLCSDetails, string[] rsError, object userState) {
            if ((this.GetGroupWiseLCSForProjectOperationCompleted == null)) {
                this.GetGroupWiseLCSForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupWiseLCSForProjectOperationCompleted);
            }
            this.InvokeAsync("GetGroupWiseLCSForProject", new object[] {
                        sToken,
                        iOrderId,
                        sLoginName,
                        roDsLCSDetails,
                        rsError}, this.GetGroupWiseLCSForProjectOperationCompleted, userState);
        }
        
        private void OnGetGroupWiseLCSForProjectOperationCompleted(object arg) {
            if ((this.GetGroupWiseLCSForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupWiseLCSForProjectCompleted(this, new GetGroupWiseLCSForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageGroupWiseLCSForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageGroupWiseLCSForProject(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageGroupWiseLCSForProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageGroupWiseLCSForProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageGroupWiseLCSForProjectAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageGroupWiseLCSForProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageGroupWiseLCSForProjectOperationCompleted == null)) {
                this.GetSchemaManageGroupWiseLCSForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageGroupWiseLCSForProjectOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageGroupWiseLCSForProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageGroupWiseLCSForProjectOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageGroupWiseLCSForProjectOperationCompleted(object arg) {
            if ((this.GetSchemaManageGroupWiseLCSForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageGroupWiseLCSForProjectCompleted(this, new GetSchemaManageGroupWiseLCSForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageGroupWiseLCSForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageGroupWiseLCSForProject(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageGroupWiseLCSForProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageGroupWiseLCSForProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageGroupWiseLCSForProjectAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageGroupWiseLCSForProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageGroupWiseLCSForProjectOperationCompleted == null)) {
                this.ManageGroupWiseLCSForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageGroupWiseLCSForProjectOperationCompleted);
            }
            this.InvokeAsync("ManageGroupWiseLCSForProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageGroupWiseLCSForProjectOperationCompleted, userState);
        }
        
        private void OnManageGroupWiseLCSForProjectOperationCompleted(object arg) {
            if ((this.ManageGroupWiseLCSForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageGroupWiseLCSForProjectCompleted(this, new ManageGroupWiseLCSForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageGroupWiseTransmittalTypeForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageGroupWiseTransmittalTypeForProject(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageGroupWiseTransmittalTypeForProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageGroupWiseTransmittalTypeForProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageGroupWiseTransmittalTypeForProjectAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageGroupWiseTransmittalTypeForProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageGroupWiseTransmittalTypeForProjectOperationCompleted == null)) {
                this.ManageGroupWiseTransmittalTypeForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageGroupWiseTransmittalTypeForProjectOperationCompleted);
            }
            this.InvokeAsync("ManageGroupWiseTransmittalTypeForProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageGroupWiseTransmittalTypeForProjectOperationCompleted, userState);
        }
        
        private void OnManageGroupWiseTransmittalTypeForProjectOperationCompleted(object arg) {
            if ((this.ManageGroupWiseTransmittalTypeForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageGroupWiseTransmittalTypeForProjectCompleted(this, new ManageGroupWiseTransmittalTypeForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageGroupWiseTransmittalTypeForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageGroupWiseTransmittalTypeForProject(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageGroupWiseTransmittalTypeForProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageGroupWiseTransmittalTypeForProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageGroupWiseTransmittalTypeForProjectAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageGroupWiseTransmittalTypeForProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageGroupWiseTransmittalTypeForProjectOperationCompleted == null)) {
                this.GetSchemaManageGroupWiseTransmittalTypeForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageGroupWiseTransmittalTypeForProjectOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageGroupWiseTransmittalTypeForProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageGroupWiseTransmittalTypeForProjectOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageGroupWiseTransmittalTypeForProjectOperationCompleted(object arg) {
            if ((this.GetSchemaManageGroupWiseTransmittalTypeForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageGroupWiseTransmittalTypeForProjectCompleted(this, new GetSchemaManageGroupWiseTransmittalTypeForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetGroupWiseTransmittalTypeForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetGroupWiseTransmittalTypeForProject(ref string sToken, int iOrderId, string sLoginName, ref System.Data.DataSet roDsTransTypeDetails, ref string[] rsError) {
            object[] results = this.Invoke("GetGroupWiseTransmittalTypeForProject", new object[] {
                        sToken,
                        iOrderId,
                        sLoginName,
                        roDsTransTypeDetails,
                        rsError});
            sToken = ((string)(results[1]));
            roDsTransTypeDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetGroupWiseTransmittalTypeForProjectAsync(string sToken, int iOrderId, string sLoginName, System.Data.DataSet roDsTransTypeDetails, string[] rsError) {
            this.GetGroupWiseTransmittalTypeForProjectAsync(sToken, iOrderId, sLoginName, roDsTransTypeDetails, rsError, null);
        }
        
        public void GetGroupWiseTransmittalTypeForProjectAsync(string sToken, int iOrderId, string sLoginName, System.Data.DataSet roDsTransTypeDetails, string[] rsError, object userState) {
            if ((this.GetGroupWiseTransmittalTypeForProjectOperationCompleted == null)) {
                this.GetGroupWiseTransmittalTypeForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupWiseTransmittalTypeForProjectOperationCompleted);
            }
            this.InvokeAsync("GetGroupWiseTransmittalTypeForProject", new object[] {
                        sToken,
                        iOrderId,
                        sLoginName,
                        roDsTransTypeDetails,
                        rsError}, this.GetGroupWiseTransmittalTypeForProjectOperationCompleted, userState);
        }
        
        private void OnGetGroupWiseTransmittalTypeForProjectOperationCompleted(object arg) {
            if ((this.GetGroupWiseTransmittalTypeForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupWiseTransmittalTypeForProjectCompleted(this, new GetGroupWiseTransmittalTypeForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageGroupWiseSubmittalTypeForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageGroupWiseSubmittalTypeForProject(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageGroupWiseSubmittalTypeForProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageGroupWiseSubmittalTypeForProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageGroupWiseSubmittalTypeForProjectAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageGroupWiseSubmittalTypeForProjectAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageGroupWiseSubmittalTypeForProjectOperationCompleted == null)) {
                this.ManageGroupWiseSubmittalTypeForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageGroupWiseSubmittalTypeForProjectOperationCompleted);
            }
            this.InvokeAsync("ManageGroupWiseSubmittalTypeForProject", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageGroupWiseSubmittalTypeForProjectOperationCompleted, userState);
        }
        
        private void OnManageGroupWiseSubmittalTypeForProjectOperationCompleted(object arg) {
            if ((this.ManageGroupWiseSubmittalTypeForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageGroupWiseSubmittalTypeForProjectCompleted(this, new ManageGroupWiseSubmittalTypeForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageGroupWiseSubmittalTypeForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageGroupWiseSubmittalTypeForProject(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageGroupWiseSubmittalTypeForProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageGroupWiseSubmittalTypeForProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageGroupWiseSubmittalTypeForProjectAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageGroupWiseSubmittalTypeForProjectAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageGroupWiseSubmittalTypeForProjectOperationCompleted == null)) {
                this.GetSchemaManageGroupWiseSubmittalTypeForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageGroupWiseSubmittalTypeForProjectOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageGroupWiseSubmittalTypeForProject", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageGroupWiseSubmittalTypeForProjectOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageGroupWiseSubmittalTypeForProjectOperationCompleted(object arg) {
            if ((this.GetSchemaManageGroupWiseSubmittalTypeForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageGroupWiseSubmittalTypeForProjectCompleted(this, new GetSchemaManageGroupWiseSubmittalTypeForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetGroupWiseSubmittalTypeForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetGroupWiseSubmittalTypeForProject(ref string sToken, int iOrderId, string sLoginName, ref System.Data.DataSet roDsSubmittalTypeDetails, ref string[] rsError) {
            object[] results = this.Invoke("GetGroupWiseSubmittalTypeForProject", new object[] {
                        sToken,
                        iOrderId,
                        sLoginName,
                        roDsSubmittalTypeDetails,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSubmittalTypeDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetGroupWiseSubmittalTypeForProjectAsync(string sToken, int iOrderId, string sLoginName, System.Data.DataSet roDsSubmittalTypeDetails, string[] rsError) {
            this.GetGroupWiseSubmittalTypeForProjectAsync(sToken, iOrderId, sLoginName, roDsSubmittalTypeDetails, rsError, null);
        }
        
        public void GetGroupWiseSubmittalTypeForProjectAsync(string sToken, int iOrderId, string sLoginName, System.Data.DataSet roDsSubmittalTypeDetails, string[] rsError, object userState) {
            if ((this.GetGroupWiseSubmittalTypeForProjectOperationCompleted == null)) {
                this.GetGroupWiseSubmittalTypeForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupWiseSubmittalTypeForProjectOperationCompleted);
            }
            this.InvokeAsync("GetGroupWiseSubmittalTypeForProject", new object[] {
                        sToken,
                        iOrderId,
                        sLoginName,
                        roDsSubmittalTypeDetails,
                        rsError}, this.GetGroupWiseSubmittalTypeForProjectOperationCompleted, userState);
        }
        
        private void OnGetGroupWiseSubmittalTypeForProjectOperationCompleted(object arg) {
            if ((this.GetGroupWiseSubmittalTypeForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupWiseSubmittalTypeForProjectCompleted(this, new GetGroupWiseSubmittalTypeForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetResourceLoadingDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetResourceLoadingDetails(ref string sToken, int iBookingId, ref System.Data.DataSet oDsResourceLoading, int[] iResourceLoadingProperties, ref string[] rsError) {
            object[] results = this.Invoke("GetResourceLoadingDetails", new object[] {
                        sToken,
                        iBookingId,
                        oDsResourceLoading,
                        iResourceLoadingProperties,
                        rsError});
            sToken = ((string)(results[1]));
            oDsResourceLoading = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetResourceLoadingDetailsAsync(string sToken, int iBookingId, System.Data.DataSet oDsResourceLoading, int[] iResourceLoadingProperties, string[] rsError) {
            this.GetResourceLoadingDetailsAsync(sToken, iBookingId, oDsResourceLoading, iResourceLoadingProperties, rsError, null);
        }
        
        public void GetResourceLoadingDetailsAsync(string sToken, int iBookingId, System.Data.DataSet oDsResourceLoading, int[] iResourceLoadingProperties, string[] rsError, object userState) {
            if ((this.GetResourceLoadingDetailsOperationCompleted == null)) {
                this.GetResourceLoadingDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResourceLoadingDetailsOperationCompleted);
            }
            this.InvokeAsync("GetResourceLoadingDetails", new object[] {
                        sToken,
                        iBookingId,
                        oDsResourceLoading,
                        iResourceLoadingProperties,
                        rsError}, this.GetResourceLoadingDetailsOperationCompleted, userState);
        }
        
        private void OnGetResourceLoadingDetailsOperationCompleted(object arg) {
            if ((this.GetResourceLoadingDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResourceLoadingDetailsCompleted(this, new GetResourceLoadingDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetResourceLoadingList", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetResourceLoadingList(ref string sToken, int iOrderId, ref System.Data.DataSet oDsResourceLoading, ref string[] rsError) {
            object[] results = this.Invoke("GetResourceLoadingList", new object[] {
                        sToken,
                        iOrderId,
                        oDsResourceLoading,
                        rsError});
            sToken = ((string)(results[1]));
            oDsResourceLoading = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetResourceLoadingListAsync(string sToken, int iOrderId, System.Data.DataSet oDsResourceLoading, string[] rsError) {
            this.GetResourceLoadingListAsync(sToken, iOrderId, oDsResourceLoading, rsError, null);
        }
        
        public void GetResourceLoadingListAsync(string sToken, int iOrderId, System.Data.DataSet oDsResourceLoading, string[] rsError, object userState) {
            if ((this.GetResourceLoadingListOperationCompleted == null)) {
                this.GetResourceLoadingListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResourceLoadingListOperationCompleted);
            }
            this.InvokeAsync("GetResourceLoadingList", new object[] {
                        sToken,
                        iOrderId,
                        oDsResourceLoading,
                        rsError}, this.GetResourceLoadingListOperationCompleted, userState);
        }
        
        private void OnGetResourceLoadingListOperationCompleted(object arg) {
            if ((this.GetResourceLoadingListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResourceLoadingListCompleted(this, new GetResourceLoadingListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageResourceLoading", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageResourceLoading(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageResourceLoading", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageResourceLoadingAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageResourceLoadingAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageResourceLoadingAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageResourceLoadingOperationCompleted == null)) {
                this.GetSchemaManageResourceLoadingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageResourceLoadingOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageResourceLoading", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageResourceLoadingOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageResourceLoadingOperationCompleted(object arg) {
            if ((this.GetSchemaManageResourceLoadingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageResourceLoadingCompleted(this, new GetSchemaManageResourceLoadingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageResourceLoading", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageResourceLoading(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageResourceLoading", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageResourceLoadingAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageResourceLoadingAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageResourceLoadingAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageResourceLoadingOperationCompleted == null)) {
                this.ManageResourceLoadingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageResourceLoadingOperationCompleted);
            }
            this.InvokeAsync("ManageResourceLoading", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageResourceLoadingOperationCompleted, userState);
        }
        
        private void OnManageResourceLoadingOperationCompleted(object arg) {
            if ((this.ManageResourceLoadingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageResourceLoadingCompleted(this, new ManageResourceLoadingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaBetaDistributeResDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaBetaDistributeResDetails(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaBetaDistributeResDetails", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaBetaDistributeResDetailsAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaBetaDistributeResDetailsAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaBetaDistributeResDetailsAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaBetaDistributeResDetailsOperationCompleted == null)) {
                this.GetSchemaBetaDistributeResDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaBetaDistributeResDetailsOperationCompleted);
            }
            this.InvokeAsync("GetSchemaBetaDistributeResDetails", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaBetaDistributeResDetailsOperationCompleted, userState);
        }
        
        private void OnGetSchemaBetaDistributeResDetailsOperationCompleted(object arg) {
            if ((this.GetSchemaBetaDistributeResDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaBetaDistributeResDetailsCompleted(this, new GetSchemaBetaDistributeResDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/BetaDistributeResDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BetaDistributeResDetails(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("BetaDistributeResDetails", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void BetaDistributeResDetailsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.BetaDistributeResDetailsAsync(sToken, roDsInput, rsError, null);
        }
        
        public void BetaDistributeResDetailsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.BetaDistributeResDetailsOperationCompleted == null)) {
                this.BetaDistributeResDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBetaDistributeResDetailsOperationCompleted);
            }
            this.InvokeAsync("BetaDistributeResDetails", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.BetaDistributeResDetailsOperationCompleted, userState);
        }
        
        private void OnBetaDistributeResDetailsOperationCompleted(object arg) {
            if ((this.BetaDistributeResDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BetaDistributeResDetailsCompleted(this, new BetaDistributeResDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageResDistributionDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageResDistributionDetails(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageResDistributionDetails", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageResDistributionDetailsAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageResDistributionDetailsAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageResDistributionDetailsAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageResDistributionDetailsOperationCompleted == null)) {
                this.GetSchemaManageResDistributionDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageResDistributionDetailsOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageResDistributionDetails", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageResDistributionDetailsOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageResDistributionDetailsOperationCompleted(object arg) {
            if ((this.GetSchemaManageResDistributionDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageResDistributionDetailsCompleted(this, new GetSchemaManageResDistributionDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageResDistributionDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageResDistributionDetails(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageResDistributionDetails", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageResDistributionDetailsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageResDistributionDetailsAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageResDistributionDetailsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageResDistributionDetailsOperationCompleted == null)) {
                this.ManageResDistributionDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageResDistributionDetailsOperationCompleted);
            }
            this.InvokeAsync("ManageResDistributionDetails", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageResDistributionDetailsOperationCompleted, userState);
        }
        
        private void OnManageResDistributionDetailsOperationCompleted(object arg) {
            if ((this.ManageResDistributionDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageResDistributionDetailsCompleted(this, new ManageResDistributionDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetGroupWiseTransmittalTypeLCSForProject", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetGroupWiseTransmittalTypeLCSForProject(ref string sToken, int iOrderId, string sLoginName, ref System.Data.DataSet roDsTransTypeDetails, ref string[] rsError) {
            object[] results = this.Invoke("GetGroupWiseTransmittalTypeLCSForProject", new object[] {
                        sToken,
                        iOrderId,
                        sLoginName,
                        roDsTransTypeDetails,
                        rsError});
            sToken = ((string)(results[1]));
            roDsTransTypeDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetGroupWiseTransmittalTypeLCSForProjectAsync(string sToken, int iOrderId, string sLoginName, System.Data.DataSet roDsTransTypeDetails, string[] rsError) {
            this.GetGroupWiseTransmittalTypeLCSForProjectAsync(sToken, iOrderId, sLoginName, roDsTransTypeDetails, rsError, null);
        }
        
        public void GetGroupWiseTransmittalTypeLCSForProjectAsync(string sToken, int iOrderId, string sLoginName, System.Data.DataSet roDsTransTypeDetails, string[] rsError, object userState) {
            if ((this.GetGroupWiseTransmittalTypeLCSForProjectOperationCompleted == null)) {
                this.GetGroupWiseTransmittalTypeLCSForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupWiseTransmittalTypeLCSForProjectOperationCompleted);
            }
            this.InvokeAsync("GetGroupWiseTransmittalTypeLCSForProject", new object[] {
                        sToken,
                        iOrderId,
                        sLoginName,
                        roDsTransTypeDetails,
                        rsError}, this.GetGroupWiseTransmittalTypeLCSForProjectOperationCompleted, userState);
        }
        
        private void OnGetGroupWiseTransmittalTypeLCSForProjectOperationCompleted(object arg) {
            if ((this.GetGroupWiseTransmittalTypeLCSForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupWiseTransmittalTypeLCSForProjectCompleted(this, new GetGroupWiseTransmittalTypeLCSForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetResourceLoadingDetails1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetResourceLoadingDetails Bulk", RequestElementName="GetResourceLoadingDetails Bulk", RequestNamespace="http://www.elvinor.com/", ResponseElementName="GetResourceLoadingDetails BulkResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetResourceLoadingDetails BulkResult")]
        public int GetResourceLoadingDetails(ref string sToken, int[] liBookingIds, int[] iResourceLoadingProperties, ref System.Data.DataSet oDsResourceLoading, ref string[] rsError) {
            object[] results = this.Invoke("GetResourceLoadingDetails1", new object[] {
                        sToken,
                        liBookingIds,
                        iResourceLoadingProperties,
                        oDsResourceLoading,
                        rsError});
            sToken = ((string)(results[1]));
            oDsResourceLoading = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetResourceLoadingDetails1Async(string sToken, int[] liBookingIds, int[] iResourceLoadingProperties, System.Data.DataSet oDsResourceLoading, string[] rsError) {
            this.GetResourceLoadingDetails1Async(sToken, liBookingIds, iResourceLoadingProperties, oDsResourceLoading, rsError, null);
        }
        
        public void GetResourceLoadingDetails1Async(string sToken, int[] liBookingIds, int[] iResourceLoadingProperties, System.Data.DataSet oDsResourceLoading, string[] rsError, object userState) {
            if ((this.GetResourceLoadingDetails1OperationCompleted == null)) {
                this.GetResourceLoadingDetails1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResourceLoadingDetails1OperationCompleted);
            }
            this.InvokeAsync("GetResourceLoadingDetails1", new object[] {
                        sToken,
                        liBookingIds,
                        iResourceLoadingProperties,
                        oDsResourceLoading,
                        rsError}, this.GetResourceLoadingDetails1OperationCompleted, userState);
        }
        
        private void OnGetResourceLoadingDetails1OperationCompleted(object arg) {
            if ((this.GetResourceLoadingDetails1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResourceLoadingDetails1Completed(this, new GetResourceLoadingDetails1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageRoleActualDuration", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageRoleActualDuration(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageRoleActualDuration", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageRoleActualDurationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageRoleActualDurationAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageRoleActualDurationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageRoleActualDurationOperationCompleted == null)) {
                this.GetSchemaManageRoleActualDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageRoleActualDurationOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageRoleActualDuration", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageRoleActualDurationOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageRoleActualDurationOperationCompleted(object arg) {
            if ((this.GetSchemaManageRoleActualDurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageRoleActualDurationCompleted(this, new GetSchemaManageRoleActualDurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageRoleActualDuration", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageRoleActualDuration(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageRoleActualDuration", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageRoleActualDurationAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageRoleActualDurationAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageRoleActualDurationAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageRoleActualDurationOperationCompleted == null)) {
                this.ManageRoleActualDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageRoleActualDurationOperationCompleted);
            }
            this.InvokeAsync("ManageRoleActualDuration", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageRoleActualDurationOperationCompleted, userState);
        }
        
        private void OnManageRoleActualDurationOperationCompleted(object arg) {
            if ((this.ManageRoleActualDurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageRoleActualDurationCompleted(this, new ManageRoleActualDurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetRoleActualDurationList", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetRoleActualDurationList(ref string sToken, string sFilterCondition, ref System.Data.DataSet roDsRoleActualDurationDetails, ref string[] rsError) {
            object[] results = this.Invoke("GetRoleActualDurationList", new object[] {
                        sToken,
                        sFilterCondition,
                        roDsRoleActualDurationDetails,
                        rsError});
            sToken = ((string)(results[1]));
            roDsRoleActualDurationDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetRoleActualDurationListAsync(string sToken, string sFilterCondition, System.Data.DataSet roDsRoleActualDurationDetails, string[] rsError) {
            this.GetRoleActualDurationListAsync(sToken, sFilterCondition, roDsRoleActualDurationDetails, rsError, null);
        }
        
        public void GetRoleActualDurationListAsync(string sToken, string sFilterCondition, System.Data.DataSet roDsRoleActualDurationDetails, string[] rsError, object userState) {
            if ((this.GetRoleActualDurationListOperationCompleted == null)) {
                this.GetRoleActualDurationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoleActualDurationListOperationCompleted);
            }
            this.InvokeAsync("GetRoleActualDurationList", new object[] {
                        sToken,
                        sFilterCondition,
                        roDsRoleActualDurationDetails,
                        rsError}, this.GetRoleActualDurationListOperationCompleted, userState);
        }
        
        private void OnGetRoleActualDurationListOperationCompleted(object arg) {
            if ((this.GetRoleActualDurationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRoleActualDurationListCompleted(this, new GetRoleActualDurationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetRoleActualDurationDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetRoleActualDurationDetails(ref string sToken, int iOrderGroupActualId, ref System.Data.DataSet roDsRoleActualDurationDetails, ref string[] rsError) {
            object[] results = this.Invoke("GetRoleActualDurationDetails", new object[] {
                        sToken,
                        iOrderGroupActualId,
                        roDsRoleActualDurationDetails,
                        rsError});
            sToken = ((string)(results[1]));
            roDsRoleActualDurationDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetRoleActualDurationDetailsAsync(string sToken, int iOrderGroupActualId, System.Data.DataSet roDsRoleActualDurationDetails, string[] rsError) {
            this.GetRoleActualDurationDetailsAsync(sToken, iOrderGroupActualId, roDsRoleActualDurationDetails, rsError, null);
        }
        
        public void GetRoleActualDurationDetailsAsync(string sToken, int iOrderGroupActualId, System.Data.DataSet roDsRoleActualDurationDetails, string[] rsError, object userState) {
            if ((this.GetRoleActualDurationDetailsOperationCompleted == null)) {
                this.GetRoleActualDurationDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoleActualDurationDetailsOperationCompleted);
            }
            this.InvokeAsync("GetRoleActualDurationDetails", new object[] {
                        sToken,
                        iOrderGroupActualId,
                        roDsRoleActualDurationDetails,
                        rsError}, this.GetRoleActualDurationDetailsOperationCompleted, userState);
        }
        
        private void OnGetRoleActualDurationDetailsOperationCompleted(object arg) {
            if ((this.GetRoleActualDurationDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRoleActualDurationDetailsCompleted(this, new GetRoleActualDurationDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageResourceActualDuration", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageResourceActualDuration(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageResourceActualDuration", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageResourceActualDurationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageResourceActualDurationAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageResourceActualDurationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageResourceActualDurationOperationCompleted == null)) {
                this.GetSchemaManageResourceActualDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageResourceActualDurationOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageResourceActualDuration", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageResourceActualDurationOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageResourceActualDurationOperationCompleted(object arg) {
            if ((this.GetSchemaManageResourceActualDurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageResourceActualDurationCompleted(this, new GetSchemaManageResourceActualDurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageResourceActualDuration", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageResourceActualDuration(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageResourceActualDuration", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageResourceActualDurationAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageResourceActualDurationAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageResourceActualDurationAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageResourceActualDurationOperationCompleted == null)) {
                this.ManageResourceActualDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageResourceActualDurationOperationCompleted);
            }
            this.InvokeAsync("ManageResourceActualDuration", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageResourceActualDurationOperationCompleted, userState);
        }
        
        private void OnManageResourceActualDurationOperationCompleted(object arg) {
            if ((this.ManageResourceActualDurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageResourceActualDurationCompleted(this, new ManageResourceActualDurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetResourceActualDurationList", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetResourceActualDurationList(ref string sToken, string sFilterCondition, ref System.Data.DataSet roDsResourceActualDurationDetails, ref string[] rsError) {
            object[] results = this.Invoke("GetResourceActualDurationList", new object[] {
                        sToken,
                        sFilterCondition,
                        roDsResourceActualDurationDetails,
                        rsError});
            sToken = ((string)(results[1]));
            roDsResourceActualDurationDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetResourceActualDurationListAsync(string sToken, string sFilterCondition, System.Data.DataSet roDsResourceActualDurationDetails, string[] rsError) {
            this.GetResourceActualDurationListAsync(sToken, sFilterCondition, roDsResourceActualDurationDetails, rsError, null);
        }
        
        public void GetResourceActualDurationListAsync(string sToken, string sFilterCondition, System.Data.DataSet roDsResourceActualDurationDetails, string[] rsError, object userState) {
            if ((this.GetResourceActualDurationListOperationCompleted == null)) {
                this.GetResourceActualDurationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResourceActualDurationListOperationCompleted);
            }
            this.InvokeAsync("GetResourceActualDurationList", new object[] {
                        sToken,
                        sFilterCondition,
                        roDsResourceActualDurationDetails,
                        rsError}, this.GetResourceActualDurationListOperationCompleted, userState);
        }
        
        private void OnGetResourceActualDurationListOperationCompleted(object arg) {
            if ((this.GetResourceActualDurationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResourceActualDurationListCompleted(this, new GetResourceActualDurationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetResourceActualDurationDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetResourceActualDurationDetails(ref string sToken, int iOrderGroupActualId, ref System.Data.DataSet roDsRoleActualDurationDetails, ref string[] rsError) {
            object[] results = this.Invoke("GetResourceActualDurationDetails", new object[] {
                        sToken,
                        iOrderGroupActualId,
                        roDsRoleActualDurationDetails,
                        rsError});
            sToken = ((string)(results[1]));
            roDsRoleActualDurationDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetResourceActualDurationDetailsAsync(string sToken, int iOrderGroupActualId, System.Data.DataSet roDsRoleActualDurationDetails, string[] rsError) {
            this.GetResourceActualDurationDetailsAsync(sToken, iOrderGroupActualId, roDsRoleActualDurationDetails, rsError, null);
        }
        
        public void GetResourceActualDurationDetailsAsync(string sToken, int iOrderGroupActualId, System.Data.DataSet roDsRoleActualDurationDetails, string[] rsError, object userState) {
            if ((this.GetResourceActualDurationDetailsOperationCompleted == null)) {
                this.GetResourceActualDurationDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResourceActualDurationDetailsOperationCompleted);
            }
            this.InvokeAsync("GetResourceActualDurationDetails", new object[] {
                        sToken,
                        iOrderGroupActualId,
                        roDsRoleActualDurationDetails,
                        rsError}, this.GetResourceActualDurationDetailsOperationCompleted, userState);
        }
        
        private void OnGetResourceActualDurationDetailsOperationCompleted(object arg) {
            if ((this.GetResourceActualDurationDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResourceActualDurationDetailsCompleted(this, new GetResourceActualDurationDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetAreaResources", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAreaResources(ref string sToken, int iOrderId, int[] iOrderAreaIDs, ref System.Data.DataSet roDsOrderAreaResources, ref string[] rsError) {
            object[] results = this.Invoke("GetAreaResources", new object[] {
                        sToken,
                        iOrderId,
                        iOrderAreaIDs,
                        roDsOrderAreaResources,
                        rsError});
            sToken = ((string)(results[1]));
            roDsOrderAreaResources = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetAreaResourcesAsync(string sToken, int iOrderId, int[] iOrderAreaIDs, System.Data.DataSet roDsOrderAreaResources, string[] rsError) {
            this.GetAreaResourcesAsync(sToken, iOrderId, iOrderAreaIDs, roDsOrderAreaResources, rsError, null);
        }
        
        public void GetAreaResourcesAsync(string sToken, int iOrderId, int[] iOrderAreaIDs, System.Data.DataSet roDsOrderAreaResources, string[] rsError, object userState) {
            if ((this.GetAreaResourcesOperationCompleted == null)) {
                this.GetAreaResourcesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAreaResourcesOperationCompleted);
            }
            this.InvokeAsync("GetAreaResources", new object[] {
                        sToken,
                        iOrderId,
                        iOrderAreaIDs,
                        roDsOrderAreaResources,
                        rsError}, this.GetAreaResourcesOperationCompleted, userState);
        }
        
        private void OnGetAreaResourcesOperationCompleted(object arg) {
            if ((this.GetAreaResourcesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAreaResourcesCompleted(this, new GetAreaResourcesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageFilePath", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageFilePath(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageFilePath", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaManageFilePathAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageFilePathAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageFilePathAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageFilePathOperationCompleted == null)) {
                this.GetSchemaManageFilePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageFilePathOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageFilePath", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageFilePathOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageFilePathOperationCompleted(object arg) {
            if ((this.GetSchemaManageFilePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageFilePathCompleted(this, new GetSchemaManageFilePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageFilePath", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageFilePath(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageFilePath", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageFilePathAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageFilePathAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageFilePathAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageFilePathOperationCompleted == null)) {
                this.ManageFilePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageFilePathOperationCompleted);
            }
            this.InvokeAsync("ManageFilePath", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageFilePathOperationCompleted, userState);
        }
        
        private void OnManageFilePathOperationCompleted(object arg) {
            if ((this.ManageFilePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageFilePathCompleted(this, new ManageFilePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetFilePath", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFilePath(ref string sToken, ref System.Data.DataSet oDsFilePathDet, System.Data.DataSet oDsFilterCondition, ref string[] rsError) {
            object[] results = this.Invoke("GetFilePath", new object[] {
                        sToken,
                        oDsFilePathDet,
                        oDsFilterCondition,
                        rsError});
            sToken = ((string)(results[1]));
            oDsFilePathDet = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetFilePathAsync(string sToken, System.Data.DataSet oDsFilePathDet, System.Data.DataSet oDsFilterCondition, string[] rsError) {
            this.GetFilePathAsync(sToken, oDsFilePathDet, oDsFilterCondition, rsError, null);
        }
        
        public void GetFilePathAsync(string sToken, System.Data.DataSet oDsFilePathDet, System.Data.DataSet oDsFilterCondition, string[] rsError, object userState) {
            if ((this.GetFilePathOperationCompleted == null)) {
                this.GetFilePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFilePathOperationCompleted);
            }
            this.InvokeAsync("GetFilePath", new object[] {
                        sToken,
                        oDsFilePathDet,
                        oDsFilterCondition,
                        rsError}, this.GetFilePathOperationCompleted, userState);
        }
        
        private void OnGetFilePathOperationCompleted(object arg) {
            if ((this.GetFilePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFilePathCompleted(this, new GetFilePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetProjectUserRoles", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetProjectUserRoles(ref string sToken, int iOrderId, string sLoginName, ref System.Data.DataSet roDsProjectUserRoles, ref string[] rsError) {
            object[] results = this.Invoke("GetProjectUserRoles", new object[] {
                        sToken,
                        iOrderId,
                        sLoginName,
                        roDsProjectUserRoles,
                        rsError});
            sToken = ((string)(results[1]));
            roDsProjectUserRoles = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetProjectUserRolesAsync(string sToken, int iOrderId, string sLoginName, System.Data.DataSet roDsProjectUserRoles, string[] rsError) {
            this.GetProjectUserRolesAsync(sToken, iOrderId, sLoginName, roDsProjectUserRoles, rsError, null);
        }
        
        public void GetProjectUserRolesAsync(string sToken, int iOrderId, string sLoginName, System.Data.DataSet roDsProjectUserRoles, string[] rsError, object userState) {
            if ((this.GetProjectUserRolesOperationCompleted == null)) {
                this.GetProjectUserRolesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectUserRolesOperationCompleted);
            }
            this.InvokeAsync("GetProjectUserRoles", new object[] {
                        sToken,
                        iOrderId,
                        sLoginName,
                        roDsProjectUserRoles,
                        rsError}, this.GetProjectUserRolesOperationCompleted, userState);
        }
        
        private void OnGetProjectUserRolesOperationCompleted(object arg) {
            if ((this.GetProjectUserRolesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectUserRolesCompleted(this, new GetProjectUserRolesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
