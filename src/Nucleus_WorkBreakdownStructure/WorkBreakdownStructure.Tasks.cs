/*
 * Client-side SOAP proxy calls for work breakdown structure and task operations, all sent through
 * the base SoapHttpClientProtocol. Every blocking method packs its arguments into an object array
 * in parameter order and calls Invoke. It then copies the ref values back from the returned array,
 * where slot 0 holds the int return value and the ref parameters follow in declared order. The
 * non-blocking methods lazily cache a SendOrPostCallback and call InvokeAsync. When a call ends,
 * the matching private On...OperationCompleted handler wraps the outcome in typed event args and
 * raises the completed event if anyone has subscribed. The operation name string given to Invoke
 * and InvokeAsync must match the C# method carrying the SoapDocumentMethodAttribute, because the
 * base class looks that method up by name to build the message.
 */
#pragma warning disable 1591

namespace VelvaTro.Nucleus_WorkBreakdownStructure {
    
    
    public partial class WorkBreakdownStructure : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking. The arguments are sent as given, but nothing is
        /// written back to the caller's variables, so the server's token, data set and error array
        /// arrive only through the completed event args. userState travels with the call, comes
        /// back in those args, and is the object the base class CancelAsync takes to cancel this
        /// particular call.
        /// </summary>
        public void GetSchemaManageNotificationForTaskGenealogyAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The callback delegate is built on first use and kept in a field, so later calls
            // reuse one instance that always points at the private handler below.
            if ((this.GetSchemaManageNotificationForTaskGenealogyOperationCompleted == null)) {
                this.GetSchemaManageNotificationForTaskGenealogyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageNotificationForTaskGenealogyOperationCompleted);
            }
            // Argument order here must match the parameter order of the attributed method of this
            // name, because the base class serializes the values positionally into the wrapped
            // request element.
            this.InvokeAsync("GetSchemaManageNotificationForTaskGenealogy", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageNotificationForTaskGenealogyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes and is posted through the SendOrPostCallback, so it runs
        /// on the synchronization context captured when the call began, such as a UI thread.
        /// </summary>
        private void OnGetSchemaManageNotificationForTaskGenealogyOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error or cancellation, is dropped and
            // the caller gets no signal that the call ended.
            if ((this.GetSchemaManageNotificationForTaskGenealogyCompleted != null)) {
                // The cast relies on the base class handing its own completion args to this
                // callback. Results, Error, Cancelled and UserState are passed through unchanged
                // to the typed args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, so one handler attached to several proxy instances can
                // still tell them apart.
                this.GetSchemaManageNotificationForTaskGenealogyCompleted(this, new GetSchemaManageNotificationForTaskGenealogyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal with wrapped parameters: the three values travel as child elements of a
        /// request element named after the method in the given namespace. The first string is the
        /// SOAPAction the server dispatches on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageNotificationForTaskgenealogy", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageNotificationForTaskgenealogy(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Invoke blocks until the reply arrives. A SOAP fault is thrown from here as an
            // exception before any assignment below runs, so the caller's ref variables keep their
            // old values in that case.
            object[] results = this.Invoke("ManageNotificationForTaskgenealogy", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Slot 0 is the return value and the ref parameters follow in declared order, so with
            // three ref arguments, slots 1, 2 and 3 map to sToken, roDsInput and rsError.
            sToken = ((string)(results[1]));
            // After this the caller's variable refers to the data set read from the reply, not the
            // object that was passed in.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The return value is unboxed only after all ref values are assigned, so a caller that
            // reads the int can rely on the token and error array already being updated.
            return ((int)(results[0]));
        }

        
        /// <summary>
        /// Overload with no userState. A null token gives the caller nothing to match this
        /// completion against or to cancel this call by.
        /// </summary>
        public void ManageNotificationForTaskgenealogyAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageNotificationForTaskgenealogyAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// Same values as the blocking ManageNotificationForTaskgenealogy, but the ref inputs are
        /// plain parameters here. Any reply data is read from the completed event args, not from
        /// these arguments.
        /// </summary>
        public void ManageNotificationForTaskgenealogyAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // Lazily creating the delegate means the first async call pays for the allocation and
            // every later call shares it.
            if ((this.ManageNotificationForTaskgenealogyOperationCompleted == null)) {
                this.ManageNotificationForTaskgenealogyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageNotificationForTaskgenealogyOperationCompleted);
            }
            // The array mirrors the blocking call's argument order, so the same request body is
            // produced whether the caller blocks or not.
            this.InvokeAsync("ManageNotificationForTaskgenealogy", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageNotificationForTaskgenealogyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion into
        /// ManageNotificationForTaskgenealogyCompletedEventArgs, where the reply slots from Results
        /// can be read by type.
        /// </summary>
        private void OnManageNotificationForTaskgenealogyOperationCompleted(object arg) {
            // If nobody handles the event, a failure of this call goes unseen.
            if ((this.ManageNotificationForTaskgenealogyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageNotificationForTaskgenealogyCompleted(this, new ManageNotificationForTaskgenealogyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction and the method name are tied to this attribute. Renaming the C# method
        /// means changing the Invoke strings too, while the wire name stays fixed by the attribute
        /// text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaInheritNotificationsFromTaskGenealogy", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaInheritNotificationsFromTaskGenealogy(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Sends the token, the schema data set and the error array as they stand and blocks
            // for the reply.
            object[] results = this.Invoke("GetSchemaInheritNotificationsFromTaskGenealogy", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Results follow the usual layout: 0 return, then sToken, roDsSchema and rsError in
            // declared order.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int comes from slot 0 and is returned last, after every ref variable has been
            // refreshed.
            return ((int)(results[0]));
        }

        
        /// <summary>
        /// Passes null as userState to the fuller overload below.
        /// </summary>
        public void GetSchemaInheritNotificationsFromTaskGenealogyAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaInheritNotificationsFromTaskGenealogyAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Non-blocking form. roDsSchema is sent but not replaced in the caller's variable, since
        /// it is not a ref parameter here.
        /// </summary>
        public void GetSchemaInheritNotificationsFromTaskGenealogyAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaInheritNotificationsFromTaskGenealogyOperationCompleted == null)) {
                this.GetSchemaInheritNotificationsFromTaskGenealogyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaInheritNotificationsFromTaskGenealogyOperationCompleted);
            }
            // Operation name and argument order must stay identical to the blocking call above, or
            // the request will not match the attributed method.
            this.InvokeAsync("GetSchemaInheritNotificationsFromTaskGenealogy", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaInheritNotificationsFromTaskGenealogyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSchemaInheritNotificationsFromTaskGenealogyCompleted with the reply wrapped in
        /// its typed args, or does nothing if no handler is attached.
        /// </summary>
        private void OnGetSchemaInheritNotificationsFromTaskGenealogyOperationCompleted(object arg) {
            if ((this.GetSchemaInheritNotificationsFromTaskGenealogyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaInheritNotificationsFromTaskGenealogyCompleted(this, new GetSchemaInheritNotificationsFromTaskGenealogyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four request values, of which only three are ref. The by-value integer is serialized
        /// into the request but has no slot in the reply array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/InheritNotificationsFromTaskGenealogy", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InheritNotificationsFromTaskGenealogy(ref string sToken, ref System.Data.DataSet roDsInput, int iProjectResourceOnly, ref string[] rsError) {
            // iProjectResourceOnly sits third here because it is third in the signature. Moving it
            // would change the order of elements in the request.
            object[] results = this.Invoke("InheritNotificationsFromTaskGenealogy", new object[] {
                        sToken,
                        roDsInput,
                        iProjectResourceOnly,
                        rsError});
            // Although iProjectResourceOnly comes between roDsInput and rsError in the signature,
            // it is skipped in the results, so results[3] is rsError, not a fourth input.
            sToken = ((string)(results[1]));
            // Worked layout: results = {return, sToken, roDsInput, rsError}, so roDsInput is slot
            // 2.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, keeping the same four request values.
        /// </summary>
        public void InheritNotificationsFromTaskGenealogyAsync(string sToken, System.Data.DataSet roDsInput, int iProjectResourceOnly, string[] rsError) {
            this.InheritNotificationsFromTaskGenealogyAsync(sToken, roDsInput, iProjectResourceOnly, rsError, null);
        }
        
        /// <summary>
        /// The integer flag is sent by value in both the blocking and the non-blocking forms, so it
        /// never comes back.
        /// </summary>
        public void InheritNotificationsFromTaskGenealogyAsync(string sToken, System.Data.DataSet roDsInput, int iProjectResourceOnly, string[] rsError, object userState) {
            if ((this.InheritNotificationsFromTaskGenealogyOperationCompleted == null)) {
                this.InheritNotificationsFromTaskGenealogyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInheritNotificationsFromTaskGenealogyOperationCompleted);
            }
            // Same five-slot order as the blocking call is required, plus the cached callback and
            // the caller's userState.
            this.InvokeAsync("InheritNotificationsFromTaskGenealogy", new object[] {
                        sToken,
                        roDsInput,
                        iProjectResourceOnly,
                        rsError}, this.InheritNotificationsFromTaskGenealogyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires InheritNotificationsFromTaskGenealogyCompleted on the captured context once the
        /// reply or error is in.
        /// </summary>
        private void OnInheritNotificationsFromTaskGenealogyOperationCompleted(object arg) {
            if ((this.InheritNotificationsFromTaskGenealogyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InheritNotificationsFromTaskGenealogyCompleted(this, new InheritNotificationsFromTaskGenealogyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only sToken and rsError are ref, so iWBSId is sent once and not echoed back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ReopenWBS", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReopenWBS(ref string sToken, int iWBSId, ref string[] rsError) {
            // Three request values: token, WBS id, error array.
            object[] results = this.Invoke("ReopenWBS", new object[] {
                        sToken,
                        iWBSId,
                        rsError});
            // With two ref parameters the reply array has three slots: 0 return, 1 sToken, 2
            // rsError. Reading a slot 3 here would go past the end.
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            // Returns only after the token and error array have been copied back.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for ReopenWBS.
        /// </summary>
        public void ReopenWBSAsync(string sToken, int iWBSId, string[] rsError) {
            this.ReopenWBSAsync(sToken, iWBSId, rsError, null);
        }
        
        /// <summary>
        /// iWBSId goes out by value, and the refreshed token and errors come back only in
        /// ReopenWBSCompletedEventArgs.
        /// </summary>
        public void ReopenWBSAsync(string sToken, int iWBSId, string[] rsError, object userState) {
            if ((this.ReopenWBSOperationCompleted == null)) {
                this.ReopenWBSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReopenWBSOperationCompleted);
            }
            // The order must match ReopenWBS: token, id, errors.
            this.InvokeAsync("ReopenWBS", new object[] {
                        sToken,
                        iWBSId,
                        rsError}, this.ReopenWBSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReopenWBSCompleted, passing the reply through unchanged in typed args.
        /// </summary>
        private void OnReopenWBSOperationCompleted(object arg) {
            if ((this.ReopenWBSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReopenWBSCompleted(this, new ReopenWBSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as ReopenWBS: two ref values around a by-value WBS id, under its own
        /// SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/CompleteWBS", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CompleteWBS(ref string sToken, int iWBSId, ref string[] rsError) {
            // Blocks for the CompleteWBS reply. A fault throws before the ref variables change.
            object[] results = this.Invoke("CompleteWBS", new object[] {
                        sToken,
                        iWBSId,
                        rsError});
            // Reply slots: 0 return, 1 sToken, 2 rsError. The WBS id has no slot.
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts CompleteWBS with no userState.
        /// </summary>
        public void CompleteWBSAsync(string sToken, int iWBSId, string[] rsError) {
            this.CompleteWBSAsync(sToken, iWBSId, rsError, null);
        }
        
        /// <summary>
        /// The cached CompleteWBS callback is created here on first use and reused after that.
        /// </summary>
        public void CompleteWBSAsync(string sToken, int iWBSId, string[] rsError, object userState) {
            if ((this.CompleteWBSOperationCompleted == null)) {
                this.CompleteWBSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteWBSOperationCompleted);
            }
            // Values are sent in signature order, and the reply is delivered only through the
            // CompleteWBSCompleted event.
            this.InvokeAsync("CompleteWBS", new object[] {
                        sToken,
                        iWBSId,
                        rsError}, this.CompleteWBSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class completion into CompleteWBSCompletedEventArgs for subscribers.
        /// </summary>
        private void OnCompleteWBSOperationCompleted(object arg) {
            if ((this.CompleteWBSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteWBSCompleted(this, new CompleteWBSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A third operation with the same three-value shape: token and errors by ref, WBS id by
        /// value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/UpdateWBSPercentage", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateWBSPercentage(ref string sToken, int iWBSId, ref string[] rsError) {
            // Only the WBS id is given as input besides the token and error array.
            object[] results = this.Invoke("UpdateWBSPercentage", new object[] {
                        sToken,
                        iWBSId,
                        rsError});
            // Same slot layout as ReopenWBS and CompleteWBS: 1 sToken, 2 rsError.
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for UpdateWBSPercentage.
        /// </summary>
        public void UpdateWBSPercentageAsync(string sToken, int iWBSId, string[] rsError) {
            this.UpdateWBSPercentageAsync(sToken, iWBSId, rsError, null);
        }
        
        /// <summary>
        /// Non-blocking UpdateWBSPercentage. The caller's token and error array are not updated in
        /// place.
        /// </summary>
        public void UpdateWBSPercentageAsync(string sToken, int iWBSId, string[] rsError, object userState) {
            if ((this.UpdateWBSPercentageOperationCompleted == null)) {
                this.UpdateWBSPercentageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateWBSPercentageOperationCompleted);
            }
            // Token, id and errors in signature order, with the shared callback and the caller's
            // userState.
            this.InvokeAsync("UpdateWBSPercentage", new object[] {
                        sToken,
                        iWBSId,
                        rsError}, this.UpdateWBSPercentageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateWBSPercentageCompleted, if subscribed, with the typed reply.
        /// </summary>
        private void OnUpdateWBSPercentageOperationCompleted(object arg) {
            if ((this.UpdateWBSPercentageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateWBSPercentageCompleted(this, new UpdateWBSPercentageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four request values. The id is by value, while the task data set sits between the token
        /// and errors as a ref slot.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetDeletedTasks", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDeletedTasks(ref string sToken, int iWBSId, ref System.Data.DataSet roDsTaskDetails, ref string[] rsError) {
            // roDsTaskDetails is sent with whatever it holds now, and the reply's data set
            // replaces it below.
            object[] results = this.Invoke("GetDeletedTasks", new object[] {
                        sToken,
                        iWBSId,
                        roDsTaskDetails,
                        rsError});
            // Reply layout: 0 return, 1 sToken, 2 roDsTaskDetails, 3 rsError. The id is not
            // echoed.
            sToken = ((string)(results[1]));
            // The caller's variable is pointed at the data set read from the reply.
            roDsTaskDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for GetDeletedTasks.
        /// </summary>
        public void GetDeletedTasksAsync(string sToken, int iWBSId, System.Data.DataSet roDsTaskDetails, string[] rsError) {
            this.GetDeletedTasksAsync(sToken, iWBSId, roDsTaskDetails, rsError, null);
        }
        
        /// <summary>
        /// The data set argument is only sent here. The server's data set is read from
        /// GetDeletedTasksCompletedEventArgs.
        /// </summary>
        public void GetDeletedTasksAsync(string sToken, int iWBSId, System.Data.DataSet roDsTaskDetails, string[] rsError, object userState) {
            if ((this.GetDeletedTasksOperationCompleted == null)) {
                this.GetDeletedTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeletedTasksOperationCompleted);
            }
            // The order token, id, data set, errors must match the blocking call.
            this.InvokeAsync("GetDeletedTasks", new object[] {
                        sToken,
                        iWBSId,
                        roDsTaskDetails,
                        rsError}, this.GetDeletedTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDeletedTasksCompleted with the reply wrapped by type.
        /// </summary>
        private void OnGetDeletedTasksOperationCompleted(object arg) {
            if ((this.GetDeletedTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeletedTasksCompleted(this, new GetDeletedTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// iGenoKey is the one by-value input. The notification data set and error array are ref.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetNotificationForTaskGenealogy", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNotificationForTaskGenealogy(ref string sToken, int iGenoKey, ref System.Data.DataSet roDsNotificationDetails, ref string[] rsError) {
            // Blocks for GetNotificationForTaskGenealogy, sending the key between the token and
            // the data set.
            object[] results = this.Invoke("GetNotificationForTaskGenealogy", new object[] {
                        sToken,
                        iGenoKey,
                        roDsNotificationDetails,
                        rsError});
            // With iGenoKey skipped, slot 2 is roDsNotificationDetails and slot 3 is rsError.
            sToken = ((string)(results[1]));
            roDsNotificationDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for GetNotificationForTaskGenealogy.
        /// </summary>
        public void GetNotificationForTaskGenealogyAsync(string sToken, int iGenoKey, System.Data.DataSet roDsNotificationDetails, string[] rsError) {
            this.GetNotificationForTaskGenealogyAsync(sToken, iGenoKey, roDsNotificationDetails, rsError, null);
        }
        
        /// <summary>
        /// Sends the same four values without blocking. The reply comes only through the completed
        /// event.
        /// </summary>
        public void GetNotificationForTaskGenealogyAsync(string sToken, int iGenoKey, System.Data.DataSet roDsNotificationDetails, string[] rsError, object userState) {
            if ((this.GetNotificationForTaskGenealogyOperationCompleted == null)) {
                this.GetNotificationForTaskGenealogyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotificationForTaskGenealogyOperationCompleted);
            }
            // Request order must be token, key, data set, errors.
            this.InvokeAsync("GetNotificationForTaskGenealogy", new object[] {
                        sToken,
                        iGenoKey,
                        roDsNotificationDetails,
                        rsError}, this.GetNotificationForTaskGenealogyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetNotificationForTaskGenealogyCompleted with the typed reply, if a handler is
        /// attached.
        /// </summary>
        private void OnGetNotificationForTaskGenealogyOperationCompleted(object arg) {
            if ((this.GetNotificationForTaskGenealogyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNotificationForTaskGenealogyCompleted(this, new GetNotificationForTaskGenealogyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six request values, of which three are by value (WBS id, revision number and the header
        /// flag). The reply array therefore has only four slots.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetWBSRevisionDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetWBSRevisionDetails(ref string sToken, int iWBSId, int iWBSRevNo, bool bNeedHeaderOnly, ref System.Data.DataSet roDsTaskDetails, ref string[] rsError) {
            // All six values are serialized in signature order, including bNeedHeaderOnly as a
            // boolean element.
            object[] results = this.Invoke("GetWBSRevisionDetails", new object[] {
                        sToken,
                        iWBSId,
                        iWBSRevNo,
                        bNeedHeaderOnly,
                        roDsTaskDetails,
                        rsError});
            // The three by-value inputs are absent from the results, so slot 2 is roDsTaskDetails
            // and slot 3 is rsError, not iWBSRevNo.
            sToken = ((string)(results[1]));
            roDsTaskDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload carrying all six request values through.
        /// </summary>
        public void GetWBSRevisionDetailsAsync(string sToken, int iWBSId, int iWBSRevNo, bool bNeedHeaderOnly, System.Data.DataSet roDsTaskDetails, string[] rsError) {
            this.GetWBSRevisionDetailsAsync(sToken, iWBSId, iWBSRevNo, bNeedHeaderOnly, roDsTaskDetails, rsError, null);
        }
        
        /// <summary>
        /// Non-blocking GetWBSRevisionDetails. The data set and error array are sent but the
        /// caller's copies are not replaced.
        /// </summary>
        public void GetWBSRevisionDetailsAsync(string sToken, int iWBSId, int iWBSRevNo, bool bNeedHeaderOnly, System.Data.DataSet roDsTaskDetails, string[] rsError, object userState) {
            if ((this.GetWBSRevisionDetailsOperationCompleted == null)) {
                this.GetWBSRevisionDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWBSRevisionDetailsOperationCompleted);
            }
            // Keep the same six-value order as the blocking call.
            this.InvokeAsync("GetWBSRevisionDetails", new object[] {
                        sToken,
                        iWBSId,
                        iWBSRevNo,
                        bNeedHeaderOnly,
                        roDsTaskDetails,
                        rsError}, this.GetWBSRevisionDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetWBSRevisionDetailsCompleted with the reply wrapped by type.
        /// </summary>
        private void OnGetWBSRevisionDetailsOperationCompleted(object arg) {
            if ((this.GetWBSRevisionDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWBSRevisionDetailsCompleted(this, new GetWBSRevisionDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names differ from the C# name. The SOAPAction and request element use the text
        /// Getting the Task details, spaces included, and the response element appends Response.
        /// The return attribute names the result element with Result appended, so the server must
        /// emit exactly these names for deserialization to find them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Getting the Task details", RequestElementName="Getting the Task details", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Getting the Task detailsResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Getting the Task detailsResult")]
        public int GetTaskDetails(ref string sToken, int iTaskId, int iTaskRevNo, int[] iTaskProperties, ref System.Data.DataSet roDsTaskDetails, ref string[] rsError) {
            // Invoke gets GetTaskDetails, the C# method name, not the wire name. The base class
            // finds this method by name and reads the attributes above to learn the element names
            // actually sent.
            object[] results = this.Invoke("GetTaskDetails", new object[] {
                        sToken,
                        iTaskId,
                        iTaskRevNo,
                        iTaskProperties,
                        roDsTaskDetails,
                        rsError});
            // iTaskId, iTaskRevNo and the iTaskProperties array are by value and have no slots, so
            // slot 2 is roDsTaskDetails and slot 3 is rsError.
            sToken = ((string)(results[1]));
            roDsTaskDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload, passing the property id array through unchanged.
        /// </summary>
        public void GetTaskDetailsAsync(string sToken, int iTaskId, int iTaskRevNo, int[] iTaskProperties, System.Data.DataSet roDsTaskDetails, string[] rsError) {
            this.GetTaskDetailsAsync(sToken, iTaskId, iTaskRevNo, iTaskProperties, roDsTaskDetails, rsError, null);
        }
        
        /// <summary>
        /// Uses the C# name as well, so the request is built from the same attributes as the
        /// blocking call.
        /// </summary>
        public void GetTaskDetailsAsync(string sToken, int iTaskId, int iTaskRevNo, int[] iTaskProperties, System.Data.DataSet roDsTaskDetails, string[] rsError, object userState) {
            if ((this.GetTaskDetailsOperationCompleted == null)) {
                this.GetTaskDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskDetailsOperationCompleted);
            }
            // Request order: token, task id, revision, property array, data set, errors.
            this.InvokeAsync("GetTaskDetails", new object[] {
                        sToken,
                        iTaskId,
                        iTaskRevNo,
                        iTaskProperties,
                        roDsTaskDetails,
                        rsError}, this.GetTaskDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTaskDetailsCompleted with the typed reply, if subscribed.
        /// </summary>
        private void OnGetTaskDetailsOperationCompleted(object arg) {
            if ((this.GetTaskDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskDetailsCompleted(this, new GetTaskDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// riTaskOperation is passed by value despite its prefix, so it is sent but not returned.
        /// The data set and error array are ref.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageTask", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageTask(ref string sToken, int riTaskOperation, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The operation code goes second, between the token and the input data set.
            object[] results = this.Invoke("ManageTask", new object[] {
                        sToken,
                        riTaskOperation,
                        roDsInput,
                        rsError});
            // Reply layout: 0 return, 1 sToken, 2 roDsInput, 3 rsError. riTaskOperation takes no
            // slot.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for ManageTask.
        /// </summary>
        public void ManageTaskAsync(string sToken, int riTaskOperation, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageTaskAsync(sToken, riTaskOperation, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// Sends the operation code and input data set without blocking. The updated data set
        /// arrives in ManageTaskCompletedEventArgs.
        /// </summary>
        public void ManageTaskAsync(string sToken, int riTaskOperation, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageTaskOperationCompleted == null)) {
                this.ManageTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageTaskOperationCompleted);
            }
            // Same order as the blocking ManageTask.
            this.InvokeAsync("ManageTask", new object[] {
                        sToken,
                        riTaskOperation,
                        roDsInput,
                        rsError}, this.ManageTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ManageTaskCompleted once the reply or error is in.
        /// </summary>
        private void OnManageTaskOperationCompleted(object arg) {
            if ((this.ManageTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageTaskCompleted(this, new ManageTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The error array here is named rsErrors. With wrapped literal parameters the element name
        /// follows the parameter name, so renaming it would change the message the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageChangeTaskPosition", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageChangeTaskPosition(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsErrors) {
            // Three ref values, all echoed back by the server.
            object[] results = this.Invoke("ManageChangeTaskPosition", new object[] {
                        sToken,
                        roDsInput,
                        rsErrors});
            // Slots 1 to 3 map to sToken, roDsInput and rsErrors in declared order.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsErrors = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for ManageChangeTaskPosition.
        /// </summary>
        public void ManageChangeTaskPositionAsync(string sToken, System.Data.DataSet roDsInput, string[] rsErrors) {
            this.ManageChangeTaskPositionAsync(sToken, roDsInput, rsErrors, null);
        }
        
        /// <summary>
        /// The caller's rsErrors array is only sent. The server's version comes back in the
        /// completed event args.
        /// </summary>
        public void ManageChangeTaskPositionAsync(string sToken, System.Data.DataSet roDsInput, string[] rsErrors, object userState) {
            if ((this.ManageChangeTaskPositionOperationCompleted == null)) {
                this.ManageChangeTaskPositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageChangeTaskPositionOperationCompleted);
            }
            // Keep the order token, data set, errors to match the attributed method.
            this.InvokeAsync("ManageChangeTaskPosition", new object[] {
                        sToken,
                        roDsInput,
                        rsErrors}, this.ManageChangeTaskPositionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ManageChangeTaskPositionCompleted with the typed reply.
        /// </summary>
        private void OnManageChangeTaskPositionOperationCompleted(object arg) {
            if ((this.ManageChangeTaskPositionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageChangeTaskPositionCompleted(this, new ManageChangeTaskPositionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three-ref shape as ManageChangeTaskPosition, but its error parameter is named
        /// rsError, so that element name differs on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageChangeTaskLevel", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageChangeTaskLevel(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Blocks for ManageChangeTaskLevel. A fault throws before any ref variable is updated.
            object[] results = this.Invoke("ManageChangeTaskLevel", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Slots 1 to 3 are sToken, roDsInput and rsError.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for ManageChangeTaskLevel.
        /// </summary>
        public void ManageChangeTaskLevelAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageChangeTaskLevelAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// Non-blocking ManageChangeTaskLevel. The input data set is not replaced in the caller's
        /// variable.
        /// </summary>
        public void ManageChangeTaskLevelAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageChangeTaskLevelOperationCompleted == null)) {
                this.ManageChangeTaskLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageChangeTaskLevelOperationCompleted);
            }
            // Token, data set and errors in signature order.
            this.InvokeAsync("ManageChangeTaskLevel", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageChangeTaskLevelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ManageChangeTaskLevelCompleted when the call ends, if subscribed.
        /// </summary>
        private void OnManageChangeTaskLevelOperationCompleted(object arg) {
            if ((this.ManageChangeTaskLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageChangeTaskLevelCompleted(this, new ManageChangeTaskLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The underscore in GetSchema_Task is part of both the SOAPAction and the request element
        /// name, so the C# name and the wire name are identical here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchema_Task", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchema_Task(ref string sToken, int iTaskOperationType, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // iTaskOperationType is by value and goes second. The schema data set and errors are
            // ref.
            object[] results = this.Invoke("GetSchema_Task", new object[] {
                        sToken,
                        iTaskOperationType,
                        roDsSchema,
                        rsError});
            // With the operation type skipped, slot 2 is roDsSchema and slot 3 is rsError.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for GetSchema_Task.
        /// </summary>
        public void GetSchema_TaskAsync(string sToken, int iTaskOperationType, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchema_TaskAsync(sToken, iTaskOperationType, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Sends the operation type and current schema data set without blocking. The reply comes
        /// via GetSchema_TaskCompletedEventArgs.
        /// </summary>
        public void GetSchema_TaskAsync(string sToken, int iTaskOperationType, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchema_TaskOperationCompleted == null)) {
                this.GetSchema_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchema_TaskOperationCompleted);
            }
            // Order token, operation type, schema, errors, matching the blocking call.
            this.InvokeAsync("GetSchema_Task", new object[] {
                        sToken,
                        iTaskOperationType,
                        roDsSchema,
                        rsError}, this.GetSchema_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSchema_TaskCompleted with the reply wrapped by type, or drops it if nobody
        /// listens.
        /// </summary>
        private void OnGetSchema_TaskOperationCompleted(object arg) {
            if ((this.GetSchema_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchema_TaskCompleted(this, new GetSchema_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
