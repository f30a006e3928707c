/*
 * Holds one record of an insert date and time, a mobile number and a first and last name, all as
 * plain field-backed properties with no validation.
 */
using Telbelor.Model.DTO;
using System;
using System.Data.SqlClient;

namespace Telbelor.Model.DTO
{
    #region #SpeedInvoiceMobileDTO
    public class SpeedInvoiceMobileDTO
    {
        #region #DataMembers

        private int _SpeedInvoiceMobileId;
        public int SpeedInvoiceMobileId
        {
           get { return _SpeedInvoiceMobileId; }
           set { _SpeedInvoiceMobileId = value; }
        }

        /// <summary>
        /// InsertDate is a DateTime and InsertTime a separate string; the class does not combine or
        /// compare them.
        /// </summary>
        private DateTime _InsertDate;
        public DateTime InsertDate
        {
           get { return _InsertDate; }
           set { _InsertDate = value; }
        }

        private string _InsertTime;
        public string InsertTime
        {
           get { return _InsertTime; }
           set { _InsertTime = value; }
        }

        /// <summary>
        /// Mobile is a string, so leading zeros and non-digit characters are kept as given.
        /// </summary>
        private string _Mobile;
        public string Mobile
        {
           get { return _Mobile; }
           set { _Mobile = value; }
        }

        private string _FirstName;
        public string FirstName
        {
           get { return _FirstName; }
           set { _FirstName = value; }
        }

        private string _LastName;
        public string LastName
        {
           get { return _LastName; }
           set { _LastName = value; }
        }
        #endregion
    }
    #endregion
}
