using System;

namespace Telbelor.Model.DTO
{
    public class EditAvvaledorehCheckDTO
    {
        public string AccountNumber { get; set; }
        public int BackNumber { get; set; }
        public int BankId { get; set; }
        public string BankName { get; set; }
        public string BranchName { get; set; }
        public string BranchNumber { get; set; }
        public string Comment { get; set; }
        public int CustomerId { get; set; }
        public string CustomerName { get; set; }
        public decimal Price { get; set; }
        public DateTime SarresidDate { get; set; }
        public DateTime SodoorDate { get; set; }
    }
}
