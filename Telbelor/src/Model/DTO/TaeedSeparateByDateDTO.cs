/*
 * Holds one per-user row: UserId, UserName, a StartDate and an int FewSpeedInvoice.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class TaeedSeparateByDateDTO
    {
        public int FewSpeedInvoice { get; set; }
        public DateTime StartDate { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
    }
}
