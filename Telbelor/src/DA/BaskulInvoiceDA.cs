/*
 * Reads and writes the BaskulInvoice row that holds the Machin, driver and weight details of an
 * Invoice, and builds the joined data used to print such an invoice. GetBaskulInvoiceByInvoiceId,
 * FindDTO and the print method each open their own connection from SplashForm.ConStr per call.
 * Insert and Delete run on a SqlCommand the caller supplies, with its connection already open, so
 * they join the caller's transaction if one is set. The single-invoice read attaches the Machin
 * through MachinDA. Read errors are shown to the user or turned into a null result instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using System.Data.Sql;

namespace Telbelor.DA
{
    public class BaskulInvoiceDA{
   
   /// <summary>
   /// Copied from SplashForm.ConStr once, when the object is built.
   /// </summary>
   string _ConSTR;

    public BaskulInvoiceDA()
    {
        _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
    }
    /// <summary>
    /// Returns the BaskulInvoice of one InvoiceId with its Machin attached, or null. Only the first
    /// matching row is used.
    /// </summary>
    public Telbelor.Model.Data.BaskulInvoiceDATA GetBaskulInvoiceByInvoiceId(int InvoiceId)
    {
        MachinDA _MachinDA = new MachinDA();
        Telbelor.Model.Data.BaskulInvoiceDATA _BaskulInvoiceDATA = new Telbelor.Model.Data.BaskulInvoiceDATA();
        using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theSQLConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText="select BaskulInvoiceId,MachinId,DriverName,DriverMobile,EmptyWeight,FullWeight  from BaskulInvoice where InvoiceId=@InvoiceId";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                
                try
                {
                    theSQLConnection.Open();
                    using (SqlDataReader theReader = theCommand.ExecuteReader())
                {
                    // The return value of Read is not checked. With no matching row, the first
                    // IsDBNull call throws, the catch below sets the result to null, and the
                    // caller gets null. So null stands for both "no row" and "query failed".
                    theReader.Read();
                    int BaskulInvoiceIdIndex=theReader.GetOrdinal("BaskulInvoiceId");
                    int MachinIdIndex=theReader.GetOrdinal("MachinId");
                    int DriverNameIndex=theReader.GetOrdinal("DriverName");
                    int DriverMobileIndex=theReader.GetOrdinal("DriverMobile");
                    int EmptyWeightIndex=theReader.GetOrdinal("EmptyWeight");
                    int FullWeightIndex=theReader.GetOrdinal("FullWeight");
                   
                    // InvoiceId is taken from the argument because the SELECT does not return that
                    // column.
                    _BaskulInvoiceDATA.InvoiceId = InvoiceId;

                    if (!theReader.IsDBNull(BaskulInvoiceIdIndex))
                    {
                         _BaskulInvoiceDATA.BaskulInvoiceId=Convert.ToInt32(theReader[BaskulInvoiceIdIndex]);
                    }
                    if (!theReader.IsDBNull(MachinIdIndex))
                    {
                        _BaskulInvoiceDATA.MachinId = Convert.ToInt32(theReader[MachinIdIndex]);
                    }
                    if (!theReader.IsDBNull(DriverNameIndex))
                    {
                        _BaskulInvoiceDATA.DriverName = Convert.ToString(theReader[DriverNameIndex]);
                    }
                    if (!theReader.IsDBNull(DriverMobileIndex))
                    {
                        _BaskulInvoiceDATA.DriverMobile = Convert.ToString(theReader[DriverMobileIndex]);
                    }
                    if (!theReader.IsDBNull(EmptyWeightIndex))
                    {
                        _BaskulInvoiceDATA.EmptyWeight = Convert.ToDecimal(theReader[EmptyWeightIndex]);
                    }
                    if (!theReader.IsDBNull(FullWeightIndex))
                    {
                        _BaskulInvoiceDATA.FullWeight = Convert.ToDecimal(theReader[FullWeightIndex]);
                    }
                    // The Machin is fetched only when MachinId is positive. The call runs while
                    // this reader is still open, and an exception from it is caught below like a
                    // read error, giving null.
                    if (_BaskulInvoiceDATA.MachinId > 0)
                    {
                        _BaskulInvoiceDATA.TheMachin = _MachinDA.GetById(_BaskulInvoiceDATA.MachinId);
                    }
                }                 }
                catch (Exception)
                {

                    // The error is not shown here; the caller only sees null.
                    _BaskulInvoiceDATA = null;
                }
            } 
        }
        return _BaskulInvoiceDATA;
    }
    /// <summary>
    /// Lists invoices that have a BaskulInvoice row, one DTO per joined row. Every join is INNER,
    /// so an invoice whose Customer, Machin, Users or BaskulInvoice match is missing is left out.
    /// </summary>
    public IList<BaskulInvoiceDTO> FindDTO(string Criteria)
    {
        IList<BaskulInvoiceDTO> _Result = new List<BaskulInvoiceDTO>();
        using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theSQLConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Customer.FullName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Machin.MachinName, "
                                         + " dbo.Machin.MachinPelak, dbo.BaskulInvoice.DriverName, dbo.BaskulInvoice.DriverMobile, dbo.BaskulInvoice.EmptyWeight, "
                                         + "  dbo.BaskulInvoice.FullWeight, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct, dbo.Users.UserName, dbo.Invoice.Description, "
                                         + "  dbo.Invoice.TimeUser  FROM         dbo.Invoice INNER JOIN "
                                         + "   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN "
                                         + "  dbo.BaskulInvoice ON dbo.Invoice.InvoiceId = dbo.BaskulInvoice.InvoiceId INNER JOIN "
                                         + "  dbo.Machin ON dbo.BaskulInvoice.MachinId = dbo.Machin.MachinId INNER JOIN "
                                         + "  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId ";
                // Criteria is appended after the last join and must be a full SQL tail, such as
                // WHERE or ORDER BY, with its values written in. Nothing is bound as a parameter.
                theCommand.CommandText += Criteria;
                theCommand.Parameters.Clear();
                try
                {
                    theSQLConnection.Open();
                    using (SqlDataReader theReader = theCommand.ExecuteReader())
                    {
                        // The ordinals are read once before the loop. GetOrdinal needs only the
                        // result's column list, which is available before the first Read.
                        int InvoiceIdIndex = theReader.GetOrdinal("InvoiceId");
                        int FullNameIndex = theReader.GetOrdinal("FullName");
                        int InvoiceNumberIndex = theReader.GetOrdinal("InvoiceNumber");
                        int InvoiceDateIndex = theReader.GetOrdinal("InvoiceDate");
                        int MachinNameIndex=theReader.GetOrdinal("MachinName");
                        int MachinPelakIndex=theReader.GetOrdinal("MachinPelak");
                        int DriverNameIndex=theReader.GetOrdinal("DriverName");
                        int DriverMobileIndex=theReader.GetOrdinal("DriverMobile");
                        int EmptyWeightIndex=theReader.GetOrdinal("EmptyWeight");
                        int FullWeightIndex=theReader.GetOrdinal("FullWeight");

                        int TotalPriceIndex = theReader.GetOrdinal("TotalPrice");
                        int TotalProductIndex = theReader.GetOrdinal("TotalProduct");
                        int UserNameIndex = theReader.GetOrdinal("UserName");
                        int DescriptionIndex = theReader.GetOrdinal("Description");
                        int TimeUserIndex = theReader.GetOrdinal("TimeUser");
                        while (theReader.Read())
                        {
                            BaskulInvoiceDTO _BaskulInvoiceDTO = new BaskulInvoiceDTO();

                            if (!theReader.IsDBNull(InvoiceIdIndex))
                            {
                                _BaskulInvoiceDTO.InvoiceId = Convert.ToInt32(theReader[InvoiceIdIndex]);
                            }
                            if (!theReader.IsDBNull(FullNameIndex))
                            {
                                _BaskulInvoiceDTO.FullName = Convert.ToString(theReader[FullNameIndex]);
                            }
                            if (!theReader.IsDBNull(InvoiceNumberIndex))
                            {
                                _BaskulInvoiceDTO.InvoiceNumber = Convert.ToInt32(theReader[InvoiceNumberIndex]);
                            }
                            if (!theReader.IsDBNull(InvoiceDateIndex))
                            {
                                _BaskulInvoiceDTO.InvoiceDate = Convert.ToDateTime(theReader[InvoiceDateIndex]);
                            }
                            if (!theReader.IsDBNull(MachinNameIndex))
                            {
                                _BaskulInvoiceDTO.MachinName = Convert.ToString(theReader[MachinNameIndex]);
                            }
                            if (!theReader.IsDBNull(MachinPelakIndex))
                            {
                                _BaskulInvoiceDTO.MachinPelak = Convert.ToString(theReader[MachinPelakIndex]);
                            }
                            if (!theReader.IsDBNull(DriverNameIndex))
                            {
                                _BaskulInvoiceDTO.DriverName = Convert.ToString(theReader[DriverNameIndex]);
                            }
                            if (!theReader.IsDBNull(DriverMobileIndex))
                            {
                                _BaskulInvoiceDTO.DriverMobile = Convert.ToString(theReader[DriverMobileIndex]);
                            }
                            if (!theReader.IsDBNull(EmptyWeightIndex))
                            {
                                _BaskulInvoiceDTO.EmptyWeight = Convert.ToDecimal(theReader[EmptyWeightIndex]);
                            }
                            if (!theReader.IsDBNull(FullWeightIndex))
                            {
                                _BaskulInvoiceDTO.FullWeight = Convert.ToDecimal(theReader[FullWeightIndex]);
                            }

                          // TotalPrice and TotalProduct come from the Invoice header as stored;
                          // nothing is summed here.
                          if (!theReader.IsDBNull(TotalPriceIndex))
                            {
                                _BaskulInvoiceDTO.TotalPrice =Convert.ToDecimal(theReader[TotalPriceIndex]);
                            }
                            if (!theReader.IsDBNull(TotalProductIndex))
                            {
                                _BaskulInvoiceDTO.TotalProduct =Convert.ToDecimal(theReader[TotalProductIndex]);
                            }
                            if (!theReader.IsDBNull(UserNameIndex))
                            {
                                _BaskulInvoiceDTO.UserName = Convert.ToString(theReader[UserNameIndex]);
                            }
                            if (!theReader.IsDBNull(DescriptionIndex))
                            {
                                _BaskulInvoiceDTO.Description = Convert.ToString(theReader[DescriptionIndex]);
                            }
                            if (!theReader.IsDBNull(TimeUserIndex))
                            {
                                // TimeUser is copied as text through Convert.ToString, whatever
                                // its column type.
                                _BaskulInvoiceDTO.TimeUser = Convert.ToString(theReader[TimeUserIndex]);
                            }


                          
                            _Result.Add(_BaskulInvoiceDTO);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure is shown in a message box, and the DTOs read before it are
                    // returned.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        return _Result;
    }
    /// <summary>
    /// Adds one BaskulInvoice row for BaskulInvoice_Data.InvoiceId on the caller's command, which
    /// must have an open connection. SQL errors reach the caller. DriverName and DriverMobile must
    /// not be C# null: such a parameter has no value, and SqlClient rejects it as not supplied.
    /// </summary>
    public void Insert(Telbelor.Model.Data.BaskulInvoiceDATA BaskulInvoice_Data, SqlCommand theCommand)
    {


        theCommand.CommandType = CommandType.Text;
        theCommand.CommandText = "Insert Into BaskulInvoice "
                                    +" (InvoiceId,MachinId,DriverName,DriverMobile,EmptyWeight,FullWeight) values "
                                    +"                           (@InvoiceId,@MachinId,@DriverName,@DriverMobile,@EmptyWeight,@FullWeight) ";
        theCommand.Parameters.Clear();
        theCommand.Parameters.AddWithValue("@InvoiceId", BaskulInvoice_Data.InvoiceId);
        theCommand.Parameters.AddWithValue("@MachinId", BaskulInvoice_Data.MachinId);
        theCommand.Parameters.AddWithValue("@DriverName", BaskulInvoice_Data.DriverName);
        theCommand.Parameters.AddWithValue("@DriverMobile", BaskulInvoice_Data.DriverMobile);
        theCommand.Parameters.AddWithValue("@EmptyWeight", BaskulInvoice_Data.EmptyWeight);
        theCommand.Parameters.AddWithValue("@FullWeight", BaskulInvoice_Data.FullWeight);
       
        theCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Removes every BaskulInvoice row of the InvoiceId through the caller's command. Errors
    /// propagate because nothing is caught.
    /// </summary>
    public void Delete(int InvoiceId, SqlCommand theCommand)
    {
        theCommand.CommandType = CommandType.Text;
        theCommand.CommandText = "delete  From BaskulInvoice where InvoiceId=@InvoiceId";
        theCommand.Parameters.Clear();
        theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
        theCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Builds the typed print DataSet for one invoice by filling its BaskulInvoiceDT table. The
    /// query returns one row per InvoiceItem, with the invoice, customer, Machin and driver columns
    /// repeated on each row. An invoice with no items, or with no BaskulInvoice row, gives an empty
    /// table because every join is INNER.
    /// </summary>
    public Telbelor.WinUI.Forms.DataSet.BaskulInvoice_DataSet GetInvoiceForPrintingDataset(int InvoiceId)
    {
        Telbelor.WinUI.Forms.DataSet.BaskulInvoice_DataSet _Result = new Telbelor.WinUI.Forms.DataSet.BaskulInvoice_DataSet();
        using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theSQLConnection;
                theCommand.CommandType = CommandType.Text;
                // The aliases SalePrice, Customertel, CustomerMobile and CustomerAddress set the
                // column names that Fill matches to BaskulInvoiceDT. The constant column
                // MandehAzGhabl is always 0 from this query.
                theCommand.CommandText = " SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Customer.FullName, dbo.Machin.MachinPelak,  "
                                         + "  dbo.BaskulInvoice.DriverName, dbo.BaskulInvoice.EmptyWeight, dbo.BaskulInvoice.FullWeight, dbo.Product.ProductName, dbo.InvoiceItem.Price as SalePrice, "
                                         + "   dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.TotalPrice, dbo.Users.UserName, dbo.Invoice.Description,   "
                                         + "   dbo.BaskulInvoice.DriverMobile, dbo.Invoice.TimeUser, dbo.InvoiceItem.DiscountValue, dbo.Customer.OfficeTel AS Customertel,   "
                                         + "   dbo.Customer.OfficeMobile AS CustomerMobile, dbo.Customer.Address AS CustomerAddress, 0 AS MandehAzGhabl  "
                                         + "  FROM         dbo.Invoice INNER JOIN  "
                                         + "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  "
                                         + "  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  "
                                         + "  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN  "
                                         + "  dbo.BaskulInvoice ON dbo.Invoice.InvoiceId = dbo.BaskulInvoice.InvoiceId INNER JOIN  "
                                         + "  dbo.Machin ON dbo.BaskulInvoice.MachinId = dbo.Machin.MachinId INNER JOIN  "
                                         + "  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId  "
                                         + "  WHERE     (dbo.Invoice.InvoiceId = @InvoiceId)";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                try
                {
                    // The connection is opened here, so Fill leaves it open and the using block
                    // closes it afterwards.
                    theSQLConnection.Open();
                    using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theCommand))
                    {
                        theDataAdapter.SelectCommand = theCommand;
                        // A CommandTimeout of 0 lets the query run with no time limit.
                        theDataAdapter.SelectCommand.CommandTimeout = 0;
                        theDataAdapter.Fill(_Result, "BaskulInvoiceDT");
                    }
                }
                catch (Exception ex)
                {
                    // On error the message is shown with right-to-left options, and the DataSet is
                    // returned as far as it was filled, possibly empty.
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    
                }
            }
        }
        return _Result;
    }
    }
}
