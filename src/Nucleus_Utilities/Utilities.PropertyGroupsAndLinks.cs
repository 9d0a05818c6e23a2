/*
 * Acts as a client proxy for a SOAP web service: each operation sends a session token, one or more
 * DataSets or scalar arguments and an error array, then reads back what the server returns. Every
 * blocking method passes its arguments to Invoke in declaration order and unpacks the object array
 * that comes back. Slot 0 holds the int return value, and the following slots hold the
 * by-reference values in the order they were declared. The Async overloads send the same request
 * without blocking and create one callback delegate per operation on first use. That callback
 * wraps the framework's completion arguments in an operation-specific event-args object and raises
 * the matching Completed event.
 */
namespace VelvaTro.Nucleus_Utilities {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class Utilities : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped style means the request is one element named after the
        /// operation, in the given namespace, with each argument as a child element. The first
        /// string is sent as the SOAPAction header, so renaming the C# method alone does not change
        /// what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/CreatePropertyGroup", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CreatePropertyGroup(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The object array must list the arguments in the same order as the method's
            // parameters, because the serializer matches them to the web method's parameter list
            // by position, not by name.
            object[] results = this.Invoke("CreatePropertyGroup", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // results[0] is the return value, and the by-reference arguments follow in declaration
            // order, so index 1 is the token, index 2 the DataSet and index 3 the error array. If
            // Invoke throws, for example on a SOAP fault or a network error, none of these
            // assignments run and the caller's variables keep the values they had before the call.
            sToken = ((string)(results[1]));
            // The DataSet is replaced by the one deserialized from the response. It is a new
            // object rather than the caller's original, so references the caller kept to the old
            // DataSet do not see the server's changes.
            roDsInput = ((System.Data.DataSet)(results[2]));
            // The server's error strings overwrite whatever array the caller passed in. A null in
            // the response slot becomes a null array here, since casting null to string[] does not
            // throw.
            rsError = ((string[])(results[3]));
            // The return value is unboxed last, after every by-reference argument has been written
            // back, so a caller that inspects rsError after a non-success code sees the server's
            // errors.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload. With this overload the caller cannot tell
        /// overlapping CreatePropertyGroup calls apart in the completion handler.
        /// </summary>
        public void CreatePropertyGroupAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.CreatePropertyGroupAsync(sToken, roDsInput, rsError, null);
        }
        
        public void CreatePropertyGroupAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The delegate is built once, on the first asynchronous call, and stored in a field.
            // Later calls reuse it instead of allocating a new callback each time.
            if ((this.CreatePropertyGroupOperationCompleted == null)) {
                this.CreatePropertyGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePropertyGroupOperationCompleted);
            }
            // InvokeAsync returns as soon as the request is queued. Because the Async overloads
            // take plain value parameters, the caller's variables are never updated; the returned
            // token, DataSet and errors arrive only through the Results of the completion event
            // args.
            this.InvokeAsync("CreatePropertyGroup", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.CreatePropertyGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous request finishes, succeeds, fails or is cancelled. The
        /// framework posts it through the synchronization context that was current when InvokeAsync
        /// was called, so in a UI application handlers run on the thread that started the call.
        /// </summary>
        private void OnCreatePropertyGroupOperationCompleted(object arg) {
            // With no handler subscribed, the outcome of the call, including any error, is
            // silently dropped.
            if ((this.CreatePropertyGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged, so handlers must check them
                // before reading the result. On failure the Results array may be absent.
                this.CreatePropertyGroupCompleted(this, new CreatePropertyGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Follows the same token, DataSet and error-array shape as CreatePropertyGroup. The
        /// DataSet travels in both directions and is replaced by the server's copy on return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaRemovePropertyGroup", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaRemovePropertyGroup(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // The array position of roDsSchema (second) must match its position in the parameter
            // list, or the wrapped request element would carry values under the wrong child names.
            object[] results = this.Invoke("GetSchemaRemovePropertyGroup", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The token is written back first, so a caller that keeps the token in a field gets
            // whatever value the server returned, even if that value is unchanged.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int is unboxed from results[0]. If the response carries a type other than int
            // here, the cast throws InvalidCastException after the by-reference arguments have
            // already been updated.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the userState overload with null, following the same convenience pattern
        /// used for every operation in this class.
        /// </summary>
        public void GetSchemaRemovePropertyGroupAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaRemovePropertyGroupAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaRemovePropertyGroupAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Lazily builds this operation's own callback delegate, so completions of different
            // operations never share a handler path.
            if ((this.GetSchemaRemovePropertyGroupOperationCompleted == null)) {
                this.GetSchemaRemovePropertyGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaRemovePropertyGroupOperationCompleted);
            }
            this.InvokeAsync("GetSchemaRemovePropertyGroup", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaRemovePropertyGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion arguments into
        /// GetSchemaRemovePropertyGroupCompletedEventArgs, so subscribers to this event receive a
        /// typed object rather than a raw object array.
        /// </summary>
        private void OnGetSchemaRemovePropertyGroupOperationCompleted(object arg) {
            if ((this.GetSchemaRemovePropertyGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaRemovePropertyGroupCompleted(this, new GetSchemaRemovePropertyGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the RemovePropertyGroup action under the same namespace. Only the action and the
        /// element name differ from the create operation, so the request and response wiring are
        /// identical.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/RemovePropertyGroup", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RemovePropertyGroup(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The three arguments are packed in the same order as CreatePropertyGroup, so the
            // server distinguishes the two operations only by the action and element name set in
            // the attribute.
            object[] results = this.Invoke("RemovePropertyGroup", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // As with the other operations, the integer status from results[0] is what callers
            // branch on, while the detailed messages come back through rsError.
            return ((int)(results[0]));
        }
        
        public void RemovePropertyGroupAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.RemovePropertyGroupAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// A userState is forwarded unchanged to the completion event args, so a caller can match
        /// each completion to the call that started it.
        /// </summary>
        public void RemovePropertyGroupAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.RemovePropertyGroupOperationCompleted == null)) {
                this.RemovePropertyGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePropertyGroupOperationCompleted);
            }
            this.InvokeAsync("RemovePropertyGroup", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.RemovePropertyGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context. A handler that throws here propagates on that thread,
        /// not on the thread that called RemovePropertyGroupAsync.
        /// </summary>
        private void OnRemovePropertyGroupOperationCompleted(object arg) {
            if ((this.RemovePropertyGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemovePropertyGroupCompleted(this, new RemovePropertyGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same schema-retrieval shape as GetSchemaRemovePropertyGroup: a token, a DataSet
        /// passed by reference and an error array, with its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaUpdatePropertyGroup", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaUpdatePropertyGroup(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // If the caller passes null for roDsSchema, the serializer sends an empty or nil
            // element. The reply still fills slot 2, which is assigned back to the caller's
            // variable.
            object[] results = this.Invoke("GetSchemaUpdatePropertyGroup", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The order of unpacking matters only for readability. Every slot is read from the
            // same completed results array, so no slot depends on another having been read first.
            return ((int)(results[0]));
        }
        
        public void GetSchemaUpdatePropertyGroupAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaUpdatePropertyGroupAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Each call allocates a fresh argument array, so the caller may reuse or modify its own
        /// variables as soon as this method returns without affecting the queued request.
        /// </summary>
        public void GetSchemaUpdatePropertyGroupAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaUpdatePropertyGroupOperationCompleted == null)) {
                this.GetSchemaUpdatePropertyGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaUpdatePropertyGroupOperationCompleted);
            }
            this.InvokeAsync("GetSchemaUpdatePropertyGroup", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaUpdatePropertyGroupOperationCompleted, userState);
        }
        
        private void OnGetSchemaUpdatePropertyGroupOperationCompleted(object arg) {
            if ((this.GetSchemaUpdatePropertyGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaUpdatePropertyGroupCompleted(this, new GetSchemaUpdatePropertyGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UpdatePropertyGroup mirrors create and remove. The roDsInput DataSet goes out with the
        /// request and is replaced by the server's version on return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/UpdatePropertyGroup", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdatePropertyGroup(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("UpdatePropertyGroup", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            // After a successful update the caller's roDsInput refers to the DataSet deserialized
            // from the response. Any rows it held before are not merged in, only replaced.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void UpdatePropertyGroupAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.UpdatePropertyGroupAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// As in the other Async methods, the delegate field is checked for null and set without a
        /// lock, and the same callback instance is reused for every later update call.
        /// </summary>
        public void UpdatePropertyGroupAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.UpdatePropertyGroupOperationCompleted == null)) {
                this.UpdatePropertyGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePropertyGroupOperationCompleted);
            }
            this.InvokeAsync("UpdatePropertyGroup", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.UpdatePropertyGroupOperationCompleted, userState);
        }
        
        private void OnUpdatePropertyGroupOperationCompleted(object arg) {
            if ((this.UpdatePropertyGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePropertyGroupCompleted(this, new UpdatePropertyGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a by-value iObjectType argument. It is sent in the request but not returned, so it
        /// takes no slot in the results array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetPropertyGroupDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPropertyGroupDetails(ref string sToken, ref System.Data.DataSet oDsViewDetails, int iObjectType, ref string[] rsError) {
            // iObjectType is third in the request array, matching its parameter position, even
            // though it lies between the DataSet and the error array.
            object[] results = this.Invoke("GetPropertyGroupDetails", new object[] {
                        sToken,
                        oDsViewDetails,
                        iObjectType,
                        rsError});
            // With iObjectType being by value, the results still run return, token, DataSet,
            // errors. For example, a response of {0, "t2", ds, null} sets sToken to "t2",
            // oDsViewDetails to ds and rsError to null, and returns 0.
            sToken = ((string)(results[1]));
            oDsViewDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The async form has no by-reference parameters at all, so oDsViewDetails is only an input
        /// here. The filled DataSet must be read from the completion event.
        /// </summary>
        public void GetPropertyGroupDetailsAsync(string sToken, System.Data.DataSet oDsViewDetails, int iObjectType, string[] rsError) {
            this.GetPropertyGroupDetailsAsync(sToken, oDsViewDetails, iObjectType, rsError, null);
        }
        
        public void GetPropertyGroupDetailsAsync(string sToken, System.Data.DataSet oDsViewDetails, int iObjectType, string[] rsError, object userState) {
            if ((this.GetPropertyGroupDetailsOperationCompleted == null)) {
                this.GetPropertyGroupDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPropertyGroupDetailsOperationCompleted);
            }
            this.InvokeAsync("GetPropertyGroupDetails", new object[] {
                        sToken,
                        oDsViewDetails,
                        iObjectType,
                        rsError}, this.GetPropertyGroupDetailsOperationCompleted, userState);
        }
        
        private void OnGetPropertyGroupDetailsOperationCompleted(object arg) {
            if ((this.GetPropertyGroupDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPropertyGroupDetailsCompleted(this, new GetPropertyGroupDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageName gives this overload a distinct wire-level name, so Invoke and the Async
        /// methods refer to it by that name rather than by the C# method name.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetCacheDetails1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/To get CacheDetails of multiple caches", RequestElementName="To get CacheDetails of multiple caches", RequestNamespace="http://www.elvinor.com/", ResponseElementName="To get CacheDetails of multiple cachesResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("To get CacheDetails of multiple cachesResult")]
        public int GetCacheDetails(ref string sToken, ref System.Data.DataSet oDsCacheDetails, int[] iCachType, int iCacheItemType, string sCacheItemID, ref string[] rsError) {
            // Passes the MessageName, not the C# method name, to Invoke, because the proxy looks
            // up the operation's serialization metadata under the message name.
            object[] results = this.Invoke("GetCacheDetails1", new object[] {
                        sToken,
                        oDsCacheDetails,
                        iCachType,
                        iCacheItemType,
                        sCacheItemID,
                        rsError});
            // Three by-value inputs (the type array, the item type and the item id) are sent but
            // not echoed. The results therefore hold only four slots: return, token, cache DataSet
            // and errors.
            sToken = ((string)(results[1]));
            oDsCacheDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The async method and its event carry the message name suffix, so callers subscribe to
        /// GetCacheDetails1Completed and not to an event named after GetCacheDetails.
        /// </summary>
        public void GetCacheDetails1Async(string sToken, System.Data.DataSet oDsCacheDetails, int[] iCachType, int iCacheItemType, string sCacheItemID, string[] rsError) {
            this.GetCacheDetails1Async(sToken, oDsCacheDetails, iCachType, iCacheItemType, sCacheItemID, rsError, null);
        }
        
        public void GetCacheDetails1Async(string sToken, System.Data.DataSet oDsCacheDetails, int[] iCachType, int iCacheItemType, string sCacheItemID, string[] rsError, object userState) {
            if ((this.GetCacheDetails1OperationCompleted == null)) {
                this.GetCacheDetails1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCacheDetails1OperationCompleted);
            }
            // The six-element argument array follows the synchronous parameter order, including
            // the int array and the item id between the DataSet and the error array.
            this.InvokeAsync("GetCacheDetails1", new object[] {
                        sToken,
                        oDsCacheDetails,
                        iCachType,
                        iCacheItemType,
                        sCacheItemID,
                        rsError}, this.GetCacheDetails1OperationCompleted, userState);
        }
        
        private void OnGetCacheDetails1OperationCompleted(object arg) {
            if ((this.GetCacheDetails1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args are built from the same results array that the synchronous
                // path unpacks, so their result slots follow the same four-slot order.
                this.GetCacheDetails1Completed(this, new GetCacheDetails1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another schema request with the common token, DataSet and error-array signature, sent
        /// under its own action and element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaCalendarDetailsOfTheDays", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaCalendarDetailsOfTheDays(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaCalendarDetailsOfTheDays", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Slot 2 becomes the new roDsSchema. Passing an existing DataSet does not cause the
            // response to be merged into it.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaCalendarDetailsOfTheDaysAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaCalendarDetailsOfTheDaysAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaCalendarDetailsOfTheDaysAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaCalendarDetailsOfTheDaysOperationCompleted == null)) {
                this.GetSchemaCalendarDetailsOfTheDaysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaCalendarDetailsOfTheDaysOperationCompleted);
            }
            this.InvokeAsync("GetSchemaCalendarDetailsOfTheDays", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaCalendarDetailsOfTheDaysOperationCompleted, userState);
        }
        
        private void OnGetSchemaCalendarDetailsOfTheDaysOperationCompleted(object arg) {
            if ((this.GetSchemaCalendarDetailsOfTheDaysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaCalendarDetailsOfTheDaysCompleted(this, new GetSchemaCalendarDetailsOfTheDaysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a by-value iOrderID between the DataSet and the error array. As with the other
        /// scalar inputs, it is sent but does not appear in the results.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetCalendarDetailsOfTheDays", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCalendarDetailsOfTheDays(ref string sToken, ref System.Data.DataSet roDsInput, int iOrderID, ref string[] rsError) {
            object[] results = this.Invoke("GetCalendarDetailsOfTheDays", new object[] {
                        sToken,
                        roDsInput,
                        iOrderID,
                        rsError});
            // The results layout is unchanged by iOrderID: a response of {1, "t", ds, errs} yields
            // a return of 1 with the token, DataSet and errors written back in that order.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetCalendarDetailsOfTheDaysAsync(string sToken, System.Data.DataSet roDsInput, int iOrderID, string[] rsError) {
            this.GetCalendarDetailsOfTheDaysAsync(sToken, roDsInput, iOrderID, rsError, null);
        }
        
        /// <summary>
        /// The order id is captured into the argument array at call time, so later changes to the
        /// caller's variable do not affect the pending request.
        /// </summary>
        public void GetCalendarDetailsOfTheDaysAsync(string sToken, System.Data.DataSet roDsInput, int iOrderID, string[] rsError, object userState) {
            if ((this.GetCalendarDetailsOfTheDaysOperationCompleted == null)) {
                this.GetCalendarDetailsOfTheDaysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCalendarDetailsOfTheDaysOperationCompleted);
            }
            this.InvokeAsync("GetCalendarDetailsOfTheDays", new object[] {
                        sToken,
                        roDsInput,
                        iOrderID,
                        rsError}, this.GetCalendarDetailsOfTheDaysOperationCompleted, userState);
        }
        
        private void OnGetCalendarDetailsOfTheDaysOperationCompleted(object arg) {
            if ((this.GetCalendarDetailsOfTheDaysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCalendarDetailsOfTheDaysCompleted(this, new GetCalendarDetailsOfTheDaysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the common schema signature for the link filter, with the token and DataSet passed
        /// by reference and replaced on return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaLinkFilter", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaLinkFilter(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaLinkFilter", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaLinkFilterAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaLinkFilterAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaLinkFilterAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaLinkFilterOperationCompleted == null)) {
                this.GetSchemaLinkFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaLinkFilterOperationCompleted);
            }
            // The callback field is specific to this operation, so completions of
            // GetSchemaLinkFilter never raise another operation's event.
            this.InvokeAsync("GetSchemaLinkFilter", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaLinkFilterOperationCompleted, userState);
        }
        
        private void OnGetSchemaLinkFilterOperationCompleted(object arg) {
            if ((this.GetSchemaLinkFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaLinkFilterCompleted(this, new GetSchemaLinkFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mixes by-value inputs with a by-reference output DataSet placed fifth in the parameters.
        /// Only the by-reference ones come back in the results.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetLinkList", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetLinkList(ref string sToken, string[] sLinkFieldList, System.Data.DataSet oDsListFilter, bool bLinkDetailsRequired, ref System.Data.DataSet roDsLinkDetails, ref string[] rsError) {
            // All six values are sent, including roDsLinkDetails, which the server receives as
            // part of the request even though it is chiefly an output.
            object[] results = this.Invoke("GetLinkList", new object[] {
                        sToken,
                        sLinkFieldList,
                        oDsListFilter,
                        bLinkDetailsRequired,
                        roDsLinkDetails,
                        rsError});
            // Because sLinkFieldList, oDsListFilter and bLinkDetailsRequired are by value, the
            // response holds four slots: return, token, roDsLinkDetails and errors. The fifth
            // parameter therefore maps to results[2], not results[4].
            sToken = ((string)(results[1]));
            // The caller's filter DataSet oDsListFilter is never reassigned. Only roDsLinkDetails
            // is replaced with the server's copy.
            roDsLinkDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetLinkListAsync(string sToken, string[] sLinkFieldList, System.Data.DataSet oDsListFilter, bool bLinkDetailsRequired, System.Data.DataSet roDsLinkDetails, string[] rsError) {
            this.GetLinkListAsync(sToken, sLinkFieldList, oDsListFilter, bLinkDetailsRequired, roDsLinkDetails, rsError, null);
        }
        
        /// <summary>
        /// The field list and filter DataSet are sent as given. A null array or DataSet is
        /// serialized as an empty or nil element instead of raising an error here.
        /// </summary>
        public void GetLinkListAsync(string sToken, string[] sLinkFieldList, System.Data.DataSet oDsListFilter, bool bLinkDetailsRequired, System.Data.DataSet roDsLinkDetails, string[] rsError, object userState) {
            if ((this.GetLinkListOperationCompleted == null)) {
                this.GetLinkListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLinkListOperationCompleted);
            }
            this.InvokeAsync("GetLinkList", new object[] {
                        sToken,
                        sLinkFieldList,
                        oDsListFilter,
                        bLinkDetailsRequired,
                        roDsLinkDetails,
                        rsError}, this.GetLinkListOperationCompleted, userState);
        }
        
        private void OnGetLinkListOperationCompleted(object arg) {
            if ((this.GetLinkListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLinkListCompleted(this, new GetLinkListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a by-value link id and property id array ahead of the by-reference DataSet, so
        /// only the token, details DataSet and errors are returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetLinkDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetLinkDetails(ref string sToken, int iLinkId, int[] iLinkProperties, ref System.Data.DataSet roDsLinkDetails, ref string[] rsError) {
            object[] results = this.Invoke("GetLinkDetails", new object[] {
                        sToken,
                        iLinkId,
                        iLinkProperties,
                        roDsLinkDetails,
                        rsError});
            // Index mapping for this signature: results[1] is the token, results[2] the details
            // DataSet (the fourth parameter) and results[3] the error array.
            sToken = ((string)(results[1]));
            roDsLinkDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetLinkDetailsAsync(string sToken, int iLinkId, int[] iLinkProperties, System.Data.DataSet roDsLinkDetails, string[] rsError) {
            this.GetLinkDetailsAsync(sToken, iLinkId, iLinkProperties, roDsLinkDetails, rsError, null);
        }
        
        /// <summary>
        /// Neither iLinkId nor iLinkProperties is validated locally. Whatever values are passed,
        /// including an empty array, go straight into the request.
        /// </summary>
        public void GetLinkDetailsAsync(string sToken, int iLinkId, int[] iLinkProperties, System.Data.DataSet roDsLinkDetails, string[] rsError, object userState) {
            if ((this.GetLinkDetailsOperationCompleted == null)) {
                this.GetLinkDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLinkDetailsOperationCompleted);
            }
            this.InvokeAsync("GetLinkDetails", new object[] {
                        sToken,
                        iLinkId,
                        iLinkProperties,
                        roDsLinkDetails,
                        rsError}, this.GetLinkDetailsOperationCompleted, userState);
        }
        
        private void OnGetLinkDetailsOperationCompleted(object arg) {
            if ((this.GetLinkDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLinkDetailsCompleted(this, new GetLinkDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The integer iLinkOperation is a plain input. Its meaning is defined by the service, and
        /// this proxy forwards it without checking its range.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaLink", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaLink(ref string sToken, int iLinkOperation, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaLink", new object[] {
                        sToken,
                        iLinkOperation,
                        roDsSchema,
                        rsError});
            // As with the other scalar inputs, iLinkOperation occupies no result slot, so the
            // unpacking indices are the same as for the parameterless schema calls.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSchemaLinkAsync(string sToken, int iLinkOperation, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaLinkAsync(sToken, iLinkOperation, roDsSchema, rsError, null);
        }
        
        public void GetSchemaLinkAsync(string sToken, int iLinkOperation, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaLinkOperationCompleted == null)) {
                this.GetSchemaLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaLinkOperationCompleted);
            }
            this.InvokeAsync("GetSchemaLink", new object[] {
                        sToken,
                        iLinkOperation,
                        roDsSchema,
                        rsError}, this.GetSchemaLinkOperationCompleted, userState);
        }
        
        private void OnGetSchemaLinkOperationCompleted(object arg) {
            if ((this.GetSchemaLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaLinkCompleted(this, new GetSchemaLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature as ManageLink but a different action, so switching between them only
        /// changes which server operation receives the identical payload.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ValidateManageLink", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ValidateManageLink(ref string sToken, int iLinkOperation, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ValidateManageLink", new object[] {
                        sToken,
                        iLinkOperation,
                        roDsInput,
                        rsError});
            // roDsInput is replaced by the DataSet the server returns, so after the call the
            // caller holds the server's version, not the DataSet it sent.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        public void ValidateManageLinkAsync(string sToken, int iLinkOperation, System.Data.DataSet roDsInput, string[] rsError) {
            this.ValidateManageLinkAsync(sToken, iLinkOperation, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// The operation argument is boxed into the object array alongside the token and DataSet,
        /// and is sent unchanged when the request runs.
        /// </summary>
        public void ValidateManageLinkAsync(string sToken, int iLinkOperation, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ValidateManageLinkOperationCompleted == null)) {
                this.ValidateManageLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateManageLinkOperationCompleted);
            }
            this.InvokeAsync("ValidateManageLink", new object[] {
                        sToken,
                        iLinkOperation,
                        roDsInput,
                        rsError}, this.ValidateManageLinkOperationCompleted, userState);
        }
        
        private void OnValidateManageLinkOperationCompleted(object arg) {
            if ((this.ValidateManageLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateManageLinkCompleted(this, new ValidateManageLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the ManageLink action with the operation code, input DataSet and error array, and
        /// returns the server's integer status.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageLink", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageLink(ref string sToken, int iLinkOperation, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            object[] results = this.Invoke("ManageLink", new object[] {
                        sToken,
                        iLinkOperation,
                        roDsInput,
                        rsError});
            // After the call the caller's token, DataSet and error array hold the server's values,
            // taken from results slots 1 to 3.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the five-parameter ManageLinkAsync overload with a null userState, following
        /// the convenience pattern used for the other operations.
        /// </summary>
        public void ManageLinkAsync(string sToken, int iLinkOperation, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageLinkAsync(sToken, iLinkOperation, roDsInput, rsError, null);
        }
    }
}
