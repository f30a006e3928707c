/*
 * Stores one price per pair of room number and RoomPazireshTypeId in dbo.RoomPazireshPricing,
 * using the connection string SplashForm.ConStr holds when the instance is built. Both lookups
 * read one row and then attach the related room through RoomDA.GetByRoomNumber and the related
 * type through RoomPazireshTypeDA.GetById. They return null if any step fails. Update reloads the
 * row through GetById and compares its myTimeStamp with the caller's copy before changing the
 * price, so the object passed in should come from one of the lookups. Insert and Delete each run a
 * single statement, and FindDTO joins the type table to list prices with their type names.
 */
namespace Telbelor.DA
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;
    using Telbelor.WinUI.Forms;
    

    public class RoomPazireshPricingDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr in the constructor, so every method of one instance uses
        /// the same database.
        /// </summary>
        string _ConSTR;
        public RoomPazireshPricingDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the pricing row with its room and type attached, or null when the id matches no
        /// row or any step fails. Only a failure to open the connection or run the query shows a
        /// message; a missing row or a failed read returns null silently.
        /// </summary>
        public  RoomPazireshPricingDATA GetById(int RoomPazireshPricingId)
        {
            RoomPazireshPricingDATA RoomPazireshPricing_Data = new RoomPazireshPricingDATA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     RoomPazireshPricingId,  RoomNumber, RoomPazireshTypeId, Price, myTimeStamp  FROM         dbo.RoomPazireshPricing where RoomPazireshPricingId=@RoomPazireshPricingId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RoomPazireshPricingId", RoomPazireshPricingId);

                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // This inner catch turns any read error into a null result without a
                            // message. That includes the exception IsDBNull raises when Read found
                            // no row.
                            try
                            {
                                reader.Read();
                                int _RoomNumber = reader.GetOrdinal("RoomNumber");
                                int _RoomPazireshTypeId = reader.GetOrdinal("RoomPazireshTypeId");
                                int _Price = reader.GetOrdinal("Price");
                                int _myTimeStamp = reader.GetOrdinal("myTimeStamp");

                                // The id is copied from the argument, since the selected
                                // RoomPazireshPricingId column is never read back.
                                RoomPazireshPricing_Data.RoomPazireshPricingId = RoomPazireshPricingId;

                                if (!reader.IsDBNull(_RoomNumber))
                                {
                                    RoomPazireshPricing_Data.RoomNumber = Convert.ToString(reader[_RoomNumber]);
                                }
                                if (!reader.IsDBNull(_RoomPazireshTypeId))
                                {
                                    // The direct cast needs RoomPazireshTypeId to arrive as an
                                    // int. Price goes through Convert.ToDecimal, so money, decimal
                                    // and float columns are all accepted.
                                    RoomPazireshPricing_Data.RoomPazireshTypeId = (int)reader[_RoomPazireshTypeId];
                                }
                                if (!reader.IsDBNull(_Price))
                                {
                                    RoomPazireshPricing_Data.Price = Convert.ToDecimal(reader[_Price]);
                                }
                                if (!reader.IsDBNull(_myTimeStamp))
                                {
                                    RoomPazireshPricing_Data.MyTimeStamp = (byte[])reader[_myTimeStamp];

                                }
                            }

                            catch (Exception )
                            {
                                RoomPazireshPricing_Data = null;

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        RoomPazireshPricing_Data = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                             "", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign
                               | MessageBoxOptions.RtlReading);
                    }

                }
            }
            // The related room and type are loaded after this connection has closed, each through
            // its own DA object. When an earlier catch already set the result to null, the first
            // property access here throws and the catch keeps null, so a single return covers
            // every failure.
            try
            {
                RoomDA RoomDA_obj=new RoomDA();
                RoomPazireshPricing_Data.TheRoom = RoomDA_obj.GetByRoomNumber(RoomPazireshPricing_Data.RoomNumber);

                RoomPazireshTypeDA RoomPazireshTypeDA_obj = new RoomPazireshTypeDA();
                RoomPazireshPricing_Data.TheRoomPazireshType = RoomPazireshTypeDA_obj.GetById(RoomPazireshPricing_Data.RoomPazireshTypeId);

            }
            catch (Exception )
            {
                RoomPazireshPricing_Data = null;
            }


            return RoomPazireshPricing_Data;
        }

        /// <summary>
        /// Finds the price row for one room number and type pair and fills RoomNumber and
        /// RoomPazireshTypeId from the arguments. Any failure, including no matching row, returns
        /// null without a message, so null means either that no row was found or that the query
        /// failed. If several rows match, only the first row read is used.
        /// </summary>
        public RoomPazireshPricingDATA GetByRoomNumber_RoomPazireshTypeId(string RoomNumber, int RoomPazireshTypeId)
        {

            RoomPazireshPricingDATA Data = new RoomPazireshPricingDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     RoomPazireshPricingId,   Price, myTimeStamp  FROM         dbo.RoomPazireshPricing where RoomPazireshTypeId=@RoomPazireshTypeId AND RoomNumber=@RoomNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RoomNumber", RoomNumber);
                    cmd.Parameters.AddWithValue("@RoomPazireshTypeId", RoomPazireshTypeId);

                    
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                           
                                reader.Read();
                                // Ordinals are resolved by name, so they do not depend on the
                                // column order in the SELECT.
                                int _RoomPazireshPricingId = reader.GetOrdinal("RoomPazireshPricingId");
                                int _Price = reader.GetOrdinal("Price");
                                int _myTimeStamp = reader.GetOrdinal("myTimeStamp");

                                
                                if (!reader.IsDBNull(_RoomPazireshPricingId))
                                {
                                    Data.RoomPazireshPricingId = (int)reader[_RoomPazireshPricingId];
                                }
                                // Taken from the arguments because the SELECT returns neither
                                // column.
                                Data.RoomNumber = RoomNumber;
                                Data.RoomPazireshTypeId = RoomPazireshTypeId;

                                if (!reader.IsDBNull(_Price))
                                {
                                    Data.Price = Convert.ToDecimal(reader[_Price]);
                                }
                                if (!reader.IsDBNull(_myTimeStamp))
                                {
                                    Data.MyTimeStamp = (byte[])reader[_myTimeStamp];
                                }

                        }

                    }
                    catch (Exception)
                    {
                        // A missing row reaches this catch through IsDBNull on an unread reader,
                        // as does any database error.
                        Data = null;
                    }
                }
            }

            // The room and type are attached only to a found row. A failure while loading them
            // also turns the result into null.
            if (Data != null)
            {
                try
                {
                    RoomDA RoomDA_obj = new RoomDA();
                    Data.TheRoom = RoomDA_obj.GetByRoomNumber(Data.RoomNumber);

                    RoomPazireshTypeDA RoomPazireshTypeDA_obj = new RoomPazireshTypeDA();
                    Data.TheRoomPazireshType = RoomPazireshTypeDA_obj.GetById(Data.RoomPazireshTypeId);
                }
                catch (Exception)
                {
                    Data = null;
                }
            }

            return Data;
        }


        /// <summary>
        /// Adds a price row for a room number and type. RoomPazireshPricingId is left for the
        /// database to supply, and the method returns nothing, so a caller needs
        /// GetByRoomNumber_RoomPazireshTypeId to learn the new id. Errors are only shown.
        /// </summary>
        public void Insert(RoomPazireshPricingDATA RoomPazireshPricing_Data)
        {

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " Insert Into RoomPazireshPricing (RoomNumber,RoomPazireshTypeId,Price) values      (@RoomNumber,@RoomPazireshTypeId,@Price)";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@RoomNumber", RoomPazireshPricing_Data.RoomNumber);
                    cmd.Parameters.AddWithValue("@RoomPazireshTypeId", RoomPazireshPricing_Data.RoomPazireshTypeId);
                    cmd.Parameters.AddWithValue("@Price", RoomPazireshPricing_Data.Price);
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                             "", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign
                               | MessageBoxOptions.RtlReading);
                    }

                }
            }

        }

        /// <summary>
        /// Changes only the price; the room number and type stay as stored. NetWorkCode is -1 when
        /// GetById returns null, 1 when any myTimeStamp byte differs from the stored version, and 0
        /// once the comparison passes. It stays 0 even if the UPDATE then fails and only shows a
        /// message.
        /// </summary>
        public void Update(RoomPazireshPricingDATA RoomPazireshPricing_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // GetById returns null for a missing row as well as for any failure loading the room
            // or type, and both cases give -1.
            RoomPazireshPricingDATA itemData = GetById(RoomPazireshPricing_Data.RoomPazireshPricingId);
            if (itemData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Indexes follow the stored array's length. For example, stored {0,0,0,0,0,0,3,232}
            // and caller {0,0,0,0,0,0,3,232} match at all eight indexes and reach the update,
            // while a copy that differs at any index returns 1 without writing.
            int length = itemData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                string t1 = RoomPazireshPricing_Data.MyTimeStamp.GetValue(i).ToString();
                string t2 = itemData.MyTimeStamp.GetValue(i).ToString();

                if (t1 != t2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }





            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Only the price is written, keyed by id; the room number and type from the
                    // caller's object are ignored here.
                    cmd.CommandText = @" update RoomPazireshPricing  set price=@Price  where RoomPazireshPricingId=@RoomPazireshPricingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Price", RoomPazireshPricing_Data.Price);
                    cmd.Parameters.AddWithValue("@RoomPazireshPricingId", RoomPazireshPricing_Data.RoomPazireshPricingId);
                    
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                             "", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign
                               | MessageBoxOptions.RtlReading);
                    }
                }
            }


        }

        /// <summary>
        /// Deletes the row with that id. The caller gets no result; a missing id passes silently,
        /// and an exception shows only a message box.
        /// </summary>
        public void Delete(int RoomPazireshPricingId)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" Delete From RoomPazireshPricing  where RoomPazireshPricingId=@RoomPazireshPricingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RoomPazireshPricingId", RoomPazireshPricingId);
                    
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                     
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                             "", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign
                               | MessageBoxOptions.RtlReading);
                    }

                }
            }
        }


        /// <summary>
        /// Lists every pricing row joined to its type name. Criteria is appended after the ON
        /// clause, so it must be empty or start with a space and hold a full clause such as " WHERE
        /// dbo.RoomPazireshPricing.Price &gt; 0". Any column present in both tables, such as
        /// RoomPazireshTypeId, needs a table prefix. Rows read before a failure are still returned.
        /// </summary>
        public IList<RoomPazireshPricingDTO> FindDTO(string Criteria)
        {
            IList<RoomPazireshPricingDTO> DTO_List = new List<RoomPazireshPricingDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The INNER JOIN drops pricing rows whose RoomPazireshTypeId has no matching
                    // type row.
                    cmd.CommandText = @"SELECT     dbo.RoomPazireshPricing.RoomPazireshPricingId,  dbo.RoomPazireshType.RoomPazireshTypeName, dbo.RoomPazireshPricing.Price,   dbo.RoomPazireshPricing.RoomNumber  FROM         dbo.RoomPazireshPricing INNER JOIN  dbo.RoomPazireshType ON dbo.RoomPazireshPricing.RoomPazireshTypeId = dbo.RoomPazireshType.RoomPazireshTypeId ";                   
                    
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            
                            // Ordinals can be read before the first Read because the result schema
                            // is available as soon as ExecuteReader returns.
                            int _RoomPazireshPricingId = reader.GetOrdinal("RoomPazireshPricingId");
                            int _RoomPazireshTypeName = reader.GetOrdinal("RoomPazireshTypeName");
                            int _Price = reader.GetOrdinal("Price");
                            int _RoomNumber = reader.GetOrdinal("RoomNumber");
                            
                            while (reader.Read())
                            {
                                RoomPazireshPricingDTO DTO_Object = new RoomPazireshPricingDTO();

                                // Each column is checked for DBNull, so a null leaves the DTO
                                // property at its default instead of throwing in the conversion.
                                if (!reader.IsDBNull(_RoomPazireshPricingId))
                                {
                                    DTO_Object.RoomPazireshPricingId = Convert.ToInt32(reader[_RoomPazireshPricingId]);
                                }
                                if (!reader.IsDBNull(_RoomPazireshTypeName))
                                {
                                    DTO_Object.RoomPazireshTypeName = Convert.ToString(reader[_RoomPazireshTypeName]);
                                }
                                if (!reader.IsDBNull(_Price))
                                {
                                    DTO_Object.Price = Convert.ToDecimal(reader[_Price]);
                                }
                                if (!reader.IsDBNull(_RoomNumber))
                                {
                                    DTO_Object.RoomNumber = Convert.ToString(reader[_RoomNumber]);
                                }
                                
                                DTO_List.Add(DTO_Object);
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return DTO_List;
        }
    }
}
