/*
 * Reads and writes rows of the BankAccount_Pos table, each holding a device's connection settings
 * (COM port or LAN address and port, online flag) and identifiers, keyed by the pair of a PC name
 * and an account id. GetById opens its own connection from the string captured at construction and
 * maps the matching row onto a BankAccount_PosDATA object, or returns null on any failure. Insert,
 * Update and Delete instead run on a SqlCommand the caller supplies, so the caller owns the
 * connection and any transaction. Each of those calls replaces the command's text and parameters,
 * so one command can serve several of them in sequence.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class BankAccount_PosDA
    {
        /// <summary>
        /// Used only by GetById; the write methods ignore it and run on the caller's command.
        /// </summary>
        private string _ConSTR;

        /// <summary>
        /// Copies SplashForm.ConStr once, so an instance keeps whatever value that member held when
        /// the instance was created.
        /// </summary>
        public BankAccount_PosDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the row for the PcName and AccountId pair, or null if no row matches or opening,
        /// querying or converting fails; with several matches only the first row read is used.
        /// </summary>
        public BankAccount_PosDATA GetById(string PcName, int AccountId)
        {
            BankAccount_PosDATA My_BankAccount_Pos = new BankAccount_PosDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // ISNULL turns NULL in the last four text columns into an empty string, so
                    // those properties are always assigned, while NULL in the other six columns
                    // leaves the property at its default value.
                    theCommand.CommandText = "SELECT   ConnectionType,ComPort, LanIP, LanPort ,IsOnline ,PosName, ISNULL(SerialNumber, '') AS SerialNumber,  ISNULL(AcceptorId, '') AS AcceptorId,  ISNULL(TerminalId, '') AS TerminalId,  ISNULL(Shenaseh, '') AS Shenaseh  FROM         BankAccount_Pos  where PcName=@PcName AND AccountId=@AccountId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PcName", PcName);
                    theCommand.Parameters.AddWithValue("@AccountId", AccountId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked: with no matching row GetOrdinal
                            // still succeeds, but the first IsDBNull call throws, and the catch
                            // turns that into a null result.
                            theDataReader.Read();
                            // Positions are looked up by column name, so reordering the SELECT
                            // list keeps the mapping intact but renaming a column breaks it.
                            int _ConnectionType = theDataReader.GetOrdinal("ConnectionType");
                            int _ComPort = theDataReader.GetOrdinal("ComPort");
                            int _LanIP = theDataReader.GetOrdinal("LanIP");
                            int _LanPort = theDataReader.GetOrdinal("LanPort");
                            int _IsOnline = theDataReader.GetOrdinal("IsOnline");
                            int _PosName = theDataReader.GetOrdinal("PosName");
                            int _SerialNumber = theDataReader.GetOrdinal("SerialNumber");
                            int _AcceptorId = theDataReader.GetOrdinal("AcceptorId");
                            int _TerminalId = theDataReader.GetOrdinal("TerminalId");
                            int _Shenaseh = theDataReader.GetOrdinal("Shenaseh");
                            // The key fields come from the arguments because the query does not
                            // select them.
                            My_BankAccount_Pos.PcName = PcName;
                            My_BankAccount_Pos.AccountId = AccountId;
                            if (!theDataReader.IsDBNull(_ConnectionType)) My_BankAccount_Pos.ConnectionType = Convert.ToInt32(theDataReader[_ConnectionType]);
                            if (!theDataReader.IsDBNull(_ComPort)) My_BankAccount_Pos.ComPort = Convert.ToString(theDataReader[_ComPort]);
                            if (!theDataReader.IsDBNull(_LanIP)) My_BankAccount_Pos.LanIP = Convert.ToString(theDataReader[_LanIP]);
                            if (!theDataReader.IsDBNull(_LanPort)) My_BankAccount_Pos.LanPort = Convert.ToInt32(theDataReader[_LanPort]);
                            if (!theDataReader.IsDBNull(_IsOnline)) My_BankAccount_Pos.IsOnline = Convert.ToBoolean(theDataReader[_IsOnline]);
                            if (!theDataReader.IsDBNull(_PosName)) My_BankAccount_Pos.PosName = Convert.ToString(theDataReader[_PosName]);
                            if (!theDataReader.IsDBNull(_SerialNumber)) My_BankAccount_Pos.SerialNumber = Convert.ToString(theDataReader[_SerialNumber]);
                            if (!theDataReader.IsDBNull(_AcceptorId)) My_BankAccount_Pos.AcceptorId = Convert.ToString(theDataReader[_AcceptorId]);
                            if (!theDataReader.IsDBNull(_TerminalId)) My_BankAccount_Pos.TerminalId = Convert.ToString(theDataReader[_TerminalId]);
                            if (!theDataReader.IsDBNull(_Shenaseh)) My_BankAccount_Pos.Shenaseh = Convert.ToString(theDataReader[_Shenaseh]);
                        }
                    }
                    catch (Exception)
                    {
                        // Every exception, from a failed connection to a failed conversion, ends
                        // here, so the caller sees only null and cannot tell a missing row from a
                        // database error.
                        My_BankAccount_Pos = null;
                    }
                }
            }
            return My_BankAccount_Pos;
        }

        /// <summary>
        /// The caller's command must already have an open connection, and a transaction if one is
        /// wanted; all twelve properties are written, including the key pair.
        /// </summary>
        public void Insert(BankAccount_PosDATA My_BankAccount_Pos, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert INTo BankAccount_Pos (PcName,AccountId,ConnectionType,ComPort,LanIP,LanPort,IsOnline,PosName,SerialNumber,AcceptorId,TerminalId,Shenaseh) Values (@PcName,@AccountId,@ConnectionType,@ComPort,@LanIP,@LanPort,@IsOnline,@PosName,@SerialNumber,@AcceptorId,@TerminalId,@Shenaseh)";
            // Clearing first lets one command be reused across these calls without duplicate
            // parameter names.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PcName", My_BankAccount_Pos.PcName);
            theCommand.Parameters.AddWithValue("@AccountId", My_BankAccount_Pos.AccountId);
            theCommand.Parameters.AddWithValue("@ConnectionType", My_BankAccount_Pos.ConnectionType);
            theCommand.Parameters.AddWithValue("@ComPort", My_BankAccount_Pos.ComPort);
            theCommand.Parameters.AddWithValue("@LanIP", My_BankAccount_Pos.LanIP);
            theCommand.Parameters.AddWithValue("@LanPort", My_BankAccount_Pos.LanPort);
            theCommand.Parameters.AddWithValue("@IsOnline", My_BankAccount_Pos.IsOnline);
            theCommand.Parameters.AddWithValue("@PosName", My_BankAccount_Pos.PosName);
            theCommand.Parameters.AddWithValue("@SerialNumber", My_BankAccount_Pos.SerialNumber);
            theCommand.Parameters.AddWithValue("@AcceptorId", My_BankAccount_Pos.AcceptorId);
            theCommand.Parameters.AddWithValue("@TerminalId", My_BankAccount_Pos.TerminalId);
            theCommand.Parameters.AddWithValue("@Shenaseh", My_BankAccount_Pos.Shenaseh);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Overwrites the ten setting columns of the row matching PcName and AccountId; the key
        /// itself is never changed, and the affected-row count is discarded, so no matching row
        /// raises no error.
        /// </summary>
        public void Update(BankAccount_PosDATA My_BankAccount_Pos, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update BankAccount_Pos set ConnectionType=@ConnectionType, ComPort=@ComPort,LanIP=@LanIP,LanPort=@LanPort,  IsOnline=@IsOnline, PosName=@PosName,  SerialNumber=@SerialNumber,AcceptorId=@AcceptorId, TerminalId=@TerminalId ,Shenaseh=@Shenaseh  where PcName=@PcName AND AccountId=@AccountId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ConnectionType", My_BankAccount_Pos.ConnectionType);
            theCommand.Parameters.AddWithValue("@ComPort", My_BankAccount_Pos.ComPort);
            theCommand.Parameters.AddWithValue("@LanIP", My_BankAccount_Pos.LanIP);
            theCommand.Parameters.AddWithValue("@LanPort", My_BankAccount_Pos.LanPort);
            // SqlClient binds parameters by name, so adding the key parameters in the middle of
            // this list does not matter.
            theCommand.Parameters.AddWithValue("@PcName", My_BankAccount_Pos.PcName);
            theCommand.Parameters.AddWithValue("@AccountId", My_BankAccount_Pos.AccountId);
            theCommand.Parameters.AddWithValue("@IsOnline", My_BankAccount_Pos.IsOnline);
            theCommand.Parameters.AddWithValue("@PosName", My_BankAccount_Pos.PosName);
            theCommand.Parameters.AddWithValue("@SerialNumber", My_BankAccount_Pos.SerialNumber);
            theCommand.Parameters.AddWithValue("@AcceptorId", My_BankAccount_Pos.AcceptorId);
            theCommand.Parameters.AddWithValue("@TerminalId", My_BankAccount_Pos.TerminalId);
            theCommand.Parameters.AddWithValue("@Shenaseh", My_BankAccount_Pos.Shenaseh);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Only PcName and AccountId are read from the object; its other properties play no part in
        /// which row is removed.
        /// </summary>
        public void Delete(BankAccount_PosDATA My_BankAccount_Pos, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From BankAccount_Pos  where PcName=@PcName AND AccountId=@AccountId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PcName", My_BankAccount_Pos.PcName);
            theCommand.Parameters.AddWithValue("@AccountId", My_BankAccount_Pos.AccountId);
            theCommand.ExecuteNonQuery();
        }



    }

}
