/*
 * Holds a customer name with a decimal Sum_Mandeh value; both are plain get/set wrappers, so the
 * name starts as null and the sum at 0.
 */
namespace Telbelor.Model.DTO
{
    public class AmarCustomerDTO
    {
        string _CustomerName;

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        decimal _Sum_Mandeh;

        public decimal Sum_Mandeh
        {
            get { return _Sum_Mandeh; }
            set { _Sum_Mandeh = value; }
        }
    }
}
