/*
 * Reads pending debrief data through DebriefManifestDao, sends it to a remote service, and writes
 * each record's outcome back through the same DAO. The collection, ad hoc collection and delivery
 * methods serialize a DAO list with ToXml, patch the XML text by string replacement and call a
 * FWV7APIService operation. They then hand the returned XML to UpdateEvents, UpdateTaskReference
 * or UpdateTaskDebrief, which choose the records to mark by matching error descriptions. The
 * edit-waybill, EOT and SOT methods instead get a custom header value from REST endpoints and send
 * JSON or bodiless PUT requests carrying it. Each sending method catches its own exceptions and
 * logs them through the shared lookupDao, so callers never see an exception.
 */
using LANRITOR.DataLayer.DataObjects;
using System;
using System.Data;
using System.Xml;
using System.Net;
using System.IO;
using LANRITOR.BusinessLayer.BusinessObjects;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Configuration;
using System.Threading;
using System.Linq;

namespace LANRITOR.BusinessLayer.Facade
{
    public class DebriefFacade
    {
        /// <summary>
        /// Shared logger for every catch block and for service notifications; one instance lives as
        /// long as the facade.
        /// </summary>
        LookupDao lookupDao = new LookupDao();

        string serviceMethod = string.Empty;
        /// <summary>
        /// Holds the last user ID, or in the EOT path the custom header value, and is passed as the
        /// parameter detail of InsertServiceNotification; as an instance field it carries over
        /// between calls on the same facade.
        /// </summary>
        string paramDet = string.Empty;
        /// <summary>
        /// Not assigned anywhere in this class, so the delivery service notification reports a
        /// count of 0.
        /// </summary>
        int manifestCount = 0;

        /// <summary>
        /// Read once when the facade is constructed. Convert.ToBoolean accepts only "True" or
        /// "False" text in any case, and a missing key makes the ToString call throw during
        /// construction.
        /// </summary>
        bool IsCollDebriefValidRequired = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IsCollDebriefValidRequired"].ToString());
        /// <summary>
        /// insertCollectionManifest calls this before it reads the pending collection list, and
        /// only when the flag above is set.
        /// </summary>
        public void ValidCollectionManifest()
        {
            DebriefManifestDao objVal = new DebriefManifestDao();
            objVal.ValidCollManifest();
        }

        /// <summary>
        /// Sends all pending collection details in one call and marks accepted collections through
        /// UpdateEvents. When the service returns no error text, it then blocks the calling thread
        /// for the DAO-configured wait.
        /// </summary>
        public void insertCollectionManifest(string euserID, string ePassword, out string errorOut)
        {
            DebriefManifestDao objVal = new DebriefManifestDao();

            try
            {
                if (IsCollDebriefValidRequired)
                    ValidCollectionManifest();

                XmlDocument xmlDoc = new XmlDocument();
                IList<CollectionDetail> lstCollectionDetail = getDebriefCollManifest();
                errorOut = "";
                // A null or empty list ends the call with errorOut already empty, with no service
                // call and no wait.
                if (lstCollectionDetail == null) return;
                if (lstCollectionDetail.Count == 0) return;

                string xmlInput = lstCollectionDetail.ToXml(false);

                // The serializer names the root after the list type; every occurrence is renamed,
                // so the opening and closing tags both become XDocument.
                string find = "ArrayOfCollectionDetail";
                xmlInput = xmlInput.Replace(find, "XDocument");

                // Collapses the doubled wrapper that list properties produce, e.g. "<Item>\r\n
                // <Item>" becomes "<Item>". The patterns must match the serializer's exact CRLF
                // and indentation; if that formatting or the nesting depth changes, the text
                // passes through unchanged.
                find = "<Item>\r\n      <Item>";
                xmlInput = xmlInput.Replace(find, "<Item>");
                find = "</Item>\r\n    </Item>";
                xmlInput = xmlInput.Replace(find, "</Item>");

                find = "<WaybillDetail>\r\n      <WaybillDetail>";
                xmlInput = xmlInput.Replace(find, "<WaybillDetail>");
                find = "</WaybillDetail>\r\n    </WaybillDetail>";
                xmlInput = xmlInput.Replace(find, "</WaybillDetail>");

                // Parcel lists sit one level deeper than waybills, hence the longer indentation in
                // these patterns.
                find = "<ParcelDetail>\r\n          <ParcelDetail>";
                xmlInput = xmlInput.Replace(find, "<ParcelDetail>");
                find = "</ParcelDetail>\r\n        </ParcelDetail>";
                xmlInput = xmlInput.Replace(find, "</ParcelDetail>");

                xmlDoc.LoadXml(xmlInput);
                FWV7APIService collDebSrv = new FWV7APIService();
                // Convert.ToInt32 turns a missing setting into 0, and 0 leaves the proxy's default
                // timeout in place.
                int timeout = Convert.ToInt32(ConfigurationManager.AppSettings["COLLWSTimeout"]);
                
                if (timeout != 0)
                collDebSrv.Timeout = timeout;

                bool writelogs = Convert.ToBoolean(ConfigurationManager.AppSettings["writeWebserviceCallsDebrief_Col"].ToString());
                string writefolder = ConfigurationManager.AppSettings["webserviceCallsFolderDebrief_Col"].ToString();

                // The request and response copies share this timestamp, so a pair can be matched
                // by name (folder + stamp + "req.xml" and "res.xml"). Because plain concatenation
                // is used, the folder setting must end with a path separator.
                string currDate = DateTime.Now.ToString(ConfigurationManager.AppSettings.Get("FolderDateFormatWithFull"));

                XmlDocument responseDoc = new XmlDocument();

                if (writelogs) xmlDoc.Save(writefolder + currDate + "req.xml");

                paramDet = euserID;
                var strtDttm = DateTime.Now.ToString();

                // errorOut receives the service's XML reply text, which is parsed later both for
                // the response copy and by UpdateEvents.
                var result = collDebSrv.fwdebcolif(euserID, ePassword, xmlDoc.InnerXml, out errorOut);

                // Runs for every reply, including an empty one; with no reply text nothing counts
                // as refused, so every sent collection is marked.
                UpdateEvents(xmlDoc, 2, errorOut);

                if (writelogs && !string.IsNullOrEmpty(errorOut))
                {
                    responseDoc.LoadXml(errorOut);
                    responseDoc.Save(writefolder + currDate + "res.xml");
                }

                // The wait follows only a reply with no text; a non-empty reply returns at once.
                if (string.IsNullOrEmpty(errorOut))
                {
                    Thread.Sleep(objVal.GetCollDebriefWaitingTime());
                }
            }
            catch (Exception exe)
            {
                // The exception text goes to the log only. The caller gets an empty errorOut and
                // the same wait as after a quiet reply.
                errorOut = "";
                lookupDao.InsertLogEvents("insertCollectionManifest", string.Empty, string.Empty, exe.Message, "Debrief Facade", "FW Integraton Service", "Exception", "Debrief Collectin Manifest", exe.StackTrace);
                Thread.Sleep(objVal.GetCollDebriefWaitingTime());
            }
        }

        /// <summary>
        /// Same payload and service operation as insertCollectionManifest, but without the
        /// validation step, timeout, file copies or wait. A null list throws at Count, and the
        /// catch logs it.
        /// </summary>
        public void insertAddhocCollectionManifest(string euserID, string ePassword, out string errorOut)
        {

            errorOut = "";

            try
            {

                XmlDocument xmlDoc = new XmlDocument();
                IList<CollectionDetail> lstCollectionDetail = getDebriefCollManifest();

                if (lstCollectionDetail.Count == 0) return;

                string xmlInput = lstCollectionDetail.ToXml(false);

                string find = "ArrayOfCollectionDetail";
                xmlInput = xmlInput.Replace(find, "XDocument");

                find = "<Item>\r\n      <Item>";
                xmlInput = xmlInput.Replace(find, "<Item>");
                find = "</Item>\r\n    </Item>";
                xmlInput = xmlInput.Replace(find, "</Item>");
                // Same wrapper collapsing as insertCollectionManifest, written as chained Replace
                // calls.
                xmlInput = xmlInput.Replace("<WaybillDetail>\r\n      <WaybillDetail>", "<WaybillDetail>").Replace("</WaybillDetail>\r\n    </WaybillDetail>", "</WaybillDetail>");
                xmlInput = xmlInput.Replace("<ParcelDetail>\r\n          <ParcelDetail>", "<ParcelDetail>").Replace("</ParcelDetail>\r\n        </ParcelDetail>", "</ParcelDetail>");

                xmlDoc.LoadXml(xmlInput);
                FWV7APIService adhocCollSrv = new FWV7APIService();

                var result = adhocCollSrv.fwdebcolif(euserID, ePassword, xmlDoc.InnerXml, out errorOut);
                UpdateEvents(xmlDoc, 2, errorOut);

            }
            catch (Exception ex)
            {
                errorOut = "";
                lookupDao.InsertLogEvents("insertAddhocCollectionManifest", string.Empty, string.Empty, ex.Message, "Debrief Facade", "FW Integration Service", "Exception", "Adhoc Collection Debrief", ex.StackTrace);

            }
        }

        /// <summary>
        /// Sends pending ad hoc collection manifests and stores the manifest references returned
        /// for successful entries against the DAO-supplied task ID. It also logs the first error
        /// description carried in errorOut.
        /// </summary>
        public void CreateAdhocCollManifest(string euserID, string ePassword, out string errorOut)
        {

            try
            {
                string taskId = string.Empty;
                XmlDocument xmlDoc = new XmlDocument();
                // taskId comes from the same DAO call as the list; after the service call it ties
                // every returned manifest reference to that one task.
                IList<AdhocCollManifest> lstAdhocCollManifest = GetAdhocCollManifest(out taskId);
                errorOut = "";
                if (lstAdhocCollManifest.Count == 0) return;

                string xmlInput = lstAdhocCollManifest.ToXml(false);

                string find = "ArrayOfAdhocCollManifest";
                xmlInput = xmlInput.Replace(find, "XDocument"); 
                
                // Removing these wrapper tags entirely leaves each manifest's fields and
                // allocation entries as direct children of XDocument. For example,
                // <XDocument><AdhocCollManifest><A/><LstCollAllocationDet><B/></LstCollAllocationDet></AdhocCollManifest></XDocument>
                // becomes <XDocument><A/><B/></XDocument>.
                find = "<AdhocCollManifest>";
                xmlInput = xmlInput.Replace(find, "");
                find = "</AdhocCollManifest>";
                xmlInput = xmlInput.Replace(find, "");

                find = "<LstCollAllocationDet>";
                xmlInput = xmlInput.Replace(find, "");
                find = "</LstCollAllocationDet>";
                xmlInput = xmlInput.Replace(find, "");

                xmlDoc.LoadXml(xmlInput);
                FWV7APIService adhocCollMenSrv = new FWV7APIService();
                bool writelogs = Convert.ToBoolean(ConfigurationManager.AppSettings["writeWebserviceCallsAdhoc_Col"].ToString());
                string writefolder = ConfigurationManager.AppSettings["webserviceCallsFolderAdhoc_Col"].ToString();
                string currDate = DateTime.Now.ToString(ConfigurationManager.AppSettings.Get("FolderDateFormatWithFull"));
                XmlDocument responseDoc = new XmlDocument();

                if (writelogs) xmlDoc.Save(writefolder + currDate + "req.xml");
               
                string outputData = "";

                // outputData carries the per-manifest results and errorOut carries an XML error
                // document; either may be empty, and each is handled separately below.
                var result = adhocCollMenSrv.fwwscolman(euserID, ePassword, xmlDoc.InnerXml, out outputData, out errorOut);

                XmlDocument xmlUpdTskDoc = new XmlDocument();
                // UpdateTaskDebrief runs only when results came back; the response copy is saved
                // from the same text.
                if (!string.IsNullOrEmpty(outputData))
                {
                    if (writelogs)
                    {
                        responseDoc.LoadXml(outputData);
                        responseDoc.Save(writefolder + currDate + "res.xml");
                    }
                    xmlUpdTskDoc.LoadXml(outputData);
                    UpdateTaskDebrief(xmlUpdTskDoc, taskId);
                }

                string errMsg;
                if (!string.IsNullOrEmpty(errorOut))
                {
                    // Only the first ErrorDescription is read. If errorOut contains none, Item(0)
                    // is null, and the resulting exception is logged by the catch.
                    xmlUpdTskDoc.LoadXml(errorOut);
                    errMsg = xmlUpdTskDoc.GetElementsByTagName("ErrorDescription").Item(0).InnerText;

                    if (errMsg != "")
                    {
                        lookupDao.InsertLogEvents("createAdhocCollManifest", string.Empty, string.Empty, errMsg, "Debrief Facade", "FW Integraton Service", "FW Exception", "fwwscolman", string.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                errorOut = "";
                lookupDao.InsertLogEvents("createAdhocCollManifest", "", "", ex.Message, "Debrief Facade", "FW Integraton Service", "Exception", "Create Adhoc Collection", ex.StackTrace);
            }
        }

        /// <summary>
        /// Creates ad hoc collection requests on the service, logs the first returned error
        /// description and stores each returned task reference through UpdateTaskReference.
        /// </summary>
        public void createAdhocColl(string euserID, string ePassword, out string errorOut)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                IList<AdhocCollection> lstAdhocCollection = getAdhocCollection();
                errorOut = "";
                if (lstAdhocCollection.Count == 0) return;

                string xmlInput = lstAdhocCollection.ToXml(false);
                

                string find = "ArrayOfAdhocCollection";
                xmlInput = xmlInput.Replace(find, "XDocument");

                // Replaces every occurrence of the text, including inside longer element names or
                // values; an element named AdhocCollectionX would become CollectionX.
                find = "AdhocCollection";
                xmlInput = xmlInput.Replace(find, "Collection");

                // The first pair of replacements removes the list wrapper by merging it into the
                // first and last parcel tags, and the second pair renames the rest. With two
                // parcels, "<Lstparcel>\r\n      <AdhocParcel>a</AdhocParcel>\r\n
                // <AdhocParcel>b</AdhocParcel>\r\n    </Lstparcel>" first becomes
                // "<Parcel>a</AdhocParcel> … <AdhocParcel>b</Parcel>", then "<Parcel>a</Parcel> …
                // <Parcel>b</Parcel>".
                find = "<Lstparcel>\r\n      <AdhocParcel>";
                xmlInput = xmlInput.Replace(find, "<Parcel>");
                find = "</AdhocParcel>\r\n    </Lstparcel>";
                xmlInput = xmlInput.Replace(find, "</Parcel>");

                find = "<AdhocParcel>";
                xmlInput = xmlInput.Replace(find, "<Parcel>");
                find = "</AdhocParcel>";
                xmlInput = xmlInput.Replace(find, "</Parcel>");

                xmlDoc.LoadXml(xmlInput);
                FWV7APIService adhocCollMenSrv = new FWV7APIService();
                bool writelogs = Convert.ToBoolean(ConfigurationManager.AppSettings["writeWebserviceCallsAdhoc_Col"].ToString());
                string writefolder = ConfigurationManager.AppSettings["webserviceCallsFolderAdhoc_Col"].ToString();
                string currDate = DateTime.Now.ToString(ConfigurationManager.AppSettings.Get("FolderDateFormatWithFull"));
                XmlDocument responseDoc = new XmlDocument();

                if(writelogs)    xmlDoc.Save(writefolder + currDate + "req.xml");

                string outputData = "";

                // outputData supplies the per-request results and task references. errorOut is
                // used only by UpdateTaskReference, which searches it as plain text for collection
                // numbers.
                var result = adhocCollMenSrv.fwwbscolrq(euserID, ePassword, xmlDoc.InnerXml, out outputData, out errorOut);
              
                if (!string.IsNullOrEmpty(outputData))
                {
                    if (writelogs)
                    {
                        responseDoc.LoadXml(outputData);
                        responseDoc.Save(writefolder + currDate + "res.xml");
                    }
                    XmlDocument xmlTaskRef = new XmlDocument();
                    xmlTaskRef.LoadXml(outputData);
                    // Only the first ErrorDescription is logged. A reply without any makes Item(0)
                    // null, so the catch logs the exception before any task reference is stored.
                    var errMsg = xmlTaskRef.GetElementsByTagName("ErrorDescription").Item(0).InnerText;

                    if (errMsg != "")
                    {
                        lookupDao.InsertLogEvents("createAdhocColl", string.Empty, string.Empty, errMsg, "Debrief Facade", "FW Integraton Service", "FW Exception", "fwwbscolrq", string.Empty);
                    }
                    UpdateTaskReference(xmlTaskRef, errorOut);
                }
            }
            catch (Exception ex)
            {
                errorOut = "";
                lookupDao.InsertLogEvents("createAdhocColl", "", "", ex.Message, "Debrief Facade", "FW Integraton Service", "Exception", "Create Adhoc Collection", ex.StackTrace);
            }
        }

        /// <summary>
        /// Walks the reply's CollectionRequest elements, taking the task reference from the first
        /// child and the collection number from the second. Each is paired with the
        /// ErrorDescription at the same position in the whole document.
        /// </summary>
        void UpdateTaskReference(XmlDocument xmlDoc, string errorOut)
        {
            int collCount = 0;
            string collNum = "";
            string taskRef = "";
            string ErrDesc = "";

            DebriefManifestDao objDAL = new DebriefManifestDao();

            collCount = xmlDoc.GetElementsByTagName("CollectionRequest").Count;

            for (int i = 0; i < collCount; i++)
            {
                taskRef = xmlDoc.GetElementsByTagName("CollectionRequest")[i].ChildNodes[0].InnerText;
                collNum = xmlDoc.GetElementsByTagName("CollectionRequest")[i].ChildNodes[1].InnerText;
                // Assumes one ErrorDescription per CollectionRequest in document order. With
                // fewer, Item(i) is null and the exception reaches createAdhocColl's catch, so the
                // remaining requests are skipped.
                ErrDesc = xmlDoc.GetElementsByTagName("ErrorDescription").Item(i).InnerText;

                // A collection is stored unless its number appears anywhere in errorOut; the
                // address-validation message stores it anyway. Matching is by substring, so
                // errorOut "C10" also blocks "C1", and an empty number is found in any errorOut.
                if (!errorOut.Contains(collNum) || ErrDesc.Contains("The collection address could not be validated"))
                    objDAL.updateTaskReference(taskRef, collNum);
            }
        }

        /// <summary>
        /// Stores each returned manifest reference against the single task ID, but only for entries
        /// whose description contains the success text.
        /// </summary>
        void UpdateTaskDebrief(XmlDocument xmlDoc, string taskId)
        {
            int count = 0;
            string mRecNum = "";
            string ErrDesc = "";
            DebriefManifestDao objDAL = new DebriefManifestDao();

            count = xmlDoc.GetElementsByTagName("CollectionManifest").Count;

            for (int i = 0; i < count; i++)
            {
                // Counts CollectionManifest elements but indexes ManifestReference and
                // ErrorDescription across the whole document by the same position. The reply must
                // therefore hold exactly one of each per manifest, in the same order.
                mRecNum = xmlDoc.GetElementsByTagName("ManifestReference")[i].ChildNodes[0].InnerText;
                ErrDesc = xmlDoc.GetElementsByTagName("ErrorDescription").Item(i).InnerText;

                if (ErrDesc.Contains("The request was successful"))
                    objDAL.UpdateTaskDebrief(taskId, mRecNum);
            }
        }
        /// <summary>
        /// Marks sent records as processed from the service reply. Task type 2 judges ad hoc
        /// collections by waybill refusals in the reply; any other type reads Document results from
        /// errout.
        /// </summary>
        void UpdateEvents(XmlDocument xmlDoc, int taskType, string errout)
        {
            int count = 0;
            string parcelNum = "";

            string AdhocColNum = "";
            string ErrDesc = "";

            DebriefManifestDao objDAL = new DebriefManifestDao();
            Lookup lookup = new Lookup();

            if (taskType == 2) /*Adhoc Collection Manifest Debrief*/
            {
                // The count comes from the request document, so only collections that were sent
                // are considered. The reply is parsed separately and stays empty when errout is
                // empty.
                count = xmlDoc.GetElementsByTagName("AdhocCollectionNumber").Count;
                XmlDocument answer = new XmlDocument();
                if (!string.IsNullOrEmpty(errout))
                    answer.LoadXml(errout);

                for (int i = 0; i < count; i++)
                {
                    AdhocColNum = xmlDoc.GetElementsByTagName("AdhocCollectionNumber")[i].InnerText;

                    // A collection one of whose waybills the answer refuses is not marked, so it
                    // is sent again.
                    bool refused = false;
                    // For the i-th collection, every WaybillNumber under the parent of its number
                    // element is compared with every Collection entry in the reply. Waybill W1
                    // against reply {W1, "bad"} is refused, but {W1, " "} is not because of Trim.
                    // A reply Collection without WaybillNumber or ErrorDescription children
                    // throws.
                    foreach (XmlElement waybill in ((XmlElement)xmlDoc.GetElementsByTagName("AdhocCollectionNumber")[i].ParentNode).GetElementsByTagName("WaybillNumber"))
                        foreach (XmlElement refusal in answer.GetElementsByTagName("Collection"))
                            refused = refused || (refusal["WaybillNumber"].InnerText == waybill.InnerText && refusal["ErrorDescription"].InnerText.Trim() != "");
                    if (!refused)
                        objDAL.updateEvents(AdhocColNum, taskType);
                }

                // The whole reply goes to the XML event logger once, after all collections have
                // been judged.
                if (!string.IsNullOrEmpty(errout))
                    lookup.InsertLogEventsFromXMLDoc(answer, "CollectionDebrief");
            }
            else
            {
                // Overwrites the caller's request document with the reply. In each Document, child
                // 1 is the parcel number and child 2 the error description.
                xmlDoc.LoadXml(errout);
                count = xmlDoc.GetElementsByTagName("Document").Count;

                for (int i = 0; i < count; i++)
                {
                    ErrDesc = xmlDoc.GetElementsByTagName("Document")[i].ChildNodes[2].InnerText;

                    // An empty description or one of the three listed messages counts as done; any
                    // other description leaves the parcel unmarked.
                    if (ErrDesc == ""
                            || ErrDesc.Contains("already debriefed")
                            || ErrDesc.Contains("The tripsheet status is incorrect")
                            || ErrDesc.Contains("already been debriefed")
                            ) //Success
                    {
                        parcelNum = xmlDoc.GetElementsByTagName("Document")[i].ChildNodes[1].InnerText;
                        objDAL.updateDelEvents(parcelNum);
                    }
                }
            }
        }


        /// <summary>
        /// Delivery variant that marks events according to the task profile. In the default
        /// profile, the reply's shape (Document or Event elements) decides which parser is used.
        /// </summary>
        void UpdateEvents(XmlDocument xmlDoc, int taskType, string errout, IList<DeliverySheetDebrief> lstDeliverySheetDebrief, string taskProfile)
        {
            int count = 0;
            string parcelNum = "";
            string eventID = "";
            string AdhocColNum = "";
            string ErrDesc = "";

            DebriefManifestDao objDAL = new DebriefManifestDao();
            Lookup lookup = new Lookup();

            // This block is separate from the profile chain below, so for task type 2 the ad hoc
            // numbers are marked and a profile branch still runs afterwards.
            if (taskType == 2) /*Adhoc Collection Manifest Debrief*/
            {
                count = xmlDoc.GetElementsByTagName("AdhocCollectionNumber").Count;

                for (int i = 0; i < count; i++)
                {
                    AdhocColNum = xmlDoc.GetElementsByTagName("AdhocCollectionNumber")[i].InnerText;

                    objDAL.updateEvents(AdhocColNum);
                }
            }

            // BAG and WAYBILLQTY mark every EventID in the reply, whatever its error flag says.
            if (taskProfile == "BAG")
            {
                // LoadXml replaces the request document passed in by the caller, so after this
                // call that document holds the reply.
                xmlDoc.LoadXml(errout);
                count = xmlDoc.GetElementsByTagName("Event").Count;

                for (int i = 0; i < count; i++)
                {
                    eventID = xmlDoc.GetElementsByTagName("EventID")[i].InnerText;
                    objDAL.updateEventById(eventID);
                }               
            }
            else if (taskProfile == "WAYBILLQTY")
            {
                xmlDoc.LoadXml(errout);
                count = xmlDoc.GetElementsByTagName("Event").Count;

                for (int i = 0; i < count; i++)
                {
                    eventID = xmlDoc.GetElementsByTagName("EventID")[i].InnerText;
                    objDAL.updateEventById(eventID);
                }                
            }
            else if (taskProfile == "WAYBILL")
            {
                xmlDoc.LoadXml(errout);
                count = xmlDoc.GetElementsByTagName("Event").Count;

                for (int i = 0; i < count; i++)
                {
                    eventID = xmlDoc.GetElementsByTagName("EventID")[i].InnerText;
                    // Convert.ToBoolean needs "true" or "false" text in any case. Other text
                    // throws FormatException, which insertDeliveryManifest's catch logs, and the
                    // remaining events are left unmarked.
                    bool hasEvntErr = Convert.ToBoolean(xmlDoc.GetElementsByTagName("EventError")[i].InnerText);

                    if (hasEvntErr == false)
                    {
                        objDAL.updateEventById(eventID);
                    }
                    else
                    {
                        ErrDesc = xmlDoc.GetElementsByTagName("EventErrorDescription")[i].InnerText;
                        
                        // Known benign outcomes are marked as done. The listed reason-code and
                        // debrief-option errors pass 4, and the unlinked-parcel error passes 14.
                        // Any other description leaves the event untouched.
                        if (ErrDesc == ""
                            || ErrDesc.Contains("already debriefed")
                            || ErrDesc.Contains("The tripsheet status is incorrect")
                            || ErrDesc.Contains("already been debriefed")
                            || ErrDesc.Contains("The parcel number specified is invalid")
                        )
                        {
                            objDAL.updateEventById(eventID);
                        }
                        else if (ErrDesc.Contains("The return reason code specified 'DOAM' is invalid"))
                        {
                            objDAL.updateEventById(eventID, 4);
                        }
                        else if (ErrDesc.Contains("Invalid debrief option used"))
                        {
                            objDAL.updateEventById(eventID, 4);
                        }
                        else if (ErrDesc.Contains("The return reason code specified 'BU' is invalid."))
                        {
                            objDAL.updateEventById(eventID, 4);
                        }
                        else if (ErrDesc.Contains("The parcel is not linked"))
                        {
                            objDAL.updateEventById(eventID, 14);
                        }
                    }
                }
            }
            else
            {
                
                // Chooses how a parcel number maps to an event. When true, the DAO looks the event
                // up by parcel number; when false, the EventID comes from the matching item in the
                // list that was sent.
                bool updateEvent = Convert.ToBoolean(ConfigurationManager.AppSettings["UpdateEventOnDB"].ToString());

                xmlDoc.LoadXml(errout);
                count = xmlDoc.GetElementsByTagName("Document").Count;

                // A reply containing Document elements is read as per-parcel results. Otherwise it
                // is read as per-event results like the WAYBILL branch, with fewer error cases.
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        ErrDesc = xmlDoc.GetElementsByTagName("Document")[i].ChildNodes[2].InnerText;

                        if (ErrDesc == ""
                            || ErrDesc.Contains("already debriefed")
                            || ErrDesc.Contains("The tripsheet status is incorrect")
                            || ErrDesc.Contains("already been debriefed")
                            || ErrDesc.Contains("The parcel number specified is invalid")
                        ) //Success
                        {
                            parcelNum = xmlDoc.GetElementsByTagName("Document")[i].ChildNodes[1].InnerText;
                            if (updateEvent)
                            {
                                objDAL.UpdateEventByParcelNumber(parcelNum);
                            }
                            else
                            {
                                // Takes the first sent item with that parcel number. A number
                                // missing from the list gives null, and reading EventID then
                                // throws.
                                DeliverySheetDebrief objDetail = lstDeliverySheetDebrief.Where(c => c.ParcelNumber == parcelNum).FirstOrDefault();
                                objDAL.updateEventById(objDetail.EventID);
                            }
                        }
                    }
                }
                else
                {
                    xmlDoc.LoadXml(errout);
                    count = xmlDoc.GetElementsByTagName("Event").Count;

                    for (int i = 0; i < count; i++)
                    {
                        eventID = xmlDoc.GetElementsByTagName("EventID")[i].InnerText;
                        bool hasEvntErr = Convert.ToBoolean(xmlDoc.GetElementsByTagName("EventError")[i].InnerText);

                        if (hasEvntErr == false)
                        {
                            objDAL.updateEventById(eventID);
                        }
                        else
                        {
                            ErrDesc = xmlDoc.GetElementsByTagName("EventErrorDescription")[i].InnerText;
                            if (ErrDesc == ""
                                || ErrDesc.Contains("already debriefed")
                                || ErrDesc.Contains("The tripsheet status is incorrect")
                                || ErrDesc.Contains("already been debriefed")
                                || ErrDesc.Contains("The parcel number specified is invalid")
                            ) //Success
                            {
                                objDAL.updateEventById(eventID);
                            }
                            else if (ErrDesc.Contains("Invalid debrief option used"))
                            {
                                objDAL.updateEventById(eventID, 4);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the next batch of delivery debrief items and records a service notification when
        /// enabled. When the service returns reply text, events are marked through the
        /// five-argument UpdateEvents; otherwise the thread waits.
        /// </summary>
        public void insertDeliveryManifest(string euserID, string ePassword, out string errorOut)
        {
            DebriefManifestDao objVal = new DebriefManifestDao();
            errorOut = "";
            string taskProfile = string.Empty;
            int taskTypeId = 1;

            
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // taskTypeId and taskProfile come from the same DAO read and decide how
                // UpdateEvents interprets the reply.
                IList<DeliverySheetDebrief> lstDeliverySheetDebrief = getDeliverySheetDebrief(out taskTypeId, out taskProfile);
                if (lstDeliverySheetDebrief == null) return;
                if (lstDeliverySheetDebrief.Count == 0) return;

                string xmlInput = lstDeliverySheetDebrief.ToXml(false);

                string find = "ArrayOfDeliverySheetDebrief";
                xmlInput = xmlInput.Replace(find, "XDocument");

                find = "<Item>\r\n      <Item>";
                xmlInput = xmlInput.Replace(find, "<Item>");
                find = "</Item>\r\n    </Item>";
                xmlInput = xmlInput.Replace(find, "</Item>");

                xmlDoc.LoadXml(xmlInput);
                FWV7APIService delSrvDailyCall = new FWV7APIService();

                bool writelogs = Convert.ToBoolean(ConfigurationManager.AppSettings["writeWebserviceCallsDebrief_Del"].ToString());
                string writefolder = ConfigurationManager.AppSettings["webserviceCallsFolderDebrief_Del"].ToString();
                string currDate = DateTime.Now.ToString(ConfigurationManager.AppSettings["FolderDateFormatWithFull"].ToString());
                XmlDocument responseDoc = new XmlDocument();

                // File errors while saving the copy are swallowed, so they never stop the service
                // call.
                try
                {

                    if (writelogs) xmlDoc.Save(writefolder + currDate + "req.xml");
                }
                catch
                { }
                int timeout = Convert.ToInt32(ConfigurationManager.AppSettings["WSTimeout"]);

                if (timeout != 0)
                    delSrvDailyCall.Timeout = timeout;

                // Captured just before the call, so the notification's start and end texts bracket
                // the service call.
                var strtDttm = DateTime.Now.ToString();


                paramDet = euserID;

                var result = delSrvDailyCall.fwwsdebdel(euserID, ePassword, xmlDoc.InnerXml, out errorOut);

                bool IsNotifyRequired = Convert.ToBoolean(ConfigurationManager.AppSettings["IsSrvNotifyRequired"].ToString());

                if (IsNotifyRequired) lookupDao.InsertServiceNotification("DeliveryDebrief", "Delivery Manifest Debrief", "fwwsdebdel", paramDet, strtDttm, DateTime.Now.ToString(), manifestCount);

                // A non-empty reply holds the per-item results. An empty one marks nothing and
                // leads to the wait instead.
                if (!string.IsNullOrEmpty(errorOut))
                {
                    try
                    {
                        if (writelogs)
                        {
                            responseDoc.LoadXml(errorOut);
                            responseDoc.Save(writefolder + currDate + "res.xml");
                        }
                    }
                    catch
                    { }

                    UpdateEvents(xmlDoc, taskTypeId, errorOut, lstDeliverySheetDebrief, taskProfile);
                }
                else
                {
                    Thread.Sleep(objVal.GetDelDebriefWaitingTime());
                }

            }
            catch (Exception ex)
            {
                // errorOut is not reset here, so a reply received before a later exception still
                // reaches the caller.
                lookupDao.InsertLogEvents("insertDeliveryManifest", string.Empty, string.Empty, ex.Message, "Debrief facade", "FW Integraton Service", "Exception", "Delivery Debrief", ex.StackTrace);
                Thread.Sleep(objVal.GetDelDebriefWaitingTime());
            }
        }

        /// <summary>
        /// Each of these wrappers creates a new DAO and returns its result unchanged.
        /// </summary>
        public IList<CollectionDetail> getDebriefCollManifest()
        {
            DebriefManifestDao objDAL = new DebriefManifestDao();
            return objDAL.getDebriefCollManifest();
        }

        public IList<DeliverySheetDebrief> getDeliverySheetDebrief(out int taskTypeId, out string taskProfile)
        {
            DebriefManifestDao objDAL = new DebriefManifestDao();
            return objDAL.getDeliverySheetDebrief(out taskTypeId, out taskProfile);

        }

        public IList<AdhocCollection> getAdhocCollection()
        {
            DebriefManifestDao objDAL = new DebriefManifestDao();
            return objDAL.getAdhocCollection();
        }

        public IList<AdhocCollManifest> GetAdhocCollManifest(out string taskId)
        {
            DebriefManifestDao objDAL = new DebriefManifestDao();
            return objDAL.GetAdhocCollManifest(out taskId);
        }

        /// <summary>
        /// Reads one pending edit-waybill request from the DAO and POSTs it as JSON. Beforehand, a
        /// branch lookup supplies the station and an authentication GET supplies the custom header
        /// value.
        /// </summary>
        public void EditWaybill(string restServcieURL, string eUserID, string ePassword, out string errorOut)
        {
            errorOut = "";
            try
            {
                RootObject rootObject = null;
                string strURL = restServcieURL;
                string FWAuthPath = ConfigurationManager.AppSettings["FWAuthPath"];
                string FWAddWowPath = "/waybills";

                // The user's branch list decides the station: the first branch's code, or empty
                // when the list is empty or the response has no response object.
                string tempURL = string.Format("{0}{1}/{2}/branches", strURL, FWAuthPath, eUserID);

                WebRequest reqBranch = WebRequest.Create(tempURL);
                reqBranch.Method = "GET";
                reqBranch.ContentType = "application/json";
                reqBranch.Credentials = CredentialCache.DefaultCredentials;

                string strFWVal = string.Empty;
                string strStation = string.Empty;

                // GetResponse throws WebException for non-success status codes, so the OK check
                // only filters other success codes. A throw here ends the method through the
                // catch.
                using (HttpWebResponse sChkResponse = (HttpWebResponse)reqBranch.GetResponse())
                {
                    if (sChkResponse.StatusCode == HttpStatusCode.OK)
                    {
                        using (StreamReader strChkRead = new StreamReader(sChkResponse.GetResponseStream()))
                        {
                            var retVal = strChkRead.ReadToEnd();
                            rootObject = JsonConvert.DeserializeObject<RootObject>(retVal);

                            if (rootObject.response != null)
                            {
                                List<Branch> lstBranch = rootObject.response.esBranches.Branches;
                                if (lstBranch.Count > 0)
                                    strStation = lstBranch[0].branchCode.ToString();
                            }
                        }
                    }
                }

                // Credentials travel as query parameters, and an empty station is still sent when
                // no branch was found.
                string URL = string.Format("{0}{1}?username={2}&password={3}&station={4}", strURL, FWAuthPath, eUserID,
                    ePassword, strStation);

                HttpWebRequest urlReq = (HttpWebRequest)WebRequest.Create(URL);

                urlReq.Method = "GET";
                urlReq.ContentType = "application/json";
                urlReq.Credentials = CredentialCache.DefaultCredentials;

                using (HttpWebResponse reqDetails = (HttpWebResponse)urlReq.GetResponse())
                {

                    if (reqDetails.Headers.Count > 0)
                    {
                        // A response without the header gives null, and ToString throws, ending
                        // the method through the catch. A response with no headers at all leaves
                        // the value empty, and the POST then carries an empty header.
                        strFWVal = reqDetails.Headers["X-FreightWare"].ToString();
                    }
                }

                DebriefManifestDao objVal = new DebriefManifestDao();
                EditWaybill.WayBillRequests objReq = objVal.GetEditWaybillDebriefRequest();


                // The two HTTP calls above run even when there is nothing to send.
                if (objReq == null)
                    return;

                string jsonWaybill = Newtonsoft.Json.JsonConvert.SerializeObject(objReq);

                string currFormat = ConfigurationManager.AppSettings["EditWaybillDateFormat"].ToString();
                bool writelogs = Convert.ToBoolean(ConfigurationManager.AppSettings["writeEdiWaybillCallsDebrief"].ToString());
                string writefolder = ConfigurationManager.AppSettings["writeEdiWaybillCallsFolder"].ToString();

                string currDate = DateTime.Now.ToString(currFormat);

                // OpenOrCreate already creates the file, so the existence check that follows finds
                // it. Each call appends one JSON line, and calls within the same formatted time
                // share one file.
                if (writelogs)
                {
                    if (!Directory.Exists(writefolder))
                        Directory.CreateDirectory(writefolder);

                    string filepath = writefolder + currDate + "req.txt";

                    FileStream fs = new FileStream(filepath, FileMode.OpenOrCreate);
                    fs.Close();

                    if (!File.Exists(filepath))
                    {
                        File.Create(filepath);
                        File.Create(filepath).Close();
                    }

                    if (File.Exists(filepath))
                    {
                        File.AppendAllText(filepath, jsonWaybill + "\r\n");
                    }
                }

                HttpWebRequest cReq = (HttpWebRequest)WebRequest.Create(string.Format("{0}{1}", strURL, FWAddWowPath));

                cReq.Method = "POST";
                cReq.ContentType = "application/json; charset=utf-8;";
                cReq.Headers.Add("X-FreightWare", strFWVal);
                cReq.Credentials = CredentialCache.DefaultCredentials;

                // The body must be written before GetResponse; disposing the writer closes the
                // request stream so the request can be sent.
                using (StreamWriter s = new StreamWriter(cReq.GetRequestStream()))
                {
                    s.Write(jsonWaybill);
                    s.Flush();
                }

                string jsonResult = string.Empty;

                string statusDesc = string.Empty;


                // The response body is read only to write the optional copy below; nothing here
                // parses it.
                using (HttpWebResponse sResponse = (HttpWebResponse)cReq.GetResponse())
                {

                    using (var dataStream = new StreamReader(sResponse.GetResponseStream()))
                    {
                        jsonResult = dataStream.ReadToEnd();
                    }
                }



                if (writelogs)
                {
                    if (!Directory.Exists(writefolder))
                        Directory.CreateDirectory(writefolder);

                    string filepath = writefolder + currDate + "res.txt";

                    FileStream fs = new FileStream(filepath, FileMode.OpenOrCreate);
                    fs.Close();

                    if (!File.Exists(filepath))
                    {
                        File.Create(filepath);
                        File.Create(filepath).Close();
                    }

                    if (File.Exists(filepath))
                    {
                        File.AppendAllText(filepath, jsonResult + "\r\n");
                    }
                }

                objVal.updateEvents(statusDesc);

            }
            catch (Exception ex)
            {
                lookupDao.InsertLogEvents("EditWaybill", string.Empty, string.Empty, ex.Message, "Debrief Facade", "FW Integration Service", "Exception", "Edit Waybill", ex.StackTrace);
            }
        }

        public bool CheckURLValid(string source)
        {
            Uri uriResult;
            return Uri.TryCreate(source, UriKind.Absolute, out uriResult) && uriResult.Scheme == Uri.UriSchemeHttp;
        }

        /// <summary>
        /// Sends one batch of end-of-trip mobile events as JSON. It marks each event the reply
        /// reports as successful, or as failed with one of the listed final messages.
        /// </summary>
        public void EOTDebriefMobileEvent(string restServcieURL, string userID, string password, out string errorOut)
        {
            try
            {
                string branchCode = string.Empty;
                // branchCode is used only as the station for the fallback authentication call.
                MobileEvents objMobileVal = GetEOTDebriefMobileEvent(out branchCode);
                errorOut = "";
                if (objMobileVal == null)
                    return;

                string jsonInput = Newtonsoft.Json.JsonConvert.SerializeObject(objMobileVal);
                Logs.LogEOTEventReqResponse("EOTRequestJson", jsonInput, "Req");

                string strURL= restServcieURL.TrimEnd('/');
                string strFWVal = string.Empty;
                string FWAuthPath = ConfigurationManager.AppSettings["FWAuthPath"];
                string FWEOTEventPath = ConfigurationManager.AppSettings["FWEOTEventPath"];
               
                string tempURL = string.Format("{0}{1}/{2}/branches", strURL, FWAuthPath, userID);

                HttpWebRequest reqBranch = (HttpWebRequest)WebRequest.Create(tempURL);
                // A failed branch lookup is logged with its URL and does not stop the method; the
                // fallback below then tries to authenticate.
                try
                {
                    reqBranch.Method = "GET";
                    reqBranch.ContentType = "application/json";
                    reqBranch.Credentials = CredentialCache.DefaultCredentials;

                    using (HttpWebResponse reqDetails = (HttpWebResponse)reqBranch.GetResponse())
                    {
                        if (reqDetails.StatusCode == HttpStatusCode.OK)
                        {
                            if (reqDetails.Headers.Count > 0)
                            {
                                if (reqDetails.Headers["X-FreightWare"] != null)
                                    strFWVal = reqDetails.Headers["X-FreightWare"].ToString();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    lookupDao.InsertLogEvents("DebriefMobileEvent", "", "", ex.Message, "Debrief Facade", "FW Integraton Service", "Exception", "EOT Integration",tempURL);
                }


                // Authentication runs only when the branch lookup gave no header value. If it also
                // fails, the POST goes out with an empty header value.
                if (string.IsNullOrEmpty(strFWVal))
                {
                    var authUrl = string.Format(
                        "{0}{1}?username={2}&password={3}&station={4}",
                        strURL,
                        FWAuthPath,
                        userID,
                        password,
                        branchCode
                     );

                    try
                    {
                        var urlReq = (HttpWebRequest)WebRequest.Create(authUrl);

                        urlReq.Method = "GET";
                        urlReq.ContentType = "application/json";
                        urlReq.Headers.Add("cache-control", "no-cache");
                        urlReq.Credentials = CredentialCache.DefaultCredentials;

                        using (HttpWebResponse authResp = (HttpWebResponse)urlReq.GetResponse())
                        {
                            if (authResp.Headers.Count > 0)
                            {
                                strFWVal = authResp.Headers["X-FreightWare"].ToString();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        lookupDao.InsertLogEvents("DebriefMobileEvent", "", "", ex.Message, "Debrief Facade", "FW Integraton Service", "Exception", "EOT Integration", string.Format("{0}{1}", strURL, FWAuthPath));
                    }
                }

                errorOut = "";
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(string.Format("{0}{1}", strURL, FWEOTEventPath));
                req.Method = "POST";
                req.ContentType = "application/json";
                req.Headers.Add("cache-control", "no-cache");
                req.Headers.Add("X-FreightWare", strFWVal);
                req.Credentials = CredentialCache.DefaultCredentials;

                using (StreamWriter s = new StreamWriter(req.GetRequestStream()))
                {
                    s.Write(jsonInput);
                    s.Flush();
                }

                string jsonResult = string.Empty;
                
                string eventID = string.Empty;
                paramDet = strFWVal;

                var strtDttm = DateTime.Now.ToString();         

                // The notification is recorded as soon as a response arrives, before the body is
                // read. An error status throws first, so no notification is recorded for it.
                using (HttpWebResponse sResponse = (HttpWebResponse)req.GetResponse())
                {

                    lookupDao.InsertServiceNotification("EOTIntegration", "EOT Integration", "MobileEvent", paramDet, strtDttm, DateTime.Now.ToString(), 0);

                    using (var dataStream = new StreamReader(sResponse.GetResponseStream()))
                    {
                        jsonResult = dataStream.ReadToEnd();
                    }
                }

                Logs.LogEOTEventReqResponse("EOTResponseJson", jsonResult, "Res");
                // Each level of the reply is null-checked, so a missing section simply marks
                // nothing.
                FinalResponse jsonOutput = JsonConvert.DeserializeObject<FinalResponse>(jsonResult);

                if (jsonOutput != null)
                    if (jsonOutput.response != null)
                    {
                        DebriefManifestDao objVal = new DebriefManifestDao();

                        if (jsonOutput.response.esEventResponse != null)
                        {
                            List<EventResponse> eventResponse = jsonOutput.response.esEventResponse.Event_Responses;

                            if (eventResponse != null)
                            {
                                for (int i = 0; i < eventResponse.Count; i++)
                                {
                                    List<EventDetailResponse> eventDetailResp = eventResponse[i].EventDetail;

                                    if (eventDetailResp != null)
                                    {
                                        for (int j = 0; j < eventDetailResp.Count; j++)
                                        {
                                            bool success = eventDetailResp[j].Successful_YN;

                                            eventID = eventDetailResp[j].Event_ID;

                                            if (success)
                                            {
                                                objVal.updateEventById(eventID);
                                            }
                                            else
                                            {
                                                string ErrDesc = eventDetailResp[j].Error_Description;

                                                // Failures with these messages are marked as
                                                // handled, like successes, while any other failure
                                                // stays unmarked. A null Error_Description throws,
                                                // and the catch stops all remaining events.
                                                if (ErrDesc.Contains("No open delivery sheet")
                                                    || ErrDesc.Contains("The tripsheet status is incorrect")
                                                    || ErrDesc.Contains("The bag status is incorrect")
                                                    || ErrDesc.Contains("The parcel has already been debriefed")
                                                    || ErrDesc.Contains("The parcel status is incorrect")
                                                    || ErrDesc.Contains("No Shipments")
                                                    || ErrDesc.Contains("Invalid parcel number")
                                                    || ErrDesc.Contains("Return reason code DOAM is not valid")
                                                    || ErrDesc.Contains("Return reason code ? is not valid")
                                                )
                                                {
                                                    objVal.updateEventById(eventID);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                errorOut = "";
                lookupDao.InsertLogEvents("DebriefMobileEvent", "", "", ex.Message, "Debrief Facade", "FW Integraton Service", "Exception", "EOT Integration","");
            }
        }

        internal MobileEvents GetEOTDebriefMobileEvent(out string branchCode)
        {
            DebriefManifestDao objDAL = new DebriefManifestDao();
            return objDAL.GetEOTDebriefMobileEvent(out branchCode);
        }

        /// <summary>
        /// Reports start-of-trip out-for-delivery events with one PUT per event and marks each
        /// event whose request returns 200.
        /// </summary>
        public void SOTDebriefMobileEvent(string restServcieURL, string userID, string password, out string errorOut)
        {
            try
            {
                DebriefManifestDao objDAL = new DebriefManifestDao();
                string branchCode = string.Empty;
                // branchCode is filled by reference from the DAO and used only as the station for
                // the fallback authentication.
                var lstSOTEvents = objDAL.GetSOTDebriefEvent(ref branchCode);
                errorOut = "";
                if (lstSOTEvents == null)
                    return;

                string jsonInput = Newtonsoft.Json.JsonConvert.SerializeObject(lstSOTEvents);

                bool writelogs = Convert.ToBoolean(ConfigurationManager.AppSettings["writeWebserviceCallsDebrief_SOT"].ToString());
                string writefolder = ConfigurationManager.AppSettings["webserviceCallsFolderDebrief_SOT"].ToString();

                // Unlike the EOT path, the copy is written only when the SOT setting allows it,
                // into the folder that setting names.
                Logs.LogEventReqResponse(writelogs, writefolder, "SOTRequestJson", jsonInput, "Req");

                string strURL = restServcieURL.TrimEnd('/');
                string strFWVal = string.Empty;
                string FWAuthPath = ConfigurationManager.AppSettings["FWAuthPath"];
                string FWSOTEventPath = ConfigurationManager.AppSettings["FWSOTEventPath"];

                string tempURL = string.Format("{0}{1}/{2}/branches", strURL, FWAuthPath, userID);

                HttpWebRequest reqBranch = (HttpWebRequest)WebRequest.Create(tempURL);
                try
                {
                    reqBranch.Method = "GET";
                    reqBranch.ContentType = "application/json";
                    reqBranch.Credentials = CredentialCache.DefaultCredentials;

                    using (HttpWebResponse reqDetails = (HttpWebResponse)reqBranch.GetResponse())
                    {
                        if (reqDetails.StatusCode == HttpStatusCode.OK)
                        {
                            if (reqDetails.Headers.Count > 0)
                            {
                                if (reqDetails.Headers["X-FreightWare"] != null)
                                    strFWVal = reqDetails.Headers["X-FreightWare"].ToString();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    lookupDao.InsertLogEvents("Debrief SOT Event", "", "", ex.Message, "Debrief Facade", "FW Integraton Service", "Exception", "SOT Integration", tempURL);
                }

                if (string.IsNullOrEmpty(strFWVal))
                {
                    var authUrl = string.Format(
                        "{0}{1}?username={2}&password={3}&station={4}",
                        strURL,
                        FWAuthPath,
                        userID,
                        password,
                        branchCode
                     );

                    try
                    {
                        var urlReq = (HttpWebRequest)WebRequest.Create(authUrl);

                        urlReq.Method = "GET";
                        urlReq.ContentType = "application/json";
                        urlReq.Headers.Add("cache-control", "no-cache");
                        urlReq.Credentials = CredentialCache.DefaultCredentials;

                        using (HttpWebResponse authResp = (HttpWebResponse)urlReq.GetResponse())
                        {
                            if (authResp.Headers.Count > 0)
                            {
                                strFWVal = authResp.Headers["X-FreightWare"].ToString();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        lookupDao.InsertLogEvents("Debrief SOT Event", "", "", ex.Message, "Debrief Facade", "FW Integraton Service", "Exception", "SOT Integration", string.Format("{0}{1}", strURL, FWAuthPath));
                    }
                }

                errorOut = "";

                foreach (var detail in lstSOTEvents)
                {
                    // The manifest number forms a path segment and the event time goes into the
                    // query as its string form without escaping. There is no body, hence
                    // ContentLength 0.
                    var reqURL = string.Format(
                        "{0}{1}/{2}/outForDelivery?outOndeliveryAt={3}",
                        strURL,
                        FWSOTEventPath,
                        detail.ManifestNumber,
                        detail.EventDateTime
                     );

                    var req = (HttpWebRequest)WebRequest.Create(reqURL);
                    req.Method = "PUT";
                    req.ContentLength = 0;
                    req.ContentType = "application/json";
                    req.Headers.Add("cache-control", "no-cache");
                    req.Headers.Add("X-FreightWare", strFWVal);
                    req.Credentials = CredentialCache.DefaultCredentials;

                    string jsonResult = string.Empty;

                    string eventID = string.Empty;
                    string statusDesc = string.Empty;
                    var strtDttm = DateTime.Now.ToString();

                    // A non-success status throws WebException, which ends the loop through the
                    // outer catch. Later events in the batch are not sent, while events already
                    // marked stay marked.
                    using (HttpWebResponse sResponse = (HttpWebResponse)req.GetResponse())
                    {
                        if (sResponse.StatusCode == HttpStatusCode.OK)
                        {
                            objDAL.updateEventById(detail.EventId);

                            // Each successful response's header value replaces the current one, so
                            // the next PUT carries the latest value.
                            if (sResponse.Headers.Count > 0)
                            {
                                if (sResponse.Headers["X-FreightWare"] != null)
                                    strFWVal = sResponse.Headers["X-FreightWare"].ToString();
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                errorOut = "";
                // Logged under the same labels as EOTDebriefMobileEvent's catch, so the log entry
                // itself does not tell the two paths apart.
                lookupDao.InsertLogEvents("DebriefMobileEvent", "", "", ex.Message, "Debrief Facade", "FW Integraton Service", "Exception", "EOT Integration","");
            }
        }
    }
}
