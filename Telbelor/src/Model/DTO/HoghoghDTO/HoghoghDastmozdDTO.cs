/*
 * Holds one row keyed by Year and Month, with a TanzimDate, three decimal values, a user name and
 * a description. The class only stores these values and runs no calculation on them.
 */
using System;

namespace Telbelor.Model.DTO.HoghoghDTO
{
    public class HoghoghDastmozdDTO
    {

        private int _HoghoghDastmozdId;
        public int HoghoghDastmozdId
        {
            get { return _HoghoghDastmozdId; }
            set { _HoghoghDastmozdId = value; }
        }

        private int _Year;
        public int Year
        {
            get { return _Year; }
            set { _Year = value; }
        }

        /// <summary>
        /// Month is a plain int with no 1 to 12 check, and Year has no range either, so invalid
        /// periods pass through unchanged.
        /// </summary>
        private int _Month;
        public int Month
        {
            get { return _Month; }
            set { _Month = value; }
        }

        private DateTime _TanzimDate;
        public DateTime TanzimDate
        {
            get { return _TanzimDate; }
            set { _TanzimDate = value; }
        }

        private decimal _MoafAzMaliatValue;
        public decimal MoafAzMaliatValue
        {
            get { return _MoafAzMaliatValue; }
            set { _MoafAzMaliatValue = value; }
        }

        /// <summary>
        /// ZaribMaliat and the other decimals are stored exactly as given. Nothing here applies one
        /// to another, so any arithmetic among them happens in callers.
        /// </summary>
        private decimal _ZaribMaliat;
        public decimal ZaribMaliat
        {
            get { return _ZaribMaliat; }
            set { _ZaribMaliat = value; }
        }

        private decimal _SaghfeBimeh;
        public decimal SaghfeBimeh
        {
            get { return _SaghfeBimeh; }
            set { _SaghfeBimeh = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }


    }
}
