/*
 * Holds one tab row with the same five members as PPC_ProductMenuDTO: id, Shenaseh, TabName,
 * TabOrder and IsActive.
 */
namespace Telbelor.Model.DTO
{
    public class RestInvoiceCommentMenuDTO
    {
        public bool IsActive { get; set; }
        public int RestInvoiceCommentMenuId { get; set; }
        public int Shenaseh { get; set; }
        public string TabName { get; set; }
        public int TabOrder { get; set; }
    }
}
