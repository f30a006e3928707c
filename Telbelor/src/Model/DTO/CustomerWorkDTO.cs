/*
 * Holds one lookup row, an int id with a text code and name.
 */
namespace Telbelor.Model.DTO
{
    public class CustomerWorkDTO
    {
        public string CustomerWorkCode { get; set; }
        public int CustomerWorkId { get; set; }
        public string CustomerWorkName { get; set; }
    }
}
