/*
 * Holds one record with its related objects and two child lists, all as settable properties. Each
 * reference property is lazy: its getter creates an empty object or list the first time it is read
 * while unset, so reads never return null. The id fields CustomerId, UserId and SanadId are stored
 * beside the matching objects but are not synchronized with them, so setting one leaves the other
 * as it was.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class GhestDATA
    {
        private int _GhestId;
        private bool _IsOut;
        private int _CustomerId;
        /// <summary>
        /// Backing fields for the lazy getters below; they stay null until the getter is read or a
        /// value is assigned.
        /// </summary>
        private CustomerData _TheCustomer;
        private DateTime _GhestDate;
        private string _Descriptoin;
        private int _UserId;
        private UserDATA _TheUser;
        private decimal _Price;
        private decimal _Nerkh;
        private int _SanadId;
        private SanadDATA _TheSanad;
        private IList<GhestItemDATA> _TheGhestItem;
        private IList<GhestZamenDATA> _TheGhestZamen;
        private byte[] _myTimeStamp;
        
        public int GhestId
        {
            get { return _GhestId; }
            set { _GhestId = value; }
        }

        public bool IsOut
        {
            get { return _IsOut; }
            set { _IsOut = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        public CustomerData TheCustomer
        {
            // On the first read of an unset customer, a new CustomerData is stored and returned,
            // so later reads and changes affect that same instance. CustomerId is not filled in
            // from it.
            get 
            {
                if (this._TheCustomer == null)
                {
                    this._TheCustomer = new CustomerData();
                }
                return _TheCustomer; 
            }
            set { _TheCustomer = value; }
        }

        public DateTime GhestDate
        {
            get { return _GhestDate; }
            set { _GhestDate = value; }
        }
          
        public string Descriptoin
        {
            get { return _Descriptoin; }
            set { _Descriptoin = value; }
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
                if (this._TheUser == null)
                {
                    this._TheUser = new UserDATA();
                }
                return _TheUser; 
            }
            set { _TheUser = value; }
        }

        /// <summary>
        /// Price and Nerkh are decimals that the class only stores; it computes nothing from them.
        /// </summary>
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public decimal Nerkh
        {
            get { return _Nerkh; }
            set { _Nerkh = value; }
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
                if (this._TheSanad == null)
                {
                    this._TheSanad = new SanadDATA();
                }
                return _TheSanad; 
            }
            set { _TheSanad = value; }
        }

        public IList<GhestItemDATA> TheGhestItem
        {
            // Both child lists use the same lazy pattern. A null list becomes a new empty List, so
            // callers can Add straight away, and assigning null makes the next read create another
            // empty list.
            get 
            {
                if (this._TheGhestItem == null)
                {
                    this._TheGhestItem = new List<GhestItemDATA>();
                }
                return _TheGhestItem; 
            }
            set { _TheGhestItem = value; }
        }

        public IList<GhestZamenDATA> TheGhestZamen
        {
            get 
            {
                if (this._TheGhestZamen == null)
                {
                    this._TheGhestZamen = new List<GhestZamenDATA>();
                }
                return _TheGhestZamen; 
            }
            set { _TheGhestZamen = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    } 
}
