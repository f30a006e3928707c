/*
 * Holds one row linking an EdariReport to a Karmand by id, together with the name, timing and
 * description shown with it; each property only reads or writes its own field.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class EdariReportErjaToKarmandSelectedDTO
    {
        private int _EdariReportErjaToKarmandId;
        private int _EdariReportId;
        private int _KarmandId;
        private string _FullName;
        /// <summary>
        /// ErjaDay and ErjaTime are free strings kept beside the DateTime ErjaDate, and nothing
        /// here keeps the three in step, so a caller that changes one must update the others
        /// itself.
        /// </summary>
        private string _ErjaDay;
        private string _ErjaTime;
        /// <summary>
        /// DateTime is a struct, so a new instance reads DateTime.MinValue here until a date is
        /// assigned.
        /// </summary>
        private DateTime _ErjaDate;
        private string _Description;

        public int EdariReportErjaToKarmandId
        {
            get { return _EdariReportErjaToKarmandId; }
            set { _EdariReportErjaToKarmandId = value; }
        }

        public int EdariReportId
        {
            get { return _EdariReportId; }
            set { _EdariReportId = value; }
        }

        public int KarmandId
        {
            get { return _KarmandId; }
            set { _KarmandId = value; }
        }

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        public string ErjaDay
        {
            get { return _ErjaDay; }
            set { _ErjaDay = value; }
        }

        public string ErjaTime
        {
            get { return _ErjaTime; }
            set { _ErjaTime = value; }
        }

        public DateTime ErjaDate
        {
            get { return _ErjaDate; }
            set { _ErjaDate = value; }
        }
   
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
