/*
 * Stores and loads per-report page settings in the CustomerPakatSetting table, identified by
 * ReportName, together with item rows handled by CustomerPakatItemsSettingDA. Loading reads the
 * header row, then asks that class for the items whose parent id matches. Saving writes the header
 * and its items through one command bound to a single SqlTransaction, so an exception anywhere
 * rolls back both. Update is the save entry point: it updates when a row with the name exists and
 * otherwise calls the command-sharing Insert overload. Each public call opens its own connection,
 * and errors are shown in a dialog rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

//-----------------------------------
namespace Telbelor.DA
{
    public class CustomerPakatSettingDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the instance is built; later
        /// changes to it do not reach this instance.
        /// </summary>
        string _ConSTR;
        public CustomerPakatSettingDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        //------------------
        public Model.Data.CustomerPakatSettingDATA GetByReportName(string _ReportName)
        {
            // Loads the setting for _ReportName, then its items. There are three outcomes. A found
            // row gives a filled object. No row gives a fresh object whose only assigned field is
            // ReportName. An error gives null after the message is shown.
            Telbelor.Model.Data.CustomerPakatSettingDATA theReturn = new Model.Data.CustomerPakatSettingDATA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "select * from CustomerPakatSetting where ReportName=@ReportName";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", _ReportName);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader TheReader = theCommand.ExecuteReader())
                        {
                            // The early return leaves the using blocks, closing the reader and
                            // connection. It also skips the item lookup below, so a report with no
                            // stored row gets no items loaded here.
                            if (!TheReader.Read()) { theReturn.ReportName = _ReportName; return theReturn; }

                            #region MyfieldParameters
                            // Column positions are found by name, so the select * column order
                            // does not matter; a missing column throws and yields null.
                            int CustomerPakatSettingId = TheReader.GetOrdinal("CustomerPakatSettingId");
                            int TopMargin = TheReader.GetOrdinal("TopMargin");
                            int RightMargin = TheReader.GetOrdinal("RightMargin");
                            int BottomMargin = TheReader.GetOrdinal("BottomMargin");
                            int LeftMargin = TheReader.GetOrdinal("LeftMargin");
                            int Ferestandeh = TheReader.GetOrdinal("Ferestandeh");
                            int Comment = TheReader.GetOrdinal("Comment");
                            int BackImage = TheReader.GetOrdinal("BackImage");
                            int BackWidth = TheReader.GetOrdinal("BackWidth");
                            int BackHeight = TheReader.GetOrdinal("BackHeight");
                            #endregion
                            //===============================
                            theReturn.ReportName = _ReportName;

                            if (!TheReader.IsDBNull(CustomerPakatSettingId)) { theReturn.CustomerPakatSettingId = Convert.ToInt32(TheReader[CustomerPakatSettingId]); }
                            if (!TheReader.IsDBNull(TopMargin)) { theReturn.TopMargin = Convert.ToInt32(TheReader[TopMargin]); }
                            if (!TheReader.IsDBNull(RightMargin)) { theReturn.RightMargin = Convert.ToInt32(TheReader[RightMargin]); }
                            if (!TheReader.IsDBNull(BottomMargin)) { theReturn.BottomMargin = Convert.ToInt32(TheReader[BottomMargin]); }
                            if (!TheReader.IsDBNull(LeftMargin)) { theReturn.LeftMargin = Convert.ToInt32(TheReader[LeftMargin]); }
                            if (!TheReader.IsDBNull(Ferestandeh)) { theReturn.Ferestandeh = Convert.ToString(TheReader[Ferestandeh]); }
                            if (!TheReader.IsDBNull(Comment)) { theReturn.Comment = Convert.ToString(TheReader[Comment]); }
                            // BackImage is kept as raw bytes; BackWidth and BackHeight are read as
                            // separate columns, not derived from the image.
                            if (!TheReader.IsDBNull(BackImage)) { theReturn.BackImage = (byte[])TheReader[BackImage]; }
                            if (!TheReader.IsDBNull(BackWidth)) { theReturn.BackWidth = Convert.ToInt32(TheReader[BackWidth]); }
                            if (!TheReader.IsDBNull(BackHeight)) { theReturn.BackHeight = Convert.ToInt32(TheReader[BackHeight]); }
                            //===============================
                        }
                    }
                    catch (Exception ex)
                    {

                        theReturn = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }

            //--------------
            if (theReturn != null)
            {
                // Items are fetched only for a header whose id is positive, and only after this
                // method's connection has been disposed.
                if (theReturn.CustomerPakatSettingId > 0)
                {
                    #region MySpIndex
                    Telbelor.DA.CustomerPakatItemsSettingDA theSerchBroker = new Telbelor.DA.CustomerPakatItemsSettingDA();

                    theReturn.TheCustomerPakatSettingItems = theSerchBroker.FindById(theReturn.CustomerPakatSettingId);


                    #endregion

                }
            }
            return theReturn;




        }

        //-------------------------------
        public bool Insert(Model.Data.CustomerPakatSettingDATA CustomerPakatSetting_DATA)
        {

            // res starts true and becomes false on any failure: opening the connection, running
            // the procedure or writing an item.
            bool res = true;
            // Item writer; it is handed theCommand, which carries this connection and transaction,
            // for every item row.
            CustomerPakatItemsSettingDA theBanduri = new CustomerPakatItemsSettingDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.StoredProcedure;

                    theCommand.CommandText = "InsertToCustomerPakatSetting";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", CustomerPakatSetting_DATA.ReportName);
                    theCommand.Parameters.AddWithValue("@TopMargin", CustomerPakatSetting_DATA.TopMargin);
                    theCommand.Parameters.AddWithValue("@RightMargin", CustomerPakatSetting_DATA.RightMargin);
                    theCommand.Parameters.AddWithValue("@BottomMargin", CustomerPakatSetting_DATA.BottomMargin);
                    theCommand.Parameters.AddWithValue("@LeftMargin", CustomerPakatSetting_DATA.LeftMargin);
                    theCommand.Parameters.AddWithValue("@Ferestandeh", CustomerPakatSetting_DATA.Ferestandeh);
                    theCommand.Parameters.AddWithValue("@Comment", CustomerPakatSetting_DATA.Comment);
                    theCommand.Parameters.AddWithValue("@BackImage", CustomerPakatSetting_DATA.BackImage);
                    theCommand.Parameters.AddWithValue("@BackWidth", CustomerPakatSetting_DATA.BackWidth);
                    theCommand.Parameters.AddWithValue("@BackHeight", CustomerPakatSetting_DATA.BackHeight);

                    try
                    {
                        theConnection.Open();

                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            // The command must carry the transaction, because a command run on a
                            // connection with a pending local transaction fails without it.
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                // ExecuteScalar takes the first column of the first row the
                                // procedure returns as the new header's id. If nothing is
                                // returned, hhh is null and the id stays 0.
                                object hhh = theCommand.ExecuteScalar();

                                int MyId = 0;
                                if (hhh != null) { MyId = Convert.ToInt32(hhh); }

                                // TheCustomerPakatSettingItems must not be null. Each item is
                                // given the new header id before it is written, changing the
                                // caller's objects in place. With an id of 42, every item ends
                                // with CustomerPakatSettingId 42.
                                for (int i = 0; i < CustomerPakatSetting_DATA.TheCustomerPakatSettingItems.Count; i++)
                                {


                                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[i].CustomerPakatSettingId = MyId;
                                    theBanduri.Insert(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[i], theCommand);
                                }



                                // Commit runs only after the header and every item succeed; any
                                // exception in between rolls all of it back.
                                theTransaction.Commit();
                            }
                            catch (Exception EX1)
                            {
                                res = false;
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, EX1.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        res = false;
                        // Failures outside the transaction, such as opening the connection or
                        // beginning the transaction, are shown in a plain MessageBox.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }

                }
            }
            return res;
        }

        //------------------------------
        public void Insert(string ReportName, Model.Data.CustomerPakatSettingDATA CustomerPakatSetting_DATA, SqlCommand theCommand)
        {

            // Header-and-items insert for a caller that already owns the open connection and
            // transaction bound to theCommand. It has no catch, so any exception reaches the
            // caller, whose catch must roll back. The stored name comes from
            // CustomerPakatSetting_DATA.ReportName.
            CustomerPakatItemsSettingDA theBanduri = new CustomerPakatItemsSettingDA();

            theCommand.CommandType = CommandType.StoredProcedure;

            theCommand.CommandText = "InsertToCustomerPakatSetting";
            // theCommand is reused, so its type, text and parameters are replaced here and may be
            // replaced again by each item insert. The caller must not rely on their earlier values
            // afterwards.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ReportName", CustomerPakatSetting_DATA.ReportName);
            theCommand.Parameters.AddWithValue("@TopMargin", CustomerPakatSetting_DATA.TopMargin);
            theCommand.Parameters.AddWithValue("@RightMargin", CustomerPakatSetting_DATA.RightMargin);
            theCommand.Parameters.AddWithValue("@BottomMargin", CustomerPakatSetting_DATA.BottomMargin);
            theCommand.Parameters.AddWithValue("@LeftMargin", CustomerPakatSetting_DATA.LeftMargin);
            theCommand.Parameters.AddWithValue("@Ferestandeh", CustomerPakatSetting_DATA.Ferestandeh);
            theCommand.Parameters.AddWithValue("@Comment", CustomerPakatSetting_DATA.Comment);
            theCommand.Parameters.AddWithValue("@BackImage", CustomerPakatSetting_DATA.BackImage);
            theCommand.Parameters.AddWithValue("@BackWidth", CustomerPakatSetting_DATA.BackWidth);
            theCommand.Parameters.AddWithValue("@BackHeight", CustomerPakatSetting_DATA.BackHeight);


            object hhh = theCommand.ExecuteScalar();

            int MyId = 0;
            // Same id handling as the other Insert: a null scalar leaves MyId at 0, and the items
            // are then linked to 0.
            if (hhh != null) { MyId = Convert.ToInt32(hhh); }

            for (int i = 0; i < CustomerPakatSetting_DATA.TheCustomerPakatSettingItems.Count; i++)
            {


                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[i].CustomerPakatSettingId = MyId;
                theBanduri.Insert(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[i], theCommand);
            }





        }
        //--------------------------------
        public void Update(string ReportName, Model.Data.CustomerPakatSettingDATA CustomerPakatSetting_DATA, bool _Message)
        {

            // Saves a report's settings inside one transaction, choosing update or insert by
            // whether a row named ReportName exists. _Message controls only the success dialog;
            // errors are always shown.
            CustomerPakatItemsSettingDA theBanduri = new CustomerPakatItemsSettingDA();


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;

                    // The lookup uses the ReportName argument, but the UPDATE below matches on
                    // CustomerPakatSetting_DATA.ReportName. Both must hold the same name for the
                    // found row to be the one changed.
                    theCommand.CommandText = "select * from CustomerPakatSetting  where  ReportName=@ReportName ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", ReportName);

                    try
                    {
                        theConnection.Open();

                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                //*******************************
                                //*******************************
                                using (SqlDataReader TheReader = theCommand.ExecuteReader())
                                {
                                    // HasRows is true when the lookup returned any row, and that
                                    // alone decides update versus insert.
                                    TheReader.Read();
                                    if (TheReader.HasRows)//Update



                                    {
                                        // The reader must be closed before another command runs on
                                        // this connection, since by default a SqlConnection allows
                                        // only one open reader at a time.
                                        TheReader.Close();
                                        using (SqlCommand theCommand2 = new SqlCommand())
                                        {
                                            // theCommand2 joins the same transaction, so the
                                            // header and item updates commit or roll back
                                            // together.
                                            theCommand2.Transaction = theTransaction;
                                            theCommand2.Connection = theConnection;

                                            theCommand2.CommandType = CommandType.Text;

                                            theCommand2.CommandText = "update CustomerPakatSetting set TopMargin=@TopMargin,RightMargin=@RightMargin,BottomMargin=@BottomMargin,LeftMargin=@LeftMargin,Ferestandeh=@Ferestandeh,Comment=@Comment,BackImage=@BackImage,BackWidth=@BackWidth,BackHeight=@BackHeight where  ReportName=@ReportName";
                                            theCommand2.Parameters.Clear();
                                            theCommand2.Parameters.AddWithValue("@ReportName", CustomerPakatSetting_DATA.ReportName);
                                            theCommand2.Parameters.AddWithValue("@TopMargin", CustomerPakatSetting_DATA.TopMargin);
                                            theCommand2.Parameters.AddWithValue("@RightMargin", CustomerPakatSetting_DATA.RightMargin);
                                            theCommand2.Parameters.AddWithValue("@BottomMargin", CustomerPakatSetting_DATA.BottomMargin);
                                            theCommand2.Parameters.AddWithValue("@LeftMargin", CustomerPakatSetting_DATA.LeftMargin);
                                            theCommand2.Parameters.AddWithValue("@Ferestandeh", CustomerPakatSetting_DATA.Ferestandeh);
                                            theCommand2.Parameters.AddWithValue("@Comment", CustomerPakatSetting_DATA.Comment);


                                            // An explicitly typed Image parameter lets a null
                                            // BackImage be sent as DBNull.Value with a fixed SQL
                                            // type for the byte data.
                                            SqlParameter BackBackImage = new SqlParameter("@BackImage", SqlDbType.Image);
                                            BackBackImage.Value = (object)CustomerPakatSetting_DATA.BackImage ?? DBNull.Value;
                                            theCommand2.Parameters.Add(BackBackImage);


                                            theCommand2.Parameters.AddWithValue("@BackWidth", CustomerPakatSetting_DATA.BackWidth);
                                            theCommand2.Parameters.AddWithValue("@BackHeight", CustomerPakatSetting_DATA.BackHeight);
                                            theCommand2.ExecuteNonQuery();



                                            // Items are updated one by one through theCommand2;
                                            // this path only updates items and never inserts or
                                            // deletes any here.
                                            for (int i = 0; i < CustomerPakatSetting_DATA.TheCustomerPakatSettingItems.Count; i++)
                                            {
                                                theBanduri.Update(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[i], theCommand2);


                                            }



                                        }




                                    }
                                    else
                                    {
                                        TheReader.Close();
                                        // No row with that name exists, so the header and items
                                        // are inserted through theCommand, which already carries
                                        // the transaction.
                                        Insert(ReportName, CustomerPakatSetting_DATA, theCommand);//Insert
                                    }





                                    // One commit covers either branch, and the optional success
                                    // dialog appears only after it.
                                    theTransaction.Commit();
                                    //*******************************                                 
                                    //*******************************  
                                    if (_Message) { System.Windows.Forms.MessageBox.Show("عملیات ذخیره انجام شد "); }
                                }

                            }
                            catch (Exception EX1)
                            {

                                // An error in the lookup, update or insert undoes all of them, so
                                // nothing from this call is saved.
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, EX1.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction fails.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }

                }
            }

        }

        //-------------------------------
        public void Delete(string ReportName)
        {
            // Removes every header row with this name. The statement touches only
            // CustomerPakatSetting, and an unknown name deletes nothing without an error.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "Delete   From dbo.CustomerPakatSetting   where ReportName=@ReportName";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", ReportName);

             

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }

        }

        //-------------------------------
        public void UpdateNameOfReport(string OldName, string NewName)
        {
            // Renames a report by changing ReportName on every row holding OldName. No check is
            // made here for whether NewName is already in use, and an unknown OldName changes
            // nothing.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "Update    CustomerPakatSetting   SET    ReportName=@NewName where  ReportName=@OldName ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@NewName", NewName);
                    theCommand.Parameters.AddWithValue("@OldName", OldName);



                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }

        }

        //-------------------------------
        public IList<string> GetListOfReportName()
        {
            // Returns each distinct stored report name once; a NULL name comes back as an empty
            // string.
            IList<string> theReturn = new List<string>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "SELECT     DISTINCT ReportName  FROM         dbo.CustomerPakatSetting ";
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader TheReader = theCommand.ExecuteReader())
                        {

                            while (TheReader.Read())
                            {
                                string _Name = "";
                                #region MyfieldParameters
                                int ReportName = TheReader.GetOrdinal("ReportName");

                                #endregion
                                //===============================
                                if (!TheReader.IsDBNull(ReportName)) { _Name = TheReader[ReportName].ToString(); }

                                theReturn.Add(_Name);

                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // On error the message is shown and the names read before the failure are
                        // still returned.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }

                }
            }
            return theReturn;

        }

        //---------------------------------------
    }
}
