/*
 * Carries one sub-section record as plain get/set properties: an integer id, a name, a description
 * and a user name. None of them are checked or derived.
 */
namespace Telbelor.Model.DTO
{
    public class EdariSubSectionDTO
    {
        private int _EdariSubSectionId;
        public int EdariSubSectionId
        {
            get { return _EdariSubSectionId; }
            set { _EdariSubSectionId = value; }
        }

        private string _EdariSubSectionName;
        public string EdariSubSectionName
        {
            get { return _EdariSubSectionName; }
            set { _EdariSubSectionName = value; }
        }

        private string _SubSectionDescription;
        public string SubSectionDescription
        {
            get { return _SubSectionDescription; }
            set { _SubSectionDescription = value; }
        }

        /// <summary>
        /// UserName is only a string copied in by the caller. No user object or id is linked to it
        /// here.
        /// </summary>
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    }
}
