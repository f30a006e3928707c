namespace SolriVel
{
    /// <summary>
    /// Holds one scale command's framing and timing; nothing here checks that lengths fit packet
    /// sizes.
    /// </summary>
    class Command
    {
        public byte commandNo { get; set; }// فرمان شماره
		public byte commandLen { get; set; }// طول فرمان
		public byte packLen { get; set; }// طول بسته
		public byte ackNo { get; set; }// فرمان تایید شماره
		public byte ackLen { get; set; }// فرمان تایید طول
		public byte ackPackLen { get; set; }// بسته تایید طول
        public int specialDelay { get; set; } // تاخیر ویژه
        public int commandDelay { get; set; }// تاخیر فرمان
	}
}
