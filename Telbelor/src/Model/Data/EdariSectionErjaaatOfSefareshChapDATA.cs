/*
 * Records one Erja entry for a SefareshChap: which EdariSection and EdariSubSection it went to,
 * its description, day, date, time and user, and a link by id to an earlier entry. A second group
 * of fields records whether the SefareshChap is finished, with the description, day, date, time
 * and user of that. All members are independent stored values; no property validates, converts or
 * updates another.
 */
using System;

namespace Telbelor.Model.Data
{
    public class EdariSectionErjaaatOfSefareshChapDATA
    {
        private int _EdariSectionErjaaatOfSefareshChapId;
        public int EdariSectionErjaaatOfSefareshChapId
        {
            get { return _EdariSectionErjaaatOfSefareshChapId; }
            set { _EdariSectionErjaaatOfSefareshChapId = value; }
        }

        private int _SefareshChapId;
        public int SefareshChapId
        {
            get { return _SefareshChapId; }
            set { _SefareshChapId = value; }
        }

        private int _EdariSectionId;
        public int EdariSectionId
        {
            get { return _EdariSectionId; }
            set { _EdariSectionId = value; }
        }

        private int _EdariSubSectionId;
        public int EdariSubSectionId
        {
            get { return _EdariSubSectionId; }
            set { _EdariSubSectionId = value; }
        }

        private string _ErjaDescription;
        public string ErjaDescription
        {
            get { return _ErjaDescription; }
            set { _ErjaDescription = value; }
        }

        private string _ErjaDay;
        public string ErjaDay
        {
            get { return _ErjaDay; }
            set { _ErjaDay = value; }
        }

        /// <summary>
        /// ErjaDate is a DateTime beside the string ErjaDay and ErjaTime; the three are stored
        /// separately with no conversion between them.
        /// </summary>
        private DateTime _ErjaDate;
        public DateTime ErjaDate
        {
            get { return _ErjaDate; }
            set { _ErjaDate = value; }
        }

        private string _ErjaTime;
        public string ErjaTime
        {
            get { return _ErjaTime; }
            set { _ErjaTime = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// Holds the id of another entry of this same type as a plain int; when unset it is 0, and
        /// nothing here checks that the id exists.
        /// </summary>
        private int _PreviousEdariSectionErjaaatOfSefareshChapId;
        public int PreviousEdariSectionErjaaatOfSefareshChapId
        {
            get { return _PreviousEdariSectionErjaaatOfSefareshChapId; }
            set { _PreviousEdariSectionErjaaatOfSefareshChapId = value; }
        }

        /// <summary>
        /// Setting this flag does not fill in the SefareshChapFinished description, day, date, time
        /// or user below; those are set separately.
        /// </summary>
        private bool _SefareshChapFinished;
        public bool SefareshChapFinished
        {
            get { return _SefareshChapFinished; }
            set { _SefareshChapFinished = value; }
        }

        private string _SefareshChapFinishedDescription;
        public string SefareshChapFinishedDescription
        {
            get { return _SefareshChapFinishedDescription; }
            set { _SefareshChapFinishedDescription = value; }
        }

        private string _SefareshChapFinishedDay;
        public string SefareshChapFinishedDay
        {
            get { return _SefareshChapFinishedDay; }
            set { _SefareshChapFinishedDay = value; }
        }

        /// <summary>
        /// Like ErjaDate, an unset DateTime reads as DateTime.MinValue rather than null, so an
        /// unfinished record is not marked by this field being empty.
        /// </summary>
        private DateTime _SefareshChapFinishedDate;
        public DateTime SefareshChapFinishedDate
        {
            get { return _SefareshChapFinishedDate; }
            set { _SefareshChapFinishedDate = value; }
        }

        private string _SefareshChapFinishedTime;
        public string SefareshChapFinishedTime
        {
            get { return _SefareshChapFinishedTime; }
            set { _SefareshChapFinishedTime = value; }
        }

        private int _SefareshChapFinishedUserId;
        public int SefareshChapFinishedUserId
        {
            get { return _SefareshChapFinishedUserId; }
            set { _SefareshChapFinishedUserId = value; }
        }

        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}
