/*
 * Client-side SOAP calls for remote operations on schemas, links, custom UI views, message
 * interpretation and view usage. Each operation has a blocking method and an event-based async
 * pair. The blocking method packs its arguments into an object array in the order the service
 * expects and calls Invoke. It then writes the reply back: entry 0 is the integer return code, and
 * the later entries are the ref parameters in declaration order. The async method creates one
 * SendOrPostCallback per operation on first use, keeps it in an instance field, and passes it to
 * InvokeAsync; when the reply arrives, that callback wraps the outcome in operation-specific event
 * args and raises the matching Completed event. Missing-XML-comment warnings are suppressed for
 * the span of the file, and a helper at the end tests whether a URL names a localhost endpoint on
 * a non-privileged port.
 */
#pragma warning disable 1591

namespace VelvaTro.Nucleus_Utilities {
    public partial class Utilities : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void ManageLinkAsync(string sToken, int iLinkOperation, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The completion delegate is created only on the first async ManageLink call on this
            // instance. Later calls reuse the stored field, so every ManageLink request is routed
            // through the same handler.
            if ((this.ManageLinkOperationCompleted == null)) {
                this.ManageLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageLinkOperationCompleted);
            }
            // The four values go in the order the ManageLink operation lists its parameters.
            // userState rides along with the request and is handed back unchanged in the completed
            // event args, which is how a caller tells overlapping requests apart.
            this.InvokeAsync("ManageLink", new object[] {
                        sToken,
                        iLinkOperation,
                        roDsInput,
                        rsError}, this.ManageLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when a ManageLink request finishes. arg is the InvokeCompletedEventArgs produced
        /// by InvokeAsync, carrying the raw reply array, any exception and the cancel flag. Under
        /// the event-based async pattern it is posted back to the context that started the call.
        /// </summary>
        private void OnManageLinkOperationCompleted(object arg) {
            // With no subscriber, the reply and any error are discarded without notice. A caller
            // must attach ManageLinkCompleted before starting the call to learn the outcome.
            if ((this.ManageLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, and the typed event args read the return
                // code and returned values from it. A failed call surfaces through Error here
                // instead of being thrown to the code that started it.
                this.ManageLinkCompleted(this, new ManageLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaMangeRevit", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaMangeRevit(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Invoke blocks until the reply arrives and throws on transport or SOAP faults. The
            // name string selects which client method's SOAP attributes describe the request, so
            // it must match the method name exactly.
            object[] results = this.Invoke("GetSchemaMangeRevit", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The reply puts the integer return first and then every ref parameter in declaration
            // order, so index 1 is sToken, 2 the schema DataSet and 3 the error array. The
            // caller's variables are overwritten with these values.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The return code is unboxed only after all three ref values have been written back,
            // so the caller sees the updated token and errors even while it checks this code.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaMangeRevitAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            // This overload passes null as userState, so the completed event args for this call
            // report a null UserState.
            this.GetSchemaMangeRevitAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaMangeRevitAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The delegate is created once per instance and then reused for every
            // GetSchemaMangeRevit request.
            if ((this.GetSchemaMangeRevitOperationCompleted == null)) {
                this.GetSchemaMangeRevitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaMangeRevitOperationCompleted);
            }
            // The async form takes plain parameters rather than ref ones, so the refreshed token,
            // schema and errors reach the caller only through
            // GetSchemaMangeRevitCompletedEventArgs.
            this.InvokeAsync("GetSchemaMangeRevit", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaMangeRevitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetSchemaMangeRevit, running through the same wrap-and-raise
        /// steps as the other handlers.
        /// </summary>
        private void OnGetSchemaMangeRevitOperationCompleted(object arg) {
            // Without a subscriber, the result is dropped.
            if ((this.GetSchemaMangeRevitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied across unchanged, so a handler should
                // check Error before reading results.
                this.GetSchemaMangeRevitCompleted(this, new GetSchemaMangeRevitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageRevit", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageRevit(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Same layout as the schema call: three ref values are sent, and four entries come
            // back with the return code first.
            object[] results = this.Invoke("ManageRevit", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // The token in the reply replaces the caller's token, so later calls should pass the
            // updated value.
            sToken = ((string)(results[1]));
            // roDsInput is both sent and replaced, so after the call the caller's variable refers
            // to whatever DataSet the reply holds at index 2.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The integer status comes from index 0, ahead of the ref values in the array.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ManageRevitAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            // Forwards with a null userState.
            this.ManageRevitAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void ManageRevitAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // Lazy, one-time creation of the ManageRevit completion delegate.
            if ((this.ManageRevitOperationCompleted == null)) {
                this.ManageRevitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageRevitOperationCompleted);
            }
            // The userState given here comes back in ManageRevitCompletedEventArgs.UserState.
            this.InvokeAsync("ManageRevit", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageRevitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ManageRevit.
        /// </summary>
        private void OnManageRevitOperationCompleted(object arg) {
            // The event field is checked first, so an unsubscribed client loses the reply.
            if ((this.ManageRevitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw reply array is passed to ManageRevitCompletedEventArgs, which reads the
                // return code and ref values from it.
                this.ManageRevitCompleted(this, new ManageRevitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchema_ManageCustomUIView", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchema_ManageCustomUIView(ref string sToken, int iOperationType, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // iOperationType is sent by value, so it has no slot in the reply. The reply still has
            // four entries: return code, sToken, roDsSchema, rsError.
            object[] results = this.Invoke("GetSchema_ManageCustomUIView", new object[] {
                        sToken,
                        iOperationType,
                        roDsSchema,
                        rsError});
            // Index 1 is sToken even though the second value sent was iOperationType, because
            // by-value arguments are left out of the reply.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The return code is always read from index 0, whatever the number of inputs.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchema_ManageCustomUIViewAsync(string sToken, int iOperationType, System.Data.DataSet roDsSchema, string[] rsError) {
            // Passes the operation type through unchanged and a null userState.
            this.GetSchema_ManageCustomUIViewAsync(sToken, iOperationType, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchema_ManageCustomUIViewAsync(string sToken, int iOperationType, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The field keeps a single delegate for every GetSchema_ManageCustomUIView request on
            // this instance.
            if ((this.GetSchema_ManageCustomUIViewOperationCompleted == null)) {
                this.GetSchema_ManageCustomUIViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchema_ManageCustomUIViewOperationCompleted);
            }
            // iOperationType travels in second position here as well, matching the blocking call's
            // order.
            this.InvokeAsync("GetSchema_ManageCustomUIView", new object[] {
                        sToken,
                        iOperationType,
                        roDsSchema,
                        rsError}, this.GetSchema_ManageCustomUIViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetSchema_ManageCustomUIView.
        /// </summary>
        private void OnGetSchema_ManageCustomUIViewOperationCompleted(object arg) {
            // With no handler attached, the outcome is discarded.
            if ((this.GetSchema_ManageCustomUIViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The cancel flag and any exception are passed on unchanged for the handler to
                // inspect.
                this.GetSchema_ManageCustomUIViewCompleted(this, new GetSchema_ManageCustomUIViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageCustomUIView", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageCustomUIView(ref string sToken, int riOperation, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // riOperation is a by-value int, so it is sent in position two but not returned. The
            // reply again has four entries.
            object[] results = this.Invoke("ManageCustomUIView", new object[] {
                        sToken,
                        riOperation,
                        roDsInput,
                        rsError});
            // The reply's token replaces sToken.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            // rsError is read from index 3 and replaces the caller's array, even if the caller
            // passed one in.
            rsError = ((string[])(results[3]));
            // The integer result from index 0 is returned after all ref values have been updated.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ManageCustomUIViewAsync(string sToken, int riOperation, System.Data.DataSet roDsInput, string[] rsError) {
            // Forwards with a null userState.
            this.ManageCustomUIViewAsync(sToken, riOperation, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void ManageCustomUIViewAsync(string sToken, int riOperation, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The delegate is created on first use and reused for later ManageCustomUIView calls.
            if ((this.ManageCustomUIViewOperationCompleted == null)) {
                this.ManageCustomUIViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageCustomUIViewOperationCompleted);
            }
            // Parameter order must stay in step with the blocking ManageCustomUIView, since the
            // service reads the values by position within the wrapped request.
            this.InvokeAsync("ManageCustomUIView", new object[] {
                        sToken,
                        riOperation,
                        roDsInput,
                        rsError}, this.ManageCustomUIViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ManageCustomUIView.
        /// </summary>
        private void OnManageCustomUIViewOperationCompleted(object arg) {
            // Unsubscribed results are dropped.
            if ((this.ManageCustomUIViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are all passed through to the typed
                // event args.
                this.ManageCustomUIViewCompleted(this, new ManageCustomUIViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetDefaultUICustomizationView", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDefaultUICustomizationView(ref string sToken, int iGenoKey, int iUICategory, int iUIid, ref System.Data.DataSet oDsViewInfo, ref string[] rsError) {
            // Six values are sent but only four come back, because the three ints are inputs only.
            // For example, a reply of [0, token, ds, errors] sets the token, DataSet and errors
            // and returns 0, and iGenoKey, iUICategory and iUIid never appear in the reply.
            object[] results = this.Invoke("GetDefaultUICustomizationView", new object[] {
                        sToken,
                        iGenoKey,
                        iUICategory,
                        iUIid,
                        oDsViewInfo,
                        rsError});
            // Index 1 is the token, not iGenoKey, because by-value inputs are skipped in the
            // reply.
            sToken = ((string)(results[1]));
            oDsViewInfo = ((System.Data.DataSet)(results[2]));
            // The error array is at index 3 despite the three int inputs sent ahead of the
            // DataSet.
            rsError = ((string[])(results[3]));
            // The return code is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetDefaultUICustomizationViewAsync(string sToken, int iGenoKey, int iUICategory, int iUIid, System.Data.DataSet oDsViewInfo, string[] rsError) {
            // Forwards all six inputs and a null userState.
            this.GetDefaultUICustomizationViewAsync(sToken, iGenoKey, iUICategory, iUIid, oDsViewInfo, rsError, null);
        }
        
        /// <remarks/>
        public void GetDefaultUICustomizationViewAsync(string sToken, int iGenoKey, int iUICategory, int iUIid, System.Data.DataSet oDsViewInfo, string[] rsError, object userState) {
            // The completion delegate for this operation is built once and then kept in its field.
            if ((this.GetDefaultUICustomizationViewOperationCompleted == null)) {
                this.GetDefaultUICustomizationViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDefaultUICustomizationViewOperationCompleted);
            }
            // The three int filters keep the same order as in the blocking call.
            this.InvokeAsync("GetDefaultUICustomizationView", new object[] {
                        sToken,
                        iGenoKey,
                        iUICategory,
                        iUIid,
                        oDsViewInfo,
                        rsError}, this.GetDefaultUICustomizationViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetDefaultUICustomizationView.
        /// </summary>
        private void OnGetDefaultUICustomizationViewOperationCompleted(object arg) {
            // If nobody handles GetDefaultUICustomizationViewCompleted, the reply is lost.
            if ((this.GetDefaultUICustomizationViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args hold the raw reply array and read the view DataSet from it.
                this.GetDefaultUICustomizationViewCompleted(this, new GetDefaultUICustomizationViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetUICustomizationView", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUICustomizationView(ref string sToken, int iViewID, ref System.Data.DataSet oDsViewInfo, ref string[] rsError) {
            // This one-int overload and the two-int overload below share a C# name. This one is
            // invoked under its plain name, and the other under the message name
            // GetUICustomizationView1.
            object[] results = this.Invoke("GetUICustomizationView", new object[] {
                        sToken,
                        iViewID,
                        oDsViewInfo,
                        rsError});
            // The token at index 1 replaces the caller's sToken.
            sToken = ((string)(results[1]));
            oDsViewInfo = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The return code is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUICustomizationViewAsync(string sToken, int iViewID, System.Data.DataSet oDsViewInfo, string[] rsError) {
            // Forwards with a null userState.
            this.GetUICustomizationViewAsync(sToken, iViewID, oDsViewInfo, rsError, null);
        }
        
        /// <remarks/>
        public void GetUICustomizationViewAsync(string sToken, int iViewID, System.Data.DataSet oDsViewInfo, string[] rsError, object userState) {
            // The delegate is created once for the one-int GetUICustomizationView and kept apart
            // from the field used by the two-int form.
            if ((this.GetUICustomizationViewOperationCompleted == null)) {
                this.GetUICustomizationViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUICustomizationViewOperationCompleted);
            }
            // Runs the one-int operation. The two-int form has its own async methods with a 1
            // suffix.
            this.InvokeAsync("GetUICustomizationView", new object[] {
                        sToken,
                        iViewID,
                        oDsViewInfo,
                        rsError}, this.GetUICustomizationViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the one-int GetUICustomizationView.
        /// </summary>
        private void OnGetUICustomizationViewOperationCompleted(object arg) {
            // The reply is dropped when no handler is attached.
            if ((this.GetUICustomizationViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args carry the raw reply and the caller's userState.
                this.GetUICustomizationViewCompleted(this, new GetUICustomizationViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetUICustomizationView1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/Get UI Custom view info Using Genealogy", RequestElementName="Get UI Custom view info Using Genealogy", RequestNamespace="http://www.elvinor.com/", ResponseElementName="Get UI Custom view info Using GenealogyResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get UI Custom view info Using GenealogyResult")]
        public int GetUICustomizationView(ref string sToken, int iGenoKey, int iViewID, ref System.Data.DataSet oDsViewInfo, ref string[] rsError) {
            // The name passed is the message name GetUICustomizationView1 from the attribute
            // above, not the C# name, because two client methods are called
            // GetUICustomizationView. The SOAP request element itself uses the space-containing
            // name given in the attribute.
            object[] results = this.Invoke("GetUICustomizationView1", new object[] {
                        sToken,
                        iGenoKey,
                        iViewID,
                        oDsViewInfo,
                        rsError});
            // iGenoKey and iViewID are inputs only, so the reply layout is the usual four entries.
            sToken = ((string)(results[1]));
            // The view DataSet from index 2 replaces oDsViewInfo.
            oDsViewInfo = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The return code is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUICustomizationView1Async(string sToken, int iGenoKey, int iViewID, System.Data.DataSet oDsViewInfo, string[] rsError) {
            // The async names carry the 1 suffix, so this pair, its callback field and its event
            // stay separate from those of the one-int GetUICustomizationView.
            this.GetUICustomizationView1Async(sToken, iGenoKey, iViewID, oDsViewInfo, rsError, null);
        }
        
        /// <remarks/>
        public void GetUICustomizationView1Async(string sToken, int iGenoKey, int iViewID, System.Data.DataSet oDsViewInfo, string[] rsError, object userState) {
            // Holds its own delegate, so completions of the two overloads raise different events.
            if ((this.GetUICustomizationView1OperationCompleted == null)) {
                this.GetUICustomizationView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUICustomizationView1OperationCompleted);
            }
            // Must use the same message name as the blocking call. The plain name would run the
            // one-int operation with the wrong argument count.
            this.InvokeAsync("GetUICustomizationView1", new object[] {
                        sToken,
                        iGenoKey,
                        iViewID,
                        oDsViewInfo,
                        rsError}, this.GetUICustomizationView1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the two-int GetUICustomizationView.
        /// </summary>
        private void OnGetUICustomizationView1OperationCompleted(object arg) {
            // With no subscriber to GetUICustomizationView1Completed, the result is discarded.
            if ((this.GetUICustomizationView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw reply is wrapped in GetUICustomizationView1CompletedEventArgs, not in
                // the one-int overload's type.
                this.GetUICustomizationView1Completed(this, new GetUICustomizationView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetUICustomizationViewList", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUICustomizationViewList(ref string sToken, int iGenoKey, int iUICategory, int iUIid, int iOrderID, ref System.Data.DataSet oDsViewInfo, ref string[] rsError) {
            // Seven values are sent, and the four int filters are inputs only. A reply of [status,
            // token, ds, errors] therefore fills only sToken, oDsViewInfo and rsError.
            object[] results = this.Invoke("GetUICustomizationViewList", new object[] {
                        sToken,
                        iGenoKey,
                        iUICategory,
                        iUIid,
                        iOrderID,
                        oDsViewInfo,
                        rsError});
            // The token at index 1 replaces the caller's sToken.
            sToken = ((string)(results[1]));
            // The list comes back at index 2 and replaces the caller's DataSet reference.
            oDsViewInfo = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The return code is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUICustomizationViewListAsync(string sToken, int iGenoKey, int iUICategory, int iUIid, int iOrderID, System.Data.DataSet oDsViewInfo, string[] rsError) {
            // Forwards all filters, including iOrderID, with a null userState.
            this.GetUICustomizationViewListAsync(sToken, iGenoKey, iUICategory, iUIid, iOrderID, oDsViewInfo, rsError, null);
        }
        
        /// <remarks/>
        public void GetUICustomizationViewListAsync(string sToken, int iGenoKey, int iUICategory, int iUIid, int iOrderID, System.Data.DataSet oDsViewInfo, string[] rsError, object userState) {
            // The delegate is built once per instance for this operation.
            if ((this.GetUICustomizationViewListOperationCompleted == null)) {
                this.GetUICustomizationViewListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUICustomizationViewListOperationCompleted);
            }
            // iOrderID stays fifth, just before the DataSet, as in the blocking call.
            this.InvokeAsync("GetUICustomizationViewList", new object[] {
                        sToken,
                        iGenoKey,
                        iUICategory,
                        iUIid,
                        iOrderID,
                        oDsViewInfo,
                        rsError}, this.GetUICustomizationViewListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetUICustomizationViewList.
        /// </summary>
        private void OnGetUICustomizationViewListOperationCompleted(object arg) {
            // The reply is discarded without a handler.
            if ((this.GetUICustomizationViewListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args read the list and return code from the raw reply array.
                this.GetUICustomizationViewListCompleted(this, new GetUICustomizationViewListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetUICustomizationPropertySetDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUICustomizationPropertySetDetails(ref string sToken, int iGenoKey, int iCustomUIViewID, ref System.Data.DataSet oDsViewInfo, ref string[] rsError) {
            // The two int keys are by value, so the reply holds the return code, token, DataSet
            // and errors in that order.
            object[] results = this.Invoke("GetUICustomizationPropertySetDetails", new object[] {
                        sToken,
                        iGenoKey,
                        iCustomUIViewID,
                        oDsViewInfo,
                        rsError});
            // The token from the reply replaces the caller's sToken.
            sToken = ((string)(results[1]));
            // The property-set details arrive in oDsViewInfo at index 2.
            oDsViewInfo = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The return code is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUICustomizationPropertySetDetailsAsync(string sToken, int iGenoKey, int iCustomUIViewID, System.Data.DataSet oDsViewInfo, string[] rsError) {
            // Forwards with a null userState.
            this.GetUICustomizationPropertySetDetailsAsync(sToken, iGenoKey, iCustomUIViewID, oDsViewInfo, rsError, null);
        }
        
        /// <remarks/>
        public void GetUICustomizationPropertySetDetailsAsync(string sToken, int iGenoKey, int iCustomUIViewID, System.Data.DataSet oDsViewInfo, string[] rsError, object userState) {
            // The completion delegate is created once for this operation and reused.
            if ((this.GetUICustomizationPropertySetDetailsOperationCompleted == null)) {
                this.GetUICustomizationPropertySetDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUICustomizationPropertySetDetailsOperationCompleted);
            }
            // The key order must match the blocking call: iGenoKey, then iCustomUIViewID.
            this.InvokeAsync("GetUICustomizationPropertySetDetails", new object[] {
                        sToken,
                        iGenoKey,
                        iCustomUIViewID,
                        oDsViewInfo,
                        rsError}, this.GetUICustomizationPropertySetDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetUICustomizationPropertySetDetails.
        /// </summary>
        private void OnGetUICustomizationPropertySetDetailsOperationCompleted(object arg) {
            // No subscriber means the reply is lost.
            if ((this.GetUICustomizationPropertySetDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on with the raw results.
                this.GetUICustomizationPropertySetDetailsCompleted(this, new GetUICustomizationPropertySetDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetUICustomizationGenealogyOrderLinkDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUICustomizationGenealogyOrderLinkDetails(ref string sToken, int iGenoKey, int iCustomUIViewID, ref System.Data.DataSet oDsGenealogyLinkInfo, ref string[] rsError) {
            // Same four-entry reply as the property-set call. Only the DataSet's parameter name
            // differs.
            object[] results = this.Invoke("GetUICustomizationGenealogyOrderLinkDetails", new object[] {
                        sToken,
                        iGenoKey,
                        iCustomUIViewID,
                        oDsGenealogyLinkInfo,
                        rsError});
            // The token from the reply replaces the caller's sToken.
            sToken = ((string)(results[1]));
            // The link details replace oDsGenealogyLinkInfo from index 2.
            oDsGenealogyLinkInfo = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The return code is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUICustomizationGenealogyOrderLinkDetailsAsync(string sToken, int iGenoKey, int iCustomUIViewID, System.Data.DataSet oDsGenealogyLinkInfo, string[] rsError) {
            // Forwards with a null userState.
            this.GetUICustomizationGenealogyOrderLinkDetailsAsync(sToken, iGenoKey, iCustomUIViewID, oDsGenealogyLinkInfo, rsError, null);
        }
        
        /// <remarks/>
        public void GetUICustomizationGenealogyOrderLinkDetailsAsync(string sToken, int iGenoKey, int iCustomUIViewID, System.Data.DataSet oDsGenealogyLinkInfo, string[] rsError, object userState) {
            // The delegate is created on first use.
            if ((this.GetUICustomizationGenealogyOrderLinkDetailsOperationCompleted == null)) {
                this.GetUICustomizationGenealogyOrderLinkDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUICustomizationGenealogyOrderLinkDetailsOperationCompleted);
            }
            // The two int keys are sent ahead of the DataSet and error array.
            this.InvokeAsync("GetUICustomizationGenealogyOrderLinkDetails", new object[] {
                        sToken,
                        iGenoKey,
                        iCustomUIViewID,
                        oDsGenealogyLinkInfo,
                        rsError}, this.GetUICustomizationGenealogyOrderLinkDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetUICustomizationGenealogyOrderLinkDetails.
        /// </summary>
        private void OnGetUICustomizationGenealogyOrderLinkDetailsOperationCompleted(object arg) {
            // Unhandled completions are dropped.
            if ((this.GetUICustomizationGenealogyOrderLinkDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args take the raw reply array along with the error, cancel flag and
                // userState.
                this.GetUICustomizationGenealogyOrderLinkDetailsCompleted(this, new GetUICustomizationGenealogyOrderLinkDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaMessageInterpreter", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaMessageInterpreter(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Only ref parameters are sent, so every value sent comes back, at one index higher.
            object[] results = this.Invoke("GetSchemaMessageInterpreter", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The token from the reply replaces the caller's sToken.
            sToken = ((string)(results[1]));
            // The schema DataSet from index 2 replaces roDsSchema.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The return code is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaMessageInterpreterAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            // Forwards with a null userState.
            this.GetSchemaMessageInterpreterAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <remarks/>
        public void GetSchemaMessageInterpreterAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The delegate is built once for GetSchemaMessageInterpreter.
            if ((this.GetSchemaMessageInterpreterOperationCompleted == null)) {
                this.GetSchemaMessageInterpreterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaMessageInterpreterOperationCompleted);
            }
            // The three values keep the blocking call's order.
            this.InvokeAsync("GetSchemaMessageInterpreter", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaMessageInterpreterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetSchemaMessageInterpreter.
        /// </summary>
        private void OnGetSchemaMessageInterpreterOperationCompleted(object arg) {
            // The reply is dropped if no handler is attached.
            if ((this.GetSchemaMessageInterpreterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results are wrapped in GetSchemaMessageInterpreterCompletedEventArgs.
                this.GetSchemaMessageInterpreterCompleted(this, new GetSchemaMessageInterpreterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="MessageInterpreter1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/To interpret the Messages for single and bulk Operations", RequestElementName="To interpret the Messages for single and bulk Operations", RequestNamespace="http://www.elvinor.com/", ResponseElementName="To interpret the Messages for single and bulk OperationsResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("To interpret the Messages for single and bulk OperationsResult")]
        public int MessageInterpreter(ref string sToken, ref string[] rsMsg, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Invoked under the message name MessageInterpreter1 from the attribute. With four ref
            // parameters, two of them string arrays, the reply has five entries instead of the
            // usual four.
            object[] results = this.Invoke("MessageInterpreter1", new object[] {
                        sToken,
                        rsMsg,
                        roDsInput,
                        rsError});
            // The token at index 1 replaces the caller's sToken.
            sToken = ((string)(results[1]));
            // The message array comes back at index 2 and replaces rsMsg.
            rsMsg = ((string[])(results[2]));
            // The DataSet is at index 3 here, one later than in the other calls, because rsMsg
            // precedes it.
            roDsInput = ((System.Data.DataSet)(results[3]));
            // The error array ends the reply at index 4.
            rsError = ((string[])(results[4]));
            // The return code is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MessageInterpreter1Async(string sToken, string[] rsMsg, System.Data.DataSet roDsInput, string[] rsError) {
            // Forwards with a null userState.
            this.MessageInterpreter1Async(sToken, rsMsg, roDsInput, rsError, null);
        }
        
        /// <remarks/>
        public void MessageInterpreter1Async(string sToken, string[] rsMsg, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The delegate is created once and reused for MessageInterpreter1 requests.
            if ((this.MessageInterpreter1OperationCompleted == null)) {
                this.MessageInterpreter1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageInterpreter1OperationCompleted);
            }
            // Uses the message name, as the blocking call does, so both go to the same service
            // operation.
            this.InvokeAsync("MessageInterpreter1", new object[] {
                        sToken,
                        rsMsg,
                        roDsInput,
                        rsError}, this.MessageInterpreter1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for MessageInterpreter1.
        /// </summary>
        private void OnMessageInterpreter1OperationCompleted(object arg) {
            // Without a subscriber, the outcome is lost.
            if ((this.MessageInterpreter1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The five-entry reply is passed whole to MessageInterpreter1CompletedEventArgs.
                this.MessageInterpreter1Completed(this, new MessageInterpreter1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetPublishedViewDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPublishedViewDetails(ref string sToken, int iViewID, ref System.Data.DataSet oDsPublishedViewDetails, ref string[] rsError, int iObjectId) {
            // iObjectId is sent last, after rsError, following the parameter order. Being by value
            // it has no slot in the reply, which still ends at index 3.
            object[] results = this.Invoke("GetPublishedViewDetails", new object[] {
                        sToken,
                        iViewID,
                        oDsPublishedViewDetails,
                        rsError,
                        iObjectId});
            // The token from the reply replaces the caller's sToken.
            sToken = ((string)(results[1]));
            // The published details from index 2 replace oDsPublishedViewDetails.
            oDsPublishedViewDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The return code is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetPublishedViewDetailsAsync(string sToken, int iViewID, System.Data.DataSet oDsPublishedViewDetails, string[] rsError, int iObjectId) {
            // Forwards iObjectId and a null userState.
            this.GetPublishedViewDetailsAsync(sToken, iViewID, oDsPublishedViewDetails, rsError, iObjectId, null);
        }
        
        /// <remarks/>
        public void GetPublishedViewDetailsAsync(string sToken, int iViewID, System.Data.DataSet oDsPublishedViewDetails, string[] rsError, int iObjectId, object userState) {
            // The delegate is built once for GetPublishedViewDetails.
            if ((this.GetPublishedViewDetailsOperationCompleted == null)) {
                this.GetPublishedViewDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublishedViewDetailsOperationCompleted);
            }
            // iObjectId stays in last position, after rsError, as in the blocking call.
            this.InvokeAsync("GetPublishedViewDetails", new object[] {
                        sToken,
                        iViewID,
                        oDsPublishedViewDetails,
                        rsError,
                        iObjectId}, this.GetPublishedViewDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetPublishedViewDetails.
        /// </summary>
        private void OnGetPublishedViewDetailsOperationCompleted(object arg) {
            // The reply is discarded if nobody listens.
            if ((this.GetPublishedViewDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw reply, error, cancel flag and userState go into the typed event args.
                this.GetPublishedViewDetailsCompleted(this, new GetPublishedViewDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetViewUsageInfo", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetViewUsageInfo(ref string sToken, int iViewID, ref System.Data.DataSet oDsViewDetails, ref string[] rsError) {
            // iViewID is input only, so the reply has the usual four entries.
            object[] results = this.Invoke("GetViewUsageInfo", new object[] {
                        sToken,
                        iViewID,
                        oDsViewDetails,
                        rsError});
            // The token from the reply replaces the caller's sToken.
            sToken = ((string)(results[1]));
            // The usage details from index 2 replace oDsViewDetails.
            oDsViewDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The return code is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetViewUsageInfoAsync(string sToken, int iViewID, System.Data.DataSet oDsViewDetails, string[] rsError) {
            // Forwards with a null userState.
            this.GetViewUsageInfoAsync(sToken, iViewID, oDsViewDetails, rsError, null);
        }
        
        /// <remarks/>
        public void GetViewUsageInfoAsync(string sToken, int iViewID, System.Data.DataSet oDsViewDetails, string[] rsError, object userState) {
            // The delegate is created once for GetViewUsageInfo.
            if ((this.GetViewUsageInfoOperationCompleted == null)) {
                this.GetViewUsageInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetViewUsageInfoOperationCompleted);
            }
            // The userState passed here is handed back in GetViewUsageInfoCompletedEventArgs.
            this.InvokeAsync("GetViewUsageInfo", new object[] {
                        sToken,
                        iViewID,
                        oDsViewDetails,
                        rsError}, this.GetViewUsageInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetViewUsageInfo.
        /// </summary>
        private void OnGetViewUsageInfoOperationCompleted(object arg) {
            // Unhandled completions are dropped.
            if ((this.GetViewUsageInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw reply is wrapped for the handler, which should check Error before
                // reading results.
                this.GetViewUsageInfoCompleted(this, new GetViewUsageInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns true only when the host is the literal name localhost, compared without regard
        /// to case, and the port is 1024 or above.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // A null or empty URL returns false before any Uri is built.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // new Uri throws UriFormatException on a relative or malformed string, so such input
            // raises an exception rather than returning false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            // Reached for any other host or for a port below 1024.
            return false;
        }
    }
}

#pragma warning restore 1591
