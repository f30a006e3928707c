/*
 * Saves an edited user record back to the Users table, guarded by an optimistic concurrency check.
 * Update first reloads the row through GetById and compares its stored timestamp, element by
 * element, with the one the caller's UserDATA carried. A missing row or a changed timestamp ends
 * the call with a code in NetWorkCode and nothing is written. Otherwise one parameterized UPDATE
 * sets the user name, an encrypted password and several hundred permission and option columns from
 * the same UserDATA object, keyed by UserId. The statement runs on a connection created from
 * _ConSTR inside this call, and a database error is shown through MsgBox rather than thrown.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using System.Data.OleDb;
namespace Telbelor.DA
{
    public partial class UserDA
    {
        #region Public Method

        /// <summary>
        /// Saves every editable column of one Users row from myUser. NetWorkCode reports the
        /// outcome to the caller: 0 means the update was attempted, -1 means no row was found for
        /// myUser.UserId, and 1 means the stored row changed since myUser was loaded. When the
        /// result is -1 or 1, nothing is written.
        /// </summary>
        public void Update(UserDATA myUser, out int NetWorkCode)
        {
            // An out parameter must be assigned on every path. Setting it to 0 first means the
            // early returns only have to overwrite it. It also means a database error during the
            // update leaves it at 0, because that error is reported only through the message box
            // below.
            NetWorkCode = 0;
            // The current row is re-read so its timestamp can be compared with the one myUser
            // carried when it was loaded. This read happens outside the try block, so any
            // exception it raises goes straight to the caller.
            UserDATA OldUser = GetById(myUser.UserId);
            // A null result means the row no longer exists, for example because it was deleted
            // after the editor opened it. Stopping here avoids an UPDATE that would match zero
            // rows.
            if (OldUser == null)
            {
                // Returning -1 before any SQL command is built means a missing user never reaches
                // the database write.
                NetWorkCode = -1; return;
            }
            // The loop runs over the stored timestamp's length, and myUser.MyTimeStamp is read at
            // the same indexes. For the check to work, both arrays must have at least that many
            // elements, as they do when both come from the same column. If the length is 0, the
            // loop body never runs and the record counts as unchanged.
            for (int i = 0; i < Convert.ToInt32(OldUser.MyTimeStamp.GetLength(0)); i++)
            {
                // Each element is compared as text. Two elements match only when their string
                // forms match, so equal values always compare equal. For example, stored bytes
                // ending 7, 209 against loaded bytes ending 7, 210 differ at that position as
                // "209" versus "210".
                string MyUserItem = myUser.MyTimeStamp.GetValue(i).ToString();
                // Each element is read through System.Array.GetValue, which works for any element
                // type and boxes the value before ToString. If myUser.MyTimeStamp is null or
                // shorter than the stored array, the read on the line above throws outside the try
                // block. If it is longer, its extra elements are never examined: with 8 stored
                // elements and 10 loaded ones, only the first 8 are compared. OldUser is used only
                // for this timestamp, and MyTimeStamp is not among the values written below.
                string OldUserItem = OldUser.MyTimeStamp.GetValue(i).ToString();
                // The first mismatching element is enough to show another save happened in
                // between. The rest are not examined.
                if (MyUserItem != OldUserItem)
                {
                    // Returning 1 refuses to overwrite a newer version of the row. The caller has
                    // to reload the user and apply the edit again before a save can succeed.
                    NetWorkCode = 1; return;
                }
            }
            // The connection is opened and disposed within this call, so no connection is held
            // once the method returns, whether the update succeeds or fails.
            using (SqlConnection MyCon = new SqlConnection(_ConSTR))
            {
                // The command is disposed before the connection, because the using blocks unwind
                // from the innermost outward.
                using (SqlCommand MyCmd = new SqlCommand())
                {
                    // Binding the command to the connection does not open it. Nothing is sent
                    // until ExecuteNonQuery inside the try block, so all the parameter building
                    // below runs without holding an open connection. A malformed connection string
                    // in _ConSTR makes the SqlConnection constructor above throw instead, outside
                    // the try, and that exception reaches the caller.
                    MyCmd.Connection = MyCon;
                    // Plain text SQL is sent, so the column list below must match the Users table
                    // exactly. A misspelled column makes the whole statement fail and nothing is
                    // saved.
                    MyCmd.CommandType = System.Data.CommandType.Text;
                    // Every assignment here uses a named parameter, and each @name must have a
                    // matching AddWithValue call below. A name with no parameter makes SQL Server
                    // reject the statement. Parameters are matched by name, not by position, which
                    // is why the order of the Add calls may differ from the order here, as it does
                    // for PrintHavaleh and DeleteHavaleh. The WHERE clause on UserId limits the
                    // write to one row, and a new column has to be added both here and among the
                    // parameters.
                    MyCmd.CommandText = "update Users set UserName=@UserName,UserPassword=@UserPassword,Supervisor=@Supervisor,IsActive=@IsActive " +
                ",FewGuest=@FewGuest " +
                ",FirstDoreh=@FirstDoreh " +
                ",SarfaslHesabDariFirstDoreh=@SarfaslHesabDariFirstDoreh " +
                ",NewSarfaslHesabDariFirstDoreh=@NewSarfaslHesabDariFirstDoreh " +
                ",NewColSarfaslHesabDariFirstDoreh=@NewColSarfaslHesabDariFirstDoreh " +
                ",NewMoienSarfaslHesabDariFirstDoreh=@NewMoienSarfaslHesabDariFirstDoreh " +
                ",NewTafziliSarfaslHesabDariFirstDoreh=@NewTafziliSarfaslHesabDariFirstDoreh " +
                ",EditSarfaslHesabDariFirstDoreh=@EditSarfaslHesabDariFirstDoreh " +
                ",DeleteSarfaslHesabDariFirstDoreh=@DeleteSarfaslHesabDariFirstDoreh " +
                ",PrintSarfaslHesabDariFirstDoreh=@PrintSarfaslHesabDariFirstDoreh " +
                ",CustomerFirstDoreh=@CustomerFirstDoreh " +
                ",NewCustomerFirstDoreh=@NewCustomerFirstDoreh " +
                ",EditCustomerFirstDoreh=@EditCustomerFirstDoreh " +
                ",DeleteCustomerFirstDoreh=@DeleteCustomerFirstDoreh " +
                ",PrintCustomerFirstDoreh=@PrintCustomerFirstDoreh " +
                ",SayerCustomerFirstDoreh=@SayerCustomerFirstDoreh " +
                ",MoienCustomerFirstDoreh=@MoienCustomerFirstDoreh " +
                ",ProductFirstDoreh=@ProductFirstDoreh " +
                ",NewProductFirstDoreh=@NewProductFirstDoreh " +
                ",NewProduct1FirstDoreh=@NewProduct1FirstDoreh " +
                ",NewProduct2FirstDoreh=@NewProduct2FirstDoreh " +
                ",EditProductFirstDoreh=@EditProductFirstDoreh " +
                ",DeleteProductFirstDoreh=@DeleteProductFirstDoreh " +
                ",PrintProductFirstDoreh=@PrintProductFirstDoreh " +
                 ",SayerProductFirstDoreh=@SayerProductFirstDoreh " +
                ",OtherAnbarProductFirstDoreh=@OtherAnbarProductFirstDoreh " +
                ",PrintBarcodeProductFirstDoreh=@PrintBarcodeProductFirstDoreh " +
                ",BankAccountFirstDoreh=@BankAccountFirstDoreh " +
                ",BankAccount1FirstDoreh=@BankAccount1FirstDoreh " +
                ",NewBankAccountFirstDoreh=@NewBankAccountFirstDoreh " +
                ",EditBankAccountFirstDoreh=@EditBankAccountFirstDoreh " +
                ",DeleteBankAccountFirstDoreh=@DeleteBankAccountFirstDoreh " +
                ",MojodiBankSandoghFirstDoreh=@MojodiBankSandoghFirstDoreh " +
                ",OldYearCheckInFirstDoreh=@OldYearCheckInFirstDoreh " +
                ",NewOldYearCheckInFirstDoreh=@NewOldYearCheckInFirstDoreh " +
                ",EditOldYearCheckInFirstDoreh=@EditOldYearCheckInFirstDoreh " +
                ",DeleteOldYearCheckInFirstDoreh=@DeleteOldYearCheckInFirstDoreh " +
                ",PrintOldYearCheckInFirstDoreh=@PrintOldYearCheckInFirstDoreh " +
                ",OldYearCheckOutFirstDoreh=@OldYearCheckOutFirstDoreh " +
                ",NewOldYearCheckOutFirstDoreh=@NewOldYearCheckOutFirstDoreh " +
                ",EditOldYearCheckOutFirstDoreh=@EditOldYearCheckOutFirstDoreh " +
                ",DeleteOldYearCheckOutFirstDoreh=@DeleteOldYearCheckOutFirstDoreh " +
                ",PrintOldYearCheckOutFirstDoreh=@PrintOldYearCheckOutFirstDoreh " +
                ",AdjustmentFirstDoreh=@AdjustmentFirstDoreh " +
                ",NewAdjustmentFirstDoreh=@NewAdjustmentFirstDoreh " +
                ",EditAdjustmentFirstDoreh=@EditAdjustmentFirstDoreh " +
                ",DeleteAdjustmentFirstDoreh=@DeleteAdjustmentFirstDoreh " +
                ",KitchenFirstDoreh=@KitchenFirstDoreh " +
                ",NewKitchenFirstDoreh=@NewKitchenFirstDoreh " +
                ",EditKitchenFirstDoreh=@EditKitchenFirstDoreh " +
                ",DeleteKitchenFirstDoreh=@DeleteKitchenFirstDoreh " +
                ",SoftwareSettingFirstDoreh=@SoftwareSettingFirstDoreh " +
                ",EndDorehFirstDoreh=@EndDorehFirstDoreh " +
                ",ExitSoftwareFirstDoreh=@ExitSoftwareFirstDoreh " +
                ",Parvandeh=@Parvandeh " +
                ",Customer=@Customer " +
                ",NewCustomer=@NewCustomer " +
                ",EditCustomer=@EditCustomer " +
                ",DeleteCustomer=@DeleteCustomer " +
                ",PrintCustomer=@PrintCustomer " +
                ",SayerCustomer=@SayerCustomer " +
                ",MoienCustomer=@MoienCustomer " +
                ",EditFirstDorehCustomer=@EditFirstDorehCustomer " +
                ",BankAccount=@BankAccount " +
                ",NewBankAccount=@NewBankAccount " +
                ",EditBankAccount=@EditBankAccount " +
                ",DeleteBankAccount=@DeleteBankAccount " +
                ",SayerBankAccount=@SayerBankAccount " +
                 ",RizAmalkardeBank=@RizAmalkardeBank " +
                ",Adjustment=@Adjustment " +
                ",NewAdjustment=@NewAdjustment " +
                ",EditAdjustment=@EditAdjustment " +
                ",DeleteAdjustment=@DeleteAdjustment " +
                ",Kitchen=@Kitchen " +
                ",NewKitchen=@NewKitchen " +
                ",EditKitchen=@EditKitchen " +
                ",DeleteKitchen=@DeleteKitchen " +
                ",Location=@Location " +
                ",NewLocation=@NewLocation " +
                ",EditLocation=@EditLocation " +
                ",DeleteLocation=@DeleteLocation " +
                ",Messages=@Messages " +
                ",NewMessages=@NewMessages " +
                ",EditMessages=@EditMessages " +
                ",DeleteMessages=@DeleteMessages " +
                ",GetBackup=@GetBackup " +
                ",ExitSoftware=@ExitSoftware " +
                ",Product=@Product " +
                ",Product1=@Product1 " +
                ",NewProduct=@NewProduct " +
                ",NewProduct1=@NewProduct1 " +
                ",NewProduct2=@NewProduct2 " +
                ",EditProduct=@EditProduct " +
                ",DeleteProduct=@DeleteProduct " +
                ",PrintProduct=@PrintProduct " +
                ",SayerProduct=@SayerProduct " +
                ",OtherAnbar=@OtherAnbar " +
                ",EditFirstDorehProduct=@EditFirstDorehProduct " +
                ",ShowProductKardex=@ShowProductKardex " +
                ",PrintBarcode=@PrintBarcode " +
                ",UpdateDibal=@UpdateDibal " +
                ",Invoice=@Invoice " +
                ",FKXYZInvoice=@FKXYZInvoice " +
                ",NewInvoice=@NewInvoice " +
                ",NewFInvoice=@NewFInvoice " +
                ",NewKInvoice=@NewKInvoice " +
                ",NewYInvoice=@NewYInvoice " +
                ",NewXInvoice=@NewXInvoice " +
                ",NewZInvoice=@NewZInvoice " +
                ",NewRInvoice=@NewRInvoice " +
                ",EditInvoice=@EditInvoice " +
                ",EditNameInvoice=@EditNameInvoice " +
                ",EditKolliInvoice=@EditKolliInvoice " +
                ",PrintOneInvoice=@PrintOneInvoice " +
                ",PrintResidInvoice=@PrintResidInvoice " +
                ",PrintSanadInvoice=@PrintSanadInvoice " +
                ",DeleteInvoice=@DeleteInvoice " +
                ",PrintInvoice=@PrintInvoice " +
                ",SayerInvoice=@SayerInvoice " +
                ",MivitraInvoice=@MivitraInvoice " +
                ",AshkhasInvoice=@AshkhasInvoice " +
                ",TasviyehInvoices=@TasviyehInvoices " +
                ",TasviyehOneInvoice=@TasviyehOneInvoice " +
                ",UndoTasviyehOneInvoice=@UndoTasviyehOneInvoice " +
                ",ABPInvoice=@ABPInvoice " +
                ",ABPSodoor=@ABPSodoor " +
                ",AInvoice=@AInvoice " +
                ",BInvoice=@BInvoice " +
                ",PInvoice=@PInvoice " +
                ",ABTasviyeh=@ABTasviyeh " +
                ",ATasviyeh=@ATasviyeh " +
                ",BTasviyeh=@BTasviyeh " +
                ",UndoOdat=@UndoOdat " +
                ",ABUndoOdat=@ABUndoOdat " +
                ",ForiInvoice=@ForiInvoice " +
                ",NewForiInvoice=@NewForiInvoice " +
                ",EditForiInvoice=@EditForiInvoice " +
                ",DeleteForiInvoice=@DeleteForiInvoice " +
                ",PrintSettingForiInvoice=@PrintSettingForiInvoice " +
                ",CustomerPrintSettingForiInvoice=@CustomerPrintSettingForiInvoice " +
                ",CustomerPrintSettingRasmiForiInvoice=@CustomerPrintSettingRasmiForiInvoice " +
                ",SayerForiInvoice=@SayerForiInvoice " +
                ",DelMovaghatForiInvoice=@DelMovaghatForiInvoice " +
                ",SaveForiInvoiceFromUser=@SaveForiInvoiceFromUser " +
                ",TaeedForiInvoiceFromModir=@TaeedForiInvoiceFromModir " +
                ",Tolid=@Tolid " +
                ",Tolid1=@Tolid1 " +
                ",NewTolid=@NewTolid " +
                ",NewTolid1=@NewTolid1 " +
                ",NewTolidFromFormula=@NewTolidFromFormula " +
                ",EditTolid=@EditTolid " +
                ",DeleteTolid=@DeleteTolid " +
                ",PrintTolid=@PrintTolid " +
                ",TolidFormula=@TolidFormula " +
                ",NewTolidFormula=@NewTolidFormula " +
                ",EditTolidFormula=@EditTolidFormula " +
                ",DeleteTolidFormula=@DeleteTolidFormula " +
                ",PrintTolidFormula=@PrintTolidFormula " +
                ",Restoran=@Restoran " +
                ",RestoranInvoice=@RestoranInvoice " +
                ",RestForiInvoice=@RestForiInvoice " +
                ",NewRestForiInvoice=@NewRestForiInvoice " +
                ",EditRestForiInvoice=@EditRestForiInvoice " +
                ",DeleteRestForiInvoice=@DeleteRestForiInvoice " +
                ",PrintSettingRestForiInvoice=@PrintSettingRestForiInvoice " +
                ",CustomerPrintSettingRestForiInvoice=@CustomerPrintSettingRestForiInvoice " +
                ",CustomerPrintSettingRestRasmiForiInvoice=@CustomerPrintSettingRestRasmiForiInvoice " +
                ",KitchenPrintSettingRestForiInvoice=@KitchenPrintSettingRestForiInvoice " +
                ",SayerRestForiInvoice=@SayerRestForiInvoice " +
                ",DelMovaghatRestForiInvoice=@DelMovaghatRestForiInvoice " +
                ",SaveRestForiInvoiceFromUser=@SaveRestForiInvoiceFromUser " +
                ",TaeedRestForiInvoiceFromModir=@TaeedRestForiInvoiceFromModir " +
                ",RestoranSefareshi=@RestoranSefareshi " +
                  ",RestInvoiceComment=@RestInvoiceComment " +
                ",Havaleh=@Havaleh " +
                ",NewHavaleh=@NewHavaleh " +
                ",EditHavaleh=@EditHavaleh " +
                ",DeleteHavaleh=@DeleteHavaleh " +
                ",PrintHavaleh=@PrintHavaleh " +
                ",MHazinehHavaleh=@MHazinehHavaleh " +
                ",NewMHazinehHavaleh=@NewMHazinehHavaleh " +
                ",NewInMHazinehHavaleh=@NewInMHazinehHavaleh " +
                ",NewOutMHazinehHavaleh=@NewOutMHazinehHavaleh " +
                ",EditMHazinehHavaleh=@EditMHazinehHavaleh " +
                ",DeleteMHazinehHavaleh=@DeleteMHazinehHavaleh " +
                ",PrintMHazinehHavaleh=@PrintMHazinehHavaleh " +
                ",Mali=@Mali " +
                ",SarfaslHesabdari=@SarfaslHesabdari " +
                ",NewSarfaslHesabdari=@NewSarfaslHesabdari " +
                ",NewColSarfaslHesabdari=@NewColSarfaslHesabdari " +
                ",NewMoienSarfaslHesabdari=@NewMoienSarfaslHesabdari " +
                ",NewTafziliSarfaslHesabdari=@NewTafziliSarfaslHesabdari " +
                ",EditSarfaslHesabdari=@EditSarfaslHesabdari " +
                ",DeleteSarfaslHesabdari=@DeleteSarfaslHesabdari " +
                ",PrintSarfaslHesabdari=@PrintSarfaslHesabdari " +
                ",Asnad=@Asnad " +
                ",NewAsnad=@NewAsnad " +
                ",AutoSanad=@AutoSanad " +
                ",ManualSanad=@ManualSanad " +
                ",EditAsnad=@EditAsnad " +
                ",DeleteAsnad=@DeleteAsnad " +
                ",PrintAsnad=@PrintAsnad " +
                ",SayerAsnad=@SayerAsnad " +
                ",EditDateFirstSanad=@EditDateFirstSanad " +
                ",ConvertMovaghatBeDaem=@ConvertMovaghatBeDaem " +
                ",ConvertDaemBeMovaghat=@ConvertDaemBeMovaghat " +
                ",OmorMali=@OmorMali " +
                ",SodorSanad=@SodorSanad " +
                ",Checkes=@Checkes " +
                ",VosoolCheckes=@VosoolCheckes " +
                ",AmaniCheck=@AmaniCheck " +
                ",NewAmaniCheck=@NewAmaniCheck " +
                ",AmaniCheckIn=@AmaniCheckIn " +
                ",AmaniCheckOut=@AmaniCheckOut " +
                ",EditAmaniCheck=@EditAmaniCheck " +
                ",DeleteAmaniCheck=@DeleteAmaniCheck " +
                ",PrintAmaniCheck=@PrintAmaniCheck " +
                ",Aghsat=@Aghsat " +
                ",NewAghsat=@NewAghsat " +
                ",DeleteAghsat=@DeleteAghsat " +
                ",PrintAghsat=@PrintAghsat " +
                ",PrintAghsatJozee=@PrintAghsatJozee " +
                ",PrintAghsatKolli=@PrintAghsatKolli " +
                ",PrintAghsatNoteBook=@PrintAghsatNoteBook " +
                ",SayerAghsat=@SayerAghsat " +
                ",VosoolGhestNoSabt=@VosoolGhestNoSabt " +
                ",VosoolGhestWithSabt=@VosoolGhestWithSabt " +
                ",DeleteGhest=@DeleteGhest " +
                ",UndoVosoolGhest=@UndoVosoolGhest " +
                ",ModirSetting=@ModirSetting " +
                ",SoftwareSetting=@SoftwareSetting " +
                ",InvoicePrintSetting=@InvoicePrintSetting " +
                ",RestoranPrintSetting=@RestoranPrintSetting " +
                ",FishPrinterSetting=@FishPrinterSetting " +
                ",SMSSetting=@SMSSetting " +
                ",Reports=@Reports " +
                ",CommonReports=@CommonReports " +
                ",AmariReports=@AmariReports " +
                ",MororeHesabha=@MororeHesabha " +
                ",Hesabdari=@Hesabdari " +
                ",Rooznameh=@Rooznameh " +
                ",ColMoienTafzili=@ColMoienTafzili " +
                ",MoienSandogh=@MoienSandogh " +
                ",KholaseVazeiyat=@KholaseVazeiyat " +
                ",MizaneKoleSood=@MizaneKoleSood " +
                ",AzmayeshiTaraz=@AzmayeshiTaraz " +
                ",TarazNameh=@TarazNameh " +
                ",CheckReport=@CheckReport " +
                ",CheckInAndKharji=@CheckInAndKharji " +
                ",CheckOut=@CheckOut " +
                ",ProductReport=@ProductReport " +
                ",MoienProducts=@MoienProducts " +
                ",AmaniOutKardex=@AmaniOutKardex " +
                ",AmaniInKardex=@AmaniInKardex " +
                ",MandehAmaniOut=@MandehAmaniOut " +
                ",MandehAmaniIn=@MandehAmaniIn " +
                ",UsersForosh=@UsersForosh " +
                ",EditFirstDoreh=@EditFirstDoreh " +
                ",AddCheckOut=@AddCheckOut " +
                ",AddCheckIn=@AddCheckIn " +
                ",EditSandoghAndBank=@EditSandoghAndBank " +
                ",myHelp=@myHelp " +
                ",HelpUseOfSoftware=@HelpUseOfSoftware " +
                ",ShenasnamehSoftware=@ShenasnamehSoftware " +
                ",BankToBank=@BankToBank " +
                ",SandoghToBank=@SandoghToBank " +
                ",BankToSandogh=@BankToSandogh " +
                ",GetFromCustomer=@GetFromCustomer " +
                ",PayToCustomer=@PayToCustomer " +
                ",HavaleCustomer=@HavaleCustomer " +
                ",PayTo=@PayTo " +
                ",GetFrom=@GetFrom " +
                ",Bardasht=@Bardasht " +
                ",Sarmayehgozari=@Sarmayehgozari " +
                ",ErsalHavaleh=@ErsalHavaleh " +
                ",KarmozdBank=@KarmozdBank " +
                ",NotAveKharid=@NotAveKharid " +
                ",SelectSandogh=@SelectSandogh " +
                ",SandoghSarfaslCode=@SandoghSarfaslCode " +
                ",EditSahmeVasetehInForm=@EditSahmeVasetehInForm" +
                ",EditSahmeVasetehInInvoice=@EditSahmeVasetehInInvoice"+
                ",EditPriceInFori=@EditPriceInFori " +
                ",RePrintInFori=@RePrintInFori " +
                ",DelFori=@DelFori " +
                ",CanDiscountFori=@CanDiscountFori " +
                ",CanChargeFori=@CanChargeFori " +
                ",EditPriceInFK=@EditPriceInFK " +
                ",CanOldDate=@CanOldDate " +
                ",NotSaleChangeInProductForm=@NotSaleChangeInProductForm " +
                ",CanDiscount=@CanDiscount " +
                ",CanCharge=@CanCharge " +
                ",CustomerStatus=@CustomerStatus " +
                ",UserStatus=@UserStatus " +
                ",BankAccountStatus=@BankAccountStatus " +
                ",ProductStatus=@ProductStatus " +
                ",CustomerMandehInInvoice=@CustomerMandehInInvoice " +
                ",UserMiani=@UserMiani " +
                ",MovaghatSpeedInvoice=@MovaghatSpeedInvoice " +
                ",MHazineh=@MHazineh " +
                ",NewMHazineh=@NewMHazineh " +
                ",EditMHazineh=@EditMHazineh " +
                ",DeleteMHazineh=@DeleteMHazineh " +
                ",PrintMHazineh=@PrintMHazineh " +
                ",SayerMHazineh=@SayerMHazineh " +
                ",MavadReportMHazineh=@MavadReportMHazineh " +
                ",KolliReportMHazineh=@KolliReportMHazineh " +
                ",NoLessInEdit=@NoLessInEdit " +
                ",NoDelInEdit=@NoDelInEdit " +
                ",RaasCheck=@RaasCheck " +
                ",Sabtevaghaye=@Sabtevaghaye " +
                ",ViewExist=@ViewExist " +
                ",ViewPhiKharid=@ViewPhiKharid " +
                ",ChangeRowDiscount=@ChangeRowDiscount " +
                ",TasviehPeik=@TasviehPeik " +
                ",CustomerRFID=@CustomerRFID " +
                ",CustomerRFIDNew=@CustomerRFIDNew " +
                ",CustomerRFIDEdit=@CustomerRFIDEdit " +
                ",CustomerRFIDDelete=@CustomerRFIDDelete " +
                ",CheckNumbers=@CheckNumbers " +
                ",NewCheckNumbers=@NewCheckNumbers " +
                ",EditCheckNumbers=@EditCheckNumbers " +
                ",DeleteCheckNumbers=@DeleteCheckNumbers " +
                ",ChangeRoomPrice=@ChangeRoomPrice " +
                ",ProductEditListMenu=@ProductEditListMenu " +
                ",Lottery=@Lottery " +
                ",AllowToUserForm=@AllowToUserForm " +
                ",PazireshHotel=@PazireshHotel " +
                ",NewPazireshHotel=@NewPazireshHotel " +
                ",EditPazireshHotel=@EditPazireshHotel " +
                ",DeletePazireshHotel=@DeletePazireshHotel " +
                ",SayerPazireshHotel=@SayerPazireshHotel " +
                ",TasviyehRoom=@TasviyehRoom " +
                ",ListeAmaken=@ListeAmaken " +
                ",RoomHotel=@RoomHotel " +
                ",NewRoom=@NewRoom " +
                ",EditRoom=@EditRoom " +
                ",DeleteRoom=@DeleteRoom " +
                ",SayerRoom=@SayerRoom " +
                ",ChangeStatusRoom=@ChangeStatusRoom " +
                ",KholaseFY=@KholaseFY " +
                ",MandehRialiAnbarByAve=@MandehRialiAnbarByAve " +
                ",DriverInvoice=@DriverInvoice " +
                ",NewDriverInvoice=@NewDriverInvoice " +
                ",EditDriverInvoice=@EditDriverInvoice " +
                ",DeleteDriverInvoice=@DeleteDriverInvoice " +
                ",PrintDriverInvoice=@PrintDriverInvoice " +
                ",SayerDriverInvoice=@SayerDriverInvoice " +
                ",Sayer1DriverInvoice=@Sayer1DriverInvoice " +
                ",ForoshJustNesieh=@ForoshJustNesieh " +
                ",ImportPakhshCustomerFromExcelFirstDoreh=@ImportPakhshCustomerFromExcelFirstDoreh " +
                ",ImportPakhshCustomerFromExcel=@ImportPakhshCustomerFromExcel " +
                ",EstelamPriceF=@EstelamPriceF " +
                ",EstelamPriceK=@EstelamPriceK " +
                ",EstelamPriceFCustomer=@EstelamPriceFCustomer " +
                ",EstelamPriceKCustomer=@EstelamPriceKCustomer " +
                ",VasetehGroupForosh=@VasetehGroupForosh " +
                ",KharidJustNesieh=@KharidJustNesieh " +
                ",DontShowPriceInOwnSefaresh=@DontShowPriceInOwnSefaresh " +
                ",DontShowPriceInKharidInvoice=@DontShowPriceInKharidInvoice " +
                ",ProductOrder=@ProductOrder " +
                ",NewProductOrder=@NewProductOrder " +
                ",CustomerProductOrder=@CustomerProductOrder " +
                ",OwnProductOrder=@OwnProductOrder " +
                ",EditProductOrder=@EditProductOrder " +
                ",DeleteProductOrder=@DeleteProductOrder " +
                ",PrintProductOrder=@PrintProductOrder "+
                ",DayForEdittingSanad=@DayForEdittingSanad " +
                ",ChartReports=@ChartReports " +
                ",MahanehChartReport=@MahanehChartReport " +
                ",DailyChartReport=@DailyChartReport " +
                ",HourlyChartReport=@HourlyChartReport " +
                ",ChangeOneMainSubGroup=@ChangeOneMainSubGroup " +
                ",ChangeMultiMainSubGroup=@ChangeMultiMainSubGroup " +
                ",Hidden=@Hidden " +
                ",UsersKharid=@UsersKharid " +
                ",InvisiblePricesInTaeedSandogh=@InvisiblePricesInTaeedSandogh "+
                ",UserForoshGroupBySubGroupId=@UserForoshGroupBySubGroupId "+
                ",DontEditOtherAsnad=@DontEditOtherAsnad "+
                ",DontDeleteOtherAsnad=@DontDeleteOtherAsnad "+
                ",MizaneKoleSoodProductGroup=@MizaneKoleSoodProductGroup " +
                ",VasetehBedehkaran=@VasetehBedehkaran " +
                ",ForiArshiveS=@ForiArshiveS "+
                ",AnbarGardani=@AnbarGardani "+
                ",NewAnbarGardani=@NewAnbarGardani "+
                ",EditAnbarGardani=@EditAnbarGardani "+
                ",DeleteAnbarGardani=@DeleteAnbarGardani "+
                ",TaeedAnbarGardani=@TaeedAnbarGardani "+
                ",TakhfifKolli=@TakhfifKolli "+
                ",DontShowPriceInForoshInvoice=@DontShowPriceInForoshInvoice "+
                ",LimitPercentTakhfifKolli=@LimitPercentTakhfifKolli " +
                ",LimitPercentTakhfifKolliValue=@LimitPercentTakhfifKolliValue " +
                ",ForiKamelToNaghes=@ForiKamelToNaghes " +
                ",ProductSerial=@ProductSerial " +
                ",ProductSerialNew=@ProductSerialNew " +
                ",ProductSerialEdit=@ProductSerialEdit " +
                ",ProductSerialDelete=@ProductSerialDelete " +
                ",ProductSerialKardex=@ProductSerialKardex " +
                ",ForiDefaultAnbarId=@ForiDefaultAnbarId " +
                "  where UserId=@UserId";
                    // Clearing first guarantees the collection holds only the parameters added
                    // below, each added exactly once. A duplicate name would make the command
                    // invalid.
                    MyCmd.Parameters.Clear(); MyCmd.Parameters.AddWithValue("@UserName", myUser.UserName);
                    // The password is stored only in encrypted form. The same routine and key must
                    // be used wherever the password is read back and compared, otherwise existing
                    // users cannot log in. This line encrypts whatever value myUser.UserPassword
                    // holds, so the form must supply the plain password, not the value already
                    // stored.
                    MyCmd.Parameters.AddWithValue("@UserPassword", (EncryptionDA.Encrypt(myUser.UserPassword, "ENCRYPTION_KEY_PLACEHOLDER")));
                    // The property is spelled SuperVisor and the parameter @Supervisor. Parameter
                    // names are matched in the SQL, while the casing of the property is a C#
                    // concern only.
                    MyCmd.Parameters.AddWithValue("@Supervisor", myUser.SuperVisor);
                    // If any property handed to AddWithValue holds null, SqlClient treats that
                    // parameter as not supplied. The server then rejects the whole statement,
                    // which ends up in the catch block below, so no column is saved. Only
                    // DBNull.Value writes a database NULL.
                    MyCmd.Parameters.AddWithValue("@IsActive", myUser.IsActive);
                    // AddWithValue takes the SQL type from the runtime type of each property. A
                    // property whose C# type does not fit its column will make the statement fail
                    // at execution, not at this line.
                    MyCmd.Parameters.AddWithValue("@FewGuest", myUser.FewGuest);
                    // The permissions ending in FirstDoreh are kept as separate columns from the
                    // same-named permissions without that suffix. Changing one group does not
                    // change the other.
                    MyCmd.Parameters.AddWithValue("@FirstDoreh", myUser.FirstDoreh);
                    // The column and parameter are spelled SarfaslHesabDari, while the property is
                    // spelled SarfaslHesabdari. C# is case-sensitive, so renaming either side must
                    // keep the exact spelling of the other. The same split holds for this line and
                    // the next seven.
                    MyCmd.Parameters.AddWithValue("@SarfaslHesabDariFirstDoreh", myUser.SarfaslHesabdariFirstDoreh);
                    // The New, NewCol, NewMoien and NewTafzili entries are four separate columns.
                    // Each one takes its own property value, and setting one leaves the other
                    // three exactly as myUser holds them.
                    MyCmd.Parameters.AddWithValue("@NewSarfaslHesabDariFirstDoreh", myUser.NewSarfaslHesabdariFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@NewColSarfaslHesabDariFirstDoreh", myUser.NewColSarfaslHesabdariFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@NewMoienSarfaslHesabDariFirstDoreh", myUser.NewMoienSarfaslHesabdariFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@NewTafziliSarfaslHesabDariFirstDoreh", myUser.NewTafziliSarfaslHesabdariFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@EditSarfaslHesabDariFirstDoreh", myUser.EditSarfaslHesabdariFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@DeleteSarfaslHesabDariFirstDoreh", myUser.DeleteSarfaslHesabdariFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@PrintSarfaslHesabDariFirstDoreh", myUser.PrintSarfaslHesabdariFirstDoreh);
                    // Seven customer entries run from here to MoienCustomerFirstDoreh. The general
                    // block starting at @Customer has the same seven names without the suffix,
                    // plus EditFirstDorehCustomer.
                    MyCmd.Parameters.AddWithValue("@CustomerFirstDoreh", myUser.CustomerFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@NewCustomerFirstDoreh", myUser.NewCustomerFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@EditCustomerFirstDoreh", myUser.EditCustomerFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@DeleteCustomerFirstDoreh", myUser.DeleteCustomerFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@PrintCustomerFirstDoreh", myUser.PrintCustomerFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@SayerCustomerFirstDoreh", myUser.SayerCustomerFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@MoienCustomerFirstDoreh", myUser.MoienCustomerFirstDoreh);
                    // Ten product entries follow. NewProduct, NewProduct1 and NewProduct2 are
                    // three distinct columns, so the digit is part of each name. Dropping it would
                    // assign the same column twice in the SET list, and SQL Server rejects a
                    // column named more than once in one SET clause.
                    MyCmd.Parameters.AddWithValue("@ProductFirstDoreh", myUser.ProductFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@NewProductFirstDoreh", myUser.NewProductFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@NewProduct1FirstDoreh", myUser.NewProduct1FirstDoreh);
                    MyCmd.Parameters.AddWithValue("@NewProduct2FirstDoreh", myUser.NewProduct2FirstDoreh);
                    MyCmd.Parameters.AddWithValue("@EditProductFirstDoreh", myUser.EditProductFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@DeleteProductFirstDoreh", myUser.DeleteProductFirstDoreh);
                    // Print, Sayer and the two entries after them are stored exactly as given.
                    // Nothing here requires ProductFirstDoreh to be on before its sub-actions can
                    // be on.
                    MyCmd.Parameters.AddWithValue("@PrintProductFirstDoreh", myUser.PrintProductFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@SayerProductFirstDoreh", myUser.SayerProductFirstDoreh);
                    // OtherAnbarProductFirstDoreh and PrintBarcodeProductFirstDoreh end in
                    // ProductFirstDoreh, but their general counterparts are named OtherAnbar and
                    // PrintBarcode, without Product. A search by the general name will not find
                    // these two.
                    MyCmd.Parameters.AddWithValue("@OtherAnbarProductFirstDoreh", myUser.OtherAnbarProductFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@PrintBarcodeProductFirstDoreh", myUser.PrintBarcodeProductFirstDoreh);
                    // Six bank entries run to MojodiBankSandoghFirstDoreh. BankAccount1FirstDoreh
                    // is its own column beside BankAccountFirstDoreh, and the general block has no
                    // BankAccount1, so this entry exists only in the suffixed set.
                    MyCmd.Parameters.AddWithValue("@BankAccountFirstDoreh", myUser.BankAccountFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@BankAccount1FirstDoreh", myUser.BankAccount1FirstDoreh);
                    MyCmd.Parameters.AddWithValue("@NewBankAccountFirstDoreh", myUser.NewBankAccountFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@EditBankAccountFirstDoreh", myUser.EditBankAccountFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@DeleteBankAccountFirstDoreh", myUser.DeleteBankAccountFirstDoreh);
                    // MojodiBankSandoghFirstDoreh has no same-named general entry. If it were
                    // removed from both lists in this method, every later save would leave its
                    // stored value untouched rather than clear it.
                    MyCmd.Parameters.AddWithValue("@MojodiBankSandoghFirstDoreh", myUser.MojodiBankSandoghFirstDoreh);
                    // The two old-year check groups have five entries each, this one for CheckIn
                    // and the next one for CheckOut, with identical action prefixes. A line copied
                    // from one group without changing In to Out would assign the same column
                    // twice, and the statement would fail.
                    MyCmd.Parameters.AddWithValue("@OldYearCheckInFirstDoreh", myUser.OldYearCheckInFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@NewOldYearCheckInFirstDoreh", myUser.NewOldYearCheckInFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@EditOldYearCheckInFirstDoreh", myUser.EditOldYearCheckInFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@DeleteOldYearCheckInFirstDoreh", myUser.DeleteOldYearCheckInFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@PrintOldYearCheckInFirstDoreh", myUser.PrintOldYearCheckInFirstDoreh);
                    // These five CheckOut entries pair with the five CheckIn entries above, one
                    // per action. Each pair is stored independently.
                    MyCmd.Parameters.AddWithValue("@OldYearCheckOutFirstDoreh", myUser.OldYearCheckOutFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@NewOldYearCheckOutFirstDoreh", myUser.NewOldYearCheckOutFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@EditOldYearCheckOutFirstDoreh", myUser.EditOldYearCheckOutFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@DeleteOldYearCheckOutFirstDoreh", myUser.DeleteOldYearCheckOutFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@PrintOldYearCheckOutFirstDoreh", myUser.PrintOldYearCheckOutFirstDoreh);
                    // Adjustment and Kitchen each have four entries here, matched by four entries
                    // with the same names minus FirstDoreh in the general block, one pair per
                    // action.
                    MyCmd.Parameters.AddWithValue("@AdjustmentFirstDoreh", myUser.AdjustmentFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@NewAdjustmentFirstDoreh", myUser.NewAdjustmentFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@EditAdjustmentFirstDoreh", myUser.EditAdjustmentFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@DeleteAdjustmentFirstDoreh", myUser.DeleteAdjustmentFirstDoreh);
                    // The Kitchen entries here are separate from @Kitchen and its three actions
                    // below. Setting the general Kitchen flags in myUser does not change these
                    // columns.
                    MyCmd.Parameters.AddWithValue("@KitchenFirstDoreh", myUser.KitchenFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@NewKitchenFirstDoreh", myUser.NewKitchenFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@EditKitchenFirstDoreh", myUser.EditKitchenFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@DeleteKitchenFirstDoreh", myUser.DeleteKitchenFirstDoreh);
                    // SoftwareSettingFirstDoreh and ExitSoftwareFirstDoreh pair with
                    // SoftwareSetting and ExitSoftware further down. EndDorehFirstDoreh is the
                    // only one of these three with no general twin.
                    MyCmd.Parameters.AddWithValue("@SoftwareSettingFirstDoreh", myUser.SoftwareSettingFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@EndDorehFirstDoreh", myUser.EndDorehFirstDoreh);
                    // This is the last value in the run of names ending in FirstDoreh.
                    // ImportPakhshCustomerFromExcelFirstDoreh is added much later among the
                    // general entries and still binds correctly, because position in this list has
                    // no effect. A parameter added here with no matching @name in the SQL text is
                    // sent but ignored, so its column would silently never change.
                    MyCmd.Parameters.AddWithValue("@ExitSoftwareFirstDoreh", myUser.ExitSoftwareFirstDoreh);
                    // From here on, the values are the general menu and action permissions,
                    // written in the same sequence as the SQL list for easier cross-checking.
                    MyCmd.Parameters.AddWithValue("@Parvandeh", myUser.Parvandeh);
                    // Eight customer entries follow. EditFirstDorehCustomer, at the end, has
                    // FirstDoreh in the middle of its name, so it belongs to this general group
                    // and not to the suffixed block above.
                    MyCmd.Parameters.AddWithValue("@Customer", myUser.Customer);
                    // This method does not tie parent and child flags together. NewCustomer can be
                    // written as on while Customer is off, because each value goes to its own
                    // column as given.
                    MyCmd.Parameters.AddWithValue("@NewCustomer", myUser.NewCustomer);
                    MyCmd.Parameters.AddWithValue("@EditCustomer", myUser.EditCustomer);
                    MyCmd.Parameters.AddWithValue("@DeleteCustomer", myUser.DeleteCustomer);
                    MyCmd.Parameters.AddWithValue("@PrintCustomer", myUser.PrintCustomer);
                    MyCmd.Parameters.AddWithValue("@SayerCustomer", myUser.SayerCustomer);
                    MyCmd.Parameters.AddWithValue("@MoienCustomer", myUser.MoienCustomer);
                    MyCmd.Parameters.AddWithValue("@EditFirstDorehCustomer", myUser.EditFirstDorehCustomer);
                    // The two bank groups do not match one to one. SayerBankAccount and
                    // RizAmalkardeBank have no FirstDoreh twin, and BankAccount1FirstDoreh and
                    // MojodiBankSandoghFirstDoreh have no general twin.
                    MyCmd.Parameters.AddWithValue("@BankAccount", myUser.BankAccount);
                    MyCmd.Parameters.AddWithValue("@NewBankAccount", myUser.NewBankAccount);
                    MyCmd.Parameters.AddWithValue("@EditBankAccount", myUser.EditBankAccount);
                    MyCmd.Parameters.AddWithValue("@DeleteBankAccount", myUser.DeleteBankAccount);
                    MyCmd.Parameters.AddWithValue("@SayerBankAccount", myUser.SayerBankAccount);
                    // The SQL line for this entry is indented one space further than its
                    // neighbours. Whitespace inside the command text has no effect on how the
                    // statement is parsed.
                    MyCmd.Parameters.AddWithValue("@RizAmalkardeBank", myUser.RizAmalkardeBank);
                    MyCmd.Parameters.AddWithValue("@Adjustment", myUser.Adjustment);
                    MyCmd.Parameters.AddWithValue("@NewAdjustment", myUser.NewAdjustment);
                    MyCmd.Parameters.AddWithValue("@EditAdjustment", myUser.EditAdjustment);
                    MyCmd.Parameters.AddWithValue("@DeleteAdjustment", myUser.DeleteAdjustment);
                    MyCmd.Parameters.AddWithValue("@Kitchen", myUser.Kitchen);
                    MyCmd.Parameters.AddWithValue("@NewKitchen", myUser.NewKitchen);
                    MyCmd.Parameters.AddWithValue("@EditKitchen", myUser.EditKitchen);
                    MyCmd.Parameters.AddWithValue("@DeleteKitchen", myUser.DeleteKitchen);
                    // Location and Messages each follow the base, New, Edit and Delete pattern
                    // with four entries. Neither has a FirstDoreh twin, so these are their only
                    // columns in this update.
                    MyCmd.Parameters.AddWithValue("@Location", myUser.Location);
                    MyCmd.Parameters.AddWithValue("@NewLocation", myUser.NewLocation);
                    MyCmd.Parameters.AddWithValue("@EditLocation", myUser.EditLocation);
                    MyCmd.Parameters.AddWithValue("@DeleteLocation", myUser.DeleteLocation);
                    MyCmd.Parameters.AddWithValue("@Messages", myUser.Messages);
                    MyCmd.Parameters.AddWithValue("@NewMessages", myUser.NewMessages);
                    MyCmd.Parameters.AddWithValue("@EditMessages", myUser.EditMessages);
                    MyCmd.Parameters.AddWithValue("@DeleteMessages", myUser.DeleteMessages);
                    // GetBackup and ExitSoftware stand alone. ExitSoftware pairs with
                    // ExitSoftwareFirstDoreh, which is set above, and the two are stored in
                    // separate columns.
                    MyCmd.Parameters.AddWithValue("@GetBackup", myUser.GetBackup);
                    MyCmd.Parameters.AddWithValue("@ExitSoftware", myUser.ExitSoftware);
                    // Fourteen product entries follow, from Product to UpdateDibal. Product and
                    // Product1 are separate columns, as are NewProduct, NewProduct1 and
                    // NewProduct2.
                    MyCmd.Parameters.AddWithValue("@Product", myUser.Product);
                    MyCmd.Parameters.AddWithValue("@Product1", myUser.Product1);
                    MyCmd.Parameters.AddWithValue("@NewProduct", myUser.NewProduct);
                    MyCmd.Parameters.AddWithValue("@NewProduct1", myUser.NewProduct1);
                    MyCmd.Parameters.AddWithValue("@NewProduct2", myUser.NewProduct2);
                    MyCmd.Parameters.AddWithValue("@EditProduct", myUser.EditProduct);
                    MyCmd.Parameters.AddWithValue("@DeleteProduct", myUser.DeleteProduct);
                    MyCmd.Parameters.AddWithValue("@PrintProduct", myUser.PrintProduct);
                    MyCmd.Parameters.AddWithValue("@SayerProduct", myUser.SayerProduct);
                    MyCmd.Parameters.AddWithValue("@OtherAnbar", myUser.OtherAnbar);
                    // EditFirstDorehProduct carries FirstDoreh in the middle of its name, like
                    // EditFirstDorehCustomer, and belongs to the general product group.
                    MyCmd.Parameters.AddWithValue("@EditFirstDorehProduct", myUser.EditFirstDorehProduct);
                    // ShowProductKardex is a separate column from ProductSerialKardex, which is
                    // set near the end of this method.
                    MyCmd.Parameters.AddWithValue("@ShowProductKardex", myUser.ShowProductKardex);
                    MyCmd.Parameters.AddWithValue("@PrintBarcode", myUser.PrintBarcode);
                    MyCmd.Parameters.AddWithValue("@UpdateDibal", myUser.UpdateDibal);
                    // Invoice is the base entry of the invoice group. Its stored value is written
                    // independently of the many invoice actions that follow.
                    MyCmd.Parameters.AddWithValue("@Invoice", myUser.Invoice);
                    // The property and column names are used exactly as they stand. Each one maps
                    // one-to-one to its @ parameter of the same spelling.
                    MyCmd.Parameters.AddWithValue("@FKXYZInvoice", myUser.FKXYZInvoice);
                    // Seven New entries follow: the plain NewInvoice and six single-letter
                    // variants. The letters are used exactly as they stand, and each variant needs
                    // its own SET entry and parameter.
                    MyCmd.Parameters.AddWithValue("@NewInvoice", myUser.NewInvoice);
                    MyCmd.Parameters.AddWithValue("@NewFInvoice", myUser.NewFInvoice);
                    MyCmd.Parameters.AddWithValue("@NewKInvoice", myUser.NewKInvoice);
                    MyCmd.Parameters.AddWithValue("@NewYInvoice", myUser.NewYInvoice);
                    MyCmd.Parameters.AddWithValue("@NewXInvoice", myUser.NewXInvoice);
                    MyCmd.Parameters.AddWithValue("@NewZInvoice", myUser.NewZInvoice);
                    MyCmd.Parameters.AddWithValue("@NewRInvoice", myUser.NewRInvoice);
                    // EditInvoice, EditNameInvoice and EditKolliInvoice are three separate
                    // columns. Granting one writes nothing to the other two.
                    MyCmd.Parameters.AddWithValue("@EditInvoice", myUser.EditInvoice);
                    MyCmd.Parameters.AddWithValue("@EditNameInvoice", myUser.EditNameInvoice);
                    MyCmd.Parameters.AddWithValue("@EditKolliInvoice", myUser.EditKolliInvoice);
                    // The four print entries (PrintOneInvoice, PrintResidInvoice,
                    // PrintSanadInvoice and, after DeleteInvoice, PrintInvoice) are separate
                    // columns. Their order in this list matters only for reading.
                    MyCmd.Parameters.AddWithValue("@PrintOneInvoice", myUser.PrintOneInvoice);
                    MyCmd.Parameters.AddWithValue("@PrintResidInvoice", myUser.PrintResidInvoice);
                    MyCmd.Parameters.AddWithValue("@PrintSanadInvoice", myUser.PrintSanadInvoice);
                    MyCmd.Parameters.AddWithValue("@DeleteInvoice", myUser.DeleteInvoice);
                    MyCmd.Parameters.AddWithValue("@PrintInvoice", myUser.PrintInvoice);
                    MyCmd.Parameters.AddWithValue("@SayerInvoice", myUser.SayerInvoice);
                    MyCmd.Parameters.AddWithValue("@MivitraInvoice", myUser.MivitraInvoice);
                    MyCmd.Parameters.AddWithValue("@AshkhasInvoice", myUser.AshkhasInvoice);
                    // TasviyehInvoices, plural, and TasviyehOneInvoice, singular, are different
                    // columns. Merging the names would make the SET clause name one column twice.
                    MyCmd.Parameters.AddWithValue("@TasviyehInvoices", myUser.TasviyehInvoices);
                    MyCmd.Parameters.AddWithValue("@TasviyehOneInvoice", myUser.TasviyehOneInvoice);
                    // UndoTasviyehOneInvoice is stored independently of TasviyehOneInvoice, so an
                    // undo permission can be saved without the matching action.
                    MyCmd.Parameters.AddWithValue("@UndoTasviyehOneInvoice", myUser.UndoTasviyehOneInvoice);
                    // Like every other value, these are written unconditionally. Saving a user
                    // always overwrites each listed column with the value held in myUser,
                    // including permissions the form did not display.
                    MyCmd.Parameters.AddWithValue("@ABPInvoice", myUser.ABPInvoice);
                    // The combined names ABPInvoice, ABPSodoor, ABTasviyeh and ABUndoOdat are
                    // columns in their own right and are not computed from the single-letter ones.
                    // Turning on AInvoice, BInvoice and PInvoice does not set ABPInvoice.
                    MyCmd.Parameters.AddWithValue("@ABPSodoor", myUser.ABPSodoor);
                    MyCmd.Parameters.AddWithValue("@AInvoice", myUser.AInvoice);
                    MyCmd.Parameters.AddWithValue("@BInvoice", myUser.BInvoice);
                    MyCmd.Parameters.AddWithValue("@PInvoice", myUser.PInvoice);
                    // ABTasviyeh, ATasviyeh and BTasviyeh mirror the invoice letters above. Each
                    // is taken straight from its own property.
                    MyCmd.Parameters.AddWithValue("@ABTasviyeh", myUser.ABTasviyeh);
                    MyCmd.Parameters.AddWithValue("@ATasviyeh", myUser.ATasviyeh);
                    MyCmd.Parameters.AddWithValue("@BTasviyeh", myUser.BTasviyeh);
                    // UndoOdat and ABUndoOdat are a plain and a combined pair, written like the
                    // pairs above. Neither value is derived from the other.
                    MyCmd.Parameters.AddWithValue("@UndoOdat", myUser.UndoOdat);
                    MyCmd.Parameters.AddWithValue("@ABUndoOdat", myUser.ABUndoOdat);
                    // The Fori group has 11 entries, from ForiInvoice to
                    // TaeedForiInvoiceFromModir. The Rest group further down repeats the same
                    // suffixes with Rest inserted and adds one kitchen print setting, for 12
                    // entries.
                    MyCmd.Parameters.AddWithValue("@ForiInvoice", myUser.ForiInvoice);
                    MyCmd.Parameters.AddWithValue("@NewForiInvoice", myUser.NewForiInvoice);
                    MyCmd.Parameters.AddWithValue("@EditForiInvoice", myUser.EditForiInvoice);
                    MyCmd.Parameters.AddWithValue("@DeleteForiInvoice", myUser.DeleteForiInvoice);
                    // The three print-setting entries for Fori are separate columns from the
                    // general InvoicePrintSetting set near the settings group.
                    MyCmd.Parameters.AddWithValue("@PrintSettingForiInvoice", myUser.PrintSettingForiInvoice);
                    MyCmd.Parameters.AddWithValue("@CustomerPrintSettingForiInvoice", myUser.CustomerPrintSettingForiInvoice);
                    MyCmd.Parameters.AddWithValue("@CustomerPrintSettingRasmiForiInvoice", myUser.CustomerPrintSettingRasmiForiInvoice);
                    MyCmd.Parameters.AddWithValue("@SayerForiInvoice", myUser.SayerForiInvoice);
                    // DelMovaghatForiInvoice is separate from DeleteForiInvoice, two lines up.
                    // Both are written on every save.
                    MyCmd.Parameters.AddWithValue("@DelMovaghatForiInvoice", myUser.DelMovaghatForiInvoice);
                    // SaveForiInvoiceFromUser and TaeedForiInvoiceFromModir are stored side by
                    // side with no check between them. Both can be saved as on, or both as off.
                    MyCmd.Parameters.AddWithValue("@SaveForiInvoiceFromUser", myUser.SaveForiInvoiceFromUser);
                    MyCmd.Parameters.AddWithValue("@TaeedForiInvoiceFromModir", myUser.TaeedForiInvoiceFromModir);
                    // Thirteen Tolid entries run to PrintTolidFormula. Tolid1 and NewTolid1 are
                    // numbered variants with their own columns, and NewTolidFromFormula is
                    // distinct from NewTolidFormula two groups down.
                    MyCmd.Parameters.AddWithValue("@Tolid", myUser.Tolid);
                    MyCmd.Parameters.AddWithValue("@Tolid1", myUser.Tolid1);
                    MyCmd.Parameters.AddWithValue("@NewTolid", myUser.NewTolid);
                    MyCmd.Parameters.AddWithValue("@NewTolid1", myUser.NewTolid1);
                    MyCmd.Parameters.AddWithValue("@NewTolidFromFormula", myUser.NewTolidFromFormula);
                    MyCmd.Parameters.AddWithValue("@EditTolid", myUser.EditTolid);
                    MyCmd.Parameters.AddWithValue("@DeleteTolid", myUser.DeleteTolid);
                    MyCmd.Parameters.AddWithValue("@PrintTolid", myUser.PrintTolid);
                    // The TolidFormula group has five entries (base, New, Edit, Delete, Print),
                    // parallel to the first five Tolid actions but stored in separate columns.
                    MyCmd.Parameters.AddWithValue("@TolidFormula", myUser.TolidFormula);
                    MyCmd.Parameters.AddWithValue("@NewTolidFormula", myUser.NewTolidFormula);
                    MyCmd.Parameters.AddWithValue("@EditTolidFormula", myUser.EditTolidFormula);
                    MyCmd.Parameters.AddWithValue("@DeleteTolidFormula", myUser.DeleteTolidFormula);
                    MyCmd.Parameters.AddWithValue("@PrintTolidFormula", myUser.PrintTolidFormula);
                    // Sixteen entries run from Restoran to RestInvoiceComment. Restoran and
                    // RestoranInvoice lead, the 12-entry Rest group follows, and RestoranSefareshi
                    // and RestInvoiceComment close the run.
                    MyCmd.Parameters.AddWithValue("@Restoran", myUser.Restoran);
                    MyCmd.Parameters.AddWithValue("@RestoranInvoice", myUser.RestoranInvoice);
                    MyCmd.Parameters.AddWithValue("@RestForiInvoice", myUser.RestForiInvoice);
                    MyCmd.Parameters.AddWithValue("@NewRestForiInvoice", myUser.NewRestForiInvoice);
                    MyCmd.Parameters.AddWithValue("@EditRestForiInvoice", myUser.EditRestForiInvoice);
                    MyCmd.Parameters.AddWithValue("@DeleteRestForiInvoice", myUser.DeleteRestForiInvoice);
                    // PrintSettingRestForiInvoice differs from RestoranPrintSetting in the
                    // settings group only by word order. They are two columns, and a rename must
                    // not swap them.
                    MyCmd.Parameters.AddWithValue("@PrintSettingRestForiInvoice", myUser.PrintSettingRestForiInvoice);
                    MyCmd.Parameters.AddWithValue("@CustomerPrintSettingRestForiInvoice", myUser.CustomerPrintSettingRestForiInvoice);
                    MyCmd.Parameters.AddWithValue("@CustomerPrintSettingRestRasmiForiInvoice", myUser.CustomerPrintSettingRestRasmiForiInvoice);
                    // KitchenPrintSettingRestForiInvoice is the one entry in the Rest group with
                    // no Fori counterpart. That is why the Rest group counts 12 entries against
                    // Fori's 11.
                    MyCmd.Parameters.AddWithValue("@KitchenPrintSettingRestForiInvoice", myUser.KitchenPrintSettingRestForiInvoice);
                    MyCmd.Parameters.AddWithValue("@SayerRestForiInvoice", myUser.SayerRestForiInvoice);
                    MyCmd.Parameters.AddWithValue("@DelMovaghatRestForiInvoice", myUser.DelMovaghatRestForiInvoice);
                    // SaveRestForiInvoiceFromUser and TaeedRestForiInvoiceFromModir are the Rest
                    // versions of the Fori pair above, written independently of it.
                    MyCmd.Parameters.AddWithValue("@SaveRestForiInvoiceFromUser", myUser.SaveRestForiInvoiceFromUser);
                    MyCmd.Parameters.AddWithValue("@TaeedRestForiInvoiceFromModir", myUser.TaeedRestForiInvoiceFromModir);
                    MyCmd.Parameters.AddWithValue("@RestoranSefareshi", myUser.RestoranSefareshi);
                    // The SQL line for this entry has extra leading spaces, which do not affect
                    // parsing. It is the last entry of the Restoran run.
                    MyCmd.Parameters.AddWithValue("@RestInvoiceComment", myUser.RestInvoiceComment);
                    // The Havaleh group has five entries. The seven MHazinehHavaleh entries that
                    // follow add NewIn and NewOut beside the plain New.
                    MyCmd.Parameters.AddWithValue("@Havaleh", myUser.Havaleh);
                    MyCmd.Parameters.AddWithValue("@NewHavaleh", myUser.NewHavaleh);
                    MyCmd.Parameters.AddWithValue("@EditHavaleh", myUser.EditHavaleh);
                    MyCmd.Parameters.AddWithValue("@PrintHavaleh", myUser.PrintHavaleh);
                    MyCmd.Parameters.AddWithValue("@DeleteHavaleh", myUser.DeleteHavaleh);
                    // MHazinehHavaleh and its six actions are separate from the eight MHazineh
                    // entries later in this list, even though both names start with MHazineh.
                    MyCmd.Parameters.AddWithValue("@MHazinehHavaleh", myUser.MHazinehHavaleh);
                    MyCmd.Parameters.AddWithValue("@NewMHazinehHavaleh", myUser.NewMHazinehHavaleh);
                    MyCmd.Parameters.AddWithValue("@NewInMHazinehHavaleh", myUser.NewInMHazinehHavaleh);
                    MyCmd.Parameters.AddWithValue("@NewOutMHazinehHavaleh", myUser.NewOutMHazinehHavaleh);
                    MyCmd.Parameters.AddWithValue("@EditMHazinehHavaleh", myUser.EditMHazinehHavaleh);
                    MyCmd.Parameters.AddWithValue("@DeleteMHazinehHavaleh", myUser.DeleteMHazinehHavaleh);
                    MyCmd.Parameters.AddWithValue("@PrintMHazinehHavaleh", myUser.PrintMHazinehHavaleh);
                    // Mali stands alone here. No sub-action takes its value from it.
                    MyCmd.Parameters.AddWithValue("@Mali", myUser.Mali);
                    // The eight general Sarfasl entries are spelled Hesabdari in the property, the
                    // column and the parameter alike. This differs from the FirstDoreh set, where
                    // only the property uses that casing.
                    MyCmd.Parameters.AddWithValue("@SarfaslHesabdari", myUser.SarfaslHesabdari);
                    MyCmd.Parameters.AddWithValue("@NewSarfaslHesabdari", myUser.NewSarfaslHesabdari);
                    MyCmd.Parameters.AddWithValue("@NewColSarfaslHesabdari", myUser.NewColSarfaslHesabdari);
                    MyCmd.Parameters.AddWithValue("@NewMoienSarfaslHesabdari", myUser.NewMoienSarfaslHesabdari);
                    MyCmd.Parameters.AddWithValue("@NewTafziliSarfaslHesabdari", myUser.NewTafziliSarfaslHesabdari);
                    MyCmd.Parameters.AddWithValue("@EditSarfaslHesabdari", myUser.EditSarfaslHesabdari);
                    MyCmd.Parameters.AddWithValue("@DeleteSarfaslHesabdari", myUser.DeleteSarfaslHesabdari);
                    MyCmd.Parameters.AddWithValue("@PrintSarfaslHesabdari", myUser.PrintSarfaslHesabdari);
                    // Thirteen Asnad entries run to SodorSanad. AutoSanad and ManualSanad are
                    // stored apart from NewAsnad, so granting NewAsnad writes nothing to either.
                    MyCmd.Parameters.AddWithValue("@Asnad", myUser.Asnad);
                    MyCmd.Parameters.AddWithValue("@NewAsnad", myUser.NewAsnad);
                    MyCmd.Parameters.AddWithValue("@AutoSanad", myUser.AutoSanad);
                    MyCmd.Parameters.AddWithValue("@ManualSanad", myUser.ManualSanad);
                    MyCmd.Parameters.AddWithValue("@EditAsnad", myUser.EditAsnad);
                    MyCmd.Parameters.AddWithValue("@DeleteAsnad", myUser.DeleteAsnad);
                    MyCmd.Parameters.AddWithValue("@PrintAsnad", myUser.PrintAsnad);
                    MyCmd.Parameters.AddWithValue("@SayerAsnad", myUser.SayerAsnad);
                    // EditDateFirstSanad is a single column, unrelated to the FirstDoreh suffix
                    // used earlier.
                    MyCmd.Parameters.AddWithValue("@EditDateFirstSanad", myUser.EditDateFirstSanad);
                    // ConvertMovaghatBeDaem and ConvertDaemBeMovaghat are the two directions of
                    // one conversion, held in two columns. Nothing here stops both from being on
                    // or both from being off.
                    MyCmd.Parameters.AddWithValue("@ConvertMovaghatBeDaem", myUser.ConvertMovaghatBeDaem);
                    MyCmd.Parameters.AddWithValue("@ConvertDaemBeMovaghat", myUser.ConvertDaemBeMovaghat);
                    MyCmd.Parameters.AddWithValue("@OmorMali", myUser.OmorMali);
                    MyCmd.Parameters.AddWithValue("@SodorSanad", myUser.SodorSanad);
                    // Checkes is spelled exactly as the column is. VosoolCheckes, on the next
                    // line, uses the same stem, and CheckNumbers later on is a different column.
                    MyCmd.Parameters.AddWithValue("@Checkes", myUser.Checkes);
                    MyCmd.Parameters.AddWithValue("@VosoolCheckes", myUser.VosoolCheckes);
                    // Seven AmaniCheck entries follow: base, New, In, Out, Edit, Delete and Print.
                    // AmaniCheckIn and AmaniCheckOut are separate from AmaniInKardex and
                    // AmaniOutKardex in the reports group.
                    MyCmd.Parameters.AddWithValue("@AmaniCheck", myUser.AmaniCheck);
                    MyCmd.Parameters.AddWithValue("@NewAmaniCheck", myUser.NewAmaniCheck);
                    MyCmd.Parameters.AddWithValue("@AmaniCheckIn", myUser.AmaniCheckIn);
                    MyCmd.Parameters.AddWithValue("@AmaniCheckOut", myUser.AmaniCheckOut);
                    MyCmd.Parameters.AddWithValue("@EditAmaniCheck", myUser.EditAmaniCheck);
                    MyCmd.Parameters.AddWithValue("@DeleteAmaniCheck", myUser.DeleteAmaniCheck);
                    MyCmd.Parameters.AddWithValue("@PrintAmaniCheck", myUser.PrintAmaniCheck);
                    // Twelve entries run to UndoVosoolGhest. They use two stems, Aghsat and Ghest,
                    // so DeleteAghsat and DeleteGhest are different columns.
                    MyCmd.Parameters.AddWithValue("@Aghsat", myUser.Aghsat);
                    MyCmd.Parameters.AddWithValue("@NewAghsat", myUser.NewAghsat);
                    MyCmd.Parameters.AddWithValue("@DeleteAghsat", myUser.DeleteAghsat);
                    MyCmd.Parameters.AddWithValue("@PrintAghsat", myUser.PrintAghsat);
                    // PrintAghsatJozee, PrintAghsatKolli and PrintAghsatNoteBook are three print
                    // entries beside PrintAghsat, each its own column.
                    MyCmd.Parameters.AddWithValue("@PrintAghsatJozee", myUser.PrintAghsatJozee);
                    MyCmd.Parameters.AddWithValue("@PrintAghsatKolli", myUser.PrintAghsatKolli);
                    MyCmd.Parameters.AddWithValue("@PrintAghsatNoteBook", myUser.PrintAghsatNoteBook);
                    MyCmd.Parameters.AddWithValue("@SayerAghsat", myUser.SayerAghsat);
                    // VosoolGhestNoSabt and VosoolGhestWithSabt are a matched pair stored
                    // separately. Both may be written as on at once.
                    MyCmd.Parameters.AddWithValue("@VosoolGhestNoSabt", myUser.VosoolGhestNoSabt);
                    MyCmd.Parameters.AddWithValue("@VosoolGhestWithSabt", myUser.VosoolGhestWithSabt);
                    MyCmd.Parameters.AddWithValue("@DeleteGhest", myUser.DeleteGhest);
                    MyCmd.Parameters.AddWithValue("@UndoVosoolGhest", myUser.UndoVosoolGhest);
                    // Six settings entries follow, from ModirSetting to SMSSetting.
                    // SoftwareSetting here pairs with SoftwareSettingFirstDoreh, which is written
                    // earlier in the list.
                    MyCmd.Parameters.AddWithValue("@ModirSetting", myUser.ModirSetting);
                    MyCmd.Parameters.AddWithValue("@SoftwareSetting", myUser.SoftwareSetting);
                    MyCmd.Parameters.AddWithValue("@InvoicePrintSetting", myUser.InvoicePrintSetting);
                    MyCmd.Parameters.AddWithValue("@RestoranPrintSetting", myUser.RestoranPrintSetting);
                    MyCmd.Parameters.AddWithValue("@FishPrinterSetting", myUser.FishPrinterSetting);
                    MyCmd.Parameters.AddWithValue("@SMSSetting", myUser.SMSSetting);
                    // Twenty-one report entries run from Reports to MandehAmaniIn. Reports is
                    // written like any other value and does not switch the sub-report columns on
                    // or off.
                    MyCmd.Parameters.AddWithValue("@Reports", myUser.Reports);
                    MyCmd.Parameters.AddWithValue("@CommonReports", myUser.CommonReports);
                    MyCmd.Parameters.AddWithValue("@AmariReports", myUser.AmariReports);
                    MyCmd.Parameters.AddWithValue("@MororeHesabha", myUser.MororeHesabha);
                    MyCmd.Parameters.AddWithValue("@Hesabdari", myUser.Hesabdari);
                    MyCmd.Parameters.AddWithValue("@Rooznameh", myUser.Rooznameh);
                    MyCmd.Parameters.AddWithValue("@ColMoienTafzili", myUser.ColMoienTafzili);
                    MyCmd.Parameters.AddWithValue("@MoienSandogh", myUser.MoienSandogh);
                    MyCmd.Parameters.AddWithValue("@KholaseVazeiyat", myUser.KholaseVazeiyat);
                    // MizaneKoleSood is separate from MizaneKoleSoodProductGroup near the end of
                    // the list. Each has its own SET entry and parameter.
                    MyCmd.Parameters.AddWithValue("@MizaneKoleSood", myUser.MizaneKoleSood);
                    MyCmd.Parameters.AddWithValue("@AzmayeshiTaraz", myUser.AzmayeshiTaraz);
                    MyCmd.Parameters.AddWithValue("@TarazNameh", myUser.TarazNameh);
                    // CheckReport, CheckInAndKharji and CheckOut are the check reports. CheckOut
                    // here differs from AddCheckOut and AmaniCheckOut.
                    MyCmd.Parameters.AddWithValue("@CheckReport", myUser.CheckReport);
                    MyCmd.Parameters.AddWithValue("@CheckInAndKharji", myUser.CheckInAndKharji);
                    MyCmd.Parameters.AddWithValue("@CheckOut", myUser.CheckOut);
                    MyCmd.Parameters.AddWithValue("@ProductReport", myUser.ProductReport);
                    MyCmd.Parameters.AddWithValue("@MoienProducts", myUser.MoienProducts);
                    // The four Amani kardex and Mandeh entries are report columns. They are
                    // separate from the seven AmaniCheck action columns above.
                    MyCmd.Parameters.AddWithValue("@AmaniOutKardex", myUser.AmaniOutKardex);
                    MyCmd.Parameters.AddWithValue("@AmaniInKardex", myUser.AmaniInKardex);
                    MyCmd.Parameters.AddWithValue("@MandehAmaniOut", myUser.MandehAmaniOut);
                    MyCmd.Parameters.AddWithValue("@MandehAmaniIn", myUser.MandehAmaniIn);
                    // UsersForosh pairs in name with UsersKharid, which comes much later, and each
                    // is bound to its own column.
                    MyCmd.Parameters.AddWithValue("@UsersForosh", myUser.UsersForosh);
                    // EditFirstDoreh is a general entry and not the FirstDoreh column set at the
                    // top of the list. The two are written from two different properties.
                    MyCmd.Parameters.AddWithValue("@EditFirstDoreh", myUser.EditFirstDoreh);
                    // AddCheckOut and AddCheckIn are stored apart from the old-year check entries
                    // in the FirstDoreh block.
                    MyCmd.Parameters.AddWithValue("@AddCheckOut", myUser.AddCheckOut);
                    MyCmd.Parameters.AddWithValue("@AddCheckIn", myUser.AddCheckIn);
                    MyCmd.Parameters.AddWithValue("@EditSandoghAndBank", myUser.EditSandoghAndBank);
                    // myHelp starts with a lower-case m in the property, the parameter and the
                    // column alike. A rename to MyHelp has to change all three together.
                    MyCmd.Parameters.AddWithValue("@myHelp", myUser.myHelp);
                    MyCmd.Parameters.AddWithValue("@HelpUseOfSoftware", myUser.HelpUseOfSoftware);
                    MyCmd.Parameters.AddWithValue("@ShenasnamehSoftware", myUser.ShenasnamehSoftware);
                    // Twelve money-movement entries run to KarmozdBank. PayToCustomer and PayTo,
                    // and GetFromCustomer and GetFrom, are distinct pairs of columns.
                    MyCmd.Parameters.AddWithValue("@BankToBank", myUser.BankToBank);
                    MyCmd.Parameters.AddWithValue("@SandoghToBank", myUser.SandoghToBank);
                    MyCmd.Parameters.AddWithValue("@BankToSandogh", myUser.BankToSandogh);
                    MyCmd.Parameters.AddWithValue("@GetFromCustomer", myUser.GetFromCustomer);
                    MyCmd.Parameters.AddWithValue("@PayToCustomer", myUser.PayToCustomer);
                    MyCmd.Parameters.AddWithValue("@HavaleCustomer", myUser.HavaleCustomer);
                    MyCmd.Parameters.AddWithValue("@PayTo", myUser.PayTo);
                    MyCmd.Parameters.AddWithValue("@GetFrom", myUser.GetFrom);
                    MyCmd.Parameters.AddWithValue("@Bardasht", myUser.Bardasht);
                    MyCmd.Parameters.AddWithValue("@Sarmayehgozari", myUser.Sarmayehgozari);
                    // ErsalHavaleh is separate from the Havaleh group. Granting Havaleh writes
                    // nothing to it.
                    MyCmd.Parameters.AddWithValue("@ErsalHavaleh", myUser.ErsalHavaleh);
                    MyCmd.Parameters.AddWithValue("@KarmozdBank", myUser.KarmozdBank);
                    // NotAveKharid is written exactly as myUser holds it. Apart from the password,
                    // no value in this method is transformed or inverted, including negatively
                    // named ones.
                    MyCmd.Parameters.AddWithValue("@NotAveKharid", myUser.NotAveKharid);
                    MyCmd.Parameters.AddWithValue("@SelectSandogh", myUser.SelectSandogh);
                    // SandoghSarfaslCode is bound like every flag. AddWithValue takes its SQL type
                    // from whatever C# type the property has.
                    MyCmd.Parameters.AddWithValue("@SandoghSarfaslCode", myUser.SandoghSarfaslCode);
                    // This SQL entry and the next one lack the trailing space the others have.
                    // This comment concerns only the parameter, whose name matches exactly.
                    MyCmd.Parameters.AddWithValue("@EditSahmeVasetehInForm", myUser.EditSahmeVasetehInForm);
                    // In the SQL text, this assignment and the one before it have no trailing
                    // space before the next comma. That is still valid SQL, because a comma
                    // directly follows each parameter name.
                    MyCmd.Parameters.AddWithValue("@EditSahmeVasetehInInvoice", myUser.EditSahmeVasetehInInvoice); 
                    // Five Fori-specific entries follow. EditPriceInFori and EditPriceInFK are
                    // separate columns, as are CanDiscountFori and CanDiscount.
                    MyCmd.Parameters.AddWithValue("@EditPriceInFori", myUser.EditPriceInFori);
                    MyCmd.Parameters.AddWithValue("@RePrintInFori", myUser.RePrintInFori);
                    MyCmd.Parameters.AddWithValue("@DelFori", myUser.DelFori);
                    // CanDiscountFori and CanChargeFori are stored apart from CanDiscount and
                    // CanCharge a few lines down. Setting the general pair leaves these untouched.
                    MyCmd.Parameters.AddWithValue("@CanDiscountFori", myUser.CanDiscountFori);
                    MyCmd.Parameters.AddWithValue("@CanChargeFori", myUser.CanChargeFori);
                    MyCmd.Parameters.AddWithValue("@EditPriceInFK", myUser.EditPriceInFK);
                    // CanOldDate is a single flag, saved like the others with no check against any
                    // date.
                    MyCmd.Parameters.AddWithValue("@CanOldDate", myUser.CanOldDate);
                    MyCmd.Parameters.AddWithValue("@NotSaleChangeInProductForm", myUser.NotSaleChangeInProductForm);
                    // CanDiscount and CanCharge are the general counterparts of the Fori pair
                    // above, each with its own column.
                    MyCmd.Parameters.AddWithValue("@CanDiscount", myUser.CanDiscount);
                    MyCmd.Parameters.AddWithValue("@CanCharge", myUser.CanCharge);
                    // The four Status entries for customer, user, bank account and product are
                    // independent columns, one per entity.
                    MyCmd.Parameters.AddWithValue("@CustomerStatus", myUser.CustomerStatus);
                    MyCmd.Parameters.AddWithValue("@UserStatus", myUser.UserStatus);
                    MyCmd.Parameters.AddWithValue("@BankAccountStatus", myUser.BankAccountStatus);
                    MyCmd.Parameters.AddWithValue("@ProductStatus", myUser.ProductStatus);
                    // CustomerMandehInInvoice, UserMiani and MovaghatSpeedInvoice are single
                    // entries with no related group.
                    MyCmd.Parameters.AddWithValue("@CustomerMandehInInvoice", myUser.CustomerMandehInInvoice);
                    MyCmd.Parameters.AddWithValue("@UserMiani", myUser.UserMiani);
                    MyCmd.Parameters.AddWithValue("@MovaghatSpeedInvoice", myUser.MovaghatSpeedInvoice);
                    // Eight MHazineh entries run to KolliReportMHazineh, one more than the
                    // MHazinehHavaleh group, which has no Sayer or report entries but has NewIn
                    // and NewOut.
                    MyCmd.Parameters.AddWithValue("@MHazineh", myUser.MHazineh);
                    MyCmd.Parameters.AddWithValue("@NewMHazineh", myUser.NewMHazineh);
                    MyCmd.Parameters.AddWithValue("@EditMHazineh", myUser.EditMHazineh);
                    MyCmd.Parameters.AddWithValue("@DeleteMHazineh", myUser.DeleteMHazineh);
                    MyCmd.Parameters.AddWithValue("@PrintMHazineh", myUser.PrintMHazineh);
                    MyCmd.Parameters.AddWithValue("@SayerMHazineh", myUser.SayerMHazineh);
                    // MavadReportMHazineh and KolliReportMHazineh are report flags within the
                    // MHazineh group, separate from the general report columns.
                    MyCmd.Parameters.AddWithValue("@MavadReportMHazineh", myUser.MavadReportMHazineh);
                    MyCmd.Parameters.AddWithValue("@KolliReportMHazineh", myUser.KolliReportMHazineh);
                    // NoLessInEdit and NoDelInEdit are written as given. The method stores
                    // whatever value myUser holds and does not read these names as negations.
                    MyCmd.Parameters.AddWithValue("@NoLessInEdit", myUser.NoLessInEdit);
                    MyCmd.Parameters.AddWithValue("@NoDelInEdit", myUser.NoDelInEdit);
                    // RaasCheck, Sabtevaghaye, ViewExist, ViewPhiKharid, ChangeRowDiscount and
                    // TasviehPeik are standalone entries, each mapped one to one.
                    MyCmd.Parameters.AddWithValue("@RaasCheck", myUser.RaasCheck);
                    MyCmd.Parameters.AddWithValue("@Sabtevaghaye", myUser.Sabtevaghaye);
                    MyCmd.Parameters.AddWithValue("@ViewExist", myUser.ViewExist);
                    MyCmd.Parameters.AddWithValue("@ViewPhiKharid", myUser.ViewPhiKharid);
                    // ChangeRowDiscount is separate from CanDiscount and TakhfifKolli. Each is
                    // stored in its own column.
                    MyCmd.Parameters.AddWithValue("@ChangeRowDiscount", myUser.ChangeRowDiscount);
                    MyCmd.Parameters.AddWithValue("@TasviehPeik", myUser.TasviehPeik);
                    // The four RFID entries put the verb last (CustomerRFIDNew, CustomerRFIDEdit,
                    // CustomerRFIDDelete), unlike most groups here. A search for names starting
                    // with New will miss them.
                    MyCmd.Parameters.AddWithValue("@CustomerRFID", myUser.CustomerRFID);
                    MyCmd.Parameters.AddWithValue("@CustomerRFIDNew", myUser.CustomerRFIDNew);
                    MyCmd.Parameters.AddWithValue("@CustomerRFIDEdit", myUser.CustomerRFIDEdit);
                    MyCmd.Parameters.AddWithValue("@CustomerRFIDDelete", myUser.CustomerRFIDDelete);
                    // The four CheckNumbers entries use the usual verb-first pattern, matching
                    // their SQL lines in the same order.
                    MyCmd.Parameters.AddWithValue("@CheckNumbers", myUser.CheckNumbers);
                    MyCmd.Parameters.AddWithValue("@NewCheckNumbers", myUser.NewCheckNumbers);
                    MyCmd.Parameters.AddWithValue("@EditCheckNumbers", myUser.EditCheckNumbers);
                    MyCmd.Parameters.AddWithValue("@DeleteCheckNumbers", myUser.DeleteCheckNumbers);
                    // ChangeRoomPrice sits apart from the room group below and is written
                    // independently of it.
                    MyCmd.Parameters.AddWithValue("@ChangeRoomPrice", myUser.ChangeRoomPrice);
                    MyCmd.Parameters.AddWithValue("@ProductEditListMenu", myUser.ProductEditListMenu);
                    MyCmd.Parameters.AddWithValue("@Lottery", myUser.Lottery);
                    // There is no space after the comma in this call, which has no effect.
                    MyCmd.Parameters.AddWithValue("@AllowToUserForm",myUser.AllowToUserForm);
                    // Five PazireshHotel entries follow, then TasviyehRoom and ListeAmaken. The
                    // six-entry room group uses RoomHotel as its base, while its actions use Room
                    // alone.
                    MyCmd.Parameters.AddWithValue("@PazireshHotel", myUser.PazireshHotel);
                    MyCmd.Parameters.AddWithValue("@NewPazireshHotel", myUser.NewPazireshHotel);
                    MyCmd.Parameters.AddWithValue("@EditPazireshHotel", myUser.EditPazireshHotel);
                    MyCmd.Parameters.AddWithValue("@DeletePazireshHotel", myUser.DeletePazireshHotel);
                    MyCmd.Parameters.AddWithValue("@SayerPazireshHotel", myUser.SayerPazireshHotel);
                    MyCmd.Parameters.AddWithValue("@TasviyehRoom", myUser.TasviyehRoom);
                    MyCmd.Parameters.AddWithValue("@ListeAmaken", myUser.ListeAmaken);
                    // RoomHotel, NewRoom, EditRoom, DeleteRoom, SayerRoom and ChangeStatusRoom
                    // make six columns. A rename of RoomHotel does not carry over to the action
                    // names.
                    MyCmd.Parameters.AddWithValue("@RoomHotel", myUser.RoomHotel);
                    MyCmd.Parameters.AddWithValue("@NewRoom", myUser.NewRoom);
                    MyCmd.Parameters.AddWithValue("@EditRoom", myUser.EditRoom);
                    MyCmd.Parameters.AddWithValue("@DeleteRoom", myUser.DeleteRoom);
                    MyCmd.Parameters.AddWithValue("@SayerRoom", myUser.SayerRoom);
                    MyCmd.Parameters.AddWithValue("@ChangeStatusRoom", myUser.ChangeStatusRoom);
                    // KholaseFY and MandehRialiAnbarByAve are standalone report entries, each
                    // written from its own property.
                    MyCmd.Parameters.AddWithValue("@KholaseFY", myUser.KholaseFY);
                    MyCmd.Parameters.AddWithValue("@MandehRialiAnbarByAve", myUser.MandehRialiAnbarByAve);
                    // Seven DriverInvoice entries follow. SayerDriverInvoice and
                    // Sayer1DriverInvoice are distinct columns, with the digit as part of the
                    // name.
                    MyCmd.Parameters.AddWithValue("@DriverInvoice", myUser.DriverInvoice);
                    MyCmd.Parameters.AddWithValue("@NewDriverInvoice", myUser.NewDriverInvoice);
                    MyCmd.Parameters.AddWithValue("@EditDriverInvoice", myUser.EditDriverInvoice);
                    MyCmd.Parameters.AddWithValue("@DeleteDriverInvoice", myUser.DeleteDriverInvoice);
                    MyCmd.Parameters.AddWithValue("@PrintDriverInvoice", myUser.PrintDriverInvoice);
                    MyCmd.Parameters.AddWithValue("@SayerDriverInvoice", myUser.SayerDriverInvoice);
                    MyCmd.Parameters.AddWithValue("@Sayer1DriverInvoice", myUser.Sayer1DriverInvoice);
                    // ForoshJustNesieh pairs in name with KharidJustNesieh a few lines later. Both
                    // are stored separately.
                    MyCmd.Parameters.AddWithValue("@ForoshJustNesieh", myUser.ForoshJustNesieh);
                    // This entry ends in FirstDoreh but sits among the general ones. The next line
                    // is its general twin, and the two go to separate columns.
                    MyCmd.Parameters.AddWithValue("@ImportPakhshCustomerFromExcelFirstDoreh", myUser.ImportPakhshCustomerFromExcelFirstDoreh);
                    MyCmd.Parameters.AddWithValue("@ImportPakhshCustomerFromExcel", myUser.ImportPakhshCustomerFromExcel);
                    // The four Estelam entries form a 2 by 2 set: F and K, each with and without
                    // Customer. That makes four columns, and each needs its own parameter.
                    MyCmd.Parameters.AddWithValue("@EstelamPriceF", myUser.EstelamPriceF);
                    MyCmd.Parameters.AddWithValue("@EstelamPriceK", myUser.EstelamPriceK);
                    MyCmd.Parameters.AddWithValue("@EstelamPriceFCustomer", myUser.EstelamPriceFCustomer);
                    MyCmd.Parameters.AddWithValue("@EstelamPriceKCustomer", myUser.EstelamPriceKCustomer);
                    // VasetehGroupForosh is separate from VasetehBedehkaran and from the two
                    // EditSahmeVaseteh entries. Each is written from its own property.
                    MyCmd.Parameters.AddWithValue("@VasetehGroupForosh", myUser.VasetehGroupForosh);
                    MyCmd.Parameters.AddWithValue("@KharidJustNesieh", myUser.KharidJustNesieh);
                    // DontShowPriceInOwnSefaresh, DontShowPriceInKharidInvoice and, further on,
                    // DontShowPriceInForoshInvoice are three columns. Each is saved as given with
                    // no inversion.
                    MyCmd.Parameters.AddWithValue("@DontShowPriceInOwnSefaresh", myUser.DontShowPriceInOwnSefaresh);
                    MyCmd.Parameters.AddWithValue("@DontShowPriceInKharidInvoice", myUser.DontShowPriceInKharidInvoice);
                    // Seven ProductOrder entries run to PrintProductOrder. CustomerProductOrder
                    // and OwnProductOrder are two separate columns alongside NewProductOrder.
                    MyCmd.Parameters.AddWithValue("@ProductOrder", myUser.ProductOrder);
                    MyCmd.Parameters.AddWithValue("@NewProductOrder", myUser.NewProductOrder);
                    MyCmd.Parameters.AddWithValue("@CustomerProductOrder", myUser.CustomerProductOrder);
                    MyCmd.Parameters.AddWithValue("@OwnProductOrder", myUser.OwnProductOrder);
                    MyCmd.Parameters.AddWithValue("@EditProductOrder", myUser.EditProductOrder);
                    MyCmd.Parameters.AddWithValue("@DeleteProductOrder", myUser.DeleteProductOrder);
                    MyCmd.Parameters.AddWithValue("@PrintProductOrder", myUser.PrintProductOrder);
                    // This value is a day count rather than an on/off flag. Whatever number myUser
                    // holds is stored as given, with no range check in this method.
                    MyCmd.Parameters.AddWithValue("@DayForEdittingSanad", myUser.DayForEdittingSanad);
                    // The four chart entries are ChartReports and three granularities: monthly as
                    // named, daily and hourly. Each is its own column.
                    MyCmd.Parameters.AddWithValue("@ChartReports", myUser.ChartReports);
                    MyCmd.Parameters.AddWithValue("@MahanehChartReport", myUser.MahanehChartReport);
                    MyCmd.Parameters.AddWithValue("@DailyChartReport", myUser.DailyChartReport);
                    MyCmd.Parameters.AddWithValue("@HourlyChartReport", myUser.HourlyChartReport);
                    // ChangeOneMainSubGroup and ChangeMultiMainSubGroup are stored separately.
                    // Either may be on without the other.
                    MyCmd.Parameters.AddWithValue("@ChangeOneMainSubGroup", myUser.ChangeOneMainSubGroup);
                    MyCmd.Parameters.AddWithValue("@ChangeMultiMainSubGroup", myUser.ChangeMultiMainSubGroup);
                    // This column is overwritten like any other, so an edit that leaves
                    // myUser.Hidden at its default also resets the stored value.
                    MyCmd.Parameters.AddWithValue("@Hidden", myUser.Hidden);
                    // UsersKharid pairs in name with UsersForosh, which is written earlier, and
                    // each has its own column.
                    MyCmd.Parameters.AddWithValue("@UsersKharid", myUser.UsersKharid);
                    MyCmd.Parameters.AddWithValue("@InvisiblePricesInTaeedSandogh", myUser.InvisiblePricesInTaeedSandogh);
                    // This call has no space after the comma, which has no effect. Its value goes
                    // in as whatever type the property has.
                    MyCmd.Parameters.AddWithValue("@UserForoshGroupBySubGroupId",myUser.UserForoshGroupBySubGroupId);
                    // DontEditOtherAsnad and DontDeleteOtherAsnad are independent columns. They
                    // are written as given and are separate from EditAsnad and DeleteAsnad.
                    MyCmd.Parameters.AddWithValue("@DontEditOtherAsnad", myUser.DontEditOtherAsnad);
                    MyCmd.Parameters.AddWithValue("@DontDeleteOtherAsnad", myUser.DontDeleteOtherAsnad);
                    MyCmd.Parameters.AddWithValue("@MizaneKoleSoodProductGroup", myUser.MizaneKoleSoodProductGroup);
                    MyCmd.Parameters.AddWithValue("@VasetehBedehkaran", myUser.VasetehBedehkaran);
                    // ForiArshiveS ends with a capital S, spelled identically in the property, the
                    // parameter and the column.
                    MyCmd.Parameters.AddWithValue("@ForiArshiveS", myUser.ForiArshiveS);
                    // Five AnbarGardani entries follow, the usual base, New, Edit and Delete plus
                    // TaeedAnbarGardani. Each is written independently.
                    MyCmd.Parameters.AddWithValue("@AnbarGardani", myUser.AnbarGardani);
                    MyCmd.Parameters.AddWithValue("@NewAnbarGardani", myUser.NewAnbarGardani);
                    MyCmd.Parameters.AddWithValue("@EditAnbarGardani", myUser.EditAnbarGardani);
                    MyCmd.Parameters.AddWithValue("@DeleteAnbarGardani", myUser.DeleteAnbarGardani);
                    MyCmd.Parameters.AddWithValue("@TaeedAnbarGardani", myUser.TaeedAnbarGardani);
                    // TakhfifKolli is stored apart from the two limit entries below. Turning it
                    // off does not clear the limit values.
                    MyCmd.Parameters.AddWithValue("@TakhfifKolli", myUser.TakhfifKolli);
                    MyCmd.Parameters.AddWithValue("@DontShowPriceInForoshInvoice", myUser.DontShowPriceInForoshInvoice);
                    // This flag and the value on the next line travel together. Both are always
                    // written, even when the flag is off.
                    MyCmd.Parameters.AddWithValue("@LimitPercentTakhfifKolli", myUser.LimitPercentTakhfifKolli);
                    // This is stored exactly as supplied. Any limit on its range has to be
                    // enforced before this method is called.
                    MyCmd.Parameters.AddWithValue("@LimitPercentTakhfifKolliValue", myUser.LimitPercentTakhfifKolliValue);
                    // ForiKamelToNaghes is a single entry. It joins the other Fori options in
                    // meaning but binds only to its own column.
                    MyCmd.Parameters.AddWithValue("@ForiKamelToNaghes", myUser.ForiKamelToNaghes);
                    // The five ProductSerial entries put the verb last, as the RFID group does.
                    // ProductSerialKardex differs from ShowProductKardex, which is written
                    // earlier.
                    MyCmd.Parameters.AddWithValue("@ProductSerial", myUser.ProductSerial);
                    MyCmd.Parameters.AddWithValue("@ProductSerialNew", myUser.ProductSerialNew);
                    MyCmd.Parameters.AddWithValue("@ProductSerialEdit", myUser.ProductSerialEdit);
                    MyCmd.Parameters.AddWithValue("@ProductSerialDelete", myUser.ProductSerialDelete);
                    // With every entry in place, the command carries roughly 400 parameters, well
                    // under the SQL Server limit of 2100 parameters in one request. Adding further
                    // columns the same way stays within that limit for a long while.
                    MyCmd.Parameters.AddWithValue("@ProductSerialKardex", myUser.ProductSerialKardex);
                    // This is the last SET column. Its parameter must exist even when no default
                    // has been chosen, or the statement is rejected.
                    MyCmd.Parameters.AddWithValue("@ForiDefaultAnbarId", myUser.ForiDefaultAnbarId);
                    // UserId feeds only the WHERE clause. It selects the row and is never changed
                    // by this update.
                    MyCmd.Parameters.AddWithValue("@UserId", myUser.UserId);
                    // Only opening the connection and running the statement are guarded. Failures
                    // in GetById, in building the parameters, or in encryption propagate to the
                    // caller.
                    try
                    {
                        // The connection is opened as late as possible, just before the single
                        // statement runs, and disposal closes it. The number of affected rows is
                        // not checked.
                        MyCon.Open(); MyCmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Database errors are shown in a right-to-left message box and then
                        // swallowed. The caller does not receive the exception, and the row is
                        // left exactly as it was before the call, because a single UPDATE either
                        // applies completely or not at all.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        #endregion
    }
}
