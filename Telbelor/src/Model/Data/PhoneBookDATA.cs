/*
 * Holds one phone book entry: names, two addresses, postal code, phones, fax, mobiles, email, web
 * site and Instagram, identity numbers, birth and contact dates, a picture, group and customer
 * ids, and an active flag.
 */
using System;

namespace Telbelor.Model.Data
{
    public class PhoneBookDATA
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        /// <summary>
        /// BirthDate and ContactDate are non-nullable, so an unset date reads as DateTime.MinValue
        /// and not as missing.
        /// </summary>
        public DateTime BirthDate { get; set; }
        public string CodePosti { get; set; }
        public DateTime ContactDate { get; set; }
        public int CustomerId { get; set; }
        public string Description { get; set; }
        public string Email { get; set; }
        public string FatherName { get; set; }
        public string FaxNo { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string Instagram { get; set; }
        public bool IsActive { get; set; }
        public string Job { get; set; }
        public string LastName { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public string NationCode { get; set; }
        public int PhoneBookGroupId { get; set; }
        public int PhoneBookId { get; set; }
        /// <summary>
        /// Picture is a raw byte array and stays null when no image has been set.
        /// </summary>
        public byte[] Picture { get; set; }
        public string ShenasnamehNo { get; set; }
        public string Tel1 { get; set; }
        public string Tel2 { get; set; }
        public string WebSite { get; set; }
    }
}
