/*
 * Holds one customer row with two decimal rates, Porsant and VasetehPorsant, stored side by side,
 * and neither is derived from the other here.
 */
namespace Telbelor.Model.DTO
{
    public class SetVasetehForCustomerDTO
    {
        public string Address { get; set; }
        public string CustomerCode { get; set; }
        public int CustomerId { get; set; }
        public string FullName { get; set; }
        public string MasirName { get; set; }
        public decimal Porsant { get; set; }
        public string RegionName { get; set; }
        public string VasetehName { get; set; }
        public decimal VasetehPorsant { get; set; }
    }
}
