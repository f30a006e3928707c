/*
 * Pairs an integer SellTypeId with a SellTypeName string as plain stored properties that default
 * to 0 and null.
 */
namespace Telbelor.Model.DTO
{
    public class SellTypeDTO
    {
        private int _SellTypeId;
        public int SellTypeId
        {
            get { return _SellTypeId; }
            set { _SellTypeId = value; }
        }

        private string _SellTypeName;
        public string SellTypeName
        {
            get { return _SellTypeName; }
            set { _SellTypeName = value; }
        }
    }
}
