/*
 * Holds one company as a code and a name, both strings.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class Company
    {
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
    }
}
