/*
 * Carries ids, names, a description and a selection flag as plain properties that store and return
 * values unchanged, with no check that the names match the ids.
 */
namespace Telbelor.Model.DTO
{
    public class EdariSectionSelectedDTO
    {
        /// <summary>
        /// The three int ids default to 0 until set, so this class alone cannot tell a 0 id from an
        /// unset one.
        /// </summary>
        private int _EdariSectionErjaaatOfSefareshChapId;
        private int _EdariSectionId;
        private int _EdariSubSectionId;
        private string _EdariSectionName;
        private string _EdariSubSectionName;
        private string _ErjaDescription;
        /// <summary>
        /// IsSelect starts false, and toggling it changes nothing else in the object.
        /// </summary>
        private bool _IsSelect;

        public int EdariSectionErjaaatOfSefareshChapId
        {
            get { return _EdariSectionErjaaatOfSefareshChapId; }
            set { _EdariSectionErjaaatOfSefareshChapId = value; }
        }

        public int EdariSectionId
        {
            get { return _EdariSectionId; }
            set { _EdariSectionId = value; }
        }

        public int EdariSubSectionId
        {
            get { return _EdariSubSectionId; }
            set { _EdariSubSectionId = value; }
        }

        public string EdariSectionName
        {
            get { return _EdariSectionName; }
            set { _EdariSectionName = value; }
        }

        public string EdariSubSectionName
        {
            get { return _EdariSubSectionName; }
            set { _EdariSubSectionName = value; }
        }

        public string ErjaDescription
        {
            get { return _ErjaDescription; }
            set { _ErjaDescription = value; }
        }

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
    }
}
