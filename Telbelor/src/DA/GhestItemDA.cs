/*
 * Reads and writes GhestItem rows in SQL Server and, when an item is marked Vosool, posts the
 * matching Sanad vouchers in the same transaction. Apart from Insert and the per-Ghest Delete, the
 * methods open and close the one shared connection themselves, so their calls must not overlap.
 * Insert and the per-Ghest Delete run on a caller-supplied command and leave the connection and
 * transaction to the caller. GhestVosool, Update_UndoVosool and Update_VosoolNoSanad first reload
 * the row through GetById and compare its myTimeStamp bytes with the caller's copy, returning
 * NetWorkCode -1 when the row cannot be read and 1 when it changed, before writing anything.
 * GhestVosool updates the row, may ask the user for a late fee through GhestDirkardForm, inserts
 * up to two Sanad records via SanadDA and stores their ids back on the row; Update_UndoVosool
 * clears those fields and deletes the vouchers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Each instance holds one connection and reuses m_sqlcommand on it, and every method resets
    /// that command's type, text and parameters, so one instance should not serve two calls at the
    /// same time.
    /// </summary>
    public class GhestItemDA
    {
        /// <summary>
        /// Reused by every method that runs on the shared connection; each call clears its
        /// parameters and sets its type and text before executing.
        /// </summary>
        SqlCommand m_sqlcommand;
        SqlCommand m_sqlcommand2;
        /// <summary>
        /// Built from SplashForm.ConStr in the constructor; methods open it just before executing
        /// and close it in their own cleanup.
        /// </summary>
        SqlConnection m_sqlconn;

        public GhestItemDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlcommand2 = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // Both commands are bound to this one connection, so opening m_sqlconn is enough
            // before executing either.
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
            m_sqlcommand2.Connection = m_sqlconn;

        }
        /// <summary>
        /// Loads one GhestItem row by id, including the myTimeStamp bytes that the Vosool methods
        /// compare for concurrency. If no row matches, dr.Read returns false and the first IsDBNull
        /// throws, so the catch shows the message and the method returns null.
        /// </summary>
        public GhestItemDATA GetById(long GhestItem_Id)
        {
            GhestItemDATA myGhestItemData = new GhestItemDATA();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from GhestItem where GhestItemId=@id";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@id", GhestItem_Id);
            m_sqlconn.Open();
            SqlDataReader dr = m_sqlcommand.ExecuteReader();
            try
            {

                dr.Read();
                // Ordinals are looked up by column name, so the select * may return the columns in
                // any order.
                int GhestId_Index = dr.GetOrdinal("GhestId");
                int GhestNO_Index = dr.GetOrdinal("GhestNO");
                int GhestDate_Index = dr.GetOrdinal("GhestDate");
                int Price_Index = dr.GetOrdinal("Price");
                int Vosool_Index = dr.GetOrdinal("Vosool");
                int VosoolDate_Index = dr.GetOrdinal("VosoolDate");
                int DaryaftSanadId_Index = dr.GetOrdinal("DaryaftSanadId");
                int TakhirSanadId_Index = dr.GetOrdinal("TakhirSanadId");
                int PriceJarimeh_Index = dr.GetOrdinal("PriceJarimeh");
                int myTimeStamp_Index = dr.GetOrdinal("myTimeStamp");
                // The id is taken from the argument, not the reader; the where clause makes them
                // equal.
                myGhestItemData.GhestItemId = GhestItem_Id;
                // A NULL column leaves the property at whatever value a new GhestItemDATA starts
                // with.
                if (!dr.IsDBNull(GhestId_Index))
                {
                    myGhestItemData.GhestId = Convert.ToInt32(dr[GhestId_Index]);
                }
                if (!dr.IsDBNull(GhestNO_Index))
                {
                    myGhestItemData.GhestNO = Convert.ToInt32(dr[GhestNO_Index]);
                }
                if (!dr.IsDBNull(GhestDate_Index))
                {
                    myGhestItemData.GhestDate = Convert.ToDateTime(dr[GhestDate_Index]);
                }
                if (!dr.IsDBNull(Price_Index))
                {
                    myGhestItemData.Price = Convert.ToDecimal(dr[Price_Index]);
                }
                if (!dr.IsDBNull(Vosool_Index))
                {
                    myGhestItemData.Vosool = Convert.ToBoolean(dr[Vosool_Index]);
                }
                if (!dr.IsDBNull(VosoolDate_Index))
                {
                    myGhestItemData.VosoolDate = Convert.ToDateTime(dr[VosoolDate_Index]);
                }
                if (!dr.IsDBNull(DaryaftSanadId_Index))
                {
                    myGhestItemData.DaryaftSanadId = Convert.ToInt32(dr[DaryaftSanadId_Index]);
                }
                if (!dr.IsDBNull(TakhirSanadId_Index))
                {
                    myGhestItemData.TakhirSanadId = Convert.ToInt32(dr[TakhirSanadId_Index]);
                }
                if (!dr.IsDBNull(PriceJarimeh_Index))
                {
                    myGhestItemData.PriceJarimeh = Convert.ToDecimal(dr[PriceJarimeh_Index]);
                }
                if (!dr.IsDBNull(myTimeStamp_Index))
                {
                    // The stored bytes are kept as they are for the byte-by-byte comparison in the
                    // Vosool methods.
                    myGhestItemData.MyTimeStamp = (byte[])dr[myTimeStamp_Index];
                }






                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                dr.Close();
                // The Vosool methods turn this null into NetWorkCode -1.
                myGhestItemData = null;
            }
            finally
            {
                // Runs on success and on failure, so the shared connection is closed before the
                // next method opens it.
                m_sqlconn.Close();
            }



            return myGhestItemData;
        }



        /// <summary>
        /// Adds a row through the InsertToGhestItem stored procedure on the caller's command. It
        /// neither opens a connection nor sets a transaction, so it joins whatever the caller has
        /// set on theCommand. VosoolDate and the timestamp are not passed.
        /// </summary>
        public void Insert(GhestItemDATA GhestItem_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToGhestItem";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GhestId", GhestItem_Data.GhestId);
            theCommand.Parameters.AddWithValue("@GhestNO", GhestItem_Data.GhestNO);
            theCommand.Parameters.AddWithValue("@GhestDate", GhestItem_Data.GhestDate);
            theCommand.Parameters.AddWithValue("@Price", GhestItem_Data.Price);
            theCommand.Parameters.AddWithValue("@Vosool", GhestItem_Data.Vosool);
            theCommand.Parameters.AddWithValue("@DaryaftSanadId", GhestItem_Data.DaryaftSanadId);
            theCommand.Parameters.AddWithValue("@TakhirSanadId", GhestItem_Data.TakhirSanadId);
            theCommand.Parameters.AddWithValue("@PriceJarimeh", GhestItem_Data.PriceJarimeh);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns every GhestItem of one Ghest, in the order the usp_Inv_GhestItem_GetByGhestId
        /// procedure yields them; an id with no items gives an empty list. Unlike GetById, it reads
        /// the item id from the row and does not read myTimeStamp.
        /// </summary>
        public IList<GhestItemDATA> FillGhestList(int Ghest_ID)
        {
            IList<GhestItemDATA> myGhestItem_List = new List<GhestItemDATA>();
            m_sqlcommand.CommandType = CommandType.StoredProcedure;
            m_sqlcommand.CommandText = "usp_Inv_GhestItem_GetByGhestId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@GhestID", Ghest_ID);
            m_sqlconn.Open();
            SqlDataReader dr = m_sqlcommand.ExecuteReader();
            while (dr.Read())
            {
                GhestItemDATA myGhestItemData = new GhestItemDATA();
                // Ordinals are looked up again for every row; the values are the same on each
                // pass.
                int GhestItemId_Index = dr.GetOrdinal("GhestItemId");
                int GhestId_Index = dr.GetOrdinal("GhestId");
                int GhestNO_Index = dr.GetOrdinal("GhestNO");
                int GhestDate_Index = dr.GetOrdinal("GhestDate");
                int Price_Index = dr.GetOrdinal("Price");
                int Vosool_Index = dr.GetOrdinal("Vosool");
                int VosoolDate_Index = dr.GetOrdinal("VosoolDate");
                int DaryaftSanadId_Index = dr.GetOrdinal("DaryaftSanadId");
                int TakhirSanadId_Index = dr.GetOrdinal("TakhirSanadId");
                int PriceJarimeh_Index = dr.GetOrdinal("PriceJarimeh");
                if (!dr.IsDBNull(GhestItemId_Index))
                {
                    myGhestItemData.GhestItemId = Convert.ToInt64(dr[GhestItemId_Index]);
                }
                if (!dr.IsDBNull(GhestId_Index))
                {
                    myGhestItemData.GhestId = Convert.ToInt32(dr[GhestId_Index]);
                }
                if (!dr.IsDBNull(GhestNO_Index))
                {
                    myGhestItemData.GhestNO = Convert.ToInt32(dr[GhestNO_Index]);
                }
                if (!dr.IsDBNull(GhestDate_Index))
                {
                    myGhestItemData.GhestDate = Convert.ToDateTime(dr[GhestDate_Index]);
                }
                if (!dr.IsDBNull(Price_Index))
                {
                    myGhestItemData.Price = Convert.ToInt64(dr[Price_Index]);
                }
                if (!dr.IsDBNull(Vosool_Index))
                {
                    myGhestItemData.Vosool = Convert.ToBoolean(dr[Vosool_Index]);
                }
                if (!dr.IsDBNull(VosoolDate_Index))
                {
                    myGhestItemData.VosoolDate = Convert.ToDateTime(dr[VosoolDate_Index]);
                }
                if (!dr.IsDBNull(DaryaftSanadId_Index))
                {
                    myGhestItemData.DaryaftSanadId = Convert.ToInt32(dr[DaryaftSanadId_Index]);
                }
                if (!dr.IsDBNull(TakhirSanadId_Index))
                {
                    myGhestItemData.TakhirSanadId = Convert.ToInt32(dr[TakhirSanadId_Index]);
                }
                if (!dr.IsDBNull(PriceJarimeh_Index))
                {
                    myGhestItemData.PriceJarimeh = Convert.ToDecimal(dr[PriceJarimeh_Index]);
                }
                myGhestItem_List.Add(myGhestItemData);
            }
            // The reader is closed before the connection, which frees the shared connection for
            // the next call.
            dr.Close();
            m_sqlconn.Close();
            return myGhestItem_List;
        }


        /// <summary>
        /// Removes every item of one Ghest on the caller's command and leaves the connection and
        /// transaction to the caller, as Insert does.
        /// </summary>
        public void Delete(int Ghest_Id ,SqlCommand  theCommand )
        {
         
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from GhestItem where GhestId=@GhestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GhestId", Ghest_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes a single item by its id on the shared connection, outside any transaction.
        /// </summary>
        public void Delete(long GhestItemId)
        {
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "Delete From GhestItem  where GhestItemId=@GhestItemId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@GhestItemId", GhestItemId);
            m_sqlconn.Open();
            m_sqlcommand.ExecuteNonQuery();
            m_sqlconn.Close();

        }
        /// <summary>
        /// Marks one item Vosool with the given Price and date and posts its Sanad vouchers in one
        /// transaction. DaryaftSanadId and TakhirSanadId come back as the inserted voucher ids or
        /// 0. IsOk is true only after commit. NetWorkCode is -1 when the row can't be read, 1 when
        /// its timestamp differs, and 0 otherwise. SandoghSarfaslId picks the Sarfasl for the fund
        /// line of the payment voucher.
        /// </summary>
        public void GhestVosool(GhestItemDATA myGhestItemData, decimal Price, DateTime VosoolDate, int SandoghSarfaslId, out int DaryaftSanadId, out int TakhirSanadId , out bool IsOk , out int NetWorkCode)
        {
            // The out values are set first, so the early returns below leave them at 0 and false.
            DaryaftSanadId = 0;
            TakhirSanadId = 0;
            IsOk = false;
            NetWorkCode = 0;
            

            // GetById opens and closes m_sqlconn itself, so it must run before the connection is
            // opened below.
            GhestItemDATA GhestData = GetById(myGhestItemData.GhestItemId);

            if (GhestData == null)
            {
                NetWorkCode = -1;//Delete
                return;
            }

            int i;
            string p1, p2;
            // The loop length comes from the stored copy, and each byte is compared as its decimal
            // string. For example, if the stored copy ends in 210 and the caller's in 209, the
            // loop stops at that byte with NetWorkCode 1 and nothing is written.
            int timestamplen = GhestData.MyTimeStamp.GetLength(0);
            for (i = 0; i < timestamplen; i++)
            {
                p1 = myGhestItemData.MyTimeStamp.GetValue(i).ToString();
                p2 = GhestData.MyTimeStamp.GetValue(i).ToString();
                if (p1 != p2)
                {
                    NetWorkCode = 1;//Edit
                    return;
                }
            }

            // Stays 0 unless the payment is past the allowed days; it later becomes the
            // PriceJarimeh written back to the row.
            Decimal Price_Tafavot = 0;
            SanadDA mySanadDa = new SanadDA();
            GhestDA myGhestDa = new GhestDA();
            SoftwareSettingDA mySettingDa = new SoftwareSettingDA();
            CommonDA myComDa = new CommonDA();
            CustomerDA myCusDa = new CustomerDA();
            SarfaslDA mySarfaslDa = new SarfaslDA();



            // The settings and Sarfasl lookups are made before the connection opens; only the
            // writes from the update on are inside the transaction.
            SarfaslDATA SandoghSarfaslData = mySarfaslDa.GetById(SandoghSarfaslId);
            GhestDATA myGhestData = myGhestDa.GetById(myGhestItemData.GhestId);
            // LateGhest turns the late fee on or off; Avance_LateGhest is compared with the day
            // count below as the allowed delay.
            bool LateGhest = mySettingDa.GetBoolByName("LateGhest");
            int Avance_LateGhest = mySettingDa.GetIdByName("Avance_LateGhest");
            // These are two Sarfasl records for the fee voucher: SarfaslJarimeh is used when the
            // Ghest IsOut, and SarfaslHazineJarimeh otherwise.
            SarfaslDATA SarfaslJarimeh = mySarfaslDa.GetById(mySettingDa.GetIdByName("Sarfasl_JarimehDaramad"));
            SarfaslDATA SarfaslHazineJarimeh = mySarfaslDa.GetById(mySettingDa.GetIdByName("Sarfasl_MyHazinehJarimeh"));




            m_sqlcommand.CommandType = CommandType.Text;
            // Writes the collected Price passed in. The fee and both vouchers below use the same
            // amount.
            m_sqlcommand.CommandText = "Update GhestItem Set Price=@Price ,Vosool=1, VosoolDate=@VosoolDate  Where GhestItemId=@GhestItemId ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Price", Price);
            m_sqlcommand.Parameters.AddWithValue("@VosoolDate", VosoolDate);
            m_sqlcommand.Parameters.AddWithValue("@GhestItemId", myGhestItemData.GhestItemId);
            m_sqlconn.Open();
            // The transaction is attached to m_sqlcommand, and that same command is handed to
            // every SanadDA call below, so voucher work run on it shares the transaction.
            SqlTransaction myTransAction = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = myTransAction;
            try
            {
                m_sqlcommand.ExecuteNonQuery();
                // Uses the GhestDate from the caller's copy, not the reloaded row. Paying on day
                // 41 for a Ghest dated day 1 gives 40; an early payment gives a negative count.
                int DayDiference = (VosoolDate - myGhestItemData.GhestDate).Days;
                // Within the allowed days the fee is switched off even if the setting is on. Past
                // them, the fee is Price times the Price_LateGhest setting over 30, times the
                // days. For example, Price 3,000,000, setting 0.03 and 40 days give 3,000,000 *
                // 0.03 / 30 * 40 = 120,000.
                if (Avance_LateGhest >= DayDiference)
                {
                    LateGhest = false;
                }
                else
                {
                    Price_Tafavot = (Price * mySettingDa.GetDecimalByName("Price_LateGhest") / 30) * DayDiference;
                }
                // IsOut decides the direction of both vouchers. The two branches build the same
                // pair of vouchers, with the Bed and Bes sides swapped and a different fee
                // Sarfasl.
                if (myGhestData.IsOut == true)
                {
                    // When the setting is off, the fee computed above is dropped to 0 in the else
                    // branch, so PriceJarimeh is stored as 0 even for a late payment.
                    if (LateGhest == true && Price_Tafavot > 0)
                    {
                        // The modal dialog shows the computed fee and lets the user change it. It
                        // is shown while the transaction is open, so the update above stays
                        // uncommitted until the user answers.
                        GhestDirkardForm myForm = new GhestDirkardForm(Price, DayDiference, mySettingDa.GetDecimalByName("Price_LateGhest"), myGhestData.TheCustomer.FirstName + " " + myGhestData.TheCustomer.LastName, Price_Tafavot);
                        if (myForm.ShowDialog() == DialogResult.OK)
                        {
                            // The entered LatePrice replaces the computed fee. If it is 0 or less,
                            // no fee voucher is made, but that value is still written to
                            // PriceJarimeh at the end.
                            Price_Tafavot = myForm.LatePrice;
                            if (Price_Tafavot > 0)
                            {
                                SanadDATA SanadData2 = new SanadDATA();
                                SanadData2.SanadDate = VosoolDate;
                                SanadData2.End_Save = false;
                                SanadData2.Comment = "ديركرد قسط";
                                // Voucher numbers are fetched on m_sqlcommand with its
                                // transaction. SanadNumber2 is derived from SanadNumber1, so these
                                // two calls must stay in this order.
                                SanadData2.SanadNumber1 = mySanadDa.RetMaxSanadNumber1(VosoolDate, m_sqlcommand);
                                SanadData2.SanadNumber2 = mySanadDa.RetMaxSanadNumber2(SanadData2.SanadNumber1, m_sqlcommand);
                                SanadData2.SanadTime = myComDa.CurrentTimeLong();
                                SanadData2.SanadType = 0;
                                SanadData2.SaveFromAuto = false;
                                SanadData2.SaveFromInvoice = false;
                                SanadData2.StatusId = 1;
                                SanadData2.UserId = HomePage.CurrentUser_Data.UserId;
                                SanadDetailDATA SanadDetailData2 = new SanadDetailDATA();
                                // The customer's Bed codes are used when Col_Code_Bed is not
                                // empty, otherwise its Bes codes; the payment voucher in this
                                // branch prefers the Bes codes instead.
                                if (myGhestData.TheCustomer.Col_Code_Bed != "")
                                {
                                    SanadDetailData2.Col_Code = myGhestData.TheCustomer.Col_Code_Bed;
                                    SanadDetailData2.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bed;
                                    SanadDetailData2.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bed;
                                }
                                else
                                {
                                    SanadDetailData2.Col_Code = myGhestData.TheCustomer.Col_Code_Bes;
                                    SanadDetailData2.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bes;
                                    SanadDetailData2.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bes;
                                }
                                // Both lines carry the same amount, so the voucher balances.
                                SanadDetailData2.Bed = Price_Tafavot;
                                SanadDetailData2.Bes = 0;
                                SanadDetailData2.CommentLine = "ديركرد قسط  " + myGhestItemData.GhestNO.ToString();
                                SanadData2.SanadDetails.Add(SanadDetailData2);
                                SanadDetailData2 = new SanadDetailDATA();
                                SanadDetailData2.Col_Code = SarfaslJarimeh.Col_Code;
                                SanadDetailData2.Moien_Code = SarfaslJarimeh.Moien_Code;
                                SanadDetailData2.Tafzili_Code = SarfaslJarimeh.Tafzili_Code;
                                SanadDetailData2.Bed = 0;
                                SanadDetailData2.Bes = Price_Tafavot;
                                SanadDetailData2.CommentLine = "ديركرد قسط  " + myGhestData.TheCustomer.FirstName + " " + myGhestData.TheCustomer.LastName;
                                SanadData2.SanadDetails.Add(SanadDetailData2);
                                // The new voucher id becomes TakhirSanadId, which is stored on the
                                // row at the end.
                                TakhirSanadId = mySanadDa.Insert(SanadData2, m_sqlcommand);
                            }
                        }
                        else
                        {
                            // Cancelling the dialog drops the fee entirely, and no fee voucher is
                            // written.
                            Price_Tafavot = 0;
                        }
                    }
                    else
                    {
                        Price_Tafavot = 0;
                    }



                    // The payment voucher is written whether or not there is a fee: the fund
                    // Sarfasl goes on the Bed side and the customer on the Bes side, both for
                    // Price.
                    SanadDATA SanadData = new SanadDATA();
                    SanadData.SanadDate = VosoolDate;
                    SanadData.End_Save = false;
                    SanadData.Comment = "دريافت قسط";
                    SanadData.SanadNumber1 = mySanadDa.RetMaxSanadNumber1(VosoolDate, m_sqlcommand);
                    SanadData.SanadNumber2 = mySanadDa.RetMaxSanadNumber2(SanadData.SanadNumber1, m_sqlcommand);
                    SanadData.SanadTime = myComDa.CurrentTimeLong();
                    SanadData.SanadType = 0;
                    SanadData.SaveFromAuto = false;
                    SanadData.SaveFromInvoice = false;
                    SanadData.StatusId = 1;
                    SanadData.UserId = HomePage.CurrentUser_Data.UserId;
                    SanadDetailDATA SanadDetailData = new SanadDetailDATA();
                    SanadDetailData.Col_Code = SandoghSarfaslData.Col_Code;
                    SanadDetailData.Moien_Code = SandoghSarfaslData.Moien_Code;
                    SanadDetailData.Tafzili_Code = SandoghSarfaslData.Tafzili_Code;
                    SanadDetailData.Bed = Price;
                    SanadDetailData.Bes = 0;
                    SanadDetailData.CommentLine = "دريافت قسط  " + myGhestData.TheCustomer.FirstName + " " + myGhestData.TheCustomer.LastName;
                    SanadData.SanadDetails.Add(SanadDetailData);
                    SanadDetailData = new SanadDetailDATA();
                    if (myGhestData.TheCustomer.Col_Code_Bes != "")
                    {
                        SanadDetailData.Col_Code = myGhestData.TheCustomer.Col_Code_Bes;
                        SanadDetailData.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bes;
                        SanadDetailData.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bes;
                    }
                    else
                    {
                        SanadDetailData.Col_Code = myGhestData.TheCustomer.Col_Code_Bed;
                        SanadDetailData.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bed;
                        SanadDetailData.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bed;
                    }
                    SanadDetailData.Bed = 0;
                    SanadDetailData.Bes = Price;
                    SanadDetailData.CommentLine = "دريافت قسط  " + myGhestItemData.GhestNO.ToString();
                    SanadData.SanadDetails.Add(SanadDetailData);
                    // The returned id becomes DaryaftSanadId.
                    DaryaftSanadId = mySanadDa.Insert(SanadData, m_sqlcommand);
                }
                else
                {
                    // Fee handling matches the IsOut branch, but here the fee voucher puts
                    // SarfaslHazineJarimeh on the Bed side and the customer on the Bes side,
                    // preferring the customer's Bes codes.
                    if (LateGhest == true && Price_Tafavot > 0)
                    {
                        GhestDirkardForm myForm = new GhestDirkardForm(Price, DayDiference, mySettingDa.GetDecimalByName("Price_LateGhest"), myGhestData.TheCustomer.FirstName + " " + myGhestData.TheCustomer.LastName, Price_Tafavot);
                        if (myForm.ShowDialog() == DialogResult.OK)
                        {
                            Price_Tafavot = myForm.LatePrice;
                            if (Price_Tafavot > 0)
                            {
                                SanadDATA SanadData2 = new SanadDATA();
                                SanadData2.SanadDate = VosoolDate;
                                SanadData2.End_Save = false;
                                SanadData2.Comment = "ديركرد قسط";
                                SanadData2.SanadNumber1 = mySanadDa.RetMaxSanadNumber1(VosoolDate, m_sqlcommand);
                                SanadData2.SanadNumber2 = mySanadDa.RetMaxSanadNumber2(SanadData2.SanadNumber1, m_sqlcommand);
                                SanadData2.SanadTime = myComDa.CurrentTimeLong();
                                SanadData2.SanadType = 0;
                                SanadData2.SaveFromAuto = false;
                                SanadData2.SaveFromInvoice = false;
                                SanadData2.StatusId = 1;
                                SanadData2.UserId = HomePage.CurrentUser_Data.UserId;
                                SanadDetailDATA SanadDetailData2 = new SanadDetailDATA();
                                SanadDetailData2.Col_Code = SarfaslHazineJarimeh.Col_Code;
                                SanadDetailData2.Moien_Code = SarfaslHazineJarimeh.Moien_Code;
                                SanadDetailData2.Tafzili_Code = SarfaslHazineJarimeh.Tafzili_Code;
                                SanadDetailData2.Bed = Price_Tafavot;
                                SanadDetailData2.Bes = 0;
                                SanadDetailData2.CommentLine = "ديركرد قسط  " + myGhestData.TheCustomer.FirstName + " " + myGhestData.TheCustomer.LastName;
                                SanadData2.SanadDetails.Add(SanadDetailData2);
                                SanadDetailData2 = new SanadDetailDATA();
                                if (myGhestData.TheCustomer.Col_Code_Bes != "")
                                {
                                    SanadDetailData2.Col_Code = myGhestData.TheCustomer.Col_Code_Bes;
                                    SanadDetailData2.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bes;
                                    SanadDetailData2.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bes;
                                }
                                else
                                {
                                    SanadDetailData2.Col_Code = myGhestData.TheCustomer.Col_Code_Bed;
                                    SanadDetailData2.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bed;
                                    SanadDetailData2.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bed;
                                }
                                SanadDetailData2.Bed = 0;
                                SanadDetailData2.Bes = Price_Tafavot;
                                SanadDetailData2.CommentLine = "ديركرد قسط  " + myGhestItemData.GhestNO.ToString();
                                SanadData2.SanadDetails.Add(SanadDetailData2);
                                TakhirSanadId = mySanadDa.Insert(SanadData2, m_sqlcommand);
                            }
                        }
                        else
                        {
                            Price_Tafavot = 0;
                        }
                    }
                    else
                    {
                        Price_Tafavot = 0;
                    }



                    // In the payment voucher for this branch, the customer goes on the Bed side
                    // (Bed codes preferred) and the fund Sarfasl on the Bes side, both for Price.
                    SanadDATA SanadData = new SanadDATA();
                    SanadData.SanadDate = VosoolDate;
                    SanadData.End_Save = false;
                    SanadData.Comment = "دريافت قسط";
                    SanadData.SanadNumber1 = mySanadDa.RetMaxSanadNumber1(VosoolDate, m_sqlcommand);
                    SanadData.SanadNumber2 = mySanadDa.RetMaxSanadNumber2(SanadData.SanadNumber1, m_sqlcommand);
                    SanadData.SanadTime = myComDa.CurrentTimeLong();
                    SanadData.SanadType = 0;
                    SanadData.SaveFromAuto = false;
                    SanadData.SaveFromInvoice = false;
                    SanadData.StatusId = 1;
                    SanadData.UserId = HomePage.CurrentUser_Data.UserId;
                    SanadDetailDATA SanadDetailData = new SanadDetailDATA();
                    if (myGhestData.TheCustomer.Col_Code_Bed != "")
                    {
                        SanadDetailData.Col_Code = myGhestData.TheCustomer.Col_Code_Bed;
                        SanadDetailData.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bed;
                        SanadDetailData.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bed;
                    }
                    else
                    {
                        SanadDetailData.Col_Code = myGhestData.TheCustomer.Col_Code_Bes;
                        SanadDetailData.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bes;
                        SanadDetailData.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bes;
                    }
                    SanadDetailData.Bed = Price;
                    SanadDetailData.Bes = 0;
                    SanadDetailData.CommentLine = "پرداخت قسط  " + myGhestItemData.GhestNO.ToString();
                    SanadData.SanadDetails.Add(SanadDetailData);
                    SanadDetailData = new SanadDetailDATA();
                    SanadDetailData.Col_Code = SandoghSarfaslData.Col_Code;
                    SanadDetailData.Moien_Code = SandoghSarfaslData.Moien_Code;
                    SanadDetailData.Tafzili_Code = SandoghSarfaslData.Tafzili_Code;
                    SanadDetailData.Bed = 0;
                    SanadDetailData.Bes = Price;
                    SanadDetailData.CommentLine = "پرداخت قسط  " + myGhestData.TheCustomer.FirstName + " " + myGhestData.TheCustomer.LastName;
                    SanadData.SanadDetails.Add(SanadDetailData);
                    DaryaftSanadId = mySanadDa.Insert(SanadData, m_sqlcommand);
     
                }


                // The Sanad calls receive m_sqlcommand and may leave their own text and parameters
                // on it, so the type, text and parameters are all set afresh.
                m_sqlcommand.CommandType = CommandType.Text;
                // Stores which vouchers belong to this row and the final fee; a voucher id stays 0
                // when that voucher was not made.
                m_sqlcommand.CommandText = "Update GhestItem Set DaryaftSanadId=@DaryaftSanadId ,TakhirSanadId=@TakhirSanadId , PriceJarimeh=@PriceJarimeh  Where GhestItemId=@GhestItemId ";
                m_sqlcommand.Parameters.Clear();
                m_sqlcommand.Parameters.AddWithValue("@DaryaftSanadId", DaryaftSanadId);
                m_sqlcommand.Parameters.AddWithValue("@TakhirSanadId", TakhirSanadId);
                m_sqlcommand.Parameters.AddWithValue("@PriceJarimeh", Price_Tafavot);
                m_sqlcommand.Parameters.AddWithValue("@GhestItemId", myGhestItemData.GhestItemId);
                m_sqlcommand.ExecuteNonQuery();
                // Commit comes after every write, so a failure at any step undoes the row update
                // and all vouchers together.
                myTransAction.Commit();
                IsOk = true;
            }
            catch (Exception Ex)
            {
                // On any failure IsOk stays false and everything is rolled back. The out voucher
                // ids may still hold values assigned before the failure.
                IsOk = false;
                myTransAction.Rollback();
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }


        }

        /// <summary>
        /// Undoes GhestVosool. It clears the Vosool fields and voucher ids on the row and deletes
        /// both Sanad vouchers and their details in one transaction. The voucher ids come from the
        /// caller, not from the row. NetWorkCode follows the same -1 and 1 checks as in
        /// GhestVosool.
        /// </summary>
        public void Update_UndoVosool(GhestItemDATA myGhestItemData, int DaryaftSanadId, int TakhirSanadId, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Runs before Open, because GetById uses the same connection.
            GhestItemDATA GhestData = GetById(myGhestItemData.GhestItemId);

            if (GhestData == null)
            {
                NetWorkCode = -1;//Delete
                return;
            }

            int i;
            string p1, p2;
            // Uses the same byte comparison as GhestVosool; any difference returns 1 without
            // writing.
            int timestamplen = GhestData.MyTimeStamp.GetLength(0);
            for (i = 0; i < timestamplen; i++)
            {
                p1 = myGhestItemData.MyTimeStamp.GetValue(i).ToString();
                p2 = GhestData.MyTimeStamp.GetValue(i).ToString();
                if (p1 != p2)
                {
                    NetWorkCode = 1;//Edit
                    return;
                }
            }

            SanadDA mySanadDa = new SanadDA();
            SanadDetailDA mySanadDetailDa = new SanadDetailDA();
            m_sqlcommand.CommandType = CommandType.Text;
            // VosoolDate becomes NULL, and the voucher ids and PriceJarimeh go back to 0, the
            // values GhestVosool stores when no voucher is made. Price keeps the value GhestVosool
            // wrote.
            m_sqlcommand.CommandText = "Update GhestItem  SET Vosool = 0 , VosoolDate = NULL ,  DaryaftSanadId = 0 , TakhirSanadId = 0  , PriceJarimeh = 0  Where GhestItemId=@GhestItemId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@GhestItemId", myGhestItemData.GhestItemId);
            m_sqlconn.Open();
            SqlTransaction myTransAction = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = myTransAction;
            try
            {

                m_sqlcommand.ExecuteNonQuery();
                // Each voucher is deleted together with its details on the same command and
                // transaction; a 0 id is passed through as given when no fee voucher was made.
                mySanadDa.Delete(DaryaftSanadId, m_sqlcommand);
                mySanadDetailDa.Delete(DaryaftSanadId, m_sqlcommand);
                mySanadDa.Delete(TakhirSanadId, m_sqlcommand);
                mySanadDetailDa.Delete(TakhirSanadId, m_sqlcommand);





                myTransAction.Commit();
            }
            catch (Exception ex)
            {
                // A failure shows the message and rolls back. NetWorkCode is still 0 in that case,
                // so it does not report the failure.
                MessageBox.Show(ex.Message);
                myTransAction.Rollback();
            }
            finally
            {
                m_sqlconn.Close();
            }

        }

        /// <summary>
        /// Marks an item Vosool with a date but writes no vouchers, and leaves Price, the voucher
        /// ids and PriceJarimeh as they are. NetWorkCode follows the same -1 and 1 checks as the
        /// other Vosool methods.
        /// </summary>
        public void Update_VosoolNoSanad(GhestItemDATA myGhestItemData, DateTime VosoolDate, out int NetWorkCode)
        {
            NetWorkCode = 0;
            GhestItemDATA GhestData = GetById(myGhestItemData.GhestItemId);

            if (GhestData == null)
            {
                NetWorkCode = -1;//Delete
                return;
            }

            int i;
            string p1, p2;
            int timestamplen = GhestData.MyTimeStamp.GetLength(0);
            for (i = 0; i < timestamplen; i++)
            {
                p1 = myGhestItemData.MyTimeStamp.GetValue(i).ToString();
                p2 = GhestData.MyTimeStamp.GetValue(i).ToString();
                if (p1 != p2)
                {
                    NetWorkCode = 1;//Edit
                    return;
                }
            }

            // This is a single update statement, so no transaction is used.
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "Update GhestItem  SET Vosool=1 , VosoolDate=@VosoolDate  Where GhestItemId=@GhestItemId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@VosoolDate", VosoolDate);
            m_sqlcommand.Parameters.AddWithValue("@GhestItemId", myGhestItemData.GhestItemId);
            m_sqlconn.Open();
            m_sqlcommand.ExecuteNonQuery();  
            m_sqlconn.Close();
        }
    }

}
