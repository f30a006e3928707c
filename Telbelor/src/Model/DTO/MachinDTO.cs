/*
 * Groups the fields of one MachinDTO record as settable properties over private fields, with no
 * validation. Strings start null and MachinEmptyWeight starts at zero.
 */
namespace Telbelor.Model.DTO
{
    /// <summary>
    /// No using directive is needed because every member is an int, string or decimal alias.
    /// </summary>
    public class MachinDTO
    {
        int _MachinId;
        string _MachinName;
        string _MachinCode;
        string _MachinPelak;
        string _DriverName;
        /// <summary>
        /// MachinEmptyWeight is decimal and accepts any value, including negatives; nothing here
        /// enforces a range.
        /// </summary>
        decimal _MachinEmptyWeight;
        string _Description;

        public int MachinId
        {
            get { return _MachinId; }
            set { _MachinId = value; }
        }
        public string MachinName
        {
            get { return _MachinName; }
            set { _MachinName = value; }
        }
        public string MachinCode
        {
            get { return _MachinCode; }
            set { _MachinCode = value; }
        }
        public string MachinPelak
        {
            get { return _MachinPelak; }
            set { _MachinPelak = value; }
        }
        public string DriverName
        {
            get { return _DriverName; }
            set { _DriverName = value; }
        }
        public decimal MachinEmptyWeight
        {
            get { return _MachinEmptyWeight; }
            set { _MachinEmptyWeight = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
