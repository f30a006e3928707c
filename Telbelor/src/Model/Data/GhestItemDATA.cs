/*
 * Holds one row as plain get/set pairs: a long id, an int parent id, a number, dates, two amounts,
 * a bool flag and two int references. There is no validation, no lazy creation and no value
 * derived from another member.
 */
using System;
using Telbelor.Model.Data;

namespace Telbelor.Model.Data
{
    public class GhestItemDATA
    {
        /// <summary>
        /// GhestItemId is long while GhestId, DaryaftSanadId and TakhirSanadId are int, so
        /// conversions between them have to keep the wider type for this key.
        /// </summary>
        private long _GhestItemId;

        public long GhestItemId
        {
            get { return _GhestItemId; }
            set { _GhestItemId = value; }
        }

        private int _GhestId;

        public int GhestId
        {
            get { return _GhestId; }
            set { _GhestId = value; }
        }

        private int _GhestNO;

        public int GhestNO
        {
            get { return _GhestNO; }
            set { _GhestNO = value; }
        }

        private DateTime _GhestDate;

        public DateTime GhestDate
        {
            get { return _GhestDate; }
            set { _GhestDate = value; }
        }

        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// Vosool and VosoolDate are separate members and nothing here ties them. Setting the flag
        /// leaves the date at DateTime.MinValue unless the date is set too, and clearing the flag
        /// leaves any stored date in place.
        /// </summary>
        private bool _Vosool;

        public bool Vosool
        {
            get { return _Vosool; }
            set { _Vosool = value; }
        }

        private DateTime _VosoolDate;

        public DateTime VosoolDate
        {
            get { return _VosoolDate; }
            set { _VosoolDate = value; }
        }

        private int _DaryaftSanadId;

        public int DaryaftSanadId
        {
            get { return _DaryaftSanadId; }
            set { _DaryaftSanadId = value; }
        }

        private int _TakhirSanadId;

        public int TakhirSanadId
        {
            get { return _TakhirSanadId; }
            set { _TakhirSanadId = value; }
        }

        /// <summary>
        /// PriceJarimeh is stored apart from Price and no total is computed here. For example,
        /// Price 1000 and PriceJarimeh 50 still leave adding them to 1050 to the caller.
        /// </summary>
        private decimal _PriceJarimeh;

        public decimal PriceJarimeh
        {
            get { return _PriceJarimeh; }
            set { _PriceJarimeh = value; }
        }

        /// <summary>
        /// Same byte-array handling as the other classes: the held instance is returned as is, and
        /// it is null until set.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
