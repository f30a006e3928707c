/*
 * Holds a group record: an id, a name, an int GroupupsideId, an int Eccense_GroupId and a row
 * timestamp. It is plain storage with no logic.
 */
namespace Telbelor.Model.Data
{
    public class GroupsDATA
    {
        private int _GroupsId;

        public int GroupsId
        {
            get { return _GroupsId; }
            set { _GroupsId = value; }
        }

        private string _GroupsName;

        public string GroupsName
        {
            get { return _GroupsName; }
            set { _GroupsName = value; }
        }
        /// <summary>
        /// Both related ids are plain ints, default 0. This class does not check that they refer to
        /// existing groups.
        /// </summary>
        private int _GroupupsideId;

        public int GroupupsideId
        {
            get { return _GroupupsideId; }
            set { _GroupupsideId = value; }
        }
        private int _Eccense_GroupId;

        public int Eccense_GroupId
        {
            get { return _Eccense_GroupId; }
            set { _Eccense_GroupId = value; }
        }
        /// <summary>
        /// The getter returns the stored array itself, not a copy.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
