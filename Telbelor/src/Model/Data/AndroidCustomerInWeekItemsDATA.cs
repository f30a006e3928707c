/*
 * Holds one customer entry of an AndroidCustomerInWeek record as plain get/set properties over
 * private fields, with no validation.
 */
using Telbelor.Model.Data;


 
namespace Telbelor.Model.Data
{
   public class AndroidCustomerInWeekItemsDATA
   {

       private int _AndroidCustomerInWeekItemsId;
	private int _AndroidCustomerInWeekId;
	private int _CustomerId;
	public int AndroidCustomerInWeekItemsId
	{
		get
		{
			return _AndroidCustomerInWeekItemsId;
		}
		set
		{
			_AndroidCustomerInWeekItemsId = value;
		}
	}
	public int AndroidCustomerInWeekId
	{
		get
		{
			return _AndroidCustomerInWeekId;
		}
		set
		{
			_AndroidCustomerInWeekId = value;
		}
	}
	public int CustomerId
	{
		get
		{
			return _CustomerId;
		}
		set
		{
			_CustomerId = value;
		}
	}

        private CustomerData _theCustomer;
        /// <summary>
        /// Creates an empty CustomerData on first read, and again after null is assigned, so this
        /// getter never returns null; it is not kept in step with CustomerId.
        /// </summary>
        public CustomerData TheCustomer
        {
            get
            {
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }
            set
            {
                _theCustomer = value;
            }
        }
 }
  
}
