/*
 * Carries three strings, DatabaseName, DatabaseDesc and DatabasePath, as a plain data holder with
 * no checks; each stays null until set, and DatabasePath is kept exactly as given, with no
 * normalising and no existence check.
 */
namespace Telbelor.Model.Data
{
    //******************************************
    // Alias_Practice DATA
    //******************************************	
    public class Alias_PracticeDATA
    {
        //[Property]
        /// DatabaseName Property
        private string _DatabaseName;
        public string DatabaseName
        {
            get { return _DatabaseName; }
            set { _DatabaseName = value; }
        }

        /// DatabaseDesc Property
        private string _DatabaseDesc;
        public string DatabaseDesc
        {
            get { return _DatabaseDesc; }
            set { _DatabaseDesc = value; }
        }

        /// DatabasePath Property
        private string _DatabasePath;
        public string DatabasePath
        {
            get { return _DatabasePath; }
            set { _DatabasePath = value; }
        }
    }
}
