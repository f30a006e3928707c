/*
 * Holds one named setting with a slot for each value type: bool, DateTime, decimal, int and
 * string. Nothing here marks which slot is in use.
 */
using System;

namespace Telbelor.Model.Data.MyClient
{
    public class MyClient_SoftwareSettingDATA
    {
        public bool BooleanValue { get; set; }
        public DateTime DateValue { get; set; }
        public decimal DecimalValue { get; set; }
        public int IntegerValue { get; set; }
        public string Name { get; set; }
        public string StringValue { get; set; }
    }
}
