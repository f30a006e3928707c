/*
 * Reads, lists, inserts, edits and deletes guarantee-check rows in dbo.CheckTazmini. GetById loads
 * one row and then fills in its customer and bank through CustomerDA and BanksDA. FindDTO returns
 * a joined list filtered by SQL text from the caller. Update and UpdateForOdat first call GetById
 * and compare the caller's MyTimeStamp with the stored one byte by byte, write only when they
 * match, and report the outcome through NetWorkCode. Every method opens its own connection, and
 * database errors go to message boxes instead of being thrown.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

#endregion

namespace Telbelor.DA
{
    public class TazminCheckDA
    {
        /// <summary>
        /// Captured from WinUI.Forms.SplashForm.ConStr when the instance is built; every method
        /// connects with it.
        /// </summary>
        private string _ConSTR;

        public TazminCheckDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns null when the query, the row mapping, or the customer or bank lookup throws.
        /// Otherwise it returns a record in which NULL columns keep their default values.
        /// </summary>
        public TazminCheckDATA GetById(Int32 CheckTazmini_Id)
        {
            TazminCheckDATA _TazminCheckDATA = new TazminCheckDATA();

            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    // Named columns are selected, so renaming any of them makes the matching
                    // GetOrdinal call below throw into the catch.
                    _SqlCommand.CommandText = "SELECT      CustomerId, BackNumber, CheckNumber, BankId, AccountNumber, SarresidDate, SodoorDate, Price, In_Out, Description, "
                                             + " Amani_Bargashti, ReturnDate, myTimeStamp "
                                             + " FROM         dbo.CheckTazmini where CheckTazminiId=@CheckTazminiId";
                    _SqlCommand.Parameters.Clear(); _SqlCommand.Parameters.AddWithValue("@CheckTazminiId", CheckTazmini_Id);

                    try
                    {
                        _SqlConnection.Open();

                        using (SqlDataReader dr = _SqlCommand.ExecuteReader())
                        {
                            // When no row matches, Read returns false and the first IsDBNull call
                            // below throws, so the catch turns the result into null.
                            dr.Read();
                            int _CustomerIdOrdinal = dr.GetOrdinal("CustomerId");
                            int _BackNumberOrdinal = dr.GetOrdinal("BackNumber");
                            int _CheckNumberOrdinal = dr.GetOrdinal("CheckNumber");
                            int _BankIdOrdinal = dr.GetOrdinal("BankId");
                            int _AccountNumberOrdinal = dr.GetOrdinal("AccountNumber");
                            int _SarresidDateOrdinal = dr.GetOrdinal("SarresidDate");
                            int _SodoorDateOrdinal = dr.GetOrdinal("SodoorDate");
                            int _PriceOrdinal = dr.GetOrdinal("Price");
                            int _In_OutOrdinal = dr.GetOrdinal("In_Out");
                            int _DescriptionOrdinal = dr.GetOrdinal("Description");
                            int _Amani_BargashtiOrdinal = dr.GetOrdinal("Amani_Bargashti");
                            int _ReturnDateOrdinal = dr.GetOrdinal("ReturnDate");
                            int _myTimeStampOrdinal = dr.GetOrdinal("myTimeStamp");

                            // The id comes from the argument because it is not in the SELECT list.
                            _TazminCheckDATA.CheckTazminiId = CheckTazmini_Id;

                            if (!dr.IsDBNull(_CustomerIdOrdinal)) { _TazminCheckDATA.CustomerId = Convert.ToInt32(dr[_CustomerIdOrdinal]); }
                            if (!dr.IsDBNull(_BackNumberOrdinal)) { _TazminCheckDATA.BackNumber = Convert.ToInt32(dr[_BackNumberOrdinal]); }
                            if (!dr.IsDBNull(_CheckNumberOrdinal)) { _TazminCheckDATA.CheckNumber = Convert.ToString(dr[_CheckNumberOrdinal]); }
                            if (!dr.IsDBNull(_BankIdOrdinal)) { _TazminCheckDATA.BankId = Convert.ToInt32(dr[_BankIdOrdinal]); }
                            if (!dr.IsDBNull(_AccountNumberOrdinal)) { _TazminCheckDATA.AccountNumber = Convert.ToString(dr[_AccountNumberOrdinal]); }
                            if (!dr.IsDBNull(_SarresidDateOrdinal)) { _TazminCheckDATA.SarresidDate = Convert.ToDateTime(dr[_SarresidDateOrdinal]); }
                            if (!dr.IsDBNull(_SodoorDateOrdinal)) { _TazminCheckDATA.SodoorDate = Convert.ToDateTime(dr[_SodoorDateOrdinal]); }
                            if (!dr.IsDBNull(_PriceOrdinal)) { _TazminCheckDATA.Price = Convert.ToDecimal(dr[_PriceOrdinal]); }
                            if (!dr.IsDBNull(_In_OutOrdinal)) { _TazminCheckDATA.In_Out = Convert.ToBoolean(dr[_In_OutOrdinal]); }
                            if (!dr.IsDBNull(_DescriptionOrdinal)) { _TazminCheckDATA.Description = Convert.ToString(dr[_DescriptionOrdinal]); }
                            if (!dr.IsDBNull(_Amani_BargashtiOrdinal)) { _TazminCheckDATA.Amani_Bargashti = Convert.ToBoolean(dr[_Amani_BargashtiOrdinal]); }
                            if (!dr.IsDBNull(_ReturnDateOrdinal)) { _TazminCheckDATA.ReturnDate = Convert.ToDateTime(dr[_ReturnDateOrdinal]); }
                            // The raw bytes are kept so that Update and UpdateForOdat can compare
                            // them with the caller's copy and detect a row that changed after the
                            // caller loaded it.
                            if (!dr.IsDBNull(_myTimeStampOrdinal)) { _TazminCheckDATA.MyTimeStamp = (byte[])(dr[_myTimeStampOrdinal]); }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is passed to MsgBox.ShowMessage with right-aligned,
                        // right-to-left options. The null record then makes the lookup block below
                        // throw on CustomerId, and that catch keeps the result null.
                        _TazminCheckDATA = null;
                        MsgBox.ShowMessage(0,
                                            ex.Message,
                                            "خطا  ",
                                            "تائید",
                                            "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // Any exception from CustomerDA or BanksDA discards the whole record, so callers get
            // null rather than a check without its customer or bank.
            try
            {
                CustomerDA _CustomerDA = new CustomerDA();
                // An id of 0 or less, including the default left by a NULL column, skips the
                // lookup and leaves TheCustomer unset.
                if (_TazminCheckDATA.CustomerId > 0) { _TazminCheckDATA.TheCustomer = _CustomerDA.GetById(_TazminCheckDATA.CustomerId); }

                BanksDA _BanksDA = new BanksDA();
                // The same rule applies to the bank: a BankId of 0 or less leaves TheBank unset.
                if (_TazminCheckDATA.BankId > 0) { _TazminCheckDATA.TheBank = _BanksDA.GetById(_TazminCheckDATA.BankId); }
            }
            catch (Exception)
            {
                _TazminCheckDATA = null;
            }

            return _TazminCheckDATA;
        }

        /// <summary>
        /// Criteria is appended right after the last join with no separator, so it has to bring its
        /// own leading space and clause, for example " WHERE dbo.CheckTazmini.In_Out = 1". An empty
        /// string lists every check. The inner joins drop checks whose customer or bank row is
        /// missing. On an error, a message box is shown and the rows read so far are returned.
        /// </summary>
        public IList<TazminCheckDTO> FindDTO(string Criteria)
        {
            IList<TazminCheckDTO> _TazminCheckDTO = new List<TazminCheckDTO>();

            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    // CustomerName joins FirstName and LastName with a space. If either part is
                    // NULL, the concatenation is NULL and ToString below gives an empty string.
                    _SqlCommand.CommandText = "SELECT     dbo.CheckTazmini.CheckTazminiId, dbo.CheckTazmini.BackNumber, dbo.CheckTazmini.CheckNumber, "
                                            + "    dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.Banks.BankName, dbo.CheckTazmini.SodoorDate,  "
                                            + "    ISNULL(dbo.CheckTazmini.SarresidDate, CAST(dbo.CheckTazmini.SarresidDate AS varchar(20))) AS SarresidDate , "
                                            + "   dbo.CheckTazmini.AccountNumber, dbo.CheckTazmini.Price, "
                                            + " dbo.CheckTazmini.Description "
                                            + " FROM         dbo.CheckTazmini INNER JOIN "
                                            + "    dbo.Customer ON dbo.CheckTazmini.CustomerId = dbo.Customer.CustomerId INNER JOIN "
                                            + "    dbo.Banks ON dbo.CheckTazmini.BankId = dbo.Banks.BankId";



                    _SqlCommand.CommandText += Criteria;
                    _SqlCommand.Parameters.Clear();

                    try
                    {
                        _SqlConnection.Open();

                        using (SqlDataReader dr = _SqlCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                TazminCheckDTO _TheTazminCheckDTO = new TazminCheckDTO();
                                // The direct casts need the column to hold exactly an int, or a
                                // decimal for Price, so a NULL BackNumber or Price throws here.
                                // Convert.ToDateTime also throws on a NULL SodoorDate. Either way
                                // the list ends at that row. CheckNumber, AccountNumber and
                                // Description turn NULL into an empty string.
                                _TheTazminCheckDTO.CheckTazminiId = (int)dr["CheckTazminiId"];
                                _TheTazminCheckDTO.BackNumber = (int)dr["BackNumber"];
                                _TheTazminCheckDTO.CheckNumber = dr["CheckNumber"].ToString();
                                _TheTazminCheckDTO.CustomerName = dr["CustomerName"].ToString();
                                _TheTazminCheckDTO.BankName = dr["BankName"].ToString();
                                _TheTazminCheckDTO.SodoorDate = Convert.ToDateTime(dr["SodoorDate"]);

                                // SarresidDate is the only null-checked column; when it is NULL
                                // the DTO keeps its default value.
                                if (!dr.IsDBNull(dr.GetOrdinal("SarresidDate"))) { _TheTazminCheckDTO.SarresidDate = Convert.ToDateTime(dr["SarresidDate"]); }

                                _TheTazminCheckDTO.AccountNumber = dr["AccountNumber"].ToString();
                                _TheTazminCheckDTO.Price = (System.Decimal)dr["Price"];
                                _TheTazminCheckDTO.Description = dr["Description"].ToString();
                                _TazminCheckDTO.Add(_TheTazminCheckDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            return _TazminCheckDTO;

        }

        /// <summary>
        /// Returns the new CheckTazminiId read through SCOPE_IDENTITY(), or 0 when the insert fails
        /// after showing a message box, so callers can treat 0 as failure.
        /// </summary>
        public int Insert(TazminCheckDATA TazminCheck_Data)
        {
            int _Identity = 0;

            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;

                    // A SarresidDate in year 1 is DateTime's default value and is taken here to
                    // mean no date. In that case the column is left out of the INSERT and no
                    // parameter is added. For example, new DateTime() has Year 1 and takes the
                    // else branch, while any real date takes the first branch.
                    if (TazminCheck_Data.SarresidDate.Year != 1)
                    {
                        _SqlCommand.CommandText = "Insert InTo CheckTazmini (CustomerId,BackNumber,CheckNumber,BankId,AccountNumber,SarresidDate ,SodoorDate,Price,In_Out,Description,Amani_Bargashti ) "
                                            + "Values  (@CustomerId,@BackNumber,@CheckNumber,@BankId,@AccountNumber,@SarresidDate ,@SodoorDate,@Price,@In_Out,@Description,@Amani_Bargashti ); SELECT SCOPE_IDENTITY() ";
                    }
                    else
                    {
                        _SqlCommand.CommandText = "Insert InTo CheckTazmini (CustomerId,BackNumber,CheckNumber,BankId,AccountNumber ,SodoorDate,Price,In_Out,Description,Amani_Bargashti ) "
                                            + "Values  (@CustomerId,@BackNumber,@CheckNumber,@BankId,@AccountNumber ,@SodoorDate,@Price,@In_Out,@Description,@Amani_Bargashti ); SELECT SCOPE_IDENTITY() ";
                    }
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@CustomerId", TazminCheck_Data.CustomerId);
                    _SqlCommand.Parameters.AddWithValue("@BackNumber", TazminCheck_Data.BackNumber);
                    _SqlCommand.Parameters.AddWithValue("@CheckNumber", TazminCheck_Data.CheckNumber);
                    _SqlCommand.Parameters.AddWithValue("@BankId", TazminCheck_Data.BankId);
                    _SqlCommand.Parameters.AddWithValue("@AccountNumber", TazminCheck_Data.AccountNumber);
                    // Uses the same test as the command text above: the text naming @SarresidDate
                    // needs this parameter, and the other text does not refer to it.
                    if (TazminCheck_Data.SarresidDate.Year != 1)
                        _SqlCommand.Parameters.AddWithValue("@SarresidDate", TazminCheck_Data.SarresidDate);
                    _SqlCommand.Parameters.AddWithValue("@SodoorDate", TazminCheck_Data.SodoorDate);
                    _SqlCommand.Parameters.AddWithValue("@Price", TazminCheck_Data.Price);
                    _SqlCommand.Parameters.AddWithValue("@In_Out", TazminCheck_Data.In_Out);
                    _SqlCommand.Parameters.AddWithValue("@Description", TazminCheck_Data.Description);
                    _SqlCommand.Parameters.AddWithValue("@Amani_Bargashti", TazminCheck_Data.Amani_Bargashti);

                    try
                    {
                        _SqlConnection.Open();
                        // SELECT SCOPE_IDENTITY() returns a decimal through ExecuteScalar, which
                        // is converted to int here.
                        _Identity = Convert.ToInt32(_SqlCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        // Reset so that every failure path returns the same value, 0.
                        _Identity = 0;
                        MsgBox.ShowMessage(0,
                                            ex.Message,
                                            "خطا  ",
                                            "تائید",
                                            "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return _Identity;
        }

        /// <summary>
        /// An id that does not exist deletes nothing and shows nothing; only database errors reach
        /// the message box.
        /// </summary>
        public void Delete(Int32 CheckTazminiId)
        {
            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = "Delete From CheckTazmini where CheckTazminiId=@CheckTazminiId";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@CheckTazminiId", CheckTazminiId);

                    try
                    {
                        _SqlConnection.Open();
                        _SqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0,
                                            ex.Message,
                                            "خطا  ",
                                            "تائید",
                                            "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// NetWorkCode reports the outcome. It is -1 when GetById could not load the current row,
        /// and 1 when the caller's MyTimeStamp differs from the stored one, in which case nothing
        /// is written. It is 0 otherwise, including when the UPDATE itself fails and only a message
        /// box appears. HasSarresidDate chooses whether SarresidDate is written or set to NULL.
        /// </summary>
        public void Update(TazminCheckDATA TazminCheck_Data, bool HasSarresidDate, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // On a database error GetById has already shown its own message box before this
            // returns -1.
            var _TazminCheckDATATmp = GetById(TazminCheck_Data.CheckTazminiId);
            if (_TazminCheckDATATmp == null) { NetWorkCode = -1; return; }
            // The loop runs over the stored timestamp's length and compares byte values as
            // strings. For example, with 8 bytes where the caller's last byte is 26 and the stored
            // one is 27, "26" != "27" sets NetWorkCode to 1 and returns before any SQL runs. The
            // caller's array must be at least as long as the stored one, or GetValue throws.
            int _TimeStampLength = _TazminCheckDATATmp.MyTimeStamp.GetLength(0);
            for (int i = 0; i < _TimeStampLength; i++)
            {
                var _NewVal = TazminCheck_Data.MyTimeStamp.GetValue(i).ToString();
                var _OldVal = _TazminCheckDATATmp.MyTimeStamp.GetValue(i).ToString();

                if (_NewVal != _OldVal) { NetWorkCode = 1; return; }
            }

            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    // With HasSarresidDate false, the SQL text sets the column to NULL and no
                    // @SarresidDate parameter is added below, so TazminCheck_Data.SarresidDate is
                    // ignored.
                    if (HasSarresidDate)
                    {
                        _SqlCommand.CommandText = "update CheckTazmini set CustomerId=@CustomerId,BackNumber=@BackNumber, CheckNumber=@CheckNumber,BankId=@BankId,AccountNumber=@AccountNumber,"
                                          + "SarresidDate=@SarresidDate,SodoorDate=@SodoorDate, Price=@Price,In_Out=@In_Out,Description=@Description,Amani_Bargashti=@Amani_Bargashti "
                                          + " where CheckTazminiId=@CheckTazminiId";
                    }
                    else
                    {
                        _SqlCommand.CommandText = "update CheckTazmini set CustomerId=@CustomerId,BackNumber=@BackNumber, CheckNumber=@CheckNumber,BankId=@BankId,AccountNumber=@AccountNumber,"
                                          + "SarresidDate=NULL,SodoorDate=@SodoorDate, Price=@Price,In_Out=@In_Out,Description=@Description,Amani_Bargashti=@Amani_Bargashti "
                                          + " where CheckTazminiId=@CheckTazminiId";
                    }
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@CustomerId", TazminCheck_Data.CustomerId);
                    _SqlCommand.Parameters.AddWithValue("@BackNumber", TazminCheck_Data.BackNumber);
                    _SqlCommand.Parameters.AddWithValue("@CheckNumber", TazminCheck_Data.CheckNumber);
                    _SqlCommand.Parameters.AddWithValue("@BankId", TazminCheck_Data.BankId);
                    _SqlCommand.Parameters.AddWithValue("@AccountNumber", TazminCheck_Data.AccountNumber);
                    // Uses the same condition as the command text, so the parameter exists exactly
                    // when the text refers to it.
                    if (HasSarresidDate)
                    {
                        _SqlCommand.Parameters.AddWithValue("@SarresidDate", TazminCheck_Data.SarresidDate);
                    }
                    _SqlCommand.Parameters.AddWithValue("@SodoorDate", TazminCheck_Data.SodoorDate);
                    _SqlCommand.Parameters.AddWithValue("@Price", TazminCheck_Data.Price);
                    _SqlCommand.Parameters.AddWithValue("@In_Out", TazminCheck_Data.In_Out);
                    _SqlCommand.Parameters.AddWithValue("@Description", TazminCheck_Data.Description);
                    _SqlCommand.Parameters.AddWithValue("@Amani_Bargashti", TazminCheck_Data.Amani_Bargashti);
                    // The WHERE clause matches on this id alone, so the id on TazminCheck_Data
                    // selects which row is overwritten.
                    _SqlCommand.Parameters.AddWithValue("@CheckTazminiId", TazminCheck_Data.CheckTazminiId);

                    try
                    {
                        _SqlConnection.Open();
                        _SqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0,
                                            ex.Message,
                                            "خطا  ",
                                            "تائید",
                                            "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Writes only Amani_Bargashti and ReturnDate, after the same GetById and timestamp check
        /// as Update, with the same NetWorkCode values. Of TazminCheck_Data, only CheckTazminiId
        /// and MyTimeStamp are used.
        /// </summary>
        public void UpdateForOdat(TazminCheckDATA TazminCheck_Data, bool Amani_Bargashti, DateTime ReturnDate, out int NetWorkCode)
        {
            NetWorkCode = 0;
            var _TazminCheckDATATmp = GetById(TazminCheck_Data.CheckTazminiId);
            if (_TazminCheckDATATmp == null) { NetWorkCode = -1; return; }
            int _TimeStampLength = _TazminCheckDATATmp.MyTimeStamp.GetLength(0);
            for (int i = 0; i < _TimeStampLength; i++)
            {
                var _NewVal = TazminCheck_Data.MyTimeStamp.GetValue(i).ToString();
                var _OldVal = _TazminCheckDATATmp.MyTimeStamp.GetValue(i).ToString();

                if (_NewVal != _OldVal) { NetWorkCode = 1; return; }
            }
            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    // When Amani_Bargashti is false, ReturnDate is stored as given; when it is
                    // true, ReturnDate is cleared to NULL and the argument is ignored.
                    if (!Amani_Bargashti)
                    {
                        _SqlCommand.CommandText = "update CheckTazmini  set Amani_Bargashti=@Amani_Bargashti,ReturnDate=@ReturnDate where CheckTazminiId=@CheckTazminiId";
                    }
                    else
                    {
                        _SqlCommand.CommandText = "update CheckTazmini  set Amani_Bargashti=@Amani_Bargashti,ReturnDate=NULL where CheckTazminiId=@CheckTazminiId";
                    }
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@Amani_Bargashti", Amani_Bargashti);
                    // Mirrors the branch above, so @ReturnDate is supplied only when the command
                    // text uses it.
                    if (!Amani_Bargashti)
                    {
                        _SqlCommand.Parameters.AddWithValue("@ReturnDate", ReturnDate);
                    }
                    _SqlCommand.Parameters.AddWithValue("@CheckTazminiId", TazminCheck_Data.CheckTazminiId);

                    try
                    {
                        _SqlConnection.Open();
                        _SqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // As in Update, a failed UPDATE is shown here but leaves NetWorkCode at 0.
                        MsgBox.ShowMessage(0,
                                            ex.Message,
                                            "خطا  ",
                                            "تائید",
                                            "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

    }
}
