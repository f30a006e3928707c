/*
 * Reads and writes rows of the dbo.Sarfasl table using a connection string the caller supplies.
 * Each method opens its own connection, runs one parameterized statement and disposes the
 * connection when it returns, so calls share no state beyond the stored connection string.
 * ExistSarfaslId lets a caller choose between Update and Insert for a given SarfaslId. Insert
 * writes that explicit id rather than letting the table generate one. Failures are shown in a
 * message box and reported through the return value instead of being thrown.
 */
namespace Telbelor.DA.MyClient
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Telbelor.Model.Data;
    using Telbelor.Model.Data.MyClient;
    using Telbelor.Model.DTO;
    using Telbelor.WinUI.Forms;
    

    public class MyClient_SarfaslDA
    {
        /// <summary>
        /// Connection string set once in the constructor and used for every connection this class
        /// opens.
        /// </summary>
        string _ConSTR;
        public MyClient_SarfaslDA(string Constr)
        {
            _ConSTR = Constr;
        }

        /// <summary>
        /// Returns true only when the SELECT produced at least one row for the given id. A database
        /// error also yields false after the message box, so false does not tell a missing row
        /// apart from a failed query.
        /// </summary>
        public bool ExistSarfaslId(int SarfaslId)
        {
            bool exist = false;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     SarfaslId    "
                                    + " FROM         dbo.Sarfasl  where (SarfaslId=@SarfaslId )";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SarfaslId", SarfaslId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            reader.Read();

                            // HasRows reports whether the result set holds any row, whatever the
                            // earlier Read returned, so a zero-row result leaves exist false.
                            if (reader.HasRows)
                            {
                                exist = true;
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Resets the flag so an error after a successful read still reports the id
                        // as absent.
                        exist = false;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return exist;
        }
        /// <summary>
        /// Overwrites every non-key column of the row whose SarfaslId matches; the id itself is
        /// used only in the WHERE clause. When the statement throws, its message is returned;
        /// otherwise error keeps its initial value. A WHERE that matches no row runs without an
        /// exception and changes nothing.
        /// </summary>
        public string Update(MyClient_SarfaslDATA MyLocal_SarfaslDATA)
        {
            string error = "";
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"update Sarfasl  set Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code "
                                    + " ,SarfaslCode=@SarfaslCode,SarfaslName=@SarfaslName,Eccense_GroupId=@Eccense_GroupId,GroupsId=@GroupsId,CanDelete=@CanDelete,Mandeh=@Mandeh,Description=@Description,ExpenseCenterId=@ExpenseCenterId  where (SarfaslId=@SarfaslId )";
                    
                    cmd.Parameters.Clear();
                    
                    // SqlClient binds these parameters by name, so their order does not have to
                    // follow the command text; @SarfaslId is added first but used last.
                    cmd.Parameters.AddWithValue("@SarfaslId", MyLocal_SarfaslDATA.SarfaslId);
                    cmd.Parameters.AddWithValue("@Col_Code", MyLocal_SarfaslDATA.Col_Code);
                    cmd.Parameters.AddWithValue("@Moien_Code", MyLocal_SarfaslDATA.Moien_Code);
                    cmd.Parameters.AddWithValue("@Tafzili_Code", MyLocal_SarfaslDATA.Tafzili_Code);
                    cmd.Parameters.AddWithValue("@SarfaslCode", MyLocal_SarfaslDATA.SarfaslCode);
                    cmd.Parameters.AddWithValue("@SarfaslName", MyLocal_SarfaslDATA.SarfaslName);
                    cmd.Parameters.AddWithValue("@Eccense_GroupId", MyLocal_SarfaslDATA.Eccense_GroupId);
                    cmd.Parameters.AddWithValue("@GroupsId", MyLocal_SarfaslDATA.GroupsId);
                    cmd.Parameters.AddWithValue("@CanDelete", MyLocal_SarfaslDATA.CanDelete);
                    cmd.Parameters.AddWithValue("@Mandeh", MyLocal_SarfaslDATA.Mandeh);
                    cmd.Parameters.AddWithValue("@Description", MyLocal_SarfaslDATA.Description);
                    cmd.Parameters.AddWithValue("@ExpenseCenterId", MyLocal_SarfaslDATA.ExpenseCenterId);

                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The error text is kept for the return value and is also shown to the
                        // user at once.
                        error = ex.Message;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return error;
        }
        /// <summary>
        /// Inserts a row that carries the caller's SarfaslId instead of a generated one. The INSERT
        /// sits between SET IDENTITY_INSERT ON and OFF in one batch, so all three statements run on
        /// the same session. SQL Server allows IDENTITY_INSERT ON for only one table per session at
        /// a time, and the closing OFF restores normal identity generation.
        /// </summary>
        public string Insert(MyClient_SarfaslDATA MyLocal_SarfaslDATA)
        {
            string error = "";
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" SET IDENTITY_INSERT dbo.Sarfasl ON " 
                     
                    + " Insert Into Sarfasl (SarfaslId, Col_Code,Moien_Code,Tafzili_Code,SarfaslCode " 
                    + " ,SarfaslName,Eccense_GroupId,GroupsId,CanDelete,Mandeh,Description " 
                    + " ,ExpenseCenterId) "
                    + "   values "  
                    + "   (@SarfaslId,@Col_Code,@Moien_Code,@Tafzili_Code,@SarfaslCode,@SarfaslName " 
                    + " ,@Eccense_GroupId,@GroupsId,@CanDelete,@Mandeh,@Description,@ExpenseCenterId )" 
                     
                    + "    SET IDENTITY_INSERT dbo.Sarfasl OFF";
                    cmd.Parameters.Clear();
                    
                    // The explicit @SarfaslId is what the IDENTITY_INSERT wrapper exists for;
                    // without ON around it, SQL Server rejects a value for the identity column.
                    cmd.Parameters.AddWithValue("@SarfaslId", MyLocal_SarfaslDATA.SarfaslId);
                    cmd.Parameters.AddWithValue("@Col_Code", MyLocal_SarfaslDATA.Col_Code);
                    cmd.Parameters.AddWithValue("@Moien_Code", MyLocal_SarfaslDATA.Moien_Code);
                    cmd.Parameters.AddWithValue("@Tafzili_Code", MyLocal_SarfaslDATA.Tafzili_Code);
                    cmd.Parameters.AddWithValue("@SarfaslCode", MyLocal_SarfaslDATA.SarfaslCode);
                    cmd.Parameters.AddWithValue("@SarfaslName", MyLocal_SarfaslDATA.SarfaslName);
                    cmd.Parameters.AddWithValue("@Eccense_GroupId", MyLocal_SarfaslDATA.Eccense_GroupId);
                    cmd.Parameters.AddWithValue("@GroupsId", MyLocal_SarfaslDATA.GroupsId);
                    cmd.Parameters.AddWithValue("@CanDelete", MyLocal_SarfaslDATA.CanDelete);
                    cmd.Parameters.AddWithValue("@Mandeh", MyLocal_SarfaslDATA.Mandeh);
                    cmd.Parameters.AddWithValue("@Description", MyLocal_SarfaslDATA.Description);
                    cmd.Parameters.AddWithValue("@ExpenseCenterId", MyLocal_SarfaslDATA.ExpenseCenterId);

                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // As in Update, the message is both returned and displayed.
                        error = ex.Message;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return error;
        }
    }
}
