/*
 * Stores, removes and loads the declaration record kept against a TaxAdvantage row, and keeps that
 * row's IsEzharNameh flag in step with it. Insert adds an EzharNameh row and sets the flag to 1
 * inside one transaction. Delete sets the flag back to 0 and removes every EzharNameh row for the
 * same TaxAdvantageId, also inside one transaction. GetByTaxAdvantageId reads such a row back.
 * Each call opens and closes its own connection from the string captured by the constructor, so
 * the methods can be called in any order. Failures never leave a method as exceptions: they are
 * shown to the user and reported through a 0, false or null result.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.Model.Data;

namespace Telbelor.DA 
{
    public class  EzharNamehDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the instance is built; a later
        /// change to that static value is not seen by an existing instance.
        /// </summary>
        private string _ConSTR;
        public EzharNamehDA()
	    {
           this._ConSTR=Telbelor.WinUI.Forms.SplashForm.ConStr;
		}
    
        /// <summary>
        /// Returns the new EzharNamehId, or 0 when the insert or the flag update fails; 0 is the
        /// only failure signal, so callers must check for it rather than expect an exception.
        /// </summary>
        public  Int64  Insert(EzharNamehDATA EzharNamehData)
        {
            Int64 GeneratedEzharNamehId = 0;


            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The insert and select scope_identity() run as one batch, so ExecuteScalar
                    // returns the identity produced by this insert in this scope; Convert.ToInt64
                    // is needed because scope_identity() comes back as a decimal.
                    cmd.CommandText = "Insert Into EzharNameh " +
                                          "(TaxAdvantageId,EzharNamehDate,TaslimNumber,TaslimDate,Description) " +
                                         " values " +
                                         "(@TaxAdvantageId,@EzharNamehDate,@TaslimNumber,@TaslimDate,@Description) " +
                                      " select scope_identity() as EzharNamehId ";


                    cmd.Parameters.Clear();
                     cmd.Parameters.AddWithValue("@TaxAdvantageId", EzharNamehData.TaxAdvantageId);
                     cmd.Parameters.AddWithValue("@EzharNamehDate", EzharNamehData.EzharNamehDate);
                    cmd.Parameters.AddWithValue("@TaslimNumber", EzharNamehData.TaslimNumber);
                    cmd.Parameters.AddWithValue("@TaslimDate", EzharNamehData.TaslimDate);
                    cmd.Parameters.AddWithValue("@Description", EzharNamehData.Description);


                    try
                    {
                        cn.Open();
                        // The transaction ties the new EzharNameh row and the flag update
                        // together: if either fails, both are undone, so this method never leaves
                        // IsEzharNameh=1 without its record or a record without the flag.
                        using (SqlTransaction sqlTransaction = cn.BeginTransaction())
                        {
                            // A command on a connection with an open transaction must be enlisted
                            // in it or SqlClient refuses to execute it; the second command below
                            // is enlisted the same way.
                            cmd.Transaction = sqlTransaction;
                            try
                            {

                                GeneratedEzharNamehId = Convert.ToInt64(cmd.ExecuteScalar());

                                using (SqlCommand cmdTaxAdvantage = new SqlCommand())
                                {
                                    cmdTaxAdvantage.Transaction = sqlTransaction;
                                    cmdTaxAdvantage.Connection = cn;
                                    cmdTaxAdvantage.CommandType = System.Data.CommandType.Text;

                              // If no TaxAdvantage row matches the id, nothing is updated and the
                              // insert still commits.
                              cmdTaxAdvantage.CommandText = "Update TaxAdvantage "+
                                                          " set IsEzharNameh=1 " +
                                                         " where ( TaxAdvantageId=@TaxAdvantageId ) ";

                             cmdTaxAdvantage.Parameters.Clear();
                             cmdTaxAdvantage.Parameters.AddWithValue("@TaxAdvantageId", EzharNamehData.TaxAdvantageId);
                                    
                             cmdTaxAdvantage.ExecuteNonQuery();
                                }


                                sqlTransaction.Commit();
                            }
                            catch (Exception Ex1)
                            {

                                // Resetting to 0 matters because the identity may already have
                                // been assigned before the update failed, and the rollback has
                                // discarded that row.
                                GeneratedEzharNamehId = 0;
                                sqlTransaction.Rollback();

                                MsgBox.ShowMessage(0, Ex1.Message, "خطا  ", "تائید", "", "");
                            } 
                            

                        }

                    }
                    catch(Exception Ex)
                    {
                        // Reached when the connection cannot be opened or the transaction cannot
                        // be started, and also when Rollback itself throws inside the inner catch.
                        GeneratedEzharNamehId = 0;

                        MessageBox.Show(Ex.Message);
                    }
                }
            }




          return GeneratedEzharNamehId;
        }

        /// <summary>
        /// Works by TaxAdvantageId, not by EzharNamehId, so every EzharNameh row attached to that
        /// TaxAdvantage is removed; returns true whenever both statements run without error, even
        /// when they match no rows.
        /// </summary>
        public bool Delete(Int64 TaxAdvantageId)
        {
            bool res = true;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;

                    // The flag is cleared first; because both statements share one transaction,
                    // the order does not change the outcome: either both take effect or neither
                    // does.
                    cmd.CommandText = "Update TaxAdvantage "+
                                                          " set IsEzharNameh=0 " +
                                                         " where ( TaxAdvantageId=@TaxAdvantageId ) ";



         

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageId);

                    
                    try
                    {
                        cn.Open();
                        using (SqlTransaction sqlTransaction = cn.BeginTransaction())
                        {
                            cmd.Transaction = sqlTransaction;
                            try
                            {
                                cmd.ExecuteNonQuery();

                                using (SqlCommand cmdEzharNameh = new SqlCommand())
                                {
                                    cmdEzharNameh.Transaction = sqlTransaction;
                                    cmdEzharNameh.Connection = cn;
                                    cmdEzharNameh.CommandType = System.Data.CommandType.Text;

                                    cmdEzharNameh.CommandText = " Delete From EzharNameh "+
                                                         " where (TaxAdvantageId=@TaxAdvantageId) ";



                               cmdEzharNameh.Parameters.Clear();
                               cmdEzharNameh.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageId);

                                    cmdEzharNameh.ExecuteNonQuery();
                                }

                                sqlTransaction.Commit();
                            }
                            catch (Exception Ex1)
                            {

                                // false tells the caller nothing was changed, since the rollback
                                // undoes the flag reset as well as the delete.
                                res = false;
                                sqlTransaction.Rollback();
                                MsgBox.ShowMessage(0, Ex1.Message, "خطا  ", "تائید", "", "");


                            }

                        }

                    }
                    catch (Exception Ex)
                    {
                        res = false;
                        MessageBox.Show(Ex.Message);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Fills a new EzharNamehDATA from the EzharNameh row of the given TaxAdvantageId, or
        /// returns null when anything fails; columns that are NULL leave the object's default
        /// values in place.
        /// </summary>
        public EzharNamehDATA GetByTaxAdvantageId(Int64 TaxAdvantageId)
        {
            EzharNamehDATA EzharNamehData = new EzharNamehDATA();


            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT     EzharNamehId, EzharNamehDate,"+ 
                                          " TaslimNumber, TaslimDate, Description, myTimeStamp " +
                                      " FROM         dbo.EzharNameh "+
                                       " WHERE     (TaxAdvantageId = @TaxAdvantageId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageId);

                    try
                    {
                        cn.Open();

                        using (SqlDataReader myDataReader = cmd.ExecuteReader())
                        {
                            // Only the first matching row is read. When no row matches, the column
                            // reads below throw because there is no current row, so the catch runs
                            // and the caller gets null after a message.
                            myDataReader.Read();

                            // Ordinals are looked up by name, so the SELECT column order can
                            // change freely, but a renamed column makes GetOrdinal throw and the
                            // method returns null.
                            int EzharNamehId = myDataReader.GetOrdinal("EzharNamehId");
                            int EzharNamehDate = myDataReader.GetOrdinal("EzharNamehDate");
                            int TaslimNumber = myDataReader.GetOrdinal("TaslimNumber");
                            int TaslimDate = myDataReader.GetOrdinal("TaslimDate");
                            int Description = myDataReader.GetOrdinal("Description");
                            int myTimeStamp = myDataReader.GetOrdinal("myTimeStamp");



                            // TaxAdvantageId is not in the SELECT, so it is copied from the
                            // argument.
                            EzharNamehData.TaxAdvantageId = TaxAdvantageId;

                            if (!myDataReader.IsDBNull(EzharNamehId)) { EzharNamehData.EzharNamehId = Convert.ToInt64(myDataReader[EzharNamehId]); }
                            if (!myDataReader.IsDBNull(EzharNamehDate)) { EzharNamehData.EzharNamehDate = Convert.ToDateTime(myDataReader[EzharNamehDate]); }
                            if (!myDataReader.IsDBNull(TaslimNumber)) { EzharNamehData.TaslimNumber = Convert.ToDecimal(myDataReader[TaslimNumber]); }
                            if (!myDataReader.IsDBNull(TaslimDate)) { EzharNamehData.TaslimDate = Convert.ToDateTime(myDataReader[TaslimDate]); }
                            if (!myDataReader.IsDBNull(Description)) { EzharNamehData.Description = Convert.ToString(myDataReader[Description]); }
                            // Cast directly to a byte array; a column holding another type would
                            // make the cast throw and the method return null.
                            if (!myDataReader.IsDBNull(myTimeStamp)) { EzharNamehData.MyTimeStamp = (byte[])(myDataReader[myTimeStamp]); }

                         

                        }


                    }
                    catch (Exception Ex)
                    {
                        // Discards the partly filled object so that a null result is the caller's
                        // single test for any failure.
                        EzharNamehData = null;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "");
                    }
                }
            }
            return EzharNamehData;
        }
    }
}
