/*
 * Wraps remote SOAP operations on work breakdown structures and their tasks so that each one can
 * be called either blocking or in the background. Each synchronous method packs its arguments into
 * an object array, hands it to the base class Invoke under an operation name, copies the reply's
 * values back into its ref parameters, and returns the first value as an int. Each Async pair
 * forwards its shorter overload to the one taking userState, lazily builds a SendOrPostCallback
 * kept in a field, and calls InvokeAsync. The matching private handler then unwraps
 * InvokeCompletedEventArgs and raises a completed event if anyone has subscribed. Every
 * synchronous method takes sToken and rsError by ref, so the token the service sends back
 * overwrites the caller's variable and is the value on hand for the next request.
 */
namespace VelvaTro.Nucleus_WorkBreakdownStructure {
    public partial class WorkBreakdownStructure : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetWBSDetailsAsync(string sToken, int iWBSId, System.Data.DataSet oDsWBSFilter, int[] iWBSProperties, string[] sTaskFieldList, int iRowCount, int iPageNumber, bool bResourceDetailsRequired, byte[] rbyte, string[] rsError, object userState) {
            // The delegate is created on first use and stored, so later calls reuse the same
            // instance; every request for this operation completes through one shared callback.
            if ((this.GetWBSDetailsOperationCompleted == null)) {
                // InvokeAsync posts this callback through the async operation it captures when the
                // call starts, so the handler runs on the caller's synchronization context where
                // one exists, such as a UI thread.
                this.GetWBSDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWBSDetailsOperationCompleted);
            }
            // The name "GetWBSDetails" differs from the "GetWBSDetails1" used by the DataSet
            // overload below, so this request is matched to the method whose message name is
            // GetWBSDetails. Its tenth value is the byte array rbyte, not a DataSet. Values are
            // mapped by position, so the array order must follow that method's parameter order
            // exactly.
            this.InvokeAsync("GetWBSDetails", new object[] {
                        sToken,
                        iWBSId,
                        oDsWBSFilter,
                        iWBSProperties,
                        sTaskFieldList,
                        iRowCount,
                        iPageNumber,
                        bResourceDetailsRequired,
                        rbyte,
                        rsError}, this.GetWBSDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the background call ends, whether it succeeded, failed or was cancelled. A
        /// fault or transport failure arrives as the Error property of the argument instead of
        /// being thrown.
        /// </summary>
        private void OnGetWBSDetailsOperationCompleted(object arg) {
            // When nothing has subscribed, the reply and any error are dropped and nothing else
            // reports them.
            if ((this.GetWBSDetailsCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds
                // for any callback registered through the field above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole, in the same positional layout the synchronous methods
                // read by index. userState is the object the caller supplied, which lets a handler
                // tie the reply to its request.
                this.GetWBSDetailsCompleted(this, new GetWBSDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetWBSDetails1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/WBSDetailsIncludeAllTasks(DataSet)", RequestElementName="WBSDetailsIncludeAllTasks(DataSet)", RequestNamespace="http://www.elvinor.com/", ResponseElementName="WBSDetailsIncludeAllTasks(DataSet)Response", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("WBSDetailsIncludeAllTasks(DataSet)Result")]
        public int GetWBSDetails(ref string sToken, int iWBSId, ref System.Data.DataSet oDsWBSFilter, int[] iWBSProperties, string[] sTaskFieldList, int iRowCount, int iPageNumber, bool bResourceDetailsRequired, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or transport
            // failure, so the ref assignments below run only when a reply was read.
            // "GetWBSDetails1" matches the MessageName on this method, which keeps it distinct
            // over the wire from the other GetWBSDetails operation even though both share the C#
            // name.
            object[] results = this.Invoke("GetWBSDetails1", new object[] {
                        sToken,
                        iWBSId,
                        oDsWBSFilter,
                        iWBSProperties,
                        sTaskFieldList,
                        iRowCount,
                        iPageNumber,
                        bResourceDetailsRequired,
                        roDsInput,
                        rsError});
            // The reply puts the return value at index 0, then each ref parameter in declaration
            // order. By-value inputs such as iWBSId, iRowCount or iPageNumber are not echoed. Here
            // the four ref parameters give indices 1 to 4: sToken, oDsWBSFilter, roDsInput,
            // rsError.
            sToken = ((string)(results[1]));
            // The filter DataSet is replaced by a newly deserialized one. Any other reference the
            // caller kept to the old filter object does not see the service's changes.
            oDsWBSFilter = ((System.Data.DataSet)(results[2]));
            // roDsInput is both sent and overwritten, so whatever the caller put in it is replaced
            // by the DataSet in the reply.
            roDsInput = ((System.Data.DataSet)(results[3]));
            // Casting null to string[] succeeds, so if the reply carries no error array, rsError
            // becomes null rather than an empty array. Check it before indexing.
            rsError = ((string[])(results[4]));
            // The int result is returned as the service sent it. This client does not interpret
            // it, so any meaning such as success or a count is up to the caller.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetWBSDetails1Async(string sToken, int iWBSId, System.Data.DataSet oDsWBSFilter, int[] iWBSProperties, string[] sTaskFieldList, int iRowCount, int iPageNumber, bool bResourceDetailsRequired, System.Data.DataSet roDsInput, string[] rsError) {
            // Passes null as userState, so the completed event reports null in UserState and
            // cannot tell this call apart from another running at the same time.
            this.GetWBSDetails1Async(sToken, iWBSId, oDsWBSFilter, iWBSProperties, sTaskFieldList, iRowCount, iPageNumber, bResourceDetailsRequired, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void GetWBSDetails1Async(string sToken, int iWBSId, System.Data.DataSet oDsWBSFilter, int[] iWBSProperties, string[] sTaskFieldList, int iRowCount, int iPageNumber, bool bResourceDetailsRequired, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // Same lazy setup as the other operations, but this field is separate, so
            // GetWBSDetails1 replies reach only their own handler.
            if ((this.GetWBSDetails1OperationCompleted == null)) {
                // Binds the handler that raises GetWBSDetails1Completed with
                // GetWBSDetails1CompletedEventArgs.
                this.GetWBSDetails1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWBSDetails1OperationCompleted);
            }
            // The async inputs are plain values, not refs. The service's new token, datasets and
            // errors reach the caller only through the completed event's Results, never through
            // these variables.
            this.InvokeAsync("GetWBSDetails1", new object[] {
                        sToken,
                        iWBSId,
                        oDsWBSFilter,
                        iWBSProperties,
                        sTaskFieldList,
                        iRowCount,
                        iPageNumber,
                        bResourceDetailsRequired,
                        roDsInput,
                        rsError}, this.GetWBSDetails1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion into the typed event for this operation. It follows the same
        /// pattern as the other handlers, including the silent drop when no one subscribes.
        /// </summary>
        private void OnGetWBSDetails1OperationCompleted(object arg) {
            // The event field is read twice, here and in the call below. A handler removed on
            // another thread between the two reads leaves the second read null.
            if ((this.GetWBSDetails1Completed != null)) {
                // Results, Error, Cancelled and UserState all come from this one argument object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this client instance, so one handler can serve several client objects
                // and tell them apart.
                this.GetWBSDetails1Completed(this, new GetWBSDetails1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/WBSDetailsForParticularTasks(Byte array)", RequestElementName="WBSDetailsForParticularTasks(Byte array)", RequestNamespace="http://www.elvinor.com/", ResponseElementName="WBSDetailsForParticularTasks(Byte array)Response", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("WBSDetailsForParticularTasks(Byte array)Result")]
        public int GetTaskList(ref string sToken, int iWBSId, ref System.Data.DataSet oDsWBSFilter, string[] sTaskFieldList, bool bResourceDetailsRequired, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] rbyte, ref string[] rsError) {
            // Sends a byte array where GetTaskList1 sends a DataSet. The XmlElement attribute on
            // rbyte makes it travel as base64 text in the SOAP body. This overload has no
            // MessageName, so its message name stays "GetTaskList".
            object[] results = this.Invoke("GetTaskList", new object[] {
                        sToken,
                        iWBSId,
                        oDsWBSFilter,
                        sTaskFieldList,
                        bResourceDetailsRequired,
                        rbyte,
                        rsError});
            // Four ref parameters again, so the reply has five entries. Index 1 is the token, and
            // the others follow the order in which sToken, oDsWBSFilter, rbyte and rsError are
            // declared.
            sToken = ((string)(results[1]));
            // The filter comes back as a new DataSet that replaces the one passed in.
            oDsWBSFilter = ((System.Data.DataSet)(results[2]));
            // The reply's decoded bytes replace rbyte. This client does not look inside them.
            rbyte = ((byte[])(results[3]));
            // A null array in the reply casts cleanly, so rsError can come back null.
            rsError = ((string[])(results[4]));
            // The return value sits at index 0 in every reply, ahead of all ref values.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaskListAsync(string sToken, int iWBSId, System.Data.DataSet oDsWBSFilter, string[] sTaskFieldList, bool bResourceDetailsRequired, byte[] rbyte, string[] rsError) {
            // The overload without userState supplies null, which the completed event then reports
            // back as UserState.
            this.GetTaskListAsync(sToken, iWBSId, oDsWBSFilter, sTaskFieldList, bResourceDetailsRequired, rbyte, rsError, null);
        }
        
        /// <remarks/>
        public void GetTaskListAsync(string sToken, int iWBSId, System.Data.DataSet oDsWBSFilter, string[] sTaskFieldList, bool bResourceDetailsRequired, byte[] rbyte, string[] rsError, object userState) {
            // The byte-array GetTaskList has its own callback field, separate from GetTaskList1's,
            // so each overload's replies raise their own event.
            if ((this.GetTaskListOperationCompleted == null)) {
                // Points to OnGetTaskListOperationCompleted, which builds
                // GetTaskListCompletedEventArgs.
                this.GetTaskListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskListOperationCompleted);
            }
            // Uses "GetTaskList", the message name of the byte-array overload, so the sixth value
            // must be the byte array.
            this.InvokeAsync("GetTaskList", new object[] {
                        sToken,
                        iWBSId,
                        oDsWBSFilter,
                        sTaskFieldList,
                        bResourceDetailsRequired,
                        rbyte,
                        rsError}, this.GetTaskListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured context when the GetTaskList request finishes in any way.
        /// </summary>
        private void OnGetTaskListOperationCompleted(object arg) {
            // No subscriber means the reply is discarded.
            if ((this.GetTaskListCompleted != null)) {
                // Unwraps the library's generic completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw positional Results.
                this.GetTaskListCompleted(this, new GetTaskListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetTaskList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/WBSDetailsForParticularTasks(DataSet)", RequestElementName="WBSDetailsForParticularTasks(DataSet)", RequestNamespace="http://www.elvinor.com/", ResponseElementName="WBSDetailsForParticularTasks(DataSet)Response", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("WBSDetailsForParticularTasks(DataSet)Result")]
        public int GetTaskList(ref string sToken, int iWBSId, ref System.Data.DataSet oDsWBSFilter, string[] sTaskFieldList, bool bResourceDetailsRequired, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The two GetTaskList overloads differ only in their sixth parameter, byte[] or
            // DataSet. The MessageName "GetTaskList1" selects the SOAP shape, so this string must
            // match that attribute.
            object[] results = this.Invoke("GetTaskList1", new object[] {
                        sToken,
                        iWBSId,
                        oDsWBSFilter,
                        sTaskFieldList,
                        bResourceDetailsRequired,
                        roDsInput,
                        rsError});
            // Layout as in the byte-array overload, with a DataSet in place of the byte array at
            // index 3.
            sToken = ((string)(results[1]));
            // The filter is overwritten with the service's copy.
            oDsWBSFilter = ((System.Data.DataSet)(results[2]));
            // The caller's input DataSet is replaced by the reply's DataSet.
            roDsInput = ((System.Data.DataSet)(results[3]));
            // rsError is reassigned whether or not the service reported anything.
            rsError = ((string[])(results[4]));
            // Unboxes the int the service returned at index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaskList1Async(string sToken, int iWBSId, System.Data.DataSet oDsWBSFilter, string[] sTaskFieldList, bool bResourceDetailsRequired, System.Data.DataSet roDsInput, string[] rsError) {
            // Forwards with a null userState.
            this.GetTaskList1Async(sToken, iWBSId, oDsWBSFilter, sTaskFieldList, bResourceDetailsRequired, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void GetTaskList1Async(string sToken, int iWBSId, System.Data.DataSet oDsWBSFilter, string[] sTaskFieldList, bool bResourceDetailsRequired, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The GetTaskList1 callback field, kept apart from the byte-array overload's field.
            if ((this.GetTaskList1OperationCompleted == null)) {
                // Binds OnGetTaskList1OperationCompleted.
                this.GetTaskList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskList1OperationCompleted);
            }
            // The DataSet variant. Its argument order matches the synchronous GetTaskList overload
            // that carries MessageName GetTaskList1.
            this.InvokeAsync("GetTaskList1", new object[] {
                        sToken,
                        iWBSId,
                        oDsWBSFilter,
                        sTaskFieldList,
                        bResourceDetailsRequired,
                        roDsInput,
                        rsError}, this.GetTaskList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the DataSet task-list request.
        /// </summary>
        private void OnGetTaskList1OperationCompleted(object arg) {
            // No subscriber means the reply is lost.
            if ((this.GetTaskList1Completed != null)) {
                // Unwraps InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetTaskList1Completed with sender set to this client.
                this.GetTaskList1Completed(this, new GetTaskList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/UpdateRelatedTaskDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateRelatedTaskDetails(ref string sToken, int iObjectid, int iObjectType, ref string[] rsError) {
            // Only sToken and rsError are ref here. iObjectid and iObjectType are sent but not
            // returned, so the reply has three entries: index 0 the int, index 1 the token, index
            // 2 the errors.
            object[] results = this.Invoke("UpdateRelatedTaskDetails", new object[] {
                        sToken,
                        iObjectid,
                        iObjectType,
                        rsError});
            // The new token is at index 1, as in every operation in this class.
            sToken = ((string)(results[1]));
            // The errors are at index 2 because there are only two ref parameters.
            rsError = ((string[])(results[2]));
            // Returns the service's int unchanged.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateRelatedTaskDetailsAsync(string sToken, int iObjectid, int iObjectType, string[] rsError) {
            // Supplies a null userState.
            this.UpdateRelatedTaskDetailsAsync(sToken, iObjectid, iObjectType, rsError, null);
        }
        
        /// <remarks/>
        public void UpdateRelatedTaskDetailsAsync(string sToken, int iObjectid, int iObjectType, string[] rsError, object userState) {
            // Creates the UpdateRelatedTaskDetails callback once and reuses it.
            if ((this.UpdateRelatedTaskDetailsOperationCompleted == null)) {
                // Binds its completion handler.
                this.UpdateRelatedTaskDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRelatedTaskDetailsOperationCompleted);
            }
            // The four values go in declaration order, including the rsError array the caller
            // passed.
            this.InvokeAsync("UpdateRelatedTaskDetails", new object[] {
                        sToken,
                        iObjectid,
                        iObjectType,
                        rsError}, this.UpdateRelatedTaskDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an UpdateRelatedTaskDetails request ends.
        /// </summary>
        private void OnUpdateRelatedTaskDetailsOperationCompleted(object arg) {
            // Without a subscriber, the outcome is dropped.
            if ((this.UpdateRelatedTaskDetailsCompleted != null)) {
                // Casts to the library's completion type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the three-entry Results array.
                this.UpdateRelatedTaskDetailsCompleted(this, new UpdateRelatedTaskDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaBulkOperation", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaBulkOperation(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // GetSchemaBulkOperation, GetSchemaBulkUpdate, GetSchemaPasteTask and
            // GetSchemaCompleteTask share one shape: a token, one DataSet and an error array, all
            // by ref. roDsSchema is sent in the request as well as received.
            object[] results = this.Invoke("GetSchemaBulkOperation", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The reply has four entries: the int at 0, then sToken, roDsSchema and rsError.
            sToken = ((string)(results[1]));
            // The caller's DataSet variable is replaced by the one the service returns.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            // rsError can become null if the reply omits it.
            rsError = ((string[])(results[3]));
            // The return int is passed through uninterpreted.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaBulkOperationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            // Forwards with a null userState.
            this.GetSchemaBulkOperationAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaBulkOperationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Lazily creates the shared callback for this schema request.
            if ((this.GetSchemaBulkOperationOperationCompleted == null)) {
                // Binds OnGetSchemaBulkOperationOperationCompleted.
                this.GetSchemaBulkOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaBulkOperationOperationCompleted);
            }
            // The three values go in the order the synchronous method declares them.
            this.InvokeAsync("GetSchemaBulkOperation", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaBulkOperationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetSchemaBulkOperation.
        /// </summary>
        private void OnGetSchemaBulkOperationOperationCompleted(object arg) {
            // No subscriber means no notification.
            if ((this.GetSchemaBulkOperationCompleted != null)) {
                // Unwraps the completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completed event.
                this.GetSchemaBulkOperationCompleted(this, new GetSchemaBulkOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaBulkUpdate", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaBulkUpdate(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Same three-value shape as GetSchemaBulkOperation, but under its own operation name.
            object[] results = this.Invoke("GetSchemaBulkUpdate", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Token at index 1.
            sToken = ((string)(results[1]));
            // The DataSet at index 2 replaces roDsSchema.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            // The errors are at index 3.
            rsError = ((string[])(results[3]));
            // Returns the int at index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaBulkUpdateAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            // Null userState overload.
            this.GetSchemaBulkUpdateAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaBulkUpdateAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // A separate callback field for GetSchemaBulkUpdate.
            if ((this.GetSchemaBulkUpdateOperationCompleted == null)) {
                // Binds its handler.
                this.GetSchemaBulkUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaBulkUpdateOperationCompleted);
            }
            // Starts the background request under "GetSchemaBulkUpdate".
            this.InvokeAsync("GetSchemaBulkUpdate", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaBulkUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when GetSchemaBulkUpdate ends.
        /// </summary>
        private void OnGetSchemaBulkUpdateOperationCompleted(object arg) {
            // Skipped when nothing has subscribed.
            if ((this.GetSchemaBulkUpdateCompleted != null)) {
                // Casts to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetSchemaBulkUpdateCompleted.
                this.GetSchemaBulkUpdateCompleted(this, new GetSchemaBulkUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaPasteTask", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaPasteTask(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Same token, DataSet and errors shape as the other schema operations.
            object[] results = this.Invoke("GetSchemaPasteTask", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Token at index 1.
            sToken = ((string)(results[1]));
            // The schema DataSet at index 2.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            // The errors at index 3.
            rsError = ((string[])(results[3]));
            // The int at index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaPasteTaskAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            // Null userState overload.
            this.GetSchemaPasteTaskAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaPasteTaskAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Lazily creates the GetSchemaPasteTask callback.
            if ((this.GetSchemaPasteTaskOperationCompleted == null)) {
                // Binds it to its handler.
                this.GetSchemaPasteTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaPasteTaskOperationCompleted);
            }
            // Queues the request and returns without waiting.
            this.InvokeAsync("GetSchemaPasteTask", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaPasteTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetSchemaPasteTask.
        /// </summary>
        private void OnGetSchemaPasteTaskOperationCompleted(object arg) {
            // No subscriber means the reply is discarded.
            if ((this.GetSchemaPasteTaskCompleted != null)) {
                // Unwraps the completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event.
                this.GetSchemaPasteTaskCompleted(this, new GetSchemaPasteTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/PasteTask", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PasteTask(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The input DataSet is sent and replaced by the reply, so any rows the caller built
            // are lost from this variable unless a copy is kept.
            object[] results = this.Invoke("PasteTask", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Token at index 1.
            sToken = ((string)(results[1]));
            // The reply's DataSet at index 2 replaces roDsInput.
            roDsInput = ((System.Data.DataSet)(results[2]));
            // The errors at index 3.
            rsError = ((string[])(results[3]));
            // Returns the service's int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PasteTaskAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            // Null userState overload.
            this.PasteTaskAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void PasteTaskAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The PasteTask callback, created once.
            if ((this.PasteTaskOperationCompleted == null)) {
                // Binds OnPasteTaskOperationCompleted.
                this.PasteTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPasteTaskOperationCompleted);
            }
            // The async form sends the same three values, but the replaced DataSet arrives only
            // through the event.
            this.InvokeAsync("PasteTask", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.PasteTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when PasteTask ends.
        /// </summary>
        private void OnPasteTaskOperationCompleted(object arg) {
            // Skipped without subscribers.
            if ((this.PasteTaskCompleted != null)) {
                // Casts the completion argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises PasteTaskCompleted.
                this.PasteTaskCompleted(this, new PasteTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/BulkImport", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BulkImport(ref string sToken, ref System.Data.DataSet roDsInput, int iWBSId, int iTaskId, ref string[] rsError) {
            // iWBSId and iTaskId sit between roDsInput and rsError in the request, but reply
            // indices count only ref parameters. So rsError is at index 3, not at its request
            // position 4.
            object[] results = this.Invoke("BulkImport", new object[] {
                        sToken,
                        roDsInput,
                        iWBSId,
                        iTaskId,
                        rsError});
            // Token at index 1.
            sToken = ((string)(results[1]));
            // The input DataSet is replaced by the reply's at index 2.
            roDsInput = ((System.Data.DataSet)(results[2]));
            // The errors at index 3.
            rsError = ((string[])(results[3]));
            // The int at index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void BulkImportAsync(string sToken, System.Data.DataSet roDsInput, int iWBSId, int iTaskId, string[] rsError) {
            // Null userState overload.
            this.BulkImportAsync(sToken, roDsInput, iWBSId, iTaskId, rsError, null);
        }
        
        /// <remarks/>
        public void BulkImportAsync(string sToken, System.Data.DataSet roDsInput, int iWBSId, int iTaskId, string[] rsError, object userState) {
            // The BulkImport callback, created once.
            if ((this.BulkImportOperationCompleted == null)) {
                // Binds OnBulkImportOperationCompleted.
                this.BulkImportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkImportOperationCompleted);
            }
            // The five values follow the synchronous parameter order, ints included.
            this.InvokeAsync("BulkImport", new object[] {
                        sToken,
                        roDsInput,
                        iWBSId,
                        iTaskId,
                        rsError}, this.BulkImportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when BulkImport ends.
        /// </summary>
        private void OnBulkImportOperationCompleted(object arg) {
            // Skipped without subscribers.
            if ((this.BulkImportCompleted != null)) {
                // Unwraps the completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises BulkImportCompleted.
                this.BulkImportCompleted(this, new BulkImportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/BulkUpdate", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BulkUpdate(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Token, DataSet and errors by ref. The DataSet that goes out is replaced by the one
            // that comes back.
            object[] results = this.Invoke("BulkUpdate", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Token at index 1.
            sToken = ((string)(results[1]));
            // The DataSet at index 2.
            roDsInput = ((System.Data.DataSet)(results[2]));
            // The errors at index 3.
            rsError = ((string[])(results[3]));
            // Returns the int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void BulkUpdateAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            // Null userState overload.
            this.BulkUpdateAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void BulkUpdateAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The BulkUpdate callback, created once.
            if ((this.BulkUpdateOperationCompleted == null)) {
                // Binds its handler.
                this.BulkUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkUpdateOperationCompleted);
            }
            // Queues the BulkUpdate request.
            this.InvokeAsync("BulkUpdate", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.BulkUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when BulkUpdate ends.
        /// </summary>
        private void OnBulkUpdateOperationCompleted(object arg) {
            // Skipped without subscribers.
            if ((this.BulkUpdateCompleted != null)) {
                // Casts the completion argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises BulkUpdateCompleted.
                this.BulkUpdateCompleted(this, new BulkUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/BulkAttachRelatedItems", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BulkAttachRelatedItems(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Same three-value shape. The service receives the DataSet and sends one back in its
            // place.
            object[] results = this.Invoke("BulkAttachRelatedItems", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Token at index 1.
            sToken = ((string)(results[1]));
            // The DataSet at index 2.
            roDsInput = ((System.Data.DataSet)(results[2]));
            // The errors at index 3.
            rsError = ((string[])(results[3]));
            // Returns the int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void BulkAttachRelatedItemsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            // Null userState overload.
            this.BulkAttachRelatedItemsAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void BulkAttachRelatedItemsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The BulkAttachRelatedItems callback, created once.
            if ((this.BulkAttachRelatedItemsOperationCompleted == null)) {
                // Binds its handler.
                this.BulkAttachRelatedItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkAttachRelatedItemsOperationCompleted);
            }
            // Queues the request in the background.
            this.InvokeAsync("BulkAttachRelatedItems", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.BulkAttachRelatedItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when BulkAttachRelatedItems ends.
        /// </summary>
        private void OnBulkAttachRelatedItemsOperationCompleted(object arg) {
            // Skipped without subscribers.
            if ((this.BulkAttachRelatedItemsCompleted != null)) {
                // Unwraps the completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises BulkAttachRelatedItemsCompleted.
                this.BulkAttachRelatedItemsCompleted(this, new BulkAttachRelatedItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/CompleteTask", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CompleteTask(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Shares its signature with ValidateCompleteTask below. Nothing in this client
            // requires calling one before the other.
            object[] results = this.Invoke("CompleteTask", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Token at index 1.
            sToken = ((string)(results[1]));
            // The DataSet at index 2 replaces roDsInput.
            roDsInput = ((System.Data.DataSet)(results[2]));
            // The errors at index 3.
            rsError = ((string[])(results[3]));
            // Returns the int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CompleteTaskAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            // Null userState overload.
            this.CompleteTaskAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void CompleteTaskAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The CompleteTask callback, created once.
            if ((this.CompleteTaskOperationCompleted == null)) {
                // Binds its handler.
                this.CompleteTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteTaskOperationCompleted);
            }
            // Queues CompleteTask.
            this.InvokeAsync("CompleteTask", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.CompleteTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when CompleteTask ends.
        /// </summary>
        private void OnCompleteTaskOperationCompleted(object arg) {
            // Skipped without subscribers.
            if ((this.CompleteTaskCompleted != null)) {
                // Casts the completion argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises CompleteTaskCompleted.
                this.CompleteTaskCompleted(this, new CompleteTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ValidateCompleteTask", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ValidateCompleteTask(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Sends the same three values as CompleteTask under a different operation name.
            // Results come back in the same layout.
            object[] results = this.Invoke("ValidateCompleteTask", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Token at index 1.
            sToken = ((string)(results[1]));
            // The DataSet at index 2.
            roDsInput = ((System.Data.DataSet)(results[2]));
            // The errors at index 3.
            rsError = ((string[])(results[3]));
            // Returns the int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ValidateCompleteTaskAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            // Null userState overload.
            this.ValidateCompleteTaskAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void ValidateCompleteTaskAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The ValidateCompleteTask callback, created once.
            if ((this.ValidateCompleteTaskOperationCompleted == null)) {
                // Binds its handler.
                this.ValidateCompleteTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateCompleteTaskOperationCompleted);
            }
            // Queues ValidateCompleteTask.
            this.InvokeAsync("ValidateCompleteTask", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ValidateCompleteTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when ValidateCompleteTask ends.
        /// </summary>
        private void OnValidateCompleteTaskOperationCompleted(object arg) {
            // Skipped without subscribers.
            if ((this.ValidateCompleteTaskCompleted != null)) {
                // Unwraps the completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ValidateCompleteTaskCompleted.
                this.ValidateCompleteTaskCompleted(this, new ValidateCompleteTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaCompleteTask", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaCompleteTask(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // The same schema shape as the other GetSchema operations, sent as
            // "GetSchemaCompleteTask".
            object[] results = this.Invoke("GetSchemaCompleteTask", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Token at index 1.
            sToken = ((string)(results[1]));
            // The schema DataSet at index 2.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            // The errors at index 3.
            rsError = ((string[])(results[3]));
            // Returns the int at index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaCompleteTaskAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            // Forwards with a null userState.
            this.GetSchemaCompleteTaskAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaCompleteTaskAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Builds the GetSchemaCompleteTask callback on first use and keeps it in its field.
            if ((this.GetSchemaCompleteTaskOperationCompleted == null)) {
                // The delegate targets OnGetSchemaCompleteTaskOperationCompleted, which
                // InvokeAsync calls once the request ends.
                this.GetSchemaCompleteTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaCompleteTaskOperationCompleted);
            }
            // Queues the request with the token, the schema DataSet and the error array, in the
            // synchronous method's order.
            this.InvokeAsync("GetSchemaCompleteTask", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaCompleteTaskOperationCompleted, userState);
        }
    }
}
