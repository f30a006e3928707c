/*
 * Holds one record as a plain property bag whose getters and setters only read and write the
 * matching private field, with no validation or derived values.
 */
#region

using System;

#endregion

namespace Telbelor.Model.DTO
{
    public class DriverInvoiceYDTO
    {
        private int _DriverInvoiceYId;
        private string _Visitor;
        private string _Driver;
        /// <summary>
        /// SabtDate is a DateTime while SabtTime is a separate string, and nothing here combines or
        /// cross-checks them, so a caller sets both.
        /// </summary>
        private System.DateTime _SabtDate;
        private string _SabtTime;
        private string _Pelak;
        private string _Description;
        /// <summary>
        /// UserName is stored as given, with no lookup or check against any user list here.
        /// </summary>
        private string _UserName;
        private string _VasetehTypeSearch;

        public int DriverInvoiceYId { get { return _DriverInvoiceYId; } set { _DriverInvoiceYId = value; } }
        public string Visitor { get { return _Visitor; } set { _Visitor = value; } }
        public string Driver { get { return _Driver; } set { _Driver = value; } }
        public System.DateTime SabtDate { get { return _SabtDate; } set { _SabtDate = value; } }
        public string SabtTime { get { return _SabtTime; } set { _SabtTime = value; } }
        public string Pelak { get { return _Pelak; } set { _Pelak = value; } }
        public string Description { get { return _Description; } set { _Description = value; } }
        public string UserName { get { return _UserName; } set { _UserName = value; } }
        public string VasetehTypeSearch { get { return _VasetehTypeSearch; } set { _VasetehTypeSearch = value; } }
    }
}
