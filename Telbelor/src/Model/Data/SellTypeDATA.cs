/*
 * Holds a sell type's int id and its name as plain get/set properties; the id reads 0 and the name
 * reads null until assigned.
 */
namespace Telbelor.Model.Data
{
    public class SellTypeDATA
    {
        private int _SellTypeId;
        private string _SellTypeName;

        public int SellTypeId
        {
            set { _SellTypeId = value; }
            get { return _SellTypeId; }
        }

        public string SellTypeName
        {
            set { _SellTypeName = value; }
            get { return _SellTypeName; }
        }
    }
}
