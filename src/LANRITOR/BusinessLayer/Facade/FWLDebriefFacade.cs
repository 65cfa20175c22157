/*
 * Reads pending delivery debrief events, logs the whole batch as JSON, then debriefs each event
 * row by row. For each row, DebriefDeliveryManifest is called with one of four argument sets,
 * chosen by event type, by whether expected and actual quantities match, and by shipment status.
 * The event is marked only when that call returns true. The working variables are declared once
 * and reused for every row. Any exception ends the loop, is logged through lookupDao, and then the
 * thread sleeps for a configured wait time.
 */
using LANRITOR.DataLayer.DataObjects;
using System;
using System.Configuration;
using System.Data;
using Newtonsoft.Json;

namespace LANRITOR.BusinessLayer.Facade
{
    public class FWLDebriefFacade
    {
        /// <summary>
        /// Used only in the catch block, to record exceptions.
        /// </summary>
        LookupDao lookupDao = new LookupDao();
        public void FWLDeliveryDebrief()
        {
            string Manifestid = string.Empty;
            string Manifestnumber = string.Empty;
            string EventID = string.Empty;
            string sShipmentType = string.Empty;
            string sShipmentRef = string.Empty;
            string sLineRef = string.Empty;
            string sParentShipmentType = string.Empty;
            string sParentShipmentNumber = string.Empty;
            string sShipmentStatus = string.Empty;
            int iPreTasktype = 0;
            string sPreTaskProfile = string.Empty;
            string sOverage = string.Empty;
            string sOverReason = string.Empty;
            string sException = string.Empty;
            // Passed as the batch type argument in every debrief call.
            string sBatchType = "MC";

            int iExpectedQ = 0;
            int iActualQ = 0;
            int iEndorsedQ = 0;
            bool bDeliveryDebrief = false;
            // Created outside the try so the catch block can still read the wait time from it.
            DebriefManifestDao oDebrief = new DebriefManifestDao();
            try
            {
                FWLDebriefDao oFWLDebrief = new FWLDebriefDao();

                DataSet DSdelivery = oFWLDebrief.GetDeliveryDebriefEvent();
                // A null result or an empty first table returns at once, with no log file written
                // and no sleep.
                if (DSdelivery == null)
                    return;

                if (DSdelivery.Tables[0].Rows.Count == 0)
                    return;
                //json
                string apiEvents = JsonConvert.SerializeObject(DSdelivery.Tables[0]);
                //Log Request
                bool writeFWLDebrief = Convert.ToBoolean(ConfigurationManager.AppSettings["writeFWLDebriefDel"].ToString());
                string filefolder = ConfigurationManager.AppSettings["folderFWLDebriefDel"].ToString();
                BusinessObjects.Logs.LogEventReqResponse(writeFWLDebrief, filefolder, "FWLDeliveryDBFRequestJson", apiEvents, "Req");
                #region For DataRow  
                for (int i = 0; i < DSdelivery.Tables[0].Rows.Count; i++)
                {
                    string sTaskEventTypeID = DSdelivery.Tables[0].Rows[i]["Event_Type_Id"].ToString();
                    string sEventId = DSdelivery.Tables[0].Rows[i]["Event_Id"].ToString();
                    sShipmentType = DSdelivery.Tables[0].Rows[i]["Shipment_Type"].ToString();
                    sShipmentRef = DSdelivery.Tables[0].Rows[i]["Shipment_Reference"].ToString();
                    sLineRef = DSdelivery.Tables[0].Rows[i]["Line_Reference"].ToString();
                    sParentShipmentType = DSdelivery.Tables[0].Rows[i]["ParentShmtType"].ToString();
                    sParentShipmentNumber = DSdelivery.Tables[0].Rows[i]["ParentShmtRef"].ToString();
                    sShipmentStatus = DSdelivery.Tables[0].Rows[i]["Shipment_Status"].ToString();
                    iPreTasktype = Convert.ToInt32(DSdelivery.Tables[0].Rows[i]["Task_Type_Id"].ToString());
                    sPreTaskProfile = DSdelivery.Tables[0].Rows[i]["Task_Profile"].ToString();
                    // Parsing through double accepts decimal text such as "3.00" (3.0 gives 3).
                    // Convert.ToInt32 then rounds to nearest even, so 2.5 becomes 2.
                    iExpectedQ = Convert.ToInt32(Convert.ToDouble(DSdelivery.Tables[0].Rows[i]["Expected_Quantity"].ToString()));
                    iActualQ = Convert.ToInt32(Convert.ToDouble(DSdelivery.Tables[0].Rows[i]["Actual_Quantity"].ToString()));
                    iEndorsedQ = Convert.ToInt32(Convert.ToDouble(DSdelivery.Tables[0].Rows[i]["Endorsed_Quantity"].ToString()));
                    Manifestid = DSdelivery.Tables[0].Rows[i]["Manifest_Id"].ToString();
                    Manifestnumber = DSdelivery.Tables[0].Rows[i]["ManifestReference"].ToString();

                    // Exception events pass the exception code with the flag set to true, an empty
                    // line reference and reason, and quantities 0, 0.
                    if (sTaskEventTypeID == "11")//exception
                    {
                        sOverage = "YES";
                        sException = DSdelivery.Tables[0].Rows[i]["Exception_Type_Code"].ToString();
                        bDeliveryDebrief = oFWLDebrief.DebriefDeliveryManifest(string.Empty, sBatchType,
                            Manifestnumber, sParentShipmentNumber, sException, true, string.Empty, string.Empty, false, false, 0, 0);
                    }
                    else
                    {
                        //Check Mismatch
                        if (iExpectedQ != iActualQ)
                        {
                            // Expected 5 and actual 3 lands here. This call differs from the two
                            // below only in that its tenth argument is true.
                            sOverage = "YES";
                            sOverReason = oDebrief.GetReturnedReasonByShipment(sShipmentRef);
                            bDeliveryDebrief = oFWLDebrief.DebriefDeliveryManifest(string.Empty, sBatchType,
                            Manifestnumber, sParentShipmentNumber, string.Empty, false, sLineRef, sOverReason, true, true, iEndorsedQ, iActualQ);
                        }
                        else
                        {
                            // Equal quantities with either of these statuses still fetch a
                            // returned reason for the shipment before debriefing.
                            if (sShipmentStatus == "Endorsed" || sShipmentStatus == "Scanned Depot")
                            {
                                sOverage = "YES";
                                sOverReason = oDebrief.GetReturnedReasonByShipment(sShipmentRef);
                                bDeliveryDebrief = oFWLDebrief.DebriefDeliveryManifest(string.Empty, sBatchType,
                            Manifestnumber, sParentShipmentNumber, string.Empty, false, sLineRef, sOverReason, true, false, iEndorsedQ, iActualQ);
                            }
                            else
                            {
                                sOverage = "NO";
                                // Cleared because sOverReason keeps its value from earlier rows,
                                // and this branch must pass it empty.
                                sOverReason = string.Empty;
                                bDeliveryDebrief = oFWLDebrief.DebriefDeliveryManifest(string.Empty, sBatchType,
                            Manifestnumber, sParentShipmentNumber, string.Empty, false, sLineRef, sOverReason, true, false, iEndorsedQ, iActualQ);
                            }

                        }

                    }
                    // Every branch above assigns bDeliveryDebrief, so a row's result never leaks
                    // into the next row. A false result leaves the event unmarked.
                    if (bDeliveryDebrief)
                        oDebrief.updateEventById(sEventId);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Rows handled before the failure keep their updated state; the remaining rows in
                // this batch are skipped.
                lookupDao.InsertLogEvents("FWLDeliveryDebrief", string.Empty, string.Empty, ex.Message, "FWL Debrief facade", "FW Integraton Service", "Exception", "FWL Delivery Debrief", ex.StackTrace);
                // Blocks the calling thread for the duration returned by the DAO before the method
                // returns.
                System.Threading.Thread.Sleep(oDebrief.GetDelDebriefWaitingTime());
            }
        }
    }
}
