/*
 * Holds one row that links an EdariReportId to a person named by FullName, with two parallel time
 * stamps, Erja and Sabt. Each stamp is split into a day string, a time string and a DateTime. The
 * class never derives ErjaDay or SabtDay from the matching DateTime, so the three parts can
 * disagree if they are set separately.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class EdariReportErjaToKarmandDTO
    {
        
        private int _EdariReportId; 
        /// <summary>
        /// The report id and this row's own id are kept as two separate ints, and both read 0 until
        /// assigned.
        /// </summary>
        private int _EdariReportErjaToKarmandId; 
        private string _FullName;
        private string _ErjaDay;
        private string _ErjaTime; 
        private DateTime _ErjaDate; 
        /// <summary>
        /// ErjaNumber is an int that defaults to 0 and is separate from both id fields.
        /// </summary>
        private int _ErjaNumber; 
        private string _Description; 
        private string _SabtDay; 
        private string _SabtTime; 
        private DateTime _SabtDate; 
        /// <summary>
        /// UserName and FullName are independent strings; neither is filled from the other.
        /// </summary>
        private string _UserName; 

        public int EdariReportId 
        { 
            set { _EdariReportId = value; } 
            get { return _EdariReportId; } 
        } 
 
        public int EdariReportErjaToKarmandId 
        { 
            set { _EdariReportErjaToKarmandId = value; } 
            get { return _EdariReportErjaToKarmandId; } 
        } 

        public string FullName 
        { 
            set { _FullName = value; } 
            get { return _FullName; } 
        } 

        public string ErjaDay 
        { 
            set { _ErjaDay = value; } 
            get { return _ErjaDay; } 
        } 
        
        public string ErjaTime 
        { 
            set { _ErjaTime = value; } 
            get { return _ErjaTime; } 
        } 
 
        public DateTime ErjaDate 
        { 
            set { _ErjaDate = value; } 
            get { return _ErjaDate; } 
        } 
 
        public int ErjaNumber 
        { 
            set { _ErjaNumber = value; } 
            get { return _ErjaNumber; } 
        } 
 
        public string Description 
        { 
            set { _Description = value; } 
            get { return _Description; } 
        } 

        public string SabtDay 
        { 
            set { _SabtDay = value; } 
            get { return _SabtDay; } 
        } 
        
        public string SabtTime 
        { 
            set { _SabtTime = value; } 
            get { return _SabtTime; } 
        } 
 
        public DateTime SabtDate 
        { 
            set { _SabtDate = value; } 
            get { return _SabtDate; } 
        } 
 
        public string UserName 
        { 
            set { _UserName = value; } 
            get { return _UserName; } 
        } 

    }
}
