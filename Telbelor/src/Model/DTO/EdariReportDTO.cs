/*
 * Carries one record as fourteen independent get/set properties over private fields, with no
 * validation or computed members. The record has two timestamp groups, creation and Sabt, each
 * kept as a day string, a time string and a DateTime. Beside these sit identifying numbers, names,
 * a description and a user name. Values come back exactly as assigned. Strings read null and the
 * DateTime fields read DateTime.MinValue until set.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class EdariReportDTO
    {
        #region Property
        int _EdariReportId;
        string _EdariReportBaseName;
        /// <summary>
        /// Number is a string while DaftarNumber is an int, so only Number keeps leading zeros or
        /// non-digit characters.
        /// </summary>
        string _Number;
        int _DaftarNumber;
        /// <summary>
        /// CreateDay, CreateTime and CreateDate are three separate values. Setting one never
        /// updates the others, so a caller that changes the date must also set the day and time
        /// strings to keep them in agreement.
        /// </summary>
        string _CreateDay;
        string _CreateTime;
        DateTime _CreateDate;
        string _FullName;
        string _EdariReportMozoName;
        string _Description;
        /// <summary>
        /// SabtDay, SabtTime and SabtDate follow the same rule as the creation group: they are
        /// independent and unsynchronised.
        /// </summary>
        string _SabtDay;
        string _SabtTime;
        DateTime _SabtDate;
        string _UserName;

        public int EdariReportId
        {
            get { return _EdariReportId; }
            set { _EdariReportId = value; }
        }

        public string EdariReportBaseName
        {
            get { return _EdariReportBaseName; }
            set { _EdariReportBaseName = value; }
        }

        public string Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        public int DaftarNumber
        {
            get { return _DaftarNumber; }
            set { _DaftarNumber = value; }
        }

        public string CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        public string CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        public string EdariReportMozoName
        {
            get { return _EdariReportMozoName; }
            set { _EdariReportMozoName = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string SabtDay
        {
            get { return _SabtDay; }
            set { _SabtDay = value; }
        }

        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        #endregion
    }
}
