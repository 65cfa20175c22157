/*
 * Client-side SOAP proxy members that call the remote operations fwdelshpdp and fwdhlwbcol over
 * HTTP through the inherited SoapHttpClientProtocol machinery. Both operations have a blocking
 * form and a callback-based Begin form, and fwdelshpdp also has an End method and an event-based
 * Async form. Arguments go out as an object array in the order the service declares them, and the
 * response array comes back with the return value at index 0 followed by any out parameters. The
 * event-based path creates one SendOrPostCallback on first use, hands it to InvokeAsync, and that
 * callback raises the matching Completed event with results, error, cancel flag and user state.
 */
#pragma warning disable 1591

    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    public partial class FWV7APIService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion events, one per service operation name, for callers using the event-based
        /// Async methods; a handler has to be attached before the call finishes, because the
        /// completion callback checks for subscribers only when it runs.
        /// </summary>
        public event fwWaybillPODCompletedEventHandler fwWaybillPODCompleted;

        public event fwwbsPODCompletedEventHandler fwwbsPODCompleted;

        public event fwwbget_driverCompletedEventHandler fwwbget_driverCompleted;

        public event fwwbget_routeCompletedEventHandler fwwbget_routeCompleted;

        public event fwwbget_subcontractorCompletedEventHandler fwwbget_subcontractorCompleted;

        public event fwwbget_vehicleCompletedEventHandler fwwbget_vehicleCompleted;

        public event fwwblrevcpCompletedEventHandler fwwblrevcpCompleted;

        public event fwwbsaddinfCompletedEventHandler fwwbsaddinfCompleted;

        public event fwwbsallcoCompletedEventHandler fwwbsallcoCompleted;

        public event fwwbsbasedataCompletedEventHandler fwwbsbasedataCompleted;

        public event fwwbschpswCompletedEventHandler fwwbschpswCompleted;

        public event fwwbscldelCompletedEventHandler fwwbscldelCompleted;

        public event fwwbscolrqCompletedEventHandler fwwbscolrqCompleted;

        public event fwwbscostcCompletedEventHandler fwwbscostcCompleted;

        public event fwwbscstcgCompletedEventHandler fwwbscstcgCompleted;

        public event fwwbsdhlccCompletedEventHandler fwwbsdhlccCompleted;

        public event fwwbsdhlcdCompletedEventHandler fwwbsdhlcdCompleted;

        public event fwwbsdhlucCompletedEventHandler fwwbsdhlucCompleted;

        public event fwwbsdhlusCompletedEventHandler fwwbsdhlusCompleted;

        public event fwwbsevntmCompletedEventHandler fwwbsevntmCompleted;

        public event fwwbsfulldeldebpodCompletedEventHandler fwwbsfulldeldebpodCompleted;

        public event fwwbsgetacCompletedEventHandler fwwbsgetacCompleted;

        public event fwwbsgetsrCompletedEventHandler fwwbsgetsrCompleted;

        public event fwwbsgrnautCompletedEventHandler fwwbsgrnautCompleted;

        public event fwwbsgrnupdCompletedEventHandler fwwbsgrnupdCompleted;

        public event fwwbslkupsCompletedEventHandler fwwbslkupsCompleted;

        public event fwwbslkuptCompletedEventHandler fwwbslkuptCompleted;

        public event fwwbsnucccCompletedEventHandler fwwbsnucccCompleted;

        public event fwwbsnucgcCompletedEventHandler fwwbsnucgcCompleted;

        public event fwwbsnucgqCompletedEventHandler fwwbsnucgqCompleted;

        public event fwwbsnucgsCompletedEventHandler fwwbsnucgsCompleted;

        public event fwwbspickautCompletedEventHandler fwwbspickautCompleted;

        public event fwwbsplippCompletedEventHandler fwwbsplippCompleted;

        public event fwwbsrefupdCompletedEventHandler fwwbsrefupdCompleted;

        public event fwwbsrfscqCompletedEventHandler fwwbsrfscqCompleted;

        public event fwwbsscacpCompletedEventHandler fwwbsscacpCompleted;

        public event fwwbsstorgCompletedEventHandler fwwbsstorgCompleted;

        public event fwwbsstorlCompletedEventHandler fwwbsstorlCompleted;

        public event fwwbsswadCompletedEventHandler fwwbsswadCompleted;

        public event fwwbstmdebrfCompletedEventHandler fwwbstmdebrfCompleted;

        public event fwwbstrdetCompletedEventHandler fwwbstrdetCompleted;

        public event fwwbstrlkupCompletedEventHandler fwwbstrlkupCompleted;

        public event fwwbstrmaintCompletedEventHandler fwwbstrmaintCompleted;

        public event fwwbstrtandtCompletedEventHandler fwwbstrtandtCompleted;

        public event fwwexmanCompletedEventHandler fwwexmanCompleted;

        public event fwwscolmanCompletedEventHandler fwwscolmanCompleted;

        public event fwwscomdelCompletedEventHandler fwwscomdelCompleted;

        public event fwwscredelCompletedEventHandler fwwscredelCompleted;

        public event fwwsdbrdelCompletedEventHandler fwwsdbrdelCompleted;

        public event fwwsdebdelCompletedEventHandler fwwsdebdelCompleted;

        public event fwwsdeblnhCompletedEventHandler fwwsdeblnhCompleted;

        public event fwwsmanexpCompletedEventHandler fwwsmanexpCompleted;

        public event fwwsmansexpCompletedEventHandler fwwsmansexpCompleted;

        public event fwwspbrnchCompletedEventHandler fwwspbrnchCompleted;

        public event fwwspstatCompletedEventHandler fwwspstatCompleted;

        public event fwwsptripCompletedEventHandler fwwsptripCompleted;

        public event fwGetDeliveryManifestCompletedEventHandler fwGetDeliveryManifestCompleted;

        public event fwwbspingCompletedEventHandler fwwbspingCompleted;

        public event fwAckDeliveryManifestCompletedEventHandler fwAckDeliveryManifestCompleted;

        public event fwwsptripsCompletedEventHandler fwwsptripsCompleted;

        public event fwwsscndelCompletedEventHandler fwwsscndelCompleted;

        public event fwwstripdpCompletedEventHandler fwwstripdpCompleted;

        public event fwwsupdfinrefCompletedEventHandler fwwsupdfinrefCompleted;

        public event getFullWaybillDetailsCompletedEventHandler getFullWaybillDetailsCompleted;

        public event getFullBagDetailsCompletedEventHandler getFullBagDetailsCompleted;

        /// <summary>
        /// The empty string is the SOAPAction value; the request and response bodies are wrapped in
        /// elements of the given namespace and serialized literally, and the return value is read
        /// from the response element named result, which may be nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwdelshpdp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcWaybillNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDeleteReason, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<bool> plDeleted, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Invoke blocks until the HTTP response arrives; the four inputs must stay in this
            // order because they are serialized positionally, and a SOAP fault from the server
            // surfaces here as an exception instead of a result array.
            object[] results = this.Invoke("fwdelshpdp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcWaybillNumber,
                        pcDeleteReason});
            // Out parameters follow the return value in declaration order, so index 1 is plDeleted
            // and index 2 is pcGeneralError; the nullable cast lets a nil element come back as
            // null rather than failing.
            plDeleted = ((System.Nullable<bool>)(results[1]));
            pcGeneralError = ((string)(results[2]));
            // Index 0 holds the serialized result element, which can be null because it is marked
            // nullable.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts the same request without blocking; the returned IAsyncResult must later be passed
        /// to Endfwdelshpdp to collect the outputs.
        /// </summary>
        public System.IAsyncResult Beginfwdelshpdp(string pcUserLoginId, string pcUserPassword, string pcWaybillNumber, string pcDeleteReason, System.AsyncCallback callback, object asyncState) {
            // The callback is invoked when the response is ready, and asyncState is carried
            // through unchanged on the IAsyncResult for the caller's own use.
            return this.BeginInvoke("fwdelshpdp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcWaybillNumber,
                        pcDeleteReason}, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by Beginfwdelshpdp, waiting if the response has not arrived
        /// yet; any fault or transport error from the call is thrown here.
        /// </summary>
        public string Endfwdelshpdp(System.IAsyncResult asyncResult, out System.Nullable<bool> plDeleted, out string pcGeneralError) {
            // The result array has the same layout as in the blocking method, so the out values
            // are unpacked from the same indexes.
            object[] results = this.EndInvoke(asyncResult);
            plDeleted = ((System.Nullable<bool>)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }

        public void fwdelshpdpAsync(string pcUserLoginId, string pcUserPassword, string pcWaybillNumber, string pcDeleteReason) {
            // Convenience overload that passes a null user state, so completion handlers cannot
            // tell concurrent calls apart by state.
            this.fwdelshpdpAsync(pcUserLoginId, pcUserPassword, pcWaybillNumber, pcDeleteReason, null);
        }

        public void fwdelshpdpAsync(string pcUserLoginId, string pcUserPassword, string pcWaybillNumber, string pcDeleteReason, object userState) {
            // The callback delegate is created once and reused for every later call on this
            // instance.
            if ((this.fwdelshpdpOperationCompleted == null)) {
                this.fwdelshpdpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwdelshpdpOperationCompleted);
            }
            // InvokeAsync returns at once; when the call ends, the stored callback is posted back
            // with an InvokeCompletedEventArgs carrying results or the error, and userState
            // travels with it to the event.
            this.InvokeAsync("fwdelshpdp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcWaybillNumber,
                        pcDeleteReason}, this.fwdelshpdpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback, so it executes on the synchronization context that
        /// was current when InvokeAsync was called, such as a UI thread.
        /// </summary>
        private void OnfwdelshpdpOperationCompleted(object arg) {
            // With no subscriber the results are dropped silently, including any error from the
            // call.
            if ((this.fwdelshpdpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results may be null when Error is set or the call was cancelled, so handlers
                // should check Error and Cancelled before reading the outputs.
                this.fwdelshpdpCompleted(this, new fwdelshpdpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwdhlwbcol() {
            // The operation takes no inputs, so an empty argument array is sent and the request
            // body holds only the wrapper element.
            object[] results = this.Invoke("fwdhlwbcol", new object[0]);
            // Only the return value is read; this operation defines no out parameters.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult Beginfwdhlwbcol(System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the parameterless call; the callback and asyncState are
            // handled the same way as in Beginfwdelshpdp.
            return this.BeginInvoke("fwdhlwbcol", new object[0], callback, asyncState);
        }
    }


#pragma warning restore 1591
