/*
 * Holds one customer row as auto-properties with no logic. FullName is stored on its own and is
 * not built from FirstName and LastName here, so setting one leaves the others unchanged.
 */
namespace Telbelor.Model.DTO
{
    public class CustomerDTO
    {
        public string Address { get; set; }
        public string CustomerCode { get; set; }
        public int CustomerId { get; set; }
        public string Description { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string Job { get; set; }
        public string LastName { get; set; }
        public string OfficeMobile { get; set; }
        public string OfficeTel { get; set; }
        public string RegionName { get; set; }
    }
}
