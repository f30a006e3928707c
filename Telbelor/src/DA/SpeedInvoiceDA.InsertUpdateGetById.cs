/*
 * Reads, creates and saves SpeedInvoice rows and their child rows on SQL Server through ADO.NET.
 * Update first reloads the stored invoice with GetById and compares its row version byte by byte
 * with the caller's copy. It then rewrites the header and replaces adjustments, the courier fee
 * and the edit-history copies inside one transaction. Insert runs the InsertToSpeedInvoice
 * procedure and stamps every child row with the id it returns before committing. Both write paths
 * hand one shared SqlCommand to other data-access objects, which may replace its text and
 * parameters. Failures are shown in a dialog and reported through NetWorkCode or a zero id rather
 * than thrown.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
namespace Telbelor.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Saves an edited invoice only if its row version still matches the one read before
        /// editing. NetWorkCode is 0 on success, -1 when the invoice can no longer be read, and 1
        /// when someone else changed it or the save failed and was rolled back.
        /// </summary>
        public void Update(SpeedInvoiceDATA myData, out int NetWorkCode)
        {
            // The caller sees 0 only when every write below has committed. Each early return and
            // each catch overwrites this value first.
            NetWorkCode = 0;
            //TimeStamp Check
            SpeedInvoiceDATA mySD = GetById(myData.SpeedInvoiceId);
            // This read uses its own connection and finishes before the transaction below begins.
            // The version check and the writes are therefore separate steps, not one atomic unit.
            if (mySD == null)
            {
                // GetById returns null when the row is missing or any read fails, so both cases
                // end here without writing anything.
                NetWorkCode = -1;
                return;
            }
            // Compares byte by byte over the stored timestamp's length. Any differing byte means
            // the row changed after this copy was loaded.
            int LengthIn = mySD.MyTimeStamp.GetLength(0);
            // For an 8-byte version the loop checks indices 0 through 7 and stops at the first
            // mismatch. Two versions that differ only in their last byte still return 1, at index
            // 7.
            for (int i = 0; i < LengthIn;i++ )
            {
                // Each byte is compared through its decimal text, so byte 209 becomes "209". Equal
                // bytes always give equal strings, and the test works out the same as a numeric
                // comparison.
                String sourceVersion = myData.MyTimeStamp.GetValue(i).ToString();
                String currentVersion = mySD.MyTimeStamp.GetValue(i).ToString();

                if (sourceVersion != currentVersion)
                {
                    // The database is left untouched here. Retrying with the same object fails the
                    // same way until the caller reloads the invoice and gets the newer version
                    // bytes.
                    NetWorkCode = 1;
                    return;
                }
                    
            }
            // These data-access objects are created before the connection opens. The ones that
            // write receive TheCommand later, so their statements join the transaction started
            // below.
            SpeedInvoiceItemDA mySI = new SpeedInvoiceItemDA();
            // Its GetIdByName and GetDecimalByName calls below are not given TheCommand, so the
            // fee settings are read apart from the shared command.
            SoftwareSettingDA mySS = new SoftwareSettingDA();
            SpeedInvoiceAdjustmentDA mySA = new SpeedInvoiceAdjustmentDA();
            SpeedInvoiceVasetehDA mySInvVaz = new SpeedInvoiceVasetehDA();
            MyPcDefaultDA myDE = new MyPcDefaultDA();
            // Writes the pre-edit snapshot, built from mySD, which GetById loaded before any
            // change was made.
            SpeedInvoiceEditedSourceDA myIES = new SpeedInvoiceEditedSourceDA();
            // Built from the stored row before the update, so it holds the invoice as it was
            // before this edit. It is written later, inside the transaction.
            SpeedInvoiceEditedSourceDATA myESIS = Save_EditSpeedInvoice_To_SpeedInvoiceEditedSource(mySD);
            // Writes the post-edit snapshot. Its insert needs the id returned when the pre-edit
            // snapshot is saved.
            SpeedInvoiceEditedDestDA myISED = new SpeedInvoiceEditedDestDA();

            

            // A single connection carries every write of this save. Every command that runs on it
            // during the save is bound to the same transaction.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {
                    TheCommand.Connection = theConnection;
                    TheCommand.CommandType = CommandType.Text;
                    // Editting is forced back to 0 with every save, which releases the invoice for
                    // further editing. StartDate and StartTime are never changed here.
                    TheCommand.CommandText = "Update SpeedInvoice  " +
                          "set CustomerId=@CustomerId,InvoiceVasetehId=@InvoiceVasetehId,UserId=@UserId," +
                          "StatusId=@StatusId,DeskNumber=@DeskNumber,Outer_Order=@Outer_Order," +
                          "FNaghd=@FNaghd,FNesieh=@FNesieh,Bon=@Bon,BonBes=@BonBes,SarfaslIdForBon=@SarfaslIdForBon, " +
                          "SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge," +
                          "TotalPrice=@TotalPrice,Description=@Description,TotalProduct=@TotalProduct,SaveFlag=@SaveFlag," +
                          "InvoiceType=@InvoiceType,ShiftId=@ShiftId,LocationId=@LocationId,Fcart=@Fcart " +
                          ",BankAccountIdForCart=@BankAccountIdForCart ,FewGuest=@FewGuest ,Personeli=@Personeli, GerdShodeh=@GerdShodeh " +
                           ",Editting = 0 ,RFID=@RFID ,SumMaliat=@SumMaliat , SumAvarez=@SumAvarez ,SharjRFID=@SharjRFID " +
                          " where SpeedInvoiceId=@SpeedInvoiceId";
                    // Parameter names must match the placeholders in the text exactly. StartDate,
                    // StartTime and the version column get no parameter because the statement does
                    // not set them.
                    TheCommand.Parameters.Clear();
                    TheCommand.Parameters.AddWithValue("@CustomerId", myData.CustomerId);
                    // The property SpeedInvoiceVasetehId feeds the InvoiceVasetehId column. The
                    // same value also decides below whether a courier row is written.
                    TheCommand.Parameters.AddWithValue("@InvoiceVasetehId", myData.SpeedInvoiceVasetehId);  
                    TheCommand.Parameters.AddWithValue("@UserId", myData.UserId);
                    TheCommand.Parameters.AddWithValue("@StatusId", myData.StatusId);
                    TheCommand.Parameters.AddWithValue("@DeskNumber", myData.DeskNumber);
                    TheCommand.Parameters.AddWithValue("@Outer_Order", myData.Outer_Order);
                    TheCommand.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
                    TheCommand.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
                    TheCommand.Parameters.AddWithValue("@Bon", myData.Bon);
                    TheCommand.Parameters.AddWithValue("@BonBes", myData.BonBes);
                    TheCommand.Parameters.AddWithValue("@SarfaslIdForBon", myData.SarfaslIdForBon);
                    TheCommand.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
                    TheCommand.Parameters.AddWithValue("@TotalDiscount", myData.TotalDiscount);
                    TheCommand.Parameters.AddWithValue("@TotalCharge", myData.TotalCharge);
                    TheCommand.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
                    TheCommand.Parameters.AddWithValue("@Description", myData.Description);
                    TheCommand.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
                    TheCommand.Parameters.AddWithValue("@SaveFlag", myData.SaveFlag);
                    TheCommand.Parameters.AddWithValue("@InvoiceType", myData.InvoiceType);
                    TheCommand.Parameters.AddWithValue("@ShiftId", myData.ShiftId);
                    TheCommand.Parameters.AddWithValue("@LocationId", myData.LocationId);
                    TheCommand.Parameters.AddWithValue("@Fcart", myData.Fcart);
                    TheCommand.Parameters.AddWithValue("@BankAccountIdForCart", myData.BankAccountIdForCart);
                    TheCommand.Parameters.AddWithValue("@FewGuest", myData.FewGuest);
                    TheCommand.Parameters.AddWithValue("@Personeli", myData.Personeli);
                    TheCommand.Parameters.AddWithValue("@GerdShodeh", myData.GerdShodeh);
                    TheCommand.Parameters.AddWithValue("@RFID", myData.RFID);
                    TheCommand.Parameters.AddWithValue("@SumMaliat", myData.SumMaliat);
                    TheCommand.Parameters.AddWithValue("@SumAvarez", myData.SumAvarez);
                    TheCommand.Parameters.AddWithValue("@SharjRFID", myData.SharjRFID);
                    // This id is the only filter of the UPDATE, so only the row with that key is
                    // rewritten. It is the same row GetById checked above.
                    TheCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);
                    // The outer try covers opening the connection and starting the transaction.
                    // The inner one covers the writes and owns the rollback.
                    try
                    {
                        theConnection.Open();
                        // If this block ends without Commit, disposing the transaction rolls it
                        // back. Any path that skips Commit therefore leaves nothing saved.
                        using (SqlTransaction mySqlTransaction = theConnection.BeginTransaction())
                        {
                            // Every command run while the transaction is open must carry it.
                            // SqlClient refuses to execute a command on a connection with a
                            // pending local transaction unless that transaction is assigned.
                            TheCommand.Transaction = mySqlTransaction;
                            try
                            {
                                // Must run before the helpers below. They receive this same
                                // command and may replace its text and parameters.
                                TheCommand.ExecuteNonQuery();
                                // The value it returns is used below to build the copy of the
                                // edited invoice.
                                SpeedInvoiceDATA returnedMyData = mySI.Update(myData, TheCommand);
                                    // Adjustments are fully replaced, not merged. An empty list
                                    // leaves the invoice with no adjustments.
                                    mySA.Delete(myData.SpeedInvoiceId, TheCommand);
                                    // Each adjustment is inserted as given. Unlike Insert, its
                                    // SpeedInvoiceId is not reassigned here, so every entry keeps
                                    // whatever id it already holds.
                                    for (int i = 0; i < myData.TheSpeedInvoiceAdjustment.Count; i++)
                                    {
                                        mySA.Insert(myData.TheSpeedInvoiceAdjustment[i], TheCommand);
                                    }
                                    // Any existing courier row is always removed. A new one is
                                    // added only when an id above zero is given, so clearing the
                                    // id drops the courier fee.
                                    mySInvVaz.Delete(myData.SpeedInvoiceId, TheCommand);
                                    if (myData.SpeedInvoiceVasetehId > 0)
                                    {
                                        // The new courier row is keyed by this invoice and the
                                        // chosen courier id. Its fee is filled in by the switch
                                        // below before the insert.
                                        SpeedInvoiceVasetehDATA myInvVazData = new SpeedInvoiceVasetehDATA();
                                        myInvVazData.SpeedInvoiceId = myData.SpeedInvoiceId;
                                        myInvVazData.VasetehId = myData.SpeedInvoiceVasetehId;
                                        // A setting decides where the fee comes from. 1 takes the
                                        // fee of the customer's region. 0 and any other value take
                                        // the fixed HazinehPeik setting. Unlike Insert, there is
                                        // no percentage case here.
                                        int HazinehPeikType = mySS.GetIdByName("HazinehPeikType");
                                        switch (HazinehPeikType)
                                        {
                                            case 0:
                                                // The fee setting is read at save time, so a changed
                                                // HazinehPeik value applies to every later save,
                                                // including re-saves of older invoices.
                                                myInvVazData.Value_Porsant = mySS.GetDecimalByName("HazinehPeik");
                                                break;
                                            case 1:
                                                // Needs theCustomer and its TheRegion to be loaded.
                                                // A null here throws and rolls back the whole save.
                                                myInvVazData.Value_Porsant = myData.theCustomer.TheRegion.HazinehPeik;
                                                break;
                                            default:
                                                myInvVazData.Value_Porsant = mySS.GetDecimalByName("HazinehPeik");
                                                break;
                                        }
                                        // Inserted through the shared command after the Delete
                                        // above. This path therefore leaves at most one courier
                                        // row per invoice.
                                        mySInvVaz.Insert(myInvVazData, TheCommand);
                                    }

                                    // Built from the object mySI.Update returned, not from myData,
                                    // so the post-edit snapshot records whatever that call hands
                                    // back.
                                    SpeedInvoiceEditedDestDATA myISEDA = Save_SpeedInvoiceEditedDest_From_EditSpeedInvoice(returnedMyData);
                                    // The id of the saved pre-edit copy links the post-edit copy
                                    // to it, so source must be inserted before dest.
                                    long EditRecord = myIES.Insert(myESIS, TheCommand);
                                    // If this insert fails, the pre-edit snapshot written just
                                    // before is rolled back with it. The history never keeps a
                                    // source row without its dest row.
                                    myISED.Insert(myISEDA, EditRecord, TheCommand);

                                    //bon
                                    if (myData.SourceSpeedInvoiceIdForBonBes > 0)
                                    {
                                        // Reuses the shared command, so nothing after this may
                                        // rely on its earlier text or parameters.
                                        this.Update_SourceSpeedInvoiceIdForBonBes(myData, TheCommand);
                                    }

                                    //mobile
                                    if (mySD.StatusId == 2 && myData.TheSpeedInvoiceMobileDATA.Mobile != "")
                                    {
                                        // The condition tests the status stored before this edit,
                                        // not myData.StatusId. A status change made in this same
                                        // save does not decide whether a mobile row is added.
                                        SpeedInvoiceMobileDA TheSpeedInvoiceMobileDALAMOD = new SpeedInvoiceMobileDA();
                                        myData.TheSpeedInvoiceMobileDATA.SpeedInvoiceId = myData.SpeedInvoiceId;
                                        // The mobile row is stamped with the invoice's original
                                        // start date and time from myData, not the moment of this
                                        // edit.
                                        myData.TheSpeedInvoiceMobileDATA.InsertDate = myData.StartDate;
                                        myData.TheSpeedInvoiceMobileDATA.InsertTime = myData.StartTime;
                                        // Runs through the shared command. The returned id is the
                                        // new mobile row's key and is written onto the invoice
                                        // next.
                                        int mobileId = TheSpeedInvoiceMobileDALAMOD.Insert(myData.TheSpeedInvoiceMobileDATA, TheCommand);
                                        // Uses a separate command bound to the same transaction,
                                        // so linking the mobile row commits or rolls back together
                                        // with the invoice.
                                        using (SqlCommand cmd = new SqlCommand())
                                        {
                                            cmd.Transaction = mySqlTransaction;
                                            cmd.Connection = theConnection;
                                            cmd.CommandType = CommandType.Text;

                                            // This overwrites any SpeedInvoiceMobileId already on
                                            // the invoice. After each such save the invoice points
                                            // at the newest mobile row.
                                            cmd.CommandText = "update SpeedInvoice  set SpeedInvoiceMobileId=@SpeedInvoiceMobileId where SpeedInvoiceId=@SpeedInvoiceId";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);
                                            cmd.Parameters.AddWithValue("@SpeedInvoiceMobileId", mobileId);

                                            // If this link fails, the mobile row inserted just
                                            // before is rolled back together with the rest of the
                                            // save.
                                            cmd.ExecuteNonQuery();
                                        }
                                    }

                                // Nothing is saved until this point. Any exception before it
                                // undoes every step above.
                                mySqlTransaction.Commit();

                            }
                            catch (Exception exp)
                            {
                                // Failure reports 1, the same code as a timestamp conflict, after
                                // showing the error.
                                NetWorkCode = 1;
                                // Rollback undoes the header update, the adjustment and courier
                                // rewrites, both history snapshots and any mobile row, all at
                                // once.
                                mySqlTransaction.Rollback();
                                // The dialog is shown from the data layer, so Update blocks until
                                // the user closes it. The caller learns of the failure only
                                // through NetWorkCode.
                                MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                    }
                    catch (Exception exp)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // before any write.
                        NetWorkCode = 1;
                        // This uses the plain MessageBox instead of the right-to-left dialog used
                        // inside the transaction. NetWorkCode is 1 in both cases.
                        MessageBox.Show(exp.Message);
                    }
                }

            }

        }

        /// <summary>
        /// Loads one invoice with its user, customer, courier, status, items, adjustments, shift
        /// and location. Returns null when the row does not exist or any part fails to load.
        /// </summary>
        public SpeedInvoiceDATA GetById(Int32 SpeedInvoice_Id)
        {
            // Allocated before the query so the reader only fills fields. Any failure replaces it
            // with null, and that null is what the caller receives.
            SpeedInvoiceDATA mySD = new SpeedInvoiceDATA();
            // The connection closes when this block ends. This happens before the related lookups
            // below, which each go through their own data-access object.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {
                    TheCommand.Connection = theConnection;
                    TheCommand.CommandType = CommandType.Text;
                    // Columns are located by name through GetOrdinal, so column order does not
                    // matter. If a named column is missing, GetOrdinal throws and the method
                    // returns null.
                    TheCommand.CommandText = "Select * from SpeedInvoice where SpeedInvoiceId=@SpeedInvoiceId";
                    TheCommand.Parameters.Clear();
                    TheCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);
                    try
                    {
                        theConnection.Open();
                        // The reader is disposed at the end of this block, before the connection
                        // is closed.
                        using (SqlDataReader myDataReader = TheCommand.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked. With no matching row, the
                                // first value read below throws, and that sets mySD to null.
                                myDataReader.Read();
                                // Each ordinal is looked up once by name. The reads below then
                                // access the row by index.
                                Int32 iCustomerId = myDataReader.GetOrdinal("CustomerId");
                                Int32 iSpeedInvoiceVasetehId = myDataReader.GetOrdinal("InvoiceVasetehId");
                                Int32 iUserId = myDataReader.GetOrdinal("UserId");
                                Int32 iStatusId = myDataReader.GetOrdinal("StatusId");
                                Int32 iStartDate = myDataReader.GetOrdinal("StartDate");
                                Int32 iStartTime = myDataReader.GetOrdinal("StartTime");
                                Int32 iDeskNumber = myDataReader.GetOrdinal("DeskNumber");
                                Int32 iOuter_Order = myDataReader.GetOrdinal("Outer_Order");
                                Int32 iFNaghd = myDataReader.GetOrdinal("FNaghd");
                                Int32 iFNesieh = myDataReader.GetOrdinal("FNesieh");
                                Int32 iBon = myDataReader.GetOrdinal("Bon");
                                Int32 iBonBes = myDataReader.GetOrdinal("BonBes");
                                Int32 iSarfaslIdForBon = myDataReader.GetOrdinal("SarfaslIdForBon");
                                Int32 iSubTotalPrice = myDataReader.GetOrdinal("SubTotalPrice");
                                Int32 iTotalDiscount = myDataReader.GetOrdinal("TotalDiscount");
                                Int32 iTotalCharge = myDataReader.GetOrdinal("TotalCharge");
                                Int32 iTotalPrice = myDataReader.GetOrdinal("TotalPrice");
                                Int32 iDescription = myDataReader.GetOrdinal("Description");
                                Int32 iTotalProduct = myDataReader.GetOrdinal("TotalProduct");
                                Int32 iSaveFlag = myDataReader.GetOrdinal("SaveFlag");
                                Int32 iInvoiceType = myDataReader.GetOrdinal("InvoiceType");
                                Int32 iShiftId = myDataReader.GetOrdinal("ShiftId");
                                // The version column is named myTimeStamp in the table. It is
                                // copied as a raw byte array, which is what Update compares to
                                // detect a concurrent change.
                                Int32 iTimeStamp = myDataReader.GetOrdinal("myTimeStamp");
                                Int32 iLocationId = myDataReader.GetOrdinal("LocationId");
                                Int32 iFcart = myDataReader.GetOrdinal("Fcart");
                                Int32 iBankAccountIdForCart = myDataReader.GetOrdinal("BankAccountIdForCart");
                                Int32 iFewGuest = myDataReader.GetOrdinal("FewGuest");
                                Int32 iPersoneli = myDataReader.GetOrdinal("Personeli");
                                Int32 iGerdShodeh = myDataReader.GetOrdinal("GerdShodeh");
                                Int32 iRFID = myDataReader.GetOrdinal("RFID");
                                Int32 iSumMaliat = myDataReader.GetOrdinal("SumMaliat");
                                Int32 iSumAvarez = myDataReader.GetOrdinal("SumAvarez");
                                Int32 iSpeedInvoiceMobileId = myDataReader.GetOrdinal("SpeedInvoiceMobileId");
                                Int32 iSourceSpeedInvoiceIdForBonBes = myDataReader.GetOrdinal("SourceSpeedInvoiceIdForBonBes");
                                Int32 iSourceSpeedInvoiceDateForBonBes = myDataReader.GetOrdinal("SourceSpeedInvoiceDateForBonBes");
                                Int32 iSourceSpeedInvoiceTimeForBonBes = myDataReader.GetOrdinal("SourceSpeedInvoiceTimeForBonBes"); Int32 iSharjRFID = myDataReader.GetOrdinal("SharjRFID"); 
                                // The id is taken from the argument, not read from the row.
                                mySD.SpeedInvoiceId = SpeedInvoice_Id;
                                // Columns that are NULL are skipped, so the object keeps its
                                // defaults for them.
                                if (!myDataReader.IsDBNull(iCustomerId))
                                    mySD.CustomerId = Convert.ToInt32(myDataReader[iCustomerId]);
                                if (!myDataReader.IsDBNull(iSpeedInvoiceVasetehId))
                                    mySD.SpeedInvoiceVasetehId = Convert.ToInt32(myDataReader[iSpeedInvoiceVasetehId]);
                                if (!myDataReader.IsDBNull(iUserId))
                                    mySD.UserId = Convert.ToInt32(myDataReader[iUserId]);
                                if (!myDataReader.IsDBNull(iStatusId))
                                    mySD.StatusId = Convert.ToInt32(myDataReader[iStatusId]);
                                // Only Insert writes StartDate and StartTime; Update leaves them
                                // as stored. Values read here are therefore always the creation
                                // values.
                                if (!myDataReader.IsDBNull(iStartDate))
                                    mySD.StartDate = Convert.ToDateTime(myDataReader[iStartDate]);
                                if (!myDataReader.IsDBNull(iStartTime))
                                    mySD.StartTime = Convert.ToString(myDataReader[iStartTime]);
                                // Each value is converted to its field's type. A stored value that
                                // cannot convert throws, and the whole result becomes null.
                                if (!myDataReader.IsDBNull(iDeskNumber))
                                    mySD.DeskNumber = Convert.ToDecimal(myDataReader[iDeskNumber]);
                                if (!myDataReader.IsDBNull(iOuter_Order))
                                    mySD.Outer_Order = Convert.ToBoolean(myDataReader[iOuter_Order]);
                                if (!myDataReader.IsDBNull(iFNaghd))
                                    mySD.FNaghd = Convert.ToDecimal(myDataReader[iFNaghd]);
                                if (!myDataReader.IsDBNull(iFNesieh))
                                    mySD.FNesieh = Convert.ToDecimal(myDataReader[iFNesieh]);
                                if (!myDataReader.IsDBNull(iBon))
                                    mySD.Bon = Convert.ToDecimal(myDataReader[iBon]);
                                if (!myDataReader.IsDBNull(iBonBes))
                                    mySD.BonBes = Convert.ToDecimal(myDataReader[iBonBes]);
                                if (!myDataReader.IsDBNull(iSarfaslIdForBon))
                                    mySD.SarfaslIdForBon = Convert.ToInt32(myDataReader[iSarfaslIdForBon]);
                                if (!myDataReader.IsDBNull(iSubTotalPrice))
                                    mySD.SubTotalPrice = Convert.ToDecimal(myDataReader[iSubTotalPrice]);
                                if (!myDataReader.IsDBNull(iTotalDiscount))
                                    mySD.TotalDiscount = Convert.ToDecimal(myDataReader[iTotalDiscount]);
                                if (!myDataReader.IsDBNull(iTotalCharge))
                                    mySD.TotalCharge = Convert.ToDecimal(myDataReader[iTotalCharge]);
                                if (!myDataReader.IsDBNull(iTotalPrice))
                                    mySD.TotalPrice = Convert.ToDecimal(myDataReader[iTotalPrice]);
                                if (!myDataReader.IsDBNull(iDescription))
                                    mySD.Description = Convert.ToString(myDataReader[iDescription]);
                                if (!myDataReader.IsDBNull(iTotalProduct))
                                    mySD.TotalProduct = Convert.ToDecimal(myDataReader[iTotalProduct]);
                                if (!myDataReader.IsDBNull(iSaveFlag))
                                    mySD.SaveFlag = Convert.ToBoolean(myDataReader[iSaveFlag]);
                                if (!myDataReader.IsDBNull(iShiftId))
                                    mySD.ShiftId = Convert.ToInt32(myDataReader[iShiftId]);
                                // Convert.ToChar needs exactly one character when the stored value
                                // is text. Longer text throws, and the result becomes null.
                                if (!myDataReader.IsDBNull(iInvoiceType))
                                    mySD.InvoiceType = Convert.ToChar(myDataReader[iInvoiceType]);
                                if (!myDataReader.IsDBNull(iTimeStamp))
                                    mySD.MyTimeStamp = (Byte[])myDataReader[iTimeStamp];

                                if (!myDataReader.IsDBNull(iLocationId))
                                    mySD.LocationId = Convert.ToInt32(myDataReader[iLocationId]);

                                if (!myDataReader.IsDBNull(iFcart))
                                    mySD.Fcart = Convert.ToDecimal(myDataReader[iFcart]);

                                if (!myDataReader.IsDBNull(iBankAccountIdForCart))
                                    mySD.BankAccountIdForCart = Convert.ToInt32(myDataReader[iBankAccountIdForCart]);

                                if (!myDataReader.IsDBNull(iFewGuest))
                                    mySD.FewGuest = Convert.ToInt32(myDataReader[iFewGuest]);

                                if (!myDataReader.IsDBNull(iPersoneli))
                                    mySD.Personeli = Convert.ToBoolean(myDataReader[iPersoneli]);

                                if (!myDataReader.IsDBNull(iGerdShodeh))
                                    mySD.GerdShodeh = Convert.ToDecimal(myDataReader[iGerdShodeh]);

                                if (!myDataReader.IsDBNull(iRFID))
                                    mySD.RFID = Convert.ToString(myDataReader[iRFID]);

                                if (!myDataReader.IsDBNull(iSumMaliat))
                                    mySD.SumMaliat = Convert.ToDecimal(myDataReader[iSumMaliat]);

                                if (!myDataReader.IsDBNull(iSumAvarez))
                                    mySD.SumAvarez = Convert.ToDecimal(myDataReader[iSumAvarez]);

                                // This holds the link that Insert and Update write after adding a
                                // mobile row. It stays at its default when no mobile row was
                                // linked.
                                if (!myDataReader.IsDBNull(iSpeedInvoiceMobileId))
                                    mySD.SpeedInvoiceMobileId = Convert.ToInt32(myDataReader[iSpeedInvoiceMobileId]);

                                // These three columns are written by
                                // Update_SourceSpeedInvoiceIdForBonBes. Here they are only read
                                // back as stored.
                                if (!myDataReader.IsDBNull(iSourceSpeedInvoiceIdForBonBes))
                                    mySD.SourceSpeedInvoiceIdForBonBes = Convert.ToInt32(myDataReader[iSourceSpeedInvoiceIdForBonBes]);

                                if (!myDataReader.IsDBNull(iSourceSpeedInvoiceDateForBonBes))
                                    mySD.SourceSpeedInvoiceDateForBonBes = Convert.ToDateTime(myDataReader[iSourceSpeedInvoiceDateForBonBes]);

                                if (!myDataReader.IsDBNull(iSourceSpeedInvoiceTimeForBonBes))
                                    mySD.SourceSpeedInvoiceTimeForBonBes = Convert.ToString(myDataReader[iSourceSpeedInvoiceTimeForBonBes]);

                                if (!myDataReader.IsDBNull(iSharjRFID))
                                    mySD.SharjRFID = Convert.ToDecimal(myDataReader[iSharjRFID]);


                            }
                            catch (Exception)
                            {
                                // Any failure while reading the row yields null.
                                mySD = null;
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // A null here makes the lookups below throw, and the outer catch keeps the
                        // result null.
                        mySD = null;
                        // The dialog appears only when opening the connection or executing the
                        // query fails. Failures while reading the row return null without any
                        // message.
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                                                                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // Related objects are loaded after the connection has closed, each through its own
            // lookup call.
            try
            {
                UserDA myUserDa = new UserDA();
                // The user and customer are looked up for any id, including 0. Whatever those
                // lookups return is stored as is.
                mySD.theUser = myUserDa.GetById(mySD.UserId);

                CustomerDA myCustomerDA = new CustomerDA();
                // Insert and Update read theCustomer.TheRegion for fee type 1 on the object they
                // receive. An invoice loaded here carries the customer from this call.
                mySD.theCustomer = myCustomerDA.GetById(mySD.CustomerId);

                // The courier, shift and location are loaded only for ids above zero. Otherwise
                // they keep their defaults.
                if (mySD.SpeedInvoiceVasetehId > 0)
                {
                    SpeedInvoiceVasetehDA myInvVazDA = new SpeedInvoiceVasetehDA();
                    // The courier row is found by this invoice's id, not by SpeedInvoiceVasetehId.
                    // It is therefore the row Insert or Update wrote for this invoice.
                    mySD.TheSpeedInvoiceVaseteh = myInvVazDA.GetBySpeedInvoiceId(mySD.SpeedInvoiceId, 0);
                }

                StatusDA myStatusDA = new StatusDA();
                // The status is looked up for any StatusId, including 0.
                mySD.theStatus = myStatusDA.GetById(mySD.StatusId);

                SpeedInvoiceItemDA mySpeedInvoiceItemDa = new SpeedInvoiceItemDA();
                // Items are loaded by the argument id, the same key used for the header query.
                mySD.theSpeedInvoiceItem = mySpeedInvoiceItemDa.FillSpeedInvoiceList(SpeedInvoice_Id);

                SpeedInvoiceAdjustmentDA mySpeedMizan = new SpeedInvoiceAdjustmentDA();
                mySD.TheSpeedInvoiceAdjustment = mySpeedMizan.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(SpeedInvoice_Id);
                if (mySD.ShiftId > 0)
                {
                    RestShiftDA myResShiftDa = new RestShiftDA();
                    mySD.TheShift = myResShiftDa.GetById(mySD.ShiftId);
                }

                if (mySD.LocationId > 0)
                {
                    RestInvoiceLocationDA myReLocDa = new RestInvoiceLocationDA();
                    mySD.TheLocation = myReLocDa.GetById(mySD.LocationId);
                }

            }
            catch (Exception)
            {
                // A failure in any related lookup discards the whole invoice, not just that part.
                mySD = null;
            }

            // Null covers a missing row, a failed read and a failed related lookup alike, and
            // callers cannot tell these apart.
            return mySD;
        }

        /// <summary>
        /// Inserts a new invoice with its items, adjustments, courier fee, receipts and mobile
        /// number in one transaction, and returns the new invoice id.
        /// </summary>
        public int Insert(SpeedInvoiceDATA myData)
        {
             // This value is returned if the procedure never runs.
             int mySpeedInvoiceId = 0;
            //------------------ قرارداد ویزیتور ------------
            decimal vaz = 0;
            // vaz is used only by fee case 2. That case runs inside the same id > 0 test below, so
            // the rate is always loaded whenever it is used.
            if (myData.SpeedInvoiceVasetehId > 0)
            {
                CustomerDA cDA = new CustomerDA();
                // The commission rate is read before the connection opens, so it is outside the
                // transaction.
                vaz = cDA.GetPorsantById(myData.SpeedInvoiceVasetehId);
            }
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {
                    TheCommand.Connection = theConnection;
                    // The first execution runs a stored procedure. Later steps reuse this command
                    // and may switch its type and text, so this setting holds only for that first
                    // call.
                    TheCommand.CommandType = CommandType.StoredProcedure;
                    TheCommand.CommandText = "InsertToSpeedInvoice";
                    TheCommand.Parameters.Clear();

                    // Unlike Update, StartDate and StartTime are passed here, so they are fixed
                    // when the invoice is created.
                    TheCommand.Parameters.AddWithValue("@CustomerId", myData.CustomerId);
                    TheCommand.Parameters.AddWithValue("@InvoiceVasetehId", myData.SpeedInvoiceVasetehId);
                    TheCommand.Parameters.AddWithValue("@UserId", myData.UserId);
                    TheCommand.Parameters.AddWithValue("@StatusId", myData.StatusId);
                    TheCommand.Parameters.AddWithValue("@StartDate", myData.StartDate);
                    TheCommand.Parameters.AddWithValue("@StartTime", myData.StartTime);
                    TheCommand.Parameters.AddWithValue("@DeskNumber", myData.DeskNumber);
                    TheCommand.Parameters.AddWithValue("@Outer_Order", myData.Outer_Order);
                    TheCommand.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
                    TheCommand.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
                    TheCommand.Parameters.AddWithValue("@Bon", myData.Bon);
                    TheCommand.Parameters.AddWithValue("@BonBes", myData.BonBes);
                    TheCommand.Parameters.AddWithValue("@SarfaslIdForBon", myData.SarfaslIdForBon);
                    TheCommand.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
                    TheCommand.Parameters.AddWithValue("@TotalDiscount", myData.TotalDiscount);
                    TheCommand.Parameters.AddWithValue("@TotalCharge", myData.TotalCharge);
                    TheCommand.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
                    TheCommand.Parameters.AddWithValue("@Description", myData.Description); 
                    TheCommand.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
                    TheCommand.Parameters.AddWithValue("@SaveFlag", myData.SaveFlag);
                    TheCommand.Parameters.AddWithValue("@InvoiceType", myData.InvoiceType);
                    TheCommand.Parameters.AddWithValue("@ShiftId", myData.ShiftId);

                    TheCommand.Parameters.AddWithValue("@LocationId", myData.LocationId);
                    TheCommand.Parameters.AddWithValue("@Fcart", myData.Fcart);
                    TheCommand.Parameters.AddWithValue("@BankAccountIdForCart", myData.BankAccountIdForCart);
                    TheCommand.Parameters.AddWithValue("@FewGuest", myData.FewGuest);
                    TheCommand.Parameters.AddWithValue("@Personeli", myData.Personeli);
                    TheCommand.Parameters.AddWithValue("@GerdShodeh", myData.GerdShodeh);
                    TheCommand.Parameters.AddWithValue("@RFID", myData.RFID);
                    TheCommand.Parameters.AddWithValue("@SumMaliat", myData.SumMaliat);
                    TheCommand.Parameters.AddWithValue("@SumAvarez", myData.SumAvarez);
                    TheCommand.Parameters.AddWithValue("@SharjRFID", myData.SharjRFID);
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction mySqlTransaction = theConnection.BeginTransaction())
                        {
                            // Every child insert below goes through this command or a new one
                            // bound to the same transaction. A failure at any step undoes the new
                            // invoice row too.
                            TheCommand.Transaction = mySqlTransaction;
                            try
                            {
                                // The stored procedure's scalar result is the new invoice id.
                                // Every child row below is stamped with it.
                                mySpeedInvoiceId = Convert.ToInt32(TheCommand.ExecuteScalar());
                                SpeedInvoiceItemDA mySI = new SpeedInvoiceItemDA();
                                SpeedInvoiceAdjustmentDA mySIA = new SpeedInvoiceAdjustmentDA();
                                SpeedInvoiceVasetehDA mySInvVaz = new SpeedInvoiceVasetehDA();
                                SoftwareSettingDA mySS = new SoftwareSettingDA();
                                // Items are written only by Insert in this code. Each item gets
                                // the new id before its insert, which also changes the caller's
                                // item objects.
                                for (int j = 0; j < myData.theSpeedInvoiceItem.Count; j++)
                                {
                                    myData.theSpeedInvoiceItem[j].SpeedInvoiceId = mySpeedInvoiceId;
                                    mySI.Insert(myData.theSpeedInvoiceItem[j], TheCommand);
                                }
                                 // Adjustments are stamped the same way. Empty lists simply
                                 // produce no item or adjustment rows.
                                 for (int i = 0; i < myData.TheSpeedInvoiceAdjustment.Count; i++)
                                 {
                                     myData.TheSpeedInvoiceAdjustment[i].SpeedInvoiceId = mySpeedInvoiceId;
                                     mySIA.Insert(myData.TheSpeedInvoiceAdjustment[i], TheCommand);
                                 }
                                if (myData.SpeedInvoiceVasetehId > 0)
                                {
                                    SpeedInvoiceVasetehDATA myInvVazData = new SpeedInvoiceVasetehDATA();
                                    myInvVazData.SpeedInvoiceId = mySpeedInvoiceId;
                                    // The courier id from the invoice becomes the courier row's
                                    // VasetehId, alongside the new invoice id.
                                    myInvVazData.VasetehId = myData.SpeedInvoiceVasetehId;
                                    // Same source rule as Update, plus case 2: a percentage of the
                                    // price after discount. For example, rate 10, subtotal 200000
                                    // and discount 20000 gives 10 × 180000 / 100 = 18000.
                                    int HazinehPeikType = mySS.GetIdByName("HazinehPeikType");
                                    switch (HazinehPeikType)
                                    {
                                        case 0:
                                            myInvVazData.Value_Porsant = mySS.GetDecimalByName("HazinehPeik");
                                            break;
                                        case 1:
                                            // Needs theCustomer and its TheRegion to be loaded,
                                            // otherwise the insert rolls back.
                                            myInvVazData.Value_Porsant = myData.theCustomer.TheRegion.HazinehPeik;
                                            break;
                                        case 2:
                                            myInvVazData.Value_Porsant = vaz * (myData.SubTotalPrice - myData.TotalDiscount) / 100;
                                            break;
                                        default:
                                            myInvVazData.Value_Porsant = mySS.GetDecimalByName("HazinehPeik");
                                            break;
                                    }
                                    // Written through the shared command, so the courier fee
                                    // commits or rolls back with the invoice.
                                    mySInvVaz.Insert(myInvVazData, TheCommand);
                                }
                                // Receipts are linked only for status 1 and a non-empty list, each
                                // as not yet confirmed.
                                if (myData.StatusId == 1 && myData.GhabzIdList.Count > 0)
                                {
                                    // Because of the && test, GhabzIdList is read only when
                                    // StatusId is 1.
                                    SpeedInvoice_GhabzDA mySIG = new SpeedInvoice_GhabzDA();
                                    for (int i = 0; i < myData.GhabzIdList.Count; i++)
                                    {
                                        SpeedInvoiceGhabzDATA myItemListGharz = new SpeedInvoiceGhabzDATA();
                                        myItemListGharz.SpeedInvoiceId = mySpeedInvoiceId;
                                        myItemListGharz.GhabzId = myData.GhabzIdList[i];
                                        myItemListGharz.UserId = myData.UserId;
                                        myItemListGharz.StartDate = myData.StartDate;
                                        // Every linked receipt starts unconfirmed and carries the
                                        // invoice's user and start date.
                                        myItemListGharz.TaeedShodeh = false;
                                        mySIG.Insert(myItemListGharz, TheCommand);
                                    }
                                }
                                // Clears the editing flag on the new row, using a separate command
                                // in the same transaction.
                                using (SqlCommand cmd = new SqlCommand())
                                {
                                    cmd.Transaction = mySqlTransaction;
                                    cmd.Connection = theConnection;
                                    cmd.CommandType = CommandType.Text;

                                    cmd.CommandText = "update SpeedInvoice  set Editting=@Editting where SpeedInvoiceId=@SpeedInvoiceId";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", mySpeedInvoiceId);
                                    // Editting is cleared through a parameter, matching the 0 that
                                    // Update writes on every save.
                                    cmd.Parameters.AddWithValue("@Editting", false);

                                    cmd.ExecuteNonQuery();
                                }
                                //mobile

                                if ( myData.TheSpeedInvoiceMobileDATA.Mobile != "")
                                {
                                    // Unlike Update, there is no status test: any non-empty mobile
                                    // number creates a mobile row for the new invoice.
                                    SpeedInvoiceMobileDA TheSpeedInvoiceMobileDALAMOD = new SpeedInvoiceMobileDA();
                                    myData.TheSpeedInvoiceMobileDATA.SpeedInvoiceId = mySpeedInvoiceId;
                                    myData.TheSpeedInvoiceMobileDATA.InsertDate = myData.StartDate;
                                    myData.TheSpeedInvoiceMobileDATA.InsertTime = myData.StartTime;
                                    // Runs through the shared command. The new row's id is then
                                    // written onto the invoice by a separate command in the same
                                    // transaction.
                                    int mobileId = TheSpeedInvoiceMobileDALAMOD.Insert(myData.TheSpeedInvoiceMobileDATA, TheCommand);
                                    using (SqlCommand cmd = new SqlCommand())
                                    {
                                        cmd.Transaction = mySqlTransaction;
                                        cmd.Connection = theConnection;
                                        cmd.CommandType = CommandType.Text;

                                        cmd.CommandText = "update SpeedInvoice  set SpeedInvoiceMobileId=@SpeedInvoiceMobileId where SpeedInvoiceId=@SpeedInvoiceId";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@SpeedInvoiceId", mySpeedInvoiceId);
                                        cmd.Parameters.AddWithValue("@SpeedInvoiceMobileId", mobileId);

                                        cmd.ExecuteNonQuery();
                                    }
                                }

                                // Only a source id above zero records where the bon-bes amount
                                // came from. Otherwise those three columns are left as the
                                // procedure set them.
                                if (myData.SourceSpeedInvoiceIdForBonBes > 0)
                                {
                                    // The helper filters by SpeedInvoiceId, so the caller's object
                                    // gets the new id first. This changes myData as seen by the
                                    // caller.
                                    myData.SpeedInvoiceId = mySpeedInvoiceId; 
                                    // Runs last before Commit because it overwrites the shared
                                    // command's type, text and parameters.
                                    this.Update_SourceSpeedInvoiceIdForBonBes(myData, TheCommand);
                                }
                                // If Commit throws, the catch resets the id to 0, so a nonzero id
                                // is returned only after Commit has completed.
                                mySqlTransaction.Commit();
                               

                            }
                            catch (Exception exp)
                            {
                                // Every row written above is undone, and the error is only shown,
                                // not rethrown.
                                mySpeedInvoiceId = 0;
                                mySqlTransaction.Rollback();
                                // The dialog blocks the calling thread until it is closed, and
                                // Insert then returns 0.
                                MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                                                                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                    }
                    catch (Exception exp)
                    {
                        // When opening the connection or starting the transaction fails, the
                        // procedure never ran and the id is still 0 here.
                        MessageBox.Show(exp.Message);
                    }
                }

            }

            // A return of 0 tells the caller that nothing was inserted.
            return mySpeedInvoiceId;
        }


        /// <summary>
        /// Records which earlier invoice, and when, the bon-bes amount came from. It overwrites the
        /// type, text and parameters of the given command and runs it inside whatever transaction
        /// that command carries.
        /// </summary>
        private void Update_SourceSpeedInvoiceIdForBonBes(SpeedInvoiceDATA myData, SqlCommand theCommand)
        {
            // Setting Text is required because Insert's command arrives configured as a stored
            // procedure. Without it, the statement below would be sent as a procedure name.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update SpeedInvoice  Set SourceSpeedInvoiceIdForBonBes=@SourceSpeedInvoiceIdForBonBes" +
                                     " , SourceSpeedInvoiceDateForBonBes=@SourceSpeedInvoiceDateForBonBes," +
                                     "  SourceSpeedInvoiceTimeForBonBes=@SourceSpeedInvoiceTimeForBonBes " +
                                     " Where SpeedInvoiceId=@SpeedInvoiceId ";
            // Clearing drops whatever parameters the previous step left on the shared command, so
            // only these four are sent.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SourceSpeedInvoiceIdForBonBes", myData.SourceSpeedInvoiceIdForBonBes);
            theCommand.Parameters.AddWithValue("@SourceSpeedInvoiceDateForBonBes", myData.SourceSpeedInvoiceDateForBonBes);
            theCommand.Parameters.AddWithValue("@SourceSpeedInvoiceTimeForBonBes", myData.SourceSpeedInvoiceTimeForBonBes);
            // The row is chosen by myData.SpeedInvoiceId, which is why Insert assigns the new id
            // to it before calling here.
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);

            // The affected row count is not checked. An id that matches no row updates nothing and
            // raises no error.
            theCommand.ExecuteNonQuery();
        }


        
    }
}
