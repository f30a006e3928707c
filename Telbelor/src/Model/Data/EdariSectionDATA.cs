/*
 * Carries one EdariSection with its name, description, the UserId that recorded it, the Sabt day,
 * time and date, and a list of EdariSubSectionDATA children. Scalar properties just store and
 * return their fields; only the child list does extra work.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class EdariSectionDATA
    {
        private int _EdariSectionId;
        public int EdariSectionId
        {
            get { return _EdariSectionId; }
            set { _EdariSectionId = value; }
        }

        private string _EdariSectionName;
        public string EdariSectionName
        {
            get { return _EdariSectionName; }
            set { _EdariSectionName = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// SabtDay and SabtTime are free strings kept beside the DateTime SabtDate; nothing here
        /// derives one from the others or keeps them in step.
        /// </summary>
        private string _SabtDay;
        public string SabtDay
        {
            get { return _SabtDay; }
            set { _SabtDay = value; }
        }

        private string _SabtTime;
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

        private DateTime _SabtDate;
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// The getter creates an empty List on first read, and again after null is assigned, so
        /// callers can add children without a null check; the setter stores the given list
        /// reference as is.
        /// </summary>
        private IList<EdariSubSectionDATA> _theEdariSubSection;
        public IList<EdariSubSectionDATA> TheEdariSubSection
        {
            get
            {
                if (_theEdariSubSection == null)
                {
                    _theEdariSubSection = new List<EdariSubSectionDATA>();
                }

                return _theEdariSubSection;
            }
            set { _theEdariSubSection = value; }
        }


    }
}
