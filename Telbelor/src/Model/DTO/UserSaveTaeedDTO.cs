/*
 * Holds one saved record with two names, a save date, a separate time string and seven int totals,
 * as plain properties over private fields. The using directive serves only the DateTime SaveDate.
 * Nothing ties the totals together: Taraz is stored as set and is not computed from the other
 * figures.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class UserSaveTaeedDTO
    {

        /// <summary>
        /// The id is a long, unlike the int totals below.
        /// </summary>
        long _UserSaveTaeedId;
        string _ModirName;
        string _UserName;
        DateTime _SaveDate;
        /// <summary>
        /// SaveTime is a string kept apart from SaveDate, with no format enforced.
        /// </summary>
        string _SaveTime;
        /// <summary>
        /// The totals are int rather than decimal, so they hold whole numbers only and cannot
        /// exceed Int32.MaxValue, 2,147,483,647.
        /// </summary>
        int _TotalNaghdi;
        int _TotalForoosh;
        int _TotalBargashti;
        int _TotalSandogh;
        int _TotalPos;
        int _TotalDaryafti;
        int _Taraz;

        public long UserSaveTaeedId
        {
            get { return _UserSaveTaeedId; }
            set { _UserSaveTaeedId = value; }
        }
        public string ModirName
        {
            get { return _ModirName; }
            set { _ModirName = value; }
        }
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        public DateTime SaveDate
        {
            get { return _SaveDate; }
            set { _SaveDate = value; }
        }
        public string SaveTime
        {
            get { return _SaveTime; }
            set { _SaveTime = value; }
        }
        public int TotalNaghdi
        {
            get { return _TotalNaghdi; }
            set { _TotalNaghdi = value; }
        }
        public int TotalForoosh
        {
            get { return _TotalForoosh; }
            set { _TotalForoosh = value; }
        }
        public int TotalBargashti
        {
            get { return _TotalBargashti; }
            set { _TotalBargashti = value; }
        }
        public int TotalSandogh
        {
            get { return _TotalSandogh; }
            set { _TotalSandogh = value; }
        }
        public int TotalPos
        {
            get { return _TotalPos; }
            set { _TotalPos = value; }
        }
        public int TotalDaryafti
        {
            get { return _TotalDaryafti; }
            set { _TotalDaryafti = value; }
        }
        public int Taraz
        {
            get { return _Taraz; }
            set { _Taraz = value; }
        }
    }
}
