/*
 * Prints one invoice by filling a single typed dataset from three separate queries: the invoice
 * with its items, every customer with a balance row, and the InvoiceArm rows. The dataset is then
 * handed to a modal preview form. Each query uses its own connection, and an error in one query
 * shows a right-to-left message box and lets the method go on with whatever was filled. After the
 * three loads, the method stops if no invoice rows exist. Otherwise it fills blank cells in the
 * invoice table before showing the preview.
 */
#region ' Name Spaces '

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Lists;

#endregion

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceList : Telbelor.WinUI.Lists.BaseList1
    {
        #region '  Private Fields  '


     

        #endregion

        //PrintForJalrovia
        private void PrintForJalrovia(InvoiceData myInvoicePrint)
        {
            // This dataset is the only state shared across the method: each query fills its own
            // named table in it, and the preview form receives the whole set.
            Telbelor.WinUI.Forms.DataSet.Invoice_DataSet cGr_DataSet = new Telbelor.WinUI.Forms.DataSet.Invoice_DataSet();
            // The connection string comes from a static on the splash form, so that value must be
            // set before printing.
            string s = Telbelor.WinUI.Forms.SplashForm.ConStr;

            #region ' مشخصات فاکتور '

            using (SqlConnection myConnection = new SqlConnection(s))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Every join except Customer is an inner join, so the invoice yields no rows
                    // if it has no items or lacks a matching Sanad, user, status, warehouse, unit
                    // or product group. SanadNumber is text: sanadnumber1 = 125 with sanadnumber2
                    // = 0 gives "125", and with sanadnumber2 = 3 gives "125/3". Both totals add
                    // tax and duty with NULL read as 0. Quantities and price are cast to varchar,
                    // so the blank-cell pass treats them as strings.
                    myCommand.CommandText =
                        "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId,   CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))" +
                        "    ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,    dbo.Status.StatusName, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Bon,    dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge,    (dbo.Invoice.TotalPrice  + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)) AS TotalPrice,    CAST(dbo.Invoice.TotalProduct AS Varchar(20)) AS TotalProduct, dbo.Invoice.Description, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment,    dbo.Invoice.TimeUser, dbo.Invoice.InvoiceType, dbo.Invoice.HasTasviehDate, ISNULL(dbo.Invoice.SumMaliat, 0) AS SumMaliat,    ISNULL(dbo.Invoice.SumAvarez, 0) AS SumAvarez, dbo.InvoiceItem.InvoiceItemId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.Product.ProductFanniCode,    dbo.InvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, CAST(dbo.InvoiceItem.FewInUOM AS Varchar(20))" +
                        "    AS FewInUOM, CAST(dbo.InvoiceItem.Few AS Varchar(20)) AS Few, CAST(dbo.InvoiceItem.Price AS Varchar(20)) AS Price,    dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice AS ItemSubTotalPrice,    (  dbo.InvoiceItem.TotalPrice  + ISNULL(dbo.InvoiceItem.Maliat, 0) + ISNULL(dbo.InvoiceItem.Avarez, 0)) AS ItemTotalPrice,    dbo.InvoiceItem.Description AS ItemDescription, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    ISNULL(dbo.InvoiceItem.Maliat, 0) AS Maliat, ISNULL(dbo.InvoiceItem.Avarez, 0) AS Avarez,   ISNULL(dbo.InvoiceItem.SeriSakht, '') AS SeriSakht,dbo.InvoiceItem.PExpireDate,   dbo.Product.ProductId " +
                        "  FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN   dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN   dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN   dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
                    // The invoice id is passed as a parameter rather than spliced into the SQL,
                    // giving one row per invoice item with the header columns repeated.
                    myCommand.CommandText += " WHERE ( dbo.Invoice.InvoiceId = @InvoiceId)";
                    // Ordering by item id fixes the order in which items reach the report.
                    myCommand.CommandText += " Order By dbo.InvoiceItem.InvoiceItemId ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@InvoiceId", myInvoicePrint.InvoiceId);
                    
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            // The connection is opened before Fill, so the adapter leaves it open,
                            // and the using block closes it.
                            myDataAdapter.Fill(cGr_DataSet, "InvoiceDT");
                        }
                    }
                    catch (Exception x)
                    {
                        // The error is shown and swallowed, so a failed invoice query leaves
                        // InvoiceDT empty and the check further down ends the method.
                        MsgBox.ShowMessage(0, x.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                         MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            #endregion

            #region ' مشخصات مشتری '

            using (SqlConnection myConnection = new SqlConnection(s))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The query has no WHERE clause, so it loads every customer, not only the
                    // invoice's customer. The inner join to CustomerMandeh drops customers without
                    // a balance row. The left join to City keeps customers with no city, and their
                    // state and city names become empty strings.
                    myCommand.CommandText =
                     "SELECT     TOP (100) PERCENT dbo.Customer.CustomerId,  FirstName+' '+ LastName AS CustomerName, CustomerCode, AliasName, Address, OfficeTel, OfficeMobile, FaxNo, EconomicCode,  NationCode, Email,  WebSite , dbo.CustomerMandeh.Mandeh ,ISNULL(CodePosti,'') as CodePosti,  ISNULL(dbo.City.StateName, '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM         dbo.Customer INNER JOIN  dbo.CustomerMandeh ON dbo.Customer.CustomerId = dbo.CustomerMandeh.CustomerId LEFT OUTER JOIN  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode ";
                    // No parameters are used here; clearing the collection just keeps the setup
                    // identical to the other blocks.
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            // A failure here only shows a message; the invoice can still be
                            // previewed without customer rows.
                            myDataAdapter.Fill(cGr_DataSet, "CustomerDT");
                        }
                    }
                    catch (Exception x)
                    {
                        MsgBox.ShowMessage(0, x.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                         MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            #endregion

            #region ' شماره فاکتور در حالت قبض '

            using (SqlConnection myConnection = new SqlConnection(s))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // All InvoiceArm rows are loaded, and the column is renamed Arm for the
                    // report.
                    myCommand.CommandText =
                           "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Like the customer query, a failure here does not stop the print.
                            myDataAdapter.Fill(cGr_DataSet, "InvoiceArmDT");
                        }
                    }
                    catch (Exception x)
                    {
                        MsgBox.ShowMessage(0, x.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                         MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            // This check covers both an invoice with no matching rows and a failed first query.
            if (cGr_DataSet.Tables["InvoiceDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            #region 'قرار دادن مقادیر خالی درستون های از نوع رشته ای مقادیرخالی '
            // Every cell of InvoiceDT is visited. A DBNull turns into an empty string through
            // ToString, as does a string of only spaces, so both count as blank. Blank string
            // cells become "---" and blank Decimal cells become 0. For example, a NULL
            // ItemDescription prints as "---". Date, integer and other column types are left as
            // they are, and CustomerDT and InvoiceArmDT are not touched.
            for (int r = 0; r < cGr_DataSet.Tables["InvoiceDT"].Rows.Count; r++)
            {
                for (int c = 0; c < cGr_DataSet.Tables["InvoiceDT"].Columns.Count; c++)
                {
                    // A non-null Decimal never formats as blank, so in Decimal columns only DBNull
                    // reaches the replacement.
                    if (cGr_DataSet.Tables["InvoiceDT"].Rows[r][c].ToString().Trim() == "")
                    {
                        if (cGr_DataSet.Tables["InvoiceDT"].Columns[c].DataType == typeof(System.String))
                            cGr_DataSet.Tables["InvoiceDT"].Rows[r][c] = "---";
                        if (cGr_DataSet.Tables["InvoiceDT"].Columns[c].DataType == typeof(System.Decimal))
                            cGr_DataSet.Tables["InvoiceDT"].Rows[r][c] = 0;
                    }
                }
            }
            #endregion

            // The invoice type is passed along with the dataset so the preview form receives it
            // with the data.
            Telbelor.WinUI.Forms.CrystalForm.InvoicePrintForJalroviaPreviewForm myPreview = new Telbelor.WinUI.Forms.CrystalForm.InvoicePrintForJalroviaPreviewForm(cGr_DataSet, myInvoicePrint.InvoiceType);
            // ShowDialog blocks until the preview is closed, so the method returns only after the
            // user is done with it.
            myPreview.ShowDialog();

            #endregion
        }

        //Dispose
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer
            // path. The null check covers a form that created no components.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // The base class is always called last, so its own cleanup runs whether or not
            // components existed.
            base.Dispose(disposing);
        }
    }
}
