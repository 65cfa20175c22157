/*
 * Flat record of one task holding its assignment ids, a sender block and a recipient block,
 * timing, money values, signature data, references, audit fields and coordinates. The only way to
 * build one is the full constructor, which copies 82 arguments in order into 82 matching
 * properties and never derives, checks or defaults a value. Most ids, dates, flags and amounts are
 * nullable, so null is a normal value here and readers must allow for it. After construction every
 * property can still be set on its own.
 */
using System;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    /// <summary>
    /// Shares its simple name with System.Threading.Tasks.Task, so code that imports both
    /// namespaces must qualify which one it means.
    /// </summary>
    public class Task
    {
        /// <summary>
        /// Arguments are positional, and long runs of adjacent strings such as the sender and
        /// recipient blocks mean that swapping two of them still compiles and silently stores
        /// values in the wrong properties. Each value is assigned unchanged; nothing is validated,
        /// trimmed or defaulted, and the signature array is stored by reference.
        /// </summary>
        public Task(string taskId, int? lanritorUserId, int? taskTypeId, int? serviceTypeId, int? taskStatusId, string manifestId, int? branchId, int? routeId, int? taskRouteSequence, bool? isActive, string senderName, string senderContactName, string senderBuilding, string senderStreet, string senderCounty, string senderTown, string senderSuburb, string senderCity, string senderProvince, string senderPostcode, string senderTelephone, string senderCountry, DateTime? taskDestinationDateTime, string taskInstructions, decimal? taskValue, decimal? taskCoidextax, int? taskQuantity, string taskDoNotLinkWaybills, bool? isCollectAndDeliver, byte[] staffSignature, string signatoryName, DateTime? signatoryDateTime, bool? isManualScanned, string isManualScanningType, int? taskBoxSeq, string taskChainPlanned, string taskDbCode, string taskDbName, int? taskState, int? manifestWaybillCount, DateTime? scanImagesDate, string taskSource, string accountGroup, string adhoc, string taskShipperCode, string taskShipperName, string taskArea, DateTime? taskStartDateTime, int? taskBooking, DateTime? destinationDateTimeBefore, string taskRemarks, string recipientName, string recipientContactName, string recipientBuilding, string recipientStreet, string recipientCounty, string recipientTown, string recipientSuburb, string recipientCity, string recipientProvince, string recipientPostcode, string recipientTelephone, DateTime? createdDateTime, string createdBy, DateTime? modifiedDateTime, bool? isAncillaryRequired, bool? isBillable, string taskProfile, string taskTCID, string accountReference, string openZone, string collectReference, string taskReference2, string taskReference3, string shipperReference, decimal deliveryAmount, bool isDownloaded, string accountName, string divisionBarcode, string podBarcode, string taskLongitude, string taskLatitude)
        {
            TaskId = taskId;
            LanritorUserId = lanritorUserId;
            TaskTypeId = taskTypeId;
            ServiceTypeId = serviceTypeId;
            TaskStatusId = taskStatusId;
            ManifestId = manifestId;
            BranchId = branchId;
            RouteId = routeId;
            TaskRouteSequence = taskRouteSequence;
            IsActive = isActive;
            SenderName = senderName;
            SenderContactName = senderContactName;
            SenderBuilding = senderBuilding;
            SenderStreet = senderStreet;
            SenderCounty = senderCounty;
            SenderTown = senderTown;
            SenderSuburb = senderSuburb;
            SenderCity = senderCity;
            SenderProvince = senderProvince;
            SenderPostcode = senderPostcode;
            SenderTelephone = senderTelephone;
            SenderCountry = senderCountry;
            TaskDestinationDateTime = taskDestinationDateTime;
            TaskInstructions = taskInstructions;
            TaskValue = taskValue;
            TaskCoidextax = taskCoidextax;
            TaskQuantity = taskQuantity;
            TaskDoNotLinkWaybills = taskDoNotLinkWaybills;
            IsCollectAndDeliver = isCollectAndDeliver;
            StaffSignature = staffSignature;
            SignatoryName = signatoryName;
            SignatoryDateTime = signatoryDateTime;
            IsManualScanned = isManualScanned;
            IsManualScanningType = isManualScanningType;
            TaskBoxSeq = taskBoxSeq;
            TaskChainPlanned = taskChainPlanned;
            TaskDbCode = taskDbCode;
            TaskDbName = taskDbName;
            TaskState = taskState;
            ManifestWaybillCount = manifestWaybillCount;
            ScanImagesDate = scanImagesDate;
            TaskSource = taskSource;
            AccountGroup = accountGroup;
            Adhoc = adhoc;
            TaskShipperCode = taskShipperCode;
            TaskShipperName = taskShipperName;
            TaskArea = taskArea;
            TaskStartDateTime = taskStartDateTime;
            TaskBooking = taskBooking;
            DestinationDateTimeBefore = destinationDateTimeBefore;
            TaskRemarks = taskRemarks;
            RecipientName = recipientName;
            RecipientContactName = recipientContactName;
            RecipientBuilding = recipientBuilding;
            RecipientStreet = recipientStreet;
            RecipientCounty = recipientCounty;
            RecipientTown = recipientTown;
            RecipientSuburb = recipientSuburb;
            RecipientCity = recipientCity;
            RecipientProvince = recipientProvince;
            RecipientPostcode = recipientPostcode;
            RecipientTelephone = recipientTelephone;
            CreatedDateTime = createdDateTime;
            CreatedBy = createdBy;
            ModifiedDateTime = modifiedDateTime;
            IsAncillaryRequired = isAncillaryRequired;
            IsBillable = isBillable;
            TaskProfile = taskProfile;
            TaskTCID = taskTCID;
            AccountReference = accountReference;
            OpenZone = openZone;
            CollectReference = collectReference;
            TaskReference2 = taskReference2;
            TaskReference3 = taskReference3;
            ShipperReference = shipperReference;
            DeliveryAmount = deliveryAmount;
            IsDownloaded = isDownloaded;
            AccountName = accountName;
            DivisionBarcode = divisionBarcode;
            PodBarcode = podBarcode;
            TaskLongitude = taskLongitude;
            TaskLatitude = taskLatitude;
        }

        /// <summary>
        /// Assignment data: task and manifest ids are strings, while the user, type, service type,
        /// status, branch and route ids are nullable ints.
        /// </summary>
        public string TaskId { get; set; }
        public int? LanritorUserId { get; set; }
        public int? TaskTypeId { get; set; }
        public int? ServiceTypeId { get; set; }
        public int? TaskStatusId { get; set; }
        public string ManifestId { get; set; }
        public int? BranchId { get; set; }
        public int? RouteId { get; set; }
        /// <summary>
        /// Nullable, so a missing sequence is null and stays distinct from 0.
        /// </summary>
        public int? TaskRouteSequence { get; set; }
        /// <summary>
        /// A bool?, so three states are possible: true, false and null.
        /// </summary>
        public bool? IsActive { get; set; }
        /// <summary>
        /// Sender block of 12 strings ending in SenderCountry; the recipient block further down has
        /// no country field.
        /// </summary>
        public string SenderName { get; set; }
        public string SenderContactName { get; set; }
        public string SenderBuilding { get; set; }
        public string SenderStreet { get; set; }
        public string SenderCounty { get; set; }
        public string SenderTown { get; set; }
        public string SenderSuburb { get; set; }
        public string SenderCity { get; set; }
        public string SenderProvince { get; set; }
        public string SenderPostcode { get; set; }
        public string SenderTelephone { get; set; }
        public string SenderCountry { get; set; }
        /// <summary>
        /// Nullable; DestinationDateTimeBefore below is a separate value, and nothing here orders
        /// the two.
        /// </summary>
        public DateTime? TaskDestinationDateTime { get; set; }
        public string TaskInstructions { get; set; }
        /// <summary>
        /// TaskValue and TaskCoidextax are nullable decimals, while DeliveryAmount further down is
        /// a plain decimal that cannot be null.
        /// </summary>
        public decimal? TaskValue { get; set; }
        public decimal? TaskCoidextax { get; set; }
        public int? TaskQuantity { get; set; }
        /// <summary>
        /// A string, not a flag, so whatever text is passed is kept and no conversion happens here.
        /// </summary>
        public string TaskDoNotLinkWaybills { get; set; }
        public bool? IsCollectAndDeliver { get; set; }
        /// <summary>
        /// Raw bytes stored by reference, so later changes to the caller's array show up here.
        /// </summary>
        public byte[] StaffSignature { get; set; }
        public string SignatoryName { get; set; }
        public DateTime? SignatoryDateTime { get; set; }
        /// <summary>
        /// IsManualScanned is the bool? flag, while IsManualScanningType, despite its prefix, is
        /// free text.
        /// </summary>
        public bool? IsManualScanned { get; set; }
        public string IsManualScanningType { get; set; }
        public int? TaskBoxSeq { get; set; }
        public string TaskChainPlanned { get; set; }
        /// <summary>
        /// TaskDbCode and TaskDbName are independent strings; nothing here keeps them consistent.
        /// </summary>
        public string TaskDbCode { get; set; }
        public string TaskDbName { get; set; }
        /// <summary>
        /// A nullable int, as is TaskState in Link_Group, which sits alongside TaskStatusId there
        /// as well.
        /// </summary>
        public int? TaskState { get; set; }
        /// <summary>
        /// Stored as given and not counted from any waybill list here.
        /// </summary>
        public int? ManifestWaybillCount { get; set; }
        public DateTime? ScanImagesDate { get; set; }
        public string TaskSource { get; set; }
        public string AccountGroup { get; set; }
        /// <summary>
        /// A string rather than a bool, so the stored text is not interpreted here.
        /// </summary>
        public string Adhoc { get; set; }
        public string TaskShipperCode { get; set; }
        public string TaskShipperName { get; set; }
        public string TaskArea { get; set; }
        public DateTime? TaskStartDateTime { get; set; }
        /// <summary>
        /// A nullable int; null and 0 stay distinct.
        /// </summary>
        public int? TaskBooking { get; set; }
        public DateTime? DestinationDateTimeBefore { get; set; }
        public string TaskRemarks { get; set; }
        /// <summary>
        /// Recipient block of 11 strings, RecipientName through RecipientTelephone, mirroring the
        /// sender fields without a country.
        /// </summary>
        public string RecipientName { get; set; }
        public string RecipientContactName { get; set; }
        public string RecipientBuilding { get; set; }
        public string RecipientStreet { get; set; }
        public string RecipientCounty { get; set; }
        public string RecipientTown { get; set; }
        public string RecipientSuburb { get; set; }
        public string RecipientCity { get; set; }
        public string RecipientProvince { get; set; }
        public string RecipientPostcode { get; set; }
        public string RecipientTelephone { get; set; }
        /// <summary>
        /// Audit fields: both times are nullable and only a creator name is kept; there is no
        /// ModifiedBy, unlike ServiceType.
        /// </summary>
        public DateTime? CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? ModifiedDateTime { get; set; }
        /// <summary>
        /// Both flags are bool?, so null stands apart from false.
        /// </summary>
        public bool? IsAncillaryRequired { get; set; }
        public bool? IsBillable { get; set; }
        public string TaskProfile { get; set; }
        public string TaskTCID { get; set; }
        public string AccountReference { get; set; }
        public string OpenZone { get; set; }
        public string CollectReference { get; set; }
        /// <summary>
        /// TaskReference2 and TaskReference3 are free strings with no link to the other reference
        /// fields enforced here.
        /// </summary>
        public string TaskReference2 { get; set; }
        public string TaskReference3 { get; set; }
        public string ShipperReference { get; set; }
        /// <summary>
        /// DeliveryAmount and IsDownloaded are the only decimal and bool properties in the class
        /// without a nullable type, so they always hold a value.
        /// </summary>
        public decimal DeliveryAmount { get; set; }
        public bool IsDownloaded { get; set; }
        public string AccountName { get; set; }
        public string DivisionBarcode { get; set; }
        public string PodBarcode { get; set; }
        /// <summary>
        /// Both are strings, and the constructor takes longitude before latitude, so passing them
        /// in map order swaps them without a compile error.
        /// </summary>
        public string TaskLongitude { get; set; }
        public string TaskLatitude { get; set; }
    }
}
