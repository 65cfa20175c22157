/*
 * Proxies remote SOAP operations over HTTP on top of SoapHttpClientProtocol, and switches off
 * warning 1591 about missing XML documentation on public members. Operations are offered in three
 * forms: a blocking method that hands its arguments to Invoke, a Begin/End pair following the
 * IAsyncResult pattern, and an ...Async overload pair whose reply arrives through an
 * On...OperationCompleted handler and a ...Completed event. The Begin and Async forms pass the
 * same operation name string as the blocking method, and the base class uses that name to find the
 * attributed blocking method and its serialization settings, so names, argument order and
 * parameter lists must stay in step. Replies come back as an object array holding the return value
 * at index 0 and then the out values in declaration order. The ...OperationCompleted delegate
 * fields are shared by later calls on one proxy instance and are created on first use.
 */
#pragma warning disable 1591

    using System;
using System.Web.Services;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;

    
    public partial class FWV7APIService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Waits for the call tied to asyncResult if it is still running, then rethrows any fault
        /// or transport exception it raised. On success the reply array holds only the return
        /// value, which is read from index 0 and cast to string; a null entry stays null after the
        /// cast.
        /// </summary>
        public string Endfwdhlwbcol(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload, so the UserState seen by
        /// fwdhlwbcolCompleted handlers will be null and overlapping calls cannot be told apart by
        /// it.
        /// </summary>
        public void fwdhlwbcolAsync() {
            this.fwdhlwbcolAsync(null);
        }
        
        /// <summary>
        /// Starts the call without blocking. userState is carried through untouched and reappears
        /// as UserState on the completed event args, which lets a handler match each reply to its
        /// request when several calls overlap.
        /// </summary>
        public void fwdhlwbcolAsync(object userState) {
            // The completion delegate is built on first use and then kept in the field, so later
            // calls on this proxy reuse one SendOrPostCallback instead of allocating another.
            if ((this.fwdhlwbcolOperationCompleted == null)) {
                this.fwdhlwbcolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwdhlwbcolOperationCompleted);
            }
            // An empty array stands for an operation with no input parameters. The base class
            // calls the stored callback with an InvokeCompletedEventArgs once the call has ended.
            this.InvokeAsync("fwdhlwbcol", new object[0], this.fwdhlwbcolOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback given to InvokeAsync. The base class posts it through the
        /// AsyncOperation captured when the call started, so in a program with a synchronization
        /// context the event fires on that original context.
        /// </summary>
        private void OnfwdhlwbcolOperationCompleted(object arg) {
            // If fwdhlwbcolCompleted is null when the call completes, the outcome is dropped silently. This includes
            // any error, since nothing else observes it.
            if ((this.fwdhlwbcolCompleted != null)) {
                // The object parameter only exists to fit the SendOrPostCallback signature. The
                // value handed in by InvokeAsync is an InvokeCompletedEventArgs, which this cast
                // recovers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation-specific event args, so a handler sees a failure in Error rather than
                // as an exception thrown here.
                this.fwdhlwbcolCompleted(this, new fwdhlwbcolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action is empty, so the request is identified by its body. Literal with Wrapped
        /// means the body is one element named after this method, in RequestNamespace, with one
        /// child per input parameter. Renaming the method therefore changes that wire element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwloadsh2p() {
            // The string must equal this method's own name, because Invoke looks up the attributed
            // method by that name to learn how to serialize the call. A fault returned by the
            // server surfaces here as a thrown SoapException.
            object[] results = this.Invoke("fwloadsh2p", new object[0]);
            // The reply has no out values, so index 0 is the whole answer. The return attribute
            // maps it to the "result" element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult that Endfwloadsh2p
        /// needs later. callback, if given, runs when the call ends, and asyncState is exposed as
        /// the IAsyncResult's AsyncState.
        /// </summary>
        public System.IAsyncResult Beginfwloadsh2p(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwloadsh2p", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the started call finishes and rethrows any exception it raised, then reads
        /// the same single-entry reply as fwloadsh2p.
        /// </summary>
        public string Endfwloadsh2p(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so fwloadsh2pCompleted handlers get a null UserState.
        /// </summary>
        public void fwloadsh2pAsync() {
            this.fwloadsh2pAsync(null);
        }
        
        public void fwloadsh2pAsync(object userState) {
            // The completion delegate is created lazily, stored once per proxy and shared by every
            // later fwloadsh2pAsync call.
            if ((this.fwloadsh2pOperationCompleted == null)) {
                this.fwloadsh2pOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfwloadsh2pOperationCompleted);
            }
            // Returns at once; the outcome reaches Onfwloadsh2pOperationCompleted rather than the
            // caller.
            this.InvokeAsync("fwloadsh2p", new object[0], this.fwloadsh2pOperationCompleted, userState);
        }
        
        /// <summary>
        /// When fwloadsh2pCompleted is null, a completed call, including a failed one, produces no notification.
        /// </summary>
        private void Onfwloadsh2pOperationCompleted(object arg) {
            if ((this.fwloadsh2pCompleted != null)) {
                // The callback argument arrives typed as object, and this cast recovers the base
                // class's InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled call still raises this event, with its outcome carried in
                // Error and Cancelled rather than thrown.
                this.fwloadsh2pCompleted(this, new fwloadsh2pCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each input parameter becomes a child element named exactly after the C# parameter,
        /// because XmlElementAttribute gives no ElementName. Renaming pcUserLoginId, pcUserPassword
        /// or pcDataFile therefore changes the request. IsNullable=true sends a null argument as an
        /// element marked xsi:nil instead of leaving the element out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwloadshpp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReturnFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Only the three input values go into the array, in declaration order. The out
            // parameters are not sent; their values come back in the reply array. Reordering these
            // entries would put values under the wrong element names.
            object[] results = this.Invoke("fwloadshpp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile});
            // The reply layout is {return, pcReturnFile, pcGeneralError}. For a reply array {r, f,
            // e} the method returns r, sets pcReturnFile to f and sets pcGeneralError to e. If
            // Invoke throws, neither out value reaches the caller.
            pcReturnFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The out parameters are absent from the Begin form because they only exist on the reply;
        /// Endfwloadshpp retrieves them.
        /// </summary>
        public System.IAsyncResult Beginfwloadshpp(string pcUserLoginId, string pcUserPassword, string pcDataFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwloadshpp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the finished reply with the same index layout as fwloadshpp, so both must change
        /// together if the reply gains or loses a value.
        /// </summary>
        public string Endfwloadshpp(System.IAsyncResult asyncResult, out string pcReturnFile, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcReturnFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void fwloadshppAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile) {
            this.fwloadshppAsync(pcUserLoginId, pcUserPassword, pcDataFile, null);
        }
        
        /// <summary>
        /// This form has no out parameters. pcReturnFile and pcGeneralError travel inside the
        /// Results array of the completed event args, at indexes 1 and 2.
        /// </summary>
        public void fwloadshppAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile, object userState) {
            if ((this.fwloadshppOperationCompleted == null)) {
                this.fwloadshppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwloadshppOperationCompleted);
            }
            // The argument order must match fwloadshpp, because the same operation metadata
            // serializes both calls.
            this.InvokeAsync("fwloadshpp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, this.fwloadshppOperationCompleted, userState);
        }
        
        private void OnfwloadshppOperationCompleted(object arg) {
            // If fwloadshppCompleted is null, the reply is discarded after it has been fully received and
            // deserialized.
            if ((this.fwloadshppCompleted != null)) {
                // The cast recovers the InvokeCompletedEventArgs passed in as object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array is handed on for the event args to read, and Error is set
                // when the call failed.
                this.fwloadshppCompleted(this, new fwloadshppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same document/literal wrapped setup, with pcWaybillNumber in place of the data
        /// file. Each parameter name is also its element name on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwqryshpdp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcWaybillNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReturnFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Sends pcUserLoginId, pcUserPassword and pcWaybillNumber in that order. The strings
            // are passed as given, with no format check in this method.
            object[] results = this.Invoke("fwqryshpdp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcWaybillNumber});
            // As with fwloadshpp, index 1 is pcReturnFile, index 2 is pcGeneralError, and index 0
            // is the "result" element.
            pcReturnFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts fwqryshpdp without blocking; pair it with Endfwqryshpdp to collect the return
        /// value and both out values.
        /// </summary>
        public System.IAsyncResult Beginfwqryshpdp(string pcUserLoginId, string pcUserPassword, string pcWaybillNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwqryshpdp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcWaybillNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any failure from the call; otherwise the three reply values are read
        /// by the same indexes as the blocking method.
        /// </summary>
        public string Endfwqryshpdp(System.IAsyncResult asyncResult, out string pcReturnFile, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcReturnFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void fwqryshpdpAsync(string pcUserLoginId, string pcUserPassword, string pcWaybillNumber) {
            this.fwqryshpdpAsync(pcUserLoginId, pcUserPassword, pcWaybillNumber, null);
        }
        
        /// <summary>
        /// With userState, a caller running several queries at once can match each
        /// fwqryshpdpCompleted event to its request.
        /// </summary>
        public void fwqryshpdpAsync(string pcUserLoginId, string pcUserPassword, string pcWaybillNumber, object userState) {
            if ((this.fwqryshpdpOperationCompleted == null)) {
                this.fwqryshpdpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwqryshpdpOperationCompleted);
            }
            // Uses the shared delegate created just above; the reply reaches
            // OnfwqryshpdpOperationCompleted.
            this.InvokeAsync("fwqryshpdp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcWaybillNumber}, this.fwqryshpdpOperationCompleted, userState);
        }
        
        private void OnfwqryshpdpOperationCompleted(object arg) {
            // When fwqryshpdpCompleted is null, the query's outcome, including any error, is not surfaced.
            if ((this.fwqryshpdpCompleted != null)) {
                // The cast recovers the InvokeCompletedEventArgs passed in as object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwqryshpdpCompleted(this, new fwqryshpdpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes five inputs, two of them date strings. Unlike pdFromDate on fwwbsgettm, these are
        /// plain strings, so no date formatting is applied and they are sent exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwqryshpsp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcAccountNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcFromDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcToDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReturnFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // This order fixes the element order in the request: login, password, account number,
            // from date, to date.
            object[] results = this.Invoke("fwqryshpsp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcAccountNumber,
                        pcFromDate,
                        pcToDate});
            // Two out values follow the return at index 0, so the reply has three entries:
            // {return, pcReturnFile, pcGeneralError}.
            pcReturnFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts fwqryshpsp with the same five inputs in the same order; Endfwqryshpsp later
        /// yields the out values.
        /// </summary>
        public System.IAsyncResult Beginfwqryshpsp(string pcUserLoginId, string pcUserPassword, string pcAccountNumber, string pcFromDate, string pcToDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwqryshpsp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcAccountNumber,
                        pcFromDate,
                        pcToDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same three-entry layout as fwqryshpsp, after EndInvoke has rethrown any
        /// failure.
        /// </summary>
        public string Endfwqryshpsp(System.IAsyncResult asyncResult, out string pcReturnFile, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcReturnFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void fwqryshpspAsync(string pcUserLoginId, string pcUserPassword, string pcAccountNumber, string pcFromDate, string pcToDate) {
            this.fwqryshpspAsync(pcUserLoginId, pcUserPassword, pcAccountNumber, pcFromDate, pcToDate, null);
        }
        
        /// <summary>
        /// The completion delegate is created once per proxy and reused by later calls.
        /// </summary>
        public void fwqryshpspAsync(string pcUserLoginId, string pcUserPassword, string pcAccountNumber, string pcFromDate, string pcToDate, object userState) {
            if ((this.fwqryshpspOperationCompleted == null)) {
                this.fwqryshpspOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwqryshpspOperationCompleted);
            }
            // The argument order must match the blocking method, or the values land under the
            // wrong elements.
            this.InvokeAsync("fwqryshpsp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcAccountNumber,
                        pcFromDate,
                        pcToDate}, this.fwqryshpspOperationCompleted, userState);
        }
        
        private void OnfwqryshpspOperationCompleted(object arg) {
            // If fwqryshpspCompleted is null, the completed call is not reported to anyone.
            if ((this.fwqryshpspCompleted != null)) {
                // The cast recovers the InvokeCompletedEventArgs passed in as object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwqryshpspCompleted(this, new fwqryshpspCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no inputs and returns a single "result" value, in the same way as fwloadsh2p.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwtcmintfp() {
            // An empty argument array is sent, and the reply array holds only the return value.
            object[] results = this.Invoke("fwtcmintfp", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts fwtcmintfp without blocking; Endfwtcmintfp collects the string result.
        /// </summary>
        public System.IAsyncResult Beginfwtcmintfp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwtcmintfp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call ends, rethrows any failure, then returns index 0.
        /// </summary>
        public string Endfwtcmintfp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so fwtcmintfpCompleted handlers see a null UserState.
        /// </summary>
        public void fwtcmintfpAsync() {
            this.fwtcmintfpAsync(null);
        }
        
        /// <summary>
        /// The completion delegate is created on first use and reused afterwards.
        /// </summary>
        public void fwtcmintfpAsync(object userState) {
            if ((this.fwtcmintfpOperationCompleted == null)) {
                this.fwtcmintfpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwtcmintfpOperationCompleted);
            }
            // Returns immediately; the reply is delivered through OnfwtcmintfpOperationCompleted.
            this.InvokeAsync("fwtcmintfp", new object[0], this.fwtcmintfpOperationCompleted, userState);
        }
        
        private void OnfwtcmintfpOperationCompleted(object arg) {
            // If fwtcmintfpCompleted is null, the outcome of this call goes unobserved.
            if ((this.fwtcmintfpCompleted != null)) {
                // The cast recovers the InvokeCompletedEventArgs passed in as object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwtcmintfpCompleted(this, new fwtcmintfpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The login parameter here is pcUserLoginName rather than pcUserLoginId. Because element
        /// names follow parameter names, the request carries a pcUserLoginName element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbscnfup([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<bool> plUserConfirmed, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Sends two inputs; the reply carries three values.
            object[] results = this.Invoke("fwwbscnfup", new object[] {
                        pcUserLoginName,
                        pcUserPassword});
            // Unboxing into bool? handles both cases: a boxed bool gives a value, and a null
            // entry, as from an xsi:nil element, gives a bool? with no value. HasValue tells the
            // two apart.
            plUserConfirmed = ((System.Nullable<bool>)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts fwwbscnfup without blocking; the confirmation flag comes back only through
        /// Endfwwbscnfup.
        /// </summary>
        public System.IAsyncResult Beginfwwbscnfup(string pcUserLoginName, string pcUserPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbscnfup", new object[] {
                        pcUserLoginName,
                        pcUserPassword}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same {return, plUserConfirmed, pcGeneralError} layout as the blocking method.
        /// </summary>
        public string Endfwwbscnfup(System.IAsyncResult asyncResult, out System.Nullable<bool> plUserConfirmed, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            // The same null-tolerant unboxing as in fwwbscnfup applies here.
            plUserConfirmed = ((System.Nullable<bool>)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void fwwbscnfupAsync(string pcUserLoginName, string pcUserPassword) {
            this.fwwbscnfupAsync(pcUserLoginName, pcUserPassword, null);
        }
        
        /// <summary>
        /// The completion delegate is created lazily and reused by later calls.
        /// </summary>
        public void fwwbscnfupAsync(string pcUserLoginName, string pcUserPassword, object userState) {
            if ((this.fwwbscnfupOperationCompleted == null)) {
                this.fwwbscnfupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbscnfupOperationCompleted);
            }
            // The two inputs go in the same order as in the blocking call.
            this.InvokeAsync("fwwbscnfup", new object[] {
                        pcUserLoginName,
                        pcUserPassword}, this.fwwbscnfupOperationCompleted, userState);
        }
        
        private void OnfwwbscnfupOperationCompleted(object arg) {
            // When fwwbscnfupCompleted is null, the confirmation result is dropped.
            if ((this.fwwbscnfupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array, including the boxed confirmation value, is handed on for
                // the event args to read.
                this.fwwbscnfupCompleted(this, new fwwbscnfupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataType "date" on pdFromDate and pdToDate makes the serializer write them as xs:date,
        /// so any time-of-day part of the DateTime is not sent, and a null value is sent as a nil
        /// element. ptLastPulledDateTime is a string and passes through unformatted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsgettm([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> pdFromDate, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> pdToDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ptLastPulledDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcManifestReference, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcResult, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcManifestDetail) {
            // Sends six inputs in declaration order; the two DateTime? values go in boxed, nulls
            // included.
            object[] results = this.Invoke("fwwbsgettm", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdFromDate,
                        pdToDate,
                        ptLastPulledDateTime,
                        pcManifestReference});
            // The reply has four entries, {return, pcResult, pcGeneralError, pcManifestDetail}.
            // For a reply {r, a, b, c} the method returns r and sets the outs to a, b and c in
            // that order.
            pcResult = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            pcManifestDetail = ((string)(results[3]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts fwwbsgettm with the same six inputs; the three out values are available only from
        /// Endfwwbsgettm.
        /// </summary>
        public System.IAsyncResult Beginfwwbsgettm(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdFromDate, System.Nullable<System.DateTime> pdToDate, string ptLastPulledDateTime, string pcManifestReference, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsgettm", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdFromDate,
                        pdToDate,
                        ptLastPulledDateTime,
                        pcManifestReference}, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the four-entry layout of fwwbsgettm; adding or removing a reply value means
        /// updating both methods.
        /// </summary>
        public string Endfwwbsgettm(System.IAsyncResult asyncResult, out string pcResult, out string pcGeneralError, out string pcManifestDetail) {
            object[] results = this.EndInvoke(asyncResult);
            pcResult = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            pcManifestDetail = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void fwwbsgettmAsync(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdFromDate, System.Nullable<System.DateTime> pdToDate, string ptLastPulledDateTime, string pcManifestReference) {
            this.fwwbsgettmAsync(pcUserLoginId, pcUserPassword, pdFromDate, pdToDate, ptLastPulledDateTime, pcManifestReference, null);
        }
        
        /// <summary>
        /// The completion delegate is created on first use and reused afterwards.
        /// </summary>
        public void fwwbsgettmAsync(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdFromDate, System.Nullable<System.DateTime> pdToDate, string ptLastPulledDateTime, string pcManifestReference, object userState) {
            if ((this.fwwbsgettmOperationCompleted == null)) {
                this.fwwbsgettmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsgettmOperationCompleted);
            }
            // The argument order must match fwwbsgettm, including the position of the nullable
            // dates.
            this.InvokeAsync("fwwbsgettm", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdFromDate,
                        pdToDate,
                        ptLastPulledDateTime,
                        pcManifestReference}, this.fwwbsgettmOperationCompleted, userState);
        }
        
        private void OnfwwbsgettmOperationCompleted(object arg) {
            // If fwwbsgettmCompleted is null, the manifest reply is discarded, along with any error.
            if ((this.fwwbsgettmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array is passed on, with index 3 holding pcManifestDetail.
                this.fwwbsgettmCompleted(this, new fwwbsgettmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The date range is passed as plain strings, as in fwqryshpsp, and pcReportCode is sent as
        /// a fifth element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsrepep([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcFromDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcToDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcReportCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReportData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The order fixes the request elements: login, password, from date, to date, report
            // code.
            object[] results = this.Invoke("fwwbsrepep", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        pcReportCode});
            // The reply layout is {return, pcReportData, pcGeneralError}.
            pcReportData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts fwwbsrepep without blocking; Endfwwbsrepep returns the report data and error
        /// text.
        /// </summary>
        public System.IAsyncResult Beginfwwbsrepep(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string pcReportCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsrepep", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        pcReportCode}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the call, then reads the same three entries as fwwbsrepep.
        /// </summary>
        public string Endfwwbsrepep(System.IAsyncResult asyncResult, out string pcReportData, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcReportData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void fwwbsrepepAsync(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string pcReportCode) {
            this.fwwbsrepepAsync(pcUserLoginId, pcUserPassword, pcFromDate, pcToDate, pcReportCode, null);
        }
        
        /// <summary>
        /// The completion delegate is created once per proxy and shared by later calls.
        /// </summary>
        public void fwwbsrepepAsync(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string pcReportCode, object userState) {
            if ((this.fwwbsrepepOperationCompleted == null)) {
                this.fwwbsrepepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbsrepepOperationCompleted);
            }
            // The five inputs go in the same order as the blocking method.
            this.InvokeAsync("fwwbsrepep", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        pcReportCode}, this.fwwbsrepepOperationCompleted, userState);
        }
        
        private void OnfwwbsrepepOperationCompleted(object arg) {
            // When fwwbsrepepCompleted is null, the report outcome is not delivered.
            if ((this.fwwbsrepepCompleted != null)) {
                // The cast recovers the InvokeCompletedEventArgs passed in as object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwbsrepepCompleted(this, new fwwbsrepepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no login or password parameters, only pcWaybillNumbers and
        /// pcShipperReferences, each sent as a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwxmlwblwp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcWaybillNumbers, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcShipperReferences, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReturnData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Sends the two strings as given, with no splitting or checking in this method.
            object[] results = this.Invoke("fwxmlwblwp", new object[] {
                        pcWaybillNumbers,
                        pcShipperReferences});
            // The reply layout is {return, pcReturnData, pcGeneralError}.
            pcReturnData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts fwxmlwblwp without blocking; Endfwxmlwblwp collects both out values.
        /// </summary>
        public System.IAsyncResult Beginfwxmlwblwp(string pcWaybillNumbers, string pcShipperReferences, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwxmlwblwp", new object[] {
                        pcWaybillNumbers,
                        pcShipperReferences}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same three-entry layout as the blocking method after EndInvoke rethrows any
        /// failure.
        /// </summary>
        public string Endfwxmlwblwp(System.IAsyncResult asyncResult, out string pcReturnData, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcReturnData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void fwxmlwblwpAsync(string pcWaybillNumbers, string pcShipperReferences) {
            this.fwxmlwblwpAsync(pcWaybillNumbers, pcShipperReferences, null);
        }
        
        /// <summary>
        /// The completion delegate is created lazily and reused by later calls.
        /// </summary>
        public void fwxmlwblwpAsync(string pcWaybillNumbers, string pcShipperReferences, object userState) {
            if ((this.fwxmlwblwpOperationCompleted == null)) {
                this.fwxmlwblwpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwxmlwblwpOperationCompleted);
            }
            // The input order must match fwxmlwblwp.
            this.InvokeAsync("fwxmlwblwp", new object[] {
                        pcWaybillNumbers,
                        pcShipperReferences}, this.fwxmlwblwpOperationCompleted, userState);
        }
        
        private void OnfwxmlwblwpOperationCompleted(object arg) {
            // When fwxmlwblwpCompleted is null, the tracking reply is not reported.
            if ((this.fwxmlwblwpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The cast result's Results, Error, Cancelled and UserState are passed on
                // unchanged.
                this.fwxmlwblwpCompleted(this, new fwxmlwblwpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same three-input shape as fwloadshpp, but the first out value is named
        /// pcOutFile, so its reply element is pcOutFile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fw3pevent([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcOutFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Sends login, password and pcDataFile in declaration order.
            object[] results = this.Invoke("fw3pevent", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile});
            // The reply layout is {return, pcOutFile, pcGeneralError}.
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts fw3pevent without blocking; Endfw3pevent yields pcOutFile and pcGeneralError.
        /// </summary>
        public System.IAsyncResult Beginfw3pevent(string pcUserLoginId, string pcUserPassword, string pcDataFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fw3pevent", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same layout as fw3pevent after rethrowing any failure from the call.
        /// </summary>
        public string Endfw3pevent(System.IAsyncResult asyncResult, out string pcOutFile, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcOutFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void fw3peventAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile) {
            this.fw3peventAsync(pcUserLoginId, pcUserPassword, pcDataFile, null);
        }
        
        /// <summary>
        /// The completion delegate is created on first use and reused afterwards.
        /// </summary>
        public void fw3peventAsync(string pcUserLoginId, string pcUserPassword, string pcDataFile, object userState) {
            if ((this.fw3peventOperationCompleted == null)) {
                this.fw3peventOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfw3peventOperationCompleted);
            }
            // The input order must match the blocking method.
            this.InvokeAsync("fw3pevent", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, this.fw3peventOperationCompleted, userState);
        }
        
        private void Onfw3peventOperationCompleted(object arg) {
            // If fw3peventCompleted is null, the event submission's outcome is dropped.
            if ((this.fw3peventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The cast result is unwrapped into fw3peventCompletedEventArgs with Error and
                // Cancelled intact.
                this.fw3peventCompleted(this, new fw3peventCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has only one out value, pcGeneralError, so the reply has two entries rather than three.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwdebcolif([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcCollectionData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Sends login, password and pcCollectionData in declaration order.
            object[] results = this.Invoke("fwdebcolif", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcCollectionData});
            // pcGeneralError sits at index 1 here, not at index 2 as in the three-entry replies,
            // because no other out value precedes it.
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts fwdebcolif without blocking; Endfwdebcolif returns the result and pcGeneralError.
        /// </summary>
        public System.IAsyncResult Beginfwdebcolif(string pcUserLoginId, string pcUserPassword, string pcCollectionData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwdebcolif", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcCollectionData}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any failure; the two-entry layout must match fwdebcolif.
        /// </summary>
        public string Endfwdebcolif(System.IAsyncResult asyncResult, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 1 here for the same reason as in fwdebcolif.
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void fwdebcolifAsync(string pcUserLoginId, string pcUserPassword, string pcCollectionData) {
            this.fwdebcolifAsync(pcUserLoginId, pcUserPassword, pcCollectionData, null);
        }
        
        public void fwdebcolifAsync(string pcUserLoginId, string pcUserPassword, string pcCollectionData, object userState) {
            // The completion delegate is created once per proxy and kept for later fwdebcolifAsync
            // calls.
            if ((this.fwdebcolifOperationCompleted == null)) {
                this.fwdebcolifOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwdebcolifOperationCompleted);
            }
            // The input order must match fwdebcolif; the call returns at once and the reply goes
            // to the stored delegate.
            this.InvokeAsync("fwdebcolif", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcCollectionData}, this.fwdebcolifOperationCompleted, userState);
        }

    }

