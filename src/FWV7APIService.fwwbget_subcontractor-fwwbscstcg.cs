    /*
     * Client-side SOAP proxy calls that send a login id, a password and operation-specific
     * arguments to a remote web service, then unpack the reply into a result string and out
     * parameters. Each operation is offered in three styles that share one wire format: a blocking
     * call through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an event-based
     * Async call through InvokeAsync, whose completion runs a private handler that raises the
     * matching Completed event. Every style passes the same operation name and argument order, so
     * the SOAP attributes on the blocking method govern all three. Replies are object arrays with
     * the result first and the out values after it, in declaration order.
     */
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class FWV7APIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// When fwwbget_routeCompleted is null, the completed fwwbget_route reply is discarded and nothing is raised.
        /// Otherwise the results, error, cancellation flag and user state are passed through
        /// unchanged.
        /// </summary>
        private void Onfwwbget_routeOperationCompleted(object arg) {
            if ((this.fwwbget_routeCompleted != null)) {
                // The cast expects the InvokeCompletedEventArgs that InvokeAsync hands to its
                // SendOrPostCallback; any other argument type would throw InvalidCastException
                // here before any subscriber is reached.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy instance is passed as sender, so a handler attached to several proxies
                // can tell which one finished.
                this.fwwbget_routeCompleted(this, new fwwbget_routeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The empty SOAPAction, literal use and wrapped style put the request body in one element
        /// named after the operation, in the request namespace, with one child per in-parameter.
        /// The Begin/End and Async variants reuse these settings because they pass the same
        /// operation name to the base class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbget_subcontractor([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcContractorData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Invoke finds the operation by this name among the class's SOAP methods and
            // serializes the array by position against the in-parameters, so the three values must
            // keep the declared order. A SOAP fault or transport failure surfaces here as an
            // exception, and the method then exits before any out parameter is set.
            object[] results = this.Invoke("fwwbget_subcontractor", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType});
            // Index 0 holds the result element and the out values follow in declaration order, so
            // contractor data is at 1 and the general error at 2. A nil element comes back as
            // null, and the string cast passes it through unchanged.
            pcContractorData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            // The result is returned as received. Nothing here inspects pcGeneralError, so a
            // service-side error reported only in that string does not raise an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. callback runs when the reply arrives, and
        /// asyncState is exposed on the returned IAsyncResult, which must later be passed to
        /// Endfwwbget_subcontractor to collect the values.
        /// </summary>
        public System.IAsyncResult Beginfwwbget_subcontractor(string pcUserLoginId, string pcUserPassword, string pcType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbget_subcontractor", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType}, callback, asyncState);
        }
        
        public string Endfwwbget_subcontractor(System.IAsyncResult asyncResult, out string pcContractorData, out string pcGeneralError) {
            // EndInvoke waits if the reply is not yet in and rethrows any failure from the call,
            // so errors from a Begin call appear here rather than at Begin time.
            object[] results = this.EndInvoke(asyncResult);
            // Same layout as the blocking call: result at 0, contractor data at 1, general error
            // at 2.
            pcContractorData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as user state, so Completed handlers receive a null UserState and cannot use
        /// it to tell overlapping calls apart.
        /// </summary>
        public void fwwbget_subcontractorAsync(string pcUserLoginId, string pcUserPassword, string pcType) {
            this.fwwbget_subcontractorAsync(pcUserLoginId, pcUserPassword, pcType, null);
        }
        
        public void fwwbget_subcontractorAsync(string pcUserLoginId, string pcUserPassword, string pcType, object userState) {
            // The completion delegate is built on first use and stored in a field, so later calls
            // of this operation on the same proxy reuse one delegate instead of allocating a new
            // one each time.
            if ((this.fwwbget_subcontractorOperationCompleted == null)) {
                this.fwwbget_subcontractorOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfwwbget_subcontractorOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the stored delegate
            // is posted with an InvokeCompletedEventArgs that carries userState unchanged, which
            // leads to the Completed event.
            this.InvokeAsync("fwwbget_subcontractor", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType}, this.fwwbget_subcontractorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when fwwbget_subcontractorCompleted is null, so a reply, including one that failed, is dropped
        /// without notice. arg is the InvokeCompletedEventArgs built by InvokeAsync. Error and
        /// Cancelled are passed on rather than thrown, and Results keeps the index layout of the
        /// synchronous call.
        /// </summary>
        private void Onfwwbget_subcontractorOperationCompleted(object arg) {
            if ((this.fwwbget_subcontractorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Each subscriber gets a new fwwbget_subcontractorCompletedEventArgs wrapping the
                // same Results array, so its properties can read contractor data and the error
                // from indexes 1 and 2.
                this.fwwbget_subcontractorCompleted(this, new fwwbget_subcontractorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same namespace and binding settings as the other operations here. Only the
        /// operation name and the out element, vehicle data, differ from the subcontractor call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbget_vehicle([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcVehicleData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The array order must match the declared in-parameters (login id, password, type),
            // because values are matched to parameters by position, not by name.
            object[] results = this.Invoke("fwwbget_vehicle", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType});
            // Vehicle data sits at index 1 and the general error at 2, behind the result element
            // at 0.
            pcVehicleData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            // The caller receives the raw result string, and any error text arrives only through
            // pcGeneralError.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The request is sent in the background. Pair the returned IAsyncResult with exactly one
        /// Endfwwbget_vehicle call to collect the outputs and surface any exception.
        /// </summary>
        public System.IAsyncResult Beginfwwbget_vehicle(string pcUserLoginId, string pcUserPassword, string pcType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbget_vehicle", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType}, callback, asyncState);
        }
        
        public string Endfwwbget_vehicle(System.IAsyncResult asyncResult, out string pcVehicleData, out string pcGeneralError) {
            // Blocks until completion if called early, and rethrows a fault raised during the
            // background call.
            object[] results = this.EndInvoke(asyncResult);
            // The index layout mirrors the blocking call, so a change to the operation's out
            // parameters must be made in both places.
            pcVehicleData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The null user state leaves Completed handlers with nothing to match the reply to a
        /// particular request.
        /// </summary>
        public void fwwbget_vehicleAsync(string pcUserLoginId, string pcUserPassword, string pcType) {
            this.fwwbget_vehicleAsync(pcUserLoginId, pcUserPassword, pcType, null);
        }
        
        public void fwwbget_vehicleAsync(string pcUserLoginId, string pcUserPassword, string pcType, object userState) {
            // The callback field starts out null and is filled once, on the first event-based call
            // for this operation.
            if ((this.fwwbget_vehicleOperationCompleted == null)) {
                this.fwwbget_vehicleOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfwwbget_vehicleOperationCompleted);
            }
            // The reply is routed back through Onfwwbget_vehicleOperationCompleted via the cached
            // delegate. userState lets a handler match the reply to this request.
            this.InvokeAsync("fwwbget_vehicle", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType}, this.fwwbget_vehicleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when fwwbget_vehicleCompleted is null, and errors travel in the args rather than being
        /// thrown.
        /// </summary>
        private void Onfwwbget_vehicleOperationCompleted(object arg) {
            if ((this.fwwbget_vehicleCompleted != null)) {
                // The base class posts an InvokeCompletedEventArgs, which is unpacked here into
                // the operation-specific args type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are wrapped as received; nothing is read
                // from Results here.
                this.fwwbget_vehicleCompleted(this, new fwwbget_vehicleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With IsNullable=true on plOverride, a null value is written as a nil element rather than
        /// left out, so the service can tell "not given" apart from false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwblrevcp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcWaybillNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> plOverride, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<bool> plExists, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcCollectionReference) {
            // Four values go out in declared order: login id, password, waybill number and the
            // nullable override flag.
            object[] results = this.Invoke("fwwblrevcp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcWaybillNumber,
                        plOverride});
            // Here the general error comes first among the outs because it is declared first, so
            // the layout is result 0, error 1, exists flag 2, collection reference 3, which
            // differs from the other operations.
            pcGeneralError = ((string)(results[1]));
            // A nil exists element comes back as null, and unboxing null into Nullable<bool>
            // yields a null flag, not false. Callers need to handle three states.
            plExists = ((System.Nullable<bool>)(results[2]));
            // The collection reference is read from the fourth slot of the reply array.
            pcCollectionReference = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the same four inputs as the blocking call, including the nullable override,
        /// followed by the usual callback and state.
        /// </summary>
        public System.IAsyncResult Beginfwwblrevcp(string pcUserLoginId, string pcUserPassword, string pcWaybillNumber, System.Nullable<bool> plOverride, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwblrevcp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcWaybillNumber,
                        plOverride}, callback, asyncState);
        }
        
        public string Endfwwblrevcp(System.IAsyncResult asyncResult, out string pcGeneralError, out System.Nullable<bool> plExists, out string pcCollectionReference) {
            // Any exception from the background request is rethrown here, before the out
            // parameters are assigned.
            object[] results = this.EndInvoke(asyncResult);
            pcGeneralError = ((string)(results[1]));
            // The cast mirrors the blocking call, so a null flag stays null and does not throw.
            plExists = ((System.Nullable<bool>)(results[2]));
            pcCollectionReference = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state; the override flag is passed through untouched,
        /// including null.
        /// </summary>
        public void fwwblrevcpAsync(string pcUserLoginId, string pcUserPassword, string pcWaybillNumber, System.Nullable<bool> plOverride) {
            this.fwwblrevcpAsync(pcUserLoginId, pcUserPassword, pcWaybillNumber, plOverride, null);
        }
        
        public void fwwblrevcpAsync(string pcUserLoginId, string pcUserPassword, string pcWaybillNumber, System.Nullable<bool> plOverride, object userState) {
            // The lazily created delegate is kept for the lifetime of the proxy and shared by
            // every fwwblrevcpAsync call on it.
            if ((this.fwwblrevcpOperationCompleted == null)) {
                this.fwwblrevcpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwblrevcpOperationCompleted);
            }
            // The argument order matches the blocking method, so the same SOAP description
            // serializes the request.
            this.InvokeAsync("fwwblrevcp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcWaybillNumber,
                        plOverride}, this.fwwblrevcpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when fwwblrevcpCompleted is null. The Results array still holds four entries in the
        /// synchronous order.
        /// </summary>
        private void OnfwwblrevcpOperationCompleted(object arg) {
            if ((this.fwwblrevcpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object receives the four-entry Results array whose index order was set
                // by the blocking call.
                this.fwwblrevcpCompleted(this, new fwwblrevcpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single in-value besides the credentials is the additional-information string, sent
        /// as a nullable element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsaddinf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcAdditionalInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcResultDocument, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The additional information is passed as one string, and its content is not examined
            // before it is sent.
            object[] results = this.Invoke("fwwbsaddinf", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcAdditionalInfo});
            // The result document is at index 1 and the general error at 2.
            pcResultDocument = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            // The return value is the service's result element, separate from the result document
            // placed in pcResultDocument.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking; the outputs are collected by Endfwwbsaddinf with the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult Beginfwwbsaddinf(string pcUserLoginId, string pcUserPassword, string pcAdditionalInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsaddinf", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcAdditionalInfo}, callback, asyncState);
        }
        
        public string Endfwwbsaddinf(System.IAsyncResult asyncResult, out string pcResultDocument, out string pcGeneralError) {
            // EndInvoke rethrows failures from the asynchronous request at this point.
            object[] results = this.EndInvoke(asyncResult);
            // The reading order matches the blocking method: result document at 1, error at 2.
            pcResultDocument = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shortcut overload that sends a null user state.
        /// </summary>
        public void fwwbsaddinfAsync(string pcUserLoginId, string pcUserPassword, string pcAdditionalInfo) {
            this.fwwbsaddinfAsync(pcUserLoginId, pcUserPassword, pcAdditionalInfo, null);
        }
        
        public void fwwbsaddinfAsync(string pcUserLoginId, string pcUserPassword, string pcAdditionalInfo, object userState) {
            // The delegate is created only if no earlier call on this proxy has already set it.
            if ((this.fwwbsaddinfOperationCompleted == null)) {
                this.fwwbsaddinfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsaddinfOperationCompleted);
            }
            // The reply is handed back through OnfwwbsaddinfOperationCompleted on the posting
            // context captured by InvokeAsync.
            this.InvokeAsync("fwwbsaddinf", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcAdditionalInfo}, this.fwwbsaddinfOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when fwwbsaddinfCompleted is null, and the reply is then lost.
        /// </summary>
        private void OnfwwbsaddinfOperationCompleted(object arg) {
            if ((this.fwwbsaddinfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy is the sender and the raw Results array is wrapped as is.
                this.fwwbsaddinfCompleted(this, new fwwbsaddinfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same in/out shape as fwwbscolrq: a data file string in, and an out file plus a
        /// general error back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsallco([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcOutFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The data file travels as a string element in the request body; the proxy does not
            // read it from disk.
            object[] results = this.Invoke("fwwbsallco", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile});
            // The out file is at index 1 and the general error at 2, after the result at 0.
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same three inputs as the blocking call, in the same order, plus callback and state.
        /// </summary>
        public System.IAsyncResult Beginfwwbsallco(string pcUserLoginId, string pcUserPassword, string pcDataFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsallco", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, callback, asyncState);
        }
        
        public string Endfwwbsallco(System.IAsyncResult asyncResult, out string pcOutFile, out string pcGeneralError) {
            // Waits for and unpacks the reply started by Beginfwwbsallco, rethrowing any error
            // from that call.
            object[] results = this.EndInvoke(asyncResult);
            // The layout matches the blocking call, so both must change together if the
            // operation's outputs change.
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends a null user state, so Completed handlers cannot tell overlapping calls apart by
        /// it.
        /// </summary>
        public void fwwbsallcoAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile) {
            this.fwwbsallcoAsync(pcUserLoginId, pcUserPassword, pcDataFile, null);
        }
        
        public void fwwbsallcoAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile, object userState) {
            // The delegate is built once per proxy and reused for later fwwbsallcoAsync calls.
            if ((this.fwwbsallcoOperationCompleted == null)) {
                this.fwwbsallcoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsallcoOperationCompleted);
            }
            // The call is queued and this method returns without waiting for the reply.
            this.InvokeAsync("fwwbsallco", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, this.fwwbsallcoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when fwwbsallcoCompleted is null, and the reply is then lost.
        /// </summary>
        private void OnfwwbsallcoOperationCompleted(object arg) {
            if ((this.fwwbsallcoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args receive the reply array in the blocking call's order, together with the
                // error and cancellation flag.
                this.fwwbsallcoCompleted(this, new fwwbsallcoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes two inputs besides the credentials and returns a single out string,
        /// pcReturn, with no separate general error element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsbasedata([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcBaseType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcBaseData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReturn) {
            // The values are sent by position, base type before base data, so swapping them would
            // send each in the other's element.
            object[] results = this.Invoke("fwwbsbasedata", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcBaseType,
                        pcBaseData});
            // The reply has two entries: result at 0 and pcReturn at 1.
            pcReturn = ((string)(results[1]));
            // Any error text the service sends arrives through the result or pcReturn, because
            // this operation has no pcGeneralError.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the same four inputs, in the same order, as the blocking method.
        /// </summary>
        public System.IAsyncResult Beginfwwbsbasedata(string pcUserLoginId, string pcUserPassword, string pcBaseType, string pcBaseData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsbasedata", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcBaseType,
                        pcBaseData}, callback, asyncState);
        }
        
        public string Endfwwbsbasedata(System.IAsyncResult asyncResult, out string pcReturn) {
            // Rethrows any exception from the background request before pcReturn is read.
            object[] results = this.EndInvoke(asyncResult);
            // Only one out value is read, at index 1, matching the blocking call.
            pcReturn = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void fwwbsbasedataAsync(string pcUserLoginId, string pcUserPassword, string pcBaseType, string pcBaseData) {
            // Passes null user state to the overload that starts the call.
            this.fwwbsbasedataAsync(pcUserLoginId, pcUserPassword, pcBaseType, pcBaseData, null);
        }
        
        public void fwwbsbasedataAsync(string pcUserLoginId, string pcUserPassword, string pcBaseType, string pcBaseData, object userState) {
            if ((this.fwwbsbasedataOperationCompleted == null)) {
                // The delegate field is filled once, then reused for every later event-based call
                // of this operation.
                this.fwwbsbasedataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsbasedataOperationCompleted);
            }
            // Four arguments go out, matching the blocking method's in-parameters in order.
            this.InvokeAsync("fwwbsbasedata", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcBaseType,
                        pcBaseData}, this.fwwbsbasedataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when fwwbsbasedataCompleted is null. Results carries two entries for this call.
        /// </summary>
        private void OnfwwbsbasedataOperationCompleted(object arg) {
            if ((this.fwwbsbasedataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The two-entry Results array is handed to the args type unchanged.
                this.fwwbsbasedataCompleted(this, new fwwbsbasedataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the current login id and password with the new password, and returns only a
        /// general error besides the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbschpsw([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcNewPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The order is login id, current password, new password. Swapping the last two would
            // send the new password as the credential.
            object[] results = this.Invoke("fwwbschpsw", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcNewPassword});
            // The general error is the only out value, so it sits at index 1.
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same argument order as the blocking call: current password before new password.
        /// </summary>
        public System.IAsyncResult Beginfwwbschpsw(string pcUserLoginId, string pcUserPassword, string pcNewPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbschpsw", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcNewPassword}, callback, asyncState);
        }
        
        public string Endfwwbschpsw(System.IAsyncResult asyncResult, out string pcGeneralError) {
            // Any fault from the password-change request surfaces here, when the result is
            // collected.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the general error from index 1, as the blocking call does.
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void fwwbschpswAsync(string pcUserLoginId, string pcUserPassword, string pcNewPassword) {
            // Forwards with a null user state.
            this.fwwbschpswAsync(pcUserLoginId, pcUserPassword, pcNewPassword, null);
        }
        
        public void fwwbschpswAsync(string pcUserLoginId, string pcUserPassword, string pcNewPassword, object userState) {
            if ((this.fwwbschpswOperationCompleted == null)) {
                // The delegate is created on the first event-based password change and kept for
                // later ones.
                this.fwwbschpswOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbschpswOperationCompleted);
            }
            // The request is queued, and its outcome reaches callers only through
            // fwwbschpswCompleted.
            this.InvokeAsync("fwwbschpsw", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcNewPassword}, this.fwwbschpswOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when fwwbschpswCompleted is null, so the outcome of a password change would go
        /// unreported.
        /// </summary>
        private void OnfwwbschpswOperationCompleted(object arg) {
            if ((this.fwwbschpswCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the two-entry reply and any error for subscribers, with the proxy as
                // sender.
                this.fwwbschpswCompleted(this, new fwwbschpswCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a delivery document and receives a reply document plus a general error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbscldel([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDeliveryDocument, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReplyDocument, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The delivery document is passed as a single string element after the credentials.
            object[] results = this.Invoke("fwwbscldel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDeliveryDocument});
            // The reply document is at index 1 and the general error at 2.
            pcReplyDocument = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The non-blocking form of fwwbscldel, finished by Endfwwbscldel.
        /// </summary>
        public System.IAsyncResult Beginfwwbscldel(string pcUserLoginId, string pcUserPassword, string pcDeliveryDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbscldel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDeliveryDocument}, callback, asyncState);
        }
        
        public string Endfwwbscldel(System.IAsyncResult asyncResult, out string pcReplyDocument, out string pcGeneralError) {
            // EndInvoke yields the same three-entry array as the blocking call, or rethrows the
            // call's failure.
            object[] results = this.EndInvoke(asyncResult);
            // The same indexes are read as in the blocking call.
            pcReplyDocument = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null user state.
        /// </summary>
        public void fwwbscldelAsync(string pcUserLoginId, string pcUserPassword, string pcDeliveryDocument) {
            this.fwwbscldelAsync(pcUserLoginId, pcUserPassword, pcDeliveryDocument, null);
        }
        
        public void fwwbscldelAsync(string pcUserLoginId, string pcUserPassword, string pcDeliveryDocument, object userState) {
            // The lazy setup keeps one delegate for every event-based call of this operation on
            // the proxy.
            if ((this.fwwbscldelOperationCompleted == null)) {
                this.fwwbscldelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbscldelOperationCompleted);
            }
            // The delivery document is queued for sending, and control returns to the caller at
            // once.
            this.InvokeAsync("fwwbscldel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDeliveryDocument}, this.fwwbscldelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when fwwbscldelCompleted is null, and the reply is then lost.
        /// </summary>
        private void OnfwwbscldelOperationCompleted(object arg) {
            if ((this.fwwbscldelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap the reply array whose reply document sits at index 1.
                this.fwwbscldelCompleted(this, new fwwbscldelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same argument and result shape as fwwbsallco, but targets a different operation
        /// on the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbscolrq([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcOutFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The operation name string is what distinguishes this call from fwwbsallco on the
            // wire, because both send identical argument arrays.
            object[] results = this.Invoke("fwwbscolrq", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile});
            // The out file is at index 1 and the general error at 2.
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begins the call in the background; collect its outputs with Endfwwbscolrq.
        /// </summary>
        public System.IAsyncResult Beginfwwbscolrq(string pcUserLoginId, string pcUserPassword, string pcDataFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbscolrq", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, callback, asyncState);
        }
        
        public string Endfwwbscolrq(System.IAsyncResult asyncResult, out string pcOutFile, out string pcGeneralError) {
            // Rethrows any failure of the background request.
            object[] results = this.EndInvoke(asyncResult);
            // The same indexes are read as in the blocking call.
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void fwwbscolrqAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile) {
            // Passes null user state.
            this.fwwbscolrqAsync(pcUserLoginId, pcUserPassword, pcDataFile, null);
        }
        
        public void fwwbscolrqAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile, object userState) {
            if ((this.fwwbscolrqOperationCompleted == null)) {
                // One delegate per proxy serves every fwwbscolrqAsync call.
                this.fwwbscolrqOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbscolrqOperationCompleted);
            }
            // The reply later arrives through OnfwwbscolrqOperationCompleted.
            this.InvokeAsync("fwwbscolrq", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, this.fwwbscolrqOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when fwwbscolrqCompleted is null, and the reply is then lost.
        /// </summary>
        private void OnfwwbscolrqOperationCompleted(object arg) {
            if ((this.fwwbscolrqCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy is the sender, and the three-entry reply is wrapped unchanged.
                this.fwwbscolrqCompleted(this, new fwwbscolrqCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends cost centre data and receives only a general error besides the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbscostc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcCostCentreData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The cost centre data goes as one string element after the two credentials.
            object[] results = this.Invoke("fwwbscostc", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcCostCentreData});
            // With a single out value, the general error is at index 1.
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The non-blocking form; its outputs come from Endfwwbscostc.
        /// </summary>
        public System.IAsyncResult Beginfwwbscostc(string pcUserLoginId, string pcUserPassword, string pcCostCentreData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbscostc", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcCostCentreData}, callback, asyncState);
        }
        
        public string Endfwwbscostc(System.IAsyncResult asyncResult, out string pcGeneralError) {
            // Rethrows any fault from the background request before the error string is read.
            object[] results = this.EndInvoke(asyncResult);
            // Reads index 1, as the blocking call does.
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void fwwbscostcAsync(string pcUserLoginId, string pcUserPassword, string pcCostCentreData) {
            // Passes null user state.
            this.fwwbscostcAsync(pcUserLoginId, pcUserPassword, pcCostCentreData, null);
        }
        
        public void fwwbscostcAsync(string pcUserLoginId, string pcUserPassword, string pcCostCentreData, object userState) {
            if ((this.fwwbscostcOperationCompleted == null)) {
                // The delegate is built once and reused by later event-based calls of this
                // operation.
                this.fwwbscostcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbscostcOperationCompleted);
            }
            // Three arguments go out in the blocking method's order.
            this.InvokeAsync("fwwbscostc", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcCostCentreData}, this.fwwbscostcOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when fwwbscostcCompleted is null. Results carries two entries for this call.
        /// </summary>
        private void OnfwwbscostcOperationCompleted(object arg) {
            if ((this.fwwbscostcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The two-entry reply is wrapped for subscribers together with any error.
                this.fwwbscostcCompleted(this, new fwwbscostcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a profit centre code and receives cost centre data plus a general error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbscstcg([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcProfitCentreCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcCostCentreData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The profit centre code is the only in-value besides the credentials.
            object[] results = this.Invoke("fwwbscstcg", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcProfitCentreCode});
            // Cost centre data is at index 1 and the general error at 2, behind the result at 0.
            pcCostCentreData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            // The result string is returned as received, and any error text arrives separately
            // through pcGeneralError.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup without blocking; Endfwwbscstcg must be called with the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult Beginfwwbscstcg(string pcUserLoginId, string pcUserPassword, string pcProfitCentreCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbscstcg", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcProfitCentreCode}, callback, asyncState);
        }
        
        public string Endfwwbscstcg(System.IAsyncResult asyncResult, out string pcCostCentreData, out string pcGeneralError) {
            // Waits if the reply is not yet in and rethrows any failure of the call.
            object[] results = this.EndInvoke(asyncResult);
            // Mirrors the blocking call's layout: cost centre data at 1, error at 2.
            pcCostCentreData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void fwwbscstcgAsync(string pcUserLoginId, string pcUserPassword, string pcProfitCentreCode) {
            // Forwards to the overload that also takes a user state, passing null, so Completed
            // handlers see a null UserState.
            this.fwwbscstcgAsync(pcUserLoginId, pcUserPassword, pcProfitCentreCode, null);
        }
    }

