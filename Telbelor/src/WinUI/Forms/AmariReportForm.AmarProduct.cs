/*
 * Builds the statistics views of this report form: a twelve-month purchase table for one year, and
 * product and intermediary rankings filtered by invoice type and date. DataGridAyyamKharidRefresh
 * fetches one twelve-value list per measure, derives a net figure for each month into the grid,
 * and names the months holding the highest and lowest net figure. Each ranking radio-button
 * handler stores an invoice-type fragment and a sort order in form fields, then rebinds its grid
 * from the concatenation of those fields with the date, customer and group fragments kept in other
 * fields. A query therefore uses whatever each fragment held when the handler ran, so a fragment
 * changed elsewhere takes effect only on the next rebind. The Validating handlers reject date text
 * that is not ten characters or fails the Shamsi check, and keep focus in the box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Forms
{

    public partial class AmariReportForm : BaseForm1
    {
        /// <summary>
        /// Rebuilds the monthly purchase table for the year in integerUpDown_YearAmarKharid, one
        /// row per month, and fills the most- and least-purchase labels. Each SubKharidValue list
        /// is read by index 0 to 11, so every list must hold at least twelve values or the loop
        /// throws.
        /// </summary>
        private void DataGridAyyamKharidRefresh()
        {
            // Both labels are built with += and the grid with Rows.Add, so they must be emptied
            // first or a second refresh would append to the previous year's text and rows.
            label_PorKharidtarinMah.Text = "";
            label_KamKharidtarinMah.Text = "";
            dataGridView_KharidAyyam.Rows.Clear();

            // Lists requested with "K" and with "X" are paired per measure: the "X" value is
            // subtracted from the "K" value of the same month when the net figures are built
            // below.
            IList<decimal> lstSubKharidValue = m_InvoiceDA.SubKharidValue("K", "dbo.Invoice.SubTotalPrice", "", integerUpDown_YearAmarKharid.Value, false);
            IList<decimal> lstSubKharidValue2 = m_InvoiceDA.SubKharidValue("X", "dbo.Invoice.SubTotalPrice", "", integerUpDown_YearAmarKharid.Value, false);

            // Same pairing as the subtotal lists above, applied to the TotalCharge column.
            IList<decimal> lstTotalCharge = m_InvoiceDA.SubKharidValue("K", "dbo.Invoice.TotalCharge", "", integerUpDown_YearAmarKharid.Value, false);
            IList<decimal> lstTotalCharge2 = m_InvoiceDA.SubKharidValue("X", "dbo.Invoice.TotalCharge", "", integerUpDown_YearAmarKharid.Value, false);

            // Same pairing again, applied to the TotalDiscount column.
            IList<decimal> lstTotalDiscount = m_InvoiceDA.SubKharidValue("K", "dbo.Invoice.TotalDiscount", "", integerUpDown_YearAmarKharid.Value, false);
            IList<decimal> lstTotalDiscount2 = m_InvoiceDA.SubKharidValue("X", "dbo.Invoice.TotalDiscount", "", integerUpDown_YearAmarKharid.Value, false);

            // This list is requested differently from the others: an empty type, two column
            // expressions and a true flag. Its monthly value is subtracted in full from the net
            // figure.
            IList<decimal> lstPorsant = m_InvoiceDA.SubKharidValue("", "dbo.InvoiceVaseteh.Value_Porsant", "dbo.InvoiceItem.Porsant", integerUpDown_YearAmarKharid.Value, true);

            // Holds the twelve net figures separately so Max and Min can be taken without reading
            // the grid back.
            IList<decimal> lstKharidKhales = new List<decimal>();
            for (int i = 0; i < 12; i++)
            {
                // The grid was cleared above, so the row added here sits at index i and the
                // Rows[i] lookups below address it.
                dataGridView_KharidAyyam.Rows.Add();
                dataGridView_KharidAyyam.Rows[i].Cells["SubKharid"].Value = lstSubKharidValue[i];
                dataGridView_KharidAyyam.Rows[i].Cells["BargashtazKharid"].Value = lstSubKharidValue2[i];
                dataGridView_KharidAyyam.Rows[i].Cells["EzafatKharid"].Value = lstTotalCharge[i];
                dataGridView_KharidAyyam.Rows[i].Cells["EzafatBarKharid"].Value = lstTotalCharge2[i];
                // Net charge is the "K" charge minus the "X" charge of the same month; the
                // discount column below is built the same way.
                dataGridView_KharidAyyam.Rows[i].Cells["EzafatKharidKhales"].Value = lstTotalCharge[i] - lstTotalCharge2[i];
                dataGridView_KharidAyyam.Rows[i].Cells["KosoratKharid"].Value = lstTotalDiscount[i];
                dataGridView_KharidAyyam.Rows[i].Cells["KosoratBarKharid"].Value = lstTotalDiscount2[i];
                dataGridView_KharidAyyam.Rows[i].Cells["KosoratKharidKhales"].Value = lstTotalDiscount[i] - lstTotalDiscount2[i];
                dataGridView_KharidAyyam.Rows[i].Cells["VasetehPorsantKharid"].Value = lstPorsant[i];
                // Net figure = subtotal K + net charge - subtotal X - net discount - commission
                // list value. Example: 1000 + (50 - 10) - 100 - (30 - 5) - 20 = 895.
                dataGridView_KharidAyyam.Rows[i].Cells["KharidKhales"].Value = lstSubKharidValue[i] + (lstTotalCharge[i] - lstTotalCharge2[i]) - lstSubKharidValue2[i] - (lstTotalDiscount[i] - lstTotalDiscount2[i]) - lstPorsant[i];
                // Repeats the expression written to the KharidKhales cell; the two must stay
                // identical, because the max/min scans compare this list's extremes against the
                // cell values.
                lstKharidKhales.Add((lstSubKharidValue[i] + (lstTotalCharge[i] - lstTotalCharge2[i]) - lstSubKharidValue2[i] - (lstTotalDiscount[i] - lstTotalDiscount2[i]) - lstPorsant[i]));
            }

            // The loop above always adds twelve values, so Max and Min never see an empty list.
            var maxSodov = lstKharidKhales.Max();
            // When the largest net figure is zero the most-purchase label stays empty, so a year
            // without purchases names no month there.
            if (maxSodov != 0)
            {
                for (int i = 0; i < 12; i++)
                {
                    // The cell is read back through Convert.ToDecimal and compared with the list
                    // maximum. Every month that ties is appended, so the label can name several
                    // months.
                    if (Convert.ToDecimal(dataGridView_KharidAyyam.Rows[i].Cells["KharidKhales"].Value) == maxSodov)
                    {
                        // Row index i maps to a month name in calendar order, index 0 being the
                        // first month and 11 the twelfth; every name is appended with a trailing "
                        // ,".
                        switch (i)
                        {
                            case 0:
                                label_PorKharidtarinMah.Text += "فروردین ,";
                                break;
                            case 1:
                                label_PorKharidtarinMah.Text += "اردیبهشت ,";
                                break;
                            case 2:
                                label_PorKharidtarinMah.Text += "خرداد ,";
                                break;
                            case 3:
                                label_PorKharidtarinMah.Text += "تیر ,";
                                break;
                            case 4:
                                label_PorKharidtarinMah.Text += "مرداد ,";
                                break;
                            case 5:
                                label_PorKharidtarinMah.Text += "شهریور ,";
                                break;
                            case 6:
                                label_PorKharidtarinMah.Text += "مهر ,";
                                break;
                            case 7:
                                label_PorKharidtarinMah.Text += "آبان ,";
                                break;
                            case 8:
                                label_PorKharidtarinMah.Text += "آذر ,";
                                break;
                            case 9:
                                label_PorKharidtarinMah.Text += "دی ,";
                                break;
                            case 10:
                                label_PorKharidtarinMah.Text += "بهمن ,";
                                break;
                            case 11:
                                label_PorKharidtarinMah.Text += "اسفند ,";
                                break;
                        }
                    }

                }

                // Removes the final " ," (two characters). Example: "A ,B ," becomes "A ,B". The
                // comma check is true whenever at least one name was appended, because each name
                // is non-empty.
                if (label_PorKharidtarinMah.Text.IndexOf(',') > 0)
                {
                    label_PorKharidtarinMah.Text = label_PorKharidtarinMah.Text.Substring(0, label_PorKharidtarinMah.Text.Length - 2);
                }
            }


            // Unlike the maximum there is no zero check here, so a year where every net figure is
            // zero lists all twelve months in the least-purchase label.
            var minSodov = lstKharidKhales.Min();
            for (int i = 0; i < 12; i++)
            {

                // Same tie handling as the maximum scan: every month equal to the minimum is
                // appended.
                if (Convert.ToDecimal(dataGridView_KharidAyyam.Rows[i].Cells["KharidKhales"].Value) == minSodov)
                {
                    switch (i)
                    {
                        case 0:
                            label_KamKharidtarinMah.Text += "فروردین ,";
                            break;
                        case 1:
                            label_KamKharidtarinMah.Text += "اردیبهشت ,";
                            break;
                        case 2:
                            label_KamKharidtarinMah.Text += "خرداد ,";
                            break;
                        case 3:
                            label_KamKharidtarinMah.Text += "تیر ,";
                            break;
                        case 4:
                            label_KamKharidtarinMah.Text += "مرداد ,";
                            break;
                        case 5:
                            label_KamKharidtarinMah.Text += "شهریور ,";
                            break;
                        case 6:
                            label_KamKharidtarinMah.Text += "مهر ,";
                            break;
                        case 7:
                            label_KamKharidtarinMah.Text += "آبان ,";
                            break;
                        case 8:
                            label_KamKharidtarinMah.Text += "آذر ,";
                            break;
                        case 9:
                            label_KamKharidtarinMah.Text += "دی ,";
                            break;
                        case 10:
                            label_KamKharidtarinMah.Text += "بهمن ,";
                            break;
                        case 11:
                            label_KamKharidtarinMah.Text += "اسفند ,";
                            break;
                    }
                }

            }

            // Same trimming as for the most-purchase label: the trailing " ," of the last appended
            // name is cut off.
            if (label_KamKharidtarinMah.Text.IndexOf(',') > 0)
            {
                label_KamKharidtarinMah.Text = label_KamKharidtarinMah.Text.Substring(0, label_KamKharidtarinMah.Text.Length - 2);
            }
        }

        /// <summary>
        /// Blocks leaving the product "from" date box until its text is a valid Shamsi date. The
        /// length test runs first, so ShamsiDateIsTrue is only called on ten-character text.
        /// </summary>
        private void maskedEditBox_AmarProductDateFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_AmarProductDateFrom.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_AmarProductDateFrom.Select();
                // Setting Cancel keeps focus in the box, so the user cannot move on until the date
                // passes both checks.
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_AmarProductDateFrom.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_AmarProductDateFrom.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two-step check as the "from" box, applied to the product "to" date box.
        /// </summary>
        private void maskedEditBox_AmarProductDateTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_AmarProductDateTo.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_AmarProductDateTo.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_AmarProductDateTo.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_AmarProductDateTo.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Ranks products over invoices of type F or R in descending order of the chosen sort
        /// column.
        /// </summary>
        private void radioButton_ProductUPF_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button that loses its check; this guard makes only
            // the newly checked button rebind the grid.
            if (radioButton_ProductUPF.Checked == true)
            {
                _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                // The sort column is read from radioButton_SortBySumTotalPrice only when this
                // handler runs; descending puts the largest totals first.
                if (radioButton_SortBySumTotalPrice.Checked == true)
                {
                    _AmarProductSortOrder = " SumTotalPrice DESC ";
                }
                else
                {
                    _AmarProductSortOrder = " SumFew DESC ";
                }
                // Unchecked selects FindAmarProductDTO; checked selects
                // FindAmarMergedProductCodeProductDTO. Both receive the same filter and sort text.
                if (checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked == false)
                {
                    // The filter is base clause, invoice type, date range, customer, main group,
                    // then subgroup. Every non-empty fragment shown here starts with " AND", so it
                    // can follow the base clause, and an empty fragment drops out.
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                else
                {
                    dataGridView_AmarProduct.DataSource = m_Product_AnbarDA.FindAmarMergedProductCodeProductDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit + _AmarProductMainGroupLimit + _AmarProductSubGroupLimit, _AmarProductSortOrder);
                }
                // Headers are set after each rebind and address columns by name, so the bound
                // result must contain all six of these columns.
                dataGridView_AmarProduct.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_AmarProduct.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_AmarProduct.Columns["SumFew"].HeaderText = "تعداد";
                dataGridView_AmarProduct.Columns["SumDiscount"].HeaderText = "تخفیف سطری";
                dataGridView_AmarProduct.Columns["SumSubTotalPrice"].HeaderText = "جمع مبلغ ناخالص";
                dataGridView_AmarProduct.Columns["SumTotalPrice"].HeaderText = "جمع مبلغ خالص";
            }
        }

        /// <summary>
        /// Switches the product report between all dates and the range in the two date boxes, then
        /// rebinds with the current type and sort fragments.
        /// </summary>
        private void radioButton_AmarProductAllDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date boxes are editable only while a range applies.
            maskedEditBox_AmarProductDateFrom.Enabled = !radioButton_AmarProductAllDate.Checked;
            maskedEditBox_AmarProductDateTo.Enabled = !radioButton_AmarProductAllDate.Checked;

            if (radioButton_AmarProductAllDate.Checked == true)
            {
                _AmarProductDateLimit = "";
            }
            else
            {
                // Each Shamsi date is converted to an invariant yyyyMMdd date, which the server
                // reads the same under any date format. Both bounds are inclusive.
                _AmarProductDateLimit = " AND  (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarProductDateFrom.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_AmarProductDateTo.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
            }
            // There is no Checked guard here, so the rebind runs both when the button gains its
            // check and when it loses it. Either way the new date fragment is applied at once.
            if (checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked == false)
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

        /// <summary>
        /// Has an empty body, so raising this event changes no filter and rebinds nothing.
        /// </summary>
        private void radioButton_AmarInvoiceTwinDAte_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same as the F/R descending handler, but sorts ascending, so the smallest totals come
        /// first.
        /// </summary>
        private void radioButton_ProductDownF_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ProductDownF.Checked == true)
            {
                _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                if (radioButton_SortBySumTotalPrice.Checked == true)
                {
                    _AmarProductSortOrder = " SumTotalPrice ASC ";
                }
                else
                {
                    _AmarProductSortOrder = " SumFew ASC ";
                }
                if (checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked == false)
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
        /// Ranks products over invoices of type K only, in descending order of the chosen sort
        /// column.
        /// </summary>
        private void radioButton_ProductUPK_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ProductUPK.Checked == true)
            {
                _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'K') ";
                if (radioButton_SortBySumTotalPrice.Checked == true)
                {
                    _AmarProductSortOrder = " SumTotalPrice DESC ";
                }
                else
                {
                    _AmarProductSortOrder = " SumFew DESC ";
                }
                if (checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked == false)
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
        /// Type K only, ascending: the smallest totals come first.
        /// </summary>
        private void radioButton_ProductDownK_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ProductDownK.Checked == true)
            {
                _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'K') ";
                if (radioButton_SortBySumTotalPrice.Checked == true)
                {
                    _AmarProductSortOrder = " SumTotalPrice ASC ";
                }
                else
                {
                    _AmarProductSortOrder = " SumFew ASC ";
                }
                if (checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked == false)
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
        /// Ranks products over invoices of type Y only, in descending order.
        /// </summary>
        private void radioButton_ProductUPY_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ProductUPY.Checked == true)
            {
                _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'Y') ";
                if (radioButton_SortBySumTotalPrice.Checked == true)
                {
                    _AmarProductSortOrder = " SumTotalPrice DESC ";
                }
                else
                {
                    _AmarProductSortOrder = " SumFew DESC ";
                }
                if (checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked == false)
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
        /// Type Y only, ascending: the smallest totals come first.
        /// </summary>
        private void radioButton_ProductDownY_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ProductDownY.Checked == true)
            {
                _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'Y') ";
                if (radioButton_SortBySumTotalPrice.Checked == true)
                {
                    _AmarProductSortOrder = " SumTotalPrice ASC ";
                }
                else
                {
                    _AmarProductSortOrder = " SumFew ASC ";
                }
                if (checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked == false)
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
        /// Ranks products over invoices of type X only, in descending order.
        /// </summary>
        private void radioButton_ProductUPX_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ProductUPX.Checked == true)
            {
                _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'X') ";
                if (radioButton_SortBySumTotalPrice.Checked == true)
                {
                    _AmarProductSortOrder = " SumTotalPrice DESC ";
                }
                else
                {
                    _AmarProductSortOrder = " SumFew DESC ";
                }
                if (checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked == false)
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
        /// Type X only, ascending: the smallest totals come first.
        /// </summary>
        private void radioButton_ProductDownX_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ProductDownX.Checked == true)
            {
                _AmarInvoiceProductType = " AND (dbo.Invoice.InvoiceType = 'X') ";
                if (radioButton_SortBySumTotalPrice.Checked == true)
                {
                    _AmarProductSortOrder = " SumTotalPrice ASC ";
                }
                else
                {
                    _AmarProductSortOrder = " SumFew ASC ";
                }
                if (checkBox_DontTafkikMainProductCodeAndSayerCodha.Checked == false)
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
        /// Ranks intermediaries over invoices of type F or R, largest totals first. It uses its own
        /// type, sort and date fields, separate from the product report's fields.
        /// </summary>
        private void radioButton_VasetehUPF_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_VasetehUPF.Checked == true)
            {
                _AmarInvoiceVasetehType = " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                // Holds only a direction keyword, with no column name. It is passed to
                // FindAmarVasetehDTO as its own argument, not appended to the filter.
                _AmarVasetehSortOrder = " DESC ";
                // The filter combines only the base clause, invoice type and date range; the
                // customer and group fragments of the product report are not applied here.
                dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, true, false, false);
                dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].HeaderText = "جمع مبلغ";
                // TotalPrice is shown and TotalMoshtari hidden, so after rebinding the grid shows
                // the amount column and not the other total.
                dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = true;
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = false;
            }
        }

        /// <summary>
        /// Same two-step date check as the product boxes, for the intermediary "from" date; Cancel
        /// keeps focus until the date is valid.
        /// </summary>
        private void maskedEditBox_AmarVasetehDateFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_AmarVasetehDateFrom.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_AmarVasetehDateFrom.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_AmarVasetehDateFrom.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_AmarVasetehDateFrom.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same check for the intermediary "to" date box.
        /// </summary>
        private void maskedEditBox_AmarVasetehDateTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_AmarVasetehDateTo.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_AmarVasetehDateTo.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_AmarVasetehDateTo.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_AmarVasetehDateTo.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same filter as the F/R descending intermediary handler, but sorted ascending.
        /// </summary>
        private void radioButton_VasetehDownF_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_VasetehDownF.Checked == true)
            {
                _AmarInvoiceVasetehType = " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                _AmarVasetehSortOrder = " ASC ";
                dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, true, false, false);
                dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].HeaderText = "جمع مبلغ";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = true;
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = false;
            }
        }

        /// <summary>
        /// Ranks intermediaries over type Y invoices only, largest totals first, with the same
        /// column setup as the F/R handlers.
        /// </summary>
        private void radioButton_VasetehUPY_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_VasetehUPY.Checked == true)
            {
                _AmarInvoiceVasetehType = " AND (dbo.Invoice.InvoiceType = 'Y') ";
                _AmarVasetehSortOrder = " DESC ";
                dataGridView_AmarVaseteh.DataSource = m_CustomerDA.FindAmarVasetehDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, true, false, false);
                dataGridView_AmarVaseteh.Columns["CustomerCode"].HeaderText = "کد واسطه";
                dataGridView_AmarVaseteh.Columns["CustomerName"].HeaderText = "نام واسطه";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].HeaderText = "جمع مبلغ";
                dataGridView_AmarVaseteh.Columns["TotalPrice"].Visible = true;
                dataGridView_AmarVaseteh.Columns["TotalMoshtari"].Visible = false;
            }
        }

    }

}
