using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LANRITOR.BusinessLayer.BusinessObjects;
using LANRITOR.DataLayer.DataObjects;
using System.Data.SqlClient;
using System.Data;
using System.Xml;
using System.Configuration;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.IO;

namespace LANRITOR.BusinessLayer.Facade
{
    public class ManifestFacade
    {
        /// <summary>
        /// Used by the logging helpers on this instance. getManifest and the other entry points
        /// declare their own local LookupDao with the same name, which hides this field inside
        /// those methods, but both instances write to the same event log through the DAO.
        /// </summary>
        LookupDao lookupDao = new LookupDao();
        /// <summary>
        /// Static variable for Log folder specified in App Settings for Windows Service
        /// </summary>
        static string LogFileFolder = ConfigurationManager.AppSettings.Get("LogErrorFolder");
        /// <summary>
        /// Read each time a ManifestFacade is constructed, including the helper instances that
        /// methods create with new ManifestFacade(). If the IsCollDownLogRequired key is missing,
        /// ToString is called on null and construction itself throws. When the value is true,
        /// getCollManifest and getCollTask write progress entries such as task creation started and
        /// ended to the event log.
        /// </summary>
        bool isCollDownLogRequired = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IsCollDownLogRequired"].ToString());
        /// <summary>
        /// Composed once per instance from the LogErrorFolder setting, the literal wsLog, the
        /// construction time formatted with FolderDateFormatWithDate and the .txt extension. The
        /// folder value is joined as given with no separator added, so it must end with its own
        /// separator to form a path to a file inside that folder.
        /// </summary>
        String outPutFile = LogFileFolder + "wsLog" + DateTime.Now.ToString(System.Configuration.ConfigurationManager.AppSettings.Get("FolderDateFormatWithDate").ToString()) + ".txt";
        /// <summary>
        /// Instance state that names the service method last chosen by getManifest or
        /// getCollManifest. It is only read when a service notification is raised, so on an
        /// instance that is reused it keeps the value from an earlier call until a branch
        /// overwrites it, and on a new instance it is empty.
        /// </summary>
        string serviceMethod = string.Empty;
        /// <summary>
        /// Parameter summary passed to InsertServiceNotification, built by joining the user id, a
        /// fixed **** mask in place of the password and, for some calls, the dates and window text
        /// with underscores; the password itself is never placed in this string.
        /// </summary>
        string paramDet = string.Empty;
        /// <summary>
        /// Count of DeliveryManifest or CollectionManifest elements in the last response parsed on
        /// this instance. Every service notification sends it, so a notification raised before
        /// parsing reports the count left from an earlier call on the same instance, or 0 on a new
        /// instance.
        /// </summary>
        int manifestCount = 0;
        /// <summary>
        /// Error logging function uses to log the errors occurred
        /// </summary>
        /// <param name="logEvent"> Name of the function calling this function</param>
        /// <param name="waybill">Waybill number</param>
        /// <param name="parcel">Parcel number</param>
        /// <param name="logDescription">Error message</param>
        /// <param name="referenceNumber">Reference of the log for searching the log easily in database</param>
        /// <param name="comments">Additional comment can be map to log</param>
        /// <param name="LogEventType">Type of log (eg: exception, message, information)</param>
        /// <param name="LogEventName">One line description about the log</param>
        /// <param name="StackTrace">Stack trace of the logged exception</param>
        public void LogError(string logEvent, string waybill, string parcel, string logDescription, string referenceNumber, string comments, string LogEventType, string LogEventName, string StackTrace)
        {
            // Forwards all nine values to LookupDao.InsertLogEvents in the same order with no
            // checks, trimming or defaults, so each caller decides which column receives the
            // message, reference, comment, event type, event name and stack trace.
            lookupDao.InsertLogEvents(logEvent, waybill, parcel, logDescription, referenceNumber, comments, LogEventType, LogEventName, StackTrace);
        }

        /// <summary>
        /// function to get the last download date from database to fetch the data from FW to LANRITOR
        /// </summary>
        /// <returns>Last download date</returns>
        public DateTime getLastwebserviceCall(string CallType)
        {
            // Any failure, whether from the DAO or from a stored value that Convert.ToDateTime
            // cannot parse, falls back to 24 hours before now, so callers always receive a usable
            // start for their download window instead of an exception.
            try
            {
                ManifestDao manifestDao = new ManifestDao();
                // The DAO returns the stored date as text; Convert.ToDateTime below parses it
                // using the current culture, so the stored format must match the culture the
                // service runs under.
                string lastCall = manifestDao.getLastwebserviceCall(CallType);
                // An empty string means no previous run was recorded for CallType and the window
                // starts one day back. A null result is not equal to the empty string and goes to
                // Convert.ToDateTime, which returns DateTime.MinValue for a null string.
                if (lastCall == "")
                    return DateTime.Now.AddDays(-1);
                else
                    return Convert.ToDateTime(lastCall);
            }
            catch (Exception)
            {
                return DateTime.Now.AddDays(-1);
            }
        }

        /// <summary>
        /// function to insert the download date from database after end of each downloding to FW to LANRITOR
        /// </summary>
        /// <param name="callType">Main function calling this</param>
        /// <param name="dateTo">The date upto data fetch</param>
        /// <returns>Log message of error if any</returns>
        public string insertLastwebserviceCall(string callType, DateTime dateTo)
        {
            try
            {
                ManifestDao manifestDao = new ManifestDao();
                // Whatever message the DAO returns is passed back unchanged. On an exception the
                // error is logged and its message is returned instead, so callers receive text in
                // both cases; getManifest and getMissingDelManifest ignore the result, and
                // getCollManifest stores it in a local.
                return manifestDao.insertLastwebserviceCall(callType, dateTo);
            }
            catch (Exception e)
            {
                lookupDao.InsertLogEvents("insertLastwebserviceCall", string.Empty, string.Empty, e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Insert webservice call", e.StackTrace);
                return e.Message;
            }
        }

        /// <summary>
        /// Function used to check given manifest is already there in LANRITOR
        /// </summary>
        /// <param name="manifestID">Reference of manifest</param>
        /// <returns>True if manifest exist else false</returns>
        public bool getManifestByID(string manifestID)
        {
            // A DAO failure is logged and reported as false, which is the same answer as not
            // found. getMissingCollManifest then treats the manifest as new and tries to insert
            // it, while updateClosedCollManifest and updateClosedDelManifest skip it for this
            // pass.
            try
            {
                ManifestDao manifestDao = new ManifestDao();
                return manifestDao.getManifestByID(manifestID);
            }
            catch (Exception e)
            {
                lookupDao.InsertLogEvents("getManifestByID", string.Empty, string.Empty, e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "get Manifest By ID", e.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// Function is a aggregator to fetch the delivery manifest xml and call necessary functions to populate 
        /// the tables in LANRITOR based upon the xml
        /// </summary>
        /// <param name="euserID">Username provided by FW</param>
        /// <param name="ePassword">Password</param>
        /// <param name="fromdate">Last download date</param>
        /// <param name="todate">Current date</param>
        /// <param name="errorOut">The error from the webservice</param>
        /// <param name="outData">Data used when the webservice returns nothing</param>
        /// <returns>error if any</returns>
        public string getManifest(string euserID, string ePassword, DateTime fromdate, DateTime todate, out string errorOut, string outData)
        {
            // Holds the raw XML text returned by whichever service call runs. In tracing mode an
            // empty value may be replaced by outData; in acknowledgement mode the same variable
            // first receives the acknowledgement response and is then overwritten by the manifest
            // download and by the closing acknowledgement.
            string outputData = "";
            // Setting XmlResolver to null on this and every other XmlDocument in the method means
            // external DTDs and entities referenced by service XML are not fetched while loading.
            XmlDocument order = new XmlDocument { XmlResolver = null };
            string manifestId, manifestName;
            int companyId;
            DateTime manifestDate, manifestRefDate;
            int noOfTasks;
            IList<Manifest> lstManifest = new List<Manifest>();
            errorOut = "";
            string drsManifest = string.Empty;
            string manifestDateTime = "";
            string defaultBranchCode = "";
            int _regionId = 0;
            string routeCode = "";
            int _routeId = 0;
            string _vehicleUsed = "";
            string driverCode = "";
            string _userID = string.Empty;
            string debriefBranchCode = "";
            bool isManifestCreated = false;
            string manifestReference = "";
            string logWSCall = "";
            int startHour, endHour, startMin, endMin;
            int totalBags = 0;
            LookupDao lookupDao = new LookupDao();
            // A separate ManifestFacade used for region, route, user and manifest updates. It has
            // its own serviceMethod, paramDet and manifestCount fields, so values set on it are
            // not seen by this instance, and its constructor reads the same appSettings keys
            // again.
            ManifestFacade mfst = new ManifestFacade();
            int DocsCountError = 0;
            XmlDocument errorOutdoc = new XmlDocument { XmlResolver = null };
            string errorDocs = "";
            int respdocCount = 0;
            string ackErrorOut = string.Empty;
            DataSet ds = new DataSet();
            try
            {
                XmlDocument manifestRefDoc = new XmlDocument { XmlResolver = null };
                FWV7APIService V7APIService = new FWV7APIService();

                // Both ends of the download window are formatted with DateFieldFormatWithFullAMPM
                // and joined with a pipe, so the value reads as the formatted from date, a |
                // character and the formatted to date. fwwsptrip receives it as its last-pulled
                // argument, and the call log records it.
                string dtLast = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormatWithFullAMPM"), fromdate) + "|" + string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormatWithFullAMPM"), todate);

                // Chooses the download mode. False pulls manifests for the date window with
                // fwwsptrip; true works from manifest references stored in the database,
                // acknowledging them with fwAckDeliveryManifest before fetching new manifests with
                // fwGetDeliveryManifest, and acknowledging again after the import.
                bool isAckDelManifestRequired = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IsAckDelManifestRequired"].ToString());
                // Folder prefix for the acknowledgement request and response files. The timestamp
                // and file name are appended directly, so the configured value must end with a
                // separator for the files to land inside that folder.
                string folderRootAckDel = System.Configuration.ConfigurationManager.AppSettings["ACKFolderDownload_Del"].ToString();

                // When true, the request built below and the raw service response are written as
                // files named with the folder prefix, the run timestamp and req.xml or res.xml,
                // and an empty response is replaced by outData before parsing.
                bool writewebserviceCalls = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["writeWebserviceCallsDownload_Del"].ToString());
                string folderwebserviceCallRoot = System.Configuration.ConfigurationManager.AppSettings["webserviceCallsFolderDownload_Del"].ToString();
                // One timestamp per run is used in the names of every saved file, so the request,
                // response and acknowledgement files written by a single call share a prefix and
                // can be matched.
                string strFolderPATH = DateTime.Now.ToString(System.Configuration.ConfigurationManager.AppSettings.Get("FolderDateFormatWithFull"));

                string xmlreq = "";
                XmlDocument reqxmlDcmnt = new XmlDocument { XmlResolver = null };
                XmlDocument resxmlDcmnt = new XmlDocument { XmlResolver = null };
                bool isManifestRefRequired = false;
                // When true, a manifest that is skipped because it has no Task elements or no
                // LANRITOR user still has its reference stored through insertManifestRef, so it is
                // included in the next acknowledgement.
                isManifestRefRequired = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IsManifestRefRequired"].ToString());

                // The request document is built only to be saved for tracing; the service calls
                // below take their own arguments. The DateTime values are concatenated with their
                // default ToString, so the text in the file follows the current culture rather
                // than the configured formats.
                xmlreq += "<DelManifest>";
                xmlreq += "<Fromdate>" + fromdate + "</Fromdate>";
                xmlreq += "<Todate>" + todate + "</Todate>";
                xmlreq += "<LastPulledDate>" + dtLast + "</LastPulledDate>";
                xmlreq += "</DelManifest>";

                if (writewebserviceCalls)
                {
                    // LoadXml also proves the hand-built request is well formed before Save writes
                    // it; a parse failure here would end the run in the outer catch.
                    reqxmlDcmnt.LoadXml(xmlreq);
                    reqxmlDcmnt.Save(folderwebserviceCallRoot + strFolderPATH + "req.xml");
                }

                // paramDet is first set without dates; only the fwwsptrip branch replaces it with
                // the full parameter list, so notifications raised after fwGetDeliveryManifest
                // carry just the user and the mask.
                paramDet = euserID + "_" + "****";
                if (!isAckDelManifestRequired)
                {
                    serviceMethod = "fwwsptrip";
                    // fwwsptrip filters by the from and to dates and the pipe-joined window.
                    // manifestReference is still empty at this point, so the call is not limited
                    // to a single manifest.
                    paramDet = euserID + "_" + "****" + "_" + fromdate + "_" + todate.ToString() + "_" + dtLast + "_" + manifestReference;
                    V7APIService.fwwsptrip(euserID, ePassword, fromdate, todate, dtLast, manifestReference, out outputData, out errorOut);
                }
                else
                {
                    // GetManifestRef is read as returning the stored references as XML text in the
                    // manifestrefXML column of its first row. When the result is null, has no
                    // tables or has no rows, the run skips the acknowledgement and downloads with
                    // fwGetDeliveryManifest directly.
                    ds = Db.GetDataSet("GetManifestRef", null);

                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // Only the first row is read, so the procedure must return the
                                // whole reference list as one value.
                                string sManifestIds = ds.Tables[0].Rows[0]["manifestrefXML"].ToString();
                                string strXMLCorrect = "</XML>";
                                // Removing </XML> and then rewriting every remaining upper-case
                                // XML into ?xml version='1.0' encoding='UTF-8'? turns a leading
                                // <XML> tag into an XML declaration; any other upper-case XML text
                                // inside the value is rewritten the same way, since Replace
                                // changes every occurrence.
                                sManifestIds = sManifestIds.Replace(strXMLCorrect, "");
                                strXMLCorrect = "XML";
                                sManifestIds = sManifestIds.Replace(strXMLCorrect, "?xml version='1.0' encoding='UTF-8'?");
                                strXMLCorrect = "&";
                                // This replaces every '&', including any that is already part of
                                // an entity, so an existing "&amp;" becomes "&amp;amp;". It must
                                // run after the tag rewrites so that LoadXml gets well-formed
                                // text.
                                sManifestIds = sManifestIds.Replace(strXMLCorrect, "&amp;");

                                // If the repaired text is still not well formed, LoadXml throws
                                // and the outer catch logs the exception and returns its message,
                                // so no manifests are downloaded in that run.
                                manifestRefDoc.LoadXml(sManifestIds);

                                XmlElement xROOT = manifestRefDoc.DocumentElement;
                                // The presence of a Manifest child under the root decides the
                                // path: with at least one stored reference the references are
                                // acknowledged before the download; with none the run goes
                                // straight to fwGetDeliveryManifest.
                                XmlNode xMftId = xROOT.SelectSingleNode("Manifest");
                                if (xMftId != null)
                                {
                                    // InnerXml is captured before the file is saved and is the
                                    // exact text sent to fwAckDeliveryManifest.
                                    string strReqxml = manifestRefDoc.InnerXml;
                                    // isAckDelManifestRequired is always true inside this else
                                    // branch, so this inner test and the one after fwAckDeliveryManifest always pass.
                                    if (isAckDelManifestRequired)
                                        if (manifestRefDoc.ChildNodes.Count != 0)
                                            manifestRefDoc.Save(folderRootAckDel + strFolderPATH + "AckDeliveryManifestreq.xml");

                                    // The acknowledgement error is written to ackErrorOut rather
                                    // than errorOut, so it is not logged or checked for bad-data
                                    // notices below; the acknowledgement response arrives in
                                    // outputData.
                                    V7APIService.fwAckDeliveryManifest(euserID, ePassword, strReqxml, out ackErrorOut, out outputData);
                                    if (isAckDelManifestRequired)
                                    {
                                        if (!string.IsNullOrEmpty(outputData))
                                            resxmlDcmnt.LoadXml(outputData);

                                        // respdocCount counts Manifest elements in the
                                        // acknowledgement response. If outputData is empty,
                                        // resxmlDcmnt stays an empty document and the count is 0.
                                        respdocCount = resxmlDcmnt.GetElementsByTagName("Manifest").Count;
                                        if (resxmlDcmnt.ChildNodes.Count != 0)
                                            resxmlDcmnt.Save(folderRootAckDel + strFolderPATH + "AckDeliveryManifestres.xml");
                                    }

                                    // Only an acknowledgement response that lists at least one
                                    // Manifest clears the stored references and downloads new
                                    // manifests. With none, the method returns an empty string
                                    // before anything is fetched, imported or stored, and the
                                    // last-call date is not advanced.
                                    if (respdocCount > 0)
                                    {
                                        // Deleting with ALL empties the reference store before the
                                        // download, so after the loop the store holds only
                                        // references added for manifests handled in this run.
                                        DeleteManifestRef("ALL");
                                        V7APIService.fwGetDeliveryManifest(euserID, ePassword, out outputData, out errorOut);
                                    }
                                    else
                                    {
                                        return string.Empty;
                                    }
                                }
                                else
                                {
                                    serviceMethod = "fwGetDeliveryManifest";
                                    V7APIService.fwGetDeliveryManifest(euserID, ePassword, out outputData, out errorOut);

                                }
                            }
                            else
                            {
                                serviceMethod = "fwGetDeliveryManifest";
                                V7APIService.fwGetDeliveryManifest(euserID, ePassword, out outputData, out errorOut);

                            }
                        }
                        else
                        {
                            serviceMethod = "fwGetDeliveryManifest";
                            V7APIService.fwGetDeliveryManifest(euserID, ePassword, out outputData, out errorOut);

                        }
                    }
                    else
                    {
                        serviceMethod = "fwGetDeliveryManifest";
                        V7APIService.fwGetDeliveryManifest(euserID, ePassword, out outputData, out errorOut);

                    }

                }

                // A non-empty service error is logged first, whether or not bad-data notification
                // is enabled.
                if (errorOut.Length > 0)
                    lookupDao.InsertLogEvents("getManifest", string.Empty, string.Empty, errorOut, "Manifest Facade", "FW Integraton Service", "FW Exception info", "errorOut", string.Empty);

                if (!string.IsNullOrEmpty(errorOut))
                {
                    // With BadDataNotify set to TRUE in any case, errorOut is parsed as XML and
                    // the third child node of each Document element is read as its message. The
                    // first message containing There is an error in XML document sends a manifest
                    // notification and ends the run with an empty string, so the import and the
                    // date update are skipped.
                    if (System.Configuration.ConfigurationManager.AppSettings["BadDataNotify"].ToString().ToUpper() == "TRUE")
                    {
                        // If errorOut holds plain text rather than XML, LoadXml throws and the
                        // outer catch handles the failure.
                        errorOutdoc.LoadXml(errorOut);
                        DocsCountError = errorOutdoc.GetElementsByTagName("Document").Count;
                        for (int docsCounter = 0; docsCounter < DocsCountError; docsCounter++)
                        {
                            // ChildNodes[2] is the third child; XmlNodeList returns null for an
                            // index past the end, so a Document with fewer than three children
                            // makes the InnerText read throw and the run ends in the outer catch.
                            errorDocs = errorOutdoc.GetElementsByTagName("Document")[docsCounter].ChildNodes[2].InnerText;
                            if (errorDocs.Contains("There is an error in XML document"))
                            {
                                NotificationFacade notifyfacade = new NotificationFacade();
                                notifyfacade.CreateManifestNotifications("Delivery Manifest(fwGetDeliveryManifest)", errorDocs);
                                notifyfacade.SendNotifications();
                                return string.Empty;
                            }
                        }
                    }
                }

                // In tracing mode an empty response is replaced by outData, which lets a caller
                // push saved XML through the normal import path; outside tracing, outData is not
                // read at all.
                if (writewebserviceCalls)
                {
                    if (string.IsNullOrEmpty(outputData))
                        outputData = outData;
                    if (!string.IsNullOrEmpty(outputData))
                    {
                        // The request document is reused here to parse and save the response;
                        // LoadXml replaces its previous content.
                        reqxmlDcmnt.LoadXml(outputData);
                        if (reqxmlDcmnt.ChildNodes.Count != 0)
                            reqxmlDcmnt.Save(folderwebserviceCallRoot + strFolderPATH + "res.xml");
                    }
                    else
                    {
                        // In tracing mode a response that is empty even after the outData fallback
                        // is logged as Invalid XML document and the run returns an empty string;
                        // outside tracing the empty case is handled further down with a service
                        // notification.
                        lookupDao.InsertLogEvents("getManifest", string.Empty, string.Empty, "Invalid XML document", "Manifest Facade", "FW Integraton Service", "Exception", "", string.Empty);
                        return string.Empty;
                    }
                }

                try
                {
                    // Only the exact lower-case text true enables call logging; True or TRUE leave
                    // it off.
                    logWSCall = ConfigurationManager.AppSettings["logWSCall"];
                    if (logWSCall == "true")
                    {
                        startHour = Convert.ToInt16(ConfigurationManager.AppSettings["startHour"]);
                        endHour = Convert.ToInt16(ConfigurationManager.AppSettings["endHour"]);
                        startMin = Convert.ToInt16(ConfigurationManager.AppSettings["startMinute"]);
                        endMin = Convert.ToInt16(ConfigurationManager.AppSettings["endMinute"]);
                        string inputData = euserID + "&&" + "****" + "&&" + fromdate + "&&" + todate + "&&" + dtLast + "&&" + manifestReference;
                        // The hour and minute tests are independent, so the logging window is a
                        // grid rather than one span: with startHour 8, endHour 17, startMinute 0
                        // and endMinute 30, a call at 09:15 is logged but one at 09:45 is not.
                        if (DateTime.Now.Hour >= startHour && DateTime.Now.Hour <= endHour && DateTime.Now.Minute >= startMin && DateTime.Now.Minute <= endMin)
                        {
                            // The entry records fwwsptrip and its parameter names on every path
                            // through this method, with the password shown only as ****, together
                            // with the full response text and errorOut.
                            lookupDao.InsertWSCallLog("fwwsptrip", "euserID&ePassword&fromdate&todate&dtLast&_manifestReference", inputData, outputData, errorOut, DateTime.Now);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A call-logging failure, such as a missing or non-numeric hour setting, is
                    // recorded and the download continues.
                    lookupDao.InsertLogEvents("getManifest", string.Empty, string.Empty, ex.Message, "Manifest Facade", "FW Integraton Service", "Exception", "logWSCall", ex.StackTrace);
                }
                // An empty response ends the run with a DownloadDeliveryManifest service
                // notification, which carries whatever manifestCount this instance holds at that
                // point, and an event-log entry holding errorOut.
                if (string.IsNullOrEmpty(outputData))
                {
                    lookupDao.InsertServiceNotification("DownloadDeliveryManifest", "Download Delivery Manifest", serviceMethod, paramDet, fromdate.ToString(), DateTime.Now.ToString(), manifestCount);
                    lookupDao.InsertLogEvents("getManifest", string.Empty, string.Empty, errorOut, "Manifest Facade", "FW Integraton Service", "FW Exception info ", "outputdata", string.Empty);
                    return string.Empty;
                }
                order.LoadXml(outputData);
                // Counts DeliveryManifest elements anywhere in the document; the loop below
                // re-queries the same list and indexes it by position.
                manifestCount = order.GetElementsByTagName("DeliveryManifest").Count;
                // A response without manifests still raises a service notification, with a count
                // of 0, and returns an empty string, so the stored DelManifest date stays where it
                // was and the same window is requested next time.
                if (manifestCount == 0)
                {
                    lookupDao.InsertServiceNotification("DownloadDeliveryManifest", "Download Delivery Manifest", serviceMethod, paramDet, fromdate.ToString(), DateTime.Now.ToString(), manifestCount);
                    return "";
                }

                // The string fields below are cleared at the start of each manifest, so a manifest
                // that lacks a driver, vehicle or route does not take over the previous manifest's
                // codes.
                for (int manifestLoopCount = 0; manifestLoopCount < manifestCount; manifestLoopCount++)
                {
                    drsManifest = string.Empty;
                    defaultBranchCode = "";
                    driverCode = "";
                    routeCode = "";
                    _vehicleUsed = "";
                    _userID = "";

                    // Only manifests whose CurrentStatus is exactly Tripsheet on delivery, with
                    // that casing, are imported; all others are skipped without any log entry. A
                    // manifest without CurrentStatus makes the InnerText read throw and ends the
                    // run.
                    if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["CurrentStatus"].InnerText != "Tripsheet on delivery")
                        continue;

                    // TotalBags must be present and numeric, or Convert.ToInt32 throws and the
                    // whole run ends in the outer catch. Its value chooses between the bag-based
                    // and waybill-based imports below.
                    totalBags = Convert.ToInt32(order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["TotalBags"].InnerText);

                    // A manifest without a DriverUsed element is skipped entirely. With one, its
                    // LANRITOR id is the ManifestReference prefixed with D, so reference 100245
                    // becomes D100245, which keeps delivery ids apart from the C-prefixed
                    // collection ids.
                    if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["DriverUsed"] != null)
                    {
                        drsManifest = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                        manifestId = "D" + drsManifest;
                        manifestName = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                        companyId = 1;
                        debriefBranchCode = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["BranchCode"].InnerText;
                        try
                        {
                            // Both dates are parsed from the same ManifestDateTime text; a value
                            // Convert.ToDateTime cannot parse falls back to the current time for
                            // both.
                            manifestDate = Convert.ToDateTime(order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestDateTime"].InnerText);
                            manifestRefDate = Convert.ToDateTime(order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestDateTime"].InnerText);
                        }
                        catch (Exception)
                        {
                            manifestDate = DateTime.Now;
                            manifestRefDate = DateTime.Now;
                        }
                        // Formatting with DateFieldFormat and parsing the text back reduces
                        // manifestDate to whatever that format keeps, for example midnight when
                        // the format holds only the date, while manifestRefDate keeps the full
                        // time for the reference store.
                        manifestDate = Convert.ToDateTime(string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormat"), manifestDate));
                        int manifestTasks = 0;
                        noOfTasks = 0;

                        manifestDateTime = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestDateTime"].InnerText;

                        if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["BranchCode"] != null)
                        {
                            defaultBranchCode = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["BranchCode"].InnerText;
                            // GetRegionId returns text. Convert.ToInt32 turns a null result into 0
                            // but throws on an empty or non-numeric string, which ends the whole
                            // run in the outer catch.
                            _regionId = Convert.ToInt32(mfst.GetRegionId(defaultBranchCode));
                        }
                        if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["RouteCode"] != null)
                        {
                            routeCode = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["RouteCode"].InnerText;
                            // Routes are looked up by code within the branch, so the same
                            // RouteCode under two branches can resolve to different ids; a null
                            // result becomes 0 as with the region.
                            _routeId = Convert.ToInt32(mfst.GetRouteId(routeCode, defaultBranchCode));
                        }
                        if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["VehicleUsed"] != null)
                        {
                            // The vehicle is taken by child position, not by element name: with
                            // two child nodes the second one's text is used, with exactly one the
                            // first, and any other count gives an empty vehicle.
                            if (order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["VehicleUsed"].ChildNodes.Count == 2)
                                _vehicleUsed = order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["VehicleUsed"].ChildNodes.Item(1).InnerText;
                            else if (order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["VehicleUsed"].ChildNodes.Count == 1)
                                _vehicleUsed = order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["VehicleUsed"].ChildNodes.Item(0).InnerText;
                            else
                                _vehicleUsed = "";
                        }
                        if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["DriverUsed"] != null)
                        {
                            // The first child of DriverUsed is read as the driver code and mapped
                            // to a LANRITOR user; an empty DriverUsed leaves _userID empty, so the
                            // manifest is not imported.
                            if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["DriverUsed"].ChildNodes.Count > 0)
                            {
                                driverCode = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["DriverUsed"].ChildNodes.Item(0).InnerText;
                                _userID = getLANRITORUserID(driverCode);
                            }
                            else
                                driverCode = "";
                        }
                        // Without a matching LANRITOR user no manifest, task or shipment rows are
                        // created for this manifest; the else branch only stores or deletes its
                        // reference.
                        if (!string.IsNullOrEmpty(_userID))
                        {
                            // A TotalBags of 0 leads to the waybill-based import unless the Task
                            // elements hold no Waybill elements at all; any other TotalBags value
                            // always uses GenerateBagTask on the Task elements.
                            if (totalBags == 0)
                            {
                                if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task") != null)
                                {
                                    // noOfTasks first sums the Waybill elements of all Task
                                    // elements; tasks holding 2 and 3 waybills give 5, which
                                    // becomes the manifest's task count in the waybill path.
                                    manifestTasks = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Count;

                                    for (int taskCount = 0; taskCount < manifestTasks; taskCount++)
                                    {
                                        noOfTasks = noOfTasks + order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Item(taskCount).SelectNodes("Waybill").Count;
                                    }
                                    // When no Task holds a Waybill element the manifest is handled
                                    // like a bag manifest: its task count becomes the number of
                                    // Task elements, and a manifest with no Task elements is not
                                    // inserted at all.
                                    if (noOfTasks == 0)
                                    {
                                        noOfTasks = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Count;
                                        if (noOfTasks != 0)
                                        {
                                            // When InsertManifest returns false, nothing else is
                                            // created for this manifest and its stored reference
                                            // is deleted, so the acknowledgement sent after the
                                            // loop does not include it.
                                            bool isInserted = InsertManifest(manifestId, manifestName, companyId, manifestDate, noOfTasks, debriefBranchCode, Convert.ToInt32(_userID), _routeId, _vehicleUsed, _regionId);
                                            if (!isInserted)
                                            {
                                                DeleteManifestRef(manifestName);
                                            }
                                            else
                                            {
                                                if (isAckDelManifestRequired)
                                                {
                                                    // In acknowledgement mode each inserted manifest's
                                                    // reference is stored with the full
                                                    // ManifestDateTime, so the closing acknowledgement
                                                    // after the loop covers these manifests.
                                                    insertManifestRef(manifestName, manifestRefDate);
                                                }
                                                // When ValidateLanritorUser returns false, the
                                                // manifest row gets the driver's user id and route.
                                                if (!mfst.ValidateLanritorUser(manifestId))
                                                    mfst.UpdateManifest(manifestId, _userID, _routeId.ToString());

                                                XmlNodeList taskList = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task");
                                                // GenerateBagTask creates one task for each level-1
                                                // shipment inside each Task element and then its
                                                // shipment tree, using ids derived from manifestId.
                                                GenerateBagTask(taskList, _userID, manifestId, _routeId, _regionId.ToString());
                                                // Any manifest created here makes the run advance
                                                // the stored DelManifest date to todate at the end;
                                                // a run that creates none leaves the date unchanged,
                                                // so the next run asks for the same window again.
                                                isManifestCreated = true;
                                            }
                                        }
                                        else
                                        {
                                            // A manifest with no Task elements is not inserted;
                                            // the shared clsCommon instance receives its id and a
                                            // fixed caller label, replacing whatever values were
                                            // stored there before.
                                            clsCommon.Instance.Task_Id = manifestId;
                                            clsCommon.Instance.Application_User_ID = "Delivery Manifest fetch";
                                            if (isManifestRefRequired)
                                            {
                                                insertManifestRef(manifestName, manifestRefDate);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With waybills present the manifest's task count is the
                                        // total number of waybills, and getTask is called once for
                                        // each Task that holds waybills, so every waybill becomes
                                        // its own task row.
                                        bool isInserted = InsertManifest(manifestId, manifestName, companyId, manifestDate, noOfTasks, debriefBranchCode, Convert.ToInt32(_userID), _routeId, _vehicleUsed, _regionId);
                                        if (!isInserted)
                                        {
                                            DeleteManifestRef(manifestName);
                                        }
                                        else
                                        {
                                            if (isAckDelManifestRequired)
                                            {
                                                insertManifestRef(manifestName, manifestRefDate);
                                            }
                                            if (!mfst.ValidateLanritorUser(manifestId))
                                                UpdateManifest(manifestId, _userID, _routeId.ToString());

                                            // taskCount is passed as getTask's task iterator, so
                                            // task ids take the form
                                            // manifestId_taskIndex_waybillIndex; the first waybill
                                            // of the third Task in manifest D100245 becomes
                                            // D100245_2_0.
                                            manifestTasks = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Count;
                                            for (int taskCount = 0; taskCount < manifestTasks; taskCount++)
                                            {
                                                if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Item(taskCount).SelectNodes("Waybill").Count > 0)
                                                {
                                                    XmlNodeList waybillList = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Item(taskCount).SelectNodes("Waybill");
                                                    getTask(waybillList, _userID, manifestId, _routeId.ToString(), _regionId.ToString(), taskCount);
                                                    isManifestCreated = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With TotalBags above 0 the task count is the number of Task
                                // elements; a manifest with no Task elements is neither inserted
                                // nor given a stored reference in this branch.
                                noOfTasks = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Count;

                                if (noOfTasks != 0)
                                {
                                    bool isInserted = InsertManifest(manifestId, manifestName, companyId, manifestDate, noOfTasks, debriefBranchCode, Convert.ToInt32(_userID), _routeId, _vehicleUsed, _regionId);
                                    if (!isInserted)
                                    {
                                        DeleteManifestRef(manifestName);
                                    }
                                    else
                                    {
                                        if (isAckDelManifestRequired)
                                        {
                                            insertManifestRef(manifestName, manifestRefDate);
                                        }
                                        if (!mfst.ValidateLanritorUser(manifestId))
                                            mfst.UpdateManifest(manifestId, _userID, _routeId.ToString());

                                        XmlNodeList taskList = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task");
                                        GenerateBagTask(taskList, _userID, manifestId, _routeId, _regionId.ToString());
                                        isManifestCreated = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No LANRITOR user for the driver: with IsManifestRefRequired the
                            // reference is stored so it is acknowledged; otherwise any stored
                            // reference for this manifest is removed.
                            if (isManifestRefRequired)
                            {
                                insertManifestRef(manifestName, manifestRefDate);
                            }
                            else
                            {
                                DeleteManifestRef(manifestName);
                            }
                        }
                    }
                }

                // In acknowledgement mode the stored references, which now include those added
                // during this run, are acknowledged again after the import; the response file is
                // saved only when the response lists at least one Manifest.
                if (isAckDelManifestRequired)
                {
                    ds = Db.GetDataSet("GetManifestRef", null);
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            // The same text repair as before the download is applied: the <XML>
                            // tag becomes an XML declaration, its closing tag is removed and every
                            // & is escaped.
                            string sManifestIds = ds.Tables[0].Rows[0]["manifestrefXML"].ToString();
                            string strXMLCorrect = "</XML>";
                            sManifestIds = sManifestIds.Replace(strXMLCorrect, "");
                            strXMLCorrect = "XML";
                            sManifestIds = sManifestIds.Replace(strXMLCorrect, "?xml version='1.0' encoding='UTF-8'?");
                            strXMLCorrect = "&";
                            sManifestIds = sManifestIds.Replace(strXMLCorrect, "&amp;");

                            manifestRefDoc.LoadXml(sManifestIds);
                            string strReqxml = manifestRefDoc.InnerXml;
                            if (isAckDelManifestRequired)
                            {
                                if (manifestRefDoc.ChildNodes.Count != 0)
                                    manifestRefDoc.Save(folderRootAckDel + strFolderPATH + "AckDeliveryManifestreq.xml");
                            }

                            // ackErrorOut is overwritten and not checked afterwards. outputData
                            // now holds the acknowledgement response rather than the manifests,
                            // which have already been processed.
                            V7APIService.fwAckDeliveryManifest(euserID, ePassword, strReqxml, out ackErrorOut, out outputData);
                            if (isAckDelManifestRequired)
                            {
                                if (!string.IsNullOrEmpty(outputData))
                                {
                                    resxmlDcmnt.LoadXml(outputData);
                                }
                                respdocCount = resxmlDcmnt.GetElementsByTagName("Manifest").Count;
                                if (respdocCount != 0)
                                {
                                    resxmlDcmnt.Save(folderRootAckDel + strFolderPATH + "AckDeliveryManifestres.xml");
                                }
                            }
                        }
                    }
                }
                // The DelManifest date moves to todate only when at least one manifest was
                // inserted with its tasks during this run.
                if (isManifestCreated)
                    mfst.insertLastwebserviceCall("DelManifest", todate);

                return "Success";
            }
            catch (Exception ex)
            {
                // With BadDataNotify set to TRUE, an exception whose message contains There is an
                // error in XML document raises a notification instead of being logged, and the run
                // returns an empty string; errorDocs holds the Document text read earlier, or is
                // empty if the failure came first.
                if (System.Configuration.ConfigurationManager.AppSettings["BadDataNotify"].ToString().ToUpper() == "TRUE")
                {
                    if (!string.IsNullOrEmpty(errorOut))
                        errorOutdoc.LoadXml(errorOut);
                    if (ex.Message.Contains("There is an error in XML document"))
                    {
                        NotificationFacade notifyfacade = new NotificationFacade();
                        notifyfacade.CreateManifestNotifications("Delivery Manifest(fwwsptrip)", errorDocs);
                        notifyfacade.SendNotifications();
                        return string.Empty;
                    }
                }
                // Every other failure is logged with its stack trace and its message is returned
                // both as the result and through errorOut, so the caller can tell it from Success
                // and from the empty results of skipped runs.
                lookupDao.InsertLogEvents("getManifest", string.Empty, string.Empty, ex.Message, "Manifest Facade", "FW Integraton Service", "Final Exception", "get Manifest", ex.StackTrace);
                errorOut = ex.Message;
                return errorOut;
            }
            finally
            { }

        }

        /// <summary>
        /// Function to generate Bag task based on task xml list
        /// </summary>
        /// <param name="taskList">XMLList of taks</param>
        /// <param name="lanritorUserID">LANRITORUserID retrieved from FW driver code</param>
        /// <param name="manifestId">Parent manifest identifier</param>
        /// <param name="routeId">Route identifier</param>
        private void GenerateBagTask(XmlNodeList taskList, string lanritorUserID, string manifestId, int routeId, string _branchId)
        {
            // The many locals below are passed positionally to the Task constructor further down,
            // so the order of that argument list, not the order of these declarations, decides
            // which column each value fills; a new field must be inserted at the matching
            // position.
            IList<Task> tasks = new List<Task>();
            Task task = null;
            string taskId = "";
            int? lanritorUID = 0;
            int? taskTypeId = 0;
            int? serviceTypeId = 0;
            int? taskStatusId = 0;
            int? branchId = 0;
            int? taskRouteSequence = 0;
            bool? isActive = true;
            string senderName = "";
            string senderContactName = "";
            string senderBuilding = "";
            string senderStreet = "";
            string senderCounty = "";
            string senderTown = "";
            string senderSuburb = "";
            string senderCity = "";
            string senderProvince = "";
            string senderPostcode = "";
            string senderTelephone = "";
            string senderCountry = "";
            // taskDestinationDateTime and createdDateTime are taken once when the method starts,
            // so every task built in one call shares the same two values.
            DateTime? taskDestinationDateTime = DateTime.Now;
            string taskInstructions = "";
            decimal? taskValue = null;
            decimal? taskCoidextax = Convert.ToDecimal(0.0);
            int? taskQuantity = null;
            string taskDoNotLinkWaybills = "";
            bool? isCollectAndDeliver = false;
            byte[] staffSignature = null;
            string signatoryName = "";
            DateTime? signatoryDateTime = null;
            bool? isManualScanned = null;
            string isManualScanningType = "";
            int? taskBoxSeq = null;
            string taskChainPlanned = "";
            string taskDbCode = null;
            string taskDbName = null;
            int? taskState = 1;
            int? manifestWaybillCount = null;
            DateTime? scanImagesDate = null;
            string taskSource = "";
            string accountGroup = "";
            string adhoc = "";
            string taskShipperCode = "";
            string taskShipperName = "";
            string taskArea = "";
            DateTime? taskStartDateTime = null;
            int? taskBooking = 1;
            DateTime? destinationDateTimeBefore = null;
            string taskRemarks = "";
            string recipientName = "";
            string recipientContactName = "";
            string recipientBuilding = "";
            string recipientStreet = "";
            string recipientCounty = "";
            string recipientTown = "";
            string recipientSuburb = "";
            string recipientCity = "";
            string recipientProvince = "";
            string recipientPostcode = "";
            string recipientTelephone = "";
            DateTime? createdDateTime = DateTime.Now;
            string createBy = "";
            DateTime? modifiedDateTime = null;
            bool? isAncillaryRequired = null;
            bool? isBillable = null;
            string taskProfile = "";
            string taskTCID = "";
            string accountReference = "";
            string openZone = "";
            string serviceTypeCode = "";
            string accountName = string.Empty;
            XmlNodeList shipmentList = null;
            string baseTaskId = string.Empty;
            int shipmentIndex = 0;
            // autoLinkID and lstLinkItem are declared once for the whole call, so link state set
            // while handling one Task element is still present when the next Task element is
            // handled.
            string autoLinkID = "";
            IList<Link_Item> lstLinkItem = new List<Link_Item>();
            Link_Item linkItem = new Link_Item();
            string groupId = string.Empty;
            string currentGroupId = string.Empty;
            string autoLinkTasks = "NO";
            string divisionBarcode = string.Empty;
            string podBarcode = string.Empty;
            string taskLongitude = string.Empty;
            string taskLatitude = string.Empty;
            try
            {
                ManifestDao manifestDao = new ManifestDao();
                // The branch id arrives as text; an empty string gives 0, while non-numeric text
                // throws before any task is built and the catch at the end logs it.
                branchId = string.IsNullOrEmpty(_branchId) ? 0 : Convert.ToInt32(_branchId);
                // An empty user id gives 0. Callers in this file pass a non-empty user id, since
                // they only reach this method after a LANRITOR user was found.
                lanritorUID = lanritorUserID.ToString() == "" ? 0 : Convert.ToInt32(lanritorUserID);
                for (int taskCount = 0; taskCount < taskList.Count; taskCount++)
                {
                    // baseTaskId is the manifest id plus the Task position, for example D100245_0;
                    // each level-1 shipment then appends its own index starting at 1, giving
                    // D100245_0_1, D100245_0_2 and so on.
                    taskId = manifestId + "_" + taskCount;
                    taskDbCode = null;
                    baseTaskId = taskId;
                    taskStatusId = 1;
                    senderName = string.Empty;
                    senderContactName = string.Empty;
                    senderBuilding = string.Empty;
                    senderStreet = string.Empty;
                    senderCounty = "";
                    senderTown = "";
                    senderSuburb = string.Empty;
                    senderCity = string.Empty;
                    senderProvince = "";
                    senderPostcode = string.Empty;
                    senderTelephone = string.Empty;
                    // Recipient name and address come from the Task element itself. ConsigneeName
                    // and the DeliveryAddress elements must exist, or reading InnerText on a null
                    // element throws and the remaining Task elements are not processed.
                    recipientName = taskList[taskCount]["ConsigneeName"].InnerText;
                    recipientBuilding = taskList[taskCount]["DeliveryAddressBuilding"].InnerText;
                    recipientStreet = taskList[taskCount]["DeliveryAddressStreet"].InnerText;
                    recipientCounty = "";
                    recipientTown = "";
                    recipientSuburb = taskList[taskCount]["DeliveryAddressSuburb"].InnerText;
                    recipientCity = taskList[taskCount]["DeliveryAddressCity"].InnerText;
                    recipientProvince = "";
                    recipientPostcode = taskList[taskCount]["DeliveryAddressPostCode"].InnerText;
                    // TaskProfile is upper-cased. A WAYBILLQTY profile is kept for every root
                    // shipment; any other value is replaced below by the root shipment's own
                    // ShipmentType, upper-cased.
                    taskProfile = taskList[taskCount]["TaskProfile"].InnerText.ToUpper();
                    taskTypeId = 1;
                    // groupId is updated only when GroupID has text, so a Task element with an
                    // empty GroupID keeps the group of the previous Task element handled in this
                    // call.
                    if (!string.IsNullOrEmpty(taskList[taskCount]["GroupID"].InnerText))
                    {
                        groupId = taskList[taskCount]["GroupID"].InnerText;
                    }
                    decimal deliveryAmount = 0;
                    if (taskList[taskCount].SelectNodes("Shipment").Count > 0)
                    {
                        shipmentIndex = 1;
                        shipmentList = taskList[taskCount].SelectNodes("Shipment");
                        // The descendant axis finds level-1 shipments at any depth under the Task,
                        // while shipmentList above holds only its direct Shipment children;
                        // GenerateShipment later walks that direct list for each root.
                        XmlNodeList rootShipments = taskList[taskCount].SelectNodes("descendant::Shipment[ShipmentLevel='1']");
                        int rootCount = rootShipments.Count;
                        for (int rootIndex = 0; rootIndex < rootCount; rootIndex++)
                        {
                            int shipmentLevel = Convert.ToInt32(rootShipments[rootIndex]["ShipmentLevel"].InnerText);
                            // The XPath already keeps only shipments whose ShipmentLevel is 1, so
                            // this test passes for each node in rootShipments; ShipmentLevel must
                            // still be numeric for the conversion.
                            if (shipmentLevel == 1)
                            {
                                if (!string.IsNullOrEmpty(taskList[taskCount]["GroupID"].InnerText))
                                {
                                    currentGroupId = taskList[taskCount]["GroupID"].InnerText;
                                }
                                string shipmentReference = rootShipments[rootIndex]["ShipmentReference"].InnerText;
                                taskId = baseTaskId + "_" + shipmentIndex;
                                if (taskProfile != "WAYBILLQTY")
                                    taskProfile = rootShipments[rootIndex]["ShipmentType"].InnerText.ToUpper();
                                // Contact, service, account, payment and coordinate details come
                                // from the first Waybill-type shipment anywhere under the Task;
                                // the break after it means later waybills do not change them, so
                                // every root task of one Task element receives the same details.
                                XmlNodeList waybillShipments = taskList[taskCount].SelectNodes("descendant::Shipment[ShipmentType='Waybill']");
                                for (int waybillIndex = 0; waybillIndex < waybillShipments.Count; waybillIndex++)
                                {
                                    string shipmentType = waybillShipments[waybillIndex]["ShipmentType"].InnerText;
                                    // The XPath matches only the exact text Waybill, so this
                                    // upper-case comparison holds for each node it returns.
                                    if (shipmentType.ToUpper() == "WAYBILL")
                                    {
                                        senderContactName = string.Empty;
                                        senderTelephone = string.Empty;
                                        serviceTypeCode = waybillShipments[waybillIndex]["ServiceTypeCode"].InnerText;
                                        // An empty ServiceTypeCode leaves serviceTypeId at the
                                        // value from the previous waybill handled in this call, or
                                        // 0 for the first one.
                                        if (!string.IsNullOrEmpty(serviceTypeCode))
                                            serviceTypeId = GetServiceTypeByCode(serviceTypeCode);
                                        accountReference = waybillShipments[waybillIndex]["AccountReference"].InnerText;
                                        accountName = waybillShipments[waybillIndex]["AccountName"].InnerText;
                                        recipientContactName = waybillShipments[waybillIndex]["ContactName"].InnerText;
                                        recipientTelephone = waybillShipments[waybillIndex]["ContactTelephone"].InnerText;
                                        // Consignor name, contact name and contact number are
                                        // optional and read only when present; contact name and
                                        // telephone were cleared just above so they do not carry
                                        // over from another Task element.
                                        if (waybillShipments[waybillIndex]["ConsignorName"] != null)
                                        {
                                            senderName = waybillShipments[waybillIndex]["ConsignorName"].InnerText;
                                        }
                                        if (waybillShipments[waybillIndex]["ConsignorContactName"] != null)
                                        {
                                            senderContactName = waybillShipments[waybillIndex]["ConsignorContactName"].InnerText;
                                        }
                                        if (waybillShipments[waybillIndex]["ConsignorContactNumber"] != null)
                                        {
                                            senderTelephone = waybillShipments[waybillIndex]["ConsignorContactNumber"].InnerText;
                                        }
                                        if (waybillShipments[waybillIndex]["OrderNumber"] != null)
                                            taskTCID = waybillShipments[waybillIndex]["OrderNumber"].InnerText;
                                        // A non-empty DeliveryAmount that parses sets the amount
                                        // and a task quantity of 1. Text that fails to parse
                                        // leaves the amount at 0, and taskValue is then set to
                                        // that 0 as well.
                                        if (!string.IsNullOrEmpty(waybillShipments[waybillIndex]["DeliveryAmount"].InnerText))
                                        {
                                            try
                                            {
                                                deliveryAmount = Convert.ToDecimal(waybillShipments[waybillIndex]["DeliveryAmount"].InnerText);
                                                taskQuantity = 1;
                                            }
                                            catch
                                            {
                                                deliveryAmount = 0;
                                            }
                                            taskValue = deliveryAmount;
                                        }
                                        if (!string.IsNullOrEmpty(waybillShipments[waybillIndex]["DeliveryInstruction"].InnerText))
                                        {
                                            try
                                            {
                                                taskInstructions = waybillShipments[waybillIndex]["DeliveryInstruction"].InnerText;
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        if (waybillShipments[waybillIndex]["DeliveryAddressLongitude"] != null)
                                        {
                                            taskLongitude = waybillShipments[waybillIndex]["DeliveryAddressLongitude"].InnerText;
                                        }
                                        if (waybillShipments[waybillIndex]["DeliveryAddressLatitude"] != null)
                                        {
                                            taskLatitude = waybillShipments[waybillIndex]["DeliveryAddressLatitude"].InnerText;
                                        }
                                        break;
                                    }
                                }

                                // The four empty strings after openZone fill slots that other
                                // builders use: getCollTask passes its collection reference in the
                                // first of them and getTask passes the shipper reference in the
                                // fourth.
                                task = new Task(taskId, lanritorUID, taskTypeId, serviceTypeId, taskStatusId, manifestId, branchId, routeId, taskRouteSequence, isActive,
                                    senderName, senderContactName, senderBuilding, senderStreet, senderCounty, senderTown, senderSuburb, senderCity, senderProvince, senderPostcode, senderTelephone, senderCountry,
                                    taskDestinationDateTime, taskInstructions, taskValue, taskCoidextax, taskQuantity, taskDoNotLinkWaybills, isCollectAndDeliver, staffSignature, signatoryName, signatoryDateTime,
                                    isManualScanned, isManualScanningType, taskBoxSeq, taskChainPlanned, taskDbCode, taskDbName, taskState, manifestWaybillCount, scanImagesDate,
                                    taskSource, accountGroup, adhoc, taskShipperCode, taskShipperName, taskArea, taskStartDateTime, taskBooking, destinationDateTimeBefore, taskRemarks,
                                    recipientName, recipientContactName, recipientBuilding, recipientStreet, recipientCounty, recipientTown, recipientSuburb, recipientCity, recipientProvince, recipientPostcode, recipientTelephone,
                                    createdDateTime, createBy, modifiedDateTime, isAncillaryRequired, isBillable, taskProfile, taskTCID, accountReference, openZone, "", "", "", "",
                                    deliveryAmount, true, accountName, divisionBarcode, podBarcode, taskLongitude, taskLatitude);
                                // IsValidTask is used as an existence check. The task is inserted
                                // only when it returns false, so importing the same manifest again
                                // does not duplicate tasks, and an existing task keeps its stored
                                // values.
                                if (!manifestDao.IsValidTask(taskId))
                                    manifestDao.InsertTask(task);

                                // The AutolinkTasks appSetting holds the name of a configuration
                                // entry whose stored value is fetched through the DAO for every
                                // root shipment and compared with YES, ignoring case.
                                autoLinkTasks = manifestDao.GetConfiguration(ConfigurationManager.AppSettings["AutolinkTasks"].ToString());
                                if (autoLinkTasks.ToUpper() == "YES")
                                {
                                    // Linking applies only when the Task has more than one root
                                    // shipment. The first root opens a Link_Group whose id is a
                                    // random number joined to the group id, for example 482913_G7,
                                    // with that task as the group's head; every root, the first
                                    // included, is added as a Link_Item under that id.
                                    if (rootCount > 1)
                                    {
                                        if (shipmentIndex == 1 && currentGroupId == groupId)
                                        {
                                            autoLinkID = GetSixDigitUniqueIntegerKey().ToString() + "_" + currentGroupId;
                                            InsertLinkGroup(new Link_Group(autoLinkID, taskStatusId, taskId, lanritorUID, taskState, DateTime.Now, string.Empty, DateTime.Now));
                                            linkItem = new Link_Item(autoLinkID, taskId);
                                            lstLinkItem.Add(linkItem);
                                        }
                                        else
                                        {
                                            linkItem = new Link_Item(autoLinkID, taskId);
                                            lstLinkItem.Add(linkItem);
                                        }
                                    }
                                }
                                // The root's ShipmentReference is passed so GenerateShipment keeps
                                // only the shipments in this root's subtree out of the Task's
                                // shipment list.
                                GenerateShipment(shipmentList, taskId, manifestId, serviceTypeId, taskProfile, shipmentReference);
                                shipmentIndex++;
                            }
                        }
                    }
                    // Link items collected so far are written once all root shipments of the
                    // current Task element are done.
                    if (lstLinkItem.Count > 0)
                        InsertLinkItem(lstLinkItem);
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining Task elements; rows already inserted stay in
                // place, and the entry is logged under the getTask event name.
                lookupDao.InsertLogEvents("getTask", string.Empty, string.Empty, ex.Message, "Manifest Facade", "FW Integraton Service", "Exception", "get Bag Task", ex.StackTrace);
            }

        }
        /// <summary>
        /// Function to generate waybill quantity task based on task xml list
        /// </summary>
        /// <param name="taskList">XMLList of taks</param>
        /// <param name="lanritorUserID">LANRITORUserID retrieved from FW driver code</param>
        /// <param name="manifestId">Parent manifest identifier</param>
        /// <param name="routeId">Route identifier</param>
        private void GenerateWaybillQtyTask(XmlNodeList taskList, string lanritorUserID, string manifestId, int routeId, string _branchId)
        {
            // Builds one task per Task element without splitting on root shipments, then passes
            // the Task's direct Shipment children to GenerateWaybillQtyShipment for the shipment
            // rows.
            IList<Task> tasks = new List<Task>();
            Task task = null;
            string taskId = "";
            int? lanritorUID = 0;
            int? taskTypeId = 0;
            int? serviceTypeId = 0;
            int? taskStatusId = 0;
            int? branchId = 0;
            int? taskRouteSequence = 0;
            bool? isActive = true;
            string senderName = "";
            string senderContactName = "";
            string senderBuilding = "";
            string senderStreet = "";
            string senderCounty = "";
            string senderTown = "";
            string senderSuburb = "";
            string senderCity = "";
            string senderProvince = "";
            string senderPostcode = "";
            string senderTelephone = "";
            string senderCountry = "";
            DateTime? taskDestinationDateTime = DateTime.Now;
            string taskInstructions = "";
            decimal? taskValue = null;
            decimal? taskCoidextax = Convert.ToDecimal(0.0);
            int? taskQuantity = 0;
            string taskDoNotLinkWaybills = "";
            bool? isCollectAndDeliver = false;
            byte[] staffSignature = null;
            string signatoryName = "";
            DateTime? signatoryDateTime = null;
            bool? isManualScanned = null;
            string isManualScanningType = "";
            int? taskBoxSeq = null;
            string taskChainPlanned = "";
            string taskDbCode = null;
            string taskDbName = null;
            int? taskState = 1;
            int? manifestWaybillCount = null;
            DateTime? scanImagesDate = null;
            string taskSource = "";
            string accountGroup = "";
            string adhoc = "";
            string taskShipperCode = "";
            string taskShipperName = "";
            string taskArea = "";
            DateTime? taskStartDateTime = null;
            int? taskBooking = 1;
            DateTime? destinationDateTimeBefore = null;
            string taskRemarks = "";
            string recipientName = "";
            string recipientContactName = "";
            string recipientBuilding = "";
            string recipientStreet = "";
            string recipientCounty = "";
            string recipientTown = "";
            string recipientSuburb = "";
            string recipientCity = "";
            string recipientProvince = "";
            string recipientPostcode = "";
            string recipientTelephone = "";
            DateTime? createdDateTime = DateTime.Now;
            string createBy = "";
            DateTime? modifiedDateTime = null;
            bool? isAncillaryRequired = null;
            bool? isBillable = null;
            string taskProfile = "";
            string taskTCID = "";
            string accountReference = "";
            string openZone = "";
            string serviceTypeCode = "";
            string accountName = string.Empty;
            XmlNodeList shipmentList = null;
            string divisionBarcode = string.Empty;
            string podBarcode = string.Empty;
            string taskLongitude = string.Empty;
            string taskLatitude = string.Empty;
            try
            {
                ManifestDao manifestDao = new ManifestDao();
                branchId = string.IsNullOrEmpty(_branchId) ? 0 : Convert.ToInt32(_branchId);
                lanritorUID = lanritorUserID.ToString() == "" ? 0 : Convert.ToInt32(lanritorUserID);
                for (int taskCount = 0; taskCount < taskList.Count; taskCount++)
                {
                    // Task ids here are the manifest id plus the Task position only, for example
                    // D100245_3, with no shipment suffix.
                    taskId = manifestId + "_" + taskCount;
                    taskDbCode = null;
                    taskStatusId = 1;
                    // In this builder the Task's consignee and delivery address fill the sender
                    // fields of the task row, while the recipient fields keep their empty values.
                    senderName = taskList[taskCount]["ConsigneeName"].InnerText;
                    senderBuilding = taskList[taskCount]["DeliveryAddressBuilding"].InnerText;
                    senderStreet = taskList[taskCount]["DeliveryAddressStreet"].InnerText;
                    senderCounty = "";
                    senderTown = "";
                    senderSuburb = taskList[taskCount]["DeliveryAddressSuburb"].InnerText;
                    senderCity = taskList[taskCount]["DeliveryAddressCity"].InnerText;
                    senderProvince = "";
                    senderPostcode = taskList[taskCount]["DeliveryAddressPostCode"].InnerText;
                    taskProfile = taskList[taskCount]["TaskProfile"].InnerText.ToUpper();
                    taskTypeId = 1;
                    decimal deliveryAmount = 0;
                    if (taskList[taskCount].SelectNodes("Shipment").Count > 0)
                    {
                        shipmentList = taskList[taskCount].SelectNodes("Shipment");
                        // Only the first direct Shipment child whose ShipmentType equals Waybill
                        // in any case supplies the contact, service code, account, order number,
                        // amount, instruction and coordinates; the loop stops there.
                        for (int shipmentCount = 0; shipmentCount < shipmentList.Count; shipmentCount++)
                        {
                            string shipmentType = shipmentList[shipmentCount]["ShipmentType"].InnerText;
                            if (shipmentType.ToUpper() == "WAYBILL")
                            {
                                senderContactName = shipmentList[shipmentCount]["ContactName"].InnerText;
                                senderTelephone = shipmentList[shipmentCount]["ContactTelephone"].InnerText;
                                serviceTypeCode = shipmentList[shipmentCount]["ServiceTypeCode"].InnerText;
                                accountReference = shipmentList[shipmentCount]["AccountReference"].InnerText;
                                accountName = shipmentList[shipmentCount]["AccountName"].InnerText;
                                if (shipmentList[shipmentCount]["OrderNumber"] != null)
                                    taskTCID = shipmentList[shipmentCount]["OrderNumber"].InnerText;
                                if (!string.IsNullOrEmpty(shipmentList[shipmentCount]["DeliveryAmount"].InnerText))
                                {
                                    try
                                    {
                                        deliveryAmount = Convert.ToDecimal(shipmentList[shipmentCount]["DeliveryAmount"].InnerText);
                                    }
                                    catch
                                    {
                                        deliveryAmount = 0;
                                    }
                                }
                                if (!string.IsNullOrEmpty(shipmentList[shipmentCount]["DeliveryInstruction"].InnerText))
                                {
                                    try
                                    {
                                        taskInstructions = shipmentList[shipmentCount]["DeliveryInstruction"].InnerText;
                                    }
                                    catch
                                    {
                                    }
                                }
                                // DeliveryAddressLongitude and DeliveryAddressLatitude must exist
                                // on that waybill shipment, because InnerText is read before the
                                // emptiness test.
                                if (!string.IsNullOrEmpty(shipmentList[shipmentCount]["DeliveryAddressLongitude"].InnerText))
                                {
                                    try
                                    {
                                        taskLongitude = shipmentList[shipmentCount]["DeliveryAddressLongitude"].InnerText;
                                    }
                                    catch
                                    {
                                    }
                                }
                                if (!string.IsNullOrEmpty(shipmentList[shipmentCount]["DeliveryAddressLatitude"].InnerText))
                                {
                                    try
                                    {
                                        taskLatitude = shipmentList[shipmentCount]["DeliveryAddressLatitude"].InnerText;
                                    }
                                    catch
                                    {
                                    }
                                }
                                break;
                            }
                        }
                    }
                    // The service type is resolved after the shipment scan, even for an empty
                    // code; GetServiceTypeByCode returns 0 when nothing matches or the lookup
                    // fails.
                    serviceTypeId = GetServiceTypeByCode(serviceTypeCode);
                    task = new Task(taskId, lanritorUID, taskTypeId, serviceTypeId, taskStatusId, manifestId, branchId, routeId, taskRouteSequence, isActive,
                        senderName, senderContactName, senderBuilding, senderStreet, senderCounty, senderTown, senderSuburb, senderCity, senderProvince, senderPostcode, senderTelephone, senderCountry,
                        taskDestinationDateTime, taskInstructions, taskValue, taskCoidextax, taskQuantity, taskDoNotLinkWaybills, isCollectAndDeliver, staffSignature, signatoryName, signatoryDateTime,
                        isManualScanned, isManualScanningType, taskBoxSeq, taskChainPlanned, taskDbCode, taskDbName, taskState, manifestWaybillCount, scanImagesDate,
                        taskSource, accountGroup, adhoc, taskShipperCode, taskShipperName, taskArea, taskStartDateTime, taskBooking, destinationDateTimeBefore, taskRemarks,
                        recipientName, recipientContactName, recipientBuilding, recipientStreet, recipientCounty, recipientTown, recipientSuburb, recipientCity, recipientProvince, recipientPostcode, recipientTelephone,
                        createdDateTime, createBy, modifiedDateTime, isAncillaryRequired, isBillable, taskProfile, taskTCID, accountReference, openZone, "", "", "", "",
                        deliveryAmount, true, accountName, divisionBarcode, podBarcode, taskLongitude, taskLatitude);
                    if (!manifestDao.IsValidTask(taskId))
                        manifestDao.InsertTask(task);
                    // The task's profile decides inside GenerateWaybillQtyShipment whether ITEM
                    // quantities are totalled per parent before the shipment rows are written.
                    GenerateWaybillQtyShipment(shipmentList, taskId, manifestId, serviceTypeId, taskProfile);
                }
            }
            catch (Exception ex)
            {
                lookupDao.InsertLogEvents("getTask", string.Empty, string.Empty, ex.Message, "Manifest Facade", "FW Integraton Service", "Exception", "get Bag Task", ex.StackTrace);
            }
        }
        /// <summary>
        /// Function to generate collection shipment based on waybill and parcel list
        /// </summary>
        /// <param name="itemList">XML list of item</param>
        /// <param name="taskId">Task identifier of the shipment</param>
        /// <param name="manifestId">Manifest identifier</param>
        /// <param name="serviceTypeId">Service type identifier</param>
        /// <param name="shipmentDate">Expected shipment date</param>
        private void GenerateCollShipment(XmlNodeList itemList, string taskId, string manifestId, int? serviceTypeId, string shipmentDate)
        {
            // Creates at most one summary shipment for a collection task, holding the total item
            // quantity of all its Items nodes.
            ShipmentDao shipmentDao = new ShipmentDao();
            string shipmentReference = string.Empty;
            string shipperReference = string.Empty;
            int totUnits = 0;
            IList<Waybill> lstWaybillShmts = new List<Waybill>();
            bool isWaybillParcelRequired = false;
            int shipmentStatus = 1;

            try
            {
                ManifestDao manifestDao = new ManifestDao();
                // Company 1's Preload_Waybills_And_Parcels parameter sets the new shipment's
                // status: 3 when it is true, 1 when it is false or when no parameter row is found.
                DataRow dr = manifestDao.getCompanyParametersbyCompanyID(1);
                if (dr != null)
                {
                    isWaybillParcelRequired = Convert.ToBoolean(dr["Preload_Waybills_And_Parcels"].ToString());
                    if (isWaybillParcelRequired)
                        shipmentStatus = 3;
                }
                List<Shipment> shmtList = new List<Shipment>();
                Shipment shipment = new Shipment();
                // A null item list creates no shipment at all.
                if (itemList != null)
                {
                    for (int itemCount = 0; itemCount < itemList.Count; itemCount++)
                    {
                        // Quantities of all Item elements under every Items node are summed; items
                        // with 2, 3 and an empty Quantity give 5. A non-numeric Quantity throws
                        // and the catch logs it, so no shipment is stored.
                        XmlNodeList itemInnerList = itemList[itemCount].SelectNodes("Item");
                        for (int item = 0; item < itemInnerList.Count; item++)
                        {
                            if (!string.IsNullOrEmpty(itemInnerList[item]["Quantity"].InnerText))
                            {
                                totUnits = totUnits + Convert.ToInt32(itemInnerList[item]["Quantity"].InnerText);
                            }

                        }
                    }

                    // The reference and the barcode are the same random number; int.Parse drops
                    // leading zeros, so it can have fewer than six digits.
                    shipmentReference = GetSixDigitUniqueIntegerKey().ToString();
                    // One summary shipment per task, for example C88012.SHMT.C88012_4, stored at
                    // level 4 with the ITEM shipment type and the unit total above as its expected
                    // quantity.
                    shipment.ShipmentId = manifestId + ".SHMT." + taskId;
                    shipment.ShipmentReference = shipmentReference;
                    // shipmentDate is the task's collection date text; an empty or unparsable
                    // value throws, the catch logs it and no shipment is stored.
                    shipment.ShipmentDate = Convert.ToDateTime(shipmentDate);
                    shipment.ShipmentLevel = 4;
                    shipment.TaskId = taskId;
                    shipment.ShipmentTypeId = GetShipmentTypeIdByCode("ITEM");
                    shipment.ShipmentBarcode = shipmentReference;
                    shipment.ParentShipmentId = string.Empty;
                    shipment.ShipmentSenderAddressId = null;
                    shipment.ShipmentReceiverAddressId = null;
                    shipment.UnitOfMeasure = "Unit";
                    shipment.ExpectedQuantity = totUnits;
                    shipment.CompanyId = 1;
                    shipment.ServiceTypeId = serviceTypeId;
                    shipment.Weight = 0.00;
                    shipment.ShipmentStatusId = shipmentStatus;
                    shipment.IsActive = true;

                    // The shipment is inserted only when IsValidShipment reports it does not
                    // exist, so a repeated import leaves the existing row unchanged.
                    if (!shipmentDao.IsValidShipment(shipment.ShipmentId))
                        shipmentDao.InsertShipment(shipment);
                }

            }
            catch (Exception ex)
            {
                LogError("GenerateCollShipment", string.Empty, string.Empty, ex.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Create Collection Shipment", ex.StackTrace);
            }
        }
        /// <summary>
        /// Function to generate delivery shipment based on waybill and parcel list
        /// </summary>
        /// <param name="shipmentList">XML list of waybills</param>
        /// <param name="taskId">Task identifier of the shipment</param>
        /// <param name="manifestId">Manifest identifier</param>
        /// <param name="serviceTypeId">Service type identifier</param>
        /// <param name="taskProfile">Task profile</param>
        /// <param name="shmtRefRoot">Root shipment reference</param>
        private void GenerateShipment(XmlNodeList shipmentList, string taskId, string manifestId, int? serviceTypeId, string taskProfile, string shmtRefRoot)
        {
            ShipmentDao shipmentDao = new ShipmentDao();
            string shipmentId = string.Empty;
            string waybillNumber = string.Empty;
            string shipmentType = string.Empty;
            int unitQuantity = 0;
            bool isMasterBag = false;
            IList<Waybill> lstWaybillShmts = new List<Waybill>();
            int unitPickQty = 0;
            // parentShipmentRef starts at the root reference and moves to a bag's reference when a
            // bag under a bag is accepted; the non-BAG branch uses it to reset the root.
            string parentShipmentRef = shmtRefRoot;
            bool isPreloadRequired = false;
            int shipmentStatus = 1;
            // isWaybillParcelRequired comes from appSettings and decides whether waybill rows are
            // written, while isPreloadRequired below comes from the company parameters and only
            // decides the shipment status; the two are independent.
            bool isWaybillParcelRequired = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["isWaybillParcelRequired"].ToString());

            try
            {
                ManifestDao manifestDao = new ManifestDao();
                DataRow dr = manifestDao.getCompanyParametersbyCompanyID(1);
                if (dr != null)
                {
                    isPreloadRequired = Convert.ToBoolean(dr["Preload_Waybills_And_Parcels"].ToString());
                    if (isPreloadRequired)
                        shipmentStatus = 3;
                }

                List<Shipment> shmtList = new List<Shipment>();
                Shipment shipment = new Shipment();
                // For WAYBILLQTY tasks, ITEM rows build running totals per ParentShipmentReference
                // that restart whenever the parent changes. Items (WB1, 2), (WB1, 3), (WB2, 5)
                // give the entries WB1=2, WB1=5 and WB2=5, and the lookup below keeps the last
                // match, so WB1 expects 5.
                if (taskProfile == "WAYBILLQTY")
                {
                    for (int shipmentCount = 0; shipmentCount < shipmentList.Count; shipmentCount++)
                    {
                        string itemType = shipmentList[shipmentCount]["ShipmentType"].InnerText;
                        if (itemType.ToUpper() == "ITEM")
                        {
                            if (!string.IsNullOrEmpty(shipmentList[shipmentCount]["ShipmentQuantity"].InnerText))
                            {
                                if (waybillNumber != shipmentList[shipmentCount]["ParentShipmentReference"].InnerText)
                                {
                                    unitQuantity = Convert.ToInt32(shipmentList[shipmentCount]["ShipmentQuantity"].InnerText);
                                }
                                else
                                {
                                    unitQuantity = unitQuantity + Convert.ToInt32(shipmentList[shipmentCount]["ShipmentQuantity"].InnerText);
                                }
                                waybillNumber = shipmentList[shipmentCount]["ParentShipmentReference"].InnerText;

                                shmtList.Add(new Shipment { ShipmentReference = waybillNumber, ExpectedQuantity = unitQuantity });
                            }
                        }
                    }
                }

                string shipmentTypeCode = string.Empty;

                unitPickQty = 0;
                // Every non-ITEM row that passes the subtree filter becomes a shipment; WAYBILL
                // maps to type code WBL, BAG to BAG, and any other type to PCL.
                for (int shipmentCount = 0; shipmentCount < shipmentList.Count; shipmentCount++)
                {
                    shipmentType = shipmentList[shipmentCount]["ShipmentType"].InnerText;
                    if (shipmentType.ToUpper() != "ITEM")
                    {
                        if (shipmentType.ToUpper() == "WAYBILL")
                        {
                            shipmentTypeCode = "WBL";
                        }
                        else if (shipmentType.ToUpper() == "BAG")
                        {
                            shipmentTypeCode = "BAG";
                        }
                        else
                        {
                            shipmentTypeCode = "PCL";
                        }
                        string parentShmtType = shipmentList[shipmentCount]["ParentShipmentType"].InnerText;
                        waybillNumber = shipmentList[shipmentCount]["ShipmentReference"].InnerText;
                        string parentWayBill = shipmentList[shipmentCount]["ParentShipmentReference"].InnerText;
                        // ShipmentLevel must be numeric on every non-ITEM row, or the conversion
                        // throws and the rest of the tree is not written.
                        int shipmentLevel = Convert.ToInt32(shipmentList[shipmentCount]["ShipmentLevel"].InnerText);
                        // Only rows inside the current root's subtree are kept: a row whose own
                        // reference and parent reference both differ from shmtRefRoot is skipped.
                        // The root then moves down as rows are accepted; with root B1, row B1 is
                        // kept, a row W1 whose BAG parent is B1 is kept and moves the root to W1,
                        // and a parcel P1 under W1 is then kept.
                        if (taskProfile == "BAG")
                        {
                            if (waybillNumber != shmtRefRoot && parentWayBill != shmtRefRoot)
                            {
                                continue;
                            }
                            else if (parentShmtType.ToUpper() == "WAYBILL")
                            {
                                shmtRefRoot = waybillNumber;
                            }
                            else if (parentShmtType.ToUpper() == "BAG")
                            {
                                shmtRefRoot = waybillNumber;
                                if (shipmentType.ToUpper() == "BAG")
                                {
                                    parentShipmentRef = waybillNumber;
                                }
                            }
                        }
                        else
                        {
                            // Outside the BAG profile, a row under a waybill resets the root to
                            // parentShipmentRef instead of moving it to the row; with root W1,
                            // parcels P1 and P2 under W1 both pass because the root stays W1.
                            if (waybillNumber != shmtRefRoot && parentWayBill != shmtRefRoot)
                            {
                                continue;
                            }
                            else if (parentShmtType.ToUpper() == "WAYBILL")
                            {
                                shmtRefRoot = parentShipmentRef;
                            }
                            else if (parentShmtType.ToUpper() == "BAG")
                            {
                                shmtRefRoot = waybillNumber;
                                if (shipmentType.ToUpper() == "BAG")
                                {
                                    parentShipmentRef = waybillNumber;
                                }
                            }
                        }

                        // Shipment ids join the manifest id, a type tag and the reference, for
                        // example D100245.WBLSHMT.WB1, D100245.BAGSHMT.B1 or D100245.PCLSHMT.P1;
                        // parent ids below are built with the same tags, so the two must stay in
                        // step.
                        if (shipmentType.ToUpper() == "WAYBILL")
                            shipmentId = manifestId + ".WBLSHMT." + waybillNumber;
                        else if (shipmentType.ToUpper() == "BAG")
                            shipmentId = manifestId + ".BAGSHMT." + waybillNumber;
                        else
                            shipmentId = manifestId + ".PCLSHMT." + waybillNumber;

                        shipment.ShipmentId = shipmentId;
                        shipment.ShipmentReference = waybillNumber;
                        shipment.ShipmentDate = Convert.ToDateTime(shipmentList[shipmentCount]["ShipmentDate"].InnerText);
                        shipment.ShipmentLevel = shipmentLevel;
                        shipment.TaskId = taskId;
                        shipment.ShipmentTypeId = GetShipmentTypeIdByCode(shipmentTypeCode.ToUpper());
                        if (shipmentType.ToUpper() == "BAG")
                        {
                            // Bag shipments use BagNumber as their barcode, so that element must
                            // exist on BAG rows; every other type uses its reference as the
                            // barcode.
                            shipment.ShipmentBarcode = shipmentList[shipmentCount]["BagNumber"].InnerText;
                        }
                        else
                        {
                            shipment.ShipmentBarcode = waybillNumber;
                        }
                        string parentShipment = string.Empty;
                        // The parent id is rebuilt from the parent's reference and type, using
                        // WBLSHMT for a WAYBILL parent and BAGSHMT for any other type, so it
                        // matches the id the parent row received above; an empty parent reference
                        // gives a null parent id.
                        if (!string.IsNullOrEmpty(parentWayBill))
                        {
                            if (parentShmtType.ToUpper() == "WAYBILL")
                                parentShipment = manifestId + ".WBLSHMT." + parentWayBill;
                            else
                                parentShipment = manifestId + ".BAGSHMT." + parentWayBill;

                            shipment.ParentShipmentId = parentShipment;
                        }
                        else
                            shipment.ParentShipmentId = null;

                        shipment.ShipmentSenderAddressId = null;
                        shipment.ShipmentReceiverAddressId = null;
                        if (shipmentType.ToUpper() == "WAYBILL")
                        {
                            // Only waybill rows get a receiver address row; if that insert fails,
                            // InsertShipmentAddress returns an empty id and the shipment is still
                            // stored.
                            shipment.ShipmentReceiverAddressId = InsertShipmentAddress(shipmentList, shipmentCount, shipmentId);
                        }
                        shipment.UnitOfMeasure = "Unit";
                        // When several totals share the reference, the last one wins, which for
                        // adjacent ITEM rows is the full running total.
                        foreach (Shipment shmtItem in shmtList)
                        {
                            if (waybillNumber == shmtItem.ShipmentReference)
                            {
                                shipment.ExpectedQuantity = shmtItem.ExpectedQuantity;
                            }
                        }
                        shipment.CompanyId = 1;
                        shipment.ServiceTypeId = serviceTypeId;
                        shipment.Weight = 0.00;
                        shipment.ShipmentStatusId = shipmentStatus;
                        shipment.IsActive = true;
                        try
                        {
                            // MasterBag is optional, and text that Convert.ToBoolean cannot parse
                            // counts as false.
                            if (shipmentList[shipmentCount]["MasterBag"] != null)
                            {
                                isMasterBag = Convert.ToBoolean(shipmentList[shipmentCount]["MasterBag"].InnerText);
                            }
                        }
                        catch
                        {
                            isMasterBag = false;
                        }
                        shipment.IsMasterBag = isMasterBag;
                        shipment.ShipperReference = shipmentList[shipmentCount]["ShipperReference"].InnerText;
                        // Picked, ordered and loaded quantities start at 0 for every newly
                        // downloaded shipment.
                        shipment.PickedQuantity = 0;
                        shipment.OrderedQuantity = 0;
                        shipment.LoadedQuantity = 0;

                        // Existing shipments are left untouched, so re-importing a manifest does
                        // not change their status or quantities.
                        if (!shipmentDao.IsValidShipment(shipment.ShipmentId))
                        {
                            shipmentDao.InsertShipment(shipment);
                        }

                        // Waybill rows are collected in one list across the loop and inserted
                        // together after it.
                        if (isWaybillParcelRequired)
                        {
                            if (shipmentType.ToUpper() == "WAYBILL")
                                lstWaybillShmts = GenerateShipmentWaybill(shipmentList, shipmentCount, taskId, manifestId, serviceTypeId, lstWaybillShmts);
                        }
                    }
                }
                // All collected waybills are inserted in one call after the loop; if an exception
                // stops the loop, the catch skips this call and none of them are written.
                if (isWaybillParcelRequired)
                {
                    manifestDao.InsertWaybill(lstWaybillShmts);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so GenerateBagTask continues with its
                // next root shipment even when this tree is incomplete.
                LogError("GenerateShipment", string.Empty, string.Empty, ex.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Create Shipment", ex.StackTrace);
            }
        }

        /// <summary>
        /// Function to generate shipments of a waybill quantity task
        /// </summary>
        /// <param name="shipmentList">XML list of shipments</param>
        /// <param name="taskId">Task identifier of the shipment</param>
        /// <param name="manifestId">Manifest identifier</param>
        /// <param name="serviceTypeId">Service type identifier</param>
        /// <param name="taskProfile">Task profile</param>
        private void GenerateWaybillQtyShipment(XmlNodeList shipmentList, string taskId, string manifestId, int? serviceTypeId, string taskProfile)
        {
            ShipmentDao shipmentDao = new ShipmentDao();
            string shipmentReference = string.Empty;
            string shipmentId = string.Empty;
            string shipmentType = string.Empty;
            int unitQuantity = 0;
            bool isMasterBag = false;
            IList<Waybill> lstWaybillShmts = new List<Waybill>();
            try
            {
                List<Shipment> shmtList = new List<Shipment>();
                bool isWaybillParcelRequired = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["isWaybillParcelRequired"].ToString());
                Shipment shipment = new Shipment();
                // Same per-parent ITEM totals as in GenerateShipment: running sums that restart
                // when ParentShipmentReference changes, with the last matching entry used below.
                if (taskProfile == "WAYBILLQTY")
                {
                    for (int shipmentCount = 0; shipmentCount < shipmentList.Count; shipmentCount++)
                    {
                        string itemType = shipmentList[shipmentCount]["ShipmentType"].InnerText;
                        if (itemType.ToUpper() == "ITEM")
                        {
                            if (!string.IsNullOrEmpty(shipmentList[shipmentCount]["ShipmentQuantity"].InnerText))
                            {
                                if (shipmentReference != shipmentList[shipmentCount]["ParentShipmentReference"].InnerText)
                                {
                                    unitQuantity = Convert.ToInt32(shipmentList[shipmentCount]["ShipmentQuantity"].InnerText);
                                }
                                else
                                {
                                    unitQuantity = unitQuantity + Convert.ToInt32(shipmentList[shipmentCount]["ShipmentQuantity"].InnerText);
                                }
                                shipmentReference = shipmentList[shipmentCount]["ParentShipmentReference"].InnerText;

                                shmtList.Add(new Shipment { ShipmentReference = shipmentReference, ExpectedQuantity = unitQuantity });
                            }
                        }
                    }
                }

                for (int shipmentCount = 0; shipmentCount < shipmentList.Count; shipmentCount++)
                {
                    shipmentType = shipmentList[shipmentCount]["ShipmentType"].InnerText;
                    if (shipmentType.ToUpper() != "ITEM")
                    {
                        shipmentReference = shipmentList[shipmentCount]["ShipmentReference"].InnerText;
                        // Ids here use a single .SHMT. tag for every shipment type, for example
                        // D100245.SHMT.WB1.
                        shipmentId = manifestId + ".SHMT." + shipmentReference;
                        shipment.ShipmentId = shipmentId;
                        shipment.ShipmentReference = shipmentReference;
                        shipment.ShipmentDate = Convert.ToDateTime(shipmentList[shipmentCount]["ShipmentDate"].InnerText);
                        shipment.ShipmentLevel = Convert.ToInt32(shipmentList[shipmentCount]["ShipmentLevel"].InnerText);
                        shipment.TaskId = taskId;
                        // The type lookup uses the upper-cased ShipmentType text itself, such as
                        // WAYBILL or BAG, not the WBL, BAG and PCL codes that GenerateShipment
                        // uses.
                        shipment.ShipmentTypeId = GetShipmentTypeIdByCode(shipmentType.ToUpper());
                        if (shipmentType.ToUpper() == "BAG")
                        {
                            shipment.ShipmentBarcode = shipmentList[shipmentCount]["BagNumber"].InnerText;
                        }
                        else
                        {
                            shipment.ShipmentBarcode = shipmentReference;
                        }
                        // Parents are found by reference through the database, so a parent row
                        // must come earlier in the list and already be inserted when its children
                        // are read; a parent that is not found gives an empty parent id.
                        shipment.ParentShipmentId = GetShipmentIdByRef(shipmentList[shipmentCount]["ParentShipmentReference"].InnerText, taskId);
                        shipment.ShipmentSenderAddressId = null;
                        shipment.ShipmentReceiverAddressId = null;
                        if (shipmentType.ToUpper() == "WAYBILL")
                        {
                            shipment.ShipmentReceiverAddressId = InsertShipmentAddress(shipmentList, shipmentCount, shipmentId);
                        }
                        shipment.UnitOfMeasure = "Unit";
                        foreach (Shipment shmtItem in shmtList)
                        {
                            if (shipmentReference == shmtItem.ShipmentReference)
                            {
                                shipment.ExpectedQuantity = shmtItem.ExpectedQuantity;
                            }
                        }
                        shipment.CompanyId = 1;
                        shipment.ServiceTypeId = serviceTypeId;
                        shipment.Weight = 0.00;
                        // Status is 1 for every shipment written here; the company preload
                        // parameter is not read in this method.
                        shipment.ShipmentStatusId = 1;
                        shipment.IsActive = true;
                        try
                        {
                            if (shipmentList[shipmentCount]["MasterBag"] != null)
                            {
                                isMasterBag = Convert.ToBoolean(shipmentList[shipmentCount]["MasterBag"].InnerText);
                            }
                        }
                        catch
                        {
                            isMasterBag = false;
                        }
                        shipment.IsMasterBag = isMasterBag;

                        if (!shipmentDao.IsValidShipment(shipment.ShipmentId))
                            shipmentDao.InsertShipment(shipment);

                        if (isWaybillParcelRequired)
                        {
                            if (shipmentType.ToUpper() == "WAYBILL")
                                lstWaybillShmts = GenerateShipmentWaybill(shipmentList, shipmentCount, taskId, manifestId, serviceTypeId, lstWaybillShmts);
                        }
                    }
                }
                if (isWaybillParcelRequired)
                {
                    ManifestDao manifestDao = new ManifestDao();
                    manifestDao.InsertWaybill(lstWaybillShmts);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under the GenerateShipment event name, so entries from both
                // shipment builders share that name in the log.
                LogError("GenerateShipment", string.Empty, string.Empty, ex.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Create Shipment", ex.StackTrace);
            }
        }

        /// <summary>
        /// Function to generate waybill shipment from waybill list
        /// </summary>
        /// <param name="waybillList">XML list of way bill</param>
        /// <param name="iWBL">Waybill counter for database key identifier</param>
        /// <param name="taskId">Task Identifier of the shipment</param>
        /// <param name="manifestId">Manifest Identifier</param>
        /// <param name="serviceTypeId">Service Type Identifier</param>
        /// <param name="lstWaybill">List Of waybill</param>
        /// <returns>List of waybills</returns>
        private IList<Waybill> GenerateShipmentWaybill(XmlNodeList waybillList, int iWBL,
            string taskId, string manifestId, int? serviceTypeId, IList<Waybill> lstWaybill)
        {
            // Builds one Waybill from the shipment at index iWBL, appends it to lstWaybill and
            // returns that same list, so callers keep accumulating into one list until they insert
            // it.
            Waybill waybill = null;
            string waybillId = "";
            string waybillNumber = "";
            int? clientAccountID = 1;
            string shipmentReference = "";
            DateTime? waybillDate = null;
            string taskReference = null;
            string customerReference = null;
            string senderName = "";
            string senderContactName = "";
            string senderBuilding = "";
            string senderStreet1 = "";
            string senderStreet2 = "";
            string senderArea = "";
            string senderSuburb = "";
            string senderCity = "";
            string senderProvince = "";
            string senderTelephone = "";
            string senderPostCode = "";
            string recipientName = "";
            string recipientAttention = "";
            string recipientBuilding = "";
            string recipientStreet1 = "";
            string recipientStreet2 = "";
            string recipientArea = "";
            string recipientSuburb = "";
            string recipientCity = "";
            string recipientProvince = "";
            string recipientTelephone = "";
            string recipientPostCode = "";
            int? waybillTypeId = 1;
            int? noOfParcels = null;
            double weight = 0.0;
            string deliveryInstructions = null;
            bool isWaybillParcelRequired = false;
            ManifestDao manifestDao = new ManifestDao();
            // The company parameters are read again on every call; with preload on, the client
            // account id is 3, otherwise 1.
            DataRow dr = manifestDao.getCompanyParametersbyCompanyID(1);
            if (dr != null)
            {
                isWaybillParcelRequired = Convert.ToBoolean(dr["Preload_Waybills_And_Parcels"].ToString());
                if (isWaybillParcelRequired)
                    clientAccountID = 3;
            }
            shipmentReference = waybillList[iWBL]["ShipmentReference"].InnerText;
            // The waybill id is the manifest id, a dot and the shipment reference, for example
            // D100245.WB1, the same shape getWaybill uses for waybill-based manifests.
            waybillId = manifestId + "." + shipmentReference;
            waybillNumber = shipmentReference;
            waybillDate = Convert.ToDateTime(waybillList[iWBL]["ShipmentDate"].InnerText);
            customerReference = taskId;
            senderName = "";
            recipientName = waybillList[iWBL]["ConsigneeName"].InnerText;
            recipientAttention = waybillList[iWBL]["ContactName"].InnerText;
            recipientBuilding = waybillList[iWBL]["DeliveryAddressBuilding"].InnerText;
            recipientStreet1 = waybillList[iWBL]["DeliveryAddressStreet"].InnerText;
            recipientSuburb = waybillList[iWBL]["DeliveryAddressSuburb"].InnerText;
            recipientCity = waybillList[iWBL]["DeliveryAddressCity"].InnerText;
            recipientTelephone = waybillList[iWBL]["ContactTelephone"].InnerText;
            recipientPostCode = waybillList[iWBL]["DeliveryAddressPostCode"].InnerText;
            // SendingInstruction, ContactTelephone and the consignee and delivery elements must
            // exist on the waybill shipment, or the InnerText read throws and the caller's catch
            // ends that shipment tree.
            deliveryInstructions = waybillList[iWBL]["SendingInstruction"].InnerText;
            waybill = new Waybill(waybillId, clientAccountID, waybillNumber, waybillDate,
                taskReference, customerReference, senderName, senderContactName, senderBuilding, senderStreet1, senderStreet2, senderArea,
                senderSuburb, senderCity, senderProvince, senderTelephone, senderPostCode,
                recipientName, recipientAttention, recipientBuilding, recipientStreet1, recipientStreet2, recipientArea,
                recipientSuburb, recipientCity, recipientProvince, recipientTelephone, recipientPostCode,
                waybillTypeId, serviceTypeId, noOfParcels, weight, deliveryInstructions, string.Empty);
            lstWaybill.Add(waybill);

            return lstWaybill;

        }
        /// <summary>
        /// Function to generate sixdigit unique key
        /// </summary>
        /// <returns>Six digit unique integer</returns>
        public static int GetSixDigitUniqueIntegerKey()
        {
            // Produces a random number of up to six digits from cryptographic random bytes;
            // callers use it as a shipment reference and as the start of link group ids.
            int maxSize = 6;
            char[] uniqueKey = new char[62];
            string chars = "0123456789012345678901234567891234567890";
            // uniqueKey now refers to the 40-character digit string, so its Length is 40 rather
            // than the 62 allocated above.
            uniqueKey = chars.ToCharArray();
            int size = maxSize;
            byte[] data = new byte[1];
            RNGCryptoServiceProvider crypto = new RNGCryptoServiceProvider();
            crypto.GetNonZeroBytes(data);
            size = maxSize;
            data = new byte[size];
            // GetNonZeroBytes fills each of the six bytes with a value from 1 to 255.
            crypto.GetNonZeroBytes(data);
            StringBuilder result = new StringBuilder(size);
            foreach (byte b in data)
            {
                // Each byte is reduced modulo 40 and mapped to a digit: byte 87 gives 87 % 40 = 7
                // and the character at index 7, which is 7, while byte 200 gives index 0 and the
                // digit 0.
                result.Append(uniqueKey[b % (uniqueKey.Length)]);
            }
            // int.Parse drops leading zeros, so a string such as 004512 returns 4512; the result
            // ranges from 0 to 999999.
            return int.Parse(result.ToString());
        }
        /// <summary>
        /// Function to insert shipment address
        /// </summary>
        /// <param name="shipmentList">Shipment XML list</param>
        /// <param name="iShmt">Shipment iterator</param>
        /// <param name="shmtId">Shipment identifier</param>
        /// <returns>Shipment addrees identifier</returns>
        private string InsertShipmentAddress(XmlNodeList shipmentList, int iShmt, string shmtId)
        {
            ShipmentDao shipmentDao = new ShipmentDao();
            ShipmentAddress shmtAddress = new ShipmentAddress();
            try
            {
                // The address id is the shipment id plus _2, matching AddressTypeId 2, for example
                // D100245.WBLSHMT.WB1_2; the id returned by the DAO becomes the shipment's
                // receiver address id.
                shmtAddress.ShipmentAddressId = shmtId + "_2";
                shmtAddress.AddressTypeId = 2;
                shmtAddress.SiteCode = string.Empty;
                shmtAddress.Name = shipmentList[iShmt]["ConsigneeName"].InnerText;
                shmtAddress.Address1 = shipmentList[iShmt]["DeliveryAddressBuilding"].InnerText;
                shmtAddress.Address2 = shipmentList[iShmt]["DeliveryAddressStreet"].InnerText;
                shmtAddress.Address3 = string.Empty;
                shmtAddress.Address4 = string.Empty;
                shmtAddress.Suburb = shipmentList[iShmt]["DeliveryAddressSuburb"].InnerText;
                shmtAddress.City = shipmentList[iShmt]["DeliveryAddressCity"].InnerText;
                shmtAddress.Province = string.Empty;
                shmtAddress.Country = string.Empty;
                shmtAddress.PostalCode = shipmentList[iShmt]["DeliveryAddressPostCode"].InnerText;
                shmtAddress.Longitude = string.Empty;
                shmtAddress.Longitude = string.Empty;
                shmtAddress.ContactName = shipmentList[iShmt]["ContactName"].InnerText;
                shmtAddress.ContactTelephone = shipmentList[iShmt]["ContactTelephone"].InnerText;
                // ContactCellPhone, ContactName, ContactTelephone and the delivery address
                // elements must exist on the waybill shipment; a missing one throws and is handled
                // by the catch below.
                shmtAddress.ContactMobile = shipmentList[iShmt]["ContactCellPhone"].InnerText;
                shmtAddress.EMailAddress = string.Empty;
                shmtAddress.AlternateContactNumber = string.Empty;
                shmtAddress.Instructions = string.Empty;
                shmtAddress.StatusId = true;

                return shipmentDao.InsertShipmentAddress(shmtAddress);
            }
            catch (Exception e)
            {
                // Failures are logged and an empty id is returned, so the caller still inserts the
                // shipment, with an empty receiver address id.
                LogError("InsertShipmentAddress", string.Empty, string.Empty, e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Insert Shipment Address", e.StackTrace);
                return string.Empty;
            }
        }
        /// <summary>
        /// Function to get shipment identifier by shipment reference
        /// </summary>
        /// <param name="shmtRef">Shipment reference</param>
        /// <param name="taskId">Task identifier of the shipment</param>
        /// <returns>Shipment identifier</returns>
        private string GetShipmentIdByRef(string shmtRef, string taskId)
        {
            try
            {
                ManifestDao manifestDao = new ManifestDao();
                string shmtId = manifestDao.GetShipmentIdByRef(shmtRef, taskId);
                // A null or empty result and any failure both give an empty string, which callers
                // store as the parent shipment id.
                if (string.IsNullOrEmpty(shmtId))
                    return string.Empty;
                else
                    return shmtId;
            }
            catch (Exception e)
            {
                LogError("GetShipmentIdByRef", string.Empty, string.Empty, e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Get Shipment ID", e.StackTrace);
                return string.Empty;
            }
        }
        /// <summary>
        /// Function to get shipment type identifier by shipment type code
        /// </summary>
        /// <param name="shmtType">Shipment type code</param>
        /// <returns>Shipment type identifier</returns>
        private int GetShipmentTypeIdByCode(string shmtType)
        {
            try
            {
                ManifestDao manifestDao = new ManifestDao();
                string shmtTypeId = manifestDao.GetShipmentTypeIdByCode(shmtType);
                // Unknown codes, lookup failures and non-numeric ids all map to 0, which callers
                // store as the shipment type id.
                if (string.IsNullOrEmpty(shmtTypeId))
                    return 0;
                else
                    return Convert.ToInt32(shmtTypeId);
            }
            catch (Exception e)
            {
                LogError("GetShipmentTypeIdByCode", string.Empty, string.Empty, e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Get Shipment Type id", e.StackTrace);
                return 0;
            }
        }
        /// <summary>
        /// Function to insert manifest
        /// </summary>
        /// <param name="_manifestId">Manifest identifier</param>
        /// <param name="_name">Manifest name</param>
        /// <param name="_companyId">Company identifier</param>
        /// <param name="_manifestDate">Expected manifest date</param>
        /// <param name="_noOfTasks">Number of tasks in manifest</param>
        /// <param name="_debriefBranchCode">Debrief branch</param>
        /// <param name="lanritorUserId">LANRITOR User identifier</param>
        /// <param name="routeId">Route identifier</param>
        /// <param name="regNo">Registration number of the vehicle</param>
        /// <param name="branchId">Branch identifier</param>
        /// <returns>True if successfull else false</returns>
        private bool InsertManifest(string _manifestId, string _name, int _companyId,
            DateTime _manifestDate, int _noOfTasks, string _debriefBranchCode,
             int lanritorUserId, int routeId, string regNo, int branchId)
        {
            // Goes through a fresh ManifestFacade's insertManifest, which hands the Manifest to
            // ManifestDao.InsertManifest; the boolean returned is whatever the DAO reports.
            ManifestFacade mfFacade = new ManifestFacade();
            Manifest _manifest = new Manifest(_manifestId, _name, _companyId,
            _manifestDate, _noOfTasks, _debriefBranchCode, lanritorUserId, routeId, regNo, branchId);
            return mfFacade.insertManifest(_manifest);
        }
        /// <summary>
        /// Function to check if the given LANRITOR user is already present in database
        /// </summary>
        /// <param name="manifestId">Manifest identifier</param>
        /// <returns>True is user exist else false</returns>
        private bool ValidateLanritorUser(string manifestId)
        {
            // Callers update the manifest's user, and route where given, only when this returns
            // false.
            ManifestDao manifestDao = new ManifestDao();
            return manifestDao.ValidateLanritorUser(manifestId);
        }
        /// <summary>
        /// Manual insert function for manifest call from the console mode
        /// </summary>
        /// <param name="_manifestReference">Manifest reference</param>
        /// <param name="fromdate">Download from date</param>
        /// <param name="todate">Download to date</param>
        /// <param name="dataInput">XML input hardcoded by developer</param>
        /// <param name="euserID">Username</param>
        /// <param name="ePassword">Password</param>
        /// <param name="errorOut">Error return from the service</param>
        /// <returns>Error message</returns>
        public string InsertManifest(string euserID, string ePassword, string _manifestReference, DateTime fromdate, DateTime todate, string dataInput, out string errorOut)
        {
            string outputData = "";
            XmlDocument order = new XmlDocument { XmlResolver = null };
            string manifestId, manifestName;
            int companyId;
            DateTime manifestDate;
            int noOfTasks;
            Manifest manifest = null;
            IList<Manifest> lstManifest = new List<Manifest>();
            errorOut = "";
            string manifestDateTime = "";
            string defaultBranchCode = "";
            int _regionId = 0;
            string routeCode = "";
            string assignedDateTime = "";
            string _vehicleUsed = "";
            string driverCode = "";
            string _userID = "";
            string debriefBranchCode = "";
            bool isManifestCreated = false;
            ManifestFacade mfst = new ManifestFacade();
            try
            {
                FWV7APIService V7APIService = new FWV7APIService();
                // dtFrom is formatted before fromdate is moved back one month, so the service gets
                // a window starting a month earlier but a last-pulled value taken from the
                // original start.
                string dtFrom = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormatWithFull"), fromdate);
                fromdate = fromdate.AddMonths(-1);
                V7APIService.fwwsptrip(euserID, ePassword, fromdate, todate, dtFrom, _manifestReference, out outputData, out errorOut);
                // A non-empty dataInput replaces the service response after the call, so supplied
                // XML can be replayed through the import; the service is still called first.
                if (dataInput != "") outputData = dataInput;
                order.LoadXml(outputData);
                if (order.GetElementsByTagName("DeliveryManifest").Count == 0)
                    return "";

                for (int manifestLoopCount = 0; manifestLoopCount < order.GetElementsByTagName("DeliveryManifest").Count; manifestLoopCount++)
                {
                    defaultBranchCode = "";
                    driverCode = "";
                    routeCode = "";
                    _vehicleUsed = "";

                    // Only manifests whose CurrentStatus is exactly Tripsheet on delivery are
                    // imported; others are skipped.
                    if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["CurrentStatus"].InnerText != "Tripsheet on delivery")
                        continue;

                    if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["DriverUsed"] != null)
                    {
                        manifestId = "D" + order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                        manifestName = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                        companyId = 1;
                        debriefBranchCode = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["BranchCode"].InnerText;
                        try
                        {
                            manifestDate = Convert.ToDateTime(order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestDateTime"].InnerText);
                            // Round-tripping through yyyy-MM-dd drops the time of day, leaving
                            // midnight of the manifest date.
                            manifestDate = Convert.ToDateTime(manifestDate.ToString("yyyy-MM-dd"));
                        }
                        catch (Exception)
                        {
                            manifestDate = DateTime.Now;
                        }
                        int manifestTasks = 0;
                        noOfTasks = 0;
                        manifestTasks = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Count;
                        // The manifest's task count is the total number of Waybill elements over
                        // all its Task elements, for example 2 plus 3 giving 5.
                        for (int taskCount = 0; taskCount < manifestTasks; taskCount++)
                        {
                            noOfTasks = noOfTasks + order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Item(taskCount).SelectNodes("Waybill").Count;
                        }
                        // The manifest is inserted before the driver is known, with no user or
                        // route. It is deleted below if the driver has no matching user.
                        manifest = new Manifest(manifestId, manifestName, new int?(companyId), new DateTime?(manifestDate), new int?(noOfTasks), debriefBranchCode, default(int?), default(int?), _vehicleUsed, new int?(_regionId));
                        // When insertManifest returns false the manifest is skipped, so no tasks
                        // are added to a manifest the DAO did not accept.
                        if (!mfst.insertManifest(manifest))
                        {
                            continue;
                        }

                        manifestDateTime = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestDateTime"].InnerText;
                        assignedDateTime = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["AssignedDateTime"].InnerText;

                        if (order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["BranchCode"] != null)
                        {

                            defaultBranchCode = order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["BranchCode"].InnerText;
                            _regionId = Convert.ToInt32(mfst.GetRegionId(defaultBranchCode));
                        }
                        if (order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["RouteCode"] != null)
                        {
                            routeCode = order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["RouteCode"].InnerText;
                            // routeCode is replaced by the route id text from the lookup and is
                            // passed on to getTask as its route id.
                            routeCode = mfst.GetRouteId(routeCode, defaultBranchCode);
                        }
                        for (int taskCount = 0; taskCount < manifestTasks; taskCount++)
                        {
                            // Vehicle and driver are resolved inside the task loop, once for each
                            // Task that holds waybills; the first child of VehicleUsed and of
                            // DriverUsed is taken.
                            if (order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount).SelectNodes("Task").Item(taskCount).SelectNodes("Waybill").Count > 0)
                            {
                                if (order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["VehicleUsed"] != null)
                                {
                                    if (order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["VehicleUsed"].ChildNodes.Count > 0)
                                        _vehicleUsed = order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["VehicleUsed"].ChildNodes.Item(0).InnerText;
                                    else
                                        _vehicleUsed = "";
                                }
                                if (order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["DriverUsed"] != null)
                                {
                                    if (order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["DriverUsed"].ChildNodes.Count > 0)
                                    {
                                        driverCode = order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["DriverUsed"].ChildNodes.Item(0).InnerText;
                                        _userID = getLANRITORUserID(driverCode);

                                        // When the driver has a code but no LANRITOR user, the
                                        // manifest inserted above is deleted and the remaining
                                        // Task elements are skipped; because this check runs
                                        // before getTask on the first Task with waybills, no tasks
                                        // of that manifest exist yet.
                                        if (_userID == "")
                                        {
                                            mfst.deleteManifest(manifestId);
                                            break;
                                        }
                                        // The two-argument UpdateManifest sets only the user; this
                                        // method does not pass a route id to the manifest row.
                                        if (!mfst.ValidateLanritorUser(manifestId))
                                            mfst.UpdateManifest(manifestId, _userID);

                                    }
                                    else
                                        driverCode = "";

                                    XmlNodeList waybillList = order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount).SelectNodes("Task").Item(taskCount).SelectNodes("Waybill");
                                    // The Task position is passed as the task iterator, so ids
                                    // take the form manifestId_taskIndex_waybillIndex.
                                    getTask(waybillList, _userID, manifestId, routeCode, _regionId.ToString(), taskCount);
                                    isManifestCreated = true;
                                }
                            }
                        }
                    }
                }

                // The DelManifest date advances only when at least one task batch was created in
                // this run.
                if (isManifestCreated)
                    mfst.insertLastwebserviceCall("DelManifest", todate);

                return "Success";
            }
            catch (Exception ex)
            {
                LogError("InsertManifest", "", "", ex.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Insert Manifest", ex.StackTrace);
                errorOut = ex.Message;
                return errorOut;
            }
            finally
            { }
        }

        /// <summary>
        /// Function to fetch missed delivery manifest for each day
        /// </summary>
        /// <param name="euserID">Username of the webservice</param>
        /// <param name="ePassword">Webservice password</param>
        /// <param name="fromdate">Download from date</param>
        /// <param name="todate">Download to date</param>
        /// <param name="errorOut">Error message of service</param>
        /// <returns>Error message string</returns>
        public string getMissingDelManifest(string euserID, string ePassword, DateTime fromdate, DateTime todate, out string errorOut)
        {
            string outputData = "";
            XmlDocument order = new XmlDocument { XmlResolver = null };
            string manifestId, manifestName;
            int companyId;
            DateTime manifestDate;
            int noOfTasks;
            Manifest manifest = null;
            IList<Manifest> lstManifest = new List<Manifest>();
            errorOut = "";
            string manifestDateTime = "";
            string defaultBranchCode = "";
            int _regionId = 0;
            string routeCode = "";
            string assignedDateTime = "";
            string _vehicleUsed = "";
            string driverCode = "";
            string _userID = "";
            string debriefBranchCode = "";
            string manifestReference = "";
            ManifestFacade mfst = new ManifestFacade();
            string logWSCall = "";
            int startHour, endHour, startMin, endMin;

            string drsManifest = string.Empty;
            int totalBags = 0;
            FWManifest fwManifest = null;
            IList<FWManifest> lstFWManifests = new List<FWManifest>();
            int _routeId = 0;
            bool isManifestCreated = false;
            LookupDao lookupDao = new LookupDao();

            try
            {
                XmlDocument reqxmlDcmnt = new XmlDocument { XmlResolver = null };
                XmlDocument resxmlDcmnt = new XmlDocument { XmlResolver = null };
                FWV7APIService V7APIService = new FWV7APIService();

                // dtLast describes the caller's original window; the from date is widened only
                // after this line.
                string dtLast = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormatWithFullAMPM"), fromdate) + "|" + string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormatWithFullAMPM"), todate);

                bool isAckDelManifestRequired = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IsAckDelManifestRequired"].ToString());

                bool writewebserviceCalls = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["writeWebserviceCallsDownload_Del"].ToString());
                string folderwebserviceCallRoot = System.Configuration.ConfigurationManager.AppSettings["webserviceCallsFolderDownload_Del"].ToString();
                string strFolderPATH = DateTime.Now.ToString(System.Configuration.ConfigurationManager.AppSettings.Get("FolderDateFormatWithFull"));

                // The window is widened five days back for fwwsptrip only; dtLast above still
                // holds the original from and to dates.
                fromdate = fromdate.AddDays(-5);
                // With acknowledgement mode off, the date-window call is used; with it on,
                // fwGetDeliveryManifest is called directly without reading or acknowledging stored
                // references first.
                if (!isAckDelManifestRequired)
                    V7APIService.fwwsptrip(euserID, ePassword, fromdate, todate, dtLast, manifestReference, out outputData, out errorOut);
                else
                    V7APIService.fwGetDeliveryManifest(euserID, ePassword, out outputData, out errorOut);

                try
                {
                    logWSCall = ConfigurationManager.AppSettings["logWSCall"];
                    if (logWSCall == "true")
                    {
                        startHour = Convert.ToInt16(ConfigurationManager.AppSettings["startHour"]);
                        endHour = Convert.ToInt16(ConfigurationManager.AppSettings["endHour"]);
                        startMin = Convert.ToInt16(ConfigurationManager.AppSettings["startMinute"]);
                        endMin = Convert.ToInt16(ConfigurationManager.AppSettings["endMinute"]);
                        string inputData = euserID + "&&" + "****" + "&&" + fromdate + "&&" + todate + "&&" + dtLast + "&&" + manifestReference;
                        if (DateTime.Now.Hour >= startHour && DateTime.Now.Hour <= endHour && DateTime.Now.Minute >= startMin && DateTime.Now.Minute <= endMin)
                        {
                            lookupDao.InsertWSCallLog("fwwsptrip", "euserID&ePassword&fromdate&todate&dtLast&_manifestReference", inputData, outputData, errorOut, DateTime.Now);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogError("getMissingDelManifest", "", "", ex.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Missing Delivery Manifest", ex.StackTrace);
                }
                // An empty response ends the run with an empty string and no service notification,
                // and the last-call date is not changed.
                if (outputData == "")
                {
                    return string.Empty;
                }
                order.LoadXml(outputData);
                if (order.GetElementsByTagName("DeliveryManifest").Count == 0)
                {
                    return string.Empty;
                }

                for (int manifestLoopCount = 0; manifestLoopCount < order.GetElementsByTagName("DeliveryManifest").Count; manifestLoopCount++)
                {
                    drsManifest = string.Empty;
                    defaultBranchCode = "";
                    driverCode = "";
                    routeCode = "";
                    _vehicleUsed = "";
                    _userID = "";

                    // The same status filter as in getManifest: only Tripsheet on delivery,
                    // exactly cased, is imported.
                    if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["CurrentStatus"].InnerText != "Tripsheet on delivery")
                        continue;

                    totalBags = Convert.ToInt32(order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["TotalBags"].InnerText);

                    if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["DriverUsed"] != null)
                    {
                        drsManifest = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                        manifestId = "D" + drsManifest;
                        manifestName = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                        companyId = 1;
                        debriefBranchCode = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["BranchCode"].InnerText;
                        try
                        {
                            manifestDate = Convert.ToDateTime(order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestDateTime"].InnerText);
                        }
                        catch (Exception)
                        {
                            manifestDate = DateTime.Now;
                        }
                        manifestDate = Convert.ToDateTime(string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormat"), manifestDate));
                        int manifestTasks = 0;
                        noOfTasks = 0;

                        manifestDateTime = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestDateTime"].InnerText;
                        assignedDateTime = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["AssignedDateTime"].InnerText;

                        if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["BranchCode"] != null)
                        {
                            defaultBranchCode = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["BranchCode"].InnerText;
                            _regionId = Convert.ToInt32(mfst.GetRegionId(defaultBranchCode));
                        }
                        if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["RouteCode"] != null)
                        {
                            routeCode = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["RouteCode"].InnerText;
                            _routeId = Convert.ToInt32(mfst.GetRouteId(routeCode, defaultBranchCode));
                        }
                        if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["VehicleUsed"] != null)
                        {
                            if (order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["VehicleUsed"].ChildNodes.Count == 2)
                                _vehicleUsed = order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["VehicleUsed"].ChildNodes.Item(1).InnerText;
                            else if (order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["VehicleUsed"].ChildNodes.Count == 1)
                                _vehicleUsed = order.GetElementsByTagName("DeliveryManifest").Item(manifestLoopCount)["VehicleUsed"].ChildNodes.Item(0).InnerText;
                            else
                                _vehicleUsed = "";
                        }
                        if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["DriverUsed"] != null)
                        {
                            if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["DriverUsed"].ChildNodes.Count > 0)
                            {
                                driverCode = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["DriverUsed"].ChildNodes.Item(0).InnerText;
                                _userID = getLANRITORUserID(driverCode);
                            }
                            else
                                driverCode = "";
                        }
                        // The bag and waybill branches below mirror getManifest, but no manifest
                        // references are stored or deleted; inserted manifests are collected for
                        // one acknowledgement after the loop.
                        if (!string.IsNullOrEmpty(_userID))
                        {
                            if (totalBags == 0)
                            {
                                manifestTasks = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Count;

                                for (int taskCount = 0; taskCount < manifestTasks; taskCount++)
                                {
                                    noOfTasks = noOfTasks + order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Item(taskCount).SelectNodes("Waybill").Count;
                                }
                                if (noOfTasks == 0)
                                {
                                    noOfTasks = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Count;
                                    if (noOfTasks != 0)
                                    {
                                        // A failed insert moves straight to the next manifest, and
                                        // the manifest is not added to the acknowledgement list.
                                        bool isInserted = InsertManifest(manifestId, manifestName, companyId, manifestDate, noOfTasks, debriefBranchCode, Convert.ToInt32(_userID), _routeId, _vehicleUsed, _regionId);
                                        if (!isInserted)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            // Each inserted manifest is recorded as a Delivery
                                            // FWManifest with its plain reference, without the D
                                            // prefix, to be acknowledged after the loop.
                                            fwManifest = new FWManifest();
                                            fwManifest.ManifestType = "Delivery";
                                            fwManifest.ManifestReference = drsManifest;
                                            lstFWManifests.Add(fwManifest);

                                            if (!mfst.ValidateLanritorUser(manifestId))
                                                mfst.UpdateManifest(manifestId, _userID, _routeId.ToString());

                                            XmlNodeList taskList = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task");
                                            GenerateBagTask(taskList, _userID, manifestId, _routeId, _regionId.ToString());
                                            isManifestCreated = true;
                                        }
                                    }
                                    else
                                    {
                                        // A manifest with no Task elements is not inserted; the
                                        // shared clsCommon instance receives its id and a fixed
                                        // caller label.
                                        clsCommon.Instance.Task_Id = manifestId;
                                        clsCommon.Instance.Application_User_ID = "Delivery Manifest fetch";
                                    }
                                }
                                else
                                {
                                    bool isInserted = InsertManifest(manifestId, manifestName, companyId, manifestDate, noOfTasks, debriefBranchCode, Convert.ToInt32(_userID), _routeId, _vehicleUsed, _regionId);
                                    if (!isInserted)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        fwManifest = new FWManifest();
                                        fwManifest.ManifestType = "Delivery";
                                        fwManifest.ManifestReference = drsManifest;
                                        lstFWManifests.Add(fwManifest);

                                        if (!mfst.ValidateLanritorUser(manifestId))
                                            mfst.UpdateManifest(manifestId, _userID, _routeId.ToString());

                                        manifestTasks = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Count;
                                        for (int taskCount = 0; taskCount < manifestTasks; taskCount++)
                                        {
                                            if (order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Item(taskCount).SelectNodes("Waybill").Count > 0)
                                            {
                                                XmlNodeList waybillList = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Item(taskCount).SelectNodes("Waybill");
                                                getTask(waybillList, _userID, manifestId, _routeId.ToString(), _regionId.ToString(), taskCount);
                                                isManifestCreated = true;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                noOfTasks = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task").Count;

                                if (noOfTasks != 0)
                                {
                                    bool isInserted = InsertManifest(manifestId, manifestName, companyId, manifestDate, noOfTasks, debriefBranchCode, Convert.ToInt32(_userID), _routeId, _vehicleUsed, _regionId);
                                    if (!isInserted)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        fwManifest = new FWManifest();
                                        fwManifest.ManifestType = "Delivery";
                                        fwManifest.ManifestReference = drsManifest;
                                        lstFWManifests.Add(fwManifest);

                                        if (!mfst.ValidateLanritorUser(manifestId))
                                            mfst.UpdateManifest(manifestId, _userID, _routeId.ToString());

                                        XmlNodeList taskList = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount].SelectNodes("Task");
                                        GenerateBagTask(taskList, _userID, manifestId, _routeId, _regionId.ToString());
                                        isManifestCreated = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No LANRITOR user for the driver: any manifest already stored with
                            // this id is deleted, and no tasks are created for it.
                            mfst.deleteManifest(manifestId);
                        }
                    }
                }

                if (isAckDelManifestRequired)
                {
                    // The FWManifest list is serialized and renamed into the acknowledgement
                    // shape: a root named ArrayOfFWManifest becomes XDocument and each FWManifest
                    // element becomes Manifest, so
                    // <ArrayOfFWManifest><FWManifest>...</FWManifest></ArrayOfFWManifest> turns
                    // into <XDocument><Manifest>...</Manifest></XDocument>.
                    string xmlreq = Serializable.ToXml(lstFWManifests, false);
                    string strXMLCorrect = "ArrayOfFWManifest";
                    xmlreq = xmlreq.Replace(strXMLCorrect, "XDocument");
                    strXMLCorrect = "<FWManifest>";
                    xmlreq = xmlreq.Replace(strXMLCorrect, "<Manifest>");
                    strXMLCorrect = "</FWManifest>";
                    xmlreq = xmlreq.Replace(strXMLCorrect, "</Manifest>");
                    strXMLCorrect = "</XDocument>";
                    xmlreq = xmlreq.Replace(strXMLCorrect, "</XDocument>");
                    strXMLCorrect = "&";
                    xmlreq = xmlreq.Replace(strXMLCorrect, "&amp;");

                    // The acknowledgement is sent whenever acknowledgement mode is on, including
                    // when no manifest was inserted and the list is empty.
                    reqxmlDcmnt.LoadXml(xmlreq);

                    string strReqxml = reqxmlDcmnt.InnerXml;
                    if (writewebserviceCalls)
                    {
                        reqxmlDcmnt.Save(folderwebserviceCallRoot + strFolderPATH + "AckDeliveryManifestreq.xml");
                    }

                    // errorOut is overwritten by the acknowledgement's error text, so the caller
                    // receives that rather than the download's error.
                    V7APIService.fwAckDeliveryManifest(euserID, ePassword, strReqxml, out errorOut, out outputData);
                    if (writewebserviceCalls)
                    {
                        // With tracing on, an empty acknowledgement response makes LoadXml throw,
                        // and the run ends in the catch after the manifests were already imported
                        // and before the last-call date is stored.
                        resxmlDcmnt.LoadXml(outputData);
                        resxmlDcmnt.Save(folderwebserviceCallRoot + strFolderPATH + "AckDeliveryManifestres.xml");
                    }

                }
                if (isManifestCreated)
                    mfst.insertLastwebserviceCall("DelManifest", todate);

                return "Success";
            }
            catch (Exception ex)
            {
                LogError("getMissingDelManifest", "", "", ex.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Missing Delivery Manifest", ex.StackTrace);
                errorOut = ex.Message;
                return errorOut;
            }
            finally
            { }
        }
        /// <summary>
        /// Function to fetch collection manifest based upon input
        /// </summary>
        /// <param name="euserID">Username for webservice</param>
        /// <param name="ePassword">Webservice password</param>
        /// <param name="fromdate">Download from date</param>
        /// <param name="todate">Download to date</param>
        /// <param name="errorOut">Error string if any</param>
        /// <param name="outData">Data used when the webservice returns nothing</param>
        /// <returns>Error string</returns>
        public string getCollManifest(string euserID, string ePassword, DateTime fromdate, DateTime todate, out string errorOut, string outData)
        {
            string outputData = "";
            XmlDocument order = new XmlDocument { XmlResolver = null };
            string manifestId;
            string manifestName;
            int companyId;
            DateTime manifestDate;
            int noOfTasks;
            Manifest manifest = null;
            IList<Manifest> lstManifest = new List<Manifest>();
            errorOut = "";
            int regionId = 0;
            int routeId = 0;
            string defaultBranchCode = "";
            string routeCode = "";
            string _vehicleUsed = "";
            string driverCode = "";
            string _userID = "";
            string strfFromdate = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormat"), fromdate);
            string strTotdate = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormat"), todate);
            string debriefBranchCode = "";
            ManifestFacade mfst = new ManifestFacade();
            string strLogWSCall = "";
            int iStartHour, iEndHour, iStartMin, iEndMin, noOfMinutes;
            LookupDao lookupDao = new LookupDao();
            int DocsCountError = 0;
            XmlDocument errorOutdocs = new XmlDocument { XmlResolver = null };
            string errorCollDocs = "";
            bool isManifestCreated = false;
            try
            {
                FWV7APIService V7APIService = new FWV7APIService();
                // A missing or non-numeric noOfMinutesOfCollectionData setting falls back to 0.
                try { noOfMinutes = Convert.ToInt16(ConfigurationManager.AppSettings["noOfMinutesOfCollectionData"]); }
                catch (Exception) { noOfMinutes = 0; }

                string dtLast = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormatWithFullAMPM"), fromdate) + "|" + string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormatWithFullAMPM"), todate);

                // The collection window starts one day before fromdate and is sent as
                // DateFieldFormat text, while dtLast keeps the original from and to values joined
                // by a pipe.
                strfFromdate = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormat"), fromdate.AddDays(-1));

                bool writewebserviceCalls = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["writeWebserviceCallsDownload_Col"].ToString());
                string folderwebserviceCallRoot = System.Configuration.ConfigurationManager.AppSettings["webserviceCallsFolderDownload_Col"].ToString();
                string strFolderPATH = DateTime.Now.ToString(System.Configuration.ConfigurationManager.AppSettings.Get("FolderDateFormatWithFull"));

                string xmlreq = "";
                XmlDocument reqxmlDcmnt = new XmlDocument { XmlResolver = null };

                xmlreq += "<ColManifest>";
                xmlreq += "<Fromdate>" + strfFromdate + "</Fromdate>";
                xmlreq += "<Todate>" + strTotdate + "</Todate>";
                xmlreq += "<LastPullDate>" + dtLast + "</LastPullDate>";
                xmlreq += "</ColManifest>";

                // The request is parsed whether or not tracing is on, and saved only when it is.
                reqxmlDcmnt.LoadXml(xmlreq);
                if (writewebserviceCalls)
                    reqxmlDcmnt.Save(folderwebserviceCallRoot + strFolderPATH + "req.xml");

                try
                {
                    // A service exception is logged and the method continues with whatever
                    // outputData holds at that point.
                    serviceMethod = "fwgtcolmnf";
                    paramDet = euserID + "_" + "****" + "_" + strfFromdate + "_" + strTotdate + "_" + dtLast;
                    V7APIService.fwgtcolmnf(euserID, ePassword, strfFromdate, strTotdate, dtLast, out outputData, out errorOut);
                }
                catch (Exception ex)
                {
                    lookupDao.InsertLogEvents("fwgtcolmnf", "", "", ex.Message, "Manifest Facade", "FW Integraton Service", "FW Exception", "Get Collecton Manifest", ex.StackTrace);
                }

                // An empty response is replaced by outData regardless of the tracing setting,
                // unlike getManifest.
                if (string.IsNullOrEmpty(outputData))
                    outputData = outData;

                if (errorOut.Length > 0)
                    LogError("getCollManifest", "", "", errorOut, "Manifest Facade", "FW Integraton Service", "FW Exception", "Get Collection Manifest", string.Empty);

                // The same bad-data check as the delivery download: with BadDataNotify set to
                // TRUE, the first Document message containing There is an error in XML document
                // sends a notification and ends the run with an empty string.
                if (!string.IsNullOrEmpty(errorOut))
                {
                    if (System.Configuration.ConfigurationManager.AppSettings["BadDataNotify"].ToString().ToUpper() == "TRUE")
                    {
                        errorOutdocs.LoadXml(errorOut);
                        DocsCountError = errorOutdocs.GetElementsByTagName("Document").Count;

                        for (int docsCounter = 0; docsCounter < DocsCountError; docsCounter++)
                        {
                            errorCollDocs = errorOutdocs.GetElementsByTagName("Document")[docsCounter].ChildNodes[2].InnerText;
                            if (errorCollDocs.Contains("There is an error in XML document"))
                            {
                                NotificationFacade notifyfacade = new NotificationFacade();
                                notifyfacade.CreateManifestNotifications("Collection Manifest(fwgtcolmnf)", errorCollDocs);
                                notifyfacade.SendNotifications();
                                return string.Empty;
                            }
                        }
                    }
                }

                try
                {
                    if (writewebserviceCalls)
                    {
                        // A failure to parse or save the response file is ignored. The same
                        // payload is parsed again below, and there a failure is fatal.
                        reqxmlDcmnt.LoadXml(outputData);
                        reqxmlDcmnt.Save(folderwebserviceCallRoot + strFolderPATH + "res.xml");
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    strLogWSCall = ConfigurationManager.AppSettings["logWSCall"];
                    if (strLogWSCall == "true")
                    {
                        iStartHour = Convert.ToInt16(ConfigurationManager.AppSettings["startHour"]);
                        iEndHour = Convert.ToInt16(ConfigurationManager.AppSettings["endHour"]);
                        iStartMin = Convert.ToInt16(ConfigurationManager.AppSettings["startMinute"]);
                        iEndMin = Convert.ToInt16(ConfigurationManager.AppSettings["endMinute"]);

                        string inputData = euserID + "&&" + "****" + "&&" + fromdate + "&&" + todate + "&&" + dtLast;
                        if (DateTime.Now.Hour >= iStartHour && DateTime.Now.Hour <= iEndHour && DateTime.Now.Minute >= iStartMin && DateTime.Now.Minute <= iEndMin)
                        {
                            lookupDao.InsertWSCallLog("fwgtcolmnf", "euserID&ePassword&fromdate&todate&dtLast", inputData, outputData, errorOut, DateTime.Now);
                        }
                    }
                }
                catch (Exception e)
                {
                    LogError("getCollManifest", "", "", e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Get Collecton Manifest WSCall", e.StackTrace);
                }

                // All three outcomes, an empty response, no manifests or some manifests, raise a
                // DownloadCollManifest notification carrying the manifest count known at that
                // point.
                if (outputData == "")
                {
                    lookupDao.InsertServiceNotification("DownloadCollManifest", "Download COllection Manifest", serviceMethod, paramDet, strfFromdate, DateTime.Now.ToString(), manifestCount);
                    return string.Empty;
                }
                if (outputData != "") order.LoadXml(outputData);
                manifestCount = order.GetElementsByTagName("CollectionManifest").Count;
                if (manifestCount == 0)
                {
                    lookupDao.InsertServiceNotification("DownloadCollManifest", "Download COllection Manifest", serviceMethod, paramDet, strfFromdate, DateTime.Now.ToString(), manifestCount);
                    return string.Empty;
                }
                lookupDao.InsertServiceNotification("DownloadCollManifest", "Download COllection Manifest", serviceMethod, paramDet, strfFromdate, DateTime.Now.ToString(), manifestCount);


                for (int manifestLoopCount = 0; manifestLoopCount < manifestCount; manifestLoopCount++)
                {
                    // Only manifests whose CurrentStatus is exactly Open are imported. The C
                    // prefix, as in C88012, keeps collection ids apart from D-prefixed delivery
                    // ids.
                    manifestId = "C" + order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["ManifestReference"].InnerText;

                    // Consider Only Collection manifest Created on the tablet 
                    if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["CurrentStatus"].InnerText != "Open")
                    {
                        continue;
                    }
                    _userID = string.Empty;

                    manifestId = "C" + order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                    manifestName = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                    companyId = 1;
                    // Collection manifests take their debrief branch from DebriefBranchCode, while
                    // delivery manifests use BranchCode for it.
                    debriefBranchCode = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["DebriefBranchCode"].InnerText;
                    try
                    {
                        manifestDate = Convert.ToDateTime(order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["ManifestDate"].InnerText);
                    }
                    catch (Exception)
                    {
                        manifestDate = DateTime.Now;
                    }
                    manifestDate = Convert.ToDateTime(string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormat"), manifestDate));
                    // The manifest's task count is the number of CollectionDetail elements.
                    noOfTasks = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount].SelectNodes("CollectionDetail").Count;
                    // Manifests without any CollectionDetail are skipped. Otherwise BranchCode and
                    // RouteCode must exist, since they are read without a null check before the
                    // guarded reads below.
                    if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["CollectionDetail"] != null)
                    {
                        defaultBranchCode = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["BranchCode"].InnerText;
                        routeCode = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["RouteCode"].InnerText;
                        if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["VehicleUsed"] != null)
                        {
                            XmlNodeList vehicleList = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount].SelectNodes("VehicleUsed");
                            // When several VehicleUsed elements exist the last one decides: its
                            // VehicleRegistration text, or an empty vehicle if it has none.
                            for (int vc = 0; vc < vehicleList.Count; vc++)
                            {
                                if (vehicleList[vc]["VehicleRegistration"] != null)
                                {
                                    _vehicleUsed = vehicleList[vc]["VehicleRegistration"].InnerText;
                                }
                                else
                                    _vehicleUsed = "";
                            }
                        }

                        if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["DriverUsed"] != null)
                        {
                            if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["DriverUsed"].ChildNodes.Count > 0)
                            {
                                driverCode = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["DriverUsed"].ChildNodes.Item(0).InnerText;
                                _userID = getLANRITORUserID(driverCode);
                            }
                            else
                                driverCode = "";

                        }
                        if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["BranchCode"] != null)
                        {
                            defaultBranchCode = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["BranchCode"].InnerText;
                            regionId = Convert.ToInt32(mfst.GetRegionId(defaultBranchCode));
                        }
                        if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["RouteCode"] != null)
                        {
                            routeCode = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["RouteCode"].InnerText;
                            routeId = Convert.ToInt32(mfst.GetRouteId(routeCode, defaultBranchCode));
                        }
                        // No LANRITOR user: any stored manifest with this id is deleted and no
                        // tasks are created, and the loop moves on after the optional log entry.
                        if (_userID == "")
                        {
                            mfst.deleteManifest(manifestId);
                        }
                        else
                        {
                            // A failed insert skips this manifest; the CollManifest date is still
                            // advanced after the loop whatever the outcome.
                            isManifestCreated = InsertManifest(manifestId, manifestName, companyId, manifestDate, noOfTasks, debriefBranchCode, Convert.ToInt32(_userID), routeId, _vehicleUsed, regionId);
                            if (!isManifestCreated)
                                continue;

                            if (!mfst.ValidateLanritorUser(manifestId))
                                mfst.UpdateManifest(manifestId, _userID, routeId.ToString());
                        }

                        if (isCollDownLogRequired)
                            lookupDao.InsertLogEvents("getCollManifest:", string.Empty, string.Empty, string.Empty, "Download Collmanifest inserted", "FW Integraton Service", "COllection Info", "", string.Empty);
                        XmlNodeList taskList = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount].SelectNodes("CollectionDetail");
                        // getCollTask builds task ids from the manifest's last route sequence, so
                        // the loop index passed here does not appear in them.
                        if (_userID != "")
                            getCollTask(taskList, _userID, manifestId, routeId.ToString(), regionId.ToString(), manifestLoopCount);
                    }
                }

                if (isCollDownLogRequired)
                    lookupDao.InsertLogEvents("getCollManifest:", string.Empty, string.Empty, string.Empty, " Collmanifest insertLastwebserviceCall started", "FW Integraton Service", "COllection Info", "", string.Empty);
                // The CollManifest date moves to todate after every run that reaches this point,
                // even when no manifest qualified.
                string resultMessage = mfst.insertLastwebserviceCall("CollManifest", todate);
                if (isCollDownLogRequired)
                    lookupDao.InsertLogEvents("getCollManifest:", string.Empty, string.Empty, string.Empty, " Collmanifest insertLastwebserviceCall Ended", "FW Integraton Service", "COllection Info", "", string.Empty);

                return "Success";

            }
            catch (Exception e)
            {
                // errorOut is set before the notification check, so even the notified case leaves
                // the message in errorOut while returning an empty string.
                errorOut = e.Message;
                if (System.Configuration.ConfigurationManager.AppSettings["BadDataNotify"].ToString().ToUpper() == "TRUE")
                {
                    if (e.Message.Contains("There is an error in XML document"))
                    {
                        NotificationFacade notifyfacade = new NotificationFacade();
                        notifyfacade.CreateManifestNotifications("Collection Manifest(fwgtcolmnf)", errorCollDocs);
                        notifyfacade.SendNotifications();
                        return string.Empty;
                    }
                }
                lookupDao.InsertLogEvents("getCollManifest", "1", "2", e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Get Collecton Manifest", e.StackTrace);
                return errorOut;
            }
            finally
            { }
        }
        /// <summary>
        /// Function to get the region ID by region code
        /// </summary>
        /// <param name="regionCode">Region code</param>
        /// <returns>Region identifier</returns>
        private string GetRegionId(string regionCode)
        {
            // Callers convert the returned text with Convert.ToInt32, where null gives 0 and empty
            // or non-numeric text throws.
            ManifestDao manifestDao = new ManifestDao();
            return manifestDao.GetRegionIdByRegionCode(regionCode);
        }

        /// <summary>
        /// Function to get route ID by route identifier and branch code
        /// </summary>
        /// <param name="routeCode">Route code</param>
        /// <param name="branchCode">Branch code</param>
        /// <returns>Route identifier</returns>
        private string GetRouteId(string routeCode, string branchCode)
        {
            // Callers either convert this text to an int or pass it on as the route id string for
            // the task builders.
            ManifestDao manifestDao = new ManifestDao();
            return manifestDao.GetRouteIdByRouteCode(routeCode, branchCode);
        }
        /// <summary>
        /// Function to fetch missed collection manifest based upon input
        /// </summary>
        /// <param name="euserID">Username for webservice</param>
        /// <param name="ePassword">Webservice password</param>
        /// <param name="fromdate">Download from date</param>
        /// <param name="todate">Download to date</param>
        /// <param name="errorOut">Error string if any</param>
        /// <returns>Error string</returns>
        public string getMissingCollManifest(string euserID, string ePassword, DateTime fromdate, DateTime todate, out string errorOut)
        {
            string outputData = "";
            XmlDocument order = new XmlDocument { XmlResolver = null };
            string manifestId;
            string manifestName;
            int companyId;
            DateTime manifestDate;
            int noOfTasks;
            Manifest manifest = null;
            IList<Manifest> lstManifest = new List<Manifest>();
            errorOut = "";
            string defaultBranchCode = "";
            int regionId = 0;
            string routeCode = "";
            string _vehicleUsed = "";
            string driverCode = "";
            string _userID = "";
            string strfDate = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormat"), fromdate);
            string strTodate = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormat"), todate);
            string debriefBranchCode = "";
            ManifestFacade mfst = new ManifestFacade();

            LookupDao lookupDao = new LookupDao();
            string logWSCall = "";
            try
            {
                FWV7APIService V7APIService = new FWV7APIService();
                // dtLast here uses DateFieldFormatWithFull and only the from date, unlike the
                // pipe-joined window of getCollManifest.
                string dtLast = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormatWithFull"), fromdate);

                // The collection window starts one day before fromdate.
                strfDate = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormat"), fromdate.AddDays(-1));
                V7APIService.fwgtcolmnf(euserID, ePassword, strfDate, strTodate, dtLast, out outputData, out errorOut);

                try
                {
                    logWSCall = ConfigurationManager.AppSettings["logWSCall"];
                    if (logWSCall == "true")
                    {
                        int iStartHour = Convert.ToInt16(ConfigurationManager.AppSettings["startHour"]);
                        int iEndHour = Convert.ToInt16(ConfigurationManager.AppSettings["endHour"]);
                        int iStartMin = Convert.ToInt16(ConfigurationManager.AppSettings["startMinute"]);
                        int iEndMin = Convert.ToInt16(ConfigurationManager.AppSettings["endMinute"]);
                        string inputData = euserID + "&&" + "****" + "&&" + strfDate + "&&" + strTodate + "&&" + dtLast;
                        if (DateTime.Now.Hour >= iStartHour && DateTime.Now.Hour <= iEndHour && DateTime.Now.Minute >= iStartMin && DateTime.Now.Minute <= iEndMin)
                        {
                            lookupDao.InsertWSCallLog("fwgtcolmnf", "euserID&ePassword&strFromdate&todate&dtLast", inputData, outputData, errorOut, DateTime.Now);
                        }
                    }
                }
                catch (Exception e)
                {
                    lookupDao.InsertLogEvents("getMissingCollManifest", string.Empty, string.Empty, e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Get missing Collecton Manifest WSCall", e.StackTrace);
                }
                if (outputData != "") order.LoadXml(outputData);
                else
                    return "";
                if (order.GetElementsByTagName("CollectionManifest").Count == 0)
                    return "";

                for (int manifestLoopCount = 0; manifestLoopCount < order.GetElementsByTagName("CollectionManifest").Count; manifestLoopCount++)
                {
                    _userID = "";
                    manifestId = "C" + order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                    // Manifests that already exist are skipped, so only ones missed by earlier
                    // runs are added; CurrentStatus is not checked here, so manifests in any
                    // status are imported.
                    if (getManifestByID(manifestId))
                        continue;

                    manifestName = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                    companyId = 1;
                    debriefBranchCode = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["DebriefBranchCode"].InnerText;
                    try
                    {
                        manifestDate = Convert.ToDateTime(order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["ManifestDate"].InnerText);
                        manifestDate = Convert.ToDateTime(manifestDate.ToString("yyyy-MM-dd"));
                    }
                    catch (Exception)
                    {
                        manifestDate = DateTime.Now;
                    }

                    noOfTasks = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount].SelectNodes("CollectionDetail").Count;

                    // The manifest is inserted first without user or route; the driver check below
                    // then deletes it or sets its user.
                    manifest = new Manifest(manifestId, manifestName, new int?(companyId), new DateTime?(manifestDate), new int?(noOfTasks), debriefBranchCode, default(int?), default(int?), _vehicleUsed, new int?(regionId));
                    if (!mfst.insertManifest(manifest))
                        continue;

                    if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["CollectionDetail"] != null)
                    {
                        strfDate = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["CollectionDetail"].GetElementsByTagName("CollectionDate")[0].InnerText;
                        strTodate = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["CollectionDetail"].GetElementsByTagName("CollectionDate")[0].InnerText;

                        if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["VehicleUsed"] != null)
                        {
                            // The vehicle is the first child node of VehicleUsed, or empty when it
                            // has no children.
                            if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["VehicleUsed"].ChildNodes.Count > 0)
                                _vehicleUsed = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["VehicleUsed"].ChildNodes.Item(0).InnerText;
                            else
                                _vehicleUsed = "";
                        }

                        if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["DriverUsed"] != null)
                        {
                            if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["DriverUsed"].ChildNodes.Count > 0)
                            {
                                driverCode = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["DriverUsed"].ChildNodes.Item(0).InnerText;
                                _userID = getLANRITORUserID(driverCode);
                            }
                            else
                                driverCode = "";
                        }
                        // No LANRITOR user: the manifest inserted above is deleted, and task
                        // creation below is skipped.
                        if (_userID == "")
                        {
                            mfst.deleteManifest(manifestId);
                        }
                        else
                        {
                            if (!mfst.ValidateLanritorUser(manifestId))
                                mfst.UpdateManifest(manifestId, _userID);
                        }

                        if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["BranchCode"] != null)
                        {
                            defaultBranchCode = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["BranchCode"].InnerText;
                            regionId = Convert.ToInt32(mfst.GetRegionId(defaultBranchCode));
                        }
                        if (order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["RouteCode"] != null)
                        {
                            routeCode = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["RouteCode"].InnerText;
                            // routeCode is replaced by the route id text, which getCollTask parses
                            // as its route id.
                            routeCode = mfst.GetRouteId(routeCode, defaultBranchCode);
                        }
                        XmlNodeList taskList = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount].SelectNodes("CollectionDetail");
                        if (_userID != "")
                            getCollTask(taskList, _userID, manifestId, routeCode, regionId.ToString(), manifestLoopCount);

                    }
                }

                return "Success";

            }
            catch (Exception e)
            {
                errorOut = e.Message;
                lookupDao.InsertLogEvents("getMissingCollManifest", string.Empty, string.Empty, e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Get missing Collecton Manifest", e.StackTrace);
                return errorOut;
            }
            finally
            { }
        }
        /// <summary>
        /// Function to update the closed status of the collection manifest for those already downloaded manifest
        /// </summary>
        /// <param name="euserID">Username</param>
        /// <param name="ePassword">Password</param>
        /// <param name="fromdate">Download from date</param>
        /// <param name="todate">Download to date</param>
        /// <param name="errorOut">Output error</param>
        /// <returns>Error message</returns>
        public string updateClosedCollManifest(string euserID, string ePassword, DateTime fromdate, DateTime todate, out string errorOut)
        {
            string outputData = "";
            XmlDocument order = new XmlDocument { XmlResolver = null };
            string manifestId;
            string manifestName;

            string currentStatus = "";
            IList<Manifest> lstManifest = new List<Manifest>();

            errorOut = "";
            string strfDate = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormat"), fromdate);
            string strTodate = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormat"), todate);

            LookupDao lookupDao = new LookupDao();
            string logWSCall = "";
            ManifestFacade mfst = new ManifestFacade();
            try
            {
                FWV7APIService V7APIService = new FWV7APIService();

                string dtLast = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormatWithFull"), fromdate);
                // The service is called with the unshifted from date and DateFieldFormat text,
                // unlike the other collection downloads.
                strfDate = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormat"), fromdate);
                V7APIService.fwgtcolmnf(euserID, ePassword, strfDate, strTodate, dtLast, out outputData, out errorOut);

                try
                {
                    logWSCall = ConfigurationManager.AppSettings["logWSCall"];
                    if (logWSCall == "true")
                    {
                        int iStartHour = Convert.ToInt16(ConfigurationManager.AppSettings["startHour"]);
                        int iEndHour = Convert.ToInt16(ConfigurationManager.AppSettings["endHour"]);
                        int iStartMin = Convert.ToInt16(ConfigurationManager.AppSettings["startMinute"]);
                        int iEndMin = Convert.ToInt16(ConfigurationManager.AppSettings["endMinute"]);

                        string inputData = euserID + "&&" + "****" + "&&" + fromdate + "&&" + todate + "&&" + dtLast;
                        if (DateTime.Now.Hour >= iStartHour && DateTime.Now.Hour <= iEndHour && DateTime.Now.Minute >= iStartMin && DateTime.Now.Minute <= iEndMin)
                        {
                            lookupDao.InsertWSCallLog("fwgtcolmnf", "euserID&ePassword&fromdate&todate&dtLast", inputData, outputData, errorOut, DateTime.Now);
                        }
                    }
                }
                catch (Exception e)
                {
                    lookupDao.InsertLogEvents("updateClosedCollManifest", "", "", e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Update Closed Collecton Manifest WSCall", e.StackTrace);
                }
                if (outputData == "")
                {
                    return string.Empty;
                }
                if (outputData != "") order.LoadXml(outputData);
                else
                    return string.Empty;
                if (order.GetElementsByTagName("CollectionManifest").Count == 0)
                    return string.Empty;

                for (int manifestLoopCount = 0; manifestLoopCount < order.GetElementsByTagName("CollectionManifest").Count; manifestLoopCount++)
                {
                    manifestId = "C" + order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["ManifestReference"].InnerText;

                    // Only manifests already stored in LANRITOR are considered; others are skipped
                    // without logging.
                    if (!getManifestByID(manifestId))
                        continue;

                    manifestName = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                    currentStatus = order.GetElementsByTagName("CollectionManifest")[manifestLoopCount]["CurrentStatus"].InnerText;

                    // A Closed status, compared without case, puts the whole manifest on hold
                    // through HoldFullCollManifestByManifestID.
                    if (currentStatus.ToUpper() == "Closed".ToUpper())
                    {
                        mfst.HoldFullCollManifestByManifestID(manifestId);
                    }
                }
                // The HoldCollManifest date advances after every pass that reaches this point.
                string resultMessage = mfst.insertLastwebserviceCall("HoldCollManifest", todate);

                return "Success";

            }
            catch (Exception e)
            {
                errorOut = e.Message;
                lookupDao.InsertLogEvents("updateClosedCollManifest", string.Empty, string.Empty, e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Update closed Collecton Manifest", e.StackTrace);
                return errorOut;
            }
            finally
            { }
        }
        /// <summary>
        /// Function to update the closed status of the delivery manifest for those already downloaded manifest
        /// </summary>
        /// <param name="euserID">Username</param>
        /// <param name="ePassword">Password</param>
        /// <param name="fromdate">Download from date</param>
        /// <param name="todate">Download to date</param>
        /// <param name="errorOut">Output error</param>
        /// <returns>Error message</returns>
        public string updateClosedDelManifest(string euserID, string ePassword, DateTime fromdate, DateTime todate, out string errorOut)
        {
            string outputData = "";
            XmlDocument order = new XmlDocument { XmlResolver = null };
            string manifestId, manifestId1;
            IList<Manifest> lstManifest = new List<Manifest>();

            errorOut = "";
            LookupDao lookupDao = new LookupDao();
            string logWSCall = "";
            int iStartHour, iEndHour, iStartMin, iEndMin;
            string manifestReference = "";
            string currentStatus = "";
            ManifestFacade mfst = new ManifestFacade();
            try
            {
                FWV7APIService V7APIService = new FWV7APIService();
                string dtLast = string.Format(System.Configuration.ConfigurationManager.AppSettings.Get("DateFieldFormatWithFull"), fromdate);
                // dtLast is formatted before fromdate moves back one month, so the service
                // receives the wider window with the original last-pulled value.
                fromdate = fromdate.AddMonths(-1);
                V7APIService.fwwsptrip(euserID, ePassword, fromdate, todate, dtLast, manifestReference, out outputData, out errorOut);

                try
                {
                    logWSCall = ConfigurationManager.AppSettings["logWSCall"];
                    if (logWSCall == "true")
                    {
                        iStartHour = Convert.ToInt16(ConfigurationManager.AppSettings["startHour"]);
                        iEndHour = Convert.ToInt16(ConfigurationManager.AppSettings["endHour"]);
                        iStartMin = Convert.ToInt16(ConfigurationManager.AppSettings["startMinute"]);
                        iEndMin = Convert.ToInt16(ConfigurationManager.AppSettings["endMinute"]);
                        string inputData = euserID + "&&" + "****" + "&&" + fromdate + "&&" + todate + "&&" + dtLast;
                        if (DateTime.Now.Hour >= iStartHour && DateTime.Now.Hour <= iEndHour && DateTime.Now.Minute >= iStartMin && DateTime.Now.Minute <= iEndMin)
                        {
                            lookupDao.InsertWSCallLog("fwgtcolmnf", "euserID&ePassword&fromdate&todate&dtLast", inputData, outputData, errorOut, DateTime.Now);
                        }
                    }
                }
                catch (Exception e)
                {
                    lookupDao.InsertLogEvents("updateClosedDelManifest", "", "", e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Update Closed delivery Manifest WSCall", e.StackTrace);
                }
                if (outputData == "")
                {
                    return string.Empty;
                }
                order.LoadXml(outputData);
                if (order.GetElementsByTagName("DeliveryManifest").Count == 0)
                    return string.Empty;
                if (System.IO.File.Exists(@"C:\test\ErrorsClose.xlsx")) System.IO.File.AppendAllText(@"C:\test\ErrorsClose.xlsx", "1:" + order.GetElementsByTagName("DeliveryManifest").Count + "\r\n");
                for (int manifestLoopCount = 0; manifestLoopCount < order.GetElementsByTagName("DeliveryManifest").Count; manifestLoopCount++)
                {
                    manifestId = "D" + order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                    manifestId1 = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["ManifestReference"].InnerText;
                    // Only manifests already stored in LANRITOR are considered.
                    if (!getManifestByID(manifestId))
                        continue;
                    // The status is trimmed and upper-cased, so Tripsheet debriefed matches in any
                    // case and with surrounding spaces.
                    currentStatus = order.GetElementsByTagName("DeliveryManifest")[manifestLoopCount]["CurrentStatus"].InnerText.Trim().ToUpper();

                    if (currentStatus != "Tripsheet debriefed".ToUpper())
                        continue;

                    if (currentStatus.ToUpper() == "Tripsheet debriefed".ToUpper())
                    {
                        // Delivery manifests are put on hold through the same
                        // HoldFullCollManifestByManifestID call that collections use, with the
                        // D-prefixed id.
                        mfst.HoldFullCollManifestByManifestID(manifestId);
                    }
                }
                // The HoldDelManifest date advances after every pass that reaches this point.
                string resultMessage = mfst.insertLastwebserviceCall("HoldDelManifest", todate);

                return "Success";

            }
            catch (Exception e)
            {
                errorOut = e.Message;
                lookupDao.InsertLogEvents("updateClosedCollManifest", string.Empty, string.Empty, e.Message, "Manifest Facade", "FW Integraton Service", "Exception", "update Closed Delivery Manifest", e.StackTrace);
                return errorOut;
            }
            finally
            { }
        }
        /// <summary>
        /// Function to get the LANRITOR user id from application user id
        /// </summary>
        /// <param name="_driverCode">Driver code</param>
        /// <returns>LANRITOR user ID</returns>
        private string getLANRITORUserID(string _driverCode)
        {
            // Returns the LANRITOR user id for an FW driver code as text; callers treat an empty
            // result as no user and pass any other value to Convert.ToInt32.
            ManifestDao manifestDao = new ManifestDao();
            return manifestDao.getLANRITORUserIDByApplicationID(_driverCode);
        }

        /// <summary>
        /// Function to get task through delivery manifest service
        /// </summary>
        /// <param name="taskList">Task XML list</param>
        /// <param name="_lanritorUserID">LANRITOR User identifier</param>
        /// <param name="_manifestId">Manifest identifier</param>
        /// <param name="_routeId">Route identifier</param>
        /// <param name="_branchId">Branch identifier</param>
        /// <param name="_taskIter">Task iterator</param>
        public void getTask(XmlNodeList taskList, string _lanritorUserID,
            string _manifestId, string _routeId, string _branchId, int _taskIter)
        {
            IList<Task> tasks = new List<Task>();
            Task task = null;
            string taskId = "";
            // Each node in taskList is one Waybill element, since callers pass a Task's Waybill
            // list, and each one becomes its own task row.
            int? lanritorUserID = _lanritorUserID.ToString() == "" ? 0 : Convert.ToInt32(_lanritorUserID);
            int? taskTypeId = 0;
            int? serviceTypeID = 0;
            int? taskStatusId = 0;
            string manifestID = "";
            int? branchId = 0;
            int? routeId = 0;
            int? taskRouteSequence = 0;
            bool? isActive = true;
            string senderName = "";
            string senderContactName = "";
            string senderBuilding = "";
            string senderStreet = "";
            string senderCounty = "";
            string senderTown = "";
            string senderSuburb = "";
            string senderCity = "";
            string senderProvince = "";
            string senderPostcode = "";
            string senderTelephone = "";
            string senderCountry = "";
            DateTime? taskDestinationDateTime = DateTime.Now;
            string taskInstructions = "";
            decimal? taskValue = null;
            decimal? taskCoidextax = Convert.ToDecimal(0.0);
            int? taskQuantity = 0;
            string taskDoNotLinkWaybills = "";
            bool? isCollectAndDeliver = false;
            byte[] staffSignature = null;
            string signatoryName = "";
            DateTime? signatoryDateTime = null;
            bool? isManualScanned = null;
            string isManualScanningType = "";
            int? taskBoxSeq = null;
            string taskChainPlanned = "";
            string taskDbCode = null;
            string taskDbName = null;
            int? taskState = 1;
            int? manifestWaybillCount = null;
            DateTime? scanImagesDate = null;
            string taskSource = "";
            string accountGroup = "";
            string adhoc = "";
            string taskShipperCode = "";
            string taskShipperName = "";
            string taskArea = "";
            DateTime? taskStartDateTime = null;
            int? taskBooking = 1;
            DateTime? destinationDateTimeBefore = null;
            string taskRemarks = "";
            string recipientName = "";
            string recipientContactName = "";
            string recipientBuilding = "";
            string recipientStreet = "";
            string recipientCounty = "";
            string recipientTown = "";
            string recipientSuburb = "";
            string recipientCity = "";
            string recipientProvince = "";
            string recipientPostcode = "";
            string recipientTelephone = "";
            DateTime? createdDateTime = DateTime.Now;
            string createBy = "";
            DateTime? modifiedDateTime = null;
            bool? isAncillaryRequired = null;
            bool? isBillable = null;
            string taskProfile = "";
            string taskTCID = "";
            string accountReference = "";
            string openZone = "";
            string serviceTypeCode = "";
            string accountName = string.Empty;
            XmlNodeList sundryList = null;
            IList<Link_Item> lstLinkItem = new List<Link_Item>();
            Link_Item linkItem = new Link_Item();
            int taskLinkIndex = 0;
            string autoLinkID = "";
            string shipperReference = string.Empty;
            string divisionBarcode = string.Empty;
            string podBarcode = string.Empty;
            string taskLongitude = string.Empty;
            string taskLatitude = string.Empty;
            try
            {
                string autoLinkTasks = "NO";
                ManifestDao manifestDao = new ManifestDao();
                branchId = string.IsNullOrEmpty(_branchId) ? 0 : Convert.ToInt32(_branchId);
                // _routeId holds the route id as text; empty gives 0, and non-numeric text throws
                // and ends the batch in the catch.
                routeId = string.IsNullOrEmpty(_routeId.ToString()) ? 0 : Convert.ToInt32(_routeId);
                int taskCount = taskList.Count;
                for (int taskListLoopCount = 0; taskListLoopCount < taskCount; taskListLoopCount++)
                {
                    // Ids take the form manifestId_taskIter_index, so the first waybill of Task 2
                    // in D100245 becomes D100245_2_0, matching the customer reference getWaybill
                    // writes.
                    taskId = _manifestId + "_" + _taskIter + "_" + taskListLoopCount;
                    taskDbCode = null;
                    taskTypeId = 1;
                    taskStatusId = 1;
                    manifestID = _manifestId;
                    senderName = string.Empty;
                    senderContactName = string.Empty;
                    senderBuilding = string.Empty;
                    senderStreet = string.Empty;
                    senderCounty = "";
                    senderTown = "";
                    senderSuburb = string.Empty;
                    senderCity = string.Empty;
                    senderProvince = "";
                    senderPostcode = string.Empty;
                    senderTelephone = string.Empty;

                    // ConsigneeName, ContactName, DeliveryAddressBuilding, DeliveryAddressStreet,
                    // DeliveryAddressSuburb, ContactTelephone, ServiceTypeCode, AccountReference
                    // and AccountName must exist on every waybill; a missing one throws and stops
                    // the batch.
                    recipientName = taskList[taskListLoopCount]["ConsigneeName"].InnerText;
                    recipientContactName = taskList[taskListLoopCount]["ContactName"].InnerText;
                    recipientBuilding = taskList[taskListLoopCount]["DeliveryAddressBuilding"].InnerText;
                    recipientStreet = taskList[taskListLoopCount]["DeliveryAddressStreet"].InnerText;
                    recipientCounty = "";
                    recipientTown = "";
                    recipientSuburb = taskList[taskListLoopCount]["DeliveryAddressSuburb"].InnerText;
                    if (taskList[taskListLoopCount]["DeliveryAddressCity"] != null)
                        recipientCity = taskList[taskListLoopCount]["DeliveryAddressCity"].InnerText;
                    recipientProvince = "";
                    if (taskList[taskListLoopCount]["DeliveryAddressPostCode"] != null)
                        recipientPostcode = taskList[taskListLoopCount]["DeliveryAddressPostCode"].InnerText;
                    recipientTelephone = taskList[taskListLoopCount]["ContactTelephone"].InnerText;
                    serviceTypeCode = taskList[taskListLoopCount]["ServiceTypeCode"].InnerText;
                    accountReference = taskList[taskListLoopCount]["AccountReference"].InnerText;
                    accountName = taskList[taskListLoopCount]["AccountName"].InnerText;
                    if (taskList[taskListLoopCount]["OrderNumber"] != null)
                        taskTCID = taskList[taskListLoopCount]["OrderNumber"].InnerText;
                    decimal deliveryAmount = 0;
                    // DeliveryAmount is optional; text that does not parse as a decimal gives 0.
                    if (taskList[taskListLoopCount]["DeliveryAmount"] != null)
                    {
                        try
                        {
                            deliveryAmount = Convert.ToDecimal(taskList[taskListLoopCount]["DeliveryAmount"].InnerText);
                        }
                        catch
                        {
                            deliveryAmount = 0;
                        }
                    }
                    if (!string.IsNullOrEmpty(serviceTypeCode))
                    {
                        serviceTypeID = GetServiceTypeByCode(serviceTypeCode);
                    }
                    // A Sundry element whose SundryCode is RICA in any case sets the task profile
                    // to that code.
                    if (taskList[taskListLoopCount].SelectNodes("Sundry").Count > 0)
                    {
                        sundryList = taskList[taskListLoopCount].SelectNodes("Sundry");
                        taskProfile = getTaskProfile(sundryList);
                    }

                    if (taskList[taskListLoopCount]["DeliveryInstruction"] != null)
                    {
                        try
                        {
                            taskInstructions = taskList[taskListLoopCount]["DeliveryInstruction"].InnerText;
                        }
                        catch
                        {
                        }
                    }

                    // The shipper reference goes into the fourth of the spare string slots of the
                    // Task constructor.
                    if (taskList[taskListLoopCount]["ShipperReference"] != null)
                    {
                        shipperReference = taskList[taskListLoopCount]["ShipperReference"].InnerText;
                    }

                    task = new Task(taskId, lanritorUserID, taskTypeId, serviceTypeID, taskStatusId, manifestID, branchId, routeId, taskRouteSequence, isActive,
                        senderName, senderContactName, senderBuilding, senderStreet, senderCounty, senderTown, senderSuburb, senderCity, senderProvince, senderPostcode, senderTelephone, senderCountry,
                        taskDestinationDateTime, taskInstructions, taskValue, taskCoidextax, taskQuantity, taskDoNotLinkWaybills, isCollectAndDeliver, staffSignature, signatoryName, signatoryDateTime,
                        isManualScanned, isManualScanningType, taskBoxSeq, taskChainPlanned, taskDbCode, taskDbName, taskState, manifestWaybillCount, scanImagesDate,
                        taskSource, accountGroup, adhoc, taskShipperCode, taskShipperName, taskArea, taskStartDateTime, taskBooking, destinationDateTimeBefore, taskRemarks,
                        recipientName, recipientContactName, recipientBuilding, recipientStreet, recipientCounty, recipientTown, recipientSuburb, recipientCity, recipientProvince, recipientPostcode, recipientTelephone,
                        createdDateTime, createBy, modifiedDateTime, isAncillaryRequired, isBillable, taskProfile, taskTCID, accountReference, openZone, "", "", "", shipperReference,
                        deliveryAmount, true, accountName, divisionBarcode, podBarcode, taskLongitude, taskLatitude
                        );

                    // The task is inserted only when IsValidTask reports it absent, so re-imports
                    // do not duplicate it.
                    if (!manifestDao.IsValidTask(taskId))
                    {
                        manifestDao.InsertTask(task);
                    }

                    // Linking covers the whole waybill list. With more than one waybill, the first
                    // opens a Link_Group whose id is a random number followed by _0, for example
                    // 482913_0, and every waybill, the first included, becomes a Link_Item under
                    // it; all items are written after the loop.
                    autoLinkTasks = manifestDao.GetConfiguration(ConfigurationManager.AppSettings["AutolinkTasks"].ToString());
                    if (autoLinkTasks.ToUpper() == "YES")
                    {
                        if (taskCount > 1)
                        {
                            if (taskListLoopCount == 0)
                            {
                                autoLinkID = GetSixDigitUniqueIntegerKey().ToString() + "_" + taskLinkIndex.ToString();
                                InsertLinkGroup(new Link_Group(autoLinkID, taskStatusId, taskId, lanritorUserID, taskState, DateTime.Now, string.Empty, DateTime.Now));
                                linkItem = new Link_Item(autoLinkID, taskId);
                                lstLinkItem.Add(linkItem);
                            }
                            else
                            {
                                linkItem = new Link_Item(autoLinkID, taskId);
                                lstLinkItem.Add(linkItem);
                            }
                        }
                    }
                }
                if (lstLinkItem.Count > 0)
                    InsertLinkItem(lstLinkItem);
                // clsCommon receives the id of the last task built and a fixed label; with an
                // empty list taskId stays empty.
                clsCommon.Instance.Task_Id = taskId;
                clsCommon.Instance.Application_User_ID = "Task insert";
                // Waybill and parcel rows are created after all tasks of the list, from the same
                // nodes, so each waybill's customer reference equals the id of the task built for
                // it.
                getWaybill(taskList, _manifestId, _taskIter);
            }
            catch (Exception ex)
            {
                LogError("getTask", string.Empty, string.Empty, ex.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Get Task", ex.StackTrace);
            }
        }
        /// <summary>
        /// Function to get the task porfile from sundry XML
        /// </summary>
        /// <param name="sundryList">Sundry XML list</param>
        /// <returns>Task profile</returns>
        private string getTaskProfile(XmlNodeList sundryList)
        {
            // Returns the first SundryCode equal to RICA ignoring case, in its original casing, so
            // rica returns rica; with no match it returns an empty string.
            for (int sundryItr = 0; sundryItr < sundryList.Count; sundryItr++)
            {
                string sundryCode = sundryList[sundryItr]["SundryCode"].InnerText;
                if (sundryCode.ToUpper() == "RICA")
                {
                    return sundryCode;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Function to get waybill list based upon XML list of waybill
        /// </summary>
        /// <param name="waybillList">Waybill list</param>
        /// <param name="_manifestId">Manifest identifier</param>
        /// <param name="_taskIter">Task iterator</param>
        public void getWaybill(XmlNodeList waybillList, string _manifestId, int _taskIter)
        {
            IList<Waybill> waybills = new List<Waybill>();
            Waybill waybill = null;
            string waybillId = "";
            int? clientAccountID = 1;
            string waybillNumber = "";
            DateTime? waybillDate = null;
            string taskReference = null;
            string customerReference = null;
            string senderName = "";
            string senderContactName = "";
            string senderBuilding = "";
            string senderStreet1 = "";
            string senderStreet2 = "";
            string senderArea = "";
            string senderSuburb = "";
            string senderCity = "";
            string senderProvince = "";
            string senderTelephone = "";
            string senderPostCode = "";
            string recipientName = "";
            string recipientAttention = "";
            string recipientBuilding = "";
            string recipientStreet1 = "";
            string recipientStreet2 = "";
            string recipientArea = "";
            string recipientSuburb = "";
            string recipientCity = "";
            string recipientProvince = "";
            string recipientTelephone = "";
            string recipientPostCode = "";
            int? waybillTypeId = 1;
            int? serviceTypeId = null;
            int? noOfParcels = null;
            double weight = 0.0;
            string deliveryInstructions = null;
            bool isWaybillParcelRequired = false;
            ManifestDao manifestDao = new ManifestDao();
            // With company 1's preload parameter on, every waybill gets client account id 3,
            // otherwise 1.
            DataRow dr = manifestDao.getCompanyParametersbyCompanyID(1);
            if (dr != null)
            {
                isWaybillParcelRequired = Convert.ToBoolean(dr["Preload_Waybills_And_Parcels"].ToString());
                if (isWaybillParcelRequired)
                    clientAccountID = 3;
            }
            for (int waybillCount = 0; waybillCount < waybillList.Count; waybillCount++)
            {
                // WaybillNumber, WaybillDate and the consignee and delivery elements must exist on
                // every waybill; the id is the manifest id, a dot and the number, for example
                // D100245.WB1.
                waybillId = _manifestId + "." + waybillList[waybillCount]["WaybillNumber"].InnerText;
                waybillNumber = waybillList[waybillCount]["WaybillNumber"].InnerText;
                waybillDate = Convert.ToDateTime(waybillList[waybillCount]["WaybillDate"].InnerText);
                // customerReference repeats the task id getTask built for the same node, for
                // example D100245_2_0, linking each waybill to its task.
                customerReference = _manifestId + "_" + _taskIter + "_" + waybillCount;

                senderName = "";
                recipientName = waybillList[waybillCount]["ConsigneeName"].InnerText;
                recipientAttention = waybillList[waybillCount]["ContactName"].InnerText;
                recipientBuilding = waybillList[waybillCount]["DeliveryAddressBuilding"].InnerText;
                recipientStreet1 = waybillList[waybillCount]["DeliveryAddressStreet"].InnerText;
                recipientSuburb = waybillList[waybillCount]["DeliveryAddressSuburb"].InnerText;
                recipientCity = waybillList[waybillCount]["DeliveryAddressCity"].InnerText;
                recipientPostCode = waybillList[waybillCount]["DeliveryAddressPostCode"].InnerText;
                recipientTelephone = waybillList[waybillCount]["ContactTelephone"].InnerText;
                // ServiceTypeCode and DeliveryInstruction are optional; serviceTypeId and
                // deliveryInstructions are set only when the element exists.
                if (waybillList[waybillCount]["ServiceTypeCode"] != null)
                    serviceTypeId = GetServiceTypeByCode(waybillList[waybillCount]["ServiceTypeCode"].InnerText);
                if (waybillList[waybillCount]["DeliveryInstruction"] != null)
                    deliveryInstructions = waybillList[waybillCount]["DeliveryInstruction"].InnerText;

                waybill = new Waybill(waybillId, clientAccountID, waybillNumber, waybillDate,
                    taskReference, customerReference, senderName, senderContactName, senderBuilding, senderStreet1, senderStreet2, senderArea,
                    senderSuburb, senderCity, senderProvince, senderTelephone, senderPostCode,
                    recipientName, recipientAttention, recipientBuilding, recipientStreet1, recipientStreet2, recipientArea,
                    recipientSuburb, recipientCity, recipientProvince, recipientTelephone, recipientPostCode,
                    waybillTypeId, serviceTypeId, noOfParcels, weight, deliveryInstructions, string.Empty
                );
                waybills.Add(waybill);
            }
            // All waybills of the list go to the DAO in one call before any parcel is written.
            manifestDao.InsertWaybill(waybills);
            XmlNodeList parcelList = null;
            for (int waybillCount = 0; waybillCount < waybillList.Count; waybillCount++)
            {
                parcelList = waybillList[waybillCount].SelectNodes("Parcel");
                // The parent waybill id is rebuilt from the first child node's text, so
                // WaybillNumber must be the first child of each Waybill element for its parcels to
                // point at the right waybill.
                waybillId = _manifestId + "." + waybillList[waybillCount].ChildNodes.Item(0).InnerText;
                getParcel(parcelList, waybillId, _manifestId, "Normal");
            }
        }
        /// <summary>
        /// Function to get the parcel list for each waybill
        /// </summary>
        /// <param name="parcelList">Parcel XML list</param>
        /// <param name="waybillId">Way bill reference</param>
        /// <param name="_manifestId">Manifest identifier</param>
        /// <param name="_waybillFlag">Waybill flag</param>
        public void getParcel(XmlNodeList parcelList, string waybillId, string _manifestId, string _waybillFlag)
        {
            IList<Parcel> parcels = new List<Parcel>();
            Parcel parcel = null;
            IList<WaybillAttribute> waybillAttributes = new List<WaybillAttribute>();
            WaybillAttribute waybillAttribute = null;
            string parcelId = null;
            string parcelBarcode = null;
            string parcelDesc = null;
            // Unit type is Parcel (1) by default and Box (3) when company 1 preloads waybills and
            // parcels.
            int? parcelUnitTypeId = (int)Waybill_Unit_Type.Parcel;
            string parentId = null;
            int? parcelStatusId = null;
            ManifestDao manifestDao = new ManifestDao();
            bool isWaybillParcelRequired = false;
            DataRow dr = manifestDao.getCompanyParametersbyCompanyID(1);
            if (dr != null)
            {
                isWaybillParcelRequired = Convert.ToBoolean(dr["Preload_Waybills_And_Parcels"].ToString());
                if (isWaybillParcelRequired)
                    parcelUnitTypeId = (int)Waybill_Unit_Type.Box;
            }
            for (int parcelCount = 0; parcelCount < parcelList.Count; parcelCount++)
            {
                // Parcel ids join the manifest id and the parcel number, for example D100245.P1;
                // ParcelNumber and ParcelDescription must exist.
                parcelId = _manifestId + "." + parcelList[parcelCount]["ParcelNumber"].InnerText;
                parcelBarcode = parcelList[parcelCount]["ParcelNumber"].InnerText;
                parcelDesc = parcelList[parcelCount]["ParcelDescription"].InnerText;
                parentId = waybillId;
                parcelStatusId = 1;

                parcel = new Parcel(parcelId, parcelBarcode, parcelDesc, parcelUnitTypeId, parentId, parcelStatusId);
                parcels.Add(parcel);

                // Each parcel gets one attribute row tied to its waybill and barcode, with the
                // Quantity (1) and Unitcode (6) codes.
                waybillAttribute = new WaybillAttribute(parentId, parcelBarcode, (int)Waybill_Unit_Attribute_Type.Quantity, (int)Waybill_Unit_Attribute_Type.Unitcode);
                waybillAttributes.Add(waybillAttribute);
            }

            // One new session id groups all attribute rows of this call for the DAO.
            string unitAttributeSessionId = Guid.NewGuid().ToString();
            // Expected parcels go to the expected tables; any other flag, such as Normal, uses the
            // regular ones. The availability check uses parcelId and parentId as left by the loop,
            // so the last parcel decides whether the whole batch is inserted.
            if (_waybillFlag == "Expected")
            {
                if (!manifestDao.checkExpectedParcelAvailability(parcelId, parentId))
                {
                    manifestDao.InsertExpectedParcel(parcels);
                    manifestDao.InsertExpectedWaybillUnitAttribute(waybillAttributes, unitAttributeSessionId);
                }
            }
            else
            {
                if (!manifestDao.checkParcelAvailability(parcelId, parentId))
                {
                    manifestDao.InsertParcel(parcels);
                    manifestDao.InsertWaybillUnitAttribute(waybillAttributes, unitAttributeSessionId);
                }
            }
        }
        /// <summary>
        /// Function to get collection task from the downloaded manifest
        /// </summary>
        /// <param name="taskList">Task XML list</param>
        /// <param name="_lanritorUserID">LANRITOR user identifier</param>
        /// <param name="_manifestId">Manifest identifier</param>
        /// <param name="_routeId">Route identifier</param>
        /// <param name="_branchId">Branch identifier</param>
        /// <param name="_taskIter">Task iterator</param>
        public void getCollTask(XmlNodeList taskList, string _lanritorUserID, string _manifestId, string _routeId, string _branchId, int _taskIter)
        {
            IList<Task> tasks = new List<Task>();
            Task task = null;
            string taskId = "";
            int? lanritorUserID = _lanritorUserID.ToString() == "" ? 0 : Convert.ToInt32(_lanritorUserID);
            int? taskTypeId = 0;
            int? serviceTypeID = 0;
            int? taskStatusId = 0;
            string manifestID = "";
            int? branchId = string.IsNullOrEmpty(_branchId) ? 0 : Convert.ToInt32(_branchId);
            int? routeId = string.IsNullOrEmpty(_routeId.ToString()) ? 0 : Convert.ToInt32(_routeId);
            int? taskRouteSequence = 0;
            bool? isActive = true;
            string senderName = "";
            string senderContactName = "";
            string senderBuilding = "";
            string senderStreet = "";
            string senderCounty = "";
            string senderTown = "";
            string senderSuburb = "";
            string senderCity = "";
            string senderProvince = "";
            string senderPostcode = "";
            string senderTelephone = "";
            string senderCountry = "";
            DateTime taskDestinationDateTime = DateTime.Now;
            string taskInstructions = "";
            decimal? taskValue = null;
            decimal? taskCoidextax = Convert.ToDecimal(0.0);
            int? taskQuantity = 0;
            string taskDoNotLinkWaybills = "";
            bool? isCollectAndDeliver = null;
            byte[] staffSignature = null;
            string signatoryName = "";
            DateTime? signatoryDateTime = null;
            bool? isManualScanned = null;
            string isManualScanningType = "";
            int? taskBoxSeq = null;
            string taskChainPlanned = "";
            string taskDbCode = null;
            string taskDbName = null;
            int? taskState = 1;
            int? manifestWaybillCount = null;
            DateTime? scanImagesDate = null;
            string taskSource = "";
            string accountGroup = "";
            string adhoc = "";
            string taskShipperCode = "";
            string taskShipperName = "";
            string taskArea = "";
            DateTime? taskStartDateTime = null;
            int? taskBooking = 1;
            DateTime? destinationDateTimeBefore = null;
            string taskRemarks = "";
            string recipientName = "";
            string recipientContactName = "";
            string recipientBuilding = "";
            string recipientStreet = "";
            string recipientCounty = "";
            string recipientTown = "";
            string recipientSuburb = "";
            string recipientCity = "";
            string recipientProvince = "";
            string recipientPostcode = "";
            string recipientTelephone = "";
            DateTime? createdDateTime = null;
            string createBy = "";
            DateTime? modifiedDateTime = null;
            bool? isAncillaryRequired = null;
            bool? isBillable = null;
            string taskProfile = "";
            string taskTCID = "";
            string accountReference = "";
            string openZone = "";
            string collectReference = "";
            string serviceType = "";
            decimal deliveryAmount = 0;
            string shipperReference = string.Empty;
            string accountName = string.Empty;
            string deliveryInstructions = "";
            string directDelivery = string.Empty;
            string collectionDate = string.Empty;
            XmlNodeList itemsList = null;
            string divisionBarcode = string.Empty;
            string podBarcode = string.Empty;
            string taskLongitude = string.Empty;
            string taskLatitude = string.Empty;
            try
            {
                if (isCollDownLogRequired)
                    lookupDao.InsertLogEvents("getCollManifest:", string.Empty, string.Empty, string.Empty, " Collection manifest task creation started", "FW Integraton Service", "COllection Info", "", string.Empty);
                ManifestDao manifestDao = new ManifestDao();
                // Task ids and route sequences continue from the manifest's last route sequence,
                // so a manifest downloaded again appends after its existing tasks instead of
                // restarting at 0.
                int lastRouteSeq = manifestDao.getLastRouteSequence(_manifestId);
                int calculateRouteSeq = taskList.Count + lastRouteSeq;

                for (int taskCounter = 0; taskCounter < taskList.Count; taskCounter++)
                {
                    if (taskList[taskCounter].SelectNodes("Items").Count > 0)
                    {
                        itemsList = taskList[taskCounter].SelectNodes("Items");
                    }
                    // With a last sequence of 3 and two details, the ids are C88012_3 and
                    // C88012_4, with route sequences 3 and 4.
                    taskId = _manifestId + "_" + (lastRouteSeq + taskCounter).ToString();
                    collectReference = taskList[taskCounter]["CollectionReference"].InnerText;
                    taskDbCode = null;
                    // Task type 2 marks collection tasks; the delivery builders use 1.
                    taskTypeId = 2;
                    taskStatusId = 1;
                    manifestID = _manifestId;

                    senderName = taskList[taskCounter]["ConsignorName"].InnerText;
                    senderContactName = taskList[taskCounter]["ContactName"].InnerText;
                    senderBuilding = taskList[taskCounter]["CollectionAddressBuilding"].InnerText;
                    senderStreet = taskList[taskCounter]["CollectionAddressStreet"].InnerText;
                    senderCounty = "";
                    senderTown = "";
                    senderSuburb = taskList[taskCounter]["CollectionAddressSuburb"].InnerText;
                    senderCity = taskList[taskCounter]["CollectionAddressCity"].InnerText;
                    senderProvince = "";
                    senderPostcode = taskList[taskCounter]["CollectionAddressPostCode"].InnerText;
                    senderTelephone = taskList[taskCounter]["ContactTelephone"].InnerText;
                    // ServiceTypeCode is preferred; ServiceType is used only when the code element
                    // is absent, and an empty value leaves the previous id.
                    if (taskList[taskCounter]["ServiceTypeCode"] != null)
                        serviceType = taskList[taskCounter]["ServiceTypeCode"].InnerText;
                    else if (taskList[taskCounter]["ServiceType"] != null)
                        serviceType = taskList[taskCounter]["ServiceType"].InnerText;
                    if (!string.IsNullOrEmpty(serviceType))
                    {
                        serviceTypeID = GetServiceTypeByCode(serviceType);
                    }
                    // OrderNumber, AccountReference, DirectDelivery, AccountName,
                    // CollectionInstruction and DeliveryInstruction must exist on every detail, as
                    // they are read without null checks.
                    taskTCID = taskList[taskCounter]["OrderNumber"].InnerText;
                    accountReference = taskList[taskCounter]["AccountReference"].InnerText;

                    directDelivery = taskList[taskCounter]["DirectDelivery"].InnerText;

                    if (taskList[taskCounter]["TaskProfile"] != null)
                        taskProfile = taskList[taskCounter]["TaskProfile"].InnerText.ToUpper();

                    // DirectDelivery equal to YES in any case marks the task as
                    // collect-and-deliver, which triggers the expected-waybill import below.
                    if (directDelivery.ToUpper() == "YES")
                        isCollectAndDeliver = true;
                    else
                        isCollectAndDeliver = false;
                    accountName = taskList[taskCounter]["AccountName"].InnerText;
                    taskRouteSequence = lastRouteSeq + taskCounter;
                    taskInstructions = taskList[taskCounter]["CollectionInstruction"].InnerText;
                    deliveryInstructions = taskList[taskCounter]["DeliveryInstruction"].InnerText;

                    // Delivery details and the time window are read only when DeliveryContactName
                    // exists. taskDestinationDateTime is CollectionDate plus CollectBeforeTime and
                    // destinationDateTimeBefore is CollectionDate plus CollectAfterTime, so a date
                    // D with 17:00 and 08:00 gives D 17:00 and D 08:00.
                    if (taskList[taskCounter]["DeliveryContactName"] != null)
                    {
                        recipientName = taskList[taskCounter]["ConsigneeName"].InnerText;
                        recipientContactName = taskList[taskCounter]["DeliveryContactName"].InnerText;
                        recipientBuilding = taskList[taskCounter]["DeliveryAddressBuilding"].InnerText;
                        recipientStreet = taskList[taskCounter]["DeliveryAddressStreet"].InnerText;
                        recipientSuburb = taskList[taskCounter]["DeliveryAddressSuburb"].InnerText;
                        recipientCity = taskList[taskCounter]["DeliveryAddressCity"].InnerText;
                        recipientPostcode = taskList[taskCounter]["DeliveryAddressPostCode"].InnerText;
                        recipientTelephone = taskList[taskCounter]["DeliveryContactTelephone"].InnerText;

                        collectionDate = taskList[taskCounter]["CollectionDate"].InnerText;
                        string collBeforeTime = taskList[taskCounter]["CollectBeforeTime"].InnerText;
                        string collAfterTime = taskList[taskCounter]["CollectAfterTime"].InnerText;
                        taskDestinationDateTime = Convert.ToDateTime(collectionDate + " " + collBeforeTime);
                        destinationDateTimeBefore = Convert.ToDateTime(collectionDate + " " + collAfterTime);
                    }

                    task = new Task(taskId, lanritorUserID, taskTypeId, serviceTypeID, taskStatusId, manifestID, branchId, routeId, taskRouteSequence, isActive,
                       senderName, senderContactName, senderBuilding, senderStreet, senderCounty, senderTown, senderSuburb, senderCity, senderProvince, senderPostcode, senderTelephone, senderCountry,
                       taskDestinationDateTime, taskInstructions, taskValue, taskCoidextax, taskQuantity, taskDoNotLinkWaybills, isCollectAndDeliver, staffSignature, signatoryName, signatoryDateTime,
                       isManualScanned, isManualScanningType, taskBoxSeq, taskChainPlanned, taskDbCode, taskDbName, taskState, manifestWaybillCount, scanImagesDate,
                       taskSource, accountGroup, adhoc, taskShipperCode, taskShipperName, taskArea, taskStartDateTime, taskBooking, destinationDateTimeBefore, taskRemarks,
                       recipientName, recipientContactName, recipientBuilding, recipientStreet, recipientCounty, recipientTown, recipientSuburb, recipientCity, recipientProvince, recipientPostcode, recipientTelephone,
                       createdDateTime, createBy, modifiedDateTime, isAncillaryRequired, isBillable, taskProfile, taskTCID, accountReference, openZone, collectReference, "", "", "",
                       deliveryAmount, true, accountName, divisionBarcode, podBarcode, taskLongitude, taskLatitude
                       );
                    // Duplicates are detected by collection reference within the manifest rather
                    // than by task id, since ids shift with the route sequence on each download.
                    if (!manifestDao.checkTaskAvailability(_manifestId, collectReference))
                        manifestDao.InsertTask(task);
                    if (isCollDownLogRequired)
                        lookupDao.InsertLogEvents("getCollManifest:", string.Empty, string.Empty, string.Empty, " Collection manifest task created", "FW Integraton Service", "COllection Info", "", string.Empty);
                    // WAYBILLQTY tasks get one summary item shipment built from the Items nodes.
                    if (taskProfile == "WAYBILLQTY")
                    {
                        GenerateCollShipment(itemsList, taskId, manifestID, serviceTypeID, collectionDate);
                    }
                    // Collect-and-deliver tasks of any other profile import their WaybillDetail
                    // elements as expected waybills and parcels.
                    if (isCollectAndDeliver == true && taskProfile != "WAYBILLQTY")
                    {
                        XmlNodeList waybillList = taskList[taskCounter].SelectNodes("WaybillDetail");
                        getCollectionWaybill(waybillList, _manifestId, taskId, deliveryInstructions, recipientName, senderName);
                    }
                    if (isCollDownLogRequired)
                        lookupDao.InsertLogEvents("getCollManifest:", taskId, string.Empty, string.Empty, " Collection task " + taskId + " created", "FW Integraton Service", "COllection Info", "", string.Empty);
                }
                if (isCollDownLogRequired)
                    lookupDao.InsertLogEvents("getCollManifest:", string.Empty, string.Empty, string.Empty, " Collection manifest task creation Ended", "FW Integraton Service", "COllection Info", "", string.Empty);
            }
            catch (Exception ex)
            {
                LogError("getCollTask", string.Empty, string.Empty, ex.Message, "Manifest Facade", "FW Integraton Service", "Exception", "Get Collection Task", ex.StackTrace);
            }
        }
        /// <summary>
        /// Function to get the waybill for collection task with direct delivery flag
        /// </summary>
        /// <param name="waybillList">Waybill XML list</param>
        /// <param name="_manifestId">Manifest identifier</param>
        /// <param name="_taskID">Task identifier</param>
        /// <param name="_deliveryInstruction">Delivery instruction</param>
        /// <param name="recipientName">Recipient name</param>
        /// <param name="name">Sender name</param>
        private void getCollectionWaybill(XmlNodeList waybillList, string _manifestId, string _taskID, string _deliveryInstruction, string recipientName, string name)
        {
            IList<Waybill> waybills = new List<Waybill>();
            Waybill waybill = null;
            string waybillId = "";
            int? clientAccountID = 1;
            string waybillNumber = "";
            DateTime? waybillDate = null;
            string taskReference = null;
            string customerReference = null;
            string senderName = "";
            string senderContactName = "";
            string senderBuilding = "";
            string senderStreet1 = "";
            string senderStreet2 = "";
            string senderArea = "";
            string senderSuburb = "";
            string senderCity = "";
            string senderProvince = "";
            string senderTelephone = "";
            string senderPostCode = "";
            string recipientName1 = "";
            string recipientAttention = "";
            string recipientBuilding = "";
            string recipientStreet1 = "";
            string recipientStreet2 = "";
            string recipientArea = "";
            string recipientSuburb = "";
            string recipientCity = "";
            string recipientProvince = "";
            string recipientTelephone = "";
            string recipientPostCode = "";
            int? waybillTypeId = 1;
            int? serviceTypeId = null;
            int noOfParcelsOnCollection = 0;
            double weight = 0.0;
            string deliveryInstructions = null;
            bool isWaybillParcelRequired = false;
            ManifestDao manifestDao = new ManifestDao();
            DataRow dr = manifestDao.getCompanyParametersbyCompanyID(1);
            if (dr != null)
            {
                isWaybillParcelRequired = Convert.ToBoolean(dr["Preload_Waybills_And_Parcels"].ToString());
                if (isWaybillParcelRequired)
                    clientAccountID = 3;
            }
            // Each WaybillDetail becomes an expected waybill tied to the collection task through
            // taskReference; the sender and recipient names come from the task, the addresses from
            // the detail.
            for (int waybillCount = 0; waybillCount < waybillList.Count; waybillCount++)
            {
                waybillId = _manifestId + "." + waybillList[waybillCount]["WaybillNumber"].InnerText;
                waybillNumber = waybillList[waybillCount]["WaybillNumber"].InnerText;
                waybillDate = Convert.ToDateTime(waybillList[waybillCount]["WaybillDate"].InnerText);
                taskReference = _taskID;
                senderName = name;
                senderContactName = waybillList[waybillCount]["ContactTelephone"].InnerText;
                senderBuilding = waybillList[waybillCount]["CollectionAddressBuilding"].InnerText;
                senderStreet1 = waybillList[waybillCount]["CollectionAddressStreet"].InnerText;
                senderStreet2 = "";
                senderArea = "";
                senderSuburb = waybillList[waybillCount]["CollectionAddressSuburb"].InnerText;
                senderCity = waybillList[waybillCount]["CollectionAddressCity"].InnerText;
                senderProvince = "";
                senderTelephone = waybillList[waybillCount]["ContactTelephone"].InnerText;
                senderPostCode = waybillList[waybillCount]["CollectionAddressPostCode"].InnerText;
                recipientName1 = recipientName;
                recipientAttention = waybillList[waybillCount]["DeliveryContactName"].InnerText;
                recipientBuilding = waybillList[waybillCount]["DeliveryAddressBuilding"].InnerText;
                recipientStreet1 = waybillList[waybillCount]["DeliveryAddressStreet"].InnerText;
                recipientStreet2 = "";
                recipientArea = "";
                recipientSuburb = waybillList[waybillCount]["DeliveryAddressSuburb"].InnerText;
                recipientCity = waybillList[waybillCount]["DeliveryAddressCity"].InnerText;
                recipientProvince = "";
                recipientTelephone = waybillList[waybillCount]["DeliveryContactTelephone"].InnerText;
                recipientPostCode = waybillList[waybillCount]["DeliveryAddressPostCode"].InnerText;
                deliveryInstructions = _deliveryInstruction;

                string serviceTypeDesc = string.Empty;
                serviceTypeDesc = waybillList[waybillCount]["ServiceType"].InnerText;
                // The service type is looked up by its description; an unknown description gives
                // 0.
                serviceTypeId = getServiceTypeByDesc(serviceTypeDesc);
                // NumberOfParcels must be numeric, or the conversion throws and the caller's catch
                // ends the task batch.
                noOfParcelsOnCollection = Convert.ToInt32(waybillList[waybillCount]["NumberOfParcels"].InnerText);

                waybill = new Waybill(waybillId, clientAccountID, waybillNumber, waybillDate,
                    taskReference, customerReference, senderName, senderContactName, senderBuilding, senderStreet1, senderStreet2, senderArea,
                    senderSuburb, senderCity, senderProvince, senderTelephone, senderPostCode,
                    recipientName1, recipientAttention, recipientBuilding, recipientStreet1, recipientStreet2, recipientArea,
                    recipientSuburb, recipientCity, recipientProvince, recipientTelephone, recipientPostCode,
                    waybillTypeId, serviceTypeId, noOfParcelsOnCollection, weight, deliveryInstructions, string.Empty
                );
                // The expected waybill is inserted only when none exists for this id and task.
                if (!manifestDao.checkExpectedWaybillAvailability(waybillId, taskReference))
                    manifestDao.InsertExpectedWaybill(waybill);
            }
            XmlNodeList parcelList = null;
            for (int waybillCount = 0; waybillCount < waybillList.Count; waybillCount++)
            {
                parcelList = waybillList[waybillCount].SelectNodes("Parcel");
                // The parent id is rebuilt from the first child node's text, so WaybillNumber must
                // be the first child of each WaybillDetail.
                waybillId = _manifestId + "." + waybillList[waybillCount].ChildNodes.Item(0).InnerText;
                getParcel(parcelList, waybillId, _manifestId, "Expected");
            }
        }
        #region Private Methods
        /// <summary>
        /// Function to insert manifest reference after each downloading from database
        /// </summary>
        /// <param name="manifestref">Manifest reference</param>
        /// <param name="manifestDate">Download date</param>
        /// <returns>True if successfull else false</returns>
        public bool insertManifestRef(string manifestref, DateTime manifestDate)
        {
            // Stores a manifest reference with its date so it is included in the next
            // acknowledgement.
            ManifestDao manifestDao = new ManifestDao();
            return manifestDao.InsertManifestRef(manifestref, manifestDate);
        }
        /// <summary>
        /// Function to insert manifest to database
        /// </summary>
        /// <param name="manifest">Manifest object</param>
        /// <returns>True if successfull else false</returns>
        public bool insertManifest(Manifest manifest)
        {
            ManifestDao manifestDao = new ManifestDao();
            // Returns the DAO's result unchanged; callers skip the manifest when it is false.
            return manifestDao.InsertManifest(manifest);
        }
        /// <summary>
        /// Function to delete manifest reference after each downloading from database
        /// </summary>
        /// <param name="manifestID">Manifest reference</param>
        public void deleteManifest(string manifestID)
        {
            ManifestDao manifestDao = new ManifestDao();
            // Removes the manifest by id; callers use it when no LANRITOR user matches the driver.
            manifestDao.deleteManifest(manifestID);
        }
        /// <summary>
        /// Function to update manifest in to database
        /// </summary>
        /// <param name="manifestID">Manifest identifier</param>
        /// <param name="lanritorUserID">LANRITOR user identifier</param>
        public void UpdateManifest(string manifestID, string lanritorUserID)
        {
            ManifestDao manifestDao = new ManifestDao();
            // Sets only the LANRITOR user on the manifest row.
            manifestDao.UpdateManifest(manifestID, lanritorUserID);
        }
        /// <summary>
        /// Function to update manifest into database
        /// </summary>
        /// <param name="manifestID">Manifest identifier</param>
        /// <param name="lanritorUserID">LANRITOR user identifier</param>
        /// <param name="routeId">Route identifier</param>
        public void UpdateManifest(string manifestID, string lanritorUserID, string routeId)
        {
            ManifestDao manifestDao = new ManifestDao();
            // Sets the user and the route on the manifest row; the route id is passed as text.
            manifestDao.UpdateManifest(manifestID, lanritorUserID, routeId);
        }
        /// <summary>
        /// Function to delete manifest reference database
        /// </summary>
        /// <param name="manifestRef">Manifest reference</param>
        /// <returns>True is successfull else false</returns>
        public bool DeleteManifestRef(string manifestRef)
        {
            // ALL clears every stored reference; any other value removes that single reference.
            ManifestDao manifestDao = new ManifestDao();
            return manifestDao.DeleteManifestRef(manifestRef);
        }

        /// <summary>
        /// Function to delete collection manifest from database for particular user
        /// </summary>
        /// <param name="manifestID">Manifest identifier</param>
        /// <param name="lanritorUserID">LANRITOR user identifier</param>
        /// <returns>True is successfull else false</returns>
        public bool deleteFullCollManifestByUserID(string manifestID, string lanritorUserID)
        {
            ManifestDao manifestDao = new ManifestDao();
            // Delegates directly to the DAO and returns its result.
            return manifestDao.deleteFullCollManifestByUserID(manifestID, lanritorUserID);
        }
        /// <summary>
        /// Function to update status on LANRITOR database to reflect as close
        /// </summary>
        /// <param name="manifestID">Manifest ID to be closed</param>
        /// <returns>True is successfull else false</returns>
        public bool HoldFullCollManifestByManifestID(string manifestID)
        {
            ManifestDao manifestDao = new ManifestDao();
            // Used for both collection and delivery manifests by the two updateClosed methods.
            return manifestDao.HoldFullCollManifestByManifestID(manifestID);
        }
        /// <summary>
        /// Function to get service type identifier from service type code
        /// </summary>
        /// <param name="serviceType">Service type code</param>
        /// <returns>Service type identifier</returns>
        private int GetServiceTypeByCode(string serviceType)
        {
            // Unknown codes, lookup errors and non-numeric ids all give 0, which callers store as
            // the service type id without further checks.
            try
            {
                ManifestDao manifestDao = new ManifestDao();
                string svcTypeId = manifestDao.getServiceTypeByCode(serviceType);
                if (string.IsNullOrEmpty(svcTypeId))
                    return 0;
                else
                    return Convert.ToInt32(svcTypeId);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Function to get the service type Identifier from service type name
        /// </summary>
        /// <param name="serviceType">Service type name</param>
        /// <returns>Service type  identifier</returns>
        private int GetServiceTypeByName(string serviceType)
        {
            // Same fallback as the code lookup: a missing name, a failure or a non-numeric id
            // gives 0.
            try
            {
                ManifestDao manifestDao = new ManifestDao();
                string svcTypeId = manifestDao.getServiceTypeByName(serviceType);
                if (string.IsNullOrEmpty(svcTypeId))
                    return 0;
                else
                    return Convert.ToInt32(svcTypeId);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Function to get the service type Identifier from service type description
        /// </summary>
        /// <param name="serviceType">Service type description</param>
        /// <returns>Service type  identifier</returns>
        private int getServiceTypeByDesc(string serviceType)
        {
            // Same fallback as the code lookup: a missing description, a failure or a non-numeric
            // id gives 0.
            try
            {
                ManifestDao manifestDao = new ManifestDao();
                string svcTypeId = manifestDao.getServiceTypeByDesc(serviceType);
                if (string.IsNullOrEmpty(svcTypeId))
                    return 0;
                else
                    return Convert.ToInt32(svcTypeId);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Delivery group header creation
        /// </summary>
        /// <param name="LinkGroup"></param>
        public void InsertLinkGroup(Link_Group LinkGroup)
        {
            // Writes one Link_Group; callers add the heading task as a Link_Item separately.
            ManifestDao manifestDao = new ManifestDao();
            manifestDao.InsertLinkGroup(LinkGroup);
        }

        /// <summary>
        /// Writes all items of the list in one DAO call.
        /// </summary>
        public void InsertLinkItem(IList<Link_Item> lstLinkItem)
        {
            ManifestDao manifestDao = new ManifestDao();
            manifestDao.InsertLinkItem(lstLinkItem);
        }
        #endregion

        /// <summary>
        /// Numeric codes written with waybill unit attributes; getParcel stores Quantity (1) and
        /// Unitcode (6).
        /// </summary>
        private enum Waybill_Unit_Attribute_Type
        {
            Quantity = 1,
            Length = 2,
            Width = 3,
            Height = 4,
            Volume = 5,
            Unitcode = 6,
        }

        /// <summary>
        /// Unit type ids for parcels; getParcel uses Parcel (1), or Box (3) when company 1 preloads
        /// waybills and parcels.
        /// </summary>
        private enum Waybill_Unit_Type
        {
            Parcel = 1,
            Product = 2,
            Box = 3,
            Batch = 4,
        }
    }
}
