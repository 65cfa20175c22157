namespace LANRITOR.BusinessLayer.Facade.V6EdocReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8827")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:com-softwareag-entirex-rpc:FWV6WEB")]
    public class GetSkybillDetailResponseDhTableDataSetData1Item {
        
        private decimal dSkybillObjField;
        
        private decimal iSkybillNumField;
        
        private string iManifestNumField;
        
        private string skybillPrefixField;
        
        private string skybillNumberField;
        
        private string skybillDateField;
        
        private string consignorField;
        
        private string consignorAccountField;
        
        private string consignorAddress1Field;
        
        private string consignorAddress2Field;
        
        private string consignorAddress3Field;
        
        private string consignorAddress4Field;
        
        private string consignorCountryField;
        
        private string consignorTelDialCode1Field;
        
        private string consignorTelephoneNo1Field;
        
        private string consignorTelDialCode2Field;
        
        private string consignorTelephoneNo2Field;
        
        private string consignorFaxDialCode1Field;
        
        private string consignorFaxNo1Field;
        
        private string consignorFaxDialCode2Field;
        
        private string consignorFaxNo2Field;
        
        private string originStationField;
        
        private string toStationField;
        
        private string consigneeField;
        
        private string consigneeAddress1Field;
        
        private string consigneeAddress2Field;
        
        private string consigneeAddress3Field;
        
        private string consigneeTownField;
        
        private string consigneeZipCodeField;
        
        private string consigneeCountryField;
        
        private string destinationCodeField;
        
        private string consigneeTelDialCode1Field;
        
        private string consigneeTelephoneNo1Field;
        
        private string consigneeTelDialCode2Field;
        
        private string consigneeTelephoneNo2Field;
        
        private string consigneeFaxDialCode1Field;
        
        private string consigneeFaxNo1Field;
        
        private string consigneeFaxDialCode2Field;
        
        private string consigneeFaxNo2Field;
        
        private string consigneeEmailField;
        
        private string consigneeAttentionField;
        
        private string consigneeMobileNoField;
        
        private string shipperRefField;
        
        private string requestTrackField;
        
        private string contractorRefField;
        
        private string contractorNameField;
        
        private decimal piecesField;
        
        private decimal totalWeightField;
        
        private decimal totalVolWeightField;
        
        private string currencyField;
        
        private decimal declaredAmountField;
        
        private decimal freightCostField;
        
        private string typeOfShipmentField;
        
        private string contentsField;
        
        private decimal declaredWeightField;
        
        private string productCodeField;
        
        private string groupAccountCodeField;
        
        private string cPODReceivedByField;
        
        private string dtPODDateField;
        
        private string iPODTimeField;
        
        private string cPODReferenceField;
        
        private string cPODCommentsField;
        
        private string dtPODCreatedDateField;
        
        private string iPODCreatedTimeField;
        
        private string cTrackAndTraceEventsField;
        
        private string cInvoiceNumberField;
        
        private string specialInstructionsField;
        
        private string serviceTypeDescriptionField;
        
        private string sundryChargesField;
        
        private string routeCodeField;
        
        private string routeDescriptionField;
        
        private string officeReferenceField;
        
        private string customerReferenceField;
        
        private string invoiceDateField;
        
        private string insuranceRequiredField;
        
        private decimal insuredAmountField;
        
        private string hazardousGoodsField;
        
        private string accountNameField;
        
        private decimal totalFreightChargeField;
        
        private decimal totalSundryChargeField;
        
        private decimal totalInsuranceChargeField;
        
        private decimal totalTaxAmountField;
        
        private decimal totalFuelChargeField;
        
        private decimal totalChargedAmountField;
        
        private string waybillReferencesField;
        
        private string siteFromCodeField;
        
        private string siteFromNameField;
        
        private string siteToCodeField;
        
        private string siteToNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal dSkybillObj {
            get {
                return this.dSkybillObjField;
            }
            set {
                this.dSkybillObjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal iSkybillNum {
            get {
                return this.iSkybillNumField;
            }
            set {
                this.iSkybillNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string iManifestNum {
            get {
                return this.iManifestNumField;
            }
            set {
                this.iManifestNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SkybillPrefix {
            get {
                return this.skybillPrefixField;
            }
            set {
                this.skybillPrefixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SkybillNumber {
            get {
                return this.skybillNumberField;
            }
            set {
                this.skybillNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SkybillDate {
            get {
                return this.skybillDateField;
            }
            set {
                this.skybillDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Consignor {
            get {
                return this.consignorField;
            }
            set {
                this.consignorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorAccount {
            get {
                return this.consignorAccountField;
            }
            set {
                this.consignorAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorAddress1 {
            get {
                return this.consignorAddress1Field;
            }
            set {
                this.consignorAddress1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorAddress2 {
            get {
                return this.consignorAddress2Field;
            }
            set {
                this.consignorAddress2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorAddress3 {
            get {
                return this.consignorAddress3Field;
            }
            set {
                this.consignorAddress3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorAddress4 {
            get {
                return this.consignorAddress4Field;
            }
            set {
                this.consignorAddress4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorCountry {
            get {
                return this.consignorCountryField;
            }
            set {
                this.consignorCountryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorTelDialCode1 {
            get {
                return this.consignorTelDialCode1Field;
            }
            set {
                this.consignorTelDialCode1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorTelephoneNo1 {
            get {
                return this.consignorTelephoneNo1Field;
            }
            set {
                this.consignorTelephoneNo1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorTelDialCode2 {
            get {
                return this.consignorTelDialCode2Field;
            }
            set {
                this.consignorTelDialCode2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorTelephoneNo2 {
            get {
                return this.consignorTelephoneNo2Field;
            }
            set {
                this.consignorTelephoneNo2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorFaxDialCode1 {
            get {
                return this.consignorFaxDialCode1Field;
            }
            set {
                this.consignorFaxDialCode1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorFaxNo1 {
            get {
                return this.consignorFaxNo1Field;
            }
            set {
                this.consignorFaxNo1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorFaxDialCode2 {
            get {
                return this.consignorFaxDialCode2Field;
            }
            set {
                this.consignorFaxDialCode2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsignorFaxNo2 {
            get {
                return this.consignorFaxNo2Field;
            }
            set {
                this.consignorFaxNo2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OriginStation {
            get {
                return this.originStationField;
            }
            set {
                this.originStationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ToStation {
            get {
                return this.toStationField;
            }
            set {
                this.toStationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeAddress1 {
            get {
                return this.consigneeAddress1Field;
            }
            set {
                this.consigneeAddress1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeAddress2 {
            get {
                return this.consigneeAddress2Field;
            }
            set {
                this.consigneeAddress2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeAddress3 {
            get {
                return this.consigneeAddress3Field;
            }
            set {
                this.consigneeAddress3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeTown {
            get {
                return this.consigneeTownField;
            }
            set {
                this.consigneeTownField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeZipCode {
            get {
                return this.consigneeZipCodeField;
            }
            set {
                this.consigneeZipCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeCountry {
            get {
                return this.consigneeCountryField;
            }
            set {
                this.consigneeCountryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DestinationCode {
            get {
                return this.destinationCodeField;
            }
            set {
                this.destinationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeTelDialCode1 {
            get {
                return this.consigneeTelDialCode1Field;
            }
            set {
                this.consigneeTelDialCode1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeTelephoneNo1 {
            get {
                return this.consigneeTelephoneNo1Field;
            }
            set {
                this.consigneeTelephoneNo1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeTelDialCode2 {
            get {
                return this.consigneeTelDialCode2Field;
            }
            set {
                this.consigneeTelDialCode2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeTelephoneNo2 {
            get {
                return this.consigneeTelephoneNo2Field;
            }
            set {
                this.consigneeTelephoneNo2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeFaxDialCode1 {
            get {
                return this.consigneeFaxDialCode1Field;
            }
            set {
                this.consigneeFaxDialCode1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeFaxNo1 {
            get {
                return this.consigneeFaxNo1Field;
            }
            set {
                this.consigneeFaxNo1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeFaxDialCode2 {
            get {
                return this.consigneeFaxDialCode2Field;
            }
            set {
                this.consigneeFaxDialCode2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeFaxNo2 {
            get {
                return this.consigneeFaxNo2Field;
            }
            set {
                this.consigneeFaxNo2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeEmail {
            get {
                return this.consigneeEmailField;
            }
            set {
                this.consigneeEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeAttention {
            get {
                return this.consigneeAttentionField;
            }
            set {
                this.consigneeAttentionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsigneeMobileNo {
            get {
                return this.consigneeMobileNoField;
            }
            set {
                this.consigneeMobileNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ShipperRef {
            get {
                return this.shipperRefField;
            }
            set {
                this.shipperRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RequestTrack {
            get {
                return this.requestTrackField;
            }
            set {
                this.requestTrackField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ContractorRef {
            get {
                return this.contractorRefField;
            }
            set {
                this.contractorRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ContractorName {
            get {
                return this.contractorNameField;
            }
            set {
                this.contractorNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Pieces {
            get {
                return this.piecesField;
            }
            set {
                this.piecesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TotalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TotalVolWeight {
            get {
                return this.totalVolWeightField;
            }
            set {
                this.totalVolWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DeclaredAmount {
            get {
                return this.declaredAmountField;
            }
            set {
                this.declaredAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal FreightCost {
            get {
                return this.freightCostField;
            }
            set {
                this.freightCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TypeOfShipment {
            get {
                return this.typeOfShipmentField;
            }
            set {
                this.typeOfShipmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Contents {
            get {
                return this.contentsField;
            }
            set {
                this.contentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DeclaredWeight {
            get {
                return this.declaredWeightField;
            }
            set {
                this.declaredWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GroupAccountCode {
            get {
                return this.groupAccountCodeField;
            }
            set {
                this.groupAccountCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cPODReceivedBy {
            get {
                return this.cPODReceivedByField;
            }
            set {
                this.cPODReceivedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtPODDate {
            get {
                return this.dtPODDateField;
            }
            set {
                this.dtPODDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string iPODTime {
            get {
                return this.iPODTimeField;
            }
            set {
                this.iPODTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cPODReference {
            get {
                return this.cPODReferenceField;
            }
            set {
                this.cPODReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cPODComments {
            get {
                return this.cPODCommentsField;
            }
            set {
                this.cPODCommentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtPODCreatedDate {
            get {
                return this.dtPODCreatedDateField;
            }
            set {
                this.dtPODCreatedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string iPODCreatedTime {
            get {
                return this.iPODCreatedTimeField;
            }
            set {
                this.iPODCreatedTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cTrackAndTraceEvents {
            get {
                return this.cTrackAndTraceEventsField;
            }
            set {
                this.cTrackAndTraceEventsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cInvoiceNumber {
            get {
                return this.cInvoiceNumberField;
            }
            set {
                this.cInvoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SpecialInstructions {
            get {
                return this.specialInstructionsField;
            }
            set {
                this.specialInstructionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ServiceTypeDescription {
            get {
                return this.serviceTypeDescriptionField;
            }
            set {
                this.serviceTypeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SundryCharges {
            get {
                return this.sundryChargesField;
            }
            set {
                this.sundryChargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RouteCode {
            get {
                return this.routeCodeField;
            }
            set {
                this.routeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RouteDescription {
            get {
                return this.routeDescriptionField;
            }
            set {
                this.routeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OfficeReference {
            get {
                return this.officeReferenceField;
            }
            set {
                this.officeReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CustomerReference {
            get {
                return this.customerReferenceField;
            }
            set {
                this.customerReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InsuranceRequired {
            get {
                return this.insuranceRequiredField;
            }
            set {
                this.insuranceRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal InsuredAmount {
            get {
                return this.insuredAmountField;
            }
            set {
                this.insuredAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HazardousGoods {
            get {
                return this.hazardousGoodsField;
            }
            set {
                this.hazardousGoodsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AccountName {
            get {
                return this.accountNameField;
            }
            set {
                this.accountNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TotalFreightCharge {
            get {
                return this.totalFreightChargeField;
            }
            set {
                this.totalFreightChargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TotalSundryCharge {
            get {
                return this.totalSundryChargeField;
            }
            set {
                this.totalSundryChargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TotalInsuranceCharge {
            get {
                return this.totalInsuranceChargeField;
            }
            set {
                this.totalInsuranceChargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TotalTaxAmount {
            get {
                return this.totalTaxAmountField;
            }
            set {
                this.totalTaxAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TotalFuelCharge {
            get {
                return this.totalFuelChargeField;
            }
            set {
                this.totalFuelChargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TotalChargedAmount {
            get {
                return this.totalChargedAmountField;
            }
            set {
                this.totalChargedAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WaybillReferences {
            get {
                return this.waybillReferencesField;
            }
            set {
                this.waybillReferencesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SiteFromCode {
            get {
                return this.siteFromCodeField;
            }
            set {
                this.siteFromCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SiteFromName {
            get {
                return this.siteFromNameField;
            }
            set {
                this.siteFromNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SiteToCode {
            get {
                return this.siteToCodeField;
            }
            set {
                this.siteToCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SiteToName {
            get {
                return this.siteToNameField;
            }
            set {
                this.siteToNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8827")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:com-softwareag-entirex-rpc:FWV6WEB")]
    public class GetSkybillDetailResponseDhTable {
        
        private GetSkybillDetailResponseDhTableDataSetData1Item[] dataSetData1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public GetSkybillDetailResponseDhTableDataSetData1Item[] DataSetData1 {
            get {
                return this.dataSetData1Field;
            }
            set {
                this.dataSetData1Field = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8825")]
    public class CallGetSkybillDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CallGetSkybillDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string pcReturnError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public GetSkybillDetailResponseDhTable dhTable {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetSkybillDetailResponseDhTable)(this.results[2]));
            }
        }
    }
}
