/*
 * Holds one receipt's header: its numbers, workstation, booth name and scan flag, with the
 * receipt's detail lines.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class ReceiptHeaderDATA
    {
        public bool BeforeScaned { get; set; }
        public string Gorfeh_name { get; set; }
        public int Receipt_no { get; set; }
        public int RowID { get; set; }
        public int Serial_no { get; set; }
        /// <summary>
        /// Starts as an empty list, so detail rows can be added straight away unless a caller
        /// assigns null.
        /// </summary>
        public IList<ReceiptDetailDATA> TheReceiptDetail { get; set; } = new List<ReceiptDetailDATA>();
        public int Workstation_number { get; set; }
    }
}
