/*
 * Reads and writes the binary attachments of a SanadId in the SanadAttachment table. Each method
 * except Delete opens its own SqlConnection with the connection string taken from
 * SplashForm.ConStr when the object is built. Delete instead runs on a command the caller
 * supplies, so it joins whatever connection and transaction that command already has. Insert
 * replaces a SanadId's attachments by deleting and reinserting inside one transaction, and
 * FillSanadAttachmentList reads them back with their ids and index. Read failures are shown in a
 * message box, and the method returns whatever rows were read before the error.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class SanadAttachmentDA
    {
        /// <summary>
        /// Copied once in the constructor, so a later change to SplashForm.ConStr doesn't reach an
        /// existing instance.
        /// </summary>
        private string _ConSTR;

        public SanadAttachmentDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is appended right after the table name. The base text ends with a space, so a
        /// value like "WHERE SanadId = 5" works as is. An empty or null Criteria adds nothing and
        /// returns every attachment row. Only the Attachment column is selected, so the DTOs carry
        /// no ids.
        /// </summary>
        public IList<SanadAttachmentDTO> FindDTO(string Criteria)
        {
            IList<SanadAttachmentDTO> List = new List<SanadAttachmentDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText =
                    @"SELECT     Attachment  FROM         dbo.SanadAttachment ";

                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The ordinal is looked up once before the loop instead of by name on
                            // every row.
                            int ExeAttachmentIndex = dr.GetOrdinal("Attachment");

                            while (dr.Read())
                            {
                                SanadAttachmentDTO temp = new SanadAttachmentDTO();
                                // A NULL attachment leaves the DTO's default value, but the row is
                                // still added, so the list count always equals the row count.
                                if (!dr.IsDBNull(ExeAttachmentIndex))
                                {
                                    temp.Attachment = (Byte[])(dr[ExeAttachmentIndex]);
                                }

                                List.Add(temp);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is not rethrown. The caller gets the rows read before the
                        // failure, possibly none, and can't tell an error from an empty result.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return List;
        }        
        
        /// <summary>
        /// Replaces all attachments of SanadId with ItemDataList. The delete uses the parameter,
        /// but each insert uses the item's own SanadId. An item carrying a different id is
        /// therefore added beside that id's existing rows, which are not cleared.
        /// </summary>
        public void Insert(int SanadId , IList<SanadAttachmentDATA> ItemDataList)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = @"delete from SanadAttachment  where SanadId=@SanadId ";
                    cmd.Parameters.Clear();
 
                    cmd.Parameters.AddWithValue("@SanadId", SanadId);

                    try
                    {
                        con.Open();

                        // The delete and every insert share one transaction, so either the full
                        // new set is stored or the old attachments stay untouched.
                        using (SqlTransaction tran = con.BeginTransaction())
                        {
                            cmd.Transaction = tran;
                            try
                            {
                                cmd.ExecuteNonQuery();
                                // An empty list still runs the delete and commits, which removes
                                // every attachment of the SanadId.
                                for (int i = 0; i < ItemDataList.Count; i++)
                                {
                                    // Each item gets a fresh command so parameters don't pile up.
                                    // It must be given tran, because SqlClient refuses to run a
                                    // command without it while the connection has a pending local
                                    // transaction.
                                    using (SqlCommand cmd1 = new SqlCommand())
                                    {
                                        cmd1.Connection = con;
                                        cmd1.Transaction = tran;
                                        cmd1.CommandType = System.Data.CommandType.Text;
                                        cmd1.CommandText =
                                        @" Insert Into SanadAttachment  (SanadId,Attachment)   values                             (@SanadId,@Attachment )      ";
                                        cmd1.Parameters.Clear();

                                        cmd1.Parameters.AddWithValue("@SanadId", ItemDataList[i].SanadId);
                                        cmd1.Parameters.AddWithValue("@Attachment", ItemDataList[i].Attachment);

                                        cmd1.ExecuteNonQuery();
                                    }
                                }

                                                                 // Reached only after every insert has succeeded.
                                                                 tran.Commit();

                            }
                            catch (Exception ex)
                            {
                                // Rolling back also undoes the delete. The error is shown through
                                // MsgBox.ShowMessage and not rethrown, so the caller gets no
                                // signal.
                                tran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Catches failures that happen before the transaction exists, such as
                        // opening the connection or beginning the transaction.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Returns full DATA objects for one SanadId, including SanadAttachmentId and
        /// AttachmentIndex. The query has no ORDER BY, so rows come in whatever order the server
        /// returns them, not sorted by AttachmentIndex.
        /// </summary>
        public IList<SanadAttachmentDATA> FillSanadAttachmentList(int SanadId)
        {
            IList<SanadAttachmentDATA> List = new List<SanadAttachmentDATA>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText =
                    @"SELECT     SanadAttachmentId, Attachment, AttachmentIndex  FROM         dbo.SanadAttachment 
 WHERE     (SanadId = @SanadId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadId", SanadId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            int ExeSanadAttachmentIdIndex = dr.GetOrdinal("SanadAttachmentId");
                            int ExeAttachmentIndex = dr.GetOrdinal("Attachment");
                            int ExeAttachmentIndexIndex = dr.GetOrdinal("AttachmentIndex");

                            while (dr.Read())
                            {
                                SanadAttachmentDATA temp = new SanadAttachmentDATA();
                                // SanadId isn't selected, so it is filled in from the argument.
                                temp.SanadId = SanadId;
                                if (!dr.IsDBNull(ExeSanadAttachmentIdIndex))
                                {
                                    temp.SanadAttachmentId = Convert.ToInt32(dr[ExeSanadAttachmentIdIndex]);
                                }
                                if (!dr.IsDBNull(ExeAttachmentIndex))
                                {
                                    temp.Attachment = (Byte[])(dr[ExeAttachmentIndex]);
                                }

                                if (!dr.IsDBNull(ExeAttachmentIndexIndex))
                                {
                                    temp.AttachmentIndex = Convert.ToInt32(dr[ExeAttachmentIndexIndex]);
                                }

                                List.Add(temp);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return List;
        }

        /// <summary>
        /// Overwrites the text and parameters of the caller's command. The caller must already have
        /// set its connection, opened it, and set any transaction. There is no try block here, so
        /// exceptions reach the caller, which can then roll back its own work.
        /// </summary>
        public void Delete(int SanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = @"delete from SanadAttachment  where SanadId=@SanadId ";
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SanadId", SanadId);
            theCommand.ExecuteNonQuery();
        }
    }
}
