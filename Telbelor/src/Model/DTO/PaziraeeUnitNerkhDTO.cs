/*
 * Holds an id, a date and four text fields for one record, with no behaviour beyond get and set.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class PaziraeeUnitNerkhDTO
    {
        private int _PaziraeeUnitNerkhId;
        public int PaziraeeUnitNerkhId
        {
            set { _PaziraeeUnitNerkhId = value; }
            get { return _PaziraeeUnitNerkhId; }
        }
        /// <summary>
        /// NerkhDate reads DateTime.MinValue until set, which can't be told apart from a real
        /// MinValue stored on purpose.
        /// </summary>
        private DateTime _NerkhDate;
        public DateTime NerkhDate
        {
            set { _NerkhDate = value; }
            get { return _NerkhDate; }
        }
        private string _UnitName;
        public string UnitName
        {
            set { _UnitName = value; }
            get { return _UnitName; }
        }
        private string _ModirName;
        public string ModirName
        {
            set { _ModirName = value; }
            get { return _ModirName; }
        }
        /// <summary>
        /// DegreeGroup is a string, so any grouping text is kept as is; it and the name and address
        /// fields start null.
        /// </summary>
        private string _DegreeGroup;
        public string DegreeGroup
        {
            set { _DegreeGroup = value; }
            get { return _DegreeGroup; }
        }
        private string _Address;
        public string Address
        {
            set { _Address = value; }
            get { return _Address; }
        }
    }
}
