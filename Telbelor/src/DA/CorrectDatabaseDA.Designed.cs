/*
 * Rewrites the stored text of one whole database in place: one T-SQL batch walks every matching
 * column of every table and replaces two characters with two others in every row. CorrectHoroof
 * builds the batch and runs it once on a new connection, made from the connection string that the
 * constructor captured. The result is reported only through the returned bool and, on failure, a
 * message box.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;
namespace Telbelor.DA
{
    /// <summary>
    /// ماژول ویرایش مجدد بانک اطلاعاتی برای درست کردن ی و ک
    /// </summary>
    public  class CorrectDatabseDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor, so an instance already created
        /// does not see a later change to that value.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// سازنده
        /// </summary>
        public CorrectDatabseDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// مرتب سازی دوباره حروف ی و ک در بانک اطلاعاتی
        /// </summary>
        /// <returns></returns>
        public bool CorrectHoroof()
        {
            // Starts as true and becomes false only in the catch, so true means both Open and
            // ExecuteNonQuery returned without throwing.
            bool b = true;
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    // The cursor pairs each sysobjects row with xtype 'u' with each of its
                    // syscolumns rows whose xtype is one of the six listed codes. For every pair a
                    // dynamic UPDATE with no WHERE rewrites the whole column. The value is cast to
                    // nvarchar(max) first, the inner REPLACE swaps the first NCHAR pair and the
                    // outer REPLACE swaps the second, and names are bracketed so that names with
                    // spaces still parse.
                    TheSqlCommand.CommandType = CommandType.Text;
                    //****************************************************************
                    TheSqlCommand.CommandText =
                            "DECLARE @Table NVARCHAR(MAX),\r\n" +
                            "         @Col NVARCHAR(MAX)\r\n" +
                            "    DECLARE Table_Cursor CURSOR \r\n" +
                            "    FOR  \r\n" +
                            "     SELECT a.name,\r\n" +
                            "     b.name\r\n" +
                            "    FROM   sysobjects a,\r\n" +
                            "           syscolumns b \r\n" +
                            "      WHERE  a.id = b.id \r\n" +
                            "         AND a.xtype = 'u' \r\n" +
                            "         AND (\r\n" +
                            "                 b.xtype = 99\r\n" +
                            "                OR b.xtype = 35\r\n" +
                            "                OR b.xtype = 231\r\n" +
                            "                OR b.xtype = 167\r\n" +
                            "                OR b.xtype = 175 \r\n" +
                            "             OR b.xtype = 239 \r\n" +
                            "         ) \r\n" +
                            "    OPEN Table_Cursor\r\n" +
                            "FETCH NEXT FROM  Table_Cursor \r\n" +
                            "INTO @Table,@Col\r\n" +
                            "   WHILE (@@FETCH_STATUS = 0)\r\n" +
                            "   BEGIN \r\n" +
                            "      EXEC (\r\n" +
                            "           'update [' + @Table + '] set [' + @Col + \r\n" +
                            "               ']= REPLACE(REPLACE(CAST([' + @Col + \r\n" +
                            "               '] as nvarchar(max)) ,\r\n" +
                            "               NCHAR(1740), NCHAR(1610)),NCHAR(1705),NCHAR(1603)) '\r\n" +
                            "           ) \r\n" +
                            "         FETCH NEXT FROM Table_Cursor INTO @Table,@Col \r\n" +
                            "   END\r\n" +
                            "CLOSE Table_Cursor \r\n" +
                            "    DEALLOCATE Table_Cursor"
                        ;
                    //****************************************************************
                    TheSqlCommand.Parameters.Clear();
                    //****************************************************************
                    try
                    {
                        // No transaction wraps the loop, so columns updated before a failing
                        // statement keep their changes. The default command timeout applies to the
                        // whole loop.
                        TheSqlConnection.Open();
                        TheSqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Any failure, in Open or in any statement of the batch, is shown and
                        // turned into false, and the exception is not rethrown.
                        b = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                    //***********************************
                }//using
                 //***********************************                

            }//using
            return b;
        }//CorrectHoroof
    }//CorrectDatabseDA
} //Telbelor.DA
