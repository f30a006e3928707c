/*
 * Collects report filter inputs as plain properties: a date type with two date strings, plus user,
 * shift, product-group and customer selections, each with a flag or id beside it. The class only
 * stores them. It does not check that an id is set when the matching flag is true, and it checks
 * no order between Date1 and Date2.
 */
namespace Telbelor.Model.Data
{
    public class UserForooshPreReportDATA
    {
        /// <summary>
        /// DateType is an int with no defined range here, so any value, including the default 0, is
        /// stored.
        /// </summary>
        private int _DateType;
        /// <summary>
        /// Date1 and Date2 are strings, not DateTime, so they keep whatever text format the caller
        /// uses.
        /// </summary>
        private string _Date1;
        private string _Date2;
        private bool _UserChecked;
        private bool _ShiftChecked;
        private int _UserId;
        private int _ShiftId;
        private bool _Personeli;

        /// <summary>
        /// ProductGroupSelected is one flag for three ids. If it is true and only
        /// ProductMainGroupId is set, the other two stay 0.
        /// </summary>
        private bool _ProductGroupSelected;
        private int _ProductMainGroupId;
        private int _ProductSubGroupId;
        private int _ProductId;

        private bool _CustomerChecked;
        private int _CustomerId;
        /// <summary>
        /// CustomerName is stored beside CustomerId, with nothing keeping the two in step.
        /// </summary>
        private string _CustomerName;

        public int DateType
        {
            get { return _DateType; }
            set { _DateType = value; }
        }

        public string Date2
        {
            get { return _Date2; }
            set { _Date2 = value; }
        }

        public string Date1
        {
            get { return _Date1; }
            set { _Date1 = value; }
        }

        public bool ShiftChecked
        {
            get { return _ShiftChecked; }
            set { _ShiftChecked = value; }
        }

        public bool UserChecked
        {
            get { return _UserChecked; }
            set { _UserChecked = value; }
        }

        public int ShiftId
        {
            get { return _ShiftId; }
            set { _ShiftId = value; }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public bool Personeli
        {
            get { return _Personeli; }
            set { _Personeli = value; }
        }

        public bool ProductGroupSelected
        {
            get { return _ProductGroupSelected; }
            set { _ProductGroupSelected = value; }
        }

        public int ProductMainGroupId
        {
            get { return _ProductMainGroupId; }
            set { _ProductMainGroupId = value; }
        }

        public int ProductSubGroupId
        {
            get { return _ProductSubGroupId; }
            set { _ProductSubGroupId = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public bool CustomerChecked
        {
            get { return _CustomerChecked; }
            set { _CustomerChecked = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
    }
}
