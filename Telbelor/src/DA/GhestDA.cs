/*
 * Reads, saves and deletes installment contracts in SQL Server, keeping each contract's header
 * row, its items and its guarantors together. GetById reads the header on its own connection and
 * only then fills in the customer, items and guarantors through the other data-access classes.
 * Insert and Delete open one connection and one transaction, and pass the same SqlCommand to
 * SanadDA, GhestItemDA and GhestZamenDA, so the header, its children and the interest voucher
 * commit or roll back as one unit. Every method catches its own errors, shows them in a message
 * box and returns a neutral value rather than throwing. Callers therefore see a failure only as
 * null, zero, an empty list or out values left at zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Installment contracts (table Ghest) with their items (GhestItemDA) and guarantors (GhestZamenDA).
    /// The contract number is the GhestId.
    /// </summary>
    public class GhestDA
    {
        /// <summary>
        /// Connection string taken from SplashForm.ConStr when the object is built; each method
        /// opens and disposes its own connection with it.
        /// </summary>
        string _ConSTR;
        public GhestDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>The contract with its customer, items and guarantors, or null when it does not exist.</summary>
        public GhestDATA GetById(int Ghest_Id)
        {
            // Stays null when no row matches; the catch also returns null, so a caller cannot tell
            // a missing contract from a failed query.
            GhestDATA D = null;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand("select * from Ghest where GhestId=@GhestId", cn))
            {
                cmd.Parameters.AddWithValue("@GhestId", Ghest_Id);
                try
                {
                    cn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // GhestId is the key, so at most one row is expected and only the first is
                        // read.
                        if (dr.Read())
                        {
                            D = new GhestDATA();
                            // Taken from the argument rather than the row, because the WHERE
                            // clause makes the two equal.
                            D.GhestId = Ghest_Id;
                            if (dr["CustomerId"] != DBNull.Value) D.CustomerId = Convert.ToInt32(dr["CustomerId"]);
                            if (dr["IsOut"] != DBNull.Value) D.IsOut = Convert.ToBoolean(dr["IsOut"]);
                            if (dr["GhestDate"] != DBNull.Value) D.GhestDate = Convert.ToDateTime(dr["GhestDate"]);
                            // Convert.ToString turns a DBNull description into an empty string, so
                            // this column needs no null check.
                            D.Descriptoin = Convert.ToString(dr["Descriptoin"]);
                            if (dr["UserId"] != DBNull.Value) D.UserId = Convert.ToInt32(dr["UserId"]);
                            if (dr["Price"] != DBNull.Value) D.Price = Convert.ToDecimal(dr["Price"]);
                            if (dr["Nerkh"] != DBNull.Value) D.Nerkh = Convert.ToDecimal(dr["Nerkh"]);
                            if (dr["SanadId"] != DBNull.Value) D.SanadId = Convert.ToInt32(dr["SanadId"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return null;
                }
            }
            // The related objects are loaded after the using block has closed this connection, so
            // no reader is held open while the other classes run their queries.
            if (D != null)
            {
                // Each of these properties comes from a separate class and query. When the
                // CustomerId column was NULL, the customer is looked up with whatever value the
                // property already held.
                D.TheCustomer = new CustomerDA().GetById(D.CustomerId);
                D.TheGhestItem = new GhestItemDA().FillGhestList(Ghest_Id);
                D.TheGhestZamen = new GhestZamenDA().GetZamenhaByGhestId(Ghest_Id);
            }
            return D;
        }

        /// <summary>
        /// Saves the contract, its items and guarantors in one transaction. When TotalSood is positive a voucher
        /// posts the interest: for a customer's installments (IsOut) the customer is debited and the account of
        /// setting Sarfasl_DaramadSoodGhest credited; for our own installments the account of setting
        /// Sarfasl_HazinehSoodGhest is debited and the customer credited.
        /// </summary>
        public void Insert(GhestDATA Ghest_Data, decimal TotalSood, out int SanadId, out int GhestContractNumber)
        {
            // Both outputs start at zero and are overwritten only after a successful commit, so
            // zero tells the caller that nothing was saved.
            SanadId = 0;
            GhestContractNumber = 0;
            SanadDA mySanadDa = new SanadDA();
            GhestItemDA myItemDa = new GhestItemDA();
            GhestZamenDA myZamenDa = new GhestZamenDA();
            SarfaslDATA SoodSarfasl = null;
            // The interest account is looked up before the connection opens, outside the
            // transaction. IsOut picks the setting Sarfasl_DaramadSoodGhest; otherwise
            // Sarfasl_HazinehSoodGhest is used.
            if (TotalSood > 0)
                SoodSarfasl = new SarfaslDA().GetById(new SoftwareSettingDA().GetIdByName(Ghest_Data.IsOut ? "Sarfasl_DaramadSoodGhest" : "Sarfasl_HazinehSoodGhest"));
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cn;
                try
                {
                    cn.Open();
                    using (SqlTransaction tr = cn.BeginTransaction())
                    {
                        // Every later statement runs on this command, including those inside
                        // SanadDA, GhestItemDA and GhestZamenDA, so all of them share the
                        // transaction.
                        cmd.Transaction = tr;
                        try
                        {
                            // Stays 0 when there is no interest, and that 0 is what gets stored in
                            // Ghest.SanadId.
                            int _SanadId = 0;
                            if (TotalSood > 0)
                            {
                                CustomerData C = Ghest_Data.TheCustomer;
                                // Chooses which of the customer's two account sets receives the
                                // customer line. With IsOut, the Bed codes are used unless
                                // Col_Code_Bed is empty, in which case the Bes codes are used.
                                // Without IsOut, the Bes codes are used unless Col_Code_Bes is
                                // empty, in which case the Bed codes are used. Example: IsOut true
                                // with an empty Col_Code_Bed gives Bed false, so the Bes codes are
                                // posted.
                                bool Bed = Ghest_Data.IsOut ? C.Col_Code_Bed != "" : C.Col_Code_Bes == "";
                                SanadDATA SanadData = new SanadDATA();
                                SanadData.SanadDate = Ghest_Data.GhestDate;
                                SanadData.End_Save = false;
                                SanadData.Comment = "سود اقساط " + C.FirstName + " " + C.LastName;
                                // Both voucher numbers are fetched through the transaction's
                                // command, so they are read inside the same transaction that
                                // inserts the voucher.
                                SanadData.SanadNumber1 = mySanadDa.RetMaxSanadNumber1(Ghest_Data.GhestDate, cmd);
                                SanadData.SanadNumber2 = mySanadDa.RetMaxSanadNumber2(SanadData.SanadNumber1, cmd);
                                SanadData.SanadTime = mySanadDa.CurrentTimeLong();
                                SanadData.SanadType = 0;
                                SanadData.SaveFromAuto = false;
                                SanadData.SaveFromInvoice = false;
                                SanadData.StatusId = 1;
                                SanadData.UserId = Ghest_Data.UserId;
                                // The two lines mirror each other so the voucher balances. Example
                                // with TotalSood 500 and IsOut true: the customer line gets Bed
                                // 500 and Bes 0, and the interest account line gets Bed 0 and Bes
                                // 500. With IsOut false the amounts swap sides.
                                SanadDetailDATA Line = new SanadDetailDATA();
                                Line.Col_Code = Bed ? C.Col_Code_Bed : C.Col_Code_Bes;
                                Line.Moien_Code = Bed ? C.Moien_Code_Bed : C.Moien_Code_Bes;
                                Line.Tafzili_Code = Bed ? C.Tafzili_Code_Bed : C.Tafzili_Code_Bes;
                                Line.Bed = Ghest_Data.IsOut ? TotalSood : 0;
                                Line.Bes = Ghest_Data.IsOut ? 0 : TotalSood;
                                Line.CommentLine = SanadData.Comment;
                                SanadData.SanadDetails.Add(Line);
                                Line = new SanadDetailDATA();
                                Line.Col_Code = SoodSarfasl.Col_Code;
                                Line.Moien_Code = SoodSarfasl.Moien_Code;
                                Line.Tafzili_Code = SoodSarfasl.Tafzili_Code;
                                Line.Bed = Ghest_Data.IsOut ? 0 : TotalSood;
                                Line.Bes = Ghest_Data.IsOut ? TotalSood : 0;
                                Line.CommentLine = SanadData.Comment;
                                SanadData.SanadDetails.Add(Line);
                                // The voucher is inserted before the contract so that its id can
                                // be written into the Ghest row.
                                _SanadId = mySanadDa.Insert(SanadData, cmd);
                            }
                            cmd.CommandType = CommandType.Text;
                            // The trailing select scope_identity() returns the identity that this
                            // insert created in this scope, and ExecuteScalar reads it as the new
                            // contract number.
                            cmd.CommandText = "Insert Into Ghest (CustomerId,IsOut,GhestDate,Descriptoin,UserId,Price,Nerkh,SanadId) " +
                                              " values (@CustomerId,@IsOut,@GhestDate,@Descriptoin,@UserId,@Price,@Nerkh,@SanadId) select scope_identity() as GhestId";
                            // Removes any parameters the voucher calls left on the shared command
                            // before the contract's own parameters are bound.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@CustomerId", Ghest_Data.CustomerId);
                            cmd.Parameters.AddWithValue("@IsOut", Ghest_Data.IsOut);
                            cmd.Parameters.AddWithValue("@GhestDate", Ghest_Data.GhestDate);
                            cmd.Parameters.AddWithValue("@Descriptoin", (object)Ghest_Data.Descriptoin ?? "");
                            cmd.Parameters.AddWithValue("@UserId", Ghest_Data.UserId);
                            cmd.Parameters.AddWithValue("@Price", Ghest_Data.Price);
                            cmd.Parameters.AddWithValue("@Nerkh", Ghest_Data.Nerkh);
                            cmd.Parameters.AddWithValue("@SanadId", _SanadId);
                            // scope_identity() comes back as a decimal, and Convert.ToInt32 turns
                            // it into the integer contract id.
                            int _GhestId = Convert.ToInt32(cmd.ExecuteScalar());
                            // Each child gets the new contract id before it is inserted. Both
                            // lists must be non-null, since Count on null throws and rolls
                            // everything back; an empty list is fine.
                            for (int i = 0; i < Ghest_Data.TheGhestItem.Count; i++)
                            {
                                Ghest_Data.TheGhestItem[i].GhestId = _GhestId;
                                myItemDa.Insert(Ghest_Data.TheGhestItem[i], cmd);
                            }
                            for (int i = 0; i < Ghest_Data.TheGhestZamen.Count; i++)
                            {
                                Ghest_Data.TheGhestZamen[i].GhestId = _GhestId;
                                myZamenDa.Insert(Ghest_Data.TheGhestZamen[i], cmd);
                            }
                            // The ids are copied to the contract and to the outputs only after the
                            // commit, so a rolled-back save leaves the contract's GhestId and
                            // SanadId and both outputs unchanged.
                            tr.Commit();
                            Ghest_Data.GhestId = _GhestId;
                            Ghest_Data.SanadId = _SanadId;
                            SanadId = _SanadId;
                            GhestContractNumber = _GhestId;
                        }
                        catch (Exception ex)
                        {
                            // A failure in the voucher, header or child inserts undoes all of them
                            // together.
                            tr.Rollback();
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reached when the connection or the transaction cannot be opened, before
                    // anything has been written.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>Removes the contract, its items and guarantors, then its interest voucher.</summary>
        public void Delete(GhestDATA Ghest_Data)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cn;
                try
                {
                    cn.Open();
                    using (SqlTransaction tr = cn.BeginTransaction())
                    {
                        cmd.Transaction = tr;
                        try
                        {
                            // Items and guarantors are deleted first on the shared command, so no
                            // child row is left pointing at the removed contract. All three
                            // deletes commit or roll back together.
                            new GhestItemDA().Delete(Ghest_Data.GhestId, cmd);
                            new GhestZamenDA().Delete(Ghest_Data.GhestId, cmd);
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = "delete from Ghest where GhestId=@GhestId";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@GhestId", Ghest_Data.GhestId);
                            cmd.ExecuteNonQuery();
                            tr.Commit();
                        }
                        catch (Exception ex)
                        {
                            tr.Rollback();
                            MessageBox.Show(ex.Message);
                            // Returning here skips the voucher delete below, so a contract whose
                            // delete failed keeps its voucher.
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            // The voucher is deleted only after the commit, through SanadDA's own call outside
            // this transaction. A SanadId of 0 means the contract was saved without an interest
            // voucher.
            if (Ghest_Data.SanadId > 0)
                new SanadDA().Delete(Ghest_Data.SanadId);
        }

        /// <summary>How many items match Criteria (a WHERE clause on GhestItem).</summary>
        public int FewVosool(string Criteria)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM GhestItem " + Criteria, cn))
            {
                try
                {
                    cn.Open();
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return 0;
                }
            }
        }

        /// <summary>Contracts for the list; Criteria may name the list's columns and FirstName, LastName, IsOut, SanadNumber1, SanadNumber2.</summary>
        public IList<GhestDTO> FindDTO(string Criteria)
        {
            IList<GhestDTO> List = new List<GhestDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cn;
                // The join is wrapped in derived table G so that Criteria can filter and sort on
                // its aliases, such as CustomerName, Description, GhestType and the voucher
                // numbers after ISNULL. The inner join drops contracts whose customer row is
                // missing, while the left joins keep contracts that have no user or no voucher.
                cmd.CommandText = "SELECT * FROM (SELECT dbo.Ghest.GhestId, dbo.Ghest.IsOut, dbo.Ghest.GhestDate, dbo.Ghest.Price, dbo.Ghest.Descriptoin AS Description, " +
                    " dbo.Customer.FirstName, dbo.Customer.LastName, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.Users.UserName, " +
                    " ISNULL(dbo.Sanad.SanadNumber1, 0) AS SanadNumber1, ISNULL(dbo.Sanad.SanadNumber2, 0) AS SanadNumber2, " +
                    " CASE dbo.Ghest.IsOut WHEN 1 THEN 'قسط پرداختي' ELSE ' قسط دريافتي ' END AS GhestType " +
                    " FROM dbo.Ghest INNER JOIN dbo.Customer ON dbo.Ghest.CustomerId = dbo.Customer.CustomerId " +
                    " LEFT OUTER JOIN dbo.Users ON dbo.Ghest.UserId = dbo.Users.UserId LEFT OUTER JOIN dbo.Sanad ON dbo.Ghest.SanadId = dbo.Sanad.SanadId) AS G " + Criteria;
                try
                {
                    cn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            GhestDTO dto = new GhestDTO();
                            dto.GhestId = Convert.ToInt32(dr["GhestId"]);
                            // SanadNumber2 is shown only when it is positive. Example: numbers 15
                            // and 3 give "15/3", and 15 with 0 gives "15". A contract with no
                            // voucher gives "0" through the ISNULL defaults.
                            int n2 = Convert.ToInt32(dr["SanadNumber2"]);
                            dto.SanadNumber = Convert.ToString(dr["SanadNumber1"]) + (n2 > 0 ? "/" + n2 : "");
                            dto.GhestType = Convert.ToString(dr["GhestType"]);
                            dto.CustomerName = Convert.ToString(dr["CustomerName"]);
                            if (dr["GhestDate"] != DBNull.Value) dto.GhestDate = Convert.ToDateTime(dr["GhestDate"]);
                            if (dr["Price"] != DBNull.Value) dto.Price = Convert.ToDecimal(dr["Price"]);
                            dto.Description = Convert.ToString(dr["Description"]);
                            // A missing user arrives from the left join as DBNull, which
                            // Convert.ToString turns into an empty name.
                            dto.UserName = Convert.ToString(dr["UserName"]);
                            List.Add(dto);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Rows read before the error stay in the returned list.
                    MessageBox.Show(ex.Message);
                }
            }
            return List;
        }
    }
}
