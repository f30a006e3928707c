/*
 * Carries one row with a date, an id, a number, two comment strings, three decimal amounts and a
 * text field, all stored and returned unchanged.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class MororeHesabhaRizDTO
    {
        private DateTime _SanadDate;
        private int _SanadId;
        private string _SanadNumber;
        private string _Comment;
        private string _CommentLine;
        /// <summary>
        /// Mandeh is a separately stored decimal and is not computed from Bed and Bes. For example,
        /// Bed 500 and Bes 200 leave Mandeh at 0 unless it is set.
        /// </summary>
        private decimal _Bed;
        private decimal _Bes;
        private decimal _Mandeh;
        /// <summary>
        /// Tashkhis is free text with no link to the sign of Mandeh.
        /// </summary>
        private string _Tashkhis;

        public DateTime SanadDate
        { get { return _SanadDate; }
            set { _SanadDate = value; } }

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        public string SanadNumber
        {
            get { return _SanadNumber; }
            set { _SanadNumber = value; }
        }

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        public string CommentLine
        {
            get { return _CommentLine; }
            set { _CommentLine = value; }
        }

        public decimal Bed
        {
            get { return _Bed; }
            set { _Bed = value; }
        }

        public decimal Bes
        {
            get { return _Bes; }
            set { _Bes = value; }
        }

        public decimal Mandeh
        {
            get { return _Mandeh; }
            set { _Mandeh = value; }
        }

        public string Tashkhis
        {
            get { return _Tashkhis; }
            set { _Tashkhis = value; }
        }
    }
}
