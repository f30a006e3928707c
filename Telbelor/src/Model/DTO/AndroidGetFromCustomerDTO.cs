/*
 * Holds one received-payment record as auto-properties with no logic. The decimal amounts default
 * to 0, GetFromCustomerDate reads as DateTime.MinValue when never set, and the time is kept apart
 * from the date as text.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class AndroidGetFromCustomerDTO
    {
        public int GetFromCustomerId { get; set; }
        public string VisitorName { get; set; }
        public int AndroidGetFromCustomerId { get; set; }
        public string FullName { get; set; }
        public DateTime GetFromCustomerDate { get; set; }
        public string GetFromCustomerTime { get; set; }
        public decimal TotalDaryafti { get; set; }
        public decimal FNaghd { get; set; }
        public decimal FCart { get; set; }
        public decimal FCheck { get; set; }
        public decimal Discount { get; set; }
        public string Comment { get; set; }
    }
}
