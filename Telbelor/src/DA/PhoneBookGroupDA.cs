/*
 * Reads and writes phone book groups in the PhoneBookGroup table, opening a new SqlConnection for
 * every call from the connection string taken at construction. Update relies on GetById: it
 * reloads the row and compares the stored timestamp bytes with the caller's copy before it writes,
 * and reports the outcome through NetWorkCode. Delete first looks in PhoneBook for rows that point
 * at the group and removes the group only when there are none. Every method catches its own
 * exceptions, passes the message to MsgBox.ShowMessage or MessageBox.Show, and returns an empty,
 * zero, null or false result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class PhoneBookGroupDA
    {
        /// <summary>
        /// Connection string copied once in the constructor. A later change to SplashForm.ConStr
        /// does not reach an instance that already exists, because each method builds its own
        /// SqlConnection from this copy.
        /// </summary>
        private string _ConSTR;

        public PhoneBookGroupDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a DataSet whose table "PhoneBookGroup" holds every group's id and name. On
        /// failure the same DataSet comes back with whatever Fill loaded, usually no table at all,
        /// so callers should check Tables before indexing into it.
        /// </summary>
        public DataSet FindAllPhoneBookGroup()
        {
            DataSet RetutnObjects = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row. The ORDER BY on PhoneBookGroupId sets the
                    // order of the rows in the filled table.
                    Com.CommandText = " SELECT     TOP (100) PERCENT PhoneBookGroupId, PhoneBookGroupName  FROM         dbo.PhoneBookGroup  ORDER BY PhoneBookGroupId";
                    Com.Parameters.Clear();
                    try
                    {
                        // The connection is opened by hand. Fill leaves an already open connection
                        // open, and the surrounding using block closes it.
                        Con.Open();
                        using (SqlDataAdapter myda = new SqlDataAdapter(Com))
                        {
                            myda.SelectCommand = Com;
                            // A CommandTimeout of 0 makes ADO.NET wait without limit, so a large
                            // table cannot make Fill time out.
                            myda.SelectCommand.CommandTimeout = 0;
                            myda.Fill(RetutnObjects, "PhoneBookGroup");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return RetutnObjects;
        }

        /// <summary>
        /// Inserts a group and returns its new PhoneBookGroupId, or 0 if anything fails. Only
        /// PhoneBookGroupName is taken from the argument.
        /// </summary>
        public int Insert(PhoneBookGroupDATA PhoneBookGroupData)
        {
            int BackObject = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // The INSERT and SELECT scope_identity() run as one batch on one connection,
                    // so the identity belongs to this insert. ExecuteScalar returns the first
                    // column of the first result set, and only the SELECT produces one.
                    Com.CommandText = "Insert INTO PhoneBookGroup (PhoneBookGroupName) Values (@PhoneBookGroupName)  select scope_identity() as PhoneBookGroupId ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@PhoneBookGroupName", PhoneBookGroupData.PhoneBookGroupName);
                    try
                    {
                        Con.Open();
                        // scope_identity() yields a numeric value rather than an int, so
                        // Convert.ToInt32 is used instead of a cast.
                        BackObject = Convert.ToInt32(Com.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        // Callers get 0 back whenever the insert or the connection fails, after
                        // the message has been shown.
                        BackObject = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return BackObject;
        }

        /// <summary>
        /// Returns the groups that match a SQL tail supplied by the caller. An empty Criteria
        /// returns every row, in whatever order the server chooses.
        /// </summary>
        public IList<PhoneBookGroupDTO> FindDTO(string Criteria)
        {
            IList<PhoneBookGroupDTO> TheObjects = new List<PhoneBookGroupDTO>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "SELECT    PhoneBookGroupId, PhoneBookGroupName  FROM         dbo.PhoneBookGroup  ";
                    // Criteria is appended to the text as given. For example " WHERE
                    // PhoneBookGroupId = 3 ORDER BY PhoneBookGroupName" gives the full statement,
                    // and it must be valid SQL that can follow the FROM clause.
                    Com.CommandText += Criteria;
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader myReader = Com.ExecuteReader())
                        {
                            int PhoneBookGroupIdIndex = myReader.GetOrdinal("PhoneBookGroupId");
                            int PhoneBookGroupNameIndex = myReader.GetOrdinal("PhoneBookGroupName");
                            while (myReader.Read())
                            {
                                PhoneBookGroupDTO aPhoneBookGroupDTO = new PhoneBookGroupDTO();
                                // A NULL column leaves that DTO property as the new object set it,
                                // and the row is still added to the list.
                                if (!myReader.IsDBNull(PhoneBookGroupIdIndex))
                                {
                                    aPhoneBookGroupDTO.PhoneBookGroupId = Convert.ToInt32(myReader[PhoneBookGroupIdIndex]);
                                }
                                if (!myReader.IsDBNull(PhoneBookGroupNameIndex))
                                {
                                    aPhoneBookGroupDTO.PhoneBookGroupName = Convert.ToString(myReader[PhoneBookGroupNameIndex]);
                                }

                                TheObjects.Add(aPhoneBookGroupDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors here go to the plain MessageBox. Any rows read before the failure
                        // stay in the returned list.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return TheObjects;
        }

        /// <summary>
        /// Loads one group by id, including its timestamp bytes, for editing and for Update's
        /// concurrency check. Returns null when the query fails or no row matches.
        /// </summary>
        public PhoneBookGroupDATA GetById(int PhoneBookGroup_Id)
        {
            PhoneBookGroupDATA PhoneBookGroupData = new PhoneBookGroupDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "select PhoneBookGroupName,myTimeStamp from PhoneBookGroup where PhoneBookGroupId=@PhoneBookGroupId";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@PhoneBookGroupId", PhoneBookGroup_Id);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader myReader = Com.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, the first
                            // IsDBNull throws, and the catch turns the result into null.
                            myReader.Read();
                            // The first ordinal is that of PhoneBookGroupName and the second that
                            // of myTimeStamp. The reads below use them in that order.
                            int PhoneBookGroupIdIndex = myReader.GetOrdinal("PhoneBookGroupName");
                            int PhoneBookGroupNameIndex = myReader.GetOrdinal("myTimeStamp");
                            // The id comes from the argument because the query does not select it.
                            PhoneBookGroupData.PhoneBookGroupId = PhoneBookGroup_Id;
                            if (!myReader.IsDBNull(PhoneBookGroupIdIndex))
                            {
                                PhoneBookGroupData.PhoneBookGroupName = myReader.GetString(PhoneBookGroupIdIndex);
                            }

                            if (!myReader.IsDBNull(PhoneBookGroupNameIndex))
                            {
                                // The raw timestamp bytes are kept so that Update can compare
                                // them, byte by byte, with the current row.
                                PhoneBookGroupData.MyTimeStamp = (byte[])myReader[PhoneBookGroupNameIndex];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null is the signal that Update turns into NetWorkCode -1.
                        PhoneBookGroupData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return PhoneBookGroupData;
        }

        /// <summary>
        /// Writes a new group name only when the caller's timestamp still matches the stored one.
        /// NetWorkCode is 0 when the update runs, -1 when the row cannot be reloaded, and 1 when
        /// the timestamps differ.
        /// </summary>
        public void Update(PhoneBookGroupDATA PhoneBookGroupData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            //ببینیم نویئه آن تایم استمپ با هم فرق نکند
            PhoneBookGroupDATA TempObject;
            TempObject = GetById(PhoneBookGroupData.PhoneBookGroupId);
            if (TempObject == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the length of the stored timestamp and compares each element as
            // text. For example, stored last byte 209 against the caller's 210 compares "209" with
            // "210", which sets code 1 and returns without writing.
            int Board = TempObject.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Board; i++)
            {
                string NewObjrct = PhoneBookGroupData.MyTimeStamp.GetValue(i).ToString();
                string FindObject = TempObject.MyTimeStamp.GetValue(i).ToString();
                if (NewObjrct != FindObject)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            //ویرایش
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // The WHERE clause filters on the id alone. The timestamp test above is the
                    // only concurrency check.
                    Com.CommandText = "update PhoneBookGroup set PhoneBookGroupName=@PhoneBookGroupName  where PhoneBookGroupId=@PhoneBookGroupId";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@PhoneBookGroupName", PhoneBookGroupData.PhoneBookGroupName);
                    Com.Parameters.AddWithValue("@PhoneBookGroupId", PhoneBookGroupData.PhoneBookGroupId);
                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // A failure of the update is only shown in the message box, and
                        // NetWorkCode stays 0.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a group only when no PhoneBook row references it. Returns true once the DELETE
        /// has run and false when dependents exist or any step throws.
        /// </summary>
        public bool Delete(int PhoneBookGroup_Id)
        {
            //عدم وجود رکورد وابسته
            bool Result = false;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = " SELECT     PhoneBookId  FROM  dbo.PhoneBook  WHERE     (PhoneBookGroupId = @PhoneBookGroupId)";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@PhoneBookGroupId", PhoneBookGroup_Id);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader myReader = Com.ExecuteReader())
                        {
                            // HasRows does not depend on the Read call before it. It is true when
                            // at least one PhoneBook row has this group id, and in that case
                            // nothing is deleted and Result stays false.
                            myReader.Read();
                            if (!myReader.HasRows)
                            {
                                // The reader must be closed before DeleteCom runs, because a
                                // connection allows only one open reader at a time unless multiple
                                // active result sets are enabled.
                                myReader.Close();
                                using (SqlCommand DeleteCom = new SqlCommand())
                                {
                                    DeleteCom.Connection = Con;
                                    DeleteCom.CommandType = CommandType.Text;
                                    DeleteCom.CommandText = "Delete From PhoneBookGroup  where PhoneBookGroupId=@PhoneBookGroupId";
                                    DeleteCom.Parameters.Clear();
                                    DeleteCom.Parameters.AddWithValue("@PhoneBookGroupId", PhoneBookGroup_Id);
                                    DeleteCom.ExecuteNonQuery();
                                    // True once the statement has run without an exception, even
                                    // if no group with this id existed and no row was removed.
                                    Result = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return Result;
        }
    }
}
