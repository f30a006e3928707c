/*
 * Holds a settable list of LogNewDll entries; the constructor starts it empty so callers can add
 * without creating it.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace NewDLL
{
    public class OnlineLog
    {
        public List<LogNewDll> OnlineLogList { get; set; }
        public OnlineLog()
        {
            OnlineLogList = new List<LogNewDll>();
        }
    }
}
