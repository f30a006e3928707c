/*
 * Keeps a queue of cash-box confirmation records in TaeedSandoghForEmail and tracks whether each
 * one has been emailed. Insert stores a record and returns its new TaeedId. FindAllEmailNashodeh
 * lists the records whose Sent flag is 0. After a send attempt, UpdateForSendingEmail writes back
 * the Sent flag and the error text for one TaeedId, and GetById reloads a single record. Every
 * method opens and disposes its own connection. No method throws: each catches any exception,
 * shows its message, and returns 0, null or whatever list it has built so far.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Telbelor.WinUI.Forms;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor;
using System.Windows.Forms;
using System.Data;

namespace Telbelor.DA
{
    public class TaeedSandoghForEmailDA
    {
        #region  Fileds

        /// <summary>
        /// Copied from SplashForm.ConStr in the constructor; each method builds a fresh
        /// SqlConnection from it.
        /// </summary>
        private string _ConSTR;

        #endregion

        #region Constructor

        public TaeedSandoghForEmailDA()
        {
            this._ConSTR = SplashForm.ConStr;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the identity value the database assigned to the new row, or 0 if the insert or
        /// the connection failed. A caller can therefore treat 0 as "nothing stored".
        /// </summary>
        public int Insert(TaeedSandoghForEmailDATA myData)
        {
            int MyRetData = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;

                    // The INSERT and the SELECT run as one batch on one connection, so
                    // scope_identity() returns the id created by this INSERT, not one created by a
                    // trigger or by another session.
                    Com.CommandText = "Insert Into TaeedSandoghForEmail " +
                                      " ( UserName, ShiftName, SubTotalPrice, Ezafat, Kosoorat, TotalPrice, Bargashti, FNaghd, FNesieh, FCart, ForooshDate, ForooshTime, Sent, LastError) values " +
                                      " (@UserName, @ShiftName,@SubTotalPrice, @Ezafat ,@Kosoorat ,@TotalPrice ,@Bargashti , @FNaghd, @FNesieh, @FCart, @ForooshDate, @ForooshTime, @Sent, @LastError) " +
                                      " select scope_identity() as TaeedId ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@UserName", myData.UserName);
                    Com.Parameters.AddWithValue("@ShiftName", myData.ShiftName);
                    Com.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
                    Com.Parameters.AddWithValue("@Ezafat", myData.Ezafat);
                    Com.Parameters.AddWithValue("@Kosoorat", myData.Kosoorat);
                    Com.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
                    Com.Parameters.AddWithValue("@Bargashti", myData.Bargashti);
                    Com.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
                    Com.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
                    Com.Parameters.AddWithValue("@FCart", myData.FCart);
                    Com.Parameters.AddWithValue("@ForooshDate", myData.ForooshDate);
                    Com.Parameters.AddWithValue("@ForooshTime", myData.ForooshTime);
                    // The caller sets the initial Sent and LastError values; FindAllEmailNashodeh
                    // later picks up only rows stored with Sent equal to 0.
                    Com.Parameters.AddWithValue("@Sent", myData.Sent);
                    Com.Parameters.AddWithValue("@LastError", myData.LastError);
                    try
                    {
                        Con.Open();

                        // The INSERT produces no result set, so ExecuteScalar returns the first
                        // column of the SELECT that follows it, the new TaeedId. scope_identity()
                        // yields a numeric value, which Convert.ToInt32 turns into an int.
                        Object TmpTaeedId = Com.ExecuteScalar();
                        if (TmpTaeedId != null)
                        {
                            MyRetData = Convert.ToInt32(TmpTaeedId);
                        }

                    }
                    catch (Exception Ex)
                    {
                        // On failure MyRetData keeps its initial 0, and that value is what the
                        // caller receives.
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            ((MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)));
                    }

                }
            }
            return MyRetData;


        }

        /// <summary>
        /// Records the outcome of one email attempt for the row with this TaeedId. Sent marks it
        /// done, so it drops out of FindAllEmailNashodeh, and LastError keeps the message of a
        /// failed attempt. If no row has that TaeedId, nothing changes and no error is raised.
        /// </summary>
        public void UpdateForSendingEmail(int TaeedId, bool Sent, string LastError)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;

                    Com.CommandText = "update TaeedSandoghForEmail " +
                                      " set Sent= @Sent , " +
                                      " LastError= @LastError " +
                                      " where TaeedId=@TaeedId ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@TaeedId", TaeedId);
                    Com.Parameters.AddWithValue("@Sent", Sent);
                    Com.Parameters.AddWithValue("@LastError", LastError);
                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            ((MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)));
                    }

                }
            }
        }

        /// <summary>
        /// Loads one record by its key. TaeedId is copied from the argument rather than read back.
        /// LastError is not mapped, so it stays at the DATA object's default. Columns that are NULL
        /// also keep their defaults.
        /// </summary>
        public TaeedSandoghForEmailDATA GetById(int TaeedId)
        {
            TaeedSandoghForEmailDATA MyRetData = new TaeedSandoghForEmailDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // The select uses *, and the columns are then found by name through
                    // GetOrdinal, so column order in the table does not matter.
                    Com.CommandText = "select * from TaeedSandoghForEmail where TaeedId=@TaeedId";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@TaeedId", TaeedId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Dr = Com.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, the first
                            // IsDBNull call throws, and the catch below returns null, the same as
                            // for a connection error.
                            Dr.Read();
                            int UserName = Dr.GetOrdinal("UserName");
                            int ShiftName = Dr.GetOrdinal("ShiftName");
                            int SubTotalPrice = Dr.GetOrdinal("SubTotalPrice");
                            int Ezafat = Dr.GetOrdinal("Ezafat");
                            int Kosoorat = Dr.GetOrdinal("Kosoorat");
                            int TotalPrice = Dr.GetOrdinal("TotalPrice");
                            int Bargashti = Dr.GetOrdinal("Bargashti");
                            int FNaghd = Dr.GetOrdinal("FNaghd");
                            int FNesieh = Dr.GetOrdinal("FNesieh");
                            int FCart = Dr.GetOrdinal("FCart");
                            int ForooshDate = Dr.GetOrdinal("ForooshDate");
                            int ForooshTime = Dr.GetOrdinal("ForooshTime");
                            int Sent = Dr.GetOrdinal("Sent");
                            MyRetData.TaeedId = TaeedId;

                            if (!Dr.IsDBNull(UserName))
                            {
                                MyRetData.UserName = Dr.GetString(UserName);
                            }

                            if (!Dr.IsDBNull(ShiftName))
                            {
                                MyRetData.ShiftName = Dr.GetString(ShiftName);
                            }
                            if (!Dr.IsDBNull(SubTotalPrice))
                            {
                                // Money columns go through Convert.ToDecimal on the boxed value,
                                // so any numeric SQL type in these columns is accepted.
                                MyRetData.SubTotalPrice = Convert.ToDecimal(Dr[SubTotalPrice]);
                            }
                            if (!Dr.IsDBNull(Ezafat))
                            {
                                MyRetData.Ezafat = Convert.ToDecimal(Dr[Ezafat]);
                            }
                            if (!Dr.IsDBNull(Kosoorat))
                            {
                                MyRetData.Kosoorat = Convert.ToDecimal(Dr[Kosoorat]);
                            }
                            if (!Dr.IsDBNull(TotalPrice))
                            {
                                MyRetData.TotalPrice = Convert.ToDecimal(Dr[TotalPrice]);
                            }
                            if (!Dr.IsDBNull(Bargashti))
                            {
                                MyRetData.Bargashti = Convert.ToDecimal(Dr[Bargashti]);
                            }
                            if (!Dr.IsDBNull(FNaghd))
                            {
                                MyRetData.FNaghd = Convert.ToDecimal(Dr[FNaghd]);
                            }
                            if (!Dr.IsDBNull(FNesieh))
                            {
                                MyRetData.FNesieh = Convert.ToDecimal(Dr[FNesieh]);
                            }
                            if (!Dr.IsDBNull(FCart))
                            {
                                MyRetData.FCart = Convert.ToDecimal(Dr[FCart]);
                            }
                            if (!Dr.IsDBNull(ForooshDate))
                            {
                                MyRetData.ForooshDate = Convert.ToDateTime(Dr[ForooshDate]);
                            }

                            if (!Dr.IsDBNull(ForooshTime))
                            {
                                // ForooshTime is kept as text, separate from the DateTime in
                                // ForooshDate.
                                MyRetData.ForooshTime = Convert.ToString(Dr[ForooshTime]);
                            }

                            if (!Dr.IsDBNull(Sent))
                            {
                                MyRetData.Sent = Convert.ToBoolean(Dr[Sent]);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Null tells the caller the load failed. Here the error appears in a plain
                        // MessageBox, not in the right-to-left MsgBox used by the other methods.
                        MyRetData = null;
                        MessageBox.Show(Ex.Message);

                    }
                }
            }
            return MyRetData;
        }

        /// <summary>
        /// Returns every record still waiting to be emailed, one DTO per row with Sent equal to 0.
        /// The list is empty when none are waiting. After an error it holds only the rows read
        /// before the failure.
        /// </summary>
        public IList<TaeedSandoghForEmailDATA> FindAllEmailNashodeh()
        {
            IList<TaeedSandoghForEmailDATA> MyRetData = new List<TaeedSandoghForEmailDATA>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // Sent and LastError are not selected; the WHERE clause already fixes Sent at
                    // 0.
                    Com.CommandText = "SELECT     TaeedId, UserName, ShiftName, SubTotalPrice, Ezafat, Kosoorat, TotalPrice, Bargashti, FNaghd, FNesieh, FCart, ForooshDate, ForooshTime " +
                                      "   FROM         dbo.TaeedSandoghForEmail " +
                                      "  WHERE     (Sent = 0)";
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Dr = Com.ExecuteReader())
                        {
                            // Ordinals are looked up once, before the loop, because the column
                            // layout is the same for every row of the reader.
                            int TaeedId = Dr.GetOrdinal("TaeedId");
                            int UserName = Dr.GetOrdinal("UserName");
                            int ShiftName = Dr.GetOrdinal("ShiftName"); ;

                            int SubTotalPrice = Dr.GetOrdinal("SubTotalPrice");
                            int Ezafat = Dr.GetOrdinal("Ezafat");
                            int Kosoorat = Dr.GetOrdinal("Kosoorat");
                            int TotalPrice = Dr.GetOrdinal("TotalPrice");
                            int Bargashti = Dr.GetOrdinal("Bargashti");
                            int FNaghd = Dr.GetOrdinal("FNaghd");
                            int FNesieh = Dr.GetOrdinal("FNesieh");
                            int FCart = Dr.GetOrdinal("FCart");
                            int ForooshDate = Dr.GetOrdinal("ForooshDate");
                            int ForooshTime = Dr.GetOrdinal("ForooshTime");
                            // The loop ends when Read returns false. An empty result therefore
                            // skips the loop and returns an empty list.
                            while (Dr.Read())
                            {
                                TaeedSandoghForEmailDATA dto = new TaeedSandoghForEmailDATA();

                                if (!Dr.IsDBNull(TaeedId))
                                {
                                    dto.TaeedId = Convert.ToInt32(Dr[TaeedId]);
                                }
                                if (!Dr.IsDBNull(UserName))
                                {
                                    dto.UserName = Dr.GetString(UserName); ;
                                }
                                if (!Dr.IsDBNull(ShiftName))
                                {
                                    dto.ShiftName = Dr.GetString(ShiftName);
                                }
                                if (!Dr.IsDBNull(SubTotalPrice))
                                {
                                    dto.SubTotalPrice = Convert.ToDecimal(Dr[SubTotalPrice]);
                                }
                                if (!Dr.IsDBNull(Ezafat))
                                {
                                    dto.Ezafat = Convert.ToDecimal(Dr[Ezafat]);
                                }
                                if (!Dr.IsDBNull(Kosoorat))
                                {
                                    dto.Kosoorat = Convert.ToDecimal(Dr[Kosoorat]);
                                }
                                if (!Dr.IsDBNull(TotalPrice))
                                {
                                    dto.TotalPrice = Convert.ToDecimal(Dr[TotalPrice]);
                                }
                                if (!Dr.IsDBNull(Bargashti))
                                {
                                    dto.Bargashti = Convert.ToDecimal(Dr[Bargashti]);
                                }
                                if (!Dr.IsDBNull(FNaghd))
                                {
                                    dto.FNaghd = Convert.ToDecimal(Dr[FNaghd]);
                                }
                                if (!Dr.IsDBNull(FNesieh))
                                {
                                    dto.FNesieh = Convert.ToDecimal(Dr[FNesieh]);
                                }
                                if (!Dr.IsDBNull(FCart))
                                {
                                    dto.FCart = Convert.ToDecimal(Dr[FCart]);
                                }
                                if (!Dr.IsDBNull(ForooshDate))
                                {
                                    dto.ForooshDate = Convert.ToDateTime(Dr[ForooshDate]);
                                }

                                if (!Dr.IsDBNull(ForooshTime))
                                {
                                    dto.ForooshTime = Convert.ToString(Dr[ForooshTime]);
                                }
                                // Set directly instead of read from the row, because the query
                                // only returns rows where Sent = 0.
                                dto.Sent = false;
                                MyRetData.Add(dto);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return MyRetData;
        }

        #endregion
    }
}
