/*
 * Holds one logged call entry as plain properties: its id, the machine and line it came in on, the
 * matched customer, when it happened and the user name. The setters only store values and never
 * check them.
 */
using System;
using System.Data.SqlClient;
using Telbelor.Model.Data;

namespace Telbelor.Model.DTO
{
    public class CallerIdLogDTO
    {
        private int _CallerIdLogId;
        public int CallerIdLogId
        {
            get { return _CallerIdLogId; }
            set { _CallerIdLogId = value; }
        }
             
        private string _PcName;
        public string PcName
        {
            get { return _PcName; }
            set { _PcName = value; }
        }
             
        private int _LineNumber;
        public int LineNumber
        {
            get { return _LineNumber; }
            set { _LineNumber = value; }
        }
             
        private string _CustomerCode;
        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }
             
        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
             
        private string _TeLConnect;
        public string TeLConnect
        {
            get { return _TeLConnect; }
            set { _TeLConnect = value; }
        }
             
        /// <summary>
        /// The call moment is split in two: CallDate is a DateTime and CallTime is separate text.
        /// Nothing keeps the time part of CallDate in step with CallTime.
        /// </summary>
        private DateTime _CallDate;
        public DateTime CallDate
        {
            get { return _CallDate; }
            set { _CallDate = value; }
        }
             
        private string _CallTime;
        public string CallTime
        {
            get { return _CallTime; }
            set { _CallTime = value; }
        }
             
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// PazireshShod is a string rather than a bool, so any text can appear, or null when unset.
        /// Callers must compare the exact values their source writes.
        /// </summary>
        private string _PazireshShod;
        public string PazireshShod
        {
            get { return _PazireshShod; }
            set { _PazireshShod = value; }
        }
    }
}
