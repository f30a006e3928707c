/*
 * Reads and writes binary attachment rows in the EdariReportErjaPasokhAttachment table, each tied
 * to a parent EdariReportErjaPasokhId. The two read methods open their own connection from a
 * connection string captured at construction and collect rows into a fresh list. On any error they
 * show the message in a message box and return whatever they had gathered. Insert and Delete
 * instead run on a SqlCommand the caller supplies, so the caller owns the connection, its opening
 * and any transaction, and their exceptions reach the caller. Because Delete clears every
 * attachment of a parent, calling it and then Insert once per item on the same command replaces
 * the whole set.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class EdariReportErjaPasokhAttachmentDA
    {
        /// <summary>
        /// Read once from SplashForm.ConStr in the constructor, so an instance keeps the string
        /// that was current when it was created.
        /// </summary>
        private string _ConSTR;
        public EdariReportErjaPasokhAttachmentDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is appended verbatim to the end of the SELECT, so it must be a complete clause
        /// such as " WHERE EdariReportErjaPasokhId = 5", or empty, which returns every row. Only
        /// the Attachment column is read, so the other DTO members stay at their defaults.
        /// </summary>
        public IList<EdariReportErjaPasokhAttachmentDTO> FindDTO(string Criteria)
        {
            IList<EdariReportErjaPasokhAttachmentDTO> A = new List<EdariReportErjaPasokhAttachmentDTO>();
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = TheConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     Attachment " +
                                            " FROM         dbo.EdariReportErjaPasokhAttachment ";
                    theCommand.CommandText += Criteria;

                    // No parameters are added, so Criteria cannot refer to any @name and must
                    // carry its values as literal text.
                    theCommand.Parameters.Clear();
                    try
                    {
                        TheConnection.Open();
                        using (SqlDataReader TheReader = theCommand.ExecuteReader())
                        {
                            // The ordinal is looked up once before the loop, so each row is read
                            // by index instead of by column name.
                            int AttachmentOrdinal = TheReader.GetOrdinal("Attachment");

                            while (TheReader.Read())
                            {
                                EdariReportErjaPasokhAttachmentDTO Ata = new EdariReportErjaPasokhAttachmentDTO();
                                // A NULL attachment leaves Attachment unset but still adds the
                                // DTO, so the list has one entry per row.
                                if (!TheReader.IsDBNull(AttachmentOrdinal))
                                {
                                    Ata.Attachment = (byte[])TheReader[AttachmentOrdinal];
                                }
                                A.Add(Ata);
                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        // Not rethrown: the caller gets an empty or partial list and cannot tell a
                        // failure from a parent with no rows.
                        System.Windows.Forms.MessageBox.Show(Exp.Message);
                    }

                }
            }
            return A;
        }
        /// <summary>
        /// The command must already have an open connection. Parameters is cleared first so values
        /// left from an earlier use of the same command do not collide. AttachmentIndex is not
        /// written, so its value is whatever the table supplies.
        /// </summary>
        public void Insert(EdariReportErjaPasokhAttachmentDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Insert Into EdariReportErjaPasokhAttachment  " +
            " (EdariReportErjaPasokhId,Attachment)   values                             " +
            " (@EdariReportErjaPasokhId,@Attachment )      ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@EdariReportErjaPasokhId", ItemData.EdariReportErjaPasokhId);
            theCommand.Parameters.AddWithValue("@Attachment", ItemData.Attachment);
            theCommand.ExecuteNonQuery();
        }
        public IList<EdariReportErjaPasokhAttachmentDATA> FillEdariReportErjaPasokhAttachmentList(int EdariReportErjaPasokhId)
        {
            IList<EdariReportErjaPasokhAttachmentDATA> TheList = new List<EdariReportErjaPasokhAttachmentDATA>();
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = TheConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     EdariReportErjaPasokhAttachmentId, Attachment, " +
                    " AttachmentIndex " +
                    " FROM         dbo.EdariReportErjaPasokhAttachment " +
                    " WHERE     (EdariReportErjaPasokhId = @EdariReportErjaPasokhId) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariReportErjaPasokhId", EdariReportErjaPasokhId);
                    try
                    {
                        TheConnection.Open();
                        using (SqlDataReader TheReader = theCommand.ExecuteReader())
                        {
                            int EdariReportErjaPasokhAttachmentIdOrdinal = TheReader.GetOrdinal("EdariReportErjaPasokhAttachmentId");
                            int AttachmentOrdinal = TheReader.GetOrdinal("Attachment");
                            int AttachmentIndexOrdinal = TheReader.GetOrdinal("AttachmentIndex");
                            while (TheReader.Read())
                            {
                                EdariReportErjaPasokhAttachmentDATA P = new EdariReportErjaPasokhAttachmentDATA();
                                // The parent id is copied from the argument because the query does
                                // not select it. There is no ORDER BY, so AttachmentIndex is read
                                // but the list follows the server's row order.
                                P.EdariReportErjaPasokhId = EdariReportErjaPasokhId;

                                if (!TheReader.IsDBNull(EdariReportErjaPasokhAttachmentIdOrdinal))
                                {
                                    P.EdariReportErjaPasokhAttachmentId = Convert.ToInt32(TheReader[EdariReportErjaPasokhAttachmentIdOrdinal]);
                                }
                                if (!TheReader.IsDBNull(AttachmentOrdinal))
                                {
                                    P.Attachment = (byte[])TheReader[AttachmentOrdinal];
                                }
                                if (!TheReader.IsDBNull(AttachmentIndexOrdinal))
                                {
                                    P.AttachmentIndex = Convert.ToInt32(TheReader[AttachmentIndexOrdinal]);
                                }
                                TheList.Add(P);
                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        System.Windows.Forms.MessageBox.Show(Exp.Message);
                    }

                }
            }
            return TheList;
        }
        /// <summary>
        /// Removes all attachments of the parent in one statement; a parent with none affects zero
        /// rows and raises no error.
        /// </summary>
        public void Delete(int EdariReportErjaPasokhId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from EdariReportErjaPasokhAttachment  where EdariReportErjaPasokhId=@EdariReportErjaPasokhId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@EdariReportErjaPasokhId", EdariReportErjaPasokhId);
            theCommand.ExecuteNonQuery();


        }

    }
}
