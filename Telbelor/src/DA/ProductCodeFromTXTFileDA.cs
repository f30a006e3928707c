/*
 * Maintains the ProductCodeFromTXTFile table, where each product code carries a Few quantity and a
 * Shenaseh. IsRepeatCode tells whether a code already has a row. That lets a caller choose between
 * Insert for a new code and UpdateFew to add to an existing code's quantity. DeleteAll empties the
 * whole table. Every call opens its own connection, so a check and the write that follows it run
 * as separate statements. Errors are reported on screen rather than thrown.
 */
using System;
using Telbelor.Model.Data;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;
namespace Telbelor.DA
{
    public class ProductCodeFromTXTFileDA
    {
        string _ConSTR;
        public ProductCodeFromTXTFileDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns true when at least one row has this code. It returns false when none does, and
        /// also when the query fails, so a failure reads as "not present".
        /// </summary>
        public bool IsRepeatCode(string _ProductCode)
        {
            bool _Result = false;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
    
                    cmd.CommandText = "SELECT     ProductCode  FROM         dbo.ProductCodeFromTXTFile  WHERE     (ProductCode = @ProductCode )";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductCode", _ProductCode);
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // Only HasRows is checked, and no row is read. The reader is disposed
                            // immediately after.
                            if (dataReader.HasRows) { _Result = true;}                                                           
                        }         
   
                    }
                    catch (Exception ex)
                    {
                        _Result = false;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _Result;
        }

        public void Insert(ProductCodeFromTXTFileDATA ProductCodeFromTXTFileData)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // This statement does no duplicate check. Calling it for a code that already
                    // exists can add a second row, unless the table refuses it.
                    cmd.CommandText = "Insert Into ProductCodeFromTXTFile  (ProductCode,Few,Shenaseh) values  (@ProductCode,@Few,@Shenaseh)  ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductCode", ProductCodeFromTXTFileData.ProductCode);
                    cmd.Parameters.AddWithValue("@Few", ProductCodeFromTXTFileData.Few);
                    cmd.Parameters.AddWithValue("@Shenaseh", ProductCodeFromTXTFileData.Shenaseh);
                  
                    try
                    {
                        Conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);                    
                    }
                }
            }

        }
        public void UpdateFew(string ProductCode,decimal NewFew)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // Adds to the stored value rather than replacing it. For example, a row with
                    // Few 3 and NewFew 2 ends at 5, and a negative NewFew subtracts. Every row
                    // with the code is changed. If no row matches, nothing happens and no error is
                    // raised. A NULL Few stays NULL under SQL arithmetic.
                    cmd.CommandText = "Update  ProductCodeFromTXTFile   set Few = Few + @NewFew  Where ProductCode=@ProductCode  ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductCode", ProductCode);
                    cmd.Parameters.AddWithValue("@NewFew", NewFew);
                    try
                    {
                        Conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);                   
                    }
                }
            }
        }

        public void DeleteAll()
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // TRUNCATE removes all rows in one statement. In SQL Server it also resets any
                    // identity seed, and it fails if a foreign key references the table.
                    cmd.CommandText = "Truncate table ProductCodeFromTXTFile ";
                    cmd.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

    }
}
