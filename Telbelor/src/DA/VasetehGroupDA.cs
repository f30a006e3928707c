/*
 * Gives the VasetehGroup table its lookup, insert, update, delete and next-code operations. Each
 * operation opens its own SqlConnection from the string copied at construction and closes it
 * through using blocks. Errors are caught inside every method and shown to the user, either
 * through MsgBox.ShowMessage with right-to-left options or through a plain MessageBox. The method
 * then returns its default result (an empty set or list, 0, null, false or an empty string), so
 * callers must treat those defaults as failure. Update relies on GetById to fetch the stored row
 * version before writing, and Delete first checks the Customer table so that a group still
 * referenced there is kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    // کلاس واکشی اطلاعات از بانک اطلاعاتی 
    // VasetehGroup
    public class VasetehGroupDA
    {
        // ستون اتصال دیتابیس
        private string _ConSTR;


        // کانستراکتور
        public VasetehGroupDA()
        {
            // Read once per instance, so SplashForm.ConStr has to be set before construction.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Criteria lands between the FROM and ORDER BY clauses, so it must be empty or a whole
        /// WHERE clause led by a space; rows come back sorted by VasetehGroupName in a DataTable
        /// named VasetehGroup.
        /// </summary>
        public DataSet FindAllVasetehGroup(string Criteria)
        {
            DataSet DS = new DataSet();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;

                    command.CommandType = CommandType.Text;

                    command.CommandText = " SELECT     TOP (100) PERCENT VasetehGroupId, VasetehGroupName " +
                                         " FROM         dbo.VasetehGroup " + Criteria +
                                         " ORDER BY VasetehGroupName ";

                    command.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(command))
                        {
                            da.SelectCommand = command;
                            // A timeout of zero removes the command's time limit, so a slow query
                            // waits instead of failing.
                            da.SelectCommand.CommandTimeout = 0;
                            // The connection was opened explicitly above; Fill leaves an already
                            // open connection open, and the using block closes it afterwards.
                            da.Fill(DS, "VasetehGroup");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                   System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);

                    }
                }
            }

            return DS;
        }

        // واکشی اطلاعات گروه واسطه بر اساس شرط
        public IList<Model.DTO.VasetehGroupDTO> FindDTO(string Criteria)
        {
            IList<Model.DTO.VasetehGroupDTO> List = new List<Model.DTO.VasetehGroupDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;

                    command.CommandType = CommandType.Text;

                    // Criteria is appended with no space after the table name, so a non-empty
                    // value must begin with one, for example " WHERE ..."; if reading fails
                    // partway, the catch ends the loop and the list keeps the DTOs already added.
                    command.CommandText = "SELECT  * FROM   dbo.VasetehGroup";
                    command.CommandText += Criteria;

                    command.Parameters.Clear();


                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            while (dr.Read())
                            {

                                Model.DTO.VasetehGroupDTO item = new Model.DTO.VasetehGroupDTO();
                                // Convert.ToInt32 throws on a DBNull id, while ToString turns a
                                // DBNull code or name into an empty string.
                                item.VasetehGroupId = Convert.ToInt32(dr["VasetehGroupId"]);
                                item.VasetehGroupCode = dr["VasetehGroupCode"].ToString();
                                item.VasetehGroupName = dr["VasetehGroupName"].ToString();
                                List.Add(item);
                            }
                        }

                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            return List;
        }


        // ثبت  در بانک اطلاعاتی
        public int Insert(VasetehGroupDATA VasetehGroupData)
        {
            // Holds the first column of the first row that InsertToVasetehGroup returns, converted
            // to int; it stays 0 when the call fails.
            int RetInsert = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;

                    command.CommandType = CommandType.StoredProcedure;

                    command.CommandText = "InsertToVasetehGroup";
                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@VasetehGroupName", VasetehGroupData.VasetehGroupName);
                    command.Parameters.AddWithValue("@VasetehGroupCode", VasetehGroupData.VasetehGroupCode);


                    try
                    {
                        con.Open();

                        // ExecuteScalar reads only the first column of the first row and ignores
                        // any other result.
                        RetInsert = Convert.ToInt32(command.ExecuteScalar());
                    }
                    catch (System.Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                   System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);

                    }
                }
            }

            return RetInsert;
        }

        // ویرایش در بانک اطلاعاتی
        public void Update(VasetehGroupDATA VasetehGroupData, out int NetWorkCode)
        {

            // NetWorkCode reports the outcome: 0 when the update was attempted, -1 when GetById
            // returned null, and 1 when the caller's MyTimeStamp differs from the stored one. A
            // database error in the final update shows the message and still leaves it at 0.
            NetWorkCode = 0;
            // A fresh read of the row supplies the version to compare against; for an id with no
            // row, GetById fails when reading the columns and returns null, which ends here with
            // -1.
            VasetehGroupDATA VasetehGroupData1 = GetById(VasetehGroupData.VasetehGroupId);
            if (VasetehGroupData1 == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The arrays are compared byte by byte over the stored array's length; for example, if
            // the stored bytes end in 07 and the caller's copy ends in 06, the last index differs
            // and the method returns 1 without writing.
            int maxRow = VasetehGroupData1.MyTimeStamp.GetLength(0);
            for (int i = 0; i < maxRow; i++)
            {
                string NewTimeStamp = VasetehGroupData.MyTimeStamp.GetValue(i).ToString();
                string OldTimestamp = VasetehGroupData1.MyTimeStamp.GetValue(i).ToString();
                if (NewTimeStamp != OldTimestamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            // This point is reached only when every byte matched, so a save from a copy whose
            // version no longer matches the table is refused.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;

                    command.CommandText = "update VasetehGroup set VasetehGroupName=@VasetehGroupName,VasetehGroupCode=@VasetehGroupCode " +
                                         "  where VasetehGroupId=@VasetehGroupId";
                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@VasetehGroupName", VasetehGroupData.VasetehGroupName);
                    command.Parameters.AddWithValue("@VasetehGroupCode", VasetehGroupData.VasetehGroupCode);
                    command.Parameters.AddWithValue("@VasetehGroupId", VasetehGroupData.VasetehGroupId);

                    try
                    {
                        con.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (System.Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                   System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);

                    }
                }
            }

        }


        // واکشی اطلاعات از پایگاه داده بر اساس شماره
        public Model.Data.VasetehGroupDATA GetById(int VasetehGroupId)
        {
            // Starts as an empty object and is replaced by null on any error, so callers get
            // either a filled object or null.
            Model.Data.VasetehGroupDATA VasetehGroupData = new Model.Data.VasetehGroupDATA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;

                    command.CommandType = CommandType.Text;

                    command.CommandText = "select * from VasetehGroup where VasetehGroupId=@VasetehGroupId";
                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@VasetehGroupId", VasetehGroupId);

                    try
                    {
                        con.Open();

                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            dr.Read();

                            int i_VasetehGroupName = dr.GetOrdinal("VasetehGroupName");
                            int i_VasetehGroupCode = dr.GetOrdinal("VasetehGroupCode");
                            int iMyTimeStamp = dr.GetOrdinal("myTimeStamp");


                            // The id is copied from the argument rather than read; a null column
                            // leaves its property at the default, so a null name, code or
                            // timestamp stays null.
                            VasetehGroupData.VasetehGroupId = VasetehGroupId;
                            if (!dr.IsDBNull(i_VasetehGroupName))
                            {
                                VasetehGroupData.VasetehGroupName = dr.GetString(i_VasetehGroupName);
                            }
                            if (!dr.IsDBNull(i_VasetehGroupCode))
                            {
                                VasetehGroupData.VasetehGroupCode = dr.GetString(i_VasetehGroupCode);
                            }
                            if (!dr.IsDBNull(iMyTimeStamp))
                            {
                                // The row version is kept as the raw byte array so Update can
                                // compare it byte by byte.
                                VasetehGroupData.MyTimeStamp = (byte[])dr[iMyTimeStamp];
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        VasetehGroupData = null;
                        System.Windows.Forms.MessageBox.Show(ex.Message);

                    }
                }
            }

            return VasetehGroupData;
        }

        // حذف از بانک اطلاعاتی
        public bool Delete(int VasetehGroupId)
        {
            // Becomes true only after the delete statement has run; a group still used by any
            // Customer row is left in place and false is returned.
            bool CanDelete = false;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;

                    command.CommandType = CommandType.Text;

                    command.CommandText = "select * from Customer " +
                                          " where VasetehGroupId=@VasetehGroupId";
                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@VasetehGroupId", VasetehGroupId);

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            dr.Read();

                            // HasRows tells whether the Customer query matched anything; only when
                            // no customer refers to the group does the delete go ahead.
                            if (!dr.HasRows)
                            {
                                // The reader has to be closed before command1 runs on the same
                                // connection, because an open reader blocks other commands on that
                                // connection unless multiple active result sets are enabled.
                                dr.Close();
                                using (SqlCommand command1 = new SqlCommand())
                                {
                                    command1.Connection = con;
                                    command1.CommandType = CommandType.Text;

                                    command1.CommandText = "Delete From VasetehGroup where VasetehGroupId=@VasetehGroupId ";
                                    command1.Parameters.Clear();
                                    command1.Parameters.AddWithValue("@VasetehGroupId", VasetehGroupId);

                                    command1.ExecuteNonQuery();
                                }
                                CanDelete = true;

                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return CanDelete;
        }
        /// <summary>
        /// Returns, as text, the single value that the RETURN_MAX_VasetehGroupCode procedure
        /// yields; any failure shows the error and leaves the result as an empty string.
        /// </summary>
        public string RetVasetehGroupCode()
        {
     
            string RetCode = "";

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;

                    command.CommandType = CommandType.StoredProcedure;

                    command.CommandText = "RETURN_MAX_VasetehGroupCode";
                    command.Parameters.Clear();


                    try
                    {
                        con.Open();


                        object ret = command.ExecuteScalar();

                        RetCode = ret.ToString();
                    }
                    catch (System.Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                  System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);

                    }
                }
            }

            return RetCode;
        
        }
    }
}
