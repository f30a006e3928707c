/*
 * Reads weighing-scale totals and their item lines from SQL Server into MizanNetTotalDATA and
 * MizanNetDetailDATA objects, lists total barcodes per scale, deletes a scale's totals, and flags
 * totals as auto-invoiced. The usual auto-invoice path starts with GetMizanNetTotalForAutoSabt,
 * which finds the unflagged totals and calls GetMizanNetDetailTotalForAutoSabt once per total.
 * UpdateVatInAutoSabtSpeedInvoiceInDiji then sets the flag per scale, so those totals drop out of
 * the next run. Every method except Delete opens and disposes its own connection built from the
 * stored connection string. Delete runs on a command the caller supplies. Most methods catch
 * errors, show them to the user, and return null, an empty or partial list, or false instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Windows.Forms;
using System.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Reads scale receipts (totals and their item lines) and marks them once they are turned into
    /// invoices. The connection string is taken from SplashForm when the object is built.
    /// </summary>
    public class MizanNetTotalDA
    {
        /// <summary>
        /// Holds the connection string read once in the constructor. A later change to
        /// SplashForm.ConStr is not seen by an instance that already exists, so build the object
        /// after that value is set.
        /// </summary>
        private string _ConSTR;
        public MizanNetTotalDA()
        {
            // If SplashForm.ConStr has not been set yet, the SqlConnection constructors or the
            // Open calls in the methods fail, and the methods' catch blocks handle it.
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the newest total for this scale and receipt with its detail lines, or null if
        /// any step outside the detail loop fails. When several totals match, the highest TotalID
        /// is taken because of the descending order.
        /// </summary>
        public MizanNetTotalDATA GetByScaleID_RecieptNo(int ScaleID,int ReceiptNo)
        {
            // Created before the try block so the catch can replace it with null. Detail lines are
            // added to its TheMizanNetDetail list, which must already exist when the detail loop
            // runs.
            MizanNetTotalDATA Result = new MizanNetTotalDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Reads the view MizanNetViewTotal, while FindTotalBarcodeByScaleID, Delete
                    // and the update use the table MizanNetTotal. Because of select *, columns are
                    // found by name with GetOrdinal below, so a renamed or missing column throws
                    // and the method returns null.
                    theCommand.CommandText = "select * from MizanNetViewTotal " +
                                             " where " +
                                             " ScaleID=@ScaleID " +
                                             "AND ReceiptNo=@ReceiptNo " +
                                             " ORDER BY TotalID DESC ";
                    theCommand.Parameters.Clear();
                    // AddWithValue infers the SQL type from the C# int argument, so both
                    // parameters are sent as int.
                    theCommand.Parameters.AddWithValue("@ScaleID", ScaleID);
                    theCommand.Parameters.AddWithValue("@ReceiptNo", ReceiptNo);
                    try
                    {
                        // Open is inside the try, so a failed connection takes the same path as a
                        // failed query: a message, then null.
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. With no matching row, the value
                            // reads below throw, the catch runs, and the method returns null.
                            reader.Read();


                            // The ordinals are looked up after Read, on the first and
                            // highest-TotalID row. Only that row is used; any other rows for the
                            // same scale and receipt are left unread.
                            int TotalIDIndex = reader.GetOrdinal("TotalID");
                            int TotalBarcodeIndex = reader.GetOrdinal("TotalBarcode");
                            int NTransIndex = reader.GetOrdinal("NTrans");
                            int SubDiscAmtIndex = reader.GetOrdinal("SubDiscAmt");
                            int DiscAmtIndex = reader.GetOrdinal("DiscAmt");
                            int AmtOfATaxIndex = reader.GetOrdinal("AmtOfATax");
                            int PriceWTaxIndex = reader.GetOrdinal("PriceWTax");
                            int AmtOfVTaxIndex = reader.GetOrdinal("AmtOfVTax");
                            int SaleDateTimeIndex = reader.GetOrdinal("SaleDateTime");
                            int ClerkNoIndex = reader.GetOrdinal("ClerkNo");

                            // The key values come from the arguments, not the row, so they are set
                            // even when the row's own columns are null.
                            Result.ScaleID = ScaleID;
                            Result.ReceiptNo = ReceiptNo;
                            if (!reader.IsDBNull(TotalIDIndex))
                            {
                                // GetInt32 needs the column to be exactly SQL int. A bigint or
                                // decimal column throws InvalidCastException here, and the whole
                                // method returns null.
                                Result.TotalID = reader.GetInt32(TotalIDIndex);
                            }
                            if (!reader.IsDBNull(TotalBarcodeIndex))
                            {
                                Result.TotalBarcode = reader.GetString(TotalBarcodeIndex);
                            }

                            if (!reader.IsDBNull(NTransIndex))
                            {
                                Result.NTrans = reader.GetInt32(NTransIndex);
                            }
                            if (!reader.IsDBNull(SubDiscAmtIndex))
                            {
                                Result.SubDiscAmt = reader.GetInt32(SubDiscAmtIndex);
                            }
                            if (!reader.IsDBNull(DiscAmtIndex))
                            {
                                Result.DiscAmt = reader.GetInt32(DiscAmtIndex);
                            }
                            if (!reader.IsDBNull(AmtOfATaxIndex))
                            {
                                Result.AmtOfATax = reader.GetInt32(AmtOfATaxIndex);
                            }
                            if (!reader.IsDBNull(PriceWTaxIndex))
                            {
                                Result.PriceWTax = reader.GetInt32(PriceWTaxIndex);
                            }
                            if (!reader.IsDBNull(AmtOfVTaxIndex))
                            {
                                Result.AmtOfVTax = reader.GetInt32(AmtOfVTaxIndex);
                            }
                            if (!reader.IsDBNull(SaleDateTimeIndex))
                            {
                                // SaleTime is not filled by this method. Only
                                // GetMizanNetTotalForAutoSabt computes it in SQL.
                                Result.SaleDateTime = reader.GetDateTime(SaleDateTimeIndex);
                            }
                            if (!reader.IsDBNull(ClerkNoIndex))
                            {
                                Result.ClerkNo = reader.GetInt32(ClerkNoIndex);
                            }
                        }
                        // Runs on the same open connection after the first reader has been
                        // disposed. The connection does not allow two open readers at once, so
                        // this order is required.
                        using (SqlCommand theDetDetCommand = new SqlCommand())
                        {
                            theDetDetCommand.Connection = theConnection;
                            theDetDetCommand.CommandType = CommandType.Text;
                            // Lines with PluNo 999999 are left out here; the auto-invoice query
                            // below also leaves out 999998.
                            theDetDetCommand.CommandText = "select * from MizanNetDetail " +
                                                     " where " +
                                                     " (TotalID = @TotalID) " +
                                                     "AND (PluNo <> 999999 ) " +
                                                     " ORDER BY TransNo " +
                                                     " ";

                            theDetDetCommand.Parameters.Clear();
                            // If the header's TotalID was null, Result.TotalID keeps the model's
                            // default, and the detail query searches for that value.
                            theDetDetCommand.Parameters.AddWithValue("@TotalID", Result.TotalID);
                            using (SqlDataReader Detailreader = theDetDetCommand.ExecuteReader())
                            {
                                // A failure partway through, such as a null cast to int, empties
                                // the whole detail list. The error is then passed on, so the
                                // outer catch shows it and the caller gets null.
                                try
                                {
                                    // No detail rows gives an empty TheMizanNetDetail while the
                                    // header is still returned. Rows arrive in TransNo order, so
                                    // the list keeps that order.
                                    while (Detailreader.Read())
                                    {
                                        MizanNetDetailDATA TheDetailRow = new MizanNetDetailDATA();
                                        // TotalID and TotalBarcode are copied from the header
                                        // rather than read from the detail row, so every line
                                        // carries the header's values.
                                        TheDetailRow.TotalID = Result.TotalID;
                                        TheDetailRow.TotalBarcode = Result.TotalBarcode;
                                        // These are unboxing casts, so the column value must be a
                                        // boxed Int32. A DBNull, smallint, bigint or decimal value
                                        // throws InvalidCastException, which triggers the
                                        // clear-and-rethrow below.
                                        TheDetailRow.TransNo = (int)Detailreader["TransNo"];
                                        TheDetailRow.PluNo = (int)Detailreader["PluNo"];
                                        TheDetailRow.Weight = (int)Detailreader["Weight"];
                                        TheDetailRow.QTY = (int)Detailreader["QTY"];
                                        TheDetailRow.Uprice = (int)Detailreader["Uprice"];
                                        TheDetailRow.UpriceAfDisc = (int)Detailreader["UpriceAfDisc"];
                                        TheDetailRow.StPointDiscStat = (int)Detailreader["StPointDiscStat"];
                                        TheDetailRow.TTLPriceDiscAmt = (int)Detailreader["TTLPriceDiscAmt"];
                                        TheDetailRow.ActPrice = (int)Detailreader["ActPrice"];
                                        TheDetailRow.TaxRtNo = (int)Detailreader["TaxRtNo"];
                                        TheDetailRow.ItemStatus = (int)Detailreader["ItemStatus"];
                                        Result.TheMizanNetDetail.Add(TheDetailRow);
                                    }
                                }
                                catch (Exception)
                                {
                                    // Clearing before rethrowing means no caller can see a
                                    // half-filled list, even though Result itself is set to null
                                    // right after.
                                    Result.TheMizanNetDetail.Clear();
                                    throw;
                                }
                            }
                        }
                    }
                    catch (Exception Err)
                    {
                        // Any failure in the header read or the detail query gives the caller null
                        // rather than a partly filled object.
                        Result = null;
                       // Result is already null at this point. The message is passed to
                       // MsgBox.ShowMessage with right-aligned, right-to-left reading options.
                       MsgBox.ShowMessage(0, Err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            // Returns either a header with its detail list, or null after any caught error.
            return Result;
        }
        /// <summary>
        /// Returns the detail lines for one total, ordered by TransNo and leaving out PluNo 999999
        /// and 999998. On error it returns an empty list, never null.
        /// </summary>
        public List<MizanNetDetailDATA> GetMizanNetDetailTotalForAutoSabt(int TotalID)
        {
            // Starts empty, so a total with no matching lines gives an empty list rather than
            // null.
            List<MizanNetDetailDATA> Result = new List<MizanNetDetailDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // TotalID is not among the selected columns. Each line gets it from the
                    // argument at the start of the loop instead.
                    theCommand.CommandText = "select TotalBarcode,TransNo,PluNo,Weight,QTY,Uprice,UpriceAfDisc, StPointDiscStat,TTLPriceDiscAmt,ActPrice,TaxRtNo,ItemStatus " +
                                             " from MizanNetDetail " +
                                             " where " +
                                             " (TotalID = @TotalID) " +
                                             "AND (PluNo <> 999999 ) AND (PluNo <> 999998 )" +
                                             " ORDER BY TransNo " +
                                             " ";

                    theCommand.Parameters.Clear();
                    // The TotalID argument is sent as an int parameter. A TotalID with no detail
                    // rows simply gives an empty list.
                    theCommand.Parameters.AddWithValue("@TotalID", TotalID);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader Detailreader = theCommand.ExecuteReader())
                        {
                            // The ordinals are looked up once, before the first Read.
                            // SqlDataReader allows that because the column schema is known as soon
                            // as ExecuteReader returns, even when there are no rows.
                            int TotalBarcodeIndex = Detailreader.GetOrdinal("TotalBarcode");
                            int TransNoIndex = Detailreader.GetOrdinal("TransNo");
                            int PluNoIndex = Detailreader.GetOrdinal("PluNo");
                            int WeightIndex = Detailreader.GetOrdinal("Weight");
                            int QTYIndex = Detailreader.GetOrdinal("QTY");
                            int UpriceIndex = Detailreader.GetOrdinal("Uprice");
                            int UpriceAfDiscIndex = Detailreader.GetOrdinal("UpriceAfDisc");
                            int StPointDiscStatIndex = Detailreader.GetOrdinal("StPointDiscStat");
                            int TTLPriceDiscAmtIndex = Detailreader.GetOrdinal("TTLPriceDiscAmt");
                            int ActPriceIndex = Detailreader.GetOrdinal("ActPrice");
                            int TaxRtNoIndex = Detailreader.GetOrdinal("TaxRtNo");
                            int ItemStatusIndex = Detailreader.GetOrdinal("ItemStatus");

                            // Zero matching rows skips the loop, so the result is an empty list
                            // and no error is shown.
                            while (Detailreader.Read())
                            {
                                MizanNetDetailDATA TheDetailRow = new MizanNetDetailDATA();
                                TheDetailRow.TotalID = TotalID;
                                // Null columns leave the model's default value. Convert.ToInt32
                                // also accepts non-int numeric column types, unlike the direct
                                // casts in GetByScaleID_RecieptNo.
                                if (!Detailreader.IsDBNull(TotalBarcodeIndex))
                                {
                                    // Convert.ToString turns any non-string barcode column type
                                    // into text.
                                    TheDetailRow.TotalBarcode = Convert.ToString(Detailreader[TotalBarcodeIndex]);
                                }

                                if (!Detailreader.IsDBNull(TransNoIndex))
                                {
                                    // For a decimal column, Convert.ToInt32 rounds to the nearest
                                    // even integer: 2.5 becomes 2 and 3.5 becomes 4. A value
                                    // outside the int range throws OverflowException, which lands
                                    // in the catch and empties the result.
                                    TheDetailRow.TransNo = Convert.ToInt32(Detailreader[TransNoIndex]);
                                }
                                if (!Detailreader.IsDBNull(PluNoIndex))
                                {
                                    TheDetailRow.PluNo = Convert.ToInt32(Detailreader[PluNoIndex]);
                                }
                                if (!Detailreader.IsDBNull(WeightIndex))
                                {
                                    TheDetailRow.Weight = Convert.ToInt32(Detailreader[WeightIndex]);
                                }
                                if (!Detailreader.IsDBNull(QTYIndex))
                                {
                                    TheDetailRow.QTY = Convert.ToInt32(Detailreader[QTYIndex]);
                                }
                                if (!Detailreader.IsDBNull(UpriceIndex))
                                {
                                    TheDetailRow.Uprice = Convert.ToInt32(Detailreader[UpriceIndex]);
                                }

                                if (!Detailreader.IsDBNull(UpriceAfDiscIndex))
                                {
                                    TheDetailRow.UpriceAfDisc = Convert.ToInt32(Detailreader[UpriceAfDiscIndex]);
                                }
                                if (!Detailreader.IsDBNull(StPointDiscStatIndex))
                                {
                                    TheDetailRow.StPointDiscStat = Convert.ToInt32(Detailreader[StPointDiscStatIndex]);
                                }
                                if (!Detailreader.IsDBNull(TTLPriceDiscAmtIndex))
                                {
                                    TheDetailRow.TTLPriceDiscAmt = Convert.ToInt32(Detailreader[TTLPriceDiscAmtIndex]);
                                }
                                if (!Detailreader.IsDBNull(ActPriceIndex))
                                {
                                    TheDetailRow.ActPrice = Convert.ToInt32(Detailreader[ActPriceIndex]);
                                }

                                if (!Detailreader.IsDBNull(TaxRtNoIndex))
                                {
                                    TheDetailRow.TaxRtNo = Convert.ToInt32(Detailreader[TaxRtNoIndex]);
                                }
                                if (!Detailreader.IsDBNull(ItemStatusIndex))
                                {
                                    TheDetailRow.ItemStatus = Convert.ToInt32(Detailreader[ItemStatusIndex]);
                                }
                                Result.Add(TheDetailRow);
                            }
                        }
                    }
                    catch (Exception Err)
                    {
                        // Any lines added before the error are dropped. A new empty list replaces
                        // them, so the caller gets all lines or none.
                        Result = new List<MizanNetDetailDATA>();
                        MsgBox.ShowMessage(0, Err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            // Never null. An empty list can mean no lines, or an error that was already shown to
            // the user.
            return Result;
        }
        /// <summary>
        /// Returns every total not yet marked as auto-invoiced (WelvevikAutoSabt null or 0), in
        /// TotalID order, each with its detail lines.
        /// </summary>
        public List<MizanNetTotalDATA> GetMizanNetTotalForAutoSabt()
        {
            // Filled by the header query first. Detail lists are attached afterwards, once the
            // header connection is closed.
            List<MizanNetTotalDATA> Result = new List<MizanNetTotalDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Style 108 formats the time as hh:mi:ss, for example 14:05:09, which fits
                    // exactly in VARCHAR(8).
                    theCommand.CommandText = "select TotalID,ScaleID,ReceiptNo,TotalBarcode,NTrans,SubDiscAmt, DiscAmt,AmtOfATax,PriceWTax,AmtOfVTax,SaleDateTime, CONVERT(VARCHAR(8), SaleDateTime, 108) AS SaleTime, ClerkNo " +
                                             " from MizanNetViewTotal " +
                                             " where " +
                                             "  (ISNULL(WelvevikAutoSabt, 0) = 0) " +
                                             " ORDER BY TotalID " +
                                             "";
                    // The query takes no parameters. It selects rows only by the WelvevikAutoSabt
                    // condition in the SQL.
                    theCommand.Parameters.Clear();
                    try
                    {
                        // A failed Open goes straight to the catch, leaving Result empty, so the
                        // detail loop below does nothing.
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            int TotalIDIndex = reader.GetOrdinal("TotalID");
                            int ScaleIDIndex = reader.GetOrdinal("ScaleID");
                            int ReceiptNoIndex = reader.GetOrdinal("ReceiptNo");
                            int TotalBarcodeIndex = reader.GetOrdinal("TotalBarcode");
                            int NTransIndex = reader.GetOrdinal("NTrans");
                            int SubDiscAmtIndex = reader.GetOrdinal("SubDiscAmt");
                            int DiscAmtIndex = reader.GetOrdinal("DiscAmt");
                            int AmtOfATaxIndex = reader.GetOrdinal("AmtOfATax");
                            int PriceWTaxIndex = reader.GetOrdinal("PriceWTax");
                            int AmtOfVTaxIndex = reader.GetOrdinal("AmtOfVTax");
                            int SaleDateTimeIndex = reader.GetOrdinal("SaleDateTime");
                            int SaleTimeIndex = reader.GetOrdinal("SaleTime");
                            int ClerkNoIndex = reader.GetOrdinal("ClerkNo");

                            // Each row becomes one object. Its TheMizanNetDetail is not touched
                            // here; it is replaced later by the loop over Result.
                            while (reader.Read())
                            {
                                MizanNetTotalDATA TheDataRow = new MizanNetTotalDATA();
                                // Every column is null-checked before reading. A null leaves the
                                // model's default for that property, unlike the direct casts in
                                // GetByScaleID_RecieptNo.
                                if (!reader.IsDBNull(TotalIDIndex))
                                {
                                    TheDataRow.TotalID = reader.GetInt32(TotalIDIndex);
                                }
                                if (!reader.IsDBNull(ScaleIDIndex))
                                {
                                    TheDataRow.ScaleID = reader.GetInt32(ScaleIDIndex);
                                }
                                if (!reader.IsDBNull(ReceiptNoIndex))
                                {
                                    TheDataRow.ReceiptNo = reader.GetInt32(ReceiptNoIndex);
                                }
                                if (!reader.IsDBNull(TotalBarcodeIndex))
                                {
                                    TheDataRow.TotalBarcode = reader.GetString(TotalBarcodeIndex);
                                }
                                if (!reader.IsDBNull(NTransIndex))
                                {
                                    TheDataRow.NTrans = reader.GetInt32(NTransIndex);
                                }
                                if (!reader.IsDBNull(SubDiscAmtIndex))
                                {
                                    TheDataRow.SubDiscAmt = reader.GetInt32(SubDiscAmtIndex);
                                }
                                if (!reader.IsDBNull(DiscAmtIndex))
                                {
                                    TheDataRow.DiscAmt = reader.GetInt32(DiscAmtIndex);
                                }
                                if (!reader.IsDBNull(AmtOfATaxIndex))
                                {
                                    TheDataRow.AmtOfATax = reader.GetInt32(AmtOfATaxIndex);
                                }
                                if (!reader.IsDBNull(PriceWTaxIndex))
                                {
                                    TheDataRow.PriceWTax = reader.GetInt32(PriceWTaxIndex);
                                }
                                if (!reader.IsDBNull(AmtOfVTaxIndex))
                                {
                                    TheDataRow.AmtOfVTax = reader.GetInt32(AmtOfVTaxIndex);
                                }
                                if (!reader.IsDBNull(SaleDateTimeIndex))
                                {
                                    TheDataRow.SaleDateTime = reader.GetDateTime(SaleDateTimeIndex);
                                }
                                if (!reader.IsDBNull(SaleTimeIndex))
                                {
                                    // GetString works here because the CONVERT in the query yields
                                    // a varchar SaleTime column.
                                    TheDataRow.SaleTime = reader.GetString(SaleTimeIndex);
                                }
                                if (!reader.IsDBNull(ClerkNoIndex))
                                {
                                    TheDataRow.ClerkNo = reader.GetInt32(ClerkNoIndex);
                                }
                                // A row is added only after all its columns are read, so an error
                                // partway through a row leaves that row out.
                                Result.Add(TheDataRow);
                            }
                        }
                    }
                    catch (Exception Err)
                    {
                        // Rows read before an error are kept and returned, so the list can be
                        // partial.
                        MsgBox.ShowMessage(0, Err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // Details are loaded only after the first connection is disposed. Each total opens its
            // own connection, so N totals make N+1 round trips.
            for (int i = 0; i < Result.Count; i++)
            {
                // Each call handles its own errors. For example, with three totals where the
                // second one's detail query fails, totals one and three get their lines and total
                // two gets an empty list plus its own message.
                Result[i].TheMizanNetDetail = GetMizanNetDetailTotalForAutoSabt(Result[i].TotalID);
            }
            // The list is empty when nothing is waiting for auto-invoicing or when the header
            // query failed. It can also be partial, with some totals holding empty detail lists.
            return Result;

        }
        /// <summary>
        /// A null barcode is added as an empty string, so the list has one entry per total row for
        /// the scale. Any error shows a message and returns what was read so far.
        /// </summary>
        public IList<string> FindTotalBarcodeByScaleID(int ScaleID)
        {
            // Declared as IList but created as List. Rows are appended in the order the reader
            // returns them.
            IList<string> Res = new List<string>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Reads the table directly, with no ORDER BY and no WelvevikAutoSabt filter.
                    // Totals already auto-invoiced are included, and the order is whatever the
                    // server returns.
                    theCommand.CommandText = "SELECT  TotalBarcode  FROM   dbo.MizanNetTotal  where ScaleID=@ScaleID ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ScaleID", ScaleID);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // GetOrdinal runs again for every row; the index does not change
                                // between rows.
                                int TotalBarcodeIndex = reader.GetOrdinal("TotalBarcode");
                                // The empty-string default is what makes a null barcode still add
                                // one entry.
                                string TheTotalBarcode = "";
                                if (!reader.IsDBNull(TotalBarcodeIndex))
                                {
                                    // Convert.ToString turns any non-string column type into text.
                                    TheTotalBarcode = Convert.ToString(reader[TotalBarcodeIndex]);
                                }
                                Res.Add(TheTotalBarcode);
                            }
                        }
                    }
                    catch (Exception Err)
                    {
                        // Uses a plain MessageBox rather than the formatted MsgBox.ShowMessage
                        // call used by the other readers.
                        MessageBox.Show(Err.Message);

                    }

                }
            }
            // Never null. It is empty when the scale has no totals or when the query failed before
            // the first row.
            return Res;
        }
        /// <summary>
        /// The caller supplies the command, with its connection and any transaction, and handles
        /// errors. Every total for the scale is removed, not just one receipt.
        /// </summary>
        public void Delete(int ScaleID, SqlCommand theCommand)
        {
            // Only CommandType, CommandText and Parameters are set. The command's Connection, and
            // any Transaction, must already be set and open by the caller.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From MizanNetTotal  where ScaleID=@ScaleID";
            // Clearing first matters because the caller may reuse this command. Parameters left
            // from an earlier statement would otherwise stay on it next to @ScaleID.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ScaleID", ScaleID);
            // The affected-row count is ignored, so deleting zero rows is not reported. Any
            // SqlException goes to the caller.
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Marks every total of the scale as auto-invoiced and links it to the invoice. After that,
        /// GetMizanNetTotalForAutoSabt no longer returns them. Errors are shown and not rethrown;
        /// false tells the caller that the totals stay unmarked.
        /// </summary>
        public bool UpdateVatInAutoSabtSpeedInvoiceInDiji(int ScaleID, int SpeedInvoiceId)
        {
            // Uses its own connection, so the update does not join any transaction the caller may
            // have open for Delete or other work.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Every row with this ScaleID is updated, including rows already flagged.
                    // Their SpeedInvoiceId is overwritten with the new value.
                    theCommand.CommandText = "UPDATE   dbo.MizanNetTotal " +
                                            " Set WelvevikAutoSabt = 1 , SpeedInvoiceId=@SpeedInvoiceId " +
                                            " Where (ScaleID=@ScaleID ) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ScaleID", ScaleID);
                    // Parameter order does not matter here, because SqlClient binds parameters by
                    // name.
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                        // Returns true even when no row matched the ScaleID, since the count from
                        // ExecuteNonQuery is not checked.
                        return true;
                    }
                    catch (Exception Err)
                    {
                        MessageBox.Show(Err.Message);
                        // The connection and command are still disposed by the using blocks after
                        // this return.
                        return false;
                    }
                }
            }
        }
    }
}
