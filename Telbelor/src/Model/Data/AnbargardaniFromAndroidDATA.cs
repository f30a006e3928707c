/*
 * Holds one Anbargardani record received from Android, together with its item rows, as a plain
 * property bag with no logic beyond creating the item list lazily. Each DateTime value sits beside
 * a separate string time field, and nothing here keeps the two in step. SabtShodeh, FewRadif and
 * the other values are stored exactly as assigned.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class AnbargardaniFromAndroidDATA
    {
        private int _AnbargardaniFromAndroidId;
        public int AnbargardaniFromAndroidId { get { return _AnbargardaniFromAndroidId; } set { _AnbargardaniFromAndroidId = value; } }

        private int _AnbargardaniNumber;
        public int AnbargardaniNumber { get { return _AnbargardaniNumber; } set { _AnbargardaniNumber = value; } }
        private DateTime _AnbargadaniDate;
        public DateTime AnbargadaniDate { get { return _AnbargadaniDate; } set { _AnbargadaniDate = value; } }
        private string _AnbargardaniTime;
        public string AnbargardaniTime { get { return _AnbargardaniTime; } set { _AnbargardaniTime = value; } }
        private int _UserId;
        public int UserId { get { return _UserId; } set { _UserId = value; } }
        private int _Shenaseh;
        public int Shenaseh { get { return _Shenaseh; } set { _Shenaseh = value; } }

        private bool _SabtShodeh;
        public bool SabtShodeh { get { return _SabtShodeh; } set { _SabtShodeh = value; } }

        private int _FewRadif;
        public int FewRadif { get { return _FewRadif; } set { _FewRadif = value; } }

        private DateTime _SabtDate;
        public DateTime SabtDate { get { return _SabtDate; } set { _SabtDate = value; } }
        private string _SabtTime;
        public string SabtTime { get { return _SabtTime; } set { _SabtTime = value; } }
        private int _SabtkonandehUserId;
        public int SabtkonandehUserId { get { return _SabtkonandehUserId; } set { _SabtkonandehUserId = value; } }

        /// <summary>
        /// Raw bytes stored as given. The getter returns the same array, so a change to its
        /// contents is seen by every holder of this object.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        private IList<AnbargardaniItemFromAndroidDATA> _theAnbargardaniItemFromAndroid;
        /// <summary>
        /// The list is created on first read, so a reader never gets null. Assigning null makes the
        /// next read create a fresh empty list, and the earlier items are dropped.
        /// </summary>
        public IList<AnbargardaniItemFromAndroidDATA> TheAnbargardaniItemFromAndroid
        {
            get
            {
                if (_theAnbargardaniItemFromAndroid == null)
                {
                    _theAnbargardaniItemFromAndroid = new List<AnbargardaniItemFromAndroidDATA>();
                }
                return _theAnbargardaniItemFromAndroid;
            }

            set { _theAnbargardaniItemFromAndroid = value; }
        }
    }
}
