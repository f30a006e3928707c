/*
 * Holds a name/value pair tied to a PcName string. All three are unchecked strings, and the class
 * does no lookup or parsing of StringValue.
 */
namespace Telbelor.Model.Data
{
    public class MyPcDefaultDATA
    {
        private string _PcName;
        private string _Name;
        private string _StringValue;

        public string PcName
        {
            get { return _PcName; }
            set { _PcName = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string StringValue
        {
            get { return _StringValue; }
            set { _StringValue = value; }
        }


    }
}
