/*
 * Holds one deletion record as auto-properties and keeps both SanadDate and DeletedDate.
 * SaveFromAuto and SaveFromInvoice are strings rather than bools, and the times are stored apart
 * from their dates.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SanadDeletedDTO
    {
        public string Comment { get; set; }
        public DateTime DeletedDate { get; set; }
        public string DeletedTime { get; set; }
        public string DeletedUserName { get; set; }
        public string ReasonOfDelete { get; set; }
        public DateTime SanadDate { get; set; }
        public int SanadDeletedId { get; set; }
        public int SanadId { get; set; }
        public string SanadNumber { get; set; }
        public string SaveFromAuto { get; set; }
        public string SaveFromInvoice { get; set; }
        public string StatusName { get; set; }
        public string UserName { get; set; }
    }
}
