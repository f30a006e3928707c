/*
 * Holds one setting, identified by Name, with one slot for each value type: bool, int, decimal,
 * string and DateTime. All slots exist at once and nothing here marks which one applies, so unset
 * slots read as false, 0, 0, "" or DateTime.MinValue.
 */
using System;

namespace Telbelor.Model.Data.MyServer
{
    public class MyServer_SoftwareSettingDATA
    {
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private bool _BooleanValue;
        public bool BooleanValue
        {
            get { return _BooleanValue; }
            set { _BooleanValue = value; }
        }

        private int _IntegerValue;
        public int IntegerValue
        {
            get { return _IntegerValue; }
            set { _IntegerValue = value; }
        }

        private decimal _DecimalValue;
        public decimal DecimalValue
        {
            get { return _DecimalValue; }
            set { _DecimalValue = value; }
        }

        private string _stringValue;
        public string StringValue
        {
            get
            {
                // StringValue is the only slot that never returns null: a null stored value is
                // replaced by "" on the next read and kept.
                if (_stringValue == null)
                {
                    _stringValue = "";
                }
                return _stringValue;
            }
            set
            {
                _stringValue = value;
            }
        }

        private DateTime _DateValue;
        public DateTime DateValue
        {
            get { return _DateValue; }
            set { _DateValue = value; }
        }
    }
}
