/*
 * Describes one InvoiceTahvil: its id, number, a char TahvilType, date and time, the giving user
 * as both an int id and a UserDATA object, the TahvilGirandeh as text, a description and a list of
 * InvoiceTahvilItemDATA lines. The list and user properties create empty objects on first read, so
 * reading them never yields null; the rest are plain stored fields.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class InvoiceTahvilDATA
    {

        private int _InvoiceTahvilId;
        public int InvoiceTahvilId
        {
            get { return _InvoiceTahvilId; }
            set { _InvoiceTahvilId = value; }
        }

        /// <summary>
        /// A char defaults to '\0' until set; no set of allowed letters is checked here.
        /// </summary>
        private char _TahvilType;
        public char TahvilType
        {
            get { return _TahvilType; }
            set { _TahvilType = value; }
        }

        private int _InvoiceTahvilNumber;
        public int InvoiceTahvilNumber
        {
            get { return _InvoiceTahvilNumber; }
            set { _InvoiceTahvilNumber = value; }
        }

        private DateTime _TahvilDate;
        public DateTime TahvilDate
        {
            get { return _TahvilDate; }
            set { _TahvilDate = value; }
        }

        private string _TahvilTime;
        public string TahvilTime
        {
            get { return _TahvilTime; }
            set { _TahvilTime = value; }
        }

        private int _UserTahvilDahandeh;
        public int UserTahvilDahandeh
        {
            get { return _UserTahvilDahandeh; }
            set { _UserTahvilDahandeh = value; }
        }

        private string _TahvilGirandeh;
        public string TahvilGirandeh
        {
            get { return _TahvilGirandeh; }
            set { _TahvilGirandeh = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Assigning null and then reading gives a fresh empty list, and items added through the
        /// getter go into the stored list.
        /// </summary>
        private IList<InvoiceTahvilItemDATA> _theInvoiceTahvilItem;
        public IList<InvoiceTahvilItemDATA> TheInvoiceTahvilItem
        {
            get
            {
                if (_theInvoiceTahvilItem == null)
                {
                    _theInvoiceTahvilItem = new List<InvoiceTahvilItemDATA>();
                }

                return _theInvoiceTahvilItem;
            }
            set { _theInvoiceTahvilItem = value; }
        }

        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// Neither user property updates the other: setting UserTahvilDahandeh leaves this object
        /// as it was, and reading this on an unset instance yields a new, empty UserDATA, not the
        /// user with that id.
        /// </summary>
        private UserDATA _theUserTahvilDahandeh;
        public UserDATA TheUserTahvilDahandeh
        {
            get
            {
                if (_theUserTahvilDahandeh == null)
                {
                    _theUserTahvilDahandeh = new UserDATA();
                }

                return _theUserTahvilDahandeh;
            }
            set { _theUserTahvilDahandeh = value; }
        }

    }
}
