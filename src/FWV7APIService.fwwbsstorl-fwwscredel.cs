/*
 * Client calls to a SOAP web service, where each remote operation is reached through the
 * SoapHttpClientProtocol base class by its name string. Most operations come in three forms: a
 * blocking method, a Begin/End pair, and an event-based ...Async method. Every request built here
 * sends the login id and password first, then the operation's own string data. A response comes
 * back as an object array: slot 0 is the element named result, and later slots are the out
 * parameters in the order they are declared. On the event-based path, each operation keeps one
 * SendOrPostCallback in a field, created on first use, which sends completion to a private handler
 * that raises that operation's Completed event.
 */
#pragma warning disable 1591

    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FWV7APIService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when a fwwbsstorg call started through InvokeAsync finishes. If fwwbsstorgCompleted is null at that
        /// moment, the outcome is dropped without notice, including any error or cancellation.
        /// </summary>
        private void OnfwwbsstorgOperationCompleted(object arg) {
            if ((this.fwwbsstorgCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs here. It carries the response
                // array, any exception, the cancel flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are passed on unchanged. On a failed or cancelled call the
                // subscriber should check Error and Cancelled before relying on the results.
                this.fwwbsstorgCompleted(this, new fwwbsstorgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsstorl([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcStorageLocationData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must stay
            // equal to the C# method name. The array holds only the in parameters, in signature
            // order. Because each is marked IsNullable=true, a null argument is sent as an xsi:nil
            // element rather than left out. Invoke blocks until the response arrives and throws on
            // a SOAP fault or transport failure, so the caller then gets no out value.
            object[] results = this.Invoke("fwwbsstorl", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcStorageLocationData});
            // Invoke puts the return value in slot 0 and the out parameters after it in
            // declaration order. With a single out parameter the response has two slots and
            // pcGeneralError is slot 1. A nil element casts to null.
            pcGeneralError = ((string)(results[1]));
            // Slot 0 is the element the return attribute names result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwbsstorl(string pcUserLoginId, string pcUserPassword, string pcStorageLocationData, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking and returns at once. The response is read
            // only when Endfwwbsstorl is given this IAsyncResult, and asyncState reaches the
            // callback through IAsyncResult.AsyncState.
            return this.BeginInvoke("fwwbsstorl", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcStorageLocationData}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwbsstorl(System.IAsyncResult asyncResult, out string pcGeneralError) {
            // EndInvoke waits if the exchange is still running, and any SOAP or transport failure
            // is thrown here rather than from Beginfwwbsstorl.
            object[] results = this.EndInvoke(asyncResult);
            // The slot layout matches the blocking fwwbsstorl, so both paths read pcGeneralError
            // from slot 1.
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwbsstorlAsync(string pcUserLoginId, string pcUserPassword, string pcStorageLocationData) {
            // Forwards a null userState, so the Completed event's UserState is null and cannot
            // tell apart several calls in flight.
            this.fwwbsstorlAsync(pcUserLoginId, pcUserPassword, pcStorageLocationData, null);
        }
        
        /// <remarks/>
        public void fwwbsstorlAsync(string pcUserLoginId, string pcUserPassword, string pcStorageLocationData, object userState) {
            // The delegate is built on the first asynchronous fwwbsstorl call on this instance and
            // then reused by every later one.
            if ((this.fwwbsstorlOperationCompleted == null)) {
                this.fwwbsstorlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsstorlOperationCompleted);
            }
            // InvokeAsync returns immediately. When the exchange ends, the stored delegate runs
            // OnfwwbsstorlOperationCompleted through the synchronization context that was current
            // at this call, and userState travels with it unchanged.
            this.InvokeAsync("fwwbsstorl", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcStorageLocationData}, this.fwwbsstorlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same pattern as the handler above, reading fwwbsstorlCompleted. A null fwwbsstorlCompleted drops the result and any error.
        /// </summary>
        private void OnfwwbsstorlOperationCompleted(object arg) {
            if ((this.fwwbsstorlCompleted != null)) {
                // Only the posted InvokeCompletedEventArgs is read from arg; the cast relies on
                // InvokeAsync being the poster.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber gets the same two-slot response array as the blocking call, plus
                // Error, Cancelled and the userState given to fwwbsstorlAsync.
                this.fwwbsstorlCompleted(this, new fwwbsstorlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsswad([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReturnFile) {
            // fwwbsswad has two out parameters, so the response array has three slots: return
            // value, pcGeneralError, pcReturnFile. pcDataFile is sent as one string element after
            // the credentials.
            object[] results = this.Invoke("fwwbsswad", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile});
            // Slot 1 belongs to the first declared out parameter, pcGeneralError. Reordering the
            // out parameters in the signature means reordering these indexes too.
            pcGeneralError = ((string)(results[1]));
            // Worked case: a response of result R, error E and file F gives a return of R,
            // pcGeneralError E and pcReturnFile F.
            pcReturnFile = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwbsswad(string pcUserLoginId, string pcUserPassword, string pcDataFile, System.AsyncCallback callback, object asyncState) {
            // Only the three inputs go into the Begin call; the two out values are collected later
            // by Endfwwbsswad.
            return this.BeginInvoke("fwwbsswad", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwbsswad(System.IAsyncResult asyncResult, out string pcGeneralError, out string pcReturnFile) {
            // asyncResult must be the object Beginfwwbsswad returned. A failed exchange surfaces
            // here as an exception before either out value is set.
            object[] results = this.EndInvoke(asyncResult);
            // Same indexes as the blocking fwwbsswad: error in slot 1, return file in slot 2,
            // result in slot 0.
            pcGeneralError = ((string)(results[1]));
            pcReturnFile = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwbsswadAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile) {
            // A null userState is passed on, so completions of this overload carry no caller tag.
            this.fwwbsswadAsync(pcUserLoginId, pcUserPassword, pcDataFile, null);
        }
        
        /// <remarks/>
        public void fwwbsswadAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile, object userState) {
            // Lazily creates the shared completion delegate; later fwwbsswadAsync calls on this
            // instance reuse the stored one.
            if ((this.fwwbsswadOperationCompleted == null)) {
                this.fwwbsswadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsswadOperationCompleted);
            }
            // The request array matches the blocking call's order. The outcome arrives only
            // through fwwbsswadCompleted, routed by the stored delegate to
            // OnfwwbsswadOperationCompleted.
            this.InvokeAsync("fwwbsswad", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, this.fwwbsswadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses fwwbsswadCompleted. If it is null when the call completes, the return file and any error are lost.
        /// </summary>
        private void OnfwwbsswadOperationCompleted(object arg) {
            if ((this.fwwbsswadCompleted != null)) {
                // The posted object carries the three-slot response array, or an Error or
                // Cancelled state in its place.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed over in that order, so
                // fwwbsswadCompletedEventArgs sees the same layout as the blocking call.
                this.fwwbsswadCompleted(this, new fwwbsswadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbstmdebrf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcTMDebrief, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReply) {
            // The debrief text goes out as the third element. The reply has three slots, with the
            // error before the reply because pcGeneralError is declared first.
            object[] results = this.Invoke("fwwbstmdebrf", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcTMDebrief});
            // Slot 1 is pcGeneralError, the first declared out parameter.
            pcGeneralError = ((string)(results[1]));
            // Slot 2 is pcReply. For example, a response of R, E, P yields a return of R, error E
            // and reply P.
            pcReply = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwbstmdebrf(string pcUserLoginId, string pcUserPassword, string pcTMDebrief, System.AsyncCallback callback, object asyncState) {
            // Only the inputs travel with the Begin call; pcGeneralError and pcReply are read in
            // Endfwwbstmdebrf.
            return this.BeginInvoke("fwwbstmdebrf", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcTMDebrief}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwbstmdebrf(System.IAsyncResult asyncResult, out string pcGeneralError, out string pcReply) {
            // EndInvoke rethrows failures from the exchange before either out value is assigned. asyncResult
            // must come from Beginfwwbstmdebrf.
            object[] results = this.EndInvoke(asyncResult);
            // Indexes mirror the blocking fwwbstmdebrf: 1 for the error, 2 for the reply.
            pcGeneralError = ((string)(results[1]));
            pcReply = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwbstmdebrfAsync(string pcUserLoginId, string pcUserPassword, string pcTMDebrief) {
            // Forwards with a null userState, so UserState in the Completed event is null.
            this.fwwbstmdebrfAsync(pcUserLoginId, pcUserPassword, pcTMDebrief, null);
        }
        
        /// <remarks/>
        public void fwwbstmdebrfAsync(string pcUserLoginId, string pcUserPassword, string pcTMDebrief, object userState) {
            // The completion delegate is created once per instance, on the first fwwbstmdebrfAsync
            // call, and reused afterwards.
            if ((this.fwwbstmdebrfOperationCompleted == null)) {
                this.fwwbstmdebrfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbstmdebrfOperationCompleted);
            }
            // Returns without waiting; completion reaches OnfwwbstmdebrfOperationCompleted on the
            // synchronization context captured here.
            this.InvokeAsync("fwwbstmdebrf", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcTMDebrief}, this.fwwbstmdebrfOperationCompleted, userState);
        }
        
        private void OnfwwbstmdebrfOperationCompleted(object arg) {
            // Uses fwwbstmdebrfCompleted. A null fwwbstmdebrfCompleted drops the reply and any error.
            if ((this.fwwbstmdebrfCompleted != null)) {
                // The cast reads the InvokeCompletedEventArgs that InvokeAsync posts on
                // completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The response array is passed through unchanged, so slot 1 is still the error and
                // slot 2 the reply.
                this.fwwbstmdebrfCompleted(this, new fwwbstmdebrfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbstrdet([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcTransportRequestNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcTransportRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Here the first out parameter is pcTransportRequest, not pcGeneralError, so the error
            // text lands in slot 2 rather than slot 1 as in fwwbsswad.
            object[] results = this.Invoke("fwwbstrdet", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcTransportRequestNo});
            // Slot 1 holds pcTransportRequest because it is declared before pcGeneralError.
            pcTransportRequest = ((string)(results[1]));
            // Slot 2 is the error. A response of R, T, E gives a return of R, pcTransportRequest T
            // and pcGeneralError E.
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwbstrdet(string pcUserLoginId, string pcUserPassword, string pcTransportRequestNo, System.AsyncCallback callback, object asyncState) {
            // Carries only the request number and credentials; the looked-up request is read in
            // Endfwwbstrdet.
            return this.BeginInvoke("fwwbstrdet", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcTransportRequestNo}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwbstrdet(System.IAsyncResult asyncResult, out string pcTransportRequest, out string pcGeneralError) {
            // Throws any SOAP or transport failure raised during the exchange. asyncResult must be
            // the one Beginfwwbstrdet returned.
            object[] results = this.EndInvoke(asyncResult);
            // Same order as the blocking fwwbstrdet: the transport request in slot 1, the error in
            // slot 2.
            pcTransportRequest = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwbstrdetAsync(string pcUserLoginId, string pcUserPassword, string pcTransportRequestNo) {
            // Passes a null userState, leaving the Completed event without a caller tag.
            this.fwwbstrdetAsync(pcUserLoginId, pcUserPassword, pcTransportRequestNo, null);
        }
        
        /// <remarks/>
        public void fwwbstrdetAsync(string pcUserLoginId, string pcUserPassword, string pcTransportRequestNo, object userState) {
            // Builds the completion delegate on first use and stores it, so later fwwbstrdetAsync
            // calls reuse it.
            if ((this.fwwbstrdetOperationCompleted == null)) {
                this.fwwbstrdetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbstrdetOperationCompleted);
            }
            // Starts the exchange and returns. The stored delegate later runs
            // OnfwwbstrdetOperationCompleted with this userState.
            this.InvokeAsync("fwwbstrdet", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcTransportRequestNo}, this.fwwbstrdetOperationCompleted, userState);
        }
        
        private void OnfwwbstrdetOperationCompleted(object arg) {
            // Uses fwwbstrdetCompleted. A null fwwbstrdetCompleted drops the looked-up request and any error.
            if ((this.fwwbstrdetCompleted != null)) {
                // The posted completion object carries the three-slot response or an Error or
                // Cancelled state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes everything through unchanged; subscribers read the transport request from
                // slot 1 and the error from slot 2.
                this.fwwbstrdetCompleted(this, new fwwbstrdetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbstrlkup([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcFromDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcToDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcStatusTLA, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcTransportRequestNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcExternalOrderNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcTransportRequests, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Seven inputs are sent in this fixed order: credentials, date range, status code,
            // request number and external order number. The dates travel as the caller's text,
            // with no parsing or formatting here. Any filter left null is sent as a nil element.
            object[] results = this.Invoke("fwwbstrlkup", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        pcStatusTLA,
                        pcTransportRequestNo,
                        pcExternalOrderNumber});
            // Slot 1 holds pcTransportRequests, the first declared out parameter.
            pcTransportRequests = ((string)(results[1]));
            // The error follows in slot 2, as in fwwbstrdet. A response of R, L, E returns R with
            // pcTransportRequests L and pcGeneralError E.
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwbstrlkup(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string pcStatusTLA, string pcTransportRequestNo, string pcExternalOrderNumber, System.AsyncCallback callback, object asyncState) {
            // The Begin array must keep the same seven-slot order as the blocking call, or the
            // service would receive values under the wrong element names.
            return this.BeginInvoke("fwwbstrlkup", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        pcStatusTLA,
                        pcTransportRequestNo,
                        pcExternalOrderNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwbstrlkup(System.IAsyncResult asyncResult, out string pcTransportRequests, out string pcGeneralError) {
            // Blocks until the lookup finishes if it is still running, and rethrows any failure of
            // the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Indexes match the blocking fwwbstrlkup: the requests in slot 1, the error in slot 2.
            pcTransportRequests = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwbstrlkupAsync(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string pcStatusTLA, string pcTransportRequestNo, string pcExternalOrderNumber) {
            // All seven filters are forwarded unchanged, with a null userState.
            this.fwwbstrlkupAsync(pcUserLoginId, pcUserPassword, pcFromDate, pcToDate, pcStatusTLA, pcTransportRequestNo, pcExternalOrderNumber, null);
        }
        
        /// <remarks/>
        public void fwwbstrlkupAsync(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string pcStatusTLA, string pcTransportRequestNo, string pcExternalOrderNumber, object userState) {
            // The completion delegate is created on the first fwwbstrlkupAsync call and shared by
            // every later one on this instance.
            if ((this.fwwbstrlkupOperationCompleted == null)) {
                this.fwwbstrlkupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbstrlkupOperationCompleted);
            }
            // Sends the seven inputs in the same order as the blocking call and returns at once.
            // The results reach fwwbstrlkupCompleted.
            this.InvokeAsync("fwwbstrlkup", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        pcStatusTLA,
                        pcTransportRequestNo,
                        pcExternalOrderNumber}, this.fwwbstrlkupOperationCompleted, userState);
        }
        
        private void OnfwwbstrlkupOperationCompleted(object arg) {
            // Uses fwwbstrlkupCompleted. A null fwwbstrlkupCompleted drops the lookup result.
            if ((this.fwwbstrlkupCompleted != null)) {
                // InvokeAsync posts this InvokeCompletedEventArgs once the lookup ends.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the raw three-slot response together with Error, Cancelled and
                // the userState.
                this.fwwbstrlkupCompleted(this, new fwwbstrlkupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbstrmaint([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcTransportRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReply) {
            // The transport request data is sent as a single string. pcGeneralError is declared
            // before pcReply, so the error comes back in slot 1.
            object[] results = this.Invoke("fwwbstrmaint", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcTransportRequest});
            // Slot 1 is the error text, in the same position as in fwwbstmdebrf.
            pcGeneralError = ((string)(results[1]));
            // Slot 2 is pcReply. A response of R, E, P gives a return of R, error E and reply P.
            pcReply = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwbstrmaint(string pcUserLoginId, string pcUserPassword, string pcTransportRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the maintenance request without blocking; Endfwwbstrmaint must be called to
            // collect the outputs.
            return this.BeginInvoke("fwwbstrmaint", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcTransportRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwbstrmaint(System.IAsyncResult asyncResult, out string pcGeneralError, out string pcReply) {
            // Throws here on a SOAP fault or transport error from the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Mirrors the blocking fwwbstrmaint indexes: 1 for the error, 2 for the reply.
            pcGeneralError = ((string)(results[1]));
            pcReply = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwbstrmaintAsync(string pcUserLoginId, string pcUserPassword, string pcTransportRequest) {
            // A null userState is forwarded.
            this.fwwbstrmaintAsync(pcUserLoginId, pcUserPassword, pcTransportRequest, null);
        }
        
        /// <remarks/>
        public void fwwbstrmaintAsync(string pcUserLoginId, string pcUserPassword, string pcTransportRequest, object userState) {
            // Creates the completion delegate once per instance and keeps it for later
            // fwwbstrmaintAsync calls.
            if ((this.fwwbstrmaintOperationCompleted == null)) {
                this.fwwbstrmaintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbstrmaintOperationCompleted);
            }
            // The outcome comes only through fwwbstrmaintCompleted, posted to the context captured
            // at this call.
            this.InvokeAsync("fwwbstrmaint", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcTransportRequest}, this.fwwbstrmaintOperationCompleted, userState);
        }
        
        private void OnfwwbstrmaintOperationCompleted(object arg) {
            // Uses fwwbstrmaintCompleted. A null fwwbstrmaintCompleted drops the reply and any error.
            if ((this.fwwbstrmaintCompleted != null)) {
                // Reads the completion object that InvokeAsync posted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the response array and status through unchanged to the typed event args.
                this.fwwbstrmaintCompleted(this, new fwwbstrmaintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbstrtandt([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDocumentNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcTrackAndTrace, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The document number is the only lookup key. pcTrackAndTrace is declared first, so it
            // takes slot 1 and the error takes slot 2.
            object[] results = this.Invoke("fwwbstrtandt", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDocumentNo});
            // Slot 1 is the tracking data.
            pcTrackAndTrace = ((string)(results[1]));
            // Slot 2 is the error. A response of R, T, E gives a return of R, pcTrackAndTrace T
            // and pcGeneralError E.
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwbstrtandt(string pcUserLoginId, string pcUserPassword, string pcDocumentNo, System.AsyncCallback callback, object asyncState) {
            // Sends the same three inputs without blocking; the tracking data is read in
            // Endfwwbstrtandt.
            return this.BeginInvoke("fwwbstrtandt", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDocumentNo}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwbstrtandt(System.IAsyncResult asyncResult, out string pcTrackAndTrace, out string pcGeneralError) {
            // Waits for the response if needed and rethrows any failure of the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Same slots as the blocking fwwbstrtandt: tracking data in slot 1, error in slot 2.
            pcTrackAndTrace = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwbstrtandtAsync(string pcUserLoginId, string pcUserPassword, string pcDocumentNo) {
            // Forwards a null userState.
            this.fwwbstrtandtAsync(pcUserLoginId, pcUserPassword, pcDocumentNo, null);
        }
        
        /// <remarks/>
        public void fwwbstrtandtAsync(string pcUserLoginId, string pcUserPassword, string pcDocumentNo, object userState) {
            // The completion delegate is stored on first use and reused by later fwwbstrtandtAsync
            // calls.
            if ((this.fwwbstrtandtOperationCompleted == null)) {
                this.fwwbstrtandtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbstrtandtOperationCompleted);
            }
            // Returns immediately. OnfwwbstrtandtOperationCompleted runs when the exchange ends,
            // on the captured synchronization context.
            this.InvokeAsync("fwwbstrtandt", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDocumentNo}, this.fwwbstrtandtOperationCompleted, userState);
        }
        
        private void OnfwwbstrtandtOperationCompleted(object arg) {
            // Uses fwwbstrtandtCompleted. A null fwwbstrtandtCompleted drops the tracking data.
            if ((this.fwwbstrtandtCompleted != null)) {
                // The posted object is an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the three-slot response, Error, Cancelled and UserState to
                // fwwbstrtandtCompletedEventArgs in that order.
                this.fwwbstrtandtCompleted(this, new fwwbstrtandtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwexman([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcManifestRef, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pdManifestDetails, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The manifest reference is the only key sent. pdManifestDetails is declared before
            // pcGeneralError, so it occupies slot 1.
            object[] results = this.Invoke("fwwexman", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcManifestRef});
            // Slot 1 is pdManifestDetails.
            pdManifestDetails = ((string)(results[1]));
            // Slot 2 is the error. A response of R, D, E returns R with pdManifestDetails D and
            // pcGeneralError E.
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwexman(string pcUserLoginId, string pcUserPassword, string pcManifestRef, System.AsyncCallback callback, object asyncState) {
            // Carries only the inputs; both out values are collected by Endfwwexman.
            return this.BeginInvoke("fwwexman", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcManifestRef}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwexman(System.IAsyncResult asyncResult, out string pdManifestDetails, out string pcGeneralError) {
            // Any failure of the exchange is thrown here, before the out values are set.
            object[] results = this.EndInvoke(asyncResult);
            // Indexes mirror the blocking fwwexman.
            pdManifestDetails = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwexmanAsync(string pcUserLoginId, string pcUserPassword, string pcManifestRef) {
            // Passes a null userState on.
            this.fwwexmanAsync(pcUserLoginId, pcUserPassword, pcManifestRef, null);
        }
        
        /// <remarks/>
        public void fwwexmanAsync(string pcUserLoginId, string pcUserPassword, string pcManifestRef, object userState) {
            // Builds the completion delegate on the first fwwexmanAsync call and reuses it
            // afterwards.
            if ((this.fwwexmanOperationCompleted == null)) {
                this.fwwexmanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwexmanOperationCompleted);
            }
            // The manifest details arrive only through fwwexmanCompleted.
            this.InvokeAsync("fwwexman", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcManifestRef}, this.fwwexmanOperationCompleted, userState);
        }
        
        private void OnfwwexmanOperationCompleted(object arg) {
            // Uses fwwexmanCompleted. A null fwwexmanCompleted drops the manifest details.
            if ((this.fwwexmanCompleted != null)) {
                // Reads the posted InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the response array, with manifest details in slot 1 and the error in
                // slot 2, plus the status fields.
                this.fwwexmanCompleted(this, new fwwexmanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwscolman([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcColManifest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // pcData is sent as one string. pcColManifest is declared first among the outputs, so
            // it takes slot 1 and the error slot 2.
            object[] results = this.Invoke("fwwscolman", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcData});
            // Slot 1 is the manifest the service returns.
            pcColManifest = ((string)(results[1]));
            // Slot 2 is the error. A response of R, M, E gives a return of R, pcColManifest M and
            // pcGeneralError E.
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwscolman(string pcUserLoginId, string pcUserPassword, string pcData, System.AsyncCallback callback, object asyncState) {
            // Only the inputs go with the Begin call; the manifest is read in Endfwwscolman.
            return this.BeginInvoke("fwwscolman", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcData}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwscolman(System.IAsyncResult asyncResult, out string pcColManifest, out string pcGeneralError) {
            // Rethrows any SOAP or transport failure from the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Same layout as the blocking fwwscolman.
            pcColManifest = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwscolmanAsync(string pcUserLoginId, string pcUserPassword, string pcData) {
            // Forwards with a null userState.
            this.fwwscolmanAsync(pcUserLoginId, pcUserPassword, pcData, null);
        }
        
        /// <remarks/>
        public void fwwscolmanAsync(string pcUserLoginId, string pcUserPassword, string pcData, object userState) {
            // Creates the completion delegate once and stores it for every later fwwscolmanAsync
            // call on this instance.
            if ((this.fwwscolmanOperationCompleted == null)) {
                this.fwwscolmanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwscolmanOperationCompleted);
            }
            // Starts the exchange and returns; the result comes through fwwscolmanCompleted.
            this.InvokeAsync("fwwscolman", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcData}, this.fwwscolmanOperationCompleted, userState);
        }
        
        private void OnfwwscolmanOperationCompleted(object arg) {
            // Uses fwwscolmanCompleted. A null fwwscolmanCompleted drops the built manifest and any error.
            if ((this.fwwscolmanCompleted != null)) {
                // The cast reads the completion object that InvokeAsync posted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged.
                this.fwwscolmanCompleted(this, new fwwscolmanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwscomdel([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDeliveryManifestReference, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Like fwwbsstorl, this call has a single out parameter, so the response has just two
            // slots.
            object[] results = this.Invoke("fwwscomdel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDeliveryManifestReference});
            // Slot 1 is pcGeneralError, the only out parameter.
            pcGeneralError = ((string)(results[1]));
            // Slot 0 is the result element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwscomdel(string pcUserLoginId, string pcUserPassword, string pcDeliveryManifestReference, System.AsyncCallback callback, object asyncState) {
            // Sends the manifest reference without blocking; Endfwwscomdel reads the two-slot
            // response.
            return this.BeginInvoke("fwwscomdel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDeliveryManifestReference}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwscomdel(System.IAsyncResult asyncResult, out string pcGeneralError) {
            // Waits if needed and throws any failure from the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Same two-slot layout as the blocking fwwscomdel.
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwscomdelAsync(string pcUserLoginId, string pcUserPassword, string pcDeliveryManifestReference) {
            // A null userState is forwarded.
            this.fwwscomdelAsync(pcUserLoginId, pcUserPassword, pcDeliveryManifestReference, null);
        }
        
        /// <remarks/>
        public void fwwscomdelAsync(string pcUserLoginId, string pcUserPassword, string pcDeliveryManifestReference, object userState) {
            // The completion delegate is stored on first use and shared by later fwwscomdelAsync
            // calls.
            if ((this.fwwscomdelOperationCompleted == null)) {
                this.fwwscomdelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwscomdelOperationCompleted);
            }
            // Returns at once. The outcome arrives only through fwwscomdelCompleted.
            this.InvokeAsync("fwwscomdel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDeliveryManifestReference}, this.fwwscomdelOperationCompleted, userState);
        }
        
        private void OnfwwscomdelOperationCompleted(object arg) {
            // Uses fwwscomdelCompleted. A null fwwscomdelCompleted drops the result and any error.
            if ((this.fwwscomdelCompleted != null)) {
                // Reads the completion object posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the two-slot response and the status fields to
                // fwwscomdelCompletedEventArgs.
                this.fwwscomdelCompleted(this, new fwwscomdelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwscredel([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcInData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcDeliverySheet, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // pcInData is sent after the credentials. pcDeliverySheet is declared before
            // pcGeneralError, so the response's slot 1 is the delivery sheet and slot 2 the error.
            object[] results = this.Invoke("fwwscredel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcInData});
            // Slot 1 holds pcDeliverySheet.
            pcDeliverySheet = ((string)(results[1]));
            // Slot 2 is the error. A response of R, S, E gives a return of R, pcDeliverySheet S
            // and pcGeneralError E.
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwscredel(string pcUserLoginId, string pcUserPassword, string pcInData, System.AsyncCallback callback, object asyncState) {
            // Starts fwwscredel without blocking, using the same name string and input order as
            // the blocking call; the outputs are read later from the returned IAsyncResult through
            // EndInvoke.
            return this.BeginInvoke("fwwscredel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcInData}, callback, asyncState);
        }
    }


#pragma warning restore 1591
