/*
 * Pairs a decimal MyPrice with MyDate held as a string, so the date's format is whatever the
 * caller puts in.
 */
namespace Telbelor.Model.DTO
{
    public class RaasDTO
    {
        private decimal _MyPrice;

        public decimal MyPrice
        {
            get { return _MyPrice; }
            set { _MyPrice = value; }
        }

        private string _MyDate;

        public string MyDate
        {
            get { return _MyDate; }
            set { _MyDate = value; }
        }
    }
}
