/*
 * Reads and writes rows of CommonStatus, each a CommonStatusId with a CommonStatusName, through
 * ADO.NET. Every call opens a fresh SqlConnection from the string captured in the constructor.
 * FindAllCommonStatus fills a DataSet, FindDTO builds a list from a caller-supplied SQL tail, and
 * GetById loads one row together with its myTimeStamp bytes. Update calls GetById first and writes
 * only when the caller's stamp matches the stored one byte for byte, reporting the outcome through
 * an out code. Delete refuses to remove a status still referenced by dbo.SefareshChap, and no
 * exception leaves any method: each one is shown in a right-to-left message box and turned into a
 * fallback return value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.WinUI.Forms;
using System.Text;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class CommonStatusDA
    {

        #region Properties

        /// <summary>
        /// The only state the methods share; each call opens and disposes its own connection from
        /// it, so no connection stays open between calls.
        /// </summary>
        private string _ConSTR;

        #endregion


        #region Constructor

        public CommonStatusDA()
        {


            // Read once here, so a later change to SplashForm.ConStr does not reach an existing
            // instance; create the object after that static holds the intended string.
            _ConSTR = SplashForm.ConStr;
           

        }
        #endregion

        #region Method



        /// <summary>
        /// Returns every status in id order as a table named "CommonStatus" inside a new DataSet,
        /// and callers must look the table up by that name. On failure the message is shown and the
        /// DataSet is still returned, possibly with no rows or no table.
        /// </summary>
        public DataSet FindAllCommonStatus()
        {
            DataSet MyDataSet = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                    @" SELECT     TOP (100) PERCENT CommonStatusId, CommonStatusName " +
                    @"  FROM         dbo.CommonStatus " +
                    @"  ORDER BY CommonStatusId";


                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();

                        // The connection is already open, so Fill uses it as it is and leaves
                        // closing to the enclosing using block.
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(MyDataSet, "CommonStatus");
                        }


                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                  MessageBoxDefaultButton.Button1,
                                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                    );
                    }

                }

            }
            return MyDataSet;

        }




        /// <summary>
        /// Loads one status by id into a CommonStatusDATA, including the myTimeStamp bytes that
        /// Update compares against. When no row matches, Read returns false and the first IsDBNull
        /// call throws, so the catch shows the message and the method returns null; callers must
        /// treat null as "not found or failed".
        /// </summary>
        public CommonStatusDATA GetById(Int32 CommonStatus_Id)
        {
            CommonStatusDATA CommonStatusData = new CommonStatusDATA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select CommonStatusName,myTimeStamp from CommonStatus where CommonStatusId=@CommonStatusId";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CommonStatusId", CommonStatus_Id);
                    try
                    {
                        con.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();


                            Int32 CommonStatusNameCol = dr.GetOrdinal("CommonStatusName");                          
                            Int32 myTimeStampCol = dr.GetOrdinal("myTimeStamp");

                            // The id is copied from the argument rather than read from the row, so
                            // the result always carries the requested id.
                            CommonStatusData.CommonStatusId = CommonStatus_Id;
                            if (!dr.IsDBNull(CommonStatusNameCol)) CommonStatusData.CommonStatusName = dr.GetString(CommonStatusNameCol);                            
                            // The stamp is kept as the raw byte array and stays null when the
                            // column is NULL.
                            if (!dr.IsDBNull(myTimeStampCol)) CommonStatusData.MyTimeStamp = (byte[])dr[myTimeStampCol];

                        }

                    }
                    catch (Exception ex)
                    {
                        CommonStatusData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                                   MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                      );
                    }
                }
            }
            return CommonStatusData;
        }



        /// <summary>
        /// Inserts a status with only its name and returns the new identity. The batch runs the
        /// INSERT and then SELECT scope_identity(); the INSERT yields no result set, so
        /// ExecuteScalar receives the identity from the SELECT.
        /// </summary>
        public Int32 Insert(CommonStatusDATA CommonStatusData)
        {

            Int32 CommonStatusId = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                    @" Insert Into CommonStatus " +
                     " (CommonStatusName) " +

                        "  values                             " +
                     " (@CommonStatusName )       " +
                    " select scope_identity() as CommonStatusId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CommonStatusName", CommonStatusData.CommonStatusName);
                   
                    try
                    {
                        con.Open();

                        // scope_identity returns a decimal that Convert.ToInt32 turns into an int,
                        // e.g. 17 stays 17. The catch resets the value to 0, so a return of 0
                        // means the insert did not happen.
                        CommonStatusId = Convert.ToInt32(cmd.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        CommonStatusId = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                                   MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                         );
                    }
                }
            }
            return CommonStatusId;

        }

        /// <summary>
        /// Updates the name under an optimistic-concurrency check. NetWorkCode is -1 when GetById
        /// returned null (row missing or read failed), 1 when the stored stamp differs from the
        /// caller's, and 0 when the stamps agree and the UPDATE was attempted. A failure of the
        /// UPDATE itself is only shown and leaves the code at 0.
        /// </summary>
        public void Update(CommonStatusDATA CommonStatusData, out Int32 NetWorkCode)
        {
          NetWorkCode = 0;
          CommonStatusDATA CheckData = this.GetById(CommonStatusData.CommonStatusId);
          if (CheckData == null)
          {
              NetWorkCode = -1;
              return;
          }

          // Stamps are compared byte by byte over the stored array's length, each byte as its
          // decimal text. For example, stored {0,0,7,209} against passed {0,0,7,210} differ at
          // index 3 ("209" vs "210"), so the method returns code 1 and writes nothing. The passed
          // stamp must be at least as long as the stored one.
          Int32 myDataLength = CheckData.MyTimeStamp.GetLength(0);
          for (Int32 Counter = 0; Counter < myDataLength; Counter++)
          {
              String PassedMyTimeStamp = CommonStatusData.MyTimeStamp.GetValue(Counter).ToString();
              String CurrMyTimeStamp = CheckData.MyTimeStamp.GetValue(Counter).ToString();

              if (PassedMyTimeStamp != CurrMyTimeStamp)
              {
                  NetWorkCode = 1;//There as been update
                  return;
              }

          }


          using (SqlConnection con = new SqlConnection(_ConSTR))
          {
              using (SqlCommand cmd = new SqlCommand())
              {
                  cmd.Connection = con;
                  cmd.CommandType = CommandType.Text;
                  // Only CommonStatusName is written, and the row is matched by id alone.
                  cmd.CommandText =
                  @"update CommonStatus " +
                   " set CommonStatusName=@CommonStatusName " +
                   " where CommonStatusId=@CommonStatusId";

                  cmd.Parameters.Clear();
                  cmd.Parameters.AddWithValue("@CommonStatusName", CommonStatusData.CommonStatusName);
                  cmd.Parameters.AddWithValue("@CommonStatusId", CommonStatusData.CommonStatusId);
                 

                  try
                  {
                      con.Open();
                      cmd.ExecuteNonQuery();

                  }
                  catch (Exception ex)
                  {
                      MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                  MessageBoxDefaultButton.Button1,
                                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                    );

                  }
              }
          }

        }


        /// <summary>
        /// Deletes a status only when no dbo.SefareshChap row refers to it. Returns true once the
        /// DELETE has run, even if that matched no row, and false when the status is in use or any
        /// step failed.
        /// </summary>
        public Boolean Delete(Int32 CommonStatus_Id)
        {
            Boolean deleted = false;
         

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" SELECT     *  FROM  dbo.SefareshChap  WHERE     (CommonStatusId = @CommonStatusId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CommonStatusId", CommonStatus_Id);

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            // HasRows describes the whole result regardless of the preceding Read,
                            // so any referencing row blocks the delete.
                            if (!dr.HasRows)
                            {
                                // An open reader blocks other commands on the same connection, so
                                // it is closed before cmd2 runs on con.
                                dr.Close();
                                using (SqlCommand cmd2 = new SqlCommand())
                                {
                                    cmd2.Connection = con;
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.CommandText =
                              "Delete From CommonStatus  where CommonStatusId=@CommonStatusId";

                                    cmd2.Parameters.Clear();
                                    cmd2.Parameters.AddWithValue("@CommonStatusId", CommonStatus_Id);


                                    cmd2.ExecuteNonQuery();
                                    deleted = true;
                                }
                            }



                        }
                    }
                    catch (Exception ex)
                    {
                        deleted = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                 MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
   );
                    }

                }
            }
            return deleted;

        }








        /// <summary>
        /// Returns statuses as CommonStatusDTO items, with Criteria appended unchanged to the
        /// SELECT text. The base text ends in "dbo.CommonStatus" with no trailing space, so
        /// Criteria must begin with one: " where CommonStatusId &gt; 2" gives "... FROM
        /// dbo.CommonStatus where CommonStatusId &gt; 2". An empty string returns every row in
        /// whatever order the server chooses.
        /// </summary>
        public IList<CommonStatusDTO> FindDTO(string Criteria)
        {
            IList<CommonStatusDTO> MyList = new List<CommonStatusDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
              @"SELECT  CommonStatusId,CommonStatusName " +                          
    @" FROM   dbo.CommonStatus";

                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                  
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {


                            // Ordinals come from the result schema, so they can be looked up once
                            // before any row is read.
                            Int32 CommonStatusIdCol = dr.GetOrdinal("CommonStatusId");
                            Int32 CommonStatusNameCol = dr.GetOrdinal("CommonStatusName");


                            while (dr.Read())
                            {
                                CommonStatusDTO CommonStatusData = new CommonStatusDTO();

                                
                                if (!dr.IsDBNull(CommonStatusIdCol)) CommonStatusData.CommonStatusId = Convert.ToInt32(dr[CommonStatusIdCol]);
                                if (!dr.IsDBNull(CommonStatusNameCol)) CommonStatusData.CommonStatusName = Convert.ToString(dr[CommonStatusNameCol]);
                              

                                MyList.Add(CommonStatusData);



                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // Unlike the other methods, this one reports errors with a plain
                        // MessageBox, and any rows added before the failure are still returned.
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            return MyList;
        }




        #endregion
    }
}
