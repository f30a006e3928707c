/*
 * Holds several int-keyed dictionaries of counts and of int lists, plus one remaining counter, all
 * starting empty or zero. Callers fill and read them through the public properties, and ResetLog
 * returns everything to that starting state.
 */
using System.Collections.Generic;

namespace NewDLL
{
    public class KalaLog
    {
        public KalaLog()
        {
            StatusAll = new Dictionary<int, int>();
            StatusMemoryNow = new Dictionary<int, int>();
            StatusNow = new Dictionary<int, int>();
            StatusSuccessCount = new Dictionary<int, int>();
            StatusFailCount = new Dictionary<int, int>();
            FailList = new Dictionary<int, List<int>>();
            DBFailList = new Dictionary<int, List<int>>();
            ScaleCountRemain = 0;
        }

        /// <summary>
        /// Assigns new dictionaries instead of clearing the old ones, so a caller still holding a
        /// previous dictionary keeps its old entries and no longer sees this log's updates.
        /// </summary>
        public void ResetLog()
        {
            StatusAll = new Dictionary<int, int>();
            StatusMemoryNow = new Dictionary<int, int>();
            StatusNow = new Dictionary<int, int>();
            StatusSuccessCount = new Dictionary<int, int>();
            StatusFailCount = new Dictionary<int, int>();
            FailList = new Dictionary<int, List<int>>();
            DBFailList = new Dictionary<int, List<int>>();
            ScaleCountRemain = 0;
        }

        public Dictionary<int, int> StatusAll { get; set; }
        public Dictionary<int, int> StatusMemoryNow { get; set; }
        public Dictionary<int, int> StatusNow { get; set; }
        public Dictionary<int, int> StatusSuccessCount { get; set; }
        public Dictionary<int, int> StatusFailCount { get; set; }
        public Dictionary<int, List<int>> FailList { get; set; }
        public Dictionary<int, List<int>> DBFailList { get; set; }
        public int ScaleCountRemain { get; set; }




    }
}
