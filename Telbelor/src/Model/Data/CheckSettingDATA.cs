/*
 * Groups five on/off settings, each a bool that stays false until a caller sets it; the class
 * applies none of them itself.
 */
namespace Telbelor.Model.Data
{
    public class CheckSettingDATA
    {

        private bool _AddCheckIn;
        public bool  AddCheckIn
        {
                 get { return _AddCheckIn; }
                 set { _AddCheckIn = value; }
        }

        private bool _AddCheckOut;
        public bool AddCheckOut
        {
            get { return _AddCheckOut; }
            set { _AddCheckOut = value; }
        }

        /// <summary>
        /// Entered is one more flag with its own field; nothing in this class sets it when the
        /// other flags change.
        /// </summary>
        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }


        private bool _AutoIncSarresidDate;

        public bool AutoIncSarresidDate
        {
            get { return _AutoIncSarresidDate; }
            set { _AutoIncSarresidDate = value; }
        }


        private bool _AutoAddCheckBackNumber;

        public bool AutoAddCheckBackNumber
        {
            get { return _AutoAddCheckBackNumber; }
            set { _AutoAddCheckBackNumber = value; }
        }

    }
}
