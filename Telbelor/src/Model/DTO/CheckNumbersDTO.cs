/*
 * Holds one row with three sanad number and date pairs as plain auto-properties. Any of the three
 * DateTime fields left unset reads as DateTime.MinValue rather than null, so an absent date shows
 * up as that minimum value.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class CheckNumbersDTO
    {
        public int AccountId { get; set; }
        public DateTime BargashtSanadDate { get; set; }
        public string BargashtSanadNumber { get; set; }
        public string CheckNumber { get; set; }
        public string Description { get; set; }
        public string FullName { get; set; }
        public string Hesab { get; set; }
        public decimal Price { get; set; }
        public DateTime SanadDate { get; set; }
        public string SanadNumber { get; set; }
        public string SarfaslName { get; set; }
        public string UserName { get; set; }
        public DateTime VosoolSanadDate { get; set; }
        public string VosoolSanadNumber { get; set; }
    }
}
