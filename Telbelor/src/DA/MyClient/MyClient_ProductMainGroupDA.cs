/*
 * Does the same work as the Banks access class, for the ProductMainGroup table. It offers an
 * existence check by ProductMainGroupId, an update of code and name, and an insert that keeps the
 * caller's id. The connection string is given to the constructor, and each call opens and disposes
 * its own connection and command. A caller can check existence first to decide between Update and
 * Insert. Every method catches its own exceptions, shows them in a message box and reports failure
 * through its return value.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data.MyClient;
using System.Windows.Forms;

namespace Telbelor.DA.MyClient
{
    public class MyClient_ProductMainGroupDA
    {
        private string _ConSTR;
        public MyClient_ProductMainGroupDA(string Constr)
        {
            _ConSTR = Constr;
        }
        /// <summary>
        /// Returns true if a ProductMainGroup row with this id exists, judged by HasRows on the
        /// reader. Any exception is shown and reported as false, so false alone does not prove the
        /// id is absent.
        /// </summary>
        public bool ExistProductMainGroupId(int ProductMainGroupId)
        {
            bool BoolRes = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT     ProductMainGroupId    FROM         dbo.ProductMainGroup  where (ProductMainGroupId=@ProductMainGroupId )";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductMainGroupId", ProductMainGroupId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            if (reader.HasRows == true)
                            {
                                BoolRes = true;
                            }
                        }
                    }
                    catch (Exception Err)
                    {
                        BoolRes = false;
                        MessageBox.Show(Err.Message);

                    }

                }
            }
            return BoolRes;
        }
        /// <summary>
        /// Sets both code and name for the given id in one statement. Returns an empty string on
        /// success and the exception text otherwise; an unknown id changes no row and still returns
        /// an empty string.
        /// </summary>
        public string Update(MyClient_ProductMainGroupDATA MyLocal_ProductMainGroupDATA)
        {
            string TheRes = "";
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "update ProductMainGroup  set ProductMainGroupCode=@ProductMainGroupCode,ProductMainGroupName=@ProductMainGroupName  where (ProductMainGroupId=@ProductMainGroupId )";
                    // SqlClient matches parameters by name, so their order here need not follow
                    // their order in the SQL text.
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductMainGroupCode", MyLocal_ProductMainGroupDATA.ProductMainGroupCode);
                    theCommand.Parameters.AddWithValue("@ProductMainGroupName", MyLocal_ProductMainGroupDATA.ProductMainGroupName);
                    theCommand.Parameters.AddWithValue("@ProductMainGroupId", MyLocal_ProductMainGroupDATA.ProductMainGroupId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception Err)
                    {
                        TheRes = Err.Message;
                        MessageBox.Show(Err.Message);
                    }
                }
            }
            return TheRes;
        }
        /// <summary>
        /// Inserts a main group with an explicit ProductMainGroupId. A duplicate id or any other
        /// insert error makes ExecuteNonQuery throw; the message is shown and returned.
        /// </summary>
        public string Insert(MyClient_ProductMainGroupDATA MyLocal_ProductMainGroupDATA)
        {
            string TheRes = "";
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // IDENTITY_INSERT is on only around this insert and is switched off at the end
                    // of the batch, so later inserts on this table go back to database-generated
                    // ids.
                    theCommand.CommandText = " SET IDENTITY_INSERT dbo.ProductMainGroup ON " +
                  " Insert Into ProductMainGroup (ProductMainGroupId, ProductMainGroupCode,ProductMainGroupName )" +
                  "       values " +
                  "    (@ProductMainGroupId,@ProductMainGroupCode,@ProductMainGroupName )  "+
                    "       SET IDENTITY_INSERT dbo.ProductMainGroup OFF";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductMainGroupId", MyLocal_ProductMainGroupDATA.ProductMainGroupId);
                    theCommand.Parameters.AddWithValue("@ProductMainGroupCode", MyLocal_ProductMainGroupDATA.ProductMainGroupCode);
                    theCommand.Parameters.AddWithValue("@ProductMainGroupName", MyLocal_ProductMainGroupDATA.ProductMainGroupName);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception Err)
                    {
                        TheRes = Err.Message;
                        MessageBox.Show(Err.Message);
                    }
                }
                // Returned from inside the using block, so the connection and command are still
                // disposed as the method exits.
                return TheRes;
            }
        }
    }
}
