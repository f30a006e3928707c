/*
 * Holds a group's integer id, name and description as plain get/set properties. Nothing is
 * validated, so an unset name reads as null.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class MalekGroupDTO
    {
        private Int32 _MalekGroupId;
        public Int32 MalekGroupId
        {
            get { return _MalekGroupId; }
            set { _MalekGroupId = value; }
        }

        private String _MalekGroupName;
        public String MalekGroupName
        {
            get { return _MalekGroupName; }
            set { _MalekGroupName = value; }
        }

        private String _Description;
        public String Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
