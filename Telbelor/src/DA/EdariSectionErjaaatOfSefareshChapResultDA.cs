/*
 * Inserts one row into EdariSectionErjaaatOfSefareshChapResult and hands back its identity. The
 * row ties a result to an EdariSectionErjaaatOfSefareshChapId and records IsBargashti,
 * ReasonOfBargashti, the day, date and time, and the UserId. The connection string is captured
 * from SplashForm.ConStr when the object is built, and Insert opens and disposes its own
 * connection with it.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class EdariSectionErjaaatOfSefareshChapResultDA
    {

        #region Properties
        private string _ConSTR;
        #endregion


        #region Constructor

        public EdariSectionErjaaatOfSefareshChapResultDA()
        {
            _ConSTR = SplashForm.ConStr;

        }


        #endregion

        #region Method


        /// <summary>
        /// Sends the seven values from the DATA object in one batch ending with SELECT
        /// scope_identity(), so ExecuteScalar returns the new row's identity, converted to int. Any
        /// failure is shown in the message box and yields 0, so callers treat 0 as "not inserted".
        /// </summary>
        public Int32 Insert(EdariSectionErjaaatOfSefareshChapResultDATA EdariSectionErjaaatOfSefareshChapResult_Data)                     
        {

            Int32 EdariSectionErjaaatOfSefareshChapResultId = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                    @" Insert Into EdariSectionErjaaatOfSefareshChapResult " +
                     " (EdariSectionErjaaatOfSefareshChapId,IsBargashti,ReasonOfBargashti,MyDay,MyDate,MyTime,UserId) " +

                        "  values                             " +
                     " (@EdariSectionErjaaatOfSefareshChapId,@IsBargashti,@ReasonOfBargashti,@MyDay,@MyDate,@MyTime,@UserId)       " +
                    " select scope_identity() as EdariSectionErjaaatOfSefareshChapResultId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChapResult_Data.EdariSectionErjaaatOfSefareshChapId);
                    cmd.Parameters.AddWithValue("@IsBargashti", EdariSectionErjaaatOfSefareshChapResult_Data.IsBargashti);
                    cmd.Parameters.AddWithValue("@ReasonOfBargashti", EdariSectionErjaaatOfSefareshChapResult_Data.ReasonOfBargashti);
                    cmd.Parameters.AddWithValue("@MyDay", EdariSectionErjaaatOfSefareshChapResult_Data.MyDay);
                    cmd.Parameters.AddWithValue("@MyDate", EdariSectionErjaaatOfSefareshChapResult_Data.MyDate);
                    cmd.Parameters.AddWithValue("@MyTime", EdariSectionErjaaatOfSefareshChapResult_Data.MyTime);
                    cmd.Parameters.AddWithValue("@UserId", EdariSectionErjaaatOfSefareshChapResult_Data.UserId);

                    try
                    {
                        con.Open();

                        // scope_identity returns the identity produced in this batch's own scope,
                        // so identities created by triggers on the table are not returned here.
                        EdariSectionErjaaatOfSefareshChapResultId = Convert.ToInt32(cmd.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        EdariSectionErjaaatOfSefareshChapResultId = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                              MessageBoxButtons.OK, MessageBoxIcon.Error,
                                              MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                            );
                    }
                }
            }
            return EdariSectionErjaaatOfSefareshChapResultId;

        }




        #endregion
    }
}
