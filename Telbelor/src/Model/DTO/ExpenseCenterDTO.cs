/*
 * Pairs an ExpenseCenterId with its name and a CustomerName as a plain property bag with no
 * validation.
 */
namespace Telbelor.Model.DTO
{
    public class ExpenseCenterDTO
    {
        //مجتمع
        private int _ExpenseCenterId;
        private string _ExpenseCenterName;
        /// <summary>
        /// Carried as text beside the center name, and no id here links it to a customer record.
        /// </summary>
        private string _CustomerName;

        public int ExpenseCenterId
        {
            get { return _ExpenseCenterId; }
            set { _ExpenseCenterId = value; }
        }
        public string ExpenseCenterName
        {
            get { return _ExpenseCenterName; }
            set { _ExpenseCenterName = value; }
        }
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
    }
}
