/*
 * Carries one record of six unvalidated get/set properties: an integer id, a visitor name, a date,
 * a time string, a description and an integer TotalRow.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class AndroidHavalehDTO
    {
        #region Property
        int _HavalehId;
        string _VisitorName;
        /// <summary>
        /// HavalehDate and HavalehTime are stored separately, and the DateTime's own time part is
        /// never reconciled with the string. An unset date reads DateTime.MinValue.
        /// </summary>
        DateTime _HavalehDate;
        string _HavalehTime;
        string _Description;
        /// <summary>
        /// TotalRow is whatever the caller assigns; this class counts nothing.
        /// </summary>
        int _TotalRow;

        public int HavalehId
        {
            get { return _HavalehId; }
            set { _HavalehId = value; }
        }

        public string VisitorName
        {
            get { return _VisitorName; }
            set { _VisitorName = value; }
        }

        public DateTime HavalehDate
        {
            get { return _HavalehDate; }
            set { _HavalehDate = value; }
        }

        public string HavalehTime
        {
            get { return _HavalehTime; }
            set { _HavalehTime = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public int TotalRow
        {
            get { return _TotalRow; }
            set { _TotalRow = value; }
        }
        #endregion
    }
}
