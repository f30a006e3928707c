/*
 * Holds one row that links a TolidFormulaId to a HazinehSarfaslId, with a decimal HazinehValue, a
 * lazily created SarfaslDATA and a byte array. The related object is not filled from
 * HazinehSarfaslId; reading TheSarfasl while it is null stores and returns a new, empty
 * SarfaslDATA.
 */
using System;


namespace Telbelor.Model.Data
{
    public class TolidFormula_HazinehSarfaslDATA
    {
        private int _TolidFormula_HazinehSarfaslId;
        private int _TolidFormulaId;
        private int _HazinehSarfaslId;
        private SarfaslDATA _theSarfasl;
        private decimal _HazinehValue;
        private Byte[] _myTimeStamp;

        public int TolidFormula_HazinehSarfaslId
        {
            set { _TolidFormula_HazinehSarfaslId = value; }
            get { return _TolidFormula_HazinehSarfaslId; }
        }

        public int TolidFormulaId
        {
            set { _TolidFormulaId = value; }
            get { return _TolidFormulaId; }
        }

        public int HazinehSarfaslId
        {
            set { _HazinehSarfaslId = value; }
            get { return _HazinehSarfaslId; }
        }

        public SarfaslDATA TheSarfasl
        {
            set { _theSarfasl = value; }
            get
            {
                if (_theSarfasl == null)
                {
                    _theSarfasl = new SarfaslDATA();
                }
                return _theSarfasl;
            }
        }

        public decimal HazinehValue
        {
            set { _HazinehValue = value; }
            get { return _HazinehValue; }
        }

        /// <summary>
        /// The getter returns the stored array itself, so changing its elements changes this
        /// object's value; it reads null until assigned.
        /// </summary>
        public byte[] MyTimeStamp
        {
            set { _myTimeStamp = value; }
            get { return this._myTimeStamp; }
        }

    }
}
