/*
 * Declares two mutable data classes, each carrying a byte-array MyTimeStamp alongside its values.
 * The only logic is in the SpeedInvoiceMobileDATA.Mobile getter, which replaces a null backing
 * field with an empty string and keeps it, so a read can change the object's state.
 */
using System;


namespace Telbelor.Model.Data
{
    public class AndroidMasirDATA
    {
        #region Salient Property
        private int _MasirId;

        public int MasirId
        {
            get { return _MasirId; }
            set { _MasirId = value; }
        }

        private string _MasirCode;

        public string MasirCode
        {
            get { return _MasirCode; }
            set { _MasirCode = value; }
        }

        private string _MasirAliasName;

        public string MasirAliasName
        {
            get { return _MasirAliasName; }
            set { _MasirAliasName = value; }
        }


        private string _MasirName;

        public string MasirName
        {
            get { return _MasirName; }
            set { _MasirName = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// IsActive is a bool here, so it defaults to false, unlike the string IsActive properties
        /// in the DTO classes.
        /// </summary>
        private bool _IsActive;

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// MyTimeStamp returns the stored array reference rather than a copy, and it stays null
        /// until set.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        #endregion
    }

    public class SpeedInvoiceMobileDATA
    {
        #region Salient Property
        private int _SpeedInvoiceMobileId;

        public int SpeedInvoiceMobileId
        {
            get { return _SpeedInvoiceMobileId; }
            set { _SpeedInvoiceMobileId = value; }
        }

        private int _SpeedInvoiceId;

        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }

        /// <summary>
        /// Setting Mobile to null stores null, but the first read afterwards writes "" into _Mobile
        /// and returns it, so the field is no longer null from then on. Reads never return null,
        /// while the setter still accepts null.
        /// </summary>
        private string _Mobile;

        public string Mobile
        {
            get
            {
                if (_Mobile == null)
                    _Mobile = "";
                return _Mobile;
            }
            set { _Mobile = value; }
        }

        private string _FirstName;

        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        private string _LastName;

        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }


        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// InsertDate is a DateTime and InsertTime a separate string; the class neither combines
        /// them nor checks one against the other.
        /// </summary>
        private DateTime _InsertDate;

        public DateTime InsertDate
        {
            get { return _InsertDate; }
            set { _InsertDate = value; }
        }

        private string _InsertTime;

        public string InsertTime
        {
            get { return _InsertTime; }
            set { _InsertTime = value; }
        }
        #endregion
    }
}
