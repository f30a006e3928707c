/*
 * Holds an item code paired with an integer weight; both are plain get/set properties with no
 * validation or defaults.
 */
namespace Telbelor.Model.Data
{
    public class DIGIDetailDATA
    {

        private string _ITEMCODE;
        public string ITEMCODE
        {
            get { return _ITEMCODE; }
            set { _ITEMCODE = value; }
        }

        private int _WEIGHT;
        public int WEIGHT
        {
            get { return _WEIGHT; }
            set { _WEIGHT = value; }
        }
    }


}
