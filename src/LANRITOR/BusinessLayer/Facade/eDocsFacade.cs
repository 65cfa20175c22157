/*
 * Builds proof-of-delivery and e-waybill XML documents from pending endorsements and archives
 * them, with their signature images, through external document services. Each endorsement run
 * reads the pending list from eDocsDao and fetches waybill or bag detail XML through
 * getWayBillDetails or GetBagDetails. The FWVersion and EdocsWithPOD settings pick which service
 * answers. The run then fills a template, or rewrites the response, into a document and sends it
 * to FMOPODService or VpWebService, and updates the endorsement status from the result where the
 * method does so. Most methods log exceptions through LookupDao and return null, false or nothing
 * instead of throwing. A separate folder-based path reads image files, archives them and moves the
 * archived ones to a sent folder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using LANRITOR.DataLayer.DataObjects;
using LANRITOR.BusinessLayer.BusinessObjects;
using System.Configuration;
using System.Web;
using System.IO;
using System.Collections;
using System.Data;
using LANRITOR.BusinessLayer.Facade.V6EdocReference;
using System.Net.Mail;
namespace LANRITOR.BusinessLayer.Facade
{
    /// <summary>
    /// Every method creates its own service proxies and DAO objects per call; the only instance
    /// state is lookupDao, and the two static fields are shared by every instance.
    /// </summary>
    public class eDocsFacade
    {
        /// <summary>
        /// Written by ReadImageFile with the name part of the last path it opened; being static,
        /// concurrent callers overwrite each other's value.
        /// </summary>
        private static string strFile_Name;
        /// <summary>
        /// Receives the bytes returned by each ReadImageFile call in
        /// CreateDocumentImageEndorsements; it is static and therefore shared across instances,
        /// while ReadImageFile itself fills a local of the same name.
        /// </summary>
        private static byte[] bt;
        /// <summary>
        /// Used for every log-event row and service-notification row this class writes, including
        /// from the catch blocks, so a failure inside LookupDao itself escapes the catch that
        /// called it.
        /// </summary>
        private LookupDao lookupDao = new LookupDao();
        /// <summary>
        /// V6 asks the V6 gateway, otherwise the free service; returns null after logging on any
        /// exception.
        /// </summary>
        public XmlElement getWayBillDetails(String waybillID, string version)
        {
            // Any exception from either service or from XML parsing lands in the catch below,
            // which logs it with the waybill id and returns null; callers must treat null as "no
            // details".
            try
            {
                
                string errorMessage = "";
                XmlElement node = null;
                 string responseV6 = "";
                // The comparison is exact and case-sensitive here, so "v6" takes the else branch,
                // unlike the three-argument overload and getFullWayBillDetails, which upper-case
                // the version first.
                if(version == "V6")
                {                  
                    GetSkybillDetail v6GetWaybillDetails = new GetSkybillDetail();
                    // The error message from the V6 call is not examined; an empty or malformed
                    // responseV6 makes LoadXml throw, which the catch logs before returning null.
                    v6GetWaybillDetails.CallGetSkybillDetail(waybillID, "", "", out errorMessage, out responseV6);
                        XmlDocument Xml = new XmlDocument();
                        Xml.LoadXml(responseV6);
                        return Xml.DocumentElement;
                }
                else
                {
                    // The string result of getSkybillDetail is discarded; the caller gets the
                    // XmlElement written to the out parameter node, which may itself be null.
                    ValbeLor.ValbeLorService fwservice = new ValbeLor.ValbeLorService();
                    string response = fwservice.getSkybillDetail(waybillID, "", "", out errorMessage,out node);
                    return node;
                }
            }
            catch (Exception ex)
            {
                lookupDao.InsertLogEvents("getWayBillDetails", waybillID, string.Empty, ex.Message, "EDocs Facade", "FW Integraton Service", "Exception", "Get Waybill details", ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Chooses the source first by version, compared after ToUpper so "v6" and "V6" both match.
        /// When the version is not V6, withPOD decides between the full-waybill API, called with
        /// five parameters, and getSkybillDetail. Returns a root element, or null after logging any
        /// exception.
        /// </summary>
        public XmlElement getWayBillDetails(String waybillID, string version,bool withPOD)
        {
            try
            {
                // Credentials and the INCLUDEAdditional value are read from appSettings on every
                // call; a missing key yields null, which is passed on to the service unchanged.
                string FWUserName = System.Configuration.ConfigurationManager.AppSettings["userID"];
                string FWPassword = System.Configuration.ConfigurationManager.AppSettings["password"];
                string IncludeAdditional = System.Configuration.ConfigurationManager.AppSettings["EdocsIncludeAdditional"];
                string IncludePOD = System.Configuration.ConfigurationManager.AppSettings["EdocsIncludePOD"];

                string errorMessage = "";
                XmlElement node = null;

                string responseV6 = "";
                
                // A null version throws at ToUpper, and the catch turns that into a logged null
                // result.
                if (version.ToUpper() == "V6")
                {
                    
                    GetSkybillDetail v6GetWaybillDetails = new GetSkybillDetail();
                    v6GetWaybillDetails.CallGetSkybillDetail(waybillID, "", "", out errorMessage, out responseV6);
                    XmlDocument Xml = new XmlDocument();
                    // Clearing XmlResolver stops the parser from fetching external DTDs or
                    // entities referenced by the response.
                    Xml.XmlResolver = null;
                    Xml.LoadXml(responseV6);
                    return Xml.DocumentElement;
                }
                else
                {
                    if(withPOD)
                    {
                        FWV7APIService fwservice = new FWV7APIService();
                        // The five parameter rows are filled by index, so the order is fixed:
                        // reference first, then the References, Tracking, Additional and Sundries
                        // switches; adding a row needs both a larger array and a new case.
                        getFullWaybillDetails_ttParametersRow[] ttParameters = new getFullWaybillDetails_ttParametersRow[5];

                        string response = "";
                        for (int i = 0; i < 5; i++)
                        {
                            getFullWaybillDetails_ttParametersRow parameter = new getFullWaybillDetails_ttParametersRow();
                            switch (i)
                            {
                                case 0:
                                    parameter.ParameterName = "reference";
                                    parameter.ParameterValue = waybillID;
                                    ttParameters[i] = parameter;
                                    break;
                                case 1:
                                    parameter.ParameterName = "INCLUDEReferences";
                                    parameter.ParameterValue = "YES";
                                    ttParameters[i] = parameter;
                                    break;
                                case 2:
                                    parameter.ParameterName = "INCLUDETracking";
                                    parameter.ParameterValue = "NO";
                                    ttParameters[i] = parameter;
                                    break;
                                case 3:
                                    parameter.ParameterName = "INCLUDEAdditional";
                                    parameter.ParameterValue = IncludeAdditional;
                                    ttParameters[i] = parameter;
                                    break;
                                case 4:
                                    parameter.ParameterName = "INCLUDESundries";
                                    parameter.ParameterValue = "YES";
                                    ttParameters[i] = parameter;
                                    break;
                            }
                        }
                        // Only the out response string is used afterwards; errorMessage is not
                        // checked, so a service-side error shows up only as an empty or unparsable
                        // response.
                        string retVal = fwservice.getFullWaybillDetails(FWUserName, FWPassword, ttParameters, out errorMessage, out response);
                        // These keys are read with .ToString(), so a missing key throws a
                        // NullReferenceException; the outer catch then logs it and the method
                        // returns null.
                        bool writetofile = System.Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["writeWebserviceCallsToEdocs"].ToString());
                        string folder = System.Configuration.ConfigurationManager.AppSettings["webserviceCallsFolderToEdocs"].ToString();
                        // The log file name is folder + formatted time + suffix, so the configured
                        // folder must end with a path separator, and two calls within the same
                        // formatted instant write the same file.
                        var date = System.DateTime.Now.ToString(System.Configuration.ConfigurationManager.AppSettings.Get("FolderDateFormatWithFull"));
                        XmlDocument Xml = new XmlDocument();
                        Xml.XmlResolver = null;
                        Xml.LoadXml(response);
                        // The debug save is wrapped on its own so a write failure never prevents
                        // the response from being returned.
                        try
                        {
                            if (writetofile) Xml.Save(folder + date + "_FullWaybillDetail_FW_Res.xml");
                        }
                        catch (Exception)
                        { }
                        // The returned element comes from a second, separate parse of the same
                        // response string, not from the document saved to the log folder.
                        XmlDocument responseXml = new XmlDocument();
                        responseXml.XmlResolver = null;
                        if (!string.IsNullOrEmpty(response))
                        {
                            responseXml.LoadXml(response);
                        }
                        return responseXml.DocumentElement;
                    }
                    else
                    {
                        ValbeLor.ValbeLorService fwservice = new ValbeLor.ValbeLorService();
                        string response = fwservice.getSkybillDetail(waybillID, "", "", out errorMessage,out node);
                        return node;
                    
                    }
                }
            }
            catch (Exception ex)
            {
                lookupDao.InsertLogEvents("getWayBillDetails", waybillID, string.Empty, ex.Message, "EDocs Facade", "FW Integraton Service", "Exception", "Get Waybill details With POD", ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Fetches full waybill details: V6 goes to the V6 gateway. Any other version calls the
        /// full-waybill API with four parameters, leaving out the Sundries switch and sending
        /// INCLUDEAdditional as NO instead of the configured value. Returns the root element, or
        /// null after logging any exception.
        /// </summary>
        public XmlElement getFullWayBillDetails(String waybillID, string version)
        {
            try
            {
                string FWUserName = System.Configuration.ConfigurationManager.AppSettings["userID"];
                string FWPassword = System.Configuration.ConfigurationManager.AppSettings["password"];

               
                string errorMessage = "";
                string response = "";
                // Upper-casing makes the V6 match case-insensitive; a null version throws here and
                // ends in the logged null return.
                if (version.ToUpper() == "V6")
                {
                    new GetSkybillDetail().CallGetSkybillDetail(waybillID, "", "", out errorMessage, out response);
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.LoadXml(response);
                    
                    return xdoc.DocumentElement;
                    
                }
                else
                {
                         FWV7APIService fwservice = new FWV7APIService();
                         // Each row is created and placed by a fixed index from 0 to 3, and the
                         // array length must match the number of rows filled.
                         getFullWaybillDetails_ttParametersRow[] ttParameters = new getFullWaybillDetails_ttParametersRow[4];

                         getFullWaybillDetails_ttParametersRow parameter = new getFullWaybillDetails_ttParametersRow();
                         parameter.ParameterName = "reference";
                         parameter.ParameterValue = waybillID;
                         ttParameters[0] = parameter;

                         getFullWaybillDetails_ttParametersRow parameter1 = new getFullWaybillDetails_ttParametersRow();
                         parameter1.ParameterName = "INCLUDEAdditional";
                         parameter1.ParameterValue = "NO";
                         ttParameters[1] = parameter1;

                         getFullWaybillDetails_ttParametersRow parameter2 = new getFullWaybillDetails_ttParametersRow();
                         parameter2.ParameterName = "INCLUDETracking";
                         parameter2.ParameterValue = "NO";
                         ttParameters[2] = parameter2;

                         getFullWaybillDetails_ttParametersRow parameter3 = new getFullWaybillDetails_ttParametersRow();
                         parameter3.ParameterName = "INCLUDEReferences";
                         parameter3.ParameterValue = "YES";
                         ttParameters[3] = parameter3;

                         string WithAttachments = "";
                         // The XML arrives in the out parameter WithAttachments; errorMessage is
                         // not inspected, so an empty string fails at LoadXml and is reported
                         // through the catch.
                         string retVal = fwservice.getFullWaybillDetails(FWUserName, FWPassword, ttParameters, out errorMessage, out WithAttachments);

                         XmlDocument xdoc = new XmlDocument();
                         xdoc.XmlResolver = null;
                         xdoc.LoadXml(WithAttachments);
                         return xdoc.DocumentElement;
                }
            }
            catch (Exception ex)
            {
                lookupDao.InsertLogEvents("getFullWayBillDetails", waybillID, string.Empty, ex.Message, "EDocs Facade", "FW Integraton Service", "Exception", "Get Full Waybill details", ex.StackTrace);
                return null;
            }
        }

        public Boolean archiveXmlPodWithSignature()
        {
            FMOPODService 
                FMOPODService = new FMOPODService();
            return true;
        }
        /// <summary>
        /// Archives a raw file, such as a signature image, through VpWebService.archiveFile, with
        /// the archive reference set to the bag or waybill number and every index field empty. The
        /// archive id comes back in returnVal. Returns true when archiveFile did not throw;
        /// otherwise it logs the error, sets returnVal to 0 and returns false.
        /// </summary>
        public Boolean archivePhoto(byte[] documentData, string bagorWaybilNumber, string userName, string nodeName, string fileSuffix, string fileSize, out long returnVal)
        {

            try
            {
                string archiveRef = bagorWaybilNumber;
                string documentIndex = "";
                string auxIndex = "";
                string addressIdx = "";
                string pageIdx = "";
                string docIdfier = "";
                string textDataIdx = "";
                string textDataLine = "";
                string textDataWord = "";
                string casediteeoj = "";
                string caseditee1 = "";
                string caseditee2 = "";
                string caseditee3 = "";
                string caseditee4 = "";
                string caseditee5 = "";
                string caseditee6 = "";
                string caseditee7 = "";
                string caseditee8 = "";
                bool deleteAndPurgeHDBArchiveAfterRetrieval;
                VpWebService vpws=new VpWebService();
                // archiveFile takes its arguments by position, so every empty string holds a slot;
                // userName and nodeName sit after caseditee5, and fileSize sits between caseditee7
                // and caseditee8.
                vpws.archiveFile(documentData, fileSuffix, archiveRef, documentIndex, auxIndex, addressIdx, pageIdx, docIdfier, textDataIdx, textDataLine, textDataWord, casediteeoj, caseditee1, caseditee2, caseditee3,
             caseditee4, caseditee5, userName, nodeName, caseditee6, caseditee7, fileSize, caseditee8, out returnVal, out deleteAndPurgeHDBArchiveAfterRetrieval);
                return true;
            }

            catch (Exception ex)
            {
                lookupDao.InsertLogEvents("archivePhoto", bagorWaybilNumber, string.Empty, ex.Message, "EDocs Facade", "FW Integraton Service", "Exception", "Archive Photo", ex.StackTrace);
                // The out parameter must be assigned on every path; callers such as
                // createeDocsEndorements pass this 0 straight on as the signature archive id for
                // the XML document.
                returnVal= 0;
                return false;
            }

        }
        /// <summary>
        /// Archives an XML or other document under the reference bagorWaybilNumber with the
        /// document index "Electronic Waybill". It writes signatureArchiveId as text into the
        /// text-data index, which ties the document to an earlier signature archive; for example,
        /// an id of 0 is stored as "0". Returns false only after a logged exception.
        /// </summary>
        public Boolean archiveDocument(byte[] documentData, string bagorWaybilNumber, string userName, string nodeName, string fileSuffix, string fileSize,long signatureArchiveId)
        {
            try
            {
                string archiveRef = bagorWaybilNumber;
                string documentIndex = "Electronic Waybill";
                string auxIndex = "";
                string addressIdx = "";
                string pageIdx = "";
                string docIdfier = "";
                string textDataIdx = signatureArchiveId.ToString();
                string textDataLine = "";
                string textDataWord = "";
                string casediteeoj = "";
                string caseditee1 = "";
                string caseditee2 = "";
                string caseditee3 = "";
                string caseditee4 = "";
                string caseditee5 = "";
                string caseditee6 = "";
                string caseditee7 = "";
                string caseditee8 = "";
                long NewarchiveID;
                bool deleteAndPurgeHDBArchiveAfterRetrieval;
                VpWebService vpws = new VpWebService();

                vpws.archiveFile(documentData, fileSuffix, archiveRef, documentIndex, auxIndex, addressIdx, pageIdx, docIdfier, textDataIdx, textDataLine, textDataWord, casediteeoj, caseditee1, caseditee2, caseditee3,
             caseditee4, caseditee5, userName, nodeName, caseditee6, caseditee7, fileSize, caseditee8, out NewarchiveID, out deleteAndPurgeHDBArchiveAfterRetrieval);
                // After archiving, the new archive id is passed to getKey; getKey swallows its own
                // errors, so nothing that happens there can turn this method's result to false.
                string key = getKey(NewarchiveID.ToString());
                // True only means archiveFile returned without throwing; the new archive id is not
                // compared against any success value.
                return true;
            }

            catch (Exception ex)
            {
                lookupDao.InsertLogEvents("archiveDocument", bagorWaybilNumber, string.Empty, ex.Message, "EDocs Facade", "FW Integraton Service", "Exception", "Archive Document", ex.StackTrace);
                return false;
            }

        }
        /// <summary>
        /// Runs runVpo5 with the command "docdel" and the archive id, then passes the string that
        /// call returns, not the original id, to getKey; any exception from either call yields an
        /// empty string.
        /// </summary>
        public string getKey(String archiveID)
        {
            try
            {
                VpWebService vpws = new VpWebService();
                archiveID = vpws.runVpo5("docdel", archiveID);
                return vpws.getKey(archiveID);
            }
            catch (Exception)
            {
                return "";
            }

        }
        /// <summary>
        /// Forwards login1 as the first runVpo5 argument and the archive id as the second; an
        /// exception yields an empty string, so callers cannot tell a failure from an empty result.
        /// </summary>
        public String overlaySignture(String login1,String archiveID)
        {
            try
            {
                VpWebService vpws = new VpWebService();
                return vpws.runVpo5(login1, archiveID);
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Builds one POD document per pending endorsement from the XML template and archives it
        /// with the signature through FMOPODService. The same template document is reused across
        /// iterations, so a field that a later waybill response does not supply keeps the value
        /// from the earlier endorsement. No endorsement status is updated in this method.
        /// </summary>
        public void createeDocsEndorementsforEdocsV6()
        {
            eDocsDao eDocsDatabaseObject = new eDocsDao();

            IList<edocsEndorsement> edocslist = null;
            byte[] edocsImage;
            string edocsEndorsementID;
            string waybillbarcode;
            string nodeName = System.Configuration.ConfigurationManager.AppSettings["nodeName"].ToString();
            string docType = "POD";
            string index;
            string name, addressline1, addressline2, suburb;
            DateTime endorsementDatetime;
            string FWVersion = System.Configuration.ConfigurationManager.AppSettings["FWVersion"].ToString();
            string passkey ="PASSKEY_PLACEHOLDER";
            string strFileSize ="";
            XmlElement Responsenode;
            string Customercode;  

             XmlDocument resultXmlDoc = new XmlDocument();
            try
            {
                string templateFileLocation = ConfigurationManager.AppSettings["edocsTemplate"].ToString();
                // The template is loaded once, inside the single try; any failure here, or in any
                // later iteration, abandons the rest of the batch and is logged once by the catch
                // at the end.
                resultXmlDoc.Load(templateFileLocation);

                edocslist = eDocsDatabaseObject.geteDocsEndrosements();
                for (int i = 0; i < edocslist.Count; i++)

                {
                    edocsImage = edocslist[i].Signature;
                    edocsEndorsementID = edocslist[i].EndorsementId;
                    waybillbarcode = edocslist[i].WaybillBarcode;
                    Customercode = edocslist[i].Customer_Code;

                    // This uses the two-argument overload, so the EdocsWithPOD setting is not
                    // consulted and the non-V6 path always goes to getSkybillDetail.
                    Responsenode = getWayBillDetails(waybillbarcode, FWVersion);
                    string tagname = "";
                    if(Responsenode!=null)
                    { 
                    // The walk covers the children of the second child node of the first Data
                    // element. A missing Data element throws; a child whose name has no matching
                    // template element makes the [0] lookup return null and throws, which ends the
                    // whole batch.
                    for (int count = 0; count < Responsenode.GetElementsByTagName("Data")[0].ChildNodes[1].ChildNodes.Count; count++)
                    {
                        tagname = Responsenode.GetElementsByTagName("Data")[0].ChildNodes[1].ChildNodes[count].Name;
                        // XmlWhitespace nodes report the name "#whitespace", so whitespace between
                        // elements in the response is skipped rather than looked up in the
                        // template.
                        if (tagname != "#whitespace") resultXmlDoc.GetElementsByTagName(tagname)[0].InnerText = Responsenode.GetElementsByTagName("Data")[0].ChildNodes[1].ChildNodes[count].InnerText;

                    }
                    }
                    name = edocslist[i].Name;
                    addressline1 = edocslist[i].Address1;
                    addressline2 = edocslist[i].Address2;
                    suburb = edocslist[i].Suburb;
                    index = edocslist[i].Comments;
                    try
                    {
                        // If Eventdate cannot be converted, the endorsement is stamped with the
                        // current local time instead of failing the item.
                        endorsementDatetime = Convert.ToDateTime(edocslist[i].Eventdate);
                    }
                    catch
                    {
                        endorsementDatetime = System.DateTime.Now;
                    }

                    resultXmlDoc.GetElementsByTagName("DocumentIdentifier")[0].InnerText = "Waybill";
                    // No zero padding is applied: day 5 and month 3 give "5 / 3 / " followed by
                    // the year, and hour 14 with minute 7 gives "14:7".
                    resultXmlDoc.GetElementsByTagName("PODdate")[0].InnerText = endorsementDatetime.Day + " / " + endorsementDatetime.Month + " / " + endorsementDatetime.Year;
                    resultXmlDoc.GetElementsByTagName("PODTime")[0].InnerText = endorsementDatetime.Hour + ":" + endorsementDatetime.Minute;
                    // AddressIndex and PageIndex are copied from ConsignorAccount and
                    // SkybillNumber, so these lines must run after the response fields have been
                    // copied in.
                    resultXmlDoc.GetElementsByTagName("AddressIndex")[0].InnerText = resultXmlDoc.GetElementsByTagName("ConsignorAccount")[0].InnerText;
                    resultXmlDoc.GetElementsByTagName("PageIndex")[0].InnerText = resultXmlDoc.GetElementsByTagName("SkybillNumber")[0].InnerText;
                    // Same date as PODdate but without spaces, for example "5/3/" followed by the
                    // year.
                    resultXmlDoc.GetElementsByTagName("AuxilaryIndex")[0].InnerText = endorsementDatetime.Day + "/" + endorsementDatetime.Month + "/" + endorsementDatetime.Year;
                    resultXmlDoc.GetElementsByTagName("cPODComments")[0].InnerText = index;
                    resultXmlDoc.GetElementsByTagName("AccountReference")[0].InnerText = Customercode;

                    MemoryStream stream = new MemoryStream();
                    // The document is serialised to a memory stream, and the resulting bytes are
                    // what is archived together with the signature image.
                    resultXmlDoc.Save(stream);
                    byte[] bytes = stream.ToArray();

                    strFileSize = edocsImage.GetLength(0).ToString();
                     #region Usage
                   
                     long returnVal = 0;
                    FMOPODService
                FMOPODService = new FMOPODService();                    
                  // The archive result is not inspected, and the loop moves straight on to the
                  // next endorsement.
                  returnVal = FMOPODService.archiveXmlPodWithSignature(passkey, docType, waybillbarcode, bytes, edocsImage);

                    #endregion  // usage
                }
                   
            }
            catch (Exception ex)
            {
                lookupDao.InsertLogEvents("createeDocsEndorementsforEdocsV6", string.Empty, string.Empty, ex.Message, "EDocs Facade", "FW Integraton Service", "Exception", "create eDocs Endorements for V6", ex.StackTrace);
            }
        }
        /// <summary>
        /// For each pending endorsement, this method fetches bag or waybill details according to
        /// the task profile and reshapes them into a document according to FWVersion. It archives
        /// the document with the signature, writes notification and response files, and sets the
        /// endorsement status from the archive result. Each endorsement has its own try, so one
        /// failure is logged and the loop continues.
        /// </summary>
        public void createeDocsEndorementsPODWithSignature()
        {
                // These settings are parsed outside the try blocks, so a missing or non-boolean
                // key throws out of the method to its caller before any endorsement is read.
                bool IsEdocslogRequired = System.Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IsEdocslogRequired"].ToString());
                bool IsEDocsBagCutOutRequired = System.Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IsEDocsBagCutOutRequired"].ToString());
                eDocsDao eDocsDatabaseObject = new eDocsDao();

                IList<edocsEndorsement> edocslist = null;
                byte[] edocsImage;
                string edocsEndorsementID;
                string waybillbarcode = string.Empty;
                string nodeName = System.Configuration.ConfigurationManager.AppSettings["nodeName"].ToString();
                string sentFlag = "";
                string maxXML;
                DateTime endorsementDatetime;

                string FWVersion = System.Configuration.ConfigurationManager.AppSettings["FWVersion"].ToString();                

                bool WithPOD = System.Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["EdocsWithPOD"].ToString());

                string passkey = "PASSKEY_PLACEHOLDER";

                string Customercode = "";
                XmlElement Responsenode;
                // One document object is reused for every endorsement; each version branch
                // replaces its content with LoadXml, so a version matching none of V6, V7_BASIC or
                // V7 leaves whatever the previous item loaded.
                XmlDocument resultXmlDoc = new XmlDocument();
                resultXmlDoc.XmlResolver = null;

                // Holds the endorsement id of the last item that finished without an exception, so
                // that a BAG item repeating that id is not archived a second time.
                string lastEndorsementID = string.Empty;
                string shipmentTypeId = string.Empty;
                string strShipmentReference = string.Empty;
                string strTaskProfile = string.Empty;
                string strLatitude = string.Empty;
                string strLongitude =string.Empty;

                string docType = "POD";
                string sBarcode = System.DateTime.Now.ToString();
                string strFolderDate = string.Empty;

                try
                {
                    edocslist = eDocsDatabaseObject.geteDocsEndrosements();                    
                    // Items are handled in list order, which matters for the repeated-bag check,
                    // since only an item immediately after one with the same id is skipped.
                    for (int i = 0; i < edocslist.Count; i++)

                    {
                        edocsImage = edocslist[i].Signature;
                        edocsEndorsementID = edocslist[i].EndorsementId;
                        waybillbarcode = edocslist[i].WaybillBarcode;
                        Customercode = edocslist[i].Customer_Code;
                        strShipmentReference = edocslist[i].ShipmentReference;
                        shipmentTypeId = edocslist[i].ShipmentTypeId;
                        strTaskProfile = edocslist[i].TaskProfile;
                        strLatitude = edocslist[i].Latitude;
                        strLongitude = edocslist[i].Longitude;

                        try
                        {
                            // BAG items use the shipment reference as the barcode, fetch bag
                            // details, and default to document type NONDOH. WAYBILL and WAYBILLQTY
                            // items also switch to the shipment reference but fetch waybill
                            // details as POD. Any other profile keeps the endorsement's own
                            // WaybillBarcode.
                            if (strTaskProfile == "BAG")
                            {
                                waybillbarcode = strShipmentReference;
                                docType = "NONDOH";
                               
                                Responsenode = GetBagDetails(strShipmentReference, FWVersion, WithPOD);
                                if (Responsenode != null)
                                {
                                    XmlNode node = Responsenode.SelectSingleNode("/Additional[AdditionalCode/text()='WaybillType']");
                                    try
                                    {
                                        // The document type becomes DOH if any Additional element
                                        // has the code WaybillType and the value doh, compared
                                        // case-insensitively; nothing sets it back, so one match
                                        // is enough.
                                        XmlNodeList addNodeslist = Responsenode.GetElementsByTagName("Additional");
                                        for (int additional = 0; additional < addNodeslist.Count; additional++)
                                        {
                                            System.Console.WriteLine(addNodeslist[additional].InnerXml);
                                            // An Additional element missing its AdditionalCode or
                                            // AdditionalValue child makes SelectSingleNode return
                                            // null and throw; the rethrow sends this to the item
                                            // catch, which skips the endorsement.
                                            if (addNodeslist[additional].SelectSingleNode("AdditionalCode").InnerText.ToLower() == ("WaybillType").ToLower())
                                            {
                                                if (addNodeslist[additional].SelectSingleNode("AdditionalValue").InnerText.ToLower() == ("doh").ToLower())
                                                {
                                                    docType = "DOH";
                                                }
                                            }
                                        }

                                    }
                                    catch (Exception)
                                    {
                                        throw;
                                    }
                                }
                                                                

                            }
                            else if (strTaskProfile == "WAYBILL")
                            {
                                waybillbarcode = strShipmentReference;
                                docType = "POD";
                                Responsenode = getWayBillDetails(waybillbarcode, FWVersion, WithPOD);
                            }
                            else if (strTaskProfile == "WAYBILLQTY")
                            {
                                waybillbarcode = strShipmentReference;
                                docType = "POD";
                                Responsenode = getWayBillDetails(waybillbarcode, FWVersion, WithPOD);
                            }
                            else
                            {
                                docType = "POD";
                                Responsenode = getWayBillDetails(waybillbarcode, FWVersion, WithPOD);
                            }

                            // The three version checks are independent ifs compared against
                            // upper-cased text, so at most one of them matches a given setting.
                            if (FWVersion.ToUpper() == "V6")
                            {
                                maxXML = string.Empty;
                                // The V6 rewrite works on the text of the response root's inner
                                // XML. Data or Waybill becomes a Document with a Proof of
                                // Deliveries header. dtPODDate and iPODTime are wrapped into a POD
                                // element, for example
                                // "<dtPODDate>x</dtPODDate><iPODTime>y</iPODTime>" becomes
                                // "<POD><PODDate>x</PODDate><PODTime>y</PODTime></POD>", which
                                // requires the date to come before the time.
                                maxXML = "<?xml version='1.0' encoding='UTF-8' ?>";
                                // A null Responsenode, from a failed detail fetch, throws here;
                                // the item catch logs it, and lastEndorsementID is not updated for
                                // this item.
                                maxXML += Responsenode.InnerXml;
                                string documentHeader = "<Document>";
                                documentHeader += "<Header>";
                                documentHeader += "<NodeName>Proof of Deliveries</NodeName>";
                                documentHeader += "<DocumentIdentifier>Proof of Deliveries</DocumentIdentifier>";
                                documentHeader += "<PageIndex></PageIndex>";
                                documentHeader += "<AuxilaryIndex></AuxilaryIndex>";
                                documentHeader += "<AddressIndex></AddressIndex>";
                                documentHeader += "<AccountReference></AccountReference>";
                                documentHeader += "</Header>";

                                // The string must end up with a single root for LoadXml, so the
                                // inner XML has to hold exactly one Data or Waybill element.
                                maxXML = maxXML.Replace("<Data>", documentHeader);
                                maxXML = maxXML.Replace("</Data>", "</Document>");
                                maxXML = maxXML.Replace("<Waybill>", documentHeader);
                                maxXML = maxXML.Replace("</Waybill>", "</Document>");
                                maxXML = maxXML.Replace("<dtPODDate>", "<POD><PODDate>");
                                maxXML = maxXML.Replace("</dtPODDate>", "</PODDate>");
                                maxXML = maxXML.Replace("<iPODTime>", "<PODTime>");
                                maxXML = maxXML.Replace("</iPODTime>", "</PODTime></POD>");

                                try
                                {
                                    endorsementDatetime = Convert.ToDateTime(edocslist[i].Eventdate);
                                }
                                catch
                                {
                                    endorsementDatetime = System.DateTime.Now;
                                }

                                resultXmlDoc.LoadXml(maxXML);
                               

                                // SkybillNumber is overwritten with the barcode chosen above, and
                                // PageIndex then copies it; ConsignorAccount must exist, or the
                                // [0] lookup throws and the item is skipped.
                                resultXmlDoc.GetElementsByTagName("SkybillNumber")[0].InnerText = waybillbarcode;
                                resultXmlDoc.GetElementsByTagName("AddressIndex")[0].InnerText = resultXmlDoc.GetElementsByTagName("ConsignorAccount")[0].InnerText;
                                resultXmlDoc.GetElementsByTagName("PageIndex")[0].InnerText = resultXmlDoc.GetElementsByTagName("SkybillNumber")[0].InnerText;
                                resultXmlDoc.GetElementsByTagName("AuxilaryIndex")[0].InnerText = endorsementDatetime.Day + "/" + endorsementDatetime.Month + "/" + endorsementDatetime.Year;
                                resultXmlDoc.GetElementsByTagName("AccountReference")[0].InnerText = Customercode;
                                
                                XmlNodeList Pod = resultXmlDoc.GetElementsByTagName("POD");
                                // Every POD element produced above gets its date and time replaced
                                // by the endorsement's time; here both children must exist,
                                // whereas the V7 branch checks each one for null.
                                foreach (XmlNode node in Pod)
                                {
                                         XmlElement element = (XmlElement)node;
                                         element["PODDate"].InnerText = endorsementDatetime.Day + " / " + endorsementDatetime.Month + " / " + endorsementDatetime.Year;
                                         element["PODTime"].InnerText = endorsementDatetime.Hour + ":" + endorsementDatetime.Minute;
                                }
                            }
                            // V7_BASIC sends the response unchanged: when Responsenode is a
                            // document's root, its parent is that document, so its InnerXml is the
                            // whole response, with no header or index fields added.
                            if (FWVersion.ToUpper() == "V7_BASIC")
                            {

                                maxXML = string.Empty;
                                maxXML += Responsenode.ParentNode.InnerXml;
                                resultXmlDoc.LoadXml(maxXML);
                            }
                            if (FWVersion.ToUpper() == "V7")
                            {
                                // The V7 rewrite inserts a Document header and an opening Line
                                // that carries default fields and six zero-charge Sundry entries.
                                // It then renames API element names to the names the archive
                                // document uses, all by plain string replacement on the inner XML.
                                maxXML = "<?xml version='1.0' encoding='UTF-8' ?>";
                                maxXML += Responsenode.InnerXml;
                                string documentHeader = "<Document>";
                                documentHeader += "<Header>";
                                documentHeader += "<NodeName>ewaybill</NodeName>";
                                documentHeader += "<DocumentIdentifier>ewaybill</DocumentIdentifier>";
                                documentHeader += "<PageIndex></PageIndex>";
                                documentHeader += "<AuxilaryIndex></AuxilaryIndex>";
                                documentHeader += "<AddressIndex></AddressIndex>";
                                documentHeader += "<AccountReference></AccountReference>";
                                documentHeader += "</Header>";
                                documentHeader += "<Line>";
                                documentHeader += "<dSkybillObj>0</dSkybillObj>";
                                documentHeader += "<iSkybillNum>1</iSkybillNum>";
                                documentHeader += "<iManifestNum></iManifestNum>";
                                documentHeader += "<SkybillPrefix/>";
                                documentHeader += "<SkybillNumber></SkybillNumber>";
                                documentHeader += "<SkybillDate></SkybillDate>";
                                documentHeader += "<TotalInsuranceCharge>0.00</TotalInsuranceCharge>";                                
                                documentHeader += "<InsuredAmount>0.00</InsuredAmount>";
                                documentHeader += "<TotalInsuranceCharge>0.00</TotalInsuranceCharge>";
                                documentHeader += "<ConsignorTelDialCode1>011</ConsignorTelDialCode1>";
                                documentHeader += "<ConsigneeTelDialCode1></ConsigneeTelDialCode1>";
                                documentHeader += "<ConsigneeTelephoneNo1></ConsigneeTelephoneNo1>";
                                documentHeader += "<IDNumber></IDNumber>";

                                documentHeader += "<Sundries>";
                                documentHeader += "<Sundry>";
                                // The default Sundry codes written here pass through the same
                                // renames further down, so TotalFeightCharge ends up as
                                // TotalFreightCharge and TotalInsuranceCharge as DeclaredAmount.
                                documentHeader += "<SundryCode>TotalFeightCharge</SundryCode>";
                                documentHeader += "<SundryDesc>TotalFeightCharge</SundryDesc>";
                                documentHeader += "<SundryCharge>0</SundryCharge>";
                                documentHeader += "</Sundry>";
                                documentHeader += "<Sundry>";
                                documentHeader += "<SundryCode>TotalSundryCharge</SundryCode>";
                                documentHeader += "<SundryDesc>TotalSundryCharge</SundryDesc>";
                                documentHeader += "<SundryCharge>0</SundryCharge>";
                                documentHeader += "</Sundry>";
                                documentHeader += "<Sundry>";
                                documentHeader += "<SundryCode>TotalInsuranceCharge</SundryCode>";
                                documentHeader += "<SundryDesc>TotalInsuranceCharge</SundryDesc>";
                                documentHeader += "<SundryCharge>0</SundryCharge>";
                                documentHeader += "</Sundry>";
                                documentHeader += "<Sundry>";
                                documentHeader += "<SundryCode>TotalFuelCharge</SundryCode>";
                                documentHeader += "<SundryDesc>TotalFuelCharge</SundryDesc>";
                                documentHeader += "<SundryCharge>0</SundryCharge>";
                                documentHeader += "</Sundry>";
                                documentHeader += "<Sundry>";
                                documentHeader += "<SundryCode>TotalTaxAmount</SundryCode>";
                                documentHeader += "<SundryDesc>TotalTaxAmount</SundryDesc>";
                                documentHeader += "<SundryCharge>0</SundryCharge>";
                                documentHeader += "</Sundry>";
                                documentHeader += "<Sundry>";
                                documentHeader += "<SundryCode>TotalChargedAmount</SundryCode>";
                                documentHeader += "<SundryDesc>TotalChargedAmount</SundryDesc>";
                                documentHeader += "<SundryCharge>0</SundryCharge>";
                                documentHeader += "</Sundry>";
                                documentHeader += "</Sundries>";

                                // The header, including the opening Line, replaces both a Data and
                                // a Waybill opening tag, and the next replace closes Line before
                                // every closing Document, so the opening and closing tags must
                                // occur in matching numbers.
                                maxXML = maxXML.Replace("<Data>", documentHeader);
                                maxXML = maxXML.Replace("</Data>", "</Document>");
                                maxXML = maxXML.Replace("<Waybill>", documentHeader);
                                maxXML = maxXML.Replace("</Waybill>", "</Document>");

                                maxXML = maxXML.Replace("</Document>", "</Line></Document>");

                                
                                // The direction here is the reverse of the V6 branch: POD date and
                                // time elements become dtPODDate and iPODTime.
                                maxXML = maxXML.Replace("<PODDate>", "<dtPODDate>");
                                maxXML = maxXML.Replace("</PODDate>", "</dtPODDate>");
                                maxXML = maxXML.Replace("<PODTime>", "<iPODTime>");
                                maxXML = maxXML.Replace("</PODTime>", "</iPODTime>");
                                // An Item is opened before every LineNumber, but only one Item is
                                // closed per closing Items tag, so LoadXml accepts the result only
                                // when each Items block holds a single LineNumber.
                                maxXML = maxXML.Replace("<LineNumber>", "<Item><LineNumber>");
                                maxXML = maxXML.Replace("</Items>", "</Item></Items>");
                                // These are substring replacements applied in order, so they also
                                // rename longer names and any text containing them; for example,
                                // ConsignorAddressLine1 becomes ConsignorAddress1.
                                maxXML = maxXML.Replace("ConsignorAddressLine", "ConsignorAddress");
                                maxXML = maxXML.Replace("ConsignorName", "Consignor");
                                maxXML = maxXML.Replace("ConsigneeAddressLine", "ConsigneeAddress");
                                maxXML = maxXML.Replace("ConsigneeName", "Consignee");
                                maxXML = maxXML.Replace("ConsigneeName", "ConsigneeZipCode");
                                maxXML = maxXML.Replace("ConsignorSuburb", "ConsignorAddress3");
                                maxXML = maxXML.Replace("ConsignorCity", "ConsignorAddress4");
                                maxXML = maxXML.Replace("ConsignorPostalCode", "ConsignorZipCode");
                                maxXML = maxXML.Replace("ConsigneeSuburb", "ConsigneeAddress3");
                                maxXML = maxXML.Replace("ConsigneeCity", "ConsigneeTown");
                                maxXML = maxXML.Replace("ConsigneePostalCode", "ConsigneeZipCode");
                                maxXML = maxXML.Replace("ConsignorContactName", "ConsignorAttention");
                                maxXML = maxXML.Replace("ConsignorContactNumber", "ConsignorTelephoneNo1");
                                maxXML = maxXML.Replace("ConsigneeContactName", "ConsigneeAttention");
                                maxXML = maxXML.Replace("ConsigneeContactNumber", "ConsigneeTelephoneNo1");

                                maxXML = maxXML.Replace("TotalFeightCharge", "TotalFreightCharge");
                                maxXML = maxXML.Replace("TotalSundryCharge", "TotalSundryCharge");
                                maxXML = maxXML.Replace("TotalInsuranceCharge", "DeclaredAmount");
                                maxXML = maxXML.Replace("TotalFuelCharge", "TotalFuelCharge");

                                // The POD wrapper is removed, and the endorsement's longitude and
                                // latitude are inserted as raw text where it opened, so its
                                // children become siblings of the coordinates; a coordinate
                                // containing < or & would make the parse fail.
                                maxXML = maxXML.Replace("<POD>", "<Longitude>" +strLongitude+"</Longitude><Latitude>"+strLatitude+"</Latitude>");
                                maxXML = maxXML.Replace("</POD>", "");
                                 maxXML = maxXML.Replace("ReceiverName", "cPODReceivedBy"); 
                                maxXML = maxXML.Replace("ServiceTypeCode","TypeOfShipment"); 
                                maxXML = maxXML.Replace("ItemDescriptiontemDescription","ItemDescription");

                                try
                                {
                                    endorsementDatetime = Convert.ToDateTime(edocslist[i].Eventdate);
                                }
                                catch
                                {
                                    endorsementDatetime = System.DateTime.Now;
                                }

                                // A parse failure here, from any of the rewrites above, is caught
                                // by the item catch, and the endorsement keeps its current status.
                                resultXmlDoc.LoadXml(maxXML);
                                if (strTaskProfile == "BAG")
                                {
                                    resultXmlDoc.GetElementsByTagName("DocumentIdentifier")[0].InnerText = "Bag";
                                }
                                else
                                {
                                    resultXmlDoc.GetElementsByTagName("DocumentIdentifier")[0].InnerText = "Waybill";
                                }
                                    // Index fields are taken from the parsed document: SkybillDate
                                    // from WaybillDate, and AddressIndex from AccountNumber rather
                                    // than ConsignorAccount as in V6; each [0] lookup throws if
                                    // its tag is absent.
                                    resultXmlDoc.GetElementsByTagName("SkybillNumber")[0].InnerText = waybillbarcode;
                                    resultXmlDoc.GetElementsByTagName("SkybillDate")[0].InnerText = resultXmlDoc.GetElementsByTagName("WaybillDate")[0].InnerText;
                                    resultXmlDoc.GetElementsByTagName("AddressIndex")[0].InnerText = resultXmlDoc.GetElementsByTagName("AccountNumber")[0].InnerText;
                                    resultXmlDoc.GetElementsByTagName("PageIndex")[0].InnerText = resultXmlDoc.GetElementsByTagName("SkybillNumber")[0].InnerText;
                                    resultXmlDoc.GetElementsByTagName("AuxilaryIndex")[0].InnerText = endorsementDatetime.Day + "/" + endorsementDatetime.Month + "/" + endorsementDatetime.Year;
                                    resultXmlDoc.GetElementsByTagName("AccountReference")[0].InnerText = Customercode;
                               
                                    // Only the first ItemDescription is checked; when it is empty,
                                    // it is given a single space.
                                    if (resultXmlDoc.GetElementsByTagName("ItemDescription")[0].InnerText == "") {
                                        resultXmlDoc.GetElementsByTagName("ItemDescription")[0].InnerText = " "; }
                                
                                
                                XmlNodeList Pod = resultXmlDoc.GetElementsByTagName("POD");
                               
                                foreach (XmlNode node in Pod)
                                {
                                    XmlElement element = (XmlElement)node;
                                    // The child lookups are guarded here, so a POD element lacking
                                    // a date or time child is left as it is.
                                    if(element["PODDate"] !=null)
                                    {
                                       element["PODDate"].InnerText = endorsementDatetime.Day + " / " + endorsementDatetime.Month + " / " + endorsementDatetime.Year;                                   
                                    }

                                    if (element["PODTime"] != null) element["PODTime"].InnerText = endorsementDatetime.Hour + ":" + endorsementDatetime.Minute;
                                }
                            }

                            // These keys are read for each item inside the item try, so a missing
                            // key fails that endorsement only, and the failure is logged by the
                            // item catch.
                            bool writetofileReq = System.Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["writeWebserviceCallsToEdocs"].ToString());
                            string EdocsWsFolder = System.Configuration.ConfigurationManager.AppSettings["webserviceCallsFolderToEdocs"].ToString();
                            strFolderDate = System.DateTime.Now.ToString(System.Configuration.ConfigurationManager.AppSettings.Get("FolderDateFormatWithFull"));
                            
                            try
                            {
                                // The request copy is written only when enabled, and its write
                                // failure is ignored; the same timestamp format is reused below
                                // for the response file.
                                if (writetofileReq) resultXmlDoc.Save(EdocsWsFolder + strFolderDate + "E-Docs_Req.xml");
                            }
                            catch (Exception)
                            { }
                            // The bytes sent to the archive are exactly what was saved to the
                            // stream, in the encoding XmlDocument.Save chooses.
                            MemoryStream stream = new MemoryStream();
                            resultXmlDoc.Save(stream);
                            byte[] bytes = stream.ToArray();

                            sentFlag = edocsImage.GetLength(0).ToString();

                    // a bag endorsement that follows the same endorsement is not archived again
                            if (!(edocsEndorsementID == lastEndorsementID && strTaskProfile == "BAG"))
                            {
                                #region Usage

                                long returnVal = 0;
                                FMOPODService
                            FMOPODService = new FMOPODService();

                                try
                                {
                                    // sBarcode combines the barcode and document type, for example
                                    // barcode 12345 with NONDOH gives "12345_NONDOH"; sentFlag
                                    // records the time just before the send, and both go into the
                                    // notification row.
                                    sBarcode = waybillbarcode + "_" + docType;
                                    sentFlag = System.DateTime.Now.ToString();
                                    returnVal = 0;
                                    returnVal = FMOPODService.archiveXmlPodWithSignature(passkey, docType, waybillbarcode, bytes, edocsImage);
                                    
                                    // The notification row is written whenever the call returns,
                                    // whatever value it returned.
                                    lookupDao.InsertServiceNotification("EDocs", "EDocs", "archiveXmlPodWithSignature", sBarcode, sentFlag, System.DateTime.Now.ToString(), 0);
                                    
                                    // Edoc BAg Cutout Endorsement
                                    if (IsEDocsBagCutOutRequired)
                                    {
                                        // With bag cutout enabled, a BAG item is archived a second
                                        // time as BAGCUTOUT with the same bytes. returnVal then
                                        // holds the second result, so the status update below
                                        // reflects the cutout call, while sBarcode still names the
                                        // first document type.
                                        if (strTaskProfile == "BAG")
                                        {
                                            docType = "BAGCUTOUT";
                                            returnVal = FMOPODService.archiveXmlPodWithSignature(passkey, docType, waybillbarcode, bytes, edocsImage);
                                            lookupDao.InsertServiceNotification("EDocs", "EDocs", "archiveXmlPodWithSignature", sBarcode, sentFlag, System.DateTime.Now.ToString(), 0);
                                        }
                                    }
                                    System.IO.FileStream _FileStream;
                            // The response file name is folder + timestamp + "_" + docType +
                            // "_E-Docs_Response.txt", with docType set to BAGCUTOUT after a cutout
                            // send. It is written whether or not writeWebserviceCallsToEdocs is
                            // set, and File.Create replaces any existing file of that name.
                            string[] fileTypeUrl = new string[] { EdocsWsFolder, strFolderDate, "_", docType, "_E-Docs_Response.txt" };
                            string requestfileType = string.Concat(fileTypeUrl);
                            // A failure to create this file jumps to the catch below before any
                            // status update, and that catch also writes the notification row
                            // again.
                            _FileStream = System.IO.File.Create(requestfileType);
                            try
                            {
                                System.Text.UTF8Encoding utf8WithBom = new System.Text.UTF8Encoding(true);
                                // The single line holds the task profile, the shipment reference,
                                // the archive result and the time it was received.
                                string[] fileType = new string[] { strTaskProfile, ":", strShipmentReference, " Response:", returnVal.ToString(), " and received on: ", System.DateTime.Now.ToString(), "\r\n" };
                                byte[] FileStreamWrite = utf8WithBom.GetBytes(string.Concat(fileType));
                                _FileStream.Write(FileStreamWrite, 0, FileStreamWrite.Length);
                            }
                            finally
                            {
                                // The finally block closes the file even when Write throws.
                                if (_FileStream != null) ((IDisposable)_FileStream).Dispose();
                            }
                                    
                            // A positive archive id sets the shipment status to 4, and zero or a
                            // negative value sets it to 5; profiles other than BAG, WAYBILL and
                            // WAYBILLQTY are updated by waybill barcode, with status 5 on failure.
                            if (returnVal > 0)
                                    {
                                        if (IsEdocslogRequired)
                                        {

                                            lookupDao.InsertLogEvents("archiveXmlPodWithSignature - eDocType:", strShipmentReference, strTaskProfile, returnVal.ToString(), "EDocs Facade", "FW Integraton Service", "E-Docs Info", " response > 0 archive eDocs Endorements Pod With Signature", "Response:" + returnVal.ToString());
                                        }
                                        if (strTaskProfile == "BAG" || strTaskProfile == "WAYBILL" || strTaskProfile == "WAYBILLQTY")
                                        {
                                            if(IsEdocslogRequired)
                                            {
                                            lookupDao.InsertLogEvents("updateEdocsEventStatus before", strShipmentReference, strTaskProfile, returnVal.ToString(), "EDocs Facade", "FW Integraton Service", "E-Docs Info", " response > 0 archive eDocs Endorements Pod With Signature", "Response:" + returnVal.ToString());
                                            }
                                            // Status 4 is written against the shipment reference
                                            // for bag and waybill profiles; for other profiles
                                            // updateEdocsEvents is called by barcode with no
                                            // explicit status.
                                            eDocsDatabaseObject.updateEdocsEventStatus(strShipmentReference, 4);
                                            
                                            if (IsEdocslogRequired)
                                            {


                                            lookupDao.InsertLogEvents("updateEdocsEventStatus After", strShipmentReference, strTaskProfile, returnVal.ToString(), "EDocs Facade", "FW Integraton Service", "E-Docs Info", " response > 0 archive eDocs Endorements Pod With Signature", "Response:" + returnVal.ToString());
                                            }
                                        }
                                        else
                                        {
                                            eDocsDatabaseObject.updateEdocsEvents(waybillbarcode);
                                        }
                                    }
                                    else
                                    {
                                        if (IsEdocslogRequired)
                                        {

                                            lookupDao.InsertLogEvents("archiveXmlPodWithSignature - eDocType:", strShipmentReference, strTaskProfile, returnVal.ToString(), "EDocs Facade", "FW Integraton Service", "E-Docs Info", "archive eDocs Endorements Pod With Signature", "Empty Response:" + returnVal.ToString());
                                        }
                                        if (strTaskProfile == "BAG" || strTaskProfile == "WAYBILL" || strTaskProfile == "WAYBILLQTY")
                                        {
                                            if (IsEdocslogRequired)
                                            {
                                                lookupDao.InsertLogEvents("updateEdocsEventStatus before", strShipmentReference, strTaskProfile, returnVal.ToString(), "EDocs Facade", "FW Integraton Service", "E-Docs Info", " response > 0 archive eDocs Endorements Pod With Signature", "Response:" + returnVal.ToString());
                                            }
                                            // A zero or negative result gives status 5 by shipment
                                            // reference for these three profiles.
                                            eDocsDatabaseObject.updateEdocsEventStatus(strShipmentReference, 5);
                                            if (IsEdocslogRequired)
                                            {
                                                lookupDao.InsertLogEvents("updateEdocsEventStatus After", strShipmentReference, strTaskProfile, returnVal.ToString(), "EDocs Facade", "FW Integraton Service", "E-Docs Info", " response > 0 archive eDocs Endorements Pod With Signature", "Response:" + returnVal.ToString());
                                            }
                                        }
                                        else
                                        {
                                            eDocsDatabaseObject.updateEdocsEvents(waybillbarcode, (short)5);
                                        }
                                    }
                                
                                }
                                catch (Exception Ex)
                                {
                                    // The notification row is written again here, with sBarcode
                                    // and sentFlag as they stood when the exception occurred.
                                    lookupDao.InsertServiceNotification("EDocs", "EDocs", "archiveXmlPodWithSignature", sBarcode, sentFlag, System.DateTime.Now.ToString(), 0);

                                    // Only the exact message "Error archiving PDF" is treated as
                                    // archived and given status 4; any other exception leaves the
                                    // endorsement status unchanged after logging.
                                    if (Ex.Message == "Error archiving PDF")
                                    {
                                        if (strTaskProfile == "BAG" || strTaskProfile == "WAYBILL" || strTaskProfile == "WAYBILLQTY")
                                        {                                     
                                            eDocsDatabaseObject.updateEdocsEventStatus(strShipmentReference, 4);
                                            
                                        }
                                        else eDocsDatabaseObject.updateEdocsEvents(waybillbarcode,(short) 4);
                                    }
                                    lookupDao.InsertLogEvents("createeDocsEndorementsPODWithSignature -inner 2", waybillbarcode, strTaskProfile, Ex.Message, "EDocs Facade", "FW Integraton Service", "E-Docs Exception", "archive eDocs Endorements Pod With Signature", Ex.StackTrace + " Inner Exception: " + Ex.InnerException);
                                }

                                #endregion  // usage
                            }
                            // This is reached only when the item got this far without throwing;
                            // for ids A (BAG), A (BAG), B, the second A is not archived but A is
                            // still recorded, and B is processed normally.
                            lastEndorsementID = edocsEndorsementID;
                                    
                        }
                        catch (Exception ex)
                        {
                            lookupDao.InsertLogEvents("createeDocsEndorementsPODWithSignature - Inner", waybillbarcode, string.Empty, ex.Message, "EDocs Facade", "FW Integraton Service", "Exception", "archive eDocs Endorements Pod With Signature", ex.StackTrace + " Inner Exception: " + ex.InnerException);
                        }
                    }
                }
                catch (Exception ex)
                {
                    lookupDao.InsertLogEvents("createeDocsEndorementsPODWithSignature- Outer", waybillbarcode, string.Empty, ex.Message, "EDocs Facade", "FW Integraton Service", "Exception", "archive eDocs Endorements Pod With Signature", ex.StackTrace + " Inner Exception: " + ex.InnerException);
                }
        }
        /// <summary>
        /// Fetches bag details for a shipment reference. With withPOD it calls the full-bag API
        /// with five fixed parameters, the first being BagNumber. Otherwise it calls
        /// getSkybillDetail with the reference. Returns a root element, or null after logging an
        /// error message or an exception.
        /// </summary>
        private XmlElement GetBagDetails(String shipmentRef, string FWVersion, bool withPOD)
        {
            try
            {
                string FWUserName = System.Configuration.ConfigurationManager.AppSettings["userID"];
                string FWPassword = System.Configuration.ConfigurationManager.AppSettings["password"];
                string errorMessage = "";
                XmlElement node = null;

                if (withPOD)
                {
                    FWV7APIService fwservice = new FWV7APIService();
                    // As in the waybill request, the rows are placed by index; INCLUDEAdditional
                    // is fixed to NO here rather than read from configuration.
                    getFullBagDetails_ttParametersRow[] ttParameters = new getFullBagDetails_ttParametersRow[5];

                    string bagXml = "";
                    for (int i = 0; i < 5; i++)
                    {
                        getFullBagDetails_ttParametersRow parameter = new getFullBagDetails_ttParametersRow();
                        switch (i) {
                            case 0:
                                parameter.ParameterName = "BagNumber";
                                parameter.ParameterValue = shipmentRef;
                                ttParameters[i] = parameter;
                                break;
                            case 1:
                                parameter.ParameterName = "INCLUDEReferences";
                                parameter.ParameterValue = "YES";
                                ttParameters[i] = parameter;
                                break;
                            case 2:
                                parameter.ParameterName = "INCLUDETracking";
                                parameter.ParameterValue = "NO";
                                ttParameters[i] = parameter;
                                break;
                            case 3:
                                parameter.ParameterName = "INCLUDEAdditional";
                                parameter.ParameterValue = "NO";
                                ttParameters[i] = parameter;
                                break;
                            case 4:
                                parameter.ParameterName = "INCLUDESundries";
                                parameter.ParameterValue = "YES";
                                ttParameters[i] = parameter;
                                break;
                       
                    }

                        }

                    XmlDocument Xml = new XmlDocument();
                    Xml.XmlResolver = null;
                     string retVal = fwservice.getFullBagDetails(FWUserName, FWPassword, ttParameters, out errorMessage, out bagXml);
                        // The response is parsed only when the service reports no error; otherwise
                        // the error text is logged, and Xml stays empty, so its DocumentElement is
                        // null and the caller receives null.
                        if (string.IsNullOrEmpty(errorMessage))
                        {

                            bool writetofile = Convert.ToBoolean(ConfigurationManager.AppSettings["writeWebserviceCallsToEdocs"].ToString());
                            string folder = System.Configuration.ConfigurationManager.AppSettings["webserviceCallsFolderToEdocs"].ToString();
                            var date = System.DateTime.Now.ToString(ConfigurationManager.AppSettings.Get("FolderDateFormatWithFull"));

                            XmlDocument Xml1 = new XmlDocument();
                            Xml1.XmlResolver = null;
                            // Xml1 serves only the optional request copy. Its Save is not wrapped,
                            // unlike the save in getWayBillDetails, so a write failure reaches the
                            // outer catch and the method returns null.
                            Xml1.LoadXml(bagXml);


                            if (writetofile) Xml1.Save(folder + date + "req.xml");
                            Xml.LoadXml(bagXml);
                        }
                        else
                        {
                            lookupDao.InsertLogEvents("getFullBagDetails", shipmentRef, string.Empty, errorMessage, "EDocs Facade", "FW Integraton Service", "Exception", "Get full Bag Details", string.Empty);
                           
                        }
                        return Xml.DocumentElement;
                    

                }
                else
                {

                    ValbeLor.ValbeLorService fwservice = new ValbeLor.ValbeLorService();
                    string response = fwservice.getSkybillDetail(shipmentRef, "", "", out errorMessage, out node);
                    return node;
                }
            }
            catch (Exception ex)
            {
                lookupDao.InsertLogEvents("getBagDetails", shipmentRef, string.Empty, ex.Message, "EDocs Facade", "FW Integraton Service", "Exception", "Get Bag Details", ex.StackTrace);
                return null;
            }
        }
        
        /// <summary>
        /// Fills the XML template from bag or waybill details for each pending endorsement. It
        /// archives the signature with archivePhoto, then archives the XML with archiveDocument,
        /// linking it to the signature's archive id. The endorsement is marked as done only when
        /// archiveDocument reports success.
        /// </summary>
        public void createeDocsEndorements()
        {

            eDocsDao eDocsDatabaseObject = new eDocsDao();

            IList<edocsEndorsement> edocslist = null;
            byte[] edocsImage;
            string edocsEndorsementID;
            string waybillbarcode;
            string nodeName = System.Configuration.ConfigurationManager.AppSettings["nodeName"].ToString();
            string docType = "Docdel";
            string fileType = "tif";
            string strFileSize = "";
            string strContainer = "Data";
            string name, addressline1, addressline2, suburb;
            DateTime endorsementDatetime;
            string FWVersion = System.Configuration.ConfigurationManager.AppSettings["FWVersion"].ToString();
            bool WithPOD = System.Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["EdocsWithPOD"].ToString());
            XmlElement Responsenode;
            string index;
            string ShipmentReference= string.Empty;
            string Identity_Number= string.Empty;
            string shipmentTypeId = string.Empty;
            string TaskProfile= string.Empty;
            XmlDocument resultXmlDoc = new XmlDocument();
            string strStartDate = System.DateTime.Now.ToString();
            string paramDet = string.Empty;

            try
            {
                // The container name ends as "Data"; it names the response element whose second
                // child's children are copied into the template.
                strContainer = "WaybillDetail";
                strContainer = "Data";
                string templateFileLocation = ConfigurationManager.AppSettings["edocsTemplate"].ToString();
               resultXmlDoc.Load(templateFileLocation);

                edocslist = eDocsDatabaseObject.geteDocsEndrosements();
                for (int i = 0; i < edocslist.Count; i++)
                {
                    edocsImage = edocslist[i].Signature;
                    edocsEndorsementID = edocslist[i].EndorsementId;
                    waybillbarcode = edocslist[i].WaybillBarcode;
                   
                    ShipmentReference = edocslist[i].ShipmentReference;
                    shipmentTypeId = edocslist[i].ShipmentTypeId;
                    TaskProfile = edocslist[i].TaskProfile;
                    
                    string nodestring = "";
                    // Bag and waybill details alike are copied into the template.
                    if (TaskProfile == "BAG")
                        {
                            // BAG items fetch bag details by shipment reference; every other
                            // profile fetches waybill details by the endorsement's WaybillBarcode,
                            // honouring the EdocsWithPOD setting.
                            Responsenode = GetBagDetails(ShipmentReference, FWVersion, WithPOD);
                        }
                    else
                    {
                        Responsenode = getWayBillDetails(waybillbarcode, FWVersion, WithPOD);
                    }

                        if (Responsenode != null)
                        {
                            // A missing container element throws from this loop condition and ends
                            // the whole batch, since only the outer catch surrounds it.
                            for (int count = 0; count < Responsenode.GetElementsByTagName(strContainer)[0].ChildNodes[1].ChildNodes.Count; count++)
                            {

                                nodestring = Responsenode.GetElementsByTagName(strContainer)[0].ChildNodes[1].ChildNodes[count].Name;

                                try
                                {
                                    // Unlike the V6 method, a response field with no matching
                                    // template element is skipped silently by this inner catch, so
                                    // the rest of the fields are still copied.
                                    if (nodestring != "#whitespace") resultXmlDoc.GetElementsByTagName(nodestring)[0].InnerText = Responsenode.GetElementsByTagName(strContainer)[0].ChildNodes[1].ChildNodes[count].InnerText;

                                }
                                catch
                                {
                                }


                            }
                        }
                    
                    name = edocslist[i].Name;
                    addressline1 = edocslist[i].Address1;
                    addressline2 = edocslist[i].Address2;
                    suburb = edocslist[i].Suburb;

                    index = edocslist[i].Comments;
                    Identity_Number = edocslist[i].Identity_Number;

                    try
                    {
                        // An unconvertible Eventdate falls back to the current local time instead
                        // of failing the item.
                        endorsementDatetime = Convert.ToDateTime(edocslist[i].Eventdate);
                    }
                    catch
                    {
                        endorsementDatetime = System.DateTime.Now;
                    }

                    if(TaskProfile == "BAG")
                    {
                        resultXmlDoc.GetElementsByTagName("DocumentIdentifier")[0].InnerText = "Bag";
                    }
                    else
                    {
                        resultXmlDoc.GetElementsByTagName("DocumentIdentifier")[0].InnerText = "Waybill";
                    }

                   
                    // Dates and times are written without zero padding; for example, day 5 month 3
                    // gives "5 / 3 / " followed by the year, and hour 9 minute 4 gives "9:4".
                    resultXmlDoc.GetElementsByTagName("PODdate")[0].InnerText = endorsementDatetime.Day + " / " + endorsementDatetime.Month + " / " + endorsementDatetime.Year;
                    resultXmlDoc.GetElementsByTagName("PODTime")[0].InnerText = endorsementDatetime.Hour + ":" + endorsementDatetime.Minute;
                    // AddressIndex and PageIndex copy ConsignorAccount and SkybillNumber, which
                    // hold whatever the copy loop wrote, or the previous item's values when the
                    // template is reused.
                    resultXmlDoc.GetElementsByTagName("AddressIndex")[0].InnerText = resultXmlDoc.GetElementsByTagName("ConsignorAccount")[0].InnerText;
                    resultXmlDoc.GetElementsByTagName("PageIndex")[0].InnerText = resultXmlDoc.GetElementsByTagName("SkybillNumber")[0].InnerText;
                    resultXmlDoc.GetElementsByTagName("AuxilaryIndex")[0].InnerText = endorsementDatetime.Day + "/" + endorsementDatetime.Month + "/" + endorsementDatetime.Year;
                    resultXmlDoc.GetElementsByTagName("cPODComments")[0].InnerText = index;

                    resultXmlDoc.GetElementsByTagName("IDNumber")[0].InnerText = Identity_Number;
                    bool writetofile = System.Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["writeWebserviceCallsToEdocs"].ToString());
                    string folder = System.Configuration.ConfigurationManager.AppSettings["webserviceCallsFolderToEdocs"].ToString();
                    // The file name uses minute resolution, so every item handled within the same
                    // minute overwrites the same req.xml; this Save is not wrapped, so a write
                    // failure ends the whole batch.
                    var date = System.DateTime.Now.ToString("yyyyMMddHHmm");
                    if (writetofile) resultXmlDoc.Save(folder + date + "req.xml");

                    MemoryStream stream = new MemoryStream();
                    resultXmlDoc.Save(stream);
                    byte[] bytes = stream.ToArray();

                    // The size passed with the signature is its length in bytes, measured before
                    // strFileSize is reused for the XML size.
                    strFileSize = edocsImage.GetLength(0).ToString();



                    #region Usage
                    long returnVal = 0;
                     strStartDate = System.DateTime.Now.ToString();
                    // Each item gets a fresh facade whose archive methods log and return false
                    // instead of throwing.
                    eDocsFacade eDocsFacadeObj = new eDocsFacade();
                    if (TaskProfile == "BAG" || TaskProfile == "WAYBILL" || TaskProfile == "WAYBILLQTY")
                    {
                        // The notification detail joins reference, document type, "Signature",
                        // file type and size, for example "REF_Docdel_Signature_tif_2048".
                        paramDet = ShipmentReference + "_" + docType + "_Signature_" + fileType + "_" + strFileSize;
                        // Arguments are positional: docType lands in archivePhoto's userName and
                        // "Signature" in its nodeName; the boolean result is ignored, and on
                        // failure returnVal is 0, so the XML is then archived with signature id 0.
                        eDocsFacadeObj.archivePhoto(edocsImage, ShipmentReference, docType, "Signature", fileType, strFileSize, out returnVal);
                        lookupDao.InsertServiceNotification("POD", "Manifest POD", "archivePhoto", paramDet, strStartDate, System.DateTime.Now.ToString(), 0);

                        // strFileSize now holds the length of the serialised XML, which is sent as
                        // the document size.
                        strFileSize = bytes.GetLength(0).ToString();

                        if (eDocsFacadeObj.archiveDocument(bytes, ShipmentReference, docType, nodeName, "xml", strFileSize, returnVal))
                        {
                            // Shipment-based profiles are marked by shipment reference; a false
                            // result from archiveDocument leaves the endorsement pending for the
                            // next run.
                            eDocsDatabaseObject.updateEdocsEventsByShipment(ShipmentReference);
                        }
                    }
                    else
                    {
                        paramDet = waybillbarcode  + "_" + docType + "_Signature_" + fileType + "_" + strFileSize;
                        eDocsFacadeObj.archivePhoto(edocsImage, waybillbarcode, docType, "Signature", fileType, strFileSize, out returnVal);
                        lookupDao.InsertServiceNotification("POD", "Manifest POD", "archivePhoto", paramDet, strStartDate, System.DateTime.Now.ToString(), 0);

                        strFileSize = bytes.GetLength(0).ToString();
                       
                        if (eDocsFacadeObj.archiveDocument(bytes, waybillbarcode, docType, nodeName, "xml", strFileSize, returnVal))
                        {
                            // Other profiles are marked by waybill barcode, and only after the XML
                            // document has archived successfully.
                            eDocsDatabaseObject.updateEdocsEvents(waybillbarcode);
                        }
                    }
                    #endregion  // usage

                } 
            }
            catch (Exception ex)
            {
                lookupDao.InsertLogEvents("createeDocsPODEndorements", "", "", ex.Message, "EDocs Facade", "FW Integraton Service", "Exception", "Create E-Docs for Endorsements", ex.StackTrace);
            }
        }
        //Static method to read image files and return byte array
        public static byte[] ReadImageFile(string PostedFileName, string[] filetype)
        {
            
            // The extension test is an exact, case-sensitive comparison against
            // FileInfo.Extension, which includes the dot; for example, ".JPG" does not match
            // ".jpg", and an unmatched file yields null.
            bool bImageExtFlag = false;
            try
            {
                FileInfo fi = new FileInfo(PostedFileName);
                strFile_Name = fi.Name;
                // confirm it is a print image
                foreach (string s in filetype)
                {
                    if (s == fi.Extension)
                    {
                        bImageExtFlag = true;
                        break;
                    }
                }
                if (bImageExtFlag == true)
                {
                    using (FileStream fs = new FileStream(PostedFileName, FileMode.Open, FileAccess.Read))
                    {
                        BinaryReader br = new BinaryReader(fs);
                        // A local bt is declared here, so the static field of the same name is set
                        // only by the caller's assignment.
                        byte[] bt = br.ReadBytes((Int32)fs.Length);
                        br.Close();
                        fs.Close();

                        return bt;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //This method will create bytes array and then create endorsements
        public void CreateDocumentImageEndorsements()
        {
            // Both folders are fixed absolute paths; the sent path ends with a separator because
            // file names are appended to it directly.
            string Path_to_Sent_Images = "C:\\VendorApps\\Projects\\SOLREVIA\\images\\POD\\sentfiles\\";
            string strPath = "C:\\VendorApps\\Projects\\SOLREVIA\\images\\POD\\";

            DirectoryInfo dir = new DirectoryInfo(strPath);

            //Creates an array of all the print files in the folder "POD"
            FileInfo[] TempFiles = dir.GetFiles();
            FileInfo TempFile;
            string strLength;

            for (int i = 0; i < TempFiles.Length; i++)
            {
                TempFile = TempFiles[i];
                // The file's length on disk, as text, is passed on as the archive file size.
                strLength = Convert.ToString(TempFile.Length);
                // A file whose extension is not listed gives null bytes; it is not archived and
                // stays in the folder.
                bt = ReadImageFile(dir + "//" + TempFile.Name, new string[] { ".GIF", ".gif", ".jpg", ".bmp" });

                string strArchiveRef = TempFile.Name;
                // Drops the last four characters of the file name to form the archive reference,
                // for example "ABC123.jpg" gives "ABC123". This runs before the null check, so a
                // file name shorter than four characters throws and ends the method.
                string docType = strArchiveRef.Substring(0, strArchiveRef.Length - 4);
                eDocsFacade eDocsFacadeObj = new eDocsFacade();

                // Unreadable or unlisted files are never archived; the archive call gets an empty
                // user name and node name and signature id 0, which is stored as the text "0".
                if (bt != null && eDocsFacadeObj.archiveDocument(bt, docType, "", "", TempFile.Extension, strLength, 0))
                {
                    //move the archived file to the sent folder
                    if (File.Exists(Path_to_Sent_Images + strArchiveRef))
                    {
                        // An existing file with the same name in the sent folder is deleted before
                        // the move; an IOException here returns from the whole method, leaving the
                        // remaining files for a later run.
                        try
                        {
                            File.Delete(Path_to_Sent_Images + strArchiveRef);

                            File.Move(dir + "//" + TempFile.Name, Path_to_Sent_Images + strArchiveRef);

                        }
                        catch (IOException)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // This move is not wrapped, so an exception here propagates to the caller
                        // and stops the remaining files.
                        File.Move(dir + "//" + TempFile.Name, Path_to_Sent_Images + strArchiveRef);
                    }
                }
            }
        }
    }
  }
