/*
 * Flat record of one waybill holding its ids, date and references, a sender block and a recipient
 * block, type and service ids, parcel count, weight, delivery instructions and status. The only
 * constructor copies 34 arguments in order into 34 matching properties without checks or defaults,
 * and every property stays settable afterwards. The address layout differs from Task's, using
 * Street1, Street2 and Area instead of Street, County and Town, so fields must be mapped by name
 * when moving data between the two.
 */
using System;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class Waybill
    {
        /// <summary>
        /// Positional, with runs of 11 adjacent strings for each address block, so a swapped pair
        /// still compiles and lands in the wrong properties. In both blocks telephone comes before
        /// postal code, which is the reverse of Task's order, an easy place to swap two arguments
        /// when copying from a task. Nothing is validated or defaulted, and weight is the only
        /// non-nullable argument apart from the strings.
        /// </summary>
        public Waybill(string waybillId, int? clientAccountId, string waybillNumber, DateTime? waybillDate, string taskReference, string customerReference, string senderName, string senderContactName, string senderBuilding, string senderStreet1, string senderStreet2, string senderArea, string senderSuburb, string senderCity, string senderProvince, string senderTelephone, string senderPostCode, string recipientName, string recipientAttention, string recipientBuilding, string recipientStreet1, string recipientStreet2, string recipientArea, string recipientSuburb, string recipientCity, string recipientProvince, string recipientTelephone, string recipientPostCode, int? waybillTypeId, int? serviceTypeId, int? noOfParcels, double weight, string deliveryInstructions, string waybillStatus)
        {
            WaybillId = waybillId;
            ClientAccountId = clientAccountId;
            WaybillNumber = waybillNumber;
            WaybillDate = waybillDate;
            TaskReference = taskReference;
            CustomerReference = customerReference;
            SenderName = senderName;
            SenderContactName = senderContactName;
            SenderBuilding = senderBuilding;
            SenderStreet1 = senderStreet1;
            SenderStreet2 = senderStreet2;
            SenderArea = senderArea;
            SenderSuburb = senderSuburb;
            SenderCity = senderCity;
            SenderProvince = senderProvince;
            SenderTelephone = senderTelephone;
            SenderPostCode = senderPostCode;
            RecipientName = recipientName;
            RecipientAttention = recipientAttention;
            RecipientBuilding = recipientBuilding;
            RecipientStreet1 = recipientStreet1;
            RecipientStreet2 = recipientStreet2;
            RecipientArea = recipientArea;
            RecipientSuburb = recipientSuburb;
            RecipientCity = recipientCity;
            RecipientProvince = recipientProvince;
            RecipientTelephone = recipientTelephone;
            RecipientPostCode = recipientPostCode;
            WaybillTypeId = waybillTypeId;
            ServiceTypeId = serviceTypeId;
            NoOfParcels = noOfParcels;
            Weight = weight;
            DeliveryInstructions = deliveryInstructions;
            WaybillStatus = waybillStatus;
        }

        /// <summary>
        /// WaybillId and WaybillNumber are separate strings; nothing here ties one to the other.
        /// </summary>
        public string WaybillId { get; set; }
        public int? ClientAccountId { get; set; }
        public string WaybillNumber { get; set; }
        /// <summary>
        /// Nullable, so a waybill may have no date.
        /// </summary>
        public DateTime? WaybillDate { get; set; }
        /// <summary>
        /// TaskReference and CustomerReference are free text; no link to a Task object is held
        /// here.
        /// </summary>
        public string TaskReference { get; set; }
        public string CustomerReference { get; set; }
        /// <summary>
        /// Sender block: name, contact, building, two street lines, area, suburb, city, province,
        /// telephone and postal code, all strings.
        /// </summary>
        public string SenderName { get; set; }
        public string SenderContactName { get; set; }
        public string SenderBuilding { get; set; }
        public string SenderStreet1 { get; set; }
        public string SenderStreet2 { get; set; }
        public string SenderArea { get; set; }
        public string SenderSuburb { get; set; }
        public string SenderCity { get; set; }
        public string SenderProvince { get; set; }
        public string SenderTelephone { get; set; }
        public string SenderPostCode { get; set; }
        /// <summary>
        /// The recipient block mirrors the sender block, with RecipientAttention in place of a
        /// contact name.
        /// </summary>
        public string RecipientName { get; set; }
        public string RecipientAttention { get; set; }
        public string RecipientBuilding { get; set; }
        public string RecipientStreet1 { get; set; }
        public string RecipientStreet2 { get; set; }
        public string RecipientArea { get; set; }
        public string RecipientSuburb { get; set; }
        public string RecipientCity { get; set; }
        public string RecipientProvince { get; set; }
        public string RecipientTelephone { get; set; }
        public string RecipientPostCode { get; set; }
        /// <summary>
        /// Type and service ids are nullable ints, so null stays distinct from 0.
        /// </summary>
        public int? WaybillTypeId { get; set; }
        public int? ServiceTypeId { get; set; }
        /// <summary>
        /// Nullable and stored as given; it is not counted from any parcel list here.
        /// </summary>
        public int? NoOfParcels { get; set; }
        /// <summary>
        /// A double, like Shipment.Weight, while AdhocParcel and EditWaybill hold mass as decimal,
        /// so converting between them can change the last digits.
        /// </summary>
        public double Weight { get; set; }
        public string DeliveryInstructions { get; set; }
        /// <summary>
        /// Status is free text, unlike Parcel's nullable numeric status id.
        /// </summary>
        public string WaybillStatus { get; set; }
    }
}
