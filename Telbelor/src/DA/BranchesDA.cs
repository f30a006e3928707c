/*
 * Data access for the Branches table. It lists branches for lookups and grids, reads one branch
 * with its linked customer, inserts branches, updates them under a row-version check, and deletes
 * one only when no BranchInvoice row refers to it. Every method opens its own short-lived
 * connection from the string captured at construction. Errors are shown to the user and swallowed,
 * not thrown. Update depends on GetByBranchSerial returning the stored myTimeStamp bytes, and
 * Delete checks the same BranchInvoice table that BranchInvoiceDA writes.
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
    public class BranchesDA
    {
        /// <summary>
        /// Captured once from SplashForm.ConStr in the constructor. Every method uses it to open a
        /// fresh connection.
        /// </summary>
        private string _ConSTR;
        public BranchesDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        #region FindAll
        /// <summary>
        /// Criteria is pasted verbatim between the FROM and ORDER BY clauses, so it must be empty
        /// or a whole clause such as " WHERE BranchName LIKE N'a%'". With "" every branch comes
        /// back, ordered by BranchSerial. If the query fails, the returned DataSet may have no
        /// Branches table at all.
        /// </summary>
        public DataSet FindAllBranch(string Criteria)
        {
            DataSet mydataset = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT BranchSerial, BranchName "
                                      + " FROM         dbo.Branches "
                                      + Criteria

                                      + " ORDER BY BranchSerial ";

                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // Zero removes the command time limit, so a slow query waits
                            // indefinitely instead of timing out.
                            da.SelectCommand.CommandTimeout = 0;
                            // The table is named Branches, so callers can read it as
                            // mydataset.Tables["Branches"].
                            da.Fill(mydataset, "Branches");
                        }
                    }


                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return mydataset;
        }
        #endregion
        #region Insert
        /// <summary>
        /// Writes every column except myTimeStamp, which is left to the database. Nothing is
        /// returned and failures only appear as a message, so a caller cannot tell from this method
        /// whether the row was added.
        /// </summary>
        public void Insert(BranchesDATA BranchesData)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " Insert Into Branches "
                                      + " (BranchSerial,BranchName,BranchAddress,BranchIp,BranchPort,BranchTel1,BranchTel2,BranchFax "
                                      + " ,SalePercent,IsActive,CustomerId) "

                                      + " values " + " (@BranchSerial,@BranchName,@BranchAddress,@BranchIp,@BranchPort,@BranchTel1,@BranchTel2,@BranchFax "
                                      + " ,@SalePercent,@IsActive,@CustomerId)";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BranchSerial", BranchesData.BranchSerial);
                    cmd.Parameters.AddWithValue("@BranchName", BranchesData.BranchName);
                    cmd.Parameters.AddWithValue("@BranchAddress", BranchesData.BranchAddress);
                    cmd.Parameters.AddWithValue("@BranchIp", BranchesData.BranchIp);
                    cmd.Parameters.AddWithValue("@BranchPort", BranchesData.BranchPort);
                    cmd.Parameters.AddWithValue("@BranchTel1", BranchesData.BranchTel1);
                    cmd.Parameters.AddWithValue("@BranchTel2", BranchesData.BranchTel2);
                    cmd.Parameters.AddWithValue("@BranchFax", BranchesData.BranchFax);
                    cmd.Parameters.AddWithValue("@SalePercent", BranchesData.SalePercent);
                    cmd.Parameters.AddWithValue("@IsActive", BranchesData.IsActive);
                    cmd.Parameters.AddWithValue("@CustomerId", BranchesData.CustomerId);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }
        #endregion
        #region GetByBranchSerial
        /// <summary>
        /// Builds a full BranchesDATA for one serial. BranchSerial is copied from the argument.
        /// Every other column is copied only when it is not NULL, so NULL columns keep the object's
        /// defaults. When no row matches, Read returns false and the first IsDBNull call throws, so
        /// the catch sets the result to null and shows the error.
        /// </summary>
        public BranchesDATA GetByBranchSerial(string BranchSerial)
        {
            BranchesDATA TheBranchesDATA = new BranchesDATA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // select * is used because myTimeStamp and CustomerId are read by name below.
                    // GetOrdinal throws if a named column is absent, which also ends in a null
                    // result.
                    cmd.CommandText = "select * from Branches where BranchSerial=@BranchSerial";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial);

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();

                            int BranchName = dr.GetOrdinal("BranchName");
                            int BranchAddress = dr.GetOrdinal("BranchAddress");
                            int BranchIp = dr.GetOrdinal("BranchIp");
                            int BranchPort = dr.GetOrdinal("BranchPort");
                            int BranchTel1 = dr.GetOrdinal("BranchTel1");
                            int BranchTel2 = dr.GetOrdinal("BranchTel2");
                            int BranchFax = dr.GetOrdinal("BranchFax");
                            int SalePercent = dr.GetOrdinal("SalePercent");
                            int IsActive = dr.GetOrdinal("IsActive");
                            int myTimestamp = dr.GetOrdinal("myTimeStamp");
                            int CustomerId = dr.GetOrdinal("CustomerId");

                            TheBranchesDATA.BranchSerial = BranchSerial;
                            if (!dr.IsDBNull(BranchName))
                            {
                                TheBranchesDATA.BranchName = Convert.ToString(dr[BranchName]);
                            }

                            if (!dr.IsDBNull(BranchAddress))
                            {
                                TheBranchesDATA.BranchAddress = Convert.ToString(dr[BranchAddress]);
                            }
                            if (!dr.IsDBNull(BranchIp))
                            {
                                TheBranchesDATA.BranchIp = Convert.ToString(dr[BranchIp]);
                            }
                            if (!dr.IsDBNull(BranchPort))
                            {
                                TheBranchesDATA.BranchPort = Convert.ToString(dr[BranchPort]);
                            }
                            if (!dr.IsDBNull(BranchTel1))
                            {
                                TheBranchesDATA.BranchTel1 = Convert.ToString(dr[BranchTel1]);
                            }
                            if (!dr.IsDBNull(BranchTel2))
                            {
                                TheBranchesDATA.BranchTel2 = Convert.ToString(dr[BranchTel2]);
                            }
                            if (!dr.IsDBNull(BranchFax))
                            {
                                TheBranchesDATA.BranchFax = Convert.ToString(dr[BranchFax]);
                            }
                            if (!dr.IsDBNull(SalePercent))
                            {
                                TheBranchesDATA.SalePercent = Convert.ToDecimal(dr[SalePercent]);
                            }
                            if (!dr.IsDBNull(IsActive))
                            {
                                TheBranchesDATA.IsActive = Convert.ToBoolean(dr[IsActive]);
                            }
                            if (!dr.IsDBNull(myTimestamp))
                            {
                                // Cast straight to byte[] and kept as raw bytes. Update compares
                                // them element by element.
                                TheBranchesDATA.MyTimeStamp = (byte[])dr[myTimestamp];
                            }
                            if (!dr.IsDBNull(CustomerId))
                            {
                                TheBranchesDATA.CustomerId = Convert.ToInt32(dr[CustomerId]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        TheBranchesDATA = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            // The customer lookup runs only after the branch connection has been disposed, and
            // CustomerDA does it separately. It runs only for a positive CustomerId, so a branch
            // with CustomerId 0 or less keeps TheCustomer unset.
            if (TheBranchesDATA != null)
            {
                if (TheBranchesDATA.CustomerId > 0)
                {
                    CustomerDA CustomerDa = new CustomerDA();
                    TheBranchesDATA.TheCustomer = CustomerDa.GetById(TheBranchesDATA.CustomerId);
                }

            }



            return TheBranchesDATA;
        }
        #endregion
        #region Update
        /// <summary>
        /// Optimistic update with three outcomes for NetWorkCode. It is -1 when the branch cannot
        /// be reloaded (missing row or read error). It is 1 when the caller's MyTimeStamp differs
        /// from the stored one, and then nothing is written. Otherwise it is 0, even if the UPDATE
        /// itself fails, because that error is only shown. Callers must pass back the MyTimeStamp
        /// they received from GetByBranchSerial.
        /// </summary>
        public void Update(BranchesDATA BranchesData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            BranchesDATA TmpBranchesData = GetByBranchSerial(BranchesData.BranchSerial);
            if (TmpBranchesData == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {

                // Runs over the stored stamp's length and compares each element through its string
                // form. Example: stored {0,0,0,0,0,0,7,209} against the caller's
                // {0,0,0,0,0,0,7,208} matches up to j = 7. There "209" != "208", so NetWorkCode
                // becomes 1 and the method returns before any SQL runs.
                for (int i = (TmpBranchesData.MyTimeStamp.GetLength(0)), j = 0; (j) < i; (j)++)
                {
                    string X = BranchesData.MyTimeStamp.GetValue(j).ToString();
                    string Y = TmpBranchesData.MyTimeStamp.GetValue(j).ToString();
                    if (X != Y)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // BranchSerial is used only as the key and is not changed, and this statement
                    // does not write myTimeStamp.
                    cmd.CommandText = "update Branches set "
                                      + "BranchName=@BranchName,"
                                      + "BranchAddress=@BranchAddress,"
                                      + "BranchIp=@BranchIp,"
                                      + "BranchPort=@BranchPort,"
                                      + "BranchTel1=@BranchTel1,"
                                      + "BranchTel2=@BranchTel2,"
                                      + "BranchFax=@BranchFax "
                                      + ",SalePercent=@SalePercent "
                                      + ",IsActive=@IsActive "
                                      + ",CustomerId=@CustomerId "

                                      + " where BranchSerial=@BranchSerial ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BranchName", BranchesData.BranchName);
                    cmd.Parameters.AddWithValue("@BranchAddress", BranchesData.BranchAddress);
                    cmd.Parameters.AddWithValue("@BranchIp", BranchesData.BranchIp);
                    cmd.Parameters.AddWithValue("@BranchPort", BranchesData.BranchPort);
                    cmd.Parameters.AddWithValue("@BranchTel1", BranchesData.BranchTel1);
                    cmd.Parameters.AddWithValue("@BranchTel2", BranchesData.BranchTel2);
                    cmd.Parameters.AddWithValue("@BranchFax", BranchesData.BranchFax);
                    cmd.Parameters.AddWithValue("@SalePercent", BranchesData.SalePercent);
                    cmd.Parameters.AddWithValue("@IsActive", BranchesData.IsActive);
                    cmd.Parameters.AddWithValue("@CustomerId", BranchesData.CustomerId);
                    cmd.Parameters.AddWithValue("@BranchSerial", BranchesData.BranchSerial);

                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }
        #endregion
        #region FindDTO
        /// <summary>
        /// Returns display rows for a grid. The customer's FullName is joined in, and IsActive is
        /// turned into text instead of a bool. Criteria is appended after the join with no ORDER BY
        /// of its own, so it may carry a WHERE and an ORDER BY. Column names in it may need the
        /// dbo.Branches or dbo.Customer prefix, because both tables have CustomerId.
        /// </summary>
        public IList<BranchesDTO> FindDTO(string Criteria)
        {
            IList<BranchesDTO> TheListDTO = new List<BranchesDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Branches.BranchSerial, dbo.Branches.BranchName, dbo.Branches.BranchAddress, dbo.Branches.BranchIp, dbo.Branches.BranchPort, "
                                      + " dbo.Branches.BranchTel1, dbo.Branches.BranchTel2, dbo.Branches.BranchFax, "
                                      + " dbo.Branches.SalePercent, dbo.Branches.IsActive, ISNULL(dbo.Customer.FullName, '') AS FullName  "
                                      + " FROM         dbo.Branches LEFT OUTER JOIN "
                                      + "   dbo.Customer ON dbo.Branches.CustomerId = dbo.Customer.CustomerId  ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                BranchesDTO TheDTO = new BranchesDTO();
                                // Ordinals are looked up again on every row, but they are the same
                                // each time, so moving them out of the loop would not change
                                // results.
                                int BranchSerial = dr.GetOrdinal("BranchSerial");
                                int BranchName = dr.GetOrdinal("BranchName");
                                int FullName = dr.GetOrdinal("FullName");
                                int BranchAddress = dr.GetOrdinal("BranchAddress");
                                int BranchIp = dr.GetOrdinal("BranchIp");
                                int BranchPort = dr.GetOrdinal("BranchPort");
                                int BranchTel1 = dr.GetOrdinal("BranchTel1");
                                int BranchTel2 = dr.GetOrdinal("BranchTel2");
                                int BranchFax = dr.GetOrdinal("BranchFax");
                                int SalePercent = dr.GetOrdinal("SalePercent");
                                int IsActive = dr.GetOrdinal("IsActive");

                                if (!dr.IsDBNull(BranchSerial))
                                { TheDTO.BranchSerial = Convert.ToString(dr[BranchSerial]); }

                                if (!dr.IsDBNull(BranchName))
                                { TheDTO.BranchName = Convert.ToString(dr[BranchName]); }
                                if (!dr.IsDBNull(FullName))
                                { TheDTO.FullName = Convert.ToString(dr[FullName]); }
                                if (!dr.IsDBNull(BranchAddress))
                                { TheDTO.BranchAddress = Convert.ToString(dr[BranchAddress]); }
                                if (!dr.IsDBNull(BranchIp))
                                { TheDTO.BranchIp = Convert.ToString(dr[BranchIp]); }
                                if (!dr.IsDBNull(BranchPort))
                                { TheDTO.BranchPort = Convert.ToString(dr[BranchPort]); }
                                if (!dr.IsDBNull(BranchTel1))
                                { TheDTO.BranchTel1 = Convert.ToString(dr[BranchTel1]); }
                                if (!dr.IsDBNull(BranchTel2))
                                { TheDTO.BranchTel2 = Convert.ToString(dr[BranchTel2]); }
                                if (!dr.IsDBNull(BranchFax))
                                { TheDTO.BranchFax = Convert.ToString(dr[BranchFax]); }
                                if (!dr.IsDBNull(SalePercent))
                                { TheDTO.SalePercent = Convert.ToDecimal(dr[SalePercent]); }
                                // A NULL IsActive counts as false and is shown with the inactive
                                // label.
                                bool myIsActive = false;
                                if (!dr.IsDBNull(IsActive))
                                { myIsActive = Convert.ToBoolean(dr[IsActive]); }
                                // The two Persian strings are the labels shown in the grid for
                                // active and inactive branches.
                                if (myIsActive == true)
                                { TheDTO.IsActive = "فعال"; }
                                else
                                { TheDTO.IsActive = "غیر فعال"; }

                                TheListDTO.Add(TheDTO);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the other methods, this one reports errors with a plain
                        // MessageBox. Rows read before the error stay in the returned list, so a
                        // failure can return a partial list.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return TheListDTO;
        }
        #endregion
        #region Delete
        /// <summary>
        /// Returns true only when no BranchInvoice row references the serial and the DELETE ran
        /// without throwing. The affected-row count is ignored, so true does not prove a Branches
        /// row existed. A referenced branch returns false with no message.
        /// </summary>
        public bool Delete(string BranchSerial)
        {
            bool blank = false;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from BranchInvoice "
                                      + " where BranchSerial=@BranchSerial";
                    cmd.Parameters.Clear();
                    // A null serial is passed as DBNull.Value so that the parameter carries SQL
                    // NULL.
                    cmd.Parameters.AddWithValue("@BranchSerial", (object)BranchSerial ?? DBNull.Value);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Read only moves onto the first row. HasRows alone decides whether
                            // any invoice link exists.
                            dr.Read();
                            if (!dr.HasRows)
                            {
                                // The reader must be closed before cmd1 runs, because while a
                                // reader is open it holds the same connection.
                                dr.Close();
                                using (SqlCommand cmd1 = new SqlCommand())
                                {
                                    cmd1.Connection = conn;
                                    cmd1.CommandType = CommandType.Text;
                                    cmd1.CommandText = "Delete From Branches "

                                                       + " where BranchSerial=@BranchSerial";
                                    cmd1.Parameters.Clear();
                                    cmd1.Parameters.AddWithValue("@BranchSerial", (object)BranchSerial ?? DBNull.Value);
                                    cmd1.ExecuteNonQuery();
                                    cmd1.ExecuteNonQuery();
                                    blank = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        blank = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return (blank);

        }
        #endregion




    }
}
