/*
 * Exposes a set of remote SOAP operations as methods on a partial Utilities proxy class derived
 * from SoapHttpClientProtocol. Each operation comes in three forms: a blocking method that calls
 * Invoke and copies the reply back into its ref parameters, an Async pair that starts InvokeAsync
 * with a callback created on first use, and a private completion handler that wraps the outcome in
 * an operation-specific event-args object and raises the matching Completed event. Every operation
 * sends the sToken string and the rsError array and returns an int status as the first reply
 * value. The callback fields and Completed events used here are members of the partial class.
 */
namespace VelvaTro.Nucleus_Utilities {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class Utilities : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sends sToken, roDsSchema and rsError as a wrapped, literal SOAP request and blocks until
        /// the reply arrives. The reply array holds the return value first, then each ref parameter
        /// in declaration order. So results[0] is the int status, and results[1] through results[3]
        /// replace the caller's token, schema DataSet and error array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaPublishView", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaPublishView(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Invoke maps this array onto the request parts by position, so its order must match
            // the method's parameter order exactly. Reordering the entries would send values under
            // the wrong element names.
            object[] results = this.Invoke("GetSchemaPublishView", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The caller's variables are reassigned only after Invoke returns. If Invoke throws,
            // for example on a SOAP fault or a transport error, sToken, roDsSchema and rsError
            // keep the values that were passed in.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState. The arguments are passed by value, so nothing
        /// comes back through them; the reply is available only from GetSchemaPublishViewCompleted.
        /// </summary>
        public void GetSchemaPublishViewAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaPublishViewAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Returns at once, while InvokeAsync sends the request in the background. When the call
        /// ends, the callback is posted through the synchronization context captured at this call,
        /// so on a UI thread the Completed event runs back on that thread.
        /// </summary>
        public void GetSchemaPublishViewAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The delegate is built on the first call and kept in the field, so later calls reuse
            // the same callback instead of creating a new one each time.
            if ((this.GetSchemaPublishViewOperationCompleted == null)) {
                this.GetSchemaPublishViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaPublishViewOperationCompleted);
            }
            this.InvokeAsync("GetSchemaPublishView", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaPublishViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the asynchronous call ends, whether it succeeded, failed or was cancelled. If
        /// no handler is attached to GetSchemaPublishViewCompleted, the outcome, including any
        /// error, is discarded.
        /// </summary>
        private void OnGetSchemaPublishViewOperationCompleted(object arg) {
            if ((this.GetSchemaPublishViewCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same positional array that the blocking call reads: status at
                // index 0, then token, schema DataSet and error array. When the call failed, Error
                // is set instead.
                this.GetSchemaPublishViewCompleted(this, new GetSchemaPublishViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// Has the same request and reply shape as GetSchemaPublishView, but the DataSet travels as
        /// roDsInput. Because roDsInput is ref, the caller's variable afterwards refers to the
        /// DataSet read back from the reply, not to the instance that was sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManagePublishView", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManagePublishView(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManagePublishView", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            // Any changes made to the sent DataSet object after the call are not seen by the
            // caller. The variable has been repointed to the deserialized reply copy at
            // results[2].
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no userState. The sent DataSet is not replaced here, because the
        /// result reaches the caller only through ManagePublishViewCompleted.
        /// </summary>
        public void ManagePublishViewAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManagePublishViewAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// Pass a distinct userState when several ManagePublishView calls may be in flight at once.
        /// The handler receives that value back, which lets it tell the replies apart.
        /// </summary>
        public void ManagePublishViewAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The callback is created lazily, as in the other Async methods, and then shared by
            // every later ManagePublishView call on this proxy instance.
            if ((this.ManagePublishViewOperationCompleted == null)) {
                this.ManagePublishViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePublishViewOperationCompleted);
            }
            this.InvokeAsync("ManagePublishView", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManagePublishViewOperationCompleted, userState);
        }
        
        private void OnManagePublishViewOperationCompleted(object arg) {
            if ((this.ManagePublishViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply array keeps the blocking call's layout: status, then token, DataSet
                // and errors at indexes 1 to 3.
                this.ManagePublishViewCompleted(this, new ManagePublishViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// Has the same request and reply layout as GetSchemaPublishView: three request values, and
        /// a four-entry reply of status, token, schema DataSet and error array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaUnPublishView", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaUnPublishView(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaUnPublishView", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The token is copied back before the other values, so after a successful call the
            // caller holds whatever token the reply carried.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState. The outcome is delivered only through
        /// GetSchemaUnPublishViewCompleted.
        /// </summary>
        public void GetSchemaUnPublishViewAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaUnPublishViewAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaUnPublishViewAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Builds the completion delegate once and stores it for reuse by later calls.
            if ((this.GetSchemaUnPublishViewOperationCompleted == null)) {
                this.GetSchemaUnPublishViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaUnPublishViewOperationCompleted);
            }
            this.InvokeAsync("GetSchemaUnPublishView", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaUnPublishViewOperationCompleted, userState);
        }
        
        private void OnGetSchemaUnPublishViewOperationCompleted(object arg) {
            // The event-args object is created only when a handler is attached. Without one, the
            // reply array is simply dropped.
            if ((this.GetSchemaUnPublishViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaUnPublishViewCompleted(this, new GetSchemaUnPublishViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// Sends roDsInput as a ref DataSet. As with ManagePublishView, results[2] then replaces
        /// the caller's reference, and results[3] replaces the error array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/UnPublishView", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UnPublishView(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("UnPublishView", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the userState overload with null. Results arrive only through
        /// UnPublishViewCompleted.
        /// </summary>
        public void UnPublishViewAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.UnPublishViewAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// The same cached-callback pattern as the other Async methods is used. Only the operation
        /// name and the completion field differ.
        /// </summary>
        public void UnPublishViewAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.UnPublishViewOperationCompleted == null)) {
                this.UnPublishViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnPublishViewOperationCompleted);
            }
            this.InvokeAsync("UnPublishView", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.UnPublishViewOperationCompleted, userState);
        }
        
        private void OnUnPublishViewOperationCompleted(object arg) {
            if ((this.UnPublishViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged, so the handler must check them
                // before reading any result from the event args.
                this.UnPublishViewCompleted(this, new UnPublishViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// iActivities is passed by value, so it is sent but not echoed back. The request array is
        /// [token, activities, count DataSet, errors], while the four-entry reply is [status,
        /// token, count DataSet, errors]. The reply is built from the return value and the ref
        /// parameters only, not from request positions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetCountInfo", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCountInfo(ref string sToken, int[] iActivities, ref System.Data.DataSet roDsCount, ref string[] rsError) {
            object[] results = this.Invoke("GetCountInfo", new object[] {
                        sToken,
                        iActivities,
                        roDsCount,
                        rsError});
            // Reads results[1] for the token. Index 1 in the reply is the token, not iActivities,
            // because by-value inputs never appear in the reply.
            sToken = ((string)(results[1]));
            roDsCount = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// iActivities is sent as given. Only the count DataSet, token and errors come back,
        /// through GetCountInfoCompleted.
        /// </summary>
        public void GetCountInfoAsync(string sToken, int[] iActivities, System.Data.DataSet roDsCount, string[] rsError) {
            this.GetCountInfoAsync(sToken, iActivities, roDsCount, rsError, null);
        }
        
        public void GetCountInfoAsync(string sToken, int[] iActivities, System.Data.DataSet roDsCount, string[] rsError, object userState) {
            // The callback is cached in the field after the first call, so it is created only once
            // per proxy instance.
            if ((this.GetCountInfoOperationCompleted == null)) {
                this.GetCountInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountInfoOperationCompleted);
            }
            this.InvokeAsync("GetCountInfo", new object[] {
                        sToken,
                        iActivities,
                        roDsCount,
                        rsError}, this.GetCountInfoOperationCompleted, userState);
        }
        
        private void OnGetCountInfoOperationCompleted(object arg) {
            if ((this.GetCountInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results uses the same four-entry layout as the blocking call. The activities
                // array is not in it.
                this.GetCountInfoCompleted(this, new GetCountInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// Worked trace: the request array has five values (token, object type, operation id, bulk
        /// id, errors), but the reply has four. These are results[0] status, results[1] token,
        /// results[2] iBulkOperationID and results[3] errors. iObjectType and iOperationId are by
        /// value, so they are dropped from the reply, and the returned identifier sits at index 2
        /// even though it was sent fourth.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetBulkOperationIdentifier", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetBulkOperationIdentifier(ref string sToken, int iObjectType, int iOperationId, ref int iBulkOperationID, ref string[] rsError) {
            object[] results = this.Invoke("GetBulkOperationIdentifier", new object[] {
                        sToken,
                        iObjectType,
                        iOperationId,
                        iBulkOperationID,
                        rsError});
            sToken = ((string)(results[1]));
            // The identifier is unboxed from the reply, so a non-int value at index 2 would make
            // this cast throw.
            iBulkOperationID = ((int)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// iBulkOperationID is sent as given. The value the service returns for it reaches the
        /// caller only through GetBulkOperationIdentifierCompletedEventArgs.
        /// </summary>
        public void GetBulkOperationIdentifierAsync(string sToken, int iObjectType, int iOperationId, int iBulkOperationID, string[] rsError) {
            this.GetBulkOperationIdentifierAsync(sToken, iObjectType, iOperationId, iBulkOperationID, rsError, null);
        }
        
        public void GetBulkOperationIdentifierAsync(string sToken, int iObjectType, int iOperationId, int iBulkOperationID, string[] rsError, object userState) {
            // The completion delegate is created on first use and reused by all later calls.
            if ((this.GetBulkOperationIdentifierOperationCompleted == null)) {
                this.GetBulkOperationIdentifierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBulkOperationIdentifierOperationCompleted);
            }
            this.InvokeAsync("GetBulkOperationIdentifier", new object[] {
                        sToken,
                        iObjectType,
                        iOperationId,
                        iBulkOperationID,
                        rsError}, this.GetBulkOperationIdentifierOperationCompleted, userState);
        }
        
        private void OnGetBulkOperationIdentifierOperationCompleted(object arg) {
            if ((this.GetBulkOperationIdentifierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the reply layout traced above, with the identifier at index 2.
                this.GetBulkOperationIdentifierCompleted(this, new GetBulkOperationIdentifierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// roDsInput is passed by value, so the reply holds only three entries: status, token and
        /// errors. rsError is therefore read from results[2]. Reading results[3], as most
        /// operations here do, would run past the end of the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/UpdateBulkOperation", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateBulkOperation(ref string sToken, System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("UpdateBulkOperation", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            // Index 2 is the error array here because no DataSet is echoed back.
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the update with no userState. Only the status, token and errors return, through
        /// UpdateBulkOperationCompleted.
        /// </summary>
        public void UpdateBulkOperationAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.UpdateBulkOperationAsync(sToken, roDsInput, rsError, null);
        }
        
        public void UpdateBulkOperationAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The callback is created once and cached, as in the other Async methods.
            if ((this.UpdateBulkOperationOperationCompleted == null)) {
                this.UpdateBulkOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateBulkOperationOperationCompleted);
            }
            this.InvokeAsync("UpdateBulkOperation", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.UpdateBulkOperationOperationCompleted, userState);
        }
        
        private void OnUpdateBulkOperationOperationCompleted(object arg) {
            if ((this.UpdateBulkOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The three-entry reply array is passed through as Results, with no DataSet slot.
                this.UpdateBulkOperationCompleted(this, new UpdateBulkOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// Has the same three-ref shape as the other schema calls. The reply is status, token,
        /// schema DataSet and errors at indexes 0 to 3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaBulkOperation", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaBulkOperation(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaBulkOperation", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // This assignment replaces whatever DataSet the caller passed in, so any schema built
            // locally before the call is not kept in the caller's variable.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState. The schema comes back only through
        /// GetSchemaBulkOperationCompleted.
        /// </summary>
        public void GetSchemaBulkOperationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaBulkOperationAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaBulkOperationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The delegate is created lazily and shared across calls on this proxy instance.
            if ((this.GetSchemaBulkOperationOperationCompleted == null)) {
                this.GetSchemaBulkOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaBulkOperationOperationCompleted);
            }
            this.InvokeAsync("GetSchemaBulkOperation", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaBulkOperationOperationCompleted, userState);
        }
        
        private void OnGetSchemaBulkOperationOperationCompleted(object arg) {
            if ((this.GetSchemaBulkOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaBulkOperationCompleted(this, new GetSchemaBulkOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// Here iBulkOperationID is a by-value input, while GetBulkOperationIdentifier returns it
        /// by ref. Since it is not echoed, the four-entry reply is status, token, details DataSet
        /// and errors.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetBulkOperationDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetBulkOperationDetails(ref string sToken, int iBulkOperationID, ref System.Data.DataSet roDsBulkOperation, ref string[] rsError) {
            object[] results = this.Invoke("GetBulkOperationDetails", new object[] {
                        sToken,
                        iBulkOperationID,
                        roDsBulkOperation,
                        rsError});
            sToken = ((string)(results[1]));
            // The details DataSet sits at index 2, the first slot after the token, even though it
            // was the third request value.
            roDsBulkOperation = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The operation id is sent as given. The details arrive only through
        /// GetBulkOperationDetailsCompleted.
        /// </summary>
        public void GetBulkOperationDetailsAsync(string sToken, int iBulkOperationID, System.Data.DataSet roDsBulkOperation, string[] rsError) {
            this.GetBulkOperationDetailsAsync(sToken, iBulkOperationID, roDsBulkOperation, rsError, null);
        }
        
        public void GetBulkOperationDetailsAsync(string sToken, int iBulkOperationID, System.Data.DataSet roDsBulkOperation, string[] rsError, object userState) {
            // The callback is built once and cached for later calls.
            if ((this.GetBulkOperationDetailsOperationCompleted == null)) {
                this.GetBulkOperationDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBulkOperationDetailsOperationCompleted);
            }
            this.InvokeAsync("GetBulkOperationDetails", new object[] {
                        sToken,
                        iBulkOperationID,
                        roDsBulkOperation,
                        rsError}, this.GetBulkOperationDetailsOperationCompleted, userState);
        }
        
        private void OnGetBulkOperationDetailsOperationCompleted(object arg) {
            if ((this.GetBulkOperationDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBulkOperationDetailsCompleted(this, new GetBulkOperationDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// sFilterCondition is sent unchanged as a plain string element. This proxy does not parse
        /// or validate it, so its syntax is whatever the service accepts. The filter is by value
        /// and does not appear in the four-entry reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetBulkOperationList", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetBulkOperationList(ref string sToken, string sFilterCondition, ref System.Data.DataSet roDsBulkOperation, ref string[] rsError) {
            object[] results = this.Invoke("GetBulkOperationList", new object[] {
                        sToken,
                        sFilterCondition,
                        roDsBulkOperation,
                        rsError});
            sToken = ((string)(results[1]));
            // The list DataSet replaces the caller's reference with the deserialized copy from the
            // reply.
            roDsBulkOperation = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no userState. The list comes back only through
        /// GetBulkOperationListCompleted.
        /// </summary>
        public void GetBulkOperationListAsync(string sToken, string sFilterCondition, System.Data.DataSet roDsBulkOperation, string[] rsError) {
            this.GetBulkOperationListAsync(sToken, sFilterCondition, roDsBulkOperation, rsError, null);
        }
        
        public void GetBulkOperationListAsync(string sToken, string sFilterCondition, System.Data.DataSet roDsBulkOperation, string[] rsError, object userState) {
            // The completion delegate is created once per proxy instance and then reused.
            if ((this.GetBulkOperationListOperationCompleted == null)) {
                this.GetBulkOperationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBulkOperationListOperationCompleted);
            }
            this.InvokeAsync("GetBulkOperationList", new object[] {
                        sToken,
                        sFilterCondition,
                        roDsBulkOperation,
                        rsError}, this.GetBulkOperationListOperationCompleted, userState);
        }
        
        private void OnGetBulkOperationListOperationCompleted(object arg) {
            if ((this.GetBulkOperationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBulkOperationListCompleted(this, new GetBulkOperationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// dCurDate is serialized by XmlSerializer as an xs:dateTime. Its DateTimeKind decides
        /// whether a UTC marker, a local offset or no zone is written, so the same clock time can
        /// reach the service as different instants. The reply is status, token, day-details DataSet
        /// and errors.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetCalendarDetailsOfTheDay", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCalendarDetailsOfTheDay(ref string sToken, System.DateTime dCurDate, int iOrderID, ref System.Data.DataSet roDsDayDetails, ref string[] rsError) {
            object[] results = this.Invoke("GetCalendarDetailsOfTheDay", new object[] {
                        sToken,
                        dCurDate,
                        iOrderID,
                        roDsDayDetails,
                        rsError});
            sToken = ((string)(results[1]));
            // The day-details DataSet is read from index 2. dCurDate and iOrderID are by-value
            // inputs and are not in the reply.
            roDsDayDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState. The results come only through
        /// GetCalendarDetailsOfTheDayCompleted.
        /// </summary>
        public void GetCalendarDetailsOfTheDayAsync(string sToken, System.DateTime dCurDate, int iOrderID, System.Data.DataSet roDsDayDetails, string[] rsError) {
            this.GetCalendarDetailsOfTheDayAsync(sToken, dCurDate, iOrderID, roDsDayDetails, rsError, null);
        }
        
        public void GetCalendarDetailsOfTheDayAsync(string sToken, System.DateTime dCurDate, int iOrderID, System.Data.DataSet roDsDayDetails, string[] rsError, object userState) {
            // The callback is cached after its first creation.
            if ((this.GetCalendarDetailsOfTheDayOperationCompleted == null)) {
                this.GetCalendarDetailsOfTheDayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCalendarDetailsOfTheDayOperationCompleted);
            }
            this.InvokeAsync("GetCalendarDetailsOfTheDay", new object[] {
                        sToken,
                        dCurDate,
                        iOrderID,
                        roDsDayDetails,
                        rsError}, this.GetCalendarDetailsOfTheDayOperationCompleted, userState);
        }
        
        private void OnGetCalendarDetailsOfTheDayOperationCompleted(object arg) {
            if ((this.GetCalendarDetailsOfTheDayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCalendarDetailsOfTheDayCompleted(this, new GetCalendarDetailsOfTheDayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// Takes ten request values, with the ref DataSet and error array at request positions 3
        /// and 4, between by-value inputs. The reply still packs them straight after the token, as
        /// results[2] and results[3]. The search, filter, paging (iRowCount, iPageNumber) and
        /// field-list values are sent but never returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetExternalEMailIds", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetExternalEMailIds(ref string sToken, string sLoginName, int iObjectType, ref System.Data.DataSet roDsEmailIds, ref string[] rsError, string sSearchWord, string sFilterCondition, int iRowCount, int iPageNumber, string sFieldList) {
            object[] results = this.Invoke("GetExternalEMailIds", new object[] {
                        sToken,
                        sLoginName,
                        iObjectType,
                        roDsEmailIds,
                        rsError,
                        sSearchWord,
                        sFilterCondition,
                        iRowCount,
                        iPageNumber,
                        sFieldList});
            sToken = ((string)(results[1]));
            // Index 2 holds the email DataSet even though it was the fourth request value. The
            // by-value sLoginName and iObjectType before it are not echoed back.
            roDsEmailIds = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes all ten values through with a null userState. Only the status, token, DataSet and
        /// errors come back, through GetExternalEMailIdsCompleted.
        /// </summary>
        public void GetExternalEMailIdsAsync(string sToken, string sLoginName, int iObjectType, System.Data.DataSet roDsEmailIds, string[] rsError, string sSearchWord, string sFilterCondition, int iRowCount, int iPageNumber, string sFieldList) {
            this.GetExternalEMailIdsAsync(sToken, sLoginName, iObjectType, roDsEmailIds, rsError, sSearchWord, sFilterCondition, iRowCount, iPageNumber, sFieldList, null);
        }
        
        public void GetExternalEMailIdsAsync(string sToken, string sLoginName, int iObjectType, System.Data.DataSet roDsEmailIds, string[] rsError, string sSearchWord, string sFilterCondition, int iRowCount, int iPageNumber, string sFieldList, object userState) {
            // The delegate is created on first use and reused afterwards.
            if ((this.GetExternalEMailIdsOperationCompleted == null)) {
                this.GetExternalEMailIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExternalEMailIdsOperationCompleted);
            }
            this.InvokeAsync("GetExternalEMailIds", new object[] {
                        sToken,
                        sLoginName,
                        iObjectType,
                        roDsEmailIds,
                        rsError,
                        sSearchWord,
                        sFilterCondition,
                        iRowCount,
                        iPageNumber,
                        sFieldList}, this.GetExternalEMailIdsOperationCompleted, userState);
        }
        
        private void OnGetExternalEMailIdsOperationCompleted(object arg) {
            if ((this.GetExternalEMailIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExternalEMailIdsCompleted(this, new GetExternalEMailIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// roDsCustomMessages is by value, so the three-entry reply holds only status, token and
        /// errors. As in UpdateBulkOperation, rsError is therefore read from results[2].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/SaveCustomMessage", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SaveCustomMessage(ref string sToken, string sLoginName, System.Data.DataSet roDsCustomMessages, ref string[] rsError) {
            object[] results = this.Invoke("SaveCustomMessage", new object[] {
                        sToken,
                        sLoginName,
                        roDsCustomMessages,
                        rsError});
            sToken = ((string)(results[1]));
            // Index 2 is the last reply entry for this operation, because neither the login name
            // nor the DataSet is echoed back.
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the save with no userState. The outcome arrives through
        /// SaveCustomMessageCompleted.
        /// </summary>
        public void SaveCustomMessageAsync(string sToken, string sLoginName, System.Data.DataSet roDsCustomMessages, string[] rsError) {
            this.SaveCustomMessageAsync(sToken, sLoginName, roDsCustomMessages, rsError, null);
        }
        
        public void SaveCustomMessageAsync(string sToken, string sLoginName, System.Data.DataSet roDsCustomMessages, string[] rsError, object userState) {
            // The callback is created once and cached, matching the other Async methods.
            if ((this.SaveCustomMessageOperationCompleted == null)) {
                this.SaveCustomMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustomMessageOperationCompleted);
            }
            this.InvokeAsync("SaveCustomMessage", new object[] {
                        sToken,
                        sLoginName,
                        roDsCustomMessages,
                        rsError}, this.SaveCustomMessageOperationCompleted, userState);
        }
        
        private void OnSaveCustomMessageOperationCompleted(object arg) {
            if ((this.SaveCustomMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveCustomMessageCompleted(this, new SaveCustomMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// Sends the login name and iModuleId by value. The four-entry reply is status, token,
        /// messages DataSet and errors.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetCustomMessages", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCustomMessages(ref string sToken, string sLoginName, int iModuleId, ref System.Data.DataSet roDsCustomMessages, ref string[] rsError) {
            object[] results = this.Invoke("GetCustomMessages", new object[] {
                        sToken,
                        sLoginName,
                        iModuleId,
                        roDsCustomMessages,
                        rsError});
            sToken = ((string)(results[1]));
            // The messages DataSet is read from results[2], the first slot after the token.
            roDsCustomMessages = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState. The messages come back only through
        /// GetCustomMessagesCompleted.
        /// </summary>
        public void GetCustomMessagesAsync(string sToken, string sLoginName, int iModuleId, System.Data.DataSet roDsCustomMessages, string[] rsError) {
            this.GetCustomMessagesAsync(sToken, sLoginName, iModuleId, roDsCustomMessages, rsError, null);
        }
        
        public void GetCustomMessagesAsync(string sToken, string sLoginName, int iModuleId, System.Data.DataSet roDsCustomMessages, string[] rsError, object userState) {
            // The completion delegate is built lazily and reused by later calls.
            if ((this.GetCustomMessagesOperationCompleted == null)) {
                this.GetCustomMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomMessagesOperationCompleted);
            }
            this.InvokeAsync("GetCustomMessages", new object[] {
                        sToken,
                        sLoginName,
                        iModuleId,
                        roDsCustomMessages,
                        rsError}, this.GetCustomMessagesOperationCompleted, userState);
        }
        
        private void OnGetCustomMessagesOperationCompleted(object arg) {
            if ((this.GetCustomMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomMessagesCompleted(this, new GetCustomMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
        
        /// <summary>
        /// Has the same three-ref layout as the other schema operations. The reply is status,
        /// token, schema DataSet and errors at indexes 0 to 3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaCreatePropertyGroup", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaCreatePropertyGroup(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaCreatePropertyGroup", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // Replaces the caller's DataSet reference with the schema read from the reply.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no userState. The schema reaches the caller only through
        /// GetSchemaCreatePropertyGroupCompleted.
        /// </summary>
        public void GetSchemaCreatePropertyGroupAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaCreatePropertyGroupAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaCreatePropertyGroupAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The callback is created on first use and cached in the field.
            if ((this.GetSchemaCreatePropertyGroupOperationCompleted == null)) {
                this.GetSchemaCreatePropertyGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaCreatePropertyGroupOperationCompleted);
            }
            this.InvokeAsync("GetSchemaCreatePropertyGroup", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaCreatePropertyGroupOperationCompleted, userState);
        }
        
        private void OnGetSchemaCreatePropertyGroupOperationCompleted(object arg) {
            if ((this.GetSchemaCreatePropertyGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the four-entry reply, or Error set when the call failed,
                // along with the userState given to the Async call.
                this.GetSchemaCreatePropertyGroupCompleted(this, new GetSchemaCreatePropertyGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));

            }
        }
    }


}
