/*
 * Holds one section record as four plain properties, each backed by its own private field with no
 * checks; EdariSectionId stays 0 and the strings stay null until set.
 */
#region


#endregion

namespace Telbelor.Model.DTO
{
    public class EdariSectionDTO
    {
        private int _EdariSectionId;
        private string _EdariSectionName;
        private string _Description;
        private string _UserName;

        public int EdariSectionId { get { return _EdariSectionId; } set { _EdariSectionId = value; } }
        public string EdariSectionName { get { return _EdariSectionName; } set { _EdariSectionName = value; } }
        public string Description { get { return _Description; } set { _Description = value; } }
        public string UserName { get { return _UserName; } set { _UserName = value; } }
    }
}
