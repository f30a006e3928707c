/*
 * Keeps Android_VisitorMasir rows, each pairing a VasetehId with a MasirId, and opens a new
 * SqlConnection for each call from SplashForm.ConStr, copied at construction. Insert first deletes
 * any row with the same pair and then inserts the pair, both inside one transaction, so repeating
 * an insert leaves a single row. Delete removes a pair, and the finder lists every pair for one
 * VasetehId. Errors are shown to the user rather than thrown, so callers receive no failure value.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
   public class Android_VisitorMasirDA
    {
        private string _ConSTR;

        public Android_VisitorMasirDA()
        {
            _ConSTR =SplashForm.ConStr;
        }

       
        /// <summary>
        /// Deletes every row that matches both ids. When nothing matches, nothing is reported.
        /// </summary>
        public void Delete(Android_VisitorMasirDATA Android_VisitorMasir_DATA )
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "delete from Android_VisitorMasir  where VasetehId=@VasetehId  AND MasirId=@MasirId  ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@VasetehId", Android_VisitorMasir_DATA.VasetehId);
                    Com.Parameters.AddWithValue("@MasirId", Android_VisitorMasir_DATA.MasirId);
                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }

                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message.ToString(), "خطا  ", "تائید");
                    }

                }
            }
        }

       
        /// <summary>
        /// Deletes and then inserts the same pair, so the table never holds a duplicate of it. The
        /// commit comes only after both commands succeed, and an exception in either one rolls back
        /// both the delete and the insert.
        /// </summary>
        public void Insert(Android_VisitorMasirDATA Android_VisitorMasir_DATA )
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {

                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "delete from Android_VisitorMasir  where VasetehId=@VasetehId  AND MasirId=@MasirId  ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@VasetehId", Android_VisitorMasir_DATA.VasetehId);
                    Com.Parameters.AddWithValue("@MasirId", Android_VisitorMasir_DATA.MasirId);
                    try
                    {
                        Con.Open();
                        // Each command run on this connection must be given the transaction;
                        // SqlClient rejects a command that lacks it while a local transaction is
                        // pending.
                        using (SqlTransaction trans = Con.BeginTransaction())
                        {
                            try
                            {
                                // The delete command was built before the transaction existed, so
                                // it is attached here, before it runs.
                                Com.Transaction = trans;
                                Com.ExecuteNonQuery();
                                using (SqlCommand Com2 = new SqlCommand())
                                {

                                    Com2.Connection = Con;
                                    Com2.Transaction = trans;
                                    Com2.CommandType = CommandType.Text;
                                    Com2.CommandText = "Insert Into Android_VisitorMasir  (VasetehId,MasirId)  Values (@VasetehId,@MasirId)";
                                    Com2.Parameters.Clear();
                                    Com2.Parameters.AddWithValue("@VasetehId", Android_VisitorMasir_DATA.VasetehId);
                                    Com2.Parameters.AddWithValue("@MasirId", Android_VisitorMasir_DATA.MasirId);
                                    Com2.ExecuteNonQuery();
                                    trans.Commit();
                                }
                            }
                            catch (Exception ex)
                            {
                                trans.Rollback();
                                MsgBox.ShowMessage(0, ex.Message.ToString(), "خطا  ", "تائید");
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        // Handles a failure in Open or BeginTransaction, and also an exception
                        // thrown by Rollback in the inner catch.
                        MsgBox.ShowMessage(0, ex.Message.ToString(), "خطا  ", "تائید");
                    }

                }
            }
        }
        /// <summary>
        /// Returns one Android_VisitorMasirDATA for each row with the given VasetehId, in no set
        /// order. An empty list means either no rows or an error shown through MessageBox; rows
        /// read before an error are kept.
        /// </summary>
        public IList<Android_VisitorMasirDATA> FindAllAndroid_VisitorMasirForVaseteh(int _VasetehId)
        {
            IList<Android_VisitorMasirDATA> Android_VisitorMasirList= new List<Android_VisitorMasirDATA>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "SELECT     MasirId ,VasetehId  FROM         dbo.Android_VisitorMasir  WHERE     (VasetehId = @VasetehId)";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader DR = Com.ExecuteReader())
                        {
                            while (DR.Read())
                            {
                                Android_VisitorMasirDATA Android_VisitorMasir_DATA = new Android_VisitorMasirDATA();

                                // The ordinals are looked up again for every row, though they are
                                // the same each time; a NULL column leaves that id at its default.
                                int MasirId_Index = DR.GetOrdinal("MasirId");
                                int VasetehId_Index = DR.GetOrdinal("VasetehId");
                                if (!DR.IsDBNull(MasirId_Index))
                                {
                                    Android_VisitorMasir_DATA.MasirId = Convert.ToInt32(DR[MasirId_Index]);
                                }
                                if (!DR.IsDBNull(VasetehId_Index))
                                {
                                    Android_VisitorMasir_DATA.VasetehId = Convert.ToInt32(DR[VasetehId_Index]);
                                }
                                Android_VisitorMasirList.Add(Android_VisitorMasir_DATA);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }
                }
            }
            return Android_VisitorMasirList;
        }




    }
}
