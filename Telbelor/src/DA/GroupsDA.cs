/*
 * Reads and writes rows of the Groups table and its two lookup tables in SQL Server, opening a new
 * connection from SplashForm.ConStr on every call. Lists come back either as a DataSet
 * (FindGroupDataSet and the two lookups) or as GroupsDTO rows joined with their lookup names
 * (FindDTO). Single rows come back as GroupsDATA from GetById. Update calls GetById first and
 * compares row-version bytes before it writes, so a caller must keep the MyTimeStamp it read and
 * send it back. Every method catches its own exceptions and shows the message instead of
 * rethrowing. Callers therefore see only empty results, null or a status code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class GroupsDA
    {
        /// <summary>
        /// Copied once, in the constructor. A later change to SplashForm.ConStr does not reach an
        /// instance that already exists.
        /// </summary>
        private string _ConSTR;
        public GroupsDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a DataSet whose "Groups" table holds GroupsId and GroupsName, ordered by id.
        /// Criteria is placed verbatim between "FROM dbo.Groups " and " ORDER BY", so it must be
        /// empty or a complete WHERE clause. An empty string returns every group; "WHERE GroupsId
        /// &gt; 5" yields "... FROM dbo.Groups WHERE GroupsId &gt; 5 ORDER BY GroupsId".
        /// </summary>
        public DataSet FindGroupDataSet(string Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT GroupsId, GroupsName  FROM         dbo.Groups " + Criteria+ " ORDER BY GroupsId";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            sda.SelectCommand.CommandTimeout = 0;
                            // If opening or filling fails, the catch shows the message and the
                            // DataSet is still returned. Callers then get a DataSet without a
                            // "Groups" table rather than an exception.
                            sda.Fill(ds, "Groups");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// The head groups (سرگروه) a group is filed under, for GroupForm's choice.
        /// </summary>
        public DataSet FindGroupUpsideDataSet()
        {
            return FindLookupDataSet(" SELECT     TOP (100) PERCENT GroupUpsideId, GroupUpsideName  FROM         dbo.GroupUpside  ORDER BY GroupUpsideId", "GroupUpside");
        }

        /// <summary>
        /// The natures (ماهيت) a group can have, for GroupForm's choice.
        /// </summary>
        public DataSet FindEssenceGroupsDataSet()
        {
            return FindLookupDataSet(" SELECT     TOP (100) PERCENT Eccense_GroupId, Eccense_GroupName  FROM         dbo.Essence_Groups  ORDER BY Eccense_GroupId", "Essence_Groups");
        }

        /// <summary>
        /// Shared body of the two lookup methods. It runs the given SQL with no parameters, fills
        /// the rows into a table named TableName, and on error shows the message and returns the
        /// DataSet as it stands.
        /// </summary>
        private DataSet FindLookupDataSet(string Sql, string TableName)
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = Sql;
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(ds, TableName);
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Loads one Groups row into GroupsDATA, and a NULL column leaves its property at the
        /// default. If no row has this id, Read returns false and the first IsDBNull call throws.
        /// The catch then shows the error and the method returns null, and Update relies on that
        /// null.
        /// </summary>
        public GroupsDATA GetById(int Group_Id)
        {
            GroupsDATA Group = new GroupsDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from Groups where GroupsId=@id";
                    cmd.Parameters.Clear();
                    // The id goes in as a parameter, so it is never spliced into the SQL text.
                    cmd.Parameters.AddWithValue("@id", Group_Id);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int ind_GroupsName = dr.GetOrdinal("GroupsName");
                            int ind_GroupsUpsideId = dr.GetOrdinal("GroupUpsideId");
                            int ind_Eccense_GroupId = dr.GetOrdinal("Eccense_GroupId");
                            // myTimeStamp is read as raw bytes. Update compares these bytes one by
                            // one with the copy the caller holds, to tell whether the row changed
                            // after the caller loaded it.
                            int ind_myTimeStamp = dr.GetOrdinal("myTimeStamp");

                            Group.GroupsId = Group_Id;
                            if (!dr.IsDBNull(ind_GroupsName)) { Group.GroupsName = dr.GetString(ind_GroupsName); }
                            if (!dr.IsDBNull(ind_GroupsUpsideId)) { Group.GroupupsideId = Convert.ToInt32(dr[ind_GroupsUpsideId].ToString()); }
                            if (!dr.IsDBNull(ind_Eccense_GroupId)) { Group.Eccense_GroupId = Convert.ToInt32(dr[ind_Eccense_GroupId].ToString()); }
                            if (!dr.IsDBNull(ind_myTimeStamp)) { Group.MyTimeStamp = (byte[])dr[ind_myTimeStamp]; }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Nulling the result lets Update tell a missing or unreadable row apart
                        // from a loaded one; it maps null to NetWorkCode -1.
                        Group = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
            return Group;
        }

        /// <summary>
        /// Adds a group through the InsertToGroups stored procedure. The new id is not read back,
        /// and a failure is only shown, so the caller does not learn whether the row was added.
        /// </summary>
        public void Insert(GroupsDATA GroupData)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToGroups";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@GroupsName", GroupData.GroupsName);
                    cmd.Parameters.AddWithValue("@GroupupsideId", GroupData.GroupupsideId);
                    cmd.Parameters.AddWithValue("@Eccense_GroupId", GroupData.Eccense_GroupId);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
        }

        /// <summary>
        /// Rows with GroupsId 12 or lower are never deleted, because the extra condition makes the
        /// statement match zero rows for them and no error is raised. Nothing reports how many rows
        /// were removed.
        /// </summary>
        public void Delete(int GroupId)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Delete From Groups  where GroupsId=@GroupsId AND GroupsId>12";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@GroupsId", GroupId);

                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
        }

        /// <summary>
        /// Optimistic update with three outcomes for NetWorkCode. It is -1 when the row could not
        /// be loaded (unknown id or read error). It is 1 when any stored timestamp byte differs
        /// from Groups.MyTimeStamp, and then nothing is written. Otherwise it is 0 once the write
        /// has been attempted, and a failed UPDATE is only shown and still leaves 0.
        /// </summary>
        public void Update(GroupsDATA Groups, out int NetWorkCode)
        {
            NetWorkCode = 0;
            GroupsDATA DbGroups = GetById(Groups.GroupsId);
            if (DbGroups == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop length comes from the database copy, and each byte is compared through its
            // string form. For example, given bytes {0,…,7,209} against stored {0,…,7,210}, the
            // last position gives "209" and "210", which differ, so the method stops with 1.
            int TimestampSize = DbGroups.MyTimeStamp.GetLength(0);
            for (int j = 0; j < TimestampSize; j++)
            {
                string GivenValue = Groups.MyTimeStamp.GetValue(j).ToString();
                string DbValue = DbGroups.MyTimeStamp.GetValue(j).ToString();
                if (GivenValue != DbValue)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Only the name and the two lookup ids are written, and GroupsId picks the
                    // row. MyTimeStamp is not set here.
                    cmd.CommandText = "update Groups set GroupsName=@GroupsName,"+
                                      "GroupUpsideId=@GroupUpsideId,Eccense_GroupId=@Eccense_GroupId"+
                                      " where GroupsId=@GroupsId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@GroupsName", Groups.GroupsName);
                    cmd.Parameters.AddWithValue("@GroupUpsideId", Groups.GroupupsideId);
                    cmd.Parameters.AddWithValue("@Eccense_GroupId", Groups.Eccense_GroupId);
                    cmd.Parameters.AddWithValue("@GroupsId", Groups.GroupsId);

                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
        }

        /// <summary>
        /// Returns each group together with the names of its head group and its nature. The INNER
        /// JOINs drop any group whose GroupUpsideId or Eccense_GroupId has no match in its lookup
        /// table. Criteria is appended right after "dbo.GroupUpside.GroupUpsideId", which ends
        /// without a space, so it must begin with one, for example " WHERE dbo.Groups.GroupsId =
        /// 3".
        /// </summary>
        public IList<GroupsDTO> FindDTO(string Criteria)
        {
            IList<GroupsDTO> DTO_List = new List<GroupsDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Groups.GroupsId,  "+
                                      "dbo.Groups.GroupsName, dbo.Groups.GroupUpsideId, dbo.Groups.Eccense_GroupId,"+
                                      "dbo.Essence_Groups.Eccense_GroupName, dbo.GroupUpside.GroupUpsideName "+
                                      " FROM         dbo.Groups INNER JOIN  "+
                                      " dbo.Essence_Groups ON dbo.Groups.Eccense_GroupId =   "+
                                      "dbo.Essence_Groups.Eccense_GroupId INNER JOIN   dbo.GroupUpside ON dbo.Groups.GroupUpsideId =  "+ 
                                      " dbo.GroupUpside.GroupUpsideId";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                GroupsDTO DTO = new GroupsDTO();
                                // GroupsId is unboxed with a direct cast, so that column must come
                                // back as int. The two lookup ids are converted through their
                                // string form instead.
                                DTO.GroupsId = (int)dr["GroupsId"];
                                DTO.GroupUpsideId = Convert.ToInt32(dr["GroupUpsideId"].ToString());
                                DTO.Eccense_GroupId = Convert.ToInt32(dr["Eccense_GroupId"].ToString());
                                DTO.GroupsName = dr["GroupsName"].ToString();
                                DTO.GroupUpsideName = dr["GroupUpsideName"].ToString();
                                DTO.Eccense_GroupName = dr["Eccense_GroupName"].ToString();
                                DTO_List.Add(DTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the other methods, this one reports errors with a plain
                        // MessageBox. Rows read before a failure stay in DTO_List and are
                        // returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return DTO_List;
        }
    }
}
