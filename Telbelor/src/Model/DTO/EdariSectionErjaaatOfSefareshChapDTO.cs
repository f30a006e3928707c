/*
 * Gathers the ids, names, dates, times and texts for one record as flat get/set properties; no
 * property reads or changes another, and each value returns exactly as assigned.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class EdariSectionErjaaatOfSefareshChapDTO
    {
        /// <summary>
        /// Three int ids sit side by side: the record's own id, SefareshChapId and EdariSectionId;
        /// the class keeps no link between them and each reads 0 until set.
        /// </summary>
        private int _EdariSectionErjaaatOfSefareshChapId;
        public int EdariSectionErjaaatOfSefareshChapId
        {
            set { _EdariSectionErjaaatOfSefareshChapId = value; }
            get { return _EdariSectionErjaaatOfSefareshChapId; }
        }
        private int _SefareshChapId;
        public int SefareshChapId
        {
            set { _SefareshChapId = value; }
            get { return _SefareshChapId; }
        }
        private int _EdariSectionId;
        public int EdariSectionId
        {
            set { _EdariSectionId = value; }
            get { return _EdariSectionId; }
        }
        /// <summary>
        /// Section and subsection names are stored as text beside EdariSectionId, so they can drift
        /// from the id if only one of them is updated.
        /// </summary>
        private string _EdariSectionName;
        public string EdariSectionName
        {
            set { _EdariSectionName = value; }
            get { return _EdariSectionName; }
        }
        private string _EdariSubSectionName;
        public string EdariSubSectionName
        {
            set { _EdariSubSectionName = value; }
            get { return _EdariSubSectionName; }
        }
        private string _ErjaDescription;
        public string ErjaDescription
        {
            set { _ErjaDescription = value; }
            get { return _ErjaDescription; }
        }
        /// <summary>
        /// ShomarehKol and SefareshNumber are ints, so unlike the string fields they can't keep
        /// leading zeros, and both read 0 when unset.
        /// </summary>
        private int _ShomarehKol;
        public int ShomarehKol
        {
            set { _ShomarehKol = value; }
            get { return _ShomarehKol; }
        }
        private string _FullName;
        public string FullName
        {
            set { _FullName = value; }
            get { return _FullName; }
        }
        private string _SefareshType;
        public string SefareshType
        {
            set { _SefareshType = value; }
            get { return _SefareshType; }
        }
        private int _SefareshNumber;
        public int SefareshNumber
        {
            set { _SefareshNumber = value; }
            get { return _SefareshNumber; }
        }
        /// <summary>
        /// Each date is a DateTime while its matching time (SefareshTime, TahvilTime, ErjaTime) is
        /// a separate string; the class never combines or parses them, and an unset date reads
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _SefareshDate;
        public DateTime SefareshDate
        {
            set { _SefareshDate = value; }
            get { return _SefareshDate; }
        }
        private string _SefareshTime;
        public string SefareshTime
        {
            set { _SefareshTime = value; }
            get { return _SefareshTime; }
        }
        private DateTime _TahvilDate;
        public DateTime TahvilDate
        {
            set { _TahvilDate = value; }
            get { return _TahvilDate; }
        }
        private string _TahvilTime;
        public string TahvilTime
        {
            set { _TahvilTime = value; }
            get { return _TahvilTime; }
        }
        /// <summary>
        /// Comment, Description and SanadCommentLine are three independent free-text fields that
        /// start null.
        /// </summary>
        private string _Comment;
        public string Comment
        {
            set { _Comment = value; }
            get { return _Comment; }
        }
        private string _Description;
        public string Description
        {
            set { _Description = value; }
            get { return _Description; }
        }
        private string _SanadCommentLine;
        public string SanadCommentLine
        {
            set { _SanadCommentLine = value; }
            get { return _SanadCommentLine; }
        }
        /// <summary>
        /// ErjaDay is a string kept apart from ErjaDate, so the two are never checked against each
        /// other.
        /// </summary>
        private string _ErjaDay;
        public string ErjaDay
        {
            set { _ErjaDay = value; }
            get { return _ErjaDay; }
        }
        private DateTime _ErjaDate;
        public DateTime ErjaDate
        {
            set { _ErjaDate = value; }
            get { return _ErjaDate; }
        }
        private string _ErjaTime;
        public string ErjaTime
        {
            set { _ErjaTime = value; }
            get { return _ErjaTime; }
        }
        /// <summary>
        /// UserName is plain text with no link to any user id in this class.
        /// </summary>
        private string _UserName;
        public string UserName
        {
            set { _UserName = value; }
            get { return _UserName; }
        }
    }
}
