/*
 * Client-side SOAP calls to a remote service, covering schema requests, cache and view creation
 * and deletion, property value changes, server time zone, an admin check, row counts, data queries
 * and SQL execution. Each remote operation has three parts. A blocking method packs its arguments
 * into an object array and calls Invoke, then copies the reply back into its ref parameters and
 * returns slot 0 as an int. Two Async overloads send the same arguments through InvokeAsync. A
 * private handler turns the finished call into the operation's Completed event. Every call sends
 * the token and replaces it with the one in the reply, so a caller chaining calls must pass the
 * latest token on.
 */
namespace VelvaTro.Nucleus_Utilities {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class Utilities : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute selects document/literal wrapped SOAP. The first URI is the SOAPAction
        /// header, and the parameters are wrapped in a request element named after the operation in
        /// the given namespace. The reply is read from a response element in the same namespace.
        /// These URIs must match what the service expects for this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/GetSchemaMakeFilterCondition", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaMakeFilterCondition(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Invoke finds the SOAP metadata for the call by this name string, so the string must
            // stay equal to the C# method's name. Arguments go in parameter order, and each ref
            // parameter is both sent and expected back. A SOAP fault or transport error surfaces
            // as an exception here, and then none of the ref arguments below are reassigned.
            object[] results = this.Invoke("GetSchemaMakeFilterCondition", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The reply array holds the return value at index 0, followed by the ref parameters in
            // declaration order: token at 1, schema data set at 2, error list at 3. The token from
            // the server overwrites the caller's copy.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Unboxing slot 0 to int throws if the slot is null or holds another type, rather than
            // giving a default. The meaning of the number is set by the service.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The convenience overload passes a null user state, so the Completed handler receives
        /// null as UserState for calls started this way.
        /// </summary>
        public void GetSchemaMakeFilterConditionAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaMakeFilterConditionAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Unlike the blocking version, these parameters are plain values and the caller's
        /// variables are never updated. The server's new token, schema and errors arrive only
        /// through the results carried by GetSchemaMakeFilterConditionCompleted.
        /// </summary>
        public void GetSchemaMakeFilterConditionAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The callback delegate is built on first async use and kept in a field. Later async
            // calls of this operation reuse the same delegate instead of allocating a new one.
            if ((this.GetSchemaMakeFilterConditionOperationCompleted == null)) {
                this.GetSchemaMakeFilterConditionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaMakeFilterConditionOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, the stored callback is posted along
            // with userState, and that is what triggers the handler below.
            this.InvokeAsync("GetSchemaMakeFilterCondition", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaMakeFilterConditionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the untyped completion callback to the typed Completed event. It runs once for
        /// each finished async call, whether the call succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetSchemaMakeFilterConditionOperationCompleted(object arg) {
            // With no subscriber attached, the outcome of the call is dropped, including any
            // error.
            if ((this.GetSchemaMakeFilterConditionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole results array is handed on unchanged, so it keeps the blocking call's
                // layout (return value, token, schema, errors). Error and Cancelled travel with
                // it.
                this.GetSchemaMakeFilterConditionCompleted(this, new GetSchemaMakeFilterConditionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the other operations. Only the SOAPAction URI and the
        /// operation name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/GetSchemaManagePropertyValueChanges", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManagePropertyValueChanges(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // The caller's schema data set is serialized into the request as well as received.
            // Whatever the caller passes in is sent before the reply's version replaces it.
            object[] results = this.Invoke("GetSchemaManagePropertyValueChanges", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // roDsSchema is pointed at the deserialized data set from the reply, not filled in
            // place. Other references the caller held to the old object no longer match this
            // variable after the call.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int comes from slot 0 only. Errors reported by the service are in rsError and
            // raise no exception here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void GetSchemaManagePropertyValueChangesAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManagePropertyValueChangesAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaManagePropertyValueChangesAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Lazy, one-time creation of the completion delegate for this operation.
            if ((this.GetSchemaManagePropertyValueChangesOperationCompleted == null)) {
                this.GetSchemaManagePropertyValueChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManagePropertyValueChangesOperationCompleted);
            }
            // Argument order must match the blocking call: token, schema, errors.
            this.InvokeAsync("GetSchemaManagePropertyValueChanges", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManagePropertyValueChangesOperationCompleted, userState);
        }
        
        private void OnGetSchemaManagePropertyValueChangesOperationCompleted(object arg) {
            // No subscriber means the reply, including errors, is not delivered anywhere.
            if ((this.GetSchemaManagePropertyValueChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the raw results plus Error, Cancelled and the caller's
                // UserState.
                this.GetSchemaManagePropertyValueChangesCompleted(this, new GetSchemaManagePropertyValueChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction here is separate from GetSchemaManagePropertyValueChanges. The schema
        /// call and this submit call are distinct operations on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/ManagePropertyValueChanges", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManagePropertyValueChanges(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The input data set is serialized into the request. The data set in the reply then
            // replaces the caller's reference, so later edits to the original object do not reach
            // the variable.
            object[] results = this.Invoke("ManagePropertyValueChanges", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            // rsError is replaced by the array from slot 3. This method neither inspects it nor
            // throws on its contents, so checking it and the return code is up to the caller.
            rsError = ((string[])(results[3]));
            // A successful Invoke does not mean the operation succeeded. Only the returned int and
            // rsError carry the service's verdict.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ManagePropertyValueChangesAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManagePropertyValueChangesAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// roDsInput is sent by value here, so the caller's variable keeps the object it passed.
        /// The server's version appears only in the event's results.
        /// </summary>
        public void ManagePropertyValueChangesAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The delegate is created once per proxy instance for this operation and reused after
            // that.
            if ((this.ManagePropertyValueChangesOperationCompleted == null)) {
                this.ManagePropertyValueChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePropertyValueChangesOperationCompleted);
            }
            this.InvokeAsync("ManagePropertyValueChanges", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManagePropertyValueChangesOperationCompleted, userState);
        }
        
        private void OnManagePropertyValueChangesOperationCompleted(object arg) {
            // Returns without doing anything if no handler is subscribed.
            if ((this.ManagePropertyValueChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw reply array with the error, cancel flag and user state.
                this.ManagePropertyValueChangesCompleted(this, new ManagePropertyValueChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the GetObjectProperties operation with the same wrapped literal settings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/GetObjectProperties", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetObjectProperties(ref string sToken, ref System.Data.DataSet roDsObjectProperties, int iObjectType, ref string[] rsError) {
            // Four values are sent, but iObjectType is passed by value and has no slot in the
            // reply. For example, sent [token, properties, type, errors] comes back as [code,
            // token, properties, errors].
            object[] results = this.Invoke("GetObjectProperties", new object[] {
                        sToken,
                        roDsObjectProperties,
                        iObjectType,
                        rsError});
            // Index 1 is the token and not iObjectType, because by-value parameters are left out
            // of the reply array.
            sToken = ((string)(results[1]));
            // The properties data set is sent and then replaced by the reply's data set from slot
            // 2.
            roDsObjectProperties = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The return code is unboxed from slot 0 the same way as in every other operation.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, keeping iObjectType third of the four arguments.
        /// </summary>
        public void GetObjectPropertiesAsync(string sToken, System.Data.DataSet roDsObjectProperties, int iObjectType, string[] rsError) {
            this.GetObjectPropertiesAsync(sToken, roDsObjectProperties, iObjectType, rsError, null);
        }
        
        /// <summary>
        /// iObjectType is sent in the same position as in the blocking call. Only the object order
        /// matters to InvokeAsync.
        /// </summary>
        public void GetObjectPropertiesAsync(string sToken, System.Data.DataSet roDsObjectProperties, int iObjectType, string[] rsError, object userState) {
            // Created once, then reused for every later async GetObjectProperties call.
            if ((this.GetObjectPropertiesOperationCompleted == null)) {
                this.GetObjectPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectPropertiesOperationCompleted);
            }
            // The four-element argument array must keep the blocking call's order.
            this.InvokeAsync("GetObjectProperties", new object[] {
                        sToken,
                        roDsObjectProperties,
                        iObjectType,
                        rsError}, this.GetObjectPropertiesOperationCompleted, userState);
        }
        
        private void OnGetObjectPropertiesOperationCompleted(object arg) {
            // If nobody subscribed, the finished call is ignored.
            if ((this.GetObjectPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array here has the same four-slot layout as the blocking call's
                // reply.
                this.GetObjectPropertiesCompleted(this, new GetObjectPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the GetServerTimeZone operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/GetServerTimeZone", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetServerTimeZone(ref string sToken, ref string sTimeZoneID, ref string[] rsError) {
            // The time-zone ID is a ref string, so whatever the caller passes is sent along with
            // the token and errors.
            object[] results = this.Invoke("GetServerTimeZone", new object[] {
                        sToken,
                        sTimeZoneID,
                        rsError});
            sToken = ((string)(results[1]));
            // Slot 2 holds the ID as a plain string. Converting it to a time-zone object is left
            // to the caller.
            sTimeZoneID = ((string)(results[2]));
            rsError = ((string[])(results[3]));
            // The caller's sTimeZoneID is only overwritten when Invoke returns normally. After an
            // exception it still holds what the caller set.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetServerTimeZoneAsync(string sToken, string sTimeZoneID, string[] rsError) {
            this.GetServerTimeZoneAsync(sToken, sTimeZoneID, rsError, null);
        }
        
        /// <summary>
        /// The ID is sent by value here, and the server's answer reaches the caller only through
        /// GetServerTimeZoneCompleted.
        /// </summary>
        public void GetServerTimeZoneAsync(string sToken, string sTimeZoneID, string[] rsError, object userState) {
            // One delegate per proxy instance for this operation, built lazily.
            if ((this.GetServerTimeZoneOperationCompleted == null)) {
                this.GetServerTimeZoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServerTimeZoneOperationCompleted);
            }
            this.InvokeAsync("GetServerTimeZone", new object[] {
                        sToken,
                        sTimeZoneID,
                        rsError}, this.GetServerTimeZoneOperationCompleted, userState);
        }
        
        private void OnGetServerTimeZoneOperationCompleted(object arg) {
            // Skipped when nothing is subscribed.
            if ((this.GetServerTimeZoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results array and the completion status for subscribers.
                this.GetServerTimeZoneCompleted(this, new GetServerTimeZoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the GetSchemaCreateCache operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/GetSchemaCreateCache", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaCreateCache(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Same three-argument shape as the other schema calls: token, schema data set, errors.
            object[] results = this.Invoke("GetSchemaCreateCache", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // The schema data set from the reply replaces the caller's reference.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetSchemaCreateCacheAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaCreateCacheAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// The three values are copies, so nothing the server returns is written back to them.
        /// </summary>
        public void GetSchemaCreateCacheAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The completion delegate is cached after first creation.
            if ((this.GetSchemaCreateCacheOperationCompleted == null)) {
                this.GetSchemaCreateCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaCreateCacheOperationCompleted);
            }
            this.InvokeAsync("GetSchemaCreateCache", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaCreateCacheOperationCompleted, userState);
        }
        
        private void OnGetSchemaCreateCacheOperationCompleted(object arg) {
            // No subscribers, no notification.
            if ((this.GetSchemaCreateCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancel flag and user state to the event.
                this.GetSchemaCreateCacheCompleted(this, new GetSchemaCreateCacheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the CreateCache operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/CreateCache", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CreateCache(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The input data set is sent and the reply's data set returned in slot 2.
            object[] results = this.Invoke("CreateCache", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            // roDsInput now refers to the server's returned data set, not the one the caller sent.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Slot 0 carries the service's result code. Failure is reported through it and rsError
            // unless Invoke itself throws.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void CreateCacheAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.CreateCacheAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// The caller's input data set is not updated by the async path.
        /// </summary>
        public void CreateCacheAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // Lazy, one-time delegate creation.
            if ((this.CreateCacheOperationCompleted == null)) {
                this.CreateCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCacheOperationCompleted);
            }
            this.InvokeAsync("CreateCache", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.CreateCacheOperationCompleted, userState);
        }
        
        private void OnCreateCacheOperationCompleted(object arg) {
            // Ignored if no handler is attached.
            if ((this.CreateCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args carry the same four-slot results as the blocking call.
                this.CreateCacheCompleted(this, new CreateCacheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the GetSchemaDeleteCache operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/GetSchemaDeleteCache", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaDeleteCache(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Sends the token, schema data set and errors in parameter order.
            object[] results = this.Invoke("GetSchemaDeleteCache", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // Replaced by the reply's schema data set.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetSchemaDeleteCacheAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaDeleteCacheAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Arguments are copies and receive nothing back.
        /// </summary>
        public void GetSchemaDeleteCacheAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Built once and reused.
            if ((this.GetSchemaDeleteCacheOperationCompleted == null)) {
                this.GetSchemaDeleteCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaDeleteCacheOperationCompleted);
            }
            this.InvokeAsync("GetSchemaDeleteCache", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaDeleteCacheOperationCompleted, userState);
        }
        
        private void OnGetSchemaDeleteCacheOperationCompleted(object arg) {
            // Returns quietly with no subscribers.
            if ((this.GetSchemaDeleteCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw reply and status to the event.
                this.GetSchemaDeleteCacheCompleted(this, new GetSchemaDeleteCacheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the DeleteCache operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/DeleteCache", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteCache(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The input data set is sent, and the reply's version comes back in slot 2.
            object[] results = this.Invoke("DeleteCache", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            // roDsInput is reassigned to the returned data set.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The result code comes from slot 0, and rsError is the place to look for reported
            // problems.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void DeleteCacheAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.DeleteCacheAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// The async path leaves the caller's variables untouched.
        /// </summary>
        public void DeleteCacheAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // One-time delegate creation.
            if ((this.DeleteCacheOperationCompleted == null)) {
                this.DeleteCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCacheOperationCompleted);
            }
            this.InvokeAsync("DeleteCache", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.DeleteCacheOperationCompleted, userState);
        }
        
        private void OnDeleteCacheOperationCompleted(object arg) {
            // Nothing happens when no handler is subscribed.
            if ((this.DeleteCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results array and completion status.
                this.DeleteCacheCompleted(this, new DeleteCacheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the IsAdminUser operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/IsAdminUser", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IsAdminUser(ref string sToken, string sLoginName, ref bool rbIsAdmin, ref string[] rsError) {
            // sLoginName is by value and has no slot in the reply. rbIsAdmin is by ref, so the
            // caller's current value is sent as well. The reply layout is therefore [code, token,
            // isAdmin, errors].
            object[] results = this.Invoke("IsAdminUser", new object[] {
                        sToken,
                        sLoginName,
                        rbIsAdmin,
                        rsError});
            sToken = ((string)(results[1]));
            // rbIsAdmin is overwritten only after Invoke returns normally. If Invoke throws, it
            // keeps whatever the caller set before the call.
            rbIsAdmin = ((bool)(results[2]));
            rsError = ((string[])(results[3]));
            // The returned int is separate from the flag. It is the service's result code, not the
            // admin answer.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void IsAdminUserAsync(string sToken, string sLoginName, bool rbIsAdmin, string[] rsError) {
            this.IsAdminUserAsync(sToken, sLoginName, rbIsAdmin, rsError, null);
        }
        
        /// <summary>
        /// rbIsAdmin is a by-value copy here, so the flag reaches the caller only through
        /// IsAdminUserCompleted.
        /// </summary>
        public void IsAdminUserAsync(string sToken, string sLoginName, bool rbIsAdmin, string[] rsError, object userState) {
            // Delegate created lazily and kept for reuse.
            if ((this.IsAdminUserOperationCompleted == null)) {
                this.IsAdminUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAdminUserOperationCompleted);
            }
            // Four arguments in the blocking call's order, with the login name second.
            this.InvokeAsync("IsAdminUser", new object[] {
                        sToken,
                        sLoginName,
                        rbIsAdmin,
                        rsError}, this.IsAdminUserOperationCompleted, userState);
        }
        
        private void OnIsAdminUserOperationCompleted(object arg) {
            // Returns without effect when nothing is subscribed.
            if ((this.IsAdminUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The admin flag sits in slot 2 of the forwarded results array, next to the code
                // and token.
                this.IsAdminUserCompleted(this, new IsAdminUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the GetRowCount operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/GetRowCount", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetRowCount(ref string sToken, string sQueryString, ref int iRowCount, ref string[] rsError) {
            // sQueryString is a single string sent by value. iRowCount is sent with its current
            // value and then overwritten from slot 2. For example, a caller passing iRowCount = 0
            // gets the count from the reply, or keeps 0 if Invoke throws.
            object[] results = this.Invoke("GetRowCount", new object[] {
                        sToken,
                        sQueryString,
                        iRowCount,
                        rsError});
            sToken = ((string)(results[1]));
            // Unboxing to int throws if slot 2 is null or of another type.
            iRowCount = ((int)(results[2]));
            rsError = ((string[])(results[3]));
            // The return code and the row count are different values: slot 0 versus slot 2.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetRowCountAsync(string sToken, string sQueryString, int iRowCount, string[] rsError) {
            this.GetRowCountAsync(sToken, sQueryString, iRowCount, rsError, null);
        }
        
        /// <summary>
        /// The row count is passed by value and is delivered only through GetRowCountCompleted.
        /// </summary>
        public void GetRowCountAsync(string sToken, string sQueryString, int iRowCount, string[] rsError, object userState) {
            // Created on first use, reused afterwards.
            if ((this.GetRowCountOperationCompleted == null)) {
                this.GetRowCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRowCountOperationCompleted);
            }
            this.InvokeAsync("GetRowCount", new object[] {
                        sToken,
                        sQueryString,
                        iRowCount,
                        rsError}, this.GetRowCountOperationCompleted, userState);
        }
        
        private void OnGetRowCountOperationCompleted(object arg) {
            // Skipped if nothing is subscribed.
            if ((this.GetRowCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The row count is in slot 2 of the forwarded results.
                this.GetRowCountCompleted(this, new GetRowCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the GetData operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/GetData", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetData(ref string sToken, string[] sQueryString, ref System.Data.DataSet oDsResult, ref string[] rsError) {
            // Unlike GetRowCount, the query argument is an array of strings sent by value. Only
            // the result data set is a ref parameter, so it comes back in slot 2.
            object[] results = this.Invoke("GetData", new object[] {
                        sToken,
                        sQueryString,
                        oDsResult,
                        rsError});
            sToken = ((string)(results[1]));
            // oDsResult is not filled in place. The variable is pointed at the data set
            // deserialized from the reply.
            oDsResult = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // Slot 0 is the service's result code. The query results are in oDsResult.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetDataAsync(string sToken, string[] sQueryString, System.Data.DataSet oDsResult, string[] rsError) {
            this.GetDataAsync(sToken, sQueryString, oDsResult, rsError, null);
        }
        
        /// <summary>
        /// The query array is sent as given, and the result data set arrives only through
        /// GetDataCompleted.
        /// </summary>
        public void GetDataAsync(string sToken, string[] sQueryString, System.Data.DataSet oDsResult, string[] rsError, object userState) {
            // Lazy one-time creation of the callback.
            if ((this.GetDataOperationCompleted == null)) {
                this.GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOperationCompleted);
            }
            this.InvokeAsync("GetData", new object[] {
                        sToken,
                        sQueryString,
                        oDsResult,
                        rsError}, this.GetDataOperationCompleted, userState);
        }
        
        private void OnGetDataOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.GetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the four-slot results and status.
                this.GetDataCompleted(this, new GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the ExecuteSQL operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/ExecuteSQL", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExecuteSQL(ref string sToken, string[] sQueryString, ref int[] iQueryStatus, ref string[] rsError) {
            // The query strings are sent by value. iQueryStatus is an int array sent with its
            // current contents and replaced from slot 2. This method does not compare its length
            // with the number of query strings.
            object[] results = this.Invoke("ExecuteSQL", new object[] {
                        sToken,
                        sQueryString,
                        iQueryStatus,
                        rsError});
            sToken = ((string)(results[1]));
            // The array cast throws if slot 2 holds anything other than an int[]. A null slot
            // simply gives null.
            iQueryStatus = ((int[])(results[2]));
            rsError = ((string[])(results[3]));
            // The overall result code is separate from the per-entry values in iQueryStatus.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ExecuteSQLAsync(string sToken, string[] sQueryString, int[] iQueryStatus, string[] rsError) {
            this.ExecuteSQLAsync(sToken, sQueryString, iQueryStatus, rsError, null);
        }
        
        /// <summary>
        /// iQueryStatus is a copy here, and the returned array reaches the caller only through
        /// ExecuteSQLCompleted.
        /// </summary>
        public void ExecuteSQLAsync(string sToken, string[] sQueryString, int[] iQueryStatus, string[] rsError, object userState) {
            // One delegate per proxy instance, created lazily.
            if ((this.ExecuteSQLOperationCompleted == null)) {
                this.ExecuteSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteSQLOperationCompleted);
            }
            this.InvokeAsync("ExecuteSQL", new object[] {
                        sToken,
                        sQueryString,
                        iQueryStatus,
                        rsError}, this.ExecuteSQLOperationCompleted, userState);
        }
        
        private void OnExecuteSQLOperationCompleted(object arg) {
            // Returns quietly when no handler is attached.
            if ((this.ExecuteSQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The status array sits in slot 2 of the forwarded results.
                this.ExecuteSQLCompleted(this, new ExecuteSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the GetSchemaCreateView operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/GetSchemaCreateView", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaCreateView(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Same token, schema and errors shape as the other schema requests.
            object[] results = this.Invoke("GetSchemaCreateView", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // The reply's schema data set replaces the caller's reference.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetSchemaCreateViewAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaCreateViewAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Arguments are copies, and the reply comes only through the event.
        /// </summary>
        public void GetSchemaCreateViewAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Created once and reused.
            if ((this.GetSchemaCreateViewOperationCompleted == null)) {
                this.GetSchemaCreateViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaCreateViewOperationCompleted);
            }
            this.InvokeAsync("GetSchemaCreateView", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaCreateViewOperationCompleted, userState);
        }
        
        private void OnGetSchemaCreateViewOperationCompleted(object arg) {
            // Ignored without subscribers.
            if ((this.GetSchemaCreateViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results and status to the event.
                this.GetSchemaCreateViewCompleted(this, new GetSchemaCreateViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the CreateView operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/CreateView", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CreateView(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Sends the input data set and expects a data set back in slot 2.
            object[] results = this.Invoke("CreateView", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            // roDsInput is reassigned to the returned data set.
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void CreateViewAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.CreateViewAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// The caller's variables are not updated by the async call.
        /// </summary>
        public void CreateViewAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // Lazy, one-time creation.
            if ((this.CreateViewOperationCompleted == null)) {
                this.CreateViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateViewOperationCompleted);
            }
            this.InvokeAsync("CreateView", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.CreateViewOperationCompleted, userState);
        }
        
        private void OnCreateViewOperationCompleted(object arg) {
            // Skipped when nothing is subscribed.
            if ((this.CreateViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancel flag and user state.
                this.CreateViewCompleted(this, new CreateViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the GetSchemaUpdateView operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.scheduler-vendor.example/GetSchemaUpdateView", RequestNamespace="http://www.scheduler-vendor.example/", ResponseNamespace="http://www.scheduler-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaUpdateView(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Token, schema data set and errors are sent in parameter order.
            object[] results = this.Invoke("GetSchemaUpdateView", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // Replaced by the reply's schema data set.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetSchemaUpdateViewAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaUpdateViewAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Copies only, with the results delivered through GetSchemaUpdateViewCompleted.
        /// </summary>
        public void GetSchemaUpdateViewAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // Built on first use and reused.
            if ((this.GetSchemaUpdateViewOperationCompleted == null)) {
                this.GetSchemaUpdateViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaUpdateViewOperationCompleted);
            }
            this.InvokeAsync("GetSchemaUpdateView", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaUpdateViewOperationCompleted, userState);
        }
        
        private void OnGetSchemaUpdateViewOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.GetSchemaUpdateViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the four-slot results and completion status to subscribers.
                this.GetSchemaUpdateViewCompleted(this, new GetSchemaUpdateViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
