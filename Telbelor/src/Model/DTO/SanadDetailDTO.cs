/*
 * Holds a detail row tied to a Sanad by SanadId: a long detail id, two int numbers, a date, header
 * and line comments, three code strings, and decimal Bed and Bes amounts. Every property is a
 * plain stored value, and the class computes no balance.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SanadDetailDTO
    {
        #region Property

        /// <summary>
        /// The detail id is a long while SanadId is an int, so the two have different ranges and
        /// copying across needs a cast.
        /// </summary>
        private long _SanadDetailId;

        public long SanadDetailId
        {
            get { return _SanadDetailId; }
            set { _SanadDetailId = value; }
        }

        private int _SanadId;

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        private int _SanadNumber1;

        public int SanadNumber1
        {
            get { return _SanadNumber1; }
            set { _SanadNumber1 = value; }
        }

        private int _SanadNumber2;

        public int SanadNumber2
        {
            get { return _SanadNumber2; }
            set { _SanadNumber2 = value; }
        }

        private DateTime _SanadDate;

        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }

        private string _Comment;

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        /// <summary>
        /// The three codes are strings, so leading zeros are kept and they sort as text, e.g. "10"
        /// sorts before "9".
        /// </summary>
        private string _Col_Code;

        public string Col_Code
        {
            get { return _Col_Code; }
            set { _Col_Code = value; }
        }

        private string _Moien_Code;

        public string Moien_Code
        {
            get { return _Moien_Code; }
            set { _Moien_Code = value; }
        }

        private string _Tafzili_Code;

        public string Tafzili_Code
        {
            get { return _Tafzili_Code; }
            set { _Tafzili_Code = value; }
        }

        private string _CommentLine;

        public string CommentLine
        {
            get { return _CommentLine; }
            set { _CommentLine = value; }
        }

        /// <summary>
        /// Bed and Bes are separate decimals with no rule between them; a line with both set, or
        /// both zero, is accepted as is.
        /// </summary>
        private decimal _Bed;

        public decimal Bed
        {
            get { return _Bed; }
            set { _Bed = value; }
        }

        private decimal _Bes;

        public decimal Bes
        {
            get { return _Bes; }
            set { _Bes = value; }
        }




        




        #endregion

    }
}
