using Telbelor.Model.Data;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class EdariSectionErjaaatOfSefareshChapIndexDA
    {
        #region Members...
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor, so later changes there do not
        /// affect an existing instance.
        /// </summary>
        string _ConSTR;
        #endregion
        #region Constructor...
        public EdariSectionErjaaatOfSefareshChapIndexDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion
        #region Methodes...

        /// <summary>
        /// theCommand must already have an open connection and a Text command type, because this
        /// method sets neither. Its text and parameters are replaced, and any transaction on it is
        /// kept, so the insert commits or rolls back with the caller's other work.
        /// </summary>
        public void Insert(EdariSectionErjaaatOfSefareshChapIndexDATA EdariSectionErjaaatOfSefareshChapIndex_Data, SqlCommand theCommand)
        {
            theCommand.CommandText = " Insert Into " +
            " EdariSectionErjaaatOfSefareshChapIndex " +
                     "  (EdariSectionErjaaatOfSefareshChapId,NextEdariSectionErjaaatOfSefareshChapId) " +
                     "   values " +
                     "                             (@EdariSectionErjaaatOfSefareshChapId,@NextEdariSectionErjaaatOfSefareshChapId) " +
                     "      ";
            // Clearing drops the parameters left from the caller's previous statement, so the two
            // names added below are the only ones sent.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@EdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChapIndex_Data.EdariSectionErjaaatOfSefareshChapId);
            theCommand.Parameters.AddWithValue("@NextEdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChapIndex_Data.NextEdariSectionErjaaatOfSefareshChapId);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns true when at least one row exists for the given id, whatever its Next value is,
        /// NULL included. Any error is shown in a message box and reported as false, the same
        /// result as no match.
        /// </summary>
        public bool HasNextEdariSectionErjaaatOfSefareshChapId(int EdariSectionErjaaatOfSefareshChapId)
        {
            bool theResult = false;
            using (SqlConnection m_sqlconn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand m_sqlcommand = new SqlCommand())
                {
                    m_sqlcommand.Connection = m_sqlconn;
                    m_sqlcommand.CommandType = CommandType.Text;
                    m_sqlcommand.CommandText = " SELECT     NextEdariSectionErjaaatOfSefareshChapId " +
                     "  FROM  dbo.EdariSectionErjaaatOfSefareshChapIndex " +
                     "  WHERE     (EdariSectionErjaaatOfSefareshChapId = @EdariSectionErjaaatOfSefareshChapId)";
                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@EdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChapId);
                    try
                    {
                        m_sqlconn.Open();

                        using (SqlDataReader dr = m_sqlcommand.ExecuteReader())
                        {
                            dr.Read();

                            // HasRows describes the whole result rather than the row just read, so
                            // zero matching rows gives false and one or more gives true.
                            if (dr.HasRows)
                            {
                                theResult = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        theResult = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return theResult;
        }
        
        #endregion
    }
}
