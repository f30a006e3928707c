/*
 * Carries one record of user and shift names, several Decimal amounts, a ForooshDate and
 * ForooshTime pair, and a sent flag with the last error text. Every property only reads or writes
 * its backing field, so no amount is computed, rounded or checked.
 */
using System;

namespace Telbelor.Model.Data
{
    public class TaeedSandoghForEmailDATA
    {
        private Int32 _TaeedId;
        public Int32 TaeedId
        {
            get { return _TaeedId; }
            set { _TaeedId = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _ShiftName;
        public string ShiftName
        {
            get { return _ShiftName; }
            set { _ShiftName = value; }
        }

        private Decimal _SubTotalPrice;
        public Decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        private Decimal _Ezafat;
        public Decimal Ezafat
        {
            get { return _Ezafat; }
            set { _Ezafat = value; }
        }

        private Decimal _Kosoorat;
        public Decimal Kosoorat
        {
            get { return _Kosoorat; }
            set { _Kosoorat = value; }
        }

        /// <summary>
        /// Stored, not computed: it is never derived from SubTotalPrice, Ezafat or Kosoorat here,
        /// so a caller must set each value and keep them consistent.
        /// </summary>
        private Decimal _TotalPrice;
        public Decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private Decimal _Bargashti;
        public Decimal Bargashti
        {
            get { return _Bargashti; }
            set { _Bargashti = value; }
        }

        /// <summary>
        /// No rule ties FNaghd, FNesieh and FCart to TotalPrice or Bargashti; each is an
        /// independent Decimal that is 0 until set.
        /// </summary>
        private Decimal _FNaghd;
        public Decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }

        private Decimal _FNesieh;
        public Decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }

        private Decimal _FCart;
        public Decimal FCart
        {
            get { return _FCart; }
            set { _FCart = value; }
        }

        /// <summary>
        /// ForooshDate is DateTime.MinValue until set, and the ForooshTime string is kept apart
        /// from it.
        /// </summary>
        private DateTime _ForooshDate;
        public DateTime ForooshDate
        {
            get { return _ForooshDate; }
            set { _ForooshDate = value; }
        }

        private string _ForooshTime;
        public string ForooshTime
        {
            get { return _ForooshTime; }
            set { _ForooshTime = value; }
        }

        /// <summary>
        /// Sent is false and LastError null until set; changing one does not change the other.
        /// </summary>
        private bool _Sent;
        public bool Sent
        {
            get { return _Sent; }
            set { _Sent = value; }
        }

        private string _LastError;
        public string LastError
        {
            get { return _LastError; }
            set { _LastError = value; }
        }
    }
}
