using Telbelor.Model.Data;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class RestInvoiceCommentMenuDATA
    {
        #region - Fields -
        private int _RestInvoiceCommentMenuId;
        private string _TabName;
        private int _TabOrder;
        private bool _IsActive;
        IList<RestInvoiceCommentMenuItemDATA> _TheRestInvoiceCommentMenuItem;
        private byte[] _myTimeStamp;
        private int _Shenaseh;
        #endregion

        #region - Propirties -
        public int RestInvoiceCommentMenuId
        {
            get { return _RestInvoiceCommentMenuId; }
            set { _RestInvoiceCommentMenuId = value; }
        }
        public string TabName
        {
            get { return _TabName; }
            set { _TabName = value; }
        }
        public int TabOrder
        {
            get { return _TabOrder; }
            set { _TabOrder = value; }
        }
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public IList<RestInvoiceCommentMenuItemDATA> TheRestInvoiceCommentMenuItem
        {
            get
            {
                if (_TheRestInvoiceCommentMenuItem == null)
                    _TheRestInvoiceCommentMenuItem = new List<RestInvoiceCommentMenuItemDATA>();

                return _TheRestInvoiceCommentMenuItem;
            }

            set
            {
                _TheRestInvoiceCommentMenuItem = value;
            }
        }
        public byte[] MyTimeStamp
        {
            get
            {
                return _myTimeStamp;
            }
            set
            {
                _myTimeStamp = value;
            }
        }
        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }
        #endregion
    }
}
