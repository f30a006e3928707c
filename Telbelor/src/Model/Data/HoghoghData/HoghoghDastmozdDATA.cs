/*
 * Describes one hoghogh dastmozd record. It holds a year and month, a DateTime TanzimDate, a user
 * id, a description, three decimal values, a row timestamp and a list of HoghoghDastmozdItemDATA.
 * Only the item list has logic: its getter creates an empty list on first read. Everything else is
 * stored as assigned.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data.HoghoghData
{
    public class HoghoghDastmozdDATA
    {
        private int _HoghoghDastmozdId;

        public int HoghoghDastmozdId
        {
            get { return _HoghoghDastmozdId; }
            set { _HoghoghDastmozdId = value; }
        }
        /// <summary>
        /// Year and Month are plain ints with no range check, so a month of 0 or 13 is kept
        /// unchanged.
        /// </summary>
        private int _Year;

        public int Year
        {
            get { return _Year; }
            set { _Year = value; }
        }
        private int _Month;

        public int Month
        {
            get { return _Month; }
            set { _Month = value; }
        }
        /// <summary>
        /// An unset TanzimDate reads DateTime.MinValue.
        /// </summary>
        private DateTime _TanzimDate;

        public DateTime TanzimDate
        {
            get { return _TanzimDate; }
            set { _TanzimDate = value; }
        }
        private int _UserId;

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        /// <summary>
        /// MoafAzMaliatValue, ZaribMaliat and SaghfeBimeh default to 0. They are only stored here,
        /// and no amount is computed from them.
        /// </summary>
        private decimal _MoafAzMaliatValue;

        public decimal MoafAzMaliatValue
        {
            get { return _MoafAzMaliatValue; }
            set { _MoafAzMaliatValue = value; }
        }
        private decimal _ZaribMaliat;

        public decimal ZaribMaliat
        {
            get { return _ZaribMaliat; }
            set { _ZaribMaliat = value; }
        }
        private decimal _SaghfeBimeh;

        public decimal SaghfeBimeh
        {
            get { return _SaghfeBimeh; }
            set { _SaghfeBimeh = value; }
        }
        /// <summary>
        /// The timestamp getter returns the stored array reference, not a copy.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// The first read stores a new empty List&lt;HoghoghDastmozdItemDATA&gt;, so the getter
        /// never returns null. Assigning null makes the next read create another empty list, and
        /// any IList can be assigned.
        /// </summary>
        private IList<HoghoghDastmozdItemDATA> _theHoghoghDastmozdItem;

        public IList<HoghoghDastmozdItemDATA> TheHoghoghDastmozdItem
        {
            get {if (_theHoghoghDastmozdItem == null){_theHoghoghDastmozdItem = new List<HoghoghDastmozdItemDATA>();} return _theHoghoghDastmozdItem; }
            set { _theHoghoghDastmozdItem = value; }
        }
    }
}
