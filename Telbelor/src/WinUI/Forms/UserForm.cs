/*
 * Loads one user record into the dialog's controls, checks what was typed, and writes it back into
 * the same record when the confirm button is pressed. Either constructor sets User_Data and
 * NewMode first, then calls FillForm, which needs the controls that InitializeComponent creates.
 * FillForm fills the store list, the plain fields and one grid row per permission. The permission
 * values are read by property name through reflection. The confirm handler walks the same grid
 * rows back into User_Data by the hidden name column, and only after every check passes. The
 * dialog closes with OK only from that handler; the cancel button closes it with Cancel and leaves
 * User_Data as it was.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A user of the program and its access levels, opened by UserList's New and Edit. The form
    /// only fills User_Data; UserList inserts or updates it through UserDA, which stores the
    /// password encrypted (EncryptionDA) and reads it back decrypted, so the form works with the
    /// plain password. The access levels are UserDATA's yes/no fields, one row each in
    /// dataGridView_Access, titled as the menus and buttons they open are titled.
    /// </summary>
    public partial class UserForm : BaseForm1
    {
        /// <summary>
        /// The record the dialog reads from and writes to. Callers read it back after an OK result.
        /// It is written only in the last steps of uiButton1_Click, so a failed check or a cancel
        /// leaves it exactly as the constructor received or made it.
        /// </summary>
        public UserDATA User_Data;
        /// <summary>
        /// Chooses how the duplicate-name check treats the record's own UserId. A new user may not
        /// match any existing name, while an edited user may keep its own name.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// Used only for the list of existing users in the duplicate-name check.
        /// </summary>
        private UserDA m_UserDA;

        /// <summary>
        /// Each access level: the UserDATA field and its title.
        /// </summary>
        private static readonly string[,] Permissions =
        {
            { "FewGuest", "دریافت تعداد مهمان" },
            { "FirstDoreh", "اطلاعات اول دوره" },
            { "SarfaslHesabdariFirstDoreh", "سرفصلهاي حسابداري (اول دوره)" },
            { "NewSarfaslHesabdariFirstDoreh", "سرفصلهاي حسابداري - جدید (اول دوره)" },
            { "NewColSarfaslHesabdariFirstDoreh", "سرفصلهاي حسابداري - کل جدید (اول دوره)" },
            { "NewMoienSarfaslHesabdariFirstDoreh", "سرفصلهاي حسابداري - معین جدید (اول دوره)" },
            { "NewTafziliSarfaslHesabdariFirstDoreh", "سرفصلهاي حسابداري - تفضیلی جدید (اول دوره)" },
            { "EditSarfaslHesabdariFirstDoreh", "سرفصلهاي حسابداري - اصلاح (اول دوره)" },
            { "DeleteSarfaslHesabdariFirstDoreh", "سرفصلهاي حسابداري - حذف (اول دوره)" },
            { "PrintSarfaslHesabdariFirstDoreh", "سرفصلهاي حسابداري - چاپ (اول دوره)" },
            { "CustomerFirstDoreh", "طرف حساب (اول دوره)" },
            { "NewCustomerFirstDoreh", "طرف حساب - جدید (اول دوره)" },
            { "EditCustomerFirstDoreh", "طرف حساب - اصلاح (اول دوره)" },
            { "DeleteCustomerFirstDoreh", "طرف حساب - حذف (اول دوره)" },
            { "PrintCustomerFirstDoreh", "طرف حساب - چاپ (اول دوره)" },
            { "SayerCustomerFirstDoreh", "طرف حساب - سایر (اول دوره)" },
            { "MoienCustomerFirstDoreh", "طرف حساب - معین (اول دوره)" },
            { "ProductFirstDoreh", "كالا و کارهای خدماتی (اول دوره)" },
            { "NewProductFirstDoreh", "كالا و کارهای خدماتی - جدید (اول دوره)" },
            { "NewProduct1FirstDoreh", "كالا و كار هاي خدماتي - جدید (اول دوره)" },
            { "NewProduct2FirstDoreh", "كار هاي خدماتي (اول دوره)" },
            { "EditProductFirstDoreh", "كالا و کارهای خدماتی - اصلاح (اول دوره)" },
            { "DeleteProductFirstDoreh", "كالا و کارهای خدماتی - حذف (اول دوره)" },
            { "PrintProductFirstDoreh", "كالا و کارهای خدماتی - چاپ (اول دوره)" },
            { "SayerProductFirstDoreh", "كالا و کارهای خدماتی - سایر (اول دوره)" },
            { "OtherAnbarProductFirstDoreh", "كالا - موجودی در سایر انبارها (اول دوره)" },
            { "PrintBarcodeProductFirstDoreh", "كالا - چاپ بارکد (اول دوره)" },
            { "BankAccountFirstDoreh", "معرفي حساب و معرفي چكها (اول دوره)" },
            { "BankAccount1FirstDoreh", "افتتاح حسابهاي بانكي (اول دوره)" },
            { "NewBankAccountFirstDoreh", "معرفي حساب و معرفي چكها - جدید (اول دوره)" },
            { "EditBankAccountFirstDoreh", "معرفي حساب و معرفي چكها - اصلاح (اول دوره)" },
            { "DeleteBankAccountFirstDoreh", "معرفي حساب و معرفي چكها - حذف (اول دوره)" },
            { "MojodiBankSandoghFirstDoreh", "موجودی بانک و صندوق (اول دوره)" },
            { "OldYearCheckInFirstDoreh", "چكهاي گرفته شده سال قبل (اول دوره)" },
            { "NewOldYearCheckInFirstDoreh", "چكهاي گرفته شده سال قبل - جدید (اول دوره)" },
            { "EditOldYearCheckInFirstDoreh", "چكهاي گرفته شده سال قبل - اصلاح (اول دوره)" },
            { "DeleteOldYearCheckInFirstDoreh", "چكهاي گرفته شده سال قبل - حذف (اول دوره)" },
            { "PrintOldYearCheckInFirstDoreh", "چكهاي گرفته شده سال قبل - چاپ (اول دوره)" },
            { "OldYearCheckOutFirstDoreh", "چكهاي داده شده سال قبل (اول دوره)" },
            { "NewOldYearCheckOutFirstDoreh", "چكهاي داده شده سال قبل - جدید (اول دوره)" },
            { "EditOldYearCheckOutFirstDoreh", "چكهاي داده شده سال قبل - اصلاح (اول دوره)" },
            { "DeleteOldYearCheckOutFirstDoreh", "چكهاي داده شده سال قبل - حذف (اول دوره)" },
            { "PrintOldYearCheckOutFirstDoreh", "چكهاي داده شده سال قبل - چاپ (اول دوره)" },
            { "AdjustmentFirstDoreh", "عوامل افزاينده / كاهنده در فاکتور (اول دوره)" },
            { "NewAdjustmentFirstDoreh", "عوامل افزاينده / كاهنده در فاکتور - جدید (اول دوره)" },
            { "EditAdjustmentFirstDoreh", "عوامل افزاينده / كاهنده در فاکتور - اصلاح (اول دوره)" },
            { "DeleteAdjustmentFirstDoreh", "عوامل افزاينده / كاهنده در فاکتور - حذف (اول دوره)" },
            { "KitchenFirstDoreh", "آشپزخانه (اول دوره)" },
            { "NewKitchenFirstDoreh", "آشپزخانه - جدید (اول دوره)" },
            { "EditKitchenFirstDoreh", "آشپزخانه - اصلاح (اول دوره)" },
            { "DeleteKitchenFirstDoreh", "آشپزخانه - حذف (اول دوره)" },
            { "SoftwareSettingFirstDoreh", "تنظيمات نرم افزار (اول دوره)" },
            { "EndDorehFirstDoreh", "انتهاي عمليات اول دوره" },
            { "ExitSoftwareFirstDoreh", "خروج از نرم افزار (اول دوره)" },
            { "Parvandeh", "پرونده" },
            { "Customer", "طرف حساب" },
            { "NewCustomer", "طرف حساب - جدید" },
            { "EditCustomer", "طرف حساب - اصلاح" },
            { "DeleteCustomer", "طرف حساب - حذف" },
            { "PrintCustomer", "طرف حساب - چاپ" },
            { "SayerCustomer", "طرف حساب - سایر" },
            { "MoienCustomer", "معين اشخاص" },
            { "EditFirstDorehCustomer", "طرف حساب - اصلاح مانده اول دوره" },
            { "BankAccount", "حسابهاي بانكي" },
            { "NewBankAccount", "حسابهاي بانكي - جدید" },
            { "EditBankAccount", "حسابهاي بانكي - اصلاح" },
            { "DeleteBankAccount", "حسابهاي بانكي - حذف" },
            { "SayerBankAccount", "حسابهاي بانكي - سایر" },
            { "RizAmalkardeBank", "ریز عملکرد بانک" },
            { "Adjustment", "عوامل افزاينده / كاهنده در فاکتور" },
            { "NewAdjustment", "عوامل افزاينده / كاهنده در فاکتور - جدید" },
            { "EditAdjustment", "عوامل افزاينده / كاهنده در فاکتور - اصلاح" },
            { "DeleteAdjustment", "عوامل افزاينده / كاهنده در فاکتور - حذف" },
            { "Kitchen", "آشپزخانه" },
            { "NewKitchen", "آشپزخانه - جدید" },
            { "EditKitchen", "آشپزخانه - اصلاح" },
            { "DeleteKitchen", "آشپزخانه - حذف" },
            { "Location", "مکانهای سرو غذا" },
            { "NewLocation", "مکانهای سرو غذا - جدید" },
            { "EditLocation", "مکانهای سرو غذا - اصلاح" },
            { "DeleteLocation", "مکانهای سرو غذا - حذف" },
            { "Messages", "پیام متحرک" },
            { "NewMessages", "پیام متحرک - جدید" },
            { "EditMessages", "پیام متحرک - اصلاح" },
            { "DeleteMessages", "پیام متحرک - حذف" },
            { "GetBackup", "تهيه و بازيابي كپي پشتيبان" },
            { "ExitSoftware", "خروج از نرم افزار" },
            { "Product", "عمليات مرتبط به كالا" },
            { "Product1", "كالا و كار هاي خدماتي" },
            { "NewProduct", "معرفی کالای جدید" },
            { "NewProduct1", "كالا" },
            { "NewProduct2", "كار هاي خدماتي" },
            { "EditProduct", "عمليات مرتبط به كالا - اصلاح" },
            { "DeleteProduct", "عمليات مرتبط به كالا - حذف" },
            { "PrintProduct", "عمليات مرتبط به كالا - چاپ" },
            { "SayerProduct", "عمليات مرتبط به كالا - سایر" },
            { "OtherAnbar", "كالا - موجودی در سایر انبارها" },
            { "EditFirstDorehProduct", "كالا - اصلاح موجودی اول دوره" },
            { "ShowProductKardex", "كاردكس كالا" },
            { "PrintBarcode", "چاپ بارکد" },
            { "UpdateDibal", "بروزرسانی ترازوی دیبال" },
            { "Invoice", "فاكتور" },
            { "FKXYZInvoice", "خرید ، فروش ، ضایعات و برگشتی" },
            { "NewInvoice", "فاكتور - جدید" },
            { "NewFInvoice", "فاكتور فروش" },
            { "NewKInvoice", "فاكتور خريد" },
            { "NewYInvoice", "فاكتور برگشت از فروش" },
            { "NewXInvoice", "فاكتور برگشت از خريد" },
            { "NewZInvoice", "فاكتور ضايعات" },
            { "NewRInvoice", "فاکتور - جدید (رستوران)" },
            { "EditInvoice", "فاكتور - اصلاح" },
            { "EditNameInvoice", "اصلاح نام طرف حساب" },
            { "EditKolliInvoice", "اصلاح كلي فاكتور" },
            { "PrintOneInvoice", "پیش نمایش فاکتور مربوطه ( چاپ )" },
            { "PrintResidInvoice", "پیش نمایش رسید فاکتور" },
            { "PrintSanadInvoice", "پیش نمایش سند" },
            { "DeleteInvoice", "فاكتور - حذف" },
            { "PrintInvoice", "چاپ فاکتور مشتری" },
            { "SayerInvoice", "فاكتور - سایر" },
            { "MivitraInvoice", "فاکتور میوه و تره بار" },
            { "AshkhasInvoice", "فاکتورهای اشخاص" },
            { "TasviyehInvoices", "تسویه فاکتورها" },
            { "TasviyehOneInvoice", "تسویه یک فاکتور" },
            { "UndoTasviyehOneInvoice", "برگشت از تسویه یک فاکتور" },
            { "ABPInvoice", "پیش فاکتور و امانی" },
            { "ABPSodoor", "صدور فاكتور" },
            { "AInvoice", "پرداخت كالا بصورت اماني" },
            { "BInvoice", "دريافت كالا بصورت اماني" },
            { "PInvoice", "صدور پيش فاكتور" },
            { "ABTasviyeh", "عمليات تسويه حساب" },
            { "ATasviyeh", "تسويه حساب كالاي اماني پرداختي" },
            { "BTasviyeh", "تسويه حساب كالاي اماني دريافتي" },
            { "UndoOdat", "عمليات برگشت از عودت" },
            { "ABUndoOdat", "برگشت از عودت كالاهاي اماني دريافتي و پرداختي" },
            { "ForiInvoice", "فروش فوري" },
            { "NewForiInvoice", "فروش فوري - جدید" },
            { "EditForiInvoice", "فروش فوري - اصلاح" },
            { "DeleteForiInvoice", "فروش فوري - حذف" },
            { "PrintSettingForiInvoice", "فروش فوري - تنظیم چاپ" },
            { "SayerForiInvoice", "فروش فوري - سایر" },
            { "DelMovaghatForiInvoice", "فروش فوري - حذف موقت" },
            { "SaveForiInvoiceFromUser", "فروش فوري - ثبت توسط کاربر" },
            { "TaeedForiInvoiceFromModir", "فروش فوري - تایید توسط مدیر" },
            { "Tolid", "توليد" },
            { "Tolid1", "توليد (منوی دوم)" },
            { "NewTolid", "توليد - جدید" },
            { "NewTolid1", "توليد - جدید (منوی دوم)" },
            { "NewTolidFromFormula", "توليد طبق فرمول" },
            { "EditTolid", "توليد - اصلاح" },
            { "DeleteTolid", "توليد - حذف" },
            { "PrintTolid", "پیش نمایش ( چاپ )" },
            { "TolidFormula", "فرمول توليد یا تجزیه" },
            { "NewTolidFormula", "فرمول تولید" },
            { "EditTolidFormula", "فرمول توليد یا تجزیه - اصلاح" },
            { "DeleteTolidFormula", "فرمول توليد یا تجزیه - حذف" },
            { "PrintTolidFormula", "فرمول توليد یا تجزیه - چاپ" },
            { "Restoran", "رستوران" },
            { "RestoranInvoice", "فاکتور رستوران" },
            { "RestForiInvoice", "فروش فوری رستوران" },
            { "NewRestForiInvoice", "فروش فوری رستوران - جدید" },
            { "EditRestForiInvoice", "فروش فوری رستوران - اصلاح" },
            { "DeleteRestForiInvoice", "فروش فوری رستوران - حذف" },
            { "PrintSettingRestForiInvoice", "فروش فوری رستوران - تنظیم چاپ" },
            { "CustomerPrintSettingRestForiInvoice", "تنظیم فاکتور مشتری" },
            { "KitchenPrintSettingRestForiInvoice", "تنظیم پرینت آشپزخانه" },
            { "SayerRestForiInvoice", "فروش فوری رستوران - سایر" },
            { "DelMovaghatRestForiInvoice", "فروش فوری رستوران - حذف موقت" },
            { "SaveRestForiInvoiceFromUser", "فروش فوری رستوران - ثبت توسط کاربر" },
            { "TaeedRestForiInvoiceFromModir", "فروش فوری رستوران - تایید توسط مدیر" },
            { "RestoranSefareshi", "مدل سفارشی" },
            { "RestInvoiceComment", "توضیحات سطری فاکتور" },
            { "Havaleh", "حواله بین انبارها" },
            { "NewHavaleh", "حواله بین انبارها - جدید" },
            { "EditHavaleh", "حواله بین انبارها - اصلاح" },
            { "DeleteHavaleh", "حواله بین انبارها - حذف" },
            { "PrintHavaleh", "حواله بین انبارها - چاپ" },
            { "MHazinehHavaleh", "حواله مراکز هزینه" },
            { "NewMHazinehHavaleh", "حواله مراکز هزینه - جدید" },
            { "NewInMHazinehHavaleh", "حواله مراکز هزینه - ورود جدید" },
            { "NewOutMHazinehHavaleh", "حواله مراکز هزینه - خروج جدید" },
            { "EditMHazinehHavaleh", "حواله مراکز هزینه - اصلاح" },
            { "DeleteMHazinehHavaleh", "حواله مراکز هزینه - حذف" },
            { "PrintMHazinehHavaleh", "حواله مراکز هزینه - چاپ" },
            { "Mali", "عمليات مالي" },
            { "SarfaslHesabdari", "سرفصلهاي حسابداري" },
            { "NewSarfaslHesabdari", "سرفصلهاي حسابداري - جدید" },
            { "NewColSarfaslHesabdari", "سرفصلهاي حسابداري - کل جدید" },
            { "NewMoienSarfaslHesabdari", "سرفصلهاي حسابداري - معین جدید" },
            { "NewTafziliSarfaslHesabdari", "سرفصلهاي حسابداري - تفضیلی جدید" },
            { "EditSarfaslHesabdari", "سرفصلهاي حسابداري - اصلاح" },
            { "DeleteSarfaslHesabdari", "سرفصلهاي حسابداري - حذف" },
            { "PrintSarfaslHesabdari", "سرفصلهاي حسابداري - چاپ" },
            { "Asnad", "اسناد مالی" },
            { "NewAsnad", "اسناد مالی - جدید" },
            { "AutoSanad", "سند اتوماتیک" },
            { "ManualSanad", "صدور سند" },
            { "EditAsnad", "اسناد مالی - اصلاح" },
            { "DeleteAsnad", "اسناد مالی - حذف" },
            { "PrintAsnad", "اسناد مالی - چاپ" },
            { "SayerAsnad", "اسناد مالی - سایر" },
            { "EditDateFirstSanad", "اصلاح تاریخ سند افتتاحیه" },
            { "ConvertMovaghatBeDaem", "تبدیل اسناد موقت به دائم" },
            { "ConvertDaemBeMovaghat", "تبدیل اسناد دائم به موقت" },
            { "OmorMali", "امور مالی اتوماتیک" },
            { "SodorSanad", "صدور سند حسابداری" },
            { "Checkes", "چكها" },
            { "VosoolCheckes", "اعلام وصول كليه چكها" },
            { "AmaniCheck", "چكهاي اماني" },
            { "NewAmaniCheck", "چكهاي اماني - جدید" },
            { "AmaniCheckIn", "چک دریافتی" },
            { "AmaniCheckOut", "چک پرداختی" },
            { "EditAmaniCheck", "چكهاي اماني - اصلاح" },
            { "DeleteAmaniCheck", "چكهاي اماني - حذف" },
            { "PrintAmaniCheck", "چكهاي اماني - چاپ" },
            { "Aghsat", "اقساط" },
            { "NewAghsat", "اقساط - جدید" },
            { "DeleteAghsat", "اقساط - حذف" },
            { "PrintAghsat", "اقساط - چاپ" },
            { "PrintAghsatJozee", "نمايش بصورت جزئي" },
            { "PrintAghsatKolli", "نمايش بصورت كلي" },
            { "PrintAghsatNoteBook", "چاپ دفترچه اقساط" },
            { "SayerAghsat", "اقساط - سایر" },
            { "VosoolGhestNoSabt", "وصول قسط بدون ثبت سند" },
            { "VosoolGhestWithSabt", "وصول قسط با ثبت سند" },
            { "DeleteGhest", "حذف قسط" },
            { "UndoVosoolGhest", "برگشت از وصول قسط" },
            { "ModirSetting", "تنظيمات مديريتي" },
            { "SoftwareSetting", "تنظيمات نرم افزار" },
            { "InvoicePrintSetting", "تنظیمات چاپ فاکتور" },
            { "RestoranPrintSetting", "تنظیمات چاپ رستوران" },
            { "FishPrinterSetting", "تنظیمات چاپ فیش پرینتر" },
            { "SMSSetting", "تنظیمات متن پیامک" },
            { "Reports", "گزارشات" },
            { "CommonReports", "گزارشات عمومي" },
            { "AmariReports", "گزارشات آماري" },
            { "MororeHesabha", "مرور حسابها" },
            { "Hesabdari", "حسابداري" },
            { "Rooznameh", "دفتر روزنامه" },
            { "ColMoienTafzili", "دفتر كل / معين / تفضيلي" },
            { "MoienSandogh", "معين صندوق" },
            { "KholaseVazeiyat", "خلاصه وضعیت دفتری" },
            { "MizaneKoleSood", "میزان کل سود" },
            { "AzmayeshiTaraz", "تراز آزمایشی" },
            { "TarazNameh", "نمایش ترازنامه" },
            { "CheckReport", "گزارش چكها" },
            { "CheckInAndKharji", "چكهاي دريافتي و خرج شده" },
            { "CheckOut", "چكهاي پرداختي" },
            { "ProductReport", "گزارش كالا" },
            { "MoienProducts", "معین کالاها" },
            { "AmaniOutKardex", "كاردكس امانيهاي پرداختي" },
            { "AmaniInKardex", "كاردكس امانيهاي دريافتي" },
            { "MandehAmaniOut", "مانده اماني پرداختي" },
            { "MandehAmaniIn", "مانده اماني دريافتي" },
            { "UsersForosh", "گزارش فاکتور کاربران" },
            { "EditFirstDoreh", "اصلاحات اول دوره" },
            { "AddCheckOut", "افزودن چکهای پرداختی" },
            { "AddCheckIn", "افزودن چکهای دریافتی" },
            { "EditSandoghAndBank", "اصلاح موجودی بانک و صندوق" },
            { "myHelp", "راهنمائی" },
            { "HelpUseOfSoftware", "راهنماي استفاده از نرم افزار" },
            { "ShenasnamehSoftware", "شناسنامه نرم افزار" },
            { "BankToBank", "انتقال از بانک به بانک" },
            { "SandoghToBank", "انتقال از صندوق به بانک" },
            { "BankToSandogh", "انتقال از بانک به صندوق" },
            { "GetFromCustomer", "دریافت از طرف حساب" },
            { "PayToCustomer", "پرداخت به طرف حساب" },
            { "HavaleCustomer", "حواله طرف حساب" },
            { "PayTo", "پرداخت" },
            { "GetFrom", "دریافت" },
            { "Bardasht", "برداشت" },
            { "Sarmayehgozari", "سرمایه گذاری" },
            { "ErsalHavaleh", "ارسال حواله" },
            { "KarmozdBank", "کارمزد بانک" },
            { "NotAveKharid", "عدم نمایش میانگین خرید" },
            { "SelectSandogh", "انتخاب صندوق" },
            { "EditSahmeVasetehInForm", "اصلاح سهم واسطه در فرم کالا" },
            { "EditSahmeVasetehInInvoice", "اصلاح سهم واسطه در فاکتور" },
            { "EditPriceInFori", "اصلاح قیمت در فروش فوری" },
            { "RePrintInFori", "چاپ مجدد در فروش فوری" },
            { "DelFori", "حذف در فروش فوری" },
            { "CanDiscountFori", "تخفیف در فروش فوری" },
            { "CanChargeFori", "اضافات در فروش فوری" },
            { "EditPriceInFK", "اصلاح قیمت در فاکتور فروش و خرید" },
            { "NotSaleChangeInProductForm", "عدم تغییر قیمت فروش در فرم کالا" },
            { "CanDiscount", "تخفیف در فاکتور" },
            { "CanCharge", "اضافات در فاکتور" },
            { "CustomerStatus", "وضعیت طرف حساب" },
            { "UserStatus", "مدیریت کاربران" },
            { "BankAccountStatus", "وضعیت حساب بانکی" },
            { "ProductStatus", "وضعیت کالا" },
            { "CustomerMandehInInvoice", "نمایش مانده طرف حساب در فاکتور" },
            { "UserMiani", "مدیر میانی" },
            { "CustomerPrintSettingForiInvoice", "فروش فوري - تنظیم فاکتور مشتری" },
            { "CustomerPrintSettingRasmiForiInvoice", "فروش فوري - تنظیم فاکتور رسمی مشتری" },
            { "CustomerPrintSettingRestRasmiForiInvoice", "فروش فوری رستوران - تنظیم فاکتور رسمی مشتری" },
            { "MovaghatSpeedInvoice", "فروش فوري موقت" },
            { "MHazineh", "مراکز هزینه" },
            { "NewMHazineh", "مراکز هزینه - جدید" },
            { "EditMHazineh", "مراکز هزینه - اصلاح" },
            { "DeleteMHazineh", "مراکز هزینه - حذف" },
            { "PrintMHazineh", "مراکز هزینه - چاپ" },
            { "SayerMHazineh", "مراکز هزینه - سایر" },
            { "MavadReportMHazineh", "گزارش مواد مراکز هزینه" },
            { "KolliReportMHazineh", "گزارش کلی مراکز هزینه" },
            { "NoLessInEdit", "عدم کاهش تعداد در اصلاح فاکتور" },
            { "NoDelInEdit", "عدم حذف سطر در اصلاح فاکتور" },
            { "RaasCheck", "محاسبه راس چک" },
            { "Sabtevaghaye", "تقویم - یادآور" },
            { "ViewExist", "نمایش موجودی کالا" },
            { "ViewPhiKharid", "نمایش فی خرید" },
            { "ChangeRowDiscount", "تغییر تخفیف سطری" },
            { "TasviehPeik", "تسویه پیک" },
            { "CustomerRFID", "کارت طرف حساب" },
            { "CustomerRFIDNew", "کارت طرف حساب - جدید" },
            { "CustomerRFIDEdit", "کارت طرف حساب - اصلاح" },
            { "CustomerRFIDDelete", "کارت طرف حساب - حذف" },
            { "CheckNumbers", "دسته چکها" },
            { "NewCheckNumbers", "دسته چکها - جدید" },
            { "EditCheckNumbers", "دسته چکها - اصلاح" },
            { "DeleteCheckNumbers", "دسته چکها - حذف" },
            { "ChangeRoomPrice", "تغییر نرخ اتاق" },
            { "ProductEditListMenu", "اصلاح لیستی کالا" },
            { "Lottery", "قرعه کشی" },
            { "AllowToUserForm", "دسترسی به فرم کاربران" },
            { "PazireshHotel", "پذیرش هتل" },
            { "NewPazireshHotel", "پذیرش هتل - جدید" },
            { "EditPazireshHotel", "پذیرش هتل - اصلاح" },
            { "DeletePazireshHotel", "پذیرش هتل - حذف" },
            { "SayerPazireshHotel", "پذیرش هتل - سایر" },
            { "TasviyehRoom", "تسویه اتاق" },
            { "ListeAmaken", "لیست اماکن" },
            { "RoomHotel", "اتاقهای هتل" },
            { "NewRoom", "مدیریت اتاق - جدید" },
            { "EditRoom", "مدیریت اتاق - اصلاح" },
            { "DeleteRoom", "مدیریت اتاق - حذف" },
            { "SayerRoom", "مدیریت اتاق - سایر" },
            { "ChangeStatusRoom", "تغییر وضعیت اتاق" },
            { "KholaseFY", "گزارش خلاصه فروش و برگشت از فروش کاربران" },
            { "MandehRialiAnbarByAve", "مانده ریالی انبار در یک تاریخ" },
            { "DriverInvoice", "فاکتور رانندگان" },
            { "NewDriverInvoice", "فاکتور رانندگان - جدید" },
            { "EditDriverInvoice", "فاکتور رانندگان - اصلاح" },
            { "DeleteDriverInvoice", "فاکتور رانندگان - حذف" },
            { "PrintDriverInvoice", "فاکتور رانندگان - چاپ" },
            { "SayerDriverInvoice", "فاکتور رانندگان - سایر" },
            { "Sayer1DriverInvoice", "فاکتور رانندگان - سایر 1" },
            { "ForoshJustNesieh", "فروش فقط نسیه" },
            { "ImportPakhshCustomerFromExcelFirstDoreh", "ورود اطلاعات طرف حساب از فایل اکسل (اول دوره)" },
            { "ImportPakhshCustomerFromExcel", "ورود اطلاعات طرف حساب از فایل اکسل" },
            { "EstelamPriceF", "نمایش قیمتهای فروش قبلی" },
            { "EstelamPriceK", "نمایش قیمت های خرید قبلی" },
            { "EstelamPriceFCustomer", "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور" },
            { "EstelamPriceKCustomer", "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور" },
            { "VasetehGroupForosh", "گزارش فروش گروه های واسطه" },
            { "KharidJustNesieh", "خرید فقط نسیه" },
            { "DontShowPriceInOwnSefaresh", "عدم نمایش قیمت در سفارش خودمان" },
            { "DontShowPriceInKharidInvoice", "عدم نمایش قیمت در فاکتور خرید" },
            { "ProductOrder", "سفارشات" },
            { "NewProductOrder", "سفارشات - جدید" },
            { "CustomerProductOrder", "سفارش خرید مشتری" },
            { "OwnProductOrder", "سفارش خرید خودمان" },
            { "EditProductOrder", "سفارشات - اصلاح" },
            { "DeleteProductOrder", "سفارشات - حذف" },
            { "PrintProductOrder", "سفارشات - چاپ" },
            { "ChartReports", "گزارشات نموداری" },
            { "MahanehChartReport", "خرید و فروش ماهانه" },
            { "DailyChartReport", "فروش روزانه" },
            { "HourlyChartReport", "فروش در هر ساعت از روز" },
            { "ChangeOneMainSubGroup", "تغییر گروه اصلی و فرعی یک کالا" },
            { "ChangeMultiMainSubGroup", "تغییر گروه اصلی و فرعی چند کالا" },
            { "UsersKharid", "گزارش خرید کاربران" },
            { "InvisiblePricesInTaeedSandogh", "عدم نمایش مبالغ در تایید صندوق" },
            { "UserForoshGroupBySubGroupId", "فروش کاربران به تفکیک گروه فرعی" },
            { "DontEditOtherAsnad", "عدم اصلاح اسناد دیگر کاربران" },
            { "DontDeleteOtherAsnad", "عدم حذف اسناد دیگر کاربران" },
            { "MizaneKoleSoodProductGroup", "میزان کل سود ناخالص گروهی کالا" },
            { "VasetehBedehkaran", "بدهکاران واسطه ها" },
            { "ForiArshiveS", "لیست بایگانی فروش فوری" },
            { "AnbarGardani", "انبارگردانی" },
            { "NewAnbarGardani", "انبارگردانی - جدید" },
            { "EditAnbarGardani", "انبارگردانی - اصلاح" },
            { "DeleteAnbarGardani", "انبارگردانی - حذف" },
            { "TaeedAnbarGardani", "تایید انبارگردانی" },
            { "TakhfifKolli", "تخفیف کلی فاکتور" },
            { "DontShowPriceInForoshInvoice", "عدم نمایش قیمت در فاکتور فروش" },
            { "LimitPercentTakhfifKolli", "محدودیت درصد تخفیف کلی" },
            { "ForiKamelToNaghes", "فروش فوری از کامل به ناقص" },
            { "ProductSerial", "سریال کالا" },
            { "ProductSerialNew", "سریال کالا - جدید" },
            { "ProductSerialEdit", "سریال کالا - اصلاح" },
            { "ProductSerialDelete", "سریال کالا - حذف" },
            { "ProductSerialKardex", "سریال کالا - کاردکس" },
        };

        /// <summary>
        /// A new user; FromModiMiani is true when a middle manager (not a supervisor) opened the
        /// user list, who may not make a supervisor.
        /// </summary>
        public UserForm(bool FromModiMiani)
        {
            // Must run before FillForm, because FillForm writes into the controls and grid that
            // this call creates.
            InitializeComponent();
            m_UserDA = new UserDA();
            this.Text = "کاربر جدید";
            NewMode = true;
            // A fresh record for the new user. It must exist before FillForm, which reads every
            // field and permission from it.
            User_Data = new UserDATA();
            // FillForm copies IsActive into the check box and overwrites the designer's Checked
            // value. So this line is what makes a new user start out active.
            User_Data.IsActive = true;
            // FromModiMiani is passed through only to decide whether the supervisor box can be
            // changed.
            FillForm(FromModiMiani);
        }

        /// <summary>
        /// Edits an existing user. The given record becomes User_Data, and uiButton1_Click writes
        /// the accepted values into that same object.
        /// </summary>
        public UserForm(UserDATA my_User, bool FromModiMiani)
        {
            // Creates the controls before FillForm writes into them, just as in the new-user
            // constructor.
            InitializeComponent();
            m_UserDA = new UserDA();
            this.Text = "اصلاح کاربر";
            NewMode = false;
            // The caller's record is used as it is, with no defaults applied. Whatever it holds is
            // what FillForm shows.
            User_Data = my_User;
            FillForm(FromModiMiani);
        }

        /// <summary>
        /// Copies User_Data into the controls in three steps: the default-store list, the plain
        /// fields, then the permission grid. The list gets its data source before its selection is
        /// set, because the selection is matched by AnbarId.
        /// </summary>
        private void FillForm(bool FromModiMiani)
        {
            // The result is expected to hold an "Anbar" table with AnbarId and AnbarName columns,
            // since the lines below index those names.
            System.Data.DataSet ds = new AnbarDA().FindAllAnbar();
            // A placeholder row with AnbarId 0 is added to the loaded table only. It lets a user
            // whose ForiDefaultAnbarId is 0 match a list entry, and lets the save turn "no
            // selection" into 0.
            System.Data.DataRow none = ds.Tables["Anbar"].NewRow();
            none["AnbarId"] = 0;
            none["AnbarName"] = "ندارد";
            // InsertAt with index 0 puts the placeholder first in the list, ahead of every real
            // store.
            ds.Tables["Anbar"].Rows.InsertAt(none, 0);
            comboBox_ForiDefaultAnbar.DataSource = ds.Tables["Anbar"];
            comboBox_ForiDefaultAnbar.DisplayMember = "AnbarName";
            // The list shows AnbarName but reports AnbarId as SelectedValue. The save step stores
            // that AnbarId in ForiDefaultAnbarId.
            comboBox_ForiDefaultAnbar.ValueMember = "AnbarId";
            // Set after ValueMember so the match is made on AnbarId. For example,
            // ForiDefaultAnbarId 0 selects the placeholder row.
            comboBox_ForiDefaultAnbar.SelectedValue = User_Data.ForiDefaultAnbarId;

            textBox_UserName.Text = User_Data.UserName;
            // Both password boxes get the same value, so an edit that leaves the password alone
            // passes the match check in uiButton1_Click.
            textBox_UserPassword.Text = User_Data.UserPassword;
            textBox_RepeatPassword.Text = User_Data.UserPassword;
            checkBox_SuperVisor.Checked = User_Data.SuperVisor;
            // A disabled box still shows the record's value, and the save reads Checked. So when
            // FromModiMiani is true the supervisor flag is saved unchanged, whether it was set or
            // not.
            checkBox_SuperVisor.Enabled = !FromModiMiani;
            checkBox_IsActive.Checked = User_Data.IsActive;
            textBox_SandoghSarfaslCode.Text = User_Data.SandoghSarfaslCode;
            // Shown as plain digits so the int.TryParse in uiButton1_Click can read it back
            // unchanged.
            textBox_DayForEdittingSanad.Text = User_Data.DayForEdittingSanad.ToString();
            // The "0.##" format keeps at most two decimals and drops trailing zeros. For example,
            // 12.50 shows as "12.5", 10 as "10", and 7.125 as "7.13". The save parses the shown
            // text, so an untouched 7.125 comes back as 7.13.
            textBox_LimitPercentTakhfifKolliValue.Text = User_Data.LimitPercentTakhfifKolliValue.ToString("0.##");

            // GetLength(0) is the number of name/title pairs, so each pair becomes one grid row,
            // in array order.
            for (int i = 0; i < Permissions.GetLength(0); i++)
            {
                // Each name in the array must be a UserDATA property that returns bool. Otherwise
                // GetProperty yields null, or the cast fails, and the form throws while it is
                // being built.
                bool allowed = (bool)typeof(UserDATA).GetProperty(Permissions[i, 0]).GetValue(User_Data, null);
                // The values go in column order: the hidden PermissionName that the save uses to
                // find the property, the read-only title, then the check box.
                dataGridView_Access.Rows.Add(Permissions[i, 0], Permissions[i, 1], allowed);
            }
            // Puts the cursor in the name box, the first field to check.
            textBox_UserName.Select();
        }

        /// <summary>
        /// toolStrip1 is hidden for this dialog. The form is then made shorter by the toolbar's
        /// height, so no empty band is left where it was.
        /// </summary>
        private void UserForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Read after hiding, because Height still reports the toolbar's size once Visible is
            // false.
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// The name is required and may not be another user's; the password must be typed twice
        /// alike; the day count and the discount percent must be numbers. Then User_Data is
        /// filled and the dialog closes with OK.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The name is trimmed before SafeFarsiStr. This result is both the value checked for
            // duplicates and the value stored.
            string name = SafeFarsiStr(textBox_UserName.Text.Trim());
            // An empty or all-blank name stops the save. DialogResult is not set, so the dialog
            // stays open with the error mark on the name box.
            if (name == "")
            {
                errorProvider1.SetError(textBox_UserName, "لطفا نام کاربر را وارد نمایید");
                return;
            }
            // In new mode, any user with the same name blocks the save. In edit mode, the row
            // whose UserId equals this record's is skipped. For example, user 5 renamed to its own
            // name passes, while taking user 7's name is blocked. The match is an exact,
            // case-sensitive string compare.
            if (m_UserDA.FindDTO("").Any(u => u.UserName == name && (NewMode || u.UserId != User_Data.UserId)))
            {
                // A message box is used here rather than the error mark, and the dialog stays
                // open.
                MsgBox.ShowMessage(0, "نام کاربر تكراري است . لطفا اصلاح فرمایید", " ", "تایید", "", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // The two boxes are compared exactly as typed, without trimming, so a trailing space
            // makes them differ. Two empty boxes are equal and pass.
            if (textBox_UserPassword.Text != textBox_RepeatPassword.Text)
            {
                errorProvider1.SetError(textBox_RepeatPassword, "رمز عبور و تکرار آن یکسان نیست");
                return;
            }
            // Clears a mark left by an earlier failed attempt. The name box's mark is cleared by
            // its TextChanged handler instead.
            errorProvider1.SetError(textBox_RepeatPassword, "");
            int day;
            // int.TryParse rejects an empty box and text such as "3.5", but accepts a negative
            // value such as "-1". No range is checked here.
            if (!int.TryParse(textBox_DayForEdittingSanad.Text.Trim(), out day))
            {
                errorProvider1.SetError(textBox_DayForEdittingSanad, "لطفا عدد وارد نمایید");
                return;
            }
            // Each numeric box's mark is cleared only once it parses, so a later failure still
            // leaves the earlier boxes clean.
            errorProvider1.SetError(textBox_DayForEdittingSanad, "");
            decimal percent;
            // decimal.TryParse uses the current culture, the same one the "0.##" display used, so
            // a shown value reads back. No range is checked, so 150 is accepted.
            if (!decimal.TryParse(textBox_LimitPercentTakhfifKolliValue.Text.Trim(), out percent))
            {
                errorProvider1.SetError(textBox_LimitPercentTakhfifKolliValue, "لطفا عدد وارد نمایید");
                return;
            }
            errorProvider1.SetError(textBox_LimitPercentTakhfifKolliValue, "");

            // Every check has passed at this point. From here on, User_Data is overwritten field
            // by field.
            User_Data.UserName = name;
            User_Data.UserPassword = textBox_UserPassword.Text;
            User_Data.SuperVisor = checkBox_SuperVisor.Checked;
            User_Data.IsActive = checkBox_IsActive.Checked;
            // The cash-account code is only trimmed and is stored even when empty.
            User_Data.SandoghSarfaslCode = textBox_SandoghSarfaslCode.Text.Trim();
            User_Data.DayForEdittingSanad = day;
            User_Data.LimitPercentTakhfifKolliValue = percent;
            // SelectedValue is null when nothing is selected. The ?? 0 turns that into 0, the
            // placeholder row's AnbarId.
            User_Data.ForiDefaultAnbarId = Convert.ToInt32(comboBox_ForiDefaultAnbar.SelectedValue ?? 0);
            // Commits a check box that is still being edited, usually the last one clicked, so its
            // new value is in the cell before the loop reads it.
            dataGridView_Access.EndEdit();
            // Every row comes from FillForm, since users cannot add rows. The hidden
            // PermissionName names the UserDATA property to set. A null cell value converts to
            // false.
            foreach (DataGridViewRow row in dataGridView_Access.Rows)
                typeof(UserDATA).GetProperty(Convert.ToString(row.Cells["PermissionName"].Value)).SetValue(User_Data, Convert.ToBoolean(row.Cells["Allowed"].Value), null);
            // Setting DialogResult closes a modal dialog with OK. This is the only path that does
            // so, because the confirm button has no DialogResult of its own.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clears the name box's error mark as soon as it holds text.
        /// </summary>
        private void textBox_UserName_TextChanged(object sender, EventArgs e)
        {
            // A blank name sets no mark here. The mark is set again only when the save is tried.
            if (textBox_UserName.Text.Trim() != "")
                errorProvider1.SetError(textBox_UserName, "");
        }
    }
}
