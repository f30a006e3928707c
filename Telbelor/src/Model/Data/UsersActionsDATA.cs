/*
 * Logs one user action with its long id, the acting user's id and a lazily created UserDATA, a
 * description, and the date and time of the action.
 */
using System;

namespace Telbelor.Model.Data
{
    public class UsersActionsDATA
    {
        private long _UserActionId;
        public long UserActionId
        {
            get { return _UserActionId; }
            set { _UserActionId = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// Reading TheUser on a fresh record stores and returns an empty UserDATA, so it is never
        /// null; check UserId to know whether a user is set.
        /// </summary>
        private UserDATA _theUser;
        public UserDATA TheUser
        {
            get
            {
                if (_theUser == null)
                { _theUser = new UserDATA(); }
                return _theUser;
            }
            set { _theUser = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private DateTime _ProcDate;
        public DateTime ProcDate
        {
            get { return _ProcDate; }
            set { _ProcDate = value; }
        }

        /// <summary>
        /// ProcTime is a string kept apart from ProcDate, with no format check.
        /// </summary>
        private string _ProcTime;
        public string ProcTime
        {
            get { return _ProcTime; }
            set { _ProcTime = value; }
        }

    }
}
