/*
 * Reads and writes the rows that link meetings to guests in the MeetingMehman table, and lists
 * Customer rows as guest candidates. The read methods open their own connection from the string
 * captured in the constructor. On any exception they show its message in a message box and return
 * whatever rows were gathered before the failure. The write methods only set the text and
 * parameters of a SqlCommand passed in by the caller, so the caller owns the connection, opens it,
 * handles any transaction and receives exceptions directly. FillMeetingMehmanList closes its
 * reader first, then makes a second pass that loads each guest through CustomerDA.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class MeetingMehmanDA
    {
         #region Defenition
        /// <summary>
        /// Copied once in the constructor, so a later change to SplashForm.ConStr does not reach an
        /// instance that already exists.
        /// </summary>
        private string  _ConSTR;

        public MeetingMehmanDA()
	{
              _ConSTR = WinUI.Forms.SplashForm.ConStr;       
	}
        #endregion
        #region Find

        /// <summary>
        /// Returns one DTO per Customer row that matches the clause; an error yields the rows read
        /// so far, possibly none.
        /// </summary>
        public IList<MeetingMehmanDTO> FindDTO(string Criteria)
        {  
            IList<MeetingMehmanDTO> _List = new  List<MeetingMehmanDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     CustomerId, CustomerCode, FullName, OfficeTel, OfficeMobile ";
                    theCommand.CommandText +=" FROM         dbo.Customer ";
                    // The clause is appended right after the FROM text, so it must carry its own
                    // keyword, such as a WHERE or ORDER BY; a null adds nothing and every customer
                    // is returned.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop, and each row is then
                            // read by index. A missing column makes GetOrdinal throw, and the
                            // catch turns that into a message and an empty list.
                            int CodeIndex = theReader.GetOrdinal("CustomerId");
                            int CustomerCodeIndex = theReader.GetOrdinal("CustomerCode");
                            int FullNameIndex = theReader.GetOrdinal("FullName");
                            int OfficeTelIndex = theReader.GetOrdinal("OfficeTel");
                            int OfficeMobileIndex = theReader.GetOrdinal("OfficeMobile");
                            while (theReader.Read())
                            {
                                MeetingMehmanDTO ItemDTO = new MeetingMehmanDTO();
                                // A NULL column leaves the matching DTO property at its default
                                // value.
                                if (!theReader.IsDBNull(CodeIndex))
                                {
                                    // CustomerId becomes MehmanId, so a chosen customer's id can
                                    // be passed straight to Insert.
                                    ItemDTO.MehmanId = Convert.ToInt32(theReader[CodeIndex]);
                                }
                                if (!theReader.IsDBNull(CustomerCodeIndex))
                                {
                                    ItemDTO.CustomerCode = Convert.ToString(theReader[CustomerCodeIndex]);
                                }
                                if (!theReader.IsDBNull(FullNameIndex))
                                {
                                    ItemDTO.FullName = Convert.ToString(theReader[FullNameIndex]);
                                }
                                if (!theReader.IsDBNull(OfficeTelIndex))
                                {
                                    ItemDTO.OfficeTel = Convert.ToString(theReader[OfficeTelIndex]);
                                }
                                if (!theReader.IsDBNull(OfficeMobileIndex))
                                {
                                    ItemDTO.OfficeMobile = Convert.ToString(theReader[OfficeMobileIndex]);
                                }
                                _List.Add(ItemDTO);
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show(x.Message);
                    }
                }
            }
            return _List;
        }
        #endregion
        #region Insert
        /// <summary>
        /// Adds one guest link. The command must already have an open connection, and a caller can
        /// pass the same command for each guest.
        /// </summary>
        public void Insert(MeetingMehmanDATA ItemData, SqlCommand  theCommand)
        {
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @" Insert Into MeetingMehman " +
                                              " (MeetingId,MehmanId) " +
                                              "  values " +
                                "   (@MeetingId,@MehmanId )  " +
                                "    ";
                     // Clearing first stops parameters from an earlier use of the same command
                     // from staying on it.
                     theCommand.Parameters.Clear();
                     theCommand.Parameters.AddWithValue("@MeetingId", ItemData.MeetingId);
                     theCommand.Parameters.AddWithValue("@MehmanId", ItemData.MehmanId);
                    theCommand.ExecuteNonQuery();
        }
        #endregion
        #region Select
        /// <summary>
        /// Loads every link row for the meeting and attaches the matching customer to each one as
        /// TheMehman.
        /// </summary>
        public IList<MeetingMehmanDATA> FillMeetingMehmanList(int  MeetingId)
        {
            IList<MeetingMehmanDATA> _Item = new List<MeetingMehmanDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     MeetingMehmanId, MehmanId " +
                                             "  FROM         dbo.MeetingMehman  WHERE     (MeetingId = @MeetingId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingId",  MeetingId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            int KeyIndex = theReader.GetOrdinal("MeetingMehmanId");
                            int MehmanIdIndex = theReader.GetOrdinal("MehmanId");
                            while (theReader.Read())
                            {
                                MeetingMehmanDATA ItemData = new MeetingMehmanDATA();
                                // MeetingId is not selected, because the WHERE clause makes it
                                // equal to the argument on every row.
                                ItemData.MeetingId = MeetingId;
                                if (!theReader.IsDBNull(KeyIndex))
                                {
                                    ItemData.MeetingMehmanId = Convert.ToInt32(theReader[KeyIndex]);
                                }
                                if (!theReader.IsDBNull(MehmanIdIndex))
                                {
                                    ItemData.MehmanId = Convert.ToInt32(theReader[MehmanIdIndex]);
                                }
                                _Item.Add(ItemData);
                            }
                        }
                    }
                    catch (Exception x)
                    {  MessageBox.Show(x.Message); }
                }
            }
            //fill Mehman Data
            CustomerDA mehmanDa = new CustomerDA();
            // Runs after the connection is disposed and makes one GetById call per row, so 5 links
            // cost 5 more lookups. It still runs after a failed query, working on the partial or
            // empty list.
            for (int i = 0; i < _Item.Count; i++)
            {
                _Item[i].TheMehman = mehmanDa.GetById(_Item[i].MehmanId);
            }
            return _Item;
        }
        #endregion
        #region Delete
        /// <summary>
        /// Removes every guest link of the meeting rather than a single one. A meeting with no
        /// links simply affects zero rows.
        /// </summary>
        public void Delete(int MeetingId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from MeetingMehman " +
                                        " where MeetingId=@MeetingId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@MeetingId", MeetingId);
            theCommand.ExecuteNonQuery();
        }
        #endregion
    }
}
