/*
 * Reads pending proof-of-delivery (POD) rows through PODDao, groups them into POD objects by task,
 * waybill, parcel or shipment, serialises them to XML and posts them to the V7 web service through
 * FWV7APIService. The service reply then goes to UpdatePod, which writes a status back for each
 * task or event. savePOD handles two families of task profile: shipment-style rows (WAYBILLQTY,
 * WAYBILL, BAG) are built by AddShipmentPodInfo and UpdateShipmentPodInfo and sent to fwwbsPOD,
 * and all other rows are built by addPodInfo and updatePodInfo and sent to fwWaybillPOD.
 * savePODPending uses only the parcel path, and updatePODIdentityNumbers copies identity numbers
 * between events that lie close together in time. getEvents and SendEvents load task events and
 * forward them, using the codes that getV7Events supplies. The builders depend on row order,
 * because they either append to the list or extend its last element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using LANRITOR.DataLayer.DataObjects;

using System.Data;
using System.Xml;
using System.IO;
using LANRITOR.BusinessLayer.BusinessObjects;
using System.Threading;
using System.Runtime.InteropServices;

namespace LANRITOR.BusinessLayer.Facade
{
    /// <summary>
    /// Each call creates its own DAOs and local lists, so an instance carries no state from one
    /// call to the next apart from the logging DAO below.
    /// </summary>
    public class PODFacade
    {
        /// <summary>
        /// Only the catch block in updatePODIdentityNumbers uses this DAO. The other methods log
        /// through Db.LogError.
        /// </summary>
        LookupDao lookupDao = new LookupDao();

        /// <summary>
        /// Fills in blank identity numbers. Rows from getLinkedIdentityNumbers are sorted by event
        /// time. A row with a blank Identity_Number takes the number of the current reference row
        /// when both have the same Endorser_Name and the row's event is less than two seconds
        /// later. The number is written through updateLinkedIdentityNumbers, one call per matching
        /// task.
        /// </summary>
        public void updatePODIdentityNumbers(string euserID, string ePassword, out string errorOut)
        {
            errorOut = "";
            int noOfDays = 1;
            int updatedCount = 0;
            try
            {
                try
                {
                    // If noOfDaysToPod is missing or not numeric, the conversion throws and the
                    // value falls back to 1. The same fallback is repeated in savePOD and
                    // savePODPending.
                    noOfDays = Convert.ToInt32(ConfigurationManager.AppSettings["noOfDaysToPod"].ToString());
                }
                catch (Exception ex)
                {
                    noOfDays = 1;
                }
                // The cut-off passed to the DAO is one hour before the current local time.
                DateTime toDate = DateTime.Now.AddHours(-1);
                DataSet ds = new DataSet();
                //create the new document to contain our request
                XmlDocument requestDoc = new XmlDocument();
                //create the new document to contain our response
                XmlDocument responseDoc = new XmlDocument();
                PODDao podDao = new PODDao();

                // A null DataSet makes the Tables access below throw. The outer catch then logs
                // the exception and rethrows it.
                ds = podDao.getLinkedIdentityNumbers(toDate);

                DateTime startDate = DateTime.Now;
                List<PODInfo> _lstPOD = new List<PODInfo>();

                string taskID = "";
                string newIDNumber = "";
                string eventDate = "";
                DateTime? eventTime = DateTime.MinValue;

                string endorserName = "";
                string prevIDNumber = "";
                string prevEventDate = "";
                DateTime? prevEventTime = DateTime.MinValue;
                string prevEndorserName = "";
                int count = 0;

                DataView dv = ds.Tables[0].DefaultView;
                // Ascending event time puts events that are close together next to each other.
                // Within the same timestamp, the descending identity number puts a row that has a
                // number ahead of blank rows, so the numbered row becomes the reference before the
                // blank rows are compared with it.
                dv.Sort = "Event_Datetime, Identity_Number desc";
                DataTable sortedDT = dv.ToTable();
                foreach (DataRow podInfo in sortedDT.Rows)
                {
                    count++;

                    taskID = podInfo["Task_Id"].ToString();
                    newIDNumber = podInfo["Identity_Number"].ToString();
                    eventDate = podInfo["Event_Datetime"].ToString();
                    eventTime = DateTime.Parse(eventDate);
                    // This assumes the text form of the date is at least 16 characters long. A
                    // shorter string throws and is handled by the outer catch. The trimmed value
                    // is only kept in prevEventDate.
                    eventDate = eventDate.Substring(0, 16);
                    endorserName = podInfo["Endorser_Name"].ToString();

                    // On the first row prevEventTime is DateTime.MinValue, so the difference is
                    // huge and the row always becomes the reference.
                    TimeSpan? differenceInTime = eventTime - prevEventTime;

                    // Example: the reference row is at 10:00:00, endorser A, number 123. A
                    // following row at 10:00:01.5 with endorser A and a blank number is 1.5 s
                    // later, so its task receives 123. A row at 10:00:02 fails the test and
                    // becomes the new reference. An inheriting row does not move the reference, so
                    // a run of blank rows is always measured against the numbered row that began
                    // the run.
                    if (endorserName == prevEndorserName && (differenceInTime.Value.TotalSeconds < 2 && newIDNumber == "") && prevIDNumber != "")
                    {
                        // Each write is its own DAO call, so an exception on a later row leaves
                        // the earlier writes in place.
                        podDao.updateLinkedIdentityNumbers(taskID, prevIDNumber);

                        updatedCount++;
                    }
                    else
                    {
                        // Any row that does not inherit becomes the new reference row, even one
                        // with a blank ID number. A blank reference can never pass on a number,
                        // because the match requires prevIDNumber to be non-empty.
                        prevIDNumber = newIDNumber;
                        prevEventDate = eventDate;
                        prevEndorserName = endorserName;
                        prevEventTime = eventTime;
                    }

                }

            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown unchanged, so the caller still sees
                // the original error and its stack.
                lookupDao.InsertLogEvents("updatePODIdentityNumbers", string.Empty, string.Empty, ex.Message, "Manifest Facade", "FW Integraton Service", "Exception", "update POD Identity Numbers", ex.StackTrace);

                throw;
            }
        }

        /// <summary>
        /// Sends the POD rows from getPod in one web-service call, or in two when the batch mixes
        /// shipment-style and parcel-style profiles. It returns false when the DataSet is null or
        /// when anything from the serialisation onward throws. It returns true when there is
        /// nothing to send, and also when the service reports an error, which then comes back in
        /// errorOut.
        /// </summary>
        public bool savePOD(string euserID, string ePassword, string eventName, out string errorOut)
        {
            errorOut = "";
            string outputData = "";
            int noOfDays = 1;
            try
            {
                noOfDays = Convert.ToInt32(ConfigurationManager.AppSettings["noOfDaysToPod"].ToString());
            }
            catch (Exception ex)
            {
                noOfDays = 1;
            }
            // Example: with noOfDaysToPod = 3, rows are requested up to three days before now.
            DateTime toDate = DateTime.Now.AddDays(-noOfDays);
            DataSet ds = new DataSet();
            //create the new document to contain our request
            XmlDocument requestDoc = new XmlDocument();
            //create the new document to contain our response
            XmlDocument responseDoc = new XmlDocument();
            // With no resolver, loading the service reply does not fetch any external resources
            // that the reply refers to.
            responseDoc.XmlResolver = null;
            PODDao podDao = new PODDao();
            ds = podDao.getPod(toDate);

            // A null result returns false. An empty table does not: it falls through, and the
            // method returns true further down without calling the service.
            if (ds == null)
                return false;

            DateTime startDate = DateTime.Now;
            List<PODInfo> _lstPOD = new List<PODInfo>();
            List<ShmtPODInfo> _lstShmtPOD = new List<ShmtPODInfo>();
            int noOfParcels = 1;
            int noOfShipments = 1;
            string parcelIDs = "";
            string prevParcelID = "";
            string taskProfile = string.Empty;
            string taskId = string.Empty;
            string prevTaskId = string.Empty;
            string shipmentId = string.Empty;
            string prevShipmentID = string.Empty;
            string eventId = string.Empty;
            string endPoint = string.Empty;

            // The rows are not sorted here, so the grouping below depends on the order in which
            // getPod returns them.
            foreach (DataRow row1 in ds.Tables[0].Rows)
            {
                taskProfile = row1["Task_Profile"].ToString();
                taskId = row1["Task_Id"].ToString();
                shipmentId = row1["Shipment_ID"].ToString();

                // Only the first row of each run of equal Task_Id values is built into a POD. A
                // task whose rows are split by another task's rows is treated as two separate
                // tasks.
                if (prevTaskId != taskId)
                {
                    prevTaskId = taskId;
                    prevShipmentID = shipmentId;

                    // The profile of a task's first row decides which list and which builder
                    // receive it.
                    if (taskProfile == "WAYBILLQTY" || taskProfile == "WAYBILL" || taskProfile == "BAG")
                    {
                        noOfShipments = 1;
                        AddShipmentPodInfo(row1, _lstShmtPOD, noOfShipments);
                    }
                    else
                    {

                        if (_lstPOD.Count > 0)
                        {
                            // A parcel-style row with the same parcel barcode as the previous
                            // parcel row is skipped completely. Otherwise it joins the last
                            // PODInfo when the waybill matches that entry's first parcel, and
                            // starts a new PODInfo when it does not.
                            if (prevParcelID != row1["ParcelBarcode"].ToString())
                            {
                                if (_lstPOD[_lstPOD.Count - 1].PodParcel[0].WaybillNumber == row1["WaybillBarcode"].ToString())
                                {
                                    parcelIDs = _lstPOD[_lstPOD.Count - 1].PodParcel[0].ParcelNumber + "," + row1["ParcelBarcode"].ToString();
                                    // Example: the last entry is for waybill W1 with
                                    // NumberOfParcels "2", and the new row is W1/P3, so the count
                                    // becomes 3 and P3 is appended. Convert.ToInt16 throws above
                                    // 32767. This loop is outside any try, so the exception leaves
                                    // savePOD.
                                    noOfParcels = Convert.ToInt16(_lstPOD[_lstPOD.Count - 1].Pod.NumberOfParcels) + 1;
                                    _lstPOD = updatePodInfo(_lstPOD, noOfParcels, parcelIDs, row1);
                                }
                                else
                                {
                                    noOfParcels = 1;
                                    addPodInfo(row1, _lstPOD, noOfParcels);

                                }
                            } //if (prevParcelID != row1["ParcelBarcode"].ToString())

                        }
                        else //if (_lstPOD.Count > 0)
                        {
                            noOfParcels = 1;
                            addPodInfo(row1, _lstPOD, noOfParcels);
                        }

                        // The barcode is recorded even when the row was skipped, so the next
                        // comparison is always against the last parcel row seen.
                        prevParcelID = row1["ParcelBarcode"].ToString();
                    }
                }
                else
                {
                    // A later row of the same task that has a new Shipment_ID adds another
                    // ShmtPODInfo only for a shipment-style profile. For a parcel-style task, such
                    // a row is neither sent nor marked.
                    if (prevShipmentID != shipmentId)
                    {
                        if (taskProfile == "WAYBILLQTY" || taskProfile == "WAYBILL" || taskProfile == "BAG")
                        {
                            noOfShipments = 1;
                            AddShipmentPodInfo(row1, _lstShmtPOD, noOfShipments);
                            prevShipmentID = shipmentId;
                        }
                    }
                    else
                    {
                        eventId = row1["Event_ID"].ToString();
                        // A row that repeats the task and shipment of the row before it is not
                        // sent. Its event is given status 999 at once, which also covers repeated
                        // rows of parcel-style tasks that share one Shipment_ID.
                        podDao.updatePODEventById(eventId, 999);//status = 999

                    }
                } //if (prevTaskId != taskId)

            }//foreach row

            // taskProfile picks the list, its serialisation and the endpoint. A batch can mix
            // shipment and waybill profiles, so the shipment PODs are sent first, under the profile
            // of the last shipment-style row, and the waybill PODs after them.
            DataRow[] shipmentRows = ds.Tables[0].Select("Task_Profile IN ('WAYBILLQTY', 'WAYBILL', 'BAG')");
            // shipmentRows is never empty when _lstShmtPOD has entries, because every entry was
            // built from a row with one of these profiles.
            if (_lstShmtPOD.Count > 0)
                taskProfile = shipmentRows[shipmentRows.Length - 1]["Task_Profile"].ToString();
            string shipmentErrorOut = string.Empty;
        // The jump back to this label happens at most once, because taskProfile is cleared before
        // the goto.
        sendPODs:
            if (taskProfile == "WAYBILLQTY" || taskProfile == "WAYBILL" || taskProfile == "BAG")
            {
                // Returns true without calling the service when the list for the current profile
                // is empty. On the second pass the goto has already checked that _lstPOD is
                // non-empty, so this return can only happen on the first pass.
                if (_lstShmtPOD.Count == 0)
                    return true;
            }
            else
            {
                if (_lstPOD.Count == 0)
                    return true;
            }

            string serializedInput;

            if (taskProfile == "WAYBILLQTY" || taskProfile == "WAYBILL" || taskProfile == "BAG")
            {
                // The shipment list is reshaped by text replacement: the array root becomes
                // X-Document, and the per-item and PODShipments wrapper tags are removed. Only
                // tags written exactly as these strings, with no attributes, are replaced.
                serializedInput = Serializable.ToXml(_lstShmtPOD, false);
                serializedInput = serializedInput.Replace("<ArrayOfShmtPODInfo>", "<X-Document>");
                serializedInput = serializedInput.Replace("</ArrayOfShmtPODInfo>", "</X-Document>");
                serializedInput = serializedInput.Replace("<ShmtPODInfo>", "");
                serializedInput = serializedInput.Replace("</ShmtPODInfo>", "");
                serializedInput = serializedInput.Replace("<PODShipments>", "");
                serializedInput = serializedInput.Replace("</PODShipments>", "");
            }
            else
            {
                // The parcel list is serialised as it is. Its PODInfo and PodParcel wrapper tags
                // are removed inside the try below.
                serializedInput = Serializable.ToXml(_lstPOD, false);
            }

            DebriefManifestDao debriefManifest = new DebriefManifestDao();

            try
            {

                FWV7APIService v7FWAPI = new FWV7APIService();
                // These removals run on both kinds of XML. In the shipment XML they only change
                // anything if those tags occur there.
                serializedInput = serializedInput.Replace("<PODInfo>", "");
                serializedInput = serializedInput.Replace("</PODInfo>", "");
                serializedInput = serializedInput.Replace("<PodParcel>", "");
                serializedInput = serializedInput.Replace("</PodParcel>", "");

                serializedInput = serializedInput.Replace("??", "¹");

                //populate the request with V7 data
                bool _writeWebserviceCallsPOD = Convert.ToBoolean(ConfigurationManager.AppSettings["writeWebserviceCallsPOD"].ToString());
                bool writeWebserviceCallsPODTxt = Convert.ToBoolean(ConfigurationManager.AppSettings["writeWebserviceCallsPODTxt"].ToString());
                string callsFolder = ConfigurationManager.AppSettings["webserviceCallsFolderPOD"].ToString();
                // The file paths are plain concatenations of the folder, the formatted timestamp
                // and a suffix, with no separator added between them.
                string thisCallFolder = DateTime.Now.ToString(ConfigurationManager.AppSettings.Get("FolderDateFormatWithFull"));

                // Malformed XML after the replacements throws here, so the catch handles it and no
                // POD is sent.
                requestDoc.LoadXml(serializedInput);

                if (_writeWebserviceCallsPOD)
                    requestDoc.Save(callsFolder + thisCallFolder + eventName + "_req.xml");


                string userCode = euserID + "_" + ePassword;
                string dtFromDate = DateTime.Now.ToString();

                if (taskProfile == "WAYBILLQTY" || taskProfile == "WAYBILL" || taskProfile == "BAG")
                {
                    endPoint = "fwwbsPOD";
                    // Convert.ToInt32 returns 0 for a missing key. A value of 0 leaves the proxy's
                    // own timeout in place. The timeout is only set for the shipment endpoint.
                    int WSTimeout = Convert.ToInt32(ConfigurationManager.AppSettings["WSTimeout"]);
                    if (WSTimeout != 0)
                        v7FWAPI.Timeout = WSTimeout;

                    v7FWAPI.fwwbsPOD(euserID, ePassword, requestDoc.InnerXml, out outputData, out errorOut);
                }
                else
                {
                    endPoint = "fwWaybillPOD";
                    v7FWAPI.fwWaybillPOD(euserID, ePassword, requestDoc.InnerXml, out outputData, out errorOut);
                }

                //test debug
                if (writeWebserviceCallsPODTxt)
                    File.WriteAllText(callsFolder + thisCallFolder + "res.txt", outputData);

                // A non-empty reply is always written to res.xml, whatever writeWebserviceCallsPOD
                // says. An empty reply is not parsed: the thread sleeps for GetPODWaitingTime, and
                // the status update below is skipped.
                if (!string.IsNullOrEmpty(outputData))
                {
                    responseDoc.LoadXml(outputData);
                    responseDoc.Save(callsFolder + thisCallFolder + "res.xml");
                }
                else
                {
                    Thread.Sleep(debriefManifest.GetPODWaitingTime());
                }
                // Service errors are logged only when logError is true. The steps below run either
                // way.
                bool logError = Convert.ToBoolean(ConfigurationManager.AppSettings["logError"].ToString());
                if (logError)
                    if (!string.IsNullOrEmpty(errorOut))
                        Db.LogError("savePOD", string.Empty, string.Empty, errorOut, taskProfile, "Web Service Response", "FW Integraton Service", endPoint, "");
                // Statuses are written back only when the service returned no error text and a
                // non-empty reply. The current taskProfile tells UpdatePod which reply layout to
                // read.
                if (errorOut == "")
                {
                    if (!string.IsNullOrEmpty(outputData))
                    {
                        UpdatePod(outputData, taskProfile);
                    }
                }
                // The waybill PODs of a mixed batch follow, and the caller gets both errors.
                if ((taskProfile == "WAYBILLQTY" || taskProfile == "WAYBILL" || taskProfile == "BAG") && _lstPOD.Count > 0)
                {
                    // The shipment error is saved, and taskProfile is cleared so that every
                    // profile test on the second pass takes the parcel branch.
                    shipmentErrorOut = errorOut;
                    taskProfile = string.Empty;
                    goto sendPODs;
                }
                // After a single pass shipmentErrorOut is empty, so errorOut is unchanged. After
                // two passes it holds the shipment error followed directly by the parcel error,
                // with no separator between them.
                errorOut = shipmentErrorOut + errorOut;
                return true;

            }//try
            catch (Exception ex)
            {
                // If the first pass succeeded and the second one threw, the shipment PODs were
                // already sent and their statuses updated, yet the method still returns false
                // after the wait.
                Db.LogError("savePOD", string.Empty, errorOut, ex.Message, string.Empty, "FW Integration Service", "Exception", endPoint, ex.StackTrace);


                Thread.Sleep(debriefManifest.GetPODWaitingTime());
                return false;
            }
        }

        /// <summary>
        /// Appends one ShmtPODInfo built from the row: a POD header plus a list holding one
        /// PODShipment that carries the signature image. For a WBL shipment outside the WAYBILLQTY
        /// profile, it then loads the related shipments and adds each one to that same entry. Both
        /// callers pass 1 for noOfShipments.
        /// </summary>
        private void AddShipmentPodInfo(DataRow row, List<ShmtPODInfo> lstShmtPODInfo, int noOfShipments)
        {

            string taskProfile = row["Task_Profile"].ToString();

            DataSet ds = new DataSet();
            string shipmentId = string.Empty;
            string endorsementId = string.Empty;

            string eventId = row["Event_ID"].ToString();
            shipmentId = row["Shipment_ID"].ToString();
            endorsementId = row["Endorsement_Id"].ToString();

            POD _pod = new POD();

            // A DBNull Download_Datetime becomes an empty string, and Convert.ToDateTime throws on
            // it. Nothing in savePOD's building loop catches that.
            DateTime tempDate = Convert.ToDateTime(row["Download_Datetime"].ToString());

            // The setting is used as a composite format string with the date as argument 0, so it
            // needs a placeholder such as {0:...} to include the date.
            string podDateTimeTmp = string.Format(ConfigurationManager.AppSettings.Get("DateFieldFormatWithFull"), tempDate);
            // The upper-cased copy is used only for the WBL test below. The stored fields keep the
            // case found in the row.
            string shipmentType = row["ShipmentType"].ToString().ToUpper();

            _pod.WaybillNumber = row["WaybillBarcode"].ToString();
            _pod.PodDateTime = podDateTimeTmp;
            _pod.ReceivedBy = row["Endorser_Name"].ToString();
            _pod.ContactNumber = row["Contact_Number"].ToString();
            _pod.GRNNumber = row["GRN_Number"].ToString();
            _pod.NumberOfParcels = "0";
            _pod.PodEndorsements = string.Empty;
            _pod.PodComments = row["PODComments"].ToString();
            _pod.IdentityNumber = row["Identity_Number"].ToString();
            _pod.Image_Type = string.Empty;
            _pod.Image_Data = null;
            _pod.ShipmentType = row["ShipmentType"].ToString(); ;
            _pod.ShipmentReference = row["Shipment_Reference"].ToString();
            _pod.NumberOfShipments = noOfShipments.ToString();
            _pod.Latitude = row["Latitude"].ToString();
            _pod.Longitude = row["Longitude"].ToString();

            if (row["DriverCode"] != null)
                _pod.DriverCode = row["DriverCode"].ToString();
            if (row["Registration_No"] != null)
                _pod.VehicleRegistration = row["Registration_No"].ToString();


            PODShipment _podShipments = new PODShipment();
            _podShipments.ShipmentType = row["ShipmentType"].ToString();
            _podShipments.ShipmentReference = row["Shipment_Reference"].ToString();
            _podShipments.ShipmentLevel = row["Shipment_Level"].ToString();
            if (taskProfile == "WAYBILLQTY")
            {
                // WAYBILLQTY rows report Actual_Quantity. Every other profile reports
                // Shipment_Qty.
                _podShipments.ShipmentQuantity = row["Actual_Quantity"].ToString();
            }
            else
            {
                _podShipments.ShipmentQuantity = row["Shipment_Qty"].ToString();
            }
            _podShipments.Endorsements = string.Empty;
            _podShipments.ParentShipmentType = row["ParentShmtType"].ToString();
            _podShipments.ParentShipmentReference = row["ParentShmtRef"].ToString();
            _podShipments.ImageType = "jpg";
            // The cast requires a byte array, so a DBNull signature throws an
            // InvalidCastException.
            _podShipments.ImageData = (byte[])row["Signature"];
            _podShipments.EventID = eventId;
            _podShipments.Comments = row["PODComments"].ToString();

            List<PODShipment> _lstPODShipments = new List<PODShipment>();
            _lstPODShipments.Add(_podShipments);
            ShmtPODInfo _podInfo = new ShmtPODInfo();
            _podInfo.Pod = _pod;
            _podInfo.PODShipments = _lstPODShipments;
            lstShmtPODInfo.Add(_podInfo);

            if (!string.IsNullOrEmpty(shipmentId))
            {
                if (shipmentType == "WBL" && taskProfile != "WAYBILLQTY")
                {
                    PODDao podDao = new PODDao();
                    ds = podDao.GetShipmentByShipmentId(shipmentId, endorsementId);
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            foreach (DataRow row1 in ds.Tables[0].Rows)
                            {
                                // UpdateShipmentPodInfo always extends the last entry, which is
                                // the one added just above. Each related shipment therefore joins
                                // this POD and carries this row's eventId.
                                lstShmtPODInfo = UpdateShipmentPodInfo(lstShmtPODInfo, row1, eventId);
                            }
                        }
                    }
                }
            }


        } // private void AddShipmentPodInfo

        /// <summary>
        /// Adds a PODShipment built from a related-shipment row to the last ShmtPODInfo and returns
        /// the same list object. The new shipment has no image, no comments and an empty image
        /// type. An empty list throws an ArgumentOutOfRangeException.
        /// </summary>
        private List<ShmtPODInfo> UpdateShipmentPodInfo(List<ShmtPODInfo> lstShmtPODInfo, DataRow dr, string eventId)
        {
            DataSet ds = new DataSet();
            string shipmentId = string.Empty;

            PODShipment _podShipments = new PODShipment();
            _podShipments.ShipmentType = dr["ShipmentType"].ToString();
            _podShipments.ShipmentReference = dr["Shipment_Reference"].ToString();
            _podShipments.ShipmentLevel = dr["Shipment_Level"].ToString();
            _podShipments.ShipmentQuantity = dr["Shipment_QTY"].ToString();
            _podShipments.Endorsements = string.Empty;
            _podShipments.ParentShipmentType = dr["ParentShmtType"].ToString();
            _podShipments.ParentShipmentReference = dr["ParentShmtRef"].ToString();
            _podShipments.ImageType = string.Empty;
            _podShipments.EventID = eventId;
            _podShipments.Comments = string.Empty;
            lstShmtPODInfo[lstShmtPODInfo.Count - 1].PODShipments.Add(_podShipments);
            return lstShmtPODInfo;

        }


        /// <summary>
        /// Sends the rows from getPodPending through the parcel path only, always to fwWaybillPOD.
        /// Rows are grouped by waybill and parcel, with no task grouping. It returns false on a
        /// null DataSet or on any exception in the send block, and true otherwise, even when
        /// errorOut holds a service error.
        /// </summary>
        public bool savePODPending(string euserID, string ePassword, out string errorOut)
        {
            errorOut = "";
            string outputData = "";
            int noOfDays = 1;
            try
            {
                noOfDays = Convert.ToInt32(ConfigurationManager.AppSettings["noOfDaysToPod"].ToString());
            }
            catch (Exception ex)
            {
                noOfDays = 1;
            }
            DateTime toDate = DateTime.Now.AddDays(-noOfDays);
            DataSet ds = new DataSet();
            //create the new document to contain our request
            XmlDocument requestDoc = new XmlDocument();
            //create the new document to contain our response
            XmlDocument responseDoc = new XmlDocument();
            responseDoc.XmlResolver = null;
            PODDao podDao = new PODDao();
            ds = podDao.getPodPending(toDate);

            if (ds == null)
                return false;

            DateTime startDate = DateTime.Now;
            List<PODInfo> _lstPOD = new List<PODInfo>();
            int noOfParcels = 1;
            string parcelIDs = "";
            string prevParcelID = "";
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if (_lstPOD.Count > 0)
                {
                    // Here the waybill check comes first. Example: rows W1/P1, W1/P1, W1/P2, W2/P1
                    // produce two entries: W1 with parcels P1 and P2 and a count of 2, then W2
                    // with P1. The repeated P1 is dropped because it equals the previous barcode.
                    if (_lstPOD[_lstPOD.Count - 1].PodParcel[0].WaybillNumber == row["WaybillBarcode"].ToString())
                    {
                        if (prevParcelID != row["ParcelBarcode"].ToString())
                        {
                            parcelIDs = _lstPOD[_lstPOD.Count - 1].PodParcel[0].ParcelNumber + "," + row["ParcelBarcode"].ToString();
                            noOfParcels = Convert.ToInt16(_lstPOD[_lstPOD.Count - 1].Pod.NumberOfParcels) + 1;
                            _lstPOD = updatePodInfo(_lstPOD, noOfParcels, parcelIDs, row);
                        }
                    }
                    else
                    {
                        noOfParcels = 1;
                        addPodInfo(row, _lstPOD, noOfParcels);

                    }
                }
                else
                {
                    noOfParcels = 1;
                    addPodInfo(row, _lstPOD, noOfParcels);
                }
                prevParcelID = row["ParcelBarcode"].ToString();
            }
            // An empty table returns true without calling the service.
            if (_lstPOD.Count == 0)
                return true;

            string serializedInput = Serializable.ToXml(_lstPOD, false);
            try
            {
                FWV7APIService v7FWAPI = new FWV7APIService();
                serializedInput = serializedInput.Replace("<PODInfo>", "");
                serializedInput = serializedInput.Replace("</PODInfo>", "");
                serializedInput = serializedInput.Replace("<PodParcel>", "");
                serializedInput = serializedInput.Replace("</PodParcel>", "");

                //populate the request with V7 data
                requestDoc.LoadXml(serializedInput);
                // The service is called before the logging settings are read. A missing setting
                // therefore throws after the PODs have already been sent, and the method returns
                // false without updating any status.
                v7FWAPI.fwWaybillPOD(euserID, ePassword, requestDoc.InnerXml, out outputData, out errorOut);

                //test debug
                bool _writeWebserviceCallsPOD = Convert.ToBoolean(ConfigurationManager.AppSettings["writeWebserviceCallsPOD"].ToString());
                string callsFolder = ConfigurationManager.AppSettings["webserviceCallsFolderPOD"].ToString();
                string thisCallFolder = DateTime.Now.ToString(ConfigurationManager.AppSettings.Get("FolderDateFormatWithFull"));
                if (_writeWebserviceCallsPOD)
                    requestDoc.Save(callsFolder + thisCallFolder + "req.xml");

                // The reply is parsed and saved unconditionally. An empty outputData makes LoadXml
                // throw, so the method logs the error and returns false.
                responseDoc.LoadXml(outputData);
                responseDoc.Save(callsFolder + thisCallFolder + "res.xml");
                //test log the result
                bool logError = Convert.ToBoolean(ConfigurationManager.AppSettings["logError"].ToString());
                // Text is appended to these fixed local files only when they already exist.
                // Nothing here creates them.
                if (logError && File.Exists(@"C:\test\Errors.xlsx"))
                {
                    File.AppendAllText(@"C:\test\Errors.xlsx", "fwWaybillPOD-OutputData:" + outputData + "\r\n");
                }
                if (errorOut == "")
                {
                    // The empty profile makes UpdatePod read the Result layout.
                    UpdatePod(outputData, string.Empty);
                    if (File.Exists("C:\\test\\Errors.xls")) File.AppendAllText(@"C:\test\Errors.xls", DateTime.Now.ToString() + ": POD Detail:" + outputData + "\r\n");
                }
                else
                {
                    if (File.Exists("C:\\test\\Errors.xls")) File.AppendAllText(@"C:\test\Errors.xls", DateTime.Now.ToString() + ": Err:POD's:" + errorOut + "\r\n");
                }
                return true;

            }
            catch (Exception ex)
            {
                Db.LogError("savePODPending", string.Empty, errorOut, ex.Message, string.Empty, "", "FW Integration Service", string.Empty, ex.StackTrace);
                return false;
            }

        }

        /// <summary>
        /// Parses the service reply and writes a status for each item. For shipment profiles, the
        /// i-th EventID, EventError and EventErrorDescription elements anywhere in the document are
        /// read together for the i-th Event, matched purely by position. For other profiles, the
        /// first three children of each Result element are read as the task id, a flag and a
        /// message. Any exception is logged and swallowed, so items before the failure keep their
        /// update and later items get none.
        /// </summary>
        private void UpdatePod(string podResults, string taskProfile)
        {
            XmlDocument responseDoc = new XmlDocument();
            responseDoc.XmlResolver = null;
            string resultData = "";
            PODDao podDao = new PODDao();
            string taskId = "";
            string podResults1 = "";
            try
            {
                responseDoc.LoadXml(podResults);
                if (taskProfile == "BAG" || taskProfile == "WAYBILLQTY" || taskProfile == "WAYBILL")
                {
                    int _rowCount = responseDoc.GetElementsByTagName("Event").Count;
                    for (int i = 0; i < _rowCount; i++)
                    {
                        string eventId = responseDoc.GetElementsByTagName("EventID")[i].InnerText;
                        // Convert.ToBoolean accepts only true or false, in any case. Any other
                        // text throws and ends the loop through the catch.
                        bool eventError = Convert.ToBoolean(responseDoc.GetElementsByTagName("EventError")[i].InnerText);

                        if (eventError == false)
                        {
                            podDao.updatePODEventById(eventId);
                        }
                        else
                        {
                            resultData = responseDoc.GetElementsByTagName("EventErrorDescription")[i].InnerText;
                            // A blank description, or any of the listed messages, is written with
                            // the same call as a success. "ID Number required" gets status 13, and
                            // every other error gets status 99.
                            if (resultData == "" || resultData.Contains("already POD") || resultData.Contains("The tripsheet status is incorrect") || resultData.Contains("POD record with grn reference"))
                            {
                                podDao.updatePODEventById(eventId);
                            }
                            else if (resultData.Contains("ID Number required"))
                            {
                                podDao.updatePODEventById(eventId, 13);
                            }
                            else
                            {
                                podDao.updatePODEventById(eventId, 99);//EXC-POD Failed
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < responseDoc.GetElementsByTagName("Result").Count; i++)
                    {
                        // A NO in the second child is handled the same way as the already-POD
                        // messages: the task from the first child is marked through updatePOD.
                        resultData = responseDoc.GetElementsByTagName("Result")[i].ChildNodes[1].InnerText;
                        if (resultData == "NO")
                        {
                            taskId = responseDoc.GetElementsByTagName("Result")[i].ChildNodes[0].InnerText;
                            podDao.updatePOD(taskId);
                        }
                        else
                        {
                            resultData = responseDoc.GetElementsByTagName("Result")[i].ChildNodes[2].InnerText;
                            // The three message checks are separate ifs. A message that matches
                            // none of them leaves the task's status unchanged by this method.
                            if (resultData.Contains("already POD") || resultData.Contains("POD record with grn reference"))
                            {
                                taskId = responseDoc.GetElementsByTagName("Result")[i].ChildNodes[0].InnerText;
                                podDao.updatePOD(taskId);
                            }
                            if (resultData.Contains("POD date may not be before waybill date"))
                            {
                                taskId = responseDoc.GetElementsByTagName("Result")[i].ChildNodes[0].InnerText;
                                podDao.updatePODStatus(taskId, 99);//EXC-POD Failed
                            }

                            if (resultData.Contains("Received by is Mandatory"))
                            {
                                taskId = responseDoc.GetElementsByTagName("Result")[i].ChildNodes[0].InnerText;
                                podDao.updatePODStatus(taskId, 99);//EXC-POD Failed
                            }

                        }
                    }
                }//else if taskProfile
            }
            catch (Exception ex)
            {
                Db.LogError("UpdatePod", string.Empty, string.Empty, ex.Message, string.Empty, "", "FW Integration Service", string.Empty, ex.StackTrace);
            }
        }

        /// <summary>
        /// Adds a parcel built from the row to the last PODInfo, overwrites that entry's
        /// NumberOfParcels with the count the caller computed, and returns the same list. The POD
        /// header, including comments, receiver and signature, stays as the entry's first row set
        /// it.
        /// </summary>
        private List<PODInfo> updatePodInfo(List<PODInfo> lstpodInfo, int noOfParcels, string parcelIDs, DataRow row)
        {
            DateTime tempDate = Convert.ToDateTime(row["Download_Datetime"].ToString());
            string podDateTimeTmp = string.Format(ConfigurationManager.AppSettings.Get("DateFieldFormatWithFull"), tempDate);

            PODParcel _podParcel = new PODParcel();
            _podParcel.ParcelEndorsements = "";
            _podParcel.ParcelNumber = row["ParcelBarcode"].ToString();
            _podParcel.PodDateTime = podDateTimeTmp;
            _podParcel.WaybillNumber = row["WaybillBarcode"].ToString();
            lstpodInfo[lstpodInfo.Count - 1].Pod.NumberOfParcels = noOfParcels.ToString();
            lstpodInfo[lstpodInfo.Count - 1].PodParcel.Add(_podParcel);
            return lstpodInfo;
        }

        /// <summary>
        /// Starts a new PODInfo whose header and single parcel both come from this row. The parcel
        /// gets the same PodDateTime as the header, and the signature is attached as a jpg image.
        /// The list it was given is returned after the addition.
        /// </summary>
        private List<PODInfo> addPodInfo(DataRow row, List<PODInfo> lstpodInfo, int noOfParcels)
        {

            POD _pod = new POD();
            PODParcel _podParcel = new PODParcel();
            _pod.PodEndorsements = "";
            DateTime tempDate = Convert.ToDateTime(row["Download_Datetime"].ToString());
            string podDateTimeTmp = string.Format(ConfigurationManager.AppSettings.Get("DateFieldFormatWithFull"), tempDate);

            _pod.PodDateTime = podDateTimeTmp;
            _pod.WaybillNumber = row["WaybillBarcode"].ToString();
            _pod.PodComments = row["comments"].ToString();
            _pod.NumberOfParcels = noOfParcels.ToString();
            _pod.GRNNumber = row["GRN_Number"].ToString();
            _pod.ReceivedBy = row["Endorser_Name"].ToString();
            _pod.ContactNumber = row["Contact_Number"].ToString();
            _pod.Identity_Number = row["Identity_Number"].ToString();
            _pod.Image_Type = "jpg";
            // A DBNull signature throws an InvalidCastException here, as it does in
            // AddShipmentPodInfo.
            _pod.Image_Data = (byte[])row["Signature"];
            _podParcel.ParcelEndorsements = "";
            _podParcel.ParcelNumber = row["ParcelBarcode"].ToString();
            _podParcel.PodDateTime = podDateTimeTmp;
            _podParcel.WaybillNumber = row["WaybillBarcode"].ToString();

            List<PODParcel> _lstPODParcel = new List<PODParcel>();
            _lstPODParcel.Add(_podParcel);

            PODInfo _podInfo = new PODInfo(_pod, _lstPODParcel);
            lstpodInfo.Add(_podInfo);
            return lstpodInfo;
        }

        /// <summary>
        /// Loads events through getEvents with a cut-off one year before now and the argument 1,
        /// converting each row to an Event. There is no catch, so a null DataSet, a missing column
        /// or a non-numeric value throws to the caller.
        /// </summary>
        public IList<Event> getEvents()
        {
            DateTime toDate = DateTime.Now.AddYears(-1);
            DataSet ds = new DataSet();
            XmlDocument requestDoc = new XmlDocument();
            PODDao podDao = new PODDao();

            ds = podDao.getEvents(toDate, 1);
            IList<Event> eventList = new List<Event>();
            Event item;
            foreach (DataRow row2 in ds.Tables[0].Rows)
            {
                item = new Event();
                item.EventId = row2["Event_Id"].ToString();
                item.EventTypeId = Convert.ToInt16(row2["Event_Type_Id"].ToString());
                item.EventDatetime = Convert.ToDateTime(row2["Event_Datetime"].ToString());
                item.TaskId = row2["Task_Id"].ToString();
                item.WaybillId = row2["Waybill_Id"].ToString();
                item.ParcelId = row2["Parcel_Id"].ToString();
                item.ApplicationUserId = row2["Application_User_Id"].ToString();
                eventList.Add(item);
            }

            return eventList;
        }

        /// <summary>
        /// Builds one XDocument with an Event element for each event whose type getV7Events
        /// recognises, and posts the whole document to fwwbsevntm in a single call. Unrecognised
        /// types are left out. If none remain, an XDocument with no events is still sent.
        /// </summary>
        public void SendEvents(IList<Event> lstEvents, string euserID, string ePassword, out string errorList, out string errorOut)
        {

            errorOut = "";
            errorList = "";

            try
            {

                // The XML is built by string joining; the user, document and event references are
                // escaped, so a value containing '<' or '&' keeps the document valid.
                string serializedInput = "<?xml version='1.0' encoding='UTF-8' ?><XDocument>";
                string eventType = "";
                string eventCode = "";
                string eventDesc = "";
                string eventDate = "";
                string eventTime = "";
                string eventUser = "";
                string documentType = "";
                string documentReference = "";
                string eventRef = "";

                string eventsXml = "";
                foreach (Event _event in lstEvents)
                {

                    eventType = _event.EventTypeId.ToString();
                    getV7Events(eventType, out eventCode, out eventDesc, out documentType);
                    // In these custom formats the '/' and ':' are the current culture's date and
                    // time separators.
                    eventDate = String.Format("{0:dd/MM/yyyy}", _event.EventDatetime);
                    eventTime = String.Format("{0:HH:mm}", _event.EventDatetime);
                    eventUser = _event.ApplicationUserId;


                    // The document reference is the part of the task ID before the first
                    // underscore. A non-empty ID without an underscore makes IndexOf return -1,
                    // and Substring then throws. An empty task ID gives an empty reference.
                    if (_event.TaskId != "")
                        documentReference = _event.TaskId.Substring(0, _event.TaskId.IndexOf("_"));
                    else
                        documentReference = "";
                    eventRef = _event.EventId;


                    // The document reference above is computed before this check, so an event of
                    // an unrecognised type can still throw and abandon the whole batch.
                    if (eventCode != "")
                    {
                        eventsXml = eventsXml + "<Event><EventCode>" + eventCode + "</EventCode>";
                        // The description is written with a leading space inside its element.
                        eventsXml = eventsXml + "<EventDescription> " + eventDesc + "</EventDescription>";
                        eventsXml = eventsXml + "<EventDate>" + eventDate + "</EventDate>";
                        eventsXml = eventsXml + "<EventTime>" + eventTime + "</EventTime>";
                        eventsXml = eventsXml + "<EventUserId>" + System.Security.SecurityElement.Escape(eventUser) + "</EventUserId>";
                        eventsXml = eventsXml + "<DocumentType>" + documentType + "</DocumentType>";
                        eventsXml = eventsXml + "<DocumentReference>" + System.Security.SecurityElement.Escape(documentReference) + "</DocumentReference>";
                        eventsXml = eventsXml + "<EventReference>" + System.Security.SecurityElement.Escape(eventRef) + "</EventReference>";

                        eventsXml = eventsXml + "</Event>";
                    }
                }
                serializedInput = serializedInput + eventsXml + "</XDocument>";

                FWV7APIService v7FWAPI = new FWV7APIService();
                // Exceptions are logged and their message returned in errorOut.
                v7FWAPI.fwwbsevntm(euserID, ePassword, serializedInput, out errorList, out errorOut);

            }
            catch (Exception ex)
            {
                Db.LogError("SendEvents", string.Empty, string.Empty, ex.Message, string.Empty, "", "FW Integration Service", string.Empty, ex.StackTrace);
                // If the exception happens before the service call, errorList remains the empty
                // string set at the start.
                errorOut = ex.Message;

            }
        }

        /// <summary>
        /// Maps an event type id, given as text, to the V7 event code, description and document
        /// type. Each of the four recognised ids maps to the DELIVERY document type. Any other id
        /// produces three empty strings, and SendEvents skips such events because eventCode is
        /// empty.
        /// </summary>
        private void getV7Events(string eventTypeID, out string eventCode, out string eventDesc, out string documentType)
        {
            eventCode = "";
            eventDesc = "";
            documentType = "";

            switch (eventTypeID)
            {
                case "34": //Task Signed
                    eventCode = "MBITSKSIG";
                    eventDesc = "Mobile: Task signed";
                    documentType = "DELIVERY";
                    break;
                case "11": //Task Cancelled
                    eventCode = "MBITSKCAN";
                    eventDesc = "Mobile: Task cancelled";
                    documentType = "DELIVERY";
                    break;
                case "33": //Task Completed
                    eventCode = "MBITSKCOM";
                    eventDesc = "Mobile: Task completed";
                    documentType = "DELIVERY";
                    break;
                case "31": //Task Rescheduled
                    eventCode = "MBITSKRESC";
                    eventDesc = "Mobile: Task rescheduled";
                    documentType = "DELIVERY";
                    break;
                default:
                    documentType = "";
                    eventCode = "";
                    eventDesc = "";
                    break;
            }
        }
    }
}
