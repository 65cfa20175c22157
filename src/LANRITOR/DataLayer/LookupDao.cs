/*
 * Writes lists of routes, service types, vehicles, vehicle types and companies, plus call logs and
 * log events, with one statement per item through Db. Each item commits on its own connection, so
 * a failure partway through a list leaves the earlier items written. The conflict rules differ per
 * table: most refresh a few descriptive columns when the key exists, while VehicleType keeps the
 * stored row.
 */
using System;
using System.Collections.Generic;
using LANRITOR.BusinessLayer.BusinessObjects;

namespace LANRITOR.DataLayer.DataObjects
{
    public class LookupDao
    {
        public void InsertRoute(IList<Route> routes)
        {
            foreach (Route route in routes)
                Db.Execute("INSERT INTO Route (Route_Id, Region_Id, Route_Description, Route_Code) VALUES (@p0, @p1, @p2, @p3) ON CONFLICT (Route_Code) DO UPDATE SET Route_Description = EXCLUDED.Route_Description",
                    route.RouteID, route.RegionID, route.RouteDescription, route.RouteCode);
        }

        public void InsertServiceType(IList<ServiceType> serviceTypes)
        {
            foreach (ServiceType type in serviceTypes)
                Db.Execute("INSERT INTO ServiceType (Company_Id, Is_Active, ServiceType_Description, ServiceType_ShortDesc, Created_By, Modified_By, ServiceType_Code) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6) ON CONFLICT (Company_Id, ServiceType_Code) DO UPDATE SET ServiceType_Description = EXCLUDED.ServiceType_Description, ServiceType_ShortDesc = EXCLUDED.ServiceType_ShortDesc",
                    type.CompanyID, type.IsActive, type.ServiceTypeDescription, type.ServiceTypeShortDesc, type.CreatedBy, type.ModifiedBy, type.ServiceTypeCode);
        }

        public void InsertVehicle(IList<Vehicle> vehicles)
        {
            foreach (Vehicle vehicle in vehicles)
                Db.Execute("INSERT INTO Vehicle (Registration_Number, Vehicle_Type, Depot_Id, VehicleType_Id, Is_Rented, Driver_Id, Licence_Disk, KM_Per_Ltr) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7) ON CONFLICT (Registration_Number) DO UPDATE SET Licence_Disk = EXCLUDED.Licence_Disk",
                    vehicle.RegistrationNumber, vehicle.VehicleType, vehicle.DepotID, vehicle.VehicleTypeID, vehicle.IsRented, vehicle.DriverID, vehicle.LicenceDisk, vehicle.KMPerLtr);
        }

        public void InsertVehicleType(IList<VehicleType> vehicleTypes)
        {
            foreach (VehicleType type in vehicleTypes)
                Db.Execute("INSERT INTO VehicleType (VehicleType_No, VehicleType_Description, Vehicle_Code, Max_Kg) VALUES (@p0, @p1, @p2, @p3) ON CONFLICT (Vehicle_Code) DO NOTHING",
                    type.VehicleTypeNo, type.VehicleTypeDescription, type.VehicleCode, type.MaxKg);
        }

        public void InsertCompany(IList<Company> companies)
        {
            foreach (Company company in companies)
                Db.Execute("INSERT INTO Company (Company_Code, Company_Name) VALUES (@p0, @p1) ON CONFLICT (Company_Code) DO UPDATE SET Company_Name = EXCLUDED.Company_Name",
                    company.CompanyCode, company.CompanyName);
        }

        public bool InsertWSCallLog(string methodName, string parameterNames, string parameterValues, string outputData, string outputError, DateTime callDateTime)
        {
            // True when the single row was inserted. Parameter names and values are stored as the
            // caller formatted them.
            return Db.Execute("INSERT INTO WSCallLog (WS_Method_Name, Parameter_Names, Parameter_Values, Output_Data, Output_Error, Call_Datetime) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                methodName, parameterNames, parameterValues, outputData, outputError, callDateTime) == 1;
        }

        public void InsertLogEvents(string methodName, string waybillNumber, string parcelNumber, string message, string reference, string source, string logType, string description, string stackTrace)
        {
            // Event_Datetime comes from the database clock through now(), not from the caller.
            // Db.LogError writes through this method.
            Db.Execute("INSERT INTO LogEvents (Method_Name, Waybill_Number, Parcel_Number, Message, Reference, Source, Log_Type, Description, Stack_Trace, Event_Datetime) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, now())",
                methodName, waybillNumber, parcelNumber, message, reference, source, logType, description, stackTrace);
        }

        public void InsertServiceNotification(string serviceName, string serviceDescription, string serviceMethod, string parameters, string fromDate, string callDate, int recordCount)
        {
            Db.Execute("INSERT INTO ServiceNotification (Service_Name, Service_Description, Service_Method, Parameters, From_Date, Call_Date, Record_Count) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                serviceName, serviceDescription, serviceMethod, parameters, fromDate, callDate, recordCount);
        }
    }
}
