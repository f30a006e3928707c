/*
 * Holds a Mozo record: code, name and description, the creator and user ids, and two moments
 * (create and sabt). Each moment is stored three ways: as a DateTime, as a day string and as a
 * time string.
 */
using System;

namespace Telbelor.Model.Data
{
    public class MozoDATA
    {
        public DateTime CreateDate { get; set; }
        public string CreateDay { get; set; }
        public string CreateTime { get; set; }
        public int CreatorId { get; set; }
        public string Description { get; set; }
        public string MozoCode { get; set; }
        public int MozoId { get; set; }
        public string MozoName { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public DateTime SabtDate { get; set; }
        public string SabtDay { get; set; }
        public string SabtTime { get; set; }
        public int UserId { get; set; }
    }
}
