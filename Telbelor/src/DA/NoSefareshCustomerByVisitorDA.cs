/*
 * Reads and deletes rows of the NoSefareshCustomerByVisitor table. GetById loads one row by key
 * into a NoSefareshCustomerByVisitorDATA. FindDTO joins the table to Customer and
 * NoSefareshOfCustomerReason to return display names under a caller-supplied filter. Delete
 * removes a row by key. Each method opens and disposes its own connection from the string captured
 * at construction, so the calls are independent and their order does not matter. Errors are shown
 * to the user instead of thrown: GetById then returns null, FindDTO returns what it had read, and
 * Delete returns false.
 */
namespace Telbelor.DA
{
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;
    using Telbelor.WinUI.Forms;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;


    public class NoSefareshCustomerByVisitorDA
    {
        /// <summary>
        /// Captured from SplashForm.ConStr when the object is constructed.
        /// </summary>
        private string _ConSTR;
        public NoSefareshCustomerByVisitorDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns a filled object for an existing key. For a key with no row, or for a database
        /// error, it shows a message and returns null.
        /// </summary>
        public NoSefareshCustomerByVisitorDATA GetById(int NoSefareshCustomerByVisitorId)
        {
            NoSefareshCustomerByVisitorDATA temp = new NoSefareshCustomerByVisitorDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // select : انتخاب
                    cmd.CommandText = "select CustomerId,VisitorId,NoSefareshOfCustomerReasonId, SabtDate,SabtTime from NoSefareshCustomerByVisitor " +
                                      " where NoSefareshCustomerByVisitorId=@NoSefareshCustomerByVisitorId ";
                    cmd.Parameters.Clear();
                    // The key is bound as a typed int parameter instead of being concatenated into
                    // the SQL text.
                    cmd.Parameters.AddWithValue("@NoSefareshCustomerByVisitorId", NoSefareshCustomerByVisitorId);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // When no row matches, Read returns false. GetOrdinal still succeeds
                            // from the schema, but the first IsDBNull call throws
                            // InvalidOperationException, so the catch below turns a missing key
                            // into a null result.
                            dr.Read();
                            int CustomerIdIndex = dr.GetOrdinal("CustomerId");
                            int VisitorIdIndex = dr.GetOrdinal("VisitorId");
                            int NoSefareshOfCustomerReasonIdIndex = dr.GetOrdinal("NoSefareshOfCustomerReasonId");
                            int SabtDateIndex = dr.GetOrdinal("SabtDate");
                            int SabtTimeIndex = dr.GetOrdinal("SabtTime");

                            // Fill temporary Data
                            temp.NoSefareshCustomerByVisitorId = NoSefareshCustomerByVisitorId;
                            // The key comes from the argument because the SELECT does not return
                            // it. Any NULL column leaves its property at the default.
                            if (!dr.IsDBNull(CustomerIdIndex)) temp.CustomerId = Convert.ToInt32(dr[CustomerIdIndex]);
                            if (!dr.IsDBNull(VisitorIdIndex)) temp.VisitorId = Convert.ToInt32(dr[VisitorIdIndex]);
                            if (!dr.IsDBNull(NoSefareshOfCustomerReasonIdIndex)) temp.NoSefareshOfCustomerReasonId = Convert.ToInt32(dr[NoSefareshOfCustomerReasonIdIndex]);
                            // The date is converted to DateTime while SabtTime stays a string, so
                            // the time of entry is kept apart from the date.
                            if (!dr.IsDBNull(SabtDateIndex)) temp.SabtDate = Convert.ToDateTime(dr[SabtDateIndex]);
                            if (!dr.IsDBNull(SabtTimeIndex)) temp.SabtTime = Convert.ToString(dr[SabtTimeIndex]);
                        }
                    }

                    catch (Exception ex)
                    {
                        // Null is the caller's signal that nothing was loaded. A half-filled
                        // object is never returned.
                        temp = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }

            }
            return temp;
        }
        /// <summary>
        /// Returns one display row per record, with names instead of ids, filtered by Criteria.
        /// </summary>
        public IList<NoSefareshCustomerByVisitorDTO> FindDTO(string Criteria)
        {
            IList<NoSefareshCustomerByVisitorDTO> tempList = new List<NoSefareshCustomerByVisitorDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    // Customer is joined twice: once for the customer, and again as Customer_1 for
                    // the visitor, because VisitorId also refers to Customer.CustomerId. Because
                    // these are inner joins, a record whose customer, visitor or reason row is
                    // missing is left out.
                    cmd.CommandType = CommandType.Text;
                    // select : انتخاب
                    cmd.CommandText = "SELECT     dbo.NoSefareshCustomerByVisitor.NoSefareshCustomerByVisitorId, " +
                                      " dbo.Customer.FullName AS CustomerName, Customer_1.FullName AS VisitorName, dbo.NoSefareshOfCustomerReason.Reason AS NoSefareshReason,  " + 
                                      " dbo.NoSefareshCustomerByVisitor.SabtDate, dbo.NoSefareshCustomerByVisitor.SabtTime " +
                                      " FROM         dbo.NoSefareshCustomerByVisitor INNER JOIN  dbo.Customer ON dbo.NoSefareshCustomerByVisitor.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                      " dbo.Customer AS Customer_1 ON dbo.NoSefareshCustomerByVisitor.VisitorId = Customer_1.CustomerId INNER JOIN " +
                                      " dbo.NoSefareshOfCustomerReason ON  dbo.NoSefareshCustomerByVisitor.NoSefareshOfCustomerReasonId = dbo.NoSefareshOfCustomerReason.NoSefareshOfCustomerReasonId ";
                    // Criteria follows the joins, so a column name found in several tables must be
                    // qualified. An example is "WHERE dbo.NoSefareshCustomerByVisitor.VisitorId =
                    // 7". The aliases CustomerName and VisitorName can be used in an ORDER BY but
                    // not in a WHERE.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {

                            // The aliases from the SELECT are looked up here, so renaming an alias
                            // in the SQL requires the same change in these names.
                            int NoSefareshCustomerByVisitorIdIndex = dr.GetOrdinal("NoSefareshCustomerByVisitorId");
                            int CustomerNameIndex = dr.GetOrdinal("CustomerName");
                            int VisitorNameIndex = dr.GetOrdinal("VisitorName");
                            int NoSefareshReasonIndex = dr.GetOrdinal("NoSefareshReason");
                            int SabtDateIndex = dr.GetOrdinal("SabtDate");
                            int SabtTimeIndex = dr.GetOrdinal("SabtTime");
                            while (dr.Read())
                            {
                                NoSefareshCustomerByVisitorDTO temp = new NoSefareshCustomerByVisitorDTO();
                                // Fill temporary Data
                                if (!dr.IsDBNull(NoSefareshCustomerByVisitorIdIndex)) temp.NoSefareshCustomerByVisitorId = Convert.ToInt32(dr[NoSefareshCustomerByVisitorIdIndex]);
                                if (!dr.IsDBNull(CustomerNameIndex)) temp.CustomerName = Convert.ToString(dr[CustomerNameIndex]);
                                if (!dr.IsDBNull(VisitorNameIndex)) temp.VisitorName = Convert.ToString(dr[VisitorNameIndex]);
                                if (!dr.IsDBNull(NoSefareshReasonIndex)) temp.NoSefareshReason = Convert.ToString(dr[NoSefareshReasonIndex]);
                                if (!dr.IsDBNull(SabtDateIndex)) temp.SabtDate = Convert.ToDateTime(dr[SabtDateIndex]);
                                if (!dr.IsDBNull(SabtTimeIndex)) temp.SabtTime = Convert.ToString(dr[SabtTimeIndex]);
                                
                                tempList.Add(temp);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The list is not cleared here, so rows read before the error are still
                        // returned. An empty result can also follow a failure.
                        MessageBox.Show(ex.Message);
                    }
                    }

                }
            return tempList;
        }

        /// <summary>
        /// Deletes the row with the given key and returns whether the statement ran without an
        /// exception.
        /// </summary>
        public bool Delete(int NoSefareshCustomerByVisitorId)
        {
            bool temp = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Delete From NoSefareshCustomerByVisitor " +
                                      " where NoSefareshCustomerByVisitorId=@NoSefareshCustomerByVisitorId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@NoSefareshCustomerByVisitorId", NoSefareshCustomerByVisitorId);

                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                        // Success is set whenever ExecuteNonQuery completes, whatever number of
                        // rows it removed. A key with no row therefore also returns true.
                        temp = true;

                    }
                    catch (Exception ex)
                    {
                        // An exception from opening the connection or running the delete ends up
                        // here and returns false after the message is shown.
                        temp = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }

            }
            return temp;
        }

    }
}
