/*
 * Reads and writes customer group rows in SQL Server for the WinForms client. Each method opens
 * its own short-lived connection from the connection string copied from SplashForm.ConStr when the
 * object is built. Queries return either a DataSet for binding or a typed DTO list, while Insert,
 * Update and Delete work on CustomerGroupDATA objects and ids. Update calls GetById to fetch the
 * stored row and compare its row-version bytes before writing. Delete first checks the Customer
 * table for references. Errors never propagate: every method catches them, shows the message in a
 * right-to-left error dialog and returns whatever default or partial result it had built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class CustomerGroupDA
    {
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;
        /// <summary>
        /// The connection string is read once, when the object is created, so later changes to
        /// SplashForm.ConStr do not reach an existing instance.
        /// </summary>
        private string _ConSTR;
        public CustomerGroupDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Criteria is pasted between the FROM clause and ORDER BY, so it must be empty or a whole
        /// clause with its own leading space, e.g. " WHERE CustomerGroupId &gt; 5". Results are
        /// sorted by name and filled into a table named CustomerGroup.
        /// </summary>
        public DataSet FindAllCustomerGroup(string Criteria)
        {
            DataSet DS = new System.Data.DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    command.CommandText = " SELECT     TOP (100) PERCENT CustomerGroupId, CustomerGroupName " +
                                        " FROM         dbo.CustomerGroup " + Criteria +
                                        " ORDER BY CustomerGroupName ";
                    command.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(command))
                        {
                            myAdapter.SelectCommand = command;
                            // A timeout of zero lets the query run with no time limit instead of
                            // the default 30 seconds.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(DS, "CustomerGroup");
                        }
                    }
                    catch(Exception e)
                    {
                        // On failure the dialog is shown and the DataSet is still returned, empty
                        // or partly filled, so the caller sees the same result as a query with no
                        // matches.
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }


            return DS;

        }
        /// <summary>
        /// Criteria is appended straight after the table name with no separator, so it needs its
        /// own leading space, e.g. " WHERE CustomerGroupCode = '01'". An empty string returns every
        /// row in server order.
        /// </summary>
        public IList<CustomerGroupDTO> FindDTO(string Criteria)
        {
            IList<CustomerGroupDTO> List = new List<CustomerGroupDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "SELECT  * FROM " +
                                            "  dbo.CustomerGroup";
                    command.CommandText += Criteria;
                    command.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {

                            while (reader.Read())
                            {
                                CustomerGroupDTO item = new CustomerGroupDTO();
                                item.CustomerGroupId = Convert.ToInt32(reader["CustomerGroupId"]);
                                // ToString on a database null gives an empty string, so a null
                                // code or name becomes "" rather than null. A null CustomerGroupId
                                // would instead make Convert.ToInt32 throw, ending the loop in the
                                // catch.
                                item.CustomerGroupCode = reader["CustomerGroupCode"].ToString();
                                item.CustomerGroupName = reader["CustomerGroupName"].ToString();

                                List.Add(item);
                            }

                        }
                    }

                    catch (Exception ex)
                    {
                        // On error the rows read so far are returned after a plain message box.
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            return List;

        }

        /// <summary>
        /// The new id is the first column of the first row that InsertToCustomerGroup returns. A
        /// null result converts to 0, and an exception also leaves 0, so callers can read 0 as no
        /// row created.
        /// </summary>
        public int Insert(CustomerGroupDATA CustomerGroupData)
        {
            int CustomerGroupId=0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "InsertToCustomerGroup";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerGroupName", CustomerGroupData.CustomerGroupName);
                    command.Parameters.AddWithValue("@CustomerGroupCode", CustomerGroupData.CustomerGroupCode);
                    
                    try
                    {
                        con.Open();
                        CustomerGroupId =Convert.ToInt32(command.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return CustomerGroupId;
        }

        /// <summary>
        /// NetWorkCode is 1 when the caller's MyTimeStamp no longer matches the stored row, and -1
        /// when GetById returned null. It stays 0 otherwise, including when the UPDATE itself fails
        /// and only a dialog is shown.
        /// </summary>
        public void Update(CustomerGroupDATA CustomerGroupData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            CustomerGroupDATA item = GetById(CustomerGroupData.CustomerGroupId);
            if (item == null)
            {
                NetWorkCode = -1;
                 return ;
            }
            // The loop length comes from the stored timestamp, and each byte is compared through
            // its string form. For example, if the row was saved elsewhere after the caller loaded
            // it, the version bytes differ at some index, the method sets 1 and returns before any
            // UPDATE runs, so the caller must reload the row before saving again.
            int Length = item.MyTimeStamp.GetLength(0);

            for (int i = 0; i < Length; i++)
            {
                string st1 = CustomerGroupData.MyTimeStamp.GetValue(i).ToString();
                string st2 = item.MyTimeStamp.GetValue(i).ToString();
                if (st1 != st2)
                {
                   NetWorkCode = 1;
                    return  ;
                }
            }
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "update CustomerGroup set CustomerGroupName=@CustomerGroupName," +
                                          "CustomerGroupCode=@CustomerGroupCode " +
                                          " where CustomerGroupId=@CustomerGroupId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerGroupName", CustomerGroupData.CustomerGroupName);
                    command.Parameters.AddWithValue("@CustomerGroupCode", CustomerGroupData.CustomerGroupCode);
                    command.Parameters.AddWithValue("@CustomerGroupId", CustomerGroupData.CustomerGroupId);

                    try
                    {
                        con.Open();
                        command.ExecuteNonQuery();
                       
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }

        }

        /// <summary>
        /// Reads the first matching row; the id is copied from the argument, and null columns leave
        /// the matching properties at their defaults. When no row matches, reading columns of the
        /// empty reader throws, so the catch turns that into null plus an error dialog, which
        /// Update reports as -1.
        /// </summary>
        public CustomerGroupDATA GetById(int CustomerGroupId)
        {
            CustomerGroupDATA item = new CustomerGroupDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "select * from CustomerGroup where CustomerGroupId=@CustomerGroupId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerGroupId", CustomerGroupId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            reader.Read();
                            int CustomerGroupNameIndex = reader.GetOrdinal("CustomerGroupName");
                            int CustomerGroupCodeIndex = reader.GetOrdinal("CustomerGroupCode");
                            int myTimeStampIndex = reader.GetOrdinal("myTimeStamp");


                            item.CustomerGroupId = CustomerGroupId;

                            if (!reader.IsDBNull(CustomerGroupNameIndex))
                            {
                                item.CustomerGroupName = reader.GetString(CustomerGroupNameIndex);
                            }
                            if (!reader.IsDBNull(CustomerGroupCodeIndex))
                            {
                                item.CustomerGroupCode = reader.GetString(CustomerGroupCodeIndex);
                            }

                            if (!reader.IsDBNull(myTimeStampIndex))
                            {
                                // The row version is kept as raw bytes so Update can compare it
                                // element by element.
                                item.MyTimeStamp = (byte[])reader[myTimeStampIndex];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        item=null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return item;
        }

        /// <summary>
        /// Refuses to delete a group that any Customer row still references: the DELETE runs only
        /// when the Customer query returns nothing. True means the DELETE statement ran, even if it
        /// matched no row; false covers both a referenced group and an error.
        /// </summary>
        public bool Delete(int CustomerGroupId)
        {
            bool deleted=false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "select * from Customer " +
                                          " where CustomerGroupId=@CustomerGroupId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerGroupId",CustomerGroupId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            reader.Read();
                            if (!reader.HasRows)
                            {
                                // The reader must be closed before another command runs on the
                                // same connection, because SqlClient allows only one open reader
                                // per connection unless multiple active result sets are enabled.
                                reader.Close();
                                using (SqlCommand command1 = new SqlCommand())
                                {
                                    command1.Connection = con;
                                    command1.CommandType = CommandType.Text;
                                    command1.CommandText = "Delete From " +
                                                           " CustomerGroup " +
                                                          "  where CustomerGroupId=@CustomerGroupId ";
                                    command1.Parameters.Clear();
                                    command1.Parameters.AddWithValue("@CustomerGroupId", CustomerGroupId);
                                    command1.ExecuteNonQuery();
                                    deleted = true;
                                  
                                }
                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        deleted = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return deleted;
        }
        /// <summary>
        /// Returns the value from RETURN_MAX_CustomerGroupCode as text. If the procedure yields no
        /// row, o is null and ToString throws, so the catch shows the error and the empty string is
        /// returned.
        /// </summary>
        public string RetCustomerGroupCode()
        {
            string CustomerGroupCode = "";
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "RETURN_MAX_CustomerGroupCode";
                    command.Parameters.Clear();
                    try
                    {
                        con.Open();
                        Object o = command.ExecuteScalar();
                        CustomerGroupCode = o.ToString();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }

            return CustomerGroupCode;

        }


    }
}
