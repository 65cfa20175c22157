/*
 * One service type for a company, with an active flag, long and short descriptions, a code, and
 * who created and modified it.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class ServiceType
    {
        /// <summary>
        /// Assigns each argument to its property; no id or timestamp is among them.
        /// </summary>
        public ServiceType(int companyID, int isActive, string serviceTypeDescription, string serviceTypeShortDesc, string createdBy, string modifiedBy, string serviceTypeCode)
        {
            CompanyID = companyID;
            IsActive = isActive;
            ServiceTypeDescription = serviceTypeDescription;
            ServiceTypeShortDesc = serviceTypeShortDesc;
            CreatedBy = createdBy;
            ModifiedBy = modifiedBy;
            ServiceTypeCode = serviceTypeCode;
        }

        public int CompanyID { get; set; }
        /// <summary>
        /// An int, not a bool, so any integer is accepted; nothing here limits it to 0 or 1.
        /// </summary>
        public int IsActive { get; set; }
        public string ServiceTypeDescription { get; set; }
        public string ServiceTypeShortDesc { get; set; }
        public string CreatedBy { get; set; }
        public string ModifiedBy { get; set; }
        public string ServiceTypeCode { get; set; }
    }
}
