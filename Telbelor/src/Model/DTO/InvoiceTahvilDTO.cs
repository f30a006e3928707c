/*
 * Carries one delivery record: an id, a delivery number, a date with a separate time string, the
 * user name, a recipient and a description. All seven properties are plain get/set wrappers over
 * private fields, with no validation.
 */
using System;

namespace Telbelor.Model.DTO
{
    /// <summary>
    ///  جدول تحویل برگ برای تحویل برگها به پاکت و آرشیو
    /// </summary>
    public class InvoiceTahvilDTO
    {
        #region Property
        /// <summary>
        /// InvoiceTahvilId and InvoiceTahvilNumber are distinct integers. Setting one leaves the
        /// other at its previous value, which is 0 if it was never set.
        /// </summary>
        int _InvoiceTahvilId;
        int _InvoiceTahvilNumber;
        /// <summary>
        /// TahvilDate's time component and the TahvilTime string are not linked. An unset
        /// TahvilDate reads DateTime.MinValue.
        /// </summary>
        DateTime _TahvilDate;
        string _TahvilTime;
        string _UserName;
        /// <summary>
        /// UserName and TahvilGirandeh are separate free-text names. Nothing requires them to
        /// differ or to be non-null.
        /// </summary>
        string _TahvilGirandeh;
        string _Description;

        public int InvoiceTahvilId
        {
            get
            {
                return _InvoiceTahvilId;
            }
            set
            {
                _InvoiceTahvilId = value;
            }
        }

        public int InvoiceTahvilNumber
        {
            get
            {
                return _InvoiceTahvilNumber;
            }
            set
            {
                _InvoiceTahvilNumber = value;
            }
        }
        
        public DateTime TahvilDate
        {
            get
            {
                return _TahvilDate;
            }
            set
            {
                _TahvilDate = value;
            }
        }

        public string TahvilTime
        {
            get
            {
                return _TahvilTime;
            }
            set
            {
                _TahvilTime = value;
            }
        }

        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
            }
        }

        public string TahvilGirandeh
        {
            get
            {
                return _TahvilGirandeh;
            }
            set
            {
                _TahvilGirandeh = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        #endregion
    }
}
