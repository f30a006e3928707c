/*
 * Lists invoices together with customer contact details and total weight, using filter text the
 * caller builds. VasetehTypeSearch picks the joined table: 0 joins InvoiceVaseteh and any other
 * value joins InvoiceItem. Criteria1 always filters the first SELECT. A non-empty Criteria2 adds
 * an identical SELECT with that filter, combined by UNION. Each result row is mapped into a
 * SelectInvoiceForDriverDTO, with TotalVazn scaled down by 1000.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class SelectInvoiceForDriverDA
    {
        private string _ConSTR;

        public SelectInvoiceForDriverDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Both criteria are appended right after the join clauses, which end with a space, so each
        /// must be a complete clause such as "WHERE dbo.Invoice.InvoiceId = 7". They also need the
        /// dbo. qualified column names the joins expose.
        /// </summary>
        public IList<SelectInvoiceForDriverDTO> FindDTO(int VasetehTypeSearch, string Criteria1, string Criteria2)
        {
            IList<SelectInvoiceForDriverDTO> List = new List<SelectInvoiceForDriverDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;

                    // With Criteria2, UNION removes duplicate rows, so an invoice matching both
                    // filters appears once. It also collapses the repeats that the joins create
                    // when an invoice has several joined rows.
                    if (Criteria2 != "")
                    {
                        if (VasetehTypeSearch == 0)//Driver
                            cmd.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn   FROM         dbo.Invoice INNER JOIN       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId "
                                        + Criteria1
                                        + " UNION SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn   FROM         dbo.Invoice INNER JOIN       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId "
                                        + Criteria2;
                        else
                            cmd.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,   dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn   FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId "
                                       + Criteria1
                                       + " UNION SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,   dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn   FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId "
                                       + Criteria2;
                    }
                    else
                    {
                        // Without UNION, the inner join returns an invoice once per matching
                        // InvoiceVaseteh or InvoiceItem row, so the same invoice can appear
                        // several times.
                        if (VasetehTypeSearch == 0)//Driver
                            cmd.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn   FROM         dbo.Invoice INNER JOIN       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId "
                                        + Criteria1;
                        else
                            cmd.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,   dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn  FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId "
                                       + Criteria1;
                    }

                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SelectInvoiceForDriverDTO temp = new SelectInvoiceForDriverDTO();
                                // A NULL in InvoiceId, InvoiceNumber, InvoiceDate or TotalPrice
                                // makes Convert throw InvalidCastException. The catch then shows
                                // the message and returns only the rows read so far.
                                temp.InvoiceId = Convert.ToInt32(dr["InvoiceId"]);
                                temp.InvoiceNumber = Convert.ToInt32(dr["InvoiceNumber"]);
                                temp.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);

                                temp.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                                // ISNULL in the query turns a missing weight into 0, so this
                                // conversion never sees DBNull. A stored 2500 becomes 2.5.
                                temp.TotalVazn = Convert.ToDecimal(dr["TotalVazn"])/1000;
                                // Convert.ToString returns an empty string for DBNull, so missing
                                // customer details don't stop the loop.
                                temp.CustomerName = Convert.ToString(dr["CustomerName"]);
                                temp.OfficeTel = Convert.ToString(dr["OfficeTel"]);
                                temp.OfficeMobile = Convert.ToString(dr["OfficeMobile"]);
                                temp.Address = Convert.ToString(dr["Address"]);

                                List.Add(temp);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Written fully qualified because this file has no System.Windows.Forms
                        // using directive. The list is returned with whatever rows were read
                        // before the error.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return List;
        }
    }
}
