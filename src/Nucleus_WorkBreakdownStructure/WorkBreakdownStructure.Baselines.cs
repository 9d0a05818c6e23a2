/*
 * Wraps each remote SOAP operation as a blocking call, two asynchronous starters and a private
 * completion handler, all on the same client proxy. The blocking call passes its arguments to
 * Invoke in their declared order. It then copies the reply array back into its ref parameters:
 * slot 0 is the int status, slot 1 the token, slot 2 a DataSet or flag, and slot 3 the error
 * strings. Each asynchronous starter creates its completion delegate the first time it is used,
 * keeps it in a field and gives it to InvokeAsync. When the call ends, the handler turns the raw
 * results into typed event arguments and raises the matching Completed event if it has
 * subscribers. A private helper tests whether a URL names localhost on a port of 1024 or higher.
 */
namespace VelvaTro.Nucleus_WorkBreakdownStructure {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class WorkBreakdownStructure : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute sets the SOAPAction value and the request and response namespaces. With
        /// Literal use and Wrapped style, the parameters are written as child elements of one
        /// element named after the method. Renaming this method or any of its parameters therefore
        /// changes the XML the server must accept.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageBetaDistribution", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageBetaDistribution(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Invoke writes the array into the SOAP body in this exact order and blocks until the
            // reply arrives. A SOAP fault is thrown as a SoapException instead of being placed in
            // rsError, so callers must handle both the exception and the returned status and
            // errors.
            object[] results = this.Invoke("GetSchemaManageBetaDistribution", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            // The reply array holds the return value first, then each ref parameter in declaration
            // order. Index 1 is therefore the token as the server sent it back, and it overwrites
            // the caller's variable so the same variable can be passed on the next call.
            sToken = ((string)(results[1]));
            // The caller's DataSet reference is replaced by the instance deserialized from the
            // reply rather than filled in place. Any other reference kept to the DataSet that was
            // sent still points at the old, unchanged object.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            // Error strings come back in slot 3 and replace whatever array the caller passed in.
            rsError = ((string[])(results[3]));
            // Slot 0 is unboxed to the int status that the method returns.
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// This overload passes null as the user state, so completion events for calls started
        /// through it carry no state that could tell parallel calls apart.
        /// </summary>
        public void GetSchemaManageBetaDistributionAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageBetaDistributionAsync(sToken, roDsSchema, rsError, null);
        }

        public void GetSchemaManageBetaDistributionAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            // The callback delegate is created only on the first async call and then kept in the
            // field, so every later call for this operation reuses one instance.
            if ((this.GetSchemaManageBetaDistributionOperationCompleted == null)) {
                this.GetSchemaManageBetaDistributionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageBetaDistributionOperationCompleted);
            }
            // InvokeAsync returns at once. The token, DataSet and error array are sent by value
            // here, so the server's updated copies can only be read from the Results of the
            // completion event arguments, in the same slot order as the blocking call.
            this.InvokeAsync("GetSchemaManageBetaDistribution", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageBetaDistributionOperationCompleted, userState);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Runs through the SendOrPostCallback when the async call finishes. If no handler is
        /// attached, the results are dropped without notice.
        /// </summary>
        private void OnGetSchemaManageBetaDistributionOperationCompleted(object arg) {
            if ((this.GetSchemaManageBetaDistributionCompleted != null)) {
                // The argument is always the InvokeCompletedEventArgs built by the base class. Its
                // Results array uses the blocking layout, and Error is set when the call failed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed to the typed arguments
                // unchanged, so subscribers should check Error and Cancelled before reading
                // results.
                this.GetSchemaManageBetaDistributionCompleted(this, new GetSchemaManageBetaDistributionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element and action follow the same pattern as the schema request above. Only
        /// the operation name differs, and the DataSet now carries input rows to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/ManageBetaDistribution", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageBetaDistribution(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // roDsInput is serialized as the request payload. Whatever DataSet the server returns
            // in slot 2 becomes the caller's roDsInput after the call.
            object[] results = this.Invoke("ManageBetaDistribution", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            // The token from the reply replaces the caller's value, the same way as for every
            // other operation in this class.
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            // The status in slot 0 is returned after all three ref parameters have been written
            // back.
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Forwards with a null user state, so the completion event cannot be matched to a specific
        /// call through UserState.
        /// </summary>
        public void ManageBetaDistributionAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.ManageBetaDistributionAsync(sToken, roDsInput, rsError, null);
        }
        
        public void ManageBetaDistributionAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            // The delegate is built lazily, once per proxy instance, and reused for each later
            // ManageBetaDistribution call.
            if ((this.ManageBetaDistributionOperationCompleted == null)) {
                this.ManageBetaDistributionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageBetaDistributionOperationCompleted);
            }
            // Sends the input DataSet without waiting. The DataSet returned by the server arrives
            // only through ManageBetaDistributionCompleted.
            this.InvokeAsync("ManageBetaDistribution", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.ManageBetaDistributionOperationCompleted, userState);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Wraps the base class completion data in ManageBetaDistributionCompletedEventArgs. It
        /// does nothing when no handler is subscribed.
        /// </summary>
        private void OnManageBetaDistributionOperationCompleted(object arg) {
            if ((this.ManageBetaDistributionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageBetaDistributionCompleted(this, new ManageBetaDistributionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// iTaskId and iCount are plain value parameters. They are written into the request but
        /// never returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GenerateManualRuleDescription", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GenerateManualRuleDescription(ref string sToken, int iTaskId, int iCount, ref System.Data.DataSet oDsRuleDescription, ref string[] rsError) {
            // Five values go out, but the reply has only four slots: the return value plus the
            // three ref parameters. For example, slot 0 is the status, slot 1 the token, slot 2
            // the rule description DataSet and slot 3 the errors; the two ints do not appear.
            object[] results = this.Invoke("GenerateManualRuleDescription", new object[] {
                        sToken,
                        iTaskId,
                        iCount,
                        oDsRuleDescription,
                        rsError});
            sToken = ((string)(results[1]));
            // oDsRuleDescription is replaced by the server's DataSet, so any DataSet passed in is
            // only request input.
            oDsRuleDescription = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Passes null as the user state and keeps the argument order that the six-argument
        /// overload expects.
        /// </summary>
        public void GenerateManualRuleDescriptionAsync(string sToken, int iTaskId, int iCount, System.Data.DataSet oDsRuleDescription, string[] rsError) {
            this.GenerateManualRuleDescriptionAsync(sToken, iTaskId, iCount, oDsRuleDescription, rsError, null);
        }
        
        public void GenerateManualRuleDescriptionAsync(string sToken, int iTaskId, int iCount, System.Data.DataSet oDsRuleDescription, string[] rsError, object userState) {
            // Builds the completion callback the first time an async rule description request is
            // made and reuses it after that.
            if ((this.GenerateManualRuleDescriptionOperationCompleted == null)) {
                this.GenerateManualRuleDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateManualRuleDescriptionOperationCompleted);
            }
            // The request order must match the blocking call: token, task id, count, DataSet,
            // errors. The Wrapped style names each element after its parameter.
            this.InvokeAsync("GenerateManualRuleDescription", new object[] {
                        sToken,
                        iTaskId,
                        iCount,
                        oDsRuleDescription,
                        rsError}, this.GenerateManualRuleDescriptionOperationCompleted, userState);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Raises GenerateManualRuleDescriptionCompleted, with the four result slots wrapped in its
        /// event arguments.
        /// </summary>
        private void OnGenerateManualRuleDescriptionOperationCompleted(object arg) {
            if ((this.GenerateManualRuleDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateManualRuleDescriptionCompleted(this, new GenerateManualRuleDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another operation that takes no scalar inputs. Only the token, the schema DataSet and
        /// the error array are sent and returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaAutoTaskLinking", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaAutoTaskLinking(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // The schema DataSet sent in is part of the request body. The one returned in slot 2
            // replaces it after the call.
            object[] results = this.Invoke("GetSchemaAutoTaskLinking", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// The user state is null, which the base class stores with this call.
        /// </summary>
        public void GetSchemaAutoTaskLinkingAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaAutoTaskLinkingAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaAutoTaskLinkingAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaAutoTaskLinkingOperationCompleted == null)) {
                // Stores the handler delegate for auto task linking so that repeated async calls
                // do not allocate a new one.
                this.GetSchemaAutoTaskLinkingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaAutoTaskLinkingOperationCompleted);
            }
            this.InvokeAsync("GetSchemaAutoTaskLinking", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaAutoTaskLinkingOperationCompleted, userState);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Raises AutoTaskLinking's schema completion event only when a subscriber exists. Without
        /// one, the server's reply is discarded.
        /// </summary>
        private void OnGetSchemaAutoTaskLinkingOperationCompleted(object arg) {
            if ((this.GetSchemaAutoTaskLinkingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaAutoTaskLinkingCompleted(this, new GetSchemaAutoTaskLinkingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Carries its data in roDsInput in both directions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/AutoTaskLinking", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AutoTaskLinking(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // After Invoke returns, slot 2 holds the server's DataSet, and it replaces roDsInput.
            object[] results = this.Invoke("AutoTaskLinking", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void AutoTaskLinkingAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.AutoTaskLinkingAsync(sToken, roDsInput, rsError, null);
        }
        
        /// <summary>
        /// The first call creates AutoTaskLinkingOperationCompleted. Later calls share it.
        /// </summary>
        public void AutoTaskLinkingAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.AutoTaskLinkingOperationCompleted == null)) {
                this.AutoTaskLinkingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutoTaskLinkingOperationCompleted);
            }
            this.InvokeAsync("AutoTaskLinking", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.AutoTaskLinkingOperationCompleted, userState);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Converts the raw completion data into AutoTaskLinkingCompletedEventArgs for subscribers.
        /// </summary>
        private void OnAutoTaskLinkingOperationCompleted(object arg) {
            if ((this.AutoTaskLinkingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutoTaskLinkingCompleted(this, new AutoTaskLinkingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same three ref parameters as the other schema requests. The reply layout is
        /// identical, with the status in slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaBaselineWBS", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaBaselineWBS(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Sends the token, the schema DataSet and the error array in that order, and blocks
            // until the baseline schema reply arrives.
            object[] results = this.Invoke("GetSchemaBaselineWBS", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Null user state; results are only available through GetSchemaBaselineWBSCompleted.
        /// </summary>
        public void GetSchemaBaselineWBSAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaBaselineWBSAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaBaselineWBSAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaBaselineWBSOperationCompleted == null)) {
                this.GetSchemaBaselineWBSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaBaselineWBSOperationCompleted);
            }
            // The delegate passed here is the cached field, so its handler is the same for every
            // baseline schema call made through this proxy.
            this.InvokeAsync("GetSchemaBaselineWBS", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaBaselineWBSOperationCompleted, userState);
        }
        #pragma warning restore 1591
        private void OnGetSchemaBaselineWBSOperationCompleted(object arg) {
            if ((this.GetSchemaBaselineWBSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaBaselineWBSCompleted(this, new GetSchemaBaselineWBSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// BaselineWBS sends a DataSet and receives a DataSet in the same parameter, following the
        /// pattern of the other input operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/BaselineWBS", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BaselineWBS(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // Invoke serializes roDsInput. The reply's slot 2 then overwrites it, and slot 3
            // overwrites rsError.
            object[] results = this.Invoke("BaselineWBS", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void BaselineWBSAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.BaselineWBSAsync(sToken, roDsInput, rsError, null);
        }
        
        public void BaselineWBSAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.BaselineWBSOperationCompleted == null)) {
                this.BaselineWBSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaselineWBSOperationCompleted);
            }
            // Starts the baseline request without blocking. The returned DataSet and errors are
            // read from BaselineWBSCompleted's arguments.
            this.InvokeAsync("BaselineWBS", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.BaselineWBSOperationCompleted, userState);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Does not raise BaselineWBSCompleted when it has no handler attached.
        /// </summary>
        private void OnBaselineWBSOperationCompleted(object arg) {
            if ((this.BaselineWBSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BaselineWBSCompleted(this, new BaselineWBSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three value ints (iWBSId, iParentTaskId, iCount) precede the ref DataSet. Only the ref
        /// parameters come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GenerateWBSCode", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GenerateWBSCode(ref string sToken, int iWBSId, int iParentTaskId, int iCount, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Six values are sent but the reply still has four slots. The three ints are by value,
            // so slot 2 is roDsSchema, not any of the ints.
            object[] results = this.Invoke("GenerateWBSCode", new object[] {
                        sToken,
                        iWBSId,
                        iParentTaskId,
                        iCount,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            // roDsSchema is replaced by the DataSet from slot 2 of the reply.
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void GenerateWBSCodeAsync(string sToken, int iWBSId, int iParentTaskId, int iCount, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GenerateWBSCodeAsync(sToken, iWBSId, iParentTaskId, iCount, roDsSchema, rsError, null);
        }
        
        public void GenerateWBSCodeAsync(string sToken, int iWBSId, int iParentTaskId, int iCount, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GenerateWBSCodeOperationCompleted == null)) {
                this.GenerateWBSCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateWBSCodeOperationCompleted);
            }
            // The int arguments must stay in positions 2 to 4 to match the blocking call's element
            // order.
            this.InvokeAsync("GenerateWBSCode", new object[] {
                        sToken,
                        iWBSId,
                        iParentTaskId,
                        iCount,
                        roDsSchema,
                        rsError}, this.GenerateWBSCodeOperationCompleted, userState);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Wraps the outcome in GenerateWBSCodeCompletedEventArgs and raises the event when it has
        /// subscribers.
        /// </summary>
        private void OnGenerateWBSCodeOperationCompleted(object arg) {
            if ((this.GenerateWBSCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateWBSCodeCompleted(this, new GenerateWBSCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The flag is a ref bool. Its current value is sent, and the server's value replaces it on
        /// return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/CheckIgnoreChildSummaryWeightage", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckIgnoreChildSummaryWeightage(ref string sToken, int iTaskId, ref bool bIgnoreChildSummaryWeightage, ref string[] rsError) {
            // The flag travels as the third request element, after the value parameter iTaskId.
            object[] results = this.Invoke("CheckIgnoreChildSummaryWeightage", new object[] {
                        sToken,
                        iTaskId,
                        bIgnoreChildSummaryWeightage,
                        rsError});
            sToken = ((string)(results[1]));
            // Slot 2 is unboxed with a cast to bool, so it must hold a boxed bool for the call to
            // return normally.
            bIgnoreChildSummaryWeightage = ((bool)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// The flag is passed by value, so the caller's variable is never changed. The server's
        /// answer is in slot 2 of the completion Results.
        /// </summary>
        public void CheckIgnoreChildSummaryWeightageAsync(string sToken, int iTaskId, bool bIgnoreChildSummaryWeightage, string[] rsError) {
            this.CheckIgnoreChildSummaryWeightageAsync(sToken, iTaskId, bIgnoreChildSummaryWeightage, rsError, null);
        }
        
        public void CheckIgnoreChildSummaryWeightageAsync(string sToken, int iTaskId, bool bIgnoreChildSummaryWeightage, string[] rsError, object userState) {
            if ((this.CheckIgnoreChildSummaryWeightageOperationCompleted == null)) {
                this.CheckIgnoreChildSummaryWeightageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckIgnoreChildSummaryWeightageOperationCompleted);
            }
            // Sends the token, the task id, the flag and the errors in the blocking call's order.
            this.InvokeAsync("CheckIgnoreChildSummaryWeightage", new object[] {
                        sToken,
                        iTaskId,
                        bIgnoreChildSummaryWeightage,
                        rsError}, this.CheckIgnoreChildSummaryWeightageOperationCompleted, userState);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Raises CheckIgnoreChildSummaryWeightageCompleted and passes the cancel and error state
        /// through unchanged.
        /// </summary>
        private void OnCheckIgnoreChildSummaryWeightageOperationCompleted(object arg) {
            if ((this.CheckIgnoreChildSummaryWeightageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckIgnoreChildSummaryWeightageCompleted(this, new CheckIgnoreChildSummaryWeightageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// iWBSId selects which baseline list is requested and is not returned. The list arrives in
        /// roDsBaselineList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetBaselineList", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetBaselineList(ref string sToken, int iWBSId, ref System.Data.DataSet roDsBaselineList, ref string[] rsError) {
            // The reply layout is status, token, baseline list DataSet, errors; the int id is
            // absent.
            object[] results = this.Invoke("GetBaselineList", new object[] {
                        sToken,
                        iWBSId,
                        roDsBaselineList,
                        rsError});
            sToken = ((string)(results[1]));
            roDsBaselineList = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void GetBaselineListAsync(string sToken, int iWBSId, System.Data.DataSet roDsBaselineList, string[] rsError) {
            this.GetBaselineListAsync(sToken, iWBSId, roDsBaselineList, rsError, null);
        }
        
        public void GetBaselineListAsync(string sToken, int iWBSId, System.Data.DataSet roDsBaselineList, string[] rsError, object userState) {
            if ((this.GetBaselineListOperationCompleted == null)) {
                this.GetBaselineListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBaselineListOperationCompleted);
            }
            // The id is sent by value as the second element, before the DataSet and error array.
            this.InvokeAsync("GetBaselineList", new object[] {
                        sToken,
                        iWBSId,
                        roDsBaselineList,
                        rsError}, this.GetBaselineListOperationCompleted, userState);
        }
        #pragma warning restore 1591
        private void OnGetBaselineListOperationCompleted(object arg) {
            if ((this.GetBaselineListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBaselineListCompleted(this, new GetBaselineListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// iBaselineId is input only. The details DataSet that comes back replaces
        /// roDsBaselineDetails.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetBaselineDetails", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetBaselineDetails(ref string sToken, int iBaselineId, ref System.Data.DataSet roDsBaselineDetails, ref string[] rsError) {
            // Four request values give a three-ref reply, so slot 2 is the details DataSet.
            object[] results = this.Invoke("GetBaselineDetails", new object[] {
                        sToken,
                        iBaselineId,
                        roDsBaselineDetails,
                        rsError});
            sToken = ((string)(results[1]));
            roDsBaselineDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void GetBaselineDetailsAsync(string sToken, int iBaselineId, System.Data.DataSet roDsBaselineDetails, string[] rsError) {
            this.GetBaselineDetailsAsync(sToken, iBaselineId, roDsBaselineDetails, rsError, null);
        }
        
        public void GetBaselineDetailsAsync(string sToken, int iBaselineId, System.Data.DataSet roDsBaselineDetails, string[] rsError, object userState) {
            if ((this.GetBaselineDetailsOperationCompleted == null)) {
                this.GetBaselineDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBaselineDetailsOperationCompleted);
            }
            // The cached delegate is reused, and the baseline id travels as the second element.
            this.InvokeAsync("GetBaselineDetails", new object[] {
                        sToken,
                        iBaselineId,
                        roDsBaselineDetails,
                        rsError}, this.GetBaselineDetailsOperationCompleted, userState);
        }
        #pragma warning restore 1591
        private void OnGetBaselineDetailsOperationCompleted(object arg) {
            if ((this.GetBaselineDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBaselineDetailsCompleted(this, new GetBaselineDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the other schema requests: the token, the DataSet and the errors all
        /// round-trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaRefreshTaskRule", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaRefreshTaskRule(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            object[] results = this.Invoke("GetSchemaRefreshTaskRule", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        public void GetSchemaRefreshTaskRuleAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaRefreshTaskRuleAsync(sToken, roDsSchema, rsError, null);
        }
        
        public void GetSchemaRefreshTaskRuleAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaRefreshTaskRuleOperationCompleted == null)) {
                this.GetSchemaRefreshTaskRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaRefreshTaskRuleOperationCompleted);
            }
            this.InvokeAsync("GetSchemaRefreshTaskRule", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaRefreshTaskRuleOperationCompleted, userState);
        }
        #pragma warning restore 1591
        private void OnGetSchemaRefreshTaskRuleOperationCompleted(object arg) {
            if ((this.GetSchemaRefreshTaskRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaRefreshTaskRuleCompleted(this, new GetSchemaRefreshTaskRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RefreshTaskRule returns its data in the same roDsInput variable it was given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/RefreshTaskRule", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RefreshTaskRule(ref string sToken, ref System.Data.DataSet roDsInput, ref string[] rsError) {
            // The input DataSet is serialized as sent. The reply's slot 2 replaces it, and slot 0
            // gives the status.
            object[] results = this.Invoke("RefreshTaskRule", new object[] {
                        sToken,
                        roDsInput,
                        rsError});
            sToken = ((string)(results[1]));
            roDsInput = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void RefreshTaskRuleAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError) {
            this.RefreshTaskRuleAsync(sToken, roDsInput, rsError, null);
        }
        
        public void RefreshTaskRuleAsync(string sToken, System.Data.DataSet roDsInput, string[] rsError, object userState) {
            if ((this.RefreshTaskRuleOperationCompleted == null)) {
                this.RefreshTaskRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshTaskRuleOperationCompleted);
            }
            this.InvokeAsync("RefreshTaskRule", new object[] {
                        sToken,
                        roDsInput,
                        rsError}, this.RefreshTaskRuleOperationCompleted, userState);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Does nothing when RefreshTaskRuleCompleted has no handler.
        /// </summary>
        private void OnRefreshTaskRuleOperationCompleted(object arg) {
            if ((this.RefreshTaskRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshTaskRuleCompleted(this, new RefreshTaskRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// iTaskID and the three bool switches are value parameters. Only the token, the
        /// notification DataSet and rsError are ref.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetTaskNotification", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTaskNotification(ref string sToken, int[] iTaskID, ref System.Data.DataSet roDsTaskNotificationDetails, ref string[] rsError, bool bTaskNotification, bool bTaskRuleNotification, bool bRuleDetails) {
            // Seven values are sent, with rsError fourth and the three bools after it. Because the
            // bools are not ref, the reply still ends at slot 3, which holds the errors.
            object[] results = this.Invoke("GetTaskNotification", new object[] {
                        sToken,
                        iTaskID,
                        roDsTaskNotificationDetails,
                        rsError,
                        bTaskNotification,
                        bTaskRuleNotification,
                        bRuleDetails});
            sToken = ((string)(results[1]));
            // Slot 2 is the notification details DataSet and replaces the caller's reference.
            roDsTaskNotificationDetails = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Passes null as the user state and keeps the bools after rsError, in the same order as
        /// the blocking call.
        /// </summary>
        public void GetTaskNotificationAsync(string sToken, int[] iTaskID, System.Data.DataSet roDsTaskNotificationDetails, string[] rsError, bool bTaskNotification, bool bTaskRuleNotification, bool bRuleDetails) {
            this.GetTaskNotificationAsync(sToken, iTaskID, roDsTaskNotificationDetails, rsError, bTaskNotification, bTaskRuleNotification, bRuleDetails, null);
        }
        
        public void GetTaskNotificationAsync(string sToken, int[] iTaskID, System.Data.DataSet roDsTaskNotificationDetails, string[] rsError, bool bTaskNotification, bool bTaskRuleNotification, bool bRuleDetails, object userState) {
            if ((this.GetTaskNotificationOperationCompleted == null)) {
                this.GetTaskNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskNotificationOperationCompleted);
            }
            // The element order must match the blocking call. Moving the bools ahead of rsError
            // would change the request XML.
            this.InvokeAsync("GetTaskNotification", new object[] {
                        sToken,
                        iTaskID,
                        roDsTaskNotificationDetails,
                        rsError,
                        bTaskNotification,
                        bTaskRuleNotification,
                        bRuleDetails}, this.GetTaskNotificationOperationCompleted, userState);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Raises GetTaskNotificationCompleted. Its Results follow the four-slot layout even though
        /// seven values were sent.
        /// </summary>
        private void OnGetTaskNotificationOperationCompleted(object arg) {
            if ((this.GetTaskNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskNotificationCompleted(this, new GetTaskNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token, schema DataSet and error array are all ref parameters and are replaced from the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.elvinor.com/GetSchemaManageNotification", RequestNamespace="http://www.elvinor.com/", ResponseNamespace="http://www.elvinor.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSchemaManageNotification(ref string sToken, ref System.Data.DataSet roDsSchema, ref string[] rsError) {
            // Blocks until the reply arrives and reads the same slots 0 to 3 as the other
            // operations.
            object[] results = this.Invoke("GetSchemaManageNotification", new object[] {
                        sToken,
                        roDsSchema,
                        rsError});
            sToken = ((string)(results[1]));
            roDsSchema = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void GetSchemaManageNotificationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError) {
            this.GetSchemaManageNotificationAsync(sToken, roDsSchema, rsError, null);
        }
        
        /// <summary>
        /// Lazily creates the notification schema callback and reuses it on later calls.
        /// </summary>
        public void GetSchemaManageNotificationAsync(string sToken, System.Data.DataSet roDsSchema, string[] rsError, object userState) {
            if ((this.GetSchemaManageNotificationOperationCompleted == null)) {
                this.GetSchemaManageNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaManageNotificationOperationCompleted);
            }
            // The DataSet and errors are sent by value. Updated copies appear only in
            // GetSchemaManageNotificationCompleted.
            this.InvokeAsync("GetSchemaManageNotification", new object[] {
                        sToken,
                        roDsSchema,
                        rsError}, this.GetSchemaManageNotificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result in GetSchemaManageNotificationCompletedEventArgs and raises the event
        /// when it has subscribers.
        /// </summary>
        private void OnGetSchemaManageNotificationOperationCompleted(object arg) {
            if ((this.GetSchemaManageNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaManageNotificationCompleted(this, new GetSchemaManageNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns true only for a URL whose host is localhost and whose port is 1024 or higher.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // A null or empty URL returns false before any parsing, so the Uri constructor never
            // sees it.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // The Uri constructor throws UriFormatException for relative or malformed strings.
            // Such input escapes this method instead of yielding false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        #pragma warning restore 1591
    }
}
