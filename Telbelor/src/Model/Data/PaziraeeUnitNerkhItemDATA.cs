/*
 * Holds one priced line of a PaziraeeUnitNerkh list: its own id, the parent id, a food name, Sharh
 * text and a price. Price is a decimal, so an amount such as 12.50 keeps its exact digits with no
 * binary rounding; no setter checks sign or scale.
 */
namespace Telbelor.Model.Data
{
    public class PaziraeeUnitNerkhItemDATA
    {
        private int _PaziraeeUnitNerkhItemId;
        private int _PaziraeeUnitNerkhId;
        private string _FoodName;
        private string _Sharh;
        private decimal _Price;
        private byte[] _myTimeStamp;

        public int PaziraeeUnitNerkhItemId
        {
            get { return _PaziraeeUnitNerkhItemId; }
            set { _PaziraeeUnitNerkhItemId = value; }
        }

        public int PaziraeeUnitNerkhId
        {
            get { return _PaziraeeUnitNerkhId; }
            set { _PaziraeeUnitNerkhId = value; }
        }

        public string FoodName
        {
            get { return _FoodName; }
            set { _FoodName = value; }
        }

        public string Sharh
        {
            get { return _Sharh; }
            set { _Sharh = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
