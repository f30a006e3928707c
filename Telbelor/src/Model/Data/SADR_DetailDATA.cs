/*
 * Holds one detail row: ids, a TotalBarcode string, TransNo, PluNo, and decimal Weight, QTY and
 * Uprice values. It uses the System type names Int32, String and Decimal, which are the same types
 * as int, string and decimal.
 */
using System;

namespace Telbelor.Model.Data
{
	public class SADR_DetailDATA
	{
        private Int32 _DetailID;
        private Int32 _TotalID;
        private String _TotalBarcode;
        private Int32 _TransNo;
        private Int32 _PluNo;
        private Decimal _Weight;
        private Decimal _QTY;
        private Decimal _Uprice;

        public Int32 DetailID
        {
            get { return _DetailID; }
            set { _DetailID = value; }
        }

        public Int32 TotalID
        {
            get { return _TotalID; }
            set { _TotalID = value; }
        }

        public String TotalBarcode
        {
            get { return _TotalBarcode; }
            set { _TotalBarcode = value; }
        }

        public Int32 TransNo
        {
            get { return _TransNo; }
            set { _TransNo = value; }
        }

        public Int32 PluNo
        {
            get { return _PluNo; }
            set { _PluNo = value; }
        }

        /// <summary>
        /// Weight, QTY and Uprice are stored side by side, and no total is computed here. For
        /// example, Weight 1.25 with Uprice 40 stays exactly as given, and any product of the two
        /// is left to the reader.
        /// </summary>
        public Decimal Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }

        public Decimal QTY
        {
            get { return _QTY; }
            set { _QTY = value; }
        }

        public Decimal Uprice
        {
            get { return _Uprice; }
            set { _Uprice = value; }
        }
	}
}
