/*
 * Holds one product row as plain get/set properties: an integer product id, group names, two codes
 * and a name as strings, and two decimal values, Exist and Shomaresh. Each property reads and
 * writes its own private field with no checks, so nothing is trimmed, validated or derived. An
 * unset string reads as null and an unset number as 0.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class AnbargardaniFormDTO
    {
        #region Properties

        private Int32 _ProductId;
        public Int32 ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private String _ProductMainGroupName;
        public String ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private String _ProductSubGroupName;
        public String ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        private String _ProductCode;
        public String ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private String _ProductFanniCode;
        public String ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        private String _ProductName;
        public String ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// Exist and Shomaresh are separate decimals, and neither is computed from the other here.
        /// Any difference between them has to be worked out by the code that reads this object.
        /// </summary>
        private decimal _Exist;
        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        private decimal _Shomaresh;
        public decimal Shomaresh
        {
            get { return _Shomaresh; }
            set { _Shomaresh = value; }
        }

        #endregion
    }
}
