/*
 * Exposes a set of remote SOAP operations as methods on a client proxy class. The operations cover
 * resource loading, resource distribution, schedule correction, task matching and role actual
 * durations. Every operation except ManageResourceLoading has a blocking method that calls Invoke
 * with its arguments in request order and copies the response array back into its ref parameters.
 * Those operations also have two Async overloads: the shorter passes a null user state to the
 * longer, which creates one SendOrPostCallback per operation on first use and then starts the call
 * through InvokeAsync. When a call finishes, the operation's private On...OperationCompleted
 * handler wraps the library's InvokeCompletedEventArgs in an operation-specific argument object
 * and raises the matching completed event, if it has subscribers.
 */
namespace VelvaTro.Nucleus_WorkBreakdownStructure {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WorkBreakdownStructure : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking. The parameters are plain values, not ref, so nothing
        /// is written back into the caller's variables. The returned token, data set and error list
        /// arrive only through the ManageResourceLoadingCompleted event. userState is handed back
        /// unchanged in the event arguments, which lets a caller with several calls in flight tell
        /// them apart.
        /// </summary>
        public void ManageResourceLoadingAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The callback delegate is built on the first call and kept in the field, so later
            // calls reuse one instance instead of allocating a new delegate every time.
            if ((this.ManageResourceLoadingOperationCompleted == null)) {
                this.ManageResourceLoadingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageResourceLoadingOperationCompleted);
            }
            // Arguments must be in the order the request message declares them: token, input data
            // set, error array. InvokeAsync returns at once and later posts the completion
            // callback through the synchronization context that was current when the call started.
            this.InvokeAsync("ManageResourceLoading", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageResourceLoadingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished call, whether it succeeded, failed or was cancelled; arg is the
        /// InvokeCompletedEventArgs built by the library. With no event subscribers the outcome,
        /// including any error, is dropped without notice.
        /// </summary>
        private void OnManageResourceLoadingOperationCompleted(object arg) {
            if ((this.ManageResourceLoadingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as they are. A fault reaches
                // subscribers through Error rather than being thrown on this path.
                this.ManageResourceLoadingCompleted(this, new ManageResourceLoadingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call: sends the token, schema data set and error array, then waits for the
        /// reply. If Invoke throws on a fault or a transport failure, the three assignments below
        /// never run and the caller's variables keep the values they had.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageResDistributionDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageResDistributionDetails(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Invoke returns the response parts as an array: the method's return value first, then
            // each ref parameter in declaration order. Here that gives [0] int result, [1] token,
            // [2] schema data set, [3] error array.
            object[] results = this.Invoke("GetSchemaManageResDistributionDetails", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // Each ref argument is replaced by the response's value, which can be null. The caller
            // should read the token from sToken after the call rather than reuse the one it sent.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The int comes straight from the service and is not checked here. Callers decide what
            // a given value means.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same as the four-argument overload with a null user state. The completed event then
        /// cannot distinguish this call from others started the same way.
        /// </summary>
        public void GetSchemaManageResDistributionDetailsAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageResDistributionDetailsAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// The callback field is set up before the request is queued, so InvokeAsync always
        /// receives a non-null callback to post on completion.
        /// </summary>
        public void GetSchemaManageResDistributionDetailsAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageResDistributionDetailsOperationCompleted == null)) {
                this.GetSchemaManageResDistributionDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageResDistributionDetailsOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageResDistributionDetails", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageResDistributionDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into
        /// GetSchemaManageResDistributionDetailsCompletedEventArgs. The schema data set and token
        /// come back through that object, not through the values passed to the Async call.
        /// </summary>
        private void OnGetSchemaManageResDistributionDetailsOperationCompleted(object arg) {
            if ((this.GetSchemaManageResDistributionDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageResDistributionDetailsCompleted(this, new GetSchemaManageResDistributionDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the schema call above, but here the data set carries input rows to the
        /// service. On return, roDsInput points to the data set deserialized from the reply. Any
        /// other reference the caller kept to the original object still sees the old rows.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageResDistributionDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageResDistributionDetails(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Sends three values and expects four back. For example, a reply of {result, token,
            // ds, errs} sets sToken, roDsInput and rsError in turn and returns result.
            object[] results = this.Invoke("ManageResDistributionDetails", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // The assignments run in index order and none of them checks for null. A reply without
            // a token element leaves sToken null for the next call.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Short form for callers that don't need to match completions to requests; it forwards
        /// with userState null.
        /// </summary>
        public void ManageResDistributionDetailsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageResDistributionDetailsAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// The arguments are copied into a fresh object array for each call, so later changes to
        /// the caller's variables don't affect which values were queued.
        /// </summary>
        public void ManageResDistributionDetailsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageResDistributionDetailsOperationCompleted == null)) {
                this.ManageResDistributionDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageResDistributionDetailsOperationCompleted);
            }
            this.InvokeAsync("ManageResDistributionDetails", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageResDistributionDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ManageResDistributionDetailsCompleted only when subscribed. The input data set as
        /// returned by the service is available from the event arguments, not from the argument
        /// passed in.
        /// </summary>
        private void OnManageResDistributionDetailsOperationCompleted(object arg) {
            if ((this.ManageResDistributionDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageResDistributionDetailsCompleted(this, new ManageResDistributionDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a schema the same way the other GetSchema calls do. The data set passed by ref
        /// is sent in the request and then replaced by the one in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaBetaDistributeResDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaBetaDistributeResDetails(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // The response array layout is identical to the other three-ref calls: result, token,
            // schema data set, errors.
            object[] results = this.Invoke("GetSchemaBetaDistributeResDetails", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The casts assume the reply types match the parameter types. A mismatch would surface
            // here as an InvalidCastException after the network call has already completed.
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state; see the four-argument overload for the callback setup.
        /// </summary>
        public void GetSchemaBetaDistributeResDetailsAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaBetaDistributeResDetailsAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Uses its own callback field, separate from the other operations. Completions of
        /// different operations therefore never share a handler, even when started in parallel.
        /// </summary>
        public void GetSchemaBetaDistributeResDetailsAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaBetaDistributeResDetailsOperationCompleted == null)) {
                this.GetSchemaBetaDistributeResDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaBetaDistributeResDetailsOperationCompleted);
            }
            this.InvokeAsync("GetSchemaBetaDistributeResDetails", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaBetaDistributeResDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Casts arg to InvokeCompletedEventArgs, the type InvokeAsync supplies, before wrapping it
        /// in the operation-specific argument class.
        /// </summary>
        private void OnGetSchemaBetaDistributeResDetailsOperationCompleted(object arg) {
            if ((this.GetSchemaBetaDistributeResDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaBetaDistributeResDetailsCompleted(this, new GetSchemaBetaDistributeResDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the input data set along with the token and error array. Like the other
        /// Manage-style calls, it replaces all three from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/BetaDistributeResDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BetaDistributeResDetails(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The order token, data set, errors must match the declared parameters, because Invoke
            // pairs array entries with parameters by position.
            object[] results = this.Invoke("BetaDistributeResDetails", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // Results index 1 to 3 follow the ref parameters; index 0 is the return value read
            // last.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the five-parameter overload with no user state.
        /// </summary>
        public void BetaDistributeResDetailsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.BetaDistributeResDetailsAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// Nothing is returned. The outcome arrives only through BetaDistributeResDetailsCompleted,
        /// so a caller that hasn't subscribed gets no result.
        /// </summary>
        public void BetaDistributeResDetailsAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.BetaDistributeResDetailsOperationCompleted == null)) {
                this.BetaDistributeResDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBetaDistributeResDetailsOperationCompleted);
            }
            this.InvokeAsync("BetaDistributeResDetails", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.BetaDistributeResDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked via the posted callback once the asynchronous request finishes; it forwards the
        /// results unchanged to subscribers.
        /// </summary>
        private void OnBetaDistributeResDetailsOperationCompleted(object arg) {
            if ((this.BetaDistributeResDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BetaDistributeResDetailsCompleted(this, new BetaDistributeResDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a by-value task id in addition to the usual ref arguments. The id is sent with the
        /// request but never returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetResourceLoadingSummaryList", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetResourceLoadingSummaryList(ref string sToken, int iTaskId, ref System.Data.DataSet oDsResourceLoading, ref string[] rsError) {
            // Four values go out, and the reply still has four entries, because iTaskId is not
            // ref: [0] result, [1] token, [2] data set, [3] errors.
            object[] results = this.Invoke("GetResourceLoadingSummaryList", new object[] {
                        sToken,
                        iTaskId,
                        oDsResourceLoading,
                        rsError});
            sToken = ((string)(results[1]));
            // oDsResourceLoading is replaced with the data set from the reply. Any rows the caller
            // put in the object it passed stay in that original object only.
            oDsResourceLoading = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void GetResourceLoadingSummaryListAsync(string sToken, int iTaskId, System.Data.DataSet oDsResourceLoading, string[] rsError) {
            this.GetResourceLoadingSummaryListAsync(sToken, iTaskId, oDsResourceLoading, rsError, null);
        }
        
        /// <summary>
        /// The task id is queued as a boxed int along with the other arguments, in the same order
        /// as the blocking call.
        /// </summary>
        public void GetResourceLoadingSummaryListAsync(string sToken, int iTaskId, System.Data.DataSet oDsResourceLoading, string[] rsError, object userState) {
            if ((this.GetResourceLoadingSummaryListOperationCompleted == null)) {
                this.GetResourceLoadingSummaryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResourceLoadingSummaryListOperationCompleted);
            }
            this.InvokeAsync("GetResourceLoadingSummaryList", new object[] {
                        sToken,
                        iTaskId,
                        oDsResourceLoading,
                        rsError}, this.GetResourceLoadingSummaryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion as GetResourceLoadingSummaryListCompletedEventArgs for subscribers
        /// of GetResourceLoadingSummaryListCompleted.
        /// </summary>
        private void OnGetResourceLoadingSummaryListOperationCompleted(object arg) {
            if ((this.GetResourceLoadingSummaryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResourceLoadingSummaryListCompleted(this, new GetResourceLoadingSummaryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has only two ref parameters and returns no data set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/RollupResourceBooking", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RollupResourceBooking(ref string sToken, int iWBSId, ref string[] rsError) {
            // The reply array therefore has three entries: [0] result, [1] token, [2] error array.
            // The index used for rsError differs from the calls that also return a data set.
            object[] results = this.Invoke("RollupResourceBooking", new object[] {
                        sToken,
                        iWBSId,
                        rsError});
            // If this method gains or loses a ref parameter, every index below it must shift to
            // match the new response layout.
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void RollupResourceBookingAsync(string sToken, int iWBSId, string[] rsError) {
            this.RollupResourceBookingAsync(sToken, iWBSId, rsError, null);
        }
        
        /// <summary>
        /// Sends the work breakdown structure id by value together with the token and error array.
        /// </summary>
        public void RollupResourceBookingAsync(string sToken, int iWBSId, string[] rsError, object userState) {
            if ((this.RollupResourceBookingOperationCompleted == null)) {
                this.RollupResourceBookingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRollupResourceBookingOperationCompleted);
            }
            this.InvokeAsync("RollupResourceBooking", new object[] {
                        sToken,
                        iWBSId,
                        rsError}, this.RollupResourceBookingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RollupResourceBookingCompleted; there is no data set in the results passed along.
        /// </summary>
        private void OnRollupResourceBookingOperationCompleted(object arg) {
            if ((this.RollupResourceBookingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RollupResourceBookingCompleted(this, new RollupResourceBookingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The WebMethod MessageName gives this C# method a separate message name. Invoke and the
        /// Async methods use that name, with the 1 suffix, to look up this method's SOAP settings.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetResourceLoadingDetails1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetResourceLoadingDetails Bulk", RequestElementName="GetResourceLoadingDetails Bulk", RequestNamespace="http://www.elvinor.com/", ResponseElementName="GetResourceLoadingDetails BulkResponse", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetResourceLoadingDetails BulkResult")]
        public int GetResourceLoadingDetails(ref string sToken, int[] liBookingIds, int[] iResourceLoadingProperties, ref System.Data.DataSet oDsResourceLoading, ref string[] rsError) {
            // Five values go out but only four come back, because both int arrays are by value:
            // [0] result, [1] token, [2] data set, [3] errors. The string passed to Invoke must
            // stay equal to the MessageName above for the lookup to succeed.
            object[] results = this.Invoke("GetResourceLoadingDetails1", new object[] {
                        sToken,
                        liBookingIds,
                        iResourceLoadingProperties,
                        oDsResourceLoading,
                        rsError});
            sToken = ((string)(results[1]));
            // Only the data set, token and error array are updated. The two id arrays the caller
            // passed are left as they were.
            oDsResourceLoading = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Named with the 1 suffix to match the message name, not the blocking method's C# name.
        /// </summary>
        public void GetResourceLoadingDetails1Async(string sToken, int[] liBookingIds, int[] iResourceLoadingProperties, System.Data.DataSet oDsResourceLoading, string[] rsError) {
            this.GetResourceLoadingDetails1Async(sToken, liBookingIds, iResourceLoadingProperties, oDsResourceLoading, rsError, null);
        }
        
        /// <summary>
        /// Queues the same five arguments in the same order as the blocking call, under the name
        /// GetResourceLoadingDetails1.
        /// </summary>
        public void GetResourceLoadingDetails1Async(string sToken, int[] liBookingIds, int[] iResourceLoadingProperties, System.Data.DataSet oDsResourceLoading, string[] rsError, object userState) {
            if ((this.GetResourceLoadingDetails1OperationCompleted == null)) {
                this.GetResourceLoadingDetails1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResourceLoadingDetails1OperationCompleted);
            }
            this.InvokeAsync("GetResourceLoadingDetails1", new object[] {
                        sToken,
                        liBookingIds,
                        iResourceLoadingProperties,
                        oDsResourceLoading,
                        rsError}, this.GetResourceLoadingDetails1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the message-named variant, surfaced through
        /// GetResourceLoadingDetails1Completed.
        /// </summary>
        private void OnGetResourceLoadingDetails1OperationCompleted(object arg) {
            if ((this.GetResourceLoadingDetails1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResourceLoadingDetails1Completed(this, new GetResourceLoadingDetails1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter order is token, WBS id, error array, then task id. The request array below
        /// follows that order exactly, because Invoke matches entries to parameters by position.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/AutoCorrectSchedules", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AutoCorrectSchedules(ref string sToken, int iWBSId, ref string[] rsError, int iTaskId) {
            // iTaskId comes after rsError here. Moving it in only one of the two places would send
            // each value under the wrong parameter.
            object[] results = this.Invoke("AutoCorrectSchedules", new object[] {
                        sToken,
                        iWBSId,
                        rsError,
                        iTaskId});
            // Only sToken and rsError are ref, so results[2] is the error array. Both ids are
            // send-only.
            sToken = ((string)(results[1]));
            rsError = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, keeping iTaskId in the last data position.
        /// </summary>
        public void AutoCorrectSchedulesAsync(string sToken, int iWBSId, string[] rsError, int iTaskId) {
            this.AutoCorrectSchedulesAsync(sToken, iWBSId, rsError, iTaskId, null);
        }
        
        /// <summary>
        /// Queues the four arguments in signature order, with the callback created on first use.
        /// </summary>
        public void AutoCorrectSchedulesAsync(string sToken, int iWBSId, string[] rsError, int iTaskId, object userState) {
            if ((this.AutoCorrectSchedulesOperationCompleted == null)) {
                this.AutoCorrectSchedulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutoCorrectSchedulesOperationCompleted);
            }
            this.InvokeAsync("AutoCorrectSchedules", new object[] {
                        sToken,
                        iWBSId,
                        rsError,
                        iTaskId}, this.AutoCorrectSchedulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AutoCorrectSchedulesCompleted with the result code, token and error array
        /// available from the wrapped results.
        /// </summary>
        private void OnAutoCorrectSchedulesOperationCompleted(object arg) {
            if ((this.AutoCorrectSchedulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutoCorrectSchedulesCompleted(this, new AutoCorrectSchedulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another schema fetch. The ref data set is sent, then replaced by the one in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaMatchingTasks", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaMatchingTasks(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Response layout: [0] result, [1] token, [2] schema data set, [3] errors.
            object[] results = this.Invoke("GetSchemaMatchingTasks", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetSchemaMatchingTasksAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaMatchingTasksAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Uses the dedicated GetSchemaMatchingTasks callback field, created once and reused.
        /// </summary>
        public void GetSchemaMatchingTasksAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaMatchingTasksOperationCompleted == null)) {
                this.GetSchemaMatchingTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaMatchingTasksOperationCompleted);
            }
            this.InvokeAsync("GetSchemaMatchingTasks", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaMatchingTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the schema through GetSchemaMatchingTasksCompletedEventArgs when there are
        /// subscribers.
        /// </summary>
        private void OnGetSchemaMatchingTasksOperationCompleted(object arg) {
            if ((this.GetSchemaMatchingTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaMatchingTasksCompleted(this, new GetSchemaMatchingTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two data sets in different roles: roDsInput is by value and only sent, while
        /// roDsMatchingTasks is ref and is replaced from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetMatchingTasks", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMatchingTasks(ref string sToken, System.Data.DataSet roDsInput, ref System.Data.DataSet roDsMatchingTasks, ref string[] rsError) {
            // The input data set occupies request position 1 but has no slot in the response. That
            // is why results[2] below is the matching-tasks data set, not the input.
            object[] results = this.Invoke("GetMatchingTasks", new object[] {
                        sToken,
                        roDsInput,
                        roDsMatchingTasks,
                        rsError});
            sToken = ((string)(results[1]));
            // The caller's roDsInput variable is never reassigned by this method.
            roDsMatchingTasks = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards both data sets and a null user state.
        /// </summary>
        public void GetMatchingTasksAsync(string sToken, System.Data.DataSet roDsInput, System.Data.DataSet roDsMatchingTasks, string[] rsError) {
            this.GetMatchingTasksAsync(sToken, roDsInput, roDsMatchingTasks, rsError, null);
        }
        
        /// <summary>
        /// Both data sets are queued with the request. In this form the returned matching tasks
        /// appear only in the completed event.
        /// </summary>
        public void GetMatchingTasksAsync(string sToken, System.Data.DataSet roDsInput, System.Data.DataSet roDsMatchingTasks, string[] rsError, object userState) {
            if ((this.GetMatchingTasksOperationCompleted == null)) {
                this.GetMatchingTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchingTasksOperationCompleted);
            }
            this.InvokeAsync("GetMatchingTasks", new object[] {
                        sToken,
                        roDsInput,
                        roDsMatchingTasks,
                        rsError}, this.GetMatchingTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMatchingTasksCompleted; the matching-tasks data set is in the wrapped results.
        /// </summary>
        private void OnGetMatchingTasksOperationCompleted(object arg) {
            if ((this.GetMatchingTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMatchingTasksCompleted(this, new GetMatchingTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Schema fetch with the same three-ref layout as the other GetSchema methods.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageRoleActualDuration", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageRoleActualDuration(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Response layout: [0] result, [1] token, [2] schema data set, [3] errors.
            object[] results = this.Invoke("GetSchemaManageRoleActualDuration", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetSchemaManageRoleActualDurationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageRoleActualDurationAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Creates the callback once and then queues the request.
        /// </summary>
        public void GetSchemaManageRoleActualDurationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageRoleActualDurationOperationCompleted == null)) {
                this.GetSchemaManageRoleActualDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageRoleActualDurationOperationCompleted);
            }
            this.InvokeAsync("GetSchemaManageRoleActualDuration", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageRoleActualDurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in GetSchemaManageRoleActualDurationCompletedEventArgs.
        /// </summary>
        private void OnGetSchemaManageRoleActualDurationOperationCompleted(object arg) {
            if ((this.GetSchemaManageRoleActualDurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageRoleActualDurationCompleted(this, new GetSchemaManageRoleActualDurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the input data set and replaces it from the reply, as the other Manage calls do.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageRoleActualDuration", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageRoleActualDuration(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The request and response orders match: token, data set, errors, with the result
            // prepended in the reply.
            object[] results = this.Invoke("ManageRoleActualDuration", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ManageRoleActualDurationAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageRoleActualDurationAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// The ref-free signature means the data set returned by the service is reachable only
        /// through the event.
        /// </summary>
        public void ManageRoleActualDurationAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.ManageRoleActualDurationOperationCompleted == null)) {
                this.ManageRoleActualDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageRoleActualDurationOperationCompleted);
            }
            this.InvokeAsync("ManageRoleActualDuration", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageRoleActualDurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ManageRoleActualDurationCompleted for subscribers; otherwise the reply is
        /// discarded.
        /// </summary>
        private void OnManageRoleActualDurationOperationCompleted(object arg) {
            if ((this.ManageRoleActualDurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageRoleActualDurationCompleted(this, new ManageRoleActualDurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The filter string is sent as given. Which syntax it accepts is decided by the service,
        /// not checked here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetRoleActualDurationList", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetRoleActualDurationList(ref string sToken, string sFilterCondition, ref System.Data.DataSet roDsRoleActualDurationList, ref string[] rsError) {
            // Four values are sent. sFilterCondition is by value, so the response indexes are
            // still [1] token, [2] list data set, [3] errors.
            object[] results = this.Invoke("GetRoleActualDurationList", new object[] {
                        sToken,
                        sFilterCondition,
                        roDsRoleActualDurationList,
                        rsError});
            sToken = ((string)(results[1]));
            roDsRoleActualDurationList = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetRoleActualDurationListAsync(string sToken, string sFilterCondition, System.Data.DataSet roDsRoleActualDurationList, string[] rsError) {
            this.GetRoleActualDurationListAsync(sToken, sFilterCondition, roDsRoleActualDurationList, rsError, null);
        }
        
        /// <summary>
        /// Queues the filter text with the other arguments in signature order.
        /// </summary>
        public void GetRoleActualDurationListAsync(string sToken, string sFilterCondition, System.Data.DataSet roDsRoleActualDurationList, string[] rsError, object userState) {
            if ((this.GetRoleActualDurationListOperationCompleted == null)) {
                this.GetRoleActualDurationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoleActualDurationListOperationCompleted);
            }
            this.InvokeAsync("GetRoleActualDurationList", new object[] {
                        sToken,
                        sFilterCondition,
                        roDsRoleActualDurationList,
                        rsError}, this.GetRoleActualDurationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the list through GetRoleActualDurationListCompletedEventArgs.
        /// </summary>
        private void OnGetRoleActualDurationListOperationCompleted(object arg) {
            if ((this.GetRoleActualDurationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRoleActualDurationListCompleted(this, new GetRoleActualDurationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches details for one id passed by value. The response layout matches the list call,
        /// with the data set at index 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetRoleActualDurationDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetRoleActualDurationDetails(ref string sToken, int iWBSTaskGroupActualID, ref System.Data.DataSet roDsRoleActualDurationList, ref string[] rsError) {
            // The id is sent but not echoed back, so it has no entry in the results array.
            object[] results = this.Invoke("GetRoleActualDurationDetails", new object[] {
                        sToken,
                        iWBSTaskGroupActualID,
                        roDsRoleActualDurationList,
                        rsError});
            sToken = ((string)(results[1]));
            roDsRoleActualDurationList = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetRoleActualDurationDetailsAsync(string sToken, int iWBSTaskGroupActualID, System.Data.DataSet roDsRoleActualDurationList, string[] rsError) {
            this.GetRoleActualDurationDetailsAsync(sToken, iWBSTaskGroupActualID, roDsRoleActualDurationList, rsError, null);
        }
        
        /// <summary>
        /// Uses its own callback field, set on first use, then queues the request.
        /// </summary>
        public void GetRoleActualDurationDetailsAsync(string sToken, int iWBSTaskGroupActualID, System.Data.DataSet roDsRoleActualDurationList, string[] rsError, object userState) {
            if ((this.GetRoleActualDurationDetailsOperationCompleted == null)) {
                this.GetRoleActualDurationDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoleActualDurationDetailsOperationCompleted);
            }
            this.InvokeAsync("GetRoleActualDurationDetails", new object[] {
                        sToken,
                        iWBSTaskGroupActualID,
                        roDsRoleActualDurationList,
                        rsError}, this.GetRoleActualDurationDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetRoleActualDurationDetailsCompleted with the wrapped results, error,
        /// cancellation flag and user state.
        /// </summary>
        private void OnGetRoleActualDurationDetailsOperationCompleted(object arg) {
            if ((this.GetRoleActualDurationDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRoleActualDurationDetailsCompleted(this, new GetRoleActualDurationDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
