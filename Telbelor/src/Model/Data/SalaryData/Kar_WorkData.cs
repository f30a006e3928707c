/*
 * Holds one work record: its id, Per_ID, a set of day, wage and total amounts, start and end dates
 * each paired with a Has flag, and three related objects. TheKar_Mon, TheTab_Job and TheBim_Spec
 * are created lazily: the first read of a null one builds an empty instance, keeps it and returns
 * it, so those getters never return null. Ids such as Job_Id are stored apart from the objects,
 * and nothing here keeps an id and its object in step. Every other property reads and writes its
 * field directly.
 */
using System;

namespace Telbelor.Model.Data.SalaryData
{
	public class Kar_WorkDATA
    {
        #region _ID
        private long _ID;
        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        #endregion

        #region _Kar_Mon
        /// <summary>
        /// Reading while null stores and returns a new Kar_MonDATA. Assigning null therefore only
        /// clears it until the next read, which yields a fresh default object instead of null.
        /// </summary>
        private Kar_MonDATA _theKar_Mon;
        public Kar_MonDATA TheKar_Mon
        {
            get
            {
                if (_theKar_Mon == null)
                {
                    _theKar_Mon = new Kar_MonDATA();
                }
                return _theKar_Mon;
            }
            set
            {
                _theKar_Mon = value;
            }
        }
        #endregion

        #region _Per_ID
        private long _Per_ID;
        public long Per_ID
        {
            get
            {
                return _Per_ID;
            }
            set
            {
                _Per_ID = value;
            }
        }
        #endregion

        #region _Wor_Pym
        private string _Wor_Pym;
        public string Wor_Pym
        {
            get
            {
                return _Wor_Pym;
            }
            set
            {
                _Wor_Pym = value;
            }
        }
        #endregion

        #region _Wor_Days
        private int _Wor_Days;
        public int Wor_Days
        {
            get
            {
                return _Wor_Days;
            }
            set
            {
                _Wor_Days = value;
            }
        }
        #endregion

        #region _Wor_Wage
        /// <summary>
        /// Wor_Wage and the Wor_Tot amounts are independent decimals. None is recomputed here when
        /// Wor_Days or Wor_Wage changes, so changing the days leaves every total as it was.
        /// </summary>
        private decimal _Wor_Wage;
        public decimal Wor_Wage
        {
            get
            {
                return _Wor_Wage;
            }
            set
            {
                _Wor_Wage = value;
            }
        }
        #endregion

        #region _Wor_TotW
        private decimal _Wor_TotW;
        public decimal Wor_TotW
        {
            get
            {
                return _Wor_TotW;
            }
            set
            {
                _Wor_TotW = value;
            }
        }
        #endregion

        #region _Wor_RMaz
        private decimal _Wor_RMaz;
        public decimal Wor_RMaz
        {
            get
            {
                return _Wor_RMaz;
            }
            set
            {
                _Wor_RMaz = value;
            }
        }
        #endregion

        #region _Wor_TotE
        private decimal _Wor_TotE;
        public decimal Wor_TotE
        {
            get
            {
                return _Wor_TotE;
            }
            set
            {
                _Wor_TotE = value;
            }
        }
        #endregion

        #region _Wor_TotM
        private decimal _Wor_TotM;
        public decimal Wor_TotM
        {
            get
            {
                return _Wor_TotM;
            }
            set
            {
                _Wor_TotM = value;
            }
        }
        #endregion

        #region _Wor_TotH
        private decimal _Wor_TotH;
        public decimal Wor_TotH
        {
            get
            {
                return _Wor_TotH;
            }
            set
            {
                _Wor_TotH = value;
            }
        }
        #endregion

        #region _Wor_BimK
        private decimal _Wor_BimK;
        public decimal Wor_BimK
        {
            get
            {
                return _Wor_BimK;
            }
            set
            {
                _Wor_BimK = value;
            }
        }
        #endregion

        #region _HasWor_SDate
        /// <summary>
        /// Set apart from Wor_SDate: assigning the date does not raise this flag, and clearing the
        /// flag keeps the date. Since Wor_SDate can't be null, an unset date reads as
        /// DateTime.MinValue whatever this flag holds.
        /// </summary>
        private bool _HasWor_SDate;
        public bool HasWor_SDate
        {
            get
            {
                return _HasWor_SDate;
            }
            set
            {
                _HasWor_SDate = value;
            }
        }
        #endregion

        #region _Wor_SDate
        private DateTime _Wor_SDate;
        public DateTime Wor_SDate
        {
            get
            {
                return _Wor_SDate;
            }
            set
            {
                _Wor_SDate = value;
            }
        }
        #endregion

        #region _HasWor_EDate
        /// <summary>
        /// Follows the same rule for Wor_EDate; nothing here checks that the end date comes after
        /// the start date.
        /// </summary>
        private bool _HasWor_EDate;
        public bool HasWor_EDate
        {
            get
            {
                return _HasWor_EDate;
            }
            set
            {
                _HasWor_EDate = value;
            }
        }
        #endregion

        #region _Wor_EDate
        private DateTime _Wor_EDate;
        public DateTime Wor_EDate
        {
            get
            {
                return _Wor_EDate;
            }
            set
            {
                _Wor_EDate = value;
            }
        }
        #endregion

        #region _Wor_Flag
        /// <summary>
        /// A plain bool, false on a new record; nothing here reads or sets it in response to other
        /// fields.
        /// </summary>
        private bool _Wor_Flag;
        public bool Wor_Flag
        {
            get
            {
                return _Wor_Flag;
            }
            set
            {
                _Wor_Flag = value;
            }
        }
        #endregion

        #region _Wor_Radif
        private int _Wor_Radif;
        public int Wor_Radif
        {
            get
            {
                return _Wor_Radif;
            }
            set
            {
                _Wor_Radif = value;
            }
        }
        #endregion

        #region _Job_Id
        private int _Job_Id;
        public int Job_Id
        {
            get
            {
                return _Job_Id;
            }
            set
            {
                _Job_Id = value;
            }
        }

        /// <summary>
        /// Built lazily like TheKar_Mon. Job_Id is neither read nor updated when this object is
        /// created or replaced, so the two can disagree.
        /// </summary>
        private Tab_JobDATA _theTab_Job;
        public Tab_JobDATA TheTab_Job
        {
            get
            {
                if (_theTab_Job == null)
                {
                    _theTab_Job = new Tab_JobDATA();
                }
                return _theTab_Job;
            }
            set
            {
                _theTab_Job = value;
            }
        }
        #endregion

        #region _Bim_Spec
        /// <summary>
        /// Reading this on a record that never had one attached silently adds an empty
        /// Bim_SpecDATA, so calling the getter cannot tell whether one was loaded. Only the private
        /// field still shows null before the first read.
        /// </summary>
        private Bim_SpecDATA _theBim_Spec;
        public Bim_SpecDATA TheBim_Spec
        {
            get
            {
                if (_theBim_Spec == null)
                {
                    _theBim_Spec = new Bim_SpecDATA();
                }
                return _theBim_Spec;
            }
            set
            {
                _theBim_Spec = value;
            }
        }
        #endregion

        #region _myTimeStamp
        /// <summary>
        /// May be null. The getter hands back the stored array itself, so changing its bytes
        /// changes this record's value.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get
            {
                return _myTimeStamp;
            }
            set
            {
                _myTimeStamp = value;
            }
        }
        #endregion
    }
}
