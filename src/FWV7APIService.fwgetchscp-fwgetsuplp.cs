    /*
     * Wraps a set of remote SOAP operations as client proxy methods on a partial
     * SoapHttpClientProtocol class. Each operation comes in three calling styles: a blocking call,
     * a Begin/End pair, and an event-based Async call. Every operation sends the login id and
     * password as its first two arguments. The blocking and End methods unpack the returned object
     * array by position: index 0 is the return value, and indexes 1 and 2 fill the two out
     * strings. Each Async method lazily creates one cached SendOrPostCallback field for its
     * operation and passes it to InvokeAsync. That callback raises the matching Completed event
     * only when a handler is attached.
     */
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FWV7APIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Target of the cached SendOrPostCallback for fwdebcolif. The async machinery calls it
        /// once the call finishes, fails or is cancelled, passing an InvokeCompletedEventArgs boxed
        /// as object.
        /// </summary>
        private void OnfwdebcolifOperationCompleted(object arg) {
            // When fwdebcolifCompleted is null, no completion args are built and the outcome of this call, including
            // any error, goes unobserved.
            if ((this.fwdebcolifCompleted != null)) {
                // The cast holds because the base class hands this callback an
                // InvokeCompletedEventArgs. Its Results is the raw response array, while Error and
                // Cancelled carry any failure.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. A subscriber
                // must check Error and Cancelled before reading the result, and can use UserState
                // to tell overlapping calls apart.
                this.fwdebcolifCompleted(this, new fwdebcolifCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetchscp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData) {
            // Invoke writes the two arguments, in this order, as child elements of a wrapped
            // fwgetchscp request and blocks until the response arrives. On failure it throws
            // rather than returning, for example a SoapException when the server reports a fault.
            object[] results = this.Invoke("fwgetchscp", new object[] {
                        pcUserLoginId,
                        pcUserPassword});
            // The response array holds the return value first, then the out values in declaration
            // order, so here index 1 is pcGeneralError and index 2 is pcData. Both are strings, so
            // swapping the indexes would still compile and would silently exchange the two values.
            pcGeneralError = ((string)(results[1]));
            // A nil or absent response element deserializes as null, and casting null to string
            // gives null, so callers should be ready for null in any of the three outputs.
            pcData = ((string)(results[2]));
            // Each of these three assignments reads its own slot, so their order does not matter.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwgetchscp(string pcUserLoginId, string pcUserPassword, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The returned IAsyncResult must later be
            // passed to Endfwgetchscp to collect the outputs, and callback, when not null, runs
            // once the response is ready.
            return this.BeginInvoke("fwgetchscp", new object[] {
                        pcUserLoginId,
                        pcUserPassword}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwgetchscp(System.IAsyncResult asyncResult, out string pcGeneralError, out string pcData) {
            // EndInvoke waits for the call started by Beginfwgetchscp and rethrows any error from
            // it here, so failures surface at End rather than at Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same slot layout as fwgetchscp, so the blocking and Begin/End paths yield
            // identical values for the same response.
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwgetchscpAsync(string pcUserLoginId, string pcUserPassword) {
            // Supplies a null user state. The Completed handler then cannot use UserState to tell
            // this call from other fwgetchscp calls running at the same time.
            this.fwgetchscpAsync(pcUserLoginId, pcUserPassword, null);
        }
        
        /// <remarks/>
        public void fwgetchscpAsync(string pcUserLoginId, string pcUserPassword, object userState) {
            // The delegate is built only on the first async call and then kept in the field. Later
            // calls on this instance reuse the same delegate.
            if ((this.fwgetchscpOperationCompleted == null)) {
                // InvokeAsync posts this callback through the synchronization context captured
                // when the call starts. In a UI application, the Completed event therefore runs on
                // the thread that began the call.
                this.fwgetchscpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetchscpOperationCompleted);
            }
            // Returns at once without waiting for the network. A non-null userState must differ
            // from the state of any call still pending on this instance, or the base class throws
            // ArgumentException.
            this.InvokeAsync("fwgetchscp", new object[] {
                        pcUserLoginId,
                        pcUserPassword}, this.fwgetchscpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per fwgetchscpAsync call, whether that call succeeded, failed or was
        /// cancelled. Failures arrive in invokeArgs.Error instead of being thrown.
        /// </summary>
        private void OnfwgetchscpOperationCompleted(object arg) {
            // When fwgetchscpCompleted is null, the outcome of the async call is not passed anywhere.
            if ((this.fwgetchscpCompleted != null)) {
                // The cast relies on InvokeAsync always passing an InvokeCompletedEventArgs to the
                // callback registered for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args take ownership of the raw Results array, and the handler receives
                // this proxy as sender.
                this.fwgetchscpCompleted(this, new fwgetchscpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetcoldt([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcManifestReference, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcManifestDetail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // pcManifestReference travels third, after the credentials. Arguments are matched to
            // request elements by position, so this array must follow the parameter order of the
            // method.
            object[] results = this.Invoke("fwgetcoldt", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcManifestReference});
            // Unlike fwgetchscp, this response carries pcManifestDetail at index 1 and
            // pcGeneralError at index 2, matching the order of this method's out parameters.
            pcManifestDetail = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            // results[0] is the element named result, set by the return attribute above the
            // method.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwgetcoldt(string pcUserLoginId, string pcUserPassword, string pcManifestReference, System.AsyncCallback callback, object asyncState) {
            // Sends the same three-argument request as fwgetcoldt without blocking. The asyncState
            // object comes back as AsyncState on the IAsyncResult given to the callback.
            return this.BeginInvoke("fwgetcoldt", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcManifestReference}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwgetcoldt(System.IAsyncResult asyncResult, out string pcManifestDetail, out string pcGeneralError) {
            // Blocks until the matching Beginfwgetcoldt call completes, and rethrows its error if
            // it failed.
            object[] results = this.EndInvoke(asyncResult);
            // Must keep the same index layout as fwgetcoldt, so both paths return the manifest
            // detail in the first out parameter.
            pcManifestDetail = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwgetcoldtAsync(string pcUserLoginId, string pcUserPassword, string pcManifestReference) {
            // Forwards with a null user state, so several of these calls may run at once without a
            // uniqueness clash.
            this.fwgetcoldtAsync(pcUserLoginId, pcUserPassword, pcManifestReference, null);
        }
        
        /// <remarks/>
        public void fwgetcoldtAsync(string pcUserLoginId, string pcUserPassword, string pcManifestReference, object userState) {
            // Lazy, one-time creation of the fwgetcoldt callback delegate. A null field means no
            // async fwgetcoldt call has been started yet on this instance.
            if ((this.fwgetcoldtOperationCompleted == null)) {
                this.fwgetcoldtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetcoldtOperationCompleted);
            }
            // Queues the request and returns. The outcome is reported only through
            // OnfwgetcoldtOperationCompleted and the fwgetcoldtCompleted event.
            this.InvokeAsync("fwgetcoldt", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcManifestReference}, this.fwgetcoldtOperationCompleted, userState);
        }
        
        /// <summary>
        /// When fwgetcoldtCompleted is null, no completion args are built for fwgetcoldt.
        /// </summary>
        private void OnfwgetcoldtOperationCompleted(object arg) {
            if ((this.fwgetcoldtCompleted != null)) {
                // Results, Error and Cancelled are read from the base class's completion object
                // and passed on together.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwgetcoldtCompleted(this, new fwgetcoldtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetexrfs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> pdFromDate, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> pdToDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcStatusFilter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The two nullable dates are boxed into the argument array. Because IsNullable is
            // true, a null date is sent as a nil element. DataType date makes the serializer write
            // only the calendar date, so any time of day is dropped; for example, 14:30 on a given
            // day goes out as that day alone.
            object[] results = this.Invoke("fwgetexrfs", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdFromDate,
                        pdToDate,
                        pcStatusFilter});
            // For this operation the data string sits at index 1 and the general error at index 2,
            // the reverse of fwgetchscp.
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            // Any of the three outputs may be null if the service leaves its element out or marks
            // it nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwgetexrfs(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdFromDate, System.Nullable<System.DateTime> pdToDate, string pcStatusFilter, System.AsyncCallback callback, object asyncState) {
            // Begin variant. The nullable dates are boxed here just as in the blocking call, so
            // null dates behave the same way.
            return this.BeginInvoke("fwgetexrfs", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdFromDate,
                        pdToDate,
                        pcStatusFilter}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwgetexrfs(System.IAsyncResult asyncResult, out string pcData, out string pcGeneralError) {
            // Rethrows any failure from the Beginfwgetexrfs call, including a server fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same slot layout as fwgetexrfs: data first, general error second.
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwgetexrfsAsync(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdFromDate, System.Nullable<System.DateTime> pdToDate, string pcStatusFilter) {
            // Convenience overload that forwards every filter argument unchanged with a null user
            // state.
            this.fwgetexrfsAsync(pcUserLoginId, pcUserPassword, pdFromDate, pdToDate, pcStatusFilter, null);
        }
        
        /// <remarks/>
        public void fwgetexrfsAsync(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdFromDate, System.Nullable<System.DateTime> pdToDate, string pcStatusFilter, object userState) {
            // Created once per instance. Every later fwgetexrfsAsync call hands InvokeAsync the
            // same delegate.
            if ((this.fwgetexrfsOperationCompleted == null)) {
                this.fwgetexrfsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetexrfsOperationCompleted);
            }
            // Five arguments, in declaration order. The dates keep their nullable form and are
            // serialized as described for fwgetexrfs.
            this.InvokeAsync("fwgetexrfs", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdFromDate,
                        pdToDate,
                        pcStatusFilter}, this.fwgetexrfsOperationCompleted, userState);
        }
        
        /// <summary>
        /// When fwgetexrfsCompleted is null, the fwgetexrfs result is not delivered.
        /// </summary>
        private void OnfwgetexrfsOperationCompleted(object arg) {
            if ((this.fwgetexrfsCompleted != null)) {
                // The base class always supplies this type to the callback, so the cast does not
                // fail for calls started through fwgetexrfsAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers should test Error before touching the result, since a failed call
                // still raises this event.
                this.fwgetexrfsCompleted(this, new fwgetexrfsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetopnwb([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcFromDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcToDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcWaybillNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcSiteCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData) {
            // Both dates here are plain strings, so this side does no parsing or format check.
            // Whatever text the caller gives is sent unchanged.
            object[] results = this.Invoke("fwgetopnwb", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        pcWaybillNumber,
                        pcSiteCode});
            // General error at index 1 and data at index 2, the same layout as fwgetchscp and the
            // reverse of fwgetexrfs.
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            // The return value comes from the result element in slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwgetopnwb(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string pcWaybillNumber, string pcSiteCode, System.AsyncCallback callback, object asyncState) {
            // Six-argument request started without blocking. The caller must keep the IAsyncResult
            // to pass to Endfwgetopnwb.
            return this.BeginInvoke("fwgetopnwb", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        pcWaybillNumber,
                        pcSiteCode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwgetopnwb(System.IAsyncResult asyncResult, out string pcGeneralError, out string pcData) {
            // Waits for completion and throws here if the request failed.
            object[] results = this.EndInvoke(asyncResult);
            // Keeps the fwgetopnwb layout so the two call styles agree.
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwgetopnwbAsync(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string pcWaybillNumber, string pcSiteCode) {
            // Null user state. Overlapping calls are allowed, but their completions look alike to
            // the handler.
            this.fwgetopnwbAsync(pcUserLoginId, pcUserPassword, pcFromDate, pcToDate, pcWaybillNumber, pcSiteCode, null);
        }
        
        /// <remarks/>
        public void fwgetopnwbAsync(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string pcWaybillNumber, string pcSiteCode, object userState) {
            // First async use creates the delegate; later uses share it.
            if ((this.fwgetopnwbOperationCompleted == null)) {
                this.fwgetopnwbOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetopnwbOperationCompleted);
            }
            // Order must match the parameter list: credentials, the two date strings, the waybill
            // number, then the site code.
            this.InvokeAsync("fwgetopnwb", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        pcWaybillNumber,
                        pcSiteCode}, this.fwgetopnwbOperationCompleted, userState);
        }
        
        /// <summary>
        /// When fwgetopnwbCompleted is null, nothing observes the fwgetopnwb result.
        /// </summary>
        private void OnfwgetopnwbOperationCompleted(object arg) {
            if ((this.fwgetopnwbCompleted != null)) {
                // Unpacks the completion object passed in by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the captured synchronization context, as arranged by InvokeAsync.
                this.fwgetopnwbCompleted(this, new fwgetopnwbCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetprdcp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcProductCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcProductDescription, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData) {
            // pcProductCode and pcProductDescription follow the credentials as the third and
            // fourth request elements. Null values are sent as nil elements.
            object[] results = this.Invoke("fwgetprdcp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcProductCode,
                        pcProductDescription});
            // General error at index 1, data at index 2.
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            // A failed call throws inside Invoke and never reaches these assignments, so the out
            // parameters are set only on success.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwgetprdcp(string pcUserLoginId, string pcUserPassword, string pcProductCode, string pcProductDescription, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the four-argument request. The callback and asyncState are
            // passed through unchanged.
            return this.BeginInvoke("fwgetprdcp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcProductCode,
                        pcProductDescription}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwgetprdcp(System.IAsyncResult asyncResult, out string pcGeneralError, out string pcData) {
            // Rethrows the error of the matching Beginfwgetprdcp call.
            object[] results = this.EndInvoke(asyncResult);
            // Same slot layout as the blocking fwgetprdcp.
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwgetprdcpAsync(string pcUserLoginId, string pcUserPassword, string pcProductCode, string pcProductDescription) {
            // Forwards the product filters unchanged with a null user state.
            this.fwgetprdcpAsync(pcUserLoginId, pcUserPassword, pcProductCode, pcProductDescription, null);
        }
        
        /// <remarks/>
        public void fwgetprdcpAsync(string pcUserLoginId, string pcUserPassword, string pcProductCode, string pcProductDescription, object userState) {
            // Creates the callback delegate on first use only.
            if ((this.fwgetprdcpOperationCompleted == null)) {
                this.fwgetprdcpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetprdcpOperationCompleted);
            }
            // Starts the call and returns. Completion is reported through
            // OnfwgetprdcpOperationCompleted.
            this.InvokeAsync("fwgetprdcp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcProductCode,
                        pcProductDescription}, this.fwgetprdcpOperationCompleted, userState);
        }
        
        /// <summary>
        /// When fwgetprdcpCompleted is null, the fwgetprdcp outcome is dropped.
        /// </summary>
        private void OnfwgetprdcpOperationCompleted(object arg) {
            if ((this.fwgetprdcpCompleted != null)) {
                // The cast depends on the base class passing InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw result along with any error or cancellation for the
                // fwgetprdcpCompleted subscribers.
                this.fwgetprdcpCompleted(this, new fwgetprdcpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetrejre([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // fwgetrejre, fwgetretre and fwgetsrvtp take the same three arguments and unpack the
            // same layout. Only the operation name string differs, so that string alone decides
            // which remote method runs.
            object[] results = this.Invoke("fwgetrejre", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType});
            // Data at index 1 and general error at index 2, as in fwgetexrfs.
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            // The returned string comes from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwgetrejre(string pcUserLoginId, string pcUserPassword, string pcType, System.AsyncCallback callback, object asyncState) {
            // Begin variant with the same three arguments. Pair it with Endfwgetrejre, not with
            // the End method of another operation.
            return this.BeginInvoke("fwgetrejre", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwgetrejre(System.IAsyncResult asyncResult, out string pcData, out string pcGeneralError) {
            // Blocks until done and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Same layout as the blocking call: data, then general error.
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwgetrejreAsync(string pcUserLoginId, string pcUserPassword, string pcType) {
            // Forwards pcType unchanged with a null user state.
            this.fwgetrejreAsync(pcUserLoginId, pcUserPassword, pcType, null);
        }
        
        /// <remarks/>
        public void fwgetrejreAsync(string pcUserLoginId, string pcUserPassword, string pcType, object userState) {
            // One delegate per instance for this operation, created lazily.
            if ((this.fwgetrejreOperationCompleted == null)) {
                this.fwgetrejreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetrejreOperationCompleted);
            }
            // Returns immediately. A non-null userState already used by a pending call on this
            // proxy makes the base class throw.
            this.InvokeAsync("fwgetrejre", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType}, this.fwgetrejreOperationCompleted, userState);
        }
        
        /// <summary>
        /// When fwgetrejreCompleted is null, the fwgetrejre result is not passed on.
        /// </summary>
        private void OnfwgetrejreOperationCompleted(object arg) {
            if ((this.fwgetrejreCompleted != null)) {
                // Unpacks the completion object for the fwgetrejre call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read Error and Cancelled first; the result is meaningful only when
                // both show success.
                this.fwgetrejreCompleted(this, new fwgetrejreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetretre([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Same request shape as fwgetrejre. The operation name is the only difference.
            object[] results = this.Invoke("fwgetretre", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType});
            // Data at index 1, general error at index 2.
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwgetretre(string pcUserLoginId, string pcUserPassword, string pcType, System.AsyncCallback callback, object asyncState) {
            // Starts fwgetretre without blocking. The IAsyncResult identifies this particular call
            // to Endfwgetretre.
            return this.BeginInvoke("fwgetretre", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwgetretre(System.IAsyncResult asyncResult, out string pcData, out string pcGeneralError) {
            // Throws here if the call failed on the wire or on the server.
            object[] results = this.EndInvoke(asyncResult);
            // Mirrors the blocking unpacking so both styles agree.
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwgetretreAsync(string pcUserLoginId, string pcUserPassword, string pcType) {
            // Null user state, so overlapping calls are allowed.
            this.fwgetretreAsync(pcUserLoginId, pcUserPassword, pcType, null);
        }
        
        /// <remarks/>
        public void fwgetretreAsync(string pcUserLoginId, string pcUserPassword, string pcType, object userState) {
            // Lazy creation of the delegate, reused afterwards.
            if ((this.fwgetretreOperationCompleted == null)) {
                this.fwgetretreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetretreOperationCompleted);
            }
            // Queues the three-argument request. The Completed event reports the outcome.
            this.InvokeAsync("fwgetretre", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType}, this.fwgetretreOperationCompleted, userState);
        }
        
        /// <summary>
        /// When fwgetretreCompleted is null, the fwgetretre outcome goes unobserved.
        /// </summary>
        private void OnfwgetretreOperationCompleted(object arg) {
            if ((this.fwgetretreCompleted != null)) {
                // The base class supplies InvokeCompletedEventArgs for this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results, error, cancel flag and user state to the fwgetretreCompleted
                // handlers.
                this.fwgetretreCompleted(this, new fwgetretreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetrevlw([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcRepairNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcAuthNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcWaybillDateFrom, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcWaybillDateTo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcJobNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData) {
            // Eight string arguments, including two waybill date bounds sent as raw text. The
            // request element order follows this array, so the list must stay aligned with the
            // parameters.
            object[] results = this.Invoke("fwgetrevlw", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcRepairNumber,
                        pcAuthNumber,
                        pcSerialNumber,
                        pcWaybillDateFrom,
                        pcWaybillDateTo,
                        pcJobNumber});
            // General error at index 1 and data at index 2, the opposite of the three-argument
            // operations nearby.
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            // The result element from slot 0, which may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwgetrevlw(string pcUserLoginId, string pcUserPassword, string pcRepairNumber, string pcAuthNumber, string pcSerialNumber, string pcWaybillDateFrom, string pcWaybillDateTo, string pcJobNumber, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start with the same eight arguments in the same order.
            return this.BeginInvoke("fwgetrevlw", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcRepairNumber,
                        pcAuthNumber,
                        pcSerialNumber,
                        pcWaybillDateFrom,
                        pcWaybillDateTo,
                        pcJobNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwgetrevlw(System.IAsyncResult asyncResult, out string pcGeneralError, out string pcData) {
            // Rethrows any error from the matching Beginfwgetrevlw call.
            object[] results = this.EndInvoke(asyncResult);
            // Same layout as fwgetrevlw: general error, then data.
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwgetrevlwAsync(string pcUserLoginId, string pcUserPassword, string pcRepairNumber, string pcAuthNumber, string pcSerialNumber, string pcWaybillDateFrom, string pcWaybillDateTo, string pcJobNumber) {
            // Forwards every search field unchanged with a null user state.
            this.fwgetrevlwAsync(pcUserLoginId, pcUserPassword, pcRepairNumber, pcAuthNumber, pcSerialNumber, pcWaybillDateFrom, pcWaybillDateTo, pcJobNumber, null);
        }
        
        /// <remarks/>
        public void fwgetrevlwAsync(string pcUserLoginId, string pcUserPassword, string pcRepairNumber, string pcAuthNumber, string pcSerialNumber, string pcWaybillDateFrom, string pcWaybillDateTo, string pcJobNumber, object userState) {
            // The delegate is created once and kept for every later fwgetrevlwAsync call.
            if ((this.fwgetrevlwOperationCompleted == null)) {
                this.fwgetrevlwOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetrevlwOperationCompleted);
            }
            // Argument order matches the blocking call exactly, so both paths send identical
            // requests.
            this.InvokeAsync("fwgetrevlw", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcRepairNumber,
                        pcAuthNumber,
                        pcSerialNumber,
                        pcWaybillDateFrom,
                        pcWaybillDateTo,
                        pcJobNumber}, this.fwgetrevlwOperationCompleted, userState);
        }
        
        /// <summary>
        /// When fwgetrevlwCompleted is null, no completion args are created for fwgetrevlw.
        /// </summary>
        private void OnfwgetrevlwOperationCompleted(object arg) {
            if ((this.fwgetrevlwCompleted != null)) {
                // Unpacks the completion object delivered by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Failures arrive here through Error rather than as thrown exceptions.
                this.fwgetrevlwCompleted(this, new fwgetrevlwCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetsrvtp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Same three-argument shape as fwgetrejre; only the operation name sent differs.
            object[] results = this.Invoke("fwgetsrvtp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType});
            // Data at index 1, general error at index 2.
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            // The return value from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwgetsrvtp(string pcUserLoginId, string pcUserPassword, string pcType, System.AsyncCallback callback, object asyncState) {
            // Begin variant. The caller must keep the IAsyncResult for Endfwgetsrvtp.
            return this.BeginInvoke("fwgetsrvtp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwgetsrvtp(System.IAsyncResult asyncResult, out string pcData, out string pcGeneralError) {
            // Waits for completion and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Same layout as the blocking fwgetsrvtp.
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwgetsrvtpAsync(string pcUserLoginId, string pcUserPassword, string pcType) {
            // Forwards pcType with a null user state.
            this.fwgetsrvtpAsync(pcUserLoginId, pcUserPassword, pcType, null);
        }
        
        /// <remarks/>
        public void fwgetsrvtpAsync(string pcUserLoginId, string pcUserPassword, string pcType, object userState) {
            // First async use builds the delegate; later uses share it.
            if ((this.fwgetsrvtpOperationCompleted == null)) {
                this.fwgetsrvtpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetsrvtpOperationCompleted);
            }
            // Returns at once. The outcome is reported only through the fwgetsrvtpCompleted event.
            this.InvokeAsync("fwgetsrvtp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcType}, this.fwgetsrvtpOperationCompleted, userState);
        }
        
        /// <summary>
        /// When fwgetsrvtpCompleted is null, the fwgetsrvtp result is not delivered.
        /// </summary>
        private void OnfwgetsrvtpOperationCompleted(object arg) {
            if ((this.fwgetsrvtpCompleted != null)) {
                // The cast relies on the base class's completion argument type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results along with the error and cancel state to subscribers.
                this.fwgetsrvtpCompleted(this, new fwgetsrvtpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetsuplp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcFromDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcToDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcFromSiteCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcStatusCodeList, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcSiteType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData) {
            // Seven string arguments, in declaration order. pcStatusCodeList is passed as a single
            // string, so any list inside it is formatted entirely by the caller.
            object[] results = this.Invoke("fwgetsuplp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        pcFromSiteCode,
                        pcStatusCodeList,
                        pcSiteType});
            // General error at index 1 and data at index 2.
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            // The return value from slot 0. All three outputs may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwgetsuplp(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string pcFromSiteCode, string pcStatusCodeList, string pcSiteType, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the seven-argument request, with the callback and state passed
            // through.
            return this.BeginInvoke("fwgetsuplp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        pcFromSiteCode,
                        pcStatusCodeList,
                        pcSiteType}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwgetsuplp(System.IAsyncResult asyncResult, out string pcGeneralError, out string pcData) {
            // Rethrows any failure from the matching Beginfwgetsuplp call.
            object[] results = this.EndInvoke(asyncResult);
            // Same slot layout as fwgetsuplp, so both styles agree.
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwgetsuplpAsync(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string pcFromSiteCode, string pcStatusCodeList, string pcSiteType) {
            // Forwards every filter unchanged with a null user state, which lets several calls
            // overlap without a user-state clash.
            this.fwgetsuplpAsync(pcUserLoginId, pcUserPassword, pcFromDate, pcToDate, pcFromSiteCode, pcStatusCodeList, pcSiteType, null);
        }
    }

