/*
 * Reads, inserts and updates rows of the SADR_Item table keyed by PluNo, copying them to and from
 * SADR_ItemDATA objects. Every method opens its own SqlConnection from the connection string
 * captured at construction and disposes it before returning, so calls share no open connection or
 * transaction. GetByPluNo reports any failure by returning null without telling the user. Insert
 * and Update instead show the error text in a right-to-left message box and return normally, so
 * their callers get no signal that the write failed.
 */
namespace Telbelor.DA
{
 using System;
 using System.Data;
 using System.Data.SqlClient;
 using System.Windows.Forms;
  using Telbelor.Model.DTO;
  using Telbelor.Model.Data;
  using Telbelor.WinUI.Forms;

    public class SADR_ItemDA
    {
        /// <summary>
        /// Connection string copied once from SplashForm.ConStr when the object is built; a value
        /// assigned to SplashForm.ConStr later is not seen by an instance that already exists.
        /// </summary>
        private string _ConSTR;

        public SADR_ItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }


        
        /// <summary>
        /// Returns the item whose PluNo matches, or null on any failure. Only the first row the
        /// query yields is read. When no row matches, Read returns false and the first IsDBNull
        /// call throws, which the catch turns into null, so null stands for both "not found" and
        /// "query failed".
        /// </summary>
        public SADR_ItemDATA GetByPluNo(int PluNo)
        {
            SADR_ItemDATA theData = new SADR_ItemDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select PluUnit,UnitPrice,BarFormat,BarFlags,ItemCode,IndexBarcode,PluName from SADR_Item  where  PluNo=@PluNo";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PluNo", PluNo);
                    try
                    {
                        myConnection.Open();

                        
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            // Ordinals are looked up by column name, so the mapping below does not
                            // depend on the order of columns in the select list.
                            int PluUnitColumn = myReader.GetOrdinal("PluUnit");
                            int UnitPriceColumn = myReader.GetOrdinal("UnitPrice");
                            int BarFormatColumn = myReader.GetOrdinal("BarFormat");
                            int BarFlagsColumn = myReader.GetOrdinal("BarFlags");
                            int ItemCodeColumn = myReader.GetOrdinal("ItemCode");
                            int IndexBarcodeColumn = myReader.GetOrdinal("IndexBarcode");
                            int PluNameColumn = myReader.GetOrdinal("PluName");
                            // PluNo is taken from the argument rather than the row, because the
                            // query does not select that column.
                            theData.PluNo = PluNo;
                            // A NULL column leaves the matching property at whatever SADR_ItemDATA
                            // starts with, so the caller cannot tell a NULL from that starting
                            // value.
                            if (!myReader.IsDBNull(PluUnitColumn))
                            {
                                theData.PluUnit = Convert.ToInt32(myReader[PluUnitColumn]);
                            }
                            if (!myReader.IsDBNull(UnitPriceColumn))
                            {
                                // If the column holds a fractional value, Convert.ToInt32 rounds
                                // it to the nearest whole number with ties going to the even one:
                                // 12.5 becomes 12 and 13.5 becomes 14.
                                theData.UnitPrice = Convert.ToInt32(myReader[UnitPriceColumn]);
                            }
                            if (!myReader.IsDBNull(BarFormatColumn))
                            {
                                theData.BarFormat = Convert.ToInt32(myReader[BarFormatColumn]);
                            }
                            if (!myReader.IsDBNull(BarFlagsColumn))
                            {
                                theData.BarFlags = Convert.ToInt32(myReader[BarFlagsColumn]);
                            }
                            if (!myReader.IsDBNull(ItemCodeColumn))
                            {
                                theData.ItemCode = Convert.ToString(myReader[ItemCodeColumn]);
                            }
                            if (!myReader.IsDBNull(IndexBarcodeColumn))
                            {
                                theData.IndexBarcode =Convert.ToString(myReader[IndexBarcodeColumn]);
                            }
                            if (!myReader.IsDBNull(PluNameColumn))
                            {
                                theData.PluName = Convert.ToString(myReader[PluNameColumn]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is dropped without any message; callers see only the null
                        // result.
                        theData = null;
                    }
                }
            }
            return theData;
        }



        /// <summary>
        /// Adds one SADR_Item row using the caller's PluNo. The statement supplies PluNo
        /// explicitly, so the caller chooses the key and no generated id is read back.
        /// </summary>
        public void Insert(SADR_ItemDATA ItemsData)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Insert Into SADR_Item  (PluNo,PluUnit,UnitPrice,BarFormat,BarFlags,ItemCode,IndexBarcode,PluName) values  (@PluNo,@PluUnit,@UnitPrice,@BarFormat,@BarFlags,@ItemCode,@IndexBarcode,@PluName)  ";
                    myCommand.Parameters.Clear();
                    // Integer properties are always sent as values, so a property left at 0 is
                    // stored as 0 and never as NULL.
                    myCommand.Parameters.AddWithValue("@PluNo", ItemsData.PluNo); 
                    myCommand.Parameters.AddWithValue("@PluUnit", ItemsData.PluUnit);
                    myCommand.Parameters.AddWithValue("@UnitPrice", ItemsData.UnitPrice);
                    myCommand.Parameters.AddWithValue("@BarFormat", ItemsData.BarFormat);
                    myCommand.Parameters.AddWithValue("@BarFlags", ItemsData.BarFlags);
                    // A null string is sent as DBNull.Value and stored as NULL; an empty string is
                    // stored as empty text, so the two stay distinct in the table.
                    myCommand.Parameters.AddWithValue("@ItemCode", (object)ItemsData.ItemCode ?? DBNull.Value);
                    myCommand.Parameters.AddWithValue("@IndexBarcode", (object)ItemsData.IndexBarcode ?? DBNull.Value);
                    myCommand.Parameters.AddWithValue("@PluName", (object)ItemsData.PluName ?? DBNull.Value);
                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Any failure, such as a key violation or an unreachable server, is shown
                        // to the user and swallowed; the method returns normally either way.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
        }
        /// <summary>
        /// Overwrites every non-key column of the row whose PluNo equals ItemsData.PluNo. If no row
        /// has that PluNo, zero rows change and nothing reports it. Unlike SabaScaleDA.Update, no
        /// row-version check is made, so the last writer wins.
        /// </summary>
        public void Update(SADR_ItemDATA ItemsData)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Update  SADR_Item  Set PluUnit=@PluUnit,UnitPrice=@UnitPrice,BarFormat=@BarFormat, BarFlags=@BarFlags,ItemCode=@ItemCode, IndexBarcode=@IndexBarcode,PluName=@PluName  Where   PluNo=@PluNo ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PluUnit", ItemsData.PluUnit);
                    myCommand.Parameters.AddWithValue("@UnitPrice", ItemsData.UnitPrice);
                    myCommand.Parameters.AddWithValue("@BarFormat", ItemsData.BarFormat);
                    myCommand.Parameters.AddWithValue("@BarFlags", ItemsData.BarFlags);
                    myCommand.Parameters.AddWithValue("@ItemCode", (object)ItemsData.ItemCode ?? DBNull.Value);
                    myCommand.Parameters.AddWithValue("@IndexBarcode", (object)ItemsData.IndexBarcode ?? DBNull.Value);
                    myCommand.Parameters.AddWithValue("@PluName", (object)ItemsData.PluName ?? DBNull.Value);
                    // @PluNo is added last, but SqlClient binds parameters by name, so the order
                    // of the AddWithValue calls does not matter.
                    myCommand.Parameters.AddWithValue("@PluNo", ItemsData.PluNo);
                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
        }

    }
}
