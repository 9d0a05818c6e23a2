/*
 * Extends the Utilities SOAP client with a set of document/literal web-service operations, each
 * offered in a blocking form and in an event-based asynchronous form. The blocking method packs
 * its arguments into an object array in signature order and calls Invoke. It then copies the
 * returned ref values back into the caller's variables and returns the first result as an int. The
 * asynchronous form lazily creates one SendOrPostCallback per operation, keeps it in a field
 * shared by every later call, and passes it to InvokeAsync. On completion, the matching
 * On...OperationCompleted handler wraps the raw InvokeCompletedEventArgs in an operation-specific
 * event-args type and raises that operation's Completed event if anyone subscribed. Every
 * operation exchanges a token string and an error string array in both directions and returns an
 * int.
 */
namespace VelvaTro.Nucleus_Utilities
{
    /// <remarks/>
    public partial class Utilities : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Blocking call. The attribute maps it to a wrapped document/literal SOAP message, and
        /// Invoke sends the three values below in this order and waits for the parsed reply. Invoke
        /// returns the method's return value at index 0, followed by each ref argument in
        /// declaration order, which is why the copies below read indexes 1 to 3. A SOAP fault
        /// surfaces as an exception thrown from Invoke, and in that case none of the ref arguments
        /// is reassigned.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/UpdateView", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateView(ref string sToken, ref global::System.Data.DataSet roDsInput, ref string[] rsError) {
            // The method name given to Invoke selects this method's own SOAP metadata. The array
            // order must match the parameter list, because values are serialized by position.
            object[] results = this.Invoke("UpdateView", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // After this assignment the caller's variable refers to whatever token the reply
            // carried, not the string it passed in. Later calls should send this returned value.
            sToken = ((string)(results[1]));
            // The DataSet sent in is replaced by the deserialized reply object. Any other
            // reference the caller still holds to the original DataSet does not see the server's
            // changes.
            roDsInput = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The status is unboxed only after all three ref values have been written back, so the
            // caller sees the token, DataSet and errors from the same reply as the int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateViewAsync(string sToken, global::System.Data.DataSet roDsInput, string[] rsError) {
            // This overload passes a null userState, so completions of several such calls cannot
            // be told apart by their state object in UpdateViewCompleted.
            this.UpdateViewAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void UpdateViewAsync(string sToken, global::System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The delegate is built on first use and then reused. Every pending UpdateView call
            // therefore completes through the same handler and raises the same UpdateViewCompleted
            // event.
            if ((this.UpdateViewOperationCompleted == null)) {
                this.UpdateViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateViewOperationCompleted);
            }
            // Unlike the blocking form, the arguments go by value here and the caller's variables
            // are never updated. The reply reaches subscribers only through the event args built
            // in OnUpdateViewOperationCompleted. InvokeAsync follows the event-based async
            // pattern, posting the callback through the synchronization context captured at the
            // start, so a UI caller receives the event on its own thread.
            this.InvokeAsync("UpdateView", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.UpdateViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the UpdateView request finishes. If nothing is subscribed, the results, the
        /// error and the cancellation flag are discarded without notice.
        /// </summary>
        private void OnUpdateViewOperationCompleted(object arg) {
            if ((this.UpdateViewCompleted != null)) {
                // The cast relies on InvokeAsync passing its own InvokeCompletedEventArgs to the
                // callback. Results holds the same layout as the blocking call's array: the int
                // first, then the ref values.
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, Error, Cancelled flag and userState are forwarded unchanged.
                // Unpacking into typed values is left to UpdateViewCompletedEventArgs.
                this.UpdateViewCompleted(this, new UpdateViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaDeleteView", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaDeleteView(ref string sToken, ref global::System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Same exchange shape as UpdateView, but for GetSchemaDeleteView. Token, schema
            // DataSet and error array travel both ways, and results[1] to results[3] map back to
            // them in parameter order.
            object[] results = this.Invoke("GetSchemaDeleteView", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // roDsSchema holds the server's reply after the call. Whatever DataSet the caller
            // passed is no longer referenced by that variable.
            roDsSchema = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int status comes from index 0 of the reply, ahead of the three ref values.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaDeleteViewAsync(string sToken, global::System.Data.DataSet roDsSchema, string[] rsError) {
            // Forwards with a null userState to the full overload below.
            this.GetSchemaDeleteViewAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaDeleteViewAsync(string sToken, global::System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The lazily created delegate is kept in GetSchemaDeleteViewOperationCompleted and
            // shared by every later GetSchemaDeleteView call on this client instance.
            if ((this.GetSchemaDeleteViewOperationCompleted == null)) {
                this.GetSchemaDeleteViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaDeleteViewOperationCompleted);
            }
            // The schema DataSet is sent by value. Any reply schema is readable only from the
            // GetSchemaDeleteViewCompleted event args.
            this.InvokeAsync("GetSchemaDeleteView", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaDeleteViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSchemaDeleteViewCompleted only when a handler is attached. Otherwise the
        /// completed call, including any error, leaves no trace.
        /// </summary>
        private void OnGetSchemaDeleteViewOperationCompleted(object arg) {
            if ((this.GetSchemaDeleteViewCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results, error, cancellation flag and userState are handed to
                // GetSchemaDeleteViewCompletedEventArgs without inspection.
                this.GetSchemaDeleteViewCompleted(this, new GetSchemaDeleteViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/DeleteView", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteView(ref string sToken, ref global::System.Data.DataSet roDsInput, ref string[] rsError) {
            // DeleteView sends the token, input DataSet and error array. All three are ref, so the
            // reply holds four entries: the int status followed by those three.
            object[] results = this.Invoke("DeleteView", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            // roDsInput is overwritten with the DataSet returned by the server. A caller that
            // needs the pre-call contents must keep its own copy before calling.
            roDsInput = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The status is returned as the method result after the ref values are written back.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteViewAsync(string sToken, global::System.Data.DataSet roDsInput, string[] rsError) {
            // Null userState overload. Use the next overload with a distinct state object to tell
            // concurrent DeleteView calls apart.
            this.DeleteViewAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void DeleteViewAsync(string sToken, global::System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // Creating the callback only when the field is null keeps a single delegate instance
            // for DeleteView across all calls.
            if ((this.DeleteViewOperationCompleted == null)) {
                this.DeleteViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteViewOperationCompleted);
            }
            // Values go by copy. The DeleteView reply is delivered only through
            // DeleteViewCompleted, never into the caller's variables.
            this.InvokeAsync("DeleteView", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.DeleteViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on completion of an asynchronous DeleteView. With no DeleteViewCompleted
        /// subscriber, the outcome is dropped.
        /// </summary>
        private void OnDeleteViewOperationCompleted(object arg) {
            if ((this.DeleteViewCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through unchanged, so subscribers must check them
                // before reading any result.
                this.DeleteViewCompleted(this, new DeleteViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Get CacheDetails", RequestElementName="Get CacheDetails", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Get CacheDetailsResponse", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get CacheDetailsResult")]
        public int GetCacheDetails(ref string sToken, ref global::System.Data.DataSet oDsCacheDetails, int iCachType, int iCacheItemType, string sCacheItemID, ref string[] rsError) {
            // Six values are sent, but only sToken, oDsCacheDetails and rsError are ref. The reply
            // therefore has four entries: index 0 the int, then those three. iCachType,
            // iCacheItemType and sCacheItemID are input-only, and the proxy never returns them.
            object[] results = this.Invoke("GetCacheDetails", new object[] {
                        sToken,
                        oDsCacheDetails,
                        iCachType,
                        iCacheItemType,
                        sCacheItemID,
                        rsError});
            // Ref values are numbered by their rank among ref parameters, not by their position in
            // the sent array. For example, rsError is sent sixth (index 5) but comes back at
            // results[3].
            sToken = ((string)(results[1]));
            // oDsCacheDetails receives the reply DataSet, replacing the caller's reference.
            oDsCacheDetails = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int status sits at index 0 regardless of how many input-only values were sent.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetCacheDetailsAsync(string sToken, global::System.Data.DataSet oDsCacheDetails, int iCachType, int iCacheItemType, string sCacheItemID, string[] rsError) {
            // Passes all six values through unchanged with a null userState.
            this.GetCacheDetailsAsync(sToken, oDsCacheDetails, iCachType, iCacheItemType, sCacheItemID, rsError, null);
        }
        
        /// <remarks/>
        public void GetCacheDetailsAsync(string sToken, global::System.Data.DataSet oDsCacheDetails, int iCachType, int iCacheItemType, string sCacheItemID, string[] rsError, object userState) {
            // One callback delegate per operation, created on the first asynchronous
            // GetCacheDetails call and reused afterwards.
            if ((this.GetCacheDetailsOperationCompleted == null)) {
                this.GetCacheDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCacheDetailsOperationCompleted);
            }
            // The same six values go in the same order as the blocking form, since position
            // decides which parameter each value is serialized as.
            this.InvokeAsync("GetCacheDetails", new object[] {
                        sToken,
                        oDsCacheDetails,
                        iCachType,
                        iCacheItemType,
                        sCacheItemID,
                        rsError}, this.GetCacheDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetCacheDetails. It only raises GetCacheDetailsCompleted when a
        /// subscriber exists.
        /// </summary>
        private void OnGetCacheDetailsOperationCompleted(object arg) {
            if ((this.GetCacheDetailsCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed through. The reply token, DataSet and errors are
                // not copied anywhere else.
                this.GetCacheDetailsCompleted(this, new GetCacheDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetViewDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetViewDetails(ref string sToken, ref global::System.Data.DataSet oDsViewDetails, int iModule, int iObjectType, int iViewId, int iObjectId, int iUsage, ref string[] rsError, int iObjectSubCategory) {
            // Nine values go out, and iObjectSubCategory follows rsError both in the signature and
            // in this array. Moving either would send values under the wrong parameter. Only
            // sToken, oDsViewDetails and rsError come back.
            object[] results = this.Invoke("GetViewDetails", new object[] {
                        sToken,
                        oDsViewDetails,
                        iModule,
                        iObjectType,
                        iViewId,
                        iObjectId,
                        iUsage,
                        rsError,
                        iObjectSubCategory});
            // Index 1 is the reply token. The five int inputs before rsError do not occupy reply
            // slots.
            sToken = ((string)(results[1]));
            // oDsViewDetails is replaced by the reply DataSet.
            oDsViewDetails = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int status is returned last, after the three ref values are stored.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetViewDetailsAsync(string sToken, global::System.Data.DataSet oDsViewDetails, int iModule, int iObjectType, int iViewId, int iObjectId, int iUsage, string[] rsError, int iObjectSubCategory) {
            // Forwards all nine values, then a null userState, to the full overload.
            this.GetViewDetailsAsync(sToken, oDsViewDetails, iModule, iObjectType, iViewId, iObjectId, iUsage, rsError, iObjectSubCategory, null);
        }
        
        /// <remarks/>
        public void GetViewDetailsAsync(string sToken, global::System.Data.DataSet oDsViewDetails, int iModule, int iObjectType, int iViewId, int iObjectId, int iUsage, string[] rsError, int iObjectSubCategory, object userState) {
            // The GetViewDetails callback is built once and stored for reuse by every later
            // asynchronous call.
            if ((this.GetViewDetailsOperationCompleted == null)) {
                this.GetViewDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetViewDetailsOperationCompleted);
            }
            // The order matches the blocking call, including iObjectSubCategory after rsError.
            // Every value is sent by copy.
            this.InvokeAsync("GetViewDetails", new object[] {
                        sToken,
                        oDsViewDetails,
                        iModule,
                        iObjectType,
                        iViewId,
                        iObjectId,
                        iUsage,
                        rsError,
                        iObjectSubCategory}, this.GetViewDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when GetViewDetails finishes and notifies GetViewDetailsCompleted subscribers, if
        /// any exist.
        /// </summary>
        private void OnGetViewDetailsOperationCompleted(object arg) {
            if ((this.GetViewDetailsCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Error and Cancelled flags reach the subscriber unchanged through
                // GetViewDetailsCompletedEventArgs.
                this.GetViewDetailsCompleted(this, new GetViewDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageViewVisibility", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageViewVisibility(ref string sToken, ref global::System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Same three-value exchange as the other schema requests. Token, schema DataSet and
            // error array return at indexes 1 to 3.
            object[] results = this.Invoke("GetSchemaManageViewVisibility", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // roDsSchema now refers to the DataSet from the reply.
            roDsSchema = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int status is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaManageViewVisibilityAsync(string sToken, global::System.Data.DataSet roDsSchema, string[] rsError) {
            // Null userState overload for GetSchemaManageViewVisibility.
            this.GetSchemaManageViewVisibilityAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaManageViewVisibilityAsync(string sToken, global::System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Lazily creates and caches the completion delegate for this operation. Later calls
            // reuse it.
            if ((this.GetSchemaManageViewVisibilityOperationCompleted == null)) {
                this.GetSchemaManageViewVisibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageViewVisibilityOperationCompleted);
            }
            // The schema DataSet travels by value. The reply is seen only by
            // GetSchemaManageViewVisibilityCompleted subscribers.
            this.InvokeAsync("GetSchemaManageViewVisibility", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageViewVisibilityOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber attached, a finished GetSchemaManageViewVisibility call is discarded.
        /// </summary>
        private void OnGetSchemaManageViewVisibilityOperationCompleted(object arg) {
            if ((this.GetSchemaManageViewVisibilityCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation flag and userState are forwarded as received.
                this.GetSchemaManageViewVisibilityCompleted(this, new GetSchemaManageViewVisibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageViewVisibility", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageViewVisibility(ref string sToken, ref global::System.Data.DataSet roDsInput, ref string[] rsError) {
            // Sends the token, input DataSet and error array. The server's versions of all three
            // come back after the int status.
            object[] results = this.Invoke("ManageViewVisibility", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            // The reply DataSet replaces roDsInput, so the caller's original instance is no longer
            // referenced by that variable.
            roDsInput = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The status is returned after all ref values are updated.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ManageViewVisibilityAsync(string sToken, global::System.Data.DataSet roDsInput, string[] rsError) {
            // Forwards with a null userState.
            this.ManageViewVisibilityAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void ManageViewVisibilityAsync(string sToken, global::System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // Keeps one ManageViewVisibility callback per client instance, created on first use.
            if ((this.ManageViewVisibilityOperationCompleted == null)) {
                this.ManageViewVisibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageViewVisibilityOperationCompleted);
            }
            // By-value arguments, so the reply reaches ManageViewVisibilityCompleted subscribers
            // only.
            this.InvokeAsync("ManageViewVisibility", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageViewVisibilityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ManageViewVisibility. It raises the event only when someone is
        /// listening.
        /// </summary>
        private void OnManageViewVisibilityOperationCompleted(object arg) {
            if ((this.ManageViewVisibilityCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw completion data is wrapped without inspection, and any error stays in
                // the event args for the subscriber to check.
                this.ManageViewVisibilityCompleted(this, new ManageViewVisibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetObjectExplorerDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetObjectExplorerDetails(ref string sToken, int iGenoKey, string sFilterCondition, int iRowCount, string sFieldList, ref global::System.Data.DataSet oDsExplorer, ref string[] rsError) {
            // Example: with sToken sent first, oDsExplorer sixth (index 5) and rsError seventh
            // (index 6), the reply is [int, sToken, oDsExplorer, rsError]. So results[2] is the
            // DataSet even though it was sent at index 5. iGenoKey, sFilterCondition, iRowCount
            // and sFieldList are input-only.
            object[] results = this.Invoke("GetObjectExplorerDetails", new object[] {
                        sToken,
                        iGenoKey,
                        sFilterCondition,
                        iRowCount,
                        sFieldList,
                        oDsExplorer,
                        rsError});
            sToken = ((string)(results[1]));
            // The DataSet passed in as oDsExplorer is replaced by the reply's DataSet.
            oDsExplorer = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int status comes from the first reply slot.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetObjectExplorerDetailsAsync(string sToken, int iGenoKey, string sFilterCondition, int iRowCount, string sFieldList, global::System.Data.DataSet oDsExplorer, string[] rsError) {
            // Passes every value through with a null userState.
            this.GetObjectExplorerDetailsAsync(sToken, iGenoKey, sFilterCondition, iRowCount, sFieldList, oDsExplorer, rsError, null);
        }
        
        /// <remarks/>
        public void GetObjectExplorerDetailsAsync(string sToken, int iGenoKey, string sFilterCondition, int iRowCount, string sFieldList, global::System.Data.DataSet oDsExplorer, string[] rsError, object userState) {
            // The GetObjectExplorerDetails callback is created once and reused for later calls on
            // this instance.
            if ((this.GetObjectExplorerDetailsOperationCompleted == null)) {
                this.GetObjectExplorerDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectExplorerDetailsOperationCompleted);
            }
            // The same seven values in the same order as the blocking form. The reply DataSet
            // appears only in the event args.
            this.InvokeAsync("GetObjectExplorerDetails", new object[] {
                        sToken,
                        iGenoKey,
                        sFilterCondition,
                        iRowCount,
                        sFieldList,
                        oDsExplorer,
                        rsError}, this.GetObjectExplorerDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetObjectExplorerDetailsCompleted if subscribed. Otherwise the completed call is
        /// dropped.
        /// </summary>
        private void OnGetObjectExplorerDetailsOperationCompleted(object arg) {
            if ((this.GetObjectExplorerDetailsCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and userState pass through with the raw Results array.
                this.GetObjectExplorerDetailsCompleted(this, new GetObjectExplorerDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetObjectExplorerDetailsPageWise", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetObjectExplorerDetailsPageWise(ref string sToken, int iGenoKey, string sFilterCondition, int iRowCount, int iPageNumber, string sFieldList, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] rbyte, ref string[] rsError, int iShowCount) {
            // The ref byte array is marked base64Binary, so it travels as base64 text and is
            // decoded back into bytes. This operation returns raw bytes where its sibling returns
            // a DataSet. iShowCount follows rsError in both signature and array, and only sToken,
            // rbyte and rsError come back.
            object[] results = this.Invoke("GetObjectExplorerDetailsPageWise", new object[] {
                        sToken,
                        iGenoKey,
                        sFilterCondition,
                        iRowCount,
                        iPageNumber,
                        sFieldList,
                        rbyte,
                        rsError,
                        iShowCount});
            sToken = ((string)(results[1]));
            // rbyte receives the decoded reply bytes as they arrived. The proxy does not interpret
            // their content.
            rbyte = ((byte[])(results[2]));
            rsError = ((string[])(results[3]));
            // The int status is returned after the token, bytes and errors are stored.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetObjectExplorerDetailsPageWiseAsync(string sToken, int iGenoKey, string sFilterCondition, int iRowCount, int iPageNumber, string sFieldList, byte[] rbyte, string[] rsError, int iShowCount) {
            // Forwards all nine values and a null userState.
            this.GetObjectExplorerDetailsPageWiseAsync(sToken, iGenoKey, sFilterCondition, iRowCount, iPageNumber, sFieldList, rbyte, rsError, iShowCount, null);
        }
        
        /// <remarks/>
        public void GetObjectExplorerDetailsPageWiseAsync(string sToken, int iGenoKey, string sFilterCondition, int iRowCount, int iPageNumber, string sFieldList, byte[] rbyte, string[] rsError, int iShowCount, object userState) {
            // Lazily caches the completion delegate for GetObjectExplorerDetailsPageWise.
            if ((this.GetObjectExplorerDetailsPageWiseOperationCompleted == null)) {
                this.GetObjectExplorerDetailsPageWiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectExplorerDetailsPageWiseOperationCompleted);
            }
            // The byte array is sent by value here. The reply bytes are available only through
            // GetObjectExplorerDetailsPageWiseCompleted.
            this.InvokeAsync("GetObjectExplorerDetailsPageWise", new object[] {
                        sToken,
                        iGenoKey,
                        sFilterCondition,
                        iRowCount,
                        iPageNumber,
                        sFieldList,
                        rbyte,
                        rsError,
                        iShowCount}, this.GetObjectExplorerDetailsPageWiseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the page-wise request. It raises the event only when a handler is
        /// attached.
        /// </summary>
        private void OnGetObjectExplorerDetailsPageWiseOperationCompleted(object arg) {
            if ((this.GetObjectExplorerDetailsPageWiseCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results and error state are forwarded unchanged to the page-wise event
                // args.
                this.GetObjectExplorerDetailsPageWiseCompleted(this, new GetObjectExplorerDetailsPageWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetObjectPersonalFolderDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetObjectPersonalFolderDetails(ref string sToken, int iFolderID, string sFilterCondition, int iRowCount, int iPageNumber, bool bGetCount, string sFieldList, ref global::System.Data.DataSet oDsExplorer, ref string[] rsError) {
            // bGetCount is sent as an XML boolean between iPageNumber and sFieldList. Like
            // iFolderID and the other value parameters, it is input-only. The reply holds the int
            // status, then sToken, oDsExplorer and rsError.
            object[] results = this.Invoke("GetObjectPersonalFolderDetails", new object[] {
                        sToken,
                        iFolderID,
                        sFilterCondition,
                        iRowCount,
                        iPageNumber,
                        bGetCount,
                        sFieldList,
                        oDsExplorer,
                        rsError});
            sToken = ((string)(results[1]));
            // oDsExplorer is overwritten with the folder-details DataSet from the reply.
            oDsExplorer = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The status is unboxed from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetObjectPersonalFolderDetailsAsync(string sToken, int iFolderID, string sFilterCondition, int iRowCount, int iPageNumber, bool bGetCount, string sFieldList, global::System.Data.DataSet oDsExplorer, string[] rsError) {
            // Null userState overload for GetObjectPersonalFolderDetails.
            this.GetObjectPersonalFolderDetailsAsync(sToken, iFolderID, sFilterCondition, iRowCount, iPageNumber, bGetCount, sFieldList, oDsExplorer, rsError, null);
        }
        
        /// <remarks/>
        public void GetObjectPersonalFolderDetailsAsync(string sToken, int iFolderID, string sFilterCondition, int iRowCount, int iPageNumber, bool bGetCount, string sFieldList, global::System.Data.DataSet oDsExplorer, string[] rsError, object userState) {
            // One shared callback for this operation, built the first time an asynchronous call is
            // made.
            if ((this.GetObjectPersonalFolderDetailsOperationCompleted == null)) {
                this.GetObjectPersonalFolderDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectPersonalFolderDetailsOperationCompleted);
            }
            // The same nine values in the same order as the blocking form, each sent by copy.
            this.InvokeAsync("GetObjectPersonalFolderDetails", new object[] {
                        sToken,
                        iFolderID,
                        sFilterCondition,
                        iRowCount,
                        iPageNumber,
                        bGetCount,
                        sFieldList,
                        oDsExplorer,
                        rsError}, this.GetObjectPersonalFolderDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Notifies GetObjectPersonalFolderDetailsCompleted subscribers, if any, when the request
        /// ends.
        /// </summary>
        private void OnGetObjectPersonalFolderDetailsOperationCompleted(object arg) {
            if ((this.GetObjectPersonalFolderDetailsCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the results, error, cancellation flag and userState as
                // delivered.
                this.GetObjectPersonalFolderDetailsCompleted(this, new GetObjectPersonalFolderDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaWrenchDriveCreateFolder", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaWrenchDriveCreateFolder(ref string sToken, ref global::System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Three-value exchange for GetSchemaWrenchDriveCreateFolder. The reply is the int
            // status, then token, schema DataSet and errors.
            object[] results = this.Invoke("GetSchemaWrenchDriveCreateFolder", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // roDsSchema is replaced by the returned schema DataSet.
            roDsSchema = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Returns the int status from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaWrenchDriveCreateFolderAsync(string sToken, global::System.Data.DataSet roDsSchema, string[] rsError) {
            // Forwards with a null userState.
            this.GetSchemaWrenchDriveCreateFolderAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaWrenchDriveCreateFolderAsync(string sToken, global::System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Creates the GetSchemaWrenchDriveCreateFolder callback once and reuses it.
            if ((this.GetSchemaWrenchDriveCreateFolderOperationCompleted == null)) {
                this.GetSchemaWrenchDriveCreateFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaWrenchDriveCreateFolderOperationCompleted);
            }
            // Arguments go by value, and the reply is visible only to
            // GetSchemaWrenchDriveCreateFolderCompleted subscribers.
            this.InvokeAsync("GetSchemaWrenchDriveCreateFolder", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaWrenchDriveCreateFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event only when a handler exists.
        /// </summary>
        private void OnGetSchemaWrenchDriveCreateFolderOperationCompleted(object arg) {
            if ((this.GetSchemaWrenchDriveCreateFolderCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion data passes through unchanged.
                this.GetSchemaWrenchDriveCreateFolderCompleted(this, new GetSchemaWrenchDriveCreateFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetCustomPFCount", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCustomPFCount(ref string sToken, ref global::System.Data.DataSet roDsCount, ref string[] rsError) {
            // GetCustomPFCount returns its data through the ref DataSet roDsCount, not through the
            // int result, which is the status from index 0 like every other operation here.
            object[] results = this.Invoke("GetCustomPFCount", new object[] {
                        sToken,
                        roDsCount,
                        rsError});
            sToken = ((string)(results[1]));
            // roDsCount refers to the reply DataSet after the call.
            roDsCount = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int status is returned once the ref values are updated.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomPFCountAsync(string sToken, global::System.Data.DataSet roDsCount, string[] rsError) {
            // Null userState overload for GetCustomPFCount.
            this.GetCustomPFCountAsync(sToken, roDsCount, rsError, null);
        }
        
        /// <remarks/>
        public void GetCustomPFCountAsync(string sToken, global::System.Data.DataSet roDsCount, string[] rsError, object userState) {
            // The completion delegate is cached in its field on first use.
            if ((this.GetCustomPFCountOperationCompleted == null)) {
                this.GetCustomPFCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomPFCountOperationCompleted);
            }
            // roDsCount is sent by value. Reply data arrives only through
            // GetCustomPFCountCompleted.
            this.InvokeAsync("GetCustomPFCount", new object[] {
                        sToken,
                        roDsCount,
                        rsError}, this.GetCustomPFCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a GetCustomPFCountCompleted subscriber, the finished call is discarded.
        /// </summary>
        private void OnGetCustomPFCountOperationCompleted(object arg) {
            if ((this.GetCustomPFCountCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results and error state to the event args.
                this.GetCustomPFCountCompleted(this, new GetCustomPFCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/CreateWrenchDriveFolder", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CreateWrenchDriveFolder(ref string sToken, ref global::System.Data.DataSet roDsInput, ref string[] rsError) {
            // Sends the token, input DataSet and error array, and receives the server's versions
            // of all three after the int status.
            object[] results = this.Invoke("CreateWrenchDriveFolder", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            // roDsInput is replaced by the reply DataSet, not updated in place.
            roDsInput = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Returns the status from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CreateWrenchDriveFolderAsync(string sToken, global::System.Data.DataSet roDsInput, string[] rsError) {
            // Forwards with a null userState.
            this.CreateWrenchDriveFolderAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void CreateWrenchDriveFolderAsync(string sToken, global::System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // One cached CreateWrenchDriveFolder callback per client instance.
            if ((this.CreateWrenchDriveFolderOperationCompleted == null)) {
                this.CreateWrenchDriveFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateWrenchDriveFolderOperationCompleted);
            }
            // By-value arguments. The outcome is reported only through
            // CreateWrenchDriveFolderCompleted.
            this.InvokeAsync("CreateWrenchDriveFolder", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.CreateWrenchDriveFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateWrenchDriveFolderCompleted when subscribed. Otherwise the result and any
        /// error are dropped.
        /// </summary>
        private void OnCreateWrenchDriveFolderOperationCompleted(object arg) {
            if ((this.CreateWrenchDriveFolderCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded as-is for the subscriber to check.
                this.CreateWrenchDriveFolderCompleted(this, new CreateWrenchDriveFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaApplyWindowsSecurityToDirectory", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaApplyWindowsSecurityToDirectory(ref string sToken, ref global::System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Same schema-request shape as the other GetSchema operations: token, schema DataSet
            // and error array come back at indexes 1 to 3.
            object[] results = this.Invoke("GetSchemaApplyWindowsSecurityToDirectory", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // roDsSchema now holds the returned schema DataSet.
            roDsSchema = ((global::System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int status is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaApplyWindowsSecurityToDirectoryAsync(string sToken, global::System.Data.DataSet roDsSchema, string[] rsError) {
            // Null userState overload.
            this.GetSchemaApplyWindowsSecurityToDirectoryAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaApplyWindowsSecurityToDirectoryAsync(string sToken, global::System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Lazily caches the completion delegate for this operation.
            if ((this.GetSchemaApplyWindowsSecurityToDirectoryOperationCompleted == null)) {
                this.GetSchemaApplyWindowsSecurityToDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaApplyWindowsSecurityToDirectoryOperationCompleted);
            }
            // Values are sent by copy. The reply is exposed only via
            // GetSchemaApplyWindowsSecurityToDirectoryCompleted.
            this.InvokeAsync("GetSchemaApplyWindowsSecurityToDirectory", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaApplyWindowsSecurityToDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that raises the event only when a handler is attached.
        /// </summary>
        private void OnGetSchemaApplyWindowsSecurityToDirectoryOperationCompleted(object arg) {
            if ((this.GetSchemaApplyWindowsSecurityToDirectoryCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results, error, cancellation flag and userState unchanged.
                this.GetSchemaApplyWindowsSecurityToDirectoryCompleted(this, new GetSchemaApplyWindowsSecurityToDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
