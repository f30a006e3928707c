/*
 * Defines two plain property classes. SanadDTO carries a record's id, number, date, comment,
 * several string flags, user name, completion flag, status and an int, and SanadCommentDTO pairs
 * an id with comment text. Neither class does anything beyond storing and returning values.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SanadDTO
    {
        private int _SanadId;
        /// <summary>
        /// SanadNumber is a string while SanadId is an int, so the two may differ and neither is
        /// derived from the other.
        /// </summary>
        private string _SanadNumber;
        private DateTime _SanadDate;

        private string _Comment;
        /// <summary>
        /// SaveFromInvoice and SaveFromAuto are strings, not bools, so any text is accepted.
        /// End_Save is the only bool and defaults to false.
        /// </summary>
        private string _SaveFromInvoice;
        private string _SaveFromAuto;
        private string _UserName;
        private bool _End_Save;
        private string _StatusName;
        private int _AtfNumber;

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

        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        public string SaveFromInvoice
        {
            get { return _SaveFromInvoice; }
            set { _SaveFromInvoice = value; }
        }

        public string SaveFromAuto
        {
            get { return _SaveFromAuto; }
            set { _SaveFromAuto = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public bool End_Save
        {
            get { return _End_Save; }
            set { _End_Save = value; }
        }

        public string StatusName
        {
            get { return _StatusName; }
            set { _StatusName = value; }
        }

        public int AtfNumber
        {
            get { return _AtfNumber; }
            set { _AtfNumber = value; }
        }
    }

    /// <summary>
    /// SanadCommentDTO stands alone in this file and shares no members with SanadDTO.
    /// </summary>
    public class SanadCommentDTO
    {
        private int _SanadCommentId;
        private string _SanadComment;
        

       public int SanadCommentId
        {
            get { return _SanadCommentId; }
            set { _SanadCommentId = value; }
        }

       public string SanadComment
        {
            get { return _SanadComment; }
            set { _SanadComment = value; }
        }

    }
}
