/*
 * Lists user accounts from dbo.Users and removes one account only when no business record still
 * points at it. FindDTO turns each row into a UserDTO and decrypts the stored password with the
 * same key string that UserDA.Insert uses to encrypt it. Delete first runs one UNION query over
 * twelve tables that carry a UserId and issues the DELETE only when that query yields no positive
 * id. Both methods use the class's shared _ConSTR and report errors in a message box instead of
 * throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Forms;
using System.Collections;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.DA
{
    public partial class UserDA
    {
        public IList<UserDTO> FindDTO(string Criteria)
        {

            IList<UserDTO> OUT = new List<UserDTO>();
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;
                    _CM.CommandType = CommandType.Text;
                    _CM.CommandText = "SELECT  * FROM   dbo.Users";

                    // Criteria is appended with no separator after dbo.Users, so it must begin
                    // with a space: " WHERE UserId=3" gives SELECT * FROM dbo.Users WHERE
                    // UserId=3, while an empty string returns every user.
                    _CM.CommandText += Criteria;
                    _CM.Parameters.Clear();


                    try
                    {
                        _CN.Open();
                        using (SqlDataReader _DR = _CM.ExecuteReader())
                        {
                            while (_DR.Read())
                            {
                                UserDTO C = new UserDTO();

                                // Columns are read by name, so the column order of SELECT * does
                                // not matter, but each of these four must exist or the indexer
                                // throws and the catch ends the loop with the users read so far.
                                C.UserId = Convert.ToInt32(_DR["UserId"]);
                                C.UserName = _DR["userName"].ToString();
                                // This key literal must equal the one passed to
                                // EncryptionDA.Encrypt in UserDA.Insert; with any other key the
                                // decrypted text will not be the password that was saved.
                                C.UserPassword = EncryptionDA.Decrypt(_DR["UserPassword"].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                                // Convert.ToBoolean throws on DBNull, so a NULL SuperVisor stops
                                // the read at that row and the list holds only the users before
                                // it.
                                C.SuperVisor = Convert.ToBoolean(_DR["SuperVisor"]);
                                OUT.Add(C);
                            }
                        }

                    }
                    catch (Exception e1)
                    {

                        MessageBox.Show(e1.Message);

                    }
                }
            }
            return OUT;
        }

        public bool Delete(int UserId)
        {
            // Starts false and becomes true only on the branch that issues the DELETE.
            bool OUT = false;
            // Holds at most one id, because the loop stops at the first positive one; its count
            // alone decides whether the delete runs.
            IList<int> LstId = new List<int>();
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;
                    _CM.CommandType = CommandType.Text;

                    // Each branch returns the ids of rows in one of twelve tables whose UserId
                    // equals the parameter, with ISNULL turning a NULL key into 0 so the loop can
                    // skip it; UNION merges them into one Id column, so a single reference
                    // anywhere keeps the user.
                    _CM.CommandText = "SELECT     ISNULL(GhestId, 0) AS Id " +
                   " FROM         dbo.Ghest " +
                   " WHERE     (UserId = @UserId) " +
                   " UNION " +
                   " SELECT     ISNULL(InvoiceId, 0) AS Id " +
                   " FROM         dbo.Invoice " +
                   " WHERE     (UserId =  @UserId) " +
                   " UNION" +
                   " SELECT     ISNULL(Invoice_TolidId, 0) AS Id " +
                   " FROM         dbo.Invoice_Tolid " +
                   " WHERE     (UserId =  @UserId) " +
                   " UNION " +
                   " SELECT     ISNULL(PreInvoiceId, 0) AS Id " +
                   " FROM         dbo.PreInvoice " +
                   " WHERE     (UserId =  @UserId) " +
                   " UNION " +
                   " SELECT     ISNULL(PreInvoiceResidId, 0) AS Id " +
                   " FROM         dbo.PreInvoiceResid " +
                   " WHERE     (UserId =  @UserId) " +
                   " UNION" +
                   " SELECT     ISNULL(ProductId, 0) AS Id " +
                   " FROM         dbo.Product " +
                   " WHERE     (UserId =  @UserId) " +
                   " UNION" +
                   " SELECT     ISNULL(SanadId, 0) AS Id " +
                   " FROM         dbo.Sanad " +
                   " WHERE     (UserId =  @UserId) " +
                   " UNION " +
                   " SELECT     ISNULL(SpeedInvoiceId, 0) AS Id " +
                   " FROM         dbo.SpeedInvoice " +
                   " WHERE     (UserId =  @UserId)" +
                   " UNION " +
                   " SELECT     ISNULL(TolidFormulaId, 0) AS Id " +
                   " FROM         dbo.TolidFormula " +
                   " WHERE     (UserId =  @UserId)" +
                   " UNION " +
                   " SELECT     ISNULL(EventId, 0) AS Id " +
                   " FROM         dbo.EventViewer " +
                   " WHERE     (UserId =  @UserId)" +
                   " UNION " +
                   " SELECT     ISNULL(DriverInvoiceId, 0) AS Id " +
                                    " FROM         dbo.DriverInvoice " +
                                    " WHERE     (UserId =  @UserId) " +
                                    " UNION " +
                                    " SELECT     ISNULL(SefareshChapId, 0) AS Id " +
                                    " FROM         dbo.SefareshChap " +
                                    " WHERE     (UserId =  @UserId)";
                    _CM.Parameters.Clear();
                    // One value serves every branch of the UNION, since a named parameter may
                    // appear many times in the text.
                    _CM.Parameters.AddWithValue("@UserId", UserId);
                    try
                    {
                        _CN.Open();
                        using (SqlDataReader _DR = _CM.ExecuteReader())
                        {
                            try
                            {
                                while (_DR.Read())
                                {
                                    int _Id = 0;
                                    _Id = Convert.ToInt32(_DR["Id"]);
                                    // Ids of 0 or below are skipped, e.g. a row whose key is NULL
                                    // comes back as 0 and does not block the delete.
                                    if (_Id > 0)
                                    {
                                        LstId.Add(_Id);
                                        // One positive id already proves the user is referenced,
                                        // so reading stops there.
                                        break;
                                    }
                                }
                                // The reader is closed before the DELETE runs on the same
                                // connection; without multiple active result sets, an open reader
                                // blocks any other command on it.
                                _DR.Close();
                                if (LstId.Count == 0)
                                {
                                    OUT = true;
                                    // The second command reuses the connection that is already
                                    // open instead of opening another.
                                    using (SqlCommand _CM1 = new SqlCommand())
                                    {
                                        _CM1.Connection = _CN;
                                        _CM1.CommandType = CommandType.Text;
                                        _CM1.CommandText = "Delete From Users  where UserId=@UserId";
                                        _CM1.Parameters.Clear();
                                        _CM1.Parameters.AddWithValue("@UserId", UserId);
                                        _CM1.ExecuteNonQuery();
                                    }

                                }

                            }
                            catch (Exception)
                            {

                            }

                        }

                    }
                    catch (Exception e1)
                    {

                        // Errors from Open or from starting the UNION query reach this dialog;
                        // errors after the reader exists are caught by the inner block and show
                        // nothing.
                        MessageBox.Show(e1.Message);

                    }
                }
            }
            return OUT;
        }
    }
}
