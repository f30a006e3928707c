/*
 * Reads and writes rows of the AndroidDevicesPermision table, each pairing an AndroidDeviceId and
 * TabadolKey with a VasetehId, a set of boolean permission flags and a myTimeStamp byte array.
 * Each data method opens its own connection from the string copied at construction and closes it
 * through using blocks before returning. Insert returns the new identity value, the two getters
 * return a filled AndroidDevicesPermisionDATA or null, and Update calls GetById first and writes
 * only when the stored stamp still matches the caller's copy. Database errors are caught inside
 * each method and reach the caller as 0, null or a NetWorkCode, with a right-to-left error dialog
 * in all but the lookup by device and key.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class AndroidDevicesPermisionDA
    {
        /// <summary>
        /// Connection string for every query in this class; each method builds a new SqlConnection
        /// from it.
        /// </summary>
        private string _ConSTR = "";
        public AndroidDevicesPermisionDA()
        {
            // Copied once, so a later change to SplashForm.ConStr does not reach an instance that
            // already exists.
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Inserts one row with every column taken from AndroidDevicesPermisionData and returns the
        /// identity the database assigned. It returns 0 after showing an error dialog when opening
        /// the connection or running the batch fails.
        /// </summary>
        public Int32 Insert(AndroidDevicesPermisionDATA AndroidDevicesPermisionData)
        {
             Int32 NewId =0;

             // The using blocks dispose the command and the connection on both the success path
             // and the dialog path, so no connection stays open after the method returns.
             using (SqlConnection con = new SqlConnection(_ConSTR))
             {
                 using (SqlCommand theCommand = new SqlCommand())
                 {
                     theCommand.Connection = con;
                     theCommand.CommandType = CommandType.Text;
                     // The INSERT and the SELECT run as one batch on the same connection, which is
                     // why scope_identity() yields the identity produced by this INSERT and not
                     // one from another session. myTimeStamp is not among the inserted columns.
                     theCommand.CommandText = "Insert Into AndroidDevicesPermision  (AndroidDeviceId,TabadolKey,VasetehId,NewInvoice,EditInvoice,DeleteInvoice, NewInvoiceY,EditInvoiceY,DeleteInvoiceY,NewPreInvoice,EditPreInvoice,DeletePreInvoice,NewGetFromCustomer,EditGetFromCustomer, DeleteGetFromCustomer,ChangeSalePrice,MoavvaghCustomer,MojodiAnbar,PrintMandehOnPrint,HavalehAnbar,ManualEshantion ) Values (@AndroidDeviceId,@TabadolKey,@VasetehId,@NewInvoice,@EditInvoice,@DeleteInvoice,@NewInvoiceY,@EditInvoiceY,@DeleteInvoiceY,@NewPreInvoice,@EditPreInvoice,@DeletePreInvoice,@NewGetFromCustomer,@EditGetFromCustomer,@DeleteGetFromCustomer,@ChangeSalePrice,@MoavvaghCustomer,@MojodiAnbar,@PrintMandehOnPrint,@HavalehAnbar,@ManualEshantion )  select scope_identity() as AndroidDevicesPermisionId ";
                     theCommand.Parameters.Clear();


                     // Parameters are bound by name, so their order here need not follow the
                     // column list; a column added to the INSERT needs a matching AddWithValue or
                     // the batch fails.
                     theCommand.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevicesPermisionData.AndroidDeviceId);
                     theCommand.Parameters.AddWithValue("@TabadolKey", AndroidDevicesPermisionData.TabadolKey);
                     theCommand.Parameters.AddWithValue("@VasetehId", AndroidDevicesPermisionData.VasetehId);
                     theCommand.Parameters.AddWithValue("@NewInvoice", AndroidDevicesPermisionData.NewInvoice);
                     theCommand.Parameters.AddWithValue("@EditInvoice", AndroidDevicesPermisionData.EditInvoice);
                     theCommand.Parameters.AddWithValue("@DeleteInvoice", AndroidDevicesPermisionData.DeleteInvoice);

                     theCommand.Parameters.AddWithValue("@NewInvoiceY", AndroidDevicesPermisionData.NewInvoiceY);
                     theCommand.Parameters.AddWithValue("@EditInvoiceY", AndroidDevicesPermisionData.EditInvoiceY);
                     theCommand.Parameters.AddWithValue("@DeleteInvoiceY", AndroidDevicesPermisionData.DeleteInvoiceY);


                     theCommand.Parameters.AddWithValue("@NewPreInvoice", AndroidDevicesPermisionData.NewPreInvoice);
                     theCommand.Parameters.AddWithValue("@EditPreInvoice", AndroidDevicesPermisionData.EditPreInvoice);
                     theCommand.Parameters.AddWithValue("@DeletePreInvoice", AndroidDevicesPermisionData.DeletePreInvoice);

                     theCommand.Parameters.AddWithValue("@NewGetFromCustomer", AndroidDevicesPermisionData.NewGetFromCustomer);
                     theCommand.Parameters.AddWithValue("@EditGetFromCustomer", AndroidDevicesPermisionData.EditGetFromCustomer);
                     theCommand.Parameters.AddWithValue("@DeleteGetFromCustomer", AndroidDevicesPermisionData.DeleteGetFromCustomer);
                     theCommand.Parameters.AddWithValue("@ChangeSalePrice", AndroidDevicesPermisionData.ChangeSalePrice);
                     theCommand.Parameters.AddWithValue("@MoavvaghCustomer", AndroidDevicesPermisionData.MoavvaghCustomer);
                     theCommand.Parameters.AddWithValue("@MojodiAnbar", AndroidDevicesPermisionData.MojodiAnbar);
                     theCommand.Parameters.AddWithValue("@PrintMandehOnPrint", AndroidDevicesPermisionData.PrintMandehOnPrint);
                     theCommand.Parameters.AddWithValue("@HavalehAnbar", AndroidDevicesPermisionData.HavalehAnbar);
                     theCommand.Parameters.AddWithValue("@ManualEshantion", AndroidDevicesPermisionData.ManualEshantion);
                     try
                     {
                        // Opening inside the try means a connection failure takes the same path as
                        // a failed insert: the dialog, then a return value of 0.
                        con.Open();
                        // ExecuteScalar returns the first column of the first row, the
                        // scope_identity() value, and Convert.ToInt32 turns that numeric value
                        // into an Int32.
                        NewId = Convert.ToInt32(theCommand.ExecuteScalar());
                     }
                     catch (Exception ex)
                      {
                           // 0 is the failure result the caller receives once the dialog has been
                           // closed.
                           NewId = 0;
                           // Shows the exception text in a right-to-left, right-aligned error
                           // dialog with a single OK button; the method then returns normally
                           // instead of rethrowing.
                           MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                  MessageBoxButtons.OK,
                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                      }
                 }
             }
            return NewId;
        }

        /// <summary>
        /// Writes the permission flags back to the row, using myTimeStamp as a concurrency check.
        /// NetWorkCode is -1 when GetById returns null and 1 when the stored stamp differs from the
        /// caller's copy; both return before any write. It is 0 otherwise, including when the
        /// UPDATE itself fails and the error only appears in a dialog.
        /// </summary>
        public void Update(AndroidDevicesPermisionDATA AndroidDevicesPermisionData, out int NetWorkCode)
        {
            // Set first so that the paths that do not set it report 0.
            NetWorkCode = 0;
            // Rereads the current row so the stamp the caller loaded earlier can be compared with
            // the one stored now.
            AndroidDevicesPermisionDATA AndroidDevicesPermision = GetById(AndroidDevicesPermisionData.AndroidDevicesPermisionId);

            if (AndroidDevicesPermision == null)
            {
                // GetById returns null both for an id with no row and for a read error, so -1
                // covers both cases.
                NetWorkCode = -1;
                return;
            }

            // The loop runs over the length of the stored stamp and stops at the first index where
            // the two arrays differ. For example, if the stored bytes end in 12 and the caller's
            // end in 11, NetWorkCode becomes 1 and the row is not written.
            int HourseNumber = AndroidDevicesPermision.MyTimeStamp.GetLength(0);
            for (int i = 0; i < HourseNumber; i++)
            {
                // GetValue(i).ToString() turns each byte into its decimal text, so equal strings
                // mean equal bytes. The caller's array needs at least as many bytes as the stored
                // one, because the index runs to the stored length.
                string Saveslot = AndroidDevicesPermisionData.MyTimeStamp.GetValue(i).ToString();
                string Oldslot = AndroidDevicesPermision.MyTimeStamp.GetValue(i).ToString();
                if (Saveslot != Oldslot)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            // Reached only when the stamps match; this connection is separate from the one GetById
            // used and already closed.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    // Only the flag columns are written: AndroidDeviceId, TabadolKey, VasetehId
                    // and myTimeStamp keep their stored values, and the row is chosen by
                    // AndroidDevicesPermisionId alone.
                    theCommand.CommandText = "update AndroidDevicesPermision set NewInvoice=@NewInvoice,EditInvoice=@EditInvoice,DeleteInvoice=@DeleteInvoice,NewInvoiceY=@NewInvoiceY,EditInvoiceY=@EditInvoiceY,DeleteInvoiceY=@DeleteInvoiceY,NewPreInvoice=@NewPreInvoice,EditPreInvoice=@EditPreInvoice,DeletePreInvoice=@DeletePreInvoice,NewGetFromCustomer=@NewGetFromCustomer,EditGetFromCustomer=@EditGetFromCustomer,DeleteGetFromCustomer=@DeleteGetFromCustomer,ChangeSalePrice=@ChangeSalePrice,MoavvaghCustomer=@MoavvaghCustomer ,MojodiAnbar=@MojodiAnbar,PrintMandehOnPrint=@PrintMandehOnPrint,HavalehAnbar=@HavalehAnbar, ManualEshantion=@ManualEshantion  where AndroidDevicesPermisionId=@AndroidDevicesPermisionId";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@NewInvoice", AndroidDevicesPermisionData.NewInvoice);
                    theCommand.Parameters.AddWithValue("@EditInvoice", AndroidDevicesPermisionData.EditInvoice);
                    theCommand.Parameters.AddWithValue("@DeleteInvoice", AndroidDevicesPermisionData.DeleteInvoice);

                    theCommand.Parameters.AddWithValue("@NewInvoiceY", AndroidDevicesPermisionData.NewInvoiceY);
                    theCommand.Parameters.AddWithValue("@EditInvoiceY", AndroidDevicesPermisionData.EditInvoiceY);
                    theCommand.Parameters.AddWithValue("@DeleteInvoiceY", AndroidDevicesPermisionData.DeleteInvoiceY);

                    theCommand.Parameters.AddWithValue("@NewPreInvoice", AndroidDevicesPermisionData.NewPreInvoice);
                    theCommand.Parameters.AddWithValue("@EditPreInvoice", AndroidDevicesPermisionData.EditPreInvoice);
                    theCommand.Parameters.AddWithValue("@DeletePreInvoice", AndroidDevicesPermisionData.DeletePreInvoice);

                    theCommand.Parameters.AddWithValue("@NewGetFromCustomer", AndroidDevicesPermisionData.NewGetFromCustomer);
                    theCommand.Parameters.AddWithValue("@EditGetFromCustomer", AndroidDevicesPermisionData.EditGetFromCustomer);
                    theCommand.Parameters.AddWithValue("@DeleteGetFromCustomer", AndroidDevicesPermisionData.DeleteGetFromCustomer);
                    theCommand.Parameters.AddWithValue("@ChangeSalePrice", AndroidDevicesPermisionData.ChangeSalePrice);
                    theCommand.Parameters.AddWithValue("@MoavvaghCustomer", AndroidDevicesPermisionData.MoavvaghCustomer);
                    theCommand.Parameters.AddWithValue("@MojodiAnbar", AndroidDevicesPermisionData.MojodiAnbar);

                    // The key parameter sits among the flags; this works because binding is by
                    // name and not by position.
                    theCommand.Parameters.AddWithValue("@AndroidDevicesPermisionId", AndroidDevicesPermisionData.AndroidDevicesPermisionId);
                    theCommand.Parameters.AddWithValue("@PrintMandehOnPrint", AndroidDevicesPermisionData.PrintMandehOnPrint);
                    theCommand.Parameters.AddWithValue("@HavalehAnbar", AndroidDevicesPermisionData.HavalehAnbar);
                    theCommand.Parameters.AddWithValue("@ManualEshantion", AndroidDevicesPermisionData.ManualEshantion);


                    try
                    {
                        con.Open();
                        // The affected row count is discarded, and NetWorkCode keeps the 0 set at
                        // the start.
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {

                        // Shows the error in the same right-to-left dialog as Insert; the method
                        // then returns with NetWorkCode still 0.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                               MessageBoxButtons.OK,
                              MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                       
                    }
                }
            }

        }

      

        /// <summary>
        /// Returns the row for AndroidDevicesPermisionId, or null after an error dialog when the id
        /// has no row or the read fails. NULL columns leave the defaults of a new
        /// AndroidDevicesPermisionDATA.
        /// </summary>
        public AndroidDevicesPermisionDATA GetById(Int32 AndroidDevicesPermisionId)
        {
            // Created before the query so that NULL columns keep their defaults; the catch
            // replaces it with null.
            AndroidDevicesPermisionDATA AndroidDevicesPermision = new AndroidDevicesPermisionDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT      AndroidDeviceId, TabadolKey, VasetehId,  NewInvoice, EditInvoice, DeleteInvoice, NewInvoiceY, EditInvoiceY, DeleteInvoiceY, NewPreInvoice, EditPreInvoice,  DeletePreInvoice, NewGetFromCustomer, EditGetFromCustomer, DeleteGetFromCustomer, ChangeSalePrice,  myTimeStamp,MoavvaghCustomer,MojodiAnbar,PrintMandehOnPrint,HavalehAnbar,ManualEshantion  FROM         dbo.AndroidDevicesPermision  where AndroidDevicesPermisionId=@AndroidDevicesPermisionId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AndroidDevicesPermisionId", AndroidDevicesPermisionId);
                    try
                    {
                        // Opening inside the try means a connection failure also ends in the
                        // dialog and a null result.
                        con.Open();
                        using (SqlDataReader oReader = theCommand.ExecuteReader())
                        {

                            // The result of Read is not checked. When no row matches, the ordinals
                            // below still resolve from the result schema, but the first IsDBNull
                            // call throws, and the catch turns the missing id into null.
                            oReader.Read();

                            // Each ordinal is looked up by name once, so the column order in the
                            // SELECT can change without touching the reads below.
                            int AndroidDeviceIdOrdinal = oReader.GetOrdinal("AndroidDeviceId");
                            int TabadolKeyOrdinal = oReader.GetOrdinal("TabadolKey");
                            int VasetehIdOrdinal = oReader.GetOrdinal("VasetehId");

                            int NewInvoiceOrdinal = oReader.GetOrdinal("NewInvoice");
                            int EditInvoiceOrdinal = oReader.GetOrdinal("EditInvoice");
                            int DeleteInvoiceOrdinal = oReader.GetOrdinal("DeleteInvoice");

                            int NewInvoiceYOrdinal = oReader.GetOrdinal("NewInvoiceY");
                            int EditInvoiceYOrdinal = oReader.GetOrdinal("EditInvoiceY");
                            int DeleteInvoiceYOrdinal = oReader.GetOrdinal("DeleteInvoiceY");

                            int NewPreInvoiceOrdinal = oReader.GetOrdinal("NewPreInvoice");
                            int EditPreInvoiceOrdinal = oReader.GetOrdinal("EditPreInvoice");
                            int DeletePreInvoiceOrdinal = oReader.GetOrdinal("DeletePreInvoice");

                            int NewGetFromCustomerOrdinal = oReader.GetOrdinal("NewGetFromCustomer");
                            int EditGetFromCustomerOrdinal = oReader.GetOrdinal("EditGetFromCustomer");
                            int DeleteGetFromCustomerOrdinal = oReader.GetOrdinal("DeleteGetFromCustomer");
                            int ChangeSalePriceOrdinal = oReader.GetOrdinal("ChangeSalePrice");
                            int myTimeStampOrdinal = oReader.GetOrdinal("myTimeStamp");

                            int MoavvaghCustomerOrdinal = oReader.GetOrdinal("MoavvaghCustomer");
                            int MojodiAnbarOrdinal = oReader.GetOrdinal("MojodiAnbar");
                            int PrintMandehOnPrintOrdinal = oReader.GetOrdinal("PrintMandehOnPrint");
                            int HavalehAnbarOrdinal = oReader.GetOrdinal("HavalehAnbar");
                            int ManualEshantionOrdinal = oReader.GetOrdinal("ManualEshantion");


                            // The id comes from the argument because the SELECT does not return
                            // it.
                            AndroidDevicesPermision.AndroidDevicesPermisionId = AndroidDevicesPermisionId;


                            // AndroidDeviceId and TabadolKey are read as strings and VasetehId as
                            // Int32; each assignment is guarded so that a NULL column leaves the
                            // default.
                            if (!oReader.IsDBNull(AndroidDeviceIdOrdinal))
                            {
                                AndroidDevicesPermision.AndroidDeviceId = Convert.ToString(oReader[AndroidDeviceIdOrdinal]);
                            }
                            if (!oReader.IsDBNull(TabadolKeyOrdinal))
                            {
                                AndroidDevicesPermision.TabadolKey = Convert.ToString(oReader[TabadolKeyOrdinal]);
                            }
                            if (!oReader.IsDBNull(VasetehIdOrdinal))
                            {
                                AndroidDevicesPermision.VasetehId = Convert.ToInt32(oReader[VasetehIdOrdinal]);
                            }
                            if (!oReader.IsDBNull(NewInvoiceOrdinal))
                            {
                                // Each flag goes through Convert.ToBoolean, so a bit column and a
                                // numeric column are read the same way: 0 becomes false and any
                                // other number true.
                                AndroidDevicesPermision.NewInvoice = Convert.ToBoolean(oReader[NewInvoiceOrdinal]);
                            }
                            if (!oReader.IsDBNull(EditInvoiceOrdinal))
                            {
                                AndroidDevicesPermision.EditInvoice = Convert.ToBoolean(oReader[EditInvoiceOrdinal]);
                            }
                            if (!oReader.IsDBNull(DeleteInvoiceOrdinal))
                            {
                                AndroidDevicesPermision.DeleteInvoice = Convert.ToBoolean(oReader[DeleteInvoiceOrdinal]);
                            }

                            if (!oReader.IsDBNull(NewInvoiceYOrdinal))
                            {
                                AndroidDevicesPermision.NewInvoiceY = Convert.ToBoolean(oReader[NewInvoiceYOrdinal]);
                            }
                            if (!oReader.IsDBNull(EditInvoiceYOrdinal))
                            {
                                AndroidDevicesPermision.EditInvoiceY = Convert.ToBoolean(oReader[EditInvoiceYOrdinal]);
                            }
                            if (!oReader.IsDBNull(DeleteInvoiceYOrdinal))
                            {
                                AndroidDevicesPermision.DeleteInvoiceY = Convert.ToBoolean(oReader[DeleteInvoiceYOrdinal]);
                            }


                            if (!oReader.IsDBNull(NewPreInvoiceOrdinal))
                            {
                                AndroidDevicesPermision.NewPreInvoice = Convert.ToBoolean(oReader[NewPreInvoiceOrdinal]);
                            }
                            if (!oReader.IsDBNull(EditPreInvoiceOrdinal))
                            {
                                AndroidDevicesPermision.EditPreInvoice = Convert.ToBoolean(oReader[EditPreInvoiceOrdinal]);
                            }
                            if (!oReader.IsDBNull(DeletePreInvoiceOrdinal))
                            {
                                AndroidDevicesPermision.DeletePreInvoice = Convert.ToBoolean(oReader[DeletePreInvoiceOrdinal]);
                            }

                            if (!oReader.IsDBNull(NewGetFromCustomerOrdinal))
                            {
                                AndroidDevicesPermision.NewGetFromCustomer = Convert.ToBoolean(oReader[NewGetFromCustomerOrdinal]);
                            }
                            if (!oReader.IsDBNull(EditGetFromCustomerOrdinal))
                            {
                                AndroidDevicesPermision.EditGetFromCustomer = Convert.ToBoolean(oReader[EditGetFromCustomerOrdinal]);
                            }
                            if (!oReader.IsDBNull(DeleteGetFromCustomerOrdinal))
                            {
                                AndroidDevicesPermision.DeleteGetFromCustomer = Convert.ToBoolean(oReader[DeleteGetFromCustomerOrdinal]);
                            }
                            if (!oReader.IsDBNull(ChangeSalePriceOrdinal))
                            {
                                AndroidDevicesPermision.ChangeSalePrice = Convert.ToBoolean(oReader[ChangeSalePriceOrdinal]);
                            }

                            if (!oReader.IsDBNull(myTimeStampOrdinal))
                            {
                                // The stamp is kept as the raw byte array; Update later compares
                                // it byte by byte with the copy the caller sends back.
                                AndroidDevicesPermision.MyTimeStamp = (byte[])oReader[myTimeStampOrdinal];
                            }


                            if (!oReader.IsDBNull(MoavvaghCustomerOrdinal))
                            {
                                AndroidDevicesPermision.MoavvaghCustomer = Convert.ToBoolean(oReader[MoavvaghCustomerOrdinal]);
                            }
                            if (!oReader.IsDBNull(MojodiAnbarOrdinal))
                            {
                                AndroidDevicesPermision.MojodiAnbar = Convert.ToBoolean(oReader[MojodiAnbarOrdinal]);
                            }
                            if (!oReader.IsDBNull(PrintMandehOnPrintOrdinal))
                            {
                                AndroidDevicesPermision.PrintMandehOnPrint = Convert.ToBoolean(oReader[PrintMandehOnPrintOrdinal]);
                            }
                            if (!oReader.IsDBNull(HavalehAnbarOrdinal))
                            {
                                AndroidDevicesPermision.HavalehAnbar = Convert.ToBoolean(oReader[HavalehAnbarOrdinal]);
                            }
                            if (!oReader.IsDBNull(ManualEshantionOrdinal))
                            {
                                AndroidDevicesPermision.ManualEshantion = Convert.ToBoolean(oReader[ManualEshantionOrdinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null replaces the partly filled object, so callers get either a complete
                        // read or nothing; Update maps this null to NetWorkCode -1.
                        AndroidDevicesPermision = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                               MessageBoxButtons.OK,
                              MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return AndroidDevicesPermision;
        }

        /// <summary>
        /// Looks a row up by the AndroidDeviceId and TabadolKey pair instead of its key and returns
        /// null, with no dialog, when no row matches or the read fails. If several rows share the
        /// pair, only the first one the reader returns is used.
        /// </summary>
        public AndroidDevicesPermisionDATA GetByAndroidDeviceIdTabadolKey(string  AndroidDeviceId, string TabadolKey)
        {
            AndroidDevicesPermisionDATA AndroidDevicesPermision = new AndroidDevicesPermisionDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    // The SELECT leaves out the two lookup columns and returns
                    // AndroidDevicesPermisionId instead, the key that GetById and Update work
                    // with.
                    theCommand.CommandText = "SELECT      AndroidDevicesPermisionId, VasetehId,  NewInvoice, EditInvoice, DeleteInvoice,NewInvoiceY, EditInvoiceY, DeleteInvoiceY, NewPreInvoice, EditPreInvoice,  DeletePreInvoice, NewGetFromCustomer, EditGetFromCustomer, DeleteGetFromCustomer, ChangeSalePrice,  myTimeStamp ,MoavvaghCustomer,MojodiAnbar,PrintMandehOnPrint,HavalehAnbar,ManualEshantion  FROM         dbo.AndroidDevicesPermision  where AndroidDeviceId=@AndroidDeviceId AND TabadolKey=@TabadolKey ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AndroidDeviceId", AndroidDeviceId);
                    theCommand.Parameters.AddWithValue("@TabadolKey", TabadolKey);
                    try
                    {
                        con.Open();
                        using (SqlDataReader oReader = theCommand.ExecuteReader())
                        {

                         

                            // Here the ordinals are resolved before Read; this works because they
                            // come from the result schema, which is available before any row is
                            // read.
                            int AndroidDevicesPermisionIdOrdinal = oReader.GetOrdinal("AndroidDevicesPermisionId");
                            int VasetehIdOrdinal = oReader.GetOrdinal("VasetehId");

                            int NewInvoiceOrdinal = oReader.GetOrdinal("NewInvoice");
                            int EditInvoiceOrdinal = oReader.GetOrdinal("EditInvoice");
                            int DeleteInvoiceOrdinal = oReader.GetOrdinal("DeleteInvoice");

                            int NewInvoiceYOrdinal = oReader.GetOrdinal("NewInvoiceY");
                            int EditInvoiceYOrdinal = oReader.GetOrdinal("EditInvoiceY");
                            int DeleteInvoiceYOrdinal = oReader.GetOrdinal("DeleteInvoiceY");
                            int NewPreInvoiceOrdinal = oReader.GetOrdinal("NewPreInvoice");
                            int EditPreInvoiceOrdinal = oReader.GetOrdinal("EditPreInvoice");
                            int DeletePreInvoiceOrdinal = oReader.GetOrdinal("DeletePreInvoice");

                            int NewGetFromCustomerOrdinal = oReader.GetOrdinal("NewGetFromCustomer");
                            int EditGetFromCustomerOrdinal = oReader.GetOrdinal("EditGetFromCustomer");
                            int DeleteGetFromCustomerOrdinal = oReader.GetOrdinal("DeleteGetFromCustomer");
                            int ChangeSalePriceOrdinal = oReader.GetOrdinal("ChangeSalePrice");
                            int myTimeStampOrdinal = oReader.GetOrdinal("myTimeStamp");

                            int MoavvaghCustomerOrdinal = oReader.GetOrdinal("MoavvaghCustomer");
                            int MojodiAnbarOrdinal = oReader.GetOrdinal("MojodiAnbar");
                            int PrintMandehOnPrintOrdinal = oReader.GetOrdinal("PrintMandehOnPrint");
                            int HavalehAnbarOrdinal = oReader.GetOrdinal("HavalehAnbar");
                            int ManualEshantionOrdinal = oReader.GetOrdinal("ManualEshantion");
                           
                             // When no row matches, Read returns false and the first IsDBNull
                             // below throws, which the catch turns into null.
                             oReader.Read();

                             // The lookup values are copied from the arguments, so the returned
                             // object carries exactly the strings the caller passed.
                             AndroidDevicesPermision.AndroidDeviceId = AndroidDeviceId;
                             AndroidDevicesPermision.TabadolKey = TabadolKey;


                            // A NULL key leaves AndroidDevicesPermisionId at its default, and a
                            // later GetById or Update with that value would not find this row.
                            if (!oReader.IsDBNull(AndroidDevicesPermisionIdOrdinal))
                            {
                                AndroidDevicesPermision.AndroidDevicesPermisionId = Convert.ToInt32(oReader[AndroidDevicesPermisionIdOrdinal]);
                            }
                         
                            if (!oReader.IsDBNull(VasetehIdOrdinal))
                            {
                                AndroidDevicesPermision.VasetehId = Convert.ToInt32(oReader[VasetehIdOrdinal]);
                            }

                            if (!oReader.IsDBNull(NewInvoiceOrdinal))
                            {
                                AndroidDevicesPermision.NewInvoice = Convert.ToBoolean(oReader[NewInvoiceOrdinal]);
                            }
                            if (!oReader.IsDBNull(EditInvoiceOrdinal))
                            {
                                AndroidDevicesPermision.EditInvoice = Convert.ToBoolean(oReader[EditInvoiceOrdinal]);
                            }
                            if (!oReader.IsDBNull(DeleteInvoiceOrdinal))
                            {
                                AndroidDevicesPermision.DeleteInvoice = Convert.ToBoolean(oReader[DeleteInvoiceOrdinal]);
                            }
                            if (!oReader.IsDBNull(NewInvoiceYOrdinal))
                            {
                                AndroidDevicesPermision.NewInvoiceY = Convert.ToBoolean(oReader[NewInvoiceYOrdinal]);
                            }
                            if (!oReader.IsDBNull(EditInvoiceYOrdinal))
                            {
                                AndroidDevicesPermision.EditInvoiceY = Convert.ToBoolean(oReader[EditInvoiceYOrdinal]);
                            }
                            if (!oReader.IsDBNull(DeleteInvoiceYOrdinal))
                            {
                                AndroidDevicesPermision.DeleteInvoiceY = Convert.ToBoolean(oReader[DeleteInvoiceYOrdinal]);
                            }
                            if (!oReader.IsDBNull(NewPreInvoiceOrdinal))
                            {
                                AndroidDevicesPermision.NewPreInvoice = Convert.ToBoolean(oReader[NewPreInvoiceOrdinal]);
                            }
                            if (!oReader.IsDBNull(EditPreInvoiceOrdinal))
                            {
                                AndroidDevicesPermision.EditPreInvoice = Convert.ToBoolean(oReader[EditPreInvoiceOrdinal]);
                            }
                            if (!oReader.IsDBNull(DeletePreInvoiceOrdinal))
                            {
                                AndroidDevicesPermision.DeletePreInvoice = Convert.ToBoolean(oReader[DeletePreInvoiceOrdinal]);
                            }

                            if (!oReader.IsDBNull(NewGetFromCustomerOrdinal))
                            {
                                AndroidDevicesPermision.NewGetFromCustomer = Convert.ToBoolean(oReader[NewGetFromCustomerOrdinal]);
                            }
                            if (!oReader.IsDBNull(EditGetFromCustomerOrdinal))
                            {
                                AndroidDevicesPermision.EditGetFromCustomer = Convert.ToBoolean(oReader[EditGetFromCustomerOrdinal]);
                            }
                            if (!oReader.IsDBNull(DeleteGetFromCustomerOrdinal))
                            {
                                AndroidDevicesPermision.DeleteGetFromCustomer = Convert.ToBoolean(oReader[DeleteGetFromCustomerOrdinal]);
                            }
                            if (!oReader.IsDBNull(ChangeSalePriceOrdinal))
                            {
                                AndroidDevicesPermision.ChangeSalePrice = Convert.ToBoolean(oReader[ChangeSalePriceOrdinal]);
                            }

                            if (!oReader.IsDBNull(myTimeStampOrdinal))
                            {
                                // The stamp is stored so that an object fetched this way can go
                                // straight to Update and pass its concurrency check.
                                AndroidDevicesPermision.MyTimeStamp = (byte[])oReader[myTimeStampOrdinal];
                            }



                            if (!oReader.IsDBNull(MoavvaghCustomerOrdinal))
                            {
                                AndroidDevicesPermision.MoavvaghCustomer = Convert.ToBoolean(oReader[MoavvaghCustomerOrdinal]);
                            }
                            if (!oReader.IsDBNull(MojodiAnbarOrdinal))
                            {
                                AndroidDevicesPermision.MojodiAnbar = Convert.ToBoolean(oReader[MojodiAnbarOrdinal]);
                            }
                            if (!oReader.IsDBNull(PrintMandehOnPrintOrdinal))
                            {
                                AndroidDevicesPermision.PrintMandehOnPrint = Convert.ToBoolean(oReader[PrintMandehOnPrintOrdinal]);
                            }
                            if (!oReader.IsDBNull(HavalehAnbarOrdinal))
                            {
                                AndroidDevicesPermision.HavalehAnbar = Convert.ToBoolean(oReader[HavalehAnbarOrdinal]);
                            }
                            if (!oReader.IsDBNull(ManualEshantionOrdinal))
                            {
                                AndroidDevicesPermision.ManualEshantion = Convert.ToBoolean(oReader[ManualEshantionOrdinal]);
                            }


                        }

                    }
                    catch (Exception)
                    {
                        // Unlike GetById, this catch shows nothing, so a missing pair and a
                        // database error look the same to the caller: both return null.
                        AndroidDevicesPermision = null;
                    }
                }
            }
            // The returned object is new even when every selected column was NULL; only an
            // exception produces null.
            return AndroidDevicesPermision;
        }
        

    }
}
