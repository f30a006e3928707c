/*
 * Holds one column setting: a name, a visibility flag and an int width.
 */
namespace Telbelor.Model.DTO
{
    public class ListColumnDTO
    {
        public int ColWidth { get; set; }
        public bool HasShow { get; set; }
        public string Name { get; set; }
    }
}
