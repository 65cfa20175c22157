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

-- eDocs (eDocsFacade)
CREATE TABLE IF NOT EXISTS eDocsEndorsement (eDocsEndorsement_Id serial PRIMARY KEY, Endorsement_Id int, Waybill_Barcode text, Shipment_Reference text, ShipmentType_Id text, Task_Profile text, Name text, Address1 text, Address2 text, Suburb text, Comments text, Identity_Number text, Event_Datetime timestamp, Customer_Code text, Latitude text, Longitude text, Signature bytea, Edocs_Sent boolean NOT NULL DEFAULT false, Edocs_Status smallint);
