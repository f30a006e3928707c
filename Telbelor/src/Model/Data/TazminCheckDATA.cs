/*
 * Holds one check record with its customer, bank, dates, amount and status flags. Scalar fields
 * are plain get/set pairs, while TheCustomer and TheBank create an empty CustomerData or BanksDATA
 * on first read, so those getters do not return null. The related objects are independent of
 * CustomerId and BankId; nothing here loads one from the other or keeps them in step. MyTimeStamp
 * holds a byte array that callers set and read as is.
 */
#region

using System;
using System.Xml.XPath;

#endregion

namespace Telbelor.Model.Data
{
    public class TazminCheckDATA
    {
        private int _CheckTazminiId;
        private int _CustomerId;
        /// <summary>
        /// Starts null and is filled lazily by TheCustomer; assigning null through the setter makes
        /// the next read create a fresh empty CustomerData.
        /// </summary>
        private CustomerData _theCustomer = null;
        private int _BackNumber;
        private string _CheckNumber;
        private int _BankId;
        /// <summary>
        /// Follows the same lazy pattern as _theCustomer: it is null until TheBank is first read or
        /// set.
        /// </summary>
        private BanksDATA _theBank = null;
        private string _AccountNumber;
        /// <summary>
        /// Both dates and ReturnDate are DateTime.MinValue until assigned, and no order between
        /// them is enforced, so SarresidDate may be set before SodoorDate.
        /// </summary>
        private DateTime _SodoorDate;
        private DateTime _SarresidDate;
        private decimal _Price;
        private bool _In_Out;
        private string _Description;


        private DateTime _ReturnDate;
        private bool _Amani_Bargashti;


        /// <summary>
        /// Having no access modifier makes this field private; the array passed to MyTimeStamp is
        /// stored by reference, so changes the caller makes to that array show through the
        /// property.
        /// </summary>
        byte[] _myTimeStamp;

        public int CheckTazminiId
        {
            get
            {
                return _CheckTazminiId;
            }
            set
            {
                _CheckTazminiId = value;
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
        public CustomerData TheCustomer
        {
            get
            {
                // Reading TheCustomer on a new object creates and keeps an empty CustomerData;
                // CustomerId is not used to fill it.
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
        public int BackNumber
        {
            get
            {
                return _BackNumber;
            }
            set
            {
                _BackNumber = value;
            }
        }
        public string CheckNumber
        {
            get
            {
                return _CheckNumber;
            }
            set
            {
                _CheckNumber = value;
            }
        }
        public int BankId
        {
            get
            {
                return _BankId;
            }
            set
            {
                _BankId = value;
            }
        }
        public BanksDATA TheBank
        {
            get
            {
                // As with TheCustomer, a read allocates an empty BanksDATA when none is set, and
                // BankId is not consulted.
                if (_theBank == null)
                {
                    _theBank = new BanksDATA();
                }
                return _theBank;
            }
            set
            {
                _theBank = value;
            }

        }
        public string AccountNumber
        {
            get
            {
                return _AccountNumber;
            }
            set
            {
                _AccountNumber = value;
            }
        }
        public DateTime SodoorDate
        {
            get
            {
                return _SodoorDate;
            }
            set
            {
                _SodoorDate = value;
            }
        }
        public DateTime SarresidDate
        {
            get
            {
                return _SarresidDate;
            }
            set
            {
                _SarresidDate = value;
            }
        }
        public decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }
        public bool In_Out
        {
            get
            {
                return _In_Out;
            }
            set
            {
                _In_Out = value;
            }
        }
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        public bool Amani_Bargashti
        {
            get
            {
                return _Amani_Bargashti;
            }
            set
            {
                _Amani_Bargashti = value;
            }
        }
        public DateTime ReturnDate
        {
            get
            {
                return _ReturnDate;
            }
            set
            {
                _ReturnDate = value;
            }
        }


        public byte[] MyTimeStamp { get { return _myTimeStamp; } set { _myTimeStamp = value; } }
    }
}
