/*
 * Holds one MozoDTO record: id, code, name, a FullName, a description, a UserName and two
 * timestamps. Each timestamp is kept as a time string, a day string and a DateTime. All properties
 * are direct get/set pairs with no checks, so the three parts of each timestamp are only as
 * consistent as the code that fills them.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class MozoDTO
    {
        private int _MozoId ;
        private string _MozoCode;
        private string _MozoName; 
         private string _FullName;
        /// <summary>
        /// CreateTime and CreateDay are free strings beside the CreateDate DateTime, and none is
        /// derived from the others. An unset string reads as null.
        /// </summary>
        private string _CreateTime ;
        private string _CreateDay ;
        /// <summary>
        /// Defaults to DateTime.MinValue (0001-01-01) until assigned, because DateTime cannot be
        /// null.
        /// </summary>
        private DateTime _CreateDate ;
        private string _Description ;
        /// <summary>
        /// The Sabt trio mirrors the Create trio and is likewise never filled or synchronised
        /// automatically.
        /// </summary>
        private string _SabtTime ;
        private string _SabtDay;
        private DateTime _SabtDate ;
        /// <summary>
        /// Stored as given, and nothing here ties it to a user id.
        /// </summary>
        private string _UserName ;

        public int MozoId
        {
            get { return _MozoId; }
            set { _MozoId = value; }
        }
        public string MozoCode
        {
            get { return _MozoCode; }
            set { _MozoCode = value; }
        }
        public string MozoName
        {
            get { return _MozoName; }
            set { _MozoName = value; }
        }
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }
        public string CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        public string CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }
        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }
        public string SabtDay
        {
            get { return _SabtDay; }
            set { _SabtDay = value; }
        }
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    } 
}
