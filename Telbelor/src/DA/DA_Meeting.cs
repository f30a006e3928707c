/*
 * Provides SQL Server data access for the two lookup tables that meetings refer to, subjects and
 * places, with one class per table built to the same pattern. Each class can list all rows into a
 * DataSet, load one row with its rowversion, insert a row and return its new identity, update a
 * row after a rowversion check, run a DTO query with a caller-supplied SQL tail, and delete a row
 * only when no Meeting row refers to it. Every method opens its own connection from the connection
 * string captured at construction and disposes of it before returning. Exceptions never reach the
 * caller: each method shows the message in a dialog and returns a fallback value such as null, 0,
 * false or a partly filled result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    //جلسه- موضوع 
    public class MeetingSubjectDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, when the instance is built, so a later change to
        /// SplashForm.ConStr only reaches instances created afterwards.
        /// </summary>
        private readonly string _ConSTR;
        public MeetingSubjectDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns every subject, ordered by its text, in a DataSet table named MeetingSubject.
        /// After a failure the error dialog is shown and the DataSet is still returned, possibly
        /// without that table, so code that binds to the table by name should check that it exists.
        /// </summary>
        public DataSet FindAllMeetingSubject()
        {
            var DS = new DataSet();
            using (var Connection = new SqlConnection(_ConSTR))
            {
                using (var Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    Command.CommandText = " SELECT     TOP (100) PERCENT MeetingSubjectId, Subject " +
                                          " FROM         dbo.MeetingSubject " +
                                          " ORDER BY Subject";
                    Command.Parameters.Clear();
                    try
                    {
                        Connection.Open();
                        using (var DataAdapter = new SqlDataAdapter(Command))
                        {
                            DataAdapter.SelectCommand = Command;
                            // Zero removes the command timeout, so a slow query waits for the
                            // server to answer instead of failing after the default 30 seconds.
                            DataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill runs on the connection that is already open and leaves it open;
                            // the using block around the connection closes it.
                            DataAdapter.Fill(DS, "MeetingSubject");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return DS;
        }

        /// <summary>
        /// Loads one subject together with its rowversion, which Update uses for its concurrency
        /// check. The id on the result is copied from the argument rather than read from the row.
        /// If no row matches, the first column access fails because the reader has no current row,
        /// and the catch returns null after showing the error.
        /// </summary>
        public MeetingSubjectDATA GetById(int MeetingSubject_Id)
        {

            MeetingSubjectDATA MeetingSubjectData = new MeetingSubjectDATA();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    Command.CommandText = "select Subject,myTimeStamp from MeetingSubject " +
                                          " where MeetingSubjectId=@MeetingSubjectId";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@MeetingSubjectId", MeetingSubject_Id);
                    try
                    {
                        Connection.Open();
                        using (SqlDataReader DataReader = Command.ExecuteReader())
                        {
                            DataReader.Read();
                            int i;
                            i = DataReader.GetOrdinal("Subject");
                            int i1;
                            i1 = DataReader.GetOrdinal("myTimeStamp");

                            MeetingSubjectData.MeetingSubjectId = MeetingSubject_Id;
                            // A null column leaves that property at whatever a new
                            // MeetingSubjectDATA holds.
                            if (!DataReader.IsDBNull(i))
                            {
                                MeetingSubjectData.Subject = DataReader.GetString(i);
                            }
                            if (!DataReader.IsDBNull(i1))
                            {
                                // The rowversion is kept as the raw byte array from the reader,
                                // and Update compares it byte by byte with the caller's copy.
                                MeetingSubjectData.MyTimeStamp = (byte[])DataReader[i1];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null is the failure signal that Update turns into NetWorkCode -1.
                        MeetingSubjectData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return MeetingSubjectData;
        }

        /// <summary>
        /// Inserts a subject and returns the identity value it received, or 0 when anything fails,
        /// so callers can treat 0 as failure.
        /// </summary>
        public int Insert(MeetingSubjectDATA MeetingSubjectData)
        {
            int i1;
            using (var Connection = new SqlConnection(_ConSTR))
            {
                using (var Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    // The INSERT and SELECT scope_identity() run as one batch on one connection,
                    // so the value returned is the identity this insert generated in this scope,
                    // not one produced by a trigger or another session.
                    Command.CommandText = "Insert Into MeetingSubject " +
                                          " (Subject) " +
                                          " values " +
                                          " (@Subject)" +
                                          "     select scope_identity() as MeetingSubjectId ";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Subject", MeetingSubjectData.Subject);

                    try
                    {
                        Connection.Open();
                        // ExecuteScalar takes the first column of the first row. scope_identity()
                        // returns a decimal, and Convert.ToInt32 narrows it to the int id.
                        i1 = Convert.ToInt32(Command.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        i1 = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return i1;
        }

        /// <summary>
        /// Writes the new Subject only when the rowversion stored for the row still matches the one
        /// the caller loaded. NetWorkCode reports the outcome: -1 when the row cannot be reloaded
        /// (it was deleted or the read failed), 1 when the stored bytes differ from the caller's,
        /// and 0 when the update was attempted. An SQL error during the update itself is only shown
        /// in a dialog, and the code stays 0.
        /// </summary>
        public void Update(MeetingSubjectDATA MeetingSubjectData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            MeetingSubjectDATA DBMeetingSubjectData = GetById(MeetingSubjectData.MeetingSubjectId);
            if (DBMeetingSubjectData == null)
            {
                NetWorkCode = -1;
                return;
            }
            int i;
            // The comparison runs over the stored array's length and compares the string form of
            // each byte. For example, stored bytes 0,0,0,0,0,0,7,210 against a caller copy ending
            // in 7,209 first differ at index 7, so the method returns 1 without writing.
            int k1 = DBMeetingSubjectData.MyTimeStamp.GetLength(0);
            for (i = 0; i < k1; i++)
            {
                string Dbvalue = MeetingSubjectData.MyTimeStamp.GetValue(i).ToString();
                string Localvalue = DBMeetingSubjectData.MyTimeStamp.GetValue(i).ToString();
                if (Dbvalue != Localvalue)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (var Connection = new SqlConnection(_ConSTR))
            {
                using (var Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    // Only Subject is written; MeetingSubjectId selects the row.
                    Command.CommandText = "update MeetingSubject set " +
                                          " Subject=@Subject " +
                                          " where MeetingSubjectId=@MeetingSubjectId";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Subject", MeetingSubjectData.Subject);
                    Command.Parameters.AddWithValue("@MeetingSubjectId", MeetingSubjectData.MeetingSubjectId);
                    try
                    {
                        Connection.Open();
                        Command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Runs a fixed SELECT of id and subject with Criteria appended verbatim after the FROM
        /// clause. Criteria must therefore bring its own leading space and clause, for example "
        /// WHERE Subject LIKE N'a%' ORDER BY Subject". Without a clause, every row is returned.
        /// </summary>
        public IList<MeetingSubjectDTO> FindDTO(string Criteria)
        {
            IList<MeetingSubjectDTO> MeetingSubjectDTOList = new List<MeetingSubjectDTO>();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    Command.CommandText = "SELECT  " +
                    "MeetingSubjectId," +
                    "Subject" +
                   "  FROM " +
                    "   dbo.MeetingSubject" ;

                    Command.CommandText += Criteria;

                    Command.Parameters.Clear();
                    try
                    {
                        Connection.Open();
                        using (SqlDataReader DataReader = Command.ExecuteReader())
                        {
                            int MeetingSubjectId;
                            // Column ordinals are resolved once, before the loop; the reader
                            // exposes its schema before the first Read.
                            MeetingSubjectId = DataReader.GetOrdinal("MeetingSubjectId");
                            int Subject;
                            Subject = DataReader.GetOrdinal("Subject");
                            while (DataReader.Read())
                            {
                                // A new DTO is created for each row, so no values carry over from
                                // the previous row.
                                MeetingSubjectDTO MeetingSubjectDTOData = new MeetingSubjectDTO();

                                // A null id or subject leaves that DTO property at its default
                                // value.
                                if (!DataReader.IsDBNull(MeetingSubjectId))
                                {
                                    MeetingSubjectDTOData.MeetingSubjectId =
                                        Convert.ToInt32(DataReader[MeetingSubjectId]);
                                }
                                if (!DataReader.IsDBNull(Subject))
                                {
                                    MeetingSubjectDTOData.Subject = Convert.ToString(DataReader[Subject]);
                                }
                                MeetingSubjectDTOList.Add(MeetingSubjectDTOData);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // Unlike the other methods, this one shows a plain MessageBox. Rows read
                        // before the error are still returned in the list.
                        System.Windows.Forms.MessageBox.Show(exception.Message);
                    }
                }
            }
            return MeetingSubjectDTOList;
        }

        /// <summary>
        /// Deletes a subject only when no Meeting row refers to it through MeetingSubjectId.
        /// Returns false when the subject is in use or an error occurs, and true once the delete
        /// command has run; the affected-row count is not checked, so true does not prove that a
        /// row existed.
        /// </summary>
        public bool Delete(int MeetingSubject_Id)
        {
            bool b = false;
            using (var Connection = new SqlConnection(_ConSTR))
            {
                using (var Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    Command.CommandText = " SELECT     *  " +
                                          " FROM  dbo.Meeting " +
                                          " WHERE     (MeetingSubjectId = @MeetingSubjectId)";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@MeetingSubjectId", MeetingSubject_Id);
                    try
                    {
                        Connection.Open();
                        using (SqlDataReader DataReader = Command.ExecuteReader())
                        {
                            DataReader.Read();
                            // HasRows tells whether the Meeting query matched any row, whatever
                            // the preceding Read returned.
                            if (!DataReader.HasRows)
                            {
                                // The reader has to be closed before Command1 runs on the same
                                // connection, because a SqlConnection without multiple active
                                // result sets allows only one open reader.
                                DataReader.Close();

                                using (var Command1 = new SqlCommand())
                                {
                                    Command1.Connection = Connection;
                                    Command1.CommandType = CommandType.Text;
                                    Command1.CommandText = "Delete From MeetingSubject " +
                                                          " where MeetingSubjectId=@MeetingSubjectId";
                                    Command1.Parameters.Clear();
                                    Command1.Parameters.AddWithValue("@MeetingSubjectId", MeetingSubject_Id);
                                    Command1.ExecuteNonQuery();
                                    b = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        b = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return b;
        }
    }

    //جلسه - مکان
    public class MeetingPlaceDA
    {
        /// <summary>
        /// Connection string read from SplashForm.ConStr when this instance is created.
        /// </summary>
        private readonly string _ConSTR;
        public MeetingPlaceDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns all places, ordered by name, in a DataSet table named MeetingPlace. After a
        /// failure the table may be missing from the returned DataSet.
        /// </summary>
        public DataSet FindAllMeetingPlace()
        {
            var DS = new DataSet();
            using (var Connection = new SqlConnection(_ConSTR))
            {
                using (var Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    Command.CommandText = " SELECT     TOP (100) PERCENT MeetingPlaceId, Place " +
                                          " FROM         dbo.MeetingPlace " +
                                          " ORDER BY Place";
                    Command.Parameters.Clear();
                    try
                    {
                        Connection.Open();
                        using (var DataAdapter = new SqlDataAdapter(Command))
                        {
                            DataAdapter.SelectCommand = Command;
                            // No timeout: the query waits for as long as the server takes.
                            DataAdapter.SelectCommand.CommandTimeout = 0;
                            DataAdapter.Fill(DS, "MeetingPlace");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return DS;
        }

        /// <summary>
        /// Loads one place and its rowversion; the id comes from the argument. A missing row makes
        /// the first column read fail, which leads to a null return after the error dialog, the
        /// value Update turns into -1.
        /// </summary>
        public MeetingPlaceDATA GetById(int MeetingPlace_Id)
        {

            MeetingPlaceDATA MeetingPlaceData = new MeetingPlaceDATA();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    Command.CommandText = "select Place,myTimeStamp from MeetingPlace " +
                                          " where MeetingPlaceId=@MeetingPlaceId";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@MeetingPlaceId", MeetingPlace_Id);
                    try
                    {
                        Connection.Open();
                        using (SqlDataReader DataReader = Command.ExecuteReader())
                        {
                            DataReader.Read();
                            int i;
                            i = DataReader.GetOrdinal("Place");
                            int i1;
                            i1 = DataReader.GetOrdinal("myTimeStamp");

                            MeetingPlaceData.MeetingPlaceId = MeetingPlace_Id;
                            if (!DataReader.IsDBNull(i))
                            {
                                MeetingPlaceData.Place = DataReader.GetString(i);
                            }
                            if (!DataReader.IsDBNull(i1))
                            {
                                // Stored as the reader's byte array for the comparison in Update.
                                MeetingPlaceData.MyTimeStamp = (byte[])DataReader[i1];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MeetingPlaceData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return MeetingPlaceData;
        }

        /// <summary>
        /// Returns the new MeetingPlaceId from scope_identity() in the same batch, or 0 on any
        /// failure.
        /// </summary>
        public int Insert(MeetingPlaceDATA MeetingPlaceData)
        {
            int i1;
            using (var Connection = new SqlConnection(_ConSTR))
            {
                using (var Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    Command.CommandText = "Insert Into MeetingPlace " +
                                          " (Place) " +
                                          " values " +
                                          " (@Place)" +
                                          "     select scope_identity() as MeetingPlaceId ";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Place", MeetingPlaceData.Place);

                    try
                    {
                        Connection.Open();
                        // scope_identity() yields a decimal, and Convert.ToInt32 narrows it to the
                        // int id.
                        i1 = Convert.ToInt32(Command.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        i1 = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return i1;
        }

        /// <summary>
        /// Uses the same concurrency scheme as MeetingSubjectDA.Update: reload the row, compare
        /// rowversions, then write Place. -1 means the reload returned null, 1 means the bytes
        /// differ, and 0 means the update ran or failed with only a dialog.
        /// </summary>
        public void Update(MeetingPlaceDATA MeetingPlaceData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            MeetingPlaceDATA DBMeetingPlaceData = GetById(MeetingPlaceData.MeetingPlaceId);
            if (DBMeetingPlaceData == null)
            {
                NetWorkCode = -1;
                return;
            }
            int i;
            // The loop covers the stored array's length and stops at the first byte that differs.
            int k1 = DBMeetingPlaceData.MyTimeStamp.GetLength(0);
            for (i = 0; i < k1; i++)
            {
                string Dbvalue = MeetingPlaceData.MyTimeStamp.GetValue(i).ToString();
                string Localvalue = DBMeetingPlaceData.MyTimeStamp.GetValue(i).ToString();
                if (Dbvalue != Localvalue)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (var Connection = new SqlConnection(_ConSTR))
            {
                using (var Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    Command.CommandText = "update MeetingPlace set " +
                                          " Place=@Place " +
                                          " where MeetingPlaceId=@MeetingPlaceId";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Place", MeetingPlaceData.Place);
                    Command.Parameters.AddWithValue("@MeetingPlaceId", MeetingPlaceData.MeetingPlaceId);
                    try
                    {
                        Connection.Open();
                        Command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Criteria is appended directly after "dbo.MeetingPlace", so it must begin with a space,
        /// for example " WHERE Place LIKE N'Hall%'".
        /// </summary>
        public IList<MeetingPlaceDTO> FindDTO(string Criteria)
        {
            IList<MeetingPlaceDTO> MeetingPlaceDTOList = new List<MeetingPlaceDTO>();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    Command.CommandText = "SELECT  " +
                    "MeetingPlaceId," +
                    "Place" +
                   "  FROM " +
                    "   dbo.MeetingPlace";
                    Command.CommandText = Command.CommandText + Criteria;
                    Command.Parameters.Clear();
                    try
                    {
                        Connection.Open();
                        using (SqlDataReader DataReader = Command.ExecuteReader())
                        {
                            int MeetingPlaceId;
                            // Ordinals are looked up once, because they are the same for every row
                            // of the result.
                            MeetingPlaceId = DataReader.GetOrdinal("MeetingPlaceId");
                            int Place;
                            Place = DataReader.GetOrdinal("Place");
                            while (DataReader.Read())
                            {
                                MeetingPlaceDTO MeetingPlaceDTOData = new MeetingPlaceDTO();

                                // A null column leaves the corresponding DTO property at its
                                // default.
                                if (!DataReader.IsDBNull(MeetingPlaceId))
                                {
                                    MeetingPlaceDTOData.MeetingPlaceId = Convert.ToInt32(DataReader[MeetingPlaceId]);
                                }
                                if (!DataReader.IsDBNull(Place))
                                {
                                    MeetingPlaceDTOData.Place = Convert.ToString(DataReader[Place]);
                                }
                                MeetingPlaceDTOList.Add(MeetingPlaceDTOData);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // Shows a plain MessageBox; the list keeps the rows read before the
                        // failure.
                        System.Windows.Forms.MessageBox.Show(exception.Message);
                    }
                }
            }
            return MeetingPlaceDTOList;
        }

        /// <summary>
        /// Removes a place only when no Meeting row uses it as MeetingPlaceId. False means the
        /// place is in use or an error occurred; true means the delete command ran.
        /// </summary>
        public bool Delete(int MeetingPlace_Id)
        {
            bool b = false;
            using (var Connection = new SqlConnection(_ConSTR))
            {
                using (var Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    Command.CommandText = " SELECT     *  " +
                                          " FROM  dbo.Meeting " +
                                          " WHERE     (MeetingPlaceId = @MeetingPlaceId)";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@MeetingPlaceId", MeetingPlace_Id);
                    try
                    {
                        Connection.Open();
                        using (SqlDataReader DataReader = Command.ExecuteReader())
                        {
                            DataReader.Read();
                            if (!DataReader.HasRows)
                            {
                                // Closing the reader frees the connection for Command1.
                                DataReader.Close();
                                using (var Command1 = new SqlCommand())
                                {
                                    Command1.Connection = Connection;
                                    Command1.CommandType = CommandType.Text;
                                    Command1.CommandText = "Delete From MeetingPlace " +
                                                          " where MeetingPlaceId=@MeetingPlaceId";
                                    Command1.Parameters.Clear();
                                    Command1.Parameters.AddWithValue("@MeetingPlaceId", MeetingPlace_Id);
                                    Command1.ExecuteNonQuery();
                                    b = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        b = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return b;
        }
    }

}
