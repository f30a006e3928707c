/*
 * Stores four values as plain properties, none of them validated.
 */
using System;

namespace Telbelor.Model.Data
{
    public class MizanNetScaleDATA
    {
        private int _ScaleID;
        private Int32 _Used;
        private string _ScaleIP;
        private Int32 _ModelID;



        public int ScaleID
        {
            get { return _ScaleID; }
            set { _ScaleID = value; }
        }
        /// <summary>
        /// Used is an int rather than a bool, so any integer, not just 0 or 1, is accepted; ScaleIP
        /// is also stored as an unchecked string.
        /// </summary>
        public int Used
        {
            get { return _Used; }
            set { _Used = value; }
        }
        public string ScaleIP
        {
            get { return _ScaleIP; }
            set { _ScaleIP = value; }
        }
        public Int32 ModelID
        {
            get { return _ModelID; }
            set { _ModelID = value; }
        }
    }
}
