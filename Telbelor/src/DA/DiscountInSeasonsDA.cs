/*
 * Stores and reads seasonal discount rows in the DiscountInSeasons table over ADO.NET. Every
 * method opens its own SqlConnection from the connection string captured at construction and
 * disposes it when done, so no connection or transaction is shared between calls. Insert goes
 * through a stored procedure and returns the new id, while the reads fill either a
 * DiscountInSeasonsDATA for editing or a list of display DTOs. Update first calls GetById and
 * compares the stored myTimeStamp with the caller's copy, and writes only when they match. Each
 * method catches its own failures and shows them in a message box instead of throwing, so a caller
 * only sees the default return value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{

    /// <summary>
    /// Data-access class for one table; an instance holds nothing but the connection string, so a
    /// new one can be created for each operation without losing state.
    /// </summary>
    public class DiscountInSeasonsDA
    {
       
        /// <summary>
        /// Connection string used for every SqlConnection this instance opens.
        /// </summary>
        private string _ConSTR;


        public DiscountInSeasonsDA()
        {
            // Reads the static SplashForm.ConStr once; a later reassignment of that static value
            // is not seen by an instance that was already built.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;


        }

        /// <summary>
        /// Adds one discount row and returns the id produced by the stored procedure, or 0 when the
        /// call fails or returns nothing.
        /// </summary>
        public long Insert(DiscountInSeasonsDATA DiscountInSeasonsData)
        {
            // Starts at 0 so that a caught exception leaves the method returning 0.
            long   DiscountId = 0;
            // The using blocks dispose the command and close the connection on every path,
            // including after the catch below has run.
            using (SqlConnection oSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = oSQLConnection;
                    cmd.CommandType = CommandType.StoredProcedure;

                    // The procedure must return the new id as the first column of its first row,
                    // because that is the only value ExecuteScalar picks up.
                    cmd.CommandText =  "InsertToDiscountInSeasons";

                    cmd.Parameters.Clear();

                    // Parameter names must match the stored procedure's parameters; AddWithValue
                    // infers each SQL type from the .NET type of the property value.
                    cmd.Parameters.AddWithValue("@DiscountType", DiscountInSeasonsData.DiscountType);
                    cmd.Parameters.AddWithValue("@FromDate", DiscountInSeasonsData.FromDate);
                    cmd.Parameters.AddWithValue("@ToDate", DiscountInSeasonsData.ToDate);
                    cmd.Parameters.AddWithValue("@DiscountPercent", DiscountInSeasonsData.DiscountPercent);
                    cmd.Parameters.AddWithValue("@DiscountTypeValue", DiscountInSeasonsData.DiscountTypeValue);
                    cmd.Parameters.AddWithValue("@DiscountTypeValueText", DiscountInSeasonsData.DiscountTypeValueText);
                    cmd.Parameters.AddWithValue("@DiscountTypeText", DiscountInSeasonsData.DiscountTypeText);
                    cmd.Parameters.AddWithValue("@IsActive", DiscountInSeasonsData.IsActive);
                    cmd.Parameters.AddWithValue("@DiscountBySalePrice", DiscountInSeasonsData.DiscountBySalePrice);
                    cmd.Parameters.AddWithValue("@SalePriceLowerChecker", DiscountInSeasonsData.SalePriceLowerChecker);
                    cmd.Parameters.AddWithValue("@SalePriceUpperChecker", DiscountInSeasonsData.SalePriceUpperChecker);
            
                    try
                    {
                        // Opening inside the try means a connection failure also ends in the
                        // message box and a 0 result.
                        oSQLConnection.Open();

                        // ExecuteScalar returns null when no row comes back, and
                        // Convert.ToInt64(null) yields 0, so an empty result looks the same as a
                        // failure; a DBNull result throws and ends in the catch.
                        DiscountId = Convert.ToInt64(cmd.ExecuteScalar());
                    }
                    catch (Exception er)
                    {
                        // The exception's message is passed to MsgBox.ShowMessage with
                        // right-aligned, right-to-left reading options, and the exception is not
                        // rethrown.
                        MsgBox.ShowMessage(0, er.Message, "خطا  ", "تائید"
                        , "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return DiscountId;
        }


        /// <summary>
        /// Returns display rows, one DTO per row. Criteria is appended verbatim after the FROM
        /// clause, so it must be empty to list every row or begin with a clause such as WHERE or
        /// ORDER BY.
        /// </summary>
        public IList<DiscountInSeasonsDTO> FindDTO(string Criteria)
        {
            // Created before the query, so an empty list, never null, comes back when nothing
            // matches or the query fails.
            IList<DiscountInSeasonsDTO> myDiscountInSeasonsDTO = new List<DiscountInSeasonsDTO>();
            using (SqlConnection oSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = oSQLConnection;
                    cmd.CommandType = CommandType.Text;

                    // IsActive comes back as a text label chosen by the CASE on isactive = 1, not
                    // as a bit, which is why the DTO holds it as a string; the sale-price columns
                    // are not selected here.
                    cmd.CommandText = @"SELECT    DiscountId, DiscountType, DiscountTypeValue, DiscountTypeText, DiscountTypeValueText, " +
               "FromDate, ToDate, DiscountPercent, " +
               "CAST((CASE WHEN isactive = 1 THEN 'فعال' ELSE 'غير فعال' END)        AS varchar(10)) AS IsActive" +
               "  FROM         dbo.DiscountInSeasons ";


                    cmd.Parameters.Clear();

                    // For example, Criteria " WHERE DiscountType = 2 ORDER BY FromDate" gives "...
                    // FROM dbo.DiscountInSeasons  WHERE DiscountType = 2 ORDER BY FromDate"; the
                    // base text already ends with a space.
                    cmd.CommandText += Criteria;

                    try
                    {
                        oSQLConnection.Open();
                        // The reader is disposed before the connection because its using block is
                        // nested inside the connection's.
                        using (SqlDataReader oSQLDataReader = cmd.ExecuteReader())
                        {

                            #region OrdinalDeclaration
                            // Ordinals are looked up once, before the loop, because the column set
                            // is the same for every row; a misspelt name throws
                            // IndexOutOfRangeException here and the catch returns an empty list.
                            int DiscountIdIndex = oSQLDataReader.GetOrdinal("DiscountId");
                            int DiscountTypeIndex = oSQLDataReader.GetOrdinal("DiscountType");
                            int DiscountTypeValueIndex = oSQLDataReader.GetOrdinal("DiscountTypeValue"); 
                            int DiscountTypeTextIndex = oSQLDataReader.GetOrdinal("DiscountTypeText");

                            int DiscountTypeValueTextIndex = oSQLDataReader.GetOrdinal("DiscountTypeValueText");

                            int FromDateIndex = oSQLDataReader.GetOrdinal("FromDate");
                            int ToDateIndex = oSQLDataReader.GetOrdinal("ToDate");
                            int DiscountPercentIndex = oSQLDataReader.GetOrdinal("DiscountPercent");
                            int IsActiveIndex = oSQLDataReader.GetOrdinal("IsActive");

                      
                            #endregion OrdinalDeclaration

                            // Each row gets a fresh DTO, and a NULL column leaves the matching
                            // property at its default.
                            while (oSQLDataReader.Read())
                            {
                                DiscountInSeasonsDTO oDiscountInSeasonsDTO = new DiscountInSeasonsDTO();

                                if (!oSQLDataReader.IsDBNull(DiscountIdIndex))
                                {
                                    oDiscountInSeasonsDTO.DiscountId = Convert.ToInt64(oSQLDataReader[DiscountIdIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(DiscountTypeIndex))
                                {
                                    oDiscountInSeasonsDTO.DiscountType = Convert.ToInt32(oSQLDataReader[DiscountTypeIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(DiscountTypeValueIndex))
                                {
                                    oDiscountInSeasonsDTO.DiscountTypeValue = Convert.ToInt32(oSQLDataReader[DiscountTypeValueIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(DiscountTypeTextIndex))
                                {
                                    oDiscountInSeasonsDTO.DiscountTypeText =(oSQLDataReader[DiscountTypeTextIndex].ToString());
                                }
                                if (!oSQLDataReader.IsDBNull(DiscountTypeValueTextIndex))
                                {
                                    oDiscountInSeasonsDTO.DiscountTypeValueText = (oSQLDataReader[DiscountTypeValueTextIndex]).ToString();
                                }
                                if (!oSQLDataReader.IsDBNull(FromDateIndex))
                                {
                                    oDiscountInSeasonsDTO.FromDate = Convert.ToDateTime(oSQLDataReader[FromDateIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(ToDateIndex))
                                {
                                    oDiscountInSeasonsDTO.ToDate = Convert.ToDateTime(oSQLDataReader[ToDateIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(DiscountPercentIndex))
                                {
                                    oDiscountInSeasonsDTO.DiscountPercent = Convert.ToDecimal((oSQLDataReader[DiscountPercentIndex]).ToString());
                                }
                                if (!oSQLDataReader.IsDBNull(IsActiveIndex))
                                {
                                    oDiscountInSeasonsDTO.IsActive = (oSQLDataReader[IsActiveIndex]).ToString(); 
                                }
                
                                // Rows are added as soon as they are read, so an exception partway
                                // through returns the rows read before it.
                                myDiscountInSeasonsDTO.Add(oDiscountInSeasonsDTO);
                            }//while
                        }

                    }
                    catch (Exception ex)
                    {
                        // Shown with a plain MessageBox rather than MsgBox.ShowMessage; the error
                        // is swallowed and the list is still returned.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return myDiscountInSeasonsDTO;
        }
        
        
        
        /// <summary>
        /// Loads one full row, including myTimeStamp and the sale-price columns, both for editing
        /// and for Update's concurrency check, and returns null on any failure.
        /// </summary>
        public DiscountInSeasonsDATA GetById(long DiscountId)
        {
            // Made up front so the matching row can be filled into it; only the catch replaces it
            // with null.
            DiscountInSeasonsDATA DiscountInSeasons_Data = new DiscountInSeasonsDATA();
            using (SqlConnection oSQLConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = oSQLConnection;
                    cmd.CommandType = CommandType.Text;

                    // Because of select *, the GetOrdinal calls below only work while the table
                    // has columns with exactly those names.
                    cmd.CommandText = "select * from DiscountInSeasons where DiscountId=@DiscountId ";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@DiscountId", DiscountId);

                    try
                    {
                        oSQLConnection.Open();
                        using (SqlDataReader oSQLDataReader = cmd.ExecuteReader())
                        {

                            // The result of Read is not checked: when no row has this id, the
                            // first IsDBNull call throws, and the catch returns null after showing
                            // the error.
                            oSQLDataReader.Read();

                            #region OrdinalDeclaration
                             // Ordinals come from the reader's schema, so they can be looked up
                             // after Read whether or not a row was found.
                             int DiscountTypeIndex = oSQLDataReader.GetOrdinal("DiscountType");
                            int FromDateIndex = oSQLDataReader.GetOrdinal("FromDate");
                            int ToDateIndex = oSQLDataReader.GetOrdinal("ToDate");
                            int DiscountTypeValueIndex = oSQLDataReader.GetOrdinal("DiscountTypeValue");
                            int DiscountPercentIndex = oSQLDataReader.GetOrdinal("DiscountPercent");
                            int DiscountTypeValueTextIndex = oSQLDataReader.GetOrdinal("DiscountTypeValueText");
                            int DiscountTypeTextIndex = oSQLDataReader.GetOrdinal("DiscountTypeText");
                            int IsActiveIndex = oSQLDataReader.GetOrdinal("IsActive");
                            int myTimeStampIndex = oSQLDataReader.GetOrdinal("myTimeStamp");

                            int DiscountBySalePriceIndex = oSQLDataReader.GetOrdinal("DiscountBySalePrice");
                            int SalePriceLowerCheckerIndex = oSQLDataReader.GetOrdinal("SalePriceLowerChecker");
                            int SalePriceUpperCheckerIndex = oSQLDataReader.GetOrdinal("SalePriceUpperChecker");
                            #endregion OrdinalDeclaration
                            // Copied from the argument instead of being read, since the WHERE
                            // clause already fixes its value.
                            DiscountInSeasons_Data.DiscountId = DiscountId;
                            if (!oSQLDataReader.IsDBNull(DiscountTypeIndex))
                            {
                                DiscountInSeasons_Data.DiscountType = Convert.ToInt32(oSQLDataReader[DiscountTypeIndex]);
                            }
                            if (!oSQLDataReader.IsDBNull(FromDateIndex))
                            {
                                DiscountInSeasons_Data.FromDate = Convert.ToDateTime(oSQLDataReader[FromDateIndex]);
                            }
                            if (!oSQLDataReader.IsDBNull(ToDateIndex))
                            {
                                DiscountInSeasons_Data.ToDate = Convert.ToDateTime(oSQLDataReader[ToDateIndex]);
                            }
                            if (!oSQLDataReader.IsDBNull(DiscountTypeValueIndex))
                            {
                                DiscountInSeasons_Data.DiscountTypeValue = Convert.ToInt32(oSQLDataReader[DiscountTypeValueIndex]);
                            }
                            if (!oSQLDataReader.IsDBNull(DiscountPercentIndex))
                            {
                                DiscountInSeasons_Data.DiscountPercent = Convert.ToDecimal(oSQLDataReader[DiscountPercentIndex]);
                            }
                            if (!oSQLDataReader.IsDBNull(DiscountTypeValueTextIndex))
                            {
                                DiscountInSeasons_Data.DiscountTypeValueText = oSQLDataReader.GetString(DiscountTypeValueTextIndex);
                            }
                            if (!oSQLDataReader.IsDBNull(DiscountTypeTextIndex))
                            {
                                DiscountInSeasons_Data.DiscountTypeText = oSQLDataReader.GetString(DiscountTypeTextIndex);
                            }
                            if (!oSQLDataReader.IsDBNull(IsActiveIndex))
                            {
                                // The bit column is read as a bool here, unlike FindDTO, where
                                // IsActive is a text label.
                                DiscountInSeasons_Data.IsActive =  Convert.ToBoolean (oSQLDataReader[IsActiveIndex]);
                            }
                            if (!oSQLDataReader.IsDBNull(myTimeStampIndex))
                            {
                                // Kept as the raw byte array so that Update can compare it byte by
                                // byte with the copy the caller loaded.
                                DiscountInSeasons_Data.MyTimeStamp = (byte[])oSQLDataReader[myTimeStampIndex];
                            }

                            if (!oSQLDataReader.IsDBNull(DiscountBySalePriceIndex))
                            {
                                // DiscountBySalePrice and the two checker amounts are read only
                                // here, not in FindDTO.
                                DiscountInSeasons_Data.DiscountBySalePrice = Convert.ToBoolean(oSQLDataReader[DiscountBySalePriceIndex]);
                            }

                            if (!oSQLDataReader.IsDBNull(SalePriceLowerCheckerIndex))
                            {
                                DiscountInSeasons_Data.SalePriceLowerChecker = Convert.ToDecimal(oSQLDataReader[SalePriceLowerCheckerIndex]);
                            }
                            if (!oSQLDataReader.IsDBNull(SalePriceUpperCheckerIndex))
                            {
                                DiscountInSeasons_Data.SalePriceUpperChecker = Convert.ToDecimal(oSQLDataReader[SalePriceUpperCheckerIndex]);
                            }
                       
                        }
                    }
                    catch (Exception er)
                    {
                        // Null is the signal that Update checks for when it sets NetWorkCode to
                        // -1.
                        DiscountInSeasons_Data = null;
                        MsgBox.ShowMessage(0, er.Message, "خطا  ", "تائید"
                , "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return DiscountInSeasons_Data;
        }


        /// <summary>
        /// Writes every editable column back for DiscountId after an optimistic concurrency check.
        /// NetWorkCode is -1 when the stored row cannot be loaded, 1 when its timestamp differs
        /// from the caller's, and 0 otherwise, including when the UPDATE itself throws and only a
        /// message is shown.
        /// </summary>
        public void Update(DiscountInSeasonsDATA DiscountInSeasons_DATA, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Reading the row again gives the myTimeStamp that is stored now, to compare with the
            // one the caller loaded earlier.
            DiscountInSeasonsDATA DiscountInSeasonsDATAInDB = GetById(DiscountInSeasons_DATA.DiscountId);

            #region CheckTimeStamps
            if (DiscountInSeasonsDATAInDB == null)
            {

                NetWorkCode = -1;
                return;

            }

            // The loop runs over the stored timestamp's length and compares the bytes as decimal
            // text. For example, stored {0,0,0,0,0,0,7,209} against the caller's
            // {0,0,0,0,0,0,7,208} differs at index 7, so NetWorkCode becomes 1 and nothing is
            // written. The caller's MyTimeStamp must be set and at least this long, because it is
            // indexed outside any try.
            int Code = DiscountInSeasonsDATAInDB.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Code; i++)
            {
                string TimeStamp = DiscountInSeasons_DATA.MyTimeStamp.GetValue(i).ToString();
                string TimeStampDataInDB = DiscountInSeasonsDATAInDB.MyTimeStamp.GetValue(i).ToString();
                if (TimeStamp != TimeStampDataInDB)
                {
                    NetWorkCode = 1;
                    return;

                }
            }//for

            #endregion CheckTimeStamps


            // Reached only when every byte matched, so the write is based on the version the
            // caller saw.
            using (SqlConnection oSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = oSQLConnection;
                    cmd.CommandType = CommandType.Text;
                    // The WHERE on DiscountId limits the write to one row; if the row is deleted
                    // between the check and this statement, no row is affected.
                    cmd.CommandText = @"update DiscountInSeasons set DiscountType=@DiscountType, "+
                        "DiscountTypeValue=@DiscountTypeValue, " +
                        " FromDate=@FromDate, ToDate=@ToDate, DiscountPercent=@DiscountPercent, "+
                        "DiscountTypeValueText=@DiscountTypeValueText, DiscountTypeText=@DiscountTypeText ,"+
                        "IsActive=@IsActive ,"+
                        "DiscountBySalePrice=@DiscountBySalePrice  ,"+
                        "SalePriceLowerChecker=@SalePriceLowerChecker ,"+
                        "SalePriceUpperChecker=@SalePriceUpperChecker " +
                        " where "+
                        " DiscountId=@DiscountId ";

                    cmd.Parameters.Clear();

                    // Every listed column is overwritten from the argument, so a field the caller
                    // never filled in is written with its default value.
                    cmd.Parameters.AddWithValue("@DiscountType", DiscountInSeasons_DATA.DiscountType);
                    cmd.Parameters.AddWithValue("@FromDate", DiscountInSeasons_DATA.FromDate);
                    cmd.Parameters.AddWithValue("@ToDate", DiscountInSeasons_DATA.ToDate);
                    cmd.Parameters.AddWithValue("@DiscountTypeValue", DiscountInSeasons_DATA.DiscountTypeValue);
                    cmd.Parameters.AddWithValue("@DiscountPercent", DiscountInSeasons_DATA.DiscountPercent);
                    cmd.Parameters.AddWithValue("@DiscountTypeValueText", DiscountInSeasons_DATA.DiscountTypeValueText);
                    cmd.Parameters.AddWithValue("@DiscountTypeText", DiscountInSeasons_DATA.DiscountTypeText);
                    cmd.Parameters.AddWithValue("@IsActive", DiscountInSeasons_DATA.IsActive);
                    cmd.Parameters.AddWithValue("@DiscountId", DiscountInSeasons_DATA.DiscountId);

                    cmd.Parameters.AddWithValue("@DiscountBySalePrice", DiscountInSeasons_DATA.DiscountBySalePrice);
                    cmd.Parameters.AddWithValue("@SalePriceLowerChecker", DiscountInSeasons_DATA.SalePriceLowerChecker);
                    cmd.Parameters.AddWithValue("@SalePriceUpperChecker", DiscountInSeasons_DATA.SalePriceUpperChecker);


                    try
                    {
                        oSQLConnection.Open();
                        // The count of affected rows is not checked, so NetWorkCode stays 0 even
                        // if no row was changed.
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception er)
                    {
                        MsgBox.ShowMessage(0, er.Message, "خطا  ", "تائید"
                            , "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }


        /// <summary>
        /// Deletes by the argument's DiscountId alone; the other fields and the timestamp play no
        /// part, and an id with no row deletes nothing without any message.
        /// </summary>
        public void Delete(DiscountInSeasonsDATA DiscountInSeasons_DATA)
        {
            using (SqlConnection oSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = oSQLConnection;
                    cmd.CommandType = CommandType.Text;
                    // Parameterised on DiscountId, so only that key selects the row.
                    cmd.CommandText = "delete from DiscountInSeasons  where DiscountId=@DiscountId  ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@DiscountId", DiscountInSeasons_DATA.DiscountId);

                    try
                    {
                        oSQLConnection.Open();
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception er)
                    {
                        MsgBox.ShowMessage(0, er.Message, "خطا  ", "تائید"
                            , "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }

        /// <summary>
        /// Removes every row in DiscountInSeasons; there is no filter and no confirmation in this
        /// method.
        /// </summary>
        public void DeleteAll()
        {
            using (SqlConnection oSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = oSQLConnection;
                    cmd.CommandType = CommandType.Text;
                    // Having no WHERE clause is what makes this empty the whole table.
                    cmd.CommandText = "delete from DiscountInSeasons ";

                    cmd.Parameters.Clear();

                    try
                    {
                        oSQLConnection.Open();
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception er)
                    {
                        MsgBox.ShowMessage(0, er.Message, "خطا  ", "تائید"
                            , "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }

    }
    
	
}
