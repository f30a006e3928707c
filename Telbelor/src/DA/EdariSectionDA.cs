/*
 * Does the create, read, update and delete work for administrative sections (EdariSection) against
 * SQL Server, each method on its own short-lived connection. Errors are shown in a message box,
 * and the method then returns a fallback value (an empty result, 0, false or null) and does not
 * throw. GetById also fills in the section's subsections through EdariSubSectionDA. Update calls
 * GetById first and compares row timestamps, so an edit based on stale data is refused. Delete
 * refuses a section that still has rows in EdariSectionErjaaatOfSefareshChap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.DA
{
    public class EdariSectionDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, when the object is built.
        /// </summary>
        private string _ConSTR;
        public EdariSectionDA()
        {
            this._ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;

        }
        /// <summary>
        /// Gives a DataSet whose only table, "EdariSection", holds the id and name of every section
        /// in id order, for example for binding a list control. On error the DataSet comes back
        /// with no table.
        /// </summary>
        public DataSet FindAllEdariSection()
        {
            DataSet ds = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // With ORDER BY at the top level, the ids come back ascending whatever TOP (100)
                // PERCENT does.
                theCommand.CommandText = " SELECT     TOP (100) PERCENT EdariSectionId, EdariSectionName " +
                 " FROM         dbo.EdariSection" +
                 " ORDER BY EdariSectionId";
                theCommand.Parameters.Clear();
                try
                {
                    theConnection.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                    {
                        da.SelectCommand = theCommand;
                        // A CommandTimeout of 0 lets the query run with no time limit.
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds, "EdariSection");
                    }
                }
                catch (Exception theException)
                {
                    MsgBox.ShowMessage(0, theException.Message, "خطا  ", "تائید", "", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }

            return ds;
        }
        /// <summary>
        /// Loads one section with its subsections. Returns null if the id has no row, if reading
        /// fails, or if loading the subsections fails. A column that is NULL in the database leaves
        /// that property at whatever the new object's default is.
        /// </summary>
        public Telbelor.Model.Data.EdariSectionDATA GetById(int EdariSectionId)
        {
            Telbelor.Model.Data.EdariSectionDATA My_EdariSectionData = new Telbelor.Model.Data.EdariSectionDATA();
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "SELECT      EdariSectionName, Description, " +
                   " UserId, myTimeStamp ,SabtDate,SabtTime " +
                    " FROM         dbo.EdariSection " +
                    " WHERE EdariSectionId=@EdariSectionId ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@EdariSectionId", EdariSectionId);

                try
                {
                    theConnection.Open();
                    using (SqlDataReader theReader = theCommand.ExecuteReader())
                    {
                        try
                        {
                            // The return value of Read is not checked, so when no row exists the
                            // IsDBNull calls below throw and the inner catch turns that into null.
                            theReader.Read();

                            int EdariSectionName = theReader.GetOrdinal("EdariSectionName");
                            int Description = theReader.GetOrdinal("Description");
                            int UserId = theReader.GetOrdinal("UserId");
                            int myTimeStamp = theReader.GetOrdinal("myTimeStamp");
                            int SabtDate = theReader.GetOrdinal("SabtDate");
                            int SabtTime = theReader.GetOrdinal("SabtTime");
                            // Set from the argument, since the query does not select
                            // EdariSectionId.
                            My_EdariSectionData.EdariSectionId = EdariSectionId;
                            if (!theReader.IsDBNull(EdariSectionName))
                                My_EdariSectionData.EdariSectionName = Convert.ToString(theReader[EdariSectionName]);
                            if (!theReader.IsDBNull(Description))
                                My_EdariSectionData.Description = Convert.ToString(theReader[Description]);
                            if (!theReader.IsDBNull(UserId))
                                My_EdariSectionData.UserId = Convert.ToInt32(theReader[UserId]);
                            if (!theReader.IsDBNull(myTimeStamp))
                                My_EdariSectionData.MyTimeStamp = (byte[])theReader[myTimeStamp];
                            if (!theReader.IsDBNull(SabtDate))
                                My_EdariSectionData.SabtDate = Convert.ToDateTime(theReader[SabtDate]);
                            if (!theReader.IsDBNull(SabtTime))
                                My_EdariSectionData.SabtTime = Convert.ToString(theReader[SabtTime]);
                        }
                        catch (Exception errRead)
                        {
                            // A missing row ends here quietly, with no message shown at this
                            // level.
                            My_EdariSectionData = null;
                        }
                    }
                }
                catch (Exception theException)
                {
                    // Connection or query errors are shown to the user, and the result is null.
                    My_EdariSectionData = null;
                    MsgBox.ShowMessage(0, theException.Message, "خطا  ", "تائید", "", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            // Subsections are read through EdariSubSectionDA on a separate connection after the
            // first one has closed. Any exception here shows a message and discards the whole
            // result.
            try
            {
                EdariSubSectionDA My_EdariSubSectionDA = new EdariSubSectionDA();
                My_EdariSectionData.TheEdariSubSection = My_EdariSubSectionDA.GetByEdariSectionId(EdariSectionId);
            }
            catch (Exception errEdariSubSectionList)
            {
                System.Windows.Forms.MessageBox.Show(errEdariSubSectionList.Message);
                My_EdariSectionData = null;

            }
            return My_EdariSectionData;
        }
        /// <summary>
        /// Inserts a new section and returns the identity value the database gave it. Returns 0
        /// when the insert fails, because the error is only shown in a message box.
        /// </summary>
        public Int32 Insert(Telbelor.Model.Data.EdariSectionDATA My_EdariSectionData)
        {
            Int32 NewEdariSectionId = 0;
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // Both statements run in one batch. scope_identity() returns the id made by this
                // INSERT in this scope, so ExecuteScalar reads the new key directly, for example
                // 42 if that is the identity just produced.
                theCommand.CommandText = " Insert Into EdariSection " +
                                       "  (EdariSectionName,Description," +
                                       "UserId,SabtDate,SabtTime,SabtDay) " +
                                       "  values " +
                                       "  (@EdariSectionName,@Description," +
                                       "@UserId,@SabtDate,@SabtTime,@SabtDay ) " +
                                   "      select scope_identity() as EdariSectionId ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@EdariSectionName", My_EdariSectionData.EdariSectionName);
                theCommand.Parameters.AddWithValue("@Description", My_EdariSectionData.Description);
                theCommand.Parameters.AddWithValue("@UserId", My_EdariSectionData.UserId);
                theCommand.Parameters.AddWithValue("@SabtDate", My_EdariSectionData.SabtDate);
                theCommand.Parameters.AddWithValue("@SabtTime", My_EdariSectionData.SabtTime);
                theCommand.Parameters.AddWithValue("@SabtDay", My_EdariSectionData.SabtDay);
                try
                {
                    theConnection.Open();
                    // Convert.ToInt32 turns the decimal that scope_identity() returns into an int.
                    NewEdariSectionId = Convert.ToInt32(theCommand.ExecuteScalar());
                }
                catch (Exception theException)
                {
                    MsgBox.ShowMessage(0, theException.Message, "خطا  ", "تائید", "", "",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            return NewEdariSectionId;
        }
        /// <summary>
        /// Saves the name, description and user of an existing section. NetWorkCode reports the
        /// outcome: 0 means the update ran or hit a database error that was shown in a message box,
        /// -1 means the section could not be loaded, and 1 means the stored row has changed since
        /// the caller read it, so nothing is written.
        /// </summary>
        public void Update(Telbelor.Model.Data.EdariSectionDATA My_EdariSectionData, out Int32 NetWorkCode)
        {
            NetWorkCode = 0;
            // Reloads the stored row, with its subsections, only to get its current timestamp for
            // the check below.
            Telbelor.Model.Data.EdariSectionDATA My_EdariSectionData1 = GetById(My_EdariSectionData.EdariSectionId);
            if (My_EdariSectionData1 == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over as many bytes as the stored timestamp has, and reads the caller's
            // timestamp at the same positions.
            int Count = My_EdariSectionData1.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Count; i++)
            {
                // Each byte is compared as its decimal text, which is equal only when the byte
                // values are equal. For example, if the stored bytes end in 7, 211 and the
                // caller's bytes end in 7, 210, the last position differs and the method returns
                // 1.
                string myStr1 = My_EdariSectionData.MyTimeStamp.GetValue(i).ToString();
                string myStr2 = My_EdariSectionData1.MyTimeStamp.GetValue(i).ToString();
                if (myStr1 != myStr2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            // Reached only when every timestamp byte matched, meaning the caller's copy is still
            // current.
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // SabtDate, SabtTime and SabtDay are not in the SET list, so the recorded creation
                // stamp stays as it was when the row was inserted.
                theCommand.CommandText = "update EdariSection " +
                                         "  set EdariSectionName=@EdariSectionName, " +
                                         "  Description=@Description," +
                                          "UserId=@UserId" +
                   " where EdariSectionId=@EdariSectionId";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@EdariSectionName", My_EdariSectionData.EdariSectionName);
                theCommand.Parameters.AddWithValue("@Description", My_EdariSectionData.Description);
                theCommand.Parameters.AddWithValue("@UserId", My_EdariSectionData.UserId);
                theCommand.Parameters.AddWithValue("@EdariSectionId", My_EdariSectionData.EdariSectionId);
                try
                {
                    theConnection.Open();
                    theCommand.ExecuteNonQuery();
                }
                catch (Exception theException)
                {
                    MsgBox.ShowMessage(0, theException.Message, "خطا  ", "تائید", "", "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }

        /// <summary>
        /// Lists sections with the name of the user who recorded each one, for display. The INNER
        /// JOIN leaves out any section whose UserId has no row in Users. On error the list is
        /// returned with whatever rows were read so far.
        /// </summary>
        public IList<Telbelor.Model.DTO.EdariSectionDTO> FindDTO(string Criteria)
        {
            IList<Telbelor.Model.DTO.EdariSectionDTO> My_EdariSectionDTOList = new List<Telbelor.Model.DTO.EdariSectionDTO>();
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = " SELECT     dbo.EdariSection.EdariSectionId, dbo.EdariSection.EdariSectionName, " +
                                       " dbo.EdariSection.Description, dbo.Users.UserName " +
                                       " FROM         dbo.EdariSection INNER JOIN " +
                                       " dbo.Users ON dbo.EdariSection.UserId = dbo.Users.UserId ";
                // Criteria is appended as raw SQL text right after the join, so the caller passes
                // a clause that fits there, such as a WHERE filter and/or ORDER BY, or nothing.
                theCommand.CommandText += Criteria;
                theCommand.Parameters.Clear();
                try
                {
                    theConnection.Open();
                    using (SqlDataReader theReader = theCommand.ExecuteReader())
                    {

                        // Column positions are looked up once, before the loop, and reused for
                        // every row.
                        int EdariSectionId = theReader.GetOrdinal("EdariSectionId");
                        int EdariSectionName = theReader.GetOrdinal("EdariSectionName");
                        int Description = theReader.GetOrdinal("Description");
                        int UserName = theReader.GetOrdinal("UserName");


                        while (theReader.Read())
                        {
                            Telbelor.Model.DTO.EdariSectionDTO My_EdariSectionDTO = new Telbelor.Model.DTO.EdariSectionDTO();
                            if (!theReader.IsDBNull(EdariSectionId))
                                My_EdariSectionDTO.EdariSectionId = Convert.ToInt32(theReader[EdariSectionId]);
                            if (!theReader.IsDBNull(EdariSectionName))
                                My_EdariSectionDTO.EdariSectionName = Convert.ToString(theReader[EdariSectionName]);
                            if (!theReader.IsDBNull(Description))
                                My_EdariSectionDTO.Description = Convert.ToString(theReader[Description]);
                            if (!theReader.IsDBNull(UserName))
                                My_EdariSectionDTO.UserName = Convert.ToString(theReader[UserName]);
                            My_EdariSectionDTOList.Add(My_EdariSectionDTO);
                        }
                    }
                }
                catch (Exception theException)
                {
                    System.Windows.Forms.MessageBox.Show(theException.Message);
                }
            }
            return My_EdariSectionDTOList;
        }
        /// <summary>
        /// Deletes a section only when no row in EdariSectionErjaaatOfSefareshChap refers to it.
        /// Returns true when the delete statement ran, and false when references exist or an error
        /// occurred.
        /// </summary>
        public Boolean Delete(Int32 EdariSectionId)
        {
            Boolean FindRow = false;
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // The first query only checks whether references exist; the ids it returns are
                // never used.
                theCommand.CommandText = "select EdariSectionErjaaatOfSefareshChapId " +
                                       " from EdariSectionErjaaatOfSefareshChap " +
                                       " where EdariSectionId=@EdariSectionId";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@EdariSectionId", EdariSectionId);
                try
                {
                    theConnection.Open();
                    using (SqlDataReader theReader = theCommand.ExecuteReader())
                    {

                        theReader.Read();
                        // HasRows reflects the whole result set whether or not Read found a row,
                        // so any referencing row blocks the delete.
                        if (theReader.HasRows)
                        {
                            FindRow = false;
                        }
                        else
                        {
                            FindRow = true;
                        }
                    }
                    if (FindRow == true)
                    {
                        // The reader is disposed by this point, so the same open connection can
                        // run the delete command.
                        using (SqlCommand theCommand1 = new SqlCommand())
                        {
                            theCommand1.Connection = theConnection;
                            theCommand1.CommandType = CommandType.Text;
                            theCommand1.CommandText = "Delete From EdariSection " +
                                                   "  where EdariSectionId=@EdariSectionId";
                            theCommand1.Parameters.Clear();
                            theCommand1.Parameters.AddWithValue("@EdariSectionId", EdariSectionId);
                            theCommand1.ExecuteNonQuery();
                            FindRow = true;
                        }
                    }


                }
                catch (Exception theException)
                {
                    // Any failure, in either the check or the delete, is reported as false, the
                    // same value as the referenced case.
                    FindRow = false;
                    System.Windows.Forms.MessageBox.Show(theException.Message);
                }
            }
            return FindRow;
        }
        /// <summary>
        /// Builds a combined list of sections and subsections for selection. Each section gives a
        /// header row with EdariSubSectionId 0 and an empty subsection name, followed by one row
        /// per subsection.
        /// </summary>
        public IList<Telbelor.Model.DTO.EdariSectionSelectedDTO> FindSelectedDTO(string Criteria)
        {
            IList<Telbelor.Model.DTO.EdariSectionSelectedDTO> My_EdariSectionSelectedDTOList = new List<Telbelor.Model.DTO.EdariSectionSelectedDTO>();
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // The UNION ALL is wrapped in the derived table T, so Criteria can filter on the
                // combined columns. For example, section 3 with subsections 7 and 9 gives the rows
                // (3,0), (3,7) and (3,9).
                theCommand.CommandText = " SELECT * FROM ( SELECT     EdariSectionId, 0 AS EdariSubSectionId, " +
                                         " EdariSectionName, '' AS EdariSubSectionName" +
                                         "    FROM         dbo.EdariSection" +
                                         "    union all" +
                                         "    SELECT     dbo.EdariSubSection.EdariSectionId, dbo.EdariSubSection.EdariSubSectionId, dbo.EdariSection.EdariSectionName, " +
                                         "                          dbo.EdariSubSection.EdariSubSectionName" +
                                         "    FROM         dbo.EdariSubSection INNER JOIN" +
                                         "                          dbo.EdariSection ON dbo.EdariSubSection.EdariSectionId = dbo.EdariSection.EdariSectionId" +
                                         "    ) AS T ";
                // Criteria is inserted between the derived table and ORDER BY, so it may hold only
                // a filter such as a WHERE clause, or nothing.
                theCommand.CommandText += Criteria;
                // Sorting by section and then subsection id puts each section's header row
                // (subsection 0) just before its own subsections.
                theCommand.CommandText += "    order by EdariSectionId,EdariSubSectionId ";
                theCommand.Parameters.Clear();
                try
                {
                    theConnection.Open();
                    using (SqlDataReader theReader = theCommand.ExecuteReader())
                    {

                        int EdariSectionId = theReader.GetOrdinal("EdariSectionId");
                        int EdariSubSectionId = theReader.GetOrdinal("EdariSubSectionId");
                        int EdariSectionName = theReader.GetOrdinal("EdariSectionName");
                        int EdariSubSectionName = theReader.GetOrdinal("EdariSubSectionName");

                        while (theReader.Read())
                        {
                            Telbelor.Model.DTO.EdariSectionSelectedDTO My_EdariSectionSelectedDTO = new Telbelor.Model.DTO.EdariSectionSelectedDTO();
                            if (!theReader.IsDBNull(EdariSectionId))
                                My_EdariSectionSelectedDTO.EdariSectionId = Convert.ToInt32(theReader[EdariSectionId]);
                            if (!theReader.IsDBNull(EdariSubSectionId))
                                My_EdariSectionSelectedDTO.EdariSubSectionId = Convert.ToInt32(theReader[EdariSubSectionId]);
                            if (!theReader.IsDBNull(EdariSectionName))
                                My_EdariSectionSelectedDTO.EdariSectionName = Convert.ToString(theReader[EdariSectionName]);
                            if (!theReader.IsDBNull(EdariSubSectionName))
                                My_EdariSectionSelectedDTO.EdariSubSectionName = Convert.ToString(theReader[EdariSubSectionName]);
                            My_EdariSectionSelectedDTOList.Add(My_EdariSectionSelectedDTO);
                        }
                    }
                }
                catch (Exception theException)
                {
                    System.Windows.Forms.MessageBox.Show(theException.Message);
                }
            }
            return My_EdariSectionSelectedDTOList;
        }
    }
}
