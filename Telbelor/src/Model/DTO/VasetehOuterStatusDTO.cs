/*
 * Combines a SpeedInvoiceId and StartDate with customer and Vaseteh names, a decimal FNesieh,
 * Vaseteh and region ids and names, a decimal HazinehPeik, a user id and an IsSelect flag. Every
 * property is a plain stored value.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class VasetehOuterStatusDTO
    {
        private int _SpeedInvoiceId;

        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }

        private DateTime _StartDate;

        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        private string _CustomerName;

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        /// <summary>
        /// VasetehName and RegionName sit next to VasetehId and RegionId with nothing keeping them
        /// in step, so updating an id leaves its name unchanged.
        /// </summary>
        private string _VasetehName;

        public string VasetehName
        {
            get { return _VasetehName; }
            set { _VasetehName = value; }
        }

        private decimal _FNesieh;

        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }

        private int _VasetehId;

        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        private int _RegionId;

        public int RegionId
        {
            get { return _RegionId; }
            set { _RegionId = value; }
        }

        private string _RegionName;

        public string RegionName
        {
            get { return _RegionName; }
            set { _RegionName = value; }
        }

        /// <summary>
        /// FNesieh and HazinehPeik are independent decimals; the class computes no total from them,
        /// e.g. 1000 and 50 stay separate until a caller adds them.
        /// </summary>
        private decimal _HazinehPeik;

        public decimal HazinehPeik
        {
            get { return _HazinehPeik; }
            set { _HazinehPeik = value; }
        }

        private int _UserId;

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private bool _IsSelect;

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
    }
}
