/*
 * Rebuilds the product statistics grid, dataGridView_AmarProduct, whenever the invoice-type radio
 * buttons, the sort choice or the single-customer filter change. Each handler rewrites one or two
 * of the shared string fragments (_AmarInvoiceProductType, _AmarProductSortOrder,
 * _AmarCustomerLimit), then concatenates them with the fixed date, group and base fragments into
 * one WHERE text for m_Product_AnbarDA. The merge checkbox picks which data-access query runs:
 * FindAmarProductDTO or FindAmarMergedProductCodeProductDTO. Because the fragments persist between
 * events, a change in one control keeps every other active filter. After each rebind the column
 * captions are set again, because a new DataSource regenerates the grid's columns. Closing the
 * form disposes the six grids.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.ServiceModel;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using Janus.Windows.Common;
using Excel = Microsoft.Office.Interop.Excel;
namespace Telbelor.WinUI.Forms
{
    public partial class AmariReportForm : BaseForm1
    {
        #region Events
        /// <summary>
        /// Fires both for the radio button being unchecked and for it being checked, so the Checked
        /// guard below keeps a single toggle from running the query twice. The sort is always on
        /// SumFew: the "UP" buttons give descending order and the "Down" buttons ascending. The
        /// invoice-type clause comes from whichever product/invoice radio button is currently
        /// selected.
        /// </summary>
        private void radioButton_SortBySumFew_CheckedChanged(object sender, EventArgs e)
        {
            // Only the sort button that has just become checked does any work. The SumTotalPrice
            // sort button has its own handler pairing, so this one stays silent when it loses the
            // check.
            if (radioButton_SortBySumFew.Checked)
            {
                // The branches are tried in order and only the first checked button takes effect.
                // If none of the eight listed buttons is checked, for example when the Z or Q
                // button is selected, nothing is reassigned and the grid is not refreshed.
                if (radioButton_ProductUPF.Checked)
                {
                    // Each type fragment starts with " AND (" so it can be appended straight after
                    // _AmarProductWhereSTR. Here both 'F' and 'R' invoices are counted together in
                    // one result.
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                    // The sort text is passed separately from the WHERE text. It must name a
                    // column that the query returns, SumFew here.
                    _AmarProductSortOrder = " SumFew DESC ";
                    // Unchecked means product codes are kept separate (FindAmarProductDTO);
                    // checked means the merged-code query is used. Both calls receive the same
                    // filter text and sort text.
                    if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        // The concatenation order is base, invoice type, date, customer, main
                        // group, sub group. A fragment that is an empty string simply drops that
                        // restriction. For example, with no customer chosen, _AmarCustomerLimit is
                        // "" and all customers are summed.
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    else
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (radioButton_ProductDownF.Checked)
                {
                    // Same invoice-type clause as the branch above; only the direction changes, to
                    // ASC. Rows with the smallest summed quantity therefore come first.
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                    _AmarProductSortOrder = " SumFew ASC ";
                    if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    else
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (radioButton_ProductUPK.Checked)
                {
                    // 'K' invoices are counted on their own. The UP/Down pair again differs only
                    // in DESC versus ASC on SumFew.
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'K') ";
                    _AmarProductSortOrder = " SumFew DESC ";
                    if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    else
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (radioButton_ProductDownK.Checked)
                {
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'K') ";
                    _AmarProductSortOrder = " SumFew ASC ";
                    if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    else
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (radioButton_InvoiceUPY.Checked)
                {
                    // The Y buttons are named radioButton_Invoice… rather than
                    // radioButton_Product…, but they drive the same product grid with the same
                    // query shape.
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'Y') ";
                    _AmarProductSortOrder = " SumFew DESC ";
                    if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    else
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (radioButton_InvoiceDownY.Checked)
                {
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'Y') ";
                    _AmarProductSortOrder = " SumFew ASC ";
                    if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    else
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (radioButton_ProductUPX.Checked)
                {
                    // The X pair follows the identical pattern: set the type clause, set the
                    // SumFew direction, run the selected query, then restore the captions.
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'X') ";
                    _AmarProductSortOrder = " SumFew DESC ";
                    if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    else
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
                else if (radioButton_ProductDownX.Checked)
                {
                    _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'X') ";
                    _AmarProductSortOrder = " SumFew ASC ";
                    if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    else
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
            }
        }
        /// <summary>
        /// Runs after the form has closed and explicitly disposes each of the six report grids,
        /// including ones not touched in these handlers.
        /// </summary>
        private void AmariReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            dataGridView_AmarInvoice.Dispose();
            dataGridView_AmarProduct.Dispose();
            dataGridView_AmarVaseteh.Dispose();
            dataGridView_Ayyam.Dispose();
            dataGridView_Customer.Dispose();
            dataGridView_KharidAyyam.Dispose();
        }
        /// <summary>
        /// Turns the single-customer filter on or off. In both directions the product grid is
        /// re-queried at once, so the visible result always matches the checkbox state.
        /// </summary>
        private void checkBox_ByOneCustomer_CheckedChanged(object sender, EventArgs e)
        {
            // The combo box can only be used while the filter is active. Its enabled state mirrors
            // the checkbox on every toggle.
            comboBox_Customer.Enabled = checkBox_ByOneCustomer.Checked;
            if (!checkBox_ByOneCustomer.Checked)
            {
                // Unbinding clears the customer list. The next time the box is checked, the list
                // is reloaded from the database rather than reused.
                comboBox_Customer.DataSource = null;
                // An empty fragment removes the customer restriction from the concatenated WHERE
                // text, so all customers are reported again.
                _AmarCustomerLimit = "";
                if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                else
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
            }
            else
            {
                // The empty DataSet created here is immediately replaced by the one
                // FindAllCustomer returns. Only that returned set's "Customer" table is bound.
                System.Data.DataSet myDS = new System.Data.DataSet();
                myDS = m_CustomerDA.FindAllCustomer(" ");
                // DataSource is assigned before DisplayMember and ValueMember. Once ValueMember is
                // set, SelectedValue returns the CustomerId of the current row, which with a fresh
                // binding is normally the first customer in the table.
                comboBox_Customer.DataSource = myDS.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                // A null SelectedValue here means no customer row is selected, for example when
                // the Customer table is empty. That case falls to the else branch and reports all
                // customers.
                if (comboBox_Customer.SelectedValue != null)
                {
                    if (checkBox_ByOneCustomer.Checked && comboBox_Customer.SelectedValue != null)
                    {
                        // Builds an equality clause from the selected id. For example,
                        // SelectedValue 42 gives " AND (dbo.Invoice.CustomerId = 42) ".
                        // Convert.ToInt32 throws if the bound value cannot be converted to an int.
                        _AmarCustomerLimit = " AND (dbo.Invoice.CustomerId = " + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                        if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                        {
                            dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                        }
                        else
                        {
                            dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                        }
                        dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                        dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                        dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                        dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                        dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                        dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                    }
                }
                else
                {
                    // With the filter checked but nothing selectable, the customer limit is
                    // cleared rather than left from an earlier selection. The grid then shows
                    // totals over all customers.
                    _AmarCustomerLimit = "";
                    if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    else
                    {
                        dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                    }
                    dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                    dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                    dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                    dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                    dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                    dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
                }
            }
        }
        /// <summary>
        /// Typing into the customer box opens a lookup dialog instead of editing the box text. The
        /// typed character becomes the dialog's starting search input.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is left unhandled, so it reaches the control with its normal behaviour and no
            // dialog opens.
            if (e.KeyChar == (char)Keys.Enter)
            {
            }
            else
            {
                // Setting Handled stops the character from reaching the combo box. It is consumed
                // here and passed on to the lookup instead.
                e.Handled = true;
                FindCustomerWithName(e.KeyChar);
            }
        }
        /// <summary>
        /// Opens a modal customer list seeded with the typed key. It then reloads the combo box,
        /// applies the chosen customer or leaves the default selection, and refreshes the product
        /// grid itself.
        /// </summary>
        private void FindCustomerWithName(char _Key)
        {
            // The list is constructed with the key, the text "FullName" and false. This code uses
            // the dialog only through its ShowDialog result and its myCustomerData.CustomerId.
            CustomersList m_CustomersList = new CustomersList(_Key, "FullName", false);
            // Both outcomes rebind the combo box from a fresh FindAllCustomer call. Only an OK
            // result then moves the selection to the customer picked in the dialog.
            if (m_CustomersList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet myDS = new System.Data.DataSet();
                myDS = m_CustomerDA.FindAllCustomer(" ");
                comboBox_Customer.DataSource = myDS.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                // The selection is set after ValueMember, because matching by value needs
                // ValueMember to be in place. A programmatic change like this does not raise
                // SelectionChangeCommitted, which is why this method re-queries the grid itself
                // below.
                comboBox_Customer.SelectedValue = m_CustomersList.myCustomerData.CustomerId;
                myDS = null;
            }
            else
            {
                // On cancel the list is still reloaded. The selection is whatever the fresh
                // binding gives, so the filter below may move to that default customer rather than
                // keep the previous one.
                System.Data.DataSet myDS = new System.Data.DataSet();
                myDS = m_CustomerDA.FindAllCustomer(" ");
                comboBox_Customer.DataSource = myDS.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                myDS = null;
            }
            // The same filter-and-refresh logic as comboBox_Customer_SelectionChangeCommitted runs
            // here, because the dialog path changes the selection in code rather than through the
            // user.
            if (comboBox_Customer.SelectedValue != null)
            {
                // The chosen id replaces any earlier customer clause, since _AmarCustomerLimit is
                // overwritten and not appended to.
                _AmarCustomerLimit = " AND (dbo.Invoice.CustomerId = " + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                else
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
            }
            else
            {
                // With no selected value, the customer restriction is dropped and the grid shows
                // every customer's totals.
                _AmarCustomerLimit = "";
                if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                else
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
            }
        }
        /// <summary>
        /// SelectionChangeCommitted is raised when the user picks an item from the box, not when
        /// code assigns SelectedValue or rebinds DataSource. This handler therefore covers only
        /// direct user selection.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue can be null if the list is empty or no row is selected. In that case
            // the customer clause is cleared rather than built from a missing id.
            if (comboBox_Customer.SelectedValue != null)
            {
                _AmarCustomerLimit = " AND (dbo.Invoice.CustomerId = " + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                else
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
            }
            else
            {
                // Clearing the fragment instead of keeping the last id prevents a stale customer
                // filter from staying in the query after the selection is lost.
                _AmarCustomerLimit = "";
                if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                else
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
            }
        }
        /// <summary>
        /// Selecting the Z button switches the report to 'Z' invoices. Unlike the SumFew handler,
        /// this handler also honours the SumTotalPrice sort choice.
        /// </summary>
        private void radioButton_ProductUPZ_CheckedChanged(object sender, EventArgs e)
        {
            // The handler runs only for the button becoming checked. Unchecking Z leaves the
            // shared fragments for the newly checked button's handler to set.
            if (radioButton_ProductUPZ.Checked)
            {
                // The Z clause replaces any earlier type clause, so only one invoice-type
                // restriction is ever in the WHERE text.
                _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'Z') ";
                // The direction here is always descending. SumTotalPrice is used when that sort
                // button is checked; any other sort choice falls back to SumFew, so an ascending
                // choice is not carried over.
                if (radioButton_SortBySumTotalPrice.Checked)
                {
                    _AmarProductSortOrder = " SumTotalPrice DESC ";
                }
                else
                {
                    _AmarProductSortOrder = " SumFew DESC ";
                }
                // The merge checkbox is read at the moment of the event. Toggling it later does
                // not re-run this query from this handler.
                if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                else
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
            }
        }
        /// <summary>
        /// Selecting the Q button switches the report to 'Q' invoices. It works exactly like the Z
        /// handler above.
        /// </summary>
        private void radioButton_ProductUPQ_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ProductUPQ.Checked)
            {
                // Q invoices are reported on their own, and the type clause replaces whatever the
                // previous radio button set.
                _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'Q') ";
                // As with Z, the total-price sort gives SumTotalPrice DESC and every other sort
                // choice gives SumFew DESC.
                if (radioButton_SortBySumTotalPrice.Checked)
                {
                    _AmarProductSortOrder = " SumTotalPrice DESC ";
                }
                else
                {
                    _AmarProductSortOrder = " SumFew DESC ";
                }
                if (!checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked)
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                else
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
            }
        }
        #endregion
    }
}
