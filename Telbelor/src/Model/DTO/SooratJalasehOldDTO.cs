/*
 * Holds one row, an int Shomareh with a text Tar and Sharh.
 */
namespace Telbelor.Model.DTO
{
    public class SooratJalasehOldDTO
    {
        public string Sharh { get; set; }
        public int Shomareh { get; set; }
        public string Tar { get; set; }
    }
}
