/*
 * Holds an int id, a code and a name as plain properties; the code is a string, so leading zeros
 * or letters are kept as given.
 */
namespace Telbelor.Model.DTO
{
    public class VasetehGroupDTO
    {

        int _VasetehGroupId;
        string _VasetehGroupCode;
        string _VasetehGroupName;

        public int VasetehGroupId
        {
            get { return _VasetehGroupId; }
            set { _VasetehGroupId = value; }
        }
        public string VasetehGroupCode
        {
            get { return _VasetehGroupCode; }
            set { _VasetehGroupCode = value; }
        }
        public string VasetehGroupName
        {
            get { return _VasetehGroupName; }
            set { _VasetehGroupName = value; }
        }
    }
}
