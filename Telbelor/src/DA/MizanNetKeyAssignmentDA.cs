/*
 * Maps rows of MizanNetKeyAssignment, identified by the triple KeyClassCode, PageNo and KeyNo, to
 * a KeySwitchNo value. GetByCode opens its own connection, and on any failure or missing row it
 * returns null without showing anything. Insert and Update run on a SqlCommand the caller has
 * already bound to an open connection. Several writes can therefore share one connection or
 * transaction, and their exceptions propagate to the caller.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{

    public class MizanNetKeyAssignmentDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr when the instance is created; only GetByCode uses it.
        /// </summary>
        private string _ConSTR;
        public MizanNetKeyAssignmentDA()
        {
            _ConSTR = SplashForm.ConStr;


        }






        /// <summary>
        /// With no matching row, Read returns false and the IsDBNull call throws. The catch
        /// swallows that exception and the method returns null with no message, which is the same
        /// result as a database error. The three key fields are filled from the arguments; only
        /// KeySwitchNo is read from the row.
        /// </summary>
        public MizanNetKeyAssignmentDATA GetByCode(int KeyClassCode, int PageNo, int KeyNo)
        {

            MizanNetKeyAssignmentDATA MizanNetKeyAssignmentDATA = new MizanNetKeyAssignmentDATA();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    StringBuilder strCommand = new StringBuilder();


                    strCommand.Append("select * from MizanNetKeyAssignment "
                                        + "where KeyClassCode=@KeyClassCode AND PageNo=@PageNo AND KeyNo=@KeyNo");

                    Command.CommandText = strCommand.ToString();

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@KeyClassCode", KeyClassCode);
                    Command.Parameters.AddWithValue("@PageNo", PageNo);
                    Command.Parameters.AddWithValue("@KeyNo", KeyNo);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader Datareader = Command.ExecuteReader())
                        {
                            Datareader.Read();


                            int KeySwitchNo = Datareader.GetOrdinal("KeySwitchNo");

                            MizanNetKeyAssignmentDATA.KeyClassCode = KeyClassCode;
                            MizanNetKeyAssignmentDATA.PageNo = PageNo;
                            MizanNetKeyAssignmentDATA.KeyNo = KeyNo;
                            // A NULL KeySwitchNo leaves the property at its default value rather
                            // than marking it as missing.
                            if (!Datareader.IsDBNull(KeySwitchNo))
                            {
                                MizanNetKeyAssignmentDATA.KeySwitchNo = System.Convert.ToInt32(Datareader[KeySwitchNo]);
                            }

                        }
                    }
                    catch (Exception )
                    {
                        MizanNetKeyAssignmentDATA = null;
                      
                    }
                }
            }


            return MizanNetKeyAssignmentDATA;

        }









        /// <summary>
        /// The caller's command must already have an open connection. This method overwrites the
        /// command's text and parameters, and any SQL error is thrown straight to the caller.
        /// </summary>
        public void Insert(MizanNetKeyAssignmentDATA ItemsData, SqlCommand theCommand)
        {


            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Insert Into MizanNetKeyAssignment "
                                            + " (KeyClassCode,PageNo,KeyNo,KeySwitchNo) "
                                            + " values "
                                            + "  (@KeyClassCode,@PageNo,@KeyNo,@KeySwitchNo) " + " ";



            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@KeyClassCode", ItemsData.KeyClassCode);
            theCommand.Parameters.AddWithValue("@PageNo", ItemsData.PageNo);
            theCommand.Parameters.AddWithValue("@KeyNo", ItemsData.KeyNo);
            theCommand.Parameters.AddWithValue("@KeySwitchNo", ItemsData.KeySwitchNo);


            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// The old triple locates the row, and the values from ItemsData replace all four columns,
        /// so the key itself can move. For example, old values (1,2,3) with ItemsData key (1,2,4)
        /// move the assignment to key 4 on the same page and class. If no row matches the old
        /// triple, nothing changes and no error is raised.
        /// </summary>
        public void Update(int KeyClassCodeOld, int PageNoOld, int KeyNoOld, MizanNetKeyAssignmentDATA ItemsData
            , SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update  MizanNetKeyAssignment  Set "
                                            + " KeyClassCode=@KeyClassCode,"
                                            + "PageNo=@PageNo,"
                                            + "KeyNo=@KeyNo,"
                                            + " KeySwitchNo=@KeySwitchNo "
                                            + " Where  KeyClassCode=@KeyClassCodeOld AND PageNo=@PageNoOld "
                                            + " AND KeyNo=@KeyNoOld";




            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@KeyClassCode", ItemsData.KeyClassCode);
            theCommand.Parameters.AddWithValue("@PageNo", ItemsData.PageNo);
            theCommand.Parameters.AddWithValue("@KeyNo", ItemsData.KeyNo);
            theCommand.Parameters.AddWithValue("@KeySwitchNo", ItemsData.KeySwitchNo);
            theCommand.Parameters.AddWithValue("@KeyClassCodeOld", KeyClassCodeOld);
            theCommand.Parameters.AddWithValue("@PageNoOld", PageNoOld);
            theCommand.Parameters.AddWithValue("@KeyNoOld", KeyNoOld);

            theCommand.ExecuteNonQuery();
        }







    }


}
