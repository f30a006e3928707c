/*
 * Archives one edit to opening-period data: an EditedType, the CustomerId, AnbarId and ProductId
 * it touched, the old and new FirstBedBes, FirstExist and FirstPurchasePrice values, and the user,
 * date and time of the change. Each pair keeps the value before and after, so a reader can get the
 * change by subtraction; for example OldFirstExist 10 and NewFirstExist 12 give a rise of 2.
 * Nothing computes or checks these pairs here, and all fields are plain values.
 */
using System;

namespace Telbelor.Model.Data
{
	/// <summary>
	///  جدول مربوط به ثبت ویرایش اقلام موجودی اول دوره
	/// </summary>
    public class FirstDorehEditedArshiveDATA
    {
       #region private fields

        #region private fields
        private int _EditedId;
        /// <summary>
        /// EditedType is an int with no enum or check here, so any value is accepted; which pairs
        /// are filled for a given type is decided by the code that creates the row.
        /// </summary>
        private int _EditedType;
        private int _CustomerId;
        private decimal _OldFirstBedBes;
        private decimal _NewFirstBedBes;
        private int _AnbarId;
        private int _ProductId;
        private decimal _OldFirstExist;
        private decimal _NewFirstExist;
        private decimal _OldFirstPurchasePrice;
        private decimal _NewFirstPurchasePrice;
        /// <summary>
        /// InsertDate and InsertTime are separate; a DateTime left unset reads DateTime.MinValue,
        /// and InsertTime stays null.
        /// </summary>
        private DateTime _InsertDate;

        private string _InsertTime;
        private int _UserId;

        private byte[] _myTimeStamp;

        #endregion

        #region public properties

        public int EditedId
        {
            get { return _EditedId; }
            set { _EditedId = value; }
        }
        public int EditedType
        {
            get { return _EditedType; }
            set { _EditedType = value; }
        }
       
       
            public int CustomerId
            {
                get { return _CustomerId; }
                set { _CustomerId = value; }
            }
            /// <summary>
            /// Old and new amounts are stored as given, including zero or negative values, and
            /// nothing requires them to differ.
            /// </summary>
            public decimal OldFirstBedBes
            {
                get { return _OldFirstBedBes; }
                set { _OldFirstBedBes = value; }
            }
            public decimal NewFirstBedBes
            {
                get { return _NewFirstBedBes; }
                set { _NewFirstBedBes = value; }
            }
    
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }


            public decimal OldFirstExist
            {
                get { return _OldFirstExist; }
                set { _OldFirstExist = value; }
            }
            public decimal NewFirstExist
            {
                get { return _NewFirstExist; }
                set { _NewFirstExist = value; }
            }


            public decimal OldFirstPurchasePrice
            {
                get { return _OldFirstPurchasePrice; }
                set { _OldFirstPurchasePrice = value; }
            }
            public decimal NewFirstPurchasePrice
            {
                get { return _NewFirstPurchasePrice; }
                set { _NewFirstPurchasePrice = value; }
            }
        
       
        public DateTime InsertDate
        {
            get { return _InsertDate; }
            set { _InsertDate = value; }
        }

        public string InsertTime
		{
            get { return _InsertTime; }
            set { _InsertTime = value; }
		}
		
		public int UserId
		{
			get { return _UserId; }
			set { _UserId = value; }
		}
		
		public byte[] MyTimeStamp
		{
			get { return _myTimeStamp; }
			set { _myTimeStamp = value; }
		}
        #endregion
        #endregion
    }
}
