/*
 * Holds one period record: an id, a year, a Fasl string and a date range. It carries three status
 * flags, two of them paired with date strings, plus a decimal FinalSum and a Tashkhis string. Each
 * property simply reads or writes its private field, with no validation.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class TaxAdvantageDTO
    {
        #region Property

        /// <summary>
        /// TaxAdvantageId is a long and reads 0 until set.
        /// </summary>
        long _TaxAdvantageId;
        /// <summary>
        /// YearAmalkard and NumberDoreh are plain ints with no range check.
        /// </summary>
        int _YearAmalkard;
        string _Fasl;
        /// <summary>
        /// FromDate and ToDate are independent, and both read DateTime.MinValue until set. Nothing
        /// here ensures FromDate comes before ToDate.
        /// </summary>
        DateTime _FromDate;
        DateTime _ToDate;
        int _NumberDoreh;
        /// <summary>
        /// IsTahator and TahatorSanadShamsiDate are not linked. The flag can be true while the date
        /// string is null, or the reverse.
        /// </summary>
        bool _IsTahator;
        /// <summary>
        /// The date is held as text and never parsed, so any string is accepted.
        /// </summary>
        string _TahatorSanadShamsiDate;
        /// <summary>
        /// IsTasviyeh and TasviyehSanadShamsiDate are likewise independent.
        /// </summary>
        bool _IsTasviyeh;
        string _TasviyehSanadShamsiDate;
        bool _IsEzharNameh;
        /// <summary>
        /// FinalSum is assigned by the caller rather than calculated here.
        /// </summary>
        decimal _FinalSum;
        string _Tashkhis;

        public long TaxAdvantageId
        {
            get { return _TaxAdvantageId; }
            set { _TaxAdvantageId = value; }
        }

        public int YearAmalkard
        {
            get { return _YearAmalkard; }
            set { _YearAmalkard = value; }
        }

        public string Fasl
        {
            get { return _Fasl; }
            set { _Fasl = value; }
        }

        public DateTime FromDate
        {
            get { return _FromDate; }
            set { _FromDate = value; }
        }

        public DateTime ToDate
        {
            get { return _ToDate; }
            set { _ToDate = value; }
        }

        public int NumberDoreh
        {
            get { return _NumberDoreh; }
            set { _NumberDoreh = value; }
        }

        public bool IsTahator
        {
            get { return _IsTahator; }
            set { _IsTahator = value; }
        }

        public string TahatorSanadShamsiDate
        {
            get { return _TahatorSanadShamsiDate; }
            set { _TahatorSanadShamsiDate = value; }
        }

        public bool IsTasviyeh
        {
            get { return _IsTasviyeh; }
            set { _IsTasviyeh = value; }
        }

        public string TasviyehSanadShamsiDate
        {
            get { return _TasviyehSanadShamsiDate; }
            set { _TasviyehSanadShamsiDate = value; }
        }

        public bool IsEzharNameh
        {
            get { return _IsEzharNameh; }
            set { _IsEzharNameh = value; }
        }

        public decimal FinalSum
        {
            get { return _FinalSum; }
            set { _FinalSum = value; }
        }

        public string Tashkhis
        {
            get { return _Tashkhis; }
            set { _Tashkhis = value; }
        }

        #endregion
    }
}
