/*
 * Holds a zone's integer id, its code and its name as plain get/set properties.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class PakhshZoneDTO
    {
        private Int32 _PakhshZoneId;
        public Int32 PakhshZoneId
        {
            get { return _PakhshZoneId; }
            set { _PakhshZoneId = value; }
        }

        /// <summary>
        /// The code is a String that stays separate from the integer id, so leading zeros or
        /// letters in a code are kept as given.
        /// </summary>
        private String _PakhshZoneCode;
        public String PakhshZoneCode
        {
            get { return _PakhshZoneCode; }
            set { _PakhshZoneCode = value; }
        }

        private String _PakhshZoneName;
        public String PakhshZoneName
        {
            get { return _PakhshZoneName; }
            set { _PakhshZoneName = value; }
        }
    }
}
