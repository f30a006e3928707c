/*
 * Holds one Sarfasl row, an int id with a text code and name.
 */
namespace Telbelor.Model.DTO
{
    public class InvoiceKharidHazinehDTO
    {
        public string SarfaslCode { get; set; }
        public int SarfaslId { get; set; }
        public string SarfaslName { get; set; }
    }
}
