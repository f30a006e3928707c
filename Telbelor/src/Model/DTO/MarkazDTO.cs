/*
 * Pairs an integer MarkazId with its FullName text; unset values read as 0 and null, and neither
 * setter checks its input.
 */
namespace Telbelor.Model.DTO
{
    public class MarkazDTO
    {
        private int _MarkazId;
        public int MarkazId
        {
            get { return _MarkazId; }
            set { _MarkazId = value; }
        }

        private string _FullName;
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }
    }
}
