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

-- PODs and events (PODFacade)
CREATE TABLE IF NOT EXISTS PODEvent (Event_Id serial PRIMARY KEY, Task_Id text, Task_Profile text, Endorsement_Id text, Shipment_Id text, WaybillBarcode text, ParcelBarcode text, ShipmentType text, Shipment_Reference text, Shipment_Level text, Shipment_Qty int, Actual_Quantity int, ParentShmtType text, ParentShmtRef text, Endorser_Name text, Contact_Number text, Identity_Number text, GRN_Number text, Comments text, PODComments text, Signature bytea, Latitude text, Longitude text, DriverCode text, Registration_No text, Event_Datetime timestamp, Download_Datetime timestamp, POD_Status int);
CREATE TABLE IF NOT EXISTS EndorsedShipment (Endorsement_Id text, Parent_Shipment_Id text, ShipmentType text, Shipment_Reference text, Shipment_Level text, Shipment_Qty int, ParentShmtType text, ParentShmtRef text);
CREATE TABLE IF NOT EXISTS TaskEvent (Event_Id serial PRIMARY KEY, Event_Type_Id int, Event_Datetime timestamp, Task_Id text, Waybill_Id text, Parcel_Id text, Application_User_Id text, Event_Status int);
CREATE TABLE IF NOT EXISTS WaitingTime (Process_Name text PRIMARY KEY, Milliseconds int);
INSERT INTO WaitingTime VALUES ('POD', 1000) ON CONFLICT DO NOTHING;

-- eDocs (eDocsFacade)
