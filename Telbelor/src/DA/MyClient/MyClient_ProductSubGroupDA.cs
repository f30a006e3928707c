/*
 * Reads and writes rows of the dbo.ProductSubGroup table through the connection string passed to
 * the constructor. Each method opens its own connection and disposes it before returning, so calls
 * can come in any order. ExistProductSubGroupId checks whether an id is present, Update overwrites
 * the main group, name and code of an existing id, and Insert adds a row whose id is chosen by the
 * caller. Every method catches its own exceptions, shows the message in a Windows Forms message
 * box, and reports failure through its return value instead of throwing.
 */
using System;
using Telbelor.Model.Data.MyClient;
using System.Data.SqlClient;
using System.Data;

namespace Telbelor.DA.MyClient
{
    public class MyClient_ProductSubGroupDA
    {
        /// <summary>
        /// Connection string kept for the life of the object; a new SqlConnection is built from it
        /// on every call.
        /// </summary>
        private string _ConSTR;

        /// <summary>
        /// Takes the connection string as given, so the caller decides which database this object
        /// talks to.
        /// </summary>
        public MyClient_ProductSubGroupDA(string Constr)
        {
            _ConSTR = Constr;
           
        }
        /// <summary>
        /// Returns true only when at least one row has this id; a missing id and a failed query
        /// both give false, and the two differ only in that a failure also shows a message box.
        /// </summary>
        public bool ExistProductSubGroupId(Int32 ProductSubGroupId)
        {
            bool result = false;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand GetRecordCom = new SqlCommand())
                {
                    GetRecordCom.Connection = Con;
                    GetRecordCom.CommandType = CommandType.Text;
                    GetRecordCom.CommandText = "SELECT     ProductSubGroupId    FROM         dbo.ProductSubGroup "+
                        " where (ProductSubGroupId=@ProductSubGroupId )";
                    GetRecordCom.Parameters.Clear();
                    GetRecordCom.Parameters.AddWithValue("@ProductSubGroupId", ProductSubGroupId);                    
                    try
                    {
                        Con.Open();
                        using (SqlDataReader MyReader = GetRecordCom.ExecuteReader())
                        {
                            // HasRows comes from the reader itself and does not depend on this
                            // Read call, so the result is the same whether or not a row was read.
                            MyReader.Read();
                            if (MyReader.HasRows)
                            {
                                result = true;
                            }
                        }
                      }
                    catch (Exception e)
                    {
                        result = false;
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }
            return result;
        }
 

 

        /// <summary>
        /// Returns an empty string on success or the exception message on failure; an id that
        /// matches no row still counts as success, because the affected-row count from
        /// ExecuteNonQuery is ignored.
        /// </summary>
        public String Update(MyClient_ProductSubGroupDATA MyLocal_ProductSubGroupDATA)
        {
           String result = "";
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand InsertCom = new SqlCommand())
                {
                    InsertCom.Connection = Con;
                    InsertCom.CommandType = CommandType.Text;
                    InsertCom.CommandText = "update ProductSubGroup " +
                         "  set ProductMainGroupId=@ProductMainGroupId,ProductSubGroupName=@ProductSubGroupName ,ProductSubGroupCode=@ProductSubGroupCode " +
                             "  where (ProductSubGroupId=@ProductSubGroupId )";
                    // Parameters are bound by name, so the order they are added in does not have
                    // to match the order in the SQL text.
                    InsertCom.Parameters.Clear();
                    InsertCom.Parameters.AddWithValue("@ProductMainGroupId", MyLocal_ProductSubGroupDATA.ProductMainGroupId);
                    InsertCom.Parameters.AddWithValue("@ProductSubGroupName", MyLocal_ProductSubGroupDATA.ProductSubGroupName);
                    InsertCom.Parameters.AddWithValue("@ProductSubGroupCode", MyLocal_ProductSubGroupDATA.ProductSubGroupCode);
                    InsertCom.Parameters.AddWithValue("@ProductSubGroupId", MyLocal_ProductSubGroupDATA.ProductSubGroupId);
                    try
                    {
                        Con.Open();
                        InsertCom.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        result = ex.Message;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return result;
        }





        /// <summary>
        /// Inserts with the caller's own ProductSubGroupId and returns an empty string on success
        /// or the exception message on failure, for example when that id already exists.
        /// </summary>
        public String Insert(MyClient_ProductSubGroupDATA MyLocal_ProductSubGroupDATA)
        {
            String result = "";
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand InsertCom = new SqlCommand())
                {
                    InsertCom.Connection = Con;
                    InsertCom.CommandType = CommandType.Text;
                    // IDENTITY_INSERT is switched on around the insert so an explicit value can go
                    // into the table's identity column, then switched off again in the same batch
                    // so later inserts on this connection get generated ids.
                    InsertCom.CommandText = " SET IDENTITY_INSERT dbo.ProductSubGroup ON " +
                        " Insert Into ProductSubGroup (ProductMainGroupId, ProductSubGroupId,ProductSubGroupName,ProductSubGroupCode ) " +
                     "      values     (@ProductMainGroupId,@ProductSubGroupId,@ProductSubGroupName,@ProductSubGroupCode ) " +
                       "        SET IDENTITY_INSERT dbo.ProductSubGroup OFF";
                    InsertCom.Parameters.Clear();

                    InsertCom.Parameters.AddWithValue("@ProductMainGroupId", MyLocal_ProductSubGroupDATA.ProductMainGroupId);
                    InsertCom.Parameters.AddWithValue("@ProductSubGroupId", MyLocal_ProductSubGroupDATA.ProductSubGroupId);
                    InsertCom.Parameters.AddWithValue("@ProductSubGroupName", MyLocal_ProductSubGroupDATA.ProductSubGroupName);
                    InsertCom.Parameters.AddWithValue("@ProductSubGroupCode", MyLocal_ProductSubGroupDATA.ProductSubGroupCode);
                    
                    try
                    {
                        Con.Open();
                        InsertCom.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        result = ex.Message;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return result;
        }
    }
}
