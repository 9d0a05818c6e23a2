/*
 * Each public method here calls one operation of a remote SOAP web service through the
 * SoapHttpClientProtocol base class. Every operation comes in two forms. The blocking form sends
 * its arguments in parameter order, waits for the reply, and copies the reply's values back into
 * its ref parameters. The Async form starts the same request and returns at once. When the request
 * finishes, the base class calls a cached SendOrPostCallback, and that callback raises the
 * matching Completed event, carrying the results array, the error, the cancellation flag and the
 * user state. For the Async path to deliver anything, a handler must be attached to that event
 * before the call starts.
 */
namespace VelvaTro.Nucleus_WorkBreakdownStructure {
    
    public partial class WorkBreakdownStructure : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute binds the method to a SOAP action using document/literal style with
        /// wrapped parameters. The request body is therefore one wrapper element whose children are
        /// named after the C# parameters. Renaming a parameter changes the XML element name, and
        /// the service may then stop recognising it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageResourceActualDuration", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageResourceActualDuration(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Invoke finds this method's SOAP mapping by the name string and serialises the array
            // entries by position, so the order must match the parameter list. A SOAP fault from
            // the server is thrown as SoapException and an HTTP failure as WebException. In either
            // case the ref variables are left unchanged.
            object[] results = this.Invoke("GetSchemaManageResourceActualDuration", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Index 0 of the reply holds the return value, and the ref parameters follow in
            // declaration order. Here that gives 1 for the token, 2 for the schema DataSet and 3
            // for the error strings.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int comes from the reply's return element and is unboxed last, after every ref
            // variable has been updated.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null user state. Handlers then cannot use UserState to tell apart
        /// several overlapping calls of this operation.
        /// </summary>
        public void GetSchemaManageResourceActualDurationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageResourceActualDurationAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManageResourceActualDurationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The callback delegate is created on first use and kept in a field. Later calls reuse
            // the same instance, so no new delegate is allocated each time.
            if ((this.GetSchemaManageResourceActualDurationOperationCompleted == null)) {
                this.GetSchemaManageResourceActualDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageResourceActualDurationOperationCompleted);
            }
            // Nothing is written back to the arguments here, because they are passed by value. The
            // service's returned token, DataSet and errors reach the caller only through the event
            // args built in the completion handler.
            this.InvokeAsync("GetSchemaManageResourceActualDuration", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageResourceActualDurationOperationCompleted, userState);
        }
        
        private void OnGetSchemaManageResourceActualDurationOperationCompleted(object arg) {
            // If no handler is subscribed when the call finishes, the outcome is dropped without
            // notice, including any exception stored in Error.
            if ((this.GetSchemaManageResourceActualDurationCompleted != null)) {
                // The base class always hands this callback an InvokeCompletedEventArgs. Its
                // Results array has the same layout as the blocking method's results, with the
                // return value first.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageResourceActualDurationCompleted(this, new GetSchemaManageResourceActualDurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This method has the same three ref parameters as the schema call above. Here the DataSet
        /// is both input and output: after the call, the caller's variable refers to the DataSet
        /// read from the reply, not the one it sent. If the submitted object is still needed, keep
        /// a separate reference to it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageResourceActualDuration", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageResourceActualDuration(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The DataSet is serialised into the request as it stands, together with the token and
            // the current error array.
            object[] results = this.Invoke("ManageResourceActualDuration", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            // Rebinding replaces the caller's reference. Any other variable still pointing at the
            // sent DataSet keeps the pre-call contents.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The DataSet passed here is sent but never replaced. The reply's version appears only in
        /// the completed event's results.
        /// </summary>
        public void ManageResourceActualDurationAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageResourceActualDurationAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageResourceActualDurationAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // This uses its own cached callback field, separate from the other operations', so
            // each operation raises only its own Completed event.
            if ((this.ManageResourceActualDurationOperationCompleted == null)) {
                this.ManageResourceActualDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageResourceActualDurationOperationCompleted);
            }
            // The operation name must match the attributed blocking method exactly. InvokeAsync
            // uses it to find the same SOAP mapping.
            this.InvokeAsync("ManageResourceActualDuration", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageResourceActualDurationOperationCompleted, userState);
        }
        
        private void OnManageResourceActualDurationOperationCompleted(object arg) {
            // A call that failed or was cancelled still comes through here; the handler is
            // expected to check Error and Cancelled before reading results.
            if ((this.ManageResourceActualDurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageResourceActualDurationCompleted(this, new ManageResourceActualDurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// sFilterCondition is passed by value, so it goes out in the request but does not come
        /// back. With four parameters, the reply still has four entries: 0 return, 1 token, 2 list
        /// DataSet, 3 errors. The filter takes no index.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetResourceActualDurationList", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetResourceActualDurationList(ref string sToken, string sFilterCondition, ref System.Data.DataSet roDsResourceActualDurationList, ref string[] rsError) {
            // The filter string is placed second in the array, matching its position in the
            // parameter list, although it is not part of the reply.
            object[] results = this.Invoke("GetResourceActualDurationList", new object[] {
                        sToken,
                        sFilterCondition,
                        roDsResourceActualDurationList,
                        rsError});
            sToken = ((string)(results[1]));
            // Index 2 is the list DataSet and not the filter, because only ref parameters are
            // echoed back in the reply.
            roDsResourceActualDurationList = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state; the filter and the DataSet are sent as given.
        /// </summary>
        public void GetResourceActualDurationListAsync(string sToken, string sFilterCondition, System.Data.DataSet roDsResourceActualDurationList, string[] rsError) {
            this.GetResourceActualDurationListAsync(sToken, sFilterCondition, roDsResourceActualDurationList, rsError, null);
        }
        
        public void GetResourceActualDurationListAsync(string sToken, string sFilterCondition, System.Data.DataSet roDsResourceActualDurationList, string[] rsError, object userState) {
            // Lazy creation as in the other operations: the delegate is built once per client
            // instance and reused for every later call.
            if ((this.GetResourceActualDurationListOperationCompleted == null)) {
                this.GetResourceActualDurationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResourceActualDurationListOperationCompleted);
            }
            // The arguments are queued in the same order as the blocking method. The request sent
            // is identical; only the way the reply is handed back differs.
            this.InvokeAsync("GetResourceActualDurationList", new object[] {
                        sToken,
                        sFilterCondition,
                        roDsResourceActualDurationList,
                        rsError}, this.GetResourceActualDurationListOperationCompleted, userState);
        }
        
        private void OnGetResourceActualDurationListOperationCompleted(object arg) {
            // Subscribers receive the raw results array wrapped in the event args. The list
            // DataSet is at the same index as in the blocking method, index 2.
            if ((this.GetResourceActualDurationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResourceActualDurationListCompleted(this, new GetResourceActualDurationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The integer id is sent by value and is not returned. The DataSet parameter is filled
        /// from the reply, even though its name matches the list method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetResourceActualDurationDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetResourceActualDurationDetails(ref string sToken, int iOrderGroupActualID, ref System.Data.DataSet roDsResourceActualDurationList, ref string[] rsError) {
            // The id is boxed into the array as an int, and the serialiser writes it as the second
            // child element of the wrapper.
            object[] results = this.Invoke("GetResourceActualDurationDetails", new object[] {
                        sToken,
                        iOrderGroupActualID,
                        roDsResourceActualDurationList,
                        rsError});
            sToken = ((string)(results[1]));
            // Index 2 holds the details DataSet, since the id does not take a slot in the reply.
            roDsResourceActualDurationList = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetResourceActualDurationDetailsAsync(string sToken, int iOrderGroupActualID, System.Data.DataSet roDsResourceActualDurationList, string[] rsError) {
            // Forwards to the five-argument overload with no user state to tell concurrent calls
            // apart.
            this.GetResourceActualDurationDetailsAsync(sToken, iOrderGroupActualID, roDsResourceActualDurationList, rsError, null);
        }
        
        public void GetResourceActualDurationDetailsAsync(string sToken, int iOrderGroupActualID, System.Data.DataSet roDsResourceActualDurationList, string[] rsError, object userState) {
            if ((this.GetResourceActualDurationDetailsOperationCompleted == null)) {
                // Completion of this operation goes through this cached delegate, which posts to
                // the details handler below.
                this.GetResourceActualDurationDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResourceActualDurationDetailsOperationCompleted);
            }
            this.InvokeAsync("GetResourceActualDurationDetails", new object[] {
                        sToken,
                        iOrderGroupActualID,
                        roDsResourceActualDurationList,
                        rsError}, this.GetResourceActualDurationDetailsOperationCompleted, userState);
        }
        
        private void OnGetResourceActualDurationDetailsOperationCompleted(object arg) {
            // With no subscriber, the details reply is discarded once the request finishes.
            if ((this.GetResourceActualDurationDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResourceActualDurationDetailsCompleted(this, new GetResourceActualDurationDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This call has only two ref parameters and no DataSet, so its reply has three entries: 0
        /// return, 1 token, 2 errors. The id is sent only in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ProcessTaskRules", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ProcessTaskRules(ref string sToken, int iWBSId, ref string[] rsError) {
            // The WBS id goes in second, by position, between the token and the error array.
            object[] results = this.Invoke("ProcessTaskRules", new object[] {
                        sToken,
                        iWBSId,
                        rsError});
            sToken = ((string)(results[1]));
            // The error strings sit at index 2 here, not 3 as in the DataSet calls, because no
            // DataSet takes a slot.
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state; the id and the current error array are sent as given.
        /// </summary>
        public void ProcessTaskRulesAsync(string sToken, int iWBSId, string[] rsError) {
            this.ProcessTaskRulesAsync(sToken, iWBSId, rsError, null);
        }
        
        public void ProcessTaskRulesAsync(string sToken, int iWBSId, string[] rsError, object userState) {
            // The callback is cached on first use, so repeated rule-processing calls share one
            // delegate.
            if ((this.ProcessTaskRulesOperationCompleted == null)) {
                this.ProcessTaskRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessTaskRulesOperationCompleted);
            }
            this.InvokeAsync("ProcessTaskRules", new object[] {
                        sToken,
                        iWBSId,
                        rsError}, this.ProcessTaskRulesOperationCompleted, userState);
        }
        
        private void OnProcessTaskRulesOperationCompleted(object arg) {
            // The completed event is raised only if someone subscribed before the reply arrived.
            if ((this.ProcessTaskRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessTaskRulesCompleted(this, new ProcessTaskRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This call takes two DataSets with different roles. oDsInput is only sent, while
        /// roDsTaskDetails is sent and then replaced from the reply. The caller's oDsInput variable
        /// is never reassigned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/PrevalidateScheduleDates", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PrevalidateScheduleDates(ref string sToken, System.Data.DataSet oDsInput, ref System.Data.DataSet roDsTaskDetails, ref string[] rsError) {
            // Both DataSets go into the request, the input first and the task-details set second,
            // matching the parameter order.
            object[] results = this.Invoke("PrevalidateScheduleDates", new object[] {
                        sToken,
                        oDsInput,
                        roDsTaskDetails,
                        rsError});
            sToken = ((string)(results[1]));
            // Index 2 belongs to the task-details DataSet because oDsInput, passed by value, has
            // no slot in the reply.
            roDsTaskDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void PrevalidateScheduleDatesAsync(string sToken, System.Data.DataSet oDsInput, System.Data.DataSet roDsTaskDetails, string[] rsError) {
            // Forwards with a null user state; neither DataSet argument is replaced by this
            // overload.
            this.PrevalidateScheduleDatesAsync(sToken, oDsInput, roDsTaskDetails, rsError, null);
        }
        
        public void PrevalidateScheduleDatesAsync(string sToken, System.Data.DataSet oDsInput, System.Data.DataSet roDsTaskDetails, string[] rsError, object userState) {
            if ((this.PrevalidateScheduleDatesOperationCompleted == null)) {
                this.PrevalidateScheduleDatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrevalidateScheduleDatesOperationCompleted);
            }
            // The same four values are queued as in the blocking method. The returned task details
            // arrive only through the completed event args.
            this.InvokeAsync("PrevalidateScheduleDates", new object[] {
                        sToken,
                        oDsInput,
                        roDsTaskDetails,
                        rsError}, this.PrevalidateScheduleDatesOperationCompleted, userState);
        }
        
        private void OnPrevalidateScheduleDatesOperationCompleted(object arg) {
            // Error, Cancelled and UserState are copied from the base class args unchanged into
            // the operation-specific event args.
            if ((this.PrevalidateScheduleDatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrevalidateScheduleDatesCompleted(this, new PrevalidateScheduleDatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the other schema calls: token, schema DataSet and errors are all ref, and
        /// the reply fills them at indexes 1 to 3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaPrevalidateScheduleDates", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaPrevalidateScheduleDates(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaPrevalidateScheduleDates", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // The caller's schema variable is rebound to the DataSet read from the reply.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaPrevalidateScheduleDatesAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            // Forwards with no user state.
            this.GetSchemaPrevalidateScheduleDatesAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaPrevalidateScheduleDatesAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The delegate is cached per client instance, so reusing one client object for many
            // calls allocates it only once.
            if ((this.GetSchemaPrevalidateScheduleDatesOperationCompleted == null)) {
                this.GetSchemaPrevalidateScheduleDatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaPrevalidateScheduleDatesOperationCompleted);
            }
            this.InvokeAsync("GetSchemaPrevalidateScheduleDates", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaPrevalidateScheduleDatesOperationCompleted, userState);
        }
        
        private void OnGetSchemaPrevalidateScheduleDatesOperationCompleted(object arg) {
            // If nothing handles the event, the schema reply is dropped without any exception
            // surfacing.
            if ((this.GetSchemaPrevalidateScheduleDatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaPrevalidateScheduleDatesCompleted(this, new GetSchemaPrevalidateScheduleDatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This schema call follows the same ref layout as the other schema calls, with the DataSet
        /// returned at index 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaBetaDistributeTask", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaBetaDistributeTask(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaBetaDistributeTask", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The token is overwritten with the value from the reply. Later calls that pass the
            // same variable send whatever the service returned.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaBetaDistributeTaskAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            // Forwards with a null user state to the overload that starts the request.
            this.GetSchemaBetaDistributeTaskAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaBetaDistributeTaskAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaBetaDistributeTaskOperationCompleted == null)) {
                this.GetSchemaBetaDistributeTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaBetaDistributeTaskOperationCompleted);
            }
            // The arguments are queued for the asynchronous request, and the call returns before
            // the service has replied.
            this.InvokeAsync("GetSchemaBetaDistributeTask", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaBetaDistributeTaskOperationCompleted, userState);
        }
        
        private void OnGetSchemaBetaDistributeTaskOperationCompleted(object arg) {
            if ((this.GetSchemaBetaDistributeTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaBetaDistributeTaskCompleted(this, new GetSchemaBetaDistributeTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This call has five parameters, but only the token, the DataSet and the errors are ref.
        /// iDistribution and bIsDistributeChild go out in the request only, so the reply has four
        /// entries: 0 return, 1 token, 2 DataSet, 3 errors.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/BetaDistributeTask", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BetaDistributeTask(ref string sToken, ref System.Data.DataSet roDsInput, int iDistribution, bool bIsDistributeChild, ref string[] rsError) {
            // The int and the bool are placed third and fourth in the array. Swapping them would
            // put a bool where the int element is expected.
            object[] results = this.Invoke("BetaDistributeTask", new object[] {
                        sToken,
                        roDsInput,
                        iDistribution,
                        bIsDistributeChild,
                        rsError});
            sToken = ((string)(results[1]));
            // Index 2 is the DataSet, not iDistribution, because by-value parameters are skipped
            // in the reply.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void BetaDistributeTaskAsync(string sToken, System.Data.DataSet roDsInput, int iDistribution, bool bIsDistributeChild, string[] rsError) {
            // Forwards all four request values unchanged with a null user state.
            this.BetaDistributeTaskAsync(sToken, roDsInput, iDistribution, bIsDistributeChild, rsError, null);
        }
        
        public void BetaDistributeTaskAsync(string sToken, System.Data.DataSet roDsInput, int iDistribution, bool bIsDistributeChild, string[] rsError, object userState) {
            if ((this.BetaDistributeTaskOperationCompleted == null)) {
                this.BetaDistributeTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBetaDistributeTaskOperationCompleted);
            }
            // The array order must stay aligned with the blocking method's parameter list. The
            // base class matches entries to parameters by position, not by name.
            this.InvokeAsync("BetaDistributeTask", new object[] {
                        sToken,
                        roDsInput,
                        iDistribution,
                        bIsDistributeChild,
                        rsError}, this.BetaDistributeTaskOperationCompleted, userState);
        }
        
        private void OnBetaDistributeTaskOperationCompleted(object arg) {
            // The completed event carries the returned DataSet inside Results; the caller's own
            // DataSet argument is left as it was.
            if ((this.BetaDistributeTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BetaDistributeTaskCompleted(this, new BetaDistributeTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is another schema call with all three parameters by ref and the same reply indexes
        /// as the other schema calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaUpdateDistributionPropertyToChild", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaUpdateDistributionPropertyToChild(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaUpdateDistributionPropertyToChild", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // The schema DataSet from index 2 replaces the caller's reference.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaUpdateDistributionPropertyToChildAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            // Forwards with a null user state.
            this.GetSchemaUpdateDistributionPropertyToChildAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaUpdateDistributionPropertyToChildAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaUpdateDistributionPropertyToChildOperationCompleted == null)) {
                // The cached callback for this operation routes only to its own handler below.
                this.GetSchemaUpdateDistributionPropertyToChildOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaUpdateDistributionPropertyToChildOperationCompleted);
            }
            this.InvokeAsync("GetSchemaUpdateDistributionPropertyToChild", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaUpdateDistributionPropertyToChildOperationCompleted, userState);
        }
        
        private void OnGetSchemaUpdateDistributionPropertyToChildOperationCompleted(object arg) {
            // With no subscriber the completion is ignored, including any fault in Error.
            if ((this.GetSchemaUpdateDistributionPropertyToChildCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaUpdateDistributionPropertyToChildCompleted(this, new GetSchemaUpdateDistributionPropertyToChildCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The input DataSet is sent and then replaced by the one the reply returns at index 2,
        /// together with the updated token and errors.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/UpdateDistributionPropertyToChild", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateDistributionPropertyToChild(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("UpdateDistributionPropertyToChild", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            // After this line, the caller's roDsInput refers to the DataSet read from the reply.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void UpdateDistributionPropertyToChildAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            // Forwards with no user state; the DataSet passed is not reassigned.
            this.UpdateDistributionPropertyToChildAsync(sToken, roDsInput, rsError, null);
        }
        
        public void UpdateDistributionPropertyToChildAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.UpdateDistributionPropertyToChildOperationCompleted == null)) {
                this.UpdateDistributionPropertyToChildOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDistributionPropertyToChildOperationCompleted);
            }
            // The request is started and control returns at once. The outcome is reported through
            // the UpdateDistributionPropertyToChildCompleted event.
            this.InvokeAsync("UpdateDistributionPropertyToChild", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.UpdateDistributionPropertyToChildOperationCompleted, userState);
        }
        
        private void OnUpdateDistributionPropertyToChildOperationCompleted(object arg) {
            if ((this.UpdateDistributionPropertyToChildCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDistributionPropertyToChildCompleted(this, new UpdateDistributionPropertyToChildCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// iWBSOperationType is sent by value and selects nothing on the client side. It only
        /// travels in the request, and the reply fills the schema DataSet at index 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchema_WBS", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchema_WBS(ref string sToken, int iWBSOperationType, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchema_WBS", new object[] {
                        sToken,
                        iWBSOperationType,
                        roDsSchema,
                        rsError});
            // The token comes back at index 1, just as in calls with no extra int parameter,
            // because the by-value int has no reply slot.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchema_WBSAsync(string sToken, int iWBSOperationType, System.Data.DataSet roDsSchema, string[] rsError) {
            // Forwards the operation type and the other arguments with a null user state.
            this.GetSchema_WBSAsync(sToken, iWBSOperationType, roDsSchema, rsError, null);
        }
        
        public void GetSchema_WBSAsync(string sToken, int iWBSOperationType, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchema_WBSOperationCompleted == null)) {
                this.GetSchema_WBSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchema_WBSOperationCompleted);
            }
            // The operation type is queued second, matching the parameter order the SOAP mapping
            // expects.
            this.InvokeAsync("GetSchema_WBS", new object[] {
                        sToken,
                        iWBSOperationType,
                        roDsSchema,
                        rsError}, this.GetSchema_WBSOperationCompleted, userState);
        }
        
        private void OnGetSchema_WBSOperationCompleted(object arg) {
            // The event args receive the same results array, so the schema DataSet is at index 2
            // for handlers too.
            if ((this.GetSchema_WBSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchema_WBSCompleted(this, new GetSchema_WBSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here riWBSOperation is ref, so the service can send back a different operation value,
        /// and every later index shifts by one. With four ref parameters the reply has five
        /// entries: 0 return, 1 token, 2 operation, 3 DataSet, 4 errors.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ValidateManageWBS", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ValidateManageWBS(ref string sToken, ref int riWBSOperation, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ValidateManageWBS", new object[] {
                        sToken,
                        riWBSOperation,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            // The returned operation value overwrites the caller's variable. Code that later
            // passes it on to another call will send the service's value, not the original one.
            riWBSOperation = ((int)(results[2]));
            roDsInput = ((System.Data.DataSet)(results[3]));
            // Errors are at index 4 here, unlike the index 3 used by most other calls, because of
            // the extra ref int.
            rsError = ((string[])(results[4]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The Async form takes riWBSOperation by value. A changed value from the service reaches
        /// the caller only through the completed event's results.
        /// </summary>
        public void ValidateManageWBSAsync(string sToken, int riWBSOperation, System.Data.DataSet roDsInput, string[] rsError) {
            this.ValidateManageWBSAsync(sToken, riWBSOperation, roDsInput, rsError, null);
        }
        
        public void ValidateManageWBSAsync(string sToken, int riWBSOperation, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The callback field for this operation is created on first use and reused afterwards.
            if ((this.ValidateManageWBSOperationCompleted == null)) {
                this.ValidateManageWBSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateManageWBSOperationCompleted);
            }
            this.InvokeAsync("ValidateManageWBS", new object[] {
                        sToken,
                        riWBSOperation,
                        roDsInput,
                        rsError}, this.ValidateManageWBSOperationCompleted, userState);
        }
        
        private void OnValidateManageWBSOperationCompleted(object arg) {
            if ((this.ValidateManageWBSCompleted != null)) {
                // Handlers receive the results array with the five-entry layout described for the
                // blocking call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateManageWBSCompleted(this, new ValidateManageWBSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the call above, riWBSOperation is passed by value here, so it is sent but not
        /// returned. The reply has four entries: 0 return, 1 token, 2 DataSet, 3 errors. Adding ref
        /// to the parameter would shift these indexes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageWBS", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageWBS(ref string sToken, int riWBSOperation, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageWBS", new object[] {
                        sToken,
                        riWBSOperation,
                        roDsInput,
                        rsError});
            // The token is still at index 1, because the by-value operation int takes no reply
            // slot.
            sToken = ((string)(results[1]));
            // The DataSet from index 2 replaces the caller's input reference.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ManageWBSAsync(string sToken, int riWBSOperation, System.Data.DataSet roDsInput, string[] rsError) {
            // Forwards with a null user state.
            this.ManageWBSAsync(sToken, riWBSOperation, roDsInput, rsError, null);
        }
        
        public void ManageWBSAsync(string sToken, int riWBSOperation, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // Lazy creation of this operation's completion delegate, shared by all later ManageWBS
            // async calls on this client.
            if ((this.ManageWBSOperationCompleted == null)) {
                this.ManageWBSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageWBSOperationCompleted);
            }
            this.InvokeAsync("ManageWBS", new object[] {
                        sToken,
                        riWBSOperation,
                        roDsInput,
                        rsError}, this.ManageWBSOperationCompleted, userState);
        }
        
        private void OnManageWBSOperationCompleted(object arg) {
            // If the ManageWBSCompleted event has no subscriber, the finished request is dropped.
            if ((this.ManageWBSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageWBSCompleted(this, new ManageWBSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This schema call has the same three ref parameters as the other schema calls, filled at
        /// indexes 1 to 3 from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageNotificationForTaskGenealogy", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageNotificationForTaskGenealogy(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaManageNotificationForTaskGenealogy", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The token is overwritten first, then the schema DataSet and the errors, before the
            // int return value is unboxed.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state to the four-argument overload of the same name.
        /// </summary>
        public void GetSchemaManageNotificationForTaskGenealogyAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageNotificationForTaskGenealogyAsync(sToken, roDsSchema, rsError, null);
        }
    }
}
