/*
 * Holds a header with totals, its list of item records and a linked user. TotalProduct and
 * TotalPrice are plain fields, not computed from the item list, so they can disagree with the
 * items unless they are set to match.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class GhabzDATA
    {
        private Int64 _GhabzId;
        private int _UserId;
        private int _GhabzNumber;
        private DateTime _GhabzDate;
        private string _GhabzTime;
        private decimal _TotalProduct;
        private decimal _TotalPrice;
        private string _Description;
        private byte[] _myTimeStamp;
        private IList<GhabzItemDATA> _theGhabzItem;
        private UserDATA _theUser;

 
        public Int64 GhabzId
        {
            get { return _GhabzId; }
            set { _GhabzId = value; }
        }
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        public int GhabzNumber
        {
            get { return _GhabzNumber; }
            set { _GhabzNumber = value; }
        }
        public DateTime GhabzDate
        {
            get { return _GhabzDate; }
            set { _GhabzDate = value; }
        }
        public string GhabzTime
        {
            get { return _GhabzTime; }
            set { _GhabzTime = value; }
        }
        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        /// <summary>
        /// The first read of a null list creates an empty List and keeps it, so callers can add
        /// items without a null check; setting null only restarts that on the next read.
        /// </summary>
        public IList<GhabzItemDATA> TheGhabzItem
        {
            get
            {
                if (_theGhabzItem == null) { _theGhabzItem = new List<GhabzItemDATA>(); }
                return _theGhabzItem;
            }
            set { _theGhabzItem = value; }
        }
        /// <summary>
        /// A missing user is replaced by a new UserDATA on read; this getter never looks at UserId,
        /// so the id and the object can point at different users.
        /// </summary>
        public UserDATA TheUser
        {
            get
            {
                if (_theUser == null) { _theUser = new UserDATA(); }
                return _theUser;
            }
            set { _theUser = value; }
        }






    }
}
