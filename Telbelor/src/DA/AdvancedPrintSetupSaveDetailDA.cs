/*
 * Stores and reloads a list of condition rows in the AdvancedPrintSetupSaveDetail table for one
 * UserId and ReportKey pair. Insert replaces the whole set for that pair: inside one transaction
 * it deletes the old rows, then inserts each given row. FindDTO reads the same pair back as a list
 * of data objects. Both methods open their own connection from the string captured at
 * construction. Both show failures in a message box instead of throwing, so callers get no
 * exception to react to.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.DA
{
    public class AdvancedPrintSetupSaveDetailDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the object is built; an instance
        /// keeps that value even if the static one changes later.
        /// </summary>
        private String _ConSTR;
        public AdvancedPrintSetupSaveDetailDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Replaces the saved rows for one user and report. The delete and every insert share one
        /// transaction, so either the old set stays or the whole new set is stored. With an empty
        /// list the transaction commits after the delete alone, leaving the pair with no rows.
        /// </summary>
        public void Insert(int UserId,string ReportKey,IList<AdvancedPrintSetupSaveDetailDATA> AdvancedPrintSetupSaveDetail_DATA)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = @" Delete   From dbo.AdvancedPrintSetupSaveDetail   where UserId=@UserId  AND ReportKey=@ReportKey  ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@UserId", UserId);
                    cm.Parameters.AddWithValue("@ReportKey", ReportKey);
                    // This outer catch only sees failures before the transaction is running, such
                    // as cn.Open failing; errors inside the transaction are handled by the inner
                    // catch.
                    try
                    {
                        cn.Open();
                        using (SqlTransaction tr = cn.BeginTransaction())
                        {
                            cm.Transaction = tr;
                            try
                            {
                                // The delete must run first; otherwise rows from an earlier save
                                // for this pair would remain beside the new ones.
                                cm.ExecuteNonQuery();
                                using (SqlCommand cmm = new SqlCommand())
                                {
                                    cmm.Connection = cn;
                                    cmm.CommandType = CommandType.Text;

                                    cmm.CommandText = @" Insert Into AdvancedPrintSetupSaveDetail (UserId ,ReportKey ,FieldName,Condition,ConditionValue,     ConditionText ,IdValue ) values     (@UserId ,@ReportKey ,@FieldName,@Condition,@ConditionValue,     @ConditionText ,@IdValue )";

                                    // The insert command joins the same transaction, so the
                                    // rollback below also undoes rows already inserted by earlier
                                    // loop passes.
                                    cmm.Transaction = tr;
                                                                       
                                    for (int i = 0; i < AdvancedPrintSetupSaveDetail_DATA.Count; i++)
                                    {
                                        // Parameters are cleared and rebuilt for each row because
                                        // the same command object is reused across the loop.
                                        // UserId and ReportKey are added each time from the method
                                        // arguments, so the list items' own UserId and ReportKey
                                        // values are not used.
                                        cmm.Parameters.Clear();
                                        cmm.Parameters.AddWithValue("@FieldName", AdvancedPrintSetupSaveDetail_DATA[i].FieldName);
                                        cmm.Parameters.AddWithValue("@Condition", AdvancedPrintSetupSaveDetail_DATA[i].Condition);
                                        cmm.Parameters.AddWithValue("@ConditionValue", AdvancedPrintSetupSaveDetail_DATA[i].ConditionValue);
                                        cmm.Parameters.AddWithValue("@ConditionText", AdvancedPrintSetupSaveDetail_DATA[i].ConditionText);
                                        cmm.Parameters.AddWithValue("@IdValue", AdvancedPrintSetupSaveDetail_DATA[i].IdValue);
                                        cmm.Parameters.AddWithValue("@UserId", UserId);
                                        cmm.Parameters.AddWithValue("@ReportKey", ReportKey);
                                        cmm.ExecuteNonQuery();
                                    }
                                    tr.Commit();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure in the delete or in an insert rolls everything back,
                                // so the previously saved rows are kept; the error is shown rather
                                // than rethrown.
                                tr.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the rows saved for one user and report. UserId and ReportKey are not selected, so
        /// each object gets them from the arguments, and a NULL column leaves that property at its
        /// default. No match gives an empty list. An error shows a message and returns whatever
        /// rows were read before it.
        /// </summary>
        public IList<AdvancedPrintSetupSaveDetailDATA> FindDTO(int UserId, string ReportKey)
        {
            IList<AdvancedPrintSetupSaveDetailDATA> List = new List<AdvancedPrintSetupSaveDetailDATA>();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;

                    cm.CommandText = "SELECT     FieldName, Condition, ConditionValue, ConditionText, IdValue " +
                                       "  FROM         dbo.AdvancedPrintSetupSaveDetail " +
                                      "where UserId=@UserId  AND ReportKey=@ReportKey ";

                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@UserId", UserId);
                    cm.Parameters.AddWithValue("@ReportKey", ReportKey);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                if (dr.HasRows)
                                {
                                    AdvancedPrintSetupSaveDetailDATA AdvancedPrintSetupSaveDetail_DATA = new AdvancedPrintSetupSaveDetailDATA();

                                    Int32 C1 = dr.GetOrdinal("FieldName");
                                    Int32 C2 = dr.GetOrdinal("Condition");
                                    Int32 C3 = dr.GetOrdinal("ConditionValue");
                                    Int32 C4 = dr.GetOrdinal("ConditionText");
                                    Int32 C5 = dr.GetOrdinal("IdValue");

                                    AdvancedPrintSetupSaveDetail_DATA.UserId=UserId;
                                    AdvancedPrintSetupSaveDetail_DATA.ReportKey=ReportKey;
                                    if (!dr.IsDBNull(C1))
                                    {
                                        AdvancedPrintSetupSaveDetail_DATA.FieldName = dr[C1].ToString();
                                    }
                                    if (!dr.IsDBNull(C2))
                                    {
                                        AdvancedPrintSetupSaveDetail_DATA.Condition = dr[C2].ToString();
                                    }
                                    if (!dr.IsDBNull(C3))
                                    {
                                        AdvancedPrintSetupSaveDetail_DATA.ConditionValue = dr[C3].ToString();
                                    }
                                    if (!dr.IsDBNull(C4))
                                    {
                                        AdvancedPrintSetupSaveDetail_DATA.ConditionText = dr[C4].ToString();
                                    }
                                    if (!dr.IsDBNull(C5))
                                    {
                                        AdvancedPrintSetupSaveDetail_DATA.IdValue = dr[C5].ToString();
                                    }
                                    List.Add(AdvancedPrintSetupSaveDetail_DATA);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return List;
        }
    }
}
