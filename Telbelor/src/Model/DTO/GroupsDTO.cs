namespace Telbelor.Model.DTO
{
    /// <summary>
    /// Flattens three group levels into one row, each with an id and a name. Nothing here ties an
    /// id to its matching name.
    /// </summary>
    public class GroupsDTO
    {
        private int _GroupsId;
        public int GroupsId
        {
            set { _GroupsId = value; }
            get { return _GroupsId; }
        }
        /// <summary>
        /// The field and property spellings differ, so code that binds by property name must use
        /// GroupUpsideId and GroupUpsideName, the names GroupList's grid reads.
        /// </summary>
        private int _GroupupsideId;
        public int GroupUpsideId
        {
            set { _GroupupsideId = value; }
            get { return _GroupupsideId; }
        }
        private int _Eccense_GroupId;
        public int Eccense_GroupId
        {
            set { _Eccense_GroupId = value; }
            get { return _Eccense_GroupId; }
        }
        private string _GroupsName;
        public string GroupsName
        {
            set { _GroupsName = value; }
            get { return _GroupsName; }
        }
        private string _GroupupsideName;
        public string GroupUpsideName
        {
            set { _GroupupsideName = value; }
            get { return _GroupupsideName; }
        }
        private string _Eccense_GroupName;
        public string Eccense_GroupName
        {
            set { _Eccense_GroupName = value; }
            get { return _Eccense_GroupName; }
        }
    }
}
