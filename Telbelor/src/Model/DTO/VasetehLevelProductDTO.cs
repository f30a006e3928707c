/*
 * Pairs an id and a full name with a decimal SahmVaseteh, stored as given with no range check, so
 * a value above 100 or below 0 is kept unchanged.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class VasetehLevelProductDTO
    {
        private Int32 _VasetehLevelProductId;
        public Int32 VasetehLevelProductId
        {
            get { return _VasetehLevelProductId; }
            set { _VasetehLevelProductId = value; }
        }

        private String _FullName;
        public String FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        private decimal _SahmVaseteh;
        public decimal SahmVaseteh
        {
            get { return _SahmVaseteh; }
            set { _SahmVaseteh = value; }
        }
    }
}
