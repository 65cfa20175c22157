/*
 * Fetches reference data (routes, service types, vehicles, vehicle types and return reasons) from
 * FWV7APIService as XML and turns each matching element into a business object. It also passes
 * those lists, a web-service call log and debrief errors through to LookupDao for storage. Every
 * get method follows one path: call the service with the user ID, password and record type, load
 * the returned outputData into an XmlDocument, walk the elements by tag name, and return the built
 * list. Any exception along that path gives a null result, with the exception message in errorOut.
 * The insert methods report only a bool, and no state is shared between calls.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;

namespace LANRITOR.BusinessLayer.Facade
{
    /// <summary>
    /// Holds no fields. Every method creates its own FWV7APIService or LookupDao, so an instance
    /// carries nothing from one call to the next.
    /// </summary>
    public class Lookup
    {

        /// <summary>
        /// Builds one Route per Route element in the reply, with zeros for the first two
        /// constructor arguments and the description passed before the code. A reply with no Route
        /// elements gives an empty list, and any failure gives null.
        /// </summary>
        public IList<LANRITOR.BusinessLayer.BusinessObjects.Route> getRoutes(string euserID, string ePassword, string recordtype, out string errorOut)
        {
            string outputData = "";
            XmlDocument xmlDoc = new XmlDocument();
            LANRITOR.BusinessLayer.BusinessObjects.Route oRoute = null;
            string RouteCode = "";
            string RouteDescription = "";
            IList<LANRITOR.BusinessLayer.BusinessObjects.Route> lstroute = new List<LANRITOR.BusinessLayer.BusinessObjects.Route>();
            // Out parameters must be assigned on every path, so errorOut starts empty before the
            // try; the service call then overwrites it.
            errorOut = "";

            try
            {
                FWV7APIService fWV7APIService = new FWV7APIService();
                // The service's own errorOut is not inspected here. An error it reports only shows
                // up if outputData then fails to parse or lacks the expected elements.
                fWV7APIService.fwwbget_route(euserID, ePassword, recordtype, out outputData, out errorOut);

                // LoadXml throws XmlException on empty or malformed text, for example an empty
                // outputData returned alongside a service error; the catch then replaces errorOut
                // with the parser's message.
                xmlDoc.LoadXml(outputData);

                // GetElementsByTagName searches at any depth and matches names case-sensitively.
                // It is called again for the count and for each field on every pass.
                for (int i = 0; i < xmlDoc.GetElementsByTagName("Route").Count; i++)
                {
                    // If a Route element lacks a RouteCode child, the indexer yields null and
                    // InnerText throws NullReferenceException. The catch then drops the rows
                    // already built and the method returns null.
                    RouteCode = xmlDoc.GetElementsByTagName("Route")[i]["RouteCode"].InnerText;
                    RouteDescription = xmlDoc.GetElementsByTagName("Route")[i]["RouteDescription"].InnerText;

                    oRoute = new LANRITOR.BusinessLayer.BusinessObjects.Route(0, 0, RouteDescription, RouteCode);
                    lstroute.Add(oRoute);
                   
                }
                return lstroute;
            }
            catch (Exception ex)
            {
                // Only the exception message is kept; the stack trace is lost.
                errorOut = ex.Message;
            }
            finally
            {
                
            }
            // Reached only through the catch, because the try returns the list on success.
            return null;
        }

        /// <summary>
        /// Same fetch-and-parse pattern as getRoutes, using fwgetsrvtp and ServiceType elements
        /// that each carry a code, description and short description.
        /// </summary>
        public IList<LANRITOR.BusinessLayer.BusinessObjects.ServiceType> getServiceTypes(string euserID, string ePassword, string recordtype, out string errorOut)
        {

            string outputData = "";
            XmlDocument xmlDoc = new XmlDocument();
            LANRITOR.BusinessLayer.BusinessObjects.ServiceType oServiceType = null;
            string ServiceTypeCode = "";
            string ServiceTypeDescription = "";
            string ServiceTypeShortDesc = "";
            IList<LANRITOR.BusinessLayer.BusinessObjects.ServiceType> lstserviceTypes = new List<LANRITOR.BusinessLayer.BusinessObjects.ServiceType>();

            errorOut = "";

            try
            {
                FWV7APIService fWV7APIService = new FWV7APIService();
                fWV7APIService.fwgetsrvtp(euserID, ePassword, recordtype, out outputData, out errorOut);

                xmlDoc.LoadXml(outputData);

                for (int i = 0; i < xmlDoc.GetElementsByTagName("ServiceType").Count; i++)
                {
                    ServiceTypeCode = xmlDoc.GetElementsByTagName("ServiceType")[i]["ServiceTypeCode"].InnerText;
                    ServiceTypeDescription = xmlDoc.GetElementsByTagName("ServiceType")[i]["ServiceTypeDescription"].InnerText;
                    ServiceTypeShortDesc = xmlDoc.GetElementsByTagName("ServiceType")[i]["ServiceTypeShortDesc"].InnerText;
                   
                    // Each ServiceType element yields two objects that differ only in the first
                    // constructor argument, 1 then 2, so a reply with 3 elements returns 6
                    // entries. The second argument is always 1 and the two middle arguments are
                    // null.
                    oServiceType = new LANRITOR.BusinessLayer.BusinessObjects.ServiceType(1, 1, ServiceTypeDescription, ServiceTypeShortDesc, null, null, ServiceTypeCode);
                    lstserviceTypes.Add(oServiceType);
                    oServiceType = new LANRITOR.BusinessLayer.BusinessObjects.ServiceType(2, 1, ServiceTypeDescription, ServiceTypeShortDesc, null, null, ServiceTypeCode);
                    lstserviceTypes.Add(oServiceType);

                }
                return lstserviceTypes;
            }
            catch (Exception ex)
            {
                errorOut = ex.Message;
            }
            finally
            {
            }
            return null;
        }

        /// <summary>
        /// Reads only RegistrationNumber and CurrentODOReading from each VehicleDetails element.
        /// Every other constructor argument keeps its declared default: an empty vehicle type, zero
        /// IDs, false for IsRented and zero for KMPerLtr.
        /// </summary>
        public IList<LANRITOR.BusinessLayer.BusinessObjects.Vehicle> getVehicles(string euserID, string ePassword, string recordtype, out string errorOut)
        {
            string outputData = "";
            XmlDocument xmlDoc = new XmlDocument();
            LANRITOR.BusinessLayer.BusinessObjects.Vehicle oVehicle = null;
            string RegistrationNumber = "";
            string vehicleType = "";
            int DepotID = 0;
            int VehicleTypeID = 0;
            bool IsRented = false;
            int DriverID = 0;
            decimal LicenceDisk = 0;
            int KMPerLtr=0;
            IList<LANRITOR.BusinessLayer.BusinessObjects.Vehicle> lstVehicle = new List<LANRITOR.BusinessLayer.BusinessObjects.Vehicle>();
            errorOut = "";

            try
            {
                FWV7APIService fWV7APIService = new FWV7APIService();
                fWV7APIService.fwwbget_vehicle(euserID, ePassword, recordtype, out outputData, out errorOut);

                xmlDoc.LoadXml(outputData);

                for (int i = 0; i < xmlDoc.GetElementsByTagName("VehicleDetails").Count; i++)
                {
                    RegistrationNumber= xmlDoc.GetElementsByTagName("VehicleDetails")[i]["RegistrationNumber"].InnerText;
                    // decimal.Parse uses the current culture, so "12345.6" parses only where '.'
                    // is the decimal separator. Empty or non-numeric text throws FormatException,
                    // which makes the method return null. The parsed reading is held in
                    // LicenceDisk and passed in that constructor position.
                    LicenceDisk= decimal.Parse(xmlDoc.GetElementsByTagName("VehicleDetails")[i]["CurrentODOReading"].InnerText);                   
                    
                    oVehicle = new LANRITOR.BusinessLayer.BusinessObjects.Vehicle(RegistrationNumber, vehicleType, DepotID, VehicleTypeID, IsRented, DriverID, LicenceDisk, KMPerLtr);
                    lstVehicle.Add(oVehicle);

                }
                return lstVehicle;
            }
            catch (Exception ex)
            {
                errorOut = ex.Message;
            }
            finally
            {
            }
            return null;
        }

        /// <summary>
        /// Calls fwwbget_vehicle and walks VehicleDetails elements, the same as getVehicles, then
        /// keeps only each registration number.
        /// </summary>
        public IList<LANRITOR.BusinessLayer.BusinessObjects.VehicleType> getVehicleTypes(string euserID, string ePassword, string recordtype, out string errorOut)
        {

            string outputData = "";
            XmlDocument xmlDoc = new XmlDocument();
            LANRITOR.BusinessLayer.BusinessObjects.VehicleType oVehicleType = null;
            int VehicleType = 0;
            string VehicleTypeDesc = "";
            string VehicleCode = "";
            int MaxKg = 0;
            IList<LANRITOR.BusinessLayer.BusinessObjects.VehicleType> lstVehicleType = new List<LANRITOR.BusinessLayer.BusinessObjects.VehicleType>();

            errorOut = "";

            try
            {
                FWV7APIService fWV7APIService = new FWV7APIService();
                fWV7APIService.fwwbget_vehicle(euserID, ePassword, recordtype, out outputData, out errorOut);

                xmlDoc.LoadXml(outputData);

                for (int i = 0; i < xmlDoc.GetElementsByTagName("VehicleDetails").Count; i++)
                {
                    VehicleCode = xmlDoc.GetElementsByTagName("VehicleDetails")[i]["RegistrationNumber"].InnerText;
                    
                    // The registration number becomes VehicleCode. The type is 0, the description
                    // is empty and MaxKg is 0 for every entry.
                    oVehicleType = new LANRITOR.BusinessLayer.BusinessObjects.VehicleType(VehicleType, VehicleTypeDesc, VehicleCode, MaxKg);
                    lstVehicleType.Add(oVehicleType);

                }
                return lstVehicleType;
            }
            catch (Exception ex)
            {
                errorOut = ex.Message;
            }
            finally
            {
            }
            return null;
        }

        /// <summary>
        /// Declared as object but returns an IList of Route on success, so callers must cast. Each
        /// reason's code and description fill a Route's code and description positions, with zeros
        /// before them.
        /// </summary>
        public object getReturnReasons(string euserID, string ePassword, string recordtype, out string errorOut)
        {
            string outputData = "";
            XmlDocument xmlDoc = new XmlDocument();
            string ReturnReasonCode = "";
            string ReturnReasonDescription = "";
            IList<LANRITOR.BusinessLayer.BusinessObjects.Route> lstReturnReason = new List<LANRITOR.BusinessLayer.BusinessObjects.Route>();
            errorOut = "";

            try
            {
                FWV7APIService fWV7APIService = new FWV7APIService();
                fWV7APIService.fwgetretre(euserID, ePassword, recordtype, out outputData, out errorOut);

                xmlDoc.LoadXml(outputData);

                for (int i = 0; i < xmlDoc.GetElementsByTagName("ReturnReason").Count; i++)
                {
                    ReturnReasonCode = xmlDoc.GetElementsByTagName("ReturnReason")[i]["ReturnReasonCode"].InnerText;
                    ReturnReasonDescription = xmlDoc.GetElementsByTagName("ReturnReason")[i]["ReturnReasonDescription"].InnerText;                  
                    // A new Route is passed straight to Add, so no separate holder variable is
                    // needed here.
                    lstReturnReason.Add(new LANRITOR.BusinessLayer.BusinessObjects.Route(0, 0, ReturnReasonDescription, ReturnReasonCode));
                }
                return lstReturnReason;
            }
            catch (Exception ex)
            {
                errorOut = ex.Message;
            }
            finally
            {
            }
            return null;
        }

        /// <summary>
        /// Returns true once LookupDao.InsertRoute returns. Any exception becomes false with no
        /// message, so the caller cannot tell what failed.
        /// </summary>
        public bool insertRoute(IList<LANRITOR.BusinessLayer.BusinessObjects.Route> lstroute) {
            try
            {
                LANRITOR.DataLayer.DataObjects.LookupDao oLookupDao = new LANRITOR.DataLayer.DataObjects.LookupDao();
                oLookupDao.InsertRoute(lstroute);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern as insertRoute, for service types.
        /// </summary>
        public bool insertServiceType(IList<LANRITOR.BusinessLayer.BusinessObjects.ServiceType> lstserviceType)
        {
            try
            {
                LANRITOR.DataLayer.DataObjects.LookupDao oLookupDao = new LANRITOR.DataLayer.DataObjects.LookupDao();
                oLookupDao.InsertServiceType(lstserviceType);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern as insertRoute, for vehicles.
        /// </summary>
        public bool insertVehicle(IList<LANRITOR.BusinessLayer.BusinessObjects.Vehicle> lstvehicle)
        {
            try
            {
                LANRITOR.DataLayer.DataObjects.LookupDao oLookupDao = new LANRITOR.DataLayer.DataObjects.LookupDao();
                oLookupDao.InsertVehicle(lstvehicle);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Same pattern as insertRoute, for vehicle types.
        /// </summary>
        public bool insertVehicleType(IList<LANRITOR.BusinessLayer.BusinessObjects.VehicleType> lstvehicleType)
        {
            try
            {
                LANRITOR.DataLayer.DataObjects.LookupDao oLookupDao = new LANRITOR.DataLayer.DataObjects.LookupDao();
                oLookupDao.InsertVehicleType(lstvehicleType);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern as insertRoute, for companies; no get method here produces this list.
        /// </summary>
        public bool insertCompany(IList<LANRITOR.BusinessLayer.BusinessObjects.Company> lstcompany)
        {
            try
            {
                LANRITOR.DataLayer.DataObjects.LookupDao oLookupDao = new LANRITOR.DataLayer.DataObjects.LookupDao();
                oLookupDao.InsertCompany(lstcompany);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    
        /// <summary>
        /// The DAO is created outside the try, so an exception from its constructor reaches the
        /// caller. An exception thrown by InsertWSCallLog becomes false; otherwise that call's own
        /// result is returned.
        /// </summary>
        public bool zzInsertWSCallLog(string WSMethodName, string ParameterNames, string ParameterValues, string OutputData, string OutputError, DateTime CallDateTime)
        {
            LANRITOR.DataLayer.DataObjects.LookupDao oLookupDao = new LANRITOR.DataLayer.DataObjects.LookupDao();

            try
            {
                //Insert into Table
                
                return oLookupDao.InsertWSCallLog(WSMethodName, ParameterNames, ParameterValues, OutputData, OutputError, CallDateTime);

              
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// ProcessName holds neither the path nor the ".exe" extension, so "notepad" can match but
        /// "notepad.exe" never does. A null name throws as soon as the first process is compared.
        /// </summary>
        public bool IsProcessOpen(string name)
        {
            //loop through all the active processes to see if one with the given name is running
            foreach (System.Diagnostics.Process clsProcess in System.Diagnostics.Process.GetProcesses())
            {

                // Both sides are lower-cased and compared whole, so this is a case-insensitive
                // match of the full process name.
                if (clsProcess.ProcessName.ToLower() == name.ToLower())
                {
                    return true;
                }
                
            }

            // No running process had the name.
            return false;
        }


        /// <summary>
        /// logEvent chooses which element tag and child names are read. One log row is written per
        /// element whose ErrorDescription is not blank after trimming. A logEvent that matches no
        /// case writes nothing and still returns true.
        /// </summary>
        public bool InsertLogEventsFromXMLDoc(XmlDocument logDocument, string logEvent)
        {
            string waybillNumber = string.Empty;
            string parcel = string.Empty;
            string error = string.Empty;
            string reference = string.Empty;

            // Created before the try so the catch can also use it.
            LANRITOR.DataLayer.DataObjects.LookupDao oLookupDao = new LANRITOR.DataLayer.DataObjects.LookupDao();

            try
            {

                switch (logEvent)
                {
                    // Adhoc collections have no parcel value, and the reference comes from
                    // InternalReferenceNumber.
                    case ("AdhocCollectionDebrief"): 
                        for (int i = 0; i < logDocument.GetElementsByTagName("CollectionRequest").Count; i++)
                        {
                            error = logDocument.GetElementsByTagName("CollectionRequest")[i]["ErrorDescription"].InnerText;
                            if (error.Trim() != "") 
                            {

                                waybillNumber = logDocument.GetElementsByTagName("CollectionRequest")[i]["WaybillNumber"].InnerText;
                                parcel = "";
                                reference = logDocument.GetElementsByTagName("CollectionRequest")[i]["InternalReferenceNumber"].InnerText;
                                oLookupDao.InsertLogEvents("InsertLogEventsFromXMLDoc", waybillNumber, parcel, error, reference, logEvent, "Data", "AdhocCollectionDebrief", string.Empty);
                            
                            }
                        }
                        break;

                    case ("CollectionDebrief"):
                        for (int i = 0; i < logDocument.GetElementsByTagName("Collection").Count; i++)
                        {
                            error = logDocument.GetElementsByTagName("Collection")[i]["ErrorDescription"].InnerText;
                            if (error.Trim() != "") //Only of there is an error I want to record the values 
                            {
                                
                                // For collections, the whole ParcelNumberList text is logged as
                                // the parcel, and no reference is logged.
                                waybillNumber = logDocument.GetElementsByTagName("Collection")[i]["WaybillNumber"].InnerText;
                                parcel = logDocument.GetElementsByTagName("Collection")[i]["ParcelNumberList"].InnerText;
                                reference = "";
                                oLookupDao.InsertLogEvents("InsertLogEventsFromXMLDoc", waybillNumber, parcel, error, reference, logEvent, "Data", "CollectionDebrief", string.Empty);
                            
                            }
                        }
                        break;

                    case ("DeliveryDebrief"):
                        for (int i = 0; i < logDocument.GetElementsByTagName("Document").Count; i++)
                        {
                            error = logDocument.GetElementsByTagName("Document")[i]["ErrorDescription"].InnerText;
                            if (error.Trim() != "")
                            {
                                // Delivery documents use the child names Waybill and Parcel rather
                                // than WaybillNumber and ParcelNumberList.
                                waybillNumber = logDocument.GetElementsByTagName("Document")[i]["Waybill"].InnerText;
                                parcel = logDocument.GetElementsByTagName("Document")[i]["Parcel"].InnerText;
                                reference = "";
                                oLookupDao.InsertLogEvents("InsertLogEventsFromXMLDoc", waybillNumber, parcel, error, reference, logEvent, "Data", "DeliveryDebrief", string.Empty);
                            }
                        }
                        break;


                }
                // Also true when no element carried an error and nothing was written.
                return true;
            }
            catch (Exception ex)
            {
                // Logs the values last assigned, which can belong to an earlier element. For
                // example, if the third element lacks ErrorDescription, the row carries the
                // waybill from the last element that had an error. This call sits outside any try,
                // so an exception from it leaves the method.
                oLookupDao.InsertLogEvents("InsertLogEventsFromXMLDoc", waybillNumber, parcel, ex.Message, reference, logEvent, "Exception", "FW Integration Service", ex.StackTrace);
                return false;
            }

        }

    }
}
