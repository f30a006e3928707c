/*
 * Provides create, read, update and delete access to the Messages table. Each method opens its own
 * SqlConnection from the connection string captured at construction and disposes it through using
 * blocks. A new row gets its MessageId from the RETURN_MAX_MessageId procedure, run inside the
 * same transaction as the insert, so the id lookup and the insert commit or roll back together.
 * Errors are caught and shown in a dialog, or for GetById turned into a null result, rather than
 * thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class MessageDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr in the constructor. Every call builds a fresh connection
        /// from it, so an instance holds no open connection between calls.
        /// </summary>
        private string _ConSTR;

        public MessageDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the message with the given id, or null when anything fails. When no row matches,
        /// Read returns false and reading the column throws. A missing id therefore also comes back
        /// as null rather than as an empty object.
        /// </summary>
        public MessageDATA GetById(int Message_Id)
        {
            MessageDATA MessageData = new MessageDATA();
            using (SqlConnection oSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand oSqlCommand=new SqlCommand())
                {
                    oSqlCommand.Connection = oSqlConnection;
                    oSqlCommand.CommandType = CommandType.Text;
                    oSqlCommand.CommandText = "select MessageText from Messages where MessageId=@MessageId";
                    oSqlCommand.Parameters.Clear();
                    oSqlCommand.Parameters.AddWithValue("@MessageId", Message_Id);
                    try
                    {
                        oSqlConnection.Open();
                        using (SqlDataReader oSqlDataReader = oSqlCommand.ExecuteReader())
                        {
                            // Only the first matching row is used.
                            oSqlDataReader.Read();
                            int MessageTextIndex = oSqlDataReader.GetOrdinal("MessageText");
                            MessageData.MessageId = Message_Id;
                            if (!oSqlDataReader.IsDBNull(MessageTextIndex))
                            {
                                MessageData.MessageText = oSqlDataReader.GetString(MessageTextIndex);
                            }
                        }
                    }

                    catch (Exception)
                    {
                        MessageData = null;
                    }
                }
            }
            return MessageData;

        }
        /// <summary>
        /// Inserts a message whose id is the scalar returned by RETURN_MAX_MessageId, run in the
        /// same transaction as the insert.
        /// </summary>
        public void Insert(MessageDATA MessageData)
        {
            using (SqlConnection oSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand oSqlCommand=new SqlCommand())
                {
                    oSqlCommand.Connection = oSqlConnection;

                    oSqlCommand.CommandType = CommandType.StoredProcedure;
                    oSqlCommand.CommandText = "RETURN_MAX_MessageId";
                    oSqlCommand.Parameters.Clear();
                    try
                    {
                        oSqlConnection.Open();
                        using (SqlTransaction oSqlTranscation = oSqlConnection.BeginTransaction())
                        {
                            // Both commands are assigned the transaction. SqlClient rejects a
                            // command that runs on a connection with a pending transaction unless
                            // it is enlisted in it.
                            oSqlCommand.Transaction = oSqlTranscation;
                            try
                            {
                                int NewId = Convert.ToInt32(oSqlCommand.ExecuteScalar());
                                using (SqlCommand oSqlCommand1=new SqlCommand())
                                {
                                    oSqlCommand1.Transaction = oSqlTranscation;
                                    oSqlCommand1.Connection = oSqlConnection;
                                    oSqlCommand1.CommandType = CommandType.Text;
                                    oSqlCommand1.CommandText = "Insert Into Messages " +
                                    " (MessageId, MessageText) values (@MessageId, @MessageText)";

                                    oSqlCommand1.Parameters.Clear();
                                    oSqlCommand1.Parameters.AddWithValue("@MessageId", NewId);
                                    oSqlCommand1.Parameters.AddWithValue("@MessageText", MessageData.MessageText);

                                    oSqlCommand1.ExecuteNonQuery();
                                }
                                // Commit happens only after the insert succeeds. An error in
                                // either command lands in the catch below, which rolls back both
                                // and shows the message.
                                oSqlTranscation.Commit();
                            }
                            catch (Exception SQLException)
                            {
                                oSqlTranscation.Rollback();
                                MsgBox.ShowMessage(0, SQLException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                    }
                    catch (Exception SQLException)
                    {
                        // This outer catch handles failures in opening the connection or starting
                        // the transaction, and reports them with a plain MessageBox.
                        System.Windows.Forms.MessageBox.Show(SQLException.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Returns all messages matching Criteria, which is appended directly after "dbo.Messages"
        /// and so must begin with a space, as in " WHERE MessageId &gt; 10". On failure the error
        /// is shown, and the list holds whatever rows were read before it.
        /// </summary>
        public IList<MessageDTO> FindDTO(string Criteria)
        {
            IList<MessageDTO> Messages = new List<MessageDTO>();
            using (SqlConnection oSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand oSqlCommand=new SqlCommand())
                {
                    oSqlCommand.Connection = oSqlConnection;

                    oSqlCommand.CommandType = CommandType.Text;
                    oSqlCommand.CommandText = "SELECT  MessageId, MessageText FROM   dbo.Messages";
                    oSqlCommand.CommandText += Criteria;
                    oSqlCommand.Parameters.Clear();


                    try
                    {
                        oSqlConnection.Open();
                        using (SqlDataReader oSqlDataReader = oSqlCommand.ExecuteReader())
                        {
                            while (oSqlDataReader.Read())
                            {
                                MessageDTO Message = new MessageDTO();
                                // The cast needs a non-null int MessageId. A NULL MessageText
                                // becomes an empty string, because DBNull.ToString returns "".
                                Message.MessageId = (int)(oSqlDataReader["MessageId"]);
                                Message.MessageText = oSqlDataReader["MessageText"].ToString();
                                Messages.Add(Message);
                            }
                        }
                    }
                    catch (Exception SQLException)
                    {
                        System.Windows.Forms.MessageBox.Show(SQLException.Message);
                    }
                }
            }
            return Messages;
        }

        /// <summary>
        /// Overwrites MessageText for the given id. If no row has that id, nothing changes and no
        /// error is reported.
        /// </summary>
        public void Update(MessageDATA MessageData)
        {
            using (SqlConnection oSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand oSqlCommand=new SqlCommand())
                {
                    oSqlCommand.Connection = oSqlConnection;

                    oSqlCommand.CommandType = CommandType.Text;
                    oSqlCommand.CommandText = "update Messages set MessageText=@MessageText where MessageId=@MessageId";
                    oSqlCommand.Parameters.Clear();
                    oSqlCommand.Parameters.AddWithValue("@MessageId", MessageData.MessageId);
                    oSqlCommand.Parameters.AddWithValue("@MessageText", MessageData.MessageText);

                    try
                    {
                        oSqlConnection.Open();
                        oSqlCommand.ExecuteNonQuery();
                    }

                    catch (Exception SQLException)
                    {
                        MsgBox.ShowMessage(0, SQLException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Returns true whenever the DELETE ran without error, including when no row had that id,
        /// since the affected-row count is not checked.
        /// </summary>
        public bool Delete(int Message_Id)
        {
            bool result = false;
            using (SqlConnection oSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand oSqlCommand=new SqlCommand())
                {
                    oSqlCommand.Connection = oSqlConnection;

                    oSqlCommand.CommandType = CommandType.Text;
                    oSqlCommand.CommandText = "Delete From Messages  where MessageId=@MessageId";
                    oSqlCommand.Parameters.Clear();
                    oSqlCommand.Parameters.AddWithValue("@MessageId", Message_Id);
                    try
                    {
                        oSqlConnection.Open();
                        oSqlCommand.ExecuteNonQuery();
                        result = true;
                    }
                    catch (Exception SQLException)
                    {
                        result = false;
                        MsgBox.ShowMessage(0, SQLException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }

            }
            return result;
        }
    }
}
