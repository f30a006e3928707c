/*
 * Holds an int id, a name, a decimal Sahmiyeh and an IsActive value as plain properties.
 */
namespace Telbelor.Model.DTO
{
    public class VisitorsOfTabletDTO
    {
        private int _VisitorId;
        private string _VisitorName;
        private decimal _Sahmiyeh;
        /// <summary>
        /// IsActive is a string rather than a bool, so the class accepts any text there and starts
        /// it as null.
        /// </summary>
        private string _IsActive;



        public int VisitorId
        {
            get { return _VisitorId; }
            set { _VisitorId = value; }
        }

        public string VisitorName
        {
            get { return _VisitorName; }
            set { _VisitorName = value; }
        }

        public decimal Sahmiyeh
        {
            get { return _Sahmiyeh; }
            set { _Sahmiyeh = value; }
        }

        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
    }
}
