/*
 * Holds one contact row with two addresses, two mobiles and two phones as auto-properties, with no
 * logic. IsActive is a string rather than a bool, so its meaning rests on the text the caller
 * stores, and CustomerId defaults to 0 when never set.
 */
namespace Telbelor.Model.DTO
{
    public class PhoneBookDTO
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string CodePosti { get; set; }
        public int CustomerId { get; set; }
        public string Description { get; set; }
        public string Email { get; set; }
        public string FatherName { get; set; }
        public string FaxNo { get; set; }
        public string FullName { get; set; }
        public string Instagram { get; set; }
        public string IsActive { get; set; }
        public string Job { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public string NationCode { get; set; }
        public string PhoneBookGroupName { get; set; }
        public int PhoneBookId { get; set; }
        public string ShenasnamehNo { get; set; }
        public string Tel1 { get; set; }
        public string Tel2 { get; set; }
        public string WebSite { get; set; }
    }
}
