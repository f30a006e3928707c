/*
 * Reads and writes rows of the CheckNumbers table, each identified by the pair AccountId and
 * CheckNumber, using the connection string held by SplashForm.ConStr when the object is built.
 * FindDTO runs a wide join that yields display rows. GetByAccountIdAndCheckNumber and its variants
 * return one stored row together with its myTimeStamp bytes. Update calls
 * GetByAccountIdAndCheckNumber first and compares the stored and supplied timestamps before it
 * writes, reporting the outcome through NetWorkCode. Methods that open their own connection show
 * database errors in a message box and return normally, while the overloads that take a SqlCommand
 * run on the caller's command and let exceptions pass up.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using System.Data;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class CheckNumbersDA
    {
        /// <summary>
        /// Read once, in the constructor, so a later change to SplashForm.ConStr reaches only
        /// objects created after that change.
        /// </summary>
        private String _ConSTR;

        public CheckNumbersDA()
        {
            this._ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Builds one CheckNumbersDTO per row of the joined query and returns them in reader order.
        /// The list is never null; it is empty when nothing matches or when the query fails before
        /// the first row is read.
        /// </summary>
        public IList<CheckNumbersDTO> FindDTO(String Criteria)
        {
            IList<CheckNumbersDTO> myList;
            myList = new List<CheckNumbersDTO>();

            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    // Each check number row must join its account, bank and user, and may
                    // optionally join its Sanad, the matching Check row through SanadIndex, and
                    // the Sarfasl and Customer named as that check's destinations. A sanad number
                    // shows as sanadnumber1 alone when sanadnumber2 is 0, and otherwise as both
                    // joined by a slash: 120 and 0 give "120", while 120 and 3 give "120/3". Sanad
                    // is joined twice more, under the aliases BargashtSanad and VosoolSanad, for
                    // the two extra ids stored on the row. DISTINCT folds together rows that the
                    // optional joins repeat with identical values.
                    myCommand.CommandText = " SELECT   DISTINCT   TOP (100) PERCENT dbo.BankAccounts.AccountId, dbo.Banks.BankName + ' ' + dbo.BankAccounts.AccountNumber AS Hesab,  " 
                                    + "  dbo.CheckNumbers.CheckNumber, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  " 
                                    + "   ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,  " 
                                    + "   dbo.CheckNumbers.Description, dbo.Users.UserName, ISNULL(dbo.[Check].Price, 0) AS Price, ISNULL(dbo.Customer.FullName, '') AS FullName,  " 
                                    + "   ISNULL(dbo.Sarfasl.SarfaslName, '') AS SarfaslName, ISNULL(dbo.Sanad.SanadDate, '') AS SanadDate," 

                                    +" CAST((CASE WHEN BargashtSanad.sanadnumber2 = 0 THEN CAST(BargashtSanad.sanadnumber1 AS varchar(10))"
                                    + "  ELSE CAST(BargashtSanad.sanadnumber1 AS varchar(10)) + '/' + CAST(BargashtSanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))" 
                                    + "  AS BargashtSanadNumber, BargashtSanad.SanadDate AS BargashtSanadDate ,"
                                    
                                    +" CAST((CASE WHEN VosoolSanad.sanadnumber2 = 0 THEN CAST(VosoolSanad.sanadnumber1 AS varchar(10))"
                                    + "  ELSE CAST(VosoolSanad.sanadnumber1 AS varchar(10)) + '/' + CAST(VosoolSanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))" 
                                    + "  AS VosoolSanadNumber , VosoolSanad.SanadDate AS VosoolSanadDate  " 


                                    + "  FROM         dbo.CheckNumbers INNER JOIN  " 
                                    + "   dbo.BankAccounts ON dbo.CheckNumbers.AccountId = dbo.BankAccounts.AccountId INNER JOIN  " 
                                    + "   dbo.Users ON dbo.CheckNumbers.UserId = dbo.Users.UserId INNER JOIN  " 
                                    + "   dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId LEFT OUTER JOIN  " 
                                    + "   dbo.Sanad ON dbo.CheckNumbers.SanadId = dbo.Sanad.SanadId LEFT OUTER JOIN  " 
                                    + "   dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId LEFT OUTER JOIN  " 
                                    + "   dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId  AND dbo.CheckNumbers.CheckNumber = dbo.[Check].CheckNumber LEFT OUTER JOIN  " 
                                    + "   dbo.Sarfasl ON dbo.Sarfasl.SarfaslId = dbo.[Check].SarfaslDestId LEFT OUTER JOIN  " 
                                    + "   dbo.Customer ON dbo.Customer.CustomerId = dbo.[Check].CustomerDestId  LEFT OUTER JOIN " 
                                    + "  dbo.Sanad AS BargashtSanad ON dbo.CheckNumbers.BargashtSanadId = BargashtSanad.SanadId LEFT OUTER JOIN " 
                                    + "  dbo.Sanad AS VosoolSanad ON dbo.CheckNumbers.VosoolSanadId = VosoolSanad.SanadId ";
                                                



                    // Criteria is appended as SQL text right after the last join. It must
                    // therefore begin with a clause such as WHERE or ORDER BY, or be empty to
                    // return every row.
                    myCommand.CommandText = myCommand.CommandText + Criteria;

                    myCommand.Parameters.Clear();


                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                // Column positions are looked up on each row and used below to
                                // test the two nullable sanad number columns.
                                int iBargashtSanadNumber = myReader.GetOrdinal("BargashtSanadNumber");
                                int iVosoolSanadNumber = myReader.GetOrdinal("VosoolSanadNumber");

                                CheckNumbersDTO myTemp = new CheckNumbersDTO();


                                // AccountId and the ISNULL-wrapped columns never come back NULL
                                // from the query, so these direct conversions hold. The plain text
                                // columns become empty strings through ToString when they are
                                // NULL.
                                myTemp.AccountId = Convert.ToInt32(myReader["AccountId"]);
                                myTemp.Hesab = myReader["Hesab"].ToString();
                                myTemp.CheckNumber = myReader["CheckNumber"].ToString();
                                myTemp.SanadNumber = myReader["SanadNumber"].ToString();
                                myTemp.Description = myReader["Description"].ToString();
                                myTemp.UserName = myReader["UserName"].ToString();
                                myTemp.Price = Convert.ToDecimal(myReader["Price"]);
                                myTemp.FullName = myReader["FullName"].ToString();
                                myTemp.SarfaslName = myReader["SarfaslName"].ToString();

                                // A date that cannot be converted throws here, and the empty catch
                                // leaves the property at its default value, so the row is still
                                // added.
                                try
                                {
                                    myTemp.SanadDate = Convert.ToDateTime(myReader["SanadDate"]);
                                }
                                catch (Exception)
                                { }

                                
                                // BargashtSanadDate is NULL whenever no BargashtSanad matched; the
                                // conversion then throws and the property keeps its default.
                                try
                                {
                                    myTemp.BargashtSanadDate = Convert.ToDateTime(myReader["BargashtSanadDate"]);
                                }
                                catch (Exception)
                                { }
                                
                                // Same handling as above, for rows with no matching VosoolSanad.
                                try
                                {
                                    myTemp.VosoolSanadDate = Convert.ToDateTime(myReader["VosoolSanadDate"]);
                                }
                                catch (Exception)
                                { }


                                // The formatted bargasht number is NULL when no BargashtSanad
                                // matched. It is stored as an empty string so the DTO never
                                // carries null here.
                                if (!myReader.IsDBNull(iBargashtSanadNumber))
                                {
                                    myTemp.BargashtSanadNumber = Convert.ToString(myReader[iBargashtSanadNumber]);
                                }
                                else
                                {
                                    myTemp.BargashtSanadNumber = "";
                                }

                                // Same rule for the vosool number: no matching VosoolSanad gives
                                // an empty string.
                                if (!myReader.IsDBNull(iVosoolSanadNumber))
                                {
                                    myTemp.VosoolSanadNumber = Convert.ToString(myReader[iVosoolSanadNumber]);
                                }
                                else
                                {
                                    myTemp.VosoolSanadNumber = "";
                                }


                                myList.Add(myTemp);
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // A failure partway through reading shows the message and still returns
                        // the rows added before it.
                        MessageBox.Show(ex.Message);
                    }

                }


            }

            return myList;
        }

        /// <summary>
        /// Adds one row with the given check number, account, sanad, description and user.
        /// BargashtSanadId and VosoolSanadId are not written here; UpdateSanadIdForBargasht and
        /// UpdateSanadIdForVosool set them later.
        /// </summary>
        public void Insert(CheckNumbersDATA myCheckNumbers)
        {

            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    myCommand.CommandText = "Insert Into CheckNumbers (CheckNumber,AccountId,SanadId,Description,UserId) "
                        + " Values(@CheckNumber,@AccountId,@SanadId,@Description,@UserId)";



                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("CheckNumber", myCheckNumbers.CheckNumber);
                    myCommand.Parameters.AddWithValue("AccountId", myCheckNumbers.AccountId);
                    myCommand.Parameters.AddWithValue("SanadId", myCheckNumbers.SanadId);
                    myCommand.Parameters.AddWithValue("Description", myCheckNumbers.Description);
                    myCommand.Parameters.AddWithValue("UserId", myCheckNumbers.UserId);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        // Errors are shown in a right-to-left message box and not rethrown, so the
                        // call itself does not tell the caller whether the row was added.
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }


        }

        /// <summary>
        /// Rewrites the row found by the old AccountId and CheckNumber with the values in
        /// myCheckNumbers, which can change the key itself. NetWorkCode is -1 when the old row
        /// cannot be read and 1 when its stored myTimeStamp differs from the one in myCheckNumbers.
        /// In every other case it is 0, and a database error during the write shows a message and
        /// still leaves 0.
        /// </summary>
        public void Update(int _OldAccountId, String _OldCheckNumber, CheckNumbersDATA myCheckNumbers, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // Rereads the current row to get its stored myTimeStamp for the comparison below.
            CheckNumbersDATA Data = GetByAccountIdAndCheckNumber(_OldAccountId, _OldCheckNumber);

            if (Data == null)
            {
                NetWorkCode = -1;
                return;
            }


            // The loop length comes from the stored timestamp, and each byte is compared with the
            // byte at the same index of the supplied one. The first mismatch means the row no
            // longer carries the timestamp the caller read, so nothing is written. Example: a
            // stored value ending 07-D1 against a supplied value ending 07-D0 differs at the last
            // index and returns 1.
            int _Count = Data.MyTimeStamp.GetLength(0);
            for (int i = 0; i < _Count; i++)
            {
                String _NewArrayValue = myCheckNumbers.MyTimeStamp.GetValue(i).ToString();
                String _OldArrayValue = Data.MyTimeStamp.GetValue(i).ToString();

                if (_NewArrayValue != _OldArrayValue)
                {
                    NetWorkCode = 1;
                    return;
                }


            }


            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    // The WHERE clause uses the old key while SET writes the new one, so moving a
                    // check to another account or number takes a single statement.
                    myCommand.CommandText =
                        "Update CheckNumbers  " +
                        "SET AccountId=@AccountId,CheckNumber=@CheckNumber, SanadId=@SanadId, Description=@Description,UserId=@UserId  " +
                        " Where ( AccountId=@OldAccountId) And (CheckNumber=@OldCheckNumber)";


                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("CheckNumber", myCheckNumbers.CheckNumber);
                    myCommand.Parameters.AddWithValue("AccountId", myCheckNumbers.AccountId);
                    myCommand.Parameters.AddWithValue("SanadId", myCheckNumbers.SanadId);
                    myCommand.Parameters.AddWithValue("Description", myCheckNumbers.Description);
                    myCommand.Parameters.AddWithValue("UserId", myCheckNumbers.UserId);
                    myCommand.Parameters.AddWithValue("OldAccountId", _OldAccountId);
                    myCommand.Parameters.AddWithValue("OldCheckNumber", _OldCheckNumber);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }


        }

        /// <summary>
        /// Sets SanadId for one check on a command the caller owns. The command's connection must
        /// already be open, and its Connection and any Transaction are left as the caller set them.
        /// Existing parameters are cleared first so one command can be reused across these calls,
        /// and errors are not caught here, so they reach the caller.
        /// </summary>
        public void UpdateSanadId(int AccountId, String CheckNumber,int SanadId,SqlCommand _theCommand)
        {

            
                    _theCommand.CommandType = CommandType.Text;

                    _theCommand.CommandText =
                        "Update CheckNumbers  " +
                        "SET SanadId=@SanadId  " +
                        " Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)";


                    _theCommand.Parameters.Clear();

                    _theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    _theCommand.Parameters.AddWithValue("AccountId", AccountId);
                    _theCommand.Parameters.AddWithValue("SanadId", SanadId);

                    _theCommand.ExecuteNonQuery();
            
        }

        /// <summary>
        /// Same update as the SqlCommand overload, but it runs on its own connection and shows
        /// errors in a message box instead of throwing them.
        /// </summary>
        public void UpdateSanadId(int AccountId, String CheckNumber, int SanadId)
        {

            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    myCommand.CommandText =
                        "Update CheckNumbers  " +
                        "SET SanadId=@SanadId  " +
                        " Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)";


                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    myCommand.Parameters.AddWithValue("AccountId", AccountId);
                    myCommand.Parameters.AddWithValue("SanadId", SanadId);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }

        /// <summary>
        /// Records BargashtSanadId for one check on its own connection and leaves SanadId and
        /// VosoolSanadId untouched. If no row matches, nothing changes and no message appears.
        /// </summary>
        public void UpdateSanadIdForBargasht(int AccountId, String CheckNumber, int BargashtSanadId)
        {

            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    myCommand.CommandText =
                        " Update CheckNumbers  " +
                        " SET  BargashtSanadId=@BargashtSanadId  " +
                        " Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)";


                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    myCommand.Parameters.AddWithValue("AccountId", AccountId);
                    myCommand.Parameters.AddWithValue("BargashtSanadId", BargashtSanadId);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }

        /// <summary>
        /// Command-based form of the bargasht update. As with the other SqlCommand overloads, the
        /// connection must be open and exceptions pass to the caller.
        /// </summary>
        public void UpdateSanadIdForBargasht(int AccountId, String CheckNumber, int BargashtSanadId, SqlCommand _theCommand)
        {
           
                    _theCommand.CommandType = CommandType.Text;

                    _theCommand.CommandText =
                        " Update CheckNumbers  " +
                        " SET  BargashtSanadId=@BargashtSanadId  " +
                        " Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)";


                    _theCommand.Parameters.Clear();

                    _theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    _theCommand.Parameters.AddWithValue("AccountId", AccountId);
                    _theCommand.Parameters.AddWithValue("BargashtSanadId", BargashtSanadId);
                    _theCommand.ExecuteNonQuery();
           

        }

        /// <summary>
        /// Records VosoolSanadId for one check on its own connection and leaves the other sanad ids
        /// untouched. Errors are shown in a message box.
        /// </summary>
        public void UpdateSanadIdForVosool(int AccountId, String CheckNumber, int VosoolSanadId)
        {

            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    myCommand.CommandText =
                        " Update CheckNumbers  " +
                        " SET  VosoolSanadId=@VosoolSanadId  " +
                        " Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)";


                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    myCommand.Parameters.AddWithValue("AccountId", AccountId);
                    myCommand.Parameters.AddWithValue("VosoolSanadId", VosoolSanadId);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }

        /// <summary>
        /// Command-based form of the vosool update, with the same open-connection requirement and
        /// uncaught errors as the other SqlCommand overloads.
        /// </summary>
        public void UpdateSanadIdForVosool(int AccountId, String CheckNumber, int VosoolSanadId, SqlCommand _theCommand)
        {
           
                    _theCommand.CommandType = CommandType.Text;

                    _theCommand.CommandText =
                        " Update CheckNumbers  " +
                        " SET  VosoolSanadId=@VosoolSanadId  " +
                        " Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)";


                    _theCommand.Parameters.Clear();

                    _theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    _theCommand.Parameters.AddWithValue("AccountId", AccountId);
                    _theCommand.Parameters.AddWithValue("VosoolSanadId", VosoolSanadId);
                    _theCommand.ExecuteNonQuery();
          
        }

        /// <summary>
        /// Detaches every check that points at the given Sanad, across all accounts, by setting its
        /// SanadId to 0; it runs on the caller's command and does not catch errors. With SanadId
        /// 57, every row whose SanadId is 57 ends up with 0. A SanadId of 0 matches only rows
        /// already at 0, so nothing changes.
        /// </summary>
        public void UpdateSetZeroForAllSanadIdInEditSanad(int SanadId, SqlCommand _theCommand)
        {


            _theCommand.CommandType = CommandType.Text;

            _theCommand.CommandText =
                "Update CheckNumbers  " +
                "SET SanadId = 0  " +
                " Where ( SanadId=@SanadId) ";


            _theCommand.Parameters.Clear();


            _theCommand.Parameters.AddWithValue("SanadId", SanadId);

            _theCommand.ExecuteNonQuery();


        }

        /// <summary>
        /// Removes the row with this account and check number. When none matches, nothing is
        /// deleted and no message appears.
        /// </summary>
        public void Delete(int AccountId, String CheckNumber)
        {

            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    myCommand.CommandText =
                        " Delete From CheckNumbers  " +
                        " Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber) ";


                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("AccountId", AccountId);
                    myCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);


                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }

        /// <summary>
        /// Reads one row by account and check number and, when its SanadId is greater than 1, also
        /// loads the related Sanad through SanadDA.GetById. Returns null when the row cannot be
        /// read. Columns that are NULL in the database keep the defaults of a new CheckNumbersDATA.
        /// </summary>
        public CheckNumbersDATA GetByAccountIdAndCheckNumber(int AccountId, String CheckNumber)
        {
            CheckNumbersDATA myResult = new CheckNumbersDATA();

            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    myCommand.CommandText = " Select SanadId,Description,UserId,BargashtSanadId,VosoolSanadId,myTimeStamp "
                        + "  From CheckNumbers "
                        + " Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber) ";


                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("AccountId", AccountId);
                    myCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // When no row matches, Read returns false. GetOrdinal still works from
                            // the result schema, but the first IsDBNull throws, and the catch
                            // below turns that into a null result, which Update reports as -1.
                            myReader.Read();
                            int iSanadId = myReader.GetOrdinal("SanadId");
                            int iDescription = myReader.GetOrdinal("Description");
                            int iUserId = myReader.GetOrdinal("UserId");
                            int iMyTimeStamp = myReader.GetOrdinal("myTimeStamp");
                            int iBargashtSanadId = myReader.GetOrdinal("BargashtSanadId");
                            int iVosoolSanadId = myReader.GetOrdinal("VosoolSanadId");

                            // The key fields are copied from the arguments because the query does
                            // not select them.
                            myResult.AccountId = AccountId;
                            myResult.CheckNumber = CheckNumber;

                            if (!myReader.IsDBNull(iSanadId))
                            {
                                myResult.SanadId = Convert.ToInt32(myReader[iSanadId]);
                            }

                            if (!myReader.IsDBNull(iDescription))
                            {
                                myResult.Description = Convert.ToString(myReader[iDescription]);
                            }

                            if (!myReader.IsDBNull(iUserId))
                            {
                                myResult.UserId = Convert.ToInt32(myReader[iUserId]);
                            }

                            if (!myReader.IsDBNull(iMyTimeStamp))
                            {
                                // The timestamp is kept as raw bytes for the byte-by-byte
                                // comparison in Update.
                                myResult.MyTimeStamp = (byte[])(myReader[iMyTimeStamp]);
                            }

                            if (!myReader.IsDBNull(iBargashtSanadId))
                            {
                                myResult.BargashtSanadId = Convert.ToInt32(myReader[iBargashtSanadId]);
                            }

                            if (!myReader.IsDBNull(iVosoolSanadId))
                            {
                                myResult.VosoolSanadId = Convert.ToInt32(myReader[iVosoolSanadId]);
                            }
                        }

                    }
                    catch (Exception)
                    {
                        // Any failure here, including the no-row case, yields null without showing
                        // a message.
                        myResult = null;

                    }
                   
                }

            }

            // The Sanad is loaded after this connection is closed, through a separate SanadDA
            // call. A SanadId of 1 or less leaves TheSanad unset.
            if ((myResult != null)&&(myResult.SanadId>1))
            {
                SanadDA myDA = new SanadDA();
                myResult.TheSanad = myDA.GetById(myResult.SanadId);
            }
            
            return myResult;
        }

        /// <summary>
        /// Performs the same read as GetByAccountIdAndCheckNumber, including null when no row
        /// matches, but never loads TheSanad.
        /// </summary>
        public CheckNumbersDATA GetByAccountIdAndCheckNumberFirstDoreh(int AccountId, String CheckNumber)
        {
            CheckNumbersDATA myResult = new CheckNumbersDATA();

            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    myCommand.CommandText = " Select SanadId,Description,UserId,BargashtSanadId,VosoolSanadId,myTimeStamp "
                        + "  From CheckNumbers "
                        + " Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber) ";


                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("AccountId", AccountId);
                    myCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int iSanadId = myReader.GetOrdinal("SanadId");
                            int iDescription = myReader.GetOrdinal("Description");
                            int iUserId = myReader.GetOrdinal("UserId");
                            int iMyTimeStamp = myReader.GetOrdinal("myTimeStamp");
                            int iBargashtSanadId = myReader.GetOrdinal("BargashtSanadId");
                            int iVosoolSanadId = myReader.GetOrdinal("VosoolSanadId");

                            myResult.AccountId = AccountId;
                            myResult.CheckNumber = CheckNumber;

                            if (!myReader.IsDBNull(iSanadId))
                            {
                                myResult.SanadId = Convert.ToInt32(myReader[iSanadId]);
                            }

                            if (!myReader.IsDBNull(iDescription))
                            {
                                myResult.Description = Convert.ToString(myReader[iDescription]);
                            }

                            if (!myReader.IsDBNull(iUserId))
                            {
                                myResult.UserId = Convert.ToInt32(myReader[iUserId]);
                            }

                            if (!myReader.IsDBNull(iMyTimeStamp))
                            {
                                myResult.MyTimeStamp = (byte[])(myReader[iMyTimeStamp]);
                            }

                            if (!myReader.IsDBNull(iBargashtSanadId))
                            {
                                myResult.BargashtSanadId = Convert.ToInt32(myReader[iBargashtSanadId]);
                            }

                            if (!myReader.IsDBNull(iVosoolSanadId))
                            {
                                myResult.VosoolSanadId = Convert.ToInt32(myReader[iVosoolSanadId]);
                            }
                        }

                    }
                    catch (Exception)
                    {
                        myResult = null;

                    }

                }

            }

            return myResult;
        }

        /// <summary>
        /// Returns a list holding the row found by account and check number, or null when it cannot
        /// be read, in which case an error message is also shown. Only one Read is made, so the
        /// list has at most one entry. BargashtSanadId and VosoolSanadId are not loaded here.
        /// </summary>
        public IList<CheckNumbersDATA> GetDastehCheckForEdit(int AccountId, String CheckNumber)
        {
            IList<CheckNumbersDATA> myResult = new List<CheckNumbersDATA>();

            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    myCommand.CommandText = " Select SanadId,Description,UserId ,myTimeStamp "
                        + "  From CheckNumbers "
                        + " Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)  Order By CheckNumber ";


                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("AccountId", AccountId);
                    myCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // With no matching row, the first IsDBNull below throws, so the method
                            // shows the message and returns null instead of an empty list.
                            myReader.Read();
                            int iSanadId = myReader.GetOrdinal("SanadId");
                            int iDescription = myReader.GetOrdinal("Description");
                            int iUserId = myReader.GetOrdinal("UserId");
                            int iMyTimeStamp = myReader.GetOrdinal("myTimeStamp");

                            CheckNumbersDATA myTempResult = new CheckNumbersDATA();
                            myTempResult.AccountId = AccountId;
                            myTempResult.CheckNumber = CheckNumber;

                            if (!myReader.IsDBNull(iSanadId))
                            {
                                myTempResult.SanadId = Convert.ToInt32(myReader[iSanadId]);
                            }

                            if (!myReader.IsDBNull(iDescription))
                            {
                                myTempResult.Description = Convert.ToString(myReader[iDescription]);
                            }

                            if (!myReader.IsDBNull(iUserId))
                            {
                                myTempResult.UserId = Convert.ToInt32(myReader[iUserId]);
                            }

                            if (!myReader.IsDBNull(iMyTimeStamp))
                            {
                                myTempResult.MyTimeStamp = (byte[])(myReader[iMyTimeStamp]);
                            }

                            myResult.Add(myTempResult);
                        }

                    }
                    catch (Exception gexp)
                    {
                        // Callers must check for null before using the list, because this path
                        // replaces it rather than leaving it empty.
                        myResult = null;
                        MsgBox.ShowMessage(0, gexp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }

            }

            return myResult;
        }
    }
}
