/*
 * Holds one log entry as plain values: an int ID, text identifiers (MAC, Identify), a timestamp,
 * several int codes, decimal amounts and four free-text fields. No getter supplies a default or
 * validates input, so unset strings read as null and unset numbers read as 0.
 */
using System;



namespace Telbelor.Model.Data
{
    /// <summary>
    /// This class is for Entity:JHMA_Logs
    /// </summary>
    public class JHMA_LogsDATA
    {
        #region constructor

        public JHMA_LogsDATA()
        {
        }
        #endregion
        #region Variables

        private int _ID;
        private string _MAC;
        private string _Identify;
        /// <summary>
        /// When unset, holds default(DateTime), the type's minimum value, not the current time.
        /// </summary>
        private DateTime _DateTime;
        private int _FID;
        private int _SID;
        private int _Salesman;
        private int _SubID;
        /// <summary>
        /// TotalPrice, Amount, UnitPrice and Tax are independent decimals. Example: with Amount 2
        /// and UnitPrice 3.5, TotalPrice stays 0 until set, not 7.0.
        /// </summary>
        private decimal _TotalPrice;
        private int _PLU;
        private int _Class;
        private int _Dept;
        private decimal _Amount;
        private int _Unit;
        private int _LogType;
        private decimal _Tax;
        /// <summary>
        /// Text1 to Text4 are positional free-text slots. Code that writes and reads them must
        /// agree on which slot holds what.
        /// </summary>
        private string _Text1;
        private string _Text2;
        private string _Text3;
        private string _Text4;
        private decimal _UnitPrice;
        private int _CoFID;
        private string _PLUName;
        #endregion
        #region properties

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string MAC
        {
            get { return _MAC; }
            set { _MAC = value; }
        }

        public string Identify
        {
            get { return _Identify; }
            set { _Identify = value; }
        }

        /// <summary>
        /// C# allows a member named after its own type. Member access such as DateTime.Now still
        /// reaches the System type inside this class.
        /// </summary>
        public DateTime DateTime
        {
            get { return _DateTime; }
            set { _DateTime = value; }
        }

        public int FID
        {
            get { return _FID; }
            set { _FID = value; }
        }

        public int SID
        {
            get { return _SID; }
            set { _SID = value; }
        }

        public int Salesman
        {
            get { return _Salesman; }
            set { _Salesman = value; }
        }

        public int SubID
        {
            get { return _SubID; }
            set { _SubID = value; }
        }

        /// <summary>
        /// Returned exactly as stored; nothing here adds Tax or multiplies Amount by UnitPrice.
        /// </summary>
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        public int PLU
        {
            get { return _PLU; }
            set { _PLU = value; }
        }

        public int Class
        {
            get { return _Class; }
            set { _Class = value; }
        }

        public int Dept
        {
            get { return _Dept; }
            set { _Dept = value; }
        }

        public decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        public int Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        /// <summary>
        /// A bare int with no allowed-value check, so any number is stored as given.
        /// </summary>
        public int LogType
        {
            get { return _LogType; }
            set { _LogType = value; }
        }

        public decimal Tax
        {
            get { return _Tax; }
            set { _Tax = value; }
        }

        public string Text1
        {
            get { return _Text1; }
            set { _Text1 = value; }
        }

        public string Text2
        {
            get { return _Text2; }
            set { _Text2 = value; }
        }

        public string Text3
        {
            get { return _Text3; }
            set { _Text3 = value; }
        }

        public string Text4
        {
            get { return _Text4; }
            set { _Text4 = value; }
        }

        public decimal UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }

        public int CoFID
        {
            get { return _CoFID; }
            set { _CoFID = value; }
        }

        /// <summary>
        /// PLUName and PLU are stored separately, and nothing here keeps the name matched to the
        /// code.
        /// </summary>
        public string PLUName
        {
            get { return _PLUName; }
            set { _PLUName = value; }
        }
        #endregion
    }
}
