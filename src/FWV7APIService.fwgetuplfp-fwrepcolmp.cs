#pragma warning disable 1591

    public partial class FWV7APIService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts fwgetsuplp without blocking the caller. The seven values are sent in exactly this
        /// order. userState comes back unchanged on fwgetsuplpCompleted, which lets a caller match
        /// overlapping calls to their results.
        /// </summary>
        public void fwgetsuplpAsync(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string pcFromSiteCode, string pcStatusCodeList, string pcSiteType, object userState) {
            // The callback delegate is built on the first event-based call and kept in
            // fwgetsuplpOperationCompleted. Every later call on this instance reuses that same
            // delegate instead of creating a new one.
            if ((this.fwgetsuplpOperationCompleted == null)) {
                this.fwgetsuplpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetsuplpOperationCompleted);
            }
            // InvokeAsync returns at once and reports completion through the cached callback. It
            // posts through the async operation it creates for the call, so a caller on a UI
            // thread gets the handler back on that thread.
            this.InvokeAsync("fwgetsuplp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        pcFromSiteCode,
                        pcStatusCodeList,
                        pcSiteType}, this.fwgetsuplpOperationCompleted, userState);
        }
        
        /// <summary>
        /// SendOrPostCallback hands over a single object. That is why the completion data arrives
        /// as object and has to be cast before use.
        /// </summary>
        private void OnfwgetsuplpOperationCompleted(object arg) {
            // When fwgetsuplpCompleted is null, the completed call's results, error and cancelled flag go nowhere.
            // No event is raised and nothing is rethrown.
            if ((this.fwgetsuplpCompleted != null)) {
                // The cast relies on this handler being reached through the callback given to
                // InvokeAsync, which passes an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed arguments in
                // that order. A subscriber should check Error and Cancelled before reading the
                // result, since a failed or cancelled call has no usable response.
                this.fwgetsuplpCompleted(this, new fwgetsuplpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to fwgetuplfp. The empty first argument sends an empty SOAPAction. Wrapped
        /// style places the parameters inside one element named after the operation in the request
        /// namespace, and Literal use writes them without encoding type data. IsNullable=true makes
        /// a null string travel as an explicit nil element instead of being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetuplfp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcRequestNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData) {
            // Invoke matches the array by position to this method's in parameters, which also
            // supply the serialization metadata, so the order must follow the signature. It blocks
            // until the reply is read and throws on a fault or transport error. When it throws,
            // the out parameters are never assigned and the caller sees only the exception.
            object[] results = this.Invoke("fwgetuplfp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcRequestNumber});
            // The response array holds the return value first and then the out parameters in
            // declared order. So slot 1 is pcGeneralError and slot 2 is pcData. Reordering the out
            // parameters in the signature moves these slots.
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            // A nil or missing result element comes back as null, not as an empty string. Callers
            // should test for null before using the result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the Begin/End pair. The returned IAsyncResult must go to Endfwgetuplfp to
        /// collect the outcome, and callback, if not null, is called when the exchange finishes.
        /// </summary>
        public System.IAsyncResult Beginfwgetuplfp(string pcUserLoginId, string pcUserPassword, string pcRequestNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwgetuplfp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcRequestNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call is still running and rethrows any error the call hit. After
        /// that, the layout matches the blocking call: slot 0 is the result, 1 is pcGeneralError
        /// and 2 is pcData.
        /// </summary>
        public string Endfwgetuplfp(System.IAsyncResult asyncResult, out string pcGeneralError, out string pcData) {
            object[] results = this.EndInvoke(asyncResult);
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState. Calls started through this overload can't be told apart by
        /// userState when their completed events arrive.
        /// </summary>
        public void fwgetuplfpAsync(string pcUserLoginId, string pcUserPassword, string pcRequestNumber) {
            this.fwgetuplfpAsync(pcUserLoginId, pcUserPassword, pcRequestNumber, null);
        }
        
        /// <summary>
        /// Same event-based path as fwgetsuplpAsync, but with three request values and a separate
        /// cached callback field. The two operations never share a delegate or an event.
        /// </summary>
        public void fwgetuplfpAsync(string pcUserLoginId, string pcUserPassword, string pcRequestNumber, object userState) {
            if ((this.fwgetuplfpOperationCompleted == null)) {
                this.fwgetuplfpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetuplfpOperationCompleted);
            }
            // These three values must stay in the order of the fwgetuplfp signature, because
            // InvokeAsync looks up that method by name and maps the array onto its parameters by
            // position.
            this.InvokeAsync("fwgetuplfp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcRequestNumber}, this.fwgetuplfpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for fwgetuplfpAsync. It is reached only through the delegate cached
        /// in fwgetuplfpOperationCompleted.
        /// </summary>
        private void OnfwgetuplfpOperationCompleted(object arg) {
            // The same rule as the other completion handlers applies: with fwgetuplfpCompleted null, the outcome is
            // dropped.
            if ((this.fwgetuplfpCompleted != null)) {
                // The argument is the base class's completion data, so the cast to
                // InvokeCompletedEventArgs matches what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the raw results array. The slot meaning stays the
                // same as in the blocking call: slot 0 is the result, 1 is pcGeneralError and 2 is
                // pcData.
                this.fwgetuplfpCompleted(this, new fwgetuplfpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to fwgetwbchp with fourteen string inputs. The pdt values are dates
        /// carried as plain strings, so nothing here checks their format, and a badly formed value
        /// is only caught by whatever the service does with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetwbchp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcOriginSiteCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcDestinationSiteCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pdtFromDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pdtToDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcServiceTypeCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLogin, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcWaybillNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcRepairNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcChaseupCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pdtLastUpdatedFrom, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pdtLastUpdatedTo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcOwnerCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData) {
            // pcUserLoginId and pcUserLogin are separate request values, and both are sent. All
            // fourteen entries are strings, so swapping two of them would still compile and
            // serialize. Keep this array in signature order.
            object[] results = this.Invoke("fwgetwbchp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcOriginSiteCode,
                        pcDestinationSiteCode,
                        pdtFromDate,
                        pdtToDate,
                        pcServiceTypeCode,
                        pcUserLogin,
                        pcWaybillNumber,
                        pcRepairNumber,
                        pcChaseupCode,
                        pdtLastUpdatedFrom,
                        pdtLastUpdatedTo,
                        pcOwnerCode});
            // The out slots follow declared order: 1 is pcGeneralError and 2 is pcData, the same
            // layout as fwgetuplfp.
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwgetwbchp. The fourteen values go out in the same order as the blocking
        /// call, followed by callback and asyncState, which are not part of the request body.
        /// </summary>
        public System.IAsyncResult Beginfwgetwbchp(string pcUserLoginId, string pcUserPassword, string pcOriginSiteCode, string pcDestinationSiteCode, string pdtFromDate, string pdtToDate, string pcServiceTypeCode, string pcUserLogin, string pcWaybillNumber, string pcRepairNumber, string pcChaseupCode, string pdtLastUpdatedFrom, string pdtLastUpdatedTo, string pcOwnerCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwgetwbchp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcOriginSiteCode,
                        pcDestinationSiteCode,
                        pdtFromDate,
                        pdtToDate,
                        pcServiceTypeCode,
                        pcUserLogin,
                        pcWaybillNumber,
                        pcRepairNumber,
                        pcChaseupCode,
                        pdtLastUpdatedFrom,
                        pdtLastUpdatedTo,
                        pcOwnerCode}, callback, asyncState);
        }
        
        /// <summary>
        /// The result must be collected with the IAsyncResult from Beginfwgetwbchp. EndInvoke
        /// blocks until the call completes and rethrows its error, then slots 0 to 2 are read as in
        /// the blocking call.
        /// </summary>
        public string Endfwgetwbchp(System.IAsyncResult asyncResult, out string pcGeneralError, out string pcData) {
            object[] results = this.EndInvoke(asyncResult);
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all fourteen values with a null userState, so completions from this overload
        /// can't be matched to their calls by state.
        /// </summary>
        public void fwgetwbchpAsync(string pcUserLoginId, string pcUserPassword, string pcOriginSiteCode, string pcDestinationSiteCode, string pdtFromDate, string pdtToDate, string pcServiceTypeCode, string pcUserLogin, string pcWaybillNumber, string pcRepairNumber, string pcChaseupCode, string pdtLastUpdatedFrom, string pdtLastUpdatedTo, string pcOwnerCode) {
            this.fwgetwbchpAsync(pcUserLoginId, pcUserPassword, pcOriginSiteCode, pcDestinationSiteCode, pdtFromDate, pdtToDate, pcServiceTypeCode, pcUserLogin, pcWaybillNumber, pcRepairNumber, pcChaseupCode, pdtLastUpdatedFrom, pdtLastUpdatedTo, pcOwnerCode, null);
        }
        
        /// <summary>
        /// Event-based fwgetwbchp. The callback delegate is created once and cached in
        /// fwgetwbchpOperationCompleted, and the outcome is raised through fwgetwbchpCompleted.
        /// </summary>
        public void fwgetwbchpAsync(string pcUserLoginId, string pcUserPassword, string pcOriginSiteCode, string pcDestinationSiteCode, string pdtFromDate, string pdtToDate, string pcServiceTypeCode, string pcUserLogin, string pcWaybillNumber, string pcRepairNumber, string pcChaseupCode, string pdtLastUpdatedFrom, string pdtLastUpdatedTo, string pcOwnerCode, object userState) {
            if ((this.fwgetwbchpOperationCompleted == null)) {
                this.fwgetwbchpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetwbchpOperationCompleted);
            }
            // The array order here must match the fwgetwbchp signature exactly, because the base
            // class binds it by position. An entry dropped or added would misalign every later
            // value.
            this.InvokeAsync("fwgetwbchp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcOriginSiteCode,
                        pcDestinationSiteCode,
                        pdtFromDate,
                        pdtToDate,
                        pcServiceTypeCode,
                        pcUserLogin,
                        pcWaybillNumber,
                        pcRepairNumber,
                        pcChaseupCode,
                        pdtLastUpdatedFrom,
                        pdtLastUpdatedTo,
                        pcOwnerCode}, this.fwgetwbchpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for fwgetwbchpAsync, invoked through the delegate cached in
        /// fwgetwbchpOperationCompleted.
        /// </summary>
        private void OnfwgetwbchpOperationCompleted(object arg) {
            // If fwgetwbchpCompleted is null, the result of fwgetwbchpAsync is discarded.
            if ((this.fwgetwbchpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on alongside Results, so a subscriber can tell a
                // failed call from one that returned an error string in pcGeneralError.
                this.fwgetwbchpCompleted(this, new fwgetwbchpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to fwgetwblwp. Unlike every other operation in this class, its request
        /// carries no login id or password, only the waybill number and shipper reference strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgetwblwp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcWaybillNumbers, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcShipperReferences, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcResultString, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcErrorString) {
            // Two values go out, matched by position to pcWaybillNumbers and pcShipperReferences.
            object[] results = this.Invoke("fwgetwblwp", new object[] {
                        pcWaybillNumbers,
                        pcShipperReferences});
            // The out parameters are named differently here. Slot 1 is pcResultString and slot 2
            // is pcErrorString, so error text for this operation is at index 2, not 1.
            pcResultString = ((string)(results[1]));
            pcErrorString = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwgetwblwp. Only the two lookup strings are sent, in the same order as the
        /// blocking call.
        /// </summary>
        public System.IAsyncResult Beginfwgetwblwp(string pcWaybillNumbers, string pcShipperReferences, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwgetwblwp", new object[] {
                        pcWaybillNumbers,
                        pcShipperReferences}, callback, asyncState);
        }
        
        /// <summary>
        /// Same slot layout as fwgetwblwp: 0 is the result, 1 is pcResultString and 2 is
        /// pcErrorString. EndInvoke rethrows any error from the call.
        /// </summary>
        public string Endfwgetwblwp(System.IAsyncResult asyncResult, out string pcResultString, out string pcErrorString) {
            object[] results = this.EndInvoke(asyncResult);
            pcResultString = ((string)(results[1]));
            pcErrorString = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fwgetwblwpAsync(string pcWaybillNumbers, string pcShipperReferences) {
            this.fwgetwblwpAsync(pcWaybillNumbers, pcShipperReferences, null);
        }
        
        /// <summary>
        /// Event-based fwgetwblwp, using its own cached callback in fwgetwblwpOperationCompleted.
        /// No credentials are sent here either.
        /// </summary>
        public void fwgetwblwpAsync(string pcWaybillNumbers, string pcShipperReferences, object userState) {
            if ((this.fwgetwblwpOperationCompleted == null)) {
                this.fwgetwblwpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgetwblwpOperationCompleted);
            }
            this.InvokeAsync("fwgetwblwp", new object[] {
                        pcWaybillNumbers,
                        pcShipperReferences}, this.fwgetwblwpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for fwgetwblwpAsync. The results array it forwards uses the
        /// pcResultString, pcErrorString slot order.
        /// </summary>
        private void OnfwgetwblwpOperationCompleted(object arg) {
            // If fwgetwblwpCompleted is null, the outcome of fwgetwblwpAsync is discarded.
            if ((this.fwgetwblwpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwgetwblwpCompleted(this, new fwgetwblwpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to fwgtcolmnf with credentials, a from and to date string, and
        /// ptLastPulledDateTime. All are passed through unchanged as strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgtcolmnf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcFromDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcToDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ptLastPulledDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcCollectionData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // The five values are bound by position to this method's in parameters, so
            // ptLastPulledDateTime must remain last.
            object[] results = this.Invoke("fwgtcolmnf", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        ptLastPulledDateTime});
            // This reverses the fwgetuplfp layout. Slot 1 is pcCollectionData and slot 2 is
            // pcGeneralError, so code shared between operations can't assume the error is always
            // in the same slot.
            pcCollectionData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwgtcolmnf. The returned IAsyncResult must go to Endfwgtcolmnf.
        /// </summary>
        public System.IAsyncResult Beginfwgtcolmnf(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string ptLastPulledDateTime, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwgtcolmnf", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        ptLastPulledDateTime}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads slot 1 as pcCollectionData and slot 2 as pcGeneralError, matching the blocking
        /// call.
        /// </summary>
        public string Endfwgtcolmnf(System.IAsyncResult asyncResult, out string pcCollectionData, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcCollectionData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the five values with a null userState.
        /// </summary>
        public void fwgtcolmnfAsync(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string ptLastPulledDateTime) {
            this.fwgtcolmnfAsync(pcUserLoginId, pcUserPassword, pcFromDate, pcToDate, ptLastPulledDateTime, null);
        }
        
        /// <summary>
        /// Event-based fwgtcolmnf. The delegate is cached in fwgtcolmnfOperationCompleted after the
        /// first call.
        /// </summary>
        public void fwgtcolmnfAsync(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string ptLastPulledDateTime, object userState) {
            if ((this.fwgtcolmnfOperationCompleted == null)) {
                this.fwgtcolmnfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgtcolmnfOperationCompleted);
            }
            this.InvokeAsync("fwgtcolmnf", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        ptLastPulledDateTime}, this.fwgtcolmnfOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for fwgtcolmnfAsync, reached only through its cached delegate.
        /// </summary>
        private void OnfwgtcolmnfOperationCompleted(object arg) {
            // If fwgtcolmnfCompleted is null, the outcome of fwgtcolmnfAsync is discarded.
            if ((this.fwgtcolmnfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwgtcolmnfCompleted(this, new fwgtcolmnfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to fwgtcolmns. It takes the same inputs as fwgtcolmnf plus pcSiteType at
        /// the end, but goes to a separate operation name, so the two are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwgtcolmns([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcFromDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcToDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ptLastPulledDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcSiteType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcCollectionData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Six values in signature order. pcSiteType must stay the sixth entry to line up with
            // its parameter.
            object[] results = this.Invoke("fwgtcolmns", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        ptLastPulledDateTime,
                        pcSiteType});
            // Same slot layout as fwgtcolmnf: 1 is pcCollectionData and 2 is pcGeneralError.
            pcCollectionData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwgtcolmns. It sends the same six values as the blocking call.
        /// </summary>
        public System.IAsyncResult Beginfwgtcolmns(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string ptLastPulledDateTime, string pcSiteType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwgtcolmns", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        ptLastPulledDateTime,
                        pcSiteType}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for the call, rethrows any error, then fills pcCollectionData from slot
        /// 1 and pcGeneralError from slot 2.
        /// </summary>
        public string Endfwgtcolmns(System.IAsyncResult asyncResult, out string pcCollectionData, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcCollectionData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fwgtcolmnsAsync(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string ptLastPulledDateTime, string pcSiteType) {
            this.fwgtcolmnsAsync(pcUserLoginId, pcUserPassword, pcFromDate, pcToDate, ptLastPulledDateTime, pcSiteType, null);
        }
        
        /// <summary>
        /// Event-based fwgtcolmns with its own delegate cached in fwgtcolmnsOperationCompleted.
        /// </summary>
        public void fwgtcolmnsAsync(string pcUserLoginId, string pcUserPassword, string pcFromDate, string pcToDate, string ptLastPulledDateTime, string pcSiteType, object userState) {
            if ((this.fwgtcolmnsOperationCompleted == null)) {
                this.fwgtcolmnsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwgtcolmnsOperationCompleted);
            }
            this.InvokeAsync("fwgtcolmns", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFromDate,
                        pcToDate,
                        ptLastPulledDateTime,
                        pcSiteType}, this.fwgtcolmnsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for fwgtcolmnsAsync.
        /// </summary>
        private void OnfwgtcolmnsOperationCompleted(object arg) {
            // If fwgtcolmnsCompleted is null, the outcome of fwgtcolmnsAsync is discarded.
            if ((this.fwgtcolmnsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwgtcolmnsCompleted(this, new fwgtcolmnsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to fwmcntlkup. It sends only the login id and password and gets its data
        /// back through the out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwmcntlkup([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            object[] results = this.Invoke("fwmcntlkup", new object[] {
                        pcUserLoginId,
                        pcUserPassword});
            // Slot 1 is pcData and slot 2 is pcGeneralError, following declared out order.
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwmcntlkup. Only the two credential strings are sent.
        /// </summary>
        public System.IAsyncResult Beginfwmcntlkup(string pcUserLoginId, string pcUserPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwmcntlkup", new object[] {
                        pcUserLoginId,
                        pcUserPassword}, callback, asyncState);
        }
        
        /// <summary>
        /// Same layout as the blocking call: 0 is the result, 1 is pcData and 2 is pcGeneralError.
        /// </summary>
        public string Endfwmcntlkup(System.IAsyncResult asyncResult, out string pcData, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fwmcntlkupAsync(string pcUserLoginId, string pcUserPassword) {
            this.fwmcntlkupAsync(pcUserLoginId, pcUserPassword, null);
        }
        
        /// <summary>
        /// Event-based fwmcntlkup, caching its delegate in fwmcntlkupOperationCompleted.
        /// </summary>
        public void fwmcntlkupAsync(string pcUserLoginId, string pcUserPassword, object userState) {
            if ((this.fwmcntlkupOperationCompleted == null)) {
                this.fwmcntlkupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwmcntlkupOperationCompleted);
            }
            this.InvokeAsync("fwmcntlkup", new object[] {
                        pcUserLoginId,
                        pcUserPassword}, this.fwmcntlkupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for fwmcntlkupAsync.
        /// </summary>
        private void OnfwmcntlkupOperationCompleted(object arg) {
            // If fwmcntlkupCompleted is null, the outcome of fwmcntlkupAsync is discarded.
            if ((this.fwmcntlkupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwmcntlkupCompleted(this, new fwmcntlkupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to fwmreslkup. It has the same shape as fwmcntlkup, with credentials in
        /// and pcData and pcGeneralError out, but a different operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwmreslkup([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            object[] results = this.Invoke("fwmreslkup", new object[] {
                        pcUserLoginId,
                        pcUserPassword});
            // Slot 1 is pcData and slot 2 is pcGeneralError.
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwmreslkup. It sends the two credential strings.
        /// </summary>
        public System.IAsyncResult Beginfwmreslkup(string pcUserLoginId, string pcUserPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwmreslkup", new object[] {
                        pcUserLoginId,
                        pcUserPassword}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same three slots as the blocking call after EndInvoke returns.
        /// </summary>
        public string Endfwmreslkup(System.IAsyncResult asyncResult, out string pcData, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcData = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fwmreslkupAsync(string pcUserLoginId, string pcUserPassword) {
            this.fwmreslkupAsync(pcUserLoginId, pcUserPassword, null);
        }
        
        /// <summary>
        /// Event-based fwmreslkup with its own cached delegate.
        /// </summary>
        public void fwmreslkupAsync(string pcUserLoginId, string pcUserPassword, object userState) {
            if ((this.fwmreslkupOperationCompleted == null)) {
                this.fwmreslkupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwmreslkupOperationCompleted);
            }
            this.InvokeAsync("fwmreslkup", new object[] {
                        pcUserLoginId,
                        pcUserPassword}, this.fwmreslkupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for fwmreslkupAsync.
        /// </summary>
        private void OnfwmreslkupOperationCompleted(object arg) {
            // If fwmreslkupCompleted is null, the outcome of fwmreslkupAsync is discarded.
            if ((this.fwmreslkupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwmreslkupCompleted(this, new fwmreslkupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to fwpodimpws. It sends pcPODInformation with the credentials and has a
        /// single out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwpodimpws([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcPODInformation, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            // Three values in signature order, with pcPODInformation last.
            object[] results = this.Invoke("fwpodimpws", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcPODInformation});
            // With one out parameter the response array has two slots: 0 is the result and 1 is
            // pcGeneralError. There is no slot 2 to read.
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwpodimpws.
        /// </summary>
        public System.IAsyncResult Beginfwpodimpws(string pcUserLoginId, string pcUserPassword, string pcPODInformation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwpodimpws", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcPODInformation}, callback, asyncState);
        }
        
        /// <summary>
        /// Only slot 1 is read after the result, matching the single out parameter of the blocking
        /// call.
        /// </summary>
        public string Endfwpodimpws(System.IAsyncResult asyncResult, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcGeneralError = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fwpodimpwsAsync(string pcUserLoginId, string pcUserPassword, string pcPODInformation) {
            this.fwpodimpwsAsync(pcUserLoginId, pcUserPassword, pcPODInformation, null);
        }
        
        /// <summary>
        /// Event-based fwpodimpws, caching its delegate in fwpodimpwsOperationCompleted.
        /// </summary>
        public void fwpodimpwsAsync(string pcUserLoginId, string pcUserPassword, string pcPODInformation, object userState) {
            if ((this.fwpodimpwsOperationCompleted == null)) {
                this.fwpodimpwsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwpodimpwsOperationCompleted);
            }
            this.InvokeAsync("fwpodimpws", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcPODInformation}, this.fwpodimpwsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for fwpodimpwsAsync. The results array it forwards holds two entries.
        /// </summary>
        private void OnfwpodimpwsOperationCompleted(object arg) {
            // If fwpodimpwsCompleted is null, the outcome of fwpodimpwsAsync is discarded.
            if ((this.fwpodimpwsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwpodimpwsCompleted(this, new fwpodimpwsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to fwqrywblsp. It sends pcFilterData with the credentials and returns
        /// pcReturnFile and pcGeneralError.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwqrywblsp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcFilterData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReturnFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError) {
            object[] results = this.Invoke("fwqrywblsp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFilterData});
            // Slot 1 is pcReturnFile and slot 2 is pcGeneralError.
            pcReturnFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fwqrywblsp.
        /// </summary>
        public System.IAsyncResult Beginfwqrywblsp(string pcUserLoginId, string pcUserPassword, string pcFilterData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fwqrywblsp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFilterData}, callback, asyncState);
        }
        
        /// <summary>
        /// Same slot layout as the blocking call: 0 is the result, 1 is pcReturnFile and 2 is
        /// pcGeneralError.
        /// </summary>
        public string Endfwqrywblsp(System.IAsyncResult asyncResult, out string pcReturnFile, out string pcGeneralError) {
            object[] results = this.EndInvoke(asyncResult);
            pcReturnFile = ((string)(results[1]));
            pcGeneralError = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fwqrywblspAsync(string pcUserLoginId, string pcUserPassword, string pcFilterData) {
            this.fwqrywblspAsync(pcUserLoginId, pcUserPassword, pcFilterData, null);
        }
        
        /// <summary>
        /// Event-based fwqrywblsp with its own cached delegate.
        /// </summary>
        public void fwqrywblspAsync(string pcUserLoginId, string pcUserPassword, string pcFilterData, object userState) {
            if ((this.fwqrywblspOperationCompleted == null)) {
                this.fwqrywblspOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfwqrywblspOperationCompleted);
            }
            this.InvokeAsync("fwqrywblsp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcFilterData}, this.fwqrywblspOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for fwqrywblspAsync.
        /// </summary>
        private void OnfwqrywblspOperationCompleted(object arg) {
            // If fwqrywblspCompleted is null, the outcome of fwqrywblspAsync is discarded.
            if ((this.fwqrywblspCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fwqrywblspCompleted(this, new fwqrywblspCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to fwrepcolmp with credentials, pcCollectionReference and pcStoreAgent.
        /// The out order is pcGeneralError first, then pcData.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", ResponseNamespace="urn:v7:za.co.dovetail.FWV7API:FWV7API", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string fwrepcolmp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserLoginId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcCollectionReference, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcStoreAgent, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcGeneralError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcData) {
            // Four values bound by position to this signature. Swapping pcCollectionReference and
            // pcStoreAgent would still compile, because both are strings.
            object[] results = this.Invoke("fwrepcolmp", new object[] {
                        pcUserLoginId,
                        pcUserPassword,
                        pcCollectionReference,
                        pcStoreAgent});
            // Slot 1 is pcGeneralError and slot 2 is pcData, the same layout as fwgetuplfp and
            // fwgetwbchp.
            pcGeneralError = ((string)(results[1]));
            pcData = ((string)(results[2]));
            return ((string)(results[0]));
        }
    }


#pragma warning restore 1591
