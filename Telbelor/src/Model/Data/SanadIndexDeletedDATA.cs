/*
 * Holds four integer ids tied to deleted records: its own id plus the linked Sanad, invoice and
 * check ids. Each defaults to 0, so an unset link reads the same as an id of 0.
 */
using System;

namespace Telbelor.Model.Data
{
    public class SanadIndexDeletedDATA
    {
        #region Properties

        private Int32 _SanadIndexDeletedId;
        public Int32 SanadIndexDeletedId
        {
            get { return _SanadIndexDeletedId; }
            set { _SanadIndexDeletedId = value; }
        }

        private Int32 _SanadDeletedId;
        public Int32 SanadDeletedId
        {
            get { return _SanadDeletedId; }
            set { _SanadDeletedId = value; }
        }

        private int _InvoiceDeletedId;
        public int InvoiceDeletedId
        {
            get { return _InvoiceDeletedId; }
            set { _InvoiceDeletedId = value; }
        }

        private Int32 _CheckDeletedId;
        public int CheckDeletedId
        {
            get { return _CheckDeletedId; }
            set { _CheckDeletedId = value; }
        }

        #endregion
    }
}
