/*
 * Reads and writes rows of the MeetingAttachment table through ADO.NET. Each instance copies its
 * connection string from SplashForm.ConStr when it is built. The two query methods each open a
 * short-lived connection of their own and read rows into DTO or DATA objects. If an exception
 * occurs, they show it in a message box and return whatever list they have built so far. Insert
 * and Delete instead run on a SqlCommand the caller supplies. The caller therefore owns the
 * connection, its opening and any transaction, and can run several of these calls one after
 * another on the same command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{

    public class MeetingAttachmentDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor, so changing that static value
        /// later does not affect an instance that already exists.
        /// </summary>
        private string _ConSTR;


       public MeetingAttachmentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

      

        /// <summary>
        /// Criteria is appended verbatim after the FROM clause, which already ends in a space. It
        /// may be empty, which returns all rows, or a clause such as WHERE or ORDER BY. Only the
        /// Attachment column is selected, so each DTO carries nothing but the bytes.
        /// </summary>
        public IList<MeetingAttachmentDTO> FindDTO(string Criteria)
        {

            IList<MeetingAttachmentDTO> MeetingAttachment_DTOList = new List<MeetingAttachmentDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     Attachment  "
                                             + "FROM         dbo.MeetingAttachment ";
                   

                    theCommand.CommandText = theCommand.CommandText + Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            int Attachment = theDataReader.GetOrdinal("Attachment");

                     

                            while (theDataReader.Read())
                            {
                                MeetingAttachmentDTO Data = new MeetingAttachmentDTO();
                                // A NULL attachment leaves Data.Attachment at its default, but the
                                // row is still added, so the list always has one entry per row
                                // read.
                                if (!theDataReader.IsDBNull(Attachment))
                                {
                                    Data.Attachment = (byte[])theDataReader[Attachment];
                                }

                               


                                
                                MeetingAttachment_DTOList.Add(Data);
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // Any failure, including SQL made invalid by Criteria, is only shown to
                        // the user. Rows read before the failure stay in the returned list.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return MeetingAttachment_DTOList;
        }






       /// <summary>
       /// The caller must give theCommand an open connection and any transaction before calling.
       /// This method replaces the command's CommandText and parameters, so earlier settings on it
       /// are lost. Exceptions propagate to the caller, which can then roll back.
       /// </summary>
       public void Insert(MeetingAttachmentDATA ItemData, SqlCommand theCommand)
       {


           theCommand.CommandType = System.Data.CommandType.Text;
           theCommand.CommandText = " Insert Into MeetingAttachment "
                                           + " (MeetingId,Attachment) "
                                           + " values "
                                           + "  (@MeetingId,@Attachment )    "
                                           + " ";





           theCommand.Parameters.Clear();
           theCommand.Parameters.AddWithValue("@MeetingId", ItemData.MeetingId);
           theCommand.Parameters.AddWithValue("@Attachment", ItemData.Attachment);


           theCommand.ExecuteNonQuery();
       }


       /// <summary>
       /// Returns every attachment of one meeting. Each item's MeetingId is filled from the
       /// argument rather than read back from the row. The query has no ORDER BY, so callers that
       /// need the attachments in AttachmentIndex order must sort the list themselves.
       /// </summary>
       public IList<MeetingAttachmentDATA> FillMeetingAttachmentList(int MeetingId)
       {

           IList<MeetingAttachmentDATA> MeetingAttachment_DataList = new List<MeetingAttachmentDATA>();
           using (SqlConnection connection = new SqlConnection(_ConSTR))
           {

               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = connection;
                   Command.CommandType = System.Data.CommandType.Text;




                   Command.CommandText = "SELECT     MeetingAttachmentId, Attachment, AttachmentIndex "
                                           + "FROM         dbo.MeetingAttachment "
                                           + " WHERE     (MeetingId = @MeetingId) ";



                   Command.Parameters.Clear();
                   Command.Parameters.AddWithValue("@MeetingId", MeetingId);
                   try
                   {
                       connection.Open();
                       using (SqlDataReader Datareader = Command.ExecuteReader())
                       {

                           int MeetingAttachmentId = Datareader.GetOrdinal("MeetingAttachmentId");
                           int Attachment = Datareader.GetOrdinal("Attachment");
                           int AttachmentIndex = Datareader.GetOrdinal("AttachmentIndex");



                           while (Datareader.Read())
                           {
                               MeetingAttachmentDATA Data = new MeetingAttachmentDATA();
                               Data.MeetingId = MeetingId;
                               if (!Datareader.IsDBNull(MeetingAttachmentId))
                               {
                                   Data.MeetingAttachmentId = Convert.ToInt32(Datareader[MeetingAttachmentId]);
                               }

                               if (!Datareader.IsDBNull(Attachment))
                               {
                                   Data.Attachment = (byte[])Datareader[Attachment];
                               }
                               // Each column is copied only when it is not NULL, so a NULL
                               // AttachmentIndex leaves the property at its default.
                               if (!Datareader.IsDBNull(AttachmentIndex))
                               {
                                   Data.AttachmentIndex = Convert.ToInt32(Datareader[AttachmentIndex]);
                               }

                               MeetingAttachment_DataList.Add(Data);
                           }
                       }
                   }
                   catch (Exception ex)
                   {
                       MessageBox.Show(ex.Message);
                   }
               }
           }


           return MeetingAttachment_DataList;
       }

       




       

       /// <summary>
       /// Removes all attachments of the meeting in a single statement, using the caller's command
       /// and open connection. Matching zero rows is not an error, and any exception reaches the
       /// caller.
       /// </summary>
       public void Delete(int MeetingId, SqlCommand theCommand)
       {



           theCommand.CommandType = System.Data.CommandType.Text;
           theCommand.CommandText = "delete from MeetingAttachment  "
                                   + " where MeetingId=@MeetingId ";

           theCommand.Parameters.Clear();
           theCommand.Parameters.AddWithValue("@MeetingId", MeetingId);
           theCommand.ExecuteNonQuery();

       }









    }

   
}
