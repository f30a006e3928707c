/*
 * Holds one record as plain get/set pairs over private fields. There are no checks, defaults or
 * links between members, so every value reads back exactly as it was last set.
 */
using System;

namespace Telbelor.Model.Data
{
    public class EzharNamehDATA
    {
        /// <summary>
        /// Both ids in this class are long and read as 0 until set, so code that maps them into int
        /// columns or variables must not narrow them.
        /// </summary>
        private long _EzharNamehId;

        public long EzharNamehId
        {
            get { return _EzharNamehId; }
            set { _EzharNamehId = value; }
        }

        private long _TaxAdvantageId;

        public long TaxAdvantageId
        {
            get { return _TaxAdvantageId; }
            set { _TaxAdvantageId = value; }
        }

        /// <summary>
        /// Unset DateTime members read as DateTime.MinValue rather than null, so a caller cannot
        /// tell "never given" apart from that value.
        /// </summary>
        private DateTime _EzharNamehDate;

        public DateTime EzharNamehDate
        {
            get { return _EzharNamehDate; }
            set { _EzharNamehDate = value; }
        }

        private decimal _TaslimNumber;

        public decimal TaslimNumber
        {
            get { return _TaslimNumber; }
            set { _TaslimNumber = value; }
        }

        private DateTime _TaslimDate;

        public DateTime TaslimDate
        {
            get { return _TaslimDate; }
            set { _TaslimDate = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// The getter returns the same array instance the field holds, so edits to the returned
        /// bytes show up in this object. It reads as null until assigned.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
