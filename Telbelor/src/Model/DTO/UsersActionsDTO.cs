/*
 * Holds one logged action row. UserActionId is a long, and ProcDate is kept apart from the text
 * ProcTime.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class UsersActionsDTO
    {
        public string Description { get; set; }
        public DateTime ProcDate { get; set; }
        public string ProcTime { get; set; }
        public long UserActionId { get; set; }
        public string UserName { get; set; }
    }
}
