/*
 * Reads the rows of dbo.JHMA_Logs that belong to one FID and turns each row into an LSGScaleDATA.
 * The only method opens its own connection from the connection string captured at construction and
 * copies each non-null column into the matching property. On any failure it shows the message and
 * returns the rows it had already read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class LSGScaleDA
    {
        /// <summary>
        /// Taken from SplashForm.ConStr once, when the instance is created.
        /// </summary>
        private readonly string _ConSTR;
        public LSGScaleDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns an empty list when no row has the given FID. When an error stops the reader, it
        /// returns the rows read up to that point.
        /// </summary>
        public IList<LSGScaleDATA> GetByFID(int FID)
        {
            IList<LSGScaleDATA> LSGScaleDATAList = new List<LSGScaleDATA>();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    Command.CommandText = "SELECT  * FROM " +
                    "  dbo.JHMA_Logs " +
                    " Where (FID =@FID) ";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@FID", FID);
                    try
                    {
                        Connection.Open();
                        using (SqlDataReader DataReader = Command.ExecuteReader())
                        {
                            while (DataReader.Read())
                            {
                                int ID;
                                // The ordinals are looked up again for every row, but they are the
                                // same for every row of the result.
                                ID = DataReader.GetOrdinal("ID");
                                int MAC;
                                MAC = DataReader.GetOrdinal("MAC");
                                int SID;
                                SID = DataReader.GetOrdinal("SID");
                                int SubID;
                                SubID = DataReader.GetOrdinal("SubID");
                                int PLU;
                                PLU = DataReader.GetOrdinal("PLU");
                                int Amount;
                                Amount = DataReader.GetOrdinal("Amount");
                                int UnitPrice;
                                UnitPrice = DataReader.GetOrdinal("UnitPrice");


                                LSGScaleDATA LSGScaleDATAData = new LSGScaleDATA();
                                // FID is set from the argument rather than read from the row,
                                // because the query matched every row on it.
                                LSGScaleDATAData.FID = FID;
                                if (!DataReader.IsDBNull(ID))
                                {
                                    LSGScaleDATAData.ID = Convert.ToInt32(DataReader[ID]);
                                }
                                if (!DataReader.IsDBNull(MAC))
                                {
                                    LSGScaleDATAData.MAC = Convert.ToString(DataReader[MAC]);
                                }
                                if (!DataReader.IsDBNull(SID))
                                {
                                    LSGScaleDATAData.SID = Convert.ToInt32(DataReader[SID]);
                                }
                                if (!DataReader.IsDBNull(SubID))
                                {
                                    LSGScaleDATAData.SubID = Convert.ToInt32(DataReader[SubID]);
                                }
                                if (!DataReader.IsDBNull(PLU))
                                {
                                    LSGScaleDATAData.PLU = Convert.ToInt32(DataReader[PLU]);
                                }
                                if (!DataReader.IsDBNull(Amount))
                                {
                                    // Amount and UnitPrice go through Convert.ToDecimal, so any
                                    // numeric column type converts; a null value leaves the
                                    // default in place.
                                    LSGScaleDATAData.Amount = Convert.ToDecimal(DataReader[Amount]);
                                }
                                if (!DataReader.IsDBNull(UnitPrice))
                                {
                                    LSGScaleDATAData.UnitPrice = Convert.ToDecimal(DataReader[UnitPrice]);
                                }
                                LSGScaleDATAList.Add(LSGScaleDATAData);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        System.Windows.Forms.MessageBox.Show(exception.Message);
                    }
                }
            }
            return LSGScaleDATAList;
        }
    }
}
