/*
 * Holds a PersoneliId with codes, counts, a decimal MozdRoozaneh and an optional Picture for one
 * entry tied to a CustomerId. TheCustomer is created as an empty CustomerData on first read and is
 * never filled from CustomerId, so whoever sets them must keep the id and the object in step.
 */
using System;
using Telbelor.Model.Data;

namespace Telbelor.Model.Data.SalaryData
{
	public class PersonliDATA
	{
		private int _PersoneliId;

		private int _CustomerId;

		private string _PersoneliCode;
        
        private string _ShenasnamehNo;
        
        private string _FatherName;
        
        private string _BimehNo;
        
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        private DateTime _BeginingWork;
        
        private int _FewChildBimehshodeh;

        private decimal _MozdRoozaneh;

        /// <summary>
        /// The picture bytes are stored and returned by reference, and null stays null.
        /// </summary>
        private byte[] _Picture;
        private CustomerData _theCustomer;

		public int PersoneliId
		{
			get { return _PersoneliId; }
			set { _PersoneliId = value; }
		}
		public int CustomerId
		{
			get { return _CustomerId; }
			set { _CustomerId = value; }
		}
		public string PersoneliCode
		{
			get { return _PersoneliCode; }
			set { _PersoneliCode = value; }
		}
        public string ShenasnamehNo
        {
            get { return _ShenasnamehNo; }
            set { _ShenasnamehNo = value; }
        }
        public string FatherName
        {
            get { return _FatherName; }
            set { _FatherName = value; }
        }
        public string BimehNo
        {
            get { return _BimehNo; }
            set { _BimehNo = value; }
        }
        public DateTime BeginingWork
        {
            get { return _BeginingWork; }
            set { _BeginingWork = value; }
        }
        public int FewChildBimehshodeh
        {
            get { return _FewChildBimehshodeh; }
            set { _FewChildBimehshodeh = value; }
        }
        public decimal MozdRoozaneh
        {
            get { return _MozdRoozaneh; }
            set { _MozdRoozaneh = value; }
        }
        public byte[] Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }
        public CustomerData TheCustomer
        {
            get { if (_theCustomer == null){ _theCustomer = new CustomerData();} return _theCustomer; }
            set { _theCustomer = value; }
        }
	}
}
