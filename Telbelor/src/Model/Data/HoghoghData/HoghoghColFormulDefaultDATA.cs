/*
 * Stores one default formula entry as five plain values: a HoghoghColumnId, an IndexNumber, its
 * own Id, an int Type and a decimal Value. Nothing here validates or links them, and each reads 0
 * until set.
 */
using System;



namespace Telbelor.Model.Data.HoghoghData
{
    /// <summary>
    /// This class is for Entity:HoghoghColFormulDefault
    /// </summary>
    public class HoghoghColFormulDefaultDATA
    {
        #region constructor

        public HoghoghColFormulDefaultDATA()
        {
        }
        #endregion

        #region Variables

        private int _HoghoghColumnId;
        private int _IndexNumber;
        private int _Id;
        private int _Type;
        /// <summary>
        /// Kept as decimal, so fractional values are held exactly in base ten rather than rounded
        /// as a double would be.
        /// </summary>
        private decimal _Value;
        #endregion

        #region properties

        public int HoghoghColumnId
        {
            get { return _HoghoghColumnId; }
            set { _HoghoghColumnId = value; }
        }

        public int IndexNumber
        {
            get { return _IndexNumber; }
            set { _IndexNumber = value; }
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public decimal Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        #endregion
    }
}
