/*
 * Pairs a kitchen id with a product id plus a free-text Description as plain properties with no
 * checks; unset ids read 0, and Description stays null until assigned.
 */
namespace Telbelor.Model.Data
{
    public class Kitchen_ProductDATA
    {
        private int _KitchenId;
        public int KitchenId
        {
            get { return _KitchenId; }
            set { _KitchenId = value; }
        }

        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

    }
}
