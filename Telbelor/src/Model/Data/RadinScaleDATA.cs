namespace Telbelor.Model.Data
{
    public class RadinScaleDATA
    {
        #region - Fields -
        private int _RadinId;
        private string _RadinScalIp;
        private int _RdinScalePort;
        private int _Workstation_number;
        private byte[] _myTimeStamp;
        private int _Model;
        private int _RadinMKII_Id;
        #endregion

        #region - Properties -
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
        public byte[] MyTimeStamp
        {
            get
            {
                return _myTimeStamp;
            }
            set
            {
                _myTimeStamp = value;
            }
        }
        public int Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        public int RadinMKII_Id
        {
            get { return _RadinMKII_Id; }
            set { _RadinMKII_Id = value; }
        }
        #endregion
    }
}
