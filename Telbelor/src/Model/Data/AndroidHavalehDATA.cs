/*
 * Plain data holder for a header record: int ids and a status, a DateTime date with the time kept
 * as a separate string, a description, InvoiceIdAfterTaeed and TotalRow, plus a list of
 * AndroidHavalehItemDATA rows. The item list is created empty on first read, so callers can Add to
 * TheAndroidHavalehItem without allocating it. Nothing here copies this object's HavalehId into
 * its items; each item carries its own HavalehId as set by the caller.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class AndroidHavalehDATA
    {
        private int _HavalehId;

        public int HavalehId
        {
            get { return _HavalehId; }
            set { _HavalehId = value; }
        }
        private int _VisitorId;

        public int VisitorId
        {
            get { return _VisitorId; }
            set { _VisitorId = value; }
        }
        private int _AndroidHavalehId;

        public int AndroidHavalehId
        {
            get { return _AndroidHavalehId; }
            set { _AndroidHavalehId = value; }
        }
        private int _StatusId;

        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }
        private DateTime _HavalehDate;

        public DateTime HavalehDate
        {
            get { return _HavalehDate; }
            set { _HavalehDate = value; }
        }
        /// <summary>
        /// The time of day is kept as a free string beside HavalehDate rather than folded into it,
        /// so its format is whatever the caller stores and nothing here parses it.
        /// </summary>
        private string _HavalehTime;

        public string HavalehTime
        {
            get { return _HavalehTime; }
            set { _HavalehTime = value; }
        }
        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private int _InvoiceIdAfterTaeed;

        public int InvoiceIdAfterTaeed
        {
            get { return _InvoiceIdAfterTaeed; }
            set { _InvoiceIdAfterTaeed = value; }
        }
        private int _TotalRow;

        public int TotalRow
        {
            get { return _TotalRow; }
            set { _TotalRow = value; }
        }

        private IList<AndroidHavalehItemDATA> _theAndroidHavalehItem;

        public IList<AndroidHavalehItemDATA> TheAndroidHavalehItem
        {
            get 
            {
                // Lazy creation keeps the getter from ever returning null, whether the list was
                // never set or was set to null.
                if (_theAndroidHavalehItem == null)
                {
                    _theAndroidHavalehItem = new List<AndroidHavalehItemDATA>();
                }
                return _theAndroidHavalehItem; 
            }
            // Assigning a list stores that same reference, so later Add calls through this
            // property change the caller's list too.
            set { _theAndroidHavalehItem = value; }
        }

    }
}
