/*
 * Holds one record as a plain property bag: each property only reads and writes its own private
 * field, so nothing is validated, trimmed or derived on assignment.
 */
#region

using System;

#endregion

namespace Telbelor.Model.DTO
{
    public class KartonParvandehDTO
    {
        private int _KartonParvandehId;
        private int _Radif;
        private string _MozoName;
        /// <summary>
        /// KartonNumber is kept as a string rather than a number, so leading zeros or non-digit
        /// characters survive exactly as given.
        /// </summary>
        private string _KartonNumber;
        private int _PooshehNo;
        private string _Sharh;
        /// <summary>
        /// PooshehItems is a single string separate from the int PooshehNo, and no code here keeps
        /// the two in step.
        /// </summary>
        private string _PooshehItems;
        /// <summary>
        /// The record time is split over SabtDate, SabtDay and SabtTime, and all three are set
        /// independently.
        /// </summary>
        private string _SabtTime;
        private string _SabtDay;
        private System.DateTime _SabtDate;
        private string _UserName;

        public int KartonParvandehId { get { return _KartonParvandehId; } set { _KartonParvandehId = value; } }
        public int Radif { get { return _Radif; } set { _Radif = value; } }
        public string MozoName { get { return _MozoName; } set { _MozoName = value; } }
        public string KartonNumber { get { return _KartonNumber; } set { _KartonNumber = value; } }
        public int PooshehNo { get { return _PooshehNo; } set { _PooshehNo = value; } }
        public string Sharh { get { return _Sharh; } set { _Sharh = value; } }
        public string PooshehItems { get { return _PooshehItems; } set { _PooshehItems = value; } }
        public string SabtTime { get { return _SabtTime; } set { _SabtTime = value; } }
        public string SabtDay { get { return _SabtDay; } set { _SabtDay = value; } }
        public System.DateTime SabtDate { get { return _SabtDate; } set { _SabtDate = value; } }
        public string UserName { get { return _UserName; } set { _UserName = value; } }
    }
}
