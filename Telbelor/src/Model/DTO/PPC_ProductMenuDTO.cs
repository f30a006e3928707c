/*
 * Holds one tab row with an id, Shenaseh, TabName, an int TabOrder and an IsActive flag, with no
 * logic.
 */
namespace Telbelor.Model.DTO
{
    public class PPC_ProductMenuDTO
    {
        public bool IsActive { get; set; }
        public int PPC_ProductMenuId { get; set; }
        public int Shenaseh { get; set; }
        public string TabName { get; set; }
        public int TabOrder { get; set; }
    }
}
