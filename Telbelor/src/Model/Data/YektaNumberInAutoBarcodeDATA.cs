namespace Telbelor.Model.Data
{
    /// <summary>
    /// جدول اختصاص کالا به کد بارکد و ترازو
    /// </summary>
    public class YektaNumberInAutoBarcodeDATA
    {
        #region Property
        /// <summary>
        /// Both values are ints that default to 0, so an unset YektaNumber looks the same as an
        /// assigned 0.
        /// </summary>
        int _YektaNumber;

        public int YektaNumber
        {
            get { return _YektaNumber; }
            set { _YektaNumber = value; }
        }
        int _UserIdRequest;

        public int UserIdRequest
        {
            get { return _UserIdRequest; }
            set { _UserIdRequest = value; }
        }
        #endregion
    }
}
