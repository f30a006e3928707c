/*
 * Holds one row carrying both InvoiceId and InvoiceNumberFromMarkaz plus loading details, as
 * auto-properties. InvoiceType is a single char that reads as '\0' when unset, both DateTime
 * fields read as DateTime.MinValue, and the times are separate strings.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class InvoiceFromMarkazDTO
    {
        public string BranchSerial { get; set; }
        public string Description { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string InvoiceDescriptionInserting { get; set; }
        public int InvoiceFromMarkazId { get; set; }
        public int InvoiceId { get; set; }
        public int InvoiceNumberFromMarkaz { get; set; }
        public string InvoiceTime { get; set; }
        public char InvoiceType { get; set; }
        public DateTime LastLoadingDate { get; set; }
        public string LastLoadingTime { get; set; }
        public string LoadInvoice { get; set; }
        public string UserNameOfMarkaz { get; set; }
        public string UserOfLoadingInvoice { get; set; }
    }
}
