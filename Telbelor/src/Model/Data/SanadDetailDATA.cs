/*
 * Holds one line of a record: a long id, an int parent id with a lazily created SanadDATA, three
 * code strings, a comment, two decimal amounts, a type string, and an expense center id with a
 * lazily created ExpenseCenterDATA. The two references and the CommentLine and TypeLine strings
 * never read as null. The ids are stored apart from the objects, and no amount is derived here.
 */
using Telbelor.Model.Data;

namespace Telbelor.Model.Data
{
    public class SanadDetailDATA
    {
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

        /// <summary>
        /// The getter creates an empty SanadDATA on first read and keeps it. It is not loaded from
        /// SanadId, so the id and the object can disagree. The property name starts lower-case,
        /// unlike the other members.
        /// </summary>
        private SanadDATA _theSanad;

        public SanadDATA theSanad
        {
            get
            {
                if (_theSanad == null)
                {
                    _theSanad = new SanadDATA();
                }
                return _theSanad;
            }
            set { _theSanad = value; }
        }

        /// <summary>
        /// Col_Code, Moien_Code and Tafzili_Code have no null guard and read as null until set.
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
            get 
            {
                // A null value is replaced by "" and stored, so CommentLine is never null when
                // read through the property.
                if (_CommentLine == null)
                {
                    _CommentLine = "";
                }
                return _CommentLine; 
            }
            set { _CommentLine = value; }
        }
        /// <summary>
        /// Bed and Bes are separate decimals that both default to 0. Nothing here stops both being
        /// nonzero, and their difference is not computed.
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

        private string _TypeLine;

        public string TypeLine
        {
            get 
            {
                // Same null-to-"" rule, so comparing TypeLine with a literal cannot throw on a
                // fresh object.
                if (_TypeLine == null)
                {
                    _TypeLine = "";
                }
                return _TypeLine; 
            }
            set { _TypeLine = value; }
        }

        private int _ExpenseCenterId;

        public int ExpenseCenterId
        {
            get { return _ExpenseCenterId; }
            set { _ExpenseCenterId = value; }
        }
        /// <summary>
        /// Built on first read like theSanad. ExpenseCenterId stays 0 unless set, even after
        /// TheExpenseCenter has been read.
        /// </summary>
        private ExpenseCenterDATA _theExpenseCenter;

        public ExpenseCenterDATA TheExpenseCenter
        {
            get 
            {
                if (_theExpenseCenter == null)
                {
                    _theExpenseCenter = new ExpenseCenterDATA();
                }
                return _theExpenseCenter; 
            }
            set { _theExpenseCenter = value; }
        }
    }
}
