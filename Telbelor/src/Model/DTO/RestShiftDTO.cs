/*
 * Holds a shift's int ShiftId and string ShiftName as plain get/set properties with no checks.
 */
namespace Telbelor.Model.DTO
{
    public class RestShiftDTO
    {
        int _ShiftId;
        string _ShiftName;

        public int ShiftId
        {
            get { return _ShiftId; }
            set { _ShiftId = value; }
        }
        public string ShiftName
        {
            get { return _ShiftName; }
            set { _ShiftName = value; }
        }
    }
}
