namespace Telbelor.Model.Data.MyServer
{
    public class MyServer_ProductSubGroupDATA
    {
        #region - Fields -
        private int _ProductSubGroupId;
        private int _ProductMainGroupId;
        private string _ProductSubGroupName;
        private byte[] _myTimeStamp;
        private string _ProductSubGroupCode;
        #endregion

        #region - Properties -
        public int ProductSubGroupId
        {
            get { return _ProductSubGroupId; }
            set { _ProductSubGroupId = value; }
        }
        public int ProductMainGroupId
        {
            get { return _ProductMainGroupId; }
            set { _ProductMainGroupId = value; }
        }
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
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

        public string ProductSubGroupCode
        {
            get { return _ProductSubGroupCode; }
            set { _ProductSubGroupCode = value; }
        }
        #endregion
    }
}
