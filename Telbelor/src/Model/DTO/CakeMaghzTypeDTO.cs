/*
 * Holds an integer id, a name and a PriceAddedValue decimal as plain field-backed properties with
 * no logic or validation.
 */
using Telbelor.Model.DTO;
using System.Data.SqlClient;
namespace Telbelor.Model.DTO
{
    #region #CakeMaghzTypeDTO
    public class CakeMaghzTypeDTO
    {
        #region #DataMembers
        private int _CakeMaghzTypeId;
        public int CakeMaghzTypeId
        {
            get { return _CakeMaghzTypeId; }
            set { _CakeMaghzTypeId = value; }
        }

        private string _CakeMaghzTypeName;
        public string CakeMaghzTypeName
        {
            get { return _CakeMaghzTypeName; }
            set { _CakeMaghzTypeName = value; }
        }

        /// <summary>
        /// Decimal keeps the amount exact in base ten; it starts at zero, and any value, negative
        /// included, is accepted as set.
        /// </summary>
        private decimal _PriceAddedValue;
        public decimal PriceAddedValue
        {
            get { return _PriceAddedValue; }
            set { _PriceAddedValue = value; }
        }
        #endregion
    }
    #endregion
}
