/*
 * Exposes the scheduling, constraint, task-rule, revision and WBS-detail operations of a remote
 * SOAP service as methods on a client proxy whose URL, credentials and timeout come from the
 * SoapHttpClientProtocol base class. Each blocking method packs its arguments into an object array
 * in signature order, calls Invoke, copies the returned slots back into its ref parameters, and
 * returns slot 0 as an int. The Async overloads that take userState send the same array through
 * InvokeAsync, creating their completion callback field on first use. When a call finishes, the
 * matching On...Completed handler wraps the framework's completion data in an operation-specific
 * event-args object and raises the matching Completed event, or drops the result when nobody has
 * subscribed.
 */
namespace VelvaTro.Nucleus_WorkBreakdownStructure {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Threading;
    using System.Data;


    public partial class WorkBreakdownStructure : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The attribute binds this method to a document/literal, wrapped SOAP call: the SOAPAction
        /// header is the first string, and the request and response wrapper elements are placed in
        /// the given namespace. Renaming the method without setting RequestElementName would change
        /// the element name sent to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageConstraints", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageConstraints(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Invoke finds this method's metadata by the name passed in, so the string must match
            // the C# method name exactly. The array order must match the parameter order, because
            // each entry is serialized against the parameter in the same position.
            object[] results = this.Invoke("GetSchemaManageConstraints", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The response array puts the return value in slot 0, followed by every ref parameter
            // in declaration order. Here that gives slot 1 the token, slot 2 the schema DataSet
            // and slot 3 the error array, so the caller's token variable is replaced by whatever
            // the server sends back.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int status is unboxed last, after all ref parameters have been written. A server
            // fault surfaces as a SoapException thrown by Invoke, so in that case none of these
            // assignments run and the caller's ref variables keep their old values.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Passes null as userState. With no token, the caller cannot tell overlapping calls of
        /// this operation apart in the completion event.
        /// </summary>
        public void GetSchemaManageConstraintsAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageConstraintsAsync(sToken, roDsSchema, rsError, null);
        }

        /// <summary>
        /// The ref values from the blocking form are passed by value here. Their returned versions
        /// reach the caller only through the results carried by the completion event args, not
        /// through these parameters.
        /// </summary>
        public void GetSchemaManageConstraintsAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The callback delegate is built on the first async call and cached in a field, so
            // later calls reuse one delegate instead of allocating a new one each time.
            if ((this.GetSchemaManageConstraintsOperationCompleted == null)) {
                this.GetSchemaManageConstraintsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageConstraintsOperationCompleted);
            }
            // InvokeAsync returns at once. When the response arrives, the framework posts the
            // cached callback with an InvokeCompletedEventArgs, through the synchronization
            // context that was current when the call was started.
            this.InvokeAsync("GetSchemaManageConstraints", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageConstraintsOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the framework's completion object as a plain object and converts it into the
        /// typed event for this operation.
        /// </summary>
        private void OnGetSchemaManageConstraintsOperationCompleted(object arg) {
            // When no handler is attached, the completion, including any Error from the call, is
            // discarded without being surfaced anywhere.
            if ((this.GetSchemaManageConstraintsCompleted != null)) {
                // The cast holds because InvokeAsync always reports completion with an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same array layout as in the blocking form, with the status in
                // slot 0. Error, Cancelled and UserState are forwarded unchanged, so handlers
                // should check Error and Cancelled before reading results.
                this.GetSchemaManageConstraintsCompleted(this, new GetSchemaManageConstraintsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped document/literal binding as the schema call above, but the payload is an
        /// input DataSet rather than a schema DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageConstraints", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageConstraints(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageConstraints", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Slot 2 brings back the input DataSet as the server returns it, replacing the
            // caller's reference. Code that kept its own reference to the old DataSet will not see
            // any server-side changes.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState to the five-argument overload.
        /// </summary>
        public void ManageConstraintsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageConstraintsAsync(sToken, roDsInput, rsError, null);
        }

        /// <summary>
        /// Uses the same lazy creation of the callback and the same fire-and-forget dispatch as the
        /// other async operations in this class.
        /// </summary>
        public void ManageConstraintsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageConstraintsOperationCompleted == null)) {
                this.ManageConstraintsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageConstraintsOperationCompleted);
            }
            this.InvokeAsync("ManageConstraints", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageConstraintsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ManageConstraintsCompleted only if a handler is attached. The Results array
        /// follows the blocking method's layout: status, token, DataSet, errors.
        /// </summary>
        private void OnManageConstraintsOperationCompleted(object arg) {
            if ((this.ManageConstraintsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageConstraintsCompleted(this, new ManageConstraintsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The only operation in this group that sends a bool flag along with the DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/TaskScheduleAndStartWorkflow", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TaskScheduleAndStartWorkflow(ref string sToken, ref bool bStartWorkflow, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The flag goes in the second slot, so the array order is token, flag, DataSet,
            // errors. Swapping the flag and the DataSet would serialize each value against the
            // wrong parameter.
            object[] results = this.Invoke("TaskScheduleAndStartWorkflow", new object[] {
                        sToken,
                        bStartWorkflow,
                        roDsInput,
                        rsError});
            // The server can return a different flag value, so after the call bStartWorkflow holds
            // the server's value rather than the one the caller passed in.
            sToken = ((string)(results[1]));
            bStartWorkflow = ((bool)(results[2]));
            // With four ref parameters, the layout moves one position: DataSet in slot 3, errors
            // in slot 4, status still in slot 0.
            roDsInput = ((System.Data.DataSet)(results[3]));
            rsError = ((string[])(results[4]));
            return ((int)(results[0]));
        }

        /// <summary>
        /// Passes every argument through unchanged, with a null userState.
        /// </summary>
        public void TaskScheduleAndStartWorkflowAsync(string sToken, bool bStartWorkflow, System.Data.DataSet roDsInput, string[] rsError) {
            this.TaskScheduleAndStartWorkflowAsync(sToken, bStartWorkflow, roDsInput, rsError, null);
        }

        /// <summary>
        /// Sends the same four-entry array as the blocking form; the order must stay token, flag,
        /// DataSet, errors.
        /// </summary>
        public void TaskScheduleAndStartWorkflowAsync(string sToken, bool bStartWorkflow, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.TaskScheduleAndStartWorkflowOperationCompleted == null)) {
                this.TaskScheduleAndStartWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskScheduleAndStartWorkflowOperationCompleted);
            }
            this.InvokeAsync("TaskScheduleAndStartWorkflow", new object[] {
                        sToken,
                        bStartWorkflow,
                        roDsInput,
                        rsError}, this.TaskScheduleAndStartWorkflowOperationCompleted, userState);
        }

        /// <summary>
        /// The Results handed to the event args has five slots, matching the blocking method:
        /// status, token, flag, DataSet, errors.
        /// </summary>
        private void OnTaskScheduleAndStartWorkflowOperationCompleted(object arg) {
            if ((this.TaskScheduleAndStartWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskScheduleAndStartWorkflowCompleted(this, new TaskScheduleAndStartWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same three-parameter shape as ManageConstraints, bound to the TaskStartWorkflow SOAP
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/TaskStartWorkflow", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TaskStartWorkflow(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("TaskStartWorkflow", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Slots 1 to 3 hold token, DataSet and errors in that order; the status read
            // afterwards comes from slot 0.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }

        /// <summary>
        /// Convenience overload; it supplies null as the correlation state.
        /// </summary>
        public void TaskStartWorkflowAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.TaskStartWorkflowAsync(sToken, roDsInput, rsError, null);
        }

        /// <summary>
        /// Lazily creates the callback, then starts the call without blocking.
        /// </summary>
        public void TaskStartWorkflowAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.TaskStartWorkflowOperationCompleted == null)) {
                this.TaskStartWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskStartWorkflowOperationCompleted);
            }
            this.InvokeAsync("TaskStartWorkflow", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.TaskStartWorkflowOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards completion data, including any transport or SOAP error, to
        /// TaskStartWorkflowCompleted subscribers.
        /// </summary>
        private void OnTaskStartWorkflowOperationCompleted(object arg) {
            if ((this.TaskStartWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskStartWorkflowCompleted(this, new TaskStartWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Schema request for the schedule-and-start operation, taking the same token, DataSet and
        /// error parameters as the other schema calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaTaskScheduleAndStartWorkflow", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaTaskScheduleAndStartWorkflow(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaTaskScheduleAndStartWorkflow", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The schema DataSet returned by the server replaces the caller's reference in
            // roDsSchema.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetSchemaTaskScheduleAndStartWorkflowAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaTaskScheduleAndStartWorkflowAsync(sToken, roDsSchema, rsError, null);
        }

        /// <summary>
        /// Reuses a single cached delegate for all asynchronous calls of this operation on this
        /// client instance.
        /// </summary>
        public void GetSchemaTaskScheduleAndStartWorkflowAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaTaskScheduleAndStartWorkflowOperationCompleted == null)) {
                this.GetSchemaTaskScheduleAndStartWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaTaskScheduleAndStartWorkflowOperationCompleted);
            }
            this.InvokeAsync("GetSchemaTaskScheduleAndStartWorkflow", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaTaskScheduleAndStartWorkflowOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetSchemaTaskScheduleAndStartWorkflowCompleted with a four-slot Results array:
        /// status, token, schema, errors.
        /// </summary>
        private void OnGetSchemaTaskScheduleAndStartWorkflowOperationCompleted(object arg) {
            if ((this.GetSchemaTaskScheduleAndStartWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaTaskScheduleAndStartWorkflowCompleted(this, new GetSchemaTaskScheduleAndStartWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike most operations here, errors come back in a DataTable rather than a DataSet,
        /// alongside the string error array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/WBSScheduleAndBaseline", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WBSScheduleAndBaseline(ref string sToken, ref int iWBSId, ref bool bStartWorkflow, ref System.Data.DataTable oDtErrors, ref string[] rsError) {
            // Five entries, in order: token, WBS id, flag, error table, errors. The id is sent as
            // an int and comes back because it is declared ref.
            object[] results = this.Invoke("WBSScheduleAndBaseline", new object[] {
                        sToken,
                        iWBSId,
                        bStartWorkflow,
                        oDtErrors,
                        rsError});
            sToken = ((string)(results[1]));
            // The id is written back from slot 2, so the caller's variable takes the server's
            // value. For example, sending 42 and receiving 42 leaves it unchanged, while any other
            // value returned overwrites it.
            iWBSId = ((int)(results[2]));
            bStartWorkflow = ((bool)(results[3]));
            // The error table arrives in slot 4, after the token, id and flag; rsError follows in
            // slot 5, giving six slots in total with the status in slot 0.
            oDtErrors = ((System.Data.DataTable)(results[4]));
            rsError = ((string[])(results[5]));
            return ((int)(results[0]));
        }

        /// <summary>
        /// Forwards all five values with a null userState.
        /// </summary>
        public void WBSScheduleAndBaselineAsync(string sToken, int iWBSId, bool bStartWorkflow, System.Data.DataTable oDtErrors, string[] rsError) {
            this.WBSScheduleAndBaselineAsync(sToken, iWBSId, bStartWorkflow, oDtErrors, rsError, null);
        }

        /// <summary>
        /// Sends the five values in the same order as the blocking form, so the server sees an
        /// identical request shape.
        /// </summary>
        public void WBSScheduleAndBaselineAsync(string sToken, int iWBSId, bool bStartWorkflow, System.Data.DataTable oDtErrors, string[] rsError, object userState) {
            if ((this.WBSScheduleAndBaselineOperationCompleted == null)) {
                this.WBSScheduleAndBaselineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWBSScheduleAndBaselineOperationCompleted);
            }
            this.InvokeAsync("WBSScheduleAndBaseline", new object[] {
                        sToken,
                        iWBSId,
                        bStartWorkflow,
                        oDtErrors,
                        rsError}, this.WBSScheduleAndBaselineOperationCompleted, userState);
        }

        /// <summary>
        /// Completion Results here have six slots, matching the blocking method, which is one more
        /// than the other operations in this group.
        /// </summary>
        private void OnWBSScheduleAndBaselineOperationCompleted(object arg) {
            if ((this.WBSScheduleAndBaselineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WBSScheduleAndBaselineCompleted(this, new WBSScheduleAndBaselineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Schema request paired with ProcessTaskRule below; it uses the same three-parameter
        /// shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaProcessTaskRule", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaProcessTaskRule(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaProcessTaskRule", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Reads back the token, the schema and the errors from slots 1 to 3 in declaration
            // order.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetSchemaProcessTaskRuleAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaProcessTaskRuleAsync(sToken, roDsSchema, rsError, null);
        }

        /// <summary>
        /// Creates the callback on first use and then dispatches through InvokeAsync.
        /// </summary>
        public void GetSchemaProcessTaskRuleAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaProcessTaskRuleOperationCompleted == null)) {
                this.GetSchemaProcessTaskRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaProcessTaskRuleOperationCompleted);
            }
            this.InvokeAsync("GetSchemaProcessTaskRule", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaProcessTaskRuleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework completion into GetSchemaProcessTaskRuleCompletedEventArgs only
        /// when a subscriber exists.
        /// </summary>
        private void OnGetSchemaProcessTaskRuleOperationCompleted(object arg) {
            if ((this.GetSchemaProcessTaskRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaProcessTaskRuleCompleted(this, new GetSchemaProcessTaskRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends and receives a single input DataSet, together with the token and the error array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ProcessTaskRule", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ProcessTaskRule(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ProcessTaskRule", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // The DataSet returned in slot 2 replaces roDsInput, so the caller must read results
            // from the reference after the call, not from the object it passed in.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ProcessTaskRuleAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ProcessTaskRuleAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// The same three-entry array as the blocking form is sent asynchronously.
        /// </summary>
        public void ProcessTaskRuleAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ProcessTaskRuleOperationCompleted == null)) {
                this.ProcessTaskRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessTaskRuleOperationCompleted);
            }
            this.InvokeAsync("ProcessTaskRule", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ProcessTaskRuleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProcessTaskRuleCompleted with the completion data passed through unchanged.
        /// </summary>
        private void OnProcessTaskRuleOperationCompleted(object arg) {
            if ((this.ProcessTaskRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessTaskRuleCompleted(this, new ProcessTaskRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Schema request paired with CreateTaskRule.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaCreateTaskRule", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaCreateTaskRule(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaCreateTaskRule", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Token, schema and errors come back from slots 1, 2 and 3 respectively.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null as the user state.
        /// </summary>
        public void GetSchemaCreateTaskRuleAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaCreateTaskRuleAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Lazily builds the callback delegate and starts the call.
        /// </summary>
        public void GetSchemaCreateTaskRuleAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaCreateTaskRuleOperationCompleted == null)) {
                this.GetSchemaCreateTaskRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaCreateTaskRuleOperationCompleted);
            }
            this.InvokeAsync("GetSchemaCreateTaskRule", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaCreateTaskRuleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in GetSchemaCreateTaskRuleCompletedEventArgs for any subscriber.
        /// </summary>
        private void OnGetSchemaCreateTaskRuleOperationCompleted(object arg) {
            if ((this.GetSchemaCreateTaskRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaCreateTaskRuleCompleted(this, new GetSchemaCreateTaskRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Input DataSet in, updated DataSet out, with the same slot layout as ProcessTaskRule.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/CreateTaskRule", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CreateTaskRule(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("CreateTaskRule", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Overwrites the caller's token, DataSet and error array with the values the server
            // returns.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CreateTaskRuleAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.CreateTaskRuleAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// Starts the call asynchronously with the cached callback.
        /// </summary>
        public void CreateTaskRuleAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.CreateTaskRuleOperationCompleted == null)) {
                this.CreateTaskRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTaskRuleOperationCompleted);
            }
            this.InvokeAsync("CreateTaskRule", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.CreateTaskRuleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateTaskRuleCompleted if it has subscribers.
        /// </summary>
        private void OnCreateTaskRuleOperationCompleted(object arg) {
            if ((this.CreateTaskRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateTaskRuleCompleted(this, new CreateTaskRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The id and the reason text are plain value parameters: they are serialized into the
        /// request but never read back from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ReviseWBS", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReviseWBS(ref string sToken, int iWBSID, string sReasonforRevision, ref System.Data.DataSet roDsErrors, ref string[] rsError) {
            // The request carries five entries, but only the three ref parameters come back, so
            // the response has four slots rather than six.
            object[] results = this.Invoke("ReviseWBS", new object[] {
                        sToken,
                        iWBSID,
                        sReasonforRevision,
                        roDsErrors,
                        rsError});
            // Because the id and the reason are not ref, the returned slots close up: token in
            // slot 1, the error DataSet in slot 2 and errors in slot 3. Reading slot 4 here would
            // be out of range.
            sToken = ((string)(results[1]));
            roDsErrors = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; the id and the reason pass through unchanged.
        /// </summary>
        public void ReviseWBSAsync(string sToken, int iWBSID, string sReasonforRevision, System.Data.DataSet roDsErrors, string[] rsError) {
            this.ReviseWBSAsync(sToken, iWBSID, sReasonforRevision, roDsErrors, rsError, null);
        }
        
        /// <summary>
        /// The request order is token, id, reason, error DataSet, errors, and it must stay in step
        /// with the blocking method's parameter order.
        /// </summary>
        public void ReviseWBSAsync(string sToken, int iWBSID, string sReasonforRevision, System.Data.DataSet roDsErrors, string[] rsError, object userState) {
            if ((this.ReviseWBSOperationCompleted == null)) {
                this.ReviseWBSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReviseWBSOperationCompleted);
            }
            this.InvokeAsync("ReviseWBS", new object[] {
                        sToken,
                        iWBSID,
                        sReasonforRevision,
                        roDsErrors,
                        rsError}, this.ReviseWBSOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Results passed to ReviseWBSCompletedEventArgs have four slots, the same as the
        /// blocking form, not five.
        /// </summary>
        private void OnReviseWBSOperationCompleted(object arg) {
            if ((this.ReviseWBSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReviseWBSCompleted(this, new ReviseWBSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The C# name and the wire name differ: RequestElementName and ResponseElementName make
        /// the SOAP body use Multipletaskrevise and MultipletaskreviseResponse, and the return
        /// attribute names the result element MultipletaskreviseResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Multipletaskrevise", RequestElementName="Multipletaskrevise", RequestNamespace="http://www.elvinor.com/", ResponseElementName="MultipletaskreviseResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)] 
        [return: System.Xml.Serialization.XmlElementAttribute("MultipletaskreviseResult")]
        public int ReviseTask(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Invoke is still given the C# method name ReviseTask, which it uses to find this
            // method's attributes; the element names sent on the wire come from those attributes,
            // not from this string.
            object[] results = this.Invoke("ReviseTask", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // The slot layout follows the three ref parameters in order, independent of the
            // element renaming.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ReviseTaskAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ReviseTaskAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// The async path also passes ReviseTask to InvokeAsync, so it uses the same renamed wire
        /// elements as the blocking call.
        /// </summary>
        public void ReviseTaskAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ReviseTaskOperationCompleted == null)) {
                this.ReviseTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReviseTaskOperationCompleted);
            }
            this.InvokeAsync("ReviseTask", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ReviseTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReviseTaskCompleted with the forwarded completion data.
        /// </summary>
        private void OnReviseTaskOperationCompleted(object arg) {
            if ((this.ReviseTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReviseTaskCompleted(this, new ReviseTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Schema request paired with ReviseTask; it is bound directly by its own name, with no
        /// element renaming.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaReviseTask", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaReviseTask(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaReviseTask", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Token, schema and errors are read from slots 1 to 3.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetSchemaReviseTaskAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaReviseTaskAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Creates the callback on first use, then starts the call.
        /// </summary>
        public void GetSchemaReviseTaskAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaReviseTaskOperationCompleted == null)) {
                this.GetSchemaReviseTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaReviseTaskOperationCompleted);
            }
            this.InvokeAsync("GetSchemaReviseTask", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaReviseTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSchemaReviseTaskCompleted for any subscriber.
        /// </summary>
        private void OnGetSchemaReviseTaskOperationCompleted(object arg) {
            if ((this.GetSchemaReviseTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaReviseTaskCompleted(this, new GetSchemaReviseTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Schema request for starting a workflow; note the capital F in the method and action
        /// names, which must match exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaStartWorkFlow", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaStartWorkFlow(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaStartWorkFlow", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Returns the token, the schema and the errors through the ref parameters, in slot
            // order.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetSchemaStartWorkFlowAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaStartWorkFlowAsync(sToken, roDsSchema, rsError, null);
        }

        /// <summary>
        /// Lazily builds the callback and starts the asynchronous call.
        /// </summary>
        public void GetSchemaStartWorkFlowAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaStartWorkFlowOperationCompleted == null)) {
                this.GetSchemaStartWorkFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaStartWorkFlowOperationCompleted);
            }
            this.InvokeAsync("GetSchemaStartWorkFlow", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaStartWorkFlowOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetSchemaStartWorkFlowCompleted when a handler is attached.
        /// </summary>
        private void OnGetSchemaStartWorkFlowOperationCompleted(object arg) {
            if ((this.GetSchemaStartWorkFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaStartWorkFlowCompleted(this, new GetSchemaStartWorkFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element names are set explicitly and differ from the C# name GetWBSDetails, so
        /// the SOAP body uses the action, request, response and result names given here rather than
        /// the method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/WBSDetailsIncludeAllTasks(Byte array)", RequestElementName="WBSDetailsIncludeAllTasks(Byte array)", RequestNamespace="http://www.elvinor.com/", ResponseElementName="WBSDetailsIncludeAllTasks(Byte array)Response", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("WBSDetailsIncludeAllTasks(Byte array)Result")]
        public int GetWBSDetails(ref string sToken, int iWBSId, ref System.Data.DataSet oDsWBSFilter, int[] iWBSProperties, string[] sTaskFieldList, int iRowCount, int iPageNumber, bool bResourceDetailsRequired, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] rbyte, ref string[] rsError) {
            // Ten entries, in signature order. The id, property ids, field list, row count, page
            // number and the resource flag are value parameters, so they are only sent, never
            // returned.
            object[] results = this.Invoke("GetWBSDetails", new object[] {
                        sToken,
                        iWBSId,
                        oDsWBSFilter,
                        iWBSProperties,
                        sTaskFieldList,
                        iRowCount,
                        iPageNumber,
                        bResourceDetailsRequired,
                        rbyte,
                        rsError});
            // Only the four ref parameters come back, so slots 1 to 4 hold the token, the filter
            // DataSet, the byte payload and the errors, with the status in slot 0.
            sToken = ((string)(results[1]));
            oDsWBSFilter = ((System.Data.DataSet)(results[2]));
            // The attribute on rbyte marks it as base64Binary, so the payload travels as base64
            // text and arrives here already decoded into a byte array in slot 3.
            rbyte = ((byte[])(results[3]));
            rsError = ((string[])(results[4]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes all ten arguments on with a null userState. The byte array and the filter go out
        /// by value here, so their returned versions reach the caller only through the completion
        /// event's results.
        /// </summary>
        public void GetWBSDetailsAsync(string sToken, int iWBSId, System.Data.DataSet oDsWBSFilter, int[] iWBSProperties, string[] sTaskFieldList, int iRowCount, int iPageNumber, bool bResourceDetailsRequired, byte[] rbyte, string[] rsError) {
            this.GetWBSDetailsAsync(sToken, iWBSId, oDsWBSFilter, iWBSProperties, sTaskFieldList, iRowCount, iPageNumber, bResourceDetailsRequired, rbyte, rsError, null);
        }
    }
}
#pragma warning restore 1591
