/*
 * Holds a scale's int id with its IP and model id as strings, stored without checks.
 */
namespace Telbelor.Model.DTO
{
    public class ScaleDTO
    {
        private int _ScaleID;
        public int ScaleID
        {
            set { _ScaleID = value; }
            get { return _ScaleID; }
        }

        /// <summary>
        /// ScaleIP is plain text, so no address format is checked here.
        /// </summary>
        private string _ScaleIP;
        public string ScaleIP
        {
            set { _ScaleIP = value; }
            get { return _ScaleIP; }
        }

        private string _ModelID;
        public string ModelID
        {
            set { _ModelID = value; }
            get { return _ModelID; }
        }
    }
}
