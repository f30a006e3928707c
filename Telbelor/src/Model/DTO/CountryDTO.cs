/*
 * Holds one row, an int id with a text code and name, with no logic.
 */
namespace Telbelor.Model.DTO
{
    public class CountryDTO
    {
        public string CountryCode { get; set; }
        public int CountryId { get; set; }
        public string CountryName { get; set; }
    }
}
