/*
 * Saves a new account as one row of dbo.Users through a single parameterized INSERT. The command
 * text is built first, a column list and a VALUES list that line up position by position; then
 * each placeholder is given its value by name from a UserDATA property of the same or nearly the
 * same spelling. The password passes through EncryptionDA.Encrypt with the key string that FindDTO
 * later hands to Decrypt. The class's shared _ConSTR supplies the connection, and the only exit
 * for an error is the MsgBox dialog.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public partial class UserDA
    {
        /// <summary>
        /// Inserts one row into Users for the given account, with its login name, its encrypted
        /// password and every permission flag of the model. Nothing here checks whether the
        /// UserName already exists, so any rule against duplicates has to come from the table
        /// itself. The method returns normally whether the insert worked or not. A failure shows up
        /// only as the error dialog, and the caller gets no exception and no result to test.
        /// </summary>
        public void Insert(UserDATA myUser)
        {
            // Both objects are disposed when the block ends, even after an exception. The
            // connection is therefore closed on every path, including when Open or ExecuteNonQuery
            // throws and the catch block shows the dialog.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cm = new SqlCommand())
            {
                // Attaching the connection now is enough; it has to be open only when
                // ExecuteNonQuery runs, which is why opening it can wait inside the try below.
                cm.Connection = cn;
                // With Text and parameters present, SqlClient sends the statement through
                // sp_executesql and declares every added parameter next to it, so the values
                // travel as typed variables, not as literals in the text.
                cm.CommandType = CommandType.Text;
                // The column list and the VALUES list are matched by position, so both must hold
                // the same number of entries in the same order. Adding a permission means three
                // edits that must agree: a column here, a placeholder at the same place in VALUES,
                // and an AddWithValue call below with the same placeholder name. If the two lists
                // differ in length, SQL Server rejects the statement. If a placeholder has no
                // parameter, the server reports that the scalar variable must be declared. Either
                // way the row is not written and the caller only sees the dialog.
                cm.CommandText = "Insert Into Users  (UserName,UserPassword,SuperVisor,IsActive,FewGuest,FirstDoreh,SarfaslHesabDariFirstDoreh "+
                ",NewSarfaslHesabDariFirstDoreh,NewColSarfaslHesabDariFirstDoreh,NewMoienSarfaslHesabDariFirstDoreh "+
                ",NewTafziliSarfaslHesabDariFirstDoreh,EditSarfaslHesabDariFirstDoreh,DeleteSarfaslHesabDariFirstDoreh "+
                ",PrintSarfaslHesabDariFirstDoreh,CustomerFirstDoreh,NewCustomerFirstDoreh "+
                ",EditCustomerFirstDoreh ,DeleteCustomerFirstDoreh,PrintCustomerFirstDoreh,SayerCustomerFirstDoreh "+
                ",MoienCustomerFirstDoreh,ProductFirstDoreh,NewProductFirstDoreh,NewProduct1FirstDoreh,NewProduct2FirstDoreh "+
                ",EditProductFirstDoreh,DeleteProductFirstDoreh,PrintProductFirstDoreh,SayerProductFirstDoreh,OtherAnbarProductFirstDoreh "+
                ",PrintBarcodeProductFirstDoreh,BankAccountFirstDoreh,BankAccount1FirstDoreh,NewBankAccountFirstDoreh,EditBankAccountFirstDoreh "+
                ",DeleteBankAccountFirstDoreh,MojodiBankSandoghFirstDoreh,OldYearCheckInFirstDoreh,NewOldYearCheckInFirstDoreh "+
                ",EditOldYearCheckInFirstDoreh,DeleteOldYearCheckInFirstDoreh,PrintOldYearCheckInFirstDoreh,OldYearCheckOutFirstDoreh "+
                ",NewOldYearCheckOutFirstDoreh,EditOldYearCheckOutFirstDoreh,DeleteOldYearCheckOutFirstDoreh,PrintOldYearCheckOutFirstDoreh "+
                ",AdjustmentFirstDoreh,NewAdjustmentFirstDoreh,EditAdjustmentFirstDoreh,DeleteAdjustmentFirstDoreh,KitchenFirstDoreh "+
                ",NewKitchenFirstDoreh,EditKitchenFirstDoreh,DeleteKitchenFirstDoreh,SoftwareSettingFirstDoreh,EndDorehFirstDoreh "+
                ",ExitSoftwareFirstDoreh,Parvandeh,Customer,NewCustomer,EditCustomer,DeleteCustomer,PrintCustomer,SayerCustomer "+
                ",MoienCustomer,EditFirstDorehCustomer,BankAccount,NewBankAccount,EditBankAccount,DeleteBankAccount,SayerBankAccount "+
                ",RizAmalkardeBank,Adjustment,NewAdjustment,EditAdjustment,DeleteAdjustment,Kitchen,NewKitchen,EditKitchen,DeleteKitchen "+
                ",Location,NewLocation,EditLocation,DeleteLocation,Messages,NewMessages,EditMessages,DeleteMessages,GetBackup,ExitSoftware,"+
                "Product,Product1,NewProduct,NewProduct1 "+
                ",NewProduct2,EditProduct,DeleteProduct,PrintProduct,SayerProduct,OtherAnbar,EditFirstDorehProduct,ShowProductKardex "+
                ",PrintBarcode,UpdateDibal,Invoice,FKXYZInvoice,NewInvoice,NewFInvoice,NewKInvoice,NewYInvoice,NewXInvoice,NewZInvoice,"+
                "NewRInvoice "+
                ",EditInvoice,EditNameInvoice,EditKolliInvoice,PrintOneInvoice,PrintResidInvoice,PrintSanadInvoice,DeleteInvoice,PrintInvoice "+
                ",SayerInvoice,MivitraInvoice,AshkhasInvoice,TasviyehInvoices,TasviyehOneInvoice,UndoTasviyehOneInvoice,ABPInvoice,ABPSodoor "+
                ",AInvoice,BInvoice,PInvoice,ABTasviyeh,ATasviyeh,BTasviyeh,UndoOdat,ABUndoOdat,ForiInvoice,NewForiInvoice,EditForiInvoice "+
                ",DeleteForiInvoice,PrintSettingForiInvoice,CustomerPrintSettingForiInvoice,CustomerPrintSettingRasmiForiInvoice,SayerForiInvoice,DelMovaghatForiInvoice,SaveForiInvoiceFromUser,TaeedForiInvoiceFromModir "+
                ",Tolid,Tolid1,NewTolid,NewTolid1,NewTolidFromFormula,EditTolid,DeleteTolid,PrintTolid,TolidFormula,NewTolidFormula,EditTolidFormula "+
                ",DeleteTolidFormula,PrintTolidFormula,Restoran,RestoranInvoice,RestForiInvoice,NewRestForiInvoice,EditRestForiInvoice,DeleteRestForiInvoice "+
                ",PrintSettingRestForiInvoice,CustomerPrintSettingRestForiInvoice,CustomerPrintSettingRestRasmiForiInvoice,KitchenPrintSettingRestForiInvoice,SayerRestForiInvoice,DelMovaghatRestForiInvoice "+
                ",SaveRestForiInvoiceFromUser,TaeedRestForiInvoiceFromModir,RestoranSefareshi,RestInvoiceComment, "+
                "Havaleh,NewHavaleh,EditHavaleh,DeleteHavaleh,PrintHavaleh,MHazinehHavaleh,NewMHazinehHavaleh, "+
                "NewInMHazinehHavaleh,NewOutMHazinehHavaleh,EditMHazinehHavaleh,DeleteMHazinehHavaleh,PrintMHazinehHavaleh,Mali,SarfaslHesabdari,NewSarfaslHesabdari,NewColSarfaslHesabdari "+
                ",NewMoienSarfaslHesabdari,NewTafziliSarfaslHesabdari,EditSarfaslHesabdari,DeleteSarfaslHesabdari,PrintSarfaslHesabdari "+
                ",Asnad,NewAsnad,AutoSanad,ManualSanad,EditAsnad,DeleteAsnad,PrintAsnad,SayerAsnad,EditDateFirstSanad,ConvertMovaghatBeDaem "+
                ",ConvertDaemBeMovaghat,OmorMali,SodorSanad,Checkes,VosoolCheckes,AmaniCheck,NewAmaniCheck,AmaniCheckIn,AmaniCheckOut,EditAmaniCheck "+
                ",DeleteAmaniCheck,PrintAmaniCheck,Aghsat,NewAghsat,DeleteAghsat,PrintAghsat,PrintAghsatJozee,PrintAghsatKolli,PrintAghsatNoteBook "+
                ",SayerAghsat,VosoolGhestNoSabt,VosoolGhestWithSabt,DeleteGhest,UndoVosoolGhest,ModirSetting,SoftwareSetting,InvoicePrintSetting "+
                ", RestoranPrintSetting "+
                ",FishPrinterSetting,SMSSetting,Reports,CommonReports,AmariReports,MororeHesabha,Hesabdari,Rooznameh,ColMoienTafzili,MoienSandogh,KholaseVazeiyat,MizaneKoleSood "+
                ",AzmayeshiTaraz,TarazNameh,CheckReport,CheckInAndKharji,CheckOut,ProductReport,MoienProducts,AmaniOutKardex,AmaniInKardex "+
                ",MandehAmaniOut,MandehAmaniIn,UsersForosh,EditFirstDoreh,AddCheckOut,AddCheckIn,EditSandoghAndBank,myHelp,HelpUseOfSoftware,ShenasnamehSoftware "+
                ",BankToBank,SandoghToBank,BankToSandogh,GetFromCustomer,PayToCustomer,HavaleCustomer,PayTo,GetFrom,Bardasht,Sarmayehgozari,ErsalHavaleh "+
                ",KarmozdBank,NotAveKharid,SelectSandogh,SandoghSarfaslCode,EditSahmeVasetehInForm,EditSahmeVasetehInInvoice,EditPriceInFori,RePrintInFori,DelFori,CanDiscountFori,CanChargeFori "+
                ",EditPriceInFK,CanOldDate,NotSaleChangeInProductForm,CanDiscount,CanCharge,CustomerStatus,UserStatus,BankAccountStatus,ProductStatus,CustomerMandehInInvoice,UserMiani,MovaghatSpeedInvoice,MHazineh,NewMHazineh,EditMHazineh,"+
                "DeleteMHazineh,PrintMHazineh,SayerMHazineh,MavadReportMHazineh,KolliReportMHazineh,NoLessInEdit,NoDelInEdit,RaasCheck,Sabtevaghaye,ViewExist,ViewPhiKharid,ChangeRowDiscount,TasviehPeik,CustomerRFID,CustomerRFIDNew,CustomerRFIDEdit,CustomerRFIDDelete,CheckNumbers,NewCheckNumbers,EditCheckNumbers,DeleteCheckNumbers,ChangeRoomPrice "+
                ",ProductEditListMenu,Lottery,AllowToUserForm "+
                ",PazireshHotel,NewPazireshHotel,EditPazireshHotel,DeletePazireshHotel,SayerPazireshHotel,TasviyehRoom,ListeAmaken "+
                ",RoomHotel,NewRoom,EditRoom,DeleteRoom,SayerRoom,ChangeStatusRoom,KholaseFY,MandehRialiAnbarByAve "+
                ",DriverInvoice "+
                ",NewDriverInvoice "+
                ",EditDriverInvoice,DeleteDriverInvoice,PrintDriverInvoice,SayerDriverInvoice,Sayer1DriverInvoice "+
                ",ForoshJustNesieh,ImportPakhshCustomerFromExcelFirstDoreh,ImportPakhshCustomerFromExcel "+
                ",EstelamPriceF,EstelamPriceK,EstelamPriceFCustomer,EstelamPriceKCustomer,VasetehGroupForosh,KharidJustNesieh, DontShowPriceInOwnSefaresh,DontShowPriceInKharidInvoice "+
                ",ProductOrder,NewProductOrder,CustomerProductOrder,OwnProductOrder,EditProductOrder,DeleteProductOrder,PrintProductOrder "+
                ",DayForEdittingSanad,ChartReports,MahanehChartReport,DailyChartReport,HourlyChartReport,ChangeOneMainSubGroup,ChangeMultiMainSubGroup "+
                ",Hidden,UsersKharid ,InvisiblePricesInTaeedSandogh,UserForoshGroupBySubGroupId,DontEditOtherAsnad,DontDeleteOtherAsnad,MizaneKoleSoodProductGroup "+
                ",VasetehBedehkaran "+
                ",ForiArshiveS "+
                ",AnbarGardani,NewAnbarGardani,EditAnbarGardani,DeleteAnbarGardani,TaeedAnbarGardani "+
                ",TakhfifKolli,DontShowPriceInForoshInvoice,LimitPercentTakhfifKolli,LimitPercentTakhfifKolliValue,ForiKamelToNaghes "+
                ",ProductSerial,ProductSerialNew,ProductSerialEdit,ProductSerialDelete,ProductSerialKardex"+
                ",ForiDefaultAnbarId "+
                ") values (@UserName,@UserPassword,@SuperVisor,@IsActive,@FewGuest,@FirstDoreh,@SarfaslHesabDariFirstDoreh "+
                ",@NewSarfaslHesabDariFirstDoreh,@NewColSarfaslHesabDariFirstDoreh,@NewMoienSarfaslHesabDariFirstDoreh "+
                ",@NewTafziliSarfaslHesabDariFirstDoreh,@EditSarfaslHesabDariFirstDoreh,@DeleteSarfaslHesabDariFirstDoreh "+
                ",@PrintSarfaslHesabDariFirstDoreh,@CustomerFirstDoreh,@NewCustomerFirstDoreh "+
                ",@EditCustomerFirstDoreh ,@DeleteCustomerFirstDoreh,@PrintCustomerFirstDoreh,@SayerCustomerFirstDoreh "+
                ",@MoienCustomerFirstDoreh,@ProductFirstDoreh,@NewProductFirstDoreh,@NewProduct1FirstDoreh,@NewProduct2FirstDoreh "+
                ",@EditProductFirstDoreh,@DeleteProductFirstDoreh,@PrintProductFirstDoreh,@SayerProductFirstDoreh,@OtherAnbarProductFirstDoreh "+
                ",@PrintBarcodeProductFirstDoreh,@BankAccountFirstDoreh,@BankAccount1FirstDoreh,@NewBankAccountFirstDoreh,@EditBankAccountFirstDoreh "+
                ",@DeleteBankAccountFirstDoreh,@MojodiBankSandoghFirstDoreh,@OldYearCheckInFirstDoreh,@NewOldYearCheckInFirstDoreh "+
                ",@EditOldYearCheckInFirstDoreh,@DeleteOldYearCheckInFirstDoreh,@PrintOldYearCheckInFirstDoreh,@OldYearCheckOutFirstDoreh "+
                ",@NewOldYearCheckOutFirstDoreh,@EditOldYearCheckOutFirstDoreh,@DeleteOldYearCheckOutFirstDoreh,@PrintOldYearCheckOutFirstDoreh "+
                ",@AdjustmentFirstDoreh,@NewAdjustmentFirstDoreh,@EditAdjustmentFirstDoreh,@DeleteAdjustmentFirstDoreh,@KitchenFirstDoreh "+
                ",@NewKitchenFirstDoreh,@EditKitchenFirstDoreh,@DeleteKitchenFirstDoreh,@SoftwareSettingFirstDoreh,@EndDorehFirstDoreh "+
                ",@ExitSoftwareFirstDoreh,@Parvandeh,@Customer,@NewCustomer,@EditCustomer,@DeleteCustomer,@PrintCustomer,@SayerCustomer "+
                ",@MoienCustomer,@EditFirstDorehCustomer,@BankAccount,@NewBankAccount,@EditBankAccount,@DeleteBankAccount,@SayerBankAccount "+
                ",@RizAmalkardeBank,@Adjustment,@NewAdjustment,@EditAdjustment,@DeleteAdjustment,@Kitchen,@NewKitchen,@EditKitchen,@DeleteKitchen "+
                ",@Location,@NewLocation,@EditLocation,@DeleteLocation,@Messages,@NewMessages,@EditMessages,@DeleteMessages,@GetBackup,@ExitSoftware,"+
                "@Product,@Product1,@NewProduct,@NewProduct1 "+
                ",@NewProduct2,@EditProduct,@DeleteProduct,@PrintProduct,@SayerProduct,@OtherAnbar,@EditFirstDorehProduct,@ShowProductKardex "+
                ",@PrintBarcode,@UpdateDibal,@Invoice,@FKXYZInvoice,@NewInvoice,@NewFInvoice,@NewKInvoice,@NewYInvoice,@NewXInvoice,@NewZInvoice,"+
                "@NewRInvoice "+
                ",@EditInvoice,@EditNameInvoice,@EditKolliInvoice,@PrintOneInvoice,@PrintResidInvoice,@PrintSanadInvoice,@DeleteInvoice,@PrintInvoice "+
                ",@SayerInvoice,@MivitraInvoice,@AshkhasInvoice,@TasviyehInvoices,@TasviyehOneInvoice,@UndoTasviyehOneInvoice,@ABPInvoice,@ABPSodoor "+
                ",@AInvoice,@BInvoice,@PInvoice,@ABTasviyeh,@ATasviyeh,@BTasviyeh,@UndoOdat,@ABUndoOdat,@ForiInvoice,@NewForiInvoice,@EditForiInvoice "+
                ",@DeleteForiInvoice,@PrintSettingForiInvoice,@CustomerPrintSettingForiInvoice,@CustomerPrintSettingRasmiForiInvoice,@SayerForiInvoice,@DelMovaghatForiInvoice,@SaveForiInvoiceFromUser,@TaeedForiInvoiceFromModir "+
                ",@Tolid,@Tolid1,@NewTolid,@NewTolid1,@NewTolidFromFormula,@EditTolid,@DeleteTolid,@PrintTolid,@TolidFormula,@NewTolidFormula,@EditTolidFormula "+
                ",@DeleteTolidFormula,@PrintTolidFormula,@Restoran,@RestoranInvoice,@RestForiInvoice,@NewRestForiInvoice,@EditRestForiInvoice,@DeleteRestForiInvoice "+
                ",@PrintSettingRestForiInvoice,@CustomerPrintSettingRestForiInvoice,@CustomerPrintSettingRestRasmiForiInvoice,@KitchenPrintSettingRestForiInvoice,@SayerRestForiInvoice,@DelMovaghatRestForiInvoice "+
                ",@SaveRestForiInvoiceFromUser,@TaeedRestForiInvoiceFromModir,@RestoranSefareshi,@RestInvoiceComment,"+
                "@Havaleh,@NewHavaleh,@EditHavaleh,@DeleteHavaleh,@PrintHavaleh,@MHazinehHavaleh,@NewMHazinehHavaleh,@NewInMHazinehHavaleh,@NewOutMHazinehHavaleh,"+
                "@EditMHazinehHavaleh,@DeleteMHazinehHavaleh,@PrintMHazinehHavaleh,@Mali,@SarfaslHesabdari,@NewSarfaslHesabdari,@NewColSarfaslHesabdari "+
                ",@NewMoienSarfaslHesabdari,@NewTafziliSarfaslHesabdari,@EditSarfaslHesabdari,@DeleteSarfaslHesabdari,@PrintSarfaslHesabdari "+
                ",@Asnad,@NewAsnad,@AutoSanad,@ManualSanad,@EditAsnad,@DeleteAsnad,@PrintAsnad,@SayerAsnad,@EditDateFirstSanad,@ConvertMovaghatBeDaem "+
                ",@ConvertDaemBeMovaghat,@OmorMali,@SodorSanad,@Checkes,@VosoolCheckes,@AmaniCheck,@NewAmaniCheck,@AmaniCheckIn,@AmaniCheckOut,@EditAmaniCheck "+
                ",@DeleteAmaniCheck,@PrintAmaniCheck,@Aghsat,@NewAghsat,@DeleteAghsat,@PrintAghsat,@PrintAghsatJozee,@PrintAghsatKolli,@PrintAghsatNoteBook "+
                ",@SayerAghsat,@VosoolGhestNoSabt,@VosoolGhestWithSabt,@DeleteGhest,@UndoVosoolGhest,@ModirSetting,@SoftwareSetting,@InvoicePrintSetting,"+
                "@RestoranPrintSetting "+
                ",@FishPrinterSetting,@SMSSetting,@Reports,@CommonReports,@AmariReports,@MororeHesabha,@Hesabdari,@Rooznameh,@ColMoienTafzili,"+
                "@MoienSandogh,@KholaseVazeiyat,@MizaneKoleSood "+
                ",@AzmayeshiTaraz,@TarazNameh,@CheckReport,@CheckInAndKharji,@CheckOut,@ProductReport,@MoienProducts,@AmaniOutKardex,@AmaniInKardex "+
                ",@MandehAmaniOut,@MandehAmaniIn,@UsersForosh,@EditFirstDoreh,@AddCheckOut,@AddCheckIn,@EditSandoghAndBank,@myHelp,@HelpUseOfSoftware,@ShenasnamehSoftware "+
                ",@BankToBank,@SandoghToBank,@BankToSandogh,@GetFromCustomer,@PayToCustomer,@HavaleCustomer,@PayTo,@GetFrom,@Bardasht,@Sarmayehgozari,@ErsalHavaleh "+
                ",@KarmozdBank,@NotAveKharid,@SelectSandogh,@SandoghSarfaslCode,@EditSahmeVasetehInForm,@EditSahmeVasetehInInvoice,@EditPriceInFori,@RePrintInFori,@DelFori,@CanDiscountFori,@CanChargeFori "+
                ",@EditPriceInFK,@CanOldDate,@NotSaleChangeInProductForm,@CanDiscount,@CanCharge,@CustomerStatus,@UserStatus,@BankAccountStatus,@ProductStatus,@CustomerMandehInInvoice "+
                ",@UserMiani,@MovaghatSpeedInvoice,@MHazineh,@NewMHazineh,@EditMHazineh,@DeleteMHazineh,@PrintMHazineh,@SayerMHazineh,@MavadReportMHazineh,@KolliReportMHazineh,@NoLessInEdit,@NoDelInEdit,@RaasCheck,@Sabtevaghaye,"+
                "@ViewExist,@ViewPhiKharid,@ChangeRowDiscount,@TasviehPeik,@CustomerRFID,@CustomerRFIDNew,@CustomerRFIDEdit,@CustomerRFIDDelete,@CheckNumbers,@NewCheckNumbers,@EditCheckNumbers,@DeleteCheckNumbers,@ChangeRoomPrice "+
                ",@ProductEditListMenu,@Lottery,@AllowToUserForm "+
                ",@PazireshHotel,@NewPazireshHotel,@EditPazireshHotel,@DeletePazireshHotel,@SayerPazireshHotel,@TasviyehRoom,@ListeAmaken "+
                ",@RoomHotel,@NewRoom,@EditRoom,@DeleteRoom,@SayerRoom,@ChangeStatusRoom,@KholaseFY,@MandehRialiAnbarByAve "+
                ",@DriverInvoice "+
                ",@NewDriverInvoice "+
                ",@EditDriverInvoice,@DeleteDriverInvoice,@PrintDriverInvoice,@SayerDriverInvoice,@Sayer1DriverInvoice "+
                ",@ForoshJustNesieh "+
                ",@ImportPakhshCustomerFromExcelFirstDoreh,@ImportPakhshCustomerFromExcel,@EstelamPriceF,@EstelamPriceK,@EstelamPriceFCustomer,@EstelamPriceKCustomer,@VasetehGroupForosh,@KharidJustNesieh, "+
                "@DontShowPriceInOwnSefaresh,@DontShowPriceInKharidInvoice "+
                ",@ProductOrder,@NewProductOrder,@CustomerProductOrder,@OwnProductOrder,@EditProductOrder,@DeleteProductOrder,@PrintProductOrder "+
                ",@DayForEdittingSanad,@ChartReports,@MahanehChartReport,@DailyChartReport,@HourlyChartReport,@ChangeOneMainSubGroup,@ChangeMultiMainSubGroup "+
                ",@Hidden,@UsersKharid ,@InvisiblePricesInTaeedSandogh,@UserForoshGroupBySubGroupId,@DontEditOtherAsnad,@DontDeleteOtherAsnad,@MizaneKoleSoodProductGroup "+
                ",@VasetehBedehkaran "+
                ",@ForiArshiveS "+
                ",@AnbarGardani,@NewAnbarGardani,@EditAnbarGardani,@DeleteAnbarGardani,@TaeedAnbarGardani "+
                ",@TakhfifKolli,@DontShowPriceInForoshInvoice,@LimitPercentTakhfifKolli,@LimitPercentTakhfifKolliValue,@ForiKamelToNaghes "+
                ",@ProductSerial,@ProductSerialNew,@ProductSerialEdit,@ProductSerialDelete,@ProductSerialKardex"+
                ",@ForiDefaultAnbarId" +
                ")";
                // The command is new and has no parameters yet, so this call has no effect. Every
                // parameter after it is added exactly once.
                cm.Parameters.Clear();

                // SqlClient binds parameters by name, not by position. The order of these calls
                // does not have to follow the column list. For example, CanCharge is added before
                // CanDiscount, although the SQL text lists CanDiscount first, and each still lands
                // in its own column.
                cm.Parameters.AddWithValue("@UserName", myUser.UserName);
                // The stored value is the output of EncryptionDA.Encrypt with this key string, not
                // the plain password. Anything that later compares or decrypts the UserPassword
                // column has to use the same routine and the same key, or the saved password will
                // not match.
                cm.Parameters.AddWithValue("@UserPassword", EncryptionDA.Encrypt(myUser.UserPassword , "ENCRYPTION_KEY_PLACEHOLDER"));
                // AddWithValue infers the SQL type from the runtime type of each value. If a
                // property is null (not DBNull.Value), SqlClient leaves the parameter out when it
                // sends the command. The server then reports that the parameter was not supplied,
                // and the whole insert fails. That applies to this flag and to every other
                // reference-typed property below, including UserName.
                cm.Parameters.AddWithValue("@Supervisor", myUser.SuperVisor);
                // IsActive and FewGuest follow SuperVisor at the same place in both lists;
                // whatever CLR type each property has, the server converts the value to the
                // column's type, and a failed conversion aborts the whole row.
                cm.Parameters.AddWithValue("@IsActive", myUser.IsActive);
                cm.Parameters.AddWithValue("@FewGuest", myUser.FewGuest);
                // FirstDoreh starts a run of 53 entries through ExitSoftwareFirstDoreh, and these
                // calls follow the column list one for one, so this stretch can be checked against
                // the SQL text name by name.
                cm.Parameters.AddWithValue("@FirstDoreh", myUser.FirstDoreh);
                // The placeholder keeps the capital D of HesabDari from the SQL text, while the
                // UserDATA property is spelled Hesabdari; this holds for the next eight calls, so
                // a search for one spelling misses the other and a rename must cover both.
                cm.Parameters.AddWithValue("@SarfaslHesabDariFirstDoreh", myUser.SarfaslHesabdariFirstDoreh);
                cm.Parameters.AddWithValue("@NewSarfaslHesabDariFirstDoreh", myUser.NewSarfaslHesabdariFirstDoreh);
                cm.Parameters.AddWithValue("@NewColSarfaslHesabDariFirstDoreh", myUser.NewColSarfaslHesabdariFirstDoreh);
                cm.Parameters.AddWithValue("@NewMoienSarfaslHesabDariFirstDoreh", myUser.NewMoienSarfaslHesabdariFirstDoreh);
                cm.Parameters.AddWithValue("@NewTafziliSarfaslHesabDariFirstDoreh", myUser.NewTafziliSarfaslHesabdariFirstDoreh);
                cm.Parameters.AddWithValue("@EditSarfaslHesabDariFirstDoreh", myUser.EditSarfaslHesabdariFirstDoreh);
                cm.Parameters.AddWithValue("@DeleteSarfaslHesabDariFirstDoreh", myUser.DeleteSarfaslHesabdariFirstDoreh);
                cm.Parameters.AddWithValue("@PrintSarfaslHesabDariFirstDoreh", myUser.PrintSarfaslHesabdariFirstDoreh);
                // The seven Customer entries, from CustomerFirstDoreh to MoienCustomerFirstDoreh,
                // keep text order; the space before the comma after EditCustomerFirstDoreh in both
                // lists is ignored by the server.
                cm.Parameters.AddWithValue("@CustomerFirstDoreh", myUser.CustomerFirstDoreh);
                cm.Parameters.AddWithValue("@NewCustomerFirstDoreh", myUser.NewCustomerFirstDoreh);
                cm.Parameters.AddWithValue("@EditCustomerFirstDoreh", myUser.EditCustomerFirstDoreh);
                cm.Parameters.AddWithValue("@DeleteCustomerFirstDoreh", myUser.DeleteCustomerFirstDoreh);
                cm.Parameters.AddWithValue("@PrintCustomerFirstDoreh", myUser.PrintCustomerFirstDoreh);
                cm.Parameters.AddWithValue("@SayerCustomerFirstDoreh", myUser.SayerCustomerFirstDoreh);
                cm.Parameters.AddWithValue("@MoienCustomerFirstDoreh", myUser.MoienCustomerFirstDoreh);
                // Ten Product entries follow, ending with PrintBarcodeProductFirstDoreh;
                // NewProduct1FirstDoreh and NewProduct2FirstDoreh differ from NewProductFirstDoreh
                // only by a digit, so a copy slip binds the wrong property without any error,
                // because all three names are valid.
                cm.Parameters.AddWithValue("@ProductFirstDoreh", myUser.ProductFirstDoreh);
                cm.Parameters.AddWithValue("@NewProductFirstDoreh", myUser.NewProductFirstDoreh);
                cm.Parameters.AddWithValue("@NewProduct1FirstDoreh", myUser.NewProduct1FirstDoreh);
                cm.Parameters.AddWithValue("@NewProduct2FirstDoreh", myUser.NewProduct2FirstDoreh);
                cm.Parameters.AddWithValue("@EditProductFirstDoreh", myUser.EditProductFirstDoreh);
                cm.Parameters.AddWithValue("@DeleteProductFirstDoreh", myUser.DeleteProductFirstDoreh);
                cm.Parameters.AddWithValue("@PrintProductFirstDoreh", myUser.PrintProductFirstDoreh);
                cm.Parameters.AddWithValue("@SayerProductFirstDoreh", myUser.SayerProductFirstDoreh);
                cm.Parameters.AddWithValue("@OtherAnbarProductFirstDoreh", myUser.OtherAnbarProductFirstDoreh);
                cm.Parameters.AddWithValue("@PrintBarcodeProductFirstDoreh", myUser.PrintBarcodeProductFirstDoreh);
                // BankAccountFirstDoreh and BankAccount1FirstDoreh are two separate columns; as
                // with the numbered Product names, the digit is part of the name in the SQL text,
                // the placeholder and the property alike.
                cm.Parameters.AddWithValue("@BankAccountFirstDoreh", myUser.BankAccountFirstDoreh);
                cm.Parameters.AddWithValue("@BankAccount1FirstDoreh", myUser.BankAccount1FirstDoreh);
                cm.Parameters.AddWithValue("@NewBankAccountFirstDoreh", myUser.NewBankAccountFirstDoreh);
                cm.Parameters.AddWithValue("@EditBankAccountFirstDoreh", myUser.EditBankAccountFirstDoreh);
                cm.Parameters.AddWithValue("@DeleteBankAccountFirstDoreh", myUser.DeleteBankAccountFirstDoreh);
                cm.Parameters.AddWithValue("@MojodiBankSandoghFirstDoreh", myUser.MojodiBankSandoghFirstDoreh);
                // OldYearCheckIn and OldYearCheckOut come as two matching sets of five; passing an
                // In property to an Out placeholder raises no error but stores the value in the
                // Out column.
                cm.Parameters.AddWithValue("@OldYearCheckInFirstDoreh", myUser.OldYearCheckInFirstDoreh);
                cm.Parameters.AddWithValue("@NewOldYearCheckInFirstDoreh", myUser.NewOldYearCheckInFirstDoreh);
                cm.Parameters.AddWithValue("@EditOldYearCheckInFirstDoreh", myUser.EditOldYearCheckInFirstDoreh);
                cm.Parameters.AddWithValue("@DeleteOldYearCheckInFirstDoreh", myUser.DeleteOldYearCheckInFirstDoreh);
                cm.Parameters.AddWithValue("@PrintOldYearCheckInFirstDoreh", myUser.PrintOldYearCheckInFirstDoreh);
                cm.Parameters.AddWithValue("@OldYearCheckOutFirstDoreh", myUser.OldYearCheckOutFirstDoreh);
                cm.Parameters.AddWithValue("@NewOldYearCheckOutFirstDoreh", myUser.NewOldYearCheckOutFirstDoreh);
                cm.Parameters.AddWithValue("@EditOldYearCheckOutFirstDoreh", myUser.EditOldYearCheckOutFirstDoreh);
                cm.Parameters.AddWithValue("@DeleteOldYearCheckOutFirstDoreh", myUser.DeleteOldYearCheckOutFirstDoreh);
                cm.Parameters.AddWithValue("@PrintOldYearCheckOutFirstDoreh", myUser.PrintOldYearCheckOutFirstDoreh);
                // Adjustment and Kitchen each have four entries here, the base name followed by
                // its New, Edit and Delete forms, with no Print form, unlike the sets just above.
                cm.Parameters.AddWithValue("@AdjustmentFirstDoreh", myUser.AdjustmentFirstDoreh);
                cm.Parameters.AddWithValue("@NewAdjustmentFirstDoreh", myUser.NewAdjustmentFirstDoreh);
                cm.Parameters.AddWithValue("@EditAdjustmentFirstDoreh", myUser.EditAdjustmentFirstDoreh);
                cm.Parameters.AddWithValue("@DeleteAdjustmentFirstDoreh", myUser.DeleteAdjustmentFirstDoreh);
                cm.Parameters.AddWithValue("@KitchenFirstDoreh", myUser.KitchenFirstDoreh);
                cm.Parameters.AddWithValue("@NewKitchenFirstDoreh", myUser.NewKitchenFirstDoreh);
                cm.Parameters.AddWithValue("@EditKitchenFirstDoreh", myUser.EditKitchenFirstDoreh);
                cm.Parameters.AddWithValue("@DeleteKitchenFirstDoreh", myUser.DeleteKitchenFirstDoreh);
                // These three close the FirstDoreh run; ExitSoftwareFirstDoreh is its last entry,
                // and ExitSoftware without the suffix is a different column further on.
                cm.Parameters.AddWithValue("@SoftwareSettingFirstDoreh", myUser.SoftwareSettingFirstDoreh);
                cm.Parameters.AddWithValue("@EndDorehFirstDoreh", myUser.EndDorehFirstDoreh);
                cm.Parameters.AddWithValue("@ExitSoftwareFirstDoreh", myUser.ExitSoftwareFirstDoreh);
                // Parvandeh starts the names without the FirstDoreh suffix; several names from
                // here on, such as Customer, Product and BankAccount, repeat a base name from the
                // earlier run, so the suffix alone tells the two columns apart.
                cm.Parameters.AddWithValue("@Parvandeh", myUser.Parvandeh);
                // The eight Customer entries end with EditFirstDorehCustomer, where FirstDoreh
                // sits in the middle of the name; it is its own column and matches nothing in the
                // earlier run.
                cm.Parameters.AddWithValue("@Customer", myUser.Customer);
                cm.Parameters.AddWithValue("@NewCustomer", myUser.NewCustomer);
                cm.Parameters.AddWithValue("@EditCustomer", myUser.EditCustomer);
                cm.Parameters.AddWithValue("@DeleteCustomer", myUser.DeleteCustomer);
                cm.Parameters.AddWithValue("@PrintCustomer", myUser.PrintCustomer);
                cm.Parameters.AddWithValue("@SayerCustomer", myUser.SayerCustomer);
                cm.Parameters.AddWithValue("@MoienCustomer", myUser.MoienCustomer);
                cm.Parameters.AddWithValue("@EditFirstDorehCustomer", myUser.EditFirstDorehCustomer);
                // The six BankAccount entries end with RizAmalkardeBank, which holds the same
                // position in both lists although its name does not contain BankAccount.
                cm.Parameters.AddWithValue("@BankAccount", myUser.BankAccount);
                cm.Parameters.AddWithValue("@NewBankAccount", myUser.NewBankAccount);
                cm.Parameters.AddWithValue("@EditBankAccount", myUser.EditBankAccount);
                cm.Parameters.AddWithValue("@DeleteBankAccount", myUser.DeleteBankAccount);
                cm.Parameters.AddWithValue("@SayerBankAccount", myUser.SayerBankAccount);
                cm.Parameters.AddWithValue("@RizAmalkardeBank", myUser.RizAmalkardeBank);
                // Adjustment, Kitchen, Location and Messages each have four entries in the same
                // base, New, Edit, Delete pattern, 16 calls in all; adding any of these names a
                // second time makes the server reject the batch, because each parameter is
                // declared once per added call.
                cm.Parameters.AddWithValue("@Adjustment", myUser.Adjustment);
                cm.Parameters.AddWithValue("@NewAdjustment", myUser.NewAdjustment);
                cm.Parameters.AddWithValue("@EditAdjustment", myUser.EditAdjustment);
                cm.Parameters.AddWithValue("@DeleteAdjustment", myUser.DeleteAdjustment);
                cm.Parameters.AddWithValue("@Kitchen", myUser.Kitchen);
                cm.Parameters.AddWithValue("@NewKitchen", myUser.NewKitchen);
                cm.Parameters.AddWithValue("@EditKitchen", myUser.EditKitchen);
                cm.Parameters.AddWithValue("@DeleteKitchen", myUser.DeleteKitchen);
                cm.Parameters.AddWithValue("@Location", myUser.Location);
                cm.Parameters.AddWithValue("@NewLocation", myUser.NewLocation);
                cm.Parameters.AddWithValue("@EditLocation", myUser.EditLocation);
                cm.Parameters.AddWithValue("@DeleteLocation", myUser.DeleteLocation);
                cm.Parameters.AddWithValue("@Messages", myUser.Messages);
                cm.Parameters.AddWithValue("@NewMessages", myUser.NewMessages);
                cm.Parameters.AddWithValue("@EditMessages", myUser.EditMessages);
                cm.Parameters.AddWithValue("@DeleteMessages", myUser.DeleteMessages);
                // ExitSoftware ends a text fragment that finishes with a comma in both lists, and
                // the next fragment starts straight with Product; without that comma ExitSoftware
                // and Product would fuse into one unknown column name.
                cm.Parameters.AddWithValue("@GetBackup", myUser.GetBackup);
                cm.Parameters.AddWithValue("@ExitSoftware", myUser.ExitSoftware);
                // Product and Product1 are two columns, as are NewProduct, NewProduct1 and
                // NewProduct2, and the text lists them in exactly this order in both places.
                cm.Parameters.AddWithValue("@Product", myUser.Product);
                cm.Parameters.AddWithValue("@Product1", myUser.Product1);
                cm.Parameters.AddWithValue("@NewProduct", myUser.NewProduct);
                cm.Parameters.AddWithValue("@NewProduct1", myUser.NewProduct1);
                cm.Parameters.AddWithValue("@NewProduct2", myUser.NewProduct2);
                cm.Parameters.AddWithValue("@EditProduct", myUser.EditProduct);
                cm.Parameters.AddWithValue("@DeleteProduct", myUser.DeleteProduct);
                cm.Parameters.AddWithValue("@PrintProduct", myUser.PrintProduct);
                cm.Parameters.AddWithValue("@SayerProduct", myUser.SayerProduct);
                // OtherAnbar here and OtherAnbarProductFirstDoreh in the earlier run are bound
                // separately and can hold different values.
                cm.Parameters.AddWithValue("@OtherAnbar", myUser.OtherAnbar);
                cm.Parameters.AddWithValue("@EditFirstDorehProduct", myUser.EditFirstDorehProduct);
                cm.Parameters.AddWithValue("@ShowProductKardex", myUser.ShowProductKardex);
                cm.Parameters.AddWithValue("@PrintBarcode", myUser.PrintBarcode);
                cm.Parameters.AddWithValue("@UpdateDibal", myUser.UpdateDibal);
                // The invoice entries start here; NewFInvoice, NewKInvoice, NewYInvoice,
                // NewXInvoice, NewZInvoice and NewRInvoice differ by one letter only, so that
                // letter must match across the column, the placeholder and the property.
                cm.Parameters.AddWithValue("@Invoice", myUser.Invoice);
                cm.Parameters.AddWithValue("@FKXYZInvoice", myUser.FKXYZInvoice);
                cm.Parameters.AddWithValue("@NewInvoice", myUser.NewInvoice);
                cm.Parameters.AddWithValue("@NewFInvoice", myUser.NewFInvoice);
                cm.Parameters.AddWithValue("@NewKInvoice", myUser.NewKInvoice);
                cm.Parameters.AddWithValue("@NewYInvoice", myUser.NewYInvoice);
                cm.Parameters.AddWithValue("@NewXInvoice", myUser.NewXInvoice);
                cm.Parameters.AddWithValue("@NewZInvoice", myUser.NewZInvoice);
                cm.Parameters.AddWithValue("@NewRInvoice", myUser.NewRInvoice);
                // From EditInvoice to ABPSodoor, 16 calls follow text order; a call left behind
                // after its column is dropped from the text raises no error, since the server
                // accepts a declared parameter that the statement never uses.
                cm.Parameters.AddWithValue("@EditInvoice", myUser.EditInvoice);
                cm.Parameters.AddWithValue("@EditNameInvoice", myUser.EditNameInvoice);
                cm.Parameters.AddWithValue("@EditKolliInvoice", myUser.EditKolliInvoice);
                cm.Parameters.AddWithValue("@PrintOneInvoice", myUser.PrintOneInvoice);
                cm.Parameters.AddWithValue("@PrintResidInvoice", myUser.PrintResidInvoice);
                cm.Parameters.AddWithValue("@PrintSanadInvoice", myUser.PrintSanadInvoice);
                cm.Parameters.AddWithValue("@DeleteInvoice", myUser.DeleteInvoice);
                cm.Parameters.AddWithValue("@PrintInvoice", myUser.PrintInvoice);
                cm.Parameters.AddWithValue("@SayerInvoice", myUser.SayerInvoice);
                cm.Parameters.AddWithValue("@MivitraInvoice", myUser.MivitraInvoice);
                cm.Parameters.AddWithValue("@AshkhasInvoice", myUser.AshkhasInvoice);
                cm.Parameters.AddWithValue("@TasviyehInvoices", myUser.TasviyehInvoices);
                cm.Parameters.AddWithValue("@TasviyehOneInvoice", myUser.TasviyehOneInvoice);
                cm.Parameters.AddWithValue("@UndoTasviyehOneInvoice", myUser.UndoTasviyehOneInvoice);
                cm.Parameters.AddWithValue("@ABPInvoice", myUser.ABPInvoice);
                cm.Parameters.AddWithValue("@ABPSodoor", myUser.ABPSodoor);
                // AInvoice, BInvoice and PInvoice, then ABTasviyeh, ATasviyeh and BTasviyeh,
                // differ by one or two leading letters; the property must carry the same letters,
                // or a neighbouring value is stored instead.
                cm.Parameters.AddWithValue("@AInvoice", myUser.AInvoice);
                cm.Parameters.AddWithValue("@BInvoice", myUser.BInvoice);
                cm.Parameters.AddWithValue("@PInvoice", myUser.PInvoice);
                cm.Parameters.AddWithValue("@ABTasviyeh", myUser.ABTasviyeh);
                cm.Parameters.AddWithValue("@ATasviyeh", myUser.ATasviyeh);
                cm.Parameters.AddWithValue("@BTasviyeh", myUser.BTasviyeh);
                // UndoOdat and ABUndoOdat are two columns bound from two separate properties.
                cm.Parameters.AddWithValue("@UndoOdat", myUser.UndoOdat);
                cm.Parameters.AddWithValue("@ABUndoOdat", myUser.ABUndoOdat);
                // The Fori group runs 11 entries, to TaeedForiInvoiceFromModir; its three
                // print-setting names differ only by the Customer and CustomerRasmi prefixes, so
                // each must be matched by its full name.
                cm.Parameters.AddWithValue("@ForiInvoice", myUser.ForiInvoice);
                cm.Parameters.AddWithValue("@NewForiInvoice", myUser.NewForiInvoice);
                cm.Parameters.AddWithValue("@EditForiInvoice", myUser.EditForiInvoice);
                cm.Parameters.AddWithValue("@DeleteForiInvoice", myUser.DeleteForiInvoice);
                cm.Parameters.AddWithValue("@PrintSettingForiInvoice", myUser.PrintSettingForiInvoice);
                cm.Parameters.AddWithValue("@CustomerPrintSettingForiInvoice", myUser.CustomerPrintSettingForiInvoice);
                cm.Parameters.AddWithValue("@CustomerPrintSettingRasmiForiInvoice", myUser.CustomerPrintSettingRasmiForiInvoice);
                cm.Parameters.AddWithValue("@SayerForiInvoice", myUser.SayerForiInvoice);
                cm.Parameters.AddWithValue("@DelMovaghatForiInvoice", myUser.DelMovaghatForiInvoice);
                cm.Parameters.AddWithValue("@SaveForiInvoiceFromUser", myUser.SaveForiInvoiceFromUser);
                cm.Parameters.AddWithValue("@TaeedForiInvoiceFromModir", myUser.TaeedForiInvoiceFromModir);
                // Tolid through PrintTolidFormula is 13 entries; Tolid and Tolid1, and NewTolid
                // and NewTolid1, are pairs that differ only by the digit.
                cm.Parameters.AddWithValue("@Tolid", myUser.Tolid);
                cm.Parameters.AddWithValue("@Tolid1", myUser.Tolid1);
                cm.Parameters.AddWithValue("@NewTolid", myUser.NewTolid);
                cm.Parameters.AddWithValue("@NewTolid1", myUser.NewTolid1);
                cm.Parameters.AddWithValue("@NewTolidFromFormula", myUser.NewTolidFromFormula);
                cm.Parameters.AddWithValue("@EditTolid", myUser.EditTolid);
                cm.Parameters.AddWithValue("@DeleteTolid", myUser.DeleteTolid);
                cm.Parameters.AddWithValue("@PrintTolid", myUser.PrintTolid);
                cm.Parameters.AddWithValue("@TolidFormula", myUser.TolidFormula);
                cm.Parameters.AddWithValue("@NewTolidFormula", myUser.NewTolidFormula);
                cm.Parameters.AddWithValue("@EditTolidFormula", myUser.EditTolidFormula);
                cm.Parameters.AddWithValue("@DeleteTolidFormula", myUser.DeleteTolidFormula);
                cm.Parameters.AddWithValue("@PrintTolidFormula", myUser.PrintTolidFormula);
                // The restaurant group, from Restoran to RestInvoiceComment, has 16 entries; it
                // follows the Fori group with Rest added to each name, plus a KitchenPrintSetting
                // entry the Fori group lacks, and in CustomerPrintSettingRestRasmiForiInvoice Rest
                // comes before Rasmi.
                cm.Parameters.AddWithValue("@Restoran", myUser.Restoran);
                cm.Parameters.AddWithValue("@RestoranInvoice", myUser.RestoranInvoice);
                cm.Parameters.AddWithValue("@RestForiInvoice", myUser.RestForiInvoice);
                cm.Parameters.AddWithValue("@NewRestForiInvoice", myUser.NewRestForiInvoice);
                cm.Parameters.AddWithValue("@EditRestForiInvoice", myUser.EditRestForiInvoice);
                cm.Parameters.AddWithValue("@DeleteRestForiInvoice", myUser.DeleteRestForiInvoice);
                cm.Parameters.AddWithValue("@PrintSettingRestForiInvoice", myUser.PrintSettingRestForiInvoice);
                cm.Parameters.AddWithValue("@CustomerPrintSettingRestForiInvoice", myUser.CustomerPrintSettingRestForiInvoice);
                cm.Parameters.AddWithValue("@CustomerPrintSettingRestRasmiForiInvoice", myUser.CustomerPrintSettingRestRasmiForiInvoice);
                cm.Parameters.AddWithValue("@KitchenPrintSettingRestForiInvoice", myUser.KitchenPrintSettingRestForiInvoice);
                cm.Parameters.AddWithValue("@SayerRestForiInvoice", myUser.SayerRestForiInvoice);
                cm.Parameters.AddWithValue("@DelMovaghatRestForiInvoice", myUser.DelMovaghatRestForiInvoice);
                cm.Parameters.AddWithValue("@SaveRestForiInvoiceFromUser", myUser.SaveRestForiInvoiceFromUser);
                cm.Parameters.AddWithValue("@TaeedRestForiInvoiceFromModir", myUser.TaeedRestForiInvoiceFromModir);
                cm.Parameters.AddWithValue("@RestoranSefareshi", myUser.RestoranSefareshi);
                // RestInvoiceComment ends a fragment with a comma in both lists and Havaleh opens
                // the next; the extra space after that comma in the column list does not change
                // the parsed names.
                cm.Parameters.AddWithValue("@RestInvoiceComment", myUser.RestInvoiceComment);
                // Havaleh to PrintMHazinehHavaleh is 12 entries; the VALUES text breaks its lines
                // at different places than the column list here, so compare the two by name, not
                // by line.
                cm.Parameters.AddWithValue("@Havaleh", myUser.Havaleh);
                cm.Parameters.AddWithValue("@NewHavaleh", myUser.NewHavaleh);
                cm.Parameters.AddWithValue("@EditHavaleh", myUser.EditHavaleh);
                cm.Parameters.AddWithValue("@DeleteHavaleh", myUser.DeleteHavaleh);
                cm.Parameters.AddWithValue("@PrintHavaleh", myUser.PrintHavaleh);
                cm.Parameters.AddWithValue("@MHazinehHavaleh", myUser.MHazinehHavaleh);
                cm.Parameters.AddWithValue("@NewMHazinehHavaleh", myUser.NewMHazinehHavaleh);
                cm.Parameters.AddWithValue("@NewInMHazinehHavaleh", myUser.NewInMHazinehHavaleh);
                cm.Parameters.AddWithValue("@NewOutMHazinehHavaleh", myUser.NewOutMHazinehHavaleh);
                cm.Parameters.AddWithValue("@EditMHazinehHavaleh", myUser.EditMHazinehHavaleh);
                cm.Parameters.AddWithValue("@DeleteMHazinehHavaleh", myUser.DeleteMHazinehHavaleh);
                cm.Parameters.AddWithValue("@PrintMHazinehHavaleh", myUser.PrintMHazinehHavaleh);
                // Mali comes before the Sarfasl entries, whose names here use Hesabdari with a
                // lower-case d in the SQL text, the placeholders and the properties alike, unlike
                // the FirstDoreh variants bound earlier.
                cm.Parameters.AddWithValue("@Mali", myUser.Mali);
                cm.Parameters.AddWithValue("@SarfaslHesabdari", myUser.SarfaslHesabdari);
                cm.Parameters.AddWithValue("@NewSarfaslHesabdari", myUser.NewSarfaslHesabdari);
                cm.Parameters.AddWithValue("@NewColSarfaslHesabdari", myUser.NewColSarfaslHesabdari);
                cm.Parameters.AddWithValue("@NewMoienSarfaslHesabdari", myUser.NewMoienSarfaslHesabdari);
                cm.Parameters.AddWithValue("@NewTafziliSarfaslHesabdari", myUser.NewTafziliSarfaslHesabdari);
                cm.Parameters.AddWithValue("@EditSarfaslHesabdari", myUser.EditSarfaslHesabdari);
                cm.Parameters.AddWithValue("@DeleteSarfaslHesabdari", myUser.DeleteSarfaslHesabdari);
                cm.Parameters.AddWithValue("@PrintSarfaslHesabdari", myUser.PrintSarfaslHesabdari);
                // The Asnad group has 13 entries through SodorSanad; AutoSanad and ManualSanad sit
                // between NewAsnad and EditAsnad in both lists.
                cm.Parameters.AddWithValue("@Asnad", myUser.Asnad);
                cm.Parameters.AddWithValue("@NewAsnad", myUser.NewAsnad);
                cm.Parameters.AddWithValue("@AutoSanad", myUser.AutoSanad);
                cm.Parameters.AddWithValue("@ManualSanad", myUser.ManualSanad);
                cm.Parameters.AddWithValue("@EditAsnad", myUser.EditAsnad);
                cm.Parameters.AddWithValue("@DeleteAsnad", myUser.DeleteAsnad);
                cm.Parameters.AddWithValue("@PrintAsnad", myUser.PrintAsnad);
                cm.Parameters.AddWithValue("@SayerAsnad", myUser.SayerAsnad);
                cm.Parameters.AddWithValue("@EditDateFirstSanad", myUser.EditDateFirstSanad);
                cm.Parameters.AddWithValue("@ConvertMovaghatBeDaem", myUser.ConvertMovaghatBeDaem);
                cm.Parameters.AddWithValue("@ConvertDaemBeMovaghat", myUser.ConvertDaemBeMovaghat);
                cm.Parameters.AddWithValue("@OmorMali", myUser.OmorMali);
                cm.Parameters.AddWithValue("@SodorSanad", myUser.SodorSanad);
                // Checkes and VosoolCheckes keep the ending es in every place; the AmaniCheck
                // group that follows has seven entries, with AmaniCheckIn and AmaniCheckOut among
                // them.
                cm.Parameters.AddWithValue("@Checkes", myUser.Checkes);
                cm.Parameters.AddWithValue("@VosoolCheckes", myUser.VosoolCheckes);
                cm.Parameters.AddWithValue("@AmaniCheck", myUser.AmaniCheck);
                cm.Parameters.AddWithValue("@NewAmaniCheck", myUser.NewAmaniCheck);
                cm.Parameters.AddWithValue("@AmaniCheckIn", myUser.AmaniCheckIn);
                cm.Parameters.AddWithValue("@AmaniCheckOut", myUser.AmaniCheckOut);
                cm.Parameters.AddWithValue("@EditAmaniCheck", myUser.EditAmaniCheck);
                cm.Parameters.AddWithValue("@DeleteAmaniCheck", myUser.DeleteAmaniCheck);
                cm.Parameters.AddWithValue("@PrintAmaniCheck", myUser.PrintAmaniCheck);
                // The Aghsat entries, 12 through UndoVosoolGhest, switch from Aghsat to Ghest in
                // the last four names, and the property names make the same switch.
                cm.Parameters.AddWithValue("@Aghsat", myUser.Aghsat);
                cm.Parameters.AddWithValue("@NewAghsat", myUser.NewAghsat);
                cm.Parameters.AddWithValue("@DeleteAghsat", myUser.DeleteAghsat);
                cm.Parameters.AddWithValue("@PrintAghsat", myUser.PrintAghsat);
                cm.Parameters.AddWithValue("@PrintAghsatJozee", myUser.PrintAghsatJozee);
                cm.Parameters.AddWithValue("@PrintAghsatKolli", myUser.PrintAghsatKolli);
                cm.Parameters.AddWithValue("@PrintAghsatNoteBook", myUser.PrintAghsatNoteBook);
                cm.Parameters.AddWithValue("@SayerAghsat", myUser.SayerAghsat);
                cm.Parameters.AddWithValue("@VosoolGhestNoSabt", myUser.VosoolGhestNoSabt);
                cm.Parameters.AddWithValue("@VosoolGhestWithSabt", myUser.VosoolGhestWithSabt);
                cm.Parameters.AddWithValue("@DeleteGhest", myUser.DeleteGhest);
                cm.Parameters.AddWithValue("@UndoVosoolGhest", myUser.UndoVosoolGhest);
                // In the column list the comma before RestoranPrintSetting leads its own line, but
                // in VALUES it ends the line before; deleting just that line from both strings
                // leaves a valid column list but a double comma in VALUES, which the server
                // rejects.
                cm.Parameters.AddWithValue("@ModirSetting", myUser.ModirSetting);
                cm.Parameters.AddWithValue("@SoftwareSetting", myUser.SoftwareSetting);
                cm.Parameters.AddWithValue("@InvoicePrintSetting", myUser.InvoicePrintSetting);
                cm.Parameters.AddWithValue("@RestoranPrintSetting", myUser.RestoranPrintSetting);
                cm.Parameters.AddWithValue("@FishPrinterSetting", myUser.FishPrinterSetting);
                cm.Parameters.AddWithValue("@SMSSetting", myUser.SMSSetting);
                // The report group runs from Reports to MandehAmaniIn, 21 entries in text order;
                // SQL Server accepts up to 2100 parameters per request, and the 402 added in this
                // method are well within that.
                cm.Parameters.AddWithValue("@Reports", myUser.Reports);
                cm.Parameters.AddWithValue("@CommonReports", myUser.CommonReports);
                cm.Parameters.AddWithValue("@AmariReports", myUser.AmariReports);
                cm.Parameters.AddWithValue("@MororeHesabha", myUser.MororeHesabha);
                cm.Parameters.AddWithValue("@Hesabdari", myUser.Hesabdari);
                cm.Parameters.AddWithValue("@Rooznameh", myUser.Rooznameh);
                cm.Parameters.AddWithValue("@ColMoienTafzili", myUser.ColMoienTafzili);
                cm.Parameters.AddWithValue("@MoienSandogh", myUser.MoienSandogh);
                cm.Parameters.AddWithValue("@KholaseVazeiyat", myUser.KholaseVazeiyat);
                cm.Parameters.AddWithValue("@MizaneKoleSood", myUser.MizaneKoleSood);
                cm.Parameters.AddWithValue("@AzmayeshiTaraz", myUser.AzmayeshiTaraz);
                cm.Parameters.AddWithValue("@TarazNameh", myUser.TarazNameh);
                cm.Parameters.AddWithValue("@CheckReport", myUser.CheckReport);
                cm.Parameters.AddWithValue("@CheckInAndKharji", myUser.CheckInAndKharji);
                cm.Parameters.AddWithValue("@CheckOut", myUser.CheckOut);
                cm.Parameters.AddWithValue("@ProductReport", myUser.ProductReport);
                cm.Parameters.AddWithValue("@MoienProducts", myUser.MoienProducts);
                cm.Parameters.AddWithValue("@AmaniOutKardex", myUser.AmaniOutKardex);
                cm.Parameters.AddWithValue("@AmaniInKardex", myUser.AmaniInKardex);
                cm.Parameters.AddWithValue("@MandehAmaniOut", myUser.MandehAmaniOut);
                cm.Parameters.AddWithValue("@MandehAmaniIn", myUser.MandehAmaniIn);
                // UsersForosh here and UsersKharid, bound much later next to Hidden, are separate
                // columns.
                cm.Parameters.AddWithValue("@UsersForosh", myUser.UsersForosh);
                cm.Parameters.AddWithValue("@EditFirstDoreh", myUser.EditFirstDoreh);
                cm.Parameters.AddWithValue("@AddCheckOut", myUser.AddCheckOut);
                cm.Parameters.AddWithValue("@AddCheckIn", myUser.AddCheckIn);
                cm.Parameters.AddWithValue("@EditSandoghAndBank", myUser.EditSandoghAndBank);
                // myHelp is the one name that starts with a lower-case letter; the placeholder and
                // the property keep that case, and this call would stop compiling if the property
                // were renamed to MyHelp.
                cm.Parameters.AddWithValue("@myHelp", myUser.myHelp);
                cm.Parameters.AddWithValue("@HelpUseOfSoftware", myUser.HelpUseOfSoftware);
                cm.Parameters.AddWithValue("@ShenasnamehSoftware", myUser.ShenasnamehSoftware);
                // The eleven transfer entries from BankToBank to ErsalHavaleh keep text order;
                // BankToSandogh and SandoghToBank differ only by word order, so a swap stores each
                // value in the other column.
                cm.Parameters.AddWithValue("@BankToBank", myUser.BankToBank);
                cm.Parameters.AddWithValue("@SandoghToBank", myUser.SandoghToBank);
                cm.Parameters.AddWithValue("@BankToSandogh", myUser.BankToSandogh);
                cm.Parameters.AddWithValue("@GetFromCustomer", myUser.GetFromCustomer);
                cm.Parameters.AddWithValue("@PayToCustomer", myUser.PayToCustomer);
                cm.Parameters.AddWithValue("@HavaleCustomer", myUser.HavaleCustomer);
                cm.Parameters.AddWithValue("@PayTo", myUser.PayTo);
                cm.Parameters.AddWithValue("@GetFrom", myUser.GetFrom);
                cm.Parameters.AddWithValue("@Bardasht", myUser.Bardasht);
                cm.Parameters.AddWithValue("@Sarmayehgozari", myUser.Sarmayehgozari);
                cm.Parameters.AddWithValue("@ErsalHavaleh", myUser.ErsalHavaleh);
                // KarmozdBank through CanChargeFori are 11 entries in text order.
                cm.Parameters.AddWithValue("@KarmozdBank", myUser.KarmozdBank);
                cm.Parameters.AddWithValue("@NotAveKharid", myUser.NotAveKharid);
                cm.Parameters.AddWithValue("@SelectSandogh", myUser.SelectSandogh);
                cm.Parameters.AddWithValue("@SandoghSarfaslCode", myUser.SandoghSarfaslCode);
                cm.Parameters.AddWithValue("@EditSahmeVasetehInForm", myUser.EditSahmeVasetehInForm);
                cm.Parameters.AddWithValue("@EditSahmeVasetehInInvoice", myUser.EditSahmeVasetehInInvoice);
                cm.Parameters.AddWithValue("@EditPriceInFori", myUser.EditPriceInFori);
                cm.Parameters.AddWithValue("@RePrintInFori", myUser.RePrintInFori);
                cm.Parameters.AddWithValue("@DelFori", myUser.DelFori);
                cm.Parameters.AddWithValue("@CanDiscountFori", myUser.CanDiscountFori);
                cm.Parameters.AddWithValue("@CanChargeFori", myUser.CanChargeFori);
                cm.Parameters.AddWithValue("@EditPriceInFK", myUser.EditPriceInFK);
                cm.Parameters.AddWithValue("@CanOldDate", myUser.CanOldDate);
                cm.Parameters.AddWithValue("@NotSaleChangeInProductForm", myUser.NotSaleChangeInProductForm);
                cm.Parameters.AddWithValue("@CanCharge", myUser.CanCharge);
                cm.Parameters.AddWithValue("@CanDiscount", myUser.CanDiscount);
                // The four Status values are written exactly as the properties hold them; this
                // method does not relate them to the IsActive value bound earlier.
                cm.Parameters.AddWithValue("@CustomerStatus", myUser.CustomerStatus);
                cm.Parameters.AddWithValue("@UserStatus", myUser.UserStatus);
                cm.Parameters.AddWithValue("@BankAccountStatus", myUser.BankAccountStatus);
                cm.Parameters.AddWithValue("@ProductStatus", myUser.ProductStatus);
                cm.Parameters.AddWithValue("@CustomerMandehInInvoice", myUser.CustomerMandehInInvoice);
                // In the column list UserMiani continues the text line of CustomerMandehInInvoice,
                // while VALUES starts a new line with @UserMiani; line breaks in the string carry
                // no meaning, only commas do.
                cm.Parameters.AddWithValue("@UserMiani", myUser.UserMiani);
                cm.Parameters.AddWithValue("@MovaghatSpeedInvoice", myUser.MovaghatSpeedInvoice);
                // The eight MHazineh entries here, through KolliReportMHazineh, are columns
                // distinct from the MHazinehHavaleh entries bound earlier.
                cm.Parameters.AddWithValue("@MHazineh", myUser.MHazineh);
                cm.Parameters.AddWithValue("@NewMHazineh", myUser.NewMHazineh);
                cm.Parameters.AddWithValue("@EditMHazineh", myUser.EditMHazineh);
                cm.Parameters.AddWithValue("@DeleteMHazineh", myUser.DeleteMHazineh);
                cm.Parameters.AddWithValue("@PrintMHazineh", myUser.PrintMHazineh);
                cm.Parameters.AddWithValue("@SayerMHazineh", myUser.SayerMHazineh);
                cm.Parameters.AddWithValue("@MavadReportMHazineh", myUser.MavadReportMHazineh);
                cm.Parameters.AddWithValue("@KolliReportMHazineh", myUser.KolliReportMHazineh);
                // NoLessInEdit through ChangeRoomPrice, 17 entries, all sit on one long line of
                // the column text, so a change in its middle is easier to check against these
                // calls than against the string.
                cm.Parameters.AddWithValue("@NoLessInEdit", myUser.NoLessInEdit);
                cm.Parameters.AddWithValue("@NoDelInEdit", myUser.NoDelInEdit);
                cm.Parameters.AddWithValue("@RaasCheck", myUser.RaasCheck);
                cm.Parameters.AddWithValue("@Sabtevaghaye", myUser.Sabtevaghaye);
                cm.Parameters.AddWithValue("@ViewExist", myUser.ViewExist);
                cm.Parameters.AddWithValue("@ViewPhiKharid", myUser.ViewPhiKharid);
                cm.Parameters.AddWithValue("@ChangeRowDiscount", myUser.ChangeRowDiscount);
                cm.Parameters.AddWithValue("@TasviehPeik", myUser.TasviehPeik);
                // The CustomerRFID names put New, Edit and Delete after the base name, while
                // CheckNumbers below puts them in front; each placeholder has to copy that exact
                // arrangement.
                cm.Parameters.AddWithValue("@CustomerRFID", myUser.CustomerRFID);
                cm.Parameters.AddWithValue("@CustomerRFIDNew", myUser.CustomerRFIDNew);
                cm.Parameters.AddWithValue("@CustomerRFIDEdit", myUser.CustomerRFIDEdit);
                cm.Parameters.AddWithValue("@CustomerRFIDDelete", myUser.CustomerRFIDDelete);
                cm.Parameters.AddWithValue("@CheckNumbers", myUser.CheckNumbers);
                cm.Parameters.AddWithValue("@NewCheckNumbers", myUser.NewCheckNumbers);
                cm.Parameters.AddWithValue("@EditCheckNumbers", myUser.EditCheckNumbers);
                cm.Parameters.AddWithValue("@DeleteCheckNumbers", myUser.DeleteCheckNumbers);
                cm.Parameters.AddWithValue("@ChangeRoomPrice", myUser.ChangeRoomPrice);
                cm.Parameters.AddWithValue("@ProductEditListMenu", myUser.ProductEditListMenu);
                cm.Parameters.AddWithValue("@Lottery", myUser.Lottery);
                cm.Parameters.AddWithValue("@AllowToUserForm", myUser.AllowToUserForm);
                // PazireshHotel through ListeAmaken are seven entries and RoomHotel through
                // ChangeStatusRoom six; the room names drop the Hotel part, so searching for Hotel
                // finds only part of this stretch.
                cm.Parameters.AddWithValue("@PazireshHotel", myUser.PazireshHotel);
                cm.Parameters.AddWithValue("@NewPazireshHotel", myUser.NewPazireshHotel);
                cm.Parameters.AddWithValue("@EditPazireshHotel", myUser.EditPazireshHotel);
                cm.Parameters.AddWithValue("@DeletePazireshHotel", myUser.DeletePazireshHotel);
                cm.Parameters.AddWithValue("@SayerPazireshHotel", myUser.SayerPazireshHotel);
                cm.Parameters.AddWithValue("@TasviyehRoom", myUser.TasviyehRoom);
                cm.Parameters.AddWithValue("@ListeAmaken", myUser.ListeAmaken);
                cm.Parameters.AddWithValue("@RoomHotel", myUser.RoomHotel);
                cm.Parameters.AddWithValue("@NewRoom", myUser.NewRoom);
                cm.Parameters.AddWithValue("@EditRoom", myUser.EditRoom);
                cm.Parameters.AddWithValue("@DeleteRoom", myUser.DeleteRoom);
                cm.Parameters.AddWithValue("@SayerRoom", myUser.SayerRoom);
                cm.Parameters.AddWithValue("@ChangeStatusRoom", myUser.ChangeStatusRoom);
                // KholaseFY and MandehRialiAnbarByAve share the text line of the room entries but
                // are single columns with no New, Edit or Delete companions.
                cm.Parameters.AddWithValue("@KholaseFY", myUser.KholaseFY);
                cm.Parameters.AddWithValue("@MandehRialiAnbarByAve", myUser.MandehRialiAnbarByAve);
                // The seven DriverInvoice entries include SayerDriverInvoice and
                // Sayer1DriverInvoice, two columns that differ only by the digit; DriverInvoice
                // and NewDriverInvoice each sit on a text line of their own, which is only layout.
                cm.Parameters.AddWithValue("@DriverInvoice", myUser.DriverInvoice);
                cm.Parameters.AddWithValue("@NewDriverInvoice", myUser.NewDriverInvoice);
                cm.Parameters.AddWithValue("@EditDriverInvoice", myUser.EditDriverInvoice);
                cm.Parameters.AddWithValue("@DeleteDriverInvoice", myUser.DeleteDriverInvoice);
                cm.Parameters.AddWithValue("@PrintDriverInvoice", myUser.PrintDriverInvoice);
                cm.Parameters.AddWithValue("@SayerDriverInvoice", myUser.SayerDriverInvoice);
                cm.Parameters.AddWithValue("@Sayer1DriverInvoice", myUser.Sayer1DriverInvoice);
                // ForoshJustNesieh and KharidJustNesieh are bound eight calls apart, in the order
                // the text gives them.
                cm.Parameters.AddWithValue("@ForoshJustNesieh", myUser.ForoshJustNesieh);
                // The two ImportPakhshCustomerFromExcel names differ only by the FirstDoreh
                // suffix, the same split as between the earlier run and the later entries.
                cm.Parameters.AddWithValue("@ImportPakhshCustomerFromExcelFirstDoreh", myUser.ImportPakhshCustomerFromExcelFirstDoreh);
                cm.Parameters.AddWithValue("@ImportPakhshCustomerFromExcel", myUser.ImportPakhshCustomerFromExcel);
                // The four EstelamPrice entries end in F, K, FCustomer and KCustomer; all four are
                // valid names, so a mix-up raises no error and only stores a value in the wrong
                // column.
                cm.Parameters.AddWithValue("@EstelamPriceF", myUser.EstelamPriceF);
                cm.Parameters.AddWithValue("@EstelamPriceK", myUser.EstelamPriceK);
                cm.Parameters.AddWithValue("@EstelamPriceFCustomer", myUser.EstelamPriceFCustomer);
                cm.Parameters.AddWithValue("@EstelamPriceKCustomer", myUser.EstelamPriceKCustomer);
                cm.Parameters.AddWithValue("@VasetehGroupForosh", myUser.VasetehGroupForosh);
                cm.Parameters.AddWithValue("@KharidJustNesieh", myUser.KharidJustNesieh);
                // DontShowPriceInOwnSefaresh, DontShowPriceInKharidInvoice and, later,
                // DontShowPriceInForoshInvoice are three separate columns bound from three
                // properties.
                cm.Parameters.AddWithValue("@DontShowPriceInOwnSefaresh", myUser.DontShowPriceInOwnSefaresh);
                cm.Parameters.AddWithValue("@DontShowPriceInKharidInvoice", myUser.DontShowPriceInKharidInvoice);
                // The seven ProductOrder entries have CustomerProductOrder and OwnProductOrder
                // between NewProductOrder and EditProductOrder in both lists.
                cm.Parameters.AddWithValue("@ProductOrder", myUser.ProductOrder);
                cm.Parameters.AddWithValue("@NewProductOrder", myUser.NewProductOrder);
                cm.Parameters.AddWithValue("@CustomerProductOrder", myUser.CustomerProductOrder);
                cm.Parameters.AddWithValue("@OwnProductOrder", myUser.OwnProductOrder);
                cm.Parameters.AddWithValue("@EditProductOrder", myUser.EditProductOrder);
                cm.Parameters.AddWithValue("@DeleteProductOrder", myUser.DeleteProductOrder);
                cm.Parameters.AddWithValue("@PrintProductOrder", myUser.PrintProductOrder);
                // DayForEdittingSanad is spelled with a double t in the SQL text, the placeholder
                // and the property; changing that spelling in one place only breaks the column
                // match, the binding or the build.
                cm.Parameters.AddWithValue("@DayForEdittingSanad", myUser.DayForEdittingSanad);
                // ChartReports through ChangeMultiMainSubGroup, six entries, share one text line
                // with DayForEdittingSanad in both lists.
                cm.Parameters.AddWithValue("@ChartReports", myUser.ChartReports);
                cm.Parameters.AddWithValue("@MahanehChartReport", myUser.MahanehChartReport);
                cm.Parameters.AddWithValue("@DailyChartReport", myUser.DailyChartReport);
                cm.Parameters.AddWithValue("@HourlyChartReport", myUser.HourlyChartReport);
                cm.Parameters.AddWithValue("@ChangeOneMainSubGroup", myUser.ChangeOneMainSubGroup);
                cm.Parameters.AddWithValue("@ChangeMultiMainSubGroup", myUser.ChangeMultiMainSubGroup);
                // Hidden is written like every other entry; this method stores whatever the
                // property holds and does nothing else with it.
                cm.Parameters.AddWithValue("@Hidden", myUser.Hidden);
                // In both lists a space sits before the comma after UsersKharid, which the server
                // ignores.
                cm.Parameters.AddWithValue("@UsersKharid", myUser.UsersKharid);
                cm.Parameters.AddWithValue("@InvisiblePricesInTaeedSandogh", myUser.InvisiblePricesInTaeedSandogh);
                // AddWithValue takes this parameter's SQL type from the CLR type of the property,
                // so its type follows the model and the server converts it to the column's type.
                cm.Parameters.AddWithValue("@UserForoshGroupBySubGroupId", myUser.UserForoshGroupBySubGroupId);
                cm.Parameters.AddWithValue("@DontEditOtherAsnad", myUser.DontEditOtherAsnad);
                cm.Parameters.AddWithValue("@DontDeleteOtherAsnad", myUser.DontDeleteOtherAsnad);
                // MizaneKoleSoodProductGroup is a different column from MizaneKoleSood in the
                // report group; only the suffix keeps the two names apart.
                cm.Parameters.AddWithValue("@MizaneKoleSoodProductGroup", myUser.MizaneKoleSoodProductGroup);
                // VasetehBedehkaran and ForiArshiveS each have a text line of their own in both
                // lists, with the comma leading the line, so removing one means removing that line
                // from both strings.
                cm.Parameters.AddWithValue("@VasetehBedehkaran", myUser.VasetehBedehkaran);

                // ForiArshiveS ends in a capital S in the text, the placeholder and the property,
                // and must keep that ending in each.
                cm.Parameters.AddWithValue("@ForiArshiveS", myUser.ForiArshiveS);

                // The five AnbarGardani entries end with TaeedAnbarGardani, in the same order as
                // the text.
                cm.Parameters.AddWithValue("@AnbarGardani", myUser.AnbarGardani);
                cm.Parameters.AddWithValue("@NewAnbarGardani", myUser.NewAnbarGardani);
                cm.Parameters.AddWithValue("@EditAnbarGardani", myUser.EditAnbarGardani);
                cm.Parameters.AddWithValue("@DeleteAnbarGardani", myUser.DeleteAnbarGardani);
                cm.Parameters.AddWithValue("@TaeedAnbarGardani", myUser.TaeedAnbarGardani);

                // TakhfifKolli opens a text line that also holds DontShowPriceInForoshInvoice, the
                // limit flag with its value, and ForiKamelToNaghes.
                cm.Parameters.AddWithValue("@TakhfifKolli", myUser.TakhfifKolli);
                cm.Parameters.AddWithValue("@DontShowPriceInForoshInvoice", myUser.DontShowPriceInForoshInvoice);
                // The flag and its limit value are stored side by side. The value is written as
                // given, with no range check in this method.
                cm.Parameters.AddWithValue("@LimitPercentTakhfifKolli", myUser.LimitPercentTakhfifKolli);
                cm.Parameters.AddWithValue("@LimitPercentTakhfifKolliValue", myUser.LimitPercentTakhfifKolliValue);
                // ForiKamelToNaghes is the last name on that line; the five ProductSerial entries
                // follow on the next.
                cm.Parameters.AddWithValue("@ForiKamelToNaghes", myUser.ForiKamelToNaghes);
                // ProductSerial through ProductSerialKardex are five entries with New, Edit and
                // Delete after the base name, as in the CustomerRFID group.
                cm.Parameters.AddWithValue("@ProductSerial", myUser.ProductSerial);
                cm.Parameters.AddWithValue("@ProductSerialNew", myUser.ProductSerialNew);
                cm.Parameters.AddWithValue("@ProductSerialEdit", myUser.ProductSerialEdit);
                cm.Parameters.AddWithValue("@ProductSerialDelete", myUser.ProductSerialDelete);
                // The ProductSerial fragment of both strings ends in ProductSerialKardex with no
                // trailing space, so the next fragment has to begin with its comma; without it the
                // column list would read ProductSerialKardexForiDefaultAnbarId.
                cm.Parameters.AddWithValue("@ProductSerialKardex", myUser.ProductSerialKardex);
                // This is the last placeholder in both lists. A new column appended after it also
                // needs a comma added to the end of both the column string and the VALUES string.
                cm.Parameters.AddWithValue("@ForiDefaultAnbarId", myUser.ForiDefaultAnbarId);
                
                // Only opening the connection and running the statement are inside the try.
                // Building the command cannot reach the dialog, but connection, constraint and
                // missing-parameter errors all do.
                try
                {
                    // The connection is opened only after every parameter is in place, so it is
                    // held just for the single ExecuteNonQuery.
                    cn.Open();
                    // The row count is not read. An insert that reports zero rows is not told
                    // apart from a successful one.
                    cm.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    // The raw exception text is shown to the user in a right-to-left dialog with
                    // OK only. Right alignment and RTL reading are set so the Persian title and
                    // button text lay out correctly. The exception is not rethrown, so execution
                    // continues in the caller as if the save had succeeded.
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }
    }
}
