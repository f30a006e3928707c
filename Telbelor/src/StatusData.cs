/*
 * Holds one status as an id and a name, each stored in a private field behind a plain property.
 */
namespace Telbelor
{
    public class StatusData
    {
        private int _StatusId;

        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        private string _StatusName;

        public string StatusName
        {
            get { return _StatusName; }
            set { _StatusName = value; }
        }

    }
}
