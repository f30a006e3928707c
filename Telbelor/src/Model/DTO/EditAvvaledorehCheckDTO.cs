using System;

namespace Telbelor.Model.DTO
{
    /// <summary>
    /// One row of EditAvvaledorehCheckList. The grid's columns follow the properties' order, which the
    /// list's CellFormatting counts on: SodoorDate is column 1 and SarresidDate column 10.
    /// </summary>
    public class EditAvvaledorehCheckDTO
    {
        public int BackNumber { get; set; }
        public DateTime SodoorDate { get; set; }
        public int CustomerId { get; set; }
        public string CustomerName { get; set; }
        public int BankId { get; set; }
        public string BankName { get; set; }
        public string BranchName { get; set; }
        public string BranchNumber { get; set; }
        public string CheckNumber { get; set; }
        public string AccountNumber { get; set; }
        public DateTime SarresidDate { get; set; }
        public decimal Price { get; set; }
        public string Comment { get; set; }
    }
}
