/*
 * Carries a Sefaresh record in two groups of properties: the first holds ids, customer contact
 * text, Sanad numbers, Sefaresh and Tahvil dates with separate time strings, decimal prices and
 * Beyaneh amounts, and comment text; the second adds a user name, two int numbers and two names.
 * Every property is a plain get/set over its own private field, so no value is derived from
 * another and nothing is validated. A new instance holds zero in every int and decimal, null in
 * every string and DateTime.MinValue in both dates, so readers should treat those as unset.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class SefareshChapDTO
    {
        #region Property

        /// <summary>
        /// Three separate int ids are held here, and nothing links Invoice_TolidId, InvoiceId and
        /// SefareshChapId to one another.
        /// </summary>
        private int _Invoice_TolidId;

        public int Invoice_TolidId
        {
            get { return _Invoice_TolidId; }
            set { _Invoice_TolidId = value; }
        }

        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        private int _SefareshChapId;

        public int SefareshChapId
        {
            get { return _SefareshChapId; }
            set { _SefareshChapId = value; }
        }

        /// <summary>
        /// ShomarehKol and SefareshNumber are ints, while DaftarRabetNumber and both Sanad numbers
        /// are strings, so only the latter keep leading zeros.
        /// </summary>
        private int _ShomarehKol;

        public int ShomarehKol
        {
            get { return _ShomarehKol; }
            set { _ShomarehKol = value; }
        }

        private string _FullName;

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        private string _CustomerCode;

        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }

        private string _OfficeTel;

        public string OfficeTel
        {
            get { return _OfficeTel; }
            set { _OfficeTel = value; }
        }

        private string _OfficeMobile;

        public string OfficeMobile
        {
            get { return _OfficeMobile; }
            set { _OfficeMobile = value; }
        }

        private string _Address;

        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// BeyanehSanadNumber and TolidHazinehaSanadNumber are strings, unlike the int Sanad
        /// numbers in SanadDetailDTO, so matching them needs a conversion.
        /// </summary>
        private string _BeyanehSanadNumber;

        public string BeyanehSanadNumber
        {
            get { return _BeyanehSanadNumber; }
            set { _BeyanehSanadNumber = value; }
        }

        private string _TolidHazinehaSanadNumber;

        public string TolidHazinehaSanadNumber
        {
            get { return _TolidHazinehaSanadNumber; }
            set { _TolidHazinehaSanadNumber = value; }
        }

        /// <summary>
        /// SefareshDate and TahvilDate keep their times apart in string fields; the class neither
        /// parses those strings nor checks that TahvilDate is not before SefareshDate.
        /// </summary>
        private DateTime _SefareshDate;

        public DateTime SefareshDate
        {
            get { return _SefareshDate; }
            set { _SefareshDate = value; }
        }

        private string _SefareshTime;

        public string SefareshTime
        {
            get { return _SefareshTime; }
            set { _SefareshTime = value; }
        }

        /// <summary>
        /// SefareshType is free text, so logic keyed on it must match the stored string exactly.
        /// </summary>
        private string _SefareshType;

        public string SefareshType
        {
            get { return _SefareshType; }
            set { _SefareshType = value; }
        }

        private int _SefareshNumber;

        public int SefareshNumber
        {
            get { return _SefareshNumber; }
            set { _SefareshNumber = value; }
        }

        private string _DaftarRabetNumber;

        public string DaftarRabetNumber
        {
            get { return _DaftarRabetNumber; }
            set { _DaftarRabetNumber = value; }
        }

        private DateTime _TahvilDate;

        public DateTime TahvilDate
        {
            get { return _TahvilDate; }
            set { _TahvilDate = value; }
        }

        private string _TahvilTime;

        public string TahvilTime
        {
            get { return _TahvilTime; }
            set { _TahvilTime = value; }
        }

        /// <summary>
        /// ReferPrice and FinalPrice are stored independently; FinalPrice is not derived from
        /// ReferPrice or from the Beyaneh amounts.
        /// </summary>
        private decimal _ReferPrice;

        public decimal ReferPrice
        {
            get { return _ReferPrice; }
            set { _ReferPrice = value; }
        }

        private decimal _FinalPrice;

        public decimal FinalPrice
        {
            get { return _FinalPrice; }
            set { _FinalPrice = value; }
        }

        private string _Comment;

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        /// <summary>
        /// BeyanehNaghd and BeyanehCart are two separate decimals; any combined figure is the
        /// caller's sum, e.g. 200 and 300 give 500, and nothing compares it with FinalPrice.
        /// </summary>
        private decimal _BeyanehNaghd;

        public decimal BeyanehNaghd
        {
            get { return _BeyanehNaghd; }
            set { _BeyanehNaghd = value; }
        }

        private decimal _BeyanehCart;

        public decimal BeyanehCart
        {
            get { return _BeyanehCart; }
            set { _BeyanehCart = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _SanadCommentLine;

        public string SanadCommentLine
        {
            get { return _SanadCommentLine; }
            set { _SanadCommentLine = value; }
        }
        #endregion
        #region Extera Property

        /// <summary>
        /// The properties from here on are stored the same way as those above; InvoiceTolidNumber
        /// and InvoiceNumber are ints kept apart from the ids Invoice_TolidId and InvoiceId, so
        /// setting one never changes the other.
        /// </summary>
        private string _UserName;

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private int _InvoiceTolidNumber;

        public int InvoiceTolidNumber
        {
            get { return _InvoiceTolidNumber; }
            set { _InvoiceTolidNumber = value; }
        }

        private int _InvoiceNumber;

        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        /// <summary>
        /// CommonStatusName and EdariSectionName are names only; no matching id is held on this
        /// class.
        /// </summary>
        private string _CommonStatusName;

        public string CommonStatusName
        {
            get { return _CommonStatusName; }
            set { _CommonStatusName = value; }
        }

        private string _EdariSectionName;

        public string EdariSectionName
        {
            get { return _EdariSectionName; }
            set { _EdariSectionName = value; }
        }


        #endregion
    }
}
