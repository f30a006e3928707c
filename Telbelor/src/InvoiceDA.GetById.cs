/*
 * Reads single invoices from the Invoice table. Each method opens its own SqlConnection from
 * _ConSTR and runs one query with an @InvoiceId parameter. Three methods fetch one column
 * (SanadId, UserId or InvoiceType) and one checks whether the row exists; on failure these show an
 * error dialog through MsgBox.ShowMessage and return a default. GetById copies a whole row onto
 * InvoiceData, then calls other data-access classes to attach the customer, status, sanad, user,
 * items, checks, accounts and further lists. On any error GetById returns null and shows nothing.
 * Apart from _ConSTR and, in GetById, SplashForm._Kit, the methods share no state and can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using System.Windows.Forms;
namespace Telbelor
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns the SanadId of the invoice. It returns 0 when the column is NULL, when no row
        /// matches and when the query fails. The connection is opened inside the try, and the using
        /// blocks dispose the command and connection even after an exception has been caught and
        /// shown.
        /// </summary>
        public int GetSanadIdByInvoiceId(int InvoiceId)
        {
            // 0 stands for NULL, a missing row and a failed query alike, so the return value alone
            // cannot tell these cases apart.
            int intRes = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The id is passed as a parameter, not joined into the SQL text.
                    cmd.CommandText = "select SanadId from Invoice where InvoiceId=@InvoiceId";
                    cmd.Parameters.Clear();
                    // AddWithValue takes the SQL type from the .NET value, so the id is sent as an
                    // int.
                    cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        // Opening inside the try means an unreachable server or a bad connection
                        // string also ends up in the catch's dialog.
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The result of Read is not checked. When no invoice has this id there
                            // is no current row, so the IsDBNull call below throws
                            // InvalidOperationException, the catch shows the message, and intRes
                            // stays 0.
                            dr.Read();
                            int i;
                            // The column is looked up by name, so reordering the SELECT list does
                            // not matter. A name that is not in the result throws
                            // IndexOutOfRangeException into the catch.
                            i = dr.GetOrdinal("SanadId");
                            if (!dr.IsDBNull(i))
                            {
                                // Convert.ToInt32 accepts any numeric column value that fits in an
                                // int. A value outside that range throws OverflowException, which
                                // is caught like any other error.
                                intRes = Convert.ToInt32(dr[i]);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Every failure, whether a connection error, a SQL error or a missing row,
                        // is shown in a right-to-left error dialog with one button. The method
                        // then returns its default normally.
                        MsgBox.ShowMessage(
                 0,
                 ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // Reached both on success and after the catch, so database errors are not passed on to
            // the caller.
            return intRes;
        }
        /// <summary>
        /// Works like GetSanadIdByInvoiceId but reads the UserId column. It returns 0 for a NULL
        /// value, for an id with no row and on any error.
        /// </summary>
        public int GetUserIdByInvoiceId(int InvoiceId)
        {
            int intRes = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "select UserId from Invoice where InvoiceId=@InvoiceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // With no matching row, the read below throws, the dialog is shown,
                            // and 0 is returned.
                            dr.Read();
                            int i;
                            i = dr.GetOrdinal("UserId");
                            if (!dr.IsDBNull(i))
                            {
                                intRes = Convert.ToInt32(dr[i]);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(
                 0,
                 ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return intRes;
        }
        /// <summary>
        /// Returns the InvoiceType character. A NULL column keeps the default 'F'. Any exception,
        /// including an id with no row, gives a space instead, so a caller can tell a failed lookup
        /// from a NULL type.
        /// </summary>
        public char GetInvoiceTypeByInvoiceId(int InvoiceId)
        {
            char chrInvoicetype = 'F';
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Selects only the one column needed, from dbo.Invoice.
                    cmd.CommandText = " SELECT     InvoiceType  FROM  dbo.Invoice  WHERE     (InvoiceId = @InvoiceId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int i;
                            i = dr.GetOrdinal("InvoiceType");
                            if (!dr.IsDBNull(i))
                            {
                                // Convert.ToChar accepts a char or a one-character string. A
                                // longer or empty string throws FormatException, and the catch
                                // turns that into a space.
                                chrInvoicetype = Convert.ToChar(dr[i]);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // The space is set before the dialog is shown, so it is what the method
                        // returns once the user closes it.
                        chrInvoicetype = ' ';
                        MsgBox.ShowMessage(
                 0,
                 ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return chrInvoicetype;
        }
        /// <summary>
        /// Reports whether a row with this InvoiceId exists. A failed query shows the error and
        /// returns false, the same answer as for a missing invoice.
        /// </summary>
        public bool InvoiceIsValid(int InvoiceId)
        {
            bool blnInvoiceExistInDatabase = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Only the key column is selected, since just the presence of a row matters
                    // here.
                    cmd.CommandText = " SELECT     InvoiceId  FROM  dbo.Invoice  WHERE     (InvoiceId = @InvoiceId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            // HasRows tells whether the result set holds any row, whatever Read
                            // returned. So for an unmatched id this branch is skipped and nothing
                            // throws.
                            if (dr.HasRows)
                            {
                                blnInvoiceExistInDatabase = true;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Forces false on failure, whichever step of the try threw.
                        blnInvoiceExistInDatabase = false;
                        MsgBox.ShowMessage(
                 0,
                 ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return blnInvoiceExistInDatabase;
        }

        /// <summary>
        /// Builds a full InvoiceData for one invoice in two phases. First the Invoice row is copied
        /// field by field. Then related objects and lists are loaded through other data-access
        /// classes, using ids taken from that row. Unlike the single-column methods it shows no
        /// message: any exception in either phase, including an id with no row, makes it return
        /// null.
        /// </summary>
        public InvoiceData GetById(int Invoice_Id)
        {
            // Created up front so that NULL columns simply leave the defaults of InvoiceData in
            // place.
            InvoiceData theInvoiceData = new InvoiceData();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // ISNULL makes BranchSerial, RFID, TasviehShodeh, TasviehKonandehName and
                    // SharjRFID come back non-null, so their IsDBNull checks below always pass. A
                    // missing branch serial therefore arrives as an empty string, never as null.
                    cmd.CommandText = "SELECT     CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId,  BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId, GerdShodeh, MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, myTimeStamp,ISNULL(RFID, '') as RFID , TakhfifPersent ,TotalVazn, SumMaliat, SumAvarez, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh, ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName,  ISNULL(SharjRFID,0) AS SharjRFID  FROM         dbo.Invoice where InvoiceId=@InvoiceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Read's result is not checked. With no row, the first IsDBNull call
                            // throws, and the catch discards the object.
                            dr.Read();
                            int i;
                            // All ordinals are looked up once, before any value is read. Because
                            // lookup is by name, the numbering of i0 to i44 need not match the
                            // SELECT order; for example, myTimeStamp is i41 although the query
                            // lists it before RFID.
                            i = dr.GetOrdinal("CustomerId");
                            int i0;
                            i0 = dr.GetOrdinal("SanadId");
                            int i1;
                            i1 = dr.GetOrdinal("StatusId");
                            int i2;
                            i2 = dr.GetOrdinal("UserId");
                            int i3;
                            i3 = dr.GetOrdinal("InvoiceType");
                            int i4;
                            i4 = dr.GetOrdinal("InvoiceNumber");
                            int i5;
                            i5 = dr.GetOrdinal("InvoiceDate");
                            int i6;
                            i6 = dr.GetOrdinal("FNaghd");
                            int i7;
                            i7 = dr.GetOrdinal("Bon");
                            int i8;
                            i8 = dr.GetOrdinal("BonBes");
                            int i9;
                            i9 = dr.GetOrdinal("SarfaslIdForBon");
                            int i10;
                            i10 = dr.GetOrdinal("FCart");
                            int i11;
                            i11 = dr.GetOrdinal("FCheck");
                            int i12;
                            i12 = dr.GetOrdinal("FNesieh");
                            int i13;
                            i13 = dr.GetOrdinal("SubTotalPrice");
                            int i14;
                            i14 = dr.GetOrdinal("TotalDiscount");
                            int i15;
                            i15 = dr.GetOrdinal("TotalCharge");
                            int i16;
                            i16 = dr.GetOrdinal("TotalPrice");
                            int i17;
                            i17 = dr.GetOrdinal("TotalProduct");
                            int i18;
                            i18 = dr.GetOrdinal("Description");
                            int i19;
                            i19 = dr.GetOrdinal("TasviehDate");
                            int i20;
                            i20 = dr.GetOrdinal("EndComment");
                            int i21;
                            i21 = dr.GetOrdinal("TimeUser");
                            int i22;
                            i22 = dr.GetOrdinal("HasTasviehDate");
                            int i23;
                            i23 = dr.GetOrdinal("CaschId");
                            int i24;
                            i24 = dr.GetOrdinal("BankAccountIdForCart");
                            int i25;
                            i25 = dr.GetOrdinal("DeskNumber");
                            int i26;
                            i26 = dr.GetOrdinal("Outer_Order");
                            int i27;
                            i27 = dr.GetOrdinal("ShiftId");
                            int i28;
                            i28 = dr.GetOrdinal("RestCustom");
                            int i29;
                            i29 = dr.GetOrdinal("LocationId");
                            int i30;
                            i30 = dr.GetOrdinal("Personeli");

                            int i31;
                            i31 = dr.GetOrdinal("ExpenseCenterId");
                            int i32;
                            i32 = dr.GetOrdinal("GerdShodeh");
                            int i33;
                            i33 = dr.GetOrdinal("MohlatTasviyehRaas");
                            int i34;
                            i34 = dr.GetOrdinal("BranchSerial");
                            int i35;
                            i35 = dr.GetOrdinal("RFID");
                            int i36;
                            i36 = dr.GetOrdinal("TakhfifPersent");
                            int i37;
                            i37 = dr.GetOrdinal("TotalVazn");
                            int i38;
                            i38 = dr.GetOrdinal("SumMaliat");
                            int i39;
                            i39 = dr.GetOrdinal("SumAvarez");
                            int i40;
                            i40 = dr.GetOrdinal("PreInvoiceId");
                            int i41;
                            i41 = dr.GetOrdinal("myTimeStamp");
                            int i42;
                            i42 = dr.GetOrdinal("TasviehShodeh");
                            int i43;
                            i43 = dr.GetOrdinal("TasviehKonandehName");
                            int i44;
                            i44 = dr.GetOrdinal("SharjRFID");
                            // InvoiceId is taken from the argument, because the query does not
                            // select that column.
                            theInvoiceData.InvoiceId = Invoice_Id;
                            if (!dr.IsDBNull(i))
                            {
                                theInvoiceData.CustomerId = Convert.ToInt32(dr[i]);
                            }
                            if (!dr.IsDBNull(i0))
                            {
                                theInvoiceData.SanadId = Convert.ToInt32(dr[i0]);
                            }
                            if (!dr.IsDBNull(i1))
                            {
                                theInvoiceData.StatusId = Convert.ToInt32(dr[i1]);
                            }
                            if (!dr.IsDBNull(i2))
                            {
                                theInvoiceData.UserId = Convert.ToInt32(dr[i2]);
                            }
                            if (!dr.IsDBNull(i3))
                            {
                                // There is no 'F' default here, unlike GetInvoiceTypeByInvoiceId.
                                // A NULL type leaves whatever default InvoiceData gives
                                // InvoiceType.
                                theInvoiceData.InvoiceType = Convert.ToChar(dr[i3]);
                            }
                            if (!dr.IsDBNull(i4))
                            {
                                theInvoiceData.InvoiceNumber = Convert.ToInt32(dr[i4]);
                            }
                            if (!dr.IsDBNull(i5))
                            {
                                theInvoiceData.InvoiceDate = Convert.ToDateTime(dr[i5]);
                            }
                            if (!dr.IsDBNull(i6))
                            {
                                theInvoiceData.FNaghd = Convert.ToDecimal(dr[i6]);
                            }
                            if (!dr.IsDBNull(i10))
                            {
                                theInvoiceData.FCart = Convert.ToDecimal(dr[i10]);
                            }
                            if (!dr.IsDBNull(i7))
                            {
                                theInvoiceData.Bon = Convert.ToDecimal(dr[i7]);
                            }
                            if (!dr.IsDBNull(i8))
                            {
                                theInvoiceData.BonBes = Convert.ToDecimal(dr[i8]);
                            }
                            if (!dr.IsDBNull(i9))
                            {
                                theInvoiceData.SarfaslIdForBon = Convert.ToInt32(dr[i9]);
                            }
                            if (!dr.IsDBNull(i11))
                            {
                                // The FCheck value read from the row is replaced further down by
                                // the sum of the check prices loaded through CheckDA. So when the
                                // method succeeds, this column value is never what the caller
                                // receives.
                                theInvoiceData.FCheck = Convert.ToDecimal(dr[i11]);
                            }
                            if (!dr.IsDBNull(i12))
                            {
                                theInvoiceData.FNesieh = Convert.ToDecimal(dr[i12]);
                            }
                            if (!dr.IsDBNull(i13))
                            {
                                theInvoiceData.SubTotalPrice = Convert.ToDecimal(dr[i13]);
                            }
                            if (!dr.IsDBNull(i14))
                            {
                                theInvoiceData.TotalDiscount = Convert.ToDecimal(dr[i14]);
                            }
                            if (!dr.IsDBNull(i15))
                            {
                                theInvoiceData.TotalCharge = Convert.ToDecimal(dr[i15]);
                            }
                            if (!dr.IsDBNull(i16))
                            {
                                theInvoiceData.TotalPrice = Convert.ToDecimal(dr[i16]);
                            }
                            if (!dr.IsDBNull(i17))
                            {
                                theInvoiceData.TotalProduct = Convert.ToDecimal(dr[i17]);
                            }
                            if (!dr.IsDBNull(i18))
                            {
                                // Description, EndComment and TimeUser are read with ToString and
                                // keep their defaults when the column is NULL.
                                theInvoiceData.Description = dr[i18].ToString();
                            }
                            if (!dr.IsDBNull(i19))
                            {
                                theInvoiceData.TasviehDate = Convert.ToDateTime(dr[i19]);
                            }
                            if (!dr.IsDBNull(i20))
                            {
                                theInvoiceData.EndComment = dr[i20].ToString();
                            }
                            if (!dr.IsDBNull(i21))
                            {
                                theInvoiceData.TimeUser = dr[i21].ToString();
                            }
                            if (!dr.IsDBNull(i22))
                            {
                                theInvoiceData.HasTasviehDate = Convert.ToBoolean(dr[i22]);
                            }
                            if (!dr.IsDBNull(i23))
                            {
                                theInvoiceData.CaschId = Convert.ToInt32(dr[i23]);
                            }
                            if (!dr.IsDBNull(i24))
                            {
                                theInvoiceData.BankAccountIdForCart = Convert.ToInt32(dr[i24]);
                            }
                            if (!dr.IsDBNull(i25))
                            {
                                // DeskNumber is read as a decimal, not an int.
                                theInvoiceData.DeskNumber = Convert.ToDecimal(dr[i25]);
                            }
                            if (!dr.IsDBNull(i26))
                            {
                                theInvoiceData.Outer_Order = Convert.ToBoolean(dr[i26]);
                            }
                            if (!dr.IsDBNull(i27))
                            {
                                theInvoiceData.ShiftId = Convert.ToInt32(dr[i27]);
                            }
                            if (!dr.IsDBNull(i28))
                            {
                                theInvoiceData.RestCustom = Convert.ToBoolean(dr[i28]);
                            }
                            if (!dr.IsDBNull(i29))
                            {
                                theInvoiceData.LocationId = Convert.ToInt32(dr[i29]);
                            }
                            if (!dr.IsDBNull(i30))
                            {
                                theInvoiceData.Personeli = Convert.ToBoolean(dr[i30]);
                            }
                            if (!dr.IsDBNull(i31))
                            {
                                theInvoiceData.ExpenseCenterId = Convert.ToInt32(dr[i31]);
                            }
                            if (!dr.IsDBNull(i32))
                            {
                                theInvoiceData.GerdShodeh = Convert.ToDecimal(dr[i32]);
                            }
                            if (!dr.IsDBNull(i33))
                            {
                                theInvoiceData.MohlatTasviyehRaas = Convert.ToInt32(dr[i33]);
                            }
                            if (!dr.IsDBNull(i34))
                            {
                                theInvoiceData.BranchSerial = Convert.ToString(dr[i34]);
                            }
                            if (!dr.IsDBNull(i35))
                            {
                                theInvoiceData.RFID = Convert.ToString(dr[i35]);
                            }
                            if (!dr.IsDBNull(i36))
                            {
                                theInvoiceData.TakhfifPersent = Convert.ToDecimal(dr[i36]);
                            }
                            if (!dr.IsDBNull(i37))
                            {
                                theInvoiceData.TotalVazn = Convert.ToDecimal(dr[i37]);
                            }
                            if (!dr.IsDBNull(i38))
                            {
                                // The SumMaliat and SumAvarez columns are stored in the properties
                                // SumMaliatSatri and SumAvarezSatri.
                                theInvoiceData.SumMaliatSatri = Convert.ToDecimal(dr[i38]);
                            }
                            if (!dr.IsDBNull(i39))
                            {
                                theInvoiceData.SumAvarezSatri = Convert.ToDecimal(dr[i39]);
                            }
                            if (!dr.IsDBNull(i40))
                            {
                                theInvoiceData.PreInvoiceId = Convert.ToInt32(dr[i40]);
                            }
                            if (!dr.IsDBNull(i41))
                            {
                                // The value is cast straight to byte[], which works when the
                                // column comes back as a byte array, as SQL Server rowversion data
                                // does. Any other type throws InvalidCastException into the catch.
                                theInvoiceData.MyTimeStamp = (byte[])(dr[i41]);
                            }
                            if (!dr.IsDBNull(i42))
                            {
                                theInvoiceData.TasviehShodeh = Convert.ToBoolean(dr[i42]);
                            }
                            if (!dr.IsDBNull(i43))
                            {
                                theInvoiceData.TasviehKonandehName = Convert.ToString(dr[i43]);
                            }
                            if (!dr.IsDBNull(i44))
                            {
                                theInvoiceData.SharjRFID = Convert.ToDecimal(dr[i44]);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // The object is discarded here. The next try block's first use of
                        // theInvoiceData then throws NullReferenceException, and its catch keeps
                        // the result null, so no related data is loaded.
                        theInvoiceData = null;
                    }
                }
            }
            // Second phase. It runs after the first connection has been disposed, and every loader
            // in it uses ids mapped above. Any exception from a nested call stops the remaining
            // loads.
            try
            {
                // The customer is loaded only for invoice types other than Z, Q, G, H, M and N.
                // The same six types also skip loading theCasch further down, so for them both
                // references keep their defaults.
                if (theInvoiceData.InvoiceType != 'Z' && theInvoiceData.InvoiceType != 'Q' && theInvoiceData.InvoiceType != 'G' && theInvoiceData.InvoiceType != 'H' && theInvoiceData.InvoiceType != 'M' && theInvoiceData.InvoiceType != 'N')
                {
                    CustomerDA theCustomerDA = new CustomerDA();
                    theInvoiceData.theCustomer = theCustomerDA.GetById(theInvoiceData.CustomerId);

                }
                // Status and user are loaded whatever their ids are, including 0 left by NULL
                // columns.
                StatusDA theStatusDA = new StatusDA();
                theInvoiceData.theStatus = theStatusDA.GetById(theInvoiceData.StatusId);
                // A SanadId of 0 or less skips the sanad lookup.
                if (theInvoiceData.SanadId > 0)
                {
                    SanadDA theSanadDA = new SanadDA();
                    theInvoiceData.theSanad = theSanadDA.GetById(theInvoiceData.SanadId);
                }

                UserDA theUserDA = new UserDA();
                theInvoiceData.theUsers = theUserDA.GetById(theInvoiceData.UserId);


                InvoiceItemDA theInvoiceItemDA = new InvoiceItemDA();
                // Items are loaded by the argument id, which is the same value as
                // theInvoiceData.InvoiceId.
                theInvoiceData.InvoiceItem = theInvoiceItemDA.FillInvoiceList(Invoice_Id);


                SanadIndexDA aSanadIndexDA = new SanadIndexDA();
                // Check ids come from the sanad index for this SanadId and InvoiceId pair. The
                // lookup runs even when SanadId is 0.
                IList<int> theCheckids = aSanadIndexDA.FindCheckId(theInvoiceData.SanadId, theInvoiceData.InvoiceId);
                CheckDA theCheckDA = new CheckDA();
                // Each check is put into theFCheck or theFCheckKharji. A check whose KharjSanadId
                // is above 0 goes to theFCheck only for invoice types F and X, and to
                // theFCheckKharji for every other type. A check whose KharjSanadId is 0 or less
                // always goes to theFCheck. For example, on a type 'B' invoice a check with
                // KharjSanadId 7 lands in theFCheckKharji.
                for (int i = 0; i < theCheckids.Count; i++)
                {
                    // Each check id costs a separate CheckDA.GetById call, so an invoice with many
                    // checks makes that many lookups.
                    var CheckDATA = theCheckDA.GetById(theCheckids[i]);
                    if (CheckDATA.KharjSanadId > 0)
                    {
                        if (theInvoiceData.InvoiceType == 'F' || theInvoiceData.InvoiceType == 'X')
                        {
                            theInvoiceData.theFCheck.Add(CheckDATA);
                        }
                        else
                        {
                            theInvoiceData.theFCheckKharji.Add(CheckDATA);
                        }
                    }
                    else
                    {
                        theInvoiceData.theFCheck.Add(CheckDATA);
                    }
                }
                if (theInvoiceData.InvoiceType != 'Z' && theInvoiceData.InvoiceType != 'Q' && theInvoiceData.InvoiceType != 'G' && theInvoiceData.InvoiceType != 'H' && theInvoiceData.InvoiceType != 'M' && theInvoiceData.InvoiceType != 'N')
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    // theCasch is loaded through SarfaslDA by CaschId, even when CaschId stayed 0.
                    theInvoiceData.theCasch = theSarfaslDA.GetById(theInvoiceData.CaschId);

                }

                // Both totals are rebuilt from the loaded checks, starting from 0. For example, if
                // theFCheck holds prices 100 and 250 and theFCheckKharji is empty, FCheck becomes
                // 350 and FCheckKharji 0.
                theInvoiceData.FCheck = 0;
                theInvoiceData.FCheckKharji = 0;
                for (int i = 0; i < theInvoiceData.theFCheck.Count; i++)
                {
                    theInvoiceData.FCheck = theInvoiceData.FCheck + theInvoiceData.theFCheck[i].Price;
                }
                for (int i = 0; i < theInvoiceData.theFCheckKharji.Count; i++)
                {
                    theInvoiceData.FCheckKharji = theInvoiceData.FCheckKharji + theInvoiceData.theFCheckKharji[i].Price;
                }



                // Each optional reference here is loaded only when its id is above 0. A NULL or 0
                // id leaves TheSarfaslForBon, TheBankAccountForCart, TheShist or TheLocation at
                // its default.
                if (theInvoiceData.SarfaslIdForBon > 0)
                {
                    SarfaslDA TheSarfaslDAForBon = new SarfaslDA();
                    theInvoiceData.TheSarfaslForBon = TheSarfaslDAForBon.GetById(theInvoiceData.SarfaslIdForBon);

                }
                if (theInvoiceData.BankAccountIdForCart > 0)
                {
                    BankAccountsDA TheBankAccountsDA = new BankAccountsDA();
                    theInvoiceData.TheBankAccountForCart = TheBankAccountsDA.GetById(theInvoiceData.BankAccountIdForCart);

                }
                //-------------------------fill the Invoice Vasetehha
                InvoiceVasetehDA TheInvoiceVasetehDA = new InvoiceVasetehDA();
                // The Vaseteh lookup receives both the invoice id and the SanadId mapped above.
                theInvoiceData.TheInvoiceVaseteh = TheInvoiceVasetehDA.GetVasetehhaByInvoiceId(Invoice_Id, theInvoiceData.SanadId);

                InvoiceAdjustmentDA aInvoiceAdjustmentDA = new InvoiceAdjustmentDA();
                // Adjustments are loaded by the argument id, with no condition.
                theInvoiceData.TheInvoiceAdjustment = aInvoiceAdjustmentDA.GetInvoiceAdjustmentByInvoiceId(Invoice_Id);



                if (theInvoiceData.ShiftId > 0)
                {
                    RestShiftDA theRestShistDA = new RestShiftDA();
                    theInvoiceData.TheShist = theRestShistDA.GetById(theInvoiceData.ShiftId);
                }

                if (theInvoiceData.LocationId > 0)
                {
                    RestInvoiceLocationDA theRestInvoiceLocationDA = new RestInvoiceLocationDA();
                    theInvoiceData.TheLocation = theRestInvoiceLocationDA.GetById(theInvoiceData.LocationId);

                }
                // Product serials are loaded only when the position IndexOf reports for
                // "ProductSerial" in the shared SplashForm._Kit string is greater than zero. A
                // result of -1, meaning the text is absent, skips the load.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    Product_SerialDA TheProduct_SerialDA = new Product_SerialDA();
                    theInvoiceData.TheProduct_SerialList = TheProduct_SerialDA.FindAllSerialOfProductIdInInvoice(Invoice_Id);


                }
                // The branch invoice is fetched only when the same kind of test on _Kit passes for
                // "MainServer", the invoice type is F, and BranchSerial is not empty. BranchSerial
                // is never null here because of ISNULL in the query.
                if (SplashForm._Kit.IndexOf("MainServer") > 0 && theInvoiceData.InvoiceType == 'F' && theInvoiceData.BranchSerial != "")
                {
                    BranchInvoiceDA TheBranchInvoiceDA = new BranchInvoiceDA();
                    theInvoiceData.TheBranchInvoice = TheBranchInvoiceDA.GetByInvoiceId(theInvoiceData.InvoiceId);
                }


                Telbelor.DA.SanadAttachmentDA AASanadAttachmentDAA = new SanadAttachmentDA();
                // Attachments are filled by SanadId, even when it is 0.
                theInvoiceData.TheSanadAttachment = AASanadAttachmentDAA.FillSanadAttachmentList(theInvoiceData.SanadId);

            }
            catch (Exception ex)
            {
                // A failure while loading related data discards the partly built object, with no
                // message shown. Callers therefore get either an InvoiceData for which every step
                // succeeded, or null.
                theInvoiceData = null;
            }
            // Returns the loaded invoice, or null after a failure in either phase.
            return theInvoiceData;
        }
    }

}
