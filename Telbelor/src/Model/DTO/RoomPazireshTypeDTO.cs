/*
 * Holds an id and name pair as two plain properties with no checks; the id is 0 and the name null
 * until set.
 */
#region


#endregion

namespace Telbelor.Model.DTO
{
    public class RoomPazireshTypeDTO
    {
        private int _RoomPazireshTypeId;
        private string _RoomPazireshTypeName;

        public int RoomPazireshTypeId { get { return _RoomPazireshTypeId; } set { _RoomPazireshTypeId = value; } }
        public string RoomPazireshTypeName { get { return _RoomPazireshTypeName; } set { _RoomPazireshTypeName = value; } }
    }
}
