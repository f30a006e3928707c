/*
 * Holds one record as an integer KargahId and four strings: number, Karfarma, address and
 * RadifePayman. Each is a plain get/set property.
 */
namespace Telbelor.Model.DTO.SalaryDTO
{
    public class KargahDTO
    {
        #region Property
        int _KargahId;

        public int KargahId
        {
            get { return _KargahId; }
            set { _KargahId = value; }
        }

        /// <summary>
        /// KargahNumber is a string, so leading zeros are kept. It is independent of the integer
        /// KargahId.
        /// </summary>
        string _KargahNumber;

        public string KargahNumber
        {
            get { return _KargahNumber; }
            set { _KargahNumber = value; }
        }

        string _Karfarma;

        public string Karfarma
        {
            get { return _Karfarma; }
            set { _Karfarma = value; }
        }
        string _KargahAddress;

        public string KargahAddress
        {
            get { return _KargahAddress; }
            set { _KargahAddress = value; }
        }
        /// <summary>
        /// RadifePayman is free text with no format check.
        /// </summary>
        string _RadifePayman;

        public string RadifePayman
        {
            get { return _RadifePayman; }
            set { _RadifePayman = value; }
        }
        #endregion
    }
}
