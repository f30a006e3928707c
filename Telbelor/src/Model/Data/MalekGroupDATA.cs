/*
 * Holds a Malek group with its name, description and MyTimeStamp, plus the MalekGroupItemsDATA
 * entries that belong to it.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class MalekGroupDATA
    {
        private int _MalekGroupId;
        private string _MalekGroupName;
        private string _Description;
        /// <summary>
        /// Both accessors store and return this array by reference, so a change to the array made
        /// by a caller is seen here.
        /// </summary>
        private byte[] _myTimeStamp;
        private IList<MalekGroupItemsDATA> _theMalekGroupItems;

        public int MalekGroupId
        {
            get { return _MalekGroupId; }
            set { _MalekGroupId = value; }
        }

        public string MalekGroupName
        {
            get { return _MalekGroupName; }
            set { _MalekGroupName = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public IList<MalekGroupItemsDATA> TheMalekGroupItems
        {
            get
            {
                // Creates an empty list on first read, so items can be added straight away.
                // Setting null makes the next read start a new empty list.
                if (_theMalekGroupItems == null)
                {
                    _theMalekGroupItems = new List<MalekGroupItemsDATA>();
                }
                return _theMalekGroupItems;
            }
            set { _theMalekGroupItems = value; }
        }
    }
}
