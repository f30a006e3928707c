/*
 * Keeps the kitchen rows of dbo.Kitchen: adds them through a stored procedure, reads one or many,
 * updates one only if its timestamp has not changed, and deletes one either only when no product
 * uses it or by moving its products off it. Each method opens its own connection from the string
 * captured at construction and shows database errors in a message box instead of throwing, so
 * callers see a default result: 0, an empty list, null or false. Update calls GetById first to
 * read the stored timestamp. Both delete methods clear the customer-paper print settings in
 * SoftwareSettingDA when they point at the deleted kitchen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{ 
    public class KitchenDA
     {
        /// <summary>
        /// Connection string read once from SplashForm.ConStr when the object is built; every
        /// method opens a fresh connection with it.
        /// </summary>
        string _ConSTR = "";
        public KitchenDA()
        { 
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
      
        /// <summary>
        /// Returns the value in the first column of the first row the stored procedure yields,
        /// taken as the new KitchenId; it is 0 when that value is null or the call fails.
        /// </summary>
        public int Insert(KitchenDATA Kitchen_Data)
        {
            int KitchenID = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "InsertToKitchen";
                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@KitchenName", Kitchen_Data.KitchenName);
                    command.Parameters.AddWithValue("@Description", Kitchen_Data.Description);
                    command.Parameters.AddWithValue("@PrinterName", Kitchen_Data.PrinterName);
                    command.Parameters.AddWithValue("@PaperName", Kitchen_Data.PaperName);
                     
                    command.Parameters.AddWithValue("@FewPrint", Kitchen_Data.FewPrint);
                    command.Parameters.AddWithValue("@PrintOtherOrder", Kitchen_Data.PrintOtherOrder);
                    command.Parameters.AddWithValue("@OrderPrint", Kitchen_Data.OrderPrint);

                    command.Parameters.AddWithValue("@JustPrintInvoiceNumber", Kitchen_Data.JustPrintInvoiceNumber);
                    command.Parameters.AddWithValue("@EndComment1", Kitchen_Data.EndComment1);
                    command.Parameters.AddWithValue("@EndComment1FontName", Kitchen_Data.EndComment1FontName);
                    command.Parameters.AddWithValue("@EndComment1FontStyle",Kitchen_Data.EndComment1FontStyle);
                    command.Parameters.AddWithValue("@EndComment1FontSize",Kitchen_Data.EndComment1FontSize);

                    command.Parameters.AddWithValue("@EndComment2", Kitchen_Data.EndComment2);
                    command.Parameters.AddWithValue("@EndComment2FontName", Kitchen_Data.EndComment2FontName);
                    command.Parameters.AddWithValue("@EndComment2FontStyle",Kitchen_Data.EndComment2FontStyle);
                    command.Parameters.AddWithValue("@EndComment2FontSize", Kitchen_Data.EndComment2FontSize);
                    try
                    {
                        con.Open();
                        // ExecuteScalar gives null when the procedure returns no row, and
                        // Convert.ToInt32 turns null into 0; a DBNull value throws instead and
                        // ends in the catch below, which also leaves 0.
                        KitchenID =Convert.ToInt32( command.ExecuteScalar()); 
                    }
                    catch (Exception exc)
                    {
                        // The error text is shown right-aligned for right-to-left reading, and
                        // KitchenID keeps its starting 0.
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید",
                "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
          
                    }
                }
            }
            return KitchenID;
        }

        /// <summary>
        /// Criteria is appended as raw text right after the table name, so it must start with a
        /// space, e.g. " where KitchenId=3" gives "...FROM dbo.Kitchen where KitchenId=3"; an empty
        /// string lists every kitchen.
        /// </summary>
        public IList<KitchenDTO> FindDTO(string Criteria)
        {
            IList<KitchenDTO> List = new List<KitchenDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "SELECT  KitchenId,KitchenName,Description,FewPrint,OrderPrint FROM   dbo.Kitchen";

                    command.CommandText += Criteria;
                    command.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader myDataReader = command.ExecuteReader())
                        {

                            while (myDataReader.Read())
                            {
                                // The ordinals are looked up again for each row; they give the
                                // same positions every time.
                                int pIndex_KitchenId = myDataReader.GetOrdinal("KitchenId");
                                int pIndex_KitchenName = myDataReader.GetOrdinal("KitchenName");
                                int pIndex_Description = myDataReader.GetOrdinal("Description");
                                int pIndex_FewPrint = myDataReader.GetOrdinal("FewPrint");
                                int pIndex_OrderPrint = myDataReader.GetOrdinal("OrderPrint");

                                KitchenDTO myKitchen = new KitchenDTO();

                                // A NULL column leaves that DTO property at its default value.
                                if (!myDataReader.IsDBNull(pIndex_KitchenId))
                                {
                                    myKitchen.KitchenId = Convert.ToInt32(myDataReader[pIndex_KitchenId]);
                                }
                                if (!myDataReader.IsDBNull(pIndex_KitchenName))
                                {
                                    myKitchen.KitchenName = myDataReader.GetString(pIndex_KitchenName);
                                }
                                if (!myDataReader.IsDBNull(pIndex_Description))
                                {
                                    myKitchen.Description = myDataReader.GetString(pIndex_Description);
                                }
                                if (!myDataReader.IsDBNull(pIndex_FewPrint))
                                {
                                    myKitchen.FewPrint = Convert.ToInt32(myDataReader[pIndex_FewPrint]);
                                }
                                if (!myDataReader.IsDBNull(pIndex_OrderPrint))
                                {
                                    myKitchen.OrderPrint = Convert.ToInt32(myDataReader[pIndex_OrderPrint]);
                                }
                                
                                // Items are added row by row, so if a later row fails the list
                                // already holds the rows before it.
                                List.Add(myKitchen);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // After an error the list is still returned with whatever rows were read
                        // before it.
                        System.Windows.Forms.MessageBox.Show(exc.Message); 
                    }
                }
            }
            return List;
        }
        /// <summary>
        /// Loads every column of one kitchen, including the timestamp that Update compares. Returns
        /// null after an error box when the query fails or no row has that id.
        /// </summary>
        public KitchenDATA GetById(int Kitchen_Id)
        {
            KitchenDATA Kitchen_Data = new KitchenDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "select * from Kitchen where KitchenId=@KitchenId";

                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@KitchenId", Kitchen_Id);

                    try
                    {
                        con.Open();
                        using (SqlDataReader myDataReader = command.ExecuteReader())
                        {

                            // The result of Read is not checked: when no row matches, the first
                            // IsDBNull call throws because there is no current row, and the catch
                            // turns that into a null result.
                            myDataReader.Read();
                            int pIndex_KitchenName = myDataReader.GetOrdinal("KitchenName");

                            int pIndex_Description = myDataReader.GetOrdinal("Description");
                            int pIndex_PrinterName = myDataReader.GetOrdinal("PrinterName");
                            int pIndex_PaperName = myDataReader.GetOrdinal("PaperName");
                            int pIndex_FewPrint = myDataReader.GetOrdinal("FewPrint");
                            int pIndex_MyTimeStamp = myDataReader.GetOrdinal("myTimeStamp");
                            
                            int pIndex_PrintOtherOrder = myDataReader.GetOrdinal("PrintOtherOrder");
                            int pIndex_OrderPrint = myDataReader.GetOrdinal("OrderPrint");
                            
                            int pIndex_JustPrintInvoiceNumber = myDataReader.GetOrdinal("JustPrintInvoiceNumber");
                            int pIndex_EndComment1 = myDataReader.GetOrdinal("EndComment1");
                            int pIndex_EndComment1FontName = myDataReader.GetOrdinal("EndComment1FontName");
                            int pIndex_EndComment1FontStyle = myDataReader.GetOrdinal("EndComment1FontStyle");
                            int pIndex_EndComment1FontSize = myDataReader.GetOrdinal("EndComment1FontSize");

                            int pIndex_EndComment2 = myDataReader.GetOrdinal("EndComment2");
                            int pIndex_EndComment2FontName = myDataReader.GetOrdinal("EndComment2FontName");
                            int pIndex_EndComment2FontStyle = myDataReader.GetOrdinal("EndComment2FontStyle");
                            int pIndex_EndComment2FontSize = myDataReader.GetOrdinal("EndComment2FontSize");

                            // KitchenId comes from the argument; the row's own KitchenId column is
                            // not read.
                            Kitchen_Data.KitchenId = Kitchen_Id;

                            if (!myDataReader.IsDBNull(pIndex_KitchenName))
                            {
                                Kitchen_Data.KitchenName = myDataReader.GetString(pIndex_KitchenName);
                            }
                            if (!myDataReader.IsDBNull(pIndex_Description))
                            {
                                Kitchen_Data.Description = myDataReader.GetString(pIndex_Description);
                            }
                            if (!myDataReader.IsDBNull(pIndex_PrinterName))
                            {
                                Kitchen_Data.PrinterName = myDataReader.GetString(pIndex_PrinterName);
                            }
                            if (!myDataReader.IsDBNull(pIndex_PaperName))
                            {
                                Kitchen_Data.PaperName = myDataReader.GetString(pIndex_PaperName);
                            }
                            if (!myDataReader.IsDBNull(pIndex_FewPrint))
                            {
                                Kitchen_Data.FewPrint = Convert.ToInt32(myDataReader[pIndex_FewPrint]);
                            }

                            if (!myDataReader.IsDBNull(pIndex_MyTimeStamp))
                            {
                                // The raw timestamp bytes are kept so that Update can tell whether
                                // the row changed after the caller loaded it.
                                Kitchen_Data.MyTimeStamp = (byte[])myDataReader[pIndex_MyTimeStamp];
                            }

                            if (!myDataReader.IsDBNull(pIndex_PrintOtherOrder))
                            {
                                Kitchen_Data.PrintOtherOrder = Convert.ToBoolean(myDataReader[pIndex_PrintOtherOrder]);
                            }
                            if (!myDataReader.IsDBNull(pIndex_OrderPrint))
                            {
                                Kitchen_Data.OrderPrint  = Convert.ToInt32(myDataReader[pIndex_OrderPrint]);
                            }
                            if (!myDataReader.IsDBNull(pIndex_JustPrintInvoiceNumber))
                            {
                                Kitchen_Data.JustPrintInvoiceNumber = Convert.ToBoolean(myDataReader[pIndex_JustPrintInvoiceNumber]);
                            }
                            
                            if (!myDataReader.IsDBNull(pIndex_EndComment1))
                            {
                                Kitchen_Data.EndComment1 = Convert.ToString(myDataReader[pIndex_EndComment1]);
                            }
                            if (!myDataReader.IsDBNull(pIndex_EndComment1FontName))
                            {
                                Kitchen_Data.EndComment1FontName = Convert.ToString(myDataReader[pIndex_EndComment1FontName]);
                            }
                            if (!myDataReader.IsDBNull(pIndex_EndComment1FontStyle))
                            {
                                Kitchen_Data.EndComment1FontStyle = Convert.ToString(myDataReader[pIndex_EndComment1FontStyle]);
                            }
                            if (!myDataReader.IsDBNull(pIndex_EndComment1FontSize))
                            {
                                Kitchen_Data.EndComment1FontSize = Convert.ToInt32(myDataReader[pIndex_EndComment1FontSize]);
                            }
                            
                            
                            if (!myDataReader.IsDBNull(pIndex_EndComment2))
                            {
                                Kitchen_Data.EndComment2 = Convert.ToString(myDataReader[pIndex_EndComment2]);
                            }
                            if (!myDataReader.IsDBNull(pIndex_EndComment2FontName))
                            {
                                Kitchen_Data.EndComment2FontName = Convert.ToString(myDataReader[pIndex_EndComment2FontName]);
                            }
                            if (!myDataReader.IsDBNull(pIndex_EndComment2FontStyle))
                            {
                                Kitchen_Data.EndComment2FontStyle = Convert.ToString(myDataReader[pIndex_EndComment2FontStyle]);
                            }
                            if (!myDataReader.IsDBNull(pIndex_EndComment2FontSize))
                            {
                                Kitchen_Data.EndComment2FontSize = Convert.ToInt32(myDataReader[pIndex_EndComment2FontSize]);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Null is how callers such as Update learn the read failed.
                        Kitchen_Data = null;
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید",
                "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return Kitchen_Data;
            
        }

        /// <summary>
        /// NetWorkCode reports the outcome: -1 when the current row cannot be read, 1 when its
        /// timestamp differs from the caller's copy (someone changed it since it was loaded), 0
        /// otherwise. A SQL error during the update itself still leaves 0 and only shows a message.
        /// </summary>
        public void Update(KitchenDATA KitchenData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            KitchenDATA DataBaseDataForKitchenId = GetById(KitchenData.KitchenId);
            if (DataBaseDataForKitchenId == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the stored timestamp, and bytes are compared as decimal
            // strings: stored {0,0,0,0,0,0,7,209} against the caller's {0,0,0,0,0,0,7,208} gives
            // "209" and "208" at i = 7, so the method returns 1 and the update never runs.
            int TimeStampLength = DataBaseDataForKitchenId.MyTimeStamp.GetLength(0);
            for (int i = 0; i < TimeStampLength; i++)
            {
                string ItemFromUI = KitchenData.MyTimeStamp.GetValue(i).ToString();
                string ItemFromDB = DataBaseDataForKitchenId.MyTimeStamp.GetValue(i).ToString();
                if (ItemFromUI != ItemFromDB)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    // Overwrites every kitchen column except KitchenId and the timestamp, for the
                    // one row whose KitchenId matches.
                    command.CommandText = "update Kitchen set KitchenName=@KitchenName, Description=@Description, PrinterName=@PrinterName,PaperName=@PaperName,FewPrint=@FewPrint "
                         + " ,PrintOtherOrder=@PrintOtherOrder  "
                         + " ,OrderPrint=@OrderPrint  "
                        + " ,JustPrintInvoiceNumber=@JustPrintInvoiceNumber  "
                        + " ,EndComment1=@EndComment1  "
                        + " ,EndComment1FontName=@EndComment1FontName  "
                        + " ,EndComment1FontStyle=@EndComment1FontStyle  "
                        + " ,EndComment1FontSize=@EndComment1FontSize  "
                        + " ,EndComment2=@EndComment2  "
                        + " ,EndComment2FontName=@EndComment2FontName  "
                        + " ,EndComment2FontStyle=@EndComment2FontStyle  "
                        + " ,EndComment2FontSize=@EndComment2FontSize  "
                        + " where KitchenId=@KitchenId";

                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@KitchenName", KitchenData.KitchenName);
                    command.Parameters.AddWithValue("@Description", KitchenData.Description);
                    command.Parameters.AddWithValue("@KitchenId", KitchenData.KitchenId);
                    command.Parameters.AddWithValue("@PrinterName", KitchenData.PrinterName);
                    command.Parameters.AddWithValue("@PaperName", KitchenData.PaperName);
                    command.Parameters.AddWithValue("@FewPrint", KitchenData.FewPrint);
                        
                    
                    command.Parameters.AddWithValue("@PrintOtherOrder", KitchenData.PrintOtherOrder);
                    command.Parameters.AddWithValue("@OrderPrint", KitchenData.OrderPrint);

                    command.Parameters.AddWithValue("@JustPrintInvoiceNumber", KitchenData.JustPrintInvoiceNumber);
                    command.Parameters.AddWithValue("@EndComment1", KitchenData.EndComment1);
                    command.Parameters.AddWithValue("@EndComment1FontName", KitchenData.EndComment1FontName);
                    command.Parameters.AddWithValue("@EndComment1FontStyle", KitchenData.EndComment1FontStyle);
                    command.Parameters.AddWithValue("@EndComment1FontSize", KitchenData.EndComment1FontSize);

                    command.Parameters.AddWithValue("@EndComment2", KitchenData.EndComment2);
                    command.Parameters.AddWithValue("@EndComment2FontName", KitchenData.EndComment2FontName);
                    command.Parameters.AddWithValue("@EndComment2FontStyle",KitchenData.EndComment2FontStyle);
                    command.Parameters.AddWithValue("@EndComment2FontSize", KitchenData.EndComment2FontSize);
                    try
                    {
                        con.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید",
                "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a kitchen only when no Product names it as its KitchenId or OtherKitchenId;
        /// returns true only when the delete ran. If any product uses it, nothing changes and false
        /// is returned without a message.
        /// </summary>
        public bool Delete(int KitchenId)
        {
            bool result = false;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand commandSelect = new SqlCommand())
                {
                    commandSelect.Connection = con;
                    commandSelect.CommandType = CommandType.Text;
                    commandSelect.CommandText = "select ProductId from Product  where KitchenId=@KitchenId OR OtherKitchenId=@KitchenId ";

                    commandSelect.Parameters.Clear();
                    commandSelect.Parameters.AddWithValue("@KitchenId", KitchenId);

                    try
                    {
                        con.Open();
                        // The select and the delete share one connection, so the reader must be
                        // closed before the delete command can run on it.
                        using (SqlDataReader myDataReader = commandSelect.ExecuteReader())
                        {

                            myDataReader.Read();
                            // HasRows tells whether the query found any product, whatever Read
                            // returned; one referencing product is enough to block the delete.
                            if (!myDataReader.HasRows)
                            {
                                myDataReader.Close();

                                using (SqlCommand commandDelete = new SqlCommand())
                                {
                                    commandDelete.Connection = con;
                                    commandDelete.CommandType = CommandType.Text;

                                    commandDelete.CommandText = "Delete From Kitchen  where KitchenId=@KitchenId";

                                    commandDelete.Parameters.Clear();
                                    commandDelete.Parameters.AddWithValue("@KitchenId", KitchenId);

                                    commandDelete.ExecuteNonQuery();
                                }
                                result = true;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // A failure in the select or the delete both show the message and return
                        // false.
                        result = false;
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                    }
                }
            }
            // Runs after the connection above is closed; the setting is read on every call, but it
            // is changed only when the delete succeeded.
            SoftwareSettingDA da = new SoftwareSettingDA();
            int KitchenIdOfCustomerPaper;
            
            KitchenIdOfCustomerPaper = da.GetIdByName("KitchenIdOfCustomerPaper");
            // When the deleted kitchen is the one set for customer paper, printing of that paper
            // is turned off and the id reset to 0, so the setting no longer names a kitchen that
            // is gone; the user is then told in Farsi.
            if (result && KitchenId == KitchenIdOfCustomerPaper)
            {
                da.UpdateBool("DoPrintOfCustomerPaper", false);
                da.UpdateId("KitchenIdOfCustomerPaper", 0);
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nدر تنظیمات نرم افزار آشپزخانه مربوط به چاپ کاغذ حذف شده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return result;
        }
        /// <summary>
        /// Deletes the kitchen even when products use it: in one transaction the Kitchen row is
        /// deleted and every product whose KitchenId or OtherKitchenId matches gets KitchenId 0,
        /// placeId 3, HasOtherKitchen 0 and OtherKitchenId 0. Either both statements take effect or
        /// neither does. Returns true only after the commit.
        /// </summary>
        public bool DeleteWithDeleteAllMakan(int KitchenId)
        {
            bool result = false;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand commandDelete = new SqlCommand())
                {
                    commandDelete.Connection = con;
                    commandDelete.CommandType = CommandType.Text;
                    commandDelete.CommandText = "Delete From Kitchen  where KitchenId=@KitchenId ";

                    commandDelete.Parameters.Clear();
                    commandDelete.Parameters.AddWithValue("@KitchenId", KitchenId);
                    try
                    {
                        con.Open();
                        using (SqlTransaction transaction = con.BeginTransaction())
                        {
                            // Each command run on the connection while the local transaction is
                            // open must carry that transaction, or SqlClient refuses to run it.
                            commandDelete.Transaction = transaction;
                            try
                            {
                                commandDelete.ExecuteNonQuery();

                                using (SqlCommand commandSelect = new SqlCommand())
                                {
                                    // Setting the transaction here keeps the product update in the
                                    // same unit as the kitchen delete above.
                                    commandSelect.Transaction = transaction;
                                    commandSelect.Connection = con;
                                    commandSelect.CommandType = CommandType.Text;
                                    commandSelect.CommandText = "Update Product  SET KitchenId = 0 , placeId = 3  ,HasOtherKitchen=0 ,OtherKitchenId=0  where KitchenId=@KitchenId OR OtherKitchenId=@KitchenId ";

                                    commandSelect.Parameters.Clear();
                                    commandSelect.Parameters.AddWithValue("@KitchenId", KitchenId);

                                    commandSelect.ExecuteNonQuery();
                                }
                                result = true;
                                // result is set before Commit; if Commit throws, the catch below
                                // sets it back to false.
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rollback undoes the delete when the product update or the commit
                                // fails, so the Kitchen and Product tables stay consistent.
                                result = false;
                                transaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                        "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        
                    }
                    catch (Exception exc)
                    {
                        // Catches failures outside the inner try, such as opening the connection
                        // or starting the transaction.
                        result = false;
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                    }
                }
            }

            // The settings are checked only when the transaction committed; unlike Delete, the
            // user gets no message here.
            if (result)
            {
                SoftwareSettingDA da = new SoftwareSettingDA();
                int KitchenIdOfCustomerPaper = da.GetIdByName("KitchenIdOfCustomerPaper");
                if (KitchenId == KitchenIdOfCustomerPaper)
                {
                    da.UpdateBool("DoPrintOfCustomerPaper", false);
                    da.UpdateId("KitchenIdOfCustomerPaper", 0);
             
                }
            }

            return result;
        }

        /// <summary>
        /// Returns a DataSet with one table named "Kitchen" holding KitchenId and KitchenName in
        /// KitchenId order. Criteria goes between the FROM clause and ORDER BY, so it must start
        /// with a space, e.g. " where KitchenId&gt;2"; an empty string returns every kitchen.
        /// </summary>
        public DataSet FindAllKitchen(string Criteria)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;

                    // TOP (100) PERCENT keeps every row; the sort comes from the trailing ORDER
                    // BY.
                    command.CommandText = " SELECT     TOP (100) PERCENT KitchenId, KitchenName "
                                            + " FROM         dbo.Kitchen " +
                                            Criteria + " ORDER BY KitchenId";

                    command.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(command))
                        {
                            myAdapter.SelectCommand = command;
                            // A timeout of 0 lets the fill wait with no time limit.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            // If the fill fails, the catch shows the error and the DataSet comes
                            // back without a filled "Kitchen" table.
                            myAdapter.Fill(myDataSet, "Kitchen");
                        }
                    }
                    catch (Exception exc)
                    {
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید",
                "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return myDataSet;
        }
      
    }
}
