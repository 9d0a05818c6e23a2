/*
 * Calls a set of remote SOAP operations over HTTP and hands their results back to local callers,
 * either blocking or through completion events. Each operation has four members: a blocking method
 * that calls Invoke and copies the reply into the caller's ref variables, two overloads that start
 * the same request with InvokeAsync, and a private handler that turns the finished call into a
 * typed event. The async path depends on a per-operation SendOrPostCallback field, created on
 * first use and reused, and on a matching Completed event that the handler raises. Every operation
 * sends a token and an error array and gets both back along with an int result.
 */
namespace VelvaTro.Nucleus_Utilities {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class Utilities : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Blocking call for the ApplyWindowsSecurityToDirectory operation. The attribute sets the
        /// SOAP action, the request and response namespaces, and literal, wrapped encoding, so the
        /// arguments travel as child elements of a single wrapper element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/ApplyWindowsSecurityToDirectory", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ApplyWindowsSecurityToDirectory(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Invoke serialises the argument array in signature order, posts it and blocks until
            // the reply arrives. It returns an object array with the return value in slot 0 and
            // the ref parameters after it, in declaration order. A SOAP fault or transport error
            // is thrown from here, before any of the ref variables below is touched, so on failure
            // the caller keeps its old values.
            object[] results = this.Invoke("ApplyWindowsSecurityToDirectory", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // The token is written back first because the server may return a different token from
            // the one sent. Callers that reuse the token should read it after every call.
            sToken = ((string)(results[1]));
            // The caller's variable is rebound to the DataSet deserialised from the reply. The
            // object that was passed in is not filled in place, so other references to it do not
            // see the server's changes.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Slot 0 holds the operation's int result, which this method only unboxes; what each
            // value means is decided by the remote side.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. The parameters lose ref here, so the
        /// returned token, DataSet and errors reach the caller only through
        /// ApplyWindowsSecurityToDirectoryCompleted, never through these arguments.
        /// </summary>
        public void ApplyWindowsSecurityToDirectoryAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ApplyWindowsSecurityToDirectoryAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// Queues the request and returns at once. userState is carried unchanged into the
        /// completion arguments so that a handler can tell overlapping calls apart.
        /// </summary>
        public void ApplyWindowsSecurityToDirectoryAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The callback delegate is built on the first async call and kept in a field, so later
            // calls reuse one instance. The handler it wraps is the same for every call of this
            // operation.
            if ((this.ApplyWindowsSecurityToDirectoryOperationCompleted == null)) {
                this.ApplyWindowsSecurityToDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyWindowsSecurityToDirectoryOperationCompleted);
            }
            // InvokeAsync sends the same argument array as the blocking path. When the reply or an
            // error arrives, it posts the stored callback through the synchronization context that
            // was current when the call began, so in a UI application the handler runs on the
            // starting thread.
            this.InvokeAsync("ApplyWindowsSecurityToDirectory", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ApplyWindowsSecurityToDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Entered through the posted callback with the InvokeCompletedEventArgs that the base
        /// class built for this call.
        /// </summary>
        private void OnApplyWindowsSecurityToDirectoryOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, including any error, because nothing
            // else keeps it.
            if ((this.ApplyWindowsSecurityToDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on as received. Handlers need
                // to check Error and Cancelled before trusting the result values.
                this.ApplyWindowsSecurityToDirectoryCompleted(this, new ApplyWindowsSecurityToDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three-ref shape as ApplyWindowsSecurityToDirectory, with the DataSet slot named
        /// roDsSchema. Because ref parameters travel both ways, whatever DataSet the caller holds
        /// is sent in the request as well as replaced by the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/GetSchemaManageWrenchDriveCheckOutXml", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageWrenchDriveCheckOutXml(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Request order is token, DataSet, error array. The server receives the caller's
            // current values of all three, including a null DataSet or a null error array if that
            // is what the caller holds.
            object[] results = this.Invoke("GetSchemaManageWrenchDriveCheckOutXml", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Slot 1 is the token, slot 2 the DataSet and slot 3 the error array, matching the
            // order of the ref parameters in the signature.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Unboxing slot 0 requires the reply to carry an int result for this operation.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the schema request with no user state. The returned schema arrives only in the
        /// completion event.
        /// </summary>
        public void GetSchemaManageWrenchDriveCheckOutXmlAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageWrenchDriveCheckOutXmlAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Returns immediately after queuing the call. A later call with its own userState can run
        /// alongside this one, and each completion carries back its own state.
        /// </summary>
        public void GetSchemaManageWrenchDriveCheckOutXmlAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Lazily creates the callback that links InvokeAsync to
            // OnGetSchemaManageWrenchDriveCheckOutXmlOperationCompleted. The field is shared by
            // every async call of this operation.
            if ((this.GetSchemaManageWrenchDriveCheckOutXmlOperationCompleted == null)) {
                this.GetSchemaManageWrenchDriveCheckOutXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageWrenchDriveCheckOutXmlOperationCompleted);
            }
            // The operation name passed here must match the blocking method's name, because the
            // base class uses it to find the SOAP attribute that describes the message.
            this.InvokeAsync("GetSchemaManageWrenchDriveCheckOutXml", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageWrenchDriveCheckOutXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished call, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetSchemaManageWrenchDriveCheckOutXmlOperationCompleted(object arg) {
            if ((this.GetSchemaManageWrenchDriveCheckOutXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the operation's own event-args type so that subscribers
                // get typed access. The sender is this proxy instance.
                this.GetSchemaManageWrenchDriveCheckOutXmlCompleted(this, new GetSchemaManageWrenchDriveCheckOutXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for ManageWrenchDriveCheckOutXml. It has the same argument and result
        /// layout as the other DataSet operations, so the caller's DataSet is both sent and
        /// replaced.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/ManageWrenchDriveCheckOutXml", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageWrenchDriveCheckOutXml(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Blocks the calling thread for the whole round trip. Callers on a UI thread should
            // prefer ManageWrenchDriveCheckOutXmlAsync.
            object[] results = this.Invoke("ManageWrenchDriveCheckOutXml", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // The three ref parameters map to slots 1, 2 and 3 in declaration order. Reordering
            // parameters in the signature would shift these indexes.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int result is returned only after all ref variables have been updated.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Async form with a null user state. The DataSet and error array are sent by value and are
        /// not updated when the call finishes.
        /// </summary>
        public void ManageWrenchDriveCheckOutXmlAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageWrenchDriveCheckOutXmlAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// Starts the request without waiting. Completion is reported through
        /// ManageWrenchDriveCheckOutXmlCompleted.
        /// </summary>
        public void ManageWrenchDriveCheckOutXmlAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The null check keeps one delegate per proxy instance for this operation rather than
            // one per call.
            if ((this.ManageWrenchDriveCheckOutXmlOperationCompleted == null)) {
                this.ManageWrenchDriveCheckOutXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageWrenchDriveCheckOutXmlOperationCompleted);
            }
            // Sends the same three values as the blocking method, in the same order.
            this.InvokeAsync("ManageWrenchDriveCheckOutXml", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageWrenchDriveCheckOutXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call ends and forwards the outcome to the event.
        /// </summary>
        private void OnManageWrenchDriveCheckOutXmlOperationCompleted(object arg) {
            if ((this.ManageWrenchDriveCheckOutXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler is raised only if subscribers exist. A failed call therefore raises
                // nothing when no one is listening.
                this.ManageWrenchDriveCheckOutXmlCompleted(this, new ManageWrenchDriveCheckOutXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for GetNextID. iIdentifier is sent by value, while iNextId is a ref int
        /// that the server fills in and the caller receives back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/GetNextID", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNextID(ref string sToken, int iIdentifier, ref int iNextId, ref string[] rsError) {
            // Four values go out: the token, iIdentifier, the caller's current iNextId and the
            // error array. The reply carries only the three ref parameters plus the return value.
            object[] results = this.Invoke("GetNextID", new object[] {
                        sToken,
                        iIdentifier,
                        iNextId,
                        rsError});
            // Result slots skip by-value arguments. With sToken, iIdentifier, iNextId and rsError,
            // slot 1 is sToken, slot 2 is iNextId and slot 3 is rsError, because iIdentifier is
            // not returned.
            sToken = ((string)(results[1]));
            // The caller's iNextId is overwritten with the server's value. Whatever the caller
            // passed in is only sent, not kept.
            iNextId = ((int)(results[2]));
            rsError = ((string[])(results[3]));
            // The int return is separate from iNextId. The new ID comes back through the ref
            // parameter, not through this value.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload. iNextId is a plain int here, so the allocated value can only be
        /// read from the completion event.
        /// </summary>
        public void GetNextIDAsync(string sToken, int iIdentifier, int iNextId, string[] rsError) {
            this.GetNextIDAsync(sToken, iIdentifier, iNextId, rsError, null);
        }
        
        /// <summary>
        /// Starts the ID request asynchronously. userState lets a handler match each completion to
        /// the request that caused it.
        /// </summary>
        public void GetNextIDAsync(string sToken, int iIdentifier, int iNextId, string[] rsError, object userState) {
            // The delegate for GetNextID completions is made once and reused.
            if ((this.GetNextIDOperationCompleted == null)) {
                this.GetNextIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextIDOperationCompleted);
            }
            // Sends the same four values as the blocking form, in the same order.
            this.InvokeAsync("GetNextID", new object[] {
                        sToken,
                        iIdentifier,
                        iNextId,
                        rsError}, this.GetNextIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetNextID.
        /// </summary>
        private void OnGetNextIDOperationCompleted(object arg) {
            if ((this.GetNextIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, which includes the new ID, reaches subscribers through
                // GetNextIDCompletedEventArgs.
                this.GetNextIDCompleted(this, new GetNextIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for EncodeURL. sInputString is sent by value, and sEncodedString is a ref
        /// string that comes back holding the server's output.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/EncodeURL", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EncodeURL(ref string sToken, string sInputString, ref string sEncodedString, ref string[] rsError) {
            // The caller's current sEncodedString is sent as well, because ref parameters are part
            // of the request. Its value going in is whatever the caller held.
            object[] results = this.Invoke("EncodeURL", new object[] {
                        sToken,
                        sInputString,
                        sEncodedString,
                        rsError});
            // sInputString is not echoed back, so the ref results sit at slot 1 for the token,
            // slot 2 for sEncodedString and slot 3 for the error array.
            sToken = ((string)(results[1]));
            // The encoded text is produced by the remote operation. This method only stores it in
            // the caller's variable.
            sEncodedString = ((string)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for EncodeURL. The encoded string arrives only in the event
        /// arguments.
        /// </summary>
        public void EncodeURLAsync(string sToken, string sInputString, string sEncodedString, string[] rsError) {
            this.EncodeURLAsync(sToken, sInputString, sEncodedString, rsError, null);
        }
        
        /// <summary>
        /// Starts the encoding request and returns at once.
        /// </summary>
        public void EncodeURLAsync(string sToken, string sInputString, string sEncodedString, string[] rsError, object userState) {
            // Creates the EncodeURL completion delegate on first use.
            if ((this.EncodeURLOperationCompleted == null)) {
                this.EncodeURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEncodeURLOperationCompleted);
            }
            // The four values are sent in the same order as in the blocking call.
            this.InvokeAsync("EncodeURL", new object[] {
                        sToken,
                        sInputString,
                        sEncodedString,
                        rsError}, this.EncodeURLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the EncodeURL outcome to subscribers.
        /// </summary>
        private void OnEncodeURLOperationCompleted(object arg) {
            if ((this.EncodeURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only subscribers see the encoded string. Without one the result is dropped.
                this.EncodeURLCompleted(this, new EncodeURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action and the request and response element names come from this attribute, not
        /// from the method name. As a result, the message on the wire uses these element names
        /// while the C# member is MessageInterpreter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/To interpret the Messages for single Operation", RequestElementName="To interpret the Messages for single Operation", RequestNamespace="http://scheduler.example/", ResponseElementName="To interpret the Messages for single OperationResponse", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("To interpret the Messages for single OperationResult")]
        public int MessageInterpreter(ref string sToken, ref string[] sMsg, int iObjectType, int iObjectId, ref string[] rsError, int iServerId, int iRoutingId, int iRoutingSubId) {
            // Invoke is given the C# method name, which the base class uses to find this method's
            // attributes. The wire names declared above are what the server actually sees.
            object[] results = this.Invoke("MessageInterpreter", new object[] {
                        sToken,
                        sMsg,
                        iObjectType,
                        iObjectId,
                        rsError,
                        iServerId,
                        iRoutingId,
                        iRoutingSubId});
            // Of the eight arguments, only sToken, sMsg and rsError are ref. The five int
            // arguments are not echoed back, so they take no result slots and the refs fill slots
            // 1, 2 and 3.
            sToken = ((string)(results[1]));
            // The caller's message array is replaced with the array the server returns, which may
            // differ in length from the one sent.
            sMsg = ((string[])(results[2]));
            rsError = ((string[])(results[3]));
            // Slot 0 is the value serialised under the custom result element named in the
            // attribute.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload. The message array is sent as given, and the server's version
        /// arrives only through MessageInterpreterCompleted.
        /// </summary>
        public void MessageInterpreterAsync(string sToken, string[] sMsg, int iObjectType, int iObjectId, string[] rsError, int iServerId, int iRoutingId, int iRoutingSubId) {
            this.MessageInterpreterAsync(sToken, sMsg, iObjectType, iObjectId, rsError, iServerId, iRoutingId, iRoutingSubId, null);
        }
        
        /// <summary>
        /// Queues the interpreter request. All eight values go out exactly as in the blocking call.
        /// </summary>
        public void MessageInterpreterAsync(string sToken, string[] sMsg, int iObjectType, int iObjectId, string[] rsError, int iServerId, int iRoutingId, int iRoutingSubId, object userState) {
            // The completion delegate is cached on the first call.
            if ((this.MessageInterpreterOperationCompleted == null)) {
                this.MessageInterpreterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageInterpreterOperationCompleted);
            }
            // The operation name again refers to the C# method, so the wire element names still
            // come from the attribute.
            this.InvokeAsync("MessageInterpreter", new object[] {
                        sToken,
                        sMsg,
                        iObjectType,
                        iObjectId,
                        rsError,
                        iServerId,
                        iRoutingId,
                        iRoutingSubId}, this.MessageInterpreterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for MessageInterpreter.
        /// </summary>
        private void OnMessageInterpreterOperationCompleted(object arg) {
            if ((this.MessageInterpreterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on the results, including the returned message array, wrapped in
                // MessageInterpreterCompletedEventArgs.
                this.MessageInterpreterCompleted(this, new MessageInterpreterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for GetSchemaMailMapping, using the same token, DataSet and error-array
        /// layout as the other schema calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/GetSchemaMailMapping", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaMailMapping(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // The DataSet is sent even when the caller only wants the schema, because ref
            // parameters travel in both directions.
            object[] results = this.Invoke("GetSchemaMailMapping", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Slots 1 to 3 map to token, schema DataSet and error array.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Returns the operation's int result after the ref variables have been refreshed.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Async form with no user state. The schema arrives only through
        /// GetSchemaMailMappingCompleted.
        /// </summary>
        public void GetSchemaMailMappingAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaMailMappingAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Starts the request and returns without waiting for the reply.
        /// </summary>
        public void GetSchemaMailMappingAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // One cached delegate serves every GetSchemaMailMapping completion on this instance.
            if ((this.GetSchemaMailMappingOperationCompleted == null)) {
                this.GetSchemaMailMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaMailMappingOperationCompleted);
            }
            // Same argument order as the blocking method.
            this.InvokeAsync("GetSchemaMailMapping", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaMailMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetSchemaMailMapping.
        /// </summary>
        private void OnGetSchemaMailMappingOperationCompleted(object arg) {
            if ((this.GetSchemaMailMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The wrapped results go to subscribers only if at least one is attached.
                this.GetSchemaMailMappingCompleted(this, new GetSchemaMailMappingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for AddMailMappingDetails. The input DataSet is sent, and the caller's
        /// variable is then rebound to whatever DataSet the reply carries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/AddMailMappingDetails", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddMailMappingDetails(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Blocks until the reply is received or a fault is thrown. After a fault none of the
            // ref variables change.
            object[] results = this.Invoke("AddMailMappingDetails", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Standard three-ref layout: slot 1 is the token, slot 2 the DataSet and slot 3 the
            // errors.
            sToken = ((string)(results[1]));
            // Any changes the server makes to the rows come back in a new DataSet instance, not in
            // the one originally passed.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Slot 0 is the int result of the add operation.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for AddMailMappingDetails.
        /// </summary>
        public void AddMailMappingDetailsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.AddMailMappingDetailsAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// Queues the add request. Outcome and errors are reported only through
        /// AddMailMappingDetailsCompleted.
        /// </summary>
        public void AddMailMappingDetailsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // Builds the completion delegate once per proxy instance.
            if ((this.AddMailMappingDetailsOperationCompleted == null)) {
                this.AddMailMappingDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMailMappingDetailsOperationCompleted);
            }
            // Sends token, DataSet and error array in declaration order.
            this.InvokeAsync("AddMailMappingDetails", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.AddMailMappingDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the add request finishes.
        /// </summary>
        private void OnAddMailMappingDetailsOperationCompleted(object arg) {
            if ((this.AddMailMappingDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises AddMailMappingDetailsCompleted with the wrapped results, the error, the
                // cancel flag and the caller's state.
                this.AddMailMappingDetailsCompleted(this, new AddMailMappingDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for GetMailMappingDetails. It takes six by-value int filters between the
        /// ref DataSet and the ref error array, and only the ref values come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/GetMailMappingDetails", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMailMappingDetails(ref string sToken, ref System.Data.DataSet oDsMailMapDetails, int iWFTeamId, int iObjectType, int iSourceSTage, int iDestinationStage, int iResponse, int iStageOrMail, ref string[] rsError) {
            // Nine values go out in signature order. The six ints are sent once and are absent
            // from the reply.
            object[] results = this.Invoke("GetMailMappingDetails", new object[] {
                        sToken,
                        oDsMailMapDetails,
                        iWFTeamId,
                        iObjectType,
                        iSourceSTage,
                        iDestinationStage,
                        iResponse,
                        iStageOrMail,
                        rsError});
            // Because the six ints take no result slots, the error array lands in slot 3 even
            // though it is the ninth argument.
            sToken = ((string)(results[1]));
            // The caller's DataSet variable receives the details DataSet from the reply.
            oDsMailMapDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int result is read last, from slot 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload. The detail DataSet arrives only in GetMailMappingDetailsCompleted.
        /// </summary>
        public void GetMailMappingDetailsAsync(string sToken, System.Data.DataSet oDsMailMapDetails, int iWFTeamId, int iObjectType, int iSourceSTage, int iDestinationStage, int iResponse, int iStageOrMail, string[] rsError) {
            this.GetMailMappingDetailsAsync(sToken, oDsMailMapDetails, iWFTeamId, iObjectType, iSourceSTage, iDestinationStage, iResponse, iStageOrMail, rsError, null);
        }
        
        /// <summary>
        /// Starts the detail lookup asynchronously with all six filters.
        /// </summary>
        public void GetMailMappingDetailsAsync(string sToken, System.Data.DataSet oDsMailMapDetails, int iWFTeamId, int iObjectType, int iSourceSTage, int iDestinationStage, int iResponse, int iStageOrMail, string[] rsError, object userState) {
            // Caches the GetMailMappingDetails completion delegate on first use.
            if ((this.GetMailMappingDetailsOperationCompleted == null)) {
                this.GetMailMappingDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailMappingDetailsOperationCompleted);
            }
            // The nine values are sent in exactly the same order as the blocking method.
            this.InvokeAsync("GetMailMappingDetails", new object[] {
                        sToken,
                        oDsMailMapDetails,
                        iWFTeamId,
                        iObjectType,
                        iSourceSTage,
                        iDestinationStage,
                        iResponse,
                        iStageOrMail,
                        rsError}, this.GetMailMappingDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetMailMappingDetails.
        /// </summary>
        private void OnGetMailMappingDetailsOperationCompleted(object arg) {
            if ((this.GetMailMappingDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The wrapped results include the returned DataSet for subscribers to read.
                this.GetMailMappingDetailsCompleted(this, new GetMailMappingDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for ManageOldMailMappingData, which sends only the token and error array
        /// and has no payload of its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/ManageOldMailMappingData", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageOldMailMappingData(ref string sToken, ref string[] rsError) {
            // Only two values go out, so the reply holds just the return value and these two refs.
            object[] results = this.Invoke("ManageOldMailMappingData", new object[] {
                        sToken,
                        rsError});
            // With only two ref parameters, the token is in slot 1 and the error array in slot 2,
            // not slot 3 as in most other operations here.
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            // Slot 0 is the operation's int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for ManageOldMailMappingData.
        /// </summary>
        public void ManageOldMailMappingDataAsync(string sToken, string[] rsError) {
            this.ManageOldMailMappingDataAsync(sToken, rsError, null);
        }
        
        /// <summary>
        /// Starts the request and returns immediately.
        /// </summary>
        public void ManageOldMailMappingDataAsync(string sToken, string[] rsError, object userState) {
            // The completion delegate is built once and reused.
            if ((this.ManageOldMailMappingDataOperationCompleted == null)) {
                this.ManageOldMailMappingDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageOldMailMappingDataOperationCompleted);
            }
            // Sends just the token and the error array.
            this.InvokeAsync("ManageOldMailMappingData", new object[] {
                        sToken,
                        rsError}, this.ManageOldMailMappingDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ManageOldMailMappingData.
        /// </summary>
        private void OnManageOldMailMappingDataOperationCompleted(object arg) {
            if ((this.ManageOldMailMappingDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome only when a handler is attached.
                this.ManageOldMailMappingDataCompleted(this, new ManageOldMailMappingDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for GetMessages. iModuleId is a by-value filter, and the messages come
        /// back in the ref DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/GetMessages", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMessages(ref string sToken, int iModuleId, ref System.Data.DataSet roDsMessages, ref string[] rsError) {
            // Sends token, module id, the caller's current DataSet and the error array.
            object[] results = this.Invoke("GetMessages", new object[] {
                        sToken,
                        iModuleId,
                        roDsMessages,
                        rsError});
            // iModuleId is not returned, so the ref values occupy slots 1 to 3 as token, DataSet
            // and errors.
            sToken = ((string)(results[1]));
            // The caller's DataSet variable is replaced with the messages DataSet from the reply.
            roDsMessages = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Returns the operation's int result from slot 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload. The messages arrive only through GetMessagesCompleted.
        /// </summary>
        public void GetMessagesAsync(string sToken, int iModuleId, System.Data.DataSet roDsMessages, string[] rsError) {
            this.GetMessagesAsync(sToken, iModuleId, roDsMessages, rsError, null);
        }
        
        /// <summary>
        /// Starts the messages request without blocking.
        /// </summary>
        public void GetMessagesAsync(string sToken, int iModuleId, System.Data.DataSet roDsMessages, string[] rsError, object userState) {
            // The GetMessages completion delegate is created lazily.
            if ((this.GetMessagesOperationCompleted == null)) {
                this.GetMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessagesOperationCompleted);
            }
            // The argument order matches the blocking call.
            this.InvokeAsync("GetMessages", new object[] {
                        sToken,
                        iModuleId,
                        roDsMessages,
                        rsError}, this.GetMessagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetMessages.
        /// </summary>
        private void OnGetMessagesOperationCompleted(object arg) {
            if ((this.GetMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results, including the messages DataSet, to subscribers.
                this.GetMessagesCompleted(this, new GetMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for GetSchema_BulkCopyFiles, using the standard token, schema DataSet and
        /// error-array layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/GetSchema_BulkCopyFiles", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchema_BulkCopyFiles(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Sends the three ref values and waits for the reply.
            object[] results = this.Invoke("GetSchema_BulkCopyFiles", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Slots 1 to 3 hold token, schema and errors in declaration order.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Returns slot 0 as an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the bulk-copy schema request.
        /// </summary>
        public void GetSchema_BulkCopyFilesAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchema_BulkCopyFilesAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once.
        /// </summary>
        public void GetSchema_BulkCopyFilesAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Creates the completion delegate on the first async call.
            if ((this.GetSchema_BulkCopyFilesOperationCompleted == null)) {
                this.GetSchema_BulkCopyFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchema_BulkCopyFilesOperationCompleted);
            }
            // Same three values and order as the blocking method.
            this.InvokeAsync("GetSchema_BulkCopyFiles", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchema_BulkCopyFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetSchema_BulkCopyFiles.
        /// </summary>
        private void OnGetSchema_BulkCopyFilesOperationCompleted(object arg) {
            if ((this.GetSchema_BulkCopyFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised only when a subscriber exists.
                this.GetSchema_BulkCopyFilesCompleted(this, new GetSchema_BulkCopyFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for ResolveUserNames. The login name is sent by value, and nothing besides
        /// the token, the errors and the int result comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/ResolveUserNames", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ResolveUserNames(ref string sToken, string sLoginName, ref string[] rsError) {
            // Sends token, login name and error array.
            object[] results = this.Invoke("ResolveUserNames", new object[] {
                        sToken,
                        sLoginName,
                        rsError});
            // sLoginName takes no result slot, so the error array is in slot 2.
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            // Any outcome of the lookup reaches the caller only through this int and the error
            // array.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for ResolveUserNames.
        /// </summary>
        public void ResolveUserNamesAsync(string sToken, string sLoginName, string[] rsError) {
            this.ResolveUserNamesAsync(sToken, sLoginName, rsError, null);
        }
        
        /// <summary>
        /// Starts the name resolution asynchronously.
        /// </summary>
        public void ResolveUserNamesAsync(string sToken, string sLoginName, string[] rsError, object userState) {
            // The completion delegate is cached after the first call.
            if ((this.ResolveUserNamesOperationCompleted == null)) {
                this.ResolveUserNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResolveUserNamesOperationCompleted);
            }
            // Sends the same three values as the blocking method.
            this.InvokeAsync("ResolveUserNames", new object[] {
                        sToken,
                        sLoginName,
                        rsError}, this.ResolveUserNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ResolveUserNames.
        /// </summary>
        private void OnResolveUserNamesOperationCompleted(object arg) {
            if ((this.ResolveUserNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps and raises the outcome for subscribers.
                this.ResolveUserNamesCompleted(this, new ResolveUserNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for GetSchemaDueDate, following the same three-ref schema layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/GetSchemaDueDate", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaDueDate(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Sends token, DataSet and error array and blocks until the reply arrives.
            object[] results = this.Invoke("GetSchemaDueDate", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Slots 1 to 3 map to token, schema DataSet and errors.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Returns the int result from slot 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the due-date schema request.
        /// </summary>
        public void GetSchemaDueDateAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaDueDateAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Starts the request and returns without waiting.
        /// </summary>
        public void GetSchemaDueDateAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Creates the completion delegate on first use.
            if ((this.GetSchemaDueDateOperationCompleted == null)) {
                this.GetSchemaDueDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaDueDateOperationCompleted);
            }
            // Argument order matches the blocking method.
            this.InvokeAsync("GetSchemaDueDate", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaDueDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetSchemaDueDate.
        /// </summary>
        private void OnGetSchemaDueDateOperationCompleted(object arg) {
            if ((this.GetSchemaDueDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the wrapped results when a handler is attached.
                this.GetSchemaDueDateCompleted(this, new GetSchemaDueDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for GetDueDate. Unlike the other operations here, a by-value flag bForward
        /// comes after the error array in the signature and in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://scheduler.example/GetDueDate", RequestNamespace="http://scheduler.example/", ResponseNamespace="http://scheduler.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDueDate(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError, bool bForward) {
            // bForward is sent as the fourth value. Since it is not ref, it is absent from the
            // reply.
            object[] results = this.Invoke("GetDueDate", new object[] {
                        sToken,
                        roDsInput,
                        rsError,
                        bForward});
            // The results list only ref parameters, so bForward's position at the end does not
            // shift them: slot 1 is the token, slot 2 the DataSet and slot 3 the errors.
            sToken = ((string)(results[1]));
            // The caller's DataSet variable is replaced with the DataSet from the reply.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Returns the int result from slot 0 once the ref values are stored.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload. bForward is passed through unchanged.
        /// </summary>
        public void GetDueDateAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, bool bForward) {
            this.GetDueDateAsync(sToken, roDsInput, rsError, bForward, null);
        }
        
        /// <summary>
        /// Starts the due-date request asynchronously, with userState placed after bForward.
        /// </summary>
        public void GetDueDateAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, bool bForward, object userState) {
            // The GetDueDate completion delegate is built once and reused.
            if ((this.GetDueDateOperationCompleted == null)) {
                this.GetDueDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDueDateOperationCompleted);
            }
            // Sends the four values in the same order as the blocking call, with bForward last.
            this.InvokeAsync("GetDueDate", new object[] {
                        sToken,
                        roDsInput,
                        rsError,
                        bForward}, this.GetDueDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetDueDate.
        /// </summary>
        private void OnGetDueDateOperationCompleted(object arg) {
            if ((this.GetDueDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetDueDateCompleted with the results, error, cancel flag and user state.
                this.GetDueDateCompleted(this, new GetDueDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
