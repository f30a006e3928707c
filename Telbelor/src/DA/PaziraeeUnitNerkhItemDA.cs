/*
 * Reads and writes the price items (FoodName, Sharh, Price) that belong to a PaziraeeUnitNerkh
 * record. Insert and Delete run on a command the caller supplies, so several of these writes can
 * share that command's connection and transaction. The two read methods open their own connection
 * to SplashForm.ConStr. FillPaziraeeUnitNerkhItemList reads one parent's items through a stored
 * procedure, and FindDTO joins items with their parent and unit and applies a clause built by the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using System.Data.SqlClient;
using SqlDbType = System.Data.SqlDbType;
using System.Data;
using Telbelor.WinUI.Forms;

using Telbelor.Model.Data;
using Telbelor.Model.DTO;


namespace Telbelor.DA
{
    public class PaziraeeUnitNerkhItemDA
    {
        string _ConSTR;
        public PaziraeeUnitNerkhItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
      
        /// <summary>
        /// Calls the stored procedure InsertToPaziraeeUnitNerkhItem with four values. The caller's
        /// command must already have an open connection, and its type, text and parameters are
        /// replaced.
        /// </summary>
        public void Insert(PaziraeeUnitNerkhItemDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToPaziraeeUnitNerkhItem";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PaziraeeUnitNerkhId", ItemData.PaziraeeUnitNerkhId);
            theCommand.Parameters.AddWithValue("@FoodName", ItemData.FoodName);
            theCommand.Parameters.AddWithValue("@Sharh", ItemData.Sharh);
            theCommand.Parameters.AddWithValue("@Price", ItemData.Price);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every item of the given PaziraeeUnitNerkhId in one statement, not a single item.
        /// An id that has no items changes nothing and raises no error.
        /// </summary>
        public void Delete(int PaziraeeUnitNerkhId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from PaziraeeUnitNerkhItem where PaziraeeUnitNerkhId=@PaziraeeUnitNerkhId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PaziraeeUnitNerkhId", PaziraeeUnitNerkhId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the items for one parent id in the order the stored procedure gives them. On
        /// failure the message is shown, and the list holds whatever rows were read before the
        /// error, possibly none.
        /// </summary>
        public IList<PaziraeeUnitNerkhItemDATA> FillPaziraeeUnitNerkhItemList(int PaziraeeUnitNerkhId)
        {
            IList<PaziraeeUnitNerkhItemDATA> List = new List<PaziraeeUnitNerkhItemDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "usp_Inv_PaziraeeUnitNerkhItem_GetByPaziraeeUnitNerkhId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PaziraeeUnitNerkhId", PaziraeeUnitNerkhId);
                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader Reader = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once, before the loop. If the procedure's
                            // result lacks any of these columns, GetOrdinal throws and the catch
                            // below shows the message.
                            int PaziraeeUnitNerkhItemId = Reader.GetOrdinal("PaziraeeUnitNerkhItemId");

                            int _PaziraeeUnitNerkhId = Reader.GetOrdinal("PaziraeeUnitNerkhId");
                            int FoodName = Reader.GetOrdinal("FoodName");
                            int Sharh = Reader.GetOrdinal("Sharh");
                            int Price = Reader.GetOrdinal("Price");
                            while (Reader.Read())
                            {

                                PaziraeeUnitNerkhItemDATA x = new PaziraeeUnitNerkhItemDATA();
                                // A null column is skipped and leaves the property at its default,
                                // so Convert never sees DBNull.
                                if (!Reader.IsDBNull(PaziraeeUnitNerkhItemId))
                                {
                                    x.PaziraeeUnitNerkhItemId = Convert.ToInt32(Reader[PaziraeeUnitNerkhItemId]);
                                }
                                if (!Reader.IsDBNull(_PaziraeeUnitNerkhId))
                                {
                                    x.PaziraeeUnitNerkhId = Convert.ToInt32(Reader[_PaziraeeUnitNerkhId]);
                                }
                                if (!Reader.IsDBNull(FoodName))
                                {
                                    x.FoodName = Convert.ToString(Reader[FoodName]);
                                }
                                if (!Reader.IsDBNull(Sharh))
                                {
                                    x.Sharh = Convert.ToString(Reader[Sharh]);
                                }
                                if (!Reader.IsDBNull(Price))
                                {
                                    x.Price = Convert.ToDecimal(Reader[Price]);
                                }
                               

                                List.Add(x);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return List;
        }
        /// <summary>
        /// Criteria is appended verbatim after the joins, so it must be a complete SQL clause such
        /// as a WHERE condition. An empty string returns every joined row. The inner joins leave
        /// out any item whose parent or unit row is missing. On failure the message is shown and
        /// the rows read so far are returned.
        /// </summary>
        public IList<PaziraeeUnitNerkhItemDTO> FindDTO(string Criteria )
        {
            IList<PaziraeeUnitNerkhItemDTO> List = new List<PaziraeeUnitNerkhItemDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @"SELECT     dbo.PaziraeeUnit.PaziraeeUnitId, dbo.PaziraeeUnitNerkh.PaziraeeUnitNerkhId, dbo.PaziraeeUnitNerkhItem.PaziraeeUnitNerkhItemId, 
                          dbo.PaziraeeUnitNerkhItem.FoodName, dbo.PaziraeeUnitNerkhItem.Sharh, dbo.PaziraeeUnitNerkhItem.Price 
                        FROM         dbo.PaziraeeUnit INNER JOIN 
                          dbo.PaziraeeUnitNerkh ON dbo.PaziraeeUnit.PaziraeeUnitId = dbo.PaziraeeUnitNerkh.PaziraeeUnitId INNER JOIN 
                          dbo.PaziraeeUnitNerkhItem ON dbo.PaziraeeUnitNerkh.PaziraeeUnitNerkhId = dbo.PaziraeeUnitNerkhItem.PaziraeeUnitNerkhId ";

                    // The base text ends with a space, so Criteria can begin directly with its
                    // keyword.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader Reader = theCommand.ExecuteReader())
                        {
                            int PaziraeeUnitId = Reader.GetOrdinal("PaziraeeUnitId");
                            int PaziraeeUnitNerkhId = Reader.GetOrdinal("PaziraeeUnitNerkhId");
                            int PaziraeeUnitNerkhItemId = Reader.GetOrdinal("PaziraeeUnitNerkhItemId");
                            int FoodName = Reader.GetOrdinal("FoodName");
                            int Sharh = Reader.GetOrdinal("Sharh");
                            int Price = Reader.GetOrdinal("Price");

                            // Each null column is handled as in FillPaziraeeUnitNerkhItemList: it
                            // is skipped and the DTO property keeps its default.
                            while (Reader.Read())
                            {

                                PaziraeeUnitNerkhItemDTO x = new PaziraeeUnitNerkhItemDTO();
                                if (!Reader.IsDBNull(PaziraeeUnitId))
                                {
                                    x.PaziraeeUnitId  = Convert.ToInt32(Reader[PaziraeeUnitId]);
                                }
                                if (!Reader.IsDBNull(PaziraeeUnitNerkhId))
                                {
                                    x.PaziraeeUnitNerkhId = Convert.ToInt32(Reader[PaziraeeUnitNerkhId]);
                                }
                                if (!Reader.IsDBNull(PaziraeeUnitNerkhItemId))
                                {
                                    x.PaziraeeUnitNerkhItemId = Convert.ToInt32(Reader[PaziraeeUnitNerkhItemId]);
                                }
                                if (!Reader.IsDBNull(FoodName))
                                {
                                    x.FoodName = Convert.ToString(Reader[FoodName]);
                                }
                                if (!Reader.IsDBNull(Sharh))
                                {
                                    x.Sharh = Convert.ToString(Reader[Sharh]);
                                }
                                if (!Reader.IsDBNull(Price))
                                {
                                    x.Price = Convert.ToDecimal(Reader[Price]);
                                }
                              
                                List.Add(x);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return List;
        }
    }
}
