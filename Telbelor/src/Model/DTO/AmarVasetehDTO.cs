/*
 * Holds one summary row: a customer code and name, a decimal TotalPrice and an integer
 * TotalMoshtari, each stored exactly as assigned. The class computes neither total. Both are
 * filled by the caller, and both stay 0 until set.
 */
namespace Telbelor.Model.DTO
{
    /// <summary>
    /// آمار ویزیت بر حسب واسطه
    /// </summary>
    public class AmarVasetehDTO
    {
        #region Property
        string _CustomerCode;
        string _CustomerName;
        decimal _TotalPrice;
        int _TotalMoshtari;

        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        public int TotalMoshtari
        {
            get { return _TotalMoshtari; }
            set { _TotalMoshtari = value; }
        }
        #endregion
    }
}
