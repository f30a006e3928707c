/*
 * Reads rows of the CustomerExcel table into data objects and toggles their Selected flag.
 * FindAllData returns the rows matching caller-supplied SQL text, and UpdateSelected writes the
 * flag for a single row identified by its Row value, so Row is the key linking the two calls. Both
 * open their own connection from the string copied from SplashForm.ConStr at construction and
 * report errors in message boxes instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class CustomerExcelDA
    {

        string _ConSTR;

        public CustomerExcelDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is appended after the table name, which the text already follows with a space,
        /// so it can be a WHERE or ORDER BY clause, or empty to return every row.
        /// </summary>
        public IList<CustomerExcelDATA> FindAllData(string Criteria)
        {
            IList<CustomerExcelDATA> MyList = new List<CustomerExcelDATA>();
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.CommandText = " SELECT    Row, CustomerCode, FirstName,LastName, OfficeTel, FaxNo, OfficeMobile, Address, Address2, Selected " +
                                                    " FROM         dbo.CustomerExcel ";
                    MyCommand.CommandText += Criteria;
                    // No parameters are added, so any value in Criteria has to be written into the
                    // SQL text.
                    MyCommand.Parameters.Clear();

                    try
                    {
                        MyConnection.Open();
                        using (SqlDataReader MyDataReader = MyCommand.ExecuteReader())
                        {
                            while (MyDataReader.Read())
                            {
                                CustomerExcelDATA MyCustomerExcel = new CustomerExcelDATA();
                                // Ordinals are looked up again on every row; they are identical
                                // each time, so moving these lines above the loop would not change
                                // the result.
                                int RowIndex = MyDataReader.GetOrdinal("Row");
                                int CustomerCodeIndex = MyDataReader.GetOrdinal("CustomerCode");
                                int FirstNameIndex = MyDataReader.GetOrdinal("FirstName");
                                int LastNameIndex = MyDataReader.GetOrdinal("LastName");
                                int OfficeTelIndex = MyDataReader.GetOrdinal("OfficeTel");
                                int FaxNoIndex = MyDataReader.GetOrdinal("FaxNo");
                                int OfficeMobileIndex = MyDataReader.GetOrdinal("OfficeMobile");
                                int AddressIndex = MyDataReader.GetOrdinal("Address");
                                int Address2Index = MyDataReader.GetOrdinal("Address2");
                                int SelectedIndex = MyDataReader.GetOrdinal("Selected");



                                // Any NULL column leaves the matching property at its default.
                                if (!MyDataReader.IsDBNull(RowIndex))
                                {
                                    MyCustomerExcel.Row = Convert.ToInt32(MyDataReader[RowIndex]);
                                }

                                if (!MyDataReader.IsDBNull(CustomerCodeIndex))
                                {
                                    MyCustomerExcel.CustomerCode = Convert.ToString(MyDataReader[CustomerCodeIndex]);
                                }


                                if (!MyDataReader.IsDBNull(FirstNameIndex))
                                {
                                    MyCustomerExcel.FirstName = Convert.ToString(MyDataReader[FirstNameIndex]);
                                }

                                if (!MyDataReader.IsDBNull(LastNameIndex))
                                {
                                    MyCustomerExcel.LastName = Convert.ToString(MyDataReader[LastNameIndex]);
                                }

                                if (!MyDataReader.IsDBNull(OfficeTelIndex))
                                {
                                    MyCustomerExcel.OfficeTel = Convert.ToString(MyDataReader[OfficeTelIndex]);
                                }

                                if (!MyDataReader.IsDBNull(FaxNoIndex))
                                {
                                    MyCustomerExcel.FaxNo = Convert.ToString(MyDataReader[FaxNoIndex]);
                                }

                                if (!MyDataReader.IsDBNull(OfficeMobileIndex))
                                {
                                    MyCustomerExcel.OfficeMobile = Convert.ToString(MyDataReader[OfficeMobileIndex]);
                                }


                                if (!MyDataReader.IsDBNull(AddressIndex))
                                {
                                    MyCustomerExcel.Address = Convert.ToString(MyDataReader[AddressIndex]);
                                }

                                if (!MyDataReader.IsDBNull(Address2Index))
                                {
                                    MyCustomerExcel.Address2 = Convert.ToString(MyDataReader[Address2Index]);
                                }

                                if (!MyDataReader.IsDBNull(SelectedIndex))
                                {
                                    // Convert.ToBoolean maps a bit column to true or false.
                                    MyCustomerExcel.Selected = Convert.ToBoolean(MyDataReader[SelectedIndex]);
                                }

                                MyList.Add(MyCustomerExcel);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure shows the message and returns the rows read so far, which may
                        // be none.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return MyList;
        }


        /// <summary>
        /// Sets Selected on every row whose Row equals the argument; if none match, nothing changes
        /// and no error is shown.
        /// </summary>
        public void UpdateSelected(int Row, bool Selected)
        {
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.CommandText = "update CustomerExcel set Selected=@Selected  where Row=@Row";
                    MyCommand.Parameters.Clear();
                    // The parameters are bound by name, so their order here does not have to match
                    // the order in the SQL text.
                    MyCommand.Parameters.AddWithValue("@Row", Row);
                    MyCommand.Parameters.AddWithValue("@Selected", Selected);
                    try
                    {
                        MyConnection.Open();
                        // The affected-row count is discarded, so an update that matches no row
                        // reports nothing.
                        MyCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                }
            }
        }

    }
}
