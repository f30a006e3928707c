/*
 * Holds one record with a Mozo link, two Karton numbers, a Sabt date and time, and a linked user,
 * all as plain properties. Each id sits beside its object property with nothing tying them, so
 * MozoId and TheMozo, or UserId and TheUser, only agree if the caller sets both.
 */
using System;

namespace Telbelor.Model.Data
{
    public class KartonParvandehDATA
    {
        private int _KartonParvandehId;
        private int _Radif;
        private int _MozoId;
        private MozoDATA _theMozo;
        private int _KartonNumber1;
        private int _KartonNumber2;
        private int _PooshehNo;
        private string _Sharh;
        private string _SabtTime;
        private string _SabtDay;
        private DateTime _SabtDate;
        private int _UserId;
        private UserDATA _theUser;
        private byte[] _myTimeStamp;
        private string _PooshehItems;


        public int KartonParvandehId
        {
            get { return _KartonParvandehId; }
            set { _KartonParvandehId = value; }
        }
        public int Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }
        public int MozoId
        {
            get { return _MozoId; }
            set { _MozoId = value; }
        }
        /// <summary>
        /// Reading a null TheMozo creates and stores a new MozoDATA, so the getter never returns
        /// null, and even a plain read leaves the field non-null.
        /// </summary>
        public MozoDATA TheMozo
        {
            get
            {
                if (_theMozo == null) { _theMozo = new MozoDATA(); }
                return _theMozo;
            }
            set { _theMozo = value; }
        }
        public int KartonNumber1
        {
            get { return _KartonNumber1; }
            set { _KartonNumber1 = value; }
        }
        public int KartonNumber2
        {
            get { return _KartonNumber2; }
            set { _KartonNumber2 = value; }
        }
        public int PooshehNo
        {
            get { return _PooshehNo; }
            set { _PooshehNo = value; }
        }
        public string Sharh
        {
            get { return _Sharh; }
            set { _Sharh = value; }
        }
        /// <summary>
        /// The Sabt moment is split: SabtDate is a DateTime that is DateTime.MinValue when unset,
        /// while SabtTime and SabtDay are strings left null until set, with no check that they
        /// describe the same moment.
        /// </summary>
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }
        public string SabtDay
        {
            get { return _SabtDay; }
            set { _SabtDay = value; }
        }
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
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
                if (_theUser == null) { _theUser = new UserDATA(); }
                return _theUser;
            }
            set { _theUser = value; }
        }
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }


        /// <summary>
        /// PooshehItems is a free string kept apart from the integer PooshehNo; nothing parses it
        /// or counts it against that number.
        /// </summary>
        public string PooshehItems
        {
            get { return _PooshehItems; }
            set { _PooshehItems = value; }
        }





    }
}
