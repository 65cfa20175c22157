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
INSERT INTO DebriefSetting (Setting_Name, Setting_Value) VALUES ('CollDebriefWaitingTime', 100), ('DelDebriefWaitingTime', 100) ON CONFLICT DO NOTHING;

-- PODs and events (PODFacade)

-- eDocs (eDocsFacade)
