-- LANRITOR database (PostgreSQL). Load with: psql -d lanritor -f schema.sql

-- Lookups
CREATE TABLE IF NOT EXISTS Route (Route_Id int, Region_Id int, Route_Description text, Route_Code text PRIMARY KEY);
CREATE TABLE IF NOT EXISTS ServiceType (Company_Id int, Is_Active int, ServiceType_Description text, ServiceType_ShortDesc text, Created_By text, Modified_By text, ServiceType_Code text, PRIMARY KEY (Company_Id, ServiceType_Code));
CREATE TABLE IF NOT EXISTS Vehicle (Registration_Number text PRIMARY KEY, Vehicle_Type text, Depot_Id int, VehicleType_Id int, Is_Rented boolean, Driver_Id int, Licence_Disk numeric, KM_Per_Ltr int);
CREATE TABLE IF NOT EXISTS VehicleType (VehicleType_No int, VehicleType_Description text, Vehicle_Code text PRIMARY KEY, Max_Kg int);
CREATE TABLE IF NOT EXISTS Company (Company_Code text PRIMARY KEY, Company_Name text);

-- Logs
CREATE TABLE IF NOT EXISTS WSCallLog (WSCallLog_Id serial PRIMARY KEY, WS_Method_Name text, Parameter_Names text, Parameter_Values text, Output_Data text, Output_Error text, Call_Datetime timestamp);
CREATE TABLE IF NOT EXISTS LogEvents (LogEvents_Id serial PRIMARY KEY, Method_Name text, Waybill_Number text, Parcel_Number text, Message text, Reference text, Source text, Log_Type text, Description text, Stack_Trace text, Event_Datetime timestamp);
CREATE TABLE IF NOT EXISTS ServiceNotification (ServiceNotification_Id serial PRIMARY KEY, Service_Name text, Service_Description text, Service_Method text, Parameters text, From_Date text, Call_Date text, Record_Count int);

-- Manifests (ManifestFacade)
CREATE TABLE IF NOT EXISTS LastWebserviceCall (Call_Type text PRIMARY KEY, Last_Call timestamp);
CREATE TABLE IF NOT EXISTS Manifest (Manifest_Id text PRIMARY KEY, Manifest_Name text, Company_Id int, Manifest_Date timestamp, No_Of_Tasks int, Debrief_Branch_Code text, LANRITOR_User_Id int, Route_Id int, Registration_Number text, Branch_Id int, Is_Hold boolean NOT NULL DEFAULT false);
CREATE TABLE IF NOT EXISTS ManifestRef (Manifest_Ref text PRIMARY KEY, Manifest_Date timestamp);
CREATE TABLE IF NOT EXISTS Task (Task_Id text PRIMARY KEY, LANRITOR_User_Id int, TaskType_Id int, ServiceType_Id int, TaskStatus_Id int, Manifest_Id text, Branch_Id int, Route_Id int, Task_Route_Sequence int, Is_Active boolean,
  Sender_Name text, Sender_Contact_Name text, Sender_Building text, Sender_Street text, Sender_Suburb text, Sender_City text, Sender_Postcode text, Sender_Telephone text,
  Task_Destination_Datetime timestamp, Task_Instructions text, Task_Value numeric, Task_Quantity int, Is_Collect_And_Deliver boolean, Task_State int, Task_Booking int, Destination_Datetime_Before timestamp,
  Recipient_Name text, Recipient_Contact_Name text, Recipient_Building text, Recipient_Street text, Recipient_Suburb text, Recipient_City text, Recipient_Postcode text, Recipient_Telephone text,
  Created_Datetime timestamp, Task_Profile text, Task_TCID text, Account_Reference text, Collect_Reference text, Shipper_Reference text, Delivery_Amount numeric, Account_Name text, Task_Longitude text, Task_Latitude text, Is_Hold boolean NOT NULL DEFAULT false);
CREATE TABLE IF NOT EXISTS Shipment (Shipment_Id text PRIMARY KEY, Shipment_Reference text, Shipment_Date timestamp, Shipment_Level int, Task_Id text, ShipmentType_Id int, Shipment_Barcode text, Parent_Shipment_Id text, Sender_Address_Id text, Receiver_Address_Id text,
  Unit_Of_Measure text, Expected_Quantity int, Company_Id int, ServiceType_Id int, Weight float8, ShipmentStatus_Id int, Is_Active boolean, Is_Master_Bag boolean, Shipper_Reference text, Picked_Quantity int, Ordered_Quantity int, Loaded_Quantity int);
CREATE TABLE IF NOT EXISTS ShipmentAddress (ShipmentAddress_Id text PRIMARY KEY, AddressType_Id int, Site_Code text, Name text, Address1 text, Address2 text, Address3 text, Address4 text, Suburb text, City text, Province text, Country text, Postal_Code text,
  Longitude text, Latitude text, Contact_Name text, Contact_Telephone text, Contact_Mobile text, EMail_Address text, Alternate_Contact_Number text, Instructions text, Status_Id boolean);
CREATE TABLE IF NOT EXISTS Waybill (Waybill_Id text PRIMARY KEY, ClientAccount_Id int, Waybill_Number text, Waybill_Date timestamp, Task_Reference text, Customer_Reference text,
  Sender_Name text, Sender_Contact_Name text, Sender_Building text, Sender_Street1 text, Sender_Street2 text, Sender_Area text, Sender_Suburb text, Sender_City text, Sender_Province text, Sender_Telephone text, Sender_PostCode text,
  Recipient_Name text, Recipient_Attention text, Recipient_Building text, Recipient_Street1 text, Recipient_Street2 text, Recipient_Area text, Recipient_Suburb text, Recipient_City text, Recipient_Province text, Recipient_Telephone text, Recipient_PostCode text,
  WaybillType_Id int, ServiceType_Id int, No_Of_Parcels int, Weight float8, Delivery_Instructions text, Waybill_Status text);
CREATE TABLE IF NOT EXISTS ExpectedWaybill (LIKE Waybill INCLUDING ALL);
CREATE TABLE IF NOT EXISTS Parcel (Parcel_Id text PRIMARY KEY, Parcel_Barcode text, Parcel_Description text, ParcelUnitType_Id int, Parent_Id text, ParcelStatus_Id int);
CREATE TABLE IF NOT EXISTS ExpectedParcel (LIKE Parcel INCLUDING ALL);
CREATE TABLE IF NOT EXISTS WaybillUnitAttribute (Waybill_Id text, Unit_Barcode text, Quantity_AttributeType_Id int, Unitcode_AttributeType_Id int, Session_Id text, PRIMARY KEY (Waybill_Id, Unit_Barcode));
CREATE TABLE IF NOT EXISTS ExpectedWaybillUnitAttribute (LIKE WaybillUnitAttribute INCLUDING ALL);
CREATE TABLE IF NOT EXISTS LinkGroup (Link_Id text PRIMARY KEY, TaskStatus_Id int, Task_Id text, LANRITOR_User_Id int, Task_State int, Created_Datetime timestamp, Created_By text, Modified_Datetime timestamp);
CREATE TABLE IF NOT EXISTS LinkItem (Link_Id text, Task_Id text, PRIMARY KEY (Link_Id, Task_Id));
CREATE TABLE IF NOT EXISTS ShipmentType (ShipmentType_Code text PRIMARY KEY, ShipmentType_Id int);
CREATE TABLE IF NOT EXISTS Configuration (Config_Key text PRIMARY KEY, Config_Value text);
CREATE TABLE IF NOT EXISTS CompanyParameters (Company_Id int PRIMARY KEY, Preload_Waybills_And_Parcels boolean);
CREATE TABLE IF NOT EXISTS DriverUser (Driver_Code text PRIMARY KEY, LANRITOR_User_Id int);
CREATE TABLE IF NOT EXISTS Region (Region_Code text PRIMARY KEY, Region_Id int);
ALTER TABLE ServiceType ADD COLUMN IF NOT EXISTS ServiceType_Id serial;
-- The references waiting to be acknowledged, as one document whose root is named XML.
CREATE OR REPLACE FUNCTION GetManifestRef() RETURNS TABLE (manifestrefXML text) LANGUAGE sql AS $$
  SELECT '<XML><XDocument>' || string_agg('<Manifest><ManifestType>Delivery</ManifestType><ManifestReference>' || Manifest_Ref || '</ManifestReference></Manifest>', '' ORDER BY Manifest_Ref) || '</XDocument></XML>'
  FROM ManifestRef HAVING count(*) > 0 $$;
INSERT INTO ShipmentType (ShipmentType_Code, ShipmentType_Id) VALUES ('WBL', 1), ('WAYBILL', 1), ('BAG', 2), ('PCL', 3), ('PARCEL', 3), ('ITEM', 4) ON CONFLICT DO NOTHING;
INSERT INTO Configuration (Config_Key, Config_Value) VALUES ('AutoLinkTasks', 'YES') ON CONFLICT DO NOTHING;
INSERT INTO CompanyParameters (Company_Id, Preload_Waybills_And_Parcels) VALUES (1, false) ON CONFLICT DO NOTHING;
INSERT INTO DriverUser (Driver_Code, LANRITOR_User_Id) VALUES ('DRV01', 101), ('DRV02', 102) ON CONFLICT DO NOTHING;
INSERT INTO Region (Region_Code, Region_Id) VALUES ('JHB', 1), ('CPT', 2) ON CONFLICT DO NOTHING;
INSERT INTO Route (Route_Id, Region_Id, Route_Description, Route_Code) VALUES (11, 1, 'Johannesburg North', 'JHB01'), (12, 2, 'Cape Town Southern Suburbs', 'CPT02') ON CONFLICT DO NOTHING;

-- Debriefs (DebriefFacade, FWLDebriefFacade)
-- Rows the mobile application writes; Status 0 is pending, 1 sent, other values as the facades set them.
CREATE TABLE IF NOT EXISTS CollectionDebrief (CollectionDebrief_Id serial PRIMARY KEY, Manifest_Reference text, Adhoc_Collection_Number text, Waybill_Number text, Parcel_Number text, Collected_Datetime timestamp DEFAULT now(), Status int DEFAULT 0);
CREATE TABLE IF NOT EXISTS AdhocCollectionRequest (AdhocCollectionRequest_Id serial PRIMARY KEY, Task_Reference text, Account_Number text, Address text, Suburb text, Postal_Code text, Parcel_Number text, Mass numeric, Collection_Number text, Status int DEFAULT 0);
CREATE TABLE IF NOT EXISTS AdhocCollManifestTask (AdhocCollManifestTask_Id serial PRIMARY KEY, Task_Id text, Driver_Code text, Vehicle_Registration text, Waybill_Number text, Manifest_Reference text, Status int DEFAULT 0);
CREATE TABLE IF NOT EXISTS EditWaybillRequest (EditWaybillRequest_Id serial PRIMARY KEY, Waybill_Number text, Parcels int, Mass numeric, Status int DEFAULT 0, Status_Description text);
-- Debrief_Via: DEL (fwwsdebdel), EOT (end-of-trip events), SOT (out for delivery), FWL (FWL delivery debrief).
CREATE TABLE IF NOT EXISTS DebriefEvent (Event_Id serial PRIMARY KEY, Debrief_Via text, Event_Type_Id int, Task_Type_Id int DEFAULT 1, Task_Profile text DEFAULT 'PARCEL', Branch_Code text, Manifest_Id int, ManifestReference text, Waybill_Number text, Parcel_Number text, Shipment_Type text, Shipment_Reference text, Line_Reference text, ParentShmtType text, ParentShmtRef text, Shipment_Status text, Expected_Quantity numeric DEFAULT 0, Actual_Quantity numeric DEFAULT 0, Endorsed_Quantity numeric DEFAULT 0, Exception_Type_Code text, Return_Reason text, Debrief_Option text, Event_Datetime timestamp DEFAULT now(), Status int DEFAULT 0);
CREATE TABLE IF NOT EXISTS FWLDeliveryDebrief (FWLDeliveryDebrief_Id serial PRIMARY KEY, User_Id text, Batch_Type text, Manifest_Number text, Shipment_Number text, Exception_Code text, Is_Exception boolean, Line_Reference text, Over_Reason text, Is_Line boolean, Is_Mismatch boolean, Endorsed_Quantity int, Actual_Quantity int, Debrief_Datetime timestamp DEFAULT now());
CREATE TABLE IF NOT EXISTS DebriefSetting (Setting_Name text PRIMARY KEY, Setting_Value int);
INSERT INTO DebriefSetting (Setting_Name, Setting_Value) VALUES ('CollDebriefWaitingTime', 100), ('DelDebriefWaitingTime', 100), ('PODWaitingTime', 1000) ON CONFLICT DO NOTHING;

-- PODs and events (PODFacade)
CREATE TABLE IF NOT EXISTS PODEvent (Event_Id serial PRIMARY KEY, Task_Id text, Task_Profile text, Endorsement_Id text, Shipment_Id text, WaybillBarcode text, ParcelBarcode text, ShipmentType text, Shipment_Reference text, Shipment_Level text, Shipment_Qty int, Actual_Quantity int, ParentShmtType text, ParentShmtRef text, Endorser_Name text, Contact_Number text, Identity_Number text, GRN_Number text, Comments text, PODComments text, Signature bytea, Latitude text, Longitude text, DriverCode text, Registration_No text, Event_Datetime timestamp, Download_Datetime timestamp, POD_Status int);
CREATE TABLE IF NOT EXISTS EndorsedShipment (Endorsement_Id text, Parent_Shipment_Id text, ShipmentType text, Shipment_Reference text, Shipment_Level text, Shipment_Qty int, ParentShmtType text, ParentShmtRef text);
CREATE TABLE IF NOT EXISTS TaskEvent (Event_Id serial PRIMARY KEY, Event_Type_Id int, Event_Datetime timestamp, Task_Id text, Waybill_Id text, Parcel_Id text, Application_User_Id text, Event_Status int);

-- eDocs (eDocsFacade)
CREATE TABLE IF NOT EXISTS eDocsEndorsement (eDocsEndorsement_Id serial PRIMARY KEY, Endorsement_Id int, Waybill_Barcode text, Shipment_Reference text, ShipmentType_Id text, Task_Profile text, Name text, Address1 text, Address2 text, Suburb text, Comments text, Identity_Number text, Event_Datetime timestamp, Customer_Code text, Latitude text, Longitude text, Signature bytea, Edocs_Sent boolean NOT NULL DEFAULT false, Edocs_Status smallint);
