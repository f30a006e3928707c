/*
 * Holds a UOM id, name and timestamp bytes as plain get/set properties, with no checks.
 */
using System.Data.SqlClient;

namespace Telbelor
{
    public class UOMData
    {


        private int	_UOMId;
        private string	_UOMName;
        
        private byte[] _myTimeStamp;

        public int UOMId
        {
            set { _UOMId = value; }
            get { return _UOMId; }
        }

        public string UOMName
        {
            set { _UOMName = value; }
            get { return _UOMName; }
        }

        /// <summary>
        /// The setter stores the caller's array reference, so later changes to that array show
        /// through here.
        /// </summary>
        public byte[] MyTimeStamp
        {
            set { _myTimeStamp = value; }
            get { return _myTimeStamp; }
        }
    }
}
