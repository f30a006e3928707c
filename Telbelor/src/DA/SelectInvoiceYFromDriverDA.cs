/*
 * Looks up invoices together with their customer's name, phones and address, choosing one of four
 * query shapes from two switches. VasetehTypeSearch decides whether invoices are reached through
 * InvoiceVaseteh (0) or InvoiceItem (any other value). A non-empty Criteria2 turns the query into
 * a UNION of two identical selects, the first filtered by Criteria1 and the second by Criteria2.
 * Each row is mapped straight into a SelectInvoiceYFromDriverDTO; errors are shown in a message
 * box and the rows read so far are returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;


namespace Telbelor.DA
{
    public class SelectInvoiceYFromDriverDA
    {
        /// <summary>
        /// Connection string read once at construction; each FindDTO call opens and disposes its
        /// own connection with it.
        /// </summary>
        private string _ConSTR;


        public SelectInvoiceYFromDriverDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Both criteria strings are appended verbatim after the joins. Each must begin with a
        /// space and hold a complete clause such as a WHERE, or be empty for no filter on that
        /// side.
        /// </summary>
        public IList<SelectInvoiceYFromDriverDTO> FindDTO(int VasetehTypeSearch, string Criteria1,string Criteria2)
        {
            IList<SelectInvoiceYFromDriverDTO> oSelectInvoiceYFromDriverDTOList = new List<SelectInvoiceYFromDriverDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    // Only an empty string selects the single query. A null Criteria2 also takes
                    // the UNION branch, where it concatenates as nothing, so the second select
                    // returns every joined row.
                    if (Criteria2 != "")
                    {
                        // UNION removes duplicate rows within and across both halves, so an
                        // invoice joined to several InvoiceVaseteh or InvoiceItem rows appears
                        // only once.
                        if (VasetehTypeSearch==0)
                            theCommand.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, " +
                        " dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName, " +
                        " dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address " +
                        " FROM         dbo.Invoice INNER JOIN " +
                        "       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN " +
                        "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId "  + Criteria1
                        +
                        " UNION " +
                        " SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, " +
                        " dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName, " +
                        " dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address " +
                        " FROM         dbo.Invoice INNER JOIN " +
                        "       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN " +
                        "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria2;                            
                        
                        else
                            theCommand.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, " +
                            " dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName, " +
                            " dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address " +
                            " FROM         dbo.Invoice INNER JOIN " +
                            "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                            "   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria1
                            +
                            " UNION " +
                            " SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, " +
                            " dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName, " +
                            " dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address " +
                            " FROM         dbo.Invoice INNER JOIN " +
                            "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                            "   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria2; 
                    }
                    else
                    {
                        // Of the single-query forms, only the InvoiceItem one uses DISTINCT. An
                        // invoice with three items therefore returns one row there, while an
                        // invoice with two InvoiceVaseteh rows returns two rows in the
                        // InvoiceVaseteh form.
                        if (VasetehTypeSearch==0)
                            theCommand.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, " +
                            " dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName, " +
                            " dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address " +
                            " FROM         dbo.Invoice INNER JOIN " +
                            "       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN " +
                            "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria1;
                        else
                            theCommand.CommandText = "SELECT DISTINCT    dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, " +
                            " dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName, " +
                            " dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address " +
                            " FROM         dbo.Invoice INNER JOIN " +
                            "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                            "   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria1;
                    }
                    // The command is new and the SQL takes no parameters, so this clear has
                    // nothing to remove.
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {

                            while (theDataReader.Read())
                            {
                                SelectInvoiceYFromDriverDTO oSelectInvoiceYFromDriverDTO = new SelectInvoiceYFromDriverDTO();
                                // Numeric and date columns are converted without a NULL check, so
                                // a NULL InvoiceNumber, InvoiceDate or TotalPrice throws and stops
                                // the loop. The string columns become empty instead, because
                                // Convert.ToString turns DBNull into an empty string.
                                oSelectInvoiceYFromDriverDTO.InvoiceId = Convert.ToInt32(theDataReader["InvoiceId"]);
                                oSelectInvoiceYFromDriverDTO.InvoiceNumber = Convert.ToInt32(theDataReader["InvoiceNumber"]);
                                oSelectInvoiceYFromDriverDTO.InvoiceDate = Convert.ToDateTime(theDataReader["InvoiceDate"]);
                                oSelectInvoiceYFromDriverDTO.TotalPrice = Convert.ToDecimal(theDataReader["TotalPrice"]);
                                oSelectInvoiceYFromDriverDTO.CustomerName = Convert.ToString(theDataReader["CustomerName"]);
                                oSelectInvoiceYFromDriverDTO.OfficeTel = Convert.ToString(theDataReader["OfficeTel"]);
                                oSelectInvoiceYFromDriverDTO.OfficeMobile = Convert.ToString(theDataReader["OfficeMobile"]);
                                oSelectInvoiceYFromDriverDTO.Address= Convert.ToString(theDataReader["Address"]);
                                
                                oSelectInvoiceYFromDriverDTOList.Add(oSelectInvoiceYFromDriverDTO);

                            }

                        }

                    }
                    catch (Exception theException)
                    {
                        // The list is not cleared here, so after an error the caller receives any
                        // rows that were added before it.
                        MessageBox.Show(theException.Message);
                       
                    }
                }

            }

            return oSelectInvoiceYFromDriverDTOList;

        }




        
    }
}
