/*
 * Holds one user's record as a mutable object: an integer id, name and password strings, a
 * byte-array stamp, a few numeric settings and a long run of boolean flags. Each value sits in a
 * private field behind a public property whose getter and setter read and write that field
 * directly. No member computes, checks or links values, so setting one flag never changes another
 * and no numeric range is enforced. A freshly constructed instance has every bool false, every int
 * and the decimal at zero, and the strings and the byte array null, so it grants nothing until a
 * caller fills it in. Data enters only through the setters and leaves only through the getters,
 * and setters may be called in any order.
 */
namespace Telbelor.Model.Data
{
    /// <summary>
    /// The class does not override Equals or GetHashCode, so two instances holding identical values
    /// still compare unequal; comparison is by reference. Assigning an instance to another variable
    /// copies the reference, not the flags, so a setter called through either variable is seen
    /// through both. To compare two users' settings or to clone one, a caller has to walk the
    /// properties itself, since nothing here does it.
    /// </summary>
    public class UserDATA
    {

        #region Properties

        /// <summary>
        /// Starts at 0 and accepts any int, negative values included. Nothing in this class checks
        /// it against stored records or keeps it distinct between instances, so two objects can
        /// carry the same UserId without complaint.
        /// </summary>
        private int _UserId;
        /// <summary>
        /// Null until assigned. The setter stores null and an empty string alike and keeps them
        /// apart, so a caller testing for a missing name has to check for both.
        /// </summary>
        private string _UserName;
        /// <summary>
        /// Kept exactly as the setter receives it, with no trimming, hashing or length check in
        /// this class. The getter hands back the same string reference that was stored.
        /// </summary>
        private string _UserPassword;
        /// <summary>
        /// A stored bool like every other flag here: setting SuperVisor to true switches on no
        /// other field. For example, after SuperVisor = true on a new instance, NewInvoice still
        /// reads false because it was never assigned.
        /// </summary>
        private bool _SuperVisor;
        /// <summary>
        /// Defaults to false, so an instance made with the empty constructor and never assigned
        /// reads as not active.
        /// </summary>
        private bool _IsActive;
        private bool _FewGuest;

        /// <summary>
        /// Begins the FirstDoreh-suffixed block. These flags live in their own fields, apart from
        /// the same-named flags without the suffix declared later. NewCustomerFirstDoreh and
        /// NewCustomer, for example, are two fields, and writing one leaves the other at whatever
        /// it already held.
        /// </summary>
        private bool _FirstDoreh;
        /// <summary>
        /// In each block a general flag such as SarfaslHesabdariFirstDoreh is followed by New,
        /// Edit, Delete and Print variants, but nothing couples them. With
        /// SarfaslHesabdariFirstDoreh false and EditSarfaslHesabdariFirstDoreh true, both getters
        /// return exactly those values.
        /// </summary>
        private bool _SarfaslHesabdariFirstDoreh;
        private bool _NewSarfaslHesabdariFirstDoreh;
        private bool _NewColSarfaslHesabdariFirstDoreh;
        private bool _NewMoienSarfaslHesabdariFirstDoreh;
        private bool _NewTafziliSarfaslHesabdariFirstDoreh;
        private bool _EditSarfaslHesabdariFirstDoreh;
        private bool _DeleteSarfaslHesabdariFirstDoreh;
        private bool _PrintSarfaslHesabdariFirstDoreh;
        private bool _CustomerFirstDoreh;
        private bool _NewCustomerFirstDoreh;
        private bool _EditCustomerFirstDoreh;
        private bool _DeleteCustomerFirstDoreh;
        private bool _PrintCustomerFirstDoreh;
        private bool _SayerCustomerFirstDoreh;
        private bool _MoienCustomerFirstDoreh;
        private bool _ProductFirstDoreh;
        private bool _NewProductFirstDoreh;
        /// <summary>
        /// NewProductFirstDoreh, NewProduct1FirstDoreh and NewProduct2FirstDoreh are three separate
        /// booleans. The digit in the name creates no link, so each one has to be set on its own.
        /// </summary>
        private bool _NewProduct1FirstDoreh;
        private bool _NewProduct2FirstDoreh;
        private bool _EditProductFirstDoreh;
        private bool _DeleteProductFirstDoreh;
        private bool _PrintProductFirstDoreh;
        private bool _SayerProductFirstDoreh;
        private bool _OtherAnbarProductFirstDoreh;
        private bool _PrintBarcodeProductFirstDoreh;
        private bool _BankAccountFirstDoreh;
        /// <summary>
        /// A field of its own next to BankAccountFirstDoreh, not an alias for it; writing either
        /// leaves the other unchanged.
        /// </summary>
        private bool _BankAccount1FirstDoreh;
        private bool _NewBankAccountFirstDoreh;
        private bool _EditBankAccountFirstDoreh;
        private bool _DeleteBankAccountFirstDoreh;
        private bool _MojodiBankSandoghFirstDoreh;
        /// <summary>
        /// The OldYearCheckIn and OldYearCheckOut groups each hold a general flag plus New, Edit,
        /// Delete and Print flags, ten fields in all. None of the ten is derived from another.
        /// </summary>
        private bool _OldYearCheckInFirstDoreh;
        private bool _NewOldYearCheckInFirstDoreh;
        private bool _EditOldYearCheckInFirstDoreh;
        private bool _DeleteOldYearCheckInFirstDoreh;
        private bool _PrintOldYearCheckInFirstDoreh;
        private bool _OldYearCheckOutFirstDoreh;
        private bool _NewOldYearCheckOutFirstDoreh;
        private bool _EditOldYearCheckOutFirstDoreh;
        private bool _DeleteOldYearCheckOutFirstDoreh;
        private bool _PrintOldYearCheckOutFirstDoreh;
        private bool _AdjustmentFirstDoreh;
        private bool _NewAdjustmentFirstDoreh;
        private bool _EditAdjustmentFirstDoreh;
        private bool _DeleteAdjustmentFirstDoreh;
        private bool _KitchenFirstDoreh;
        private bool _NewKitchenFirstDoreh;
        private bool _EditKitchenFirstDoreh;
        private bool _DeleteKitchenFirstDoreh;
        /// <summary>
        /// SoftwareSettingFirstDoreh, EndDorehFirstDoreh and ExitSoftwareFirstDoreh close the
        /// suffixed block. ExitSoftwareFirstDoreh is a different field from ExitSoftware declared
        /// later, so both must be assigned when an instance is filled in.
        /// </summary>
        private bool _SoftwareSettingFirstDoreh;
        private bool _EndDorehFirstDoreh;
        private bool _ExitSoftwareFirstDoreh;

        /// <summary>
        /// Begins the unsuffixed block. Parvandeh is stored apart from Customer, BankAccount and
        /// the other flags in this group, and nothing here makes them depend on it.
        /// </summary>
        private bool _Parvandeh;
        private bool _Customer;
        private bool _NewCustomer;
        private bool _EditCustomer;
        private bool _DeleteCustomer;
        private bool _PrintCustomer;
        private bool _SayerCustomer;
        private bool _MoienCustomer;
        /// <summary>
        /// Different from EditCustomerFirstDoreh above despite the similar wording: each has its
        /// own field and property and is set independently.
        /// </summary>
        private bool _EditFirstDorehCustomer;
        private bool _BankAccount;
        private bool _NewBankAccount;
        private bool _EditBankAccount;
        private bool _DeleteBankAccount;
        private bool _SayerBankAccount;
        private bool _RizAmalkardeBank;
        /// <summary>
        /// The Adjustment, Kitchen, Location and Messages groups each pair a general flag with New,
        /// Edit and Delete flags. A true New flag under a false general flag is kept as set; the
        /// class does not clear it.
        /// </summary>
        private bool _Adjustment;
        private bool _NewAdjustment;
        private bool _EditAdjustment;
        private bool _DeleteAdjustment;
        private bool _Kitchen;
        private bool _NewKitchen;
        private bool _EditKitchen;
        private bool _DeleteKitchen;
        private bool _Location;
        private bool _NewLocation;
        private bool _EditLocation;
        private bool _DeleteLocation;
        private bool _Messages;
        private bool _NewMessages;
        private bool _EditMessages;
        private bool _DeleteMessages;
        private bool _GetBackup;
        private bool _ExitSoftware;

        /// <summary>
        /// Product and Product1 are two separate flags, as are NewProduct, NewProduct1 and
        /// NewProduct2; none of them reads or writes another.
        /// </summary>
        private bool _Product;
        private bool _Product1;
        private bool _NewProduct;
        private bool _NewProduct1;
        private bool _NewProduct2;
        private bool _EditProduct;
        private bool _DeleteProduct;
        private bool _PrintProduct;
        private bool _SayerProduct;
        private bool _OtherAnbar;
        /// <summary>
        /// Not the same field as EditProductFirstDoreh in the suffixed block, although the two
        /// names share their words; each one is read and written on its own.
        /// </summary>
        private bool _EditFirstDorehProduct;
        private bool _ShowProductKardex;
        private bool _PrintBarcode;
        private bool _UpdateDibal;

        /// <summary>
        /// Starts the largest run of flags in the class. Neither Invoice nor FKXYZInvoice gates the
        /// New flags after them within this class: NewFInvoice = true with Invoice = false is
        /// stored and read back unchanged.
        /// </summary>
        private bool _Invoice;
        private bool _FKXYZInvoice;
        /// <summary>
        /// NewFInvoice, NewKInvoice, NewYInvoice, NewXInvoice, NewZInvoice and NewRInvoice are six
        /// separate booleans beside the general NewInvoice. Setting NewInvoice to true sets none of
        /// them.
        /// </summary>
        private bool _NewInvoice;
        private bool _NewFInvoice;
        private bool _NewKInvoice;
        private bool _NewYInvoice;
        private bool _NewXInvoice;
        private bool _NewZInvoice;
        private bool _NewRInvoice;
        private bool _EditInvoice;
        private bool _EditNameInvoice;
        private bool _EditKolliInvoice;
        /// <summary>
        /// PrintOneInvoice, PrintResidInvoice, PrintSanadInvoice and PrintInvoice are four separate
        /// fields, and no one of them is derived from the others.
        /// </summary>
        private bool _PrintOneInvoice;
        private bool _PrintResidInvoice;
        private bool _PrintSanadInvoice;
        private bool _DeleteInvoice;
        private bool _PrintInvoice;
        private bool _SayerInvoice;
        private bool _MivitraInvoice;
        private bool _AshkhasInvoice;
        /// <summary>
        /// TasviyehInvoices, TasviyehOneInvoice and UndoTasviyehOneInvoice can all be true at the
        /// same time; the class enforces no exclusion between a flag and its Undo counterpart.
        /// </summary>
        private bool _TasviyehInvoices;
        private bool _TasviyehOneInvoice;
        private bool _UndoTasviyehOneInvoice;
        /// <summary>
        /// ABPInvoice, AInvoice, BInvoice and PInvoice are kept apart, as are ABTasviyeh, ATasviyeh
        /// and BTasviyeh, and ABUndoOdat and UndoOdat. No AB flag is computed from its A and B
        /// counterparts, so ABTasviyeh can read false while ATasviyeh and BTasviyeh both read true.
        /// </summary>
        private bool _ABPInvoice;
        private bool _ABPSodoor;
        private bool _AInvoice;
        private bool _BInvoice;
        private bool _PInvoice;
        private bool _ABTasviyeh;
        private bool _ATasviyeh;
        private bool _BTasviyeh;
        private bool _UndoOdat;
        private bool _ABUndoOdat;

        /// <summary>
        /// ForiInvoice heads a group whose flags are read and written independently;
        /// DeleteForiInvoice and DelMovaghatForiInvoice, for instance, are separate fields.
        /// </summary>
        private bool _ForiInvoice;
        private bool _NewForiInvoice;
        private bool _EditForiInvoice;
        private bool _DeleteForiInvoice;
        private bool _PrintSettingForiInvoice;
        private bool _SayerForiInvoice;
        private bool _DelMovaghatForiInvoice;
        /// <summary>
        /// SaveForiInvoiceFromUser and TaeedForiInvoiceFromModir are plain booleans with no
        /// exclusion between them: both may be true, both false, or either one alone.
        /// </summary>
        private bool _SaveForiInvoiceFromUser;
        private bool _TaeedForiInvoiceFromModir;

        /// <summary>
        /// Tolid and Tolid1 are separate fields, as are NewTolid, NewTolid1 and
        /// NewTolidFromFormula. The formula flags starting at TolidFormula form their own set, and
        /// nothing links them to the Tolid flags.
        /// </summary>
        private bool _Tolid;
        private bool _Tolid1;
        private bool _NewTolid;
        private bool _NewTolid1;
        private bool _NewTolidFromFormula;
        private bool _EditTolid;
        private bool _DeleteTolid;
        private bool _PrintTolid;
        private bool _TolidFormula;
        private bool _NewTolidFormula;
        private bool _EditTolidFormula;
        private bool _DeleteTolidFormula;
        private bool _PrintTolidFormula;

        /// <summary>
        /// Restoran and RestoranInvoice stand alone; the RestFori group after them is not tied to
        /// either within this class.
        /// </summary>
        private bool _Restoran;
        private bool _RestoranInvoice;

        /// <summary>
        /// Each flag in the ForiInvoice group has a same-named counterpart here with Rest in its
        /// name, in separate storage, plus extra CustomerPrintSetting and KitchenPrintSetting
        /// flags. EditForiInvoice and EditRestForiInvoice can therefore hold different values.
        /// </summary>
        private bool _RestForiInvoice;
        private bool _NewRestForiInvoice;
        private bool _EditRestForiInvoice;
        private bool _DeleteRestForiInvoice;
        private bool _PrintSettingRestForiInvoice;
        private bool _CustomerPrintSettingRestForiInvoice;
        private bool _KitchenPrintSettingRestForiInvoice;
        private bool _SayerRestForiInvoice;
        private bool _DelMovaghatRestForiInvoice;
        private bool _SaveRestForiInvoiceFromUser;
        private bool _TaeedRestForiInvoiceFromModir;

        private bool _RestoranSefareshi;

        private bool _RestInvoiceComment;

        /// <summary>
        /// The Havaleh flags and the MHazinehHavaleh flags after them are separate sets.
        /// NewInMHazinehHavaleh and NewOutMHazinehHavaleh are distinct from NewMHazinehHavaleh and
        /// from each other.
        /// </summary>
        private bool _Havaleh;
        private bool _NewHavaleh;
        private bool _EditHavaleh;
        private bool _DeleteHavaleh;
        private bool _PrintHavaleh;
        private bool _MHazinehHavaleh;
        private bool _NewMHazinehHavaleh;
        private bool _NewInMHazinehHavaleh;
        private bool _NewOutMHazinehHavaleh;
        private bool _EditMHazinehHavaleh;
        private bool _DeleteMHazinehHavaleh;
        private bool _PrintMHazinehHavaleh;

        /// <summary>
        /// Mali heads a long run of flags. Like every group leader here it is only a stored bool
        /// and does not affect the values of SarfaslHesabdari, Asnad, Checkes or Aghsat below.
        /// </summary>
        private bool _Mali;
        /// <summary>
        /// Has a same-named counterpart, SarfaslHesabdariFirstDoreh, with the suffix, and so do its
        /// New, Edit, Delete and Print variants. The two sets are separate fields and can differ,
        /// for example EditSarfaslHesabdari true while EditSarfaslHesabdariFirstDoreh is false.
        /// </summary>
        private bool _SarfaslHesabdari;
        private bool _NewSarfaslHesabdari;
        private bool _NewColSarfaslHesabdari;
        private bool _NewMoienSarfaslHesabdari;
        private bool _NewTafziliSarfaslHesabdari;
        private bool _EditSarfaslHesabdari;
        private bool _DeleteSarfaslHesabdari;
        private bool _PrintSarfaslHesabdari;
        private bool _Asnad;
        private bool _NewAsnad;
        /// <summary>
        /// AutoSanad and ManualSanad are not exclusive; both can be true at once, and NewAsnad is
        /// not derived from either of them.
        /// </summary>
        private bool _AutoSanad;
        private bool _ManualSanad;
        private bool _EditAsnad;
        private bool _DeleteAsnad;
        private bool _PrintAsnad;
        private bool _SayerAsnad;
        private bool _EditDateFirstSanad;
        /// <summary>
        /// ConvertMovaghatBeDaem and ConvertDaemBeMovaghat are independent: setting one true
        /// neither sets nor clears the other.
        /// </summary>
        private bool _ConvertMovaghatBeDaem;
        private bool _ConvertDaemBeMovaghat;
        private bool _OmorMali;
        private bool _SodorSanad;
        private bool _Checkes;
        private bool _VosoolCheckes;
        /// <summary>
        /// AmaniCheckIn and AmaniCheckOut sit apart from NewAmaniCheck and from AmaniCheck itself,
        /// so every combination of the four is storable.
        /// </summary>
        private bool _AmaniCheck;
        private bool _NewAmaniCheck;
        private bool _AmaniCheckIn;
        private bool _AmaniCheckOut;
        private bool _EditAmaniCheck;
        private bool _DeleteAmaniCheck;
        private bool _PrintAmaniCheck;
        /// <summary>
        /// PrintAghsat and its Jozee, Kolli and NoteBook variants are four separate fields.
        /// VosoolGhestNoSabt and VosoolGhestWithSabt may also both be true; nothing here makes them
        /// exclusive.
        /// </summary>
        private bool _Aghsat;
        private bool _NewAghsat;
        private bool _DeleteAghsat;
        private bool _PrintAghsat;
        private bool _PrintAghsatJozee;
        private bool _PrintAghsatKolli;
        private bool _PrintAghsatNoteBook;
        private bool _SayerAghsat;
        private bool _VosoolGhestNoSabt;
        private bool _VosoolGhestWithSabt;
        private bool _DeleteGhest;
        private bool _UndoVosoolGhest;

        /// <summary>
        /// ModirSetting is stored apart from SoftwareSetting and the print, printer and SMS setting
        /// flags after it, and none of them follows its value.
        /// </summary>
        private bool _ModirSetting;
        private bool _SoftwareSetting;
        private bool _InvoicePrintSetting;
        private bool _RestoranPrintSetting;
        private bool _FishPrinterSetting;
        private bool _SMSSetting;

        /// <summary>
        /// Reports, CommonReports and AmariReports and the report flags after them are independent,
        /// so a true Rooznameh under a false Reports is kept as set.
        /// </summary>
        private bool _Reports;
        private bool _CommonReports;
        private bool _AmariReports;
        private bool _MororeHesabha;
        private bool _Hesabdari;
        private bool _Rooznameh;
        private bool _ColMoienTafzili;
        private bool _MoienSandogh;
        private bool _KholaseVazeiyat;
        private bool _MizaneKoleSood;
        private bool _AzmayeshiTaraz;
        private bool _TarazNameh;

        /// <summary>
        /// The CheckOut flag here is a different field from AddCheckOut below and from
        /// OldYearCheckOutFirstDoreh above.
        /// </summary>
        private bool _CheckReport;
        private bool _CheckInAndKharji;
        private bool _CheckOut;

        /// <summary>
        /// ProductReport does not govern MoienProducts or the Amani kardex and Mandeh flags that
        /// follow; each holds its own value.
        /// </summary>
        private bool _ProductReport;
        private bool _MoienProducts;
        private bool _AmaniOutKardex;
        private bool _AmaniInKardex;
        private bool _MandehAmaniOut;
        private bool _MandehAmaniIn;


        /// <summary>
        /// Stored apart from UsersKharid declared later, so the two may differ.
        /// </summary>
        private bool _UsersForosh;

        /// <summary>
        /// A different field from FirstDoreh at the top of the suffixed block; writing either
        /// leaves the other as it was.
        /// </summary>
        private bool _EditFirstDoreh;
        private bool _AddCheckOut;
        private bool _AddCheckIn;

        private bool _EditSandoghAndBank;

        /// <summary>
        /// The public property for this field keeps the same lowercase name, myHelp, so callers
        /// have to use that exact casing.
        /// </summary>
        private bool _myHelp;
        private bool _HelpUseOfSoftware;
        private bool _ShenasnamehSoftware;



        /// <summary>
        /// The transfer and payment flags from BankToBank to KarmozdBank are independent; for
        /// example, BankToSandogh and SandoghToBank can hold opposite values.
        /// </summary>
        private bool _BankToBank;
        private bool _SandoghToBank;
        private bool _BankToSandogh;
        private bool _GetFromCustomer;
        private bool _PayToCustomer;
        private bool _HavaleCustomer;
        private bool _PayTo;
        private bool _GetFrom;
        private bool _Bardasht;
        private bool _Sarmayehgozari;
        private bool _ErsalHavaleh;
        private bool _KarmozdBank;
        /// <summary>
        /// Defaults to false like every other bool here. The class never inverts a flag whose name
        /// begins with Not or Dont; it stores and returns the value as given.
        /// </summary>
        private bool _NotAveKharid;


        /// <summary>
        /// SelectSandogh and SandoghSarfaslCode are stored separately. SandoghSarfaslCode stays
        /// null until assigned, and it can hold a value while SelectSandogh is false or be null
        /// while it is true.
        /// </summary>
        private bool _SelectSandogh;
        private string _SandoghSarfaslCode;


        /// <summary>
        /// The discount and charge flags with Fori in their names are separate from CanDiscount and
        /// CanCharge further down, so a user can read true for CanDiscountFori and false for
        /// CanDiscount.
        /// </summary>
        private bool _EditSahmeVasetehInForm;
        private bool _EditSahmeVasetehInInvoice;
        private bool _EditPriceInFori;
        private bool _RePrintInFori;
        private bool _DelFori;
        private bool _CanDiscountFori;
        private bool _CanChargeFori;
        private bool _EditPriceInFK;
        private bool _CanOldDate;
        private bool _NotSaleChangeInProductForm;
        private bool _CanDiscount;
        private bool _CanCharge;

        /// <summary>
        /// The four Status flags are separate bools, each false by default.
        /// </summary>
        private bool _CustomerStatus;
        private bool _UserStatus;
        private bool _BankAccountStatus;
        private bool _ProductStatus;
        private bool _CustomerMandehInInvoice;
        /// <summary>
        /// Holds a byte-array reference and is null by default. The getter and setter pass that
        /// reference through, so no array is copied: bytes written into the array after it is set,
        /// or into the one returned by the getter, show up on the next read of MyTimeStamp.
        /// </summary>
        private byte[] _myTimeStamp;
        private bool _UserMiani;
        /// <summary>
        /// CustomerPrintSettingForiInvoice, CustomerPrintSettingRasmiForiInvoice and
        /// CustomerPrintSettingRestRasmiForiInvoice are three distinct fields, none of them derived
        /// from another.
        /// </summary>
        private bool _CustomerPrintSettingForiInvoice;
        private bool _CustomerPrintSettingRasmiForiInvoice;
        private bool _CustomerPrintSettingRestRasmiForiInvoice;
        private bool _MovaghatSpeedInvoice;

        /// <summary>
        /// A set of its own, apart from the MHazinehHavaleh flags declared earlier; NewMHazineh and
        /// NewMHazinehHavaleh, for example, are separate fields.
        /// </summary>
        private bool _MHazineh;
        private bool _NewMHazineh;
        private bool _EditMHazineh;
        private bool _DeleteMHazineh;
        private bool _PrintMHazineh;
        private bool _SayerMHazineh;
        private bool _MavadReportMHazineh;
        private bool _KolliReportMHazineh;

        /// <summary>
        /// NoLessInEdit and NoDelInEdit are independent bools, false by default.
        /// </summary>
        private bool _NoLessInEdit;
        private bool _NoDelInEdit;

        private bool _RaasCheck;

        private bool _Sabtevaghaye;
        private bool _ViewExist;
        private bool _ViewPhiKharid;
        private bool _ChangeRowDiscount;

        /// <summary>
        /// Spelled Tasvieh, unlike the Tasviyeh flags above, so a search on one spelling does not
        /// find the other.
        /// </summary>
        private bool _TasviehPeik;
        /// <summary>
        /// In this group the New, Edit and Delete words come after the base name rather than before
        /// it; the fields behave the same as the prefixed ones elsewhere.
        /// </summary>
        private bool _CustomerRFID;
        private bool _CustomerRFIDNew;
        private bool _CustomerRFIDEdit;
        private bool _CustomerRFIDDelete;

        /// <summary>
        /// CheckNumbers and its New, Edit and Delete variants are independent of Checkes and of the
        /// AmaniCheck flags.
        /// </summary>
        private bool _CheckNumbers;
        private bool _NewCheckNumbers;
        private bool _EditCheckNumbers;
        private bool _DeleteCheckNumbers;

        private bool _ChangeRoomPrice;

        private bool _ProductEditListMenu;

        private bool _Lottery;

        private bool _AllowToUserForm;

        /// <summary>
        /// PazireshHotel heads a group; its flags, ListeAmaken among them, are stored individually
        /// and follow no leader.
        /// </summary>
        private bool _PazireshHotel;
        private bool _NewPazireshHotel;
        private bool _EditPazireshHotel;
        private bool _DeletePazireshHotel;
        private bool _SayerPazireshHotel;
        private bool _TasviyehRoom;
        private bool _ListeAmaken;

        /// <summary>
        /// RoomHotel is the general flag, while NewRoom, EditRoom, DeleteRoom and SayerRoom drop
        /// the Hotel wording; they are still only separate fields, as is ChangeStatusRoom below.
        /// </summary>
        private bool _RoomHotel;
        private bool _NewRoom;
        private bool _EditRoom;
        private bool _DeleteRoom;
        private bool _SayerRoom;

        private bool _ChangeStatusRoom;


        private bool _KholaseFY;
        private bool _MandehRialiAnbarByAve;

        /// <summary>
        /// SayerDriverInvoice and Sayer1DriverInvoice are separate fields; the digit makes no link
        /// between them.
        /// </summary>
        private bool _DriverInvoice;
        private bool _NewDriverInvoice;
        private bool _EditDriverInvoice;
        private bool _DeleteDriverInvoice;
        private bool _PrintDriverInvoice;
        private bool _SayerDriverInvoice;
        private bool _Sayer1DriverInvoice;

        /// <summary>
        /// Independent of KharidJustNesieh declared later; both, either or neither may be true.
        /// </summary>
        private bool _ForoshJustNesieh;

        /// <summary>
        /// The FirstDoreh variant and the plain variant are two fields, and setting one leaves the
        /// other unchanged.
        /// </summary>
        private bool _ImportPakhshCustomerFromExcelFirstDoreh;
        private bool _ImportPakhshCustomerFromExcel;

        /// <summary>
        /// EstelamPriceF, EstelamPriceK and their Customer versions are four separate bools with no
        /// ordering or dependency among them.
        /// </summary>
        private bool _EstelamPriceF;
        private bool _EstelamPriceK;
        private bool _EstelamPriceFCustomer;
        private bool _EstelamPriceKCustomer;

        private bool _VasetehGroupForosh;

        private bool _KharidJustNesieh;
        private bool _DontShowPriceInOwnSefaresh;
        private bool _DontShowPriceInKharidInvoice;
        /// <summary>
        /// CustomerProductOrder and OwnProductOrder are not exclusive, and neither depends on
        /// ProductOrder or NewProductOrder.
        /// </summary>
        private bool _ProductOrder;
        private bool _NewProductOrder;
        private bool _CustomerProductOrder;
        private bool _OwnProductOrder;
        private bool _EditProductOrder;
        private bool _DeleteProductOrder;
        private bool _PrintProductOrder;

        /// <summary>
        /// An int that starts at 0 and takes any value, negative included; setting -3 reads back
        /// -3. Nothing here ties it to any Asnad flag.
        /// </summary>
        private int _DayForEdittingSanad;

        private bool _ChartReports;
        private bool _MahanehChartReport;
        private bool _DailyChartReport;
        private bool _HourlyChartReport;

        /// <summary>
        /// ChangeOneMainSubGroup and ChangeMultiMainSubGroup are independent, so holding one does
        /// not imply the other.
        /// </summary>
        private bool _ChangeOneMainSubGroup;
        private bool _ChangeMultiMainSubGroup;

        private bool _Hidden;

        private bool _UsersKharid;
        private bool _InvisiblePricesInTaeedSandogh;

        /// <summary>
        /// Despite the Id in its name this field is a bool, not a number; it stores true or false
        /// only.
        /// </summary>
        private bool _UserForoshGroupBySubGroupId;

        /// <summary>
        /// DontEditOtherAsnad and DontDeleteOtherAsnad are stored apart from EditAsnad and
        /// DeleteAsnad, so combinations such as EditAsnad true with DontEditOtherAsnad true are
        /// kept as given.
        /// </summary>
        private bool _DontEditOtherAsnad;
        private bool _DontDeleteOtherAsnad;

        private bool _MizaneKoleSoodProductGroup;

        private bool _VasetehBedehkaran;

        private bool _ForiArshiveS;

        /// <summary>
        /// TaeedAnbarGardani is separate from NewAnbarGardani and EditAnbarGardani; for example, a
        /// user can have it true while both of those are false.
        /// </summary>
        private bool _AnbarGardani;
        private bool _NewAnbarGardani;
        private bool _EditAnbarGardani;
        private bool _DeleteAnbarGardani;
        private bool _TaeedAnbarGardani;
        private bool _TakhfifKolli;
        private bool _DontShowPriceInForoshInvoice;

        /// <summary>
        /// The flag and the decimal after it are stored separately. Setting
        /// LimitPercentTakhfifKolliValue to 15.5 while LimitPercentTakhfifKolli is false still
        /// reads back 15.5, and values such as 150 or -5 are kept as given with no range check.
        /// </summary>
        private bool _LimitPercentTakhfifKolli;
        private decimal _LimitPercentTakhfifKolliValue;


        private bool _ForiKamelToNaghes;

        /// <summary>
        /// ProductSerial and its New, Edit, Delete and Kardex variants follow the suffix naming
        /// used by the CustomerRFID group; each is an independent bool.
        /// </summary>
        private bool _ProductSerial;
        private bool _ProductSerialNew;
        private bool _ProductSerialEdit;
        private bool _ProductSerialDelete;
        private bool _ProductSerialKardex;
        /// <summary>
        /// An int that defaults to 0 and accepts any value; nothing in this class checks it against
        /// existing records.
        /// </summary>
        private int _ForiDefaultAnbarId;
        #endregion

        #region Declarations
        /// <summary>
        /// The properties below are plain pass-throughs: each getter returns its field and each
        /// setter overwrites it with no validation, event or side effect, so they can be assigned
        /// in any order, for example in a single object initializer.
        /// </summary>
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// In some properties the setter is declared before the getter; the order makes no
        /// difference to behavior.
        /// </summary>
        public string UserName
        {
            set { _UserName = value; }
            get { return _UserName; }
        }

        public string UserPassword
        {
            set { _UserPassword = value; }
            get { return _UserPassword; }
        }

        public bool SuperVisor
        {
            set { _SuperVisor = value; }
            get { return _SuperVisor; }
        }

        public bool IsActive
        {
            set { _IsActive = value; }
            get { return _IsActive; }
        }

        public bool FewGuest
        {
            set { _FewGuest = value; }
            get { return _FewGuest; }
        }

        /// <summary>
        /// Reading this property says nothing about the other FirstDoreh flags; each getter below
        /// reads only its own field.
        /// </summary>
        public bool FirstDoreh
        {
            get { return _FirstDoreh; }
            set { _FirstDoreh = value; }
        }

        public bool SarfaslHesabdariFirstDoreh
        {
            get { return _SarfaslHesabdariFirstDoreh; }
            set { _SarfaslHesabdariFirstDoreh = value; }
        }

        public bool NewSarfaslHesabdariFirstDoreh
        {
            get { return _NewSarfaslHesabdariFirstDoreh; }
            set { _NewSarfaslHesabdariFirstDoreh = value; }
        }

        public bool NewColSarfaslHesabdariFirstDoreh
        {
            get { return _NewColSarfaslHesabdariFirstDoreh; }
            set { _NewColSarfaslHesabdariFirstDoreh = value; }
        }

        public bool NewMoienSarfaslHesabdariFirstDoreh
        {
            get { return _NewMoienSarfaslHesabdariFirstDoreh; }
            set { _NewMoienSarfaslHesabdariFirstDoreh = value; }
        }

        public bool NewTafziliSarfaslHesabdariFirstDoreh
        {
            get { return _NewTafziliSarfaslHesabdariFirstDoreh; }
            set { _NewTafziliSarfaslHesabdariFirstDoreh = value; }
        }

        public bool EditSarfaslHesabdariFirstDoreh
        {
            get { return _EditSarfaslHesabdariFirstDoreh; }
            set { _EditSarfaslHesabdariFirstDoreh = value; }
        }

        public bool DeleteSarfaslHesabdariFirstDoreh
        {
            get { return _DeleteSarfaslHesabdariFirstDoreh; }
            set { _DeleteSarfaslHesabdariFirstDoreh = value; }
        }

        public bool PrintSarfaslHesabdariFirstDoreh
        {
            get { return _PrintSarfaslHesabdariFirstDoreh; }
            set { _PrintSarfaslHesabdariFirstDoreh = value; }
        }

        public bool CustomerFirstDoreh
        {
            get { return _CustomerFirstDoreh; }
            set { _CustomerFirstDoreh = value; }
        }

        public bool NewCustomerFirstDoreh
        {
            get { return _NewCustomerFirstDoreh; }
            set { _NewCustomerFirstDoreh = value; }
        }

        public bool EditCustomerFirstDoreh
        {
            get { return _EditCustomerFirstDoreh; }
            set { _EditCustomerFirstDoreh = value; }
        }

        public bool DeleteCustomerFirstDoreh
        {
            get { return _DeleteCustomerFirstDoreh; }
            set { _DeleteCustomerFirstDoreh = value; }
        }

        public bool PrintCustomerFirstDoreh
        {
            get { return _PrintCustomerFirstDoreh; }
            set { _PrintCustomerFirstDoreh = value; }
        }

        public bool SayerCustomerFirstDoreh
        {
            get { return _SayerCustomerFirstDoreh; }
            set { _SayerCustomerFirstDoreh = value; }
        }

        public bool MoienCustomerFirstDoreh
        {
            get { return _MoienCustomerFirstDoreh; }
            set { _MoienCustomerFirstDoreh = value; }
        }

        public bool ProductFirstDoreh
        {
            get { return _ProductFirstDoreh; }
            set { _ProductFirstDoreh = value; }
        }

        public bool NewProductFirstDoreh
        {
            get { return _NewProductFirstDoreh; }
            set { _NewProductFirstDoreh = value; }
        }

        public bool NewProduct1FirstDoreh
        {
            get { return _NewProduct1FirstDoreh; }
            set { _NewProduct1FirstDoreh = value; }
        }

        public bool NewProduct2FirstDoreh
        {
            get { return _NewProduct2FirstDoreh; }
            set { _NewProduct2FirstDoreh = value; }
        }

        public bool EditProductFirstDoreh
        {
            get { return _EditProductFirstDoreh; }
            set { _EditProductFirstDoreh = value; }
        }

        public bool DeleteProductFirstDoreh
        {
            get { return _DeleteProductFirstDoreh; }
            set { _DeleteProductFirstDoreh = value; }
        }

        public bool PrintProductFirstDoreh
        {
            get { return _PrintProductFirstDoreh; }
            set { _PrintProductFirstDoreh = value; }
        }

        public bool SayerProductFirstDoreh
        {
            get { return _SayerProductFirstDoreh; }
            set { _SayerProductFirstDoreh = value; }
        }

        public bool OtherAnbarProductFirstDoreh
        {
            get { return _OtherAnbarProductFirstDoreh; }
            set { _OtherAnbarProductFirstDoreh = value; }
        }

        public bool PrintBarcodeProductFirstDoreh
        {
            get { return _PrintBarcodeProductFirstDoreh; }
            set { _PrintBarcodeProductFirstDoreh = value; }
        }

        public bool BankAccountFirstDoreh
        {
            get { return _BankAccountFirstDoreh; }
            set { _BankAccountFirstDoreh = value; }
        }

        public bool BankAccount1FirstDoreh
        {
            get { return _BankAccount1FirstDoreh; }
            set { _BankAccount1FirstDoreh = value; }
        }

        public bool NewBankAccountFirstDoreh
        {
            get { return _NewBankAccountFirstDoreh; }
            set { _NewBankAccountFirstDoreh = value; }
        }

        public bool EditBankAccountFirstDoreh
        {
            get { return _EditBankAccountFirstDoreh; }
            set { _EditBankAccountFirstDoreh = value; }
        }

        public bool DeleteBankAccountFirstDoreh
        {
            get { return _DeleteBankAccountFirstDoreh; }
            set { _DeleteBankAccountFirstDoreh = value; }
        }

        public bool MojodiBankSandoghFirstDoreh
        {
            get { return _MojodiBankSandoghFirstDoreh; }
            set { _MojodiBankSandoghFirstDoreh = value; }
        }

        public bool OldYearCheckInFirstDoreh
        {
            get { return _OldYearCheckInFirstDoreh; }
            set { _OldYearCheckInFirstDoreh = value; }
        }

        public bool NewOldYearCheckInFirstDoreh
        {
            get { return _NewOldYearCheckInFirstDoreh; }
            set { _NewOldYearCheckInFirstDoreh = value; }
        }

        public bool EditOldYearCheckInFirstDoreh
        {
            get { return _EditOldYearCheckInFirstDoreh; }
            set { _EditOldYearCheckInFirstDoreh = value; }
        }

        public bool DeleteOldYearCheckInFirstDoreh
        {
            get { return _DeleteOldYearCheckInFirstDoreh; }
            set { _DeleteOldYearCheckInFirstDoreh = value; }
        }

        public bool PrintOldYearCheckInFirstDoreh
        {
            get { return _PrintOldYearCheckInFirstDoreh; }
            set { _PrintOldYearCheckInFirstDoreh = value; }
        }

        public bool OldYearCheckOutFirstDoreh
        {
            get { return _OldYearCheckOutFirstDoreh; }
            set { _OldYearCheckOutFirstDoreh = value; }
        }

        public bool NewOldYearCheckOutFirstDoreh
        {
            get { return _NewOldYearCheckOutFirstDoreh; }
            set { _NewOldYearCheckOutFirstDoreh = value; }
        }

        public bool EditOldYearCheckOutFirstDoreh
        {
            get { return _EditOldYearCheckOutFirstDoreh; }
            set { _EditOldYearCheckOutFirstDoreh = value; }
        }

        public bool DeleteOldYearCheckOutFirstDoreh
        {
            get { return _DeleteOldYearCheckOutFirstDoreh; }
            set { _DeleteOldYearCheckOutFirstDoreh = value; }
        }

        public bool PrintOldYearCheckOutFirstDoreh
        {
            get { return _PrintOldYearCheckOutFirstDoreh; }
            set { _PrintOldYearCheckOutFirstDoreh = value; }
        }

        public bool AdjustmentFirstDoreh
        {
            get { return _AdjustmentFirstDoreh; }
            set { _AdjustmentFirstDoreh = value; }
        }

        public bool NewAdjustmentFirstDoreh
        {
            get { return _NewAdjustmentFirstDoreh; }
            set { _NewAdjustmentFirstDoreh = value; }
        }

        public bool EditAdjustmentFirstDoreh
        {
            get { return _EditAdjustmentFirstDoreh; }
            set { _EditAdjustmentFirstDoreh = value; }
        }

        public bool DeleteAdjustmentFirstDoreh
        {
            get { return _DeleteAdjustmentFirstDoreh; }
            set { _DeleteAdjustmentFirstDoreh = value; }
        }

        public bool KitchenFirstDoreh
        {
            get { return _KitchenFirstDoreh; }
            set { _KitchenFirstDoreh = value; }
        }

        public bool NewKitchenFirstDoreh
        {
            get { return _NewKitchenFirstDoreh; }
            set { _NewKitchenFirstDoreh = value; }
        }

        public bool EditKitchenFirstDoreh
        {
            get { return _EditKitchenFirstDoreh; }
            set { _EditKitchenFirstDoreh = value; }
        }

        public bool DeleteKitchenFirstDoreh
        {
            get { return _DeleteKitchenFirstDoreh; }
            set { _DeleteKitchenFirstDoreh = value; }
        }

        public bool SoftwareSettingFirstDoreh
        {
            get { return _SoftwareSettingFirstDoreh; }
            set { _SoftwareSettingFirstDoreh = value; }
        }

        public bool EndDorehFirstDoreh
        {
            get { return _EndDorehFirstDoreh; }
            set { _EndDorehFirstDoreh = value; }
        }

        public bool ExitSoftwareFirstDoreh
        {
            get { return _ExitSoftwareFirstDoreh; }
            set { _ExitSoftwareFirstDoreh = value; }
        }

        /// <summary>
        /// With all flags false after construction, a caller that sets only Parvandeh = true gets
        /// true from Parvandeh and false from Customer, NewCustomer and every other getter.
        /// </summary>
        public bool Parvandeh
        {
            get { return _Parvandeh; }
            set { _Parvandeh = value; }
        }

        public bool Customer
        {
            get { return _Customer; }
            set { _Customer = value; }
        }

        public bool NewCustomer
        {
            get { return _NewCustomer; }
            set { _NewCustomer = value; }
        }

        public bool EditCustomer
        {
            get { return _EditCustomer; }
            set { _EditCustomer = value; }
        }

        public bool DeleteCustomer
        {
            get { return _DeleteCustomer; }
            set { _DeleteCustomer = value; }
        }

        public bool PrintCustomer
        {
            get { return _PrintCustomer; }
            set { _PrintCustomer = value; }
        }

        public bool SayerCustomer
        {
            get { return _SayerCustomer; }
            set { _SayerCustomer = value; }
        }

        public bool MoienCustomer
        {
            get { return _MoienCustomer; }
            set { _MoienCustomer = value; }
        }

        public bool EditFirstDorehCustomer
        {
            get { return _EditFirstDorehCustomer; }
            set { _EditFirstDorehCustomer = value; }
        }

        public bool BankAccount
        {
            get { return _BankAccount; }
            set { _BankAccount = value; }
        }

        public bool NewBankAccount
        {
            get { return _NewBankAccount; }
            set { _NewBankAccount = value; }
        }

        public bool EditBankAccount
        {
            get { return _EditBankAccount; }
            set { _EditBankAccount = value; }
        }

        public bool DeleteBankAccount
        {
            get { return _DeleteBankAccount; }
            set { _DeleteBankAccount = value; }
        }

        public bool SayerBankAccount
        {
            get { return _SayerBankAccount; }
            set { _SayerBankAccount = value; }
        }

        public bool RizAmalkardeBank
        {
            get { return _RizAmalkardeBank; }
            set { _RizAmalkardeBank = value; }
        }

        public bool Adjustment
        {
            get { return _Adjustment; }
            set { _Adjustment = value; }
        }

        public bool NewAdjustment
        {
            get { return _NewAdjustment; }
            set { _NewAdjustment = value; }
        }

        public bool EditAdjustment
        {
            get { return _EditAdjustment; }
            set { _EditAdjustment = value; }
        }

        public bool DeleteAdjustment
        {
            get { return _DeleteAdjustment; }
            set { _DeleteAdjustment = value; }
        }

        public bool Kitchen
        {
            get { return _Kitchen; }
            set { _Kitchen = value; }
        }

        public bool NewKitchen
        {
            get { return _NewKitchen; }
            set { _NewKitchen = value; }
        }

        public bool EditKitchen
        {
            get { return _EditKitchen; }
            set { _EditKitchen = value; }
        }

        public bool DeleteKitchen
        {
            get { return _DeleteKitchen; }
            set { _DeleteKitchen = value; }
        }

        public bool Location
        {
            get { return _Location; }
            set { _Location = value; }
        }

        public bool NewLocation
        {
            get { return _NewLocation; }
            set { _NewLocation = value; }
        }

        public bool EditLocation
        {
            get { return _EditLocation; }
            set { _EditLocation = value; }
        }

        public bool DeleteLocation
        {
            get { return _DeleteLocation; }
            set { _DeleteLocation = value; }
        }

        public bool Messages
        {
            get { return _Messages; }
            set { _Messages = value; }
        }

        public bool NewMessages
        {
            get { return _NewMessages; }
            set { _NewMessages = value; }
        }

        public bool EditMessages
        {
            get { return _EditMessages; }
            set { _EditMessages = value; }
        }

        public bool DeleteMessages
        {
            get { return _DeleteMessages; }
            set { _DeleteMessages = value; }
        }

        public bool GetBackup
        {
            get { return _GetBackup; }
            set { _GetBackup = value; }
        }

        public bool ExitSoftware
        {
            get { return _ExitSoftware; }
            set { _ExitSoftware = value; }
        }

        /// <summary>
        /// Writing Product1 = true does not change Product; the two getters return their own stored
        /// values.
        /// </summary>
        public bool Product
        {
            get { return _Product; }
            set { _Product = value; }
        }

        public bool Product1
        {
            get { return _Product1; }
            set { _Product1 = value; }
        }

        public bool NewProduct
        {
            get { return _NewProduct; }
            set { _NewProduct = value; }
        }

        public bool NewProduct1
        {
            get { return _NewProduct1; }
            set { _NewProduct1 = value; }
        }

        public bool NewProduct2
        {
            get { return _NewProduct2; }
            set { _NewProduct2 = value; }
        }

        public bool EditProduct
        {
            get { return _EditProduct; }
            set { _EditProduct = value; }
        }

        public bool DeleteProduct
        {
            get { return _DeleteProduct; }
            set { _DeleteProduct = value; }
        }

        public bool PrintProduct
        {
            get { return _PrintProduct; }
            set { _PrintProduct = value; }
        }

        public bool SayerProduct
        {
            get { return _SayerProduct; }
            set { _SayerProduct = value; }
        }

        public bool OtherAnbar
        {
            get { return _OtherAnbar; }
            set { _OtherAnbar = value; }
        }

        public bool EditFirstDorehProduct
        {
            get { return _EditFirstDorehProduct; }
            set { _EditFirstDorehProduct = value; }
        }

        public bool ShowProductKardex
        {
            get { return _ShowProductKardex; }
            set { _ShowProductKardex = value; }
        }

        public bool PrintBarcode
        {
            get { return _PrintBarcode; }
            set { _PrintBarcode = value; }
        }

        public bool UpdateDibal
        {
            get { return _UpdateDibal; }
            set { _UpdateDibal = value; }
        }

        /// <summary>
        /// Setting Invoice = false after other invoice flags are true leaves those flags true;
        /// clearing a general flag does not clear the ones that follow it.
        /// </summary>
        public bool Invoice
        {
            get { return _Invoice; }
            set { _Invoice = value; }
        }

        public bool FKXYZInvoice
        {
            get { return _FKXYZInvoice; }
            set { _FKXYZInvoice = value; }
        }

        public bool NewInvoice
        {
            get { return _NewInvoice; }
            set { _NewInvoice = value; }
        }

        public bool NewFInvoice
        {
            get { return _NewFInvoice; }
            set { _NewFInvoice = value; }
        }

        public bool NewKInvoice
        {
            get { return _NewKInvoice; }
            set { _NewKInvoice = value; }
        }

        public bool NewYInvoice
        {
            get { return _NewYInvoice; }
            set { _NewYInvoice = value; }
        }

        public bool NewXInvoice
        {
            get { return _NewXInvoice; }
            set { _NewXInvoice = value; }
        }

        public bool NewZInvoice
        {
            get { return _NewZInvoice; }
            set { _NewZInvoice = value; }
        }

        public bool NewRInvoice
        {
            get { return _NewRInvoice; }
            set { _NewRInvoice = value; }
        }

        public bool EditInvoice
        {
            get { return _EditInvoice; }
            set { _EditInvoice = value; }
        }

        public bool EditNameInvoice
        {
            get { return _EditNameInvoice; }
            set { _EditNameInvoice = value; }
        }

        public bool EditKolliInvoice
        {
            get { return _EditKolliInvoice; }
            set { _EditKolliInvoice = value; }
        }

        public bool PrintOneInvoice
        {
            get { return _PrintOneInvoice; }
            set { _PrintOneInvoice = value; }
        }

        public bool PrintResidInvoice
        {
            get { return _PrintResidInvoice; }
            set { _PrintResidInvoice = value; }
        }

        public bool PrintSanadInvoice
        {
            get { return _PrintSanadInvoice; }
            set { _PrintSanadInvoice = value; }
        }

        public bool DeleteInvoice
        {
            get { return _DeleteInvoice; }
            set { _DeleteInvoice = value; }
        }

        public bool PrintInvoice
        {
            get { return _PrintInvoice; }
            set { _PrintInvoice = value; }
        }

        public bool SayerInvoice
        {
            get { return _SayerInvoice; }
            set { _SayerInvoice = value; }
        }

        public bool MivitraInvoice
        {
            get { return _MivitraInvoice; }
            set { _MivitraInvoice = value; }
        }

        public bool AshkhasInvoice
        {
            get { return _AshkhasInvoice; }
            set { _AshkhasInvoice = value; }
        }

        public bool TasviyehInvoices
        {
            get { return _TasviyehInvoices; }
            set { _TasviyehInvoices = value; }
        }

        public bool TasviyehOneInvoice
        {
            get { return _TasviyehOneInvoice; }
            set { _TasviyehOneInvoice = value; }
        }

        public bool UndoTasviyehOneInvoice
        {
            get { return _UndoTasviyehOneInvoice; }
            set { _UndoTasviyehOneInvoice = value; }
        }

        /// <summary>
        /// Assigning ABPInvoice = true leaves AInvoice, BInvoice and PInvoice as they were; each
        /// must be set separately if all four are meant to be true.
        /// </summary>
        public bool ABPInvoice
        {
            get { return _ABPInvoice; }
            set { _ABPInvoice = value; }
        }

        public bool ABPSodoor
        {
            get { return _ABPSodoor; }
            set { _ABPSodoor = value; }
        }

        public bool AInvoice
        {
            get { return _AInvoice; }
            set { _AInvoice = value; }
        }

        public bool BInvoice
        {
            get { return _BInvoice; }
            set { _BInvoice = value; }
        }

        public bool PInvoice
        {
            get { return _PInvoice; }
            set { _PInvoice = value; }
        }

        public bool ABTasviyeh
        {
            get { return _ABTasviyeh; }
            set { _ABTasviyeh = value; }
        }

        public bool ATasviyeh
        {
            get { return _ATasviyeh; }
            set { _ATasviyeh = value; }
        }

        public bool BTasviyeh
        {
            get { return _BTasviyeh; }
            set { _BTasviyeh = value; }
        }

        public bool UndoOdat
        {
            get { return _UndoOdat; }
            set { _UndoOdat = value; }
        }

        public bool ABUndoOdat
        {
            get { return _ABUndoOdat; }
            set { _ABUndoOdat = value; }
        }

        /// <summary>
        /// The ForiInvoice and RestForiInvoice properties read separate fields, so copying settings
        /// from one group to the other means assigning each counterpart by hand.
        /// </summary>
        public bool ForiInvoice
        {
            get { return _ForiInvoice; }
            set { _ForiInvoice = value; }
        }

        public bool NewForiInvoice
        {
            get { return _NewForiInvoice; }
            set { _NewForiInvoice = value; }
        }

        public bool EditForiInvoice
        {
            get { return _EditForiInvoice; }
            set { _EditForiInvoice = value; }
        }

        public bool DeleteForiInvoice
        {
            get { return _DeleteForiInvoice; }
            set { _DeleteForiInvoice = value; }
        }

        public bool PrintSettingForiInvoice
        {
            get { return _PrintSettingForiInvoice; }
            set { _PrintSettingForiInvoice = value; }
        }

        public bool SayerForiInvoice
        {
            get { return _SayerForiInvoice; }
            set { _SayerForiInvoice = value; }
        }

        public bool DelMovaghatForiInvoice
        {
            get { return _DelMovaghatForiInvoice; }
            set { _DelMovaghatForiInvoice = value; }
        }

        public bool SaveForiInvoiceFromUser
        {
            get { return _SaveForiInvoiceFromUser; }
            set { _SaveForiInvoiceFromUser = value; }
        }

        public bool TaeedForiInvoiceFromModir
        {
            get { return _TaeedForiInvoiceFromModir; }
            set { _TaeedForiInvoiceFromModir = value; }
        }

        public bool Tolid
        {
            get { return _Tolid; }
            set { _Tolid = value; }
        }

        public bool Tolid1
        {
            get { return _Tolid1; }
            set { _Tolid1 = value; }
        }

        public bool NewTolid
        {
            get { return _NewTolid; }
            set { _NewTolid = value; }
        }

        public bool NewTolid1
        {
            get { return _NewTolid1; }
            set { _NewTolid1 = value; }
        }

        public bool NewTolidFromFormula
        {
            get { return _NewTolidFromFormula; }
            set { _NewTolidFromFormula = value; }
        }

        public bool EditTolid
        {
            get { return _EditTolid; }
            set { _EditTolid = value; }
        }

        public bool DeleteTolid
        {
            get { return _DeleteTolid; }
            set { _DeleteTolid = value; }
        }

        public bool PrintTolid
        {
            get { return _PrintTolid; }
            set { _PrintTolid = value; }
        }

        public bool TolidFormula
        {
            get { return _TolidFormula; }
            set { _TolidFormula = value; }
        }

        public bool NewTolidFormula
        {
            get { return _NewTolidFormula; }
            set { _NewTolidFormula = value; }
        }

        public bool EditTolidFormula
        {
            get { return _EditTolidFormula; }
            set { _EditTolidFormula = value; }
        }

        public bool DeleteTolidFormula
        {
            get { return _DeleteTolidFormula; }
            set { _DeleteTolidFormula = value; }
        }

        public bool PrintTolidFormula
        {
            get { return _PrintTolidFormula; }
            set { _PrintTolidFormula = value; }
        }

        public bool Restoran
        {
            get { return _Restoran; }
            set { _Restoran = value; }
        }

        public bool RestoranInvoice
        {
            get { return _RestoranInvoice; }
            set { _RestoranInvoice = value; }
        }

        /// <summary>
        /// For example, after NewForiInvoice = true on a new instance, NewRestForiInvoice still
        /// reads false.
        /// </summary>
        public bool RestForiInvoice
        {
            get { return _RestForiInvoice; }
            set { _RestForiInvoice = value; }
        }

        public bool NewRestForiInvoice
        {
            get { return _NewRestForiInvoice; }
            set { _NewRestForiInvoice = value; }
        }

        public bool EditRestForiInvoice
        {
            get { return _EditRestForiInvoice; }
            set { _EditRestForiInvoice = value; }
        }

        public bool DeleteRestForiInvoice
        {
            get { return _DeleteRestForiInvoice; }
            set { _DeleteRestForiInvoice = value; }
        }

        public bool PrintSettingRestForiInvoice
        {
            get { return _PrintSettingRestForiInvoice; }
            set { _PrintSettingRestForiInvoice = value; }
        }

        public bool CustomerPrintSettingRestForiInvoice
        {
            get { return _CustomerPrintSettingRestForiInvoice; }
            set { _CustomerPrintSettingRestForiInvoice = value; }
        }

        public bool KitchenPrintSettingRestForiInvoice
        {
            get { return _KitchenPrintSettingRestForiInvoice; }
            set { _KitchenPrintSettingRestForiInvoice = value; }
        }

        public bool SayerRestForiInvoice
        {
            get { return _SayerRestForiInvoice; }
            set { _SayerRestForiInvoice = value; }
        }

        public bool DelMovaghatRestForiInvoice
        {
            get { return _DelMovaghatRestForiInvoice; }
            set { _DelMovaghatRestForiInvoice = value; }
        }

        public bool SaveRestForiInvoiceFromUser
        {
            get { return _SaveRestForiInvoiceFromUser; }
            set { _SaveRestForiInvoiceFromUser = value; }
        }

        public bool TaeedRestForiInvoiceFromModir
        {
            get { return _TaeedRestForiInvoiceFromModir; }
            set { _TaeedRestForiInvoiceFromModir = value; }
        }

        public bool RestoranSefareshi
        {
            get { return _RestoranSefareshi; }
            set { _RestoranSefareshi = value; }
        }

        public bool RestInvoiceComment
        {
            get { return _RestInvoiceComment; }
            set { _RestInvoiceComment = value; }
        }

        public bool Havaleh
        {
            get { return _Havaleh; }
            set { _Havaleh = value; }
        }

        public bool NewHavaleh
        {
            get { return _NewHavaleh; }
            set { _NewHavaleh = value; }
        }

        public bool EditHavaleh
        {
            get { return _EditHavaleh; }
            set { _EditHavaleh = value; }
        }

        public bool DeleteHavaleh
        {
            get { return _DeleteHavaleh; }
            set { _DeleteHavaleh = value; }
        }

        public bool PrintHavaleh
        {
            get { return _PrintHavaleh; }
            set { _PrintHavaleh = value; }
        }

        public bool MHazinehHavaleh
        {
            get { return _MHazinehHavaleh; }
            set { _MHazinehHavaleh = value; }
        }

        public bool NewMHazinehHavaleh
        {
            get { return _NewMHazinehHavaleh; }
            set { _NewMHazinehHavaleh = value; }
        }

        public bool NewInMHazinehHavaleh
        {
            get { return _NewInMHazinehHavaleh; }
            set { _NewInMHazinehHavaleh = value; }
        }

        public bool NewOutMHazinehHavaleh
        {
            get { return _NewOutMHazinehHavaleh; }
            set { _NewOutMHazinehHavaleh = value; }
        }

        public bool EditMHazinehHavaleh
        {
            get { return _EditMHazinehHavaleh; }
            set { _EditMHazinehHavaleh = value; }
        }

        public bool DeleteMHazinehHavaleh
        {
            get { return _DeleteMHazinehHavaleh; }
            set { _DeleteMHazinehHavaleh = value; }
        }

        public bool PrintMHazinehHavaleh
        {
            get { return _PrintMHazinehHavaleh; }
            set { _PrintMHazinehHavaleh = value; }
        }

        /// <summary>
        /// Mali, Hesabdari and Reports are separate getters; none returns a value computed from the
        /// others.
        /// </summary>
        public bool Mali
        {
            get { return _Mali; }
            set { _Mali = value; }
        }

        public bool SarfaslHesabdari
        {
            get { return _SarfaslHesabdari; }
            set { _SarfaslHesabdari = value; }
        }

        public bool NewSarfaslHesabdari
        {
            get { return _NewSarfaslHesabdari; }
            set { _NewSarfaslHesabdari = value; }
        }

        public bool NewColSarfaslHesabdari
        {
            get { return _NewColSarfaslHesabdari; }
            set { _NewColSarfaslHesabdari = value; }
        }

        public bool NewMoienSarfaslHesabdari
        {
            get { return _NewMoienSarfaslHesabdari; }
            set { _NewMoienSarfaslHesabdari = value; }
        }

        public bool NewTafziliSarfaslHesabdari
        {
            get { return _NewTafziliSarfaslHesabdari; }
            set { _NewTafziliSarfaslHesabdari = value; }
        }

        public bool EditSarfaslHesabdari
        {
            get { return _EditSarfaslHesabdari; }
            set { _EditSarfaslHesabdari = value; }
        }

        public bool DeleteSarfaslHesabdari
        {
            get { return _DeleteSarfaslHesabdari; }
            set { _DeleteSarfaslHesabdari = value; }
        }

        public bool PrintSarfaslHesabdari
        {
            get { return _PrintSarfaslHesabdari; }
            set { _PrintSarfaslHesabdari = value; }
        }

        public bool Asnad
        {
            get { return _Asnad; }
            set { _Asnad = value; }
        }

        public bool NewAsnad
        {
            get { return _NewAsnad; }
            set { _NewAsnad = value; }
        }

        /// <summary>
        /// The getter reports only what was last assigned; true from both AutoSanad and ManualSanad
        /// is a valid state for this object.
        /// </summary>
        public bool AutoSanad
        {
            get { return _AutoSanad; }
            set { _AutoSanad = value; }
        }

        public bool ManualSanad
        {
            get { return _ManualSanad; }
            set { _ManualSanad = value; }
        }

        public bool EditAsnad
        {
            get { return _EditAsnad; }
            set { _EditAsnad = value; }
        }

        public bool DeleteAsnad
        {
            get { return _DeleteAsnad; }
            set { _DeleteAsnad = value; }
        }

        public bool PrintAsnad
        {
            get { return _PrintAsnad; }
            set { _PrintAsnad = value; }
        }

        public bool SayerAsnad
        {
            get { return _SayerAsnad; }
            set { _SayerAsnad = value; }
        }

        public bool EditDateFirstSanad
        {
            get { return _EditDateFirstSanad; }
            set { _EditDateFirstSanad = value; }
        }

        public bool ConvertMovaghatBeDaem
        {
            get { return _ConvertMovaghatBeDaem; }
            set { _ConvertMovaghatBeDaem = value; }
        }

        public bool ConvertDaemBeMovaghat
        {
            get { return _ConvertDaemBeMovaghat; }
            set { _ConvertDaemBeMovaghat = value; }
        }

        public bool OmorMali
        {
            get { return _OmorMali; }
            set { _OmorMali = value; }
        }

        public bool SodorSanad
        {
            get { return _SodorSanad; }
            set { _SodorSanad = value; }
        }

        public bool Checkes
        {
            get { return _Checkes; }
            set { _Checkes = value; }
        }

        public bool VosoolCheckes
        {
            get { return _VosoolCheckes; }
            set { _VosoolCheckes = value; }
        }

        public bool AmaniCheck
        {
            get { return _AmaniCheck; }
            set { _AmaniCheck = value; }
        }

        public bool NewAmaniCheck
        {
            get { return _NewAmaniCheck; }
            set { _NewAmaniCheck = value; }
        }

        public bool AmaniCheckIn
        {
            get { return _AmaniCheckIn; }
            set { _AmaniCheckIn = value; }
        }

        public bool AmaniCheckOut
        {
            get { return _AmaniCheckOut; }
            set { _AmaniCheckOut = value; }
        }

        public bool EditAmaniCheck
        {
            get { return _EditAmaniCheck; }
            set { _EditAmaniCheck = value; }
        }

        public bool DeleteAmaniCheck
        {
            get { return _DeleteAmaniCheck; }
            set { _DeleteAmaniCheck = value; }
        }

        public bool PrintAmaniCheck
        {
            get { return _PrintAmaniCheck; }
            set { _PrintAmaniCheck = value; }
        }

        /// <summary>
        /// The Aghsat properties pass values straight through; setting DeleteGhest does not touch
        /// DeleteAghsat, and the reverse holds too.
        /// </summary>
        public bool Aghsat
        {
            get { return _Aghsat; }
            set { _Aghsat = value; }
        }

        public bool NewAghsat
        {
            get { return _NewAghsat; }
            set { _NewAghsat = value; }
        }

        public bool DeleteAghsat
        {
            get { return _DeleteAghsat; }
            set { _DeleteAghsat = value; }
        }

        public bool PrintAghsat
        {
            get { return _PrintAghsat; }
            set { _PrintAghsat = value; }
        }

        public bool PrintAghsatJozee
        {
            get { return _PrintAghsatJozee; }
            set { _PrintAghsatJozee = value; }
        }

        public bool PrintAghsatKolli
        {
            get { return _PrintAghsatKolli; }
            set { _PrintAghsatKolli = value; }
        }

        public bool PrintAghsatNoteBook
        {
            get { return _PrintAghsatNoteBook; }
            set { _PrintAghsatNoteBook = value; }
        }

        public bool SayerAghsat
        {
            get { return _SayerAghsat; }
            set { _SayerAghsat = value; }
        }

        public bool VosoolGhestNoSabt
        {
            get { return _VosoolGhestNoSabt; }
            set { _VosoolGhestNoSabt = value; }
        }

        public bool VosoolGhestWithSabt
        {
            get { return _VosoolGhestWithSabt; }
            set { _VosoolGhestWithSabt = value; }
        }

        public bool DeleteGhest
        {
            get { return _DeleteGhest; }
            set { _DeleteGhest = value; }
        }

        public bool UndoVosoolGhest
        {
            get { return _UndoVosoolGhest; }
            set { _UndoVosoolGhest = value; }
        }

        public bool ModirSetting
        {
            get { return _ModirSetting; }
            set { _ModirSetting = value; }
        }

        public bool SoftwareSetting
        {
            get { return _SoftwareSetting; }
            set { _SoftwareSetting = value; }
        }

        public bool InvoicePrintSetting
        {
            get { return _InvoicePrintSetting; }
            set { _InvoicePrintSetting = value; }
        }

        public bool RestoranPrintSetting
        {
            get { return _RestoranPrintSetting; }
            set { _RestoranPrintSetting = value; }
        }

        public bool FishPrinterSetting
        {
            get { return _FishPrinterSetting; }
            set { _FishPrinterSetting = value; }
        }

        public bool SMSSetting
        {
            get { return _SMSSetting; }
            set { _SMSSetting = value; }
        }

        public bool Reports
        {
            get { return _Reports; }
            set { _Reports = value; }
        }

        public bool CommonReports
        {
            get { return _CommonReports; }
            set { _CommonReports = value; }
        }

        public bool AmariReports
        {
            get { return _AmariReports; }
            set { _AmariReports = value; }
        }

        public bool MororeHesabha
        {
            get { return _MororeHesabha; }
            set { _MororeHesabha = value; }
        }

        public bool Hesabdari
        {
            get { return _Hesabdari; }
            set { _Hesabdari = value; }
        }

        public bool Rooznameh
        {
            get { return _Rooznameh; }
            set { _Rooznameh = value; }
        }

        public bool ColMoienTafzili
        {
            get { return _ColMoienTafzili; }
            set { _ColMoienTafzili = value; }
        }

        public bool MoienSandogh
        {
            get { return _MoienSandogh; }
            set { _MoienSandogh = value; }
        }

        public bool KholaseVazeiyat
        {
            get { return _KholaseVazeiyat; }
            set { _KholaseVazeiyat = value; }
        }

        public bool MizaneKoleSood
        {
            get { return _MizaneKoleSood; }
            set { _MizaneKoleSood = value; }
        }

        public bool AzmayeshiTaraz
        {
            get { return _AzmayeshiTaraz; }
            set { _AzmayeshiTaraz = value; }
        }

        public bool TarazNameh
        {
            get { return _TarazNameh; }
            set { _TarazNameh = value; }
        }

        public bool CheckReport
        {
            get { return _CheckReport; }
            set { _CheckReport = value; }
        }

        public bool CheckInAndKharji
        {
            get { return _CheckInAndKharji; }
            set { _CheckInAndKharji = value; }
        }

        public bool CheckOut
        {
            get { return _CheckOut; }
            set { _CheckOut = value; }
        }

        public bool ProductReport
        {
            get { return _ProductReport; }
            set { _ProductReport = value; }
        }

        public bool MoienProducts
        {
            get { return _MoienProducts; }
            set { _MoienProducts = value; }
        }

        public bool AmaniOutKardex
        {
            get { return _AmaniOutKardex; }
            set { _AmaniOutKardex = value; }
        }

        public bool AmaniInKardex
        {
            get { return _AmaniInKardex; }
            set { _AmaniInKardex = value; }
        }

        public bool MandehAmaniOut
        {
            get { return _MandehAmaniOut; }
            set { _MandehAmaniOut = value; }
        }

        public bool MandehAmaniIn
        {
            get { return _MandehAmaniIn; }
            set { _MandehAmaniIn = value; }
        }

        public bool UsersForosh
        {
            get { return _UsersForosh; }
            set { _UsersForosh = value; }
        }

        public bool EditFirstDoreh
        {
            get { return _EditFirstDoreh; }
            set { _EditFirstDoreh = value; }
        }

        public bool AddCheckOut
        {
            get { return _AddCheckOut; }
            set { _AddCheckOut = value; }
        }

        public bool AddCheckIn
        {
            get { return _AddCheckIn; }
            set { _AddCheckIn = value; }
        }

        public bool EditSandoghAndBank
        {
            get { return _EditSandoghAndBank; }
            set { _EditSandoghAndBank = value; }
        }

        /// <summary>
        /// Its name starts with a lowercase letter, unlike the other public properties; renaming it
        /// would break callers that use this name.
        /// </summary>
        public bool myHelp
        {
            get { return _myHelp; }
            set { _myHelp = value; }
        }

        public bool HelpUseOfSoftware
        {
            get { return _HelpUseOfSoftware; }
            set { _HelpUseOfSoftware = value; }
        }

        public bool ShenasnamehSoftware
        {
            get { return _ShenasnamehSoftware; }
            set { _ShenasnamehSoftware = value; }
        }

        public bool BankToBank
        {
            get { return _BankToBank; }
            set { _BankToBank = value; }
        }

        public bool SandoghToBank
        {
            get { return _SandoghToBank; }
            set { _SandoghToBank = value; }
        }

        public bool BankToSandogh
        {
            get { return _BankToSandogh; }
            set { _BankToSandogh = value; }
        }

        public bool GetFromCustomer
        {
            get { return _GetFromCustomer; }
            set { _GetFromCustomer = value; }
        }

        public bool PayToCustomer
        {
            get { return _PayToCustomer; }
            set { _PayToCustomer = value; }
        }

        public bool HavaleCustomer
        {
            get { return _HavaleCustomer; }
            set { _HavaleCustomer = value; }
        }

        public bool PayTo
        {
            get { return _PayTo; }
            set { _PayTo = value; }
        }

        public bool GetFrom
        {
            get { return _GetFrom; }
            set { _GetFrom = value; }
        }

        public bool Bardasht
        {
            get { return _Bardasht; }
            set { _Bardasht = value; }
        }

        public bool Sarmayehgozari
        {
            get { return _Sarmayehgozari; }
            set { _Sarmayehgozari = value; }
        }

        public bool ErsalHavaleh
        {
            get { return _ErsalHavaleh; }
            set { _ErsalHavaleh = value; }
        }

        public bool KarmozdBank
        {
            get { return _KarmozdBank; }
            set { _KarmozdBank = value; }
        }

        public bool NotAveKharid
        {
            get { return _NotAveKharid; }
            set { _NotAveKharid = value; }
        }


        public bool SelectSandogh
        {
            get { return _SelectSandogh; }
            set { _SelectSandogh = value; }
        }

        /// <summary>
        /// Returns null until a string is assigned; the empty string is stored and returned as a
        /// distinct value.
        /// </summary>
        public string SandoghSarfaslCode
        {
            get { return _SandoghSarfaslCode; }
            set { _SandoghSarfaslCode = value; }
        }


        public bool EditSahmeVasetehInForm
        {
            get { return _EditSahmeVasetehInForm; }
            set { _EditSahmeVasetehInForm = value; }
        }

        public bool EditSahmeVasetehInInvoice
        {
            get { return _EditSahmeVasetehInInvoice; }
            set { _EditSahmeVasetehInInvoice = value; }
        }

        public bool EditPriceInFori
        {
            get { return _EditPriceInFori; }
            set { _EditPriceInFori = value; }
        }

        public bool RePrintInFori
        {
            get { return _RePrintInFori; }
            set { _RePrintInFori = value; }
        }

        public bool DelFori
        {
            get { return _DelFori; }
            set { _DelFori = value; }
        }

        public bool CanDiscountFori
        {
            get { return _CanDiscountFori; }
            set { _CanDiscountFori = value; }
        }

        public bool CanChargeFori
        {
            get { return _CanChargeFori; }
            set { _CanChargeFori = value; }
        }

        public bool EditPriceInFK
        {
            get { return _EditPriceInFK; }
            set { _EditPriceInFK = value; }
        }

        public bool CanOldDate //آیا می تواند تاریخی را ثبت کند که امروز نیست و کمتر از تاریخ فعلی است
        {
            get { return _CanOldDate; }
            set { _CanOldDate = value; }
        }

        public bool NotSaleChangeInProductForm
        {
            get { return _NotSaleChangeInProductForm; }
            set { _NotSaleChangeInProductForm = value; }
        }

        public bool CanDiscount
        {
            get { return _CanDiscount; }
            set { _CanDiscount = value; }
        }

        public bool CanCharge
        {
            get { return _CanCharge; }
            set { _CanCharge = value; }
        }

        public bool CustomerStatus
        {
            get { return _CustomerStatus; }
            set { _CustomerStatus = value; }
        }

        public bool UserStatus
        {
            get { return _UserStatus; }
            set { _UserStatus = value; }
        }
        public bool BankAccountStatus
        {
            get { return _BankAccountStatus; }
            set { _BankAccountStatus = value; }
        }

        public bool ProductStatus
        {
            get { return _ProductStatus; }
            set { _ProductStatus = value; }
        }
        public bool CustomerMandehInInvoice
        {
            get { return _CustomerMandehInInvoice; }
            set { _CustomerMandehInInvoice = value; }
        }
        /// <summary>
        /// Capitalised MyTimeStamp although its field is _myTimeStamp. Because the array reference
        /// passes through both ways, a caller that needs an independent copy has to clone the array
        /// itself.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        public bool UserMiani
        {
            get { return _UserMiani; }
            set { _UserMiani = value; }
        }

        public bool CustomerPrintSettingForiInvoice
        {
            get { return _CustomerPrintSettingForiInvoice; }
            set { _CustomerPrintSettingForiInvoice = value; }
        }
        public bool CustomerPrintSettingRasmiForiInvoice
        {
            get { return _CustomerPrintSettingRasmiForiInvoice; }
            set { _CustomerPrintSettingRasmiForiInvoice = value; }
        }
        public bool CustomerPrintSettingRestRasmiForiInvoice
        {
            get { return _CustomerPrintSettingRestRasmiForiInvoice; }
            set { _CustomerPrintSettingRestRasmiForiInvoice = value; }
        }

        public bool MovaghatSpeedInvoice
        {
            get { return _MovaghatSpeedInvoice; }
            set { _MovaghatSpeedInvoice = value; }
        }

        public bool MHazineh
        {
            get { return _MHazineh; }
            set { _MHazineh = value; }
        }

        public bool NewMHazineh
        {
            get { return _NewMHazineh; }
            set { _NewMHazineh = value; }
        }

        public bool EditMHazineh
        {
            get { return _EditMHazineh; }
            set { _EditMHazineh = value; }
        }

        public bool DeleteMHazineh
        {
            get { return _DeleteMHazineh; }
            set { _DeleteMHazineh = value; }
        }

        public bool PrintMHazineh
        {
            get { return _PrintMHazineh; }
            set { _PrintMHazineh = value; }
        }

        public bool SayerMHazineh
        {
            get { return _SayerMHazineh; }
            set { _SayerMHazineh = value; }
        }

        public bool MavadReportMHazineh
        {
            get { return _MavadReportMHazineh; }
            set { _MavadReportMHazineh = value; }
        }

        public bool KolliReportMHazineh
        {
            get { return _KolliReportMHazineh; }
            set { _KolliReportMHazineh = value; }
        }

        public bool NoLessInEdit
        {
            get { return _NoLessInEdit; }
            set { _NoLessInEdit = value; }
        }

        public bool NoDelInEdit
        {
            get { return _NoDelInEdit; }
            set { _NoDelInEdit = value; }
        }

        public bool RaasCheck
        {
            get { return _RaasCheck; }
            set { _RaasCheck = value; }
        }

        public bool Sabtevaghaye
        {
            get { return _Sabtevaghaye; }
            set { _Sabtevaghaye = value; }
        }

        public bool ViewExist
        {
            get { return _ViewExist; }
            set { _ViewExist = value; }
        }

        public bool ViewPhiKharid
        {
            get { return _ViewPhiKharid; }
            set { _ViewPhiKharid = value; }
        }
        /// <summary>
        /// The this. qualifier changes nothing; it reads and writes the field exactly as the other
        /// properties do.
        /// </summary>
        public bool ChangeRowDiscount
        {
            get { return this._ChangeRowDiscount; }
            set { this._ChangeRowDiscount = value; }
        }

        /// <summary>
        /// Its counterpart spellings elsewhere use Tasviyeh; keep the spelling exact when binding
        /// or mapping this property by name.
        /// </summary>
        public bool TasviehPeik
        {
            get { return _TasviehPeik; }
            set { _TasviehPeik = value; }
        }

        public bool CustomerRFID
        {
            get { return _CustomerRFID; }
            set { _CustomerRFID = value; }
        }

        public bool CustomerRFIDNew
        {
            get { return _CustomerRFIDNew; }
            set { _CustomerRFIDNew = value; }
        }

        public bool CustomerRFIDEdit
        {
            get { return _CustomerRFIDEdit; }
            set { _CustomerRFIDEdit = value; }
        }

        public bool CustomerRFIDDelete
        {
            get { return _CustomerRFIDDelete; }
            set { _CustomerRFIDDelete = value; }
        }

        public bool CheckNumbers
        {
            get { return _CheckNumbers; }
            set { _CheckNumbers = value; }
        }

        public bool NewCheckNumbers
        {
            get { return _NewCheckNumbers; }
            set { _NewCheckNumbers = value; }
        }

        public bool EditCheckNumbers
        {
            get { return _EditCheckNumbers; }
            set { _EditCheckNumbers = value; }
        }

        public bool DeleteCheckNumbers
        {
            get { return _DeleteCheckNumbers; }
            set { _DeleteCheckNumbers = value; }
        }

        public bool ChangeRoomPrice
        {
            get { return _ChangeRoomPrice; }
            set { _ChangeRoomPrice = value; }
        }

        public bool ProductEditListMenu
        {
            get { return _ProductEditListMenu; }
            set { _ProductEditListMenu = value; }
        }

        public bool Lottery
        {
            get { return _Lottery; }
            set { _Lottery = value; }
        }

        public bool AllowToUserForm
        {
            get { return _AllowToUserForm; }
            set { _AllowToUserForm = value; }
        }

        public bool PazireshHotel
        {
            get { return _PazireshHotel; }
            set { _PazireshHotel = value; }
        }

        public bool NewPazireshHotel
        {
            get { return _NewPazireshHotel; }
            set { _NewPazireshHotel = value; }
        }

        public bool EditPazireshHotel
        {
            get { return _EditPazireshHotel; }
            set { _EditPazireshHotel = value; }
        }

        public bool DeletePazireshHotel
        {
            get { return _DeletePazireshHotel; }
            set { _DeletePazireshHotel = value; }
        }

        public bool SayerPazireshHotel
        {
            get { return _SayerPazireshHotel; }
            set { _SayerPazireshHotel = value; }
        }

        public bool TasviyehRoom
        {
            get { return _TasviyehRoom; }
            set { _TasviyehRoom = value; }
        }

        public bool ListeAmaken
        {
            get { return _ListeAmaken; }
            set { _ListeAmaken = value; }
        }

        public bool RoomHotel
        {
            get { return _RoomHotel; }
            set { _RoomHotel = value; }
        }

        public bool NewRoom
        {
            get { return _NewRoom; }
            set { _NewRoom = value; }
        }

        public bool EditRoom
        {
            get { return _EditRoom; }
            set { _EditRoom = value; }
        }

        public bool DeleteRoom
        {
            get { return _DeleteRoom; }
            set { _DeleteRoom = value; }
        }
        public bool SayerRoom
        {
            get { return _SayerRoom; }
            set { _SayerRoom = value; }
        }

        public bool ChangeStatusRoom
        {
            get { return _ChangeStatusRoom; }
            set { _ChangeStatusRoom = value; }
        }


        /// <summary>
        /// KholaseFY and MandehRialiAnbarByAve are standalone flags with no link to the report
        /// groups above.
        /// </summary>
        public bool KholaseFY
        {
            get { return _KholaseFY; }
            set { _KholaseFY = value; }
        }

        public bool MandehRialiAnbarByAve
        {
            get { return _MandehRialiAnbarByAve; }
            set { _MandehRialiAnbarByAve = value; }
        }

        public bool DriverInvoice
        {
            get { return _DriverInvoice; }
            set { _DriverInvoice = value; }
        }
        public bool NewDriverInvoice
        {
            get { return _NewDriverInvoice; }
            set { _NewDriverInvoice = value; }
        }
        public bool EditDriverInvoice
        {
            get { return _EditDriverInvoice; }
            set { _EditDriverInvoice = value; }
        }
        public bool DeleteDriverInvoice
        {
            get { return _DeleteDriverInvoice; }
            set { _DeleteDriverInvoice = value; }
        }
        public bool PrintDriverInvoice
        {
            get { return _PrintDriverInvoice; }
            set { _PrintDriverInvoice = value; }
        }

        public bool SayerDriverInvoice
        {
            get { return _SayerDriverInvoice; }
            set { _SayerDriverInvoice = value; }
        }

        /// <summary>
        /// Independent of SayerDriverInvoice; the getter returns only what was last set on
        /// Sayer1DriverInvoice.
        /// </summary>
        public bool Sayer1DriverInvoice
        {
            get { return _Sayer1DriverInvoice; }
            set { _Sayer1DriverInvoice = value; }
        }

        public bool ForoshJustNesieh
        {
            get { return _ForoshJustNesieh; }
            set { _ForoshJustNesieh = value; }
        }
        public bool ImportPakhshCustomerFromExcelFirstDoreh
        {
            get { return _ImportPakhshCustomerFromExcelFirstDoreh; }
            set { _ImportPakhshCustomerFromExcelFirstDoreh = value; }
        }
        public bool ImportPakhshCustomerFromExcel
        {
            get { return _ImportPakhshCustomerFromExcel; }
            set { _ImportPakhshCustomerFromExcel = value; }
        }

        public bool EstelamPriceF
        {
            get { return _EstelamPriceF; }
            set { _EstelamPriceF = value; }
        }
        public bool EstelamPriceK
        {
            get { return _EstelamPriceK; }
            set { _EstelamPriceK = value; }
        }
        public bool EstelamPriceFCustomer
        {
            get { return _EstelamPriceFCustomer; }
            set { _EstelamPriceFCustomer = value; }
        }
        public bool EstelamPriceKCustomer
        {
            get { return _EstelamPriceKCustomer; }
            set { _EstelamPriceKCustomer = value; }
        }
        public bool VasetehGroupForosh
        {
            get { return _VasetehGroupForosh; }
            set { _VasetehGroupForosh = value; }
        }
        public bool KharidJustNesieh
        {
            get { return _KharidJustNesieh; }
            set { _KharidJustNesieh = value; }
        }
        public bool DontShowPriceInOwnSefaresh
        {
            get { return _DontShowPriceInOwnSefaresh; }
            set { _DontShowPriceInOwnSefaresh = value; }
        }
        public bool DontShowPriceInKharidInvoice
        {
            get { return _DontShowPriceInKharidInvoice; }
            set { _DontShowPriceInKharidInvoice = value; }
        }


        /// <summary>
        /// ProductOrder is a flag of its own; it does not change CustomerProductOrder or
        /// OwnProductOrder.
        /// </summary>
        public bool ProductOrder
        {
            get { return _ProductOrder; }
            set { _ProductOrder = value; }
        }
        public bool NewProductOrder
        {
            get { return _NewProductOrder; }
            set { _NewProductOrder = value; }
        }
        public bool CustomerProductOrder
        {
            get { return _CustomerProductOrder; }
            set { _CustomerProductOrder = value; }
        }
        public bool OwnProductOrder
        {
            get { return _OwnProductOrder; }
            set { _OwnProductOrder = value; }
        }
        public bool EditProductOrder
        {
            get { return _EditProductOrder; }
            set { _EditProductOrder = value; }
        }
        public bool DeleteProductOrder
        {
            get { return _DeleteProductOrder; }
            set { _DeleteProductOrder = value; }
        }
        public bool PrintProductOrder
        {
            get { return _PrintProductOrder; }
            set { _PrintProductOrder = value; }
        }


        /// <summary>
        /// Returns the last int assigned, 0 by default, with no clamping; a value of 7 reads back
        /// as 7.
        /// </summary>
        public int DayForEdittingSanad
        {
            get { return _DayForEdittingSanad; }
            set { _DayForEdittingSanad = value; }
        }

        public bool ChartReports
        {
            get { return _ChartReports; }
            set { _ChartReports = value; }
        }

        public bool MahanehChartReport
        {
            get { return _MahanehChartReport; }
            set { _MahanehChartReport = value; }
        }

        public bool DailyChartReport
        {
            get { return _DailyChartReport; }
            set { _DailyChartReport = value; }
        }

        public bool HourlyChartReport
        {
            get { return _HourlyChartReport; }
            set { _HourlyChartReport = value; }
        }


        public bool ChangeOneMainSubGroup
        {
            get { return _ChangeOneMainSubGroup; }
            set { _ChangeOneMainSubGroup = value; }
        }

        public bool ChangeMultiMainSubGroup
        {
            get { return _ChangeMultiMainSubGroup; }
            set { _ChangeMultiMainSubGroup = value; }
        }

        public bool Hidden
        {
            get { return _Hidden; }
            set { _Hidden = value; }
        }

        public bool UsersKharid
        {
            get { return _UsersKharid; }
            set { _UsersKharid = value; }
        }

        public bool InvisiblePricesInTaeedSandogh
        {
            get { return _InvisiblePricesInTaeedSandogh; }
            set { _InvisiblePricesInTaeedSandogh = value; }
        }

        /// <summary>
        /// Returns a bool despite the Id in its name; mapping it to a numeric column or control
        /// would need a conversion elsewhere.
        /// </summary>
        public bool UserForoshGroupBySubGroupId
        {
            get { return _UserForoshGroupBySubGroupId; }
            set { _UserForoshGroupBySubGroupId = value; }
        }

        public bool DontEditOtherAsnad
        {
            get { return _DontEditOtherAsnad; }
            set { _DontEditOtherAsnad = value; }
        }

        public bool DontDeleteOtherAsnad
        {
            get { return _DontDeleteOtherAsnad; }
            set { _DontDeleteOtherAsnad = value; }
        }

        public bool MizaneKoleSoodProductGroup
        {
            get { return _MizaneKoleSoodProductGroup; }
            set { _MizaneKoleSoodProductGroup = value; }
        }

        public bool VasetehBedehkaran
        {
            get { return _VasetehBedehkaran; }
            set { _VasetehBedehkaran = value; }
        }

        public bool ForiArshiveS
        {
            get { return _ForiArshiveS; }
            set { _ForiArshiveS = value; }
        }

        public bool AnbarGardani
        {
            get { return _AnbarGardani; }
            set { _AnbarGardani = value; }
        }

        public bool NewAnbarGardani
        {
            get { return _NewAnbarGardani; }
            set { _NewAnbarGardani = value; }
        }

        public bool EditAnbarGardani
        {
            get { return _EditAnbarGardani; }
            set { _EditAnbarGardani = value; }
        }

        public bool DeleteAnbarGardani
        {
            get { return _DeleteAnbarGardani; }
            set { _DeleteAnbarGardani = value; }
        }

        public bool TaeedAnbarGardani
        {
            get { return _TaeedAnbarGardani; }
            set { _TaeedAnbarGardani = value; }
        }

        public bool TakhfifKolli
        {
            get { return _TakhfifKolli; }
            set { _TakhfifKolli = value; }
        }

        public bool DontShowPriceInForoshInvoice
        {
            get { return _DontShowPriceInForoshInvoice; }
            set { _DontShowPriceInForoshInvoice = value; }
        }

        public bool LimitPercentTakhfifKolli
        {
            get { return _LimitPercentTakhfifKolli; }
            set { _LimitPercentTakhfifKolli = value; }
        }

        /// <summary>
        /// A decimal keeps values such as 12.5 exactly, without the binary rounding of double. The
        /// getter returns this value whether or not LimitPercentTakhfifKolli is true.
        /// </summary>
        public decimal LimitPercentTakhfifKolliValue
        {
            get { return this._LimitPercentTakhfifKolliValue; }
            set { this._LimitPercentTakhfifKolliValue = value; }
        }

        public bool ForiKamelToNaghes
        {
            get { return _ForiKamelToNaghes; }
            set { _ForiKamelToNaghes = value; }
        }

        public bool ProductSerial
        {
            get { return _ProductSerial; }
            set { _ProductSerial = value; }
        }

        public bool ProductSerialNew
        {
            get { return _ProductSerialNew; }
            set { _ProductSerialNew = value; }
        }

        public bool ProductSerialEdit
        {
            get { return _ProductSerialEdit; }
            set { _ProductSerialEdit = value; }
        }

        public bool ProductSerialDelete
        {
            get { return _ProductSerialDelete; }
            set { _ProductSerialDelete = value; }
        }

        public bool ProductSerialKardex
        {
            get { return _ProductSerialKardex; }
            set { _ProductSerialKardex = value; }
        }

        /// <summary>
        /// Holds an int id, 0 by default. A reader cannot tell from 0 alone whether it was never
        /// set or was set to 0.
        /// </summary>
        public int ForiDefaultAnbarId
        {
            get { return this._ForiDefaultAnbarId; }
            set { this._ForiDefaultAnbarId = value; }
        }
        #endregion


        /// <summary>
        /// Does no work, so every field keeps the language default: false for the bools, 0 for the
        /// ints and the decimal, null for the strings and the byte array.
        /// </summary>
        public UserDATA()
        {
        }
    }
}
