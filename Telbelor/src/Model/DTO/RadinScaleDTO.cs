/*
 * Holds an id, an address string, a port, a workstation number and a model name as plain
 * properties, with RdinScalePort kept apart from the address.
 */
namespace Telbelor.Model.DTO
{
    public class RadinScaleDTO
    {
        private int _RadinId;
        private string _RadinScalIp;
        /// <summary>
        /// RdinScalePort is an int with no range check, so values outside 0 to 65535 are stored
        /// unchanged. It defaults to 0.
        /// </summary>
        private int _RdinScalePort;
        private int _Workstation_number;

        private string _Model;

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

        public int RdinScalePort
        {
            get { return _RdinScalePort; }
            set { _RdinScalePort = value; }
        }

        public int Workstation_number
        {
            get { return _Workstation_number; }
            set { _Workstation_number = value; }
        }

        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }
    }
}
