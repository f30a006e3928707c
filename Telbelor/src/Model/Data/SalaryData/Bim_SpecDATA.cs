/*
 * Holds one person's record: a long Per_ID, a customer id with its CustomerData, several identity
 * strings, a birth date, two bool flags, a job id with its Tab_JobDATA, and a byte array. The two
 * object properties create an empty instance the first time they are read while null. They are not
 * filled from CustomerId or Job_Id, so the id and the object must be set together by the caller.
 */
using System;

namespace Telbelor.Model.Data.SalaryData
{
    public class Bim_SpecDATA
    {
        #region Bim_SpecDATA Variables
        private long _Per_ID;
        public long Per_ID
        {
            get { return _Per_ID; }
            set { _Per_ID = value; }
        }
        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        /// <summary>
        /// Reading TheCustomer while the field is null stores and returns a new CustomerData, so
        /// the getter never returns null, even right after setting it to null. Setting CustomerId
        /// does not change this object, nor does setting this change CustomerId.
        /// </summary>
        private CustomerData _theCustomer;
        public CustomerData TheCustomer
        {
            get { if (_theCustomer == null) { _theCustomer = new CustomerData(); } return _theCustomer; }
            set { _theCustomer = value; }
        }
        #region ......
        private string _Per_Bim;
        public string Per_Bim
        {
            get { return _Per_Bim; }
            set { _Per_Bim = value; }
        }
        private string _Per_Pers;
        public string Per_Pers
        {
            get { return _Per_Pers; }
            set { _Per_Pers = value; }
        }
        private string _Per_DName;
        public string Per_DName
        {
            get { return _Per_DName; }
            set { _Per_DName = value; }
        }
        private string _Per_IdNo;
        public string Per_IdNo
        {
            get { return _Per_IdNo; }
            set { _Per_IdNo = value; }
        }
        private string _Per_IdPl1;
        public string Per_IdPl1
        {
            get { return _Per_IdPl1; }
            set { _Per_IdPl1 = value; }
        }
        /// <summary>
        /// Per_BDate is a non-nullable DateTime, so an unknown birth date reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _Per_BDate;
        public DateTime Per_BDate
        {
            get { return _Per_BDate; }
            set { _Per_BDate = value; }
        }
        /// <summary>
        /// Per_Sex and Per_Nat are bools that default to false. A record that was never set cannot
        /// be told apart from one explicitly set to false.
        /// </summary>
        private bool _Per_Sex;
        public bool Per_Sex
        {
            get { return _Per_Sex; }
            set { _Per_Sex = value; }
        }
        private bool _Per_Nat;
        public bool Per_Nat
        {
            get { return _Per_Nat; }
            set { _Per_Nat = value; }
        }
        #endregion
        private int _Job_Id;
        public int Job_Id
        {
            get { return _Job_Id; }
            set { _Job_Id = value; }
        }
        /// <summary>
        /// Works like TheCustomer: the first read of a null field creates and keeps an empty
        /// Tab_JobDATA, and it is not loaded from Job_Id.
        /// </summary>
        private Tab_JobDATA _theTab_Job;
        public Tab_JobDATA TheTab_Job
        {
            get { if (_theTab_Job == null) { _theTab_Job = new Tab_JobDATA(); } return _theTab_Job; }
            set { _theTab_Job = value; }
        }
        /// <summary>
        /// The array is stored and returned by reference, so changing an element through the getter
        /// changes the array held by this object.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        #endregion
    }
}
