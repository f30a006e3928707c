/*
 * Holds settings for one entry identified by MahakId and ScaleId: a shop name, a ConnectionType,
 * MahakScalIp with SolriVelPort, ComPort with BaudRate, and a timestamp. All of these are plain
 * get/set properties with no validation.
 */
using System;

namespace Telbelor.Model.Data
{
    //******************************************
    // SolriVel DATA
    //******************************************	
    public class SolriVelDATA
    {
        //[Property]
        /// MahakId Property
        private int _MahakId;
        public int MahakId
        {
            get { return _MahakId; }
            set { _MahakId = value; }
        }

        /// ScaleId Property
        private int _ScaleId;
        public int ScaleId
        {
            get { return _ScaleId; }
            set { _ScaleId = value; }
        }

        /// ShopName Property
        private string _ShopName;
        public string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }

        /// ConnectionType Property
        private int _ConnectionType;
        /// <summary>
        /// ConnectionType is a plain int, and nothing here clears or checks the IP and port or the
        /// ComPort and BaudRate values against it, so both pairs can hold values at once.
        /// </summary>
        public int ConnectionType
        {
            get { return _ConnectionType; }
            set { _ConnectionType = value; }
        }

        /// MahakScalIp Property
        private string _MahakScalIp;
        /// <summary>
        /// MahakScalIp is a string, so no address format is checked.
        /// </summary>
        public string MahakScalIp
        {
            get { return _MahakScalIp; }
            set { _MahakScalIp = value; }
        }

        /// SolriVelPort Property
        private int _SolriVelPort;
        /// <summary>
        /// SolriVelPort and BaudRate are ints with no range check, and each is 0 until set.
        /// </summary>
        public int SolriVelPort
        {
            get { return _SolriVelPort; }
            set { _SolriVelPort = value; }
        }

        /// ComPort Property
        private string _ComPort;
        public string ComPort
        {
            get { return _ComPort; }
            set { _ComPort = value; }
        }

        /// BaudRate Property
        private int _BaudRate;
        public int BaudRate
        {
            get { return _BaudRate; }
            set { _BaudRate = value; }
        }

        /// MyTimeStamp Property
        private Byte[] _myTimeStamp;
        /// <summary>
        /// Returns the stored array itself rather than a copy.
        /// </summary>
        public Byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
