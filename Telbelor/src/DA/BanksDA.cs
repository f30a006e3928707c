/*
 * Reads, adds, renames and deletes rows of the Banks table in SQL Server. Each public method opens
 * its own short-lived connection from the connection string captured at construction. Searches
 * come in two shapes: FindAllBank fills a DataSet, and FindDTO builds a list of BanksDTO objects;
 * both append a SQL clause supplied by the caller. Update relies on GetById to fetch the stored
 * myTimeStamp and refuses to write when it differs from the caller's copy. Errors never propagate:
 * each method catches them, passes the message to a message box and returns a fallback value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using System.Windows.Forms;

namespace Telbelor.DA
{
    public class BanksDA
    {
        #region Declarations

        /// <summary>
        /// Connection string copied once from SplashForm.ConStr in the constructor, so an instance
        /// keeps the value that static held when the instance was created.
        /// </summary>
        private string _ConSTR;

        #endregion Declarations

        #region Constractor

        public BanksDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        #endregion Constractor

        #region Methods

        /// <summary>
        /// FindAll  بانکها-جستجوی  
        /// </summary>
        public DataSet FindAllBank(string Criteria)
        {
            // This is returned even when the query fails, and then it holds no "Banks" table, so
            // callers should check Tables before indexing it.
            DataSet DS = new DataSet();
            using(SqlConnection cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;

                // Criteria is pasted verbatim between the FROM and ORDER BY clauses (the fixed
                // text already supplies the surrounding spaces), so it must be empty or a complete
                // WHERE clause and must not carry its own ORDER BY. An empty string returns every
                // bank sorted by name.
                cmd.CommandText = " SELECT     TOP (100) PERCENT BankId, BankName " +
                                  " FROM         dbo.Banks " +
                                    Criteria +
                                  " ORDER BY BankName";
                cmd.Parameters.Clear();
                try
                {
                    cnn.Open();
                    using(SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.SelectCommand = cmd;
                        // A timeout of 0 lets the fill wait indefinitely instead of stopping at
                        // the default 30 seconds.
                        da.SelectCommand.CommandTimeout = 0;
                        // Rows land in a table named "Banks", the name callers look up in
                        // DS.Tables.
                        da.Fill(DS, "Banks");
                    }
                }
                catch(Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message,
                        "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            return DS;
        }

        /// <summary>
        /// select  بانکها-با جست و جو در شماره  
        /// </summary>
        public BanksDATA GetById(int Bank_Id)
        {
            BanksDATA Banks = new BanksDATA();
            using(SqlConnection cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select BankName,myTimeStamp from Banks where BankId=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", Bank_Id);
                try
                {
                    cnn.Open();
                    using(SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // The result of Read is not checked. When no bank has this id, the first
                        // IsDBNull call throws because no row is current, the catch sets Banks to
                        // null, and the caller receives null after the message is shown.
                        dr.Read();

                        int BankName = dr.GetOrdinal("BankName");
                        int MyTimeStamp = dr.GetOrdinal("myTimeStamp");

                        // BankId comes from the argument rather than the row, because the query
                        // does not select it.
                        Banks.BankId = Bank_Id;

                        if(!dr.IsDBNull(BankName))
                        { Banks.BankName = dr.GetString(BankName); }

                        // myTimeStamp is kept as raw bytes so that Update can compare it with the
                        // copy the caller read earlier.
                        if(!dr.IsDBNull(MyTimeStamp))
                        { Banks.MyTimeStamp = (byte[])dr[MyTimeStamp]; }
                    }
                }
                catch(Exception ex)
                {
                    // Update turns this null into NetWorkCode -1.
                    Banks = null;
                    MsgBox.ShowMessage(0, ex.Message,
                        "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            return Banks;
        }

        /// <summary>
        /// insert  بانکها- 
        /// </summary>
        public int Insert(BanksDATA BankData)
        {
            // Stays 0 when opening or executing fails, so 0 means no value came back.
            int MyOutPut = 0;
            using(SqlConnection cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "InsertToBanks";
                cmd.Parameters.Clear();
                // BankName is the only value sent; everything else about the new row is left to
                // the InsertToBanks procedure.
                cmd.Parameters.AddWithValue("@BankName", BankData.BankName);

                try
                {
                    cnn.Open();
                    // ExecuteScalar yields the first column of the first row the procedure
                    // selects. If it selects no row, the result is null, and Convert.ToInt32 turns
                    // that into 0.
                    MyOutPut = Convert.ToInt32( cmd.ExecuteScalar());
                }
                catch(Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message,
                        "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            return MyOutPut;
        }

        /// <summary>
        /// بازگرداندن مقدار صحت یا عدم صحت حذف بانک
        /// </summary>
        public bool CanDelete(int BankId)
        {
            bool MyBolBank = false;
            using(SqlConnection cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                // Returns true only when no BankAccounts row references the bank. Unlike Delete,
                // it does not look at the [Check] table, so true here does not guarantee that
                // Delete will remove the row.
                cmd.CommandText = "SELECT  dbo.Banks.BankName,  dbo.BankAccounts.AccountNumber, dbo.BankAccounts.BankId " +
" FROM         dbo.BankAccounts INNER JOIN " +
" dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId " +
" WHERE     (dbo.BankAccounts.BankId = @BankId)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@BankId", BankId);

                try
                {
                    cnn.Open();
                    using(SqlDataReader dr = cmd.ExecuteReader())
                    {
                        dr.Read();
                        // HasRows reports whether the query matched anything, independent of the
                        // preceding Read, so a single linked account is enough to answer false.
                        if(dr.HasRows)
                        {
                            MyBolBank = false;
                        }
                        else
                        {
                            MyBolBank = true;
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Any failure answers false, which callers cannot tell apart from "still
                    // referenced".
                    MyBolBank = false;
                    MessageBox.Show(ex.Message);

                }
            }
           return MyBolBank ;
        }



        /// <summary>
        /// Delete  بانکها-حذف 
        /// </summary>
        public bool Delete(int BankId)
        {
            // Becomes true whenever the DELETE statement runs; the affected row count is ignored,
            // so an id that matches no bank and has no references also returns true.
            bool MyBolBank = false;

            using(SqlConnection cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                // Deletion proceeds in three guarded steps on one connection. First, no
                // BankAccounts row may use the bank; then no row in [Check] may use it; only then
                // is the Banks row removed.
                cmd.CommandText = "select AccountId from BankAccounts " +
                                  " where BankId=@BankId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@BankId", BankId);
                try
                {
                    cnn.Open();
                    using(SqlDataReader dr = cmd.ExecuteReader())
                    {
                        dr.Read();
                        if(!dr.HasRows)
                        {


                            // The reader must be closed before cmd1 runs, because a SqlConnection
                            // without multiple active result sets allows only one open reader at a
                            // time; otherwise the next ExecuteReader throws.
                            dr.Close();
                            using(SqlCommand cmd1 = new SqlCommand())
                            {
                                cmd1.Connection = cnn;
                                cmd1.CommandType = CommandType.Text;
                                cmd1.CommandText = "select CheckId from [Check] " +
                                                  " where BankId=@BankId";
                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@BankId", BankId);
                                using(SqlDataReader dr1 = cmd1.ExecuteReader())
                                {
                                    dr1.Read();
                                    if(!dr1.HasRows)
                                    {


                                        // For the same reason, dr1 has to be closed before cmd2
                                        // can execute on cnn.
                                        dr1.Close();
                                        using(SqlCommand cmd2 = new SqlCommand())
                                        {
                                            cmd2.Connection = cnn;
                                            cmd2.CommandType = CommandType.Text;
                                            cmd2.CommandText = "Delete From Banks " +
                                                              " where BankId=@BankId";
                                            cmd2.Parameters.Clear();
                                            cmd2.Parameters.AddWithValue("@BankId", BankId);
                                            cmd2.ExecuteNonQuery();
                                            MyBolBank = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Only exceptions reach this catch; a reference in either table leaves
                    // MyBolBank false without any message.
                    MyBolBank = false;
                    MessageBox.Show(ex.Message);

                }
            }
            return MyBolBank;
        }

        /// <summary>
        /// update  بانکها- 
        /// </summary>
        public void Update(BanksDATA Banks, out int NetWorkCode)
        {
            // NetWorkCode meanings: 0 means the check passed and the UPDATE was attempted; -1
            // means GetById returned null, for example because the bank no longer exists; 1 means
            // the stored myTimeStamp differs from the caller's copy, so the row changed since it
            // was loaded.
            NetWorkCode = 0;

            BanksDATA QueryAgent = GetById(Banks.BankId);
            if(QueryAgent == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares byte by byte over the stored stamp's length, using each byte's decimal
            // text. The caller's MyTimeStamp must be the array read earlier and at least that
            // long. Example: with stored {0,0,0,0,0,0,7,209} and incoming {0,0,0,0,0,0,7,208}, the
            // loop stops at j = 7 because "209" differs from "208", and it returns 1 without
            // writing.
            int DataCount = QueryAgent.MyTimeStamp.GetLength(0);
            for(int j = 0; j < DataCount; j++)
            {
                string MyDataInput = Banks.MyTimeStamp.GetValue(j).ToString();
                string MyQuery = QueryAgent.MyTimeStamp.GetValue(j).ToString();
                if(MyDataInput != MyQuery)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using(SqlConnection cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "update Banks set BankName=@BankName " +
                            " where BankId=@BankId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@BankName", Banks.BankName);
                cmd.Parameters.AddWithValue("@BankId", Banks.BankId);
                try
                {
                    cnn.Open();
                    // A failure here is only shown in the message box; NetWorkCode stays 0.
                    cmd.ExecuteNonQuery();
                }
                catch(Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message,
                        "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }

        /// <summary>
        /// search  بانکها- 
        /// </summary>

        public IList<BanksDTO> FindDTO(string Criteria)
        {
            IList<BanksDTO> BankList = new List<BanksDTO>();
            using(SqlConnection cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT  BankId,BankName " +
                                      " FROM   dbo.Banks ";
                // Criteria is appended directly after "FROM dbo.Banks ", so it should be empty or
                // start with WHERE or ORDER BY. Unlike FindAllBank, no ordering is imposed here.
                cmd.CommandText += Criteria;
                cmd.Parameters.Clear();
                try
                {
                    cnn.Open();
                    using(SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while(dr.Read())
                        {
                            BanksDTO Banks = new BanksDTO();
                            // Ordinals are looked up again for every row; they come out the same
                            // each time.
                            int BankId = dr.GetOrdinal("BankId");
                            int BankName = dr.GetOrdinal("BankName");
                            // A NULL column leaves the DTO property at its default instead of
                            // failing the read.
                            if(!dr.IsDBNull(BankId))
                            { Banks.BankId = Convert.ToInt32(dr[BankId]); }

                            if(!dr.IsDBNull(BankName))
                            { Banks.BankName = Convert.ToString(dr[BankName]); }

                            BankList.Add(Banks);
                        }
                    }
                }
                catch(Exception ex)
                {
                    // If reading fails midway, the banks already added stay in the list and are
                    // returned.
                    MessageBox.Show(ex.Message);
                }
            }
            return BankList;
        }

        #endregion
    }
}
