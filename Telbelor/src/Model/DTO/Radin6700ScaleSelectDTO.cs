/*
 * Holds an id, an address string, a workstation number and a selection flag, each a plain property
 * with no checks.
 */
namespace Telbelor.Model.DTO
{
    public class Radin6700ScaleSelectDTO
    {
        private int _RadinId;
        /// <summary>
        /// RadinScalIp is a string that is not parsed or validated, so any text is accepted.
        /// </summary>
        private string _RadinScalIp;
        private int _Workstation_number;
        private bool _IsSelect;

        public int RadinId
        {
            get { return _RadinId; }
            set { _RadinId = value; }
        }

        public string RadinScalIp
        {
            get { return _RadinScalIp; }
            set { _RadinScalIp = value; }
        }

        public int Workstation_number
        {
            get { return _Workstation_number; }
            set { _Workstation_number = value; }
        }

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
    }
}
