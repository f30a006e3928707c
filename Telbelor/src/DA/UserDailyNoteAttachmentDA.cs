/*
 * Reads, adds and removes the binary attachments that hang off a daily note in the
 * UserDailyNoteAttachment table. The read methods open their own connection from the connection
 * string captured at construction and hand back lists. Insert and Delete instead run on a
 * SqlCommand the caller supplies, so they join whatever connection and transaction that command
 * already carries. UserDailyNoteDA relies on this to write a note and its attachments as one unit.
 * Read errors are shown in a message box and do not propagate, so callers get back whatever rows
 * were read before the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class UserDailyNoteAttachmentDA
    {
        /// <summary>
        /// Connection string used by the read methods; Insert and Delete ignore it and use the
        /// caller's command.
        /// </summary>
        private string _ConSTR;
        public UserDailyNoteAttachmentDA()
        {
            // Copied once here, so a later change to SplashForm.ConStr does not reach an instance
            // that already exists.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

       

        /// <summary>
        /// Returns only the raw Attachment bytes of each matching row, with no ids, so the result
        /// cannot be tied back to a note or an attachment row.
        /// </summary>
        public IList<UserDailyNoteAttachmentDTO> FindDTO(string Criteria)
        {



            IList<UserDailyNoteAttachmentDTO> ItemList = new List<UserDailyNoteAttachmentDTO>();


            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = cnn;

                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "SELECT     Attachment "
                                      + "  FROM         dbo.UserDailyNoteAttachment ";

                    // Criteria is appended verbatim right after the table name, so it must begin
                    // with a space and a clause such as WHERE or ORDER BY; an empty string returns
                    // every attachment in the table.
                    cmd.CommandText = cmd.CommandText + Criteria;

                    cmd.Parameters.Clear();



                    try
                    {
                        cnn.Open();




                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {


                            // The ordinal is resolved once before the loop so each row is read by
                            // index rather than by name.
                            int indexAttachment = dataReader.GetOrdinal("Attachment");
                          


                            while (dataReader.Read())
                            {



                                UserDailyNoteAttachmentDTO ItemDTO = new UserDailyNoteAttachmentDTO();


                                // A NULL column leaves Attachment at the DTO's default instead of
                                // failing the cast.
                                if (!dataReader.IsDBNull(indexAttachment))
                                {
                                    ItemDTO.Attachment = (byte[])dataReader[indexAttachment];
                                }


                               


                                ItemList.Add(ItemDTO);

                            }




                        }







                    }
                    catch (Exception exm)
                    {
                     // Any failure, from opening the connection to a bad Criteria, is swallowed
                     // after the message, and the partly filled list is still returned.
                     System.Windows.Forms.MessageBox.Show(exm.Message);
                    }
                }

            }




            return ItemList;
        }


        /// <summary>
        /// The command must already have an open connection and, for atomic saves, its transaction
        /// set; this method neither opens nor commits anything.
        /// </summary>
        public void Insert(UserDailyNoteAttachmentDATA ItemData, SqlCommand theCommand)
        {
           

            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = " Insert Into UserDailyNoteAttachment "
                                    + " (UserDailyNoteId,Attachment) "


                                    + "   values "
                                    + "                             (@UserDailyNoteId,@Attachment )"
                                    + "      ";
               

            // The same command object is reused for each statement in a save, so parameters from
            // the previous statement must be cleared or the names would collide.
            theCommand.Parameters.Clear();


            theCommand.Parameters.AddWithValue("@UserDailyNoteId", ItemData.UserDailyNoteId);

            theCommand.Parameters.AddWithValue("@Attachment", ItemData.Attachment);
           
            

            // Exceptions are not caught here, so a failure reaches the caller's try block, which
            // can roll back the whole save.
            theCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// Loads every attachment row of one note, including its id and AttachmentIndex; an unknown
        /// id yields an empty list.
        /// </summary>
        public IList<UserDailyNoteAttachmentDATA> FillUserDailyNoteAttachmentList(int UserDailyNoteId)
        {

            IList<UserDailyNoteAttachmentDATA> UserDailyNoteAttachmentList = new List<UserDailyNoteAttachmentDATA>();



            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = cnn;

                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "SELECT     UserDailyNoteAttachmentId, Attachment, AttachmentIndex "


                                     + "  FROM         dbo.UserDailyNoteAttachment "


                                     + "  WHERE     (UserDailyNoteId = @UserDailyNoteId) ";


                    cmd.Parameters.Clear();
                    // The id is bound as a parameter here, unlike FindDTO, which concatenates
                    // caller text into the SQL.
                    cmd.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);





                    try
                    {
                        cnn.Open();

                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {

                            int indexUserDocListAttachmentId = dataReader.GetOrdinal("UserDailyNoteAttachmentId");
                            int indexAttachment = dataReader.GetOrdinal("Attachment");
                            // AttachmentIndex is read here, but Insert writes only UserDailyNoteId
                            // and Attachment.
                            int indexAttachmentIndex = dataReader.GetOrdinal("AttachmentIndex"); 


                            while (dataReader.Read())
                            {


                                UserDailyNoteAttachmentDATA UserDocListAttachment_Data = new UserDailyNoteAttachmentDATA();


                                // UserDailyNoteId is not in the SELECT, so it is filled from the
                                // argument, which the WHERE clause guarantees matches.
                                UserDocListAttachment_Data.UserDailyNoteId = UserDailyNoteId;
               


                                if (!dataReader.IsDBNull(indexUserDocListAttachmentId))
                                {
                                    UserDocListAttachment_Data.UserDailyNoteAttachmentId = Convert.ToInt32(dataReader[indexUserDocListAttachmentId]);
                                }

                                if (!dataReader.IsDBNull(indexAttachment))
                                {
                                    UserDocListAttachment_Data.Attachment = (byte[])dataReader[indexAttachment];
                                }


                                if (!dataReader.IsDBNull(indexAttachmentIndex))
                                {
                                    UserDocListAttachment_Data.AttachmentIndex = Convert.ToInt32(dataReader[indexAttachmentIndex]);
                                }

                                UserDailyNoteAttachmentList.Add(UserDocListAttachment_Data);


                            }




                        }

                    }
                    catch (Exception exm)
                    {
                        // On error the rows read so far are returned and the caller cannot tell
                        // the list is incomplete.
                        System.Windows.Forms.MessageBox.Show(exm.Message);
                    }
                }

            }





            return UserDailyNoteAttachmentList;
        }


        /// <summary>
        /// Removes all attachments of the note in one statement. Like Insert, it runs on the
        /// caller's command and transaction and lets exceptions propagate.
        /// </summary>
        public void Delete(int UserDailyNoteId,SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from UserDailyNoteAttachment "
                                     + " where UserDailyNoteId=@UserDailyNoteId ";


            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);
           
            theCommand.ExecuteNonQuery();
        }


    }
}
