/*
 * Holds a row of ints: Id, RequestId, Keyboard and Memory. There is no validation or logic, and
 * each value reads 0 until it is set.
 */
using System;

namespace Telbelor.Model.Data
{
    public class RadinScale_MKIIMemoryMapDATA
    {
        private int _Id;
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// Several rows may carry the same RequestId, because nothing here enforces uniqueness.
        /// </summary>
        private int _RequestId;
        public int RequestId
        {
            get
            {
                return this._RequestId;
            }
            set
            {
                this._RequestId = value;
            }
        }

        /// <summary>
        /// Keyboard and Memory are plain ints with no range check. Their values are not interpreted
        /// in this class.
        /// </summary>
        private int _Keyboard;
        public int Keyboard
        {
            get
            {
                return this._Keyboard;
            }
            set
            {
                this._Keyboard = value;
            }
        }

        private int _Memory;
        public int Memory
        {
            get
            {
                return this._Memory;
            }
            set
            {
                this._Memory = value;
            }
        }

    }
}
