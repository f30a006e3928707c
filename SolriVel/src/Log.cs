using System;

namespace SolriVel
{
    /// <summary>
    /// Log entry; the timestamp is kept as text, so ordering follows string comparison.
    /// </summary>
    public class Log
    {
        public string ScaleAddress { get; set; } //آدرس دستگاه وزن
		public String logDateTime { get; set; } //تاریخ و زمان لاگ
		public String logMessage { get; set; } // پیام لاگ
		public ulong serialNumber { get; set; } // شماره سریال
	}
}
