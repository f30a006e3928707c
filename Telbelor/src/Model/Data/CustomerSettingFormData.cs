/*
 * Holds customer form settings: several bool switches, two int values and two title strings. Only
 * the title getters add logic, and they fill in a default text when the stored title is empty.
 */
namespace Telbelor.Model.Data
{
    public class CustomerSettingFormDATA
    {
        private bool _UseBedBesForCustomer;
        public bool UseBedBesForCustomer
        {
            get { return _UseBedBesForCustomer; }
            set { _UseBedBesForCustomer = value; }
        }

        /// <summary>
        /// Both int settings default to 0 and are stored as given; this class puts no range on
        /// them.
        /// </summary>
        private int _UseMoeinTafziliBed;
        public int UseMoeinTafziliBed
        {
            get { return _UseMoeinTafziliBed; }
            set { _UseMoeinTafziliBed = value; }
        }

        private int _UseMoeinTafziliBes;
        public int UseMoeinTafziliBes
        {
            get { return _UseMoeinTafziliBes; }
            set { _UseMoeinTafziliBes = value; }
        }

        private bool _TippeGhaymat;
        public bool TippeGhaymat
        {
            get { return _TippeGhaymat; }
            set { _TippeGhaymat = value; }
        }

        private bool _WarningEtebar;
        public bool WarningEtebar 
        {
            get { return _WarningEtebar; }
            set { _WarningEtebar = value; }
        }
        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
        private string _DefaultNameTitle;
        /// <summary>
        /// The first time the getter sees an empty string, it writes the default into the field, so
        /// later reads return the default directly. Only "" triggers this: a title that was never
        /// set stays null and is returned as null.
        /// </summary>
        public string DefaultNameTitle
        {
            get 
            {
                if (_DefaultNameTitle == "")
                    _DefaultNameTitle = "نام";

                return _DefaultNameTitle; 
            }
            set { _DefaultNameTitle = value; }
        }
        private string _DefaultLastNameTitle;
        /// <summary>
        /// Follows the same rule as DefaultNameTitle with its own default text: an empty title
        /// becomes the default and is kept, and null passes through.
        /// </summary>
        public string DefaultLastNameTitle
        {
            get 
            {
                if (_DefaultLastNameTitle == "")
                    _DefaultLastNameTitle = "نام خانوادگی";

                return _DefaultLastNameTitle; 
            }
            set { _DefaultLastNameTitle = value; }
        }

        private bool _NotCheckedBedBesInDefineCustomer;
        public bool NotCheckedBedBesInDefineCustomer
        {
            get { return _NotCheckedBedBesInDefineCustomer; }
            set { _NotCheckedBedBesInDefineCustomer = value; }
        }
    }
}
