/*
 * Holds a number, a date and a selection flag as plain properties. The number defaults to 0, the
 * date to DateTime.MinValue and IsSelect to false.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class MergeSanadDTO
    {
        private int _MergeSanad_Number;
        private DateTime _MergeSanad_Date;
        private bool _IsSelect;

        public int MergeSanad_Number
        {
            get { return _MergeSanad_Number; }
            set { _MergeSanad_Number = value; }
        }

        public DateTime MergeSanad_Date
        {
            get { return _MergeSanad_Date; }
            set { _MergeSanad_Date = value; }
        }

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
    }
}
