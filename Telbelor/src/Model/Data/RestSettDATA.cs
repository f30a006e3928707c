/*
 * Holds a set of bool, int and decimal settings with no logic between them. A new instance reads
 * false, 0 and 0m until values are assigned. Flags and the ids or amounts that sit next to them
 * are not linked, so clearing a flag leaves the related values as they were.
 */
namespace Telbelor.Model.Data
{
    public class RestSettDATA
    {
        private bool _AutoTolidInRest;
        public bool AutoTolidInRest
        {
            get
            {
                return this._AutoTolidInRest;
            }
            set
            {
                this._AutoTolidInRest = value;
            }
        }
        /// <summary>
        /// Independent of AutoTolidInRest. Both flags may be true together, and no precedence
        /// between them is set here.
        /// </summary>
        private bool _AutoTajziyehInRest;
        public bool AutoTajziyehInRest
        {
            get
            {
                return this._AutoTajziyehInRest;
            }
            set
            {
                this._AutoTajziyehInRest = value;
            }
        }
        private bool _UseDesk;
        public bool UseDesk
        {
            get
            {
                return this._UseDesk;
            }
            set
            {
                this._UseDesk = value;
            }
        }
        /// <summary>
        /// Nothing in this class sets it, so it reads false until a caller assigns it.
        /// </summary>
        private bool _Entered;
        public bool Entered
        {
            get
            {
                return this._Entered;
            }
            set
            {
                this._Entered = value;
            }
        }
        /// <summary>
        /// Not tied to HazinehPeikSarfaslId or HazinehPiek. Setting it to false leaves both of
        /// those values unchanged.
        /// </summary>
        private bool _PeikAccount;
        public bool PeikAccount
        {
            get
            {
                return this._PeikAccount;
            }
            set
            {
                this._PeikAccount = value;
            }
        }
        /// <summary>
        /// Any int is accepted, and 0 is also the unassigned value, so 0 alone cannot show whether
        /// an id was chosen.
        /// </summary>
        private int _HazinehPeikSarfaslId;
        public int HazinehPeikSarfaslId
        {
            get
            {
                return this._HazinehPeikSarfaslId;
            }
            set
            {
                this._HazinehPeikSarfaslId = value;
            }
        }
        /// <summary>
        /// A decimal amount, which keeps fractional values such as 12.5 exactly. No range is
        /// enforced, so negative amounts are stored as given.
        /// </summary>
        private decimal _HazinehPiek;
        public decimal HazinehPiek
        {
            get
            {
                return this._HazinehPiek;
            }
            set
            {
                this._HazinehPiek = value;
            }
        }
        private bool _PrintAfterF11;
        public bool PrintAfterF11
        {
            get
            {
                return this._PrintAfterF11;
            }
            set
            {
                this._PrintAfterF11 = value;
            }
        }
        private bool _Text_Title;
        public bool Text_Title
        {
            get
            {
                return this._Text_Title;
            }
            set
            {
                this._Text_Title = value;
            }
        }
        /// <summary>
        /// Another unvalidated int id, stored separately from HazinehPeikSarfaslId. The two may
        /// even hold the same value.
        /// </summary>
        private int _PersoneliSarfaslId;
        public int PersoneliSarfaslId
        {
            get
            {
                return this._PersoneliSarfaslId;
            }
            set
            {
                this._PersoneliSarfaslId = value;
            }
        }
        /// <summary>
        /// A plain flag, false on a new instance. No printing or prompting happens in this class.
        /// </summary>
        private bool _NoQuestionForKithchenPrinting;
        public bool NoQuestionForKithchenPrinting
        {
            get
            {
                return this._NoQuestionForKithchenPrinting;
            }
            set
            {
                this._NoQuestionForKithchenPrinting = value;
            }
        }
    }
}
