/*
 * Holds a room's number as a string, a decimal RoomPriceInOneDay, an int FewTakht, a RoomStatus
 * string and a description, each stored as given.
 */
namespace Telbelor.Model.DTO
{
    public class RoomDTO
    {
        private string _RoomNumber;

        public string RoomNumber
        {
            get { return _RoomNumber; }
            set { _RoomNumber = value; }
        }

        /// <summary>
        /// The per-day price is only stored; a price for several days is computed by the caller,
        /// e.g. 3 days at 150 gives 450.
        /// </summary>
        private decimal _RoomPriceInOneDay;

        public decimal RoomPriceInOneDay
        {
            get { return _RoomPriceInOneDay; }
            set { _RoomPriceInOneDay = value; }
        }

        private int _FewTakht;

        public int FewTakht
        {
            get { return _FewTakht; }
            set { _FewTakht = value; }
        }

        private string _RoomStatus;

        public string RoomStatus
        {
            get { return _RoomStatus; }
            set { _RoomStatus = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }



    }
}
