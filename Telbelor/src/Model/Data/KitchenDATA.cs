/*
 * Holds one KitchenId's settings: name, description, printer and paper names, print counts and
 * flags, and two end-comment texts, each with its own font name, style and size. The four font
 * name and style getters turn a stored null into an empty string and keep it, so readers of those
 * four never see null. EndComment1, EndComment2, PrinterName, PaperName and the other strings can
 * still return null. Integer and boolean fields start at 0 and false.
 */
namespace Telbelor.Model.Data
{
    public class KitchenDATA
    {
        #region ==================Properties===================
        private int _KitchenId;
        public int KitchenId
        {
            get { return _KitchenId; }
            set { _KitchenId = value; }
        }

        private string _KitchenName;
        public string KitchenName
        {
            get { return _KitchenName; }
            set { _KitchenName = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// PrinterName and PaperName are plain strings with no null guard and no check here that
        /// they name anything.
        /// </summary>
        private string _PrinterName;
        public string PrinterName
        {
            get { return _PrinterName; }
            set { _PrinterName = value; }
        }

        private string _PaperName;
        public string PaperName
        {
            get { return _PaperName; }
            set { _PaperName = value; }
        }

        /// <summary>
        /// FewPrint has no range check, so 0 or negative values are stored as given.
        /// </summary>
        private int _FewPrint;
        public int FewPrint
        {
            get { return _FewPrint; }
            set { _FewPrint = value; }
        }

        /// <summary>
        /// The byte array is kept by reference and is null until set.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// PrintOtherOrder and JustPrintInvoiceNumber are independent booleans; nothing here stops
        /// both from being true.
        /// </summary>
        private bool _PrintOtherOrder;
        public bool PrintOtherOrder
        {
            get { return _PrintOtherOrder; }
            set { _PrintOtherOrder = value; }
        }

        /// <summary>
        /// OrderPrint is an unchecked int that reads as 0 until set.
        /// </summary>
        private int _OrderPrint;
        public int OrderPrint
        {
            get { return _OrderPrint; }
            set { _OrderPrint = value; }
        }

        private bool _JustPrintInvoiceNumber;
        public bool JustPrintInvoiceNumber
        {
            get { return _JustPrintInvoiceNumber; }
            set { _JustPrintInvoiceNumber = value; }
        }

        private string _EndComment1;
        public string EndComment1
        {
            get { return _EndComment1; }
            set { _EndComment1 = value; }
        }

        private string _EndComment1FontName;
        public string EndComment1FontName
        {
            get
            {
                // A null value, whether never set or assigned through the setter, becomes "" on
                // the next read, and that "" is stored. After one read the field itself is no
                // longer null.
                if (_EndComment1FontName == null)
                {
                    _EndComment1FontName = "";
                }
                return _EndComment1FontName;
            }
            set
            {
                _EndComment1FontName = value;
            }
        }

        private string _EndComment1FontStyle;
        public string EndComment1FontStyle
        {
            get
            {
                // This uses the same null-to-empty rule as EndComment1FontName; the style text is
                // not parsed or checked.
                if (_EndComment1FontStyle == null)
                {
                    _EndComment1FontStyle = "";
                }
                return _EndComment1FontStyle;
            }
            set
            {
                _EndComment1FontStyle = value;
            }
        }


        /// <summary>
        /// This reads as 0 when never set. No minimum is enforced, and 0 is stored as given.
        /// </summary>
        private int _EndComment1FontSize;
        public int EndComment1FontSize
        {
            get { return _EndComment1FontSize; }
            set { _EndComment1FontSize = value; }
        }


        /// <summary>
        /// Unlike its font name and style, EndComment2 has no null guard, so it returns null until
        /// set.
        /// </summary>
        private string _EndComment2;
        public string EndComment2
        {
            get { return _EndComment2; }
            set { _EndComment2 = value; }
        }


        private string _EndComment2FontName;
        public string EndComment2FontName
        {
            get
            {
                // This uses the same null-to-empty rule as EndComment1FontName.
                if (_EndComment2FontName == null)
                {
                    _EndComment2FontName = "";
                }
                return _EndComment2FontName;
            }
            set
            {
                _EndComment2FontName = value;
            }
        }

        private string _EndComment2FontStyle;
        public string EndComment2FontStyle
        {
            get
            {
                // This uses the same null-to-empty rule; the stored "" persists until a new value
                // is assigned.
                if (_EndComment2FontStyle == null)
                {
                    _EndComment2FontStyle = "";
                }
                return _EndComment2FontStyle;
            }
            set
            {
                _EndComment2FontStyle = value;
            }
        }


        /// <summary>
        /// Like EndComment1FontSize, this has no range check and reads as 0 until set.
        /// </summary>
        private int _EndComment2FontSize;
        public int EndComment2FontSize
        {
            get { return _EndComment2FontSize; }
            set { _EndComment2FontSize = value; }
        }
        #endregion

    }
}
