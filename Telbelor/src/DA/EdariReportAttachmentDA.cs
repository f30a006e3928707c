/*
 * Reads and writes rows of dbo.EdariReportAttachment, which hold binary attachments keyed by
 * EdariReportId. The two read methods open their own connection from the string captured at
 * construction and map each row into a fresh object. On any failure they show the exception
 * message and return whatever rows were already added. Insert and Delete instead run on a
 * SqlCommand supplied by the caller, so the caller owns the connection, any transaction and the
 * commit, and both overwrite that command's text and parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Telbelor.Model.Data;
using Telbelor.Model.DTO;





namespace Telbelor.DA
{
    public class EdariReportAttachmentDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the instance is built; an instance
        /// created before that value is set keeps the earlier value.
        /// </summary>
        string _ConSTR; 
        public EdariReportAttachmentDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Criteria is appended verbatim after the table name, so it must be a complete clause such
        /// as a WHERE text, and an empty string returns every row. Only the Attachment column is
        /// read, and a NULL attachment still yields an item with Attachment left at its default.
        /// </summary>
        public IList <EdariReportAttachmentDTO> FindDTO(string Criteria)
        {
            IList<EdariReportAttachmentDTO> TheResult = new List<EdariReportAttachmentDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     Attachment  FROM         dbo.EdariReportAttachment ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader TheDataReader = theCommand.ExecuteReader())
                        {
                            int AttachmentIndex = TheDataReader.GetOrdinal("Attachment"); 
                            while (TheDataReader.Read())
                            {
                                EdariReportAttachmentDTO Item = new EdariReportAttachmentDTO();
                                if (!TheDataReader.IsDBNull(AttachmentIndex))
                                {
                                    Item.Attachment = (byte[])TheDataReader[AttachmentIndex];
                                }
                                TheResult.Add(Item);
                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // Errors from opening or reading are shown and swallowed, so the list
                        // returned holds only the rows read before the failure, or none.
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return TheResult;
        }

        /// <summary>
        /// Runs on the caller's command, which must already have an open connection and, if wanted,
        /// its transaction. The text and parameters set here replace whatever the command held
        /// before. Exceptions are not caught here and reach the caller, letting it roll back.
        /// </summary>
        public void Insert(EdariReportAttachmentDATA ItemData, SqlCommand  theCommand)
        {            
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @" Insert Into EdariReportAttachment  (EdariReportId,Attachment)   values " +
                                     "                             (@EdariReportId,@Attachment )      ";  
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@EdariReportId", ItemData.EdariReportId);
            theCommand.Parameters.AddWithValue("@Attachment", ItemData.Attachment);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns all attachments of one report with their ids and AttachmentIndex values;
        /// EdariReportId is copied from the argument rather than read from the row.
        /// </summary>
        public IList <EdariReportAttachmentDATA > FillEdariReportAttachmentList(int  EdariReportId)
        {
            IList<EdariReportAttachmentDATA> List = new List<EdariReportAttachmentDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     EdariReportAttachmentId, Attachment, AttachmentIndex  FROM         dbo.EdariReportAttachment  WHERE     (EdariReportId = @EdariReportId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            int EdariReportAttachmentIdIndex = theDataReader.GetOrdinal("EdariReportAttachmentId");
                            int AttachmentIndex = theDataReader.GetOrdinal("Attachment");
                            // Ordinal of the AttachmentIndex column, distinct from AttachmentIndex
                            // above, which holds the ordinal of the Attachment column.
                            int AttachmentIndexIndex = theDataReader.GetOrdinal("AttachmentIndex");
                            while (theDataReader.Read())
                            {
                                EdariReportAttachmentDATA Item = new EdariReportAttachmentDATA();
                                Item.EdariReportId = EdariReportId;
                                if (!theDataReader.IsDBNull(EdariReportAttachmentIdIndex))
                                {
                                    Item.EdariReportAttachmentId = Convert.ToInt32(theDataReader[EdariReportAttachmentIdIndex]);
                                }
                                if (!theDataReader.IsDBNull(AttachmentIndex))
                                {
                                    Item.Attachment = (byte[])theDataReader[AttachmentIndex];
                                }
                                if (!theDataReader.IsDBNull(AttachmentIndexIndex))
                                {
                                    Item.AttachmentIndex = Convert.ToInt32(theDataReader[AttachmentIndexIndex]);
                                }
                                List.Add(Item);
                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return List;
        }
        
        /// <summary>
        /// Removes every attachment of the given report in one statement on the caller's command
        /// and transaction; zero matching rows is not an error.
        /// </summary>
        public void Delete (int EdariReportId ,  SqlCommand  theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from EdariReportAttachment  where EdariReportId=@EdariReportId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@EdariReportId", EdariReportId);
            theCommand.ExecuteNonQuery();
        }

        
    }
}
