/*
 * Reads and writes pre-invoice headers in the PreInvoice table of a SQL Server database, along
 * with their items through PreInvoiceItemDA and stock balances through Product_AnbarDA. Every
 * method opens its own connection from the connection string captured at construction, except the
 * Delete overload that runs on a command handed in by the caller. Insert first checks stock for
 * type 'A' and then writes the header, items and stock movements in one transaction. Update and
 * UpdateDescrition reload the row with GetById and compare its stored stamp with the caller's
 * before writing. Errors are caught and shown in message boxes, so callers learn of failure only
 * through a 0 id, a null object, an empty or partial list, or the NetWorkCode out value. Several
 * query methods append a caller-built SQL fragment to a fixed SELECT.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// Holds no state besides the connection string, so instances can be created freely; every
    /// method builds and disposes its own connection and command, and related data is fetched
    /// through other DA classes created on demand.
    /// </summary>
    public class PreInvoiceDA
    {
       /// <summary>
       /// Connection string copied once per instance; every method of this instance connects with
       /// this value.
       /// </summary>
       string _ConSTR;
       public PreInvoiceDA()
        {
            // Takes whatever SplashForm.ConStr holds at this moment; a later change to that static
            // value does not reach instances already created.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        //// جستجو برای مشتريان 
        public DataSet FindCustomerAmani(char _PreInvoiceType)
        {
            // Returns a DataSet with one table named "PreInvoice" holding, for each customer with
            // at least one pre-invoice of the given type, the CustomerId and a "FirstName
            // LastName" display name. On error the message is shown and the DataSet is returned as
            // it stands, empty or partly filled.
            DataSet _dataset = new DataSet();
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _command = new SqlCommand())
                {
                    _command.Connection = _Connection;
                    _command.CommandType = CommandType.Text;
                    // DISTINCT collapses a customer with many pre-invoices of this type to a
                    // single row, and the rows come back sorted by the combined display name.
                    _command.CommandText = " SELECT DISTINCT TOP (100) PERCENT dbo.PreInvoice.CustomerId,  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName "
                       + " FROM         dbo.PreInvoice INNER JOIN  dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId "
                       + " WHERE     (dbo.PreInvoice.PreInvoiceType = @PreInvoiceType)"
                       + " ORDER BY CustomerName";

                    _command.Parameters.Clear();
                    // The char is sent as a one-character string for comparison with the
                    // PreInvoiceType column, so 'A' is sent as "A".
                    _command.Parameters.AddWithValue("@PreInvoiceType", _PreInvoiceType.ToString());
                    try
                    {
                        // The connection is opened explicitly; Fill leaves a connection it did not
                        // open in the open state, and the enclosing using block closes it.
                        _Connection.Open();
                        using (SqlDataAdapter _adpter = new SqlDataAdapter(_command))
                        {
                            _adpter.SelectCommand = _command;
                            // A CommandTimeout of zero makes ADO.NET wait for the query without
                            // limit instead of the default thirty seconds.
                            _adpter.SelectCommand.CommandTimeout = 0;
                            // The table name "PreInvoice" is the name callers use to find the
                            // result inside the DataSet.
                            _adpter.Fill(_dataset, "PreInvoice");
                        }
                    }
                    catch (Exception exp)
                    {
                        // Error text is shown right-to-left with right alignment; execution then
                        // continues to return the DataSet.
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "","",MessageBoxButtons.OK, MessageBoxIcon.Error,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }

                }
            }

            return _dataset;
        }
       /// در آين قابع پيش فاكتور هاي فروش و خريد و اماني ها كامل مي شوند
       public PreInvoiceDATA GetById(int PreInvoice_Id)
       {
           // Builds a full PreInvoiceDATA in two stages: the header columns from a single row,
           // then the customer, the optional sanad, the optional vaseteh, the user and the item
           // list from their own DA classes. Any exception in either stage gives null, and Update
           // and UpdateDescrition read a null result as a missing record.
           PreInvoiceDATA _PreInvoice_Data = new PreInvoiceDATA();

           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                       _command.Connection = _Connection;
                       _command.CommandType = CommandType.Text;
                       // Every column read by GetOrdinal below must appear in this list. A missing
                       // name makes GetOrdinal throw, and the catch then turns the whole result
                       // into null.
                       _command.CommandText = "SELECT     PreInvoiceId, CustomerId, SanadId, StatusId, UserId, PreInvoiceType, PreInvoiceNumber, PreInvoiceDate, SubTotalPrice, " +
                               " TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TimeUser, VasetehId,VasetehPorsant, myTimeStamp ,TotalVazn, SumMaliat, SumAvarez, " +
                               " CustomerDiscount, DiscountHajmi, DiscountNaghdi,DiscountHajmiPercent, CustomerDiscountPercent " +
                               " FROM         dbo.PreInvoice" +
                               "  where PreInvoiceId=@PreInvoiceId";

                       // The id is sent as a parameter, so the filter value is never part of the
                       // SQL text.
                       _command.Parameters.Clear();
                       _command.Parameters.AddWithValue("@PreInvoiceId", PreInvoice_Id);
                       try
                       {
                           _Connection.Open();
                           using (SqlDataReader _datareader = _command.ExecuteReader())
                           {
                               // Only the first row is read, and PreInvoiceId is the filter. When
                               // no row exists, the IsDBNull calls below throw, and the result
                               // ends up null.
                               _datareader.Read();

                               // Ordinals are looked up by column name, so the assignments below
                               // keep working if the SELECT list is reordered.
                               int CustomerId = _datareader.GetOrdinal("CustomerId");
                               int SanadId = _datareader.GetOrdinal("SanadId");
                               int StatusId = _datareader.GetOrdinal("StatusId");
                               int UserId = _datareader.GetOrdinal("UserId");
                               int PreInvoiceType = _datareader.GetOrdinal("PreInvoiceType");
                               int PreInvoiceNumber = _datareader.GetOrdinal("PreInvoiceNumber");
                               int PreInvoiceDate = _datareader.GetOrdinal("PreInvoiceDate");
                               int SubTotalPrice = _datareader.GetOrdinal("SubTotalPrice");
                               int TotalDiscount = _datareader.GetOrdinal("TotalDiscount");
                               int TotalCharge = _datareader.GetOrdinal("TotalCharge");
                               int TotalPrice = _datareader.GetOrdinal("TotalPrice");
                               int TotalProduct = _datareader.GetOrdinal("TotalProduct");
                               int Description = _datareader.GetOrdinal("Description");
                               int TimeUser = _datareader.GetOrdinal("TimeUser");
                               int VasetehId = _datareader.GetOrdinal("VasetehId");
                               int VasetehPorsant = _datareader.GetOrdinal("VasetehPorsant");
                               int myTimeStamp = _datareader.GetOrdinal("myTimeStamp");
                               int TotalVazn = _datareader.GetOrdinal("TotalVazn");
                               int SumMaliat = _datareader.GetOrdinal("SumMaliat");
                               int SumAvarez = _datareader.GetOrdinal("SumAvarez");
                               int CustomerDiscount = _datareader.GetOrdinal("CustomerDiscount");
                               int DiscountHajmi = _datareader.GetOrdinal("DiscountHajmi");
                               int DiscountNaghdi = _datareader.GetOrdinal("DiscountNaghdi");
                               int DiscountHajmiPercent = _datareader.GetOrdinal("DiscountHajmiPercent");
                               int CustomerDiscountPercent = _datareader.GetOrdinal("CustomerDiscountPercent");

                               // The id comes from the argument rather than the row. Each
                               // following column is assigned only when it is not DBNull, so a
                               // NULL column leaves that property at whatever value PreInvoiceDATA
                               // starts with.
                               _PreInvoice_Data.PreInvoiceId = PreInvoice_Id;
                               if (!_datareader.IsDBNull(CustomerId)) { _PreInvoice_Data.CustomerId =  Convert.ToInt32(_datareader[CustomerId]); }
                               if (!_datareader.IsDBNull(SanadId)) { _PreInvoice_Data.SanadId = Convert.ToInt32(_datareader[SanadId]); }
                               if (!_datareader.IsDBNull(StatusId)) { _PreInvoice_Data.StatusId = Convert.ToInt32(_datareader[StatusId]); }
                               if (!_datareader.IsDBNull(UserId)) {_PreInvoice_Data.UserId=Convert.ToInt32(_datareader[UserId]); }
                               // Convert.ToChar on a string value needs exactly one character, so
                               // a stored "P" becomes 'P'. The char codes used by this class are
                               // 'P', 'A' and 'B'.
                               if (!_datareader.IsDBNull(PreInvoiceType)) {_PreInvoice_Data.PreInvoiceType=Convert.ToChar(_datareader[PreInvoiceType]); }
                               if (!_datareader.IsDBNull(PreInvoiceNumber)) {_PreInvoice_Data.PreInvoiceNumber=Convert.ToInt32(_datareader[PreInvoiceNumber]); }
                               if (!_datareader.IsDBNull(PreInvoiceDate)) {_PreInvoice_Data.PreInvoiceDate=Convert.ToDateTime(_datareader[PreInvoiceDate]); }
                               if (!_datareader.IsDBNull(SubTotalPrice)) {_PreInvoice_Data.SubTotalPrice=Convert.ToDecimal(_datareader[SubTotalPrice]); }
                               if (!_datareader.IsDBNull(TotalDiscount)) {_PreInvoice_Data.TotalDiscount=Convert.ToDecimal(_datareader[TotalDiscount]); }
                               if (!_datareader.IsDBNull(TotalCharge)) {_PreInvoice_Data.TotalCharge=Convert.ToDecimal(_datareader[TotalCharge]); }
                               if (!_datareader.IsDBNull(TotalPrice)) {_PreInvoice_Data.TotalPrice=Convert.ToDecimal(_datareader[TotalPrice]); }
                               if (!_datareader.IsDBNull(TotalProduct)) {_PreInvoice_Data.TotalProduct=Convert.ToDecimal(_datareader[TotalProduct]); }
                               if (!_datareader.IsDBNull(Description)) {_PreInvoice_Data.Description=Convert.ToString(_datareader[Description]); }
                               if (!_datareader.IsDBNull(TimeUser)) {_PreInvoice_Data.TimeUser = Convert.ToString(_datareader[TimeUser]); }
                               if (!_datareader.IsDBNull(VasetehId)) { _PreInvoice_Data.VasetehId = Convert.ToInt32(_datareader[VasetehId]); }
                               if (!_datareader.IsDBNull(VasetehPorsant)) { _PreInvoice_Data.VasetehPorsant = Convert.ToDecimal(_datareader[VasetehPorsant]); }
                               // The stamp bytes are kept unchanged. Update and UpdateDescrition
                               // later compare them with the caller's copy to detect that the row
                               // changed after it was loaded.
                               if (!_datareader.IsDBNull(myTimeStamp)) {_PreInvoice_Data.MyTimeStamp = (byte[])_datareader[myTimeStamp]; }
                               if (!_datareader.IsDBNull(TotalVazn)) {_PreInvoice_Data.TotalVazn = Convert.ToDecimal(_datareader[TotalVazn]); }
                               if (!_datareader.IsDBNull(SumMaliat)) {_PreInvoice_Data.SumMaliat = Convert.ToDecimal(_datareader[SumMaliat]); }
                               if (!_datareader.IsDBNull(SumAvarez)) {_PreInvoice_Data.SumAvarez = Convert.ToDecimal(_datareader[SumAvarez]); }
                               if (!_datareader.IsDBNull(CustomerDiscount)) {_PreInvoice_Data.CustomerDiscount = Convert.ToDecimal(_datareader[CustomerDiscount]); }
                               if (!_datareader.IsDBNull(DiscountHajmi)) {_PreInvoice_Data.DiscountHajmi = Convert.ToDecimal(_datareader[DiscountHajmi]); }
                               if (!_datareader.IsDBNull(DiscountNaghdi)) {_PreInvoice_Data.DiscountNaghdi = Convert.ToDecimal(_datareader[DiscountNaghdi]); }
                               if (!_datareader.IsDBNull(DiscountHajmiPercent)) { _PreInvoice_Data.DiscountHajmiPercent = Convert.ToDecimal(_datareader[DiscountHajmiPercent]); }
                               if (!_datareader.IsDBNull(CustomerDiscountPercent)) { _PreInvoice_Data.CustomerDiscountPercent = Convert.ToDecimal(_datareader[CustomerDiscountPercent]); }
                           }
                       }
                       catch (Exception)
                       {
                           // When the header stage fails, the result is null. The next block then
                           // throws on its first member access, and its catch keeps the null.
                           _PreInvoice_Data = null;
                       }

               }
           }
           // Related objects are loaded after the header connection has been disposed. Each of
           // these DA classes is called separately, and this method opens no transaction around
           // them.
           try
           {
               CustomerDA _theCustomerDA = new CustomerDA();
               // The customer is loaded unconditionally, even when CustomerId kept its initial
               // value because the column was NULL.
               _PreInvoice_Data.theCustomer = _theCustomerDA.GetById(_PreInvoice_Data.CustomerId);
               // A SanadId of zero or less means no linked sanad, and theSanad then stays unset;
               // Update always writes zero to this column.
               if (_PreInvoice_Data.SanadId > 0)
               {
                   SanadDA _theSanadDA = new SanadDA();
                   _PreInvoice_Data.theSanad = _theSanadDA.GetById(_PreInvoice_Data.SanadId);
               }
               // A vaseteh is read through CustomerDA, so it is a customer record. VasetehId zero
               // or less leaves ThePreInvoiceVaseteh unset.
               if (_PreInvoice_Data.VasetehId > 0)
               {
                   _PreInvoice_Data.ThePreInvoiceVaseteh = _theCustomerDA.GetById(_PreInvoice_Data.VasetehId);
               }
               UserDA _theuserDA = new UserDA();
               _PreInvoice_Data.theUser = _theuserDA.GetById(_PreInvoice_Data.UserId);

               PreInvoiceItemDA _theItemDA = new PreInvoiceItemDA();
               // Items are fetched by the requested id. Update later deletes and re-inserts this
               // same list, and Insert walks it for the stock checks.
               _PreInvoice_Data.ThePreInvoiceItem = _theItemDA.FillPreInvoiceList(PreInvoice_Id);
               
           }
           catch (Exception )
           {
               // Any failure while loading related data discards the header too, so callers never
               // receive a partly filled object from this path.
               _PreInvoice_Data = null;
           }
           return _PreInvoice_Data;
       }

        /// <summary>
       /// آپديت نمودن يک رکورد
        /// </summary>
       public void Update(PreInvoiceDATA PreInvoice_Data, out int NetWorkCode)
       {
           // NetWorkCode is 0 for success, -1 when the record could not be loaded, 1 when the
           // stored stamp differs from the caller's, and -2 when the database write failed and was
           // rolled back. Only 0 means the row was changed.
           NetWorkCode = 0;
           // بررسي وجود رکورد و يا عدم وجود
           PreInvoiceDATA _preinvoicedata = GetById(PreInvoice_Data.PreInvoiceId);
           // A null from GetById covers both a deleted row and any load failure. Nothing is
           // written in either case.
           if (_preinvoicedata == null)
           {
               NetWorkCode = -1;
               return;
           }
           // بررسي یکتا بودن
           int _Length = _preinvoicedata.MyTimeStamp.GetLength(0);
           // The stamps are compared element by element using the string form of each byte, and
           // the length comes from the stored stamp. For example, stored {0,0,7,1} against the
           // caller's {0,0,7,2} differs at the last element, so the method sets 1 and returns
           // without writing.
           for (int LoopCounter = 0; LoopCounter < _Length; LoopCounter++)
           {
               string _String1 = PreInvoice_Data.MyTimeStamp.GetValue(LoopCounter).ToString();
               string _String2 = _preinvoicedata.MyTimeStamp.GetValue(LoopCounter).ToString();
               if (_String1 != _String2)
               {
                   // A mismatch means another save has changed the row since the caller loaded it.
                   // The caller gets 1 and the database is left as it is.
                   NetWorkCode = 1;
                   return;
               }
           }
           // آپديت نمودن
           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                       _command.Connection = _Connection;
                       _command.CommandType = CommandType.Text;
                       // SanadId is written as the literal 0 whatever PreInvoice_Data.SanadId
                       // holds. PreInvoiceType is not in the SET list, so Update never changes a
                       // pre-invoice's type. The stamp column is not set by this statement.
                       _command.CommandText = "Update PreInvoice " +
                               " set customerId=@CustomerId,SanadId=0 " +
                               ",StatusId=@StatusId " +
                               ",UserId=@UserId,PreInvoiceNumber=@PreInvoiceNumber" +
                               ",PreInvoiceDate=@PreInvoiceDate,SubTotalPrice=@SubTotalPrice" +
                               ",TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice" +
                               ",TotalProduct=@TotalProduct,Description=@Description,TimeUser=@TimeUser" +
                               ",VasetehId=@VasetehId " +
                               ",VasetehPorsant=@VasetehPorsant " +
                               ",TotalVazn=@TotalVazn " +
                               ",SumMaliat=@SumMaliat " +
                               ",SumAvarez=@SumAvarez " +
                               ",CustomerDiscount=@CustomerDiscount " +
                               ",DiscountHajmi=@DiscountHajmi " +
                               ",DiscountNaghdi=@DiscountNaghdi " +
                               ",DiscountHajmiPercent=@DiscountHajmiPercent " +
                               ",CustomerDiscountPercent=@CustomerDiscountPercent " +
                               " where PreInvoiceId=@PreInvoiceId";

                       // Clearing first makes sure only the parameters added below are bound to
                       // this statement.
                       _command.Parameters.Clear();
                       // SqlClient binds parameters by name, so the order they are added in does
                       // not need to match the order in the SQL text.
                       _command.Parameters.AddWithValue("@PreInvoiceId", PreInvoice_Data.PreInvoiceId);
                       _command.Parameters.AddWithValue("@PreInvoiceNumber", PreInvoice_Data.PreInvoiceNumber);
                       _command.Parameters.AddWithValue("@CustomerId", PreInvoice_Data.CustomerId);
                       _command.Parameters.AddWithValue("@StatusId", PreInvoice_Data.StatusId);
                       _command.Parameters.AddWithValue("@UserId", PreInvoice_Data.UserId);
                       _command.Parameters.AddWithValue("@PreInvoiceDate", PreInvoice_Data.PreInvoiceDate);
                       _command.Parameters.AddWithValue("@SubTotalPrice", PreInvoice_Data.SubTotalPrice);
                       _command.Parameters.AddWithValue("@TotalDiscount", PreInvoice_Data.TotalDiscount);
                       _command.Parameters.AddWithValue("@TotalCharge", PreInvoice_Data.TotalCharge);
                       _command.Parameters.AddWithValue("@TotalPrice", PreInvoice_Data.TotalPrice);
                       _command.Parameters.AddWithValue("@TotalProduct", PreInvoice_Data.TotalProduct);
                       _command.Parameters.AddWithValue("@Description", PreInvoice_Data.Description);
                       _command.Parameters.AddWithValue("@TimeUser", PreInvoice_Data.TimeUser);
                       _command.Parameters.AddWithValue("@VasetehId", PreInvoice_Data.VasetehId);
                       _command.Parameters.AddWithValue("@VasetehPorsant", PreInvoice_Data.VasetehPorsant);
                       _command.Parameters.AddWithValue("@TotalVazn", PreInvoice_Data.TotalVazn );
                       _command.Parameters.AddWithValue("@SumMaliat", PreInvoice_Data.SumMaliat);
                       _command.Parameters.AddWithValue("@SumAvarez", PreInvoice_Data.SumAvarez);
                       _command.Parameters.AddWithValue("@CustomerDiscount", PreInvoice_Data.CustomerDiscount);
                       _command.Parameters.AddWithValue("@DiscountHajmi", PreInvoice_Data.DiscountHajmi);
                       _command.Parameters.AddWithValue("@DiscountNaghdi", PreInvoice_Data.DiscountNaghdi);
                       _command.Parameters.AddWithValue("@DiscountHajmiPercent", PreInvoice_Data.DiscountHajmiPercent);
                       _command.Parameters.AddWithValue("@CustomerDiscountPercent", PreInvoice_Data.CustomerDiscountPercent);
                       try
                       {
                           _Connection.Open();
                           // The header update, the item deletion and the item re-insertion all
                           // run on this command's transaction, so they are saved together or not
                           // at all.
                           using (SqlTransaction _transaction = _Connection.BeginTransaction())
                           {
                               _command.Transaction = _transaction;
                               try
                               {
                                   // The header statement runs before the command is handed to
                                   // PreInvoiceItemDA, which then issues its own statements
                                   // through the same command.
                                   _command.ExecuteNonQuery();

                                   PreInvoiceItemDA _PreInvoiceItemDA = new PreInvoiceItemDA();
                                   // All existing items of this pre-invoice are removed first. The
                                   // list in PreInvoice_Data then becomes the complete new set, so
                                   // an item left out of the list is gone after the commit.
                                   _PreInvoiceItemDA.Delete(PreInvoice_Data.PreInvoiceId, _command);
                                   for (int i = 0; i < PreInvoice_Data.ThePreInvoiceItem.Count; i++)
                                   {
                                       // Each item is stamped with the header id before it is
                                       // inserted. The type argument is always 'P' here, whatever
                                       // the header's type, and Update adjusts no stock balances.
                                       PreInvoice_Data.ThePreInvoiceItem[i].PreInvoiceId = PreInvoice_Data.PreInvoiceId;
                                       _PreInvoiceItemDA.Insert(PreInvoice_Data.ThePreInvoiceItem[i],_command,'P');
                                   }
                                   // Commit is reached only after every item has been inserted. An
                                   // exception from any statement jumps to the rollback instead.
                                   _transaction.Commit();
                               }
                               catch (Exception ex)
                               {
                                   // A failed statement rolls back the header update and the item
                                   // deletion together, and the caller gets -2.
                                   NetWorkCode = -2;
                                   _transaction.Rollback();
                                   MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                               }
                           }
                       }
                       catch (Exception ex)
                       {
                           // This outer catch covers failures to open the connection or begin the
                           // transaction; nothing has been written at that point.
                           NetWorkCode = -2;
                           System.Windows.Forms.MessageBox.Show(ex.Message);
                       }

               }
           }

           return;
       }

       /// <summary>
        /// درج يک رکورد جديد
       /// </summary>
       public int Insert(PreInvoiceDATA PreInvoice_Data)
       {
           // Returns the new PreInvoiceId, or 0 when the stock check stops the save, when checking
           // throws, or when the write is rolled back. The method runs in two stages: a read-only
           // stock check over all items, then one transaction that writes the header, the items
           // and the stock movements.
           int _ID = 0;
           //// ابتدا موجودی ها را چک میکنیم
           Product_AnbarDA _Product_AnbarDA = new Product_AnbarDA();
           Pro_UOMDA _Pro_UOMDA = new Pro_UOMDA();
           Pro_UOMDATA _pruomdata = new Pro_UOMDATA();
           CommonDA _CommonDA = new CommonDA();

           // Supplies per-machine settings looked up by host name. The NegativeSale flag read from
           // it decides whether the stock check runs.
           MyPcDefaultDA _PcDefaultDA = new MyPcDefaultDA();

           try
           {
               // _NRB holds the conversion factor for the item's product and UOM pair from
               // Pro_UOM. A missing pair is detected by Pro_UOMId being 0, and the factor is then
               // 1, so Few is taken as is.
               decimal _NRB;
               _NRB = 0;
               for (int _sms = 0; _sms < PreInvoice_Data.ThePreInvoiceItem.Count; _sms++)
               {
                   //جستجو برای یافتن ضریب تبدیل
                   _pruomdata = _Pro_UOMDA.GetByProductId_UOMId(PreInvoice_Data.ThePreInvoiceItem[_sms].ProductId, PreInvoice_Data.ThePreInvoiceItem[_sms].UOMId);
                   if (_pruomdata.Pro_UOMId == 0)
                   {
                       _NRB = 1;
                   }
                   else
                   {
                       _NRB = _pruomdata.ConvertionFactor;
                   }

                   // Only type 'A' is checked here, because only 'A' lowers stock in the write
                   // stage. 'B', 'P' and other types pass straight through.
                   switch (PreInvoice_Data.PreInvoiceType)
                   {
                           //فروش یعنی کم کردن موجودلی
                       case 'A':
                       // The check is skipped for products whose Model equals the marker
                       // "#*Not_Article*#", and also when this machine's NegativeSale setting is
                       // true. That setting is looked up by the trimmed, lowercased host name, so
                       // each workstation can have its own value.
                       if (PreInvoice_Data.ThePreInvoiceItem[_sms].theProduct.Model != "#*Not_Article*#"
                           && !_PcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                           {
                               // The balance is the product's quantity in the item's anbar as of
                               // the pre-invoice date, not as of today.
                               decimal _Mandeh = _Product_AnbarDA.MandehOneProductInOneDate(PreInvoice_Data.ThePreInvoiceItem[_sms].AnbarId, 
                                   PreInvoice_Data.ThePreInvoiceItem[_sms].ProductId,PreInvoice_Data.PreInvoiceDate);
                               // The quantity needed is Few × factor. For example, a balance of 30
                               // with Few 3 and factor 12 gives 30 − 36 = −6, which is below zero,
                               // so the save is stopped. With Few 2 the result is 30 − 24 = 6 and
                               // the item passes.
                               if(_Mandeh-PreInvoice_Data.ThePreInvoiceItem[_sms].Few*_NRB < 0)
                               {
                                   // Two warnings are shown in turn. The first names the product;
                                   // the second also gives the balance, formatted through
                                   // FixedMyNumber, followed by the item's UOM name.
                                   MsgBox.ShowMessage(0, "کاربر گرامی ! \nدر تاریخ وارد شده فاکتور ، موجودی کالا به اندازه کافی نمی باشد "
                                       + "\nثبت فاکتور لغو شد \n\nنام کالا = " + PreInvoice_Data.ThePreInvoiceItem[_sms].theProduct.ProductName
                                       , " موجودی منفی", "تائید", "", "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                                   MsgBox.ShowMessage(0, "کاربر گرامی ! \n\nدر تاریخ وارد شده فاکتور ، موجودی کالا به اندازه کافی نمی باشد "
                                       + "\n\nنام کالا = " + PreInvoice_Data.ThePreInvoiceItem[_sms].theProduct.ProductName
                                       + "\nاز آنجائیکه از فروش منفی استفاده نمی نمائید ، این  اخطار ظاهر می گردد "
                                       + "\nموجودی در تاریخ وارد شده فاکتور   " + _CommonDA.FixedMyNumber(_Mandeh.ToString())
                                       + " " + PreInvoice_Data.ThePreInvoiceItem[_sms].theUOM.UOMName
                                       + "  می باشد .\n\n         ثبت فاکتور لغو شد \n\n", " موجودی منفی", "تائید", "", "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                                   // Returning 0 here happens before any write, so nothing has
                                   // reached the database. Callers cannot tell this case apart
                                   // from other failures by the return value.
                                   return 0;
                               }


                           }
                           break;
                   }
               }

           }
           catch (Exception ex)
           {
               // Any exception raised while checking is shown and stops the save with 0, so a
               // failed check never leads to a partial write.
               MsgBox.ShowMessage(0, ex.Message, "  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
               return 0;
           }
           //بايد شماره فاکتور از قسمت ديگر ديگر ديگر  گرفته شود //
           //تا در محيط شبکه خطا ایجاد نگردد
           if (Telbelor.WinUI.Forms.SplashForm._Network)
           {
               // In network mode the caller's PreInvoiceNumber is replaced by MaxPreInvoiceNumber
               // for this type just before the insert. Otherwise the number supplied by the caller
               // is stored unchanged.
               PreInvoice_Data.PreInvoiceNumber = MaxPreInvoiceNumber(PreInvoice_Data.PreInvoiceType);
           }

           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                       _command.Connection = _Connection;
                       // The header is written by the stored procedure InsertToPreInvoice.
                       // ExecuteScalar returns the first column of the first row it produces,
                       // which is used as the new id.
                       _command.CommandType = CommandType.StoredProcedure;
                       _command.CommandText = "InsertToPreInvoice";

                       _command.Parameters.Clear();
                       _command.Parameters.AddWithValue("@CustomerId", PreInvoice_Data.CustomerId);
                       _command.Parameters.AddWithValue("@SanadId", PreInvoice_Data.SanadId);
                       _command.Parameters.AddWithValue("@StatusId", PreInvoice_Data.StatusId);
                       _command.Parameters.AddWithValue("@UserId", PreInvoice_Data.UserId);
                       _command.Parameters.AddWithValue("@PreInvoiceType", PreInvoice_Data.PreInvoiceType);
                       _command.Parameters.AddWithValue("@PreInvoiceNumber", PreInvoice_Data.PreInvoiceNumber);
                       _command.Parameters.AddWithValue("@PreInvoiceDate", PreInvoice_Data.PreInvoiceDate);
                       _command.Parameters.AddWithValue("@SubTotalPrice", PreInvoice_Data.SubTotalPrice);
                       _command.Parameters.AddWithValue("@TotalDiscount", PreInvoice_Data.TotalDiscount);
                       _command.Parameters.AddWithValue("@TotalCharge", PreInvoice_Data.TotalCharge);
                       _command.Parameters.AddWithValue("@TotalPrice", PreInvoice_Data.TotalPrice);
                       _command.Parameters.AddWithValue("@TotalProduct", PreInvoice_Data.TotalProduct);
                       _command.Parameters.AddWithValue("@Description", PreInvoice_Data.Description);
                       _command.Parameters.AddWithValue("@TimeUser", PreInvoice_Data.TimeUser);
                       _command.Parameters.AddWithValue("@VasetehId", PreInvoice_Data.VasetehId);
                       _command.Parameters.AddWithValue("@VasetehPorsant", PreInvoice_Data.VasetehPorsant);
                       _command.Parameters.AddWithValue("@TotalVazn", PreInvoice_Data.TotalVazn);
                       _command.Parameters.AddWithValue("@SumMaliat", PreInvoice_Data.SumMaliat);
                       _command.Parameters.AddWithValue("@SumAvarez", PreInvoice_Data.SumAvarez);
                       _command.Parameters.AddWithValue("@CustomerDiscount", PreInvoice_Data.CustomerDiscount);
                       _command.Parameters.AddWithValue("@DiscountHajmi", PreInvoice_Data.DiscountHajmi);
                       _command.Parameters.AddWithValue("@DiscountNaghdi", PreInvoice_Data.DiscountNaghdi);
                       _command.Parameters.AddWithValue("@DiscountHajmiPercent", PreInvoice_Data.DiscountHajmiPercent);
                       _command.Parameters.AddWithValue("@CustomerDiscountPercent", PreInvoice_Data.CustomerDiscountPercent);
                       try
                       {
                           _Connection.Open();
                           using (SqlTransaction _transaction = _Connection.BeginTransaction())
                           {
                               _command.Transaction = _transaction;
                               try
                               {
                                   // The scalar result becomes the header id assigned to every
                                   // item below.
                                   Object returnValue = _command.ExecuteScalar();
                                   _ID = 0;
                                   // A null result leaves _ID at 0. The items are still inserted
                                   // with PreInvoiceId 0 and the transaction still commits.
                                   if (returnValue != null)
                                   {
                                       _ID = System.Convert.ToInt32(returnValue);
                                   }

                                   // These DA objects receive _command for their writes, which
                                   // keeps the item and stock statements inside this transaction.
                                   PreInvoiceItemDA _theItemDAforInsert = new PreInvoiceItemDA();
                                   SoftwareSettingDA _softDA = new SoftwareSettingDA();

                                   ProductDA _ProductDA = new ProductDA();
                                   // Fresh helper instances are created for the write stage,
                                   // separate from the ones used by the check stage.
                                   _Product_AnbarDA = new Product_AnbarDA();
                                   _Pro_UOMDA = new Pro_UOMDA();
                                   _pruomdata = new Pro_UOMDATA();
                                   decimal _NR2 = 0;

                                   // For each item, the loop sets the header id, inserts the item
                                   // with the header's type, works out the conversion factor
                                   // again, and then moves stock according to the type.
                                   for (int _sms = 0; _sms < PreInvoice_Data.ThePreInvoiceItem.Count; _sms++)
                                   {

                                       PreInvoice_Data.ThePreInvoiceItem[_sms].PreInvoiceId = _ID;
                                       // The item is written through this command and its
                                       // transaction. The header's type is passed on, unlike
                                       // Update, which always passes 'P'.
                                       _theItemDAforInsert.Insert(PreInvoice_Data.ThePreInvoiceItem[_sms], _command, PreInvoice_Data.PreInvoiceType);

                                       _pruomdata = _Pro_UOMDA.GetByProductId_UOMId(PreInvoice_Data.ThePreInvoiceItem[_sms].ProductId, PreInvoice_Data.ThePreInvoiceItem[_sms].UOMId);
                                       // Same rule as in the check stage: when Pro_UOM has no row
                                       // for the pair, the factor is 1.
                                       if (_pruomdata.Pro_UOMId == 0)
                                       {
                                           _NR2 = 1;
                                       }
                                       else
                                       {
                                           _NR2 = _pruomdata.ConvertionFactor;
                                       }

                                       // 'P' changes no stock. 'A' subtracts Few × factor from the
                                       // anbar and 'B' adds it. Any other type only inserts the
                                       // item. The continue and break statements here both end the
                                       // iteration, because the switch is the last statement in
                                       // the loop.
                                       switch (PreInvoice_Data.PreInvoiceType)
                                       {
                                           case 'P':
                                               continue;

                                           case 'A':
                                               if (PreInvoice_Data.ThePreInvoiceItem[_sms].theProduct.Model != "#*Not_Article*#")
                                               {
                                                   // For example, Few 3 in a UOM with factor 12 removes
                                                   // 36 from the balance of that product in the item's
                                                   // anbar. This happens inside the transaction, so a
                                                   // later failure restores it.
                                                   _Product_AnbarDA.UpdateExistMinus(PreInvoice_Data.ThePreInvoiceItem[_sms].AnbarId,
                                                           PreInvoice_Data.ThePreInvoiceItem[_sms].ProductId,
                                                           PreInvoice_Data.ThePreInvoiceItem[_sms].Few * _NR2, _command);
                                               }
                                               continue;

                                           case 'B':
                                               // The same "#*Not_Article*#" marker excludes
                                               // products from stock increases. For included
                                               // products, Few × factor is added to that product in
                                               // the item's anbar.
                                               if (PreInvoice_Data.ThePreInvoiceItem[_sms].theProduct.Model != "#*Not_Article*#")
                                               {
                                                   _Product_AnbarDA.UpdateExistPlus(PreInvoice_Data.ThePreInvoiceItem[_sms].AnbarId,
                                                           PreInvoice_Data.ThePreInvoiceItem[_sms].ProductId,
                                                           PreInvoice_Data.ThePreInvoiceItem[_sms].Few * _NR2, _command);
                                               }
                                               break;
                                           default:
                                               continue;
                                       }

                                   }
                                   // Commit makes the header, the items and all stock changes
                                   // permanent together. The success message is shown after the
                                   // commit.
                                   _transaction.Commit();
                                   System.Windows.Forms.MessageBox.Show("عمليات با موفقيت انجام شد ");
                               }
                               catch (Exception ex)
                               {
                                   // Rollback undoes the header, any items already inserted and
                                   // any stock changes. The id goes back to 0, so the caller sees
                                   // a failure.
                                   _ID = 0;
                                   _transaction.Rollback();
                                   System.Windows.Forms.MessageBox.Show(ex.Message);
                                   System.Windows.Forms.MessageBox.Show("عمليات انجام نشد");
                                   PreInvoice_Data = null;
                                   MsgBox.ShowMessage(0, "عمليات انجام نشد\n" + ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                               }
                           }
                       }
                       catch (Exception ex)
                       {
                           // Failure to open the connection or start the transaction leaves _ID at
                           // its initial 0. Nothing has been written at that point.
                           PreInvoice_Data = null;
                           System.Windows.Forms.MessageBox.Show(ex.Message);
                       }

               }
           }

           return _ID;

       }


       /// <summary>
       /// Returns summary rows for pre-invoices matching Criteria, which is appended word for word
       /// after the last join. It must therefore begin with a space and carry its own WHERE or
       /// ORDER BY, for example " WHERE dbo.PreInvoice.PreInvoiceType = 'P'". An empty string
       /// returns every pre-invoice that has both a customer and a user row.
       /// </summary>
       public IList<PreInvoiceDTO> FindDTO(string Criteria)
       {
           IList<PreInvoiceDTO> _ResultData = new List<PreInvoiceDTO>();
           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                       _command.Connection = _Connection;
                       _command.CommandType = CommandType.Text;
                       // The CASE turns type codes 'P', 'A' and 'B' into display labels, and any
                       // other code becomes an empty string. The inner joins drop pre-invoices
                       // whose customer or user row is missing.
                       _command.CommandText = " SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.CustomerId, dbo.PreInvoice.UserId, "
                               + " dbo.PreInvoice.PreInvoiceNumber,dbo.PreInvoice.PreInvoiceDate,  dbo.PreInvoice.TotalPrice, dbo.PreInvoice.TotalProduct, "
                               + " dbo.Customer.FirstName, dbo.Customer.LastName,  dbo.Users.UserName, cast(CASE WHEN dbo.PreInvoice.PreInvoiceType = 'P' THEN 'پيش فاكتور' WHEN " 
                               + "  dbo.PreInvoice.PreInvoiceType = 'A' THEN 'اماني پرداختي' "
                               + " WHEN dbo.PreInvoice.PreInvoiceType = 'B' THEN 'اماني دريافتي' ELSE '' END AS varchar(30))    AS PreInvoiceType ,dbo.PreInvoice.Description  "
                               + " FROM         dbo.PreInvoice INNER JOIN  "
                               + "  dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  "
                               + "  dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId";
                       _command.CommandText = _command.CommandText + Criteria;

                       // No parameters are bound, so every value in Criteria must already be
                       // written into its text.
                       _command.Parameters.Clear();
                       try
                       {
                           _Connection.Open();
                           using (SqlDataReader _datareader = _command.ExecuteReader())
                           {
                               while (_datareader.Read())
                               {
                                   PreInvoiceDTO _row = new PreInvoiceDTO();
                                   // These fields are converted without DBNull checks.
                                   // Convert.ToInt32, ToDecimal and ToDateTime throw on NULL; the
                                   // catch then shows the message and returns the rows read so
                                   // far. Convert.ToString turns a NULL into an empty string.
                                   _row.PreInvoiceId = Convert.ToInt32(_datareader["PreInvoiceId"]);
                                   _row.CustomerId = Convert.ToInt32(_datareader["CustomerId"]);
                                   _row.UserId = Convert.ToInt32(_datareader["UserId"]);
                                   _row.PreInvoiceType = Convert.ToString(_datareader["PreInvoiceType"]);
                                   _row.PreInvoiceNumber = Convert.ToInt32(_datareader["PreInvoiceNumber"]);
                                   _row.PreInvoiceDate = Convert.ToDateTime(_datareader["PreInvoiceDate"]);
                                   _row.TotalPrice = Convert.ToDecimal(_datareader["TotalPrice"]);
                                   _row.TotalProduct = Convert.ToDecimal(_datareader["TotalProduct"]);
                                   _row.FirstName = Convert.ToString(_datareader["FirstName"]);
                                   _row.LastName = Convert.ToString(_datareader["LastName"]);
                                   _row.UserName = Convert.ToString(_datareader["UserName"]);
                                   _row.Description = Convert.ToString(_datareader["Description"]);
                                   _ResultData.Add(_row);
                               }
                           }
                       }
                       catch (Exception ex)
                       {
                           System.Windows.Forms.MessageBox.Show(ex.Message);
                       }

               }
           }

           return _ResultData;
       }

       /// <summary>
       /// Runs the stored procedure RETURN_MAX_PreInvoiceNumber for a type and returns its scalar.
       /// Insert assigns this value directly as the new pre-invoice number. On an exception the
       /// message is shown and 0 is returned.
       /// </summary>
       public int MaxPreInvoiceNumber(char PreInvoice_Type)
       {
           int _MaxNumber = 0;
           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                       _command.Connection = _Connection;
                       _command.CommandType = CommandType.StoredProcedure;
                       _command.CommandText = "RETURN_MAX_PreInvoiceNumber";
                       _command.Parameters.Clear();
                       // The type goes in as a char value. The other queries in this class send
                       // the same code as a one-character string.
                       _command.Parameters.AddWithValue("@PreInvoiceType", PreInvoice_Type);
                       try
                       {
                           _Connection.Open();
                           Object returnValue = _command.ExecuteScalar();
                           // A DBNull scalar has an empty string form, so a NULL result from the
                           // procedure gives 1, the first number for that type.
                           if (returnValue.ToString() == "")
                           {
                               _MaxNumber = 1;
                           }
                           else
                           {
                               _MaxNumber = System.Convert.ToInt32(returnValue);
                           }
                       }
                       catch (Exception ex)
                       {
                           MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                       }

               }
           }

           return _MaxNumber;
       }
       /// <summary>
       /// Returns the distinct ids of pre-invoices matching Criteria, which is appended after "FROM
       /// dbo.PreInvoice ". Because there are no joins, Criteria can only use PreInvoice columns
       /// unless it adds joins of its own. On error the ids gathered so far are returned.
       /// </summary>
       public IList<int> FindPreInvoiceId(string Criteria)
       {
           IList<int> _data = new List<int>();

           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                       _command.Connection = _Connection;
                       _command.CommandType = CommandType.Text;
                       _command.CommandText = "SELECT DISTINCT dbo.PreInvoice.PreInvoiceId " +
                           " FROM    dbo.PreInvoice ";
                       _command.CommandText = _command.CommandText + Criteria;

                       _command.Parameters.Clear();
                       try
                       {
                           _Connection.Open();
                           using (SqlDataReader _datareader = _command.ExecuteReader())
                           {
                               while (_datareader.Read())
                               {
                                   int _dataPreInvoiceId = 0;
                                   _dataPreInvoiceId = Convert.ToInt32(_datareader["PreInvoiceId"]);
                                   _data.Add(_dataPreInvoiceId);
                               }
                           }
                       }
                       catch (Exception ex)
                       {
                           System.Windows.Forms.MessageBox.Show(ex.Message);
                       }

               }
           }

           return _data;
       }

       /// <summary>
       /// مشتريانی که پيش فاكتوری داشته اند
       /// </summary>
       public DataSet FindAllCustomerForPreInvoiceId(char _MyInput)
       {
           // Works like FindCustomerAmani, but a customer is listed only if one of their
           // pre-invoices of the given type has an item with Few greater than zero. The join with
           // the items would repeat customers, and DISTINCT brings them back to one row each.
           DataSet _dataset = new DataSet();
           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                   _command.Connection = _Connection;
                   _command.CommandType = CommandType.Text;
                   _command.CommandText = " SELECT DISTINCT dbo.PreInvoice.CustomerId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName "
                      + " FROM         dbo.PreInvoice INNER JOIN  dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId "
                      + " INNER JOIN  dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId "
                      + " WHERE     (dbo.PreInvoice.PreInvoiceType = @PreInvoiceType) AND (dbo.PreInvoiceItem.Few > 0)"
                      + " ORDER BY CustomerName";

                   _command.Parameters.Clear();
                   _command.Parameters.AddWithValue("@PreInvoiceType", _MyInput.ToString());
                   try
                   {
                       _Connection.Open();
                       using (SqlDataAdapter _adpter = new SqlDataAdapter(_command))
                       {
                           _adpter.SelectCommand = _command;
                           // A CommandTimeout of zero lets this join over the items run without a
                           // time limit.
                           _adpter.SelectCommand.CommandTimeout = 0;
                           _adpter.Fill(_dataset, "PreInvoice");
                       }
                   }
                   catch (Exception exp)
                   {
                       // This error box uses the Hand icon. Apart from that it behaves like the
                       // other handlers and returns whatever the DataSet holds.
                       MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "","",MessageBoxButtons.OK, MessageBoxIcon.Hand,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                   }

               }
           }

           return _dataset;
       }
       /// <summary>
       /// آپديت نمودن يک رکورد
       /// </summary>
       /// <param name="PreInvoice_Data"></param>
       /// <param name="NewDescription"></param>
       /// <param name="NetWorkCode"></param>
       public void UpdateDescrition(PreInvoiceDATA PreInvoice_Data, string NewDescription, out int NetWorkCode)
       {
           // Makes the same existence and stamp checks as Update, using the same NetWorkCode
           // values -1 and 1, and then writes only the Description column. The new text comes from
           // NewDescription, not from PreInvoice_Data.Description. There is no transaction, and a
           // database error is shown while NetWorkCode stays 0.
           NetWorkCode = 0;
           // بررسي وجود رکورد و يا عدم وجود
           PreInvoiceDATA _preinvoicedata = GetById(PreInvoice_Data.PreInvoiceId);
           if (_preinvoicedata == null)
           {
               NetWorkCode = -1;
               return;
           }
           // بررسي یکتا بودن
           int _Length = _preinvoicedata.MyTimeStamp.GetLength(0);
           // The loop compares the stored stamp with the caller's one element at a time, as in
           // Update, so a row saved by someone else after loading gives 1 and no write.
           for (int LoopCounter = 0; LoopCounter < _Length; LoopCounter++)
           {
               string _String1 = PreInvoice_Data.MyTimeStamp.GetValue(LoopCounter).ToString();
               string _String2 = _preinvoicedata.MyTimeStamp.GetValue(LoopCounter).ToString();
               if (_String1 != _String2)
               {
                   NetWorkCode = 1;
                   return;
               }
           }
           // آپديت نمودن
           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                       _command.Connection = _Connection;
                       _command.CommandType = CommandType.Text;
                       // Only Description is changed. Items, totals and stock stay untouched, and
                       // SanadId keeps its current value, unlike in Update.
                       _command.CommandText = "update PreInvoice set Description=@Description where PreInvoiceId=@PreInvoiceId ";

                       _command.Parameters.Clear();
                       _command.Parameters.AddWithValue("@Description", NewDescription);
                       _command.Parameters.AddWithValue("@PreInvoiceId", PreInvoice_Data.PreInvoiceId);
                       try
                       {
                           _Connection.Open();
                           _command.ExecuteNonQuery();

                       }
                       catch (Exception exp)
                       {
                           MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "","",MessageBoxButtons.OK, MessageBoxIcon.Hand,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                       }

               }
           }

           return;
       }
       /// <summary>
       /// پاک کردن يک رکورد از ديتابيس
       /// این قسمت SqlCommand ای دریافت می کند که باید بین تراکنش در جای دیگر صداش بزنند
       /// </summary>
       /// <param name="PreInvoiceId"></param>
       /// <param name="theCommand"></param>
       public void Delete(int PreInvoiceId, SqlCommand theCommand)
       {
           // Overwrites the caller's CommandText and parameters. The command must already have an
           // open connection, and the statement runs in whatever transaction the caller set on it.
           // Only the header row is deleted, and any exception goes straight to the caller, whose
           // handler decides whether to roll back.
           theCommand.CommandText = "Delete From PreInvoice  where PreInvoiceId=@PreInvoiceId ";

           theCommand.Parameters.Clear();
           theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);

           theCommand.ExecuteNonQuery();
       }
       /// <summary>
       /// پاک کردن يک رکورد از ديتابيس
       /// </summary>
       /// <param name="PreInvoiceId"></param>
       public void Delete(int PreInvoiceId)
       {
           // تخليه قلم رسيدها
           PreInvoiceItemDA _PreInvoiceItemDA = new PreInvoiceItemDA();
           // Deletes the header and then its items through PreInvoiceItemDA.DeletePishFactor, in
           // one transaction on the same command. Stock balances are not adjusted. Errors are
           // shown and rolled back, and the caller gets no return value.
           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                       _command.Connection = _Connection;
                       _command.CommandType = CommandType.Text;
                       _command.CommandText = "Delete From PreInvoice  where PreInvoiceId=@PreInvoiceId ";
                       _command.Parameters.Clear();
                       _command.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);

                       try
                       {
                           _Connection.Open();
                           using (SqlTransaction _transaction = _Connection.BeginTransaction())
                           {
                               _command.Transaction = _transaction;
                               try
                               {
                                   _command.ExecuteNonQuery();
                                   // The item deletion is given the same command, so it runs on
                                   // this connection and inside this transaction, after the header
                                   // delete.
                                   _PreInvoiceItemDA.DeletePishFactor(PreInvoiceId, _command);
                                   System.Windows.Forms.MessageBox.Show("پیش فاکتور مربوطه حذف شد");
                                   // The confirmation message is shown before Commit runs. If any
                                   // statement fails, Rollback restores both the header and the
                                   // items.
                                   _transaction.Commit();
                               }
                               catch (Exception ex)
                               {
                                   _transaction.Rollback();
                                   MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                               }
                           }
                       }
                       catch (Exception ex)
                       {
                           System.Windows.Forms.MessageBox.Show(ex.Message);
                       }

               }
           }

       }


       /// <param name="CustomerId"></param>
       /// <returns></returns>
       public IList<PreInvoiceToInvoiceDTO> FindPreInvoiceList(int CustomerId)
       {
           // Returns type 'P' pre-invoices that have at least one item, newest first by date and
           // then by number. A CustomerId greater than zero limits the list to that customer; zero
           // or a negative value lists every customer.
           CommonDA _ccommonda = new CommonDA();
           IList<PreInvoiceToInvoiceDTO> _preinvoiceData = new List<PreInvoiceToInvoiceDTO>();
           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                       _command.Connection = _Connection;
                       _command.CommandType = CommandType.Text;
                       if(CustomerId>0)
                       {
                           // The customer id is joined into the SQL text as an integer. The join
                           // with PreInvoiceItem leaves out pre-invoices with no items, and
                           // DISTINCT removes the repeats it creates.
                           _command.CommandText = "SELECT   DISTINCT   TOP (100) PERCENT dbo.PreInvoice.PreInvoiceId,  dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate,  " +
                                                  "   dbo.PreInvoice.TotalPrice,  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName , dbo.PreInvoice.Description " +
                                                  " FROM         dbo.PreInvoice INNER JOIN " +
                                                  "      dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId " +
                                                  " INNER JOIN  dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " +
                                                  " WHERE     (dbo.PreInvoice.PreInvoiceType = 'P') AND ( dbo.PreInvoice.CustomerId=" + CustomerId + " ) " +
                                                  " ORDER BY dbo.PreInvoice.PreInvoiceDate DESC, dbo.PreInvoice.PreInvoiceNumber DESC";
                       }
                       else
                       {
                           // This is the same query as the filtered one, without the customer
                           // condition, so the two branches return the same columns in the same
                           // order.
                           _command.CommandText = "SELECT  DISTINCT    TOP (100) PERCENT dbo.PreInvoice.PreInvoiceId,  dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate,  " +
                                                  "   dbo.PreInvoice.TotalPrice,  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName , dbo.PreInvoice.Description " +
                                                  " FROM         dbo.PreInvoice INNER JOIN " +
                                                  "      dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId " +
                                                  " INNER JOIN  dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " +
                                                  " WHERE     (dbo.PreInvoice.PreInvoiceType = 'P') " +
                                                  " ORDER BY dbo.PreInvoice.PreInvoiceDate DESC, dbo.PreInvoice.PreInvoiceNumber DESC";
                       }

                       _command.Parameters.Clear();
                       try
                       {
                           _Connection.Open();
                           using (SqlDataReader _datareader = _command.ExecuteReader())
                           {
                               while (_datareader.Read())
                               {
                                   PreInvoiceToInvoiceDTO _row = new PreInvoiceToInvoiceDTO();
                                   // The columns are read by name from the aliases in the SELECT.
                                   // CustomerName is the combined "FirstName LastName" built by
                                   // the query.
                                   _row.PreInvoiceId = Convert.ToInt32(_datareader["PreInvoiceId"]);
                                   _row.CustomerName = Convert.ToString(_datareader["CustomerName"]);
                                   _row.PreInvoiceNumber = Convert.ToInt32(_datareader["PreInvoiceNumber"]);
                                   _row.PreInvoiceDate = Convert.ToDateTime(_datareader["PreInvoiceDate"]);
                                   _row.TotalPrice = Convert.ToDecimal(_datareader["TotalPrice"]);
                                   _row.Description = Convert.ToString(_datareader["Description"]);

                                   _preinvoiceData.Add(_row);
                               }
                           }
                       }
                       catch (Exception ex)
                       {
                           System.Windows.Forms.MessageBox.Show(ex.Message);
                       }

               }
           }

           return _preinvoiceData;
       }

       /// <summary>
       /// جستجو برای رکورد های مربوط
       /// </summary>
       /// <param name="Criteria"></param>
       /// <returns></returns>
       public IList<PreInvoiceFindItemDTO> FindPreInvoiceItemDTO(string Criteria)
       {
           // Returns item rows with their product, sub group, main group and UOM names for the
           // pre-invoices matching Criteria, which is appended after the joins and usually starts
           // with " WHERE".
           IList<PreInvoiceFindItemDTO> _ResultData = new List<PreInvoiceFindItemDTO>();
           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                       _command.Connection = _Connection;
                       _command.CommandType = CommandType.Text;
                       // Every join is an inner join. An item is dropped when it lacks a customer,
                       // an anbar, a product, a group or a UOM row, or a Product_Anbar row for its
                       // own anbar and product pair.
                       _command.CommandText = "SELECT     dbo.PreInvoiceItem.AnbarId, dbo.PreInvoiceItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName, " +
                                                 " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.PreInvoiceItem.ProductCode, dbo.PreInvoiceItem.Few, "+
                                                 " dbo.PreInvoiceItem.Price, dbo.UOM.UOMId, dbo.UOM.UOMName, dbo.PreInvoiceItem.Description, dbo.PreInvoiceItem.PreInvoiceItemId " +
                                                 " FROM         dbo.PreInvoice INNER JOIN " +
                                                 " dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                                 " dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN " +
                                                 " dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                                 " dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                                 " dbo.Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN "+
                                                 " dbo.Product ON dbo.PreInvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                                                 " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                                 " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                                 " dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId";
                       _command.CommandText = _command.CommandText + Criteria;

                       _command.Parameters.Clear();
                       try
                       {
                           _Connection.Open();
                           using (SqlDataReader _datareader = _command.ExecuteReader())
                           {
                               while (_datareader.Read())
                               {
                                   PreInvoiceFindItemDTO _row = new PreInvoiceFindItemDTO();
                                   // Direct casts need the exact column types: bigint for
                                   // PreInvoiceItemId and int for the three ids. Any other type
                                   // throws InvalidCastException, which the catch shows, and the
                                   // rows read so far are returned.
                                   _row.PreInvoiceItemId = (long)_datareader["PreInvoiceItemId"];
                                   _row.AnbarId = (int)_datareader["AnbarId"];
                                   _row.ProductId = (int)_datareader["ProductId"];
                                   _row.UOMId = (int)_datareader["UOMId"];
                                   _row.ProductName = Convert.ToString(_datareader["ProductName"]);
                                   _row.ProductCode = Convert.ToString(_datareader["ProductCode"]);
                                   _row.UOMName = Convert.ToString(_datareader["UOMName"]);
                                   _row.ProductSubGroupName = Convert.ToString(_datareader["ProductSubGroupName"]);
                                   _row.ProductMainGroupName = Convert.ToString(_datareader["ProductMainGroupName"]);
                                   // Few and Price go through Convert.ToDecimal, which accepts any
                                   // numeric SQL type but throws on NULL.
                                   _row.Few = Convert.ToDecimal(_datareader["Few"]);
                                   _row.Price = Convert.ToDecimal(_datareader["Price"]);
                                   _row.Description = Convert.ToString(_datareader["Description"]);
                                   _ResultData.Add(_row);
                               }
                           }
                       }
                       catch (Exception ex)
                       {
                           System.Windows.Forms.MessageBox.Show(ex.Message);
                       }

               }
           }

           return _ResultData;
       }
       /// <summary>
       /// جستجو برای موجودی کالا
       /// </summary>
       /// <param name="AnbarId"></param>
       /// <param name="ProductId"></param>
       /// <returns></returns>
       public decimal FewExistInPreInvoice(int AnbarId, int ProductId)
       {
           // Returns the total of Few × FewInUOM over items of every pre-invoice type for one
           // anbar and product. For example, items with Few 2 and FewInUOM 12 plus Few 1 and
           // FewInUOM 1 give 25. ISNULL returns 0 when no items match.
           decimal _decFiExisSaleItem = 0;

           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                   _command.Connection = _Connection;
                   _command.CommandType = CommandType.Text;
                   _command.CommandText = "SELECT   ISNULL(SUM(dbo.PreInvoiceItem.Few * dbo.PreInvoiceItem.FewInUOM), 0) AS SumFew "
                                          + " FROM         dbo.PreInvoice INNER JOIN"
                                          + "  dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId"
                                          + "  WHERE  (dbo.PreInvoiceItem.AnbarId = @AnbarId) AND"
                                          + "  (dbo.PreInvoiceItem.ProductId = @ProductId) ";

                   _command.Parameters.Clear();
                   _command.Parameters.AddWithValue("@AnbarId", AnbarId);
                   _command.Parameters.AddWithValue("@ProductId", ProductId);

                   try
                   {
                       _Connection.Open();
                       // The aggregate always returns one row, so the scalar is a number even when
                       // nothing matches.
                       Object returnValue = _command.ExecuteScalar();
                       _decFiExisSaleItem = System.Convert.ToDecimal(returnValue);
                   }
                   catch (Exception ex)
                   {
                       // On failure the result is forced to 0, which callers cannot tell apart
                       // from having no items.
                       _decFiExisSaleItem = 0;
                       MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                   }

               }
           }

           return _decFiExisSaleItem;
       }

       /// <summary>
       /// Counts the pre-invoices of every type that a customer has on a given date.
       /// </summary>
       public int FewPreInvoiceAtOneDay(int CustomerId, DateTime PreInvoiceDate)
       {
           int _FewPreInvoiceId = 0;

           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                   _command.Connection = _Connection;
                   _command.CommandType = CommandType.Text;
                   _command.CommandText = "SELECT     COUNT(PreInvoiceId) AS FewPreInvoiceId "
                       + "  FROM         dbo.PreInvoice " 
                        +" Where (CustomerId=@CustomerId) AND " +
                       " (PreInvoiceDate=@PreInvoiceDate) ";

                   _command.Parameters.Clear();
                   _command.Parameters.AddWithValue("@CustomerId", CustomerId);
                   // The date is sent without its time part, so an input of 14:30 matches only
                   // rows whose PreInvoiceDate is stored exactly at midnight of that day.
                   _command.Parameters.AddWithValue("@PreInvoiceDate", PreInvoiceDate.Date);

                   try
                   {
                       _Connection.Open();
                       Object returnValue = _command.ExecuteScalar();
                       // COUNT always returns one row, so the conversion gets an integer; 0 means
                       // the customer has no pre-invoice on that date.
                       _FewPreInvoiceId = System.Convert.ToInt32(returnValue);
                   }
                   catch (Exception ex)
                   {
                       _FewPreInvoiceId = 0;
                       MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                   }

               }
           }

           return _FewPreInvoiceId;
       }

       /// <summary>
       /// برای یافتن حواله تجمعی
       /// </summary>
       /// <param name="Criteria"></param>
       /// <returns></returns>
       public IList<PreInvoiceWithSelectDTO> HavalehTajmiFindDTO(string Criteria)
       {
           // Returns rows for the pre-invoices matching Criteria, appended after the joins.
           // PreInvoiceType is a constant label for every row whatever the stored type, so any
           // filtering by type must be done in Criteria.
           IList<PreInvoiceWithSelectDTO> _ResultData = new List<PreInvoiceWithSelectDTO>();
           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand _command = new SqlCommand())
               {
                   _command.Connection = _Connection;
                   _command.CommandType = CommandType.Text;
                   // Status and Users are inner joins, so a row needs a valid StatusId and UserId.
                   // Customer is a left join, and ISNULL turns a missing customer's names into
                   // empty strings.
                   _command.CommandText = " SELECT     dbo.PreInvoice.PreInvoiceId,  dbo.PreInvoice.CustomerId, dbo.PreInvoice.StatusId, "+
                                           " dbo.PreInvoice.SanadId, dbo.PreInvoice.UserId,  'پیش فاکتور' AS PreInvoiceType,  dbo.PreInvoice.PreInvoiceNumber, " +
                                           " dbo.PreInvoice.PreInvoiceDate,  dbo.PreInvoice.TotalPrice, dbo.PreInvoice.TotalProduct, ISNULL(dbo.Customer.FirstName, '') AS FirstName,  " +
                                           " ISNULL(dbo.Customer.LastName, '') AS LastName, dbo.Users.UserName  , dbo.PreInvoice.Description " +
                                           " FROM         dbo.PreInvoice INNER JOIN " +
                                           "       dbo.Status ON dbo.PreInvoice.StatusId = " +
                                           "       dbo.Status.StatusId " +
                                           " INNER JOIN " +
                                           "       dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId " +
                                           " LEFT OUTER JOIN " +
                                           "       dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId ";
                   _command.CommandText = _command.CommandText + Criteria;

                   _command.Parameters.Clear();
                   try
                   {
                       _Connection.Open();
                       using (SqlDataReader _datareader = _command.ExecuteReader())
                       {
                           while (_datareader.Read())
                           {
                               PreInvoiceWithSelectDTO _row = new PreInvoiceWithSelectDTO();
                               _row.PreInvoiceId = Convert.ToInt32(_datareader["PreInvoiceId"]);
                               // CustomerId comes from PreInvoice, not from Customer, so it is
                               // still filled when the left join finds no customer.
                               _row.CustomerId = Convert.ToInt32(_datareader["CustomerId"]);
                               _row.StatusId = Convert.ToInt32(_datareader["StatusId"]);
                               _row.SanadId = Convert.ToInt32(_datareader["SanadId"]);
                               _row.UserId = Convert.ToInt32(_datareader["UserId"]);
                               _row.PreInvoiceType = Convert.ToString(_datareader["PreInvoiceType"]);
                               _row.PreInvoiceNumber = Convert.ToInt32(_datareader["PreInvoiceNumber"]);
                               _row.PreInvoiceDate = Convert.ToDateTime(_datareader["PreInvoiceDate"]);
                               _row.TotalPrice = Convert.ToDecimal(_datareader["TotalPrice"]);
                               _row.TotalProduct = Convert.ToDecimal(_datareader["TotalProduct"]);
                               _row.FirstName = Convert.ToString(_datareader["FirstName"]);
                               _row.LastName = Convert.ToString(_datareader["LastName"]);
                               // SanadNumber is always an empty string, because the query joins no
                               // sanad table.
                               _row.SanadNumber = "";
                               _row.UserName = Convert.ToString(_datareader["UserName"]);
                               _row.Description = Convert.ToString(_datareader["Description"]);
                               _ResultData.Add(_row);
                           }
                       }
                   }
                   catch (Exception ex)
                   {
                       // On error the message is shown and the rows read before the failure are
                       // returned.
                       System.Windows.Forms.MessageBox.Show(ex.Message);
                   }
               }
           }
           return _ResultData;
       }
    }
}
