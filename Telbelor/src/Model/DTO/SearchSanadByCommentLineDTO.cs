/*
 * Holds one row pairing a Sanad's id, number, date and header comment with a CommentLine, three
 * code strings and decimal Bed and Bes. Unlike SanadDetailDTO, the Sanad number here is one string
 * instead of two ints.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SearchSanadByCommentLineDTO
    {
        #region Property

        private int _SanadId;

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        /// <summary>
        /// SanadNumber as a string keeps whatever format it is given; comparing it with
        /// SanadDetailDTO's int numbers needs an explicit conversion.
        /// </summary>
        private string _SanadNumber;

        public string SanadNumber
        {
            get { return _SanadNumber; }
            set { _SanadNumber = value; }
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

        private string _CommentLine;

        public string CommentLine
        {
            get { return _CommentLine; }
            set { _CommentLine = value; }
        }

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

        /// <summary>
        /// Bed and Bes are stored independently; a net figure, e.g. Bed 500 and Bes 200 giving 300,
        /// is left to the caller.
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
