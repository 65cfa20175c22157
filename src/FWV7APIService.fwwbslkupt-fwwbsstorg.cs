    /*
     * Client-side SOAP calls to a remote web service: each operation is offered as a blocking
     * call, a Begin/End pair and an event-based Async call, and every variant hands the same
     * operation name and a positional argument array to the SoapHttpClientProtocol base class. The
     * blocking and End methods unpack the returned object array, where slot 0 holds the element
     * named result and later slots hold the out parameters in declaration order. Each Async method
     * creates its SendOrPostCallback on first use, keeps it in a per-operation field and reuses
     * it; the callback turns the base class's InvokeCompletedEventArgs into an operation-specific
     * event args object and raises the matching Completed event only when it has subscribers. A
     * Begin call must be finished by its own End method, given the IAsyncResult that Begin
     * returned.
     */
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    public partial class FWV7APIService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Convenience overload that passes a null userState, so the raised completion event
        /// carries null in UserState and several pending fwwbslkups calls made this way can't be
        /// told apart by their state.
        /// </summary>
        public void fwwbslkupsAsync(string pcUserLoginId, string pcUserPassword, string pcLookupTableData) {
            this.fwwbslkupsAsync(pcUserLoginId, pcUserPassword, pcLookupTableData, null);
        }
        
        /// <summary>
        /// Starts fwwbslkups without blocking. The array is positional, so the three strings must
        /// stay in the order the service declares its parameters, or the values are sent under the
        /// wrong element names.
        /// </summary>
        public void fwwbslkupsAsync(string pcUserLoginId, string pcUserPassword, string pcLookupTableData, object userState) {
            // The delegate is built on the first call only and cached in
            // fwwbslkupsOperationCompleted, so every later call reuses the same callback instead
            // of allocating a new one.
            if ((this.fwwbslkupsOperationCompleted == null)) {
                this.fwwbslkupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbslkupsOperationCompleted);
            }
            // InvokeAsync returns at once. When the request ends, the base class posts the cached
            // delegate an InvokeCompletedEventArgs through the synchronization context captured at
            // this call, so on a UI thread the handler runs on that thread.
            this.InvokeAsync("fwwbslkups", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcLookupTableData}, this.fwwbslkupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs when the request completes, fails or is cancelled. When fwwbslkupsCompleted is null the
        /// results, and any error in them, are discarded.
        /// </summary>
        private void OnfwwbslkupsOperationCompleted(object arg) {
            if ((this.fwwbslkupsCompleted != null)) {
                // The cast relies on InvokeAsync always posting an InvokeCompletedEventArgs to
                // this delegate; any other argument type would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are handed on unchanged. The sender is this
                // proxy, so a handler shared by several proxies can tell which instance finished.
                this.fwwbslkupsCompleted(this, new fwwbslkupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style: the request is one element named after the operation in
        /// the request namespace, with one child element per input parameter, and the response
        /// wrapper holds result and the out values as child elements. IsNullable on every parameter
        /// makes a null string go out as a nil element rather than being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbslkupt([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcLookupTableType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcLookupTableData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Blocks the calling thread until the response arrives or the call fails. A SOAP fault
            // surfaces as a SoapException and a transport failure as a WebException, so on failure
            // the method exits before either out parameter is assigned.
            object[] results = this.Invoke("fwwbslkupt", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcLookupTableType});
            // Slots 1 and 2 follow the out parameters' declaration order, pcLookupTableData then
            // pcGeneralError. A nil element arrives as null, and the string cast passes null
            // through without throwing.
            pcLookupTableData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            // Slot 0 is the result element. A non-empty pcGeneralError is not turned into an
            // exception here, so callers have to check it themselves alongside the return value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The callback may be null; the caller then waits on or polls the returned IAsyncResult
        /// and still has to call Endfwwbslkupt to get the values and release the call.
        /// </summary>
        public System.IAsyncResult Beginfwwbslkupt(string pcUserLoginId, string pcUserPassword, string pcLookupTableType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbslkupt", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcLookupTableType}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke blocks if the request is still running and rethrows any failure it hit. The
        /// slot mapping must stay identical to fwwbslkupt, because both read the same response
        /// layout; changing one without the other swaps the data and error strings.
        /// </summary>
        public string Endfwwbslkupt(System.IAsyncResult asyncResult, out string pcLookupTableData, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcLookupTableData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState; a handler on fwwbslkuptCompleted then sees null in UserState.
        /// </summary>
        public void fwwbslkuptAsync(string pcUserLoginId, string pcUserPassword, string pcLookupTableType) {
            this.fwwbslkuptAsync(pcUserLoginId, pcUserPassword, pcLookupTableType, null);
        }
        
        /// <summary>
        /// Event-based form of fwwbslkupt. Results come back only through the fwwbslkuptCompleted
        /// event, never as a return value or out parameter.
        /// </summary>
        public void fwwbslkuptAsync(string pcUserLoginId, string pcUserPassword, string pcLookupTableType, object userState) {
            // Created on first use and kept in fwwbslkuptOperationCompleted, so this and later
            // calls share one callback.
            if ((this.fwwbslkuptOperationCompleted == null)) {
                this.fwwbslkuptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbslkuptOperationCompleted);
            }
            // The argument order matches the blocking and Begin variants. The userState passed
            // here is returned unchanged in the event args, which lets a caller match responses to
            // requests when several calls overlap.
            this.InvokeAsync("fwwbslkupt", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcLookupTableType}, this.fwwbslkuptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished, failed or cancelled fwwbslkupt call. If no handler is attached
        /// to fwwbslkuptCompleted, the results and any error are dropped without notice.
        /// </summary>
        private void OnfwwbslkuptOperationCompleted(object arg) {
            if ((this.fwwbslkuptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed into fwwbslkuptCompletedEventArgs, so that class
                // must read the same slot layout as fwwbslkupt: result first, then lookup data,
                // then the general error.
                this.fwwbslkuptCompleted(this, new fwwbslkuptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding and namespace as the other operations; only the operation
        /// name and parameter names change the XML element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsnuccc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcOutFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Synchronous round trip for fwwbsnuccc. pcDataFile is sent as a plain string element,
            // so whatever it holds is serialized as text and XML-escaped by the serializer.
            object[] results = this.Invoke("fwwbsnuccc", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile});
            // Slot 1 is pcOutFile and slot 2 is pcGeneralError, in the order the out parameters
            // are declared.
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            // Returned last because C# requires the out parameters to be assigned before a normal
            // return; the value is the result element, which may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begins fwwbsnuccc on the base class's asynchronous path; asyncState comes back as the
        /// AsyncState of the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult Beginfwwbsnuccc(string pcUserLoginId, string pcUserPassword, string pcDataFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsnuccc", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, callback, asyncState);
        }
        
        /// <summary>
        /// Has to be given the IAsyncResult from Beginfwwbsnuccc. Its slot mapping mirrors
        /// fwwbsnuccc, so any failure of the request is rethrown here instead of in Begin.
        /// </summary>
        public string Endfwwbsnuccc(System.IAsyncResult asyncResult, out string pcOutFile, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; completion arrives through fwwbsnucccCompleted with UserState
        /// set to null.
        /// </summary>
        public void fwwbsnucccAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile) {
            this.fwwbsnucccAsync(pcUserLoginId, pcUserPassword, pcDataFile, null);
        }
        
        /// <summary>
        /// Non-blocking fwwbsnuccc. The callback field is filled once and reused, so attaching or
        /// removing handlers on fwwbsnucccCompleted takes effect for calls already pending.
        /// </summary>
        public void fwwbsnucccAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile, object userState) {
            if ((this.fwwbsnucccOperationCompleted == null)) {
                this.fwwbsnucccOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsnucccOperationCompleted);
            }
            // Sends the same three-element array as the blocking form; completion is routed to
            // OnfwwbsnucccOperationCompleted.
            this.InvokeAsync("fwwbsnuccc", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, this.fwwbsnucccOperationCompleted, userState);
        }
        
        private void OnfwwbsnucccOperationCompleted(object arg) {
            // The handler is read at completion time, not at call time, so a handler attached
            // after the call starts still receives the result.
            if ((this.fwwbsnucccCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwbsnucccCompleted(this, new fwwbsnucccCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding; the response wrapper must contain result, pcOutFile and
        /// pcGeneralError for the three slots read below to be filled.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsnucgc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcOutFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Blocking call for fwwbsnucgc with the same input and output shape as fwwbsnuccc;
            // only the operation name differs, and that name picks the wrapper element and the
            // response element the serializer expects.
            object[] results = this.Invoke("fwwbsnucgc", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile});
            // pcOutFile from slot 1, pcGeneralError from slot 2; either is null when the service
            // sends a nil element.
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts fwwbsnucgc asynchronously. The operation name passed here must match the blocking
        /// method's name, since the base class looks up the serialization metadata by it.
        /// </summary>
        public System.IAsyncResult Beginfwwbsnucgc(string pcUserLoginId, string pcUserPassword, string pcDataFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsnucgc", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a Beginfwwbsnucgc call. Calling it with an IAsyncResult from another
        /// operation's Begin would apply the wrong reader.
        /// </summary>
        public string Endfwwbsnucgc(System.IAsyncResult asyncResult, out string pcOutFile, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of fwwbsnucgcAsync.
        /// </summary>
        public void fwwbsnucgcAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile) {
            this.fwwbsnucgcAsync(pcUserLoginId, pcUserPassword, pcDataFile, null);
        }
        
        /// <summary>
        /// Event-based fwwbsnucgc; the result, out file and error reach the caller only through
        /// fwwbsnucgcCompleted.
        /// </summary>
        public void fwwbsnucgcAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile, object userState) {
            if ((this.fwwbsnucgcOperationCompleted == null)) {
                this.fwwbsnucgcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsnucgcOperationCompleted);
            }
            // The userState travels with the request and returns in the completion event args
            // unchanged.
            this.InvokeAsync("fwwbsnucgc", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, this.fwwbsnucgcOperationCompleted, userState);
        }
        
        private void OnfwwbsnucgcOperationCompleted(object arg) {
            // Without a subscriber the completion is ignored, including any Error, so failures of
            // fire-and-forget calls go unreported.
            if ((this.fwwbsnucgcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwbsnucgcCompleted(this, new fwwbsnucgcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the other operations; fwwbsnucgq differs only in its
        /// element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsnucgq([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcOutFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Synchronous fwwbsnucgq: login, password and data file go out in that order, and the
            // thread waits for the reply.
            object[] results = this.Invoke("fwwbsnucgq", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile});
            // Out values in declaration order: pcOutFile from slot 1, pcGeneralError from slot 2.
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwwbsnucgq; the returned IAsyncResult must later go to Endfwwbsnucgq.
        /// </summary>
        public System.IAsyncResult Beginfwwbsnucgq(string pcUserLoginId, string pcUserPassword, string pcDataFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsnucgq", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the same three slots as fwwbsnucgq and rethrows any error the asynchronous
        /// request met.
        /// </summary>
        public string Endfwwbsnucgq(System.IAsyncResult asyncResult, out string pcOutFile, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void fwwbsnucgqAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile) {
            this.fwwbsnucgqAsync(pcUserLoginId, pcUserPassword, pcDataFile, null);
        }
        
        /// <summary>
        /// Starts fwwbsnucgq and returns at once; the cached callback in
        /// fwwbsnucgqOperationCompleted receives the outcome.
        /// </summary>
        public void fwwbsnucgqAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile, object userState) {
            if ((this.fwwbsnucgqOperationCompleted == null)) {
                this.fwwbsnucgqOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsnucgqOperationCompleted);
            }
            // Completion is posted through the synchronization context current at this call, so
            // call from the thread that should run the handler.
            this.InvokeAsync("fwwbsnucgq", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, this.fwwbsnucgqOperationCompleted, userState);
        }
        
        private void OnfwwbsnucgqOperationCompleted(object arg) {
            // Handlers receive a fwwbsnucgqCompletedEventArgs built from the raw results and
            // status below.
            if ((this.fwwbsnucgqCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwbsnucgqCompleted(this, new fwwbsnucgqCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding for fwwbsnucgs, sharing the namespace used by every operation
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsnucgs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcOutFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Blocking fwwbsnucgs call with the login, password and data file argument shape.
            object[] results = this.Invoke("fwwbsnucgs", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile});
            // Slot order matches the out parameters: pcOutFile then pcGeneralError.
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of fwwbsnucgs; callback and asyncState are passed straight to
        /// BeginInvoke.
        /// </summary>
        public System.IAsyncResult Beginfwwbsnucgs(string pcUserLoginId, string pcUserPassword, string pcDataFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsnucgs", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by Beginfwwbsnucgs; it blocks until the call
        /// finishes and then unpacks the three slots.
        /// </summary>
        public string Endfwwbsnucgs(System.IAsyncResult asyncResult, out string pcOutFile, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of fwwbsnucgsAsync.
        /// </summary>
        public void fwwbsnucgsAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile) {
            this.fwwbsnucgsAsync(pcUserLoginId, pcUserPassword, pcDataFile, null);
        }
        
        /// <summary>
        /// Event-based fwwbsnucgs. The callback is created lazily and then shared by every later
        /// call on this proxy instance.
        /// </summary>
        public void fwwbsnucgsAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile, object userState) {
            if ((this.fwwbsnucgsOperationCompleted == null)) {
                this.fwwbsnucgsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsnucgsOperationCompleted);
            }
            // Same positional array as the other variants; reordering it here alone would make
            // this path send different values than the blocking path.
            this.InvokeAsync("fwwbsnucgs", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, this.fwwbsnucgsOperationCompleted, userState);
        }
        
        private void OnfwwbsnucgsOperationCompleted(object arg) {
            // Checked on each completion, so removing the last handler before the reply arrives
            // silently drops that reply.
            if ((this.fwwbsnucgsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwbsnucgsCompleted(this, new fwwbsnucgsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding for fwwbspickaut; unlike most operations here, its out
        /// parameters are declared error first, reply second.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbspickaut([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcPickDetail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReply) {
            // Blocking fwwbspickaut call; the third input is pcPickDetail rather than a data file,
            // sent as a plain string element.
            object[] results = this.Invoke("fwwbspickaut", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcPickDetail});
            // Slot 1 is pcGeneralError and slot 2 is pcReply, the reverse of the data-then-error
            // order the other operations use, because the slots follow this method's own out
            // parameter order.
            pcGeneralError = ((string)(results[1]));
            pcReply = ((string)(results[2]));
            // Slot 0 is still the result element, as for every operation in this class.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwwbspickaut with the login, password and pick detail arguments.
        /// </summary>
        public System.IAsyncResult Beginfwwbspickaut(string pcUserLoginId, string pcUserPassword, string pcPickDetail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbspickaut", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcPickDetail}, callback, asyncState);
        }
        
        /// <summary>
        /// Keeps the same error-then-reply slot mapping as fwwbspickaut; copying the mapping from
        /// another End method would swap the two strings.
        /// </summary>
        public string Endfwwbspickaut(System.IAsyncResult asyncResult, out string pcGeneralError, out string pcReply) {
            object[] results = this.EndInvoke(asyncResult);
            pcGeneralError = ((string)(results[1]));
            pcReply = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of fwwbspickautAsync.
        /// </summary>
        public void fwwbspickautAsync(string pcUserLoginId, string pcUserPassword, string pcPickDetail) {
            this.fwwbspickautAsync(pcUserLoginId, pcUserPassword, pcPickDetail, null);
        }
        
        /// <summary>
        /// Event-based fwwbspickaut. Completion goes to OnfwwbspickautOperationCompleted through a
        /// delegate cached after the first call.
        /// </summary>
        public void fwwbspickautAsync(string pcUserLoginId, string pcUserPassword, string pcPickDetail, object userState) {
            if ((this.fwwbspickautOperationCompleted == null)) {
                this.fwwbspickautOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbspickautOperationCompleted);
            }
            // The userState given here is returned in the event args and lets overlapping pick
            // calls be told apart.
            this.InvokeAsync("fwwbspickaut", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcPickDetail}, this.fwwbspickautOperationCompleted, userState);
        }
        
        private void OnfwwbspickautOperationCompleted(object arg) {
            // Handlers get fwwbspickautCompletedEventArgs, which receives the raw results array
            // and so has to read the same error-then-reply order.
            if ((this.fwwbspickautCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwbspickautCompleted(this, new fwwbspickautCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding for an operation with no inputs and no out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsplipp() {
            // No credentials or other inputs are sent: the empty array produces an empty request
            // wrapper, and the reply carries only the result element.
            object[] results = this.Invoke("fwwbsplipp", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult Beginfwwbsplipp(System.AsyncCallback callback, object asyncState) {
            // Starts fwwbsplipp with an empty argument array; only the callback and state are
            // supplied.
            return this.BeginInvoke("fwwbsplipp", new object[0], callback, asyncState);
        }
        
        public string Endfwwbsplipp(System.IAsyncResult asyncResult) {
            // Slot 0 is the only value read, because fwwbsplipp declares no out parameters.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fwwbsplippAsync() {
            // Passes null as userState to the full overload.
            this.fwwbsplippAsync(null);
        }
        
        /// <summary>
        /// Event-based fwwbsplipp; the single result reaches the caller through
        /// fwwbsplippCompleted.
        /// </summary>
        public void fwwbsplippAsync(object userState) {
            if ((this.fwwbsplippOperationCompleted == null)) {
                this.fwwbsplippOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsplippOperationCompleted);
            }
            // Sends the empty argument array and routes completion to the cached callback.
            this.InvokeAsync("fwwbsplipp", new object[0], this.fwwbsplippOperationCompleted, userState);
        }
        
        private void OnfwwbsplippOperationCompleted(object arg) {
            // When fwwbsplippCompleted is null, the completion of this call is dropped.
            if ((this.fwwbsplippCompleted != null)) {
                // The cast relies on InvokeAsync always posting an InvokeCompletedEventArgs to
                // this delegate.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwbsplippCompleted(this, new fwwbsplippCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding for fwwbsrefupd, which has the same data-file-in,
        /// out-file-and-error shape as the fwwbsnuc operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsrefupd([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcOutFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Blocking fwwbsrefupd call; a failure throws before pcOutFile or pcGeneralError is
            // assigned.
            object[] results = this.Invoke("fwwbsrefupd", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile});
            // pcOutFile from slot 1, pcGeneralError from slot 2, in out parameter declaration
            // order.
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwwbsrefupd; the returned IAsyncResult must reach Endfwwbsrefupd to
        /// collect the results and any error.
        /// </summary>
        public System.IAsyncResult Beginfwwbsrefupd(string pcUserLoginId, string pcUserPassword, string pcDataFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsrefupd", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, callback, asyncState);
        }
                
        /// <summary>
        /// Blocks until the request ends, rethrows its failure if any, and unpacks the slots
        /// exactly as fwwbsrefupd does.
        /// </summary>
        public string Endfwwbsrefupd(System.IAsyncResult asyncResult, out string pcOutFile, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of fwwbsrefupdAsync.
        /// </summary>
        public void fwwbsrefupdAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile) {
            this.fwwbsrefupdAsync(pcUserLoginId, pcUserPassword, pcDataFile, null);
        }
        
        /// <summary>
        /// Event-based fwwbsrefupd; the callback field is filled on first use and reused
        /// afterwards.
        /// </summary>
        public void fwwbsrefupdAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile, object userState) {
            if ((this.fwwbsrefupdOperationCompleted == null)) {
                this.fwwbsrefupdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsrefupdOperationCompleted);
            }
            // Same positional array as the blocking and Begin forms.
            this.InvokeAsync("fwwbsrefupd", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, this.fwwbsrefupdOperationCompleted, userState);
        }
        
        private void OnfwwbsrefupdOperationCompleted(object arg) {
            // With no handler on fwwbsrefupdCompleted, the outcome of the call, including errors,
            // is discarded.
            if ((this.fwwbsrefupdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwbsrefupdCompleted(this, new fwwbsrefupdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding; the third input is a nullable date instead of a string, and it
        /// is serialized as an XML dateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsrfscq([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> pdtLastChanged, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // pdtLastChanged is boxed into the array. A null Nullable<DateTime> boxes to null and,
            // with IsNullable, goes out as a nil element; a value is written as an xsd:dateTime,
            // carrying the DateTime's Kind in its offset text.
            object[] results = this.Invoke("fwwbsrfscq", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdtLastChanged});
            // pcData from slot 1 and pcGeneralError from slot 2, following the out parameter
            // order.
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwwbsrfscq; the nullable date is boxed exactly as in the blocking call.
        /// </summary>
        public System.IAsyncResult Beginfwwbsrfscq(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdtLastChanged, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsrfscq", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdtLastChanged}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the same three slots as fwwbsrfscq once the asynchronous call ends.
        /// </summary>
        public string Endfwwbsrfscq(System.IAsyncResult asyncResult, out string pcData, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of fwwbsrfscqAsync.
        /// </summary>
        public void fwwbsrfscqAsync(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdtLastChanged) {
            this.fwwbsrfscqAsync(pcUserLoginId, pcUserPassword, pdtLastChanged, null);
        }
        
        /// <summary>
        /// Event-based fwwbsrfscq; the date argument travels in the same boxed form as in the other
        /// variants.
        /// </summary>
        public void fwwbsrfscqAsync(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdtLastChanged, object userState) {
            if ((this.fwwbsrfscqOperationCompleted == null)) {
                this.fwwbsrfscqOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsrfscqOperationCompleted);
            }
            // The outcome is posted to the cached OnfwwbsrfscqOperationCompleted delegate.
            this.InvokeAsync("fwwbsrfscq", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdtLastChanged}, this.fwwbsrfscqOperationCompleted, userState);
        }
        
        private void OnfwwbsrfscqOperationCompleted(object arg) {
            // The handler field is read when the reply arrives, so only handlers attached at that
            // moment are called.
            if ((this.fwwbsrfscqCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwbsrfscqCompleted(this, new fwwbsrfscqCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding for fwwbsscacp, which returns one out value instead of two.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsscacp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Blocking fwwbsscacp call sending login, password and data file.
            object[] results = this.Invoke("fwwbsscacp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile});
            // With a single out parameter the response has two slots, so pcGeneralError comes from
            // slot 1; reading results[2] would throw IndexOutOfRangeException.
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwwbsscacp with the same three inputs as the blocking call.
        /// </summary>
        public System.IAsyncResult Beginfwwbsscacp(string pcUserLoginId, string pcUserPassword, string pcDataFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsscacp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, callback, asyncState);
        }
        
        /// <summary>
        /// Two-slot unpacking like fwwbsscacp: the result from slot 0 and the general error from
        /// slot 1.
        /// </summary>
        public string Endfwwbsscacp(System.IAsyncResult asyncResult, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of fwwbsscacpAsync.
        /// </summary>
        public void fwwbsscacpAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile) {
            this.fwwbsscacpAsync(pcUserLoginId, pcUserPassword, pcDataFile, null);
        }
        
        /// <summary>
        /// Event-based fwwbsscacp; the delegate is created once and cached in
        /// fwwbsscacpOperationCompleted.
        /// </summary>
        public void fwwbsscacpAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile, object userState) {
            if ((this.fwwbsscacpOperationCompleted == null)) {
                this.fwwbsscacpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsscacpOperationCompleted);
            }
            // Same argument array as the other fwwbsscacp variants; completion goes to the cached
            // callback.
            this.InvokeAsync("fwwbsscacp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, this.fwwbsscacpOperationCompleted, userState);
        }
        
        private void OnfwwbsscacpOperationCompleted(object arg) {
            // fwwbsscacpCompletedEventArgs receives a results array of length two, not three, so
            // it has to read only slots 0 and 1.
            if ((this.fwwbsscacpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwbsscacpCompleted(this, new fwwbsscacpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding for fwwbsstorg; the third input is a cost centre code, and the
        /// outputs are storage location data and a general error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsstorg([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcCostCentreCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcStorageLocationData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Blocking fwwbsstorg call; the thread waits for the service and throws on a SOAP
            // fault or transport failure.
            object[] results = this.Invoke("fwwbsstorg", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcCostCentreCode});
            // pcStorageLocationData from slot 1, pcGeneralError from slot 2, in out parameter
            // declaration order.
            pcStorageLocationData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            // The result element; like the out values, it may be null when the service sends nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwwbsstorg; pass the returned IAsyncResult to Endfwwbsstorg.
        /// </summary>
        public System.IAsyncResult Beginfwwbsstorg(string pcUserLoginId, string pcUserPassword, string pcCostCentreCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsstorg", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcCostCentreCode}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call completes, rethrows its failure, and unpacks the same three slots
        /// as fwwbsstorg.
        /// </summary>
        public string Endfwwbsstorg(System.IAsyncResult asyncResult, out string pcStorageLocationData, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcStorageLocationData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void fwwbsstorgAsync(string pcUserLoginId, string pcUserPassword, string pcCostCentreCode) {
            this.fwwbsstorgAsync(pcUserLoginId, pcUserPassword, pcCostCentreCode, null);
        }
        
        /// <summary>
        /// Event-based fwwbsstorg. The callback stored in fwwbsstorgOperationCompleted is created
        /// once and reused for later calls.
        /// </summary>
        public void fwwbsstorgAsync(string pcUserLoginId, string pcUserPassword, string pcCostCentreCode, object userState) {
            if ((this.fwwbsstorgOperationCompleted == null)) {
                this.fwwbsstorgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsstorgOperationCompleted);
            }
            // Returns at once; the outcome and userState come back later through the cached
            // callback, posted on the context captured here.
            this.InvokeAsync("fwwbsstorg", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcCostCentreCode}, this.fwwbsstorgOperationCompleted, userState);
        }
    }

