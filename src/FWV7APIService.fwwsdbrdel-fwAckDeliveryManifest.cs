    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <remarks/>
    public partial class FWV7APIService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public string Endfwwscredel(System.IAsyncResult asyncResult, out string pcDeliverySheet, out string pcGeneralError) {
            // EndInvoke rethrows any fault or transport error from the call. In that case the out
            // value and return below are never read from the response.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 is always the return element. Out values follow from slot 1 in their declared
            // order, so pcDeliverySheet is slot 1 and pcGeneralError is slot 2.
            pcDeliverySheet = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwscredelAsync(string pcUserLoginId, string pcUserPassword, string pcInData) {
            // A null userState allows only one outstanding fwwscredel call without a state object
            // on this instance. Overlapping calls need distinct state objects.
            this.fwwscredelAsync(pcUserLoginId, pcUserPassword, pcInData, null);
        }
        
        /// <remarks/>
        public void fwwscredelAsync(string pcUserLoginId, string pcUserPassword, string pcInData, object userState) {
            // The completion delegate is built on first use and reused, so repeated async calls do
            // not allocate a new one each time.
            if ((this.fwwscredelOperationCompleted == null)) {
                this.fwwscredelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwscredelOperationCompleted);
            }
            this.InvokeAsync("fwwscredel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcInData}, this.fwwscredelOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs when an InvokeAsync call for this operation finishes. If no handler is
        /// attached, the outcome, including any error, is discarded without notice.
        /// </summary>
        private void OnfwwscredelOperationCompleted(object arg) {
            if ((this.fwwscredelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as received, so a handler
                // can match the completion to the userState supplied when the call started.
                this.fwwscredelCompleted(this, new fwwscredelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwsdbrdel([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDebriefScan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Invoke finds this method's SOAP settings by the name string, so the string must stay
            // equal to the C# method name. The array must list the input parameters in signature
            // order, because the values are matched to message parts by position.
            object[] results = this.Invoke("fwwsdbrdel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDebriefScan});
            // pcGeneralError is the only out value, so it sits in slot 1 right after the result.
            pcGeneralError = ((string)(results[1]));
            // The result element is nullable, so a nil or absent result comes back as null rather
            // than an empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwsdbrdel(string pcUserLoginId, string pcUserPassword, string pcDebriefScan, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must be passed to Endfwwsdbrdel to read the result and to
            // surface any error from the call.
            return this.BeginInvoke("fwwsdbrdel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDebriefScan}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwsdbrdel(System.IAsyncResult asyncResult, out string pcGeneralError) {
            // The slot layout here must match the synchronous fwwsdbrdel: result in slot 0,
            // pcGeneralError in slot 1.
            object[] results = this.EndInvoke(asyncResult);
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwsdbrdelAsync(string pcUserLoginId, string pcUserPassword, string pcDebriefScan) {
            // Passing null as userState means only one fwwsdbrdel async call without a state
            // object may be outstanding on this instance. A second overlapping call with the same
            // state is rejected by InvokeAsync with an ArgumentException, so give concurrent calls
            // distinct state objects.
            this.fwwsdbrdelAsync(pcUserLoginId, pcUserPassword, pcDebriefScan, null);
        }
        
        /// <remarks/>
        public void fwwsdbrdelAsync(string pcUserLoginId, string pcUserPassword, string pcDebriefScan, object userState) {
            // The delegate is created once per instance and shared by every later fwwsdbrdel async
            // call.
            if ((this.fwwsdbrdelOperationCompleted == null)) {
                this.fwwsdbrdelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwsdbrdelOperationCompleted);
            }
            this.InvokeAsync("fwwsdbrdel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDebriefScan}, this.fwwsdbrdelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to fwwsdbrdelCompleted, the response and any error are dropped.
        /// </summary>
        private void OnfwwsdbrdelOperationCompleted(object arg) {
            if ((this.fwwsdbrdelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwsdbrdelCompleted(this, new fwwsdbrdelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwsdebdel([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDebriefScan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // This operation name differs from fwwsdbrdel by one letter and takes the same inputs.
            // Keep the two strings exactly as they are, or calls would silently reach the other
            // operation.
            object[] results = this.Invoke("fwwsdebdel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDebriefScan});
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwsdebdel(string pcUserLoginId, string pcUserPassword, string pcDebriefScan, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwsdebdel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDebriefScan}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwsdebdel(System.IAsyncResult asyncResult, out string pcGeneralError) {
            // Same layout as fwwsdebdel: result in slot 0, pcGeneralError in slot 1.
            object[] results = this.EndInvoke(asyncResult);
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwsdebdelAsync(string pcUserLoginId, string pcUserPassword, string pcDebriefScan) {
            // A null userState limits this instance to one fwwsdebdel async call without a state
            // object at a time.
            this.fwwsdebdelAsync(pcUserLoginId, pcUserPassword, pcDebriefScan, null);
        }
        
        /// <remarks/>
        public void fwwsdebdelAsync(string pcUserLoginId, string pcUserPassword, string pcDebriefScan, object userState) {
            if ((this.fwwsdebdelOperationCompleted == null)) {
                this.fwwsdebdelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwsdebdelOperationCompleted);
            }
            this.InvokeAsync("fwwsdebdel", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDebriefScan}, this.fwwsdebdelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to fwwsdebdelCompleted, the response and any error are dropped.
        /// </summary>
        private void OnfwwsdebdelOperationCompleted(object arg) {
            if ((this.fwwsdebdelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwsdebdelCompleted(this, new fwwsdebdelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwsdeblnh([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDebriefData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The inputs go out positionally as credentials followed by pcDebriefData. Reordering
            // the array would send the values under the wrong element names.
            object[] results = this.Invoke("fwwsdeblnh", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDebriefData});
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwsdeblnh(string pcUserLoginId, string pcUserPassword, string pcDebriefData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwsdeblnh", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDebriefData}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwsdeblnh(System.IAsyncResult asyncResult, out string pcGeneralError) {
            // Result in slot 0, pcGeneralError in slot 1.
            object[] results = this.EndInvoke(asyncResult);
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwsdeblnhAsync(string pcUserLoginId, string pcUserPassword, string pcDebriefData) {
            // A null userState limits this instance to one fwwsdeblnh async call without a state
            // object at a time.
            this.fwwsdeblnhAsync(pcUserLoginId, pcUserPassword, pcDebriefData, null);
        }
        
        /// <remarks/>
        public void fwwsdeblnhAsync(string pcUserLoginId, string pcUserPassword, string pcDebriefData, object userState) {
            if ((this.fwwsdeblnhOperationCompleted == null)) {
                this.fwwsdeblnhOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwsdeblnhOperationCompleted);
            }
            this.InvokeAsync("fwwsdeblnh", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDebriefData}, this.fwwsdeblnhOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to fwwsdeblnhCompleted, the response and any error are dropped.
        /// </summary>
        private void OnfwwsdeblnhOperationCompleted(object arg) {
            if ((this.fwwsdeblnhCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwsdeblnhCompleted(this, new fwwsdeblnhCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwsmanexp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> pdStartDate, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> pdEndDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ptLastPulledDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcManifestDetails, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // pdStartDate and pdEndDate are serialized as xsd date, so only the calendar day is
            // sent and any time of day is dropped. A null value goes out as a nil element.
            // ptLastPulledDateTime is a plain string and is sent unchanged, so its format is
            // whatever the caller supplies.
            object[] results = this.Invoke("fwwsmanexp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdStartDate,
                        pdEndDate,
                        ptLastPulledDateTime});
            // pcManifestDetails is declared first among the out values, so it is slot 1 and
            // pcGeneralError is slot 2.
            pcManifestDetails = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwsmanexp(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdStartDate, System.Nullable<System.DateTime> pdEndDate, string ptLastPulledDateTime, System.AsyncCallback callback, object asyncState) {
            // The five inputs must keep the same order as in the synchronous fwwsmanexp.
            return this.BeginInvoke("fwwsmanexp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdStartDate,
                        pdEndDate,
                        ptLastPulledDateTime}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwsmanexp(System.IAsyncResult asyncResult, out string pcManifestDetails, out string pcGeneralError) {
            // Same layout as fwwsmanexp: result, then manifest details, then general error.
            object[] results = this.EndInvoke(asyncResult);
            pcManifestDetails = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwsmanexpAsync(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdStartDate, System.Nullable<System.DateTime> pdEndDate, string ptLastPulledDateTime) {
            // A null userState limits this instance to one fwwsmanexp async call without a state
            // object at a time.
            this.fwwsmanexpAsync(pcUserLoginId, pcUserPassword, pdStartDate, pdEndDate, ptLastPulledDateTime, null);
        }
        
        /// <remarks/>
        public void fwwsmanexpAsync(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdStartDate, System.Nullable<System.DateTime> pdEndDate, string ptLastPulledDateTime, object userState) {
            if ((this.fwwsmanexpOperationCompleted == null)) {
                this.fwwsmanexpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwsmanexpOperationCompleted);
            }
            this.InvokeAsync("fwwsmanexp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdStartDate,
                        pdEndDate,
                        ptLastPulledDateTime}, this.fwwsmanexpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to fwwsmanexpCompleted, the response and any error are dropped.
        /// </summary>
        private void OnfwwsmanexpOperationCompleted(object arg) {
            if ((this.fwwsmanexpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwsmanexpCompleted(this, new fwwsmanexpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwsmansexp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcManifestReference, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcManifestDetails, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Only the credentials and pcManifestReference are sent. The two out values come back
            // in the response, not in the request array.
            object[] results = this.Invoke("fwwsmansexp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcManifestReference});
            // Manifest details in slot 1, general error in slot 2, following the declaration
            // order.
            pcManifestDetails = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwsmansexp(string pcUserLoginId, string pcUserPassword, string pcManifestReference, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwsmansexp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcManifestReference}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwsmansexp(System.IAsyncResult asyncResult, out string pcManifestDetails, out string pcGeneralError) {
            // Result in slot 0, manifest details in slot 1, general error in slot 2.
            object[] results = this.EndInvoke(asyncResult);
            pcManifestDetails = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwsmansexpAsync(string pcUserLoginId, string pcUserPassword, string pcManifestReference) {
            // A null userState limits this instance to one fwwsmansexp async call without a state
            // object at a time.
            this.fwwsmansexpAsync(pcUserLoginId, pcUserPassword, pcManifestReference, null);
        }
        
        /// <remarks/>
        public void fwwsmansexpAsync(string pcUserLoginId, string pcUserPassword, string pcManifestReference, object userState) {
            if ((this.fwwsmansexpOperationCompleted == null)) {
                this.fwwsmansexpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwsmansexpOperationCompleted);
            }
            this.InvokeAsync("fwwsmansexp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcManifestReference}, this.fwwsmansexpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to fwwsmansexpCompleted, the response and any error are dropped.
        /// </summary>
        private void OnfwwsmansexpOperationCompleted(object arg) {
            if ((this.fwwsmansexpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwsmansexpCompleted(this, new fwwsmansexpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwspbrnch([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcXMLDocument, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Only the two credential values are sent. Everything else arrives as out values.
            object[] results = this.Invoke("fwwspbrnch", new object[] {
                        pcUserLoginId,
                        pcUserPassword});
            // pcXMLDocument is slot 1 and pcGeneralError is slot 2.
            pcXMLDocument = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwspbrnch(string pcUserLoginId, string pcUserPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwspbrnch", new object[] {
                        pcUserLoginId,
                        pcUserPassword}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwspbrnch(System.IAsyncResult asyncResult, out string pcXMLDocument, out string pcGeneralError) {
            // Result in slot 0, pcXMLDocument in slot 1, pcGeneralError in slot 2.
            object[] results = this.EndInvoke(asyncResult);
            pcXMLDocument = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwspbrnchAsync(string pcUserLoginId, string pcUserPassword) {
            // A null userState limits this instance to one fwwspbrnch async call without a state
            // object at a time.
            this.fwwspbrnchAsync(pcUserLoginId, pcUserPassword, null);
        }
        
        /// <remarks/>
        public void fwwspbrnchAsync(string pcUserLoginId, string pcUserPassword, object userState) {
            if ((this.fwwspbrnchOperationCompleted == null)) {
                this.fwwspbrnchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwspbrnchOperationCompleted);
            }
            this.InvokeAsync("fwwspbrnch", new object[] {
                        pcUserLoginId,
                        pcUserPassword}, this.fwwspbrnchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to fwwspbrnchCompleted, the response and any error are dropped.
        /// </summary>
        private void OnfwwspbrnchOperationCompleted(object arg) {
            if ((this.fwwspbrnchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwspbrnchCompleted(this, new fwwspbrnchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwspstat([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcEventCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string plXmlDocument, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // plXmlDocument is a string, so its XML is sent as escaped text inside one element
            // rather than as nested elements.
            object[] results = this.Invoke("fwwspstat", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcEventCode,
                        plXmlDocument});
            // pcGeneralError is the only out value and sits in slot 1.
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwspstat(string pcUserLoginId, string pcUserPassword, string pcEventCode, string plXmlDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwspstat", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcEventCode,
                        plXmlDocument}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwspstat(System.IAsyncResult asyncResult, out string pcGeneralError) {
            // Result in slot 0, pcGeneralError in slot 1.
            object[] results = this.EndInvoke(asyncResult);
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwspstatAsync(string pcUserLoginId, string pcUserPassword, string pcEventCode, string plXmlDocument) {
            // A null userState limits this instance to one fwwspstat async call without a state
            // object at a time.
            this.fwwspstatAsync(pcUserLoginId, pcUserPassword, pcEventCode, plXmlDocument, null);
        }
        
        /// <remarks/>
        public void fwwspstatAsync(string pcUserLoginId, string pcUserPassword, string pcEventCode, string plXmlDocument, object userState) {
            if ((this.fwwspstatOperationCompleted == null)) {
                this.fwwspstatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwspstatOperationCompleted);
            }
            this.InvokeAsync("fwwspstat", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcEventCode,
                        plXmlDocument}, this.fwwspstatOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to fwwspstatCompleted, the response and any error are dropped.
        /// </summary>
        private void OnfwwspstatOperationCompleted(object arg) {
            if ((this.fwwspstatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwspstatCompleted(this, new fwwspstatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwsptrip([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> pdFromDate, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> pdToDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ptLastPulledDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcManifestReference, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcXMLDocument, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The six inputs are sent by position. The two dates are sent day-only, or as nil when
            // null, and ptLastPulledDateTime and pcManifestReference are sent as given.
            object[] results = this.Invoke("fwwsptrip", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdFromDate,
                        pdToDate,
                        ptLastPulledDateTime,
                        pcManifestReference});
            // pcXMLDocument is slot 1 and pcGeneralError is slot 2.
            pcXMLDocument = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwsptrip(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdFromDate, System.Nullable<System.DateTime> pdToDate, string ptLastPulledDateTime, string pcManifestReference, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwsptrip", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdFromDate,
                        pdToDate,
                        ptLastPulledDateTime,
                        pcManifestReference}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwsptrip(System.IAsyncResult asyncResult, out string pcXMLDocument, out string pcGeneralError) {
            // Result in slot 0, pcXMLDocument in slot 1, pcGeneralError in slot 2.
            object[] results = this.EndInvoke(asyncResult);
            pcXMLDocument = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwsptripAsync(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdFromDate, System.Nullable<System.DateTime> pdToDate, string ptLastPulledDateTime, string pcManifestReference) {
            // A null userState limits this instance to one fwwsptrip async call without a state
            // object at a time.
            this.fwwsptripAsync(pcUserLoginId, pcUserPassword, pdFromDate, pdToDate, ptLastPulledDateTime, pcManifestReference, null);
        }
        
        /// <remarks/>
        public void fwwsptripAsync(string pcUserLoginId, string pcUserPassword, System.Nullable<System.DateTime> pdFromDate, System.Nullable<System.DateTime> pdToDate, string ptLastPulledDateTime, string pcManifestReference, object userState) {
            if ((this.fwwsptripOperationCompleted == null)) {
                this.fwwsptripOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwsptripOperationCompleted);
            }
            this.InvokeAsync("fwwsptrip", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pdFromDate,
                        pdToDate,
                        ptLastPulledDateTime,
                        pcManifestReference}, this.fwwsptripOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to fwwsptripCompleted, the response and any error are dropped.
        /// </summary>
        private void OnfwwsptripOperationCompleted(object arg) {
            if ((this.fwwsptripCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwsptripCompleted(this, new fwwsptripCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwGetDeliveryManifest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcXMLDocument, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Only the credentials are sent. The manifest arrives in the out values.
            object[] results = this.Invoke("fwGetDeliveryManifest", new object[] {
                        pcUserLoginId,
                        pcUserPassword});
            // pcXMLDocument is slot 1 and pcGeneralError is slot 2.
            pcXMLDocument = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfwGetDeliveryManifest(string pcUserLoginId, string pcUserPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwGetDeliveryManifest", new object[] {
                        pcUserLoginId,
                        pcUserPassword}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndfwGetDeliveryManifest(System.IAsyncResult asyncResult, out string pcXMLDocument, out string pcGeneralError) {
            // Result in slot 0, pcXMLDocument in slot 1, pcGeneralError in slot 2.
            object[] results = this.EndInvoke(asyncResult);
            pcXMLDocument = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwGetDeliveryManifestAsync(string pcUserLoginId, string pcUserPassword) {
            // A null userState limits this instance to one fwGetDeliveryManifest async call
            // without a state object at a time.
            this.fwGetDeliveryManifestAsync(pcUserLoginId, pcUserPassword, null);
        }
        
        /// <remarks/>
        public void fwGetDeliveryManifestAsync(string pcUserLoginId, string pcUserPassword, object userState) {
            if ((this.fwGetDeliveryManifestOperationCompleted == null)) {
                this.fwGetDeliveryManifestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwGetDeliveryManifestOperationCompleted);
            }
            this.InvokeAsync("fwGetDeliveryManifest", new object[] {
                        pcUserLoginId,
                        pcUserPassword}, this.fwGetDeliveryManifestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to fwGetDeliveryManifestCompleted, the response and any error are
        /// dropped.
        /// </summary>
        private void OnfwGetDeliveryManifestOperationCompleted(object arg) {
            if ((this.fwGetDeliveryManifestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwGetDeliveryManifestCompleted(this, new fwGetDeliveryManifestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwwbsping() {
            // The operation takes no inputs, so an empty array is sent. The response carries only
            // the result element.
            object[] results = this.Invoke("fwwbsping", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfwwbsping(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwwbsping", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string Endfwwbsping(System.IAsyncResult asyncResult) {
            // With no out values, the response holds just slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fwwbspingAsync() {
            // A null userState limits this instance to one fwwbsping async call without a state
            // object at a time.
            this.fwwbspingAsync(null);
        }
        
        /// <remarks/>
        public void fwwbspingAsync(object userState) {
            if ((this.fwwbspingOperationCompleted == null)) {
                this.fwwbspingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwwbspingOperationCompleted);
            }
            this.InvokeAsync("fwwbsping", new object[0], this.fwwbspingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to fwwbspingCompleted, the response and any error are dropped.
        /// </summary>
        private void OnfwwbspingOperationCompleted(object arg) {
            if ((this.fwwbspingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwwbspingCompleted(this, new fwwbspingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwAckDeliveryManifest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReturnFile) {
            object[] results = this.Invoke("fwAckDeliveryManifest", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile});
            // Unlike the other operations, pcGeneralError is declared before pcReturnFile here. It
            // therefore takes slot 1 and the return file takes slot 2. Swapping the out parameters
            // in the signature would swap the two values.
            pcGeneralError = ((string)(results[1]));
            pcReturnFile = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfwAckDeliveryManifest(string pcUserLoginId, string pcUserPassword, string pcDataFile, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult identifies this call when its result is collected. The
            // inputs keep the same order as in fwAckDeliveryManifest.
            return this.BeginInvoke("fwAckDeliveryManifest", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcDataFile}, callback, asyncState);
        }
    }

