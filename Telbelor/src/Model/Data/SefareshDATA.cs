/*
 * Holds one Sefaresh order: customer details by id, object and copied text, order and tahvil dates
 * and times, the user, a list of SefareshItemDATA lines, Beyaneh, a sanad link, status, tahvil
 * type and a row timestamp. TheCustomer, TheUser, TheSefareshList and TheSanad create an empty
 * object on first read, so callers can read or add to them without null checks. Each id field and
 * its related object are stored separately, and changing one never updates the other.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class SefareshDATA
    {
        private int _SefareshId;
        /// <summary>
        /// CustomerName, FirstName, LastName, CustomerTel and CustomerMobile are stored on the
        /// order itself, so they keep their values even if TheCustomer or CustomerId is later
        /// changed.
        /// </summary>
        private string _CustomerName;
        private int _CustomerId;
        /// <summary>
        /// _TheCustomer is independent of _CustomerId; assigning either one does not touch the
        /// other.
        /// </summary>
        private CustomerData _TheCustomer;
        private string _CustomerTel;
        /// <summary>
        /// SefareshDate and TahvilDate are DateTime values read as DateTime.MinValue until set,
        /// while SefareshTime and TahvilTime hold the times as separate strings.
        /// </summary>
        private DateTime _SefareshDate;
        private DateTime _TahvilDate;
        private string _Comment;
        private int _UserId;
        private UserDATA _TheUser;
        private int _SefareshNumber;
        private string _SefareshBarcode;
        private string _TahvilTime;
        private string _SefareshTime;
        private IList<SefareshItemDATA> _TheSefareshList;
        private string _CustomerMobile;
        private string _FirstName;
        private string _LastName;
        /// <summary>
        /// Beyaneh is a decimal that reads 0 until set; nothing here relates it to the item list.
        /// </summary>
        private decimal _Beyaneh;
        private byte[] _myTimeStamp;
        private int _SanadId;
        private SanadDATA _theSanad;
        private int _Status;
        /// <summary>
        /// _tahvilType is exposed through the TahvilType property; it is an int with no range
        /// check.
        /// </summary>
        private int _tahvilType;

        public int SefareshId
        {
            get { return _SefareshId; }
            set { _SefareshId = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        public CustomerData TheCustomer
        {
            get
            {
                // A null field, whether never set or set to null, is replaced by a new
                // CustomerData that is kept, so repeated reads return the same instance.
                if (_TheCustomer == null)
                {
                    _TheCustomer = new CustomerData();
                }
                return _TheCustomer;
            }
            set { _TheCustomer = value; }
        }

        public string CustomerTel
        {
            get { return _CustomerTel; }
            set { _CustomerTel = value; }
        }

        public DateTime SefareshDate
        {
            get { return _SefareshDate; }
            set { _SefareshDate = value; }
        }

        public DateTime TahvilDate
        {
            get { return _TahvilDate; }
            set { _TahvilDate = value; }
        }

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public UserDATA TheUser
        {
            get
            {
                // Creates and keeps a UserDATA on first read, so TheUser never returns null even
                // though UserId may still be 0.
                if (_TheUser == null)
                {
                    _TheUser = new UserDATA();
                }
                return _TheUser;
            }
            set { _TheUser = value; }
        }

        public int SefareshNumber
        {
            get { return _SefareshNumber; }
            set { _SefareshNumber = value; }
        }

        public string SefareshBarcode
        {
            get { return _SefareshBarcode; }
            set { _SefareshBarcode = value; }
        }

        public string TahvilTime
        {
            get { return _TahvilTime; }
            set { _TahvilTime = value; }
        }

        public string SefareshTime
        {
            get { return _SefareshTime; }
            set { _SefareshTime = value; }
        }

        public IList<SefareshItemDATA> TheSefareshList
        {
            get
            {
                // The list is created on first read, so TheSefareshList.Add works on a fresh
                // order; the setter accepts any IList, and assigning null just makes the next read
                // create a new empty list.
                if (_TheSefareshList == null)
                { _TheSefareshList = new List<SefareshItemDATA>(); }
                return _TheSefareshList;
            }
            set { _TheSefareshList = value; }
        }

        public string CustomerMobile
        {
            get { return _CustomerMobile; }
            set { _CustomerMobile = value; }
        }

        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        public decimal Beyaneh
        {
            get { return _Beyaneh; }
            set { _Beyaneh = value; }
        }


        /// <summary>
        /// The timestamp is kept as a byte array and returned as the same reference it was set to.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        public SanadDATA TheSanad
        {
            get
            {
                // Creates and keeps a SanadDATA on first read, independent of SanadId, so TheSanad
                // never returns null.
                if (_theSanad == null)
                {
                    _theSanad = new SanadDATA();
                }
                return _theSanad;
            }
            set { _theSanad = value; }
        }

        /// <summary>
        /// Status is a plain int that reads 0 until set; nothing here limits it to particular
        /// values.
        /// </summary>
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public int TahvilType
        {
            get { return _tahvilType; }
            set { _tahvilType = value; }
        }
    }
}
