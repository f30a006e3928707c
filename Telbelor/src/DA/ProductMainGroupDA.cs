/*
 * Reads, adds, edits and deletes product main-group rows in SQL Server, and fetches the largest
 * main-group code. Each method opens its own short-lived SqlConnection from the connection string
 * captured in the constructor and disposes it before returning. Update calls GetById to reload the
 * stored row and compares its row-version bytes with the caller's copy before writing. Delete
 * first looks in ProductSubGroup for child rows. Errors never leave a method: each one catches
 * them, shows the exception text in a dialog and returns a fallback value (empty set, 0, null,
 * false or "").
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class ProductMainGroupDA
    {
        /// <summary>
        /// Copied once when the object is built, so a later change to SplashForm.ConStr does not
        /// reach an existing instance.
        /// </summary>
        private string _ConSTR;

        /// <summary>
        /// SplashForm.ConStr must already hold a usable connection string when this runs, because
        /// every method opens its connections with the copy taken here.
        /// </summary>
        public ProductMainGroupDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns a DataSet with one table named "ProductMainGroup" holding name and id, sorted by
        /// name. When opening the connection fails, Fill never runs and the set comes back with no
        /// tables, so ds.Tables["ProductMainGroup"] is null for the caller.
        /// </summary>
        public DataSet FindAllMain()
        {
            DataSet ds = new DataSet();
            using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = mainConnection;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = @" SELECT     dbo.ProductMainGroup.ProductMainGroupName  
                                         , dbo.ProductMainGroup.ProductMainGroupId 
                                         FROM         dbo.ProductMainGroup 
                                        Order By dbo.ProductMainGroup.ProductMainGroupName ";

                    Cmd.Parameters.Clear();

                    try
                    {
                        // Opened explicitly; Fill leaves an already open connection open, and the
                        // using block closes it afterwards.
                        mainConnection.Open();
                        using (SqlDataAdapter Adapter = new SqlDataAdapter(Cmd))
                        {
                            // This is the same Cmd the adapter was built with. The CommandTimeout
                            // of 0 set just below means no time limit in ADO.NET, instead of the
                            // 30-second default.
                            Adapter.SelectCommand = Cmd;
                            //************************
                            //Important Property***********************
                            Adapter.SelectCommand.CommandTimeout = 0;

                            Adapter.Fill(ds, "ProductMainGroup");
                        }
                    }
                    catch (Exception ex)
                    {

                        // The exception message is passed to MsgBox.ShowMessage with right-to-left
                        // reading options, and the method still returns ds.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return ds;
        } 

        /// <summary>
        /// Calls the InsertToProductMainGroup stored procedure with name and code, and returns the
        /// first column of its first result row as the new id. The result is 0 when the call
        /// throws. It is also 0 when the procedure yields no row, because ExecuteScalar then gives
        /// null and Convert.ToInt32(null) is 0. A DBNull result makes Convert.ToInt32 throw, which
        /// the catch also turns into 0.
        /// </summary>
        public int Insert(ProductMainGroupDATA MainGroupData)
        {
            int MainGroupId = 0;
            using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = mainConnection;
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandText = "InsertToProductMainGroup";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@ProductMainGroupName", MainGroupData.ProductMainGroupName);
                    Command.Parameters.AddWithValue("@ProductMainGroupCode", MainGroupData.ProductMainGroupCode);
                    

                    try
                    {
                        //******************************
                        mainConnection.Open();

                         MainGroupId = Convert.ToInt32(Command.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return  MainGroupId;
        }

        /// <summary>
        /// Criteria is appended verbatim after "FROM dbo.ProductMainGroup ", which already ends
        /// with a space. It must therefore be a complete SQL tail such as "WHERE
        /// ProductMainGroupCode = '10' ORDER BY ProductMainGroupName", or an empty string to list
        /// every row.
        /// </summary>
        public IList<ProductMainGroupDTO> FindDTO(string Criteria)
        {
            IList<ProductMainGroupDTO> lstObj = new List<ProductMainGroupDTO>();
            using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = mainConnection;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = @" SELECT ProductMainGroupId,ProductMainGroupName,ProductMainGroupCode
                                            FROM  dbo.ProductMainGroup ";

                    //***************
                    Cmd.CommandText = Cmd.CommandText + Criteria;

                    Cmd.Parameters.Clear();

                    try
                    {
                        //******************************
                        mainConnection.Open();
                        using (SqlDataReader myReader = Cmd.ExecuteReader())
                        {

                            // Each row becomes one DTO. A NULL name or code becomes "" through
                            // DBNull.ToString, while a NULL id would make Convert.ToInt32 throw
                            // and stop the loop.
                            while (myReader.Read())
                            {
                                ProductMainGroupDTO ProductMainGroupDTOobj = new ProductMainGroupDTO();
                                ProductMainGroupDTOobj.ProductMainGroupId = Convert.ToInt32(myReader["ProductMainGroupId"]);
                                ProductMainGroupDTOobj.ProductMainGroupName = myReader["ProductMainGroupName"].ToString();
                                ProductMainGroupDTOobj.ProductMainGroupCode = myReader["ProductMainGroupCode"].ToString();


                                lstObj.Add(ProductMainGroupDTOobj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After a failure part way through the read, the rows already added stay
                        // in lstObj, so the caller can receive a partial list.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return lstObj;

        }

        /// <summary>
        /// Optimistic-concurrency update. NetWorkCode reports the outcome: -1 when GetById returns
        /// null (no row or a read error), and 1 when the stored timestamp differs from the one the
        /// caller loaded. It is 0 otherwise, including when the UPDATE itself throws, since that
        /// catch leaves it at 0. Only the 0 path reaches the write.
        /// </summary>
        public void Update(ProductMainGroupDATA ProductMain_Data, out int NetWorkCode) 
        {
            NetWorkCode = 0;
            ProductMainGroupDATA MainGroupDATAobjDataBase = new ProductMainGroupDATA();
            int i;
            MainGroupDATAobjDataBase = GetById(ProductMain_Data.ProductMainGroupId);
            if (MainGroupDATAobjDataBase == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // Walks the database copy of the row-version byte by byte, comparing decimal text,
                // and the first difference returns with NetWorkCode 1. Example: client
                // {0,0,0,0,0,0,7,209} against database {0,0,0,0,0,0,7,210} matches through index
                // 6, then "209" != "210" at index 7, so nothing is written.
                int Size = MainGroupDATAobjDataBase.MyTimeStamp.GetLength(0);
                for (i = 0; i < Size; i++)
                {
                    string _arrayFromClient = ProductMain_Data.MyTimeStamp.GetValue(i).ToString();
                    string _arrayFromDataBase = MainGroupDATAobjDataBase.MyTimeStamp.GetValue(i).ToString();

                    if (_arrayFromClient != _arrayFromDataBase)
                    {
                        NetWorkCode = 1;
                        return;

                    }

                }
                // Reached only when every byte matched, meaning the stored row has not changed
                // since the caller read it. The UPDATE itself filters by id alone.
                using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd = new SqlCommand())
                    {
                        Cmd.Connection = mainConnection;
                        Cmd.CommandType = CommandType.Text;
                        Cmd.CommandText = @" update ProductMainGroup  set ProductMainGroupName=@ProductMainGroupName ,
                       ProductMainGroupCode=@ProductMainGroupCode
                       where ProductMainGroupId=@ProductMainGroupId";

                        

                        // SqlClient binds text-command parameters by name, so the order they are
                        // added in does not have to match the SQL.
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@ProductMainGroupCode", ProductMain_Data.ProductMainGroupCode);
                        Cmd.Parameters.AddWithValue("@ProductMainGroupName", ProductMain_Data.ProductMainGroupName);
                        Cmd.Parameters.AddWithValue("@ProductMainGroupId", ProductMain_Data.ProductMainGroupId);

                        try
                        {
                            //******************************
                            mainConnection.Open();
                            Cmd.ExecuteNonQuery();


                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                  MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Deletes a main group only when no ProductSubGroup row references it. Returns false when
        /// children exist or any step throws, and true otherwise. True is also returned when no
        /// ProductMainGroup row had that id, because the affected-row count is not checked.
        /// </summary>
        public bool Delete(int ProductMainGroup_Id)
        {
            bool status = false;
            using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = mainConnection;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "select ProductSubGroupId from ProductSubGroup  where ProductMainGroupId=@ProductMainGroupId";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ProductMainGroupId", ProductMainGroup_Id);

                    try
                    {
                        mainConnection.Open();
                        using (SqlDataReader myReader = Cmd.ExecuteReader())
                        {
                            myReader.Read();
                            // HasRows reports whether the result set had any rows at all,
                            // independent of what the preceding Read returned.
                            if (myReader.HasRows)
                            {
                                status = false;
                            }
                            else
                            {
                                status = true;
                            }
                        }

                        // The reader's using block has already closed it. That must happen first,
                        // because this second command runs on the same open connection, which
                        // cannot start another command while a reader is still open on it.
                        if (status == true)
                        {
                            using (SqlCommand Cdm = new SqlCommand())

                            {
                                Cdm.Connection = mainConnection;
                                Cdm.CommandType = CommandType.Text;

                                Cdm.CommandText = "Delete From ProductMainGroup where ProductMainGroupId=@ProductMainGroupId";
                                Cdm.Parameters.AddWithValue("@ProductMainGroupId", ProductMainGroup_Id);

                                Cdm.ExecuteNonQuery();
                                status = true;
                            }

                        }




                    }
                    catch (Exception ex)
                    {
                        status = false;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return status;

        } 


        /// <summary>
        /// Loads code, name and row-version for one id; the id on the result is copied from the
        /// argument, not read from the row. For an id with no row, the false from Read is ignored,
        /// so IsDBNull throws for lack of a current row. The inner catch then returns null without
        /// a dialog. Connection or query failures also give null, but with a dialog.
        /// </summary>
        public ProductMainGroupDATA GetById(int MainGroupId)
        {
            ProductMainGroupDATA MainGroupDataobj = new ProductMainGroupDATA();

            using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = mainConnection;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = "select ProductMainGroupCode,ProductMainGroupName,myTimeStamp from ProductMainGroup where ProductMainGroupId=@id";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@id", MainGroupId);

                    try
                    {

                        mainConnection.Open();
                        using (SqlDataReader myReader = Cmd.ExecuteReader())
                        {
                            try
                            {
                                myReader.Read();
                                int ProductMainGroupCodeOrdinal = myReader.GetOrdinal("ProductMainGroupCode");
                                int ProductMainGroupNameOrdinal = myReader.GetOrdinal("ProductMainGroupName");
                                int MyTimeStampOrdinal = myReader.GetOrdinal("myTimeStamp");

                                MainGroupDataobj.ProductMainGroupId = MainGroupId;
                                if (!myReader.IsDBNull(ProductMainGroupCodeOrdinal))
                                {
                                    MainGroupDataobj.ProductMainGroupCode = myReader[ProductMainGroupCodeOrdinal].ToString();
                                }


                                if (!myReader.IsDBNull(ProductMainGroupNameOrdinal))
                                {
                                    MainGroupDataobj.ProductMainGroupName = myReader[ProductMainGroupNameOrdinal].ToString();
                                }
                                // A NULL timestamp leaves MyTimeStamp at whatever
                                // ProductMainGroupDATA's constructor gives it.
                                if (!myReader.IsDBNull(MyTimeStampOrdinal))
                                {
                                    MainGroupDataobj.MyTimeStamp = (byte[])myReader[MyTimeStampOrdinal];
                                }
                                myReader.Close();
                            }
                            catch (Exception)
                            {
                                MainGroupDataobj = null;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MainGroupDataobj = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                  MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return MainGroupDataobj;
        }


        /// <summary>
        /// Runs the RETURN_MAX_ProductMainGroupCode procedure and returns its scalar as a string.
        /// If the procedure returns no rows, ExecuteScalar gives null and retObj.ToString() throws,
        /// so the catch yields "" with an error dialog. A NULL value instead gives "" silently
        /// through DBNull.ToString.
        /// </summary>
        public string RetMaxProductMainGroupCode()
        {
            string retMaxProductMainGroupCode = "";
            using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = mainConnection;

                    Cmd.CommandType = CommandType.StoredProcedure;

                    Cmd.CommandText = "RETURN_MAX_ProductMainGroupCode";

                    Cmd.Parameters.Clear();

                    try
                    {
                        mainConnection.Open();

                        object retObj = Cmd.ExecuteScalar();

                        retMaxProductMainGroupCode = retObj.ToString();
                    }
                    catch (Exception ex)
                    {
                        retMaxProductMainGroupCode = "";
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }


            return retMaxProductMainGroupCode;

        }  
    }
}
