/*
 * Holds one cake order as plain get/set properties: an id and number, the names and phones of two
 * parties, order and delivery dates, a delivery time, two decimal advance amounts, a comment, a
 * delivery status and a user name. Nothing is validated or derived, so consistency between dates
 * and status depends on the code that fills the object.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SefareshCakeDTO
    {
        #region Properties

        private Int32 _SefareshCakeId;
        public Int32 SefareshCakeId
        {
            get { return _SefareshCakeId; }
            set { _SefareshCakeId = value; }
        }

        private Int32 _SefareshCakeNumber;
        public Int32 SefareshCakeNumber
        {
            get { return _SefareshCakeNumber; }
            set { _SefareshCakeNumber = value; }
        }

        private String _SefareshDahandehName;
        public String SefareshDahandehName
        {
            get { return _SefareshDahandehName; }
            set { _SefareshDahandehName = value; }
        }

        private String _SefareshDahandehTel;
        public String SefareshDahandehTel
        {
            get { return _SefareshDahandehTel; }
            set { _SefareshDahandehTel = value; }
        }

        private String _TahivilGirandehName;
        public String TahivilGirandehName
        {
            get { return _TahivilGirandehName; }
            set { _TahivilGirandehName = value; }
        }

        private String _TahivilGirandehTel;
        public String TahivilGirandehTel
        {
            get { return _TahivilGirandehTel; }
            set { _TahivilGirandehTel = value; }
        }

        /// <summary>
        /// Both dates are DateTime values, so an unset one reads as DateTime.MinValue rather than
        /// null. Code that displays or compares them has to treat that value as "not given".
        /// </summary>
        private DateTime _SefareshDate;
        public DateTime SefareshDate
        {
            get { return _SefareshDate; }
            set { _SefareshDate = value; }
        }

        private DateTime _TahvilDate;
        public DateTime TahvilDate
        {
            get { return _TahvilDate; }
            set { _TahvilDate = value; }
        }

        /// <summary>
        /// TahvilTime is kept as a String apart from TahvilDate. The time portion of TahvilDate is
        /// not updated from it, so the two must be read together.
        /// </summary>
        private String _TahvilTime;
        public String TahvilTime
        {
            get { return _TahvilTime; }
            set { _TahvilTime = value; }
        }

        /// <summary>
        /// BeyanehNaghd and BeyanehCart are separate amounts and no total property exists. A
        /// payment of 50 in the first and 30 in the second gives 80 only if the caller adds them.
        /// </summary>
        private decimal _BeyanehNaghd;
        public decimal BeyanehNaghd
        {
            get { return _BeyanehNaghd; }
            set { _BeyanehNaghd = value; }
        }

        private decimal _BeyanehCart;
        public decimal BeyanehCart
        {
            get { return _BeyanehCart; }
            set { _BeyanehCart = value; }
        }

        private String _Comment;
        public String Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        /// <summary>
        /// TahvilStatus is free text, not a numeric status id, so comparisons against it are string
        /// comparisons.
        /// </summary>
        private String _TahvilStatus;
        public String TahvilStatus
        {
            get { return _TahvilStatus; }
            set { _TahvilStatus = value; }
        }

        private String _UserName;
        public String UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        #endregion
    }
}
