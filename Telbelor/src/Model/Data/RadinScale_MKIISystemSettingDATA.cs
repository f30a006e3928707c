/*
 * A plain settings record with two int ids, three bool switches, an int currency code, a name and
 * a workstation number, none of them checked or linked to any other object.
 */
namespace Telbelor.Model.Data
{
    public class RadinScale_MKIISystemSettingDATA
    {
        private int _Id;
        private int _RequestId;
        private bool _MemoryMap;
        private bool _PackingTareActive;
        private bool _Beep;
        /// <summary>
        /// Stored as a bare int; this class defines no mapping from its values to currencies.
        /// </summary>
        private int _CurrencyType;
        private string _GorfehName;
        private int _WorkstationNo;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public int RequestId
        {
            get { return _RequestId; }
            set { _RequestId = value; }
        }

        public bool MemoryMap
        {
            get { return _MemoryMap; }
            set { _MemoryMap = value; }
        }

        public bool PackingTareActive
        {
            get { return _PackingTareActive; }
            set { _PackingTareActive = value; }
        }

        public bool Beep
        {
            get { return _Beep; }
            set { _Beep = value; }
        }

        public int CurrencyType
        {
            get { return _CurrencyType; }
            set { _CurrencyType = value; }
        }

        public string GorfehName
        {
            get { return _GorfehName; }
            set { _GorfehName = value; }
        }

        /// <summary>
        /// Zero is both the default and a storable value, so an unset number cannot be told apart
        /// from 0.
        /// </summary>
        public int WorkstationNo
        {
            get { return _WorkstationNo; }
            set { _WorkstationNo = value; }
        }
    }
}
