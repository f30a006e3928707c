/*
 * Holds one job row: an Int32 Job_Id, Job_Code and Job_Desc strings, and a MyTimeStamp byte array.
 * The Constructors region is empty, so only the implicit parameterless constructor exists and
 * every field starts at its default: 0, null, null, null.
 */
using System;

namespace Telbelor.Model.Data.SalaryData
{
    public class Tab_JobDATA
    {
        #region Properties
        private Int32 _Job_Id;

        public Int32 Job_Id
        {
            get { return _Job_Id; }
            set { _Job_Id = value; }
        }

        private String _Job_Code;

        public String Job_Code
        {
            get { return _Job_Code; }
            set { _Job_Code = value; }
        }

        private String _Job_Desc;

        public String Job_Desc
        {
            get { return _Job_Desc; }
            set { _Job_Desc = value; }
        }

        private Byte[] _myTimeStamp;

        public Byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        #endregion

        #region Constructors
        #endregion
    }
}
