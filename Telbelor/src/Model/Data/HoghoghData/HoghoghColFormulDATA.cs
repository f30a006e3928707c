/*
 * Holds one formula entry for a Hoghogh column as plain fields. HoghoghColumnId, IndexNumber, Id
 * and Type are integers and Value is a decimal, with no validation or defaults beyond 0.
 */
namespace Telbelor.Model.Data.HoghoghData
{
    public class HoghoghColFormulDATA
    {
        /// <summary>
        /// HoghoghColumnId ties this entry to a HoghoghColumnDATA, whose TheHoghoghColFormul list
        /// holds entries of this type.
        /// </summary>
        private int _HoghoghColumnId;
        private int _IndexNumber;
        private int _Id;
        private int _Type;
        private decimal _Value;

        public int HoghoghColumnId
        {
            get { return _HoghoghColumnId; }
            set { _HoghoghColumnId = value; }
        }

        public int IndexNumber
        {
            get { return _IndexNumber; }
            set { _IndexNumber = value; }
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public decimal Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }
}
