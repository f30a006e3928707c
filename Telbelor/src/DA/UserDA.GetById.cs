/*
 * Reads one row of the Users table, picked by its UserId, and copies its columns into a new
 * Model.Data.UserDATA object that the method returns. Each column's position is looked up by name
 * once, and then each value is copied only when it is not NULL. A NULL column therefore leaves its
 * property at the value the new object starts with, except DayForEdittingSanad, which becomes -1.
 * Most columns are converted to bool. The exceptions are the user name, the password (passed
 * through EncryptionDA.Decrypt), SandoghSarfaslCode, two integer columns, one decimal column and
 * one byte array. Any exception while opening, querying, looking up or converting is caught and
 * shown in a message box, and the result becomes null.
 */
using System;
using System.Linq;

namespace Telbelor.DA
{    
    public partial class UserDA
    {
        /// <summary>
        /// Takes the value to match against the UserId column and returns either a fully mapped
        /// UserDATA or null. Null means an exception was raised somewhere between opening the
        /// connection and the last conversion. The caller never sees that exception, only the null,
        /// because the catch block swallows it after showing its message. On a non-null result
        /// UserId equals the argument, because it is copied from User_Id rather than read from the
        /// row.
        /// </summary>
        public Model.Data.UserDATA GetById(int User_Id)
        {
            // Created before any database work so the mapping below has a target. Properties whose
            // columns are NULL are never assigned and keep whatever this constructor gives them.
            // The catch block replaces this reference with null, so a partly filled object is not
            // returned to the caller.
            Model.Data.UserDATA path = new Telbelor.Model.Data.UserDATA();
            // _ConSTR supplies the connection string. The using block closes and disposes the
            // connection when control leaves it, either normally or after the catch has run, so
            // the connection does not stay open after the method returns.
            using (System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                // Nested inside the connection's using block, so the command is disposed before
                // the connection it refers to.
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    // The command has to be bound to the connection before ExecuteReader runs. The
                    // connection is still closed at this point and is only opened inside the try.
                    cmd.Connection = sqlConnection1;
                    // Text makes the server treat CommandText as a SQL statement rather than as
                    // the name of a stored procedure.
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Because every column is selected, the code below never relies on column
                    // order: each value is found through GetOrdinal by name. Extra columns added
                    // to Users are ignored. Every column named in the lookups must exist, however,
                    // or the lookup throws and the method returns null.
                    cmd.CommandText = "select * from Users where UserId=@id";
                    cmd.Parameters.Clear();
                    // AddWithValue infers the SQL type from the .NET int, so @id is sent as an int
                    // parameter separate from the statement text. For example, User_Id 42 runs the
                    // statement with @id = 42 and matches rows whose UserId is 42. A value that
                    // matches no row still executes without error and only fails later, at the
                    // first column read.
                    cmd.Parameters.AddWithValue("@id", User_Id);
                    // The try covers opening, executing, and every lookup, read and conversion, so
                    // any failure in those steps ends in the same catch. The using blocks outside
                    // it still dispose the command and connection afterwards.
                    try
                    {
                        // Opened only now, inside the try, so a failed open (bad connection
                        // string, unreachable server) goes through the same catch instead of
                        // escaping the method.
                        sqlConnection1.Open();
                        // Executed with the default behavior, which loads the whole current row so
                        // its columns can be read in any order. The assignments below do not
                        // follow the order of the lookups, so switching to sequential access would
                        // break them. The reader is disposed before the command and the
                        // connection.
                        using (System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Moves to the first row; the boolean result is not examined. When
                            // several rows share the UserId, only the first one returned is
                            // mapped, and without ORDER BY which one comes first is up to the
                            // server. When no row matches, the GetOrdinal calls still work because
                            // they use the result's column schema. The first IsDBNull call then
                            // throws InvalidOperationException, and the catch turns that into a
                            // null result.
                            reader.Read();
                            //Set Ordinal.
                            int __UserName = reader.GetOrdinal("UserName");
                            // Each GetOrdinal call turns a column name into its zero-based
                            // position in the result: if UserPassword were the third column of
                            // Users, __UserPassword would be 2. All lookups run before any value
                            // is copied. A name that matches no column throws
                            // IndexOutOfRangeException here, so nothing is mapped and null is
                            // returned. This means a new column must exist in the table before its
                            // lookup is added.
                            int __UserPassword = reader.GetOrdinal("UserPassword");
                            int __SuperVisor = reader.GetOrdinal("SuperVisor");
                            int __IsActive = reader.GetOrdinal("IsActive");
                            int __FewGuest = reader.GetOrdinal("FewGuest");
                            // FirstDoreh starts the run of columns whose names end in FirstDoreh.
                            // Each variable repeats its column name after the two underscores, and
                            // each lookup is paired with one guarded assignment further down that
                            // uses the same variable.
                            int __FirstDoreh = reader.GetOrdinal("FirstDoreh");
                            // In this group the column names spell HesabDari with a capital D,
                            // while the UserDATA properties they fill spell it Hesabdari. A text
                            // search for one spelling will not find the other, so renaming either
                            // side means changing the string here and the property in its
                            // assignment separately.
                            int __SarfaslHesabDariFirstDoreh = reader.GetOrdinal("SarfaslHesabDariFirstDoreh");
                            int __NewSarfaslHesabDariFirstDoreh = reader.GetOrdinal("NewSarfaslHesabDariFirstDoreh");
                            int __NewColSarfaslHesabDariFirstDoreh = reader.GetOrdinal("NewColSarfaslHesabDariFirstDoreh");
                            int __NewMoienSarfaslHesabDariFirstDoreh = reader.GetOrdinal("NewMoienSarfaslHesabDariFirstDoreh");
                            int __NewTafziliSarfaslHesabDariFirstDoreh = reader.GetOrdinal("NewTafziliSarfaslHesabDariFirstDoreh");
                            int __EditSarfaslHesabDariFirstDoreh = reader.GetOrdinal("EditSarfaslHesabDariFirstDoreh");
                            int __DeleteSarfaslHesabDariFirstDoreh = reader.GetOrdinal("DeleteSarfaslHesabDariFirstDoreh");
                            int __PrintSarfaslHesabDariFirstDoreh = reader.GetOrdinal("PrintSarfaslHesabDariFirstDoreh");
                            // The Customer...FirstDoreh lookups. Like the other boolean columns, a
                            // NULL in any of them leaves its property untouched rather than
                            // forcing it to false.
                            int __CustomerFirstDoreh = reader.GetOrdinal("CustomerFirstDoreh");
                            int __NewCustomerFirstDoreh = reader.GetOrdinal("NewCustomerFirstDoreh");
                            int __EditCustomerFirstDoreh = reader.GetOrdinal("EditCustomerFirstDoreh");
                            int __DeleteCustomerFirstDoreh = reader.GetOrdinal("DeleteCustomerFirstDoreh");
                            int __PrintCustomerFirstDoreh = reader.GetOrdinal("PrintCustomerFirstDoreh");
                            int __SayerCustomerFirstDoreh = reader.GetOrdinal("SayerCustomerFirstDoreh");
                            int __MoienCustomerFirstDoreh = reader.GetOrdinal("MoienCustomerFirstDoreh");
                            // NewProduct1FirstDoreh and NewProduct2FirstDoreh are distinct
                            // columns, each feeding its own property. The digits are part of the
                            // exact names that GetOrdinal must find.
                            int __ProductFirstDoreh = reader.GetOrdinal("ProductFirstDoreh");
                            int __NewProductFirstDoreh = reader.GetOrdinal("NewProductFirstDoreh");
                            int __NewProduct1FirstDoreh = reader.GetOrdinal("NewProduct1FirstDoreh");
                            int __NewProduct2FirstDoreh = reader.GetOrdinal("NewProduct2FirstDoreh");
                            int __EditProductFirstDoreh = reader.GetOrdinal("EditProductFirstDoreh");
                            int __DeleteProductFirstDoreh = reader.GetOrdinal("DeleteProductFirstDoreh");
                            int __PrintProductFirstDoreh = reader.GetOrdinal("PrintProductFirstDoreh");
                            int __SayerProductFirstDoreh = reader.GetOrdinal("SayerProductFirstDoreh");
                            int __OtherAnbarProductFirstDoreh = reader.GetOrdinal("OtherAnbarProductFirstDoreh");
                            int __PrintBarcodeProductFirstDoreh = reader.GetOrdinal("PrintBarcodeProductFirstDoreh");
                            // BankAccount1FirstDoreh is a separate column from
                            // BankAccountFirstDoreh and fills a separate property; dropping either
                            // column from Users makes its lookup throw and nulls the whole result.
                            int __BankAccountFirstDoreh = reader.GetOrdinal("BankAccountFirstDoreh");
                            int __BankAccount1FirstDoreh = reader.GetOrdinal("BankAccount1FirstDoreh");
                            int __NewBankAccountFirstDoreh = reader.GetOrdinal("NewBankAccountFirstDoreh");
                            int __EditBankAccountFirstDoreh = reader.GetOrdinal("EditBankAccountFirstDoreh");
                            int __DeleteBankAccountFirstDoreh = reader.GetOrdinal("DeleteBankAccountFirstDoreh");
                            // MojodiBankSandoghFirstDoreh stands alone, with no New, Edit or
                            // Delete companions in this list.
                            int __MojodiBankSandoghFirstDoreh = reader.GetOrdinal("MojodiBankSandoghFirstDoreh");
                            // The OldYearCheckIn...FirstDoreh and OldYearCheckOut...FirstDoreh
                            // groups each have New, Edit, Delete and Print columns. They are
                            // looked up as two separate blocks of five.
                            int __OldYearCheckInFirstDoreh = reader.GetOrdinal("OldYearCheckInFirstDoreh");
                            int __NewOldYearCheckInFirstDoreh = reader.GetOrdinal("NewOldYearCheckInFirstDoreh");
                            int __EditOldYearCheckInFirstDoreh = reader.GetOrdinal("EditOldYearCheckInFirstDoreh");
                            int __DeleteOldYearCheckInFirstDoreh = reader.GetOrdinal("DeleteOldYearCheckInFirstDoreh");
                            int __PrintOldYearCheckInFirstDoreh = reader.GetOrdinal("PrintOldYearCheckInFirstDoreh");
                            // In this group Print is looked up before Delete, and the assignments
                            // keep that order. The order has no effect, because the ordinal values
                            // decide what is read, not positions in this list.
                            int __OldYearCheckOutFirstDoreh = reader.GetOrdinal("OldYearCheckOutFirstDoreh");
                            int __NewOldYearCheckOutFirstDoreh = reader.GetOrdinal("NewOldYearCheckOutFirstDoreh");
                            int __EditOldYearCheckOutFirstDoreh = reader.GetOrdinal("EditOldYearCheckOutFirstDoreh");
                            int __PrintOldYearCheckOutFirstDoreh = reader.GetOrdinal("PrintOldYearCheckOutFirstDoreh");
                            int __DeleteOldYearCheckOutFirstDoreh = reader.GetOrdinal("DeleteOldYearCheckOutFirstDoreh");
                            int __AdjustmentFirstDoreh = reader.GetOrdinal("AdjustmentFirstDoreh");
                            int __NewAdjustmentFirstDoreh = reader.GetOrdinal("NewAdjustmentFirstDoreh");
                            int __EditAdjustmentFirstDoreh = reader.GetOrdinal("EditAdjustmentFirstDoreh");
                            int __DeleteAdjustmentFirstDoreh = reader.GetOrdinal("DeleteAdjustmentFirstDoreh");
                            int __KitchenFirstDoreh = reader.GetOrdinal("KitchenFirstDoreh");
                            int __NewKitchenFirstDoreh = reader.GetOrdinal("NewKitchenFirstDoreh");
                            int __EditKitchenFirstDoreh = reader.GetOrdinal("EditKitchenFirstDoreh");
                            int __DeleteKitchenFirstDoreh = reader.GetOrdinal("DeleteKitchenFirstDoreh");
                            // SoftwareSettingFirstDoreh, EndDorehFirstDoreh and
                            // ExitSoftwareFirstDoreh close the FirstDoreh-suffixed run. Several of
                            // the columns that follow share a stem with a FirstDoreh column
                            // (Customer, BankAccount, Product, Adjustment, Kitchen, ExitSoftware,
                            // SoftwareSetting). They are still separate columns mapped to separate
                            // properties.
                            int __SoftwareSettingFirstDoreh = reader.GetOrdinal("SoftwareSettingFirstDoreh");
                            int __EndDorehFirstDoreh = reader.GetOrdinal("EndDorehFirstDoreh");
                            int __ExitSoftwareFirstDoreh = reader.GetOrdinal("ExitSoftwareFirstDoreh");
                            int __Parvandeh = reader.GetOrdinal("Parvandeh");
                            int __Customer = reader.GetOrdinal("Customer");
                            int __NewCustomer = reader.GetOrdinal("NewCustomer");
                            int __EditCustomer = reader.GetOrdinal("EditCustomer");
                            int __DeleteCustomer = reader.GetOrdinal("DeleteCustomer");
                            int __PrintCustomer = reader.GetOrdinal("PrintCustomer");
                            int __SayerCustomer = reader.GetOrdinal("SayerCustomer");
                            int __MoienCustomer = reader.GetOrdinal("MoienCustomer");
                            // EditFirstDorehCustomer has FirstDoreh in the middle. It is a
                            // different column from EditCustomerFirstDoreh, looked up above, and
                            // the two fill different properties.
                            int __EditFirstDorehCustomer = reader.GetOrdinal("EditFirstDorehCustomer");
                            int __BankAccount = reader.GetOrdinal("BankAccount");
                            int __NewBankAccount = reader.GetOrdinal("NewBankAccount");
                            int __EditBankAccount = reader.GetOrdinal("EditBankAccount");
                            int __DeleteBankAccount = reader.GetOrdinal("DeleteBankAccount");
                            int __SayerBankAccount = reader.GetOrdinal("SayerBankAccount");
                            // RizAmalkardeBank follows the BankAccount lookups but carries no
                            // BankAccount prefix, so a search for that prefix will miss it.
                            int __RizAmalkardeBank = reader.GetOrdinal("RizAmalkardeBank");
                            int __Adjustment = reader.GetOrdinal("Adjustment");
                            int __NewAdjustment = reader.GetOrdinal("NewAdjustment");
                            int __EditAdjustment = reader.GetOrdinal("EditAdjustment");
                            int __DeleteAdjustment = reader.GetOrdinal("DeleteAdjustment");
                            int __Kitchen = reader.GetOrdinal("Kitchen");
                            int __NewKitchen = reader.GetOrdinal("NewKitchen");
                            int __EditKitchen = reader.GetOrdinal("EditKitchen");
                            int __DeleteKitchen = reader.GetOrdinal("DeleteKitchen");
                            int __Location = reader.GetOrdinal("Location");
                            int __NewLocation = reader.GetOrdinal("NewLocation");
                            int __EditLocation = reader.GetOrdinal("EditLocation");
                            int __DeleteLocation = reader.GetOrdinal("DeleteLocation");
                            // Messages and its New, Edit and Delete companions follow the same
                            // four-column pattern as Location and Kitchen above; each is a plain
                            // bool column.
                            int __Messages = reader.GetOrdinal("Messages");
                            int __NewMessages = reader.GetOrdinal("NewMessages");
                            int __EditMessages = reader.GetOrdinal("EditMessages");
                            int __DeleteMessages = reader.GetOrdinal("DeleteMessages");
                            // ExitSoftware here is distinct from ExitSoftwareFirstDoreh; both must
                            // be present in Users for the lookups to succeed.
                            int __GetBackup = reader.GetOrdinal("GetBackup");
                            int __ExitSoftware = reader.GetOrdinal("ExitSoftware");
                            int __Product = reader.GetOrdinal("Product");
                            // Product1 is its own column, separate from Product; likewise
                            // NewProduct1 and NewProduct2 below are separate from NewProduct.
                            int __Product1 = reader.GetOrdinal("Product1");
                            int __NewProduct = reader.GetOrdinal("NewProduct");
                            int __NewProduct1 = reader.GetOrdinal("NewProduct1");
                            int __NewProduct2 = reader.GetOrdinal("NewProduct2");
                            int __EditProduct = reader.GetOrdinal("EditProduct");
                            int __DeleteProduct = reader.GetOrdinal("DeleteProduct");
                            int __PrintProduct = reader.GetOrdinal("PrintProduct");
                            int __SayerProduct = reader.GetOrdinal("SayerProduct");
                            int __OtherAnbar = reader.GetOrdinal("OtherAnbar");
                            // EditFirstDorehProduct, like EditFirstDorehCustomer, is not the same
                            // column as EditProductFirstDoreh looked up earlier.
                            int __EditFirstDorehProduct = reader.GetOrdinal("EditFirstDorehProduct");
                            int __ShowProductKardex = reader.GetOrdinal("ShowProductKardex");
                            int __PrintBarcode = reader.GetOrdinal("PrintBarcode");
                            int __UpdateDibal = reader.GetOrdinal("UpdateDibal");
                            int __Invoice = reader.GetOrdinal("Invoice");
                            // NewFInvoice, NewKInvoice, NewYInvoice, NewXInvoice, NewZInvoice and
                            // NewRInvoice below are six separate columns whose names differ by one
                            // letter. GetOrdinal throws when a name matches no column, so a
                            // mistyped letter fails here before anything is mapped.
                            int __FKXYZInvoice = reader.GetOrdinal("FKXYZInvoice");
                            int __NewInvoice = reader.GetOrdinal("NewInvoice");
                            int __NewFInvoice = reader.GetOrdinal("NewFInvoice");
                            int __NewKInvoice = reader.GetOrdinal("NewKInvoice");
                            int __NewYInvoice = reader.GetOrdinal("NewYInvoice");
                            int __NewXInvoice = reader.GetOrdinal("NewXInvoice");
                            int __NewZInvoice = reader.GetOrdinal("NewZInvoice");
                            int __NewRInvoice = reader.GetOrdinal("NewRInvoice");
                            int __EditInvoice = reader.GetOrdinal("EditInvoice");
                            int __EditNameInvoice = reader.GetOrdinal("EditNameInvoice");
                            int __EditKolliInvoice = reader.GetOrdinal("EditKolliInvoice");
                            int __PrintOneInvoice = reader.GetOrdinal("PrintOneInvoice");
                            int __PrintResidInvoice = reader.GetOrdinal("PrintResidInvoice");
                            int __PrintSanadInvoice = reader.GetOrdinal("PrintSanadInvoice");
                            int __DeleteInvoice = reader.GetOrdinal("DeleteInvoice");
                            int __PrintInvoice = reader.GetOrdinal("PrintInvoice");
                            int __SayerInvoice = reader.GetOrdinal("SayerInvoice");
                            int __MivitraInvoice = reader.GetOrdinal("MivitraInvoice");
                            int __AshkhasInvoice = reader.GetOrdinal("AshkhasInvoice");
                            int __TasviyehInvoices = reader.GetOrdinal("TasviyehInvoices");
                            int __TasviyehOneInvoice = reader.GetOrdinal("TasviyehOneInvoice");
                            int __UndoTasviyehOneInvoice = reader.GetOrdinal("UndoTasviyehOneInvoice");
                            // ABPInvoice and ABPSodoor head the lookups whose names start with A,
                            // B or P letters; ABTasviyeh, ATasviyeh and BTasviyeh are three
                            // separate columns, as are UndoOdat and ABUndoOdat.
                            int __ABPInvoice = reader.GetOrdinal("ABPInvoice");
                            int __ABPSodoor = reader.GetOrdinal("ABPSodoor");
                            int __AInvoice = reader.GetOrdinal("AInvoice");
                            int __BInvoice = reader.GetOrdinal("BInvoice");
                            int __PInvoice = reader.GetOrdinal("PInvoice");
                            int __ABTasviyeh = reader.GetOrdinal("ABTasviyeh");
                            int __ATasviyeh = reader.GetOrdinal("ATasviyeh");
                            int __BTasviyeh = reader.GetOrdinal("BTasviyeh");
                            int __UndoOdat = reader.GetOrdinal("UndoOdat");
                            int __ABUndoOdat = reader.GetOrdinal("ABUndoOdat");
                            // The ForiInvoice lookups. CustomerPrintSettingForiInvoice and
                            // CustomerPrintSettingRasmiForiInvoice are looked up here but only
                            // used much later, next to the UserMiani assignment. A lookup and its
                            // use only need to be in the same method, not next to each other.
                            int __ForiInvoice = reader.GetOrdinal("ForiInvoice");
                            int __NewForiInvoice = reader.GetOrdinal("NewForiInvoice");
                            int __EditForiInvoice = reader.GetOrdinal("EditForiInvoice");
                            int __DeleteForiInvoice = reader.GetOrdinal("DeleteForiInvoice");
                            int __PrintSettingForiInvoice = reader.GetOrdinal("PrintSettingForiInvoice");
                            int __CustomerPrintSettingForiInvoice = reader.GetOrdinal("CustomerPrintSettingForiInvoice");
                            int __CustomerPrintSettingRasmiForiInvoice = reader.GetOrdinal("CustomerPrintSettingRasmiForiInvoice");
                            int __SayerForiInvoice = reader.GetOrdinal("SayerForiInvoice");
                            int __DelMovaghatForiInvoice = reader.GetOrdinal("DelMovaghatForiInvoice");
                            int __SaveForiInvoiceFromUser = reader.GetOrdinal("SaveForiInvoiceFromUser");
                            int __TaeedForiInvoiceFromModir = reader.GetOrdinal("TaeedForiInvoiceFromModir");
                            // Tolid and Tolid1, and NewTolid and NewTolid1, are separate pairs of
                            // columns; NewTolidFromFormula is a third, independent column.
                            int __Tolid = reader.GetOrdinal("Tolid");
                            int __Tolid1 = reader.GetOrdinal("Tolid1");
                            int __NewTolid = reader.GetOrdinal("NewTolid");
                            int __NewTolid1 = reader.GetOrdinal("NewTolid1");
                            int __NewTolidFromFormula = reader.GetOrdinal("NewTolidFromFormula");
                            int __EditTolid = reader.GetOrdinal("EditTolid");
                            int __DeleteTolid = reader.GetOrdinal("DeleteTolid");
                            int __PrintTolid = reader.GetOrdinal("PrintTolid");
                            int __TolidFormula = reader.GetOrdinal("TolidFormula");
                            int __NewTolidFormula = reader.GetOrdinal("NewTolidFormula");
                            int __EditTolidFormula = reader.GetOrdinal("EditTolidFormula");
                            int __DeleteTolidFormula = reader.GetOrdinal("DeleteTolidFormula");
                            int __PrintTolidFormula = reader.GetOrdinal("PrintTolidFormula");
                            // Restoran group. CustomerPrintSettingRestRasmiForiInvoice, looked up
                            // below, is also assigned later, together with the two Rasmi-related
                            // print columns of the Fori group.
                            int __Restoran = reader.GetOrdinal("Restoran");
                            int __RestoranInvoice = reader.GetOrdinal("RestoranInvoice");
                            int __RestForiInvoice = reader.GetOrdinal("RestForiInvoice");
                            int __NewRestForiInvoice = reader.GetOrdinal("NewRestForiInvoice");
                            int __EditRestForiInvoice = reader.GetOrdinal("EditRestForiInvoice");
                            int __DeleteRestForiInvoice = reader.GetOrdinal("DeleteRestForiInvoice");
                            int __PrintSettingRestForiInvoice = reader.GetOrdinal("PrintSettingRestForiInvoice");
                            int __CustomerPrintSettingRestForiInvoice = reader.GetOrdinal("CustomerPrintSettingRestForiInvoice");
                            int __CustomerPrintSettingRestRasmiForiInvoice = reader.GetOrdinal("CustomerPrintSettingRestRasmiForiInvoice");
                            int __KitchenPrintSettingRestForiInvoice = reader.GetOrdinal("KitchenPrintSettingRestForiInvoice");
                            int __SayerRestForiInvoice = reader.GetOrdinal("SayerRestForiInvoice");
                            int __DelMovaghatRestForiInvoice = reader.GetOrdinal("DelMovaghatRestForiInvoice");
                            int __SaveRestForiInvoiceFromUser = reader.GetOrdinal("SaveRestForiInvoiceFromUser");
                            int __TaeedRestForiInvoiceFromModir = reader.GetOrdinal("TaeedRestForiInvoiceFromModir");
                            int __RestoranSefareshi = reader.GetOrdinal("RestoranSefareshi");
                            int __RestInvoiceComment = reader.GetOrdinal("RestInvoiceComment");
                            // Havaleh columns. They are independent of the MHazinehHavaleh columns
                            // that follow, even though the names overlap.
                            int __Havaleh = reader.GetOrdinal("Havaleh");
                            int __NewHavaleh = reader.GetOrdinal("NewHavaleh");
                            int __EditHavaleh = reader.GetOrdinal("EditHavaleh");
                            int __DeleteHavaleh = reader.GetOrdinal("DeleteHavaleh");
                            int __PrintHavaleh = reader.GetOrdinal("PrintHavaleh");
                            // MHazinehHavaleh and its companions are distinct from the MHazineh
                            // columns looked up further down. NewInMHazinehHavaleh and
                            // NewOutMHazinehHavaleh are two separate columns.
                            int __MHazinehHavaleh = reader.GetOrdinal("MHazinehHavaleh");
                            int __NewMHazinehHavaleh = reader.GetOrdinal("NewMHazinehHavaleh");
                            int __NewInMHazinehHavaleh = reader.GetOrdinal("NewInMHazinehHavaleh");
                            int __NewOutMHazinehHavaleh = reader.GetOrdinal("NewOutMHazinehHavaleh");
                            int __EditMHazinehHavaleh = reader.GetOrdinal("EditMHazinehHavaleh");
                            int __DeleteMHazinehHavaleh = reader.GetOrdinal("DeleteMHazinehHavaleh");
                            int __PrintMHazinehHavaleh = reader.GetOrdinal("PrintMHazinehHavaleh");
                            int __Mali = reader.GetOrdinal("Mali");
                            // In these Sarfasl columns the name is spelled Hesabdari with a
                            // lower-case d, the same as the property names. This differs from the
                            // FirstDoreh group above, where the column names use a capital D.
                            int __SarfaslHesabdari = reader.GetOrdinal("SarfaslHesabdari");
                            int __NewSarfaslHesabdari = reader.GetOrdinal("NewSarfaslHesabdari");
                            int __NewColSarfaslHesabdari = reader.GetOrdinal("NewColSarfaslHesabdari");
                            int __NewMoienSarfaslHesabdari = reader.GetOrdinal("NewMoienSarfaslHesabdari");
                            int __NewTafziliSarfaslHesabdari = reader.GetOrdinal("NewTafziliSarfaslHesabdari");
                            int __EditSarfaslHesabdari = reader.GetOrdinal("EditSarfaslHesabdari");
                            int __DeleteSarfaslHesabdari = reader.GetOrdinal("DeleteSarfaslHesabdari");
                            int __PrintSarfaslHesabdari = reader.GetOrdinal("PrintSarfaslHesabdari");
                            // Asnad group, together with AutoSanad and ManualSanad. These are
                            // independent bool columns, and none of them is derived from another.
                            int __Asnad = reader.GetOrdinal("Asnad");
                            int __NewAsnad = reader.GetOrdinal("NewAsnad");
                            int __AutoSanad = reader.GetOrdinal("AutoSanad");
                            int __ManualSanad = reader.GetOrdinal("ManualSanad");
                            int __EditAsnad = reader.GetOrdinal("EditAsnad");
                            int __DeleteAsnad = reader.GetOrdinal("DeleteAsnad");
                            int __PrintAsnad = reader.GetOrdinal("PrintAsnad");
                            int __SayerAsnad = reader.GetOrdinal("SayerAsnad");
                            int __EditDateFirstSanad = reader.GetOrdinal("EditDateFirstSanad");
                            int __ConvertMovaghatBeDaem = reader.GetOrdinal("ConvertMovaghatBeDaem");
                            int __ConvertDaemBeMovaghat = reader.GetOrdinal("ConvertDaemBeMovaghat");
                            // OmorMali and SodorSanad are single columns with no New, Edit or
                            // Delete companions.
                            int __OmorMali = reader.GetOrdinal("OmorMali");
                            int __SodorSanad = reader.GetOrdinal("SodorSanad");
                            // Checkes and VosoolCheckes come first, then the AmaniCheck group, in
                            // which AmaniCheckIn and AmaniCheckOut are separate columns.
                            int __Checkes = reader.GetOrdinal("Checkes");
                            int __VosoolCheckes = reader.GetOrdinal("VosoolCheckes");
                            int __AmaniCheck = reader.GetOrdinal("AmaniCheck");
                            int __NewAmaniCheck = reader.GetOrdinal("NewAmaniCheck");
                            int __AmaniCheckIn = reader.GetOrdinal("AmaniCheckIn");
                            int __AmaniCheckOut = reader.GetOrdinal("AmaniCheckOut");
                            int __EditAmaniCheck = reader.GetOrdinal("EditAmaniCheck");
                            int __DeleteAmaniCheck = reader.GetOrdinal("DeleteAmaniCheck");
                            int __PrintAmaniCheck = reader.GetOrdinal("PrintAmaniCheck");
                            // Aghsat group. The PrintAghsat, PrintAghsatJozee, PrintAghsatKolli
                            // and PrintAghsatNoteBook columns are four independent flags.
                            int __Aghsat = reader.GetOrdinal("Aghsat");
                            int __NewAghsat = reader.GetOrdinal("NewAghsat");
                            int __DeleteAghsat = reader.GetOrdinal("DeleteAghsat");
                            int __PrintAghsat = reader.GetOrdinal("PrintAghsat");
                            int __PrintAghsatJozee = reader.GetOrdinal("PrintAghsatJozee");
                            int __PrintAghsatKolli = reader.GetOrdinal("PrintAghsatKolli");
                            int __PrintAghsatNoteBook = reader.GetOrdinal("PrintAghsatNoteBook");
                            int __SayerAghsat = reader.GetOrdinal("SayerAghsat");
                            // VosoolGhestNoSabt and VosoolGhestWithSabt are separate columns; one
                            // being true says nothing about the other.
                            int __VosoolGhestNoSabt = reader.GetOrdinal("VosoolGhestNoSabt");
                            int __VosoolGhestWithSabt = reader.GetOrdinal("VosoolGhestWithSabt");
                            int __DeleteGhest = reader.GetOrdinal("DeleteGhest");
                            int __UndoVosoolGhest = reader.GetOrdinal("UndoVosoolGhest");
                            // ModirSetting and the setting columns after it are all read as bool,
                            // like the columns around them.
                            int __ModirSetting = reader.GetOrdinal("ModirSetting");
                            int __SoftwareSetting = reader.GetOrdinal("SoftwareSetting");
                            int __InvoicePrintSetting = reader.GetOrdinal("InvoicePrintSetting");
                            int __RestoranPrintSetting = reader.GetOrdinal("RestoranPrintSetting");
                            int __FishPrinterSetting = reader.GetOrdinal("FishPrinterSetting");
                            int __SMSSetting = reader.GetOrdinal("SMSSetting");
                            // Reports, CommonReports and AmariReports are independent columns.
                            // Nothing in this method combines them or makes one depend on another.
                            int __Reports = reader.GetOrdinal("Reports");
                            int __CommonReports = reader.GetOrdinal("CommonReports");
                            int __AmariReports = reader.GetOrdinal("AmariReports");
                            int __MororeHesabha = reader.GetOrdinal("MororeHesabha");
                            int __Hesabdari = reader.GetOrdinal("Hesabdari");
                            int __Rooznameh = reader.GetOrdinal("Rooznameh");
                            int __ColMoienTafzili = reader.GetOrdinal("ColMoienTafzili");
                            int __MoienSandogh = reader.GetOrdinal("MoienSandogh");
                            int __KholaseVazeiyat = reader.GetOrdinal("KholaseVazeiyat");
                            int __MizaneKoleSood = reader.GetOrdinal("MizaneKoleSood");
                            int __AzmayeshiTaraz = reader.GetOrdinal("AzmayeshiTaraz");
                            int __TarazNameh = reader.GetOrdinal("TarazNameh");
                            // CheckInAndKharji is looked up before CheckOut, but the assignments
                            // copy CheckOut first. The order does not matter, because each
                            // assignment reads through its own ordinal from the row that is
                            // already loaded.
                            int __CheckReport = reader.GetOrdinal("CheckReport");
                            int __CheckInAndKharji = reader.GetOrdinal("CheckInAndKharji");
                            int __CheckOut = reader.GetOrdinal("CheckOut");
                            int __ProductReport = reader.GetOrdinal("ProductReport");
                            int __MoienProducts = reader.GetOrdinal("MoienProducts");
                            int __AmaniOutKardex = reader.GetOrdinal("AmaniOutKardex");
                            int __AmaniInKardex = reader.GetOrdinal("AmaniInKardex");
                            int __MandehAmaniOut = reader.GetOrdinal("MandehAmaniOut");
                            int __MandehAmaniIn = reader.GetOrdinal("MandehAmaniIn");
                            // UsersForosh and EditFirstDoreh are single bool columns.
                            // EditFirstDoreh is a different column from FirstDoreh and from every
                            // ...FirstDoreh column.
                            int __UsersForosh = reader.GetOrdinal("UsersForosh");
                            int __EditFirstDoreh = reader.GetOrdinal("EditFirstDoreh");
                            int __AddCheckOut = reader.GetOrdinal("AddCheckOut");
                            int __AddCheckIn = reader.GetOrdinal("AddCheckIn");
                            int __EditSandoghAndBank = reader.GetOrdinal("EditSandoghAndBank");
                            int __myHelp = reader.GetOrdinal("myHelp");
                            int __HelpUseOfSoftware = reader.GetOrdinal("HelpUseOfSoftware");
                            int __ShenasnamehSoftware = reader.GetOrdinal("ShenasnamehSoftware");
                            // BankToBank, SandoghToBank and BankToSandogh are three separate
                            // columns, and so are GetFromCustomer, PayToCustomer, HavaleCustomer,
                            // PayTo and GetFrom.
                            int __BankToBank = reader.GetOrdinal("BankToBank");
                            int __SandoghToBank = reader.GetOrdinal("SandoghToBank");
                            int __BankToSandogh = reader.GetOrdinal("BankToSandogh");
                            int __GetFromCustomer = reader.GetOrdinal("GetFromCustomer");
                            int __PayToCustomer = reader.GetOrdinal("PayToCustomer");
                            int __HavaleCustomer = reader.GetOrdinal("HavaleCustomer");
                            int __PayTo = reader.GetOrdinal("PayTo");
                            int __GetFrom = reader.GetOrdinal("GetFrom");
                            int __Bardasht = reader.GetOrdinal("Bardasht");
                            // Sarmayehgozari is looked up before KarmozdBank but assigned after
                            // it. As everywhere in this method, only the pairing of variable and
                            // property matters.
                            int __Sarmayehgozari = reader.GetOrdinal("Sarmayehgozari");
                            int __ErsalHavaleh = reader.GetOrdinal("ErsalHavaleh");
                            int __KarmozdBank = reader.GetOrdinal("KarmozdBank");
                            int __NotAveKharid = reader.GetOrdinal("NotAveKharid");
                            int __SelectSandogh = reader.GetOrdinal("SelectSandogh");
                            // SandoghSarfaslCode is the one column in this stretch copied as text,
                            // through Convert.ToString; every neighbouring column is converted to
                            // bool.
                            int __SandoghSarfaslCode = reader.GetOrdinal("SandoghSarfaslCode");
                            int __EditSahmeVasetehInForm = reader.GetOrdinal("EditSahmeVasetehInForm");
                            int __EditSahmeVasetehInInvoice = reader.GetOrdinal("EditSahmeVasetehInInvoice");
                            // EditPriceInFori, RePrintInFori, DelFori, CanDiscountFori and
                            // CanChargeFori are separate from CanDiscount, CanCharge and
                            // EditPriceInFK looked up below.
                            int __EditPriceInFori = reader.GetOrdinal("EditPriceInFori");
                            int __RePrintInFori = reader.GetOrdinal("RePrintInFori");
                            int __DelFori = reader.GetOrdinal("DelFori");
                            int __CanDiscountFori = reader.GetOrdinal("CanDiscountFori");
                            int __CanChargeFori = reader.GetOrdinal("CanChargeFori");
                            int __EditPriceInFK = reader.GetOrdinal("EditPriceInFK");
                            int __CanOldDate = reader.GetOrdinal("CanOldDate");
                            int __NotSaleChangeInProductForm = reader.GetOrdinal("NotSaleChangeInProductForm");
                            int __CanDiscount = reader.GetOrdinal("CanDiscount");
                            int __CanCharge = reader.GetOrdinal("CanCharge");
                            // CustomerStatus, UserStatus, BankAccountStatus and ProductStatus are
                            // read as bool like the rest, not as codes or text.
                            int __CustomerStatus = reader.GetOrdinal("CustomerStatus");
                            int __UserStatus = reader.GetOrdinal("UserStatus");
                            int __BankAccountStatus = reader.GetOrdinal("BankAccountStatus");
                            int __ProductStatus = reader.GetOrdinal("ProductStatus");
                            int __CustomerMandehInInvoice = reader.GetOrdinal("CustomerMandehInInvoice");
                            int __UserMiani = reader.GetOrdinal("UserMiani");
                            // MovaghatSpeedInvoice's value is copied right after the three
                            // print-setting columns that were looked up earlier, not in lookup
                            // order.
                            int __MovaghatSpeedInvoice = reader.GetOrdinal("MovaghatSpeedInvoice");
                            // The MHazineh group, including MavadReportMHazineh and
                            // KolliReportMHazineh, is independent of the MHazinehHavaleh group
                            // above.
                            int __MHazineh = reader.GetOrdinal("MHazineh");
                            int __NewMHazineh = reader.GetOrdinal("NewMHazineh");
                            int __EditMHazineh = reader.GetOrdinal("EditMHazineh");
                            int __DeleteMHazineh = reader.GetOrdinal("DeleteMHazineh");
                            int __PrintMHazineh = reader.GetOrdinal("PrintMHazineh");
                            int __SayerMHazineh = reader.GetOrdinal("SayerMHazineh");
                            int __MavadReportMHazineh = reader.GetOrdinal("MavadReportMHazineh");
                            int __KolliReportMHazineh = reader.GetOrdinal("KolliReportMHazineh");
                            // NoLessInEdit and NoDelInEdit are plain bool columns. Their values
                            // are only copied here; nothing in this method enforces them.
                            int __NoLessInEdit = reader.GetOrdinal("NoLessInEdit");
                            int __NoDelInEdit = reader.GetOrdinal("NoDelInEdit");
                            int __RaasCheck = reader.GetOrdinal("RaasCheck");
                            int __Sabtevaghaye = reader.GetOrdinal("Sabtevaghaye");
                            int __ViewExist = reader.GetOrdinal("ViewExist");
                            int __ViewPhiKharid = reader.GetOrdinal("ViewPhiKharid");
                            int __ChangeRowDiscount = reader.GetOrdinal("ChangeRowDiscount");
                            int __TasviehPeik = reader.GetOrdinal("TasviehPeik");
                            // In the CustomerRFID group the New, Edit and Delete words come after
                            // the stem (CustomerRFIDNew), unlike most groups, which put them
                            // first. The strings must match the table exactly as written.
                            int __CustomerRFID = reader.GetOrdinal("CustomerRFID");
                            int __CustomerRFIDNew = reader.GetOrdinal("CustomerRFIDNew");
                            int __CustomerRFIDEdit = reader.GetOrdinal("CustomerRFIDEdit");
                            int __CustomerRFIDDelete = reader.GetOrdinal("CustomerRFIDDelete");
                            // CheckNumbers and its New, Edit and Delete companions follow the
                            // usual prefix pattern.
                            int __CheckNumbers = reader.GetOrdinal("CheckNumbers");
                            int __NewCheckNumbers = reader.GetOrdinal("NewCheckNumbers");
                            int __EditCheckNumbers = reader.GetOrdinal("EditCheckNumbers");
                            int __DeleteCheckNumbers = reader.GetOrdinal("DeleteCheckNumbers");
                            int __ChangeRoomPrice = reader.GetOrdinal("ChangeRoomPrice");
                            //Hotel
                            int __ProductEditListMenu = reader.GetOrdinal("ProductEditListMenu");
                            // Lottery and AllowToUserForm are single bool columns placed among the
                            // hotel-related lookups.
                            int __Lottery = reader.GetOrdinal("Lottery");
                            int __AllowToUserForm = reader.GetOrdinal("AllowToUserForm");
                            // PazireshHotel group, with SayerPazireshHotel and TasviyehRoom
                            // following. Each is an independent bool column.
                            int __PazireshHotel = reader.GetOrdinal("PazireshHotel");
                            int __NewPazireshHotel = reader.GetOrdinal("NewPazireshHotel");
                            int __EditPazireshHotel = reader.GetOrdinal("EditPazireshHotel");
                            int __DeletePazireshHotel = reader.GetOrdinal("DeletePazireshHotel");
                            int __SayerPazireshHotel = reader.GetOrdinal("SayerPazireshHotel");
                            int __TasviyehRoom = reader.GetOrdinal("TasviyehRoom");
                            int __ListeAmaken = reader.GetOrdinal("ListeAmaken");
                            // RoomHotel and the Room columns after it, ending with
                            // ChangeStatusRoom. NewRoom, EditRoom and DeleteRoom do not carry the
                            // Hotel suffix.
                            int __RoomHotel = reader.GetOrdinal("RoomHotel");
                            int __NewRoom = reader.GetOrdinal("NewRoom");
                            int __EditRoom = reader.GetOrdinal("EditRoom");
                            int __DeleteRoom = reader.GetOrdinal("DeleteRoom");
                            int __SayerRoom = reader.GetOrdinal("SayerRoom");
                            int __ChangeStatusRoom = reader.GetOrdinal("ChangeStatusRoom");
                            // KholaseFY and MandehRialiAnbarByAve are single bool columns, read
                            // the same way as their neighbours.
                            int __KholaseFY = reader.GetOrdinal("KholaseFY");
                            int __MandehRialiAnbarByAve = reader.GetOrdinal("MandehRialiAnbarByAve");
                            //DriverInvoice
                            int __DriverInvoice = reader.GetOrdinal("DriverInvoice");
                            // The DriverInvoice group. Sayer1DriverInvoice and SayerDriverInvoice
                            // are separate columns that fill separate properties.
                            int __NewDriverInvoice = reader.GetOrdinal("NewDriverInvoice");
                            int __EditDriverInvoice = reader.GetOrdinal("EditDriverInvoice");
                            int __DeleteDriverInvoice = reader.GetOrdinal("DeleteDriverInvoice");
                            int __PrintDriverInvoice = reader.GetOrdinal("PrintDriverInvoice");
                            int __SayerDriverInvoice = reader.GetOrdinal("SayerDriverInvoice");
                            int __Sayer1DriverInvoice = reader.GetOrdinal("Sayer1DriverInvoice");
                            // ForoshJustNesieh here and KharidJustNesieh below are separate
                            // columns. ImportPakhshCustomerFromExcelFirstDoreh and
                            // ImportPakhshCustomerFromExcel are likewise two columns.
                            int __ForoshJustNesieh = reader.GetOrdinal("ForoshJustNesieh");
                            int __ImportPakhshCustomerFromExcelFirstDoreh = reader.GetOrdinal("ImportPakhshCustomerFromExcelFirstDoreh");
                            int __ImportPakhshCustomerFromExcel = reader.GetOrdinal("ImportPakhshCustomerFromExcel");
                            // EstelamPriceF, EstelamPriceK, EstelamPriceFCustomer and
                            // EstelamPriceKCustomer are four independent bool columns.
                            int __EstelamPriceF = reader.GetOrdinal("EstelamPriceF");
                            int __EstelamPriceK = reader.GetOrdinal("EstelamPriceK");
                            int __EstelamPriceFCustomer = reader.GetOrdinal("EstelamPriceFCustomer");
                            int __EstelamPriceKCustomer = reader.GetOrdinal("EstelamPriceKCustomer");
                            int __VasetehGroupForosh = reader.GetOrdinal("VasetehGroupForosh");
                            // myTimeStamp sits among the boolean lookups but is read as a byte
                            // array. It is stored in MyTimeStamp, whose name differs from the
                            // column only by its capital M, and it is assigned later, after
                            // DayForEdittingSanad.
                            int __myTimeStamp = reader.GetOrdinal("myTimeStamp");
                            int __KharidJustNesieh = reader.GetOrdinal("KharidJustNesieh");
                            //ProductOrder
                            int __DontShowPriceInOwnSefaresh = reader.GetOrdinal("DontShowPriceInOwnSefaresh");
                            // DontShowPriceInOwnSefaresh and DontShowPriceInKharidInvoice sit
                            // under the ProductOrder label, while the similar
                            // DontShowPriceInForoshInvoice is looked up under TakhfifKolli. All
                            // three are plain bool columns.
                            int __DontShowPriceInKharidInvoice = reader.GetOrdinal("DontShowPriceInKharidInvoice");
                            // ProductOrder group. CustomerProductOrder and OwnProductOrder are
                            // separate columns alongside NewProductOrder.
                            int __ProductOrder = reader.GetOrdinal("ProductOrder");
                            int __NewProductOrder = reader.GetOrdinal("NewProductOrder");
                            int __CustomerProductOrder = reader.GetOrdinal("CustomerProductOrder");
                            int __OwnProductOrder = reader.GetOrdinal("OwnProductOrder");
                            int __EditProductOrder = reader.GetOrdinal("EditProductOrder");
                            int __DeleteProductOrder = reader.GetOrdinal("DeleteProductOrder");
                            int __PrintProductOrder = reader.GetOrdinal("PrintProductOrder");
                            // DayForEdittingSanad is the only column here with an explicit NULL
                            // fallback. It is read as an int and becomes -1 when NULL, whereas
                            // every other column keeps its initial value.
                            int __DayForEdittingSanad = reader.GetOrdinal("DayForEdittingSanad");
                            // ChartReports and the three chart columns after it
                            // (MahanehChartReport, DailyChartReport, HourlyChartReport) are
                            // independent bool columns.
                            int __ChartReports = reader.GetOrdinal("ChartReports");
                            int __MahanehChartReport = reader.GetOrdinal("MahanehChartReport");
                            int __DailyChartReport = reader.GetOrdinal("DailyChartReport");
                            int __HourlyChartReport = reader.GetOrdinal("HourlyChartReport");
                            // ChangeOneMainSubGroup and ChangeMultiMainSubGroup are separate
                            // columns; Hidden and UsersKharid follow as single flags.
                            int __ChangeOneMainSubGroup = reader.GetOrdinal("ChangeOneMainSubGroup");
                            int __ChangeMultiMainSubGroup = reader.GetOrdinal("ChangeMultiMainSubGroup");
                            int __Hidden = reader.GetOrdinal("Hidden");
                            int __UsersKharid = reader.GetOrdinal("UsersKharid");
                            int __InvisiblePricesInTaeedSandogh = reader.GetOrdinal("InvisiblePricesInTaeedSandogh");
                            int __UserForoshGroupBySubGroupId = reader.GetOrdinal("UserForoshGroupBySubGroupId");
                            // DontEditOtherAsnad and DontDeleteOtherAsnad are read as bool.
                            // Whether the Asnad columns above are true has no effect on how these
                            // are read.
                            int __DontEditOtherAsnad = reader.GetOrdinal("DontEditOtherAsnad");
                            int __DontDeleteOtherAsnad = reader.GetOrdinal("DontDeleteOtherAsnad");
                            int __MizaneKoleSoodProductGroup = reader.GetOrdinal("MizaneKoleSoodProductGroup");
                            int __VasetehBedehkaran = reader.GetOrdinal("VasetehBedehkaran");
                            int __ForiArshiveS = reader.GetOrdinal("ForiArshiveS");
                            // AnbarGardani group. Besides New, Edit and Delete it has
                            // TaeedAnbarGardani, which is also a bool column.
                            int __AnbarGardani = reader.GetOrdinal("AnbarGardani");
                            int __NewAnbarGardani = reader.GetOrdinal("NewAnbarGardani");
                            int __EditAnbarGardani = reader.GetOrdinal("EditAnbarGardani");
                            int __DeleteAnbarGardani = reader.GetOrdinal("DeleteAnbarGardani");
                            int __TaeedAnbarGardani = reader.GetOrdinal("TaeedAnbarGardani");
                            //TakhfifKolli
                            int __TakhfifKolli = reader.GetOrdinal("TakhfifKolli");
                            int __DontShowPriceInForoshInvoice = reader.GetOrdinal("DontShowPriceInForoshInvoice");
                            // LimitPercentTakhfifKolli is a bool, while
                            // LimitPercentTakhfifKolliValue below is read as a decimal. The two
                            // columns are independent: a NULL value leaves the decimal property at
                            // its initial value even when the bool is true.
                            int __LimitPercentTakhfifKolli = reader.GetOrdinal("LimitPercentTakhfifKolli");
                            int __LimitPercentTakhfifKolliValue = reader.GetOrdinal("LimitPercentTakhfifKolliValue");
                            int __ForiKamelToNaghes = reader.GetOrdinal("ForiKamelToNaghes");
                            // The ProductSerial group puts New, Edit, Delete and Kardex after the
                            // stem, like the CustomerRFID group.
                            int __ProductSerial = reader.GetOrdinal("ProductSerial");
                            int __ProductSerialNew = reader.GetOrdinal("ProductSerialNew");
                            int __ProductSerialEdit = reader.GetOrdinal("ProductSerialEdit");
                            int __ProductSerialDelete = reader.GetOrdinal("ProductSerialDelete");
                            int __ProductSerialKardex = reader.GetOrdinal("ProductSerialKardex");
                            
                            //ForiDefaultAnbarId
                            int __ForiDefaultAnbarId = reader.GetOrdinal("ForiDefaultAnbarId");

                            // UserId comes from the argument, not from the row. By this point Read
                            // has run and every lookup has succeeded. If no row was found, the
                            // IsDBNull call on the next line throws, and this assignment is
                            // discarded when path is set to null.
                            path.UserId = User_Id;
                            // Every copy below uses the same guard. IsDBNull is checked first
                            // because Convert.ToBoolean, Convert.ToInt32, Convert.ToDecimal and
                            // the byte[] cast all throw InvalidCastException on DBNull.Value,
                            // which would abort the whole mapping. UserName uses ToString, so any
                            // non-NULL column type is accepted and stored as its text form.
                            if (!reader.IsDBNull(__UserName)) path.UserName = reader[__UserName].ToString();
                            // The stored value is converted to text and passed, with a constant
                            // second argument, to EncryptionDA.Decrypt. Only that call's result is
                            // stored in UserPassword; the raw column value is not. An exception
                            // from Decrypt is caught like any other and makes the whole result
                            // null.
                            if (!reader.IsDBNull(__UserPassword)) path.UserPassword = EncryptionDA.Decrypt(reader[__UserPassword].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                            // Convert.ToBoolean maps a bit 1 to true and 0 to false. A numeric
                            // column would give true for any non-zero value, such as 2. A text
                            // column would have to hold "True" or "False"; any other text throws
                            // FormatException and the method returns null.
                            if (!reader.IsDBNull(__SuperVisor)) path.SuperVisor = Convert.ToBoolean(reader[__SuperVisor]);
                            // A NULL IsActive is not turned into false here; the property keeps
                            // the value the new object started with.
                            if (!reader.IsDBNull(__IsActive)) path.IsActive = Convert.ToBoolean(reader[__IsActive]);
                            // FewGuest and FirstDoreh are copied the same way: one IsDBNull check,
                            // then one Convert.ToBoolean on the same ordinal.
                            if (!reader.IsDBNull(__FewGuest)) path.FewGuest = Convert.ToBoolean(reader[__FewGuest]);
                            if (!reader.IsDBNull(__FirstDoreh)) path.FirstDoreh = Convert.ToBoolean(reader[__FirstDoreh]);
                            // Here each property name (SarfaslHesabdari...) differs by the case of
                            // one letter from its ordinal variable and column
                            // (SarfaslHesabDari...). All eight pairs in this block must be kept
                            // matched by hand.
                            if (!reader.IsDBNull(__SarfaslHesabDariFirstDoreh)) path.SarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[__SarfaslHesabDariFirstDoreh]);
                            if (!reader.IsDBNull(__NewSarfaslHesabDariFirstDoreh)) path.NewSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[__NewSarfaslHesabDariFirstDoreh]);
                            if (!reader.IsDBNull(__NewColSarfaslHesabDariFirstDoreh)) path.NewColSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[__NewColSarfaslHesabDariFirstDoreh]);
                            if (!reader.IsDBNull(__NewMoienSarfaslHesabDariFirstDoreh)) path.NewMoienSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[__NewMoienSarfaslHesabDariFirstDoreh]);
                            if (!reader.IsDBNull(__NewTafziliSarfaslHesabDariFirstDoreh)) path.NewTafziliSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[__NewTafziliSarfaslHesabDariFirstDoreh]);
                            if (!reader.IsDBNull(__EditSarfaslHesabDariFirstDoreh)) path.EditSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[__EditSarfaslHesabDariFirstDoreh]);
                            if (!reader.IsDBNull(__DeleteSarfaslHesabDariFirstDoreh)) path.DeleteSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[__DeleteSarfaslHesabDariFirstDoreh]);
                            if (!reader.IsDBNull(__PrintSarfaslHesabDariFirstDoreh)) path.PrintSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[__PrintSarfaslHesabDariFirstDoreh]);
                            // For example, a row with NewCustomerFirstDoreh = 1 and
                            // EditCustomerFirstDoreh = NULL sets NewCustomerFirstDoreh to true and
                            // leaves EditCustomerFirstDoreh unassigned.
                            if (!reader.IsDBNull(__CustomerFirstDoreh)) path.CustomerFirstDoreh = Convert.ToBoolean(reader[__CustomerFirstDoreh]);
                            if (!reader.IsDBNull(__NewCustomerFirstDoreh)) path.NewCustomerFirstDoreh = Convert.ToBoolean(reader[__NewCustomerFirstDoreh]);
                            if (!reader.IsDBNull(__EditCustomerFirstDoreh)) path.EditCustomerFirstDoreh = Convert.ToBoolean(reader[__EditCustomerFirstDoreh]);
                            if (!reader.IsDBNull(__DeleteCustomerFirstDoreh)) path.DeleteCustomerFirstDoreh = Convert.ToBoolean(reader[__DeleteCustomerFirstDoreh]);
                            if (!reader.IsDBNull(__PrintCustomerFirstDoreh)) path.PrintCustomerFirstDoreh = Convert.ToBoolean(reader[__PrintCustomerFirstDoreh]);
                            if (!reader.IsDBNull(__SayerCustomerFirstDoreh)) path.SayerCustomerFirstDoreh = Convert.ToBoolean(reader[__SayerCustomerFirstDoreh]);
                            if (!reader.IsDBNull(__MoienCustomerFirstDoreh)) path.MoienCustomerFirstDoreh = Convert.ToBoolean(reader[__MoienCustomerFirstDoreh]);
                            // IsDBNull and the indexer on each line must use the same variable. A
                            // line that tested one ordinal and read another would copy the wrong
                            // column without raising any error, because everything here is done by
                            // position once the lookups are finished.
                            if (!reader.IsDBNull(__ProductFirstDoreh)) path.ProductFirstDoreh = Convert.ToBoolean(reader[__ProductFirstDoreh]);
                            if (!reader.IsDBNull(__NewProductFirstDoreh)) path.NewProductFirstDoreh = Convert.ToBoolean(reader[__NewProductFirstDoreh]);
                            if (!reader.IsDBNull(__NewProduct1FirstDoreh)) path.NewProduct1FirstDoreh = Convert.ToBoolean(reader[__NewProduct1FirstDoreh]);
                            if (!reader.IsDBNull(__NewProduct2FirstDoreh)) path.NewProduct2FirstDoreh = Convert.ToBoolean(reader[__NewProduct2FirstDoreh]);
                            if (!reader.IsDBNull(__EditProductFirstDoreh)) path.EditProductFirstDoreh = Convert.ToBoolean(reader[__EditProductFirstDoreh]);
                            if (!reader.IsDBNull(__DeleteProductFirstDoreh)) path.DeleteProductFirstDoreh = Convert.ToBoolean(reader[__DeleteProductFirstDoreh]);
                            if (!reader.IsDBNull(__PrintProductFirstDoreh)) path.PrintProductFirstDoreh = Convert.ToBoolean(reader[__PrintProductFirstDoreh]);
                            if (!reader.IsDBNull(__SayerProductFirstDoreh)) path.SayerProductFirstDoreh = Convert.ToBoolean(reader[__SayerProductFirstDoreh]);
                            if (!reader.IsDBNull(__OtherAnbarProductFirstDoreh)) path.OtherAnbarProductFirstDoreh = Convert.ToBoolean(reader[__OtherAnbarProductFirstDoreh]);
                            if (!reader.IsDBNull(__PrintBarcodeProductFirstDoreh)) path.PrintBarcodeProductFirstDoreh = Convert.ToBoolean(reader[__PrintBarcodeProductFirstDoreh]);
                            // BankAccountFirstDoreh and BankAccount1FirstDoreh are copied into
                            // their own properties. Example: values 0 and 1 give false and true
                            // respectively.
                            if (!reader.IsDBNull(__BankAccountFirstDoreh)) path.BankAccountFirstDoreh = Convert.ToBoolean(reader[__BankAccountFirstDoreh]);
                            if (!reader.IsDBNull(__BankAccount1FirstDoreh)) path.BankAccount1FirstDoreh = Convert.ToBoolean(reader[__BankAccount1FirstDoreh]);
                            if (!reader.IsDBNull(__NewBankAccountFirstDoreh)) path.NewBankAccountFirstDoreh = Convert.ToBoolean(reader[__NewBankAccountFirstDoreh]);
                            if (!reader.IsDBNull(__EditBankAccountFirstDoreh)) path.EditBankAccountFirstDoreh = Convert.ToBoolean(reader[__EditBankAccountFirstDoreh]);
                            if (!reader.IsDBNull(__DeleteBankAccountFirstDoreh)) path.DeleteBankAccountFirstDoreh = Convert.ToBoolean(reader[__DeleteBankAccountFirstDoreh]);
                            // MojodiBankSandoghFirstDoreh is copied on its own, with no related
                            // columns around it.
                            if (!reader.IsDBNull(__MojodiBankSandoghFirstDoreh)) path.MojodiBankSandoghFirstDoreh = Convert.ToBoolean(reader[__MojodiBankSandoghFirstDoreh]);
                            // The OldYearCheckIn...FirstDoreh block. Example: a row holding 1, 1,
                            // 0, NULL, 1 for the five columns gives true, true, false, unassigned,
                            // true.
                            if (!reader.IsDBNull(__OldYearCheckInFirstDoreh)) path.OldYearCheckInFirstDoreh = Convert.ToBoolean(reader[__OldYearCheckInFirstDoreh]);
                            if (!reader.IsDBNull(__NewOldYearCheckInFirstDoreh)) path.NewOldYearCheckInFirstDoreh = Convert.ToBoolean(reader[__NewOldYearCheckInFirstDoreh]);
                            if (!reader.IsDBNull(__EditOldYearCheckInFirstDoreh)) path.EditOldYearCheckInFirstDoreh = Convert.ToBoolean(reader[__EditOldYearCheckInFirstDoreh]);
                            if (!reader.IsDBNull(__DeleteOldYearCheckInFirstDoreh)) path.DeleteOldYearCheckInFirstDoreh = Convert.ToBoolean(reader[__DeleteOldYearCheckInFirstDoreh]);
                            if (!reader.IsDBNull(__PrintOldYearCheckInFirstDoreh)) path.PrintOldYearCheckInFirstDoreh = Convert.ToBoolean(reader[__PrintOldYearCheckInFirstDoreh]);
                            // In the OldYearCheckOut block, Print is copied before Delete,
                            // matching the lookups. Within one loaded row any order works.
                            if (!reader.IsDBNull(__OldYearCheckOutFirstDoreh)) path.OldYearCheckOutFirstDoreh = Convert.ToBoolean(reader[__OldYearCheckOutFirstDoreh]);
                            if (!reader.IsDBNull(__NewOldYearCheckOutFirstDoreh)) path.NewOldYearCheckOutFirstDoreh = Convert.ToBoolean(reader[__NewOldYearCheckOutFirstDoreh]);
                            if (!reader.IsDBNull(__EditOldYearCheckOutFirstDoreh)) path.EditOldYearCheckOutFirstDoreh = Convert.ToBoolean(reader[__EditOldYearCheckOutFirstDoreh]);
                            if (!reader.IsDBNull(__PrintOldYearCheckOutFirstDoreh)) path.PrintOldYearCheckOutFirstDoreh = Convert.ToBoolean(reader[__PrintOldYearCheckOutFirstDoreh]);
                            if (!reader.IsDBNull(__DeleteOldYearCheckOutFirstDoreh)) path.DeleteOldYearCheckOutFirstDoreh = Convert.ToBoolean(reader[__DeleteOldYearCheckOutFirstDoreh]);
                            // Adjustment...FirstDoreh block of four, copied the same way as the
                            // Kitchen block that follows.
                            if (!reader.IsDBNull(__AdjustmentFirstDoreh)) path.AdjustmentFirstDoreh = Convert.ToBoolean(reader[__AdjustmentFirstDoreh]);
                            if (!reader.IsDBNull(__NewAdjustmentFirstDoreh)) path.NewAdjustmentFirstDoreh = Convert.ToBoolean(reader[__NewAdjustmentFirstDoreh]);
                            if (!reader.IsDBNull(__EditAdjustmentFirstDoreh)) path.EditAdjustmentFirstDoreh = Convert.ToBoolean(reader[__EditAdjustmentFirstDoreh]);
                            if (!reader.IsDBNull(__DeleteAdjustmentFirstDoreh)) path.DeleteAdjustmentFirstDoreh = Convert.ToBoolean(reader[__DeleteAdjustmentFirstDoreh]);
                            if (!reader.IsDBNull(__KitchenFirstDoreh)) path.KitchenFirstDoreh = Convert.ToBoolean(reader[__KitchenFirstDoreh]);
                            if (!reader.IsDBNull(__NewKitchenFirstDoreh)) path.NewKitchenFirstDoreh = Convert.ToBoolean(reader[__NewKitchenFirstDoreh]);
                            if (!reader.IsDBNull(__EditKitchenFirstDoreh)) path.EditKitchenFirstDoreh = Convert.ToBoolean(reader[__EditKitchenFirstDoreh]);
                            if (!reader.IsDBNull(__DeleteKitchenFirstDoreh)) path.DeleteKitchenFirstDoreh = Convert.ToBoolean(reader[__DeleteKitchenFirstDoreh]);
                            // Last three FirstDoreh-suffixed copies. The non-suffixed columns that
                            // follow are copied in the same way but into different properties.
                            if (!reader.IsDBNull(__SoftwareSettingFirstDoreh)) path.SoftwareSettingFirstDoreh = Convert.ToBoolean(reader[__SoftwareSettingFirstDoreh]);
                            if (!reader.IsDBNull(__EndDorehFirstDoreh)) path.EndDorehFirstDoreh = Convert.ToBoolean(reader[__EndDorehFirstDoreh]);
                            if (!reader.IsDBNull(__ExitSoftwareFirstDoreh)) path.ExitSoftwareFirstDoreh = Convert.ToBoolean(reader[__ExitSoftwareFirstDoreh]);
                            // Parvandeh starts the columns without the FirstDoreh suffix.
                            if (!reader.IsDBNull(__Parvandeh)) path.Parvandeh = Convert.ToBoolean(reader[__Parvandeh]);
                            // Customer and CustomerFirstDoreh are filled from different columns. A
                            // value in one column of the table has no effect on the other
                            // property.
                            if (!reader.IsDBNull(__Customer)) path.Customer = Convert.ToBoolean(reader[__Customer]);
                            if (!reader.IsDBNull(__NewCustomer)) path.NewCustomer = Convert.ToBoolean(reader[__NewCustomer]);
                            if (!reader.IsDBNull(__EditCustomer)) path.EditCustomer = Convert.ToBoolean(reader[__EditCustomer]);
                            if (!reader.IsDBNull(__DeleteCustomer)) path.DeleteCustomer = Convert.ToBoolean(reader[__DeleteCustomer]);
                            if (!reader.IsDBNull(__PrintCustomer)) path.PrintCustomer = Convert.ToBoolean(reader[__PrintCustomer]);
                            if (!reader.IsDBNull(__SayerCustomer)) path.SayerCustomer = Convert.ToBoolean(reader[__SayerCustomer]);
                            if (!reader.IsDBNull(__MoienCustomer)) path.MoienCustomer = Convert.ToBoolean(reader[__MoienCustomer]);
                            // EditFirstDorehCustomer is copied from its own column and is not
                            // linked to EditCustomerFirstDoreh.
                            if (!reader.IsDBNull(__EditFirstDorehCustomer)) path.EditFirstDorehCustomer = Convert.ToBoolean(reader[__EditFirstDorehCustomer]);
                            // BankAccount block. Example: BankAccount = 1 and NewBankAccount = 0
                            // give true and false, and a NULL SayerBankAccount leaves that
                            // property unset.
                            if (!reader.IsDBNull(__BankAccount)) path.BankAccount = Convert.ToBoolean(reader[__BankAccount]);
                            if (!reader.IsDBNull(__NewBankAccount)) path.NewBankAccount = Convert.ToBoolean(reader[__NewBankAccount]);
                            if (!reader.IsDBNull(__EditBankAccount)) path.EditBankAccount = Convert.ToBoolean(reader[__EditBankAccount]);
                            if (!reader.IsDBNull(__DeleteBankAccount)) path.DeleteBankAccount = Convert.ToBoolean(reader[__DeleteBankAccount]);
                            if (!reader.IsDBNull(__SayerBankAccount)) path.SayerBankAccount = Convert.ToBoolean(reader[__SayerBankAccount]);
                            // RizAmalkardeBank is copied right after the BankAccount block that it
                            // follows in the lookups.
                            if (!reader.IsDBNull(__RizAmalkardeBank)) path.RizAmalkardeBank = Convert.ToBoolean(reader[__RizAmalkardeBank]);
                            // Adjustment, Kitchen, Location and Messages each copy a stem and its
                            // New, Edit and Delete columns. The four blocks are independent of one
                            // another.
                            if (!reader.IsDBNull(__Adjustment)) path.Adjustment = Convert.ToBoolean(reader[__Adjustment]);
                            if (!reader.IsDBNull(__NewAdjustment)) path.NewAdjustment = Convert.ToBoolean(reader[__NewAdjustment]);
                            if (!reader.IsDBNull(__EditAdjustment)) path.EditAdjustment = Convert.ToBoolean(reader[__EditAdjustment]);
                            if (!reader.IsDBNull(__DeleteAdjustment)) path.DeleteAdjustment = Convert.ToBoolean(reader[__DeleteAdjustment]);
                            if (!reader.IsDBNull(__Kitchen)) path.Kitchen = Convert.ToBoolean(reader[__Kitchen]);
                            if (!reader.IsDBNull(__NewKitchen)) path.NewKitchen = Convert.ToBoolean(reader[__NewKitchen]);
                            if (!reader.IsDBNull(__EditKitchen)) path.EditKitchen = Convert.ToBoolean(reader[__EditKitchen]);
                            if (!reader.IsDBNull(__DeleteKitchen)) path.DeleteKitchen = Convert.ToBoolean(reader[__DeleteKitchen]);
                            if (!reader.IsDBNull(__Location)) path.Location = Convert.ToBoolean(reader[__Location]);
                            if (!reader.IsDBNull(__NewLocation)) path.NewLocation = Convert.ToBoolean(reader[__NewLocation]);
                            if (!reader.IsDBNull(__EditLocation)) path.EditLocation = Convert.ToBoolean(reader[__EditLocation]);
                            if (!reader.IsDBNull(__DeleteLocation)) path.DeleteLocation = Convert.ToBoolean(reader[__DeleteLocation]);
                            if (!reader.IsDBNull(__Messages)) path.Messages = Convert.ToBoolean(reader[__Messages]);
                            if (!reader.IsDBNull(__NewMessages)) path.NewMessages = Convert.ToBoolean(reader[__NewMessages]);
                            if (!reader.IsDBNull(__EditMessages)) path.EditMessages = Convert.ToBoolean(reader[__EditMessages]);
                            if (!reader.IsDBNull(__DeleteMessages)) path.DeleteMessages = Convert.ToBoolean(reader[__DeleteMessages]);
                            // GetBackup and ExitSoftware are single flags. ExitSoftware is filled
                            // from a different column than ExitSoftwareFirstDoreh.
                            if (!reader.IsDBNull(__GetBackup)) path.GetBackup = Convert.ToBoolean(reader[__GetBackup]);
                            if (!reader.IsDBNull(__ExitSoftware)) path.ExitSoftware = Convert.ToBoolean(reader[__ExitSoftware]);
                            // Product and Product1 are separate properties. Example: Product = 0
                            // and Product1 = 1 give false and true, with no link between them.
                            if (!reader.IsDBNull(__Product)) path.Product = Convert.ToBoolean(reader[__Product]);
                            if (!reader.IsDBNull(__Product1)) path.Product1 = Convert.ToBoolean(reader[__Product1]);
                            if (!reader.IsDBNull(__NewProduct)) path.NewProduct = Convert.ToBoolean(reader[__NewProduct]);
                            if (!reader.IsDBNull(__NewProduct1)) path.NewProduct1 = Convert.ToBoolean(reader[__NewProduct1]);
                            if (!reader.IsDBNull(__NewProduct2)) path.NewProduct2 = Convert.ToBoolean(reader[__NewProduct2]);
                            if (!reader.IsDBNull(__EditProduct)) path.EditProduct = Convert.ToBoolean(reader[__EditProduct]);
                            if (!reader.IsDBNull(__DeleteProduct)) path.DeleteProduct = Convert.ToBoolean(reader[__DeleteProduct]);
                            if (!reader.IsDBNull(__PrintProduct)) path.PrintProduct = Convert.ToBoolean(reader[__PrintProduct]);
                            if (!reader.IsDBNull(__SayerProduct)) path.SayerProduct = Convert.ToBoolean(reader[__SayerProduct]);
                            if (!reader.IsDBNull(__OtherAnbar)) path.OtherAnbar = Convert.ToBoolean(reader[__OtherAnbar]);
                            // EditFirstDorehProduct, ShowProductKardex, PrintBarcode and
                            // UpdateDibal are single bool copies closing the Product group.
                            if (!reader.IsDBNull(__EditFirstDorehProduct)) path.EditFirstDorehProduct = Convert.ToBoolean(reader[__EditFirstDorehProduct]);
                            if (!reader.IsDBNull(__ShowProductKardex)) path.ShowProductKardex = Convert.ToBoolean(reader[__ShowProductKardex]);
                            if (!reader.IsDBNull(__PrintBarcode)) path.PrintBarcode = Convert.ToBoolean(reader[__PrintBarcode]);
                            if (!reader.IsDBNull(__UpdateDibal)) path.UpdateDibal = Convert.ToBoolean(reader[__UpdateDibal]);
                            // Invoice group. Invoice and FKXYZInvoice are separate flags, and the
                            // lettered New...Invoice copies that follow each use their own
                            // ordinal.
                            if (!reader.IsDBNull(__Invoice)) path.Invoice = Convert.ToBoolean(reader[__Invoice]);
                            if (!reader.IsDBNull(__FKXYZInvoice)) path.FKXYZInvoice = Convert.ToBoolean(reader[__FKXYZInvoice]);
                            if (!reader.IsDBNull(__NewInvoice)) path.NewInvoice = Convert.ToBoolean(reader[__NewInvoice]);
                            if (!reader.IsDBNull(__NewFInvoice)) path.NewFInvoice = Convert.ToBoolean(reader[__NewFInvoice]);
                            if (!reader.IsDBNull(__NewKInvoice)) path.NewKInvoice = Convert.ToBoolean(reader[__NewKInvoice]);
                            if (!reader.IsDBNull(__NewYInvoice)) path.NewYInvoice = Convert.ToBoolean(reader[__NewYInvoice]);
                            if (!reader.IsDBNull(__NewXInvoice)) path.NewXInvoice = Convert.ToBoolean(reader[__NewXInvoice]);
                            if (!reader.IsDBNull(__NewZInvoice)) path.NewZInvoice = Convert.ToBoolean(reader[__NewZInvoice]);
                            if (!reader.IsDBNull(__NewRInvoice)) path.NewRInvoice = Convert.ToBoolean(reader[__NewRInvoice]);
                            // EditInvoice, EditNameInvoice and EditKolliInvoice are independent.
                            // Example: 1, NULL, 0 gives true, unassigned, false.
                            if (!reader.IsDBNull(__EditInvoice)) path.EditInvoice = Convert.ToBoolean(reader[__EditInvoice]);
                            if (!reader.IsDBNull(__EditNameInvoice)) path.EditNameInvoice = Convert.ToBoolean(reader[__EditNameInvoice]);
                            if (!reader.IsDBNull(__EditKolliInvoice)) path.EditKolliInvoice = Convert.ToBoolean(reader[__EditKolliInvoice]);
                            // PrintOneInvoice, PrintResidInvoice and PrintSanadInvoice are
                            // separate from PrintInvoice, which is copied a few lines later.
                            if (!reader.IsDBNull(__PrintOneInvoice)) path.PrintOneInvoice = Convert.ToBoolean(reader[__PrintOneInvoice]);
                            if (!reader.IsDBNull(__PrintResidInvoice)) path.PrintResidInvoice = Convert.ToBoolean(reader[__PrintResidInvoice]);
                            if (!reader.IsDBNull(__PrintSanadInvoice)) path.PrintSanadInvoice = Convert.ToBoolean(reader[__PrintSanadInvoice]);
                            if (!reader.IsDBNull(__DeleteInvoice)) path.DeleteInvoice = Convert.ToBoolean(reader[__DeleteInvoice]);
                            if (!reader.IsDBNull(__PrintInvoice)) path.PrintInvoice = Convert.ToBoolean(reader[__PrintInvoice]);
                            if (!reader.IsDBNull(__SayerInvoice)) path.SayerInvoice = Convert.ToBoolean(reader[__SayerInvoice]);
                            if (!reader.IsDBNull(__MivitraInvoice)) path.MivitraInvoice = Convert.ToBoolean(reader[__MivitraInvoice]);
                            if (!reader.IsDBNull(__AshkhasInvoice)) path.AshkhasInvoice = Convert.ToBoolean(reader[__AshkhasInvoice]);
                            // TasviyehInvoices, TasviyehOneInvoice and UndoTasviyehOneInvoice are
                            // separate columns; none of them is computed from another.
                            if (!reader.IsDBNull(__TasviyehInvoices)) path.TasviyehInvoices = Convert.ToBoolean(reader[__TasviyehInvoices]);
                            if (!reader.IsDBNull(__TasviyehOneInvoice)) path.TasviyehOneInvoice = Convert.ToBoolean(reader[__TasviyehOneInvoice]);
                            if (!reader.IsDBNull(__UndoTasviyehOneInvoice)) path.UndoTasviyehOneInvoice = Convert.ToBoolean(reader[__UndoTasviyehOneInvoice]);
                            // The letter-prefixed Invoice, Tasviyeh and UndoOdat flags, each
                            // copied with the same NULL guard.
                            if (!reader.IsDBNull(__ABPInvoice)) path.ABPInvoice = Convert.ToBoolean(reader[__ABPInvoice]);
                            if (!reader.IsDBNull(__ABPSodoor)) path.ABPSodoor = Convert.ToBoolean(reader[__ABPSodoor]);
                            if (!reader.IsDBNull(__AInvoice)) path.AInvoice = Convert.ToBoolean(reader[__AInvoice]);
                            if (!reader.IsDBNull(__BInvoice)) path.BInvoice = Convert.ToBoolean(reader[__BInvoice]);
                            if (!reader.IsDBNull(__PInvoice)) path.PInvoice = Convert.ToBoolean(reader[__PInvoice]);
                            if (!reader.IsDBNull(__ABTasviyeh)) path.ABTasviyeh = Convert.ToBoolean(reader[__ABTasviyeh]);
                            if (!reader.IsDBNull(__ATasviyeh)) path.ATasviyeh = Convert.ToBoolean(reader[__ATasviyeh]);
                            if (!reader.IsDBNull(__BTasviyeh)) path.BTasviyeh = Convert.ToBoolean(reader[__BTasviyeh]);
                            if (!reader.IsDBNull(__UndoOdat)) path.UndoOdat = Convert.ToBoolean(reader[__UndoOdat]);
                            if (!reader.IsDBNull(__ABUndoOdat)) path.ABUndoOdat = Convert.ToBoolean(reader[__ABUndoOdat]);
                            // The ForiInvoice block. The CustomerPrintSetting...ForiInvoice values
                            // looked up with it are not copied here; they are assigned later,
                            // after UserMiani.
                            if (!reader.IsDBNull(__ForiInvoice)) path.ForiInvoice = Convert.ToBoolean(reader[__ForiInvoice]);
                            if (!reader.IsDBNull(__NewForiInvoice)) path.NewForiInvoice = Convert.ToBoolean(reader[__NewForiInvoice]);
                            if (!reader.IsDBNull(__EditForiInvoice)) path.EditForiInvoice = Convert.ToBoolean(reader[__EditForiInvoice]);
                            if (!reader.IsDBNull(__DeleteForiInvoice)) path.DeleteForiInvoice = Convert.ToBoolean(reader[__DeleteForiInvoice]);
                            if (!reader.IsDBNull(__PrintSettingForiInvoice)) path.PrintSettingForiInvoice = Convert.ToBoolean(reader[__PrintSettingForiInvoice]);
                            if (!reader.IsDBNull(__SayerForiInvoice)) path.SayerForiInvoice = Convert.ToBoolean(reader[__SayerForiInvoice]);
                            if (!reader.IsDBNull(__ForiInvoice)) path.ForiInvoice = Convert.ToBoolean(reader[__ForiInvoice]);
                            // DelMovaghatForiInvoice, SaveForiInvoiceFromUser and
                            // TaeedForiInvoiceFromModir are independent bool columns.
                            if (!reader.IsDBNull(__DelMovaghatForiInvoice)) path.DelMovaghatForiInvoice = Convert.ToBoolean(reader[__DelMovaghatForiInvoice]);
                            if (!reader.IsDBNull(__SaveForiInvoiceFromUser)) path.SaveForiInvoiceFromUser = Convert.ToBoolean(reader[__SaveForiInvoiceFromUser]);
                            if (!reader.IsDBNull(__TaeedForiInvoiceFromModir)) path.TaeedForiInvoiceFromModir = Convert.ToBoolean(reader[__TaeedForiInvoiceFromModir]);
                            // Tolid block. Tolid1 and NewTolid1 are separate columns from Tolid
                            // and NewTolid.
                            if (!reader.IsDBNull(__Tolid)) path.Tolid = Convert.ToBoolean(reader[__Tolid]);
                            if (!reader.IsDBNull(__Tolid1)) path.Tolid1 = Convert.ToBoolean(reader[__Tolid1]);
                            if (!reader.IsDBNull(__NewTolid)) path.NewTolid = Convert.ToBoolean(reader[__NewTolid]);
                            if (!reader.IsDBNull(__NewTolid1)) path.NewTolid1 = Convert.ToBoolean(reader[__NewTolid1]);
                            if (!reader.IsDBNull(__NewTolidFromFormula)) path.NewTolidFromFormula = Convert.ToBoolean(reader[__NewTolidFromFormula]);
                            if (!reader.IsDBNull(__EditTolid)) path.EditTolid = Convert.ToBoolean(reader[__EditTolid]);
                            if (!reader.IsDBNull(__DeleteTolid)) path.DeleteTolid = Convert.ToBoolean(reader[__DeleteTolid]);
                            if (!reader.IsDBNull(__PrintTolid)) path.PrintTolid = Convert.ToBoolean(reader[__PrintTolid]);
                            // TolidFormula and its New, Edit, Delete and Print columns, copied
                            // like the Tolid block.
                            if (!reader.IsDBNull(__TolidFormula)) path.TolidFormula = Convert.ToBoolean(reader[__TolidFormula]);
                            if (!reader.IsDBNull(__NewTolidFormula)) path.NewTolidFormula = Convert.ToBoolean(reader[__NewTolidFormula]);
                            if (!reader.IsDBNull(__EditTolidFormula)) path.EditTolidFormula = Convert.ToBoolean(reader[__EditTolidFormula]);
                            if (!reader.IsDBNull(__DeleteTolidFormula)) path.DeleteTolidFormula = Convert.ToBoolean(reader[__DeleteTolidFormula]);
                            if (!reader.IsDBNull(__PrintTolidFormula)) path.PrintTolidFormula = Convert.ToBoolean(reader[__PrintTolidFormula]);
                            // Restoran, RestoranInvoice and the RestForiInvoice block follow.
                            if (!reader.IsDBNull(__Restoran)) path.Restoran = Convert.ToBoolean(reader[__Restoran]);
                            if (!reader.IsDBNull(__RestoranInvoice)) path.RestoranInvoice = Convert.ToBoolean(reader[__RestoranInvoice]);
                            if (!reader.IsDBNull(__RestForiInvoice)) path.RestForiInvoice = Convert.ToBoolean(reader[__RestForiInvoice]);
                            if (!reader.IsDBNull(__NewRestForiInvoice)) path.NewRestForiInvoice = Convert.ToBoolean(reader[__NewRestForiInvoice]);
                            if (!reader.IsDBNull(__EditRestForiInvoice)) path.EditRestForiInvoice = Convert.ToBoolean(reader[__EditRestForiInvoice]);
                            if (!reader.IsDBNull(__DeleteRestForiInvoice)) path.DeleteRestForiInvoice = Convert.ToBoolean(reader[__DeleteRestForiInvoice]);
                            if (!reader.IsDBNull(__PrintSettingRestForiInvoice)) path.PrintSettingRestForiInvoice = Convert.ToBoolean(reader[__PrintSettingRestForiInvoice]);
                            // CustomerPrintSettingRestForiInvoice is copied here, in its group.
                            // The related CustomerPrintSettingRestRasmiForiInvoice is copied
                            // later, with the other Rasmi column.
                            if (!reader.IsDBNull(__CustomerPrintSettingRestForiInvoice)) path.CustomerPrintSettingRestForiInvoice = Convert.ToBoolean(reader[__CustomerPrintSettingRestForiInvoice]);
                            if (!reader.IsDBNull(__KitchenPrintSettingRestForiInvoice)) path.KitchenPrintSettingRestForiInvoice = Convert.ToBoolean(reader[__KitchenPrintSettingRestForiInvoice]);
                            if (!reader.IsDBNull(__SayerRestForiInvoice)) path.SayerRestForiInvoice = Convert.ToBoolean(reader[__SayerRestForiInvoice]);
                            if (!reader.IsDBNull(__DelMovaghatRestForiInvoice)) path.DelMovaghatRestForiInvoice = Convert.ToBoolean(reader[__DelMovaghatRestForiInvoice]);
                            if (!reader.IsDBNull(__SaveRestForiInvoiceFromUser)) path.SaveRestForiInvoiceFromUser = Convert.ToBoolean(reader[__SaveRestForiInvoiceFromUser]);
                            if (!reader.IsDBNull(__TaeedRestForiInvoiceFromModir)) path.TaeedRestForiInvoiceFromModir = Convert.ToBoolean(reader[__TaeedRestForiInvoiceFromModir]);
                            // RestoranSefareshi and RestInvoiceComment are single flags closing
                            // the Restoran group.
                            if (!reader.IsDBNull(__RestoranSefareshi)) path.RestoranSefareshi = Convert.ToBoolean(reader[__RestoranSefareshi]);
                            if (!reader.IsDBNull(__RestInvoiceComment)) path.RestInvoiceComment = Convert.ToBoolean(reader[__RestInvoiceComment]);
                            // Havaleh block of five.
                            if (!reader.IsDBNull(__Havaleh)) path.Havaleh = Convert.ToBoolean(reader[__Havaleh]);
                            if (!reader.IsDBNull(__NewHavaleh)) path.NewHavaleh = Convert.ToBoolean(reader[__NewHavaleh]);
                            if (!reader.IsDBNull(__EditHavaleh)) path.EditHavaleh = Convert.ToBoolean(reader[__EditHavaleh]);
                            if (!reader.IsDBNull(__DeleteHavaleh)) path.DeleteHavaleh = Convert.ToBoolean(reader[__DeleteHavaleh]);
                            if (!reader.IsDBNull(__PrintHavaleh)) path.PrintHavaleh = Convert.ToBoolean(reader[__PrintHavaleh]);
                            // MHazinehHavaleh block. Example: NewInMHazinehHavaleh = 1 and
                            // NewOutMHazinehHavaleh = 0 give true and false independently.
                            if (!reader.IsDBNull(__MHazinehHavaleh)) path.MHazinehHavaleh = Convert.ToBoolean(reader[__MHazinehHavaleh]);
                            if (!reader.IsDBNull(__NewMHazinehHavaleh)) path.NewMHazinehHavaleh = Convert.ToBoolean(reader[__NewMHazinehHavaleh]);
                            if (!reader.IsDBNull(__NewInMHazinehHavaleh)) path.NewInMHazinehHavaleh = Convert.ToBoolean(reader[__NewInMHazinehHavaleh]);
                            if (!reader.IsDBNull(__NewOutMHazinehHavaleh)) path.NewOutMHazinehHavaleh = Convert.ToBoolean(reader[__NewOutMHazinehHavaleh]);
                            if (!reader.IsDBNull(__EditMHazinehHavaleh)) path.EditMHazinehHavaleh = Convert.ToBoolean(reader[__EditMHazinehHavaleh]);
                            if (!reader.IsDBNull(__DeleteMHazinehHavaleh)) path.DeleteMHazinehHavaleh = Convert.ToBoolean(reader[__DeleteMHazinehHavaleh]);
                            if (!reader.IsDBNull(__PrintMHazinehHavaleh)) path.PrintMHazinehHavaleh = Convert.ToBoolean(reader[__PrintMHazinehHavaleh]);
                            // Mali is a single flag.
                            if (!reader.IsDBNull(__Mali)) path.Mali = Convert.ToBoolean(reader[__Mali]);
                            // Here the property names and the ordinal variables both use the
                            // lower-case Hesabdari spelling.
                            if (!reader.IsDBNull(__SarfaslHesabdari)) path.SarfaslHesabdari = Convert.ToBoolean(reader[__SarfaslHesabdari]);
                            if (!reader.IsDBNull(__NewSarfaslHesabdari)) path.NewSarfaslHesabdari = Convert.ToBoolean(reader[__NewSarfaslHesabdari]);
                            if (!reader.IsDBNull(__NewColSarfaslHesabdari)) path.NewColSarfaslHesabdari = Convert.ToBoolean(reader[__NewColSarfaslHesabdari]);
                            if (!reader.IsDBNull(__NewMoienSarfaslHesabdari)) path.NewMoienSarfaslHesabdari = Convert.ToBoolean(reader[__NewMoienSarfaslHesabdari]);
                            if (!reader.IsDBNull(__NewTafziliSarfaslHesabdari)) path.NewTafziliSarfaslHesabdari = Convert.ToBoolean(reader[__NewTafziliSarfaslHesabdari]);
                            if (!reader.IsDBNull(__EditSarfaslHesabdari)) path.EditSarfaslHesabdari = Convert.ToBoolean(reader[__EditSarfaslHesabdari]);
                            if (!reader.IsDBNull(__DeleteSarfaslHesabdari)) path.DeleteSarfaslHesabdari = Convert.ToBoolean(reader[__DeleteSarfaslHesabdari]);
                            if (!reader.IsDBNull(__PrintSarfaslHesabdari)) path.PrintSarfaslHesabdari = Convert.ToBoolean(reader[__PrintSarfaslHesabdari]);
                            // Asnad block, including AutoSanad and ManualSanad.
                            if (!reader.IsDBNull(__Asnad)) path.Asnad = Convert.ToBoolean(reader[__Asnad]);
                            if (!reader.IsDBNull(__NewAsnad)) path.NewAsnad = Convert.ToBoolean(reader[__NewAsnad]);
                            if (!reader.IsDBNull(__AutoSanad)) path.AutoSanad = Convert.ToBoolean(reader[__AutoSanad]);
                            if (!reader.IsDBNull(__ManualSanad)) path.ManualSanad = Convert.ToBoolean(reader[__ManualSanad]);
                            if (!reader.IsDBNull(__EditAsnad)) path.EditAsnad = Convert.ToBoolean(reader[__EditAsnad]);
                            if (!reader.IsDBNull(__DeleteAsnad)) path.DeleteAsnad = Convert.ToBoolean(reader[__DeleteAsnad]);
                            if (!reader.IsDBNull(__PrintAsnad)) path.PrintAsnad = Convert.ToBoolean(reader[__PrintAsnad]);
                            if (!reader.IsDBNull(__SayerAsnad)) path.SayerAsnad = Convert.ToBoolean(reader[__SayerAsnad]);
                            // EditDateFirstSanad, ConvertMovaghatBeDaem and ConvertDaemBeMovaghat
                            // are separate columns. Two of them being true at once is not checked
                            // here.
                            if (!reader.IsDBNull(__EditDateFirstSanad)) path.EditDateFirstSanad = Convert.ToBoolean(reader[__EditDateFirstSanad]);
                            if (!reader.IsDBNull(__ConvertMovaghatBeDaem)) path.ConvertMovaghatBeDaem = Convert.ToBoolean(reader[__ConvertMovaghatBeDaem]);
                            if (!reader.IsDBNull(__ConvertDaemBeMovaghat)) path.ConvertDaemBeMovaghat = Convert.ToBoolean(reader[__ConvertDaemBeMovaghat]);
                            // OmorMali and SodorSanad, each a single bool copy.
                            if (!reader.IsDBNull(__OmorMali)) path.OmorMali = Convert.ToBoolean(reader[__OmorMali]);
                            if (!reader.IsDBNull(__SodorSanad)) path.SodorSanad = Convert.ToBoolean(reader[__SodorSanad]);
                            // Checkes and VosoolCheckes come before the AmaniCheck block.
                            if (!reader.IsDBNull(__Checkes)) path.Checkes = Convert.ToBoolean(reader[__Checkes]);
                            if (!reader.IsDBNull(__VosoolCheckes)) path.VosoolCheckes = Convert.ToBoolean(reader[__VosoolCheckes]);
                            // AmaniCheck block. AmaniCheckIn and AmaniCheckOut are copied
                            // separately.
                            if (!reader.IsDBNull(__AmaniCheck)) path.AmaniCheck = Convert.ToBoolean(reader[__AmaniCheck]);
                            if (!reader.IsDBNull(__NewAmaniCheck)) path.NewAmaniCheck = Convert.ToBoolean(reader[__NewAmaniCheck]);
                            if (!reader.IsDBNull(__AmaniCheckIn)) path.AmaniCheckIn = Convert.ToBoolean(reader[__AmaniCheckIn]);
                            if (!reader.IsDBNull(__AmaniCheckOut)) path.AmaniCheckOut = Convert.ToBoolean(reader[__AmaniCheckOut]);
                            if (!reader.IsDBNull(__EditAmaniCheck)) path.EditAmaniCheck = Convert.ToBoolean(reader[__EditAmaniCheck]);
                            if (!reader.IsDBNull(__DeleteAmaniCheck)) path.DeleteAmaniCheck = Convert.ToBoolean(reader[__DeleteAmaniCheck]);
                            if (!reader.IsDBNull(__PrintAmaniCheck)) path.PrintAmaniCheck = Convert.ToBoolean(reader[__PrintAmaniCheck]);
                            // Aghsat block with its four print variants. Example: PrintAghsat = 0
                            // and PrintAghsatKolli = 1 give false and true; one does not override
                            // the other.
                            if (!reader.IsDBNull(__Aghsat)) path.Aghsat = Convert.ToBoolean(reader[__Aghsat]);
                            if (!reader.IsDBNull(__NewAghsat)) path.NewAghsat = Convert.ToBoolean(reader[__NewAghsat]);
                            if (!reader.IsDBNull(__DeleteAghsat)) path.DeleteAghsat = Convert.ToBoolean(reader[__DeleteAghsat]);
                            if (!reader.IsDBNull(__PrintAghsat)) path.PrintAghsat = Convert.ToBoolean(reader[__PrintAghsat]);
                            if (!reader.IsDBNull(__PrintAghsatJozee)) path.PrintAghsatJozee = Convert.ToBoolean(reader[__PrintAghsatJozee]);
                            if (!reader.IsDBNull(__PrintAghsatKolli)) path.PrintAghsatKolli = Convert.ToBoolean(reader[__PrintAghsatKolli]);
                            if (!reader.IsDBNull(__PrintAghsatNoteBook)) path.PrintAghsatNoteBook = Convert.ToBoolean(reader[__PrintAghsatNoteBook]);
                            if (!reader.IsDBNull(__SayerAghsat)) path.SayerAghsat = Convert.ToBoolean(reader[__SayerAghsat]);
                            // VosoolGhestNoSabt, VosoolGhestWithSabt, DeleteGhest and
                            // UndoVosoolGhest are independent flags.
                            if (!reader.IsDBNull(__VosoolGhestNoSabt)) path.VosoolGhestNoSabt = Convert.ToBoolean(reader[__VosoolGhestNoSabt]);
                            if (!reader.IsDBNull(__VosoolGhestWithSabt)) path.VosoolGhestWithSabt = Convert.ToBoolean(reader[__VosoolGhestWithSabt]);
                            if (!reader.IsDBNull(__DeleteGhest)) path.DeleteGhest = Convert.ToBoolean(reader[__DeleteGhest]);
                            if (!reader.IsDBNull(__UndoVosoolGhest)) path.UndoVosoolGhest = Convert.ToBoolean(reader[__UndoVosoolGhest]);
                            // The setting flags, from ModirSetting through SMSSetting.
                            if (!reader.IsDBNull(__ModirSetting)) path.ModirSetting = Convert.ToBoolean(reader[__ModirSetting]);
                            if (!reader.IsDBNull(__SoftwareSetting)) path.SoftwareSetting = Convert.ToBoolean(reader[__SoftwareSetting]);
                            if (!reader.IsDBNull(__InvoicePrintSetting)) path.InvoicePrintSetting = Convert.ToBoolean(reader[__InvoicePrintSetting]);
                            if (!reader.IsDBNull(__RestoranPrintSetting)) path.RestoranPrintSetting = Convert.ToBoolean(reader[__RestoranPrintSetting]);
                            if (!reader.IsDBNull(__FishPrinterSetting)) path.FishPrinterSetting = Convert.ToBoolean(reader[__FishPrinterSetting]);
                            if (!reader.IsDBNull(__SMSSetting)) path.SMSSetting = Convert.ToBoolean(reader[__SMSSetting]);
                            // Report flags. Each is copied on its own, without looking at Reports.
                            if (!reader.IsDBNull(__Reports)) path.Reports = Convert.ToBoolean(reader[__Reports]);
                            if (!reader.IsDBNull(__CommonReports)) path.CommonReports = Convert.ToBoolean(reader[__CommonReports]);
                            if (!reader.IsDBNull(__AmariReports)) path.AmariReports = Convert.ToBoolean(reader[__AmariReports]);
                            if (!reader.IsDBNull(__MororeHesabha)) path.MororeHesabha = Convert.ToBoolean(reader[__MororeHesabha]);
                            if (!reader.IsDBNull(__Hesabdari)) path.Hesabdari = Convert.ToBoolean(reader[__Hesabdari]);
                            if (!reader.IsDBNull(__Rooznameh)) path.Rooznameh = Convert.ToBoolean(reader[__Rooznameh]);
                            if (!reader.IsDBNull(__ColMoienTafzili)) path.ColMoienTafzili = Convert.ToBoolean(reader[__ColMoienTafzili]);
                            if (!reader.IsDBNull(__MoienSandogh)) path.MoienSandogh = Convert.ToBoolean(reader[__MoienSandogh]);
                            if (!reader.IsDBNull(__KholaseVazeiyat)) path.KholaseVazeiyat = Convert.ToBoolean(reader[__KholaseVazeiyat]);
                            if (!reader.IsDBNull(__MizaneKoleSood)) path.MizaneKoleSood = Convert.ToBoolean(reader[__MizaneKoleSood]);
                            if (!reader.IsDBNull(__AzmayeshiTaraz)) path.AzmayeshiTaraz = Convert.ToBoolean(reader[__AzmayeshiTaraz]);
                            if (!reader.IsDBNull(__TarazNameh)) path.TarazNameh = Convert.ToBoolean(reader[__TarazNameh]);
                            // CheckReport is followed by CheckOut and then CheckInAndKharji, the
                            // reverse of their lookup order.
                            if (!reader.IsDBNull(__CheckReport)) path.CheckReport = Convert.ToBoolean(reader[__CheckReport]);
                            if (!reader.IsDBNull(__CheckOut)) path.CheckOut = Convert.ToBoolean(reader[__CheckOut]);
                            if (!reader.IsDBNull(__CheckInAndKharji)) path.CheckInAndKharji = Convert.ToBoolean(reader[__CheckInAndKharji]);
                            // ProductReport and the Amani kardex and Mandeh flags.
                            if (!reader.IsDBNull(__ProductReport)) path.ProductReport = Convert.ToBoolean(reader[__ProductReport]);
                            if (!reader.IsDBNull(__MoienProducts)) path.MoienProducts = Convert.ToBoolean(reader[__MoienProducts]);
                            if (!reader.IsDBNull(__AmaniOutKardex)) path.AmaniOutKardex = Convert.ToBoolean(reader[__AmaniOutKardex]);
                            if (!reader.IsDBNull(__AmaniInKardex)) path.AmaniInKardex = Convert.ToBoolean(reader[__AmaniInKardex]);
                            if (!reader.IsDBNull(__MandehAmaniOut)) path.MandehAmaniOut = Convert.ToBoolean(reader[__MandehAmaniOut]);
                            if (!reader.IsDBNull(__MandehAmaniIn)) path.MandehAmaniIn = Convert.ToBoolean(reader[__MandehAmaniIn]);
                            // UsersForosh and EditFirstDoreh.
                            if (!reader.IsDBNull(__UsersForosh)) path.UsersForosh = Convert.ToBoolean(reader[__UsersForosh]);
                            if (!reader.IsDBNull(__EditFirstDoreh)) path.EditFirstDoreh = Convert.ToBoolean(reader[__EditFirstDoreh]);
                            // AddCheckOut, AddCheckIn and EditSandoghAndBank are separate bool
                            // copies.
                            if (!reader.IsDBNull(__AddCheckOut)) path.AddCheckOut = Convert.ToBoolean(reader[__AddCheckOut]);
                            if (!reader.IsDBNull(__AddCheckIn)) path.AddCheckIn = Convert.ToBoolean(reader[__AddCheckIn]);
                            if (!reader.IsDBNull(__EditSandoghAndBank)) path.EditSandoghAndBank = Convert.ToBoolean(reader[__EditSandoghAndBank]);
                            // The property here is myHelp with a lower-case m, the same as its
                            // column. MyTimeStamp, by contrast, differs from its column in case.
                            if (!reader.IsDBNull(__myHelp)) path.myHelp = Convert.ToBoolean(reader[__myHelp]);
                            if (!reader.IsDBNull(__HelpUseOfSoftware)) path.HelpUseOfSoftware = Convert.ToBoolean(reader[__HelpUseOfSoftware]);
                            if (!reader.IsDBNull(__ShenasnamehSoftware)) path.ShenasnamehSoftware = Convert.ToBoolean(reader[__ShenasnamehSoftware]);
                            // Transfer-related flags: BankToBank, SandoghToBank, BankToSandogh and
                            // the customer GetFrom/PayTo/Havale columns.
                            if (!reader.IsDBNull(__BankToBank)) path.BankToBank = Convert.ToBoolean(reader[__BankToBank]);
                            if (!reader.IsDBNull(__SandoghToBank)) path.SandoghToBank = Convert.ToBoolean(reader[__SandoghToBank]);
                            if (!reader.IsDBNull(__BankToSandogh)) path.BankToSandogh = Convert.ToBoolean(reader[__BankToSandogh]);
                            if (!reader.IsDBNull(__GetFromCustomer)) path.GetFromCustomer = Convert.ToBoolean(reader[__GetFromCustomer]);
                            if (!reader.IsDBNull(__PayToCustomer)) path.PayToCustomer = Convert.ToBoolean(reader[__PayToCustomer]);
                            if (!reader.IsDBNull(__HavaleCustomer)) path.HavaleCustomer = Convert.ToBoolean(reader[__HavaleCustomer]);
                            if (!reader.IsDBNull(__PayTo)) path.PayTo = Convert.ToBoolean(reader[__PayTo]);
                            if (!reader.IsDBNull(__GetFrom)) path.GetFrom = Convert.ToBoolean(reader[__GetFrom]);
                            if (!reader.IsDBNull(__Bardasht)) path.Bardasht = Convert.ToBoolean(reader[__Bardasht]);
                            // KarmozdBank is copied before Sarmayehgozari and ErsalHavaleh, even
                            // though it was looked up after them.
                            if (!reader.IsDBNull(__KarmozdBank)) path.KarmozdBank = Convert.ToBoolean(reader[__KarmozdBank]);
                            if (!reader.IsDBNull(__Sarmayehgozari)) path.Sarmayehgozari = Convert.ToBoolean(reader[__Sarmayehgozari]);
                            if (!reader.IsDBNull(__ErsalHavaleh)) path.ErsalHavaleh = Convert.ToBoolean(reader[__ErsalHavaleh]);
                            // NotAveKharid and SelectSandogh are bool copies.
                            if (!reader.IsDBNull(__NotAveKharid)) path.NotAveKharid = Convert.ToBoolean(reader[__NotAveKharid]);
                            if (!reader.IsDBNull(__SelectSandogh)) path.SelectSandogh = Convert.ToBoolean(reader[__SelectSandogh]);
                            // Convert.ToString stores the column's text form. The IsDBNull guard
                            // means a NULL column leaves SandoghSarfaslCode at its initial value
                            // instead of receiving the text form of DBNull. A numeric column such
                            // as 1101 would be stored as the string "1101".
                            if (!reader.IsDBNull(__SandoghSarfaslCode)) path.SandoghSarfaslCode = Convert.ToString(reader[__SandoghSarfaslCode]);
                            // EditSahmeVasetehInForm and EditSahmeVasetehInInvoice are two
                            // independent columns.
                            if (!reader.IsDBNull(__EditSahmeVasetehInForm)) path.EditSahmeVasetehInForm = Convert.ToBoolean(reader[__EditSahmeVasetehInForm]);
                            if (!reader.IsDBNull(__EditSahmeVasetehInInvoice)) path.EditSahmeVasetehInInvoice = Convert.ToBoolean(reader[__EditSahmeVasetehInInvoice]);
                            // The Fori-specific flags. They are separate from the general
                            // CanDiscount and CanCharge copied a few lines below.
                            if (!reader.IsDBNull(__EditPriceInFori)) path.EditPriceInFori = Convert.ToBoolean(reader[__EditPriceInFori]);
                            if (!reader.IsDBNull(__RePrintInFori)) path.RePrintInFori = Convert.ToBoolean(reader[__RePrintInFori]);
                            if (!reader.IsDBNull(__DelFori)) path.DelFori = Convert.ToBoolean(reader[__DelFori]);
                            if (!reader.IsDBNull(__CanDiscountFori)) path.CanDiscountFori = Convert.ToBoolean(reader[__CanDiscountFori]);
                            if (!reader.IsDBNull(__CanChargeFori)) path.CanChargeFori = Convert.ToBoolean(reader[__CanChargeFori]);
                            // EditPriceInFK, CanOldDate and NotSaleChangeInProductForm are copied
                            // with the same guard.
                            if (!reader.IsDBNull(__EditPriceInFK)) path.EditPriceInFK = Convert.ToBoolean(reader[__EditPriceInFK]);
                            if (!reader.IsDBNull(__CanOldDate)) path.CanOldDate = Convert.ToBoolean(reader[__CanOldDate]);
                            if (!reader.IsDBNull(__NotSaleChangeInProductForm)) path.NotSaleChangeInProductForm = Convert.ToBoolean(reader[__NotSaleChangeInProductForm]);
                            // CanDiscount and CanCharge. Example: CanDiscount = 1 with
                            // CanDiscountFori = 0 gives true and false; the two columns are not
                            // combined.
                            if (!reader.IsDBNull(__CanDiscount)) path.CanDiscount = Convert.ToBoolean(reader[__CanDiscount]);
                            if (!reader.IsDBNull(__CanCharge)) path.CanCharge = Convert.ToBoolean(reader[__CanCharge]);
                            // The Status flags are read as bool, so a bit 1 gives true and 0 gives
                            // false.
                            if (!reader.IsDBNull(__CustomerStatus)) path.CustomerStatus = Convert.ToBoolean(reader[__CustomerStatus]);
                            if (!reader.IsDBNull(__UserStatus)) path.UserStatus = Convert.ToBoolean(reader[__UserStatus]);
                            if (!reader.IsDBNull(__BankAccountStatus)) path.BankAccountStatus = Convert.ToBoolean(reader[__BankAccountStatus]);
                            if (!reader.IsDBNull(__ProductStatus)) path.ProductStatus = Convert.ToBoolean(reader[__ProductStatus]);
                            // CustomerMandehInInvoice and UserMiani, copied just before the
                            // print-setting columns that were looked up earlier.
                            if (!reader.IsDBNull(__CustomerMandehInInvoice)) path.CustomerMandehInInvoice = Convert.ToBoolean(reader[__CustomerMandehInInvoice]);
                            if (!reader.IsDBNull(__UserMiani)) path.UserMiani = Convert.ToBoolean(reader[__UserMiani]);
                            // These three print-setting columns were looked up with the Fori and
                            // Restoran groups but are copied here. Their ordinals are still valid
                            // because the row stays loaded for the whole block.
                            if (!reader.IsDBNull(__CustomerPrintSettingForiInvoice)) path.CustomerPrintSettingForiInvoice = Convert.ToBoolean(reader[__CustomerPrintSettingForiInvoice]);
                            if (!reader.IsDBNull(__CustomerPrintSettingRasmiForiInvoice)) path.CustomerPrintSettingRasmiForiInvoice = Convert.ToBoolean(reader[__CustomerPrintSettingRasmiForiInvoice]);
                            if (!reader.IsDBNull(__CustomerPrintSettingRestRasmiForiInvoice)) path.CustomerPrintSettingRestRasmiForiInvoice = Convert.ToBoolean(reader[__CustomerPrintSettingRestRasmiForiInvoice]);
                            // MovaghatSpeedInvoice, copied after the three print-setting columns
                            // rather than in its lookup position.
                            if (!reader.IsDBNull(__MovaghatSpeedInvoice)) path.MovaghatSpeedInvoice = Convert.ToBoolean(reader[__MovaghatSpeedInvoice]);
                            // MHazineh block, including MavadReportMHazineh and
                            // KolliReportMHazineh.
                            if (!reader.IsDBNull(__MHazineh)) path.MHazineh = Convert.ToBoolean(reader[__MHazineh]);
                            if (!reader.IsDBNull(__NewMHazineh)) path.NewMHazineh = Convert.ToBoolean(reader[__NewMHazineh]);
                            if (!reader.IsDBNull(__EditMHazineh)) path.EditMHazineh = Convert.ToBoolean(reader[__EditMHazineh]);
                            if (!reader.IsDBNull(__DeleteMHazineh)) path.DeleteMHazineh = Convert.ToBoolean(reader[__DeleteMHazineh]);
                            if (!reader.IsDBNull(__PrintMHazineh)) path.PrintMHazineh = Convert.ToBoolean(reader[__PrintMHazineh]);
                            if (!reader.IsDBNull(__SayerMHazineh)) path.SayerMHazineh = Convert.ToBoolean(reader[__SayerMHazineh]);
                            if (!reader.IsDBNull(__MavadReportMHazineh)) path.MavadReportMHazineh = Convert.ToBoolean(reader[__MavadReportMHazineh]);
                            if (!reader.IsDBNull(__KolliReportMHazineh)) path.KolliReportMHazineh = Convert.ToBoolean(reader[__KolliReportMHazineh]);
                            // NoLessInEdit and NoDelInEdit. Example: 1 and NULL give true and an
                            // unassigned property.
                            if (!reader.IsDBNull(__NoLessInEdit)) path.NoLessInEdit = Convert.ToBoolean(reader[__NoLessInEdit]);
                            if (!reader.IsDBNull(__NoDelInEdit)) path.NoDelInEdit = Convert.ToBoolean(reader[__NoDelInEdit]);
                            // RaasCheck through TasviehPeik are single bool copies.
                            if (!reader.IsDBNull(__RaasCheck)) path.RaasCheck = Convert.ToBoolean(reader[__RaasCheck]);
                            if (!reader.IsDBNull(__Sabtevaghaye)) path.Sabtevaghaye = Convert.ToBoolean(reader[__Sabtevaghaye]);
                            if (!reader.IsDBNull(__ViewExist)) path.ViewExist = Convert.ToBoolean(reader[__ViewExist]);
                            if (!reader.IsDBNull(__ViewPhiKharid)) path.ViewPhiKharid = Convert.ToBoolean(reader[__ViewPhiKharid]);
                            if (!reader.IsDBNull(__ChangeRowDiscount)) path.ChangeRowDiscount = Convert.ToBoolean(reader[__ChangeRowDiscount]);
                            if (!reader.IsDBNull(__TasviehPeik)) path.TasviehPeik = Convert.ToBoolean(reader[__TasviehPeik]);
                            // CustomerRFID block. The property names keep the same suffix order as
                            // the columns.
                            if (!reader.IsDBNull(__CustomerRFID)) path.CustomerRFID = Convert.ToBoolean(reader[__CustomerRFID]);
                            if (!reader.IsDBNull(__CustomerRFIDNew)) path.CustomerRFIDNew = Convert.ToBoolean(reader[__CustomerRFIDNew]);
                            if (!reader.IsDBNull(__CustomerRFIDEdit)) path.CustomerRFIDEdit = Convert.ToBoolean(reader[__CustomerRFIDEdit]);
                            if (!reader.IsDBNull(__CustomerRFIDDelete)) path.CustomerRFIDDelete = Convert.ToBoolean(reader[__CustomerRFIDDelete]);
                            // CheckNumbers block of four.
                            if (!reader.IsDBNull(__CheckNumbers)) path.CheckNumbers = Convert.ToBoolean(reader[__CheckNumbers]);
                            if (!reader.IsDBNull(__NewCheckNumbers)) path.NewCheckNumbers = Convert.ToBoolean(reader[__NewCheckNumbers]);
                            if (!reader.IsDBNull(__EditCheckNumbers)) path.EditCheckNumbers = Convert.ToBoolean(reader[__EditCheckNumbers]);
                            if (!reader.IsDBNull(__DeleteCheckNumbers)) path.DeleteCheckNumbers = Convert.ToBoolean(reader[__DeleteCheckNumbers]);
                            // ChangeRoomPrice is copied just before the Hotel label.
                            if (!reader.IsDBNull(__ChangeRoomPrice)) path.ChangeRoomPrice = Convert.ToBoolean(reader[__ChangeRoomPrice]);
                            //Hotel
                            if (!reader.IsDBNull(__ProductEditListMenu)) path.ProductEditListMenu = Convert.ToBoolean(reader[__ProductEditListMenu]);
                            if (!reader.IsDBNull(__Lottery)) path.Lottery = Convert.ToBoolean(reader[__Lottery]);
                            if (!reader.IsDBNull(__AllowToUserForm)) path.AllowToUserForm = Convert.ToBoolean(reader[__AllowToUserForm]);
                            // PazireshHotel block, then TasviyehRoom and ListeAmaken.
                            if (!reader.IsDBNull(__PazireshHotel)) path.PazireshHotel = Convert.ToBoolean(reader[__PazireshHotel]);
                            if (!reader.IsDBNull(__NewPazireshHotel)) path.NewPazireshHotel = Convert.ToBoolean(reader[__NewPazireshHotel]);
                            if (!reader.IsDBNull(__EditPazireshHotel)) path.EditPazireshHotel = Convert.ToBoolean(reader[__EditPazireshHotel]);
                            if (!reader.IsDBNull(__DeletePazireshHotel)) path.DeletePazireshHotel = Convert.ToBoolean(reader[__DeletePazireshHotel]);
                            if (!reader.IsDBNull(__SayerPazireshHotel)) path.SayerPazireshHotel = Convert.ToBoolean(reader[__SayerPazireshHotel]);
                            if (!reader.IsDBNull(__TasviyehRoom)) path.TasviyehRoom = Convert.ToBoolean(reader[__TasviyehRoom]);
                            if (!reader.IsDBNull(__ListeAmaken)) path.ListeAmaken = Convert.ToBoolean(reader[__ListeAmaken]);
                            // RoomHotel block ending with ChangeStatusRoom. Example: NewRoom = 1
                            // and DeleteRoom = 0 give true and false.
                            if (!reader.IsDBNull(__RoomHotel)) path.RoomHotel = Convert.ToBoolean(reader[__RoomHotel]);
                            if (!reader.IsDBNull(__NewRoom)) path.NewRoom = Convert.ToBoolean(reader[__NewRoom]);
                            if (!reader.IsDBNull(__EditRoom)) path.EditRoom = Convert.ToBoolean(reader[__EditRoom]);
                            if (!reader.IsDBNull(__DeleteRoom)) path.DeleteRoom = Convert.ToBoolean(reader[__DeleteRoom]);
                            if (!reader.IsDBNull(__SayerRoom)) path.SayerRoom = Convert.ToBoolean(reader[__SayerRoom]);
                            if (!reader.IsDBNull(__ChangeStatusRoom)) path.ChangeStatusRoom = Convert.ToBoolean(reader[__ChangeStatusRoom]);
                            // KholaseFY and MandehRialiAnbarByAve.
                            if (!reader.IsDBNull(__KholaseFY)) path.KholaseFY = Convert.ToBoolean(reader[__KholaseFY]);
                            if (!reader.IsDBNull(__MandehRialiAnbarByAve)) path.MandehRialiAnbarByAve = Convert.ToBoolean(reader[__MandehRialiAnbarByAve]);
                            //DriverInvoice
                            if (!reader.IsDBNull(__DriverInvoice)) path.DriverInvoice = Convert.ToBoolean(reader[__DriverInvoice]);
                            if (!reader.IsDBNull(__NewDriverInvoice)) path.NewDriverInvoice = Convert.ToBoolean(reader[__NewDriverInvoice]);
                            if (!reader.IsDBNull(__EditDriverInvoice)) path.EditDriverInvoice = Convert.ToBoolean(reader[__EditDriverInvoice]);
                            if (!reader.IsDBNull(__DeleteDriverInvoice)) path.DeleteDriverInvoice = Convert.ToBoolean(reader[__DeleteDriverInvoice]);
                            if (!reader.IsDBNull(__PrintDriverInvoice)) path.PrintDriverInvoice = Convert.ToBoolean(reader[__PrintDriverInvoice]);
                            if (!reader.IsDBNull(__SayerDriverInvoice)) path.SayerDriverInvoice = Convert.ToBoolean(reader[__SayerDriverInvoice]);
                            if (!reader.IsDBNull(__Sayer1DriverInvoice)) path.Sayer1DriverInvoice = Convert.ToBoolean(reader[__Sayer1DriverInvoice]);
                            // ForoshJustNesieh and the two ImportPakhshCustomerFromExcel columns.
                            if (!reader.IsDBNull(__ForoshJustNesieh)) path.ForoshJustNesieh = Convert.ToBoolean(reader[__ForoshJustNesieh]);
                            if (!reader.IsDBNull(__ImportPakhshCustomerFromExcelFirstDoreh)) path.ImportPakhshCustomerFromExcelFirstDoreh = Convert.ToBoolean(reader[__ImportPakhshCustomerFromExcelFirstDoreh]);
                            if (!reader.IsDBNull(__ImportPakhshCustomerFromExcel)) path.ImportPakhshCustomerFromExcel = Convert.ToBoolean(reader[__ImportPakhshCustomerFromExcel]);
                            // The four EstelamPrice flags, each copied independently.
                            if (!reader.IsDBNull(__EstelamPriceF)) path.EstelamPriceF = Convert.ToBoolean(reader[__EstelamPriceF]);
                            if (!reader.IsDBNull(__EstelamPriceK)) path.EstelamPriceK = Convert.ToBoolean(reader[__EstelamPriceK]);
                            if (!reader.IsDBNull(__EstelamPriceFCustomer)) path.EstelamPriceFCustomer = Convert.ToBoolean(reader[__EstelamPriceFCustomer]);
                            if (!reader.IsDBNull(__EstelamPriceKCustomer)) path.EstelamPriceKCustomer = Convert.ToBoolean(reader[__EstelamPriceKCustomer]);
                            // VasetehGroupForosh and KharidJustNesieh close this part.
                            // KharidJustNesieh is separate from ForoshJustNesieh.
                            if (!reader.IsDBNull(__VasetehGroupForosh)) path.VasetehGroupForosh = Convert.ToBoolean(reader[__VasetehGroupForosh]);
                            if (!reader.IsDBNull(__KharidJustNesieh)) path.KharidJustNesieh = Convert.ToBoolean(reader[__KharidJustNesieh]);
                            //ProductOrder
                            if (!reader.IsDBNull(__DontShowPriceInOwnSefaresh)) path.DontShowPriceInOwnSefaresh = Convert.ToBoolean(reader[__DontShowPriceInOwnSefaresh]);
                            if (!reader.IsDBNull(__DontShowPriceInKharidInvoice)) path.DontShowPriceInKharidInvoice = Convert.ToBoolean(reader[__DontShowPriceInKharidInvoice]);
                            // ProductOrder block, including CustomerProductOrder and
                            // OwnProductOrder.
                            if (!reader.IsDBNull(__ProductOrder)) path.ProductOrder = Convert.ToBoolean(reader[__ProductOrder]);
                            if (!reader.IsDBNull(__NewProductOrder)) path.NewProductOrder = Convert.ToBoolean(reader[__NewProductOrder]);
                            if (!reader.IsDBNull(__CustomerProductOrder)) path.CustomerProductOrder = Convert.ToBoolean(reader[__CustomerProductOrder]);
                            if (!reader.IsDBNull(__OwnProductOrder)) path.OwnProductOrder = Convert.ToBoolean(reader[__OwnProductOrder]);
                            if (!reader.IsDBNull(__EditProductOrder)) path.EditProductOrder = Convert.ToBoolean(reader[__EditProductOrder]);
                            if (!reader.IsDBNull(__DeleteProductOrder)) path.DeleteProductOrder = Convert.ToBoolean(reader[__DeleteProductOrder]);
                            if (!reader.IsDBNull(__PrintProductOrder)) path.PrintProductOrder = Convert.ToBoolean(reader[__PrintProductOrder]);
                            
                            // Read with Convert.ToInt32, so a stored 30 gives 30. A NULL gives -1,
                            // which lets a caller tell a NULL column apart from a stored 0 or any
                            // other non-negative value. A numeric value outside the int range
                            // throws OverflowException, and the method returns null.
                            if (!reader.IsDBNull(__DayForEdittingSanad)) path.DayForEdittingSanad = Convert.ToInt32(reader[__DayForEdittingSanad]); else path.DayForEdittingSanad = -1;

                            // The cast needs the column's value to be a byte array, as the reader
                            // returns for binary and rowversion columns. Any other type throws
                            // InvalidCastException, and the method returns null. The property name
                            // MyTimeStamp differs from the column name myTimeStamp.
                            if (!reader.IsDBNull(__myTimeStamp)) path.MyTimeStamp = (byte[])reader[__myTimeStamp];

                            // ChartReports and its three chart flags.
                            if (!reader.IsDBNull(__ChartReports)) path.ChartReports = Convert.ToBoolean(reader[__ChartReports]);
                            if (!reader.IsDBNull(__MahanehChartReport)) path.MahanehChartReport = Convert.ToBoolean(reader[__MahanehChartReport]);
                            if (!reader.IsDBNull(__DailyChartReport)) path.DailyChartReport = Convert.ToBoolean(reader[__DailyChartReport]);
                            if (!reader.IsDBNull(__HourlyChartReport)) path.HourlyChartReport = Convert.ToBoolean(reader[__HourlyChartReport]);
                            // ChangeOneMainSubGroup, ChangeMultiMainSubGroup, Hidden and
                            // UsersKharid are single bool copies.
                            if (!reader.IsDBNull(__ChangeOneMainSubGroup)) path.ChangeOneMainSubGroup = Convert.ToBoolean(reader[__ChangeOneMainSubGroup]);
                            if (!reader.IsDBNull(__ChangeMultiMainSubGroup)) path.ChangeMultiMainSubGroup = Convert.ToBoolean(reader[__ChangeMultiMainSubGroup]);
                            if (!reader.IsDBNull(__Hidden)) path.Hidden = Convert.ToBoolean(reader[__Hidden]);
                            if (!reader.IsDBNull(__UsersKharid)) path.UsersKharid = Convert.ToBoolean(reader[__UsersKharid]);
                            // InvisiblePricesInTaeedSandogh and UserForoshGroupBySubGroupId are
                            // bool copies.
                            if (!reader.IsDBNull(__InvisiblePricesInTaeedSandogh)) path.InvisiblePricesInTaeedSandogh = Convert.ToBoolean(reader[__InvisiblePricesInTaeedSandogh]);
                            if (!reader.IsDBNull(__UserForoshGroupBySubGroupId)) path.UserForoshGroupBySubGroupId = Convert.ToBoolean(reader[__UserForoshGroupBySubGroupId]);
                            // DontEditOtherAsnad and DontDeleteOtherAsnad. Example: 1 and NULL
                            // give true and an unassigned property.
                            if (!reader.IsDBNull(__DontEditOtherAsnad)) path.DontEditOtherAsnad = Convert.ToBoolean(reader[__DontEditOtherAsnad]);
                            if (!reader.IsDBNull(__DontDeleteOtherAsnad)) path.DontDeleteOtherAsnad = Convert.ToBoolean(reader[__DontDeleteOtherAsnad]);
                            // MizaneKoleSoodProductGroup, VasetehBedehkaran and ForiArshiveS are
                            // single flags. MizaneKoleSoodProductGroup is separate from
                            // MizaneKoleSood.
                            if (!reader.IsDBNull(__MizaneKoleSoodProductGroup)) path.MizaneKoleSoodProductGroup = Convert.ToBoolean(reader[__MizaneKoleSoodProductGroup]);
                            if (!reader.IsDBNull(__VasetehBedehkaran)) path.VasetehBedehkaran = Convert.ToBoolean(reader[__VasetehBedehkaran]);
                            if (!reader.IsDBNull(__ForiArshiveS)) path.ForiArshiveS = Convert.ToBoolean(reader[__ForiArshiveS]);
                            // AnbarGardani block, including TaeedAnbarGardani.
                            if (!reader.IsDBNull(__AnbarGardani)) path.AnbarGardani = Convert.ToBoolean(reader[__AnbarGardani]);
                            if (!reader.IsDBNull(__NewAnbarGardani)) path.NewAnbarGardani = Convert.ToBoolean(reader[__NewAnbarGardani]);
                            if (!reader.IsDBNull(__EditAnbarGardani)) path.EditAnbarGardani = Convert.ToBoolean(reader[__EditAnbarGardani]);
                            if (!reader.IsDBNull(__DeleteAnbarGardani)) path.DeleteAnbarGardani = Convert.ToBoolean(reader[__DeleteAnbarGardani]);
                            if (!reader.IsDBNull(__TaeedAnbarGardani)) path.TaeedAnbarGardani = Convert.ToBoolean(reader[__TaeedAnbarGardani]);
                            //TakhfifKolli
                            if (!reader.IsDBNull(__TakhfifKolli)) path.TakhfifKolli = Convert.ToBoolean(reader[__TakhfifKolli]);
                            if (!reader.IsDBNull(__DontShowPriceInForoshInvoice)) path.DontShowPriceInForoshInvoice = Convert.ToBoolean(reader[__DontShowPriceInForoshInvoice]);
                            if (!reader.IsDBNull(__LimitPercentTakhfifKolli)) path.LimitPercentTakhfifKolli = Convert.ToBoolean(reader[__LimitPercentTakhfifKolli]);
                            // Convert.ToDecimal accepts decimal, integer or floating-point
                            // columns. A stored 12.5 gives 12.5m and a stored 15 gives 15m. The
                            // value is copied whatever LimitPercentTakhfifKolli holds; nothing
                            // here checks the range.
                            if (!reader.IsDBNull(__LimitPercentTakhfifKolliValue)) path.LimitPercentTakhfifKolliValue = Convert.ToDecimal(reader[__LimitPercentTakhfifKolliValue]);
                            // ForiKamelToNaghes, then the ProductSerial block of five.
                            if (!reader.IsDBNull(__ForiKamelToNaghes)) path.ForiKamelToNaghes = Convert.ToBoolean(reader[__ForiKamelToNaghes]);
                            if (!reader.IsDBNull(__ProductSerial)) path.ProductSerial = Convert.ToBoolean(reader[__ProductSerial]);
                            if (!reader.IsDBNull(__ProductSerialNew)) path.ProductSerialNew = Convert.ToBoolean(reader[__ProductSerialNew]);
                            if (!reader.IsDBNull(__ProductSerialEdit)) path.ProductSerialEdit = Convert.ToBoolean(reader[__ProductSerialEdit]);
                            if (!reader.IsDBNull(__ProductSerialDelete)) path.ProductSerialDelete = Convert.ToBoolean(reader[__ProductSerialDelete]);
                            if (!reader.IsDBNull(__ProductSerialKardex)) path.ProductSerialKardex = Convert.ToBoolean(reader[__ProductSerialKardex]);
                            // The last copy. Convert.ToInt32 gives 3 for a stored 3. A non-integer
                            // numeric value would be rounded to the nearest integer, with halves
                            // going to the even one (2.5 becomes 2), and a value outside the int
                            // range throws OverflowException, which nulls the result.
                            if (!reader.IsDBNull(__ForiDefaultAnbarId)) path.ForiDefaultAnbarId = Convert.ToInt32(reader[__ForiDefaultAnbarId]);
                        }
                    }
                    catch (Exception exc)
                    {
                        // Discards the partly filled object so that callers only ever receive a
                        // complete mapping or null.
                        path = null;
                        // Only the exception's message is shown; its type and stack trace are
                        // dropped. The dialog is modal, so the method does not return until the
                        // user dismisses it.
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                    }
                }
            }
            // Returns the mapped object, or null when the catch ran. Callers have to check for
            // null before using the result.
            return path;
        }
    }
}
