/*
 * Reads and writes rows of the CakeSponchType table through ADO.NET, and each call opens a new
 * SqlConnection from the connection string taken once in the constructor. FindAllCakeSponchType
 * and FindDTO return lists of rows, and GetById loads one row together with its timestamp bytes.
 * Update calls GetById and compares those bytes before it writes, then reports the outcome through
 * an out code. Delete will not remove a type that SefareshCakeItem rows still refer to. Every
 * method catches its own exceptions, shows the message through MsgBox or MessageBox, and returns
 * an empty, null, zero or false result instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class CakeSponchTypeDA
    {
        /// <summary>
        /// The connection string is copied from SplashForm.ConStr when the object is built. An
        /// existing instance does not see a later change to that static value.
        /// </summary>
        private string _ConSTR;
        public CakeSponchTypeDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a DataSet with one table named CakeSponchType, holding id and name sorted by
        /// name. On failure the error is shown and the DataSet may come back without that table, so
        /// Tables["CakeSponchType"] can then be null.
        /// </summary>
        public DataSet FindAllCakeSponchType()
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @" SELECT " +
                  @"     TOP (100) PERCENT CakeSponchTypeId, CakeSponchTypeName " +
                  @"  FROM " +
                  @"         dbo.CakeSponchType " +
                  @"  ORDER BY CakeSponchTypeName";

                    theCommand.Parameters.Clear();
                    try
                    {
                        // The connection is opened here, so Fill finds it already open and leaves
                        // it open. The enclosing using block closes it.
                        theConnection.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A timeout of 0 lets the query wait without limit.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theDataSet, "CakeSponchType");
                        }
                    }
                    catch (Exception ex)
                    {

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return theDataSet;
        }

        /// <summary>
        /// Loads one row by id. The returned object's id is the argument itself, not a value read
        /// from the table, and columns that are NULL keep the object's defaults. If no row matches,
        /// Read returns false and the first IsDBNull call throws. The catch then turns a missing id
        /// into a null result plus an error message.
        /// </summary>
        public CakeSponchTypeDATA GetById(int CakeSponchTypeId)
        {

            CakeSponchTypeDATA MyCakeSponchType = new CakeSponchTypeDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"select CakeSponchTypeName,PriceAddedValue," +
                        "myTimeStamp from CakeSponchType where CakeSponchTypeId= @CakeSponchTypeId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CakeSponchTypeId", CakeSponchTypeId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {

                            theReader.Read();
                            Int32 pCakeSponchTypeName = theReader.GetOrdinal("CakeSponchTypeName");
                            Int32 pPriceAddedValue = theReader.GetOrdinal("PriceAddedValue");
                            Int32 pMyTimeStamp = theReader.GetOrdinal("myTimeStamp");
                            MyCakeSponchType.CakeSponchTypeId = CakeSponchTypeId;
                            if (!theReader.IsDBNull(pCakeSponchTypeName))
                            {
                                MyCakeSponchType.CakeSponchTypeName = theReader.GetString(pCakeSponchTypeName);
                            }
                            if (!theReader.IsDBNull(pPriceAddedValue))
                            {
                                MyCakeSponchType.PriceAddedValue = Convert.ToDecimal(theReader[pPriceAddedValue]);
                            }

                            if (!theReader.IsDBNull(pMyTimeStamp))
                            {
                                // The timestamp is kept as the raw byte array. Update compares it
                                // byte by byte to find out whether the row has changed since it
                                // was loaded.
                                MyCakeSponchType.MyTimeStamp = (Byte[])theReader[pMyTimeStamp];
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // A null result tells callers such as Update that the row could not be
                        // loaded.
                        MyCakeSponchType = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }

            return MyCakeSponchType;
        }
        /// <summary>
        /// Adds a row through the InsertToCakeSponchType stored procedure and returns the first
        /// column of its first result row as the new id. Returns 0 on failure. Convert.ToInt32 also
        /// gives 0 if the procedure returns no result set, because ExecuteScalar then returns null.
        /// </summary>
        public Int32 Insert(CakeSponchTypeDATA MyCakeSponchType)
        {
            Int32 id = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToCakeSponchType";

                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@CakeSponchTypeName", MyCakeSponchType.CakeSponchTypeName);
                    theCommand.Parameters.AddWithValue("@PriceAddedValue", MyCakeSponchType.PriceAddedValue );


                    try
                    {
                        theConnection.Open();
                        id = Convert.ToInt32(theCommand.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {

                        id = 0;

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return id;
        }
        /// <summary>
        /// Writes name and price back only when the caller's copy is still current. NetWorkCode is
        /// -1 when GetById returns null, 1 when any timestamp byte differs from the stored one, and
        /// 0 otherwise. The check runs on its own connection before the UPDATE, and the UPDATE's
        /// WHERE clause tests only the id. If the UPDATE itself fails, the error is only shown and
        /// NetWorkCode stays 0.
        /// </summary>
        public void Update(CakeSponchTypeDATA MyCakeSponchType, out int NetWorkCode)
        {
            NetWorkCode = 0;
            CakeSponchTypeDATA OlDCakeSponchType = GetById (MyCakeSponchType.CakeSponchTypeId);
            if (OlDCakeSponchType == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the stored timestamp, and each byte is compared as
            // decimal text. For example, a caller byte of 26 against a stored 27 compares "26"
            // with "27" and sets code 1.
            Int32 arraylength = OlDCakeSponchType.MyTimeStamp.GetLength(0);
            for (int i = 0; i < arraylength; i++)
            {

                string S1 = MyCakeSponchType.MyTimeStamp.GetValue(i).ToString();
                string S2 = OlDCakeSponchType.MyTimeStamp.GetValue(i).ToString();
                if (S1 != S2)
                {
                    NetWorkCode = 1;
                    return;

                }
            }



            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @"update CakeSponchType set CakeSponchTypeName=@CakeSponchTypeName" +
                          ",PriceAddedValue=@PriceAddedValue " +
                           " where CakeSponchTypeId=@CakeSponchTypeId";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CakeSponchTypeName", MyCakeSponchType.CakeSponchTypeName);
                    theCommand.Parameters.AddWithValue("@PriceAddedValue", MyCakeSponchType.PriceAddedValue);
                    theCommand.Parameters.AddWithValue("@CakeSponchTypeId", MyCakeSponchType.CakeSponchTypeId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
        }
        /// <summary>
        /// Criteria is appended directly after the FROM clause. It must be empty, or start with a
        /// space and hold the rest of the statement, such as a WHERE or ORDER BY clause. Column
        /// ordinals are looked up on every row, and NULL columns keep the DTO defaults. On error
        /// the message is shown and the rows read so far are returned.
        /// </summary>
        public IList<CakeSponchTypeDTO> FindDTO(string Criteria)
        {

            IList<CakeSponchTypeDTO> tempList = new List<CakeSponchTypeDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @"SELECT " +
               @"  CakeSponchTypeId,CakeSponchTypeName,PriceAddedValue " +
               @"  FROM " +
               @"   dbo.CakeSponchType ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                CakeSponchTypeDTO MyCakeSponchTypeDTO = new CakeSponchTypeDTO();
                                Int32 pCakeSponchTypeId = theReader.GetOrdinal("CakeSponchTypeId");
                                Int32 pCakeSponchTypeName = theReader.GetOrdinal("CakeSponchTypeName");
                                Int32 pPriceAddedValue = theReader.GetOrdinal("PriceAddedValue");

                                if (!theReader.IsDBNull(pCakeSponchTypeId))
                                {
                                    MyCakeSponchTypeDTO.CakeSponchTypeId = Convert.ToInt32(theReader[pCakeSponchTypeId]);
                                }
                                if (!theReader.IsDBNull(pCakeSponchTypeName))
                                {
                                    MyCakeSponchTypeDTO.CakeSponchTypeName = Convert.ToString(theReader[pCakeSponchTypeName]);
                                }
                                if (!theReader.IsDBNull(pPriceAddedValue))
                                {
                                    MyCakeSponchTypeDTO.PriceAddedValue = Convert.ToDecimal(theReader[pPriceAddedValue]);
                                }
             
                                tempList.Add(MyCakeSponchTypeDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);

                    }
                }
            }

            return tempList;
        }

        /// <summary>
        /// Deletes the type only when no SefareshCakeItem row refers to it. Returns true only after
        /// the DELETE runs without error. A referenced id returns false and shows no message.
        /// </summary>
        public Boolean Delete(Int32 CakeSponchTypeId)
        {
            bool returnvalue = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @" SELECT " +
                          @"     SefareshCakeItemId " +
                          @"  FROM " +
                           @"  dbo.SefareshCakeItem " +
                          @"  WHERE " +
                          @"     (CakeSponchTypeId = @CakeSponchTypeId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CakeSponchTypeId", CakeSponchTypeId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();
                            // HasRows reflects the whole result, so a single referencing row is
                            // enough to skip the delete.
                            if (!theReader.HasRows)
                            {
                                // The reader must be closed before a second command runs on the
                                // same connection. A connection holds at most one open reader
                                // unless multiple active result sets are enabled.
                                theReader.Close();
                                using (SqlCommand theCommand2 = new SqlCommand())
                                {

                                    theCommand2.Connection = theConnection;
                                    theCommand2.CommandType = System.Data.CommandType.Text;
                                    theCommand2.CommandText = "Delete From CakeSponchType " +
                                    " where CakeSponchTypeId=@CakeSponchTypeId";
                                    theCommand2.Parameters.Clear();
                                    theCommand2.Parameters.AddWithValue("@CakeSponchTypeId", CakeSponchTypeId);
                                    theCommand2.ExecuteNonQuery();
                                    returnvalue = true;

                                }
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        returnvalue = false;

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return returnvalue;
        }

    }
}
