/*
 * Holds one customer row for selection as auto-properties: an int id plus text code, name,
 * contacts, address and two Sarfasl codes.
 */
namespace Telbelor.Model.DTO
{
    public class CheckedCustomerDTO
    {
        public string Address { get; set; }
        public string CustomerCode { get; set; }
        public int CustomerId { get; set; }
        public string FullName { get; set; }
        public string OfficeMobile { get; set; }
        public string OfficeTel { get; set; }
        public string SarfaslCodeBed { get; set; }
        public string SarfaslCodeBes { get; set; }
    }
}
