/*
 * Stores and reads the rows of dbo.GhestZamen that link a GhestId to a ZamenId and a MoarefId.
 * Insert and Delete run on a SqlCommand the caller passes in, so the caller owns the open
 * connection and any transaction, and can run both on one command. GetZamenhaByGhestId opens its
 * own connection from the connection string copied at construction and never throws: a failure
 * shows the message and returns what was read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Data;

namespace Telbelor.DA
{
    public class GhestZamenDA
    {
        /// <summary>
        /// Filled once by the constructor, so a later change to SplashForm.ConStr does not reach an
        /// instance that already exists.
        /// </summary>
        string _ConSTR = "";
        public GhestZamenDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        
        /// <summary>
        /// theCommand must already have an open connection (and a transaction, if one is pending on
        /// it); its type, text and parameters are overwritten, so earlier settings on a reused
        /// command do not leak into this call.
        /// </summary>
        public void Insert(GhestZamenDATA GhestZamen_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToGhestZamen";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@GhestId", GhestZamen_Data.GhestId);
            theCommand.Parameters.AddWithValue("@ZamenId", GhestZamen_Data.ZamenId);
            theCommand.Parameters.AddWithValue("@MoarefId", GhestZamen_Data.MoarefId);

            theCommand.ExecuteNonQuery();
        }


        
        /// <summary>
        /// Returns an empty list when no link exists or when the query fails; GhestId in each item
        /// is copied from the argument, not read from the row.
        /// </summary>
        public IList<GhestZamenDATA> GetZamenhaByGhestId(int GhestId)
        {
            IList<GhestZamenDATA> myList = new List<GhestZamenDATA>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "SELECT     GhestZamenId, ZamenId, MoarefId "
                                               + " FROM         dbo.GhestZamen "
                                               + " Where GhestId=@GhestId ";

                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@GhestId", GhestId);

                    try
                    {
                        con.Open();
                        using (SqlDataReader myDataReader = command.ExecuteReader())
                        {

                            while (myDataReader.Read())
                            {
                                GhestZamenDATA myGhestZamen = new GhestZamenDATA();

                                myGhestZamen.GhestZamenId = Convert.ToInt32(myDataReader["GhestZamenId"]);
                                myGhestZamen.GhestId = GhestId;
                                myGhestZamen.ZamenId = Convert.ToInt32(myDataReader["ZamenId"]);
                                myGhestZamen.MoarefId = Convert.ToInt32(myDataReader["MoarefId"]);
                               
                                myList.Add(myGhestZamen);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                    }
                }
            }

            return myList;
        }


        /// <summary>
        /// Removes every link row of the given GhestId, not just one; no matching rows is not an
        /// error.
        /// </summary>
        public void Delete(int Ghest_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from GhestZamen where GhestId=@GhestId";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@GhestId", Ghest_Id);

            theCommand.ExecuteNonQuery();
        }

    }
}
