/*
 * Holds one response row as auto-properties. PasokhDate and SabtDate are DateTime, while their day
 * and time parts are separate strings that nothing here keeps consistent with the dates.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class EdariReportErjaPasokhDTO
    {
        public string Description { get; set; }
        public int EdariReportErjaPasokhId { get; set; }
        public int EdariReportErjaToKarmandId { get; set; }
        public string Pasokh { get; set; }
        public DateTime PasokhDate { get; set; }
        public string PasokhDay { get; set; }
        public int PasokhNumber { get; set; }
        public string PasokhTime { get; set; }
        public DateTime SabtDate { get; set; }
        public string SabtDay { get; set; }
        public string SabtTime { get; set; }
        public string UserName { get; set; }
    }
}
