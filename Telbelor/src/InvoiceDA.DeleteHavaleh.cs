/*
 * Deletes a pair of linked invoices with their items, serial links and stock effects, or with the
 * source invoice's Sanad records. It also moves an invoice to another customer across its Sanad
 * lines, checks and serial links. Each of these writers sends every statement over one connection
 * inside one SqlTransaction; on failure it rolls back and shows the error instead of throwing. The
 * invoices involved are read through GetById before the transaction opens, so stock and serial
 * adjustments use the data as stored before the change. The rest of the file holds read-only
 * queries that map rows into DTO lists, a time formatter and a repeat check. On an error they show
 * a message box and return what was read so far.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.DA;

namespace Telbelor
{
    public partial class InvoiceDA
    {

        #region InvoiceHavaleh
        /// <summary>
        /// Deletes a source invoice and its destination invoice as one unit. The steps are: both
        /// Invoice rows, both item sets, the serial links, then the stock reversal. Source
        /// quantities are added back to their Anbar and destination quantities are taken from
        /// theirs. A success box appears only after commit.
        /// </summary>
        public void DeleteHavaleh(int Invoice_Id, int Invoice_IdDest)
        {
            Telbelor.DA.Product_Serial_InvoiceDA TheProduct_Serial_InvoiceDA = new Telbelor.DA.Product_Serial_InvoiceDA();
            Telbelor.DA.Product_SerialDA TheProduct_SerialDA = new Telbelor.DA.Product_SerialDA();
            
           
            // Both invoices are loaded before anything is deleted, so the loops below still have
            // their items and serial lists after the rows are gone.
            InvoiceData TheLastInvoiceData = GetById(Invoice_Id);
            InvoiceData TheLastInvoiceDataDest = GetById(Invoice_IdDest);
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = conn;
                    Comm.CommandType = System.Data.CommandType.Text;
                    Comm.CommandText = @"delete from Invoice  where InvoiceId=@InvoiceId";

                    Comm.Parameters.Clear();
                    Comm.Parameters.AddWithValue("@InvoiceId", Invoice_Id);

                    try
                    {
                        conn.Open();
                        // Every command below is given this transaction. SqlClient refuses to run
                        // a command without it while the connection has an open local transaction,
                        // and sharing it makes all steps commit or roll back together.
                        using (SqlTransaction Trans = conn.BeginTransaction())
                        {
                            Comm.Transaction = Trans;

                            try
                            {
                                Comm.ExecuteNonQuery();
                                // A separate command deletes the destination invoice on the same
                                // connection and transaction, so neither invoice can be removed
                                // without the other.
                                using (SqlCommand TheCommDest = new SqlCommand())
                                {
                                    TheCommDest.Transaction = Trans;
                                    TheCommDest.Connection = conn;
                                    TheCommDest.CommandType = System.Data.CommandType.Text;
                                    TheCommDest.CommandText = @"delete from Invoice  where InvoiceId=@InvoiceId";

                                    Comm.Parameters.Clear();
                                    TheCommDest.Parameters.AddWithValue("@InvoiceId", Invoice_IdDest);
                                    TheCommDest.ExecuteNonQuery();
                                }

                                InvoiceItemDA TheInvoiceItemDA = new InvoiceItemDA();

                                // The item, serial, unit and stock helpers all receive Comm, so
                                // their statements join the same transaction.
                                TheInvoiceItemDA.Delete(Invoice_Id, Comm);
                                TheInvoiceItemDA.Delete(Invoice_IdDest, Comm);
                                // Serial bookkeeping runs only when _Kit contains "ProductSerial"
                                // at an index greater than zero.
                                if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") > 0)
                                {
                                    // Source side: every serial in every inner list of
                                    // TheProduct_SerialList is unlinked from the source invoice.
                                    // Its Product_Serial row is then set to the Anbar of the first
                                    // source item, so this needs at least one item whenever a
                                    // serial exists.
                                    for (int i = 0; i < TheLastInvoiceData.TheProduct_SerialList.Count; i++)
                                    {
                                        for (int j = 0; j < TheLastInvoiceData.TheProduct_SerialList[i].Count; j++)
                                        {
                                            Model.Data.Product_Serial_InvoiceDATA TheProduct_SerialInvoice = new Model.Data.Product_Serial_InvoiceDATA();
                                            TheProduct_SerialInvoice.InvoiceId = Invoice_Id;
                                            TheProduct_SerialInvoice.CustomerId = TheLastInvoiceData.CustomerId;
                                            TheProduct_SerialInvoice.Product_SerialId = TheLastInvoiceData.TheProduct_SerialList[i][j].Product_SerialId;
                                            TheProduct_Serial_InvoiceDA.Delete(TheProduct_SerialInvoice, Comm);
                                            TheProduct_SerialDA.UpdateForAnbarId(TheLastInvoiceData.TheProduct_SerialList[i][j].Product_SerialId, TheLastInvoiceData.InvoiceItem[0].AnbarId, Comm);
                                        }
                                    }
                                    //برای حواله
                                    for (int i = 0; i < TheLastInvoiceDataDest.TheProduct_SerialList.Count; i++)
                                    {
                                        // Destination side only unlinks the serials from the
                                        // destination invoice. Their Anbar is left as the source
                                        // loop set it.
                                        for (int j = 0; j < TheLastInvoiceDataDest.TheProduct_SerialList[i].Count; j++)
                                        {
                                            Model.Data.Product_Serial_InvoiceDATA TheProduct_SerialInvoice = new Model.Data.Product_Serial_InvoiceDATA();
                                            TheProduct_SerialInvoice.InvoiceId = Invoice_IdDest;
                                            TheProduct_SerialInvoice.CustomerId = TheLastInvoiceDataDest.CustomerId;
                                            TheProduct_SerialInvoice.Product_SerialId = TheLastInvoiceDataDest.TheProduct_SerialList[i][j].Product_SerialId;
                                            TheProduct_Serial_InvoiceDA.Delete(TheProduct_SerialInvoice, Comm);
                                        }
                                    }
                                }

                                Telbelor.DA.Pro_UOMDA TheProductUOMDA = new Telbelor.DA.Pro_UOMDA();
                                Telbelor.DA.Product_AnbarDA TheProduct_AnbarDA = new Telbelor.DA.Product_AnbarDA();
                                ProductDA TheProductDA = new ProductDA();
                                Model.Data.Pro_UOMDATA TheProductUOMDATA = new Model.Data.Pro_UOMDATA();
                                // Factor turns an item's quantity into the amount applied to
                                // stock. It is reset for every item in both loops below.
                                decimal Factor = 0;
                                //برای حواله مبدا
                                for (int j = 0; j < TheLastInvoiceData.InvoiceItem.Count; j++)
                                {
                                    // When no Pro_UOM row matches the product and unit, the result
                                    // has Pro_UOMId 0 and the factor is 1. Otherwise
                                    // ConvertionFactor is used. Example: Few 3 with factor 12
                                    // changes stock by 36.
                                    TheProductUOMDATA = TheProductUOMDA.GetByProductId_UOMId(TheLastInvoiceData.InvoiceItem[j].ProductId, TheLastInvoiceData.InvoiceItem[j].UOMId, Comm);
                                    if (TheProductUOMDATA.Pro_UOMId == 0)
                                    {
                                        Factor = 1;
                                    }
                                    else
                                    {
                                        Factor = TheProductUOMDATA.ConvertionFactor;
                                    }
                                    // Items whose product Model equals this marker string never
                                    // change stock.
                                    if (TheLastInvoiceData.InvoiceItem[j].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        // Source items: the converted quantity is added to the
                                        // item's own Anbar through UpdateExistPlus.
                                        TheProduct_AnbarDA.UpdateExistPlus(TheLastInvoiceData.InvoiceItem[j].AnbarId, TheLastInvoiceData.InvoiceItem[j].ProductId, TheLastInvoiceData.InvoiceItem[j].Few * Factor, Comm);
                                    }

                                }
                                //برای حواله مقصد
                                for (int j = 0; j < TheLastInvoiceDataDest.InvoiceItem.Count; j++)
                                {
                                    TheProductUOMDATA = TheProductUOMDA.GetByProductId_UOMId(TheLastInvoiceDataDest.InvoiceItem[j].ProductId, TheLastInvoiceDataDest.InvoiceItem[j].UOMId, Comm);
                                    if (TheProductUOMDATA.Pro_UOMId == 0)
                                    {
                                        Factor = 1;
                                    }
                                    else
                                    {
                                        Factor = TheProductUOMDATA.ConvertionFactor;
                                    }
                                    if (TheLastInvoiceDataDest.InvoiceItem[j].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        // Mirror of the source loop, with the same conversion and
                                        // marker rule, but UpdateExistMinus takes the quantity out
                                        // of the destination item's Anbar.
                                        TheProduct_AnbarDA.UpdateExistMinus(TheLastInvoiceDataDest.InvoiceItem[j].AnbarId, TheLastInvoiceDataDest.InvoiceItem[j].ProductId, TheLastInvoiceDataDest.InvoiceItem[j].Few * Factor, Comm);
                                    }
                                }

                                // Commit comes only after every delete and stock update has
                                // succeeded. The success box follows it, so it never appears for a
                                // rolled-back deletion.
                                Trans.Commit();
                                MessageBox.Show("حواله ، با موفقيت حذف شد ");
                            }
                            catch (Exception TheException)
                            {
                                // Any failure inside the transaction undoes all deletes and stock
                                // changes. The error is shown in a right-to-left message box and
                                // not rethrown, so the method returns normally either way.
                                Trans.Rollback();

                                MsgBox.ShowMessage(0, TheException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                    MessageBoxOptions.RtlReading);
                            }
                        }


                    }
                    catch (Exception TheException)
                    {
                        // Catches what the inner try cannot: failures in Open or BeginTransaction,
                        // before any statement ran, and anything thrown by Rollback or by the
                        // error box itself.
                        MessageBox.Show(TheException.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes both invoices and their items in one transaction, like DeleteHavaleh, but with
        /// differences. Serial links are not touched. Only the source items' stock is added back.
        /// The source invoice's Sanad records are removed as well.
        /// </summary>
        public void DeleteMHazinehHavaleh(int Invoice_Id, int Invoice_IdDest)
        {
            Telbelor.DA.SanadDA TheSanadDA = new Telbelor.DA.SanadDA();
            Telbelor.DA.SanadIndexDA TheSanadIndexDA = new Telbelor.DA.SanadIndexDA();
            Telbelor.DA.SanadDetailDA TheSanadDetailDA = new Telbelor.DA.SanadDetailDA();
            InvoiceData TheLastInvoiceData = GetById(Invoice_Id);
            InvoiceData TheLastInvoiceDataDest = GetById(Invoice_IdDest);
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = conn;
                    Comm.CommandType = System.Data.CommandType.Text;
                    Comm.CommandText = @"delete from Invoice  where InvoiceId=@InvoiceId";

                    Comm.Parameters.Clear();
                    Comm.Parameters.AddWithValue("@InvoiceId", Invoice_Id);

                    try
                    {
                        conn.Open();
                        using (SqlTransaction Trans = conn.BeginTransaction())
                        {
                            Comm.Transaction = Trans;

                            try
                            {
                                // Both invoice deletes run first. Their separate commands share
                                // conn and Trans, as in DeleteHavaleh.
                                Comm.ExecuteNonQuery();
                                using (SqlCommand TheCommDest = new SqlCommand())
                                {
                                    TheCommDest.Connection = conn;
                                    TheCommDest.Transaction = Trans;
                                    TheCommDest.CommandType = System.Data.CommandType.Text;
                                    TheCommDest.CommandText = @"delete from Invoice  where InvoiceId=@InvoiceId";

                                    TheCommDest.Parameters.Clear();
                                    TheCommDest.Parameters.AddWithValue("@InvoiceId", Invoice_IdDest);
                                    TheCommDest.ExecuteNonQuery();
                                }


                                InvoiceItemDA TheInvoiceItemDA = new InvoiceItemDA();
                                TheInvoiceItemDA.Delete(Invoice_Id, Comm);
                                TheInvoiceItemDA.Delete(Invoice_IdDest, Comm);
                                Telbelor.DA.Pro_UOMDA TheProductUOMDA = new Telbelor.DA.Pro_UOMDA();
                                Telbelor.DA.Product_AnbarDA TheProduct_AnbarDA = new Telbelor.DA.Product_AnbarDA();
                                ProductDA TheProductDA = new ProductDA();
                                Model.Data.Pro_UOMDATA TheProductUOMDATA = new Model.Data.Pro_UOMDATA();
                                decimal Factor = 0;
                                //برای حواله مبدا
                                for (int j = 0; j < TheLastInvoiceData.InvoiceItem.Count; j++)
                                {
                                    // Same unit conversion and marker rule as DeleteHavaleh.
                                    // Destination items get no stock change here.
                                    TheProductUOMDATA = TheProductUOMDA.GetByProductId_UOMId(TheLastInvoiceData.InvoiceItem[j].ProductId, TheLastInvoiceData.InvoiceItem[j].UOMId, Comm);
                                    if (TheProductUOMDATA.Pro_UOMId == 0)
                                    {
                                        Factor = 1;
                                    }
                                    else
                                    {
                                        Factor = TheProductUOMDATA.ConvertionFactor;
                                    }
                                    if (TheLastInvoiceData.InvoiceItem[j].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        TheProduct_AnbarDA.UpdateExistPlus(TheLastInvoiceData.InvoiceItem[j].AnbarId, TheLastInvoiceData.InvoiceItem[j].ProductId, TheLastInvoiceData.InvoiceItem[j].Few * Factor, Comm);
                                    }
                                }

                                // Only the source invoice's SanadId is used: its detail rows, then
                                // the Sanad, then its index entry, all inside the same
                                // transaction.
                                TheSanadDetailDA.Delete(TheLastInvoiceData.SanadId, Comm);
                                TheSanadDA.Delete(TheLastInvoiceData.SanadId, Comm);
                                TheSanadIndexDA.DeleteBySanadId(TheLastInvoiceData.SanadId, Comm);

                                // The success box is shown only after commit. A failure rolls back
                                // and shows the error, as in DeleteHavaleh.
                                Trans.Commit();
                                MessageBox.Show("حواله ، با موفقيت حذف شد ");
                            }
                            catch (Exception TheException)
                            {
                                Trans.Rollback();

                                MsgBox.ShowMessage(0, TheException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                      MessageBoxOptions.RtlReading);
                            }
                        }


                    }
                    catch (Exception TheException)
                    {
                        MessageBox.Show(TheException.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Moves an invoice to another customer after checking it has not changed since the caller
        /// loaded it. NetWorkCode is -1 when the invoice no longer exists and 1 when its timestamp
        /// differs; nothing is written in either case. It is 0 when the update was attempted,
        /// including when the transaction failed and rolled back, because that error is only shown.
        /// </summary>
        public void ChangeCustomerId(InvoiceData Invoice_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;
            InvoiceData TheLastInvoiceData = GetById(Invoice_Data.InvoiceId);
            if (TheLastInvoiceData == null)
            {
                NetWorkCode = -1;
                return;
            }
            int intLastPurchaseCount, counter;
            string MyCompareDBBytes, MyCompareFormBytes;
            // The stored timestamp and the caller's copy are compared element by element as
            // strings. The loop length comes from the stored array, so the caller's array must be
            // at least as long. The first differing element returns code 1.
            intLastPurchaseCount = TheLastInvoiceData.MyTimeStamp.GetLength(0);
            for (counter = 0; counter < intLastPurchaseCount; counter++)
            {
                MyCompareFormBytes = Invoice_Data.MyTimeStamp.GetValue(counter).ToString();
                MyCompareDBBytes = TheLastInvoiceData.MyTimeStamp.GetValue(counter).ToString();

                if (MyCompareFormBytes != MyCompareDBBytes)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            // Read before the transaction: the invoice found by the same SanadId and the target
            // customer's stored record. Both are used only to rebuild the Sanad line comments.
            InvoiceDA TheInvoiceDA = new InvoiceDA();
            InvoiceData TheInvoiceData = TheInvoiceDA.GetBySanadId(Invoice_Data.SanadId);
            CustomerDA TheCustomerDA = new CustomerDA();
            CustomerData TheCustomerData = TheCustomerDA.GetById(Invoice_Data.CustomerId);
            Telbelor.DA.CheckDA TheCheckDA = new Telbelor.DA.CheckDA();
            Telbelor.DA.Product_Serial_InvoiceDA TheProduct_Serial_InvoiceDA = new Telbelor.DA.Product_Serial_InvoiceDA();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = conn;
                    Comm.CommandType = System.Data.CommandType.Text;
                    Comm.CommandText = @"update Invoice set CustomerId=@CustomerId where InvoiceId=@InvoiceId";

                    Comm.Parameters.Clear();
                    Comm.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId);
                    Comm.Parameters.AddWithValue("@InvoiceId", Invoice_Data.InvoiceId);
                    try
                    {
                        conn.Open();
                        using (SqlTransaction Trans = conn.BeginTransaction())
                        {
                            Comm.Transaction = Trans;

                            try
                            {
                                // The Invoice row is updated first. Every later step reuses Comm,
                                // so all changes commit or roll back together.
                                Comm.ExecuteNonQuery();
                                Telbelor.DA.SanadDetailDA TheSanadDetailDA = new Telbelor.DA.SanadDetailDA();
                                // For types F, R and X the Sanad lines get the customer's Bed
                                // codes, or the Bes codes when Col_Code_Bed is empty. K and Y
                                // prefer Bes and fall back to Bed. Any other type leaves the codes
                                // unchanged. The codes come from the caller's
                                // Invoice_Data.theCustomer, not from TheCustomerData.
                                switch (Invoice_Data.InvoiceType)
                                {
                                    case 'F':
                                    case 'R':
                                    case 'X':
                                        if (Invoice_Data.theCustomer.Col_Code_Bed != "")
                                        {
                                            TheSanadDetailDA.Change_ColMoienTafziliCodeBySanadId(Invoice_Data.SanadId, Invoice_Data.theCustomer.Col_Code_Bed, Invoice_Data.theCustomer.Moien_Code_Bed, Invoice_Data.theCustomer.Tafzili_Code_Bed, Comm);
                                        }
                                        else
                                        {
                                            TheSanadDetailDA.Change_ColMoienTafziliCodeBySanadId(Invoice_Data.SanadId, Invoice_Data.theCustomer.Col_Code_Bes, Invoice_Data.theCustomer.Moien_Code_Bes, Invoice_Data.theCustomer.Tafzili_Code_Bes, Comm);
                                        }
                                        break;
                                    case 'K':
                                    case 'Y':
                                        if (Invoice_Data.theCustomer.Col_Code_Bes != "")
                                        {
                                            TheSanadDetailDA.Change_ColMoienTafziliCodeBySanadId(Invoice_Data.SanadId, Invoice_Data.theCustomer.Col_Code_Bes, Invoice_Data.theCustomer.Moien_Code_Bes, Invoice_Data.theCustomer.Tafzili_Code_Bes, Comm);
                                        }
                                        else
                                        {
                                            TheSanadDetailDA.Change_ColMoienTafziliCodeBySanadId(Invoice_Data.SanadId, Invoice_Data.theCustomer.Col_Code_Bed, Invoice_Data.theCustomer.Moien_Code_Bed, Invoice_Data.theCustomer.Tafzili_Code_Bed, Comm);
                                        }
                                        break;
                                }
                                // Comment text is rebuilt for every invoice type, from the invoice
                                // found by SanadId and the customer read from the database.
                                TheSanadDetailDA.ChangeCommentLineTextBySanadId(Invoice_Data.SanadId, TheInvoiceData, TheCustomerData, Comm);
                                // Checks follow the same grouping. F, R and X go to
                                // UpdateCustomerNameOfCheckDaryafti, K and Y to
                                // UpdateCustomerNameOfCheckPardakhti, and other types touch no
                                // checks.
                                switch (Invoice_Data.InvoiceType)
                                {
                                    case 'F':
                                    case 'R':
                                    case 'X':
                                        TheCheckDA.UpdateCustomerNameOfCheckDaryafti(Invoice_Data.SanadId, Invoice_Data.CustomerId, Comm);
                                        break;
                                    case 'K':
                                    case 'Y':
                                        TheCheckDA.UpdateCustomerNameOfCheckPardakhti(Invoice_Data.SanadId, Invoice_Data.CustomerId, Comm);
                                        break;
                                }

                                // The invoice's serial links take the new customer as the last
                                // step before commit.
                                TheProduct_Serial_InvoiceDA.UpdateForCustomerId(Invoice_Data.InvoiceId, Invoice_Data.CustomerId, Comm);
                                Trans.Commit();
                                MessageBox.Show("عمليات ، با موفقيت انجام شد ");
                            }
                            catch (Exception TheException)
                            {
                                Trans.Rollback();

                                MsgBox.ShowMessage(0, TheException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                     MessageBoxOptions.RtlReading);
                            }
                        }


                    }
                    catch (Exception TheException)
                    {
                        MessageBox.Show(TheException.Message);
                    }
                }
            }
        }
      
        #endregion

        /// <summary>
        /// Lists id, number and date of every invoice of the given type dated on or before
        /// Invoice_Date, in no set order.
        /// </summary>
        public IList<InvoiceXYDTO> FindInvoiceXYList(char Invoice_Type, DateTime Invoice_Date)
        {
            CommonDA TheCommonDA = new CommonDA();
            IList<InvoiceXYDTO> Result = new List<InvoiceXYDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = conn;
                    Comm.CommandType = System.Data.CommandType.Text;
                    Comm.CommandText = @"SELECT    InvoiceId, InvoiceNumber, InvoiceDate "
                       + " FROM         dbo.Invoice "
                       + " WHERE     (InvoiceType = @InvoiceType) "
                       + "AND (InvoiceDate <= @InvoiceDate)";
                    Comm.Parameters.Clear();
                    Comm.Parameters.AddWithValue("@InvoiceType", Invoice_Type.ToString());
                    // The first 10 characters of Invoice_Date's default ToString are handed to
                    // ShamsiToMiladi. The first 10 characters of that result's ToString become the
                    // parameter. Both strings must therefore begin with a 10-character date under
                    // the current culture.
                    Comm.Parameters.AddWithValue("@InvoiceDate", TheCommonDA.ShamsiToMiladi(Invoice_Date.ToString().Substring(0, 10)).ToString().Substring(0, 10));

                    try
                    {
                        conn.Open();
                        using (SqlDataReader Rd = Comm.ExecuteReader())
                        {
                            while (Rd.Read())
                            {
                                InvoiceXYDTO D = new InvoiceXYDTO();
                                D.InvoiceId = Convert.ToInt32(Rd["InvoiceId"]);
                                D.InvoiceNumber = Convert.ToInt32(Rd["InvoiceNumber"]);
                                D.InvoiceDate = Convert.ToDateTime(Rd["InvoiceDate"]);
                              
                                Result.Add(D);
                            }
                        }
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show(ex2.Message);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// برای گزارش دریافت و پرداخت حسابها دریافت فاکتورها و محاسبه نحوه پرداختها می باشد
        /// </summary>
        /// <returns></returns>
        public IList<InvoiceXYDTO> FindInvoiceList(int CustomerId, char Invoice_Type)
        {
            CommonDA TheCommonDA = new CommonDA();
            IList<InvoiceXYDTO> Result = new List<InvoiceXYDTO>();
            // The requested type is mapped before querying: X selects K invoices, and every other
            // value, F included, selects F invoices.
            if (Invoice_Type == 'X')
            {
                Invoice_Type = 'K';
            }
            else
            {
                Invoice_Type = 'F';
            }

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = conn;
                    Comm.CommandType = System.Data.CommandType.Text;
                    // Returns one customer's invoices, newest date first, with ties broken by the
                    // higher number first. TotalPrice here is the net amount, for example 1000 +
                    // 50 - 100 = 950. The type and customer id are written into the SQL text from
                    // the char and int values, so no parameters are added.
                    Comm.CommandText = @"SELECT    InvoiceId, InvoiceNumber, InvoiceDate, " +
                 " (TotalPrice + TotalCharge - TotalDiscount) AS TotalPrice " +
                 " FROM         dbo.Invoice " +
                 " WHERE     (InvoiceType = '" + Invoice_Type + "') " +
                 " AND ( CustomerId=" + CustomerId + " ) " +
                 " ORDER BY InvoiceDate DESC , InvoiceNumber DESC ";
                    Comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader Rd = Comm.ExecuteReader())
                        {
                            while (Rd.Read())
                            {
                                InvoiceXYDTO D = new InvoiceXYDTO();
                                D.InvoiceId = Convert.ToInt32(Rd["InvoiceId"]);
                                D.InvoiceNumber = Convert.ToInt32(Rd["InvoiceNumber"]);
                                D.InvoiceDate = Convert.ToDateTime(Rd["InvoiceDate"]);
                                D.TotalPrice = Convert.ToDecimal(Rd["TotalPrice"]);


                                Result.Add(D);
                            }
                        }
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show(ex2.Message);
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// برای ایجاد فاکتور فروش از فاکتور خرید
        /// </summary>
        /// <param name="Criteria"></param>
        /// <returns></returns>
        public IList<InvoiceFKFromXYListDTO> FindInvoiceFKFromXYDTO(string Criteria)
        {
            // Each row is one invoice item joined with its product, groups, unit and Anbar.
            // Because all joins are inner joins, an item missing any matching Customer,
            // Product_Anbar, Anbar, group or UOM row is left out.
            IList<InvoiceFKFromXYListDTO> Result = new List<InvoiceFKFromXYListDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = conn;
                    Comm.CommandType = System.Data.CommandType.Text;
                    Comm.CommandText = @"SELECT     dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  "
                  + "  dbo.Product.ProductName, dbo.InvoiceItem.ProductCode, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.UOM.UOMId, dbo.UOM.UOMName, "
                  + "   dbo.InvoiceItem.Description , dbo.InvoiceItem.InvoiceItemId "
                  + " FROM         dbo.Invoice INNER JOIN "
                  + "  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN "
                  + "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN"
                  + "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN"
                  + " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                  + "  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN "
                  + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                  + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
                  + "  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId ";
                    // Criteria is appended directly after the last join. It must be empty or start
                    // with a clause, such as WHERE, that can follow a FROM list.
                    Comm.CommandText += Criteria;
                    Comm.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader Rd = Comm.ExecuteReader())
                        {
                            while (Rd.Read())
                            {
                                InvoiceFKFromXYListDTO D = new InvoiceFKFromXYListDTO();

                                // These direct casts need exact column types: bigint for
                                // InvoiceItemId and int for the other ids. A mismatch throws, and
                                // the catch then shows the error and returns the rows read so far.
                                D.InvoiceItemId = (long)Rd["InvoiceItemId"];
                                D.AnbarId = (int)Rd["AnbarId"];
                                D.ProductId = (int)Rd["ProductId"];
                                D.UOMId = (int)Rd["UOMId"];
                                D.ProductName = Convert.ToString(Rd["ProductName"]);
                                D.ProductCode = Convert.ToString(Rd["ProductCode"]);
                                D.UOMName = Convert.ToString(Rd["UOMName"]);
                                D.ProductSubGroupName = Convert.ToString(Rd["ProductSubGroupName"]);
                                D.ProductMainGroupName = Convert.ToString(Rd["ProductMainGroupName"]);
                                D.Few = Convert.ToDecimal(Rd["Few"]);
                                D.Price = Convert.ToDecimal(Rd["Price"]);
                                D.Description = Convert.ToString(Rd["Description"]);
                                
                                Result.Add(D);
                            }
                        }
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show(ex2.Message);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Builds the current local time as hours, minutes and seconds joined by colons, each
        /// padded to two digits. For example, 9, 5 and 3 become 09:05:03.
        /// </summary>
        public string CurrentTimeLong()
        {
            string Result = "";
            string iHour, iMinute, iSecond;


            iHour = Convert.ToString(DateTime.Now.Hour);
            iMinute = Convert.ToString(DateTime.Now.Minute);
            iSecond = Convert.ToString(DateTime.Now.Second);

            if (iHour.Length == 1) iHour = "0" + iHour;
            if (iHour.Length == 0) iHour = "00";
            if (iMinute.Length == 1) iMinute = "0" + iMinute;
            if (iMinute.Length == 0) iMinute = "00";
            if (iSecond.Length == 1) iSecond = "0" + iSecond;
            if (iSecond.Length == 0) iSecond = "00";

            Result = iHour + ":" + iMinute + ":" + iSecond;
            return Result;
        }
        /// <summary>
        /// True when at least one invoice item uses the product and that product's
        /// SarfaslIdForKhadamat equals Sarfasl_Id. False when the count is zero or the query fails.
        /// </summary>
        public bool IsRepeatSarfaslIdForKhadamat(int Product_Id, int Sarfasl_Id)
        {
            bool Result = false;
            int count = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = conn;
                    Comm.CommandType = System.Data.CommandType.Text;
                    Comm.CommandText = @"SELECT  COUNT(dbo.Sarfasl.SarfaslId) AS CountOfRepeat"
                  + " FROM         dbo.Invoice INNER JOIN "
                  + "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN "
                  + "       dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN "
                  + "       dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId "
                  + " WHERE  (dbo.InvoiceItem.ProductId = @ProductId)  "
                  + " AND (dbo.Sarfasl.SarfaslId = @SarfaslId)";

                    Comm.Parameters.Clear();
                    Comm.Parameters.AddWithValue("@ProductId", Product_Id);
                    Comm.Parameters.AddWithValue("@SarfaslId", Sarfasl_Id);

                    try
                    {
                        conn.Open();
                        using (SqlDataReader Rd = Comm.ExecuteReader())
                        {
                            if (Rd.Read())
                            {

                                // COUNT always yields one row. The empty-string check guards only
                                // against a DBNull value, in which case count stays 0.
                                string result = Rd["CountOfRepeat"].ToString();
                                if (result != "")
                                {
                                    count = Convert.ToInt32(Rd["CountOfRepeat"]);
                                }
                                if (count == 0)
                                {
                                    Result = false;
                                }
                                else
                                {
                                    Result = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show(ex2.Message);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Per-customer totals over the invoices that Criteria selects. Criteria sits between the
        /// join and GROUP BY, so it must be empty or a WHERE clause. OrderSTR follows ORDER BY
        /// TotalPrice, so it must be empty or a sort direction.
        /// </summary>
        public IList<AmarInvoiceDTO> FindAmarDTO(string Criteria, string OrderSTR)
        {
            IList<AmarInvoiceDTO> Result = new List<AmarInvoiceDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = conn;
                    Comm.CommandType = System.Data.CommandType.Text;
                    // TotalPrice sums TotalPrice + SumMaliat + SumAvarez per invoice, and an
                    // invoice with any of the three NULL adds nothing. ISNULL turns each all-NULL
                    // sum into 0, so the Convert calls below never see DBNull for these columns.
                    Comm.CommandText = @"SELECT     TOP (100) PERCENT dbo.Customer.CustomerId, dbo.Customer.CustomerCode, "
                                     + " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, "
                                     + " ISNULL(SUM(dbo.Invoice.TotalPrice + dbo.Invoice.SumMaliat + dbo.Invoice.SumAvarez),0) AS TotalPrice, "
                                     + " ISNULL(SUM(dbo.Invoice.FNaghd),0) "
                                     + " AS FNaghd, ISNULL( SUM(dbo.Invoice.Fcart),0) AS Fcart, ISNULL( SUM(dbo.Invoice.FCheck) ,0) AS FCheck, "
                                     + " ISNULL(SUM(dbo.Invoice.FNesieh),0) AS FNesieh,   "
                                     + " ISNULL(SUM(dbo.Invoice.TotalDiscount),0) AS TotalDiscount, "
                                     + " ISNULL(SUM(dbo.Invoice.TotalCharge),0) AS TotalCharge "
                                     + " FROM         dbo.Invoice INNER JOIN "
                                     + " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria
                                     + " GROUP BY dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName "
                                     + " ORDER BY TotalPrice " + OrderSTR;
                   
                    Comm.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader Rd = Comm.ExecuteReader())
                        {
                            while (Rd.Read())
                            {
                                AmarInvoiceDTO D = new AmarInvoiceDTO();
                                D.CustomerId = Convert.ToInt32(Rd["CustomerId"]);
                                D.CustomerCode = Convert.ToString(Rd["CustomerCode"]);
                                D.CustomerName = Convert.ToString(Rd["CustomerName"]);
                                D.TotalPrice = Convert.ToDecimal(Rd["TotalPrice"]);
                                D.FNaghd = Convert.ToDecimal(Rd["FNaghd"]);
                                // The query's alias is Fcart. The reader's name lookup falls back
                                // to a case-insensitive match, so "FCart" still finds that column.
                                D.FCart = Convert.ToDecimal(Rd["FCart"]);
                                D.FCheck = Convert.ToDecimal(Rd["FCheck"]);
                                D.FNesieh = Convert.ToDecimal(Rd["FNesieh"]);
                                D.TotalDiscount = Convert.ToDecimal(Rd["TotalDiscount"]);
                                D.TotalCharge = Convert.ToDecimal(Rd["TotalCharge"]);
                                
                                Result.Add(D);
                            }
                        }
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show(ex2.Message);
                    }
                }
            }
            return Result;
        }

    }
}
