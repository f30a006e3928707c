/*
 * Holds a printer name string and an AllPaper string list. The list getter creates an empty List
 * on first read or after the list was set to null, so it never returns null.
 */
using System.Collections.Generic;

namespace Telbelor.Model.PrintDATA
{
    public class PrinterDATA
    {
        private string _myPrinter;
        public string myPrinter { get => _myPrinter; set => _myPrinter = value; }

        private IList<string> _AllPaper;
        public IList<string> AllPaper
        {
            get
            {
                if (_AllPaper == null)
                {
                    _AllPaper = new List<string>();
                }

                return _AllPaper;
            }
            set
            {
                _AllPaper = value;
            }
        }
    }
}
