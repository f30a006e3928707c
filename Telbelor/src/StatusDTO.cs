/*
 * Plain data holder for a status record: an integer id, a name and a description, each a
 * read-write property over its own private field.
 */
namespace Telbelor
{
    public class StatusDTO
    {
        int _StatusId;
        string _StatusName;
        string _Description;

        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        public string StatusName
        {
            get { return _StatusName; }
            set { _StatusName = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

    }
}
