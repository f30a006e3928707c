/*
 * Manages SabaScale rows: loading one by id, inserting, updating, deleting, and listing them for
 * display. Each method opens and disposes its own connection built from the string captured in the
 * constructor. GetById returns the row together with its myTimeStamp bytes. Update calls GetById
 * again to compare those bytes with the ones the caller loaded earlier and refuses to write when
 * they differ, so callers must edit a SabaScaleDATA that came from GetById. FindDTO returns
 * display-ready DTOs whose model and active columns are already turned into text by the query.
 * Errors are shown to the user and never rethrown.
 */
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;
using System.Windows.Forms;


namespace Telbelor.DA
{
    public class SabaScaleDA
    {

        /// <summary>
        /// Connection string read once from SplashForm.ConStr in the constructor and used by every
        /// method of this instance.
        /// </summary>
        private string _ConSTR;

        public SabaScaleDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the scale with the given id, or null after showing the error when anything
        /// fails. If no row matches, Read returns false and the first IsDBNull call throws, so the
        /// user sees that error and the method returns null.
        /// </summary>
        public SabaScaleDATA GetById(int SabaScaleId)
        {
            SabaScaleDATA theData = new SabaScaleDATA();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // select * is read by name through GetOrdinal, so extra or reordered columns
                    // are harmless, but renaming any of the five columns used below makes
                    // GetOrdinal throw.
                    myCommand.CommandText = "select * from SabaScale where SabaScaleId=@SabaScaleId ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SabaScaleId", SabaScaleId);
                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();

                            int SabaScaleModelIdColumn = myReader.GetOrdinal("SabaScaleModelId");
                            int SabaScaleIpColumn = myReader.GetOrdinal("SabaScaleIp");
                            int SabaScaleNameColumn = myReader.GetOrdinal("SabaScaleName");
                            int IsActiveColumn = myReader.GetOrdinal("IsActive");
                            int MyTimeStampColumn = myReader.GetOrdinal("myTimeStamp"); 
                            // SabaScaleId is set from the argument; the reader's own copy of that
                            // column is not read.
                            theData.SabaScaleId = SabaScaleId;
                            if (!myReader.IsDBNull(SabaScaleModelIdColumn))
                            {
                                theData.SabaScaleModelId = Convert.ToInt32(myReader[SabaScaleModelIdColumn]);
                            }
                            if (!myReader.IsDBNull(SabaScaleIpColumn))
                            {
                                theData.SabaScaleIp = Convert.ToString(myReader[SabaScaleIpColumn]);
                            }
                            if (!myReader.IsDBNull(SabaScaleNameColumn))
                            {
                                theData.SabaScaleName = Convert.ToString(myReader[SabaScaleNameColumn]);
                            }
                            if (!myReader.IsDBNull(IsActiveColumn))
                            {
                                theData.IsActive = Convert.ToBoolean(myReader[IsActiveColumn]);
                            }
                            if (!myReader.IsDBNull(MyTimeStampColumn))
                            {
                                // The row-version bytes are kept exactly as read; Update compares
                                // them element by element against a fresh read of the same row.
                                theData.MyTimeStamp = (byte[])myReader[MyTimeStampColumn];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        theData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            return theData;
        }

        /// <summary>
        /// Adds a scale row. SabaScaleId and myTimeStamp are not in the column list, so the
        /// database supplies them, any values the caller set for them are ignored, and the new id
        /// is not read back.
        /// </summary>
        public void Insert(SabaScaleDATA SabaScale_DATA)
        {
            MizanNetCommandDA myMizanNetCommandDA = new MizanNetCommandDA();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Insert Into SabaScale  (SabaScaleModelId,SabaScaleIp,SabaScaleName,IsActive)  values  (@SabaScaleModelId,@SabaScaleIp,@SabaScaleName,@IsActive) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SabaScaleModelId", SabaScale_DATA.SabaScaleModelId);
                    myCommand.Parameters.AddWithValue("@SabaScaleIp", SabaScale_DATA.SabaScaleIp);
                    myCommand.Parameters.AddWithValue("@SabaScaleName", SabaScale_DATA.SabaScaleName);
                    myCommand.Parameters.AddWithValue("@IsActive", SabaScale_DATA.IsActive);
                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // Errors here go to a plain MessageBox rather than MsgBox; either way the
                        // method returns normally and the caller cannot tell the insert failed.
                        System.Windows.Forms.MessageBox.Show(ex.Message);

                    }
                }
            }
        }

        /// <summary>
        /// NetWorkCode reports the outcome: -1 when the current row could not be loaded, 1 when its
        /// myTimeStamp no longer matches the caller's copy and nothing is written, and 0 when the
        /// update statement was run. A 0 does not prove success, because an error in the update
        /// statement itself is only shown to the user.
        /// </summary>
        public void Update(SabaScaleDATA SabaScale_DATA, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Re-reads the row to get its current myTimeStamp. GetById has already shown any error
            // by the time it returns null here.
            SabaScaleDATA OriginalData = GetById(SabaScale_DATA.SabaScaleId);
            if (OriginalData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the stored and the caller's row versions element by element, over the
            // stored array's length. Example: stored {0,0,0,0,0,0,8,209} and caller's
            // {0,0,0,0,0,0,8,208} first differ at index 7, so NetWorkCode becomes 1 and the method
            // returns; identical arrays fall through to the update.
            int Len = OriginalData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Len; i++)
            {
                // Each element is compared through its string form; for bytes this gives the same
                // result as comparing the numbers.
                string RowVersin = SabaScale_DATA.MyTimeStamp.GetValue(i).ToString();
                string RowVersinDataBase = OriginalData.MyTimeStamp.GetValue(i).ToString();
                if (RowVersin != RowVersinDataBase)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The statement filters by SabaScaleId alone; the version match was already
                    // decided by the loop above.
                    myCommand.CommandText = "update SabaScale set SabaScaleModelId=@SabaScaleModelId,SabaScaleIp=@SabaScaleIp,SabaScaleName=@SabaScaleName, IsActive=@IsActive  where SabaScaleId=@SabaScaleId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SabaScaleModelId", SabaScale_DATA.SabaScaleModelId);
                    myCommand.Parameters.AddWithValue("@SabaScaleIp", SabaScale_DATA.SabaScaleIp);
                    myCommand.Parameters.AddWithValue("@SabaScaleName", SabaScale_DATA.SabaScaleName);
                    myCommand.Parameters.AddWithValue("@IsActive", SabaScale_DATA.IsActive);
                    myCommand.Parameters.AddWithValue("@SabaScaleId", SabaScale_DATA.SabaScaleId);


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

        /// <summary>
        /// Removes the scale with the given id. If none exists, zero rows are affected and nothing
        /// is reported. Any error is shown to the user and not rethrown.
        /// </summary>
        public void Delete(int SabaScaleId)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " Delete From SabaScale  WHERE  (SabaScaleId = @SabaScaleId)";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SabaScaleId", SabaScaleId);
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
        /// <summary>
        /// Returns display rows for all scales, narrowed or ordered by Criteria. Criteria is
        /// appended verbatim after the FROM clause, so it must be complete SQL text such as a WHERE
        /// or ORDER BY clause; an empty string returns every row.
        /// </summary>
        public IList<SabaScaleDTO> FindDTO(string Criteria)
        {
            IList<SabaScaleDTO> Result = new List<SabaScaleDTO>();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The CASE expressions turn a NULL or 0 SabaScaleModelId into 'ModelA' and any
                    // other value into 'ModelB', and turn a NULL or 0 IsActive into the first
                    // label and anything else into the second, so both fields arrive as text
                    // rather than numbers or booleans.
                    myCommand.CommandText = @"SELECT SabaScaleId,  CASE WHEN ISNULL(SabaScaleModelId, 0) = 0 THEN 'ModelA' ELSE 'ModelB' END AS SabaScaleModel , SabaScaleIp,SabaScaleName,CASE WHEN ISNULL(IsActive, 0) = 0 THEN 'غیر فعال' ELSE 'فعال' END AS IsActive  FROM   dbo.SabaScale ";
                    // The base text ends with a space, which keeps the appended clause separate
                    // from the table name.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Ordinals are fetched once before the loop; GetOrdinal works from the
                            // result's schema even before the first Read.
                            int SabaScaleIdColumn = myReader.GetOrdinal("SabaScaleId");
                            int SabaScaleModelColumn = myReader.GetOrdinal("SabaScaleModel");
                            int SabaScaleIpColumn = myReader.GetOrdinal("SabaScaleIp");
                            int SabaScaleNameColumn = myReader.GetOrdinal("SabaScaleName");
                            int IsActiveColumn = myReader.GetOrdinal("IsActive");

                            while (myReader.Read())
                            {
                                // A new DTO is made for every row, and a NULL column leaves that
                                // DTO's starting value for the property.
                                SabaScaleDTO TempDTO = new SabaScaleDTO();
                                if (!myReader.IsDBNull(SabaScaleIdColumn))
                                {
                                    TempDTO.SabaScaleId = Convert.ToInt32(myReader[SabaScaleIdColumn]);
                                }
                                if (!myReader.IsDBNull(SabaScaleModelColumn))
                                {
                                    TempDTO.SabaScaleModel = Convert.ToString(myReader[SabaScaleModelColumn]);
                                }
                                if (!myReader.IsDBNull(SabaScaleIpColumn))
                                {
                                    TempDTO.SabaScaleIp = Convert.ToString(myReader[SabaScaleIpColumn]);
                                }
                                if (!myReader.IsDBNull(SabaScaleNameColumn))
                                {
                                    TempDTO.SabaScaleName = Convert.ToString(myReader[SabaScaleNameColumn]);
                                }
                                if (!myReader.IsDBNull(IsActiveColumn))
                                {
                                    TempDTO.IsActive = Convert.ToString(myReader[IsActiveColumn]);
                                }
                   
                               
                                Result.Add(TempDTO);
                            }
                        }

                    }
                    catch (Exception exp)
                    {
                        // On failure the message is shown, and Result is returned holding whatever
                        // rows were added before the error, possibly none.
                        System.Windows.Forms.MessageBox.Show(exp.Message);

                    }
                }
            }
            return Result;
        }
    }
}
