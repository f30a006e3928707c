/*
 * Holds a CakeMaghzType record as auto-properties with no logic; MyTimeStamp is kept as a raw byte
 * array.
 */
namespace Telbelor.Model.Data
{
    public class CakeMaghzTypeDATA
    {
        public int CakeMaghzTypeId { get; set; }
        public string CakeMaghzTypeName { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public decimal PriceAddedValue { get; set; }
    }
}
