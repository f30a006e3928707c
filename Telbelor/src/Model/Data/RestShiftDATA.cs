/*
 * Holds a shift id, a name and a MyTimeStamp byte array. SpeedInvoiceDATA.TheShift creates an
 * empty instance of this type when none was assigned.
 */
namespace Telbelor.Model.Data
{
	public class RestShiftDATA
	{
		private int _ShiftId;
		private string _ShiftName;
		private byte[] _myTimeStamp;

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
		public byte[] MyTimeStamp
		{
			get { return _myTimeStamp; }
			set { _myTimeStamp = value; }
		}
	}
}
