/*
 * Holds three int ids, a food name, a text field and a price as plain properties with no
 * validation.
 */
namespace Telbelor.Model.DTO
{
    public class PaziraeeUnitNerkhItemDTO
    {
        /// <summary>
        /// The three ids are independent ints that default to 0. Nothing checks that
        /// PaziraeeUnitNerkhItemId belongs to the given PaziraeeUnitNerkhId or PaziraeeUnitId.
        /// </summary>
        private int _PaziraeeUnitId;
        private int _PaziraeeUnitNerkhId;
        private int _PaziraeeUnitNerkhItemId;
        private string _FoodName;
        private string _Sharh;
        /// <summary>
        /// Price is decimal and accepts any value, including negatives.
        /// </summary>
        private decimal _Price;

        public int PaziraeeUnitId
        {
            get { return _PaziraeeUnitId; }
            set { _PaziraeeUnitId = value; }
        }

        public int PaziraeeUnitNerkhId
        {
            get { return _PaziraeeUnitNerkhId; }
            set { _PaziraeeUnitNerkhId = value; }
        }

        public int PaziraeeUnitNerkhItemId
        {
            get { return _PaziraeeUnitNerkhItemId; }
            set { _PaziraeeUnitNerkhItemId = value; }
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

      
    }
}
