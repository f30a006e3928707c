/*
 * Reads and deletes NovisitCustomerByVisitor records, each linking a customer to a visitor with a
 * reason and a recorded date and time. GetById returns one record as NovisitCustomerByVisitorDATA
 * holding raw ids. FindDTO returns a list with the names resolved by joining Customer twice and
 * NovisitOfCustomerReason once. Each method opens its own connection from SplashForm.ConStr and
 * handles its own exceptions, showing the message and returning null, a possibly partial list or
 * false.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;


namespace Telbelor.DA
{
    public class NovisitCustomerByVisitorDA
    {
        /// <summary>
        /// Taken from SplashForm.ConStr when the instance is built and reused by every method.
        /// </summary>
        private string _ConSTR;
        public NovisitCustomerByVisitorDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Copies only the columns that are not NULL, and the others keep the defaults of
        /// NovisitCustomerByVisitorDATA. For an unknown id, Read returns false and the next
        /// IsDBNull throws. The catch then turns the result into null, so callers must check for
        /// null.
        /// </summary>
        public NovisitCustomerByVisitorDATA GetById(int NovisitCustomerByVisitorId)
        {
            NovisitCustomerByVisitorDATA NovisitCustomerByVisitor = new NovisitCustomerByVisitorDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select CustomerId,VisitorId,NovisitOfCustomerReasonId, SabtDate,SabtTime from NovisitCustomerByVisitor " +
                                       " where NovisitCustomerByVisitorId=@NovisitCustomerByVisitorId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@NovisitCustomerByVisitorId", NovisitCustomerByVisitorId);



                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int ind_CustomerId = dr.GetOrdinal("CustomerId");
                            int ind_VisitorId = dr.GetOrdinal("VisitorId");
                            int ind_NovisitOfCustomerReasonId = dr.GetOrdinal("NovisitOfCustomerReasonId");
                            int ind_SabtDate = dr.GetOrdinal("SabtDate");
                            int ind_SabtTime = dr.GetOrdinal("SabtTime");

                            // The id is set from the argument, since the SELECT does not return
                            // NovisitCustomerByVisitorId.
                            NovisitCustomerByVisitor.NovisitCustomerByVisitorId = NovisitCustomerByVisitorId;
                            if (!dr.IsDBNull(ind_CustomerId)) { NovisitCustomerByVisitor.CustomerId = Convert.ToInt32(dr[ind_CustomerId]); }
                            if (!dr.IsDBNull(ind_VisitorId )) { NovisitCustomerByVisitor.VisitorId  = Convert.ToInt32(dr[ind_VisitorId]); }
                            if (!dr.IsDBNull(ind_NovisitOfCustomerReasonId)) { NovisitCustomerByVisitor.NovisitOfCustomerReasonId  = Convert.ToInt32(dr[ind_NovisitOfCustomerReasonId]); }
                            if (!dr.IsDBNull(ind_SabtDate)) { NovisitCustomerByVisitor.SabtDate = Convert.ToDateTime(dr[ind_SabtDate]); }
                            // SabtTime is kept as text while SabtDate becomes a DateTime, and the
                            // two are stored separately.
                            if (!dr.IsDBNull(ind_SabtTime)) { NovisitCustomerByVisitor.SabtTime = Convert.ToString(dr[ind_SabtTime]); }
                        }
                    }
                    catch (Exception ex)
                    {
                        NovisitCustomerByVisitor = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
            return NovisitCustomerByVisitor;
        }

        /// <summary>
        /// Criteria is appended after the last join condition, which ends with a space, so a value
        /// such as "WHERE dbo.NovisitCustomerByVisitor.VisitorId = 7" works as given. An empty
        /// string returns every record. Records whose customer, visitor or reason row is missing
        /// are dropped by the INNER JOINs.
        /// </summary>
        public IList<NovisitCustomerByVisitorDTO> FindDTO(string Criteria)
        {
            IList<NovisitCustomerByVisitorDTO> DTO_List = new List<NovisitCustomerByVisitorDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Customer is joined twice: once for the customer, and once under the alias
                    // Customer_1 for the visitor, because VisitorId also points at
                    // Customer.CustomerId. The aliases CustomerName and VisitorName keep the two
                    // FullName columns apart.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.NovisitCustomerByVisitor.NovisitCustomerByVisitorId, " +
                                      "dbo.Customer.FullName AS CustomerName,   Customer_1.FullName AS VisitorName, " +
                                      "dbo.NovisitOfCustomerReason.Reason AS NoVisitReason, dbo.NovisitCustomerByVisitor.SabtDate,   " +
                                      "dbo.NovisitCustomerByVisitor.SabtTime  FROM         dbo.NovisitCustomerByVisitor INNER JOIN  " +
                                      "dbo.Customer ON dbo.NovisitCustomerByVisitor.CustomerId = dbo.Customer.CustomerId INNER JOIN  " +
                                      "dbo.Customer AS Customer_1 ON dbo.NovisitCustomerByVisitor.VisitorId = Customer_1.CustomerId INNER JOIN  "+
                                      "dbo.NovisitOfCustomerReason ON  dbo.NovisitCustomerByVisitor.NovisitOfCustomerReasonId = dbo.NovisitOfCustomerReason.NovisitOfCustomerReasonId ";

                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Ordinals are looked up once, before the first Read. The result
                            // schema is known as soon as ExecuteReader returns, and every row
                            // reuses the same positions.
                            int ind_NovisitCustomerByVisitorId = dr.GetOrdinal("NovisitCustomerByVisitorId");
                            int ind_CustomerName = dr.GetOrdinal("CustomerName");
                            int ind_VisitorName = dr.GetOrdinal("VisitorName");
                            int ind_NoVisitReason = dr.GetOrdinal("NoVisitReason");
                            int ind_SabtDate = dr.GetOrdinal("SabtDate");
                            int ind_SabtTime= dr.GetOrdinal("SabtTime");

                            while (dr.Read())
                            {
                                NovisitCustomerByVisitorDTO NovisitCustomerByVisitorDTO = new NovisitCustomerByVisitorDTO();

                                // Each column is guarded by IsDBNull, so a NULL leaves that DTO
                                // property at its default instead of failing the conversion.
                                if (!dr.IsDBNull(ind_NovisitCustomerByVisitorId)) { NovisitCustomerByVisitorDTO.NovisitCustomerByVisitorId = Convert.ToInt32(dr[ind_NovisitCustomerByVisitorId]); }
                                if (!dr.IsDBNull(ind_CustomerName)) { NovisitCustomerByVisitorDTO.CustomerName = Convert.ToString(dr[ind_CustomerName]); }
                                if (!dr.IsDBNull(ind_VisitorName)) { NovisitCustomerByVisitorDTO.VisitorName = Convert.ToString(dr[ind_VisitorName]); }
                                if (!dr.IsDBNull(ind_NoVisitReason)) { NovisitCustomerByVisitorDTO.NoVisitReason = Convert.ToString(dr[ind_NoVisitReason]); }
                                if (!dr.IsDBNull(ind_SabtDate)) { NovisitCustomerByVisitorDTO.SabtDate = Convert.ToDateTime(dr[ind_SabtDate]); }
                                if (!dr.IsDBNull(ind_SabtTime)) { NovisitCustomerByVisitorDTO.SabtTime= Convert.ToString(dr[ind_SabtTime]); }

                                DTO_List.Add(NovisitCustomerByVisitorDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows already added before a failure stay in DTO_List and are returned
                        // with it.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return DTO_List;
        }

        /// <summary>
        /// Returns true whenever the DELETE runs without an exception, even when no record had this
        /// id. It returns false only after an error has been shown.
        /// </summary>
        public bool Delete(int NovisitCustomerByVisitorId)
        {
            bool returnvalue = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Delete From NovisitCustomerByVisitor  where NovisitCustomerByVisitorId=@NovisitCustomerByVisitorId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@NovisitCustomerByVisitorId", NovisitCustomerByVisitorId);

                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                        returnvalue = true;
                    }
                    catch (Exception ex)
                    {
                        returnvalue = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
            return returnvalue;
        }

      
    }
}
