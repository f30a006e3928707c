/*
 * Pairs a SpeedInvoiceId with a customer name; Int32 and String are the same types as int and
 * string used in the property signatures.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SpeedInvoiceVasetehDTO
    {
        private Int32 _SpeedInvoiceId;

        public Int32 SpeedInvoiceId { get => _SpeedInvoiceId; set => _SpeedInvoiceId = value; }

        private String _CustomerName;

        public string CustomerName { get => _CustomerName; set => _CustomerName = value; }
    }
}
