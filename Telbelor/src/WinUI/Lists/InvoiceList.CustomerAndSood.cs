/*
 * Handles the customer filter, the Sood figures, exact-match search and several per-invoice
 * actions of the invoice list grid. Filter handlers rebuild the shared WHERE text WhereSqlDataGrid
 * from WhereInvoiceTypeSqlDataGrid, WhereInvoiceDateSqlDataGrid and WhereCustomerSqlDataGrid. They
 * then reload dataGridView1 through m_InvoiceDA.FindInvoiceListDTO, with ColumnSearch and
 * _SortMode appended as the ORDER BY, and call ClearDataGridViewDown when no rows come back. The
 * Sood button reuses the date and customer fragments to build its own conditions. Print, export
 * and quick-invoice actions take the InvoiceId of the current grid row, re-read it with GetById
 * and open a dialog; PrintForDaraee fills an Invoice_DataSet from three queries before previewing
 * it.
 */
using System;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using System.Data;
using Janus.Windows.Common;
using Janus.Windows.GridEX;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceList : BaseList1
    {
        /// <summary>
        /// Turns the customer filter on or off. When the box is checked and a customer is selected,
        /// WhereCustomerSqlDataGrid becomes an AND clause on dbo.Invoice.CustomerId; in every other
        /// case it becomes a single space. The full WHERE is then rebuilt and the grid reloaded.
        /// For example, with customer 42 selected and no date filter, WhereSqlDataGrid becomes "
        /// where " + type fragment + " AND dbo.Invoice.CustomerId =42".
        /// </summary>
        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Customer.Checked == true)
            {
                //گزارش فروش روز به روزکاربر خاص 
                if (comboBox_Customer.SelectedValue != null)
                {
                    // Convert.ToInt32 throws if SelectedValue is not numeric, and it does so
                    // before any query runs.
                    WhereCustomerSqlDataGrid = " AND dbo.Invoice.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue);
                }
                else
                {
                    // A single space rather than an empty string; the Sood handler tests it with
                    // Trim(), so both count as "no customer filter" there.
                    WhereCustomerSqlDataGrid = " ";
                }
            }
            else
            {
                WhereCustomerSqlDataGrid = " ";
            }
            // The date fragment needs its own " AND " joiner, while the customer fragment already
            // begins with one. The type fragment follows " where " without a test, so it must be
            // non-empty for the clause to be valid SQL.
            if (WhereInvoiceDateSqlDataGrid != "")
            {
                WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            }
            else
            {
                WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid;
            }

            // ColumnSearch and _SortMode are concatenated directly, so _SortMode must be empty or
            // begin with a space before its direction keyword.
            dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);



            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Applies a newly committed customer choice at once, without checking checkBox_Customer.
        /// When SelectedValue is null nothing changes, so the previous filter and grid contents
        /// stay as they were.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //گزارش فروش روز به روزکاربر خاص 
            if (comboBox_Customer.SelectedValue != null)
            {
                WhereCustomerSqlDataGrid = " AND dbo.Invoice.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue);
                if (WhereInvoiceDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
                }
                else
                {
                    WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid;
                }


                this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (this.dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
            }
        }

        /// <summary>
        /// Any key except Enter (char 13) opens the customer picker instead of typing into the
        /// combo box. The picker is seeded with the typed character and "FullName". On OK, the
        /// combo list is reloaded, the picked customer is selected, and the grid is filtered by
        /// that customer in the same way as in the selection-committed handler.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            // Marking the key as handled keeps the character out of the combo text; the character
            // reaches CustomersList only through its constructor.
            e.Handled = true;
            CustomersList ls= new CustomersList(e.KeyChar, "FullName", false);
            ls.ShowDialog();
            if (ls.DialogResult == DialogResult.OK)
            {
                DataSet DS = new DataSet();
                // The combo is rebound to the Customer table returned by FindAllCustomer(" ")
                // before the selection is set, so the list holds current rows.
                DS = m_CustomerDA.FindAllCustomer(" ");
                comboBox_Customer.DataSource = DS.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                DS = null;
                // If the picked CustomerId is not in the rebound list, SelectedValue reads back
                // null, the block below is skipped, and the previous filter stays in effect.
                comboBox_Customer.SelectedValue = ls.myCustomerData.CustomerId;
                if (comboBox_Customer.SelectedValue != null)
                {
                    WhereCustomerSqlDataGrid = " AND dbo.Invoice.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue);
                    if (WhereInvoiceDateSqlDataGrid != "")
                    {
                        WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
                    }
                    else
                    {
                        WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid;
                    }

                    this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                    if (this.dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                }
            }
        }

        private void radioButton_SoodAll_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButton_SoodCurrent_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills numericEditBox_SoodByPurchasePrice and numericEditBox_SoodByAvePurchasePrice. With
        /// radioButton_SoodAll checked, the figures cover every invoice matching the current date
        /// and customer filters. Otherwise they cover only the invoice held in
        /// _InvoiceIdForRowSood. Both branches add the value returned by SumEzafatOfUsersForosh to
        /// each figure.
        /// </summary>
        private void button_ShowSood_Click(object sender, EventArgs e)
        {
            if (radioButton_SoodAll.Checked == true)
            {
                decimal SumAllSoodInvoice = 0;
                decimal SumAllSoodInvoiceAvg = 0;
                // ShowSoodALLInvoice receives a condition that either starts with " AND " or is
                // empty, not a full WHERE. For example, date fragment D and customer 42 give " AND
                // D AND dbo.Invoice.CustomerId =42". The invoice type fragment is not included
                // here.
                string WhereInvoiceDateSqlDataGridSOOD = "";
                if (WhereInvoiceDateSqlDataGrid.Trim() != "")
                {
                    WhereInvoiceDateSqlDataGridSOOD = " AND " + WhereInvoiceDateSqlDataGrid;
                }
                // Trim() makes the single-space value left by the customer handlers count as
                // empty, so no stray text is appended.
                if (WhereCustomerSqlDataGrid.Trim() != "")
                {
                    WhereInvoiceDateSqlDataGridSOOD = WhereInvoiceDateSqlDataGridSOOD + WhereCustomerSqlDataGrid;
                }

                // This second condition is a complete WHERE fixed to InvoiceType 'F'. It is
                // extended with the same date and customer fragments and passed to the two
                // SumKosorat/SumEzafat methods.
                string WhereInvoiceDateSqlDataGridSOODTandos = " Where (dbo.Invoice.InvoiceType='F') ";
                decimal SumKosoratOfUser = 0;
                m_InvoiceDA.ShowSoodALLInvoice(out SumAllSoodInvoice, out SumAllSoodInvoiceAvg, WhereInvoiceDateSqlDataGridSOOD);

                if (WhereInvoiceDateSqlDataGrid.Trim() != "")
                {
                    WhereInvoiceDateSqlDataGridSOODTandos = WhereInvoiceDateSqlDataGridSOODTandos + "  AND " + WhereInvoiceDateSqlDataGrid;
                }
                if (WhereCustomerSqlDataGrid.Trim() != "")
                {
                    WhereInvoiceDateSqlDataGridSOODTandos = WhereInvoiceDateSqlDataGridSOODTandos + WhereCustomerSqlDataGrid;
                }
                m_InvoiceDA.SumKosoratOfUsersForosh(WhereInvoiceDateSqlDataGridSOODTandos);

                // The same SumEzafatOfUsersForosh value is added to both sums, so both boxes move
                // by the same amount. For example, sums of 1000 and 950 with a value of 50 show
                // 1050 and 1000.
                SumKosoratOfUser =m_InvoiceDA.SumEzafatOfUsersForosh(WhereInvoiceDateSqlDataGridSOODTandos);
                this.numericEditBox_SoodByPurchasePrice.Value = SumAllSoodInvoice + SumKosoratOfUser;
                this.numericEditBox_SoodByAvePurchasePrice.Value = SumAllSoodInvoiceAvg + SumKosoratOfUser;
            }
            else
            {
                // This branch requires a current row but reads the id from _InvoiceIdForRowSood,
                // not from that row. With no current row, or an id of zero or less, both boxes
                // show 0.
                if (dataGridView1.CurrentRow != null)
                {
                    decimal SoodInvoice = 0;
                    decimal SoodInvoiceAvg = 0;
                    decimal SumKosoratOfUser = 0;

                    int InvoiceId = this._InvoiceIdForRowSood;
                    if (InvoiceId > 0)
                    {
                        m_InvoiceDA.ShowSoodOneInvoice(InvoiceId, out SoodInvoice, out SoodInvoiceAvg, "");
                        // Here the WHERE pins a single InvoiceId, with no type, date or customer
                        // condition.
                        string WhereInvoiceDateSqlDataGridSOOD = "  Where (dbo.Invoice.InvoiceId=" + InvoiceId + ")";
                        m_InvoiceDA.SumKosoratOfUsersForosh(WhereInvoiceDateSqlDataGridSOOD);

                        SumKosoratOfUser =m_InvoiceDA.SumEzafatOfUsersForosh(WhereInvoiceDateSqlDataGridSOOD);
                        this.numericEditBox_SoodByPurchasePrice.Value = SoodInvoice + SumKosoratOfUser;
                        this.numericEditBox_SoodByAvePurchasePrice.Value = SoodInvoiceAvg + SumKosoratOfUser;
                    }
                    else
                    {
                        this.numericEditBox_SoodByPurchasePrice.Value = 0;
                        this.numericEditBox_SoodByAvePurchasePrice.Value = 0;
                    }
                }
                else
                {
                    this.numericEditBox_SoodByPurchasePrice.Value = 0;
                    this.numericEditBox_SoodByAvePurchasePrice.Value = 0;
                }
            }
        }

        /// <summary>
        /// Opens InvoiceForm with type 'Q' and then reloads the grid with the current filter. It
        /// returns without doing anything when SplashForm.myDataBase contains an underscore after
        /// its first character. It also returns when the user has neither NewZInvoice nor
        /// SuperVisor.
        /// </summary>
        private void NewQInvoice_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (HomePage.CurrentUser_Data.NewZInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            InvoiceForm ifm = new InvoiceForm('Q');
            ifm.ShowDialog();

            // The reload runs however the dialog was closed, so the list shows any invoice saved
            // in it.
            dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }


        #region PrintJustToDaraee
        /// <summary>
        /// Prints the current row's invoice through PrintForDaraee, after checking PrintOneInvoice
        /// or SuperVisor. GetById re-reads the invoice so that one deleted elsewhere since the grid
        /// loaded is detected; in that case a message is shown and the grid is reloaded instead.
        /// </summary>
        private void PrintJustToDaraee_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.PrintOneInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
                // The grid must expose a column named InvoiceId; its value is converted with
                // Convert.ToInt32.
                int InvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                var myInvoicePrint = m_InvoiceDA.GetById(InvoiceId);
                if (myInvoicePrint != null)
                {
                    PrintForDaraee(myInvoicePrint);
                }
                else
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                }
            }
        }
        /// <summary>
        /// Builds an Invoice_DataSet holding three tables, each filled on its own connection.
        /// InvoiceDT holds the header and item rows of this invoice, CustomerDT holds customers
        /// with Mandeh and city, and InvoiceArmDT holds the InvoiceArm values. It then normalises
        /// blank cells in InvoiceDT and opens InvoicePrintForDaraeePreviewForm. A failing query
        /// shows its error message, and the later queries still run.
        /// </summary>
        private void PrintForDaraee(InvoiceData myInvoicePrint)
        {
            Invoice_DataSet Invoice_Data = new Invoice_DataSet();

            string conStr = SplashForm.ConStr;

            using (SqlConnection cnn = new SqlConnection(conStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = System.Data.CommandType.Text;

                    // Returns one row per invoice item, each repeating the header columns. Totals
                    // add SumMaliat and SumAvarez (Maliat and Avarez for items), with ISNULL
                    // turning missing values into zero. SanadNumber shows sanadnumber1 alone when
                    // sanadnumber2 is 0, otherwise "n1/n2"; for example, 120 and 3 give "120/3".
                    // Every join except Customer is inner, so a missing Sanad, Users, Status or
                    // item lookup drops rows.
                    cmd.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId,   CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))    ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,    dbo.Status.StatusName, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Bon,    dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge,    (dbo.Invoice.TotalPrice  + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)) AS TotalPrice,    CAST(dbo.Invoice.TotalProduct AS Varchar(20)) AS TotalProduct, dbo.Invoice.Description, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment,    dbo.Invoice.TimeUser, dbo.Invoice.InvoiceType, dbo.Invoice.HasTasviehDate, ISNULL(dbo.Invoice.SumMaliat, 0) AS SumMaliat,    ISNULL(dbo.Invoice.SumAvarez, 0) AS SumAvarez, dbo.InvoiceItem.InvoiceItemId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.Product.ProductFanniCode,    dbo.InvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, CAST(dbo.InvoiceItem.FewInUOM AS Varchar(20))    AS FewInUOM, CAST(dbo.InvoiceItem.Few AS Varchar(20)) AS Few, CAST(dbo.InvoiceItem.Price AS Varchar(20)) AS Price,    dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice AS ItemSubTotalPrice,    (  dbo.InvoiceItem.TotalPrice  + ISNULL(dbo.InvoiceItem.Maliat, 0) + ISNULL(dbo.InvoiceItem.Avarez, 0)) AS ItemTotalPrice,    dbo.InvoiceItem.Description AS ItemDescription, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    ISNULL(dbo.InvoiceItem.Maliat, 0) AS Maliat, ISNULL(dbo.InvoiceItem.Avarez, 0) AS Avarez,   ISNULL(dbo.InvoiceItem.SeriSakht, '') AS SeriSakht,dbo.InvoiceItem.PExpireDate,   dbo.Product.ProductId   FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN   dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN   dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN   dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
                    cmd.CommandText += " WHERE ( dbo.Invoice.InvoiceId =" + myInvoicePrint.InvoiceId + ")";
                    // Items are ordered by ascending InvoiceItemId, and that order is carried into
                    // InvoiceDT.
                    cmd.CommandText += " Order By dbo.InvoiceItem.InvoiceItemId ";
                    cmd.Parameters.Clear();
                    // Errors from both Open and Fill land in this catch, which shows ex.Message in
                    // a right-to-left message box and lets the method continue.
                    try
                    {
                        cnn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the fill wait with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(Invoice_Data, "InvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }

            using (SqlConnection cnn3 = new SqlConnection(conStr))
            {
                try
                {
                    using (SqlCommand cmd3 = new SqlCommand())
                    {
                        cmd3.Connection = cnn3;
                        cmd3.CommandType = System.Data.CommandType.Text;
                        // There is no WHERE here, so CustomerDT receives every customer that has a
                        // CustomerMandeh row. City is a left join, so customers with no matching
                        // CityCode still appear, with empty StateName and CityName.
                        cmd3.CommandText = "SELECT     TOP (100) PERCENT dbo.Customer.CustomerId,  FirstName+' '+ LastName AS CustomerName, CustomerCode, AliasName, Address, OfficeTel, OfficeMobile, FaxNo, EconomicCode,  NationCode, Email,  WebSite , dbo.CustomerMandeh.Mandeh ,ISNULL(CodePosti,'') as CodePosti,  ISNULL(dbo.City.StateName, '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM         dbo.Customer INNER JOIN  dbo.CustomerMandeh ON dbo.Customer.CustomerId = dbo.CustomerMandeh.CustomerId LEFT OUTER JOIN  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode ";

                        cmd3.Parameters.Clear();
                        try
                        {
                            cnn3.Open();
                            using (SqlDataAdapter da3 = new SqlDataAdapter(cmd3))
                            {
                                da3.SelectCommand = cmd3;
                                da3.SelectCommand.CommandTimeout = 0;
                                da3.Fill(Invoice_Data, "CustomerDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                        }
                    }
                }
                finally
                {
                    cnn3.Dispose();
                }

                // InvoiceArmDT is filled, and the rest of the method runs, inside cnn3's using
                // block; this query still opens its own connection.
                using (SqlConnection cnn2 = new SqlConnection(conStr))
                {
                    try
                    {
                        using (SqlCommand cmd2 = new SqlCommand())
                        {
                            cmd2.Connection = cnn2;
                            cmd2.CommandType = System.Data.CommandType.Text;
                            // InvoiceArm is read without a filter into a column named Arm of
                            // InvoiceArmDT.
                            cmd2.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                            cmd2.Parameters.Clear();
                            try
                            {
                                cnn2.Open();
                                using (SqlDataAdapter da2 = new SqlDataAdapter(cmd2))
                                {
                                    da2.SelectCommand = cmd2;
                                    da2.SelectCommand.CommandTimeout = 0;
                                    da2.Fill(Invoice_Data, "InvoiceArmDT");
                                }
                            }
                            catch (Exception ex)
                            {
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                            }
                        }
                    }
                    finally
                    {
                        cnn2.Dispose();
                    }

                    // An invoice that produced no rows stops here before any preview. Given the
                    // inner joins above, this includes an invoice that has no items.
                    if (Invoice_Data.Tables["InvoiceDT"].Rows.Count == 0)
                    {
                        MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                        return;
                    }

                    // Blank cells are normalised before preview. A string column whose value is
                    // empty, whitespace or DBNull (whose ToString is empty) becomes "---", and a
                    // decimal column becomes 0. Columns of other types, such as dates, are left as
                    // they are.
                    for (int j = 0; j < Invoice_Data.Tables["InvoiceDT"].Rows.Count; j++)
                    {
                        for (int i = 0; i < Invoice_Data.Tables["InvoiceDT"].Columns.Count; i++)
                        {
                            if (Invoice_Data.Tables["InvoiceDT"].Rows[j][i].ToString().Trim() == "")
                            {
                                if (Invoice_Data.Tables["InvoiceDT"].Columns[i].DataType == typeof(System.String))
                                {
                                    Invoice_Data.Tables["InvoiceDT"].Rows[j][i] = "---";
                                }
                                if (Invoice_Data.Tables["InvoiceDT"].Columns[i].DataType == typeof(System.Decimal))
                                {
                                    Invoice_Data.Tables["InvoiceDT"].Rows[j][i] = 0;
                                }
                            }
                        }
                    }

                    // The preview receives the filled dataset together with the InvoiceType of the
                    // record from GetById, not a value read from the grid.
                    InvoicePrintForDaraeePreviewForm Mprf = new InvoicePrintForDaraeePreviewForm(Invoice_Data, myInvoicePrint.InvoiceType);
                    Mprf.ShowDialog();
                }
            }
        }
        #endregion
        /// <summary>
        /// Runs an exact-match search on ColumnSearch using the text in textBox_EqualTo. It
        /// replaces WhereSqlDataGrid rather than extending it, then adds the type, date and
        /// customer fragments. SanadNumber is compared with the "n1/n2" text, so "120/0" matches
        /// when SanadNumber2 is 0 but "120" does not. Description is qualified with dbo.Invoice,
        /// and other columns are used as named. Focus then moves to textBox_StartWith.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                if (ColumnSearch == "SanadNumber")
                {
                    WhereSqlDataGrid = " Where (1=1) AND (CAST(dbo.Sanad.SanadNumber1 AS varchar(30)) +  '/' + CAST(dbo.Sanad.SanadNumber2 AS varchar(10))  = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                else if (ColumnSearch == "Description")
                {
                    WhereSqlDataGrid = " Where (1=1) AND ( dbo.Invoice." + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                else
                {
                    WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                // Unlike the customer handlers, this code tests the type fragment, because "(1=1)"
                // already gives the clause a first condition and the fragment is optional here.
                if (WhereInvoiceTypeSqlDataGrid != "")
                {
                    WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereInvoiceTypeSqlDataGrid;
                }
                if (WhereInvoiceDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
                }

                //کاربر خاص
                WhereSqlDataGrid = WhereSqlDataGrid + WhereCustomerSqlDataGrid;

                dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);


                if (dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }

                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Up and Down move dv's current cell within the ColumnSearch column while focus stays in
        /// the text box, and stop at the first and last rows. Enter with non-empty text runs the
        /// same search as button_BiyabEqual_Click.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        // Setting CurrentCell keeps the column at ColumnSearch. For example, with
                        // 10 rows, Down on row 3 selects row 4, while Down on row 9 does nothing.
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }

            if (e.KeyCode == Keys.Enter && textBox_EqualTo.Text.Length > 0)
            {
                if (ColumnSearch == "SanadNumber")
                {
                    WhereSqlDataGrid = " Where (1=1) AND (CAST(dbo.Sanad.SanadNumber1 AS varchar(30)) +  '/' + CAST(dbo.Sanad.SanadNumber2 AS varchar(10))  = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                else if (ColumnSearch == "Description")
                {
                    WhereSqlDataGrid = " Where (1=1) AND ( dbo.Invoice." + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                else
                {
                    WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                if (WhereInvoiceTypeSqlDataGrid != "")
                {
                    WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereInvoiceTypeSqlDataGrid;
                }
                if (WhereInvoiceDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
                }

                //کاربر خاص
                WhereSqlDataGrid = WhereSqlDataGrid + WhereCustomerSqlDataGrid;

                dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }

                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Opens SaveInvoiceItemToTextFileForm for the current row's invoice. It returns at once
        /// for HomePage.TAG_CODE values 10, 11, 12, 20, 21 and 22, and for users lacking both
        /// EditKolliInvoice and SuperVisor. An invoice that GetById no longer finds triggers the
        /// message and a grid reload instead.
        /// </summary>
        private void SaveInvoiceToTextFile_Click(object sender, EventArgs e)
        {
            switch (HomePage.TAG_CODE)
            {

                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    return;

            }


            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.EditKolliInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }

                int InvoiceId = 0;

                InvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                InvoiceData myInvoiceData = m_InvoiceDA.GetById(InvoiceId);
                if (myInvoiceData == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);


                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }

                    return;
                }
                SaveInvoiceItemToTextFileForm Mprodc = new SaveInvoiceItemToTextFileForm(myInvoiceData);
                Mprodc.ShowDialog();
            }
        }

        /// <summary>
        /// Stores the current row's invoice, re-read through GetById, in MyInvoice. No dialog or
        /// grid update follows. MyInvoice becomes null if the invoice no longer exists.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int InvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                MyInvoice = m_InvoiceDA.GetById(InvoiceId);
            }            
        }
        /// <summary>
        /// Applies the same permission check and deleted-invoice handling as
        /// PrintJustToDaraee_Click, but passes the invoice to PrintForJalrovia.
        /// </summary>
        private void PrintJustToJalrovia_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.PrintOneInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
                int InvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                var myInvoicePrint = m_InvoiceDA.GetById(InvoiceId);
                if (myInvoicePrint != null)
                {
                    PrintForJalrovia(myInvoicePrint);
                }
                else
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                }
            }
        }
    }
}
