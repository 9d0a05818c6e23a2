/*
 * Client-side SOAP proxy members that call remote operations on a work breakdown structure
 * service, each offered as a blocking call and as an event-based call. Each blocking method puts
 * its arguments into an object array in declared order and calls Invoke. It then copies the
 * returned array back into its ref parameters and returns the integer in slot zero. Each async
 * method builds one SendOrPostCallback per operation on first use, caches it in a field for later
 * calls, and hands it to InvokeAsync. That callback later raises the operation's Completed event
 * with typed arguments that wrap the raw results, error, cancellation flag and user state.
 */
namespace VelvaTro.Nucleus_WorkBreakdownStructure {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    public partial class WorkBreakdownStructure : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Completion handler for the GetSchemaCompleteTask async call. It does nothing when no
        /// handler is attached to GetSchemaCompleteTaskCompleted, so the results of an unobserved
        /// call, including any Error, are dropped.
        /// </summary>
        private void OnGetSchemaCompleteTaskOperationCompleted(object arg) {
            if ((this.GetSchemaCompleteTaskCompleted != null)) {
                // The object parameter is the completion data the base class passes to this
                // callback; casting it exposes Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes to the typed event args unchanged, so its slots
                // follow the proxy's usual layout: the return value first, then the ref values in
                // declared order.
                this.GetSchemaCompleteTaskCompleted(this, new GetSchemaCompleteTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaWBSFilter", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaWBSFilter(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Values must sit in the same order as this method's parameters, because Invoke
            // serializes them by position; all three ref values are sent to the server as well as
            // read back.
            object[] results = this.Invoke("GetSchemaWBSFilter", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Invoke returns the return value first and then only the ref parameters, so results
            // is [int, sToken, roDsSchema, rsError]. These writes run only after Invoke returns,
            // so if Invoke throws, the caller's variables keep their earlier values.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int is passed through untouched; this proxy gives it no meaning of its own.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaWBSFilterAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            // Forwards with userState null, so a Completed handler cannot tell calls started
            // through this overload apart by their UserState.
            this.GetSchemaWBSFilterAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaWBSFilterAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The delegate is created on first async use and cached, so every later call reuses
            // the same callback instead of allocating a new one.
            if ((this.GetSchemaWBSFilterOperationCompleted == null)) {
                this.GetSchemaWBSFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaWBSFilterOperationCompleted);
            }
            // Arguments go by value here although the blocking form takes them by ref; the updated
            // token, DataSet and string array come back only through the Completed event's
            // results, never into the caller's variables.
            this.InvokeAsync("GetSchemaWBSFilter", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaWBSFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSchemaWBSFilterCompleted when the call ends. With no subscriber the outcome is
        /// discarded.
        /// </summary>
        private void OnGetSchemaWBSFilterOperationCompleted(object arg) {
            if ((this.GetSchemaWBSFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through as given, so the handler must check them
                // before reading the results.
                this.GetSchemaWBSFilterCompleted(this, new GetSchemaWBSFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetTaskWorkspace", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTaskWorkspace(ref string sToken, string sLoginName, int iRowCount, string sFieldList, string sFilterCondition, ref System.Data.DataSet oDsWorkspace, ref string[] rsError) {
            // Seven values are sent in declared order. Four of them (sLoginName, iRowCount,
            // sFieldList, sFilterCondition) are plain inputs that go to the server as is, with no
            // local check of the count or the strings.
            object[] results = this.Invoke("GetTaskWorkspace", new object[] {
                        sToken,
                        sLoginName,
                        iRowCount,
                        sFieldList,
                        sFilterCondition,
                        oDsWorkspace,
                        rsError});
            // Only ref parameters come back, so the indices skip the four plain inputs: results[1]
            // is sToken, [2] is oDsWorkspace and [3] is rsError, even though oDsWorkspace was the
            // sixth value sent.
            sToken = ((string)(results[1]));
            oDsWorkspace = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Slot 0 holds the operation's int result. A null there would make this unboxing cast
            // throw rather than yield zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaskWorkspaceAsync(string sToken, string sLoginName, int iRowCount, string sFieldList, string sFilterCondition, System.Data.DataSet oDsWorkspace, string[] rsError) {
            // Convenience overload that passes a null userState.
            this.GetTaskWorkspaceAsync(sToken, sLoginName, iRowCount, sFieldList, sFilterCondition, oDsWorkspace, rsError, null);
        }
        
        /// <remarks/>
        public void GetTaskWorkspaceAsync(string sToken, string sLoginName, int iRowCount, string sFieldList, string sFilterCondition, System.Data.DataSet oDsWorkspace, string[] rsError, object userState) {
            // Caches the completion delegate in the field the first time this operation is started
            // asynchronously.
            if ((this.GetTaskWorkspaceOperationCompleted == null)) {
                this.GetTaskWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskWorkspaceOperationCompleted);
            }
            // The value order here must match the blocking call and the method's parameter order,
            // or values would be serialized into the wrong elements.
            this.InvokeAsync("GetTaskWorkspace", new object[] {
                        sToken,
                        sLoginName,
                        iRowCount,
                        sFieldList,
                        sFilterCondition,
                        oDsWorkspace,
                        rsError}, this.GetTaskWorkspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTaskWorkspaceCompleted only when a handler is attached.
        /// </summary>
        private void OnGetTaskWorkspaceOperationCompleted(object arg) {
            if ((this.GetTaskWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in the operation's typed event args for the
                // subscriber.
                this.GetTaskWorkspaceCompleted(this, new GetTaskWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetTaskWorkspaceCount", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTaskWorkspaceCount(ref string sToken, string sLoginName, string sFieldList, string sFilterCondition, ref System.Data.DataSet oDsWorkspace, ref string[] rsError) {
            // Same shape as GetTaskWorkspace without iRowCount: six values are sent, and the
            // results array again has four slots, because only sToken, oDsWorkspace and rsError
            // are ref.
            object[] results = this.Invoke("GetTaskWorkspaceCount", new object[] {
                        sToken,
                        sLoginName,
                        sFieldList,
                        sFilterCondition,
                        oDsWorkspace,
                        rsError});
            // The token is overwritten with whatever the response returned, so callers that keep
            // the token between calls should use the value after the call.
            sToken = ((string)(results[1]));
            oDsWorkspace = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int result is returned as is; the caller decides how to read it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaskWorkspaceCountAsync(string sToken, string sLoginName, string sFieldList, string sFilterCondition, System.Data.DataSet oDsWorkspace, string[] rsError) {
            // Forwards with a null userState.
            this.GetTaskWorkspaceCountAsync(sToken, sLoginName, sFieldList, sFilterCondition, oDsWorkspace, rsError, null);
        }
        
        /// <remarks/>
        public void GetTaskWorkspaceCountAsync(string sToken, string sLoginName, string sFieldList, string sFilterCondition, System.Data.DataSet oDsWorkspace, string[] rsError, object userState) {
            // Lazy, one-time creation of the shared completion callback for this operation.
            if ((this.GetTaskWorkspaceCountOperationCompleted == null)) {
                this.GetTaskWorkspaceCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskWorkspaceCountOperationCompleted);
            }
            // Plain and ref values are sent by value in the async form; updated values reach the
            // caller only through the event.
            this.InvokeAsync("GetTaskWorkspaceCount", new object[] {
                        sToken,
                        sLoginName,
                        sFieldList,
                        sFilterCondition,
                        oDsWorkspace,
                        rsError}, this.GetTaskWorkspaceCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTaskWorkspaceCountCompleted if anyone subscribed; otherwise the result is
        /// dropped.
        /// </summary>
        private void OnGetTaskWorkspaceCountOperationCompleted(object arg) {
            if ((this.GetTaskWorkspaceCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskWorkspaceCountCompleted(this, new GetTaskWorkspaceCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ValidateTaskLinkingConstraints", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ValidateTaskLinkingConstraints(ref string sToken, int iTaskId, int iStart_Complete, ref System.Data.DataSet roDsPreDetails, ref string[] rsError) {
            // iTaskId and iStart_Complete are sent by value and never read back, so they do not
            // appear in the results array.
            object[] results = this.Invoke("ValidateTaskLinkingConstraints", new object[] {
                        sToken,
                        iTaskId,
                        iStart_Complete,
                        roDsPreDetails,
                        rsError});
            // With three ref parameters the array is length 4. Each ref variable is overwritten
            // with the object deserialized from the response, not filled in place, so a DataSet
            // passed in is replaced.
            sToken = ((string)(results[1]));
            roDsPreDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Slot 0 is the operation's int return value.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ValidateTaskLinkingConstraintsAsync(string sToken, int iTaskId, int iStart_Complete, System.Data.DataSet roDsPreDetails, string[] rsError) {
            // Overload with no user state; it forwards null.
            this.ValidateTaskLinkingConstraintsAsync(sToken, iTaskId, iStart_Complete, roDsPreDetails, rsError, null);
        }
        
        /// <remarks/>
        public void ValidateTaskLinkingConstraintsAsync(string sToken, int iTaskId, int iStart_Complete, System.Data.DataSet roDsPreDetails, string[] rsError, object userState) {
            // Creates the callback once and keeps it in the field for reuse by later calls.
            if ((this.ValidateTaskLinkingConstraintsOperationCompleted == null)) {
                this.ValidateTaskLinkingConstraintsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateTaskLinkingConstraintsOperationCompleted);
            }
            // Values are listed in parameter order, because the base class matches them to the
            // method's parameters by position.
            this.InvokeAsync("ValidateTaskLinkingConstraints", new object[] {
                        sToken,
                        iTaskId,
                        iStart_Complete,
                        roDsPreDetails,
                        rsError}, this.ValidateTaskLinkingConstraintsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ValidateTaskLinkingConstraintsCompleted only when a handler exists.
        /// </summary>
        private void OnValidateTaskLinkingConstraintsOperationCompleted(object arg) {
            if ((this.ValidateTaskLinkingConstraintsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateTaskLinkingConstraintsCompleted(this, new ValidateTaskLinkingConstraintsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ValidateTaskLinking", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ValidateTaskLinking(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // All three parameters are ref, so everything sent is also read back.
            object[] results = this.Invoke("ValidateTaskLinking", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Trace: results is [status, sToken, roDsInput, rsError]; roDsInput goes out as input
            // and is replaced by the DataSet in the response.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ValidateTaskLinkingAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            // Forwards with userState null.
            this.ValidateTaskLinkingAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void ValidateTaskLinkingAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // One-time creation of the completion delegate for this operation.
            if ((this.ValidateTaskLinkingOperationCompleted == null)) {
                this.ValidateTaskLinkingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateTaskLinkingOperationCompleted);
            }
            // The caller's DataSet is serialized when the call starts; the replacement DataSet
            // arrives only in the Completed event's results.
            this.InvokeAsync("ValidateTaskLinking", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ValidateTaskLinkingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ValidateTaskLinkingCompleted when subscribed.
        /// </summary>
        private void OnValidateTaskLinkingOperationCompleted(object arg) {
            if ((this.ValidateTaskLinkingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateTaskLinkingCompleted(this, new ValidateTaskLinkingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ProcessWBSNotification", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ProcessWBSNotification(ref string sToken, string sLoginName, int riNotificationEvent, ref System.Data.DataSet roDsErrors, ref string[] rsError) {
            // sLoginName and riNotificationEvent are plain values that are sent but not returned;
            // only sToken, roDsErrors and rsError come back.
            object[] results = this.Invoke("ProcessWBSNotification", new object[] {
                        sToken,
                        sLoginName,
                        riNotificationEvent,
                        roDsErrors,
                        rsError});
            // Indices 1 to 3 map to the three ref parameters in declared order, regardless of
            // where the plain inputs sit in the argument list.
            sToken = ((string)(results[1]));
            roDsErrors = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessWBSNotificationAsync(string sToken, string sLoginName, int riNotificationEvent, System.Data.DataSet roDsErrors, string[] rsError) {
            // Overload that passes a null userState.
            this.ProcessWBSNotificationAsync(sToken, sLoginName, riNotificationEvent, roDsErrors, rsError, null);
        }
        
        /// <remarks/>
        public void ProcessWBSNotificationAsync(string sToken, string sLoginName, int riNotificationEvent, System.Data.DataSet roDsErrors, string[] rsError, object userState) {
            // Lazily builds the callback once; later calls reuse it.
            if ((this.ProcessWBSNotificationOperationCompleted == null)) {
                this.ProcessWBSNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessWBSNotificationOperationCompleted);
            }
            // Values are sent in parameter order, including the ref values, which are sent by
            // value here.
            this.InvokeAsync("ProcessWBSNotification", new object[] {
                        sToken,
                        sLoginName,
                        riNotificationEvent,
                        roDsErrors,
                        rsError}, this.ProcessWBSNotificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProcessWBSNotificationCompleted if a handler is attached.
        /// </summary>
        private void OnProcessWBSNotificationOperationCompleted(object arg) {
            if ((this.ProcessWBSNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessWBSNotificationCompleted(this, new ProcessWBSNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Inherit RuleSet to Task (Rule set id supplied)", RequestElementName="Inherit RuleSet to Task (Rule set id supplied)", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Inherit RuleSet to Task (Rule set id supplied)Response", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Inherit RuleSet to Task (Rule set id supplied)Result")]
        public int InheritRulesetToTask(ref string sToken, int riRuleSetID, ref System.Data.DataSet roDsErrors, ref string[] rsError) {
            // The string passed to Invoke is this C# method's name, which the base class uses to
            // find the method's SOAP metadata. The wire element names come from the attributes
            // above and differ from it, so renaming the method means changing this string, while
            // the element names must stay as the service defines them.
            object[] results = this.Invoke("InheritRulesetToTask", new object[] {
                        sToken,
                        riRuleSetID,
                        roDsErrors,
                        rsError});
            // Layout as elsewhere: [status, sToken, roDsErrors, rsError]; riRuleSetID is input
            // only.
            sToken = ((string)(results[1]));
            roDsErrors = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int in slot 0 is read from the response element named by the return attribute.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InheritRulesetToTaskAsync(string sToken, int riRuleSetID, System.Data.DataSet roDsErrors, string[] rsError) {
            // Forwards with a null userState.
            this.InheritRulesetToTaskAsync(sToken, riRuleSetID, roDsErrors, rsError, null);
        }
        
        /// <remarks/>
        public void InheritRulesetToTaskAsync(string sToken, int riRuleSetID, System.Data.DataSet roDsErrors, string[] rsError, object userState) {
            // Caches the completion callback on first async use.
            if ((this.InheritRulesetToTaskOperationCompleted == null)) {
                this.InheritRulesetToTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInheritRulesetToTaskOperationCompleted);
            }
            // The name passed to InvokeAsync is the method name, like the blocking call, not the
            // attribute's element name.
            this.InvokeAsync("InheritRulesetToTask", new object[] {
                        sToken,
                        riRuleSetID,
                        roDsErrors,
                        rsError}, this.InheritRulesetToTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InheritRulesetToTaskCompleted if subscribed.
        /// </summary>
        private void OnInheritRulesetToTaskOperationCompleted(object arg) {
            if ((this.InheritRulesetToTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the raw results array, so the slot layout matches the
                // blocking call.
                this.InheritRulesetToTaskCompleted(this, new InheritRulesetToTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageRuleCriteria", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageRuleCriteria(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Three ref values, all of them sent and all read back.
            object[] results = this.Invoke("GetSchemaManageRuleCriteria", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // results[1..3] overwrite sToken, roDsSchema and rsError in that order; results[0] is
            // the return value.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaManageRuleCriteriaAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            // Overload that forwards a null userState.
            this.GetSchemaManageRuleCriteriaAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaManageRuleCriteriaAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Creates and stores the shared callback the first time only.
            if ((this.GetSchemaManageRuleCriteriaOperationCompleted == null)) {
                this.GetSchemaManageRuleCriteriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageRuleCriteriaOperationCompleted);
            }
            // The values sent match the blocking call's order.
            this.InvokeAsync("GetSchemaManageRuleCriteria", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageRuleCriteriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSchemaManageRuleCriteriaCompleted only when a handler is attached.
        /// </summary>
        private void OnGetSchemaManageRuleCriteriaOperationCompleted(object arg) {
            if ((this.GetSchemaManageRuleCriteriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageRuleCriteriaCompleted(this, new GetSchemaManageRuleCriteriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageRuleCriteria", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageRuleCriteria(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The input DataSet goes out and is read back through the same ref parameter.
            object[] results = this.Invoke("ManageRuleCriteria", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Replaces the caller's roDsInput with the DataSet from the response; when Invoke
            // throws, this line never runs and the original stays.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ManageRuleCriteriaAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            // Forwards null as userState.
            this.ManageRuleCriteriaAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void ManageRuleCriteriaAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // Delegate built once per proxy instance and reused.
            if ((this.ManageRuleCriteriaOperationCompleted == null)) {
                this.ManageRuleCriteriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageRuleCriteriaOperationCompleted);
            }
            // Async form: the DataSet is sent, but any changes come back only through
            // ManageRuleCriteriaCompleted.
            this.InvokeAsync("ManageRuleCriteria", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageRuleCriteriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ManageRuleCriteriaCompleted if subscribed; otherwise the outcome is lost.
        /// </summary>
        private void OnManageRuleCriteriaOperationCompleted(object arg) {
            if ((this.ManageRuleCriteriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageRuleCriteriaCompleted(this, new ManageRuleCriteriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetTaskRuleDateCriteriaDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTaskRuleDateCriteriaDetails(ref string sToken, int iTaskid, ref System.Data.DataSet roDsRuleCriteriadtl, ref string[] rsError) {
            // iTaskid is input only; the DataSet and error array are ref and are overwritten after
            // the call.
            object[] results = this.Invoke("GetTaskRuleDateCriteriaDetails", new object[] {
                        sToken,
                        iTaskid,
                        roDsRuleCriteriadtl,
                        rsError});
            // Trace: results = [status, sToken, roDsRuleCriteriadtl, rsError].
            sToken = ((string)(results[1]));
            roDsRuleCriteriadtl = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaskRuleDateCriteriaDetailsAsync(string sToken, int iTaskid, System.Data.DataSet roDsRuleCriteriadtl, string[] rsError) {
            // Overload that passes a null userState.
            this.GetTaskRuleDateCriteriaDetailsAsync(sToken, iTaskid, roDsRuleCriteriadtl, rsError, null);
        }
        
        /// <remarks/>
        public void GetTaskRuleDateCriteriaDetailsAsync(string sToken, int iTaskid, System.Data.DataSet roDsRuleCriteriadtl, string[] rsError, object userState) {
            // One-time lazy creation of this operation's completion callback.
            if ((this.GetTaskRuleDateCriteriaDetailsOperationCompleted == null)) {
                this.GetTaskRuleDateCriteriaDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskRuleDateCriteriaDetailsOperationCompleted);
            }
            // Values are sent in parameter order.
            this.InvokeAsync("GetTaskRuleDateCriteriaDetails", new object[] {
                        sToken,
                        iTaskid,
                        roDsRuleCriteriadtl,
                        rsError}, this.GetTaskRuleDateCriteriaDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTaskRuleDateCriteriaDetailsCompleted when a handler exists.
        /// </summary>
        private void OnGetTaskRuleDateCriteriaDetailsOperationCompleted(object arg) {
            if ((this.GetTaskRuleDateCriteriaDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskRuleDateCriteriaDetailsCompleted(this, new GetTaskRuleDateCriteriaDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ProcessTaskRuleDateCriteria", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ProcessTaskRuleDateCriteria(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Same three-ref shape as ManageRuleCriteria.
            object[] results = this.Invoke("ProcessTaskRuleDateCriteria", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Ref values are read back by position, so reordering the method's ref parameters
            // would shift these indices.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessTaskRuleDateCriteriaAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            // Forwards with userState null.
            this.ProcessTaskRuleDateCriteriaAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void ProcessTaskRuleDateCriteriaAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // Caches the completion delegate in its field.
            if ((this.ProcessTaskRuleDateCriteriaOperationCompleted == null)) {
                this.ProcessTaskRuleDateCriteriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessTaskRuleDateCriteriaOperationCompleted);
            }
            // Value order matches the blocking call.
            this.InvokeAsync("ProcessTaskRuleDateCriteria", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ProcessTaskRuleDateCriteriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProcessTaskRuleDateCriteriaCompleted only when subscribed.
        /// </summary>
        private void OnProcessTaskRuleDateCriteriaOperationCompleted(object arg) {
            if ((this.ProcessTaskRuleDateCriteriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessTaskRuleDateCriteriaCompleted(this, new ProcessTaskRuleDateCriteriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaProcessTaskRuleDateCriteria", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaProcessTaskRuleDateCriteria(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Three ref parameters, all sent and all read back in order.
            object[] results = this.Invoke("GetSchemaProcessTaskRuleDateCriteria", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // results[2] becomes the new roDsSchema, replacing whatever the caller passed in.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaProcessTaskRuleDateCriteriaAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            // Overload that passes a null userState.
            this.GetSchemaProcessTaskRuleDateCriteriaAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaProcessTaskRuleDateCriteriaAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Creates the callback on first use only.
            if ((this.GetSchemaProcessTaskRuleDateCriteriaOperationCompleted == null)) {
                this.GetSchemaProcessTaskRuleDateCriteriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaProcessTaskRuleDateCriteriaOperationCompleted);
            }
            // The async form sends the same three values by value.
            this.InvokeAsync("GetSchemaProcessTaskRuleDateCriteria", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaProcessTaskRuleDateCriteriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSchemaProcessTaskRuleDateCriteriaCompleted if a handler is attached.
        /// </summary>
        private void OnGetSchemaProcessTaskRuleDateCriteriaOperationCompleted(object arg) {
            if ((this.GetSchemaProcessTaskRuleDateCriteriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaProcessTaskRuleDateCriteriaCompleted(this, new GetSchemaProcessTaskRuleDateCriteriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/UpdateWBSActualPercentage", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateWBSActualPercentage(ref string sToken, int iWBSId, ref string[] rsError) {
            // No DataSet is exchanged, so the results array has three slots: [0] return, [1]
            // sToken, [2] rsError. Code copied from the DataSet methods must not read results[3],
            // which would be out of range.
            object[] results = this.Invoke("UpdateWBSActualPercentage", new object[] {
                        sToken,
                        iWBSId,
                        rsError});
            // rsError is at index 2 here, not 3, because there is no DataSet between it and the
            // token.
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateWBSActualPercentageAsync(string sToken, int iWBSId, string[] rsError) {
            // Forwards with a null userState.
            this.UpdateWBSActualPercentageAsync(sToken, iWBSId, rsError, null);
        }
        
        /// <remarks/>
        public void UpdateWBSActualPercentageAsync(string sToken, int iWBSId, string[] rsError, object userState) {
            // Lazily creates and caches this operation's callback.
            if ((this.UpdateWBSActualPercentageOperationCompleted == null)) {
                this.UpdateWBSActualPercentageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateWBSActualPercentageOperationCompleted);
            }
            // iWBSId is sent by value and is not returned.
            this.InvokeAsync("UpdateWBSActualPercentage", new object[] {
                        sToken,
                        iWBSId,
                        rsError}, this.UpdateWBSActualPercentageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateWBSActualPercentageCompleted when a handler exists.
        /// </summary>
        private void OnUpdateWBSActualPercentageOperationCompleted(object arg) {
            if ((this.UpdateWBSActualPercentageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateWBSActualPercentageCompleted(this, new UpdateWBSActualPercentageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/CalculateCustomerWeightage", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalculateCustomerWeightage(ref string sToken, int iWBSId, ref string[] rsError) {
            // Same three-slot shape as UpdateWBSActualPercentage: iWBSId is input only, and sToken
            // and rsError come back.
            object[] results = this.Invoke("CalculateCustomerWeightage", new object[] {
                        sToken,
                        iWBSId,
                        rsError});
            // Index 1 is the token and index 2 the string array; there is no third ref value to
            // copy.
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalculateCustomerWeightageAsync(string sToken, int iWBSId, string[] rsError) {
            // Overload that passes a null userState.
            this.CalculateCustomerWeightageAsync(sToken, iWBSId, rsError, null);
        }
        
        /// <remarks/>
        public void CalculateCustomerWeightageAsync(string sToken, int iWBSId, string[] rsError, object userState) {
            // The callback is built once and reused by later calls.
            if ((this.CalculateCustomerWeightageOperationCompleted == null)) {
                this.CalculateCustomerWeightageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculateCustomerWeightageOperationCompleted);
            }
            // Arguments are sent by value; the token and array returned arrive only in the
            // Completed event's results.
            this.InvokeAsync("CalculateCustomerWeightage", new object[] {
                        sToken,
                        iWBSId,
                        rsError}, this.CalculateCustomerWeightageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CalculateCustomerWeightageCompleted if subscribed; with no handler the result,
        /// error or cancellation is dropped.
        /// </summary>
        private void OnCalculateCustomerWeightageOperationCompleted(object arg) {
            if ((this.CalculateCustomerWeightageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculateCustomerWeightageCompleted(this, new CalculateCustomerWeightageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
